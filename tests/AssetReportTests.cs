/*
 * Drives the asset report forms end to end. Each test seeds rows with ids starting ART into four
 * mis tables, sets the form's controls, calls a button handler by name, then opens the Excel or
 * Word file the handler wrote in the report folder and checks cells. The constructor and Dispose
 * run the same delete, and xUnit makes a new instance per test, so each test starts and ends
 * without the ART rows. Run deletes the output file first, so a File.Exists check can show that a
 * refused or empty report wrote nothing. Warnings are looked for in the texts Ui.Run returns.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using XWPFDocument = NPOI.XWPF.UserModel.XWPFDocument;
using XWPFTable = NPOI.XWPF.UserModel.XWPFTable;
using Xunit;

namespace MiriZa.Tests
{
    /// <summary>J13-J20: the asset reports (สินทรัพย์ > รายงาน) writing their Excel/Word files from the data.
    /// Rows of year 2501 (ids ART...) in two departments and two asset types; 2500 matches nothing.</summary>
    public class AssetReportTests : IDisposable
    {
        /// <summary>
        /// Deletes by id prefix only, so other rows stay. The 'ART-%' pattern also covers the ART-F
        /// requisitions that the footer test inserts.
        /// </summary>
        const string Clean = "delete from mis.Asset1 where Asset_Id like 'ART%'; delete from mis.Asset1_Using where Req_No like 'ART-%';"
            + " delete from mis.Asset1_UsingSet where Req_No like 'ART-%'; delete from mis.Asset1_Maintenance where Refer_No like 'ART-%';";

        /// <summary>
        /// Every expected figure below comes from these rows; for example, ART01 gives 1500.50 × 2
        /// = 3001. ART04 and ART05 carry an Outof_Date, ART-U03 has Chk 'x', and ART03 has
        /// Budget_Id 'บ'. The tests show which reports keep or drop these rows.
        /// </summary>
        public AssetReportTests()
        {
            Db.Exec(Clean + @"
insert into mis.Asset1 (Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit,Regist_Date,Max_Age,Budget_Id,Dep_Id,Dep_Name,SubDep_Name,Location_Name,Actor_Name,Supp_Id,Supp_Name,Regist_Year,ASClass_Id,ASType_Id,Asset_inType,Outof_Date,Outof_Amount,Outof_Remark) values
('ART01/2501','โต๊ะทำงาน ART','ไม้สัก',1500.50,2,'ตัว','2501-03-15',5,'1','01000','สำนักงานเลขานุการ','งานสารบรรณ','ห้อง 101','นายเอ','0105500000001','ร้านตัวอย่างพาณิชย์','2501','04.00','7110-001-0001','1',' ',0,' '),
('ART02/2501','โต๊ะประชุม ART','เหล็ก',2000,1,'ตัว','2501-06-01',5,'2','02000','กองคลัง','งานบัญชี','ห้อง 202','นายบี','0105500000002','บริษัท ตัวอย่าง จำกัด','2501','04.00','7110-001-0001','3',' ',0,' '),
('ART03/2501','ตู้เอกสาร ART','สี่ลิ้นชัก',300,3,'ใบ','2501-07-20',5,'บ','02000','กองคลัง','งานพัสดุ','ห้อง 203','นายซี','0105500000002','บริษัท ตัวอย่าง จำกัด','2501','04.00','5410-001-0001','6',' ',0,' '),
('ART04/2501','เก้าอี้ ART','บุนวม',800,1,'ตัว','2501-01-10',5,'1','01000','สำนักงานเลขานุการ','งานสารบรรณ','ห้อง 101','นายเอ','0105500000001','ร้านตัวอย่างพาณิชย์','2501','04.00','7110-001-0001','1','2501-08-10',1,'ชำรุด'),
('ART05/2501','พัดลม ART','ตั้งพื้น',650,2,'ตัว','2501-02-11',5,'2','02000','กองคลัง','งานบัญชี','ห้อง 202','นายบี','0105500000002','บริษัท ตัวอย่าง จำกัด','2501','04.00','7110-001-0001','1','2501-09-05',2,'สูญหาย');
insert into mis.Asset1_Using (Req_No,Req_Date,Dep_Id,Dep_Name,Actor_Name,Chk) values
('ART-U01','2501-04-01','01000','สำนักงานเลขานุการ','นายเอ',' '),('ART-U02','2501-05-02','02000','กองคลัง','นายบี',' '),
('ART-U03','2501-04-15','02000','กองคลัง','นายลบ','x');
insert into mis.Asset1_UsingSet (Req_No,Asset_Id,SubDep_Name,Location_Name) values ('ART-U01','ART01/2501','งานสารบรรณ','ห้อง 101'),('ART-U02','ART02/2501','งานบัญชี','ห้อง 202');
insert into mis.Asset1_Maintenance (Asset_Id,Maint_Date,Maint_Detail,Maint_Amount,Maint_Actor,Refer_Date,Refer_No,Dep_id,Dep_Name,SubDep_Name,Asset_Amount,User_Id) values
('ART01/2501','2501-05-09','เปลี่ยนขาโต๊ะ',450,'ช่างเอ','2501-05-10','ART-M01','01000','สำนักงานเลขานุการ','งานสารบรรณ',1500.50,'gf001'),
('ART02/2501','2501-06-19','พ่นสีใหม่',1200,'ช่างบี','2501-06-20','ART-M02','02000','กองคลัง','งานบัญชี',2000,'gf001');");
        }

        public void Dispose()
        {
            Db.Exec(Clean);
        }

        /// <summary>
        /// Joins the report folder from ProjectPublicDatas with the file name. Both outputs and the
        /// MO_Using.xls template are found there.
        /// </summary>
        static string Path(string file)
        {
            return new ProjectPublicDatas().getPathReport() + file;
        }

        static ISheet Sheet(string file)
        {
            // Reads the bytes first, so no file handle stays open when the next Run deletes the
            // file. WorkbookFactory opens both the .xls and the .xlsx outputs, and only the first
            // sheet is checked.
            return WorkbookFactory.Create(new MemoryStream(File.ReadAllBytes(Path(file)))).GetSheetAt(0);
        }

        /// <summary>The cell's text ("" when empty); numbers in invariant form.</summary>
        static string Cell(ISheet s, int row, int col)
        {
            // Row and column are 1-based like the sheet's own numbering and are shifted to NPOI's
            // 0-based indexes. A missing row or cell reads as "", which is how the tests check
            // that a list has ended.
            ICell c = s.GetRow(row - 1)?.GetCell(col - 1);
            if (c == null) return "";
            // The invariant form makes 1500.50 read as "1500.5" whatever the machine's culture is.
            return c.CellType == CellType.Numeric ? c.NumericCellValue.ToString(CultureInfo.InvariantCulture) : c.StringCellValue;
        }

        /// <summary>Rows from..from+count-1, columns c1..c2 joined by '|', sorted (the requisition query has no order).</summary>
        static string[] Rows(ISheet s, int from, int count, int c1, int c2)
        {
            // Each row becomes one string such as "01/04/2501|ART-U01|...". The ordinal sort makes
            // the result independent of the order in which the report wrote its rows.
            return Enumerable.Range(from, count).Select(r => string.Join("|", Enumerable.Range(c1, c2 - c1 + 1).Select(c => Cell(s, r, c)))).OrderBy(x => x, StringComparer.Ordinal).ToArray();
        }

        static System.Collections.Generic.List<string> Run(Form f, string handler, string file)
        {
            // Deleting first means a later File.Exists or Sheet call sees only what this click
            // wrote.
            File.Delete(Path(file));
            // The handler runs by name through Ui.Click inside Ui.Run, and tests search the texts
            // it returns for warnings.
            return Ui.Run(() => Ui.Click(f, handler));
        }

        static void Check(Form f, string list, params string[] starts)
        {
            CheckedListBox clb = Ui.Get<CheckedListBox>(f, list);
            // Ticks each item whose text starts with any of the prefixes and leaves the others as
            // they are. Callers add a trailing comma to a code so that it cannot also match a
            // longer code beginning with it.
            for (int i = 0; i < clb.Items.Count; i++)
                if (starts.Any(x => clb.Items[i].ToString().StartsWith(x))) clb.SetItemChecked(i, true);
        }

        /// <summary>Chooses "from a date range" on the 003 report forms and fills the two masked boxes.</summary>
        static void Dates(Form f, string start, string stop)
        {
            // Sets the radio before the two boxes and passes an empty text through as it is. The
            // date test uses this to try one-date and no-date input.
            Ui.Get<RadioButton>(f, "rb_Date").Checked = true;
            Ui.Get<MaskedTextBox>(f, "mtb_Date_Start").Text = start;
            Ui.Get<MaskedTextBox>(f, "mtb_Date_Stop").Text = stop;
        }

        [Fact]
        public void J13_asset_register_lists_assets_in_service_of_the_year_with_total()
        {
            frm_Report_Asset1 f = new frm_Report_Asset1();
            f.Show();
            Ui.Get<CheckBox>(f, "chk_Dep_All").Checked = true;
            Ui.Get<CheckBox>(f, "chk_Budget_All").Checked = true;
            Ui.Get<TextBox>(f, "txt_Year").Text = "2501";
            Run(f, "btn_report_Click", "p_report3_p.xlsx");
            ISheet s = Sheet("p_report3_p.xlsx");
            // ART04 and ART05 have an Outof_Date and are absent. The three left appear in id order
            // from row 3.
            Assert.Equal(new[] { "ART01/2501", "ART02/2501", "ART03/2501" }, new[] { Cell(s, 3, 2), Cell(s, 4, 2), Cell(s, 5, 2) });
            Assert.Equal("15/03/2501", Cell(s, 3, 7));
            Assert.Equal("กองคลัง", Cell(s, 4, 8));
            // The budget column joins Budget_Id with a name, here for ART03's 'บ'.
            Assert.Equal("บ,เงินบริจาค", Cell(s, 5, 9));
            Assert.Equal("ยอดรวม ", Cell(s, 6, 4));
            // The total adds Asset_Price without Asset_Num: 1500.5 + 2000 + 300 = 3800.5.
            Assert.Equal("3800.5", Cell(s, 6, 5));
            // Year 2500 matches no seeded row, so the handler returns the no-data text and writes
            // no file.
            Ui.Get<TextBox>(f, "txt_Year").Text = "2500";
            Assert.Contains("ไม่มีข้อมูลครับ", string.Join("", Run(f, "btn_report_Click", "p_report3_p.xlsx")));
            Assert.False(File.Exists(Path("p_report3_p.xlsx")));
            f.Dispose();
        }

        [Fact]
        public void J14_requisition_report_lists_the_date_range_without_cancelled()
        {
            frm_Asset1_Using_Report f = new frm_Asset1_Using_Report();
            f.Show();
            // ART-U03 on 15/04 lies inside the range but has Chk 'x', so only U01 and U02 appear.
            Dates(f, "01/04/2501", "30/06/2501");
            Run(f, "btn_Print_Click", "MO_Using_p.xls");
            ISheet s = Sheet("MO_Using_p.xls");
            // The header has two spaces after each label.
            Assert.Equal("ประจำวันที่  01/04/2501 ถึงวันที่  30/06/2501", Cell(s, 2, 1));
            // Column 1 numbers the rows 1 and 2 in writing order. The other columns are compared
            // sorted because the query sets no order.
            Assert.Equal(new[] { "1", "2" }, new[] { Cell(s, 4, 1), Cell(s, 5, 1) });
            Assert.Equal(new[] { "01/04/2501|ART-U01|สำนักงานเลขานุการ|นายเอ", "02/05/2501|ART-U02|กองคลัง|นายบี" }, Rows(s, 4, 2, 2, 5));
            // An empty row 6 shows that the list stops after two rows.
            Assert.Equal("", Cell(s, 6, 3));
            f.Dispose();
        }

        [Fact]
        public void J15_maintenance_report_lists_the_date_range()
        {
            frm_Asset_Maintenance_Report f = new frm_Asset_Maintenance_Report();
            f.Show();
            // The date shown is Refer_Date (10/05 and 20/06), not Maint_Date, which is one day
            // earlier. Both rows fall inside 01/05–30/06.
            Dates(f, "01/05/2501", "30/06/2501");
            Run(f, "btn_Print_Click", "MO_Maintenance_p.xls");
            ISheet s = Sheet("MO_Maintenance_p.xls");
            // Column 7 is Maint_Amount and column 8 is Asset_Amount, where 1500.50 reads as
            // 1500.5.
            Assert.Equal(new[] { "1", "10/05/2501", "ART-M01", "ART01/2501", "โต๊ะทำงาน ART", "เปลี่ยนขาโต๊ะ", "450", "1500.5", "สำนักงานเลขานุการ", "งานสารบรรณ", "ช่างเอ" },
                Enumerable.Range(1, 11).Select(c => Cell(s, 4, c)));
            Assert.Equal(new[] { "20/06/2501", "ART-M02", "1200", "กองคลัง" }, new[] { Cell(s, 5, 2), Cell(s, 5, 3), Cell(s, 5, 7), Cell(s, 5, 9) });
            Dates(f, "01/01/2500", "31/12/2500");
            // Unlike the asset forms, an empty range here returns no text at all and leaves no
            // file.
            Assert.Empty(Run(f, "btn_Print_Click", "MO_Maintenance_p.xls"));
            Assert.False(File.Exists(Path("MO_Maintenance_p.xls")));
            f.Dispose();
        }

        [Fact]
        public void J16_disposal_report_lists_disposed_assets_of_the_range()
        {
            frm_Asset_Outof_Report f = new frm_Asset_Outof_Report();
            f.Show();
            // ART04 (10/08) and ART05 (05/09) are the only rows with an Outof_Date. Column 5 is
            // Outof_Amount and column 6 is Outof_Remark.
            Dates(f, "01/08/2501", "30/09/2501");
            Run(f, "btn_Print_Click", "MO_Outof_p.xls");
            ISheet s = Sheet("MO_Outof_p.xls");
            Assert.Equal(new[] { "1", "10/08/2501", "ART04/2501", "เก้าอี้ ART", "1", "ชำรุด" }, Enumerable.Range(1, 6).Select(c => Cell(s, 4, c)));
            Assert.Equal(new[] { "2", "05/09/2501", "ART05/2501", "พัดลม ART", "2", "สูญหาย" }, Enumerable.Range(1, 6).Select(c => Cell(s, 5, c)));
            Assert.Equal("", Cell(s, 6, 3));
            f.Dispose();
        }

        [Fact]
        public void J17_annual_equipment_report_of_one_department()
        {
            frm_Asset1_Report f = new frm_Asset1_Report();
            f.Show();
            Ui.Get<TextBox>(f, "txt_Year").Text = "2501";
            ComboBox dep = Ui.Get<ComboBox>(f, "cbb_dep_id");
            // Picks the 02000 item by prefix, because the combo text holds more than the code.
            dep.SelectedIndex = dep.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith("02000"));
            Run(f, "btn_Print_Click", "Report_Asset_Year1_p.xlsx");
            ISheet s = Sheet("Report_Asset_Year1_p.xlsx");
            Assert.Equal("รายงานครุภัณฑ์ประจำปีงบประมาณ 2501", Cell(s, 1, 1));
            Assert.Equal("หน่วยงาน กองคลัง", Cell(s, 2, 1));
            // ART05 is listed here although it has an Outof_Date, unlike in J13 and J18.
            Assert.Equal(new[] { "ART02/2501", "ART03/2501", "ART05/2501" }, new[] { Cell(s, 4, 3), Cell(s, 5, 3), Cell(s, 6, 3) });
            // Row 5 is ART03: count 3 × price 300 = 900. Column 5 shows the name read for type
            // 5410-001-0001.
            Assert.Equal(new[] { "20/07/2501", "3", "300", "900", "อาคารสำนักงาน" }, new[] { Cell(s, 5, 2), Cell(s, 5, 6), Cell(s, 5, 8), Cell(s, 5, 9), Cell(s, 5, 5) });
            Assert.Equal("รวม 3 รายการ", Cell(s, 7, 4));
            // The total sums count × price: 2000 × 1 + 300 × 3 + 650 × 2 = 4200.
            Assert.Equal("4200", Cell(s, 7, 9));
            Ui.Get<TextBox>(f, "txt_Year").Text = "2500";
            Assert.Contains("ไม่มีข้อมูลครับ", string.Join("", Run(f, "btn_Print_Click", "Report_Asset_Year1_p.xlsx")));
            f.Dispose();
        }

        [Fact]
        public void J18_asset_register_2_groups_by_department_with_subtotals()
        {
            Form_Report_Asset_Design f = new Form_Report_Asset_Design();
            f.Show();
            Ui.Get<TextBox>(f, "txt_Year").Text = "2501";
            Run(f, "btn_Print_Click", "Report_Asset_Design1_p.xlsx");
            ISheet s = Sheet("Report_Asset_Design1_p.xlsx");
            Assert.Equal("ทะเบียนสินทรัพย์ ประจำปีงบประมาณ 2501", Cell(s, 1, 1));
            // Rows are grouped under a department heading, 01000 first and then 02000. Each group
            // starts on the row after its heading.
            Assert.Equal("หน่วยงาน สำนักงานเลขานุการ", Cell(s, 3, 1));
            // Column 8 is price × count, 1500.50 × 2 = 3001. Column 10 joins Location_Name and
            // Actor_Name with " / ".
            Assert.Equal(new[] { "ART01/2501", "15/03/2501", "3001", "ห้อง 101 / นายเอ" }, new[] { Cell(s, 4, 2), Cell(s, 4, 5), Cell(s, 4, 8), Cell(s, 4, 10) });
            Assert.Equal(new[] { "รวม 1 รายการ", "3001" }, new[] { Cell(s, 5, 3), Cell(s, 5, 8) });
            Assert.Equal("หน่วยงาน กองคลัง", Cell(s, 6, 1));
            // Numbering restarts at 1 in each group.
            Assert.Equal(new[] { "1", "ART02/2501", "2", "ART03/2501" }, new[] { Cell(s, 7, 1), Cell(s, 7, 2), Cell(s, 8, 1), Cell(s, 8, 2) });
            // ART05 is left out, so the subtotal is 2000 × 1 + 300 × 3 = 2900.
            Assert.Equal(new[] { "รวม 2 รายการ", "2900" }, new[] { Cell(s, 9, 3), Cell(s, 9, 8) });
            // The grand total adds the subtotals, 3001 + 2900 = 5901, over three rows.
            Assert.Equal(new[] { "รวมทั้งสิ้น 3 รายการ", "5901" }, new[] { Cell(s, 10, 3), Cell(s, 10, 8) });
            Ui.Get<TextBox>(f, "txt_Year").Text = "2500";
            Assert.Contains("ไม่มีข้อมูลครับ", string.Join("", Run(f, "btn_Print_Click", "Report_Asset_Design1_p.xlsx")));
            f.Dispose();
        }

        [Fact]
        public void J19_assets_by_kind_ordered_by_type_for_checked_department_and_types()
        {
            frm_Report_Asset2 f = new frm_Report_Asset2();
            f.Show();
            // Only department 02000 and the two types are ticked. ART05 is in 02000 with type 7110
            // but has an Outof_Date, and it does not appear.
            Check(f, "clb_Dep_Id", "02000");
            Check(f, "clb_AssetType", "5410-001-0001,", "7110-001-0001,");
            Ui.Get<CheckBox>(f, "chk_Budget_All").Checked = true;
            Ui.Get<TextBox>(f, "txt_Year").Text = "2501";
            Run(f, "btn_report_Click", "p_report3_p.xlsx");
            ISheet s = Sheet("p_report3_p.xlsx");
            // The title joins the names of the checked types after a line break.
            Assert.Equal("ทรัพย์สินแยกตามประเภทครุภัณฑ์\nอาคารสำนักงาน,โต๊ะทำงาน", Cell(s, 1, 1));
            // Type 5410-001-0001 sorts before 7110-001-0001, so ART03 comes first. Column 4 puts
            // Asset_Detail in brackets after the name.
            Assert.Equal(new[] { "1", "ART03/2501", "อาคารสำนักงาน", "ตู้เอกสาร ART (สี่ลิ้นชัก)", "300", "3", "20/07/2501", "กองคลัง", "บ,เงินบริจาค" },
                Enumerable.Range(1, 9).Select(c => Cell(s, 3, c)));
            Assert.Equal(new[] { "ART02/2501", "2,เงินนอกงบประมาณ" }, new[] { Cell(s, 4, 2), Cell(s, 4, 9) });
            // The total adds prices only: 300 + 2000 = 2300.
            Assert.Equal(new[] { "ยอดรวม ", "2300" }, new[] { Cell(s, 5, 4), Cell(s, 5, 5) });
            Ui.Get<TextBox>(f, "txt_Year").Text = "2500";
            Assert.Contains("ไม่มีข้อมูลครับ", string.Join("", Run(f, "btn_report_Click", "p_report3_p.xlsx")));
            f.Dispose();
        }

        [Fact]
        public void J20_asset_control_register_fills_one_word_copy_per_checked_asset()
        {
            Form_Report_Register_Asset1 f = new Form_Report_Register_Asset1();
            f.Show();
            Ui.Get<TextBox>(f, "txt_Find").Text = "ART0";
            Ui.Click(f, "btn_Find_Click");
            ListView lv = Ui.Get<ListView>(f, "listView1");
            // All five ART rows start with ART0, disposed ones included.
            Assert.Equal(5, lv.Items.Count);
            // Only ART01 and ART02 are checked, and the handler writes file p0 for the first and
            // p1 for the second.
            foreach (ListViewItem it in lv.Items) it.Checked = it.SubItems[1].Text == "ART01/2501" || it.SubItems[1].Text == "ART02/2501";
            File.Delete(Path("Register_Asset1_p0.doc"));
            File.Delete(Path("Register_Asset1_p1.doc"));
            // A successful print returns no text.
            Assert.Empty(Ui.Run(() => Ui.Click(f, "btn_Print_Click")));
            for (int i = 0; i < 2; i++)
            {
                // XWPFDocument opens these files, so they hold Word OOXML content despite the .doc
                // name. Row 11 of the first table holds the line of figures.
                XWPFTable t = new XWPFDocument(new MemoryStream(File.ReadAllBytes(Path("Register_Asset1_p" + i + ".doc")))).Tables[0];
                Assert.Equal(i == 0 ? "หน่วยงาน สำนักงานเลขานุการ" : "หน่วยงาน กองคลัง", t.GetRow(1).GetCell(0).GetText());
                Assert.Equal("ประเภท โต๊ะทำงาน    รหัส ART0" + (i + 1) + "/2501", t.GetRow(2).GetCell(0).GetText());
                // Row 8 differs between the two assets, which differ in the seed in both Budget_Id
                // and Asset_inType.
                Assert.Equal(i == 0 ? "วิธีการได้มา ตกลงราคา" : "วิธีการได้มา ประกวดราคา", t.GetRow(8).GetCell(0).GetText());
                string[] row = t.GetRow(11).GetTableCells().Select(c => c.GetText()).ToArray();
                // Figures have thousands commas and two decimals: 1500.50 × 2 = 3,001.00. The last
                // cell compared is Max_Age, 5.
                Assert.Equal(i == 0 ? new[] { "15/03/2501", "-", "โต๊ะทำงาน ART", "2", "1,500.50", "3,001.00", "5" }
                    : new[] { "01/06/2501", "-", "โต๊ะประชุม ART", "1", "2,000.00", "2,000.00", "5" }, row.Take(7));
            }
            Ui.Get<TextBox>(f, "txt_Find").Text = "ART-NONE";
            // A search that matches nothing returns the not-found text.
            Assert.Contains("ไม่พบข้อมูลที่ค้นหา", string.Join("", Ui.Run(() => Ui.Click(f, "btn_Find_Click"))));
            f.Dispose();
        }

        [Fact]
        public void Date_filters_take_inclusive_bounds_one_date_as_that_day_and_warn_without_dates()
        {
            frm_Asset1_Using_Report f = new frm_Asset1_Using_Report();
            f.Show();
            // Chk_Date converts both ways, from Thai dd/MM/yyyy to stored yyyy-MM-dd and back, and
            // keeps the Buddhist year.
            Assert.Equal("2501-04-01", f.Chk_Date("01/04/2501"));
            Assert.Equal("01/04/2501", f.Chk_Date("2501-04-01"));
            // Both bounds are inclusive: U01 on 01/04 and U02 on 02/05 are listed, while U03 is
            // left out as cancelled.
            Dates(f, "01/04/2501", "02/05/2501");
            Run(f, "btn_Print_Click", "MO_Using_p.xls");
            Assert.Equal(new[] { "ART-U01", "ART-U02" }, Rows(Sheet("MO_Using_p.xls"), 4, 2, 3, 3));
            // With only the stop date, the report covers that one day and the header shows a
            // single date. Row 5 stays empty.
            Dates(f, "", "02/05/2501");
            Run(f, "btn_Print_Click", "MO_Using_p.xls");
            ISheet s = Sheet("MO_Using_p.xls");
            Assert.Equal(new[] { "ประจำวันที่  02/05/2501", "ART-U02", "" }, new[] { Cell(s, 2, 1), Cell(s, 4, 3), Cell(s, 5, 3) });
            // With no dates at all, the handler returns the warning and writes no file.
            Dates(f, "", "");
            Assert.Contains("กรุณาใส่วันที่ก่อนครับ", string.Join("", Run(f, "btn_Print_Click", "MO_Using_p.xls")));
            Assert.False(File.Exists(Path("MO_Using_p.xls")));
            f.Dispose();

            frm_Asset_Outof_Report o = new frm_Asset_Outof_Report();
            o.Show();
            // rb_All drops the date filter: the header reads all departments, and ART05 appears
            // among the rows.
            Ui.Get<RadioButton>(o, "rb_All").Checked = true;
            Run(o, "btn_Print_Click", "MO_Outof_p.xls");
            ISheet a = Sheet("MO_Outof_p.xls");
            Assert.Equal("หน่วยงาน (ทั้งหมด)", Cell(a, 2, 1));
            // This range reads past the last row, and Cell returns "" for rows that do not exist.
            Assert.Contains("ART05/2501", Enumerable.Range(4, a.LastRowNum).Select(r => Cell(a, r, 3)));
            Dates(o, "01/01/2500", "31/12/2500");
            Assert.Empty(Run(o, "btn_Print_Click", "MO_Outof_p.xls"));
            Assert.False(File.Exists(Path("MO_Outof_p.xls")));
            o.Dispose();
        }

        [Fact]
        public void More_than_17_rows_insert_rows_so_the_template_footer_moves_down()
        {
            // The shared template is overwritten below. Its bytes are kept and written back in
            // finally, even when an assert fails.
            byte[] template = File.ReadAllBytes(Path("MO_Using.xls"));
            try
            {
                HSSFWorkbook wb = new HSSFWorkbook(new MemoryStream(template));
                // Row index 20 is sheet row 21, just below 17 data rows that start at row 4.
                wb.GetSheetAt(0).CreateRow(20).CreateCell(0).SetCellValue("ลงชื่อ ผู้รายงาน");
                using (FileStream fs = File.Create(Path("MO_Using.xls"))) wb.Write(fs);
                // Adds 20 requisitions, ART-F01 to ART-F20, dated 2502-01-01 to 2502-01-20. The
                // 'ART-%' delete removes them after the test.
                Db.Exec("insert into mis.Asset1_Using (Req_No,Req_Date,Dep_Id,Dep_Name,Actor_Name,Chk) select 'ART-F' || lpad(n::text,2,'0'),"
                    + " '2502-01-' || lpad(n::text,2,'0'),'01000','สำนักงานเลขานุการ','นายเอ',' ' from generate_series(1,20) n");
                frm_Asset1_Using_Report f = new frm_Asset1_Using_Report();
                f.Show();
                // Seventeen rows fill rows 4–20, and the footer stays at row 21.
                Dates(f, "01/01/2502", "17/01/2502");
                Run(f, "btn_Print_Click", "MO_Using_p.xls");
                ISheet s = Sheet("MO_Using_p.xls");
                Assert.Equal(Enumerable.Range(1, 17).Select(n => "ART-F" + n.ToString("00")), Rows(s, 4, 17, 3, 3));
                Assert.Equal("ลงชื่อ ผู้รายงาน", Cell(s, 21, 1));
                // Twenty rows need three more, so the footer moves down to row 24 and row 21 now
                // holds the number 18.
                Dates(f, "01/01/2502", "20/01/2502");
                Run(f, "btn_Print_Click", "MO_Using_p.xls");
                s = Sheet("MO_Using_p.xls");
                Assert.Equal(Enumerable.Range(1, 20).Select(n => "ART-F" + n.ToString("00")), Rows(s, 4, 20, 3, 3));
                Assert.Equal("ลงชื่อ ผู้รายงาน", Cell(s, 24, 1));
                Assert.Equal("18", Cell(s, 21, 1));
                f.Dispose();
            }
            finally
            {
                File.WriteAllBytes(Path("MO_Using.xls"), template);
            }
        }

        [Fact]
        public void Report_forms_refuse_a_short_year_and_no_department_or_budget()
        {
            frm_Report_Asset1 f = new frm_Report_Asset1();
            f.Show();
            // The checks run in order: a two-digit year is refused first, then a missing
            // department, then a missing budget, each with its own text.
            Ui.Get<TextBox>(f, "txt_Year").Text = "25";
            Assert.Contains("กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", string.Join("", Run(f, "btn_report_Click", "p_report3_p.xlsx")));
            Ui.Get<TextBox>(f, "txt_Year").Text = "2501";
            Assert.Contains("กรุณาเลือกหน่วยงานก่อนครับ", string.Join("", Run(f, "btn_report_Click", "p_report3_p.xlsx")));
            Check(f, "clb_Dep_Id", "01000");
            Assert.Contains("กรุณาเลือกงบประมาณก่อนครับ", string.Join("", Run(f, "btn_report_Click", "p_report3_p.xlsx")));
            // With 01000 and budget 1, only ART01 remains, because ART04 also matches but has an
            // Outof_Date. The total is therefore its price, 1500.5.
            Check(f, "clb_Budget_Type_Id", "1,");
            Run(f, "btn_report_Click", "p_report3_p.xlsx");
            ISheet s = Sheet("p_report3_p.xlsx");
            Assert.Equal(new[] { "ART01/2501", "ยอดรวม ", "1500.5" }, new[] { Cell(s, 3, 2), Cell(s, 4, 4), Cell(s, 4, 5) });
            f.Dispose();

            frm_Asset1_Report y = new frm_Asset1_Report();
            y.Show();
            // An empty year gets the same four-digit warning on this other form and leaves no
            // file.
            Ui.Get<TextBox>(y, "txt_Year").Text = "";
            Assert.Contains("กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", string.Join("", Run(y, "btn_Print_Click", "Report_Asset_Year1_p.xlsx")));
            Assert.False(File.Exists(Path("Report_Asset_Year1_p.xlsx")));
            y.Dispose();
        }
    }
}
