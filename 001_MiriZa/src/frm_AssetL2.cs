/*
 * Builds an Excel listing of assets whose Outof_Date is a single space, filtered by department,
 * budget type and asset class. On load the form fills three checked lists with "Id,Name" entries
 * read from the Department, BudgetType and AssetClass tables. The report button runs Print2, which
 * turns the checked ids into quoted IN lists and queries assets joined to department and
 * asset-type names. It then copies the p_report3.xls template to a working file and writes one
 * numbered row per asset from row 3 down. Pages break every 26 lines with carry-forward and
 * brought-forward price subtotals, and getBJ maps each row's budget id back to its list entry.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using wr_Library1.excel;
using Naga_OfficeLib1;
using Microsoft.Win32;

namespace MiriZa
{
    public partial class frm_AssetL2 : Form
    {

        /// <summary>
        /// Buffers cleared at the start of every Print2 run; aData4 collects the checked asset
        /// class names that form the second title line.
        /// </summary>
        ArrayList aData1;
        ArrayList aData2;
        ArrayList aData3;
        ArrayList aData4;
        public frm_AssetL2()
        {
            InitializeComponent();

            aData1 = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
        }

        /// <summary>
        /// Runs the three lookup queries in turn on one connection object and fills the lists that
        /// Print2 later reads back by splitting each entry at its first comma.
        /// </summary>
        private void Frm_Asset2_Load(object sender, EventArgs e)
        {

            string qry = "";
            con_db cBase = new con_db();
            DataSet ds = new DataSet();

            // Columns are taken by position from SELECT *, so the table's first column must be the
            // id and the second the name for the "Id,Name" entries to parse later.
            qry = "SELECT * FROM mis.Department  order by Dep_Id";
            ds = cBase.DataSetSelect(qry);

            // A result with no table shows a message; a table with zero rows leaves the list empty
            // without any message.
            if (ds.Tables.Count > 0)
            {

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {

                        clb_Dep_Id.Items.Add(ds.Tables[0].Rows[j][0].ToString() + "," + ds.Tables[0].Rows[j][1].ToString());

                    }
                }

            }
            else
            {

                MessageBox.Show("ไม่มีข้อมูล");

            }


            DataSet ds1 = new DataSet();
            qry = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";
            ds1 = cBase.DataSetSelect(qry);
            if (ds1.Tables.Count > 0)
            {

                if (ds1.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < ds1.Tables[0].Rows.Count; j++)
                    {

                        clb_Budget_Type_Id.Items.Add(ds1.Tables[0].Rows[j][0].ToString() + "," + ds1.Tables[0].Rows[j][1].ToString());

                    }
                }

            }
            else
            {

                MessageBox.Show("ไม่มีข้อมูล");

            }

            DataSet ds3 = new DataSet();
            qry = "SELECT * FROM mis.AssetClass  order by ASClass_Id";
            ds3 = cBase.DataSetSelect(qry);
            if (ds3.Tables.Count > 0)
            {

                if (ds3.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < ds3.Tables[0].Rows.Count; j++)
                    {

                        // Unlike the other two lists, id and name are trimmed here, so padded
                        // values leave no spaces around the comma.
                        clb_AssetType.Items.Add(ds3.Tables[0].Rows[j][0].ToString().Trim() + "," + ds3.Tables[0].Rows[j][1].ToString().Trim());

                    }

                }

            }
            else
            {

                MessageBox.Show("ไม่มีข้อมูล");

            }

        }

        /// <summary>
        /// Validates the selections, builds the WHERE clause, runs the asset query and writes the
        /// Excel report; it returns early with a message when a required choice is missing or the
        /// template copy fails.
        /// </summary>
        private void Print2()
        {



            // Snapshot of every budget entry, checked or not, so getBJ can label each row's budget
            // even when the all-budgets box is ticked.
            string[] ABJ = new string[clb_Budget_Type_Id.Items.Count];

            for (int k = 0; k < clb_Budget_Type_Id.Items.Count; k++)
            {

                ABJ[k] = clb_Budget_Type_Id.Items[k].ToString().Trim();
            }


            aData1.Clear();
            aData2.Clear();
            aData3.Clear();
            aData4.Clear();


            string qryp = "";

            string cAssetClass = "";
            // xrw is the next sheet row to write, starting at 3 below the title in cell A1;
            // xrwTotal counts lines on the current page and xsumAsset is the running price total.
            int xrw = 3;
            int xrwTotal = 0;
            double xsumAsset = 0;

            DataSet ds = new DataSet();
            DB_MIS1 cBase = new DB_MIS1();
            string condDep = "";
            string cond = "";
            string cond2 = "";
            string wr = "";

            // Requires either the all-departments box or at least one checked department; with the
            // box ticked condDep stays empty, so no department filter is applied even if items are
            // also checked.
            if (chk_Dep_All.Checked == true || clb_Dep_Id.CheckedItems.Count > 0)
            {//หน่วยงาน

                if (chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count > 0)
                {
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Dep_Id.CheckedItems.Count; j++)
                        {
                            if (j != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                // Takes the text before the first comma, doubles any single quote
                                // and wraps it in quotes; only the last item gets no trailing
                                // comma, so checked ids 01 and 02 become '01','02'.
                                condDep += "'" + clb_Dep_Id.CheckedItems[j].ToString().Substring(0, clb_Dep_Id.CheckedItems[j].ToString().IndexOf(',')).Replace("'", "''") + "'" + ",";
                            }

                            if (j == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                condDep += "'" + clb_Dep_Id.CheckedItems[j].ToString().Substring(0, clb_Dep_Id.CheckedItems[j].ToString().IndexOf(',')).Replace("'", "''") + "'";
                            }

                        }
                    }
                }

            }
            else
            {//หน่วยงาน

                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }



            //งบประมาณ
            if (chk_Budget_All.Checked == true || clb_Budget_Type_Id.CheckedItems.Count > 0)
            {


                // Same rule as departments: the all-budgets box leaves cond empty and drops the
                // budget filter entirely.
                if (chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count > 0) //หลายหน่วย
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_Budget_Type_Id.CheckedItems.Count; j++)
                        {
                            if (j != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                cond += "'" + clb_Budget_Type_Id.CheckedItems[j].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[j].ToString().IndexOf(',')).Replace("'", "''") + "'" + ",";
                            }

                            if (j == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                cond += "'" + clb_Budget_Type_Id.CheckedItems[j].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[j].ToString().IndexOf(',')).Replace("'", "''") + "'";
                            }

                        }
                    }
                }

            }
            else
            {//งบประมาณ

                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Asset class filtering is optional: with nothing checked cond2 stays empty and every
            // class is included.
            if (clb_AssetType.CheckedItems.Count > 0)
            {
                for (int j = 0; j < clb_AssetType.CheckedItems.Count; j++)
                {

                    if (j != clb_AssetType.CheckedItems.Count - 1)
                    {
                        cond2 += "'" + clb_AssetType.CheckedItems[j].ToString().Substring(0, clb_AssetType.CheckedItems[j].ToString().IndexOf(',')).Replace("'", "''") + "'" + ",";
                    }

                    if (j == clb_AssetType.CheckedItems.Count - 1)
                    {
                        cond2 += "'" + clb_AssetType.CheckedItems[j].ToString().Substring(0, clb_AssetType.CheckedItems[j].ToString().IndexOf(',')).Replace("'", "''") + "'";
                    }

                }
            }


            // Base filter keeps only rows whose Outof_Date is a single space; since wr is already
            // non-empty here, each later filter is appended with and.
            wr = "  a.Outof_Date=' '  ";
            if (condDep.Trim().Length > 0)
            {
                wr += "  and a.dep_id  in (" + condDep + ") ";
            }

            if (cond.Trim().Length > 0)
            {
                if (wr.Trim().Length > 0)
                {
                    wr += " and a.Budget_Id in (" + cond + ") ";
                }
                else
                {
                    wr += "  a.Budget_Id in (" + cond + ") ";
                }
            }

            if (cond2.Trim().Length > 0)
            {
                if (wr.Trim().Length > 0)
                {
                    wr += " and a.ASClass_Id in (" + cond2 + ") ";
                }
                else
                {
                    wr += "  a.ASClass_Id in (" + cond2 + ") ";
                }
            }

            if (wr.Trim().Length > 0)
            {
                wr = " where " + wr;
            }


            // The inner select joins assets to department names, substituting a fixed name when no
            // department matches; the outer select adds the type name and sorts by type id then
            // asset id, which is the printed order.
            qryp = "select x.*,y.ASType_Name from(SELECT  " +
                "a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'มหาวิทยาลัยตัวอย่าง') AS Dep_name,a.ASType_Id " +
                "FROM mis.Asset2 a " +
                "LEFT JOIN mis.Department b " +
                "on a.dep_id=b.dep_id  " +
                 wr + "  ) x left join mis.AssetType y on x.ASType_Id=y.ASType_Id  order by x.ASType_Id,x.Asset_Id";


            ds = cBase.DataSetSelect(qryp);



            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {



                // Builds the second title line from the checked class names, joined with commas.
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int j = 0; j < clb_AssetType.CheckedItems.Count; j++)
                        {
                            // Index 1 is the text between the first and second comma, so a class
                            // name that itself contains a comma is cut short in the title.
                            string[] valuesDestination004 = clb_AssetType.CheckedItems[j].ToString().Split(',');

                            if (j != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(valuesDestination004[1].Trim() + ",");
                            }

                            if (j == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(valuesDestination004[1].Trim());
                            }
                        }
                    }



                    if (aData4.Count > 0)
                    {

                        for (int j = 0; j < aData4.Count; j++)
                        {
                            cAssetClass += aData4[j].ToString();

                        }

                    }
                }
                else
                {
                    // With no class checked the title shows the same fixed name used for missing
                    // departments.
                    cAssetClass = "มหาวิทยาลัยตัวอย่าง";

                }

                #region Excel


                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {

                    int rc = 0;

                    Naga_File npf = new Naga_File();
                    // If the helper reports a failed copy the report stops before Excel starts;
                    // the template is then copied again with overwrite, and all edits go to the _p
                    // copy rather than the template.
                    if (npf.CopyFile(new ProjectPublicDatas().getPathReport() + "p_report3.xls", new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", true) == false)
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน");
                        return;
                    }
                    Naga_OfficeLib1.msOffice.msExcel myExcel1 = new Naga_OfficeLib1.msOffice.msExcel();

                    File.Copy(new ProjectPublicDatas().getPathReport() + "p_report3.xls", new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", true);
                    myExcel1.Open(new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", "Sheet1", false);

                    myExcel1.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์" + "\n" + cAssetClass);

                    frm_progress1 frmP = new frm_progress1();
                    frmP.Show();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {

                        // Percent of rows done before this one: with 200 rows, i = 50 gives 25.
                        frmP.SetValue((int)((i) * (100.00 / ds.Tables[0].Rows.Count)));


                        // The query's isnull covers a missing department row; this also catches a
                        // name that is blank after trimming.
                        string cDepName = ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                        if (cDepName.Trim() == "")
                        {
                            cDepName = "มหาวิทยาลัยตัวอย่าง";
                        }


                        // double.Parse throws if the price text is empty, for example from a NULL
                        // column, or not numeric in the current culture.
                        xsumAsset += double.Parse(ds.Tables[0].Rows[i]["Asset_Price"].ToString());

                        int xnum = i + 1;

                        // A date text of the form a-b-c is written as c/b/a; the leading
                        // apostrophe makes Excel keep it as text instead of reinterpreting it.
                        string[] dreg_date = ds.Tables[0].Rows[i]["Regist_Date"].ToString().Split('-');

                        if (dreg_date.Length == 3)
                        {
                            // Columns A to I: sequence number, asset id kept as text by its
                            // apostrophe (preserving leading zeros), type name, name with detail
                            // in parentheses, price, quantity, date, department and budget entry.
                            myExcel1.CellsArray("A" + xrw.ToString() + ":I" + xrw.ToString(), new object[] { xnum.ToString(), 
                            "'" + ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + " (" + ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim() + ")",
                            ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                            "'" + dreg_date[2] + "/" + dreg_date[1] + "/" + dreg_date[0],
                            
                            cDepName,
                getBJ(ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim()  , ABJ)
                            });
                        }
                        else
                        {
                    

                            // Any date text that does not split into exactly three dash-separated
                            // parts is written as stored, still forced to text.
                            myExcel1.CellsArray("A" + xrw.ToString() + ":I" + xrw.ToString(), new object[] { xnum.ToString(), 
                            "'" + ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + " (" + ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim() + ")",
                            ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                            "'" + ds.Tables[0].Rows[i]["Regist_Date"].ToString().Trim(),
                            
                            cDepName,
                getBJ(ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim()  , ABJ)

                        });

                        }


                        xrw += 1;
                        rc++;
                        xrwTotal++;



                        // After 26 lines on a page, if rows remain, a carry-forward subtotal is
                        // written; that makes xrwTotal 27, so the next block writes the
                        // brought-forward line right below. For 60 rows: data in sheet rows 3 to
                        // 28, carry-forward in 29, brought-forward in 30, row 27 of the data in
                        // 31.
                        if (xrwTotal == 26)
                        {
                            // When the 26th line is the very last data row no break is written, so
                            // the grand total follows directly.
                            if (rc != ds.Tables[0].Rows.Count)
                            {
                                myExcel1.CellsArray("A" + xrw.ToString() + ":I" + xrw.ToString(), new object[] { " ",
                                "",
                                "",
                                "ยอดยกไป",
                            xsumAsset.ToString().Trim(),
                            "",
                            "",
                            "",
                            ""

                        });
                                xrw++;
                                xrwTotal++;
                            }
                        }

                        if (xrwTotal == 27)
                        {
                            if (rc != ds.Tables[0].Rows.Count)
                            {

                                myExcel1.CellsArray("A" + xrw.ToString() + ":I" + xrw.ToString(), new object[] { " ",
                                "",
                                "",
                                "ยอดยกมา",
                            xsumAsset.ToString().Trim(),
                            "",
                            "",
                            "",
                            ""

                        });
                                xrw++;
                                xrwTotal = 0;
                                xrwTotal++;


                            }
                        }



                    }



                    // rc grows by one per loop pass, so after the loop it equals the row count and
                    // the grand total is written just below the last line.
                    if (rc == ds.Tables[0].Rows.Count)
                    {
                        myExcel1.CellsArray("A" + xrw.ToString() + ":I" + xrw.ToString(), new object[] { " ",
                                "",
                                "",
                                "ยอดรวม",
                            xsumAsset.ToString().Trim(),
                            "",
                            "",
                            "",
                            ""

                        });
                    }




                    // Excel is shown only after all rows are written and the workbook is left open
                    // for the user; the progress form is closed afterwards.
                    myExcel1.SetVisible(true);
                    frmP.SetValue(100);
                    frmP.Close();
                    frmP.Dispose();
                }



                #endregion
            }
            else
            {
                // Also reached when the query returns no table at all.
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
        }


        private void btn_report_Click(object sender, EventArgs e)
        {
            // Print2 runs on the UI thread, so the button is disabled for the whole run and
            // re-enabled only after it returns.
            btn_report.Enabled = false;
            Print2();
            btn_report.Enabled = true;

        }

        /// <summary>
        /// Matches the id before the first comma of each "Id,Name" entry against the full budget id.
        /// The first entry with that id wins. The return value is the whole "Id,Name" text, or a
        /// single space when nothing matches.
        /// </summary>
        private string getBJ(string cId, string[] aBJx)
        {

            // An unmatched or empty budget id writes this single space into column I.
            string s1 = " ";

            for (int k = 0; k < aBJx.Length; k++)
            {

                // Exact, case-sensitive match against the trimmed id; the caller trims Budget_Id
                // before passing it in.
                if (aBJx[k].Split(',')[0].Trim() == cId)
                {
                    s1 = aBJx[k];
                    break;
                }

            }
            return s1;
        }
    }
}
