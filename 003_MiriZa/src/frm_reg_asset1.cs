/*
 * Windows form for registering one purchased asset line into the MIS database. A caller first runs
 * LoadStart to fill the lookup combo boxes, then LoadBuyAuto1 to pre-fill the fields from a
 * purchase list row. If a registration for that row was already saved, the stored values replace
 * the purchase data. The user then edits fields, picks dates from hidden calendars and records
 * serial numbers through a dialog. Saving validates every field, updates the gf_buy_Asset1 row
 * keyed by the purchase row, and rewrites its serial rows in gf_buy_Asset2. The form-level state
 * shared by these steps is aPItem, aSerialNo and cTest.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms; 
using System.Data; 
using System.IO;
using wr_Lib1;
using wr_Lib1.ThaiFunction;
using wr_Lib1.msOffice;
namespace MiriZa
{
	/// <summary>
	/// Summary description for frm_reg_asset1.
	/// </summary>
	public class frm_reg_asset1 : System.Windows.Forms.Form
	{ 
		ArrayList aSql;
		/// <summary>
		/// Asset numbers read by Print2, one Word label per entry; nothing in this form adds to it.
		/// </summary>
		ArrayList cAsset_id;
		/// <summary>
		/// Stays 0 for manual entry; LoadBuyAuto1 sets it to 1. While it is 0, picking or typing a
		/// registration date also rewrites the lot number from that date.
		/// </summary>
		int cTest=0;
		bool Chkneedle=false;
		/// <summary>
		/// One inner ArrayList per serial entry, read by position: [0] count number, [1] and [2]
		/// the two serial parts, [3] remark. The serial dialog replaces the whole list, and the
		/// save handler writes it to gf_buy_Asset2.
		/// </summary>
		ArrayList aSerialNo = new ArrayList();
		/// <summary>
		/// The purchase list row passed to LoadBuyAuto1; SubItems[0] and SubItems[9] form the key
		/// of every update and delete on save, so save needs this row to have at least ten
		/// subitems.
		/// </summary>
		ListViewItem aPItem = new ListViewItem();
		private System.Windows.Forms.TextBox txt_asset_lot;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button btn_save;
		private System.Windows.Forms.TextBox txt_stop_id;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txt_start_id;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Button btn_gen_id;
		private System.Windows.Forms.TextBox txt_location_name;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txt_guarantee_detail;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txt_supp_id;
		private System.Windows.Forms.Button btn_find_supplier;
		private System.Windows.Forms.TextBox txt_supp_name;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txt_actor_name;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txt_subdep_name;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cbb_dep_id;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cbb_fund_id;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cbb_budget_id;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txt_num;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txt_price;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txt_asset_detail;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txt_asset_name;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txt_budget_year;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbb_asdetail_id;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cbb_assubtype_id;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbb_astype_id;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbb_asclass_id;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button btn_find_ge_date;
		private System.Windows.Forms.TextBox txt_guarantee_end_date;
		private System.Windows.Forms.TextBox txt_regist_date;
		private System.Windows.Forms.Button btn_find_regist_date;
		private System.Windows.Forms.MonthCalendar monthCalendar1;
		private System.Windows.Forms.MonthCalendar monthCalendar2;
		private System.Windows.Forms.TextBox txt_old_id;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox cbb_unit;
		private System.Windows.Forms.Button btn_find_refer_date;
		private System.Windows.Forms.TextBox txt_refer_date;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txt_refer_no;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.MonthCalendar monthCalendar3;
		private System.Windows.Forms.Button load_buy;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button bt_SetRunning;
		private System.Windows.Forms.Button bt_AddSerialNo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frm_reg_asset1()
		{ 
			// Controls must exist before anything else touches them; the Load handler is empty, so
			// lookup lists and hidden calendars come only from an explicit LoadStart call.
			InitializeComponent();
			aSql = new ArrayList();
			cAsset_id = new ArrayList();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.components = new System.ComponentModel.Container();
			this.txt_asset_lot = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.btn_save = new System.Windows.Forms.Button();
			this.txt_stop_id = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txt_start_id = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.btn_gen_id = new System.Windows.Forms.Button();
			this.txt_location_name = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.txt_guarantee_detail = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txt_supp_id = new System.Windows.Forms.TextBox();
			this.btn_find_supplier = new System.Windows.Forms.Button();
			this.txt_supp_name = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txt_actor_name = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txt_subdep_name = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.cbb_dep_id = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.cbb_fund_id = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cbb_budget_id = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txt_num = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txt_price = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txt_asset_detail = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txt_asset_name = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txt_budget_year = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cbb_asdetail_id = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cbb_assubtype_id = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cbb_astype_id = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cbb_asclass_id = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.btn_find_ge_date = new System.Windows.Forms.Button();
			this.txt_guarantee_end_date = new System.Windows.Forms.TextBox();
			this.txt_regist_date = new System.Windows.Forms.TextBox();
			this.btn_find_regist_date = new System.Windows.Forms.Button();
			this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
			this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
			this.txt_old_id = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.cbb_unit = new System.Windows.Forms.ComboBox();
			this.btn_find_refer_date = new System.Windows.Forms.Button();
			this.txt_refer_date = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.txt_refer_no = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.monthCalendar3 = new System.Windows.Forms.MonthCalendar();
			this.load_buy = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.bt_SetRunning = new System.Windows.Forms.Button();
			this.bt_AddSerialNo = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txt_asset_lot
			// 
			this.txt_asset_lot.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_asset_lot.Location = new System.Drawing.Point(160, 372);
			this.txt_asset_lot.Name = "txt_asset_lot";
			this.txt_asset_lot.ReadOnly = true;
			this.txt_asset_lot.Size = new System.Drawing.Size(216, 37);
			this.txt_asset_lot.TabIndex = 17;
			// 
			// label23
			// 
			this.label23.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label23.Location = new System.Drawing.Point(2, 371);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(152, 40);
			this.label23.TabIndex = 149;
			this.label23.Text = "รหัส Lot ลงทะเบียน";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_save
			// 
			this.btn_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.btn_save.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.btn_save.Location = new System.Drawing.Point(656, 665);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new System.Drawing.Size(88, 37);
			this.btn_save.TabIndex = 35;
			this.btn_save.Text = "บันทึก";
			this.btn_save.UseVisualStyleBackColor = false;
			this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
			// 
			// txt_stop_id
			// 
			this.txt_stop_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_stop_id.Location = new System.Drawing.Point(432, 665);
			this.txt_stop_id.Name = "txt_stop_id";
			this.txt_stop_id.ReadOnly = true;
			this.txt_stop_id.Size = new System.Drawing.Size(216, 37);
			this.txt_stop_id.TabIndex = 34;
			this.txt_stop_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_stop_id.Visible = false;
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label22.Location = new System.Drawing.Point(408, 665);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(16, 40);
			this.label22.TabIndex = 147;
			this.label22.Text = "-";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label22.Visible = false;
			// 
			// txt_start_id
			// 
			this.txt_start_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_start_id.Location = new System.Drawing.Point(184, 665);
			this.txt_start_id.Name = "txt_start_id";
			this.txt_start_id.ReadOnly = true;
			this.txt_start_id.Size = new System.Drawing.Size(216, 37);
			this.txt_start_id.TabIndex = 33;
			this.txt_start_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_start_id.Visible = false;
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label21.Location = new System.Drawing.Point(136, 665);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(40, 40);
			this.label21.TabIndex = 146;
			this.label21.Text = "รหัส";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label21.Visible = false;
			// 
			// btn_gen_id
			// 
			this.btn_gen_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.btn_gen_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.btn_gen_id.Location = new System.Drawing.Point(12, 658);
			this.btn_gen_id.Name = "btn_gen_id";
			this.btn_gen_id.Size = new System.Drawing.Size(120, 47);
			this.btn_gen_id.TabIndex = 32;
			this.btn_gen_id.Text = "ออกรหัสสินทรัพย์";
			this.btn_gen_id.UseVisualStyleBackColor = false;
			this.btn_gen_id.Visible = false;
			this.btn_gen_id.Click += new System.EventHandler(this.btn_gen_id_Click);
			// 
			// txt_location_name
			// 
			this.txt_location_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_location_name.Location = new System.Drawing.Point(536, 535);
			this.txt_location_name.MaxLength = 120;
			this.txt_location_name.Name = "txt_location_name";
			this.txt_location_name.Size = new System.Drawing.Size(208, 37);
			this.txt_location_name.TabIndex = 24;
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label20.Location = new System.Drawing.Point(404, 535);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(130, 40);
			this.label20.TabIndex = 145;
			this.label20.Text = "สถานที่ติดตั้ง/ใช้งาน";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label19.Location = new System.Drawing.Point(48, 331);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(104, 40);
			this.label19.TabIndex = 144;
			this.label19.Text = "วันที่ลงทะเบียน";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label18.Location = new System.Drawing.Point(480, 619);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(96, 40);
			this.label18.TabIndex = 143;
			this.label18.Text = "หมดรับประกัน";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_guarantee_detail
			// 
			this.txt_guarantee_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_guarantee_detail.Location = new System.Drawing.Point(160, 619);
			this.txt_guarantee_detail.MaxLength = 120;
			this.txt_guarantee_detail.Name = "txt_guarantee_detail";
			this.txt_guarantee_detail.Size = new System.Drawing.Size(304, 37);
			this.txt_guarantee_detail.TabIndex = 28;
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label16.Location = new System.Drawing.Point(24, 619);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(128, 40);
			this.label16.TabIndex = 142;
			this.label16.Text = "เงื่อนไขรับประกัน";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_supp_id
			// 
			this.txt_supp_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_supp_id.Location = new System.Drawing.Point(160, 577);
			this.txt_supp_id.Name = "txt_supp_id";
			this.txt_supp_id.Size = new System.Drawing.Size(136, 37);
			this.txt_supp_id.TabIndex = 25;
			// 
			// btn_find_supplier
			// 
			this.btn_find_supplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn_find_supplier.Location = new System.Drawing.Point(296, 577);
			this.btn_find_supplier.Name = "btn_find_supplier";
			this.btn_find_supplier.Size = new System.Drawing.Size(24, 37);
			this.btn_find_supplier.TabIndex = 26;
			this.btn_find_supplier.Text = "?";
			this.btn_find_supplier.UseVisualStyleBackColor = false;
			this.btn_find_supplier.Click += new System.EventHandler(this.btn_find_supplier_Click);
			// 
			// txt_supp_name
			// 
			this.txt_supp_name.Enabled = false;
			this.txt_supp_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_supp_name.Location = new System.Drawing.Point(328, 577);
			this.txt_supp_name.Name = "txt_supp_name";
			this.txt_supp_name.Size = new System.Drawing.Size(416, 37);
			this.txt_supp_name.TabIndex = 27;
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label17.Location = new System.Drawing.Point(33, 574);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(120, 40);
			this.label17.TabIndex = 141;
			this.label17.Text = "ผู้ขาย/ร้านค้า";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_actor_name
			// 
			this.txt_actor_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_actor_name.Location = new System.Drawing.Point(160, 535);
			this.txt_actor_name.MaxLength = 80;
			this.txt_actor_name.Name = "txt_actor_name";
			this.txt_actor_name.Size = new System.Drawing.Size(232, 37);
			this.txt_actor_name.TabIndex = 23;
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label15.Location = new System.Drawing.Point(24, 535);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(128, 40);
			this.label15.TabIndex = 140;
			this.label15.Text = "ผู้เบิกใช้";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_subdep_name
			// 
			this.txt_subdep_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_subdep_name.Location = new System.Drawing.Point(160, 493);
			this.txt_subdep_name.MaxLength = 120;
			this.txt_subdep_name.Name = "txt_subdep_name";
			this.txt_subdep_name.Size = new System.Drawing.Size(584, 37);
			this.txt_subdep_name.TabIndex = 22;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label13.Location = new System.Drawing.Point(24, 493);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(128, 40);
			this.label13.TabIndex = 139;
			this.label13.Text = "หน่วยงานย่อย";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_dep_id
			// 
			this.cbb_dep_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_dep_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.cbb_dep_id.Location = new System.Drawing.Point(160, 453);
			this.cbb_dep_id.Name = "cbb_dep_id";
			this.cbb_dep_id.Size = new System.Drawing.Size(584, 37);
			this.cbb_dep_id.TabIndex = 21;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label12.Location = new System.Drawing.Point(32, 453);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 40);
			this.label12.TabIndex = 138;
			this.label12.Text = "หน่วยงาน";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label11.Location = new System.Drawing.Point(472, 290);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 40);
			this.label11.TabIndex = 137;
			this.label11.Text = "หน่วยนับ";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_fund_id
			// 
			this.cbb_fund_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_fund_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.cbb_fund_id.Location = new System.Drawing.Point(528, 412);
			this.cbb_fund_id.Name = "cbb_fund_id";
			this.cbb_fund_id.Size = new System.Drawing.Size(216, 37);
			this.cbb_fund_id.TabIndex = 20;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label10.Location = new System.Drawing.Point(402, 412);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(120, 40);
			this.label10.TabIndex = 136;
			this.label10.Text = "ศูนย์ต้นทุน";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_budget_id
			// 
			this.cbb_budget_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_budget_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.cbb_budget_id.Location = new System.Drawing.Point(160, 412);
			this.cbb_budget_id.Name = "cbb_budget_id";
			this.cbb_budget_id.Size = new System.Drawing.Size(278, 37);
			this.cbb_budget_id.TabIndex = 19;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label9.Location = new System.Drawing.Point(32, 412);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(120, 40);
			this.label9.TabIndex = 135;
			this.label9.Text = "ใช้งบประมาณ";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_num
			// 
			this.txt_num.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_num.Location = new System.Drawing.Point(352, 291);
			this.txt_num.MaxLength = 10;
			this.txt_num.Name = "txt_num";
			this.txt_num.Size = new System.Drawing.Size(112, 37);
			this.txt_num.TabIndex = 9;
			this.txt_num.Text = "1";
			this.txt_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_num.Leave += new System.EventHandler(this.txt_num_Leave);
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label8.Location = new System.Drawing.Point(288, 290);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 40);
			this.label8.TabIndex = 134;
			this.label8.Text = "จำนวน";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_price
			// 
			this.txt_price.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_price.Location = new System.Drawing.Point(160, 291);
			this.txt_price.MaxLength = 18;
			this.txt_price.Name = "txt_price";
			this.txt_price.Size = new System.Drawing.Size(112, 37);
			this.txt_price.TabIndex = 8;
			this.txt_price.Text = "0.00";
			this.txt_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_price.Leave += new System.EventHandler(this.txt_price_Leave);
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label7.Location = new System.Drawing.Point(48, 290);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(104, 40);
			this.label7.TabIndex = 133;
			this.label7.Text = "ราคา/หน่วย";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_asset_detail
			// 
			this.txt_asset_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_asset_detail.Location = new System.Drawing.Point(160, 173);
			this.txt_asset_detail.MaxLength = 255;
			this.txt_asset_detail.Multiline = true;
			this.txt_asset_detail.Name = "txt_asset_detail";
			this.txt_asset_detail.Size = new System.Drawing.Size(584, 72);
			this.txt_asset_detail.TabIndex = 6;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label6.Location = new System.Drawing.Point(48, 173);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 40);
			this.label6.TabIndex = 132;
			this.label6.Text = "รายละเอียด";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_asset_name
			// 
			this.txt_asset_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_asset_name.Location = new System.Drawing.Point(160, 132);
			this.txt_asset_name.MaxLength = 255;
			this.txt_asset_name.Name = "txt_asset_name";
			this.txt_asset_name.Size = new System.Drawing.Size(584, 37);
			this.txt_asset_name.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label5.Location = new System.Drawing.Point(24, 132);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(128, 40);
			this.label5.TabIndex = 131;
			this.label5.Text = "รายการสินทรัพย์";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_budget_year
			// 
			this.txt_budget_year.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_budget_year.Location = new System.Drawing.Point(575, 10);
			this.txt_budget_year.MaxLength = 4;
			this.txt_budget_year.Name = "txt_budget_year";
			this.txt_budget_year.Size = new System.Drawing.Size(112, 37);
			this.txt_budget_year.TabIndex = 1;
			this.txt_budget_year.Leave += new System.EventHandler(this.txt_budget_year_Leave);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label4.Location = new System.Drawing.Point(484, 10);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 40);
			this.label4.TabIndex = 130;
			this.label4.Text = "ปีงบประมาณ";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_asdetail_id
			// 
			this.cbb_asdetail_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_asdetail_id.Enabled = false;
			this.cbb_asdetail_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.cbb_asdetail_id.Location = new System.Drawing.Point(406, 92);
			this.cbb_asdetail_id.Name = "cbb_asdetail_id";
			this.cbb_asdetail_id.Size = new System.Drawing.Size(122, 37);
			this.cbb_asdetail_id.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label3.Location = new System.Drawing.Point(278, 92);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 40);
			this.label3.TabIndex = 129;
			this.label3.Text = "รหัสรายละเอียด";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_assubtype_id
			// 
			this.cbb_assubtype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_assubtype_id.Enabled = false;
			this.cbb_assubtype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.cbb_assubtype_id.Location = new System.Drawing.Point(160, 92);
			this.cbb_assubtype_id.Name = "cbb_assubtype_id";
			this.cbb_assubtype_id.Size = new System.Drawing.Size(112, 37);
			this.cbb_assubtype_id.TabIndex = 3;
			this.cbb_assubtype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_assubtype_id_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label2.Location = new System.Drawing.Point(16, 92);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 40);
			this.label2.TabIndex = 128;
			this.label2.Text = "รหัสรายการ";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_astype_id
			// 
			this.cbb_astype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_astype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.cbb_astype_id.Location = new System.Drawing.Point(160, 52);
			this.cbb_astype_id.Name = "cbb_astype_id";
			this.cbb_astype_id.Size = new System.Drawing.Size(584, 37);
			this.cbb_astype_id.TabIndex = 2;
			this.cbb_astype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_astype_id_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label1.Location = new System.Drawing.Point(32, 52);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 40);
			this.label1.TabIndex = 127;
			this.label1.Text = "ประเภทสินทรัพย์";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_asclass_id
			// 
			this.cbb_asclass_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_asclass_id.Enabled = false;
			this.cbb_asclass_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.cbb_asclass_id.Location = new System.Drawing.Point(160, 10);
			this.cbb_asclass_id.Name = "cbb_asclass_id";
			this.cbb_asclass_id.Size = new System.Drawing.Size(319, 37);
			this.cbb_asclass_id.TabIndex = 0;
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label14.Location = new System.Drawing.Point(32, 10);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(120, 40);
			this.label14.TabIndex = 126;
			this.label14.Text = "หมวดสินทรัพย์";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_find_ge_date
			// 
			this.btn_find_ge_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn_find_ge_date.Location = new System.Drawing.Point(720, 619);
			this.btn_find_ge_date.Name = "btn_find_ge_date";
			this.btn_find_ge_date.Size = new System.Drawing.Size(24, 37);
			this.btn_find_ge_date.TabIndex = 30;
			this.btn_find_ge_date.Text = "?";
			this.btn_find_ge_date.UseVisualStyleBackColor = false;
			this.btn_find_ge_date.Click += new System.EventHandler(this.btn_find_ge_date_Click);
			// 
			// txt_guarantee_end_date
			// 
			this.txt_guarantee_end_date.BackColor = System.Drawing.Color.White;
			this.txt_guarantee_end_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_guarantee_end_date.Location = new System.Drawing.Point(582, 619);
			this.txt_guarantee_end_date.MaxLength = 10;
			this.txt_guarantee_end_date.Name = "txt_guarantee_end_date";
			this.txt_guarantee_end_date.Size = new System.Drawing.Size(138, 37);
			this.txt_guarantee_end_date.TabIndex = 29;
			// 
			// txt_regist_date
			// 
			this.txt_regist_date.BackColor = System.Drawing.Color.White;
			this.txt_regist_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_regist_date.Location = new System.Drawing.Point(160, 331);
			this.txt_regist_date.MaxLength = 10;
			this.txt_regist_date.Name = "txt_regist_date";
			this.txt_regist_date.Size = new System.Drawing.Size(160, 37);
			this.txt_regist_date.TabIndex = 11;
			this.txt_regist_date.Leave += new System.EventHandler(this.txt_regist_date_Leave);
			// 
			// btn_find_regist_date
			// 
			this.btn_find_regist_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn_find_regist_date.Location = new System.Drawing.Point(320, 332);
			this.btn_find_regist_date.Name = "btn_find_regist_date";
			this.btn_find_regist_date.Size = new System.Drawing.Size(24, 37);
			this.btn_find_regist_date.TabIndex = 12;
			this.btn_find_regist_date.Text = "?";
			this.btn_find_regist_date.UseVisualStyleBackColor = false;
			this.btn_find_regist_date.Click += new System.EventHandler(this.btn_find_regist_date_Click);
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Location = new System.Drawing.Point(166, 368);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 13;
			this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
			// 
			// monthCalendar2
			// 
			this.monthCalendar2.Location = new System.Drawing.Point(573, 480);
			this.monthCalendar2.Name = "monthCalendar2";
			this.monthCalendar2.TabIndex = 31;
			this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateSelected);
			// 
			// txt_old_id
			// 
			this.txt_old_id.Enabled = false;
			this.txt_old_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_old_id.Location = new System.Drawing.Point(160, 251);
			this.txt_old_id.MaxLength = 50;
			this.txt_old_id.Name = "txt_old_id";
			this.txt_old_id.Size = new System.Drawing.Size(304, 37);
			this.txt_old_id.TabIndex = 7;
			this.txt_old_id.Text = "-";
			// 
			// label24
			// 
			this.label24.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label24.Location = new System.Drawing.Point(48, 248);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(104, 40);
			this.label24.TabIndex = 153;
			this.label24.Text = "รหัสเดิม";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_unit
			// 
			this.cbb_unit.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.cbb_unit.FormattingEnabled = true;
			this.cbb_unit.Location = new System.Drawing.Point(560, 291);
			this.cbb_unit.Name = "cbb_unit";
			this.cbb_unit.Size = new System.Drawing.Size(184, 37);
			this.cbb_unit.TabIndex = 10;
			// 
			// btn_find_refer_date
			// 
			this.btn_find_refer_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn_find_refer_date.Location = new System.Drawing.Point(720, 332);
			this.btn_find_refer_date.Name = "btn_find_refer_date";
			this.btn_find_refer_date.Size = new System.Drawing.Size(24, 37);
			this.btn_find_refer_date.TabIndex = 15;
			this.btn_find_refer_date.Text = "?";
			this.btn_find_refer_date.UseVisualStyleBackColor = false;
			this.btn_find_refer_date.Click += new System.EventHandler(this.btn_find_refer_date_Click);
			// 
			// txt_refer_date
			// 
			this.txt_refer_date.BackColor = System.Drawing.Color.White;
			this.txt_refer_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_refer_date.Location = new System.Drawing.Point(560, 331);
			this.txt_refer_date.MaxLength = 10;
			this.txt_refer_date.Name = "txt_refer_date";
			this.txt_refer_date.Size = new System.Drawing.Size(160, 37);
			this.txt_refer_date.TabIndex = 14;
			// 
			// label25
			// 
			this.label25.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label25.Location = new System.Drawing.Point(453, 331);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(104, 40);
			this.label25.TabIndex = 157;
			this.label25.Text = "วันที่/ส่งของ";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_refer_no
			// 
			this.txt_refer_no.BackColor = System.Drawing.Color.White;
			this.txt_refer_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_refer_no.Location = new System.Drawing.Point(560, 372);
			this.txt_refer_no.MaxLength = 25;
			this.txt_refer_no.Name = "txt_refer_no";
			this.txt_refer_no.Size = new System.Drawing.Size(160, 37);
			this.txt_refer_no.TabIndex = 18;
			// 
			// label26
			// 
			this.label26.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label26.Location = new System.Drawing.Point(454, 372);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(104, 40);
			this.label26.TabIndex = 159;
			this.label26.Text = "เลขที่เอกสาร";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// monthCalendar3
			// 
			this.monthCalendar3.Location = new System.Drawing.Point(573, 353);
			this.monthCalendar3.Name = "monthCalendar3";
			this.monthCalendar3.TabIndex = 16;
			this.monthCalendar3.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar3_DateSelected);
			// 
			// load_buy
			// 
			this.load_buy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.load_buy.Enabled = false;
			this.load_buy.Location = new System.Drawing.Point(693, 9);
			this.load_buy.Name = "load_buy";
			this.load_buy.Size = new System.Drawing.Size(51, 37);
			this.load_buy.TabIndex = 160;
			this.load_buy.Text = "Load";
			this.toolTip1.SetToolTip(this.load_buy, "ทำการอ่านข้อมูลจากการซื้อ-จ้าง");
			this.load_buy.UseVisualStyleBackColor = false;
			this.load_buy.Click += new System.EventHandler(this.load_buy_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.ForeColor = System.Drawing.Color.Blue;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			// 
			// bt_SetRunning
			// 
			this.bt_SetRunning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.bt_SetRunning.Enabled = false;
			this.bt_SetRunning.Location = new System.Drawing.Point(599, 92);
			this.bt_SetRunning.Name = "bt_SetRunning";
			this.bt_SetRunning.Size = new System.Drawing.Size(145, 37);
			this.bt_SetRunning.TabIndex = 161;
			this.bt_SetRunning.Text = "แสดง/กำหนดเลขลำดับ";
			this.bt_SetRunning.UseVisualStyleBackColor = false;
			this.bt_SetRunning.Click += new System.EventHandler(this.bt_SetRunning_Click);
			// 
			// bt_AddSerialNo
			// 
			this.bt_AddSerialNo.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.bt_AddSerialNo.ForeColor = System.Drawing.Color.Blue;
			this.bt_AddSerialNo.Location = new System.Drawing.Point(560, 251);
			this.bt_AddSerialNo.Name = "bt_AddSerialNo";
			this.bt_AddSerialNo.Size = new System.Drawing.Size(184, 37);
			this.bt_AddSerialNo.TabIndex = 166;
			this.bt_AddSerialNo.Text = "กำหนดหมายเลขเครื่อง";
			this.bt_AddSerialNo.UseVisualStyleBackColor = true;
			this.bt_AddSerialNo.Click += new System.EventHandler(this.bt_AddSerialNo_Click);
			// 
			// frm_reg_asset1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(760, 712);
			this.Controls.Add(this.bt_AddSerialNo);
			this.Controls.Add(this.monthCalendar1);
			this.Controls.Add(this.cbb_budget_id);
			this.Controls.Add(this.bt_SetRunning);
			this.Controls.Add(this.load_buy);
			this.Controls.Add(this.monthCalendar3);
			this.Controls.Add(this.txt_refer_no);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.btn_find_refer_date);
			this.Controls.Add(this.txt_refer_date);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.cbb_unit);
			this.Controls.Add(this.txt_old_id);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.monthCalendar2);
			this.Controls.Add(this.txt_asset_lot);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.btn_find_regist_date);
			this.Controls.Add(this.btn_save);
			this.Controls.Add(this.txt_stop_id);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.txt_start_id);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.btn_gen_id);
			this.Controls.Add(this.txt_location_name);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.txt_regist_date);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.txt_guarantee_end_date);
			this.Controls.Add(this.btn_find_ge_date);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.txt_guarantee_detail);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.txt_supp_id);
			this.Controls.Add(this.btn_find_supplier);
			this.Controls.Add(this.txt_supp_name);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.txt_actor_name);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.txt_subdep_name);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.cbb_dep_id);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.cbb_fund_id);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txt_num);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txt_price);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txt_asset_detail);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txt_asset_name);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txt_budget_year);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cbb_asdetail_id);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cbb_assubtype_id);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cbb_astype_id);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbb_asclass_id);
			this.Controls.Add(this.label14);
			this.Name = "frm_reg_asset1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ลงทะเบียนสินทรัพย์";
			this.Load += new System.EventHandler(this.frm_reg_asset1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private int SelectLastId()
		{
			// Always 0, so btn_gen_id numbers a batch from 1 upward.
			int xReturn=0;
			return xReturn;
		}

		private static string SqlText(string value)
		{
			// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
			// O'Neil becomes O''Neil; null becomes an empty string.
			return value == null ? "" : value.Replace("'", "''");
		}

		private static string SqlNumber(string value)
		{
			double n;
			// Parses with the current culture but writes with the invariant culture, so a decimal
			// separator in the SQL is always a dot; text that does not parse, such as "abc",
			// becomes the literal NULL.
			return Double.TryParse(value, out n) ? n.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
		}

		private void frm_reg_asset1_Load(object sender, System.EventArgs e)
		{ 
			
		}
		public void LoadStart()
		{
			// The three calendars start hidden and appear only through their "?" buttons.
			monthCalendar1.Hide();
			monthCalendar2.Hide();
			monthCalendar3.Hide();

			// Default budget year; LoadBuyAuto1 overwrites it when a saved registration is found.
			txt_budget_year.Text="2569";
			
			string sttDs;
			
			DB_MIS1  da1 = new DB_MIS1();
			// Every combo item is built as "id name" text, and later code cuts ids out by fixed
			// positions (class 5 chars, fund 4, department 5, budget 1), so ids in these tables
			// need those exact widths.
			DataSet ds1 = da1.DataSetSelect("select * from mis.AssetClass order by ASClass_Id"); 

			cbb_asclass_id.Items.Clear();
			if (ds1.Tables.Count>0)
			{
				if (ds1.Tables[0].Rows.Count>0)
				{
					// A blank first item is added only when classes exist; the asset type handler
					// falls back to Items[0] to clear the class.
					cbb_asclass_id.Items.Add(" ");
					for (int i=0;i<=ds1.Tables[0].Rows.Count-1;i++)
					{
						sttDs=ds1.Tables[0].Rows[i]["ASClass_Id"].ToString()+" "+ds1.Tables[0].Rows[i]["ASClass_Name"].ToString();
						cbb_asclass_id.Items.Add(sttDs);
					}
				}
			}
			ds1.Clear();
			ds1 = da1.DataSetSelect("select ASType_id,ASType_Name from mis.AssetType order by ASType_Id");
			cbb_astype_id.Items.Clear();
			if (ds1.Tables.Count>0)
			{
				for (int i=0;i<ds1.Tables[0].Rows.Count;i++)
				{
					// Asset types use a comma separator; readers take the first 13 characters as
					// ASType_Id, so the id must fill those 13 characters.
					sttDs=ds1.Tables[0].Rows[i]["ASType_Id"].ToString()+","+ds1.Tables[0].Rows[i]["ASType_Name"].ToString();
					cbb_astype_id.Items.Add(sttDs);
				}
			}
			ds1.Clear();

			ds1 = da1.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id ");
			cbb_dep_id.Items.Clear();
			if (ds1.Tables.Count>0)
			{
				for (int i=0;i<ds1.Tables[0].Rows.Count;i++)
				{
					sttDs=ds1.Tables[0].Rows[i]["Dep_Id"].ToString()+" "+ds1.Tables[0].Rows[i]["Dep_Name"].ToString();
					cbb_dep_id.Items.Add(sttDs);
				}
			}
			ds1.Clear();

			ds1 = da1.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.BudgetType order by BudgetType_Id ");
			cbb_budget_id.Items.Clear();
			if (ds1.Tables.Count>0)
			{
				for (int i=0;i<ds1.Tables[0].Rows.Count;i++)
				{
					sttDs=ds1.Tables[0].Rows[i]["BudgetType_Id"].ToString()+" "+ds1.Tables[0].Rows[i]["BudgetType_Name"].ToString();
					cbb_budget_id.Items.Add(sttDs);
				}
			}
			ds1.Clear();

			ds1 = da1.DataSetSelect("select FundCenter_Id,FundCenter_Name from mis.FundCenter order by FundCenter_Id ");

			cbb_fund_id.Items.Clear();
			if (ds1.Tables.Count>0)
			{ 
				for (int i=0;i<ds1.Tables[0].Rows.Count;i++)
				{
					sttDs=ds1.Tables[0].Rows[i]["FundCenter_Id"].ToString()+" "+ds1.Tables[0].Rows[i]["FundCenter_Name"].ToString();
					cbb_fund_id.Items.Add(sttDs);
				}
			}
			ds1.Clear();

			// Units are shown by name only and ordered by name; LoadBuyAuto1 maps a unit id to its
			// name before selecting.
			ds1 = da1.DataSetSelect("select * from mis.gf_unit order by unit_name");
			cbb_unit.Items.Clear();
			if (ds1.Tables.Count>0)
			{
				for (int i=0;i<ds1.Tables[0].Rows.Count;i++)
				{
					sttDs=ds1.Tables[0].Rows[i]["unit_name"].ToString();
					cbb_unit.Items.Add(sttDs);
				}
			}
			ds1.Clear();

			// Save is enabled from the start, so generating ids is not a precondition for saving.
			btn_save.Enabled=true;
		} 
 
		private void cbb_astype_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DB_MIS1 da1 = new DB_MIS1();
			// ASType_Id is the first 13 characters of the selected text, and Substring throws if
			// the text is shorter. Rows are ordered newest BYear first, so row 0 supplies the
			// class.
			DataSet ds1 = da1.DataSetSelect("select  *  from  mis.AssetRunNo where ASType_Id='" +SqlText(cbb_astype_id.Text.Substring(0,13))+ "'  order by BYear desc ");
			if (ds1.Tables.Count>0 && ds1.Tables[0].Rows.Count>0)
			{
				wr_ComboBox nv = new wr_ComboBox();
				// Selects the class matching the run-number row, then moves focus to the asset
				// name.
				nv.setValue(cbb_asclass_id,ds1.Tables[0].Rows[0]["ASClass_Id"].ToString());
				this.ActiveControl=txt_asset_name;
			}
			else
			{
				// With no run-number row, the class resets to the blank first item added by
				// LoadStart.
				cbb_asclass_id.Text=cbb_asclass_id.Items[0].ToString();
				MessageBox.Show(this,"ไม่พบหมวดสินทรัพย์","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}

		private void cbb_assubtype_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{ 
		}

		private void btn_find_supplier_Click(object sender, System.EventArgs e)
		{
			// The search needs more than two non-blank characters, i.e. at least three.
			if(txt_supp_id.Text.Trim().Length>2)
			{
				frm_find_supp cfr = new frm_find_supp();
				cfr.find_supp(txt_supp_id.Text);
				cfr.ShowDialog();
				// Only a confirmed choice copies back; element 0 of getValue is the supplier id
				// and element 1 its name.
				if (cfr.getChk()==true)
				{
					txt_supp_id.Text = cfr.getValue().GetValue(0).ToString().Trim();
					txt_supp_name.Text = cfr.getValue().GetValue(1).ToString().Trim();
				}
			}
			else
			{
				MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
			}
		}

		private void btn_save_Click(object sender, System.EventArgs e)
		{
			// Double.Parse throws on non-numeric text; a price below 1 stops the save and returns
			// focus to the price box.
			if (Double.Parse(txt_price.Text)<1)
			{
				MessageBox.Show(this,"เนื่องจากเป็นครุภัณฑ์ราคาไม่ควรต่ำกว่า 5000 บาท กรุณาใส่ ราคาต่อหน่วยใหม่ครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				txt_price.Focus();
				return;
			}
			// Each date is format-checked only when filled in; the completeness check below then
			// requires all three.
			if (txt_regist_date.Text.Trim().Length>0)
			{
				if (!new ThaiDate().CheckThaiDate(txt_regist_date.Text))
				{
					MessageBox.Show(this,"คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Stop);
					return;
				}
			}
			if (txt_refer_date.Text.Trim().Length>0)
			{
				if (!new ThaiDate().CheckThaiDate(txt_refer_date.Text))
				{
					MessageBox.Show(this,"คุณใส่วันที่/ส่งของไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Stop);
					return;
				}
			}
			if (txt_guarantee_end_date.Text.Trim().Length>0)
			{
				if (!new ThaiDate().CheckThaiDate(txt_guarantee_end_date.Text))
				{
					MessageBox.Show(this,"คุณใส่หมดรับประกันไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Stop);
					return;
				}
			}
			// Every listed text box and combo must be non-blank, and the delivery date must be
			// filled too. The asset type combo is not in the list, but its text is cut below with
			// Substring(0,13).
			if (  
				!(	txt_actor_name.Text.Trim().Length>0 
					&& txt_asset_detail.Text.Trim().Length>0 
					&& txt_asset_lot.Text.Trim().Length>0 
					&& txt_asset_name.Text.Trim().Length>0 
					&& txt_budget_year.Text.Trim().Length>0 
					&& txt_guarantee_detail.Text.Trim().Length>0 
					&& txt_guarantee_end_date.Text.Trim().Length>0 
					&& txt_location_name.Text.Trim().Length>0 
					&& txt_num.Text.Trim().Length>0 
					&& txt_price.Text.Trim().Length>0 
					&& txt_regist_date.Text.Trim().Length>0 
					&& txt_subdep_name.Text.Trim().Length>0 
					&& txt_supp_id.Text.Trim().Length>0 
					&& txt_supp_name.Text.Trim().Length>0 
					&& cbb_unit.Text.Trim().Length>0 && cbb_asclass_id.Text.Trim().Length>0 
					&& cbb_budget_id.Text.Trim().Length>0 && 
					cbb_dep_id.Text.Trim().Length>0 
					&& cbb_fund_id.Text.Trim().Length>0 
					&& txt_refer_no.Text.Trim().Length>0 
				)
				||
				!(txt_refer_date.Text.Trim().Length > 0)
				)
			{ 
				MessageBox.Show("กรอกข้อมูลไม่ครบครับ","รายการแจ้งเตือน");
				return;
			}
			else
			{
				bool chk=false;
				if (MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่","ยืนยันการบันทึกรายการ",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
				{
					DB_MIS1 da = new DB_MIS1(); 
					wr_GenSQLStatement data = new wr_GenSQLStatement(); 
	
					// Dates are entered day/month/year and split on '/'; the conversions below
					// build year-month-day with zero padding, e.g. 5/3/2020 becomes 2020-03-05.
					string[] Rdate = txt_regist_date.Text.Trim().Split('/');
					string[] Gdate = txt_guarantee_end_date.Text.Trim().Split('/');
					string[] Bdate = txt_refer_date.Text.Trim().Split('/');

					// Quantity is truncated to an int; for example 2.7 gives 2.
					int xnum = (int)Double.Parse(txt_num.Text.Trim());

					data.AddField("Asset_Name", txt_asset_name.Text.Trim()); //asset name
					data.AddField("Asset_Detail", txt_asset_detail.Text.Trim()); // asset detail
					data.AddField("Asset_Price", Double.Parse(txt_price.Text.Replace(",","")));
					data.AddField("Asset_Num", Double.Parse(txt_num.Text.Replace(",","")));
					data.AddField("Asset_Unit", cbb_unit.Text.Trim());
					data.AddField("Regist_Date", Rdate[2] + "-" + Rdate[1].PadLeft(2,'0') + "-" + Rdate[0].PadLeft(2,'0'));
					// Ids are cut from the combo text at fixed widths. For "10001 Sales", Dep_id
					// is "10001" and Dep_Name is " Sales", keeping the separating space.
					data.AddField("Budget_Type_Id", cbb_budget_id.Text.Trim().Substring(0,1)); //budgettype_id
					// Unlike the other cuts, the fund text is not trimmed before taking its first
					// 4 characters.
					data.AddField("Fund_Id", cbb_fund_id.Text.Substring(0,4)); //fund_id
					data.AddField("Dep_id", cbb_dep_id.Text.Trim().Substring(0,5)); //dep id
					data.AddField("Dep_Name", cbb_dep_id.Text.Trim().Substring(5,cbb_dep_id.Text.Trim().Length-5)); //dep_name
					data.AddField("SubDep_Name", txt_subdep_name.Text.Trim());
					data.AddField("Location_Name", txt_location_name.Text.Trim());
					data.AddField("Actor_Name",txt_actor_name.Text.Trim());
					data.AddField("Supp_Id",txt_supp_id.Text.Trim());
					data.AddField("Supp_Name",txt_supp_name.Text.Trim());

					data.AddField("Guarantee_End_Date", Gdate[2] + "-" + Gdate[1].PadLeft(2,'0') + "-" + Gdate[0].PadLeft(2,'0'));
					data.AddField("Guarantee_Detail", txt_guarantee_detail.Text.Trim());
					data.AddField("Refer_Date", Bdate[2] + "-" + Bdate[1].PadLeft(2,'0') + "-" + Bdate[0].PadLeft(2,'0'));
					data.AddField("Refer_No", txt_refer_no.Text);
					data.AddField("Regist_Year", txt_budget_year.Text.Trim());

					data.AddField("ASClass_Id", cbb_asclass_id.Text.Trim().Substring(0,5));
					data.AddField("ASType_Id", cbb_astype_id.Text.Substring(0,13).Trim());
					data.AddField("Asset_Lot_No",txt_asset_lot.Text);

					data.AddField("Regist_User", LogonDatas.cUserId);
					// Builds an UPDATE of the existing gf_buy_Asset1 row for this purchase item,
					// keyed by CutPaid_No (SubItems[0]) and item_no (SubItems[9]).
					data.createUpdate("mis.gf_buy_Asset1", " CutPaid_No='" + SqlText(aPItem.SubItems[0].Text.Trim()) + "' and item_no=" + SqlNumber(aPItem.SubItems[9].Text.Trim()) + " ");

					// Only a positive result from the update marks the save as done.
					if (da.SQLExecuteRun(data.Serialization())>0)
					{
						chk=true;
						// Deletes the item's existing serial rows first, so each save replaces the
						// serial list instead of appending to it.
						data.AddStatement("delete from mis.gf_buy_Asset2 where CutPaid_No='" + SqlText(aPItem.SubItems[0].Text.Trim()) + "' and item_no=" + SqlNumber(aPItem.SubItems[9].Text.Trim()) + " ");
						
						{ 
							for(int i=0;i<aSerialNo.Count;i++)
							{
								ArrayList ax = (ArrayList)aSerialNo[i];
								data.AddField("CutPaid_No",aPItem.SubItems[0].Text.Trim());
								data.AddField("item_no",aPItem.SubItems[9].Text.Trim());
								data.AddField("count_no",ax[0].ToString().Trim());
								// The two serial parts are stored in one column joined with '~',
								// e.g. "A1" and "B2" become "A1~B2".
								data.AddField("Serial_No",ax[1].ToString().Trim()+"~"+ax[2].ToString().Trim());
								data.AddField("Remark",ax[3].ToString().Trim());
								data.AddField("chk"," ");
								data.createInsert("mis.gf_buy_Asset2");
							}
							// The outcome of the serial batch does not affect chk, so the success
							// message depends on the update alone.
							if (da.SQLExecuteRun(data.Serialization())>0)
							{
							}
						}
					}
				}
				
				// chk stays false when the user answers No at the confirmation, so declining also
				// shows the error message.
				if(chk)
				{
					MessageBox.Show(this,"ทำการบันทึกข้อมูลเรียบร้อย","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Information);
					Close();
				}
				else
				{
					MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ ","Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				}
			}
		}
		private void Print1()
		{
			{
				// The Excel template is copied to a working file, overwriting any earlier copy,
				// and only that copy is filled in.
				string rppath = @"C:\LANDANEX\AReports\VCAssetOut1_p.xls";
				string oripath = @"C:\LANDANEX\AReports\VCAssetOut1.xls";
			
				System.IO.File.Copy(oripath , rppath,true); // new file
			
				msExcel xmsExcel = new msExcel();
				xmsExcel.Open(rppath,"Sheet1",false); // change file
				// Data starts at row 6; the detail text goes one row below the name.
				int sr=6;
				xmsExcel.Cells(2,5,"วันที่ "+txt_regist_date.Text.Trim());
				{
					xmsExcel.Cells(sr,1,"1");
					xmsExcel.Cells(sr,2,txt_asset_name.Text);
					xmsExcel.Cells(sr+1,2,txt_asset_detail.Text);
					xmsExcel.Cells(sr,3,txt_num.Text.Trim());
					// Column 4 holds the line total, quantity times unit price; for example 3 ×
					// 1500 shows as 4,500.00.
					double aa = Double.Parse(txt_num.Text.Trim())*Double.Parse(txt_price.Text.Trim());
					xmsExcel.Cells(sr,4,aa.ToString("#,##0.00"));
					// For more than one item the id cell shows the range across two rows (start
					// id, then stop id); otherwise it shows only the start id.
					if (Double.Parse(txt_num.Text.Trim())>1)
					{
						xmsExcel.Cells(sr,5,txt_start_id.Text.Trim()+" ถึง ");
						xmsExcel.Cells(sr+1,5,txt_stop_id.Text.Trim());
					}
					else
					{
						xmsExcel.Cells(sr,5,txt_start_id.Text.Trim());
					}
				

					xmsExcel.Cells(24,3,"("+txt_actor_name.Text.Trim()+")");


				}
				// The sheet is shown to the user rather than saved or printed here.
				xmsExcel.SetVisible(true);
			}
		}
		private void Print2()
		{
			int x=0;
			for(int i=0;i<cAsset_id.Count;i++)
			{
				msWord mwd = new msWord();
				// x accumulates i, so the working copies are numbered 0, 1, 3, 6, and so on, one
				// file per asset id.
				x+=i;

				String wBK = @"C:\\LANDANEX\\AReports\\AS_ID_p"+x.ToString()+".doc";
				String wBK_ori = @"C:\\LANDANEX\\AReports\\AS_ID.doc"; 
				
				System.IO.File.Copy(wBK_ori , wBK,true); // new file
				
				mwd.Open(wBK,false); // change file
				
				// Fills the template's bracketed placeholders; the department name is the combo
				// text after its 5-character id.
				mwd.Replace("[Asset_id]","หมายเลขครุภัณฑ์ "+cAsset_id[i].ToString().Trim());
				mwd.Replace("[Asset_name]","ชื่อ "+txt_asset_name.Text.Trim());
				mwd.Replace("[Dep_name]","หน่วยงาน "+cbb_dep_id.Text.Substring(5).Trim());
				mwd.Replace("[Date_Reg]","วันที่ลงทะเบียน "+txt_regist_date.Text.Trim());
				mwd.SetVisible(true);
				try
				{
					// Both answers close the document and quit Word, and any exception from that
					// is swallowed so the loop continues with the next id.
					if(MessageBox.Show("ต้องการพิมพ์ใบต่อไปหรือไม่  !","การทำงาน",MessageBoxButtons.YesNo,MessageBoxIcon.Information) == DialogResult.Yes)
					{
						mwd.Close(false);
						mwd.Quit();
					}
					else
					{
						mwd.Close(false);
						mwd.Quit();
					}
				}
				catch
				{
				}
					
				if (i==cAsset_id.Count)
				{
					this.Close();
				}

			}
		}
		
		private void btn_gen_id_Click(object sender, System.EventArgs e)
		{
			// Requires the same fields as saving, except that the asset type combo replaces the
			// class combo.
			if(txt_actor_name.Text.Trim().Length>0 && txt_asset_detail.Text.Trim().Length>0 && txt_asset_lot.Text.Trim().Length>0 && txt_asset_name.Text.Trim().Length>0 && txt_budget_year.Text.Trim().Length>0 && txt_guarantee_detail.Text.Trim().Length>0 && txt_location_name.Text.Trim().Length>0 && txt_num.Text.Trim().Length>0 && txt_price.Text.Trim().Length>0 && txt_regist_date.Text.Trim().Length>0 && txt_subdep_name.Text.Trim().Length>0 && txt_supp_id.Text.Trim().Length>0 && txt_supp_name.Text.Trim().Length>0 && cbb_unit.Text.Trim().Length>0 && cbb_astype_id.Text.Trim().Length>0 && cbb_budget_id.Text.Trim().Length>0 && cbb_dep_id.Text.Trim().Length>0 && cbb_fund_id.Text.Trim().Length>0 && txt_refer_no.Text.Trim().Length>0 && txt_refer_date.Text.Trim().Length>0)
			{ 
				int x = SelectLastId() + 1; //start id
				// Range end = start + quantity − 1; with SelectLastId returning 0 and a quantity
				// of 5, the ids run from 1 to 5.
				int y = x + (int)Double.Parse(txt_num.Text.Trim()) - 1;
				// Ids take the form typeId.number/budgetYear, where typeId is the first 13
				// characters of the asset type text.
				txt_start_id.Text=cbb_astype_id.Text.Trim().Substring(0,13).Trim()+"."+x.ToString("0")+"/"+txt_budget_year.Text.Trim();
				txt_stop_id.Text = cbb_astype_id.Text.Trim().Substring(0,13).Trim()+"."+y.ToString("0")+"/"+txt_budget_year.Text.Trim();
				btn_save.Enabled=true;
			}
			else
			{
				MessageBox.Show(this,"กรอกข้อมูลไม่ครบครับ","รายการแจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}
		
		private void btn_find_regist_date_Click(object sender, System.EventArgs e)
		{ 
			monthCalendar1.Show();
		}

		private void monthCalendar1_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			ThaiDate ndt = new ThaiDate();
			// SelectionEnd is used, so for a range selection the last day wins; ThaiDate formats
			// the date into the day/month/year text that the save code splits.
			ndt.setDate(monthCalendar1.SelectionEnd.Date.Day,monthCalendar1.SelectionEnd.Date.Month,monthCalendar1.SelectionEnd.Date.Year);
			txt_regist_date.Text =ndt.getThaiDate();
			monthCalendar1.Hide();
			string[] zz =txt_regist_date.Text.Split('/');
			if (cTest==0)
			{
				// Lot number is the date as yyyymmdd with zero padding, e.g. 5/3/2020 gives
				// 20200305; it is skipped once LoadBuyAuto1 has run.
				txt_asset_lot.Text=zz[2]+zz[1].PadLeft(2,'0')+zz[0].PadLeft(2,'0');
			}
		}

		private void btn_find_ge_date_Click(object sender, System.EventArgs e)
		{
			monthCalendar2.Show();
		}

		private void btn_find_refer_date_Click(object sender, System.EventArgs e)
		{
			monthCalendar3.Show();
		}

		private void monthCalendar3_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			ThaiDate ndt = new ThaiDate();
			ndt.setDate(monthCalendar3.SelectionEnd.Date.Day,monthCalendar3.SelectionEnd.Date.Month,monthCalendar3.SelectionEnd.Date.Year);
			txt_refer_date.Text =ndt.getThaiDate();
			monthCalendar3.Hide();
		}

		private void txt_price_Leave(object sender, System.EventArgs e)
		{
			try
			{
				Double ap = Double.Parse(txt_price.Text);
				// Normalises to two decimals without grouping, e.g. 1234.5 becomes 1234.50, which
				// keeps later Double.Parse calls working.
				txt_price.Text=ap.ToString("###0.00");
			}
			catch
			{
				MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ","รายการแจ้งเตือน");
				txt_price.SelectAll();
				txt_price.Focus();
			}
			// The length is checked again after formatting because ".00" can push the text past
			// the 18-character limit.
			if (!(txt_price.Text.Trim().Length < 19))
			{
				MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ","รายการแจ้งเตือน");
				txt_price.SelectAll();
				txt_price.Focus();
			}
			
		}

		private void txt_num_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Only checks that the text parses; the value is discarded, and a fractional
				// quantity is accepted here but truncated where it is used.
				Double ap = Double.Parse(txt_num.Text);
			}
			catch
			{
				MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ","รารยการแจ้งเตือน");
				txt_num.SelectAll();
				txt_num.Focus();
			}			
		}

		private void monthCalendar2_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			ThaiDate ndt = new ThaiDate();
			ndt.setDate(monthCalendar2.SelectionEnd.Date.Day,monthCalendar2.SelectionEnd.Date.Month,monthCalendar2.SelectionEnd.Date.Year);
			txt_guarantee_end_date.Text =ndt.getThaiDate();
			monthCalendar2.Hide();
		}

		private void txt_budget_year_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Only checks that the text parses as an integer; the text is left unchanged.
				Int32.Parse(txt_budget_year.Text);
			}
			catch
			{
				MessageBox.Show("กรอกข้อมูลเป็นตัวเลขครับ","รายการแจ้งเตือน");
				txt_budget_year.SelectAll();
				txt_budget_year.Focus();
			}
		}

		private void load_buy_Click(object sender, System.EventArgs e)
		{
		}
		public void LoadBuyAuto1(ListViewItem aItem)
		{
			// Kept for the save handler, which uses SubItems[0] and SubItems[9] as the update key.
			aPItem =  aItem;
			if (aItem.SubItems.Count>0)
			{
				// Purchase row layout by index: 0 lot/CutPaid_No, 1 name, 2 price, 3 quantity, 5
				// supplier tax number, 6 department, 7 activity id (its first character selects
				// the budget type), 8 unit id, 9 item number, 10 detail, 11 asset type.
				txt_asset_lot.Text=aItem.SubItems[0].Text;
				txt_asset_name.Text = aItem.SubItems[1].Text;
				// Thousands separators are removed so Double.Parse in the leave and save handlers
				// accepts the value.
				txt_price.Text = aItem.SubItems[2].Text.Trim().Replace(",","");
				txt_num.Text = aItem.SubItems[3].Text.Trim().Replace( "," , "");
				txt_supp_id.Text=aItem.SubItems[5].Text.Trim();
				txt_asset_detail.Text=aItem.SubItems[10].Text;
				wr_ComboBox nValue = new wr_ComboBox();
				nValue.setValue(cbb_dep_id,aItem.SubItems[6].Text);
				nValue.setValue(cbb_budget_id,aItem.SubItems[7].Text.Substring(0,1));
				nValue.setValue(cbb_astype_id,aItem.SubItems[11].Text.Trim());

				DB_MIS1 da = new DB_MIS1();
				// The supplier name is looked up by tax number because the row carries only the
				// id.
				DataSet ds = da.DataSetSelect("select supp_name from mis.gf_Supplier where tax_no='"+SqlText(aItem.SubItems[5].Text)+"' ");
				if (wr_CheckDataSet.HaveDatas(ds))
				{
					txt_supp_name.Text = ds.Tables[0].Rows[0]["supp_name"].ToString();
				}

				// The fund centre comes from the activity record, not from the purchase row.
				ds=da.DataSetSelect("select fund_id from mis.Activity where act_id='"+SqlText(aItem.SubItems[7].Text)+"' ");
				if (wr_CheckDataSet.HaveDatas(ds))
				{
					nValue.setValue(cbb_fund_id,ds.Tables[0].Rows[0]["fund_id"].ToString());
				}
				ds=da.DataSetSelect("select unit_name from mis.gf_unit where unit_id='"+SqlText(aItem.SubItems[8].Text)+"' ");
				if (wr_CheckDataSet.HaveDatas(ds))
				{
					nValue.setValue(cbb_unit,ds.Tables[0].Rows[0]["unit_name"].ToString());
				}
				// Set before the saved-row lookup so that later date edits no longer overwrite the
				// lot number taken from the purchase row.
				cTest=1;
				// Finds an earlier registration of this same item whose registration and delivery
				// dates are both non-blank; if found, its stored values replace what the purchase
				// row filled in.
				ds=da.DataSetSelect("select * from mis.gf_buy_Asset1 where CutPaid_No='"+SqlText(aItem.SubItems[0].Text)+"' and item_no="+SqlNumber(aItem.SubItems[9].Text)+" and (not (Regist_Date=' ' or Refer_Date=' ')) ");
				if (ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
				{ 
					wr_ComboBox nv = new wr_ComboBox();
					nv.setValue(cbb_asclass_id,ds.Tables[0].Rows[0]["ASClass_Id"].ToString());
					nv.setValue(cbb_astype_id,ds.Tables[0].Rows[0]["ASType_Id"].ToString());
					nv.setValue(cbb_budget_id,ds.Tables[0].Rows[0]["Budget_Type_Id"].ToString().Substring(0,1));
					nv.setValue(cbb_dep_id,ds.Tables[0].Rows[0]["Dep_id"].ToString().Substring(0,5));
					nv.setValue(cbb_fund_id,ds.Tables[0].Rows[0]["Fund_Id"].ToString().Substring(0,4));
					txt_budget_year.Text=ds.Tables[0].Rows[0]["Regist_Year"].ToString();
					txt_asset_name.Text=ds.Tables[0].Rows[0]["Asset_Name"].ToString();
					txt_asset_detail.Text=ds.Tables[0].Rows[0]["Asset_Detail"].ToString();
					txt_price.Text=ds.Tables[0].Rows[0]["Asset_Price"].ToString();
					cbb_unit.Text=ds.Tables[0].Rows[0]["Asset_Unit"].ToString();
					txt_subdep_name.Text=ds.Tables[0].Rows[0]["SubDep_Name"].ToString();
					txt_actor_name.Text=ds.Tables[0].Rows[0]["Actor_Name"].ToString();
					txt_location_name.Text=ds.Tables[0].Rows[0]["Location_Name"].ToString();
					txt_supp_id.Text=ds.Tables[0].Rows[0]["Supp_Id"].ToString();
					txt_supp_name.Text=ds.Tables[0].Rows[0]["Supp_Name"].ToString();
					txt_guarantee_detail.Text=ds.Tables[0].Rows[0]["Guarantee_Detail"].ToString();
					txt_old_id.Text=ds.Tables[0].Rows[0]["Old_Id"].ToString();
					txt_asset_lot.Text=ds.Tables[0].Rows[0]["Asset_Lot_No"].ToString();

					try
					{
						// Stored dates are year-month-day; they are rebuilt as day/month/year,
						// e.g. 2020-03-05 becomes 05/03/2020.
						String[] dd = ds.Tables[0].Rows[0]["Regist_Date"].ToString().Split('-');
						// If a stored date lacks two dashes, indexing throws, and the catch leaves
						// the remaining date and reference fields unfilled.
						txt_regist_date.Text=dd[2]+"/"+dd[1]+"/"+dd[0];
						String[] de = ds.Tables[0].Rows[0]["Guarantee_End_Date"].ToString().Split('-');
						txt_guarantee_end_date.Text=de[2]+"/"+de[1]+"/"+de[0];
						txt_refer_no.Text=ds.Tables[0].Rows[0]["Refer_No"].ToString();
						String[] dg = ds.Tables[0].Rows[0]["Refer_Date"].ToString().Split('-');
						txt_refer_date.Text=dg[2]+"/"+dg[1]+"/"+dg[0];
					}
					catch
					{

					}
				}
			}
		}

		private void bt_SetRunning_Click(object sender, System.EventArgs e)
		{
		}

		private void txt_regist_date_Leave(object sender, System.EventArgs e)
		{
			if (txt_regist_date.Text.Trim().Length>0)
			{
				// A valid typed date also sets the lot number while cTest is 0, matching the
				// calendar path; an invalid one keeps focus in the box.
				if (!new ThaiDate().CheckThaiDate(txt_regist_date.Text))
				{
					MessageBox.Show(this,"คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Stop);
					txt_regist_date.Focus();
				}
				else
				{
					string[] zz =txt_regist_date.Text.Split('/');
					if (cTest==0)
					{
						txt_asset_lot.Text=zz[2]+zz[1].PadLeft(2,'0')+zz[0].PadLeft(2,'0');
					}
				}
			}
		}

		private void bt_AddSerialNo_Click(object sender, System.EventArgs e)
		{
			frm_reg_asset1_add_s frm = new frm_reg_asset1_add_s();
			// Passes the truncated quantity and the current list so the dialog can show entries
			// already made.
			frm.setDatas((int)Double.Parse(txt_num.Text.Trim()),aSerialNo);
			frm.ShowDialog(this);
			// After the modal dialog closes, whatever list it returns replaces aSerialNo, and that
			// list is what save writes.
			aSerialNo = frm.getDatas();
		}
	}
}
