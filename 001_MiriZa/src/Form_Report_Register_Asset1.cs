/*
 * Lets the user search asset records, tick rows in the list, and print each ticked asset into its
 * own copy of a Word template. The Find button runs LoadData, which queries the database, fills
 * the list and keeps a copy of the full result rows in dsAssetDetail. Print1 later looks those
 * rows up by the Asset_Id shown in the second column, so printing needs an earlier search that
 * returned rows. The check-all box sets every row's tick at once, and ChkAssetInType turns the
 * stored acquisition code into the text placed in the document.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
    public partial class Form_Report_Register_Asset1 : Form
    {
        /// <summary>
        /// Holds the last non-empty search result. Print1 reads columns from it that the list does
        /// not show, such as Dep_Name, Asset_Name and Max_Age. A search with no hits leaves the
        /// previous snapshot in place.
        /// </summary>
        DataSet dsAssetDetail = new DataSet();
        public Form_Report_Register_Asset1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps the Asset_inType codes "1" to "8" to the Thai text written into the template. Any
        /// other value, including an empty one, yields an empty string, so the placeholder is
        /// simply cleared.
        /// </summary>
        private string ChkAssetInType(string cAssetInType)
        {
            string cResult = "";
            switch (cAssetInType)
            {
                case "1":
                    {
                        cResult = "ตกลงราคา";
                        break;
                    }
                case "2":
                    {
                        cResult = "สอบราคา";
                        break;
                    }
                case "3":
                    {
                        cResult = "ประกวดราคา";
                        break;
                    }
                case "4":
                    {
                        cResult = "วิธีพิเศษ";
                        break;
                    }
                case "5":
                    {
                        cResult = "กรณีพิเศษ";
                        break;
                    }
                case "6":
                    {
                        cResult = "บริจาค";
                        break;
                    }
                case "7":
                    {
                        cResult = "วิธีอื่นๆ";
                        break;
                    }
                case "8":
                    {
                        cResult = "E-Auction";
                        break;
                    }
            }
            return cResult;
        }

        private void LoadData()
        {
            listView1.Items.Clear();
            // Single quotes are doubled so the typed term stays inside the SQL string literals
            // below.
            string cFind = txt_Find.Text.Trim().Replace("'", "''");
            // The query is built from the inside out. Asset rows get Asset_Total (price times
            // quantity, e.g. 1500 × 2 = 3000) and the supplier address, then the budget type name,
            // asset class name and asset type name through left joins, so an asset with no match
            // in a lookup table is still returned. The outer select falls back to the class name
            // when the type name is null.
            string sql1 = "select  x.*, case when (y.ASType_NAme  is null ) then x.ASClass_Name else y.ASType_NAme end as ASType_NAme from ";
            sql1 += " ( select e.*,f.ASClass_Name from ";
            sql1 += "   ( select c.*,d.BudgetType_Name from ";
            sql1 += "(select a.*,(Asset_Price*Asset_Num)  AS Asset_Total,b.supp_address from mis.Asset1  a  left join  mis.gf_Supplier  b  on a.Supp_id = b.tax_no) c ";
            sql1 += " left join mis.BudgetType  d  on c.Budget_Id = d.BudgetType_Id ) e  left join  mis.AssetClass f  on e.ASClass_Id = f.ASClass_Id)  x  left join mis.AssetType  y on x.ASType_Id = y.ASType_Id";
            // The term is matched with LIKE '%term%' against six columns, so an empty term matches
            // every row in which at least one of them is not null.
            sql1 += " where  ((case when (y.ASType_NAme  is null ) then x.ASClass_Name else y.ASType_NAme end) like'%" + cFind + "%' or  x.Asset_Id like'%" + cFind + "%' ";
            sql1 += " or  x.Location_Name like'%" + cFind + "%' or   x.Supp_Name like'%" + cFind + "%' ";
            sql1 += " or  x.supp_address like'%" + cFind + "%' or  Dep_Name like'%" + cFind + "%' )";
            sql1 += "  order by x.Asset_Id ,x.Regist_Date";

            DB_MIS1 MIS = new DB_MIS1();
            DataSet ds = MIS.DataSetSelect(sql1);

            // An empty DataSet and an empty first table both count as no result. Either one shows
            // the message, leaves the list cleared and keeps the old snapshot.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                dsAssetDetail = new DataSet();
                dsAssetDetail = ds.Copy();

                // Column order here must match the seven headers, because Print1 reads the
                // Asset_Id back from SubItems[1]. The phone column is always "-".
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // ประเภทสินทรัพย์
                    ListViewItem listItem = new ListViewItem(ds.Tables[0].Rows[i]["ASType_NAme"].ToString().Trim());
                    // รหัสครุภัณฑ์
                    listItem.SubItems.Add(ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                    // ที่ตั้ง
                    listItem.SubItems.Add(ds.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
                    // ชื่อผุ้ขาย
                    listItem.SubItems.Add(ds.Tables[0].Rows[i]["Supp_Name"].ToString().Trim());
                    // ที่อยู่ผู้ขาย
                    listItem.SubItems.Add(ds.Tables[0].Rows[i]["supp_address"].ToString().Trim());
                    // เบอร์โทรผู้ขาย
                    listItem.SubItems.Add("-");
                    // ประเภทเงิน
                    listItem.SubItems.Add(ds.Tables[0].Rows[i]["BudgetType_Name"].ToString().Trim());
                    // add item to listview
                    listView1.Items.Add(listItem);
                }
            }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btn_Find_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void Print1()
        {
            // With nothing ticked, nothing happens and no message is shown.
            if (listView1.CheckedItems.Count > 0)
            {
                string cAssetID ="";
                // Builds a quoted, comma-separated list for DataTable.Select. Ticking A1, B2 and
                // C3 gives 'A1','B2','C3', and a single tick gives 'A1' with no trailing comma.
                for (int i = 0; i < listView1.CheckedItems.Count ; i++)
                {
                    if (cAssetID.Trim().Length == 0)
                    {
                        if (listView1.CheckedItems.Count == 1)
                        {
                            cAssetID = "'" + listView1.CheckedItems[i].SubItems[1].Text.Trim() + "'";
                        }
                        else
                        {
                            cAssetID = "'" + listView1.CheckedItems[i].SubItems[1].Text.Trim() + "',";
                        }
                    }
                    else
                    {
                        if (i == listView1.CheckedItems.Count-1)
                        {
                            cAssetID = cAssetID + "'" +  listView1.CheckedItems[i].SubItems[1].Text.Trim() + "'";
                        }
                        else
                        {
                            cAssetID = cAssetID + "'" +  listView1.CheckedItems[i].SubItems[1].Text.Trim() + "',";
                        }
                    }
                }

                // Rows are looked up in the snapshot rather than queried again, so the printout
                // reflects the data as of the last search that found rows.
                DataRow[] listDataRow = dsAssetDetail.Tables[0].Select("Asset_Id  in  (" + cAssetID + ")");

                if (listDataRow.Length > 0)
                {
                    Naga_OfficeLib1.Naga_File objFile = new Naga_OfficeLib1.Naga_File();
                    Boolean bResult;
                    // The template is first copied to a working file. A false result stops
                    // printing before Word is started.
                    bResult = objFile.CopyFile(new ProjectPublicDatas().getPathReport()+"Register_Asset1.doc", new ProjectPublicDatas().getPathReport() + "Register_Asset1_p.doc", true, true);
                    if (bResult == false)
                    {
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    Naga_OfficeLib1.msOffice.msWord word1 = new Naga_OfficeLib1.msOffice.msWord();

                    // Each matched row gets its own numbered copy of the working file (_p0, _p1,
                    // ...), so one document is filled per asset and later copies do not overwrite
                    // earlier ones.
                    for (int i = 0; i < listDataRow.Length ; i++)
                    {
                        bResult = objFile.CopyFile(new ProjectPublicDatas().getPathReport() + "Register_Asset1_p.doc", new ProjectPublicDatas().getPathReport() + "Register_Asset1_p"+ i.ToString()+".doc", true, true);
                        if (bResult == false)
                        {
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            return;
                        }
                        System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "Register_Asset1_p.doc", new ProjectPublicDatas().getPathReport() + "Register_Asset1_p" + i.ToString() + ".doc", true);
                        // Placeholders in the opened copy are replaced with values from the row.
                        // [Look] and [Budding] become runs of spaces and [Phone] becomes "-".
                        word1.Open(new ProjectPublicDatas().getPathReport() + "Register_Asset1_p" + i.ToString() + ".doc", false);
                        word1.Replace("[Government]", "หน่วยงานตัวอย่าง");
                        word1.Replace("[Dep_Name]", listDataRow[i]["Dep_Name"].ToString().Trim());
                        word1.Replace("[ASType_Name]", listDataRow[i]["ASType_Name"].ToString().Trim());
                        word1.Replace("[Asset_Id]", listDataRow[i]["Asset_Id"].ToString().Trim());
                        word1.Replace("[Look]", "                    ");
                        word1.Replace("[Budding]", "                          ");
                        word1.Replace("[Location_Name]", listDataRow[i]["Location_Name"].ToString().Trim());
                        word1.Replace("[Supp_Name]", listDataRow[i]["Supp_Name"].ToString().Trim());
                        word1.Replace("[Address]", listDataRow[i]["supp_address"].ToString().Trim());
                        word1.Replace("[Phone]", "-");
                        word1.Replace("[BudgetType]", listDataRow[i]["BudgetType_Name"].ToString().Trim());
                        word1.Replace("[Asset_InType]",ChkAssetInType( listDataRow[i]["Asset_inType"].ToString().Trim()));

                        // A 10-character date string goes through CovertSDate2TDate. Any other
                        // length, including an empty value, is written unchanged.
                        if (listDataRow[i]["Regist_Date"].ToString().Trim().Length == 10)
                        {
                            word1.SetTableCell(1, 12, 1, new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2TDate(listDataRow[i]["Regist_Date"].ToString().Trim()));
                        }
                        else
                        {
                            word1.SetTableCell(1, 12, 1, listDataRow[i]["Regist_Date"].ToString().Trim());
                        }
                        // All twelve cells use the same first two arguments, 1 and 12, and vary
                        // only the third.
                        word1.SetTableCell(1, 12, 2, "-");
                        word1.SetTableCell(1, 12, 3, listDataRow[i]["Asset_Name"].ToString().Trim());
                        word1.SetTableCell(1, 12, 4, listDataRow[i]["Asset_Num"].ToString().Trim());
                        double dPrice, dTotal;
                        // Price and total are shown with two decimals and group separators when
                        // they parse as numbers, e.g. 3000 becomes "3,000.00" under an en-US
                        // culture. Otherwise the raw text is written.
                        word1.SetTableCell(1, 12, 5, double.TryParse(listDataRow[i]["Asset_Price"].ToString(), out dPrice) ? dPrice.ToString("N2") : listDataRow[i]["Asset_Price"].ToString().Trim());
                        word1.SetTableCell(1, 12, 6, double.TryParse(listDataRow[i]["Asset_Total"].ToString(), out dTotal) ? dTotal.ToString("N2") : listDataRow[i]["Asset_Total"].ToString().Trim());
                        word1.SetTableCell(1, 12, 7, listDataRow[i]["Max_Age"].ToString().Trim());
                        word1.SetTableCell(1, 12, 8, "0.00");
                        word1.SetTableCell(1, 12, 9, "0.00");
                        word1.SetTableCell(1, 12, 10, "0.00");
                        word1.SetTableCell(1, 12, 11, "0.00");
                        word1.SetTableCell(1, 12, 12, "-");
                    }
                    // The Word window is shown only after every row has been filled.
                    word1.SetVisible(true);
                }

            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print1();
        }

        /// <summary>
        /// Checking or unchecking the box sets every row to the same state. With an empty list it
        /// has no effect.
        /// </summary>
        private void cb_CheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                if (cb_CheckAll.Checked)
                {
                    for (int i = 0; i < listView1.Items.Count; i++)
                    {
                        listView1.Items[i].Checked = true;
                    }
                }
                else
                {
                    for (int i = 0; i < listView1.Items.Count; i++)
                    {
                        listView1.Items[i].Checked = false;
                    }
                }
            }
        }


    }
}
