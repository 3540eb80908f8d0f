/*
 * Shows the move history of one asset and lets the user add, edit or remove its latest move.
 * LoadsDatas queries mis.Asset2_Used joined with mis.Asset2 and mis.BudgetType. It fills a
 * read-only header with the asset's details and adds one list row per active move, and it stores
 * the asset id in Asset_id for the button handlers. Add and Edit open frm_Asset_UsedL as a modal
 * dialog and then reload the list. Delete queues SQL statements in wr_GenSQLStatement that remove
 * the bottom row and roll the asset's current location back, runs them through DB_MIS1, and
 * reloads on success.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
    /// <summary>
    /// Summary description for frm_Asset_Used_ListL.
    /// </summary>
    public class frm_Asset_UsedL_List : System.Windows.Forms.Form
    {
        /// <summary>
        /// Has six visible columns (move date, department, sub-department, location, actor, end
        /// date); each item also carries Dep_Id as a seventh subitem at index 6, which has no
        /// column and so is not shown.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Edit;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.RichTextBox rtb_Asset_Name;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Set only by LoadsDatas and read by all three button handlers, so it stays empty until
        /// LoadsDatas has run.
        /// </summary>
        private string Asset_id = "";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_Asset_UsedL_List()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; a null input is returned as null, which string concatenation turns into
        /// empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Swaps day and year while switching the separator in either direction: a 10-character
        /// value aaaa-bb-cc becomes cc/bb/aaaa, and cc/bb/aaaa becomes aaaa-bb-cc. The list uses it
        /// to display stored dates, and Delete uses it to turn a displayed date back into the
        /// stored form. Any trimmed length other than 10 gives an empty string. A null argument
        /// throws on Trim. A 10-character value without '-' or '/' splits into one part, so del[2]
        /// throws.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string vDate="";
            if(cDate.Trim().Length == 10)
            {
                string[] del=cDate.Split(new char[]{'-'});
                if(del.Length == 3)
                {
                    vDate=del[2]+"/"+del[1]+"/"+del[0];
                }
                else
                {
                    del=cDate.Split(new char[]{'/'});
                    vDate=del[2]+"-"+del[1]+"-"+del[0];
                } 
            }
            return vDate;
        }

        /// <summary>
        /// Rebuilds both the header and the list from the database on every call; the Add, Edit and
        /// Delete handlers call it again after a change so the bottom row always reflects the
        /// latest stored move.
        /// </summary>
        public void LoadsDatas(string Asset_ID)
        {
            Asset_id=Asset_ID.Trim();
            listView1.Items.Clear();
            ListViewItem lv;
            DB_MIS1 db=new DB_MIS1();
            string sql="select  c.* ,d.BudgetType_Name from ";
                    // combine tables a and b
            sql=sql+" (select  a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail  from ";
            sql=sql+"  mis.Asset2_Used  a  left  join  mis.Asset2  b  on  a.Asset_Id = b.Asset_Id ) ";
            sql=sql+" c ";
            // combine with BudgetType    
            sql=sql+" left  join ";
            sql=sql+" ( select  * from  mis.BudgetType ) d ";
            sql=sql+" on  c.Budget_Id = d.BudgetType_Id  ";
            
            // Rows with chk 'x' or 'X' are treated as deleted and never shown. The query is
            // ordered by Post_date, so the bottom row is the latest move.
            sql=sql+"  where  c.Asset_Id  = '"+SqlText(Asset_ID.Trim())+"'  and  c.chk  not  in ('x','X') "; 
            
            sql=sql+" order by c.Post_date ";
            DataSet ds=db.DataSetSelect(sql);
            // Only active moves reach this branch. If the asset has none, the else branch still
            // fills the header from mis.Asset2 alone.
            if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i=0;i<ds.Tables[0].Rows.Count;i++){                        
                    // The header text comes from row 0 on every pass, because the asset columns
                    // repeat across rows. Asset_Price is parsed as a double and formatted with
                    // "#,###.00", so 1234.5 shows as 1,234.50 and 0.5 as .50. An empty price makes
                    // double.Parse throw.
                    rtb_Asset_Name.Text   =  "หมายเลขวัสดุ :"+ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()+"\n"+
                        "รายการ :"          +ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim()+"\n"+
                        "งบประมาณ :"     +ds.Tables[0].Rows[0]["Budget_Id"].ToString().Trim()+  ","+ ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim()+"\n" +                            
                        "ราคา :"             +double.Parse(ds.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00")+" บาท          "+
                        "วันที่ลงทะเบียน :"+ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString())+"\n"  +
                        "รายละเอียดครุภัณฑ์ :"+ds.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim() ;
                    // Subitem order here (0 date, 1 Dep_Name, 2 SubDep_Name, 3 Location_Name, 4
                    // Actor_Name, 5 End_Date, 6 Dep_Id) is the order btn_Delete_Click reads back
                    // by index, so the two must change together.
                    lv=new ListViewItem(ChkDate(ds.Tables[0].Rows[i]["Post_date"].ToString().Trim()));
                    lv.SubItems.Add(ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim()); 
                    lv.SubItems.Add(ds.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim()); 
                    lv.SubItems.Add(ds.Tables[0].Rows[i]["Location_Name"].ToString().Trim()); 
                    lv.SubItems.Add(ds.Tables[0].Rows[i]["Actor_Name"].ToString().Trim()); 
                    lv.SubItems.Add(ChkDate(ds.Tables[0].Rows[i]["End_Date"].ToString().Trim())); 
                 
                    // Stored without a column so that Delete can write the previous row's
                    // department id back into mis.Asset2.
                    lv.SubItems.Add(ds.Tables[0].Rows[i]["Dep_Id"].ToString().Trim());
                    listView1.Items.Add(lv);
                }
                
            }
            else
            {
                // Reads the asset row itself so the header can still show its details when it has
                // no move records.
                sql=" select  a.*,b.BudgetType_Name  from  mis.Asset2  a  left  join ( select  * from  mis.BudgetType ) b  on  a.Budget_Id = b.BudgetType_Id   "+
                         " where   Asset_Id ='"+SqlText(Asset_ID.Trim())+"'";
                DataSet ds2=db.DataSetSelect(sql);
                if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                {
                    rtb_Asset_Name.Text   =  "หมายเลขวัสดุ :"+ds2.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()+"\n"+
                        "รายการ :"          +ds2.Tables[0].Rows[0]["Asset_Name"].ToString().Trim()+"\n"+
                        "งบประมาณ :"     +ds2.Tables[0].Rows[0]["Budget_Id"].ToString().Trim()+  ","+ ds2.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim()+"\n" +                            
                        "ราคา :"             +double.Parse(ds2.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00")+" บาท          "+
                        "วันที่ลงทะเบียน :"+ChkDate(ds2.Tables[0].Rows[0]["Regist_Date"].ToString())+"\n"  +
                        "รายละเอียดครุภัณฑ์ :"+ds2.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim() ;
                }
                // Shown whenever there are no active moves, even if the fallback query finds no
                // asset; in that case the header keeps whatever text it had before.
                MessageBox.Show(this,"ไม่มีข้อมูลการโอนย้าย","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Passes 0 as the second SetDatas argument (Edit passes 1), then reloads the list after
        /// the dialog closes, so a newly saved move appears at the bottom.
        /// </summary>
        private void btn_Add_Click(object sender, System.EventArgs e)
        {
            frm_Asset_UsedL fAsUsed=new frm_Asset_UsedL();
            fAsUsed.SetDatas(Asset_id.Trim(),0);
            fAsUsed.ShowDialog(this);
            fAsUsed.Dispose();
            LoadsDatas(Asset_id.Trim());
        }

        /// <summary>
        /// Opens the dialog only when the selected item is the last row, i.e. the latest move by
        /// Post_date; any other selection gets a warning, and no selection does nothing.
        /// </summary>
        private void btn_Edit_Click(object sender, System.EventArgs e)
        {
            if(listView1.Items.Count > 0)
            {
                int i=listView1.Items.Count;

                if(listView1.SelectedItems.Count > 0)
                {
                    if(listView1.SelectedItems[0].Index == (i-1))
                    {
                        frm_Asset_UsedL fAsUsed=new frm_Asset_UsedL();
                        fAsUsed.SetDatas(Asset_id.Trim(),1);
                        fAsUsed.ShowDialog(this);
                        LoadsDatas(Asset_id.Trim());
                    }
                    else
                    {
                        MessageBox.Show(this,"สามารถทำการแก้ไขได้เฉพาะรายการที่อยู่ล่างสุดเท่านั้นครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Stop);
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the latest move. It then restores the asset's location fields in mis.Asset2
        /// from whatever becomes the current state, and all statements are queued first and run
        /// together in one SQLExecuteRun call.
        /// </summary>
        private void btn_Delete_Click(object sender, System.EventArgs e)
        {
            int i=listView1.Items.Count;// count of list
            if(listView1.Items.Count > 0)
            {
                // Requires exactly one selected item, whereas Edit accepts any selection and uses
                // the first one.
                if(listView1.SelectedItems.Count == 1)
                {
                    if(listView1.SelectedItems[0].Index == (i-1))
                    {
                        if(MessageBox.Show(this,"คุณแน่ใจแล้วหรือที่จะลบข้อมูลนี้","แจ้งเตือน",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DB_MIS1 db=new DB_MIS1();
                            wr_GenSQLStatement bds=new wr_GenSQLStatement();
                            // With three or more rows, a previous move stays after the delete, so
                            // its End_Date and End_Time are blanked and its department, location
                            // and actor are copied into mis.Asset2.
                            if(listView1.Items.Count > 2)
                            {
                                // The displayed date is passed through ChkDate again to get back
                                // the stored form, e.g. cc/bb/aaaa becomes aaaa-bb-cc, so it can
                                // match Post_date exactly.
                                bds.AddStatement("Delete   from  mis.Asset2_Used  Where  Asset_Id ='"+SqlText(Asset_id.Trim())+"'  and  Post_date  ='"+SqlText(this.ChkDate(listView1.SelectedItems[0].SubItems[0].Text.Trim()))+"'");
                                 // update used before delete 
                                bds.AddStatement("Update  mis.Asset2_Used  Set   End_Date =' ',  End_Time =' '   Where  Asset_Id ='"+SqlText(Asset_id.Trim())+"'  and  Post_date  ='"+SqlText(this.ChkDate(listView1.Items[listView1.SelectedItems[0].Index-1].SubItems[0].Text.Trim()))+"'");
                                // Index-1 is the row just above the one being deleted; subitem 6
                                // is the hidden Dep_Id and subitems 1 to 4 are the name columns.
                                bds.AddStatement("Update  mis.Asset2  Set   Dep_Id ='"+SqlText(listView1.Items[listView1.SelectedItems[0].Index-1].SubItems[6].Text.Trim())+"' ,"+
                                                                                            "Dep_Name ='"+SqlText(listView1.Items[listView1.SelectedItems[0].Index-1].SubItems[1].Text.Trim())+"' ,"+
                                                                                            "SubDep_Name ='"+SqlText(listView1.Items[listView1.SelectedItems[0].Index-1].SubItems[2].Text.Trim())+"' ,"+
                                                                                            "Location_Name ='"+SqlText(listView1.Items[listView1.SelectedItems[0].Index-1].SubItems[3].Text.Trim())+"' ,"+
                                                                                            "Actor_Name ='"+SqlText(listView1.Items[listView1.SelectedItems[0].Index-1].SubItems[4].Text.Trim())+"'  Where  Asset_Id ='"+SqlText(Asset_id.Trim())+"' ");
                            }
                            // With exactly two rows, the lookup below decides whether the asset's
                            // request records in mis.Asset2_Using and mis.Asset2_UsingSet must
                            // also be marked as deleted.
                            if(listView1.Items.Count == 2)
                            {
                                // Finds active request rows for this asset and joins them to its
                                // move rows ordered by Post_date, so row 0 holds the request
                                // number and the earliest move's location data.
                                string sqlss="select c.Asset_Id,c.Req_No,d.Post_date,d.Dep_Id,d.Dep_Name,d.SubDep_Name,d.Location_Name,d.Actor_Name from ";
                                sqlss+="( ";
                                sqlss+="select a.Req_No,a.Req_Date,a.Dep_Id,a.Dep_Name,a.Actor_Name  ";
                                sqlss+=",b.Asset_Id,b.SubDep_Name,b.Location_Name  from  mis.Asset2_Using a  ";
                                sqlss=sqlss+" left join  mis.Asset2_UsingSet b on a.Req_No = b.Req_No  where b.Asset_Id ='"+SqlText(Asset_id.Trim())+"'  and  a.Chk not in ('x','X')  and  b.Chk not in ('x','X') ";
                                sqlss+=")  c left  join mis.Asset2_Used d on c.Asset_Id = d.Asset_Id  order by d.Asset_Id,d.Post_date  ";
                                DataSet ddk=db.DataSetSelect(sqlss);
                                if(ddk.Tables.Count > 0 && ddk.Tables[0].Rows.Count > 0)
                                {
                                    // Counts the active asset lines still under the same request
                                    // number; this count decides below whether the request header
                                    // is marked too.
                                    DataSet ddk2=db.DataSetSelect("select * from  mis.Asset2_UsingSet  where Req_No='"+SqlText(ddk.Tables[0].Rows[0]["Req_No"].ToString().Trim())+"' and Chk not in ('x','X')");
                                    if(ddk2.Tables.Count > 0 && ddk2.Tables[0].Rows.Count > 0)
                                    {
                                        bds.AddStatement("update mis.Asset2_UsingSet  set  Chk='X',User_Delete='"+LogonDatas.cUserId+"',Date_Delete='"+ new wr_Lib1.ThaiFunction.ThaiDate().getSDate()+"'  where Req_No='"+SqlText(ddk.Tables[0].Rows[0]["Req_No"].ToString().Trim())+"'  and  Asset_Id ='"+SqlText(ddk.Tables[0].Rows[0]["Asset_Id"].ToString().Trim())+"'");
                                        // If this asset was the request's only active line, the
                                        // request header in mis.Asset2_Using is marked 'X' as
                                        // well.
                                        if(ddk2.Tables[0].Rows.Count == 1)
                                        {
                                            bds.AddStatement("update  mis.Asset2_Using  set  Chk ='X',User_Delete='"+LogonDatas.cUserId+"',Date_Delete='"+ new wr_Lib1.ThaiFunction.ThaiDate().getSDate()+"'   where  Req_No ='"+SqlText(ddk.Tables[0].Rows[0]["Req_No"].ToString().Trim())+"'");
                                        }
                                    }
                                    // Deletes every move row for the asset, not just the bottom
                                    // one, and then sets mis.Asset2 from row 0 of the lookup.
                                    bds.AddStatement("delete  from  mis.Asset2_Used  where  Asset_Id ='"+SqlText(ddk.Tables[0].Rows[0]["Asset_Id"].ToString().Trim())+"'");
                                    bds.AddStatement("update  mis.Asset2  Set   Dep_Id ='"+SqlText(ddk.Tables[0].Rows[0]["Dep_Id"].ToString().Trim())+"' ,"+
                                                                                "Dep_Name ='"+SqlText(ddk.Tables[0].Rows[0]["Dep_Name"].ToString().Trim())+"' ,"+
                                                                                "SubDep_Name ='"+SqlText(ddk.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim())+"' ,"+
                                                                                "Location_Name ='"+SqlText(ddk.Tables[0].Rows[0]["Location_Name"].ToString().Trim())+"' ,"+
                                                                                "Actor_Name ='"+SqlText(ddk.Tables[0].Rows[0]["Actor_Name"].ToString().Trim())+"'  Where  Asset_Id ='"+SqlText(ddk.Tables[0].Rows[0]["Asset_Id"].ToString().Trim())+"' ");
                                    
                                }
                                else
                                {
                                    // With no active request found, every move row is deleted and
                                    // mis.Asset2 takes the values of list row 0, the row above the
                                    // deleted one.
                                    bds.AddStatement("Delete   from  mis.Asset2_Used  Where  Asset_Id ='"+SqlText(Asset_id.Trim())+"' ");
                                    bds.AddStatement("Update  mis.Asset2  Set   Dep_Id ='"+SqlText(listView1.Items[listView1.SelectedItems[0].Index-1].SubItems[6].Text.Trim())+"' ,"+
                                                                                        "Dep_Name ='"+SqlText(listView1.Items[listView1.SelectedItems[0].Index-1].SubItems[1].Text.Trim())+"' ,"+
                                                                                        "SubDep_Name ='"+SqlText(listView1.Items[listView1.SelectedItems[0].Index-1].SubItems[2].Text.Trim())+"' ,"+
                                                                                        "Location_Name ='"+SqlText(listView1.Items[listView1.SelectedItems[0].Index-1].SubItems[3].Text.Trim())+"' ,"+
                                                                                        "Actor_Name ='"+SqlText(listView1.Items[listView1.SelectedItems[0].Index-1].SubItems[4].Text.Trim())+"'  Where  Asset_Id ='"+SqlText(Asset_id.Trim())+"' ");
                                    
                                }
                            }
                            // The batch is treated as successful only when SQLExecuteRun returns
                            // more than zero. With a single list row neither branch above runs, so
                            // nothing is queued.
                            if(db.SQLExecuteRun(bds.Serialization()) > 0)
                            {
                                MessageBox.Show(this,"ลบข้อมูลเรียบร้อยแล้วครับ","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                                // Clears the queued statements on both outcomes, so this builder
                                // holds nothing after the attempt.
                                bds.ClearStatement();
                                LoadsDatas(Asset_id.Trim());
                            }
                            else
                            {
                                MessageBox.Show(this,"ไม่สามารถลบข้อมูลได้ครับ","ผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Stop);
                                bds.ClearStatement();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this,"สามารถทำการลบได้เฉพาะรายการที่อยู่ล่างสุดเท่านั้นครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Stop);
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the form's Load event but empty; the form shows data only after a caller
        /// invokes LoadsDatas.
        /// </summary>
        private void frm_Asset_Used_ListL_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are released only on an explicit Dispose; a finalizer call
            // (disposing false) skips them and goes straight to the base class.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.rtb_Asset_Name = new System.Windows.Forms.RichTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Edit = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 175);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(792, 391);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "วันที่โอนย้าย";
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "หน่วยงานหลัก";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "หน่วยงานย่อย";
            this.columnHeader4.Width = 150;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ที่ตั้ง";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "ผู้เบิก";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "วันที่สิ้นสุด";
            this.columnHeader7.Width = 91;
            // 
            // rtb_Asset_Name
            // 
            this.rtb_Asset_Name.BackColor = System.Drawing.Color.White;
            this.rtb_Asset_Name.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtb_Asset_Name.ForeColor = System.Drawing.Color.Blue;
            this.rtb_Asset_Name.Location = new System.Drawing.Point(0, 0);
            this.rtb_Asset_Name.Name = "rtb_Asset_Name";
            this.rtb_Asset_Name.ReadOnly = true;
            this.rtb_Asset_Name.Size = new System.Drawing.Size(792, 131);
            this.rtb_Asset_Name.TabIndex = 21;
            this.rtb_Asset_Name.Text = "";
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Delete.Image = ((System.Drawing.Image)(global::MiriZa.Properties.Resources.delete));
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new System.Drawing.Point(297, 4);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(141, 37);
            this.btn_Delete.TabIndex = 6;
            this.btn_Delete.Text = "ลบการโอนย้าย";
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_Delete, "ลบข้อมูลการโอนย้าย");
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Edit.Image = ((System.Drawing.Image)(global::MiriZa.Properties.Resources.file_edit));
            this.btn_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Edit.Location = new System.Drawing.Point(150, 4);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(141, 37);
            this.btn_Edit.TabIndex = 5;
            this.btn_Edit.Text = "แก้ไขการโอนย้าย";
            this.btn_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_Edit, "แก้ไขข้อมูลการโอนย้าย");
            this.btn_Edit.UseVisualStyleBackColor = false;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Add.Image = ((System.Drawing.Image)(global::MiriZa.Properties.Resources.add));
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new System.Drawing.Point(3, 4);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(141, 37);
            this.btn_Add.TabIndex = 4;
            this.btn_Add.Text = "เพิ่มการโอนย้าย";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_Add, "เพิ่มข้อมูลการโอนย้าย");
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(global::MiriZa.Properties.Resources.hh3));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 131);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 44);
            this.panel1.TabIndex = 22;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btn_Add);
            this.panel2.Controls.Add(this.btn_Edit);
            this.panel2.Controls.Add(this.btn_Delete);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(351, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(441, 44);
            this.panel2.TabIndex = 0;
            // 
            // frm_Asset_UsedL_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rtb_Asset_Name);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_Asset_UsedL_List";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายการโอนย้ายวัสดุ";
            this.Load += new System.EventHandler(this.frm_Asset_Used_ListL_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
