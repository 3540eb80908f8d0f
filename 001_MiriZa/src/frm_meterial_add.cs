/*
 * Adds or edits one material type in mis.Meterial, made of an id of 5 or 6 characters, a name, and
 * a category chosen from the mis.gf_Paid_GItem rows whose PGI_ID starts with 213. Saving tries an
 * insert first and falls back to an update by id. On success the form sets chkOk and closes, and
 * getDatas then hands the saved values to the caller. SetDatas prepares edit mode before the form
 * is shown.
 */
namespace MiriZa
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frm_meterial_add : Form
    {
        private ComboBox cbb_pgi_id;
        private Label label1;
        private TextBox txt_pgtype_id;
        private TextBox txt_pgtype_name;
        private Label label2;
        private Label label3;
        private Button btn_ok;
        private Button btn_cancel;
        private bool chkOk = false;
        private IContainer components = null;

        public frm_meterial_add()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so user text stays inside quoted SQL literals; null becomes an
        /// empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value == null) ? "" : value.Replace("'", "''");
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            DB_MIS1 dB_MIS = new DB_MIS1();
            // All three fields are required, and the id must be at least 5 characters; MaxLength
            // caps it at 6.
            if (((this.cbb_pgi_id.Text.Trim().Length <= 0) || (this.txt_pgtype_id.Text.Trim().Length < 5)) || (this.txt_pgtype_name.Text.Trim().Length <= 0))
            {
                MessageBox.Show(this, "กรุณากรอกข้อมูลให้ครบก่อนครับ", "แจ้งเตือน");
            }
            else
            {
                string sSQL = "";
                // Combo entries look like "id,name", and the first 6 characters are taken as
                // PGI_ID, e.g. "213001,xyz" gives "213001".
                sSQL = "insert  into  mis.Meterial  (PGType_Id,PGType_Name,PGI_ID)  values  ('" + SqlText(this.txt_pgtype_id.Text) + "','" + SqlText(this.txt_pgtype_name.Text.Trim()) + "','" + SqlText(this.cbb_pgi_id.Text.Substring(0, 6)) + "')";
                if (dB_MIS.SQLExecute(sSQL) > 0)
                {
                    this.chkOk = true;
                }
                else
                {
                    // When the insert reports no affected rows, the same values are written as an
                    // update keyed by PGType_Id.
                    sSQL = "update  mis.Meterial  set  PGType_Name ='" + SqlText(this.txt_pgtype_name.Text.Trim()) + "' ,PGI_ID ='" + SqlText(this.cbb_pgi_id.Text.Substring(0, 6)) + "'     where  PGType_Id='" + SqlText(this.txt_pgtype_id.Text) + "'";
                    if (dB_MIS.SQLExecute(sSQL) > 0)
                    {
                        this.chkOk = true;
                    }
                }
                if (this.chkOk)
                {
                    base.Close();
                }
                else
                {
                    MessageBox.Show(this, "ไม่สามารถบันทึกได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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

        private void frm_meterial_add_Load(object sender, EventArgs e)
        {
            // SetDatas may already have filled the combo before the form opens, and this check
            // keeps Load from adding the same entries a second time.
            if (this.cbb_pgi_id.Items.Count == 0)
            {
                this.Loads();
            }
        }

        public ArrayList getDatas()
        {
            ArrayList list = new ArrayList();
            if (this.chkOk)
            {
                // Returns "id~name~category" only after a successful save; otherwise the list is
                // empty.
                list.Add(this.txt_pgtype_id.Text + "~" + this.txt_pgtype_name.Text.Trim() + "~" + this.cbb_pgi_id.Text.Substring(0, 6));
            }
            return list;
        }

        private void InitializeComponent()
        {
            this.cbb_pgi_id = new ComboBox();
            this.label1 = new Label();
            this.txt_pgtype_id = new TextBox();
            this.txt_pgtype_name = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.btn_ok = new Button();
            this.btn_cancel = new Button();
            base.SuspendLayout();
            this.cbb_pgi_id.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbb_pgi_id.FormattingEnabled = true;
            this.cbb_pgi_id.Location = new Point(155, 135);
            this.cbb_pgi_id.Margin = new Padding(4, 4, 4, 4);
            this.cbb_pgi_id.Name = "cbb_pgi_id";
            this.cbb_pgi_id.Size = new Size(348, 44);
            this.cbb_pgi_id.TabIndex = 3;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(70, 31);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(79, 37);
            this.label1.TabIndex = 100;
            this.label1.Text = "รหัสวัสดุ";
            this.txt_pgtype_id.Location = new Point(155, 28);
            this.txt_pgtype_id.Margin = new Padding(4, 4, 4, 4);
            this.txt_pgtype_id.MaxLength = 6;
            this.txt_pgtype_id.Name = "txt_pgtype_id";
            this.txt_pgtype_id.Size = new Size(158, 44);
            this.txt_pgtype_id.TabIndex = 1;
            this.txt_pgtype_name.Location = new Point(155, 81);
            this.txt_pgtype_name.Margin = new Padding(4, 4, 4, 4);
            this.txt_pgtype_name.MaxLength = 120;
            this.txt_pgtype_name.Name = "txt_pgtype_name";
            this.txt_pgtype_name.Size = new Size(348, 44);
            this.txt_pgtype_name.TabIndex = 2;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(48, 85);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(104, 37);
            this.label2.TabIndex = 0x27;
            this.label2.Text = "รายการวัสดุ";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(40, 136);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(107, 37);
            this.label3.TabIndex = 50;
            this.label3.Text = "ประเภทวัสดุ";
            this.btn_ok.BackColor = SystemColors.Control;
            this.btn_ok.Location = new Point(155, 189);
            this.btn_ok.Margin = new Padding(4, 4, 4, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(94, 46);
            this.btn_ok.TabIndex = 4;
            this.btn_ok.Text = "ตกลง";
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            this.btn_cancel.BackColor = SystemColors.Control;
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(301, 188);
            this.btn_cancel.Margin = new Padding(4, 4, 4, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(94, 46);
            this.btn_cancel.TabIndex = 5;
            this.btn_cancel.Text = "ยกเลิก";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            base.AcceptButton = this.btn_ok;
            base.AutoScaleDimensions = new SizeF(120f, 120f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            base.CancelButton = this.btn_cancel;
            base.ClientSize = new Size(525, 249);
            base.Controls.Add(this.btn_cancel);
            base.Controls.Add(this.btn_ok);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.txt_pgtype_name);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txt_pgtype_id);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.cbb_pgi_id);
            this.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 222);
            base.Margin = new Padding(5, 9, 5, 9);
            base.Name = "frm_meterial_add";
            this.Text = "เพิ่ม /แก้ไข รายการวัสดุ";
            base.Load += new EventHandler(this.frm_meterial_add_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void Loads()
        {
            DB_MIS1 dB_MIS = new DB_MIS1();
            DataSet set = dB_MIS.DataSetSelect("select  *  from mis.gf_Paid_GItem  where  PGI_ID like '213%'");
            if (set.Tables.Count > 0)
            {
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    this.cbb_pgi_id.Items.Add(set.Tables[0].Rows[i][0].ToString() + "," + set.Tables[0].Rows[i][1].ToString());
                }
            }
        }

        /// <summary>
        /// The id is made read-only so that a save updates this record. The combo entry whose first
        /// 6 characters equal PGI_ID is selected, and if several match, the last one wins.
        /// </summary>
        public void SetDatas(string PGIType_id, string PGIType_Name, string PGI_ID)
        {
            this.Loads();
            this.txt_pgtype_id.ReadOnly = true;
            this.txt_pgtype_id.Text = PGIType_id;
            this.txt_pgtype_name.Text = PGIType_Name.Trim();
            if (this.cbb_pgi_id.Items.Count > 0)
            {
                for (int i = 0; i < this.cbb_pgi_id.Items.Count; i++)
                {
                    if (this.cbb_pgi_id.Items[i].ToString().Substring(0, 6) == PGI_ID)
                    {
                        this.cbb_pgi_id.Text = this.cbb_pgi_id.Items[i].ToString();
                    }
                }
            }
        }
    }
}
