/*
 * Shows material records from mis.Meterial with their item group name, and lets a user pick one.
 * If the user's login id is on a fixed list, they can also add, edit or delete records. LoadsData
 * rebuilds the ListView from the table and runs again after each add, each edit and each
 * successful delete, so the grid follows the database rather than local changes. Add and edit both
 * open the modal frm_meterial_add dialog. As a picker, a double-click sets chkOk and closes the
 * form, and the caller then reads the choice through getDatas.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MiriZa
{
    public class frm_meterial_type : Form
    {
        private Button btn_add;
        private GroupBox groupBox1;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button btn_edit;
        private ColumnHeader columnHeader3;
        private Button btn_delete;
        /// <summary>
        /// Set only by a double-click, marking that the form closed on a picked row.
        /// </summary>
        private bool chkOk = false;
        private IContainer components = null;

        //อนุญาต
        //gf000
        //gf117
        //gf217
        //gf218
        //gf219

        public frm_meterial_type()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives an empty list unless a double-click closed the form; otherwise it holds one
        /// "code,name" string built from the first two columns of the selected row.
        /// </summary>
        public ArrayList getDatas()
        {
            ListViewItem pItem;
            ArrayList pRe = new ArrayList();
            if (chkOk)
            {
                pItem = listView1.SelectedItems[0];

                pRe.Add(pItem.SubItems[0].Text.Trim() + "," + pItem.SubItems[1].Text.Trim());
            }
            return pRe;
        }

        public void LoadsData()
        {
            listView1.Items.Clear();

            ListViewItem pItem;
            DB_MIS1 conn = new DB_MIS1();

            // With the left join, a material without a group gets a DBNull PGI_Name, which
            // ToString turns into an empty string, so its third column ends in a bare comma.
            DataSet ds = conn.DataSetSelect("SELECT   a.*,b.PGI_Name   FROM  mis.Meterial  a  left  join  mis.gf_Paid_GItem  b   on  a.PGI_ID = b.PGI_ID");
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    pItem = new ListViewItem(ds.Tables[0].Rows[i][0].ToString());
                    pItem.SubItems.Add(ds.Tables[0].Rows[i][1].ToString().Trim());
                    pItem.SubItems.Add(ds.Tables[0].Rows[i][2].ToString()+","+ ds.Tables[0].Rows[i]["PGI_Name"].ToString());
                    listView1.Items.Add(pItem);
                }
            }
        }

        private void frm_meterial_type_Load(object sender, EventArgs e)
        {
            LoadsData();
            // Ids are trimmed and lower-cased before comparing, so "GF117 " also matches; any id
            // not on the list gets a read-only view.
            if (LogonDatas.cUserId.Trim().ToLower() == "gf000" ||
                LogonDatas.cUserId.Trim().ToLower() == "gf117" ||
                LogonDatas.cUserId.Trim().ToLower() == "gf217" ||
                LogonDatas.cUserId.Trim().ToLower() == "gf218" ||
                LogonDatas.cUserId.Trim().ToLower() == "gf219")
            {
                btn_add.Enabled = true;
                btn_edit.Enabled = true;
                btn_delete.Enabled = true;
            }
            else
            {
                btn_add.Enabled = false;
                btn_edit.Enabled = false;
                btn_delete.Enabled = false;
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            ListViewItem pItem;

            frm_meterial_add fadd = new frm_meterial_add();
            fadd.ShowDialog(this);
            ArrayList aData = fadd.getDatas();
            if (aData.Count > 0)
            {
                // Dialog fields come back separated by '~' in the order code, name, type; this
                // item is replaced when LoadsData reloads the list below.
                string[] Str = aData[0].ToString().Split('~');
                pItem = new ListViewItem(Str[0]);
                pItem.SubItems.Add(Str[1]);
                pItem.SubItems.Add(Str[2]);
                listView1.Items.Add(pItem);
            }
            LoadsData();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            ListViewItem pItem;

            if (listView1.SelectedItems.Count > 0)
            {
                pItem = listView1.SelectedItems[0];
                frm_meterial_add fadd = new frm_meterial_add();
                // Passes the code, the name and the first six characters of the third column,
                // which is the part before the comma when that part is six characters long.
                fadd.SetDatas(pItem.SubItems[0].Text.Trim(), pItem.SubItems[1].Text.Trim(),pItem.SubItems[2].Text.Substring(0,6));
                fadd.ShowDialog(this);
                LoadsData();
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            ListViewItem pItem;
            DB_MIS1 conn = new DB_MIS1();
            if (listView1.SelectedItems.Count > 0)
            {
                pItem = listView1.SelectedItems[0];
                if (MessageBox.Show(this, "คุณแน่จัยแล้วหรือที่จะลบข้อมูลนี้", "แจ้งเตือน",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    string cSql = "";
                    // Deletes by the code in the first column, with single quotes doubled so the
                    // value stays inside the SQL literal.
                    cSql = "delete  mis.Meterial  where   PGType_Id  ='" + pItem.SubItems[0].Text.Trim().Replace("'", "''") + "'";
                    // Only a positive result reloads the list; otherwise the list stays as it was.
                    if (conn.SQLExecute(cSql) > 0)
                    {
                        LoadsData();
                        MessageBox.Show(this, "ลบเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถลบได้ ");
                    }
                }
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            chkOk = true;
            Close();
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
            this.btn_add = new Button();
            this.groupBox1 = new GroupBox();
            this.listView1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.btn_edit = new Button();
            this.btn_delete = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_add
            // 
            this.btn_add.BackColor = SystemColors.Control;
            this.btn_add.Location = new Point(309, 7);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new Size(75, 36);
            this.btn_add.TabIndex = 0;
            this.btn_add.Text = "เพิ่ม";
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Location = new Point(12, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(534, 472);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายการวัสดุ";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(6, 27);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(522, 432);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.DoubleClick += new EventHandler(this.listView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "รหัสวัสดุ";
            this.columnHeader1.Width = 93;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "รายการวัสดุ";
            this.columnHeader2.Width = 255;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ประเภทวัสดุ";
            this.columnHeader3.Width = 200;
            // 
            // btn_edit
            // 
            this.btn_edit.BackColor = SystemColors.Control;
            this.btn_edit.Location = new Point(390, 7);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new Size(75, 36);
            this.btn_edit.TabIndex = 4;
            this.btn_edit.Text = "แก้ไข";
            this.btn_edit.UseVisualStyleBackColor = false;
            this.btn_edit.Click += new EventHandler(this.btn_edit_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = SystemColors.Control;
            this.btn_delete.Location = new Point(471, 7);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new Size(75, 36);
            this.btn_delete.TabIndex = 5;
            this.btn_delete.Text = "ลบ";
            this.btn_delete.UseVisualStyleBackColor = false;
            this.btn_delete.Click += new EventHandler(this.btn_delete_Click);
            // 
            // frm_meterial_type
            // 
            this.AutoScaleDimensions = new SizeF(8F, 29F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 255, 255);
            this.ClientSize = new Size(558, 526);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_add);
            this.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new Padding(4, 7, 4, 7);
            this.Name = "frm_meterial_type";
            this.Text = "ประเภทวัสดุ";
            this.Load += new EventHandler(this.frm_meterial_type_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
