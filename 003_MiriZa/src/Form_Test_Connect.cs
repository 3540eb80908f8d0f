/*
 * A developer form for testing the database link through DB_MIS1. The Exe button runs whatever
 * statement is typed in richTextBox1. The Select button reads mis.Asset1 and shows its column
 * names and row count. The ExportData button writes every row of mis.Asset1 into a copy of an
 * Excel template. The handlers share nothing except the text boxes, and each one creates its own
 * DB_MIS1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
	public class Form_Test_Connect : System.Windows.Forms.Form
	{
        private RichTextBox richTextBox1;
        private Button button1;
        private Button button2;
        private RichTextBox richTextBox2;
        private Button button3;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public Form_Test_Connect()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

        /// <summary>
        /// Wraps the typed text as a single statement in wr_GenSQLStatement and passes its
        /// Serialization() result to SQLExecuteRun. A return value above zero is reported as
        /// success; anything else, including zero, is reported as failure.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DB_MIS1 xdb = new DB_MIS1();
            wr_GenSQLStatement XsqlG = new wr_GenSQLStatement();
            XsqlG.AddStatement(richTextBox1.Text.Trim());
            // The statement is shown before it runs, so it can be checked in the message box.
            MessageBox.Show(richTextBox1.Text.Trim());
            if (xdb.SQLExecuteRun(XsqlG.Serialization()) > 0)
            {
                MessageBox.Show(this, "บันทึกเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                XsqlG.ClearStatement();
            }
            else
            {
                MessageBox.Show(this, "ไม่สามารถบันทึกได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                XsqlG.ClearStatement();
            }
        }

        /// <summary>
        /// Reads every row of mis.Asset1 and appends its column names, one per line, after whatever
        /// text richTextBox1 already holds; only the row count goes into richTextBox2.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Cleared first so that an empty result leaves the count box blank instead of showing
            // an earlier count.
            richTextBox2.Text = "";
            DB_MIS1 DB = new DB_MIS1();

            DataSet ds = DB.DataSetSelect("select  *   from  mis.Asset1 ");

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                    {
                        // These names stay in richTextBox1, so a later Exe click sends them along
                        // with any typed statement.
                        richTextBox1.Text = richTextBox1.Text + "\n" + ds.Tables[0].Columns[j].ColumnName.ToString();
                    }

                    richTextBox2.Text =  ds.Tables[0].Rows.Count.ToString();
                }
                else
                {
                    // An empty table and a result with no table show the same text under different
                    // captions, which tells the two cases apart.
                    MessageBox.Show(this, "ไม่มีข้อมูลที่ค้นหา", "การทำงาน");
                }
            }
            else
            {
                MessageBox.Show(this, "ไม่มีข้อมูลที่ค้นหา", "ผิดพลาด");
            }
        }

        /// <summary>
        /// Exports all of mis.Asset1 into a copy of a fixed template and shows the workbook.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Naga_OfficeLib1.msOffice.msExcel DataXls = new Naga_OfficeLib1.msOffice.msExcel();
            string SourceXlsPath = ""; string TargetXlsPath = "";
            SourceXlsPath = @"C:\LANDANEX\AReports\Book1.xls";
            TargetXlsPath = @"C:\LANDANEX\AReports\Book1_p.xls";
            // Overwrites any earlier Book1_p.xls and leaves the template untouched. Any exception
            // from the copy leaves the handler before Excel is opened.
            System.IO.File.Copy(SourceXlsPath, TargetXlsPath, true);

            DataXls.Open(TargetXlsPath, "Sheet1", false);


            // r is the sheet row and starts at 3, so rows 1 and 2 of the template are not written;
            // i is the 1-based running number put in column 1.
            int r = 3, i = 0;

            DB_MIS1 DB = new DB_MIS1();

            DataSet ds = DB.DataSetSelect("select  *  from   mis.Asset1");

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {

                    // Each record needs at least 36 columns: field k goes to sheet column k+2. The
                    // first record therefore gets the number 1 in column 1 and fields 0 through 35
                    // in columns 2 through 37 of row 3.
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        i = j + 1;
                        DataXls.Cells(r, 1, i.ToString());
                        DataXls.Cells(r, 2, ds.Tables[0].Rows[j][0].ToString().Trim());
                        DataXls.Cells(r, 3, ds.Tables[0].Rows[j][1].ToString().Trim());
                        DataXls.Cells(r, 4, ds.Tables[0].Rows[j][2].ToString().Trim());
                        DataXls.Cells(r, 5, ds.Tables[0].Rows[j][3].ToString().Trim());
                        DataXls.Cells(r, 6, ds.Tables[0].Rows[j][4].ToString().Trim());
                        DataXls.Cells(r, 7, ds.Tables[0].Rows[j][5].ToString().Trim());
                        DataXls.Cells(r, 8, ds.Tables[0].Rows[j][6].ToString().Trim());
                        DataXls.Cells(r, 9, ds.Tables[0].Rows[j][7].ToString().Trim());
                        DataXls.Cells(r, 10, ds.Tables[0].Rows[j][8].ToString().Trim());
                        DataXls.Cells(r, 11, ds.Tables[0].Rows[j][9].ToString().Trim());
                        DataXls.Cells(r, 12, ds.Tables[0].Rows[j][10].ToString().Trim());
                        DataXls.Cells(r, 13, ds.Tables[0].Rows[j][11].ToString().Trim());
                        DataXls.Cells(r, 14, ds.Tables[0].Rows[j][12].ToString().Trim());
                        DataXls.Cells(r, 15, ds.Tables[0].Rows[j][13].ToString().Trim());
                        DataXls.Cells(r, 16, ds.Tables[0].Rows[j][14].ToString().Trim());
                        DataXls.Cells(r, 17, ds.Tables[0].Rows[j][15].ToString().Trim());
                        DataXls.Cells(r, 18, ds.Tables[0].Rows[j][16].ToString().Trim());
                        DataXls.Cells(r, 19, ds.Tables[0].Rows[j][17].ToString().Trim());
                        DataXls.Cells(r, 20, ds.Tables[0].Rows[j][18].ToString().Trim());
                        DataXls.Cells(r, 21, ds.Tables[0].Rows[j][19].ToString().Trim());
                        DataXls.Cells(r, 22, ds.Tables[0].Rows[j][20].ToString().Trim());
                        DataXls.Cells(r, 23, ds.Tables[0].Rows[j][21].ToString().Trim());
                        DataXls.Cells(r, 24, ds.Tables[0].Rows[j][22].ToString().Trim());
                        DataXls.Cells(r, 25, ds.Tables[0].Rows[j][23].ToString().Trim());
                        DataXls.Cells(r, 26, ds.Tables[0].Rows[j][24].ToString().Trim());
                        DataXls.Cells(r, 27, ds.Tables[0].Rows[j][25].ToString().Trim());
                        DataXls.Cells(r, 28, ds.Tables[0].Rows[j][26].ToString().Trim());
                        DataXls.Cells(r, 29, ds.Tables[0].Rows[j][27].ToString().Trim());
                        DataXls.Cells(r, 30, ds.Tables[0].Rows[j][28].ToString().Trim());
                        DataXls.Cells(r, 31, ds.Tables[0].Rows[j][29].ToString().Trim());
                        DataXls.Cells(r, 32, ds.Tables[0].Rows[j][30].ToString().Trim());
                        DataXls.Cells(r, 33, ds.Tables[0].Rows[j][31].ToString().Trim());
                        DataXls.Cells(r, 34, ds.Tables[0].Rows[j][32].ToString().Trim());
                        DataXls.Cells(r, 35, ds.Tables[0].Rows[j][33].ToString().Trim());
                        DataXls.Cells(r, 36, ds.Tables[0].Rows[j][34].ToString().Trim());
                        DataXls.Cells(r, 37, ds.Tables[0].Rows[j][35].ToString().Trim());
                        r++;
                    }
                }
            }

            // Reached whenever the copy succeeded, so the copied template is shown even when no
            // rows were written.
            DataXls.SetVisible(true);
        }

        #region Windows Form Designer generated code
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
        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new System.Drawing.Font("CordiaUPC", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.richTextBox1.Location = new System.Drawing.Point(12, 48);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(358, 213);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 321);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 73);
            this.button1.TabIndex = 1;
            this.button1.Text = "Exe";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 39);
            this.button2.TabIndex = 2;
            this.button2.Text = "Select";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // richTextBox2
            // 
            this.richTextBox2.Font = new System.Drawing.Font("CordiaUPC", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.richTextBox2.Location = new System.Drawing.Point(387, 48);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(358, 213);
            this.richTextBox2.TabIndex = 3;
            this.richTextBox2.Text = "";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(340, 321);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(112, 73);
            this.button3.TabIndex = 4;
            this.button3.Text = "ExportData";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Form_Test_Connect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 466);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.richTextBox2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.richTextBox1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Test_Connect";
            this.Text = "Form_Test_Connect";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
