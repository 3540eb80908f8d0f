namespace MiriZa
{
    partial class Form_AssetType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AssetType));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cbb_AssetClass = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_AssetType = new System.Windows.Forms.ComboBox();
            this.txt_AssetType_Id = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_AssetType_Name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_No1 = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(591, 39);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bt_Save
            // 
            this.bt_Save.Image = ((System.Drawing.Image)(resources.GetObject("bt_Save.Image")));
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
            this.bt_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("bt_Cancel.Image")));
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
            // cbb_AssetClass
            // 
            this.cbb_AssetClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_AssetClass.FormattingEnabled = true;
            this.cbb_AssetClass.Location = new System.Drawing.Point(188, 45);
            this.cbb_AssetClass.Name = "cbb_AssetClass";
            this.cbb_AssetClass.Size = new System.Drawing.Size(390, 37);
            this.cbb_AssetClass.TabIndex = 10;
            this.cbb_AssetClass.Validated += new System.EventHandler(this.cbb_AssetClass_Validated);
            this.cbb_AssetClass.SelectedIndexChanged += new System.EventHandler(this.cbb_AssetClass_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(88, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 29);
            this.label1.TabIndex = 11;
            this.label1.Text = "หมวดสินทรัพย์";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(176, 29);
            this.label2.TabIndex = 13;
            this.label2.Text = "ประเภทสินทรัพย์(เพิ่มล่าสุด)";
            // 
            // cbb_AssetType
            // 
            this.cbb_AssetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_AssetType.FormattingEnabled = true;
            this.cbb_AssetType.Location = new System.Drawing.Point(188, 88);
            this.cbb_AssetType.Name = "cbb_AssetType";
            this.cbb_AssetType.Size = new System.Drawing.Size(390, 37);
            this.cbb_AssetType.TabIndex = 12;
            this.cbb_AssetType.Validated += new System.EventHandler(this.cbb_AssetType_Validated);
            this.cbb_AssetType.SelectedIndexChanged += new System.EventHandler(this.cbb_AssetType_SelectedIndexChanged);
            // 
            // txt_AssetType_Id
            // 
            this.txt_AssetType_Id.Location = new System.Drawing.Point(188, 131);
            this.txt_AssetType_Id.Name = "txt_AssetType_Id";
            this.txt_AssetType_Id.Size = new System.Drawing.Size(100, 37);
            this.txt_AssetType_Id.TabIndex = 14;
            this.txt_AssetType_Id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(53, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 29);
            this.label3.TabIndex = 15;
            this.label3.Text = "รหัสประเภทสินทรัพย์";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(61, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 29);
            this.label4.TabIndex = 17;
            this.label4.Text = "ชื่อประเภทสินทรัพย์";
            // 
            // txt_AssetType_Name
            // 
            this.txt_AssetType_Name.Location = new System.Drawing.Point(188, 174);
            this.txt_AssetType_Name.Name = "txt_AssetType_Name";
            this.txt_AssetType_Name.Size = new System.Drawing.Size(390, 37);
            this.txt_AssetType_Name.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(70, 220);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 29);
            this.label5.TabIndex = 19;
            this.label5.Text = "ลำดับเลขครุภัณฑ์";
            // 
            // txt_No1
            // 
            this.txt_No1.Location = new System.Drawing.Point(188, 217);
            this.txt_No1.Name = "txt_No1";
            this.txt_No1.Size = new System.Drawing.Size(100, 37);
            this.txt_No1.TabIndex = 18;
            this.txt_No1.Text = "0";
            this.txt_No1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_No1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_No1_KeyPress);
            // 
            // Form_AssetType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(591, 262);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_No1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_AssetType_Name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_AssetType_Id);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbb_AssetType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbb_AssetClass);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_AssetType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "เพิ่ม/แก้ไข ประเภทสินทรัพย์ครุภัณฑ์";
            this.Load += new System.EventHandler(this.Form_AssetType_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bt_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bt_Cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ComboBox cbb_AssetClass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbb_AssetType;
        private System.Windows.Forms.TextBox txt_AssetType_Id;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_AssetType_Name;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_No1;
        private string cASClassID = "";
        private int nSET = 0;
        private System.Collections.ArrayList aResult = new System.Collections.ArrayList();
    }
}
