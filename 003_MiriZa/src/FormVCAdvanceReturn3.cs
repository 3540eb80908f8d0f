/*
 * Lets the user search advance records in mis.VCAdvance1_Head that still have an unreturned
 * balance, and pick one of them. loadsDatas builds a query from the search text and fills
 * listView1. The OK button or a double-click sets ChkVal and closes the form, and the caller then
 * reads the pick through getDatas as one '~'-joined string. ChkVal is the only state shared
 * between the close handlers and getDatas, so closing the form any other way leaves getDatas with
 * nothing to return. The print button works apart from the search: it copies an Excel template,
 * writes every row of the same table into it, and shows the workbook.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>
    /// The form holds no result apart from the list contents and ChkVal, so a caller that wants the
    /// pick must keep the instance and call getDatas after the form closes.
    /// </summary>
    public class FormVCAdvanceReturn3 : Form
    {
        private Button btn_serach;
        private Label label1;
        private TextBox txt_serach;
        private GroupBox groupBox1;
        /// <summary>
        /// The five columns follow the order in which loadsDatas adds subitems and in which
        /// getDatas reads them back by index.
        /// </summary>
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private Button btn_ok;
        private Button btn_cancel;
        private Button btn_Print;
        /// <summary>
        /// Set to true only by btn_ok_Click (when a row is selected) or by listView1_DoubleClick,
        /// just before the form closes. getDatas returns nothing while it is false, so the cancel
        /// button or the window's close box yields an empty list. Nothing sets it back to false, so
        /// a reused instance stays confirmed.
        /// </summary>
        private bool ChkVal = false;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the controls are built here; the list stays empty until loadsDatas runs.
        /// </summary>
        public FormVCAdvanceReturn3()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs one query against mis.VCAdvance1_Head and turns each returned row into a list item
        /// with five columns. The due amount is shown as formatted text, and getDatas later passes
        /// that text through unchanged.
        /// </summary>
        public void loadsDatas(string Serach)
        {
            // Clearing first makes each search replace the earlier results instead of adding to
            // them.
            listView1.Items.Clear();
            DB_MIS1 DB = new DB_MIS1();
            string SqlSer = "";
            // Leading and trailing spaces are dropped and each single quote is doubled, so text
            // such as ab'c stays inside the quoted LIKE pattern.
            string SerachText = Serach.Trim().Replace("'", "''");
            // Due_Amount is what remains of the paid amount after the three return amounts; for
            // example, paid 1000 with returns 200, 300 and 0 gives 500.
            SqlSer = "select  Refer_No,Advance_No,Advance_Name,Paid_Amount,Advance_Cause, (Paid_Amount - Ret1_Amount - Ret2_Amount- Ret3_Amount ) AS Due_Amount  from  mis.VCAdvance1_Head ";
            // SQL binds AND tighter than OR, so each of the five OR branches repeats the same
            // three filters. A row is listed when any one of Refer_No, Advance_No, Advance_Name,
            // Paid_Amount or Advance_Cause contains the text, Chk is neither 'x' nor 'X',
            // Advance_No is not a single space, and the due amount is above zero. An empty search
            // gives the pattern '%%', which matches every non-null value, so all open advances are
            // listed.
            SqlSer = SqlSer + " where   Refer_No  like '%" + SerachText + "%'   and  Chk  not in ('x','X')  and Advance_No  not in (' ')  and  (Paid_Amount - Ret1_Amount - Ret2_Amount- Ret3_Amount )  > 0   or ";
            SqlSer = SqlSer + "Advance_No  like '%" + SerachText + "%'   and  Chk  not in ('x','X')  and Advance_No  not in (' ')  and  (Paid_Amount - Ret1_Amount - Ret2_Amount- Ret3_Amount )  > 0   or ";
            SqlSer = SqlSer + "Advance_Name  like '%" + SerachText + "%'   and  Chk  not in ('x','X')  and Advance_No  not in (' ')  and  (Paid_Amount - Ret1_Amount - Ret2_Amount- Ret3_Amount )  > 0   or ";
            SqlSer = SqlSer + "Paid_Amount  like '%" + SerachText + "%'   and  Chk  not in ('x','X')  and Advance_No  not in (' ')  and  (Paid_Amount - Ret1_Amount - Ret2_Amount- Ret3_Amount )  > 0   or ";
            SqlSer = SqlSer + "Advance_Cause  like '%" + SerachText + "%'   and  Chk  not in ('x','X')  and Advance_No  not in (' ')  and  (Paid_Amount - Ret1_Amount - Ret2_Amount- Ret3_Amount )  > 0 ";

            System.Windows.Forms.ListViewItem lvx;

            // A result with no table or with no rows falls through both checks below and leaves
            // the list empty.
            DataSet ds = DB.DataSetSelect(SqlSer);

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The subitem order here (refer no, advance no, due amount, name, cause)
                        // must match the column headers and the indexes 0 to 4 that getDatas
                        // reads.
                        lvx = new ListViewItem(ds.Tables[0].Rows[i]["Refer_No"].ToString().Trim());
                        lvx.SubItems.Add(ds.Tables[0].Rows[i]["Advance_No"].ToString().Trim());
                        // The due value is parsed back from its text and shown with thousands
                        // separators and two decimals, so 1234.5 becomes "1,234.50". A value under
                        // one loses its leading digit, so 0.5 shows as ".50".
                        lvx.SubItems.Add(double.Parse(ds.Tables[0].Rows[i]["Due_Amount"].ToString()).ToString("#,###.00"));
                        lvx.SubItems.Add(ds.Tables[0].Rows[i]["Advance_Name"].ToString().Trim());
                        lvx.SubItems.Add(ds.Tables[0].Rows[i]["Advance_Cause"].ToString().Trim());
                        
                        listView1.Items.Add(lvx);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a list that holds at most one string, built only from the first selected row.
        /// The string is the five subitems, trimmed and joined with '~', for example
        /// "R01~A05~1,234.50~name~cause". The amount keeps its thousands separators, so a caller
        /// that splits on '~' has to remove the commas before parsing it. The list is empty unless
        /// a row is selected and ChkVal is true.
        /// </summary>
        public ArrayList getDatas()
        {
            System.Windows.Forms.ListViewItem lvxs;
            ArrayList getDat = new ArrayList();
            if (listView1.SelectedItems.Count > 0 && ChkVal == true)
            {
                lvxs = listView1.SelectedItems[0];
                getDat.Add((lvxs.SubItems[0].Text.Trim() + "~" + lvxs.SubItems[1].Text.Trim() + "~" + lvxs.SubItems[2].Text.Trim() 
                    + "~" + lvxs.SubItems[3].Text.Trim() + "~" + lvxs.SubItems[4].Text.Trim()));
            }
            return getDat;
        }

        /// <summary>
        /// Reruns the search with the current text in the box.
        /// </summary>
        private void btn_serach_Click(object sender, EventArgs e)
        {
            loadsDatas(txt_serach.Text);
        }

        /// <summary>
        /// Nothing is loaded here, so the form opens with an empty list unless loadsDatas was
        /// called first.
        /// </summary>
        private void FormVCAdvanceReturn3_Load(object sender, EventArgs e)
        {
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // With no row selected nothing happens: the form stays open and ChkVal stays false.
            if (listView1.SelectedItems.Count > 0)
            {
                ChkVal = true;
                this.Close();
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // Unlike the OK button, this sets ChkVal without checking the selection. getDatas
            // still checks it, so if nothing ends up selected the form closes with an empty
            // result.
            ChkVal = true;
            this.Close();
        }

        /// <summary>
        /// Exports the whole mis.VCAdvance1_Head table, not only the rows found by the search, into
        /// a copy of a fixed Excel template, and leaves the workbook open on screen.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            Naga_OfficeLib1.msOffice.msExcel DataXls = new Naga_OfficeLib1.msOffice.msExcel();
            string SourceXlsPath = ""; string TargetXlsPath = "";
            SourceXlsPath = @"C:\ZENMEZO\Reports\Book1.xls";
            TargetXlsPath = @"C:\ZENMEZO\Reports\Book1_p.xls";
            try
            {
                // Copying with overwrite set to true leaves the template unchanged and replaces
                // any earlier Book1_p.xls. If the copy throws an IOException, the message is shown
                // and the export stops before Excel is opened.
                System.IO.File.Copy(SourceXlsPath, TargetXlsPath, true);
            }
            catch (System.IO.IOException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            DataXls.Open(TargetXlsPath, "Sheet1", false);

            // Data starts on row 2 because row 1 receives the column names.
            int NumRow = 2;
            DB_MIS1 DB = new DB_MIS1();
            DataSet ds = DB.DataSetSelect("select  *  from  mis.VCAdvance1_Head ");

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The header row is rewritten on every pass, so it is filled only when the
                    // table has at least one row. Each pass needs at least 30 columns: table
                    // column k goes to sheet column k+2, and the first argument of Cells is the
                    // row. For example, the third record (i = 2) lands on row 4, in columns 2
                    // through 31.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        DataXls.Cells(1, 2, ds.Tables[0].Columns[0].ColumnName.ToString());
                        DataXls.Cells(1, 3, ds.Tables[0].Columns[1].ColumnName.ToString());
                        DataXls.Cells(1, 4, ds.Tables[0].Columns[2].ColumnName.ToString());
                        DataXls.Cells(1, 5, ds.Tables[0].Columns[3].ColumnName.ToString());
                        DataXls.Cells(1, 6, ds.Tables[0].Columns[4].ColumnName.ToString());
                        DataXls.Cells(1, 7, ds.Tables[0].Columns[5].ColumnName.ToString());
                        DataXls.Cells(1, 8, ds.Tables[0].Columns[6].ColumnName.ToString());
                        DataXls.Cells(1, 9, ds.Tables[0].Columns[7].ColumnName.ToString());
                        DataXls.Cells(1, 10, ds.Tables[0].Columns[8].ColumnName.ToString());
                        DataXls.Cells(1, 11, ds.Tables[0].Columns[9].ColumnName.ToString());
                        DataXls.Cells(1, 12, ds.Tables[0].Columns[10].ColumnName.ToString());
                        DataXls.Cells(1, 13, ds.Tables[0].Columns[11].ColumnName.ToString());
                        DataXls.Cells(1, 14, ds.Tables[0].Columns[12].ColumnName.ToString());
                        DataXls.Cells(1, 15, ds.Tables[0].Columns[13].ColumnName.ToString());
                        DataXls.Cells(1, 16, ds.Tables[0].Columns[14].ColumnName.ToString());
                        DataXls.Cells(1, 17, ds.Tables[0].Columns[15].ColumnName.ToString());
                        DataXls.Cells(1, 18, ds.Tables[0].Columns[16].ColumnName.ToString());
                        DataXls.Cells(1, 19, ds.Tables[0].Columns[17].ColumnName.ToString());
                        DataXls.Cells(1, 20, ds.Tables[0].Columns[18].ColumnName.ToString());
                        DataXls.Cells(1, 21, ds.Tables[0].Columns[19].ColumnName.ToString());
                        DataXls.Cells(1, 22, ds.Tables[0].Columns[20].ColumnName.ToString());
                        DataXls.Cells(1, 23, ds.Tables[0].Columns[21].ColumnName.ToString());
                        DataXls.Cells(1, 24, ds.Tables[0].Columns[22].ColumnName.ToString());
                        DataXls.Cells(1, 25, ds.Tables[0].Columns[23].ColumnName.ToString());
                        DataXls.Cells(1, 26, ds.Tables[0].Columns[24].ColumnName.ToString());
                        DataXls.Cells(1, 27, ds.Tables[0].Columns[25].ColumnName.ToString());
                        DataXls.Cells(1, 28, ds.Tables[0].Columns[26].ColumnName.ToString());
                        DataXls.Cells(1, 29, ds.Tables[0].Columns[27].ColumnName.ToString());
                        DataXls.Cells(1, 30, ds.Tables[0].Columns[28].ColumnName.ToString());
                        DataXls.Cells(1, 31, ds.Tables[0].Columns[29].ColumnName.ToString());

                        DataXls.Cells(NumRow, 2, ds.Tables[0].Rows[i][0].ToString().Trim());
                        DataXls.Cells(NumRow, 3, ds.Tables[0].Rows[i][1].ToString().Trim());
                        DataXls.Cells(NumRow, 4, ds.Tables[0].Rows[i][2].ToString().Trim());
                        DataXls.Cells(NumRow, 5, ds.Tables[0].Rows[i][3].ToString().Trim());
                        DataXls.Cells(NumRow, 6, ds.Tables[0].Rows[i][4].ToString().Trim());
                        DataXls.Cells(NumRow, 7, ds.Tables[0].Rows[i][5].ToString().Trim());
                        DataXls.Cells(NumRow, 8, ds.Tables[0].Rows[i][6].ToString().Trim());
                        DataXls.Cells(NumRow, 9, ds.Tables[0].Rows[i][7].ToString().Trim());
                        DataXls.Cells(NumRow, 10, ds.Tables[0].Rows[i][8].ToString().Trim());
                        DataXls.Cells(NumRow, 11, ds.Tables[0].Rows[i][9].ToString().Trim());
                        DataXls.Cells(NumRow, 12, ds.Tables[0].Rows[i][10].ToString().Trim());
                        DataXls.Cells(NumRow, 13, ds.Tables[0].Rows[i][11].ToString().Trim());
                        DataXls.Cells(NumRow, 14, ds.Tables[0].Rows[i][12].ToString().Trim());
                        DataXls.Cells(NumRow, 15, ds.Tables[0].Rows[i][13].ToString().Trim());
                        DataXls.Cells(NumRow, 16, ds.Tables[0].Rows[i][14].ToString().Trim());
                        DataXls.Cells(NumRow, 17, ds.Tables[0].Rows[i][15].ToString().Trim());
                        DataXls.Cells(NumRow, 18, ds.Tables[0].Rows[i][16].ToString().Trim());
                        DataXls.Cells(NumRow, 19, ds.Tables[0].Rows[i][17].ToString().Trim());
                        DataXls.Cells(NumRow, 20, ds.Tables[0].Rows[i][18].ToString().Trim());
                        DataXls.Cells(NumRow, 21, ds.Tables[0].Rows[i][19].ToString().Trim());
                        DataXls.Cells(NumRow, 22, ds.Tables[0].Rows[i][20].ToString().Trim());
                        DataXls.Cells(NumRow, 23, ds.Tables[0].Rows[i][21].ToString().Trim());
                        DataXls.Cells(NumRow, 24, ds.Tables[0].Rows[i][22].ToString().Trim());
                        DataXls.Cells(NumRow, 25, ds.Tables[0].Rows[i][23].ToString().Trim());
                        DataXls.Cells(NumRow, 26, ds.Tables[0].Rows[i][24].ToString().Trim());
                        DataXls.Cells(NumRow, 27, ds.Tables[0].Rows[i][25].ToString().Trim());
                        DataXls.Cells(NumRow, 28, ds.Tables[0].Rows[i][26].ToString().Trim());
                        DataXls.Cells(NumRow, 29, ds.Tables[0].Rows[i][27].ToString().Trim());
                        DataXls.Cells(NumRow, 30, ds.Tables[0].Rows[i][28].ToString().Trim());
                        DataXls.Cells(NumRow, 31, ds.Tables[0].Rows[i][29].ToString().Trim());

                        NumRow++;
                    }
                }

                // The workbook is shown whenever the query returned a table, even an empty one.
                DataXls.SetVisible(true);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_serach = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_serach = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_Print = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_serach
            // 
            this.btn_serach.BackColor = System.Drawing.SystemColors.Control;
            this.btn_serach.Location = new System.Drawing.Point(324, 6);
            this.btn_serach.Name = "btn_serach";
            this.btn_serach.Size = new System.Drawing.Size(29, 37);
            this.btn_serach.TabIndex = 0;
            this.btn_serach.Text = "?";
            this.btn_serach.UseVisualStyleBackColor = false;
            this.btn_serach.Click += new System.EventHandler(this.btn_serach_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "คำค้น";
            // 
            // txt_serach
            // 
            this.txt_serach.Location = new System.Drawing.Point(62, 6);
            this.txt_serach.Name = "txt_serach";
            this.txt_serach.Size = new System.Drawing.Size(256, 37);
            this.txt_serach.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Location = new System.Drawing.Point(12, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(768, 505);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายการเงินยืม";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(6, 27);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(756, 472);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "เลขที่อ้างอิง";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "เลขที่ใบยืม";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "จำนวนเงิน";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ชื่อผู้ยืม";
            this.columnHeader4.Width = 200;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ชื่อโครงการ";
            this.columnHeader5.Width = 300;
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ok.Location = new System.Drawing.Point(551, 6);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(77, 37);
            this.btn_ok.TabIndex = 5;
            this.btn_ok.Text = "ตกลง";
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_cancel.Location = new System.Drawing.Point(643, 6);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(77, 37);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.Text = "ปิด";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Print.Location = new System.Drawing.Point(468, 6);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(77, 37);
            this.btn_Print.TabIndex = 7;
            this.btn_Print.Text = "พิมพ์";
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // FormVCAdvanceReturn3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txt_serach);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_serach);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVCAdvanceReturn3";
            this.Text = "ค้นหารายการเงินยืม";
            this.Load += new System.EventHandler(this.FormVCAdvanceReturn3_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
