/*
 * Windows form that writes an annual equipment report to Excel. On load it fills in the budget
 * year and a department list whose first entry means all departments. Printing checks the year and
 * queries mis.Asset1, always filtering by year and by department only when one is chosen. It then
 * fills a copy of the template with a title, a header row, one row per asset and a totals row, and
 * shows Excel. The print button stays disabled from the query until the sheet is filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
    /// <summary>
    /// Annual equipment report: the equipment (asset classes outside buildings and land)
    /// registered in mis.Asset1 in one budget year, for one department or all, written into a
    /// copy of the Report_Asset_Year1.xlsx template.
    /// </summary>
    public class frm_Asset1_Report : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Year;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbb_dep_id;
        private System.Windows.Forms.Button btn_Print;
        private System.ComponentModel.IContainer components = null;

        public frm_Asset1_Report()
        {
            InitializeComponent();
        }

        private void frm_Asset1_Report_Load(object sender, EventArgs e)
        {
            txt_Year.Text = new ProjectPublicDatas().getBudgetYear();
            // Index 0 is the "all" entry. btn_Print_Click treats SelectedIndex 0 as "no department
            // filter", so this entry has to be added first.
            cbb_dep_id.Items.Add("ทั้งหมด");
            DataSet ds = new DB_MIS1().DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id ");
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each entry is "Dep_Id Dep_Name". The print handler recovers the id from the
                    // text before the first space and the name from the text after it, so "05
                    // Finance" gives id "05" and name "Finance".
                    cbb_dep_id.Items.Add(ds.Tables[0].Rows[i]["Dep_Id"].ToString().Trim() + " " + ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                }
            }
            cbb_dep_id.SelectedIndex = 0;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Only the length is checked here. Typing into the box is limited to digits by
            // txt_Year_KeyPress.
            if (txt_Year.Text.Trim().Length != 4)
            {
                MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Equipment is every class outside the building ('01','02','03','20') and land ('90')
            // groups, as the registration form divides them.
            wr_GenSQLStatement stmt = new wr_GenSQLStatement();
            // Asset_Price is a unit price. The left joins keep assets that have no matching lookup
            // row. In that case isnull falls back to Asset1's own Dep_Name and to a single space
            // for the budget type and asset type names.
            string cSql = "select a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Num,a.Asset_Unit,a.Asset_Price,"
                + "isnull(b.Dep_Name,a.Dep_Name) as Dep_Name,isnull(c.BudgetType_Name,' ') as BudgetType_Name,isnull(d.ASType_Name,' ') as ASType_Name "
                + "from mis.Asset1 a left join mis.Department b on a.Dep_Id=b.Dep_Id left join mis.BudgetType c on a.Budget_Id=c.BudgetType_Id "
                + "left join mis.AssetType d on a.ASType_Id=d.ASType_Id "
                + "where a.Regist_Year=@01 and left(a.ASClass_Id,2) not in ('01','02','03','20','90') ";
            // Parameters are numbered in the order they are added, so the year has to be added
            // first to fill @01, and the department fills @02.
            stmt.AddParameter(txt_Year.Text.Trim());
            if (cbb_dep_id.SelectedIndex > 0)
            {
                cSql += " and a.Dep_Id=@02 ";
                stmt.AddParameter(cbb_dep_id.Text.Split(' ')[0]);
            }
            stmt.AddStatement(cSql + " order by a.Dep_Id,a.Asset_Id");
            // Disabled so a second click can't start another query and workbook while this one
            // runs.
            btn_Print.Enabled = false;
            DataSet ds = new DB_MIS1().DataSetSelect(stmt.Serialization());
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ProjectPublicDatas pd = new ProjectPublicDatas();
                // The template is copied to a _p file and Excel opens the copy, so the template
                // itself is never filled. If the copy fails, the report stops and the button is
                // re-enabled.
                if (!new Naga_File().CopyFile(pd.getPathReport() + "Report_Asset_Year1.xlsx", pd.getPathReport() + "Report_Asset_Year1_p.xlsx", true, true))
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                    btn_Print.Enabled = true;
                    return;
                }
                msExcel xl = new msExcel();
                xl.Open(pd.getPathReport() + "Report_Asset_Year1_p.xlsx", "Sheet1", false);
                xl.Cells(1, 1, "รายงานครุภัณฑ์ประจำปีงบประมาณ " + txt_Year.Text.Trim());
                xl.Cells(2, 1, "หน่วยงาน " + (cbb_dep_id.SelectedIndex > 0 ? cbb_dep_id.Text.Substring(cbb_dep_id.Text.IndexOf(' ') + 1) : "(ทั้งหมด)"));
                // The header sits in row 3, columns A to K. That is 11 columns, matching the 11
                // values written for each data row.
                xl.CellsArray("A3:K3", new object[] { "ลำดับ", "วันที่ลงทะเบียน", "รหัสครุภัณฑ์", "ชื่อครุภัณฑ์", "ประเภท", "จำนวน", "หน่วยนับ", "ราคาต่อหน่วย", "มูลค่ารวม", "หน่วยงาน", "ประเภทงบประมาณ" });
                int nRow = 4;
                double nSum = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    // Line total is unit price times quantity, each read through Val, so a value
                    // that can't be parsed counts as 0. For example, a price of "1,500.00" and a
                    // quantity of "3" give 4500, which is added to nSum.
                    double nTotal = new Val(dr["Asset_Price"].ToString()).getDouble() * new Val(dr["Asset_Num"].ToString()).getDouble();
                    nSum += nTotal;
                    xl.CellsArray("A" + nRow.ToString() + ":K" + nRow.ToString(), new object[] {
                        (i + 1).ToString(),
                        dr["Regist_Date"].ToString().Trim().Length == 10 ? new ThaiDate().CovertSDate2TDate(dr["Regist_Date"].ToString().Trim()) : dr["Regist_Date"].ToString().Trim(),
                        dr["Asset_Id"].ToString().Trim(),
                        dr["Asset_Name"].ToString().Trim() + " (" + dr["Asset_Detail"].ToString().Trim() + ")",
                        dr["ASType_Name"].ToString().Trim(),
                        dr["Asset_Num"].ToString().Trim(),
                        dr["Asset_Unit"].ToString().Trim(),
                        new Val(dr["Asset_Price"].ToString()).getDoubleString(),
                        nTotal.ToString("#,##0.00"),
                        dr["Dep_Name"].ToString().Trim(),
                        dr["BudgetType_Name"].ToString().Trim() });
                    // After the loop, nRow is the first row below the data. With 5 records, the
                    // data fills rows 4 to 8 and the totals go to row 9.
                    nRow++;
                }
                // The count goes in column 4 (D), under the asset names, and the sum goes in
                // column 9 (I), under the line totals.
                xl.Cells(nRow, 4, "รวม " + ds.Tables[0].Rows.Count.ToString() + " รายการ");
                xl.Cells(nRow, 9, nSum.ToString("#,##0.00"));
                xl.SetVisible(true);
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
            btn_Print.Enabled = true;
        }

        private void txt_Year_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits and control keys such as Backspace. char.IsNumber also accepts
            // non-ASCII digits, such as Thai digits.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Year = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_dep_id = new System.Windows.Forms.ComboBox();
            this.btn_Print = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "ปีงบประมาณ";
            // 
            // txt_Year
            // 
            this.txt_Year.Location = new System.Drawing.Point(110, 12);
            this.txt_Year.MaxLength = 4;
            this.txt_Year.Name = "txt_Year";
            this.txt_Year.Size = new System.Drawing.Size(75, 37);
            this.txt_Year.TabIndex = 1;
            this.txt_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Year_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 29);
            this.label2.TabIndex = 2;
            this.label2.Text = "หน่วยงาน";
            // 
            // cbb_dep_id
            // 
            this.cbb_dep_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_dep_id.Location = new System.Drawing.Point(110, 57);
            this.cbb_dep_id.Name = "cbb_dep_id";
            this.cbb_dep_id.Size = new System.Drawing.Size(330, 37);
            this.cbb_dep_id.TabIndex = 3;
            // 
            // btn_Print
            // 
            this.btn_Print.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Print.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new System.Drawing.Point(150, 110);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(143, 45);
            this.btn_Print.TabIndex = 4;
            this.btn_Print.Text = "พิมพ์รายงาน";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // frm_Asset1_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(452, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Year);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbb_dep_id);
            this.Controls.Add(this.btn_Print);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Asset1_Report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานครุภัณฑ์ประจำปี";
            this.Load += new System.EventHandler(this.frm_Asset1_Report_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
