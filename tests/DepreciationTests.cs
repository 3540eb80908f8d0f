/*
 * Exercises the fixed-asset depreciation code end to end against a live database. Arrange resets
 * two test assets, Compute drives the asset run window, and ComputedP1 runs the first period only
 * when its rows are missing, so tests share AssetCal1 state and may run in any order. Report opens
 * a report form with that period selected, and Rows/Row read the spreadsheet the form writes to
 * the report folder. The last facts call the Depreciation class directly and check that
 * already-computed periods, non-gf users and incomplete dates are refused.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using Xunit;

namespace MiriZa.Tests
{
    /// <summary>J21-J27: depreciation runs (Frm_Asset, frm_Asset3 with Depreciation) and the depreciation
    /// reports, on two assets: DT-A building 1,000,000 from 10/03/2530 for 25 years (01000) and
    /// DT-B desk 36,500 from 20/11/2533 for 5 years (02000), both budget 2.</summary>
    public class DepreciationTests
    {
        /// <summary>
        /// Must match a cb_CalDate item exactly; Report selects it by IndexOf, and a missing item
        /// gives index -1, which leaves nothing selected.
        /// </summary>
        const string P1 = "01/10/2534-30/09/2535";

        static void Arrange()
        {
            // Clears the two assets' rows and every row of either closing date, so a later run of
            // those periods is not refused as already computed.
            Db.Exec("delete from mis.AssetCal1 where Asset_Id like 'DT-%' or Cal_Date in ('2535-09-30','2536-09-30')");
            Db.Exec("delete from mis.Asset1 where Asset_Id like 'DT-%'");
            // DT-A is written off at 40,000 a year (1,000,000 / 25) and DT-B at 7,300 a year
            // (36,500 / 5).
            Db.Exec("insert into mis.Asset1 (Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit,Regist_Date,Max_Age,DRate,"
                + "Budget_Id,Budget_Type_Id,Dep_Id,Dep_Name,Regist_Year,ASClass_Id,ASType_Id,Asset_Lot_No,Edit_User) values "
                + "('DT-A','อาคารสำนักงาน','ตึก',1000000,1,'หลัง','2530-03-10',25,4,'2','2','01000','สำนักงานเลขานุการ','2530','01.00','5410-001-0001',' ','00000'),"
                + "('DT-B','โต๊ะทำงาน','ไม้',36500,1,'ตัว','2533-11-20',5,20,'2','2','02000','กองคลัง','2534','04.00','7110-001-0001',' ','00000')");
        }

        // J22: the building/asset run as frm_main opens it; returns the windows it showed.
        static List<string> Compute(string start, string cal)
        {
            // The runs are limited to gf users (see the last fact); this id lets the window be
            // driven directly without the menu's check.
            LogonDatas.cUserId = "gf001";
            frm_Asset3 f = new frm_Asset3();
            f.Show();
            Ui.Get<MaskedTextBox>(f, "Mtb_Date_StartCal").Text = start;
            Ui.Get<MaskedTextBox>(f, "Mtb_Date_Calculated").Text = cal;
            // Ui.Run collects the texts of the message windows the click shows, which the tests
            // search for success or refusal messages.
            var seen = Ui.Run(() => Ui.Click(f, "btn_report_Click"));
            f.Dispose();
            return seen;
        }

        static void ComputedP1()
        {
            // count(*) comes back as a boxed long, so the literal must be 2L; object.Equals with
            // an int 2 would always be false and re-arrange every time.
            if (object.Equals(2L, Db.Scalar("select count(*) from mis.AssetCal1 where Asset_Id like 'DT-%' and Cal_Date='2535-09-30'"))) return;
            Arrange();
            Compute("01/10/2534", "30/09/2535");
        }

        static object Cal(string id, string col, string cal = "2535-09-30")
        {
            // Returns the raw database value, so callers compare against decimals for numeric
            // columns and strings for rtrim'd ones.
            return Db.Scalar("select " + col + " from mis.AssetCal1 where Asset_Id='" + id + "' and Cal_Date='" + cal + "'");
        }

        // The report file's rows, as their cells' texts (column A first).
        static List<string[]> Rows(string file)
        {
            var rows = new List<string[]>();
            // Files are looked up in the same report folder the forms write to, built by
            // concatenating the folder path and the file name.
            using (FileStream fs = File.OpenRead(new ProjectPublicDatas().getPathReport() + file))
            {
                ISheet sh = WorkbookFactory.Create(fs).GetSheetAt(0);
                for (int r = 0; r <= sh.LastRowNum; r++)
                {
                    IRow row = sh.GetRow(r);
                    // Only columns A to P are read; absent cells become empty strings and missing
                    // rows are skipped, so indexes here are not sheet row numbers.
                    if (row != null) rows.Add(Enumerable.Range(0, 16).Select(i => row.GetCell(i) == null ? "" : row.GetCell(i).ToString()).ToArray());
                }
            }
            return rows;
        }

        // The report file's row holding text.
        static string[] Row(string file, string text)
        {
            // Matches a whole trimmed cell, not a substring, and returns null when no row holds
            // the text.
            return Rows(file).FirstOrDefault(c => c.Any(x => x.Trim() == text));
        }

        /// <summary>
        /// Run before each report so that an old file left by an earlier run cannot satisfy the
        /// assertions.
        /// </summary>
        static void Delete(string file) { File.Delete(new ProjectPublicDatas().getPathReport() + file); }

        // A report form after its Load, with period P1 and all departments/budgets.
        static T Report<T>() where T : Form, new()
        {
            ComputedP1();
            T f = new T();
            f.Show();
            ComboBox cb = Ui.Get<ComboBox>(f, "cb_CalDate");
            cb.SelectedIndex = cb.Items.IndexOf(P1);
            Ui.Get<CheckBox>(f, "chk_Budget_All").Checked = true;
            // Some report forms have no department check box, so its field is looked up by
            // reflection before it is ticked.
            if (f.GetType().GetField("chk_Dep_All", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null)
                Ui.Get<CheckBox>(f, "chk_Dep_All").Checked = true;
            return f;
        }

        [Fact]
        public void J21_equipment_run_prints_depreciating_and_fully_depreciated_sheets()
        {
            Arrange();
            Delete("p_report1_p.xls"); Delete("p_report2_p.xls");
            Frm_Asset f = new Frm_Asset();
            f.Show();
            Ui.Get<MaskedTextBox>(f, "Mtb_Date_Calculated").Text = "30/09/2540";
            Ui.Get<CheckBox>(f, "chk_Dep_All").Checked = true;
            // Ticks the second budget type entry only; index 1 is expected to cover budget 2,
            // which both assets use.
            Ui.Get<CheckedListBox>(f, "clb_Budget_Type_Id").SetItemChecked(1, true);
            Assert.DoesNotContain(Ui.Run(() => Ui.Click(f, "btn_report_Click")), s => s.Contains("ไม่มีข้อมูล"));
            f.Dispose();
            // A: 40,000 a year, 12 months this year; 10/03/2530 to 30/09/2540 = 7 + 9*12 + 12 = 127 months.
            string[] a = Row("p_report1_p.xls", "DT-A");
            // Columns J, L and M: months this year, yearly amount and this year's amount.
            Assert.Equal(new[] { "12", "40000", "40000" }, new[] { a[9], a[11], a[12] });
            // 127 months at 40,000 / 12 a month gives 423,333.33 accumulated, leaving 576,666.67
            // of the 1,000,000.
            Assert.Equal(423333.33, double.Parse(a[13]), 2);
            Assert.Equal(576666.67, double.Parse(a[14]), 2);
            // B: life ended in budget year 2539: no depreciation this year, book value 1.
            string[] b = Row("p_report2_p.xls", "DT-B");
            // 7,300 a year, none this year, 36,499 accumulated so the book value stops at 1.
            Assert.Equal(new[] { "7300", "0", "36499", "1" }, new[] { b[11], b[12], b[13], b[14] });
            // The closing row's sums stand under the columns they add up: L per year, M this year, N accumulated.
            foreach (string file in new[] { "p_report1_p.xls", "p_report2_p.xls" })
            {
                List<string[]> rows = Rows(file);
                // The closing row is the last one whose column F holds that label; detail rows are
                // those with a number in column B and text in column F.
                string[] t = rows.Last(c => c[5].Trim() == "ยอดยกมา");
                List<string[]> data = rows.Where(c => c[5].Trim().Length > 0 && int.TryParse(c[1], out _)).ToList();
                // Each of columns L, M and N must equal the sum of the detail rows, to two
                // decimals.
                for (int k = 11; k <= 13; k++) Assert.Equal(data.Sum(c => double.Parse(c[k])), double.Parse(t[k]), 2);
            }
        }

        [Fact]
        public void An_asset_registered_before_16_October_books_nothing_in_the_year_after_its_life()
        {
            Arrange();
            // Moves DT-B's registration into the start of a budget year so its five years end
            // exactly before the run's year.
            Db.Exec("update mis.Asset1 set Regist_Date='2534-10-05' where Asset_Id='DT-B'");
            Delete("p_report1_p.xls"); Delete("p_report2_p.xls");
            Frm_Asset f = new Frm_Asset();
            f.Show();
            Ui.Get<MaskedTextBox>(f, "Mtb_Date_Calculated").Text = "30/09/2540";
            Ui.Get<CheckBox>(f, "chk_Dep_All").Checked = true;
            Ui.Get<CheckedListBox>(f, "clb_Budget_Type_Id").SetItemChecked(1, true);
            Ui.Run(() => Ui.Click(f, "btn_report_Click"));
            f.Dispose();
            // 05/10/2534 for 5 years: twelve months in each budget year 2535 to 2539, none in 2540.
            string[] b = Row("p_report2_p.xls", "DT-B");
            Assert.Equal(new[] { "7300", "0", "36499", "1" }, new[] { b[11], b[12], b[13], b[14] });
        }

        [Fact]
        public void J22_run_writes_AssetCal1_rows_and_the_assets_VD_columns()
        {
            Arrange();
            var seen = Compute("01/10/2534", "30/09/2535");
            Assert.Contains(seen, s => s.Contains("คำนวณค่าเสื่อมราคาเสร็จสมบูรณ์"));
            // Nothing brought forward: the whole total is this run's amount, the note keeps the gap.
            Assert.Equal(new object[] { 9132, 109.5050m, 1666, 366, 0.0000m, 222514.2300m, 222514.2300m, 777485.7700m, "-182435.3900", "2555-03-10" },
                new[] { "Age_Days", "CostPerDay", "Inc_Days", "Cal_Days", "VD_INC_Amt", "VD_CAL_Amt", "VD_TOTAL_Amt", "BAL_Amt", "rtrim(Note)", "rtrim(Exp_Date)" }.Select(c => Cal("DT-A", c)).ToArray());
            Assert.Equal(new object[] { 13612.5400m, 22887.4600m }, new[] { "VD_TOTAL_Amt", "BAL_Amt" }.Select(c => Cal("DT-B", c)).ToArray());
            // The asset row is updated too: its running total and last calculation date match the
            // AssetCal1 row, and this year's amount reads 0.00.
            Assert.Equal("0.00|13612.54|2535-09-30", Db.Scalar("select VD_PerYear||'|'||VD_Total||'|'||rtrim(VD_Last_Cal) from mis.Asset1 where Asset_Id='DT-B'"));
        }

        [Fact]
        public void A_run_whose_rows_the_database_refuses_is_not_reported_as_complete()
        {
            Arrange();
            // NOT VALID leaves existing rows unchecked, so only the run's inserts for that date
            // fail.
            Db.Exec("alter table mis.AssetCal1 add constraint refuse_run check (Cal_Date <> '2535-09-30') not valid");
            try
            {
                var seen = Compute("01/10/2534", "30/09/2535");
                // The save failure must surface as its own message, and the success message must
                // not follow it.
                Assert.Contains(seen, s => s.Contains("ไม่สามารถบันทึกได้ครับ"));
                Assert.DoesNotContain(seen, s => s.Contains("คำนวณค่าเสื่อมราคาเสร็จสมบูรณ์"));
            }
            finally { Db.Exec("alter table mis.AssetCal1 drop constraint refuse_run"); }
        }

        [Fact]
        public void J23_annual_report_lists_each_asset_of_the_period()
        {
            Delete("p_report1_p.xlsx");
            Form_Report_Asset1 f = Report<Form_Report_Asset1>();
            Ui.Run(() => Ui.Click(f, "btn_report_Click"));
            f.Dispose();
            string[] a = Row("p_report1_p.xlsx", "DT-A");
            // Columns H to O with K dropped: price, life, days this year, brought forward, this
            // run, total and balance.
            Assert.Equal(new[] { "1000000", "25", "366", "0", "222514.23", "222514.23", "777485.77" }, a.Skip(7).Take(8).Where((x, i) => i != 3).ToArray());
            Assert.Equal("22887.46", Row("p_report1_p.xlsx", "DT-B")[14]);
        }

        [Fact]
        public void J24_report_by_asset_type_sums_each_type()
        {
            Delete("Report_AssetType1_p.xls");
            Form_Report_AssetType f = Report<Form_Report_AssetType>();
            Ui.Run(() => Ui.Click(f, "btn_report_Click"));
            f.Dispose();
            // Type rows hold count, price, this run, total and balance, keyed by the asset name
            // cell.
            Assert.Equal(new[] { "1", "1000000", "222514.23", "222514.23", "777485.77" }, Row("Report_AssetType1_p.xls", "อาคารสำนักงาน").Skip(1).Take(5));
            Assert.Equal(new[] { "1", "36500", "13612.54", "13612.54", "22887.46" }, Row("Report_AssetType1_p.xls", "โต๊ะทำงาน").Skip(1).Take(5));
        }

        [Fact]
        public void J25_report_by_department_sums_each_department()
        {
            Delete("Report_AssetDep1_p.xls");
            Form_Report_AssetDep f = Report<Form_Report_AssetDep>();
            Ui.Run(() => Ui.Click(f, "btn_report_Click"));
            f.Dispose();
            Assert.Equal(new[] { "1", "1000000", "222514.23", "222514.23", "777485.77" }, Row("Report_AssetDep1_p.xls", "สำนักงานเลขานุการ").Skip(1).Take(5));
            Assert.Equal(new[] { "1", "36500", "13612.54", "13612.54", "22887.46" }, Row("Report_AssetDep1_p.xls", "กองคลัง").Skip(1).Take(5));
        }

        [Fact]
        public void J26_report_by_registration_year_sums_the_equipment()
        {
            Delete("YReport1_p.xls");
            Form_Report_RegYear1 f = Report<Form_Report_RegYear1>();
            Ui.Run(() => Ui.Click(f, "btn_report_Click"));
            f.Dispose();
            // The registration-year report lists DT-B under its year 2534, and DT-A must not
            // appear in it at all.
            Assert.Equal(new[] { "36500", "1", "13612.54", "13612.54", "22887.46" }, Row("YReport1_p.xls", "2534").Skip(1).Take(5));
            Assert.Null(Row("YReport1_p.xls", "2530"));
        }

        [Fact]
        public void J27_report_per_asset_lists_the_equipment()
        {
            Delete("Report_Asset2_p.xlsx");
            Form_Report_Asset2 f = Report<Form_Report_Asset2>();
            Ui.Run(() => Ui.Click(f, "btn_report_Click"));
            f.Dispose();
            // The per-asset report lists DT-B with its name and unit joined in one cell; DT-A must
            // not appear in it.
            Assert.Equal(new[] { "20/11/2533", "โต๊ะทำงาน 1 ตัว", "DT-B", "36500", "5", "13612.54", "13612.54", "22887.46" }, Row("Report_Asset2_p.xlsx", "DT-B").Skip(1).Take(8));
            Assert.Null(Row("Report_Asset2_p.xlsx", "DT-A"));
        }

        [Fact]
        public void Depreciation_per_day_accumulated_and_remaining_for_two_assets()
        {
            Depreciation d = new Depreciation();
            // Day-based: 1,000,000 over 9,132 days is 109.505 a day; 2,032 days before the period
            // give 222,514.24 and 365 days give 39,969.34.
            d.setDatas("2530-03-10", 25, 1000000, 0, " ", "2535-10-01", "2536-09-30");
            d.Calculate();
            Assert.Equal(new double[] { 9132, 2032, 365, 222514.24, 39969.34, 262483.58, 737516.42 },
                new[] { d.getAgeAllDays(), d.getAgeIncDays(), d.getAgeCurDays(), d.getVD_INC_Amount(), d.getVD_CUR_Amount(), d.getVD_TOT_Amount(), d.getVD_BAL_Amount() }.Select(x => System.Math.Round(x, 2)));
            Assert.Equal(109.505, d.getVD_PerDay(), 3);
            Assert.Equal("2555-03-10", d.getEndDate());
            // DT-B's life ends 20/11/2538: the run stops the day before and keeps 1 baht of value.
            d.setDatas("2533-11-20", 5, 36500, 0, " ", "2538-10-01", "2539-09-30");
            d.Calculate();
            // 1,826 days of life; 1,776 before the period and 50 inside it add up to 36,499,
            // leaving 1.
            Assert.Equal(new double[] { 1826, 1776, 50, 35500.55, 998.45, 36499, 1 },
                new[] { d.getAgeAllDays(), d.getAgeIncDays(), d.getAgeCurDays(), d.getVD_INC_Amount(), d.getVD_CUR_Amount(), d.getVD_TOT_Amount(), d.getVD_BAL_Amount() }.Select(x => System.Math.Round(x, 2)));
        }

        [Fact]
        public void Computed_period_is_refused_and_the_next_one_carries_forward()
        {
            ComputedP1();
            var seen = Compute("01/10/2534", "30/09/2535");
            Assert.Contains(seen, s => s.Contains("เคยมีการคำนวณค่าเสื่อมราคาในช่วงวันที่ 01/10/2534 ถึง 30/09/2535 แล้ว ไม่สามารถคำนวณซ้ำได้"));
            // The refused run must leave the period's two rows untouched rather than adding
            // duplicates.
            Assert.Equal(2L, Db.Scalar("select count(*) from mis.AssetCal1 where Asset_Id like 'DT-%' and Cal_Date='2535-09-30'"));
            Compute("01/10/2535", "30/09/2536");
            // Brought forward = last run's total; the day count gives 0.01 more, moved into this run.
            Assert.Equal(new object[] { 222514.2300m, 39969.3500m, 262483.5800m, "-0.0100" },
                new[] { "VD_INC_Amt", "VD_CAL_Amt", "VD_TOTAL_Amt", "rtrim(Note)" }.Select(c => Cal("DT-A", c, "2536-09-30")).ToArray());
            // DT-B carries its 13,612.54 forward; this run adds 7,296 and no gap is noted.
            Assert.Equal(new object[] { 13612.5400m, 7296.0000m, "" }, new[] { "VD_INC_Amt", "VD_CAL_Amt", "rtrim(Note)" }.Select(c => Cal("DT-B", c, "2536-09-30")).ToArray());
            // Removes the second period's rows so that period can be run again by a later test.
            Db.Exec("delete from mis.AssetCal1 where Cal_Date='2536-09-30'");
        }

        [Fact]
        public void Runs_are_for_gf_users_only_and_an_incomplete_date_is_refused()
        {
            LogonDatas.cUserId = "au001";
            frm_main main = new frm_main();
            // Single requires exactly one message window, the refusal, and nothing opened after
            // it.
            Assert.Contains("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", Ui.Run(() => Ui.Click(main, "menuItem15ToolStripMenuItem_Click")).Single());
            Assert.Contains("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", Ui.Run(() => Ui.Click(main, "toolStripMenuItem4_Click")).Single());
            main.Dispose();
            // An empty closing date is refused with one message before any calculation runs.
            Assert.Contains("คุณใส่วันที่ไม่ครบครับ", Compute("01/10/2534", "").Single());
        }
    }
}
