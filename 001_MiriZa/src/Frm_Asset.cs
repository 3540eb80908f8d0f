/*
 * Computes depreciation for registered assets up to a date the user enters, then writes the
 * results into working copies of two workbook templates: one for assets with a positive amount in
 * the current span, one for the rest. On load the form fills two checked lists from the Department
 * and BudgetType tables. Print1 and Print2 turn the checked items into IN filters on Asset1, count
 * months per asset, derive yearly, current, accumulated and net amounts, and pass them to
 * msOffice.msExcel. Print1 stages the rows in the t_report table; Print2 keeps them in dtAsset,
 * which btn_report_Click rebuilds through GenDataTable before each call. The other buttons, hidden
 * on load, copy rows between tables, rewrite Dep_id values, empty Asset1 or fill a test table.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Naga_OfficeLib1;
using wr_Lib1;
using System.IO; 
using ThaiFunction = wr_Lib1.ThaiFunction;
using msOffice = Naga_OfficeLib1.msOffice;

namespace MiriZa
{
    public partial class Frm_Asset : Form
    {
        /// <summary>
        /// Holds the rows Print2 computes. The initializer creates a table with no columns, so
        /// GenDataTable has to run before Print2; otherwise Rows.Add with fourteen values throws
        /// because the array is longer than the column list. GenDataTable replaces the instance on
        /// each report, so rows from an earlier run do not pile up.
        /// </summary>
        DataTable dtAsset = new DataTable();
        /// <summary>
        /// Scratch lists that live as long as the form and are shared by Print1 and Print2. aData
        /// holds the per-span month pieces that are summed into m1_bf. aData2 and aData4 hold the
        /// quoted code fragments joined into the two IN lists. aData3 holds the department names
        /// that head the report. Both Print methods clear aData2, aData3 and aData4 on entry, and
        /// each multi-year branch clears aData before it fills the list.
        /// </summary>
        private ArrayList aData,aData2,aData3,aData4;
        public Frm_Asset()
        {
            InitializeComponent();

            // The lists are created once here and reused by every report run, which is why the
            // Print methods clear them instead of creating new ones.
            aData = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
        }
        //---------------------------------------
        //****GenDataTable***********
        //---------------------------------------------------------------------------
        private void GenDataTable()
        {
            // Replaces dtAsset with a fresh table of fourteen string columns. The column order
            // must match the object array that Print2 passes to Rows.Add. The names must match the
            // ones Print2 reads back from the selected rows, such as b, Ann, Acc and Net. Because
            // every column is text, the Select sort in Print2 orders Regist_Date character by
            // character, so the year, month and day parts must keep fixed widths for that order to
            // follow the calendar.
            dtAsset = new DataTable();
            dtAsset.Columns.Add("Regist_Date", typeof(String));
            dtAsset.Columns.Add("ASType_Id", typeof(String));
            dtAsset.Columns.Add("Asset_Name", typeof(String));
            dtAsset.Columns.Add("Asset_Id", typeof(String));
            dtAsset.Columns.Add("Asset_Num", typeof(String));
            dtAsset.Columns.Add("Asset_Price", typeof(String));
            dtAsset.Columns.Add("Max_Age", typeof(String));
            dtAsset.Columns.Add("mount1", typeof(String));
            dtAsset.Columns.Add("DRate", typeof(String));
            dtAsset.Columns.Add("Ann", typeof(String));
            // b receives the amount for the months counted in the current span (m2_bf). Print2
            // sends a row to the second workbook when this value is not above zero.
            dtAsset.Columns.Add("b", typeof(String));
            dtAsset.Columns.Add("Acc", typeof(String));
            dtAsset.Columns.Add("Net", typeof(String));
            dtAsset.Columns.Add("Asset_Detail", typeof(String));
        }//--------------------------------------------------------------------------------
        //*****chkDMY**********
        //---------------------------
        private String chkDMY(String cid)
        {
            // Maps a two-digit month number to its Thai month name for the date line in the report
            // heading. The result stays empty unless a row matches.
            string cmy = "";
            // Each row pairs a month name in column 0 with its zero-padded number in column 1. The
            // lookup compares the input with column 1 and returns column 0, so "06" gives the
            // sixth name, while "6" or "13" matches no row and returns an empty string.
            String[,] ccmy = {{"มกราคม","01" },{"กุมภาพันธ์","02"},{"มีนาคม","03"},{"เมษายน","04"},{"พฤษภาคม","05"},{"มิถุนายน","06"},
                         {"กรกฎาคม","07" },{"สิงหาคม","08"},{"กันยายน","09"},{"ตุลาคม","10"},{"พฤศจิกายน","11"},{"ธันวาคม","12"} };
            // An empty code skips the lookup entirely and comes back as the empty string.
            if (cid.Length > 0)
            {
                for (int i = 0; i < ccmy.Length; i++)
                {
                    try
                    {
                        // Trim drops spaces around the input before the compare, so " 09 " still
                        // finds the ninth name. The break stops the search at the first match.
                        if (cid.Trim() == ccmy[i, 1])
                        {
                            cmy = ccmy[i, 0];
                            break;
                        }
                    }
                    catch { }
                }
            }
            return cmy;
        }//---------------------------
        //*****chkDate *******
        //-------------------------------
        private String chkDate(String cDate)
        {
            // Turns dd/mm/yyyy text with a Buddhist Era year into yyyy-mm-dd with a Gregorian year
            // by subtracting 543. Day and month pass through exactly as typed, so "15/06/2555"
            // becomes "2012-06-15".
            String cd = "";
            try
            {
                // Only text exactly ten characters long is converted; any other length returns the
                // empty string. A ten-character value with fewer than three '/' parts, or with a
                // non-numeric year, throws inside the try, and the empty catch also leaves the
                // result empty.
                if (cDate.Length == 10)
                {
                    String[] arrs = cDate.Split('/');
                    int year = (int.Parse(arrs[2]) - 543);
                    cd = year.ToString() + "-" + arrs[1] + "-" + arrs[0] ;
                }

            }
            catch { }
            return cd;
        }
        //-----------------
        //*******Add  Date
        //-----------------
        private string AddDate(string cid)
        {
            // Performs the same Buddhist Era conversion as chkDate, but with no length check and
            // no catch. Text with fewer than three '/' parts, or a year that int.Parse rejects,
            // throws to the caller. "01/10/2554" gives "2011-10-01".
            string cd = "";
            string[] arrs = cid.Split('/');
            int year = (int.Parse(arrs[2]) - 543);

            cd = year + "-" + arrs[1] + "-" + arrs[0];

            return cd;
        }

        //--------------------
        //*****Addtime*******
        //-------------------
        private string Addtime(string cid)
        {
            // Returns the second space-separated token, for example "10:30:00" from "15/06/2555
            // 10:30:00". Text with no space has only one part, so arrs[1] throws
            // IndexOutOfRangeException. Two spaces in a row produce an empty token, and that empty
            // token is what gets returned.
            string ctime = "";
            string[] arrs = cid.Split(' ');
            ctime = arrs[1];


            return ctime;
        }//End



        /// <summary>
        /// Builds the depreciation report through the t_report table. It checks the date and the
        /// selections, queries Asset1 for assets registered on or before the entered date, and
        /// computes month counts and amounts for each asset. Each result is inserted into t_report,
        /// which is then read back in Regist_Date order and written to the two workbook copies.
        /// Rows with a positive b go to the first workbook and all other rows to the second.
        /// </summary>
        private void Print1()
        {
            // Empties the shared code and name lists first. Without this, codes from an earlier
            // run would be appended to this run's IN lists, and old department names would appear
            // in the heading.
            aData4.Clear();
            aData2.Clear();
            aData3.Clear();
            string _Depid = "";
            string _Budgetid = "";

                // The masked text must hold a complete dd/mm/yyyy value; anything shorter than ten
                // characters after trimming stops here with a warning. Later steps split this text
                // on '/' and read parts 0, 1 and 2 as day, month and year.
                if (Mtb_Date_Calculated.Text.Trim().Length < 10)
                {
                    MessageBox.Show("คุณใส่วันที่ไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (chk_Dep_All.Checked == true && chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count == 0)
                {
                    MessageBox.Show("กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (chk_Budget_All.Checked == true && chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count == 0)
                {
                    MessageBox.Show("กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The progress form is shown before the query. It is set to 10 once the SQL is
                    // built, advanced by one for each inserted asset and for each report row, then
                    // set to 50 and 100 before it is closed at the end of this branch.
                    frm_progress1 f = new frm_progress1();
                    f.Show();
                    f.SetValue(1);

                    string[] ax;
                    // arrs1 and arrs hold the same day, month and year parts of the entered date.
                    // arrs supplies the date literal in the SQL, and arrs1 drives the month
                    // arithmetic and the heading text.
                    string[] arrs1 = Mtb_Date_Calculated.Text.Split('/');
                    string[] arrs = Mtb_Date_Calculated.Text.Split('/');

                    // i and xz are the next sheet rows in the first and second workbook. Data
                    // starts at row 6; rows 1 to 4 receive the heading cells. no and ni are the
                    // running item numbers written to column B, and aC and aB count rows toward
                    // the page carry rows.
                    int i = 6;
                    int aa = 0;

                    int aC = 0;
                    int x = 0;
                    int aB = 0;

                    int no = 1;
                    int ni = 1;

                    int xz = 6;
                    // ap, au and aA accumulate the Ann, b and Acc columns of the first workbook.
                    // aE and eA accumulate Ann and the price-minus-one values of the second
                    // workbook. All of them appear in the carry rows and the totals row.
                    double ap = 0;
                    double au = 0;
                    double aA = 0;
                    double aE = 0;
                    double eA = 0;
                    string ab = "";

                    DataSet ds = new DataSet();
                    Mo_odb obj = new Mo_odb();
                    con_db cdb = new con_db();


                    // With both all boxes checked there is no department or budget filter, only
                    // the date limit and Regist_Date ordering. The typed year goes into the
                    // year-month-day literal unchanged, with no era conversion, so it is compared
                    // with Regist_Date in whatever numbering the table uses.
                    if (chk_Dep_All.Checked == true && chk_Budget_All.Checked == true)
                    {
                        ab = "SELECT * FROM " + cdb.cUserServer + "Asset1 where Regist_Date <='" + arrs[2] + "-" + arrs[1] + "-" + arrs[0] + "' order by Regist_Date";
                    }
                    else if (chk_Dep_All.Checked == true && chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count > 0 || (clb_Budget_Type_Id.CheckedItems.Count > 0 && chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count == 0))
                    {
                        // Reached when every department is wanted and some budget types are
                        // checked, or when budget types are checked while no department is checked
                        // and the department all box is off. The budget filter uses the first
                        // character of each checked budget item. The department filter uses the
                        // first five characters of every listed department item, checked or not.
                        if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                        {
                            for (int u = 0; u < clb_Budget_Type_Id.CheckedItems.Count; u++)
                            {
                                if (u != (clb_Budget_Type_Id.CheckedItems.Count) - 1)
                                {
                                    // Every code except the last gets "','" appended, so joining
                                    // codes 1 and 3 yields 1','3, and the query's surrounding ('
                                    // and ') turn that into ('1','3'). Substring(0, 1) keeps only
                                    // the first character, so a budget type id must be one
                                    // character long to be matched. Any single quote is doubled so
                                    // it stays inside its literal.
                                    aData4.Add(clb_Budget_Type_Id.CheckedItems[u].ToString().Substring(0, 1).Replace("'", "''") + "','");
                                }
                                if (u == (clb_Budget_Type_Id.CheckedItems.Count) - 1)
                                {
                                    aData4.Add(clb_Budget_Type_Id.CheckedItems[u].ToString().Substring(0, 1).Replace("'", "''"));
                                }
                            }
                           
                        }
                        // Concatenates the fragments in list order into _Budgetid. The separators
                        // were already added per item, so nothing is inserted between them here.
                        if (aData4.Count > 0)
                        {
                            for (int n = 0; n < aData4.Count; n++)
                            {
                                _Budgetid += aData4[n].ToString();
                                
                            }
                        }
                        // Every department in the list goes into the filter, so a department
                        // stored in Asset1 but not loaded into clb_Dep_Id is left out even though
                        // all departments were chosen. Substring(0, 5) and Substring(6) depend on
                        // the "code,name" item text built in Frm_Asset_Load; an item shorter than
                        // six characters throws.
                        if (clb_Dep_Id.Items.Count > 0)
                        {
                            for (int b = 0; b < clb_Dep_Id.Items.Count; b++)
                            {
                                if (b != clb_Dep_Id.Items.Count - 1)
                                {
                                    aData2.Add(clb_Dep_Id.Items[b].ToString().Substring(0, 5).Replace("'", "''") + "','");
                                    // aData3 gets the trimmed name after the comma, with a comma
                                    // appended to every name except the last. Two names A and B
                                    // therefore join as "A,B" in the report heading, and here the
                                    // heading lists every loaded department.
                                    aData3.Add(clb_Dep_Id.Items[b].ToString().Substring(6).Trim() + ",");
                                }
                                else
                                {
                                    aData2.Add(clb_Dep_Id.Items[b].ToString().Substring(0, 5).Replace("'", "''"));
                                    aData3.Add(clb_Dep_Id.Items[b].ToString().Substring(6).Trim());
                                }
                            }
                        }
                        if (aData2.Count > 0)
                        {
                            for (int c = 0; c < aData2.Count; c++)
                            {
                                _Depid += aData2[c].ToString();
                            }
                        }
                        // Both IN lists are wrapped in (' and '), turning the joined fragments
                        // into complete quoted lists, and the rows are ordered by Regist_Date for
                        // the loop below.
                        ab = "SELECT * FROM " + cdb.cUserServer + "Asset1 where Regist_Date <='" + arrs[2] + "-" + arrs[1] + "-" + arrs[0] + "' and Budget_Type_Id in ('" + _Budgetid + "') and  Dep_id in ('" + _Depid + "') order  by  Regist_Date";
                    }
                    else if (chk_Dep_All.Checked == false && chk_Budget_All.Checked == true && clb_Dep_Id.CheckedItems.Count > 0 || (clb_Dep_Id.CheckedItems.Count > 0 && chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count == 0))
                    {
                        // Mirror of the budget branch. It is reached when departments are checked
                        // and either the budget all box is on, or no budget type is checked while
                        // the budget all box is off. The checked departments form the department
                        // filter and the heading names, and every listed budget type forms the
                        // budget filter.
                        if (clb_Dep_Id.CheckedItems.Count > 0)
                        {
                            for (int u = 0; u < clb_Dep_Id.CheckedItems.Count; u++)
                            {
                                if (u != (clb_Dep_Id.CheckedItems.Count) - 1)
                                {
                                    // Only checked departments are used here, each cut to its
                                    // five-character code with the same separator rule, and each
                                    // of their names goes into aData3 for the heading.
                                    aData4.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(0, 5).Replace("'", "''") + "','");
                                    aData3.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(6).Trim() + ",");

                                }
                                if (u == (clb_Dep_Id.CheckedItems.Count) - 1)
                                {
                                    aData4.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(0, 5).Replace("'", "''"));
                                    aData3.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(6).Trim());
                                }
                            }
                        }
                        if (aData4.Count > 0)
                        {
                            for (int n = 0; n < aData4.Count; n++)
                            {
                                _Depid += aData4[n].ToString();
                                
                            }
                        }
                        
                        // Every budget item in the list is included, matching the all-budgets
                        // choice. A budget type not loaded in Frm_Asset_Load is therefore excluded
                        // from the result.
                        if (clb_Budget_Type_Id.Items.Count > 0)
                        {
                            for (int b = 0; b < clb_Budget_Type_Id.Items.Count; b++)
                            {
                                if (b != clb_Budget_Type_Id.Items.Count - 1)
                                {
                                    aData2.Add(clb_Budget_Type_Id.Items[b].ToString().Substring(0, 1).Replace("'", "''") + "','");
                                    
                                }
                                else
                                {
                                    aData2.Add(clb_Budget_Type_Id.Items[b].ToString().Substring(0, 1).Replace("'", "''"));                                   
                                }
                            }
                        }
                        if (aData2.Count > 0)
                        {
                            for (int c = 0; c < aData2.Count; c++)
                            {
                                _Budgetid += aData2[c].ToString();
                            }
                        }

                        ab = "SELECT * FROM " + cdb.cUserServer + "Asset1 where Regist_Date <='" + arrs[2] + "-" + arrs[1] + "-" + arrs[0] + "'and Budget_Type_Id in ('" + _Budgetid + "') and Dep_id in ('" + _Depid + "') order by  Regist_Date";
                    }
                    else if (clb_Dep_Id.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        // Both lists have checked items and neither all box is on, because the
                        // earlier branches catch every case where one is on. Only the checked
                        // departments and checked budget types filter the query, and only the
                        // checked department names head the report.
                        if (clb_Dep_Id.CheckedItems.Count > 0)
                        {
                            for (int u = 0; u < clb_Dep_Id.CheckedItems.Count; u++)
                            {
                                if (u != (clb_Dep_Id.CheckedItems.Count) - 1)
                                {
                                    aData4.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(0, 5).Replace("'", "''") + "','");
                                    aData3.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(6).Trim() + ",");
                                }
                                if (u == (clb_Dep_Id.CheckedItems.Count) - 1)
                                {
                                    aData4.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(0, 5).Replace("'", "''"));
                                    aData3.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(6).Trim());
                                }
                            }
                        }
                        if (aData4.Count > 0)
                        {
                            for (int n = 0; n < aData4.Count; n++)
                            {
                                _Depid += aData4[n].ToString();
                                
                            }
                        }
                        
                        if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                        {
                            for (int b = 0; b < clb_Budget_Type_Id.CheckedItems.Count; b++)
                            {
                                if (b != clb_Budget_Type_Id.CheckedItems.Count - 1)
                                {
                                    aData2.Add(clb_Budget_Type_Id.CheckedItems[b].ToString().Substring(0, 1).Replace("'", "''") + "','");
                                   
                                }
                                if (b == clb_Budget_Type_Id.CheckedItems.Count - 1)
                                {
                                    aData2.Add(clb_Budget_Type_Id.CheckedItems[b].ToString().Substring(0, 1).Replace("'", "''"));
                                    
                                }
                            }
                        }
                        if (aData2.Count > 0)
                        {
                            for (int c = 0; c < aData2.Count; c++)
                            {
                                _Budgetid += aData2[c].ToString();
                            }
                            
                        }
                        ab = "SELECT * FROM " + cdb.cUserServer + "Asset1 where Regist_Date <='" + arrs[2] + "-" + arrs[1] + "-" + arrs[0] + "' and Budget_Type_Id in ('" + _Budgetid + "') and Dep_id in ('" + _Depid + "') order by Regist_Date";

                    }
                    else
                    {
                        // All other combinations, such as nothing checked at all, fall back to the
                        // date-only query. aData3 stays empty in that case, so the heading uses
                        // the default name set further down.
                        ab = "SELECT * FROM " + cdb.cUserServer + "Asset1 where Regist_Date <='" + arrs[2] + "-" + arrs[1] + "-" + arrs[0] + "' order by Regist_Date";
                    }
                    f.SetValue(10);
                    // cdb.DataSetSelect runs the built query. A result with no table, or with a
                    // table but no rows, skips the whole calculation and shows the no-data message
                    // instead.
                    ds = cdb.DataSetSelect(ab);

                    if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                    {
                        
                        // t_report is emptied through obj before any insert, so that reading it
                        // back below returns only the rows from this run.
                        ab = "delete * from t_report";
                        obj.SqlDelete(ab);
                        for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
                        {
                            double e = 0;
                            int ro = r + 1;
                            // Regist_Date is split on '-' into ax, giving ax[0] the year, ax[1]
                            // the month and ax[2] the day. The text must have this year-month-day
                            // shape, because the int.Parse and double.Parse calls below throw on
                            // anything else.
                            ax = ds.Tables[0].Rows[r]["Regist_Date"].ToString().Split('-');

                            // e is the year the calculation date counts toward when October to
                            // December belong to the following year: a month of 10, 11 or 12 adds
                            // one. So 15/11/2554 gives e = 2555, and 30/06/2555 also gives 2555.
                            if (int.Parse(arrs1[1]) > 9)
                            {
                                e = double.Parse(arrs1[2]) + 1;

                            }
                            else
                            {
                                e = double.Parse(arrs1[2]);

                            }

                            double chdt1 = e;
                            // chdt2 is e minus the plain registration year ax[0], and it chooses
                            // the branch: 0, 1, or more than 1. For a calculation date of
                            // 30/06/2555 and Regist_Date 2553-04-10, chdt2 is 2.
                            double chdt2 = chdt1 - Double.Parse(ax[0]);
                            // m1_bf receives the months counted from registration up to the
                            // calculation month. m2_bf receives the months counted in the span
                            // that runs from October up to the calculation month. Both are later
                            // multiplied by ks/12 to give the accumulated amount and the current
                            // amount.
                            double m1_bf = 0;
                            double m2_bf = 0;
                            // A month above 12 ends the method with a warning. The test runs per
                            // row after the query has run and after t_report was emptied, so no
                            // warning appears when the query returns no rows.
                            if (int.Parse(arrs1[1]) > 12)
                            {
                                MessageBox.Show("คุณใส่จำนวนเดือนผิดครับ", "แจ้งเตือน");
                                return;
                            }

                            // Registration falls in the same span as e. With a calculation month
                            // of 9 or less and a registration month below 9, a day of 1 to 15
                            // counts both end months and a day of 16 or later leaves out the
                            // registration month. Regist_Date 2555-03-10 with 30/06/2555 gives 6 -
                            // 3 + 1 = 4; the 20th of the month gives 3. Both counts are equal in
                            // this branch.
                            if (chdt2 == 0)
                            {
                                if (int.Parse(arrs1[1]) <= 9 && int.Parse(ax[1]) < 9)
                                {
                                    if (int.Parse(ax[2]) < 16)
                                    {
                                        m2_bf = (int.Parse(arrs1[1]) - int.Parse(ax[1])) + 1;
                                        m1_bf = m2_bf;
                                    }
                                    if (int.Parse(ax[2]) > 15)
                                    {
                                        m2_bf = (int.Parse(arrs1[1]) - int.Parse(ax[1]));
                                        m1_bf = m2_bf;
                                    }
                                }
                                // A September registration on day 16 or later counts as half a
                                // month instead of being dropped. With a calculation month of 9
                                // that gives 0.5, while a day of 1 to 15 gives 1.
                                if (int.Parse(arrs1[1]) <= 9 && int.Parse(ax[1]) == 9)
                                {
                                    if (int.Parse(ax[2]) < 16)
                                    {
                                        m2_bf = (int.Parse(arrs1[1]) - int.Parse(ax[1])) + 1;
                                        m1_bf = m2_bf;
                                    }
                                    if (int.Parse(ax[2]) > 15)
                                    {
                                        m2_bf = (int.Parse(arrs1[1]) - int.Parse(ax[1]) + 0.5);
                                        m1_bf = m2_bf;
                                    }
                                }
                                // For a calculation month of 10 to 12 and a registration month
                                // below 9, m2_bf is the months since October (month 11 gives 2).
                                // m1_bf adds 9 minus the registration month, plus one more for day
                                // 1 to 15. Month 11 with a registration on the 10th of month 3
                                // gives 2 + 6 + 1 = 9.
                                if (int.Parse(arrs1[1]) > 9 && int.Parse(ax[1]) < 9)
                                {
                                    if (int.Parse(ax[2]) < 16)
                                    {
                                        double ad = 9 - double.Parse(ax[1]);
                                        m2_bf = int.Parse(arrs1[1]) - 9;

                                        m1_bf = m2_bf + ad + 1;
                                    }
                                    if (int.Parse(ax[2]) > 15)
                                    {
                                        double ae = 9 - double.Parse(ax[1]);

                                        m2_bf = int.Parse(arrs1[1]) - 9;

                                        m1_bf = m2_bf + ae;
                                    }
                                }
                                // A September registration with a calculation month of 10 to 12:
                                // m1_bf is m2_bf plus 1 for day 1 to 15, or plus 0.5 from day 16.
                                // Month pairs not matched anywhere in this block, such as a
                                // registration month above 9, leave both counts at zero.
                                if (int.Parse(arrs1[1]) > 9 && int.Parse(ax[1]) == 9)
                                {

                                    if (int.Parse(ax[2]) < 16)
                                    {
                                        m2_bf = int.Parse(arrs1[1]) - 9;

                                        m1_bf = m2_bf + 1;
                                    }
                                    if (int.Parse(ax[2]) > 15)
                                    {
                                        m2_bf = int.Parse(arrs1[1]) - 9;

                                        m1_bf = m2_bf + (0.5);
                                    }
                                }
                            }


                            // Registration lies one span before e. ali is three, the months
                            // October to December, which are added to a calculation month of 1 to
                            // 9 so that m2_bf counts from October.
                            if (chdt2 == 1)
                            {
                                double ali = 3;
                                // Registered in October to December, calculated in month 9 or
                                // earlier: both counts are 12 minus the registration month plus
                                // the calculation month, plus one for day 1 to 15. Regist_Date
                                // 2554-11-05 with 30/06/2555 gives e = 2555, chdt2 = 1 and 1 + 6 +
                                // 1 = 8 for both counts.
                                if (int.Parse(ax[1]) >= 10 && int.Parse(arrs1[1]) <= 9)
                                {
                                    if (int.Parse(ax[2]) < 16)
                                    {
                                        int im1 = 12 - int.Parse(ax[1]);
                                        m2_bf = (im1) + (int.Parse(arrs1[1])) + 1;
                                        m1_bf = m2_bf;
                                    }
                                    if (int.Parse(ax[2]) > 15)
                                    {
                                        int im1 = 12 - int.Parse(ax[1]);
                                        m2_bf = (im1) + (int.Parse(arrs1[1]));
                                        m1_bf = m2_bf;
                                    }
                                }
                                // Registered before September of the previous span: m2_bf is the
                                // calculation month plus 3, and m1_bf adds 9 minus the
                                // registration month, plus one for day 1 to 15. Regist_Date
                                // 2554-04-10 with 30/06/2555 gives m2_bf = 9 and m1_bf = 5 + 9 + 1
                                // = 15.
                                if (int.Parse(ax[1]) < 9 && int.Parse(arrs1[1]) <= 9)
                                {
                                    if (int.Parse(ax[2]) < 16)
                                    {
                                        int mbf = 9 - int.Parse(ax[1]);
                                        m2_bf = int.Parse(arrs1[1]) + ali;
                                        m1_bf = (mbf) + m2_bf + 1;
                                    }
                                    if (int.Parse(ax[2]) > 15)
                                    {
                                        int mm = 9 - int.Parse(ax[1]);
                                        m2_bf = int.Parse(arrs1[1]) + ali;
                                        m1_bf = (mm) + m2_bf;

                                    }
                                }

                                // A September registration in the previous span: 9 minus 9 is
                                // zero, so m1_bf is m2_bf plus 1, or plus 0.5 from day 16.
                                if (int.Parse(ax[1]) == 9 && int.Parse(arrs1[1]) <= 9)
                                {
                                    if (int.Parse(ax[2]) < 16)
                                    {
                                        int mm = 9 - int.Parse(ax[1]);
                                        m2_bf = int.Parse(arrs1[1]) + ali;
                                        m1_bf = (mm) + m2_bf + 1;
                                    }
                                    if (int.Parse(ax[2]) > 15)
                                    {
                                        int mm = 9 - int.Parse(ax[1]);
                                        m2_bf = int.Parse(arrs1[1]) + ali;
                                        m1_bf = (mm) + m2_bf + (0.5);

                                    }
                                }

                                // A calculation month of 10 to 12 with chdt2 = 1 means
                                // registration in the same calendar year as the calculation date.
                                // The formulas here are the same as in the chdt2 = 0 block for
                                // these months.
                                if (int.Parse(arrs1[1]) > 9 && int.Parse(ax[1]) < 9)
                                {
                                    if (int.Parse(ax[2]) < 16)
                                    {
                                        double ri = 9 - double.Parse(ax[1]);
                                        m2_bf = int.Parse(arrs1[1]) - 9;

                                        m1_bf = m2_bf + ri + 1;
                                    }
                                    if (int.Parse(ax[2]) > 15)
                                    {
                                        double rr = 9 - double.Parse(ax[1]);
                                        m2_bf = int.Parse(arrs1[1]) - 9;

                                        m1_bf = m2_bf + rr;
                                    }
                                }
                                if (int.Parse(arrs1[1]) > 9 && int.Parse(ax[1]) == 9)
                                {
                                    if (int.Parse(ax[2]) < 16)
                                    {
                                        m2_bf = int.Parse(arrs1[1]) - 9;
                                        m1_bf = m2_bf + 1;
                                    }
                                    if (int.Parse(ax[2]) > 15)
                                    {
                                        m2_bf = int.Parse(arrs1[1]) - 9;
                                        m1_bf = m2_bf + (0.5);
                                    }

                                }
                                // Registration and calculation months both fall in 10 to 12 of the
                                // same calendar year, so the counts run from the registration
                                // month to the calculation month, inclusive for day 1 to 15.
                                // Regist_Date 2554-10-20 with 15/12/2554 gives e = 2555, chdt2 = 1
                                // and 12 - 10 = 2.
                                if (int.Parse(arrs1[1]) > 9 && int.Parse(ax[1]) > 9)
                                {
                                    if (int.Parse(ax[2]) < 16)
                                    {
                                        m2_bf = int.Parse(arrs1[1]) - int.Parse(ax[1]) + 1;
                                        m1_bf = m2_bf;
                                    }
                                    if (int.Parse(ax[2]) > 15)
                                    {
                                        m2_bf = int.Parse(arrs1[1]) - int.Parse(ax[1]);
                                        m1_bf = m2_bf;
                                    }

                                }


                            }
                            else
                            {
                                // Registration is two or more spans back. Each branch below fills
                                // aData with one entry per span: the months of the registration
                                // span, 12 for each full span in between, and m2_bf for the
                                // current span. The entries are then added into m1_bf. Each branch
                                // clears aData first because the list still holds the previous
                                // row's pieces.
                                if (chdt2 > 1)
                                {


                                    // Both months are 10 to 12. q runs from 1 to p = chdt2. At q =
                                    // 1 the entry is 12 minus the registration month plus 9, plus
                                    // one for day 1 to 15; each middle q adds u + 9 = 12; q = p
                                    // adds m2_bf and breaks. Regist_Date 2552-11-05 with
                                    // 15/12/2554 gives chdt2 = 3 and entries 11, 12 and 3, so
                                    // m1_bf = 26 and m2_bf = 3.
                                    if (int.Parse(arrs1[1]) >= 10 && int.Parse(ax[1]) >= 10)
                                    {
                                        double z = 0;
                                        double p = chdt2;
                                        int q = 1;
                                        int u = 3;
                                        double cu = 12- Double.Parse(ax[1]);
                                        m2_bf = Double.Parse(arrs1[1]) - 9;
                                        aData.Clear();
                                        for (int o = 0; o < p; o++)
                                        {

                                            if (q == 1)
                                            {
                                                if (int.Parse(ax[2]) < 16)
                                                {
                                                    z = cu + 9 + 1;
                                                    aData.Add(z);
                                                }
                                                if (int.Parse(ax[2]) > 15)
                                                {
                                                    z = cu + 9;
                                                    aData.Add(z);
                                                }
                                            }

                                            if (q > 1 && q != p)
                                            {
                                                z = u + 9;
                                                aData.Add(z);
                                            }

                                            if (q == p)
                                            {
                                                z = m2_bf;
                                                aData.Add(z);
                                                break;
                                            }

                                            q += 1;

                                        }
                                        // Sums the entries into m1_bf. The list holds boxed
                                        // doubles, so each entry is turned into text and parsed
                                        // back before it is added.
                                        if (aData.Count > 0)
                                        {
                                            for (int a = 0; a < aData.Count; a++)
                                            {
                                                m1_bf += double.Parse(aData[a].ToString());
                                            }
                                        }
                                    }
                                    // Calculation month 10 to 12 with a registration month below
                                    // 9. Here k runs from 0 to n = chdt2, giving n + 1 entries: 9
                                    // minus the registration month (plus one for day 1 to 15),
                                    // then 12 for each k in between, then m2_bf. Regist_Date
                                    // 2553-04-10 with 31/10/2555 gives e = 2556, chdt2 = 3 and
                                    // entries 6, 12, 12 and 1, so m1_bf = 31.
                                    if (int.Parse(arrs1[1]) >= 10 && int.Parse(ax[1]) < 9)
                                    {
                                        double m = 0;
                                        double n = chdt2;
                                        double k = 0;
                                        double ly = 9 - double.Parse(ax[1]);
                                        m2_bf = Double.Parse(arrs1[1]) - 9;
                                        int u = 3;
                                        aData.Clear();
                                        for (int o = 0; o <= n; o++)
                                        {

                                            if (k == 0)
                                            {
                                                if (int.Parse(ax[2]) < 16)
                                                {
                                                    m = ly + 1;
                                                    aData.Add(m);
                                                }
                                                if (int.Parse(ax[2]) > 15)
                                                {
                                                    m = ly;
                                                    aData.Add(m);
                                                }
                                            }

                                            if (k > 0 && k != n)
                                            {
                                                m = u + 9;
                                                aData.Add(m);
                                            }

                                            if (k == n)
                                            {
                                                m = (m2_bf);
                                                aData.Add(m);
                                                break;
                                            }

                                            k += 1;

                                        }
                                        if (aData.Count > 0)
                                        {
                                            for (int l = 0; l < aData.Count; l++)
                                            {
                                                m1_bf += double.Parse(aData[l].ToString());
                                            }
                                        }

                                    }
                                    // Same layout for a September registration. The first entry is
                                    // only 1, or 0.5 from day 16, because the registration span
                                    // ends in that month.
                                    if (int.Parse(arrs1[1]) >= 10 && int.Parse(ax[1]) == 9)
                                    {
                                        double m = 0;
                                        double n = chdt2;
                                        double k = 0;
                                        m2_bf = int.Parse(arrs1[1]) - 9;
                                        int u = 3;
                                        aData.Clear();
                                        for (int o = 0; o <= n; o++)
                                        {

                                            if (k == 0)
                                            {
                                                if (int.Parse(ax[2]) < 16)
                                                {
                                                    m = 1;
                                                    aData.Add(m);
                                                }
                                                if (int.Parse(ax[2]) > 15)
                                                {
                                                    m = 0.5;
                                                    aData.Add(m);
                                                }
                                            }

                                            if (k > 0 && k != n)
                                            {
                                                m = u + 9;
                                                aData.Add(m);
                                            }

                                            if (k == n)
                                            {
                                                m = m2_bf;
                                                aData.Add(m);
                                                break;
                                            }

                                            k += 1;

                                        }
                                        if (aData.Count > 0)
                                        {
                                            for (int l = 0; l < aData.Count; l++)
                                            {
                                                m1_bf += double.Parse(aData[l].ToString());
                                            }
                                        }
                                    }

                                    // Calculation month 1 to 9 with a registration month of 10 to
                                    // 12. The loop shape matches the first multi-year branch, with
                                    // m2_bf set to the calculation month plus u. Regist_Date
                                    // 2552-10-20 with 30/06/2555 gives chdt2 = 3 and entries 2 + 9
                                    // = 11, 12 and 9, so m1_bf = 32.
                                    if (int.Parse(arrs1[1]) <= 9 && int.Parse(ax[1]) >= 10)
                                    {
                                        double z = 0;
                                        double p = chdt2;
                                        int q = 1;
                                        int u = 3;
                                        double ka = 12 - double.Parse(ax[1]);
                                        m2_bf = (int.Parse(arrs1[1])) + u;
                                        aData.Clear();
                                        for (int o = 0; o < p; o++)
                                        {

                                            if (q == 1)
                                            {
                                                if (int.Parse(ax[2]) < 16)
                                                {
                                                    z = ka + 9 + 1;
                                                    aData.Add(z);
                                                }
                                                if (int.Parse(ax[2]) > 15)
                                                {
                                                    z = ka + 9;
                                                    aData.Add(z);
                                                }
                                            }

                                            if (q > 1 && q != p)
                                            {
                                                z = u + 9;
                                                aData.Add(z);
                                            }

                                            if (q == p)
                                            {
                                                z = m2_bf;
                                                aData.Add(z);
                                                break;
                                            }

                                            q += 1;

                                        }
                                        if (aData.Count > 0)
                                        {
                                            for (int a = 0; a < aData.Count; a++)
                                            {
                                                m1_bf += double.Parse(aData[a].ToString());
                                            }
                                        }
                                    }
                                    // Calculation month 1 to 9 with a registration month below 9,
                                    // giving n + 1 entries. Regist_Date 2550-03-10 with 30/06/2555
                                    // gives chdt2 = 5 and entries 7, 12, 12, 12, 12 and 9, so
                                    // m1_bf = 64 and m2_bf = 9.
                                    if (int.Parse(arrs1[1]) <= 9 && int.Parse(ax[1]) < 9)
                                    {
                                        double m = 0;
                                        double n = chdt2;
                                        double k = 0;
                                        double ll = 9 - double.Parse(ax[1]);
                                        m2_bf = int.Parse(arrs1[1]) + 3;
                                        int u = 3;
                                        aData.Clear();
                                        for (int o = 0; o <= n; o++)
                                        {

                                            if (k == 0)
                                            {
                                                if (int.Parse(ax[2]) < 16)
                                                {
                                                    m = ll + 1;
                                                    aData.Add(m);
                                                }
                                                if (int.Parse(ax[2]) > 15)
                                                {
                                                    m = ll;
                                                    aData.Add(m);
                                                }
                                            }

                                            if (k > 0 && k != n)
                                            {
                                                m = u + 9;
                                                aData.Add(m);
                                            }

                                            if (k == n)
                                            {
                                                m = (m2_bf);
                                                aData.Add(m);
                                                break;
                                            }

                                            k += 1;

                                        }
                                        if (aData.Count > 0)
                                        {
                                            for (int l = 0; l < aData.Count; l++)
                                            {
                                                m1_bf += double.Parse(aData[l].ToString());
                                            }
                                        }

                                    }
                                    // A September registration with a calculation month of 1 to 9:
                                    // the first entry is 1 or 0.5, then 12 for each middle span,
                                    // then the calculation month plus 3.
                                    if (int.Parse(arrs1[1]) <= 9 && int.Parse(ax[1]) == 9)
                                    {
                                        double m = 0;
                                        double n = chdt2;
                                        double k = 0;
                                        m2_bf = int.Parse(arrs1[1]) + 3;
                                        int u = 3;
                                        aData.Clear();
                                        for (int o = 0; o <= n; o++)
                                        {

                                            if (k == 0)
                                            {
                                                if (int.Parse(ax[2]) < 16)
                                                {
                                                    m = 1;
                                                    aData.Add(m);
                                                }
                                                if (int.Parse(ax[2]) > 15)
                                                {
                                                    m = 0.5;
                                                    aData.Add(m);
                                                }
                                            }

                                            if (k > 0 && k != n)
                                            {
                                                m = u + 9;
                                                aData.Add(m);
                                            }

                                            if (k == n)
                                            {
                                                m = (m2_bf);
                                                aData.Add(m);
                                                break;
                                            }

                                            k += 1;

                                        }
                                        if (aData.Count > 0)
                                        {
                                            for (int l = 0; l < aData.Count; l++)
                                            {
                                                m1_bf += double.Parse(aData[l].ToString());
                                            }
                                        }
                                    }

                                }
                            }
                            // annthis is the span in which the useful life ends: the registration
                            // year plus Max_Age, plus one more for a registration in October to
                            // December, following the same shift as e. Regist_Date 2550-03-10 with
                            // Max_Age 5 gives 2555, and 2550-11-05 gives 2556.
                            double annthis = 0;
                            if (int.Parse(ax[1]) > 9)
                            {
                                annthis = (double.Parse(ax[0]) + (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) + 1);
                            }
                            if (int.Parse(ax[1]) < 10)
                            {
                                annthis = (double.Parse(ax[0]) + (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())));
                            }

                            // In the final span, when the counted months exceed the life, m1_bf is
                            // capped at Max_Age × 12. m2_bf is then set to the months of life left
                            // in this span, looked up from the registration month and half of the
                            // month. Continuing the trace of 2550-03-10 with Max_Age 5 and
                            // 30/06/2555: 64 / 12 ≈ 5.33 is above 5, so m1_bf becomes 60 and m2_bf
                            // becomes 5.
                            if (chdt1 == annthis && ((m1_bf / 12) > double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())))
                            {
                                // The lookup gives, for registration months 1 to 8, the month plus
                                // 2 for day 1 to 15 and the month plus 3 from day 16. For month 9
                                // it gives 11 or 11.5. For months 10 to 12 it gives the month
                                // minus 10, or the month minus 9 from day 16.
                                if ((int.Parse(ax[1]) == 1 && int.Parse(ax[2]) < 16))
                                {
                                    m2_bf = 3;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 1 && int.Parse(ax[2]) > 15))
                                {
                                    m2_bf = 4;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 2 && int.Parse(ax[2]) < 16))
                                {
                                    m2_bf = 4;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 2 && int.Parse(ax[2]) > 15))
                                {
                                    m2_bf = 5;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 3 && int.Parse(ax[2]) < 16))
                                {
                                    m2_bf = 5;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 3 && int.Parse(ax[2]) > 15))
                                {
                                    m2_bf = 6;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 4 && int.Parse(ax[2]) < 16))
                                {
                                    m2_bf = 6;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 4 && int.Parse(ax[2]) > 15))
                                {
                                    m2_bf = 7;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 5 && int.Parse(ax[2]) < 16))
                                {
                                    m2_bf = 7;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 5 && int.Parse(ax[2]) > 15))
                                {
                                    m2_bf = 8;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 6 && int.Parse(ax[2]) < 16))
                                {
                                    m2_bf = 8;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 6 && int.Parse(ax[2]) > 15))
                                {
                                    m2_bf = 9;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 7 && int.Parse(ax[2]) < 16))
                                {
                                    m2_bf = 9;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 7 && int.Parse(ax[2]) > 15))
                                {
                                    m2_bf = 10;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 8 && int.Parse(ax[2]) < 16))
                                {
                                    m2_bf = 10;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 8 && int.Parse(ax[2]) > 15))
                                {
                                    m2_bf = 11;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 9 && int.Parse(ax[2]) < 16))
                                {
                                    m2_bf = 11;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 9 && int.Parse(ax[2]) > 15))
                                {
                                    m2_bf = 11.5;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 10 && int.Parse(ax[2]) < 16))
                                {
                                    m2_bf = 0;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }


                                if ((int.Parse(ax[1]) == 10 && int.Parse(ax[2]) > 15))
                                {
                                    m2_bf = 1;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 11 && int.Parse(ax[2]) < 16))
                                {
                                    m2_bf = 1;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 11 && int.Parse(ax[2]) > 15))
                                {
                                    m2_bf = 2;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 12 && int.Parse(ax[2]) < 16))
                                {
                                    m2_bf = 2;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }
                                if ((int.Parse(ax[1]) == 12 && int.Parse(ax[2]) > 15))
                                {
                                    m2_bf = 3;
                                    m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                                }

                            }

                            // Once the calculation span is beyond annthis, nothing is counted for
                            // the current span and the accumulated months equal the full life.
                            if (chdt1 > annthis)
                            {
                                m2_bf = 0;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }

                            int j = int.Parse(ax[0]) + 543;

                            // ks is the yearly amount, Asset_Price divided by Max_Age. m1 takes
                            // m2_bf twelfths of it for column b, and m2 takes m1_bf twelfths for
                            // the accumulated column. Price 10000 with Max_Age 5 gives ks = 2000;
                            // with m2_bf = 9 and m1_bf = 15, m1 = 1500 and m2 = 2500, which leaves
                            // a net of 7500. Double division by a Max_Age of 0 does not throw; it
                            // yields infinity, or NaN for a zero price.
                            string s = ds.Tables[0].Rows[r]["Asset_Price"].ToString();
                            double d = double.Parse(s);
                            double ks = d / (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString()));
                            double m1 = (ks) * m2_bf / 12;
                            double m2 = (ks) * m1_bf / 12;

                            double m2x = m2;

                            double m11 = double.Parse(s) - m2x;

                            // A net at or below zero is replaced by 1. The accumulated amount then
                            // drops by one, unless m2_bf is zero, in which case it is set to 0. A
                            // positive net whose text splits into two parts on '-', as in exponent
                            // form such as 1E-05, is treated the same way. In the capped trace,
                            // 10000 - 10000 = 0 gives Net 1 and Acc 9999.
                            string[] s1 = m11.ToString().Split('-');
                            if (m11 <= 0)
                            {
                                m11 = 1;
                                if (m2_bf == 0)
                                {
                                    m2x = 0.00;
                                }
                                else
                                {
                                    m2x = m2x - 1;
                                }

                            }
                            else
                            {
                                if (s1.Length == 2)
                                {
                                    m11 = 1;

                                    if (m2_bf == 0)
                                    {
                                        m2x = 0.00;
                                    }
                                    else
                                    {
                                        m2x = m2x - 1;
                                    }
                                }
                            }
                            // DRate is only reformatted to two decimals and takes no part in the
                            // amounts, which come from Asset_Price and Max_Age alone. Regist_Date
                            // is rebuilt from the ax parts, so it keeps the table's year-month-day
                            // text.
                            double suft = double.Parse(ds.Tables[0].Rows[r]["DRate"].ToString().Trim());
                            obj.AddField("Regist_Date", ax[0] + "-" + ax[1] + "-" + ax[2]);
                            obj.AddField("ASType_Id", ds.Tables[0].Rows[r]["ASType_Id"].ToString().Trim());
                            obj.AddField("Asset_Name", ds.Tables[0].Rows[r]["Asset_Name"].ToString().Trim());
                            obj.AddField("Asset_Id", ds.Tables[0].Rows[r]["Asset_Id"].ToString().Trim());
                            obj.AddField("Asset_Num", ds.Tables[0].Rows[r]["Asset_Num"].ToString().Trim());
                            obj.AddField("Asset_Price", ds.Tables[0].Rows[r]["Asset_Price"].ToString().Trim());
                            obj.AddField("Max_Age", ds.Tables[0].Rows[r]["Max_Age"].ToString().Trim());
                            obj.AddField("mount1", m2_bf.ToString().Trim());
                            obj.AddField("DRate", suft.ToString("0.00").Trim());

                            // Ann, b, Acc and Net are stored with the default double format, so a
                            // value such as 10000 / 15 reaches t_report as 666.666666666667 with
                            // no rounding.
                            obj.AddField("Ann", ((ks)).ToString().Trim());
                            obj.AddField("b", m1.ToString());
                            obj.AddField("Acc", m2x.ToString().Trim());
                            obj.AddField("Net", m11.ToString().Trim());
                            // SqlInsert targets t_report with the fields added above. x counts the
                            // rows for which ExecuteStatment returned true, and only a positive x
                            // lets the workbook step run.
                            obj.SqlInsert("t_report");
                            if (obj.ExecuteStatment())
                            {
                                x += 1;
                                f.AddValue(1);
                            }
                        }

                    }
                    else
                    {
                        // No rows: only the message is shown. x stays 0, so the workbook step is
                        // skipped and the progress form still runs to 100 and closes.
                        MessageBox.Show("ไม่มีข้อมูลครับ");

                    }

                    f.SetValue(50);
                    // The workbook step needs at least one inserted row. Its heading g joins the
                    // names collected in aData3; when none were collected, g is a fixed default
                    // name.
                    if (x > 0)
                    {
                        string g = "";
                        if (aData3.Count > 0)
                        {
                            for (int ia = 0; ia < aData3.Count; ia++)
                            {
                                g += aData3[ia].ToString();

                            }
                        }
                        else
                        {
                            g = "สถาบันตัวอย่าง";
                        }

                        // Reads t_report back ordered by Regist_Date, so the row order in the
                        // workbooks comes from this second query, not from the order of the
                        // calculation loop.
                        ab = "select * from t_report order by Regist_Date";
                        ds = obj.SqlSelect(ab);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            msOffice.msExcel xl3 = new msOffice.msExcel();
                            msOffice.msExcel xl = new msOffice.msExcel();

                            // Each template is copied over its working copy, overwriting any
                            // earlier one, and only the copies are opened, so the templates
                            // themselves stay unchanged. Both paths are fixed under a reports
                            // folder on drive C.
                            System.IO.File.Copy(@"C:\MiriZa\Reports\p_report1.xls", @"C:\MiriZa\Reports\p_report1_p.xls", true);
                            System.IO.File.Copy(@"C:\MiriZa\Reports\p_report2.xls", @"C:\MiriZa\Reports\p_report2_p.xls", true);

                            xl.Open(@"C:\MiriZa\Reports\p_report1_p.xls", "Sheet1", false);
                            xl3.Open(@"C:\MiriZa\Reports\p_report2_p.xls", "Sheet1", false);
                            for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
                            {
                                // Here ax comes from the Regist_Date stored in t_report, which was
                                // rebuilt from the same parts during the insert.
                                ax = ds.Tables[0].Rows[r]["Regist_Date"].ToString().Trim().Split('-');
                                aa = r + 1;
                                // A row with a positive b goes to the first workbook and adds to
                                // ap, au and aA. The heading cells in rows 1 to 4 are rewritten
                                // for each such row with the same values.
                                if (double.Parse(ds.Tables[0].Rows[r]["b"].ToString()) > 0)
                                {
                                    ap = ap + (double.Parse(ds.Tables[0].Rows[r]["Ann"].ToString()));
                                    au = au + (double.Parse(ds.Tables[0].Rows[r]["b"].ToString()));
                                    aA = aA + (double.Parse(ds.Tables[0].Rows[r]["Acc"].ToString()));
                                    xl.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + arrs1[2] + " )");
                                    xl.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                                    // The heading date is the entered day, the month name from
                                    // chkDMY and the entered year. A month typed without a leading
                                    // zero would leave the name blank, but the mask keeps two
                                    // digits.
                                    xl.Cells(2, 2, "ณ  วันที่  " + arrs1[0] + "  " + this.chkDMY(arrs1[1]) + "  " + arrs1[2]);
                                    xl.Cells(3, 2, "ส่วนราชการ  " + g);

                                    xl.Cells(i, 2, no.ToString().Trim());
                                    // Columns B to O of row i receive, in order, the item number,
                                    // the date as day/month/year, the type id, name, id, quantity,
                                    // price, life, mount1, DRate, Ann, b, Acc and Net.
                                    xl.Cells(i, 3, "'" + ax[2] + "/" + ax[1] + "/" + ax[0]);

                                    xl.Cells(i, 4, "'" + ds.Tables[0].Rows[r]["ASType_Id"].ToString().Trim());
                                    xl.Cells(i, 5, ds.Tables[0].Rows[r]["Asset_Name"].ToString().Trim());
                                    xl.Cells(i, 6, ds.Tables[0].Rows[r]["Asset_Id"].ToString().Trim()); ;
                                    xl.Cells(i, 7, ds.Tables[0].Rows[r]["Asset_Num"].ToString().Trim());
                                    xl.Cells(i, 8, ds.Tables[0].Rows[r]["Asset_Price"].ToString().Trim());
                                    xl.Cells(i, 9, ds.Tables[0].Rows[r]["Max_Age"].ToString().Trim());
                                    xl.Cells(i, 10, ds.Tables[0].Rows[r]["mount1"].ToString().Trim());
                                    xl.Cells(i, 11, ds.Tables[0].Rows[r]["DRate"].ToString().Trim());
                                    xl.Cells(i, 12, ds.Tables[0].Rows[r]["Ann"].ToString().Trim());
                                    xl.Cells(i, 13, ds.Tables[0].Rows[r]["b"].ToString());
                                    xl.Cells(i, 14, ds.Tables[0].Rows[r]["Acc"].ToString().Trim());
                                    xl.Cells(i, 15, ds.Tables[0].Rows[r]["Net"].ToString().Trim());
                                    i++;
                                    no++;
                                    aC++;
                                    // Page carry rows. After the 25th data row aC reaches 25, and
                                    // a carried-forward row with the running totals is written. aC
                                    // then becomes 26, so the brought-forward row follows at once
                                    // on the next sheet row, and aC restarts at 1. Later pages
                                    // therefore hold 24 data rows between carry pairs.
                                    if (aC == 25)
                                    {
                                        xl.Cells(i, 5, "ยอดยกไป ");
                                        xl.Cells(i, 12, ap.ToString().Trim());
                                        xl.Cells(i, 13, au.ToString());
                                        xl.Cells(i, 14, aA.ToString().Trim());
                                        i++;
                                        aC++;

                                    }
                                    if (aC == 26)
                                    {
                                        xl.Cells(i, 5, "ยอดยกมา ");
                                        xl.Cells(i, 12, ap.ToString().Trim());
                                        xl.Cells(i, 13, au.ToString());
                                        xl.Cells(i, 14, aA.ToString().Trim());
                                        i++;
                                        aC = 0;
                                        aC++;
                                    }
                                }
                                else
                                {
                                    // A row without a positive b goes to the second workbook.
                                    // Column N shows the price minus one instead of Acc, eA totals
                                    // those values, and the b total in the carry and totals rows
                                    // is written as a fixed 0.00.
                                    double lv = double.Parse(ds.Tables[0].Rows[r]["Asset_Price"].ToString()) - 1;
                                    aE = aE + (double.Parse(ds.Tables[0].Rows[r]["Ann"].ToString()));
                                    eA = eA + lv;

                                    int xxx = aData3.Count;

                                    xl3.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + arrs1[2] + " )");
                                    xl3.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                                    xl3.Cells(2, 2, "ณ  วันที่  " + arrs1[0] + "  " + this.chkDMY(arrs1[1]) + "  " + arrs1[2]);
                                    xl3.Cells(3, 2, "ส่วนราชการ  " + g);

                                    xl3.Cells(xz, 2, ni.ToString().Trim());
                                    xl3.Cells(xz, 3, "'" + ax[2] + "/" + ax[1] + "/" + ax[0]);

                                    xl3.Cells(xz, 4, "'" + ds.Tables[0].Rows[r]["ASType_Id"].ToString().Trim());
                                    xl3.Cells(xz, 5, ds.Tables[0].Rows[r]["Asset_Name"].ToString().Trim());
                                    xl3.Cells(xz, 6, ds.Tables[0].Rows[r]["Asset_Id"].ToString().Trim()); ;
                                    xl3.Cells(xz, 7, ds.Tables[0].Rows[r]["Asset_Num"].ToString().Trim());
                                    xl3.Cells(xz, 8, ds.Tables[0].Rows[r]["Asset_Price"].ToString().Trim());
                                    xl3.Cells(xz, 9, ds.Tables[0].Rows[r]["Max_Age"].ToString().Trim());
                                    xl3.Cells(xz, 10, ds.Tables[0].Rows[r]["mount1"].ToString().Trim());
                                    xl3.Cells(xz, 11, ds.Tables[0].Rows[r]["DRate"].ToString().Trim());
                                    xl3.Cells(xz, 12, ds.Tables[0].Rows[r]["Ann"].ToString().Trim());
                                    xl3.Cells(xz, 13, ds.Tables[0].Rows[r]["b"].ToString());
                                    xl3.Cells(xz, 14, lv.ToString());
                                    xl3.Cells(xz, 15, ds.Tables[0].Rows[r]["Net"].ToString().Trim());
                                    xz++;
                                    ni++;
                                    aB++;
                                    // The carry rows for the second workbook follow the same
                                    // 25-then-24 rhythm, counted with aB and written at row xz.
                                    if (aB == 25)
                                    {
                                        xl3.Cells(xz, 5, "ยอดยกไป ");
                                        xl3.Cells(xz, 12, aE.ToString().Trim());
                                        xl3.Cells(xz, 13, "0.00");
                                        xl3.Cells(xz, 14, eA.ToString().Trim());
                                        xz++;
                                        aB++;

                                    }
                                    if (aB == 26)
                                    {
                                        xl3.Cells(xz, 5, "ยอดยกมา ");
                                        xl3.Cells(xz, 12, aE.ToString().Trim());
                                        xl3.Cells(xz, 13, "0.00");
                                        xl3.Cells(xz, 14, eA.ToString().Trim());
                                        xz++;
                                        aB = 0;
                                        aB++;

                                    }

                                }
                                // On the last row, each workbook gets a grand-total row under its
                                // data, including a workbook that received no data rows.
                                if (aa == ds.Tables[0].Rows.Count)
                                {
                                    xl.Cells(i, 5, "ยอดรวม ");
                                    xl.Cells(i, 12, ap.ToString().Trim());
                                    xl.Cells(i, 13, au.ToString());
                                    xl.Cells(i, 14, aA.ToString().Trim());
                                    xl3.Cells(xz, 5, "ยอดรวม ");
                                    xl3.Cells(xz, 12, aE.ToString().Trim());
                                    xl3.Cells(xz, 13, "0.00");
                                    xl3.Cells(xz, 14, eA.ToString().Trim());
                                }
                                f.AddValue(1);
                            }

                            // Both workbooks are made visible once every row has been written, and
                            // the progress form is closed after that.
                            xl.SetVisible(true);
                            xl3.SetVisible(true);
                        }
                    }
                    f.SetValue(100);
                    f.Close();
                    f.Dispose();
                }
            }



        
        /// <summary>
        /// Computes the same figures as Print1 but keeps them in memory. Each asset becomes a row
        /// of dtAsset, which must already have the columns from GenDataTable. The rows are then
        /// selected, sorted by Regist_Date and Asset_Id, and written to the two workbook copies one
        /// row at a time with CellsArray. The progress form is closed in a finally block.
        /// </summary>
        private void Print2()
        {
            // Clears the shared code and name lists for this run. The three validation checks that
            // follow are the same as in Print1.
            aData4.Clear();
            aData2.Clear();
            aData3.Clear();
            string _Depid = "";
            string _Budgetid = "";

            if (Mtb_Date_Calculated.Text.Trim().Length < 10)
            {
                MessageBox.Show("คุณใส่วันที่ไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chk_Dep_All.Checked == true && chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count == 0)
            {
                MessageBox.Show("กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chk_Budget_All.Checked == true && chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count == 0)
            {
                MessageBox.Show("กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The progress form is shown before the try, so finally closes it whether the body
                // finishes, returns early on a bad month, or throws during parsing or a workbook
                // call.
                frm_progress1 f = new frm_progress1();
                f.Show();
                try
                {
                f.SetValue(1);

                string[] ax;
                string[] arrs1 = Mtb_Date_Calculated.Text.Split('/');
                string[] arrs = Mtb_Date_Calculated.Text.Split('/');

                int i = 6;
                int aa = 0;

                int aC = 0;
                int x = 0;
                int aB = 0;

                int no = 1;
                int ni = 1;

                int xz = 6;
                double ap = 0;
                double au = 0;
                double aA = 0;
                double aE = 0;
                double eA = 0;
                string ab = "";

                DataSet ds = new DataSet();
                Mo_odb obj = new Mo_odb();
                con_db cdb = new con_db();


                // The choice of query is the same five-way decision as in Print1, based on the two
                // all boxes and the counts of checked items, and builds the same IN-list text.
                if (chk_Dep_All.Checked == true && chk_Budget_All.Checked == true)
                {
                    ab = "SELECT * FROM " + cdb.cUserServer + "Asset1 where Regist_Date <='" + arrs[2] + "-" + arrs[1] + "-" + arrs[0] + "' order by Regist_Date";
                }
                else if (chk_Dep_All.Checked == true && chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count > 0 || (clb_Budget_Type_Id.CheckedItems.Count > 0 && chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count == 0))
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int u = 0; u < clb_Budget_Type_Id.CheckedItems.Count; u++)
                        {
                            if (u != (clb_Budget_Type_Id.CheckedItems.Count) - 1)
                            {
                                aData4.Add(clb_Budget_Type_Id.CheckedItems[u].ToString().Substring(0, 1).Replace("'", "''") + "','");
                            }
                            if (u == (clb_Budget_Type_Id.CheckedItems.Count) - 1)
                            {
                                aData4.Add(clb_Budget_Type_Id.CheckedItems[u].ToString().Substring(0, 1).Replace("'", "''"));
                            }
                        }

                    }
                    if (aData4.Count > 0)
                    {
                        for (int n = 0; n < aData4.Count; n++)
                        {
                            _Budgetid += aData4[n].ToString();

                        }
                    }
                    // Every listed department enters the filter. With items beginning 10001 and
                    // 10002, _Depid becomes 10001','10002 and the query ends in Dep_id in
                    // ('10001','10002').
                    if (clb_Dep_Id.Items.Count > 0)
                    {
                        for (int b = 0; b < clb_Dep_Id.Items.Count; b++)
                        {
                            if (b != clb_Dep_Id.Items.Count - 1)
                            {
                                aData2.Add(clb_Dep_Id.Items[b].ToString().Substring(0, 5).Replace("'", "''") + "','");
                                aData3.Add(clb_Dep_Id.Items[b].ToString().Substring(6).Trim() + ",");
                            }
                            else
                            {
                                aData2.Add(clb_Dep_Id.Items[b].ToString().Substring(0, 5).Replace("'", "''"));
                                aData3.Add(clb_Dep_Id.Items[b].ToString().Substring(6).Trim());
                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int c = 0; c < aData2.Count; c++)
                        {
                            _Depid += aData2[c].ToString();
                        }
                    }
                    ab = "SELECT * FROM " + cdb.cUserServer + "Asset1 where Regist_Date <='" + arrs[2] + "-" + arrs[1] + "-" + arrs[0] + "' and Budget_Type_Id in ('" + _Budgetid + "') and  Dep_id in ('" + _Depid + "') order  by  Regist_Date";
                }
                else if (chk_Dep_All.Checked == false && chk_Budget_All.Checked == true && clb_Dep_Id.CheckedItems.Count > 0 || (clb_Dep_Id.CheckedItems.Count > 0 && chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count == 0))
                {
                    // aData3 receives only checked department names here, so the heading names
                    // exactly the departments used in the filter.
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int u = 0; u < clb_Dep_Id.CheckedItems.Count; u++)
                        {
                            if (u != (clb_Dep_Id.CheckedItems.Count) - 1)
                            {
                                aData4.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(0, 5).Replace("'", "''") + "','");
                                aData3.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(6).Trim() + ",");

                            }
                            if (u == (clb_Dep_Id.CheckedItems.Count) - 1)
                            {
                                aData4.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(0, 5).Replace("'", "''"));
                                aData3.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(6).Trim());
                            }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int n = 0; n < aData4.Count; n++)
                        {
                            _Depid += aData4[n].ToString();

                        }
                    }

                    // Every budget type listed in clb_Budget_Type_Id joins the filter, using its
                    // first character only.
                    if (clb_Budget_Type_Id.Items.Count > 0)
                    {
                        for (int b = 0; b < clb_Budget_Type_Id.Items.Count; b++)
                        {
                            if (b != clb_Budget_Type_Id.Items.Count - 1)
                            {
                                aData2.Add(clb_Budget_Type_Id.Items[b].ToString().Substring(0, 1).Replace("'", "''") + "','");

                            }
                            else
                            {
                                aData2.Add(clb_Budget_Type_Id.Items[b].ToString().Substring(0, 1).Replace("'", "''"));
                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int c = 0; c < aData2.Count; c++)
                        {
                            _Budgetid += aData2[c].ToString();
                        }
                    }

                    ab = "SELECT * FROM " + cdb.cUserServer + "Asset1 where Regist_Date <='" + arrs[2] + "-" + arrs[1] + "-" + arrs[0] + "'and Budget_Type_Id in ('" + _Budgetid + "') and Dep_id in ('" + _Depid + "') order by  Regist_Date";
                }
                else if (clb_Dep_Id.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    // Both checked lists filter. With budget types 1 and 2 checked, _Budgetid
                    // becomes 1','2 and the query contains Budget_Type_Id in ('1','2').
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int u = 0; u < clb_Dep_Id.CheckedItems.Count; u++)
                        {
                            if (u != (clb_Dep_Id.CheckedItems.Count) - 1)
                            {
                                aData4.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(0, 5).Replace("'", "''") + "','");
                                aData3.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(6).Trim() + ",");
                            }
                            if (u == (clb_Dep_Id.CheckedItems.Count) - 1)
                            {
                                aData4.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(0, 5).Replace("'", "''"));
                                aData3.Add(clb_Dep_Id.CheckedItems[u].ToString().Substring(6).Trim());
                            }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int n = 0; n < aData4.Count; n++)
                        {
                            _Depid += aData4[n].ToString();

                        }
                    }

                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int b = 0; b < clb_Budget_Type_Id.CheckedItems.Count; b++)
                        {
                            if (b != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(clb_Budget_Type_Id.CheckedItems[b].ToString().Substring(0, 1).Replace("'", "''") + "','");

                            }
                            if (b == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(clb_Budget_Type_Id.CheckedItems[b].ToString().Substring(0, 1).Replace("'", "''"));

                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int c = 0; c < aData2.Count; c++)
                        {
                            _Budgetid += aData2[c].ToString();
                        }

                    }
                    ab = "SELECT * FROM " + cdb.cUserServer + "Asset1 where Regist_Date <='" + arrs[2] + "-" + arrs[1] + "-" + arrs[0] + "' and Budget_Type_Id in ('" + _Budgetid + "') and Dep_id in ('" + _Depid + "') order by Regist_Date";

                }
                else
                {
                    ab = "SELECT * FROM " + cdb.cUserServer + "Asset1 where Regist_Date <='" + arrs[2] + "-" + arrs[1] + "-" + arrs[0] + "' order by Regist_Date";
                }
                f.SetValue(10);
                // The result is read through cdb, as in Print1, and an empty result only shows the
                // no-data message.
                ds = cdb.DataSetSelect(ab);

                // Unlike Print1, t_report is not touched. Each computed row goes into dtAsset and
                // is counted in x.
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
                    {
                        double e = 0;
                        int ro = r + 1;
                        ax = ds.Tables[0].Rows[r]["Regist_Date"].ToString().Split('-');

                        // A calculation date in October to December moves e one year ahead, so
                        // 01/10/2555 gives 2556 and registrations are compared against the span
                        // ending the following September.
                        if (int.Parse(arrs1[1]) > 9)
                        {
                            e = double.Parse(arrs1[2]) + 1;

                        }
                        else
                        {
                            e = double.Parse(arrs1[2]);

                        }

                        double chdt1 = e;
                        double chdt2 = chdt1 - Double.Parse(ax[0]);
                        double m1_bf = 0;
                        double m2_bf = 0;
                        // The month test sits inside the row loop, as in Print1. Here the return
                        // still passes through the finally block that closes and disposes the
                        // progress form.
                        if (int.Parse(arrs1[1]) > 12)
                        {
                            MessageBox.Show("คุณใส่จำนวนเดือนผิดครับ", "แจ้งเตือน");
                            return;
                        }

                        // Same same-span arithmetic as Print1. Another trace: Regist_Date
                        // 2555-09-20 with 30/09/2555 gives e = 2555, chdt2 = 0 and 9 - 9 + 0.5 =
                        // 0.5 for both counts.
                        if (chdt2 == 0)
                        {
                            if (int.Parse(arrs1[1]) <= 9 && int.Parse(ax[1]) < 9)
                            {
                                if (int.Parse(ax[2]) < 16)
                                {
                                    m2_bf = (int.Parse(arrs1[1]) - int.Parse(ax[1])) + 1;
                                    m1_bf = m2_bf;
                                }
                                if (int.Parse(ax[2]) > 15)
                                {
                                    m2_bf = (int.Parse(arrs1[1]) - int.Parse(ax[1]));
                                    m1_bf = m2_bf;
                                }
                            }
                            if (int.Parse(arrs1[1]) <= 9 && int.Parse(ax[1]) == 9)
                            {
                                if (int.Parse(ax[2]) < 16)
                                {
                                    m2_bf = (int.Parse(arrs1[1]) - int.Parse(ax[1])) + 1;
                                    m1_bf = m2_bf;
                                }
                                if (int.Parse(ax[2]) > 15)
                                {
                                    m2_bf = (int.Parse(arrs1[1]) - int.Parse(ax[1]) + 0.5);
                                    m1_bf = m2_bf;
                                }
                            }
                            if (int.Parse(arrs1[1]) > 9 && int.Parse(ax[1]) < 9)
                            {
                                if (int.Parse(ax[2]) < 16)
                                {
                                    double ad = 9 - double.Parse(ax[1]);
                                    m2_bf = int.Parse(arrs1[1]) - 9;

                                    m1_bf = m2_bf + ad + 1;
                                }
                                if (int.Parse(ax[2]) > 15)
                                {
                                    double ae = 9 - double.Parse(ax[1]);

                                    m2_bf = int.Parse(arrs1[1]) - 9;

                                    m1_bf = m2_bf + ae;
                                }
                            }
                            if (int.Parse(arrs1[1]) > 9 && int.Parse(ax[1]) == 9)
                            {

                                if (int.Parse(ax[2]) < 16)
                                {
                                    m2_bf = int.Parse(arrs1[1]) - 9;

                                    m1_bf = m2_bf + 1;
                                }
                                if (int.Parse(ax[2]) > 15)
                                {
                                    m2_bf = int.Parse(arrs1[1]) - 9;

                                    m1_bf = m2_bf + (0.5);
                                }
                            }
                        }


                        // One span back. A September trace: Regist_Date 2554-09-05 with 31/03/2555
                        // gives e = 2555, m2_bf = 3 + 3 = 6 and m1_bf = 0 + 6 + 1 = 7.
                        if (chdt2 == 1)
                        {
                            double ali = 3;
                            if (int.Parse(ax[1]) >= 10 && int.Parse(arrs1[1]) <= 9)
                            {
                                if (int.Parse(ax[2]) < 16)
                                {
                                    int im1 = 12 - int.Parse(ax[1]);
                                    m2_bf = (im1) + (int.Parse(arrs1[1])) + 1;
                                    m1_bf = m2_bf;
                                }
                                if (int.Parse(ax[2]) > 15)
                                {
                                    int im1 = 12 - int.Parse(ax[1]);
                                    m2_bf = (im1) + (int.Parse(arrs1[1]));
                                    m1_bf = m2_bf;
                                }
                            }
                            if (int.Parse(ax[1]) < 9 && int.Parse(arrs1[1]) <= 9)
                            {
                                if (int.Parse(ax[2]) < 16)
                                {
                                    int mbf = 9 - int.Parse(ax[1]);
                                    m2_bf = int.Parse(arrs1[1]) + ali;
                                    m1_bf = (mbf) + m2_bf + 1;
                                }
                                if (int.Parse(ax[2]) > 15)
                                {
                                    int mm = 9 - int.Parse(ax[1]);
                                    m2_bf = int.Parse(arrs1[1]) + ali;
                                    m1_bf = (mm) + m2_bf;

                                }
                            }

                            if (int.Parse(ax[1]) == 9 && int.Parse(arrs1[1]) <= 9)
                            {
                                if (int.Parse(ax[2]) < 16)
                                {
                                    int mm = 9 - int.Parse(ax[1]);
                                    m2_bf = int.Parse(arrs1[1]) + ali;
                                    m1_bf = (mm) + m2_bf + 1;
                                }
                                if (int.Parse(ax[2]) > 15)
                                {
                                    int mm = 9 - int.Parse(ax[1]);
                                    m2_bf = int.Parse(arrs1[1]) + ali;
                                    m1_bf = (mm) + m2_bf + (0.5);

                                }
                            }

                            if (int.Parse(arrs1[1]) > 9 && int.Parse(ax[1]) < 9)
                            {
                                if (int.Parse(ax[2]) < 16)
                                {
                                    double ri = 9 - double.Parse(ax[1]);
                                    m2_bf = int.Parse(arrs1[1]) - 9;

                                    m1_bf = m2_bf + ri + 1;
                                }
                                if (int.Parse(ax[2]) > 15)
                                {
                                    double rr = 9 - double.Parse(ax[1]);
                                    m2_bf = int.Parse(arrs1[1]) - 9;

                                    m1_bf = m2_bf + rr;
                                }
                            }
                            if (int.Parse(arrs1[1]) > 9 && int.Parse(ax[1]) == 9)
                            {
                                if (int.Parse(ax[2]) < 16)
                                {
                                    m2_bf = int.Parse(arrs1[1]) - 9;
                                    m1_bf = m2_bf + 1;
                                }
                                if (int.Parse(ax[2]) > 15)
                                {
                                    m2_bf = int.Parse(arrs1[1]) - 9;
                                    m1_bf = m2_bf + (0.5);
                                }

                            }
                            // Both months in October to December: Regist_Date 2554-10-01 with
                            // 31/12/2554 gives e = 2555, chdt2 = 1 and 12 - 10 + 1 = 3 for both
                            // counts.
                            if (int.Parse(arrs1[1]) > 9 && int.Parse(ax[1]) > 9)
                            {
                                if (int.Parse(ax[2]) < 16)
                                {
                                    m2_bf = int.Parse(arrs1[1]) - int.Parse(ax[1]) + 1;
                                    m1_bf = m2_bf;
                                }
                                if (int.Parse(ax[2]) > 15)
                                {
                                    m2_bf = int.Parse(arrs1[1]) - int.Parse(ax[1]);
                                    m1_bf = m2_bf;
                                }

                            }


                        }
                        else if (chdt2 > 1)
                        {


                            // The same six multi-year layouts as in Print1. With chdt2 = 2 the q
                            // loop gives only a first and a last entry: Regist_Date 2553-12-10
                            // with 31/10/2554 gives e = 2555, entries 0 + 9 + 1 = 10 and 10 - 9 =
                            // 1, so m1_bf = 11.
                            if (int.Parse(arrs1[1]) >= 10 && int.Parse(ax[1]) >= 10)
                            {
                                double z = 0;
                                double p = chdt2;
                                int q = 1;
                                int u = 3;
                                double cu = 12 - Double.Parse(ax[1]);
                                m2_bf = Double.Parse(arrs1[1]) - 9;
                                aData.Clear();
                                for (int o = 0; o < p; o++)
                                {

                                    if (q == 1)
                                    {
                                        if (int.Parse(ax[2]) < 16)
                                        {
                                            z = cu + 9 + 1;
                                            aData.Add(z);
                                        }
                                        if (int.Parse(ax[2]) > 15)
                                        {
                                            z = cu + 9;
                                            aData.Add(z);
                                        }
                                    }

                                    if (q > 1 && q != p)
                                    {
                                        z = u + 9;
                                        aData.Add(z);
                                    }

                                    if (q == p)
                                    {
                                        z = m2_bf;
                                        aData.Add(z);
                                        break;
                                    }

                                    q += 1;

                                }
                                if (aData.Count > 0)
                                {
                                    for (int a = 0; a < aData.Count; a++)
                                    {
                                        m1_bf += double.Parse(aData[a].ToString());
                                    }
                                }
                            }
                            // With chdt2 = 2 this layout produces three entries. Regist_Date
                            // 2553-08-20 with 30/11/2554 gives e = 2555 and entries 1, 12 and 2,
                            // so m1_bf = 15; the 20th excludes August itself.
                            if (int.Parse(arrs1[1]) >= 10 && int.Parse(ax[1]) < 9)
                            {
                                double m = 0;
                                double n = chdt2;
                                double k = 0;
                                double ly = 9 - double.Parse(ax[1]);
                                m2_bf = Double.Parse(arrs1[1]) - 9;
                                int u = 3;
                                aData.Clear();
                                for (int o = 0; o <= n; o++)
                                {

                                    if (k == 0)
                                    {
                                        if (int.Parse(ax[2]) < 16)
                                        {
                                            m = ly + 1;
                                            aData.Add(m);
                                        }
                                        if (int.Parse(ax[2]) > 15)
                                        {
                                            m = ly;
                                            aData.Add(m);
                                        }
                                    }

                                    if (k > 0 && k != n)
                                    {
                                        m = u + 9;
                                        aData.Add(m);
                                    }

                                    if (k == n)
                                    {
                                        m = (m2_bf);
                                        aData.Add(m);
                                        break;
                                    }

                                    k += 1;

                                }
                                if (aData.Count > 0)
                                {
                                    for (int l = 0; l < aData.Count; l++)
                                    {
                                        m1_bf += double.Parse(aData[l].ToString());
                                    }
                                }

                            }
                            // A September registration starts with 1 or 0.5. Regist_Date
                            // 2552-09-01 with 31/10/2554 gives e = 2555, chdt2 = 3 and entries 1,
                            // 12, 12 and 1, so m1_bf = 26.
                            if (int.Parse(arrs1[1]) >= 10 && int.Parse(ax[1]) == 9)
                            {
                                double m = 0;
                                double n = chdt2;
                                double k = 0;
                                m2_bf = int.Parse(arrs1[1]) - 9;
                                int u = 3;
                                aData.Clear();
                                for (int o = 0; o <= n; o++)
                                {

                                    if (k == 0)
                                    {
                                        if (int.Parse(ax[2]) < 16)
                                        {
                                            m = 1;
                                            aData.Add(m);
                                        }
                                        if (int.Parse(ax[2]) > 15)
                                        {
                                            m = 0.5;
                                            aData.Add(m);
                                        }
                                    }

                                    if (k > 0 && k != n)
                                    {
                                        m = u + 9;
                                        aData.Add(m);
                                    }

                                    if (k == n)
                                    {
                                        m = m2_bf;
                                        aData.Add(m);
                                        break;
                                    }

                                    k += 1;

                                }
                                if (aData.Count > 0)
                                {
                                    for (int l = 0; l < aData.Count; l++)
                                    {
                                        m1_bf += double.Parse(aData[l].ToString());
                                    }
                                }
                            }

                            // Regist_Date 2553-10-05 with 31/05/2555 gives chdt2 = 2 and entries 2
                            // + 9 + 1 = 12 and 5 + 3 = 8, so m1_bf = 20 and m2_bf = 8.
                            if (int.Parse(arrs1[1]) <= 9 && int.Parse(ax[1]) >= 10)
                            {
                                double z = 0;
                                double p = chdt2;
                                int q = 1;
                                int u = 3;
                                double ka = 12 - double.Parse(ax[1]);
                                m2_bf = (int.Parse(arrs1[1])) + u;
                                aData.Clear();
                                for (int o = 0; o < p; o++)
                                {

                                    if (q == 1)
                                    {
                                        if (int.Parse(ax[2]) < 16)
                                        {
                                            z = ka + 9 + 1;
                                            aData.Add(z);
                                        }
                                        if (int.Parse(ax[2]) > 15)
                                        {
                                            z = ka + 9;
                                            aData.Add(z);
                                        }
                                    }

                                    if (q > 1 && q != p)
                                    {
                                        z = u + 9;
                                        aData.Add(z);
                                    }

                                    if (q == p)
                                    {
                                        z = m2_bf;
                                        aData.Add(z);
                                        break;
                                    }

                                    q += 1;

                                }
                                if (aData.Count > 0)
                                {
                                    for (int a = 0; a < aData.Count; a++)
                                    {
                                        m1_bf += double.Parse(aData[a].ToString());
                                    }
                                }
                            }
                            // Regist_Date 2553-02-10 with 30/04/2555 gives chdt2 = 2 and entries
                            // 8, 12 and 7, so m1_bf = 27 and m2_bf = 7.
                            if (int.Parse(arrs1[1]) <= 9 && int.Parse(ax[1]) < 9)
                            {
                                double m = 0;
                                double n = chdt2;
                                double k = 0;
                                double ll = 9 - double.Parse(ax[1]);
                                m2_bf = int.Parse(arrs1[1]) + 3;
                                int u = 3;
                                aData.Clear();
                                for (int o = 0; o <= n; o++)
                                {

                                    if (k == 0)
                                    {
                                        if (int.Parse(ax[2]) < 16)
                                        {
                                            m = ll + 1;
                                            aData.Add(m);
                                        }
                                        if (int.Parse(ax[2]) > 15)
                                        {
                                            m = ll;
                                            aData.Add(m);
                                        }
                                    }

                                    if (k > 0 && k != n)
                                    {
                                        m = u + 9;
                                        aData.Add(m);
                                    }

                                    if (k == n)
                                    {
                                        m = (m2_bf);
                                        aData.Add(m);
                                        break;
                                    }

                                    k += 1;

                                }
                                if (aData.Count > 0)
                                {
                                    for (int l = 0; l < aData.Count; l++)
                                    {
                                        m1_bf += double.Parse(aData[l].ToString());
                                    }
                                }

                            }
                            // Regist_Date 2553-09-25 with 31/01/2555 gives chdt2 = 2 and entries
                            // 0.5, 12 and 4, so m1_bf = 16.5.
                            if (int.Parse(arrs1[1]) <= 9 && int.Parse(ax[1]) == 9)
                            {
                                double m = 0;
                                double n = chdt2;
                                double k = 0;
                                m2_bf = int.Parse(arrs1[1]) + 3;
                                int u = 3;
                                aData.Clear();
                                for (int o = 0; o <= n; o++)
                                {

                                    if (k == 0)
                                    {
                                        if (int.Parse(ax[2]) < 16)
                                        {
                                            m = 1;
                                            aData.Add(m);
                                        }
                                        if (int.Parse(ax[2]) > 15)
                                        {
                                            m = 0.5;
                                            aData.Add(m);
                                        }
                                    }

                                    if (k > 0 && k != n)
                                    {
                                        m = u + 9;
                                        aData.Add(m);
                                    }

                                    if (k == n)
                                    {
                                        m = (m2_bf);
                                        aData.Add(m);
                                        break;
                                    }

                                    k += 1;

                                }
                                if (aData.Count > 0)
                                {
                                    for (int l = 0; l < aData.Count; l++)
                                    {
                                        m1_bf += double.Parse(aData[l].ToString());
                                    }
                                }
                            }

                        }

                        // The span in which the life ends, as in Print1. Regist_Date 2550-11-05
                        // with Max_Age 5 gives 2550 + 5 + 1 = 2556.
                        double annthis = 0;
                        if (int.Parse(ax[1]) > 9)
                        {
                            annthis = (double.Parse(ax[0]) + (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) + 1);
                        }
                        if (int.Parse(ax[1]) < 10)
                        {
                            annthis = (double.Parse(ax[0]) + (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())));
                        }

                        // Capping trace for a late-year registration: Regist_Date 2550-11-05,
                        // Max_Age 5 and 30/06/2556 give e = 2556, which equals annthis. The counts
                        // are m1_bf = 11 + 48 + 9 = 68, and 68 / 12 ≈ 5.67 is above 5, so m1_bf
                        // becomes 60 and m2_bf becomes 1 (month 11, day below 16).
                        if (chdt1 == annthis && ((m1_bf/12) > double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())))
                        {
                            if ((int.Parse(ax[1]) == 1 && int.Parse(ax[2]) < 16))
                            {
                                m2_bf = 3;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 1 && int.Parse(ax[2]) > 15))
                            {
                                m2_bf = 4;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 2 && int.Parse(ax[2]) < 16))
                            {
                                m2_bf = 4;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 2 && int.Parse(ax[2]) > 15))
                            {
                                m2_bf = 5;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 3 && int.Parse(ax[2]) < 16))
                            {
                                m2_bf = 5;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 3 && int.Parse(ax[2]) > 15))
                            {
                                m2_bf = 6;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 4 && int.Parse(ax[2]) < 16))
                            {
                                m2_bf = 6;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 4 && int.Parse(ax[2]) > 15))
                            {
                                m2_bf = 7;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 5 && int.Parse(ax[2]) < 16))
                            {
                                m2_bf = 7;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 5 && int.Parse(ax[2]) > 15))
                            {
                                m2_bf = 8;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 6 && int.Parse(ax[2]) < 16))
                            {
                                m2_bf = 8;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 6 && int.Parse(ax[2]) > 15))
                            {
                                m2_bf = 9;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 7 && int.Parse(ax[2]) < 16))
                            {
                                m2_bf = 9;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 7 && int.Parse(ax[2]) > 15))
                            {
                                m2_bf = 10;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 8 && int.Parse(ax[2]) < 16))
                            {
                                m2_bf = 10;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 8 && int.Parse(ax[2]) > 15))
                            {
                                m2_bf = 11;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 9 && int.Parse(ax[2]) < 16))
                            {
                                m2_bf = 11;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 9 && int.Parse(ax[2]) > 15))
                            {
                                m2_bf = 11.5;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 10 && int.Parse(ax[2]) < 16))
                            {
                                m2_bf = 0;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }


                            if ((int.Parse(ax[1]) == 10 && int.Parse(ax[2]) > 15))
                            {
                                m2_bf = 1;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 11 && int.Parse(ax[2]) < 16))
                            {
                                m2_bf = 1;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 11 && int.Parse(ax[2]) > 15))
                            {
                                m2_bf = 2;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 12 && int.Parse(ax[2]) < 16))
                            {
                                m2_bf = 2;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }
                            if ((int.Parse(ax[1]) == 12 && int.Parse(ax[2]) > 15))
                            {
                                m2_bf = 3;
                                m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                            }

                        }

                        // For that same asset, a calculation span of 2557 is past annthis, so the
                        // current count is 0 and the accumulated count is 60.
                        if (chdt1 > annthis)
                        {
                            m2_bf = 0;
                            m1_bf = (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString())) * 12;
                        }

                        int j = int.Parse(ax[0]) + 543;

                        // Same amount formulas as Print1. Price 7200 with Max_Age 3 gives ks =
                        // 2400, and an m2_bf of 0.5 gives a b amount of 2400 × 0.5 / 12 = 100.
                        string s = ds.Tables[0].Rows[r]["Asset_Price"].ToString();
                        double d = double.Parse(s);
                        double ks = d / (double.Parse(ds.Tables[0].Rows[r]["Max_Age"].ToString()));
                        double m1 = (ks) * m2_bf / 12;
                        double m2 = (ks) * m1_bf / 12;

                        double m2x = m2;

                        double m11 = double.Parse(s) - m2x;

                        // Same floor of 1 on the net. With price 7200, Max_Age 3 and m1_bf = 36,
                        // Acc is 7200 and Net is 0, so Net becomes 1 and Acc becomes 7199 when
                        // m2_bf is not zero, or 0 when it is.
                        string[] s1 = m11.ToString().Split('-');
                        if (m11 <= 0)
                        {
                            m11 = 1;
                            if (m2_bf == 0)
                            {
                                m2x = 0.00;
                            }
                            else
                            {
                                m2x = m2x - 1;
                            }

                        }
                        else
                        {
                            if (s1.Length == 2)
                            {
                                m11 = 1;

                                if (m2_bf == 0)
                                {
                                    m2x = 0.00;
                                }
                                else
                                {
                                    m2x = m2x - 1;
                                }
                            }
                        }
                        double suft = double.Parse(ds.Tables[0].Rows[r]["DRate"].ToString().Trim());

                        // The array follows GenDataTable's column order. Asset_Price is stored as
                        // d.ToString(), the parsed number, and Asset_Detail is added as the
                        // fourteenth value. Every processed row is counted in x.
                        dtAsset.Rows.Add(new object[]
                     {ax[0] + "-" + ax[1] + "-" + ax[2],
                      ds.Tables[0].Rows[r]["ASType_Id"].ToString().Trim(),
                      ds.Tables[0].Rows[r]["Asset_Name"].ToString().Trim(),
                      ds.Tables[0].Rows[r]["Asset_Id"].ToString().Trim(),
                      ds.Tables[0].Rows[r]["Asset_Num"].ToString().Trim(),
                      d.ToString(),
                      ds.Tables[0].Rows[r]["Max_Age"].ToString().Trim(),
                      m2_bf.ToString().Trim(),
                      suft.ToString("0.00").Trim(),
                      ((ks)).ToString().Trim(),m1.ToString(),m2x.ToString().Trim(),m11.ToString().Trim(),ds.Tables[0].Rows[r]["Asset_Detail"].ToString().Trim()});
                        x += 1;
                        f.AddValue(1);
                    }



                }
                else
                {
                    MessageBox.Show("ไม่มีข้อมูลครับ");

                }

                f.SetValue(50);
                if (x > 0)
                {
                    // The heading text g is built as in Print1, from aData3 or else the fixed
                    // default name.
                    string g = "";
                    if (aData3.Count > 0)
                    {
                        for (int ia = 0; ia < aData3.Count; ia++)
                        {
                            g += aData3[ia].ToString();

                        }
                    }
                    else
                    {
                        g = "สถาบันตัวอย่าง";
                    }

                    System.Data.DataRow[] bb;
                    // Select drops rows whose Asset_Id is a single space and sorts by Regist_Date,
                    // then Asset_Id. Both columns are text, so the sort follows character order.
                    bb = dtAsset.Select("Asset_Id not in (' ') ", "Regist_Date,Asset_Id");

           
                    if (bb.Length != 0)
                    {
                        msOffice.msExcel xl3 = new msOffice.msExcel();
                        msOffice.msExcel xl = new msOffice.msExcel();

                        // The template folder comes from ProjectPublicDatas.getPathReport(). File
                        // names are appended directly, so the returned path needs a trailing
                        // separator. The working copies are overwritten on each run.
                        System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "p_report1.xls", new ProjectPublicDatas().getPathReport() + "p_report1_p.xls", true);
                        System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "p_report2.xls", new ProjectPublicDatas().getPathReport() + "p_report2_p.xls", true);

                        xl.Open(new ProjectPublicDatas().getPathReport() + "p_report1_p.xls", "Sheet1", false);
                        xl3.Open(new ProjectPublicDatas().getPathReport() + "p_report2_p.xls", "Sheet1", false);
                        // The first workbook's heading is written once, before the loop. The
                        // second workbook's heading waits for its first row.
                        xl.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + arrs1[2] + " )");
                        xl.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                        xl.Cells(2, 2, "ณ  วันที่  " + arrs1[0] + "  " + this.chkDMY(arrs1[1]) + "  " + arrs1[2]);
                        xl.Cells(3, 2, "ส่วนราชการ  " + g);
                        // works counts the rows sent to the second workbook. It decides when that
                        // workbook's heading is written and whether the workbook is shown or
                        // closed at the end.
                        int works = 0;

                        for (int r = 0; r < bb.Length; r++)
                        {
                            // ax is split again from the selected row's Regist_Date, because the
                            // sort can order rows differently from the calculation loop.
                            ax = bb[r]["Regist_Date"].ToString().Trim().Split('-');
                            aa = r + 1;
                            if (double.Parse(bb[r]["b"].ToString()) > 0)
                            {
                                ap = ap + (double.Parse(bb[r]["Ann"].ToString()));
                                au = au + (double.Parse(bb[r]["b"].ToString()));
                                aA = aA + (double.Parse(bb[r]["Acc"].ToString()));


                                // CellsArray fills columns B to O of row i in one call, in the
                                // same column order that Print1 writes cell by cell.
                                xl.CellsArray("B" + i.ToString() + ":O" + i.ToString(),
                                              new object[] {no.ToString().Trim(), 
                                              "'" + ax[2] + "/" + ax[1] + "/" + ax[0], 
                                              "'" + bb[r]["ASType_Id"].ToString().Trim(),
                                              bb[r]["Asset_Name"].ToString().Trim(),
                                              bb[r]["Asset_Id"].ToString().Trim(),
                                              bb[r]["Asset_Num"].ToString().Trim(),
                                              bb[r]["Asset_Price"].ToString().Trim(),
                                              bb[r]["Max_Age"].ToString().Trim(),
                                              bb[r]["mount1"].ToString().Trim(),
                                              bb[r]["DRate"].ToString().Trim(),
                                              bb[r]["Ann"].ToString().Trim(),
                                              bb[r]["b"].ToString(),
                                              bb[r]["Acc"].ToString().Trim(),
                                              bb[r]["Net"].ToString().Trim()
                                              });

                                i++;
                                no++;
                                aC++;
                                // Here the first carry pair comes after 26 data rows (aC at 26,
                                // then 27). After that aC restarts at 1, so each later page holds
                                // 25 data rows between carry pairs.
                                if (aC == 26)
                                {
                                    xl.CellsArray("B" + i.ToString() + ":O" + i.ToString(),
                                              new object[] {"",
                                              "",
                                              "",
                                              "",
                                              "ยอดยกไป",
                                              "",
                                              "",
                                              "",
                                              "",
                                              "",
                                              ap.ToString().Trim(),
                                              au.ToString(),
                                              aA.ToString().Trim(),
                                              ""
                                              });

                                    i++;
                                    aC++;

                                }
                                if (aC == 27)
                                {
                                    xl.CellsArray("B" + i.ToString() + ":O" + i.ToString(),
                                              new object[] {"",
                                              "",
                                              "",
                                              "",
                                              "ยอดยกมา",
                                              "",
                                              "",
                                              "",
                                              "",
                                              "",
                                              ap.ToString().Trim(),
                                              au.ToString(),
                                              aA.ToString().Trim(),
                                              ""
                                              });
                                    i++;
                                    aC = 0;
                                    aC++;
                                }

                            }
                            else
                            {
                                // Second workbook rows: lv is Asset_Price minus one and takes the
                                // place of Acc in column N. aE totals Ann and eA totals lv.
                                works++;
                                double lv = double.Parse(bb[r]["Asset_Price"].ToString()) - 1;
                                aE = aE + (double.Parse(bb[r]["Ann"].ToString()));
                                eA = eA + lv;

                                int xxx = aData3.Count;
                                // The second workbook's heading cells are written together with
                                // the first row it receives, so a workbook that gets no rows is
                                // never given a heading.
                                if (works == 1)
                                {
                                    xl3.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + arrs1[2] + " )");
                                    xl3.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                                    xl3.Cells(2, 2, "ณ  วันที่  " + arrs1[0] + "  " + this.chkDMY(arrs1[1]) + "  " + arrs1[2]);
                                    xl3.Cells(3, 2, "ส่วนราชการ  " + g);
                                }


                                xl3.CellsArray("B" + xz.ToString() + ":O" + xz.ToString(),
                                              new object[] {ni.ToString().Trim(), 
                                              "'" + ax[2] + "/" + ax[1] + "/" + ax[0], 
                                              "'" + bb[r]["ASType_Id"].ToString().Trim(),
                                              bb[r]["Asset_Name"].ToString().Trim(),
                                              bb[r]["Asset_Id"].ToString().Trim(),
                                              bb[r]["Asset_Num"].ToString().Trim(),
                                              bb[r]["Asset_Price"].ToString().Trim(),
                                              bb[r]["Max_Age"].ToString().Trim(),
                                              bb[r]["mount1"].ToString().Trim(),
                                              bb[r]["DRate"].ToString().Trim(),
                                              bb[r]["Ann"].ToString().Trim(),
                                              bb[r]["b"].ToString(),
                                              lv.ToString(), 
                                              bb[r]["Net"].ToString().Trim()
                                              });
                                
                                xz++;
                                ni++;
                                aB++;
                                // Carry rows for the second workbook use the same 26-then-25
                                // rhythm, counted with aB, with the b total written as 0.00.
                                if (aB == 26)
                                {
                                    xl3.CellsArray("B" + xz.ToString() + ":O" + xz.ToString(),
                                              new object[] {"",
                                              "",
                                              "",
                                              "",
                                              "ยอดยกไป",
                                              "",
                                              "",
                                              "",
                                              "",
                                              "",
                                              aE.ToString().Trim(),
                                              "0.00",
                                              eA.ToString().Trim(),
                                              ""
                                              });
                                    xz++;
                                    aB++;

                                }
                                if (aB == 27)
                                {
                                    xl3.CellsArray("B" + xz.ToString() + ":O" + xz.ToString(),
                                              new object[] {"",
                                              "",
                                              "",
                                              "",
                                              "ยอดยกมา",
                                              "",
                                              "",
                                              "",
                                              "",
                                              "",
                                              aE.ToString().Trim(),
                                              "0.00",
                                              eA.ToString().Trim(),
                                              ""
                                              });
                                    xz++;
                                    aB = 0;
                                    aB++;

                                }

                            }
                            // After the last selected row, each workbook gets a final row of
                            // running totals under its data, using the same label text as the
                            // brought-forward row.
                            if (aa == bb.Length)
                            {
                                xl.CellsArray("B" + i.ToString() + ":O" + i.ToString(),
                                          new object[] {"",
                                              "",
                                              "",
                                              "",
                                              "ยอดยกมา",
                                              "",
                                              "",
                                              "",
                                              "",
                                              "",
                                              ap.ToString().Trim(),
                                              au.ToString().Trim(),
                                              aA.ToString().Trim(), "" });
                                xl3.CellsArray("B" + xz.ToString() + ":O" + xz.ToString(),
                                          new object[] {"",
                                              "",
                                              "",
                                              "",
                                              "ยอดยกมา",
                                              "",
                                              "",
                                              "",
                                              "",
                                              "",
                                              aE.ToString().Trim(),
                                              "0.00",
                                              eA.ToString().Trim(), "" });
                            }
                            f.AddValue(1);

                        }

                        // The first workbook is shown even when it received only heading cells.
                        // The second is shown only when works is above zero; otherwise it is
                        // closed with false.
                        xl.SetVisible(true);
                        if (works > 0)
                        {
                            xl3.SetVisible(true);
                        }
                        else
                        {
                            xl3.Close(false);
                        }

                    }

                }
                // Reached only when nothing threw and the method did not return early. finally
                // then closes and disposes the progress form in every case.
                f.SetValue(100);
                }
                finally
                {
                    f.Close();
                    f.Dispose();
                }
            }
        }


        /// <summary>
        /// Disables the report button while the run lasts. GenDataTable rebuilds dtAsset before
        /// Print2 because Print2 adds rows shaped to those columns. finally turns the button back
        /// on even when Print2 throws.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
        
            btn_report.Enabled = false;
            try
            {
                GenDataTable();
                Print2();
            }
            finally
            {
                btn_report.Enabled = true;
            }
         
        }





        /// <summary>
        /// Copies every row of t_assetnp into Asset1 as INSERT statements, sent through
        /// cdb.DataCommand2 in batches of 100. Asset_Id, Asset_Name, Asset_Price, Asset_Num,
        /// Regist_Date, Max_Age, DRate and the values read from Regist_Year and ASType_Id carry
        /// over. Budget_Type_Id, Dep_id and most text columns get a single space. Age, Last_Price,
        /// VD_PerYear and VD_Total get 0, Old_Id gets a dash, and Regist_User and Edit_User get
        /// 00000.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            con_db cdb = new con_db();
            bool lFound = false;
            Mo_odb obj = new Mo_odb();
            DataSet ds = new DataSet();
            string as_id = "";
            string as_name = "";
            string as_detail = "";
            string as_price = "";
            string as_num = "";
            string as_unit = "";
            string regDate = "";
            string mage = "";
            string drate = "";
            string age = "";
            string usestatus = "";
            string bgid = "";
            string bgtid = "";
            string fid = "";
            string did = "";
            string jdep = "";
            string ddep = "";
            string sddep = "";
            string ldep = "";
            string adep = "";
            string sid = "";
            string sname = "";
            string gndate = "";
            string gdet = "";
            string ridate = "";
            string rg = "";
            string rgyear = "";
            string aclass = "";
            string atype = "";
            string pucs = "";
            string oldg = "";
            string lg = "";
            string vdyear = "";
            string tvas = "";
            string lcals = "";
            string regub = "";
            string ab = "";



            // The source rows are read through obj (Mo_odb), while the inserts go out through cdb.
            ab = "select * from t_assetnp";
            ds = obj.SqlSelect(ab);
            ArrayList aCommand = new ArrayList();

            int iname = 1;
            int iy = 1;
            int i = 0;

            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int x = 0; x < ds.Tables[0].Rows.Count; x++)
                {
                    as_id = ds.Tables[0].Rows[x]["Asset_Id"].ToString();
                    as_name = ds.Tables[0].Rows[x]["Asset_Name"].ToString();
                    as_detail = ds.Tables[0].Rows[x]["Asset_Detail"].ToString();
                    as_price = ds.Tables[0].Rows[x]["Asset_Price"].ToString();
                    as_num = ds.Tables[0].Rows[x]["Asset_Num"].ToString();
                    as_unit = ds.Tables[0].Rows[x]["Asset_Unit"].ToString();
                    regDate = ds.Tables[0].Rows[x]["Regist_Date"].ToString();
                    mage = ds.Tables[0].Rows[x]["Max_Age"].ToString();
                    drate = ds.Tables[0].Rows[x]["DRate"].ToString();
                    age = ds.Tables[0].Rows[x]["Age"].ToString();
                    usestatus = ds.Tables[0].Rows[x]["Used_Status"].ToString();
                    bgid = ds.Tables[0].Rows[x]["Budget_Id"].ToString();
                    bgtid = ds.Tables[0].Rows[x]["Budget_Type_Id"].ToString();
                    fid = ds.Tables[0].Rows[x]["Fund_Id"].ToString();
                    did = ds.Tables[0].Rows[x]["Dep_id"].ToString();
                    jdep = ds.Tables[0].Rows[x]["Dep_Name"].ToString();
                    ddep = ds.Tables[0].Rows[x]["SubDep_Name"].ToString();
                    sddep = ds.Tables[0].Rows[x]["Location_Name"].ToString();
                    ldep = ds.Tables[0].Rows[x]["Actor_Name"].ToString();
                    adep = ds.Tables[0].Rows[x]["Supp_Id"].ToString();
                    sid = ds.Tables[0].Rows[x]["Supp_Name"].ToString();
                    sname = ds.Tables[0].Rows[x]["Guarantee_End_Date"].ToString();
                    gndate = ds.Tables[0].Rows[x]["Guarantee_Detail"].ToString();
                    gdet = ds.Tables[0].Rows[x]["Refer_Date"].ToString();
                    ridate = ds.Tables[0].Rows[x]["Refer_No"].ToString();
                    rg = ds.Tables[0].Rows[x]["Regist_Year"].ToString();
                    rgyear = ds.Tables[0].Rows[x]["ASClass_Id"].ToString();
                    aclass = ds.Tables[0].Rows[x]["ASType_Id"].ToString();
                    atype = ds.Tables[0].Rows[x]["Asset_Lot_No"].ToString();
                    pucs = ds.Tables[0].Rows[x]["Old_Id"].ToString();
                    oldg = ds.Tables[0].Rows[x]["Last_Price"].ToString();
                    lg = ds.Tables[0].Rows[x]["VD_PerYear"].ToString();
                    vdyear = ds.Tables[0].Rows[x]["VD_Total"].ToString();
                    tvas = ds.Tables[0].Rows[x]["VD_Last_Cal"].ToString();
                    lcals = ds.Tables[0].Rows[x]["Regist_User"].ToString();
                    regub = ds.Tables[0].Rows[x]["Edit_User"].ToString();


                    // Builds one INSERT with 36 column names and 36 values in matching order. Each
                    // copied value is trimmed and has its single quotes doubled so it stays inside
                    // its quoted literal. The table name carries the cUserServer prefix, as in the
                    // report queries.
                    ab = "insert into " + cdb.cUserServer + "Asset1(Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit,Regist_Date,Max_Age,DRate,Age,Used_Status,Budget_Id,Budget_Type_Id,Fund_Id,Dep_id,Dep_Name,SubDep_Name,Location_Name,Actor_Name,Supp_Id,Supp_Name,Guarantee_End_Date,Guarantee_Detail,Refer_Date,Refer_No,Regist_Year,ASClass_Id,ASType_Id,Asset_Lot_No,Old_Id,Last_Price,VD_PerYear,VD_Total,VD_Last_Cal,Regist_User,Edit_User)";
                    ab = ab + "values('" + as_id.Trim().Replace("'", "''") + "',";
                    ab = ab + "'" + as_name.Trim().Replace("'", "''") + "',";
                    ab = ab + "' ',";
                    ab = ab + "'" + as_price.Trim().Replace("'", "''") + "',";
                    ab = ab + "'" + as_num.Trim().Replace("'", "''") + "',";
                    ab = ab + "' ',";
                    ab = ab + "'" + regDate.Trim().Replace("'", "''") + "',";
                    ab = ab + "'" + mage.Trim().Replace("'", "''") + "',";
                    ab = ab + "'" + drate.Trim().Replace("'", "''") + "',";
                    ab = ab + "'" + "0',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "' ',";
                    ab = ab + "'" + rg.Trim().Replace("'", "''") + "',";
                    ab = ab + "' ',";
                    ab = ab + "'" + aclass.Trim().Replace("'", "''") + "',";
                    ab = ab + "' ',";
                    ab = ab + "'" + "-" + "',";
                    ab = ab + "'" + "0" + "',";
                    ab = ab + "'" + "0" + "',";
                    ab = ab + "'" + "0" + "',";
                    ab = ab + "' ',";
                    ab = ab + "'" + "00000" + "',";
                    ab = ab + "'" + "00000" + "')";
                    aCommand.Add(ab);
                    ab = "";

                    // iname starts at 1 and rises after each queued statement, so it passes 100
                    // right after the 100th statement. That batch goes to DataCommand2, and a
                    // positive return sets lFound. The list is cleared and the batch number iy
                    // advances whether or not the batch succeeded; iy labels the failure message.
                    iname = iname + 1;

                    if (iname > 100)
                    {
                        if (aCommand.Count > 0)
                        {
                            if (cdb.DataCommand2(aCommand) > 0)
                            {
                                lFound = true;
                                iname = 1;
                                iy = iy + 1;
                                aCommand.Clear();
                            }
                            else
                            {
                                MessageBox.Show("บันทึกข้อมูลไม่ได้ล่ะ " + iy.ToString());
                                iname = 1;
                                iy = iy + 1;
                                aCommand.Clear();
                            }
                        }
                    }
                }

                // Statements left after the last full batch are sent here, for example the final
                // 50 of 250 rows. A failure of this last batch shows no batch message and only
                // affects the final summary.
                if (aCommand.Count > 0)
                {
                    if (cdb.DataCommand2(aCommand) > 0)
                    {
                        lFound = true;
                        aCommand.Clear();
                    }
                }
                // One successful batch is enough for the success message, even when other batches
                // failed.
                if (lFound == true)
                {
                    MessageBox.Show("บันทึกข้อมูลได้ล่ะ ");
                }
                else
                {
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Deletes all rows of Asset1 with a single command. A positive result from DataCommand
        /// reports success, and any other result shows the error message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            con_db cdb = new con_db();
            bool lFound = false;
            DataSet ds = new DataSet();
            string ab = "";
            ArrayList aCommand = new ArrayList();

            int iname = 1;
            int iy = 1;
            int i = 0;

            ab = "delete " + cdb.cUserServer + "Asset1 ";
            if (cdb.DataCommand(ab) > 0)
            {
                lFound = true;
            }


            if (lFound == true)
            {
                
                MessageBox.Show("ลบแล้วได้ล่ะ ");
            }
            else
            {
                MessageBox.Show("ไม่สามารถลบข้อมูลได้ ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Hides the maintenance buttons, the department combo and the calendar, then fills the two
        /// checked lists from the Department and BudgetType tables, each ordered by its id.
        /// </summary>
        private void Frm_Asset_Load(object sender, EventArgs e)
        {
            button1.Visible = false;
            button2.Visible = false;
            button3.Visible = false;
            button4.Visible = false;
            button5.Visible = false;
            cbb_Dep_Id.Visible = false;

            monthCalendar1.Hide();

                string ab = "";
                con_db cdb = new con_db();
                DataSet dso = new DataSet();// สร้าง Dataset มาไว้รับข้อมูล

                ab = "SELECT * FROM " + cdb.cUserServer + " Department  order by Dep_Id";
                dso = cdb.DataSetSelect(ab);
                // When no result table comes back, the no-data message is shown. A table with no
                // rows adds nothing and shows no message.
                if ((dso.Tables.Count > 0))
                {
                    if ((dso.Tables[0].Rows.Count > 0))
                    {
                        for (int i = 0; i < dso.Tables[0].Rows.Count; i++)
                        {
                            // Each item is the first column, a comma and the second column. Print1
                            // and Print2 take the department code as the first five characters and
                            // the name from position 6, so this layout and the five-character code
                            // width must be kept.
                            clb_Dep_Id.Items.Add(dso.Tables[0].Rows[i][0].ToString() + "," + dso.Tables[0].Rows[i][1].ToString());

                        }
                    }
                    
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("ไม่มีข้อมูล");
                    
                }
                
                DataSet dso1 = new DataSet();// สร้าง Dataset มาไว้รับข้อมูล

                ab = "SELECT * FROM " + cdb.cUserServer + " BudgetType  order by BudgetType_Id";
                dso1 = cdb.DataSetSelect(ab);
                if ((dso1.Tables.Count > 0))
                {
                    if ((dso1.Tables[0].Rows.Count > 0))
                    {
                        for (int i = 0; i < dso1.Tables[0].Rows.Count; i++)
                        {
                            // Budget items use the same "id,name" layout, and the Print methods
                            // read only the first character as the budget type id.
                            clb_Budget_Type_Id.Items.Add(dso1.Tables[0].Rows[i][0].ToString() + "," + dso1.Tables[0].Rows[i][1].ToString());

                        }
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("ไม่มีข้อมูล");

                }
        }
        private void btn_Date_Select_Click(object sender, EventArgs e)
        {
            // Shows the hidden calendar. Picking a date fills the masked box and hides the
            // calendar again.
            monthCalendar1.Show();

        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            // The selected day, month and year go to ThaiFunction.ThaiDate, and its getThaiDate
            // text replaces the masked box text, which the Print methods split on '/'.
            ThaiFunction.ThaiDate c_date = new ThaiFunction.ThaiDate();
            c_date.setDate(monthCalendar1.SelectionEnd.Date.Day,
                       monthCalendar1.SelectionEnd.Date.Month,
                       monthCalendar1.SelectionEnd.Date.Year);

            Mtb_Date_Calculated.Text = c_date.getThaiDate();
            
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Copies six assets with fixed Asset_Id values from Asset1 into t_test1, each with a
        /// five-digit running number. The query and the row count are shown in message boxes first.
        /// m counts successful inserts and n failed ones, and each total is shown at the end when
        /// it is above zero.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            string qrx;
            DataSet ds = new DataSet();
            Mo_odb a = new Mo_odb();
            con_db g = new con_db();
            int m = 0;
            int n = 0;
            string idd = "";
            string name = "";
            string det = "";

            qrx = "SELECT * FROM " + g.cUserServer + "Asset1 where Asset_Id in('01.01.11/54','01.01.12/54','01.01.13/54','01.01.14/54','01.01.15/54','01.01.16/2554') order by Regist_Date";
            System.Windows.Forms.MessageBox.Show(qrx);
            ds = g.DataSetSelect(qrx);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    System.Windows.Forms.MessageBox.Show(ds.Tables[0].Rows.Count.ToString());
                    for (int x = 0; x < ds.Tables[0].Rows.Count; x++)
                    {
                        int no = x + 1;
                        idd = ds.Tables[0].Rows[x]["Asset_Id"].ToString();
                        name = ds.Tables[0].Rows[x]["Asset_Name"].ToString();
                        // Dep_Name in t_test1 receives Dep_id and Dep_Name joined by a comma, the
                        // same "code,name" shape used for the department list.
                        det = ds.Tables[0].Rows[x]["Dep_id"].ToString() + "," + ds.Tables[0].Rows[x]["Dep_Name"].ToString();
                        // no.ToString("00000") pads the running number to five digits, so the
                        // third row gets 00003.
                        a.AddField("Num_Id", no.ToString("00000"));
                        a.AddField("Asset_Id", idd.Trim());
                        a.AddField("Asset_Name", name.Trim());
                        a.AddField("Dep_Name", det.Trim());
                        a.SqlInsert("t_test1");
                        if (a.ExecuteStatment())
                        {
                            m += 1;

                        }
                        else
                        {
                            n += 1;

                        }

                    }
                }

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("ไม่มีข้อมูล");
            }
            if (m > 0)
            {
                System.Windows.Forms.MessageBox.Show("บันทึกแล้ว  l=" + m.ToString());
            }
            if (n > 0)
            {
                System.Windows.Forms.MessageBox.Show("ไม่สามารถบันทึกได้  x=" + n.ToString());
            }
        }

        /// <summary>
        /// Reads every Asset1 row and issues, for each one, an UPDATE that sets Dep_id to the value
        /// just read for that Asset_Id. Quotes in both values are doubled before they go into the
        /// literals.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            con_db cdb = new con_db();
            bool lFound = false;
            Mo_odb obj = new Mo_odb();
            DataSet ds = new DataSet();
            string as_id = "";
            string as_name = "";
            string as_detail = "";
            string as_price = "";
            string as_num = "";
            string as_unit = "";
            string regDate = "";
            string mage = "";
            string drate = "";
            string age = "";
            string usestatus = "";
            string bgid = "";
            string bgtid = "";
            string fid = "";
            string did = "";
            string jdep = "";
            string ddep = "";
            string sddep = "";
            string ldep = "";
            string adep = "";
            string sid = "";
            string sname = "";
            string gndate = "";
            string gdet = "";
            string ridate = "";
            string rg = "";
            string rgyear = "";
            string aclass = "";
            string atype = "";
            string pucs = "";
            string oldg = "";
            string lg = "";
            string vdyear = "";
            string tvas = "";
            string lcals = "";
            string regub = "";
            string ab = "";

            ab = "select * from Asset1";
            ds = obj.SqlSelect(ab);

            ArrayList aCommand = new ArrayList();

            int iname = 1;
            int iy = 1;
            int i = 0;

            if (ds.Tables[0].Rows.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show(" ds =" + ds.Tables[0].Rows.Count.ToString());
                for (int x = 0; x < ds.Tables[0].Rows.Count; x++)
                {
                    as_id = ds.Tables[0].Rows[x]["Asset_Id"].ToString();
                    did = ds.Tables[0].Rows[x]["Dep_id"].ToString();


                    ab = "update " + cdb.cUserServer + "Asset1 set Dep_id='" + did.Trim().Replace("'", "''") + "' where Asset_Id ='" + as_id.Trim().Replace("'", "''") + "'";
                    aCommand.Add(ab);
                    ab = "";

                    iname = iname + 1;

                    // iname goes from 1 to 2 on every pass, so this test holds each time: each
                    // UPDATE is sent alone through DataCommand2, and the list is cleared right
                    // after.
                    if (iname > 1)
                    {
                        if (aCommand.Count > 0)
                        {
                            if (cdb.DataCommand2(aCommand) > 0)
                            {
                                lFound = true;
                                iname = 1;
                                iy = iy + 1;
                                aCommand.Clear();
                            }
                            else
                            {
                                MessageBox.Show("Update ข้อมูลไม่ได้ล่ะ " + iy.ToString());
                                iname = 1;
                                iy = iy + 1;
                                aCommand.Clear();
                            }
                        }
                    }
                }

                if (aCommand.Count > 0)
                {
                    if (cdb.DataCommand2(aCommand) > 0)
                    {
                        lFound = true;
                        aCommand.Clear();
                    }
                }
                // Success is reported when at least one update returned a positive count.
                if (lFound == true)
                {
                    MessageBox.Show("บันทึกข้อมูลได้ล่ะ ");
                }
                else
                {
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Has no body, and Frm_Asset_Load hides its button.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
        }
    }
}
