/*
 * Drives the asset movement forms (requisition print, stickers, requisition, transfer,
 * maintenance, disposal and repair notice) against the database and checks the saved rows and the
 * written Excel and Word files. Each fact calls Assets with its own prefix, which deletes that
 * prefix's rows from the movement tables and inserts two fresh assets, so facts share no rows. Run
 * answers message boxes with Yes and passes other windows to a callback. Find searches a find form
 * and selects its first row or ticks every row, and Doc flattens a written Word file into
 * paragraph and table-row text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using XWPFDocument = NPOI.XWPF.UserModel.XWPFDocument;
using Xunit;

namespace MiriZa.Tests
{
    /// <summary>J6-J12: requisition print, stickers, requisition, transfer, maintenance, disposal, repair notice.</summary>
    public class MovementTests
    {
        /// <summary>
        /// The report folder is read once for the class and prefixed to every file name.
        /// </summary>
        static readonly string Report = new ProjectPublicDatas().getPathReport();

        public MovementTests()
        {
            // The saved rows are expected to carry this id as User_Id and Outof_User, and the
            // repair notice header this name as Actor_Name and this department.
            LogonDatas.cUserId = "gf001";
            LogonDatas.cUserName = "ผู้ดูแลระบบ";
            LogonDatas.cUserDepartment = "01000";
        }

        /// <summary>Two registered assets p1/2570, p2/2570 of department 01000 (as frm_reg_asset1 writes them), lot p+"LOT1";
        /// every movement row of an earlier run removed.</summary>
        static void Assets(string p)
        {
            // A LIKE pattern on the prefix, so prefix MVTA matches both MVTA1/2570 and MVTA2/2570.
            string l = "like '" + p + "%'";
            // Headers are found through their children: requisitions through their lines and
            // repair notices through their items, so those deletes must come before the line and
            // item tables are cleared.
            Db.Exec("delete from mis.Asset1_Using where Req_No in (select Req_No from mis.Asset1_UsingSet where Asset_Id " + l + ");"
                + "delete from mis.Asset1_UsingSet where Asset_Id " + l + "; delete from mis.Asset1_Used where Asset_Id " + l + ";"
                + "delete from mis.Asset1_Maintenance where Asset_Id " + l + "; delete from mis.Asset1 where Asset_Id " + l + ";"
                + "delete from mis.Asset1_MA1_Head where MA_No in (select MA_No from mis.Asset1_MA1_Item where Asset_Id " + l + ");"
                + "delete from mis.Asset1_MA1_Item where Asset_Id " + l);
            // Assets are numbered prefix + 1 or 2 + '/2570', the holder name and room end with the
            // same number, and Regist_Year is the current budget year from ProjectPublicDatas.
            for (int i = 1; i <= 2; i++)
                Db.Exec("insert into mis.Asset1(Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit,Regist_Date,Max_Age,DRate,Used_Status,"
                    + "Budget_Id,Budget_Type_Id,Fund_Id,Dep_id,Dep_Name,SubDep_Name,Location_Name,Actor_Name,Supp_Id,Supp_Name,Refer_No,Regist_Year,"
                    + "ASClass_Id,ASType_Id,Asset_Lot_No,Old_Id,Regist_User,Edit_User,Asset_inType,Post_Date,Post_Time) values ('" + p + i + "/2570',"
                    + "'โต๊ะ " + i + "','ไม้',4500,1,'ตัว','2569-10-15',5,20,'1','1','1','1000','01000','สำนักงานเลขานุการ','งานธุรการ','ห้อง 10" + i
                    + "','นายเดิม " + i + "','S001','ร้านค้า','PO-1','" + new ProjectPublicDatas().getBudgetYear() + "','04.00','7110-001-0001','"
                    + p + "LOT1',' ','gf001',' ','1','2569-10-15','09:00')");
        }

        /// <summary>Ui.Answer with the message boxes answered Yes.</summary>
        static List<string> Run(Action action, Action<Form> answer = null)
        {
            // The reply function ignores the text and returns Yes for every message box.
            return Ui.Answer(action, answer, text => DialogResult.Yes);
        }

        static T Get<T>(object o, string name) { return Ui.Get<T>(o, name); }

        /// <summary>Searches a find form for key and selects (or ticks) its rows.</summary>
        static void Find(Form f, string key, bool tick = false)
        {
            Get<TextBox>(f, "txt_Serach").Text = key;
            Ui.Click(f, "btn_Serach_Click");
            // With tick every row is checked; otherwise only the first row is selected and the
            // loop stops.
            foreach (ListViewItem it in Get<ListView>(f, "listView1").Items) { if (tick) it.Checked = true; else { it.Selected = true; break; } }
        }

        /// <summary>
        /// Convert.ToString gives an empty string for null and DBNull, and Trim lets padded char
        /// values compare equal.
        /// </summary>
        static string Scalar(string sql) { return Convert.ToString(Db.Scalar(sql)).Trim(); }

        static string Doc(string file)
        {
            using (FileStream fs = File.OpenRead(Report + file))
            {
                XWPFDocument d = new XWPFDocument(fs);
                // Paragraphs come first, then each table row with its cells joined by '|', so a
                // test can look for |id|price|detail inside one row.
                return string.Join("\n", d.Paragraphs.Select(x => x.Text)) + "\n" + string.Join("\n", d.Tables.SelectMany(t => t.Rows)
                    .Select(r => string.Join("|", r.GetTableCells().Select(c => c.GetText()))));
            }
        }

        [Fact]
        public void J6_requisition_print_lists_the_lot_in_the_sheet()
        {
            Assets("MVTF");
            File.Delete(Report + "VCAssetOut1_p.xls");
            frm_print_vc1 f = new frm_print_vc1();
            // The lot number of both assets; the click is not wrapped in Run and the form is never
            // shown, so it must write the sheet without opening a window.
            Get<TextBox>(f, "txt_CutPaidNo").Text = "MVTFLOT1";
            Ui.Click(f, "btn_find_Click");
            using (FileStream fs = File.OpenRead(Report + "VCAssetOut1_p.xls"))
            {
                var sh = new HSSFWorkbook(fs).GetSheetAt(0);
                // Rows 5 and 6 (0-based) hold the two assets in order, and row 23 holds the first
                // holder's name in parentheses.
                Assert.Equal("MVTF1/2570", sh.GetRow(5).GetCell(4).StringCellValue);
                Assert.Equal("MVTF2/2570", sh.GetRow(6).GetCell(4).StringCellValue);
                Assert.Equal("โต๊ะ 2 ไม้", sh.GetRow(6).GetCell(1).StringCellValue);
                Assert.Equal(4500, sh.GetRow(6).GetCell(3).NumericCellValue);
                Assert.Equal("(นายเดิม 1)", sh.GetRow(23).GetCell(2).StringCellValue);
            }
            f.Dispose();
        }

        [Fact]
        public void J7_stickers_one_filled_copy_per_ticked_asset()
        {
            Assets("MVTG");
            // Printing writes one file per ticked asset, suffixed 0 and 1 in list order; both are
            // deleted first so stale files cannot pass.
            File.Delete(Report + "AS_ID_p0.doc");
            File.Delete(Report + "AS_ID_p1.doc");
            Form_Asset_Ticker1 f = new Form_Asset_Ticker1();
            f.Show();
            Get<TextBox>(f, "txt_Find").Text = "MVTG";
            Ui.Click(f, "btn_Find_Click");
            Get<CheckBox>(f, "cb_CheckAll").Checked = true;
            var seen = Run(() => Ui.Click(f, "btn_Print_Click"));
            // Exactly one message window is expected for the whole print.
            Assert.Single(seen);
            string doc = Doc("AS_ID_p0.doc");
            Assert.Contains("หมายเลขครุภัณฑ์ MVTG1/2570", doc);
            Assert.Contains("ชื่อ โต๊ะ 1", doc);
            Assert.Contains("วันที่ลงทะเบียน 15/10/2569", doc);
            Assert.Contains("หมายเลขครุภัณฑ์ MVTG2/2570", Doc("AS_ID_p1.doc"));
            f.Close();
        }

        [Fact]
        public void J8_requisition_saves_header_lines_history_and_new_holder()
        {
            Assets("MVTA");
            DataRow run = new DB_MIS1().DataSetSelect("select * from mis.AssetRunNo2").Tables[0].Rows[0];
            // The expected number is Byear's third and fourth characters (0-based Substring(2,2))
            // plus U plus Req1_No padded to four digits; a counter of 12 ends it in U0012.
            string expect = run["Byear"].ToString().Substring(2, 2) + "U" + Convert.ToInt32(run["Req1_No"]).ToString("0000");
            frm_Asset1_Using_List list = new frm_Asset1_Using_List();
            list.Show();
            // One callback serves every window the action opens: the find form, recognised by
            // type, gets all MVTA rows ticked and confirmed; the requisition form is filled, its
            // Add opens the find form, and then each grid row gets a section and room.
            var seen = Run(() => Ui.Click(list, "btn_Add_Click"), f =>
            {
                if (f is frm_Find_Asset_Using) { Find(f, "MVTA", true); Ui.Click(f, "btn_Ok_Click"); return; }
                Get<TextBox>(f, "txt_Actor_Name").Text = "นายเบิก";
                Get<MaskedTextBox>(f, "mtb_Req_Date").Text = "01/12/2569";
                Get<ComboBox>(f, "cbb_Dep_Id").SelectedIndex = 1;
                Ui.Click(f, "btn_Add_Click");
                DataGridView g = Get<DataGridView>(f, "dataGridView1");
                for (int i = 0; i < g.Rows.Count; i++) { g.Rows[i].Cells[2].Value = "งานบัญชี"; g.Rows[i].Cells[3].Value = "ห้อง 20" + i; }
                Ui.Click(f, "bt_Save_Click");
            });
            // Only the last message is checked, as the save's confirmation.
            Assert.Contains("บันทึกเรียบร้อยแล้วครับ", seen.Last());
            Assert.Equal(expect, Get<ListView>(list, "listView1").Items[0].Text);
            Assert.Equal(Convert.ToInt32(run["Req1_No"]) + 1, Db.Scalar("select Req1_No from mis.AssetRunNo2"));
            Assert.Equal("2569-12-01|02000|กองคลัง|นายเบิก", Scalar("select Req_Date||'|'||Dep_Id||'|'||Dep_Name||'|'||Actor_Name from mis.Asset1_Using where Req_No='" + expect + "'"));
            Assert.Equal("2", Scalar("select count(*) from mis.Asset1_UsingSet where Req_No='" + expect + "' and Asset_Id like 'MVTA%'"));
            // The first custody row covers registration to request date in 01000, and the open row
            // starts at the request date in 02000.
            Assert.Equal("2569-10-15|2569-12-01|01000,2569-12-01||02000", Scalar("select string_agg(Post_date||'|'||End_Date||'|'||Dep_Id, ',' order by Post_date) from mis.Asset1_Used where Asset_Id='MVTA1/2570'"));
            Assert.Equal("02000|งานบัญชี|นายเบิก", Scalar("select string_agg(distinct Dep_Id||'|'||SubDep_Name||'|'||Actor_Name, ',') from mis.Asset1 where Asset_Id like 'MVTA%'"));
            list.Close();
        }

        [Fact]
        public void J9_transfer_adds_history_and_moves_the_asset()
        {
            Assets("MVTB");
            frm_Find_Asset_Used f = new frm_Find_Asset_Used();
            f.Show();
            Find(f, "MVTB2");
            var seen = Run(() => Ui.Click(f, "btn_Show_Click"), x =>
            {
                // The history list's Add opens the transfer form; the list is closed afterwards so
                // the Show click can return.
                if (x is frm_Asset_Used_List) { Ui.Click(x, "btn_Add_Click"); x.Close(); return; }
                Get<ComboBox>(x, "cbb_Dep_Id_New").SelectedIndex = 1;
                Get<TextBox>(x, "txt_SubDep_Name_New").Text = "งานพัสดุ";
                Get<TextBox>(x, "txt_Location_Name_New").Text = "ห้อง 301";
                Get<TextBox>(x, "txt_Actor_Name_New").Text = "นายรับโอน";
                Ui.Click(x, "bt_Save_Click");
            });
            Assert.Contains(seen, s => s.Contains("บันทึกข้อมูลเรียบร้อยแล้ว"));
            // No transfer date is typed, so the rows are expected to carry today's date in the
            // stored year-month-day form.
            string today = new wr_Lib1.ThaiFunction.ThaiDate().getSDate();
            Assert.Equal("2569-10-15|" + today + "|01000|ห้อง 102," + today + "||02000|ห้อง 301", Scalar("select string_agg(Post_date||'|'||End_Date||'|'||Dep_Id||'|'||Location_Name, ',' order by Post_date) from mis.Asset1_Used where Asset_Id='MVTB2/2570'"));
            Assert.Equal("02000|กองคลัง|งานพัสดุ|ห้อง 301|นายรับโอน", Scalar("select Dep_Id||'|'||Dep_Name||'|'||SubDep_Name||'|'||Location_Name||'|'||Actor_Name from mis.Asset1 where Asset_Id='MVTB2/2570'"));
            f.Close();
        }

        [Fact]
        public void J10_maintenance_record_lands_in_the_asset_history()
        {
            Assets("MVTC");
            frm_Find_Asset_Maintenance f = new frm_Find_Asset_Maintenance();
            f.Show();
            Find(f, "MVTC1");
            // Starts at -1 so the assertion fails if the list's count is never read.
            int listed = -1;
            var seen = Run(() => Ui.Click(f, "btn_Show_Click"), x =>
            {
                // The count is read after Add's transfer dialog closes, so it includes the new
                // record.
                if (x is frm_Asset_Maintenance_List) { Ui.Click(x, "btn_Add_Click"); listed = Get<ListView>(x, "listView1").Items.Count; x.Close(); return; }
                Get<MaskedTextBox>(x, "mtb_Refer_Date").Text = "10/12/2569";
                Get<TextBox>(x, "txt_Refer_No").Text = "ซ.1/2570";
                Get<RichTextBox>(x, "rtb_Maint_Detail").Text = "เปลี่ยนขาโต๊ะ";
                Get<TextBox>(x, "txt_Maint_Amount").Text = "1250.5";
                Ui.Call(x, "txt_Maint_Amount_Leave", null, EventArgs.Empty);
                Get<ComboBox>(x, "cbb_Dep_Id").SelectedIndex = 0;
                Get<TextBox>(x, "txt_SubDep_Name").Text = "งานธุรการ";
                Get<TextBox>(x, "txt_Maint_Actor").Text = "นายส่งซ่อม";
                Ui.Click(x, "bt_Save_Click");
            });
            // Both the empty-history message and the save confirmation must appear among the
            // collected texts.
            Assert.Contains(seen, s => s.Contains("ไม่มีข้อมูลการส่งซ้อม"));
            Assert.Contains(seen, s => s.Contains("บันทึกเรียบร้อยแล้วครับ"));
            Assert.Equal(1, listed);
            // Maint_Date is today while Refer_Date is the typed date; the amount is expected in
            // both Maint_Amount and Asset_Amount.
            Assert.Equal(new wr_Lib1.ThaiFunction.ThaiDate().getSDate() + "|2569-12-10|ซ.1/2570|เปลี่ยนขาโต๊ะ|1250.5|1250.5|01000|นายส่งซ่อม|gf001",
                Scalar("select Maint_Date||'|'||Refer_Date||'|'||Refer_No||'|'||Maint_Detail||'|'||Maint_Amount||'|'||Asset_Amount||'|'||Dep_id||'|'||Maint_Actor||'|'||User_Id from mis.Asset1_Maintenance where Asset_Id='MVTC1/2570'"));
            f.Close();
        }

        [Fact]
        public void Two_repairs_of_one_day_with_an_email_in_the_detail_are_saved_and_deleting_the_last_keeps_the_first()
        {
            Assets("MVTM");
            frm_Asset_Maintenance_List l = new frm_Asset_Maintenance_List();
            // Loading is wrapped in Run so a message box it opens is answered.
            Run(() => l.LoadsDatas("MVTM1/2570"));
            l.Show();
            foreach (string no in new[] { "ซ.1/2570", "ซ.2/2570" })
                Run(() => Ui.Click(l, "btn_Add_Click"), x =>
                {
                    Get<MaskedTextBox>(x, "mtb_Refer_Date").Text = "10/12/2569";
                    Get<TextBox>(x, "txt_Refer_No").Text = no;
                    Get<RichTextBox>(x, "rtb_Maint_Detail").Text = "แจ้งโดย somchai@example.com";
                    Get<TextBox>(x, "txt_Maint_Amount").Text = "100";
                    Ui.Call(x, "txt_Maint_Amount_Leave", null, EventArgs.Empty);
                    Get<ComboBox>(x, "cbb_Dep_Id").SelectedIndex = 0;
                    Ui.Click(x, "bt_Save_Click");
                    x.Close();
                });
            ListView lv = Get<ListView>(l, "listView1");
            Assert.Equal(2, lv.Items.Count);
            // Both repairs share a date and differ only in reference number and detail, so
            // deleting the second must leave exactly the first.
            lv.Items[1].Selected = true;
            Assert.Contains(Run(() => Ui.Click(l, "btn_Delete_Click")), s => s.Contains("ลบข้อมูลเรียบร้อยแล้วครับ"));
            Assert.Equal("ซ.1/2570|แจ้งโดย somchai@example.com", Scalar("select string_agg(trim(Refer_No)||'|'||trim(Maint_Detail), ',') from mis.Asset1_Maintenance where Asset_Id='MVTM1/2570'"));
            l.Close();
        }

        [Fact]
        public void Editing_the_last_of_two_repairs_of_one_day_changes_only_that_one()
        {
            Assets("MVTN");
            // Two repairs of one asset on the same day, told apart by reference number, detail and
            // amount.
            Db.Exec("insert into mis.Asset1_Maintenance (Asset_Id,Maint_Date,Maint_Detail,Maint_Amount,Maint_Actor,Refer_Date,Refer_No,Dep_id,Dep_Name,SubDep_Name,Asset_Amount,User_Id) values"
                + " ('MVTN1/2570','2569-12-10','ขาโต๊ะ',100,'นายก','2569-12-10','ซ.1/2570','01000','สำนักงานเลขานุการ',' ',100,'gf001'),"
                + " ('MVTN1/2570','2569-12-10','ลิ้นชัก',200,'นายข','2569-12-10','ซ.2/2570','01000','สำนักงานเลขานุการ',' ',200,'gf001')");
            frm_Asset_Maintenance_List l = new frm_Asset_Maintenance_List();
            Run(() => l.LoadsDatas("MVTN1/2570"));
            l.Show();
            ListView lv = Get<ListView>(l, "listView1");
            lv.Items[1].Selected = true;
            Run(() => Ui.Click(l, "btn_Edit_Click"), x =>
            {
                Get<RichTextBox>(x, "rtb_Maint_Detail").Text = "แก้ไขแล้ว";
                Ui.Click(x, "bt_Save_Click");
                x.Close();
            });
            // Exactly one of the two rows has the new detail and both rows remain.
            Assert.Equal("1|2", Scalar("select sum(case when trim(Maint_Detail)='แก้ไขแล้ว' then 1 else 0 end)||'|'||count(*) from mis.Asset1_Maintenance where Asset_Id='MVTN1/2570'"));
            l.Close();
        }

        [Fact]
        public void J11_disposal_marks_the_asset_and_it_drops_out_of_in_service_lists()
        {
            Assets("MVTD");
            frm_Find_Asset_Outof f = new frm_Find_Asset_Outof();
            f.Show();
            Find(f, "MVTD1");
            // No disposal date is typed, so today's date is expected in Outof_Date.
            Get<TextBox>(f, "txt_Outof_Amount").Text = "100";
            Get<TextBox>(f, "txt_Outof_Remark").Text = "ชำรุดซ่อมไม่ได้";
            var seen = Run(() => Ui.Click(f, "btn_Save_Click"));
            // Only the last message is checked, as the save's confirmation.
            Assert.Contains("บันทึกเรียบร้อยแล้วครับ", seen.Last());
            Assert.Equal(new wr_Lib1.ThaiFunction.ThaiDate().getSDate() + "|100|ชำรุดซ่อมไม่ได้|gf001",
                Scalar("select Outof_Date||'|'||Outof_Amount||'|'||Outof_Remark||'|'||Outof_User from mis.Asset1 where Asset_Id='MVTD1/2570'"));
            // In-service lists filter on Outof_Date=' ': the disposal search and the repair notice's asset search.
            Find(f, "MVTD", true);
            Assert.Equal(new[] { "MVTD2/2570" }, Get<ListView>(f, "listView1").Items.Cast<ListViewItem>().Select(x => x.Text));
            frm_Find_Asset_Using u = new frm_Find_Asset_Using();
            u.setFindType("0");
            u.setFindFix("1");
            Find(u, "MVTD", true);
            Assert.Equal(new[] { "MVTD2/2570" }, Get<ListView>(u, "listView1").Items.Cast<ListViewItem>().Select(x => x.Text));
            f.Close();
            u.Dispose();
        }

        [Fact]
        public void J12_repair_notice_gets_the_next_MA_number_and_fills_the_Word_form()
        {
            Assets("MVTE");
            File.Delete(Report + "VCMaintenance1_p.doc");
            DataRow run = new DB_MIS1().DataSetSelect("select * from mis.AssetRunNo2").Tables[0].Rows[0];
            // The expected number is Byear's third and fourth characters plus E plus MA1_No padded
            // to five digits.
            string expect = run["Byear"].ToString().Substring(2, 2) + "E" + Convert.ToInt32(run["MA1_No"]).ToString("00000");
            Form_Asset1_Maintenance1 m = new Form_Asset1_Maintenance1();
            // Windows opened while the form is shown are given to a callback that does nothing
            // with them.
            Run(() => m.Show(), x => { });
            string no = "";
            var seen = Run(() => Ui.Click(m, "btn_Add_Click"), x =>
            {
                if (x is frm_Find_Asset_Using) { Find(x, "MVTE", true); Ui.Click(x, "btn_Ok_Click"); return; }
                Get<MaskedTextBox>(x, "mtb_MA_Date").Text = "14/12/2569";
                Ui.Click(x, "btn_Add_Click");
                DataGridView g = Get<DataGridView>(x, "dataGridView1");
                // Only the first row gets a price; the second is expected to be saved as 0.00.
                g.Rows[0].Cells[2].Value = "500";
                g.Rows[0].Cells[3].Value = "ขาหัก";
                g.Rows[1].Cells[3].Value = "ลิ้นชักเสีย";
                Ui.Click(x, "bt_Save_Click");
                no = Get<TextBox>(x, "txt_MA_No").Text;
                x.Close();
            });
            Assert.Contains(seen, s => s.Contains("บันทึกเรียบร้อยแล้วครับ"));
            Assert.Equal(expect, no);
            Assert.Equal(Convert.ToInt32(run["MA1_No"]) + 1, Db.Scalar("select MA1_No from mis.AssetRunNo2"));
            Assert.Equal("2569-12-14|01000|สำนักงานเลขานุการ|ผู้อำนวยการสำนักงานอธิการบดี|ผู้ดูแลระบบ", Scalar("select MA_Date||'|'||Dep_Id||'|'||Dep_Name||'|'||Head_Name||'|'||Actor_Name from mis.Asset1_MA1_Head where MA_No='" + no + "'"));
            // Item numbers follow grid order, and the first price is stored as typed, 500.
            Assert.Equal("1|MVTE1/2570|500|ขาหัก,2|MVTE2/2570|0.00|ลิ้นชักเสีย", Scalar("select string_agg(Item_No||'|'||Asset_Id||'|'||Asset_Price||'|'||MA_Detail, ',' order by Item_No) from mis.Asset1_MA1_Item where MA_No='" + no + "'"));
            string doc = Doc("VCMaintenance1_p.doc");
            Assert.Contains("เลขที่ " + no, doc);
            // The Word table shows prices with two decimals, so the stored 500 appears as 500.00.
            Assert.Contains("|MVTE1/2570|500.00|ขาหัก", doc);
            Assert.Contains("|MVTE2/2570|0.00|ลิ้นชักเสีย", doc);
            m.Close();
        }

        [Fact]
        public void Searches_shorter_than_the_form_accepts_are_refused()
        {
            foreach (Form f in new Form[] { new frm_Find_Asset_Used(), new frm_Find_Asset_Maintenance(), new frm_Find_Asset_Outof(), new frm_Find_Asset_Using() })
            {
                // Two characters are below every find form's limit; each form must answer with
                // exactly one message that contains the digit 3.
                Get<TextBox>(f, "txt_Serach").Text = "MV";
                var seen = Run(() => Ui.Click(f, "btn_Serach_Click"));
                Assert.Contains("3", Assert.Single(seen));
                f.Dispose();
            }
            // The requisition print takes a cut-paid number of at least 8 characters and says nothing otherwise.
            File.Delete(Report + "VCAssetOut1_p.xls");
            frm_print_vc1 p = new frm_print_vc1();
            // Seven characters, one short of the minimum, so no message and no sheet are expected.
            Get<TextBox>(p, "txt_CutPaidNo").Text = "MVTFLOT";
            Assert.Empty(Run(() => Ui.Click(p, "btn_find_Click")));
            Assert.False(File.Exists(Report + "VCAssetOut1_p.xls"));
            p.Dispose();
        }

        [Fact]
        public void Dates_must_follow_registration_and_the_last_transfer()
        {
            Assets("MVTH");
            int no = Convert.ToInt32(Db.Scalar("select Req1_No from mis.AssetRunNo2"));
            // A requisition dated on or before the asset's registration writes nothing and uses no number.
            frm_Asset1_Using u = new frm_Asset1_Using();
            u.SetDatas(0);
            u.Show();
            Get<TextBox>(u, "txt_Actor_Name").Text = "นายเบิก";
            // The asset's registration day, which must be refused because the request date has to
            // be strictly later.
            Get<MaskedTextBox>(u, "mtb_Req_Date").Text = "15/10/2569";
            Get<ComboBox>(u, "cbb_Dep_Id").SelectedIndex = 1;
            Run(() => Ui.Click(u, "btn_Add_Click"), f => { Find(f, "MVTH1", true); Ui.Click(f, "btn_Ok_Click"); });
            var seen = Run(() => Ui.Click(u, "bt_Save_Click"));
            Assert.Contains("วันที่เบิกต้องมากกว่า วันที่ลงทะเบียนครุภัณฑ์", seen.Last());
            // The refused save leaves the counter unchanged and writes no requisition lines.
            Assert.Equal(no, Db.Scalar("select Req1_No from mis.AssetRunNo2"));
            Assert.Equal("0", Scalar("select count(*) from mis.Asset1_UsingSet where Asset_Id like 'MVTH%'"));
            u.Close();
            // A transfer dated before the last one is refused.
            Db.Exec("insert into mis.Asset1_Used (Asset_Id,Dep_Id,Dep_Name,Post_date,Post_Time,User_Id) values ('MVTH2/2570','02000','กองคลัง','2569-12-20','10:00','gf001')");
            frm_Asset_Used t = new frm_Asset_Used();
            t.SetDatas("MVTH2/2570", 0);
            Get<MaskedTextBox>(t, "mtb_Post_date").Text = "19/12/2569";
            Get<ComboBox>(t, "cbb_Dep_Id_New").SelectedIndex = 0;
            Get<TextBox>(t, "txt_SubDep_Name_New").Text = "ก";
            Get<TextBox>(t, "txt_Location_Name_New").Text = "ข";
            Get<TextBox>(t, "txt_Actor_Name_New").Text = "ค";
            // The refusal is the only message expected for the save.
            Assert.Contains("วันที่โอนย้าย ต้องมากกว่า วันที่โอนย้ายล่าสุด", Assert.Single(Run(() => Ui.Click(t, "bt_Save_Click"))));
            // Only the row inserted above exists, so nothing was written.
            Assert.Equal("1", Scalar("select count(*) from mis.Asset1_Used where Asset_Id='MVTH2/2570'"));
            t.Dispose();
        }

        [Fact]
        public void Cancelling_a_requisition_gives_the_assets_back_to_their_first_holder()
        {
            Assets("MVTI");
            frm_Asset1_Using_List list = new frm_Asset1_Using_List();
            list.Show();
            Run(() => Ui.Click(list, "btn_Add_Click"), f =>
            {
                if (f is frm_Find_Asset_Using) { Find(f, "MVTI", true); Ui.Click(f, "btn_Ok_Click"); return; }
                Get<TextBox>(f, "txt_Actor_Name").Text = "นายเบิก";
                Get<MaskedTextBox>(f, "mtb_Req_Date").Text = "01/12/2569";
                Get<ComboBox>(f, "cbb_Dep_Id").SelectedIndex = 1;
                Ui.Click(f, "btn_Add_Click");
                // The grid is not filled, so the saved lines keep the section and room they were
                // given when added.
                Ui.Click(f, "bt_Save_Click");
            });
            string req = Get<ListView>(list, "listView1").Items[0].Text;
            Get<ListView>(list, "listView1").Items[0].Selected = true;
            // Only the last message is checked, as the cancel confirmation.
            Assert.Contains("ยกเลิกเรียบร้อยแล้วครับ", Run(() => Ui.Click(list, "btn_Delete_Click")).Last());
            Assert.Equal("X", Scalar("select Chk from mis.Asset1_Using where Req_No='" + req + "'"));
            // Cancelling removes every custody row of both assets, including the ones for their
            // registration holders.
            Assert.Equal("0", Scalar("select count(*) from mis.Asset1_Used where Asset_Id like 'MVTI%'"));
            // Both assets return to department 01000 and their first holders.
            Assert.Equal("01000|นายเดิม 1,01000|นายเดิม 2", Scalar("select string_agg(Dep_Id||'|'||Actor_Name, ',' order by Asset_Id) from mis.Asset1 where Asset_Id like 'MVTI%'"));
            list.Close();
        }
    }
}
