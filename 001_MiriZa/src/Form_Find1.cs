/*
 * A pick-list dialog that shows fixed pairs of a 12-character code and a name in listView1 and
 * reports which pair the user confirmed. Both the load handler and the search button fill the same
 * three rows. Choosing OK with a row selected, or double-clicking the list, sets chk_Ok and closes
 * the form. getDatas then turns the first selected row into a "code,name" string, and returns an
 * empty list if the choice was never confirmed.
 */
namespace MiriZa
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using wr_Library1;

    public class Form_Find1 : Form
    {
        /// <summary>
        /// Only btn_Ok_Click (when a row is selected) and listView1_DoubleClick set this to true,
        /// and nothing sets it back, so it stays true for the life of the form.
        /// </summary>
        private bool chk_Ok = false;
        private IContainer components = null;

        public Form_Find1()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Joins the first selected row's two columns with a comma; picking the "200000000000" row
        /// gives "200000000000," followed by that row's name. The list has one element when
        /// confirmed and none otherwise.
        /// </summary>
        public ArrayList getDatas()
        {
            ArrayList list = new ArrayList();
            if (chk_Ok)
            {
                list.Add(listView1.SelectedItems[0].SubItems[0].Text + "," + listView1.SelectedItems[0].SubItems[1].Text);
            }
            return list;
        }
        /// <summary>
        /// Clearing first keeps the list at exactly three rows if the handler runs again.
        /// </summary>
        private void Form_Find1_Load(object sender, EventArgs e)
        {
            this.listView1.Items.Clear();
            ListViewItem item = new ListViewItem("100000000000");
            item.SubItems.Add("งบแผ่นดิน");
            this.listView1.Items.Add(item);
            item = new ListViewItem("200000000000");
            item.SubItems.Add("เงินรายได้");
            this.listView1.Items.Add(item);
            item = new ListViewItem("A00000000000");
            item.SubItems.Add("เงินรับฝาก");
            this.listView1.Items.Add(item);
        }

        /// <summary>
        /// Rebuilds the same three rows as Form_Find1_Load.
        /// </summary>
        private void btn_Serach_Click(object sender, EventArgs e)
        {
            this.listView1.Items.Clear();
            ListViewItem item = new ListViewItem("100000000000");
            item.SubItems.Add("งบแผ่นดิน");
            this.listView1.Items.Add(item);
            item = new ListViewItem("200000000000");
            item.SubItems.Add("เงินรายได้");
            this.listView1.Items.Add(item);
            item = new ListViewItem("A00000000000");
            item.SubItems.Add("เงินรับฝาก");
            this.listView1.Items.Add(item);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Without a selection a warning box appears, the form stays open and chk_Ok keeps its
            // value.
            if (this.listView1.SelectedItems.Count > 0)
            {
                this.Close();
                chk_Ok = true;
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกรายการก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Confirms straight away, without the selection-count check that btn_Ok_Click makes.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
            chk_Ok = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listView1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.txt_Serach = new TextBox();
            this.label1 = new Label();
            this.btn_Cancel = new Button();
            this.btn_Ok = new Button();
            this.btn_Serach = new Button();
            base.SuspendLayout();
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(7, 0x34);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(0x20d, 0x1f7);
            this.listView1.TabIndex = 12;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.DoubleClick += new EventHandler(this.listView1_DoubleClick);
            this.columnHeader1.Text = "รหัสรายการ";
            this.columnHeader1.Width = 0xa2;
            this.columnHeader2.Text = "รายการ";
            this.columnHeader2.Width = 0x14f;
            this.txt_Serach.Location = new Point(0x47, 7);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new Size(210, 0x25);
            this.txt_Serach.TabIndex = 8;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 0x1d);
            this.label1.TabIndex = 7;
            this.label1.Text = "คำค้น";
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Image = Properties.Resources.cancel;
            this.btn_Cancel.Location = new Point(0x1d5, 7);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(0x35, 0x25);
            this.btn_Cancel.TabIndex = 11;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.btn_Ok.Image = Properties.Resources.apply;
            this.btn_Ok.Location = new Point(0x188, 7);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new Size(0x35, 0x25);
            this.btn_Ok.TabIndex = 10;
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Serach.BackColor = SystemColors.Control;
            this.btn_Serach.Image = Properties.Resources.find;
            this.btn_Serach.Location = new Point(0x119, 7);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new Size(0x27, 0x25);
            this.btn_Serach.TabIndex = 9;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new EventHandler(this.btn_Serach_Click);
            base.AcceptButton = this.btn_Ok;
            base.AutoScaleDimensions = new SizeF(8f, 29f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            base.CancelButton = this.btn_Cancel;
            base.ClientSize = new Size(0x21b, 0x231);
            Controls.Add(this.listView1);
            Controls.Add(this.btn_Cancel);
            Controls.Add(this.btn_Ok);
            Controls.Add(this.btn_Serach);
            Controls.Add(this.txt_Serach);
            Controls.Add(this.label1);
            base.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.Margin = new Padding(4, 7, 4, 7);
            base.Name = "Form_Find1";
            this.Text = "รายการค้นหาข้อมูล";
            base.Load += new EventHandler(this.Form_Find1_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button btn_Cancel;
        private Button btn_Ok;
        private Button btn_Serach;
        private TextBox txt_Serach;
        private Label label1;
    }
}
