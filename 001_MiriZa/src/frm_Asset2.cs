/*
 * Builds an Excel listing of asset records filtered by asset class, department, budget type and
 * registration year, all chosen on a WinForms dialog. On load, Frm_Asset2_Load fills three checked
 * list boxes with "id,name" text read from the Department, BudgetType and AssetClass tables.
 * btn_report_Click reads the check states, the two select-all boxes and the year box, and takes
 * the first matching case of a long if/else-if chain. It joins the checked ids into SQL in-lists
 * and runs one query through con_db. The rows go into a fresh copy of a template workbook through
 * msExcel, with a running price total, carried totals at each page break and a grand total, while
 * getBJ maps each row's budget id back to its list text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using Naga_OfficeLib1.msOffice;
using System.Collections;
using System.IO;

namespace MiriZa
{
    public class frm_Asset2 : Form
    {
        /// <summary>
        /// Receives the quoted id fragments of the checked asset classes in every case that filters
        /// on asset class, and is concatenated into cDep; only the last fragment lacks the trailing
        /// "','" separator.
        /// </summary>
        private System.Collections.ArrayList aData1;
        /// <summary>
        /// Holds department id fragments in most cases, but holds budget id fragments in the two
        /// cases that feed cAssetClass into a.Budget_Id in(...); it is joined into cAssetClass or
        /// cDependId depending on the case.
        /// </summary>
        private System.Collections.ArrayList aData2;
        /// <summary>
        /// Budget id fragments for the cases that build cBJ, including the case that takes every
        /// budget item in the list rather than only the checked ones.
        /// </summary>
        private System.Collections.ArrayList aData3;
        /// <summary>
        /// Names of the checked asset classes (the part after the first comma), joined with commas
        /// after the query to form the second line of the report title.
        /// </summary>
        private System.Collections.ArrayList aData4;

        /// <summary>
        /// Designer setup must run first, because the handlers read the controls it creates. The
        /// four buffers are created once here and reused by every report click, which clears them
        /// before each run.
        /// </summary>
        public frm_Asset2()
        {
            InitializeComponent();
            aData1 = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
        }
        /// <summary>
        /// Runs three lookup queries in turn on one con_db instance, and each query fills one
        /// checked list box with "col0,col1" text. btn_report_Click later splits that text on
        /// commas to recover the id, so the item format is what ties this method to the report.
        /// Items are only added here and never cleared, so each list holds one copy of its table
        /// for the life of the form.
        /// </summary>
        private void Frm_Asset2_Load(object sender, EventArgs e)//load form show
        {
            string cSql = "";
            con_db con = new con_db();
            DataSet ds = new DataSet();
            // The table name follows con.cUserServer and a space. The rows come back ordered by
            // Dep_Id, so the list shows departments in id order. SELECT * means the loop below
            // reads columns 0 and 1 by position, so the list text depends on the table's column
            // order.
            cSql = "SELECT * FROM " + con.cUserServer + " Department  order by Dep_Id";
            ds = con.DataSetSelect(cSql);
            // The message appears only when the result has no table at all. A table with zero rows
            // passes the outer test, fails the inner one and leaves the list empty with no
            // message.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    
                    for (int L = 0; L < ds.Tables[0].Rows.Count; L++)
                    {
                        // Each item becomes "first,second"; for example, a row (3, Stores) gives
                        // "3,Stores". Later code reads back only the text before the first comma
                        // of a department item, as the id for a.Dep_id.
                        clb_Dep_Id.Items.Add(ds.Tables[0].Rows[L][0].ToString() + "," + ds.Tables[0].Rows[L][1].ToString());
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("ไม่มีข้อมูล");
            }

            // Same pattern for budget types. This list's full item text is also what getBJ returns
            // for the report's last column, so its format matters beyond the filter.
            DataSet ds_Budget_Type = new DataSet();
            cSql = "SELECT * FROM " + con.cUserServer + " BudgetType  order by BudgetType_Id";
            ds_Budget_Type = con.DataSetSelect(cSql);
            if (ds_Budget_Type.Tables.Count > 0)
            {
                if (ds_Budget_Type.Tables[0].Rows.Count > 0)
                {

                    for (int L = 0; L < ds_Budget_Type.Tables[0].Rows.Count; L++)
                    {
                        // The item is stored untrimmed. btn_report_Click trims the whole item when
                        // copying it into strBJ, and trims cA[0] when it builds the in-lists.
                        clb_Budget_Type_Id.Items.Add(ds_Budget_Type.Tables[0].Rows[L][0].ToString() + "," + ds_Budget_Type.Tables[0].Rows[L][1].ToString());
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("ไม่มีข้อมูล");
            }

            // Asset classes feed both the asset-type filter and the report title, so both parts
            // are read back later.
            DataSet ds_Asclass = new DataSet();
            cSql = "SELECT * FROM " + con.cUserServer + " AssetClass  order by ASClass_Id";
            ds_Asclass = con.DataSetSelect(cSql);
            if (ds_Asclass.Tables.Count > 0)
            {
                if (ds_Asclass.Tables[0].Rows.Count > 0)
                {

                    for (int L = 0; L < ds_Asclass.Tables[0].Rows.Count; L++)
                    {
                        // Both parts are trimmed before joining, so the title built from cA[1] and
                        // the ids built from cA[0] carry no surrounding blanks from the database
                        // values.
                        clb_AssetType.Items.Add(ds_Asclass.Tables[0].Rows[L][0].ToString().Trim() + "," + ds_Asclass.Tables[0].Rows[L][1].ToString().Trim());
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("ไม่มีข้อมูล");
            }
            
        }

        /// <summary>
        /// Validates the year, builds one SQL statement for the current check states, runs it, and
        /// writes the rows into the workbook. The conditions are tested in order and the first true
        /// one wins, so position decides some selections. For example, with both select-all boxes
        /// ticked and any asset class checked, the first case applies even if department or budget
        /// items are also checked, and those items are ignored.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
            // Only a year of one to three characters is rejected, with an error box, and nothing
            // is built. An empty box means no year filter, and exactly four characters adds
            // Regist_Year = text. MaxLength 4 and the KeyPress filter keep typed input to at most
            // four numeric characters.
            if (txt_Year.Text.Trim().Length > 0 && txt_Year.Text.Trim().Length<4)
            {
                MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else{
                // strBJ copies every budget item, checked or not, as trimmed "id,name" text. getBJ
                // searches it once for each output row, so its order is the list order from Load.
                string[] strBJ = new string[clb_Budget_Type_Id.Items.Count];
                for (int i = 0; i < clb_Budget_Type_Id.Items.Count; i++)
                {
                    strBJ[i] = clb_Budget_Type_Id.Items[i].ToString().Trim();
                }
                // The button is re-enabled at the end of the else block. There is no try/finally,
                // so the re-enable runs only when no exception escapes from the query or the
                // workbook code first.
                btn_report.Enabled = false;
                // Cleared on every click, because the fragments are appended, not assigned.
                // Without the clear, a previous run's {"01','", "02"} followed by a new "03" would
                // join into "01','0203", a single garbled id.
                aData1.Clear(); aData2.Clear(); aData3.Clear(); aData4.Clear();
                // N is the next worksheet row and starts at 3, which leaves rows 1 and 2 for the
                // title and the template. Line_No counts the lines on the current page, and
                // nTotalSum is the running price total. cDep and cAssetClass receive joined id
                // lists whose column depends on the case taken.
                string cSql = ""; string cDep = ""; string cAssetClass = ""; int N = 3; int Line_No = 0; double nTotalSum = 0; string cDepName = "";
                DataSet ds = new DataSet();
                con_db con = new con_db();
                // Case: both select-all boxes are ticked. Every department and budget is wanted,
                // so only the checked asset classes restrict the rows, together with the optional
                // year.
                if (chk_Dep_All.Checked && chk_Budget_All.Checked && clb_AssetType.CheckedItems.Count>0)//เลือกทุกฝ่าย และ ทุกงบประมาณ
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_AssetType.CheckedItems.Count; k++)
                        {
                            // Each checked item is split on ',' and only the id part is kept.
                            // Single quotes are doubled so a quote in an id stays inside its SQL
                            // literal. Every item but the last gets the separator "','"; for
                            // example, checked ids 01, 02 and 07 give the fragments "01','",
                            // "02','" and "07".
                            string[] cA = clb_AssetType.CheckedItems[k].ToString().Split(',');
                            if (k != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    // Concatenation gives "01','02','07", and the quotes around it in the
                    // statement turn this into in('01','02','07').
                    if (aData1.Count > 0)
                    {
                        for (int L = 0; L < aData1.Count; L++)
                        {
                            cDep += aData1[L].ToString();
                        }
                    }
                    // Exactly four characters adds the year condition. The empty box is the only
                    // other length that gets past the first check, and it leaves the condition
                    // out.
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        // Selects nine columns. The LEFT JOIN keeps assets whose dep_id has no
                        // Department row, and for those rows Dep_name comes back null. order by
                        // a.Asset_Id fixes the order in which rows are numbered and totalled in
                        // the sheet.
                        cSql = "SELECT " +
                             "a.Regist_Date," +
                             "a.Asset_Id," +
                             "a.Asset_Name," +
                             "a.Asset_Detail," +
                             "a.Asset_Price," +
                             "a.Asset_Num," +
                             "b.Dep_name," +
                             "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                             "a.Budget_Id " +
                             "FROM " + con.cUserServer + "Asset1 a " +
                             "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                             "where a.ASType_Id in('" + cDep + "') and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "' order by a.Asset_Id";
                    }
                    else
                    {
                        // Same statement without the Regist_Year condition.
                        cSql = "SELECT " +
                             "a.Regist_Date," +
                             "a.Asset_Id," +
                             "a.Asset_Name," +
                             "a.Asset_Detail," +
                             "a.Asset_Price," +
                             "a.Asset_Num," +
                             "b.Dep_name," +
                             "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                             "a.Budget_Id " +
                             "FROM " + con.cUserServer + "Asset1 a " +
                             "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                             "where a.ASType_Id in('" + cDep + "') order by a.Asset_Id";
                    }
                }
                else if (clb_Dep_Id.CheckedItems.Count == 0 && chk_Budget_All.Checked && clb_AssetType.CheckedItems.Count>0)//เลือกทุกงบประมาณ
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_AssetType.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_AssetType.CheckedItems[k].ToString().Split(',');
                            if (k != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData1.Count > 0)
                    {
                        for (int L = 0; L < aData1.Count; L++)
                        {
                            cDep += aData1[L].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        // Same column list as the first case. Only the where clause differs
                        // between cases.
                        cSql = "SELECT " +
                                 "a.Regist_Date," +
                                 "a.Asset_Id," +
                                 "a.Asset_Name," +
                                 "a.Asset_Detail," +
                                 "a.Asset_Price," +
                                 "a.Asset_Num," +
                                 "b.Dep_name," +
                                 "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                 "a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a " +
                                 "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where a.ASType_Id in('" + cDep + "') and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                 "a.Regist_Date," +
                                 "a.Asset_Id," +
                                 "a.Asset_Name," +
                                 "a.Asset_Detail," +
                                 "a.Asset_Price," +
                                 "a.Asset_Num," +
                                 "b.Dep_name," +
                                 "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                 "a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a " +
                                 "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where a.ASType_Id in('" + cDep + "') order by a.Asset_Id";
                    }
                }
                else if (clb_Dep_Id.CheckedItems.Count > 0 && chk_Budget_All.Checked && clb_AssetType.CheckedItems.Count>0)//เลือกรายหน่วยงาน และ ทุกงบประมาณ
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_AssetType.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_AssetType.CheckedItems[k].ToString().Split(',');
                            if (k != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData1.Count > 0)
                    {
                        for (int L = 0; L < aData1.Count; L++)
                        {
                            cDep += aData1[L].ToString();
                        }
                    }

                    // In this case aData2 and cAssetClass receive the joined department ids, which
                    // are tested against a.Dep_id.
                    if (clb_Dep_Id.CheckedItems.Count > 0)  
                    {
                        for (int k = 0; k < clb_Dep_Id.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_Dep_Id.CheckedItems[k].ToString().Split(',');
                            if (k != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    cAssetClass = "";
                    if (aData2.Count > 0)
                    {
                        for (int L = 0; L < aData2.Count; L++)
                        {
                            cAssetClass += aData2[L].ToString();
                        }
                    }

                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        // The two in-lists are combined with AND, so a row must match one checked
                        // class and one checked department.
                        cSql = "SELECT " +
                                 "a.Regist_Date," +
                                 "a.Asset_Id," +
                                 "a.Asset_Name," +
                                 "a.Asset_Detail," +
                                 "a.Asset_Price," +
                                 "a.Asset_Num," +
                                 "b.Dep_name," +
                                 "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                 "a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a " +
                                 "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where (a.ASType_Id in('" + cDep + "')) and (a.Dep_id in('" + cAssetClass + "')) and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                 "a.Regist_Date," +
                                 "a.Asset_Id," +
                                 "a.Asset_Name," +
                                 "a.Asset_Detail," +
                                 "a.Asset_Price," +
                                 "a.Asset_Num," +
                                 "b.Dep_name," +
                                 "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                 "a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a " +
                                 "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where (a.ASType_Id in('" + cDep + "')) and (a.Dep_id in('" + cAssetClass + "')) order by a.Asset_Id";
                    }
                }
                else if (clb_Budget_Type_Id.CheckedItems.Count == 0 && chk_Dep_All.Checked && clb_AssetType.CheckedItems.Count>0)//เลือกทุกหน่วยงาน
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_AssetType.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_AssetType.CheckedItems[k].ToString().Split(',');
                            if (k != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData1.Count > 0)
                    {
                        for (int L = 0; L < aData1.Count; L++)
                        {
                            cDep += aData1[L].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        cSql = "SELECT " +
                                 "a.Regist_Date," +
                                 "a.Asset_Id," +
                                 "a.Asset_Name," +
                                 "a.Asset_Detail," +
                                 "a.Asset_Price," +
                                 "a.Asset_Num," +
                                 "b.Dep_name," +
                                 "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                 "a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a " +
                                 "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where a.ASType_Id in('" + cDep + "') and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                 "a.Regist_Date," +
                                 "a.Asset_Id," +
                                 "a.Asset_Name," +
                                 "a.Asset_Detail," +
                                 "a.Asset_Price," +
                                 "a.Asset_Num," +
                                 "b.Dep_name," +
                                 "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                 "a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a " +
                                 "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where a.ASType_Id in('" + cDep + "') order by a.Asset_Id";
                    }
                }
                else if (clb_Budget_Type_Id.CheckedItems.Count > 0 && chk_Dep_All.Checked && clb_AssetType.CheckedItems.Count>0)//เลือกรายงบประมาณ และ ทุกหน่วยงาน
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_AssetType.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_AssetType.CheckedItems[k].ToString().Split(',');
                            if (k != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData1.Count > 0)
                    {
                        for (int L = 0; L < aData1.Count; L++)
                        {
                            cDep += aData1[L].ToString();
                        }
                    }
                    cAssetClass = "";
                    // Here aData2 and cAssetClass carry budget ids, and the statement matches them
                    // against a.Budget_Id.
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0) 
                    {
                        for (int k = 0; k < clb_Budget_Type_Id.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_Budget_Type_Id.CheckedItems[k].ToString().Split(',');
                            if (k != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int L = 0; L < aData2.Count; L++)
                        {
                            cAssetClass += aData2[L].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        // A row must match a checked asset class and a checked budget, with no
                        // condition on department.
                        cSql = "SELECT " +
                                 "a.Regist_Date," +
                                 "a.Asset_Id," +
                                 "a.Asset_Name," +
                                 "a.Asset_Detail," +
                                 "a.Asset_Price," +
                                 "a.Asset_Num," +
                                 "b.Dep_name," +
                                 "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                 "a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a " +
                                 "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where (a.ASType_Id in('" + cDep + "')) and (a.Budget_Id in('" + cAssetClass + "')) and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                 "a.Regist_Date," +
                                 "a.Asset_Id," +
                                 "a.Asset_Name," +
                                 "a.Asset_Detail," +
                                 "a.Asset_Price," +
                                 "a.Asset_Num," +
                                 "b.Dep_name," +
                                 "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                 "a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a " +
                                 "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where (a.ASType_Id in('" + cDep + "')) and (a.Budget_Id in('" + cAssetClass + "')) order by a.Asset_Id";
                    }
                }

                else if (clb_AssetType.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count > 0 && clb_Dep_Id.CheckedItems.Count ==0)//เลือกรายงบประมาณ
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_AssetType.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_AssetType.CheckedItems[k].ToString().Split(',');
                            if (k != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData1.Count > 0)
                    {
                        for (int L = 0; L < aData1.Count; L++)
                        {
                            cDep += aData1[L].ToString();
                        }
                    }
                    // As in the all-departments case, cAssetClass holds budget ids here and is
                    // tested against a.Budget_Id.
                    cAssetClass = "";
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_Budget_Type_Id.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_Budget_Type_Id.CheckedItems[k].ToString().Split(',');
                            if (k != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int L = 0; L < aData2.Count; L++)
                        {
                            cAssetClass += aData2[L].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        cSql = "SELECT " +
                                 "a.Regist_Date," +
                                 "a.Asset_Id," +
                                 "a.Asset_Name," +
                                 "a.Asset_Detail," +
                                 "a.Asset_Price," +
                                 "a.Asset_Num," +
                                 "b.Dep_name," +
                                 "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                 "a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a " +
                                 "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where (a.ASType_Id in('" + cDep + "')) and (a.Budget_Id in('" + cAssetClass + "')) and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                 "a.Regist_Date," +
                                 "a.Asset_Id," +
                                 "a.Asset_Name," +
                                 "a.Asset_Detail," +
                                 "a.Asset_Price," +
                                 "a.Asset_Num," +
                                 "b.Dep_name," +
                                 "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                 "a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a " +
                                 "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where (a.ASType_Id in('" + cDep + "')) and (a.Budget_Id in('" + cAssetClass + "')) order by a.Asset_Id";
                    }
                }
                else if (clb_AssetType.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count == 0 && clb_Dep_Id.CheckedItems.Count > 0)//เลือกรายหน่วยงาน
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_AssetType.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_AssetType.CheckedItems[k].ToString().Split(',');
                            if (k != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData1.Count > 0)
                    {
                        for (int L = 0; L < aData1.Count; L++)
                        {
                            cDep += aData1[L].ToString();
                        }
                    }
                    cAssetClass = "";
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_Dep_Id.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_Dep_Id.CheckedItems[k].ToString().Split(',');
                            if (k != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int L = 0; L < aData2.Count; L++)
                        {
                            cAssetClass += aData2[L].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        cSql = "SELECT " +
                                 "a.Regist_Date," +
                                 "a.Asset_Id," +
                                 "a.Asset_Name," +
                                 "a.Asset_Detail," +
                                 "a.Asset_Price," +
                                 "a.Asset_Num," +
                                 "b.Dep_name," +
                                 "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                 "a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a " +
                                 "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where (a.ASType_Id in('" + cDep + "')) and (a.Dep_id in('" + cAssetClass + "'))  and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                 "a.Regist_Date," +
                                 "a.Asset_Id," +
                                 "a.Asset_Name," +
                                 "a.Asset_Detail," +
                                 "a.Asset_Price," +
                                 "a.Asset_Num," +
                                 "b.Dep_name," +
                                 "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                 "a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a " +
                                 "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where (a.ASType_Id in('" + cDep + "')) and (a.Dep_id in('" + cAssetClass + "')) order by a.Asset_Id";
                    }
                }
                else if (clb_AssetType.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count > 0 && clb_Dep_Id.CheckedItems.Count > 0)//เลือกรายหน่วยงาน และ รายงบประมาณ
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_AssetType.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_AssetType.CheckedItems[k].ToString().Split(',');
                            if (k != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData1.Count > 0)
                    {
                        for (int L = 0; L < aData1.Count; L++)
                        {
                            cDep += aData1[L].ToString();
                        }
                    }
                    cAssetClass = "";
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_Dep_Id.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_Dep_Id.CheckedItems[k].ToString().Split(',');
                            if (k != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int L = 0; L < aData2.Count; L++)
                        {
                            cAssetClass += aData2[L].ToString();
                        }
                    }
                    // cBJ receives the budget ids for this case from aData3, kept apart from the
                    // department ids in aData2.
                    string cBJ = "";
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_Budget_Type_Id.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_Budget_Type_Id.CheckedItems[k].ToString().Split(',');
                            if (k != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData3.Count > 0)
                    {
                        for (int L = 0; L < aData3.Count; L++)
                        {
                            cBJ += aData3[L].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        // Condensed column list. The columns and their order match the other
                        // cases, so the writer below reads them the same way.
                        cSql = "SELECT " +
                                 "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                 "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where (a.ASType_Id in('" + cDep + "')) and (a.Dep_id in('" + cAssetClass + "')) and (a.Budget_Id in('" + cBJ + "')) and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                 "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                 "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                 "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                 "where (a.ASType_Id in('" + cDep + "')) and (a.Dep_id in('" + cAssetClass + "')) and (a.Budget_Id in('" + cBJ + "')) order by a.Asset_Id";
                    }
                }
                else if (clb_AssetType.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count == 0 && clb_Dep_Id.CheckedItems.Count == 0 && !chk_Dep_All.Checked && !chk_Budget_All.Checked)//เลือกตาม กลุ่ม
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_AssetType.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_AssetType.CheckedItems[k].ToString().Split(',');
                            if (k != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData1.Count > 0)
                    {
                        for (int L = 0; L < aData1.Count; L++)
                        {
                            cDep += aData1[L].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        cSql = "SELECT " +
                                    "a.Regist_Date," +
                                    "a.Asset_Id," +
                                    "a.Asset_Name," +
                                    "a.Asset_Detail," +
                                    "a.Asset_Price," +
                                    "a.Asset_Num," +
                                    "b.Dep_name," +
                                    "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                    "a.Budget_Id " +
                                    "FROM " + con.cUserServer + "Asset1 a " +
                                    "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                    "where a.ASType_Id in('" + cDep + "') and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                        "a.Regist_Date," +
                                        "a.Asset_Id," +
                                        "a.Asset_Name," +
                                        "a.Asset_Detail," +
                                        "a.Asset_Price," +
                                        "a.Asset_Num," +
                                        "b.Dep_name," +
                                        "isnull(b.Dep_name,'สถาบันตัวอย่าง')," +
                                        "a.Budget_Id " +
                                        "FROM " + con.cUserServer + "Asset1 a " +
                                        "LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                        "where a.ASType_Id in('" + cDep + "') order by a.Asset_Id";
                    }
                }
                else if (clb_AssetType.CheckedItems.Count == 0 && clb_Budget_Type_Id.CheckedItems.Count > 0 && clb_Dep_Id.CheckedItems.Count == 0 && !chk_Dep_All.Checked && !chk_Budget_All.Checked)//เลือกตามงบประมาณ
                {
                    // Declared inside the block, so each case that uses cBJ has its own local.
                    string cBJ = "";
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_Budget_Type_Id.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_Budget_Type_Id.CheckedItems[k].ToString().Split(',');
                            if (k != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData3.Count > 0)
                    {
                        for (int L = 0; L < aData3.Count; L++)
                        {
                            cBJ += aData3[L].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        cSql = "SELECT " +
                                       "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                       "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                       "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                       "where a.Budget_Id in('" + cBJ + "') and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                       "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                       "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                       "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                       "where a.Budget_Id in('" + cBJ + "') order by a.Asset_Id";
                    }
                }
                else if (clb_AssetType.CheckedItems.Count == 0 && clb_Budget_Type_Id.CheckedItems.Count == 0 && clb_Dep_Id.CheckedItems.Count > 0 && !chk_Dep_All.Checked && !chk_Budget_All.Checked)//เลือกตามกลุ่มงาน
                {
                    string cDependId = "";
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int k = 0; k < clb_Dep_Id.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_Dep_Id.CheckedItems[k].ToString().Split(',');
                            if (k != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int L = 0; L < aData2.Count; L++)
                        {
                            cDependId += aData2[L].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        cSql = "SELECT " +
                                    "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                    "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                    "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                    "where a.Dep_id in('" + cDependId + "') and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                    "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                    "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                    "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                    "where a.Dep_id in('" + cDependId + "')  order by a.Asset_Id";
                    }
                }
                else if (clb_AssetType.CheckedItems.Count == 0 && clb_Budget_Type_Id.CheckedItems.Count > 0 && clb_Dep_Id.CheckedItems.Count > 0 && !chk_Budget_All.Checked && !chk_Dep_All.Checked)//เลือกรายงบประมาณ และ รายหน่วยงาน
                {
                    string cDependId = "";
                    if (clb_Dep_Id.CheckedItems.Count > 0) 
                    {
                        for (int k = 0; k < clb_Dep_Id.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_Dep_Id.CheckedItems[k].ToString().Split(',');
                            if (k != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int L = 0; L < aData2.Count; L++)
                        {
                            cDependId += aData2[L].ToString();
                        }
                    }
                    string cBJ = "";
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0) 
                    {
                        for (int k = 0; k < clb_Budget_Type_Id.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_Budget_Type_Id.CheckedItems[k].ToString().Split(',');
                            if (k != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData3.Count > 0)
                    {
                        for (int L = 0; L < aData3.Count; L++)
                        {
                            cBJ += aData3[L].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        cSql = "SELECT " +
                                    "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                    "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                    "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                    "where (a.Dep_id in('" + cDependId + "')) and (a.Budget_Id in('" + cBJ + "')) and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                    "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                    "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                    "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                    "where (a.Dep_id in('" + cDependId + "')) and (a.Budget_Id in('" + cBJ + "')) order by a.Asset_Id";
                    }
                }
                else if (clb_AssetType.CheckedItems.Count == 0 && !chk_Dep_All.Checked && clb_Dep_Id.CheckedItems.Count > 0 && chk_Budget_All.Checked)//เลือกทุกงบ แต่รายหน่วยงาน
                {
                    string cDependId = "";
                    if (clb_Dep_Id.CheckedItems.Count > 0) 
                    {
                        for (int k = 0; k < clb_Dep_Id.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_Dep_Id.CheckedItems[k].ToString().Split(',');
                            if (k != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int L = 0; L < aData2.Count; L++)
                        {
                            cDependId += aData2[L].ToString();
                        }
                    }
                    string cBJ = "";
                    // Walks Items, not CheckedItems, so every budget type is included. With no
                    // budget items at all, the loop adds nothing and the statement ends up with
                    // in('').
                    for (int k = 0; k < clb_Budget_Type_Id.Items.Count; k++)
                    {
                        string[] cA = clb_Budget_Type_Id.Items[k].ToString().Split(',');
                        if (k != clb_Budget_Type_Id.Items.Count - 1)
                        {
                            aData3.Add(cA[0].Trim().Replace("'", "''") + "','");
                        }
                        if (k == clb_Budget_Type_Id.Items.Count - 1)
                        {
                            aData3.Add(cA[0].Trim().Replace("'", "''"));
                        }
                    }
                    if (aData3.Count > 0)
                    {
                        for (int L = 0; L < aData3.Count; L++)
                        {
                            cBJ += aData3[L].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        cSql = "SELECT " +
                                    "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                    "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                    "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                    "where (a.Dep_id in('" + cDependId + "')) and (a.Budget_Id in('" + cBJ + "')) and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                    "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                    "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                    "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                    "where (a.Dep_id in('" + cDependId + "')) and (a.Budget_Id in('" + cBJ + "')) order by a.Asset_Id";
                    }
                }
                else if (clb_AssetType.CheckedItems.Count == 0 && chk_Dep_All.Checked && clb_Budget_Type_Id.CheckedItems.Count > 0 && !chk_Budget_All.Checked)//เลือกทั้งหมด หน่วยงาน แต่ไติ๊กรายงบประมาณ
                {
                    string cDependId = "";
                    // Takes every department item, checked or not, with the same last-item rule as
                    // the other joins.
                    for (int L = 0; L < clb_Dep_Id.Items.Count; L++) 
                    {
                        string[] cA = clb_Dep_Id.Items[L].ToString().Split(',');
                        if (L != clb_Dep_Id.Items.Count - 1)
                        {
                            aData2.Add(cA[0].Trim().Replace("'", "''") + "','");
                        }
                        if (L == clb_Dep_Id.Items.Count - 1)
                        {
                            aData2.Add(cA[0].Trim().Replace("'", "''"));
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (int L = 0; L < aData2.Count; L++)
                        {
                            cDependId += aData2[L].ToString();
                        }
                    }
                    string cBJ = "";
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0) 
                    {
                        for (int k = 0; k < clb_Budget_Type_Id.CheckedItems.Count; k++)
                        {
                            string[] cA = clb_Budget_Type_Id.CheckedItems[k].ToString().Split(',');
                            if (k != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(cA[0].Trim().Replace("'", "''") + "','");
                            }
                            if (k == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(cA[0].Trim().Replace("'", "''"));
                            }
                        }
                    }
                    if (aData3.Count > 0)
                    {
                        for (int L = 0; L < aData3.Count; L++)
                        {
                            cBJ += aData3[L].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        cSql = "SELECT " +
                                    "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                    "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                    "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                    "where (a.Dep_id in('" + cDependId + "')) and (a.Budget_Id in('" + cBJ + "')) and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        cSql = "SELECT " +
                                    "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                    "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                    "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                    "where (a.Dep_id in('" + cDependId + "')) and (a.Budget_Id in('" + cBJ + "')) order by a.Asset_Id";
                    }
                }
                else
                {
                    // Reached when no case above matches; for example, nothing is checked, or both
                    // select-all boxes are ticked with no asset class. Only the optional year then
                    // restricts the rows.
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        cSql = "SELECT " +
                                   "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                   "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                   "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id) " +
                                   "where  a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "'   order by a.Asset_Id";
                    }
                    else
                    {
                        // No where clause at all: every asset row, including those with no
                        // matching department.
                        cSql = "SELECT " +
                                   "a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num," +
                                   "b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'),a.Budget_Id " +
                                   "FROM " + con.cUserServer + "Asset1 a LEFT JOIN " + con.cUserServer + "Department b on (a.dep_id=b.dep_id)  order by a.Asset_Id";
                    }
                }
                
                // One query per click, and its first table drives the workbook. A DataSet with no
                // table leads to the message in the else branch below.
                ds = con.DataSetSelect(cSql);
                if (ds.Tables.Count > 0)
                {
                    // The title's second line is the comma-joined names of the checked asset
                    // classes; for example, two checked classes give "Desks,Chairs". With none
                    // checked, the title uses the fixed fallback name. cA[1] keeps only the text
                    // between the first and second comma of each item.
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        if (clb_AssetType.CheckedItems.Count > 0)
                        {
                            for (int k = 0; k < clb_AssetType.CheckedItems.Count; k++)
                            {
                                string[] cA = clb_AssetType.CheckedItems[k].ToString().Split(',');
                                if (k != clb_AssetType.CheckedItems.Count - 1)
                                {
                                    aData4.Add(cA[1].Trim() + ",");
                                }
                                if (k == clb_AssetType.CheckedItems.Count - 1)
                                {
                                    aData4.Add(cA[1].Trim());
                                }
                            }
                        }
                        if (aData4.Count > 0)
                        {
                            for (int L = 0; L < aData4.Count; L++)
                            {
                                cDepName += aData4[L].ToString();
                            }
                        }
                    }
                    else
                    {
                        cDepName="สถาบันตัวอย่าง";
                    }

                    // A table with no rows writes nothing and shows no message.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // ii counts the rows processed, for the last-row test. iii is the 1-based
                        // sequence number written to column 1.
                        int ii = 0;
                        int iii = 0;
                        string[] cD;
                        msExcel xls = new msExcel();
                        // The template is copied over the working file on each run, with overwrite
                        // set to true, so every run starts from an untouched sheet. Only the copy
                        // is opened.
                        File.Copy(@"C:\MiriZa\Reports\p_report3.xls", @"C:\MiriZa\Reports\p_report3_p.xls", true);
                        xls.Open(@"C:\MiriZa\Reports\p_report3_p.xls", "Sheet1", false);
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Read by column name. A DataTable column lookup falls back to a
                            // case-insensitive match, so "Dep_Name" finds the b.Dep_name column.
                            string cDepartment = ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                            // A department that is null after the LEFT JOIN converts to an empty
                            // string and is given the fixed fallback name for column 8.
                            if (cDepartment.Trim() == "") { cDepartment = "สถาบันตัวอย่าง"; }
                            // Parsed from the same text that is written to column 5, using the
                            // current culture for both. A null price adds nothing to the total.
                            nTotalSum = nTotalSum + (ds.Tables[0].Rows[i]["Asset_Price"] == DBNull.Value ? 0 : Double.Parse(ds.Tables[0].Rows[i]["Asset_Price"].ToString()));
                            // The sequence number runs 1, 2, 3 across all pages, and carry rows do
                            // not take a number.
                            iii = i + 1;
                            // Expects the date text to hold at least three dash-separated parts.
                            // With fewer than two dashes, cD[2] is out of range and the loop
                            // throws.
                            cD = ds.Tables[0].Rows[i]["Regist_Date"].ToString().Split('-');
                            // The title cell gets the same text on every pass. "\n" places the
                            // joined class names after a line break within the cell text.
                            xls.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์" + "\n" + cDepName);
                            xls.Cells(N, 1, iii.ToString());
                            // The leading apostrophe is Excel's marker for text entry, so an id
                            // such as 00123 keeps its leading zeros.
                            xls.Cells(N, 2, "'" + ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                            xls.Cells(N, 3, ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                            xls.Cells(N, 4, ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim());
                            // The same text that was parsed into nTotalSum above. Column 5
                            // therefore shows each price as stored, and the totals follow the same
                            // values.
                            xls.Cells(N, 5, ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim());
                            xls.Cells(N, 6, ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim());
                            // Reverses the three parts; for example, "2019-05-09" is written as
                            // '09/05/2019. Any time part left in the third segment stays attached.
                            xls.Cells(N, 7, "'" + cD[2] + "/" + cD[1] + "/" + cD[0]);
                            xls.Cells(N, 8, cDepartment);
                            // Column 9 shows the full "id,name" list text of the row's budget, or
                            // a single blank when getBJ finds no item.
                            xls.Cells(N, 9, getBJ(ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim(),strBJ));
                            // All three counters advance together for a data line. Line_No is then
                            // tested against the page size of 34 lines.
                            N = N + 1; ii = ii + 1; Line_No = Line_No + 1;
                            // After the 34th line of a page, a carry-out row with the running
                            // total is written below it. Line_No becomes 35, which makes the next
                            // test true in the same pass.
                            if (Line_No == 34)//ยอดยกมา ยกไป
                            {
                                xls.Cells(N, 4, "ยอดยกไป ");
                                xls.Cells(N, 5, nTotalSum.ToString().Trim());
                                N = N + 1;
                                Line_No = Line_No + 1;
                            }
                            // Writes the carried-in row with the same total, which opens the next
                            // page. Line_No restarts at 1 to count that row, so later pages hold
                            // 33 data lines. With 70 rows: data 3–36, carry-out 37, carry-in 38,
                            // data 39–71, carry-out 72, carry-in 73, data 74–76, grand total 77.
                            if (Line_No == 35)//ยอดยกมา ยกไป
                            {
                                xls.Cells(N, 4, "ยอดยกมา ");
                                xls.Cells(N, 5, nTotalSum.ToString().Trim());
                                N = N + 1;
                                Line_No = 0;
                                Line_No = Line_No + 1;
                            }
                            // ii equals the row count only after the last row, so the grand total
                            // is written once. It goes on the row after the last line written,
                            // which is below any carry rows added in that same pass.
                            if (ii == ds.Tables[0].Rows.Count)
                            {
                                xls.Cells(N, 4, "ยอดรวม");
                                xls.Cells(N, 5, nTotalSum.ToString().Trim());//รวมทั้งสิ้น
                            }
                        }
                        // Called only after every row has been written, so the filled copy of the
                        // sheet is made visible in one step.
                        xls.SetVisible(true);
                    }
                }
                else
                {
                    // Shown only when the query result holds no table; an empty table is handled
                    // silently above.
                    MessageBox.Show("ไม่มีข้อมูลครับ");
                }
                // Also reached after the year-free path and after an empty result, so every normal
                // exit restores the button.
                btn_report.Enabled = true;
            }
        }
        
        /// <summary>
        /// Returns the first entry of aBJx whose first character equals the whole of cId, or a
        /// single blank when none does. aBJx is strBJ, so a match returns the full "id,name" budget
        /// text.
        /// </summary>
        private string getBJ(string cId, string[] aBJx)
        {
            // The default is one space, not an empty string, so a row without a match still gets
            // non-empty text in column 9.
            string cResult = " ";
            for (int i = 0; i < aBJx.Length; i++)
            {
                // Compares one leading character with the whole id: "2" matches "2,Loan", while a
                // two-character id such as "12" equals no one-character prefix and yields the
                // blank. Items from Load always contain a comma, so none is empty and Substring(0,
                // 1) has a character to read.
                if (aBJx[i].Substring(0, 1) == cId)
                {
                    cResult = aBJx[i];
                    // The first match in list order wins. With items "1,A" and "10,B", the id "1"
                    // returns "1,A".
                    break;
                }
            }
            return cResult;
        }

        /// <summary>
        /// Filters keystrokes in the year box. Together with MaxLength 4, it keeps typed input to
        /// at most four numeric characters, which the length check in btn_report_Click relies on.
        /// </summary>
        private void txt_Year_KeyPress(object sender, KeyPressEventArgs e)//Key press
        {
            // IsControl lets Backspace and other control keys through. IsNumber accepts any
            // Unicode numeric character, not only 0–9. Setting Handled drops the key before the
            // box sees it.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))//ให้ใส่ได้เฉพาะตัวเลขเท่านั้น
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Designer container; it stays null unless the designer adds components, so Dispose checks
        /// it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal. Managed components are released only when disposing is true,
        /// and the base Form then disposes the controls it owns.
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
        /// Creates the three group boxes with their lists and select-all boxes, the report button
        /// and the year box. It wires Click to btn_report_Click, KeyPress to txt_Year_KeyPress and
        /// Load to Frm_Asset2_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.clb_AssetType = new System.Windows.Forms.CheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_Budget_All = new System.Windows.Forms.CheckBox();
            this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_Dep_All = new System.Windows.Forms.CheckBox();
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.btn_report = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Year = new System.Windows.Forms.TextBox();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.clb_AssetType);
            this.groupBox3.Location = new System.Drawing.Point(346, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(317, 414);
            this.groupBox3.TabIndex = 209;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "เลือกตามประเภทครุภัณฑ์";
            // 
            // clb_AssetType
            // 
            this.clb_AssetType.FormattingEnabled = true;
            this.clb_AssetType.Location = new System.Drawing.Point(13, 31);
            this.clb_AssetType.Name = "clb_AssetType";
            this.clb_AssetType.Size = new System.Drawing.Size(291, 356);
            this.clb_AssetType.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_Budget_All);
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Location = new System.Drawing.Point(15, 212);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(317, 204);
            this.groupBox2.TabIndex = 208;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกงบประมาณ";
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(15, 165);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 202;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // clb_Budget_Type_Id
            // 
            this.clb_Budget_Type_Id.FormattingEnabled = true;
            this.clb_Budget_Type_Id.Location = new System.Drawing.Point(14, 31);
            this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(290, 132);
            this.clb_Budget_Type_Id.TabIndex = 198;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_Dep_All);
            this.groupBox1.Controls.Add(this.clb_Dep_Id);
            this.groupBox1.Location = new System.Drawing.Point(15, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 204);
            this.groupBox1.TabIndex = 207;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกหน่วยงาน";
            // 
            // chk_Dep_All
            // 
            this.chk_Dep_All.AutoSize = true;
            this.chk_Dep_All.Location = new System.Drawing.Point(14, 163);
            this.chk_Dep_All.Name = "chk_Dep_All";
            this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
            this.chk_Dep_All.TabIndex = 201;
            this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
            this.chk_Dep_All.UseVisualStyleBackColor = true;
            // 
            // clb_Dep_Id
            // 
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(14, 30);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(290, 132);
            this.clb_Dep_Id.TabIndex = 198;
            // 
            // btn_report
            // 
            this.btn_report.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report.Location = new System.Drawing.Point(182, 422);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(317, 56);
            this.btn_report.TabIndex = 203;
            this.btn_report.Text = "พิมพ์/ออกรายงาน";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 430);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 29);
            this.label1.TabIndex = 210;
            this.label1.Text = "ปี พ.ศ.";
            // 
            // txt_Year
            // 
            this.txt_Year.Location = new System.Drawing.Point(72, 427);
            this.txt_Year.MaxLength = 4;
            this.txt_Year.Name = "txt_Year";
            this.txt_Year.Size = new System.Drawing.Size(75, 37);
            this.txt_Year.TabIndex = 211;
            this.txt_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Year_KeyPress);
            // 
            // frm_Asset2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(679, 485);
            this.Controls.Add(this.txt_Year);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_report);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Asset2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานครุภัณฑ์แยกตามประเภท";
            this.Load += new System.EventHandler(this.Frm_Asset2_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Asset class list with "id,name" items. Its checked ids feed cDep and its checked names
        /// feed the title. It has no select-all box, and every case that filters on class needs at
        /// least one item checked.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clb_AssetType;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// When ticked, the cases that test it treat every budget as chosen. Ticking it has no
        /// effect on the list's own check marks.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Budget_All;
        /// <summary>
        /// Budget list whose checked ids feed aData2 or aData3. All of its items, checked or not,
        /// also feed strBJ for getBJ.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// When ticked, the cases that test it treat every department as chosen, either by dropping
        /// the department filter or by listing every department id.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Dep_All;
        /// <summary>
        /// Department list whose checked ids feed a.Dep_id in(...). In the
        /// all-departments-with-budgets case, every item is used, checked or not.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clb_Dep_Id;
        /// <summary>
        /// Disabled while a report runs and re-enabled at the end of btn_report_Click.
        /// </summary>
        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Year box: empty means no year filter and four digits filter on Regist_Year. One to three
        /// characters stops the report with an error box.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Year;
    }
}
