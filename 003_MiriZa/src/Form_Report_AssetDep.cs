/*
 * Fills two checked lists from the asset-class and budget-type tables when the form loads. On a
 * button click, it builds a SQL filter from the checked entries, runs a depreciation summary
 * grouped by department, and writes the rows plus a totals line into a copy of an Excel template.
 * Each list item is an "id,name" string, so Print1 can split it back into quoted ids for the IN
 * clauses and names for the sheet headers. A checkbox switches grouping between full department
 * ids and their first two characters.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using System.ComponentModel;

using Naga_OfficeLib1;

#endregion

namespace MiriZa
{
	public class Form_Report_AssetDep : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btn_report;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// When checked, no budget filter is added and the budget header shows fixed text instead
		/// of names.
		/// </summary>
		private System.Windows.Forms.CheckBox chk_Budget_All;
		private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckedListBox clb_AssetType;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Chooses grouping: checked groups by the first two characters of Dep_Id joined to
		/// mis.DepType; unchecked groups by the full Dep_Id joined to mis.Department.
		/// </summary>
		private System.Windows.Forms.CheckBox chk_Dep;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.btn_report = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.chk_Budget_All = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.clb_AssetType = new System.Windows.Forms.CheckedListBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.chk_Dep = new System.Windows.Forms.CheckBox();
			this.groupBox2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_report
			// 
			this.btn_report.BackColor = System.Drawing.SystemColors.Control;
			this.btn_report.Location = new System.Drawing.Point(215, 430);
			this.btn_report.Name = "btn_report";
			this.btn_report.Size = new System.Drawing.Size(304, 56);
			this.btn_report.TabIndex = 217;
			this.btn_report.Text = "พิมพ์/ออกรายงาน";
			this.btn_report.UseVisualStyleBackColor = false;
			this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
			this.groupBox2.Controls.Add(this.panel1);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(735, 218);
			this.groupBox2.TabIndex = 219;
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
			this.clb_Budget_Type_Id.Size = new System.Drawing.Size(729, 132);
			this.clb_Budget_Type_Id.TabIndex = 198;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.chk_Budget_All);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(3, 171);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(729, 44);
			this.panel1.TabIndex = 199;
			// 
			// chk_Budget_All
			// 
			this.chk_Budget_All.AutoSize = true;
			this.chk_Budget_All.Location = new System.Drawing.Point(7, 6);
			this.chk_Budget_All.Name = "chk_Budget_All";
			this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
			this.chk_Budget_All.TabIndex = 202;
			this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
			this.chk_Budget_All.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.clb_AssetType);
			this.groupBox3.Controls.Add(this.panel2);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox3.Location = new System.Drawing.Point(0, 218);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(735, 206);
			this.groupBox3.TabIndex = 220;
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
			this.clb_AssetType.Size = new System.Drawing.Size(729, 132);
			this.clb_AssetType.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.chk_Dep);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(3, 167);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(729, 36);
			this.panel2.TabIndex = 1;
			// 
			// chk_Dep
			// 
			this.chk_Dep.AutoSize = true;
			this.chk_Dep.Location = new System.Drawing.Point(7, 1);
			this.chk_Dep.Name = "chk_Dep";
			this.chk_Dep.Size = new System.Drawing.Size(174, 33);
			this.chk_Dep.TabIndex = 203;
			this.chk_Dep.Text = "แสดงตามหน่วยงานใหญ่";
			this.chk_Dep.UseVisualStyleBackColor = true;
			// 
			// Form_Report_AssetDep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(735, 493);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.btn_report);
			this.Controls.Add(this.groupBox2);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_Report_AssetDep";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "รายงานค่าเสื่อมตามหน่วยงาน";
			this.Load += new System.EventHandler(this.Form_Report_AssetDep_Load);
			this.groupBox2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			
		}
	
		public Form_Report_AssetDep()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each row becomes "first column,second column", so every item contains the comma Print1
		/// splits on. Asset-class parts are trimmed; budget-type parts are not.
		/// </summary>
		private void Form_Report_AssetDep_Load(object sender, System.EventArgs e)
		{
			DB_MIS1 vDB = new DB_MIS1();
			string vSql = "";
			DataSet vDS = new DataSet();
			vSql = "SELECT * FROM mis.AssetClass  order by ASClass_Id";
			vDS = vDB.DataSetSelect(vSql);
			if ((vDS.Tables.Count > 0) && (vDS.Tables[0].Rows.Count > 0))
			{
				for (int i = 0; i < vDS.Tables[0].Rows.Count; i++)
				{
					clb_AssetType.Items.Add(vDS.Tables[0].Rows[i][0].ToString().Trim() + "," + vDS.Tables[0].Rows[i][1].ToString().Trim());
				}
			}

			DataSet vDS1 = new DataSet();
			vSql = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";
			vDS1 = vDB.DataSetSelect(vSql);
			if ((vDS1.Tables.Count > 0) && (vDS1.Tables[0].Rows.Count > 0))
			{
				for (int i = 0; i < vDS1.Tables[0].Rows.Count; i++)
				{
					clb_Budget_Type_Id.Items.Add(vDS1.Tables[0].Rows[i][0].ToString() + "," + vDS1.Tables[0].Rows[i][1].ToString());
				}
			}
		}

		/// <summary>
		/// Reads the checked items, validates the budget choice, queries the summary, then fills
		/// the template sheet, or shows a no-data message when the query returns nothing.
		/// </summary>
		private void Print1()
		{
			string vASClass_Name = "";
			string vBudget_Id = "";
			string vBudget_Name = "";

			string vSql_Where = "";
			string vASClass_Id = "";

			if (clb_AssetType.CheckedItems.Count > 0)
			{
				for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
				{
					// Every item but the last gets a trailing separator. For checked "01,Land" and
					// "02,Car", this gives vASClass_Id = "'01','02'" and vASClass_Name = "Land,
					// Car". Doubling quotes keeps an id with a quote inside its literal.
					if (i != (clb_AssetType.CheckedItems.Count - 1))
					{
						vASClass_Id = vASClass_Id + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
						vASClass_Name = vASClass_Name + clb_AssetType.CheckedItems[i].ToString().Substring(clb_AssetType.CheckedItems[i].ToString().IndexOf(',') + 1) + ", ";
					}
					if (i == (clb_AssetType.CheckedItems.Count - 1))
					{
						vASClass_Id = vASClass_Id + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
						vASClass_Name = vASClass_Name + clb_AssetType.CheckedItems[i].ToString().Substring(clb_AssetType.CheckedItems[i].ToString().IndexOf(',') + 1);
					}
				}
			}
			else
			{
				// With nothing checked, vASClass_Id stays empty, so no asset-class condition is
				// added and every class is included.
				vASClass_Name = "ทุกประเภทครุภัณฑ์";
			}

			if (chk_Budget_All.Checked == false)
			{
				if (clb_Budget_Type_Id.CheckedItems.Count > 0)
				{
					if (clb_Budget_Type_Id.CheckedItems.Count > 0)
					{
						for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
						{
							if (i != (clb_Budget_Type_Id.CheckedItems.Count - 1))
							{
								vBudget_Id = vBudget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
								// Budget names are joined with "," and no space, unlike asset
								// names.
								vBudget_Name = vBudget_Name + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',') + 1) + ",";
							}
							if (i == (clb_Budget_Type_Id.CheckedItems.Count - 1))
							{
								vBudget_Id = vBudget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
								vBudget_Name = vBudget_Name + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',') + 1);
							}
						}
					}
				}
			}
			else
			{
				vBudget_Name = "ทุกงบประมาณ";
			}

			// This check runs after the lists are read but before any query. Unchecking "all
			// budgets" with no budget selected stops the report here.
			if ((chk_Budget_All.Checked == false) && (clb_Budget_Type_Id.CheckedItems.Count == 0))
			{
				MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// Example: both lists filtered gives "  ASClass_Id in('01','02')  and Budget_Id
			// in('1') ". With only one list filtered, only its condition is used, without a
			// leading "and".
			if (vASClass_Id.Trim().Length > 0)
				vSql_Where = "  ASClass_Id in(" + vASClass_Id + ") ";
			if (vBudget_Id.Trim().Length > 0)
			{
				if (vSql_Where.Trim().Length > 0)
					vSql_Where = vSql_Where + " and Budget_Id in(" + vBudget_Id + ") ";
				else
					vSql_Where = vSql_Where + "  Budget_Id in(" + vBudget_Id + ") ";
			}

			if (vSql_Where.Trim().Length > 0)
			{
				// The filter is appended after the fixed date conditions inside the WHERE clause,
				// so it needs a leading " and ".
				vSql_Where = " and " + vSql_Where;
			}

			string vSql = "";
			if (chk_Dep.Checked == true)
			{
				vSql = "select a.*,b.DepType_Name  AS Dep_Name ";
				vSql = vSql + "from ";
				vSql = vSql + "(";
				vSql = vSql + "select  substring(Dep_Id,1,2) AS Dep_Id ,sum(Asset_Num) AS Asset_Num ,sum(Asset_Price) AS Asset_Price ,sum(Last_Price) AS Last_Price ,sum(VD_Total) AS VD_Total,sum(Asset_Price-VD_Total) AS Balance_Total  ";
				// A row counts only if VD_Last_Cal is ten characters long and not before
				// Regist_Date, and either not after Outof_Date or Outof_Date is a single space.
				// This branch also keeps only rows with Asset_Price of at least 5000.
				vSql = vSql + "from mis.Asset1  where  ((Regist_Date <= VD_Last_Cal and len(VD_Last_Cal)=10 and VD_Last_Cal <= Outof_Date) or (Regist_Date <= VD_Last_Cal and len(VD_Last_Cal)=10 and Outof_Date = ' ')) and Asset_Price >=5000 " + vSql_Where + "   group  by substring(Dep_Id,1,2)  ";
				vSql = vSql + ") a  left join mis.DepType  b on  a.Dep_id = b.DepType_Id  order by a.Dep_id";
			}
			else
			{
				vSql = "select a.*,b.Dep_Name ";
				vSql = vSql + "from ";
				vSql = vSql + "(";
				vSql = vSql + "select  Dep_Id ,sum(Asset_Num) AS Asset_Num ,sum(Asset_Price) AS Asset_Price ,sum(Last_Price) AS Last_Price ,sum(VD_Total) AS VD_Total,sum(Asset_Price-VD_Total) AS Balance_Total  ";
				vSql = vSql + "from mis.Asset1  where ((Regist_Date <= VD_Last_Cal and len(VD_Last_Cal)=10 and VD_Last_Cal <= Outof_Date) or (Regist_Date <= VD_Last_Cal and len(VD_Last_Cal)=10 and Outof_Date = ' '))  " + vSql_Where + "   group  by Dep_Id  ";
				vSql = vSql + ") a  left join mis.Department  b on  a.Dep_id = b.Dep_id  order by a.Dep_id";
			}
			DB_MIS1 vDB = new DB_MIS1();
			DataSet vDS = vDB.DataSetSelect(vSql);
			if ((vDS.Tables.Count > 0) && (vDS.Tables[0].Rows.Count > 0))
			{
				Naga_File nf = new Naga_File();
				// The report is written to a "_p" copy of the template, overwritten each run, so
				// the template file itself is never opened for editing.
				if (nf.CopyFile(("" + new ProjectPublicDatas().getPathReport() + "Report_AssetDep1.xls"), ("" + new ProjectPublicDatas().getPathReport() + "Report_AssetDep1_p.xls"), true, true) == false)
				{
					MessageBox.Show("สำเนาแฟ้มไม่ได้");
					return;
				}
				msOffice.msExcel e1 = new msOffice.msExcel();
				File.Copy(("" + new ProjectPublicDatas().getPathReport() + "Report_AssetDep1.xls"), ("" + new ProjectPublicDatas().getPathReport() + "Report_AssetDep1_p.xls"), true);
				e1.Open(("" + new ProjectPublicDatas().getPathReport() + "Report_AssetDep1_p.xls"), "Sheet1", false);
				// The template appears to leave room for two data rows. For 5 result rows, 3 rows
				// are inserted at A6:E6 before any values are written.
				if (vDS.Tables[0].Rows.Count > 2)
				{
					e1.InsertRows(("A6"), ("E6"), vDS.Tables[0].Rows.Count - 2);
				}
				// Sorted descending, the first row is the latest non-blank VD_Last_Cal, which is
				// shown converted in the title cell.
				DataSet vDS_Date = vDB.DataSetSelect("select VD_Last_Cal  from mis.Asset1 where VD_Last_Cal not in (' ')  group by VD_Last_Cal   order by VD_Last_Cal desc");
				if ((vDS_Date.Tables.Count > 0) && (vDS_Date.Tables[0].Rows.Count > 0))
				{
					e1.Cells(1, 1, "รายงานค่าเสื่อมตามหน่วยงาน คำนวน ณ วันที่ : " + new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2TDate(vDS_Date.Tables[0].Rows[0]["VD_Last_Cal"].ToString()));
				}
				e1.Cells(2, 1, "ประเภทงบ : " + vBudget_Name);
				e1.Cells(3, 1, "ประเภทครุภัณฑ์ : " + vASClass_Name);
				// Data starts at sheet row 5, so 5 result rows fill rows 5–9 and the totals go on
				// row 10.
				int r = 5;
				double[] TotalRow = new double[5];
				// Each numeric column is parsed with double.Parse and summed into TotalRow in the
				// order count, price, last price, depreciation, balance.
				for (int RI = 0; RI < vDS.Tables[0].Rows.Count; RI++)
				{
					TotalRow[0] = TotalRow[0] + double.Parse(vDS.Tables[0].Rows[RI]["Asset_Num"].ToString());
					TotalRow[1] = TotalRow[1] + double.Parse(vDS.Tables[0].Rows[RI]["Asset_Price"].ToString());
					TotalRow[2] = TotalRow[2] + double.Parse(vDS.Tables[0].Rows[RI]["Last_Price"].ToString());
					TotalRow[3] = TotalRow[3] + double.Parse(vDS.Tables[0].Rows[RI]["VD_Total"].ToString());
					TotalRow[4] = TotalRow[4] + double.Parse(vDS.Tables[0].Rows[RI]["Balance_Total"].ToString());

					e1.CellsArray(("A" + r.ToString() + ":F" + r.ToString()), new object[] { 
					vDS.Tables[0].Rows[RI]["Dep_Name"].ToString().Trim(),vDS.Tables[0].Rows[RI]["Asset_Num"].ToString().Trim(),vDS.Tables[0].Rows[RI]["Asset_Price"].ToString().Trim(),vDS.Tables[0].Rows[RI]["Last_Price"].ToString().Trim(),vDS.Tables[0].Rows[RI]["VD_Total"].ToString().Trim(),vDS.Tables[0].Rows[RI]["Balance_Total"].ToString().Trim() }
					);
					r = r + 1;
				}
				e1.CellsArray(("A" + r.ToString() + ":F" + r.ToString()), new object[] { "รวม", TotalRow[0].ToString(), TotalRow[1].ToString(), TotalRow[2].ToString(), TotalRow[3].ToString(), TotalRow[4].ToString() });

				// Makes the opened workbook visible so the user can print or save it.
				e1.SetVisible(true);
			}
			else
			{
				MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void btn_report_Click(object sender, System.EventArgs e)
		{
			// Disabling the button during Print1 prevents a second click from starting another
			// report while the first is still being built.
			btn_report.Enabled = false;
			Print1();
			btn_report.Enabled = true;
		}
	}
}
