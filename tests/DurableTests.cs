/*
 * Drives the durable-material forms against seeded rows and checks both the database and the
 * written report files. The constructor deletes and reseeds seven DT items with their requisition
 * and custody rows, and Dispose deletes them again, so each fact starts from the same data. Run
 * watches Application.OpenForms on a timer while an action runs, records each new window's text,
 * answers message boxes with Yes and passes other windows to a callback. Nested Run calls let a
 * callback drive a dialog that opens further dialogs. Sheet reads the first sheet of a written
 * report and keeps only DT rows and the date-range heading.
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
    /// <summary>J28-J31 durable materials (show/edit, requisition, transfer, disposal) and their reports
    /// J35-J38. Items DT01-DT07 of mis.Asset2 (year 2502): DT03, DT04 disposed; DT05-DT07 never moved.</summary>
    public class DurableTests : IDisposable
    {
        /// <summary>
        /// Removes every DT item with its custody and requisition-line rows, plus requisition
        /// headers numbered DT- or whose requester name starts with 'DT ', which also catches
        /// headers the forms save under a generated number.
        /// </summary>
        const string Clean = "delete from mis.Asset2 where Asset_Id like 'DT%'; delete from mis.Asset2_Used where Asset_Id like 'DT%';"
            + " delete from mis.Asset2_UsingSet where Asset_Id like 'DT%'; delete from mis.Asset2_Using where Req_No like 'DT-%' or Actor_Name like 'DT %';";

        public DurableTests()
        {
            // The tests expect this user id in the User_Id, Outof_User and User_Delete columns the
            // forms write.
            LogonDatas.cUserId = "gf001";
            // DT03 and DT04 get Used_Status 2 and an Outof_Date, the rest a blank one. DT01 has
            // two custody rows, the first closed on the day the second starts. DT02's single row
            // and requisition DT-U03 carry Chk 'x', and the reports are expected to leave both
            // out.
            Db.Exec(Clean + @"
insert into mis.Asset2 (Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit,Regist_Date,Used_Status,Budget_Id,Budget_Type_Id,Fund_Id,Dep_Id,Dep_Name,
 SubDep_Name,Location_Name,Actor_Name,Supp_Id,Supp_Name,Guarantee_End_Date,Guarantee_Detail,Refer_Date,Refer_No,Regist_Year,ASClass_Id,ASType_Id,Asset_Lot_No,Old_Id,Outof_Date,Outof_Amount,Outof_Remark) values
('DT01','เก้าอี้ DT','พนักพิงสูง',2500,1,'ตัว','2502-01-15','1','1','1','1000','01000','สำนักงานเลขานุการ','งานสารบรรณ','ห้อง 101','นายเอ','0001','ร้านตัวอย่างพาณิชย์','2503-01-15','1 ปี','2502-01-10','DT-R1','2502','04.00','7110-001-0001','DTL1','-',' ',0,' '),
('DT02','พัดลม DT','16 นิ้ว',1200,1,'เครื่อง','2502-02-01','1','2','2','2000','02000','กองคลัง','งานพัสดุ','ห้อง 205','นางบี','0001','ร้านตัวอย่างพาณิชย์','2503-02-01','1 ปี','2502-01-25','DT-R2','2502','04.00','7110-001-0001','DTL2','-',' ',0,' '),
('DT03','ชั้นวาง DT','เหล็ก',3400,1,'ชุด','2502-03-05','2','1','1','1000','01000','สำนักงานเลขานุการ','งานธุรการ','ห้อง 102','นายเอ','0001','ร้านตัวอย่างพาณิชย์','2503-03-05','6 เดือน','2502-03-01','DT-R3','2502','04.00','7110-001-0001','DTL3','-','2502-09-01',100,'ชำรุด'),
('DT04','ตู้ DT','6 ช่อง',4500,1,'ชุด','2502-03-05','2','1','1','1000','02000','กองคลัง','งานบัญชี','ห้อง 206','นางบี','0001','ร้านตัวอย่างพาณิชย์','2503-03-05','6 เดือน','2502-03-01','DT-R3','2502','04.00','7110-001-0001','DTL3','-','2502-10-05',50,'สูญหาย'),
('DT05','โต๊ะ DT','ไม้',3000,1,'ตัว','2502-01-15','1','1','1','1000','01000','สำนักงานเลขานุการ','งานสารบรรณ','ห้อง 101','นายเอ','0001','ร้านตัวอย่างพาณิชย์','2503-01-15','1 ปี','2502-01-10','DT-R1','2502','04.00','7110-001-0001','DTL1','-',' ',0,' '),
('DT06','ตู้เย็น DT','5 คิว',4000,1,'เครื่อง','2502-02-20','1','1','1','1000','01000','สำนักงานเลขานุการ','งานธุรการ','ห้อง 102','นายเอ','0001','ร้านตัวอย่างพาณิชย์','2503-02-20','1 ปี','2502-02-10','DT-R2','2502','04.00','7110-001-0001','DTL2','-',' ',0,' '),
('DT07','โซฟา DT','หนัง',4900,1,'ชุด','2502-01-20','1','1','1','1000','01000','สำนักงานเลขานุการ','งานสารบรรณ','ห้อง 103','นายเอ','0001','ร้านตัวอย่างพาณิชย์','2503-01-20','1 ปี','2502-01-10','DT-R1','2502','04.00','7110-001-0001','DTL1','-',' ',0,' ');
insert into mis.Asset2_Using (Req_No,Req_Date,Dep_Id,Dep_Name,Actor_Name,Actor_Pos,User_Id,Chk) values
('DT-U01','2502-04-01','01000','สำนักงานเลขานุการ','นายเอ','ธุรการ','gf001',' '),('DT-U02','2502-05-02','02000','กองคลัง','นางบี','พัสดุ','gf001',' '),
('DT-U03','2502-04-15','02000','กองคลัง','นายลบ','พัสดุ','gf001','x');
insert into mis.Asset2_Used (Asset_Id,Dep_Id,Dep_Name,SubDep_Name,Location_Name,Actor_Name,Post_date,Post_Time,End_Date,End_Time,User_Id,Chk) values
('DT01','01000','สำนักงานเลขานุการ','งานสารบรรณ','ห้อง 101','นายเอ','2502-01-15','00:00','2502-04-01','09:00','gf001',' '),
('DT01','02000','กองคลัง','งานบัญชี','ห้อง 201','นางบี','2502-04-01','09:00',' ',' ','gf001',' '),
('DT02','02000','กองคลัง','งานพัสดุ','ห้อง 205','นางบี','2502-06-01','10:00',' ',' ','gf001','x');");
        }

        public void Dispose()
        {
            // Runs the same deletes as the constructor so rows written by this fact do not reach
            // the next.
            Db.Exec(Clean);
        }

        /// <summary>
        /// Static, so it is shared by nested Run calls: a form answered by an inner Run is never
        /// answered again by the outer timer, and the reverse.
        /// </summary>
        static readonly HashSet<Form> Answered = new HashSet<Form>();

        /// <summary>Runs action; each window it opens is answered once (by this or an enclosing Run): message
        /// boxes with Yes, other windows by answer (closed when null). Returns their texts.</summary>
        static List<string> Run(Action action, Action<Form> answer = null)
        {
            var seen = new List<string>();
            // Windows already open before the action are marked as answered, so only windows the
            // action opens are handled.
            foreach (Form f in Application.OpenForms) Answered.Add(f);
            // A Windows Forms timer ticks on the UI thread, so it fires while the action waits in
            // a modal dialog's or message box's message loop.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // Works on a copy because answering can close windows and change OpenForms during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The visibility test comes first, so a form not yet shown is not added to
                    // Answered and is picked up on a later tick.
                    if (!f.Visible || !Answered.Add(f)) continue;
                    // Message boxes are recognised by type name, and their text is every
                    // non-public string instance field joined with spaces, so the recorded entry
                    // contains the message among other strings.
                    bool box = f.GetType().FullName.Contains("MessageBox");
                    seen.Add(box ? string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))).Trim() : f.Text);
                    // Setting DialogResult on a modal form closes it with that result.
                    if (box) f.DialogResult = DialogResult.Yes;
                    else if (answer != null) answer(f);
                    else f.Close();
                }
            };
            timer.Start();
            // Stopping the timer in finally keeps a failing action from leaving it to answer
            // windows of later code.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            // Texts are in the order their windows were first seen.
            return seen;
        }

        static void Pick(ComboBox c, string start)
        {
            // Selects the first item whose text starts with start; with no match FindIndex gives
            // -1, which clears the selection.
            c.SelectedIndex = c.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith(start));
        }

        static void Select(ListView l, string first)
        {
            // First throws when no item has that text, so a missing row fails the test at once.
            l.Items.Cast<ListViewItem>().First(x => x.Text == first).Selected = true;
        }

        /// <summary>
        /// The cast needs the query to return text, as the || concatenations do.
        /// </summary>
        static string Row(string sql) { return (string)Db.Scalar(sql); }

        static string Path(string file) { return new ProjectPublicDatas().getPathReport() + file; }

        /// <summary>The report's rows from row 4 (columns 1..cols joined by '|') whose column 3 starts with DT.</summary>
        static string[] Sheet(string file, int cols, int idCol = 3)
        {
            // The file is read into memory in full, and WorkbookFactory chooses the workbook
            // format from the content.
            ISheet s = WorkbookFactory.Create(new MemoryStream(File.ReadAllBytes(Path(file)))).GetSheetAt(0);
            var rows = new List<string>();
            for (int r = 0; r <= s.LastRowNum; r++)
            {
                // Missing rows and cells become empty strings, and numbers use the invariant
                // culture, so 20.5 keeps its dot and 2500 has no separators.
                var cells = Enumerable.Range(0, cols).Select(c => s.GetRow(r)?.GetCell(c)).Select(c => c == null ? "" : c.CellType == CellType.Numeric
                    ? c.NumericCellValue.ToString(CultureInfo.InvariantCulture) : c.StringCellValue).ToArray();
                // idCol is 1-based; the default 3 fits the movement reports and J35's register
                // passes 2. The second test keeps the date-range heading row of each report.
                if (cells[idCol - 1].StartsWith("DT") || cells[0].StartsWith("ประจำ")) rows.Add(string.Join("|", cells));
            }
            return rows.ToArray();
        }

        static Form Report(Form f, string start, string stop, string file)
        {
            // The order matters: the form is shown, the date option chosen and both dates filled
            // before printing.
            f.Show();
            Ui.Get<RadioButton>(f, "rb_Date").Checked = true;
            Ui.Get<MaskedTextBox>(f, "mtb_Date_Start").Text = start;
            Ui.Get<MaskedTextBox>(f, "mtb_Date_Stop").Text = stop;
            // The old file is deleted first, so if printing writes nothing the later Sheet read
            // fails instead of reading stale rows.
            File.Delete(Path(file));
            Run(() => Ui.Click(f, "btn_Print_Click"));
            return f;
        }

        [Fact]
        public void J28_register_is_closed_show_edit_finds_a_material_saves_changes_and_prints_its_sticker()
        {
            frm_main main = new frm_main();
            // The menu entry is expected only to show a notice, collected by Run; the main form is
            // disposed without being shown.
            Assert.Contains(Run(() => Ui.Click(main, "menuItem20ToolStripMenuItem_Click")), s => s.Contains("ปิดปรับปรุงข้อมูล รายการสินทรัพย์ (เมนูนี้ใช้งานไม่ได้ชั่วคราว)"));
            main.Dispose();
            frm_reg_assetL2 f = new frm_reg_assetL2();
            f.Show();
            Ui.Get<TextBox>(f, "txt_find_asset").Text = "DT01";
            // The find dialog is modal, so its DT01 row is selected and submitted inside the
            // callback, and the click returns once it closes.
            Run(() => Ui.Click(f, "btn_find_asset_Click"), d =>
            {
                Select(Ui.Get<ListView>(d, "lv_result"), "DT01");
                Ui.Click(d, "btn_submit_Click");
            });
            // The form shows stored dates as day/month/year, and the combos show code and name
            // together.
            Assert.Equal(new[] { "เก้าอี้ DT", "15/01/2502", "15/01/2503", "01000 สำนักงานเลขานุการ", "1 ใช้งานได้" }, new[] { Ui.Get<TextBox>(f, "txt_asset_name").Text,
                Ui.Get<TextBox>(f, "txt_regist_date").Text, Ui.Get<TextBox>(f, "txt_guarantee_end_date").Text, Ui.Get<ComboBox>(f, "cbb_dep_id").Text, Ui.Get<ComboBox>(f, "cbb_used_status").Text });
            // A partial supplier name opens a list dialog; its first entry is double-clicked,
            // after which the saved row holds that supplier's full id and name.
            Ui.Get<TextBox>(f, "txt_supp_id").Text = "ตัวอย่าง จำกัด";
            Run(() => Ui.Click(f, "btn_find_supplier_Click"), d =>
            {
                Ui.Get<ListBox>(d, "lv_result").SelectedIndex = 0;
                Ui.Click(d, "lv_result_DoubleClick");
            });
            Ui.Get<TextBox>(f, "txt_asset_name").Text = "เก้าอี้ DT บุนวม";
            Ui.Get<TextBox>(f, "txt_subdep_name").Text = "งานใหม่";
            // Choosing fund 2000 is expected to also set Budget_Type_Id to 2, while the guarantee
            // end date and department keep their seeded values.
            Pick(Ui.Get<ComboBox>(f, "cbb_fund_id"), "2000");
            Pick(Ui.Get<ComboBox>(f, "cbb_used_status"), "3");
            // The save is confirmed by a message whose text is matched exactly among the collected
            // texts.
            Assert.Contains("แก้ไขรายการเรียบร้อยแล้วครับ", Run(() => Ui.Click(f, "btn_save_Click")));
            Assert.Equal("เก้าอี้ DT บุนวม|งานใหม่|0105500000002|บริษัท ตัวอย่าง จำกัด|2000|2|3|2503-01-15|01000", Row("select Asset_Name||'|'||SubDep_Name||'|'||Supp_Id||'|'||"
                + "Supp_Name||'|'||Fund_Id||'|'||Budget_Type_Id||'|'||Used_Status||'|'||Guarantee_End_Date||'|'||Dep_id from mis.Asset2 where Asset_Id='DT01'"));
            // The sticker file is deleted first so the read below fails if printing writes
            // nothing; this click is not wrapped in Run, so it must open no modal window.
            File.Delete(Path("AS_ID_p.doc"));
            Ui.Click(f, "btn_print_Click");
            // The .doc file is read with XWPF, so its content is an OOXML document, and the
            // sticker fields are looked up in its text.
            string doc = new NPOI.XWPF.Extractor.XWPFWordExtractor(new XWPFDocument(new MemoryStream(File.ReadAllBytes(Path("AS_ID_p.doc"))))).Text;
            Assert.Contains("หมายเลขครุภัณฑ์ DT01", doc);
            Assert.Contains("ชื่อ เก้าอี้ DT บุนวม", doc);
            Assert.Contains("วันที่ลงทะเบียน 15/01/2502", doc);
            f.Dispose();
        }

        [Fact]
        public void J29_requisition_of_two_materials_records_request_custody_and_new_holder()
        {
            // The expected number is the third and fourth characters of Byear (substring is
            // 1-based) plus UL plus the counter padded to four digits; a counter of 7 ends the
            // number in UL0007.
            string head = Row("select substring(Byear,3,2) from mis.AssetRunNo2") + "UL";
            // Reading the counter before the save keeps the test valid for whatever value the
            // table holds.
            int no = (int)Db.Scalar("select Req2_No from mis.AssetRunNo2");
            frm_Asset1_UsingL_List list = new frm_Asset1_UsingL_List();
            list.Show();
            // Three levels of dialogs: the list's Add opens the requisition form, whose Add opens
            // the find form, each handled by its own nested Run.
            Run(() => Ui.Click(list, "btn_Add_Click"), d =>
            {
                Ui.Get<TextBox>(d, "txt_Actor_Name").Text = "DT ผู้เบิก";
                Ui.Get<TextBox>(d, "txt_Actor_Pos").Text = "พัสดุ";
                Ui.Get<MaskedTextBox>(d, "mtb_Req_Date").Text = "01/06/2502";
                Pick(Ui.Get<ComboBox>(d, "cbb_Dep_Id"), "02000");
                Run(() => Ui.Click(d, "btn_Add_Click"), fd =>
                {
                    Ui.Get<TextBox>(fd, "txt_Serach").Text = "DT0";
                    Ui.Click(fd, "btn_Serach_Click");
                    ListView l = Ui.Get<ListView>(fd, "listView1");
                    // The search for DT0 must not offer DT01; only DT05 and DT06 are ticked, and
                    // every other row is unticked.
                    Assert.DoesNotContain(l.Items.Cast<ListViewItem>(), x => x.Text == "DT01");
                    foreach (ListViewItem x in l.Items) x.Checked = x.Text == "DT05" || x.Text == "DT06";
                    Ui.Click(fd, "btn_Ok_Click");
                });
                // Only the first grid row gets a section and room; the second keeps '-' in both,
                // as the expected line and item values show.
                Ui.Get<DataGridView>(d, "dataGridView1").Rows[0].Cells[2].Value = "งานคลัง";
                Ui.Get<DataGridView>(d, "dataGridView1").Rows[0].Cells[3].Value = "ห้อง 301";
                Run(() => Ui.Click(d, "bt_Save_Click"));
            });
            string req = head + no.ToString("0000");
            Assert.Equal(req, Ui.Get<ListView>(list, "listView1").Items[0].Text);
            Assert.Equal(no + 1, Db.Scalar("select Req2_No from mis.AssetRunNo2"));
            Assert.Equal("2502-06-01|02000|กองคลัง|DT ผู้เบิก|พัสดุ|gf001", Row("select Req_Date||'|'||Dep_Id||'|'||Dep_Name||'|'||Actor_Name||'|'||Actor_Pos||'|'||User_Id from mis.Asset2_Using where Req_No='" + req + "'"));
            Assert.Equal("DT05 งานคลัง ห้อง 301,DT06 - -", Row("select string_agg(Asset_Id||' '||SubDep_Name||' '||Location_Name,',' order by Asset_Id) from mis.Asset2_UsingSet where Req_No='" + req + "'"));
            // DT05 and DT06 had no custody rows, so the save writes one for the holder from
            // registration to the request date, then an open row for the requester with no end
            // date.
            Assert.Equal("DT05 2502-01-15 นายเอ 2502-06-01,DT05 2502-06-01 DT ผู้เบิก ,DT06 2502-02-20 นายเอ 2502-06-01,DT06 2502-06-01 DT ผู้เบิก ",
                Row("select string_agg(Asset_Id||' '||Post_date||' '||Actor_Name||' '||End_Date,',' order by Asset_Id,Post_date) from mis.Asset2_Used where Asset_Id in ('DT05','DT06')"));
            // Both items now belong to the requester's department, and each takes its section and
            // room from its own grid row.
            Assert.Equal("02000 งานคลัง ห้อง 301 DT ผู้เบิก,02000 - - DT ผู้เบิก", Row("select string_agg(Dep_Id||' '||SubDep_Name||' '||Location_Name||' '||Actor_Name,',' order by Asset_Id) from mis.Asset2 where Asset_Id in ('DT05','DT06')"));
            list.Dispose();
        }

        [Fact]
        public void J30_transfer_twice_keeps_the_custody_history_and_moves_the_material()
        {
            frm_Find_Asset_UsedL f = new frm_Find_Asset_UsedL();
            f.Show();
            Ui.Get<TextBox>(f, "txt_Serach").Text = "DT07";
            Ui.Click(f, "btn_Serach_Click");
            Select(Ui.Get<ListView>(f, "listView1"), "DT07");
            // btn_Show opens the history list as a modal window; before it the form is expected to
            // report that there is no transfer data, which lands in seen.
            var seen = Run(() => Ui.Click(f, "btn_Show_Click"), list =>
            {
                // Each pair of values is date, department code, section, room and holder; each
                // transfer opens its own edit window through a nested Run.
                foreach (string[] to in new[] { new[] { "01/03/2502", "02000", "งานบัญชี", "ห้อง 201", "นางบี" }, new[] { "01/04/2502", "01000", "งานธุรการ", "ห้อง 102", "นายซี" } })
                    Run(() => Ui.Click(list, "btn_Add_Click"), u =>
                    {
                        Ui.Get<MaskedTextBox>(u, "mtb_Post_date").Text = to[0];
                        Pick(Ui.Get<ComboBox>(u, "cbb_Dep_Id_New"), to[1]);
                        Ui.Get<TextBox>(u, "txt_SubDep_Name_New").Text = to[2];
                        Ui.Get<TextBox>(u, "txt_Location_Name_New").Text = to[3];
                        Ui.Get<TextBox>(u, "txt_Actor_Name_New").Text = to[4];
                        Run(() => Ui.Click(u, "bt_Save_Click"));
                    });
                // Three rows: the registration holder plus the two transfers.
                Assert.Equal(3, Ui.Get<ListView>(list, "listView1").Items.Count);
                list.Close();
            });
            Assert.Contains("ไม่มีข้อมูลการโอนย้าย", seen);
            // Each transfer closes the previous row on its own date, and the latest row stays
            // open.
            Assert.Equal("2502-01-20 01000 นายเอ 2502-03-01,2502-03-01 02000 นางบี 2502-04-01,2502-04-01 01000 นายซี ",
                Row("select string_agg(Post_date||' '||Dep_Id||' '||Actor_Name||' '||End_Date,',' order by Post_date) from mis.Asset2_Used where Asset_Id='DT07'"));
            Assert.Equal("01000 สำนักงานเลขานุการ งานธุรการ ห้อง 102 นายซี", Row("select Dep_Id||' '||Dep_Name||' '||SubDep_Name||' '||Location_Name||' '||Actor_Name from mis.Asset2 where Asset_Id='DT07'"));
            f.Dispose();
        }

        [Fact]
        public void J31_disposal_of_two_materials_sets_their_outof_columns()
        {
            frm_Find_Asset_OutofL f = new frm_Find_Asset_OutofL();
            f.Show();
            Ui.Get<TextBox>(f, "txt_Serach").Text = "DT0";
            Ui.Click(f, "btn_Serach_Click");
            ListView l = Ui.Get<ListView>(f, "listView1");
            // DT03 and DT04 are already disposed, so the search lists only the five still in
            // service.
            Assert.Equal(new[] { "DT01", "DT02", "DT05", "DT06", "DT07" }, l.Items.Cast<ListViewItem>().Select(x => x.Text).OrderBy(x => x));
            foreach (string[] x in new[] { new[] { "DT01", "10/09/2502", "150", "ชำรุด" }, new[] { "DT02", "11/09/2502", "20.5", "สูญหาย" } })
            {
                Select(l, x[0]);
                Ui.Get<MaskedTextBox>(f, "mtb_Outof_Date").Text = x[1];
                Ui.Get<TextBox>(f, "txt_Outof_Amount").Text = x[2];
                Ui.Get<TextBox>(f, "txt_Outof_Remark").Text = x[3];
                // Each disposal is saved separately for the currently selected row and must
                // confirm with the saved message.
                Assert.Contains("บันทึกเรียบร้อยแล้วครับ", Run(() => Ui.Click(f, "btn_Save_Click")));
            }
            Assert.Equal("DT01 2502-09-10 150 ชำรุด gf001,DT02 2502-09-11 20.5 สูญหาย gf001", Row("select string_agg(Asset_Id||' '||Outof_Date||' '||Outof_Amount||' '||Outof_Remark||' '||Outof_User,',' order by Asset_Id) from mis.Asset2 where Asset_Id in ('DT01','DT02')"));
            // After both disposals the list keeps only the three items still in service.
            Assert.Equal(3, l.Items.Count);
            f.Dispose();
        }

        [Fact]
        public void J35_register_report_lists_materials_in_service_with_total()
        {
            frm_AssetL2 f = new frm_AssetL2();
            f.Show();
            Ui.Get<CheckBox>(f, "chk_Dep_All").Checked = true;
            Ui.Get<CheckBox>(f, "chk_Budget_All").Checked = true;
            File.Delete(Path("p_report3_p.xls"));
            Run(() => Ui.Click(f, "btn_report_Click"));
            // Nine columns with the item id in column 2, unlike the movement reports.
            string[] rows = Sheet("p_report3_p.xls", 9, 2);
            // The first column is a running number that depends on other items in the register, so
            // it is replaced by 1 before comparing; the last cell joins budget id and name.
            Assert.Contains("1|DT01|โต๊ะทำงาน|เก้าอี้ DT (พนักพิงสูง)|2500|1|15/01/2502|สำนักงานเลขานุการ|1,เงินงบประมาณ", rows.Select(r => "1|" + r.Substring(r.IndexOf('|') + 1)));
            Assert.Contains(rows, r => r.Contains("|DT02|โต๊ะทำงาน|พัดลม DT (16 นิ้ว)|1200|1|01/02/2502|กองคลัง|2,เงินนอกงบประมาณ"));
            Assert.DoesNotContain(rows, r => r.Contains("|DT03|") || r.Contains("|DT04|"));
            // Five DT rows: the seven seeded minus the two disposed.
            Assert.Equal(5, rows.Count(r => r.Contains("|DT0")));
            f.Dispose();
        }

        [Fact]
        public void J36_requisition_report_lists_the_date_range_without_cancelled()
        {
            Report(new frm_Asset1_UsingL_Report(), "01/04/2502", "30/06/2502", "MO_Using_p.xls").Dispose();
            // The range covers all three seeded requests, but DT-U03 is marked 'x' and must not
            // appear; the heading's empty second and third cells give the two trailing separators.
            Assert.Equal(new[] { "ประจำวันที่  01/04/2502 ถึงวันที่  30/06/2502||", "1|01/04/2502|DT-U01", "2|02/05/2502|DT-U02" }, Sheet("MO_Using_p.xls", 3));
        }

        [Fact]
        public void J37_transfer_report_lists_moves_in_date_order()
        {
            Report(new frm_Asset_UsedL_Report(), "01/01/2502", "31/12/2502", "MO_Used_p.xls").Dispose();
            // DT02's custody row is marked 'x' and left out; DT01's two rows follow in date order.
            Assert.Equal(new[] { "ประจำวันที่  01/01/2502 ถึงวันที่  31/12/2502|||||||", "1|15/01/2502|DT01|เก้าอี้ DT|สำนักงานเลขานุการ|งานสารบรรณ|ห้อง 101|นายเอ",
                "2|01/04/2502|DT01|เก้าอี้ DT|กองคลัง|งานบัญชี|ห้อง 201|นางบี" }, Sheet("MO_Used_p.xls", 8));
        }

        [Fact]
        public void J38_disposal_report_lists_disposals_of_the_date_range()
        {
            Report(new frm_Asset_OutofL_Report(), "01/09/2502", "31/10/2502", "MO_Outof_p.xls").Dispose();
            // Only DT03 and DT04 have an Outof_Date, and both fall in the range.
            Assert.Equal(new[] { "ประจำวันที่  01/09/2502 ถึงวันที่  31/10/2502|||||", "1|01/09/2502|DT03|ชั้นวาง DT|100|ชำรุด", "2|05/10/2502|DT04|ตู้ DT|50|สูญหาย" }, Sheet("MO_Outof_p.xls", 6));
        }

        [Fact]
        public void Show_edit_refuses_a_short_search_an_empty_field_and_a_price_of_5000()
        {
            frm_reg_assetL2 f = new frm_reg_assetL2();
            f.Show();
            Ui.Get<TextBox>(f, "txt_find_asset").Text = "DT";
            // Two characters are refused with a message before any search dialog opens.
            Assert.Contains(Run(() => Ui.Click(f, "btn_find_asset_Click")), s => s.Contains("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ"));
            Ui.Get<TextBox>(f, "txt_find_asset").Text = "DT05";
            Run(() => Ui.Click(f, "btn_find_asset_Click"), d =>
            {
                Select(Ui.Get<ListView>(d, "lv_result"), "DT05");
                Ui.Click(d, "btn_submit_Click");
            });
            // A single space counts as an empty field.
            Ui.Get<TextBox>(f, "txt_actor_name").Text = " ";
            Assert.Contains(Run(() => Ui.Click(f, "btn_save_Click")), s => s.Contains("กรอกข้อมูลไม่ครบครับ"));
            Ui.Get<TextBox>(f, "txt_actor_name").Text = "นายดี";
            // A price of exactly 5000.00 is refused, and the database check below shows neither
            // save changed the row.
            Ui.Get<TextBox>(f, "txt_price").Text = "5000.00";
            Assert.Contains(Run(() => Ui.Click(f, "btn_save_Click")), s => s.Contains("ราคาไม่ควรเกิน 5000 บาท"));
            Assert.Equal("นายเอ|3000", Row("select Actor_Name||'|'||Asset_Price from mis.Asset2 where Asset_Id='DT05'"));
            f.Dispose();
        }

        [Fact]
        public void Requisition_refuses_a_date_not_after_registration_and_cancelling_restores_the_holder()
        {
            int no = (int)Db.Scalar("select Req2_No from mis.AssetRunNo2");
            frm_Asset1_UsingL d = new frm_Asset1_UsingL();
            d.SetDatas(0);
            // The grid row is added directly instead of through the find dialog and carries DT05's
            // registration date, the same day as the first request date typed below.
            Ui.Get<DataGridView>(d, "dataGridView1").Rows.Add("DT05", "โต๊ะ DT", "-", "-", "2502-01-15", "นายเอ", "01000", "สำนักงานเลขานุการ", "งานสารบรรณ", "ห้อง 101");
            d.Show();
            Ui.Get<MaskedTextBox>(d, "mtb_Req_Date").Text = "15/01/2502";
            Pick(Ui.Get<ComboBox>(d, "cbb_Dep_Id"), "02000");
            // The first save fails on the missing requester name before the date is checked.
            Assert.Contains(Run(() => Ui.Click(d, "bt_Save_Click")), s => s.Contains("กรุณาใส่ชื่อผู้เบิกด้วยครับ"));
            Ui.Get<TextBox>(d, "txt_Actor_Name").Text = "DT ผู้เบิก";
            // A request dated on the registration day is refused: it must be strictly later.
            Assert.Contains(Run(() => Ui.Click(d, "bt_Save_Click")), s => s.Contains("วันที่เบิกต้องมากกว่า วันที่ลงทะเบียนครุภัณฑ์"));
            // A refused save writes no header and does not advance the counter.
            Assert.Equal(0L, Db.Scalar("select count(*) from mis.Asset2_Using where Actor_Name='DT ผู้เบิก'"));
            Assert.Equal(no, Db.Scalar("select Req2_No from mis.AssetRunNo2"));
            Ui.Get<MaskedTextBox>(d, "mtb_Req_Date").Text = "16/01/2502";
            Run(() => Ui.Click(d, "bt_Save_Click"));
            // GetResult's first element is the saved request number, used below to find the
            // request in the list.
            string req = (string)d.GetResult()[0];
            d.Dispose();

            frm_Asset1_UsingL_List list = new frm_Asset1_UsingL_List();
            list.Show();
            Ui.Get<TextBox>(list, "txt_Serach").Text = req;
            Ui.Click(list, "btn_Serach_Click");
            Ui.Get<ListView>(list, "listView1").Items[0].Selected = true;
            Assert.Contains("ยกเลิกเรียบร้อยแล้วครับ", Run(() => Ui.Click(list, "btn_Delete_Click")));
            // Cancelling marks both the header and its line with X and records the cancelling
            // user.
            Assert.Equal("X|X|gf001", Row("select u.Chk||'|'||s.Chk||'|'||u.User_Delete from mis.Asset2_Using u join mis.Asset2_UsingSet s using (Req_No) where Req_No='" + req + "'"));
            // Every custody row of DT05 is removed, including the one written for its registration
            // holder.
            Assert.Equal(0L, Db.Scalar("select count(*) from mis.Asset2_Used where Asset_Id='DT05'"));
            // The item returns to its seeded department, section, room and holder.
            Assert.Equal("01000 งานสารบรรณ ห้อง 101 นายเอ", Row("select Dep_Id||' '||SubDep_Name||' '||Location_Name||' '||Actor_Name from mis.Asset2 where Asset_Id='DT05'"));
            list.Dispose();
        }

        [Fact]
        public void Transfer_edits_and_deletes_only_the_latest_move_and_refuses_an_earlier_date()
        {
            frm_Asset_UsedL_List list = new frm_Asset_UsedL_List();
            // The history is loaded for DT01 before the form is shown.
            list.LoadsDatas("DT01");
            list.Show();
            ListView l = Ui.Get<ListView>(list, "listView1");
            Assert.Equal(new[] { "15/01/2502", "01/04/2502" }, l.Items.Cast<ListViewItem>().Select(x => x.Text));
            l.Items[0].Selected = true;
            // Editing a row other than the last is refused with a message.
            Assert.Contains(Run(() => Ui.Click(list, "btn_Edit_Click")), s => s.Contains("แก้ไขได้เฉพาะรายการที่อยู่ล่างสุด"));
            l.Items[0].Selected = false;
            l.Items[1].Selected = true;
            Run(() => Ui.Click(list, "btn_Edit_Click"), u =>
            {
                Ui.Get<TextBox>(u, "txt_Actor_Name_New").Text = "นางบีบี";
                Run(() => Ui.Click(u, "bt_Save_Click"));
            });
            // Editing the last move changes both the custody row and the item's current holder.
            Assert.Equal("นางบีบี|นางบีบี", Row("select u.Actor_Name||'|'||a.Actor_Name from mis.Asset2_Used u join mis.Asset2 a using (Asset_Id) where Asset_Id='DT01' and u.Post_date='2502-04-01'"));
            Run(() => Ui.Click(list, "btn_Add_Click"), u =>
            {
                Ui.Get<MaskedTextBox>(u, "mtb_Post_date").Text = "01/04/2502";
                Pick(Ui.Get<ComboBox>(u, "cbb_Dep_Id_New"), "01000");
                Ui.Get<TextBox>(u, "txt_SubDep_Name_New").Text = "งานใหม่";
                Ui.Get<TextBox>(u, "txt_Location_Name_New").Text = "ห้อง 1";
                Ui.Get<TextBox>(u, "txt_Actor_Name_New").Text = "นายซี";
                // A transfer dated the same day as the latest one is refused: the date must be
                // strictly later.
                Assert.Contains(Run(() => Ui.Click(u, "bt_Save_Click")), s => s.Contains("วันที่โอนย้าย ต้องมากกว่า วันที่โอนย้ายล่าสุด"));
                u.Close();
            });
            // The refused transfer left the two seeded rows unchanged.
            Assert.Equal(2L, Db.Scalar("select count(*) from mis.Asset2_Used where Asset_Id='DT01'"));
            l.Items[1].Selected = true;
            // Deleting the latest move is expected to remove both DT01 custody rows, leaving none.
            Assert.Contains("ลบข้อมูลเรียบร้อยแล้วครับ", Run(() => Ui.Click(list, "btn_Delete_Click")));
            Assert.Equal(0L, Db.Scalar("select count(*) from mis.Asset2_Used where Asset_Id='DT01'"));
            // The item goes back to its first holder's department, section, room and name.
            Assert.Equal("01000 งานสารบรรณ ห้อง 101 นายเอ", Row("select Dep_Id||' '||SubDep_Name||' '||Location_Name||' '||Actor_Name from mis.Asset2 where Asset_Id='DT01'"));
            list.Dispose();
        }

        [Fact]
        public void Reports_ask_for_a_date_match_a_single_day_and_filter_the_register()
        {
            frm_Asset_OutofL_Report f = new frm_Asset_OutofL_Report();
            f.Show();
            Ui.Get<RadioButton>(f, "rb_Date").Checked = true;
            // With the date option chosen and no date typed, printing stops with a message.
            Assert.Contains(Run(() => Ui.Click(f, "btn_Print_Click")), s => s.Contains("กรุณาใส่วันที่ก่อนครับ"));
            f.Dispose();
            // An empty stop date reports a single day: the heading shows only the start date and
            // only DT04's disposal matches.
            Report(new frm_Asset_OutofL_Report(), "05/10/2502", "", "MO_Outof_p.xls").Dispose();
            Assert.Equal(new[] { "ประจำวันที่  05/10/2502|||||", "1|05/10/2502|DT04|ตู้ DT|50|สูญหาย" }, Sheet("MO_Outof_p.xls", 6));

            frm_AssetL2 r = new frm_AssetL2();
            r.Show();
            // The register asks for a department first, then for a budget, before it writes
            // anything.
            Assert.Contains(Run(() => Ui.Click(r, "btn_report_Click")), s => s.Contains("กรุณาเลือกหน่วยงานก่อนครับ"));
            CheckedListBox dep = Ui.Get<CheckedListBox>(r, "clb_Dep_Id");
            dep.SetItemChecked(dep.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith("02000")), true);
            Assert.Contains(Run(() => Ui.Click(r, "btn_report_Click")), s => s.Contains("กรุณาเลือกงบประมาณก่อนครับ"));
            Ui.Get<CheckBox>(r, "chk_Budget_All").Checked = true;
            File.Delete(Path("p_report3_p.xls"));
            Run(() => Ui.Click(r, "btn_report_Click"));
            // Among 02000 items only DT02 is listed; DT04 also belongs to 02000 but is disposed.
            Assert.Equal(new[] { "DT02" }, Sheet("p_report3_p.xls", 9, 2).Select(x => x.Split('|')[1]).Where(x => x.StartsWith("DT")));
            r.Dispose();
        }
    }
}
