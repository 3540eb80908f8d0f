/*
 * Registers fixed assets. The form fills its lookup lists from the mis tables, filtered by the
 * asset group in cTypeAsset, and lets the user fill the fields by hand or from a purchase record
 * (load_buy_Click, or load_oth_Click through LoadBuyAuto1). setDatas has to run before the form
 * loads, because the Load handler reads cTypeAsset to choose the class and type lists.
 * btn_gen_id_Click previews the id range from the mis.AssetRunNo counter and is the only place
 * that enables btn_save. btn_save_Click reads the counter again, queues one mis.Asset1 insert per
 * unit plus the counter update, and runs them as one serialized batch, adding per-unit serial
 * details from aSerialNo to each detail text.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using wr_Lib1;
using wr_Lib1.msOffice;
using System.IO;
using Naga_OfficeLib1;
using wr_Library1;

namespace MiriZa
{
	/// <summary>
	/// Form for entering a new asset lot. Every database call builds SQL text by concatenation, and
	/// quoted text values pass through SqlText.
	/// </summary>
	public class frm_reg_asset1 : System.Windows.Forms.Form
	{
		private ArrayList aSql;
		/// <summary>
		/// Asset ids generated by the last save, in insert order. A failed batch clears the list;
		/// after a successful batch it is read to attach the remark to each new asset.
		/// </summary>
		private ArrayList cAsset_id;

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
		private System.Windows.Forms.ComboBox cbb_Asset_inType;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Button bt_find_assettype;
		private System.Windows.Forms.TextBox txt_asset_name;
        private System.Windows.Forms.Button load_oth;
        private System.Windows.Forms.TextBox txt_post_time;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txt_post_date;
        private System.Windows.Forms.Label label28;
        private TextBox txt_Remark;
        private Label label30;
		/// <summary>
		/// Holds one entry per unit, each an ArrayList of four items: count number, serial number,
		/// extra text and remark. LoadBuyAuto1 or the frm_reg_asset1_add_s dialog fills it.
		/// btn_save_Click uses it only when it holds at least as many entries as there are units.
		/// </summary>
		private ArrayList aSerialNo;	
		/// <summary>
		/// While this is 0, the registration-date handlers rebuild txt_asset_lot from the date. It
		/// is set to 1 once a purchase record supplies the lot and is never reset to 0 here.
		/// </summary>
		private int cTest = 0;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private bool Chkneedle = false;
		/// <summary>
		/// Asset group set by setDatas: "1", "2" or "3". It chooses which ASClass_Id prefixes the
		/// lists show, the detail template, the purchase codes offered by load_buy_Click, and
		/// whether a voucher is offered after saving.
		/// </summary>
		private string cTypeAsset = "1";
		public frm_reg_asset1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			aSql = new ArrayList();
			cAsset_id = new ArrayList();
			aSerialNo = new ArrayList();

		}		
		/// <summary>
		/// Sets the caption and the asset group. Call it before the form is shown, so the Load
		/// handler sees the group.
		/// </summary>
		public void setDatas(string cTitle,string cType1,string cType2)
		{
			this.Text = cTitle;
			cTypeAsset = cType1;
		}
		/// <summary>
		/// Doubles each single quote so a value can sit inside a '...' SQL literal, e.g. O'Neil
		/// becomes O''Neil. Numbers such as the price and Max_Age are inserted bare and do not pass
		/// through here.
		/// </summary>
		private static string SqlText(string cValue)
		{
			return cValue.Replace("'","''");
		}
		/// <summary>
		/// Returns the run number No1 for the selected asset type from mis.AssetRunNo. The type id
		/// is the first 13 characters of the type combo text, so a shorter text throws.
		/// </summary>
		private int SelectLastId()
		{
			int RetV = 0;
			con_db xCon = new con_db();
			DataSet xdS = xCon.DataSetSelect("select  *  from  mis.AssetRunNo where  ASType_Id='"+SqlText(cbb_astype_id.Text.Substring(0,13))+"'");  // จำนวน substring ของ cbb_astype_id มันต้องสัมพันธ์กับความยาวของ รุ่น
			wr_ComboBox xCombo = new wr_ComboBox();
			// A row exists: take its No1 and, if the class combo is still empty, select that row's
			// ASClass_Id in it.
			if (xdS.Tables.Count>0&&xdS.Tables[0].Rows.Count>0)
			{
				RetV = int.Parse(xdS.Tables[0].Rows[0]["No1"].ToString());

				if (cbb_asclass_id.Text.Trim().Length==0)
				{
					xCombo.setValue(cbb_asclass_id,xdS.Tables[0].Rows[0]["ASClass_Id"].ToString());
				}				
				Chkneedle = true;
			}
			else
			{
				// The first query found nothing: query again with the newest BYear first, take its
				// No1 if a row comes back, and show the error warning in every case. With no row
				// at all RetV stays 0, so numbering starts at 1.
				Chkneedle = false;
				DataSet cDs = xCon.DataSetSelect("select  *  from  mis.AssetRunNo where ASType_Id='"+SqlText(cbb_astype_id.Text.Substring(0,13))+"'  order by BYear desc ");  // จำนวน substring ของ cbb_astype_id มันต้องสัมพันธ์กับความยาวของ รุ่น
				if (cDs.Tables.Count>0&&cDs.Tables[0].Rows.Count>0)
				{
					RetV = int.Parse(cDs.Tables[0].Rows[0]["No1"].ToString());
					if (cbb_asclass_id.Text.Trim().Length==0)
					{
						xCombo.setValue(cbb_asclass_id,cDs.Tables[0].Rows[0]["ASClass_Id"].ToString());
					}
				}
				MessageBox.Show(this,"ระบบข้อมูลไม่ถูกต้อง อาจทำให้การบันทึกข้อมูลไม่ถูกต้อง!","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			return RetV;
		}

		/// <summary>
		/// Hides the three date pickers, sets the current budget year and fills every lookup combo.
		/// Class and type lists are filtered on the first two characters of ASClass_Id. Group "1"
		/// excludes 01, 02, 03, 20 and 90, group "2" keeps 01, 02, 03 and 20, and group "3" keeps
		/// only 90. Any other group leaves the class list empty.
		/// </summary>
		private void frm_reg_asset1_Load(object sender, System.EventArgs e)
		{

			monthCalendar1.Hide();
			monthCalendar2.Hide();
			monthCalendar3.Hide();
			txt_budget_year.Text = (new ProjectPublicDatas()).getBudgetYear();
			
			 
			string Rvalue;
			DB_MIS1 cc = new DB_MIS1();
			DataSet Ds = new DataSet();
            if (cTypeAsset == "1")
            {
                 Ds = cc.DataSetSelect("select * from mis.AssetClass  where  left(ASClass_Id,2) not in ('01','02','03','20','90')");

            }
            else if (cTypeAsset == "2")
            {
                 Ds = cc.DataSetSelect("select * from mis.AssetClass  where  left(ASClass_Id,2) in ('01','02','03','20')");

            }
            else if (cTypeAsset == "3")
            {
                Ds = cc.DataSetSelect("select * from mis.AssetClass  where  left(ASClass_Id,2) in ('90')");

            }
			   
			this.cbb_asclass_id.Items.Clear();
			if (Ds.Tables.Count>0&&Ds.Tables[0].Rows.Count>0)
			{
                // A blank first entry, added only when classes were found.
                // cbb_astype_id_SelectedIndexChanged falls back to Items[0] when a type has no
                // counter row.
                this.cbb_asclass_id.Items.Add(" ");
				for (int i=0;i<=Ds.Tables[0].Rows.Count-1;i++)
				{
					// Class items read "id name". Later code reads fixed-width prefixes back, e.g.
					// Substring(0,5) for the class id.
					Rvalue = Ds.Tables[0].Rows[i]["ASClass_Id"].ToString() + " " + Ds.Tables[0].Rows[i]["ASClass_Name"].ToString();
					this.cbb_asclass_id.Items.Add(Rvalue);
                    
				}
			}


			Ds.Clear();
            // Types are joined to their AssetRunNo class so they can be filtered by group. Ids
            // shorter than five characters and names equal to '-' are dropped. This query serves
            // group "1" and is replaced for groups "2" and "3".
            Ds = cc.DataSetSelect("select ASType_id,ASType_Name,ASClass_Id from (select a.*,b.ASClass_Id from mis.AssetType a left join mis.AssetRunno b on a.ASType_Id=b.ASType_Id ) a where len(rtrim(ASType_Id))>=5 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2) not in ('01','02','03','20','90') order by ASType_Id");
            if (cTypeAsset == "2")
            {

                Ds = cc.DataSetSelect("select ASType_id,ASType_Name,ASClass_Id from (select a.*,b.ASClass_Id from mis.AssetType a left join mis.AssetRunno b on a.ASType_Id=b.ASType_Id ) a where len(rtrim(ASType_Id))>=5 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2)  in ('01','02','03','20') order by ASType_Id");
            }
            else if (cTypeAsset == "3")
            {

                Ds = cc.DataSetSelect("select ASType_id,ASType_Name,ASClass_Id from (select a.*,b.ASClass_Id from mis.AssetType a left join mis.AssetRunno b on a.ASType_Id=b.ASType_Id ) a where len(rtrim(ASType_Id))>=5 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2)  in ('90') order by ASType_Id");
            }
			this.cbb_astype_id.Items.Clear();
			if (Ds.Tables.Count>0)
			{
				for (int i=0;i<Ds.Tables[0].Rows.Count;i++)
				{
					// Type items read "id,name". The whole form reads the id back as the first 13
					// characters of this text.
					Rvalue = Ds.Tables[0].Rows[i]["ASType_Id"].ToString() + "," + Ds.Tables[0].Rows[i]["ASType_Name"].ToString();
					this.cbb_astype_id.Items.Add(Rvalue);				
				}
			}


			Ds.Clear();
			Ds = cc.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id ");
			this.cbb_dep_id.Items.Clear();
			if (Ds.Tables.Count>0)
			{
				for (int i=0;i<Ds.Tables[0].Rows.Count;i++)
				{
					// Department items read "id name". Saving splits the text at character 5 into
					// Dep_id and Dep_Name, and printing reads the name from character 6.
					Rvalue = Ds.Tables[0].Rows[i]["Dep_Id"].ToString() + " " + Ds.Tables[0].Rows[i]["Dep_Name"].ToString();
					this.cbb_dep_id.Items.Add(Rvalue);
				}
			}

			
			Ds.Clear();
			Ds = cc.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.BudgetType order by BudgetType_Id ");
			this.cbb_budget_id.Items.Clear();
			if (Ds.Tables.Count>0)
			{
				for (int i=0;i<Ds.Tables[0].Rows.Count;i++)
				{
					Rvalue = Ds.Tables[0].Rows[i]["BudgetType_Id"].ToString() + " " + Ds.Tables[0].Rows[i]["BudgetType_Name"].ToString();
					this.cbb_budget_id.Items.Add(Rvalue);
				}
			}
			Ds.Clear();
			// Two fixed budget entries follow the database rows. Only the first character of a
			// budget item is saved as Budget_Id.
			cbb_budget_id.Items.Add("บ เงินบริจาค");
			cbb_budget_id.Items.Add("อ อื่นๆ");


			Ds = cc.DataSetSelect("select FundCenter_Id,FundCenter_Name from mis.FundCenter order by FundCenter_Id ");
			this.cbb_fund_id.Items.Clear();
			if (Ds.Tables.Count>0)
			{
				for (int i=0;i<Ds.Tables[0].Rows.Count;i++)
				{
					// Fund items start with the four-character FundCenter_Id that saving reads
					// back.
					Rvalue = Ds.Tables[0].Rows[i]["FundCenter_Id"].ToString() + " " + Ds.Tables[0].Rows[i]["FundCenter_Name"].ToString();
					this.cbb_fund_id.Items.Add(Rvalue);
				}
			}

			Ds.Clear();
			Ds = cc.DataSetSelect("select * from mis.gf_unit order by unit_name");
			this.cbb_unit.Items.Clear();
			if (Ds.Tables.Count>0)
			{
				for (int i=0;i<Ds.Tables[0].Rows.Count;i++)
				{
					Rvalue = Ds.Tables[0].Rows[i]["unit_name"].ToString();
					this.cbb_unit.Items.Add(Rvalue);
				}
			}
			Ds.Clear();


			// Saving stays disabled until btn_gen_id_Click passes its field checks.
			btn_save.Enabled = false;
			if (cbb_Asset_inType.Text.Trim().Length==0)
			{
				// Defaults the acquisition method to the first fixed item. Saving stores only its
				// first character.
				cbb_Asset_inType.Text = cbb_Asset_inType.Items[0].ToString();
			}

			if (txt_asset_detail.Text.Trim().Length<=0)
			{
				// Pre-fills a detail template for the group, but only when the field is empty.
				if (cTypeAsset=="1")
				{
					txt_asset_detail.Text = "ยี่ห้อ:  ,รุ่น:  ";
				}
				else if (cTypeAsset=="2")
				{
					txt_asset_detail.Text = "ชื่ออาคาร: ,ลักษณะอาคาร: ,พื้นที่ใช้สอย: 0.00 ตารางเมตร";
				}
				else if (cTypeAsset=="3")
				{
					txt_asset_detail.Text = "แปลงหมายเลขที่:  ,เลขที่หนังสือสำคัญ: ,ที่ตั้ง: ,อาณาเขต: ,เนื้อที่: 0-0-0 (ไร่-งาน-วา)";
				}
			}
			
			txt_post_date.Text = "";
			txt_post_time.Text = "00:00";
			// On any failure the post fields keep "" and "00:00". The five-character time still
			// fits the Substring(0,5) in btn_save_Click.
			try
			{
				txt_post_date.Text = (new wr_Lib1.ThaiFunction.ThaiDate()).getThaiDate();
				txt_post_time.Text = System.DateTime.Now.ToString("HH:mm");
			}
			catch
			{

			}
		}

		/// <summary>
		/// Picking a type looks up its counter row, newest BYear first. If found, it selects that
		/// row's class in the read-only class combo and moves focus to the name field. With no
		/// counter row, the class resets to the first list item and an error is shown.
		/// </summary>
		private void cbb_astype_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DB_MIS1 xConn = new DB_MIS1();
			DataSet dS = xConn.DataSetSelect("select  *  from  mis.AssetRunNo where ASType_Id='"+SqlText(cbb_astype_id.Text.Substring(0,13))+"'  order by BYear desc ");  // จำนวน substring ของ cbb_astype_id มันต้องสัมพันธ์กับความยาวของ รุ่น
			if (dS.Tables.Count>0&&dS.Tables[0].Rows.Count>0)
			{
				
				wr_ComboBox xComboBox = new wr_ComboBox();
				xComboBox.setValue(cbb_asclass_id,dS.Tables[0].Rows[0]["ASClass_Id"].ToString());
				this.ActiveControl = txt_asset_name;
			}
			else
			{
				cbb_asclass_id.Text = cbb_asclass_id.Items[0].ToString();
				MessageBox.Show(this,"ไม่พบหมวดสินทรัพย์","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void cbb_assubtype_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Needs at least three non-blank characters as a search key. A confirmed pick returns an
		/// array whose items 0 and 1 become the supplier id and name.
		/// </summary>
		private void btn_find_supplier_Click(object sender, System.EventArgs e)
		{
			if (txt_supp_id.Text.Trim().Length>2)
			{
				frm_find_supp xForm = new frm_find_supp();
				xForm.find_supp(txt_supp_id.Text);
				xForm.ShowDialog();
				if (xForm.getChk())
				{
					txt_supp_id.Text = xForm.getValue().GetValue(0).ToString().Trim();
					txt_supp_name.Text = xForm.getValue().GetValue(1).ToString().Trim();
				}
			}
			else
			{
				MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
			}
		}
		
        /// <summary>
        /// Validates, confirms and writes the whole lot. Typed dates are checked first. Then every
        /// listed field must be non-blank, including the guarantee end date, which btn_gen_id_Click
        /// does not require.
        /// </summary>
        private void btn_save_Click(object sender, System.EventArgs e)
        {
            if (txt_regist_date.Text.Trim().Length>0)
            {
                if (!new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(txt_regist_date.Text))
                {
                    MessageBox.Show(this,"คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);			
                    return;
                }
            }
            if (txt_refer_date.Text.Trim().Length>0)
            {
                if (!new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(txt_refer_date.Text))
                {
                    MessageBox.Show(this,"คุณใส่วันที่/ส่งของไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);			
                    return;
                }
            }
            if (txt_guarantee_end_date.Text.Trim().Length>0)
            {
                if (!new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(txt_guarantee_end_date.Text))
                {
                    MessageBox.Show(this,"คุณใส่หมดรับประกันไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);			
                    return;
                }
            }
            if (txt_actor_name.Text.Trim().Length>0 && 
					txt_asset_detail.Text.Trim().Length>0 &&
					txt_asset_lot.Text.Trim().Length>0 &&
					txt_asset_name.Text.Trim().Length>0 &&
					txt_budget_year.Text.Trim().Length>0 && 
					txt_guarantee_detail.Text.Trim().Length>0 &&
					txt_guarantee_end_date.Text.Trim().Length>0 &&
					txt_location_name.Text.Trim().Length>0 && 
					txt_num.Text.Trim().Length>0 && 
					txt_price.Text.Trim().Length>0 &&
					txt_regist_date.Text.Trim().Length>0 && 
					txt_subdep_name.Text.Trim().Length>0 && 
					txt_supp_id.Text.Trim().Length>0 && 
					txt_supp_name.Text.Trim().Length>0 && 
					cbb_unit.Text.Trim().Length>0 && 
					cbb_asclass_id.Text.Trim().Length>0 && 
					cbb_budget_id.Text.Trim().Length>0 && 
					cbb_dep_id.Text.Trim().Length>0 && 
					cbb_fund_id.Text.Trim().Length>0 && 
					txt_refer_no.Text.Trim().Length>0 &&
					txt_refer_date.Text.Trim().Length>0 )
			{
					
				if (MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่","ยืนยันการบันทึกรายการ",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
				{
                    // Post date and time are refreshed at save time; on failure they keep their
                    // previous values.
                    try
                    {
                        txt_post_date.Text = (new wr_Lib1.ThaiFunction.ThaiDate()).getThaiDate();
                        txt_post_time.Text = System.DateTime.Now.ToString("HH:mm");
                    }
                    catch { };
					string Sql1 = "";
					// The counter is read again here, so the saved ids follow the current counter.
					// They can differ from the range btn_gen_id_Click displayed if the counter
					// changed in between.
					int LastId = this.SelectLastId();
					bool chk = false;
					int LastId1 = 0;
					int ix1 = 0;
					
					int bbl = 0;
					DB_MIS1 DBA = new DB_MIS1();
					wr_GenSQLStatement cGenSql = new wr_GenSQLStatement();

					if (LastId >= 0)
					{
						// Dates are typed as d/m/y and stored as y-m-d with day and month padded,
						// e.g. "7/9/2001" becomes "2001-09-07". Each date needs three
						// '/'-separated parts.
						string[] Dsplit = txt_regist_date.Text.Trim().Split(new char[]{'/'});
						string[] Dsplit2 = txt_guarantee_end_date.Text.Trim().Split(new char[]{'/'});
						string[] Dsplit3 = txt_refer_date.Text.Trim().Split(new char[]{'/'});
                        string[] Dsplit4 = txt_post_date.Text.Trim().Split(new char[] { '/' });
						// Number of units to create. The count is truncated, so "2.9" gives 2, and
						// 0 skips the loop and ends in the cannot-save message.
						int max_i = (int)(double.Parse(this.txt_num.Text.Trim()));

						// Reads the lifetime and rate of the class and the budget type of the fund
						// center. The first row of each is copied into every insert.
						DataSet Ds = DBA.DataSetSelect("select Max_Age,DRate from mis.AssetClass where ASClass_Id='"+SqlText(cbb_asclass_id.Text.Substring(0,5))+"'");
						DataSet chkDs = DBA.DataSetSelect("select BudgetType_Id from mis.FundCenter where FundCenter_Id='"+SqlText(cbb_fund_id.Text.Substring(0,4))+"'");
						
						for (int i=1;i<=max_i;i++)
						{
							// Numbers continue from the counter: with No1 = 7 and three units, j
							// is 8, 9 and 10.
							int j = LastId + i;
							Sql1 = "insert into mis.Asset1(Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit," +
									"Regist_Date,Max_Age,DRate,Used_Status,Budget_Id,Budget_Type_Id,Fund_Id," +
									"Dep_id,Dep_Name,SubDep_Name,Location_Name,Actor_Name,Supp_Id,Supp_Name," +
									"Guarantee_End_Date,Guarantee_Detail,Refer_Date,Refer_No,Regist_Year," +
									"ASClass_Id,ASType_Id,Asset_Lot_No,Old_Id,Regist_User,Edit_User,Asset_inType,Post_Date,Post_Time) ";

							// Both branches build the same id: the 13-character type id, a dot, j
							// with at least two digits, then "/" and the budget year. For type id
							// X, year Y and j = 8 this gives X.08/Y, and j = 100 gives X.100/Y.
							// ix1 keeps the last j for the counter update.
							switch (cbb_asclass_id.Text.Substring(0,5))
							{
								case "01.00" :
								case "02.00" :
								case "03.10" :
								case "03.20" :
								case "20.10" :
                                case "20.20" :
                                case "20.30" :
                                case "20.40" :
                                case "20.50" :
                                case "20.60" :
									Sql1 = Sql1 + " values ('"+SqlText(this.cbb_astype_id.Text.Substring(0,13).Trim())+"."+j.ToString("00")+"/"+SqlText(this.txt_budget_year.Text.Trim())+"',";
									cAsset_id.Add(cbb_astype_id.Text.Substring(0,13).Trim()+"."+j.ToString("00")+"/"+this.txt_budget_year.Text.Trim());
									ix1 = j;
									break;

								default :
									Sql1 = Sql1 + " values ('"+SqlText(this.cbb_astype_id.Text.Substring(0,13).Trim())+"."+j.ToString("00")+"/"+SqlText(this.txt_budget_year.Text.Trim())+"',";
									cAsset_id.Add(this.cbb_astype_id.Text.Substring(0,13).Trim()+"."+j.ToString("00")+"/"+this.txt_budget_year.Text.Trim());
									ix1 = j;
									break;
							}
							Sql1 = Sql1 + "'"+SqlText(this.txt_asset_name.Text.Trim())+"',";							

							// Per-unit details are added only when aSerialNo covers every unit,
							// and unit i uses entry i-1. Non-blank serial, extra text and remark
							// are appended in that order, e.g. serial AB1 with the rest blank adds
							// " S/N : AB1".
							if (this.aSerialNo.Count>=max_i)
							{
								ArrayList xArray = (ArrayList)aSerialNo[(i-1)];
								string cMorePart = "";
								if (xArray[1].ToString().Trim().Length>0)
								{
									cMorePart = " S/N : "+xArray[1].ToString().Trim();
								}
								if (xArray[2].ToString().Trim().Length>0)
								{
									cMorePart = cMorePart + " "+xArray[2].ToString().Trim();
								}
								if (xArray[3].ToString().Trim().Length>0)
								{
									cMorePart = cMorePart + " หมายเหตุ : "+xArray[3].ToString().Trim();
								}
								Sql1 = Sql1 + "'"+SqlText(this.txt_asset_detail.Text.Trim()+cMorePart)+"',";
							}
							else
							{
								Sql1 = Sql1 + "'"+SqlText(this.txt_asset_detail.Text.Trim())+"',";
							}
							// The price goes in as a bare number from
							// double.Parse(...).ToString(). Each row records quantity 1 because
							// one row stands for one unit.
							Sql1 = Sql1 +
								double.Parse(this.txt_price.Text).ToString()+",";
							Sql1 = Sql1 + "1,";
							// The remaining values follow the column list above in order. Dep_Name
							// is the department text after its five-character id, Asset_inType is
							// the first character of the method item, and Edit_User is a single
							// space.
							Sql1 = Sql1 + "'"+SqlText(this.cbb_unit.Text.Trim())+"',"+
								"'"+SqlText(Dsplit[2]+"-"+Dsplit[1].PadLeft(2,'0')+"-"+Dsplit[0].PadLeft(2,'0'))+"',"+
								Ds.Tables[0].Rows[0][0].ToString()+","+
								Ds.Tables[0].Rows[0][1].ToString()+","+
								"'1',"+
								"'"+SqlText(this.cbb_budget_id.Text.Trim().Substring(0,1))+"',"+
								"'"+SqlText(chkDs.Tables[0].Rows[0][0].ToString())+"',"+
								"'"+SqlText(this.cbb_fund_id.Text.Substring(0,4))+"',"+
								"'"+SqlText(this.cbb_dep_id.Text.Trim().Substring(0,5))+"',"+
								"'"+SqlText(this.cbb_dep_id.Text.Trim().Substring(5,this.cbb_dep_id.Text.Trim().Length-5))+"',"+
								"'"+SqlText(this.txt_subdep_name.Text.Trim())+"',"+
								"'"+SqlText(this.txt_location_name.Text.Trim())+"',"+
								"'"+SqlText(this.txt_actor_name.Text.Trim())+"',"+
								"'"+SqlText(this.txt_supp_id.Text.Trim())+"',"+
								"'"+SqlText(this.txt_supp_name.Text.Trim())+"',"+
								"'"+SqlText(Dsplit2[2]+"-"+Dsplit2[1].PadLeft(2,'0')+"-"+Dsplit2[0].PadLeft(2,'0'))+"',"+
								"'"+SqlText(this.txt_guarantee_detail.Text.Trim())+"',"+
								"'"+SqlText(Dsplit3[2]+"-"+Dsplit3[1].PadLeft(2,'0')+"-"+Dsplit3[0].PadLeft(2,'0'))+"',"+
								"'"+SqlText(this.txt_refer_no.Text)+"',"+
								"'"+SqlText(this.txt_budget_year.Text.Trim())+"',"+
								"'"+SqlText(this.cbb_asclass_id.Text.Trim().Substring(0,5))+"',"+
								"'"+SqlText(this.cbb_astype_id.Text.Substring(0,13).Trim())+"',"+
                                "'"+SqlText(this.txt_asset_lot.Text)+"',"+
								"'"+SqlText(this.txt_old_id.Text.Trim())+"',"+
								"'"+SqlText(LogonDatas.cUserId)+"',"+
                                "' ','" + SqlText(cbb_Asset_inType.Text.Substring(0, 1)) + "'," +
                                "'" + SqlText(Dsplit4[2] + "-" + Dsplit4[1].PadLeft(2, '0') + "-" + Dsplit4[0].PadLeft(2, '0')) + "'," +
                               "'" + SqlText((txt_post_time.Text.Trim()).Substring(0, 5)) + "')";
							cGenSql.AddStatement(Sql1);
							Sql1 = "";

							// The counter update and the batch run happen once, after the last
							// unit's insert is queued.
							LastId1++;
							if (LastId1 == max_i)
							{
								// Stores the last number used (ix1) as the new No1 for this type
								// and class, so the next lot continues after it.
								cGenSql.AddStatement("update mis.AssetRunNo set No1='"+ix1.ToString()+"' where  ASType_Id='"+SqlText(cbb_astype_id.Text.Substring(0,13))+"' and ASClass_Id='"+SqlText(cbb_asclass_id.Text.Substring(0,5))+"' ");

								// All inserts and the counter update go in one serialized call. A
								// result above zero counts as success and sets chk.
								if (DBA.SQLExecuteRun(cGenSql.Serialization())>0)
								{
									chk = true;
									LastId1 = 0;
									bbl++;
								}
								else
								{
									MessageBox.Show(this,"บันทึกข้อมูลไม่ได้ครับ ","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Error);
									LastId1 = 0;
									bbl++;
									// A failed batch drops the generated ids, so no remarks are
									// attached.
									cAsset_id.Clear();
								}
							}
						}
					}


					if (chk)
					{
							
						// Remarks go to mis.Asset1_AddDetail as one insert per new asset, each run
						// on its own. A failed insert is reported and the loop moves on.
						if (this.txt_Remark.Text.Trim().Length > 0 && cAsset_id.Count>0)
						{
							cGenSql = new wr_GenSQLStatement();
							for (int ix=0;ix<cAsset_id.Count;ix++)
							{
								cGenSql.ClearStatement();
								cGenSql.AddField("Asset_Id",cAsset_id[ix].ToString().Trim());
								cGenSql.AddField("Asset_Remark",this.txt_Remark.Text.Trim());
                                cGenSql.createInsert("mis.Asset1_AddDetail");
								if (DBA.SQLExecuteRun(cGenSql.Serialization())>0)
								{
								}
								else
								{
									MessageBox.Show("ไม่สามารถบันทึกข้อมูลช่องหมายเหตุเพิ่มเติมได้ ","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);

								}

							}
						}

						// A lot whose third and fourth characters read "AS" is treated as a
						// purchase number, and its mis.gf_buy_Asset1 rows are marked 'R'. That
						// removes them from the chk = ' ' lists read by load_oth_Click and
						// LoadBuyAuto1. Lots built from a date are digits only and never match.
						if (txt_asset_lot.Text.Trim().Length>=8 && txt_asset_lot.Text.Trim().ToUpper().Substring(2,2)=="AS")
						{
							DBA.SQLExecute("update mis.gf_buy_Asset1 set chk='R' where CutPaid_No='"+
								SqlText(txt_asset_lot.Text.Trim())+"' ");
						}

						// Only group "1" is offered the voucher print; the form closes afterwards
						// either way.
						if (cTypeAsset=="1")
						{

							if (MessageBox.Show("เพิ่มรายการเรียบร้อยแล้วครับ, คุณต้องการพิมพ์ใบเบิกหรือไม่?","ยืนยันการบันทึก",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
							{
								this.Print1();
							}
								this.Close();
						}
						else
						{
							MessageBox.Show("เพิ่มรายการเรียบร้อยแล้วครับ","ยืนยันการบันทึก",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
							this.Close();
						}
					}
					else
					{
						MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ ","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
				}
            }
			else
			{
				MessageBox.Show("กรอกข้อมูลไม่ครบครับ","รายการแจ้งเตือน");
			}
		}
		/// <summary>
		/// Fills an issue voucher in Excel from the current field values. The template is copied
		/// over a working file each time, filled, and shown to the user without being saved or
		/// closed.
		/// </summary>
		private void Print1()
		{
			
			string Pfile = (new ProjectPublicDatas()).getPathReport()+@"VCAssetOut2_p.xls";
			string Rfile = (new ProjectPublicDatas()).getPathReport()+@"VCAssetOut2.xls";
			if (!(new Naga_File()).CopyFile(Rfile,Pfile,true,true))
			{
				MessageBox.Show(this,"สำเนาแฟ้มไม่ได้"); return;
			}
			System.IO.File.Copy(Rfile,Pfile,true);
			msExcel mE = new msExcel();
			mE.Open(Pfile,"Sheet1",false);
			// The item line starts at row 10, and the detail text goes on the row below it.
			int r_pos = 10;
			mE.Cells(4,5,"วันที่ "+txt_regist_date.Text.Trim());
			mE.Cells(5,2,txt_actor_name.Text.Trim());
			mE.Cells(6,3,txt_asset_lot.Text.Trim());
			mE.Cells(r_pos,1,"1");//ลำดับที่
			mE.Cells(r_pos,2,txt_asset_name.Text);//รายละเอียด
			
			mE.Cells(r_pos+1,2,txt_asset_detail.Text);//รายละเอียดเพิ่มเติม
			mE.Cells(r_pos,3,txt_num.Text.Trim());//จำนวน
			// Total is quantity times unit price, e.g. 3 × 1250.50 = 3,751.50 after formatting.
			double Total_Cost = (double.Parse(txt_num.Text.Trim()))* double.Parse(txt_price.Text.Trim());
			mE.Cells(r_pos,4,Total_Cost.ToString("#,##0.00"));//ราคารวม
			// For more than one unit, the start id and stop id fill two rows; for one unit only
			// the start id appears. Both come from btn_gen_id_Click's preview fields.
			if ((double.Parse(txt_num.Text.Trim())>1))
			{
				mE.Cells(r_pos,5,txt_start_id.Text.Trim()+" ถึง ");//รหัส
				mE.Cells(r_pos+1,5,txt_stop_id.Text.Trim());//รหัส
			}
			else
			{
				mE.Cells(r_pos,5,txt_start_id.Text.Trim());
			}
			wr_Lib1.ThaiFunction.BahtText bText = new wr_Lib1.ThaiFunction.BahtText();
			// Summary line with the total in figures and in words from BahtText.
			mE.Cells(23,1,"รวม  "+txt_num.Text.Trim()+ " รายการ เป็นเงินทั้งสิ้น "+Total_Cost.ToString("#,##0.00")+" บาท "+bText.getBahtText(Total_Cost)+" ");
			mE.Cells(24,1,"ซื้อหรือได้มาจาก "+txt_supp_name.Text.Trim());
			// The budget name skips the one-character code and its space, and the department name
			// skips the five-character id and its space.
			mE.Cells(25,1,"โดยใช้เงิน "+cbb_budget_id.Text.Substring(2).Trim());
			mE.Cells(27,2,"เพื่อใช้ในกิจกรรมของ "+cbb_dep_id.Text.Substring(6).Trim());
			mE.Cells(28,1,"หน่วยงานย่อย " + txt_subdep_name.Text.Trim());
			mE.Cells(33,4,"("+txt_actor_name.Text.Trim()+")");
			mE.SetVisible(true);
		}
		/// <summary>
		/// Older voucher layout on a different template: the same item data from row 6, without the
		/// supplier, budget, department and summary lines.
		/// </summary>
		private void Print1_old()
		{
			
			string Pfile = (new ProjectPublicDatas()).getPathReport()+@"VCAssetOut1_p.xls";
			string Rfile = (new ProjectPublicDatas()).getPathReport()+@"VCAssetOut1.xls";
			if (!(new Naga_File()).CopyFile(Rfile,Pfile,true,true))
			{
				MessageBox.Show(this,"สำเนาแฟ้มไม่ได้"); return;
			}
			System.IO.File.Copy(Rfile,Pfile,true);
			msExcel mE = new msExcel();
			mE.Open(Pfile,"Sheet1",false);
			int r_pos = 6;
			mE.Cells(2,5,"วันที่ "+txt_regist_date.Text.Trim());
			mE.Cells(r_pos,1,"1");
			mE.Cells(r_pos,2,txt_asset_name.Text);
			mE.Cells(r_pos+1,2,txt_asset_detail.Text);
			mE.Cells(r_pos,3,txt_num.Text.Trim());
			double Total_Cost = (double.Parse(txt_num.Text.Trim()))* double.Parse(txt_price.Text.Trim());
			mE.Cells(r_pos,4,Total_Cost.ToString("#,##0.00"));
			if ((double.Parse(txt_num.Text.Trim())>1))
			{
				mE.Cells(r_pos,5,txt_start_id.Text.Trim()+" ถึง ");
				mE.Cells(r_pos+1,5,txt_stop_id.Text.Trim());
			}
			else
			{
				mE.Cells(r_pos,5,txt_start_id.Text.Trim());
			}
			mE.Cells(24,3,"("+txt_actor_name.Text.Trim()+")");
			mE.SetVisible(true);
		}		
		/// <summary>
		/// Only tells the user to print stickers from the sticker menu.
		/// </summary>
		private void Print2()
		{
			MessageBox.Show(this,"ให้ไปพิมพ์ที่เมนู พิมพ์สติ๊กเกอร์ นะครับ","แจ้ง",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		/// <summary>
		/// Previews the id range for the lot and enables btn_save. It requires the same fields as
		/// saving, except that it checks the type instead of the class and does not need the
		/// guarantee end date. The class combo must still hold at least five characters for the
		/// switch.
		/// </summary>
		private void btn_gen_id_Click(object sender, System.EventArgs e)
		{
			if (txt_actor_name.Text.Trim().Length>0 && 
					txt_asset_detail.Text.Trim().Length>0 &&
					txt_asset_lot.Text.Trim().Length>0 &&
					txt_asset_name.Text.Trim().Length>0 &&
					txt_budget_year.Text.Trim().Length>0 && 
					txt_guarantee_detail.Text.Trim().Length>0 && 
					txt_location_name.Text.Trim().Length>0 && 
					txt_num.Text.Trim().Length>0 && 
					txt_price.Text.Trim().Length>0 &&
					txt_regist_date.Text.Trim().Length>0 && 
					txt_subdep_name.Text.Trim().Length>0 && 
					txt_supp_id.Text.Trim().Length>0 && 
					txt_supp_name.Text.Trim().Length>0 && 
					cbb_unit.Text.Trim().Length>0 && 
					cbb_astype_id.Text.Trim().Length>0 && 
					cbb_budget_id.Text.Trim().Length>0 && 
					cbb_dep_id.Text.Trim().Length>0 && 
					cbb_fund_id.Text.Trim().Length>0 && 
					txt_refer_no.Text.Trim().Length>0 &&
					txt_refer_date.Text.Trim().Length>0 )
			{
				// The range runs from counter+1 to counter+units, e.g. No1 = 7 and quantity 3 give
				// .08 to .10. Units are truncated as in btn_save_Click.
				int LastId = this.SelectLastId()+1;
				int LastId1 = LastId + ((int)(double.Parse(this.txt_num.Text.Trim())))-1; 
					
				switch (cbb_asclass_id.Text.Substring(0,5))
				{
					case "01.00" :
					case "02.00" :
					case "03.10" :
					case "03.20" :
					case "20.10" :
                    case "20.20":
                    case "20.30":
                    case "20.40":
                    case "20.50":
                    case "20.60":
						txt_start_id.Text = cbb_astype_id.Text.Trim().Substring(0,13).Trim()+"."+LastId.ToString("00")+"/"+txt_budget_year.Text.Trim();
						txt_stop_id.Text = cbb_astype_id.Text.Trim().Substring(0,13).Trim()+"."+LastId1.ToString("00")+"/"+txt_budget_year.Text.Trim();;
						btn_save.Enabled = true;
						break;

					default : 

						txt_start_id.Text = cbb_astype_id.Text.Trim().Substring(0,13).Trim()+"."+LastId.ToString("00")+"/"+txt_budget_year.Text.Trim();
						txt_stop_id.Text =  cbb_astype_id.Text.Trim().Substring(0,13).Trim()+"."+LastId1.ToString("00")+"/"+txt_budget_year.Text.Trim();
							
						btn_save.Enabled = true;
						break;
				}
			}
			else
			{
				MessageBox.Show(this,"กรอกข้อมูลไม่ครบครับ","รายการแจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Each "?" button shows its hidden calendar, which hides again once a date is picked.
		/// </summary>
		private void btn_find_regist_date_Click(object sender, System.EventArgs e)
		{
			monthCalendar1.Show();

		}

		/// <summary>
		/// Writes the picked date, taken from the end of the selection, into the registration
		/// field. While cTest is 0 the lot becomes yyyymmdd, e.g. 7/9/2001 gives 20010907, which
		/// fills the eight-character lot field.
		/// </summary>
		private void monthCalendar1_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			wr_Lib1.ThaiFunction.ThaiDate cTd1 = new wr_Lib1.ThaiFunction.ThaiDate();
			cTd1.setDate(monthCalendar1.SelectionEnd.Date.Day,monthCalendar1.SelectionEnd.Date.Month,monthCalendar1.SelectionEnd.Date.Year);
			txt_regist_date.Text = cTd1.getThaiDate();	

			monthCalendar1.Hide();
			string[] Dsplit = txt_regist_date.Text.Split(new char[]{'/'});
			if (cTest == 0)
			{
				txt_asset_lot.Text = Dsplit[2]+Dsplit[1].PadLeft(2,'0')+Dsplit[0].PadLeft(2,'0');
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
			wr_Lib1.ThaiFunction.ThaiDate cTd1 = new wr_Lib1.ThaiFunction.ThaiDate();
			cTd1.setDate(monthCalendar3.SelectionEnd.Date.Day,monthCalendar3.SelectionEnd.Date.Month,monthCalendar3.SelectionEnd.Date.Year);
			txt_refer_date.Text = cTd1.getThaiDate();	

			monthCalendar3.Hide();
		}

		/// <summary>
		/// Rewrites the price with two decimals, e.g. "1250.5" becomes "1250.50", and unparsable
		/// text keeps focus in the field. A formatted value of 19 or more characters is refused.
		/// The field accepts 18 typed characters, so the added ".00" can push a long entry over the
		/// limit.
		/// </summary>
		private void txt_price_Leave(object sender, System.EventArgs e)
		{
			try
			{
				txt_price.Text = double.Parse(txt_price.Text).ToString("###0.00");

			}
			catch
			{
				MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ","รายการแจ้งเตือน");
				txt_price.SelectAll();
				txt_price.Focus();
			}
			if (txt_price.Text.Trim().Length>=19)
			{
				MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ","รายการแจ้งเตือน");
				txt_price.SelectAll();
				txt_price.Focus();
			}
		}

		/// <summary>
		/// Only checks that the quantity parses as a number. Fractions pass here and are truncated
		/// later.
		/// </summary>
		private void txt_num_Leave(object sender, System.EventArgs e)
		{
			try
			{
				double.Parse(txt_num.Text);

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
			wr_Lib1.ThaiFunction.ThaiDate cTd1 = new wr_Lib1.ThaiFunction.ThaiDate();
			cTd1.setDate(monthCalendar2.SelectionEnd.Date.Day,monthCalendar2.SelectionEnd.Date.Month,monthCalendar2.SelectionEnd.Date.Year);
			txt_guarantee_end_date.Text = cTd1.getThaiDate();	
			this.monthCalendar2.Hide();
		}

		/// <summary>
		/// Requires a whole number for the budget year.
		/// </summary>
		private void txt_budget_year_Leave(object sender, System.EventArgs e)
		{
			try
			{
				int.Parse(txt_budget_year.Text);

			}
			catch
			{
				MessageBox.Show("กรอกข้อมูลเป็นตัวเลขครับ","รายการแจ้งเตือน");
				txt_budget_year.SelectAll();
				txt_budget_year.Focus();
			}
		}

		/// <summary>
		/// Fills the form from a purchase chosen in frm_find_buy1. Group "1" passes codes '31' and
		/// '32'; other groups pass only '32'.
		/// </summary>
		private void load_buy_Click(object sender, System.EventArgs e)
		{
			frm_find_buy1 ggg = new frm_find_buy1();
			if (this.cTypeAsset=="1")
			{
				ggg.SetDatas(1,txt_budget_year.Text," '31','32' ");
			}
			else
			{
				ggg.SetDatas(1,txt_budget_year.Text," '32' ");
			}
		
			ggg.ShowDialog(this);
			// Result positions: 0 lot, 1 name, 2 price, 3 quantity, 5 supplier tax number, 6
			// department, 7 activity id (its first character picks the budget), 8 unit id. An
			// empty list unlocks the lot field.
			ArrayList bbb = ggg.getResult();
			ggg.Dispose();
			if (bbb.Count>0)
			{
				this.txt_asset_lot.Text = bbb[0].ToString();
				this.txt_asset_name.Text = bbb[1].ToString();
				this.txt_price.Text = bbb[2].ToString().Replace(",","");
				this.txt_num.Text = bbb[3].ToString().Replace(",","");
				this.txt_supp_id.Text = bbb[5].ToString();
				wr_ComboBox xx = new wr_ComboBox();
				xx.setValue(cbb_dep_id,bbb[6].ToString());
				xx.setValue(cbb_budget_id,bbb[7].ToString().Substring(0,1));
				// Lookups go to database "MIS1" for the current budget year. Otherwise they go to
				// "MIS" plus the year from its third character, e.g. year text 2019 gives MIS19.
				string pYearTemp = "1";
				if (txt_budget_year.Text!=(new ProjectPublicDatas()).getBudgetYear())
				{
					pYearTemp = txt_budget_year.Text.Substring(2);
				}
				DB_MISx xMIS = new DB_MISx("MIS"+pYearTemp);
				DataSet Ds = xMIS.DataSetSelect("select supp_name from mis.gf_Supplier where tax_no='"+SqlText(bbb[5].ToString())+"' ");
				if (wr_CheckDataSet.HaveDatas(Ds))
				{
					this.txt_supp_name.Text = Ds.Tables[0].Rows[0]["supp_name"].ToString();
				}
				Ds = xMIS.DataSetSelect("select fund_id from mis.Activity where act_id='"+SqlText(bbb[7].ToString())+"' ");
				if (wr_CheckDataSet.HaveDatas(Ds))
				{
					xx.setValue(cbb_fund_id,Ds.Tables[0].Rows[0]["fund_id"].ToString());
				}
				Ds = xMIS.DataSetSelect("select unit_name from mis.gf_unit where unit_id='"+SqlText(bbb[8].ToString())+"' ");
				if (wr_CheckDataSet.HaveDatas(Ds))
				{
					xx.setValue(cbb_unit,Ds.Tables[0].Rows[0]["unit_name"].ToString());
				}
				// The lot now comes from the purchase, so later date changes must not rebuild it.
				this.cTest = 1;
				txt_asset_lot.ReadOnly = true;

			}
			else
			{
				txt_asset_lot.ReadOnly = false;
			}
		}
		
		/// <summary>
		/// Opens the per-unit detail dialog with the unit count and the current entries, and keeps
		/// whatever list it returns. The three groups behave the same, and any other group does
		/// nothing.
		/// </summary>
		private void bt_SetRunning_Click(object sender, System.EventArgs e)
		{
			if (this.cTypeAsset == "1")
			{
				frm_reg_asset1_add_s xFrm = new frm_reg_asset1_add_s();

				xFrm.setDatas((int)double.Parse(this.txt_num.Text.Trim()),this.aSerialNo);
				xFrm.ShowDialog(this);
				this.aSerialNo = xFrm.getDatas();
			}
			else if (this.cTypeAsset == "2")
			{
				frm_reg_asset1_add_s xFrm = new frm_reg_asset1_add_s();

				xFrm.setDatas((int)double.Parse(this.txt_num.Text.Trim()),this.aSerialNo);
				xFrm.ShowDialog(this);
				this.aSerialNo = xFrm.getDatas();
			}
			else if (this.cTypeAsset == "3")
			{
				frm_reg_asset1_add_s xFrm = new frm_reg_asset1_add_s();

				xFrm.setDatas((int)double.Parse(this.txt_num.Text.Trim()),this.aSerialNo);
				xFrm.ShowDialog(this);
				this.aSerialNo = xFrm.getDatas();
			}
		}

		/// <summary>
		/// Lists purchase rows still marked chk = ' '. When one is picked and its first value is
		/// non-blank, it is loaded through LoadBuyAuto1.
		/// </summary>
		private void load_oth_Click(object sender, System.EventArgs e)
		{
			DB_MIS1 Am = new DB_MIS1();
			DataSet Bm = Am.DataSetSelect("select * from mis.gf_buy_Asset1 where chk in (' ') order by CutPaid_No, item_no");
			frm_find_asset cm = new frm_find_asset();
			cm.find_asset(Bm);
			cm.ShowDialog();
			if (cm.getChk())
			{
				string[] rq = (string[])cm.getValues();
				if (rq[0].Trim().Length>0)
				{
					LoadBuyAuto1(rq);
				}
			}

		}
		/// <summary>
		/// Loads the first unregistered mis.gf_buy_Asset1 row for the CutPaid_No in aPItem[0] into
		/// the fields, and rebuilds aSerialNo from mis.gf_buy_Asset2. Nothing changes when aPItem
		/// is empty or no row matches.
		/// </summary>
		public void LoadBuyAuto1(string[] aPItem)
		{
			if (aPItem.Length>0)
			{

				wr_ComboBox xx = new wr_ComboBox();
				DB_MIS1 as1 = new DB_MIS1();
				DataSet Ds = as1.DataSetSelect("select * from mis.gf_buy_Asset1 where CutPaid_No='"+SqlText(aPItem[0].Trim())+"' and chk=' ' ");
				if (Ds.Tables.Count>0 && Ds.Tables[0].Rows.Count>0)
				{
					new wr_ComboBox().setValue(cbb_asclass_id,Ds.Tables[0].Rows[0]["ASClass_Id"].ToString());
					new wr_ComboBox().setValue(cbb_astype_id,Ds.Tables[0].Rows[0]["ASType_Id"].ToString());

					// Budget, department and fund codes are cut to 1, 5 and 4 characters to match
					// the combo item prefixes.
					new wr_ComboBox().setValue(cbb_budget_id,Ds.Tables[0].Rows[0]["Budget_Id"].ToString().Substring(0,1));
					new wr_ComboBox().setValue(cbb_dep_id,Ds.Tables[0].Rows[0]["Dep_id"].ToString().Substring(0,5));
					new wr_ComboBox().setValue(cbb_fund_id,Ds.Tables[0].Rows[0]["Fund_Id"].ToString().Substring(0,4));
					txt_budget_year.Text = Ds.Tables[0].Rows[0]["Regist_Year"].ToString();
					txt_asset_name.Text = Ds.Tables[0].Rows[0]["Asset_Name"].ToString();
					txt_asset_detail.Text = Ds.Tables[0].Rows[0]["Asset_Detail"].ToString();
					txt_price.Text = Ds.Tables[0].Rows[0]["Asset_Price"].ToString();
					txt_num.Text = Ds.Tables[0].Rows[0]["Asset_Num"].ToString();
					cbb_unit.Text = Ds.Tables[0].Rows[0]["Asset_Unit"].ToString();
					txt_subdep_name.Text = Ds.Tables[0].Rows[0]["SubDep_Name"].ToString();
					txt_actor_name.Text = Ds.Tables[0].Rows[0]["Actor_Name"].ToString();
					txt_location_name.Text = Ds.Tables[0].Rows[0]["Location_Name"].ToString();
					txt_supp_id.Text = Ds.Tables[0].Rows[0]["Supp_Id"].ToString();
					txt_supp_name.Text = Ds.Tables[0].Rows[0]["Supp_Name"].ToString();
					txt_guarantee_detail.Text = Ds.Tables[0].Rows[0]["Guarantee_Detail"].ToString();
					txt_old_id.Text = Ds.Tables[0].Rows[0]["Old_Id"].ToString();
					txt_asset_lot.Text = Ds.Tables[0].Rows[0]["CutPaid_No"].ToString();
					this.cTest = 1;
					// Stored dates are expected as y-m-d text and turned into d/m/y, e.g.
					// 2001-09-07 becomes 07/09/2001. Any failure skips the rest of this block,
					// including the reference number.
					try
					{
						string[] Dsplit = Ds.Tables[0].Rows[0]["Regist_Date"].ToString().Split(new char[]{'-'});
						txt_regist_date.Text = Dsplit[2]+"/"+Dsplit[1]+"/"+Dsplit[0];
						string[] Dsplit2 = Ds.Tables[0].Rows[0]["Guarantee_End_Date"].ToString().Split(new char[]{'-'});
						txt_guarantee_end_date.Text = Dsplit2[2]+"/"+Dsplit2[1]+"/"+Dsplit2[0];
						txt_refer_no.Text = Ds.Tables[0].Rows[0]["Refer_No"].ToString();
						string[] Dsplit3 = Ds.Tables[0].Rows[0]["Refer_Date"].ToString().Split(new char[]{'-'});
						txt_refer_date.Text = Dsplit3[2]+"/"+Dsplit3[1]+"/"+Dsplit3[0];

					}
					catch {}

					// Each serial row yields the same four-slot entry that btn_save_Click reads.
					// Serial_No is split on '~' into serial and extra text, e.g. "AB1~blue" gives
					// AB1 and blue. A missing extra part becomes " ", which trims to nothing when
					// saving.
					this.aSerialNo = new ArrayList();
					DataSet aDs = as1.DataSetSelect("select * from mis.gf_buy_Asset2 where CutPaid_No='"+SqlText(aPItem[0].Trim())+"' order by item_no,count_no");
					if (aDs.Tables.Count>0 && aDs.Tables[0].Rows.Count>0)
					{
						for (int i=0;i<aDs.Tables[0].Rows.Count;i++)
						{
							string[] SerialNoTemp = aDs.Tables[0].Rows[i]["Serial_No"].ToString().Split(new char[]{'~'});
							ArrayList cTempAr = new ArrayList();
							cTempAr.Add(aDs.Tables[0].Rows[i]["count_no"].ToString());
							cTempAr.Add(SerialNoTemp[0]);
							if (SerialNoTemp.Length>1)
							{
								cTempAr.Add(SerialNoTemp[1]);
							}
							else
							{
								cTempAr.Add(" ");
							}
							cTempAr.Add(aDs.Tables[0].Rows[i]["Remark"].ToString());
							this.aSerialNo.Add(cTempAr);
						}
					}
				}
			}
		}
		/// <summary>
		/// Checks a typed registration date; an invalid date returns focus to the field. A valid
		/// date with cTest at 0 rebuilds the lot as yyyymmdd, as monthCalendar1_DateSelected does.
		/// </summary>
		private void txt_regist_date_Leave(object sender, System.EventArgs e)
		{
			
			if (txt_regist_date.Text.Trim().Length>0)
			{
				if (!new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(txt_regist_date.Text))
				{
                    MessageBox.Show(this, "คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
					txt_regist_date.Focus();

				}
				else
				{
					string[] Dsplit = txt_regist_date.Text.Split(new char[]{'/'});
					if (this.cTest == 0)
					{
						txt_asset_lot.Text = Dsplit[2]+Dsplit[1].PadLeft(2,'0')+Dsplit[0].PadLeft(2,'0');
					}
				}
			}
		}

		/// <summary>
		/// Opens the class finder locked to the current group and selects the first type item whose
		/// text starts with the returned id. That selection raises
		/// cbb_astype_id_SelectedIndexChanged, which sets the class.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			frm_find_asset_class xForm = new frm_find_asset_class();
			xForm.setSelect("0");
			xForm.setLockType(this.cTypeAsset);
			xForm.ShowDialog(this);
			string aType = xForm.getASTypeId().Trim();
			if (aType!="")
			{
				for (int i=0;i<cbb_astype_id.Items.Count;i++)
				{
					if (cbb_astype_id.Items[i].ToString().Substring(0,aType.Length) == aType)
					{
						cbb_astype_id.SelectedIndex = i;break;
					}
				}
			}

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_reg_asset1));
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
			this.cbb_Asset_inType = new System.Windows.Forms.ComboBox();
			this.label27 = new System.Windows.Forms.Label();
			this.bt_find_assettype = new System.Windows.Forms.Button();
			this.txt_asset_name = new System.Windows.Forms.TextBox();
			this.load_oth = new System.Windows.Forms.Button();
			this.txt_post_time = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txt_post_date = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.txt_Remark = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txt_asset_lot
			// 
			this.txt_asset_lot.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_asset_lot.Location = new System.Drawing.Point(160, 335);
			this.txt_asset_lot.MaxLength = 8;
			this.txt_asset_lot.Name = "txt_asset_lot";
			this.txt_asset_lot.Size = new System.Drawing.Size(216, 37);
			this.txt_asset_lot.TabIndex = 19;
			// 
			// label23
			// 
			this.label23.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label23.Location = new System.Drawing.Point(2, 334);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(152, 40);
			this.label23.TabIndex = 149;
			this.label23.Text = "รหัส Lot ลงทะเบียน";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_save
			// 
			this.btn_save.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.btn_save.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.btn_save.Location = new System.Drawing.Point(656, 628);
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
			this.txt_stop_id.Location = new System.Drawing.Point(432, 628);
			this.txt_stop_id.Name = "txt_stop_id";
			this.txt_stop_id.ReadOnly = true;
			this.txt_stop_id.Size = new System.Drawing.Size(216, 37);
			this.txt_stop_id.TabIndex = 34;
			this.txt_stop_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label22.Location = new System.Drawing.Point(408, 628);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(16, 40);
			this.label22.TabIndex = 147;
			this.label22.Text = "-";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt_start_id
			// 
			this.txt_start_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_start_id.Location = new System.Drawing.Point(184, 628);
			this.txt_start_id.Name = "txt_start_id";
			this.txt_start_id.ReadOnly = true;
			this.txt_start_id.Size = new System.Drawing.Size(216, 37);
			this.txt_start_id.TabIndex = 33;
			this.txt_start_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label21.Location = new System.Drawing.Point(136, 628);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(40, 40);
			this.label21.TabIndex = 146;
			this.label21.Text = "รหัส";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_gen_id
			// 
			this.btn_gen_id.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.btn_gen_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.btn_gen_id.Location = new System.Drawing.Point(12, 621);
			this.btn_gen_id.Name = "btn_gen_id";
			this.btn_gen_id.Size = new System.Drawing.Size(120, 47);
			this.btn_gen_id.TabIndex = 32;
			this.btn_gen_id.Text = "ออกรหัสสินทรัพย์";
			this.btn_gen_id.UseVisualStyleBackColor = false;
			this.btn_gen_id.Click += new System.EventHandler(this.btn_gen_id_Click);
			// 
			// txt_location_name
			// 
			this.txt_location_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_location_name.Location = new System.Drawing.Point(536, 498);
			this.txt_location_name.MaxLength = 120;
			this.txt_location_name.Name = "txt_location_name";
			this.txt_location_name.Size = new System.Drawing.Size(208, 37);
			this.txt_location_name.TabIndex = 26;
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label20.Location = new System.Drawing.Point(404, 498);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(130, 40);
			this.label20.TabIndex = 145;
			this.label20.Text = "สถานที่ติดตั้ง/ใช้งาน";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label19.Location = new System.Drawing.Point(48, 294);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(104, 40);
			this.label19.TabIndex = 144;
			this.label19.Text = "วันที่ลงทะเบียน";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label18.Location = new System.Drawing.Point(480, 582);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(96, 40);
			this.label18.TabIndex = 143;
			this.label18.Text = "หมดรับประกัน";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_guarantee_detail
			// 
			this.txt_guarantee_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_guarantee_detail.Location = new System.Drawing.Point(160, 582);
			this.txt_guarantee_detail.MaxLength = 120;
			this.txt_guarantee_detail.Name = "txt_guarantee_detail";
			this.txt_guarantee_detail.Size = new System.Drawing.Size(304, 37);
			this.txt_guarantee_detail.TabIndex = 30;
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label16.Location = new System.Drawing.Point(24, 582);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(128, 40);
			this.label16.TabIndex = 142;
			this.label16.Text = "เงื่อนไขรับประกัน";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_supp_id
			// 
			this.txt_supp_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_supp_id.Location = new System.Drawing.Point(160, 540);
			this.txt_supp_id.Name = "txt_supp_id";
			this.txt_supp_id.Size = new System.Drawing.Size(136, 37);
			this.txt_supp_id.TabIndex = 27;
			// 
			// btn_find_supplier
			// 
			this.btn_find_supplier.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.btn_find_supplier.Location = new System.Drawing.Point(296, 540);
			this.btn_find_supplier.Name = "btn_find_supplier";
			this.btn_find_supplier.Size = new System.Drawing.Size(24, 37);
			this.btn_find_supplier.TabIndex = 28;
			this.btn_find_supplier.Text = "?";
			this.btn_find_supplier.UseVisualStyleBackColor = false;
			this.btn_find_supplier.Click += new System.EventHandler(this.btn_find_supplier_Click);
			// 
			// txt_supp_name
			// 
			this.txt_supp_name.Enabled = false;
			this.txt_supp_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_supp_name.Location = new System.Drawing.Point(328, 540);
			this.txt_supp_name.Name = "txt_supp_name";
			this.txt_supp_name.Size = new System.Drawing.Size(416, 37);
			this.txt_supp_name.TabIndex = 29;
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label17.Location = new System.Drawing.Point(33, 537);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(120, 40);
			this.label17.TabIndex = 141;
			this.label17.Text = "ผู้ขาย/ร้านค้า";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_actor_name
			// 
			this.txt_actor_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_actor_name.Location = new System.Drawing.Point(160, 498);
			this.txt_actor_name.MaxLength = 80;
			this.txt_actor_name.Name = "txt_actor_name";
			this.txt_actor_name.Size = new System.Drawing.Size(232, 37);
			this.txt_actor_name.TabIndex = 25;
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label15.Location = new System.Drawing.Point(24, 498);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(128, 40);
			this.label15.TabIndex = 140;
			this.label15.Text = "ผู้เบิกใช้";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_subdep_name
			// 
			this.txt_subdep_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_subdep_name.Location = new System.Drawing.Point(160, 456);
			this.txt_subdep_name.MaxLength = 120;
			this.txt_subdep_name.Name = "txt_subdep_name";
			this.txt_subdep_name.Size = new System.Drawing.Size(584, 37);
			this.txt_subdep_name.TabIndex = 24;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label13.Location = new System.Drawing.Point(24, 456);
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
			this.cbb_dep_id.IntegralHeight = false;
			this.cbb_dep_id.Location = new System.Drawing.Point(160, 416);
			this.cbb_dep_id.Name = "cbb_dep_id";
			this.cbb_dep_id.Size = new System.Drawing.Size(584, 37);
			this.cbb_dep_id.TabIndex = 23;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label12.Location = new System.Drawing.Point(32, 416);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 40);
			this.label12.TabIndex = 138;
			this.label12.Text = "หน่วยงาน";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label11.Location = new System.Drawing.Point(472, 253);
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
			this.cbb_fund_id.IntegralHeight = false;
			this.cbb_fund_id.Location = new System.Drawing.Point(528, 375);
			this.cbb_fund_id.Name = "cbb_fund_id";
			this.cbb_fund_id.Size = new System.Drawing.Size(216, 37);
			this.cbb_fund_id.TabIndex = 22;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label10.Location = new System.Drawing.Point(402, 375);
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
			this.cbb_budget_id.IntegralHeight = false;
			this.cbb_budget_id.Location = new System.Drawing.Point(160, 375);
			this.cbb_budget_id.Name = "cbb_budget_id";
			this.cbb_budget_id.Size = new System.Drawing.Size(278, 37);
			this.cbb_budget_id.TabIndex = 21;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label9.Location = new System.Drawing.Point(32, 375);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(120, 40);
			this.label9.TabIndex = 135;
			this.label9.Text = "ใช้งบประมาณ";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_num
			// 
			this.txt_num.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_num.Location = new System.Drawing.Point(352, 254);
			this.txt_num.MaxLength = 10;
			this.txt_num.Name = "txt_num";
			this.txt_num.Size = new System.Drawing.Size(112, 37);
			this.txt_num.TabIndex = 13;
			this.txt_num.Text = "1";
			this.txt_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_num.Leave += new System.EventHandler(this.txt_num_Leave);
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label8.Location = new System.Drawing.Point(288, 253);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 40);
			this.label8.TabIndex = 134;
			this.label8.Text = "จำนวน";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_price
			// 
			this.txt_price.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_price.Location = new System.Drawing.Point(160, 254);
			this.txt_price.MaxLength = 18;
			this.txt_price.Name = "txt_price";
			this.txt_price.Size = new System.Drawing.Size(112, 37);
			this.txt_price.TabIndex = 12;
			this.txt_price.Text = "0.00";
			this.txt_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_price.Leave += new System.EventHandler(this.txt_price_Leave);
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label7.Location = new System.Drawing.Point(48, 253);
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
			this.txt_asset_detail.MaxLength = 1024;
			this.txt_asset_detail.Name = "txt_asset_detail";
			this.txt_asset_detail.Size = new System.Drawing.Size(584, 37);
			this.txt_asset_detail.TabIndex = 10;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label6.Location = new System.Drawing.Point(48, 174);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 40);
			this.label6.TabIndex = 132;
			this.label6.Text = "รายละเอียด";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.txt_budget_year.Size = new System.Drawing.Size(90, 37);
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
			this.cbb_asdetail_id.TabIndex = 7;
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
			this.cbb_assubtype_id.TabIndex = 6;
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
			this.cbb_astype_id.IntegralHeight = false;
			this.cbb_astype_id.Location = new System.Drawing.Point(160, 52);
			this.cbb_astype_id.Name = "cbb_astype_id";
			this.cbb_astype_id.Size = new System.Drawing.Size(558, 37);
			this.cbb_astype_id.TabIndex = 4;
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
			this.btn_find_ge_date.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.btn_find_ge_date.Location = new System.Drawing.Point(720, 582);
			this.btn_find_ge_date.Name = "btn_find_ge_date";
			this.btn_find_ge_date.Size = new System.Drawing.Size(24, 37);
			this.btn_find_ge_date.TabIndex = 32;
			this.btn_find_ge_date.Text = "?";
			this.btn_find_ge_date.UseVisualStyleBackColor = false;
			this.btn_find_ge_date.Click += new System.EventHandler(this.btn_find_ge_date_Click);
			// 
			// txt_guarantee_end_date
			// 
			this.txt_guarantee_end_date.BackColor = System.Drawing.Color.White;
			this.txt_guarantee_end_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_guarantee_end_date.Location = new System.Drawing.Point(582, 582);
			this.txt_guarantee_end_date.MaxLength = 10;
			this.txt_guarantee_end_date.Name = "txt_guarantee_end_date";
			this.txt_guarantee_end_date.Size = new System.Drawing.Size(138, 37);
			this.txt_guarantee_end_date.TabIndex = 31;
			// 
			// txt_regist_date
			// 
			this.txt_regist_date.BackColor = System.Drawing.Color.White;
			this.txt_regist_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_regist_date.Location = new System.Drawing.Point(160, 294);
			this.txt_regist_date.MaxLength = 10;
			this.txt_regist_date.Name = "txt_regist_date";
			this.txt_regist_date.Size = new System.Drawing.Size(160, 37);
			this.txt_regist_date.TabIndex = 15;
			this.txt_regist_date.Leave += new System.EventHandler(this.txt_regist_date_Leave);
			// 
			// btn_find_regist_date
			// 
			this.btn_find_regist_date.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.btn_find_regist_date.Location = new System.Drawing.Point(320, 295);
			this.btn_find_regist_date.Name = "btn_find_regist_date";
			this.btn_find_regist_date.Size = new System.Drawing.Size(24, 37);
			this.btn_find_regist_date.TabIndex = 16;
			this.btn_find_regist_date.Text = "?";
			this.btn_find_regist_date.UseVisualStyleBackColor = false;
			this.btn_find_regist_date.Click += new System.EventHandler(this.btn_find_regist_date_Click);
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Location = new System.Drawing.Point(166, 331);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 13;
			this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
			// 
			// monthCalendar2
			// 
			this.monthCalendar2.Location = new System.Drawing.Point(505, 415);
			this.monthCalendar2.Name = "monthCalendar2";
			this.monthCalendar2.TabIndex = 31;
			this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateSelected);
			// 
			// txt_old_id
			// 
			this.txt_old_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_old_id.Location = new System.Drawing.Point(160, 214);
			this.txt_old_id.MaxLength = 50;
			this.txt_old_id.Name = "txt_old_id";
			this.txt_old_id.Size = new System.Drawing.Size(304, 37);
			this.txt_old_id.TabIndex = 11;
			// 
			// label24
			// 
			this.label24.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label24.Location = new System.Drawing.Point(48, 211);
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
			this.cbb_unit.Location = new System.Drawing.Point(560, 254);
			this.cbb_unit.Name = "cbb_unit";
			this.cbb_unit.Size = new System.Drawing.Size(184, 37);
			this.cbb_unit.TabIndex = 14;
			// 
			// btn_find_refer_date
			// 
			this.btn_find_refer_date.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.btn_find_refer_date.Location = new System.Drawing.Point(720, 295);
			this.btn_find_refer_date.Name = "btn_find_refer_date";
			this.btn_find_refer_date.Size = new System.Drawing.Size(24, 37);
			this.btn_find_refer_date.TabIndex = 18;
			this.btn_find_refer_date.Text = "?";
			this.btn_find_refer_date.UseVisualStyleBackColor = false;
			this.btn_find_refer_date.Click += new System.EventHandler(this.btn_find_refer_date_Click);
			// 
			// txt_refer_date
			// 
			this.txt_refer_date.BackColor = System.Drawing.Color.White;
			this.txt_refer_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_refer_date.Location = new System.Drawing.Point(560, 294);
			this.txt_refer_date.MaxLength = 10;
			this.txt_refer_date.Name = "txt_refer_date";
			this.txt_refer_date.Size = new System.Drawing.Size(160, 37);
			this.txt_refer_date.TabIndex = 17;
			// 
			// label25
			// 
			this.label25.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label25.Location = new System.Drawing.Point(453, 294);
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
			this.txt_refer_no.Location = new System.Drawing.Point(560, 335);
			this.txt_refer_no.MaxLength = 25;
			this.txt_refer_no.Name = "txt_refer_no";
			this.txt_refer_no.Size = new System.Drawing.Size(160, 37);
			this.txt_refer_no.TabIndex = 20;
			// 
			// label26
			// 
			this.label26.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label26.Location = new System.Drawing.Point(454, 335);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(104, 40);
			this.label26.TabIndex = 159;
			this.label26.Text = "เลขที่เอกสาร";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// monthCalendar3
			// 
			this.monthCalendar3.Location = new System.Drawing.Point(489, 129);
			this.monthCalendar3.Name = "monthCalendar3";
			this.monthCalendar3.TabIndex = 16;
			this.monthCalendar3.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar3_DateSelected);
			// 
			// load_buy
			// 
			this.load_buy.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.load_buy.Location = new System.Drawing.Point(666, 10);
			this.load_buy.Name = "load_buy";
			this.load_buy.Size = new System.Drawing.Size(45, 37);
			this.load_buy.TabIndex = 2;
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
			this.bt_SetRunning.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.bt_SetRunning.Location = new System.Drawing.Point(550, 92);
			this.bt_SetRunning.Name = "bt_SetRunning";
			this.bt_SetRunning.Size = new System.Drawing.Size(194, 37);
			this.bt_SetRunning.TabIndex = 8;
			this.bt_SetRunning.Text = "แสดง/กำหนด รายละเอียดสินทรัพย์";
			this.bt_SetRunning.UseVisualStyleBackColor = false;
			this.bt_SetRunning.Click += new System.EventHandler(this.bt_SetRunning_Click);
			// 
			// cbb_Asset_inType
			// 
			this.cbb_Asset_inType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_Asset_inType.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.cbb_Asset_inType.IntegralHeight = false;
			this.cbb_Asset_inType.Items.AddRange(new object[] {
            "1, วิธีเฉพาะเจาะจง | ตกลงราคา",
            "2, วิธีคัดเลือก | สอบราคา",
            "3, วิธีประกวดราคาอิเล็กทรอนิกส์ | ประกวดราคา",
            "4, วิธีพิเศษ",
            "5, กรณีพิเศษ",
            "6, บริจาค",
            "7, วิธีอื่นๆ",
            "8, วิธีตลาดอิเล็กทรอนิกส์ | E-Auction"});
			this.cbb_Asset_inType.Location = new System.Drawing.Point(560, 214);
			this.cbb_Asset_inType.Name = "cbb_Asset_inType";
			this.cbb_Asset_inType.Size = new System.Drawing.Size(184, 37);
			this.cbb_Asset_inType.TabIndex = 162;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label27.Location = new System.Drawing.Point(479, 217);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(79, 29);
			this.label27.TabIndex = 163;
			this.label27.Text = "วิธีการได้มา";
			// 
			// bt_find_assettype
			// 
			this.bt_find_assettype.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.bt_find_assettype.Location = new System.Drawing.Point(717, 51);
			this.bt_find_assettype.Name = "bt_find_assettype";
			this.bt_find_assettype.Size = new System.Drawing.Size(24, 37);
			this.bt_find_assettype.TabIndex = 5;
			this.bt_find_assettype.Text = "?";
			this.bt_find_assettype.UseVisualStyleBackColor = false;
			this.bt_find_assettype.Click += new System.EventHandler(this.button1_Click);
			// 
			// txt_asset_name
			// 
			this.txt_asset_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_asset_name.Location = new System.Drawing.Point(160, 132);
			this.txt_asset_name.MaxLength = 255;
			this.txt_asset_name.Name = "txt_asset_name";
			this.txt_asset_name.Size = new System.Drawing.Size(584, 37);
			this.txt_asset_name.TabIndex = 9;
			// 
			// load_oth
			// 
			this.load_oth.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
			this.load_oth.Location = new System.Drawing.Point(716, 10);
			this.load_oth.Name = "load_oth";
			this.load_oth.Size = new System.Drawing.Size(24, 37);
			this.load_oth.TabIndex = 3;
			this.load_oth.Text = "+";
			this.load_oth.UseVisualStyleBackColor = false;
			this.load_oth.Click += new System.EventHandler(this.load_oth_Click);
			// 
			// txt_post_time
			// 
			this.txt_post_time.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_post_time.Location = new System.Drawing.Point(660, 725);
			this.txt_post_time.Name = "txt_post_time";
			this.txt_post_time.ReadOnly = true;
			this.txt_post_time.Size = new System.Drawing.Size(60, 37);
			this.txt_post_time.TabIndex = 38;
			// 
			// label29
			// 
			this.label29.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label29.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.label29.Location = new System.Drawing.Point(600, 725);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(56, 35);
			this.label29.TabIndex = 231;
			this.label29.Text = "เวลา";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_post_date
			// 
			this.txt_post_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_post_date.Location = new System.Drawing.Point(432, 723);
			this.txt_post_date.Name = "txt_post_date";
			this.txt_post_date.ReadOnly = true;
			this.txt_post_date.Size = new System.Drawing.Size(126, 37);
			this.txt_post_date.TabIndex = 37;
			// 
			// label28
			// 
			this.label28.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label28.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.label28.Location = new System.Drawing.Point(301, 723);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(123, 37);
			this.label28.TabIndex = 229;
			this.label28.Text = "วันที่บันทึกข้อมูล";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_Remark
			// 
			this.txt_Remark.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.txt_Remark.Location = new System.Drawing.Point(160, 680);
			this.txt_Remark.MaxLength = 255;
			this.txt_Remark.Name = "txt_Remark";
			this.txt_Remark.Size = new System.Drawing.Size(584, 37);
			this.txt_Remark.TabIndex = 36;
			// 
			// label30
			// 
			this.label30.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label30.Location = new System.Drawing.Point(24, 680);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(128, 40);
			this.label30.TabIndex = 233;
			this.label30.Text = "หมายเหตุ";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frm_reg_asset1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.ClientSize = new System.Drawing.Size(757, 772);
			this.Controls.Add(this.txt_Remark);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.txt_post_time);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.txt_post_date);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.load_oth);
			this.Controls.Add(this.bt_find_assettype);
			this.Controls.Add(this.monthCalendar3);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.cbb_Asset_inType);
			this.Controls.Add(this.monthCalendar1);
			this.Controls.Add(this.cbb_budget_id);
			this.Controls.Add(this.bt_SetRunning);
			this.Controls.Add(this.load_buy);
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
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frm_reg_asset1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ลงทะเบียนสินทรัพย์";
			this.Load += new System.EventHandler(this.frm_reg_asset1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
