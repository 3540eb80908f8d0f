/*
 * Shows one asset's repair records. LoadsDatas queries the database by asset id and fills the
 * read-only text box with the asset's details and the list view with one row per repair record.
 * The id it was given is kept in Asset_id, which the Add, Edit and Delete handlers reuse, so
 * LoadsDatas must run before any button is used. Add and Edit open frm_Asset_Maintenance as a
 * modal dialog and reload when it reports Chk_Ok. Delete removes a record with its own SQL
 * statement and then reloads. Edit and Delete act only when the selected row is the last one in
 * the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace MiriZa
{
    public partial class frm_Asset_Maintenance_List : System.Windows.Forms.Form
    {
        /// <summary>
        /// Empty until LoadsDatas runs; the button handlers pass this value on, so a click before
        /// any load sends an empty id.
        /// </summary>
        string Asset_id = "";

        /// <summary>
        /// InitializeComponent must run first: it creates the controls and hooks up the three Click
        /// handlers below.
        /// </summary>
        public frm_Asset_Maintenance_List()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

          
        }
        // ******************** Functions & Procedures ********************
        public string ChkDate(string cDate)
        {
            // Any input whose trimmed length is not 10 falls through and returns this empty
            // string.
            string tDate = "";
            if (cDate.Trim().Length == 10)
            {
                string[] oDate = cDate.Split(new char[] { '-' });
                // Three dash-separated parts are reversed and joined with slashes, so AAAA-BB-CC
                // becomes CC/BB/AAAA.
                if (oDate.Length == 3)
                {
                    tDate = oDate[2] + "/" + oDate[1] + "/" + oDate[0];
                }
                else
                {
                    // Otherwise the value is split on slashes and reversed with dashes, so
                    // CC/BB/AAAA becomes AAAA-BB-CC.
                    oDate = cDate.Split(new char[] { '/' });
                    tDate = oDate[2] + "-" + oDate[1] + "-" + oDate[0];
                }
            }
            return tDate;
        }
        
        public void LoadsDatas(string Asset_ID)
        {
            // Stored trimmed so later reloads and the delete statement all use the same id.
            Asset_id = Asset_ID.Trim();
            listView1.Items.Clear();
            ListViewItem list_item;
            DB_MIS1 oDB = new DB_MIS1();
            string SQL="";
            // The left joins keep maintenance rows even when the asset or its budget type has no
            // match; those columns then come back empty. Single quotes in the id are doubled so it
            // stays inside the SQL string literal.
            SQL =   "select  c.* ,d.BudgetType_Name from (select  a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail "+
                " from  mis.Asset1_Maintenance  a  left  join  mis.Asset1  b  on  a.Asset_Id = b.Asset_Id ) "+
                "  c  left  join ( select  * from  mis.BudgetType ) d  on  c.Budget_Id = d.BudgetType_Id "+
                "  where  c.Asset_Id  = '" + Asset_ID.Trim().Replace("'", "''") + "' ";
            DataSet DS_Asset = oDB.DataSetSelect(SQL);
            // Tables.Count is checked first so that Tables[0] is never read from a DataSet that
            // has no tables.
            if (( DS_Asset.Tables.Count > 0) && (DS_Asset.Tables[0].Rows.Count > 0)) 
            {
                for (int i = 0; i < DS_Asset.Tables[0].Rows.Count; i++)
                {

                    // The header always reads row 0, because every row carries the same asset
                    // columns from the join on one Asset_Id. The #,###.00 format drops the leading
                    // zero: 1234.5 shows as 1,234.50, but 0.5 shows as .50.
                    rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + DS_Asset.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n"+
                        "รายการ :" + DS_Asset.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\n"+
                                    "งบประมาณ :" + DS_Asset.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + DS_Asset.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\n" +
                                    "ราคา :" + Double.Parse(DS_Asset.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          "+
                                    "วันที่ลงทะเบียน :" + ChkDate(DS_Asset.Tables[0].Rows[0]["Regist_Date"].ToString()) + "\n" +
                                    "รายละเอียดครุภัณฑ์ :" + DS_Asset.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();


                    // Subitems follow the order of the eight designer column headers. The delete
                    // handler reads Refer_No at index 0 and Maint_Date at index 7, so any
                    // reordering here must be matched there.
                    list_item = new ListViewItem(DS_Asset.Tables[0].Rows[i]["Refer_No"].ToString().Trim());
                    list_item.SubItems.Add(ChkDate(DS_Asset.Tables[0].Rows[i]["Refer_Date"].ToString().Trim()));
                    list_item.SubItems.Add(DS_Asset.Tables[0].Rows[i]["Maint_Detail"].ToString().Trim());
                    // The #,##0.00 format keeps a leading zero: 0.5 shows as 0.50 and 1234.5 as
                    // 1,234.50.
                    list_item.SubItems.Add(Double.Parse(DS_Asset.Tables[0].Rows[i]["Maint_Amount"].ToString()).ToString("#,##0.00"));
                    list_item.SubItems.Add(DS_Asset.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                    list_item.SubItems.Add(DS_Asset.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim());
                    list_item.SubItems.Add(DS_Asset.Tables[0].Rows[i]["Maint_Actor"].ToString().Trim());
                    list_item.SubItems.Add(ChkDate(DS_Asset.Tables[0].Rows[i]["Maint_Date"].ToString().Trim()));
                    listView1.Items.Add(list_item);
                }

            }
            else
            {
                // With no repair records, the asset itself is still looked up so the header text
                // can be filled.
                SQL =   "select  a.*,b.BudgetType_Name "+
                                " from  mis.Asset1  a  left  join ( select  * from  mis.BudgetType ) b "+
                                " on  a.Budget_Id = b.BudgetType_Id  "+
                                " where   Asset_Id ='" + Asset_ID.Trim().Replace("'", "''") + "'";
                DataSet DS = oDB.DataSetSelect(SQL);
                if ((DS.Tables.Count > 0) && (DS.Tables[0].Rows.Count > 0))
                {
                    rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + DS.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n" +
                        "รายการ :" + DS.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\n" +
                                    "งบประมาณ :" + DS.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + DS.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\n" +
                                    "ราคา :" + Double.Parse(DS.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          " +
                                    "วันที่ลงทะเบียน :" + ChkDate(DS.Tables[0].Rows[0]["Regist_Date"].ToString()) + "\n" +
                                    "รายละเอียดครุภัณฑ์ :" + DS.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                }
                // This message is shown whether or not the asset row was found, and the list stays
                // empty.
                MessageBox.Show(this, "ไม่มีข้อมูลการส่งซ้อม", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            }

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The ToolTip was created with components as its container, so disposing components also
        /// releases it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        private void btn_Add_Click(object sender, System.EventArgs e)
        {
              frm_Asset_Maintenance ofrm = new frm_Asset_Maintenance();
                // Passes the stored id and 0, while the edit handler passes 1; no selected row is
                // given to the dialog.
                ofrm.SetDatas(Asset_id.Trim(), 0);
                ofrm.ShowDialog(this);
                // Chk_Ok is read after the modal dialog closes. The list reloads only when it is
                // set, so a cancelled dialog leaves the list unchanged.
                if (ofrm.Chk_Ok)
                {
                    LoadsDatas(Asset_id.Trim());
                }
        }

        private void btn_Edit_Click(object sender, System.EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                int loop = listView1.Items.Count;

                if (listView1.SelectedItems.Count > 0)
                {

                    // Only the bottom row, index Count - 1, may be edited: with three rows, only
                    // index 2 passes. The dialog receives the asset id and 1, not the selected
                    // row's values.
                    if (listView1.SelectedItems[0].Index == loop - 1)
                    {
                        frm_Asset_Maintenance ofrm = new frm_Asset_Maintenance();
                        ofrm.SetDatas(Asset_id.Trim(),1);
                        ofrm.ShowDialog(this);
                        if (ofrm.Chk_Ok)
                        {

                            LoadsDatas(Asset_id.Trim());
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "สามารถทำการแก้ไขได้เฉพาะรายการที่อยู่ล่างสุดเท่านั้นครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }

        private void btn_Delete_Click(object sender, System.EventArgs e)
        {
            int loop = listView1.Items.Count;
            if (listView1.Items.Count > 0)
            {

                if (listView1.SelectedItems.Count > 0)
                {
                    // Deletion has the same rule as editing: only the last row in the list may be
                    // removed.
                    if (listView1.SelectedItems[0].Index == loop - 1)
                    {
                        // Nothing is deleted unless the user answers Yes.
                        if ( MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะลบข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DB_MIS1 oDB = new DB_MIS1();
                            wr_GenSQLStatement oSta = new wr_GenSQLStatement();
                            // Column 7 holds Maint_Date as dd/MM/yyyy. ChkDate turns it back into
                            // yyyy-MM-dd for the match. Column 0 holds Refer_No, which narrows the
                            // match to the selected repair row.
                            oSta.AddStatement("Delete   from  mis.Asset1_Maintenance  Where  Asset_Id ='" + Asset_id.Trim().Replace("'", "''") + "'  and  Maint_Date  ='" + ChkDate(listView1.SelectedItems[0].SubItems[7].Text.Trim()).Replace("'", "''") + "'  and  COALESCE(Refer_No,'')  ='" + listView1.SelectedItems[0].SubItems[0].Text.Trim().Replace("'", "''") + "'");
                            // A positive count from SQLExecuteRun is taken as success; zero leads
                            // to the error message.
                            if (oDB.SQLExecuteRun(oSta.Serialization()) > 0)
                            {
                                MessageBox.Show(this, "ลบข้อมูลเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The statement builder is cleared in both branches once the
                                // statement has run.
                                oSta.ClearStatement();
                                // Reloading refreshes the list and the last-row rule. If the only
                                // record was removed, LoadsDatas takes its no-data branch and
                                // shows that message.
                                LoadsDatas(Asset_id.Trim());
                           
                            }
                            else
                            {
                                MessageBox.Show(this, "ไม่สามารถลบข้อมูลได้ครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                oSta.ClearStatement();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "สามารถทำการลบได้เฉพาะรายการที่อยู่ล่างสุดเท่านั้นครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }

            }
        }
    }
}
