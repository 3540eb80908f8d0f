namespace MiriZa
{
    partial class frm_asset_type_detail
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lb_id = new System.Windows.Forms.Label();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.txt_astype_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_submit = new System.Windows.Forms.Button();
            this.txt_astype_id2 = new System.Windows.Forms.TextBox();
            this.txt_astype_id3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lb_id
            // 
            this.lb_id.AutoSize = true;
            this.lb_id.Location = new System.Drawing.Point(91, 20);
            this.lb_id.Name = "lb_id";
            this.lb_id.Size = new System.Drawing.Size(50, 29);
            this.lb_id.TabIndex = 36;
            this.lb_id.Text = "0000-";
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(284, 114);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(129, 37);
            this.btn_cancel.TabIndex = 35;
            this.btn_cancel.Text = "ยกเลิก";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // txt_astype_name
            // 
            this.txt_astype_name.Location = new System.Drawing.Point(91, 60);
            this.txt_astype_name.MaxLength = 120;
            this.txt_astype_name.Name = "txt_astype_name";
            this.txt_astype_name.Size = new System.Drawing.Size(360, 37);
            this.txt_astype_name.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 29);
            this.label2.TabIndex = 33;
            this.label2.Text = "รายละเอียด";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(58, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 29);
            this.label1.TabIndex = 32;
            this.label1.Text = "รหัส";
            // 
            // btn_submit
            // 
            this.btn_submit.Location = new System.Drawing.Point(88, 114);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(129, 37);
            this.btn_submit.TabIndex = 31;
            this.btn_submit.Text = "ตกลง";
            this.btn_submit.UseVisualStyleBackColor = true;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // txt_astype_id2
            // 
            this.txt_astype_id2.Location = new System.Drawing.Point(141, 17);
            this.txt_astype_id2.MaxLength = 3;
            this.txt_astype_id2.Name = "txt_astype_id2";
            this.txt_astype_id2.Size = new System.Drawing.Size(79, 37);
            this.txt_astype_id2.TabIndex = 30;
            this.txt_astype_id2.Leave += new System.EventHandler(this.txt_astype_id_Leave);
            this.txt_astype_id2.TextChanged += new System.EventHandler(this.txt_astype_id2_TextChanged);
            // 
            // txt_astype_id3
            // 
            this.txt_astype_id3.Location = new System.Drawing.Point(250, 17);
            this.txt_astype_id3.MaxLength = 4;
            this.txt_astype_id3.Name = "txt_astype_id3";
            this.txt_astype_id3.Size = new System.Drawing.Size(79, 37);
            this.txt_astype_id3.TabIndex = 37;
            this.txt_astype_id3.Leave += new System.EventHandler(this.txt_astype_id3_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(226, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 29);
            this.label3.TabIndex = 38;
            this.label3.Text = "-";
            // 
            // frm_asset_type_detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.ClientSize = new System.Drawing.Size(470, 168);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_astype_id3);
            this.Controls.Add(this.lb_id);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.txt_astype_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_submit);
            this.Controls.Add(this.txt_astype_id2);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_asset_type_detail";
            this.Text = "รายละเอียด";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lb_id;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.TextBox txt_astype_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_submit;
        private System.Windows.Forms.TextBox txt_astype_id2;
        private System.Windows.Forms.TextBox txt_astype_id3;
        private System.Windows.Forms.Label label3;
    }
}
