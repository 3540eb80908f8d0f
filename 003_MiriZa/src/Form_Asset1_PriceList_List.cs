/*
 * Lists asset price-list entries, each joined to its asset type name, in a grid filtered by a
 * single search text, and lets the user add, edit or cancel entries. The search button runs
 * LoadDate, which rebuilds the grid from a database query. Add and edit open Form_Asset1_PriceList
 * as a modal dialog and copy the eight values from its GetData list straight into the grid,
 * without querying again. Delete sets the record's chk to 'X' in the database and removes its grid
 * row. Edit and delete both identify a record by the type id in column 0 and the Item_Count in
 * column 2.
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
    public class Form_Asset1_PriceList_List : Form
    {
        private Button btn_Add;
        private Button btn_Serach;
        private TextBox txt_Serach;
        private Label label1;
        private Button btn_Edit;
        private Button btn_Print;
        private DataGridView dataGridView1;
        private Panel panel1;
        private Button btn_Delete;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private IContainer components = null;

        public Form_Asset1_PriceList_List()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid from scratch. It selects entries whose type id, type name, asset name
        /// or detail contain the trimmed search text, leaves out rows whose chk is 'x' or 'X', and
        /// orders the result by type id, then Item_Count. Single quotes in the search text are
        /// doubled so it stays inside the SQL string literals. An empty search gives like '%%',
        /// which matches any non-null value.
        /// </summary>
        private void LoadDate()
        {
            this.dataGridView1.Rows.Clear();
            DB_MIS1 db_mis = new DB_MIS1();
            string SQL = "select a.*," +
                "b.ASType_Name " +
                " from " +
                "   mis.Asset1_PriceList  a " +
                "  left join " +
                "  mis.AssetType  b  on a.ASType_Id = b.ASType_Id " +
                "  where " +
                "  (a.ASType_Id like '%" + (object)this.txt_Serach.Text.Trim().Replace("'", "''") + "%' " +
                "  or  " +
                "  b.ASType_Name " +
                "  like '%" + (object)this.txt_Serach.Text.Trim().Replace("'", "''") + "%' " +
                "  or  " +
                "  a.Asset_Name like '%" + (object)this.txt_Serach.Text.Trim().Replace("'", "''") + "%' " +
                "  or a.Asset_Detail like '%" + (object)this.txt_Serach.Text.Trim().Replace("'", "''") + "%') " +
                "  and  a.chk not in ('x','X') " +
                "  order by a.ASType_Id,a.Item_Count";
            DataSet dataSet = db_mis.DataSetSelect(SQL);
            // When the query returns no table or no rows, the grid stays cleared and an error-icon
            // message box is shown.
            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                for (int index = 0; index < dataSet.Tables[0].Rows.Count; ++index)
                {
                    // Rows.Add appends one row at a time, so on each pass the grid row index
                    // equals the data row index.
                    this.dataGridView1.Rows.Add();
                    this.dataGridView1[0, index].Value = (object)dataSet.Tables[0].Rows[index]["ASType_Id"].ToString().Trim();
                    this.dataGridView1[1, index].Value = (object)dataSet.Tables[0].Rows[index]["ASType_Name"].ToString().Trim();
                    this.dataGridView1[2, index].Value = (object)dataSet.Tables[0].Rows[index]["Item_Count"].ToString().Trim();
                    this.dataGridView1[3, index].Value = (object)dataSet.Tables[0].Rows[index]["Asset_Name"].ToString().Trim();
                    this.dataGridView1[4, index].Value = (object)dataSet.Tables[0].Rows[index]["Asset_Detail"].ToString().Trim();
                    // Each price is parsed to double and formatted with N2, giving two decimals
                    // and group separators in the current culture; for example, 12500 becomes
                    // 12,500.00.
                    this.dataGridView1[5, index].Value = (object)double.Parse(dataSet.Tables[0].Rows[index]["Asset_Price1"].ToString()).ToString("N2");
                    this.dataGridView1[6, index].Value = (object)double.Parse(dataSet.Tables[0].Rows[index]["Asset_Price2"].ToString()).ToString("N2");
                    this.dataGridView1[7, index].Value = (object)double.Parse(dataSet.Tables[0].Rows[index]["Asset_Price3"].ToString()).ToString("N2");
                }
            }
            else
                MessageBox.Show((IWin32Window)this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            this.LoadDate();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // The dialog opens modally, so the lines below run only after it closes. An empty list
            // from GetData leaves the grid unchanged.
            Form_Asset1_PriceList asset1PriceList = new Form_Asset1_PriceList();
            asset1PriceList.ShowDialog((IWin32Window)this);
            ArrayList data = asset1PriceList.GetData();
            // GetData is read before Dispose, so the values are taken while the dialog still
            // exists.
            asset1PriceList.Dispose();
            if (data.Count <= 0)
                return;
            // The new row goes at the top of the grid only; the next search places it in query
            // order.
            this.dataGridView1.Rows.Insert(0, new object[8]
            {
        data[0].ToString(),
        data[1].ToString(),
        data[2].ToString(),
        data[3].ToString(),
        data[4].ToString(),
        data[5].ToString(),
        data[6].ToString(),
        data[7].ToString()
            });
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            // Needs exactly one selected row; full-row selection is set in InitializeComponent.
            if (this.dataGridView1.SelectedRows.Count != 1)
                return;
            int index = ((DataGridViewBand)this.dataGridView1.SelectedRows[0]).Index;
            Form_Asset1_PriceList asset1PriceList = new Form_Asset1_PriceList();
            // SetData receives 1, the type id and the Item_Count parsed as int from column 2. The
            // same grid row index is later overwritten with the eight values the dialog returns.
            asset1PriceList.SetData(1, this.dataGridView1[0, index].Value.ToString().Trim(), int.Parse(this.dataGridView1[2, index].Value.ToString().Trim()));
            asset1PriceList.ShowDialog((IWin32Window)this);
            ArrayList data = asset1PriceList.GetData();
            asset1PriceList.Dispose();
            if (data.Count <= 0 || this.dataGridView1.Rows.Count <= 0)
                return;
            this.dataGridView1[0, index].Value = (object)data[0].ToString();
            this.dataGridView1[1, index].Value = (object)data[1].ToString();
            this.dataGridView1[2, index].Value = (object)data[2].ToString();
            this.dataGridView1[3, index].Value = (object)data[3].ToString();
            this.dataGridView1[4, index].Value = (object)data[4].ToString();
            this.dataGridView1[5, index].Value = (object)data[5].ToString();
            this.dataGridView1[6, index].Value = (object)data[6].ToString();
            this.dataGridView1[7, index].Value = (object)data[7].ToString();
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count != 1)
                return;
            int index = ((DataGridViewBand)this.dataGridView1.SelectedRows[0]).Index;
            // The record is not removed from the database; its chk is set to 'X', which the
            // LoadDate filter excludes.
            if (MessageBox.Show((IWin32Window)this, "คุณต้องการที่จะยกเลิกข้อมูลนี้  หรือไม่", "ยืนยันการทำงาน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DB_MIS1 dbMis = new DB_MIS1();
            // The grid row is removed only when SQLExecute returns more than zero; otherwise the
            // row stays and an error message is shown.
            if (dbMis.SQLExecute("update  mis.Asset1_PriceList  set  chk ='X'  where ASType_Id ='" + this.dataGridView1[0, index].Value.ToString().Trim().Replace("'", "''") + "'  and Item_Count=" + int.Parse(this.dataGridView1[2, index].Value.ToString().Trim()).ToString()) > 0)
            {
                MessageBox.Show((IWin32Window)this, "ทำการยกเลิกข้อมูลเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.dataGridView1.Rows.Remove(this.dataGridView1.Rows[index]);
            }
            else
                MessageBox.Show((IWin32Window)this, "ไม่สามารถทำการยกเลิกข้อมูลได้ !", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the base form then frees
            // its controls.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The eight columns are added in the order LoadDate fills indexes 0 to 7. Every column is
        /// read-only and not sortable, so rows keep the query order and the cell positions that
        /// edit and delete read. The grid is added before panel1, so the Top-docked panel is laid
        /// out first and the Fill-docked grid takes the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Add = new Button();
            this.btn_Serach = new Button();
            this.txt_Serach = new TextBox();
            this.label1 = new Label();
            this.btn_Edit = new Button();
            this.btn_Print = new Button();
            this.dataGridView1 = new DataGridView();
            this.panel1 = new Panel();
            this.btn_Delete = new Button();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.btn_Add.BackColor = Color.Transparent;
            this.btn_Add.Image = (Image)Properties.Resources.add;
            this.btn_Add.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new Point(422, 6);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new Size(85, 37);
            this.btn_Add.TabIndex = 2;
            this.btn_Add.Text = "เพิ่ม";
            this.btn_Add.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Serach.BackColor = Color.Transparent;
            this.btn_Serach.Image = (Image)Properties.Resources.find;
            this.btn_Serach.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Serach.Location = new Point(238, 6);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new Size(90, 37);
            this.btn_Serach.TabIndex = 1;
            this.btn_Serach.Text = "ค้นหา";
            this.btn_Serach.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new EventHandler(this.btn_Serach_Click);
            this.txt_Serach.Location = new Point(65, 6);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new Size(173, 37);
            this.txt_Serach.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "คำค้น";
            this.btn_Edit.BackColor = Color.Transparent;
            this.btn_Edit.Image = (Image)Properties.Resources.file_edit;
            this.btn_Edit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Edit.Location = new Point(513, 6);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new Size(85, 37);
            this.btn_Edit.TabIndex = 3;
            this.btn_Edit.Text = "แก้ไข";
            this.btn_Edit.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Edit.UseVisualStyleBackColor = false;
            this.btn_Edit.Click += new EventHandler(this.btn_Edit_Click);
            this.btn_Print.BackColor = Color.Transparent;
            this.btn_Print.Image = (Image)Properties.Resources.print;
            this.btn_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new Point(695, 6);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new Size(85, 37);
            this.btn_Print.TabIndex = 5;
            this.btn_Print.Text = "พิมพ์";
            this.btn_Print.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Visible = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange((DataGridViewColumn)this.Column1, (DataGridViewColumn)this.Column2, (DataGridViewColumn)this.Column3, (DataGridViewColumn)this.Column4, (DataGridViewColumn)this.Column5, (DataGridViewColumn)this.Column6, (DataGridViewColumn)this.Column7, (DataGridViewColumn)this.Column8);
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 51);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(792, 515);
            this.dataGridView1.TabIndex = 102;
            this.panel1.BackgroundImage = (Image)Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add((Control)this.btn_Print);
            this.panel1.Controls.Add((Control)this.btn_Delete);
            this.panel1.Controls.Add((Control)this.btn_Edit);
            this.panel1.Controls.Add((Control)this.btn_Add);
            this.panel1.Controls.Add((Control)this.btn_Serach);
            this.panel1.Controls.Add((Control)this.txt_Serach);
            this.panel1.Controls.Add((Control)this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(792, 51);
            this.panel1.TabIndex = 101;
            this.btn_Delete.BackColor = Color.Transparent;
            this.btn_Delete.Image = (Image)Properties.Resources.delete;
            this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new Point(604, 6);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new Size(85, 37);
            this.btn_Delete.TabIndex = 4;
            this.btn_Delete.Text = "ลบ";
            this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
            this.Column1.HeaderText = "ประเภทครุภัณฑ์";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 120;
            this.Column2.HeaderText = "ชื่อประเภทครุภัณฑ์";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 150;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column3.HeaderText = "ลำดับ";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 60;
            this.Column4.HeaderText = "ชื่อรายการครุภัณฑ์";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 200;
            this.Column5.HeaderText = "รายละเอียด";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 200;
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column6.HeaderText = "ราคากลาง1";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 110;
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column7.HeaderText = "ราคากลาง2";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 110;
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.BottomRight;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column8.HeaderText = "ราคากลาง3";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 110;
            this.AutoScaleDimensions = new SizeF(8f, 29f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(792, 566);
            this.Controls.Add((Control)this.dataGridView1);
            this.Controls.Add((Control)this.panel1);
            this.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)222);
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Asset1_PriceList_List";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ค้นหาการบันทึกราคากลาง";
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
