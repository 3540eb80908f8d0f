/*
 * Prints an asset issue voucher for one lot number by filling a copy of an Excel template with
 * that lot's Asset1 rows and then showing the workbook. Input shorter than eight characters, or a
 * lot with no rows, ends the click without any message. The template is copied first, so the
 * template file itself is never written to.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wr_Lib1.ThaiFunction;
using wr_Library1;

namespace MiriZa
{
    public class frm_print_vc1 : Form
    {
        private Label label1;
        private Button btn_find;
        private TextBox txt_CutPaidNo;
        private IContainer components = null;

        public frm_print_vc1()
        {
            InitializeComponent();
        }

        private void btn_find_Click(object sender, EventArgs e)
        {
            DB_MIS1 conn;
            DataSet ds;
            wr_Lib1.msOffice.msExcel prn;
            string cSource, cPath;
            int r, nn;
            if (txt_CutPaidNo.Text.Length < 8)
            {
                return;
            }
            conn = new DB_MIS1();
            ds = conn.DataSetSelect("select * from mis.Asset1 where Asset_Lot_No='" + txt_CutPaidNo.Text.Replace("'", "''") + "' order by Asset_Lot_No,Asset_Id");
            if (wr_CheckDataSet.HaveDatas(ds) == false)
            {
                return;
            }

            cSource = new ProjectPublicDatas().getPathReport() + "VCAssetOut1_p.xls";

            cPath = new ProjectPublicDatas().getPathReport() + "VCAssetOut1.xls";

            // Overwrites VCAssetOut1_p.xls with VCAssetOut1.xls each time, so anything earlier in
            // the copy is discarded.
            System.IO.File.Copy(cPath, cSource, true);
            prn = new wr_Lib1.msOffice.msExcel();
            prn.Open(cSource, "Sheet1", false);

            prn.Cells(2, 5, "วันที่ " + new ThaiDate().getThaiDate());

            // The name in row 24 comes from the first row only, so all rows of the lot are treated
            // as sharing one actor.
            prn.Cells(24, 3,"(" + ds.Tables[0].Rows[0]["Actor_Name"].ToString() + ")");


            double n1 = 0;
            double n2 = 0;
            double n = 0;
            // Item lines start at row 6 and move down one row per record.
            r = 6;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                nn = i + 1;
                prn.Cells(r, 1, nn.ToString("0"));
                prn.Cells(r, 2, ds.Tables[0].Rows[i]["Asset_Name"].ToString() + " " +
                    ds.Tables[0].Rows[i]["Asset_Detail"].ToString());
                n1 = wr_Double.Val(ds.Tables[0].Rows[i]["Asset_Price"].ToString());
                n2 = wr_Double.Val(ds.Tables[0].Rows[i]["Asset_Num"].ToString());
                prn.Cells(r, 3, n2.ToString("0"));
                // The amount is price times count; for example, a price of 1500 and a count of 2
                // print as "3,000.00".
                n = n1 * n2;
                prn.Cells(r, 4, n.ToString("#,##0.00"));

                prn.Cells(r, 5, ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                r++;
            }
            prn.SetVisible(true);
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
            this.label1 = new Label();
            this.btn_find = new Button();
            this.txt_CutPaidNo = new TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(86, 29);
            this.label1.TabIndex = 13;
            this.label1.Text = "เลขที่ตัดยอด";
            // 
            // btn_find
            // 
            this.btn_find.BackColor = SystemColors.Control;
            this.btn_find.Location = new Point(242, 11);
            this.btn_find.Name = "btn_find";
            this.btn_find.Size = new Size(60, 38);
            this.btn_find.TabIndex = 12;
            this.btn_find.Text = "พิมพ์";
            this.btn_find.UseVisualStyleBackColor = false;
            this.btn_find.Click += new EventHandler(this.btn_find_Click);
            // 
            // txt_CutPaidNo
            // 
            this.txt_CutPaidNo.Location = new Point(101, 12);
            this.txt_CutPaidNo.Name = "txt_CutPaidNo";
            this.txt_CutPaidNo.Size = new Size(135, 37);
            this.txt_CutPaidNo.TabIndex = 11;
            // 
            // frm_print_vc1
            // 
            this.AutoScaleDimensions = new SizeF(8F, 29F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 255, 255);
            this.ClientSize = new Size(314, 62);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_find);
            this.Controls.Add(this.txt_CutPaidNo);
            this.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new Padding(4, 7, 4, 7);
            this.Name = "frm_print_vc1";
            this.Text = "พิมพ์ใบเบิกครุภัณฑ์ (ตามเลขที่การตัดยอด)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
