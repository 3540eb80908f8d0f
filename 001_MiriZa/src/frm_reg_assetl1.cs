/*
 * Registers durable assets. The form loads lookup lists from the MIS database and lets the user
 * type in purchase data or import it. It then previews a block of asset ids and saves one Asset2
 * row per unit. SelectLastId reads the department's running number for the chosen asset type and
 * sets lChkAddRunno. btn_save_Click uses that flag to either insert or update the counter row in
 * the same batch as the asset inserts. btn_save starts disabled and only btn_gen_id_Click enables
 * it, and serial details gathered in aSerialNo are folded into each row's detail text.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using wr_Lib1.ThaiFunction;
using wr_Library1;


namespace MiriZa
{
	/// <summary>
	/// Form for registering durable assets.
	/// </summary>
	/// 
	public class frm_reg_assetL1 : System.Windows.Forms.Form
	{
		ArrayList aSql;
		/// <summary>
		/// cAsset_id collects every asset id built during a save, so the first and last entries
		/// fill the start and stop boxes and the Word label loop. aSerialNo holds one list per
		/// unit, as returned by the detail dialog.
		/// </summary>
		ArrayList cAsset_id,aSerialNo;
		/// <summary>
		/// Stays 0 until load_buy_Click imports purchase data and sets it to 1. While it is 1,
		/// choosing or typing a registration date no longer overwrites the lot code.
		/// </summary>
		int cTest=0;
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
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox cbb_Asset_inType;
		private System.Windows.Forms.Button bt_find_assettype;
		/// <summary>
		/// Set by SelectLastId to true when the department already has a row in AssetRunnoM2 for
		/// the chosen type, and false otherwise.
		/// </summary>
		bool Chkneedle=false;
		/// <summary>
		/// Prefix placed in front of every generated asset id. Load replaces this default with the
		/// ASName of the user's department from AssetDepM when a matching row with a blank chk
		/// exists.
		/// </summary>
		string cDepNoText="AS.DEP.";

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The designer controls must exist before anything else runs, and the two lists start
		/// empty so that a save or a print sees no leftover ids.
		/// </summary>
		public frm_reg_assetL1()
		{
			InitializeComponent();
			aSql = new ArrayList();
			cAsset_id	= new ArrayList();
			aSerialNo	= new ArrayList();
		}
		/// <summary>
		/// Escapes a value for a single-quoted SQL literal by doubling each quote, so "it's"
		/// becomes "it''s". A null value becomes an empty string, so callers never get a null
		/// literal.
		/// </summary>
		private static string SqlText(string aValue)
		{
			if (aValue == null)
			{
				return "";
			}
			return aValue.Replace("'","''");
		}
		/// <summary>
		/// Returns the last used running number (No2) for the user's department and the asset type
		/// code, taken as the first 13 characters of the type combo text. When the department has
		/// no counter row, it returns 0 and sets lChkAddRunno so the save inserts a new counter
		/// row. As a side effect, it fills an empty asset class combo from the row it finds.
		/// </summary>
		private int SelectLastId()
		{
			int aID;
			DB_MIS1 vDB_MIS1=new DB_MIS1();
			// Maps the logged-on user's department to the department code used in the asset
			// running-number tables. The same mapping is repeated in Load, in the type change
			// handler and in the save.
			string vDepNo=(new ProjectPublicDatas()).getDepAssetCode1(LogonDatas.cUserDepartment);
			aID=0;
			// The rows are ordered by BYear descending, so row 0 is the newest year's counter. The
			// type combo text must have at least 13 characters or Substring throws.
			DataSet vDS = vDB_MIS1.DataSetSelect("select a.*,b.Dep_Name,b.ASName,b.Remark,b.Chk from mis.AssetRunnoM2 a left join mis.AssetDepM b on a.Dep_Id=b.Dep_Id where a.Dep_Id='"+SqlText(vDepNo)+"' and a.ASType_Id='"+SqlText(cbb_astype_id.Text.Substring(0,13))+"'  order by  a.BYear desc ");
			if ((vDS.Tables.Count > 0) && (vDS.Tables[0].Rows.Count>0))
			{
				aID = int.Parse(vDS.Tables[0].Rows[0]["No2"].ToString());
				Chkneedle=true;
				if (cbb_asclass_id.Text.Trim().Length == 0)
				{
					(new wr_ComboBox()).setValue(cbb_asclass_id,vDS.Tables[0].Rows[0]["ASClass_Id"].ToString());
				}
				// An existing counter row means the save must update No2 rather than insert a new
				// row.
				lChkAddRunno=false;
			}
			else
			{
				Chkneedle=false;
				// No department-specific counter exists, so the general AssetRunNoM table is
				// checked only to recover the asset class. Numbering then starts from 0, so the
				// first id ends in 00001.
				DataSet vDS1 = vDB_MIS1.DataSetSelect("select  *  from  mis.AssetRunNoM where ASType_Id='"+SqlText(cbb_astype_id.Text.Substring(0,13))+"'  order by BYear desc ");
				if ((vDS1.Tables.Count > 0) && (vDS1.Tables[0].Rows.Count>0))
				{
					aID = 0;
					if (cbb_asclass_id.Text.Trim().Length == 0)
					{
						(new wr_ComboBox()).setValue(cbb_asclass_id,vDS1.Tables[0].Rows[0]["ASClass_Id"].ToString());
					}
				}
				else
				{
					// Neither table knows the type. The method still returns 0 and still flags a
					// counter insert, so the save would continue with an empty class unless the
					// user picked one.
					MessageBox.Show(this,"ระบบข้อมูลไม่ถูกต้อง อาจทำให้การบันทึกข้อมูลไม่ถูกต้อง!","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				lChkAddRunno=true;
			}
			return aID;
		}
		/// <summary>
		/// Hides the three pop-up calendars, presets the budget year, and fills each lookup combo
		/// from its table. Code-bearing combos store the code first (e.g. "Dep_Id Dep_Name"),
		/// because later code cuts fixed-length prefixes out of the combo text.
		/// </summary>
		private void frm_reg_asset1_Load(object sender, System.EventArgs e)
		{
			monthCalendar1.Hide();
			monthCalendar2.Hide();
			monthCalendar3.Hide();
			txt_budget_year.Text = (new ProjectPublicDatas()).getBudgetYear();
			string aStr;
			DB_MIS1 vDB_MIS1=new DB_MIS1();
			DataSet vDS = vDB_MIS1.DataSetSelect("select * from mis.AssetClass order by ASClass_Id" );
			cbb_asclass_id.Items.Clear();
			if ((vDS.Tables.Count > 0) && (vDS.Tables[0].Rows.Count>0))
			{	
				// A blank first item lets the class combo be reset to empty. The type change
				// handler relies on this when it sets Items[0].
				cbb_asclass_id.Items.Add(" ");
				for (int vCount=0;vCount <= vDS.Tables[0].Rows.Count-1;vCount++)
				{
					aStr = vDS.Tables[0].Rows[vCount]["ASClass_Id"].ToString()+" "+vDS.Tables[0].Rows[vCount]["ASClass_Name"].ToString();
					cbb_asclass_id.Items.Add(aStr);
				}
			}
			vDS.Clear();
			// Lists only types whose id has at least 8 characters and a real name, and skips ids
			// that match the pattern __-00-00. Items are joined with a comma, unlike the other
			// combos.
			vDS = vDB_MIS1.DataSetSelect("select ASType_id,ASType_Name from mis.AssetTypeM where len(rtrim(ASType_Id))>=8 and rtrim(ASType_Name)<>'-' and (not  ASType_Id like '__-00-00%') order by ASType_Id" );
			cbb_astype_id.Items.Clear();
			if ((vDS.Tables.Count > 0) && (vDS.Tables[0].Rows.Count>0))
			{	
				for (int vCount=0;vCount <= vDS.Tables[0].Rows.Count-1;vCount++)
				{
					aStr = vDS.Tables[0].Rows[vCount]["ASType_Id"].ToString()+","+vDS.Tables[0].Rows[vCount]["ASType_Name"].ToString();
					cbb_astype_id.Items.Add(aStr);
				}
			}
			vDS.Clear();
			vDS = vDB_MIS1.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id " );
			cbb_dep_id.Items.Clear();
			if ((vDS.Tables.Count > 0) && (vDS.Tables[0].Rows.Count>0))
			{	
				for (int vCount=0;vCount <= vDS.Tables[0].Rows.Count-1;vCount++)
				{
					aStr = vDS.Tables[0].Rows[vCount]["Dep_Id"].ToString()+" "+vDS.Tables[0].Rows[vCount]["Dep_Name"].ToString();
					cbb_dep_id.Items.Add(aStr);
				}
			}	
			vDS.Clear();
			if (cbb_dep_id.Items.Count > 0)
			{
				for (int vCount=0;vCount <= cbb_dep_id.Items.Count-1;vCount++)
				{
					// Compares the first 5 characters of each department item with the user's
					// department code. If several items match, the last one wins, because the loop
					// does not stop.
					if ( cbb_dep_id.Items[vCount].ToString().Substring(0,5) == LogonDatas.cUserDepartment )
					{
						cbb_dep_id.Text = cbb_dep_id.Items[vCount].ToString();
					}
				}
			}
			vDS = vDB_MIS1.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.BudgetType order by BudgetType_Id " );
			cbb_budget_id.Items.Clear();
			if ((vDS.Tables.Count > 0) && (vDS.Tables[0].Rows.Count>0))
			{	
				for (int vCount=0;vCount <= vDS.Tables[0].Rows.Count-1;vCount++)
				{
					aStr = vDS.Tables[0].Rows[vCount]["BudgetType_Id"].ToString()+" "+vDS.Tables[0].Rows[vCount]["BudgetType_Name"].ToString();
					cbb_budget_id.Items.Add(aStr);
				}
			}	
			vDS.Clear();
			// Two fixed budget choices are appended after the database rows. The save keeps only
			// the first character of the selected text as Budget_Id.
			cbb_budget_id.Items.Add("บ เงินบริจาค");
			cbb_budget_id.Items.Add("อ อื่นๆ");
			vDS = vDB_MIS1.DataSetSelect("select FundCenter_Id,FundCenter_Name from mis.FundCenter order by FundCenter_Id " );
			cbb_fund_id.Items.Clear();
			if ((vDS.Tables.Count > 0) && (vDS.Tables[0].Rows.Count>0))
			{	
				for (int vCount=0;vCount <= vDS.Tables[0].Rows.Count-1;vCount++)
				{
					aStr = vDS.Tables[0].Rows[vCount]["FundCenter_Id"].ToString()+" "+vDS.Tables[0].Rows[vCount]["FundCenter_Name"].ToString();
					cbb_fund_id.Items.Add(aStr);
				}
			}
			vDS.Clear();
			vDS = vDB_MIS1.DataSetSelect("select * from mis.gf_unit order by unit_name" );
			cbb_unit.Items.Clear();
			if ((vDS.Tables.Count > 0) && (vDS.Tables[0].Rows.Count>0))
			{	
				for (int vCount=0;vCount <= vDS.Tables[0].Rows.Count-1;vCount++)
				{
					aStr = vDS.Tables[0].Rows[vCount]["unit_name"].ToString();
					cbb_unit.Items.Add(aStr);
				}
			}
			vDS.Clear();
			string vDepNo=(new ProjectPublicDatas()).getDepAssetCode1(LogonDatas.cUserDepartment);
			// Loads the department's asset id prefix into cDepNoText. If no row matches, the
			// default prefix stays.
			vDS = vDB_MIS1.DataSetSelect("select * from mis.AssetDepM where chk=' ' and Dep_Id='"+SqlText(vDepNo)+"' ");
			if ((vDS.Tables.Count > 0) && (vDS.Tables[0].Rows.Count>0))
			{	
				cDepNoText=vDS.Tables[0].Rows[0]["ASName"].ToString().Trim();
			}
			vDS.Clear();


			///////////  Btn Save guide line disable.
			btn_save.Enabled=false;
			// Defaults the acquisition method to the first designer item, because the save takes
			// its first character as Asset_inType.
			if (cbb_Asset_inType.Text.Trim().Length == 0)
			{
				cbb_Asset_inType.Text = cbb_Asset_inType.Items[0].ToString() ;
			}
		}
		/// <summary>
		/// Runs whenever the type selection changes, including when bt_find_assettype_Click sets
		/// SelectedIndex. It repeats the counter lookup of SelectLastId to set the asset class and
		/// lChkAddRunno, and moves focus to the asset name. Unlike SelectLastId, it overwrites the
		/// class even when one is already chosen.
		/// </summary>
		private void cbb_astype_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DB_MIS1 vDB_MIS1=new DB_MIS1();
			string vDepNo=(new ProjectPublicDatas()).getDepAssetCode1(LogonDatas.cUserDepartment);
			DataSet vDS = vDB_MIS1.DataSetSelect("select a.*,b.Dep_Name,b.ASName,b.Remark,b.Chk from mis.AssetRunnoM2 a left join mis.AssetDepM b on a.Dep_Id=b.Dep_Id where a.Dep_Id='"+SqlText(vDepNo)+"' and a.ASType_Id='"+SqlText(cbb_astype_id.Text.Substring(0,13))+"'  order by  a.BYear desc ");
			if ((vDS.Tables.Count > 0) && (vDS.Tables[0].Rows.Count>0))
			{	
				(new wr_ComboBox()).setValue(cbb_asclass_id,vDS.Tables[0].Rows[0]["ASClass_Id"].ToString());
				this.ActiveControl=txt_asset_name;
				lChkAddRunno=false;
			}
			else
			{
				lChkAddRunno=true;
				vDS = vDB_MIS1.DataSetSelect("select  *  from  mis.AssetRunNoM where ASType_Id='"+SqlText(cbb_astype_id.Text.Substring(0,13))+"'  order by BYear desc ");
				if ((vDS.Tables.Count > 0) && (vDS.Tables[0].Rows.Count>0))
				{	
					(new wr_ComboBox()).setValue(cbb_asclass_id,vDS.Tables[0].Rows[0]["ASClass_Id"].ToString());
					this.ActiveControl=txt_asset_name;
				}
				else
				{
					// No class is known for this type, so the class falls back to the blank first
					// item and the user is warned.
					cbb_asclass_id.Text = cbb_asclass_id.Items[0].ToString();
					MessageBox.Show(this,"ไม่พบหมวดสินทรัพย์","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		
		}

		private void cbb_assubtype_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Opens the supplier search only when at least 3 characters are typed. On a confirmed pick
		/// it copies element 0 as the supplier id and element 1 as the name.
		/// </summary>
		private void btn_find_supplier_Click(object sender, System.EventArgs e)
		{
			if (txt_supp_id.Text.Trim().Length > 2)
			{				
				frm_find_supp frm= new frm_find_supp();
				frm.find_supp(txt_supp_id.Text);
				frm.ShowDialog();
				if (frm.getChk())
				{
					txt_supp_id.Text= frm.getValue().GetValue(0).ToString().Trim();
					txt_supp_name.Text = frm.getValue().GetValue(1).ToString().Trim();
				}
			}
			else
			{
				MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
			}
		}
		/// <summary>
		/// Validates the three date boxes, the price and every required field, then asks for
		/// confirmation. It builds one INSERT per unit plus one counter statement and runs them all
		/// in a single SQLExecuteRun call. Ids are recomputed here from SelectLastId, so they
		/// follow the counter as it stands at save time, not as it was at preview.
		/// </summary>
		private void btn_save_Click(object sender, System.EventArgs e)
		{
			if (txt_regist_date.Text.Trim().Length > 0)
			{
				ThaiDate vTD=new ThaiDate();
				if (!vTD.CheckThaiDate(txt_regist_date.Text))
				{
					MessageBox.Show(this,"คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}
			if (txt_refer_date.Text.Trim().Length > 0)
			{
				ThaiDate vTD=new ThaiDate();
				if (!vTD.CheckThaiDate(txt_refer_date.Text))
				{
					MessageBox.Show(this,"คุณใส่วันที่/ส่งของไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}
			if (txt_guarantee_end_date.Text.Trim().Length > 0)
			{
				ThaiDate vTD=new ThaiDate();
				if (!vTD.CheckThaiDate(txt_guarantee_end_date.Text))
				{
					MessageBox.Show(this,"คุณใส่หมดรับประกันไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}
			double vPrice;
			// An empty price passes this check, but the required-field test below stops it.
			if (txt_price.Text.Trim().Length > 0 && !double.TryParse(txt_price.Text.Trim(),out vPrice))
			{
				MessageBox.Show(this,"กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			if (txt_actor_name.Text.Trim().Length > 0  &&
				txt_asset_detail.Text.Trim().Length > 0  &&
				txt_asset_lot.Text.Trim().Length > 0  &&
				txt_asset_name.Text.Trim().Length > 0  &&
				txt_budget_year.Text.Trim().Length > 0  &&
				txt_guarantee_detail.Text.Trim().Length > 0 &&
				txt_guarantee_end_date.Text.Trim().Length > 0 &&
				txt_location_name.Text.Trim().Length > 0 &&
				txt_num.Text.Trim().Length > 0 &&
				txt_price.Text.Trim().Length > 0 &&
				txt_regist_date.Text.Trim().Length > 0 &&
				txt_subdep_name.Text.Trim().Length > 0 &&
				txt_supp_id.Text.Trim().Length > 0 &&
				txt_supp_name.Text.Trim().Length > 0 &&
				cbb_unit.Text.Trim().Length > 0 &&
				cbb_asclass_id.Text.Trim().Length > 0 &&
				cbb_budget_id.Text.Trim().Length > 0 &&
				cbb_dep_id.Text.Trim().Length > 0 &&
				cbb_fund_id.Text.Trim().Length > 0 &&
				txt_refer_no.Text.Trim().Length > 0  && // refer no.
				txt_refer_date.Text.Trim().Length > 0 )
			{		
				string  vTxt;
				string aUserMessage ="";
				if (MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่",
					"ยืนยันการบันทึกรายการ",MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == DialogResult.Yes)
				{
					bool vSaveSuccess=false;
					int aMaxNo2=0;
					string vDepNo=(new ProjectPublicDatas()).getDepAssetCode1(LogonDatas.cUserDepartment);
					int aSaveRow=0,aLoopSave=0;
					DB_MIS1 vDB_MIS1=new DB_MIS1();
					wr_GenSQLStatement vStmt=new wr_GenSQLStatement();
					int cLoopSave=SelectLastId();
					if (cLoopSave>=0)
					{
						// Dates are split on '/' as day/month/year and are rebuilt below as
						// year-MM-dd with zero-padded month and day. For example, "5/3/Y" becomes
						// "Y-03-05".
						string[] aDate= txt_regist_date.Text.Trim().Split(new char[]{'/'});						
						string[] aDate2= txt_guarantee_end_date.Text.Trim().Split(new char[]{'/'});
						string[] aDate3= txt_refer_date.Text.Trim().Split(new char[]{'/'});
						// The quantity is truncated to an int, so "2.7" saves 2 rows.
						int aNum=(int)double.Parse(txt_num.Text.Trim());
						// Reads the depreciation inputs from the class (first 5 characters of the
						// class combo) and the budget type from the fund center (first 4
						// characters). Row 0 of each result is used for every unit, so each lookup
						// must return a row.
						DataSet vDS = vDB_MIS1.DataSetSelect("select Max_Age,DRate from  mis.AssetClass where ASClass_Id='"+SqlText(cbb_asclass_id.Text.Substring(0,5))+"'");
						DataSet vDS1 = vDB_MIS1.DataSetSelect("select BudgetType_Id from  mis.FundCenter where FundCenter_Id='"+SqlText(cbb_fund_id.Text.Substring(0,4))+"'");

						for(int aLoop=1;aLoop<=aNum;aLoop++)
						{
							// Numbers continue from the last used value. If No2 is 41 and the
							// quantity is 3, the rows get 00042, 00043 and 00044, and aMaxNo2 ends
							// at 44.
							int aLast = cLoopSave+aLoop;
							vTxt = @"insert into mis.Asset2(Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit,Regist_Date,Max_Age,DRate,Used_Status,Budget_Id,Budget_Type_Id,Fund_Id,Dep_id,Dep_Name,SubDep_Name,Location_Name,Actor_Name,Supp_Id,Supp_Name,Guarantee_End_Date,Guarantee_Detail,Refer_Date,Refer_No,Regist_Year,ASClass_Id,ASType_Id,Asset_Lot_No,Old_Id,Regist_User,Edit_User,Asset_inType) ";
							// Both branches build the same id: prefix + 13-character type code +
							// "-" + 5-digit number + "/" + budget year. The id goes into the
							// INSERT and into cAsset_id.
							switch (cbb_asclass_id.Text.Substring(0,5))
							{
								case "01.00":
								case "02.00":
								case "03.10":
								case "03.20":
								case "20.10":
								case "20.20":
								case "20.30":
								case "20.40":
								case "20.50":
								case "20.60":
								vTxt = vTxt + @"values('"+SqlText(cDepNoText+cbb_astype_id.Text.Substring(0,13).Trim()+@"-"+String.Format("{0:00000}",aLast)+"/"+txt_budget_year.Text.Trim())+"',";
									cAsset_id.Add(cDepNoText+cbb_astype_id.Text.Substring(0,13).Trim()+@"-"+String.Format("{0:00000}",aLast)+"/"+txt_budget_year.Text.Trim());
									aMaxNo2	=aLast;
									break;
								default:
									vTxt = vTxt + @"values('"+SqlText(cDepNoText+cbb_astype_id.Text.Substring(0,13).Trim()+@"-"+String.Format("{0:00000}",aLast)+"/"+txt_budget_year.Text.Trim())+"',";
									cAsset_id.Add(cDepNoText+cbb_astype_id.Text.Substring(0,13).Trim()+@"-"+String.Format("{0:00000}",aLast)+"/"+txt_budget_year.Text.Trim());
									aMaxNo2	=aLast;
									break;
							}

							vTxt = vTxt + "'"+SqlText(txt_asset_name.Text.Trim())+"',";
							// Serial details are used only when the dialog has supplied at least
							// one list per unit. List aLoop-1 belongs to this unit. Its elements
							// 1, 2 and 3 are appended to the detail text when they are not blank,
							// and element 0 is not read here.
							if (aSerialNo.Count >= aNum)
							{
								ArrayList xSerialNo=(ArrayList)aSerialNo[aLoop-1];
								string aDetailMore="";
								if (xSerialNo[1].ToString().Trim().Length > 0)
								{
									aDetailMore = aDetailMore +" S/N : "+xSerialNo[1].ToString().Trim();		
								}
								if (xSerialNo[2].ToString().Trim().Length > 0)
								{
									aDetailMore = aDetailMore +" "+xSerialNo[2].ToString().Trim();		
								}
								if (xSerialNo[3].ToString().Trim().Length > 0)
								{
									aDetailMore = aDetailMore +" หมายเหตุ : "+xSerialNo[3].ToString().Trim();		
								}
								vTxt = vTxt + "'"+SqlText(txt_asset_detail.Text.Trim()+aDetailMore)+"',";
							}
							else
							{
								vTxt = vTxt + "'"+SqlText(txt_asset_detail.Text.Trim())+"',";
							}
							
							// "R" with the invariant culture writes the price with a '.' decimal
							// point whatever the user's locale, so the SQL literal parses the same
							// everywhere.
							vTxt = vTxt+ double.Parse(txt_price.Text.Trim()).ToString("R",CultureInfo.InvariantCulture)+",";
							// Asset_Num is always 1, because each unit becomes its own row with
							// its own id.
							vTxt = vTxt+"1,";
							vTxt = vTxt + "'"+SqlText(cbb_unit.Text.Trim())+"',";
							vTxt = vTxt + "'"+aDate[2]+"-"+aDate[1].PadLeft(2,'0')+"-"+aDate[0].PadLeft(2,'0')+"',";
							vTxt = vTxt + double.Parse(Convert.ToString(vDS.Tables[0].Rows[0][0],CultureInfo.InvariantCulture),CultureInfo.InvariantCulture).ToString("R",CultureInfo.InvariantCulture)+",";
							vTxt = vTxt + double.Parse(Convert.ToString(vDS.Tables[0].Rows[0][1],CultureInfo.InvariantCulture),CultureInfo.InvariantCulture).ToString("R",CultureInfo.InvariantCulture)+",";
							vTxt += "'1',";
							vTxt = vTxt + "'"+SqlText(cbb_budget_id.Text.Trim().Substring(0,1))+"',";
							vTxt = vTxt + "'"+SqlText(vDS1.Tables[0].Rows[0][0].ToString())+"',";
							vTxt = vTxt + "'"+SqlText(cbb_fund_id.Text.Substring(0,4))+"',";
							vTxt = vTxt + "'"+SqlText(cbb_dep_id.Text.Trim().Substring(0,5))+"',";
							// Dep_Name is whatever follows the 5-character department code in the
							// combo text, including its leading space, which Trim does not remove
							// here.
							vTxt = vTxt + "'"+SqlText(cbb_dep_id.Text.Trim().Substring(5,cbb_dep_id.Text.Trim().Length-5))+"',";
							vTxt = vTxt + "'"+SqlText(txt_subdep_name.Text.Trim())+"',";
							vTxt = vTxt + "'"+SqlText(txt_location_name.Text.Trim())+"',";
							vTxt = vTxt + "'"+SqlText(txt_actor_name.Text.Trim())+"',";
							vTxt = vTxt + "'"+SqlText(txt_supp_id.Text.Trim())+"',";
							vTxt = vTxt + "'"+SqlText(txt_supp_name.Text.Trim())+"',";
							vTxt = vTxt + "'"+aDate2[2]+"-"+aDate2[1].PadLeft(2,'0')+"-"+aDate2[0].PadLeft(2,'0')+"',";
							vTxt = vTxt + "'"+SqlText(txt_guarantee_detail.Text.Trim())+"',";
							vTxt = vTxt + "'"+aDate3[2]+"-"+aDate3[1].PadLeft(2,'0')+"-"+aDate3[0].PadLeft(2,'0')+"',";
							vTxt = vTxt + "'"+SqlText(txt_refer_no.Text)+"',";
							vTxt = vTxt + "'"+SqlText(txt_budget_year.Text.Trim())+"',";
							vTxt = vTxt + "'"+SqlText(cbb_asclass_id.Text.Trim().Substring(0,5))+"',";
							vTxt = vTxt + "'"+SqlText(cbb_astype_id.Text.Substring(0,13).Trim())+"',";
							vTxt = vTxt + "'"+SqlText(txt_asset_lot.Text)+"',";
							vTxt = vTxt + "'"+SqlText(txt_old_id.Text.Trim())+"',";
							vTxt = vTxt + "'"+SqlText(LogonDatas.cUserId)+"',";
							vTxt = vTxt + "' ',";
							// Asset_inType is the first character of the acquisition method item,
							// a digit 1 to 8 from the designer list.
							vTxt = vTxt + "'"+SqlText(cbb_Asset_inType.Text.Substring(0,1)) +"')";

							vStmt.AddStatement(vTxt);
							vTxt="";

							aSaveRow++;
							// Only after the last unit is queued is the counter statement added
							// and the whole batch run. The inserts and the counter change are
							// therefore sent together in one call.
							if (aSaveRow==aNum)
							{
								// lChkAddRunno comes from SelectLastId, called at the start of
								// this save. True adds a counter row with No2 set to aMaxNo2, and
								// false moves the existing row's No2 to aMaxNo2.
								if (lChkAddRunno)
								{
									vStmt.AddStatement("insert into mis.AssetRunnoM2 values ('2567','"+SqlText(vDepNo)+"','"+SqlText(cbb_asclass_id.Text.Substring(0,5))+"','"+SqlText(cbb_astype_id.Text.Substring(0,13))+"','0','"+aMaxNo2.ToString()+"','0','0')");
								}
								else
								{
									vStmt.AddStatement("update mis.AssetRunNoM2 set No2="+aMaxNo2.ToString()+" where  Dep_Id='"+SqlText(vDepNo)+"' and ASType_Id='"+SqlText(cbb_astype_id.Text.Substring(0,13))+"' and ASClass_Id='"+SqlText(cbb_asclass_id.Text.Substring(0,5))+"' ");
								}
								
								
								// A result above zero counts as success, and the start and stop
								// boxes then show the first and last ids actually saved. On
								// failure, the collected ids are discarded.
								if (vDB_MIS1.SQLExecuteRun(vStmt.Serialization())>0)
								{
									vSaveSuccess=true;
									aSaveRow=0; aLoopSave++;
									txt_start_id.Text = cAsset_id[0].ToString();
									txt_stop_id.Text = cAsset_id[cAsset_id.Count-1].ToString();
								}
								else
								{
									aSaveRow=0; aLoopSave++;
									cAsset_id.Clear();
								}
							}
						}
					}
					// After a successful save the form always closes, after printing the issue
					// form if the user asks for it.
					if (vSaveSuccess)
					{
						if (MessageBox.Show("เพิ่มรายการเรียบร้อยแล้วครับ, คุณต้องการพิมพ์ใบเบิกหรือไม่?",
							"ยืนยันการบันทึก",MessageBoxButtons.YesNo,
							MessageBoxIcon.Question) == DialogResult.Yes)
						{
							Print1();
							this.Close();
						}
						else
						{
							this.Close();
						}
						
					}
					else
					{
						MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ "+aUserMessage ,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
				}
			}
			else
			{
				MessageBox.Show("กรอกข้อมูลไม่ครบครับ" , "รายการแจ้งเตือน");
			}
		}
		/// <summary>
		/// Copies the Excel template to a working file in the report folder, fills the header, one
		/// item line at row 10 and the totals, and then shows Excel to the user. The total is
		/// quantity times unit price, so 3 at 1500.00 prints 4,500.00, together with its baht
		/// wording.
		/// </summary>
		private void Print1()
		{
			string vPath=(new ProjectPublicDatas()).getPathReport();
			string gtemp=vPath+"VCAssetOut2_p.xls";
			string gSource=vPath+"VCAssetOut2M.xls";
			Naga_OfficeLib1.Naga_File vNOL1=new Naga_OfficeLib1.Naga_File();
			if (!vNOL1.CopyFile(gSource,gtemp,true,true))
			{
				MessageBox.Show(this,"สำเนาแฟ้มไม่ได้");
			}
			else
			{
				System.IO.File.Copy(@gSource,@gtemp,true);
				wr_Lib1.msOffice.msExcel xlApp;
				xlApp = new wr_Lib1.msOffice.msExcel();
				xlApp.Open(gtemp,"Sheet1",false);
				int aRow1=10;
				xlApp.Cells(4,5,"วันที่ "+txt_regist_date.Text.Trim());
				xlApp.Cells(5,2,txt_actor_name.Text.Trim());
				xlApp.Cells(6,3,txt_asset_lot.Text.Trim());
				xlApp.Cells(aRow1,1,"1");
				xlApp.Cells(aRow1,2,txt_asset_name.Text);
				xlApp.Cells(aRow1+1,2,txt_asset_detail.Text);
				xlApp.Cells(aRow1,3,txt_num.Text.Trim());
				double sum1=double.Parse(txt_num.Text.Trim()) * double.Parse(txt_price.Text.Trim());
				
				xlApp.Cells(aRow1,4,sum1.ToString("#,##0.00"));
				// For more than one unit, the id range is written across two rows; a single unit
				// shows only the start id.
				if (double.Parse(txt_num.Text.Trim()) > 1)
				{
					xlApp.Cells(aRow1,5,txt_start_id.Text.Trim()+" ถึง ");
					xlApp.Cells(aRow1+1,5,txt_stop_id.Text.Trim());
				}
				else
				{
					xlApp.Cells(aRow1,5,txt_start_id.Text.Trim());
				}
				wr_Lib1.ThaiFunction.BahtText vBahtText1=new wr_Lib1.ThaiFunction.BahtText();
				xlApp.Cells(23,1,"รวม  "+txt_num.Text.Trim()+" รายการ เป็นเงินทั้งสิ้น "+sum1.ToString("#,##0.00")+" บาท "+vBahtText1.getBahtText(sum1)+" ");
				xlApp.Cells(24,1,"ซื้อหรือได้มาจาก "+txt_supp_name.Text.Trim());
				// The budget name is taken after the first 2 characters (code and space), and the
				// department name after the first 6 characters (5-character code and space).
				xlApp.Cells(25,1,"โดยใช้เงิน "+cbb_budget_id.Text.Substring(2).Trim());
				xlApp.Cells(27,2,"เพื่อใช้ในกิจกรรมของ "+cbb_dep_id.Text.Substring(6).Trim());
				xlApp.Cells(28,1,"หน่วยงานย่อย "+txt_subdep_name.Text.Trim());
				xlApp.Cells(33,2,"("+LogonDatas.cUserName.Trim()+")");
				xlApp.Cells(33,4,"("+txt_actor_name.Text.Trim()+")");
				xlApp.SetVisible(true);
			}
		}
		private void Print1_old()
		{
		}
		/// <summary>
		/// Opens one Word label per saved id from the AS_ID.doc template, replacing the
		/// placeholders with the id, asset name, department and registration date. Each label is
		/// closed after the user answers the prompt.
		/// </summary>
		private void Print2()
		{
			int vNo=0;
			wr_Lib1.msOffice.msWord oWord;
			for (int vCount=0;vCount < cAsset_id.Count;vCount++)
			{
				oWord = new wr_Lib1.msOffice.msWord();
				vNo += vCount;
				string filename = (new ProjectPublicDatas()).getPathReport()+"AS_ID_p"+vNo.ToString()+".doc";
				string gSource = (new ProjectPublicDatas()).getPathReport()+"AS_ID.doc";
				System.IO.File.Copy(gSource,filename,true);
				oWord.Open(filename,false);
				oWord.Replace("[Asset_id]","หมายเลขครุภัณฑ์ "+cAsset_id[vCount].ToString().Trim());
				oWord.Replace("[Asset_name]","ชื่อ "+txt_asset_name.Text.Trim());
				oWord.Replace("[Dep_name]","หน่วยงาน "+cbb_dep_id.Text.Substring(5).Trim());
				oWord.Replace("[Date_Reg]","วันที่ลงทะเบียน "+txt_regist_date.Text.Trim());
				oWord.SetVisible(true);
				try
				{
					if (MessageBox.Show("ต้องการพิมพ์ใบต่อไปหรือไม่  !","การทำงาน",MessageBoxButtons.YesNo,MessageBoxIcon.Information) == DialogResult.Yes)
					{
						oWord.Close(false);
						oWord.Quit();
					}
					else
					{
						oWord.Close(false);
						oWord.Quit();
					}
				}
				catch
				{
				}
				if (vCount == cAsset_id.Count)
				{
					this.Close();
				}
			}
		}

		/// <summary>
		/// Checks the same required fields as the save, except the guarantee end date, and requires
		/// an asset type in place of a class. It then shows the id range the save would produce and
		/// enables btn_save. The first id is the last used number plus 1, and the last is that plus
		/// quantity minus 1. With No2 at 41 and a quantity of 3, it shows 00042 to 00044.
		/// </summary>
		private void btn_gen_id_Click(object sender, System.EventArgs e)
		{
			if (txt_actor_name.Text.Trim().Length > 0  &&
				txt_asset_detail.Text.Trim().Length > 0  &&
				txt_asset_lot.Text.Trim().Length > 0  &&
				txt_asset_name.Text.Trim().Length > 0  &&
				txt_budget_year.Text.Trim().Length > 0  &&
				txt_guarantee_detail.Text.Trim().Length > 0 &&
				txt_location_name.Text.Trim().Length > 0 &&
				txt_num.Text.Trim().Length > 0 &&
				txt_price.Text.Trim().Length > 0 &&
				txt_regist_date.Text.Trim().Length > 0 &&
				txt_subdep_name.Text.Trim().Length > 0 &&
				txt_supp_id.Text.Trim().Length > 0 &&
				txt_supp_name.Text.Trim().Length > 0 &&
				cbb_unit.Text.Trim().Length > 0 &&
				cbb_astype_id.Text.Trim().Length > 0 &&
				cbb_budget_id.Text.Trim().Length > 0 &&
				cbb_dep_id.Text.Trim().Length > 0 &&
				cbb_fund_id.Text.Trim().Length > 0 &&
				txt_refer_no.Text.Trim().Length > 0  && // refer no.
				txt_refer_date.Text.Trim().Length > 0 ) // refer date.
			{
				int aLast = SelectLastId()+1;
				int xNum=aLast+(int)double.Parse(txt_num.Text.Trim())-1;
				switch (cbb_asclass_id.Text.Substring(0,5))
				{
					case "01.00":
					case "02.00":
					case "03.10":
					case "03.20":
					case "20.10":
					case "20.20":
					case "20.30":
					case "20.40":
					case "20.50":
					case "20.60":
					txt_start_id.Text = cDepNoText+cbb_astype_id.Text.Trim().Substring(0,13).Trim()+@"-"+String.Format("{0:00000}",aLast)+"/"+txt_budget_year.Text.Trim();
					txt_stop_id.Text = cDepNoText+cbb_astype_id.Text.Trim().Substring(0,13).Trim()+@"-"+String.Format("{0:00000}",xNum)+"/"+txt_budget_year.Text.Trim();
					btn_save.Enabled=true; /// Btn Save guide line enable.
					break;
					default:
						txt_start_id.Text = cDepNoText+cbb_astype_id.Text.Trim().Substring(0,13).Trim()+@"-"+String.Format("{0:00000}",aLast)+"/"+txt_budget_year.Text.Trim();
						txt_stop_id.Text = cDepNoText+cbb_astype_id.Text.Trim().Substring(0,13).Trim()+@"-"+String.Format("{0:00000}",xNum)+"/"+txt_budget_year.Text.Trim();
						btn_save.Enabled=true;/// Btn Save guide line enable.

						break;
				}	
			}
			else
			{
					MessageBox.Show(this,"กรอกข้อมูลไม่ครบครับ","รายการแจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Toggles the registration date calendar. The same pattern is used for the guarantee and
		/// reference date buttons.
		/// </summary>
		private void btn_find_regist_date_Click(object sender, System.EventArgs e)
		{
			if (monthCalendar1.Visible)
			{
				monthCalendar1.Hide();
			}
			else
			{
				monthCalendar1.Show();
			}
		}

		/// <summary>
		/// Converts the picked day to the Thai date text via ThaiDate and hides the calendar.
		/// Unless purchase data was imported, it also derives the lot code as year + 2-digit month
		/// + 2-digit day from that text. For example, "5/3/Y" gives "Y0305".
		/// </summary>
		private void monthCalendar1_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			ThaiDate vTD=new ThaiDate();
			vTD.setDate(monthCalendar1.SelectionEnd.Date.Day,monthCalendar1.SelectionEnd.Date.Month,monthCalendar1.SelectionEnd.Date.Year);
			txt_regist_date.Text = vTD.getThaiDate();
			monthCalendar1.Hide();
			string[] aStr=txt_regist_date.Text.Split(new char[]{'/'});
			if (cTest==0)
			{
				txt_asset_lot.Text =aStr[2]+aStr[1].PadLeft(2,'0')+aStr[0].PadLeft(2,'0');
			}
		}

		private void btn_find_ge_date_Click(object sender, System.EventArgs e)
		{
			if (monthCalendar2.Visible)
			{
				monthCalendar2.Hide();
			}
			else
			{
				monthCalendar2.Show();
			}
		}

		private void btn_find_refer_date_Click(object sender, System.EventArgs e)
		{
			if (monthCalendar3.Visible)
			{
				monthCalendar3.Hide();
			}
			else
			{
				monthCalendar3.Show();
			}
		}
		/// <summary>
		/// Fills the reference (delivery) date from the third calendar without touching the lot
		/// code.
		/// </summary>
		private void monthCalendar3_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			ThaiDate vTD=new ThaiDate();
			vTD.setDate(monthCalendar3.SelectionEnd.Date.Day,monthCalendar3.SelectionEnd.Date.Month,monthCalendar3.SelectionEnd.Date.Year);
			txt_refer_date.Text = vTD.getThaiDate();
			monthCalendar3.Hide();
		}

		/// <summary>
		/// Reformats the price to two decimals on leaving the box, so "1500" becomes "1500.00". If
		/// parsing fails, it warns and returns focus. Text of 19 or more characters is also
		/// rejected, one more than the box's MaxLength of 18.
		/// </summary>
		private void txt_price_Leave(object sender, System.EventArgs e)
		{
			try
			{
				txt_price.Text = double.Parse(txt_price.Text).ToString("###0.00");
			}
			catch
			{
				MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ" ,"รายการแจ้งเตือน");
				txt_price.SelectAll();
				txt_price.Focus();
			}
			if (txt_price.Text.Trim().Length >= 19)
			{
				MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ" ,"รายการแจ้งเตือน");
				txt_price.SelectAll();
				txt_price.Focus();
			}
		}

		/// <summary>
		/// Only checks that the quantity parses as a number. The save and the id preview later
		/// truncate it to an integer.
		/// </summary>
		private void txt_num_Leave(object sender, System.EventArgs e)
		{
			try
			{
				double.Parse(txt_num.Text);
			}
			catch
			{
				MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ" ,"รารยการแจ้งเตือน");
				txt_num.SelectAll();
				txt_num.Focus();
			}
		}

		/// <summary>
		/// Fills the guarantee end date from the second calendar.
		/// </summary>
		private void monthCalendar2_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			ThaiDate vTD=new ThaiDate();
			vTD.setDate(monthCalendar2.SelectionEnd.Date.Day,monthCalendar2.SelectionEnd.Date.Month,monthCalendar2.SelectionEnd.Date.Year);
			txt_guarantee_end_date.Text = vTD.getThaiDate();
			monthCalendar2.Hide();
		}
		/// <summary>
		/// Requires the budget year to parse as an integer, because it becomes part of every id and
		/// selects the database in load_buy_Click.
		/// </summary>
		private void txt_budget_year_Leave(object sender, System.EventArgs e)
		{
			try
			{
				int.Parse(txt_budget_year.Text);
			}
			catch
			{
				MessageBox.Show("กรอกข้อมูลเป็นตัวเลขครับ" ,"รายการแจ้งเตือน");
				txt_budget_year.SelectAll();
				txt_budget_year.Focus();
			}
		}

		/// <summary>
		/// Imports a purchase record chosen in frm_find_buy1 and maps its result list by position:
		/// 0 lot, 1 name, 2 price, 3 quantity, 5 supplier tax id, 6 department, 7 activity id, 8
		/// unit id. Thousands commas are stripped from price and quantity. The budget combo is set
		/// from the first character of the activity id.
		/// </summary>
		private void load_buy_Click(object sender, System.EventArgs e)
		{
			frm_find_buy1 frm = new frm_find_buy1();
			frm.SetDatas(2,txt_budget_year.Text," '213' ");
			frm.ShowDialog(this);
			ArrayList aRes=frm.getResult();
			if (aRes.Count>0)
			{
				txt_asset_lot.Text = aRes[0].ToString();
				txt_asset_name.Text = aRes[1].ToString();
				txt_price.Text = aRes[2].ToString().Replace(",","");
				txt_num.Text = aRes[3].ToString().Replace(",","");
				txt_supp_id.Text = aRes[5].ToString();
				wr_ComboBox vwc=new wr_ComboBox();
				vwc.setValue(cbb_dep_id,aRes[6].ToString());
				vwc.setValue(cbb_budget_id,aRes[7].ToString().Substring(0,1));
				// The current budget year reads from MIS1. Any other year reads from "MIS" plus
				// the year text after its first two characters, so a four-digit year ending in 65
				// opens MIS65.
				string BYear="1";
				if (txt_budget_year.Text != (new ProjectPublicDatas()).getBudgetYear())
				{
					BYear=txt_budget_year.Text.Substring(2);
				}
				DB_MISx vDB_MIS1=new DB_MISx("MIS"+BYear);
				DataSet vDS = vDB_MIS1.DataSetSelect("select supp_name from mis.gf_Supplier where tax_no='"+SqlText(aRes[5].ToString())+"' ");
				if (wr_CheckDataSet.HaveDatas(vDS))
				{
					txt_supp_name.Text = vDS.Tables[0].Rows[0]["supp_name"].ToString();
				}
				vDS = vDB_MIS1.DataSetSelect("select fund_id from mis.Activity where act_id='"+SqlText(aRes[7].ToString())+"' ");
				if (wr_CheckDataSet.HaveDatas(vDS))
				{
					vwc.setValue(cbb_fund_id,vDS.Tables[0].Rows[0]["fund_id"].ToString());
				}
				vDS = vDB_MIS1.DataSetSelect("select unit_name from mis.gf_unit where unit_id='"+SqlText(aRes[8].ToString())+"' ");
				if (wr_CheckDataSet.HaveDatas(vDS))
				{
					vwc.setValue(cbb_unit,vDS.Tables[0].Rows[0]["unit_name"].ToString());
				}
				// Locks the lot code so that later date changes cannot overwrite the imported
				// value. An empty result unlocks it and leaves cTest unchanged.
				cTest=1;
				txt_asset_lot.ReadOnly = true;
			}
			else
			{
				txt_asset_lot.ReadOnly = false;
			}
		}

		/// <summary>
		/// Lets the user pick a type in a search dialog and then selects the first type item whose
		/// text starts with the returned id. Setting SelectedIndex triggers
		/// cbb_astype_id_SelectedIndexChanged, which refreshes the class and the counter flag.
		/// </summary>
		private void bt_find_assettype_Click(object sender, System.EventArgs e)
		{
			frm_find_asset_class vVF = new frm_find_asset_class();
			vVF.setSelect("M");
			vVF.setLockType("");
			vVF.ShowDialog(this);
			string aASTypeId = vVF.getASTypeId().Trim();
			if (aASTypeId != "")
			{
				for (int vCount1 = 0; vCount1 < cbb_astype_id.Items.Count; vCount1++)
				{
					if (cbb_astype_id.Items[vCount1].ToString().Substring(0, aASTypeId.Length) == aASTypeId)
					{
						cbb_astype_id.SelectedIndex = vCount1;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Passes the current quantity and any existing details to the detail dialog and keeps
		/// whatever list it returns. The save uses that list only if it has at least one entry per
		/// unit.
		/// </summary>
		private void bt_SetRunning_Click(object sender, System.EventArgs e)
		{
			frm_reg_asset1_add_s vFA=new frm_reg_asset1_add_s();
			vFA.setDatas((int)double.Parse(txt_num.Text.Trim()),aSerialNo);
			vFA.ShowDialog(this);
			aSerialNo=vFA.getDatas();
		}

		/// <summary>
		/// Repeats the date check when the user types a registration date by hand, keeping focus on
		/// the box if it is invalid. A valid date derives the lot code in the same way as the
		/// calendar does, unless purchase data was imported.
		/// </summary>
		private void txt_regist_date_Leave(object sender, System.EventArgs e)
		{
			if (txt_regist_date.Text.Trim().Length > 0)
			{
				ThaiDate vTD=new ThaiDate();
				if (!vTD.CheckThaiDate(txt_regist_date.Text))
				{
					MessageBox.Show(this,"คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					txt_regist_date.Focus();
				}
				else
				{
					string[] aStr=txt_regist_date.Text.Split(new char[]{'/'});
					if (cTest==0)
					{
						txt_asset_lot.Text =aStr[2]+aStr[1].PadLeft(2,'0')+aStr[0].PadLeft(2,'0');
					}
				}
			}
		}

		/// <summary>
		/// Decides whether the save inserts a new AssetRunnoM2 row (true) or updates No2 in the
		/// existing one (false). SelectLastId and the type change handler set it, so it always
		/// reflects the most recent counter lookup.
		/// </summary>
		bool lChkAddRunno=false;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed designer components are released only on an explicit dispose, not when
			// called from a finalizer.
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
			this.label27 = new System.Windows.Forms.Label();
			this.cbb_Asset_inType = new System.Windows.Forms.ComboBox();
			this.bt_find_assettype = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txt_asset_lot
			// 
			this.txt_asset_lot.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_asset_lot.Location = new System.Drawing.Point(160, 335);
			this.txt_asset_lot.Name = "txt_asset_lot";
			this.txt_asset_lot.Size = new System.Drawing.Size(216, 37);
			this.txt_asset_lot.TabIndex = 17;
			this.txt_asset_lot.Text = "";
			// 
			// label23
			// 
			this.label23.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label23.Location = new System.Drawing.Point(2, 334);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(152, 40);
			this.label23.TabIndex = 149;
			this.label23.Text = "รหัส Lot ลงทะเบียน";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_save
			// 
			this.btn_save.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.btn_save.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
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
			this.txt_stop_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_stop_id.Location = new System.Drawing.Point(432, 628);
			this.txt_stop_id.Name = "txt_stop_id";
			this.txt_stop_id.ReadOnly = true;
			this.txt_stop_id.Size = new System.Drawing.Size(216, 37);
			this.txt_stop_id.TabIndex = 34;
			this.txt_stop_id.Text = "";
			this.txt_stop_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label22.Location = new System.Drawing.Point(408, 628);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(16, 40);
			this.label22.TabIndex = 147;
			this.label22.Text = "-";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt_start_id
			// 
			this.txt_start_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_start_id.Location = new System.Drawing.Point(184, 628);
			this.txt_start_id.Name = "txt_start_id";
			this.txt_start_id.ReadOnly = true;
			this.txt_start_id.Size = new System.Drawing.Size(216, 37);
			this.txt_start_id.TabIndex = 33;
			this.txt_start_id.Text = "";
			this.txt_start_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label21.Location = new System.Drawing.Point(136, 628);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(40, 40);
			this.label21.TabIndex = 146;
			this.label21.Text = "รหัส";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_gen_id
			// 
			this.btn_gen_id.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.btn_gen_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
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
			this.txt_location_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_location_name.Location = new System.Drawing.Point(536, 498);
			this.txt_location_name.MaxLength = 120;
			this.txt_location_name.Name = "txt_location_name";
			this.txt_location_name.Size = new System.Drawing.Size(208, 37);
			this.txt_location_name.TabIndex = 24;
			this.txt_location_name.Text = "";
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label20.Location = new System.Drawing.Point(398, 505);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(132, 27);
			this.label20.TabIndex = 145;
			this.label20.Text = "สถานที่ติดตั้ง/ใช้งาน";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label19.Location = new System.Drawing.Point(48, 294);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(104, 40);
			this.label19.TabIndex = 144;
			this.label19.Text = "วันที่ลงทะเบียน";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label18.Location = new System.Drawing.Point(480, 582);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(96, 40);
			this.label18.TabIndex = 143;
			this.label18.Text = "หมดรับประกัน";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_guarantee_detail
			// 
			this.txt_guarantee_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_guarantee_detail.Location = new System.Drawing.Point(160, 582);
			this.txt_guarantee_detail.MaxLength = 120;
			this.txt_guarantee_detail.Name = "txt_guarantee_detail";
			this.txt_guarantee_detail.Size = new System.Drawing.Size(304, 37);
			this.txt_guarantee_detail.TabIndex = 28;
			this.txt_guarantee_detail.Text = "";
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label16.Location = new System.Drawing.Point(24, 582);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(128, 40);
			this.label16.TabIndex = 142;
			this.label16.Text = "เงื่อนไขรับประกัน";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_supp_id
			// 
			this.txt_supp_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_supp_id.Location = new System.Drawing.Point(160, 540);
			this.txt_supp_id.Name = "txt_supp_id";
			this.txt_supp_id.Size = new System.Drawing.Size(136, 37);
			this.txt_supp_id.TabIndex = 25;
			this.txt_supp_id.Text = "";
			// 
			// btn_find_supplier
			// 
			this.btn_find_supplier.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.btn_find_supplier.Location = new System.Drawing.Point(296, 540);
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
			this.txt_supp_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_supp_name.Location = new System.Drawing.Point(328, 540);
			this.txt_supp_name.Name = "txt_supp_name";
			this.txt_supp_name.Size = new System.Drawing.Size(416, 37);
			this.txt_supp_name.TabIndex = 27;
			this.txt_supp_name.Text = "";
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label17.Location = new System.Drawing.Point(33, 537);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(120, 40);
			this.label17.TabIndex = 141;
			this.label17.Text = "ผู้ขาย/ร้านค้า";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_actor_name
			// 
			this.txt_actor_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_actor_name.Location = new System.Drawing.Point(160, 498);
			this.txt_actor_name.MaxLength = 80;
			this.txt_actor_name.Name = "txt_actor_name";
			this.txt_actor_name.Size = new System.Drawing.Size(232, 37);
			this.txt_actor_name.TabIndex = 23;
			this.txt_actor_name.Text = "";
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label15.Location = new System.Drawing.Point(24, 498);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(128, 40);
			this.label15.TabIndex = 140;
			this.label15.Text = "ผู้เบิกใช้";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_subdep_name
			// 
			this.txt_subdep_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_subdep_name.Location = new System.Drawing.Point(160, 456);
			this.txt_subdep_name.MaxLength = 120;
			this.txt_subdep_name.Name = "txt_subdep_name";
			this.txt_subdep_name.Size = new System.Drawing.Size(584, 37);
			this.txt_subdep_name.TabIndex = 22;
			this.txt_subdep_name.Text = "";
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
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
			this.cbb_dep_id.Enabled = false;
			this.cbb_dep_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_dep_id.IntegralHeight = false;
			this.cbb_dep_id.Location = new System.Drawing.Point(160, 416);
			this.cbb_dep_id.Name = "cbb_dep_id";
			this.cbb_dep_id.Size = new System.Drawing.Size(584, 37);
			this.cbb_dep_id.TabIndex = 21;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label12.Location = new System.Drawing.Point(32, 416);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 40);
			this.label12.TabIndex = 138;
			this.label12.Text = "หน่วยงาน";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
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
			this.cbb_fund_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_fund_id.IntegralHeight = false;
			this.cbb_fund_id.Location = new System.Drawing.Point(528, 375);
			this.cbb_fund_id.Name = "cbb_fund_id";
			this.cbb_fund_id.Size = new System.Drawing.Size(216, 37);
			this.cbb_fund_id.TabIndex = 20;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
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
			this.cbb_budget_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_budget_id.IntegralHeight = false;
			this.cbb_budget_id.Location = new System.Drawing.Point(160, 375);
			this.cbb_budget_id.Name = "cbb_budget_id";
			this.cbb_budget_id.Size = new System.Drawing.Size(278, 37);
			this.cbb_budget_id.TabIndex = 19;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label9.Location = new System.Drawing.Point(32, 375);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(120, 40);
			this.label9.TabIndex = 135;
			this.label9.Text = "ใช้งบประมาณ";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_num
			// 
			this.txt_num.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_num.Location = new System.Drawing.Point(352, 254);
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
			this.label8.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label8.Location = new System.Drawing.Point(288, 253);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 40);
			this.label8.TabIndex = 134;
			this.label8.Text = "จำนวน";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_price
			// 
			this.txt_price.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_price.Location = new System.Drawing.Point(160, 254);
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
			this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label7.Location = new System.Drawing.Point(48, 253);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(104, 40);
			this.label7.TabIndex = 133;
			this.label7.Text = "ราคา/หน่วย";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_asset_detail
			// 
			this.txt_asset_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_asset_detail.Location = new System.Drawing.Point(160, 173);
			this.txt_asset_detail.MaxLength = 1024;
			this.txt_asset_detail.Name = "txt_asset_detail";
			this.txt_asset_detail.Size = new System.Drawing.Size(584, 37);
			this.txt_asset_detail.TabIndex = 6;
			this.txt_asset_detail.Text = "";
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label6.Location = new System.Drawing.Point(48, 174);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 40);
			this.label6.TabIndex = 132;
			this.label6.Text = "รายละเอียด";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_asset_name
			// 
			this.txt_asset_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_asset_name.Location = new System.Drawing.Point(160, 132);
			this.txt_asset_name.MaxLength = 255;
			this.txt_asset_name.Name = "txt_asset_name";
			this.txt_asset_name.Size = new System.Drawing.Size(584, 37);
			this.txt_asset_name.TabIndex = 5;
			this.txt_asset_name.Text = "";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label5.Location = new System.Drawing.Point(24, 132);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(128, 40);
			this.label5.TabIndex = 131;
			this.label5.Text = "รายการสินทรัพย์";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_budget_year
			// 
			this.txt_budget_year.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_budget_year.Location = new System.Drawing.Point(575, 10);
			this.txt_budget_year.MaxLength = 4;
			this.txt_budget_year.Name = "txt_budget_year";
			this.txt_budget_year.Size = new System.Drawing.Size(112, 37);
			this.txt_budget_year.TabIndex = 1;
			this.txt_budget_year.Text = "";
			this.txt_budget_year.Leave += new System.EventHandler(this.txt_budget_year_Leave);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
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
			this.cbb_asdetail_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_asdetail_id.Location = new System.Drawing.Point(406, 92);
			this.cbb_asdetail_id.Name = "cbb_asdetail_id";
			this.cbb_asdetail_id.Size = new System.Drawing.Size(122, 37);
			this.cbb_asdetail_id.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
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
			this.cbb_assubtype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_assubtype_id.Location = new System.Drawing.Point(160, 92);
			this.cbb_assubtype_id.Name = "cbb_assubtype_id";
			this.cbb_assubtype_id.Size = new System.Drawing.Size(112, 37);
			this.cbb_assubtype_id.TabIndex = 3;
			this.cbb_assubtype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_assubtype_id_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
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
			this.cbb_astype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_astype_id.IntegralHeight = false;
			this.cbb_astype_id.Location = new System.Drawing.Point(160, 52);
			this.cbb_astype_id.Name = "cbb_astype_id";
			this.cbb_astype_id.Size = new System.Drawing.Size(560, 37);
			this.cbb_astype_id.TabIndex = 2;
			this.cbb_astype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_astype_id_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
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
			this.cbb_asclass_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_asclass_id.Location = new System.Drawing.Point(160, 10);
			this.cbb_asclass_id.Name = "cbb_asclass_id";
			this.cbb_asclass_id.Size = new System.Drawing.Size(319, 37);
			this.cbb_asclass_id.TabIndex = 0;
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label14.Location = new System.Drawing.Point(32, 10);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(120, 40);
			this.label14.TabIndex = 126;
			this.label14.Text = "หมวดสินทรัพย์";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_find_ge_date
			// 
			this.btn_find_ge_date.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.btn_find_ge_date.Location = new System.Drawing.Point(720, 582);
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
			this.txt_guarantee_end_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_guarantee_end_date.Location = new System.Drawing.Point(582, 582);
			this.txt_guarantee_end_date.MaxLength = 10;
			this.txt_guarantee_end_date.Name = "txt_guarantee_end_date";
			this.txt_guarantee_end_date.Size = new System.Drawing.Size(138, 37);
			this.txt_guarantee_end_date.TabIndex = 29;
			this.txt_guarantee_end_date.Text = "";
			// 
			// txt_regist_date
			// 
			this.txt_regist_date.BackColor = System.Drawing.Color.White;
			this.txt_regist_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_regist_date.Location = new System.Drawing.Point(160, 294);
			this.txt_regist_date.MaxLength = 10;
			this.txt_regist_date.Name = "txt_regist_date";
			this.txt_regist_date.Size = new System.Drawing.Size(160, 37);
			this.txt_regist_date.TabIndex = 11;
			this.txt_regist_date.Text = "";
			this.txt_regist_date.Leave += new System.EventHandler(this.txt_regist_date_Leave);
			// 
			// btn_find_regist_date
			// 
			this.btn_find_regist_date.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.btn_find_regist_date.Location = new System.Drawing.Point(320, 295);
			this.btn_find_regist_date.Name = "btn_find_regist_date";
			this.btn_find_regist_date.Size = new System.Drawing.Size(24, 37);
			this.btn_find_regist_date.TabIndex = 12;
			this.btn_find_regist_date.Text = "?";
			this.btn_find_regist_date.UseVisualStyleBackColor = false;
			this.btn_find_regist_date.Click += new System.EventHandler(this.btn_find_regist_date_Click);
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Location = new System.Drawing.Point(160, 331);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 13;
			this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
			// 
			// monthCalendar2
			// 
			this.monthCalendar2.Location = new System.Drawing.Point(493, 419);
			this.monthCalendar2.Name = "monthCalendar2";
			this.monthCalendar2.TabIndex = 31;
			this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateSelected);
			// 
			// txt_old_id
			// 
			this.txt_old_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_old_id.Location = new System.Drawing.Point(160, 214);
			this.txt_old_id.MaxLength = 50;
			this.txt_old_id.Name = "txt_old_id";
			this.txt_old_id.Size = new System.Drawing.Size(304, 37);
			this.txt_old_id.TabIndex = 7;
			this.txt_old_id.Text = "";
			// 
			// label24
			// 
			this.label24.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label24.Location = new System.Drawing.Point(48, 211);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(104, 40);
			this.label24.TabIndex = 153;
			this.label24.Text = "รหัสเดิม";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_unit
			// 
			this.cbb_unit.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_unit.FormattingEnabled = true;
			this.cbb_unit.Location = new System.Drawing.Point(560, 254);
			this.cbb_unit.Name = "cbb_unit";
			this.cbb_unit.Size = new System.Drawing.Size(184, 37);
			this.cbb_unit.TabIndex = 10;
			// 
			// btn_find_refer_date
			// 
			this.btn_find_refer_date.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.btn_find_refer_date.Location = new System.Drawing.Point(720, 295);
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
			this.txt_refer_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_refer_date.Location = new System.Drawing.Point(560, 294);
			this.txt_refer_date.MaxLength = 10;
			this.txt_refer_date.Name = "txt_refer_date";
			this.txt_refer_date.Size = new System.Drawing.Size(160, 37);
			this.txt_refer_date.TabIndex = 14;
			this.txt_refer_date.Text = "";
			// 
			// label25
			// 
			this.label25.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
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
			this.txt_refer_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_refer_no.Location = new System.Drawing.Point(560, 335);
			this.txt_refer_no.MaxLength = 25;
			this.txt_refer_no.Name = "txt_refer_no";
			this.txt_refer_no.Size = new System.Drawing.Size(160, 37);
			this.txt_refer_no.TabIndex = 18;
			this.txt_refer_no.Text = "";
			// 
			// label26
			// 
			this.label26.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label26.Location = new System.Drawing.Point(454, 335);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(104, 40);
			this.label26.TabIndex = 159;
			this.label26.Text = "เลขที่เอกสาร";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// monthCalendar3
			// 
			this.monthCalendar3.Location = new System.Drawing.Point(493, 132);
			this.monthCalendar3.Name = "monthCalendar3";
			this.monthCalendar3.TabIndex = 16;
			this.monthCalendar3.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar3_DateSelected);
			// 
			// load_buy
			// 
			this.load_buy.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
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
			this.bt_SetRunning.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.bt_SetRunning.Location = new System.Drawing.Point(536, 92);
			this.bt_SetRunning.Name = "bt_SetRunning";
			this.bt_SetRunning.Size = new System.Drawing.Size(208, 37);
			this.bt_SetRunning.TabIndex = 161;
			this.bt_SetRunning.Text = "แสดง/กำหนด รายละเอียดสินทรัพย์";
			this.bt_SetRunning.UseVisualStyleBackColor = false;
			this.bt_SetRunning.Click += new System.EventHandler(this.bt_SetRunning_Click);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label27.Location = new System.Drawing.Point(479, 217);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(79, 29);
			this.label27.TabIndex = 165;
			this.label27.Text = "วิธีการได้มา";
			// 
			// cbb_Asset_inType
			// 
			this.cbb_Asset_inType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_Asset_inType.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_Asset_inType.IntegralHeight = false;
			this.cbb_Asset_inType.Items.AddRange(new string[] {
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
			this.cbb_Asset_inType.TabIndex = 164;
			// 
			// bt_find_assettype
			// 
			this.bt_find_assettype.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.bt_find_assettype.Location = new System.Drawing.Point(720, 51);
			this.bt_find_assettype.Name = "bt_find_assettype";
			this.bt_find_assettype.Size = new System.Drawing.Size(24, 37);
			this.bt_find_assettype.TabIndex = 166;
			this.bt_find_assettype.Text = "?";
			this.bt_find_assettype.UseVisualStyleBackColor = false;
			this.bt_find_assettype.Click += new System.EventHandler(this.bt_find_assettype_Click);
			// 
			// frm_reg_assetL1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.ClientSize = new System.Drawing.Size(760, 680);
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
			this.Name = "frm_reg_assetL1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ลงทะเบียนวัสดุคงทน";
			this.Load += new System.EventHandler(this.frm_reg_asset1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
