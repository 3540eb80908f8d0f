/*
 * Drives the asset-registration windows end to end through reflection. Tests seed rows with Db,
 * open a form, set its private controls by field name and call its click handlers directly,
 * answering the modal windows those handlers open through Ui.Run or the local Run wrapper. Type
 * resets an asset type and its running-number counter so the ids the form assigns are predictable,
 * and Register opens a filled registration window. Results are checked by reading the database
 * back. Tests share rows and the static LogonDatas.cUserId, so they delete their own rows before
 * inserting and J44 puts the user back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MiriZa.Tests
{
    /// <summary>J4 register assets (frm_reg_asset1 with its find dialogs), J5 show/edit (frm_reg_asset2),
    /// J42-J44 asset, durable material and material types; rows and types of this class start "RG".</summary>
    public class RegisterTests
    {
        /// <summary>
        /// Read once when the class is first used. Its value is the year suffix after "/" in every
        /// expected asset id.
        /// </summary>
        static readonly string BYear = new ProjectPublicDatas().getBudgetYear();

        /// <summary>
        /// Reorders arguments for Ui.Answer. The returned list holds only message-box texts, and
        /// each one is answered with reply. Other windows go to answer, or are closed when answer
        /// is null.
        /// </summary>
        static List<string> Run(Action action, Func<string, DialogResult> reply, Action<Form> answer = null)
        {
            return Ui.Answer(action, answer, reply);
        }

        /// <summary>
        /// Any message box containing พิมพ์ (print) is answered No and all others Yes, so
        /// confirmations go ahead while print prompts are declined.
        /// </summary>
        static DialogResult Yes(string text) { return text.Contains("พิมพ์") ? DialogResult.No : DialogResult.Yes; }

        /// <summary>
        /// Makes the type's numbering start from a known counter: cls is the class and no1 the last
        /// number used, with the other counters zero. The like 'id%' deletes also catch suffixed
        /// asset ids such as id + ".02/" + year. Assets and their detail rows are removed before
        /// the type rows.
        /// </summary>
        static void Type(string id, string cls, int no1)
        {
            Db.Exec("delete from mis.Asset1_AddDetail where Asset_Id like '" + id + "%'");
            Db.Exec("delete from mis.Asset1 where Asset_Id like '" + id + "%'");
            Db.Exec("delete from mis.AssetType where ASType_Id='" + id + "'");
            Db.Exec("delete from mis.AssetRunNo where ASType_Id='" + id + "'");
            Db.Exec("insert into mis.AssetType values ('" + id + "','ประเภท " + id + "')");
            Db.Exec("insert into mis.AssetRunNo values ('2567','" + cls + "','" + id + "'," + no1 + ",0,0,0)");
        }

        // The registration window as frm_main's equipment item opens it, filled except the type.
        static frm_reg_asset1 Register(string kind)
        {
            // Set before the form is constructed, since the form's saves record this user id.
            LogonDatas.cUserId = "gf001";
            frm_reg_asset1 f = new frm_reg_asset1();
            f.setDatas("ลงทะเบียนสินทรัพย์", kind, "");
            f.Show();
            var t = new Dictionary<string, string> { ["txt_regist_date"] = "01/12/2569", ["txt_refer_date"] = "28/11/2569",
                ["txt_refer_no"] = "RG-INV", ["txt_subdep_name"] = "งานพัสดุ", ["txt_actor_name"] = "สมชาย ใจดี",
                ["txt_location_name"] = "ห้อง 401", ["txt_guarantee_detail"] = "1 ปี", ["txt_guarantee_end_date"] = "01/12/2570",
                ["txt_asset_name"] = "เก้าอี้", ["txt_asset_detail"] = "ไม้สัก", ["txt_asset_lot"] = "25691201", ["txt_price"] = "1500.00", ["txt_supp_id"] = "0105500000001", ["txt_supp_name"] = "ร้านตัวอย่างพาณิชย์" };
            // The fields are the form's private controls, read through Ui.Get by reflection, so
            // each key must match a field name exactly.
            foreach (var kv in t) Ui.Get<TextBox>(f, kv.Key).Text = kv.Value;
            // Index 0 gives each required combo some value; the type combo is left for the test to
            // choose.
            foreach (string c in new[] { "cbb_unit", "cbb_budget_id", "cbb_fund_id", "cbb_dep_id" })
                Ui.Get<ComboBox>(f, c).SelectedIndex = 0;
            return f;
        }

        static void Pick(ComboBox cb, string start)
        {
            // FindIndex yields -1 when nothing starts with start, and SelectedIndex -1 clears the
            // selection instead of throwing. A missing item then shows up later as an empty field.
            cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith(start));
        }

        [Fact]
        public void J4_registers_a_purchase_line_as_two_numbered_assets_with_serials()
        {
            Type("7110-RG1-0001", "04.00", 0);
            // Several statements go in one Exec call; head, item and activity rows are cleared so
            // that the inserts below cannot hit duplicates.
            Db.Exec("delete from mis.gf_buy_head where CutPaid_No='RGAS0001'; delete from mis.gf_buy_item where CutPaid_No='RGAS0001'; delete from mis.Activity where act_id='1RG001'");
            Db.Exec("insert into mis.gf_buy_head values ('RGAS0001','01000','1RG001','310001',7,' ')");
            Db.Exec("insert into mis.gf_buy_item values ('RGAS0001',1,'เก้าอี้สำนักงาน',2,1000,'01','0105500000001','01000')");
            Db.Exec("insert into mis.Activity values ('1RG001','กิจกรรม RG','01000','1000')");
            // Ui.Run closes message boxes itself and hands only the finder dialog to the lambda.
            // That dialog's chosen purchase line fills the form.
            frm_reg_asset1 f = Register("1");
            Ui.Run(() => Ui.Click(f, "load_buy_Click"), d =>
            {
                ListView lv = Ui.Get<ListView>(d, "lv_result");
                lv.Items.Cast<ListViewItem>().First(i => i.Text == "RGAS0001").Selected = true;
                Ui.Click(d, "btn_submit_Click");
            });
            // The type finder fixes the asset type, and so the counter that the later generated
            // ids continue.
            Ui.Run(() => Ui.Click(f, "button1_Click"), d =>
            {
                Ui.Get<TextBox>(d, "txt_find").Text = "7110-RG1";
                Ui.Click(d, "btn_find_Click");
                Ui.Get<ListView>(d, "lv_result").Items[0].Selected = true;
                Ui.Click(d, "lv_result_DoubleClick");
            });
            Ui.Get<TextBox>(f, "txt_Remark").Text = "ชุดห้องประชุม";
            // The running dialog shows one grid row per unit of quantity. Cell 1 takes the serial
            // and cell 3 a remark, and both end up appended to that asset's detail.
            Ui.Run(() => Ui.Click(f, "bt_SetRunning_Click"), d =>
            {
                DataGridView g = Ui.Get<DataGridView>(d, "dataGridView1");
                g.Rows[0].Cells[1].Value = "SN-RG1";
                g.Rows[1].Cells[1].Value = "SN-RG2";
                g.Rows[1].Cells[3].Value = "ชำรุดขา";
                Ui.Click(d, "btn_Ok_Click");
            });
            Ui.Click(f, "btn_gen_id_Click");
            // Counter 0 and quantity 2 give numbers .01 to .02, so the stop id ends in .02.
            Assert.Equal("7110-RG1-0001.02/" + BYear, Ui.Get<TextBox>(f, "txt_stop_id").Text);
            var seen = Run(() => Ui.Click(f, "btn_save_Click"), Yes);
            Assert.Contains(seen, s => s.Contains("เพิ่มรายการเรียบร้อยแล้วครับ"));
            string a = "7110-RG1-0001.01/" + BYear, b = "7110-RG1-0001.02/" + BYear;
            // Name and lot number come from the purchase line and its CutPaid_No, not from the
            // typed name and lot. The detail is the typed text plus " S/N : " and the serial.
            Assert.Equal("RGAS0001|เก้าอี้สำนักงาน|1070|1000|04.00|ไม้สัก S/N : SN-RG1", Db.Scalar("select Asset_Lot_No||'|'||Asset_Name||'|'||"
                + "Asset_Price||'|'||Fund_Id||'|'||ASClass_Id||'|'||Asset_Detail from mis.Asset1 where Asset_Id='" + a + "'"));
            Assert.EndsWith("S/N : SN-RG2 หมายเหตุ : ชำรุดขา", (string)Db.Scalar("select Asset_Detail from mis.Asset1 where Asset_Id='" + b + "'"));
            // No1 is compared with an int and counts with a long, matching what the scalar returns
            // for each column.
            Assert.Equal(2, Db.Scalar("select No1 from mis.AssetRunNo where ASType_Id='7110-RG1-0001'"));
            Assert.Equal(2L, Db.Scalar("select count(*) from mis.Asset1_AddDetail where Asset_Id in ('" + a + "','" + b + "') and Asset_Remark='ชุดห้องประชุม'"));
        }

        [Fact]
        public void Asset_ids_continue_the_running_number_of_their_type()
        {
            Type("5410-RG2-0001", "01.00", 7);
            Db.Exec("delete from mis.gf_buy_Asset1 where CutPaid_No='RGAS0002'; delete from mis.gf_buy_Asset2 where CutPaid_No='RGAS0002'");
            // The final values are the type id, the purchase number, the user and the old id that
            // the saved assets must carry.
            Db.Exec("insert into mis.gf_buy_Asset1 values ('RGAS0002',1,'อาคารเรียน','ชื่ออาคาร: RG',300000,3,'หลัง','2569-12-01','1','1','1000','01000',"
                + "'สำนักงานเลขานุการ','อาคาร','แปลง 2','สมชาย','0105500000001','ร้านตัวอย่างพาณิชย์','2574-12-01','5 ปี','2569-11-30','RG-2','"
                + BYear + "','01.00','5410-RG2-0001','RGAS0002','gf001',' ','OLD-RG2')");
            // Three pieces: each row's fourth value is a serial and its fifth a remark. Only the
            // third piece has a remark, so its saved detail gets both suffixes.
            Db.Exec("insert into mis.gf_buy_Asset2 values ('RGAS0002',1,1,'A1~หลังที่ 1','',' '),('RGAS0002',1,2,'A2','',' '),('RGAS0002',1,3,'A3','มุมตึก',' ')");
            LogonDatas.cUserId = "gf001";
            frm_reg_asset1 f = new frm_reg_asset1();
            f.setDatas("ลงทะเบียนสินทรัพย์ (สิ่งก่อสร้าง)", "2", "");
            f.Show();
            Ui.Run(() => Ui.Click(f, "load_oth_Click"), d =>
            {
                ListBox lb = Ui.Get<ListBox>(d, "lv_result");
                lb.SelectedIndex = lb.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith("RGAS0002"));
                Ui.Click(d, "lv_result_DoubleClick");
            });
            Ui.Click(f, "btn_gen_id_Click");
            // The counter starts at 7 and the quantity is 3, so the ids run from .08 to .10, and
            // No1 must end at 10.
            Assert.Equal("5410-RG2-0001.08/" + BYear, Ui.Get<TextBox>(f, "txt_start_id").Text);
            Assert.Equal("5410-RG2-0001.10/" + BYear, Ui.Get<TextBox>(f, "txt_stop_id").Text);
            Run(() => Ui.Click(f, "btn_save_Click"), Yes);
            Assert.Equal("ชื่ออาคาร: RG S/N : A3 หมายเหตุ : มุมตึก|OLD-RG2|25|2574-12-01", Db.Scalar("select Asset_Detail||'|'||Old_Id||'|'||Max_Age||'|'||"
                + "Guarantee_End_Date from mis.Asset1 where Asset_Id='5410-RG2-0001.10/" + BYear + "'"));
            Assert.Equal(3L, Db.Scalar("select count(*) from mis.Asset1 where Asset_Lot_No='RGAS0002'"));
            Assert.Equal(10, Db.Scalar("select No1 from mis.AssetRunNo where ASType_Id='5410-RG2-0001'"));
            // Registering the purchase row also updates its chk flag to "R".
            Assert.Equal("R", Db.Scalar("select chk from mis.gf_buy_Asset1 where CutPaid_No='RGAS0002'"));
        }

        [Fact]
        public void An_empty_required_field_is_refused_and_nothing_is_saved()
        {
            Type("0000-RG3-0001", "90.00", 0);
            frm_reg_asset1 f = Register("3");
            Pick(Ui.Get<ComboBox>(f, "cbb_astype_id"), "0000-RG3-0001");
            // The only blank required field is location, so the refusal must be caused by it.
            Ui.Get<TextBox>(f, "txt_location_name").Text = "";
            // Single() requires exactly one message box per handler: the refusal, with no later
            // confirmation or success message.
            Assert.Contains("กรอกข้อมูลไม่ครบครับ", Run(() => Ui.Click(f, "btn_gen_id_Click"), Yes).Single());
            Assert.Contains("กรอกข้อมูลไม่ครบครับ", Run(() => Ui.Click(f, "btn_save_Click"), Yes).Single());
            // Checking the database after both clicks shows that neither handler wrote a row.
            Assert.Equal(0L, Db.Scalar("select count(*) from mis.Asset1 where Asset_Id like '0000-RG3-0001%'"));
            f.Dispose();
        }

        [Fact]
        public void Land_find_dialog_lists_land_types_and_purchases_of_another_year_come_from_its_database()
        {
            Type("0000-RG4-0001", "90.00", 0);
            frm_find_asset_class c = new frm_find_asset_class();
            c.setSelect("0");
            c.setLockType("3");
            c.Show();
            Ui.Get<TextBox>(c, "txt_find").Text = "0000-RG4";
            Ui.Click(c, "btn_find_Click");
            Assert.Equal("0000-RG4-0001", Ui.Get<ListView>(c, "lv_result").Items.Cast<ListViewItem>().Single().Text.Trim());
            c.Dispose();
            // The second argument selects database mis66 instead of the default mis1, so this
            // purchase exists only there.
            Db.Exec("delete from mis.gf_buy_head where CutPaid_No='RGAS0066'; delete from mis.gf_buy_item where CutPaid_No='RGAS0066'", "mis66");
            Db.Exec("insert into mis.gf_buy_head values ('RGAS0066','02000','2RG066','320001',0,' ')", "mis66");
            Db.Exec("insert into mis.gf_buy_item values ('RGAS0066',1,'อาคารเก็บของ',1,500000,'03','0105500000002','02000')", "mis66");
            frm_find_buy1 b = new frm_find_buy1();
            // The year passed here decides which database the dialog reads.
            b.SetDatas(1, "2566", " '32' ");
            b.Show();
            var lines = Ui.Get<ListView>(b, "lv_result").Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
            Assert.Contains("RGAS0066", lines);
            // RGAS0001 lives in mis1, seeded by J4, so its absence shows the dialog read only the
            // other database.
            Assert.DoesNotContain("RGAS0001", lines);
            b.Dispose();
        }

        [Fact]
        public void J5_finds_a_registered_asset_and_saves_its_changes()
        {
            Type("7110-RG5-0001", "04.00", 1);
            // The id is fixed in full because this asset is inserted directly rather than numbered
            // by the form.
            string id = "7110-RG5-0001.01/2569";
            Db.Exec("insert into mis.Asset1 (Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit,Regist_Date,Max_Age,DRate,Used_Status,"
                + "Budget_Id,Budget_Type_Id,Fund_Id,Dep_Id,Dep_Name,SubDep_Name,Location_Name,Actor_Name,Supp_Id,Supp_Name,Guarantee_End_Date,"
                + "Guarantee_Detail,Refer_Date,Refer_No,Regist_Year,ASClass_Id,ASType_Id,Asset_Lot_No,Old_Id,Regist_User,Edit_User,Asset_inType) values ('"
                + id + "','ตู้ RG','เหล็ก',4000,1,'ชุด','2569-01-05',5,20,'1','1','1','1000','01000','สำนักงานเลขานุการ','พัสดุ','ห้อง 1',"
                + "'สมศรี','0105500000001','ร้านตัวอย่างพาณิชย์','2570-01-05','1 ปี','2569-01-02','RG-5','2569','04.00','7110-RG5-0001','25690105',' ','gf001',' ','1')");
            LogonDatas.cUserId = "gf001";
            frm_reg_asset2 f = new frm_reg_asset2();
            f.Show();
            // The search text only needs to match part of the asset id.
            Ui.Get<TextBox>(f, "txt_find_asset").Text = "RG5";
            Ui.Run(() => Ui.Click(f, "btn_find_asset_Click"), d =>
            {
                Ui.Get<ListView>(d, "lv_result").Items[0].Selected = true;
                Ui.Click(d, "btn_submit_Click");
            });
            Assert.Equal("ตู้ RG", Ui.Get<TextBox>(f, "txt_asset_name").Text.Trim());
            Ui.Get<TextBox>(f, "txt_location_name").Text = "ห้อง 9";
            // The stored status is the selected index plus one: index 2 is saved as 3.
            Ui.Get<ComboBox>(f, "cbb_used_status").SelectedIndex = 2;
            Ui.Get<TextBox>(f, "txt_Remark").Text = "ย้ายห้อง";
            // The date is typed as day/month/year and must be stored year-first, which the
            // assertion below checks.
            Ui.Get<TextBox>(f, "txt_refer_date").Text = "10/01/2569";
            var seen = Run(() => Ui.Click(f, "btn_save_Click"), Yes);
            Assert.Contains(seen, s => s.Contains("แก้ไขรายการเรียบร้อยแล้วครับ"));
            // Guarantee_End_Date was not touched, so it must keep the inserted value through the
            // edit.
            Assert.Equal("ห้อง 9|3|2570-01-05|2569-01-10", Db.Scalar("select Location_Name||'|'||Used_Status||'|'||Guarantee_End_Date||'|'||Refer_Date from mis.Asset1 where Asset_Id='" + id + "'"));
            Assert.Equal("ย้ายห้อง", Db.Scalar("select Asset_Remark from mis.Asset1_AddDetail where Asset_Id='" + id + "'"));
            f.Dispose();
        }

        // Adds a type through the list's add dialog (class 04.00), then edits its name and deletes it.
        static void TypeList(Form list, string id, string counter)
        {
            // Both type and counter rows are cleared so the add dialog can create the id afresh.
            Db.Exec("delete from mis.AssetType where ASType_Id='" + id + "'; delete from mis.AssetRunNo where ASType_Id='" + id + "'");
            list.Show();
            Run(() => Ui.Click(list, "btn_Add_Click"), Yes, d =>
            {
                Pick(Ui.Get<ComboBox>(d, "cbb_AssetClass"), "04.00");
                Ui.Get<TextBox>(d, "txt_AssetType_Id").Text = id;
                Ui.Get<TextBox>(d, "txt_AssetType_Name").Text = "ตู้เอกสาร";
                // counter names the text box the list's add dialog has, txt_No1 or txt_No2. The
                // assertion below reads the matching No1 or No2 column.
                Ui.Get<TextBox>(d, counter).Text = "5";
                Ui.Click(d, "bt_Save_Click");
            });
            Assert.Equal("ตู้เอกสาร|2567|04.00|5", Db.Scalar("select ASType_Name||'|'||BYear||'|'||ASClass_Id||'|'||"
                + (counter == "txt_No1" ? "No1" : "No2") + " from mis.AssetType t join mis.AssetRunNo r using (ASType_Id) where ASType_Id='" + id + "'"));
            // The search narrows the grid so that row 0 is the type just added.
            Ui.Get<TextBox>(list, "txt_Serach").Text = id;
            Ui.Click(list, "btn_Serach_Click");
            DataGridView g = Ui.Get<DataGridView>(list, "dataGridView1");
            g.Rows[0].Selected = true;
            Run(() => Ui.Click(list, "btn_Edit_Click"), Yes, d =>
            {
                Ui.Get<TextBox>(d, "txt_AssetType_Name").Text = "ตู้เหล็ก";
                Ui.Click(d, "bt_Save_Click");
            });
            Assert.Equal("ตู้เหล็ก", Db.Scalar("select ASType_Name from mis.AssetType where ASType_Id='" + id + "'"));
            // Selected again before the delete, as the delete works on the grid's selected row.
            g.Rows[0].Selected = true;
            Assert.Contains(Run(() => Ui.Click(list, "btn_Delete_Click"), Yes), s => s.Contains("ทำการลบข้อมูลเรียบร้อยแล้ว"));
            // The sum of the two counts is zero only if both the type row and its run-number row
            // are gone.
            Assert.Equal(0L, Db.Scalar("select (select count(*) from mis.AssetType where ASType_Id='" + id + "')+(select count(*) from mis.AssetRunNo where ASType_Id='" + id + "')"));
            list.Dispose();
        }

        [Fact]
        public void J42_asset_types_are_added_edited_and_deleted() { TypeList(new Form_AssetType_List(), "7110-RG6-0001", "txt_No1"); }

        [Fact]
        public void J43_durable_material_types_are_added_edited_and_deleted() { TypeList(new Form_AssetTypeL_List(), "7120-RG7-0001", "txt_No2"); }

        [Fact]
        public void Deleting_one_class_row_keeps_the_type_name_that_another_class_uses()
        {
            const string id = "7130-RG8-0001";
            // One test covers both list windows, since the same shared-type rule applies to each.
            foreach (Form list in new Form[] { new Form_AssetType_List(), new Form_AssetTypeL_List() })
            {
                Db.Exec("delete from mis.AssetType where ASType_Id='" + id + "'; delete from mis.AssetRunNo where ASType_Id='" + id + "';"
                    + " insert into mis.AssetType values ('" + id + "','ตู้ RG8'); insert into mis.AssetRunNo values ('2567','01.00','" + id + "',1,1,0,0),('2567','04.00','" + id + "',1,1,0,0)");
                list.Show();
                Ui.Get<TextBox>(list, "txt_Serach").Text = id;
                Ui.Click(list, "btn_Serach_Click");
                DataGridView g = Ui.Get<DataGridView>(list, "dataGridView1");
                // Clearing first leaves the 01.00 row as the only selection, so exactly one class
                // row is deleted.
                g.ClearSelection();
                g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString().StartsWith("01.00")).Selected = true;
                Assert.Contains(Run(() => Ui.Click(list, "btn_Delete_Click"), Yes), s => s.Contains("ทำการลบข้อมูลเรียบร้อยแล้ว"));
                // The join still returning the name with class 04.00 shows the type name survived
                // the other class's deletion.
                Assert.Equal("ตู้ RG8|04.00", Db.Scalar("select ASType_Name||'|'||ASClass_Id from mis.AssetType t join mis.AssetRunNo r using (ASType_Id) where ASType_Id='" + id + "'"));
                list.Dispose();
            }
        }

        [Fact]
        public void J44_material_types_are_added_edited_and_deleted()
        {
            Db.Exec("delete from mis.Meterial where PGType_Id='RG001'");
            // A different user is set for this window. It is put back to gf001 at the end because
            // later tests read the same static field.
            LogonDatas.cUserId = "gf117";
            frm_meterial_type f = new frm_meterial_type();
            f.Show();
            Run(() => Ui.Click(f, "btn_add_Click"), Yes, d =>
            {
                Ui.Get<TextBox>(d, "txt_pgtype_id").Text = "RG001";
                Ui.Get<TextBox>(d, "txt_pgtype_name").Text = "หมึกพิมพ์";
                Pick(Ui.Get<ComboBox>(d, "cbb_pgi_id"), "213002");
                Ui.Click(d, "btn_ok_Click");
            });
            Assert.Equal("หมึกพิมพ์|213002", Db.Scalar("select PGType_Name||'|'||PGI_ID from mis.Meterial where PGType_Id='RG001'"));
            ListView lv = Ui.Get<ListView>(f, "listView1");
            // Found by trimmed text instead of by position, so other material types in the list do
            // not matter.
            lv.Items.Cast<ListViewItem>().First(i => i.Text.Trim() == "RG001").Selected = true;
            Run(() => Ui.Click(f, "btn_edit_Click"), Yes, d =>
            {
                Ui.Get<TextBox>(d, "txt_pgtype_name").Text = "หมึกพิมพ์สี";
                Pick(Ui.Get<ComboBox>(d, "cbb_pgi_id"), "213001");
                Ui.Click(d, "btn_ok_Click");
            });
            Assert.Equal("หมึกพิมพ์สี|213001", Db.Scalar("select PGType_Name||'|'||PGI_ID from mis.Meterial where PGType_Id='RG001'"));
            lv.Items.Cast<ListViewItem>().First(i => i.Text.Trim() == "RG001").Selected = true;
            Assert.Contains(Run(() => Ui.Click(f, "btn_delete_Click"), Yes), s => s.Contains("ลบเรียบร้อยแล้ว"));
            Assert.Equal(0L, Db.Scalar("select count(*) from mis.Meterial where PGType_Id='RG001'"));
            // Restored only when every assertion passes; a failing step leaves gf117 set.
            LogonDatas.cUserId = "gf001";
            f.Dispose();
        }
    }
}
