/*
 * Builds a filtered asset report and writes it into an Excel workbook. On Load, three checked
 * lists are filled with "id,name" text for departments, budget types and asset classes. When the
 * report button is clicked, the handler checks the year box, then picks one of fourteen SQL
 * queries (or a fallback) from which list items are checked and which "all" boxes are ticked. It
 * runs that query and writes each row into a copy of a spreadsheet template, adding running-total
 * rows at fixed intervals. The four ArrayList fields are cleared on every click. The budget list
 * is snapshotted into an array that getBJ searches to turn each Budget_Id back into its list text.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using wr_Library1;

namespace MiriZa
{
    public partial class frm_Asset2 : Form
    {
        /// <summary>
        /// Holds the asset class id pieces for the current click. Every checked id except the last
        /// ends in "','", so joining the pieces in order gives the inside of a SQL IN list.
        /// </summary>
        ArrayList aData1 ;
        /// <summary>
        /// Holds department id pieces in the same "','"-suffixed form. In the two branches that
        /// filter by asset class and budget only, it holds budget type ids instead.
        /// </summary>
        ArrayList aData2 ;
        /// <summary>
        /// Holds budget type id pieces in the branches where aData2 already holds departments, and
        /// in the budget-only branch.
        /// </summary>
        ArrayList aData3 ;
        /// <summary>
        /// Holds the checked asset class names, each but the last followed by a comma. Joined, they
        /// form the second line of the sheet title.
        /// </summary>
        ArrayList aData4 ;

        /// <summary>
        /// The lists are created once and live as long as the form. btn_report_Click clears them
        /// before refilling, so ids from an earlier report never reach a later query.
        /// </summary>
        public frm_Asset2()
        {
            // Creates the controls and wires the Load, Click and KeyPress handlers. It must run
            // before the lists below or any control is used.
            InitializeComponent();
            aData1 = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
        }

        /// <summary>
        /// Fills the three checked lists, one query each. Every item is the text "id,name" from the
        /// first two columns. Later code gets the id back by taking the part before the first
        /// comma, so these lists must be filled before the report button can build any IN list.
        /// </summary>
        private void Frm_Asset2_Load(object sender, EventArgs e)
        {
            string strsql = "";
            // One connection helper object serves all three lookup queries here.
            con_db con1 = new con_db();
            DataSet Ds_Dep = new DataSet();
            strsql = "SELECT * FROM mis.Department  order by Dep_Id";
            Ds_Dep = con1.DataSetSelect(strsql);
            // Both counts are checked, so a DataSet with no table or an empty table shows the
            // message instead of failing on Tables[0]. The method then carries on to the next
            // list, so one empty lookup table does not stop the others from loading.
            if ((Ds_Dep.Tables.Count > 0) && (Ds_Dep.Tables[0].Rows.Count > 0))
            {
                for (int j = 0; j < Ds_Dep.Tables[0].Rows.Count; j++)
                {
                    // Columns are read by position, so the column order of SELECT * decides the
                    // item text. Column 0 is what later goes into the Dep_id IN list.
                    clb_Dep_Id.Items.Add(Ds_Dep.Tables[0].Rows[j][0].ToString() + "," + Ds_Dep.Tables[0].Rows[j][1].ToString()); 
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }

            // The budget list follows the same pattern. Its column 0 is later matched against
            // Asset1.Budget_Id, both in IN lists and in getBJ.
            DataSet Ds_Budget = new DataSet();
            strsql = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";
            Ds_Budget = con1.DataSetSelect(strsql);
            if ((Ds_Budget.Tables.Count > 0) && (Ds_Budget.Tables[0].Rows.Count > 0))
            {
                for (int j = 0; j < Ds_Budget.Tables[0].Rows.Count; j++)
                {
                    // Items are stored untrimmed here. The click handler trims each whole item
                    // into aCA and trims the id part when building IN lists, so outer spaces do
                    // not reach the queries.
                    clb_Budget_Type_Id.Items.Add( Ds_Budget.Tables[0].Rows[j][0].ToString() + "," + Ds_Budget.Tables[0].Rows[j][1].ToString());
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }

            DataSet Ds_Type = new DataSet();
            // Asset class rows, ordered by ASClass_Id. Their column 0 is compared with
            // Asset1.ASType_Id when building the report query.
            strsql = "SELECT * FROM mis.AssetClass  order by ASClass_Id";
            Ds_Type = con1.DataSetSelect(strsql);
            if ((Ds_Type.Tables.Count > 0) && (Ds_Type.Tables[0].Rows.Count > 0))
            {
                for (int j = 0; j < Ds_Type.Tables[0].Rows.Count; j++)
                {
                    // Unlike the other two lists, the id and the name are each trimmed before
                    // joining. Padding in either column therefore does not end up in the item
                    // text, whose name part later becomes the report title.
                    clb_AssetType.Items.Add(Ds_Type.Tables[0].Rows[j][0].ToString().Trim() + "," + Ds_Type.Tables[0].Rows[j][1].ToString().Trim());
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
        }

        /// <summary>
        /// Checks the year, disables the button, turns the checked filters into one query string,
        /// runs it and writes the result to Excel. The button is enabled again at the end of the
        /// branch that builds the report.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
            int yearCheck;
            // Trimmed length 2 or 3 is rejected, and so is length 4 if it does not parse as an
            // Int32. Example: "25" warns, "2" or "" pass and simply get no year filter. KeyPress
            // lets through any Unicode number character and does not see pasted text, so TryParse
            // catches four characters that are not a parseable number.
            if (((txt_Year.Text.Trim().Length > 1) && (txt_Year.Text.Trim().Length < 4)) || ((txt_Year.Text.Trim().Length == 4) && !Int32.TryParse(txt_Year.Text.Trim(), out yearCheck)))
            {
                MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Snapshots every budget item, checked or not, as trimmed "id,name" text. getBJ
                // uses this to show a budget label for each row whatever the user ticked.
                string[] aCA = new string[clb_Budget_Type_Id.Items.Count];
                for (Int32 x = 0; x < clb_Budget_Type_Id.Items.Count; x++)
                {
                    aCA[x] = clb_Budget_Type_Id.Items[x].ToString().Trim();
                }
                // Disabling the button stops a second click from starting another report while
                // this one is built.
                btn_report.Enabled = false;

                // Clearing at the start matters because each branch appends to the shared lists.
                // Without it, ids from the previous click would be joined into this query's IN
                // lists.
                aData1.Clear();
                aData2.Clear();
                aData3.Clear();
                aData4.Clear();
                
                String asText = "";
                String Astypeid = "";
                String asTypeName = "";
                // Data rows start at row 3 of the sheet. Row 1 column 1 gets the title in the loop
                // below.
                Int16 aRow = 3;
                // Counts rows written in the current block. It drives when the two running-total
                // rows are inserted.
                Int16 pCode = 0;
                // Running sum of Asset_Price over all rows written so far. It is printed in the
                // block-end rows and the final total.
                double sms = 0;

                DataSet aDs_Type = new DataSet();
                con_db con1 = new con_db();

                // The branches are tested from top to bottom and the first match wins, so a
                // branch's position decides which filters apply. A ticked "all" box makes the
                // branches that test it ignore that list's checked items. This first branch
                // filters by asset class only.
                if((chk_Dep_All.Checked)&&(chk_Budget_All.Checked)&&(clb_AssetType.CheckedItems.Count > 0))
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        // Builds IN pieces from the text before the first comma of each checked
                        // item. Example: ids 01, 05, 07 give "01','", "05','" and "07".
                        for (int j = 0; j < clb_AssetType.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_AssetType.CheckedItems[j].ToString().Split(',');
                            if (j != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim());
                            }
                        }
                    }

                    // Concatenation gives 01','05','07, and the query wraps it as
                    // in('01','05','07'). With one checked item there is no separator, giving
                    // in('01').
                    if (aData1.Count > 0)
                    {
                        for (Int32 s = 0; s < aData1.Count; s++)
                        {
                            Astypeid += aData1[s].ToString();
                        }
                    }

                    // Only a four-character year adds the Regist_Year condition. An empty or
                    // one-character box passes validation and lists every year.
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('" + Astypeid + "') and a.Regist_Year='" + txt_Year.Text.Trim() + "' order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('" + Astypeid + "') order by a.Asset_Id";
                    }
                }
                else if ((clb_Dep_Id.CheckedItems.Count == 0) && (chk_Budget_All.Checked == true) && (clb_AssetType.CheckedItems.Count > 0))
                {
                    // Reached with budgets set to all and no department checked. chk_Dep_All is
                    // unticked here, because the first branch takes the case where both boxes are
                    // ticked. Only asset class restricts the query.
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_AssetType.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_AssetType.CheckedItems[j].ToString().Split(',');
                            if (j != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData1.Count > 0)
                    {
                        for (Int32 s = 0; s < aData1.Count; s++)
                        {
                            Astypeid += aData1[s].ToString();
                        }
                    }

                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('" + Astypeid + "') and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('" + Astypeid + "') order by a.Asset_Id";
                    }
                   
                }
                else if ((clb_Dep_Id.CheckedItems.Count > 0) && (chk_Budget_All.Checked) && (clb_AssetType.CheckedItems.Count > 0))
                {
                    // chk_Budget_All is ticked and chk_Dep_All is not, or the first branch would
                    // have matched. Checked departments and asset classes filter the query, and
                    // checked budgets are ignored.
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_AssetType.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_AssetType.CheckedItems[j].ToString().Split(',');
                            if (j != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData1.Count > 0)
                    {
                        for (Int32 s = 0; s < aData1.Count; s++)
                        {
                            Astypeid += aData1[s].ToString();
                        }
                    }

                    // Department IN list built from the checked departments the same way as
                    // Astypeid, using aData2.
                    string aConv = "";
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Dep_Id.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_Dep_Id.CheckedItems[j].ToString().Split(',');
                            if (j != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData2.Count > 0)
                    {
                        for (Int32 u = 0; u < aData2.Count; u++)
                        {
                           aConv += aData2[u].ToString();
                        }
                    }

                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('" + Astypeid + "')) and (a.Dep_id in('" + aConv + "')) and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('" + Astypeid + "')) and (a.Dep_id in('" + aConv + "')) order by a.Asset_Id";
                    }
                }
                else if ((clb_Budget_Type_Id.CheckedItems.Count == 0) && (chk_Dep_All.Checked) && (clb_AssetType.CheckedItems.Count > 0))
                {
                    // chk_Dep_All is ticked, chk_Budget_All is not, and no budget is checked. Any
                    // checked departments are ignored, and only asset class restricts.
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_AssetType.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_AssetType.CheckedItems[j].ToString().Split(',');
                            if (j != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData1.Count > 0)
                    {
                        for (Int32 s = 0; s < aData1.Count; s++)
                        {
                            Astypeid += aData1[s].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('" + Astypeid + "') and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('" + Astypeid + "') order by a.Asset_Id";
                    }
                   
                }
                else if ((clb_Budget_Type_Id.CheckedItems.Count > 0) && (chk_Dep_All.Checked) && (clb_AssetType.CheckedItems.Count > 0))
                {
                    // chk_Dep_All is ticked, so checked departments are ignored. Asset class and
                    // checked budgets filter. Budget ids go into aData2 because no department list
                    // is built here.
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_AssetType.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_AssetType.CheckedItems[j].ToString().Split(',');
                            if (j != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData1.Count > 0)
                    {
                        for (Int32 s = 0; s < aData1.Count; s++)
                        {
                            Astypeid += aData1[s].ToString();
                        }
                    }

                    // Budget IN list text, for example in('1','3') when budget ids 1 and 3 are
                    // checked.
                    string bConv = "";
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Budget_Type_Id.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_Budget_Type_Id.CheckedItems[j].ToString().Split(',');
                            if (j != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData2.Count > 0)
                    {
                        for (Int32 u = 0; u < aData2.Count; u++)
                        {
                            bConv += aData2[u].ToString();
                        }
                    }

                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('" + Astypeid + "')) and (a.Budget_Id in('" + bConv + "')) and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('" + Astypeid + "')) and (a.Budget_Id in('" + bConv + "')) order by a.Asset_Id";
                    }
                    
                }


                else if ((clb_AssetType.CheckedItems.Count > 0) && (clb_Budget_Type_Id.CheckedItems.Count > 0 ) && (clb_Dep_Id.CheckedItems.Count == 0))
                {
                    
                    // Both "all" boxes are unticked here, since branches 2 and 5 cover the ticked
                    // cases with these counts. Asset class and budget filter, with budget ids
                    // again kept in aData2.
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_AssetType.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_AssetType.CheckedItems[j].ToString().Split(',');
                            if (j != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData1.Count > 0)
                    {
                        for (Int32 s = 0; s < aData1.Count; s++)
                        {
                            Astypeid += aData1[s].ToString();
                        }
                    }

                    string bConv = "";
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Budget_Type_Id.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_Budget_Type_Id.CheckedItems[j].ToString().Split(',');
                            if (j != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData2.Count > 0)
                    {
                        for (Int32 u = 0; u < aData2.Count; u++)
                        {
                            bConv += aData2[u].ToString();
                        }
                    }

                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('" + Astypeid + "')) and (a.Budget_Id in('" + bConv + "')) and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('" + Astypeid + "')) and (a.Budget_Id in('" + bConv + "')) order by a.Asset_Id";
                    }
                }
                else if ((clb_AssetType.CheckedItems.Count > 0) && (clb_Budget_Type_Id.CheckedItems.Count == 0) && (clb_Dep_Id.CheckedItems.Count > 0))
                {
                    // Asset class and department filter, with both "all" boxes unticked. Branches
                    // 3 and 4 take the same counts when either box is ticked.
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_AssetType.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_AssetType.CheckedItems[j].ToString().Split(',');
                            if (j != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData1.Count > 0)
                    {
                        for (Int32 s = 0; s < aData1.Count; s++)
                        {
                            Astypeid += aData1[s].ToString();
                        }
                    }
                    string aConv = "";
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Dep_Id.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_Dep_Id.CheckedItems[j].ToString().Split(',');
                            if (j != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData2.Count > 0)
                    {
                        for (Int32 u = 0; u < aData2.Count; u++)
                        {
                            aConv += aData2[u].ToString();
                        }
                    }

                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('" + Astypeid + "')) and (a.Dep_id in('" + aConv + "'))  and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('" + Astypeid + "')) and (a.Dep_id in('" + aConv + "')) order by a.Asset_Id";
                    }
                }
                else if ((clb_AssetType.CheckedItems.Count > 0) && (clb_Budget_Type_Id.CheckedItems.Count > 0) && (clb_Dep_Id.CheckedItems.Count > 0))
                {
                    // All three lists contribute. Departments use aData2, so budget ids move to
                    // aData3 to keep the two IN lists apart.
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_AssetType.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_AssetType.CheckedItems[j].ToString().Split(',');
                            if (j != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData1.Count > 0)
                    {
                        for (Int32 s = 0; s < aData1.Count; s++)
                        {
                            Astypeid += aData1[s].ToString();
                        }
                    }

                    string aConv = "";
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Dep_Id.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_Dep_Id.CheckedItems[j].ToString().Split(',');
                            if (j != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData2.Count > 0)
                    {
                        for (Int32 u = 0; u < aData2.Count; u++)
                        {
                            aConv += aData2[u].ToString();
                        }
                    }

                    // Budget IN list from aData3, joined after the department list has been built.
                    string bConv = "";
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Budget_Type_Id.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_Budget_Type_Id.CheckedItems[j].ToString().Split(',');
                            if (j != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData3.Count > 0)
                    {
                        for (Int32 u = 0; u < aData3.Count; u++)
                        {
                            bConv += aData3[u].ToString();
                        }
                    }

                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('" + Astypeid + "')) and (a.Dep_id in('" + aConv + "')) and (a.Budget_Id in('" + bConv + "')) and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('" + Astypeid + "')) and (a.Dep_id in('" + aConv + "')) and (a.Budget_Id in('" + bConv + "')) order by a.Asset_Id";
                    }
                }
                else if ((clb_AssetType.CheckedItems.Count > 0) && (clb_Budget_Type_Id.CheckedItems.Count == 0) && (clb_Dep_Id.CheckedItems.Count == 0) && (chk_Dep_All.Checked == false) && (chk_Budget_All.Checked == false))
                {
                    // Only asset classes are checked and neither "all" box is ticked. Every
                    // combination with at least one checked asset class ends by this branch, so
                    // each branch below has none checked.
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_AssetType.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_AssetType.CheckedItems[j].ToString().Split(',');
                            if (j != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData1.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData1.Count > 0)
                    {
                        for (Int32 s = 0; s < aData1.Count; s++)
                        {
                            Astypeid += aData1[s].ToString();
                        }
                    }

                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('" + Astypeid + "') and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('" + Astypeid + "') order by a.Asset_Id";
                    }
                }
                else if ((clb_AssetType.CheckedItems.Count == 0) && (clb_Budget_Type_Id.CheckedItems.Count > 0) && (clb_Dep_Id.CheckedItems.Count == 0) && (chk_Dep_All.Checked == false) && (chk_Budget_All.Checked == false))
                {
                    // Budget-only filter. No asset class or department is checked and neither
                    // "all" box is ticked.
                    string bConv = "";
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Budget_Type_Id.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_Budget_Type_Id.CheckedItems[j].ToString().Split(',');
                            if (j != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData3.Count > 0)
                    {
                        for (Int32 u = 0; u < aData3.Count; u++)
                        {
                            bConv += aData3[u].ToString();
                        }
                    }

                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where a.Budget_Id in('" + bConv + "') and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where a.Budget_Id in('" + bConv + "') order by a.Asset_Id";
                    }
                }
                else if ((clb_AssetType.CheckedItems.Count == 0) && (clb_Budget_Type_Id.CheckedItems.Count == 0) && (clb_Dep_Id.CheckedItems.Count > 0) && (chk_Dep_All.Checked == false) && (chk_Budget_All.Checked == false))
                {
                    // Department-only filter, under the same conditions as the branch above but
                    // with departments in place of budgets.
                    string aConv = "";
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Dep_Id.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_Dep_Id.CheckedItems[j].ToString().Split(',');
                            if (j != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData2.Count > 0)
                    {
                        for (Int32 u = 0; u < aData2.Count; u++)
                        {
                            aConv += aData2[u].ToString();
                        }
                    }

                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where a.Dep_id in('" + aConv + "') and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where a.Dep_id in('" + aConv + "')  order by a.Asset_Id";
                    }
                }
                else if ((clb_AssetType.CheckedItems.Count == 0) && (clb_Budget_Type_Id.CheckedItems.Count > 0) && (clb_Dep_Id.CheckedItems.Count > 0) && (!chk_Budget_All.Checked) && (!chk_Dep_All.Checked))
                {
                    // Department and budget filter without asset classes. Both "all" boxes are
                    // unticked.
                    string aConv = "";
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Dep_Id.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_Dep_Id.CheckedItems[j].ToString().Split(',');
                            if (j != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData2.Count > 0)
                    {
                        for (Int32 u = 0; u < aData2.Count; u++)
                        {
                            aConv += aData2[u].ToString();
                        }
                    }

                    string bConv = "";
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Budget_Type_Id.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_Budget_Type_Id.CheckedItems[j].ToString().Split(',');
                            if (j != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(adepx[0].Trim());
                            }
                        }
                    }

                    if (aData3.Count > 0)
                    {
                        for (Int32 u = 0; u < aData3.Count; u++)
                        {
                            bConv += aData3[u].ToString();
                        }
                    }
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.Dep_id in('" + aConv + "')) and (a.Budget_Id in('" + bConv + "')) and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.Dep_id in('" + aConv + "')) and (a.Budget_Id in('" + bConv + "')) order by a.Asset_Id";
                    }
                }
               
                
                else if ((clb_AssetType.CheckedItems.Count == 0) && (chk_Dep_All.Checked) && (clb_Budget_Type_Id.CheckedItems.Count > 0) && (!chk_Budget_All.Checked))
                {
                    // chk_Dep_All is ticked with budgets checked. The department IN list is built
                    // from every item in clb_Dep_Id, whatever its check state. So, unlike branches
                    // that drop the department filter, assets whose Dep_id matches no loaded
                    // department are left out. An empty list gives in('').
                    string aConv = "";
                    for(int x = 0; x < clb_Dep_Id.Items.Count;x++)
                    {
                        string[] adepx = clb_Dep_Id.Items[x].ToString().Split(',');
                            if (x != clb_Dep_Id.Items.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim() + "','");
                            }
                            if (x == clb_Dep_Id.Items.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim());
                            }
                    }
                    if (aData2.Count > 0)
                    {
                        for (Int32 u = 0; u < aData2.Count; u++)
                        {
                            aConv += aData2[u].ToString();
                        }
                    }

                    // Budget IN list from the checked budgets, kept in aData3 because aData2
                    // already holds every department.
                    string bConv = "";
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Budget_Type_Id.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_Budget_Type_Id.CheckedItems[j].ToString().Split(',');
                            if (j != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                aData3.Add(adepx[0].Trim());
                            }
                        }
                    }
                    if (aData3.Count > 0)
                    {
                        for (Int32 u = 0; u < aData3.Count; u++)
                        {
                            bConv += aData3[u].ToString();
                        }
                    }

                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.Dep_id in('" + aConv + "')) and (a.Budget_Id in('" + bConv + "')) and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.Dep_id in('" + aConv + "')) and (a.Budget_Id in('" + bConv + "')) order by a.Asset_Id";
                    }
                }
                else if ((clb_AssetType.CheckedItems.Count == 0) && (chk_Dep_All.Checked==false) && (clb_Dep_Id.CheckedItems.Count > 0) && (chk_Budget_All.Checked))
                {
                    // The mirror case: checked departments, and budgets set to all. The budget IN
                    // list is built from every item in clb_Budget_Type_Id. Assets whose Budget_Id
                    // matches no loaded budget type are therefore excluded.
                    string aConv = "";
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Dep_Id.CheckedItems.Count; j++)
                        {
                            string[] adepx = clb_Dep_Id.CheckedItems[j].ToString().Split(',');
                            if (j != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim() + "','");
                            }
                            if (j == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                aData2.Add(adepx[0].Trim());
                            }
                        }
                    }
                    if (aData2.Count > 0)
                    {
                        for (Int32 u = 0; u < aData2.Count; u++)
                        {
                            aConv += aData2[u].ToString();
                        }
                    }
                    string bConv = "";
                    // Iterates Items, not CheckedItems, so ticking chk_Budget_All needs no list
                    // items to be checked.
                    for (int x = 0; x < clb_Budget_Type_Id.Items.Count; x++)
                    {
                        string[] adepx = clb_Budget_Type_Id.Items[x].ToString().Split(',');
                        if (x != clb_Budget_Type_Id.Items.Count - 1)
                        {
                            aData3.Add(adepx[0].Trim() + "','");
                        }
                        if (x == clb_Budget_Type_Id.Items.Count - 1)
                        {
                            aData3.Add(adepx[0].Trim());
                        }
                    }
                    if (aData3.Count > 0)
                    {
                        for (Int32 u = 0; u < aData3.Count; u++)
                        {
                            bConv += aData3[u].ToString();
                        }
                    }

                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.Dep_id in('" + aConv + "')) and (a.Budget_Id in('" + bConv + "')) and a.Regist_Year='" + txt_Year.Text.Trim() + "'  order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where (a.Dep_id in('" + aConv + "')) and (a.Budget_Id in('" + bConv + "')) order by a.Asset_Id";
                    }
                }
                else
                {
                    // Reached when no asset class is checked and no branch above matched.
                    // Examples: nothing checked at all, or only an "all" box ticked with its
                    // partner list empty. Lists every asset, filtered by year only if four
                    // characters were entered.
                    if (txt_Year.Text.Trim().Length == 4)
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) where  a.Regist_Year='" + txt_Year.Text.Trim() + "'   order by a.Asset_Id";
                    }
                    else
                    {
                        asText = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง'), a.Budget_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id) order by a.Asset_Id";
                    }
                }

                // Runs the single chosen query. All branches select the same columns in the same
                // order, so the writing loop below works for any of them.
                aDs_Type = con1.DataSetSelect(asText);
                // With no table returned, a message is shown. A table with zero rows produces no
                // workbook and no message, and the button is still enabled again.
                if (aDs_Type.Tables.Count > 0)
                {
                    // The title's second line lists the checked asset class names, or a fixed text
                    // when none is checked.
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        if (clb_AssetType.CheckedItems.Count > 0)
                        {
                            for (int j = 0; j < clb_AssetType.CheckedItems.Count; j++)
                            {
                                // Index 1 is the text between the first and second comma of the
                                // item, which is the asset class name loaded on Load. Example:
                                // "03,Office tools" adds "Office tools," unless it is the last
                                // checked item.
                                string[] adepx = clb_AssetType.CheckedItems[j].ToString().Split(',');
                                if (j != clb_AssetType.CheckedItems.Count - 1)
                                {
                                    aData4.Add(adepx[1].Trim() + ",");
                                }
                                if (j == clb_AssetType.CheckedItems.Count - 1)
                                {
                                    aData4.Add(adepx[1].Trim());
                                }
                            }
                        }

                        if (aData4.Count > 0)
                        {
                            for (Int32 u = 0; u < aData4.Count; u++)
                            {
                                asTypeName += aData4[u].ToString();
                            }
                        }
                    }
                    else
                    {
                        // With no asset class checked, the title line falls back to the same fixed
                        // text that the query uses for missing department names.
                        asTypeName = "สถาบันตัวอย่าง";
                    }
                    // The template is copied and Excel is opened only when there is at least one
                    // row to write.
                    if (aDs_Type.Tables[0].Rows.Count > 0)
                    {
                        // Counts data rows written. It is compared with the row count after the
                        // loop before the grand total is printed.
                        Int32 Jk = 0;
                        Welritra_OfficeLib1.msOffice.msExcel p_meConn = new Welritra_OfficeLib1.msOffice.msExcel();
                        // Copies the template to a working file, overwriting any earlier output,
                        // so the template itself is never written to. File.Copy throws IOException
                        // if the target is still locked, for example by an earlier report left
                        // open.
                        System.IO.File.Copy(@"C:\LANDANEX\AReports\p_report3.xls", @"C:\LANDANEX\AReports\p_report3_p.xls", true);
                        // Opens the working copy's Sheet1. All Cells calls below write into it.
                        p_meConn.Open(@"C:\LANDANEX\AReports\p_report3_p.xls", "Sheet1", false);
                        for (int d = 0; d < aDs_Type.Tables[0].Rows.Count; d++)
                        {
                            // Dep_Name is looked up by name. DataTable falls back to a
                            // case-insensitive match, so this reads b.Dep_name. For assets with no
                            // matching department, the LEFT JOIN gives DBNull, which becomes an
                            // empty string here.
                            string fDepName = aDs_Type.Tables[0].Rows[d]["Dep_Name"].ToString().Trim();
                            // An empty department name is replaced with the same fixed text the
                            // query's isnull column uses.
                            if (fDepName.Trim() == "")
                            {
                                fDepName = "สถาบันตัวอย่าง";
                            }
                            // The price text is parsed with the current culture. A DBNull price
                            // becomes "", and double.Parse throws FormatException on it, ending
                            // the report part way.
                            sms = sms+double.Parse(aDs_Type.Tables[0].Rows[d]["Asset_Price"].ToString());
                            // One-based sequence number shown in column 1. Example: the first row,
                            // d = 0, shows 1.
                            Int32 x = d + 1;
                            // Splits the date text on '-'. Fewer than three parts makes the index
                            // below throw IndexOutOfRangeException.
                            string[] aDatex = aDs_Type.Tables[0].Rows[d]["Regist_Date"].ToString().Split('-');
                            // The title is rewritten on every row with the same text, so the sheet
                            // ends up as if it were written once.
                            p_meConn.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์\n" + asTypeName);
                            p_meConn.Cells(aRow, 1, x.ToString());
                            // The apostrophe is Excel's marker for entering a value as text. It
                            // keeps an id such as 00123 from being turned into a number and losing
                            // its zeros.
                            p_meConn.Cells(aRow, 2, "'" + aDs_Type.Tables[0].Rows[d]["Asset_Id"].ToString().Trim());
                            p_meConn.Cells(aRow, 3, aDs_Type.Tables[0].Rows[d]["Asset_Name"].ToString().Trim());
                            p_meConn.Cells(aRow, 4, aDs_Type.Tables[0].Rows[d]["Asset_Detail"].ToString().Trim());
                            p_meConn.Cells(aRow, 5, aDs_Type.Tables[0].Rows[d]["Asset_Price"].ToString().Trim());
                            p_meConn.Cells(aRow, 6, aDs_Type.Tables[0].Rows[d]["Asset_Num"].ToString().Trim());
                            // Reverses the three dash-separated parts, so p0-p1-p2 becomes
                            // p2/p1/p0. It is prefixed with an apostrophe so Excel keeps it as
                            // text rather than reading it as a date.
                            p_meConn.Cells(aRow, 7, "'" + aDatex[2] + "/" + aDatex[1] + "/" + aDatex[0]);
                            p_meConn.Cells(aRow, 8, fDepName);
                            // Column 9 shows the matching "id,name" budget item, or a single space
                            // when the id is not among the loaded budget types.
                            p_meConn.Cells(aRow, 9, getBJ(aDs_Type.Tables[0].Rows[d]["Budget_Id"].ToString().Trim(), aCA));
                            // Moves to the next sheet row. The total rows below move it further.
                            aRow += 1;
                            x += 1;
                            Jk += 1;
                            pCode += 1;
                            // Trace: rows 3 to 26 hold the first 24 data rows. pCode then reaches
                            // 24, a running-total row goes to row 27, and pCode becomes 25. The
                            // next block runs in the same pass, writing row 28 and setting pCode
                            // back to 1. Each later block then holds 23 data rows, for example
                            // rows 29 to 51 with totals at 52 and 53.
                            if (pCode == 24)
                            {
                                p_meConn.Cells(aRow, 4, "ยอดยกไป ");
                                p_meConn.Cells(aRow, 5, sms.ToString().Trim());
                                aRow += 1;
                                pCode += 1;
                            }
                            // Runs in the same iteration as the block above, because that block
                            // leaves pCode at 25. Both rows show the same sum, and resetting to 1
                            // rather than 0 makes later blocks one data row shorter.
                            if (pCode == 25)
                            {
                                p_meConn.Cells(aRow, 4, "ยอดยกมา ");
                                p_meConn.Cells(aRow, 5, sms.ToString().Trim());
                                aRow += 1;
                                pCode = 0;
                                pCode += 1;
                            }
                        }
                        // The loop has no break. When it completes, Jk equals the row count, and
                        // the grand total goes directly below the last data or running-total row.
                        if (Jk == aDs_Type.Tables[0].Rows.Count)
                        {
                            p_meConn.Cells(aRow, 4, "ยอดรวม");
                            p_meConn.Cells(aRow, 5, sms.ToString().Trim());
                        }
                        // The workbook is made visible only after every cell is written, so the
                        // user sees the finished sheet.
                        p_meConn.SetVisible(true);
                    }
                }
                else
                {
                    MessageBox.Show("ไม่มีข้อมูลครับ");
                }
                // Enables the button again for the next report, after either the workbook or the
                // no-data message.
                btn_report.Enabled = true;
            }
        }

        /// <summary>
        /// Looks up a budget id in the aCA snapshot and returns the whole matching "id,name" text.
        /// Example: with aCA "1,General" and "2,Special", cId "2" returns "2,Special".
        /// </summary>
        private string getBJ(string cId, string[] aBJx)
        {
            // A single space is returned when nothing matches. That includes an empty cId from a
            // DBNull Budget_Id, so column 9 always gets some text.
            string p_bj = " ";
            for (int x = 0; x < aBJx.Length; x++)
            {
                // Compares the trimmed text before the first comma with cId using ordinal,
                // case-sensitive equality. The first match wins, so a duplicate id returns its
                // first item.
                if (aBJx[x].Split(',')[0].Trim() == cId)
                {
                    p_bj = aBJx[x];
                    break;
                }
            }
            return p_bj;
        }

        /// <summary>
        /// Filters typing in the year box. Along with MaxLength 4 from the designer, it keeps typed
        /// input to at most four number characters.
        /// </summary>
        private void txt_Year_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass, so editing still works. The Ctrl+V
            // character also passes, and pasted text is not checked here, which is why the click
            // handler parses the year again.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
