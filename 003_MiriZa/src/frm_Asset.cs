/*
 * Computes straight-line depreciation for asset records up to a chosen date and writes the results
 * into Excel report templates. On load the form fills the department and budget-type lists as
 * "code,name" items. The report button rebuilds dtAsset with GenDataTable and then runs Print2.
 * Print2, like Print1 (which stores its rows in table t_report through Mo_odb instead), checks the
 * input, queries assets by date and by the ticked codes, counts total and current fiscal-year
 * months for each asset, and derives cost, charges and net value. Rows are split at 2539-10-01,
 * and by whether the current charge is positive, into up to three workbooks with page subtotals
 * and grand totals.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace MiriZa
{
	public class frm_Asset : System.Windows.Forms.Form
	{	
		
		/// <summary>
		/// Starts a report run. The click handler keeps it disabled while Print2 executes and
		/// enables it again afterwards.
		/// </summary>
		private System.Windows.Forms.Button btn_report;
       
        /// <summary>
        /// Designer component container. Dispose frees it when it is set, but InitializeComponent
        /// in this form never assigns it, so here it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds one computed row per asset for Print2, which later splits the table with Select by
        /// registration date. The initializer creates a table with no columns, so GenDataTable must
        /// run before Print2. Otherwise Print2's 14-value Rows.Add has no columns to fill and
        /// throws.
        /// </summary>
        DataTable dtAsset = new DataTable();//datatable สำหรับการแสดงข้อมูล
       
        /// <summary>
        /// Scratch list for month counts. Each multi-year block in the print methods clears it,
        /// appends the months of every fiscal-year segment, and then sums the list into the total
        /// months. Both print methods also clear it when they start.
        /// </summary>
        ArrayList aData;  //array รหัสหน่วยงาน
        /// <summary>
        /// Scratch list for the query. Depending on which selection branch runs, it holds every
        /// department code or every budget code. Each entry except the last ends in the
        /// quote-comma-quote joiner. It is cleared at the start of each print method.
        /// </summary>
        ArrayList aData2; //array หน่วยงาน
        /// <summary>
        /// Collects department names, each followed by a comma except the last. After the
        /// computation they are joined into the department line of every report header. When the
        /// list stays empty, a fixed default name is used instead.
        /// </summary>
        ArrayList aData3; 
        /// <summary>
        /// Second scratch list for the query. Depending on the branch, it holds the ticked budget
        /// codes or the ticked department codes, with the same joiner rule. It is cleared at the
        /// start of each print method.
        /// </summary>
        ArrayList aData4; 
        private Label label1;
        /// <summary>
        /// Calculation date. Both print methods split its text on '/' into day, month and year, and
        /// rely on the mask to give a two-digit day and month.
        /// </summary>
        private MaskedTextBox Mtb_Date_Calculated;
        private Button btn_Date_Select;
        /// <summary>
        /// Pop-up calendar. It starts hidden, the '?' button shows it, and picking a date hides it
        /// again.
        /// </summary>
        private MonthCalendar monthCalendar1;
        /// <summary>
        /// When ticked, every department in clb_Dep_Id goes into the query, not just the ticked
        /// ones.
        /// </summary>
        private CheckBox chk_Dep_All;
        /// <summary>
        /// When ticked, every budget type in clb_Budget_Type_Id goes into the query, not just the
        /// ticked ones.
        /// </summary>
        private CheckBox chk_Budget_All;
        private GroupBox groupBox2;
        /// <summary>
        /// Budget types are loaded on form load as "code,name". The print methods take only the
        /// first character of each item as the code.
        /// </summary>
        private CheckedListBox clb_Budget_Type_Id;
        /// <summary>
        /// Departments are loaded on form load as "code,name". The print methods read the first
        /// five characters as the code and the text from index 6 onward as the name.
        /// </summary>
        private CheckedListBox clb_Dep_Id;
        private GroupBox groupBox1;
        /// <summary>
        /// Wired to button1_Click. Frm_Asset_Load sets it invisible.
        /// </summary>
        private Button button1;

		/// <summary>
		/// Builds the controls first and then the four scratch lists. The lists must exist before
		/// either print method calls Clear on them.
		/// </summary>
		public frm_Asset()
		{			
            InitializeComponent();
            aData = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();

		}
        //------------------------- กำหนด header ของ ตาราง--------------------------------
        void  GenDataTable()
        {
            // A new table replaces the old one, so rows from an earlier run are dropped. The
            // column order here is the argument order that Print2 passes to Rows.Add. The names
            // are the ones its Select filters and cell reads use, and every column is typed
            // string.
            dtAsset = new System.Data.DataTable();
            // The registration date is kept as yyyy-mm-dd text, so Print2's Select can compare it
            // with a date literal.
            dtAsset.Columns.Add("Regist_Date", typeof(System.String)); //column 1  วัน/เดือน/ปี 
            dtAsset.Columns.Add("ASType_Id", typeof(System.String));   //column 2
            dtAsset.Columns.Add("Asset_Name", typeof(System.String));  //column 3  ชื่อ
            dtAsset.Columns.Add("Asset_Id", typeof(System.String));    //column 4
            dtAsset.Columns.Add("Asset_Num", typeof(System.String));   //column 5 จำนวน
            dtAsset.Columns.Add("Asset_Price", typeof(System.String)); //column 6
            dtAsset.Columns.Add("Max_Age", typeof(System.String));     //column 7  อายุการใช้งาน

            // Months charged in the current fiscal year (aa3 in the print methods); 0 for rows
            // that are fully depreciated or written down to the floor.
            dtAsset.Columns.Add("mount1", typeof(System.String));      //column 8
            // Depreciation rate copied from the source row and formatted with two decimals.
            dtAsset.Columns.Add("DRate", typeof(System.String));       //column 9
            // Annual charge: total cost divided by Max_Age.
            dtAsset.Columns.Add("Ann", typeof(System.String));         //column 10  ค่าเสื่อม
            // Charge for the current fiscal year. Print2 sends rows with a value above zero to the
            // first workbook and all other rows to the second.
            dtAsset.Columns.Add("b", typeof(System.String));           //column 11
            // Accumulated depreciation up to the calculation date.
            dtAsset.Columns.Add("Acc", typeof(System.String));         //column 12
            // Net book value: total cost minus accumulated depreciation, floored at the quantity.
            dtAsset.Columns.Add("Net", typeof(System.String));         //column 13 ราคาสุทธิ
            // Detail text copied from the source row. Only Print2 fills this table, so only it
            // carries the column.
            dtAsset.Columns.Add("Asset_Detail", typeof(System.String));         //column 14
        }

		#region  ตรวจสอบและแปลงข้อมูล
        //ตรวจสอบและแปลงข้อมูล
        private string chkDMY(string cid)
        {
            // Turns a two-digit month such as "03" into its Thai month name. Any other input,
            // including "3", returns the empty string.
            string aValue = "";
            String[,] aMonth;
            // Each row pairs a Thai month name with its two-digit number, which sits in column 1.
            aMonth = new String[12, 2]{{"มกราคม","01"},{"กุมภาพันธ์","02"}
						         ,{"มีนาคม","03"},{"เมษายน","04"},{"พฤษภาคม","05"},{"มิถุนายน","06"},{"กรกฎาคม","07"}
						         ,{"สิงหาคม","08"},{"กันยายน","09"},{"ตุลาคม","10"},{"พฤศจิกายน","11"},{"ธันวาคม","12"}};

            // An empty argument skips the search and returns the empty string.
            if (cid.Length > 0)
            {
                // aMonth.Length counts all 24 cells of the 12×2 array. When no row matches, k runs
                // past row 11 and every access beyond it throws. The empty catch absorbs these
                // throws, so the result stays empty.
                for (int k = 0; k < aMonth.Length; k++)
                {
                    try
                    {
                        // Only the number column is compared, against the trimmed argument. The
                        // break stops the search at the first match.
                        if ((cid.Trim()) == (aMonth[k, 1]))
                        {
                            aValue = aMonth[k, 0];
                            break;
                        }
                    }
                    catch { }
                }
            }
            return aValue;
        }
        /// <summary>
        /// Turns a ten-character "dd/mm/yyyy" string into "yyyy-mm-dd"; for example, "05/03/2545"
        /// becomes "2545-03-05". Any other length returns an empty string. A null argument, or ten
        /// characters with fewer than three '/' parts, throws inside the try and also returns
        /// empty.
        /// </summary>
        private string chkDate(string cDate)
        {
            string strReturn = "";
            try
            {
                if (cDate.Length == 10)
                {
                    string[] aDate = cDate.Split('/');
                    strReturn = aDate[2] + "-" + aDate[1] + "-" + aDate[0];
                }
            }
            catch { }
            return strReturn;
        }

        //เปลี่ยนรูปแบบของวัล
        private string AddDate(string cid)
        {
            // Expects text such as "05/03/45 10:20". The part before the first space is split on
            // '/', "25" is put in front of the two-digit year, and 543 is subtracted, so the
            // example gives "2002-03-05". The year part must be two digits: "2545" would become
            // "252545" and then 252002.
            string aValue = "";
            string[] a = cid.Split(' ');
            string[] aa = a[0].Split('/');
            string aYear = "25" + aa[2];
            int xx = Int32.Parse(aYear) - 543;
            aValue = xx + "-" + aa[1] + "-" + aa[0];

            return aValue;
        }
        //เปลี่ยนรูปแบบของวัล
        private string AddRun(string cid)
        {
            // Parses the same way as AddDate but joins the parts without separators, so "05/03/45
            // 10:20" gives "20020305". It also needs a two-digit year and at least three '/'
            // parts.
            string aValue = "";
            string[] a = cid.Split(' ');
            string[] aa = a[0].Split('/');
            string aYear = "25" + aa[2];
            aValue = (Int32.Parse(aYear) - 543).ToString() + aa[1] + aa[0];

            return aValue;
        }
        private string Addtime(string cid)
        {
            // Returns the token after the first space, for example "10:20" from "05/03/45 10:20".
            // Text without a space throws IndexOutOfRangeException at a[1].
            string aValue = "";
            string[] a = cid.Split(' ');
            aValue = a[1];
            return aValue;
        }
		#endregion
      
        /// <summary>
        /// Same validation, query branches and per-asset arithmetic as Print2. The differences:
        /// every computed row is inserted into table t_report through Mo_odb after the table is
        /// emptied, and the workbooks are filled from two SELECTs on t_report split at 2539-10-01.
        /// Its no-filter query adds an Asset_Id prefix condition instead of the asset-class
        /// exclusion, and its budget filter uses column Budget_Type_Id.
        /// </summary>
        private void Print1()
        {
            // Clears the code and name lists so that values from an earlier run are not joined
            // into this query or header.
            aData4.Clear();
            aData2.Clear();
            aData3.Clear();
            string xBUD = "";//รหัสงบประมาณ
            string xDEP = "";//รหัสหน่วยงาน

            // With the 00/00/0000 mask, text shorter than ten characters means the date is
            // incomplete. The method then stops before any database work or progress form.
            if (Mtb_Date_Calculated.Text.Trim().Length < 10)
            {
                MessageBox.Show("คุณใส่วันที่ไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Ticking 'all departments' without 'all budgets' requires at least one ticked budget
            // type, and the next check mirrors this. With both boxes ticked, or neither, no check
            // applies.
            if ((chk_Dep_All.Checked == true) && (chk_Budget_All.Checked == false))
            {
                if (clb_Budget_Type_Id.CheckedItems.Count == 0)
                {
                    MessageBox.Show("กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if ((chk_Budget_All.Checked == true) && (chk_Dep_All.Checked == false))
            {
                if (clb_Dep_Id.CheckedItems.Count == 0)
                {
                    MessageBox.Show("กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Progress form for the run. SetValue puts it at fixed points (1, 10, 50, 100), and
            // AddValue steps it once per stored row and once per row written to Excel.
            frm_progress1 frm1 = new frm_progress1();
            frm1.Show();
            frm1.SetValue(1);
            aData.Clear();
            string[] aaa;
            // aYear and aAges hold the same split: [0] day, [1] month, [2] year. aAges feeds the
            // query and the month arithmetic; aYear feeds the report header text.
            string[] aYear = Mtb_Date_Calculated.Text.Split('/');
            string[] aAges = Mtb_Date_Calculated.Text.Split('/');

            // Next Excel row for each of the three sheets. Asset rows start at row 6, below the
            // header cells on rows 1–4.
            Int32 aLine1 = 6;
            Int32 aLine2 = 6;
            Int32 aLine4 = 6;
            Int32 cc;
            string strwhr = "";
            // sum1, sum2 and sum4 count rows on the current page of each sheet for the subtotal
            // lines. sum6 counts stored asset rows and decides whether any report is produced.
            int sum1 = 0;
            int sum2 = 0;
            int sum4 = 0;
            int sum6 = 0;
            // Item numbers printed in column 2 of each sheet, each starting at 1.
            int aaa1 = 1;
            int bbb1 = 1;
            int ddd1 = 1;
            // Running totals. AA, BB and CC are the annual, current-year and accumulated sums for
            // the first sheet. AA1 and BB1 are the annual and accumulated sums for the second
            // sheet. AA2 and CC1 are that same pair for the template-4 sheet.
            double AA = 0;
            double BB = 0; //sum อย่างละ 1
            double CC = 0;
            double AA1 = 0;
            double BB1 = 0; //sum อย่างละ 2
            double CC1 = 0;
            double AA2 = 0;
            DataSet objDS = new DataSet();
            // aMod writes to and reads from the working table t_report; objCon reads the source
            // asset table.
            Mo_odb aMod = new Mo_odb();
            DB_MIS1 objCon = new DB_MIS1();

            // Both 'all' boxes ticked: only the date limit and an Asset_Id prefix apply. The limit
            // is built as yyyy-mm-dd from the entered text, so 30/06/2545 gives '2545-06-30'.
            if ((chk_Dep_All.Checked) && (chk_Budget_All.Checked))
            {
                strwhr = "SELECT * FROM mis.Asset1 where  Regist_Date <='" + aAges[2] + "-" + aAges[1] + "-" + aAges[0] + "'  and  Asset_Id  like 'TORVIVIO%'  order by Regist_Date,Asset_Id";
            }
            else if (((chk_Dep_All.Checked) && (chk_Budget_All.Checked == false) && (clb_Budget_Type_Id.CheckedItems.Count > 0))
                     || ((clb_Budget_Type_Id.CheckedItems.Count > 0) && (chk_Dep_All.Checked == false) && (clb_Dep_Id.CheckedItems.Count == 0)))
            {
                if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    for (int d = 0; d < clb_Budget_Type_Id.CheckedItems.Count; d++)
                    {
                        // Each code except the last gets "','" appended. For ticked items "1,..."
                        // and "3,..." the concatenation is 1','3, which the query then wraps as
                        // ('1','3').
                        if (d != clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData4.Add(clb_Budget_Type_Id.CheckedItems[d].ToString().Substring(0, 1) + "','");
                        }
                        if (d == clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData4.Add(clb_Budget_Type_Id.CheckedItems[d].ToString().Substring(0, 1));
                        }
                    }

                }
                if (aData4.Count > 0)
                {
                    for (int bb = 0; bb < aData4.Count; bb++)
                    {
                        xBUD = xBUD + aData4[bb].ToString();
                    }
                }
                // Every department item is used, ticked or not. Substring(0, 5) takes a
                // five-character code, and Substring(6) skips the code and its comma to leave the
                // name.
                if (clb_Dep_Id.Items.Count > 0)
                {
                    for (int aa = 0; aa < clb_Dep_Id.Items.Count; aa++)
                    {
                        if (aa != clb_Dep_Id.Items.Count - 1)
                        {
                            aData2.Add(clb_Dep_Id.Items[aa].ToString().Substring(0, 5) + "','");
                            aData3.Add(clb_Dep_Id.Items[aa].ToString().Substring(6).Trim() + ",");
                        }
                        else
                        {
                            aData2.Add(clb_Dep_Id.Items[aa].ToString().Substring(0, 5));
                            aData3.Add(clb_Dep_Id.Items[aa].ToString().Substring(6).Trim());
                        }
                    }

                }
                if (aData2.Count > 0)
                {
                    for (int bb = 0; bb < aData2.Count; bb++)
                    {
                        xDEP = xDEP + aData2[bb].ToString();
                    }
                }
                // Both joined lists become IN sets. Rows come back ordered by date and then
                // Asset_Id, which is also the order of the report lines.
                strwhr = "SELECT * FROM mis.Asset1 where Regist_Date <='" + aAges[2] + "-" + aAges[1] + "-" + aAges[0] + "' and Budget_Type_Id in ('" + xBUD + "') and  Dep_id in ('" + xDEP + "') order  by  Regist_Date,Asset_Id";

            }
            else if (((chk_Dep_All.Checked == false) && (chk_Budget_All.Checked) && (clb_Dep_Id.CheckedItems.Count > 0))
                     || ((clb_Dep_Id.CheckedItems.Count > 0) && (chk_Budget_All.Checked == false) && (clb_Budget_Type_Id.CheckedItems.Count == 0)))
            {
                if (clb_Dep_Id.CheckedItems.Count > 0)
                {
                    for (int aa = 0; aa < clb_Dep_Id.CheckedItems.Count; aa++)
                    {
                        if (aa != clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            // Ticked departments only. Each one gives its code and name, and the
                            // last one gets neither the joiner nor a trailing comma.
                            aData4.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(0, 5) + "','");
                            aData3.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(6).Trim() + ",");
                        }
                        if (aa == clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData4.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(0, 5));
                            aData3.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(6).Trim());
                        }
                    }

                }
                if (aData4.Count > 0)
                {
                    for (int bb = 0; bb < aData4.Count; bb++)
                    {
                        xDEP = xDEP + aData4[bb].ToString();
                    }
                }
                if (clb_Budget_Type_Id.Items.Count > 0)
                {
                    for (int d = 0; d < clb_Budget_Type_Id.Items.Count; d++)
                    {
                        if (d != clb_Budget_Type_Id.Items.Count - 1)
                        {
                            // Every budget item, ticked or not, supplies its first character as a
                            // code.
                            aData2.Add(clb_Budget_Type_Id.Items[d].ToString().Substring(0, 1) + "','");
                        }
                        else
                        {
                            aData2.Add(clb_Budget_Type_Id.Items[d].ToString().Substring(0, 1));
                        }
                    }

                }
                if (aData2.Count > 0)
                {
                    for (int bb = 0; bb < aData2.Count; bb++)
                    {
                        xBUD = xBUD + aData2[bb].ToString();
                    }
                }
                strwhr = "SELECT * FROM mis.Asset1 where Regist_Date <='" + aAges[2] + "-" + aAges[1] + "-" + aAges[0] + "'and Budget_Type_Id in ('" + xBUD + "') and Dep_id in ('" + xDEP + "') order by  Regist_Date,Asset_Id";
            }
            else if ((clb_Dep_Id.CheckedItems.Count > 0) && (clb_Budget_Type_Id.CheckedItems.Count > 0))
            {
                if (clb_Dep_Id.CheckedItems.Count > 0)
                {
                    for (int aa = 0; aa < clb_Dep_Id.CheckedItems.Count; aa++)
                    {
                        if (aa != clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData4.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(0, 5) + "','");
                            aData3.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(6).Trim() + ",");
                        }
                        if (aa == clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData4.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(0, 5));
                            aData3.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(6).Trim());
                        }
                    }

                }
                if (aData4.Count > 0)
                {
                    for (int bb = 0; bb < aData4.Count; bb++)
                    {
                        xDEP = xDEP + aData4[bb].ToString();
                    }
                }
                if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    for (int d = 0; d < clb_Budget_Type_Id.CheckedItems.Count; d++)
                    {
                        if (d != clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(clb_Budget_Type_Id.CheckedItems[d].ToString().Substring(0, 1) + "','");
                        }
                        if (d == clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(clb_Budget_Type_Id.CheckedItems[d].ToString().Substring(0, 1));
                        }
                    }

                }
                if (aData2.Count > 0)
                {
                    for (int bb = 0; bb < aData2.Count; bb++)
                    {
                        xBUD = xBUD + aData2[bb].ToString();
                    }
                }
                strwhr = "SELECT * FROM mis.Asset1 where Regist_Date <='" + aAges[2] + "-" + aAges[1] + "-" + aAges[0] + "' and Budget_Type_Id in ('" + xBUD + "') and Dep_id in ('" + xDEP + "') order by Regist_Date,Asset_Id";
            }
            else
            {
                // Remaining cases, such as nothing ticked anywhere: only the date limit applies.
                // aData3 stays empty, so the header uses the default name.
                strwhr = "SELECT * FROM mis.Asset1 where Regist_Date <='" + aAges[2] + "-" + aAges[1] + "-" + aAges[0] + "' order by Regist_Date,Asset_Id";
            }
            frm1.SetValue(10);

            // Runs the statement through objCon. The result is checked first for a table and then
            // for rows.
            objDS = objCon.DataSetSelect(strwhr);
            if (objDS.Tables.Count > 0)
            {
                // aas records the start time as a short time string, and the end time once the
                // last row is reached.
                string[] aas = new string[2] { "", "" };
                aas[0] = DateTime.Now.ToShortTimeString();
                if (objDS.Tables[0].Rows.Count > 0)
                {
                    // Empties t_report before inserting this run's rows, so the later SELECTs see
                    // only this run.
                    string aa = "delete * from t_report";
                    aMod.SqlDelete(aa);

                    int OK1 = 0;
                    // One pass per asset: parse the date, count months, cap them at the useful
                    // life, compute the money values, and insert a row.
                    for (int iii = 0; iii < objDS.Tables[0].Rows.Count; iii++)
                    {
                        OK1++;
                        double year1 = 0;

                        //ค่าแปลงปีเพื่อนำไปเปรียบเทียบ
                        aaa = objDS.Tables[0].Rows[iii]["Regist_Date"].ToString().Split('-');
                        // Joins the year, month and day text into one number; for example, "2545",
                        // "03", "10" gives 25450310. It reads as yyyymmdd only when month and day
                        // are stored with two digits.
                        int num1 = Int32.Parse(aaa[0] + aaa[1] + aaa[2]);
                        // Fiscal-year number of the calculation date. Months 10–12 count toward
                        // the next year, so 31/12/2545 gives 2546 and 30/06/2545 gives 2545.
                        if (Int32.Parse(aAges[1]) > 9)
                        {
                            year1 = Double.Parse(aAges[2]) + 1;
                        }
                        else
                        {
                            year1 = Double.Parse(aAges[2]);
                        }

                        // aa4 is that fiscal year. aa1, on the next line, is its distance from the
                        // registration calendar year and chooses which month-counting block runs:
                        // 0, 1, or more.
                        double aa4 = year1;

                        //หาระยะเวลาที่ใช้ในการคิดค่าเสื่อม
                        double aa1 = aa4 - Double.Parse(aaa[0]);
                        //-------------  เดือน  -------------
                        double aa2 = 0;
                        // aa2 will hold the total months from registration to the calculation
                        // date. aa3 will hold the months in the current fiscal year, from October
                        // up to the calculation month. A registration day of 1–15 counts its month
                        // in full and a later day does not, except that September after the 15th
                        // counts as half.
                        double aa3 = 0;


                        #region odb_old
                        /*****************  คิดเดือนเต็ม ***************/
                        if (Int32.Parse(aAges[1]) > 12)
                        {
                            // A month above 12 stops the run with a message. Because the check
                            // sits inside the loop, it only fires when the query returned rows,
                            // and by then t_report has already been emptied.
                            MessageBox.Show("คุณใส่จำนวนเดือนผิดครับ", "แจ้งเตือน");
                            frm1.Close();
                            frm1.Dispose();
                            return;
                        }
                        // Registration year equals the fiscal year of the calculation date.
                        // Example: registered 2545-03-10 and calculated 30/06/2545 gives 6 − 3 + 1
                        // = 4 months (March to June), for the total and the current year alike.
                        if (aa1 == 0)
                        {
                            if ((Int32.Parse(aAges[1]) <= 9) && Int32.Parse(aaa[1]) < 9)
                            {
                                if (Int32.Parse(aaa[2]) < 16)
                                {
                                    aa3 = Int32.Parse(aAges[1]) - Int32.Parse(aaa[1]) + 1;
                                    aa2 = aa3;
                                }
                                if (Int32.Parse(aaa[2]) > 15)
                                {
                                    aa3 = Int32.Parse(aAges[1]) - Int32.Parse(aaa[1]);
                                    aa2 = aa3;
                                }
                            }
                            // September registration with calculation month 9: one month for days
                            // 1–15, or half a month for later days.
                            if ((Int32.Parse(aAges[1]) <= 9) && Int32.Parse(aaa[1]) == 9)
                            {
                                if (Int32.Parse(aaa[2]) < 16)
                                {
                                    aa3 = Int32.Parse(aAges[1]) - Int32.Parse(aaa[1]) + 1;
                                    aa2 = aa3;
                                }
                                if (Int32.Parse(aaa[2]) > 15)
                                {
                                    aa3 = Int32.Parse(aAges[1]) - Int32.Parse(aaa[1]) + 0.5;
                                    aa2 = aa3;
                                }
                            }
                            // Calculation month 10–12 with aa1 of 0. aa3 counts October up to the
                            // calculation month, and aa2 adds the months from the registration
                            // month to September under the same day rule.
                            if ((Int32.Parse(aAges[1]) > 9) && Int32.Parse(aaa[1]) < 9)
                            {
                                if (Int32.Parse(aaa[2]) < 16)
                                {
                                    double y = 9 - Double.Parse(aaa[1]);
                                    aa3 = Int32.Parse(aAges[1]) - 9;
                                    aa2 = aa3 + y + 1;
                                }
                                if (Int32.Parse(aaa[2]) > 15)
                                {
                                    double y = 9 - Double.Parse(aaa[1]);
                                    aa3 = Int32.Parse(aAges[1]) - 9;
                                    aa2 = aa3 + y;
                                }
                            }
                            if ((Int32.Parse(aAges[1]) > 9) && Int32.Parse(aaa[1]) == 9)
                            {
                                if (Int32.Parse(aaa[2]) < 16)
                                {
                                    aa3 = Int32.Parse(aAges[1]) - 9;
                                    aa2 = aa3 + 1;
                                }
                                if (Int32.Parse(aaa[2]) > 15)
                                {
                                    aa3 = Int32.Parse(aAges[1]) - 9;
                                    aa2 = aa3 + 0.5;
                                }
                            }
                        }

                        /*****************  ปี----> ปีใหม่ ***************/
                        if (aa1 == 1)
                        {
                            // x = 3 stands for October to December of the previous calendar year.
                            // Adding it to the calculation month gives the months of the current
                            // fiscal year.
                            double x = 3;
                            // Registered October–December of the previous year and calculated
                            // January–September. Example: 2544-11-05 to 31/03/2545 gives sx = 1
                            // and aa3 = 1 + 3 + 1 = 5 (November to March). The whole period lies
                            // in the current fiscal year, so aa2 = aa3.
                            if (((Int32.Parse(aaa[1]) >= 10) && (Int32.Parse(aAges[1]) <= 9)))
                            {
                                if (Int32.Parse(aaa[2]) < 16)
                                {
                                    int sx = 12 - Int32.Parse(aaa[1]);
                                    aa3 = sx + Int32.Parse(aAges[1]) + 1;
                                    aa2 = aa3;
                                }
                                if (Int32.Parse(aaa[2]) > 15)
                                {
                                    int sx = 12 - Int32.Parse(aaa[1]);
                                    aa3 = sx + Int32.Parse(aAges[1]);
                                    aa2 = aa3;
                                }
                            }
                            // Registered January–August of the previous year. Example: 2544-05-10
                            // to 30/06/2545 gives sx = 4, aa3 = 6 + 3 = 9 (October to June), and
                            // aa2 = 4 + 9 + 1 = 14 (May 2544 to June 2545).
                            if ((Int32.Parse(aaa[1]) < 9) && (Int32.Parse(aAges[1]) <= 9))
                            {
                                if (Int32.Parse(aaa[2]) < 16)
                                {
                                    int sx = 9 - Int32.Parse(aaa[1]);
                                    aa3 = Int32.Parse(aAges[1]) + x;
                                    aa2 = sx + aa3 + 1;
                                }
                                if (Int32.Parse(aaa[2]) > 15)
                                {
                                    int sx = 9 - Int32.Parse(aaa[1]);
                                    aa3 = Int32.Parse(aAges[1]) + x;
                                    aa2 = sx + aa3;
                                }
                            }
                            // September of the previous year. sx is 0, so the total is the current
                            // months plus one, or plus a half when registered after the 15th.
                            if ((Int32.Parse(aaa[1]) == 9) && Int32.Parse(aAges[1]) <= 9)
                            {
                                if (Int32.Parse(aaa[2]) < 16)
                                {
                                    int sx = 9 - Int32.Parse(aaa[1]);
                                    aa3 = Int32.Parse(aAges[1]) + x;
                                    aa2 = sx + aa3 + 1;
                                }
                                if (Int32.Parse(aaa[2]) > 15)
                                {
                                    int sx = 9 - Int32.Parse(aaa[1]);
                                    aa3 = Int32.Parse(aAges[1]) + x;
                                    aa2 = sx + aa3 + 0.5;
                                }
                            }
                            // Calculation month 10–12 with registration January–August of the same
                            // calendar year. Example: 2545-03-10 to 31/12/2545 gives y = 6, aa3 =
                            // 3 (October to December), and aa2 = 3 + 6 + 1 = 10.
                            if ((Int32.Parse(aAges[1]) > 9) && Int32.Parse(aaa[1]) < 9)
                            {
                                if (Int32.Parse(aaa[2]) < 16)
                                {
                                    double y = 9 - Double.Parse(aaa[1]);
                                    aa3 = Int32.Parse(aAges[1]) - 9;
                                    aa2 = aa3 + y + 1;
                                }
                                if (Int32.Parse(aaa[2]) > 15)
                                {
                                    double y = 9 - Double.Parse(aaa[1]);
                                    aa3 = Int32.Parse(aAges[1]) - 9;
                                    aa2 = aa3 + y;
                                }
                            }
                            if ((Int32.Parse(aAges[1]) > 9) && Int32.Parse(aaa[1]) == 9)
                            {
                                if (Int32.Parse(aaa[2]) < 16)
                                {
                                    aa3 = Int32.Parse(aAges[1]) - 9;
                                    aa2 = aa3 + 1;
                                }
                                if (Int32.Parse(aaa[2]) > 15)
                                {
                                    aa3 = Int32.Parse(aAges[1]) - 9;
                                    aa2 = aa3 + 0.5;
                                }
                            }
                            // Registration and calculation both fall in October–December of the
                            // same year, so months are counted directly. Example: 2545-10-05 to
                            // 31/12/2545 gives 12 − 10 + 1 = 3 months.
                            if ((Int32.Parse(aAges[1]) > 9) && Int32.Parse(aaa[1]) > 9)
                            {
                                if (Int32.Parse(aaa[2]) < 16)
                                {
                                    aa3 = Int32.Parse(aAges[1]) - Int32.Parse(aaa[1]) + 1;
                                    aa2 = aa3;
                                }
                                if (Int32.Parse(aaa[2]) > 15)
                                {
                                    aa3 = Int32.Parse(aAges[1]) - Int32.Parse(aaa[1]);
                                    aa2 = aa3;
                                }
                            }
                        }

                        /*****************  ปี----> >> 1 ปี ***************/
                        if (aa1 > 1)
                        {
                            //------------   ปี >=10 และ เดือนปิดงบ  >= 10 ---------------
                            if ((Int32.Parse(aAges[1]) >= 10) && !((Int32.Parse(aaa[1]) < 10)))
                            {
                                // Both months are 10–12, and the years are at least two apart. The
                                // list gets one entry per fiscal year: first, registration to
                                // September (12 − month + 9, plus one for days 1–15); then 12 for
                                // each full year between; last, the current months. x starts at 1
                                // and the loop breaks at aa1, because a late-year registration
                                // already belongs to the next fiscal year.
                                aData.Clear();
                                double y = 0;
                                double aa11 = aa1;
                                double x = 1;
                                double z = 3;
                                double A1 = 12 - Double.Parse(aaa[1]);

                                aa3 = Double.Parse(aAges[1]) - 9;

                                // Example: registered 2543-11-05 and calculated 31/12/2545, so aa1
                                // = 2546 − 2543 = 3. The entries are 11 (November to September),
                                // then 12, then aa3 = 3, giving aa2 = 26.
                                for (int d = 0; d < aa11; d++)
                                {
                                    if (x == 1)
                                    {
                                        if (Int32.Parse(aaa[2]) < 16)
                                        {
                                            y = A1 + 9 + 1;
                                            aData.Add(y);
                                        }
                                        if (Int32.Parse(aaa[2]) > 15)
                                        {
                                            y = A1 + 9;
                                            aData.Add(y);
                                        }
                                    }
                                    if ((x > 1) && !(x == aa11))
                                    {
                                        y = z + 9;
                                        aData.Add(y);
                                    }
                                    if (x == aa11)
                                    {
                                        y = aa3;
                                        aData.Add(y);
                                        break;
                                    }
                                    x++;
                                }

                                // Sums the segment list into aa2. aa2 is still 0 at this point, so
                                // the sum is the total.
                                if (aData.Count > 0)
                                {
                                    for (int aaarr = 0; aaarr < aData.Count; aaarr++)
                                    {
                                        aa2 = aa2 + Double.Parse(aData[aaarr].ToString());
                                    }
                                }
                            }
                            //------------   ปี >=10 และ เดือนปิดงบ  <9  ---------------
                            if ((Int32.Parse(aAges[1]) >= 10) && Int32.Parse(aaa[1]) < 9)
                            {
                                // Calculation month 10–12 with registration month 1–8. x starts at
                                // 0 and the loop runs aa1 + 1 times, because the registration
                                // year's own fiscal year ends that September. Example: 2543-03-10
                                // to 31/12/2545 with aa1 = 3 gives 7, 12, 12 and 3, a total of 34.
                                aData.Clear();
                                double y = 0;
                                double aa11 = aa1;
                                double x = 0;
                                double z = 3;
                                double A1 = 9 - Double.Parse(aaa[1]);

                                aa3 = Double.Parse(aAges[1]) - 9;
                                // No break is needed here. When x reaches aa1, d equals aa1 as
                                // well, so the loop ends right after adding the current months.
                                for (int d = 0; d <= aa11; d++)
                                {
                                    if (x == 0)
                                    {
                                        if (Int32.Parse(aaa[2]) < 16)
                                        {
                                            y = A1 + 1;
                                            aData.Add(y);
                                        }
                                        if (Int32.Parse(aaa[2]) > 15)
                                        {
                                            y = A1;
                                            aData.Add(y);
                                        }
                                    }
                                    if ((x > 0) && !(x == aa11))
                                    {
                                        y = z + 9;
                                        aData.Add(y);
                                    }
                                    if (x == aa11)
                                    {
                                        y = aa3;
                                        aData.Add(y);
                                    }
                                    x++;
                                }

                                if (aData.Count > 0)
                                {
                                    for (int aaarr = 0; aaarr < aData.Count; aaarr++)
                                    {
                                        aa2 = aa2 + Double.Parse(aData[aaarr].ToString());
                                    }
                                }
                            }
                            //------------   ปี >=10 และ เดือนปิดงบ  == 9  ---------------
                            if ((Int32.Parse(aAges[1]) >= 10) && Int32.Parse(aaa[1]) == 9)
                            {
                                // September registration with calculation month 10–12. The first
                                // entry is 1 or 0.5 by the day rule, then 12 for each full year,
                                // then October up to the calculation month.
                                aData.Clear();
                                double y = 0;
                                double aa11 = aa1;
                                double x = 0;
                                double z = 3;

                                aa3 = Double.Parse(aAges[1]) - 9;
                                for (int d = 0; d <= aa11; d++)
                                {
                                    if (x == 0)
                                    {
                                        if (Int32.Parse(aaa[2]) < 16)
                                        {
                                            y = 1;
                                            aData.Add(y);
                                        }
                                        if (Int32.Parse(aaa[2]) > 15)
                                        {
                                            y = 0.5;
                                            aData.Add(y);
                                        }
                                    }
                                    if ((x > 0) && !(x == aa11))
                                    {
                                        y = z + 9;
                                        aData.Add(y);
                                    }
                                    if (x == aa11)
                                    {
                                        y = aa3;
                                        aData.Add(y);
                                        break;
                                    }
                                    x++;
                                }

                                if (aData.Count > 0)
                                {
                                    for (int aaarr = 0; aaarr < aData.Count; aaarr++)
                                    {
                                        aa2 = aa2 + Double.Parse(aData[aaarr].ToString());
                                    }
                                }
                            }
                            //-------------ปี <10  และ เดือนปิดงบ  >= 10-----------
                            if ((Int32.Parse(aAges[1]) <= 9) && !(Int32.Parse(aaa[1]) < 10))
                            {
                                // Calculation month 1–9 after a registration in October–December.
                                // The current months are the calculation month plus 3. Example:
                                // 2543-11-05 to 30/06/2545 with aa1 = 2 gives 11 and then 9, a
                                // total of 20.
                                aData.Clear();
                                double y = 0;
                                double aa11 = aa1;
                                double x = 1;
                                double z = 3;
                                double A1 = 12 - Double.Parse(aaa[1]);

                                aa3 = Double.Parse(aAges[1]) + z;
                                for (int d = 0; d < aa11; d++)
                                {
                                    if (x == 1)
                                    {
                                        if (Int32.Parse(aaa[2]) < 16)
                                        {
                                            y = A1 + 9 + 1;
                                            aData.Add(y);
                                        }
                                        if (Int32.Parse(aaa[2]) > 15)
                                        {
                                            y = A1 + 9;
                                            aData.Add(y);
                                        }
                                    }
                                    if ((x > 1) && !(x == aa11))
                                    {
                                        y = z + 9;
                                        aData.Add(y);
                                    }
                                    if (x == aa11)
                                    {
                                        y = aa3;
                                        aData.Add(y);
                                        break;
                                    }
                                    x++;
                                }

                                if (aData.Count > 0)
                                {
                                    for (int aaarr = 0; aaarr < aData.Count; aaarr++)
                                    {
                                        aa2 = aa2 + Double.Parse(aData[aaarr].ToString());
                                    }
                                }
                            }
                            //-------------ปี <10  และ เดือนปิดงบ  <9-----------
                            if ((Int32.Parse(aAges[1]) <= 9) && Int32.Parse(aaa[1]) < 9)
                            {
                                // Calculation month 1–9 with registration month 1–8. Example:
                                // 2543-03-10 to 30/06/2545 with aa1 = 2 gives 7, 12 and 9, a total
                                // of 28 (March 2543 to June 2545).
                                aData.Clear();
                                double y = 0;
                                double aa11 = aa1;
                                double x = 0;
                                double z = 3;
                                double A1 = 9 - Double.Parse(aaa[1]);

                                aa3 = Double.Parse(aAges[1]) + z;
                                for (int d = 0; d <= aa11; d++)
                                {
                                    if (x == 0)
                                    {
                                        if (Int32.Parse(aaa[2]) < 16)
                                        {
                                            y = A1 + 1;
                                            aData.Add(y);
                                        }
                                        if (Int32.Parse(aaa[2]) > 15)
                                        {
                                            y = A1;
                                            aData.Add(y);
                                        }
                                    }
                                    if ((x > 0) && !(x == aa11))
                                    {
                                        y = z + 9;
                                        aData.Add(y);
                                    }
                                    if (x == aa11)
                                    {
                                        y = aa3;
                                        aData.Add(y);
                                        break;
                                    }
                                    x++;
                                }

                                if (aData.Count > 0)
                                {
                                    for (int aaarr = 0; aaarr < aData.Count; aaarr++)
                                    {
                                        aa2 = aa2 + Double.Parse(aData[aaarr].ToString());
                                    }
                                }
                            }
                            //-------------ปี <10 และ เดือนปิดงบ  ==9-----------
                            if ((Int32.Parse(aAges[1]) <= 9) && Int32.Parse(aaa[1]) == 9)
                            {
                                // Calculation month 1–9 with a September registration: 1 or 0.5,
                                // then 12 per full year, then the current months. This loop has no
                                // break and ends once d passes aa1.
                                aData.Clear();
                                double y = 0;
                                double aa11 = aa1;
                                double x = 0;
                                double z = 3;

                                aa3 = Double.Parse(aAges[1]) + z;
                                for (int d = 0; d <= aa11; d++)
                                {
                                    if (x == 0)
                                    {
                                        if (Int32.Parse(aaa[2]) < 16)
                                        {
                                            y = 1;
                                            aData.Add(y);
                                        }
                                        if (Int32.Parse(aaa[2]) > 15)
                                        {
                                            y = 0.5;
                                            aData.Add(y);
                                        }
                                    }
                                    if ((x > 0) && !(x == aa11))
                                    {
                                        y = z + 9;
                                        aData.Add(y);
                                    }
                                    if (x == aa11)
                                    {
                                        y = aa3;
                                        aData.Add(y);
                                    }
                                    x++;
                                }

                                if (aData.Count > 0)
                                {
                                    for (int aaarr = 0; aaarr < aData.Count; aaarr++)
                                    {
                                        aa2 = aa2 + Double.Parse(aData[aaarr].ToString());
                                    }
                                }
                            }
                        }

                        #endregion

                        /************ เดือนตายตัว*************/
                        double yearEnd = 0;
                        // Fiscal year in which the useful life ends: registration year plus
                        // Max_Age, plus one more for registrations in October–December, which
                        // already count toward the next fiscal year. Example: 2540-03-10 with
                        // Max_Age 5 gives 2545.
                        if (Int32.Parse(aaa[1]) > 9)
                        {
                            yearEnd = Double.Parse(aaa[0]) + Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) + 1;
                        }
                        if (Int32.Parse(aaa[1]) < 10)
                        {
                            yearEnd = Double.Parse(aaa[0]) + Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString());
                        }


                        /**************(1>=5)*******************/
                        if ((aa4 == yearEnd) && (aa2 / 12) > Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()))
                        {
                            // Runs only in the final fiscal year of the life, when the counted
                            // months exceed it. aa2 is capped at Max_Age × 12, and aa3 becomes the
                            // months from October to the end of the life. Example: 2540-03-10,
                            // Max_Age 5, calculated 30/06/2545 counts 64 months, which is capped
                            // to 60, with aa3 = 5 (October to February).
                            if ((Int32.Parse(aaa[1]) == 1) && Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = 3;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 1) && Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = 4;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 2) && Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = 4;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 2) && Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = 5;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 3) && Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = 5;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 3) && Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = 6;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 4) && Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = 6;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 4) && Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = 7;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 5) && Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = 7;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 5) && Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = 8;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 6) && Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = 8;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 6) && Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = 9;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 7) && Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = 9;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 7) && Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = 10;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 8) && Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = 10;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 8) && Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = 11;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 9) && Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = 11;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 9) && Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = 11.5;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 10) && Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = 12;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 10) && Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = 1;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 11) && Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = 1;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 11) && Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = 2;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 12) && Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = 2;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                            if ((Int32.Parse(aaa[1]) == 12) && Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = 3;
                                aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                            }
                        }

                        // The calculation falls after the life's last fiscal year, so nothing is
                        // charged this year and the total months equal the full life.
                        if (aa4 > yearEnd)
                        {
                            aa3 = 0;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        /************แปลง ปี>543**************/
                        cc = Int32.Parse(aaa[0]) + 543;
                        // Unit price and quantity are read as text. Double.Parse throws on empty
                        // or non-numeric text, and nothing in this method catches that.
                        string bb = objDS.Tables[0].Rows[iii]["Asset_Price"].ToString();
                        string bb1 = objDS.Tables[0].Rows[iii]["Asset_Num"].ToString();
                        // A is total cost, B the annual charge (cost spread evenly over Max_Age),
                        // C the charge for the current months, and D the accumulated charge.
                        // Example: price 25000, quantity 2, Max_Age 5, aa3 = 9, aa2 = 28 gives A =
                        // 50000, B = 10000, C = 7500 and D ≈ 23333.33.
                        double A = Double.Parse(bb) * Double.Parse(bb1);
                        double B = ((A / Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString())));
                        double C = ((B * aa3) / 12);
                        double D = ((B * aa2) / 12);
                        double DD = D;
                        // Net value before the floor. In the example above it is 50000 − 23333.33
                        // ≈ 26666.67.
                        double CAcc = A - DD;

                        // Net is floored at the quantity, one unit per item. With no current
                        // months, accumulated becomes cost minus quantity; otherwise the quantity
                        // is taken off D. Example: fully depreciated with A = 50000 and quantity 2
                        // gives net 2 and accumulated 49998.
                        if (CAcc <= 0)
                        {
                            CAcc = (1 * Double.Parse(bb1));
                            if (aa3 == 0)
                            {
                                DD = A - Double.Parse(bb1);
                            }
                            else
                            {
                                DD = D - Double.Parse(bb1);
                            }
                        }
                        else
                        {
                            // A positive double whose text contains one '-' is in exponent form,
                            // such as "1E-05". These tiny remainders get the same floor as
                            // non-positive ones.
                            string[] aa5 = CAcc.ToString().Split('-');
                            if (aa5.Length == 2)
                            {
                                CAcc = (1 * Double.Parse(bb1));
                                if (aa3 == 0)
                                {
                                    DD = A - Double.Parse(bb1);
                                }
                                else
                                {
                                    DD = D - Double.Parse(bb1);
                                }

                            }
                        }

                        /*******************(cost_var)*******************/

                        double CCASSET = Double.Parse(objDS.Tables[0].Rows[iii]["DRate"].ToString().Trim());

                        // Rows registered on or after 2539-10-01 with a unit price of at least
                        // 30000, or on or after 2545-10-01 with a price of at least 1, keep their
                        // computed values. All other rows are stored as written down to the floor:
                        // no current months or charge, accumulated equal to cost minus quantity,
                        // and net equal to quantity.
                        if (((num1 >= 25391001) && Double.Parse(objDS.Tables[0].Rows[iii]["Asset_Price"].ToString()) >= 30000) || ((num1 >= 25451001) && (Double.Parse(objDS.Tables[0].Rows[iii]["Asset_Price"].ToString()) >= 1)))
                        {
                            // Fields are queued on aMod and SqlInsert targets t_report.
                            // ExecuteStatment runs the insert, and only a true result raises sum6
                            // and steps the progress form.
                            aMod.AddField("Regist_Date", aaa[0] + "-" + aaa[1] + "-" + aaa[2]);
                            aMod.AddField("ASType_Id", objDS.Tables[0].Rows[iii]["ASType_Id"].ToString().Trim());
                            aMod.AddField("Asset_Name", objDS.Tables[0].Rows[iii]["Asset_Name"].ToString().Trim());    //name
                            aMod.AddField("Asset_Id", objDS.Tables[0].Rows[iii]["Asset_Id"].ToString().Trim());
                            aMod.AddField("Asset_Num", objDS.Tables[0].Rows[iii]["Asset_Num"].ToString().Trim());      //amt
                            aMod.AddField("Asset_Price", A.ToString());
                            aMod.AddField("Max_Age", objDS.Tables[0].Rows[iii]["Max_Age"].ToString().Trim());          //age
                            aMod.AddField("mount1", aa3.ToString().Trim());                                            //mount
                            aMod.AddField("DRate", CCASSET.ToString("0.00").Trim());                                   //dep_rate
                            aMod.AddField("Ann", B.ToString().Trim());                                                 //ann(ok)
                            aMod.AddField("b", C.ToString());                                                          //b(ok)
                            aMod.AddField("Acc", DD.ToString().Trim());                                                //acc
                            aMod.AddField("Net", CAcc.ToString().Trim());                                              //net
                            aMod.SqlInsert("t_report");
                            if (aMod.ExecuteStatment())
                            {
                                sum6++;
                                frm1.AddValue(1);
                            }
                        }
                        else
                        {
                            aMod.AddField("Regist_Date", aaa[0] + "-" + aaa[1] + "-" + aaa[2]);
                            aMod.AddField("ASType_Id", objDS.Tables[0].Rows[iii]["ASType_Id"].ToString().Trim());
                            aMod.AddField("Asset_Name", objDS.Tables[0].Rows[iii]["Asset_Name"].ToString().Trim());    //name
                            aMod.AddField("Asset_Id", objDS.Tables[0].Rows[iii]["Asset_Id"].ToString().Trim());
                            aMod.AddField("Asset_Num", objDS.Tables[0].Rows[iii]["Asset_Num"].ToString().Trim());      //amt
                            aMod.AddField("Asset_Price", A.ToString());
                            aMod.AddField("Max_Age", objDS.Tables[0].Rows[iii]["Max_Age"].ToString().Trim());          //age
                            aMod.AddField("mount1", "0");                                                              //mount
                            aMod.AddField("DRate", CCASSET.ToString("0.00").Trim());                                   //dep_rate
                            aMod.AddField("Ann", B.ToString().Trim());                                                 //ann(ok)
                            aMod.AddField("b", "0");                                                                   //b(ok)
                            aMod.AddField("Acc", A - Double.Parse(bb1));                                               //acc
                            aMod.AddField("Net", 1 * Double.Parse(bb1));                                               //net
                            aMod.SqlInsert("t_report");
                            if (aMod.ExecuteStatment())
                            {
                                sum6++;
                                frm1.AddValue(1);
                            }
                        }
                        // True only on the last row, which is when the end time is recorded.
                        if (OK1 == objDS.Tables[0].Rows.Count)
                        {
                            aas[1] = DateTime.Now.ToShortTimeString();
                        }
                    }
                }
                else
                {
                    // The query returned a table with no rows. A message is shown and sum6 stays
                    // 0, so no workbook is opened.
                    MessageBox.Show("ไม่มีข้อมูล");
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
            // Progress mark between the computation stage and the output stage.
            frm1.SetValue(50);
            // The output stage runs only when at least one row was stored in t_report.
            if (sum6 > 0)
            {
                string y = "";
                DataSet objDS1;
                // Joins the department names into the header text, giving for example
                // "name1,name2". When none were collected, the fixed default name is used.
                if (aData3.Count > 0)
                {
                    for (int iiudd = 0; iiudd < aData3.Count; iiudd++)
                    {
                        y = y + aData3[iiudd].ToString();
                    }
                }
                else
                {
                    y = "หน่วยงานตัวอย่าง";
                }

                objDS1 = new DataSet();
                // Rows before 2539-10-01 go to the template-4 sheet and the rest to the first two.
                // Both sets keep date-then-Asset_Id order.
                strwhr = "select  *  from t_report  where  Regist_Date < '2539-10-01'  order  by  Regist_Date,Asset_Id";
                objDS1 = aMod.SqlSelect(strwhr);
                strwhr = "select  *  from t_report  where  Regist_Date >='2539-10-01'  order  by  Regist_Date,Asset_Id";
                objDS = aMod.SqlSelect(strwhr);

                if (objDS.Tables[0].Rows.Count > 0)
                {
                    string[] aaz;
                    Naga_OfficeLib1.msOffice.msExcel objExcel1 = new Naga_OfficeLib1.msOffice.msExcel();
                    Naga_OfficeLib1.msOffice.msExcel objExcel2 = new Naga_OfficeLib1.msOffice.msExcel();

                    // Each template is copied to a _p working file, overwriting any earlier copy,
                    // and the copy is opened on Sheet1, so the template file itself is not written
                    // to.
                    System.IO.File.Copy(@"C:\LANDANEX\AReports\p_report1.xls", @"C:\LANDANEX\AReports\p_report1_p.xls", true);
                    System.IO.File.Copy(@"C:\LANDANEX\AReports\p_report2.xls", @"C:\LANDANEX\AReports\p_report2_p.xls", true);
                    objExcel1.Open(@"C:\LANDANEX\AReports\p_report1_p.xls", "Sheet1", false);
                    objExcel2.Open(@"C:\LANDANEX\AReports\p_report2_p.xls", "Sheet1", false);

                    // cc is the 1-based position of the row and is used to detect the last row for
                    // the grand total.
                    for (int iii = 0; iii < objDS.Tables[0].Rows.Count; iii++)
                    {
                        DataRow dr = objDS.Tables[0].Rows[iii];
                        aaz = dr["Regist_Date"].ToString().Trim().Split('-');
                        cc = iii + 1;
                        int num1 = Int32.Parse(aaz[0] + aaz[1] + aaz[2]);
                        // This holds for every row of the set when dates are zero-padded, because
                        // the set was selected from 2539-10-01 onward.
                        if (num1 >= 25391001)
                        {
                            // Rows with a positive current charge go to the first workbook, which
                            // carries all three totals. Rows with zero charge, including
                            // written-down and fully depreciated ones, go to the second workbook,
                            // whose current-charge total is always printed as 0.00.
                            if (Double.Parse(dr["b"].ToString()) > 0)
                            {
                                AA = AA + Double.Parse(dr["Ann"].ToString());
                                BB = BB + Double.Parse(dr["b"].ToString());
                                CC = CC + Double.Parse(dr["Acc"].ToString());
                                // Header cells on rows 1–4 are rewritten with the same values for
                                // every row: the fiscal-year caption, the title, the "as at" line
                                // (day, Thai month name from chkDMY, year) and the department
                                // line.
                                objExcel1.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + aYear[2] + " )");
                                objExcel1.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                                objExcel1.Cells(2, 2, "ณ  วันที่  " + aYear[0] + "  " + chkDMY(aYear[1]) + "  " + aYear[2]);
                                objExcel1.Cells(3, 2, "ส่วนราชการ  " + y);
                                // Columns 2–15 hold the item number, the date rewritten as
                                // dd/mm/yyyy, type, name, Asset_Id, quantity, cost, life, current
                                // months, rate, annual charge, current charge, accumulated and
                                // net. The leading apostrophe makes Excel keep the date and type
                                // as text.
                                objExcel1.Cells(aLine1, 2, aaa1.ToString().Trim());
                                objExcel1.Cells(aLine1, 3, "'" + aaz[2] + "/" + aaz[1] + "/" + aaz[0]);
                                objExcel1.Cells(aLine1, 4, "'" + dr["ASType_Id"].ToString().Trim());
                                objExcel1.Cells(aLine1, 5, dr["Asset_Name"].ToString().Trim());
                                objExcel1.Cells(aLine1, 6, dr["Asset_Id"].ToString().Trim());
                                objExcel1.Cells(aLine1, 7, dr["Asset_Num"].ToString().Trim());
                                objExcel1.Cells(aLine1, 8, dr["Asset_Price"].ToString().Trim());
                                objExcel1.Cells(aLine1, 9, dr["Max_Age"].ToString().Trim());
                                objExcel1.Cells(aLine1, 10, dr["mount1"].ToString().Trim());
                                objExcel1.Cells(aLine1, 11, dr["DRate"].ToString().Trim());
                                objExcel1.Cells(aLine1, 12, dr["Ann"].ToString().Trim());
                                objExcel1.Cells(aLine1, 13, dr["b"].ToString());
                                objExcel1.Cells(aLine1, 14, dr["Acc"].ToString().Trim());
                                objExcel1.Cells(aLine1, 15, dr["Net"].ToString().Trim());
                                aLine1++;
                                aaa1++;
                                sum1++;
                                // Page rule: after the 25th row, a carried-forward line with the
                                // running totals is written. sum1 is bumped to 26 so the
                                // brought-forward line follows at once, and then the counter
                                // restarts at 1. The first page therefore holds 25 asset rows and
                                // each later page 24, each followed by the two total lines.
                                if (sum1 == 25)
                                {
                                    objExcel1.Cells(aLine1, 5, "ยอดยกไป ");
                                    objExcel1.Cells(aLine1, 12, AA.ToString().Trim());
                                    objExcel1.Cells(aLine1, 13, BB.ToString());
                                    objExcel1.Cells(aLine1, 14, CC.ToString().Trim());
                                    aLine1++;
                                    sum1++;
                                }
                                if (sum1 == 26)
                                {
                                    objExcel1.Cells(aLine1, 5, "ยอดยกมา ");
                                    objExcel1.Cells(aLine1, 12, AA.ToString().Trim());
                                    objExcel1.Cells(aLine1, 13, BB.ToString());
                                    objExcel1.Cells(aLine1, 14, CC.ToString().Trim());
                                    aLine1++;
                                    sum1 = 0;
                                    sum1++;
                                }
                            }
                            else
                            {
                                // Second-workbook totals: AA1 sums annual charges and BB1 sums
                                // accumulated values.
                                AA1 = AA1 + Double.Parse(dr["Ann"].ToString());
                                BB1 = BB1 + Double.Parse(dr["Acc"].ToString());
                                int Num1 = aData3.Count;
                                objExcel2.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + aYear[2] + " )");
                                objExcel2.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                                objExcel2.Cells(2, 2, "ณ  วันที่  " + aYear[0] + "  " + chkDMY(aYear[1]) + "  " + aYear[2]);
                                objExcel2.Cells(3, 2, "ส่วนราชการ  " + y);
                                objExcel2.Cells(aLine2, 2, bbb1.ToString().Trim());
                                objExcel2.Cells(aLine2, 3, "'" + aaz[2] + "/" + aaz[1] + "/" + aaz[0]);
                                objExcel2.Cells(aLine2, 4, "'" + dr["ASType_Id"].ToString().Trim());
                                objExcel2.Cells(aLine2, 5, dr["Asset_Name"].ToString().Trim());
                                objExcel2.Cells(aLine2, 6, dr["Asset_Id"].ToString().Trim());
                                objExcel2.Cells(aLine2, 7, dr["Asset_Num"].ToString().Trim());
                                objExcel2.Cells(aLine2, 8, dr["Asset_Price"].ToString().Trim());
                                objExcel2.Cells(aLine2, 9, dr["Max_Age"].ToString().Trim());
                                objExcel2.Cells(aLine2, 10, dr["mount1"].ToString().Trim());
                                objExcel2.Cells(aLine2, 11, dr["DRate"].ToString().Trim());
                                objExcel2.Cells(aLine2, 12, dr["Ann"].ToString().Trim());
                                objExcel2.Cells(aLine2, 13, dr["b"].ToString());
                                objExcel2.Cells(aLine2, 14, dr["Acc"].ToString().Trim());
                                objExcel2.Cells(aLine2, 15, dr["Net"].ToString().Trim());
                                aLine2++;
                                bbb1++;
                                sum2++;
                                if (sum2 == 25)
                                {
                                    objExcel2.Cells(aLine2, 5, "ยอดยกไป ");
                                    objExcel2.Cells(aLine2, 12, AA1.ToString().Trim());
                                    objExcel2.Cells(aLine2, 13, "0.00");
                                    objExcel2.Cells(aLine2, 14, BB1.ToString().Trim());
                                    aLine2++;
                                    sum2++;
                                }
                                if (sum2 == 26)
                                {
                                    objExcel2.Cells(aLine2, 5, "ยอดยกมา ");
                                    objExcel2.Cells(aLine2, 12, AA1.ToString().Trim());
                                    objExcel2.Cells(aLine2, 13, "0.00");
                                    objExcel2.Cells(aLine2, 14, BB1.ToString().Trim());
                                    aLine2++;
                                    sum2 = 0;
                                    sum2++;
                                }
                            }
                        }
                        // After the last row of the set, the grand-total line goes on the next
                        // free row of both workbooks, even a workbook that received no asset rows.
                        if (cc == objDS.Tables[0].Rows.Count)
                        {
                            objExcel1.Cells(aLine1, 5, "ยอดรวม ");
                            objExcel1.Cells(aLine1, 12, AA.ToString().Trim());
                            objExcel1.Cells(aLine1, 13, BB.ToString());
                            objExcel1.Cells(aLine1, 14, CC.ToString().Trim());

                            objExcel2.Cells(aLine2, 5, "ยอดรวม ");
                            objExcel2.Cells(aLine2, 12, AA1.ToString().Trim());
                            objExcel2.Cells(aLine2, 13, "0.00");
                            objExcel2.Cells(aLine2, 14, BB1.ToString().Trim());
                        }
                        frm1.AddValue(1);
                    }

                    // Both workbooks are handed to the user by making Excel visible.
                    objExcel1.SetVisible(true);
                    objExcel2.SetVisible(true);
                }
                // Rows before 2539-10-01 are written to the template-4 sheet. AA2 holds the annual
                // total and CC1 the accumulated total, with the same 25/24-row paging.
                if (objDS1.Tables.Count > 0)
                {
                    if (objDS1.Tables[0].Rows.Count > 0)
                    {
                        int cNumA = 0;
                        string[] aaz;
                        Naga_OfficeLib1.msOffice.msExcel objExcel4 = new Naga_OfficeLib1.msOffice.msExcel();

                        // Template 4 is copied over its working file and the copy is opened on
                        // Sheet1.
                        System.IO.File.Copy(@"C:\LANDANEX\AReports\p_report4.xls", @"C:\LANDANEX\AReports\p_report4_p.xls", true);
                        objExcel4.Open(@"C:\LANDANEX\AReports\p_report4_p.xls", "Sheet1", false);

                        for (int iii = 0; iii < objDS1.Tables[0].Rows.Count; iii++)
                        {
                            DataRow dr = objDS1.Tables[0].Rows[iii];
                            aaz = dr["Regist_Date"].ToString().Trim().Split('-');
                            cNumA = iii + 1;
                            AA2 = AA2 + Double.Parse(dr["Ann"].ToString());
                            CC1 = CC1 + Double.Parse(dr["Acc"].ToString());

                            objExcel4.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + aYear[2] + " )");
                            objExcel4.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                            objExcel4.Cells(2, 2, "ณ  วันที่  " + aYear[0] + "  " + chkDMY(aYear[1]) + "  " + aYear[2]);
                            objExcel4.Cells(3, 2, "ส่วนราชการ  " + y);
                            objExcel4.Cells(aLine4, 2, ddd1.ToString().Trim());
                            objExcel4.Cells(aLine4, 3, "'" + aaz[2] + "/" + aaz[1] + "/" + aaz[0]);
                            objExcel4.Cells(aLine4, 4, "'" + dr["ASType_Id"].ToString().Trim());
                            objExcel4.Cells(aLine4, 5, dr["Asset_Name"].ToString().Trim());
                            objExcel4.Cells(aLine4, 6, dr["Asset_Id"].ToString().Trim());
                            objExcel4.Cells(aLine4, 7, dr["Asset_Num"].ToString().Trim());
                            objExcel4.Cells(aLine4, 8, dr["Asset_Price"].ToString().Trim());
                            objExcel4.Cells(aLine4, 9, dr["Max_Age"].ToString().Trim());
                            objExcel4.Cells(aLine4, 10, dr["mount1"].ToString().Trim());
                            objExcel4.Cells(aLine4, 11, dr["DRate"].ToString().Trim());
                            objExcel4.Cells(aLine4, 12, dr["Ann"].ToString().Trim());
                            objExcel4.Cells(aLine4, 13, dr["b"].ToString());
                            objExcel4.Cells(aLine4, 14, dr["Acc"].ToString().Trim());
                            objExcel4.Cells(aLine4, 15, dr["Net"].ToString().Trim());
                            aLine4++;
                            ddd1++;
                            sum4++;
                            if (sum4 == 25)
                            {
                                objExcel4.Cells(aLine4, 5, "ยอดยกไป ");
                                objExcel4.Cells(aLine4, 12, AA2.ToString().Trim());
                                objExcel4.Cells(aLine4, 13, "0.00");
                                objExcel4.Cells(aLine4, 14, CC1.ToString().Trim());
                                aLine4++;
                                sum4++;
                            }
                            if (sum4 == 26)
                            {
                                objExcel4.Cells(aLine4, 5, "ยอดยกมา ");
                                objExcel4.Cells(aLine4, 12, AA2.ToString().Trim());
                                objExcel4.Cells(aLine4, 13, "0.00");
                                objExcel4.Cells(aLine4, 14, CC1.ToString().Trim());
                                aLine4++;
                                sum4 = 0;
                                sum4++;
                            }
                            frm1.AddValue(1);
                        }
                        // When the set is non-empty, cNumA equals the row count after the loop, so
                        // the grand total is written once, below the last line.
                        if (cNumA == objDS1.Tables[0].Rows.Count)
                        {
                            objExcel4.Cells(aLine4, 5, "ยอดรวม ");
                            objExcel4.Cells(aLine4, 12, AA2.ToString().Trim());
                            objExcel4.Cells(aLine4, 13, "0.00");
                            objExcel4.Cells(aLine4, 14, CC1.ToString().Trim());
                        }
                        objExcel4.SetVisible(true);
                    }
                }
            }
            // Normal exit: the progress form goes to 100 and is closed. Each early return closes
            // and disposes it itself.
            frm1.SetValue(100);
            frm1.Close();
            frm1.Dispose();
        }

        /// <summary>
        /// This is the report path the button runs. It uses Print1's input checks, selection
        /// branches and per-asset arithmetic, but every query also excludes asset classes 01.00 and
        /// 02.00, the budget filter uses Budget_Id, and computed rows go into dtAsset. dtAsset is
        /// then split with DataTable.Select, each template copy is checked before use, and the
        /// second workbook is shown only when it received rows.
        /// </summary>
        private void Print2()
        {
            // Empties the code and name lists so nothing from an earlier run leaks into this query
            // or header.
            aData4.Clear();
            aData2.Clear();
            aData3.Clear();
            string xBUD = "";//รหัสงบประมาณ
            string xDEP = "";//รหัสหน่วยงาน

            #region check data
            // Stops before the progress form opens when the masked date is incomplete.
            if (Mtb_Date_Calculated.Text.Trim().Length < 10)
            {
                MessageBox.Show("คุณใส่วันที่ไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 'All departments' needs at least one ticked budget type, and 'all budgets' needs at
            // least one ticked department. With both boxes ticked, or neither, no check applies.
            if ((chk_Dep_All.Checked == true) && (chk_Budget_All.Checked == false))
            {
                if (clb_Budget_Type_Id.CheckedItems.Count == 0)
                {
                    MessageBox.Show("กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if ((chk_Budget_All.Checked == true) && (chk_Dep_All.Checked == false))
            {
                if (clb_Dep_Id.CheckedItems.Count == 0)
                {
                    MessageBox.Show("กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            #endregion

            // Progress form for the run. Every exit after this point closes and disposes it.
            frm_progress1 frm1 = new frm_progress1();
            frm1.Show();
            frm1.SetValue(1);
            aData.Clear();
            string[] aaa;
            // Split of the dd/mm/yyyy text: [0] day, [1] month, [2] year. aAges drives the query
            // and the month counts; aYear drives the header text.
            string[] aYear = Mtb_Date_Calculated.Text.Split('/');
            string[] aAges = Mtb_Date_Calculated.Text.Split('/');

            // Excel row cursors for the three sheets; asset rows begin at row 6.
            Int32 aLine1 = 6;
            Int32 aLine2 = 6;
            Int32 aLine4 = 6;
            Int32 cc;
            string strwhr = "";
            int sum1 = 0;
            int sum2 = 0;
            int sum4 = 0;
            // sum6 counts rows added to dtAsset. If it stays 0, no workbook is produced.
            int sum6 = 0;
            int aaa1 = 1;
            int bbb1 = 1;
            int ddd1 = 1;
            double AA = 0;
            double BB = 0; //sum อย่างละ 1
            double CC = 0;
            double AA1 = 0;
            double BB1 = 0; //sum อย่างละ 2
            double CC1 = 0;
            double AA2 = 0;
            // objCon reads the asset table. In this method aMod is used only to empty t_report.
            DataSet objDS = new DataSet();
            Mo_odb aMod = new Mo_odb();
            DB_MIS1 objCon = new DB_MIS1();

            #region where variable
            if ((chk_Dep_All.Checked) && (chk_Budget_All.Checked))
            {
                // No department or budget filter: only the date limit and the exclusion of asset
                // classes 01.00 and 02.00, which every branch of this method applies.
                strwhr = "SELECT * FROM mis.Asset1 where  Regist_Date <='" + aAges[2] + "-" + aAges[1] + "-" + aAges[0] + "'  and ASClass_Id not in ('01.00','02.00') order by Regist_Date,Asset_Id";
            }
            else if (((chk_Dep_All.Checked) && (chk_Budget_All.Checked == false) && (clb_Budget_Type_Id.CheckedItems.Count > 0))
                     || ((clb_Budget_Type_Id.CheckedItems.Count > 0) && (chk_Dep_All.Checked == false) && (clb_Dep_Id.CheckedItems.Count == 0)))
            {
                // The ticked budget codes, the first character of each item, joined with the
                // quote-comma-quote separator.
                if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    for (int d = 0; d < clb_Budget_Type_Id.CheckedItems.Count; d++)
                    {
                        if (d != clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData4.Add(clb_Budget_Type_Id.CheckedItems[d].ToString().Substring(0, 1) + "','");
                        }
                        if (d == clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData4.Add(clb_Budget_Type_Id.CheckedItems[d].ToString().Substring(0, 1));
                        }
                    }

                }
                if (aData4.Count > 0)
                {
                    for (int bb = 0; bb < aData4.Count; bb++)
                    {
                        xBUD = xBUD + aData4[bb].ToString();
                    }
                }
                // Every department becomes part of the department IN set, and every department
                // name goes into the header text.
                if (clb_Dep_Id.Items.Count > 0)
                {
                    for (int aa = 0; aa < clb_Dep_Id.Items.Count; aa++)
                    {
                        if (aa != clb_Dep_Id.Items.Count - 1)
                        {
                            aData2.Add(clb_Dep_Id.Items[aa].ToString().Substring(0, 5) + "','");
                            aData3.Add(clb_Dep_Id.Items[aa].ToString().Substring(6).Trim() + ",");
                        }
                        else
                        {
                            aData2.Add(clb_Dep_Id.Items[aa].ToString().Substring(0, 5));
                            aData3.Add(clb_Dep_Id.Items[aa].ToString().Substring(6).Trim());
                        }
                    }

                }
                if (aData2.Count > 0)
                {
                    for (int bb = 0; bb < aData2.Count; bb++)
                    {
                        xDEP = xDEP + aData2[bb].ToString();
                    }
                }
                // Budget codes are matched against Budget_Id here.
                strwhr = "SELECT * FROM mis.Asset1 where Regist_Date <='" + aAges[2] + "-" + aAges[1] + "-" + aAges[0] + "' and Budget_Id in ('" + xBUD + "') and  Dep_id in ('" + xDEP + "')  and ASClass_Id not in ('01.00','02.00') order  by  Regist_Date,Asset_Id";

            }
            else if (((chk_Dep_All.Checked == false) && (chk_Budget_All.Checked) && (clb_Dep_Id.CheckedItems.Count > 0))
                     || ((clb_Dep_Id.CheckedItems.Count > 0) && (chk_Budget_All.Checked == false) && (clb_Budget_Type_Id.CheckedItems.Count == 0)))
            {
                // Ticked departments supply the department IN set and the header names; every
                // budget item supplies the budget IN set.
                if (clb_Dep_Id.CheckedItems.Count > 0)
                {
                    for (int aa = 0; aa < clb_Dep_Id.CheckedItems.Count; aa++)
                    {
                        if (aa != clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData4.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(0, 5) + "','");
                            aData3.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(6).Trim() + ",");
                        }
                        if (aa == clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData4.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(0, 5));
                            aData3.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(6).Trim());
                        }
                    }

                }
                if (aData4.Count > 0)
                {
                    for (int bb = 0; bb < aData4.Count; bb++)
                    {
                        xDEP = xDEP + aData4[bb].ToString();
                    }
                }
                if (clb_Budget_Type_Id.Items.Count > 0)
                {
                    for (int d = 0; d < clb_Budget_Type_Id.Items.Count; d++)
                    {
                        if (d != clb_Budget_Type_Id.Items.Count - 1)
                        {
                            aData2.Add(clb_Budget_Type_Id.Items[d].ToString().Substring(0, 1) + "','");
                        }
                        else
                        {
                            aData2.Add(clb_Budget_Type_Id.Items[d].ToString().Substring(0, 1));
                        }
                    }

                }
                if (aData2.Count > 0)
                {
                    for (int bb = 0; bb < aData2.Count; bb++)
                    {
                        xBUD = xBUD + aData2[bb].ToString();
                    }
                }
                // Same shape as the budget-led branch, with the roles of the ticked list and the
                // all-items list swapped.
                strwhr = "SELECT * FROM mis.Asset1 where Regist_Date <='" + aAges[2] + "-" + aAges[1] + "-" + aAges[0] + "'and Budget_Id in ('" + xBUD + "') and Dep_id in ('" + xDEP + "')  and ASClass_Id not in ('01.00','02.00') order by  Regist_Date,Asset_Id";
            }
            else if ((clb_Dep_Id.CheckedItems.Count > 0) && (clb_Budget_Type_Id.CheckedItems.Count > 0))
            {
                // Both lists have ticked items, so each IN set comes from ticked items only.
                if (clb_Dep_Id.CheckedItems.Count > 0)
                {
                    for (int aa = 0; aa < clb_Dep_Id.CheckedItems.Count; aa++)
                    {
                        if (aa != clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData4.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(0, 5) + "','");
                            aData3.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(6).Trim() + ",");
                        }
                        if (aa == clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData4.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(0, 5));
                            aData3.Add(clb_Dep_Id.CheckedItems[aa].ToString().Substring(6).Trim());
                        }
                    }

                }
                if (aData4.Count > 0)
                {
                    for (int bb = 0; bb < aData4.Count; bb++)
                    {
                        xDEP = xDEP + aData4[bb].ToString();
                    }
                }
                if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    for (int d = 0; d < clb_Budget_Type_Id.CheckedItems.Count; d++)
                    {
                        if (d != clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(clb_Budget_Type_Id.CheckedItems[d].ToString().Substring(0, 1) + "','");
                        }
                        if (d == clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(clb_Budget_Type_Id.CheckedItems[d].ToString().Substring(0, 1));
                        }
                    }

                }
                if (aData2.Count > 0)
                {
                    for (int bb = 0; bb < aData2.Count; bb++)
                    {
                        xBUD = xBUD + aData2[bb].ToString();
                    }
                }
                strwhr = "SELECT * FROM mis.Asset1 where Regist_Date <='" + aAges[2] + "-" + aAges[1] + "-" + aAges[0] + "' and Budget_Id in ('" + xBUD + "') and Dep_id in ('" + xDEP + "')  and ASClass_Id not in ('01.00','02.00') order by Regist_Date,Asset_Id";
            }
            else
            {
                // Fallback with only the date limit and the class exclusion. aData3 stays empty,
                // so the header gets the default department name.
                strwhr = "SELECT * FROM mis.Asset1 where Regist_Date <='" + aAges[2] + "-" + aAges[1] + "-" + aAges[0] + "'  and ASClass_Id not in ('01.00','02.00') order by Regist_Date,Asset_Id";
            }
            #endregion

            frm1.SetValue(10);

            objDS = objCon.DataSetSelect(strwhr);
            // Table and row checks are combined. An empty result shows one error message, and the
            // output stage is then skipped because sum6 is still 0.
            if (objDS.Tables.Count > 0 && objDS.Tables[0].Rows.Count>0)
            {
                string[] aas = new string[2] { "", "" };
                aas[0] = DateTime.Now.ToShortTimeString();
                // t_report is emptied through aMod, although this method keeps its rows in
                // dtAsset.
                string aa = "delete * from t_report";
                aMod.SqlDelete(aa);

                int OK1 = 0;
                // Per-asset pass with the same arithmetic as Print1: date parts, fiscal-year
                // distance, month counts, life cap, money values, and then one row in dtAsset.
                for (int iii = 0; iii < objDS.Tables[0].Rows.Count; iii++)
                {
                    OK1++;
                    double year1 = 0;

                    //ค่าแปลงปีเพื่อนำไปเปรียบเทียบ
                    aaa = objDS.Tables[0].Rows[iii]["Regist_Date"].ToString().Split('-');
                    // yyyymmdd-style number used for the two date thresholds that decide whether
                    // computed charges are kept.
                    int num1 = Int32.Parse(aaa[0] + aaa[1] + aaa[2]);
                    // Calculation months 10–12 take the next fiscal-year number, so 15/11/2545
                    // gives 2546.
                    if (Int32.Parse(aAges[1]) > 9)
                    {
                        year1 = Double.Parse(aAges[2]) + 1;
                    }
                    else
                    {
                        year1 = Double.Parse(aAges[2]);
                    }

                    double aa4 = year1;

                    //หาระยะเวลาที่ใช้ในการคิดค่าเสื่อม
                    double aa1 = aa4 - Double.Parse(aaa[0]);
                    //-------------  เดือน  -------------
                    double aa2 = 0;
                    // aa2 is the total months and aa3 the months from October to the calculation
                    // month. Both start at 0 and stay 0 if no block below matches.
                    double aa3 = 0;


                    #region odb_old
                    /*****************  คิดเดือนเต็ม ***************/
                    if (Int32.Parse(aAges[1]) > 12)
                    {
                        // A month above 12 stops the run with a message. Because the check sits
                        // inside the loop, an empty query result never reaches it.
                        MessageBox.Show("คุณใส่จำนวนเดือนผิดครับ", "แจ้งเตือน");
                        frm1.Close();
                        frm1.Dispose();
                        return;
                    }
                    // Same-year block. Half-month example: registered 2545-09-20 and calculated
                    // 30/09/2545 gives 9 − 9 + 0.5 = 0.5.
                    if (aa1 == 0)
                    {
                        if ((Int32.Parse(aAges[1]) <= 9) && Int32.Parse(aaa[1]) < 9)
                        {
                            if (Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = Int32.Parse(aAges[1]) - Int32.Parse(aaa[1]) + 1;
                                aa2 = aa3;
                            }
                            if (Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = Int32.Parse(aAges[1]) - Int32.Parse(aaa[1]);
                                aa2 = aa3;
                            }
                        }
                        if ((Int32.Parse(aAges[1]) <= 9) && Int32.Parse(aaa[1]) == 9)
                        {
                            if (Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = Int32.Parse(aAges[1]) - Int32.Parse(aaa[1]) + 1;
                                aa2 = aa3;
                            }
                            if (Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = Int32.Parse(aAges[1]) - Int32.Parse(aaa[1]) + 0.5;
                                aa2 = aa3;
                            }
                        }
                        if ((Int32.Parse(aAges[1]) > 9) && Int32.Parse(aaa[1]) < 9)
                        {
                            if (Int32.Parse(aaa[2]) < 16)
                            {
                                double y = 9 - Double.Parse(aaa[1]);
                                aa3 = Int32.Parse(aAges[1]) - 9;
                                aa2 = aa3 + y + 1;
                            }
                            if (Int32.Parse(aaa[2]) > 15)
                            {
                                double y = 9 - Double.Parse(aaa[1]);
                                aa3 = Int32.Parse(aAges[1]) - 9;
                                aa2 = aa3 + y;
                            }
                        }
                        if ((Int32.Parse(aAges[1]) > 9) && Int32.Parse(aaa[1]) == 9)
                        {
                            if (Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = Int32.Parse(aAges[1]) - 9;
                                aa2 = aa3 + 1;
                            }
                            if (Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = Int32.Parse(aAges[1]) - 9;
                                aa2 = aa3 + 0.5;
                            }
                        }
                    }

                    /*****************  ปี----> ปีใหม่ ***************/
                    if (aa1 == 1)
                    {
                        // Previous-year block. x = 3 is October to December, added to the
                        // calculation month.
                        double x = 3;
                        if (((Int32.Parse(aaa[1]) >= 10) && (Int32.Parse(aAges[1]) <= 9)))
                        {
                            if (Int32.Parse(aaa[2]) < 16)
                            {
                                int sx = 12 - Int32.Parse(aaa[1]);
                                aa3 = sx + Int32.Parse(aAges[1]) + 1;
                                aa2 = aa3;
                            }
                            if (Int32.Parse(aaa[2]) > 15)
                            {
                                int sx = 12 - Int32.Parse(aaa[1]);
                                aa3 = sx + Int32.Parse(aAges[1]);
                                aa2 = aa3;
                            }
                        }
                        if ((Int32.Parse(aaa[1]) < 9) && (Int32.Parse(aAges[1]) <= 9))
                        {
                            if (Int32.Parse(aaa[2]) < 16)
                            {
                                int sx = 9 - Int32.Parse(aaa[1]);
                                aa3 = Int32.Parse(aAges[1]) + x;
                                aa2 = sx + aa3 + 1;
                            }
                            if (Int32.Parse(aaa[2]) > 15)
                            {
                                int sx = 9 - Int32.Parse(aaa[1]);
                                aa3 = Int32.Parse(aAges[1]) + x;
                                aa2 = sx + aa3;
                            }
                        }
                        // Previous-year September registration with calculation month 1–9.
                        // Example: 2544-09-20 to 31/03/2545 gives aa3 = 6 and aa2 = 0 + 6 + 0.5 =
                        // 6.5.
                        if ((Int32.Parse(aaa[1]) == 9) && Int32.Parse(aAges[1]) <= 9)
                        {
                            if (Int32.Parse(aaa[2]) < 16)
                            {
                                int sx = 9 - Int32.Parse(aaa[1]);
                                aa3 = Int32.Parse(aAges[1]) + x;
                                aa2 = sx + aa3 + 1;
                            }
                            if (Int32.Parse(aaa[2]) > 15)
                            {
                                int sx = 9 - Int32.Parse(aaa[1]);
                                aa3 = Int32.Parse(aAges[1]) + x;
                                aa2 = sx + aa3 + 0.5;
                            }
                        }
                        if ((Int32.Parse(aAges[1]) > 9) && Int32.Parse(aaa[1]) < 9)
                        {
                            if (Int32.Parse(aaa[2]) < 16)
                            {
                                double y = 9 - Double.Parse(aaa[1]);
                                aa3 = Int32.Parse(aAges[1]) - 9;
                                aa2 = aa3 + y + 1;
                            }
                            if (Int32.Parse(aaa[2]) > 15)
                            {
                                double y = 9 - Double.Parse(aaa[1]);
                                aa3 = Int32.Parse(aAges[1]) - 9;
                                aa2 = aa3 + y;
                            }
                        }
                        if ((Int32.Parse(aAges[1]) > 9) && Int32.Parse(aaa[1]) == 9)
                        {
                            if (Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = Int32.Parse(aAges[1]) - 9;
                                aa2 = aa3 + 1;
                            }
                            if (Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = Int32.Parse(aAges[1]) - 9;
                                aa2 = aa3 + 0.5;
                            }
                        }
                        // Registration and calculation both in October–December of one year.
                        // Example: 2545-10-20 to 30/11/2545 gives 11 − 10 = 1 month, because a
                        // registration after the 15th does not count its own month.
                        if ((Int32.Parse(aAges[1]) > 9) && Int32.Parse(aaa[1]) > 9)
                        {
                            if (Int32.Parse(aaa[2]) < 16)
                            {
                                aa3 = Int32.Parse(aAges[1]) - Int32.Parse(aaa[1]) + 1;
                                aa2 = aa3;
                            }
                            if (Int32.Parse(aaa[2]) > 15)
                            {
                                aa3 = Int32.Parse(aAges[1]) - Int32.Parse(aaa[1]);
                                aa2 = aa3;
                            }
                        }
                    }

                    /*****************  ปี----> >> 1 ปี ***************/
                    if (aa1 > 1)
                    {
                        //------------   ปี >=10 และ เดือนปิดงบ  >= 10 ---------------
                        if ((Int32.Parse(aAges[1]) >= 10) && !((Int32.Parse(aaa[1]) < 10)))
                        {
                            // First multi-year block, with both months in 10–12. aData is cleared
                            // so the previous asset's segments are not added again.
                            aData.Clear();
                            double y = 0;
                            double aa11 = aa1;
                            double x = 1;
                            double z = 3;
                            double A1 = 12 - Double.Parse(aaa[1]);

                            aa3 = Double.Parse(aAges[1]) - 9;

                            // Example: registered 2544-10-05 and calculated 31/10/2545 gives aa4 =
                            // 2546 and aa1 = 2. The first entry is 2 + 9 + 1 = 12 (October 2544 to
                            // September 2545), then 10 − 9 = 1, a total of 13.
                            for (int d = 0; d < aa11; d++)
                            {
                                if (x == 1)
                                {
                                    if (Int32.Parse(aaa[2]) < 16)
                                    {
                                        y = A1 + 9 + 1;
                                        aData.Add(y);
                                    }
                                    if (Int32.Parse(aaa[2]) > 15)
                                    {
                                        y = A1 + 9;
                                        aData.Add(y);
                                    }
                                }
                                if ((x > 1) && !(x == aa11))
                                {
                                    y = z + 9;
                                    aData.Add(y);
                                }
                                if (x == aa11)
                                {
                                    y = aa3;
                                    aData.Add(y);
                                    break;
                                }
                                x++;
                            }

                            if (aData.Count > 0)
                            {
                                for (int aaarr = 0; aaarr < aData.Count; aaarr++)
                                {
                                    aa2 = aa2 + Double.Parse(aData[aaarr].ToString());
                                }
                            }
                        }
                        //------------   ปี >=10 และ เดือนปิดงบ  <9  ---------------
                        if ((Int32.Parse(aAges[1]) >= 10) && Int32.Parse(aaa[1]) < 9)
                        {
                            // Registration months 1–8 have one more fiscal-year segment than aa1
                            // alone gives, so x starts at 0 and the loop bound is inclusive.
                            aData.Clear();
                            double y = 0;
                            double aa11 = aa1;
                            double x = 0;
                            double z = 3;
                            double A1 = 9 - Double.Parse(aaa[1]);

                            aa3 = Double.Parse(aAges[1]) - 9;
                            for (int d = 0; d <= aa11; d++)
                            {
                                if (x == 0)
                                {
                                    if (Int32.Parse(aaa[2]) < 16)
                                    {
                                        y = A1 + 1;
                                        aData.Add(y);
                                    }
                                    if (Int32.Parse(aaa[2]) > 15)
                                    {
                                        y = A1;
                                        aData.Add(y);
                                    }
                                }
                                if ((x > 0) && !(x == aa11))
                                {
                                    y = z + 9;
                                    aData.Add(y);
                                }
                                if (x == aa11)
                                {
                                    y = aa3;
                                    aData.Add(y);
                                }
                                x++;
                            }

                            if (aData.Count > 0)
                            {
                                for (int aaarr = 0; aaarr < aData.Count; aaarr++)
                                {
                                    aa2 = aa2 + Double.Parse(aData[aaarr].ToString());
                                }
                            }
                        }
                        //------------   ปี >=10 และ เดือนปิดงบ  == 9  ---------------
                        if ((Int32.Parse(aAges[1]) >= 10) && Int32.Parse(aaa[1]) == 9)
                        {
                            // September registrations begin with 1 or 0.5 months, which is the
                            // general rule 9 − 9 + 1, or half a month after the 15th.
                            aData.Clear();
                            double y = 0;
                            double aa11 = aa1;
                            double x = 0;
                            double z = 3;

                            aa3 = Double.Parse(aAges[1]) - 9;
                            for (int d = 0; d <= aa11; d++)
                            {
                                if (x == 0)
                                {
                                    if (Int32.Parse(aaa[2]) < 16)
                                    {
                                        y = 1;
                                        aData.Add(y);
                                    }
                                    if (Int32.Parse(aaa[2]) > 15)
                                    {
                                        y = 0.5;
                                        aData.Add(y);
                                    }
                                }
                                if ((x > 0) && !(x == aa11))
                                {
                                    y = z + 9;
                                    aData.Add(y);
                                }
                                if (x == aa11)
                                {
                                    y = aa3;
                                    aData.Add(y);
                                    break;
                                }
                                x++;
                            }

                            if (aData.Count > 0)
                            {
                                for (int aaarr = 0; aaarr < aData.Count; aaarr++)
                                {
                                    aa2 = aa2 + Double.Parse(aData[aaarr].ToString());
                                }
                            }
                        }
                        //-------------ปี <10  และ เดือนปิดงบ  >= 10-----------
                        if ((Int32.Parse(aAges[1]) <= 9) && !(Int32.Parse(aaa[1]) < 10))
                        {
                            // Calculation month 1–9 after a registration in October–December. The
                            // current part is the calculation month plus 3.
                            aData.Clear();
                            double y = 0;
                            double aa11 = aa1;
                            double x = 1;
                            double z = 3;
                            double A1 = 12 - Double.Parse(aaa[1]);

                            aa3 = Double.Parse(aAges[1]) + z;
                            for (int d = 0; d < aa11; d++)
                            {
                                if (x == 1)
                                {
                                    if (Int32.Parse(aaa[2]) < 16)
                                    {
                                        y = A1 + 9 + 1;
                                        aData.Add(y);
                                    }
                                    if (Int32.Parse(aaa[2]) > 15)
                                    {
                                        y = A1 + 9;
                                        aData.Add(y);
                                    }
                                }
                                if ((x > 1) && !(x == aa11))
                                {
                                    y = z + 9;
                                    aData.Add(y);
                                }
                                if (x == aa11)
                                {
                                    y = aa3;
                                    aData.Add(y);
                                    break;
                                }
                                x++;
                            }

                            if (aData.Count > 0)
                            {
                                for (int aaarr = 0; aaarr < aData.Count; aaarr++)
                                {
                                    aa2 = aa2 + Double.Parse(aData[aaarr].ToString());
                                }
                            }
                        }
                        //-------------ปี <10  และ เดือนปิดงบ  <9-----------
                        if ((Int32.Parse(aAges[1]) <= 9) && Int32.Parse(aaa[1]) < 9)
                        {
                            // Calculation month 1–9 after a registration in January–August. The
                            // first segment runs to September, with +1 for days 1–15.
                            aData.Clear();
                            double y = 0;
                            double aa11 = aa1;
                            double x = 0;
                            double z = 3;
                            double A1 = 9 - Double.Parse(aaa[1]);

                            aa3 = Double.Parse(aAges[1]) + z;
                            for (int d = 0; d <= aa11; d++)
                            {
                                if (x == 0)
                                {
                                    if (Int32.Parse(aaa[2]) < 16)
                                    {
                                        y = A1 + 1;
                                        aData.Add(y);
                                    }
                                    if (Int32.Parse(aaa[2]) > 15)
                                    {
                                        y = A1;
                                        aData.Add(y);
                                    }
                                }
                                if ((x > 0) && !(x == aa11))
                                {
                                    y = z + 9;
                                    aData.Add(y);
                                }
                                if (x == aa11)
                                {
                                    y = aa3;
                                    aData.Add(y);
                                    break;
                                }
                                x++;
                            }

                            if (aData.Count > 0)
                            {
                                for (int aaarr = 0; aaarr < aData.Count; aaarr++)
                                {
                                    aa2 = aa2 + Double.Parse(aData[aaarr].ToString());
                                }
                            }
                        }
                        //-------------ปี <10 และ เดือนปิดงบ  ==9-----------
                        if ((Int32.Parse(aAges[1]) <= 9) && Int32.Parse(aaa[1]) == 9)
                        {
                            // Calculation month 1–9 after a September registration. Example:
                            // 2543-09-10 to 30/06/2545 with aa1 = 2 gives 1, 12 and 9, a total of
                            // 22.
                            aData.Clear();
                            double y = 0;
                            double aa11 = aa1;
                            double x = 0;
                            double z = 3;

                            aa3 = Double.Parse(aAges[1]) + z;
                            for (int d = 0; d <= aa11; d++)
                            {
                                if (x == 0)
                                {
                                    if (Int32.Parse(aaa[2]) < 16)
                                    {
                                        y = 1;
                                        aData.Add(y);
                                    }
                                    if (Int32.Parse(aaa[2]) > 15)
                                    {
                                        y = 0.5;
                                        aData.Add(y);
                                    }
                                }
                                if ((x > 0) && !(x == aa11))
                                {
                                    y = z + 9;
                                    aData.Add(y);
                                }
                                if (x == aa11)
                                {
                                    y = aa3;
                                    aData.Add(y);
                                }
                                x++;
                            }

                            if (aData.Count > 0)
                            {
                                for (int aaarr = 0; aaarr < aData.Count; aaarr++)
                                {
                                    aa2 = aa2 + Double.Parse(aData[aaarr].ToString());
                                }
                            }
                        }
                    }

                    #endregion

                    /************ เดือนตายตัว*************/
                    double yearEnd = 0;
                    // Fiscal year in which the life ends. With Max_Age 5, a registration in
                    // 2540-11 ends in 2546 and one in 2540-03 ends in 2545.
                    if (Int32.Parse(aaa[1]) > 9)
                    {
                        yearEnd = Double.Parse(aaa[0]) + Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) + 1;
                    }
                    if (Int32.Parse(aaa[1]) < 10)
                    {
                        yearEnd = Double.Parse(aaa[0]) + Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString());
                    }


                    /**************(1>=5)*******************/
                    if ((aa4 == yearEnd) && (aa2 / 12) > Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()))
                    {
                        // Months of the final fiscal year, by registration month and half. Days
                        // 1–15 give October up to the month before registration (March gives 5);
                        // later days add that month too (March gives 6). October gives 12 or 1,
                        // and September after the 15th gives 11.5. In every case aa2 is capped at
                        // the full life.
                        if ((Int32.Parse(aaa[1]) == 1) && Int32.Parse(aaa[2]) < 16)
                        {
                            aa3 = 3;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 1) && Int32.Parse(aaa[2]) > 15)
                        {
                            aa3 = 4;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 2) && Int32.Parse(aaa[2]) < 16)
                        {
                            aa3 = 4;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 2) && Int32.Parse(aaa[2]) > 15)
                        {
                            aa3 = 5;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 3) && Int32.Parse(aaa[2]) < 16)
                        {
                            aa3 = 5;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 3) && Int32.Parse(aaa[2]) > 15)
                        {
                            aa3 = 6;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 4) && Int32.Parse(aaa[2]) < 16)
                        {
                            aa3 = 6;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 4) && Int32.Parse(aaa[2]) > 15)
                        {
                            aa3 = 7;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 5) && Int32.Parse(aaa[2]) < 16)
                        {
                            aa3 = 7;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 5) && Int32.Parse(aaa[2]) > 15)
                        {
                            aa3 = 8;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 6) && Int32.Parse(aaa[2]) < 16)
                        {
                            aa3 = 8;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 6) && Int32.Parse(aaa[2]) > 15)
                        {
                            aa3 = 9;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 7) && Int32.Parse(aaa[2]) < 16)
                        {
                            aa3 = 9;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 7) && Int32.Parse(aaa[2]) > 15)
                        {
                            aa3 = 10;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 8) && Int32.Parse(aaa[2]) < 16)
                        {
                            aa3 = 10;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 8) && Int32.Parse(aaa[2]) > 15)
                        {
                            aa3 = 11;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 9) && Int32.Parse(aaa[2]) < 16)
                        {
                            aa3 = 11;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 9) && Int32.Parse(aaa[2]) > 15)
                        {
                            aa3 = 11.5;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 10) && Int32.Parse(aaa[2]) < 16)
                        {
                            aa3 = 12;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 10) && Int32.Parse(aaa[2]) > 15)
                        {
                            aa3 = 1;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 11) && Int32.Parse(aaa[2]) < 16)
                        {
                            aa3 = 1;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 11) && Int32.Parse(aaa[2]) > 15)
                        {
                            aa3 = 2;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 12) && Int32.Parse(aaa[2]) < 16)
                        {
                            aa3 = 2;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                        if ((Int32.Parse(aaa[1]) == 12) && Int32.Parse(aaa[2]) > 15)
                        {
                            aa3 = 3;
                            aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                        }
                    }

                    // The calculation falls after the life's last fiscal year: nothing is charged
                    // this year, and the total months are fixed at the full life.
                    if (aa4 > yearEnd)
                    {
                        aa3 = 0;
                        aa2 = Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString()) * 12;
                    }
                    /************แปลง ปี>543**************/
                    cc = Int32.Parse(aaa[0]) + 543;
                    string bb = objDS.Tables[0].Rows[iii]["Asset_Price"].ToString();
                    string bb1 = objDS.Tables[0].Rows[iii]["Asset_Num"].ToString();
                    // Cost, annual charge, current charge and accumulated charge, as in Print1. A
                    // Max_Age of 0 does not throw, because these are double divisions: B becomes
                    // Infinity, or NaN when A is 0.
                    double A = Double.Parse(bb) * Double.Parse(bb1);
                    double B = ((A / Double.Parse(objDS.Tables[0].Rows[iii]["Max_Age"].ToString())));
                    double C = ((B * aa3) / 12);
                    double D = ((B * aa2) / 12);
                    double DD = D;
                    double CAcc = A - DD;

                    // Floor at one unit per item: net becomes the quantity. When aa3 is 0,
                    // accumulated becomes cost minus quantity, so accumulated plus net equals
                    // cost.
                    if (CAcc <= 0)
                    {
                        CAcc = (1 * Double.Parse(bb1));
                        if (aa3 == 0)
                        {
                            DD = A - Double.Parse(bb1);
                        }
                        else
                        {
                            DD = D - Double.Parse(bb1);
                        }
                    }
                    else
                    {
                        // Exponent-form positive values such as "2E-06" also take the floor.
                        string[] aa5 = CAcc.ToString().Split('-');
                        if (aa5.Length == 2)
                        {
                            CAcc = (1 * Double.Parse(bb1));
                            if (aa3 == 0)
                            {
                                DD = A - Double.Parse(bb1);
                            }
                            else
                            {
                                DD = D - Double.Parse(bb1);
                            }

                        }
                    }

                    /*******************(cost_var)*******************/

                    double CCASSET = Double.Parse(objDS.Tables[0].Rows[iii]["DRate"].ToString().Trim());

                    // Rows that meet the date/price thresholds keep their computed charges. Values
                    // are passed in GenDataTable's column order, ending with Asset_Detail.
                    if (((num1 >= 25391001) && Double.Parse(objDS.Tables[0].Rows[iii]["Asset_Price"].ToString()) >= 30000) || ((num1 >= 25451001) && (Double.Parse(objDS.Tables[0].Rows[iii]["Asset_Price"].ToString()) >= 1)))
                    {
                        dtAsset.Rows.Add(aaa[0] + "-" + aaa[1] + "-" + aaa[2],
                                              objDS.Tables[0].Rows[iii]["ASType_Id"].ToString().Trim(),
                                              objDS.Tables[0].Rows[iii]["Asset_Name"].ToString().Trim(),        //name
                                              objDS.Tables[0].Rows[iii]["Asset_Id"].ToString().Trim(),
                                              objDS.Tables[0].Rows[iii]["Asset_Num"].ToString().Trim(),         //amt
                                              A.ToString(),

                                              objDS.Tables[0].Rows[iii]["Max_Age"].ToString().Trim(),           //age
                                              aa3.ToString().Trim(),           //mount
                                              CCASSET.ToString("0.00").Trim(),           //dep_rate
                                              B.ToString().Trim(),           //ann(ok)
                                              C.ToString(),           //b(ok)

                                              DD.ToString().Trim(),           //acc
                                              CAcc.ToString().Trim(),           //net
                                              objDS.Tables[0].Rows[iii]["Asset_Detail"].ToString().Trim()           //Asset_Detail
                                              );
                        // Every asset that reaches this point counts toward sum6; adding to
                        // dtAsset returns no success flag to check.
                        sum6++;
                        frm1.AddValue(1);
                    }
                    else
                    {
                        // Below-threshold rows: zero current months and charge, accumulated equal
                        // to cost minus quantity, and net equal to quantity. These two values are
                        // passed as numbers into string-typed columns.
                        dtAsset.Rows.Add(aaa[0] + "-" + aaa[1] + "-" + aaa[2],
                                              objDS.Tables[0].Rows[iii]["ASType_Id"].ToString().Trim(),
                                              objDS.Tables[0].Rows[iii]["Asset_Name"].ToString().Trim(),        //name
                                              objDS.Tables[0].Rows[iii]["Asset_Id"].ToString().Trim(),
                                              objDS.Tables[0].Rows[iii]["Asset_Num"].ToString().Trim(),         //amt
                                              A.ToString(),

                                              objDS.Tables[0].Rows[iii]["Max_Age"].ToString().Trim(),           //age
                                              "0",           //mount
                                              CCASSET.ToString("0.00").Trim(),           //dep_rate
                                              B.ToString().Trim(),           //ann(ok)
                                              "0",           //b(ok)

                                              A - Double.Parse(bb1), //acc
                                              (1 * Double.Parse(bb1)),           //net
                                               objDS.Tables[0].Rows[iii]["Asset_Detail"].ToString().Trim()// Asset_Detail
                                              );

                        sum6++;
                        frm1.AddValue(1);
                    }
                    if (OK1 == objDS.Tables[0].Rows.Count - 1)
                    {
                        aas[1] = DateTime.Now.ToShortTimeString();
                    }
                }

            }
            else
            {
                // Shown when the query returns no table or no rows. Execution continues to the
                // end, so the progress form still closes.
                MessageBox.Show(this,"ไม่พบข้อมูล", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            frm1.SetValue(50);
            if (sum6 > 0)
            {
                // Department header text comes from aData3, or the default name when aData3 is
                // empty.
                string y = "";
                if (aData3.Count > 0)
                {
                    for (int iiudd = 0; iiudd < aData3.Count; iiudd++)
                    {
                        y = y + aData3[iiudd].ToString();
                    }
                }
                else
                {
                    y = "หน่วยงานตัวอย่าง";
                }


                // Splits dtAsset by comparing the yyyy-mm-dd date text, and sorts each set by date
                // and then Asset_Id. drs1 feeds template 4; drs2 feeds the first two templates.
                DataRow[] drs1 = dtAsset.Select("Regist_Date < '2539-10-01'", "Regist_Date,Asset_Id");
                DataRow[] drs2 = dtAsset.Select("Regist_Date >='2539-10-01' ", "Regist_Date,Asset_Id");

                // Templates 1 and 2 are first copied to their _p working files with
                // Naga_File.CopyFile. If either copy reports failure, the run ends with a message
                // and the progress form closed.
                if (drs2.Length != 0)
                {
                    //ตรวจสอบก่อนว่า มีแฟ้ม p_report1.xls และ p_report2_p.xls อยู่แล้วหรือเปล่า ถ้ามีก็ลบแล้ว copy ใหม่
                    // ถ้าไม่มีก็ copy ได้เลย
                    #region copy treport
                    Naga_OfficeLib1.Naga_File NF = new Naga_OfficeLib1.Naga_File();
                    if (NF.CopyFile(@"C:\LANDANEX\AReports\p_report1.xls", @"C:\LANDANEX\AReports\p_report1_p.xls", true, true))
                    {
                        if (NF.CopyFile(@"C:\LANDANEX\AReports\p_report2.xls", @"C:\LANDANEX\AReports\p_report2_p.xls", true, true))
                        {
                            #region สำเนาแฟ้มงบได้ ใช้งานต่อ
                            #endregion
                        }
                        else
                        {
                            //สำเนาแฟ้ม2ไม่ได้
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            frm1.Close();
                            frm1.Dispose();
                            return;
                        }
                    }
                    else
                    {
                        //สำเนาแฟ้ม1ไม่ได้
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        frm1.Close();
                        frm1.Dispose();
                        return;
                    }
                    #endregion

                    string[] aaz;
                    Naga_OfficeLib1.msOffice.msExcel objExcel1 = new Naga_OfficeLib1.msOffice.msExcel();
                    Naga_OfficeLib1.msOffice.msExcel objExcel2 = new Naga_OfficeLib1.msOffice.msExcel();

                    // The working copies are then made a second time with File.Copy, overwriting,
                    // before opening. File.Copy throws rather than returning a flag when it fails.
                    System.IO.File.Copy(@"C:\LANDANEX\AReports\p_report1.xls", @"C:\LANDANEX\AReports\p_report1_p.xls", true);
                    System.IO.File.Copy(@"C:\LANDANEX\AReports\p_report2.xls", @"C:\LANDANEX\AReports\p_report2_p.xls", true);
                    objExcel1.Open(@"C:\LANDANEX\AReports\p_report1_p.xls", "Sheet1", false);
                    objExcel2.Open(@"C:\LANDANEX\AReports\p_report2_p.xls", "Sheet1", false);

                    // Counts rows sent to the second workbook; at the end this decides whether
                    // that workbook is shown or closed.
                    int cntAssetN = 0;
                    for (int iii = 0; iii < drs2.Length; iii++)
                    {
                        aaz = drs2[iii]["Regist_Date"].ToString().Trim().Split('-');
                        cc = iii + 1;
                        int num1 = Int32.Parse(aaz[0] + aaz[1] + aaz[2]);
                        // For drs2 this is always true when dates are zero-padded, so every row
                        // lands in one of the two workbooks.
                        if (num1 >= 25391001)
                        {
                            // Positive current charge: the row goes to the first workbook, with
                            // annual, current and accumulated totals carried across pages.
                            if (Double.Parse(drs2[iii]["b"].ToString()) > 0)
                            {
                                #region เขียน เก่า

                                AA = AA + Double.Parse(drs2[iii]["Ann"].ToString());
                                BB = BB + Double.Parse(drs2[iii]["b"].ToString());
                                CC = CC + Double.Parse(drs2[iii]["Acc"].ToString());
                                objExcel1.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + aYear[2] + " )");
                                objExcel1.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                                objExcel1.Cells(2, 2, "ณ  วันที่  " + aYear[0] + "  " + chkDMY(aYear[1]) + "  " + aYear[2]);
                                objExcel1.Cells(3, 2, "ส่วนราชการ  " + y);
                                objExcel1.Cells(aLine1, 2, aaa1.ToString().Trim());
                                objExcel1.Cells(aLine1, 3, "'" + aaz[2] + "/" + aaz[1] + "/" + aaz[0]);
                                objExcel1.Cells(aLine1, 4, "'" + drs2[iii]["ASType_Id"].ToString().Trim());
                                objExcel1.Cells(aLine1, 5, drs2[iii]["Asset_Name"].ToString().Trim());
                                objExcel1.Cells(aLine1, 6, drs2[iii]["Asset_Id"].ToString().Trim());
                                objExcel1.Cells(aLine1, 7, drs2[iii]["Asset_Num"].ToString().Trim());
                                objExcel1.Cells(aLine1, 8, drs2[iii]["Asset_Price"].ToString().Trim());
                                objExcel1.Cells(aLine1, 9, drs2[iii]["Max_Age"].ToString().Trim());
                                objExcel1.Cells(aLine1, 10, drs2[iii]["mount1"].ToString().Trim());
                                objExcel1.Cells(aLine1, 11, drs2[iii]["DRate"].ToString().Trim());
                                objExcel1.Cells(aLine1, 12, drs2[iii]["Ann"].ToString().Trim());
                                objExcel1.Cells(aLine1, 13, drs2[iii]["b"].ToString());
                                objExcel1.Cells(aLine1, 14, drs2[iii]["Acc"].ToString().Trim());
                                objExcel1.Cells(aLine1, 15, drs2[iii]["Net"].ToString().Trim());
                                aLine1++;
                                aaa1++;
                                sum1++;
                                // Same page rule as in Print1: 25 rows on the first page and 24 on
                                // each later one, each page followed by the carried-forward and
                                // brought-forward total lines.
                                if (sum1 == 25)
                                {
                                    objExcel1.Cells(aLine1, 5, "ยอดยกไป ");
                                    objExcel1.Cells(aLine1, 12, AA.ToString().Trim());
                                    objExcel1.Cells(aLine1, 13, BB.ToString());
                                    objExcel1.Cells(aLine1, 14, CC.ToString().Trim());
                                    aLine1++;
                                    sum1++;
                                }
                                if (sum1 == 26)
                                {
                                    objExcel1.Cells(aLine1, 5, "ยอดยกมา ");
                                    objExcel1.Cells(aLine1, 12, AA.ToString().Trim());
                                    objExcel1.Cells(aLine1, 13, BB.ToString());
                                    objExcel1.Cells(aLine1, 14, CC.ToString().Trim());
                                    aLine1++;
                                    sum1 = 0;
                                    sum1++;
                                }
                                #endregion
                            }
                            else
                            {
                                // Zero current charge: the row goes to the second workbook, with
                                // totals AA1 (annual) and BB1 (accumulated). Its current-charge
                                // total is written as 0.00.
                                cntAssetN++;
                                AA1 = AA1 + Double.Parse(drs2[iii]["Ann"].ToString());
                                BB1 = BB1 + Double.Parse(drs2[iii]["Acc"].ToString());
                                int Num1 = aData3.Count;
                                objExcel2.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + aYear[2] + " )");
                                objExcel2.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                                objExcel2.Cells(2, 2, "ณ  วันที่  " + aYear[0] + "  " + chkDMY(aYear[1]) + "  " + aYear[2]);
                                objExcel2.Cells(3, 2, "ส่วนราชการ  " + y);
                                objExcel2.Cells(aLine2, 2, bbb1.ToString().Trim());
                                objExcel2.Cells(aLine2, 3, "'" + aaz[2] + "/" + aaz[1] + "/" + aaz[0]);
                                objExcel2.Cells(aLine2, 4, "'" + drs2[iii]["ASType_Id"].ToString().Trim());
                                objExcel2.Cells(aLine2, 5, drs2[iii]["Asset_Name"].ToString().Trim());
                                objExcel2.Cells(aLine2, 6, drs2[iii]["Asset_Id"].ToString().Trim());
                                objExcel2.Cells(aLine2, 7, drs2[iii]["Asset_Num"].ToString().Trim());
                                objExcel2.Cells(aLine2, 8, drs2[iii]["Asset_Price"].ToString().Trim());
                                objExcel2.Cells(aLine2, 9, drs2[iii]["Max_Age"].ToString().Trim());
                                objExcel2.Cells(aLine2, 10, drs2[iii]["mount1"].ToString().Trim());
                                objExcel2.Cells(aLine2, 11, drs2[iii]["DRate"].ToString().Trim());
                                objExcel2.Cells(aLine2, 12, drs2[iii]["Ann"].ToString().Trim());
                                objExcel2.Cells(aLine2, 13, drs2[iii]["b"].ToString());
                                objExcel2.Cells(aLine2, 14, drs2[iii]["Acc"].ToString().Trim());
                                objExcel2.Cells(aLine2, 15, drs2[iii]["Net"].ToString().Trim());
                                aLine2++;
                                bbb1++;
                                sum2++;
                                if (sum2 == 25)
                                {
                                    objExcel2.Cells(aLine2, 5, "ยอดยกไป ");
                                    objExcel2.Cells(aLine2, 12, AA1.ToString().Trim());
                                    objExcel2.Cells(aLine2, 13, "0.00");
                                    objExcel2.Cells(aLine2, 14, BB1.ToString().Trim());
                                    aLine2++;
                                    sum2++;
                                }
                                if (sum2 == 26)
                                {
                                    objExcel2.Cells(aLine2, 5, "ยอดยกมา ");
                                    objExcel2.Cells(aLine2, 12, AA1.ToString().Trim());
                                    objExcel2.Cells(aLine2, 13, "0.00");
                                    objExcel2.Cells(aLine2, 14, BB1.ToString().Trim());
                                    aLine2++;
                                    sum2 = 0;
                                    sum2++;
                                }
                            }
                        }
                        // At the last row of drs2, each workbook gets a grand-total line at its
                        // next free row.
                        if (cc == drs2.Length)
                        {
                            objExcel1.Cells(aLine1, 5, "ยอดรวม ");
                            objExcel1.Cells(aLine1, 12, AA.ToString().Trim());
                            objExcel1.Cells(aLine1, 13, BB.ToString());
                            objExcel1.Cells(aLine1, 14, CC.ToString().Trim());

                            objExcel2.Cells(aLine2, 5, "ยอดรวม ");
                            objExcel2.Cells(aLine2, 12, AA1.ToString().Trim());
                            objExcel2.Cells(aLine2, 13, "0.00");
                            objExcel2.Cells(aLine2, 14, BB1.ToString().Trim());
                        }
                        frm1.AddValue(1);
                    }

                    objExcel1.SetVisible(true);
                    // The second workbook is shown only if a row was written to it; otherwise
                    // Close is called on it with true.
                    if (cntAssetN > 0)
                        objExcel2.SetVisible(true);
                    else
                        objExcel2.Close(true);
                }
                // Rows before 2539-10-01 go to template 4, using the same copy check, re-copy and
                // open steps.
                if (drs1.Length != 0)
                {
                    //Copy แฟ้มตัวต้นแบบ
                    #region copy treport
                    Naga_OfficeLib1.Naga_File NF = new Naga_OfficeLib1.Naga_File();
                    if (NF.CopyFile(@"C:\LANDANEX\AReports\p_report4.xls", @"C:\LANDANEX\AReports\p_report4_p.xls", true, true))
                    {
                        #region สำเนาแฟ้มงบได้ ใช้งานต่อ
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        frm1.Close();
                        frm1.Dispose();
                        return;
                    }
                    #endregion

                    string[] aaz;
                    Naga_OfficeLib1.msOffice.msExcel objExcel4 = new Naga_OfficeLib1.msOffice.msExcel();

                    System.IO.File.Copy(@"C:\LANDANEX\AReports\p_report4.xls", @"C:\LANDANEX\AReports\p_report4_p.xls", true);
                    objExcel4.Open(@"C:\LANDANEX\AReports\p_report4_p.xls", "Sheet1", false);


                    for (int iii = 0; iii < drs1.Length; iii++)
                    {
                        aaz = drs1[iii]["Regist_Date"].ToString().Trim().Split('-');
                        cc = iii + 1;
                        // The item number is taken from the loop index, so the third row is
                        // numbered 3. The increment after the row is overwritten on the next pass.
                        ddd1 = iii + 1;
                        AA2 = AA2 + Double.Parse(drs1[iii]["Ann"].ToString());
                        CC1 = CC1 + Double.Parse(drs1[iii]["Acc"].ToString());

                        objExcel4.Cells(4, 13, "ค่าเสื่อมราคา\n(ประจำปี  " + aYear[2] + " )");
                        objExcel4.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                        objExcel4.Cells(2, 2, "ณ  วันที่  " + aYear[0] + "  " + chkDMY(aYear[1]) + "  " + aYear[2]);
                        objExcel4.Cells(3, 2, "ส่วนราชการ  " + y);
                        objExcel4.Cells(aLine4, 2, ddd1.ToString().Trim());
                        objExcel4.Cells(aLine4, 3, "'" + aaz[2] + "/" + aaz[1] + "/" + aaz[0]);
                        objExcel4.Cells(aLine4, 4, "'" + drs1[iii]["ASType_Id"].ToString().Trim());
                        objExcel4.Cells(aLine4, 5, drs1[iii]["Asset_Name"].ToString().Trim());
                        objExcel4.Cells(aLine4, 6, drs1[iii]["Asset_Id"].ToString().Trim());
                        objExcel4.Cells(aLine4, 7, drs1[iii]["Asset_Num"].ToString().Trim());
                        objExcel4.Cells(aLine4, 8, drs1[iii]["Asset_Price"].ToString().Trim());
                        objExcel4.Cells(aLine4, 9, drs1[iii]["Max_Age"].ToString().Trim());
                        objExcel4.Cells(aLine4, 10, drs1[iii]["mount1"].ToString().Trim());
                        objExcel4.Cells(aLine4, 11, drs1[iii]["DRate"].ToString().Trim());
                        objExcel4.Cells(aLine4, 12, drs1[iii]["Ann"].ToString().Trim());
                        objExcel4.Cells(aLine4, 13, drs1[iii]["b"].ToString());
                        objExcel4.Cells(aLine4, 14, drs1[iii]["Acc"].ToString().Trim());
                        objExcel4.Cells(aLine4, 15, drs1[iii]["Net"].ToString().Trim());
                        aLine4++;
                        ddd1++;
                        sum4++;
                        if (sum4 == 25)
                        {
                            objExcel4.Cells(aLine4, 5, "ยอดยกไป ");
                            objExcel4.Cells(aLine4, 12, AA2.ToString().Trim());
                            objExcel4.Cells(aLine4, 13, "0.00");
                            objExcel4.Cells(aLine4, 14, CC1.ToString().Trim());
                            aLine4++;
                            sum4++;
                        }
                        if (sum4 == 26)
                        {
                            objExcel4.Cells(aLine4, 5, "ยอดยกมา ");
                            objExcel4.Cells(aLine4, 12, AA2.ToString().Trim());
                            objExcel4.Cells(aLine4, 13, "0.00");
                            objExcel4.Cells(aLine4, 14, CC1.ToString().Trim());
                            aLine4++;
                            sum4 = 0;
                            sum4++;
                        }
                        // The grand total is written inside the loop on the last pass, at the row
                        // after the last asset line or page line.
                        if (cc == drs1.Length)
                        {
                            objExcel4.Cells(aLine4, 5, "ยอดรวม ");
                            objExcel4.Cells(aLine4, 12, AA2.ToString().Trim());
                            objExcel4.Cells(aLine4, 13, "0.00");
                            objExcel4.Cells(aLine4, 14, CC1.ToString().Trim());
                        }
                        frm1.AddValue(1);
                    }
                    // Makes Excel visible with the filled working copy of template 4.
                    objExcel4.SetVisible(true);
                }
            }
            // Normal exit: the progress form goes to 100, then is closed and disposed.
            frm1.SetValue(100);
            frm1.Close();
            frm1.Dispose();
        }

        #region กำหนดวัน และ แสดงด้วย monthCalendar1
        /// <summary>
        /// Shows the calendar over the date box; monthCalendar1_DateSelected hides it again.
        /// </summary>
        private void btn_Date_Select_Click(object sender, EventArgs e)
        {
            monthCalendar1.Show();
        }
        /// <summary>
        /// Uses SelectionEnd, so when a range is selected the last day of the range is taken.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            // ThaiDate from wr_Lib1 turns the day, month and year into the text put in the masked
            // box. The print methods later split that text on '/'.
            wr_Lib1.ThaiFunction.ThaiDate CTDTextBox = new wr_Lib1.ThaiFunction.ThaiDate();
            CTDTextBox.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            Mtb_Date_Calculated.Text = CTDTextBox.getThaiDate();
            monthCalendar1.Hide();
        }
        #endregion
        /// <summary>
        /// Hides the Update button and the calendar, then fills the department and budget lists.
        /// Each item is "column 0,column 1" of its row, the format the print methods cut with
        /// Substring. A query with no rows leaves its list empty.
        /// </summary>
        private void Frm_Asset_Load(object sender, EventArgs e)
        {
            button1.Visible = false;
            monthCalendar1.Hide();
            string strsql = "";
            // con_db is the data access object used for the two list queries.
            con_db cc = new con_db();

            DataSet objDS = new DataSet();
            strsql = "SELECT * FROM mis.Department  order by Dep_Id";
            objDS = cc.DataSetSelect(strsql);
            if (objDS.Tables.Count > 0)
            {
                if (objDS.Tables[0].Rows.Count > 0)
                {
                    for (int iii = 0; iii < objDS.Tables[0].Rows.Count; iii++)
                    {
                        // Column 0 is the department code. The print methods expect it to be
                        // exactly five characters, so that the name starts at index 6.
                        clb_Dep_Id.Items.Add(objDS.Tables[0].Rows[iii][0].ToString() + "," + objDS.Tables[0].Rows[iii][1].ToString());
                    }
                }
            }
            DataSet objDS2 = new DataSet();
            strsql = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";
            objDS2 = cc.DataSetSelect(strsql);
            if (objDS2.Tables.Count > 0)
            {
                if (objDS2.Tables[0].Rows.Count > 0)
                {
                    for (int iii = 0; iii < objDS2.Tables[0].Rows.Count; iii++)
                    {
                        // Column 0 is the budget code; the print methods read only its first
                        // character.
                        clb_Budget_Type_Id.Items.Add(objDS2.Tables[0].Rows[iii][0].ToString() + "," + objDS2.Tables[0].Rows[iii][1].ToString());
                    }
                }
            }
        }

        #region btn_Click
		/// <summary>
		/// Disables the report button, runs GenDataTable and then Print2, and finally enables the
		/// button again.
		/// </summary>
		private void btn_report_Click(object sender, System.EventArgs e)
		{
            btn_report.Enabled = false;
            // GenDataTable must come before Print2: it supplies the columns that Print2's Rows.Add
            // fills, and it drops rows from any earlier run.
            GenDataTable();
            Print2();
            btn_report.Enabled = true;
		}
        #endregion

        /// <summary>
        /// Copies registration dates from table t1 into t_assetkp. For each t1 row, column 0 is
        /// matched against Asset_Id and column 1 becomes Regist_Date, and the count of successful
        /// updates is shown. Frm_Asset_Load hides the button that runs this.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DataSet objDS = new DataSet();
            Mo_odb aMod = new Mo_odb();
            string strsql = "";
            string strwhr = "";
            int cOK = 0;
            strsql = "select * from t1";
            objDS = aMod.SqlSelect(strsql);
            if (objDS.Tables.Count > 0)
            {
                if (objDS.Tables[0].Rows.Count > 0)
                {
                    for (int iuj = 0; iuj < objDS.Tables[0].Rows.Count; iuj++)
                    {
                        strwhr = objDS.Tables[0].Rows[iuj][0].ToString();
                        aMod.AddField("Regist_Date", objDS.Tables[0].Rows[iuj][1].ToString().Trim());
                        // The queued field and the WHERE text form one update. ExecuteStatment
                        // runs it, and a true result counts as a success.
                        aMod.SqlUpdate("t_assetkp", "Asset_Id ='" + strwhr.Trim() + "'");
                        if (aMod.ExecuteStatment())
                        {
                            cOK++;
                        }
                    }
                    // No message is shown when t1 is empty or no update succeeds.
                    if (cOK > 0)
                    {
                        MessageBox.Show("j =" + cOK.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Designer dispose: frees components when disposing and components is set, then disposes
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The 00/00/0000 mask makes a complete date exactly ten characters, which
        /// the print methods check. chk_Dep_All sits with clb_Dep_Id and the calendar in groupBox1,
        /// and chk_Budget_All sits with clb_Budget_Type_Id in groupBox2. The handlers for the
        /// buttons, the calendar and Load are wired here.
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
            // 
            // btn_report
            // 
            this.btn_report.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report.Location = new System.Drawing.Point(32, 469);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(317, 56);
            this.btn_report.TabIndex = 0;
            this.btn_report.Text = "พิมพ์/ออกรายงาน";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "วันที่คำนวนค่าเสื่อม";
            // 
            // Mtb_Date_Calculated
            // 
            this.Mtb_Date_Calculated.Location = new System.Drawing.Point(179, 6);
            this.Mtb_Date_Calculated.Mask = "00/00/0000";
            this.Mtb_Date_Calculated.Name = "Mtb_Date_Calculated";
            this.Mtb_Date_Calculated.Size = new System.Drawing.Size(118, 37);
            this.Mtb_Date_Calculated.TabIndex = 2;
            this.Mtb_Date_Calculated.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Mtb_Date_Calculated.ValidatingType = typeof(System.DateTime);
            // 
            // btn_Date_Select
            // 
            this.btn_Date_Select.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Date_Select.Location = new System.Drawing.Point(296, 5);
            this.btn_Date_Select.Name = "btn_Date_Select";
            this.btn_Date_Select.Size = new System.Drawing.Size(27, 38);
            this.btn_Date_Select.TabIndex = 192;
            this.btn_Date_Select.Text = "?";
            this.btn_Date_Select.UseVisualStyleBackColor = false;
            this.btn_Date_Select.Click += new System.EventHandler(this.btn_Date_Select_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.monthCalendar1.Location = new System.Drawing.Point(127, 7);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 191;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // chk_Dep_All
            // 
            this.chk_Dep_All.AutoSize = true;
            this.chk_Dep_All.Location = new System.Drawing.Point(11, 163);
            this.chk_Dep_All.Name = "chk_Dep_All";
            this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
            this.chk_Dep_All.TabIndex = 201;
            this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
            this.chk_Dep_All.UseVisualStyleBackColor = true;
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(16, 165);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 202;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_Budget_All);
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Location = new System.Drawing.Point(32, 259);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(317, 204);
            this.groupBox2.TabIndex = 202;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกงบประมาณ";
            // 
            // clb_Budget_Type_Id
            // 
            this.clb_Budget_Type_Id.FormattingEnabled = true;
            this.clb_Budget_Type_Id.Location = new System.Drawing.Point(13, 31);
            this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(290, 132);
            this.clb_Budget_Type_Id.TabIndex = 198;
            // 
            // clb_Dep_Id
            // 
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(9, 30);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(290, 132);
            this.clb_Dep_Id.TabIndex = 198;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.monthCalendar1);
            this.groupBox1.Controls.Add(this.chk_Dep_All);
            this.groupBox1.Controls.Add(this.clb_Dep_Id);
            this.groupBox1.Location = new System.Drawing.Point(32, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 204);
            this.groupBox1.TabIndex = 201;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกหน่วยงาน";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(471, 227);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 56);
            this.button1.TabIndex = 203;
            this.button1.Text = "Update";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frm_Asset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.ClientSize = new System.Drawing.Size(383, 543);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Date_Select);
            this.Controls.Add(this.Mtb_Date_Calculated);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_report);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Asset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "การคำนวนค่าเสื่อม (ครุภัณฑ์)";
            this.Load += new System.EventHandler(this.Frm_Asset_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
