/*
 * Modal dialog that collects one sub-item's two-digit code and name under a fixed two-digit class
 * prefix shown in lb_id. The caller sets the prefix, or a full code and name, with LoadForm, shows
 * the dialog, then reads getChk and getDetail after it closes.
 */
using System;
using System.Windows.Forms;

namespace MiriZa
{
    public class frm_asset_class_detail : Form
    {
        private Button? btn_cancel;
        private TextBox? txt_astype_name;
        private Label? label2;
        private Label? label1;
        private Button? btn_submit;
        private TextBox? txt_astype_id;
        private Label? lb_id;
        /// <summary>
        /// Stays false unless submit passes validation, so closing by cancel or the window frame
        /// reports no result.
        /// </summary>
        private bool chk = false;
        private System.ComponentModel.IContainer? components = null;
        public frm_asset_class_detail()
        {
            InitializeComponent();
        }
        public bool getChk()
        {
            return chk;
        }
        /// <summary>
        /// Joins the prefix and the typed digits into the four-character code, e.g. '01' + '05'
        /// gives '0105', with the trimmed name as element 1.
        /// </summary>
        public System.Array getDetail()
        {
            string[] arr = new string[2];
            arr.SetValue(lb_id!.Text + txt_astype_id!.Text, 0);
            arr.SetValue(txt_astype_name!.Text.Trim(), 1);
            return arr;
        }
        public void LoadForm(string pre_id)
        {
            lb_id!.Text = pre_id;
        }
        /// <summary>
        /// Splits a four-character code, e.g. '0105' into '01' and '05', and locks the digits so an
        /// edit keeps the same key; an id shorter than four characters makes Substring throw.
        /// </summary>
        public void LoadForm(string id, string val)
        {
            lb_id!.Text = id.Substring(0, 2);
            txt_astype_id!.Text = id.Substring(2, 2);
            txt_astype_name!.Text = val;
            txt_astype_id.Enabled = false;
        }
        private void txt_astype_id_Leave(object sender, EventArgs e)
        {
            if (txt_astype_id!.Text.Trim().Length == 1)
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลข 2 หลักครับ", "รายการแจ้งเตือน");
                txt_astype_id.SelectAll();
                txt_astype_id.Focus();
            }
        }
        private void btn_submit_Click(object sender, EventArgs e)
        {
            // Requires two characters made only of digits (NumberStyles.None rejects signs and
            // spaces) and not '00', since a '00' suffix would be the class row's own code.
            if (txt_astype_id!.Text.Trim().Length >= 2 && txt_astype_name!.Text.Trim().Length >= 1
                && int.TryParse(txt_astype_id.Text.Trim(), System.Globalization.NumberStyles.None, null, out _)
                && txt_astype_id.Text.Trim() != "00")
            {
                chk = true;
                Close();
            }
            else
            {
                MessageBox.Show("กรอกข้อมูลให้ครบก่อนครับ", "รายการแจ้งเตือน");
            }
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Runs on every edit; emptying the box also fails int.Parse and shows the warning.
        /// </summary>
        private void txt_astype_id_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int.Parse(txt_astype_id!.Text);
            }
            catch
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                txt_astype_id.SelectAll();
                txt_astype_id.Focus();
            }
            if (txt_astype_id!.Text.Trim() == "00")
            {
                MessageBox.Show("กรอกข้อมูลเป็น 00 ไม่ได้ครับ", "รายการแจ้งเตือน");
                txt_astype_id.SelectAll();
                txt_astype_id.Focus();
            }
        }

        private void frm_asset_class_detail_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up resources after using.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.btn_cancel = new System.Windows.Forms.Button();
            this.txt_astype_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_submit = new System.Windows.Forms.Button();
            this.txt_astype_id = new System.Windows.Forms.TextBox();
            this.lb_id = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(274, 116);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(129, 37);
            this.btn_cancel.TabIndex = 28;
            this.btn_cancel.Text = "ยกเลิก";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // txt_astype_name
            // 
            this.txt_astype_name.Location = new System.Drawing.Point(85, 55);
            this.txt_astype_name.MaxLength = 120;
            this.txt_astype_name.Name = "txt_astype_name";
            this.txt_astype_name.Size = new System.Drawing.Size(360, 37);
            this.txt_astype_name.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 29);
            this.label2.TabIndex = 26;
            this.label2.Text = "รายละเอียด";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 29);
            this.label1.TabIndex = 25;
            this.label1.Text = "รหัส";
            // 
            // btn_submit
            // 
            this.btn_submit.Location = new System.Drawing.Point(98, 116);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(129, 37);
            this.btn_submit.TabIndex = 24;
            this.btn_submit.Text = "ตกลง";
            this.btn_submit.UseVisualStyleBackColor = true;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // txt_astype_id
            // 
            this.txt_astype_id.Location = new System.Drawing.Point(85, 12);
            this.txt_astype_id.MaxLength = 2;
            this.txt_astype_id.Name = "txt_astype_id";
            this.txt_astype_id.Size = new System.Drawing.Size(60, 37);
            this.txt_astype_id.TabIndex = 23;
            this.txt_astype_id.Leave += new System.EventHandler(this.txt_astype_id_Leave);
            this.txt_astype_id.TextChanged += new System.EventHandler(this.txt_astype_id_TextChanged);
            // 
            // lb_id
            // 
            this.lb_id.AutoSize = true;
            this.lb_id.Location = new System.Drawing.Point(53, 15);
            this.lb_id.Name = "lb_id";
            this.lb_id.Size = new System.Drawing.Size(29, 29);
            this.lb_id.TabIndex = 29;
            this.lb_id.Text = "00";
            // 
            // frm_asset_class_detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.ClientSize = new System.Drawing.Size(471, 169);
            this.Controls.Add(this.lb_id);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.txt_astype_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_submit);
            this.Controls.Add(this.txt_astype_id);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_asset_class_detail";
            this.Text = "รายละเอียด";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
