/*
 * Lists received material records for the logged-in user's department in a checkbox list, and lets
 * the user add, edit or delete them. LoadsDatas queries the database in one of two ways. With a
 * keyword, it searches several columns. With no keyword, it returns records from the past 365 days
 * that still have quantity left. Each row fills fifteen columns. The load, search, add, edit and
 * successful delete actions all end by calling LoadsDatas with the current search text, so the
 * list matches the database. Editing passes the checked rows to frm_meterial_in as '~'-joined
 * strings built by getDatas, which only produces output after ChkOk has been set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Drawing.Printing; 
using wr_Lib1.ThaiFunction;

using System.Data.SqlClient;
using Naga_OfficeLib1;

namespace MiriZa
{
	public class frm_meterial_item2 : System.Windows.Forms.Form
	{
        private System.Collections.ArrayList aSQL;
        
        private System.Windows.Forms.Button btn_serach;
        private System.Windows.Forms.TextBox txt_serach;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
        
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        
        /// <summary>
        /// Gate for getDatas. btn_edit_Click sets it to true and nothing in this class sets it back
        /// to false, so later getDatas calls also return the checked rows.
        /// </summary>
        private bool ChkOk=false;
        
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frm_meterial_item2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            aSQL =new ArrayList();
		}

        private void btn_serach_Click(object sender, System.EventArgs e)
        {
            LoadsDatas(txt_serach.Text);
        }
        /// <summary>
        /// Joins subitems 0 to 13 of each checked row with '~', giving 14 fields that end with the
        /// used quantity (NumL). The remaining-quantity column at index 14 is left out. Returns an
        /// empty list when ChkOk is false or no row is checked.
        /// </summary>
        public System.Collections.ArrayList getDatas()
        {
            System.Collections.ArrayList aDatas = new System.Collections.ArrayList();
            if (ChkOk)
            {
                
                for (int i = 0; i < listView1.CheckedItems.Count; i++)
                {
                    ListViewItem lvi = listView1.CheckedItems[i];
                    aDatas.Add(lvi.SubItems[0].Text  + "~" +
                        lvi.SubItems[1].Text  + "~" +
                        lvi.SubItems[2].Text  + "~" +
                        lvi.SubItems[3].Text  + "~" +
                        lvi.SubItems[4].Text  + "~" +
                        lvi.SubItems[5].Text  + "~" +
                        lvi.SubItems[6].Text  + "~" +
                        lvi.SubItems[7].Text  + "~" +
                        lvi.SubItems[8].Text  + "~" +
                        lvi.SubItems[9].Text  + "~" +
                        lvi.SubItems[10].Text  + "~" +
                        lvi.SubItems[11].Text  + "~" +
                        lvi.SubItems[12].Text  + "~" +
                        lvi.SubItems[13].Text );
                    
                }
            }
            return aDatas;
        
        }

        /// <summary>
        /// Swaps between day-first and year-first date text. Text containing '/' goes from
        /// dd/mm/yyyy to yyyy-mm-dd. Other text is split on '-' and rebuilt as dd/mm/yyyy. Any
        /// input whose trimmed length is not 10 yields an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string nDate="";
            if (cDate.Trim().Length == 10)
            {
                string[] sDate = cDate.Split('/');
                if (sDate.Length > 1)
                {
                    nDate = sDate[2] + "-" + sDate[1] + "-" + sDate[0];
                }
                else
                {
                    sDate = cDate.Split('-');
                   
                    nDate = sDate[2] + "/" + sDate[1] + "/" + sDate[0];
                }
            }
            return nDate;
        }
        /// <summary>
        /// Works like the slash branch of ChkDate but subtracts 543 from the year part before
        /// rebuilding the text as year-month-day. Input that is not 10 characters long yields an
        /// empty string.
        /// </summary>
        public string ChkDate2(string cDate)
        {
            string nDate = "";
            if (cDate.Trim().Length == 10)
            {
                string[] sDate = cDate.Split('/');
                int nYear = int.Parse(sDate[2].ToString()) - 543;
                nDate = nYear.ToString() + "-" + sDate[1] + "-" + sDate[0];
            }
            return nDate;
        }
        /// <summary>
        /// Clears listView1 and refills it for keyword kw. An empty keyword selects the default
        /// view of recent records with stock left.
        /// </summary>
        public void LoadsDatas(string kw)
        {
            con_db con = new con_db();

            // A fixed 365 days, not a calendar year, so the window is one day short across a leap
            // day.
            System.TimeSpan oneYear = new System.TimeSpan(365, 0, 0, 0, 0);

            string nLastDate="";
            string nDate = "";
            // Takes today and the date one year back from the database server's clock, not the
            // local one. If no table comes back, both strings stay empty.
            DataSet dsdat = con.DataSetSelect("select  getdate()");
            if (dsdat.Tables.Count > 0)
            {
                ThaiDate thaidate = new ThaiDate((DateTime)dsdat.Tables[0].Rows[0][0]);
                ThaiDate thaidate2 = new ThaiDate(((DateTime)dsdat.Tables[0].Rows[0][0])-oneYear);
                nLastDate = thaidate2.getThaiDate();
                nDate = thaidate.getThaiDate();
            } 


            listView1.Items.Clear();
            string wSql = "";
            if (kw.Length > 0)
            {
                // Single quotes are doubled so the keyword stays inside the SQL string literals.
                string kwSql = kw.Replace("'", "''");
                wSql = "select  c.*,d.PGType_Name  from (select a.Date_Save,a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.Num,a.NumL,a.Unit_id,a.Total,a.supp_id,a.dep_id,a.Act_Id,a.PGType_Id,isnull(b.supp_name,' ') as supp_name,a.sub_dep_name  from (SELECT * FROM mis.Meterial_In  where Chk  not in ('x','X') ) a " +
        " left join (select *  from  mis.gf_Supplier) b " +
        " on  a.supp_id = b.tax_no )  c " +
        " left  join  (select  *  from  mis.Meterial )  d " +
        " on  c.PGType_Id = d.PGType_Id";
                // Results are limited to the logged-in department, and the keyword is matched as a
                // substring of any of six columns, ordered by Item_Count.
                wSql = wSql + " where  c.dep_id  ='" + LogonDatas.cUserDepartment + "' and (c.CutPaid_No like '%" + kwSql + "%'  or ";
                wSql = wSql + " c.Item like '%" + kwSql + "%' or ";
                wSql = wSql + " c.supp_id like '%" + kwSql + "%' or ";
                wSql = wSql + " c.dep_id like '%" + kwSql + "%' or ";
                wSql = wSql + " c.supp_name like '%" + kwSql + "%' or ";
                wSql = wSql + " c.Act_Id like '%" + kwSql + "%' ) order  by  c.Item_Count ";
            }
            else
            {
                // Without a keyword, only rows with remaining quantity (Num minus NumL) above zero
                // are shown, and only those whose Date_Save falls between ChkDate of the two
                // dates. Unlike the keyword query, a missing supplier name stays null here.
                wSql = "select  c.*,d.PGType_Name  from (select a.Date_Save,a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.Num,a.NumL,a.Unit_id,a.Total,a.supp_id,a.dep_id,a.Act_Id,a.PGType_Id,b.supp_name,a.sub_dep_name  from (SELECT * FROM mis.Meterial_In  where Chk  not in ('x','X') ) a " +
                " left join (select *  from  mis.gf_Supplier) b " +
                " on  a.supp_id = b.tax_no )  c " +
                " left  join  (select  *  from  mis.Meterial )  d " +
                " on  c.PGType_Id = d.PGType_Id  where  c.dep_id  ='" + LogonDatas.cUserDepartment+"' and  (c.Num-c.NumL)>0 and c.Date_Save >='" + ChkDate(nLastDate) + "'  and  c.Date_Save <='" + ChkDate(nDate) + "'";
            }
            DataSet ds = con.DataSetSelect(wSql);
             if (ds.Tables.Count > 0)
             {
                 if (ds.Tables[0].Rows.Count > 0)
                 {
                     for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                     {
                         // Remaining quantity for the row; for example, Num 10 and NumL 4 give 6,
                         // shown as "6.00" in the last column.
                         Double nRemain_num = new Val(ds.Tables[0].Rows[i]["Num"].ToString().Trim()).getDouble() - new Val(ds.Tables[0].Rows[i]["NumL"].ToString().Trim()).getDouble();
                         ListViewItem new_row = new ListViewItem(ChkDate(ds.Tables[0].Rows[i]["Date_Save"].ToString()));
                         new_row.SubItems.Add(ds.Tables[0].Rows[i]["CutPaid_No"].ToString());
                         new_row.SubItems.Add(ds.Tables[0].Rows[i]["Item_Count"].ToString());
                         new_row.SubItems.Add(ds.Tables[0].Rows[i]["Item"].ToString());
                         // Price and Total are shown with thousands separators and two decimals,
                         // so 1234.5 becomes "1,234.50".
                         new_row.SubItems.Add(double.Parse(ds.Tables[0].Rows[i]["Price"].ToString()).ToString("#,##0.00"));
                         new_row.SubItems.Add(ds.Tables[0].Rows[i]["Num"].ToString());
                         new_row.SubItems.Add(double.Parse(ds.Tables[0].Rows[i]["Total"].ToString()).ToString("#,##0.00"));
                         // Each id and name pair is joined with a comma into a single column.
                         new_row.SubItems.Add(ds.Tables[0].Rows[i]["PGType_Id"].ToString() + "," + ds.Tables[0].Rows[i]["PGType_Name"].ToString());
                         new_row.SubItems.Add(ds.Tables[0].Rows[i]["sub_dep_name"].ToString());
                         new_row.SubItems.Add(ds.Tables[0].Rows[i]["supp_id"].ToString() + "," + ds.Tables[0].Rows[i]["supp_name"].ToString());
                         new_row.SubItems.Add(ds.Tables[0].Rows[i]["dep_id"].ToString());
                         new_row.SubItems.Add(ds.Tables[0].Rows[i]["Act_Id"].ToString());
                         new_row.SubItems.Add(ds.Tables[0].Rows[i]["Unit_id"].ToString());
                         new_row.SubItems.Add(ds.Tables[0].Rows[i]["NumL"].ToString());
                         new_row.SubItems.Add(nRemain_num.ToString("N2"));
                         // Fully used rows are highlighted. The no-keyword query excludes them, so
                         // the highlight only appears in keyword searches.
                         if (nRemain_num <= 0)
                         {
                             new_row.BackColor = Color.GreenYellow; 
                         }
                         
                         listView1.Items.Add(new_row);
                     }

                 }

             }

        }


        /// <summary>
        /// Deletes the checked rows after a yes/no confirmation. Rows are examined in order, and
        /// the first one with a used quantity above zero aborts the whole operation and discards
        /// any statements already queued. Nothing is sent to the database unless every checked row
        /// shows zero used.
        /// </summary>
        private void btn_cancel_Click(object sender, System.EventArgs e)
        {
            DB_MIS1 mydb = new DB_MIS1();
            wr_GenSQLStatement mySQL = new wr_GenSQLStatement();
            if (listView1.CheckedItems.Count > 0)
            {
                if (MessageBox.Show(this, "คุณต้องการลบข้อมูลตามรายการที่เลือก ใช่ หรือ ไม่?", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    for (int i = 0; i < listView1.CheckedItems.Count; i++)
                    {

                        
                        // Index 13 is NumL, the quantity already drawn from this receipt.
                        if (double.Parse(listView1.CheckedItems[i].SubItems[13].Text.Trim()) > 0) 
                        {
                            MessageBox.Show(this, "ไม่สามารถลบข้อมูลได้! เนื่องจากมีการเบิกใช้แล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            mySQL.ClearStatement();            
                            return;                        
                        }
                        // The record is identified by CutPaid_No and Item_Count. The NumL=0 and
                        // department conditions repeat the checks inside the database, so a row
                        // changed since loading is not deleted.
                        mySQL.AddStatement("delete from mis.Meterial_In where CutPaid_No='" + listView1.CheckedItems[i].SubItems[1].Text.Trim().Replace("'", "''")+"'  and  Item_Count =" +listView1.CheckedItems[i].SubItems[2].Text.Trim() +" and  NumL=0  and  dep_id='"+LogonDatas.cUserDepartment+"'");

                    }
                    // A positive result from SQLExecuteRun counts as success and the list is
                    // reloaded with the current keyword. Otherwise an error message is shown and
                    // the statement queue is cleared.
                    if (mydb.SQLExecuteRun(mySQL.Serialization()) > 0)
                    {
                        MessageBox.Show(this, "ลบข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mySQL.ClearStatement();
                        LoadsDatas(txt_serach.Text);
                        
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถลบข้อมูลได้ อาจมีข้อมูลไม่ถูกต้องหรือหน่วยงานไม่ตรง", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        mySQL.ClearStatement();
                    }
                }
            }

        }

        /// <summary>
        /// Opens an empty frm_meterial_in as a modal dialog for a new receipt, then reloads the
        /// list once the dialog closes.
        /// </summary>
        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            frm_meterial_in frmDetail = new frm_meterial_in();
            frmDetail.ShowDialog(this);
            LoadsDatas(txt_serach.Text);
        }

        /// <summary>
        /// Does nothing unless at least one row is checked. ChkOk must be set before getDatas is
        /// called, or cSetDatas would receive an empty list.
        /// </summary>
        private void btn_edit_Click(object sender, System.EventArgs e)
        {
            if (listView1.CheckedItems.Count > 0)
            {
                ChkOk = true;
                frm_meterial_in frmDetail = new frm_meterial_in();
                frmDetail.cSetDatas(getDatas());
                frmDetail.ShowDialog(this);
                LoadsDatas(txt_serach.Text);
            }
        }

        /// <summary>
        /// The first fill uses the empty search box, so the default recent-stock query runs.
        /// </summary>
        private void frm_meterial_item2_Load(object sender, System.EventArgs e)
        {
            LoadsDatas(txt_serach.Text);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
            this.btn_serach = new System.Windows.Forms.Button();
            this.txt_serach = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.btn_edit = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_serach
            // 
            this.btn_serach.BackColor = System.Drawing.SystemColors.Control;
            this.btn_serach.Image = global::MiriZa.Properties.Resources.find;
            this.btn_serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_serach.Location = new System.Drawing.Point(385, 6);
            this.btn_serach.Name = "btn_serach";
            this.btn_serach.Size = new System.Drawing.Size(84, 37);
            this.btn_serach.TabIndex = 2;
            this.btn_serach.Text = "ค้นหา";
            this.btn_serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_serach.UseVisualStyleBackColor = false;
            this.btn_serach.Click += new System.EventHandler(this.btn_serach_Click);
            // 
            // txt_serach
            // 
            this.txt_serach.Location = new System.Drawing.Point(63, 6);
            this.txt_serach.Name = "txt_serach";
            this.txt_serach.Size = new System.Drawing.Size(323, 37);
            this.txt_serach.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 29);
            this.label1.TabIndex = 20;
            this.label1.Text = "คำค้น";
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ok.Image = global::MiriZa.Properties.Resources.add;
            this.btn_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ok.Location = new System.Drawing.Point(486, 6);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(99, 37);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "รับวัสดุ";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_cancel.Image = global::MiriZa.Properties.Resources.delete;
            this.btn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancel.Location = new System.Drawing.Point(686, 6);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(99, 37);
            this.btn_cancel.TabIndex = 5;
            this.btn_cancel.Text = "ลบวัสดุ";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader14,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader15});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 51);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1227, 498);
            this.listView1.TabIndex = 67;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "วันที่รับ";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "เลขที่ตัดยอด";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ลำดับ";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "รายการ";
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ราคาต่อหน่วย";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 109;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "จำนวนที่รับ";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 84;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "ราคารวม";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 90;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "ประเภทวัสดุ";
            this.columnHeader8.Width = 120;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "หน่วยงานย่อย";
            this.columnHeader14.Width = 200;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "รหัสผู้ขาย";
            this.columnHeader9.Width = 90;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "รหัสหน่วยงาน";
            this.columnHeader10.Width = 80;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "รหัสกิจกรรม";
            this.columnHeader11.Width = 80;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "หน่วยนับ";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader12.Width = 70;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "จำนวนที่เบิกใช้";
            this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader13.Width = 100;
            // 
            // btn_edit
            // 
            this.btn_edit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_edit.Image = global::MiriZa.Properties.Resources.file_edit;
            this.btn_edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_edit.Location = new System.Drawing.Point(586, 6);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(99, 37);
            this.btn_edit.TabIndex = 4;
            this.btn_edit.Text = "แก้ไขวัสดุ";
            this.btn_edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_edit.UseVisualStyleBackColor = false;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.txt_serach);
            this.panel1.Controls.Add(this.btn_serach);
            this.panel1.Controls.Add(this.btn_edit);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1227, 51);
            this.panel1.TabIndex = 51;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "จำนวนที่คงเหลือ";
            this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader15.Width = 120;
            // 
            // frm_meterial_item2
            // 
            this.AcceptButton = this.btn_serach;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1227, 549);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_meterial_item2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ค้นหารายการวัสดุ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_meterial_item2_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion


	}
}
