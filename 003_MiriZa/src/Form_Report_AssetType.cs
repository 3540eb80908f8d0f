/*
 * Loads departments and budget types from the database into two checked lists and turns the user's
 * choice into a depreciation summary grouped by asset type, written into an Excel workbook. Load
 * fills each list with "id,name" strings, and the report button runs Print1. Print1 splits each
 * checked item at its first comma. The id part goes into a quoted SQL IN list, and the name part
 * goes into the report caption. A checked "all" box drops the filter for that list. Print1 then
 * queries the totals, copies the report template, writes one row per asset type plus a total row,
 * and shows Excel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>
    /// Summary description for Form_Report_AssetType.
    /// </summary>
    public class Form_Report_AssetType : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// When checked, Print1 applies no budget filter and ignores any budget types ticked in
        /// clb_Budget_Type_Id.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Budget_All;
        /// <summary>
        /// Holds "id,name" strings built in Form_Report_AssetType_Load. Print1 parses them back by
        /// splitting at the first comma.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// When checked, Print1 applies no department filter and ignores any departments ticked in
        /// clb_Dep_Id.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Dep_All;
        private System.Windows.Forms.CheckedListBox clb_Dep_Id;
        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Clean up any resources being used.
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


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chk_Budget_All = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_Dep_All = new System.Windows.Forms.CheckBox();
            this.btn_report = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 218);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(735, 206);
            this.groupBox2.TabIndex = 216;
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
            // panel2
            // 
            this.panel2.Controls.Add(this.chk_Budget_All);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 165);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(729, 38);
            this.panel2.TabIndex = 199;
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(3, 2);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 202;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.clb_Dep_Id);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(735, 218);
            this.groupBox1.TabIndex = 215;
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
            this.clb_Dep_Id.Size = new System.Drawing.Size(729, 132);
            this.clb_Dep_Id.TabIndex = 198;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chk_Dep_All);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 175);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(729, 40);
            this.panel1.TabIndex = 199;
            // 
            // chk_Dep_All
            // 
            this.chk_Dep_All.AutoSize = true;
            this.chk_Dep_All.Location = new System.Drawing.Point(2, 4);
            this.chk_Dep_All.Name = "chk_Dep_All";
            this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
            this.chk_Dep_All.TabIndex = 201;
            this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
            this.chk_Dep_All.UseVisualStyleBackColor = true;
            // 
            // btn_report
            // 
            this.btn_report.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report.Location = new System.Drawing.Point(215, 430);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(304, 56);
            this.btn_report.TabIndex = 213;
            this.btn_report.Text = "พิมพ์/ออกรายงาน";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // Form_Report_AssetType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(735, 493);
            this.Controls.Add(this.btn_report);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Report_AssetType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานค่าเสื่อมตามประเภทสินทรัพย์";
            this.Load += new System.EventHandler(this.Form_Report_AssetType_Load);
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Stays null unless designer components are added to it, which is why Dispose checks it
        /// for null before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Form_Report_AssetType()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs both list queries on one DB_MIS1 instance. Each list item joins the first two
        /// columns of a row with a comma, so a row (10, Finance) becomes "10,Finance". An empty
        /// result leaves the list empty, and the user can then only use the matching "all" box.
        /// </summary>
        private void Form_Report_AssetType_Load(object sender, System.EventArgs e)
        {
            DB_MIS1 dbMis = new DB_MIS1();
            DataSet ds = new DataSet();
            
            String strSQL = "";
            strSQL = "SELECT * FROM mis.Department  order by Dep_Id";

            ds = dbMis.DataSetSelect(strSQL);
            // Checks the table count first so that a result with no tables does not make Tables[0]
            // throw.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    clb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());
                }
            }

            DataSet ds2 = new DataSet();
            strSQL = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";
            ds2 = dbMis.DataSetSelect(strSQL);
            if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                {
                    clb_Budget_Type_Id.Items.Add(ds2.Tables[0].Rows[i][0].ToString() + "," + ds2.Tables[0].Rows[i][1].ToString());
                }
            }
        }
        /// <summary>
        /// Validates both selections and returns with an error box if either is empty. It then
        /// builds the filter and the aggregated query, and fills the Excel copy only when the query
        /// returns rows.
        /// </summary>
        private void Print1()
        {

            string strDepartmentSelect = "";
            string strBudgetTypeSelect = "";
            string strDepartmentSelectText = "";
            string strBudgetTypeSelectText = "";
            
            string strFilter = "";


            // At least one of the two must hold: the "all" box is checked or an item is ticked.
            // Otherwise the method stops here, before any query runs.
            if (chk_Dep_All.Checked || clb_Dep_Id.CheckedItems.Count > 0)
            {
                // A checked "all" box takes precedence over ticked items. In that case
                // strDepartmentSelect stays empty and no department filter is added.
                if (!(chk_Dep_All.Checked) && clb_Dep_Id.CheckedItems.Count > 0)
                {
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        // For example, ticked items "10,Finance" and "20,HR" give
                        // strDepartmentSelect = "'10','20'" and strDepartmentSelectText =
                        // "Finance, HR". Only the last item gets no trailing separator. Every item
                        // came from Load with a comma, so IndexOf finds one.
                        for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                // Doubles single quotes in the id so it stays inside its SQL
                                // string literal.
                                strDepartmentSelect += "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                                strDepartmentSelectText += clb_Dep_Id.CheckedItems[i].ToString().Substring(clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',') + 1).Trim() + ", ";
                            }
                            if (i == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                strDepartmentSelect += "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                                strDepartmentSelectText += clb_Dep_Id.CheckedItems[i].ToString().Substring(clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',') + 1).Trim();
                            }
                        }
                    }
                }
                else
                {
                    // Fixed caption written to the report when all departments are chosen.
                    strDepartmentSelectText = "องค์กรตัวอย่าง";
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Applies the same rules to budget types. Here the names in the caption are joined by
            // "," with no following space.
            if (chk_Budget_All.Checked || clb_Budget_Type_Id.CheckedItems.Count > 0)
            {
                if (!(chk_Budget_All.Checked) && clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                strBudgetTypeSelect += "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                                strBudgetTypeSelectText += clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',') + 1) + ",";
                            }
                            if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                strBudgetTypeSelect += "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                                strBudgetTypeSelectText += clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',') + 1);
                            }
                        }
                    }
                }
                else
                {
                    strBudgetTypeSelectText = "ทุกงบประมาณ";
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With both filters set the result is "dep_id in (...) and Budget_Id in(...)". With
            // only budget types it is "Budget_Id in(...)". With neither it is an empty string.
            if (strDepartmentSelect.Trim().Length > 0)
            {
                strFilter = "  dep_id  in (" + strDepartmentSelect + ") ";
            }
            if (strBudgetTypeSelect.Trim().Length > 0)
            {
                if (strFilter.Trim().Length > 0)
                {
                    strFilter = strFilter + " and Budget_Id in(" + strBudgetTypeSelect + ") ";
                }
                else
                {
                    strFilter = strFilter + "  Budget_Id in(" + strBudgetTypeSelect + ") ";
                }
            }
            if (strFilter.Trim().Length > 0)
            {
                // The leading "and" is needed because strFilter is appended after the fixed WHERE
                // conditions of the inner query.
                strFilter = " and " + strFilter;
            }

            String strSQL = "";
            // The inner query sums count, price, last price and accumulated depreciation per
            // ASType_Id. Balance_Total is the sum of Asset_Price minus VD_Total. The left join
            // keeps types that have no AssetType row, and their ASType_Name is then null.
            strSQL = "select  a.*,b.ASType_Name  from " +
                "(" +
                "select  ASType_Id ," +
                "sum(Asset_Num) AS Asset_Num " +
                ",sum(Asset_Price) AS Asset_Price " +
                ",sum(Last_Price) AS Last_Price " +
                ",sum(VD_Total) AS VD_Total" +
                ",sum(Asset_Price-VD_Total) AS Balance_Total  ";
            // Keeps assets registered on or before VD_Last_Cal, with a 10-character VD_Last_Cal.
            // Outof_Date must be either on or after VD_Last_Cal or a single space. Only assets
            // priced at 5000 or more are included.
            strSQL += "from mis.Asset1 where  ((Regist_Date <= VD_Last_Cal and len(VD_Last_Cal)=10 and VD_Last_Cal <= Outof_Date) " +
                    "or (Regist_Date <= VD_Last_Cal and len(VD_Last_Cal)=10 and Outof_Date = ' ')) and Asset_Price >=5000 " + strFilter + "   group  by ASType_Id  ";
            strSQL += ") a  left join mis.AssetType  b  on a.ASType_Id = b.ASType_Id  order by a.ASType_Id ";

 
            DB_MIS1 dbMis = new DB_MIS1();
            DataSet ds = dbMis.DataSetSelect(strSQL);

            #region excel2
            // With no matching rows, no file is copied and only a "not found" message is shown.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                Naga_OfficeLib1.Naga_File naFile = new Naga_OfficeLib1.Naga_File();

                // If the copy reports failure, a message is shown and the method returns before
                // Excel is opened.
                if (naFile.CopyFile(new ProjectPublicDatas().getPathReport() + "Report_AssetType1.xls", new ProjectPublicDatas().getPathReport() + "Report_AssetType1_p.xls", true, true))
                {

                }
                else
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                    return;
                }

                Naga_OfficeLib1.msOffice.msExcel excel2 = new Naga_OfficeLib1.msOffice.msExcel();

                System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "Report_AssetType1.xls", new ProjectPublicDatas().getPathReport() + "Report_AssetType1_p.xls", true);

                // Writes into the _p copy, not into Report_AssetType1.xls.
                excel2.Open(new ProjectPublicDatas().getPathReport() + "Report_AssetType1_p.xls", "Sheet1", false);
                // Data starts at row 5. With one or two result rows nothing is inserted. With five
                // rows, three rows are inserted at row 6 before writing, so the data fills rows 5
                // to 9 and the total goes on row 10.
                if (ds.Tables[0].Rows.Count > 2)
                {
                    excel2.InsertRows("A6", "E6", ds.Tables[0].Rows.Count - 2);
                }

                // Sorting descending puts the latest calculation date first. The title uses it
                // converted by ThaiDate. If no dates exist, cell (1,1) keeps the template text.
                DataSet ds2 = dbMis.DataSetSelect("select VD_Last_Cal  from mis.Asset1 where VD_Last_Cal not in (' ')  group by VD_Last_Cal   order by VD_Last_Cal desc");
                if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                {
                    excel2.Cells(1, 1, "รายงานค่าเสื่อมตามประเภทสินทรัพย์ คำนวน ณ วันที่ : " + new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2TDate(ds2.Tables[0].Rows[0]["VD_Last_Cal"].ToString()));
                }
                excel2.Cells(2, 1, "หน่วยงาน : " + strDepartmentSelectText);
                excel2.Cells(3, 1, "ประเภทงบ : " + strBudgetTypeSelectText);
                // The first data row in the sheet, matching the "A6" insertion point just below
                // it.
                int row = 5;
                // Running totals: index 0 is the count, 1 the price, 2 the last price, 3 VD_Total
                // and 4 Balance_Total, in the same column order as CellsArray.
                double[] snTypeSum = new double[5];
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    snTypeSum[0] = snTypeSum[0] + double.Parse(ds.Tables[0].Rows[i]["Asset_Num"].ToString());
                    snTypeSum[1] = snTypeSum[1] + double.Parse(ds.Tables[0].Rows[i]["Asset_Price"].ToString());
                    snTypeSum[2] = snTypeSum[2] + double.Parse(ds.Tables[0].Rows[i]["Last_Price"].ToString());
                    snTypeSum[3] = snTypeSum[3] + double.Parse(ds.Tables[0].Rows[i]["VD_Total"].ToString());
                    snTypeSum[4] = snTypeSum[4] + double.Parse(ds.Tables[0].Rows[i]["Balance_Total"].ToString());
                    // Writes columns A to F of the current row. Values are written as text taken
                    // from the DataRow, and the name is trimmed.
                    excel2.CellsArray("A" + row.ToString() + ":F" + row.ToString(),
                        ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim(),
                        ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                        ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                        ds.Tables[0].Rows[i]["Last_Price"].ToString().Trim(),
                        ds.Tables[0].Rows[i]["VD_Total"].ToString().Trim(),
                        ds.Tables[0].Rows[i]["Balance_Total"].ToString().Trim());
                    row++;
                }
                // row now points one past the last data row, so the total row lands directly
                // beneath the data.
                excel2.CellsArray("A" + row.ToString() + ":F" + row.ToString(),
                        "รวม",
                        snTypeSum[0].ToString(),
                        snTypeSum[1].ToString(),
                        snTypeSum[2].ToString(),
                        snTypeSum[3].ToString(),
                        snTypeSum[4].ToString());

                // Hands the workbook to the user by making Excel visible. The file is not saved or
                // closed here.
                excel2.SetVisible(true);
            }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        /// <summary>
        /// Disables the button while Print1 runs on the UI thread, so repeated clicks cannot start
        /// a second report before the first one returns.
        /// </summary>
        private void btn_report_Click(object sender, System.EventArgs e)
        {
            btn_report.Enabled = false;
            Print1();
            btn_report.Enabled = true;
        }
    }
}
