/*
 * Builds a spreadsheet report of material intake lines and the withdrawals recorded against them,
 * filtered by department and budget type. On load, the form fills two checked lists from the
 * department and budget-type tables and pre-checks the user's department. The report button runs
 * Print1, which turns the checked items into SQL filters and heading text, and queries the intake
 * and withdrawal tables. It then writes the rows into a copy of an Excel template, grouping each
 * withdrawal under its intake line.
 */
namespace MiriZa
{
	using Naga_OfficeLib1.msOffice;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using wr_Lib1.ThaiFunction;

	public class Form_Report_Meterial_Out : Form
	{
		private IContainer components = null;
		private Label label1;
		private TextBox txt_BYear;
		private GroupBox groupBox1;
		private CheckedListBox clb_Dep_Id;
		private Panel panel5;
		private CheckBox chk_Dep_All;
		private Button btn_report;
		private GroupBox groupBox2;
		private CheckedListBox clb_Budget_Type_Id;
		private Panel panel6;
		private CheckBox chk_Budget_All;

		public Form_Report_Meterial_Out()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Print1 runs synchronously on the UI thread, so the button stays disabled until the whole
		/// workbook has been written.
		/// </summary>
		private void btn_report_Click(object sender, EventArgs e)
		{
			this.btn_report.Enabled = false;
			this.Print1();
			this.btn_report.Enabled = true;
		}

		/// <summary>
		/// Sets every budget-type item to match the "all" box. Unchecking one item afterwards does
		/// not clear the box, and Print1 gives the box precedence over the individual checks.
		/// </summary>
		private void chk_Budget_All_CheckedChanged(object sender, EventArgs e)
		{
			int index;
			if (this.chk_Budget_All.Checked && (this.clb_Budget_Type_Id.Items.Count > 0))
			{
				for (index = 0; index < this.clb_Budget_Type_Id.Items.Count; index++)
				{
					this.clb_Budget_Type_Id.SetItemChecked(index, true);
				}
			}
			else if (this.clb_Budget_Type_Id.Items.Count > 0)
			{
				for (index = 0; index < this.clb_Budget_Type_Id.Items.Count; index++)
				{
					this.clb_Budget_Type_Id.SetItemChecked(index, false);
				}
			}
		}

