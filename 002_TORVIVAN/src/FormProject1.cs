/*
 * Runs a Windows Forms screen for creating, finding, editing and printing one project record. The
 * record has header fields, a list of activity rows with twelve monthly schedule marks, and a list
 * of expense rows with four quarterly amounts. Reads go through WS_LANDANEX1.SQLSelect, whose XML
 * reply is loaded into a DataSet and whose reply "0" is treated as no data; writes go through
 * putDataProjectJob as an ArrayList of header values plus pipe-separated rows. The string field
 * cEditStt carries the mode between handlers: "1" after New, "3" after Edit or Cancel, "2" after
 * load or save. bt_save_Click uses that mode to choose add, update or print only, and printing
 * fills bracketed placeholders in a copied Word template.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using wr_Library1;
using Word = Microsoft.Office.Interop.Word ;
using Excel = Microsoft.Office.Interop.Excel ;
using Naga_OfficeLib1;
using MiriZa;

namespace TORVIVAN
{
	/// <summary>
	/// The caller must call setUserData before the form is shown, because the Load handler already
	/// queries the department named by cUserDep.
	/// </summary>
	public class FormProject1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button bt_cancel;
		private System.Windows.Forms.Button bt_save;
		private System.Windows.Forms.Button bt_find;
		private System.Windows.Forms.Button bt_new;
		private System.Windows.Forms.ColumnHeader Item;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ColumnHeader paid_group;
		private System.Windows.Forms.ColumnHeader phase1;
		private System.Windows.Forms.ColumnHeader phase2;
		private System.Windows.Forms.ColumnHeader phase3;
		private System.Windows.Forms.ColumnHeader phase4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox proj_name;
		private System.Windows.Forms.TextBox func_id;
		private System.Windows.Forms.Button del_item1;
		private System.Windows.Forms.TextBox proj_no;
		private System.Windows.Forms.Button add_item1;
		private System.Windows.Forms.ListView listItem1;
		private System.Windows.Forms.Button find_func;
		private System.Windows.Forms.Label func_name;
		private System.Windows.Forms.RichTextBox req_item1;
		private System.Windows.Forms.RichTextBox req_item2;
		private System.Windows.Forms.RichTextBox req_item3;
		private System.Windows.Forms.ListView listItem2;
		private System.Windows.Forms.Button add_item2;
		private System.Windows.Forms.Button del_item2;
		private System.Windows.Forms.TextBox location_work;
		private System.Windows.Forms.TextBox worker;
		private System.Windows.Forms.Button show_index;
		private System.Windows.Forms.ComboBox start_time;
		private System.Windows.Forms.ComboBox stop_time;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox paid_amt;
		private System.Windows.Forms.Button show_act;
		private System.Windows.Forms.TextBox budget_amt;
		/// <summary>
		/// Session values from setUserData; cUserDep filters project searches and is saved with
		/// each record, and cUserId is sent as the last header value.
		/// </summary>
		public string cUserId ;
		public string cUserName ;
		public string cUserRight ;
		public string cUserDep ;
		public string cUserType ; 
		/// <summary>
		/// Shared DataSet that each lookup and load step replaces with a fresh one and clears after
		/// copying its rows into controls.
		/// </summary>
		private System.Data.DataSet ds1 ;
		private System.Collections.ArrayList aMemData ;
		/// <summary>
		/// Always holds three strings in the order key index 1, key index 2, project type; index
		/// access in save, validation and printing depends on that count.
		/// </summary>
		private System.Collections.ArrayList aKeyIndex ;
		private System.Windows.Forms.Button bt_edit;
		private System.Windows.Forms.ColumnHeader mon10;
		private System.Windows.Forms.ColumnHeader mon11;
		private System.Windows.Forms.ColumnHeader mon12;
		private System.Windows.Forms.ColumnHeader mon01;
		private System.Windows.Forms.ColumnHeader mon02;
		private System.Windows.Forms.ColumnHeader mon03;
		private System.Windows.Forms.ColumnHeader mon04;
		private System.Windows.Forms.ColumnHeader mon05;
		private System.Windows.Forms.ColumnHeader mon06;
		private System.Windows.Forms.ColumnHeader mon07;
		private System.Windows.Forms.ColumnHeader mon08;
		private System.Windows.Forms.ColumnHeader mon09;
		private System.Windows.Forms.ColumnHeader result_count;
		private System.Windows.Forms.ColumnHeader result_unit;
		private System.Windows.Forms.ColumnHeader budget_amount;
		private System.Windows.Forms.ColumnHeader budget ;
		private System.Windows.Forms.ColumnHeader detail;
		private System.Windows.Forms.ComboBox kpi_id;
		private System.Windows.Forms.ComboBox tactic_id;
		private System.Windows.Forms.Label label10 ;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Replaced in the Load handler by ProjectPublicDatas.getBudgetYear() and sent as the first
		/// header value on save.
		/// </summary>
		private string cBudgetYear = "2549" ;
		/// <summary>
		/// Mode flag read by bt_save_Click: "1" adds a new record, "3" updates the loaded one, any
		/// other value only prints.
		/// </summary>
		private string cEditStt = "0" ;
		/// <summary>
		/// Department name printed into [dep_name]; ClearAllValues blanks it, so callers reload it
		/// from the service or from the loaded project row.
		/// </summary>
		private string cDepName = "" ;
		/// <summary>
		/// Strategy and goal texts are filled by LoadStrategic just before printing and are not
		/// shown on the form.
		/// </summary>
		private string cStrategic = "" ;
		private string cGoals = "" ;
		public FormProject1()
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
			// Designer components are released only on an explicit Dispose call, not on the
			// finalizer path.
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
			this.proj_name = new System.Windows.Forms.TextBox();
			this.func_id = new System.Windows.Forms.TextBox();
			this.del_item1 = new System.Windows.Forms.Button();
			this.proj_no = new System.Windows.Forms.TextBox();
			this.add_item1 = new System.Windows.Forms.Button();
			this.bt_cancel = new System.Windows.Forms.Button();
			this.bt_save = new System.Windows.Forms.Button();
			this.bt_find = new System.Windows.Forms.Button();
			this.bt_new = new System.Windows.Forms.Button();
			this.listItem1 = new System.Windows.Forms.ListView();
			this.Item = new System.Windows.Forms.ColumnHeader();
			this.result_count = new System.Windows.Forms.ColumnHeader();
			this.result_unit = new System.Windows.Forms.ColumnHeader();
			this.budget_amount = new System.Windows.Forms.ColumnHeader();
			this.mon10 = new System.Windows.Forms.ColumnHeader();
			this.mon11 = new System.Windows.Forms.ColumnHeader();
			this.mon12 = new System.Windows.Forms.ColumnHeader();
			this.mon01 = new System.Windows.Forms.ColumnHeader();
			this.mon02 = new System.Windows.Forms.ColumnHeader();
			this.mon03 = new System.Windows.Forms.ColumnHeader();
			this.mon04 = new System.Windows.Forms.ColumnHeader();
			this.mon05 = new System.Windows.Forms.ColumnHeader();
			this.mon06 = new System.Windows.Forms.ColumnHeader();
			this.mon07 = new System.Windows.Forms.ColumnHeader();
			this.mon08 = new System.Windows.Forms.ColumnHeader();
			this.mon09 = new System.Windows.Forms.ColumnHeader();
			this.find_func = new System.Windows.Forms.Button();
			this.func_name = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.req_item1 = new System.Windows.Forms.RichTextBox();
			this.req_item2 = new System.Windows.Forms.RichTextBox();
			this.req_item3 = new System.Windows.Forms.RichTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.paid_amt = new System.Windows.Forms.TextBox();
			this.listItem2 = new System.Windows.Forms.ListView();
			this.paid_group = new System.Windows.Forms.ColumnHeader();
			this.budget = new System.Windows.Forms.ColumnHeader();
			this.detail = new System.Windows.Forms.ColumnHeader();
			this.phase1 = new System.Windows.Forms.ColumnHeader();
			this.phase2 = new System.Windows.Forms.ColumnHeader();
			this.phase3 = new System.Windows.Forms.ColumnHeader();
			this.phase4 = new System.Windows.Forms.ColumnHeader();
			this.add_item2 = new System.Windows.Forms.Button();
			this.del_item2 = new System.Windows.Forms.Button();
			this.location_work = new System.Windows.Forms.TextBox();
			this.worker = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.show_index = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.start_time = new System.Windows.Forms.ComboBox();
			this.stop_time = new System.Windows.Forms.ComboBox();
			this.show_act = new System.Windows.Forms.Button();
			this.budget_amt = new System.Windows.Forms.TextBox();
			this.bt_edit = new System.Windows.Forms.Button();
			this.kpi_id = new System.Windows.Forms.ComboBox();
			this.tactic_id = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// proj_name
			// 
			this.proj_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.proj_name.Location = new System.Drawing.Point(304, 48);
			this.proj_name.MaxLength = 300;
			this.proj_name.Name = "proj_name";
			this.proj_name.Size = new System.Drawing.Size(480, 37);
			this.proj_name.TabIndex = 4;
			this.proj_name.Text = "";
			// 
			// func_id
			// 
			this.func_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.func_id.Location = new System.Drawing.Point(136, 8);
			this.func_id.Name = "func_id";
			this.func_id.ReadOnly = true;
			this.func_id.Size = new System.Drawing.Size(136, 37);
			this.func_id.TabIndex = 0;
			this.func_id.Text = "";
			// 
			// del_item1
			// 
			this.del_item1.Location = new System.Drawing.Point(208, 24);
			this.del_item1.Name = "del_item1";
			this.del_item1.Size = new System.Drawing.Size(80, 32);
			this.del_item1.TabIndex = 1;
			this.del_item1.Text = "ลบรายการ";
			this.del_item1.Click += new System.EventHandler(this.del_item1_Click);
			// 
			// proj_no
			// 
			this.proj_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.proj_no.ForeColor = System.Drawing.Color.Blue;
			this.proj_no.Location = new System.Drawing.Point(136, 48);
			this.proj_no.Name = "proj_no";
			this.proj_no.ReadOnly = true;
			this.proj_no.Size = new System.Drawing.Size(136, 37);
			this.proj_no.TabIndex = 3;
			this.proj_no.Text = "";
			// 
			// add_item1
			// 
			this.add_item1.Location = new System.Drawing.Point(64, 24);
			this.add_item1.Name = "add_item1";
			this.add_item1.Size = new System.Drawing.Size(88, 32);
			this.add_item1.TabIndex = 0;
			this.add_item1.Text = "เพิ่มรายการ";
			this.add_item1.Click += new System.EventHandler(this.add_item1_Click);
			// 
			// bt_cancel
			// 
			this.bt_cancel.Location = new System.Drawing.Point(696, 256);
			this.bt_cancel.Name = "bt_cancel";
			this.bt_cancel.Size = new System.Drawing.Size(88, 24);
			this.bt_cancel.TabIndex = 19;
			this.bt_cancel.Text = "ยกเลิก";
			this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
			// 
			// bt_save
			// 
			this.bt_save.Location = new System.Drawing.Point(696, 232);
			this.bt_save.Name = "bt_save";
			this.bt_save.Size = new System.Drawing.Size(88, 24);
			this.bt_save.TabIndex = 18;
			this.bt_save.Text = "บันทึก/พิมพ์";
			this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
			// 
			// bt_find
			// 
			this.bt_find.Location = new System.Drawing.Point(696, 176);
			this.bt_find.Name = "bt_find";
			this.bt_find.Size = new System.Drawing.Size(88, 24);
			this.bt_find.TabIndex = 16;
			this.bt_find.Text = "ค้นหา";
			this.bt_find.Click += new System.EventHandler(this.bt_find_Click);
			// 
			// bt_new
			// 
			this.bt_new.Location = new System.Drawing.Point(696, 152);
			this.bt_new.Name = "bt_new";
			this.bt_new.Size = new System.Drawing.Size(88, 24);
			this.bt_new.TabIndex = 15;
			this.bt_new.Text = "สร้างใหม่";
			this.bt_new.Click += new System.EventHandler(this.bt_new_Click);
			// 
			// listItem1
			// 
			this.listItem1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.Item,
																						this.result_count,
																						this.result_unit,
																						this.budget_amount,
																						this.mon10,
																						this.mon11,
																						this.mon12,
																						this.mon01,
																						this.mon02,
																						this.mon03,
																						this.mon04,
																						this.mon05,
																						this.mon06,
																						this.mon07,
																						this.mon08,
																						this.mon09});
			this.listItem1.FullRowSelect = true;
			this.listItem1.Location = new System.Drawing.Point(8, 64);
			this.listItem1.Name = "listItem1";
			this.listItem1.Size = new System.Drawing.Size(344, 128);
			this.listItem1.TabIndex = 2;
			this.listItem1.View = System.Windows.Forms.View.Details;
			// 
			// Item
			// 
			this.Item.Text = "รายการ/กิจกรรม";
			this.Item.Width = 153;
			// 
			// result_count
			// 
			this.result_count.Text = "จำนวนเป้าหมาย";
			this.result_count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// result_unit
			// 
			this.result_unit.Text = "หน่วยนับเป้าหมาย";
			// 
			// budget_amount
			// 
			this.budget_amount.Text = "งบประมาณ";
			this.budget_amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mon10
			// 
			this.mon10.Text = "ต.ค.";
			this.mon10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mon10.Width = 40;
			// 
			// mon11
			// 
			this.mon11.Text = "พ.ย.";
			this.mon11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mon11.Width = 40;
			// 
			// mon12
			// 
			this.mon12.Text = "ธ.ค.";
			this.mon12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mon12.Width = 40;
			// 
			// mon01
			// 
			this.mon01.Text = "ม.ค.";
			this.mon01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mon01.Width = 40;
			// 
			// mon02
			// 
			this.mon02.Text = "ก.พ.";
			this.mon02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mon02.Width = 40;
			// 
			// mon03
			// 
			this.mon03.Text = "มี.ค.";
			this.mon03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mon03.Width = 40;
			// 
			// mon04
			// 
			this.mon04.Text = "เม.ย.";
			this.mon04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mon04.Width = 40;
			// 
			// mon05
			// 
			this.mon05.Text = "พ.ค.";
			this.mon05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mon05.Width = 40;
			// 
			// mon06
			// 
			this.mon06.Text = "มิ.ย.";
			this.mon06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mon06.Width = 40;
			// 
			// mon07
			// 
			this.mon07.Text = "ก.ค.";
			this.mon07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mon07.Width = 40;
			// 
			// mon08
			// 
			this.mon08.Text = "ส.ค.";
			this.mon08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mon08.Width = 40;
			// 
			// mon09
			// 
			this.mon09.Text = "ก.ย.";
			this.mon09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mon09.Width = 40;
			// 
			// find_func
			// 
			this.find_func.Location = new System.Drawing.Point(272, 8);
			this.find_func.Name = "find_func";
			this.find_func.Size = new System.Drawing.Size(24, 32);
			this.find_func.TabIndex = 1;
			this.find_func.Text = "?";
			this.find_func.Click += new System.EventHandler(this.find_act_Click);
			// 
			// func_name
			// 
			this.func_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.func_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.func_name.Location = new System.Drawing.Point(304, 8);
			this.func_name.Name = "func_name";
			this.func_name.Size = new System.Drawing.Size(480, 32);
			this.func_name.TabIndex = 2;
			this.func_name.Text = "กิจกรรมหลัก";
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label11.Location = new System.Drawing.Point(16, 88);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(112, 56);
			this.label11.TabIndex = 141;
			this.label11.Text = "หลักการและเหตุผล";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label2.Location = new System.Drawing.Point(16, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 32);
			this.label2.TabIndex = 117;
			this.label2.Text = "รหัสกิจกรรมหลัก";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label1.Location = new System.Drawing.Point(16, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 32);
			this.label1.TabIndex = 113;
			this.label1.Text = "เลขที่/ชื่อโครงการ";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label4.Location = new System.Drawing.Point(16, 152);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 48);
			this.label4.TabIndex = 122;
			this.label4.Text = "วัตถุประสงค์";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// req_item1
			// 
			this.req_item1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.req_item1.Location = new System.Drawing.Point(136, 88);
			this.req_item1.MaxLength = 1200;
			this.req_item1.Name = "req_item1";
			this.req_item1.Size = new System.Drawing.Size(648, 56);
			this.req_item1.TabIndex = 5;
			this.req_item1.Text = "";
			// 
			// req_item2
			// 
			this.req_item2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.req_item2.Location = new System.Drawing.Point(136, 152);
			this.req_item2.MaxLength = 500;
			this.req_item2.Name = "req_item2";
			this.req_item2.Size = new System.Drawing.Size(424, 56);
			this.req_item2.TabIndex = 6;
			this.req_item2.Text = "";
			// 
			// req_item3
			// 
			this.req_item3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.req_item3.Location = new System.Drawing.Point(560, 152);
			this.req_item3.MaxLength = 500;
			this.req_item3.Name = "req_item3";
			this.req_item3.ReadOnly = true;
			this.req_item3.Size = new System.Drawing.Size(16, 56);
			this.req_item3.TabIndex = 7;
			this.req_item3.Text = "-";
			this.req_item3.Visible = false;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label3.Location = new System.Drawing.Point(16, 216);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 40);
			this.label3.TabIndex = 169;
			this.label3.Text = "ตัวชี้วัดที่ (กพร)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.listItem1);
			this.groupBox1.Controls.Add(this.add_item1);
			this.groupBox1.Controls.Add(this.del_item1);
			this.groupBox1.Location = new System.Drawing.Point(16, 296);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(360, 192);
			this.groupBox1.TabIndex = 170;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "วิธีการดำเนินงาน";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.paid_amt);
			this.groupBox2.Controls.Add(this.listItem2);
			this.groupBox2.Controls.Add(this.add_item2);
			this.groupBox2.Controls.Add(this.del_item2);
			this.groupBox2.Location = new System.Drawing.Point(384, 296);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(400, 192);
			this.groupBox2.TabIndex = 171;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "งบประมาณ แยกตามไตรมาส";
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label9.Location = new System.Drawing.Point(200, 16);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(40, 40);
			this.label9.TabIndex = 122;
			this.label9.Text = "รวม";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// paid_amt
			// 
			this.paid_amt.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.paid_amt.ForeColor = System.Drawing.Color.Red;
			this.paid_amt.Location = new System.Drawing.Point(248, 16);
			this.paid_amt.MaxLength = 18;
			this.paid_amt.Name = "paid_amt";
			this.paid_amt.ReadOnly = true;
			this.paid_amt.Size = new System.Drawing.Size(144, 34);
			this.paid_amt.TabIndex = 3;
			this.paid_amt.Text = "0.00";
			this.paid_amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// listItem2
			// 
			this.listItem2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.paid_group,
																						this.budget,
																						this.detail,
																						this.phase1,
																						this.phase2,
																						this.phase3,
																						this.phase4});
			this.listItem2.FullRowSelect = true;
			this.listItem2.Location = new System.Drawing.Point(8, 64);
			this.listItem2.Name = "listItem2";
			this.listItem2.Size = new System.Drawing.Size(384, 128);
			this.listItem2.TabIndex = 2;
			this.listItem2.View = System.Windows.Forms.View.Details;
			// 
			// paid_group
			// 
			this.paid_group.Text = "หมวดรายจ่าย";
			this.paid_group.Width = 153;
			// 
			// budget
			// 
			this.budget.Text = "งบประมาณ";
			this.budget.Width = 100;
			// 
			// detail
			// 
			this.detail.Text = "รายละเอียด";
			this.detail.Width = 100;
			// 
			// phase1
			// 
			this.phase1.Text = "ไตรมาสที่ 1";
			this.phase1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.phase1.Width = 100;
			// 
			// phase2
			// 
			this.phase2.Text = "ไตรมาสที่ 2";
			this.phase2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.phase2.Width = 100;
			// 
			// phase3
			// 
			this.phase3.Text = "ไตรมาสที่ 3";
			this.phase3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.phase3.Width = 100;
			// 
			// phase4
			// 
			this.phase4.Text = "ไตรมาสที่ 4";
			this.phase4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.phase4.Width = 100;
			// 
			// add_item2
			// 
			this.add_item2.Location = new System.Drawing.Point(8, 24);
			this.add_item2.Name = "add_item2";
			this.add_item2.Size = new System.Drawing.Size(88, 32);
			this.add_item2.TabIndex = 0;
			this.add_item2.Text = "เพิ่มรายการ";
			this.add_item2.Click += new System.EventHandler(this.add_item2_Click);
			// 
			// del_item2
			// 
			this.del_item2.Location = new System.Drawing.Point(104, 24);
			this.del_item2.Name = "del_item2";
			this.del_item2.Size = new System.Drawing.Size(80, 32);
			this.del_item2.TabIndex = 1;
			this.del_item2.Text = "ลบรายการ";
			this.del_item2.Click += new System.EventHandler(this.del_item2_Click);
			// 
			// location_work
			// 
			this.location_work.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.location_work.Location = new System.Drawing.Point(136, 496);
			this.location_work.MaxLength = 200;
			this.location_work.Name = "location_work";
			this.location_work.Size = new System.Drawing.Size(408, 37);
			this.location_work.TabIndex = 10;
			this.location_work.Text = "";
			// 
			// worker
			// 
			this.worker.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.worker.Location = new System.Drawing.Point(464, 544);
			this.worker.MaxLength = 200;
			this.worker.Name = "worker";
			this.worker.Size = new System.Drawing.Size(320, 37);
			this.worker.TabIndex = 13;
			this.worker.Text = "";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label5.Location = new System.Drawing.Point(8, 496);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(120, 32);
			this.label5.TabIndex = 174;
			this.label5.Text = "สถานที่ดำเนินการ";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label6.Location = new System.Drawing.Point(376, 544);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 32);
			this.label6.TabIndex = 175;
			this.label6.Text = "ผู้รับผิดชอบ";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// show_index
			// 
			this.show_index.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.show_index.ForeColor = System.Drawing.SystemColors.Desktop;
			this.show_index.Location = new System.Drawing.Point(552, 496);
			this.show_index.Name = "show_index";
			this.show_index.Size = new System.Drawing.Size(232, 40);
			this.show_index.TabIndex = 14;
			this.show_index.Text = "แสดง/กำหนด ดัชนีชี้วัดความสำเร็จ";
			this.show_index.Click += new System.EventHandler(this.show_index_Click);
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label7.Location = new System.Drawing.Point(8, 544);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(136, 32);
			this.label7.TabIndex = 176;
			this.label7.Text = "ระยะเวลาดำเนินการ";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("CordiaUPC", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label8.Location = new System.Drawing.Point(256, 544);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(8, 32);
			this.label8.TabIndex = 179;
			this.label8.Text = "-";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// start_time
			// 
			this.start_time.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.start_time.Location = new System.Drawing.Point(144, 544);
			this.start_time.Name = "start_time";
			this.start_time.Size = new System.Drawing.Size(104, 37);
			this.start_time.TabIndex = 11;
			// 
			// stop_time
			// 
			this.stop_time.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.stop_time.Location = new System.Drawing.Point(272, 544);
			this.stop_time.Name = "stop_time";
			this.stop_time.Size = new System.Drawing.Size(104, 37);
			this.stop_time.TabIndex = 12;
			// 
			// show_act
			// 
			this.show_act.Font = new System.Drawing.Font("CordiaUPC", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.show_act.ForeColor = System.Drawing.SystemColors.Desktop;
			this.show_act.Location = new System.Drawing.Point(576, 152);
			this.show_act.Name = "show_act";
			this.show_act.Size = new System.Drawing.Size(104, 56);
			this.show_act.TabIndex = 8;
			this.show_act.Text = "แสดง/กำหนด รหัสกิจกรรมที่ใช้";
			this.show_act.Click += new System.EventHandler(this.show_act_Click);
			// 
			// budget_amt
			// 
			this.budget_amt.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.budget_amt.ForeColor = System.Drawing.Color.Lime;
			this.budget_amt.Location = new System.Drawing.Point(576, 216);
			this.budget_amt.MaxLength = 18;
			this.budget_amt.Name = "budget_amt";
			this.budget_amt.ReadOnly = true;
			this.budget_amt.Size = new System.Drawing.Size(112, 34);
			this.budget_amt.TabIndex = 9;
			this.budget_amt.Text = "0.00";
			this.budget_amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// bt_edit
			// 
			this.bt_edit.Location = new System.Drawing.Point(696, 200);
			this.bt_edit.Name = "bt_edit";
			this.bt_edit.Size = new System.Drawing.Size(88, 24);
			this.bt_edit.TabIndex = 17;
			this.bt_edit.Text = "แก้ไข";
			this.bt_edit.Click += new System.EventHandler(this.bt_edit_Click);
			// 
			// kpi_id
			// 
			this.kpi_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.kpi_id.Location = new System.Drawing.Point(136, 216);
			this.kpi_id.Name = "kpi_id";
			this.kpi_id.Size = new System.Drawing.Size(432, 37);
			this.kpi_id.TabIndex = 180;
			this.kpi_id.SelectedIndexChanged += new System.EventHandler(this.kpi_id_SelectedIndexChanged);
			// 
			// tactic_id
			// 
			this.tactic_id.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.tactic_id.Location = new System.Drawing.Point(136, 256);
			this.tactic_id.Name = "tactic_id";
			this.tactic_id.Size = new System.Drawing.Size(432, 34);
			this.tactic_id.TabIndex = 181;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label10.Location = new System.Drawing.Point(16, 256);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(112, 32);
			this.label10.TabIndex = 182;
			this.label10.Text = "กลยุทธ์ที่ (กพร)";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FormProject1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 590);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.tactic_id);
			this.Controls.Add(this.kpi_id);
			this.Controls.Add(this.bt_edit);
			this.Controls.Add(this.show_act);
			this.Controls.Add(this.stop_time);
			this.Controls.Add(this.start_time);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.worker);
			this.Controls.Add(this.location_work);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.req_item3);
			this.Controls.Add(this.req_item2);
			this.Controls.Add(this.req_item1);
			this.Controls.Add(this.proj_name);
			this.Controls.Add(this.func_id);
			this.Controls.Add(this.proj_no);
			this.Controls.Add(this.bt_cancel);
			this.Controls.Add(this.bt_save);
			this.Controls.Add(this.bt_find);
			this.Controls.Add(this.bt_new);
			this.Controls.Add(this.find_func);
			this.Controls.Add(this.func_name);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.show_index);
			this.Controls.Add(this.budget_amt);
			this.Name = "FormProject1";
			this.Text = "บันทึกโครงการแผนปฏิบัติการ";
			this.Load += new System.EventHandler(this.FormProject1_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Stores the session values used later for department lookups, searches and the saved user
		/// id; nothing is validated here.
		/// </summary>
		public void setUserData(string uid, string uname, string uright, string udep, string utype)
		{
			cUserId	= uid;
			cUserName = uname;
			cUserRight = uright;
			cUserDep = udep;
			cUserType = utype;
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
		/// a'b becomes a''b; null becomes an empty string.
		/// </summary>
		private string SqlText(string cVal)
		{
			if (cVal == null) { return ""; }
			return cVal.Replace("'", "''");
		}

		/// <summary>
		/// Lists every ProjectType row as "id name" in a FormFind1 dialog and copies the pick into
		/// func_id and func_name.
		/// </summary>
		private void find_act_Click(object sender, System.EventArgs e)
		{
			WS_LANDANEX1 myWS = new WS_LANDANEX1();
			string strData = "";
			ArrayList aAll = new ArrayList();
			Cursor = Cursors.WaitCursor;
			try
			{
				strData = myWS.SQLSelect("Select * from mis.ProjectType");
			}
			catch
			{
				Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			Cursor = Cursors.Default;
			// Errors from the service call itself return early above; a reply of "0" here just
			// means no rows, and nothing is shown.
			if (! strData.Trim().Equals("0"))
			{
				ds1 = new System.Data.DataSet();
				ds1.ReadXml(new System.IO.StringReader(strData));
				if (ds1.Tables[0].Rows.Count > 0)
				{
					FormFind1 find = new FormFind1();
					for (int i=0;i<ds1.Tables[0].Rows.Count;i++)
					{
						find.addItem(ds1.Tables[0].Rows[i]["ProjectType_Id"].ToString() + " " + ds1.Tables[0].Rows[i]["ProjectType_Name"].ToString());
					}				
					// Rows are already copied into the dialog, so the DataSet is emptied before
					// the modal dialog blocks.
					ds1.Clear();
					find.ShowDialog(this);
					strData=find.getValues();
					// The pick is split on fixed positions: the first five characters become the
					// id and the text from index 6 the name, skipping the space at index 5; for
					// example "AB123 Sales" gives "AB123" and "Sales", and picks of five
					// characters or fewer change nothing.
					if (strData.Length > 5)
					{
						func_id.Text = strData.Substring(0,5);
						func_name.Text = strData.Substring(6);
					}
				}
			}
		}

		private void show_act_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Opens FormProject2 with the current header and key-index values, and accepts its result
		/// only when it returns exactly three entries; any other count keeps the old aKeyIndex.
		/// </summary>
		private void show_index_Click(object sender, System.EventArgs e)
		{
			ArrayList alret;
			FormProject2 fprj = new FormProject2();
			fprj.setMsg(func_id.Text,func_name.Text,proj_no.Text,proj_name.Text);
			fprj.setDatas(aKeyIndex);
			fprj.ShowDialog(this);
			alret = fprj.getValues(); 
			if (alret.Count == 3)
			{
				aKeyIndex = alret ;
			}
		}

		/// <summary>
		/// FormProjectItem1 returns item, target count, unit, budget and, at index 4, a list of
		/// twelve month values; a result of one entry or fewer adds nothing.
		/// </summary>
		private void add_item1_Click(object sender, System.EventArgs e)
		{
			ArrayList alret;
			ArrayList almon;
			FormProjectItem1 fitem = new FormProjectItem1();
			fitem.ShowDialog(this);
			alret = fitem.getValues();
			if (alret.Count > 1)
			{
				System.Windows.Forms.ListViewItem lt = new System.Windows.Forms.ListViewItem(alret[0].ToString());
				lt.SubItems.Add(alret[1].ToString());
				lt.SubItems.Add(alret[2].ToString());
				lt.SubItems.Add(alret[3].ToString());
				// The list columns start at mon10, so month values 9, 10 and 11 go first and
				// values 0 to 8 follow; sub-items 4 to 15 then match the column order that save
				// and load use for the schedule string.
				almon = (ArrayList) alret[4] ;
				lt.SubItems.Add(almon[9].ToString());
				lt.SubItems.Add(almon[10].ToString());
				lt.SubItems.Add(almon[11].ToString());
				lt.SubItems.Add(almon[0].ToString());
				lt.SubItems.Add(almon[1].ToString());
				lt.SubItems.Add(almon[2].ToString());
				lt.SubItems.Add(almon[3].ToString());
				lt.SubItems.Add(almon[4].ToString());
				lt.SubItems.Add(almon[5].ToString());
				lt.SubItems.Add(almon[6].ToString());
				lt.SubItems.Add(almon[7].ToString());
				lt.SubItems.Add(almon[8].ToString());
				listItem1.Items.Add(lt);
			}
		}

		/// <summary>
		/// Adds one expense row from FormProjectBudget1 and adds its four quarterly amounts to the
		/// running total in paid_amt.
		/// </summary>
		private void add_item2_Click(object sender, System.EventArgs e)
		{
			ArrayList alret;
			double gtot = 0;
			int i;
			bool liOk=false;
			FormProjectBudget1 fitem2 = new FormProjectBudget1();
			fitem2.ShowDialog(this);
			alret = fitem2.getValues();
			if (alret.Count > 1)
			{
				// A row counts as a duplicate when its first two characters of column 0 and first
				// character of column 1 both match an existing row; duplicates are dropped without
				// a message.
				for ( i=0;i<listItem2.Items.Count;i++)
				{
					if (listItem2.Items[i].SubItems[0].Text.Substring(0,2)==alret[0].ToString().Substring(0,2) 
						&& listItem2.Items[i].SubItems[1].Text.Substring(0,1)==alret[1].ToString().Substring(0,1) )
					{
						liOk = true;
						break;
					}
				}
				if (! liOk)
				{
					System.Windows.Forms.ListViewItem lt = new System.Windows.Forms.ListViewItem(alret[0].ToString());
					lt.SubItems.Add(alret[1].ToString());
					lt.SubItems.Add(alret[2].ToString());
					lt.SubItems.Add(alret[3].ToString());
					lt.SubItems.Add(alret[4].ToString());
					lt.SubItems.Add(alret[5].ToString());
					lt.SubItems.Add(alret[6].ToString());
					listItem2.Items.Add(lt);
					// The total is rebuilt from the displayed text: with quarters 100, 200, 0 and
					// 50 and paid_amt showing 1000, the new text is 1350.
					gtot = new Val(alret[3].ToString()).getDouble();
					gtot = gtot + new Val(alret[4].ToString()).getDouble();
					gtot = gtot + new Val(alret[5].ToString()).getDouble();
					gtot = gtot + new Val(alret[6].ToString()).getDouble();
					gtot = gtot + new Val(paid_amt.Text).getDouble();
					paid_amt.Text = gtot.ToString();
				}
			}
		}

		/// <summary>
		/// Resets every input, both lists and the totals, and puts mode "1" back; aMemData and
		/// aKeyIndex must already exist, which the Load handler ensures.
		/// </summary>
		private void ClearAllValues()
		{
			func_id.Text = "";
			func_name.Text = "";
			proj_no.Text = "";
			proj_name.Text = "";
			req_item1.Text = "";
			req_item2.Text = "";
			req_item3.Text = "-";
			listItem1.Items.Clear();
			listItem2.Items.Clear();
			budget_amt.Text = "0.00";
			paid_amt.Text = "0.00";
			location_work.Text = "";
			worker.Text = "";
			start_time.Text = "";
			stop_time.Text = "";
			cEditStt = "1";
			aMemData.Clear();
			// Three blank entries keep aKeyIndex at its fixed size, so checkEntryDataOk fails
			// until FormProject2 or a loaded project fills them.
			aKeyIndex.Clear();
			aKeyIndex.Add("");
			aKeyIndex.Add("");
			aKeyIndex.Add("");
			// Both combo lists are emptied too, so every caller that needs them afterwards calls
			// LoadKPI again.
			kpi_id.Items.Clear();
			tactic_id.Items.Clear();
			cDepName = "";
		}

		/// <summary>
		/// Read-only browsing state in which only New and Find are usable; callers re-enable single
		/// buttons afterwards when a project is loaded.
		/// </summary>
		private void DisableAllControl()
		{
			proj_name.Enabled = false;
			req_item1.Enabled = false;
			req_item2.Enabled = false;
			req_item3.Enabled = false;
			location_work.Enabled = false;
			worker.Enabled = false;
			start_time.Enabled = false;
			stop_time.Enabled = false;
			add_item1.Enabled = false;
			del_item1.Enabled = false;
			add_item2.Enabled = false;
			del_item2.Enabled = false;
			find_func.Enabled = false;
			show_index.Enabled = false;
			show_act.Enabled = false;
			kpi_id.Enabled = false;
			tactic_id.Enabled = false;
			bt_new.Enabled = true;
			bt_find.Enabled = true;
			bt_edit.Enabled = false;
			bt_save.Enabled = false;
			bt_cancel.Enabled = false;
			cEditStt = "2";
		}

		/// <summary>
		/// Editing state: inputs and list buttons are on, New, Find and Edit are off, and the start
		/// and stop times and show_act stay disabled.
		/// </summary>
		private void EnableAllControl()
		{
			proj_name.Enabled = true;
			req_item1.Enabled = true;
			req_item2.Enabled = true;
			req_item3.Enabled = true;
			location_work.Enabled = true;
			worker.Enabled = true;
			start_time.Enabled = false;
			stop_time.Enabled = false;
			add_item1.Enabled = true;
			del_item1.Enabled = true;
			add_item2.Enabled = true;
			del_item2.Enabled = true;
			find_func.Enabled = true;
			show_index.Enabled = true;
			show_act.Enabled = false;
			kpi_id.Enabled = true;
			tactic_id.Enabled = true;
			bt_new.Enabled = false;
			bt_find.Enabled = false;
			bt_edit.Enabled = false;
			bt_save.Enabled = true;
			bt_cancel.Enabled = true;
			// Mode "2" is only a default here; bt_new_Click and bt_edit_Click overwrite it right
			// after this call.
			cEditStt = "2";
		}

		/// <summary>
		/// Order matters: both ArrayLists are created before ClearAllValues, which calls Clear on
		/// them, and DisableAllControl then puts the form into browsing state.
		/// </summary>
		private void FormProject1_Load(object sender, System.EventArgs e)
		{
			ProjectPublicDatas ProjPub = new ProjectPublicDatas();
			aMemData = new ArrayList();
			cBudgetYear = ProjPub.getBudgetYear() ;

			aKeyIndex = new ArrayList();
			aKeyIndex.Add("");
			aKeyIndex.Add("");
			aKeyIndex.Add("");
			ClearAllValues();
			DisableAllControl();
			LoadDepartmentName(cUserDep);
		}

		/// <summary>
		/// Fills kpi_id and tactic_id with "id name" entries built from columns 0 and 1 of two
		/// tables; a failed call adds a single "0 Error." entry instead.
		/// </summary>
		private void LoadKPI()
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			string strData="";
			WS_LANDANEX1 myWS = new WS_LANDANEX1();
			Cursor = Cursors.WaitCursor;
			try
			{
				strData = myWS.SQLSelect("select * from  mis.STTG_KPI1 ");
			}
			catch
			{
				strData = "0";
			}
			// Later code reads fixed prefixes of these entries: save takes the first four
			// characters as the id, and printing and the KPI change handler take the first two.
			if (! strData.Trim().Equals("0"))
			{
                ds = new System.Data.DataSet();
                ds.ReadXml(new System.IO.StringReader(strData));

				for (int i=0;i<ds.Tables[0].Rows.Count;i++)
				{
					kpi_id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + " " + ds.Tables[0].Rows[i][1].ToString().Trim());
				}				
			}
			else
			{
				kpi_id.Items.Add("0 Error.");
			}
			try
			{
				strData = myWS.SQLSelect("select * from  mis.STTG_Tactic1 ");
			}
			catch
			{
				strData = "0";
			}
			if (! strData.Trim().Equals("0"))
			{
                ds = new System.Data.DataSet();
                ds.ReadXml(new System.IO.StringReader(strData));

				for (int i=0;i<ds.Tables[0].Rows.Count;i++)
				{
					tactic_id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + " " + ds.Tables[0].Rows[i][1].ToString().Trim());
				}				
			}
			else
			{
				tactic_id.Items.Add("0 Error.");
			}
			Cursor = Cursors.Default;
		}
		/// <summary>
		/// Looks up the strategy and goal texts for a two-character id taken from the selected KPI
		/// entry, which bt_print passes in.
		/// </summary>
		private void LoadStrategic(string cId)
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			string strData="";
			WS_LANDANEX1 myWS = new WS_LANDANEX1();
			Cursor = Cursors.WaitCursor;
			try
			{
				strData = myWS.SQLSelect("select * from  mis.Strategic where strategic_id='" + SqlText(cId) + "' ");
			}
			catch
			{
				strData = "0";
			}
			if (! strData.Trim().Equals("0"))
			{
                ds = new System.Data.DataSet();
                ds.ReadXml(new System.IO.StringReader(strData));

				// When several rows match, each pass overwrites the field, so the last row wins;
				// an answer with no rows leaves the earlier text in place.
				for (int i=0;i<ds.Tables[0].Rows.Count;i++)
				{
					cStrategic = ds.Tables[0].Rows[i][0].ToString() + " " + ds.Tables[0].Rows[i][1].ToString().Trim();
				}				
			}
			else
			{
				cStrategic = " " ;
			}
			try
			{
				strData = myWS.SQLSelect("select * from  mis.Goals  where strategic_id='" + SqlText(cId) + "' ");
			}
			catch
			{
				strData = "0";
			}
			if (! strData.Trim().Equals("0"))
			{
                ds = new System.Data.DataSet();
                ds.ReadXml(new System.IO.StringReader(strData));

				for (int i=0;i<ds.Tables[0].Rows.Count;i++)
				{
					// Goals are built from columns 1 and 2, while the strategy uses columns 0 and
					// 1.
					cGoals = ds.Tables[0].Rows[i][1].ToString() + " " + ds.Tables[0].Rows[i][2].ToString().Trim();
				}				
			}
			else
			{
				cGoals = " " ;
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Sets cDepName from column 1 of the first matching Department row; an error or no row
		/// leaves it as it was.
		/// </summary>
		private void LoadDepartmentName(string cId)
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			string strData="";
			WS_LANDANEX1 myWS = new WS_LANDANEX1();
			Cursor = Cursors.WaitCursor;
			try
			{
				strData = myWS.SQLSelect("select * from  mis.Department where Dep_Id='" + SqlText(cId) + "' ");
			}
			catch
			{
				strData = "0";
			}
			if (! strData.Trim().Equals("0"))
			{
                ds = new System.Data.DataSet();
                ds.ReadXml(new System.IO.StringReader(strData));

				if (ds.Tables[0].Rows.Count > 0)
				{
					cDepName = ds.Tables[0].Rows[0][1].ToString().Trim();
				}
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// ClearAllValues empties the combos and cDepName, so LoadKPI and LoadDepartmentName must
		/// come after it; mode "1" is set after EnableAllControl because that method writes "2".
		/// </summary>
		private void bt_new_Click(object sender, System.EventArgs e)
		{
			ClearAllValues();
			EnableAllControl();
			cEditStt = "1" ;
			LoadKPI();
			LoadDepartmentName(cUserDep);
		}

		/// <summary>
		/// Returns to browsing state; Save is disabled there, so mode "3" only takes effect through
		/// a later path that enables Save.
		/// </summary>
		private void bt_cancel_Click(object sender, System.EventArgs e)
		{
			DisableAllControl();
			cEditStt = "3" ;
		}

		/// <summary>
		/// Removes only the first selected activity row; with nothing selected the list is
		/// unchanged.
		/// </summary>
		private void del_item1_Click(object sender, System.EventArgs e)
		{
			int i=-1 ;
			for (int k=0;k<listItem1.Items.Count;k++)
			{
				if (listItem1.Items[k].Selected)
				{
					i=k;
					break;
				}
			}
			if (i >= 0)
			{
				listItem1.Items.RemoveAt(i);
			}
		}

		/// <summary>
		/// Subtracts the removed row's four quarterly amounts from paid_amt before deleting it, for
		/// example 1350 minus 100, 200, 0 and 50 gives 1000.
		/// </summary>
		private void del_item2_Click(object sender, System.EventArgs e)
		{
			int i=-1 ;
			double gtot=0;
			for (int k=0;k<listItem2.Items.Count;k++)
			{
				if (listItem2.Items[k].Selected)
				{
					i=k;
					break;
				}
			}
			if (i>= 0)
			{
				gtot = new Val(listItem2.Items[i].SubItems[3].Text.Trim()).getDouble();
				gtot = gtot + new Val(listItem2.Items[i].SubItems[4].Text.Trim()).getDouble();
				gtot = gtot + new Val(listItem2.Items[i].SubItems[5].Text.Trim()).getDouble();
				gtot = gtot + new Val(listItem2.Items[i].SubItems[6].Text.Trim()).getDouble();
				gtot = new Val(paid_amt.Text).getDouble() - gtot;
				paid_amt.Text = gtot.ToString();
				listItem2.Items.RemoveAt(i);
			}
		}

		/// <summary>
		/// The confirmation dialog runs before validation, so a refusal returns without checking
		/// the input.
		/// </summary>
		private void bt_save_Click(object sender, System.EventArgs e)
		{
			FormComfirmBox ff = new FormComfirmBox("คุณแน่ใจว่าได้ตรวจสอบข้อมูลถูกต้อง ทั้งหมดแล้ว ก่อนทำการบันทึก !");
			ff.ShowDialog(this);
			if (!ff.getValue()) { return; }
			if (checkEntryDataOk())
			{
				// Printing follows whether or not the save succeeded; bt_print itself refuses when
				// there is still no project number.
				if (cEditStt == "1")
				{
					bt_save_Click_New();
					bt_print();
				}
				else
				{
					if (cEditStt == "3")
					{
						bt_save_Click_Edit();
						bt_print();
					}
					else
					{
						bt_print();
					}
				}
			}
			else
			{
				new ErrorBox(this,"ท่านยังป้อนข้อมูลไม่ครบ กรุณาตรวจสอบอีกครั้ง!");
			}
		}

		/// <summary>
		/// Sends a new record; the header list holds 18 values in a fixed order, with "-" in the
		/// project-number slot.
		/// </summary>
		private void bt_save_Click_New()
		{
			bool gRet = false;
			ArrayList aItem = new ArrayList();
			ArrayList aList1 = new ArrayList();
			ArrayList aList2 = new ArrayList();
			aItem.Add(cBudgetYear);
			aItem.Add(cUserDep);
			aItem.Add(func_id.Text);
			aItem.Add("-");
			aItem.Add(proj_name.Text);
			aItem.Add(req_item1.Text);
			aItem.Add(req_item2.Text);
			aItem.Add(req_item3.Text);
			aItem.Add(location_work.Text);
			aItem.Add(worker.Text);
			aItem.Add("-");
			aItem.Add("-");
			aItem.Add("" + aKeyIndex[0].ToString());
			aItem.Add("" + aKeyIndex[1].ToString());
			aItem.Add("" + aKeyIndex[2].ToString());
			// checkEntryDataOk has ensured both combo texts have at least four characters, so
			// these prefixes are the ids sent to the service.
			aItem.Add(kpi_id.Text.Substring(0,4));
			aItem.Add(tactic_id.Text.Substring(0,4));
			aItem.Add(cUserId);
			string strData="";
			int i,j;
			for (i=0;i<listItem1.Items.Count;i++)
			{
				strData="";
				// Builds a twelve-character schedule, one character per month column in list
				// order, "1" for "*" and "0" otherwise; marks in the first and third columns give
				// "101000000000".
				for (j=1;j<=12;j++)
				{
					if (listItem1.Items[i].SubItems[j+3].Text.Trim().Equals("*"))
						strData += "1" ;
					else
						strData += "0" ;
				}
				// Fields are prepended in reverse, giving "item|count|unit|budget|schedule" for
				// each activity row.
				strData = listItem1.Items[i].SubItems[3].Text.Trim() + "|" + strData ;
				strData = listItem1.Items[i].SubItems[2].Text.Trim() + "|" + strData ;
				strData = listItem1.Items[i].SubItems[1].Text.Trim() + "|" + strData ;
				strData = listItem1.Items[i].SubItems[0].Text.Trim() + "|" + strData ;
				aList1.Add(strData);
			}
			for (i=0;i<listItem2.Items.Count;i++)
			{
				// Each expense row becomes "two-character group code|one-character budget
				// code|detail|q1|q2|q3|q4", taken from the start of the "id name" texts.
				strData = listItem2.Items[i].SubItems[0].Text.Trim().Substring(0,2);
				strData = strData + "|" + listItem2.Items[i].SubItems[1].Text.Trim().Substring(0,1);
				strData = strData + "|" + listItem2.Items[i].SubItems[2].Text.Trim();
				strData = strData + "|" + listItem2.Items[i].SubItems[3].Text.Trim();
				strData = strData + "|" + listItem2.Items[i].SubItems[4].Text.Trim();
				strData = strData + "|" + listItem2.Items[i].SubItems[5].Text.Trim();
				strData = strData + "|" + listItem2.Items[i].SubItems[6].Text.Trim();
				aList2.Add(strData);
			}
			WS_LANDANEX1 myWS = new WS_LANDANEX1();
			Cursor = Cursors.WaitCursor;
			try
			{
				string strQ = myWS.putDataProjectJob(aItem,aList1,aList2,"Add");
				// A reply starting with "0" means success, and its first pipe-separated field
				// after that character becomes the project number; any other reply is shown with
				// the error text and Save stays available.
				if (strQ.Substring(0,1).Equals("0"))
				{
					string[] cRetVal = strQ.Substring(1).Split('|');
					proj_no.Text = cRetVal[0];
					new InfoBox(this,"ทำการบันทึกเรียบร้อยแล้ว");
					// On success the inputs stay enabled and only the mode moves to "2", so
					// pressing Save again just prints.
					show_act.Enabled = true;
					cEditStt = "2";
					gRet = true;
				}
				else
				{
					new InfoBox(this,"การบันทึก Error " + strQ );
					bt_save.Enabled = true;
				}
			}
			catch
			{
				new ErrorBox().SaveDataError(this);
				bt_save.Enabled = true;
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same layout as bt_save_Click_New but carries the existing project number and sends
		/// "Edit"; without a project number it returns before building anything.
		/// </summary>
		private void bt_save_Click_Edit()
		{
			bool gRet = false;
			ArrayList aItem = new ArrayList();
			ArrayList aList1 = new ArrayList();
			ArrayList aList2 = new ArrayList();
			if (!(proj_no.Text.Trim().Length > 0)) { return; };
			aItem.Add(cBudgetYear);
			aItem.Add(cUserDep);
			aItem.Add(func_id.Text);
			aItem.Add(proj_no.Text);
			aItem.Add(proj_name.Text);
			aItem.Add(req_item1.Text);
			aItem.Add(req_item2.Text);
			aItem.Add(req_item3.Text);
			aItem.Add(location_work.Text);
			aItem.Add(worker.Text);
			aItem.Add("-");
			aItem.Add("-");
			aItem.Add("" + aKeyIndex[0].ToString());
			aItem.Add("" + aKeyIndex[1].ToString());
			aItem.Add("" + aKeyIndex[2].ToString());
			aItem.Add(kpi_id.Text.Substring(0,4));
			aItem.Add(tactic_id.Text.Substring(0,4));
			aItem.Add(cUserId);
			string strData="";
			int i,j;
			for (i=0;i<listItem1.Items.Count;i++)
			{
				strData="";
				for (j=1;j<=12;j++)
				{
					if (listItem1.Items[i].SubItems[j+3].Text.Trim().Equals("*"))
						strData += "1" ;
					else
						strData += "0" ;
				}
				strData = listItem1.Items[i].SubItems[3].Text.Trim() + "|" + strData ;
				strData = listItem1.Items[i].SubItems[2].Text.Trim() + "|" + strData ;
				strData = listItem1.Items[i].SubItems[1].Text.Trim() + "|" + strData ;
				strData = listItem1.Items[i].SubItems[0].Text.Trim() + "|" + strData ;
				aList1.Add(strData);
			}
			for (i=0;i<listItem2.Items.Count;i++)
			{
				strData = listItem2.Items[i].SubItems[0].Text.Trim().Substring(0,2);
				strData = strData + "|" + listItem2.Items[i].SubItems[1].Text.Trim().Substring(0,1);
				strData = strData + "|" + listItem2.Items[i].SubItems[2].Text.Trim();
				strData = strData + "|" + listItem2.Items[i].SubItems[3].Text.Trim();
				strData = strData + "|" + listItem2.Items[i].SubItems[4].Text.Trim();
				strData = strData + "|" + listItem2.Items[i].SubItems[5].Text.Trim();
				strData = strData + "|" + listItem2.Items[i].SubItems[6].Text.Trim();
				aList2.Add(strData);
			}
			WS_LANDANEX1 myWS = new WS_LANDANEX1();
			Cursor = Cursors.WaitCursor;
			try
			{
				string strQ = myWS.putDataProjectJob(aItem,aList1,aList2,"Edit");
				if (strQ.Substring(0,1).Equals("0"))
				{
					string[] cRetVal = strQ.Substring(1).Split('|');
					proj_no.Text = cRetVal[0];
					new InfoBox(this,"ทำการบันทึกเรียบร้อยแล้ว");
					// Unlike an add, a successful update also returns the form to read-only state.
					DisableAllControl();
					show_act.Enabled = true;
					cEditStt = "2";
					gRet = true;
				}
				else
				{
					new InfoBox(this,"การบันทึก Error " + strQ);
					bt_save.Enabled = true;
				}
			}
			catch
			{
				new ErrorBox().SaveDataError(this);
				bt_save.Enabled = true;
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Every check runs and any failure makes the result false; req_item3 is hidden and starts
		/// as "-", so it passes unless cleared, and the combos need four characters because save
		/// takes that prefix.
		/// </summary>
		private bool checkEntryDataOk()
		{
			bool gRet = true;
			if (func_id.Text.Trim().Length <= 0) { gRet = false; };
			if (proj_name.Text.Trim().Length <= 0) { gRet = false; };
			if (req_item1.Text.Trim().Length <= 0) { gRet = false; };
			if (req_item2.Text.Trim().Length <= 0) { gRet = false; };
			if (req_item3.Text.Trim().Length <= 0) { gRet = false; };
			if (location_work.Text.Trim().Length <= 0) { gRet = false; };
			if (worker.Text.Trim().Length <= 0) { gRet = false; };
			if (listItem1.Items.Count <= 0) { gRet = false; };
			if (listItem2.Items.Count <= 0) { gRet = false; };
			if (aKeyIndex[0].ToString().Trim().Length <= 0) { gRet = false; };
			if (aKeyIndex[1].ToString().Trim().Length <= 0) { gRet = false; };
			if (aKeyIndex[2].ToString().Trim().Length <= 0) { gRet = false; };
			if (kpi_id.Text.Length < 4) { gRet = false; };
			if (tactic_id.Text.Length < 4) { gRet = false; };
			return gRet;
		}

		/// <summary>
		/// Fills a Word copy of the template with the project data and shows it; a missing project
		/// number or a total of zero or less stops before Word is started.
		/// </summary>
		private void bt_print()
		{
			object fileName ;
			object oMissing = System.Reflection.Missing.Value ;
			int fixrow = 20;
			if (proj_no.Text.Trim().Length <= 0 || double.Parse(paid_amt.Text) <= 0)
			{
				new ErrorBox(this,"ท่านป้อนข้อมูลไม่ถูกต้อง จึงไม่สามารถพิมพ์ได้!!");
				return;
			}

			// The activity list and the strategy texts are fetched before Word is started;
			// LoadStrategic gets the first two characters of the KPI entry.
			ArrayList alJobs = getJobsAct() ;
			LoadStrategic(kpi_id.Text.Substring(0,2));
			WordReplace repword = new WordReplace();
			Cursor = Cursors.WaitCursor;
			Word.Application wApp = new Word.ApplicationClass();
			wApp.DisplayAlerts = Word.WdAlertLevel.wdAlertsNone;
			wApp.Visible = false;
			// The template is copied to this working file, and only the working copy is opened and
			// saved.
			fileName = "C:\\LANDANEX\\pj01_p.doc" ;
			new Naga_File().CopyFile("C:\\LANDANEX\\pj03.doc",(string)fileName,true);
			try
			{
				Word.Document oDoc = wApp.Documents.Open(ref fileName, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
					ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, 
					ref oMissing, ref oMissing, ref oMissing, ref oMissing);
				try
				{
					repword.Replace(oDoc, "[dep_name]", cDepName);
					repword.Replace(oDoc, "[strategic]", cStrategic);
					repword.Replace(oDoc, "[goals]", cGoals);
					repword.Replace(oDoc, "[kpi]", kpi_id.Text);
					repword.Replace(oDoc, "[tactic]", tactic_id.Text);
					repword.Replace(oDoc, "[func_name]", func_name.Text.Trim());
					repword.Replace(oDoc, "[proj_no]", proj_no.Text.Trim());
					repword.Replace(oDoc, "[proj_name]", proj_name.Text.Trim());
					repword.Replace(oDoc, "[req_item1]", req_item1.Text.Trim());
					repword.Replace(oDoc, "[req_item2]", req_item2.Text.Trim());
					repword.Replace(oDoc, "[location_work]", location_work.Text.Trim());
					repword.Replace(oDoc, "[worker]", worker.Text.Trim());
					repword.Replace(oDoc, "[range_time]", "ต.ค. 2550 - ก.ย. 2551");
					repword.Replace(oDoc, "[key_index1]", aKeyIndex[0].ToString());
					repword.Replace(oDoc, "[key_index2]", aKeyIndex[1].ToString());
					repword.Replace(oDoc, "[project_type]", aKeyIndex[2].ToString());
					repword.Replace(oDoc, "[paid_amt]", new Val(paid_amt.Text).getDoubleString());
					int r=0;
					int j;
					// The template offers 20 activity slots; rows beyond 20 are not printed.
					for(r=0;r<listItem1.Items.Count;r++)
					{
						if ( r >= fixrow ) { break; };
						// The same placeholder names are passed once per row, and month marks
						// print "X" for "*" and a blank otherwise.
						repword.Replace(oDoc, "[act_item]", listItem1.Items[r].SubItems[0].Text.Trim());
						repword.Replace(oDoc, "[act_r]", listItem1.Items[r].SubItems[1].Text.Trim() + " " + listItem1.Items[r].SubItems[2].Text.Trim());
						repword.Replace(oDoc, "[act_b]", listItem1.Items[r].SubItems[3].Text.Trim());
						for (j=1;j<=12;j++)
						{
							if (listItem1.Items[r].SubItems[j+3].Text.Trim().Equals("*"))
								repword.Replace(oDoc, "[m"+j.ToString().Trim()+"]", "X");
							else
								repword.Replace(oDoc, "[m"+j.ToString().Trim()+"]", " ");
						}
					}
					// The remaining slots up to 20 receive blanks, so every slot placeholder is
					// visited 20 times in total.
					while (r < fixrow )
					{
						repword.Replace(oDoc, "[act_item]", " ");
						repword.Replace(oDoc, "[act_r]", " ");
						repword.Replace(oDoc, "[act_b]", " ");
						for (j=1;j<=12;j++)
						{
							repword.Replace(oDoc, "[m"+j.ToString().Trim()+"]", " ");
						}
						r+=1;
					}
					r=0;
					int i = 0 ;
					// Slot tables are sized 9 so that slots 1 to 8 index directly, and each holds
					// a 1-based row number so that zero means no row.
					int[] cbudget1 = new int[9];
					int[] cbudget2 = new int[9];
                    double[] tot_budget = new double[6];
					while (r<listItem2.Items.Count)
					{
						// Only the first eight expense rows are considered; ChkColPrint1 maps each
						// row's group code to a slot, and rows mapped to 0 are not printed.
						if (r >= 8) { break; };
						i = ChkColPrint1(listItem2.Items[r].SubItems[0].Text.Trim().Substring(0,2));
						if (i > 0) 
						{
							if (cbudget1[i] <= 0)
							{
								cbudget1[i] = r+1 ;
							}
							else
							{
								// A second row for the same slot goes to cbudget2, and any further
								// row overwrites it; for example rows 0 and 3 both coded "11" give
								// cbudget1[1]=1 and cbudget2[1]=4.
								cbudget2[i] = r+1 ;
							} 
						}
						r+=1;
					}
					for (j=1;j<=8;j++)
					{
						if (cbudget1[j] > 0)
						{
							r =  cbudget1[j] - 1 ;
							repword.Replace(oDoc, "[budget"+j.ToString().Trim()+"]", listItem2.Items[r].SubItems[1].Text);
							// When a second row exists, the first detail is written followed by a
							// newline and the same placeholder, so the second row's detail lands
							// below it.
							if (cbudget2[j] > 0)
							{
								repword.Replace(oDoc, "[paid_detail"+j.ToString().Trim()+"]", listItem2.Items[r].SubItems[2].Text+ "\n[paid_detail"+j.ToString().Trim()+"]");
							}
							else
							{
								repword.Replace(oDoc, "[paid_detail"+j.ToString().Trim()+"]", listItem2.Items[r].SubItems[2].Text);
							}
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase1]", new Val(listItem2.Items[r].SubItems[3].Text.Trim()).getDoubleString());
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase2]", new Val(listItem2.Items[r].SubItems[4].Text.Trim()).getDoubleString());
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase3]", new Val(listItem2.Items[r].SubItems[5].Text.Trim()).getDoubleString());
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase4]", new Val(listItem2.Items[r].SubItems[6].Text.Trim()).getDoubleString());
							// Quarter totals use indexes 1 to 4 and sum only rows that were given
							// a slot.
							tot_budget[1] = tot_budget[1] +  new Val(listItem2.Items[r].SubItems[3].Text.Trim()).getDouble();
							tot_budget[2] = tot_budget[2] +  new Val(listItem2.Items[r].SubItems[4].Text.Trim()).getDouble();
							tot_budget[3] = tot_budget[3] +  new Val(listItem2.Items[r].SubItems[5].Text.Trim()).getDouble();
							tot_budget[4] = tot_budget[4] +  new Val(listItem2.Items[r].SubItems[6].Text.Trim()).getDouble();
						}
						else
						{
							repword.Replace(oDoc, "[budget"+j.ToString().Trim()+"]", " ");
							repword.Replace(oDoc, "[paid_detail"+j.ToString().Trim()+"]", " ");
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase1]", "-");
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase2]", "-");
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase3]", "-");
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase4]", "-");
						}
						// Each slot is filled twice, from its first row and then its second, with
						// blanks and "-" where no row exists.
						if (cbudget2[j] > 0)
						{
							r =  cbudget2[j] - 1 ;
							repword.Replace(oDoc, "[budget"+j.ToString().Trim()+"]", listItem2.Items[r].SubItems[1].Text);
							repword.Replace(oDoc, "[paid_detail"+j.ToString().Trim()+"]", listItem2.Items[r].SubItems[2].Text);
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase1]", new Val(listItem2.Items[r].SubItems[3].Text.Trim()).getDoubleString());
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase2]", new Val(listItem2.Items[r].SubItems[4].Text.Trim()).getDoubleString());
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase3]", new Val(listItem2.Items[r].SubItems[5].Text.Trim()).getDoubleString());
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase4]", new Val(listItem2.Items[r].SubItems[6].Text.Trim()).getDoubleString());
							tot_budget[1] = tot_budget[1] +  new Val(listItem2.Items[r].SubItems[3].Text.Trim()).getDouble();
							tot_budget[2] = tot_budget[2] +  new Val(listItem2.Items[r].SubItems[4].Text.Trim()).getDouble();
							tot_budget[3] = tot_budget[3] +  new Val(listItem2.Items[r].SubItems[5].Text.Trim()).getDouble();
							tot_budget[4] = tot_budget[4] +  new Val(listItem2.Items[r].SubItems[6].Text.Trim()).getDouble();
						}
						else
						{
							repword.Replace(oDoc, "[budget"+j.ToString().Trim()+"]", " ");
							repword.Replace(oDoc, "[paid_detail"+j.ToString().Trim()+"]", " ");
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase1]", "-");
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase2]", "-");
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase3]", "-");
							repword.Replace(oDoc, "[pb"+j.ToString().Trim()+"_phase4]", "-");
						}
						repword.Replace(oDoc, "[pg"+j.ToString().Trim()+"_phase1]", " ");
						repword.Replace(oDoc, "[pg"+j.ToString().Trim()+"_phase2]", " ");
						repword.Replace(oDoc, "[pg"+j.ToString().Trim()+"_phase3]", " ");
						repword.Replace(oDoc, "[pg"+j.ToString().Trim()+"_phase4]", " ");
					}
					repword.Replace(oDoc, "[tot_phase1]", new Val(tot_budget[1].ToString().Trim()).getDoubleString());
					repword.Replace(oDoc, "[tot_phase2]", new Val(tot_budget[2].ToString().Trim()).getDoubleString());
					repword.Replace(oDoc, "[tot_phase3]", new Val(tot_budget[3].ToString().Trim()).getDoubleString());
					repword.Replace(oDoc, "[tot_phase4]", new Val(tot_budget[4].ToString().Trim()).getDoubleString());
					string acttxt = " " ;
					// This local string hides the budget_amt text box field of the same name
					// inside this block.
					string budget_amt = " ";
					string ss;
					string[] cc;
					// Each "activity id|amount" entry from getJobsAct adds one line to each of two
					// stacked columns.
					for (j=0;j<alJobs.Count;j++)
					{
						ss = alJobs[j].ToString();
						cc = ss.Split('|');
						acttxt = acttxt + cc[0].Trim() + "\n";
						budget_amt = budget_amt + cc[1].Trim() + "\n";
					}
					repword.Replace(oDoc, "[act_id]", acttxt);
					repword.Replace(oDoc, "[budget_amt]", budget_amt);
					oDoc.Save();
					// Word is made visible only after every replacement and the save have
					// completed; exceptions in either block are caught without a message.
					wApp.Visible = true;
				}
				catch
				{
				}
			}
			catch
			{
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Maps an expense group code to a print slot from 1 to 8; each passing check overwrites
		/// gRet, so the last one decides, and 0 means no slot.
		/// </summary>
		private int ChkColPrint1(string cId)
		{
			int gRet = 0;
			if (new CheckStringList(cId,"11|13").getValue()){gRet=1;}
			if (new CheckStringList(cId,"12").getValue()){gRet=2;}
			if (new CheckStringList(cId,"21").getValue()){gRet=3;}
			if (new CheckStringList(cId,"22").getValue()){gRet=4;}
			if (new CheckStringList(cId,"31").getValue()){gRet=5;}
			if (new CheckStringList(cId,"32").getValue()){gRet=6;}
			// Slots 7 and 8 test only the first character of the code, so any code starting with
			// "4" or "5" uses them.
			if (new CheckStringList(cId.Substring(0,1),"4").getValue()){gRet=7;}
			if (new CheckStringList(cId.Substring(0,1),"5").getValue()){gRet=8;}
			return gRet;
		}

		/// <summary>
		/// Returns one "Act_Id|Budget_Amt" string per activity row of the current project; on a
		/// call error it shows a message and returns an empty list.
		/// </summary>
		private ArrayList getJobsAct()
		{
			ArrayList oRet ;
			WS_LANDANEX1 myWS = new WS_LANDANEX1();
			string strData="";
			oRet = new ArrayList();
			Cursor = Cursors.WaitCursor;
			try
			{
				strData = myWS.SQLSelect("Select * from mis.v_ProjectJobsAct Where Proj_Id='" + SqlText(proj_no.Text) + "' ");
			}
			catch
			{
				Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return oRet;
			}
			Cursor = Cursors.Default;
			if (! strData.Trim().Equals("0"))
			{
				System.Data.DataSet ds;
				ds = new System.Data.DataSet();
				ds.ReadXml(new System.IO.StringReader(strData));
				if (ds.Tables[0].Rows.Count > 0)
				{
					for (int i=0;i<ds.Tables[0].Rows.Count;i++)
					{
						oRet.Add(ds.Tables[0].Rows[i]["Act_Id"].ToString() + "|" + ds.Tables[0].Rows[i]["Budget_Amt"].ToString());
					}			
					ds.Clear();
				}
			}
			return oRet ;
		}

		/// <summary>
		/// Lists the user department's projects whose chk column is neither "x" nor "X", then loads
		/// the picked one.
		/// </summary>
		private void bt_find_Click(object sender, System.EventArgs e)
		{
			WS_LANDANEX1 myWS = new WS_LANDANEX1();
			string strData = "";
			ArrayList aAll = new ArrayList();
			Cursor = Cursors.WaitCursor;
			try
			{
				strData = myWS.SQLSelect("Select * from mis.ProjectJobs Where Dep_Id='" + SqlText(cUserDep) + "' and chk not in ('x','X')  ");
			}
			catch
			{
				Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			Cursor = Cursors.Default;
			if (! strData.Trim().Equals("0"))
			{
				ds1 = new System.Data.DataSet();
				ds1.ReadXml(new System.IO.StringReader(strData));
				if (ds1.Tables[0].Rows.Count > 0)
				{
					FormFind1 find = new FormFind1();
					for (int i=0;i<ds1.Tables[0].Rows.Count;i++)
					{
                        find.addItem(ds1.Tables[0].Rows[i]["Proj_Id"].ToString() + " " + ds1.Tables[0].Rows[i]["Proj_Name"].ToString());
					}				
					ds1.Clear();
					find.ShowDialog(this);
					strData=find.getValues();
					// The first ten characters are the project id and the text from index 11 the
					// name; picks of ten characters or fewer are ignored.
					if (strData.Length > 10)
					{
						proj_no.Text = strData.Substring(0,10);
                        proj_name.Text = strData.Substring(11);
						LoadDataProject(proj_no.Text);
					}
				}
			}		
		}

		/// <summary>
		/// Rebuilds the whole form from four queries: header, activity rows, budget plan and
		/// activity amounts. A call error shows a message and returns at once, leaving what was
		/// filled so far.
		/// </summary>
		private void LoadDataProject(string cProj_Id)
		{
			WS_LANDANEX1 myWS = new WS_LANDANEX1();
			string strData="" ;
			ArrayList aa = new ArrayList();
			ClearAllValues();
			// The KPI and tactic lists are refilled first so that wr_ComboBox.setValue below has
			// entries to select from.
			LoadKPI();
			Cursor = Cursors.WaitCursor;
			try
			{
				strData = myWS.SQLSelect("Select * from mis.v_ProjectJobs Where Proj_Id='" + SqlText(cProj_Id) + "' ");
			}
			catch
			{
				Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			Cursor = Cursors.Default;
			if (! strData.Trim().Equals("0"))
			{
				ds1 = new System.Data.DataSet();
				ds1.ReadXml(new System.IO.StringReader(strData));
				if (ds1.Tables[0].Rows.Count > 0)
				{
					func_id.Text = ds1.Tables[0].Rows[0]["Func_Id"].ToString() ;
					func_name.Text = ds1.Tables[0].Rows[0]["ProjectType_Name"].ToString();
					proj_no.Text = ds1.Tables[0].Rows[0]["Proj_Id"].ToString();
					proj_name.Text = ds1.Tables[0].Rows[0]["Proj_Name"].ToString();
					req_item1.Text = ds1.Tables[0].Rows[0]["Req_Item1"].ToString();
					req_item2.Text = ds1.Tables[0].Rows[0]["Req_Item2"].ToString();
					req_item3.Text = ds1.Tables[0].Rows[0]["Req_Item3"].ToString();
					location_work.Text = ds1.Tables[0].Rows[0]["Location_Work"].ToString();
					worker.Text = ds1.Tables[0].Rows[0]["Worker"].ToString() ;
					start_time.Text = "" ;
					stop_time.Text = "";
					aKeyIndex.Clear();
					aKeyIndex.Add(ds1.Tables[0].Rows[0]["Key_Index1"].ToString());
					aKeyIndex.Add(ds1.Tables[0].Rows[0]["Key_Index2"].ToString());
					aKeyIndex.Add(ds1.Tables[0].Rows[0]["Proj_Type"].ToString());
					// kpi_id is set before tactic_id; if the KPI selection changes,
					// kpi_id_SelectedIndexChanged rebuilds the tactic list, and that must happen
					// before the tactic is chosen.
					new wr_ComboBox().setValue(kpi_id,ds1.Tables[0].Rows[0]["Kpi_Id"].ToString());
					new wr_ComboBox().setValue(tactic_id,ds1.Tables[0].Rows[0]["Tactic_Id"].ToString());
					cDepName = ds1.Tables[0].Rows[0]["Dep_Name"].ToString() ;
					ds1.Clear();
				}			
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				strData = myWS.SQLSelect("Select * from mis.ProjectJobsItem Where Proj_Id='" + SqlText(cProj_Id) + "' ");
			}
			catch
			{
				Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			Cursor = Cursors.Default;
			if (! strData.Trim().Equals("0"))
			{
				ds1 = new System.Data.DataSet();
				ds1.ReadXml(new System.IO.StringReader(strData));
				if (ds1.Tables[0].Rows.Count > 0)
				{
					for (int i=0;i<ds1.Tables[0].Rows.Count;i++)
					{
						System.Windows.Forms.ListViewItem lt = new System.Windows.Forms.ListViewItem(ds1.Tables[0].Rows[i]["Item"].ToString());
						lt.SubItems.Add(ds1.Tables[0].Rows[i]["Result_Count"].ToString());
						lt.SubItems.Add(ds1.Tables[0].Rows[i]["Result_Unit"].ToString());
						lt.SubItems.Add(ds1.Tables[0].Rows[i]["Budget_Amount"].ToString());
						for (int j=0;j<12;j++)
						{
							// Schedule_Mon must have at least twelve characters; position j "1"
							// becomes "*" and anything else "-", matching the order written on
							// save.
							if (ds1.Tables[0].Rows[i]["Schedule_Mon"].ToString().Substring(j,1).Equals("1"))
							{ 
								lt.SubItems.Add("*");
							}
							else
							{
								lt.SubItems.Add("-");
							}
						}
						listItem1.Items.Add(lt);
					}
					ds1.Clear();
				}			
			}
			double gtot = 0;
			Cursor = Cursors.WaitCursor;
			try
			{
				strData = myWS.SQLSelect("Select * from mis.v_ProjectJobsBPlan Where Proj_Id='" + SqlText(cProj_Id) + "' ");
			}
			catch
			{
				Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			Cursor = Cursors.Default;
			if (! strData.Trim().Equals("0"))
			{
				ds1 = new System.Data.DataSet();
		        ds1.ReadXml(new System.IO.StringReader(strData));
				if (ds1.Tables[0].Rows.Count > 0)
				{
					for (int i=0;i<ds1.Tables[0].Rows.Count;i++)
					{
						System.Windows.Forms.ListViewItem lt = new System.Windows.Forms.ListViewItem(ds1.Tables[0].Rows[i]["PaidSubType_Id"].ToString() + " " + ds1.Tables[0].Rows[i]["PaidSubType_Name"].ToString().Trim());
						lt.SubItems.Add(ds1.Tables[0].Rows[i]["BudgetType_Id"].ToString()+ " " + ds1.Tables[0].Rows[i]["BudgetType_Name"].ToString().Trim());
						lt.SubItems.Add(ds1.Tables[0].Rows[i]["Paid_Detail"].ToString());
						lt.SubItems.Add(ds1.Tables[0].Rows[i]["Phase1_Amt"].ToString());
						lt.SubItems.Add(ds1.Tables[0].Rows[i]["Phase2_Amt"].ToString());
						lt.SubItems.Add(ds1.Tables[0].Rows[i]["Phase3_Amt"].ToString());
						lt.SubItems.Add(ds1.Tables[0].Rows[i]["Phase4_Amt"].ToString());
						// paid_amt is recomputed as the sum of all four quarters over all rows and
						// shown with two decimals.
						gtot = gtot + double.Parse(ds1.Tables[0].Rows[i]["Phase1_Amt"].ToString());
						gtot = gtot + double.Parse(ds1.Tables[0].Rows[i]["Phase2_Amt"].ToString());
						gtot = gtot + double.Parse(ds1.Tables[0].Rows[i]["Phase3_Amt"].ToString());
						gtot = gtot + double.Parse(ds1.Tables[0].Rows[i]["Phase4_Amt"].ToString());
						paid_amt.Text = gtot.ToString("0.00");
						listItem2.Items.Add(lt);
					}
					ds1.Clear();
				}			
			}
			double gtot2 = 0;
			Cursor = Cursors.WaitCursor;
			try
			{
				strData = myWS.SQLSelect("Select * from mis.v_ProjectJobsAct Where Proj_Id='" + SqlText(cProj_Id) + "' ");
			}
			catch
			{
				Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			Cursor = Cursors.Default;
			if (! strData.Trim().Equals("0"))
			{
				ds1 = new System.Data.DataSet();
				ds1.ReadXml(new System.IO.StringReader(strData));
				if (ds1.Tables[0].Rows.Count > 0)
				{
					for (int i=0;i<ds1.Tables[0].Rows.Count;i++)
					{
						// budget_amt shows the running sum of Budget_Amt over the project's
						// activity rows.
						gtot2 = gtot2 + double.Parse(ds1.Tables[0].Rows[i]["Budget_Amt"].ToString());
						budget_amt.Text = gtot2.ToString("0.00");
					}
					ds1.Clear();
				}			
			}
			// Ends read-only but with Edit, Save, Cancel and both detail buttons enabled; mode "2"
			// means Save here only prints.
			cEditStt = "2";
			DisableAllControl();
			bt_edit.Enabled = true;
			bt_save.Enabled = true;
			bt_cancel.Enabled = true;
			show_act.Enabled = true;
			show_index.Enabled = true;
		}

		/// <summary>
		/// Unlocks the loaded project for editing and sets mode "3" so the next save sends an
		/// update.
		/// </summary>
		private void bt_edit_Click(object sender, System.EventArgs e)
		{
			EnableAllControl();
			show_act.Enabled = true;
			cEditStt = "3";
		}

		/// <summary>
		/// Rebuilds tactic_id from tactics whose first two id characters match the first two
		/// characters of the chosen KPI entry.
		/// </summary>
		private void kpi_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			string strData="";
			WS_LANDANEX1 myWS = new WS_LANDANEX1();
			Cursor = Cursors.WaitCursor;
			tactic_id.Items.Clear();
			try
			{
				try
				{
					// If this query or the prefix fails, for example a KPI text shorter than two
					// characters, the inner catch loads every tactic; if that fails too, the list
					// gets "0 Error.".
					strData = myWS.SQLSelect("select * from  mis.STTG_Tactic1 where left(tactic_id,2)='"+SqlText(kpi_id.Text.Substring(0,2))+"' ");
				}
				catch
				{
					strData = myWS.SQLSelect("select * from  mis.STTG_Tactic1 ");
				}
			}
			catch
			{
				strData = "0";
			}
			if (! strData.Trim().Equals("0"))
			{
		        ds = new System.Data.DataSet();
		        ds.ReadXml(new System.IO.StringReader(strData));

				for (int i=0;i<ds.Tables[0].Rows.Count;i++)
				{
					tactic_id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + " " + ds.Tables[0].Rows[i][1].ToString().Trim());
				}				
			}
			else
			{
				tactic_id.Items.Add("0 Error.");
			}
			Cursor = Cursors.Default;
		}
	}
}
