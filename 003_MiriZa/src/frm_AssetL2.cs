/*
 * Builds an asset listing spreadsheet from three filter lists. On load, department, budget type
 * and asset class lists are filled from the database as "id,name" strings. On the report button,
 * the checked ids become SQL IN lists, the matching assets are queried with their department name,
 * and the rows are written into a copy of a template workbook through msExcel. Across the click
 * handler's branches, each dimension is filtered by its checked ids unless nothing in it is
 * checked or, for department and budget, its "all" box is ticked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Naga_OfficeLib1.msOffice;
using System.IO;

namespace MiriZa
{
    /// <summary>
    /// Has no public members besides the constructor; all work runs in the Load and Click handlers
    /// that InitializeComponent wires up.
    /// </summary>
    public class frm_AssetL2 : System.Windows.Forms.Form
    {   
        /// <summary>
        /// Scratch buffers for the click handler. Each holds IN-list fragments in which every
        /// element but the last ends with the quote-comma-quote separator. aData1 holds asset class
        /// ids and aData4 asset class names. aData2 holds department ids in most branches but
        /// budget ids in two of them, and aData3 holds budget ids. All four are cleared at the top
        /// of each click, so nothing carries over between reports.
        /// </summary>
        private ArrayList aData1, aData2, aData3, aData4;
        private GroupBox groupBox3;
        /// <summary>
        /// Asset class items as trimmed "id,name" strings; checked items supply both the ASType_Id
        /// filter and the report heading.
        /// </summary>
        private CheckedListBox clb_AssetType;
        private GroupBox groupBox2;
        /// <summary>
        /// When ticked, the budget filter is dropped and any checked budget items are ignored by
        /// the query.
        /// </summary>
        private CheckBox chk_Budget_All;
        /// <summary>
        /// Budget type items as "id,name". Every item, checked or not, is also copied into aBJ so
        /// getBJ can fill the budget column.
        /// </summary>
        private CheckedListBox clb_Budget_Type_Id;
        private GroupBox groupBox1;
        /// <summary>
        /// When ticked, the department filter is dropped and any checked department items are
        /// ignored by the query.
        /// </summary>
        private CheckBox chk_Dep_All;
        /// <summary>
        /// Department items as "id,name"; checked items supply the Dep_id filter.
        /// </summary>
        private CheckedListBox clb_Dep_Id;
        private Button btn_report;
        /// <summary>
        /// Designer container; Dispose frees it only when it is non-null.
        /// </summary>
        private IContainer components = null;
        public frm_AssetL2()
        {
            // Must run first so the controls and the Load and Click wiring exist before any
            // handler touches them.
            InitializeComponent();
            // The buffers are created once here and reused; btn_report_Click clears them instead
            // of replacing them.
            aData1 = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
        }

        /// <summary>
        /// Issues three queries in turn on one con_db and fills a list from each. Each item is the
        /// first two result columns joined by a comma, so a row (7, X) becomes "7,X". The click
        /// handler splits these strings on commas and takes part 0 as the id and part 1 as the
        /// name, so column 0 must be the id and column 1 the name.
        /// </summary>
        private void Frm_Asset2_Load(object sender, EventArgs e)
        {
            // One strSql variable is reused for all three queries; each assignment replaces the
            // previous text.
            string strSql = "";
            con_db dbSql = new con_db();
            DataSet Mydataset = new DataSet();
            strSql = "SELECT * FROM mis.Department " +
                     " order by Dep_Id";
            Mydataset = dbSql.DataSetSelect(strSql);
            // The message appears only when no table comes back. A table with zero rows adds
            // nothing to the list and shows no message.
            if (Mydataset.Tables.Count > 0)
            {
                if (Mydataset.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < Mydataset.Tables[0].Rows.Count; i++)
                    {
                        // Department values are not trimmed here; the click handler trims the id
                        // part after splitting.
                        clb_Dep_Id.Items.Add(Mydataset.Tables[0].Rows[i][0].ToString() + "," +
                                             Mydataset.Tables[0].Rows[i][1].ToString());
                    }
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }

            DataSet Mydataset3 = new DataSet();
            strSql = "SELECT * FROM mis.BudgetType " +
                     " order by BudgetType_Id";
            // Same pattern as the department query, feeding the budget list that also seeds aBJ on
            // each click.
            Mydataset3 = dbSql.DataSetSelect(strSql);
            if (Mydataset3.Tables.Count > 0)
            {
                if (Mydataset3.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < Mydataset3.Tables[0].Rows.Count; i++)
                    {
                        clb_Budget_Type_Id.Items.Add(Mydataset3.Tables[0].Rows[i][0].ToString() + "," +
                                                     Mydataset3.Tables[0].Rows[i][1].ToString());
                    }
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }

            DataSet Mydataset1 = new DataSet();
            strSql = "SELECT * FROM mis.AssetClass " +
                     " order by ASClass_Id";
            Mydataset1 = dbSql.DataSetSelect(strSql);
            if (Mydataset1.Tables.Count > 0)
            {
                if (Mydataset1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < Mydataset1.Tables[0].Rows.Count; i++)
                    {
                        // Only the asset class values are trimmed before display, so the title
                        // built later from part 1 has no padding.
                        clb_AssetType.Items.Add(Mydataset1.Tables[0].Rows[i][0].ToString().Trim() + "," +
                                                Mydataset1.Tables[0].Rows[i][1].ToString().Trim());
                    }
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
        }

        /// <summary>
        /// Tests the branches below in order, and the first match sets strSql. It then runs the
        /// query and writes one sheet row per asset with page carry rows and a final total. Every
        /// branch selects the same columns and orders by Asset_Id; only the WHERE clause differs.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
            // aBJ holds every budget item, not just checked ones, so the budget column can show a
            // name for any Budget_Id in the result.
            string[] aBJ = new string[clb_Budget_Type_Id.Items.Count];
            for (int i = 0; i < clb_Budget_Type_Id.Items.Count; i++)
            {
                aBJ[i] = clb_Budget_Type_Id.Items[i].ToString().Trim();
            }
            // Clearing first matters because the buffers are fields; without it a second click
            // would prepend the previous report's ids and break the IN lists.
            aData1.Clear();
            aData2.Clear();
            aData3.Clear();
            aData4.Clear();
            string strSql = "", strAS = "", strBJ = "", strDep = "", strTitle = "";
            // j is the next sheet row to write and starts at 3, leaving row 1 for the heading. k
            // counts data rows in the current page block and triggers the carry rows.
            int j = 3, k = 0;
            double sumPrice = 0;
            DataSet Mydataset = new DataSet();
            con_db dbSql = new con_db();

            // Both "all" boxes ticked: only the asset class filter applies, whatever is checked in
            // the department and budget lists.
            if (chk_Dep_All.Checked && chk_Budget_All.Checked && clb_AssetType.CheckedItems.Count > 0)
            {

                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    string[] aASType;
                    for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                    {
                        // Split on commas: part 0 is the class id and is the only part used in the
                        // SQL.
                        aASType = clb_AssetType.CheckedItems[i].ToString().Split(',');
                        if (i != clb_AssetType.CheckedItems.Count - 1)
                        {
                            // Every id but the last gets the quote-comma-quote suffix. Checked ids
                            // A, B, C give fragments A',' then B',' then C, which join to
                            // A','B','C and, wrapped by in(' and '), become in('A','B','C').
                            aData1.Add(SqlText(aASType[0].Trim()) + "','");
                        }
                        if (i == clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()));
                        }
                    }
                }
                // Joins the fragments in order into one string; the quotes around the first and
                // last ids come from the SQL text below.
                if (aData1.Count > 0)
                {
                    for (int i = 0; i < aData1.Count; i++)
                    {
                        strAS = strAS + aData1[i].ToString();
                    }
                }

                // The LEFT JOIN keeps assets whose dep_id has no Department row, with Dep_name
                // null. The unnamed isnull column is not read by the writing loop, which applies
                // its own fallback to Dep_Name. The same select list and ordering are repeated in
                // every branch.
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where a.ASType_Id in('" + strAS + "') order by a.Asset_Id";
            }

            else if (clb_Dep_Id.CheckedItems.Count == 0 && chk_Budget_All.Checked && clb_AssetType.CheckedItems.Count > 0)
            {
                // Reached when not both "all" boxes are ticked. Here budget is set to all and no
                // department is checked, so only asset classes filter.
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    string[] aASType;
                    for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                    {
                        aASType = clb_AssetType.CheckedItems[i].ToString().Split(',');
                        if (i != clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()) + "','");
                        }
                        if (i == clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()));
                        }
                    }
                }
                if (aData1.Count > 0)
                {
                    for (int i = 0; i < aData1.Count; i++)
                    {
                        strAS = strAS + aData1[i].ToString();
                    }
                }
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where a.ASType_Id in('" + strAS + "') order by a.Asset_Id";
            }
            else if (clb_Dep_Id.CheckedItems.Count > 0 && chk_Budget_All.Checked && clb_AssetType.CheckedItems.Count > 0)
            {
                // Budget set to all, department "all" box off and some departments checked: filter
                // on asset class and department together.
                string[] aASType;
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                    {
                        aASType = clb_AssetType.CheckedItems[i].ToString().Split(',');
                        if (i != clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()) + "','");
                        }
                        if (i == clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()));
                        }
                    }
                }
                if (aData1.Count > 0)
                {
                    for (int i = 0; i < aData1.Count; i++)
                    {
                        strAS = strAS + aData1[i].ToString();
                    }
                }

                // Department ids go into aData2 with the same separator scheme as the class ids.
                strDep = "";
                string[] aDep;
                if (clb_Dep_Id.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                    {
                        aDep = clb_Dep_Id.CheckedItems[i].ToString().Split(',');
                        if (i != clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aDep[0].Trim()) + "','");
                        }
                        if (i == clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aDep[0].Trim()));
                        }
                    }
                }

                if (aData2.Count > 0)
                {
                    for (int i = 0; i < aData2.Count; i++)
                    {
                        strDep = strDep + aData2[i].ToString();
                    }
                }
                // Both IN lists are ANDed, so an asset must match a checked class and a checked
                // department.
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where (a.ASType_Id in('" + strAS + "')) and (a.Dep_id in('" + strDep + "')) order by a.Asset_Id";
            }

            else if (clb_Budget_Type_Id.CheckedItems.Count == 0 && chk_Dep_All.Checked && clb_AssetType.CheckedItems.Count > 0)
            {
                // Department set to all, budget "all" box off and nothing checked in the budget
                // list: only asset classes filter.
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    string[] aASType;
                    for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                    {
                        aASType = clb_AssetType.CheckedItems[i].ToString().Split(',');
                        if (i != clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()) + "','");
                        }
                        if (i == clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()));
                        }
                    }
                }
                if (aData1.Count > 0)
                {
                    for (int i = 0; i < aData1.Count; i++)
                    {
                        strAS = strAS + aData1[i].ToString();
                    }
                }
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where a.ASType_Id in('" + strAS + "') order by a.Asset_Id";
            }
            else if (clb_Budget_Type_Id.CheckedItems.Count > 0 && chk_Dep_All.Checked && clb_AssetType.CheckedItems.Count > 0)
            {
                // Department set to all and some budgets checked: filter on asset class and
                // Budget_Id. In this branch aData2 holds budget ids rather than department ids.
                string[] aASType;
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                    {
                        aASType = clb_AssetType.CheckedItems[i].ToString().Split(',');
                        if (i != clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()) + "','");
                        }
                        if (i == clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()));
                        }
                    }
                }
                if (aData1.Count > 0)
                {
                    for (int i = 0; i < aData1.Count; i++)
                    {
                        strAS = strAS + aData1[i].ToString();
                    }
                }

                strBJ = "";
                string[] aBJType;
                if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                    {
                        aBJType = clb_Budget_Type_Id.CheckedItems[i].ToString().Split(',');
                        if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            // aData2 is free for budget ids here because no department list is
                            // built in this branch.
                            aData2.Add(SqlText(aBJType[0].Trim()) + "','");
                        }
                        if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aBJType[0].Trim()));
                        }
                    }
                }

                if (aData2.Count > 0)
                {
                    for (int i = 0; i < aData2.Count; i++)
                    {
                        strBJ = strBJ + aData2[i].ToString();
                    }
                }
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where (a.ASType_Id in('" + strAS + "')) and (a.Budget_Id in('" + strBJ + "')) order by a.Asset_Id";
            }
            else if (clb_AssetType.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count > 0 && clb_Dep_Id.CheckedItems.Count == 0)
            {

                // Both "all" boxes must be off to get here: a ticked budget box would have matched
                // the second branch and a ticked department box the fifth. Filters on class and
                // budget, with no department checked.
                string[] aASType;
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                    {
                        aASType = clb_AssetType.CheckedItems[i].ToString().Split(',');
                        if (i != clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()) + "','");
                        }
                        if (i == clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()));
                        }
                    }
                }
                if (aData1.Count > 0)
                {
                    for (int i = 0; i < aData1.Count; i++)
                    {
                        strAS = strAS + aData1[i].ToString();
                    }
                }

                strBJ = "";
                string[] aBJType;
                if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                    {
                        aBJType = clb_Budget_Type_Id.CheckedItems[i].ToString().Split(',');
                        if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aBJType[0].Trim()) + "','");
                        }
                        if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aBJType[0].Trim()));
                        }
                    }
                }

                if (aData2.Count > 0)
                {
                    for (int i = 0; i < aData2.Count; i++)
                    {
                        strBJ = strBJ + aData2[i].ToString();
                    }
                }
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where (a.ASType_Id in('" + strAS + "')) and (a.Budget_Id in('" + strBJ + "')) order by a.Asset_Id";
            }
            else if (clb_AssetType.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count == 0 && clb_Dep_Id.CheckedItems.Count > 0)
            {

                // Both "all" boxes are off here, since either would have matched an earlier
                // branch. Filters on class and department, with no budget checked.
                string[] aASType;
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                    {
                        aASType = clb_AssetType.CheckedItems[i].ToString().Split(',');
                        if (i != clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()) + "','");
                        }
                        if (i == clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()));
                        }
                    }
                }
                if (aData1.Count > 0)
                {
                    for (int i = 0; i < aData1.Count; i++)
                    {
                        strAS = strAS + aData1[i].ToString();
                    }
                }

                strDep = "";
                string[] aDep;
                if (clb_Dep_Id.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                    {
                        aDep = clb_Dep_Id.CheckedItems[i].ToString().Split(',');
                        if (i != clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aDep[0].Trim()) + "','");
                        }
                        if (i == clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aDep[0].Trim()));
                        }
                    }
                }

                if (aData2.Count > 0)
                {
                    for (int i = 0; i < aData2.Count; i++)
                    {
                        strDep = strDep + aData2[i].ToString();
                    }
                }
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where (a.ASType_Id in('" + strAS + "')) and (a.Dep_id in('" + strDep + "')) order by a.Asset_Id";
            }
            else if (clb_AssetType.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count > 0 && clb_Dep_Id.CheckedItems.Count > 0)
            {

                // All three lists have checks and both "all" boxes are off. Department ids use
                // aData2 and budget ids use aData3, so the two lists never mix.
                string[] aASType, aDep, aBJType;
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                    {
                        aASType = clb_AssetType.CheckedItems[i].ToString().Split(',');
                        if (i != clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()) + "','");
                        }
                        if (i == clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()));
                        }
                    }
                }
                if (aData1.Count > 0)
                {
                    for (int i = 0; i < aData1.Count; i++)
                    {
                        strAS = strAS + aData1[i].ToString();
                    }
                }

                strDep = "";
                if (clb_Dep_Id.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                    {
                        aDep = clb_Dep_Id.CheckedItems[i].ToString().Split(',');
                        if (i != clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aDep[0].Trim()) + "','");
                        }
                        if (i == clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aDep[0].Trim()));
                        }
                    }
                }

                if (aData2.Count > 0)
                {
                    for (int i = 0; i < aData2.Count; i++)
                    {
                        strDep = strDep + aData2[i].ToString();
                    }
                }

                strBJ = "";
                if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                    {
                        aBJType = clb_Budget_Type_Id.CheckedItems[i].ToString().Split(',');
                        if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData3.Add(SqlText(aBJType[0].Trim()) + "','");
                        }
                        if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData3.Add(SqlText(aBJType[0].Trim()));
                        }
                    }
                }

                if (aData3.Count > 0)
                {
                    for (int i = 0; i < aData3.Count; i++)
                    {
                        strBJ = strBJ + aData3[i].ToString();
                    }
                }

                // Three ANDed IN lists; an asset must match a checked class, department and
                // budget.
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where (a.ASType_Id in('" + strAS + "')) and (a.Dep_id in('" + strDep + "')) and " +
                          "(a.Budget_Id in('" + strBJ + "')) order by a.Asset_Id";

            }
            else if (clb_AssetType.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count == 0 &&
                    clb_Dep_Id.CheckedItems.Count == 0 && chk_Dep_All.Checked == false && chk_Budget_All.Checked == false)
            {
                // Only asset classes are checked and both "all" boxes are off.
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    string[] aASType;
                    for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                    {
                        aASType = clb_AssetType.CheckedItems[i].ToString().Split(',');
                        if (i != clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()) + "','");
                        }
                        if (i == clb_AssetType.CheckedItems.Count - 1)
                        {
                            aData1.Add(SqlText(aASType[0].Trim()));
                        }
                    }
                }
                if (aData1.Count > 0)
                {
                    for (int i = 0; i < aData1.Count; i++)
                    {
                        strAS = strAS + aData1[i].ToString();
                    }
                }
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where a.ASType_Id in('" + strAS + "') order by a.Asset_Id";
            }
            else if (clb_AssetType.CheckedItems.Count == 0 && clb_Budget_Type_Id.CheckedItems.Count > 0 &&
                     clb_Dep_Id.CheckedItems.Count == 0 && chk_Dep_All.Checked == false && chk_Budget_All.Checked == false)
            {
                // No asset class checked: only budgets filter, with no department checked and both
                // "all" boxes off.
                strBJ = "";
                if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    string[] aBJType;
                    for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                    {
                        aBJType = clb_Budget_Type_Id.CheckedItems[i].ToString().Split(',');
                        if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData3.Add(SqlText(aBJType[0].Trim()) + "','");
                        }
                        if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData3.Add(SqlText(aBJType[0].Trim()));
                        }
                    }
                }
                if (aData3.Count > 0)
                {
                    for (int i = 0; i < aData3.Count; i++)
                    {
                        strBJ = strBJ + aData3[i].ToString();
                    }
                }
                // Budget_Id is compared against the id part of each checked budget item.
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where a.Budget_Id in('" + strBJ + "') order by a.Asset_Id";
            }
            else if (clb_AssetType.CheckedItems.Count == 0 && clb_Budget_Type_Id.CheckedItems.Count == 0 && clb_Dep_Id.CheckedItems.Count > 0
                    && chk_Dep_All.Checked == false && chk_Budget_All.Checked == false)
            {
                // No asset class or budget checked: only the checked departments filter.
                strDep = "";
                if (clb_Dep_Id.CheckedItems.Count > 0)
                {
                    string[] aDep;
                    for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                    {
                        aDep = clb_Dep_Id.CheckedItems[i].ToString().Split(',');
                        if (i != clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aDep[0].Trim()) + "','");
                        }
                        if (i == clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aDep[0].Trim()));
                        }
                    }
                }
                if (aData2.Count > 0)
                {
                    for (int i = 0; i < aData2.Count; i++)
                    {
                        strDep = strDep + aData2[i].ToString();
                    }
                }
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where a.Dep_id in('" + strDep + "')  order by a.Asset_Id";
            }
            else if (clb_AssetType.CheckedItems.Count == 0 && clb_Budget_Type_Id.CheckedItems.Count > 0 &&
                     clb_Dep_Id.CheckedItems.Count > 0 && chk_Budget_All.Checked == false && chk_Dep_All.Checked == false)
            {
                // No asset class checked: departments and budgets filter together, both "all"
                // boxes off.
                strDep = "";
                string[] aDep;
                if (clb_Dep_Id.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                    {
                        aDep = clb_Dep_Id.CheckedItems[i].ToString().Split(',');
                        if (i != clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aDep[0].Trim()) + "','");
                        }
                        if (i == clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aDep[0].Trim()));
                        }
                    }
                }
                if (aData2.Count > 0)
                {
                    for (int i = 0; i < aData2.Count; i++)
                    {
                        strDep = strDep + aData2[i].ToString();
                    }
                }

                strBJ = "";
                string[] aBJType;
                if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                    {
                        aBJType = clb_Budget_Type_Id.CheckedItems[i].ToString().Split(',');
                        if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData3.Add(SqlText(aBJType[0].Trim()) + "','");
                        }
                        if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData3.Add(SqlText(aBJType[0].Trim()));
                        }
                    }
                }

                if (aData3.Count > 0)
                {
                    for (int i = 0; i < aData3.Count; i++)
                    {
                        strBJ = strBJ + aData3[i].ToString();
                    }
                }

                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where (a.Dep_id in('" + strDep + "')) and (a.Budget_Id in('" + strBJ + "')) order by a.Asset_Id";
            }
            else if (clb_AssetType.CheckedItems.Count == 0 && chk_Dep_All.Checked && clb_Budget_Type_Id.CheckedItems.Count > 0 &&
                     chk_Budget_All.Checked == false)
            {
                // The department list is built from every department item, checked or not. The
                // query below filters on budget only, so this list has no effect on the result.
                strDep = "";
                string[] aDep;
                for (int i = 0; i < clb_Dep_Id.Items.Count; i++)
                {
                    aDep = clb_Dep_Id.Items[i].ToString().Split(',');
                    if (i != clb_Dep_Id.Items.Count - 1)
                    {
                        aData2.Add(SqlText(aDep[0].Trim()) + "','");
                    }
                    if (i == clb_Dep_Id.Items.Count - 1)
                    {
                        aData2.Add(SqlText(aDep[0].Trim()));
                    }
                }

                if (aData2.Count > 0)
                {
                    for (int i = 0; i < aData2.Count; i++)
                    {
                        strDep = strDep + aData2[i].ToString();
                    }
                }

                strBJ = "";
                string[] aBJType;
                if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                    {
                        aBJType = clb_Budget_Type_Id.CheckedItems[i].ToString().Split(',');
                        if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData3.Add(SqlText(aBJType[0].Trim()) + "','");
                        }
                        if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aData3.Add(SqlText(aBJType[0].Trim()));
                        }
                    }
                }

                if (aData3.Count > 0)
                {
                    for (int i = 0; i < aData3.Count; i++)
                    {
                        strBJ = strBJ + aData3[i].ToString();
                    }
                }
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where (a.Budget_Id in('" + strBJ + "')) order by a.Asset_Id";
            }
            else if (clb_AssetType.CheckedItems.Count == 0 && chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count > 0
                    && chk_Budget_All.Checked)
            {
                // No asset class checked, some departments checked and budget set to all: only the
                // checked departments filter.
                strDep = "";
                if (clb_Dep_Id.CheckedItems.Count > 0)
                {
                    string[] aDep;
                    for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                    {
                        aDep = clb_Dep_Id.CheckedItems[i].ToString().Split(',');
                        if (i != clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aDep[0].Trim()) + "','");
                        }
                        if (i == clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aData2.Add(SqlText(aDep[0].Trim()));
                        }
                    }
                }

                if (aData2.Count > 0)
                {
                    for (int i = 0; i < aData2.Count; i++)
                    {
                        strDep = strDep + aData2[i].ToString();
                    }
                }

                // The budget IN list covers every item, but the query below does not filter on
                // budget, so assets with any or no Budget_Id are listed.
                strBJ = "";
                string[] aBJType;
                for (int i = 0; i < clb_Budget_Type_Id.Items.Count; i++)
                {
                    aBJType = clb_Budget_Type_Id.Items[i].ToString().Split(',');
                    if (i != clb_Budget_Type_Id.Items.Count - 1)
                    {
                        aData3.Add(SqlText(aBJType[0].Trim()) + "','");
                    }
                    if (i == clb_Budget_Type_Id.Items.Count - 1)
                    {
                        aData3.Add(SqlText(aBJType[0].Trim()));
                    }
                }


                if (aData3.Count > 0)
                {
                    for (int i = 0; i < aData3.Count; i++)
                    {
                        strBJ = strBJ + aData3[i].ToString();
                    }
                }

                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                          "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) " +
                          "where (a.Dep_id in('" + strDep + "')) order by a.Asset_Id";

            }
            else
            {
                // Reached when no asset class is checked and no branch above fits, for example
                // with both "all" boxes ticked or nothing checked at all. There is no WHERE
                // clause, so every asset is listed.
                strSql = "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') " +
                         "FROM mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) order by a.Asset_Id";
            }
            // One query per click; an empty result skips the workbook entirely.
            Mydataset = dbSql.DataSetSelect(strSql);
            if (Mydataset.Tables.Count > 0 && Mydataset.Tables[0].Rows.Count > 0)
            {
                // Builds the heading text from the checked asset class names; with no class
                // checked a fixed heading is used instead.
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        string[] aASType;
                        for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                        {
                            aASType = clb_AssetType.CheckedItems[i].ToString().Split(',');
                            if (i != clb_AssetType.CheckedItems.Count - 1)
                            {
                                // Part 1 is the class name. Every name but the last gets a
                                // trailing comma, so names A and B give the heading "A,B".
                                aData4.Add(aASType[1].Trim() + ",");
                            }
                            if (i == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(aASType[1].Trim());
                            }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int i = 0; i < aData4.Count; i++)
                        {
                            strTitle = strTitle + aData4[i].ToString();
                        }
                    }
                }
                else
                {
                    strTitle = "สถาบันตัวอย่าง";
                }

                if (Mydataset.Tables[0].Rows.Count > 0)
                {
                    // i1 counts rows written. Since it is incremented on every pass, it equals the
                    // row count once the loop finishes and the grand total row follows.
                    int i1 = 0;
                    try
                    {
                        // Overwrites the working copy from the template so each report starts from
                        // a fresh sheet. FileNotFoundException and DirectoryNotFoundException
                        // derive from IOException, so a missing template also ends here with the
                        // message.
                        File.Copy(@"C:\LANDANEX\AReports\p_report3.xls", @"C:\LANDANEX\AReports\p_report3_p.xls", true);
                    }
                    catch (IOException)
                    {
                        MessageBox.Show("ไม่สามารถสร้างไฟล์รายงานได้ กรุณาปิดไฟล์รายงานเดิมก่อน");
                        // Returning here means no workbook is opened and nothing is written.
                        return;
                    }
                    // Opens the working copy, not the template, so the template is never modified.
                    msExcel xls = new msExcel();
                    xls.Open(@"C:\LANDANEX\AReports\p_report3_p.xls", "Sheet1", false);
                    for (int i = 0; i < Mydataset.Tables[0].Rows.Count; i++)
                    {
                        // DataRow column lookup falls back to a case-insensitive match, so
                        // Dep_Name finds Dep_name. A null name from the LEFT JOIN gives "" and
                        // falls back to the fixed text.
                        string dep = Mydataset.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                        if (dep.Trim() == "")
                        {
                            dep = "สถาบันตัวอย่าง";
                        }
                        // Running total for the carry rows and the final total. A null price gives
                        // "" and Double.Parse throws FormatException. Parsing uses the current
                        // culture.
                        sumPrice = sumPrice + Double.Parse(Mydataset.Tables[0].Rows[i]["Asset_Price"].ToString());
                        int j2 = i + 1;
                        // Relies on the date's text having at least three parts separated by '-';
                        // fewer parts throw IndexOutOfRangeException at the write below.
                        string[] _date = Mydataset.Tables[0].Rows[i]["Regist_Date"].ToString().Split('-');
                        // The heading cell is rewritten on every pass with the same value; row 1
                        // column 1 combines a fixed label, a line break and strTitle.
                        xls.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์\n" + strTitle);
                        xls.Cells(j, 1, j2.ToString());
                        // In Excel a leading apostrophe stores the value as text, so ids such as
                        // 0012 keep their leading zeros.
                        xls.Cells(j, 2, "'" + Mydataset.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                        xls.Cells(j, 3, Mydataset.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                        xls.Cells(j, 4, Mydataset.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim());
                        xls.Cells(j, 5, Mydataset.Tables[0].Rows[i]["Asset_Price"].ToString().Trim());
                        xls.Cells(j, 6, Mydataset.Tables[0].Rows[i]["Asset_Num"].ToString().Trim());
                        // Writes the three date parts in reverse order, so text a-b-c becomes
                        // 'c/b/a, again stored as text.
                        xls.Cells(j, 7, "'" + _date[2] + "/" + _date[1] + "/" + _date[0]);
                        xls.Cells(j, 8, dep);
                        // Looks up the budget item for this asset's Budget_Id; with no match getBJ
                        // returns a single space.
                        xls.Cells(j, 9, getBJ(Mydataset.Tables[0].Rows[i]["Budget_Id"].ToString().Trim(), aBJ));
                        j = j + 1;
                        j2 = j2 + 1;
                        i1 = i1 + 1;
                        k = k + 1;

                        // The first block has 24 data rows. With data in rows 3 to 26, k reaches
                        // 24 and a carry-out row goes to row 27 with the running sum.
                        if (k == 24)
                        {
                            xls.Cells(j, 4, "ยอดยกไป ");
                            xls.Cells(j, 5, sumPrice.ToString().Trim());
                            j = j + 1;
                            k = k + 1;
                        }
                        // Runs in the same pass, because the block above left k at 25. It writes a
                        // carry-in row at row 28 and resets k to 1. Later blocks therefore hold 23
                        // data rows: rows 29 to 51, then carry rows 52 and 53.
                        if (k == 25)
                        {
                            xls.Cells(j, 4, "ยอดยกมา ");
                            xls.Cells(j, 5, sumPrice.ToString().Trim());
                            j = j + 1;
                            k = 0;
                            k = k + 1;
                        }
                    }
                    // Writes the grand total on the row after the last data or carry row, in the
                    // same columns 4 and 5 as the carry rows.
                    if (i1 == Mydataset.Tables[0].Rows.Count)
                    {
                        xls.Cells(j, 4, "ยอดรวม");
                        xls.Cells(j, 5, sumPrice.ToString().Trim());
                    }
                    // Shows the spreadsheet application with the filled sheet.
                    xls.SetVisible(true);
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
        }

        /// <summary>
        /// Returns the first aBJ entry whose first character equals cId, as the full "id,name"
        /// text, or a single space if none matches. It compares one character only, so a cId of "2"
        /// matches "2,X", while a cId longer than one character never matches.
        /// </summary>
        private string getBJ(string cId, string[] aBJx)
        {
            string cBJ = " ";
            for (int i = 0; i < aBJx.Length; i++)
            {
                if (aBJx[i].Substring(0, 1) == cId)
                {
                    cBJ = aBJx[i];
                    break;
                }
            }
            return cBJ;

        }

        /// <summary>
        /// Doubles every single quote so a value placed inside '...' in the SQL stays one literal;
        /// A'B becomes A''B.
        /// </summary>
        private string SqlText(string cValue)
        {
            return cValue.Replace("'", "''");
        }

        /// <summary>
        /// Standard Form disposal: releases the designer container when present, then lets the base
        /// Form dispose its controls.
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
        /// Designer layout: places the three group boxes and the button, and wires btn_report_Click
        /// to the button and Frm_Asset2_Load to the form's Load event.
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
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.clb_AssetType);
            this.groupBox3.Location = new System.Drawing.Point(346, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(317, 414);
            this.groupBox3.TabIndex = 209;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "เลือกตามประเภทครุภัณฑ์";
            // 
            // clb_AssetType
            // 
            this.clb_AssetType.FormattingEnabled = true;
            this.clb_AssetType.Location = new System.Drawing.Point(13, 30);
            this.clb_AssetType.Name = "clb_AssetType";
            this.clb_AssetType.Size = new System.Drawing.Size(291, 356);
            this.clb_AssetType.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_Budget_All);
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Location = new System.Drawing.Point(15, 219);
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
            this.groupBox1.Location = new System.Drawing.Point(15, 9);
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
            this.btn_report.Location = new System.Drawing.Point(183, 439);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(317, 56);
            this.btn_report.TabIndex = 203;
            this.btn_report.Text = "พิมพ์/ออกรายงาน";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // frm_AssetL2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(679, 513);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_report);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_AssetL2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานวัสดุคงทนแยกตามประเภท";
            this.Load += new System.EventHandler(this.Frm_Asset2_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
