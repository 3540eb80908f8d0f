/*
 * Keeps a summary header over several payment vouchers. Each row in listView1 is one cut-paid
 * record chosen in FormVCPay1_IList, and the header shows running totals of those rows. Save1
 * writes one header row, one item row per list row, a finance flag on each cut-paid record and any
 * advance offsets, all in one serialized batch. It then stamps the records with the new reference
 * number, and Print1 fills a Word template from the form. ClearAllValues, LoadNew and LoadDatas
 * switch the buttons between three states: idle, editing a new record, and viewing a saved one.
 * The buttons' handlers depend on the 15 list columns staying in the order set in
 * InitializeComponent.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using wr_Lib1;
using MiriZa;
using wr_Lib1.ThaiFunction;
using Word = Microsoft.Office.Interop.Word;


namespace TORVIVAN
{
	public class FormVCPay2 : System.Windows.Forms.Form
	{
		private Button del_item;
		private TextBox vc_num;
		private TextBox total_paid;
		private TextBox total_amount;
		private TextBox paid_group;
		private TextBox vc_pos1;
		private TextBox vc_date;
		private TextBox vc_name1;
		private Label label7;
		private Label label6;
		private Label label5;
		private Label label4;
		private Label label2;
		private Label label12;
		private Label label3;
		private Button add_item;
		private GroupBox groupBox1;
		private Button bt_delete;
		private Button bt_cancel;
		private Button bt_save;
		private Button bt_find;
		private Button bt_new;
		private Label label8;
		private TextBox budget_type;
		private TextBox refer_no;
		private Label label1;
		private ListView listView1;
		private ColumnHeader nOrder;
		private ColumnHeader Item;
		private ColumnHeader Amount1;
		private ColumnHeader Amount2;
		private ColumnHeader nVC;
		private ColumnHeader lReserv;
		private ColumnHeader cBorrow;
		private ColumnHeader cPayName;
		private ColumnHeader Remark;
		private ColumnHeader cSuppId;
		private ColumnHeader cPaidId;
		private ColumnHeader cAccNo;
		private ColumnHeader Chk;
		private ColumnHeader cutpaid_no;
		//
		public string cUserId,cUserName,cUserRight,cUserDep,cUserType;
		//
		private String cBudgetYear = new ProjectPublicDatas().getBudgetYear();
		private ArrayList aMemData;
//
		private String cAct_Id="";
		/// <summary>
		/// Activity name used only by Print1, where it is appended to the budget type when the type
		/// code is "Z".
		/// </summary>
		private String cAct_Name="";
		/// <summary>
		/// Paid group of the first added item. ClearAllValues resets it, LoadDatas leaves it empty,
		/// and del_item_Click clears it when the list empties.
		/// </summary>
		private String cPaidGroup="";
		private ColumnHeader cActId;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
//------------------------------

		public FormVCPay2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.del_item = new System.Windows.Forms.Button();
            this.vc_num = new System.Windows.Forms.TextBox();
            this.total_paid = new System.Windows.Forms.TextBox();
            this.total_amount = new System.Windows.Forms.TextBox();
            this.paid_group = new System.Windows.Forms.TextBox();
            this.vc_pos1 = new System.Windows.Forms.TextBox();
            this.vc_date = new System.Windows.Forms.TextBox();
            this.vc_name1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.add_item = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.nOrder = new System.Windows.Forms.ColumnHeader();
            this.cutpaid_no = new System.Windows.Forms.ColumnHeader();
            this.Item = new System.Windows.Forms.ColumnHeader();
            this.Amount1 = new System.Windows.Forms.ColumnHeader();
            this.Amount2 = new System.Windows.Forms.ColumnHeader();
            this.nVC = new System.Windows.Forms.ColumnHeader();
            this.lReserv = new System.Windows.Forms.ColumnHeader();
            this.cBorrow = new System.Windows.Forms.ColumnHeader();
            this.cPayName = new System.Windows.Forms.ColumnHeader();
            this.Remark = new System.Windows.Forms.ColumnHeader();
            this.cSuppId = new System.Windows.Forms.ColumnHeader();
            this.cPaidId = new System.Windows.Forms.ColumnHeader();
            this.cAccNo = new System.Windows.Forms.ColumnHeader();
            this.Chk = new System.Windows.Forms.ColumnHeader();
            this.cActId = new System.Windows.Forms.ColumnHeader();
            this.bt_delete = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_find = new System.Windows.Forms.Button();
            this.bt_new = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.budget_type = new System.Windows.Forms.TextBox();
            this.refer_no = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // del_item
            // 
            this.del_item.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.del_item.Enabled = false;
            this.del_item.Location = new System.Drawing.Point(936, 335);
            this.del_item.Name = "del_item";
            this.del_item.Size = new System.Drawing.Size(103, 50);
            this.del_item.TabIndex = 52;
            this.del_item.Text = "ลบรายการ";
            this.del_item.UseVisualStyleBackColor = false;
            this.del_item.Click += new System.EventHandler(this.del_item_Click);
            // 
            // vc_num
            // 
            this.vc_num.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vc_num.ForeColor = System.Drawing.Color.Blue;
            this.vc_num.Location = new System.Drawing.Point(1080, 247);
            this.vc_num.MaxLength = 5;
            this.vc_num.Name = "vc_num";
            this.vc_num.ReadOnly = true;
            this.vc_num.Size = new System.Drawing.Size(62, 44);
            this.vc_num.TabIndex = 62;
            this.vc_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // total_paid
            // 
            this.total_paid.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.total_paid.ForeColor = System.Drawing.Color.Red;
            this.total_paid.Location = new System.Drawing.Point(576, 247);
            this.total_paid.MaxLength = 15;
            this.total_paid.Name = "total_paid";
            this.total_paid.ReadOnly = true;
            this.total_paid.Size = new System.Drawing.Size(175, 44);
            this.total_paid.TabIndex = 61;
            this.total_paid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // total_amount
            // 
            this.total_amount.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.total_amount.ForeColor = System.Drawing.Color.Blue;
            this.total_amount.Location = new System.Drawing.Point(206, 247);
            this.total_amount.MaxLength = 15;
            this.total_amount.Name = "total_amount";
            this.total_amount.ReadOnly = true;
            this.total_amount.Size = new System.Drawing.Size(175, 44);
            this.total_amount.TabIndex = 60;
            this.total_amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // paid_group
            // 
            this.paid_group.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.paid_group.ForeColor = System.Drawing.Color.Blue;
            this.paid_group.Location = new System.Drawing.Point(669, 187);
            this.paid_group.MaxLength = 80;
            this.paid_group.Name = "paid_group";
            this.paid_group.ReadOnly = true;
            this.paid_group.Size = new System.Drawing.Size(473, 44);
            this.paid_group.TabIndex = 59;
            // 
            // vc_pos1
            // 
            this.vc_pos1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vc_pos1.Location = new System.Drawing.Point(206, 128);
            this.vc_pos1.MaxLength = 80;
            this.vc_pos1.Name = "vc_pos1";
            this.vc_pos1.Size = new System.Drawing.Size(524, 44);
            this.vc_pos1.TabIndex = 50;
            // 
            // vc_date
            // 
            this.vc_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vc_date.Location = new System.Drawing.Point(206, 10);
            this.vc_date.MaxLength = 10;
            this.vc_date.Name = "vc_date";
            this.vc_date.Size = new System.Drawing.Size(164, 44);
            this.vc_date.TabIndex = 48;
            // 
            // vc_name1
            // 
            this.vc_name1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vc_name1.Location = new System.Drawing.Point(206, 69);
            this.vc_name1.MaxLength = 80;
            this.vc_name1.Name = "vc_name1";
            this.vc_name1.Size = new System.Drawing.Size(524, 44);
            this.vc_name1.TabIndex = 49;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(401, 247);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(165, 49);
            this.label7.TabIndex = 71;
            this.label7.Text = "จำนวนเงินที่ขอเบิก";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(10, 247);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(185, 49);
            this.label6.TabIndex = 70;
            this.label6.Text = "จำนวนเงินรวม";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(566, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 40);
            this.label5.TabIndex = 69;
            this.label5.Text = "หมวดเงิน";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(10, 187);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 40);
            this.label4.TabIndex = 68;
            this.label4.Text = "ประเภทงบประมาณ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(10, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 40);
            this.label2.TabIndex = 67;
            this.label2.Text = "ตำแหน่ง ผู้ขอเบิก";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.Location = new System.Drawing.Point(41, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(154, 39);
            this.label12.TabIndex = 66;
            this.label12.Text = "วันที่ขอเบิก";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(10, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 40);
            this.label3.TabIndex = 65;
            this.label3.Text = "ชื่อ-นามสกุล ผู้ขอเบิก";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // add_item
            // 
            this.add_item.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.add_item.Enabled = false;
            this.add_item.Location = new System.Drawing.Point(802, 335);
            this.add_item.Name = "add_item";
            this.add_item.Size = new System.Drawing.Size(113, 50);
            this.add_item.TabIndex = 51;
            this.add_item.Text = "เพิ่มรายการ";
            this.add_item.UseVisualStyleBackColor = false;
            this.add_item.Click += new System.EventHandler(this.add_item_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Location = new System.Drawing.Point(10, 355);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1132, 336);
            this.groupBox1.TabIndex = 73;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายการที่ขอเบิก";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nOrder,
            this.cutpaid_no,
            this.Item,
            this.Amount1,
            this.Amount2,
            this.nVC,
            this.lReserv,
            this.cBorrow,
            this.cPayName,
            this.Remark,
            this.cSuppId,
            this.cPaidId,
            this.cAccNo,
            this.Chk,
            this.cActId});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(10, 39);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1111, 287);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // nOrder
            // 
            this.nOrder.Text = "ลำดับ";
            this.nOrder.Width = 50;
            // 
            // cutpaid_no
            // 
            this.cutpaid_no.Text = "เลขที่ตัดยอด";
            this.cutpaid_no.Width = 90;
            // 
            // Item
            // 
            this.Item.Text = "รายการ";
            this.Item.Width = 200;
            // 
            // Amount1
            // 
            this.Amount1.Text = "จำนวนเงิน";
            this.Amount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Amount1.Width = 80;
            // 
            // Amount2
            // 
            this.Amount2.Text = "จำนวนเงินที่ขอเบิก";
            this.Amount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Amount2.Width = 150;
            // 
            // nVC
            // 
            this.nVC.Text = "ใบสำคัญ";
            this.nVC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nVC.Width = 80;
            // 
            // lReserv
            // 
            this.lReserv.Text = "สำรองจ่ายแล้ว";
            this.lReserv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lReserv.Width = 100;
            // 
            // cBorrow
            // 
            this.cBorrow.Text = "หักล้างใบยืมเงิน";
            this.cBorrow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cBorrow.Width = 150;
            // 
            // cPayName
            // 
            this.cPayName.Text = "ชื่อผู้รับเงิน";
            this.cPayName.Width = 150;
            // 
            // Remark
            // 
            this.Remark.Text = "หมายเหตุ";
            this.Remark.Width = 100;
            // 
            // cSuppId
            // 
            this.cSuppId.Text = "รหัสผู้ขาย";
            // 
            // cPaidId
            // 
            this.cPaidId.Text = "หมวดรายจ่าย";
            // 
            // cAccNo
            // 
            this.cAccNo.Text = "เลขที่บัญชี GL";
            // 
            // Chk
            // 
            this.Chk.Text = "สถานะ";
            this.Chk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Chk.Width = 40;
            // 
            // cActId
            // 
            this.cActId.Text = "รหัสกิจกรรม";
            // 
            // bt_delete
            // 
            this.bt_delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.bt_delete.Enabled = false;
            this.bt_delete.Location = new System.Drawing.Point(257, 306);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Size = new System.Drawing.Size(113, 49);
            this.bt_delete.TabIndex = 55;
            this.bt_delete.Text = "ลบ";
            this.bt_delete.UseVisualStyleBackColor = false;
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.bt_cancel.Location = new System.Drawing.Point(525, 306);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(113, 49);
            this.bt_cancel.TabIndex = 57;
            this.bt_cancel.Text = "ยกเลิก";
            this.bt_cancel.UseVisualStyleBackColor = false;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // bt_save
            // 
            this.bt_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.bt_save.Enabled = false;
            this.bt_save.Location = new System.Drawing.Point(401, 306);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(113, 49);
            this.bt_save.TabIndex = 56;
            this.bt_save.Text = "บันทึก/พิมพ์";
            this.bt_save.UseVisualStyleBackColor = false;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_find
            // 
            this.bt_find.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.bt_find.Location = new System.Drawing.Point(134, 306);
            this.bt_find.Name = "bt_find";
            this.bt_find.Size = new System.Drawing.Size(113, 49);
            this.bt_find.TabIndex = 54;
            this.bt_find.Text = "ค้นหา";
            this.bt_find.UseVisualStyleBackColor = false;
            this.bt_find.Click += new System.EventHandler(this.bt_find_Click);
            // 
            // bt_new
            // 
            this.bt_new.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.bt_new.Location = new System.Drawing.Point(10, 306);
            this.bt_new.Name = "bt_new";
            this.bt_new.Size = new System.Drawing.Size(113, 49);
            this.bt_new.TabIndex = 53;
            this.bt_new.Text = "สร้างใหม่";
            this.bt_new.UseVisualStyleBackColor = false;
            this.bt_new.Click += new System.EventHandler(this.bt_new_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(905, 247);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(165, 49);
            this.label8.TabIndex = 72;
            this.label8.Text = "จำนวนใบสำคัญ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // budget_type
            // 
            this.budget_type.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.budget_type.ForeColor = System.Drawing.Color.Blue;
            this.budget_type.Location = new System.Drawing.Point(206, 187);
            this.budget_type.MaxLength = 80;
            this.budget_type.Name = "budget_type";
            this.budget_type.ReadOnly = true;
            this.budget_type.Size = new System.Drawing.Size(339, 44);
            this.budget_type.TabIndex = 58;
            // 
            // refer_no
            // 
            this.refer_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.refer_no.ForeColor = System.Drawing.Color.Blue;
            this.refer_no.Location = new System.Drawing.Point(977, 10);
            this.refer_no.MaxLength = 15;
            this.refer_no.Name = "refer_no";
            this.refer_no.ReadOnly = true;
            this.refer_no.Size = new System.Drawing.Size(165, 44);
            this.refer_no.TabIndex = 63;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(843, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 39);
            this.label1.TabIndex = 64;
            this.label1.Text = "เลขที่อ้างอิง";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormVCPay2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 36F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1157, 700);
            this.Controls.Add(this.del_item);
            this.Controls.Add(this.vc_num);
            this.Controls.Add(this.total_paid);
            this.Controls.Add(this.total_amount);
            this.Controls.Add(this.paid_group);
            this.Controls.Add(this.vc_pos1);
            this.Controls.Add(this.vc_date);
            this.Controls.Add(this.vc_name1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.add_item);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_delete);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.bt_find);
            this.Controls.Add(this.bt_new);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.budget_type);
            this.Controls.Add(this.refer_no);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "FormVCPay2";
            this.Text = "การบันทึกใบ งบหน้าใบสำคัญเบิกเงิน";
            this.Load += new System.EventHandler(this.FormVCPay2_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		//------------------------------

		private static String SqlText(String value)
		{
			// Doubles single quotes so a value can sit inside a '...' SQL literal; null becomes an
			// empty string. Every query built in this class passes its text values through here.
			return value == null ? "" : value.Replace("'","''");
		}

		/// <summary>
		/// Must be called before the form is used, because bt_find_Click, Save1, Print1 and the add
		/// dialog all read the department and user id stored here.
		/// </summary>
		public void setUserData(String uid,String uname,String uright,String udep,String utype)
		{
			cUserId = uid;
			cUserName = uname;
			cUserRight = uright;
			cUserDep = udep;
			cUserType = utype;
		}

		private void FormVCPay2_Load(object sender, System.EventArgs e)
		{
			ClearAllValues();
		}

		/// <summary>
		/// Enters editing mode for a new, unsaved record.
		/// </summary>
		private void bt_new_Click(object sender, System.EventArgs e)
		{
			LoadNew();
		}

		private void bt_find_Click(object sender, System.EventArgs e)
		{
			bool NF=false;

			DB_MIS1 mydb=new DB_MIS1();
			// Lists only headers of the user's department whose chk is not a cancelled or finished
			// mark, and whose reference starts with the two-digit year taken from characters 3–4
			// of the budget year string.
			DataSet aMem1= mydb.DataSetSelect(
				"select Refer_no,Refer_date,total_amount,vc_name1 from mis.VCPay2_Head"+
				" where Dep_id='"+SqlText(this.cUserDep)+"' and chk not in ('x','X','1','2') and "+
				"left(Refer_no,2)='"+SqlText(cBudgetYear.Substring(2,2))+"'"
				);
			
			
			if(aMem1.Tables.Count>0)
			{
				if(aMem1.Tables[0].Rows.Count>0)
				{
					NF=true;
					FormFind1 x1=new FormFind1();
					for(int i=0;i<aMem1.Tables[0].Rows.Count;i++)
					{
						// Each line starts with the reference number followed by ", ". The first 8
						// characters taken later are therefore the reference, as long as
						// references are exactly 8 characters.
						x1.addItem(aMem1.Tables[0].Rows[i][0].ToString()+", "+
							aMem1.Tables[0].Rows[i][1]+", "+aMem1.Tables[0].Rows[i][2].ToString().Trim()+", "+aMem1.Tables[0].Rows[i][3]);
					}
					x1.ShowDialog(this);
					// An empty value means the dialog was closed without a choice, so nothing is
					// loaded.
					String value1=x1.getValues();
					if(value1.Length>0)
					{
						LoadDatas(value1.Substring(0,8));
					}
				}
			}
			// Shown both when the query returns no table and when it returns no rows.
			if(!NF)
			{
				MessageBox.Show(this,"ไม่มีข้อมูล!");
			}

		}
		/// <summary>
		/// Fills the form from one saved header and its items and puts the form in view mode. Any
		/// exception while reading, including a missing header row, is swallowed and leads to the
		/// error message and a full clear.
		/// </summary>
		private void LoadDatas(String cId)
		{
			bool ret=false;
			ClearAllValues();
			cAct_Id="";
			cAct_Name="";
			//
			DB_MIS1 mydb = new DB_MIS1();
			DataSet aMem1 = mydb.DataSetSelect("select * from mis.VCPay2_Head where Refer_No='"+SqlText(cId)+"'");
			// Items come from the view joined to the account table for the account name and are
			// ordered by Refer_Count, so the list rebuilds in the numbering that Save1 assigned.
			DataSet aMem2 = mydb.DataSetSelect("select a.*,b.Account_Name from (select * from mis.v_VCPay2_Item where Refer_No='"+SqlText(cId)+"') a left join mis.gf_Account b "+
				" on  a.Account_No=b.Account_No "+
				" order by a.Refer_Count ");
			try
			{
				refer_no.Text = aMem1.Tables[0].Rows[0]["Refer_No"].ToString();
				vc_date.Text = aMem1.Tables[0].Rows[0]["Refer_Date"].ToString();
				vc_name1.Text = aMem1.Tables[0].Rows[0]["vc_name1"].ToString();
				vc_pos1.Text = aMem1.Tables[0].Rows[0]["vc_pos1"].ToString();
				budget_type.Text = aMem1.Tables[0].Rows[0]["BudgetType_Id"].ToString()+", "+
					aMem1.Tables[0].Rows[0]["BudgetType_Name"].ToString();
				paid_group.Text = aMem1.Tables[0].Rows[0]["PGI_ID"].ToString()+", "+
					aMem1.Tables[0].Rows[0]["PGI_Name"].ToString();
				// The header's total_budget holds the summed column 3 amounts and total_amount
				// holds the summed requested amounts, so the two fields are read crosswise here.
				// ReCalculate then overwrites both with formatted values.
				total_amount.Text = aMem1.Tables[0].Rows[0]["total_budget"].ToString();
				total_paid.Text = aMem1.Tables[0].Rows[0]["total_amount"].ToString();
				vc_num.Text = aMem1.Tables[0].Rows[0]["vc_num"].ToString();
				ListViewItem li;
				for(int i=0;i<aMem2.Tables[0].Rows.Count;i++)
				{
					li = new ListViewItem(aMem2.Tables[0].Rows[i]["Refer_Count"].ToString());
					li.SubItems.Add(aMem2.Tables[0].Rows[i]["CutPaid_No"].ToString());
					li.SubItems.Add(aMem2.Tables[0].Rows[i]["vc_item"].ToString());
					li.SubItems.Add(aMem2.Tables[0].Rows[i]["vc_amount1"].ToString());
					li.SubItems.Add(aMem2.Tables[0].Rows[i]["vc_amount2"].ToString());
					li.SubItems.Add(aMem2.Tables[0].Rows[i]["vc_num"].ToString());					
					// Status "1" shows the reserve-paid marker; anything else shows "-". Save1
					// turns "-" back into "0" and every other text into "1".
					if(aMem2.Tables[0].Rows[i]["Paid_to_Stt"].ToString().Trim().Equals("1"))
					{
						li.SubItems.Add("สำรองจ่าย");
					}
					else
					{
						li.SubItems.Add("-");
					}
					// An advance is shown as "number, -, amount". Save1 and bt_delete_Click split
					// on commas and read the amount from the third part, so this layout must stay.
					if(aMem2.Tables[0].Rows[i]["Advance_Stt"].ToString().Trim().Equals("1"))
					{
						li.SubItems.Add(aMem2.Tables[0].Rows[i]["Advance_No"].ToString()+", -, "+
							aMem2.Tables[0].Rows[i]["Advance_Amount"].ToString());
					}
					else
					{
						li.SubItems.Add("-");
					}
					li.SubItems.Add(aMem2.Tables[0].Rows[i]["Paid_to_Name"].ToString());
					li.SubItems.Add(aMem2.Tables[0].Rows[i]["remark"].ToString());
					li.SubItems.Add(aMem2.Tables[0].Rows[i]["supp_id"].ToString()+", "+
						aMem2.Tables[0].Rows[i]["supp_name"].ToString());
					li.SubItems.Add(aMem2.Tables[0].Rows[i]["PGI_ID"].ToString());
					li.SubItems.Add(aMem2.Tables[0].Rows[i]["Account_No"].ToString()+", "+
						aMem2.Tables[0].Rows[i]["Account_Name"].ToString());
					li.SubItems.Add(aMem2.Tables[0].Rows[i]["chk"].ToString());
					//
					li.SubItems.Add(aMem2.Tables[0].Rows[i]["act_id"].ToString());
					//
					this.listView1.Items.Add(li);
					//
					if(i==0)
					{
						cAct_Id = aMem2.Tables[0].Rows[i]["act_id"].ToString();
					}
				}
				//
				this.ReCalculate();
				//
				ret = true;
				//
				if(cAct_Id.Trim().Length==12)
				{
					// The activity name is looked up only for a 12-character id; otherwise
					// cAct_Name stays empty.
					DataSet aMem3 = mydb.DataSetSelect("select Act_Name from mis.Activity where Act_Id='"+SqlText(cAct_Id.Trim())+"'");
					if(aMem3.Tables.Count>0)
					{
						if(aMem3.Tables[0].Rows.Count>0)
						{
							cAct_Name = aMem3.Tables[0].Rows[0]["Act_Name"].ToString().Trim();
						}
					}
				}
			}
			catch
			{
			}
			//
			if(ret)
			{
				// View mode: saving is allowed only to reprint, because refer_no is filled, and
				// items cannot be added or removed.
				bt_new.Enabled = true;
				bt_find.Enabled = true;
				bt_delete.Enabled = true;
				bt_save.Enabled = true;	
				bt_cancel.Enabled = true;
				del_item.Enabled = false;
				add_item.Enabled=false;
			}
			else
			{
				MessageBox.Show(this,"ระบบข้อมูลผิดพลาด! ไม่สามารถอ่านข้อมูลได้");
				//
				this.ClearAllValues();
			}
		}
		/// <summary>
		/// Opens the item picker and appends every returned row. The duplicate check uses only the
		/// first returned row's cut-paid number. For example, with 3 rows already in the list and 2
		/// returned rows, the new rows are numbered 4 and 5.
		/// </summary>
		private void add_item_Click(object sender, System.EventArgs e)
		{
			FormVCPay1_IList f2 = new FormVCPay1_IList();
			f2.setUserData(this.cUserId,this.cUserName,this.cUserRight,this.cUserDep,this.cUserType);
			// After the first add fixes the activity, later picks are limited to the same activity
			// and paid group.
			if(cAct_Id.Trim().Length>=12)
			{
				f2.setFilterDatas(cAct_Id,cPaidGroup);
			}
			//
			f2.ShowDialog(this);
			//
			ArrayList aResult = f2.getResult();
			//
			if(aResult.Count>0)
			{
				//
				ArrayList aI = (ArrayList)aResult[0];
				// Element 0 of each result row is the cut-paid number, the key that CheckHave and
				// del_item_Click compare in column 1.
				if(!this.CheckHave(aI[0].ToString()))
				{
					//
					int n1 = this.listView1.Items.Count+1;
					//
					for(int j=0;j<aResult.Count;j++)
					{
						//
						aI = (ArrayList)aResult[j];
						//
						ListViewItem li = new ListViewItem(n1.ToString("0"));
						// Result elements 0 and 2–13 fill columns 1–13 in order, and element 1
						// goes last into column 14, the activity id column.
						li.SubItems.Add(aI[0].ToString());
						li.SubItems.Add(aI[2].ToString());
						li.SubItems.Add(aI[3].ToString());
						li.SubItems.Add(aI[4].ToString());
						//
						li.SubItems.Add(aI[5].ToString());
						li.SubItems.Add(aI[6].ToString());
						li.SubItems.Add(aI[7].ToString());
						li.SubItems.Add(aI[8].ToString());
						li.SubItems.Add(aI[9].ToString());
						//
						li.SubItems.Add(aI[10].ToString());
						li.SubItems.Add(aI[11].ToString());
						li.SubItems.Add(aI[12].ToString());
						li.SubItems.Add(aI[13].ToString());
						li.SubItems.Add(aI[1].ToString());
						//
						this.listView1.Items.Add(li);
						n1++;
					}
					//
					if(cAct_Id.Trim().Length<=0)
					{
						aI = (ArrayList)aResult[0];
						// Only the first add of an empty record sets the header: the first 12
						// characters of element 1 become the activity id, and its first character
						// is the budget type code.
						cAct_Id = aI[1].ToString().Substring(0,12);
						cPaidGroup = aI[14].ToString();
						//
						budget_type.Text = cAct_Id.Substring(0,1);
						paid_group.Text = cPaidGroup;
						cAct_Name = f2.getActivityName();
						//
						try
						{
							// Turns the one-letter code into "code, name", the layout that Save1
							// and Print1 split with Substring(0,1) and Substring(2). If the lookup
							// fails, only the code remains, and CheckValid later rejects it for
							// being under 2 characters.
							DataSet dx1 = new DB_MIS1().DataSetSelect("select BudgetType_Name from mis.BudgetType where BudgetType_Id='"+SqlText(budget_type.Text.Substring(0,1))+"'");
							if(dx1.Tables[0].Rows.Count>0)
							{
								budget_type.Text = budget_type.Text.Trim()+", "+dx1.Tables[0].Rows[0][0].ToString().Trim();
							}
						}
						catch
						{
						}
					}
					//
					this.ReCalculate();
				}
				else
				{
					MessageBox.Show(this,"รายการซ้ำ!");
				}
			}
		}
		/// <summary>
		/// Starts a new record: clears everything, then enables only save, cancel and the item
		/// buttons.
		/// </summary>
		private void LoadNew()
		{
			ClearAllValues();
			//
			bt_new.Enabled = false;
			bt_find.Enabled = false;
			bt_delete.Enabled = false;
			bt_save.Enabled = true;	
			bt_cancel.Enabled = true;
			del_item.Enabled = true;
			add_item.Enabled = true;
			//
		}
		/// <summary>
		/// Resets the form to the idle state: today's date, zero totals, an empty list and empty
		/// activity state, with only New and Find enabled. Load, cancel, a successful delete and a
		/// failed LoadDatas all pass through here.
		/// </summary>
		private void ClearAllValues()
		{
			vc_date.Text = new ThaiDate().getThaiDate();
			vc_name1.Text = "";
			refer_no.Text = "";
			vc_pos1.Text = "";
			budget_type.Text = "";
			paid_group.Text = "";
			total_amount.Text = "0.00";
			total_paid.Text = "0.00";
			vc_num.Text = "0";
			//
			bt_new.Enabled = true;
			bt_find.Enabled = true;
			bt_delete.Enabled = false;
			bt_save.Enabled = false;	
			bt_cancel.Enabled = false;
			del_item.Enabled = false;
			add_item.Enabled = false;
			//
			cAct_Id="";
			cAct_Name="";
			// Clearing the paid group here lets the next first add set it again.
			cPaidGroup = "";

			listView1.Items.Clear();
			//
			this.vc_name1.Focus();
		}
		/// <summary>
		/// Removes every row whose cut-paid number equals the selected row's, not just the selected
		/// row. The index advances only when nothing was removed, because removal shifts the next
		/// row into position i.
		/// </summary>
		private void del_item_Click(object sender, System.EventArgs e)
		{
			//
			if(listView1.SelectedItems.Count>0)
			{
				String cId = listView1.SelectedItems[0].SubItems[1].Text;
				for(int i=0;i<listView1.Items.Count;)
				{
					if(listView1.Items[i].SubItems[1].Text ==cId)
					{
						listView1.Items[i].Remove();
						//
					}
					else
					{
						i++;
					}
				}
				//
				if(listView1.Items.Count<=0)
				{
					// With no rows left, the activity and header groups are reset, so the next add
					// may choose a different activity.
					cAct_Id="";
					cAct_Name="";
					cPaidGroup="";
					budget_type.Text="";
					paid_group.Text="";
				}
				//
				this.ReCalculate();
			}
		}
		/// <summary>
		/// Recomputes the three header totals from list columns 3, 4 and 5. For example, rows with
		/// requested amounts 1500 and 250.5 give total_paid "1,750.50".
		/// </summary>
		private void ReCalculate()
		{
			double t1 = 0;
			double t2 = 0;
			int n1 = 0;
			for(int i=0;i<listView1.Items.Count;i++)
			{
				t1 = t1+new Val(listView1.Items[i].SubItems[3].Text).getDouble();
				t2 = t2+new Val(listView1.Items[i].SubItems[4].Text).getDouble();
				n1 = n1+new Val(listView1.Items[i].SubItems[5].Text).getInt();
			}
			//
			total_amount.Text = t1.ToString("#,##0.00");
			total_paid.Text = t2.ToString("#,##0.00");
			vc_num.Text = n1.ToString("0");
		}
		/// <summary>
		/// Compares the whole list's column 1 with the given cut-paid number; the loop does not
		/// stop at the first match.
		/// </summary>
		private bool CheckHave(String cId)
		{
			bool ret=false;
			for(int i=0;i<listView1.Items.Count;i++)
			{
				if(this.listView1.Items[i].SubItems[1].Text.Equals(cId))
				{
					ret = true;
				}
			}
			//
			return ret;
		}
		/// <summary>
		/// Returns false at the first failed check. The length limits protect later code: Save1
		/// takes Substring(0,1) of the budget type and Substring(0,6) and Substring(7) of the paid
		/// group, so shorter text would throw there.
		/// </summary>
		private bool CheckValid()
		{
			bool ret=true;
			if(!new ThaiDate().CheckThaiDate(this.vc_date.Text))
			{
				ret = false;
				return ret;
			}
			if(this.vc_name1.Text.Trim().Length < 2)
			{
				ret = false;
				return ret;
			}
			if(this.vc_pos1.Text.Trim().Length < 2)
			{
				ret = false;
				return ret;
			}
			if(this.budget_type.Text.Trim().Length < 2)
			{
				ret = false;
				return ret;
			}
			if(this.paid_group.Text.Trim().Length < 6)
			{
				ret = false;
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// A record without a reference number is confirmed, saved and then printed. A record that
		/// already has a reference, that is, a loaded or just-saved one, is only printed again.
		/// </summary>
		private void bt_save_Click(object sender, System.EventArgs e)
		{
			if(this.CheckValid())
			{
				// 
				ThaiDate d1 = new ThaiDate();
				// Dates before "01/10/" of the year preceding the budget year are refused. Both
				// dates go through ConvertThaiToEng, so the comparison is made on converted
				// values.
				int ny = int.Parse(new ProjectPublicDatas().getBudgetYear())-1;
				if((d1.ConvertThaiToEng(this.vc_date.Text)) < (d1.ConvertThaiToEng("01/10/"+ny.ToString("0"))))
				{
					new wr_Lib1.Box.ErrorBox(this,"ไม่สามารถใส่วันที่ก่อน 01/10/"+ny.ToString("0")+" ได้!");
					return;
				}
				//
				if(this.refer_no.Text.Trim().Length <= 0)
				{
					
				    // Saving is refused unless the user confirms in this dialog.
				    FormComfirmBox fx = new FormComfirmBox("คุณแน่ใจว่าได้ตรวจสอบข้อมูลถูกต้อง ทั้งหมดแล้ว ก่อนทำการบันทึก !");
					fx.ShowDialog(this);
					if(!fx.getValue())
					{
						return;
					}
					//
					if(this.Save1("1"))
					{
						//
						MessageBox.Show(this,"ทำการบันทึกเรียบร้อยแล้ว");
						add_item.Enabled=false;
						del_item.Enabled=false;
						//
						this.Print1();
					}
					else
					{
						MessageBox.Show(this,"ไม่สามารถทำการบันทึกได้!");
					}
				}
				else
                {
					// A reprint does not write to the database.
					Print1();
                }
			}
			else
			{
				MessageBox.Show(this,"ท่านยังใส่ข้อมูลไม่ครบถ้วน หรือ ไม่ถูกต้อง!");
			}
		}
		private void bt_cancel_Click(object sender, System.EventArgs e)
		{
			ClearAllValues();
		}
		/// <summary>
		/// Builds one batch of statements and runs it once. The batch holds the header insert; for
		/// each list row an item insert, an optional advance offset and the FinanceChk "B" update
		/// of the cut-paid record; afterwards each record's ActivityPaid2 row is stamped. Returns
		/// false only when the batch reports no affected rows.
		/// </summary>
		private bool Save1(String cCtrl)
		{
			bool ret=true;
			//
			String cAdv = "";
			double fAdv = 0;
			//
			DB_MIS1 mydb=new DB_MIS1();
			//---
			String cBGType = this.cBudgetYear.Substring(2,2)+"B";
			// The running key is the budget year's characters 3–4 followed by "B". The header and
			// item inserts use the same "$0" token as their Refer_No value.
			wr_GenSQLStatement nSQ = new wr_GenSQLStatement();
			nSQ.setRunning(cBGType+"$0",
				"select Budget_Year,Paid_No from mis.RunNo",
				"update mis.RunNo set paid_no=paid_no+1",1,5,1);
			//
			nSQ.AddField("Refer_No","'$0'");
			nSQ.AddField("Refer_Date",vc_date.Text.Trim());
			nSQ.AddField("vc_no"," ");
			nSQ.AddField("vc_date"," ");
			//
			nSQ.AddField("vc_name1",vc_name1.Text.Trim());
			nSQ.AddField("vc_pos1",vc_pos1.Text.Trim());
			nSQ.AddField("remark"," ");
			//
			nSQ.AddField("total_budget",new Val(total_amount.Text).getDouble());
			nSQ.AddField("total_amount",new Val(total_paid.Text).getDouble());
			nSQ.AddField("vc_num",new Val(vc_num.Text).getInt());
			//
			nSQ.AddField("BudgetType_Id",budget_type.Text.Trim().Substring(0,1));
			// The fixed offsets assume the "id, name" layout set when the header was filled: a
			// 1-character budget type code and a 6-character paid group id, each followed by ", ".
			nSQ.AddField("PGI_ID",paid_group.Text.Trim().Substring(0,6));
			nSQ.AddField("BudgetType_Name",budget_type.Text.Trim().Substring(2).Trim());
			nSQ.AddField("PGI_Name",paid_group.Text.Trim().Substring(7).Trim());
			//
			nSQ.AddField("Dep_Id",cUserDep);
			nSQ.AddField("User_Id",cUserId);
			nSQ.AddField("FRec_Date"," ");
			nSQ.AddField("FUser_Id"," ");
			nSQ.AddField("chk"," ");
			//
			nSQ.createInsert("mis.VCPay2_Head");
			//	
			for(int rec1 = 0;rec1<this.listView1.Items.Count;rec1++)
			{
				ListViewItem li = listView1.Items[rec1];

				// Each list row becomes one item, numbered from 1 in list order. Refer_Count is
				// what LoadDatas sorts by.
				nSQ.AddField("Refer_No","'$0'");
				nSQ.AddField("Refer_Count",rec1+1);
				nSQ.AddField("Doc_No"," ");
				nSQ.AddField("Doc_Date"," ");
				nSQ.AddField("vc_item",li.SubItems[2].Text.Trim());
				nSQ.AddField("vc_amount1",new Val(li.SubItems[3].Text.Trim()).getDouble());
				nSQ.AddField("vc_amount2",new Val(li.SubItems[4].Text.Trim()).getDouble());

				//
				nSQ.AddField("VAT_Rate",0d);
				nSQ.AddField("VAT_Amount",0d);
				nSQ.AddField("Tax_Amount",0d);
				nSQ.AddField("Disc_Amount",0d);
				nSQ.AddField("Late_Amount",0d);
				//
				String[] cTemp =li.SubItems[10].Text.Trim().Split(',');
				// Split always returns at least one element, so a supplier text without a comma
				// stores the whole text as the id and a blank name.
				if(cTemp.Length>=1)
				{
					nSQ.AddField("Supp_Id",cTemp[0].ToString().Trim());
					if(cTemp.Length>1)
					{
						nSQ.AddField("Supp_Name",cTemp[1].ToString().Trim());
					}
					else
					{
						nSQ.AddField("Supp_Name"," ");
					}
				}
				else
				{
					nSQ.AddField("Supp_Id","-");
					nSQ.AddField("Supp_Name"," ");
				}
				//
				nSQ.AddField("Paid_to_Name",li.SubItems[8].Text.Trim());
				nSQ.AddField("PGI_ID",li.SubItems[11].Text.Trim().Substring(0,6));
				// Column 11 must hold at least 6 characters and column 12 at least 10, or
				// Substring throws.
				nSQ.AddField("Account_No",li.SubItems[12].Text.Trim().Substring(0,10));
				//
				cAdv = "";
				fAdv = 0;
				//
				if(li.SubItems[7].Text.Trim().Equals("-"))
				{
					nSQ.AddField("Advance_Stt","0");
					nSQ.AddField("Advance_No"," ");
					nSQ.AddField("Advance_Amount",0d);
				}
				else
				{
					// From "number, -, amount", part 0 is the advance number and part 2 the
					// amount. If the amount part is missing, the amount is 0 and no offset
					// statement is added.
					cTemp =li.SubItems[7].Text.Trim().Split(',');
					nSQ.AddField("Advance_Stt","1");
					if(cTemp.Length>=1)
					{
						nSQ.AddField("Advance_No",cTemp[0].ToString().Trim());
						cAdv = cTemp[0].ToString().Trim();
						if(cTemp.Length>2)
						{
							nSQ.AddField("Advance_Amount",new Val(cTemp[2].ToString().Trim()).getDouble());
							fAdv = new Val(cTemp[2].ToString().Trim()).getDouble();
						}
						else
						{
							nSQ.AddField("Advance_Amount",0d);
						}
					}
					else
					{
						nSQ.AddField("Advance_No"," ");
						nSQ.AddField("Advance_Amount",0d);
					}
				}
				//
				if(li.SubItems[6].Text.Trim().Equals("-"))
				{
					nSQ.AddField("Paid_to_Stt","0");
				}
				else
				{
					nSQ.AddField("Paid_to_Stt","1");
				}
				//
				nSQ.AddField("VC_Num",new Val(li.SubItems[5].Text.Trim()).getInt());
				nSQ.AddField("CutPaid_No",li.SubItems[1].Text.Trim());
				//
				nSQ.AddField("act_id",li.SubItems[14].Text.Trim().Substring(0,12));
				//
				nSQ.AddField("AP_Id"," ");						
				nSQ.AddField("remark",li.SubItems[9].Text.Trim());
				nSQ.AddField("Paid_Date"," ");	
				nSQ.AddField("Paid_No"," ");
				nSQ.AddField("chk"," ");
				//
				nSQ.createInsert("mis.VCPay2_Item");
				//
				if(fAdv>0)
				{
					// The offset is added to Ret3_Amount only while paid minus all three returned
					// amounts still covers it. Otherwise the update matches no row and the advance
					// stays unchanged.
					nSQ.AddStatement("update mis.VCAdvance1_Head set Ret3_Amount=Ret3_Amount+"+fAdv.ToString("0.00")+" "+
						" where Advance_No='"+SqlText(cAdv)+"' and (Paid_Amount-Ret1_Amount-Ret2_Amount-Ret3_Amount)>="+fAdv.ToString("0.00")+" ");
				}
				//
				nSQ.AddField("FinanceChk","B");
				// Marks the cut-paid record with FinanceChk "B". bt_delete_Click resets only
				// records still marked blank or "B".
				nSQ.createUpdate("mis.ActivityPaid"," CutPaid_No='"+SqlText(li.SubItems[1].Text.Trim())+"'");
			}
			//
			String yRun = mydb.SQLExecuteRun2(nSQ.Serialization());
			// The batch result is read as "count,reference". A positive count means success, and
			// the second part is the new reference shown in refer_no.
			String[] cRun = yRun.Split(',');
			if(int.Parse(cRun[0].ToString())>0)
			{
				refer_no.Text = cRun[1].ToString().Trim();
				//
				DataSet dd1 = mydb.DataSetSelect("select convert(varchar,getDate(),120)");
				// The stamp uses the server's clock when available. Style 120 yields "yyyy-mm-dd
				// hh:mi:ss", so characters 0–9 give the date and 11–15 the hour and minute.
				// Otherwise it falls back to the local Thai date and "00:00".
				String pD  = new ThaiDate().getThaiDate();
				String pT = "00:00";
				if(dd1.Tables.Count>0)
				{
					if(dd1.Tables[0].Rows.Count>0)
					{
						pD = new wr_Lib1.ThaiFunction.ThaiDate().ConvertSqlToThai(dd1.Tables[0].Rows[0][0].ToString().Trim().Substring(0,10));
						pT = dd1.Tables[0].Rows[0][0].ToString().Trim().Substring(11,5);						
					}
				}
				//
				for(int rec2 = 0;rec2<listView1.Items.Count;rec2++)
				{
					ListViewItem li = listView1.Items[rec2];					
					//	
					for(int xx1=0;xx1<=3;xx1++)
					{
						// Up to four attempts per record; the loop stops at the first update that
						// affects a row. A record that never matches stays unstamped without any
						// error.
						if(mydb.SQLExecute("update mis.ActivityPaid2 set Post4_Date='"+SqlText(pD)+"',Post4_Time='"+SqlText(pT)+"',ReferB_No='"+SqlText(cRun[1].ToString().Trim())+"' where CutPaid_No='"+SqlText(li.SubItems[1].Text.Trim())+"'")>0)
						{
							break;
						}
					}
				}
			}
			else
			{
				ret = false;
			}
			//
			return ret;

		}
		/// <summary>
		/// Copies a fixed report template to a working file, opens it in a hidden Word instance,
		/// replaces bracketed placeholders and fills table 1 from the list, then saves and shows
		/// Word. Any exception during open or fill is swallowed, and Word is still made visible.
		/// </summary>
		private void Print1()
		{
			//Print
			//
			object oMissing = System.Reflection.Missing.Value;
			WordReplace wd = new WordReplace();
			//
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			//
			Word.Application wordApp = new Word.Application();
			wordApp.DisplayAlerts = Word.WdAlertLevel.wdAlertsNone;
			wordApp.Visible = false;
			string fname = @"C:\LANDANEX\Reports\Pay7_p.doc";
			// The working copy is overwritten on every print, so the previous print's document is
			// replaced.
			new Naga_OfficeLib1.Naga_File().CopyFile(@"C:\LANDANEX\Reports\Pay7.doc",fname ,true);			
			object filename2 = (object)fname;
			//
			try
			{
				Word.Document doc=wordApp.Documents.Open(ref filename2,ref oMissing,ref oMissing,ref oMissing,ref oMissing,
					ref oMissing,ref oMissing,ref oMissing,ref oMissing,ref oMissing,ref oMissing,ref oMissing,
					ref oMissing,ref oMissing,ref oMissing,ref oMissing);
				//
				try
				{
					//
					ThaiDate d1 = new ThaiDate();
					// Called so that the following getThaiDay, getThaiMonth and getThaiYear calls
					// return the parts of the entered date.
					d1.ConvertThaiToEng(vc_date.Text);
					//
					wd.Replace(doc,@"[refer_no]",refer_no.Text);
					wd.Replace(doc,@"[cday]",d1.getThaiDay());
					wd.Replace(doc,@"[cmon]",d1.getThaiMonth());
					wd.Replace(doc,@"[cyear]",d1.getThaiYear());
					//
					wd.Replace(doc,"[vc_name1]",vc_name1.Text);
					wd.Replace(doc,"[vc_pos1]",vc_pos1.Text);
					//
					wd.Replace(doc,"[nVC]",this.vc_num.Text);
					wd.Replace(doc,"[ntot_amt]",new Val(this.total_paid.Text).getDoubleString());
					// The text amount is built from total_paid with thousands separators removed.
					wd.Replace(doc,"[ctot_amt]",
						new BahtText().getBahtText(this.total_paid.Text.Replace(",","")));
					//
					if(budget_type.Text.Substring(0,1).ToUpper().Equals("Z") && cAct_Name.Trim().Length>0)
					{
						wd.Replace(doc,"[BudgetType]",budget_type.Text.Substring(2).Trim()+" ("+cAct_Name.Trim()+")");
					}
					else
					{
						// The list string begins with a comma, so a matching department id is
						// found at an index above 0. Those departments get their department name
						// appended in brackets, with a fixed fallback name if the lookup fails.
						if(",01010,01020,01030".IndexOf(cUserDep)>0)
						{
							String eDep = "โรงเรียนสาธิต";
							try
							{
								DataSet xd1 = new DB_MIS1().DataSetSelect("select Dep_Name from mis.Department where Dep_Id='"+SqlText(cUserDep)+"' ");
								if(xd1.Tables.Count>0 && xd1.Tables[0].Rows.Count>0)
								{
									eDep = xd1.Tables[0].Rows[0]["Dep_Name"].ToString().Trim();
								}
							}
							catch
							{
							}
							wd.Replace(doc,"[BudgetType]",budget_type.Text.Substring(2).Trim()+" ("+eDep+")");
						}
						else
						{
							wd.Replace(doc,"[BudgetType]",budget_type.Text.Substring(2).Trim());
						}
					}
					//
					wd.Replace(doc,"[paid_group]",paid_group.Text.Substring(8).Trim());
					wd.Replace(doc,"[total_amt]",new Val(total_amount.Text.Replace(",","")).getDoubleString());
					wd.Replace(doc,"[paid_amt]",new Val(total_paid.Text.Replace(",","")).getDoubleString());
					//
					int nr1 = listView1.Items.Count;
					// New rows are inserted before row 5 of table 1, which is taken as room for 8
					// items. One row is added per item beyond 8; for example, 11 items add 3 rows.
					object objCell = doc.Tables[1].Cell(5,1); 
					for(int rr=8;rr<nr1;rr++) 
					{ 
						doc.Tables[1].Rows.Add(ref objCell); //Adding rows dynamically 
					}
					//
					bool fBGT = true;
					// Item rows start at table row 2, below the header row.
					int rec=2;
					for(int rec1 = 0;rec1<listView1.Items.Count;rec1++)
					{
						ListViewItem li = listView1.Items[rec1];
						doc.Tables[1].Cell(rec,1).Range.Text = li.SubItems[0].Text.Trim();
						doc.Tables[1].Cell(rec,2).Range.Text = li.SubItems[2].Text.Trim();
						doc.Tables[1].Cell(rec,3).Range.Text = new Val(li.SubItems[3].Text.Trim()).getDoubleString();
						doc.Tables[1].Cell(rec,4).Range.Text = new Val(li.SubItems[4].Text.Trim()).getDoubleString();
						String ax = "";
						// An advance is printed as ", number(amount)" after the cut-paid number,
						// and the amount is shown only when the third comma part exists.
						if(!li.SubItems[7].Text.Trim().Equals("-"))
						{
							String[] cx =li.SubItems[7].Text.Trim().Split(',');
							if(cx.Length>=1)
							{
								ax = ", "+cx[0].Trim();
								if(cx.Length>2)
								{
									ax = ax+"("+new Val(cx[2].Trim()).getDoubleString()+")";
								}
							}
						}
						// A remark of "-" is left out of column 5.
						if(li.SubItems[9].Text.Trim().Equals("-"))
						{
							doc.Tables[1].Cell(rec,5).Range.Text = "เลขที่ตัดยอด "+li.SubItems[1].Text.Trim()+ax;
						}
						else
						{
							doc.Tables[1].Cell(rec,5).Range.Text = "เลขที่ตัดยอด "+li.SubItems[1].Text.Trim()+","+li.SubItems[9].Text.Trim()+ax;
						}
						//
						//gf_budget
						if(fBGT)
						{
							// Only the first item's activity fills the budget-code placeholder,
							// and only when the activity's type code passes CheckBGType1. A lookup
							// error leaves the placeholder unreplaced.
							try
							{
								String cLoan = li.SubItems[10].Text.Trim().Substring(0,13);
								String cBud = li.SubItems[14].Text.Trim().Substring(0,12);
								//
								DB_MIS1 my1 = new DB_MIS1();
								if(new ProjectPublicDatas().CheckBGType1(cBud.Substring(0,1)))
								{
									DataSet ds1 = my1.DataSetSelect("select * from mis.v_gf_Activity where Act_Id='"+SqlText(cBud)+"' ");
									if(ds1.Tables.Count>0 && ds1.Tables[0].Rows.Count>0)
									{
										wd.Replace(doc,"[gf_budget]","รหัสงบประมาณ : "+ds1.Tables[0].Rows[0]["budget_id"].ToString()+
											" กิจกรรมหลัก : "+ds1.Tables[0].Rows[0]["func_id"].ToString()+
											" แหล่งเงิน : "+ds1.Tables[0].Rows[0]["fund_id"].ToString());
									}
									else
									{
										wd.Replace(doc,"[gf_budget]"," ");
									}
								}
								else
								{
									wd.Replace(doc,"[gf_budget]"," ");
								}
							}
							catch
							{
							}
							fBGT = false;
						}
						rec = rec+1;
					}
					// Totals up to 200000 replace the signer placeholder with the lower-level
					// signer text; larger totals leave it as is.
					if(new Val(this.total_amount.Text.Replace(",","")).getDouble() <= 200000)
					{
						wd.Replace(doc,"อธิการบดีbelvatec","คณบดี/ผอ.สถาบันฯ/ผอ.สำนักฯ");
					}
					//
					doc.Save();
				}
				catch
				{
				}
			}
			catch
			{
			}
			//
			wordApp.Visible = true;
			this.Cursor = System.Windows.Forms.Cursors.Default;

		}
        private void Print1_old()
        {
        }
		/// <summary>
		/// Cancels the loaded record in one batch: the header is marked "X", each cut-paid record's
		/// FinanceChk is reset, and each advance offset that Save1 added is subtracted again.
		/// Success depends only on the batch reporting affected rows.
		/// </summary>
		private void bt_delete_Click(object sender, System.EventArgs e)
		{
			//
			FormComfirmBox fx = new FormComfirmBox("ท่านต้องการลบข้อมูล หรือ ไม่?");
			fx.ShowDialog(this);
			if(!fx.getValue())
			{
				return;
			}
			//
			String cAdv = "";
			double fAdv = 0;
			//
			DB_MIS1 mydb=new DB_MIS1();
			wr_GenSQLStatement nSQ = new wr_GenSQLStatement();
			//
			nSQ.AddField("chk","X");
			// Only headers still marked blank or "0" are cancelled, so a record already processed
			// further keeps its state.
			nSQ.createUpdate("mis.VCPay2_Head"," Refer_No='"+SqlText(refer_no.Text.Trim())+"' and chk in (' ','0') ");
			//
			for(int rec1 = 0;rec1<this.listView1.Items.Count;rec1++)
			{
				ListViewItem li = listView1.Items[rec1];
				//
				nSQ.AddField("FinanceChk"," ");
				nSQ.createUpdate("mis.ActivityPaid"," CutPaid_No='"+SqlText(li.SubItems[1].Text.Trim())+"' and  FinanceChk in (' ','B')");
				//
				cAdv = "";
				fAdv = 0;
				if(!li.SubItems[7].Text.Trim().Equals("-"))
				{
					String[] cTemp =li.SubItems[7].Text.Trim().Split(',');
					// Unlike Save1, the offset is reversed only when all three comma parts exist,
					// and the subtraction runs only while Ret3_Amount covers it.
					if(cTemp.Length>=3)
					{
						cAdv = cTemp[0].ToString().Trim();
						fAdv = new Val(cTemp[2].ToString().Trim()).getDouble();
					}
					//
					if(fAdv>0)
					{
						nSQ.AddStatement("update mis.VCAdvance1_Head set Ret3_Amount=Ret3_Amount-"+fAdv.ToString("0.00")+" "+
							" where Advance_No='"+SqlText(cAdv)+"' and Ret3_Amount>="+fAdv.ToString("0.00")+" ");
					}
				}
			}
			//
			if(mydb.SQLExecuteRun(nSQ.Serialization())>0)
			{
				//
				MessageBox.Show(this,"ทำการลบข้อมูลเรียบร้อยแล้ว");
				// After deletion the form returns to the idle state and the list is emptied.
				this.ClearAllValues();
			}
			else
			{
				MessageBox.Show(this,"ไม่สามารถลบข้อมูลได้!");
			}
		}
		private void Convert1()
		{
		}
	}
}
