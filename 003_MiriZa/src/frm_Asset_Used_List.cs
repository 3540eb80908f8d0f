/*
 * Shows one asset's transfer history and lets the user add, edit or delete its transfers.
 * LoadsDatas must run first. It stores the asset id in a field that the three button handlers
 * reuse, fills the read-only header with the asset's details, and lists its transfer rows in
 * Post_date order. Add and edit open frm_Asset_Used as a modal dialog and reload the list when it
 * closes. Edit and delete accept only the bottom row, the latest transfer. Delete queues its SQL
 * statements in a wr_GenSQLStatement, sends them as one batch, then reloads on success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using wr_Library1;
using wr_Lib1;
using Naga_OfficeLib1;
using ThaiFunction = wr_Lib1.ThaiFunction;

namespace MiriZa
{
    public partial class frm_Asset_Used_List : Form
    {
        /// <summary>
        /// Holds the trimmed asset id from the last LoadsDatas call. It stays empty until then, so
        /// the buttons act on an empty id if they are used before the list is loaded.
        /// </summary>
        string Asset_id = "";
        public frm_Asset_Used_List()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Swaps a 10-character date between two layouts by reversing its three parts. "aaaa-bb-cc"
        /// becomes "cc/bb/aaaa", and "cc/bb/aaaa" becomes "aaaa-bb-cc". Any other trimmed length
        /// gives "", which is what blank End_Date values display as.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string sChanged = "";
            if (cDate.Trim().Length == 10)
            {
                // Only the length check uses the trimmed text. The split runs on cDate as given.
                string[] Strings = cDate.Split(new char[] { '-' });
                if (Strings.Length == 3)
                {
                    sChanged = Strings[2] + "/" + Strings[1] + "/" + Strings[0];
                }
                else
                {
                    Strings = cDate.Split(new char[] { '/' });
                    sChanged = Strings[2] + "-" + Strings[1] + "-" + Strings[0];
                }
            }
            return sChanged;
        }
        /// <summary>
        /// Loads the transfer rows of one asset into the list and its details into the header box.
        /// It also runs after each add, edit and delete to redraw the current state.
        /// </summary>
        public void LoadsDatas(string Asset_ID)
        {
            Asset_id = Asset_ID.Trim();
            listView1.Items.Clear();
            ListViewItem i;
            DB_MIS1 myDB = new DB_MIS1();
            string sqlstr = "select  c.* ,d.BudgetType_Name from ";
            sqlstr += "(select  a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail  from ";
            sqlstr += "  mis.Asset1_Used  a  left  join  mis.Asset1  b  on  a.Asset_Id = b.Asset_Id ";
            sqlstr += " )  c  left  join ( select  * from  mis.BudgetType ) d  on  c.Budget_Id = d.BudgetType_Id ";
            // Rows whose chk is x or X are left out. Ordering by Post_date puts the newest
            // transfer last, and edit and delete rely on that.
            sqlstr += "  where  c.Asset_Id  = '" + SqlText(Asset_ID.Trim()) + "'  and  c.chk  not  in ('x','X')  order by c.Post_date ";
            DataSet dsdetai = myDB.DataSetSelect(sqlstr);
            if (dsdetai.Tables.Count > 0 && dsdetai.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < dsdetai.Tables[0].Rows.Count; j++)
                {
                    // The header always comes from the first row because every joined row repeats
                    // the same asset columns. Writing it inside the loop gives the same text on
                    // every pass. A price of 12500 displays as 12,500.00.
                    rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + dsdetai.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() +
                        "\nรายการ :" + dsdetai.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() +
                        "\nงบประมาณ :" + dsdetai.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + dsdetai.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() +
                        "\nราคา :" + double.Parse(dsdetai.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") +
                        " บาท          วันที่ลงทะเบียน :" + ChkDate(dsdetai.Tables[0].Rows[0]["Regist_Date"].ToString()) +
                         "\nรายละเอียดครุภัณฑ์ :" + dsdetai.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    i = new ListViewItem(ChkDate(dsdetai.Tables[0].Rows[j]["Post_date"].ToString().Trim()));
                    i.SubItems.Add(dsdetai.Tables[0].Rows[j]["Dep_Name"].ToString().Trim());
                    i.SubItems.Add(dsdetai.Tables[0].Rows[j]["SubDep_Name"].ToString().Trim());
                    i.SubItems.Add(dsdetai.Tables[0].Rows[j]["Location_Name"].ToString().Trim());
                    i.SubItems.Add(dsdetai.Tables[0].Rows[j]["Actor_Name"].ToString().Trim());
                    i.SubItems.Add(ChkDate(dsdetai.Tables[0].Rows[j]["End_Date"].ToString().Trim()));
                    // The Dep_Id value is a seventh subitem with no matching column, so it is not
                    // displayed. Delete still reads it as SubItems[6] when restoring the previous
                    // placement.
                    i.SubItems.Add(dsdetai.Tables[0].Rows[j]["Dep_Id"].ToString().Trim());
                    listView1.Items.Add(i);
                }
            }
            else
            {
                // With no live transfer rows, the header is filled from the asset table alone so
                // the user still sees which asset was opened.
                sqlstr = "select  a.*,b.BudgetType_Name  from  mis.Asset1  a  left  join ( select  * from  mis.BudgetType ) b  on  a.Budget_Id = b.BudgetType_Id   where   Asset_Id ='" + SqlText(Asset_ID.Trim()) + "'";
                DataSet ds = myDB.DataSetSelect(sqlstr);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() +
                        "\nรายการ :" + ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() +
                        "\nงบประมาณ :" + ds.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() +
                        "\nราคา :" + double.Parse(ds.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") +
                        " บาท          วันที่ลงทะเบียน :" + ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString()) +
                         "\nรายละเอียดครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                }
                // The notice is shown whenever there are no transfer rows, even when the asset
                // itself was not found.
                MessageBox.Show(this, "ไม่มีข้อมูลการโอนย้าย", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Mode 0 is passed here, while edit passes 1. The dialog is disposed once it closes,
            // and the list is reloaded to show any new row.
            frm_Asset_Used frm = new frm_Asset_Used();
            frm.SetDatas(Asset_id.Trim(),0);
            frm.ShowDialog(this);
            frm.Dispose();
            LoadsDatas(Asset_id.Trim());
        }

        /// <summary>
        /// Editing is allowed only for the bottom row, which the Post_date ordering makes the
        /// latest transfer. With an empty list or no selection, nothing happens.
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                int i = listView1.Items.Count;
                if (listView1.SelectedItems.Count > 0)
                {
                    if (listView1.SelectedItems[0].Index == i - 1)
                    {
                        frm_Asset_Used frm = new frm_Asset_Used();
                        frm.SetDatas(Asset_id.Trim(), 1);
                        frm.ShowDialog(this);
                        LoadsDatas(Asset_id.Trim());
                    }
                    else {
                        MessageBox.Show(this, "สามารถทำการแก้ไขได้เฉพาะรายการที่อยู่ล่างสุดเท่านั้นครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Deletes the latest transfer and restores the asset's placement to whatever was in
            // effect before it. The number of rows decides how much is undone.
            int j = listView1.Items.Count;
            if (listView1.Items.Count > 0)
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    if (listView1.SelectedItems[0].Index == j - 1)
                    {
                        if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะลบข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DB_MIS1 myDB = new DB_MIS1();
                            wr_GenSQLStatement SQLStatement = new wr_GenSQLStatement();
                            // With three or more rows, say A, B and C with C selected, three
                            // things happen. C is deleted by its Post_date, which ChkDate turns
                            // back from the displayed layout. B's End_Date and End_Time are
                            // blanked so it becomes open again. The asset table takes B's
                            // department, sub-department, location, actor and Dep_Id from the
                            // list.
                            if (listView1.Items.Count > 2)
                            {
                                SQLStatement.AddStatement("Delete   from  mis.Asset1_Used  Where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date  ='" + SqlText(ChkDate(listView1.SelectedItems[0].SubItems[0].Text.Trim())) + "'");
                                SQLStatement.AddStatement("Update  mis.Asset1_Used  Set   End_Date =' ',  End_Time =' '   Where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date  ='" + SqlText(ChkDate(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[0].Text.Trim())) + "'");
                                SQLStatement.AddStatement("Update  mis.Asset1  Set   Dep_Id ='" + SqlText(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[6].Text.Trim()) + "' ,Dep_Name ='" + SqlText(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[1].Text.Trim()) + "' ,SubDep_Name ='" + SqlText(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[2].Text.Trim()) + "' ,Location_Name ='" + SqlText(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[3].Text.Trim()) + "' ,Actor_Name ='" + SqlText(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[4].Text.Trim()) + "'  Where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' ");
                            }
                            // With exactly two rows, deleting the last one also undoes the
                            // requisition that first issued the asset, if one is found. The query
                            // pairs the asset's live requisition line with its transfer rows in
                            // Post_date order, so row 0 carries the requisition number and the
                            // earliest placement.
                            if (listView1.Items.Count == 2)
                            {
                                string sqlstr = "select c.Asset_Id,c.Req_No,d.Post_date,d.Dep_Id,d.Dep_Name,d.SubDep_Name,d.Location_Name,d.Actor_Name from ";
                                sqlstr += "( ";
                                sqlstr += "select a.Req_No,a.Req_Date,a.Dep_Id,a.Dep_Name,a.Actor_Name  ";
                                sqlstr += ",b.Asset_Id,b.SubDep_Name,b.Location_Name  from  mis.Asset1_Using a  ";
                                sqlstr += " left join  mis.Asset1_UsingSet b on a.Req_No = b.Req_No  where b.Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  a.Chk not in ('x','X')  and  b.Chk not in ('x','X') ";
                                sqlstr += ")  c left  join mis.Asset1_Used d on c.Asset_Id = d.Asset_Id  order by d.Asset_Id,d.Post_date  ";
                                DataSet ds1 = myDB.DataSetSelect(sqlstr);
                                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                                {
                                    // Counts the live lines of the same requisition. If this
                                    // asset's line is the only one, the requisition header is also
                                    // marked X after the line is.
                                    DataSet ds2 = myDB.DataSetSelect("select * from  mis.Asset1_UsingSet  where Req_No='" + SqlText(ds1.Tables[0].Rows[0]["Req_No"].ToString().Trim()) + "' and Chk not in ('x','X')");
                                    if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                                    {
                                        SQLStatement.AddStatement("update mis.Asset1_UsingSet  set  Chk='X',User_Delete='" + LogonDatas.cUserId + "',Date_Delete='" + new ThaiFunction.ThaiDate().getSDate() + "'  where Req_No='" + SqlText(ds1.Tables[0].Rows[0]["Req_No"].ToString().Trim()) + "'  and  Asset_Id ='" + SqlText(ds1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'");
                                        if (ds2.Tables[0].Rows.Count == 1)
                                        {
                                            SQLStatement.AddStatement("update  mis.Asset1_Using  set  Chk ='X',User_Delete='" + LogonDatas.cUserId + "',Date_Delete='" + new ThaiFunction.ThaiDate().getSDate() + "'   where  Req_No ='" + SqlText(ds1.Tables[0].Rows[0]["Req_No"].ToString().Trim()) + "'");
                                        }
                                    }
                                    // All transfer rows of the asset are removed, not just the
                                    // selected one. The asset table then takes the earliest
                                    // transfer row's placement.
                                    SQLStatement.AddStatement("delete  from  mis.Asset1_Used  where  Asset_Id ='" + SqlText(ds1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'");
                                    SQLStatement.AddStatement("update  mis.Asset1  Set   Dep_Id ='" + SqlText(ds1.Tables[0].Rows[0]["Dep_Id"].ToString().Trim()) + "' ,Dep_Name ='" + SqlText(ds1.Tables[0].Rows[0]["Dep_Name"].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(ds1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim()) + "' ,Location_Name ='" + SqlText(ds1.Tables[0].Rows[0]["Location_Name"].ToString().Trim()) + "' ,Actor_Name ='" + SqlText(ds1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim()) + "'  Where  Asset_Id ='" + SqlText(ds1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "' ");
                                }
                                else {
                                    // When no requisition is found, all transfer rows are removed
                                    // and the placement is copied from the first list row, index
                                    // 0.
                                    SQLStatement.AddStatement("Delete   from  mis.Asset1_Used  Where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' ");
                                    SQLStatement.AddStatement("Update  mis.Asset1  Set   Dep_Id ='" + SqlText(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[6].Text.Trim()) + "' ,Dep_Name ='" + SqlText(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[1].Text.Trim()) + "' ,SubDep_Name ='" + SqlText(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[2].Text.Trim()) + "' ,Location_Name ='" + SqlText(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[3].Text.Trim()) + "' ,Actor_Name ='" + SqlText(listView1.Items[listView1.SelectedItems[0].Index - 1].SubItems[4].Text.Trim()) + "'  Where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' ");
                                }
                            }
                            // With one row, neither branch queues a statement. A result greater
                            // than zero counts as success. The queue is cleared in both outcomes
                            // so the next delete starts from an empty batch.
                            if (myDB.SQLExecuteRun(SQLStatement.Serialization()) > 0)
                            {
                                MessageBox.Show(this, "ลบข้อมูลเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                SQLStatement.ClearStatement();
                                LoadsDatas(Asset_id.Trim());
                            }
                            else
                            {
                                MessageBox.Show(this, "ไม่สามารถลบข้อมูลได้ครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                SQLStatement.ClearStatement();
                            }
                        }
                    }
                    else {
                        MessageBox.Show(this, "สามารถทำการลบได้เฉพาะรายการที่อยู่ล่างสุดเท่านั้นครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }


        /// <summary>
        /// Does nothing, so the form shows no data until the caller runs LoadsDatas.
        /// </summary>
        private void frm_Asset_Used_List_Load(object sender, EventArgs e)
        {

        }
    }
}
