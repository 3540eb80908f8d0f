using System;
namespace MiriZa
{

    partial class frm_main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainMenu1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem13ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem14ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem16ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem17ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem18ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem19ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.รายงานคาเสอมแยกตามปลงทะเบยนToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.รายงานคาเสอมรายตวToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem21ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem22ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem23ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem24ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem25ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem42ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem43ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem26ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem29ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem31ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem32ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem33ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem34ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem35ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem36ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem37ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem38ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem39ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem40ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem41ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu1ToolStripMenuItem,
            this.mainMenu2ToolStripMenuItem,
            this.mainMenu3ToolStripMenuItem,
            this.mainMenu4ToolStripMenuItem,
            this.mainMenu5ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(1028, 26);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainMenu1ToolStripMenuItem
            // 
            this.mainMenu1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1ToolStripMenuItem,
            this.menuItem2ToolStripMenuItem,
            this.menuItem3ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem14,
            this.toolStripSeparator6,
            this.toolStripMenuItem10,
            this.toolStripMenuItem12,
            this.toolStripSeparator7,
            this.toolStripMenuItem11,
            this.toolStripMenuItem13,
            this.toolStripSeparator1,
            this.menuItem5ToolStripMenuItem,
            this.menuItem6ToolStripMenuItem,
            this.menuItem7ToolStripMenuItem,
            this.menuItem8ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.toolStripMenuItem15,
            this.toolStripSeparator2,
            this.menuItem10ToolStripMenuItem});
            this.mainMenu1ToolStripMenuItem.Name = "mainMenu1ToolStripMenuItem";
            this.mainMenu1ToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.mainMenu1ToolStripMenuItem.Text = "สินทรัพย์";
            // 
            // menuItem1ToolStripMenuItem
            // 
            this.menuItem1ToolStripMenuItem.Name = "menuItem1ToolStripMenuItem";
            this.menuItem1ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.menuItem1ToolStripMenuItem.Text = "ลงทะเบียนสินทรัพย์ (ครุภัณฑ์)";
            this.menuItem1ToolStripMenuItem.Click += new System.EventHandler(this.menuItem1ToolStripMenuItem_Click);
            // 
            // menuItem2ToolStripMenuItem
            // 
            this.menuItem2ToolStripMenuItem.Name = "menuItem2ToolStripMenuItem";
            this.menuItem2ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.menuItem2ToolStripMenuItem.Text = "แสดง/แก้ไขทะเบียนสินทรัพย์ (ครุภัณฑ์)";
            this.menuItem2ToolStripMenuItem.Click += new System.EventHandler(this.menuItem2ToolStripMenuItem_Click);
            // 
            // menuItem3ToolStripMenuItem
            // 
            this.menuItem3ToolStripMenuItem.Enabled = false;
            this.menuItem3ToolStripMenuItem.Name = "menuItem3ToolStripMenuItem";
            this.menuItem3ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.menuItem3ToolStripMenuItem.Text = "ลบทะเบียนสินทรัพย์ (ครุภัณฑ์)";
            this.menuItem3ToolStripMenuItem.Click += new System.EventHandler(this.menuItem3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItem1.Text = "พิมพ์ใบเบิก (ครุภัณฑ์ ตามเลขตัดยอด)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItem14.Text = "พิมพ์สติ๊กเกอร์";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(300, 6);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItem10.Text = "ลงทะเบียนสินทรัพย์ (สิ่งก่อสร้าง)";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItem12.Text = "แสดง/แก้ไขทะเบียนสินทรัพย์ (สิ่งก่อสร้าง)";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(300, 6);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItem11.Text = "ลงทะเบียนสินทรัพย์ (ที่ดิน)";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItem13.Text = "แสดง/แก้ไขทะเบียนสินทรัพย์ (ที่ดิน)";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(300, 6);
            // 
            // menuItem5ToolStripMenuItem
            // 
            this.menuItem5ToolStripMenuItem.Name = "menuItem5ToolStripMenuItem";
            this.menuItem5ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.menuItem5ToolStripMenuItem.Text = "บันทึกการเบิกสินทรัพย์";
            this.menuItem5ToolStripMenuItem.Click += new System.EventHandler(this.menuItem5ToolStripMenuItem_Click);
            // 
            // menuItem6ToolStripMenuItem
            // 
            this.menuItem6ToolStripMenuItem.Name = "menuItem6ToolStripMenuItem";
            this.menuItem6ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.menuItem6ToolStripMenuItem.Text = "บันทึกการโอนย้ายสินทรัพย์";
            this.menuItem6ToolStripMenuItem.Click += new System.EventHandler(this.menuItem6ToolStripMenuItem_Click);
            // 
            // menuItem7ToolStripMenuItem
            // 
            this.menuItem7ToolStripMenuItem.Name = "menuItem7ToolStripMenuItem";
            this.menuItem7ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.menuItem7ToolStripMenuItem.Text = "บันทึกการซ่อมบำรุงสินทรัพย์";
            this.menuItem7ToolStripMenuItem.Click += new System.EventHandler(this.menuItem7ToolStripMenuItem_Click);
            // 
            // menuItem8ToolStripMenuItem
            // 
            this.menuItem8ToolStripMenuItem.Name = "menuItem8ToolStripMenuItem";
            this.menuItem8ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.menuItem8ToolStripMenuItem.Text = "บันทึกการแทงจำหน่ายสินทรัพย์";
            this.menuItem8ToolStripMenuItem.Click += new System.EventHandler(this.menuItem8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Enabled = false;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItem6.Text = "บันทึกราคากลาง";
            this.toolStripMenuItem6.Visible = false;
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItem15.Text = "บันทึกใบแจ้งซ่อมครุภัณฑ์";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(300, 6);
            // 
            // menuItem10ToolStripMenuItem
            // 
            this.menuItem10ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem11ToolStripMenuItem,
            this.menuItem12ToolStripMenuItem,
            this.menuItem13ToolStripMenuItem,
            this.menuItem14ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem5,
            this.toolStripMenuItem8,
            this.toolStripMenuItem7});
            this.menuItem10ToolStripMenuItem.Name = "menuItem10ToolStripMenuItem";
            this.menuItem10ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.menuItem10ToolStripMenuItem.Text = "รายงาน";
            // 
            // menuItem11ToolStripMenuItem
            // 
            this.menuItem11ToolStripMenuItem.Name = "menuItem11ToolStripMenuItem";
            this.menuItem11ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem11ToolStripMenuItem.Text = "รายงานทะเบียนสินทรัพย์";
            this.menuItem11ToolStripMenuItem.Click += new System.EventHandler(this.menuItem11ToolStripMenuItem_Click);
            // 
            // menuItem12ToolStripMenuItem
            // 
            this.menuItem12ToolStripMenuItem.Name = "menuItem12ToolStripMenuItem";
            this.menuItem12ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem12ToolStripMenuItem.Text = "รายงานการเบิกสินทรัพย์";
            this.menuItem12ToolStripMenuItem.Click += new System.EventHandler(this.menuItem12ToolStripMenuItem_Click);
            // 
            // menuItem13ToolStripMenuItem
            // 
            this.menuItem13ToolStripMenuItem.Name = "menuItem13ToolStripMenuItem";
            this.menuItem13ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem13ToolStripMenuItem.Text = "รายงานการซ่อมบำรุงสินทรัพย์";
            this.menuItem13ToolStripMenuItem.Click += new System.EventHandler(this.menuItem13ToolStripMenuItem_Click);
            // 
            // menuItem14ToolStripMenuItem
            // 
            this.menuItem14ToolStripMenuItem.Name = "menuItem14ToolStripMenuItem";
            this.menuItem14ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem14ToolStripMenuItem.Text = "รายงานการแทงจำหน่ายสินทรัพย์";
            this.menuItem14ToolStripMenuItem.Click += new System.EventHandler(this.menuItem14ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(278, 22);
            this.toolStripMenuItem2.Text = "รายงานครุภัณฑ์ประจำปี";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(278, 22);
            this.toolStripMenuItem5.Text = "รายงานทะเบียนสินทรัพย์ 2";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(278, 22);
            this.toolStripMenuItem8.Text = "รายงานสินทรัพย์แยกตามชนิดครุภัณฑ์";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(278, 22);
            this.toolStripMenuItem7.Text = "พิมพ์ทะเบียนคุมทรัพย์สิน";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // mainMenu2ToolStripMenuItem
            // 
            this.mainMenu2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem15ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.menuItem16ToolStripMenuItem});
            this.mainMenu2ToolStripMenuItem.Name = "mainMenu2ToolStripMenuItem";
            this.mainMenu2ToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            this.mainMenu2ToolStripMenuItem.Text = "ค่าเสื่อมราคา";
            // 
            // menuItem15ToolStripMenuItem
            // 
            this.menuItem15ToolStripMenuItem.Name = "menuItem15ToolStripMenuItem";
            this.menuItem15ToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.menuItem15ToolStripMenuItem.Text = "คำนวณค่าเสื่อมสินทรัพย์ (ครุภัณฑ์)";
            this.menuItem15ToolStripMenuItem.Click += new System.EventHandler(this.menuItem15ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(331, 22);
            this.toolStripMenuItem4.Text = "คำนวณค่าเสื่อมสินทรัพย์ (อาคารและสิ่งก่อสร้าง)";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // menuItem16ToolStripMenuItem
            // 
            this.menuItem16ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem17ToolStripMenuItem,
            this.menuItem18ToolStripMenuItem,
            this.menuItem19ToolStripMenuItem,
            this.toolStripSeparator8,
            this.รายงานคาเสอมแยกตามปลงทะเบยนToolStripMenuItem,
            this.รายงานคาเสอมรายตวToolStripMenuItem});
            this.menuItem16ToolStripMenuItem.Name = "menuItem16ToolStripMenuItem";
            this.menuItem16ToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.menuItem16ToolStripMenuItem.Text = "รายงาน";
            // 
            // menuItem17ToolStripMenuItem
            // 
            this.menuItem17ToolStripMenuItem.Name = "menuItem17ToolStripMenuItem";
            this.menuItem17ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.menuItem17ToolStripMenuItem.Text = "รายงานค่าเสื่อมประจำปี";
            this.menuItem17ToolStripMenuItem.Click += new System.EventHandler(this.menuItem17ToolStripMenuItem_Click);
            // 
            // menuItem18ToolStripMenuItem
            // 
            this.menuItem18ToolStripMenuItem.Name = "menuItem18ToolStripMenuItem";
            this.menuItem18ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.menuItem18ToolStripMenuItem.Text = "รายงานค่าเสื่อมตามประเภทสินทรัพย์";
            this.menuItem18ToolStripMenuItem.Click += new System.EventHandler(this.menuItem18ToolStripMenuItem_Click);
            // 
            // menuItem19ToolStripMenuItem
            // 
            this.menuItem19ToolStripMenuItem.Name = "menuItem19ToolStripMenuItem";
            this.menuItem19ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.menuItem19ToolStripMenuItem.Text = "รายงานค่าเสื่อมตามหน่วยงาน";
            this.menuItem19ToolStripMenuItem.Click += new System.EventHandler(this.menuItem19ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(266, 6);
            // 
            // รายงานคาเสอมแยกตามปลงทะเบยนToolStripMenuItem
            // 
            this.รายงานคาเสอมแยกตามปลงทะเบยนToolStripMenuItem.Name = "รายงานคาเสอมแยกตามปลงทะเบยนToolStripMenuItem";
            this.รายงานคาเสอมแยกตามปลงทะเบยนToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.รายงานคาเสอมแยกตามปลงทะเบยนToolStripMenuItem.Text = "รายงานค่าเสื่อมแยกตามปีลงทะเบียน";
            this.รายงานคาเสอมแยกตามปลงทะเบยนToolStripMenuItem.Click += new System.EventHandler(this.รายงานคาเสอมแยกตามปลงทะเบยนToolStripMenuItem_Click);
            // 
            // รายงานคาเสอมรายตวToolStripMenuItem
            // 
            this.รายงานคาเสอมรายตวToolStripMenuItem.Name = "รายงานคาเสอมรายตวToolStripMenuItem";
            this.รายงานคาเสอมรายตวToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.รายงานคาเสอมรายตวToolStripMenuItem.Text = "รายงานค่าเสื่อมรายตัว";
            this.รายงานคาเสอมรายตวToolStripMenuItem.Click += new System.EventHandler(this.รายงานคาเสอมรายตวToolStripMenuItem_Click);
            // 
            // mainMenu3ToolStripMenuItem
            // 
            this.mainMenu3ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem20ToolStripMenuItem,
            this.menuItem21ToolStripMenuItem,
            this.menuItem22ToolStripMenuItem,
            this.toolStripSeparator3,
            this.menuItem23ToolStripMenuItem,
            this.menuItem24ToolStripMenuItem,
            this.menuItem25ToolStripMenuItem,
            this.toolStripSeparator4,
            this.menuItem42ToolStripMenuItem,
            this.menuItem43ToolStripMenuItem,
            this.menuItem26ToolStripMenuItem,
            this.toolStripSeparator5,
            this.menuItem29ToolStripMenuItem});
            this.mainMenu3ToolStripMenuItem.Name = "mainMenu3ToolStripMenuItem";
            this.mainMenu3ToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.mainMenu3ToolStripMenuItem.Text = "วัสดุ";
            // 
            // menuItem20ToolStripMenuItem
            // 
            this.menuItem20ToolStripMenuItem.Name = "menuItem20ToolStripMenuItem";
            this.menuItem20ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem20ToolStripMenuItem.Text = "ลงทะเบียนวัสดุคงทน";
            this.menuItem20ToolStripMenuItem.Click += new System.EventHandler(this.menuItem20ToolStripMenuItem_Click);
            // 
            // menuItem21ToolStripMenuItem
            // 
            this.menuItem21ToolStripMenuItem.Name = "menuItem21ToolStripMenuItem";
            this.menuItem21ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem21ToolStripMenuItem.Text = "แสดง/แก้ไขทะเบียนวัสดุคงทน";
            this.menuItem21ToolStripMenuItem.Click += new System.EventHandler(this.menuItem21ToolStripMenuItem_Click);
            // 
            // menuItem22ToolStripMenuItem
            // 
            this.menuItem22ToolStripMenuItem.Name = "menuItem22ToolStripMenuItem";
            this.menuItem22ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem22ToolStripMenuItem.Text = "ลบทะเบียนวัสดุคงทน";
            this.menuItem22ToolStripMenuItem.Click += new System.EventHandler(this.menuItem22ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(275, 6);
            // 
            // menuItem23ToolStripMenuItem
            // 
            this.menuItem23ToolStripMenuItem.Name = "menuItem23ToolStripMenuItem";
            this.menuItem23ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem23ToolStripMenuItem.Text = "บันทึกการเบิกวัสดุคงทน";
            this.menuItem23ToolStripMenuItem.Click += new System.EventHandler(this.menuItem23ToolStripMenuItem_Click);
            // 
            // menuItem24ToolStripMenuItem
            // 
            this.menuItem24ToolStripMenuItem.Name = "menuItem24ToolStripMenuItem";
            this.menuItem24ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem24ToolStripMenuItem.Text = "บันทึกการโอนย้ายวัสดุคงทน";
            this.menuItem24ToolStripMenuItem.Click += new System.EventHandler(this.menuItem24ToolStripMenuItem_Click);
            // 
            // menuItem25ToolStripMenuItem
            // 
            this.menuItem25ToolStripMenuItem.Name = "menuItem25ToolStripMenuItem";
            this.menuItem25ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem25ToolStripMenuItem.Text = "บันทึกการแทงจำหน่ายวัสดุคงทน";
            this.menuItem25ToolStripMenuItem.Click += new System.EventHandler(this.menuItem25ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(275, 6);
            // 
            // menuItem42ToolStripMenuItem
            // 
            this.menuItem42ToolStripMenuItem.Name = "menuItem42ToolStripMenuItem";
            this.menuItem42ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem42ToolStripMenuItem.Text = "บันทึกรับวัสดุ (สิ้นเปลือง)";
            this.menuItem42ToolStripMenuItem.Click += new System.EventHandler(this.menuItem42ToolStripMenuItem_Click);
            // 
            // menuItem43ToolStripMenuItem
            // 
            this.menuItem43ToolStripMenuItem.Name = "menuItem43ToolStripMenuItem";
            this.menuItem43ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem43ToolStripMenuItem.Text = "บันทึกเบิกวัสดุ (สิ้นเปลือง)";
            this.menuItem43ToolStripMenuItem.Click += new System.EventHandler(this.menuItem43ToolStripMenuItem_Click);
            // 
            // menuItem26ToolStripMenuItem
            // 
            this.menuItem26ToolStripMenuItem.Name = "menuItem26ToolStripMenuItem";
            this.menuItem26ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem26ToolStripMenuItem.Text = "บันทึกวัสดุคงเหลือประจำปี (สิ้นเปลือง)";
            this.menuItem26ToolStripMenuItem.Click += new System.EventHandler(this.menuItem26ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(275, 6);
            // 
            // menuItem29ToolStripMenuItem
            // 
            this.menuItem29ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem30ToolStripMenuItem,
            this.menuItem31ToolStripMenuItem,
            this.menuItem32ToolStripMenuItem,
            this.menuItem33ToolStripMenuItem,
            this.menuItem34ToolStripMenuItem,
            this.toolStripMenuItem9,
            this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem});
            this.menuItem29ToolStripMenuItem.Name = "menuItem29ToolStripMenuItem";
            this.menuItem29ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem29ToolStripMenuItem.Text = "รายงาน";
            this.menuItem29ToolStripMenuItem.Click += new System.EventHandler(this.menuItem29ToolStripMenuItem_Click);
            // 
            // menuItem30ToolStripMenuItem
            // 
            this.menuItem30ToolStripMenuItem.Name = "menuItem30ToolStripMenuItem";
            this.menuItem30ToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.menuItem30ToolStripMenuItem.Text = "รายงานทะเบียนวัสดุคงทน";
            this.menuItem30ToolStripMenuItem.Click += new System.EventHandler(this.menuItem30ToolStripMenuItem_Click);
            // 
            // menuItem31ToolStripMenuItem
            // 
            this.menuItem31ToolStripMenuItem.Name = "menuItem31ToolStripMenuItem";
            this.menuItem31ToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.menuItem31ToolStripMenuItem.Text = "รายงานการเบิกวัสดุคงทน";
            this.menuItem31ToolStripMenuItem.Click += new System.EventHandler(this.menuItem31ToolStripMenuItem_Click);
            // 
            // menuItem32ToolStripMenuItem
            // 
            this.menuItem32ToolStripMenuItem.Name = "menuItem32ToolStripMenuItem";
            this.menuItem32ToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.menuItem32ToolStripMenuItem.Text = "รายงานการโอนย้ายวัสดุคงทน";
            this.menuItem32ToolStripMenuItem.Click += new System.EventHandler(this.menuItem32ToolStripMenuItem_Click);
            // 
            // menuItem33ToolStripMenuItem
            // 
            this.menuItem33ToolStripMenuItem.Name = "menuItem33ToolStripMenuItem";
            this.menuItem33ToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.menuItem33ToolStripMenuItem.Text = "รายงานการแทงจำหน่ายวัสดุคงทน";
            this.menuItem33ToolStripMenuItem.Click += new System.EventHandler(this.menuItem33ToolStripMenuItem_Click);
            // 
            // menuItem34ToolStripMenuItem
            // 
            this.menuItem34ToolStripMenuItem.Name = "menuItem34ToolStripMenuItem";
            this.menuItem34ToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.menuItem34ToolStripMenuItem.Text = "รายงานวัสดุคงเหลือประจำปี";
            this.menuItem34ToolStripMenuItem.Click += new System.EventHandler(this.menuItem34ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItem9.Text = "รายงานการเบิกวัสดุคงเหลือ";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // รายงานทะเบยนวสดสนเปลองToolStripMenuItem
            // 
            this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem.Name = "รายงานทะเบยนวสดสนเปลองToolStripMenuItem";
            this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem.Text = "รายงานทะเบียนวัสดุสิ้นเปลือง ";
            this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem.Click += new System.EventHandler(this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem_Click);
            // 
            // mainMenu4ToolStripMenuItem
            // 
            this.mainMenu4ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem35ToolStripMenuItem,
            this.menuItem36ToolStripMenuItem,
            this.menuItem37ToolStripMenuItem,
            this.menuItem38ToolStripMenuItem,
            this.menuItem39ToolStripMenuItem,
            this.toolStripMenuItem3});
            this.mainMenu4ToolStripMenuItem.Name = "mainMenu4ToolStripMenuItem";
            this.mainMenu4ToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.mainMenu4ToolStripMenuItem.Text = "ข้อมูลหลัก";
            // 
            // menuItem35ToolStripMenuItem
            // 
            this.menuItem35ToolStripMenuItem.Name = "menuItem35ToolStripMenuItem";
            this.menuItem35ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.menuItem35ToolStripMenuItem.Text = "ประเภทสินทรัพย์";
            this.menuItem35ToolStripMenuItem.Click += new System.EventHandler(this.menuItem35ToolStripMenuItem_Click);
            // 
            // menuItem36ToolStripMenuItem
            // 
            this.menuItem36ToolStripMenuItem.Name = "menuItem36ToolStripMenuItem";
            this.menuItem36ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.menuItem36ToolStripMenuItem.Text = "ชนิดสินทรัพย์";
            this.menuItem36ToolStripMenuItem.Visible = false;
            this.menuItem36ToolStripMenuItem.Click += new System.EventHandler(this.menuItem36ToolStripMenuItem_Click);
            // 
            // menuItem37ToolStripMenuItem
            // 
            this.menuItem37ToolStripMenuItem.Name = "menuItem37ToolStripMenuItem";
            this.menuItem37ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.menuItem37ToolStripMenuItem.Text = "ประเภทวัสดุคงทน";
            this.menuItem37ToolStripMenuItem.Click += new System.EventHandler(this.menuItem37ToolStripMenuItem_Click);
            // 
            // menuItem38ToolStripMenuItem
            // 
            this.menuItem38ToolStripMenuItem.Name = "menuItem38ToolStripMenuItem";
            this.menuItem38ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.menuItem38ToolStripMenuItem.Text = "หน่วยงาน";
            this.menuItem38ToolStripMenuItem.Visible = false;
            // 
            // menuItem39ToolStripMenuItem
            // 
            this.menuItem39ToolStripMenuItem.Name = "menuItem39ToolStripMenuItem";
            this.menuItem39ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.menuItem39ToolStripMenuItem.Text = "ผู้ขาย/ร้านค้า";
            this.menuItem39ToolStripMenuItem.Visible = false;
            this.menuItem39ToolStripMenuItem.Click += new System.EventHandler(this.menuItem39ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem3.Text = "กำหนดประเภทวัสดุ";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // mainMenu5ToolStripMenuItem
            // 
            this.mainMenu5ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem40ToolStripMenuItem,
            this.menuItem41ToolStripMenuItem});
            this.mainMenu5ToolStripMenuItem.Name = "mainMenu5ToolStripMenuItem";
            this.mainMenu5ToolStripMenuItem.Size = new System.Drawing.Size(115, 20);
            this.mainMenu5ToolStripMenuItem.Text = "ออกจากโปรแกรม";
            // 
            // menuItem40ToolStripMenuItem
            // 
            this.menuItem40ToolStripMenuItem.Name = "menuItem40ToolStripMenuItem";
            this.menuItem40ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.menuItem40ToolStripMenuItem.Text = "Log Off";
            this.menuItem40ToolStripMenuItem.Click += new System.EventHandler(this.menuItem40ToolStripMenuItem_Click);
            // 
            // menuItem41ToolStripMenuItem
            // 
            this.menuItem41ToolStripMenuItem.Name = "menuItem41ToolStripMenuItem";
            this.menuItem41ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.menuItem41ToolStripMenuItem.Text = "จบการทำงาน";
            this.menuItem41ToolStripMenuItem.Click += new System.EventHandler(this.menuItem41ToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::MiriZa.Properties.Resources.beach1;
            this.pictureBox1.Location = new System.Drawing.Point(0, 26);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1028, 582);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // frm_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1028, 608);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "โปรแกรมบริหารสินทรัพย์";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_main_FormClosed);
            this.Load += new System.EventHandler(this.frm_main_Load);
            this.Resize += new System.EventHandler(this.frm_main_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainMenu1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mainMenu2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mainMenu3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mainMenu4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mainMenu5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem11ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem12ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem13ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem14ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem15ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem16ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem17ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem18ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem19ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem21ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem22ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem23ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem24ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem25ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem26ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem29ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem30ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem31ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem32ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem33ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem34ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem35ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem36ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem37ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem38ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem39ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem40ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem41ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem42ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem43ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem รายงานทะเบยนวสดสนเปลองToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem รายงานคาเสอมแยกตามปลงทะเบยนToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem รายงานคาเสอมรายตวToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
    }
}
