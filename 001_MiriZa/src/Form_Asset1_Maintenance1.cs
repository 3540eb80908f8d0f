/*
 * Lists the maintenance request headers stored in mis.Asset1_MA1_Head and lets the user search,
 * add, open, soft-delete and print them. Each action works on the first selected grid row and
 * takes the request number from its first cell. LoadData fills the grid and is called when the
 * form loads, after a search and after a successful delete. Printing copies a Word template, fills
 * its placeholders and its item table from the header row and the item rows, and then shows Word.
 * Every database call creates its own DB_MIS1 instance, so nothing is kept open between actions.
 */
namespace MiriZa
{
    using Naga_OfficeLib1;
    using Naga_OfficeLib1.msOffice;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using wr_Library1;

    public class Form_Asset1_Maintenance1 : Form
    {
        private Button btn_Print;
        private Button btn_Delete;
        private Button btn_Edit;
        private Button btn_Add;
        private Button btn_Serach;
        private TextBox txt_Serach;
        private Label label1;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private IContainer components = null;

        public Form_Asset1_Maintenance1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the detail form modally with an empty number, which SetDatas takes as a new
        /// request; the grid is not reloaded here when the dialog closes.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            Form_Asset1_Maintenance2 form = new Form_Asset1_Maintenance2();
            form.SetDatas("");
            form.ShowDialog(this);
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                // This cell holds the trimmed MA_No that LoadData wrote, so it can be used
                // directly as the key in the statement below.
                string str = this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                if (MessageBox.Show(this, "คุณต้องการที่จะลบใบแจ้งซ่อมนี้ " + str + " หรือไม่", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DB_MIS1 odb = new DB_MIS1();
                    // Deletion is a soft delete that sets chk to 'X'. The chk=' ' condition means
                    // only rows whose flag is still blank are changed. If no row matches,
                    // SQLExecute's count is not positive and the failure message appears.
                    if (odb.SQLExecute("update mis.Asset1_MA1_Head set chk='X' where MA_No='" + str.Replace("'", "''") + "' and chk=' ' ") > 0)
                    {
                        MessageBox.Show(this, "ทำการลบแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.LoadData("");
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถลบได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the same detail form as Add but passes the selected request number, so SetDatas
        /// loads that request instead of starting a new one.
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                string cNo = this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                Form_Asset1_Maintenance2 form = new Form_Asset1_Maintenance2();
                form.SetDatas(cNo);
                form.ShowDialog(this);
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                string cNo = this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                // The button stays disabled while the file copy and Word automation run, which
                // blocks a second click. Every path that leaves this block turns it back on.
                this.btn_Print.Enabled = false;
                DB_MIS1 odb = new DB_MIS1();
                DataSet set = odb.DataSetSelect("select * from mis.Asset1_MA1_Head where MA_No='" + cNo.Replace("'", "''") + "' and chk not in ('x','X') ");
                DataSet set2 = odb.DataSetSelect("select * from mis.Asset1_MA1_Item where MA_No='" + cNo.Replace("'", "''") + "'  order by Item_No ");
                // A document is produced only when the header exists and is not deleted and at
                // least one item row exists. If either is missing, nothing opens and the button is
                // simply enabled again.
                if (((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0)) && ((set2.Tables.Count > 0) && (set2.Tables[0].Rows.Count > 0)))
                {
                    // The placeholders are filled in a copy of the template, so the template file
                    // itself is never changed. If the copy fails, the method stops before Word is
                    // started.
                    if (!new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "VCMaintenance1.doc", new ProjectPublicDatas().getPathReport() + "VCMaintenance1_p.doc", true, true))
                    {
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        this.btn_Print.Enabled = true;
                        return;
                    }
                    msWord word = new msWord();
                    word.Open(new ProjectPublicDatas().getPathReport() + "VCMaintenance1_p.doc", false);
                    word.Replace("[cNo]", set.Tables[0].Rows[0]["MA_No"].ToString());
                    word.Replace("[cDate]", this.ChkDate(set.Tables[0].Rows[0]["MA_Date"].ToString()));
                    word.Replace("[head_name]", set.Tables[0].Rows[0]["Head_Name"].ToString());
                    word.Replace("[head_name]", set.Tables[0].Rows[0]["Head_Name"].ToString());
                    word.Replace("[dep_name]", set.Tables[0].Rows[0]["Dep_Name"].ToString());
                    word.Replace("[nItem]", set2.Tables[0].Rows.Count.ToString("0"));
                    word.Replace("[actor_name]", set.Tables[0].Rows[0]["Actor_Name"].ToString());
                    // The loop writes item i into row i+2 of table 2, so row 2 is the first item
                    // row. Count-1 rows are inserted when there is more than one item so that each
                    // item has its own row.
                    if (set2.Tables[0].Rows.Count > 1)
                    {
                        word.InsertTableRows(2, 2, 1, set2.Tables[0].Rows.Count - 1);
                    }
                    for (int i = 0; i < set2.Tables[0].Rows.Count; i++)
                    {
                        // Column 1 holds a running number from 1, not Item_No. The rows follow
                        // Item_No only because the query sorts by it.
                        word.SetTableCell(2, i + 2, 1, (i + 1).ToString("0"));
                        word.SetTableCell(2, i + 2, 2, set2.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim());
                        word.SetTableCell(2, i + 2, 3, set2.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                        word.SetTableCell(2, i + 2, 4, new Val(set2.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()).getDoubleString());
                        word.SetTableCell(2, i + 2, 5, set2.Tables[0].Rows[i]["MA_Detail"].ToString().Trim());
                    }
                    word.SetVisible(true);
                }
                this.btn_Print.Enabled = true;
            }
        }

        private void Print1(string cNo)
        {
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            this.LoadData(this.txt_Serach.Text.Trim());
        }

        /// <summary>
        /// Swaps a 10-character date between two layouts. "YYYY-MM-DD" becomes "DD/MM/YYYY", and
        /// "DD/MM/YYYY" becomes "YYYY-MM-DD". Any trimmed length other than 10 returns an empty
        /// string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string str = "";
            if (cDate.Trim().Length == 10)
            {
                string[] strArray = cDate.Split(new char[] { '-' });
                if (strArray.Length == 3)
                {
                    str = strArray[2] + "/" + strArray[1] + "/" + strArray[0];
                }
                else
                {
                    // This branch runs when splitting on '-' does not give exactly three parts.
                    // The order of the parts is reversed and the separator changes from '/' to
                    // '-'.
                    strArray = cDate.Split(new char[] { '/' });
                    str = strArray[2] + "-" + strArray[1] + "-" + strArray[0];
                }
            }
            return str;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Form_Asset1_Maintenance1_Load(object sender, EventArgs e)
        {
            this.LoadData("");
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.txt_Serach = new TextBox();
            this.label1 = new Label();
            this.btn_Print = new Button();
            this.btn_Delete = new Button();
            this.btn_Edit = new Button();
            this.btn_Add = new Button();
            this.btn_Serach = new Button();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.txt_Serach.Location = new Point(0x45, 12);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new Size(0xf4, 0x25);
            this.txt_Serach.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(0x10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 0x1d);
            this.label1.TabIndex = 7;
            this.label1.Text = "คำค้น";
            this.btn_Print.BackColor = Color.Transparent;
            this.btn_Print.Image = Properties.Resources.print;
            this.btn_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new Point(0x2bb, 12);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new Size(0x55, 0x25);
            this.btn_Print.TabIndex = 5;
            this.btn_Print.Text = "พิมพ์";
            this.btn_Print.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new EventHandler(this.btn_Print_Click);
            this.btn_Delete.BackColor = Color.Transparent;
            this.btn_Delete.Image = Properties.Resources.delete;
            this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new Point(0x260, 12);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new Size(0x55, 0x25);
            this.btn_Delete.TabIndex = 4;
            this.btn_Delete.Text = "ลบ";
            this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
            this.btn_Edit.BackColor = Color.Transparent;
            this.btn_Edit.Image = Properties.Resources.file_edit;
            this.btn_Edit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Edit.Location = new Point(0x205, 12);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new Size(0x55, 0x25);
            this.btn_Edit.TabIndex = 3;
            this.btn_Edit.Text = "แสดง";
            this.btn_Edit.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Edit.UseVisualStyleBackColor = false;
            this.btn_Edit.Click += new EventHandler(this.btn_Edit_Click);
            this.btn_Add.BackColor = Color.Transparent;
            this.btn_Add.Image = Properties.Resources.add;
            this.btn_Add.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new Point(0x1aa, 12);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new Size(0x55, 0x25);
            this.btn_Add.TabIndex = 2;
            this.btn_Add.Text = "เพิ่ม";
            this.btn_Add.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Serach.BackColor = Color.Transparent;
            this.btn_Serach.Image = Properties.Resources.find;
            this.btn_Serach.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Serach.Location = new Point(0x13a, 12);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new Size(90, 0x25);
            this.btn_Serach.TabIndex = 1;
            this.btn_Serach.Text = "ค้นหา";
            this.btn_Serach.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new EventHandler(this.btn_Serach_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4 });
            this.dataGridView1.Location = new Point(12, 0x37);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x3c5, 0x1da);
            this.dataGridView1.TabIndex = 6;
            this.Column1.HeaderText = "เลขที่ใบแจ้งซ่อม";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 150;
            this.Column2.HeaderText = "วันที่แจ้งซ่อม";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 150;
            this.Column3.HeaderText = "หน่วยงาน";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 350;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column4.DefaultCellStyle = style;
            this.Column4.HeaderText = "ผู้แจ้งซ่อม";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 350;
            base.AutoScaleDimensions = new SizeF(8f, 29f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            base.ClientSize = new Size(0x3dd, 0x218);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.btn_Print);
            base.Controls.Add(this.btn_Delete);
            base.Controls.Add(this.btn_Edit);
            base.Controls.Add(this.btn_Add);
            base.Controls.Add(this.btn_Serach);
            base.Controls.Add(this.txt_Serach);
            base.Controls.Add(this.label1);
            this.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.Margin = new Padding(4, 7, 4, 7);
            base.Name = "Form_Asset1_Maintenance1";
            this.Text = "รายการบันทึกใบแจ้งซ่อมครุภัณฑ์";
            base.Load += new EventHandler(this.Form_Asset1_Maintenance1_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Clears the grid and refills it from the header table, skipping rows whose chk is 'x' or
        /// 'X', with the newest MA_No first. An empty key lists every row that is not deleted.
        /// </summary>
        private void LoadData(string cKey)
        {
            this.dataGridView1.Rows.Clear();
            DB_MIS1 odb = new DB_MIS1();
            string cmdText = "select * from mis.Asset1_MA1_Head where chk not in ('x','X') order by MA_No Desc ";
            if (cKey.Length > 0)
            {
                string cSafeKey = cKey.Replace("'", "''");
                // A non-empty key matches MA_No or MA_Date exactly, or any part of Actor_Name.
                // Single quotes in the key are doubled so they stay inside the SQL literals.
                cmdText = "select * from mis.Asset1_MA1_Head where chk not in ('x','X') and (MA_No='" + cSafeKey + "' or MA_Date='" + cSafeKey + "' or Actor_Name like '%" + cSafeKey + "%') order by MA_No Desc ";
            }
            DataSet set = odb.DataSetSelect(cmdText);
            if ((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    // Each call adds one empty row at index i, because the grid was cleared first
                    // and user-added rows are turned off. The indexer [column, i] then addresses
                    // the new row.
                    this.dataGridView1.Rows.Add();
                    this.dataGridView1[0, i].Value = set.Tables[0].Rows[i]["MA_No"].ToString().Trim();
                    // The date is converted with ChkDate, so a stored "YYYY-MM-DD" value appears
                    // as "DD/MM/YYYY" in the grid.
                    this.dataGridView1[1, i].Value = this.ChkDate(set.Tables[0].Rows[i]["MA_Date"].ToString().Trim());
                    this.dataGridView1[2, i].Value = set.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                    this.dataGridView1[3, i].Value = set.Tables[0].Rows[i]["Actor_Name"].ToString().Trim();
                }
            }
            else
            {
                // This message also appears when the table has no rows that are not deleted, for
                // example on the first load.
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
