/*
 * Lets a user search registered assets, tick some of the results and print one filled document per
 * ticked asset. LoadData runs a joined query filtered by the search text, fills the list view and
 * keeps a copy of the result in dsAssetDetail. Print1 later looks up the ticked rows by Asset_Id
 * in that copy instead of querying again. It copies a template, makes one numbered copy per row,
 * fills each through a single msWord object and makes that object visible at the end.
 */
using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
	public class Form_Report_Register_Asset1 : Form
	{
		private Panel panel1;

		private ListView listView1;

		private ColumnHeader columnHeader1;

		private TextBox txt_Find;

		private Label label1;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader3;

		private ColumnHeader columnHeader4;

		private ColumnHeader columnHeader5;

		private ColumnHeader columnHeader6;

		private ColumnHeader columnHeader7;

		private Button btn_Find;

		private CheckBox cb_CheckAll;

		private Button btn_Print;

		/// <summary>
		/// Holds the last non-empty search result, so a search with no rows leaves it unchanged.
		/// Print1 reads columns from it that the list view does not show, such as Regist_Date,
		/// Asset_Name and Max_Age.
		/// </summary>
		private DataSet dsAssetDetail = new DataSet();

		private System.ComponentModel.IContainer components = null;

		public Form_Report_Register_Asset1()
		{
			this.InitializeComponent();
		}

		private void LoadData()
		{
			this.listView1.Items.Clear();
			// Each single quote is doubled so that a quote typed in the search box stays inside
			// the SQL string literals built below.
			string find = this.txt_Find.Text.Trim().Replace("'", "''");
			// Asset1 is left joined to supplier (Supp_id to tax_no), budget type, asset class and
			// asset type, so assets without matches still appear. The type name falls back to the
			// class name when no asset type row matches. Asset_Total is price times count, for
			// example 1500 × 4 gives 6000.
			string cmd = "select  x.*, case when (y.ASType_NAme  is null ) then x.ASClass_Name else y.ASType_NAme end as ASType_NAme from ( select e.*,f.ASClass_Name from ( select c.*,d.BudgetType_Name from ";
			cmd += "(select a.*,(Asset_Price*Asset_Num)  AS Asset_Total,b.supp_address from mis.Asset1  a  left join  mis.gf_Supplier  b  on a.Supp_id = b.tax_no) c ";
			cmd += " left join mis.BudgetType  d  on c.Budget_Id = d.BudgetType_Id ) e  left join  mis.AssetClass f  on e.ASClass_Id = f.ASClass_Id)  x  left join mis.AssetType  y on x.ASType_Id = y.ASType_Id";
			// A row matches when the text occurs anywhere in the type name, Asset_Id, location,
			// supplier name, supplier address or Dep_Name. Empty text gives '%%', which matches
			// any non-null value.
			cmd = cmd + " where  ((case when (y.ASType_NAme  is null ) then x.ASClass_Name else y.ASType_NAme end) like'%" + find + "%' or  x.Asset_Id like'%" + find + "%' ";
			cmd = cmd + " or  x.Location_Name like'%" + find + "%' or   x.Supp_Name like'%" + find + "%' ";
			cmd = cmd + " or  x.supp_address like'%" + find + "%' or  Dep_Name like'%" + find + "%' )  order by x.Asset_Id ,x.Regist_Date";
			DB_MIS1 dC = new DB_MIS1();
			DataSet dsSelect = dC.DataSetSelect(cmd);
			// The list was cleared at the top, so when no rows come back it stays empty and only
			// the message appears.
			if (dsSelect.Tables.Count > 0 && dsSelect.Tables[0].Rows.Count > 0)
			{
				this.dsAssetDetail = new DataSet();
				this.dsAssetDetail = dsSelect.Copy();
				for (int i = 0; i < dsSelect.Tables[0].Rows.Count; i++)
				{
					ListViewItem lvi = new ListViewItem(dsSelect.Tables[0].Rows[i]["ASType_NAme"].ToString().Trim());
					lvi.SubItems.Add(dsSelect.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
					lvi.SubItems.Add(dsSelect.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
					lvi.SubItems.Add(dsSelect.Tables[0].Rows[i]["Supp_Name"].ToString().Trim());
					lvi.SubItems.Add(dsSelect.Tables[0].Rows[i]["supp_address"].ToString().Trim());
					// The sixth column always gets a dash.
					lvi.SubItems.Add("-");
					lvi.SubItems.Add(dsSelect.Tables[0].Rows[i]["BudgetType_Name"].ToString().Trim());
					this.listView1.Items.Add(lvi);
				}
			}
			else
			{
				MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void btn_Find_Click(object sender, EventArgs e)
		{
			this.LoadData();
		}

		private void Print1()
		{
			if (this.listView1.CheckedItems.Count > 0)
			{
				string strAssetCon = "";
				// Builds a quoted, comma-separated IN list from sub-item 1 (Asset_Id) of the
				// ticked items. For A1, B2 and C3 the result is 'A1','B2','C3', and a single
				// ticked A1 gives 'A1'.
				for (int i = 0; i < this.listView1.CheckedItems.Count; i++)
				{
					if (strAssetCon.Trim().Length == 0)
					{
						if (this.listView1.CheckedItems.Count == 1)
						{
							strAssetCon = "'" + this.listView1.CheckedItems[i].SubItems[1].Text.Trim() + "'";
						}
						else
						{
							strAssetCon = "'" + this.listView1.CheckedItems[i].SubItems[1].Text.Trim() + "',";
						}
					}
					else if (i == this.listView1.CheckedItems.Count - 1)
					{
						strAssetCon = strAssetCon + "'" + this.listView1.CheckedItems[i].SubItems[1].Text.Trim() + "'";
					}
					else
					{
						strAssetCon = strAssetCon + "'" + this.listView1.CheckedItems[i].SubItems[1].Text.Trim() + "',";
					}
				}
				// Rows come from the stored search result, not a new query, so they reflect the
				// data as of the last search.
				DataRow[] dr = this.dsAssetDetail.Tables[0].Select("Asset_Id  in  (" + strAssetCon + ")");
				if (dr.Length > 0)
				{
					Naga_File nf = new Naga_File();
					// The working template is copied once. Each asset then gets its own file with
					// the row index appended, for example Register_Asset1_p0.doc, and existing
					// files from earlier prints are overwritten.
					if (nf.CopyFile("C:\\LANDANEX\\AReports\\Register_Asset1.doc", "C:\\LANDANEX\\AReports\\Register_Asset1_p.doc", true, true))
					{
						msWord msw = new msWord();
						for (int j = 0; j < dr.Length; j++)
						{
							File.Copy("C:\\LANDANEX\\AReports\\Register_Asset1_p.doc", "C:\\LANDANEX\\AReports\\Register_Asset1_p" + j.ToString() + ".doc", true);
							msw.Open("C:\\LANDANEX\\AReports\\Register_Asset1_p" + j.ToString() + ".doc", false);
							msw.Replace("[Government]", "สถาบันสาธิตตัวอย่าง");
							msw.Replace("[Dep_Name]", dr[j]["Dep_Name"].ToString().Trim());
							msw.Replace("[ASType_Name]", dr[j]["ASType_Name"].ToString().Trim());
							msw.Replace("[Asset_Id]", dr[j]["Asset_Id"].ToString().Trim());
							msw.Replace("[Look]", "                    ");
							msw.Replace("[Budding]", "                          ");
							msw.Replace("[Location_Name]", dr[j]["Location_Name"].ToString().Trim());
							msw.Replace("[Supp_Name]", dr[j]["Supp_Name"].ToString().Trim());
							msw.Replace("[Address]", dr[j]["supp_address"].ToString().Trim());
							msw.Replace("[Phone]", "-");
							// A 10-character date goes through ThaiDate conversion, and a date of
							// any other length is printed unchanged.
							if (dr[j]["Regist_Date"].ToString().Trim().Length == 10)
							{
								msw.SetTableCell(1, 12, 1, new ThaiDate().CovertSDate2TDate(dr[j]["Regist_Date"].ToString().Trim()));
							}
							else
							{
								msw.SetTableCell(1, 12, 1, dr[j]["Regist_Date"].ToString().Trim());
							}
							// Cells of row 12 in table 1 are filled left to right, and columns 8
							// to 11 get fixed zero amounts.
							msw.SetTableCell(1, 12, 2, "-");
							msw.SetTableCell(1, 12, 3, dr[j]["Asset_Name"].ToString().Trim());
							msw.SetTableCell(1, 12, 4, dr[j]["Asset_Num"].ToString().Trim());
							// An empty or non-numeric price or total is printed as stored.
							double dPrice, dTotal;
							msw.SetTableCell(1, 12, 5, double.TryParse(dr[j]["Asset_Price"].ToString(), out dPrice) ? dPrice.ToString("N2") : dr[j]["Asset_Price"].ToString().Trim());
							msw.SetTableCell(1, 12, 6, double.TryParse(dr[j]["Asset_Total"].ToString(), out dTotal) ? dTotal.ToString("N2") : dr[j]["Asset_Total"].ToString().Trim());
							msw.SetTableCell(1, 12, 7, dr[j]["Max_Age"].ToString().Trim());
							msw.SetTableCell(1, 12, 8, "0.00");
							msw.SetTableCell(1, 12, 9, "0.00");
							msw.SetTableCell(1, 12, 10, "0.00");
							msw.SetTableCell(1, 12, 11, "0.00");
							msw.SetTableCell(1, 12, 12, "-");
						}
						// msw is made visible only after every document has been filled.
						msw.SetVisible(true);
					}
					else
					{
						MessageBox.Show("สำเนาแฟ้มไม่ได้");
					}
				}
			}
		}

		private void btn_Print_Click(object sender, EventArgs e)
		{
			this.Print1();
		}

		/// <summary>
		/// Sets every item's check mark to match the box, and does nothing when the list is empty.
		/// </summary>
		private void cb_CheckAll_CheckedChanged(object sender, EventArgs e)
		{
			if (this.listView1.Items.Count > 0)
			{
				if (this.cb_CheckAll.Checked)
				{
					int i = 0;
					while (i < this.listView1.Items.Count)
					{
						this.listView1.Items[i].Checked = true;
						i++;
					}
				}
				else
				{
					int j = 0;
					while (j < this.listView1.Items.Count)
					{
						this.listView1.Items[j].Checked = false;
						j++;
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Column headers are added in the same order in which LoadData adds sub-items. CheckBoxes
		/// is on because Print1 works from CheckedItems.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.btn_Print = new Button();
			this.cb_CheckAll = new CheckBox();
			this.btn_Find = new Button();
			this.txt_Find = new TextBox();
			this.label1 = new Label();
			this.listView1 = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.columnHeader5 = new ColumnHeader();
			this.columnHeader6 = new ColumnHeader();
			this.columnHeader7 = new ColumnHeader();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.panel1.BackgroundImage = MiriZa.Properties.Resources.hh3;
			this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel1.Controls.Add(this.btn_Print);
			this.panel1.Controls.Add(this.cb_CheckAll);
			this.panel1.Controls.Add(this.btn_Find);
			this.panel1.Controls.Add(this.txt_Find);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(792, 52);
			this.panel1.TabIndex = 0;
			this.btn_Print.Image = MiriZa.Properties.Resources.print;
			this.btn_Print.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Print.Location = new Point(636, 7);
			this.btn_Print.Name = "btn_Print";
			this.btn_Print.Size = new Size(89, 37);
			this.btn_Print.TabIndex = 4;
			this.btn_Print.Text = "พิมพ์";
			this.btn_Print.TextAlign = ContentAlignment.MiddleRight;
			this.btn_Print.UseVisualStyleBackColor = true;
			this.btn_Print.Click += new EventHandler(this.btn_Print_Click);
			this.cb_CheckAll.AutoSize = true;
			this.cb_CheckAll.BackColor = Color.Transparent;
			this.cb_CheckAll.Location = new Point(504, 9);
			this.cb_CheckAll.Name = "cb_CheckAll";
			this.cb_CheckAll.Size = new Size(104, 33);
			this.cb_CheckAll.TabIndex = 3;
			this.cb_CheckAll.Text = "เลือกทั้งหมด";
			this.cb_CheckAll.UseVisualStyleBackColor = false;
			this.cb_CheckAll.CheckedChanged += new EventHandler(this.cb_CheckAll_CheckedChanged);
			this.btn_Find.Image = MiriZa.Properties.Resources.find;
			this.btn_Find.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Find.Location = new Point(398, 7);
			this.btn_Find.Name = "btn_Find";
			this.btn_Find.Size = new Size(80, 37);
			this.btn_Find.TabIndex = 2;
			this.btn_Find.Text = "ค้นหา";
			this.btn_Find.TextAlign = ContentAlignment.MiddleRight;
			this.btn_Find.UseVisualStyleBackColor = true;
			this.btn_Find.Click += new EventHandler(this.btn_Find_Click);
			this.txt_Find.Location = new Point(60, 7);
			this.txt_Find.Name = "txt_Find";
			this.txt_Find.Size = new Size(339, 37);
			this.txt_Find.TabIndex = 1;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(11, 10);
			this.label1.Name = "label1";
			this.label1.Size = new Size(47, 29);
			this.label1.TabIndex = 0;
			this.label1.Text = "คำค้น";
			this.listView1.CheckBoxes = true;
			this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6, this.columnHeader7 });
			this.listView1.Dock = DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new Point(0, 52);
			this.listView1.Name = "listView1";
			this.listView1.Size = new Size(792, 514);
			this.listView1.TabIndex = 1;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = View.Details;
			this.columnHeader1.Text = "ประเภทสินทรัพย์สิน";
			this.columnHeader1.Width = 143;
			this.columnHeader2.Text = "รหัสครุภัณฑ์";
			this.columnHeader2.Width = 141;
			this.columnHeader3.Text = "ที่ตั้ง";
			this.columnHeader3.Width = 165;
			this.columnHeader4.Text = "ผู้ขาย";
			this.columnHeader4.Width = 200;
			this.columnHeader5.Text = "ที่อยู่ผู้ขาย";
			this.columnHeader5.Width = 200;
			this.columnHeader6.Text = "เบอร์โทร";
			this.columnHeader6.Width = 93;
			this.columnHeader7.Text = "ประเภทงบ";
			this.columnHeader7.Width = 111;
			base.AutoScaleDimensions = new SizeF(8f, 29f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(792, 566);
			base.Controls.Add(this.listView1);
			base.Controls.Add(this.panel1);
			this.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 222);
			base.Margin = new Padding(4, 7, 4, 7);
			base.Name = "Form_Report_Register_Asset1";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "พิมพ์ทะเบียนคุมทรัพย์สิน";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
