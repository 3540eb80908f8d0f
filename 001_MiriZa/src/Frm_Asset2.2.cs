/*
 * Builds a Windows Forms asset report. The user picks departments, budget types and asset types,
 * and the matching asset rows are written into an Excel workbook. On Load the form fills three
 * checked lists from the Department, BudgetType and AssetType tables, one "id,name" string per
 * row. The report methods split those strings at the comma, using the id part in SQL IN lists and
 * the name part in the sheet title. They then query the asset table left-joined to departments,
 * copy a fixed template workbook, and write one row per asset. A carried-forward and a
 * brought-forward price total are inserted at each page block, and a grand total follows the last
 * row. The button runs Print2; Print1 builds its query from a longer chain of checkbox
 * combinations. The four ArrayList fields are shared scratch buffers, and each report method
 * clears them before use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using wr_Lib1.wrDbFX;
using DB_MIS1;
using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;
using wr_Lib1.ThaiFunction;
using System.IO;
namespace MiriZa
{
    public class Frm_Asset2 : Form
    {
        /// <summary>
        /// Scratch buffers that the report methods fill with quoted id fragments or title names and
        /// then concatenate into one string. Their role differs by branch: aData1 holds asset-type
        /// ids in Print1, aData2 holds department or budget ids, and aData3 holds budget ids. They
        /// are cleared at the start of each report method, so values from a previous run never leak
        /// into the next query.
        /// </summary>
        private ArrayList aData1;
        private ArrayList aData2;
        private ArrayList aData3;
        /// <summary>
        /// Collects the checked asset-type names, each followed by a comma except the last. Joined,
        /// they form the second line of the sheet title, for example "Computers,Furniture".
        /// </summary>
        private ArrayList aData4;
        private IContainer components = null;
        private GroupBox groupBox3;
        private CheckedListBox clb_AssetType;
        private GroupBox groupBox2;
        private CheckBox chk_Budget_All;
        private CheckedListBox clb_Budget_Type_Id;
        private GroupBox groupBox1;
        private CheckBox chk_Dep_All;
        private CheckedListBox clb_Dep_Id;
        private Button btn_report;
        private Label label1;
        /// <summary>
        /// The designer sets MaxLength to 4. Print2 adds a registration-year condition only when
        /// the trimmed text is exactly four digits; any other text is ignored without a warning.
        /// </summary>
        private System.Windows.Forms.TextBox cRYear;

        /// <summary>
        /// InitializeComponent must run first so the list boxes and checkboxes exist before Load
        /// reads or fills them. The scratch lists are created here and live as long as the form.
        /// </summary>
        public Frm_Asset2()
        {
            this.InitializeComponent();
            this.aData1 = new ArrayList();
            this.aData2 = new ArrayList();
            this.aData3 = new ArrayList();
            this.aData4 = new ArrayList();
        }

        /// <summary>
        /// Runs three SELECT * queries and adds each row to its list as column 0, a comma, then
        /// column 1. For example, a department row (D01, Finance) becomes "D01,Finance". Both
        /// report methods depend on that shape: they take the text before the first comma as the id
        /// and the part after it as the name. Each message box appears only when a query returns no
        /// table at all; an empty table adds nothing and shows nothing.
        /// </summary>
        private void Frm_Asset2_Load(object sender, EventArgs e)
        {
            this.Text = "รายงานครุภัณฑ์แยกตามประเภท";
            string cmd = "";
            con_db mydb = new con_db();
            DataSet ds = new DataSet();
            // Tables are named by prefixing mydb.cUserServer. Rows are ordered by id so the list
            // order matches id order, and Print1 relies on that order for the last-item check when
            // building IN lists.
            cmd = "SELECT * FROM " + mydb.cUserServer + " Department  order by Dep_Id";
            ds = mydb.DataSetSelect(cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Department entries are not trimmed here; the report code trims the id
                        // after splitting, so padding in the stored id does not reach the SQL
                        // text.
                        this.clb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());
                    }
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
            DataSet set1 = new DataSet();
            cmd = "SELECT * FROM " + mydb.cUserServer + " BudgetType  order by BudgetType_Id";
            set1 = mydb.DataSetSelect(cmd);
            if (set1.Tables.Count > 0)
            {
                if (set1.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < set1.Tables[0].Rows.Count; j++)
                    {
                        this.clb_Budget_Type_Id.Items.Add(set1.Tables[0].Rows[j][0].ToString() + "," + set1.Tables[0].Rows[j][1].ToString());
                    }
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
            DataSet set2 = new DataSet();
            cmd = "SELECT * FROM " + mydb.cUserServer + " AssetType  order by ASType_Id";
            set2 = mydb.DataSetSelect(cmd);
            if (set2.Tables.Count > 0)
            {
                if (set2.Tables[0].Rows.Count > 0)
                {
                    for (int k = 0; k < set2.Tables[0].Rows.Count; k++)
                    {
                        // Asset-type id and name are trimmed before joining, so the title text
                        // built from the name part carries no padding from fixed-width columns.
                        this.clb_AssetType.Items.Add(set2.Tables[0].Rows[k][0].ToString().Trim() + "," + set2.Tables[0].Rows[k][1].ToString().Trim());
                    }
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
        }

        /// <summary>
        /// Chooses one of fourteen WHERE clauses by testing, in order, the two "all" checkboxes and
        /// how many items are checked in each list. The first matching branch wins, so a
        /// combination listed earlier masks later ones. Each branch builds a quoted IN list, runs
        /// the query with con_db, and writes each row cell by cell into the template copy. Page
        /// subtotals are inserted along the way. The last branch, used when nothing else matches,
        /// applies no filter and lists every asset.
        /// </summary>
        private void Print1()
        {
            string cmd = "";
            // Data starts on sheet row 3; row 1 receives the title. iC_Count is the next sheet row
            // to write, and iC_Count2 counts lines in the current page block. num2 is the running
            // sum of Asset_Price over all rows written so far.
            int iC_Count = 3;
            int iC_Count2 = 0;
            double num2 = 0.0;
            this.aData1.Clear();
            this.aData2.Clear();
            this.aData3.Clear();
            this.aData4.Clear();
            DataSet set1 = new DataSet();
            con_db mydb = new con_db();
            string str4 = "";
            string str5 = "";
            string str6 = "";
            // Both "all" boxes ticked plus at least one asset type: only the asset-type filter is
            // applied, and any departments or budgets checked in the lists are ignored.
            if ((this.chk_Dep_All.Checked && this.chk_Budget_All.Checked) && (this.clb_AssetType.CheckedItems.Count > 0))
            {
                if (this.clb_AssetType.CheckedItems.Count > 0)
                {
                    int index = 0;
                    // Builds the inside of a quoted IN list. Every id except the last gets "','"
                    // appended. For checked ids A, B and C, aData1 holds "A','", "B','" and "C".
                    // Joined, that gives A','B','C, and the query wraps it as in('A','B','C').
                    while (index < this.clb_AssetType.CheckedItems.Count)
                    {
                        string[] strArray6 = this.clb_AssetType.CheckedItems[index].ToString().Split(new char[] { ',' });
                        if (index != (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray6[0].Trim() + "','");
                        }
                        if (index == (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray6[0].Trim());
                        }
                        index++;
                    }
                }
                if (this.aData1.Count > 0)
                {
                    for (int i = 0; i < this.aData1.Count; i++)
                    {
                        str4 = str4 + this.aData1[i].ToString();
                    }
                }
                // The LEFT JOIN keeps assets whose dep_id has no department row. isnull supplies a
                // fallback name for them, but the loop later reads Dep_Name, which is the raw
                // b.Dep_name column.
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('" + str4 + "') order by a.Asset_Id";
            }
            else if ((this.clb_Dep_Id.CheckedItems.Count == 0) && (this.chk_Budget_All.Checked && (this.clb_AssetType.CheckedItems.Count > 0)))
            {
                if (this.clb_AssetType.CheckedItems.Count > 0)
                {
                    int num4 = 0;
                    while (num4 < this.clb_AssetType.CheckedItems.Count)
                    {
                        string[] strArray8 = this.clb_AssetType.CheckedItems[num4].ToString().Split(new char[] { ',' });
                        if (num4 != (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray8[0].Trim() + "','");
                        }
                        if (num4 == (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray8[0].Trim());
                        }
                        num4++;
                    }
                }
                if (this.aData1.Count > 0)
                {
                    for (int j = 0; j < this.aData1.Count; j++)
                    {
                        str4 = str4 + this.aData1[j].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('" + str4 + "') order by a.Asset_Id";
            }
            else if (((this.clb_Dep_Id.CheckedItems.Count > 0) && this.chk_Budget_All.Checked) && (this.clb_AssetType.CheckedItems.Count > 0))
            {
                if (this.clb_AssetType.CheckedItems.Count > 0)
                {
                    int num6 = 0;
                    while (num6 < this.clb_AssetType.CheckedItems.Count)
                    {
                        string[] strArray10 = this.clb_AssetType.CheckedItems[num6].ToString().Split(new char[] { ',' });
                        if (num6 != (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray10[0].Trim() + "','");
                        }
                        if (num6 == (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray10[0].Trim());
                        }
                        num6++;
                    }
                }
                if (this.aData1.Count > 0)
                {
                    for (int k = 0; k < this.aData1.Count; k++)
                    {
                        str4 = str4 + this.aData1[k].ToString();
                    }
                }
                string str7 = "";
                if (this.clb_Dep_Id.CheckedItems.Count > 0)
                {
                    int num8 = 0;
                    while (num8 < this.clb_Dep_Id.CheckedItems.Count)
                    {
                        string[] strArray12 = this.clb_Dep_Id.CheckedItems[num8].ToString().Split(new char[] { ',' });
                        if (num8 != (this.clb_Dep_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray12[0].Trim() + "','");
                        }
                        if (num8 == (this.clb_Dep_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray12[0].Trim());
                        }
                        num8++;
                    }
                }
                if (this.aData2.Count > 0)
                {
                    for (int m = 0; m < this.aData2.Count; m++)
                    {
                        str7 = str7 + this.aData2[m].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) " + "where (a.ASType_Id in('" + str4 + "')) and (a.Dep_id in('" + str7 + "')) order by a.Asset_Id";
            }
            else if ((this.clb_Budget_Type_Id.CheckedItems.Count == 0) && (this.chk_Dep_All.Checked && (this.clb_AssetType.CheckedItems.Count > 0)))
            {
                if (this.clb_AssetType.CheckedItems.Count > 0)
                {
                    int num10 = 0;
                    while (num10 < this.clb_AssetType.CheckedItems.Count)
                    {
                        string[] strArray14 = this.clb_AssetType.CheckedItems[num10].ToString().Split(new char[] { ',' });
                        if (num10 != (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray14[0].Trim() + "','");
                        }
                        if (num10 == (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray14[0].Trim());
                        }
                        num10++;
                    }
                }
                if (this.aData1.Count > 0)
                {
                    for (int n = 0; n < this.aData1.Count; n++)
                    {
                        str4 = str4 + this.aData1[n].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('" + str4 + "') order by a.Asset_Id";
            }
            else if (((this.clb_Budget_Type_Id.CheckedItems.Count > 0) && this.chk_Dep_All.Checked) && (this.clb_AssetType.CheckedItems.Count > 0))
            {
                if (this.clb_AssetType.CheckedItems.Count > 0)
                {
                    int num12 = 0;
                    while (num12 < this.clb_AssetType.CheckedItems.Count)
                    {
                        string[] strArray16 = this.clb_AssetType.CheckedItems[num12].ToString().Split(new char[] { ',' });
                        if (num12 != (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray16[0].Trim() + "','");
                        }
                        if (num12 == (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray16[0].Trim());
                        }
                        num12++;
                    }
                }
                if (this.aData1.Count > 0)
                {
                    for (int num13 = 0; num13 < this.aData1.Count; num13++)
                    {
                        str4 = str4 + this.aData1[num13].ToString();
                    }
                }
                string str8 = "";
                if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    int num14 = 0;
                    while (num14 < this.clb_Budget_Type_Id.CheckedItems.Count)
                    {
                        string[] strArray18 = this.clb_Budget_Type_Id.CheckedItems[num14].ToString().Split(new char[] { ',' });
                        if (num14 != (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray18[0].Trim() + "','");
                        }
                        if (num14 == (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray18[0].Trim());
                        }
                        num14++;
                    }
                }
                if (this.aData2.Count > 0)
                {
                    for (int num15 = 0; num15 < this.aData2.Count; num15++)
                    {
                        str8 = str8 + this.aData2[num15].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) " + "where (a.ASType_Id in('" + str4 + "')) and (a.Budget_Id in('" + str8 + "')) order by a.Asset_Id";
            }
            else if (((this.clb_AssetType.CheckedItems.Count > 0) && (this.clb_Budget_Type_Id.CheckedItems.Count > 0)) && (this.clb_Dep_Id.CheckedItems.Count == 0))
            {
                if (this.clb_AssetType.CheckedItems.Count > 0)
                {
                    int num16 = 0;
                    while (num16 < this.clb_AssetType.CheckedItems.Count)
                    {
                        string[] strArray20 = this.clb_AssetType.CheckedItems[num16].ToString().Split(new char[] { ',' });
                        if (num16 != (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray20[0].Trim() + "','");
                        }
                        if (num16 == (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray20[0].Trim());
                        }
                        num16++;
                    }
                }
                if (this.aData1.Count > 0)
                {
                    for (int num17 = 0; num17 < this.aData1.Count; num17++)
                    {
                        str4 = str4 + this.aData1[num17].ToString();
                    }
                }
                string str9 = "";
                if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    int num18 = 0;
                    while (num18 < this.clb_Budget_Type_Id.CheckedItems.Count)
                    {
                        string[] strArray22 = this.clb_Budget_Type_Id.CheckedItems[num18].ToString().Split(new char[] { ',' });
                        if (num18 != (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray22[0].Trim() + "','");
                        }
                        if (num18 == (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray22[0].Trim());
                        }
                        num18++;
                    }
                }
                if (this.aData2.Count > 0)
                {
                    for (int num19 = 0; num19 < this.aData2.Count; num19++)
                    {
                        str9 = str9 + this.aData2[num19].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) " + "where (a.ASType_Id in('" + str4 + "')) and (a.Budget_Id in('" + str9 + "')) order by a.Asset_Id";
            }
            else if (((this.clb_AssetType.CheckedItems.Count > 0) && (this.clb_Budget_Type_Id.CheckedItems.Count == 0)) && (this.clb_Dep_Id.CheckedItems.Count > 0))
            {
                if (this.clb_AssetType.CheckedItems.Count > 0)
                {
                    int num20 = 0;
                    while (num20 < this.clb_AssetType.CheckedItems.Count)
                    {
                        string[] strArray24 = this.clb_AssetType.CheckedItems[num20].ToString().Split(new char[] { ',' });
                        if (num20 != (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray24[0].Trim() + "','");
                        }
                        if (num20 == (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray24[0].Trim());
                        }
                        num20++;
                    }
                }
                if (this.aData1.Count > 0)
                {
                    for (int num21 = 0; num21 < this.aData1.Count; num21++)
                    {
                        str4 = str4 + this.aData1[num21].ToString();
                    }
                }
                string str10 = "";
                if (this.clb_Dep_Id.CheckedItems.Count > 0)
                {
                    int num22 = 0;
                    while (num22 < this.clb_Dep_Id.CheckedItems.Count)
                    {
                        string[] strArray26 = this.clb_Dep_Id.CheckedItems[num22].ToString().Split(new char[] { ',' });
                        if (num22 != (this.clb_Dep_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray26[0].Trim() + "','");
                        }
                        if (num22 == (this.clb_Dep_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray26[0].Trim());
                        }
                        num22++;
                    }
                }
                if (this.aData2.Count > 0)
                {
                    for (int num23 = 0; num23 < this.aData2.Count; num23++)
                    {
                        str10 = str10 + this.aData2[num23].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) " + "where (a.ASType_Id in('" + str4 + "')) and (a.Dep_id in('" + str10 + "')) order by a.Asset_Id";
            }
            else if (((this.clb_AssetType.CheckedItems.Count > 0) && (this.clb_Budget_Type_Id.CheckedItems.Count > 0)) && (this.clb_Dep_Id.CheckedItems.Count > 0))
            {
                if (this.clb_AssetType.CheckedItems.Count > 0)
                {
                    int num24 = 0;
                    while (num24 < this.clb_AssetType.CheckedItems.Count)
                    {
                        string[] strArray28 = this.clb_AssetType.CheckedItems[num24].ToString().Split(new char[] { ',' });
                        if (num24 != (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray28[0].Trim() + "','");
                        }
                        if (num24 == (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray28[0].Trim());
                        }
                        num24++;
                    }
                }
                if (this.aData1.Count > 0)
                {
                    for (int num25 = 0; num25 < this.aData1.Count; num25++)
                    {
                        str4 = str4 + this.aData1[num25].ToString();
                    }
                }
                string str11 = "";
                if (this.clb_Dep_Id.CheckedItems.Count > 0)
                {
                    int num26 = 0;
                    while (num26 < this.clb_Dep_Id.CheckedItems.Count)
                    {
                        string[] strArray30 = this.clb_Dep_Id.CheckedItems[num26].ToString().Split(new char[] { ',' });
                        if (num26 != (this.clb_Dep_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray30[0].Trim() + "','");
                        }
                        if (num26 == (this.clb_Dep_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray30[0].Trim());
                        }
                        num26++;
                    }
                }
                if (this.aData2.Count > 0)
                {
                    for (int num27 = 0; num27 < this.aData2.Count; num27++)
                    {
                        str11 = str11 + this.aData2[num27].ToString();
                    }
                }
                string str12 = "";
                if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    int num28 = 0;
                    while (num28 < this.clb_Budget_Type_Id.CheckedItems.Count)
                    {
                        string[] strArray32 = this.clb_Budget_Type_Id.CheckedItems[num28].ToString().Split(new char[] { ',' });
                        if (num28 != (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            this.aData3.Add(strArray32[0].Trim() + "','");
                        }
                        if (num28 == (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            this.aData3.Add(strArray32[0].Trim());
                        }
                        num28++;
                    }
                }
                if (this.aData3.Count > 0)
                {
                    for (int num29 = 0; num29 < this.aData3.Count; num29++)
                    {
                        str12 = str12 + this.aData3[num29].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) " + "where (a.ASType_Id in('" + str4 + "')) and (a.Dep_id in('" + str11 + "')) and (a.Budget_Id in('" + str12 + "')) order by a.Asset_Id";
            }
            else if ((((this.clb_AssetType.CheckedItems.Count > 0) && (this.clb_Budget_Type_Id.CheckedItems.Count == 0)) && ((this.clb_Dep_Id.CheckedItems.Count == 0) && !this.chk_Dep_All.Checked)) && !this.chk_Budget_All.Checked)
            {
                if (this.clb_AssetType.CheckedItems.Count > 0)
                {
                    int num30 = 0;
                    while (num30 < this.clb_AssetType.CheckedItems.Count)
                    {
                        string[] strArray34 = this.clb_AssetType.CheckedItems[num30].ToString().Split(new char[] { ',' });
                        if (num30 != (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray34[0].Trim() + "','");
                        }
                        if (num30 == (this.clb_AssetType.CheckedItems.Count - 1))
                        {
                            this.aData1.Add(strArray34[0].Trim());
                        }
                        num30++;
                    }
                }
                if (this.aData1.Count > 0)
                {
                    for (int num31 = 0; num31 < this.aData1.Count; num31++)
                    {
                        str4 = str4 + this.aData1[num31].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('" + str4 + "') order by a.Asset_Id";
            }
            else if ((((this.clb_AssetType.CheckedItems.Count == 0) && (this.clb_Budget_Type_Id.CheckedItems.Count > 0)) && ((this.clb_Dep_Id.CheckedItems.Count == 0) && !this.chk_Dep_All.Checked)) && !this.chk_Budget_All.Checked)
            {
                str5 = "";
                if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    int num32 = 0;
                    while (num32 < this.clb_Budget_Type_Id.CheckedItems.Count)
                    {
                        string[] strArray36 = this.clb_Budget_Type_Id.CheckedItems[num32].ToString().Split(new char[] { ',' });
                        if (num32 != (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            this.aData3.Add(strArray36[0].Trim() + "','");
                        }
                        if (num32 == (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            this.aData3.Add(strArray36[0].Trim());
                        }
                        num32++;
                    }
                }
                if (this.aData3.Count > 0)
                {
                    for (int num33 = 0; num33 < this.aData3.Count; num33++)
                    {
                        str5 = str5 + this.aData3[num33].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) where a.Budget_Id in('" + str5 + "') order by a.Asset_Id";
            }
            else if ((((this.clb_AssetType.CheckedItems.Count == 0) && (this.clb_Budget_Type_Id.CheckedItems.Count == 0)) && (this.clb_Dep_Id.CheckedItems.Count > 0)) && (!this.chk_Dep_All.Checked && !this.chk_Budget_All.Checked))
            {
                string str7 = "";
                if (this.clb_Dep_Id.CheckedItems.Count > 0)
                {
                    int num34 = 0;
                    while (num34 < this.clb_Dep_Id.CheckedItems.Count)
                    {
                        string[] strArray38 = this.clb_Dep_Id.CheckedItems[num34].ToString().Split(new char[] { ',' });
                        if (num34 != (this.clb_Dep_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray38[0].Trim() + "','");
                        }
                        if (num34 == (this.clb_Dep_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray38[0].Trim());
                        }
                        num34++;
                    }
                }
                if (this.aData2.Count > 0)
                {
                    for (int num35 = 0; num35 < this.aData2.Count; num35++)
                    {
                        str7 = str7 + this.aData2[num35].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) where a.Dep_id in('" + str7 + "')  order by a.Asset_Id";
            }
            else if ((((this.clb_AssetType.CheckedItems.Count == 0) && ((this.clb_Budget_Type_Id.CheckedItems.Count > 0) && (this.clb_Dep_Id.CheckedItems.Count > 0))) && !this.chk_Budget_All.Checked) && !this.chk_Dep_All.Checked)
            {
                string str7 = "";
                if (this.clb_Dep_Id.CheckedItems.Count > 0)
                {
                    int num36 = 0;
                    while (num36 < this.clb_Dep_Id.CheckedItems.Count)
                    {
                        string[] strArray40 = this.clb_Dep_Id.CheckedItems[num36].ToString().Split(new char[] { ',' });
                        if (num36 != (this.clb_Dep_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray40[0].Trim() + "','");
                        }
                        if (num36 == (this.clb_Dep_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray40[0].Trim());
                        }
                        num36++;
                    }
                }
                if (this.aData2.Count > 0)
                {
                    for (int num37 = 0; num37 < this.aData2.Count; num37++)
                    {
                        str7 = str7 + this.aData2[num37].ToString();
                    }
                }
                str5 = "";
                if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    int num38 = 0;
                    while (num38 < this.clb_Budget_Type_Id.CheckedItems.Count)
                    {
                        string[] strArray42 = this.clb_Budget_Type_Id.CheckedItems[num38].ToString().Split(new char[] { ',' });
                        if (num38 != (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            this.aData3.Add(strArray42[0].Trim() + "','");
                        }
                        if (num38 == (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            this.aData3.Add(strArray42[0].Trim());
                        }
                        num38++;
                    }
                }
                if (this.aData3.Count > 0)
                {
                    for (int num39 = 0; num39 < this.aData3.Count; num39++)
                    {
                        str5 = str5 + this.aData3[num39].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) " + "where (a.Dep_id in('" + str7 + "')) and (a.Budget_Id in('" + str5 + "')) order by a.Asset_Id";
            }
            else if ((((this.clb_AssetType.CheckedItems.Count == 0) && this.chk_Dep_All.Checked) && ((this.clb_Budget_Type_Id.CheckedItems.Count > 0) && !this.chk_Budget_All.Checked)) && !this.chk_Budget_All.Checked)
            {
                string str7 = "";
                for (int num40 = 0; num40 < this.clb_Dep_Id.Items.Count; num40++)
                {
                    string[] strArray44 = this.clb_Dep_Id.Items[num40].ToString().Split(new char[] { ',' });
                    if (num40 != (this.clb_Dep_Id.Items.Count - 1))
                    {
                        this.aData2.Add(strArray44[0].Trim() + "','");
                    }
                    if (num40 == (this.clb_Dep_Id.Items.Count - 1))
                    {
                        this.aData2.Add(strArray44[0].Trim());
                    }
                }
                if (this.aData2.Count > 0)
                {
                    for (int num41 = 0; num41 < this.aData2.Count; num41++)
                    {
                        str7 = str7 + this.aData2[num41].ToString();
                    }
                }
                str5 = "";
                if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    int num42 = 0;
                    while (num42 < this.clb_Budget_Type_Id.CheckedItems.Count)
                    {
                        string[] strArray46 = this.clb_Budget_Type_Id.CheckedItems[num42].ToString().Split(new char[] { ',' });
                        if (num42 != (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            this.aData3.Add(strArray46[0].Trim() + "','");
                        }
                        if (num42 == (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            this.aData3.Add(strArray46[0].Trim());
                        }
                        num42++;
                    }
                }
                if (this.aData3.Count > 0)
                {
                    for (int num43 = 0; num43 < this.aData3.Count; num43++)
                    {
                        str5 = str5 + this.aData3[num43].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) " + "where (a.Dep_id in('" + str7 + "')) and (a.Budget_Id in('" + str5 + "')) order by a.Asset_Id";
            }
            else if (((this.clb_AssetType.CheckedItems.Count == 0) && !this.chk_Dep_All.Checked) && ((this.clb_Dep_Id.CheckedItems.Count > 0) && this.chk_Budget_All.Checked))
            {
                string str7 = "";
                if (this.clb_Dep_Id.CheckedItems.Count > 0)
                {
                    int num44 = 0;
                    while (num44 < this.clb_Dep_Id.CheckedItems.Count)
                    {
                        string[] strArray48 = this.clb_Dep_Id.CheckedItems[num44].ToString().Split(new char[] { ',' });
                        if (num44 != (this.clb_Dep_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray48[0].Trim() + "','");
                        }
                        if (num44 == (this.clb_Dep_Id.CheckedItems.Count - 1))
                        {
                            this.aData2.Add(strArray48[0].Trim());
                        }
                        num44++;
                    }
                }
                if (this.aData2.Count > 0)
                {
                    for (int num45 = 0; num45 < this.aData2.Count; num45++)
                    {
                        str7 = str7 + this.aData2[num45].ToString();
                    }
                }
                str5 = "";
                for (int num46 = 0; num46 < this.clb_Budget_Type_Id.Items.Count; num46++)
                {
                    string[] strArray50 = this.clb_Budget_Type_Id.Items[num46].ToString().Split(new char[] { ',' });
                    if (num46 != (this.clb_Budget_Type_Id.Items.Count - 1))
                    {
                        this.aData3.Add(strArray50[0].Trim() + "','");
                    }
                    if (num46 == (this.clb_Budget_Type_Id.Items.Count - 1))
                    {
                        this.aData3.Add(strArray50[0].Trim());
                    }
                }
                if (this.aData3.Count > 0)
                {
                    for (int num47 = 0; num47 < this.aData3.Count; num47++)
                    {
                        str5 = str5 + this.aData3[num47].ToString();
                    }
                }
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) " + "where (a.Dep_id in('" + str7 + "')) and (a.Budget_Id in('" + str5 + "')) order by a.Asset_Id";
            }
            else
            {
                cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM " + mydb.cUserServer + "Asset1 a LEFT JOIN " + mydb.cUserServer + "Department b on (a.dep_id=b.dep_id) order by a.Asset_Id";
            }
            set1 = mydb.DataSetSelect(cmd);
            if (set1.Tables.Count > 0)
            {
                // Builds the title suffix from the name part (index 1) of each checked asset type,
                // separated by commas. With no asset type checked, the fallback name is used
                // instead.
                if (this.clb_AssetType.CheckedItems.Count > 0)
                {
                    if (this.clb_AssetType.CheckedItems.Count > 0)
                    {
                        int num48 = 0;
                        while (num48 < this.clb_AssetType.CheckedItems.Count)
                        {
                            string[] strArray52 = this.clb_AssetType.CheckedItems[num48].ToString().Split(new char[] { ',' });
                            if (num48 != (this.clb_AssetType.CheckedItems.Count - 1))
                            {
                                this.aData4.Add(strArray52[1].Trim() + ",");
                            }
                            if (num48 == (this.clb_AssetType.CheckedItems.Count - 1))
                            {
                                this.aData4.Add(strArray52[1].Trim());
                            }
                            num48++;
                        }
                    }
                    if (this.aData4.Count > 0)
                    {
                        for (int num49 = 0; num49 < this.aData4.Count; num49++)
                        {
                            str6 = str6 + this.aData4[num49].ToString();
                        }
                    }
                }
                else
                {
                    str6 = "สถาบันตัวอย่าง";
                }
                // The workbook is produced only when rows came back. A table with zero rows ends
                // the method with no message, because the "no data" message appears only when no
                // table is returned.
                if (set1.Tables[0].Rows.Count > 0)
                {
                    int num50 = 0;
                    msExcel excel = new msExcel();
                    // The template is copied over the working file with overwrite on, so each run
                    // starts from the unmodified template and the template itself is never edited.
                    File.Copy(@"C:\MiriZa\Reports\p_report3.xls", @"C:\MiriZa\Reports\p_report3_p.xls", true);
                    excel.Open(@"C:\MiriZa\Reports\p_report3_p.xls", "Sheet1", false);
                    for (int num51 = 0; num51 < set1.Tables[0].Rows.Count; num51++)
                    {
                        // An empty department name is replaced by the same fallback text used
                        // elsewhere. This covers assets whose LEFT JOIN found no department.
                        string str13 = set1.Tables[0].Rows[num51]["Dep_Name"].ToString().Trim();
                        if (str13.Trim() == "")
                        {
                            str13 = "สถาบันตัวอย่าง";
                        }
                        // Every Asset_Price must parse as a number under the current culture. A
                        // database null turns into an empty string here, and double.Parse throws
                        // on it, ending the report.
                        num2 += double.Parse(set1.Tables[0].Rows[num51]["Asset_Price"].ToString());
                        int num52 = num51 + 1;
                        // Regist_Date text is split at '-' and needs at least three parts. Column
                        // 6 reverses them, so yyyy-mm-dd is written as dd/mm/yyyy. The leading
                        // apostrophe makes Excel store the value as text rather than reinterpret
                        // it as a date.
                        string[] strArray53 = set1.Tables[0].Rows[num51]["Regist_Date"].ToString().Split(new char[] { '-' });
                        // Rewrites the same title on every pass; the value does not change inside
                        // the loop.
                        excel.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์\n" + str6);
                        excel.Cells(iC_Count, 1, num52.ToString());
                        // The leading apostrophe keeps Excel from turning the asset id into a
                        // number and dropping leading zeros.
                        excel.Cells(iC_Count, 2, "'" + set1.Tables[0].Rows[num51]["Asset_Id"].ToString().Trim());
                        excel.Cells(iC_Count, 3, set1.Tables[0].Rows[num51]["Asset_Name"].ToString().Trim());
                        excel.Cells(iC_Count, 4, set1.Tables[0].Rows[num51]["Asset_Price"].ToString().Trim());
                        excel.Cells(iC_Count, 5, set1.Tables[0].Rows[num51]["Asset_Num"].ToString().Trim());
                        excel.Cells(iC_Count, 6, "'" + strArray53[2] + "/" + strArray53[1] + "/" + strArray53[0]);
                        excel.Cells(iC_Count, 7, str13);
                        iC_Count++;
                        num52++;
                        num50++;
                        iC_Count2++;
                        // Page blocks: after 34 counted lines, a carried-forward row with the
                        // running total is written and the counter moves to 35. That makes the
                        // next test true at once, so a brought-forward row follows and the counter
                        // restarts at 1 for that row. The first block therefore holds 34 data
                        // rows, and later blocks hold 33 data rows plus the brought-forward line.
                        if (iC_Count2 == 34)
                        {
                            excel.Cells(iC_Count, 3, "ยอดยกไป ");
                            excel.Cells(iC_Count, 4, num2.ToString().Trim());
                            iC_Count++;
                            iC_Count2++;
                        }
                        if (iC_Count2 == 35)
                        {
                            excel.Cells(iC_Count, 3, "ยอดยกมา ");
                            excel.Cells(iC_Count, 4, num2.ToString().Trim());
                            iC_Count++;
                            iC_Count2 = 0;
                            iC_Count2++;
                        }
                    }
                    // num50 counts written rows, so this writes the grand total in column 4 on the
                    // row after the last data or subtotal line.
                    if (num50 == set1.Tables[0].Rows.Count)
                    {
                        excel.Cells(iC_Count, 3, "ยอดรวม");
                        excel.Cells(iC_Count, 4, num2.ToString().Trim());
                    }
                    // Shows Excel with the filled working copy. The workbook is left open and
                    // unsaved for the user.
                    excel.SetVisible(true);
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
        }

        /// <summary>
        /// Used by the report button. It requires a department choice and a budget choice, either
        /// the "all" box or at least one checked item, and warns and returns before querying if
        /// either is missing. Asset types and the year are optional. Each filter that is present
        /// becomes an IN list, or an equality for the year, and they are joined with AND. The query
        /// runs through DB_MIS1 against mis-prefixed tables, and the rows are written one whole row
        /// per call. A progress form is shown meanwhile, and the button stays disabled until the
        /// end.
        /// </summary>
        private void Print2()
        {
            string[] strArray = new string[this.clb_Budget_Type_Id.Items.Count];
            for (int i = 0; i < this.clb_Budget_Type_Id.Items.Count; i++)
            {
                strArray[i] = this.clb_Budget_Type_Id.Items[i].ToString().Trim();
            }
            this.aData1.Clear();
            this.aData2.Clear();
            this.aData3.Clear();
            this.aData4.Clear();
            string cmd = "";
            string str2 = "";
            string str3 = "";
            int iC_Count = 3;
            int iC_Count2 = 0;
            double cTotalPrice = 0.0;
            DataSet set1 = new DataSet();
            // This method queries through DB_MIS1 with hard-coded mis.Asset1 and mis.Department
            // names, unlike Print1, which uses con_db with a cUserServer prefix.
            DB_MIS1.DB_MIS1 mydb = new DB_MIS1.DB_MIS1();
            string str4 = "";
            string str5 = "";
            string str6 = "";
            // When "all departments" is ticked, str4 stays empty, and later no department
            // condition is added, so every department is included. The warning and return happen
            // only when the box is unticked and nothing is checked.
            if (this.chk_Dep_All.Checked || (this.clb_Dep_Id.CheckedItems.Count > 0))
            {
                if (!this.chk_Dep_All.Checked && (this.clb_Dep_Id.CheckedItems.Count > 0))
                {
                    if (this.clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        int i = 0;
                        while (i < this.clb_Dep_Id.CheckedItems.Count)
                        {
                            if (i != (this.clb_Dep_Id.CheckedItems.Count - 1))
                            {
                                // Takes the text before the first comma as the id and doubles any
                                // single quote so it stays inside its SQL literal. Each id is
                                // wrapped in quotes, with a comma between entries. For
                                // "D01,Finance" and "D02,Stores" the result is 'D01','D02'.
                                // Substring would throw if an entry had no comma, but Load always
                                // inserts one.
                                str4 = str4 + "'" + this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0, this.clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                            }
                            if (i == (this.clb_Dep_Id.CheckedItems.Count - 1))
                            {
                                str4 = str4 + "'" + this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0, this.clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                            }
                            i++;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Same rule as departments: "all budgets" leaves str5 empty so no budget condition is
            // added, and an unticked box with nothing checked shows a warning and stops.
            if (this.chk_Budget_All.Checked || (this.clb_Budget_Type_Id.CheckedItems.Count > 0))
            {
                if (!this.chk_Budget_All.Checked && (this.clb_Budget_Type_Id.CheckedItems.Count > 0))
                {
                    if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        int index = 0;
                        while (index < this.clb_Budget_Type_Id.CheckedItems.Count)
                        {
                            if (index != (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                            {
                                str5 = str5 + "'" + this.clb_Budget_Type_Id.CheckedItems[index].ToString().Substring(0, this.clb_Budget_Type_Id.CheckedItems[index].ToString().IndexOf(',')).Replace("'", "''") + "',";
                            }
                            if (index == (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                            {
                                str5 = str5 + "'" + this.clb_Budget_Type_Id.CheckedItems[index].ToString().Substring(0, this.clb_Budget_Type_Id.CheckedItems[index].ToString().IndexOf(',')).Replace("'", "''") + "'";
                            }
                            index++;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Asset types are optional. With none checked, str3 stays empty and the query is not
            // limited by asset type.
            if (this.clb_AssetType.CheckedItems.Count > 0)
            {
                int num5 = 0;
                while (num5 < this.clb_AssetType.CheckedItems.Count)
                {
                    if (num5 != (this.clb_AssetType.CheckedItems.Count - 1))
                    {
                        str3 = str3 + "'" + this.clb_AssetType.CheckedItems[num5].ToString().Substring(0, this.clb_AssetType.CheckedItems[num5].ToString().IndexOf(',')).Replace("'", "''") + "',";
                    }
                    if (num5 == (this.clb_AssetType.CheckedItems.Count - 1))
                    {
                        str3 = str3 + "'" + this.clb_AssetType.CheckedItems[num5].ToString().Substring(0, this.clb_AssetType.CheckedItems[num5].ToString().IndexOf(',')).Replace("'", "''") + "'";
                    }
                    num5++;
                }
            }
            // Assembles the WHERE body, adding " and " only when an earlier condition exists. For
            // departments D01 and budget B1 it yields a.dep_id in ('D01') and a.Budget_Id
            // in('B1').
            if (str4.Trim().Length > 0)
            {
                str2 = "  a.dep_id  in (" + str4 + ") ";
            }
            if (str5.Trim().Length > 0)
            {
                if (str2.Trim().Length > 0)
                {
                    str2 = str2 + " and a.Budget_Id in(" + str5 + ") ";
                }
                else
                {
                    str2 = str2 + "  a.Budget_Id in(" + str5 + ") ";
                }
            }
            if (str3.Trim().Length > 0)
            {
                if (str2.Trim().Length > 0)
                {
                    str2 = str2 + " and a.ASType_Id in(" + str3 + ") ";
                }
                else
                {
                    str2 = str2 + "  a.ASType_Id in(" + str3 + ") ";
                }
            }
            // The year condition applies only to exactly four characters that are all digits.
            // char.IsDigit accepts any Unicode decimal digit, so Thai numerals also pass the test
            // and go into the SQL text as typed.
            if (cRYear.Text.Trim().Length == 4 && cRYear.Text.Trim().All(char.IsDigit))
            {
                if (str2.Trim().Length > 0)
                {
                    str2 = str2 + "  and a.Regist_Year='" + cRYear.Text.Trim() + "' ";
                }
                else
                {
                    str2 = str2 + "  a.Regist_Year='" + cRYear.Text.Trim() + "' ";
                }
            }
            // The WHERE keyword is added only when at least one condition exists. With both "all"
            // boxes ticked, no asset type and no valid year, the query returns every asset.
            if (str2.Trim().Length > 0)
            {
                str2 = " where " + str2;
            }
            // Rows are ordered by registration year, then asset id. The isnull alias keeps the
            // Dep_name column filled for assets with no matching department.
            cmd = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'สถาบันตัวอย่าง') AS Dep_name, a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b" +
            " on a.dep_id=b.dep_id  " + str2 + "   order by a.Regist_Year,a.Asset_Id";
            // Disabled while the query runs and the workbook is filled; it is re-enabled at the
            // end of the method and on the copy-failure return.
            btn_report.Enabled = false;
            set1 = mydb.DataSetSelect(cmd);
            // Both a table and at least one row are required; otherwise only the "no data" message
            // is shown.
            if ((set1.Tables.Count > 0)&& (set1.Tables[0].Rows.Count > 0))
            {
                // The title suffix is the comma-joined names of the checked asset types, or the
                // fallback name when none are checked, built the same way as in Print1.
                if (this.clb_AssetType.CheckedItems.Count > 0)
                {
                    if (this.clb_AssetType.CheckedItems.Count > 0)
                    {
                        int index = 0;
                        while (index < this.clb_AssetType.CheckedItems.Count)
                        {
                            string[] strArray2 = this.clb_AssetType.CheckedItems[index].ToString().Split(new char[] { ',' });
                            if (index != (this.clb_AssetType.CheckedItems.Count - 1))
                            {
                                this.aData4.Add(strArray2[1].Trim() + ",");
                            }
                            if (index == (this.clb_AssetType.CheckedItems.Count - 1))
                            {
                                this.aData4.Add(strArray2[1].Trim());
                            }
                            index++;
                        }
                    }
                    if (this.aData4.Count > 0)
                    {
                        for (int j = 0; j < this.aData4.Count; j++)
                        {
                            str6 = str6 + this.aData4[j].ToString();
                        }
                    }
                }
                else
                {
                    str6 = "สถาบันตัวอย่าง";
                }
                if (set1.Tables[0].Rows.Count > 0)
                {
                    int num4 = 0;
                    // Naga_File.CopyFile copies the template to the working path first. Its false
                    // result stops the report with a message and re-enables the button.
                    Naga_File oNF = new Naga_File();
                    string TXT = @"C:\MiriZa\Reports\p_report3.xls";
                    string FileTo = @"C:\MiriZa\Reports\p_report3_p.xls";
                    bool Overwrite = true;
                    bool HiddenFile = true;
                    bool n = oNF.CopyFile(TXT, FileTo, Overwrite, HiddenFile);
                    if (n == false)
                    {
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        btn_report.Enabled = true;
                        return;
                    }
                    // The progress form is shown before the workbook opens and is closed and
                    // disposed after Excel is made visible.
                    frm_progress1 _frm_progress = new frm_progress1();
                    _frm_progress.Show();
                    msExcel excel = new msExcel();
                    // Resets the working copy to normal attributes, since the previous call was
                    // asked to mark it hidden, before File.Copy overwrites it with the template.
                    File.SetAttributes(@"C:\MiriZa\Reports\p_report3_p.xls", FileAttributes.Normal);
                    File.Copy(@"C:\MiriZa\Reports\p_report3.xls", @"C:\MiriZa\Reports\p_report3_p.xls", true);
                    excel.Open(@"C:\MiriZa\Reports\p_report3_p.xls", "Sheet1", false);
                    // The title goes into cell A1 once, before the data rows, instead of on each
                    // pass.
                    excel.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์\n" + str6);
                    for (int k = 0; k < set1.Tables[0].Rows.Count; k++)
                    {
                        // Percentage of rows done. With 50 rows, k = 25 gives 25 × 2.0 = 50.
                        _frm_progress.SetValue((int)(k * (100.0 / set1.Tables[0].Rows.Count)));
                        string str7 = set1.Tables[0].Rows[k]["Dep_Name"].ToString().Trim();
                        if (str7.Trim() == "")
                        {
                            str7 = "สถาบันตัวอย่าง";
                        }
                        // Asset_Price must parse as a number; an empty value from a database null
                        // throws here and ends the report part way through.
                        cTotalPrice += double.Parse(set1.Tables[0].Rows[k]["Asset_Price"].ToString());
                        int num6 = k + 1;
                        ThaiDate d = new ThaiDate();
                        // Writes columns A to G of the current row in one call: sequence number,
                        // id kept as text by the apostrophe, name, price, quantity, the date
                        // converted by ThaiDate, and department name.
                        excel.CellsArray("A" + iC_Count.ToString() + ":G" + iC_Count.ToString(), new object[] { num6.ToString(), "'" + set1.Tables[0].Rows[k]["Asset_Id"].ToString().Trim(), set1.Tables[0].Rows[k]["Asset_Name"].ToString().Trim(), set1.Tables[0].Rows[k]["Asset_Price"].ToString().Trim(), set1.Tables[0].Rows[k]["Asset_Num"].ToString().Trim(), d.CovertSDate2TDate(set1.Tables[0].Rows[k]["Regist_Date"].ToString()), str7 });
                        iC_Count++;
                        num6++;
                        num4++;
                        iC_Count2++;
                        // Same page-block scheme as Print1: 34 counted lines, then a
                        // carried-forward row and a brought-forward row, with the counter
                        // restarting at 1. The extra row-count check skips the pair when the block
                        // ends exactly on the last data row, so the grand total follows the data
                        // directly.
                        if ((iC_Count2 == 34) && (num4 != set1.Tables[0].Rows.Count))
                        {
                            excel.CellsArray("A" + iC_Count.ToString() + ":G" + iC_Count.ToString(), new object[] { "", "", "ยอดยกไป ", cTotalPrice.ToString().Trim(), "", "", "" });
                            iC_Count++;
                            iC_Count2++;
                        }
                        if ((iC_Count2 == 35) && (num4 != set1.Tables[0].Rows.Count))
                        {
                            excel.CellsArray("A" + iC_Count.ToString() + ":G" + iC_Count.ToString(), new object[] { "", "", "ยอดยกมา ", cTotalPrice.ToString().Trim(), "", "", "" });
                            iC_Count++;
                            iC_Count2 = 0;
                            iC_Count2++;
                        }
                    }
                    // num4 counts every row written in the loop, so the grand-total row is written
                    // below the last line.
                    if (num4 == set1.Tables[0].Rows.Count)
                    {
                        excel.CellsArray("A" + iC_Count.ToString() + ":G" + iC_Count.ToString(), new object[] { "", "", "ยอดรวม ", cTotalPrice.ToString().Trim(), "", "", "" });
                    }
                    // Excel is shown with the filled copy left open and unsaved. The progress form
                    // is then set to 100, closed and disposed.
                    excel.SetVisible(true);
                    _frm_progress.SetValue(100);
                    _frm_progress.Close();
                    _frm_progress.Dispose();
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
            // Re-enables the button after either outcome of the query: a filled workbook or the
            // "no data" message.
            btn_report.Enabled = true;
        }
        /// <summary>
        /// The report button calls Print2, which checks the department and budget selections before
        /// anything is queried.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
            this.Print2();
        }

        /// <summary>
        /// Disposes designer components when disposing is true, then lets the base Form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It creates the three group boxes, each holding a checked list,
        /// with "all" checkboxes for departments and budgets. The year box is limited to four
        /// characters. The only handlers wired are the button Click and the form Load; ticking an
        /// "all" box does not change the list checks, and the report methods only read its state.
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
            this.cRYear = new System.Windows.Forms.TextBox();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.clb_AssetType);
            this.groupBox3.Location = new System.Drawing.Point(421, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(475, 414);
            this.groupBox3.TabIndex = 209;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "เลือกตามประเภทครุภัณฑ์";
            // 
            // clb_AssetType
            // 
            this.clb_AssetType.FormattingEnabled = true;
            this.clb_AssetType.Location = new System.Drawing.Point(16, 48);
            this.clb_AssetType.Name = "clb_AssetType";
            this.clb_AssetType.Size = new System.Drawing.Size(448, 355);
            this.clb_AssetType.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_Budget_All);
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Location = new System.Drawing.Point(15, 219);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(393, 204);
            this.groupBox2.TabIndex = 208;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกงบประมาณ";
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(15, 165);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(187, 41);
            this.chk_Budget_All.TabIndex = 202;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // clb_Budget_Type_Id
            // 
            this.clb_Budget_Type_Id.FormattingEnabled = true;
            this.clb_Budget_Type_Id.Location = new System.Drawing.Point(14, 40);
            this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(370, 121);
            this.clb_Budget_Type_Id.TabIndex = 198;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_Dep_All);
            this.groupBox1.Controls.Add(this.clb_Dep_Id);
            this.groupBox1.Location = new System.Drawing.Point(15, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(393, 204);
            this.groupBox1.TabIndex = 207;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกหน่วยงาน";
            // 
            // chk_Dep_All
            // 
            this.chk_Dep_All.AutoSize = true;
            this.chk_Dep_All.Location = new System.Drawing.Point(14, 163);
            this.chk_Dep_All.Name = "chk_Dep_All";
            this.chk_Dep_All.Size = new System.Drawing.Size(173, 41);
            this.chk_Dep_All.TabIndex = 201;
            this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
            this.chk_Dep_All.UseVisualStyleBackColor = true;
            // 
            // clb_Dep_Id
            // 
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(14, 40);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(370, 121);
            this.clb_Dep_Id.TabIndex = 198;
            // 
            // btn_report
            // 
            this.btn_report.Location = new System.Drawing.Point(312, 512);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(317, 56);
            this.btn_report.TabIndex = 203;
            this.btn_report.Text = "พิมพ์/ออกรายงาน";
            this.btn_report.UseVisualStyleBackColor = true;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(312, 448);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 37);
            this.label1.TabIndex = 210;
            this.label1.Text = "พิมพ์เฉพาะที่ลงทะเบียนปี";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cRYear
            // 
            this.cRYear.Location = new System.Drawing.Point(528, 440);
            this.cRYear.MaxLength = 4;
            this.cRYear.Name = "cRYear";
            this.cRYear.Size = new System.Drawing.Size(100, 44);
            this.cRYear.TabIndex = 211;
            // 
            // Frm_Asset2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 36F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(914, 592);
            this.Controls.Add(this.cRYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_report);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Frm_Asset2";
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
    }
}
