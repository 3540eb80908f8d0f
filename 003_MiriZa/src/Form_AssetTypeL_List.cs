/*
 * Lists asset run-number rows with their class and type names in a grid, filtered by a keyword,
 * and lets the user add, edit or delete one row at a time. LoadDatas fills the grid from a SQL
 * query through DB_MIS1. Add and edit open Form_AssetTypeL as a modal dialog and copy the four
 * values it returns into the grid without querying again. Edit and delete get the class and type
 * ids back by cutting the "id, name" text that LoadDatas writes into columns 1 and 2 at the first
 * comma, so both sides must keep that format.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
    public class Form_AssetTypeL_List : System.Windows.Forms.Form
    {
        /// <summary>
        /// Columns are the year (hidden), "class id, class name", "type id, type name" and No2.
        /// </summary>
        private DataGridView dataGridView1;
        private Panel panel1;
        private Button btn_Print;
        private Button btn_Delete;
        private Button btn_Edit;
        private Button btn_Add;
        private Button btn_Serach;
        private TextBox txt_Serach;
        private Label label1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private System.ComponentModel.IContainer components = null;

        public Form_AssetTypeL_List()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid on each call. Quotes are doubled because the keyword is spliced into
        /// the SQL text, so O'Neil becomes O''Neil. An empty box gives LIKE '%%', which matches any
        /// non-null value, so every row with one of the four searched columns set is listed.
        /// </summary>
        private void LoadDatas()
        {
            this.dataGridView1.Rows.Clear();

           string keyword = this.txt_Serach.Text.Trim().Replace("'", "''");
           string strSQL = "select c.*,d.ASType_Name from ";
                  strSQL += "(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
                  strSQL += "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id ";
                  strSQL +="  where c.ASClass_Id like '%"+keyword+"%'  or c.ASClass_Name like '%"+keyword+"%'  or c.ASType_Id like '%"+keyword+"%'  or d.ASType_Name like '%"+keyword+"%'  ";
                  strSQL +="  order by c.BYear,c.ASClass_Id,c.ASType_Id  ";

            DB_MIS1 db = new DB_MIS1();
            DataSet ds = db.DataSetSelect(strSQL);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Rows[i] is the new row because the grid was just cleared and
                    // AllowUserToAddRows is false.
                    this.dataGridView1.Rows.Add();
                    this.dataGridView1.Rows[i].Height = 30;
                    this.dataGridView1[0, i].Value = ds.Tables[0].Rows[i]["BYear"].ToString().Trim();
                    // Edit and delete split on this ", ": id 05 and name Office give "05, Office",
                    // which is read back as "05".
                    this.dataGridView1[1, i].Value = ds.Tables[0].Rows[i]["ASClass_Id"].ToString().Trim() + ", " + ds.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim();
                    this.dataGridView1[2, i].Value = ds.Tables[0].Rows[i]["ASType_Id"].ToString().Trim() + ", " + ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim();
                    this.dataGridView1[3, i].Value = ds.Tables[0].Rows[i]["No2"].ToString().Trim();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            this.LoadDatas();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so GetData reads the final result. An
            // empty list leaves the grid unchanged.
            Form_AssetTypeL TEMP = new Form_AssetTypeL();
            TEMP.ShowDialog(this);
            ArrayList IC = TEMP.GetData();
            TEMP.Dispose();
            if (IC.Count > 0)
            {
                // The new row goes on top without re-sorting. The four items map in order to year,
                // class text, type text and No2.
                this.dataGridView1.Rows.Insert(0, new object[] { IC[0], IC[1], IC[2], IC[3] });
            }
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            // The click does nothing unless exactly one full row is selected.
            if (this.dataGridView1.SelectedRows.Count == 1)
            {
                int Index = this.dataGridView1.SelectedRows[0].Index;
                Form_AssetTypeL TEMP = new Form_AssetTypeL();
                // Only the ids before the first comma are passed, so the cell must contain a
                // comma.
                TEMP.SetData(this.dataGridView1[1,Index].Value.ToString().Substring(0,this.dataGridView1[1,Index].Value.ToString().IndexOf(',')).Trim(), this.dataGridView1[2, Index].Value.ToString().Substring(0, this.dataGridView1[2, Index].Value.ToString().IndexOf(',')).Trim(),1);
                TEMP.ShowDialog(this);
                ArrayList IC = TEMP.GetData();
                TEMP.Dispose();
                if (IC.Count > 0)
                {
                    this.dataGridView1[0, Index].Value = IC[0];
                    this.dataGridView1[1, Index].Value = IC[1];
                    this.dataGridView1[2, Index].Value = IC[2];
                    this.dataGridView1[3, Index].Value = IC[3];
                }
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count == 1)
            {
                int Index = this.dataGridView1.SelectedRows[0].Index;
                DB_MIS1 db = new DB_MIS1();
                wr_GenSQLStatement GEN = new wr_GenSQLStatement();
                // Nothing is deleted unless the user answers Yes.
                if (System.Windows.Forms.MessageBox.Show(this, "คุณต้องการที่จะลบข้อมูลนี้  หรือไม่", "ยืนยันการลบ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    string classId = this.dataGridView1[1, Index].Value.ToString().Substring(0, this.dataGridView1[1, Index].Value.ToString().IndexOf(',')).Trim().Replace("'", "''");
                    string typeId = this.dataGridView1[2, Index].Value.ToString().Substring(0, this.dataGridView1[2, Index].Value.ToString().IndexOf(',')).Trim().Replace("'", "''");
                    // The type row goes only when no other run-number row still uses its type id.
                    GEN.createDelete("mis.AssetType", "ASType_Id='" + typeId + "' and not exists (select * from mis.AssetRunNo r where r.ASType_Id=@01 and not (r.BYear='2567' and r.ASClass_Id=@02))");
                    // The values passed here, which the condition reads as @01 and @02, get their
                    // single quotes back. The spliced text keeps its quotes doubled.
                    GEN.AddParameter(typeId.Replace("''", "'"));
                    GEN.AddParameter(classId.Replace("''", "'"));
                    // The run-number row is matched on the fixed year '2567' that Form_AssetTypeL
                    // writes, as well as class and type.
                    GEN.createDelete("mis.AssetRunNo", "BYear='2567' and ASClass_Id ='" + classId + "' and ASType_Id='" + typeId + "' ");
                    
                    // The grid row is removed only when the executed statements report more than
                    // zero affected rows.
                    if (db.SQLExecuteRun(GEN.Serialization()) > 0)
                    {
                        System.Windows.Forms.MessageBox.Show(this, "ทำการลบข้อมูลเรียบร้อยแล้ว", "ผลการลบ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.dataGridView1.Rows.Remove(this.dataGridView1.Rows[Index]);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(this, "ไม่สามารถทำการลบข้อมูลได้ !", "ผิดพลาด", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is added after the grid, so it docks to the top first and the grid fills the
        /// space below it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.panel1 = new Panel();
            this.btn_Print = new Button();
            this.btn_Delete = new Button();
            this.btn_Edit = new Button();
            this.btn_Add = new Button();
            this.btn_Serach = new Button();
            this.txt_Serach = new TextBox();
            this.label1 = new Label();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 51);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(792, 515);
            this.dataGridView1.TabIndex = 104;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btn_Print);
            this.panel1.Controls.Add(this.btn_Delete);
            this.panel1.Controls.Add(this.btn_Edit);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.btn_Serach);
            this.panel1.Controls.Add(this.txt_Serach);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(792, 51);
            this.panel1.TabIndex = 103;
            // 
            // btn_Print
            // 
            this.btn_Print.BackColor = Color.Transparent;
            this.btn_Print.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new Point(695, 6);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new Size(85, 37);
            this.btn_Print.TabIndex = 5;
            this.btn_Print.Text = "พิมพ์";
            this.btn_Print.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Visible = false;
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = Color.Transparent;
            this.btn_Delete.Image = global::MiriZa.Properties.Resources.delete;
            this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new Point(604, 6);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new Size(85, 37);
            this.btn_Delete.TabIndex = 4;
            this.btn_Delete.Text = "ลบ";
            this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.BackColor = Color.Transparent;
            this.btn_Edit.Image = global::MiriZa.Properties.Resources.file_edit;
            this.btn_Edit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Edit.Location = new Point(513, 6);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new Size(85, 37);
            this.btn_Edit.TabIndex = 3;
            this.btn_Edit.Text = "แก้ไข";
            this.btn_Edit.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Edit.UseVisualStyleBackColor = false;
            this.btn_Edit.Click += new EventHandler(this.btn_Edit_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = Color.Transparent;
            this.btn_Add.Image = global::MiriZa.Properties.Resources.add;
            this.btn_Add.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new Point(422, 6);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new Size(85, 37);
            this.btn_Add.TabIndex = 2;
            this.btn_Add.Text = "เพิ่ม";
            this.btn_Add.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            // 
            // btn_Serach
            // 
            this.btn_Serach.BackColor = Color.Transparent;
            this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Serach.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Serach.Location = new Point(238, 6);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new Size(90, 37);
            this.btn_Serach.TabIndex = 1;
            this.btn_Serach.Text = "ค้นหา";
            this.btn_Serach.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new EventHandler(this.btn_Serach_Click);
            // 
            // txt_Serach
            // 
            this.txt_Serach.Location = new Point(65, 6);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new Size(173, 37);
            this.txt_Serach.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "คำค้น";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ปีงบประมาณ";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Visible = false;
            this.Column1.Width = 120;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "หมวดครุภัณฑ์";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 300;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "ประเภทครุภัณฑ์";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 300;
            // 
            // Column4
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column4.HeaderText = "ลำดับเลขวัสดุคงทน";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 135;
            // 
            // Form_AssetTypeL_List
            // 
            this.AutoScaleDimensions = new SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(792, 566);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new Padding(4, 7, 4, 7);
            this.Name = "Form_AssetTypeL_List";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ค้นหาประเภทสินทรัพย์วัสดุคงทน";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
