/*
 * Search form for assets in the table named by cTable, which is mis.Asset1 by default. Its members
 * are protected and ShowList is virtual, so a derived form can change the table or the dialog that
 * opens. Searching needs at least three characters and matches the text against several columns.
 * Double-click or the show button opens the repair list for the selected asset, then reruns the
 * search to refresh the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
	//------------------------------------------------------------------------------
	public class frm_Find_Asset_Maintenance : Form
	{
		protected Label label1;
		protected TextBox txt_Serach;
		protected Button btn_Serach;
		protected Button btn_Show;
		protected ListView listView1;
		protected ColumnHeader columnHeader1;
		protected ColumnHeader columnHeader2;
		protected ColumnHeader columnHeader3;
		protected ColumnHeader columnHeader4;
		protected ColumnHeader columnHeader5;
		protected ColumnHeader columnHeader6;
		protected ColumnHeader columnHeader7;
		protected System.ComponentModel.Container components = null;
		protected ToolTip toolTip1;
		protected Panel panel1;
		/// <summary>
		/// The table name is joined into the SQL text, and the search reads Asset_Id, Asset_Name,
		/// Dep_Name, SubDep_Name, Location_Name, Actor_Name, Regist_Date and Asset_Lot_No by name,
		/// so any table set here needs those columns.
		/// </summary>
		protected string cTable = "mis.Asset1";

		//---------------------------------------------------------------------------
		public frm_Find_Asset_Maintenance()
		{
			InitializeComponent();
		}

		//---------------------------------------------------------------------------
		protected string ChkDate(string cDate)
		{
			string RetV = "";
			if (cDate.Trim().Length == 10)
			{
				// Checks '/' first, so "dd/MM/yyyy" becomes "yyyy-MM-dd". A 10-character value
				// without '/' is treated as "yyyy-MM-dd" and becomes "dd/MM/yyyy".
				string[] Spls = cDate.Split('/');
				if (Spls.Length > 1)
				{
					RetV = Spls[2] + "-" + Spls[1] + "-" + Spls[0];
				}
				else
				{
					Spls = cDate.Split('-');
					RetV = Spls[2] + "/" + Spls[1] + "/" + Spls[0];
				}
			}
			return RetV;
		}

		protected void btn_Show_Click(object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems.Count > 0)
			{
				ShowList(listView1.SelectedItems[0].SubItems[0].Text.Trim());
				// Reruns the search with the current text after the dialog closes, so the list
				// reflects any change made there.
				btn_Serach_Click(sender, e);
			}
		}

		/// <summary>Opens the list of the asset's repairs.</summary>
		protected virtual void ShowList(string cId)
		{
			frm_Asset_Maintenance_List FACN = new frm_Asset_Maintenance_List();
			FACN.LoadsDatas(cId);
			FACN.ShowDialog(this);
			FACN.Dispose();
		}

		//------------------------------------------------------------------------------
		protected void btn_Serach_Click(object sender, System.EventArgs e)
		{
			listView1.Items.Clear();
			// The list is cleared before the length check, so a search text shorter than 3
			// characters after trimming leaves it empty.
			if (txt_Serach.Text.Trim().Length < 3)
			{
				MessageBox.Show(this, "กรุณาใส่คำค้นอย่างน้อย  3  ต้วอักษรก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			wr_GenSQLStatement GEN = new wr_GenSQLStatement();
			// @01 is a contains pattern reused across seven columns. @02 matches only lot numbers
			// that begin with the text.
			GEN.AddStatement("select  *  from   " + cTable + "   where   Asset_Id  like @01   or   Asset_Name  like @01   or  Dep_Name  like @01" +
				"  or  SubDep_Name like @01  or  Location_Name  like @01  or  Actor_Name  like @01   or   Regist_Date  like @01  or  Asset_Lot_No like @02 ");
			// The untrimmed text is used here, while the length check above trims it.
			GEN.AddParameter("%" + txt_Serach.Text + "%");
			GEN.AddParameter(txt_Serach.Text + "%");

			DB_MIS1 DBM1 = new DB_MIS1();
			DataSet DS = DBM1.DataSetSelect(GEN.Serialization());
			if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
				{
					ListViewItem lsvItem = new ListViewItem(DS.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Actor_Name"].ToString().Trim());
					// Regist_Date is shown through ChkDate, so "yyyy-MM-dd" appears as
					// "dd/MM/yyyy".
					lsvItem.SubItems.Add(ChkDate(DS.Tables[0].Rows[i]["Regist_Date"].ToString()));
					listView1.Items.Add(lsvItem);
				}
			}
			else
			{
				MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		//---------------------------------------------------------------------------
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
		//---------------------------------------------------------------------------
		protected void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_Serach = new System.Windows.Forms.TextBox();
			this.btn_Show = new System.Windows.Forms.Button();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btn_Serach = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(11, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 29);
			this.label1.TabIndex = 0;
			this.label1.Text = "คำค้น";
			// 
			// txt_Serach
			// 
			this.txt_Serach.Location = new System.Drawing.Point(60, 5);
			this.txt_Serach.Name = "txt_Serach";
			this.txt_Serach.Size = new System.Drawing.Size(380, 37);
			this.txt_Serach.TabIndex = 1;
			// 
			// btn_Show
			// 
			this.btn_Show.BackColor = System.Drawing.SystemColors.Control;
			this.btn_Show.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Show.Location = new System.Drawing.Point(612, 5);
			this.btn_Show.Name = "btn_Show";
			this.btn_Show.Size = new System.Drawing.Size(168, 37);
			this.btn_Show.TabIndex = 3;
			this.btn_Show.Text = "แสดงรายการส่งซ้อม";
			this.btn_Show.UseVisualStyleBackColor = false;
			this.btn_Show.Click += new System.EventHandler(this.btn_Show_Click);
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6,
			this.columnHeader7});
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(0, 48);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(792, 518);
			this.listView1.TabIndex = 5;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.DoubleClick += new System.EventHandler(this.btn_Show_Click);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "หมายเลขครุภัณฑ์";
			this.columnHeader1.Width = 150;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "รายการ";
			this.columnHeader2.Width = 156;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "หน่วยงานหลัก";
			this.columnHeader3.Width = 101;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "หน่วยงานย่อย";
			this.columnHeader4.Width = 102;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "ที่ตั้ง";
			this.columnHeader5.Width = 95;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "ผู้เบิก";
			this.columnHeader6.Width = 71;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "วันที่ลงทะเบียน";
			this.columnHeader7.Width = 106;
			// 
			// btn_Serach
			// 
			this.btn_Serach.BackColor = System.Drawing.SystemColors.Control;
			this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
			this.btn_Serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Serach.Location = new System.Drawing.Point(440, 5);
			this.btn_Serach.Name = "btn_Serach";
			this.btn_Serach.Size = new System.Drawing.Size(85, 37);
			this.btn_Serach.TabIndex = 2;
			this.btn_Serach.Text = "ค้นหา";
			this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Serach, "ค้นหา");
			this.btn_Serach.UseVisualStyleBackColor = false;
			this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.txt_Serach);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_Show);
			this.panel1.Controls.Add(this.btn_Serach);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(792, 48);
			this.panel1.TabIndex = 6;
			// 
			// frm_Find_Asset_Maintenance
			// 
			this.AcceptButton = this.btn_Serach;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_Find_Asset_Maintenance";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ค้นหารายการครุภัณฑ์";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
	//------------------------------------------------------------------------------
}
