namespace MiriZa
{
    partial class Frm_Asset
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
            this.btn_report = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Mtb_Date_Calculated = new System.Windows.Forms.MaskedTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.btn_Date_Select = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.cbb_Dep_Id = new System.Windows.Forms.ComboBox();
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_Dep_All = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_Budget_All = new System.Windows.Forms.CheckBox();
            this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_report
            // 
            this.btn_report.Location = new System.Drawing.Point(29, 471);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(317, 56);
            this.btn_report.TabIndex = 0;
            this.btn_report.Text = "พิมพ์/ออกรายงาน";
            this.btn_report.UseVisualStyleBackColor = true;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "วันที่คำนวนค่าเสื่อม";
            // 
            // Mtb_Date_Calculated
            // 
            this.Mtb_Date_Calculated.Location = new System.Drawing.Point(178, 8);
            this.Mtb_Date_Calculated.Mask = "00/00/0000";
            this.Mtb_Date_Calculated.Name = "Mtb_Date_Calculated";
            this.Mtb_Date_Calculated.Size = new System.Drawing.Size(118, 37);
            this.Mtb_Date_Calculated.TabIndex = 2;
            this.Mtb_Date_Calculated.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Mtb_Date_Calculated.ValidatingType = typeof(System.DateTime);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(829, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 56);
            this.button1.TabIndex = 187;
            this.button1.Text = "บันทึกข้อมูล";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(944, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(91, 56);
            this.button2.TabIndex = 188;
            this.button2.Text = "ลบข้อมูล";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(131, 47);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 189;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // btn_Date_Select
            // 
            this.btn_Date_Select.Location = new System.Drawing.Point(295, 7);
            this.btn_Date_Select.Name = "btn_Date_Select";
            this.btn_Date_Select.Size = new System.Drawing.Size(27, 38);
            this.btn_Date_Select.TabIndex = 190;
            this.btn_Date_Select.Text = "?";
            this.btn_Date_Select.UseVisualStyleBackColor = true;
            this.btn_Date_Select.Click += new System.EventHandler(this.btn_Date_Select_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(829, 95);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(97, 56);
            this.button3.TabIndex = 191;
            this.button3.Text = "ดึงข้อมูล";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(944, 95);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(91, 56);
            this.button4.TabIndex = 192;
            this.button4.Text = "แก้ไขข้อมูล";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // cbb_Dep_Id
            // 
            this.cbb_Dep_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Dep_Id.FormattingEnabled = true;
            this.cbb_Dep_Id.Items.AddRange(new object[] {
            "01000,คณะครุศาสตร์",
            "01001,สำนักงานคณบดีคณะครุศาสตร์ ",
            "01002,โปรแกรมวิชาการศึกษาปฐมวัย ",
            "01003,โปรแกรมวิชาเทคโนโลยีและนวัตกรรมการศึกษา ",
            "01004,โปรแกรมวิชาพลศึกษาและการส่งเสริมสุขภาพ",
            "01005,บัณฑิตคณะครุศาสตร์ ",
            "01006,ศูนย์การศึกษาปฐมวัย ",
            "01007,โปรแกรมวิทยาศาสตร์การกีฬา ",
            "01008,ศูนย์ฝึกประสบการณ์วิชาชีพครู ",
            "01009,กลุ่มวิชาจิตวิทยา ",
            "01010,กลุ่มวิชาหลักสูตร",
            "01011,กลุ่มวิชาพื้นฐานการศึกษา ",
            "01012,กลุ่มวิชาการวัดผลประเมินผล ",
            "02000,คณะมนุษยศาสตร์และสังคมศาสตร์",
            "02001,สำนักงานคณบดีคณะมนุษยศาสตร์และสังคมศาสตร์  ",
            "02003,โปรแกรมการพัฒนาชุมชน ",
            "02004,โปรแกรมดนตรี ",
            "02005,โปรแกรมนิติศาสตร์ ",
            "02006,โปรแกรมภาษาจีน ",
            "02007,โปรแกรมภาษาไทย ",
            "02009,โปรแกรมภาษาอังกฤษ ",
            "02011,โปรแกรมรัฐประศาสนศาสตร์ ",
            "02012,โปรแกรมศิลปกรรม ",
            "02013,โปรแกรมสังคมศึกษา",
            "02016,โปรแกรมอุตสาหกรรมท่องเที่ยว",
            "02017,บัณฑิต คณะมนุษยศาสตร์และสังคมศาสตร์ ",
            "02018,ศูนย์ภาษา ",
            "02019,โปรแกรมบรรณารักษ์และสารสนเทศศาสตร์ ",
            "03000,คณะวิทยาการจัดการ ",
            "03001,สำนักงานคณบดีคณะวิทยาการจัดการ ",
            "03002,โปรแกรมวิชาการจัดการทั่วไป ",
            "03003,โปรแกรมวิชาบริหารธุรกิจ(การเงินและการธนาคาร) ",
            "03004,โปรแกรมวิชาบริหารธุรกิจ(การตลาด) ",
            "03005,โปรแกรมวิชาบริหารธุรกิจ(คอมพิวเตอร์ธุรกิจ) ",
            "03006,โปรแกรมวิชาบริหารธุรกิจ(การบริหารทรัพยากรมนุษย์) ",
            "03007,โปรแกรมวิชาการบัญชี  ",
            "03008,โปรแกรมวิชานิเทศศาสตร์ ",
            "03009,บัณฑิตคณะวิทยาการจัดการ ",
            "03010,โปรแกรมวิชาบริหารธุรกิจ(ธุรกิจระหว่างประเทศ)",
            "03011,โปรแกรมวิชาบริหารธุรกิจ(การจัดการโลจิสติกส์) ",
            "04000,คณะวิทยาศาสตร์และเทคโนโลยี  ",
            "04001,สำนักงานคณบดีคณะวิทยาศาสตร์และเทคโนโลยี ",
            "04002,โปรแกรมวิชาเกษตรศาสตร์ ",
            "04003,โปรแกรมวิชาคณิตศาสตร์",
            "04004,โปรแกรมวิชาการจัดการอาหาร ",
            "04005,โปรแกรมวิชาคอมพิวเตอร์และเทคโนโลยีสารสนเทศ ",
            "04006,โปรแกรมวิชาเคมี  ",
            "04008,โปรแกรมวิชาชีววิทยาประยุกต์ ",
            "04015,โปรแกรมวิชาวิทยาศาสตร์  ",
            "04017,โปรแกรมวิชาวิทยาศาสตร์และเทคโนโลยีการอาหาร ",
            "04018,โปรแกรมวิชาวิศวกรรมโยธาและสิ่งแวดล้อม ",
            "04021,โปรแกรมวิชาสาธารณสุขชุมชน ",
            "04022,บัณฑิตคณะวิทยาศาสตร์และเทคโนโลยี ",
            "04023,ศูนย์วิทยาศาสตร์  ",
            "04024,กลุ่มโปรแกรมวิชาวิทยาศาสตร์สุขภาพ ",
            "04025,กลุ่มโปรแกรมวิทยาศาสตร์และคณิตศาสตร์ ",
            "04026,กลุ่มโปรแกรมวิชาวิศวกรรมและเทคโนโลยี ",
            "04027,กลุ่มโปรแกรมวิชาเทคโนโลยีคอมพิวเตอร์",
            "04028,โครงการสถาบันอาหาร",
            "05000,คณะพยาบาลศาสตร์ ",
            "05001,สำนักงานคณบดี คณะพยาบาลศาสตร์ ",
            "05002,โปรแกรมวิชาพยาบาลศาสตร์ ",
            "06000,สถาบันวิจัยและพัฒนา ",
            "06001,กลุ่มงานวิจัย สถาบันวิจัยและพัฒนา",
            "06002,กลุ่มงานประกัน สถาบันวิจัยและพัฒนา",
            "06003,กลุ่มงานบริการวิชาการ สถาบันวิจัยและพัฒนา ",
            "07000,สำนักวิทยบริการและเทคโนโลยีสารสนเทศ ",
            "07001,กลุ่มงานวิทยบริการ",
            "07002,กลุ่มงานเทคโนโลยีสารสนเทศ  ",
            "08000,สำนักส่งเสริมวิชาการและงานทะเบียน ",
            "08101,บัณฑิตศึกษา",
            "08102,โครงการปริญญาเอก",
            "09000,สำนักศิลปะและวัฒนธรรม ",
            "10000,สำนักงานอธิการบดี  ",
            "10100,กองกลาง ",
            "10101,งานประชุมและพิธีการ ",
            "10102,งานบริหารทั่วไป ",
            "10103,หน่วยประชาสัมพันธ์  ",
            "10104,หน่วยโสตทัศนอุปกรณ์ ",
            "10105,หน่วยยานพาหนะ ",
            "10106,งานการเจ้าหน้าที่และนิติการ",
            "10107,งานการเงินและบัญชี ",
            "10108,งานพัสดุ",
            "10109,งานอาคารสถานที่แลภูมิสถาปัตย์  ",
            "10110,งานรายได้และทรัพย์สิน ",
            "10111,หน่วยรักษาความปลอดภัยและการจราจร ",
            "10200,กองนโยบายและแผน",
            "10300,กองพัฒนานักศึกษา ",
            "10400,งานตรวจสอบภายใน",
            "12000,ศูนย์ฝึกปฏิบัติการวิชาชีพธุรกิจ (โรงแรม)",
            "13000,โรงเรียนสาธิตสถาบันตัวอย่าง",
            "15000,ศูนย์ให้การศึกษาสถาบันพลศึกษา วิทยาเขตสมุทรสาคร",
            "16000,ศูนย์การศึกษานักศึกษาต่างชาติ",
            "17000,ศูนย์บ่มเพาะวิสาหกิจ สถาบันตัวอย่าง",
            "18000,มหาวิทยาลัยชีวิต",
            "19000,ศูนย์เทคโนโลยีสารสนเทศเพื่อการบริหารและพัฒนา"});
            this.cbb_Dep_Id.Location = new System.Drawing.Point(818, 157);
            this.cbb_Dep_Id.Name = "cbb_Dep_Id";
            this.cbb_Dep_Id.Size = new System.Drawing.Size(262, 37);
            this.cbb_Dep_Id.TabIndex = 193;
            // 
            // clb_Dep_Id
            // 
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(9, 30);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(290, 132);
            this.clb_Dep_Id.TabIndex = 198;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_Dep_All);
            this.groupBox1.Controls.Add(this.clb_Dep_Id);
            this.groupBox1.Location = new System.Drawing.Point(29, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 204);
            this.groupBox1.TabIndex = 199;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกหน่วยงาน";
            // 
            // chk_Dep_All
            // 
            this.chk_Dep_All.AutoSize = true;
            this.chk_Dep_All.Location = new System.Drawing.Point(11, 163);
            this.chk_Dep_All.Name = "chk_Dep_All";
            this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
            this.chk_Dep_All.TabIndex = 201;
            this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
            this.chk_Dep_All.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_Budget_All);
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Location = new System.Drawing.Point(29, 261);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(317, 204);
            this.groupBox2.TabIndex = 200;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกงบประมาณ";
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(16, 165);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 202;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // clb_Budget_Type_Id
            // 
            this.clb_Budget_Type_Id.FormattingEnabled = true;
            this.clb_Budget_Type_Id.Location = new System.Drawing.Point(13, 31);
            this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(290, 132);
            this.clb_Budget_Type_Id.TabIndex = 198;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(890, 216);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(145, 56);
            this.button5.TabIndex = 201;
            this.button5.Text = "testChkListBox";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // Frm_Asset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(377, 546);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbb_Dep_Id);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btn_Date_Select);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Mtb_Date_Calculated);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_report);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Frm_Asset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "การคำนวนค่าเสื่อม";
            this.Load += new System.EventHandler(this.Frm_Asset_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox Mtb_Date_Calculated;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Button btn_Date_Select;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ComboBox cbb_Dep_Id;
        private System.Windows.Forms.CheckedListBox clb_Dep_Id;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chk_Dep_All;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chk_Budget_All;
        private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
        private System.Windows.Forms.Button button5;
    }
}