		/// <summary>
		/// Same pattern as the budget list: every department item follows the "all" box, and Print1
		/// ignores individual checks while the box is ticked.
		/// </summary>
		private void chk_Dep_All_CheckedChanged(object sender, EventArgs e)
		{
			int index;
			if (this.chk_Dep_All.Checked && (this.clb_Dep_Id.Items.Count > 0))
			{
				for (index = 0; index < this.clb_Dep_Id.Items.Count; index++)
				{
					this.clb_Dep_Id.SetItemChecked(index, true);
				}
			}
			else if (this.clb_Dep_Id.Items.Count > 0)
			{
				for (index = 0; index < this.clb_Dep_Id.Items.Count; index++)
				{
					this.clb_Dep_Id.SetItemChecked(index, false);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each list item is the row's first two columns joined with a comma, for example
		/// "01,Finance". Print1 later splits items at the first comma to recover the id and the
		/// label.
		/// </summary>
		private void Form_Report_Meterial_Out_Load(object sender, EventArgs e)
		{
			DataSet ds = new DataSet();
			string strCommand = "";
			DB_MIS1 db_mis = new DB_MIS1();
			strCommand = "SELECT * FROM mis.Department  order by Dep_Id";
			ds = db_mis.DataSetSelect(strCommand);
			if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					this.clb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());
				}
			}
			strCommand = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";
			ds = db_mis.DataSetSelect(strCommand);
			if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					this.clb_Budget_Type_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());
				}
			}
			// Each item's leading characters are compared with the trimmed department code of the
			// logged-on user. Only the first match is checked, then the loop stops.
			this.txt_BYear.Text = new ProjectPublicDatas().getBudgetYear();
			if (this.clb_Dep_Id.Items.Count > 0)
			{
				for (int i = 0; i < this.clb_Dep_Id.Items.Count; i++)
				{
					if (this.clb_Dep_Id.Items[i].ToString().Substring(0, LogonDatas.cUserDepartment.Trim().Length) == LogonDatas.cUserDepartment.Trim())
					{
						this.clb_Dep_Id.SetItemChecked(i, true);
						break;
					}
				}
			}
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.txt_BYear = new TextBox();
			this.groupBox1 = new GroupBox();
			this.clb_Dep_Id = new CheckedListBox();
			this.panel5 = new Panel();
			this.chk_Dep_All = new CheckBox();
			this.btn_report = new Button();
			this.groupBox2 = new GroupBox();
			this.clb_Budget_Type_Id = new CheckedListBox();
			this.panel6 = new Panel();
			this.chk_Budget_All = new CheckBox();
			this.groupBox1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel6.SuspendLayout();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(0x7f, 0x1d4);
			this.label1.Name = "label1";
			this.label1.Size = new Size(90, 0x1d);
			this.label1.TabIndex = 0;
			this.label1.Text = "ปีงบประมาณ";
			this.txt_BYear.Location = new Point(0xdf, 0x1d1);
			this.txt_BYear.Name = "txt_BYear";
			this.txt_BYear.Size = new Size(0x45, 0x25);
			this.txt_BYear.TabIndex = 1;
			this.txt_BYear.TextAlign = HorizontalAlignment.Center;
			this.groupBox1.BackColor = Color.Transparent;
			this.groupBox1.Controls.Add(this.clb_Dep_Id);
			this.groupBox1.Controls.Add(this.panel5);
			this.groupBox1.Location = new Point(12, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(0x1de, 0x1bc);
			this.groupBox1.TabIndex = 0xd6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "เลือกหน่วยงาน";
			this.clb_Dep_Id.CheckOnClick = true;
			this.clb_Dep_Id.Dock = DockStyle.Fill;
			this.clb_Dep_Id.FormattingEnabled = true;
			this.clb_Dep_Id.Location = new Point(3, 0x21);
			this.clb_Dep_Id.Name = "clb_Dep_Id";
			this.clb_Dep_Id.Size = new Size(0x1d8, 0x164);
			this.clb_Dep_Id.TabIndex = 0xc6;
			this.panel5.Controls.Add(this.chk_Dep_All);
			this.panel5.Dock = DockStyle.Bottom;
			this.panel5.Location = new Point(3, 0x18e);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(0x1d8, 0x2b);
			this.panel5.TabIndex = 0xc7;
			this.chk_Dep_All.AutoSize = true;
			this.chk_Dep_All.Location = new Point(3, 5);
			this.chk_Dep_All.Name = "chk_Dep_All";
			this.chk_Dep_All.Size = new Size(0x86, 0x21);
			this.chk_Dep_All.TabIndex = 0xc9;
			this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
			this.chk_Dep_All.UseVisualStyleBackColor = true;
			this.chk_Dep_All.CheckedChanged += new EventHandler(this.chk_Dep_All_CheckedChanged);
			this.btn_report.BackColor = SystemColors.Control;
			this.btn_report.Location = new Point(0x14e, 0x1c6);
			this.btn_report.Name = "btn_report";
			this.btn_report.Size = new Size(0x13d, 0x38);
			this.btn_report.TabIndex = 0xd7;
			this.btn_report.Text = "พิมพ์/ออกรายงาน";
			this.btn_report.UseVisualStyleBackColor = false;
			this.btn_report.Click += new EventHandler(this.btn_report_Click);
			this.groupBox2.BackColor = Color.Transparent;
			this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
			this.groupBox2.Controls.Add(this.panel6);
			this.groupBox2.Location = new Point(0x1f0, 4);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(0x1de, 0x1b9);
			this.groupBox2.TabIndex = 0xd8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "เลือกงบประมาณ";
			this.clb_Budget_Type_Id.CheckOnClick = true;
			this.clb_Budget_Type_Id.Dock = DockStyle.Fill;
			this.clb_Budget_Type_Id.FormattingEnabled = true;
			this.clb_Budget_Type_Id.Location = new Point(3, 0x21);
			this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
			this.clb_Budget_Type_Id.Size = new Size(0x1d8, 0x164);
			this.clb_Budget_Type_Id.TabIndex = 0xc6;
			this.panel6.Controls.Add(this.chk_Budget_All);
			this.panel6.Dock = DockStyle.Bottom;
			this.panel6.Location = new Point(3, 0x18e);
			this.panel6.Name = "panel6";
			this.panel6.Size = new Size(0x1d8, 40);
			this.panel6.TabIndex = 0xc7;
			this.chk_Budget_All.AutoSize = true;
			this.chk_Budget_All.Location = new Point(3, 5);
			this.chk_Budget_All.Name = "chk_Budget_All";
			this.chk_Budget_All.Size = new Size(0x92, 0x21);
			this.chk_Budget_All.TabIndex = 0xca;
			this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
			this.chk_Budget_All.UseVisualStyleBackColor = true;
			this.chk_Budget_All.CheckedChanged += new EventHandler(this.chk_Budget_All_CheckedChanged);
			base.AutoScaleDimensions = new SizeF(8f, 29f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.BackgroundImage = MiriZa.Properties.Resources.hh3;
			base.BackgroundImageLayout = ImageLayout.Stretch;
			base.ClientSize = new Size(0x3d9, 0x203);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.btn_report);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.txt_BYear);
			base.Controls.Add(this.label1);
			this.DoubleBuffered = true;
			this.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
			base.Margin = new Padding(4, 7, 4, 7);
			base.Name = "Form_Report_Meterial_Out";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "รายงานการเบิกวัสดุคงเหลือ";
			base.Load += new EventHandler(this.Form_Report_Meterial_Out_Load);
			this.groupBox1.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Reads the selections, queries the data, and fills the sheet. Without the "all" box, two
		/// checked items "01,A" and "02,B" give the id list "'01','02'" and the heading "A, B".
		/// With the "all" box, or with nothing checked, no filter is added, so every department or
		/// budget type is included.
		/// </summary>
		private void Print1()
		{
			string str = "";
			string str2 = "";
			string str3 = "";
			string str4 = "";
			string str5 = "";
			if (this.chk_Dep_All.Checked)
			{
				str3 = "ทุกหน่วยงาน";
			}
			else if (this.clb_Dep_Id.CheckedItems.Count > 0)
			{
				int index = 0;
				while (index < this.clb_Dep_Id.CheckedItems.Count)
				{
					if (index != (this.clb_Dep_Id.CheckedItems.Count - 1))
					{
						// The id part before the comma has its single quotes doubled and is
						// wrapped in quotes. Each id except the last gets a trailing comma so the
						// list fits inside an SQL IN clause.
						str2 = str2 + "'" + this.clb_Dep_Id.CheckedItems[index].ToString().Substring(0, this.clb_Dep_Id.CheckedItems[index].ToString().IndexOf(',')).Replace("'", "''") + "',";
						str3 = str3 + this.clb_Dep_Id.CheckedItems[index].ToString().Substring(this.clb_Dep_Id.CheckedItems[index].ToString().IndexOf(',') + 1).Trim() + ", ";
					}
					if (index == (this.clb_Dep_Id.CheckedItems.Count - 1))
					{
						str2 = str2 + "'" + this.clb_Dep_Id.CheckedItems[index].ToString().Substring(0, this.clb_Dep_Id.CheckedItems[index].ToString().IndexOf(',')).Replace("'", "''") + "'";
						str3 = str3 + this.clb_Dep_Id.CheckedItems[index].ToString().Substring(this.clb_Dep_Id.CheckedItems[index].ToString().IndexOf(',') + 1).Trim();
					}
					index++;
				}
			}
			if (this.chk_Budget_All.Checked)
			{
				str5 = "ทุกงบประมาณ";
			}
			else if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
			{
				int index = 0;
				while (index < this.clb_Budget_Type_Id.CheckedItems.Count)
				{
					if (index != (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
					{
						// Budget ids are built the same way as department ids.
						str4 = str4 + "'" + this.clb_Budget_Type_Id.CheckedItems[index].ToString().Substring(0, this.clb_Budget_Type_Id.CheckedItems[index].ToString().IndexOf(',')).Replace("'", "''") + "',";
						str5 = str5 + this.clb_Budget_Type_Id.CheckedItems[index].ToString().Substring(this.clb_Budget_Type_Id.CheckedItems[index].ToString().IndexOf(',') + 1).Trim() + ", ";
					}
					if (index == (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
					{
						str4 = str4 + "'" + this.clb_Budget_Type_Id.CheckedItems[index].ToString().Substring(0, this.clb_Budget_Type_Id.CheckedItems[index].ToString().IndexOf(',')).Replace("'", "''") + "'";
						str5 = str5 + this.clb_Budget_Type_Id.CheckedItems[index].ToString().Substring(this.clb_Budget_Type_Id.CheckedItems[index].ToString().IndexOf(',') + 1).Trim();
					}
					index++;
				}
			}
			if (str2.Trim().Length > 0)
			{
				// Appends the department filter only when at least one id was collected.
				str = " and  a.dep_id in (" + str2 + ")";
			}
			if (str4.Trim().Length > 0)
			{
				// Budget type is matched against the first character of the intake line's Act_id.
				str = str + " and  substring(a.Act_id,1,1) in (" + str4 + ") ";
			}
			string aStrSql = "select c.* from ( ";
			// The inner query sums NumL and Total from withdrawal lines joined to their headers,
			// grouped per intake key and withdrawal date, and skips rows whose Chk is 'x' or 'X'.
			// These groups are left-joined to intake lines on CutPaid_No, Item_Count and dep_id.
			// An intake line with no withdrawals still appears once, with blank MT_Date and its
			// own NumL and Total. The ordering keeps all rows of one intake line adjacent, which
			// the grouping loop below depends on.
			aStrSql = (((((aStrSql + "select a.CutPaid_No,a.Date_Save,a.Item_Count,a.Item,a.Num,a.Price,a.dep_id,a.Act_id ") + ",isnull (b.MT_Date,' ') AS MT_Date,isnull (b.VC_name,' ') AS VC_name,isnull (b.VC_Dep,' ') AS VC_Dep ") + ",isnull (b.NumL,a.NumL) AS NumL,isnull (b.Total,a.Total) AS Total   from  mis.Meterial_In  a  left join (select * from ( ") + "select x.CutPaid_No,x.MT_Date,x.Item_Count,x.Item,x.Price,x.dep_id,x.VC_Name,x.VC_Dep,sum(x.NumL) AS NumL,sum(x.Total) AS Total from ( " + "select a.*,b.VC_Name,b.VC_Dep,b.MT_Date from mis.Meterial_Out_I  a left join mis.Meterial_Out_H b on a.MT_No = b.MT_No " + "where a.Chk not in ('x','X')  and b.Chk not in ('x','X') ) x  group by x.CutPaid_No,x.MT_Date,x.Item_Count,x.Item,x.Price,x.dep_id,x.VC_Name,x.VC_Dep) x " + ") b on a.CutPaid_No = b.CutPaid_No and a.Item_Count = b.Item_Count and a.dep_id = b.dep_id ") + "where a.chk not in ('x','X')  " + str) + ") c order by c.Date_Save,c.CutPaid_No,c.Item_Count,c.dep_id,c.MT_Date ";
			DB_MIS1 zdb = new DB_MIS1();
			DataSet zds = new DataSet();
			zds = zdb.DataSetSelect(aStrSql);
			if ((zds.Tables.Count > 0) && (zds.Tables[0].Rows.Count > 0))
			{
				Naga_OfficeLib1.Naga_File nfile = new Naga_OfficeLib1.Naga_File();
				// Copies the template to a working copy that is overwritten on each run; the
				// template itself is never opened for writing.
				if (!nfile.CopyFile(new ProjectPublicDatas().getPathReport() + @"Report_Meterial_Out1.xls", new ProjectPublicDatas().getPathReport() + @"Report_Meterial_Out1_p.xls", true, true))
				{
					MessageBox.Show("สำเนาแฟ้มไม่ได้");
					return;
				}
				msExcel excel = new msExcel();
				File.Copy(new ProjectPublicDatas().getPathReport() + @"Report_Meterial_Out1.xls", new ProjectPublicDatas().getPathReport() + @"Report_Meterial_Out1_p.xls", true);
				excel.Open(new ProjectPublicDatas().getPathReport() + @"Report_Meterial_Out1_p.xls", "Sheet1", false);
				excel.Cells(1, 1, "ประเภทงบประมาณ  " + str5);
				excel.Cells(2, 1, "หน่วยงาน  " + str3);
				frm_progress1 fp = new frm_progress1();
				fp.Show();
				// Data starts at sheet row 5. When there are more than 6 result rows, extra rows
				// are inserted at row 7 first, so the template's layout below the data keeps
				// moving down.
				int ex = 5;
				if (zds.Tables[0].Rows.Count > 6)
				{
					excel.InsertRows("A7", "F7", zds.Tables[0].Rows.Count - 6);
				}
				int exs = 0;
				double exnums = 0.0;
				string exd = "";
				for (int i = 0; i < zds.Tables[0].Rows.Count; i++)
				{
					// Progress is the share of rows already processed. For 4 rows it reports 0,
					// 25, 50 and 75, then 100 after the loop.
					fp.SetValue((int)(i * (100.0 / zds.Tables[0].Rows.Count)));
					// The key is CutPaid_No, Item_Count and dep_id, trimmed and concatenated. A
					// repeated key means another withdrawal for the same intake line, so only the
					// detail columns C to F are written, on the current row.
					if (exd == (zds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + zds.Tables[0].Rows[i]["Item_Count"].ToString().Trim() + zds.Tables[0].Rows[i]["dep_id"].ToString().Trim()))
					{
						excel.CellsArray("A" + ex.ToString() + ":F" + ex.ToString(), new object[] { "", "", new ThaiDate().CovertSDate2ShortTDate(zds.Tables[0].Rows[i]["MT_Date"].ToString()).Trim(), zds.Tables[0].Rows[i]["NumL"].ToString().Trim().Replace(".00", ""), zds.Tables[0].Rows[i]["Total"].ToString(), zds.Tables[0].Rows[i]["VC_Name"].ToString().Trim() });
						exnums += double.Parse(zds.Tables[0].Rows[i]["NumL"].ToString().Trim());
						excel.RangeBorders("C" + ex.ToString(), "F" + ex.ToString(), 0, 2, 0, 0);
						ex++;
					}
					else
					{
						if (i == 0)
						{
							// An extra row is inserted only before the first group.
							excel.InsertRows("A7", "F7", 1);
						}
						exd = zds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + zds.Tables[0].Rows[i]["Item_Count"].ToString().Trim() + zds.Tables[0].Rows[i]["dep_id"].ToString().Trim();
						exs = ex;
						// Writes the intake line: save date converted by ThaiDate, item, quantity
						// without a trailing ".00", and price in N2 format.
						excel.CellsArray("A" + ex.ToString() + ":F" + ex.ToString(), new object[] { new ThaiDate().CovertSDate2ShortTDate(zds.Tables[0].Rows[i]["Date_Save"].ToString().Trim()), zds.Tables[0].Rows[i]["Item"].ToString().Trim(), zds.Tables[0].Rows[i]["Num"].ToString().Trim().Replace(".00", ""), double.Parse(zds.Tables[0].Rows[i]["Price"].ToString()).ToString("N2"), " ", " " });
						exnums = double.Parse(zds.Tables[0].Rows[i]["NumL"].ToString().Trim());
						ex++;
						// MT_Date comes back as a single space when there is no withdrawal, so
						// after Trim it is empty and no detail row is written for that intake
						// line.
						if (zds.Tables[0].Rows[i]["MT_Date"].ToString().Trim().Length > 0)
						{
							excel.InsertRows("A" + ex.ToString(), "F" + ex.ToString(), 1);
							excel.CellsArray("A" + ex.ToString() + ":F" + ex.ToString(), new object[] { "", "", new ThaiDate().CovertSDate2ShortTDate(zds.Tables[0].Rows[i]["MT_Date"].ToString().Trim()), zds.Tables[0].Rows[i]["NumL"].ToString().Trim().Replace(".00", ""), zds.Tables[0].Rows[i]["Total"].ToString(), zds.Tables[0].Rows[i]["VC_Name"].ToString().Trim() });
							excel.RangeBorders("C" + ex.ToString(), "F" + ex.ToString(), 0, 2, 0, 0);
							ex++;
						}
					}
				}
				// The progress form is closed before Excel is made visible, so the user can then
				// view the finished workbook.
				fp.SetValue(100);
				fp.Close();
				fp.Dispose();
				excel.SetVisible(true);
			}
			else
			{
				// Shown when the query returns no rows; no file is copied and Excel is not opened.
				MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}
