/*
 * Lets the user tick durable materials from mis.Asset2 that have no matching row in
 * mis.Asset2_Used, then hands them back to the caller. btn_Serach_Click runs a left join and keeps
 * rows whose joined Asset_Id is null. It fills a checkbox list with eight values per item,
 * although only two columns are shown. btn_Ok_Click sets Chk_Ok and closes the form. The caller
 * then reads getDatas, which returns an empty list if the form was closed any other way.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
	//------------------------------------------------------------------------------
	/// <summary>
	/// Picks durable materials (mis.Asset2) that have no custody row in mis.Asset2_Used yet.
	/// </summary>
	public class frm_Find_Asset_UsingL : Form
	{
		private ListView listView1;
		private Label label1;
		private Button btn_Serach;
		private TextBox txt_Serach;
		private Button btn_Ok;
		private Button btn_Cancel;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private System.ComponentModel.Container components = null;
		private ToolTip toolTip1;
		private Panel panel1;
		/// <summary>
		/// Set only by the ตกลง button. Closing through ปิด/ออก or the window frame leaves it
		/// false, so getDatas returns an empty list.
		/// </summary>
		private bool Chk_Ok = false;

		//---------------------------------------------------------------------------
		public frm_Find_Asset_UsingL()
		{
			InitializeComponent();
		}

		//------------------------------------------------------------------------------
		private void btn_Serach_Click(object sender, System.EventArgs e)
		{
			listView1.Items.Clear();
			ListViewItem lsvItem;
			// Same three-character minimum as the write-off search, checked on the trimmed text
			// after the list is already cleared.
			if (txt_Serach.Text.Trim().Length < 3)
			{
				MessageBox.Show(this, "กรุณากรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			wr_GenSQLStatement stmt = new wr_GenSQLStatement();
			// The OR filter runs inside the derived table. The outer x.Asset_Id2 is null then
			// drops every asset that already has a custody row, and results are sorted by
			// Asset_Id.
			stmt.AddStatement("select x.*  from (select  a.Asset_Id,a.Asset_Name,a.Regist_Date,a.Actor_Name,a.Dep_Id,a.Dep_Name,a.SubDep_Name,a.Location_Name,b.Asset_Id AS Asset_Id2" +
				"  from  mis.Asset2   a  left  join  mis.Asset2_Used  b  on  a.Asset_Id = b.Asset_Id " +
				"  where  a.Asset_Id like @01  or  a.Asset_Name  like @01  or a.Asset_Lot_No like @02) x where  x.Asset_Id2 is null order by x.Asset_Id");
			stmt.AddParameter("%" + txt_Serach.Text.Trim() + "%");
			stmt.AddParameter(txt_Serach.Text.Trim() + "%");
			DataSet DS = new DB_MIS1().DataSetSelect(stmt.Serialization());
			if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
				{
					lsvItem = new ListViewItem(DS.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
					// Regist_Date is kept as stored, without the dd/mm/yyyy conversion.
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Regist_Date"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Actor_Name"].ToString().Trim());
					// Dep_Id and the values after it sit in sub-items with no column header, so
					// they stay hidden but are still read back by getDatas.
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Dep_Id"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
					listView1.Items.Add(lsvItem);
				}
			}
			else
			{
				MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//------------------------------------------------------------------------------
		/// <summary>
		/// One "id~name~regist_date~actor~dep_id~dep_name~subdep~location" string per checked
		/// item, only after ตกลง.
		/// </summary>
		public ArrayList getDatas()
		{
			ArrayList alDatas = new ArrayList();
			if (Chk_Ok)
			{
				for (int i = 0; i < listView1.CheckedItems.Count; i++)
				{
					string cItem = "";
					// Eight matches the eight values added per item in btn_Serach_Click, with
					// index 0 being Asset_Id. For example, the values M01 and Desk begin the
					// string as "M01~Desk~".
					for (int j = 0; j < 8; j++)
					{
						cItem += (j > 0 ? "~" : "") + listView1.CheckedItems[i].SubItems[j].Text.Trim();
					}
					alDatas.Add(cItem);
				}
			}
			return alDatas;
		}

		//------------------------------------------------------------------------------
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			Chk_Ok = true;
			this.Close();
		}

		//------------------------------------------------------------------------------
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		//---------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		//---------------------------------------------------------------------------
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_Serach = new System.Windows.Forms.TextBox();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_Ok = new System.Windows.Forms.Button();
			this.btn_Serach = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.CheckBoxes = true;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2});
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(0, 49);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(745, 517);
			this.listView1.TabIndex = 4;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "หมายเลขวัสดุ";
			this.columnHeader1.Width = 162;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "รายการวัสดุ";
			this.columnHeader2.Width = 380;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(4, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 29);
			this.label1.TabIndex = 5;
			this.label1.Text = "คำค้น";
			// 
			// txt_Serach
			// 
			this.txt_Serach.Location = new System.Drawing.Point(53, 6);
			this.txt_Serach.Name = "txt_Serach";
			this.txt_Serach.Size = new System.Drawing.Size(238, 37);
			this.txt_Serach.TabIndex = 0;
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Image = global::MiriZa.Properties.Resources.cancel;
			this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Cancel.Location = new System.Drawing.Point(486, 6);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(94, 37);
			this.btn_Cancel.TabIndex = 3;
			this.btn_Cancel.Text = "ปิด/ออก";
			this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Cancel, "ปิด/ออก");
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Ok
			// 
			this.btn_Ok.Image = global::MiriZa.Properties.Resources.apply;
			this.btn_Ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Ok.Location = new System.Drawing.Point(386, 6);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new System.Drawing.Size(94, 37);
			this.btn_Ok.TabIndex = 2;
			this.btn_Ok.Text = "ตกลง";
			this.btn_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Ok, "ตกลง");
			this.btn_Ok.UseVisualStyleBackColor = true;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// btn_Serach
			// 
			this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
			this.btn_Serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Serach.Location = new System.Drawing.Point(292, 6);
			this.btn_Serach.Name = "btn_Serach";
			this.btn_Serach.Size = new System.Drawing.Size(83, 37);
			this.btn_Serach.TabIndex = 1;
			this.btn_Serach.Text = "ค้นหา";
			this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Serach, "ค้นหา");
			this.btn_Serach.UseVisualStyleBackColor = true;
			this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.txt_Serach);
			this.panel1.Controls.Add(this.btn_Cancel);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_Ok);
			this.panel1.Controls.Add(this.btn_Serach);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(745, 49);
			this.panel1.TabIndex = 6;
			// 
			// frm_Find_Asset_UsingL
			// 
			this.AcceptButton = this.btn_Serach;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(745, 566);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_Find_Asset_UsingL";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ค้นหารายการวัสดุคงทน";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
	//------------------------------------------------------------------------------
}
