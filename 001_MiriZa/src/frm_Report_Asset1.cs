/*
 * Builds an asset report form. On load it fills three checked lists (departments, budget types and
 * asset classes) from the database, with each item written as "id,name". The report button runs
 * Print2, which turns the checked items and an optional year into a WHERE clause, queries the
 * assets, and writes the rows into a copy of an Excel template. The list items are the only state
 * shared between loading and printing, because Print2 takes each id from the item text before its
 * first comma. The sheet starts at row 3, breaks pages with carried-total rows and ends with a
 * grand total.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Naga_OfficeLib1.msOffice;
using Naga_OfficeLib1;
using wr_Lib1.ThaiFunction;
using System.Data;
using System.IO;

namespace MiriZa
{
	public class frm_Report_Asset1 : Form
	{
		private ArrayList aData1;

		private ArrayList aData2;

		private ArrayList aData3;

		/// <summary>
		/// Collects the names of the checked asset classes, each but the last followed by a comma,
		/// and is joined to form the second line of the report title. It is cleared at the start of
		/// each Print2 call.
		/// </summary>
		private ArrayList aData4;

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckedListBox clb_AssetType;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chk_Budget_All;
        private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chk_Dep_All;
        private System.Windows.Forms.CheckedListBox clb_Dep_Id;
        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Year;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;

        private System.ComponentModel.IContainer components = null;

		public frm_Report_Asset1()
		{
			this.InitializeComponent();
			this.aData1 = new ArrayList();
			this.aData2 = new ArrayList();
			this.aData3 = new ArrayList();
			this.aData4 = new ArrayList();
		}

		/// <summary>
		/// Fills the three lists from mis.Department, mis.BudgetType and mis.AssetClass, joining
		/// the first two columns with a comma; an id of 01 and a name of Finance gives
		/// "01,Finance". An empty table shows a message, but the later lists are still filled.
		/// </summary>
		private void Frm_Asset2_Load(object sender, EventArgs e)
		{
			string value = "";
			con_db con_db = new con_db();
			DataSet dataSet = new DataSet();
			value = "SELECT * FROM mis.Department  order by Dep_Id";
			dataSet = con_db.DataSetSelect(value);
			if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					this.clb_Dep_Id.Items.Add(dataSet.Tables[0].Rows[i][0].ToString() + "," + dataSet.Tables[0].Rows[i][1].ToString());
				}
			}
			else
			{
				MessageBox.Show("ไม่มีข้อมูล");
			}
			DataSet dataSet2 = new DataSet();
			value = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";
			dataSet2 = con_db.DataSetSelect(value);
			if (dataSet2.Tables.Count > 0 && dataSet2.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < dataSet2.Tables[0].Rows.Count; i++)
				{
					this.clb_Budget_Type_Id.Items.Add(dataSet2.Tables[0].Rows[i][0].ToString() + "," + dataSet2.Tables[0].Rows[i][1].ToString());
				}
			}
			else
			{
				MessageBox.Show("ไม่มีข้อมูล");
			}
            // Two fixed budget entries follow the database rows, and they take part in filtering
            // and in getBJ like any other item.
            clb_Budget_Type_Id.Items.Add("บ,เงินบริจาค");
            clb_Budget_Type_Id.Items.Add("อ,อื่นๆ");



			DataSet dataSet3 = new DataSet();
			value = "SELECT * FROM mis.AssetClass  order by ASClass_Id";
			dataSet3 = con_db.DataSetSelect(value);
			if (dataSet3.Tables.Count > 0 && dataSet3.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < dataSet3.Tables[0].Rows.Count; i++)
				{
					// Asset class ids and names are trimmed here, unlike the other two lists, so
					// the id taken before the comma carries no padding.
					this.clb_AssetType.Items.Add(dataSet3.Tables[0].Rows[i][0].ToString().Trim() + "," + dataSet3.Tables[0].Rows[i][1].ToString().Trim());
				}
			}
			else
			{
				MessageBox.Show("ไม่มีข้อมูล");
			}
		}

		/// <summary>
		/// Checks the selection, builds the filter, runs the query and fills the Excel sheet; every
		/// early return happens before any file is touched.
		/// </summary>
		private void Print2()
		{
			// Holds every budget item, checked or not, so getBJ can label each row's budget even
			// when only some budgets are used as filters.
			string[] array = new string[this.clb_Budget_Type_Id.Items.Count];
			for (int i = 0; i < this.clb_Budget_Type_Id.Items.Count; i++)
			{
				array[i] = this.clb_Budget_Type_Id.Items[i].ToString().Trim();
			}
			// A year of two or three digits is refused, and an empty field means no year filter.
			if (this.txt_Year.Text.Trim().Length > 1 && this.txt_Year.Text.Trim().Length < 4)
			{
				MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			this.aData1.Clear();
			this.aData2.Clear();
			this.aData3.Clear();
			this.aData4.Clear();
			string text2;
			string text = text2 = "";
			// num is the next sheet row (data starts at row 3), num2 counts the rows on the
			// current page and num3 is the running price total.
			int num = 3;
			int num2 = 0;
			double num3 = 0.0;
			DataSet dataSet = new DataSet();
			DB_MIS1 dB_MIS = new DB_MIS1();
			string dep = "";
			string bd = "";
			string wh = "";
			// With the "all" box checked the id string stays empty, so no department condition is
			// added; otherwise at least one checked item is required.
			if (this.chk_Dep_All.Checked || this.clb_Dep_Id.CheckedItems.Count > 0)
			{
				if (!this.chk_Dep_All.Checked && this.clb_Dep_Id.CheckedItems.Count > 0)
				{
					if (this.clb_Dep_Id.CheckedItems.Count > 0)
					{
						for (int i = 0; i < this.clb_Dep_Id.CheckedItems.Count; i++)
						{
							if (i != this.clb_Dep_Id.CheckedItems.Count - 1)
							{
								// Takes the text before the first comma as the id, doubles any
								// single quotes and wraps it in quotes. Every item but the last
								// gets a trailing comma, so two checked items give 'A','B'.
								dep = dep + "'" + this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0, this.clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
							}
							if (i == this.clb_Dep_Id.CheckedItems.Count - 1)
							{
								dep = dep + "'" + this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0, this.clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
							}
						}
					}
				}
			}
			else
			{
				MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (this.chk_Budget_All.Checked || this.clb_Budget_Type_Id.CheckedItems.Count > 0)
			{
				if (!this.chk_Budget_All.Checked && this.clb_Budget_Type_Id.CheckedItems.Count > 0)
				{
					if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
					{
						for (int i = 0; i < this.clb_Budget_Type_Id.CheckedItems.Count; i++)
						{
							if (i != this.clb_Budget_Type_Id.CheckedItems.Count - 1)
							{
								bd = bd + "'" + this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, this.clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
							}
							if (i == this.clb_Budget_Type_Id.CheckedItems.Count - 1)
							{
								bd = bd + "'" + this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, this.clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
							}
						}
					}
				}
			}
			else
			{
				MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Asset classes need no selection, and none checked means no class condition.
			if (this.clb_AssetType.CheckedItems.Count > 0)
			{
				for (int i = 0; i < this.clb_AssetType.CheckedItems.Count; i++)
				{
					if (i != this.clb_AssetType.CheckedItems.Count - 1)
					{
						text = text + "'" + this.clb_AssetType.CheckedItems[i].ToString().Substring(0, this.clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
					}
					if (i == this.clb_AssetType.CheckedItems.Count - 1)
					{
						text = text + "'" + this.clb_AssetType.CheckedItems[i].ToString().Substring(0, this.clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
					}
				}
			}
			// The clause always starts with the out-of-date condition, so each further filter is
			// joined with "and".
			wh = " a.Outof_Date=' '  ";
			if (dep.Trim().Length > 0)
			{
				wh = wh + "  and  a.dep_id  in (" + dep + ") ";
			}
			if (bd.Trim().Length > 0)
			{
				if (wh.Trim().Length > 0)
				{
					wh = wh + " and a.Budget_Id in (" + bd + ") ";
				}
				else
				{
					wh = wh + "  a.Budget_Id in (" + bd + ") ";
				}
			}
			if (text.Trim().Length > 0)
			{
				if (wh.Trim().Length > 0)
				{
					wh = wh + " and a.ASClass_Id in (" + text + ") ";
				}
				else
				{
					wh = wh + "  a.ASClass_Id in (" + text + ") ";
				}
			}
			if (this.txt_Year.Text.Trim().Length > 0)
			{
				if (wh.Trim().Length > 0)
				{
					wh = wh + " and a.Regist_Year='" + this.txt_Year.Text.Trim().Replace("'", "''") + "' ";
				}
				else
				{
					wh = wh + "  a.Regist_Year='" + this.txt_Year.Text.Trim().Replace("'", "''") + "' ";
				}
			}
			if (wh.Trim().Length > 0)
			{
				wh = " where " + wh;
			}
			// When the left join finds no department, the department name falls back to a fixed
			// name; the asset type name comes from a second left join on the derived table x.
			string value = "select x.*,y.ASType_Name from (SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'สถาบันตัวอย่าง') AS Dep_name, a.Budget_Id,a.ASType_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on a.dep_id=b.dep_id " + wh + " ) x left join mis.AssetType y on x.ASType_Id=y.ASType_Id  order by x.Asset_Id";
			// The button stays disabled while the query runs and the sheet is filled, and is
			// enabled again once the report or the no-data message is done.
			this.btn_report.Enabled = false;
			dataSet = dB_MIS.DataSetSelect(value);
			if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
			{
				if (this.clb_AssetType.CheckedItems.Count > 0)
				{
					if (this.clb_AssetType.CheckedItems.Count > 0)
					{
						for (int i = 0; i < this.clb_AssetType.CheckedItems.Count; i++)
						{
							string[] array2 = this.clb_AssetType.CheckedItems[i].ToString().Split(new char[]
							{
								','
							});
							if (i != this.clb_AssetType.CheckedItems.Count - 1)
							{
								this.aData4.Add(array2[1].Trim() + ",");
							}
							if (i == this.clb_AssetType.CheckedItems.Count - 1)
							{
								this.aData4.Add(array2[1].Trim());
							}
						}
					}
					if (this.aData4.Count > 0)
					{
						for (int i = 0; i < this.aData4.Count; i++)
						{
							text2 += this.aData4[i].ToString();
						}
					}
				}
				else
				{
					// With no class checked, the title's second line is this fixed name.
					text2 = "สถาบันตัวอย่าง";
				}
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					ProjectPublicDatas projectPublicDatas = new ProjectPublicDatas();
					int num4 = 0;
					Naga_File naga_File = new Naga_File();
					// Cells are written into the _p copy of the template, never into
					// p_report3.xlsx itself; if CopyFile reports failure, a message is shown
					// instead.
					if (naga_File.CopyFile(projectPublicDatas.getPathReport() + "p_report3.xlsx", projectPublicDatas.getPathReport() + "p_report3_p.xlsx", true, true))
					{
						frm_progress1 frm_progress = new frm_progress1();
						frm_progress.Show();
						msExcel msExcel = new msExcel();
						File.Copy(projectPublicDatas.getPathReport() + "p_report3.xlsx", projectPublicDatas.getPathReport() + "p_report3_p.xlsx", true);
						msExcel.Open(projectPublicDatas.getPathReport() + "p_report3_p.xlsx", "Sheet1", false);
						msExcel.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์\n" + text2);
						for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
						{
							// Progress is the share of rows already done; row index 50 of 200
							// gives 25.
							frm_progress.SetValue((int)((double)i * (100.0 / (double)dataSet.Tables[0].Rows.Count)));
							string text3 = dataSet.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
							// Blank department names fall back to the same fixed name the query
							// uses.
							if (text3.Trim() == "" || dataSet.Tables[0].Rows[i]["Dep_Name"].ToString() == null)
							{
								text3 = "สถาบันตัวอย่าง";
							}
							num3 += double.Parse(dataSet.Tables[0].Rows[i]["Asset_Price"].ToString());
							int num5 = i + 1;
							// Writes one record across columns A to I. The asset id gets a leading
							// apostrophe so Excel keeps it as text, and the last column is the
							// full budget item found by getBJ.
							msExcel.CellsArray("A" + num.ToString() + ":I" + num.ToString(), new object[]
							{
								num5.ToString(),
								"'" + dataSet.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
								dataSet.Tables[0].Rows[i]["ASType_Name"].ToString().Trim(),
								dataSet.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + " (" + dataSet.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim() + ")",
								dataSet.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
								dataSet.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
								new ThaiDate().CovertSDate2TDate(dataSet.Tables[0].Rows[i]["Regist_Date"].ToString()),
								text3,
								this.getBJ(dataSet.Tables[0].Rows[i]["Budget_Id"].ToString().Trim(), array)
							});
							num++;
							num5++;
							num4++;
							num2++;
							// After 26 rows on a page a carried-forward total row is written,
							// which makes num2 27 and so triggers the brought-forward row below at
							// once. num2 then restarts at 1 because that row sits on the new page.
							// The first page holds data rows 3 to 28 with totals at rows 29 and
							// 30, and later pages hold 25 data rows each. No break rows follow the
							// last record.
							if (num2 == 26 && num4 != dataSet.Tables[0].Rows.Count)
							{
								msExcel.CellsArray("A" + num.ToString() + ":I" + num.ToString(), new object[]
								{
									"",
									"",
									"",
									"ยอดยกไป ",
									num3.ToString().Trim(),
									"",
									"",
									"",
									""
								});
								num++;
								num2++;
							}
							if (num2 == 27 && num4 != dataSet.Tables[0].Rows.Count)
							{
								msExcel.CellsArray("A" + num.ToString() + ":I" + num.ToString(), new object[]
								{
									" ",
									" ",
									" ",
									"ยอดยกมา ",
									num3.ToString().Trim(),
									" ",
									" ",
									" ",
									" "
								});
								num++;
								num2 = 0;
								num2++;
							}
						}
						// num4 counts every written record, so after the loop it equals the row
						// count and the grand total row always follows the last record.
						if (num4 == dataSet.Tables[0].Rows.Count)
						{
							msExcel.CellsArray("A" + num.ToString() + ":I" + num.ToString(), new object[]
							{
								" ",
								" ",
								" ",
								"ยอดรวม ",
								num3.ToString().Trim(),
								" ",
								" ",
								" ",
								" "
							});
						}
						// Shows Excel with the filled sheet, then closes the progress form.
						msExcel.SetVisible(true);
						frm_progress.SetValue(100);
						frm_progress.Close();
						frm_progress.Dispose();
					}
					else
					{
						MessageBox.Show("สำเนาแฟ้มไม่ได้");
					}
				}
			}
			else
			{
				MessageBox.Show("ไม่มีข้อมูลครับ");
			}
			this.btn_report.Enabled = true;
		}

		private void btn_report_Click(object sender, EventArgs e)
		{
			this.Print2();
		}

		/// <summary>
		/// Compares cId with the first character of each "id,name" item and returns the first item
		/// that matches, or a single space when none does.
		/// </summary>
		private string getBJ(string cId, string[] aBJx)
		{
			string result = " ";
			for (int i = 0; i < aBJx.Length; i++)
			{
				if (aBJx[i].Substring(0, 1) == cId)
				{
					result = aBJx[i];
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Lets only digits and control keys such as backspace into the year box; the box is also
		/// limited to 4 characters in InitializeComponent.
		/// </summary>
		private void txt_Year_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the form with the department list at top left, the budget list filling the
        /// space below it, the asset classes on the right, and the year box and report button along
        /// the bottom. It also wires up the Load, Click and KeyPress handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.clb_AssetType = new System.Windows.Forms.CheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chk_Budget_All = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chk_Dep_All = new System.Windows.Forms.CheckBox();
            this.btn_report = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Year = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.clb_AssetType);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(471, 451);
            this.groupBox3.TabIndex = 209;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "เลือกตามประเภทครุภัณฑ์";
            // 
            // clb_AssetType
            // 
            this.clb_AssetType.CheckOnClick = true;
            this.clb_AssetType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_AssetType.FormattingEnabled = true;
            this.clb_AssetType.Location = new System.Drawing.Point(3, 33);
            this.clb_AssetType.Name = "clb_AssetType";
            this.clb_AssetType.Size = new System.Drawing.Size(465, 388);
            this.clb_AssetType.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Controls.Add(this.panel5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 227);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(478, 224);
            this.groupBox2.TabIndex = 208;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกงบประมาณ";
            // 
            // clb_Budget_Type_Id
            // 
            this.clb_Budget_Type_Id.CheckOnClick = true;
            this.clb_Budget_Type_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_Budget_Type_Id.FormattingEnabled = true;
            this.clb_Budget_Type_Id.Location = new System.Drawing.Point(3, 33);
            this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(472, 132);
            this.clb_Budget_Type_Id.TabIndex = 198;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chk_Budget_All);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 181);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(472, 40);
            this.panel5.TabIndex = 199;
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(3, 5);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 202;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.clb_Dep_Id);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(478, 227);
            this.groupBox1.TabIndex = 207;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกหน่วยงาน";
            // 
            // clb_Dep_Id
            // 
            this.clb_Dep_Id.CheckOnClick = true;
            this.clb_Dep_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(3, 33);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(472, 132);
            this.clb_Dep_Id.TabIndex = 198;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chk_Dep_All);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 181);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(472, 43);
            this.panel4.TabIndex = 199;
            // 
            // chk_Dep_All
            // 
            this.chk_Dep_All.AutoSize = true;
            this.chk_Dep_All.Location = new System.Drawing.Point(3, 5);
            this.chk_Dep_All.Name = "chk_Dep_All";
            this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
            this.chk_Dep_All.TabIndex = 201;
            this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
            this.chk_Dep_All.UseVisualStyleBackColor = true;
            // 
            // btn_report
            // 
            this.btn_report.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report.Location = new System.Drawing.Point(316, 3);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(317, 56);
            this.btn_report.TabIndex = 203;
            this.btn_report.Text = "พิมพ์/ออกรายงาน";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 29);
            this.label1.TabIndex = 210;
            this.label1.Text = "ปี พ.ศ.";
            // 
            // txt_Year
            // 
            this.txt_Year.Location = new System.Drawing.Point(90, 10);
            this.txt_Year.MaxLength = 4;
            this.txt_Year.Name = "txt_Year";
            this.txt_Year.Size = new System.Drawing.Size(75, 37);
            this.txt_Year.TabIndex = 211;
            this.txt_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Year_KeyPress);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_report);
            this.panel1.Controls.Add(this.txt_Year);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 451);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(949, 61);
            this.panel1.TabIndex = 212;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(478, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(471, 451);
            this.panel2.TabIndex = 213;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(478, 227);
            this.panel3.TabIndex = 214;
            // 
            // frm_Report_Asset1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(949, 512);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Report_Asset1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานครุภัณฑ์แยกตามประเภท";
            this.Load += new System.EventHandler(this.Frm_Asset2_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
