/*
 * Builds depreciation reports in Excel for assets registered up to a chosen calculation date,
 * filtered by the departments and budget types picked in two checked lists. The report button
 * calls GenDataTable and then Print2, which stages computed rows in the in-memory dtAsset table.
 * Print1 takes the same path but stages its rows in the t_report table through Mo_odb. Each print
 * method validates the inputs, builds one SELECT on mis.Asset1 from the selections, and works out
 * per asset the months depreciated this fiscal year and in total, plus the annual, current-year
 * and accumulated depreciation and the net value. It then splits the rows at 2539-10-01 and writes
 * them into fresh copies of Excel templates, with page carry-forward lines and grand totals. The
 * aData lists are shared scratch state that each print method clears before refilling.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services;

using System.Collections;
using System.IO;


using wr_Lib1.ThaiFunction;

namespace MiriZa
{
    /// <summary>
    /// Form holding the date box, the calendar, the two "all" check boxes and the two checked lists
    /// that drive the report. Apart from the aData lists and dtAsset, every piece of report state
    /// lives in locals of the print methods. A new print therefore starts clean only because those
    /// fields are cleared or rebuilt at the start of each run.
    /// </summary>
    public class frm_Asset3 : System.Windows.Forms.Form
    {

        #region  Decleare Variable

        /// <summary>
        /// Scratch list of per-segment month counts used by the n1 &gt; 1 blocks of the month
        /// calculation. Each block adds the months of the first partial fiscal year, 12 for each
        /// full year in between and the current year's months, then sums the list into mm. Every
        /// block clears it first, so values from the previous asset never carry over.
        /// </summary>
        private ArrayList aData;
        /// <summary>
        /// Holds quoted IN-list pieces for the side the user did not narrow: department ids in the
        /// budget-driven branch, budget-type ids in the department-driven branch. In the branch
        /// where both lists have checked items it holds the checked budget-type ids. Each print
        /// method clears it at the start.
        /// </summary>
        private ArrayList aData2;
        /// <summary>
        /// Department names, taken from the text after the comma of each department item, each one
        /// except the last followed by a comma. After staging, they are joined into the department
        /// line of every report heading. When no branch fills the list, a fixed default name is
        /// used instead.
        /// </summary>
        private ArrayList aData3;
        /// <summary>
        /// Holds IN-list pieces for the list that drives the filter: checked budget-type ids in the
        /// budget-driven branch, and checked department ids in the department-driven and
        /// both-checked branches. The joined text lands in strBudget_id or strDep_Id, depending on
        /// the branch.
        /// </summary>
        private ArrayList aData4;
        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The calculation date, with mask 00/00/0000. Split('/') yields day, month and year at
        /// indexes 0, 1 and 2. The year is compared directly with Regist_Date years and with the
        /// 2539 and 2545 thresholds, so it must use the same year numbering as the stored data.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox Mtb_Date_Calculated;
        private System.Windows.Forms.Button btn_Date_Select;
        /// <summary>
        /// Shown by the "?" button, hidden on load and hidden again once a date is picked.
        /// </summary>
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        /// <summary>
        /// When checked, the department side of the filter uses every department item instead of
        /// only the checked ones. It is dropped entirely when the budget "all" box is also checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Dep_All;
        /// <summary>
        /// When checked, the budget side of the filter uses every budget item instead of only the
        /// checked ones. It is dropped entirely when the department "all" box is also checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Budget_All;
        private GroupBox groupBox2;
        /// <summary>
        /// Items are "id,name" strings filled from BudgetType on load. The print methods take only
        /// the first character of each item as its id.
        /// </summary>
        private CheckedListBox clb_Budget_Type_Id;
        /// <summary>
        /// Items are "id,name" strings filled from Department on load. The print methods take the
        /// first five characters as the id and the text from index 6 as the name.
        /// </summary>
        private CheckedListBox clb_Dep_Id;
        private GroupBox groupBox1;
        /// <summary>
        /// Hidden in the Load handler; its click handler runs the bulk Regist_Date update from t1
        /// into t_assetkp.
        /// </summary>
        private Button button1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Builds the designer controls and then creates the four scratch lists. Each print run
        /// clears and refills them, so the constructor only has to make them non-null.
        /// </summary>
        public frm_Asset3()
        {
            InitializeComponent();
            aData = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
        }




        /// <summary>
        /// Staging table for Print2. This initializer gives a table with no columns, and Rows.Add
        /// with 14 values would throw ArgumentException on it. GenDataTable must therefore run
        /// before Print2, as btn_report_Click does.
        /// </summary>
        private System.Data.DataTable dtAsset = new System.Data.DataTable();
        /// <summary>
        /// Replaces dtAsset with a new table of 14 string columns, so rows from an earlier run are
        /// discarded rather than cleared. The column order must match the object arrays that Print2
        /// passes to Rows.Add, because those arrays are positional.
        /// </summary>
        private void GenDataTable()
        {
            dtAsset = new System.Data.DataTable();

            dtAsset.Columns.Add("Regist_Date", typeof(string));
            dtAsset.Columns.Add("ASType_Id", typeof(string));
            dtAsset.Columns.Add("Asset_Name", typeof(string));
            dtAsset.Columns.Add("Asset_Id", typeof(string));
            dtAsset.Columns.Add("Asset_Num", typeof(string));
            dtAsset.Columns.Add("Asset_Price", typeof(string));
            dtAsset.Columns.Add("Max_Age", typeof(string));
            // Holds n, the months depreciated in the current fiscal year. Ann is the annual
            // amount, b this year's amount, Acc the accumulated amount and Net the remaining
            // value, all written as text.
            dtAsset.Columns.Add("mount1", typeof(string));
            dtAsset.Columns.Add("DRate", typeof(string));
            dtAsset.Columns.Add("Ann", typeof(string));
            dtAsset.Columns.Add("b", typeof(string));
            dtAsset.Columns.Add("Acc", typeof(string));
            dtAsset.Columns.Add("Net", typeof(string));
            // Filled only by Print2, from the source row's Asset_Detail; the t_report rows staged
            // by Print1 have no such field.
            dtAsset.Columns.Add("Asset_Detail", typeof(string));
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. The print methods wrap every id piece with it, and button1_Click wraps the
        /// Asset_Id in its WHERE text. A null value throws NullReferenceException.
        /// </summary>
        private string SqlText(string value)
        {
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Maps a two-digit month string such as "06" to its Thai month name, comparing after Trim.
        /// The result is used for the as-of date line of the report headings. An empty string, or a
        /// value with no match such as "6" without its leading zero, returns an empty string.
        /// </summary>
        private string chkDMY(string cid) {

            //เปลี่ยน เดือน 01 มกราคม
            
            string str="";
            // Twelve rows of name and two-digit number. Lookups compare the second column, so only
            // "01" to "12" match.
            string[,] cMonth = new string[,] { { "มกราคม", "01" }, { "กุมภาพันธ์", "02" }, { "มีนาคม", "03" }, { "เมษายน", "04" },
                                               { "พฤษภาคม", "05" }, { "มิถุนายน", "06" }, { "กรกฎาคม", "07" }, { "สิงหาคม", "08" },
                                               { "กันยายน", "09" }, { "ตุลาคม", "10" }, { "พฤศจิกายน", "11" }, { "ธันวาคม", "12" }    };

            if (cid.Length > 0)
            {
                // The bound is cMonth.Length, which counts all 24 cells of this 12 by 2 array.
                // Once i passes 11 the index throws IndexOutOfRangeException and the empty catch
                // absorbs it, so a match can only come from the first 12 passes and the loop
                // otherwise runs out with str still empty.
                for (int i = 0; i < cMonth.Length; i++)
                {
                    try
                    {
                        if (cid.Trim() == cMonth[i, 1]) 
                        {
                            str = cMonth[i, 0];
                            break;
                        }
                    }
                    catch { }
                }
            }

            return str;
        }
        /// <summary>
        /// Turns a 10-character dd/mm/yyyy string into yyyy-mm-dd, e.g. "15/03/2550" becomes
        /// "2550-03-15". Any other length returns an empty string. A 10-character value that splits
        /// into fewer than three parts also returns empty, because the index error is swallowed by
        /// the catch.
        /// </summary>
        private string chkDate(string cDate) {

            //เปลี่ยน 01/10/2541
            //   ไปเป็น  2541-10-01
            string str="";
            
              try {

                  if (cDate.Length == 10)
                  {
                      string[] strDate = cDate.Split('/');
                      str = strDate[2] + "-" + strDate[1] + "-" + strDate[0];
                  }

            }
            catch { }

            return str;
        }
        /// <summary>
        /// แปลงวันที่ พ.ศ. ไปเป็น ค.ศ.
        /// </summary>
        /// <param name="cid">
        /// วันที่ในรูปแบบ  01/10/41 เวลา
        /// </param> 
        /// <returns>
        /// 1998-10-01
        /// </returns>
        private string AddDate(string cid)
        {
            string astr = "";
            // Only the part before the first space is treated as the date; the text after it is
            // read separately by Addtime.
            string[] str = cid.Split(' ');
            string[] strDate = str[0].Split('/');
            // Prefixes "25" to the two-digit year and subtracts 543: "41" gives 2541, then 1998. A
            // year part that is not two digits gives a different number, e.g. "2541" becomes
            // 252541, and a part that is not numeric throws FormatException from int.Parse.
            string strInputYear = "25" + strDate[2];
            int cy = int.Parse(strInputYear) - 543;
            // Day and month are copied as given, so "1/3/41" yields "1998-3-1" with no zero
            // padding.
            astr = cy.ToString() + "-" + strDate[1] + "-" + strDate[0];
            return astr;
        }
        /// <summary>
        /// แปลงวันที่ พ.ศ. ไปเป็น ค.ศ. แบบไม่มีขีดคั่น
        /// </summary>
        /// <param name="cid">
        /// วันที่ในรูปแบบ  01/10/41 เวลา
        /// </param> 
        /// <returns>
        /// 19981001
        /// </returns>
        private string AddRun(string cid)
        {
            string astr = "";
            string[] str = cid.Split(' ');
            string[] strDate = str[0].Split('/');
            string strInputYear = "25" + strDate[2];

            // Same conversion as AddDate but with no separators: "15/03/50 ..." gives 2550 − 543 =
            // 2007 and so "20070315". The result sorts as a number only when day and month are
            // already two digits.
            astr = (int.Parse(strInputYear) - 543).ToString() + strDate[1] + strDate[0];
            return astr;
        }
        /// <summary>
        /// คืนค่าส่วนที่อยู่หลังช่องว่างแรก (เวลา)
        /// </summary>
        /// <param name="cid"></param>
        /// <returns></returns>
        private string Addtime(string cid)
        {
            string astr = "";
            string[] str = cid.Split(' ');
            // str[1] is the text between the first and second spaces. Input without a space throws
            // IndexOutOfRangeException, and anything after a second space is dropped.
            astr = str[1];
            return astr;
        }

        /// <summary>
        /// คำนวนค่าเสื่อม model ใหม่
        /// </summary>
        private void Print1()
        {
           
            // Clears the IN-list and name lists from any earlier run. Without this, aData3 would
            // keep department names from the previous report and add them to this report's heading
            // line.
            aData4.Clear();
            aData2.Clear();
            aData3.Clear();
            // Receive the joined IN-list text built in the selection branches; each stays empty
            // when its branch does not build it.
            String strDep_Id = "";
            String strBudget_id = "";
            // When this check fails, or either selection check below fails, the method only shows
            // a warning and ends without touching the database or the templates.
            if (this.Mtb_Date_Calculated.Text.Trim().Length < 10)  //ตรวจสอบว่า ใส่วันที่ยังไม่สมบูรณ์
            {
                MessageBox.Show("คุณใส่วันที่ไม่ครบครับ", "แจ้งเตือน",
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Warning);

            }
            else if (this.chk_Dep_All.Checked && this.chk_Budget_All.Checked == false && this.clb_Budget_Type_Id.CheckedItems.Count == 0)
            {
                MessageBox.Show("กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);
            }
            else if (this.chk_Budget_All.Checked && this.chk_Dep_All.Checked == false && this.clb_Dep_Id.CheckedItems.Count == 0)
            {
                MessageBox.Show("กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
            }
            else
            {
                // The progress window stays open for the whole run. Its value goes to 1, then 10
                // once the SQL is built, gains 1 per staged row, is set to 50 after staging, gains
                // 1 per report row and ends at 100 before the window is closed and disposed.
                frm_progress1 frmprog = new frm_progress1();
                frmprog.Show();
                 frmprog.SetValue(1);
                 
                // aData is cleared again inside each n1 > 1 block; this only removes anything left
                // from an earlier run.
                aData.Clear();

                ///กำหนด
                String[] date;
                // date1 and cRD both hold day, month and year of the calculation date. date1 feeds
                // the query text and the month arithmetic; cRD feeds the headings.
                String[] date1 = this.Mtb_Date_Calculated.Text.Split('/');
                String[] cRD = this.Mtb_Date_Calculated.Text.Split('/');
                // All three sheets start their detail rows at row 6, because rows 1 to 4 carry the
                // headings written during the loop.
                int runno1 = 6;  //แถวรายงานที่มีค่าเสื่อม
                int runno2 = 6;  //แถวรายงานที่ไม่มีค่าเสื่อม
                int runno3 = 6;  //แถวรายงานก่อน 2539

                // 1-based position of the current report row, compared with the row count so the
                // grand-total line lands right after the last row.
                int days;
                String strSql = "";
                // k and l count lines on the current page of the first and the pre-2539 sheet for
                // the carry-forward logic; i2f does the same for the second sheet.
                int k = 0;
                int l = 0;
                // Counts rows that were staged successfully. The whole report phase is skipped
                // while it is 0.
                int i2 = 0;
                int i2f = 0;

                int rn1 = 1;   //ลำดับที่ รายงานที่มีค่าเสื่อม
                int rn2 = 1;   //ลำดับที่ รายงานที่ไม่มีค่าเสื่อม
                int rn3 = 1;   //ลำดับที่ รายงานก่อน 2539

                double md = 0;   //ปีที่ครบอายุ และค่าเสื่อมสะสม
                double cd = 0;   //ค่าเสื่อมปีนี้
                double bd = 0;   //ค่าเสื่อมต่อปี
                double sbd = 0;   //สะสม
                double abd = 0;   //ราคาสุทธิ

                // Running totals: set 1 for rows with depreciation this year, set 2 for rows
                // without, and set 4 for rows registered before 2539-10-01. They are written on
                // the carry-forward, brought-forward and grand-total lines of the matching sheet.
                double totalAnn1 = 0, totalB1 = 0, totalAcc1 = 0;
                double totalAnn2 = 0, totalAcc2 = 0;
                double totalAnn4 = 0, totalAcc4 = 0;



                // Holds the asset query result first, and after staging is reused for the t_report
                // rows registered on or after 2539-10-01.
                System.Data.DataSet dsSource4 = new System.Data.DataSet();
                // odb stages rows in t_report and reads them back. dbS4 runs the source query
                // against mis.Asset1.
                Mo_odb odb = new Mo_odb();
                DB_MIS1 dbS4 = new DB_MIS1();

                // Both "all" boxes: no department or budget filter. This branch alone in this
                // method also restricts Asset_Id with the LIKE prefix shown.
                if (this.chk_Dep_All.Checked && this.chk_Budget_All.Checked)        //ถ้าเลือกทั้งสอง
                {
                    // The cut-off is assembled as year-month-day from the box, e.g. 30/09/2550
                    // becomes '2550-09-30'. It is compared with Regist_Date in SQL, so
                    // registrations on the calculation date itself are included.
                    strSql = "SELECT * FROM mis.Asset1 where  Regist_Date <='" + date1[2] + "-" + date1[1] + "-" + date1[0] +
                             "'  and  Asset_Id  like 'TORVIVIO%'  order by Regist_Date,Asset_Id";

                }
                else if (this.chk_Dep_All.Checked && this.chk_Budget_All.Checked == false && this.clb_Budget_Type_Id.CheckedItems.Count > 0
                    || this.clb_Budget_Type_Id.CheckedItems.Count > 0 && this.chk_Dep_All.Checked == false && this.clb_Dep_Id.CheckedItems.Count == 0)
                {


                    if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        // Each checked budget item contributes its first character, quoted. Every
                        // piece except the last gets "','" appended, so the joined text a','b','c
                        // fits inside the query's ('...') as ('a','b','c').
                        for (int i = 0; i < this.clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != this.clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData4.Add(SqlText(this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, 1)) + "','");
                            }
                            // The final piece carries no separator. The two tests are mutually
                            // exclusive, so each index adds exactly one piece.
                            if (i == this.clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData4.Add(SqlText(this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, 1)));

                            }
                        }
                    }
                    // Joins the pieces in order into the text placed between the quotes of the
                    // budget IN list.
                    if (aData4.Count > 0)
                    {
                        for (int i = 0; i < aData4.Count; i++)
                        {
                            strBudget_id += aData4[i].ToString();
                        }
                    }
                    /*********************************************************/
                    if (this.clb_Dep_Id.Items.Count > 0)
                    {
                        for (int i = 0; i < this.clb_Dep_Id.Items.Count; i++)
                        {
                            if (i != this.clb_Dep_Id.Items.Count - 1)
                            {
                                // Substring(0, 5) takes the id and Substring(6) skips it and the
                                // comma, e.g. "12345,Name" gives "12345" and "Name". An item
                                // shorter than 6 characters throws ArgumentOutOfRangeException.
                                aData2.Add(SqlText(this.clb_Dep_Id.Items[i].ToString().Substring(0, 5)) + "','");
                                aData3.Add(this.clb_Dep_Id.Items[i].ToString().Substring(6).Trim() + ",");
                            }
                            else
                            {
                                aData2.Add(SqlText(this.clb_Dep_Id.Items[i].ToString().Substring(0, 5)));

                                aData3.Add(this.clb_Dep_Id.Items[i].ToString().Substring(6).Trim());
                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int i = 0; i < aData2.Count; i++)
                        {
                            strDep_Id += aData2[i].ToString();
                        }
                    }


                    // Filters on Budget_Type_Id and Dep_id with both lists, plus the date cut-off,
                    // ordered by registration date and then Asset_Id. The later page and total
                    // logic follows that order.
                    strSql = "SELECT * FROM mis.Asset1 where Regist_Date <='" + date1[2] + "-" + date1[1] + "-" + date1[0] +
                             "' and Budget_Type_Id in ('" + strBudget_id + "') and  Dep_id in ('" + strDep_Id + "') order  by  Regist_Date,Asset_Id";
                }
                else if (this.chk_Dep_All.Checked == false && this.chk_Budget_All.Checked && this.clb_Dep_Id.CheckedItems.Count > 0
                    || this.clb_Dep_Id.CheckedItems.Count > 0 && this.chk_Budget_All.Checked == false && this.clb_Budget_Type_Id.CheckedItems.Count == 0)
                {
                    if (this.clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        // Checked departments supply both the quoted ids in aData4 and the heading
                        // names in aData3, with the same five-character id and index-6 name split.
                        for (int i = 0; i < this.clb_Dep_Id.CheckedItems.Count; i++)
                        {
                            if (i != this.clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData4.Add(SqlText(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0, 5)) + "','");
                                aData3.Add(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(6).Trim() + ",");
                            }
                            if (i == this.clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData4.Add(SqlText(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0, 5)));
                                aData3.Add(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(6).Trim());

                            }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int i = 0; i < aData4.Count; i++)
                        {
                            strDep_Id += aData4[i].ToString();
                        }
                    }
                    /*********************************************************/
                    if (this.clb_Budget_Type_Id.Items.Count > 0)
                    {
                        for (int i = 0; i < this.clb_Budget_Type_Id.Items.Count; i++)
                        {
                            if (i != this.clb_Budget_Type_Id.Items.Count - 1)
                            {
                                aData2.Add(SqlText(this.clb_Budget_Type_Id.Items[i].ToString().Substring(0, 1)) + "','");
                            }
                            else
                            {
                                aData2.Add(SqlText(this.clb_Budget_Type_Id.Items[i].ToString().Substring(0, 1)));

                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int i = 0; i < aData2.Count; i++)
                        {
                            strBudget_id += aData2[i].ToString();
                        }
                    }


                    // Same shape as the budget-driven query, with the department list from checked
                    // items and the budget list from every item.
                    strSql = "SELECT * FROM mis.Asset1 where Regist_Date <='" + date1[2] + "-" + date1[1] + "-" + date1[0] + "'and Budget_Type_Id in ('" + strBudget_id + "') and Dep_id in ('" + strDep_Id + "') order by  Regist_Date,Asset_Id";
                }
                else if (this.clb_Dep_Id.CheckedItems.Count > 0 && this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    if (this.clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < this.clb_Dep_Id.CheckedItems.Count; i++)
                        {
                            if (i != this.clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData4.Add(SqlText(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0, 5)) + "','");
                                aData3.Add(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(6).Trim() + ",");
                            }
                            if (i == this.clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData4.Add(SqlText(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0, 5)));
                                aData3.Add(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(6).Trim());

                            }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int i = 0; i < aData4.Count; i++)
                        {
                            strDep_Id += aData4[i].ToString();
                        }
                    }
                    /*********************************************************/
                    if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < this.clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != this.clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(SqlText(this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, 1)) + "','");
                            }
                            if (i == this.clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(SqlText(this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, 1)));

                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int i = 0; i < aData2.Count; i++)
                        {
                            strBudget_id += aData2[i].ToString();
                        }
                    }


                    strSql = "SELECT * FROM mis.Asset1 where Regist_Date <='" + date1[2] + "-" + date1[1] + "-" + date1[0] +
                             "' and Budget_Type_Id in ('" + strBudget_id + "') and Dep_id in ('" + strDep_Id + "') order by Regist_Date,Asset_Id";
                }
                else
                {

                    // No department or budget filter, only the date cut-off. This is reached when
                    // no branch above applies, e.g. nothing checked and both "all" boxes clear.
                    strSql = "SELECT * FROM mis.Asset1 where Regist_Date <='" + date1[2] + "-" + date1[1] + "-" + date1[0] + "' order by Regist_Date,Asset_Id";
                }

                 frmprog.SetValue( 10);
          
                // A result with no table or no rows shows the no-data message and skips staging.
                // i2 then stays 0, so no report is produced, although the progress window still
                // steps to 50 and 100.
                dsSource4 = dbS4.DataSetSelect(strSql);
                
                if (dsSource4.Tables.Count > 0)
                {
                    String[] date2 = new String[2] { "", "" };
                    date2[0] = System.DateTime.Now.ToShortTimeString();

                    if (dsSource4.Tables[0].Rows.Count > 0)
                    {


                        // t_report is emptied before staging so the report phase reads only this
                        // run's rows. This happens only when the query returned rows.
                        strSql = "delete * from t_report";
                        odb.SqlDelete(strSql);

                        int i1 = 0;
                        for (int i = 0; i < dsSource4.Tables[0].Rows.Count; i++)
                        {
                            i1++;

                            double runday1,

                                         date21,
                                         n1, n, mm;

                            // Regist_Date must be text in yyyy-mm-dd form. date becomes year,
                            // month and day, and iRunDate the number yyyymmdd, e.g. "2539-10-01"
                            // gives 25391001. Any other form makes int.Parse throw.
                            date = dsSource4.Tables[0].Rows[i]["Regist_Date"].ToString().Split('-');
                            int iRunDate = int.Parse(date[0] + date[1] + date[2]);

                            // Fiscal-year rule: a calculation month of 10 to 12 belongs to the
                            // next fiscal year. So 15/11/2550 gives runday1 = 2551, while
                            // 15/05/2550 gives 2550.
                            if (int.Parse(date1[1]) > 9)
                            {
                                runday1 = double.Parse(date1[2]) + 1;
                            }
                            else
                            {
                                runday1 = double.Parse(date1[2]);
                            }
                            date21 = runday1;

                            // n1 = fiscal year of the calculation date minus calendar year of
                            // registration. It picks the block below: 0, 1 or more than 1.
                            n1 = date21 - double.Parse(date[0]);

                            // mm collects the total months depreciated since registration and n
                            // the months falling in the current fiscal year. Both are doubles
                            // because a registration in the second half of September counts as
                            // half a month.
                            mm = 0;
                            n = 0;



                            // A month above 12 shows a warning and ends the method at the first
                            // row, without building any report.
                            if (int.Parse(date1[1]) > 12)
                            {
                                MessageBox.Show("คุณใส่จำนวนเดือนผิดครับ", "แจ้งเตือน");
                                return;
                            }
                            else
                            {

                                // Same-year case. A registration day of 1 to 15 counts the
                                // registration month, while day 16 or later does not. E.g.
                                // registered 2550-03-10 and calculated 15/06/2550 gives n = 6 − 3
                                // + 1 = 4 = mm; a registration on 2550-03-20 gives 3.
                                if (n1 == 0)
                                {

                                    if (int.Parse(date1[1]) <= 9 && int.Parse(date[1]) < 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            n = int.Parse(date1[1]) - int.Parse(date[1]) + 1;
                                            mm = n;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            n = int.Parse(date1[1]) - int.Parse(date[1]);
                                            mm = n;
                                        }
                                    }
                                    // September registration: day 16 or later counts as half a
                                    // month. E.g. registered 2550-09-20 and calculated 30/09/2550
                                    // gives n = 9 − 9 + 0.5 = 0.5.
                                    if (int.Parse(date1[1]) <= 9 && int.Parse(date[1]) == 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            n = int.Parse(date1[1]) - int.Parse(date[1]) + 1;
                                            mm = n;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            n = int.Parse(date1[1]) - int.Parse(date[1]) + 0.5;
                                            mm = n;
                                        }
                                    }
                                    if (int.Parse(date1[1]) > 9 && int.Parse(date[1]) < 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            double n21 = 9 - double.Parse(date[1]);
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + n21 + 1;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            double n31 = 9 - double.Parse(date[1]);
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + n31;
                                        }
                                    }
                                    if (int.Parse(date1[1]) > 9 && int.Parse(date[1]) == 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + 1;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + 0.5;
                                        }
                                    }
                                }
                                // Registration falls in the calendar year before the calculation's
                                // fiscal year. nCl = 3 stands for October to December of that
                                // previous year.
                                if (n1 == 1)
                                {
                                    double nCl = 3;
                                    // Registered in October to December, calculated by September.
                                    // E.g. 2549-11-05 and 20/05/2550: nr1 = 12 − 11 = 1, so n = 1
                                    // + 5 + 1 = 7, covering November to May, and mm = 7.
                                    if (int.Parse(date[1]) >= 10 && int.Parse(date1[1]) <= 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            int nr1 = 12 - int.Parse(date[1]);
                                            n = nr1 + int.Parse(date1[1]) + 1;
                                            mm = n;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            int nr1 = 12 - int.Parse(date[1]);
                                            n = nr1 + int.Parse(date1[1]);
                                            mm = n;
                                        }
                                    }
                                    // Registered before September of the previous year. E.g.
                                    // 2549-03-10 and 20/05/2550: nr2 = 6, n = 5 + 3 = 8 for
                                    // October to May, and mm = 6 + 8 + 1 = 15 for March 2549 to
                                    // May 2550.
                                    if (int.Parse(date[1]) < 9 && int.Parse(date1[1]) <= 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            int nr2 = 9 - int.Parse(date[1]);

                                            n = int.Parse(date1[1]) + nCl;
                                            mm = nr2 + n + 1;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            int nr2 = 9 - int.Parse(date[1]);

                                            n = int.Parse(date1[1]) + nCl;
                                            mm = nr2 + n;
                                        }
                                    }
                                    // September registration: nr21 is 0, so mm is n plus 1 for a
                                    // day up to 15, or n plus 0.5 from day 16.
                                    if (int.Parse(date[1]) == 9 && int.Parse(date1[1]) <= 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            int nr21 = 9 - int.Parse(date[1]);

                                            n = int.Parse(date1[1]) + nCl;
                                            mm = nr21 + n + 1;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            int nr21 = 9 - int.Parse(date[1]);

                                            n = int.Parse(date1[1]) + nCl;
                                            mm = nr21 + n + .5;
                                        }
                                    }
                                    // Calculated in October to December of the registration's own
                                    // calendar year. E.g. 2550-03-10 and 15/11/2550: runday1 =
                                    // 2551 and n1 = 1; nt1 = 6, n = 11 − 9 = 2, and mm = 2 + 6 + 1
                                    // = 9.
                                    if (int.Parse(date1[1]) > 9 && int.Parse(date[1]) < 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            double nt1 = 9 - double.Parse(date[1]);
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + nt1 + 1;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            double nt = 9 - double.Parse(date[1]);
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + nt;
                                        }
                                    }
                                    if (int.Parse(date1[1]) > 9 && int.Parse(date[1]) == 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + 1;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + 0.5;
                                        }
                                    }
                                    // Both dates in October to December of the same calendar year.
                                    // E.g. 2550-10-05 and 15/12/2550 gives n = 12 − 10 + 1 = 3 =
                                    // mm.
                                    if (int.Parse(date1[1]) > 9 && int.Parse(date[1]) > 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            n = int.Parse(date1[1]) - int.Parse(date[1]) + 1;
                                            mm = n;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            n = int.Parse(date1[1]) - int.Parse(date[1]);
                                            mm = n;
                                        }
                                    }
                                }
                                // Several fiscal years apart. Each block below puts segment month
                                // counts into aData (first partial year, 12 per full year between,
                                // current-year n) and adds their sum to mm.
                                if (n1 > 1)
                                {
                                    // Both months October to December. E.g. registered 2548-11-10
                                    // and calculated 15/10/2550: runday1 = 2551 and n1 = 3. The
                                    // segments are 1 + 9 + 1 = 11, then 12, then n = 10 − 9 = 1,
                                    // so mm = 24, November 2548 to October 2550.
                                    if (int.Parse(date1[1]) >= 10 && int.Parse(date[1]) >= 10)
                                    {
                                        #region A
                                        aData.Clear();

                                        double uw = 0;
                                        double en;
                                        double run_w = 1;

                                        double w_c = 3;
                                        double w_b = 12 - double.Parse(date[1]);

                                        en = n1;
                                        n = double.Parse(date1[1]) - 9;

                                        // run_w runs from 1 up to en. A registration in October to
                                        // December already lies in the next fiscal year, so n1
                                        // overstates the spanned years by one and only en segments
                                        // are added.
                                        for (int iYear = 0; iYear < en; iYear++)
                                        {
                                            if (run_w == 1)
                                            {
                                                if (int.Parse(date[2]) < 16)
                                                {
                                                    uw = w_b + 9 + 1;

                                                    aData.Add(uw);
                                                }
                                                if (int.Parse(date[2]) > 15)
                                                {
                                                    uw = w_b + 9;

                                                    aData.Add(uw);
                                                }

                                            }
                                            if (run_w > 1 && run_w != en)
                                            {
                                                // w_c + 9 = 12, one full fiscal year from October to
                                                // September.
                                                uw = w_c + 9;

                                                aData.Add(uw);
                                            }
                                            if (run_w == en)
                                            {
                                                uw = n;

                                                aData.Add(uw);
                                                break;
                                            }
                                            run_w++;
                                        }

                                        if (aData.Count > 0)
                                        {
                                            for (int iYear = 0; iYear < aData.Count; iYear++)
                                            {
                                                mm += double.Parse(aData[iYear].ToString());
                                            }
                                        }
                                        #endregion

                                    }

                                    // Calculated in October to December, registered before
                                    // September. run_w starts at 0 and the loop runs to en
                                    // inclusive, giving en + 1 segments. E.g. 2548-03-10 and
                                    // 15/11/2550: n1 = 3, segments 7, 12, 12 and 2, so mm = 33.
                                    if (int.Parse(date1[1]) >= 10 && int.Parse(date[1]) < 9)
                                    {
                                        #region B
                                        aData.Clear();

                                        double uw = 0;
                                        double en;
                                        double run_w = 0;

                                        double w_c = 3;
                                        double w_b = 9 - double.Parse(date[1]);

                                        en = n1;
                                        n = double.Parse(date1[1]) - 9;

                                        for (int iYear = 0; iYear <= en; iYear++)
                                        {
                                            if (run_w == 0)
                                            {
                                                if (int.Parse(date[2]) < 16)
                                                {
                                                    uw = w_b + 1;

                                                    aData.Add(uw);
                                                }
                                                if (int.Parse(date[2]) > 15)
                                                {
                                                    uw = w_b;

                                                    aData.Add(uw);
                                                }

                                            }
                                            if (run_w > 0 && run_w != en)
                                            {
                                                uw = w_c + 9;
                                                aData.Add(uw);
                                            }
                                            if (run_w == en)
                                            {
                                                uw = n;

                                                aData.Add(uw);

                                            }
                                            run_w++;
                                        }

                                        if (aData.Count > 0)
                                        {
                                            for (int iYear = 0; iYear < aData.Count; iYear++)
                                            {
                                                mm += double.Parse(aData[iYear].ToString());
                                            }
                                        }

                                        #endregion
                                    }
                                    // Calculated in October to December, registered in September.
                                    // The first segment is 1 or 0.5 depending on the day, then 12
                                    // per full year, then n. E.g. 2548-09-20 and 15/10/2550:
                                    // segments 0.5, 12, 12 and 1, so mm = 25.5.
                                    if (int.Parse(date1[1]) >= 10 && int.Parse(date[1]) == 9)
                                    {
                                        #region C
                                        aData.Clear();

                                        double uw = 0;
                                        double en;
                                        double run_w = 0;

                                        double w_c = 3;

                                        en = n1;
                                        n = double.Parse(date1[1]) - 9;

                                        for (int iYear = 0; iYear <= en; iYear++)
                                        {
                                            if (run_w == 0)
                                            {
                                                if (int.Parse(date[2]) < 16)
                                                {
                                                    uw = 1;

                                                    aData.Add(uw);
                                                }
                                                if (int.Parse(date[2]) > 15)
                                                {
                                                    uw = 0.5;

                                                    aData.Add(uw);
                                                }

                                            }
                                            if (run_w > 0 && run_w != en)
                                            {
                                                uw = w_c + 9;
                                                aData.Add(uw);
                                            }
                                            if (run_w == en)
                                            {
                                                uw = n;

                                                aData.Add(uw);
                                                break;
                                            }
                                            run_w++;
                                        }

                                        if (aData.Count > 0)
                                        {
                                            for (int iYear = 0; iYear < aData.Count; iYear++)
                                            {
                                                mm += double.Parse(aData[iYear].ToString());
                                            }
                                        }
                                        #endregion
                                    }
                                    // Registered in October to December, calculated by September.
                                    // E.g. 2547-11-10 and 15/05/2550: runday1 = 2550 and n1 = 3.
                                    // The segments are 11, then 12, then n = 5 + 3 = 8, so mm =
                                    // 31.
                                    if (int.Parse(date1[1]) <= 9 && int.Parse(date[1]) >= 10)
                                    {
                                        aData.Clear();

                                        double uw = 0;
                                        double en;
                                        double run_w = 1;

                                        double w_c = 3;
                                        double w_b = 12 - double.Parse(date[1]);

                                        en = n1;
                                        // The current fiscal year's months are October to December
                                        // plus the months of this calendar year up to the
                                        // calculation month.
                                        n = double.Parse(date1[1]) + w_c;

                                        for (int iYear = 0; iYear < en; iYear++)
                                        {
                                            if (run_w == 1)
                                            {
                                                if (int.Parse(date[2]) < 16)
                                                {
                                                    uw = w_b + 9 + 1;

                                                    aData.Add(uw);
                                                }
                                                if (int.Parse(date[2]) > 15)
                                                {
                                                    uw = w_b + 9;

                                                    aData.Add(uw);
                                                }

                                            }
                                            if (run_w > 1 && run_w != en)
                                            {
                                                uw = w_c + 9;

                                                aData.Add(uw);
                                            }
                                            if (run_w == en)
                                            {
                                                uw = n;

                                                aData.Add(uw);
                                                break;
                                            }
                                            run_w++;
                                        }

                                        if (aData.Count > 0)
                                        {
                                            for (int iYear = 0; iYear < aData.Count; iYear++)
                                            {
                                                mm += double.Parse(aData[iYear].ToString());
                                            }
                                        }
                                    }
                                    // Both months before September. E.g. 2548-03-10 and
                                    // 15/05/2550: n1 = 2, segments 7, 12 and 5 + 3 = 8, so mm =
                                    // 27, March 2548 to May 2550.
                                    if (int.Parse(date1[1]) <= 9 && int.Parse(date[1]) < 9)
                                    {
                                        #region dd
                                        aData.Clear();

                                        double uw = 0;
                                        double en;
                                        double run_w = 0;

                                        double w_c = 3;
                                        double w_b = 9 - double.Parse(date[1]);

                                        en = n1;
                                        n = double.Parse(date1[1]) + w_c;

                                        for (int iYear = 0; iYear <= en; iYear++)
                                        {
                                            if (run_w == 0)
                                            {
                                                if (int.Parse(date[2]) < 16)
                                                {
                                                    uw = w_b + 1;

                                                    aData.Add(uw);
                                                }
                                                if (int.Parse(date[2]) > 15)
                                                {
                                                    uw = w_b;

                                                    aData.Add(uw);
                                                }

                                            }
                                            if (run_w > 0 && run_w != en)
                                            {
                                                uw = w_c + 9;
                                                aData.Add(uw);
                                            }
                                            if (run_w == en)
                                            {
                                                uw = n;
                                                aData.Add(uw);
                                                break;
                                            }
                                            run_w++;
                                        }

                                        if (aData.Count > 0)
                                        {
                                            for (int iYear = 0; iYear < aData.Count; iYear++)
                                            {
                                                mm += double.Parse(aData[iYear].ToString());
                                            }
                                        }

                                        #endregion
                                    }
                                    // Registered in September, calculated by September. The first
                                    // segment is 1 or 0.5, then 12 per full year, then n = month +
                                    // 3, across en + 1 passes.
                                    if (int.Parse(date1[1]) <= 9 && int.Parse(date[1]) == 9)
                                    {
                                        #region dddd
                                        aData.Clear();

                                        double uw = 0;
                                        double en;
                                        double run_w = 0;

                                        double w_c = 3;

                                        en = n1;
                                        n = double.Parse(date1[1]) + w_c;

                                        for (int iYear = 0; iYear <= en; iYear++)
                                        {
                                            if (run_w == 0)
                                            {
                                                if (int.Parse(date[2]) < 16)
                                                {
                                                    uw = 1;

                                                    aData.Add(uw);
                                                }
                                                if (int.Parse(date[2]) > 15)
                                                {
                                                    uw = 0.5;

                                                    aData.Add(uw);
                                                }

                                            }
                                            if (run_w > 0 && run_w != en)
                                            {
                                                uw = w_c + 9;
                                                aData.Add(uw);
                                            }
                                            if (run_w == en)
                                            {
                                                uw = n;
                                                aData.Add(uw);
                                            }
                                            run_w++;
                                        }

                                        if (aData.Count > 0)
                                        {
                                            for (int iYear = 0; iYear < aData.Count; iYear++)
                                            {
                                                mm += double.Parse(aData[iYear].ToString());
                                            }
                                        }

                                        #endregion
                                    }
                                }
                            }



                            // md here is the fiscal year in which the useful life ends:
                            // registration year plus Max_Age, plus 1 when registered in October to
                            // December, since that registration already falls in the next fiscal
                            // year. E.g. 2548-11-10 with Max_Age 5 gives 2554.
                            md = 0;
                            if (int.Parse(date[1]) > 9)
                            {
                                md = double.Parse(date[0]) + double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) + 1;
                            }
                            if (int.Parse(date[1]) < 10)
                            {
                                md = double.Parse(date[0]) + double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString());
                            }

                            // In the final fiscal year, if the counted months exceed the life, mm
                            // is capped at Max_Age × 12 and n comes from the registration month
                            // and half. January to August give month + 2 for days up to 15 and
                            // month + 3 after; September gives 11 or 11.5, October 12 or 1,
                            // November 1 or 2 and December 2 or 3.
                            if (runday1 == md && (mm / 12) > double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()))
                            {

                                if (int.Parse(date[1]) == 1 && int.Parse(date[2]) < 16)
                                {
                                    n = 3;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 1 && int.Parse(date[2]) > 15)
                                {
                                    n = 4;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 2 && int.Parse(date[2]) < 16)
                                {
                                    n = 4;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 2 && int.Parse(date[2]) > 15)
                                {
                                    n = 5;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 3 && int.Parse(date[2]) < 16)
                                {
                                    n = 5;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 3 && int.Parse(date[2]) > 15)
                                {
                                    n = 6;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 4 && int.Parse(date[2]) < 16)
                                {
                                    n = 6;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 4 && int.Parse(date[2]) > 15)
                                {
                                    n = 7;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 5 && int.Parse(date[2]) < 16)
                                {
                                    n = 7;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 5 && int.Parse(date[2]) > 15)
                                {
                                    n = 8;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 6 && int.Parse(date[2]) < 16)
                                {
                                    n = 8;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 6 && int.Parse(date[2]) > 15)
                                {
                                    n = 9;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 7 && int.Parse(date[2]) < 16)
                                {
                                    n = 9;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 7 && int.Parse(date[2]) > 15)
                                {
                                    n = 10;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 8 && int.Parse(date[2]) < 16)
                                {
                                    n = 10;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 8 && int.Parse(date[2]) > 15)
                                {
                                    n = 11;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 9 && int.Parse(date[2]) < 16)
                                {
                                    n = 11;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 9 && int.Parse(date[2]) > 15)
                                {
                                    n = 11.5;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 10 && int.Parse(date[2]) < 16)
                                {
                                    n = 12;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 10 && int.Parse(date[2]) > 15)
                                {
                                    n = 1;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 11 && int.Parse(date[2]) < 16)
                                {
                                    n = 1;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 11 && int.Parse(date[2]) > 15)
                                {
                                    n = 2;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 12 && int.Parse(date[2]) < 16)
                                {
                                    n = 2;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 12 && int.Parse(date[2]) > 15)
                                {
                                    n = 3;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                            }
                            // Life already ended before this fiscal year: no depreciation this
                            // year, and the accumulated months equal the whole life.
                            if (runday1 > md)
                            {
                                n = 0;
                                mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                            }

                            string astr1,   //ราคาทรัพย์สินต่อหน่วย
                                   astr2;   //จำนวน


                            astr1 = dsSource4.Tables[0].Rows[i]["Asset_Price"].ToString();
                            astr2 = dsSource4.Tables[0].Rows[i]["Asset_Num"].ToString();


                            // Total cost of the row is unit price times quantity, e.g. 12000 × 2 =
                            // 24000. Non-numeric text in either column throws FormatException.
                            double totalPrice = double.Parse(astr1) * double.Parse(astr2);

                            // Straight-line annual amount over Max_Age years, e.g. 24000 / 5 =
                            // 4800. A Max_Age of 0 gives infinity or NaN from double division
                            // rather than an exception.
                            bd = totalPrice / double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString());

                            // This fiscal year's amount, e.g. 4800 × 8 / 12 = 3200 when n = 8.
                            cd = bd * n / 12;


                            // md is reused here for the accumulated amount, e.g. 4800 × 27 / 12 =
                            // 10800 when mm = 27, which leaves a net of 13200.
                            md = bd * mm / 12;

                            sbd = md;


                            abd = totalPrice - sbd;
                            // Once the accumulated amount reaches the cost, net is held at 1 per
                            // unit and accumulated becomes cost minus that. E.g. 24000 cost and 2
                            // units give net 2 and, when n is 0, accumulated 23998; otherwise md
                            // minus the units.
                            if (abd <= 0)
                            {
                                abd = 1 * double.Parse(astr2);
                                if (n == 0)
                                {
                                    sbd = totalPrice - double.Parse(astr2);
                                }
                                else
                                {
                                    sbd = md - double.Parse(astr2);
                                }
                            }
                            else
                            {
                                // abd is positive here, so its text contains "-" only when printed
                                // in exponent form, such as 1E-05. Such tiny remainders get the
                                // same 1-per-unit treatment.
                                String[] midabd = abd.ToString().Split('-');
                                if (midabd.Length == 2)
                                {
                                    abd = 1 * double.Parse(astr2);
                                    if (n == 0)
                                    {
                                        sbd = totalPrice - double.Parse(astr2);
                                    }
                                    else
                                    {
                                        sbd = md - double.Parse(astr2);
                                    }
                                }
                            }

                            double r_abd;

                            // DRate is taken from the source row only to be written out as text
                            // with two decimals; it plays no part in the amounts.
                            r_abd = double.Parse(dsSource4.Tables[0].Rows[i]["DRate"].ToString().Trim());


                            // Rows registered on or after 2539-10-01 with a unit price of at least
                            // 30000, or on or after 2545-10-01 with any unit price of at least 1,
                            // are staged with the computed values. The test uses the row's unit
                            // price, not totalPrice.
                            if ((iRunDate >= 25391001 && double.Parse(dsSource4.Tables[0].Rows[i]["Asset_Price"].ToString()) >= 30000) ||
                                (iRunDate >= 25451001 && double.Parse(dsSource4.Tables[0].Rows[i]["Asset_Price"].ToString()) >= 1))
                            {
                                // AddField collects the values for the next SqlInsert on t_report.
                                // Only when ExecuteStatment returns true is the row counted in i2
                                // and the progress advanced.
                                odb.AddField("Regist_Date", date[0] + "-" + date[1] + "-" + date[2]);
                                odb.AddField("ASType_Id", dsSource4.Tables[0].Rows[i]["ASType_Id"].ToString().Trim());
                                odb.AddField("Asset_Name", dsSource4.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                                odb.AddField("Asset_Id", dsSource4.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                                odb.AddField("Asset_Num", dsSource4.Tables[0].Rows[i]["Asset_Num"].ToString().Trim());
                                odb.AddField("Asset_Price", totalPrice.ToString());
                                odb.AddField("Max_Age", dsSource4.Tables[0].Rows[i]["Max_Age"].ToString().Trim());
                                odb.AddField("mount1", n.ToString().Trim());
                                odb.AddField("DRate", r_abd.ToString("0.00").Trim());
                                odb.AddField("Ann", bd.ToString().Trim());
                                odb.AddField("b", cd.ToString());
                                odb.AddField("Acc", sbd.ToString().Trim());
                                odb.AddField("Net", abd.ToString().Trim());
                                odb.SqlInsert("t_report");
                                if (odb.ExecuteStatment())
                                {
                                    i2++;
                                    frmprog.AddValue( 1);
                                }
                            }
                            else
                            {
                                // Other rows are staged as fully written down: 0 months, 0 this
                                // year, accumulated of cost minus 1 per unit and net of 1 per
                                // unit. E.g. a 5000 unit price × 3 units registered in 2540 gives
                                // accumulated 14997 and net 3.
                                odb.AddField("Regist_Date", date[0] + "-" + date[1] + "-" + date[2]);
                                odb.AddField("ASType_Id", dsSource4.Tables[0].Rows[i]["ASType_Id"].ToString().Trim());
                                odb.AddField("Asset_Name", dsSource4.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                                odb.AddField("Asset_Id", dsSource4.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                                odb.AddField("Asset_Num", dsSource4.Tables[0].Rows[i]["Asset_Num"].ToString().Trim());
                                odb.AddField("Asset_Price", totalPrice.ToString());
                                odb.AddField("Max_Age", dsSource4.Tables[0].Rows[i]["Max_Age"].ToString().Trim());
                                odb.AddField("mount1", "0");
                                odb.AddField("DRate", r_abd.ToString("0.00").Trim());
                                odb.AddField("Ann", bd.ToString().Trim());
                                odb.AddField("b", "0");
                                odb.AddField("Acc", (totalPrice - double.Parse(astr2)));
                                odb.AddField("Net", (1 * double.Parse(astr2)));
                                odb.SqlInsert("t_report");
                                if (odb.ExecuteStatment())
                                {
                                    i2++;
                                    frmprog.AddValue(1);
                                }

                            }

                            if (i1 == dsSource4.Tables[0].Rows.Count)
                            {
                                date2[1] = System.DateTime.Now.ToShortTimeString();
                            }
                        }




                    }
                    else
                    {
                        MessageBox.Show("ไม่มีข้อมูล");
                    }
                }
                else
                { MessageBox.Show("ไม่มีข้อมูล"); }
                // Set to 50 whether or not any row was staged.
                frmprog.SetValue( 50);

                // The report phase runs only if at least one row was staged, so a run with nothing
                // staged ends after the progress steps.
                if (i2 > 0)
                {
                    // The names in aData3 already carry their separating commas, so plain
                    // concatenation gives "a,b,c". When no names were collected, a fixed default
                    // name is used.
                    String depName = "";  ///ถ้าเลือกหน่วยงาน
                    if (aData3.Count > 0)
                    {
                        for (int i = 0; i < aData3.Count; i++)
                        {
                            depName += aData3[i].ToString();
                        }
                    }
                    else
                    {
                        depName = "สถาบันตัวอย่าง";
                    }


                    System.Data.DataSet dsBefore = new System.Data.DataSet();
                    // Rows before 2539-10-01 go to their own sheet. The split compares Regist_Date
                    // as text, which orders correctly because the dates are zero-padded
                    // yyyy-mm-dd.
                    strSql = "select  *  from t_report  where  Regist_Date < '2539-10-01'  order  by  Regist_Date,Asset_Id";  //ก่อน 2539
                    dsBefore = odb.SqlSelect(strSql);
                    strSql = "select  *  from t_report  where  Regist_Date >='2539-10-01'  order  by  Regist_Date,Asset_Id";  //หลัง 2539
                    dsSource4 = odb.SqlSelect(strSql);

                    // Indexes Tables[0] directly, so SqlSelect must return at least one table
                    // here.
                    DataRowCollection drs2 = dsSource4.Tables[0].Rows;
                    if (drs2.Count != 0)
                    {
                        String[] regisDate;

                        // myExcel2_2 takes rows with this year's depreciation (b > 0) and msE2_2
                        // the rows without it.
                        Naga_OfficeLib1.msOffice.msExcel myExcel2_2 = new Naga_OfficeLib1.msOffice.msExcel();
                        Naga_OfficeLib1.msOffice.msExcel msE2_2 = new Naga_OfficeLib1.msOffice.msExcel();

                        // Each template is copied to a _p file, overwriting the previous copy, so
                        // every run writes into a fresh copy and the template stays untouched.
                        // File.Copy throws if the folder or template is missing or the target is
                        // locked.
                        System.IO.File.Copy("C:\\LANDANEX\\AReports\\" + "p_report1" + ".xls"
                                , "C:\\LANDANEX\\AReports\\" + "p_report1_p" + ".xls", true);

                        System.IO.File.Copy("C:\\LANDANEX\\AReports\\" + "p_report2" + ".xls"
                                                        , "C:\\LANDANEX\\AReports\\" + "p_report2_p" + ".xls", true);

                        // Both copies are opened on Sheet1 before any cell is written; every Cells
                        // call targets that sheet.
                        myExcel2_2.Open("C:\\LANDANEX\\AReports\\" + "p_report1_p" + ".xls", "Sheet1", false);
                        msE2_2.Open("C:\\LANDANEX\\AReports\\" + "p_report2_p" + ".xls", "Sheet1", false);
                        for (int i = 0; i < drs2.Count; i++)
                        {
                            regisDate = drs2[i]["Regist_Date"].ToString().Trim().Split('-');

                            days = i + 1;
                            // For zero-padded dates returned by the ≥ 2539-10-01 query this
                            // comparison holds for every row. It re-parses Regist_Date into
                            // yyyymmdd.
                            if (int.Parse(regisDate[0] + regisDate[1] + regisDate[2]) >= 25391001)
                            {

                                // The value of b read back from t_report decides the sheet: above
                                // 0 goes to the first workbook, otherwise the second.
                                if (double.Parse(drs2[i]["b"].ToString()) > 0)
                                {
                                    totalAnn1 += double.Parse(drs2[i]["Ann"].ToString());
                                    totalB1 += double.Parse(drs2[i]["b"].ToString());
                                    totalAcc1 += double.Parse(drs2[i]["Acc"].ToString());

                                    // Headings in rows 1 to 4 are rewritten on every row. Cell (4,
                                    // 13) carries the year from cRD[2], and row 2 the as-of date
                                    // with the month name from chkDMY, which is empty when the
                                    // month lacks a leading zero.
                                    myExcel2_2.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + (cRD[2]).ToString() + " )");
                                    myExcel2_2.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                                    myExcel2_2.Cells(2, 2, "ณ  วันที่  " + cRD[0] + "  " + chkDMY(cRD[1]) + "  " + (cRD[2]));
                                    myExcel2_2.Cells(3, 2, "ส่วนราชการ  " + depName);

                                    // Columns 2 to 15 hold sequence number, date as dd/mm/yyyy,
                                    // type, name, id, quantity, cost, life, months, rate, annual,
                                    // this year, accumulated and net. The leading apostrophe makes
                                    // Excel keep the date and the type id as text.
                                    myExcel2_2.Cells(runno1, 2, rn1.ToString().Trim());
                                    myExcel2_2.Cells(runno1, 3, "'" + regisDate[2] + "/" + regisDate[1] + "/" + regisDate[0]);

                                    myExcel2_2.Cells(runno1, 4, "'" + drs2[i]["ASType_Id"].ToString().Trim());

                                    myExcel2_2.Cells(runno1, 5, drs2[i]["Asset_Name"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 6, drs2[i]["Asset_Id"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 7, drs2[i]["Asset_Num"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 8, drs2[i]["Asset_Price"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 9, drs2[i]["Max_Age"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 10, drs2[i]["mount1"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 11, drs2[i]["DRate"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 12, drs2[i]["Ann"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 13, drs2[i]["b"].ToString());


                                    myExcel2_2.Cells(runno1, 14, drs2[i]["Acc"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 15, drs2[i]["Net"].ToString().Trim());

                                    runno1++;
                                    rn1++;
                                    // After the 25th detail line a carry-forward line, then a
                                    // brought-forward line, both with the running totals, are
                                    // written and k restarts at 1. Later pages therefore break
                                    // after 24 more detail lines, plus the brought-forward line.
                                    k++;
                                    if (k == 25)
                                    {
                                        myExcel2_2.Cells(runno1, 5, "ยอดยกไป ");
                                        myExcel2_2.Cells(runno1, 12, totalAnn1.ToString().Trim());
                                        myExcel2_2.Cells(runno1, 13, totalB1.ToString());
                                        myExcel2_2.Cells(runno1, 14, totalAcc1.ToString().Trim());

                                        runno1++;
                                        k++;
                                    }
                                    // k reaches 26 only right after the carry-forward line, so the
                                    // two total lines always come as a pair.
                                    if (k == 26)
                                    {
                                        myExcel2_2.Cells(runno1, 5, "ยอดยกมา ");
                                        myExcel2_2.Cells(runno1, 12, totalAnn1.ToString().Trim());
                                        myExcel2_2.Cells(runno1, 13, totalB1.ToString());
                                        myExcel2_2.Cells(runno1, 14, totalAcc1.ToString().Trim());
                                        runno1++;
                                        k = 0;
                                        k++;
                                    }

                                }
                                else
                                {
                                    // Rows without depreciation this year add only to the annual
                                    // and accumulated totals; their column 13 total is fixed text.
                                    totalAnn2 = totalAnn2 + double.Parse(drs2[i]["Ann"].ToString());
                                    totalAcc2 = totalAcc2 + double.Parse(drs2[i]["Acc"].ToString());

                                    msE2_2.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + (cRD[2]).ToString() + " )");
                                    msE2_2.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                                    msE2_2.Cells(2, 2, "ณ  วันที่  " + cRD[0] + "  " + chkDMY(cRD[1]) + "  " + (cRD[2]));
                                    msE2_2.Cells(3, 2, "ส่วนราชการ  " + depName);

                                    msE2_2.Cells(runno2, 2, rn2.ToString().Trim());
                                    msE2_2.Cells(runno2, 3, "'" + regisDate[2] + "/" + regisDate[1] + "/" + regisDate[0]);

                                    msE2_2.Cells(runno2, 4, "'" + drs2[i]["ASType_Id"].ToString().Trim());

                                    msE2_2.Cells(runno2, 5, drs2[i]["Asset_Name"].ToString().Trim());
                                    msE2_2.Cells(runno2, 6, drs2[i]["Asset_Id"].ToString().Trim());
                                    msE2_2.Cells(runno2, 7, drs2[i]["Asset_Num"].ToString().Trim());
                                    msE2_2.Cells(runno2, 8, drs2[i]["Asset_Price"].ToString().Trim());
                                    msE2_2.Cells(runno2, 9, drs2[i]["Max_Age"].ToString().Trim());
                                    msE2_2.Cells(runno2, 10, drs2[i]["mount1"].ToString().Trim());
                                    msE2_2.Cells(runno2, 11, drs2[i]["DRate"].ToString().Trim());
                                    msE2_2.Cells(runno2, 12, drs2[i]["Ann"].ToString().Trim());
                                    msE2_2.Cells(runno2, 13, drs2[i]["b"].ToString());
                                    msE2_2.Cells(runno2, 14, drs2[i]["Acc"].ToString().Trim());
                                    msE2_2.Cells(runno2, 15, drs2[i]["Net"].ToString().Trim());

                                    runno2++;
                                    rn2++;
                                    i2f++;
                                    if (i2f == 25)
                                    {
                                        msE2_2.Cells(runno2, 5, "ยอดยกไป ");
                                        msE2_2.Cells(runno2, 12, totalAnn2.ToString().Trim());
                                        // Column 13 is fixed at 0.00 on this sheet, since only
                                        // rows with b of 0 or less land here.
                                        msE2_2.Cells(runno2, 13, "0.00");
                                        msE2_2.Cells(runno2, 14, totalAcc2.ToString().Trim());

                                        runno2++;
                                        i2f++;
                                    }
                                    if (i2f == 26)
                                    {
                                        msE2_2.Cells(runno2, 5, "ยอดยกมา ");
                                        msE2_2.Cells(runno2, 12, totalAnn2.ToString().Trim());
                                        msE2_2.Cells(runno2, 13, "0.00");
                                        msE2_2.Cells(runno2, 14, totalAcc2.ToString().Trim());
                                        runno2++;
                                        i2f = 0;
                                        i2f++;
                                    }

                                }

                            }
                            // After the last row the grand totals go on the next free line of both
                            // workbooks, including a workbook that received no detail rows.
                            if (days == drs2.Count)
                            {
                                myExcel2_2.Cells(runno1, 5, "ยอดรวม ");
                                myExcel2_2.Cells(runno1, 12, totalAnn1.ToString().Trim());
                                myExcel2_2.Cells(runno1, 13, totalB1.ToString());
                                myExcel2_2.Cells(runno1, 14, totalAcc1.ToString().Trim());

                                msE2_2.Cells(runno2, 5, "ยอดรวม ");
                                msE2_2.Cells(runno2, 12, totalAnn2.ToString().Trim());
                                msE2_2.Cells(runno2, 13, "0.00");
                                msE2_2.Cells(runno2, 14, totalAcc2.ToString().Trim());
                            }
                            frmprog.AddValue( 1);
                        }

                        // Both workbooks are made visible for the user and remain open in Excel.
                        myExcel2_2.SetVisible(true);
                        msE2_2.SetVisible(true);

                    }

                    // The pre-2539 rows get a third workbook from p_report4 with the same columns,
                    // using set 4 totals and its own page counter l.
                    if (dsBefore.Tables.Count > 0)
                    {
                        DataRowCollection drs = dsBefore.Tables[0].Rows;
                        if (drs.Count != 0)
                        {
                            int days1 = 0;
                            String[] regisDate;
                            Naga_OfficeLib1.msOffice.msExcel myExcel2 = new Naga_OfficeLib1.msOffice.msExcel();
                            System.IO.File.Copy("C:\\LANDANEX\\AReports\\" + "p_report4" + ".xls"
                                                                    , "C:\\LANDANEX\\AReports\\" + "p_report4_p" + ".xls", true);

                            myExcel2.Open("C:\\LANDANEX\\AReports\\" + "p_report4_p" + ".xls", "Sheet1", false);
                            for (int i = 0; i < drs.Count; i++)
                            {
                                regisDate = drs[i]["Regist_Date"].ToString().Trim().Split('-');

                                days1 = i + 1;

                                // Every pre-2539 row feeds the totals regardless of b, and column
                                // 13 of every total line is written as 0.00.
                                totalAnn4 += double.Parse(drs[i]["Ann"].ToString());
                                totalAcc4 += double.Parse(drs[i]["Acc"].ToString());

                                myExcel2.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + (cRD[2]).ToString() + " )");
                                myExcel2.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                                myExcel2.Cells(2, 2, "ณ  วันที่  " + cRD[0] + "  " + chkDMY(cRD[1]) + "  " + (cRD[2]));
                                myExcel2.Cells(3, 2, "ส่วนราชการ  " + depName);

                                myExcel2.Cells(runno3, 2, rn3.ToString().Trim());
                                myExcel2.Cells(runno3, 3, "'" + regisDate[2] + "/" + regisDate[1] + "/" + regisDate[0]);

                                myExcel2.Cells(runno3, 4, "'" + drs[i]["ASType_Id"].ToString().Trim());

                                myExcel2.Cells(runno3, 5, drs[i]["Asset_Name"].ToString().Trim());
                                myExcel2.Cells(runno3, 6, drs[i]["Asset_Id"].ToString().Trim());
                                myExcel2.Cells(runno3, 7, drs[i]["Asset_Num"].ToString().Trim());
                                myExcel2.Cells(runno3, 8, drs[i]["Asset_Price"].ToString().Trim());
                                myExcel2.Cells(runno3, 9, drs[i]["Max_Age"].ToString().Trim());
                                myExcel2.Cells(runno3, 10, drs[i]["mount1"].ToString().Trim());
                                myExcel2.Cells(runno3, 11, drs[i]["DRate"].ToString().Trim());
                                myExcel2.Cells(runno3, 12, drs[i]["Ann"].ToString().Trim());
                                myExcel2.Cells(runno3, 13, drs[i]["b"].ToString());
                                myExcel2.Cells(runno3, 14, drs[i]["Acc"].ToString().Trim());
                                myExcel2.Cells(runno3, 15, drs[i]["Net"].ToString().Trim());

                                runno3++;
                                rn3++;
                                l++;
                                // Same pairing as the other sheets: 25 detail lines on the first
                                // page and 24 on each later one, each break followed by
                                // carry-forward and brought-forward lines.
                                if (l == 25)
                                {
                                    myExcel2.Cells(runno3, 5, "ยอดยกไป ");
                                    myExcel2.Cells(runno3, 12, totalAnn4.ToString().Trim());
                                    myExcel2.Cells(runno3, 13, "0.00");
                                    myExcel2.Cells(runno3, 14, totalAcc4.ToString().Trim());

                                    runno3++;
                                    l++;
                                }
                                if (l == 26)
                                {
                                    myExcel2.Cells(runno3, 5, "ยอดยกมา ");
                                    myExcel2.Cells(runno3, 12, totalAnn4.ToString().Trim());
                                    myExcel2.Cells(runno3, 13, "0.00");
                                    myExcel2.Cells(runno3, 14, totalAcc4.ToString().Trim());
                                    runno3++;
                                    l = 0;
                                    l++;

                                }
                                frmprog.AddValue(1);
                            }

                            // After the loop days1 equals drs.Count, so the grand-total line is
                            // written whenever this block runs.
                            if (days1 == drs.Count)
                            {
                                myExcel2.Cells(runno3, 5, "ยอดรวม ");
                                myExcel2.Cells(runno3, 12, totalAnn4.ToString().Trim());
                                myExcel2.Cells(runno3, 13, "0.00");
                                myExcel2.Cells(runno3, 14, totalAcc4.ToString().Trim());
                            }

                            myExcel2.SetVisible(true);
                        }
                    }
                }
                // Closes and disposes the progress window on every path that reaches the end of
                // the else branch.
                frmprog.SetValue(100); 
                frmprog.Close();
                frmprog.Dispose();


            }
        }


        /// <summary>
        /// คำนวนค่าเสือม ของ ครุภัณฑ์กับอาคาร
        /// </summary>
        private void Print2()
        {
            
             // Same reset as Print1. Print2 stages rows in dtAsset instead of t_report, so
             // GenDataTable must have rebuilt dtAsset before this call.
             aData4.Clear();
            aData2.Clear();
            aData3.Clear();
            String strDep_Id = "";
            String strBudget_id = "";
            // Same three checks as Print1: a complete date, and a non-empty selection on the side
            // whose "all" box is clear while the other side's is checked.
            if (this.Mtb_Date_Calculated.Text.Trim().Length < 10)  //ตรวจสอบว่า ใส่วันที่ยังไม่สมบูรณ์
            {
                MessageBox.Show("คุณใส่วันที่ไม่ครบครับ", "แจ้งเตือน",
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Warning);

            }
            else if (this.chk_Dep_All.Checked && this.chk_Budget_All.Checked == false && this.clb_Budget_Type_Id.CheckedItems.Count == 0)
            {
                MessageBox.Show("กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);
            }
            else if (this.chk_Budget_All.Checked && this.chk_Dep_All.Checked == false && this.clb_Dep_Id.CheckedItems.Count == 0)
            {
                MessageBox.Show("กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
            }
            else
            {
                // Progress follows the same steps as Print1: 1, 10, +1 per staged row, 50, +1 per
                // report row, 100.
                frm_progress1 frmprog = new frm_progress1();
                frmprog.Show();
                frmprog.SetValue(1);

                aData.Clear();

                ///กำหนด
                String[] date;
                // date1 builds the cut-off and drives the month arithmetic; cRD feeds the headings
                // of the three sheets.
                String[] date1 = this.Mtb_Date_Calculated.Text.Split('/');
                String[] cRD = this.Mtb_Date_Calculated.Text.Split('/');
                int runno1 = 6;  //แถวรายงานที่มีค่าเสื่อม
                int runno2 = 6;  //แถวรายงานที่ไม่มีค่าเสื่อม
                int runno3 = 6;  //แถวรายงานก่อน 2539

                int days;

                String strSql = "";
                int k = 0;
                int l = 0;
                int i2 = 0;
                int i2f = 0;

                int rn1 = 1;   //ลำดับที่ รายงานที่มีค่าเสื่อม
                int rn2 = 1;   //ลำดับที่ รายงานที่ไม่มีค่าเสื่อม
                int rn3 = 1;   //ลำดับที่ รายงานก่อน 2539

                double md = 0;   //ปีที่ครบอายุ และค่าเสื่อมสะสม
                double cd = 0;   //ค่าเสื่อมปีนี้
                double bd = 0;   //ค่าเสื่อมต่อปี
                double sbd = 0;   //สะสม
                double abd = 0;   //ราคาสุทธิ

                double totalAnn1 = 0, totalB1 = 0, totalAcc1 = 0;
                double totalAnn2 = 0, totalAcc2 = 0;
                double totalAnn4 = 0, totalAcc4 = 0;



                // Holds only the asset query result here; the report phase reads back from dtAsset
                // instead.
                System.Data.DataSet dsSource4 = new System.Data.DataSet();
                Mo_odb odb = new Mo_odb();
                DB_MIS1 dbS4 = new DB_MIS1();

                // Both "all" boxes: every asset of class 01.00 or 02.00 registered up to the
                // cut-off. The class filter appears in every query branch of this method.
                if (this.chk_Dep_All.Checked && this.chk_Budget_All.Checked)        //ถ้าเลือกทั้งสอง
                {
                    strSql = "SELECT * FROM mis.Asset1 where  Regist_Date <='" + date1[2] + "-" + date1[1] + "-" + date1[0] +
                             "'  and ASClass_Id  in ('01.00','02.00') order by Regist_Date,Asset_Id";

                }
                else if (this.chk_Dep_All.Checked && this.chk_Budget_All.Checked == false && this.clb_Budget_Type_Id.CheckedItems.Count > 0
                    || this.clb_Budget_Type_Id.CheckedItems.Count > 0 && this.chk_Dep_All.Checked == false && this.clb_Dep_Id.CheckedItems.Count == 0)
                {


                    if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        // The first character of each checked budget item is quoted. Every piece
                        // except the last gets the "','" separator, ready to sit between the
                        // query's quotes.
                        for (int i = 0; i < this.clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != this.clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData4.Add(SqlText(this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, 1)) + "','");
                            }
                            if (i == this.clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData4.Add(SqlText(this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, 1)));

                            }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int i = 0; i < aData4.Count; i++)
                        {
                            strBudget_id += aData4[i].ToString();
                        }
                    }
                    /*********************************************************/
                    if (this.clb_Dep_Id.Items.Count > 0)
                    {
                        for (int i = 0; i < this.clb_Dep_Id.Items.Count; i++)
                        {
                            if (i != this.clb_Dep_Id.Items.Count - 1)
                            {
                                // Id is characters 0 to 4 and the name starts at index 6. Items
                                // shorter than 6 characters throw ArgumentOutOfRangeException.
                                aData2.Add(SqlText(this.clb_Dep_Id.Items[i].ToString().Substring(0, 5)) + "','");
                                aData3.Add(this.clb_Dep_Id.Items[i].ToString().Substring(6).Trim() + ",");
                            }
                            else
                            {
                                aData2.Add(SqlText(this.clb_Dep_Id.Items[i].ToString().Substring(0, 5)));

                                aData3.Add(this.clb_Dep_Id.Items[i].ToString().Substring(6).Trim());
                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int i = 0; i < aData2.Count; i++)
                        {
                            strDep_Id += aData2[i].ToString();
                        }
                    }


                    strSql = "SELECT * FROM mis.Asset1 where Regist_Date <='" + date1[2] + "-" + date1[1] + "-" + date1[0] +
                             "' and Budget_Id in ('" + strBudget_id + "') and  Dep_id in ('" + strDep_Id + "')  and ASClass_Id  in ('01.00','02.00') order  by  Regist_Date,Asset_Id";
                }
                else if (this.chk_Dep_All.Checked == false && this.chk_Budget_All.Checked && this.clb_Dep_Id.CheckedItems.Count > 0
                    || this.clb_Dep_Id.CheckedItems.Count > 0 && this.chk_Budget_All.Checked == false && this.clb_Budget_Type_Id.CheckedItems.Count == 0)
                {
                    if (this.clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < this.clb_Dep_Id.CheckedItems.Count; i++)
                        {
                            if (i != this.clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                // Checked departments give quoted ids to aData4 and heading names
                                // to aData3.
                                aData4.Add(SqlText(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0, 5)) + "','");
                                aData3.Add(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(6).Trim() + ",");
                            }
                            if (i == this.clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData4.Add(SqlText(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0, 5)));
                                aData3.Add(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(6).Trim());

                            }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int i = 0; i < aData4.Count; i++)
                        {
                            strDep_Id += aData4[i].ToString();
                        }
                    }
                    /*********************************************************/
                    if (this.clb_Budget_Type_Id.Items.Count > 0)
                    {
                        // Lists every budget item, so the budget side does not narrow the result.
                        for (int i = 0; i < this.clb_Budget_Type_Id.Items.Count; i++)
                        {
                            if (i != this.clb_Budget_Type_Id.Items.Count - 1)
                            {
                                aData2.Add(SqlText(this.clb_Budget_Type_Id.Items[i].ToString().Substring(0, 1)) + "','");
                            }
                            else
                            {
                                aData2.Add(SqlText(this.clb_Budget_Type_Id.Items[i].ToString().Substring(0, 1)));

                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int i = 0; i < aData2.Count; i++)
                        {
                            strBudget_id += aData2[i].ToString();
                        }
                    }


                    strSql = "SELECT * FROM mis.Asset1 where Regist_Date <='" + date1[2] + "-" + date1[1] + "-" + date1[0] + "'and Budget_Id in ('" + strBudget_id + "') and Dep_id in ('" + strDep_Id + "')  and ASClass_Id  in ('01.00','02.00') order by  Regist_Date,Asset_Id";
                }
                else if (this.clb_Dep_Id.CheckedItems.Count > 0 && this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    if (this.clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < this.clb_Dep_Id.CheckedItems.Count; i++)
                        {
                            if (i != this.clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData4.Add(SqlText(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0, 5)) + "','");
                                aData3.Add(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(6).Trim() + ",");
                            }
                            if (i == this.clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData4.Add(SqlText(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0, 5)));
                                aData3.Add(this.clb_Dep_Id.CheckedItems[i].ToString().Substring(6).Trim());

                            }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int i = 0; i < aData4.Count; i++)
                        {
                            strDep_Id += aData4[i].ToString();
                        }
                    }
                    /*********************************************************/
                    if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < this.clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != this.clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(SqlText(this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, 1)) + "','");
                            }
                            if (i == this.clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(SqlText(this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, 1)));

                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int i = 0; i < aData2.Count; i++)
                        {
                            strBudget_id += aData2[i].ToString();
                        }
                    }


                    strSql = "SELECT * FROM mis.Asset1 where Regist_Date <='" + date1[2] + "-" + date1[1] + "-" + date1[0] +
                             "' and Budget_Id in ('" + strBudget_id + "') and Dep_id in ('" + strDep_Id + "')  and ASClass_Id  in ('01.00','02.00') order by Regist_Date,Asset_Id";
                }
                else
                {

                    // No department or budget filter, only the date cut-off and the two asset
                    // classes.
                    strSql = "SELECT * FROM mis.Asset1 where Regist_Date <='" + date1[2] + "-" + date1[1] + "-" + date1[0] + "'  and ASClass_Id  in ('01.00','02.00') order by Regist_Date,Asset_Id";
                }

                frmprog.SetValue(10);

                // An empty result shows the no-data message, and the report phase is skipped
                // because i2 stays 0.
                dsSource4 = dbS4.DataSetSelect(strSql);

                if (dsSource4.Tables.Count > 0)
                {
                    if (dsSource4.Tables[0].Rows.Count > 0)
                    {
                        String[] date2 = new String[2] { "", "" };
                        date2[0] = System.DateTime.Now.ToShortTimeString();



                        // Clears t_report as Print1 does, although the rows of this run go to
                        // dtAsset.
                        strSql = "delete * from t_report";
                        odb.SqlDelete(strSql);


                        int i1 = 0;
                        for (int i = 0; i < dsSource4.Tables[0].Rows.Count; i++)
                        {
                            i1++;

                            double runday1,

                                         date21,
                                         n1, n, mm;

                            // Regist_Date must be yyyy-mm-dd text. iRunDate becomes yyyymmdd for
                            // the 2539 and 2545 thresholds below.
                            date = dsSource4.Tables[0].Rows[i]["Regist_Date"].ToString().Split('-');
                            int iRunDate = int.Parse(date[0] + date[1] + date[2]);

                            // Fiscal year of the calculation date, e.g. 31/12/2550 gives 2551 and
                            // 31/07/2551 gives 2551.
                            if (int.Parse(date1[1]) > 9)
                            {
                                runday1 = double.Parse(date1[2]) + 1;
                            }
                            else
                            {
                                runday1 = double.Parse(date1[2]);
                            }
                            date21 = runday1;

                            // Decides which block applies: 0 for the same year, 1 for the previous
                            // calendar year, or more.
                            n1 = date21 - double.Parse(date[0]);

                            mm = 0;
                            n = 0;



                            // A month above 12 shows a warning and returns at the first row,
                            // before any row is staged.
                            if (int.Parse(date1[1]) > 12)
                            {
                                MessageBox.Show("คุณใส่จำนวนเดือนผิดครับ", "แจ้งเตือน");
                                return;
                            }
                            else
                            {

                                // Same-year rule with the half-month cut-off at day 15. E.g.
                                // registered 2551-02-20 and calculated 31/07/2551 gives n = 7 − 2
                                // = 5 = mm, since February is not counted.
                                if (n1 == 0)
                                {

                                    if (int.Parse(date1[1]) <= 9 && int.Parse(date[1]) < 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            n = int.Parse(date1[1]) - int.Parse(date[1]) + 1;
                                            mm = n;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            n = int.Parse(date1[1]) - int.Parse(date[1]);
                                            mm = n;
                                        }
                                    }
                                    // September registration: day up to 15 counts the month, later
                                    // days count half. E.g. 2551-09-10 and 30/09/2551 gives n = 1.
                                    if (int.Parse(date1[1]) <= 9 && int.Parse(date[1]) == 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            n = int.Parse(date1[1]) - int.Parse(date[1]) + 1;
                                            mm = n;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            n = int.Parse(date1[1]) - int.Parse(date[1]) + 0.5;
                                            mm = n;
                                        }
                                    }
                                    // Calculated in October to December: the months left up to
                                    // September plus the months since October. E.g. 2551-04-01 and
                                    // 15/11/2551 gives n1 = 1, which is handled in the next block.
                                    if (int.Parse(date1[1]) > 9 && int.Parse(date[1]) < 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            double n21 = 9 - double.Parse(date[1]);
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + n21 + 1;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            double n31 = 9 - double.Parse(date[1]);
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + n31;
                                        }
                                    }
                                    if (int.Parse(date1[1]) > 9 && int.Parse(date[1]) == 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + 1;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + 0.5;
                                        }
                                    }
                                }
                                // One calendar year apart. E.g. registered 2550-12-20 and
                                // calculated 31/03/2551: nr1 = 0, n = 0 + 3 = 3 for January to
                                // March, and mm = 3.
                                if (n1 == 1)
                                {
                                    double nCl = 3;
                                    if (int.Parse(date[1]) >= 10 && int.Parse(date1[1]) <= 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            int nr1 = 12 - int.Parse(date[1]);
                                            n = nr1 + int.Parse(date1[1]) + 1;
                                            mm = n;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            int nr1 = 12 - int.Parse(date[1]);
                                            n = nr1 + int.Parse(date1[1]);
                                            mm = n;
                                        }
                                    }
                                    // E.g. 2550-06-20 and 31/03/2551: nr2 = 3 and n = 3 + 3 = 6,
                                    // so mm = 3 + 6 = 9, July 2550 to March 2551.
                                    if (int.Parse(date[1]) < 9 && int.Parse(date1[1]) <= 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            int nr2 = 9 - int.Parse(date[1]);

                                            n = int.Parse(date1[1]) + nCl;
                                            mm = nr2 + n + 1;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            int nr2 = 9 - int.Parse(date[1]);

                                            n = int.Parse(date1[1]) + nCl;
                                            mm = nr2 + n;
                                        }
                                    }
                                    // September of the previous year: nr21 is 0, so mm is n plus 1
                                    // or 0.5.
                                    if (int.Parse(date[1]) == 9 && int.Parse(date1[1]) <= 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            int nr21 = 9 - int.Parse(date[1]);

                                            n = int.Parse(date1[1]) + nCl;
                                            mm = nr21 + n + 1;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            int nr21 = 9 - int.Parse(date[1]);

                                            n = int.Parse(date1[1]) + nCl;
                                            mm = nr21 + n + .5;
                                        }
                                    }
                                    // E.g. 2551-04-01 and 31/10/2551: n1 = 2552 − 2551 = 1. nt1 =
                                    // 5, n = 1, and mm = 1 + 5 + 1 = 7, April to October.
                                    if (int.Parse(date1[1]) > 9 && int.Parse(date[1]) < 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            double nt1 = 9 - double.Parse(date[1]);
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + nt1 + 1;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            double nt = 9 - double.Parse(date[1]);
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + nt;
                                        }
                                    }
                                    if (int.Parse(date1[1]) > 9 && int.Parse(date[1]) == 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + 1;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            n = int.Parse(date1[1]) - 9;
                                            mm = n + 0.5;
                                        }
                                    }
                                    // Both in October to December of one calendar year: n = month
                                    // difference, plus 1 for an early-month registration.
                                    if (int.Parse(date1[1]) > 9 && int.Parse(date[1]) > 9)
                                    {
                                        if (int.Parse(date[2]) < 16)
                                        {
                                            n = int.Parse(date1[1]) - int.Parse(date[1]) + 1;
                                            mm = n;
                                        }
                                        if (int.Parse(date[2]) > 15)
                                        {
                                            n = int.Parse(date1[1]) - int.Parse(date[1]);
                                            mm = n;
                                        }
                                    }
                                }
                                // Several fiscal years apart. Segment counts go into aData and are
                                // summed into mm; n is the current fiscal year's months.
                                if (n1 > 1)
                                {
                                    // E.g. registered 2549-10-20 and calculated 31/12/2551:
                                    // runday1 = 2552 and n1 = 3. w_b = 2, so the first segment is
                                    // 2 + 9 = 11 (November 2549 to September 2550), then 12, then
                                    // n = 3, giving mm = 26.
                                    if (int.Parse(date1[1]) >= 10 && int.Parse(date[1]) >= 10)
                                    {
                                        #region A
                                        aData.Clear();

                                        double uw = 0;
                                        double en;
                                        double run_w = 1;

                                        double w_c = 3;
                                        double w_b = 12 - double.Parse(date[1]);

                                        en = n1;
                                        n = double.Parse(date1[1]) - 9;

                                        for (int iYear = 0; iYear < en; iYear++)
                                        {
                                            if (run_w == 1)
                                            {
                                                if (int.Parse(date[2]) < 16)
                                                {
                                                    uw = w_b + 9 + 1;

                                                    aData.Add(uw);
                                                }
                                                if (int.Parse(date[2]) > 15)
                                                {
                                                    uw = w_b + 9;

                                                    aData.Add(uw);
                                                }

                                            }
                                            if (run_w > 1 && run_w != en)
                                            {
                                                uw = w_c + 9;

                                                aData.Add(uw);
                                            }
                                            if (run_w == en)
                                            {
                                                uw = n;

                                                aData.Add(uw);
                                                break;
                                            }
                                            run_w++;
                                        }

                                        if (aData.Count > 0)
                                        {
                                            for (int iYear = 0; iYear < aData.Count; iYear++)
                                            {
                                                mm += double.Parse(aData[iYear].ToString());
                                            }
                                        }
                                        #endregion

                                    }

                                    // E.g. 2549-08-05 and 31/10/2551: n1 = 3. Segments are 9 − 8 +
                                    // 1 = 2, then 12, 12 and n = 1, so mm = 27, August 2549 to
                                    // October 2551.
                                    if (int.Parse(date1[1]) >= 10 && int.Parse(date[1]) < 9)
                                    {
                                        #region B
                                        aData.Clear();

                                        double uw = 0;
                                        double en;
                                        double run_w = 0;

                                        double w_c = 3;
                                        double w_b = 9 - double.Parse(date[1]);

                                        en = n1;
                                        n = double.Parse(date1[1]) - 9;

                                        for (int iYear = 0; iYear <= en; iYear++)
                                        {
                                            if (run_w == 0)
                                            {
                                                if (int.Parse(date[2]) < 16)
                                                {
                                                    uw = w_b + 1;

                                                    aData.Add(uw);
                                                }
                                                if (int.Parse(date[2]) > 15)
                                                {
                                                    uw = w_b;

                                                    aData.Add(uw);
                                                }

                                            }
                                            if (run_w > 0 && run_w != en)
                                            {
                                                uw = w_c + 9;
                                                aData.Add(uw);
                                            }
                                            if (run_w == en)
                                            {
                                                uw = n;

                                                aData.Add(uw);

                                            }
                                            run_w++;
                                        }

                                        if (aData.Count > 0)
                                        {
                                            for (int iYear = 0; iYear < aData.Count; iYear++)
                                            {
                                                mm += double.Parse(aData[iYear].ToString());
                                            }
                                        }

                                        #endregion
                                    }
                                    // E.g. 2549-09-20 and 31/10/2551: segments 0.5, 12, 12 and 1,
                                    // giving mm = 25.5.
                                    if (int.Parse(date1[1]) >= 10 && int.Parse(date[1]) == 9)
                                    {
                                        #region C
                                        aData.Clear();

                                        double uw = 0;
                                        double en;
                                        double run_w = 0;

                                        double w_c = 3;

                                        en = n1;
                                        n = double.Parse(date1[1]) - 9;

                                        for (int iYear = 0; iYear <= en; iYear++)
                                        {
                                            if (run_w == 0)
                                            {
                                                if (int.Parse(date[2]) < 16)
                                                {
                                                    uw = 1;

                                                    aData.Add(uw);
                                                }
                                                if (int.Parse(date[2]) > 15)
                                                {
                                                    uw = 0.5;

                                                    aData.Add(uw);
                                                }

                                            }
                                            if (run_w > 0 && run_w != en)
                                            {
                                                uw = w_c + 9;
                                                aData.Add(uw);
                                            }
                                            if (run_w == en)
                                            {
                                                uw = n;

                                                aData.Add(uw);
                                                break;
                                            }
                                            run_w++;
                                        }

                                        if (aData.Count > 0)
                                        {
                                            for (int iYear = 0; iYear < aData.Count; iYear++)
                                            {
                                                mm += double.Parse(aData[iYear].ToString());
                                            }
                                        }
                                        #endregion
                                    }
                                    // E.g. 2548-12-01 and 30/06/2551: n1 = 3 and w_b = 0. The
                                    // first segment is 0 + 9 + 1 = 10, then 12, then n = 6 + 3 =
                                    // 9, so mm = 31.
                                    if (int.Parse(date1[1]) <= 9 && int.Parse(date[1]) >= 10)
                                    {
                                        aData.Clear();

                                        double uw = 0;
                                        double en;
                                        double run_w = 1;

                                        double w_c = 3;
                                        double w_b = 12 - double.Parse(date[1]);

                                        en = n1;
                                        n = double.Parse(date1[1]) + w_c;

                                        for (int iYear = 0; iYear < en; iYear++)
                                        {
                                            if (run_w == 1)
                                            {
                                                if (int.Parse(date[2]) < 16)
                                                {
                                                    uw = w_b + 9 + 1;

                                                    aData.Add(uw);
                                                }
                                                if (int.Parse(date[2]) > 15)
                                                {
                                                    uw = w_b + 9;

                                                    aData.Add(uw);
                                                }

                                            }
                                            if (run_w > 1 && run_w != en)
                                            {
                                                uw = w_c + 9;

                                                aData.Add(uw);
                                            }
                                            if (run_w == en)
                                            {
                                                uw = n;

                                                aData.Add(uw);
                                                break;
                                            }
                                            run_w++;
                                        }

                                        if (aData.Count > 0)
                                        {
                                            for (int iYear = 0; iYear < aData.Count; iYear++)
                                            {
                                                mm += double.Parse(aData[iYear].ToString());
                                            }
                                        }
                                    }
                                    // E.g. 2549-01-20 and 30/06/2551: n1 = 2. The first segment is
                                    // 8 since January is not counted, then 12, then n = 9, so mm =
                                    // 29.
                                    if (int.Parse(date1[1]) <= 9 && int.Parse(date[1]) < 9)
                                    {
                                        #region dd
                                        aData.Clear();

                                        double uw = 0;
                                        double en;
                                        double run_w = 0;

                                        double w_c = 3;
                                        double w_b = 9 - double.Parse(date[1]);

                                        en = n1;
                                        n = double.Parse(date1[1]) + w_c;

                                        for (int iYear = 0; iYear <= en; iYear++)
                                        {
                                            if (run_w == 0)
                                            {
                                                if (int.Parse(date[2]) < 16)
                                                {
                                                    uw = w_b + 1;

                                                    aData.Add(uw);
                                                }
                                                if (int.Parse(date[2]) > 15)
                                                {
                                                    uw = w_b;

                                                    aData.Add(uw);
                                                }

                                            }
                                            if (run_w > 0 && run_w != en)
                                            {
                                                uw = w_c + 9;
                                                aData.Add(uw);
                                            }
                                            if (run_w == en)
                                            {
                                                uw = n;
                                                aData.Add(uw);
                                                break;
                                            }
                                            run_w++;
                                        }

                                        if (aData.Count > 0)
                                        {
                                            for (int iYear = 0; iYear < aData.Count; iYear++)
                                            {
                                                mm += double.Parse(aData[iYear].ToString());
                                            }
                                        }

                                        #endregion
                                    }
                                    // September registration, calculated by September: 1 or 0.5,
                                    // then 12 per full year, then month + 3.
                                    if (int.Parse(date1[1]) <= 9 && int.Parse(date[1]) == 9)
                                    {
                                        #region dddd
                                        aData.Clear();

                                        double uw = 0;
                                        double en;
                                        double run_w = 0;

                                        double w_c = 3;

                                        en = n1;
                                        n = double.Parse(date1[1]) + w_c;

                                        for (int iYear = 0; iYear <= en; iYear++)
                                        {
                                            if (run_w == 0)
                                            {
                                                if (int.Parse(date[2]) < 16)
                                                {
                                                    uw = 1;

                                                    aData.Add(uw);
                                                }
                                                if (int.Parse(date[2]) > 15)
                                                {
                                                    uw = 0.5;

                                                    aData.Add(uw);
                                                }

                                            }
                                            if (run_w > 0 && run_w != en)
                                            {
                                                uw = w_c + 9;
                                                aData.Add(uw);
                                            }
                                            if (run_w == en)
                                            {
                                                uw = n;
                                                aData.Add(uw);
                                            }
                                            run_w++;
                                        }

                                        if (aData.Count > 0)
                                        {
                                            for (int iYear = 0; iYear < aData.Count; iYear++)
                                            {
                                                mm += double.Parse(aData[iYear].ToString());
                                            }
                                        }

                                        #endregion
                                    }
                                }
                            }



                            // End-of-life fiscal year, e.g. 2546-10-05 with Max_Age 5 gives 2546 +
                            // 5 + 1 = 2552, and 2546-06-20 gives 2551.
                            md = 0;
                            if (int.Parse(date[1]) > 9)
                            {
                                md = double.Parse(date[0]) + double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) + 1;
                            }
                            if (int.Parse(date[1]) < 10)
                            {
                                md = double.Parse(date[0]) + double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString());
                            }

                            // In the final year, months beyond the life are capped. E.g. a
                            // registration on 2546-06-20 gets n = 9 and mm = Max_Age × 12.
                            if (runday1 == md && (mm / 12) > double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()))
                            {

                                if (int.Parse(date[1]) == 1 && int.Parse(date[2]) < 16)
                                {
                                    n = 3;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 1 && int.Parse(date[2]) > 15)
                                {
                                    n = 4;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 2 && int.Parse(date[2]) < 16)
                                {
                                    n = 4;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 2 && int.Parse(date[2]) > 15)
                                {
                                    n = 5;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 3 && int.Parse(date[2]) < 16)
                                {
                                    n = 5;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 3 && int.Parse(date[2]) > 15)
                                {
                                    n = 6;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 4 && int.Parse(date[2]) < 16)
                                {
                                    n = 6;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 4 && int.Parse(date[2]) > 15)
                                {
                                    n = 7;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 5 && int.Parse(date[2]) < 16)
                                {
                                    n = 7;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 5 && int.Parse(date[2]) > 15)
                                {
                                    n = 8;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 6 && int.Parse(date[2]) < 16)
                                {
                                    n = 8;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 6 && int.Parse(date[2]) > 15)
                                {
                                    n = 9;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 7 && int.Parse(date[2]) < 16)
                                {
                                    n = 9;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 7 && int.Parse(date[2]) > 15)
                                {
                                    n = 10;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 8 && int.Parse(date[2]) < 16)
                                {
                                    n = 10;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 8 && int.Parse(date[2]) > 15)
                                {
                                    n = 11;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 9 && int.Parse(date[2]) < 16)
                                {
                                    n = 11;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 9 && int.Parse(date[2]) > 15)
                                {
                                    n = 11.5;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 10 && int.Parse(date[2]) < 16)
                                {
                                    n = 12;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 10 && int.Parse(date[2]) > 15)
                                {
                                    n = 1;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 11 && int.Parse(date[2]) < 16)
                                {
                                    n = 1;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 11 && int.Parse(date[2]) > 15)
                                {
                                    n = 2;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 12 && int.Parse(date[2]) < 16)
                                {
                                    n = 2;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                                if (int.Parse(date[1]) == 12 && int.Parse(date[2]) > 15)
                                {
                                    n = 3;
                                    mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                                }
                            }
                            // After the end-of-life year: n = 0 and accumulated months equal the
                            // whole life.
                            if (runday1 > md)
                            {
                                n = 0;
                                mm = double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString()) * 12;
                            }

                            string astr1,   //ราคาทรัพย์สินต่อหน่วย
                                   astr2;   //จำนวน


                            astr1 = dsSource4.Tables[0].Rows[i]["Asset_Price"].ToString();
                            astr2 = dsSource4.Tables[0].Rows[i]["Asset_Num"].ToString();


                            // E.g. 150000 × 1 unit gives totalPrice 150000.
                            double totalPrice = double.Parse(astr1) * double.Parse(astr2);

                            // With Max_Age 20 the annual amount is 150000 / 20 = 7500.
                            bd = totalPrice / double.Parse(dsSource4.Tables[0].Rows[i]["Max_Age"].ToString());

                            // With n = 9 this year's amount is 7500 × 9 / 12 = 5625.
                            cd = bd * n / 12;


                            // md now holds the accumulated amount: with mm = 31 it is 7500 × 31 /
                            // 12 = 19375, leaving a net of 130625.
                            md = bd * mm / 12;

                            sbd = md;


                            abd = totalPrice - sbd;
                            // Net at or below zero is held at 1 per unit. Accumulated becomes cost
                            // minus the units when n is 0, otherwise md minus the units.
                            if (abd <= 0)
                            {
                                abd = 1 * double.Parse(astr2);
                                if (n == 0)
                                {
                                    sbd = totalPrice - double.Parse(astr2);
                                }
                                else
                                {
                                    sbd = md - double.Parse(astr2);
                                }
                            }
                            else
                            {
                                // A positive double prints a minus only in exponent form, e.g.
                                // 1E-05, so near-zero remainders are also set to 1 per unit.
                                String[] midabd = abd.ToString().Split('-');
                                if (midabd.Length == 2)
                                {
                                    abd = 1 * double.Parse(astr2);
                                    if (n == 0)
                                    {
                                        sbd = totalPrice - double.Parse(astr2);
                                    }
                                    else
                                    {
                                        sbd = md - double.Parse(astr2);
                                    }
                                }
                            }

                            double r_abd;

                            r_abd = double.Parse(dsSource4.Tables[0].Rows[i]["DRate"].ToString().Trim());


                            // Same thresholds as Print1: unit price at least 30000 from
                            // 2539-10-01, or at least 1 from 2545-10-01. Rows that fail are
                            // written as fully depreciated.
                            if ((iRunDate >= 25391001 && double.Parse(dsSource4.Tables[0].Rows[i]["Asset_Price"].ToString()) >= 30000) ||
                                (iRunDate >= 25451001 && double.Parse(dsSource4.Tables[0].Rows[i]["Asset_Price"].ToString()) >= 1))
                            {
                                // Values follow the dtAsset column order, from Regist_Date to
                                // Asset_Detail. Unlike Print1's database insert, adding to the
                                // table always counts the row in i2.
                                dtAsset.Rows.Add(new object[] { date[0] + "-" + date[1] + "-" + date[2], dsSource4.Tables[0].Rows[i]["ASType_Id"].ToString().Trim(),
                                                                    dsSource4.Tables[0].Rows[i]["Asset_Name"].ToString().Trim(), dsSource4.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                                                                    dsSource4.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(), totalPrice.ToString(),  dsSource4.Tables[0].Rows[i]["Max_Age"].ToString().Trim(),
                                                                    n.ToString().Trim(), r_abd.ToString("0.00").Trim(), bd.ToString().Trim(), cd.ToString(), sbd.ToString().Trim(), abd.ToString().Trim(), dsSource4.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim() });
                                i2++;
                                frmprog.AddValue(1);
                            }
                            else
                            {
                                // Fully written-down row: months and this year's amount are 0,
                                // accumulated is cost minus 1 per unit and net is 1 per unit,
                                // passed as doubles into string columns.
                                dtAsset.Rows.Add(new object[] { date[0] + "-" + date[1] + "-" + date[2], dsSource4.Tables[0].Rows[i]["ASType_Id"].ToString().Trim(),
                                                                    dsSource4.Tables[0].Rows[i]["Asset_Name"].ToString().Trim(), dsSource4.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                                                                    dsSource4.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(), totalPrice.ToString(),  dsSource4.Tables[0].Rows[i]["Max_Age"].ToString().Trim(),
                                                                    "0", r_abd.ToString("0.00").Trim(), bd.ToString().Trim(), 0.ToString(), (totalPrice - double.Parse(astr2)), (1*double.Parse(astr2)), dsSource4.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim() });
                                i2++;
                                frmprog.AddValue(1);
                            }
                            if (i1 == dsSource4.Tables[0].Rows.Count - 1)
                            {
                                date2[1] = System.DateTime.Now.ToShortTimeString();
                            }
                        }




                    }
                    else
                    {
                        MessageBox.Show("ไม่มีข้อมูล");
                    }
                }
                else
                { MessageBox.Show("ไม่มีข้อมูล"); }
                // Set to 50 whether or not rows were staged.
                frmprog.SetValue(50);

                // Only with at least one staged row are the department line and the workbooks
                // built.
                if (i2 > 0)
                {
                    // Joined department names from aData3, or the fixed default name when the list
                    // is empty.
                    String depName = "";  ///ถ้าเลือกหน่วยงาน
                    if (aData3.Count > 0)
                    {
                        for (int i = 0; i < aData3.Count; i++)
                        {
                            depName += aData3[i].ToString();
                        }
                    }
                    else
                    {
                        depName = "สถาบันตัวอย่าง";
                    }


                    // dtAsset.Select filters and sorts in memory. String comparison on zero-padded
                    // yyyy-mm-dd places the split at 2539-10-01, and the sort matches the SQL
                    // order.
                    DataRow[] drs = dtAsset.Select("Regist_Date < '2539-10-01'", "Regist_Date,Asset_Id");  //ก่อน 2539
                    DataRow[] drs2 = dtAsset.Select("Regist_Date >='2539-10-01' ", "Regist_Date,Asset_Id");  //หลัง 2539

                    // Rows from 2539-10-01 on go to the two workbooks from p_report1 and
                    // p_report2.
                    if (drs2.Length != 0)
                    {
                        String[] regisDate;

                        Naga_OfficeLib1.msOffice.msExcel myExcel2_2 = new Naga_OfficeLib1.msOffice.msExcel();
                        Naga_OfficeLib1.msOffice.msExcel msE2_2 = new Naga_OfficeLib1.msOffice.msExcel();

                        // If the first template cannot be copied, e.g. because the target is open,
                        // the message is shown, the progress window closed and disposed, and the
                        // method ends before any workbook is opened.
                        try
                        {
                            System.IO.File.Copy("C:\\LANDANEX\\AReports\\" + "p_report1" + ".xls"
                                                                    , "C:\\LANDANEX\\AReports\\" + "p_report1_p" + ".xls", true);
                        }
                        catch (System.IO.IOException ex)
                        {
                            MessageBox.Show(ex.Message, "แจ้งเตือน",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
                            frmprog.Close();
                            frmprog.Dispose();
                            return;
                        }

                        // The second copy has no handler, so an IOException here leaves this
                        // method.
                        System.IO.File.Copy("C:\\LANDANEX\\AReports\\" + "p_report2" + ".xls"
                                                                        , "C:\\LANDANEX\\AReports\\" + "p_report2_p" + ".xls", true);

                        myExcel2_2.Open("C:\\LANDANEX\\AReports\\" + "p_report1_p" + ".xls", "Sheet1", false);
                        msE2_2.Open("C:\\LANDANEX\\AReports\\" + "p_report2_p" + ".xls", "Sheet1", false);


                        // Counts rows without depreciation this year. The second workbook is shown
                        // only when it received at least one.
                        int rn2NotZero = 0;
                        for (int i = 0; i < drs2.Length; i++)
                        {
                            regisDate = drs2[i]["Regist_Date"].ToString().Trim().Split('-');

                            days = i + 1;
                            if (int.Parse(regisDate[0] + regisDate[1] + regisDate[2]) >= 25391001)
                            {

                                // Rows with this year's depreciation go to the first workbook; b
                                // of 0 or less goes to the second.
                                if (double.Parse(drs2[i]["b"].ToString()) > 0)
                                {
                                    totalAnn1 += double.Parse(drs2[i]["Ann"].ToString());
                                    totalB1 += double.Parse(drs2[i]["b"].ToString());
                                    totalAcc1 += double.Parse(drs2[i]["Acc"].ToString());


                                    // Headings are rewritten per row, with the building title in
                                    // row 1, the as-of date in row 2 and the department line in
                                    // row 3.
                                    myExcel2_2.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + (cRD[2]).ToString() + " )");
                                    myExcel2_2.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (อาคาร และสิ่งก่อสร้าง)");
                                    myExcel2_2.Cells(2, 2, "ณ  วันที่  " + cRD[0] + "  " + chkDMY(cRD[1]) + "  " + (cRD[2]));
                                    myExcel2_2.Cells(3, 2, "ส่วนราชการ  " + depName);

                                    // Same 14-column layout as Print1, starting at column 2.
                                    // Apostrophes keep the date and type id as text.
                                    myExcel2_2.Cells(runno1, 2, rn1.ToString().Trim());
                                    myExcel2_2.Cells(runno1, 3, "'" + regisDate[2] + "/" + regisDate[1] + "/" + regisDate[0]);

                                    myExcel2_2.Cells(runno1, 4, "'" + drs2[i]["ASType_Id"].ToString().Trim());

                                    myExcel2_2.Cells(runno1, 5, drs2[i]["Asset_Name"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 6, drs2[i]["Asset_Id"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 7, drs2[i]["Asset_Num"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 8, drs2[i]["Asset_Price"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 9, drs2[i]["Max_Age"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 10, drs2[i]["mount1"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 11, drs2[i]["DRate"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 12, drs2[i]["Ann"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 13, drs2[i]["b"].ToString());


                                    myExcel2_2.Cells(runno1, 14, drs2[i]["Acc"].ToString().Trim());
                                    myExcel2_2.Cells(runno1, 15, drs2[i]["Net"].ToString().Trim());

                                    runno1++;
                                    rn1++;
                                    // Page break as in Print1: carry-forward and brought-forward
                                    // lines after 25 detail lines, then after every 24.
                                    k++;
                                    if (k == 25)
                                    {
                                        myExcel2_2.Cells(runno1, 5, "ยอดยกไป ");
                                        myExcel2_2.Cells(runno1, 12, totalAnn1.ToString().Trim());
                                        myExcel2_2.Cells(runno1, 13, totalB1.ToString());
                                        myExcel2_2.Cells(runno1, 14, totalAcc1.ToString().Trim());


                                        runno1++;
                                        k++;
                                    }
                                    if (k == 26)
                                    {
                                        myExcel2_2.Cells(runno1, 5, "ยอดยกมา ");
                                        myExcel2_2.Cells(runno1, 12, totalAnn1.ToString().Trim());
                                        myExcel2_2.Cells(runno1, 13, totalB1.ToString());
                                        myExcel2_2.Cells(runno1, 14, totalAcc1.ToString().Trim());
                                        runno1++;
                                        k = 0;
                                        k++;
                                    }

                                }
                                else
                                {
                                    // Rows without depreciation this year are counted so the
                                    // second workbook can be closed when it stays empty.
                                    rn2NotZero++;
                                    totalAnn2 = totalAnn2 + double.Parse(drs2[i]["Ann"].ToString());
                                    totalAcc2 = totalAcc2 + double.Parse(drs2[i]["Acc"].ToString());

                                    msE2_2.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + (cRD[2]).ToString() + " )");
                                    msE2_2.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (อาคาร และสิ่งก่อสร้าง)");
                                    msE2_2.Cells(2, 2, "ณ  วันที่  " + cRD[0] + "  " + chkDMY(cRD[1]) + "  " + (cRD[2]));
                                    msE2_2.Cells(3, 2, "ส่วนราชการ  " + depName);

                                    msE2_2.Cells(runno2, 2, rn2.ToString().Trim());
                                    msE2_2.Cells(runno2, 3, "'" + regisDate[2] + "/" + regisDate[1] + "/" + regisDate[0]);

                                    msE2_2.Cells(runno2, 4, "'" + drs2[i]["ASType_Id"].ToString().Trim());

                                    msE2_2.Cells(runno2, 5, drs2[i]["Asset_Name"].ToString().Trim());
                                    msE2_2.Cells(runno2, 6, drs2[i]["Asset_Id"].ToString().Trim());
                                    msE2_2.Cells(runno2, 7, drs2[i]["Asset_Num"].ToString().Trim());
                                    msE2_2.Cells(runno2, 8, drs2[i]["Asset_Price"].ToString().Trim());
                                    msE2_2.Cells(runno2, 9, drs2[i]["Max_Age"].ToString().Trim());
                                    msE2_2.Cells(runno2, 10, drs2[i]["mount1"].ToString().Trim());
                                    msE2_2.Cells(runno2, 11, drs2[i]["DRate"].ToString().Trim());
                                    msE2_2.Cells(runno2, 12, drs2[i]["Ann"].ToString().Trim());
                                    msE2_2.Cells(runno2, 13, drs2[i]["b"].ToString());
                                    msE2_2.Cells(runno2, 14, drs2[i]["Acc"].ToString().Trim());
                                    msE2_2.Cells(runno2, 15, drs2[i]["Net"].ToString().Trim());

                                    runno2++;
                                    rn2++;
                                    i2f++;
                                    // Same paired total lines on the second workbook, with column
                                    // 13 fixed at 0.00.
                                    if (i2f == 25)
                                    {
                                        msE2_2.Cells(runno2, 5, "ยอดยกไป ");
                                        msE2_2.Cells(runno2, 12, totalAnn2.ToString().Trim());
                                        msE2_2.Cells(runno2, 13, "0.00");
                                        msE2_2.Cells(runno2, 14, totalAcc2.ToString().Trim());


                                        runno2++;
                                        i2f++;
                                    }
                                    if (i2f == 26)
                                    {
                                        msE2_2.Cells(runno2, 5, "ยอดยกมา ");
                                        msE2_2.Cells(runno2, 12, totalAnn2.ToString().Trim());
                                        msE2_2.Cells(runno2, 13, "0.00");
                                        msE2_2.Cells(runno2, 14, totalAcc2.ToString().Trim());
                                        runno2++;
                                        i2f = 0;
                                        i2f++;
                                    }

                                }

                            }
                            // Grand totals go after the last row in both workbooks.
                            if (days == drs2.Length)
                            {
                                myExcel2_2.Cells(runno1, 5, "ยอดรวม ");
                                myExcel2_2.Cells(runno1, 12, totalAnn1.ToString().Trim());
                                myExcel2_2.Cells(runno1, 13, totalB1.ToString());
                                myExcel2_2.Cells(runno1, 14, totalAcc1.ToString().Trim());

                                msE2_2.Cells(runno2, 5, "ยอดรวม ");
                                msE2_2.Cells(runno2, 12, totalAnn2.ToString().Trim());
                                msE2_2.Cells(runno2, 13, "0.00");
                                msE2_2.Cells(runno2, 14, totalAcc2.ToString().Trim());
                            }

                            frmprog.AddValue(1);
                        }

                        // The first workbook is always shown, even if every row went to the second
                        // one.
                        myExcel2_2.SetVisible(true);
                        if (rn2NotZero > 0)
                        {
                            msE2_2.SetVisible(true);
                        }
                        else
                        {

                            // The second workbook is closed instead of shown when no row landed in
                            // it.
                            msE2_2.Close(true);
                        }




                    }

                    // Pre-2539 rows go to a copy of p_report4 with set 4 totals.
                    if (drs.Length != 0)
                    {
                        int days1 = 0;
                        String[] regisDate;
                        Naga_OfficeLib1.msOffice.msExcel myExcel2 = new Naga_OfficeLib1.msOffice.msExcel();
                        System.IO.File.Copy("C:\\LANDANEX\\AReports\\" + "p_report4" + ".xls"
                                               , "C:\\LANDANEX\\AReports\\" + "p_report4_p" + ".xls", true);

                        myExcel2.Open("C:\\LANDANEX\\AReports\\" + "p_report4_p" + ".xls", "Sheet1", false);
                        // Each row adds to the totals and fills columns 2 to 15 at runno3,
                        // starting at row 6.
                        for (int i = 0; i < drs.Length; i++)
                        {
                            regisDate = drs[i]["Regist_Date"].ToString().Trim().Split('-');

                            days1 = i + 1;

                            totalAnn4 += double.Parse(drs[i]["Ann"].ToString());
                            totalAcc4 += double.Parse(drs[i]["Acc"].ToString());

                            myExcel2.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + (cRD[2]).ToString() + " )");
                            myExcel2.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (อาคาร และสิ่งก่อสร้าง)");
                            myExcel2.Cells(2, 2, "ณ  วันที่  " + cRD[0] + "  " + chkDMY(cRD[1]) + "  " + (cRD[2]));
                            myExcel2.Cells(3, 2, "ส่วนราชการ  " + depName);

                            myExcel2.Cells(runno3, 2, rn3.ToString().Trim());
                            myExcel2.Cells(runno3, 3, "'" + regisDate[2] + "/" + regisDate[1] + "/" + regisDate[0]);

                            myExcel2.Cells(runno3, 4, "'" + drs[i]["ASType_Id"].ToString().Trim());

                            myExcel2.Cells(runno3, 5, drs[i]["Asset_Name"].ToString().Trim());
                            myExcel2.Cells(runno3, 6, drs[i]["Asset_Id"].ToString().Trim());
                            myExcel2.Cells(runno3, 7, drs[i]["Asset_Num"].ToString().Trim());
                            myExcel2.Cells(runno3, 8, drs[i]["Asset_Price"].ToString().Trim());
                            myExcel2.Cells(runno3, 9, drs[i]["Max_Age"].ToString().Trim());
                            myExcel2.Cells(runno3, 10, drs[i]["mount1"].ToString().Trim());
                            myExcel2.Cells(runno3, 11, drs[i]["DRate"].ToString().Trim());
                            myExcel2.Cells(runno3, 12, drs[i]["Ann"].ToString().Trim());
                            myExcel2.Cells(runno3, 13, drs[i]["b"].ToString());
                            myExcel2.Cells(runno3, 14, drs[i]["Acc"].ToString().Trim());
                            myExcel2.Cells(runno3, 15, drs[i]["Net"].ToString().Trim());

                            runno3++;
                            rn3++;
                            l++;
                            // Carry-forward pairing on the pre-2539 sheet, driven by l.
                            if (l == 25)
                            {
                                myExcel2.Cells(runno3, 5, "ยอดยกไป ");
                                myExcel2.Cells(runno3, 12, totalAnn4.ToString().Trim());
                                myExcel2.Cells(runno3, 13, "0.00");
                                myExcel2.Cells(runno3, 14, totalAcc4.ToString().Trim());


                                runno3++;
                                l++;
                            }
                            if (l == 26)
                            {
                                myExcel2.Cells(runno3, 5, "ยอดยกมา ");
                                myExcel2.Cells(runno3, 12, totalAnn4.ToString().Trim());
                                myExcel2.Cells(runno3, 13, "0.00");
                                myExcel2.Cells(runno3, 14, totalAcc4.ToString().Trim());
                                runno3++;
                                l = 0;
                                l++;

                            }
                            frmprog.AddValue(1);
                        }

                        // days1 equals drs.Length after the loop, so the grand-total line is
                        // written here.
                        if (days1 == drs.Length)
                        {
                            myExcel2.Cells(runno3, 5, "ยอดรวม ");
                            myExcel2.Cells(runno3, 12, totalAnn4.ToString().Trim());
                            myExcel2.Cells(runno3, 13, "0.00");
                            myExcel2.Cells(runno3, 14, totalAcc4.ToString().Trim());
                        }
                        myExcel2.SetVisible(true);
                    }
                }
                // Ends progress at 100 and closes and disposes the window.
                frmprog.SetValue(100);
                frmprog.Close();
                frmprog.Dispose();


            }
        }
      
         
     
     

        /// <summary>
        /// Disables the button while the report runs synchronously on the UI thread. GenDataTable
        /// runs first so Print2 finds a fresh 14-column dtAsset, and the button is enabled again
        /// once Print2 returns.
        /// </summary>
        private void btn_report_Click(object sender, System.EventArgs e)
        {
            this.btn_report.Enabled = false;
            GenDataTable();

            Print2();
           
            this.btn_report.Enabled = true;
           
        }



        /// <summary>
        /// Shows the calendar; a date picked there fills the date box.
        /// </summary>
        private void btn_Date_Select_Click(object sender, System.EventArgs e)
        {
            this.monthCalendar1.Show();
        }

        /// <summary>
        /// Takes the end of the selection, passes day, month and year to ThaiDate, writes its
        /// getThaiDate text into the masked date box and hides the calendar.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate thaidate = new ThaiDate();
            thaidate.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            this.Mtb_Date_Calculated.Text = thaidate.getThaiDate();
            monthCalendar1.Hide();
        }
        #region  Frm_Asset_Load

        /// <summary>
        /// Hides button1 and the calendar, then fills both checked lists from the Department and
        /// BudgetType tables in id order. An empty or missing result leaves the matching list
        /// empty.
        /// </summary>
        private void Frm_Asset_Load(object sender, System.EventArgs e)
        {
            button1.Visible = false;
            monthCalendar1.Hide();


            /* Begin Set All CheckedListBox */

            /* Department */
            string strsqlCom = "";
            // con_db runs both lookups; its cUserServer text is placed in front of each table
            // name.
            con_db msqlCon = new con_db();
            DataSet dsCom = new DataSet();


            // The cUserServer text is followed by a space and the table name inside the FROM
            // clause.
            strsqlCom = "SELECT * FROM " + msqlCon.cUserServer + " Department  order by Dep_Id";
            dsCom = msqlCon.DataSetSelect(strsqlCom);
            if (dsCom.Tables.Count > 0)
            {
                if (dsCom.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsCom.Tables[0].Rows.Count; i++)
                    {
                        // Item text is column 0, a comma, then column 1. The print methods rely on
                        // this layout: first five characters as the department id, text from index
                        // 6 as the name.
                        this.clb_Dep_Id.Items.Add(dsCom.Tables[0].Rows[i][0].ToString() + "," + dsCom.Tables[0].Rows[i][1].ToString());

                    }
                }
            }


            /*BudgetType*/

            DataSet dsCom1 = new DataSet();


            // Budget types are read the same way, ordered by BudgetType_Id.
            strsqlCom = "SELECT * FROM " + msqlCon.cUserServer + " BudgetType  order by BudgetType_Id";
            dsCom1 = msqlCon.DataSetSelect(strsqlCom);
            if (dsCom1.Tables.Count > 0)
            {
                if (dsCom1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsCom1.Tables[0].Rows.Count; i++)
                    {
                        // Same "id,name" format; the print methods use only its first character as
                        // the budget-type id.
                        this.clb_Budget_Type_Id.Items.Add(dsCom1.Tables[0].Rows[i][0].ToString() + "," + dsCom1.Tables[0].Rows[i][1].ToString());

                    }
                }
            }

        }
        #endregion

        /// <summary>
        /// For each row of t1, sets t_assetkp.Regist_Date to column 1 where Asset_Id equals column
        /// 0. It counts the updates ExecuteStatment reports as successful and shows the count when
        /// it is above zero.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DataSet dsQ = new DataSet();
            Mo_odb odb = new Mo_odb();
            string strSql;
            string id;
            int i = 0;

            strSql = "select * from t1";
            dsQ = odb.SqlSelect(strSql);
            if (dsQ.Tables.Count > 0)
            {
                if (dsQ.Tables[0].Rows.Count > 0)
                {
                    for (int i1 = 0; i1 < dsQ.Tables[0].Rows.Count; i1++)
                    {
                        id = dsQ.Tables[0].Rows[i1][0].ToString();
                        // The new date goes through AddField as trimmed text; the following
                        // SqlUpdate and ExecuteStatment apply it to the matching row.
                        odb.AddField("Regist_Date", dsQ.Tables[0].Rows[i1][1].ToString().Trim());
                        // The id is trimmed and its quotes doubled by SqlText before being placed
                        // in the WHERE literal.
                        odb.SqlUpdate("t_assetkp", "Asset_Id ='" + SqlText(id.Trim())+"'");
                        if(odb.ExecuteStatment())
                        {
                          i++;  
                        }
                    }
                    if (i > 0)
                    {
                        // No message appears when no update succeeded.
                        MessageBox.Show(  "j =" + i.ToString());
                    }
                }
            }



        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. It wires btn_report, btn_Date_Select, the calendar's DateSelected,
        /// button1 and Load to their handlers, sets the date mask to 00/00/0000 and places the
        /// calendar and department list inside the department group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_report = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Mtb_Date_Calculated = new System.Windows.Forms.MaskedTextBox();
            this.btn_Date_Select = new System.Windows.Forms.Button();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.chk_Dep_All = new System.Windows.Forms.CheckBox();
            this.chk_Budget_All = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.btn_report.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report.Location = new System.Drawing.Point(32, 469);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(317, 56);
            this.btn_report.TabIndex = 0;
            this.btn_report.Text = "พิมพ์/ออกรายงาน";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "วันที่คำนวนค่าเสื่อม";
            this.Mtb_Date_Calculated.Location = new System.Drawing.Point(179, 6);
            this.Mtb_Date_Calculated.Mask = "00/00/0000";
            this.Mtb_Date_Calculated.Name = "Mtb_Date_Calculated";
            this.Mtb_Date_Calculated.Size = new System.Drawing.Size(118, 37);
            this.Mtb_Date_Calculated.TabIndex = 2;
            this.Mtb_Date_Calculated.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Mtb_Date_Calculated.ValidatingType = typeof(System.DateTime);
            this.btn_Date_Select.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Date_Select.Location = new System.Drawing.Point(296, 5);
            this.btn_Date_Select.Name = "btn_Date_Select";
            this.btn_Date_Select.Size = new System.Drawing.Size(27, 38);
            this.btn_Date_Select.TabIndex = 192;
            this.btn_Date_Select.Text = "?";
            this.btn_Date_Select.UseVisualStyleBackColor = false;
            this.btn_Date_Select.Click += new System.EventHandler(this.btn_Date_Select_Click);
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(127, 7);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 191;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            this.chk_Dep_All.AutoSize = true;
            this.chk_Dep_All.Location = new System.Drawing.Point(11, 163);
            this.chk_Dep_All.Name = "chk_Dep_All";
            this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
            this.chk_Dep_All.TabIndex = 201;
            this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
            this.chk_Dep_All.UseVisualStyleBackColor = true;
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(16, 165);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 202;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add(this.chk_Budget_All);
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Location = new System.Drawing.Point(32, 259);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(317, 204);
            this.groupBox2.TabIndex = 202;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกงบประมาณ";
            this.clb_Budget_Type_Id.FormattingEnabled = true;
            this.clb_Budget_Type_Id.Location = new System.Drawing.Point(13, 31);
            this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(290, 132);
            this.clb_Budget_Type_Id.TabIndex = 198;
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(9, 30);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(290, 132);
            this.clb_Dep_Id.TabIndex = 198;
            this.groupBox1.Controls.Add(this.monthCalendar1);
            this.groupBox1.Controls.Add(this.chk_Dep_All);
            this.groupBox1.Controls.Add(this.clb_Dep_Id);
            this.groupBox1.Location = new System.Drawing.Point(32, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 204);
            this.groupBox1.TabIndex = 201;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกหน่วยงาน";
            this.button1.Location = new System.Drawing.Point(471, 227);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 56);
            this.button1.TabIndex = 203;
            this.button1.Text = "Update";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(383, 543);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Date_Select);
            this.Controls.Add(this.Mtb_Date_Calculated);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_report);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Asset3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "การคำนวนค่าเสื่อม (อาคารและสิ่งก่อสร้าง)";
            this.Load += new System.EventHandler(this.Frm_Asset_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
