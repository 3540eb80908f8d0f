/*
 * Lists cash returns of advances from mis.VCAdvance1_Return, joined to mis.VCAdvance1_Head for the
 * borrower name, in a six-column grid. On Load it fixes a 30-day date window and SelectDatas fills
 * the grid from it; the search button replaces the grid with keyword matches instead. Add and edit
 * open FormVCAdvanceReturn2 modally and then reload the date window. Delete does not remove rows:
 * it marks the return row with Chk = 'x' and lowers the head's Ret1_Amount in one batch, and every
 * query here skips rows whose Chk is x or X.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Data;
using wr_Lib1;


namespace MiriZa
{
    public class FormVCAdvanceReturn1 : Form
    {
        /// <summary>
        /// Holds the SQL statements that btn_delete_Click queues and hands to SQLExecute together;
        /// it is cleared after each attempt so the next delete starts with an empty batch.
        /// </summary>
        private ArrayList aSQL;

        private TextBox txt_serach;
        private Label label1;
        private Button btn_serach;
        private Button btn_add;
        private Button btn_edit;
        private Button btn_delete;
        private Button btn_print;
        private Button btn_cancel;
        private GroupBox groupBox1;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Refer_No;
        private DataGridViewTextBoxColumn Advance_No;
        private DataGridViewTextBoxColumn FName;
        private DataGridViewTextBoxColumn Return_Amount;
        private DataGridViewTextBoxColumn Bill_No;
        private DataGridViewTextBoxColumn Return_Date;
        /// <summary>
        /// Today's date text, set in Load and passed to the add dialog through cGetDate.
        /// </summary>
        public string cDateNow = "";
        /// <summary>
        /// Start and end of the listing window, set in Load; SelectDatas converts them through
        /// ChkDate before comparing against Return_Date.
        /// </summary>
        private string DateStart = "";
        private string DateStop = "";
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public FormVCAdvanceReturn1()
        {
            InitializeComponent();
            aSQL = new ArrayList();
        }
        /// <summary>
        /// Numbers the row headers from 1, e.g. row index 0 shows "1". string.Format returns its
        /// first argument here, which is already the number text.
        /// </summary>
        public void AutoNumberRowsForGridView(DataGridView dataGridView)
        {
            if (dataGridView != null)
            {
                for (int i = 0; i <= dataGridView.Rows.Count - 1; i++)
                {
                    dataGridView.Rows[i].HeaderCell.Value = string.Format((i + 1).ToString(), "0");
                }
                // Widens the row header column so the longest number fits. This must run after the
                // loop so the widths are measured on the new labels.
                dataGridView1.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }

        }
        /// <summary>
        /// Converts dates in both directions by their separator and returns "" for any text not
        /// exactly 10 characters long. "25/12/2566" splits on '/' and becomes "2023-12-25" (year
        /// minus 543). "2023-12-25" has no '/', so it splits on '-' and becomes "25/12/2566" (year
        /// plus 543).
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cRet = "";
            if (cDate.Trim().Length == 10)
            {
                string[] d;
                d = cDate.Split('/');
                if (d.Length > 1)
                {
                    cRet = ((int.Parse(d[2]) - 543).ToString()) + "-" + d[1] + "-" + d[0];
                }
                else
                {
                    d = cDate.Split('-');
                    cRet = d[2] + "/" + d[1] + "/" + ((int.Parse(d[0]) + 543).ToString());
                }
            }
            return cRet;
        }
        private void btn_serach_Click(object sender, EventArgs e)
        {
            // A search runs only for keywords longer than one character; shorter input leaves the
            // grid as it is.
            if (txt_serach.Text.Length > 1)
            {
                dataGridView1.Rows.Clear();

                DB_MIS1 cls = new DB_MIS1();
                string cQuery = "";
                // Single quotes are doubled because the keyword is placed inside quoted SQL
                // literals.
                string cKey = txt_serach.Text.Trim().Replace("'", "''");

                cQuery = "select  a.Refer_No,a.Advance_No,a.Return_Date,a.Bill_No,a.Return_Amount,b.Advance_Name  from ";
                cQuery = cQuery + " mis.VCAdvance1_Return  a   left  join  mis.VCAdvance1_Head  b  on  a.Refer_No = b.Refer_No  and  a.Advance_No = b.Advance_No";

                // AND binds tighter than OR, so each of the five LIKE branches carries its own Chk
                // filter. A match on any of Refer_No, Advance_No, Return_Date, Bill_No or the
                // joined Advance_Name therefore never returns a row marked x or X.
                cQuery = cQuery + " where   a.Refer_No  like '%" + cKey + "%'   and  a.Chk  not in ('x','X')   or ";
                cQuery = cQuery + "a.Advance_No  like '%" + cKey + "%'   and  a.Chk  not in ('x','X')   or ";
                cQuery = cQuery + "a.Return_Date  like '%" + cKey + "%'   and  a.Chk  not in ('x','X')    or ";
                cQuery = cQuery + "a.Bill_No  like '%" + cKey + "%'   and  a.Chk  not in ('x','X')    or ";
                cQuery = cQuery + "b.Advance_Name  like '%" + cKey + "%'   and  a.Chk  not in ('x','X')  ";

                System.Data.DataSet bMas = cls.DataSetSelect(cQuery);

                // No tables or no rows leaves the grid empty, because it was already cleared
                // above.
                if (bMas.Tables.Count > 0)
                {
                    if (bMas.Tables[0].Rows.Count > 0)
                    {
                        dataGridView1.Columns[0].ReadOnly = true;
                        dataGridView1.Columns[1].ReadOnly = true;
                        dataGridView1.Columns[2].ReadOnly = true;
                        dataGridView1.Columns[3].ReadOnly = true;
                        dataGridView1.Columns[4].ReadOnly = true;
                        dataGridView1.Columns[5].ReadOnly = true;

                        // The grid was cleared and AllowUserToAddRows is false, so Rows.Add puts
                        // each new row at index i. Cells 0 to 5 follow the designer column order
                        // Refer_No, Advance_No, FName, Return_Amount, Bill_No, Return_Date.
                        for (int i = 0; i < bMas.Tables[0].Rows.Count; i++)
                        {
                            dataGridView1.Rows.Add();

                            dataGridView1.Rows[i].Cells[0].Value = bMas.Tables[0].Rows[i]["Refer_No"].ToString();
                            dataGridView1.Rows[i].Cells[1].Value = bMas.Tables[0].Rows[i]["Advance_No"].ToString();
                            dataGridView1.Rows[i].Cells[2].Value = bMas.Tables[0].Rows[i]["Advance_Name"].ToString();
                            // The amount is stored as display text, e.g. 1234.5 becomes
                            // "1,234.50". Delete and edit read this text back from the cell.
                            dataGridView1.Rows[i].Cells[3].Value = double.Parse(bMas.Tables[0].Rows[i]["Return_Amount"].ToString()).ToString("#,###.00");
                            dataGridView1.Rows[i].Cells[4].Value = bMas.Tables[0].Rows[i]["Bill_No"].ToString();
                            dataGridView1.Rows[i].Cells[5].Value = ChkDate(bMas.Tables[0].Rows[i]["Return_Date"].ToString());
                        }
                        AutoNumberRowsForGridView(dataGridView1);
                    }
                }

            }

        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            FormVCAdvanceReturn2 fr = new FormVCAdvanceReturn2();
            // Opens the dialog with empty fields and amount "0.00". The final argument is 0 here
            // and 1 in btn_edit_Click.
            fr.cSetDatas("", "", "", "0.00", "", "", 0);
            fr.cGetDate(cDateNow);
            fr.ShowDialog(this);

            // Runs after the modal dialog closes, so the grid shows the date window again even if
            // it held search results before.
            SelectDatas();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("คุณแน่ใจแล้วหรือที่จะลบข้อมูลนี้", "แจ้งเตือน", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DB_MIS1 cls = new DB_MIS1();
                    string cQuery = "";

                    // Soft delete: the return row, found by Refer_No and Bill_No, gets Chk = 'x',
                    // which the SELECT filters here exclude.
                    cQuery = "update   mis.VCAdvance1_Return  set  Chk = 'x'    where  Refer_No ='" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString().Trim().Replace("'", "''") + "'  and  Bill_No ='" + dataGridView1.SelectedRows[0].Cells[4].Value.ToString().Trim().Replace("'", "''") + "'";
                    aSQL.Add(cQuery);
                    if (aSQL.Count > 0)
                    {
                        // Subtracts the displayed amount from the matching head row. double.Parse
                        // accepts the thousands separator, so "1,234.50" parses to 1234.5.
                        cQuery = "update   mis.VCAdvance1_Head  set  Ret1_Amount  = Ret1_Amount -" + double.Parse(dataGridView1.SelectedRows[0].Cells[3].Value.ToString().Trim()).ToString() + " where  Refer_No ='" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString().Trim().Replace("'", "''") + "'  and  Advance_No ='" + dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim().Replace("'", "''") + "'";
                        aSQL.Add(cQuery);
                        if (aSQL.Count > 1)
                        {
                            // Both statements go to SQLExecute as one list. Only a positive result
                            // removes the grid row and renumbers the headers; otherwise the grid
                            // stays unchanged.
                            if (cls.SQLExecute(aSQL) > 0)
                            {
                                MessageBox.Show(this, "ลบข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                aSQL.Clear();

                                dataGridView1.Rows.Remove(dataGridView1.SelectedRows[0]);
                                AutoNumberRowsForGridView(dataGridView1);
                            }
                            else
                            {
                                MessageBox.Show(this, "ไม่สามารถลบข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                aSQL.Clear();
                            }
                        }
                    }

                }


            }
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                FormVCAdvanceReturn2 fr = new FormVCAdvanceReturn2();
                // Passes the selected row's six cell texts in grid column order, so the amount and
                // the date arrive in their display formats.
                fr.cSetDatas(dataGridView1.SelectedRows[0].Cells[0].Value.ToString().Trim(),
                 dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim(),
                 dataGridView1.SelectedRows[0].Cells[2].Value.ToString().Trim(),
                dataGridView1.SelectedRows[0].Cells[3].Value.ToString().Trim(),
                dataGridView1.SelectedRows[0].Cells[4].Value.ToString().Trim(),
                dataGridView1.SelectedRows[0].Cells[5].Value.ToString().Trim(), 1);

                fr.ShowDialog(this);

                SelectDatas();
            }
        }
        /// <summary>
        /// Reloads the grid with every unmarked return whose Return_Date falls between DateStart
        /// and DateStop, both ends included. It depends on Load having set those fields; before
        /// that they are "", and ChkDate returns "" for them.
        /// </summary>
        public void SelectDatas()
        {
            dataGridView1.Rows.Clear();
       
            DB_MIS1 cls = new DB_MIS1();
            string cQuery = "";

            cQuery = "select  a.Refer_No,a.Advance_No,a.Return_Date,a.Bill_No,a.Return_Amount,b.Advance_Name  from ";
            cQuery = cQuery + " mis.VCAdvance1_Return  a   left  join  mis.VCAdvance1_Head  b  on  a.Refer_No = b.Refer_No  and  a.Advance_No = b.Advance_No";
            // ChkDate turns the window ends into yyyy-MM-dd text so the comparison runs against
            // Return_Date in that form.
            cQuery = cQuery + " where   a.Return_Date  >= '" + ChkDate(DateStart) + "'   and  a.Return_Date  <= '" + ChkDate(DateStop) + "'  and  a.Chk  not in ('x','X')  ";
            
            System.Data.DataSet bMas = cls.DataSetSelect(cQuery);

            if (bMas.Tables.Count > 0)
            {
                if (bMas.Tables[0].Rows.Count > 0)
                {
                    dataGridView1.Columns[0].ReadOnly = true;
                    dataGridView1.Columns[1].ReadOnly = true;
                    dataGridView1.Columns[2].ReadOnly = true;
                    dataGridView1.Columns[3].ReadOnly = true;
                    dataGridView1.Columns[4].ReadOnly = true;
                    dataGridView1.Columns[5].ReadOnly = true;

                    for (int i = 0; i < bMas.Tables[0].Rows.Count; i++)
                    {
                        dataGridView1.Rows.Add();

                        dataGridView1.Rows[i].Cells[0].Value = bMas.Tables[0].Rows[i]["Refer_No"].ToString();
                        dataGridView1.Rows[i].Cells[1].Value = bMas.Tables[0].Rows[i]["Advance_No"].ToString();
                        dataGridView1.Rows[i].Cells[2].Value = bMas.Tables[0].Rows[i]["Advance_Name"].ToString();
                        dataGridView1.Rows[i].Cells[3].Value = double.Parse(bMas.Tables[0].Rows[i]["Return_Amount"].ToString()).ToString("#,###.00");
                        dataGridView1.Rows[i].Cells[4].Value = bMas.Tables[0].Rows[i]["Bill_No"].ToString();
                        dataGridView1.Rows[i].Cells[5].Value = ChkDate(bMas.Tables[0].Rows[i]["Return_Date"].ToString());
                    }
                    AutoNumberRowsForGridView(dataGridView1);
                }
            }
        }

        private void FormVCAdvanceReturn1_Load(object sender, EventArgs e)
        {
            // 30 days, 0 hours, 0 minutes, 0 seconds and 0 milliseconds, so the window runs from
            // 30 days before now until now.
            TimeSpan ts = new TimeSpan(30, 00, 0, 00, 0);

            wr_Lib1.ThaiFunction.ThaiDate d1 = new wr_Lib1.ThaiFunction.ThaiDate(DateTime.Now);
            wr_Lib1.ThaiFunction.ThaiDate d2 = new wr_Lib1.ThaiFunction.ThaiDate(DateTime.Now - ts);

            DateStart = d2.getThaiDate();
            DateStop = d1.getThaiDate();
            // The same text as DateStop, kept in a separate field for the add dialog.
            cDateNow = d1.getThaiDate();
            SelectDatas();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here. The base Form disposes the controls that
            // InitializeComponent adds to its Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txt_serach = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_serach = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Refer_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Advance_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Return_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bill_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Return_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_serach
            // 
            this.txt_serach.Location = new System.Drawing.Point(80, 5);
            this.txt_serach.Name = "txt_serach";
            this.txt_serach.Size = new System.Drawing.Size(168, 37);
            this.txt_serach.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 29);
            this.label1.TabIndex = 10;
            this.label1.Text = "คำค้น";
            // 
            // btn_serach
            // 
            this.btn_serach.BackColor = System.Drawing.SystemColors.Control;
            this.btn_serach.Location = new System.Drawing.Point(254, 5);
            this.btn_serach.Name = "btn_serach";
            this.btn_serach.Size = new System.Drawing.Size(27, 37);
            this.btn_serach.TabIndex = 1;
            this.btn_serach.Text = "?";
            this.btn_serach.UseVisualStyleBackColor = false;
            this.btn_serach.Click += new System.EventHandler(this.btn_serach_Click);
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.SystemColors.Control;
            this.btn_add.Location = new System.Drawing.Point(334, 4);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(84, 37);
            this.btn_add.TabIndex = 11;
            this.btn_add.Text = "เพิ่ม";
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_edit.Location = new System.Drawing.Point(424, 4);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(84, 37);
            this.btn_edit.TabIndex = 12;
            this.btn_edit.Text = "แก้ไข";
            this.btn_edit.UseVisualStyleBackColor = false;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.SystemColors.Control;
            this.btn_delete.Location = new System.Drawing.Point(514, 4);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(84, 37);
            this.btn_delete.TabIndex = 13;
            this.btn_delete.Text = "ลบ";
            this.btn_delete.UseVisualStyleBackColor = false;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.SystemColors.Control;
            this.btn_print.Location = new System.Drawing.Point(604, 4);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(84, 37);
            this.btn_print.TabIndex = 14;
            this.btn_print.Text = "พิมพ์";
            this.btn_print.UseVisualStyleBackColor = false;
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_cancel.Location = new System.Drawing.Point(694, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(84, 37);
            this.btn_cancel.TabIndex = 15;
            this.btn_cancel.Text = "ปิด";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(12, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(768, 507);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายการคืนเงินยืม(เป็นเงินสด)";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Refer_No,
            this.Advance_No,
            this.FName,
            this.Return_Amount,
            this.Bill_No,
            this.Return_Date});
            this.dataGridView1.Location = new System.Drawing.Point(6, 26);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(756, 475);
            this.dataGridView1.TabIndex = 0;
            // 
            // Refer_No
            // 
            this.Refer_No.HeaderText = "เลขที่อ้างอิง";
            this.Refer_No.Name = "Refer_No";
            this.Refer_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Refer_No.Width = 86;
            // 
            // Advance_No
            // 
            this.Advance_No.HeaderText = "เลขที่ใบยืม";
            this.Advance_No.Name = "Advance_No";
            this.Advance_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Advance_No.Width = 81;
            // 
            // FName
            // 
            this.FName.HeaderText = "ชื่อผู้ยืม";
            this.FName.Name = "FName";
            this.FName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FName.Width = 200;
            // 
            // Return_Amount
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.Return_Amount.DefaultCellStyle = dataGridViewCellStyle1;
            this.Return_Amount.HeaderText = "จำนวนเงินที่คืน";
            this.Return_Amount.Name = "Return_Amount";
            this.Return_Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Return_Amount.Width = 106;
            // 
            // Bill_No
            // 
            this.Bill_No.HeaderText = "เลขที่ใบเสร็จ";
            this.Bill_No.Name = "Bill_No";
            this.Bill_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Bill_No.Width = 91;
            // 
            // Return_Date
            // 
            this.Return_Date.HeaderText = "วันที่คืน";
            this.Return_Date.Name = "Return_Date";
            this.Return_Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Return_Date.Width = 110;
            // 
            // FormVCAdvanceReturn1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_serach);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_serach);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "FormVCAdvanceReturn1";
            this.Text = "รายการคืนเงินยืม(เป็นเงินสด)";
            this.Load += new System.EventHandler(this.FormVCAdvanceReturn1_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
