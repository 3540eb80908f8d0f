/*
 * Builds Excel budget reports of projects and their activities from the mis database, behind a
 * small form with four report buttons. The caller must call setUserData before the form loads,
 * because the Load handler reads the user id to decide whether buttons two to four are enabled and
 * the department id to look up the department name. The first button groups the user's activities
 * by budget type, plan and plan subtype, and print59 fills one numbered copy of a template
 * workbook for each group. The other three buttons each fill a single template with every
 * department's activities, writing subtotals into group header rows whenever a grouping key
 * changes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using PTL;
using PTL.FileService;
using PTL.BudgetService;
using Naga_Government;
using Naga_OfficeLib1;
using System.Globalization;
using System.Threading;
using MiriZa;

namespace TORVIVAN
{
    /// <summary>
    /// Summary description for FormBProjectRep1.
    /// </summary>
    public class FormBProjectRep1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The only button the Load handler leaves alone, so every user can run the per-department
        /// export behind it.
        /// </summary>
        private System.Windows.Forms.Button bt_print;
        /// <summary>
        /// These are filled only through setUserData. cUserDep must have at least five characters
        /// and cUserId at least two, because the Load handler and the report queries cut them with
        /// Substring and do not check the length first.
        /// </summary>
        public string cUserId, cUserName, cUserRight, cUserDep, cUserType;
        /// <summary>
        /// ds9 receives the department lookup in LoadDepartmentName. The report methods work on
        /// local DataSets of their own.
        /// </summary>
        private DataSet ds1, ds2, ds3, ds4, ds5, ds6, ds7, ds8, ds9;
        private ArrayList aMemData;
        private string cBudgetYear = "2568";
        private string cEditStt = "0";
        private bool lChkLoad = false;
        /// <summary>
        /// LoadDepartmentName sets cDepName, and print59 prints it in the header of every workbook
        /// it fills. It stays empty when the department is not found or when the lookup fails.
        /// </summary>
        private string cDepName = "", cStrategic = "", cGoals = "", cTactic = "", cGuideLine = "", cKPI = "";
        private string cPlanType = "", cPlanSubType = "", cProjectType = "";
        private System.Windows.Forms.Button bt_print2;
        private System.Windows.Forms.Button bt_print3;
        private System.Windows.Forms.Button bt_print4;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only builds the controls. No query can run here, because the user data arrives later
        /// through setUserData.
        /// </summary>
        public FormBProjectRep1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Follows the designer disposal pattern. Designer components are released only on an
            // explicit dispose, while the base Form cleanup runs in every case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bt_print = new System.Windows.Forms.Button();
            this.bt_print2 = new System.Windows.Forms.Button();
            this.bt_print3 = new System.Windows.Forms.Button();
            this.bt_print4 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bt_print
            // 
            this.bt_print.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.bt_print.Location = new System.Drawing.Point(24, 16);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(240, 40);
            this.bt_print.TabIndex = 0;
            this.bt_print.Text = "แสดง/พิมพ์ รายการตามหน่วยงาน";
            this.bt_print.UseVisualStyleBackColor = false;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_print2
            // 
            this.bt_print2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.bt_print2.Location = new System.Drawing.Point(24, 64);
            this.bt_print2.Name = "bt_print2";
            this.bt_print2.Size = new System.Drawing.Size(240, 40);
            this.bt_print2.TabIndex = 1;
            this.bt_print2.Text = "แสดง/พิมพ์ รายงานตามไตรมาส";
            this.bt_print2.UseVisualStyleBackColor = false;
            this.bt_print2.Click += new System.EventHandler(this.bt_print2_Click);
            // 
            // bt_print3
            // 
            this.bt_print3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.bt_print3.Location = new System.Drawing.Point(24, 112);
            this.bt_print3.Name = "bt_print3";
            this.bt_print3.Size = new System.Drawing.Size(240, 40);
            this.bt_print3.TabIndex = 2;
            this.bt_print3.Text = "แสดง/พิมพ์ รายงานตามประเภทงบ";
            this.bt_print3.UseVisualStyleBackColor = false;
            this.bt_print3.Click += new System.EventHandler(this.bt_print3_Click);
            // 
            // bt_print4
            // 
            this.bt_print4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.bt_print4.Location = new System.Drawing.Point(24, 160);
            this.bt_print4.Name = "bt_print4";
            this.bt_print4.Size = new System.Drawing.Size(240, 40);
            this.bt_print4.TabIndex = 3;
            this.bt_print4.Text = "แสดง/พิมพ์ รายงานตามหมวดรายจ่าย";
            this.bt_print4.UseVisualStyleBackColor = false;
            this.bt_print4.Click += new System.EventHandler(this.bt_print4_Click);
            // 
            // FormBProjectRep1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 30);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.ClientSize = new System.Drawing.Size(288, 214);
            this.Controls.Add(this.bt_print4);
            this.Controls.Add(this.bt_print3);
            this.Controls.Add(this.bt_print2);
            this.Controls.Add(this.bt_print);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.Name = "FormBProjectRep1";
            this.Text = "รายงานใบสรุปงานโครงการ";
            this.Load += new System.EventHandler(this.FormBProjectRep1_Load);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Copies the caller's user identity into the public fields. Call it before the form is
        /// shown, because FormBProjectRep1_Load and every report query read cUserId and cUserDep,
        /// and a null in either makes their Substring calls throw.
        /// </summary>
        public void setUserData(string uid, string uname, string uright, string udep, string utype)
        {
            cUserId = uid;
            cUserName = uname;
            cUserRight = uright;
            cUserDep = udep;
            cUserType = utype;
        }

        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a single-quoted SQL literal, so
        /// O'Neil becomes O''Neil. A null turns into an empty string, so the concatenations that
        /// follow never see null. It does not add the surrounding quotes; each query writes its
        /// own.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Looks up the current user's department and keeps its name for the header that print59
        /// writes. The Load handler calls it once, before any report button can be pressed.
        /// </summary>
        private void LoadDepartmentName()
        {
            // Any database failure is swallowed here. cDepName then keeps its previous value,
            // which is empty on the first load.
            try {
                // The department id must match dep_id exactly. Because the query uses select *,
                // the name is read below by its position, not by a column name.
                ds9 = new DB_MIS2().DataSetSelect("select * from mis.Department where dep_id='" + SqlText(cUserDep) + "' ");
                if (ds9.Tables[0].Rows.Count > 0) {
                    // The name is taken from column index 1 of the first matching row, so it
                    // depends on the column order of mis.Department.
                    cDepName = ds9.Tables[0].Rows[0][1].ToString().Trim();
                    cDepName = ds9.Tables[0].Rows[0][1].ToString().Trim();
                } else {
                    cDepName = "";
                }
            } catch {
            }
        }

        /// <summary>
        /// Exports one workbook for each combination of budget type, plan type and plan subtype
        /// found among the user's activities, calling print59 for each row in query order.
        /// </summary>
        private void bt_print_Click(object sender, System.EventArgs e)
        {
            DB_MIS2 theDB = new DB_MIS2();
            string cS = " ";
            // Characters three to five of the department id choose the scope. "000" there marks a
            // group-level id, whose reports cover every department sharing its first two
            // characters: "12000" becomes dep_id like '12%'. Any other id covers only its own
            // department.
            if (cUserDep.Substring(2, 3) == "000") { 
                // The innermost query counts activities whose chk is not x or X for each budget
                // type, plan type and plan subtype. The three left joins then add the name for
                // each id, one level at a time, so a combination whose name row is missing still
                // appears, with an empty name.
                cS="select a.*,b.PlanSubType_Name from (" +
                "select a.*,b.PlanType_Name from (" +
                "select a.*,b.BudgetType_Name from (" +
                "select BudgetType_Id,PlanType_Id,PlanSubType_Id,count(*) as num_act from mis.v_ProjectACT1 where  chk not in ('x','X') and dep_id like '"+ SqlText(cUserDep.Substring(0,2)) +"%' group by BudgetType_Id,PlanType_Id,PlanSubType_Id "+
                ") a left join mis.BudgetType b on a.BudgetType_Id=b.BudgetType_Id "+
                ") a left join mis.PlanType b on a.PlanType_Id=b.PlanType_Id "+
                ") a left join mis.PlanSubType b on a.PlanSubType_Id=b.PlanSubType_Id "+
                " order by a.BudgetType_Id,a.PlanType_Id,a.PlanSubType_Id";
            } else {
                // The same query, but it matches the single department exactly instead of by
                // prefix.
                cS = "select a.*,b.PlanSubType_Name from (" +
                "select a.*,b.PlanType_Name from (" +
                "select a.*,b.BudgetType_Name from (" +
                "select BudgetType_Id,PlanType_Id,PlanSubType_Id,count(*) as num_act from mis.v_ProjectACT1 where  chk not in ('x','X') and dep_id = '" + SqlText(cUserDep) + "' group by BudgetType_Id,PlanType_Id,PlanSubType_Id " +
                ") a left join mis.BudgetType b on a.BudgetType_Id=b.BudgetType_Id " +
                ") a left join mis.PlanType b on a.PlanType_Id=b.PlanType_Id " +
                ") a left join mis.PlanSubType b on a.PlanSubType_Id=b.PlanSubType_Id " +
                " order by a.BudgetType_Id,a.PlanType_Id,a.PlanSubType_Id";                
            }
            DataSet ds = theDB.DataSetSelect(cS);            
            // Rows are processed only when the query returned a non-empty table. num_act is not
            // read afterwards; each row only supplies the ids and names that print59 needs.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count>0) {
                // Tells the user how many workbooks to expect, one per grouping row. For example,
                // three combinations produce files numbered 1 to 3.
                MessageBox.Show(this, "จะมีการออกรายงาน " + ds.Tables[0].Rows.Count.ToString("0") + " ไฟล์ กรุณารอด้วยนะครับ!", "แจ้งเตือนการออกรายงาน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    // File numbers start at one and become part of the output file name, so each
                    // group gets its own workbook.
                    print59(i + 1, ds.Tables[0].Rows[i]);                    
                }
             }
            // This notice is shown even when the query found nothing, so every click ends with a
            // completion message.
            MessageBox.Show(this, "การออกรายงานครบแล้ว ทำงานต่อไปได้ครับ!", "แจ้งเตือนการออกรายงาน", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        /// <summary>
        /// Fills one workbook for a single budget type and plan subtype, with aKK supplying the ids
        /// and display names. It splits the activities into six sections, one for each strategic id
        /// from 01 to 06. It first counts the activities in each strategy to size the sections,
        /// copies the template and inserts rows so each section has room. It then writes one line
        /// per activity, with its amounts spread over the columns by kind of expense. The workbook
        /// is left open and visible in Excel.
        /// </summary>
        private void print59(int nFile, DataRow aKK)
        {
            string sPathP, sPath;
            // The two ids come from the grouping row. They are escaped because every query below
            // embeds them.
            string BT=SqlText(aKK["BudgetType_Id"].ToString());
            string PS=SqlText(aKK["PlanSubType_Id"].ToString());
            DB_MIS2 theDB = new DB_MIS2();
            DataSet ds;
            if (cUserDep.Substring(2, 3) == "000") {
                // The inner query gives one row for each combination of department, project type,
                // project, activity number and strategy, for this budget type and plan subtype
                // where the project's chk is not x or X. The outer query counts those rows per
                // strategy within the department scope. Activities with no matching ProjectJobs
                // row drop out, because the tests on the null columns of b are never true.
                ds = theDB.DataSetSelect("select a.Strategic_Id,count(*) as num from (select b.dep_id,b.ProjectType_Id,a.Project_id,a.Act_No,b.Strategic_id,count(*) as num1 from mis.ProjectACT a left join mis.ProjectJobs b on a.Project_Id=b.Project_Id where a.BudgetType_Id='"+ BT + "' and b.PlanSubType_id='"+ PS + "' and b.Chk not in ('x','X')  group by b.dep_id,b.ProjectType_Id,a.Project_id,a.Act_No,b.Strategic_id) a where a.dep_id like '" + SqlText(cUserDep.Substring(0, 2)) + "%' group by a.Strategic_Id");
            } else {
                // The same count, limited to the single department.
                ds = theDB.DataSetSelect("select a.Strategic_Id,count(*) as num from (select b.dep_id,b.ProjectType_Id,a.Project_id,a.Act_No,b.Strategic_id,count(*) as num1 from mis.ProjectACT a left join mis.ProjectJobs b on a.Project_Id=b.Project_Id where a.BudgetType_Id='" + BT + "' and b.PlanSubType_id='" + PS + "' and b.Chk not in ('x','X')  group by b.dep_id,b.ProjectType_Id,a.Project_id,a.Act_No,b.Strategic_id) a where a.dep_id='" + SqlText(cUserDep) + "' group by a.Strategic_Id");
            }

            if (ds.Tables.Count > 0)
            {
                // An empty count stops the method before Excel starts. Under bt_print_Click this
                // can happen for a group, because the count here comes from a different source
                // than the grouping query.
                if (!(ds.Tables[0].Rows.Count > 0))
                {
                    MessageBox.Show(this, "ไม่มีโครงการ!");
                    return;
                }
                // iR1 holds each strategy's activity count plus two. iR2 holds the number of data
                // rows each of the six sections will get; it never falls below six, and six needs
                // no inserted rows. iR3 holds the first sheet row of each section and starts from
                // the template layout: sections eight rows apart, beginning at row 10.
                int[] iR1 = new int[6], iR2 = new int[] { 6, 6, 6, 6, 6, 6 }, iR3 = new int[] { 10, 18, 26, 34, 42, 50 };
                int j, i1, i2, i3, i4;
                // strP1 remembers the previous project name so the loop can tell when a new
                // project starts. It goes back to its placeholder at the start of every section.
                string strI, strP, strJ, strP1 = "##########", strP2 = "##########-##", strA, strA1, strAct1, strActColor="";
                int aaX, i, j1, j2=0,j3=0;
                double cSum=0;
                for (i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    // Strategic_Id is parsed as an integer, so "03" maps to index 2. Strategies
                    // outside 1 to 6 are ignored here, and the section loop never prints them. For
                    // example, 7 activities under "03" give iR1[2] = 9, and since 9 > 6, iR2[2]
                    // becomes 9. A strategy with 3 activities gets 5, which is below the minimum,
                    // so its section keeps 6 rows.
                    j = (new Val(ds.Tables[0].Rows[i][0].ToString().Trim()).getInt());
                    if (j >= 1 && j <= 6) {
                        iR1[j - 1] = (new Val(ds.Tables[0].Rows[i][1].ToString().Trim()).getInt() + 2);
                        if (iR1[j-1] > 6) iR2[j-1] = iR1[j-1];
                    }
                }

                // The wait cursor is reset to the default only at the end of the Excel work below.
                Cursor = Cursors.WaitCursor;
                // Switches the thread to Thai culture before Excel is driven. The setting stays on
                // this thread afterwards, and the ToString calls below format numbers with it.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
                // Starts a new hidden Excel instance for each workbook. Alerts are turned off so
                // no prompt stops the automation while the sheet is being filled.
                Excel.Application oXL = new Excel.ApplicationClass();
                oXL.DisplayAlerts = false;
                oXL.Visible = false;

                // The output name carries the file number, so nFile 2 gives pj02_2_p.xls. The
                // template is copied to that name and only the copy is opened, so the template
                // file itself is never edited.
                sPathP = @"C:\LANDANEX\Reports\pj02_" + nFile.ToString("0") + "_p.xls";
                sPath = @"C:\LANDANEX\Reports\pj02_67.xls";
                Naga_File TheFile = new Naga_File();
                TheFile.CopyFile(sPath, sPathP, true);

                try
                {
                    // A failure to open the copy or to find Sheet1 lands in the empty outer catch.
                    // Excel is still made visible afterwards, with nothing filled.
                    Excel.Workbook oWB = oXL.Workbooks.Open(sPathP, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    Excel.Worksheet oSheet = (Excel.Worksheet)oWB.Sheets["Sheet1"];


                    // Rows 4 and 5 of column A hold the header: first the department name from
                    // LoadDepartmentName, then the budget type, plan type and plan subtype names
                    // from the grouping row. A name missing in the joins shows as an empty string.
                    oSheet.Cells[4, 1] = "หน่วยงาน " + cDepName;
                    oSheet.Cells[5, 1] = "ประเภทงบประมาณ : " + aKK["BudgetType_Name"].ToString() + "   แผนงาน : " + aKK["PlanType_Name"].ToString()
                        + "   ผลผลิต : " + aKK["PlanSubType_Name"].ToString();
                    try
                    {
                        // Lays out the six sections from top to bottom. Each section starts at j
                        // and its insertion point is five rows lower. Rows are inserted there
                        // until the section has iR2[I] data rows, and three more rows separate it
                        // from the next section. With no extra rows this reproduces 10, 18, 26,
                        // 34, 42 and 50. If section 1 needs 9 rows, three rows go in at row 15,
                        // section 2 starts at 21, and every later section moves down by three.
                        j = 10;
                        for (int I = 0; I < iR2.Length; I++)
                        {
                            iR3[I] = j;
                            j += 5;
                            strJ = "A" + j.ToString("0").Trim();
                            Excel.Range oRange = oSheet.get_Range(strJ, strJ);
                            Excel.Range oRow = oRange.EntireRow;
                            // Each insert at the same row pushes the rows inserted before it
                            // further down, so n inserts open n blank rows at that spot, and j
                            // counts them.
                            for (int II = 6; II < iR2[I]; II++)
                            {
                                oRow.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);
                                j++;
                            }
                            j += 3;
                        }
                        // arrP holds the amounts of one activity line, one slot per amount column.
                        // Slot k goes to sheet column k + 3, so slots 0 to 15 fill columns C to R.
                        double[] arrP = new double[18];
                        for (int I = 0; I < iR3.Length; I++)
                        {
                            // Sections are filled in order. j restarts at iR3[I] for each section,
                            // and iR3[I] may already have moved down because project headings were
                            // inserted in earlier sections.
                            j = iR3[I];
                            j1 = I + 1;
                            if (cUserDep.Substring(2, 3) == "000")
                            {
                                // Strategy ids are matched as text with a leading zero, "01" to
                                // "06". Only ids stored in exactly that two-digit form match.
                                ds = theDB.DataSetSelect("select * from mis.v_ProjectACT1 where  chk not in ('x','X') and BudgetType_Id='" + BT + "' and PlanSubType_id='" + PS + "' and dep_id like '" + SqlText(cUserDep.Substring(0, 2)) + "%' and  Strategic_Id='0" + j1.ToString("0").Trim() + "'  order by Project_Name,Project_Id,Act_No");
                            } else {
                                ds = theDB.DataSetSelect("select * from mis.v_ProjectACT1 where  chk not in ('x','X') and BudgetType_Id='" + BT + "' and PlanSubType_id='" + PS + "' and dep_id='" + SqlText(cUserDep) + "' and  Strategic_Id='0" + j1.ToString("0").Trim() + "'  order by Project_Name,Project_Id,Act_No");
                            }
                            // Resets every section-level tracker, so heading numbers and project
                            // detection start over in each section.
                            if (ds.Tables.Count > 0)
                            {
                                j2 = 0;
                                j3 = 0;
                                strP1 = "##########";
                                strP2 = "##########-##";
                                strA = ""; strA1 = "";
                                strActColor = "";
                                strAct1 = "";
                                cSum = 0;
                                // Rows arrive sorted by project name, so all activities of a
                                // project are next to each other. A heading is written only when
                                // the name changes, and j3 numbers the headings 1, 2, 3 within
                                // each section.
                                for (int II = 0; II < ds.Tables[0].Rows.Count; II++)
                                {
                                    // arrP is cleared for every activity, so each line shows only
                                    // its own amounts and never a running total.
                                    for (int III = 0; III < arrP.Length; III++) arrP[III] = 0;
                                    j2 += 1;
                                    strP2 = ds.Tables[0].Rows[II]["Project_Id"].ToString().Trim() + "-" + ds.Tables[0].Rows[II]["Act_No"].ToString().Trim();
                                    // A new project name puts a numbered heading on the current
                                    // row and moves down one row. The activity counts used to size
                                    // the section do not include headings, so a row is inserted
                                    // under each heading. The start row of every later section and
                                    // the row count of this section are then raised by one so they
                                    // still point at the right rows.
                                    if (ds.Tables[0].Rows[II]["Project_Name"].ToString().Trim() != strP1)
                                    {
                                        j3 += 1;
                                        strA = j3.ToString("0").Trim() + ". กิจกรรมหลัก : " + ds.Tables[0].Rows[II]["Project_Name"].ToString().Trim();
                                        oSheet.Cells[j, 1] = strA;
                                        j++;
                                        Excel.Range oRange = oSheet.get_Range("A" + j.ToString("0").Trim(), "A" + j.ToString("0").Trim());
                                        Excel.Range oRow = oRange.EntireRow;
                                        oRow.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);
                                        for (int ijk = I + 1; ijk < iR3.Length; ijk++) iR3[ijk]++;
                                        iR2[I]++;
                                        // Both branches build the same activity label; the only
                                        // difference is the extra heading row.
                                        strA = "    - กิจกรรมย่อย : " + ds.Tables[0].Rows[II]["Act_Name"].ToString().Trim();
                                    } else
                                    {
                                        strA = "    - กิจกรรมย่อย : " + ds.Tables[0].Rows[II]["Act_Name"].ToString().Trim();
                                    }
                                    // Stores the project name for the next row's comparison.
                                    strP1 = ds.Tables[0].Rows[II]["Project_Name"].ToString().Trim();
                                    strI = ds.Tables[0].Rows[II]["Tactic_Id"].ToString().Trim();
                                    strActColor = "";
                                    // Tactic_Id is shown as two parts, its first two characters
                                    // and its next two characters, each passed through
                                    // Val.getIntString and joined with a dot. An id shorter than
                                    // four characters makes Substring throw. The catch after the
                                    // section loops then shows the error and ends the filling.
                                    strI = (new Val(strI.Substring(0, 2)).getIntString().Trim()) + "." + (new Val(strI.Substring(2, 2)).getIntString().Trim());

                                    strAct1 = "";
                                    strJ = " ";
                                    // GPaid sets the label in column T and decides which amount
                                    // columns receive the row's money. "4" and "5" each get a
                                    // label of their own; any other value leaves a single space.
                                    if (ds.Tables[0].Rows[II]["GPaid"].ToString().Trim() == "4") { strJ = "(เงินอุดหนุน)"; }
                                    else if (ds.Tables[0].Rows[II]["GPaid"].ToString().Trim() == "5") { strJ = "(รายจ่ายอื่น)"; }
                                    //ค่าตอบแทน	ค่าใช้สอย	ค่าวัสดุ	ค่าสาธารณูปโภค
                                    //G7	สาธารณูปโภคหน่วยงาน
                                    //ค่าครุภัณฑ์	ที่ดินฯ	สิ่งก่อสร้าง	เงินอุดหนุน	ดำเนินการ
                                    //ที่ดินฯ	สิ่งก่อสร้าง	อาคาร	ครุภัณฑ์
                                    //หมายเหตุ 4_1
                                    //หมายเหตุ 4_2(0แปลว่าไม่ใช่)
                                    cSum = 0;
                                    // cSum adds up BAmount1 to BAmount9, but only the GPaid "5"
                                    // case uses it directly; the other cases spread the individual
                                    // amounts. Any exception while parsing is swallowed, and the
                                    // line is written with whatever slots were filled before the
                                    // error.
                                    try
                                    {
                                        cSum = (new Val(ds.Tables[0].Rows[II]["BAmount1"].ToString()).getDouble());
                                        cSum += (new Val(ds.Tables[0].Rows[II]["BAmount2"].ToString()).getDouble());
                                        cSum += (new Val(ds.Tables[0].Rows[II]["BAmount3"].ToString()).getDouble());
                                        cSum += (new Val(ds.Tables[0].Rows[II]["BAmount4"].ToString()).getDouble());
                                        cSum += (new Val(ds.Tables[0].Rows[II]["BAmount5"].ToString()).getDouble());
                                        cSum += (new Val(ds.Tables[0].Rows[II]["BAmount6"].ToString()).getDouble());
                                        cSum += (new Val(ds.Tables[0].Rows[II]["BAmount7"].ToString()).getDouble());
                                        cSum += (new Val(ds.Tables[0].Rows[II]["BAmount8"].ToString()).getDouble());
                                        cSum += (new Val(ds.Tables[0].Rows[II]["BAmount9"].ToString()).getDouble());
                                        // For GPaid "5" the whole total goes to slot 15, column R,
                                        // so amounts of 100 and 40 show as 140 in R. For GPaid
                                        // "4", BAmount1 plus BAmount2 fill slot 10 (column M) and
                                        // BAmount3 to BAmount5 fill slots 11 to 13 (N to P).
                                        // BAmount6 to BAmount9 together fill slot 14 (Q). For
                                        // example, BAmount1 = 100 with BAmount2 = 50 puts 150 in
                                        // M.
                                        if (strJ == "(รายจ่ายอื่น)")
                                        {
                                            arrP[15] = arrP[15] + cSum;
                                        }
                                        else if (strJ == "(เงินอุดหนุน)")
                                        {
                                            //ค่าตอบแทน	
                                            arrP[10] = arrP[10] + (new Val(ds.Tables[0].Rows[II]["BAmount1"].ToString()).getDouble());
                                            arrP[10] = arrP[10] + (new Val(ds.Tables[0].Rows[II]["BAmount2"].ToString()).getDouble());
                                            //ค่าใช้สอย	
                                            arrP[11] = arrP[11] + (new Val(ds.Tables[0].Rows[II]["BAmount3"].ToString()).getDouble());
                                            //ค่าวัสดุ	
                                            arrP[12] = arrP[12] + (new Val(ds.Tables[0].Rows[II]["BAmount4"].ToString()).getDouble());
                                            //ค่าสาธารณูปโภค
                                            arrP[13] = arrP[13] + (new Val(ds.Tables[0].Rows[II]["BAmount5"].ToString()).getDouble());
                                            //G7
                                            arrP[14] = arrP[14] + (new Val(ds.Tables[0].Rows[II]["BAmount6"].ToString()).getDouble());
                                            arrP[14] = arrP[14] + (new Val(ds.Tables[0].Rows[II]["BAmount7"].ToString()).getDouble());
                                            arrP[14] = arrP[14] + (new Val(ds.Tables[0].Rows[II]["BAmount8"].ToString()).getDouble());
                                            arrP[14] = arrP[14] + (new Val(ds.Tables[0].Rows[II]["BAmount9"].ToString()).getDouble());
                                        }
                                        else
                                        {
                                            //ดำเนินการ
                                            arrP[0] = arrP[0] + (new Val(ds.Tables[0].Rows[II]["BAmount1"].ToString()).getDouble());
                                            // In the default case BAmount1 goes to slot 0 (C), and
                                            // slot 1 (D) stays 0. BAmount2 goes to slot 2 (E),
                                            // BAmount3 to slot 4 (G), and BAmount5 to slot 6 (I).
                                            // BAmount6 and BAmount7 go to slots 8 and 9 (K, L),
                                            // BAmount8 to slot 14 (Q) and BAmount9 to slot 15 (R).
                                            arrP[1] = arrP[1] + 0.0;
                                            //ค่าตอบแทนอื่น
                                            arrP[2] = arrP[2] + (new Val(ds.Tables[0].Rows[II]["BAmount2"].ToString()).getDouble());
                                            //ค่าใช้สอย
                                            arrP[4] = arrP[4] + (new Val(ds.Tables[0].Rows[II]["BAmount3"].ToString()).getDouble());
                                            //ค่าวัสดุ
                                            if (ds.Tables[0].Rows[II]["BA4_2"].ToString().Trim() == "0")
                                            {
                                                // When BA4_2 is "0", BAmount4 goes to slot 5 (column
                                                // H). Any other value, including empty, puts it in
                                                // slot 7 (column J).
                                                arrP[5] = arrP[5] + (new Val(ds.Tables[0].Rows[II]["BAmount4"].ToString()).getDouble());
                                            }
                                            else
                                            {
                                                arrP[7] = arrP[7] + (new Val(ds.Tables[0].Rows[II]["BAmount4"].ToString()).getDouble());
                                            }
                                            //ค่าสาธารณูปโภค
                                            arrP[6] = arrP[6] + (new Val(ds.Tables[0].Rows[II]["BAmount5"].ToString()).getDouble());
                                            //G7
                                            arrP[8] = arrP[8] + (new Val(ds.Tables[0].Rows[II]["BAmount6"].ToString()).getDouble());
                                            arrP[9] = arrP[9] + (new Val(ds.Tables[0].Rows[II]["BAmount7"].ToString()).getDouble());
                                            arrP[14] = arrP[14] + (new Val(ds.Tables[0].Rows[II]["BAmount8"].ToString()).getDouble());
                                            arrP[15] = arrP[15] + (new Val(ds.Tables[0].Rows[II]["BAmount9"].ToString()).getDouble());
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // Column A gets the activity label, column B the formatted
                                    // tactic and column T the GPaid label.
                                    oSheet.Cells[j, 1] = strA;
                                    oSheet.Cells[j, 2] = strI;
                                    oSheet.Cells[j, 20] = strJ;

                                    // Amounts are written as whole-number text. The "0" format
                                    // rounds, so 1234.6 shows as 1235.
                                    oSheet.Cells[j, 3] = arrP[0].ToString("0");
                                    oSheet.Cells[j, 4] = arrP[1].ToString("0");
                                    oSheet.Cells[j, 5] = arrP[2].ToString("0");
                                    oSheet.Cells[j, 6] = arrP[3].ToString("0");
                                    oSheet.Cells[j, 7] = arrP[4].ToString("0");
                                    oSheet.Cells[j, 8] = arrP[5].ToString("0");
                                    oSheet.Cells[j, 9] = arrP[6].ToString("0");
                                    oSheet.Cells[j, 10] = arrP[7].ToString("0");
                                    oSheet.Cells[j, 11] = arrP[8].ToString("0");
                                    oSheet.Cells[j, 12] = arrP[9].ToString("0");
                                    oSheet.Cells[j, 13] = arrP[10].ToString("0");
                                    oSheet.Cells[j, 14] = arrP[11].ToString("0");
                                    oSheet.Cells[j, 15] = arrP[12].ToString("0");
                                    oSheet.Cells[j, 16] = arrP[13].ToString("0");
                                    oSheet.Cells[j, 17] = arrP[14].ToString("0");
                                    oSheet.Cells[j, 18] = arrP[15].ToString("0");
                                    // Column S sums columns C to R of the same row, so row 12 gets
                                    // =Sum(C12:R12).
                                    oSheet.Cells[j, 19] = "=Sum(C" + j.ToString("0").Trim() + ":R"+ j.ToString("0").Trim() + ")";                                    
                                    j++;
                                }
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // Any failure while laying out or filling the sheet is shown once and ends
                        // the filling. Everything written before it stays in the sheet.
                        MessageBox.Show(this, ex.Message);
                    }
                }
                catch
                {
                }
                // Excel is shown with the filled copy for the user to review. The next print59
                // call starts a separate Excel instance.
                oXL.Visible = true;
                Cursor = Cursors.Default;                
            }
            else
            {
                // Reached only when the count query returned no table at all.
                MessageBox.Show(this, "ไม่มีโครงการ!");
                return;
            }
        }

        /// <summary>
        /// Runs when the form is first shown. It loads the department name, then enables the three
        /// all-department reports only for user ids that start with PL in any case, or that equal
        /// GF000. For example, "pl015" enables them and "GF001" does not. Everyone else keeps only
        /// the first button. cUserId must hold at least two characters.
        /// </summary>
        private void FormBProjectRep1_Load(object sender, System.EventArgs e)
        {            
            LoadDepartmentName();
            if (cUserId.Substring(0, 2).ToUpper().Equals("PL") || cUserId.ToUpper().Equals("GF000"))
            {
                bt_print2.Enabled = true;
                bt_print3.Enabled = true;
                bt_print4.Enabled = true;
            }
            else
            {
                bt_print2.Enabled = false;
                bt_print3.Enabled = false;
                bt_print4.Enabled = false;
            }
        }

        /// <summary>
        /// Builds one workbook that lists every activity of every department, with no department
        /// filter. The rows are grouped five levels deep: plan type, plan subtype, project type,
        /// department and project. Each group gets a header row whose columns G to J later receive
        /// the group's four amount totals. Every row gets a K formula that sums G to J.
        /// </summary>
        private void bt_print2_Click(object sender, System.EventArgs e)
        {
            string sPathP, sPath;
            DB_MIS2 dbLANDANEX = new DB_MIS2();

            // The filters drop projects whose chk is x or X and rows without a project name, which
            // also removes activities with no matching ProjectJobs row. The ORDER BY must follow
            // the grouping levels exactly, because a group is closed whenever its key differs from
            // the previous row's key.
            DataSet dsR = dbLANDANEX.DataSetSelect("SELECT a.Project_id, b.Project_name, a.Act_no, a.Act_name, a.AResult_num, a.AResult_unit, "+
            "a.BT_Amt1, a.BT_Amt2, a.BT_Amt3,a.BT_Amt4, a.BudgetType_id, b.PlanType_id, b.PlanSubType_id, "+
            "b.ProjectType_id, b.Dep_id, b.Strategic_id, b.Tactic_id "+
            "FROM mis.ProjectACT a LEFT OUTER JOIN mis.ProjectJobs b ON a.Project_id = b.Project_id "+
            "WHERE b.chk not in ('x','X') and (NOT (b.Project_name IS NULL)) "+
            "ORDER BY b.PlanType_id, b.PlanSubType_id, b.ProjectType_id, b.Dep_id, a.Project_id, a.Act_no");

            // Lookup tables used to replace ids with names in the header rows: departments, plan
            // types, plan subtypes and project types.
            DataSet dsD = dbLANDANEX.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id");
            DataSet dsP = dbLANDANEX.DataSetSelect("select * from mis.PlanType order by PlanType_Id");
            DataSet dsPS = dbLANDANEX.DataSetSelect("select * from mis.PlanSubType order by PlanSubType_Id");
            DataSet dsT = dbLANDANEX.DataSetSelect("select * from mis.ProjectType order by ProjectType_Id");
            DataSet dsB = dbLANDANEX.DataSetSelect("select * from mis.BudgetType order by BudgetType_Id");
            DataSet dsG = dbLANDANEX.DataSetSelect("select * from mis.Strategic order by Strtegic_Id");

            if (dsR.Tables.Count > 0)
            {
                // Stops before Excel starts when no activity matches.
                if (!(dsR.Tables[0].Rows.Count > 0))
                {
                    MessageBox.Show(this, "ไม่มีโครงการ!");
                    return;
                }
                Cursor = Cursors.WaitCursor;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
                Excel.Application oXL = new Excel.ApplicationClass();
                oXL.DisplayAlerts = false;
                oXL.Visible = false;
                // The same output name is used on every click, copied fresh from BGR1.xls.
                sPathP = @"C:\LANDANEX\Reports\BGR1_p.xls";
                sPath = @"C:\LANDANEX\Reports\BGR1.xls";
                Naga_File TheFile = new Naga_File();
                TheFile.CopyFile(sPath, sPathP, true);
                try
                {
                    Excel.Workbook oWB = oXL.Workbooks.Open(sPathP, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    Excel.Worksheet oSheet = (Excel.Worksheet)oWB.Sheets["Sheet1"];
                    Excel.Range oRange, oRow;
                    Val th = new Val();
                    // Data starts on row 4, below the template's heading rows.
                    int iRow = 4;
                    // Each of these strings holds the current key of one level. A trimmed id can
                    // never equal " ", so the first row opens every level.
                    string strP = " ", strI = " ", strD = " ", strA = " ", strAA = " ";
                    // Each level has an accumulator for the four amounts and a header row index:
                    // iSumP with iS1 for plan type, iSumI with iS2 for plan subtype, iSumD with
                    // iS3 for project type, iSumA with iS4 for department, and iValue with iS5 for
                    // project. A row index of 0 means no group is open at that level.
                    double[] iValue= new double[] {0,0,0,0};
                    double[] iSumP = new double[] {0,0,0,0 };
                    double[] iSumI = new double[] {0,0,0,0 };
                    double[] iSumD = new double[] {0,0,0,0 };
                    double[] iSumA = new double[] {0,0,0,0 };
                    int iS1 = 0, iS2 = 0, iS3 = 0, iS4 = 0, iS5 = 0;
                    try
                    {
                        for (int i = 0; i < dsR.Tables[0].Rows.Count; i++)
                        {
                            // A new plan type closes every open group. Each level writes its
                            // totals into columns G to J of its header row and zeroes them. The
                            // header indexes of the lower levels go back to 0 and their keys back
                            // to " ", so the checks below open new headers for them too. Each
                            // lower level repeats this cascade for the levels beneath it.
                            if (!(dsR.Tables[0].Rows[i]["PlanType_Id"].ToString().Trim().Equals(strP)))
                            {//แผนงาน
                                if (iS1 > 0)
                                {
                                    for (int II = 0; II < iSumP.Length; II++)
                                    {
                                        oSheet.Cells[iS1, II + 7] = iSumP[II].ToString("0.00");
                                        iSumP[II] = 0;
                                    }
                                }
                                // The current row becomes the new plan type's header row; its
                                // totals are written when the group closes.
                                iS1 = iRow;

                                if (iS2 > 0)
                                {
                                    for (int II = 0; II < iSumI.Length; II++)
                                    {
                                        oSheet.Cells[iS2, II + 7] = iSumI[II].ToString("0.00");
                                        iSumI[II] = 0;
                                    }
                                }
                                iS2 = 0;
                                if (iS3 > 0)
                                {
                                    for (int II = 0; II < iSumD.Length; II++)
                                    {
                                        oSheet.Cells[iS3, II + 7] = iSumD[II].ToString("0.00");
                                        iSumD[II] = 0;
                                    }
                                }
                                iS3 = 0;
                                if (iS4 > 0)
                                {
                                    for (int II = 0; II < iSumA.Length; II++)
                                    {
                                        oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                        iSumA[II] = 0;
                                    }
                                }
                                iS4 = 0;
                                if (iS5 > 0)
                                {
                                    for (int II = 0; II < iValue.Length; II++)
                                    {
                                        oSheet.Cells[iS5, II + 7] = iValue[II].ToString("0.00");
                                        iValue[II] = 0;
                                    }
                                }
                                iS5 = 0;
                                
                                strP = dsR.Tables[0].Rows[i]["PlanType_Id"].ToString().Trim();
                                strI = " ";
                                strD = " ";
                                strA = " ";
                                strAA = " ";
                                // The id is written first and replaced by the name when the lookup
                                // finds a match. With several matches the last one wins, and an
                                // unknown id stays visible.
                                oSheet.Cells[iRow, 1] = strP;
                                for (int j = 0; j < dsP.Tables[0].Rows.Count; j++)
                                {
                                    if (dsP.Tables[0].Rows[j]["PlanType_Id"].ToString().Trim().Equals(strP))
                                    {
                                        oSheet.Cells[iRow, 1] = dsP.Tables[0].Rows[j]["PlanType_Name"].ToString().Trim();
                                    }
                                }
                                // The K formula of a header row shows the group total once the G
                                // to J subtotals are written.
                                oSheet.Cells[iRow, 11] = "=sum(G" + iRow.ToString("0") + ":J" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            // A change of plan subtype closes the open subtype, project type,
                            // department and project groups, then opens a new subtype header.
                            if (!(dsR.Tables[0].Rows[i]["PlanSubType_Id"].ToString().Trim().Equals(strI)))
                            {
                                if (iS2 > 0)
                                {
                                    for (int II = 0; II < iSumI.Length; II++)
                                    {
                                        oSheet.Cells[iS2, II + 7] = iSumI[II].ToString("0.00");
                                        iSumI[II] = 0;
                                    }
                                }
                                iS2 = iRow;
                                if (iS3 > 0)
                                {
                                    for (int II = 0; II < iSumD.Length; II++)
                                    {
                                        oSheet.Cells[iS3, II + 7] = iSumD[II].ToString("0.00");
                                        iSumD[II] = 0;
                                    }
                                }
                                iS3 = 0;
                                if (iS4 > 0)
                                {
                                    for (int II = 0; II < iSumA.Length; II++)
                                    {
                                        oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                        iSumA[II] = 0;
                                    }
                                }
                                iS4 = 0;
                                if (iS5 > 0)
                                {
                                    for (int II = 0; II < iValue.Length; II++)
                                    {
                                        oSheet.Cells[iS5, II + 7] = iValue[II].ToString("0.00");
                                        iValue[II] = 0;
                                    }
                                }
                                iS5 = 0;
                                strI = dsR.Tables[0].Rows[i]["PlanSubType_Id"].ToString().Trim();
                                strD = " ";
                                strA = " ";
                                strAA = " ";
                                oSheet.Cells[iRow, 2] = strI;
                                for (int j = 0; j < dsPS.Tables[0].Rows.Count; j++)
                                {
                                    if (dsPS.Tables[0].Rows[j]["PlanSubType_Id"].ToString().Trim().Equals(strI))
                                    {
                                        oSheet.Cells[iRow, 2] = dsPS.Tables[0].Rows[j]["PlanSubType_Name"].ToString().Trim();
                                    }
                                }
                                oSheet.Cells[iRow, 11] = "=sum(G" + iRow.ToString("0") + ":J" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            // A change of project type closes the groups below plan subtype in the
                            // same way.
                            if (!(dsR.Tables[0].Rows[i]["ProjectType_Id"].ToString().Trim().Equals(strD)))
                            {
                                if (iS3 > 0)
                                {
                                    for (int II = 0; II < iSumD.Length; II++)
                                    {
                                        oSheet.Cells[iS3, II + 7] = iSumD[II].ToString("0.00");
                                        iSumD[II] = 0;
                                    }
                                }
                                iS3 = iRow;
                                if (iS4 > 0)
                                {
                                    for (int II = 0; II < iSumA.Length; II++)
                                    {
                                        oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                        iSumA[II] = 0;
                                    }
                                }
                                iS4 = 0;
                                if (iS5 > 0)
                                {
                                    for (int II = 0; II < iValue.Length; II++)
                                    {
                                        oSheet.Cells[iS5, II + 7] = iValue[II].ToString("0.00");
                                        iValue[II] = 0;
                                    }
                                }
                                iS5 = 0;
                                strD = dsR.Tables[0].Rows[i]["ProjectType_Id"].ToString().Trim();
                                strA = " ";
                                strAA = " ";
                                oSheet.Cells[iRow, 3] = strD;
                                for (int j = 0; j < dsT.Tables[0].Rows.Count; j++)
                                {
                                    if (dsT.Tables[0].Rows[j]["ProjectType_Id"].ToString().Trim().Equals(strD))
                                    {
                                        oSheet.Cells[iRow, 3] = dsT.Tables[0].Rows[j]["ProjectType_Name"].ToString().Trim();
                                    }
                                }
                                oSheet.Cells[iRow, 11] = "=sum(G" + iRow.ToString("0") + ":J" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            // A change of department closes the open department and project
                            // groups.
                            if (!(dsR.Tables[0].Rows[i]["Dep_Id"].ToString().Trim().Equals(strA)))
                            {
                                if (iS4 > 0)
                                {
                                    for (int II = 0; II < iSumA.Length; II++)
                                    {
                                        oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                        iSumA[II] = 0;
                                    }
                                }
                                iS4 = iRow;
                                if (iS5 > 0)
                                {
                                    for (int II = 0; II < iValue.Length; II++)
                                    {
                                        oSheet.Cells[iS5, II + 7] = iValue[II].ToString("0.00");
                                        iValue[II] = 0;
                                    }
                                }
                                iS5 = 0;

                                strA = dsR.Tables[0].Rows[i]["Dep_Id"].ToString().Trim();
                                strAA = " ";
                                oSheet.Cells[iRow, 4] = strA;
                                for (int j = 0; j < dsD.Tables[0].Rows.Count; j++)
                                {
                                    if (dsD.Tables[0].Rows[j]["Dep_Id"].ToString().Trim().Equals(strA))
                                    {
                                        oSheet.Cells[iRow, 4] = dsD.Tables[0].Rows[j]["Dep_Name"].ToString().Trim();
                                    }
                                }
                                oSheet.Cells[iRow, 11] = "=sum(G" + iRow.ToString("0") + ":J" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            // A change of project closes the previous project's totals. Project
                            // headers show the id and name together, with no lookup.
                            if (!(dsR.Tables[0].Rows[i]["Project_Id"].ToString().Trim().Equals(strAA)))
                            {
                                if (iS5 > 0)
                                {
                                    for (int II = 0; II < iValue.Length; II++)
                                    {
                                        oSheet.Cells[iS5, II + 7] = iValue[II].ToString("0.00");
                                        iValue[II] = 0;
                                    }
                                }
                                iS5 = iRow;
                                strAA = dsR.Tables[0].Rows[i]["Project_Id"].ToString().Trim();
                                oSheet.Cells[iRow, 5] = strAA+", "+ dsR.Tables[0].Rows[i]["Project_Name"].ToString().Trim();
                                oSheet.Cells[iRow, 11] = "=sum(G" + iRow.ToString("0") + ":J" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            // Detail row: activity name in F and the four raw amount strings in G
                            // to J, followed by the row total formula in K.
                            oSheet.Cells[iRow, 6] = dsR.Tables[0].Rows[i]["Act_Name"].ToString().Trim();
                            oSheet.Cells[iRow, 7] = dsR.Tables[0].Rows[i]["BT_Amt1"].ToString().Trim();
                            oSheet.Cells[iRow, 8] = dsR.Tables[0].Rows[i]["BT_Amt2"].ToString().Trim();
                            oSheet.Cells[iRow, 9] = dsR.Tables[0].Rows[i]["BT_Amt3"].ToString().Trim();
                            oSheet.Cells[iRow, 10] = dsR.Tables[0].Rows[i]["BT_Amt4"].ToString().Trim();
                            oSheet.Cells[iRow, 11] = "=sum(G" + iRow.ToString("0") + ":J" + iRow.ToString("0") + ")";
                            iRow++;
                            // Every activity is added to all five levels at once, since each
                            // level's total is the sum of its own activities. For example, an
                            // activity with BT_Amt1 = 10 raises G by 10 in the headers of its
                            // project, department, project type, subtype and plan type.
                            iValue[0] = iValue[0] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt1"].ToString().Trim());
                            iValue[1] = iValue[1] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt2"].ToString().Trim());
                            iValue[2] = iValue[2] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt3"].ToString().Trim());
                            iValue[3] = iValue[3] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt4"].ToString().Trim());
                            iSumP[0] = iSumP[0] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt1"].ToString().Trim());
                            iSumP[1] = iSumP[1] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt2"].ToString().Trim());
                            iSumP[2] = iSumP[2] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt3"].ToString().Trim());
                            iSumP[3] = iSumP[3] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt4"].ToString().Trim());
                            iSumI[0] = iSumI[0] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt1"].ToString().Trim());
                            iSumI[1] = iSumI[1] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt2"].ToString().Trim());
                            iSumI[2] = iSumI[2] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt3"].ToString().Trim());
                            iSumI[3] = iSumI[3] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt4"].ToString().Trim());
                            iSumD[0] = iSumD[0] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt1"].ToString().Trim());
                            iSumD[1] = iSumD[1] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt2"].ToString().Trim());
                            iSumD[2] = iSumD[2] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt3"].ToString().Trim());
                            iSumD[3] = iSumD[3] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt4"].ToString().Trim());
                            iSumA[0] = iSumA[0] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt1"].ToString().Trim());
                            iSumA[1] = iSumA[1] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt2"].ToString().Trim());
                            iSumA[2] = iSumA[2] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt3"].ToString().Trim());
                            iSumA[3] = iSumA[3] + th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt4"].ToString().Trim());
                        }

                        // After the last row, every group still open is closed the same way a key
                        // change would close it. For example, one plan with two activities whose
                        // BT_Amt1 values are 10 and 20 uses rows 4 to 8 for the five headers and
                        // rows 9 and 10 for the activities. Here G4 to G8 all receive 30.00.
                        if (iS1 > 0)
                        {
                            for (int II = 0; II < iSumP.Length; II++)
                            {
                                oSheet.Cells[iS1, II + 7] = iSumP[II].ToString("0.00");
                                iSumP[II] = 0;
                            }
                        }
                        iS1 = iRow;

                        if (iS2 > 0)
                        {
                            for (int II = 0; II < iSumI.Length; II++)
                            {
                                oSheet.Cells[iS2, II + 7] = iSumI[II].ToString("0.00");
                                iSumI[II] = 0;
                            }
                        }
                        iS2 = 0;
                        if (iS3 > 0)
                        {
                            for (int II = 0; II < iSumD.Length; II++)
                            {
                                oSheet.Cells[iS3, II + 7] = iSumD[II].ToString("0.00");
                                iSumD[II] = 0;
                            }
                        }
                        iS3 = 0;
                        if (iS4 > 0)
                        {
                            for (int II = 0; II < iSumA.Length; II++)
                            {
                                oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                iSumA[II] = 0;
                            }
                        }
                        iS4 = 0;
                        if (iS5 > 0)
                        {
                            for (int II = 0; II < iValue.Length; II++)
                            {
                                oSheet.Cells[iS5, II + 7] = iValue[II].ToString("0.00");
                                iValue[II] = 0;
                            }
                        }
                        iS5 = 0;
                        iRow++;
                        
                    }
                    catch (Exception ex)
                    {
                        // An error stops the filling and is shown. Rows and subtotals already
                        // written remain in the sheet.
                        MessageBox.Show(this, ex.Message);
                    }
                    
                }
                catch
                {
                }
                // Excel is shown with the report for the user to review or print.
                oXL.Visible = true;
                Cursor = Cursors.Default;

            }
            else
            {
                MessageBox.Show(this, "ไม่มีโครงการ!");
                return;
            }
        }

        /// <summary>
        /// Follows the same header-and-subtotal pattern as bt_print2_Click, but four levels deep:
        /// plan type, strategy, department and project. It has six amount columns, G to L, one for
        /// each budget type id "1" to "6", and a row total in M.
        /// </summary>
        private void bt_print3_Click(object sender, System.EventArgs e)
        {
            string sPathP, sPath;
            DB_MIS2 dbLANDANEX = new DB_MIS2();

            // Sorted to match the four grouping levels, which the subtotal logic relies on.
            DataSet dsR = dbLANDANEX.DataSetSelect("SELECT a.Project_id, b.Project_name, a.Act_no, a.Act_name, a.AResult_num, a.AResult_unit, "+
            "a.BT_Amt1, a.BT_Amt2, a.BT_Amt3,a.BT_Amt4, a.BudgetType_id, b.PlanType_id, b.PlanSubType_id, "+
            "b.ProjectType_id, b.Dep_id, b.Strategic_id, b.Tactic_id "+
            "FROM mis.ProjectACT a LEFT OUTER JOIN mis.ProjectJobs b ON a.Project_id = b.Project_id "+
            "WHERE  b.chk not in ('x','X') and (NOT (b.Project_name IS NULL)) "+
            "ORDER BY b.PlanType_id, b.Strategic_id, b.Dep_id, a.Project_id, a.Act_no");

            DataSet dsD = dbLANDANEX.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id");
            DataSet dsP = dbLANDANEX.DataSetSelect("select * from mis.PlanType order by PlanType_Id");
            DataSet dsPS = dbLANDANEX.DataSetSelect("select * from mis.PlanSubType order by PlanSubType_Id");
            DataSet dsT = dbLANDANEX.DataSetSelect("select * from mis.ProjectType order by ProjectType_Id");
            DataSet dsB = dbLANDANEX.DataSetSelect("select * from mis.BudgetType order by BudgetType_Id");
            DataSet dsG = dbLANDANEX.DataSetSelect("select * from mis.Strategic order by Strategic_Id");

            if (dsR.Tables.Count > 0)
            {
                if (!(dsR.Tables[0].Rows.Count > 0))
                {
                    MessageBox.Show(this, "ไม่มีโครงการ!");
                    return;
                }
                Cursor = Cursors.WaitCursor;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
                Excel.Application oXL = new Excel.ApplicationClass();
                oXL.DisplayAlerts = false;
                oXL.Visible = false;
                sPathP = @"C:\LANDANEX\Reports\BGR2_p.xls";
                sPath = @"C:\LANDANEX\Reports\BGR2.xls";
                Naga_File TheFile = new Naga_File();
                TheFile.CopyFile(sPath, sPathP, true);
                try
                {
                    Excel.Workbook oWB = oXL.Workbooks.Open(sPathP, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    Excel.Worksheet oSheet = (Excel.Worksheet)oWB.Sheets["Sheet1"];
                    Excel.Range oRange, oRow;
                    Val th = new Val();
                    int iRow = 4;
                    string strP = " ", strI = " ", strD = " ", strA = " ", strAA = " ";
                    // Each level has six slots, one for each budget type column.
                    double[] iSumP = new double[] { 0, 0, 0, 0, 0, 0 };
                    double[] iSumI = new double[] { 0, 0, 0, 0, 0, 0 };
                    double[] iSumD = new double[] { 0, 0, 0, 0, 0, 0 };
                    double[] iSumA = new double[] { 0, 0, 0, 0, 0, 0 };
                    int iS1 = 0, iS2 = 0, iS3 = 0, iS4 = 0;
                    double cSum = 0;
                    try
                    {
                        for (int i = 0; i < dsR.Tables[0].Rows.Count; i++)
                        {
                            // A new plan type closes every open group, and the keys of the lower
                            // levels are reset so the checks below open fresh headers.
                            if (!(dsR.Tables[0].Rows[i]["PlanType_Id"].ToString().Trim().Equals(strP)))
                            {//แผนงาน
                                if (iS1 > 0)
                                {
                                    for (int II = 0; II < iSumP.Length; II++)
                                    {
                                        oSheet.Cells[iS1, II + 7] = iSumP[II].ToString("0.00");
                                        iSumP[II] = 0;
                                    }
                                }
                                iS1 = iRow;

                                if (iS2 > 0)
                                {
                                    for (int II = 0; II < iSumI.Length; II++)
                                    {
                                        oSheet.Cells[iS2, II + 7] = iSumI[II].ToString("0.00");
                                        iSumI[II] = 0;
                                    }
                                }
                                iS2 = 0;
                                if (iS3 > 0)
                                {
                                    for (int II = 0; II < iSumD.Length; II++)
                                    {
                                        oSheet.Cells[iS3, II + 7] = iSumD[II].ToString("0.00");
                                        iSumD[II] = 0;
                                    }
                                }
                                iS3 = 0;
                                if (iS4 > 0)
                                {
                                    for (int II = 0; II < iSumA.Length; II++)
                                    {
                                        oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                        iSumA[II] = 0;
                                    }
                                }
                                iS4 = 0;
                                strP = dsR.Tables[0].Rows[i]["PlanType_Id"].ToString().Trim();
                                strI = " ";
                                strD = " ";
                                strA = " ";
                                oSheet.Cells[iRow, 1] = strP;
                                for (int j = 0; j < dsP.Tables[0].Rows.Count; j++)
                                {
                                    if (dsP.Tables[0].Rows[j]["PlanType_Id"].ToString().Trim().Equals(strP))
                                    {
                                        oSheet.Cells[iRow, 1] = dsP.Tables[0].Rows[j]["PlanType_Name"].ToString().Trim();
                                    }
                                }
                                oSheet.Cells[iRow, 13] = "=sum(G" + iRow.ToString("0") + ":L" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            // The second level is the strategy, and its names come from dsG.
                            if (!(dsR.Tables[0].Rows[i]["Strategic_Id"].ToString().Trim().Equals(strI)))
                            {
                                if (iS2 > 0)
                                {
                                    for (int II = 0; II < iSumI.Length; II++)
                                    {
                                        oSheet.Cells[iS2, II + 7] = iSumI[II].ToString("0.00");
                                        iSumI[II] = 0;
                                    }
                                }
                                iS2 = iRow;
                                if (iS3 > 0)
                                {
                                    for (int II = 0; II < iSumD.Length; II++)
                                    {
                                        oSheet.Cells[iS3, II + 7] = iSumD[II].ToString("0.00");
                                        iSumD[II] = 0;
                                    }
                                }
                                iS3 = 0;
                                if (iS4 > 0)
                                {
                                    for (int II = 0; II < iSumA.Length; II++)
                                    {
                                        oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                        iSumA[II] = 0;
                                    }
                                }
                                iS4 = 0;
                                strI = dsR.Tables[0].Rows[i]["Strategic_Id"].ToString().Trim();
                                strD = " ";
                                strA = " ";
                                oSheet.Cells[iRow, 2] = strI;
                                for (int j = 0; j < dsG.Tables[0].Rows.Count; j++)
                                {
                                    if (dsG.Tables[0].Rows[j]["Strategic_Id"].ToString().Trim().Equals(strI))
                                    {
                                        oSheet.Cells[iRow, 2] = dsG.Tables[0].Rows[j]["Strategic_Name"].ToString().Trim();
                                    }
                                }
                                oSheet.Cells[iRow, 13] = "=sum(G" + iRow.ToString("0") + ":L" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            // A change of department closes the open department and project
                            // groups.
                            if (!(dsR.Tables[0].Rows[i]["Dep_Id"].ToString().Trim().Equals(strD)))
                            {
                                if (iS3 > 0)
                                {
                                    for (int II = 0; II < iSumD.Length; II++)
                                    {
                                        oSheet.Cells[iS3, II + 7] = iSumD[II].ToString("0.00");
                                        iSumD[II] = 0;
                                    }
                                }
                                iS3 = iRow;
                                if (iS4 > 0)
                                {
                                    for (int II = 0; II < iSumA.Length; II++)
                                    {
                                        oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                        iSumA[II] = 0;
                                    }
                                }
                                iS4 = 0;
                                strD = dsR.Tables[0].Rows[i]["Dep_Id"].ToString().Trim();
                                strA = " ";
                                oSheet.Cells[iRow, 3] = strD;
                                for (int j = 0; j < dsD.Tables[0].Rows.Count; j++)
                                {
                                    if (dsD.Tables[0].Rows[j]["Dep_Id"].ToString().Trim().Equals(strD))
                                    {
                                        oSheet.Cells[iRow, 3] = dsD.Tables[0].Rows[j]["Dep_Name"].ToString().Trim();
                                    }
                                }
                                oSheet.Cells[iRow, 13] = "=sum(G" + iRow.ToString("0") + ":L" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            // A change of project closes the previous project's totals and writes
                            // the id and name on a new header row.
                            if (!(dsR.Tables[0].Rows[i]["Project_Id"].ToString().Trim().Equals(strA)))
                            {
                                if (iS4 > 0)
                                {
                                    for (int II = 0; II < iSumA.Length; II++)
                                    {
                                        oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                        iSumA[II] = 0;
                                    }
                                }
                                iS4 = iRow;
                                strA = dsR.Tables[0].Rows[i]["Project_Id"].ToString().Trim();
                                oSheet.Cells[iRow, 4] = strA + ", " + dsR.Tables[0].Rows[i]["Project_Name"].ToString().Trim();
                                oSheet.Cells[iRow, 13] = "=sum(G" + iRow.ToString("0") + ":L" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            oSheet.Cells[iRow, 5] = dsR.Tables[0].Rows[i]["Act_Name"].ToString().Trim();
                            // cSum adds up BT_Amt1 to BT_Amt4 of the activity. The switch then
                            // puts it in the column of its budget type and adds it to the matching
                            // slot of all four levels. For example, budget type "3" with amounts
                            // 5, 10, 0 and 0 writes 15 in column I. A budget type outside 1 to 6
                            // writes no amount and adds to no subtotal, but its row still appears.
                            cSum = th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt1"].ToString().Trim());
                            cSum +=  th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt2"].ToString().Trim());
                            cSum += th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt3"].ToString().Trim());
                            cSum += th.getDouble(dsR.Tables[0].Rows[i]["BT_Amt4"].ToString().Trim());
                            switch (dsR.Tables[0].Rows[i]["BudgetType_Id"].ToString().Trim())
                            {
                                case "1":
                                    oSheet.Cells[iRow, 7] = cSum;
                                    iSumP[0] = iSumP[0] + cSum;
                                    iSumI[0] = iSumI[0] + cSum;
                                    iSumD[0] = iSumD[0] + cSum;
                                    iSumA[0] = iSumA[0] + cSum;
                                    break;
                                case "2":
                                    oSheet.Cells[iRow, 8] = cSum;
                                    iSumP[1] = iSumP[1] + cSum;
                                    iSumI[1] = iSumI[1] + cSum;
                                    iSumD[1] = iSumD[1] + cSum;
                                    iSumA[1] = iSumA[1] + cSum;
                                    break;
                                case "3":
                                    oSheet.Cells[iRow, 9] = cSum;
                                    iSumP[2] = iSumP[2] + cSum;
                                    iSumI[2] = iSumI[2] + cSum;
                                    iSumD[2] = iSumD[2] + cSum;
                                    iSumA[2] = iSumA[2] + cSum;
                                    break;
                                case "4":
                                    oSheet.Cells[iRow, 10] = cSum;
                                    iSumP[3] = iSumP[3] + cSum;
                                    iSumI[3] = iSumI[3] + cSum;
                                    iSumD[3] = iSumD[3] + cSum;
                                    iSumA[3] = iSumA[3] + cSum;
                                    break;
                                case "5":
                                    oSheet.Cells[iRow, 11] = cSum;
                                    iSumP[4] = iSumP[4] + cSum;
                                    iSumI[4] = iSumI[4] + cSum;
                                    iSumD[4] = iSumD[4] + cSum;
                                    iSumA[4] = iSumA[4] + cSum;
                                    break;
                                case "6":
                                    oSheet.Cells[iRow, 12] = cSum;
                                    iSumP[5] = iSumP[5] + cSum;
                                    iSumI[5] = iSumI[5] + cSum;
                                    iSumD[5] = iSumD[5] + cSum;
                                    iSumA[5] = iSumA[5] + cSum;
                                    break;
                            }
                            // M sums G to L, so for budget types 1 to 6 it equals the activity's
                            // cSum.
                            oSheet.Cells[iRow, 13] = "=sum(G" + iRow.ToString("0") + ":L" + iRow.ToString("0") + ")";
                            iRow++;
                        }

                        // Closes every group still open after the last activity and writes its
                        // totals.
                        if (iS1 > 0)
                        {
                            for (int II = 0; II < iSumP.Length; II++)
                            {
                                oSheet.Cells[iS1, II + 7] = iSumP[II].ToString("0.00");
                                iSumP[II] = 0;
                            }
                        }
                        iS1 = iRow;

                        if (iS2 > 0)
                        {
                            for (int II = 0; II < iSumI.Length; II++)
                            {
                                oSheet.Cells[iS2, II + 7] = iSumI[II].ToString("0.00");
                                iSumI[II] = 0;
                            }
                        }
                        iS2 = 0;
                        if (iS3 > 0)
                        {
                            for (int II = 0; II < iSumD.Length; II++)
                            {
                                oSheet.Cells[iS3, II + 7] = iSumD[II].ToString("0.00");
                                iSumD[II] = 0;
                            }
                        }
                        iS3 = 0;
                        if (iS4 > 0)
                        {
                            for (int II = 0; II < iSumA.Length; II++)
                            {
                                oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                iSumA[II] = 0;
                            }
                        }
                        iS4 = 0;
                        iRow++;

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message);
                    }

                }
                catch
                {
                }
                // Excel is shown with the filled copy of BGR2.xls.
                oXL.Visible = true;
                Cursor = Cursors.Default;

            }
            else
            {
                MessageBox.Show(this, "ไม่มีโครงการ!");
                return;
            }
        }

        /// <summary>
        /// Follows the same header-and-subtotal pattern, grouped by budget type, strategy,
        /// department and project, with the money split by expense field. It has eight amount
        /// columns, G to N, and a row total in O.
        /// </summary>
        private void bt_print4_Click(object sender, System.EventArgs e)
        {
            string sPathP, sPath;
            DB_MIS2 dbLANDANEX = new DB_MIS2();

            // Reads the nine BAmount fields instead of BT_Amt. The ORDER BY again follows the
            // grouping levels.
            DataSet dsR = dbLANDANEX.DataSetSelect("SELECT a.Project_id, b.Project_name, a.Act_no, a.Act_name, a.AResult_num, a.AResult_unit, "+ 
            "a.BAmount1, a.BAmount2, a.BAmount3, a.BAmount4, a.BAmount5, a.BAmount6, a.BAmount7, a.BAmount8, a.BAmount9, "+ 
            "a.BudgetType_id, b.PlanType_id, b.PlanSubType_id, b.ProjectType_id, b.Dep_id, b.Strategic_id, b.Tactic_id "+
            "FROM mis.ProjectACT a LEFT OUTER JOIN mis.ProjectJobs b ON a.Project_id = b.Project_id "+
            "WHERE  b.chk not in ('x','X') and (NOT (b.Project_name IS NULL)) "+
            "ORDER BY a.BudgetType_id, b.Strategic_id, b.Dep_id, a.Project_id, a.Act_no");

            DataSet dsD = dbLANDANEX.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id");
            DataSet dsP = dbLANDANEX.DataSetSelect("select * from mis.PlanType order by PlanType_Id");
            DataSet dsPS = dbLANDANEX.DataSetSelect("select * from mis.PlanSubType order by PlanSubType_Id");
            DataSet dsT = dbLANDANEX.DataSetSelect("select * from mis.ProjectType order by ProjectType_Id");
            DataSet dsB = dbLANDANEX.DataSetSelect("select * from mis.BudgetType order by BudgetType_Id");
            DataSet dsG = dbLANDANEX.DataSetSelect("select * from mis.Strategic order by Strategic_Id");

            if (dsR.Tables.Count > 0)
            {
                if (!(dsR.Tables[0].Rows.Count > 0))
                {
                    MessageBox.Show(this, "ไม่มีโครงการ!");
                    return;
                }
                Cursor = Cursors.WaitCursor;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
                Excel.Application oXL = new Excel.ApplicationClass();
                oXL.DisplayAlerts = false;
                oXL.Visible = false;
                sPathP = @"C:\LANDANEX\Reports\BGR3_p.xls";
                sPath = @"C:\LANDANEX\Reports\BGR3.xls";
                Naga_File TheFile = new Naga_File();
                TheFile.CopyFile(sPath, sPathP, true);
                try
                {
                    Excel.Workbook oWB = oXL.Workbooks.Open(sPathP, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    Excel.Worksheet oSheet = (Excel.Worksheet)oWB.Sheets["Sheet1"];
                    Excel.Range oRange, oRow;
                    Val th = new Val();
                    int iRow = 4;
                    string strP = " ", strI = " ", strD = " ", strA = " ", strAA = " ";
                    double[] iSumP = new double[] { 0, 0, 0, 0, 0, 0,0,0 };
                    double[] iSumI = new double[] { 0, 0, 0, 0, 0, 0, 0, 0 };
                    double[] iSumD = new double[] { 0, 0, 0, 0, 0, 0, 0, 0 };
                    double[] iSumA = new double[] { 0, 0, 0, 0, 0, 0, 0, 0 };
                    int iS1 = 0, iS2 = 0, iS3 = 0, iS4 = 0;
                    double cSum = 0;
                    try
                    {
                        for (int i = 0; i < dsR.Tables[0].Rows.Count; i++)
                        {
                            // The top level is keyed by budget type, and its names come from dsB.
                            if (!(dsR.Tables[0].Rows[i]["BudgetType_Id"].ToString().Trim().Equals(strP)))
                            {
                                if (iS1 > 0)
                                {
                                    for (int II = 0; II < iSumP.Length; II++)
                                    {
                                        oSheet.Cells[iS1, II + 7] = iSumP[II].ToString("0.00");
                                        iSumP[II] = 0;
                                    }
                                }
                                iS1 = iRow;

                                if (iS2 > 0)
                                {
                                    for (int II = 0; II < iSumI.Length; II++)
                                    {
                                        oSheet.Cells[iS2, II + 7] = iSumI[II].ToString("0.00");
                                        iSumI[II] = 0;
                                    }
                                }
                                iS2 = 0;
                                if (iS3 > 0)
                                {
                                    for (int II = 0; II < iSumD.Length; II++)
                                    {
                                        oSheet.Cells[iS3, II + 7] = iSumD[II].ToString("0.00");
                                        iSumD[II] = 0;
                                    }
                                }
                                iS3 = 0;
                                if (iS4 > 0)
                                {
                                    for (int II = 0; II < iSumA.Length; II++)
                                    {
                                        oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                        iSumA[II] = 0;
                                    }
                                }
                                iS4 = 0;
                                strP = dsR.Tables[0].Rows[i]["BudgetType_Id"].ToString().Trim();
                                strI = " ";
                                strD = " ";
                                strA = " ";
                                oSheet.Cells[iRow, 1] = strP;
                                for (int j = 0; j < dsB.Tables[0].Rows.Count; j++)
                                {
                                    if (dsB.Tables[0].Rows[j]["BudgetType_Id"].ToString().Trim().Equals(strP))
                                    {
                                        oSheet.Cells[iRow, 1] = dsB.Tables[0].Rows[j]["BudgetType_Name"].ToString().Trim();
                                    }
                                }
                                oSheet.Cells[iRow, 15] = "=sum(G" + iRow.ToString("0") + ":N" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            // A change of strategy closes the open strategy, department and
                            // project groups.
                            if (!(dsR.Tables[0].Rows[i]["Strategic_Id"].ToString().Trim().Equals(strI)))
                            {
                                if (iS2 > 0)
                                {
                                    for (int II = 0; II < iSumI.Length; II++)
                                    {
                                        oSheet.Cells[iS2, II + 7] = iSumI[II].ToString("0.00");
                                        iSumI[II] = 0;
                                    }
                                }
                                iS2 = iRow;
                                if (iS3 > 0)
                                {
                                    for (int II = 0; II < iSumD.Length; II++)
                                    {
                                        oSheet.Cells[iS3, II + 7] = iSumD[II].ToString("0.00");
                                        iSumD[II] = 0;
                                    }
                                }
                                iS3 = 0;
                                if (iS4 > 0)
                                {
                                    for (int II = 0; II < iSumA.Length; II++)
                                    {
                                        oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                        iSumA[II] = 0;
                                    }
                                }
                                iS4 = 0;
                                strI = dsR.Tables[0].Rows[i]["Strategic_Id"].ToString().Trim();
                                strD = " ";
                                strA = " ";
                                oSheet.Cells[iRow, 2] = strI;
                                for (int j = 0; j < dsG.Tables[0].Rows.Count; j++)
                                {
                                    if (dsG.Tables[0].Rows[j]["Strategic_Id"].ToString().Trim().Equals(strI))
                                    {
                                        oSheet.Cells[iRow, 2] = dsG.Tables[0].Rows[j]["Strategic_Name"].ToString().Trim();
                                    }
                                }
                                oSheet.Cells[iRow, 15] = "=sum(G" + iRow.ToString("0") + ":N" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            // A change of department closes the open department and project
                            // groups.
                            if (!(dsR.Tables[0].Rows[i]["Dep_Id"].ToString().Trim().Equals(strD)))
                            {
                                if (iS3 > 0)
                                {
                                    for (int II = 0; II < iSumD.Length; II++)
                                    {
                                        oSheet.Cells[iS3, II + 7] = iSumD[II].ToString("0.00");
                                        iSumD[II] = 0;
                                    }
                                }
                                iS3 = iRow;
                                if (iS4 > 0)
                                {
                                    for (int II = 0; II < iSumA.Length; II++)
                                    {
                                        oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                        iSumA[II] = 0;
                                    }
                                }
                                iS4 = 0;
                                strD = dsR.Tables[0].Rows[i]["Dep_Id"].ToString().Trim();
                                strA = " ";
                                oSheet.Cells[iRow, 3] = strD;
                                for (int j = 0; j < dsD.Tables[0].Rows.Count; j++)
                                {
                                    if (dsD.Tables[0].Rows[j]["Dep_Id"].ToString().Trim().Equals(strD))
                                    {
                                        oSheet.Cells[iRow, 3] = dsD.Tables[0].Rows[j]["Dep_Name"].ToString().Trim();
                                    }
                                }
                                oSheet.Cells[iRow, 15] = "=sum(G" + iRow.ToString("0") + ":N" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            // A change of project closes the previous project's totals.
                            if (!(dsR.Tables[0].Rows[i]["Project_Id"].ToString().Trim().Equals(strA)))
                            {
                                if (iS4 > 0)
                                {
                                    for (int II = 0; II < iSumA.Length; II++)
                                    {
                                        oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                        iSumA[II] = 0;
                                    }
                                }
                                iS4 = iRow;
                                strA = dsR.Tables[0].Rows[i]["Project_Id"].ToString().Trim();
                                oSheet.Cells[iRow, 4] = strA + ", " + dsR.Tables[0].Rows[i]["Project_Name"].ToString().Trim();
                                oSheet.Cells[iRow, 15] = "=sum(G" + iRow.ToString("0") + ":N" + iRow.ToString("0") + ")";
                                iRow++;
                            }
                            oSheet.Cells[iRow, 5] = dsR.Tables[0].Rows[i]["Act_Name"].ToString().Trim();
                            // Column G receives an Excel formula that adds BAmount2 and BAmount1
                            // as text. For example, "=200+50" shows as 250. Columns H to N get
                            // BAmount3 to BAmount9 exactly as stored.
                            oSheet.Cells[iRow, 7] = "=" + dsR.Tables[0].Rows[i]["BAmount2"].ToString().Trim() + "+" + dsR.Tables[0].Rows[i]["BAmount1"].ToString().Trim();
                            oSheet.Cells[iRow, 8] = dsR.Tables[0].Rows[i]["BAmount3"].ToString().Trim();
                            oSheet.Cells[iRow, 9] = dsR.Tables[0].Rows[i]["BAmount4"].ToString().Trim();
                            oSheet.Cells[iRow, 10] = dsR.Tables[0].Rows[i]["BAmount5"].ToString().Trim();
                            oSheet.Cells[iRow, 11] = dsR.Tables[0].Rows[i]["BAmount6"].ToString().Trim();
                            oSheet.Cells[iRow, 12] = dsR.Tables[0].Rows[i]["BAmount7"].ToString().Trim();
                            oSheet.Cells[iRow, 13] = dsR.Tables[0].Rows[i]["BAmount8"].ToString().Trim();
                            oSheet.Cells[iRow, 14] = dsR.Tables[0].Rows[i]["BAmount9"].ToString().Trim();
                            // Slot 0 of every level combines BAmount1 and BAmount2 to match column
                            // G. Slots 1 to 7 follow columns H to N.
                            iSumP[0] = iSumP[0] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount2"].ToString().Trim()) + th.getDouble(dsR.Tables[0].Rows[i]["BAmount1"].ToString().Trim());
                            iSumP[1] = iSumP[1] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount3"].ToString().Trim());
                            iSumP[2] = iSumP[2] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount4"].ToString().Trim());
                            iSumP[3] = iSumP[3] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount5"].ToString().Trim());
                            iSumP[4] = iSumP[4] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount6"].ToString().Trim());
                            iSumP[5] = iSumP[5] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount7"].ToString().Trim());
                            iSumP[6] = iSumP[6] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount8"].ToString().Trim());
                            iSumP[7] = iSumP[7] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount9"].ToString().Trim());
                            iSumI[0] = iSumI[0] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount2"].ToString().Trim()) + th.getDouble(dsR.Tables[0].Rows[i]["BAmount1"].ToString().Trim());
                            iSumI[1] = iSumI[1] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount3"].ToString().Trim());
                            iSumI[2] = iSumI[2] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount4"].ToString().Trim());
                            iSumI[3] = iSumI[3] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount5"].ToString().Trim());
                            iSumI[4] = iSumI[4] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount6"].ToString().Trim());
                            iSumI[5] = iSumI[5] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount7"].ToString().Trim());
                            iSumI[6] = iSumI[6] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount8"].ToString().Trim());
                            iSumI[7] = iSumI[7] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount9"].ToString().Trim());
                            iSumD[0] = iSumD[0] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount2"].ToString().Trim()) + th.getDouble(dsR.Tables[0].Rows[i]["BAmount1"].ToString().Trim());
                            iSumD[1] = iSumD[1] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount3"].ToString().Trim());
                            iSumD[2] = iSumD[2] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount4"].ToString().Trim());
                            iSumD[3] = iSumD[3] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount5"].ToString().Trim());
                            iSumD[4] = iSumD[4] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount6"].ToString().Trim());
                            iSumD[5] = iSumD[5] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount7"].ToString().Trim());
                            iSumD[6] = iSumD[6] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount8"].ToString().Trim());
                            iSumD[7] = iSumD[7] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount9"].ToString().Trim());
                            iSumA[0] = iSumA[0] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount2"].ToString().Trim()) + th.getDouble(dsR.Tables[0].Rows[i]["BAmount1"].ToString().Trim());
                            iSumA[1] = iSumA[1] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount3"].ToString().Trim());
                            iSumA[2] = iSumA[2] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount4"].ToString().Trim());
                            iSumA[3] = iSumA[3] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount5"].ToString().Trim());
                            iSumA[4] = iSumA[4] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount6"].ToString().Trim());
                            iSumA[5] = iSumA[5] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount7"].ToString().Trim());
                            iSumA[6] = iSumA[6] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount8"].ToString().Trim());
                            iSumA[7] = iSumA[7] + th.getDouble(dsR.Tables[0].Rows[i]["BAmount9"].ToString().Trim());

                            // O sums the eight amount columns of the row.
                            oSheet.Cells[iRow, 15] = "=sum(G" + iRow.ToString("0") + ":N" + iRow.ToString("0") + ")";
                            iRow++;
                        }

                        // Closes every group still open after the last activity and writes its
                        // totals.
                        if (iS1 > 0)
                        {
                            for (int II = 0; II < iSumP.Length; II++)
                            {
                                oSheet.Cells[iS1, II + 7] = iSumP[II].ToString("0.00");
                                iSumP[II] = 0;
                            }
                        }
                        iS1 = iRow;

                        if (iS2 > 0)
                        {
                            for (int II = 0; II < iSumI.Length; II++)
                            {
                                oSheet.Cells[iS2, II + 7] = iSumI[II].ToString("0.00");
                                iSumI[II] = 0;
                            }
                        }
                        iS2 = 0;
                        if (iS3 > 0)
                        {
                            for (int II = 0; II < iSumD.Length; II++)
                            {
                                oSheet.Cells[iS3, II + 7] = iSumD[II].ToString("0.00");
                                iSumD[II] = 0;
                            }
                        }
                        iS3 = 0;
                        if (iS4 > 0)
                        {
                            for (int II = 0; II < iSumA.Length; II++)
                            {
                                oSheet.Cells[iS4, II + 7] = iSumA[II].ToString("0.00");
                                iSumA[II] = 0;
                            }
                        }
                        iS4 = 0;
                        iRow++;

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message);
                    }

                }
                catch
                {
                }
                // Excel is shown with the filled copy of BGR3.xls.
                oXL.Visible = true;
                Cursor = Cursors.Default;

            }
            else
            {
                MessageBox.Show(this, "ไม่มีโครงการ!");
                return;
            }
        }
    }
}
