/*
 * Writes an Excel asset register for one budget year or all and one department or all. Print
 * checks the year, builds a filtered query with wr_GenSQLStatement, runs it through DB_MIS1,
 * copies the Report_Asset_Design1.xlsx template to a _p file and fills that copy through msExcel
 * before showing Excel. The rows come ordered by department, and the writing loop relies on that
 * order, tracking the current department, a per-group count and subtotal, and a grand total.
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
    /// Asset register report 2: the assets in service (mis.Asset1, Outof_Date ' ') grouped by
    /// department, each group with a heading and a subtotal, for one budget year (empty = all
    /// years) and one department or all, written into a copy of Report_Asset_Design1.xlsx.
    /// </summary>
    public class Form_Report_Asset_Design : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Year;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbb_dep_id;
        private System.Windows.Forms.Button btn_Print;
        private System.ComponentModel.IContainer components = null;

        public Form_Report_Asset_Design()
        {
            InitializeComponent();
        }

        private void Form_Report_Asset_Design_Load(object sender, EventArgs e)
        {
            // Must stay at index 0: the department filter applies only when SelectedIndex > 0.
            cbb_dep_id.Items.Add("ทั้งหมด");
            DataSet ds = new DB_MIS1().DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id ");
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbb_dep_id.Items.Add(ds.Tables[0].Rows[i]["Dep_Id"].ToString().Trim() + " " + ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                }
            }
            cbb_dep_id.SelectedIndex = 0;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Empty means all years; a partial year such as "256" is refused before any query
            // runs.
            if (txt_Year.Text.Trim().Length > 0 && txt_Year.Text.Trim().Length < 4)
            {
                MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            wr_GenSQLStatement stmt = new wr_GenSQLStatement();
            // The left joins keep assets with no matching department or budget type, which get a
            // fixed department name or a blank type name.
            string cSql = "select a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Num,a.Asset_Price,a.Supp_Name,a.Location_Name,a.Actor_Name,a.Dep_Id,"
                + "isnull(b.Dep_Name,'สถาบันตัวอย่าง') as Dep_Name,isnull(c.BudgetType_Name,' ') as BudgetType_Name "
                + "from mis.Asset1 a left join mis.Department b on a.Dep_Id=b.Dep_Id left join mis.BudgetType c on a.Budget_Id=c.BudgetType_Id "
                + "where a.Outof_Date=' ' ";
            if (txt_Year.Text.Trim().Length > 0)
            {
                stmt.AddParameter(txt_Year.Text.Trim());
                cSql += " and a.Regist_Year=@01 ";
            }
            if (cbb_dep_id.SelectedIndex > 0)
            {
                stmt.AddParameter(cbb_dep_id.Text.Split(' ')[0]);
                // Follows any year parameter: @02 after a year, @01 without one, if each
                // AddParameter call adds one entry to aPara.
                cSql += " and a.Dep_Id=@" + stmt.aPara.Count.ToString("00") + " ";
            }
            // Ordering by Dep_Id first keeps each department's assets together; the loop opens a
            // new group whenever Dep_Id changes, so another order would split departments.
            stmt.AddStatement(cSql + " order by a.Dep_Id,a.Asset_Id");
            // Disabled while the workbook is filled; enabled again on the copy-failure return and
            // at the end.
            btn_Print.Enabled = false;
            DataSet ds = new DB_MIS1().DataSetSelect(stmt.Serialization());
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ProjectPublicDatas pd = new ProjectPublicDatas();
                // Only the _p copy is opened and written, leaving the template unchanged.
                if (!new Naga_File().CopyFile(pd.getPathReport() + "Report_Asset_Design1.xlsx", pd.getPathReport() + "Report_Asset_Design1_p.xlsx", true, true))
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                    btn_Print.Enabled = true;
                    return;
                }
                msExcel xl = new msExcel();
                xl.Open(pd.getPathReport() + "Report_Asset_Design1_p.xlsx", "Sheet1", false);
                xl.Cells(1, 1, "ทะเบียนสินทรัพย์" + (txt_Year.Text.Trim().Length > 0 ? " ประจำปีงบประมาณ " + txt_Year.Text.Trim() : " (ทั้งหมด)"));
                xl.CellsArray("A2:K2", new object[] { "ลำดับ", "รหัสสินทรัพย์", "ชื่อสินทรัพย์", "รายละเอียด", "วันที่ลงทะเบียน", "จำนวน", "ราคาต่อหน่วย", "มูลค่ารวม", "ผู้ขาย", "ที่ตั้ง/ผู้รับผิดชอบ", "ประเภทงบประมาณ" });
                // Rows 1 and 2 hold the title and headings; nRow is the next free row, moving down
                // for each heading, item and subtotal.
                int nRow = 3;
                int nNo = 0;
                double nDepSum = 0, nSum = 0;
                // Starts null, which no trimmed Dep_Id string equals, so the first row opens the
                // first group.
                string cDep = null;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    // A new department opens with its name; numbering restarts in each group.
                    if (cDep != dr["Dep_Id"].ToString().Trim())
                    {
                        cDep = dr["Dep_Id"].ToString().Trim();
                        xl.Cells(nRow, 1, "หน่วยงาน " + dr["Dep_Name"].ToString().Trim());
                        nRow++;
                        nNo = 0;
                        nDepSum = 0;
                    }
                    // Price times quantity: a price of 1500 and quantity 2 give 3000, formatted
                    // with #,##0.00 and added to both the department and the grand total.
                    double nTotal = new Val(dr["Asset_Price"].ToString()).getDouble() * new Val(dr["Asset_Num"].ToString()).getDouble();
                    nDepSum += nTotal;
                    nSum += nTotal;
                    nNo++;
                    string cDate = dr["Regist_Date"].ToString().Trim();
                    // Dates of 10 characters are converted by ThaiDate, others written as stored;
                    // location and person responsible share one cell.
                    xl.CellsArray("A" + nRow.ToString() + ":K" + nRow.ToString(), new object[] {
                        nNo.ToString(),
                        dr["Asset_Id"].ToString().Trim(),
                        dr["Asset_Name"].ToString().Trim(),
                        dr["Asset_Detail"].ToString().Trim(),
                        cDate.Length == 10 ? new ThaiDate().CovertSDate2TDate(cDate) : cDate,
                        dr["Asset_Num"].ToString().Trim(),
                        new Val(dr["Asset_Price"].ToString()).getDoubleString(),
                        nTotal.ToString("#,##0.00"),
                        dr["Supp_Name"].ToString().Trim(),
                        dr["Location_Name"].ToString().Trim() + " / " + dr["Actor_Name"].ToString().Trim(),
                        dr["BudgetType_Name"].ToString().Trim() });
                    // The test below checks for the last index first, so Rows[i + 1] is read only
                    // when a next row exists.
                    nRow++;
                    // The group ends before the next department or after the last row.
                    if (i == ds.Tables[0].Rows.Count - 1 || ds.Tables[0].Rows[i + 1]["Dep_Id"].ToString().Trim() != cDep)
                    {
                        // Count in column C, sum in H. With two rows in department A and one in B:
                        // rows 3 to 9 are heading A, two items, subtotal, heading B, one item,
                        // subtotal; row 10 holds the grand total.
                        xl.Cells(nRow, 3, "รวม " + nNo.ToString() + " รายการ");
                        xl.Cells(nRow, 8, nDepSum.ToString("#,##0.00"));
                        nRow++;
                    }
                }
                xl.Cells(nRow, 3, "รวมทั้งสิ้น " + ds.Tables[0].Rows.Count.ToString() + " รายการ");
                xl.Cells(nRow, 8, nSum.ToString("#,##0.00"));
                // The filled copy is shown in Excel; it is not saved or closed here.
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
            // Form_Report_Asset_Design
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.Name = "Form_Report_Asset_Design";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานทะเบียนสินทรัพย์ 2";
            this.Load += new System.EventHandler(this.Form_Report_Asset_Design_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
