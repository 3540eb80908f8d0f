/*
 * Drives the consumables forms from start to finish. Each test seeds rows in the mis tables, opens
 * a form, triggers its handlers by name through Ui, and then checks the saved rows, the message
 * texts or the report files the form writes. Run watches Application.OpenForms on a WinForms timer
 * while an action runs, so dialogs and message boxes that the handler opens are answered or closed
 * and do not block the test. Failures inside those answers go to the static field later and are
 * rethrown once the action returns. The constructor and Dispose both run Clean, so every test
 * starts and ends without the CT-prefixed rows or the 61M01000 rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using XWPFDocument = NPOI.XWPF.UserModel.XWPFDocument;
using Xunit;

namespace MiriZa.Tests
{
    /// <summary>J32-J34 consumables (receive, issue, year-end remainder) and J39-J41 their reports.
    /// Purchases, stock lines and issue slips of this class start "CT"; material types CT0001/CT0002,
    /// unit CT1; the year-end rows use budget year 2561 ("61M01000").</summary>
    public class ConsumableTests : IDisposable
    {
        /// <summary>
        /// The Meterial_Out_H statement comes first because it finds header numbers through the
        /// Meterial_Out_I rows of CT lines. If the item delete ran first, those headers would no
        /// longer be found and would be left behind. The 61M01000 rows are the year-end rows J34
        /// writes.
        /// </summary>
        const string Clean = "delete from mis.Meterial_Out_H where MT_No in (select MT_No from mis.Meterial_Out_I where CutPaid_No like 'CT%') or MT_No like 'CT%';"
            + " delete from mis.Meterial_Out_I where CutPaid_No like 'CT%'; delete from mis.Meterial_In where CutPaid_No like 'CT%' or CutPaid_No='61M01000';"
            + " delete from mis.gf_buy_item where CutPaid_No like 'CT%'; delete from mis.gf_buy_head where CutPaid_No like 'CT%';"
            + " delete from mis.Meterial where PGType_Id like 'CT%'; delete from mis.gf_unit where Unit_Id='CT1';";

        /// <summary>
        /// Written by Run's answer callback and by the steps that Later posts, and read by Run
        /// after its action. Run clears it before each action and rethrows it afterwards, so an
        /// assertion that fails inside a dialog fails the test instead of being lost in the form's
        /// message loop.
        /// </summary>
        static Exception later;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. The logon
        /// values show up in the saved rows the tests assert (Regist_User gf001, dep_id 01000).
        /// Clean runs first in case an earlier run was cut short. The two material types and unit
        /// CT1 are what the pickers in the tests choose.
        /// </summary>
        public ConsumableTests()
        {
            LogonDatas.cUserId = "gf001";
            LogonDatas.cUserDepartment = "01000";
            Db.Exec(Clean + " insert into mis.Meterial values ('CT0001','กระดาษ (CT)','213001'),('CT0002','เครื่องเขียน (CT)','213001');"
                + " insert into mis.gf_unit values ('CT1','รีม (CT)');");
        }

        /// <summary>
        /// xUnit disposes the instance after each test, so every row the test added is removed even
        /// when an assertion failed.
        /// </summary>
        public void Dispose()
        {
            Db.Exec(Clean);
        }

        /// <summary>Runs action; a window that opens meanwhile goes to answer, a message box gets
        /// reply(text) (Yes, No to printing). Returns the message texts and window titles seen.</summary>
        static List<string> Run(Action action, Action<Form> answer = null)
        {
            var seen = new List<string>();
            // Windows that are already open, such as the form under test, are recorded so that
            // only windows opened by the action get handled.
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms timer ticks through the UI thread's message loop, so it keeps firing
            // while a modal dialog's own loop runs inside action.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a copy because closing a form during the loop changes
                // Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A window that is not yet visible is skipped without being recorded, so a
                    // later tick handles it once it is shown.
                    if (known.Contains(f) || !f.Visible) continue;
                    known.Add(f);
                    // Message boxes are recognised by their type name. Their text is read by
                    // joining every private string field of the box, so the result can hold more
                    // than the message and callers match with Contains.
                    bool box = f.GetType().FullName.Contains("MessageBox");
                    string text = box ? string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))) : f.Text;
                    seen.Add(text);
                    // Setting DialogResult ends the box's modal loop. A box whose text contains
                    // พิมพ์ gets No, following the summary's "No to printing". Every other box
                    // gets Yes.
                    if (box) f.DialogResult = text.Contains("พิมพ์") ? DialogResult.No : DialogResult.Yes;
                    else if (answer != null) try { answer(f); } catch (Exception ex) { later = ex; f.Close(); }
                    else f.Close();
                }
            };
            later = null;
            timer.Start();
            // The finally stops the timer even when action throws, so it cannot go on answering
            // windows opened by the next test.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (later != null) throw new Exception("in a window's steps", later);
            return seen;
        }

        /// <summary>Steps of a window that open further windows run after the timer's tick, in the window's own loop.</summary>
        static void Later(Form f, Action steps)
        {
            // BeginInvoke queues the steps on the window's message queue, so the current tick
            // returns first. When the steps then open a modal dialog, the timer keeps ticking
            // inside that dialog's loop and can answer it.
            f.BeginInvoke(new Action(() => { try { steps(); } catch (Exception ex) { later = ex; } }));
        }

        static void Pick(Form d, string list, string text, string handler)
        {
            // First throws when no item has that text, which fails the test at this step (inside
            // an answer callback it goes through later).
            Ui.Get<ListView>(d, list).Items.Cast<ListViewItem>().First(i => i.Text == text).Selected = true;
            Ui.Click(d, handler);
        }

        static void DoubleClick(Form f, int col, int row)
        {
            // The handler is called directly with arguments describing a left-button double click
            // (clicks 2) on cell col, row.
            Ui.Call(f, "dataGridView1_CellMouseDoubleClick", Ui.Get<DataGridView>(f, "dataGridView1"),
                new DataGridViewCellMouseEventArgs(col, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
        }

        /// <summary>A cell as the user enters it and types a value (CellBeginEdit, new value, CellEndEdit).</summary>
        static void Edit(Form f, int col, int row, string value)
        {
            DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
            // Only some forms define a CellBeginEdit handler. When one exists it runs before the
            // value changes, as it would when the grid starts an edit.
            if (f.GetType().GetMethod("dataGridView1_CellBeginEdit", BindingFlags.Instance | BindingFlags.NonPublic) != null)
                Ui.Call(f, "dataGridView1_CellBeginEdit", g, new DataGridViewCellCancelEventArgs(col, row));
            g.Rows[row].Cells[col].Value = value;
            Ui.Call(f, "dataGridView1_CellEndEdit", g, new DataGridViewCellEventArgs(col, row));
        }

        static string Rows(string sql)
        {
            // Wraps a one-column query and joins its values with spaces in sorted order, so
            // assertions do not depend on row order; for example rows "2|a" and "1|b" give "1|b
            // 2|a". With no rows, string_agg yields null and the method returns "".
            return (Db.Scalar("select string_agg(x, ' ' order by x) from (" + sql + ") t(x)") ?? "").ToString();
        }

        static void Stock(string cutPaid, int count, string item, int num, int numL, double price, string date)
        {
            // Inserts one received stock line directly. Num is the amount received and NumL the
            // amount already issued, as the picker test shows (10 received, 4 issued, 6.00
            // offered). Total is num times price, for example 10 * 2 = 20. Both numbers are
            // written with the invariant culture so the SQL gets a decimal point.
            Db.Exec("insert into mis.Meterial_In (CutPaid_No,Item_Count,Item,Num,NumL,Price,Total,Unit_Id,PGType_Id,supp_id,dep_id,sub_dep_id,sub_dep_name,Act_id,Date_Save,remark,Regist_User,Edit_User,Chk)"
                + " values ('" + cutPaid + "'," + count + ",'" + item + "'," + num + "," + numL + "," + price.ToString(CultureInfo.InvariantCulture) + ","
                + (num * price).ToString(CultureInfo.InvariantCulture) + ",'CT1','CT0002','0105500000001','01000','01000','งานพัสดุ','100000000000','" + date + "',' ','gf001',' ',' ')");
        }

        static string Today()
        {
            // Today as stored text with the Buddhist year, the form the date columns are compared
            // in.
            return new wr_Lib1.ThaiFunction.ThaiDate(DateTime.Today).getSDate();
        }

        /// <summary>One issue slip as frm_meterial_H's เพิ่ม opens it: pick the stock line, type the amount, save.</summary>
        static frm_meterial_out Issue(string cutPaid, string num, string name, string dep, out List<string> seen)
        {
            frm_meterial_out f = new frm_meterial_out();
            f.Show();
            // btn_add opens the stock picker. The answer ticks the line whose first column is
            // cutPaid and confirms it, which puts that line in the slip's grid as row 0.
            Run(() => Ui.Click(f, "btn_add_Click"), d =>
            {
                Ui.Get<ListView>(d, "listView1").Items.Cast<ListViewItem>().First(i => i.Text == cutPaid).Checked = true;
                Ui.Click(d, "btn_ok_Click");
            });
            // Column 5 holds the amount to issue. Its CellEndEdit can raise message boxes, such as
            // on an over-issue, and Run collects their texts.
            seen = Run(() => Edit(f, 5, 0, num));
            Ui.Get<TextBox>(f, "txt_vc_name").Text = name;
            Ui.Get<TextBox>(f, "txt_vc_dep").Text = dep;
            // The save's messages are appended to those of the edit, so callers can check both.
            seen.AddRange(Run(() => Ui.Click(f, "bt_Save_Click")));
            return f;
        }

        [Fact]
        public void J32_receives_the_lines_of_a_purchase_splitting_one()
        {
            // The head's 7 shows up in the saved prices as a 7% rise: 10 becomes 10.7 and 100
            // becomes 107, so 20 * 10.7 = 214 and 6 * 107 = 642.
            Db.Exec("insert into mis.gf_buy_head values ('CT690001','01000','100000000000','213001',7,' ');"
                + " insert into mis.gf_buy_item values ('CT690001',1,'ปากกาลูกลื่น',20,10,'01','0105500000001','01000'),('CT690001',2,'กระดาษ A4',10,100,'02','0105500000001','01000')");
            frm_meterial_item2 list = new frm_meterial_item2();
            list.Show();
            string type = "";
            // One answer callback serves every window the receive flow opens and dispatches on the
            // window's type.
            var seen = Run(() => Ui.Click(list, "btn_ok_Click"), d =>
            {
                // Ticking both lines of CT690001 and submitting brings both purchase lines into
                // the receive form.
                if (d is frm_find_buy2)
                {
                    // Both lines of the purchase ticked: the finder joins them into one lookup.
                    foreach (ListViewItem i in Ui.Get<ListView>(d, "lv_result").Items.Cast<ListViewItem>().Where(i => i.Text == "CT690001")) i.Checked = true;
                    Ui.Click(d, "btn_submit_Click");
                }
                else if (d is frm_meterial_type) Pick(d, "listView1", type, "listView1_DoubleClick");
                else if (d is frm_Find_Unit) Pick(d, "listView1", "CT1", "btn_Ok_Click");
                else if (d is frm_meterial_in_add1)
                {
                    Ui.Click(d, "btn_Add_Click");
                    Edit(d, 3, 0, "6");
                    Edit(d, 3, 1, "4");
                    Ui.Click(d, "btn_Ok_Click");
                }
                else if (d is frm_meterial_in) Later(d, () =>
                {
                    Ui.Click(d, "btn_add_Click");
                    DataGridView g = Ui.Get<DataGridView>(d, "dataGridView1");
                    // The A4 row is looked up by its item text rather than assumed to sit at a
                    // fixed index.
                    int a4 = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[3].Value.ToString() == "กระดาษ A4").Index;
                    for (int r = 0; r < g.Rows.Count; r++)
                    {
                        // type is read by the frm_meterial_type branch, so it must be set before
                        // the double click that opens that picker: CT0001 for the A4 row, CT0002
                        // for the others.
                        type = r == a4 ? "CT0001" : "CT0002";
                        Ui.Call(d, "dataGridView1_CellBeginEdit", g, new DataGridViewCellCancelEventArgs(7, r));
                        DoubleClick(d, 7, r);
                    }
                    // Only the A4 row gets its unit from the unit picker (CT1). The pen keeps the
                    // purchase line's unit 01, as the assertion shows.
                    DoubleClick(d, 12, a4);
                    g.Rows[a4].Selected = true;
                    // With the A4 row selected, bt_GItem opens frm_meterial_in_add1, where the
                    // line of 10 is split into 6 and 4. They are saved as item counts 2 and 3,
                    // with totals 6 * 107 = 642 and 4 * 107 = 428.
                    Ui.Click(d, "bt_GItem_Click");
                    Ui.Click(d, "bt_Save_Click");
                });
            });
            Assert.Contains(seen, s => s.Contains("บันทึกข้อมูลเรียบร้อยแล้ว"));
            Assert.Equal("1|ปากกาลูกลื่น|20|0|10.7|214|01|CT0002|01000 2|กระดาษ A4|6|0|107|642|CT1|CT0001|01000 3|กระดาษ A4|4|0|107|428|CT1|CT0001|01000",
                Rows("select Item_Count||'|'||trim(Item)||'|'||Num||'|'||NumL||'|'||Price||'|'||Total||'|'||Unit_Id||'|'||PGType_Id||'|'||dep_id from mis.Meterial_In where CutPaid_No='CT690001'"));
            Assert.Equal(Today(), Db.Scalar("select min(Date_Save) from mis.Meterial_In where CutPaid_No='CT690001'"));
            // After the save, the list shows the three saved lines of the purchase.
            Assert.Equal(3, Ui.Get<ListView>(list, "listView1").Items.Cast<ListViewItem>().Count(i => i.SubItems[1].Text.Trim() == "CT690001"));
            list.Close();
        }

        [Fact]
        public void J32_receives_the_lines_of_an_issue_slip_found_by_its_number()
        {
            Stock("CT690006", 1, "แฟ้ม (CT)", 10, 4, 15, Today());
            Db.Exec("insert into mis.Meterial_Out_H (MT_No,MT_Date,VC_Name,VC_Dep,Use_Location,Regist_User,Chk) values ('CT-MO11','" + Today() + "','สมชาย ใจดี','งานพัสดุ',' ','gf001',' ');"
                + " insert into mis.Meterial_Out_I (MT_No,MT_Count,CutPaid_No,Item_Count,Item,NumL,Price,Total,Unit_id,dep_id,Chk) values ('CT-MO11',1,'CT690006',1,'แฟ้ม (CT)',4,15,60,'CT1','01000',' ')");
            frm_meterial_in f = new frm_meterial_in();
            f.Show();
            // The finder is filled with the slip number and submitted, so the slip's line is
            // received under CutPaid_No CT-MO11.
            Run(() => Ui.Click(f, "btn_add2_Click"), d =>
            {
                Ui.Get<TextBox>(d, "txt_find").Text = "CT-MO11";
                Ui.Click(d, "btn_find_Click");
                Ui.Click(d, "btn_submit_Click");
            });
            Assert.Contains(Run(() => Ui.Click(f, "bt_Save_Click")), s => s.Contains("บันทึกข้อมูลเรียบร้อยแล้ว"));
            // Amount 4 at price 15 gives total 60. The material type CT0002 is the type of the
            // source stock line. supp_id is not the source line's value, so the assertion pins
            // what the form writes.
            Assert.Equal("1|แฟ้ม (CT)|4|0|15|60|CT1|CT0002|0994000423021|01000", Db.Scalar("select Item_Count||'|'||trim(Item)||'|'||Num||'|'||NumL||'|'||Price||'|'||Total"
                + "||'|'||Unit_Id||'|'||PGType_Id||'|'||supp_id||'|'||dep_id from mis.Meterial_In where CutPaid_No='CT-MO11'"));
        }

        [Fact]
        public void J32_a_received_line_edited_to_a_new_quantity_is_saved_with_its_new_total()
        {
            Stock("CT690008", 1, "แฟ้ม (CT)", 10, 0, 15, Today());
            frm_meterial_item2 list = new frm_meterial_item2();
            list.Show();
            // The line is chosen by ticking it, and btn_edit opens it in frm_meterial_in. Any
            // other window that opens is closed.
            Ui.Get<ListView>(list, "listView1").Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "CT690008").Checked = true;
            var seen = Run(() => Ui.Click(list, "btn_edit_Click"), d =>
            {
                if (d is frm_meterial_in) Later(d, () =>
                {
                    Edit(d, 5, 0, "12");
                    Ui.Click(d, "bt_Save_Click");
                });
                else d.Close();
            });
            Assert.Contains(seen, s => s.Contains("บันทึกข้อมูลเรียบร้อยแล้ว"));
            // The new total follows from the edited amount: 12 * 15 = 180.
            Assert.Equal("12|15|180", Db.Scalar("select Num||'|'||Price||'|'||Total from mis.Meterial_In where CutPaid_No='CT690008'"));
            list.Close();
        }

        [Fact]
        public void J33_issues_part_of_a_line_twice_numbers_the_slips_and_cancelling_gives_back()
        {
            Stock("CT690002", 1, "แฟ้ม (CT)", 20, 0, 15, Today());
            string byear = Db.Scalar("select Byear from mis.Meterial_RunNo").ToString();
            // Meterial_RunNo holds the budget year and the next slip number. A slip number is the
            // year's last two digits, "MO" and the number padded to four digits; for example Byear
            // 2567 and RunNo1 12 give "67MO0012".
            int no = (int)Db.Scalar("select RunNo1 from mis.Meterial_RunNo");
            var first = Issue("CT690002", "5", "สมชาย ใจดี", "งานพัสดุ", out var seen);
            Assert.Contains(seen, s => s.Contains("บันทึกเรียบร้อยแล้วครับ"));
            string mt1 = Ui.Get<TextBox>(first, "txt_mt_no").Text;
            Assert.Equal(byear.Substring(2, 2) + "MO" + no.ToString("0000"), mt1);
            string mt2 = Ui.Get<TextBox>(Issue("CT690002", "3", "สุดา ดี", "กองคลัง", out seen), "txt_mt_no").Text;
            Assert.Equal(byear.Substring(2, 2) + "MO" + (no + 1).ToString("0000"), mt2);
            // Each saved slip advances RunNo1 by one.
            Assert.Equal(no + 2, Db.Scalar("select RunNo1 from mis.Meterial_RunNo"));
            Assert.Equal("สมชาย ใจดี|งานพัสดุ|" + Today() + "|gf001", Db.Scalar("select VC_Name||'|'||VC_Dep||'|'||MT_Date||'|'||Regist_User from mis.Meterial_Out_H where MT_No='" + mt1 + "'"));
            // Each slip stores its own amount with its total: 5 * 15 = 75 and 3 * 15 = 45.
            Assert.Equal(mt1 + "|1|5.00|15.00|75.00 " + mt2 + "|1|3.00|15.00|45.00", Rows("select trim(MT_No)||'|'||Item_Count||'|'||NumL||'|'||Price||'|'||Total from mis.Meterial_Out_I where CutPaid_No='CT690002'"));
            // The stock line's issued count adds up both slips: 5 + 3 = 8.
            Assert.Equal(8m, Db.Scalar("select NumL from mis.Meterial_In where CutPaid_No='CT690002'"));

            frm_meterial_H h = new frm_meterial_H();
            h.Show();
            Ui.Get<ListView>(h, "listView1").Items.Cast<ListViewItem>().First(i => i.Text.Trim() == mt2).Selected = true;
            // The second slip is selected in frm_meterial_H's list before cancelling.
            seen = Run(() => Ui.Click(h, "btn_cancel_Click"));
            Assert.Contains(seen, s => s.Contains("ยกเลิกข้อมูลเรียบร้อยแล้ว"));
            // Cancelling keeps the rows and marks them with Chk 'x' and the cancelling user,
            // rather than deleting them.
            Assert.Equal("x|x|gf001", Db.Scalar("select h.Chk||'|'||i.Chk||'|'||h.Delete_User from mis.Meterial_Out_H h join mis.Meterial_Out_I i on i.MT_No=h.MT_No where h.MT_No='" + mt2 + "'"));
            // The cancelled 3 is taken back off the issued count: 8 - 3 = 5.
            Assert.Equal(5m, Db.Scalar("select NumL from mis.Meterial_In where CutPaid_No='CT690002'"));
            h.Close();
        }

        [Fact]
        public void J34_records_a_year_end_remainder_under_the_years_number()
        {
            frm_Budget_Year by = new frm_Budget_Year();
            by.Show();
            // The year-end row is saved under the year's last two digits, "M" and the department,
            // so 2561 and 01000 give 61M01000, dated 2561-09-30.
            Ui.Get<TextBox>(by, "txt_Budget_Year").Text = "2561";
            int listed = -1;
            // Depending on the window that opens, its row count is recorded, a row is entered, or
            // a picker is answered. Any other window is closed.
            var seen = Run(() => Ui.Click(by, "btn_Ok_Click"), d =>
            {
                if (d is frm_meterial_in2) Later(d, () =>
                {
                    Ui.Click(d, "btn_add_Click");
                    // listed records how many rows the grid has after one add. The assertion below
                    // expects exactly that one.
                    listed = Ui.Get<DataGridView>(d, "dataGridView1").Rows.Count;
                    Ui.Click(d, "bt_Cancel_Click");
                });
                else if (d is frm_meterial_in2_2) Later(d, () =>
                {
                    DataGridView g = Ui.Get<DataGridView>(d, "dataGridView1");
                    Ui.Click(d, "btn_add_Click");
                    // EndEdit commits the grid's pending edit before cell values are set directly.
                    g.EndEdit();
                    g.Rows[0].Cells[3].Value = "กระดาษ (ยกมา)";
                    Edit(d, 4, 0, "100");
                    Edit(d, 5, 0, "3");
                    // Columns 7, 8 and 10 are each made current and double-clicked, which opens
                    // the type, supplier and Form_Find1 pickers that the branches below answer.
                    foreach (int c in new[] { 7, 8, 10 })
                    {
                        g.CurrentCell = g.Rows[0].Cells[c];
                        g.EndEdit();
                        DoubleClick(d, c, 0);
                    }
                    // The unit cell is set directly in its "name,id" form instead of through a
                    // picker.
                    g.Rows[0].Cells[11].Value = "รีม (CT),CT1";
                    Ui.Click(d, "bt_Save_Click");
                });
                else if (d is frm_meterial_type) Pick(d, "listView1", "CT0001", "listView1_DoubleClick");
                else if (d is frm_find_supp)
                {
                    ListBox lb = Ui.Get<ListBox>(d, "lv_result");
                    lb.SelectedIndex = lb.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith("0105500000001"));
                    Ui.Click(d, "lv_result_DoubleClick");
                }
                else if (d is Form_Find1) Pick(d, "listView1", "100000000000", "listView1_DoubleClick");
                else d.Close();
            });
            Assert.Contains(seen, s => s.Contains("บันทึกเรียบร้อยแล้วครับ"));
            Assert.Equal(1, listed);
            // The number had no rows yet: its first line is 1, as every receipt numbers.
            Assert.Equal("2561-09-30|1|กระดาษ (ยกมา)|100|3|300|0|0105500000001|100000000000|CT1|CT0001|gf001",
                Db.Scalar("select Date_Save||'|'||Item_Count||'|'||Item||'|'||Price||'|'||Num||'|'||Total||'|'||NumL||'|'||supp_id||'|'||Act_Id||'|'||Unit_id||'|'||PGType_Id||'|'||Regist_User"
                + " from mis.Meterial_In where CutPaid_No='61M01000' and dep_id='01000'"));
            // The budget-year window is hidden once the flow has finished.
            Assert.False(by.Visible);
        }

        [Fact]
        public void Stock_left_is_what_the_picker_offers_and_an_over_issue_is_refused()
        {
            Stock("CT690003", 1, "ซองจดหมาย (CT)", 10, 4, 2, Today());
            Stock("CT690003", 2, "ลวดเย็บ (CT)", 5, 5, 20, Today());
            frm_meterial_item item = new frm_meterial_item();
            item.Show();
            Assert.Equal(new[] { "CT690003|1|ซองจดหมาย (CT)|2.00|6.00|CT1" }, Ui.Get<ListView>(item, "listView1").Items.Cast<ListViewItem>()
                .Where(i => i.Text == "CT690003").Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text))));
            item.Close();

            frm_meterial_out f = Issue("CT690003", "7", "สมชาย ใจดี", "งานพัสดุ", out var seen);
            // Asking for 7 when 6 are left raises two boxes, and the amount cell is set back to
            // 0.00, so nothing is saved and the issued count stays 4.
            Assert.Contains(seen, s => s.Contains("คุณใส่จำนวนเบิกมากว่าจำนวนที่มีอยู่"));
            Assert.Contains(seen, s => s.Contains("จำนวนที่จะเบิกเป็น 0"));
            Assert.Equal("0.00", Ui.Get<DataGridView>(f, "dataGridView1").Rows[0].Cells[5].Value);
            Assert.Equal(0L, Db.Scalar("select count(*) from mis.Meterial_Out_I where CutPaid_No='CT690003'"));
            Assert.Equal(4m, Db.Scalar("select NumL from mis.Meterial_In where CutPaid_No='CT690003' and Item_Count=1"));
            f.Close();
        }

        [Fact]
        public void Required_fields_left_empty_are_refused()
        {
            Stock("CT690004", 1, "แฟ้ม (CT)", 10, 0, 15, Today());
            frm_meterial_out f = Issue("CT690004", "2", "", "งานพัสดุ", out var seen);
            // An empty requester name is refused first. The department check is reached only once
            // a name is filled in.
            Assert.Contains(seen, s => s.Contains("กรุณาใส่ข้อมูลผู้เบิกด้วยครับ"));
            Ui.Get<TextBox>(f, "txt_vc_name").Text = "สมชาย ใจดี";
            Ui.Get<TextBox>(f, "txt_vc_dep").Text = "";
            Assert.Contains(Run(() => Ui.Click(f, "bt_Save_Click")), s => s.Contains("กรุณาใส่ข้อมูลหน่วยงานด้วยครับ"));
            Assert.Equal(0L, Db.Scalar("select count(*) from mis.Meterial_Out_I where CutPaid_No='CT690004'"));
            f.Close();

            Db.Exec("insert into mis.gf_buy_head values ('CT690005','01000','100000000000','213001',0,' ');"
                + " insert into mis.gf_buy_item values ('CT690005',1,'หมึก (CT)',2,500,'01','0105500000001','01000')");
            frm_meterial_in r = new frm_meterial_in();
            r.Show();
            Run(() => Ui.Click(r, "btn_add_Click"), d =>
            {
                Ui.Get<ListView>(d, "lv_result").Items.Cast<ListViewItem>().First(i => i.Text == "CT690005").Checked = true;
                Ui.Click(d, "btn_submit_Click");
            });
            // The purchase line has no material type chosen, so the save is refused and no
            // Meterial_In row is written.
            Assert.Contains(Run(() => Ui.Click(r, "bt_Save_Click")), s => s.Contains("คุณยังใส่ประเภทวัสดุไม่ครบครับ!"));
            Assert.Equal(0L, Db.Scalar("select count(*) from mis.Meterial_In where CutPaid_No='CT690005'"));
            r.Close();
        }

        // Year 2561 stock for the reports: a line received in the year and issued twice (one more issue cancelled).
        static void ReportData()
        {
            // Of the 20 received at 15, 8 are issued (5 + 3). The third slip is marked Chk 'x',
            // and its 2 are not counted in the 8.
            Stock("CT610001", 1, "แฟ้ม (CT)", 20, 8, 15, "2561-01-10");
            Db.Exec("insert into mis.Meterial_Out_H (MT_No,MT_Date,VC_Name,VC_Dep,Use_Location,Regist_User,Chk) values"
                + " ('CT-MO01','2561-02-01','สมชาย ใจดี','งานพัสดุ','ห้อง 101','gf001',' '),('CT-MO02','2561-03-01','สุดา ดี','กองคลัง','ห้อง 202','gf001',' '),"
                + " ('CT-MO03','2561-03-05','ยกเลิก','กองคลัง',' ','gf001','x');"
                + " insert into mis.Meterial_Out_I (MT_No,MT_Count,CutPaid_No,Item_Count,Item,NumL,Price,Total,Unit_id,dep_id,Chk) values"
                + " ('CT-MO01',1,'CT610001',1,'แฟ้ม (CT)',5,15,75,'CT1','01000',' '),('CT-MO02',1,'CT610001',1,'แฟ้ม (CT)',3,15,45,'CT1','01000',' '),"
                + " ('CT-MO03',1,'CT610001',1,'แฟ้ม (CT)',2,15,30,'CT1','01000','x')");
        }

        static string Report(string file)
        {
            // The tests delete the filled report file first, so a file left from an earlier run
            // cannot pass the assertions.
            return new ProjectPublicDatas().getPathReport() + file;
        }

        static string Cell(ISheet s, int row, int col)
        {
            // Row and column count from 1, as in Excel. A missing row or cell gives "", and a
            // number is written in invariant form, so 300.0 reads "300".
            ICell c = s.GetRow(row - 1)?.GetCell(col - 1);
            return c == null ? "" : c.CellType == CellType.Numeric ? c.NumericCellValue.ToString(CultureInfo.InvariantCulture) : c.StringCellValue;
        }

        static string Line(ISheet s, int row, params int[] cols)
        {
            return string.Join("|", cols.Select(c => Cell(s, row, c)));
        }

        [Fact]
        public void J39_remaining_stock_report_shows_the_years_receipts_issues_and_balance()
        {
            ReportData();
            File.Delete(Report("MO_Meterial_p.xls"));
            frm_meterial_in2_report f = new frm_meterial_in2_report();
            f.Show();
            Ui.Get<RadioButton>(f, "rb_Year").Checked = true;
            Ui.Get<TextBox>(f, "txt_Year").Text = "2561";
            // The report is expected to open no window and no message box.
            Assert.Empty(Run(() => Ui.Click(f, "btn_Print_Click")));
            ISheet s = WorkbookFactory.Create(new MemoryStream(File.ReadAllBytes(Report("MO_Meterial_p.xls")))).GetSheetAt(0);
            Assert.Equal("หน่วยงาน สำนักงานเลขานุการ สถาบันตัวอย่าง", Cell(s, 2, 1));
            Assert.Equal("ตั้งแต่วันที่ 01 ตุลาคม 2560 ถึง 30 กันยายน 2561", Cell(s, 3, 1));
            // Opening stock is 0. The year's receipt is 20 * 15 = 300, the issues 8 * 15 = 120 and
            // the balance 12 * 15 = 180.
            Assert.Equal("1|CT0002|แฟ้ม (CT) (CT610001)|รีม (CT)|0|0|0|20|15|300|8|15|120|12|15|180",
                Line(s, 6, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 14, 15, 16, 17, 18, 19));
            // Row 7 is empty because the year has only this one received line.
            Assert.Equal("", Cell(s, 7, 1));
            f.Close();
        }

        [Fact]
        public void J40_issue_report_lists_each_received_line_with_its_issues()
        {
            ReportData();
            File.Delete(Report("Report_Meterial_Out1_p.xls"));
            Form_Report_Meterial_Out f = new Form_Report_Meterial_Out();
            // SetDatas("1") selects the report whose title is asserted next.
            f.SetDatas("1");
            f.Show();
            Assert.Equal("รายงานการเบิกวัสดุคงเหลือ", f.Text);
            // Only boxes whose text contains ไม่พบ fail this check; other boxes are allowed.
            Assert.Empty(Run(() => Ui.Click(f, "btn_report_Click")).Where(x => x.Contains("ไม่พบ")));
            ISheet s = WorkbookFactory.Create(new MemoryStream(File.ReadAllBytes(Report("Report_Meterial_Out1_p.xls")))).GetSheetAt(0);
            Assert.Equal("หน่วยงาน สำนักงานเลขานุการ", Cell(s, 3, 1));
            // Row 5 is the received line (date, item, amount, price). Its issues follow in the
            // rows below, in date order.
            Assert.Equal("10 ม.ค. 61|แฟ้ม (CT)|20|15| | ", Line(s, 5, 1, 2, 3, 4, 5, 6));
            Assert.Equal("||1 ก.พ. 61|5|75|สมชาย ใจดี", Line(s, 6, 1, 2, 3, 4, 5, 6));
            Assert.Equal("||1 มี.ค. 61|3|45|สุดา ดี", Line(s, 7, 1, 2, 3, 4, 5, 6));
            f.Close();
        }

        [Fact]
        public void Issue_report_keeps_the_issues_of_two_lines_received_the_same_day_under_their_own_line()
        {
            ReportData();
            Stock("CT610002", 1, "ปากกา (CT)", 10, 2, 5, "2561-01-10");
            Db.Exec("insert into mis.Meterial_Out_H (MT_No,MT_Date,VC_Name,VC_Dep,Use_Location,Regist_User,Chk) values ('CT-MO04','2561-02-15','มานี มีนา','งานพัสดุ',' ','gf001',' ');"
                + " insert into mis.Meterial_Out_I (MT_No,MT_Count,CutPaid_No,Item_Count,Item,NumL,Price,Total,Unit_id,dep_id,Chk) values ('CT-MO04',1,'CT610002',1,'ปากกา (CT)',2,5,10,'CT1','01000',' ')");
            File.Delete(Report("Report_Meterial_Out1_p.xls"));
            Form_Report_Meterial_Out f = new Form_Report_Meterial_Out();
            f.SetDatas("1");
            f.Show();
            // A second line received on the same day has an issue dated between the first line's
            // two issues.
            Run(() => Ui.Click(f, "btn_report_Click"));
            ISheet s = WorkbookFactory.Create(new MemoryStream(File.ReadAllBytes(Report("Report_Meterial_Out1_p.xls")))).GetSheetAt(0);
            Assert.Equal("10 ม.ค. 61|แฟ้ม (CT)|20|15| | ", Line(s, 5, 1, 2, 3, 4, 5, 6));
            Assert.Equal("||1 มี.ค. 61|3|45|สุดา ดี", Line(s, 7, 1, 2, 3, 4, 5, 6));
            // The second line's issue comes under its own line, after the first line's issues,
            // instead of being interleaved by date.
            Assert.Equal("10 ม.ค. 61|ปากกา (CT)|10|5| | ", Line(s, 8, 1, 2, 3, 4, 5, 6));
            Assert.Equal("||15 ก.พ. 61|2|10|มานี มีนา", Line(s, 9, 1, 2, 3, 4, 5, 6));
            f.Close();
        }

        [Fact]
        public void J41_register_card_fills_the_word_card_with_the_running_balance()
        {
            ReportData();
            File.Delete(Report("MeterialCard1_p.doc"));
            Form_Report_Meterial_Card1 f = new Form_Report_Meterial_Card1();
            f.Show();
            Ui.Get<TextBox>(f, "txt_Serach").Text = "CT610001";
            Ui.Click(f, "btn_Serach_Click");
            DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
            Assert.Equal(1, g.Rows.Count);
            // The list shows the line as CutPaid_No and item count, with received 20, issued 8,
            // left 12 and its value 12 * 15 = 180.
            Assert.Equal("CT610001-1|20.00|8.00|12.00|180.00", string.Join("|", new[] { 2, 5, 6, 7, 8 }.Select(c => g.Rows[0].Cells[c].Value)));
            g.Rows[0].Cells[0].Value = true;
            // Printing goes through the Word stub, which saves the filled card to the report path.
            Ui.Click(f, "btn_Print_Click");
            var doc = new XWPFDocument(new MemoryStream(File.ReadAllBytes(Report("MeterialCard1_p.doc"))));
            string text = string.Join(" ", doc.Paragraphs.Select(p => p.Text)) + " " + doc.Tables[0].Text;
            Assert.Contains("สำนักงานเลขานุการ", text);
            Assert.Contains("เครื่องเขียน (CT)", text);
            // The [m_name] placeholder of the template must have been replaced.
            Assert.DoesNotContain("[m_name]", text);
            var t = doc.Tables[1];
            Func<int, string> row = r => string.Join("|", t.Rows[r - 1].GetTableCells().Select(c => c.GetText()));
            // The card's running balance goes 20, then 20 - 5 = 15, then 15 - 3 = 12. The
            // cancelled slip does not appear.
            Assert.Equal("10/01/2561|ร้านตัวอย่างพาณิชย์|CT610001-1|15.00|20.00| |20.00| ", row(3));
            Assert.Equal("01/02/2561|สมชาย ใจดี|CT-MO01-1|15.00| |5.00|15.00|ห้อง 101", row(4));
            Assert.Equal("01/03/2561|สุดา ดี|CT-MO02-1|15.00| |3.00|12.00|ห้อง 202", row(5));
            // After printing, the line's tick is cleared.
            Assert.False(Convert.ToBoolean(g.Rows[0].Cells[0].Value));
            f.Close();
        }
    }
}
