/*
 * Edits one activity row of a project plan in a dialog: the activity name and output count, nine
 * budget-category amounts with their total, quarterly workload and budget splits, four indicator
 * groups with quarterly targets, a spending detail, a period and a location. A caller hands a
 * positional ArrayList and two lookup DataSets to SetDatas, shows the form, then reads getResult.
 * Every text change in an amount box or a quarterly-count box reruns Calculate, so the total and
 * the output count always follow those boxes. OK runs CheckValid, which stops at the first rule
 * that fails, and only then fills the result list in a fixed positional order and closes. Cancel
 * leaves that list empty.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using MiriZa;
using wr_Library1;

namespace TORVIVAN
{
	/// <summary>
	/// Summary description for FormBProject14.
	/// </summary>
	public class FormBProject14 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Read-only; Calculate overwrites it with the sum of the four quarterly counts, so users
		/// change it only through BT_num1..4.
		/// </summary>
		private System.Windows.Forms.TextBox AResult_num;
		private System.Windows.Forms.TextBox Act_name;
		private System.Windows.Forms.TextBox BAmount3;
		private System.Windows.Forms.TextBox BAmount4;
		private System.Windows.Forms.TextBox BAmount5;
		/// <summary>
		/// Read-only; only the asset dialog or SetDatas puts a value here, and its TextChanged
		/// still feeds Calculate.
		/// </summary>
		private System.Windows.Forms.TextBox BAmount6;
		private System.Windows.Forms.TextBox BAmount7;
		/// <summary>
		/// Read-only; Calculate writes the sum of BAmount1..9 here, and CheckValid and CheckDetail
		/// compare against it.
		/// </summary>
		private System.Windows.Forms.TextBox BAmount_tot;
		/// <summary>
		/// Items are "digit, name" pairs from LoadData; SetDatas selects an item by that leading
		/// digit.
		/// </summary>
		private System.Windows.Forms.ComboBox BudgetType_id;
		private System.Windows.Forms.TextBox BT_num1;
		private System.Windows.Forms.TextBox BT_amt1;
		private System.Windows.Forms.TextBox BT_amt2;
		private System.Windows.Forms.TextBox BT_num2;
		private System.Windows.Forms.TextBox BT_amt3;
		private System.Windows.Forms.TextBox BT_num3;
		private System.Windows.Forms.TextBox BT_amt4;
		private System.Windows.Forms.TextBox BT_num4;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox BAmount2;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox BAmount1;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox BAmount9;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox BAmount8;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox IX_Num_Name;
		private System.Windows.Forms.TextBox IX_Num_T4;
		private System.Windows.Forms.TextBox IX_Num_T3;
		private System.Windows.Forms.TextBox IX_Num_T2;
		private System.Windows.Forms.TextBox IX_Num_T1;
		private System.Windows.Forms.TextBox IX_QUT_Name;
		private System.Windows.Forms.TextBox IX_QUT_T4;
		private System.Windows.Forms.TextBox IX_QUT_T3;
		private System.Windows.Forms.TextBox IX_QUT_T2;
		private System.Windows.Forms.TextBox IX_QUT_T1;
		private System.Windows.Forms.Label label33;
		/// <summary>
		/// Its plain text must end with the total phrase and an amount that CheckDetail can parse,
		/// and its RTF is what gets stored.
		/// </summary>
		private System.Windows.Forms.RichTextBox Detail;
		private System.Windows.Forms.Button bt_AttFile;
		private System.Windows.Forms.ComboBox AResult_unit;
		private System.Windows.Forms.ComboBox IX_Num_Unit;
		private System.Windows.Forms.ComboBox IX_QUT_Unit;
		private System.Windows.Forms.Button bt_AddAsset;
		/// <summary>
		/// The list getResult hands out. Only a successful OK fills it, and Cancel clears it.
		/// </summary>
		private ArrayList aDatasRet;
		/// <summary>
		/// Stored as its display text. SetDatas also accepts "1" in place of the utilities entry.
		/// </summary>
		private System.Windows.Forms.ComboBox cbb_BA4_2;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Items start with a one-digit key (0, 4, 5) that SetDatas matches on.
		/// </summary>
		private System.Windows.Forms.ComboBox fix_gpaid;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		/// <summary>
		/// Not visible. ok_Click writes fixed placeholder text for strategy and tactic instead of
		/// these selections.
		/// </summary>
		private System.Windows.Forms.ComboBox Tactic_id;
		private System.Windows.Forms.ComboBox Strategic_id;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox P_WorkLocation;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox Range_Time;
		/// <summary>
		/// Strategy rows, column 0 id and column 1 name, taken from the first table; SetDatas
		/// replaces it.
		/// </summary>
		private DataSet ds1 = new DataSet();
		/// <summary>
		/// Tactic rows in the same layout; LoadTactic filters them by id prefix.
		/// </summary>
		private DataSet ds2 = new DataSet();
		/// <summary>
		/// Set by setProjectKey and used only when opening the attachment dialog, together with
		/// nActNo.
		/// </summary>
		private string cProjectId="";
		private int nActNo=0;
		/// <summary>
		/// Attachment value carried round-trip in the third '~' segment of the detail string; only
		/// a confirmed attachment dialog changes it.
		/// </summary>
		private string cAtt_File="";
		/// <summary>
		/// Asset-list text carried in the second '~' segment; the asset dialog replaces it and also
		/// sets BAmount6.
		/// </summary>
		private string cAsset="";
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ComboBox IX_Time_Unit;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox IX_Time_T4;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox IX_Time_T3;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox IX_Time_T2;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.TextBox IX_Time_T1;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox IX_Time_Name;
		private System.Windows.Forms.ComboBox IX_BDG_Unit;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.TextBox IX_BDG_T4;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.TextBox IX_BDG_T3;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox IX_BDG_T2;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.TextBox IX_BDG_T1;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox IX_BDG_Name;
		
		public FormBProject14()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			aDatasRet		= new System.Collections.ArrayList();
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
			this.cancel = new System.Windows.Forms.Button();
			this.ok = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.AResult_num = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.Act_name = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.BAmount3 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.BAmount4 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.BAmount5 = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.BAmount6 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.BAmount7 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.BAmount_tot = new System.Windows.Forms.TextBox();
			this.BudgetType_id = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.BT_num1 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.BT_amt1 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.BT_amt2 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.BT_num2 = new System.Windows.Forms.TextBox();
			this.BT_amt3 = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.BT_num3 = new System.Windows.Forms.TextBox();
			this.BT_amt4 = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.BT_num4 = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.BAmount2 = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.BAmount1 = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.BAmount9 = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.BAmount8 = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.IX_Num_Name = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.IX_Num_T4 = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.IX_Num_T3 = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.IX_Num_T2 = new System.Windows.Forms.TextBox();
			this.IX_Num_T1 = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.IX_QUT_T4 = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.IX_QUT_T3 = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.IX_QUT_T2 = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.IX_QUT_T1 = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.IX_QUT_Name = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.Detail = new System.Windows.Forms.RichTextBox();
			this.bt_AttFile = new System.Windows.Forms.Button();
			this.AResult_unit = new System.Windows.Forms.ComboBox();
			this.IX_Num_Unit = new System.Windows.Forms.ComboBox();
			this.IX_QUT_Unit = new System.Windows.Forms.ComboBox();
			this.bt_AddAsset = new System.Windows.Forms.Button();
			this.cbb_BA4_2 = new System.Windows.Forms.ComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.fix_gpaid = new System.Windows.Forms.ComboBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.Tactic_id = new System.Windows.Forms.ComboBox();
			this.Strategic_id = new System.Windows.Forms.ComboBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.P_WorkLocation = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.Range_Time = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.IX_Time_Unit = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.IX_Time_T4 = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.IX_Time_T3 = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.IX_Time_T2 = new System.Windows.Forms.TextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.IX_Time_T1 = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.IX_Time_Name = new System.Windows.Forms.TextBox();
			this.IX_BDG_Unit = new System.Windows.Forms.ComboBox();
			this.label45 = new System.Windows.Forms.Label();
			this.IX_BDG_T4 = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.IX_BDG_T3 = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.IX_BDG_T2 = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.IX_BDG_T1 = new System.Windows.Forms.TextBox();
			this.label49 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.IX_BDG_Name = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// cancel
			// 
			this.cancel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.cancel.Location = new System.Drawing.Point(491, 664);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(83, 44);
			this.cancel.TabIndex = 38;
			this.cancel.Text = "ยกเลิก";
			this.cancel.UseVisualStyleBackColor = false;
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// ok
			// 
			this.ok.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ok.Location = new System.Drawing.Point(382, 664);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 44);
			this.ok.TabIndex = 37;
			this.ok.Text = "ตกลง";
			this.ok.UseVisualStyleBackColor = false;
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label2.Location = new System.Drawing.Point(232, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 32);
			this.label2.TabIndex = 216;
			this.label2.Text = "หน่วยนับ";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label1.Location = new System.Drawing.Point(8, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 32);
			this.label1.TabIndex = 215;
			this.label1.Text = "จำนวนผลผลิต";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AResult_num
			// 
			this.AResult_num.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.AResult_num.Location = new System.Drawing.Point(112, 48);
			this.AResult_num.MaxLength = 18;
			this.AResult_num.Name = "AResult_num";
			this.AResult_num.ReadOnly = true;
			this.AResult_num.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.AResult_num.Size = new System.Drawing.Size(104, 37);
			this.AResult_num.TabIndex = 1;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label9.Location = new System.Drawing.Point(24, 12);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 32);
			this.label9.TabIndex = 214;
			this.label9.Text = "กิจกรรม";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Act_name
			// 
			this.Act_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Act_name.Location = new System.Drawing.Point(112, 8);
			this.Act_name.MaxLength = 256;
			this.Act_name.Name = "Act_name";
			this.Act_name.Size = new System.Drawing.Size(816, 37);
			this.Act_name.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label3.Location = new System.Drawing.Point(0, 172);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(104, 32);
			this.label3.TabIndex = 218;
			this.label3.Text = "ค่าตอบแทน";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BAmount3
			// 
			this.BAmount3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BAmount3.Location = new System.Drawing.Point(112, 171);
			this.BAmount3.MaxLength = 18;
			this.BAmount3.Name = "BAmount3";
			this.BAmount3.Size = new System.Drawing.Size(104, 37);
			this.BAmount3.TabIndex = 6;
			this.BAmount3.TextChanged += new System.EventHandler(this.BAmount1_TextChanged);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label4.Location = new System.Drawing.Point(0, 211);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 32);
			this.label4.TabIndex = 220;
			this.label4.Text = "ค่าใช้สอย";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BAmount4
			// 
			this.BAmount4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BAmount4.Location = new System.Drawing.Point(112, 209);
			this.BAmount4.MaxLength = 18;
			this.BAmount4.Name = "BAmount4";
			this.BAmount4.Size = new System.Drawing.Size(104, 37);
			this.BAmount4.TabIndex = 7;
			this.BAmount4.TextChanged += new System.EventHandler(this.BAmount1_TextChanged);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label5.Location = new System.Drawing.Point(0, 251);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(104, 32);
			this.label5.TabIndex = 222;
			this.label5.Text = "ค่าวัสดุ";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BAmount5
			// 
			this.BAmount5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BAmount5.Location = new System.Drawing.Point(112, 247);
			this.BAmount5.MaxLength = 18;
			this.BAmount5.Name = "BAmount5";
			this.BAmount5.Size = new System.Drawing.Size(104, 37);
			this.BAmount5.TabIndex = 9;
			this.BAmount5.TextChanged += new System.EventHandler(this.BAmount1_TextChanged);
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label6.Location = new System.Drawing.Point(0, 288);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 32);
			this.label6.TabIndex = 224;
			this.label6.Text = "ค่าครุภัณฑ์";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BAmount6
			// 
			this.BAmount6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BAmount6.Location = new System.Drawing.Point(112, 285);
			this.BAmount6.MaxLength = 18;
			this.BAmount6.Name = "BAmount6";
			this.BAmount6.ReadOnly = true;
			this.BAmount6.Size = new System.Drawing.Size(104, 37);
			this.BAmount6.TabIndex = 10;
			this.BAmount6.TextChanged += new System.EventHandler(this.BAmount1_TextChanged);
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label7.Location = new System.Drawing.Point(0, 327);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(104, 32);
			this.label7.TabIndex = 226;
			this.label7.Text = "ค่าสิ่งก่อสร้าง";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BAmount7
			// 
			this.BAmount7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BAmount7.Location = new System.Drawing.Point(112, 323);
			this.BAmount7.MaxLength = 18;
			this.BAmount7.Name = "BAmount7";
			this.BAmount7.Size = new System.Drawing.Size(104, 37);
			this.BAmount7.TabIndex = 12;
			this.BAmount7.TextChanged += new System.EventHandler(this.BAmount1_TextChanged);
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label8.Location = new System.Drawing.Point(376, 149);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(200, 32);
			this.label8.TabIndex = 228;
			this.label8.Text = "รวมเป็นเงินทั้งสิ้น";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// BAmount_tot
			// 
			this.BAmount_tot.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BAmount_tot.Location = new System.Drawing.Point(376, 184);
			this.BAmount_tot.MaxLength = 18;
			this.BAmount_tot.Name = "BAmount_tot";
			this.BAmount_tot.ReadOnly = true;
			this.BAmount_tot.Size = new System.Drawing.Size(200, 37);
			this.BAmount_tot.TabIndex = 39;
			this.BAmount_tot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// BudgetType_id
			// 
			this.BudgetType_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BudgetType_id.Location = new System.Drawing.Point(597, 48);
			this.BudgetType_id.Name = "BudgetType_id";
			this.BudgetType_id.Size = new System.Drawing.Size(331, 37);
			this.BudgetType_id.TabIndex = 3;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label10.Location = new System.Drawing.Point(522, 51);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(72, 32);
			this.label10.TabIndex = 230;
			this.label10.Text = "ใช้จากงบ";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label11.Location = new System.Drawing.Point(288, 260);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 32);
			this.label11.TabIndex = 232;
			this.label11.Text = "ไตรมาสที่ 1";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BT_num1
			// 
			this.BT_num1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BT_num1.Location = new System.Drawing.Point(376, 256);
			this.BT_num1.MaxLength = 18;
			this.BT_num1.Name = "BT_num1";
			this.BT_num1.Size = new System.Drawing.Size(80, 37);
			this.BT_num1.TabIndex = 15;
			this.BT_num1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.BT_num1.TextChanged += new System.EventHandler(this.BT_num1_TextChanged);
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label12.Location = new System.Drawing.Point(464, 224);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(104, 32);
			this.label12.TabIndex = 234;
			this.label12.Text = "งบประมาณ";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// BT_amt1
			// 
			this.BT_amt1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BT_amt1.Location = new System.Drawing.Point(464, 256);
			this.BT_amt1.MaxLength = 18;
			this.BT_amt1.Name = "BT_amt1";
			this.BT_amt1.Size = new System.Drawing.Size(112, 37);
			this.BT_amt1.TabIndex = 16;
			this.BT_amt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label13.Location = new System.Drawing.Point(376, 224);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(80, 32);
			this.label13.TabIndex = 236;
			this.label13.Text = "ปริมาณงาน";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// BT_amt2
			// 
			this.BT_amt2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BT_amt2.Location = new System.Drawing.Point(464, 297);
			this.BT_amt2.MaxLength = 18;
			this.BT_amt2.Name = "BT_amt2";
			this.BT_amt2.Size = new System.Drawing.Size(112, 37);
			this.BT_amt2.TabIndex = 18;
			this.BT_amt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label14.Location = new System.Drawing.Point(288, 300);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(80, 32);
			this.label14.TabIndex = 238;
			this.label14.Text = "ไตรมาสที่ 2";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BT_num2
			// 
			this.BT_num2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BT_num2.Location = new System.Drawing.Point(376, 297);
			this.BT_num2.MaxLength = 18;
			this.BT_num2.Name = "BT_num2";
			this.BT_num2.Size = new System.Drawing.Size(80, 37);
			this.BT_num2.TabIndex = 17;
			this.BT_num2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.BT_num2.TextChanged += new System.EventHandler(this.BT_num2_TextChanged);
			// 
			// BT_amt3
			// 
			this.BT_amt3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BT_amt3.Location = new System.Drawing.Point(464, 339);
			this.BT_amt3.MaxLength = 18;
			this.BT_amt3.Name = "BT_amt3";
			this.BT_amt3.Size = new System.Drawing.Size(112, 37);
			this.BT_amt3.TabIndex = 20;
			this.BT_amt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label15.Location = new System.Drawing.Point(288, 342);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(80, 32);
			this.label15.TabIndex = 241;
			this.label15.Text = "ไตรมาสที่ 3";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BT_num3
			// 
			this.BT_num3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BT_num3.Location = new System.Drawing.Point(376, 339);
			this.BT_num3.MaxLength = 18;
			this.BT_num3.Name = "BT_num3";
			this.BT_num3.Size = new System.Drawing.Size(80, 37);
			this.BT_num3.TabIndex = 19;
			this.BT_num3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.BT_num3.TextChanged += new System.EventHandler(this.BT_num3_TextChanged);
			// 
			// BT_amt4
			// 
			this.BT_amt4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BT_amt4.Location = new System.Drawing.Point(464, 379);
			this.BT_amt4.MaxLength = 18;
			this.BT_amt4.Name = "BT_amt4";
			this.BT_amt4.Size = new System.Drawing.Size(112, 37);
			this.BT_amt4.TabIndex = 22;
			this.BT_amt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label16.Location = new System.Drawing.Point(288, 382);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(80, 32);
			this.label16.TabIndex = 244;
			this.label16.Text = "ไตรมาสที่ 4";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BT_num4
			// 
			this.BT_num4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BT_num4.Location = new System.Drawing.Point(376, 379);
			this.BT_num4.MaxLength = 18;
			this.BT_num4.Name = "BT_num4";
			this.BT_num4.Size = new System.Drawing.Size(80, 37);
			this.BT_num4.TabIndex = 21;
			this.BT_num4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.BT_num4.TextChanged += new System.EventHandler(this.BT_num4_TextChanged);
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label17.Location = new System.Drawing.Point(0, 134);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(104, 32);
			this.label17.TabIndex = 246;
			this.label17.Text = "ค่าจ้างชั่วคราว";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BAmount2
			// 
			this.BAmount2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BAmount2.Location = new System.Drawing.Point(112, 133);
			this.BAmount2.MaxLength = 18;
			this.BAmount2.Name = "BAmount2";
			this.BAmount2.Size = new System.Drawing.Size(104, 37);
			this.BAmount2.TabIndex = 5;
			this.BAmount2.TextChanged += new System.EventHandler(this.BAmount1_TextChanged);
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label18.Location = new System.Drawing.Point(0, 97);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(104, 32);
			this.label18.TabIndex = 248;
			this.label18.Text = "เงินเดือน";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BAmount1
			// 
			this.BAmount1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BAmount1.Location = new System.Drawing.Point(112, 96);
			this.BAmount1.MaxLength = 18;
			this.BAmount1.Name = "BAmount1";
			this.BAmount1.Size = new System.Drawing.Size(104, 37);
			this.BAmount1.TabIndex = 4;
			this.BAmount1.TextChanged += new System.EventHandler(this.BAmount1_TextChanged);
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label19.Location = new System.Drawing.Point(-8, 401);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(112, 32);
			this.label19.TabIndex = 252;
			this.label19.Text = "หมวดรายจ่ายอื่น";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BAmount9
			// 
			this.BAmount9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BAmount9.Location = new System.Drawing.Point(112, 399);
			this.BAmount9.MaxLength = 18;
			this.BAmount9.Name = "BAmount9";
			this.BAmount9.Size = new System.Drawing.Size(104, 37);
			this.BAmount9.TabIndex = 14;
			this.BAmount9.TextChanged += new System.EventHandler(this.BAmount1_TextChanged);
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label20.Location = new System.Drawing.Point(0, 364);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(104, 32);
			this.label20.TabIndex = 251;
			this.label20.Text = "เงินอุดหนุน";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BAmount8
			// 
			this.BAmount8.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.BAmount8.Location = new System.Drawing.Point(112, 361);
			this.BAmount8.MaxLength = 18;
			this.BAmount8.Name = "BAmount8";
			this.BAmount8.Size = new System.Drawing.Size(104, 37);
			this.BAmount8.TabIndex = 13;
			this.BAmount8.TextChanged += new System.EventHandler(this.BAmount1_TextChanged);
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label21.Location = new System.Drawing.Point(576, 93);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(120, 32);
			this.label21.TabIndex = 254;
			this.label21.Text = "ตัวชี้วัดเชิงปริมาณ";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_Num_Name
			// 
			this.IX_Num_Name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_Num_Name.Location = new System.Drawing.Point(696, 89);
			this.IX_Num_Name.MaxLength = 255;
			this.IX_Num_Name.Name = "IX_Num_Name";
			this.IX_Num_Name.Size = new System.Drawing.Size(232, 37);
			this.IX_Num_Name.TabIndex = 25;
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label22.Location = new System.Drawing.Point(627, 130);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(64, 32);
			this.label22.TabIndex = 256;
			this.label22.Text = "หน่วยนับ";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label23
			// 
			this.label23.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label23.Location = new System.Drawing.Point(824, 205);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(16, 32);
			this.label23.TabIndex = 264;
			this.label23.Text = "4";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_Num_T4
			// 
			this.IX_Num_T4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_Num_T4.Location = new System.Drawing.Point(848, 203);
			this.IX_Num_T4.MaxLength = 18;
			this.IX_Num_T4.Name = "IX_Num_T4";
			this.IX_Num_T4.Size = new System.Drawing.Size(80, 37);
			this.IX_Num_T4.TabIndex = 30;
			// 
			// label24
			// 
			this.label24.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label24.Location = new System.Drawing.Point(712, 204);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(16, 32);
			this.label24.TabIndex = 263;
			this.label24.Text = "3";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_Num_T3
			// 
			this.IX_Num_T3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_Num_T3.Location = new System.Drawing.Point(736, 203);
			this.IX_Num_T3.MaxLength = 18;
			this.IX_Num_T3.Name = "IX_Num_T3";
			this.IX_Num_T3.Size = new System.Drawing.Size(80, 37);
			this.IX_Num_T3.TabIndex = 29;
			// 
			// label25
			// 
			this.label25.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label25.Location = new System.Drawing.Point(824, 169);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(16, 32);
			this.label25.TabIndex = 262;
			this.label25.Text = "2";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_Num_T2
			// 
			this.IX_Num_T2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_Num_T2.Location = new System.Drawing.Point(848, 165);
			this.IX_Num_T2.MaxLength = 18;
			this.IX_Num_T2.Name = "IX_Num_T2";
			this.IX_Num_T2.Size = new System.Drawing.Size(80, 37);
			this.IX_Num_T2.TabIndex = 28;
			// 
			// IX_Num_T1
			// 
			this.IX_Num_T1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_Num_T1.Location = new System.Drawing.Point(736, 165);
			this.IX_Num_T1.MaxLength = 18;
			this.IX_Num_T1.Name = "IX_Num_T1";
			this.IX_Num_T1.Size = new System.Drawing.Size(80, 37);
			this.IX_Num_T1.TabIndex = 27;
			// 
			// label27
			// 
			this.label27.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label27.Location = new System.Drawing.Point(824, 362);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(16, 32);
			this.label27.TabIndex = 276;
			this.label27.Text = "4";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_QUT_T4
			// 
			this.IX_QUT_T4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_QUT_T4.Location = new System.Drawing.Point(848, 357);
			this.IX_QUT_T4.MaxLength = 18;
			this.IX_QUT_T4.Name = "IX_QUT_T4";
			this.IX_QUT_T4.Size = new System.Drawing.Size(80, 37);
			this.IX_QUT_T4.TabIndex = 36;
			// 
			// label28
			// 
			this.label28.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label28.Location = new System.Drawing.Point(712, 361);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(16, 32);
			this.label28.TabIndex = 275;
			this.label28.Text = "3";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_QUT_T3
			// 
			this.IX_QUT_T3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_QUT_T3.Location = new System.Drawing.Point(736, 357);
			this.IX_QUT_T3.MaxLength = 18;
			this.IX_QUT_T3.Name = "IX_QUT_T3";
			this.IX_QUT_T3.Size = new System.Drawing.Size(80, 37);
			this.IX_QUT_T3.TabIndex = 35;
			// 
			// label29
			// 
			this.label29.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label29.Location = new System.Drawing.Point(824, 323);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(16, 32);
			this.label29.TabIndex = 274;
			this.label29.Text = "2";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_QUT_T2
			// 
			this.IX_QUT_T2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_QUT_T2.Location = new System.Drawing.Point(848, 319);
			this.IX_QUT_T2.MaxLength = 18;
			this.IX_QUT_T2.Name = "IX_QUT_T2";
			this.IX_QUT_T2.Size = new System.Drawing.Size(80, 37);
			this.IX_QUT_T2.TabIndex = 34;
			// 
			// label30
			// 
			this.label30.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label30.Location = new System.Drawing.Point(576, 323);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(152, 32);
			this.label30.TabIndex = 273;
			this.label30.Text = "ค่าเป้าหมาย ไตรมาสที่ 1";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_QUT_T1
			// 
			this.IX_QUT_T1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_QUT_T1.Location = new System.Drawing.Point(736, 319);
			this.IX_QUT_T1.MaxLength = 18;
			this.IX_QUT_T1.Name = "IX_QUT_T1";
			this.IX_QUT_T1.Size = new System.Drawing.Size(80, 37);
			this.IX_QUT_T1.TabIndex = 33;
			// 
			// label31
			// 
			this.label31.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label31.Location = new System.Drawing.Point(626, 285);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(64, 32);
			this.label31.TabIndex = 268;
			this.label31.Text = "หน่วยนับ";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label32
			// 
			this.label32.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label32.Location = new System.Drawing.Point(576, 246);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(120, 32);
			this.label32.TabIndex = 266;
			this.label32.Text = "ตัวชี้วัดเชิงคุณภาพ";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_QUT_Name
			// 
			this.IX_QUT_Name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_QUT_Name.Location = new System.Drawing.Point(696, 243);
			this.IX_QUT_Name.MaxLength = 255;
			this.IX_QUT_Name.Name = "IX_QUT_Name";
			this.IX_QUT_Name.Size = new System.Drawing.Size(232, 37);
			this.IX_QUT_Name.TabIndex = 31;
			// 
			// label33
			// 
			this.label33.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label33.Location = new System.Drawing.Point(8, 446);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(96, 43);
			this.label33.TabIndex = 278;
			this.label33.Text = "รายละเอียดการใช้จ่าย";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Detail
			// 
			this.Detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Detail.Location = new System.Drawing.Point(112, 437);
			this.Detail.MaxLength = 2048;
			this.Detail.Name = "Detail";
			this.Detail.Size = new System.Drawing.Size(464, 145);
			this.Detail.TabIndex = 23;
			this.Detail.Text = "";
			// 
			// bt_AttFile
			// 
			this.bt_AttFile.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.bt_AttFile.Location = new System.Drawing.Point(4, 538);
			this.bt_AttFile.Name = "bt_AttFile";
			this.bt_AttFile.Size = new System.Drawing.Size(104, 38);
			this.bt_AttFile.TabIndex = 24;
			this.bt_AttFile.Text = "แนบ File";
			this.bt_AttFile.UseVisualStyleBackColor = false;
			this.bt_AttFile.Click += new System.EventHandler(this.bt_AttFile_Click);
			// 
			// AResult_unit
			// 
			this.AResult_unit.Items.AddRange(new object[] {
																"งาน",
																"กิจกรรม",
																"ครั้ง",
																"คน",
																"รายการ",
																"ชึ้น",
																"เมตร",
																"ตารางเมตร",
																"กิโล",
																"กิโลเมตร"});
			this.AResult_unit.Location = new System.Drawing.Point(328, 48);
			this.AResult_unit.Name = "AResult_unit";
			this.AResult_unit.Size = new System.Drawing.Size(184, 37);
			this.AResult_unit.TabIndex = 2;
			// 
			// IX_Num_Unit
			// 
			this.IX_Num_Unit.Items.AddRange(new object[] {
															  "งาน",
															  "กิจกรรม",
															  "ครั้ง",
															  "คน",
															  "รายการ",
															  "ชึ้น",
															  "ร้อยละ"});
			this.IX_Num_Unit.Location = new System.Drawing.Point(697, 127);
			this.IX_Num_Unit.Name = "IX_Num_Unit";
			this.IX_Num_Unit.Size = new System.Drawing.Size(231, 37);
			this.IX_Num_Unit.TabIndex = 26;
			// 
			// IX_QUT_Unit
			// 
			this.IX_QUT_Unit.Items.AddRange(new object[] {
															  "ร้อยละ",
															  "งาน",
															  "กิจกรรม",
															  "ครั้ง",
															  "คน",
															  "รายการ",
															  "ชึ้น"});
			this.IX_QUT_Unit.Location = new System.Drawing.Point(697, 281);
			this.IX_QUT_Unit.Name = "IX_QUT_Unit";
			this.IX_QUT_Unit.Size = new System.Drawing.Size(231, 37);
			this.IX_QUT_Unit.TabIndex = 32;
			// 
			// bt_AddAsset
			// 
			this.bt_AddAsset.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.bt_AddAsset.Font = new System.Drawing.Font("CordiaUPC", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.bt_AddAsset.Location = new System.Drawing.Point(216, 285);
			this.bt_AddAsset.Name = "bt_AddAsset";
			this.bt_AddAsset.Size = new System.Drawing.Size(38, 40);
			this.bt_AddAsset.TabIndex = 11;
			this.bt_AddAsset.Text = "เพิ่ม";
			this.toolTip1.SetToolTip(this.bt_AddAsset, "เพิ่มรายการครุภัณฑ์");
			this.bt_AddAsset.UseVisualStyleBackColor = false;
			this.bt_AddAsset.Click += new System.EventHandler(this.bt_AddAsset_Click);
			// 
			// cbb_BA4_2
			// 
			this.cbb_BA4_2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_BA4_2.Items.AddRange(new object[] {
															"ค่าใช้สอย",
															"ค่าสาธารณูปโภค"});
			this.cbb_BA4_2.Location = new System.Drawing.Point(221, 212);
			this.cbb_BA4_2.Name = "cbb_BA4_2";
			this.cbb_BA4_2.Size = new System.Drawing.Size(136, 37);
			this.cbb_BA4_2.TabIndex = 8;
			this.cbb_BA4_2.Text = "ค่าใช้สอย";
			// 
			// fix_gpaid
			// 
			this.fix_gpaid.Items.AddRange(new object[] {
														   "0, ตามหมวดปกติ",
														   "4, หมวดเงินอุดหนุน",
														   "5, หมวดรายจ่ายอื่น"});
			this.fix_gpaid.Location = new System.Drawing.Point(328, 95);
			this.fix_gpaid.Name = "fix_gpaid";
			this.fix_gpaid.Size = new System.Drawing.Size(184, 37);
			this.fix_gpaid.TabIndex = 281;
			// 
			// label34
			// 
			this.label34.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label34.Location = new System.Drawing.Point(232, 98);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(88, 32);
			this.label34.TabIndex = 282;
			this.label34.Text = "หมวดหลัก";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label35
			// 
			this.label35.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label35.Location = new System.Drawing.Point(256, 734);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(75, 32);
			this.label35.TabIndex = 286;
			this.label35.Text = "กลยุทธ์";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label35.Visible = false;
			// 
			// Tactic_id
			// 
			this.Tactic_id.Font = new System.Drawing.Font("CordiaUPC", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Tactic_id.Location = new System.Drawing.Point(340, 734);
			this.Tactic_id.Name = "Tactic_id";
			this.Tactic_id.Size = new System.Drawing.Size(99, 34);
			this.Tactic_id.TabIndex = 284;
			this.Tactic_id.Visible = false;
			// 
			// Strategic_id
			// 
			this.Strategic_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Strategic_id.Location = new System.Drawing.Point(120, 731);
			this.Strategic_id.Name = "Strategic_id";
			this.Strategic_id.Size = new System.Drawing.Size(99, 37);
			this.Strategic_id.TabIndex = 283;
			this.Strategic_id.Visible = false;
			this.Strategic_id.SelectedIndexChanged += new System.EventHandler(this.Strategic_id_SelectedIndexChanged);
			// 
			// label36
			// 
			this.label36.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label36.Location = new System.Drawing.Point(12, 728);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(101, 40);
			this.label36.TabIndex = 285;
			this.label36.Text = "ยุทธศาสตร์";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label36.Visible = false;
			// 
			// label37
			// 
			this.label37.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label37.Location = new System.Drawing.Point(38, 628);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(123, 32);
			this.label37.TabIndex = 288;
			this.label37.Text = "สถานที่ดำเนินการ";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// P_WorkLocation
			// 
			this.P_WorkLocation.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.P_WorkLocation.Location = new System.Drawing.Point(167, 625);
			this.P_WorkLocation.MaxLength = 256;
			this.P_WorkLocation.Name = "P_WorkLocation";
			this.P_WorkLocation.Size = new System.Drawing.Size(409, 37);
			this.P_WorkLocation.TabIndex = 287;
			// 
			// label38
			// 
			this.label38.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label38.Location = new System.Drawing.Point(8, 589);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(155, 32);
			this.label38.TabIndex = 290;
			this.label38.Text = "ช่วง/ระยะเวลาดำเนินการ";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Range_Time
			// 
			this.Range_Time.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Range_Time.Location = new System.Drawing.Point(167, 585);
			this.Range_Time.MaxLength = 256;
			this.Range_Time.Name = "Range_Time";
			this.Range_Time.Size = new System.Drawing.Size(409, 37);
			this.Range_Time.TabIndex = 289;
			// 
			// label26
			// 
			this.label26.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label26.Location = new System.Drawing.Point(578, 168);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(152, 32);
			this.label26.TabIndex = 291;
			this.label26.Text = "ค่าเป้าหมาย ไตรมาสที่ 1";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_Time_Unit
			// 
			this.IX_Time_Unit.Items.AddRange(new object[] {
															  "ร้อยละ",
															  "งาน",
															  "กิจกรรม",
															  "ครั้ง",
															  "คน",
															  "รายการ",
															  "ชึ้น"});
			this.IX_Time_Unit.Location = new System.Drawing.Point(699, 433);
			this.IX_Time_Unit.Name = "IX_Time_Unit";
			this.IX_Time_Unit.Size = new System.Drawing.Size(231, 37);
			this.IX_Time_Unit.TabIndex = 293;
			// 
			// label39
			// 
			this.label39.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label39.Location = new System.Drawing.Point(826, 514);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(16, 32);
			this.label39.TabIndex = 303;
			this.label39.Text = "4";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_Time_T4
			// 
			this.IX_Time_T4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_Time_T4.Location = new System.Drawing.Point(850, 509);
			this.IX_Time_T4.MaxLength = 18;
			this.IX_Time_T4.Name = "IX_Time_T4";
			this.IX_Time_T4.Size = new System.Drawing.Size(80, 37);
			this.IX_Time_T4.TabIndex = 297;
			// 
			// label40
			// 
			this.label40.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label40.Location = new System.Drawing.Point(714, 513);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(16, 32);
			this.label40.TabIndex = 302;
			this.label40.Text = "3";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_Time_T3
			// 
			this.IX_Time_T3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_Time_T3.Location = new System.Drawing.Point(738, 509);
			this.IX_Time_T3.MaxLength = 18;
			this.IX_Time_T3.Name = "IX_Time_T3";
			this.IX_Time_T3.Size = new System.Drawing.Size(80, 37);
			this.IX_Time_T3.TabIndex = 296;
			// 
			// label41
			// 
			this.label41.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label41.Location = new System.Drawing.Point(826, 475);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(16, 32);
			this.label41.TabIndex = 301;
			this.label41.Text = "2";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_Time_T2
			// 
			this.IX_Time_T2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_Time_T2.Location = new System.Drawing.Point(850, 471);
			this.IX_Time_T2.MaxLength = 18;
			this.IX_Time_T2.Name = "IX_Time_T2";
			this.IX_Time_T2.Size = new System.Drawing.Size(80, 37);
			this.IX_Time_T2.TabIndex = 295;
			// 
			// label42
			// 
			this.label42.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label42.Location = new System.Drawing.Point(578, 475);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(152, 32);
			this.label42.TabIndex = 300;
			this.label42.Text = "ค่าเป้าหมาย ไตรมาสที่ 1";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_Time_T1
			// 
			this.IX_Time_T1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_Time_T1.Location = new System.Drawing.Point(738, 471);
			this.IX_Time_T1.MaxLength = 18;
			this.IX_Time_T1.Name = "IX_Time_T1";
			this.IX_Time_T1.Size = new System.Drawing.Size(80, 37);
			this.IX_Time_T1.TabIndex = 294;
			// 
			// label43
			// 
			this.label43.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label43.Location = new System.Drawing.Point(628, 437);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(64, 32);
			this.label43.TabIndex = 299;
			this.label43.Text = "หน่วยนับ";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label44
			// 
			this.label44.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label44.Location = new System.Drawing.Point(578, 398);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(120, 32);
			this.label44.TabIndex = 298;
			this.label44.Text = "ตัวชี้วัดเชิงเวลา";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_Time_Name
			// 
			this.IX_Time_Name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_Time_Name.Location = new System.Drawing.Point(698, 395);
			this.IX_Time_Name.MaxLength = 255;
			this.IX_Time_Name.Name = "IX_Time_Name";
			this.IX_Time_Name.Size = new System.Drawing.Size(232, 37);
			this.IX_Time_Name.TabIndex = 292;
			// 
			// IX_BDG_Unit
			// 
			this.IX_BDG_Unit.Items.AddRange(new object[] {
															 "ร้อยละ",
															 "งาน",
															 "กิจกรรม",
															 "ครั้ง",
															 "คน",
															 "รายการ",
															 "ชึ้น"});
			this.IX_BDG_Unit.Location = new System.Drawing.Point(698, 585);
			this.IX_BDG_Unit.Name = "IX_BDG_Unit";
			this.IX_BDG_Unit.Size = new System.Drawing.Size(231, 37);
			this.IX_BDG_Unit.TabIndex = 305;
			// 
			// label45
			// 
			this.label45.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label45.Location = new System.Drawing.Point(825, 666);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(16, 32);
			this.label45.TabIndex = 315;
			this.label45.Text = "4";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_BDG_T4
			// 
			this.IX_BDG_T4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_BDG_T4.Location = new System.Drawing.Point(849, 661);
			this.IX_BDG_T4.MaxLength = 18;
			this.IX_BDG_T4.Name = "IX_BDG_T4";
			this.IX_BDG_T4.Size = new System.Drawing.Size(80, 37);
			this.IX_BDG_T4.TabIndex = 309;
			// 
			// label46
			// 
			this.label46.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label46.Location = new System.Drawing.Point(713, 665);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(16, 32);
			this.label46.TabIndex = 314;
			this.label46.Text = "3";
			this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_BDG_T3
			// 
			this.IX_BDG_T3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_BDG_T3.Location = new System.Drawing.Point(737, 661);
			this.IX_BDG_T3.MaxLength = 18;
			this.IX_BDG_T3.Name = "IX_BDG_T3";
			this.IX_BDG_T3.Size = new System.Drawing.Size(80, 37);
			this.IX_BDG_T3.TabIndex = 308;
			// 
			// label47
			// 
			this.label47.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label47.Location = new System.Drawing.Point(825, 627);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(16, 32);
			this.label47.TabIndex = 313;
			this.label47.Text = "2";
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_BDG_T2
			// 
			this.IX_BDG_T2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_BDG_T2.Location = new System.Drawing.Point(849, 623);
			this.IX_BDG_T2.MaxLength = 18;
			this.IX_BDG_T2.Name = "IX_BDG_T2";
			this.IX_BDG_T2.Size = new System.Drawing.Size(80, 37);
			this.IX_BDG_T2.TabIndex = 307;
			// 
			// label48
			// 
			this.label48.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label48.Location = new System.Drawing.Point(577, 627);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(152, 32);
			this.label48.TabIndex = 312;
			this.label48.Text = "ค่าเป้าหมาย ไตรมาสที่ 1";
			this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_BDG_T1
			// 
			this.IX_BDG_T1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_BDG_T1.Location = new System.Drawing.Point(737, 623);
			this.IX_BDG_T1.MaxLength = 18;
			this.IX_BDG_T1.Name = "IX_BDG_T1";
			this.IX_BDG_T1.Size = new System.Drawing.Size(80, 37);
			this.IX_BDG_T1.TabIndex = 306;
			// 
			// label49
			// 
			this.label49.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label49.Location = new System.Drawing.Point(627, 589);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(64, 32);
			this.label49.TabIndex = 311;
			this.label49.Text = "หน่วยนับ";
			this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label50
			// 
			this.label50.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label50.Location = new System.Drawing.Point(576, 550);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(120, 32);
			this.label50.TabIndex = 310;
			this.label50.Text = "ตัวชี้วัดค่าใช้จ่าย";
			this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IX_BDG_Name
			// 
			this.IX_BDG_Name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.IX_BDG_Name.Location = new System.Drawing.Point(697, 547);
			this.IX_BDG_Name.MaxLength = 255;
			this.IX_BDG_Name.Name = "IX_BDG_Name";
			this.IX_BDG_Name.Size = new System.Drawing.Size(232, 37);
			this.IX_BDG_Name.TabIndex = 304;
			// 
			// FormBProject14
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 30);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.ClientSize = new System.Drawing.Size(936, 711);
			this.Controls.Add(this.IX_BDG_Unit);
			this.Controls.Add(this.label45);
			this.Controls.Add(this.IX_BDG_T4);
			this.Controls.Add(this.label46);
			this.Controls.Add(this.IX_BDG_T3);
			this.Controls.Add(this.label47);
			this.Controls.Add(this.IX_BDG_T2);
			this.Controls.Add(this.label48);
			this.Controls.Add(this.IX_BDG_T1);
			this.Controls.Add(this.label49);
			this.Controls.Add(this.label50);
			this.Controls.Add(this.IX_BDG_Name);
			this.Controls.Add(this.IX_Time_Unit);
			this.Controls.Add(this.label39);
			this.Controls.Add(this.IX_Time_T4);
			this.Controls.Add(this.label40);
			this.Controls.Add(this.IX_Time_T3);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.IX_Time_T2);
			this.Controls.Add(this.label42);
			this.Controls.Add(this.IX_Time_T1);
			this.Controls.Add(this.label43);
			this.Controls.Add(this.label44);
			this.Controls.Add(this.IX_Time_Name);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.label38);
			this.Controls.Add(this.Range_Time);
			this.Controls.Add(this.label37);
			this.Controls.Add(this.P_WorkLocation);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.Tactic_id);
			this.Controls.Add(this.Strategic_id);
			this.Controls.Add(this.label36);
			this.Controls.Add(this.fix_gpaid);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.cbb_BA4_2);
			this.Controls.Add(this.bt_AddAsset);
			this.Controls.Add(this.IX_QUT_Unit);
			this.Controls.Add(this.IX_Num_Unit);
			this.Controls.Add(this.AResult_unit);
			this.Controls.Add(this.bt_AttFile);
			this.Controls.Add(this.label33);
			this.Controls.Add(this.Detail);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.IX_QUT_T4);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.IX_QUT_T3);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.IX_QUT_T2);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.IX_QUT_T1);
			this.Controls.Add(this.label31);
			this.Controls.Add(this.label32);
			this.Controls.Add(this.IX_QUT_Name);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.IX_Num_T4);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.IX_Num_T3);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.IX_Num_T2);
			this.Controls.Add(this.IX_Num_T1);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.IX_Num_Name);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.BAmount9);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.BAmount8);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.BAmount1);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.BAmount2);
			this.Controls.Add(this.BT_amt4);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.BT_num4);
			this.Controls.Add(this.BT_amt3);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.BT_num3);
			this.Controls.Add(this.BT_amt2);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.BT_num2);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.BT_amt1);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.BT_num1);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.BudgetType_id);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.BAmount_tot);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.BAmount7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.BAmount6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.BAmount5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.BAmount4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.BAmount3);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AResult_num);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.Act_name);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Name = "FormBProject14";
			this.Text = "แผนประฏิบัติงาน และแผนการใช้จ่าย";
			this.Load += new System.EventHandler(this.FormBProject14_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Supplies the keys the attachment dialog needs; call it before the user can press the
		/// attach button.
		/// </summary>
		public void setProjectKey(string cProjId,int nANo)
		{
			cProjectId = cProjId;
			nActNo	= nANo;
		}
		/// <summary>
		/// Returns the list itself, not a copy. It is empty unless OK passed validation.
		/// </summary>
		public ArrayList getResult()
		{
			return aDatasRet;
		}
		private void FormBProject14_Load(object sender, System.EventArgs e)
		{
		
		}
		/// <summary>
		/// Clears and refills the budget-source list. FixBudgetType must therefore run after
		/// SetDatas, or this clear wipes its selection.
		/// </summary>
		private void LoadData()
		{
			BudgetType_id.Items.Clear();
			BudgetType_id.Items.Add("1, งบประมาณแผ่นดิน");
			BudgetType_id.Items.Add("2, งบ บกศ.");
			BudgetType_id.Items.Add("3, งบ กศ.บป.");
			BudgetType_id.Items.Add("4, งบ บัณฑิต");
			BudgetType_id.Items.Add("5, งบ อื่นๆ");
			BudgetType_id.Items.Add("7, เงินกองทุนวิจัย อววน.");
		}
		/// <summary>
		/// Locks the budget-source combo on the item whose leading key matches cId.
		/// </summary>
		public void FixBudgetType(string cId)
		{
			BudgetType_id.Enabled	= false;
			wr_ComboBox c1			= new wr_ComboBox();
			c1.setValue(BudgetType_id,cId);
		}
		/// <summary>
		/// Index 0 of aPP is never read. Items 1–41 fill the controls in order, and an empty list
		/// only loads the lookup lists, which is the new-row case. Assigning BAmount1..9 and
		/// BT_num1..4 fires TextChanged, which runs Calculate. So the stored values at indexes 2
		/// and 13 end up replaced by totals recomputed from the boxes set after them.
		/// </summary>
		public void SetDatas(ArrayList aPP,DataSet dsx1,DataSet dsx2)
		{
			ds1 = dsx1;
			ds2	= dsx2;
			LoadStrategic();
			LoadTactic("");
			LoadData();
			if(aPP.Count > 0)
			{
				Act_name.Text		= aPP[1].ToString();
				AResult_num.Text	= aPP[2].ToString();
				AResult_unit.Text	= aPP[3].ToString();

				BAmount1.Text		= aPP[4].ToString();
				BAmount2.Text		= aPP[5].ToString();
				BAmount3.Text		= aPP[6].ToString();
				BAmount4.Text		= aPP[7].ToString();
				BAmount5.Text		= aPP[8].ToString();
				BAmount6.Text		= aPP[9].ToString();
				BAmount7.Text		= aPP[10].ToString();
				BAmount8.Text		= aPP[11].ToString();
				BAmount9.Text		= aPP[12].ToString();
				BAmount_tot.Text	= aPP[13].ToString();

				BT_num1.Text		= aPP[14].ToString();
				BT_amt1.Text		= aPP[15].ToString();
				BT_num2.Text		= aPP[16].ToString();
				BT_amt2.Text		= aPP[17].ToString();
				BT_num3.Text		= aPP[18].ToString();
				BT_amt3.Text		= aPP[19].ToString();
				BT_num4.Text		= aPP[20].ToString();
				BT_amt4.Text		= aPP[21].ToString();

				wr_ComboBox c1		= new wr_ComboBox();
				// Only the first character of the stored budget-source text is used as the key;
				// for example "3, ..." selects the item starting with "3".
				c1.setValue(BudgetType_id,aPP[22].ToString().Substring(0,1));

				// Segments are [0] detail RTF, [1] asset text, [2] attachment, [3] not read, [4]
				// indicator fields. A string without '~' leaves the asset and attachment empty.
				string[] c			= aPP[23].ToString().Split('~');
				Detail.Rtf			= c[0];
				if(c.Length > 1)
					cAsset				= c[1];
				else
					cAsset				= "";
				if(c.Length > 2)
					cAtt_File			= c[2];
				else
					cAtt_File			= "";
				if(c.Length >= 5) // ตัวชี้วัด เชิงเวลา  และตัวชี้วัดฝ่ายใช้จ่าย
				{
					// ok_Click writes twelve values, each followed by '|', so the split yields 13
					// parts. Twelve or more are needed before anything is filled.
					string[] iX_Time = c[4].ToString().Split('|');
					if(iX_Time.Length >= 12)
					{
						IX_Time_Name.Text		= iX_Time[0];
						IX_Time_Unit.Text		= iX_Time[1];
						IX_Time_T1.Text			= iX_Time[2];
						IX_Time_T2.Text			= iX_Time[3];
						IX_Time_T3.Text			= iX_Time[4];
						IX_Time_T4.Text			= iX_Time[5];
						IX_BDG_Name.Text		= iX_Time[6];
						IX_BDG_Unit.Text		= iX_Time[7];
						IX_BDG_T1.Text			= iX_Time[8];
						IX_BDG_T2.Text			= iX_Time[9];
						IX_BDG_T3.Text			= iX_Time[10];
						IX_BDG_T4.Text			= iX_Time[11];
					}
				}
				IX_Num_Name.Text	= aPP[24].ToString();
				IX_Num_Unit.Text	= aPP[25].ToString();
				IX_Num_T1.Text		= aPP[26].ToString();
				IX_Num_T2.Text		= aPP[27].ToString();
				IX_Num_T3.Text		= aPP[28].ToString();
				IX_Num_T4.Text		= aPP[29].ToString();
				IX_QUT_Name.Text	= aPP[30].ToString();
				IX_QUT_Unit.Text	= aPP[31].ToString();
				IX_QUT_T1.Text		= aPP[32].ToString();
				IX_QUT_T2.Text		= aPP[33].ToString();
				IX_QUT_T3.Text		= aPP[34].ToString();
				IX_QUT_T4.Text		= aPP[35].ToString();
				// "1" is accepted as an alternative stored form of the utilities choice; any other
				// value falls back to the first option.
				if(aPP[36].ToString() == "ค่าสาธารณูปโภค" || aPP[36].ToString() == "1")
				{
					cbb_BA4_2.Text			= "ค่าสาธารณูปโภค";
				}
				else
				{
					cbb_BA4_2.Text		= "ค่าใช้สอย";
				}
				// Only the first character counts. Keys other than 0, 4 or 5 leave the combo as it
				// was.
				if(aPP[37].ToString().Trim().Length	> 0)
				{
					switch(aPP[37].ToString().Trim().Substring(0,1))
					{
						case "0":
							fix_gpaid.Text		= "0, ตามหมวดปกติ";
							break;
						case "4":
							fix_gpaid.Text		= "4, หมวดเงินอุดหนุน";
							break;
						case "5":
							fix_gpaid.Text		= "5, หมวดรายจ่ายอื่น";
							break;
					}
				}
				// ค้นหายุทธศาตร์ และกลยุทธ์
				wr_ComboBox cb		= new wr_ComboBox();
				// ล้างรายการยุทธ ศาสตร์ และ กลยุทธ
				LoadStrategic();
				// The strategy key is the first two characters and the tactic key the first four,
				// matching ids like "01" and "0101". The tactic list is reloaded filtered to that
				// strategy before the tactic is selected.
				cb.setValue(Strategic_id,aPP[38].ToString().Trim().Substring(0,2));
				LoadTactic(aPP[38].ToString().Trim().Substring(0,2));
				cb.setValue(Tactic_id,aPP[39].ToString().Trim().Substring(0,4));

				Range_Time.Text		= aPP[40].ToString().Trim();
				P_WorkLocation.Text	= aPP[41].ToString().Trim();
			}
		}
		/// <summary>
		/// Each item reads "id, name" so that the first two characters can later be cut out as the
		/// strategy key.
		/// </summary>
		private void LoadStrategic()
		{
			Strategic_id.Items.Clear();
			if(ds1.Tables.Count>0)
			{
				for(int i=0;i<ds1.Tables[0].Rows.Count;i++)
				{
					Strategic_id.Items.Add(ds1.Tables[0].Rows[i][0].ToString()+", "+ds1.Tables[0].Rows[i][1].ToString());
				}
			}
		}
		/// <summary>
		/// An empty or blank cFix lists every tactic. Otherwise only rows whose id starts with cFix
		/// are listed; for example "01" keeps "0101" and "0102" but not "0201". The text is reset
		/// so that no tactic from another strategy stays shown.
		/// </summary>
		private void LoadTactic(string cFix)
		{
			bool lX		= false;
			if(cFix.Trim().Length>0)
				lX	= true;

			Tactic_id.Items.Clear();
			Tactic_id.Text		= "";
			if(ds2.Tables.Count>0)
			{
				for(int i=0;i<ds2.Tables[0].Rows.Count;i++)
				{
					if(lX)
					{
						if(ds2.Tables[0].Rows[i][0].ToString().Substring(0,cFix.Length).Equals(cFix))
							Tactic_id.Items.Add(ds2.Tables[0].Rows[i][0].ToString()+", "+ds2.Tables[0].Rows[i][1].ToString());
					}
					else
					{
						Tactic_id.Items.Add(ds2.Tables[0].Rows[i][0].ToString()+", "+ds2.Tables[0].Rows[i][1].ToString());
					}
				}
			}
		}
		/// <summary>
		/// Example: amounts 1000, 500 and seven blanks give BAmount_tot "1500.00". Quarter counts
		/// 1, 2, 3, 4 give AResult_num "10.00", with a thousands separator above 999.
		/// </summary>
		private void Calculate()
		{
			double db		= new Val(BAmount1.Text).getDouble();
			db				+= new Val(BAmount2.Text).getDouble();
			db				+= new Val(BAmount3.Text).getDouble();
			db				+= new Val(BAmount4.Text).getDouble();
			db				+= new Val(BAmount5.Text).getDouble();
			db				+= new Val(BAmount6.Text).getDouble();
			db				+= new Val(BAmount7.Text).getDouble();
			db				+= new Val(BAmount8.Text).getDouble();
			db				+= new Val(BAmount9.Text).getDouble();
			BAmount_tot.Text = db.ToString("0.00");
			Val db1			= new Val();
			double dbx		= db1.getDouble(BT_num1.Text) + db1.getDouble(BT_num2.Text) + 
				                db1.getDouble(BT_num3.Text) + db1.getDouble(BT_num4.Text);
			AResult_num.Text = dbx.ToString("#,###.00");
		}
		/// <summary>
		/// Recalculates first so that the totals it checks are current. The rules are tested in a
		/// fixed order, and only the first failure is reported.
		/// </summary>
		private bool CheckValid()
		{
			bool lY		= true;
			Calculate();
			double db,db1,db2,db3;
			db			= new Val(AResult_num.Text).getDouble();
			db1			= 0;
			db2			= new Val(BAmount_tot.Text).getDouble();
			db3			= 0;
			if(Act_name.Text.Trim().Length <= 1)
			{
				lY		= false;
				ValidError1("ยังไม่ได้ใส่ชื่อกิจกรรม");				
			}else if(db <= 0)
			{
				lY		= false;
				ValidError1("ยังไม่ได้ใส่จำนวนผลผลิต");				
			}
			else if(BudgetType_id.Text.Trim().Length < 1)
			{
				lY		= false;
				ValidError1("ยังไม่ได้เลือกแหล่งงบประมาณ");				
			}
			else if(AResult_unit.Text.Trim().Length <= 1)
			{
				lY		= false;
				ValidError1("ยังไม่ได้ใส่หน่วยนับผลผลิต");				
			}
			else if(db2 <=0)
			{
				lY		= false;
				ValidError1("ยังไม่ได้ใส่จำนวนเงินงบประมาณที่จะขอ");				
			}
			else
			{
				db1				= new Val(BT_num1.Text).getDouble();
				db1				+= new Val(BT_num2.Text).getDouble();
				db1				+= new Val(BT_num3.Text).getDouble();
				db1				+= new Val(BT_num4.Text).getDouble();
				db3				= new Val(BT_amt1.Text).getDouble();
				db3				+= new Val(BT_amt2.Text).getDouble();
				db3				+= new Val(BT_amt3.Text).getDouble();
				db3				+= new Val(BT_amt4.Text).getDouble();

				// Both sides come from the quarterly counts, one through the formatted AResult_num
				// text and one summed again here.
				if(db != db1)
				{
					lY		= false;
					ValidError1("ผลรวมปริมาณงาน 4 ไตรมาส ไม่เท่ากับ จำนวนผลผลิตรวม");						
				}
				else if(db2 != db3)
				{
					// The four quarterly budget amounts must add up exactly to the category total.
					lY		= false;
					ValidError1("ผลรวมงบประมาณ 4 ไตรมาส ไม่เท่ากับ จำนวนเงินรวม");										
				}
				else if(Detail.Text.Trim().Length < 1)
				{
					lY		= false;
					ValidError1("ยังไม่ได้ใส่รายละเอียดการใช้จ่าย");
					
				}
				else if(IX_Num_Name.Text.Trim().Length < 1)
				{
					lY		= false;
					ValidError1("ยังไม่ได้ใส่ ตัวชี้วัดเชิงปริมาณ");
				}
				else if(IX_Num_Unit.Text.Trim().Length < 1)
				{
					lY		= false;
					ValidError1("ยังไม่ได้ใส่ หน่วยนับตัวชี้วัดเชิงปริมาณ");
				}
				else if(IX_QUT_Name.Text.Trim().Length < 1)
				{
					lY		= false;
					ValidError1("ยังไม่ได้ใส่ ตัวชี้วัดเชิงคุณภาพ");
				}
				else if(IX_QUT_Unit.Text.Trim().Length < 1)
				{
					lY		= false;
					ValidError1("ยังไม่ได้ใส่ หน่วยนับตัวชี้วัดคุณภาพ");
				}
				else if(Range_Time.Text.Trim().Length <= 1)
				{
					lY		= false;
					ValidError1("ยังไม่ได้ใส่ ช่วง/ระยะเวลาดำเนินการ");
				}
				else if(P_WorkLocation.Text.Trim().Length <= 1)
				{
					lY		= false;
					ValidError1("ยังไม่ได้ใส่สถานที่ดำเนินการ");
				}
				else
				{
					// Reached only when every field check passed; CheckDetail shows its own
					// message on failure.
					if(!CheckDetail())
						lY		= false;
				}
			}
			return lY;
		}
		/// <summary>
		/// Looks for the total phrase (19 characters, hence the +19) and the currency word after
		/// it, then parses what lies between. Example: "...รวมเป็นเงินทั้งสิ้น 12,500.- บาท" leaves
		/// " 12,500.- ". Removing "," and ".-" gives 12500, which must be positive and equal to
		/// BAmount_tot.
		/// </summary>
		private bool CheckDetail()
		{
			bool lY			= false;
			string source	= Detail.Text;
			int i			= source.IndexOf("รวมเป็นเงินทั้งสิ้น");
			int nex			= -1;
			string cLastNum	= "";
			if(i > -1)
			{
				nex				= source.IndexOf("บาท",i + 19);
			}
			if(i > -1 && nex > -1)
			{
				cLastNum		= source.Substring(i + 19,nex - i - 19); 
				cLastNum		= cLastNum.Replace(",","");
				cLastNum		= cLastNum.Replace(".-","");
				Val val			= new Val(cLastNum.Trim());
				double db		= val.getDouble();
				if(db >0)
				{
					if(db	== new Val(BAmount_tot.Text).getDouble())
						lY		= true;
					else
						MessageBox.Show(this,"รวมเป็นเงินทั้งสิ้น ในช่องรายละเอียดการใช้จ่าย ไม่เท่ากับ รวมเป็นเงิน นะครับ","แจ้งข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Error);

				}
				else
				{
					MessageBox.Show(this,"ใส่จำนวนเงิน ในช่องรายละเอียดการใช้จ่าย ไม่ถูกต้อง : "+cLastNum,"แจ้งข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
			else
			{
				MessageBox.Show(this,"ไม่มียอด รวมเป็นเงินทั้งสิ้น ในช่องรายละเอียดการใช้จ่าย นะครับ\nต้องใส่สรุปตอนท้าย ว่า \"รวมเป็นเงินทั้งสิ้น #,### บาท\" ด้วยนะครับ","แจ้งข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Error);
				// When the phrase or the currency word is missing, a template line with 0 is
				// appended. The next OK then fails on the zero amount until the user edits it.
				Detail.Text		= Detail.Text + "\nรวมเป็นเงินทั้งสิ้น 0 บาท";
			}
			return lY;
		}
		/// <summary>
		/// One shared error box for the field checks in CheckValid.
		/// </summary>
		private void ValidError1(string cText)
		{
			MessageBox.Show(this,cText,"แจ้งเตือนการป้อนข้อมูลไม่ถูกต้อง",MessageBoxButtons.OK,MessageBoxIcon.Error);
		}
		/// <summary>
		/// On success it appends 42 entries: name, output, nine amounts, total, four count/amount
		/// pairs, budget source, the composite detail string, the two indicator groups, the two
		/// combo texts, two placeholders, the period and the location. The form then closes.
		/// </summary>
		private void ok_Click(object sender, System.EventArgs e)
		{
			if(CheckValid())
			{
				aDatasRet.Add(Act_name.Text.Trim());
				aDatasRet.Add(new Val(AResult_num.Text).getDouble());
				aDatasRet.Add(AResult_unit.Text.Trim());
				aDatasRet.Add(new Val(BAmount1.Text).getDouble());
				aDatasRet.Add(new Val(BAmount2.Text).getDouble());
				aDatasRet.Add(new Val(BAmount3.Text).getDouble());
				aDatasRet.Add(new Val(BAmount4.Text).getDouble());
				aDatasRet.Add(new Val(BAmount5.Text).getDouble());
				aDatasRet.Add(new Val(BAmount6.Text).getDouble());
				aDatasRet.Add(new Val(BAmount7.Text).getDouble());
				aDatasRet.Add(new Val(BAmount8.Text).getDouble());
				aDatasRet.Add(new Val(BAmount9.Text).getDouble());
				aDatasRet.Add(new Val(BAmount_tot.Text).getDouble());
				aDatasRet.Add(new Val(BT_num1.Text).getDouble());
				aDatasRet.Add(new Val(BT_amt1.Text).getDouble());
				aDatasRet.Add(new Val(BT_num2.Text).getDouble());
				aDatasRet.Add(new Val(BT_amt2.Text).getDouble());
				aDatasRet.Add(new Val(BT_num3.Text).getDouble());
				aDatasRet.Add(new Val(BT_amt3.Text).getDouble());
				aDatasRet.Add(new Val(BT_num4.Text).getDouble());
				aDatasRet.Add(new Val(BT_amt4.Text).getDouble());
				aDatasRet.Add(BudgetType_id.Text.Trim());
				string cX				= "";
				cX						+= IX_Time_Name.Text.Trim()+ "|";
				cX						+= IX_Time_Unit.Text.Trim()+ "|";
				cX						+= IX_Time_T1.Text+ "|";
				cX						+= IX_Time_T2.Text+ "|";
				cX						+= IX_Time_T3.Text+ "|";
				cX						+= IX_Time_T4.Text+ "|";
				cX						+= IX_BDG_Name.Text.Trim()+ "|";
				cX						+= IX_BDG_Unit.Text.Trim()+ "|";
				cX						+= IX_BDG_T1.Text+ "|";
				cX						+= IX_BDG_T2.Text+ "|";
				cX						+= IX_BDG_T3.Text+ "|";
				cX						+= IX_BDG_T4.Text+ "|";

				// Builds the '~'-joined string that SetDatas splits again; segment 3 is fixed
				// text, and segment 4 holds the time and cost indicators.
				aDatasRet.Add(Detail.Rtf+"~"+cAsset+"~"+cAtt_File+"~Contoso Data Works~"+cX);
				aDatasRet.Add(IX_Num_Name.Text.Trim());
				aDatasRet.Add(IX_Num_Unit.Text.Trim());
				aDatasRet.Add(new Val(IX_Num_T1.Text).getDouble());
				aDatasRet.Add(new Val(IX_Num_T2.Text).getDouble());
				aDatasRet.Add(new Val(IX_Num_T3.Text).getDouble());
				aDatasRet.Add(new Val(IX_Num_T4.Text).getDouble());
				aDatasRet.Add(IX_QUT_Name.Text.Trim());
				aDatasRet.Add(IX_QUT_Unit.Text.Trim());
				aDatasRet.Add(new Val(IX_QUT_T1.Text).getDouble());
				aDatasRet.Add(new Val(IX_QUT_T2.Text).getDouble());
				aDatasRet.Add(new Val(IX_QUT_T3.Text).getDouble());
				aDatasRet.Add(new Val(IX_QUT_T4.Text).getDouble());
				aDatasRet.Add(cbb_BA4_2.Text);
				aDatasRet.Add(fix_gpaid.Text);
				// Fixed strategy and tactic values in the same "id, name" shape the combos use,
				// written no matter what the hidden combos hold.
				aDatasRet.Add("01, -----");
				aDatasRet.Add("0101, -----");
				aDatasRet.Add(Range_Time.Text);
				aDatasRet.Add(P_WorkLocation.Text);
				Close();
			}
			else
			{
				// Shown after CheckValid has already shown its specific message, so a failed OK
				// shows two messages.
				new ErrorBox().InputDataEmpty(this);
			}
		}

		private void cancel_Click(object sender, System.EventArgs e)
		{
			// Clears the list so that getResult returns no entries after a cancel, even if it was
			// filled earlier.
			aDatasRet.Clear();
			Close();
		}

		/// <summary>
		/// Shared by all nine amount boxes, so any edit refreshes the total at once.
		/// </summary>
		private void BAmount1_TextChanged(object sender, System.EventArgs e)
		{
			Calculate();
		}

		/// <summary>
		/// The dialog gets the project keys and the current attachment value. The value is kept
		/// only if the dialog reports OK, so cancelling leaves cAtt_File unchanged.
		/// </summary>
		private void bt_AttFile_Click(object sender, System.EventArgs e)
		{
			FormBProject14_Att FP		= new FormBProject14_Att();
			FP.setProjectKey(cProjectId,nActNo);
			FP.setAtt_File(cAtt_File);
			FP.ShowDialog(this);
			if(FP.CkeckOk())
				cAtt_File					= FP.getAtt_File();
		}

		/// <summary>
		/// The four quarterly-count handlers all rerun Calculate so that AResult_num tracks their
		/// sum.
		/// </summary>
		private void BT_num1_TextChanged(object sender, System.EventArgs e)
		{
			Calculate();
		}

		private void BT_num2_TextChanged(object sender, System.EventArgs e)
		{
			Calculate();
		}

		private void BT_num3_TextChanged(object sender, System.EventArgs e)
		{
			Calculate();
		}

		private void BT_num4_TextChanged(object sender, System.EventArgs e)
		{
			Calculate();
		}

		/// <summary>
		/// A confirmed asset dialog replaces cAsset and its grand total becomes BAmount6, written
		/// as "0.00" text. A cancelled one changes nothing.
		/// </summary>
		private void bt_AddAsset_Click(object sender, System.EventArgs e)
		{
			FormBProject14_Asset FP			= new FormBProject14_Asset();
			FP.setDatas(cAsset);
			FP.ShowDialog(this);
			if(FP.CheckOK())
			{
				cAsset							= FP.getResult();
				double db						= FP.getGTotal();
				BAmount6.Text					= db.ToString("0.00");
				Calculate();
			}
		}

		/// <summary>
		/// Takes the two-character strategy key and refilters the tactics. When the text is shorter
		/// than two characters, Substring throws, the error is ignored, and the tactic list stays
		/// as it was.
		/// </summary>
		private void Strategic_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				string cFix						= Strategic_id.Text.Substring(0,2);
				LoadTactic(cFix);
			}catch{}
		}
	}
}
