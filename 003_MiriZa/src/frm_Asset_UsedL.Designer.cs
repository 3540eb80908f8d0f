namespace MiriZa
{
    partial class frm_Asset_UsedL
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Actor_Name_Old = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Location_Name_Old = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_SubDep_Name_Old = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id_Old = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_Actor_Name_New = new System.Windows.Forms.TextBox();
            this.btn_Post_date = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_Location_Name_New = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_SubDep_Name_New = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id_New = new System.Windows.Forms.ComboBox();
            this.mtb_Post_date = new System.Windows.Forms.MaskedTextBox();
            this.rtb_Asset_Name = new System.Windows.Forms.RichTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txt_Actor_Name_Old);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_Location_Name_Old);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_SubDep_Name_Old);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbb_Dep_Id_Old);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 170);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(792, 124);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ข้อมูลเดิม";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(475, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 29);
            this.label7.TabIndex = 15;
            this.label7.Text = "ผู้เบิกใช้";
            // 
            // txt_Actor_Name_Old
            // 
            this.txt_Actor_Name_Old.Location = new System.Drawing.Point(538, 79);
            this.txt_Actor_Name_Old.Name = "txt_Actor_Name_Old";
            this.txt_Actor_Name_Old.ReadOnly = true;
            this.txt_Actor_Name_Old.Size = new System.Drawing.Size(245, 37);
            this.txt_Actor_Name_Old.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(65, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 29);
            this.label6.TabIndex = 13;
            this.label6.Text = "ที่ตั้ง";
            // 
            // txt_Location_Name_Old
            // 
            this.txt_Location_Name_Old.Location = new System.Drawing.Point(115, 79);
            this.txt_Location_Name_Old.Name = "txt_Location_Name_Old";
            this.txt_Location_Name_Old.ReadOnly = true;
            this.txt_Location_Name_Old.Size = new System.Drawing.Size(307, 37);
            this.txt_Location_Name_Old.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(439, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 29);
            this.label5.TabIndex = 11;
            this.label5.Text = "หน่วยงานย่อย";
            // 
            // txt_SubDep_Name_Old
            // 
            this.txt_SubDep_Name_Old.Location = new System.Drawing.Point(538, 36);
            this.txt_SubDep_Name_Old.Name = "txt_SubDep_Name_Old";
            this.txt_SubDep_Name_Old.ReadOnly = true;
            this.txt_SubDep_Name_Old.Size = new System.Drawing.Size(245, 37);
            this.txt_SubDep_Name_Old.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 29);
            this.label4.TabIndex = 10;
            this.label4.Text = "หน่วยงานหลัก";
            // 
            // cbb_Dep_Id_Old
            // 
            this.cbb_Dep_Id_Old.Enabled = false;
            this.cbb_Dep_Id_Old.FormattingEnabled = true;
            this.cbb_Dep_Id_Old.Location = new System.Drawing.Point(115, 36);
            this.cbb_Dep_Id_Old.Name = "cbb_Dep_Id_Old";
            this.cbb_Dep_Id_Old.Size = new System.Drawing.Size(307, 37);
            this.cbb_Dep_Id_Old.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.monthCalendar1);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txt_Actor_Name_New);
            this.groupBox2.Controls.Add(this.btn_Post_date);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txt_Location_Name_New);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txt_SubDep_Name_New);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.cbb_Dep_Id_New);
            this.groupBox2.Controls.Add(this.mtb_Post_date);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 294);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(792, 164);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ย้ายไป";
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(244, 9);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 192;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(475, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 29);
            this.label10.TabIndex = 15;
            this.label10.Text = "ผู้เบิกใช้";
            // 
            // txt_Actor_Name_New
            // 
            this.txt_Actor_Name_New.Location = new System.Drawing.Point(538, 112);
            this.txt_Actor_Name_New.Name = "txt_Actor_Name_New";
            this.txt_Actor_Name_New.Size = new System.Drawing.Size(245, 37);
            this.txt_Actor_Name_New.TabIndex = 14;
            // 
            // btn_Post_date
            // 
            this.btn_Post_date.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Post_date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Post_date.Location = new System.Drawing.Point(214, 26);
            this.btn_Post_date.Name = "btn_Post_date";
            this.btn_Post_date.Size = new System.Drawing.Size(28, 37);
            this.btn_Post_date.TabIndex = 16;
            this.toolTip1.SetToolTip(this.btn_Post_date, "เลือกวันที่");
            this.btn_Post_date.UseVisualStyleBackColor = false;
            this.btn_Post_date.Click += new System.EventHandler(this.btn_Post_date_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(71, 115);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 29);
            this.label11.TabIndex = 13;
            this.label11.Text = "ที่ตั้ง";
            // 
            // txt_Location_Name_New
            // 
            this.txt_Location_Name_New.Location = new System.Drawing.Point(115, 112);
            this.txt_Location_Name_New.Name = "txt_Location_Name_New";
            this.txt_Location_Name_New.Size = new System.Drawing.Size(307, 37);
            this.txt_Location_Name_New.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(439, 72);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 29);
            this.label12.TabIndex = 11;
            this.label12.Text = "หน่วยงานย่อย";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 29);
            this.label1.TabIndex = 16;
            this.label1.Text = "วันที่โอนย้าย";
            // 
            // txt_SubDep_Name_New
            // 
            this.txt_SubDep_Name_New.Location = new System.Drawing.Point(538, 69);
            this.txt_SubDep_Name_New.Name = "txt_SubDep_Name_New";
            this.txt_SubDep_Name_New.Size = new System.Drawing.Size(245, 37);
            this.txt_SubDep_Name_New.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 29);
            this.label13.TabIndex = 10;
            this.label13.Text = "หน่วยงานหลัก";
            // 
            // cbb_Dep_Id_New
            // 
            this.cbb_Dep_Id_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Dep_Id_New.FormattingEnabled = true;
            this.cbb_Dep_Id_New.Location = new System.Drawing.Point(115, 69);
            this.cbb_Dep_Id_New.Name = "cbb_Dep_Id_New";
            this.cbb_Dep_Id_New.Size = new System.Drawing.Size(307, 37);
            this.cbb_Dep_Id_New.TabIndex = 0;
            // 
            // mtb_Post_date
            // 
            this.mtb_Post_date.Location = new System.Drawing.Point(115, 26);
            this.mtb_Post_date.Mask = "00/00/0000";
            this.mtb_Post_date.Name = "mtb_Post_date";
            this.mtb_Post_date.Size = new System.Drawing.Size(100, 37);
            this.mtb_Post_date.TabIndex = 19;
            this.mtb_Post_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Post_date.ValidatingType = typeof(System.DateTime);
            // 
            // rtb_Asset_Name
            // 
            this.rtb_Asset_Name.BackColor = System.Drawing.Color.White;
            this.rtb_Asset_Name.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtb_Asset_Name.ForeColor = System.Drawing.Color.Blue;
            this.rtb_Asset_Name.Location = new System.Drawing.Point(0, 39);
            this.rtb_Asset_Name.Name = "rtb_Asset_Name";
            this.rtb_Asset_Name.ReadOnly = true;
            this.rtb_Asset_Name.Size = new System.Drawing.Size(792, 131);
            this.rtb_Asset_Name.TabIndex = 20;
            this.rtb_Asset_Name.Text = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_Save,
            this.toolStripSeparator1,
            this.bt_Cancel,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 39);
            this.toolStrip1.TabIndex = 19;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bt_Save
            // 
            this.bt_Save.Image = global::MiriZa.Properties.Resources.save;
            this.bt_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(84, 36);
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = global::MiriZa.Properties.Resources.cancel;
            this.bt_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(95, 36);
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // frm_Asset_UsedL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(792, 462);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rtb_Asset_Name);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_Asset_UsedL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกโอนย้ายวัสดุ";
            this.Load += new System.EventHandler(this.frm_Asset_Used_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Location_Name_Old;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_SubDep_Name_Old;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbb_Dep_Id_Old;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_Actor_Name_Old;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_Actor_Name_New;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_Location_Name_New;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_SubDep_Name_New;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbb_Dep_Id_New;
        private System.Windows.Forms.MaskedTextBox mtb_Post_date;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Post_date;
        private System.Windows.Forms.RichTextBox rtb_Asset_Name;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bt_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bt_Cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
