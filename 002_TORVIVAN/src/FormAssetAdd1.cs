/*
 * Lets a user enter or edit one purchased-asset record, stored as a header row in
 * mis.gf_buy_Asset1 and one row per serial number in mis.gf_buy_Asset2. LoadStart must run first
 * to fill the pick lists from database tables. LoadBuyAuto1 may then load an existing record into
 * the controls, reload its serial rows into aSerialNo and switch cEdit from "1" (insert) to "2"
 * (update). btn_save_Click validates the controls and builds the header statement with
 * wr_GenSQLStatement. Only when that statement succeeds does it write the serial rows and close
 * the form. Several codes are cut from fixed positions of combo box text, so the item formats
 * built in LoadStart and the substrings read at save time must stay in step.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using MiriZa;
using wr_Library1;

namespace TORVIVAN
{
	/// <summary>
	/// Summary description for FormAssetAdd.
	/// </summary>
	public class FormAssetAdd1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Save mode: "1" inserts a new header row with a generated CutPaid_No. LoadBuyAuto1 sets
		/// it to "2", which makes btn_save_Click update the loaded row and replace its serial rows.
		/// </summary>
		private String cEdit = "1";
		/// <summary>
		/// The registration-date handlers fill txt_asset_lot only while this is zero, its initial
		/// value.
		/// </summary>
		private int cTest=0;
		ArrayList aSql;
		/// <summary>
		/// Asset numbers that Print2 turns into one Word label each.
		/// </summary>
		ArrayList cAsset_id;
		private bool Chkneedle = false;
		private System.Windows.Forms.Button bt_AddSerialNo;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button load_buy;
		private System.Windows.Forms.MonthCalendar monthCalendar1;
		private System.Windows.Forms.ComboBox cbb_budget_id;
		private System.Windows.Forms.Button bt_SetRunning;
		private System.Windows.Forms.MonthCalendar monthCalendar3;
		private System.Windows.Forms.TextBox txt_refer_no;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button btn_find_refer_date;
		private System.Windows.Forms.TextBox txt_refer_date;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ComboBox cbb_unit;
		private System.Windows.Forms.TextBox txt_old_id;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.MonthCalendar monthCalendar2;
		private System.Windows.Forms.TextBox txt_asset_lot;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button btn_find_regist_date;
		private System.Windows.Forms.Button btn_save;
		private System.Windows.Forms.TextBox txt_stop_id;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txt_start_id;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Button btn_gen_id;
		private System.Windows.Forms.TextBox txt_location_name;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txt_regist_date;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txt_guarantee_end_date;
		private System.Windows.Forms.Button btn_find_ge_date;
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
		/// <summary>
		/// Serial entries, each an ArrayList of four strings: count number, two serial parts and a
		/// remark. btn_save_Click joins the two serial parts with '~' into Serial_No, and
		/// LoadBuyAuto1 splits them back.
		/// </summary>
		private ArrayList aSerialNo = new ArrayList();
		/// <summary>
		/// The list item passed to LoadBuyAuto1. Its first sub-item text is the CutPaid_No used as
		/// the update key when cEdit is "2".
		/// </summary>
		private ListViewItem aPItem = new ListViewItem();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormAssetAdd1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			aSql = new ArrayList();
			cAsset_id = new ArrayList();
		}

		/// <summary>
		/// Returns 0, so btn_gen_id_Click always starts its generated range at 1.
		/// </summary>
		private int SelectLastId()
		{
			int id=0;
			return id;
		}

		private void FormAssetAdd1_Load(object sender, System.EventArgs e)
		{	

		}

		/// <summary>
		/// Fills every pick list from the database and resets the form to its entry state. Call it
		/// before LoadBuyAuto1, whose setValue calls choose among these items.
		/// </summary>
		public void LoadStart()
		{
			// The three calendars stay hidden until their '?' buttons show them.
			monthCalendar1.Hide();
			monthCalendar2.Hide();
			monthCalendar3.Hide();

			// Start Combobox For Asset Class
			txt_budget_year.Text = "2564";
			String aA;
			DB_MIS1 aDB = new DB_MIS1();
			// Classes whose ID begins with any of the listed two-character prefixes are left out.
			// The same prefix list filters the type query below.
			DataSet rs1 = aDB.DataSetSelect("select * from mis.AssetClass " + 
				" where  left(ASClass_Id,2) not in ('01','02','03','20','90')" );
			cbb_asclass_id.Items.Clear();
			if(rs1.Tables.Count>0 && rs1.Tables[0].Rows.Count>0)
			{
				// A blank first item lets the class box show no choice, and
				// cbb_astype_id_SelectedIndexChanged falls back to item 0. It is added only when
				// rows came back.
				cbb_asclass_id.Items.Add(" ");
				for(int i = 0; i <= rs1.Tables[0].Rows.Count-1; i++)
				{
					aA = rs1.Tables[0].Rows[i]["ASClass_Id"].ToString()+" "+
						rs1.Tables[0].Rows[i]["ASClass_Name"].ToString();
					cbb_asclass_id.Items.Add(aA);
				}
			}
			rs1.Clear();
			// End
			// Start Combobox For Asset Type
			rs1 = aDB.DataSetSelect("select ASType_id,ASType_Name,ASClass_Id from " + 
				"(select a.*,b.ASClass_Id from mis.AssetType a left join mis.AssetRunno b on a.ASType_Id=b.ASType_Id "+
				" ) a " +
				" where len(rtrim(ASType_Id))>=5 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2) not in ('01','02','03','20','90') "+
				" order by ASType_Id");
			cbb_astype_id.Items.Clear();
			if(rs1.Tables.Count>0)
			{
				for(int i = 0; i < rs1.Tables[0].Rows.Count; i++)
				{
					aA = rs1.Tables[0].Rows[i]["ASType_Id"].ToString()+","+
						rs1.Tables[0].Rows[i]["ASType_Name"].ToString();
					cbb_astype_id.Items.Add(aA);
				}
			}
			rs1.Clear();
			// End
			// Start Department
			rs1 = aDB.DataSetSelect("select Dep_Id,Dep_Name from mis.Department " + 
				" where Dep_id='"+ LogonDatas.cUserDepartment.Replace("'","''") +"' order by Dep_Id ");
			cbb_dep_id.Items.Clear();
			if(rs1.Tables.Count>0)
			{
				for(int i = 0; i < rs1.Tables[0].Rows.Count; i++)
				{
					aA = rs1.Tables[0].Rows[i]["Dep_Id"].ToString()+" "+
						rs1.Tables[0].Rows[i]["Dep_Name"].ToString();
					cbb_dep_id.Items.Add(aA);
				}
			}
			rs1.Clear();
			// End
			// Start BudgetType
			rs1 = aDB.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.BudgetType " + 
				" order by BudgetType_Id ");
			cbb_budget_id.Items.Clear();
			if(rs1.Tables.Count>0)
			{
				for(int i = 0; i < rs1.Tables[0].Rows.Count; i++)
				{
					aA = rs1.Tables[0].Rows[i]["BudgetType_Id"].ToString()+" "+
						rs1.Tables[0].Rows[i]["BudgetType_Name"].ToString();
					cbb_budget_id.Items.Add(aA);
				}
			}
			rs1.Clear();
			// Two fixed budget entries follow the database list. At save time only the first
			// character of the chosen item is kept as the budget code.
			cbb_budget_id.Items.Add("บ เงินบริจาค");
			cbb_budget_id.Items.Add("อ อื่นๆ");
			// END
			// Start FundCenter
			rs1 = aDB.DataSetSelect("select FundCenter_Id,FundCenter_Name from mis.FundCenter " + 
				" order by FundCenter_Id ");
			cbb_fund_id.Items.Clear();
			if(rs1.Tables.Count>0)
			{
				for(int i = 0; i < rs1.Tables[0].Rows.Count; i++)
				{
					// Fund items start with a four-character ID that btn_save_Click cuts out by
					// position.
					aA = rs1.Tables[0].Rows[i]["FundCenter_Id"].ToString()+" "+
						rs1.Tables[0].Rows[i]["FundCenter_Name"].ToString();
					cbb_fund_id.Items.Add(aA);
				}
			}
			rs1.Clear();
			// End
			// Start Unit
			rs1 = aDB.DataSetSelect("select * from mis.gf_unit " + 
				" order by unit_name");
			cbb_unit.Items.Clear();
			if(rs1.Tables.Count>0)
			{
				for(int i = 0; i < rs1.Tables[0].Rows.Count; i++)
				{
					aA = rs1.Tables[0].Rows[i]["unit_name"].ToString();
					cbb_unit.Items.Add(aA);
				}
			}
			rs1.Clear();
			// End
			btn_save.Enabled = true;

			// The detail box gets a template text only when empty, so text already loaded is kept.
			if(txt_asset_detail.Text.Trim().Length <= 0)
			{
				txt_asset_detail.Text = "ยี่ห้อ:  ,รุ่น:  ";
			}
		}

		/// <summary>
		/// Looks up the run-number row for the chosen type, newest BYear first, and sets the
		/// read-only class box to that row's ASClass_Id. The type ID is the trimmed first 13
		/// characters of the item text, so the item text must be at least 13 characters long.
		/// </summary>
		private void cbb_astype_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DB_MIS1 aDB = new DB_MIS1();
			DataSet aDs = aDB.DataSetSelect("select  *  from  mis.AssetRunNo where ASType_Id='"+
				cbb_astype_id.Text.Substring(0,13).Trim().Replace("'","''")+"'  order by BYear desc ");

			if(aDs.Tables.Count>0&&aDs.Tables[0].Rows.Count>0)
			{
				wr_ComboBox aCom = new wr_ComboBox();
				aCom.setValue(cbb_asclass_id,aDs.Tables[0].Rows[0]["ASClass_Id"].ToString().Trim());
				this.ActiveControl = this.txt_asset_name;
			}
			else
			{
				// With no run-number row, the class box is reset to its first item and an error
				// tells the user that no class was found.
				cbb_asclass_id.Text = cbb_asclass_id.Items[0].ToString();
				MessageBox.Show(this,"ไม่พบหมวดสินทรัพย์","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}

		}

		private void cbb_assubtype_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void btn_find_supplier_Click(object sender, System.EventArgs e)
		{
			// At least three characters must remain after trimming; two or fewer stop the search
			// before any query.
			if(txt_supp_id.Text.Trim().Length<=2)
			{
				MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
				return;
			}
			String aNo = txt_supp_id.Text.Trim().Replace("'","''");
			DB_MIS1 aDB1 = new DB_MIS1();
			DataSet aDs;
			String aDD;

			// Matches suppliers whose tax number or name contains the typed text, then lists them
			// as "tax_no ~ supp_name" in FormFind1.
			aDs = aDB1.DataSetSelect("select * from mis.gf_Supplier where tax_no like '%"+aNo+"%' or supp_name like '%"+aNo+"%' ");
			if(aDs.Tables.Count>0&&aDs.Tables[0].Rows.Count>0)
			{
				FormFind1 aInput = new FormFind1();

				for(int k=0;k<aDs.Tables[0].Rows.Count;k++)
				{
					aInput.addItem(aDs.Tables[0].Rows[k]["tax_no"].ToString().Trim()+" ~ "+
						aDs.Tables[0].Rows[k]["supp_name"].ToString().Trim());
				}
				aInput.ShowDialog(this);
				aDD = aInput.getValues();
				// A pick is accepted only when the returned text is longer than 10 characters. It
				// is split on '~' into tax number and name, matching the item format above.
				if(aDD.Trim().Length>10)
				{
					String[] aS = aDD.Split(('~'));
					txt_supp_id.Text = aS[0].Trim();
					txt_supp_name.Text = aS[1].Trim();
				}
			}
			aDs.Clear();
		}

		private void btn_save_Click(object sender, System.EventArgs e)
		{
			// Prices below 1 are refused before any other check.
			if(double.Parse(txt_price.Text)<1)
			{
				MessageBox.Show(this,"เนื่องจากเป็นครุภัณฑ์ราคาไม่ควรต่ำกว่า 1 บาท กรุณาใส่ ราคาต่อหน่วยใหม่ครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
				txt_price.Focus();
				return;
			}

			wr_Lib1.ThaiFunction.ThaiDate aDD = new wr_Lib1.ThaiFunction.ThaiDate();
			// Each date is format-checked only when it is not empty. Empty dates are caught by the
			// required-field test that follows.
			if(txt_regist_date.Text.Trim().Length>0)
			{
				if(!aDD.CheckThaiDate(txt_regist_date.Text))
				{
					MessageBox.Show(this,"คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}
			if(txt_refer_date.Text.Trim().Length>0)
			{
				if(!aDD.CheckThaiDate(txt_refer_date.Text))
				{
					MessageBox.Show(this,"คุณใส่วันที่/ส่งของไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}
			if(txt_guarantee_end_date.Text.Trim().Length>0)
			{
				if(!aDD.CheckThaiDate(txt_guarantee_end_date.Text))
				{
					MessageBox.Show(this,"คุณใส่หมดรับประกันไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}
			
			
			// Every listed text box and combo box must hold non-whitespace text, or nothing is
			// saved.
			if(txt_actor_name.Text.Trim().Length<=0 || txt_asset_detail.Text.Trim().Length<=0 || 
				txt_asset_lot.Text.Trim().Length<=0 || txt_asset_name.Text.Trim().Length<=0 || 
				txt_budget_year.Text.Trim().Length<=0 || txt_guarantee_detail.Text.Trim().Length<=0 || 
				txt_guarantee_end_date.Text.Trim().Length<=0 || txt_location_name.Text.Trim().Length<=0 || 
				txt_num.Text.Trim().Length<=0 || txt_price.Text.Trim().Length<=0 || 
				txt_regist_date.Text.Trim().Length<=0 || txt_subdep_name.Text.Trim().Length<=0 || 
				txt_supp_id.Text.Trim().Length<=0 || txt_supp_name.Text.Trim().Length<=0 || 
				cbb_unit.Text.Trim().Length<=0 || cbb_asclass_id.Text.Trim().Length<=0 || 
				cbb_budget_id.Text.Trim().Length<=0 || cbb_dep_id.Text.Trim().Length<=0 || 
				cbb_fund_id.Text.Trim().Length<=0 || txt_refer_no.Text.Trim().Length<=0 || txt_refer_date.Text.Trim().Length<=0 )
			{
				MessageBox.Show("กรอกข้อมูลไม่ครบครับ","รายการแจ้งเตือน");
				return;
			}



			if(MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่","ยืนยันการบันทึกรายการ",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
			{
				bool ch = false;
				DB_MIS1 aDB1 = new DB_MIS1();
				wr_GenSQLStatement aSG = new wr_GenSQLStatement();
				// Dates are typed as day/month/year. Each is split on '/' and later rebuilt as
				// year-month-day with two-digit month and day, e.g. "5/3/2564" gives "2564-03-05".
				String[] aDate = txt_regist_date.Text.Trim().Split(('/'));
				String[] aDate2 = txt_guarantee_end_date.Text.Trim().Split(('/'));
				String[] aDate3 = txt_refer_date.Text.Trim().Split(('/'));
				int aNum = (int)double.Parse(txt_num.Text.Trim());
				// In update mode this is the key of the loaded record. In insert mode it is
				// replaced by the ID returned from the insert.
				String bas_Id = aPItem.SubItems[0].Text.Trim();

				// Running-number prefix: two characters from position 2 of the budget year
				// returned by getBudgetYear, followed by "AS". For a year string "2564" this gives
				// "64AS".
				String aX = new ProjectPublicDatas().getBudgetYear().Substring(2,2)+"AS";
				if(cEdit=="1")
				{
					// For inserts, setRunning receives the template prefix+"$0" and the
					// select/update statements on mis.RunNo. CutPaid_No is set to the same '$0'
					// token used in that template.
					aSG.setRunning(aX+"$0","select Budget_Year,RAsset_no from mis.RunNo","update mis.RunNo set RAsset_no=RAsset_no+1",1,4,1);     
					aSG.AddField("CutPaid_No", "'$0'");
				}
				aSG.AddField("item_no","1" );
				aSG.AddField("Asset_Name", txt_asset_name.Text.Trim());
				aSG.AddField("Asset_Detail", txt_asset_detail.Text.Trim());
				aSG.AddField("Asset_Price",(double.Parse(txt_price.Text.Replace(",",""))));
				aSG.AddField("Asset_Num",(double.Parse(txt_num.Text.Replace(",",""))));
				aSG.AddField("Asset_Unit",cbb_unit.Text.Trim());
				aSG.AddField("Regist_Date", aDate[2]+"-"+aDate[1].PadLeft(2,'0')+"-"+aDate[0].PadLeft(2,'0'));
				// Budget_Id and Budget_Type_Id both take the first character of the chosen budget
				// item.
				aSG.AddField("Budget_Id",cbb_budget_id.Text.Trim().Substring(0,1));
				aSG.AddField("Budget_Type_Id",cbb_budget_id.Text.Trim().Substring(0,1));
				// Codes are cut from fixed positions of the combo text. The fund takes four
				// characters, the department ID five with the remainder as its name, the class
				// five, and the type thirteen (trimmed).
				aSG.AddField("Fund_Id", cbb_fund_id.Text.Substring(0,4));
				aSG.AddField("Dep_id",cbb_dep_id.Text.Trim().Substring(0,5));
				aSG.AddField("Dep_Name",cbb_dep_id.Text.Trim().Substring(5,cbb_dep_id.Text.Trim().Length-5));
				aSG.AddField("SubDep_Name",txt_subdep_name.Text.Trim());
				aSG.AddField("Location_Name",txt_location_name.Text.Trim());
				aSG.AddField("Actor_Name",txt_actor_name.Text.Trim());
				aSG.AddField("Supp_Id",txt_supp_id.Text.Trim());
				aSG.AddField("Supp_Name",txt_supp_name.Text.Trim());
				aSG.AddField("Guarantee_End_Date",aDate2[2]+"-"+aDate2[1].PadLeft(2,'0')+"-"+aDate2[0].PadLeft(2,'0'));
				aSG.AddField("Guarantee_Detail",txt_guarantee_detail.Text.Trim());
				aSG.AddField("Refer_Date",aDate3[2]+"-"+aDate3[1].PadLeft(2,'0')+"-"+aDate3[0].PadLeft(2,'0'));
				aSG.AddField("Refer_No",txt_refer_no.Text);
				aSG.AddField("Regist_Year",txt_budget_year.Text.Trim());
				aSG.AddField("ASClass_Id",cbb_asclass_id.Text.Trim().Substring(0,5));
				aSG.AddField("ASType_Id",cbb_astype_id.Text.Substring(0,13).Trim());
				aSG.AddField("Asset_Lot_No",txt_asset_lot.Text);
				aSG.AddField("Regist_User",LogonDatas.cUserId);
				if(cEdit=="1")
				{
					// The SQLExecuteRun2 result is read as "count,id". A count above zero marks
					// success, and the second part becomes bas_Id for the serial rows.
					aSG.createInsert("mis.gf_buy_Asset1");
					String aXX = aDB1.SQLExecuteRun2(aSG.Serialization());
					String[] aXP = aXX.Split((','));
					if(int.Parse(aXP[0].ToString())>0)
					{
						bas_Id = aXP[1].ToString().Trim();
						ch = true;
					}
				}
				else
				{
					// Update mode rewrites only item 1 of the loaded CutPaid_No. Success means at
					// least one row changed.
					aSG.createUpdate("mis.gf_buy_Asset1"," CutPaid_No='"+bas_Id.Replace("'","''")+"' and item_no=1 ");
					if(aDB1.SQLExecuteRun(aSG.Serialization())>0)
					{
						ch = true;
					}
				}

				// Serial rows are written only after the header statement succeeded, using the
				// bas_Id set above.
				if(ch==true)
				{
					// For Asset2
					aSG = new wr_GenSQLStatement(  );
					// When editing, the old item-1 serial rows are deleted first in the same
					// batch, so the inserts below replace them rather than add to them.
					if(cEdit!="1")
					{
						aSG.AddStatement("delete from mis.gf_buy_Asset2 where CutPaid_No='" + bas_Id.Replace("'","''") + "' and item_no=1 ");
					}
					// One insert is built per serial entry, with the two serial parts joined by
					// '~' and chk set to a single space. In insert mode with an empty list, the
					// batch holds no statements.
					for(int i=0;i<aSerialNo.Count;i++)
					{
						System.Collections.ArrayList aA = (System.Collections.ArrayList)aSerialNo[i];
						aSG.AddField("CutPaid_No",bas_Id);
						aSG.AddField("item_no","1");
						aSG.AddField("count_no",aA[0].ToString().Trim());
						aSG.AddField("Serial_No",aA[1].ToString().Trim()+"~"+aA[2].ToString().Trim());
						aSG.AddField("Remark",aA[3].ToString().Trim());
						aSG.AddField("chk"," " );
						aSG.createInsert("mis.gf_buy_Asset2");
					}
					// The batch result is not checked; the success message and Close follow either
					// way.
					if(aDB1.SQLExecuteRun(aSG.Serialization())>0)
					{
					}

					MessageBox.Show(this,"ทำการบันทึกข้อมูลเรียบร้อย","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Information);
					Close();
				}
				else
				{
					MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ ","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Copies an Excel template to a working file and fills one asset line: name and detail,
		/// quantity, total value and the ID range. For example, quantity 2 at price 1500.00 gives a
		/// total of "3,000.00".
		/// </summary>
		private void Print1()
		{
			String aNewPath = "C:\\LANDANEX\\AReports\\VCAssetOut1_p.xls";
			String aOldPath = "C:\\LANDANEX\\AReports\\VCAssetOut1.xls";
			System.IO.File.Copy(aOldPath,aNewPath,true);
			wr_Lib1.msOffice.msExcel aExcel = new wr_Lib1.msOffice.msExcel();
			aExcel.Open(aNewPath,"Sheet1",false);
			int aStart = 6;
			aExcel.Cells(2,5,"วันที่ "+txt_regist_date.Text.Trim());
			aExcel.Cells(aStart,1,"1");
			aExcel.Cells(aStart,2,txt_asset_name.Text);
			aExcel.Cells(aStart+1,2,txt_asset_detail.Text);
			aExcel.Cells(aStart,3,txt_num.Text.Trim());
			double aR = double.Parse(txt_num.Text.Trim())*double.Parse(txt_price.Text.Trim());
			aExcel.Cells(aStart,4,aR.ToString("#,##0.00"));
			// With more than one unit, the start and stop IDs go on two rows; otherwise only the
			// start ID is written.
			if(double.Parse(txt_num.Text.Trim())>1)
			{
				aExcel.Cells(aStart,5,txt_start_id.Text.Trim()+" ถึง ");
				aExcel.Cells(aStart+1,5,txt_stop_id.Text.Trim());
			}
			else
			{
				aExcel.Cells(aStart,5,txt_start_id.Text.Trim());
			}
			aExcel.Cells(24,3,"("+txt_actor_name.Text.Trim()+")");

			aExcel.SetVisible(true);
		}

		/// <summary>
		/// Opens one Word document per entry in cAsset_id. Each one is copied from a template and
		/// has its placeholders replaced with the asset number, name, department name and
		/// registration date.
		/// </summary>
		private void Print2()
		{
			int aIndex = 0;
			for(int k=0;k<cAsset_id.Count;k++)
			{
				wr_Lib1.msOffice.msWord aWord = new wr_Lib1.msOffice.msWord();

				// aIndex adds k on each pass, so the first four files are numbered 0, 1, 3 and 6.
				// Each copy overwrites any existing file with the same name.
				aIndex = aIndex + k;
				String aNewPath = "C:\\\\LANDANEX\\\\AReports\\\\AS_ID_p"+aIndex.ToString()+".doc";
				String aOldPath = "C:\\\\LANDANEX\\\\AReports\\\\AS_ID.doc";
				System.IO.File.Copy(aOldPath,aNewPath,true);
				aWord.Open(aNewPath,false);
				aWord.Replace("[Asset_id]","หมายเลขครุภัณฑ์ "+cAsset_id[k].ToString().Trim());
				aWord.Replace("[Asset_name]","ชื่อ "+txt_asset_name.Text.Trim());
				// The department name is the combo text from position 5 on, after the
				// five-character ID.
				aWord.Replace("[Dep_name]","หน่วยงาน "+cbb_dep_id.Text.Substring(5).Trim());
				aWord.Replace("[Date_Reg]","วันที่ลงทะเบียน "+txt_regist_date.Text.Trim());
				aWord.SetVisible(true);
				// Both answers close the document and quit Word. Any exception from these calls is
				// swallowed.
				try
				{
					if(MessageBox.Show("ต้องการพิมพ์ใบต่อไปหรือไม่  !","การทำงาน",MessageBoxButtons.YesNo,MessageBoxIcon.Information)==DialogResult.Yes)
					{
						aWord.Close(false);
						aWord.Quit();
					}
					else
					{
						aWord.Close(false);
						aWord.Quit();
					}
				}
				catch
				{
				}
				if(k==cAsset_id.Count)
				{
					Close();
				}
			}
		}

		/// <summary>
		/// Sets start and stop asset IDs as type ID + "." + number + "/" + budget year. With
		/// SelectLastId giving 0, quantity 3, type ID T and year 2564, the range runs from
		/// "T.1/2564" to "T.3/2564".
		/// </summary>
		private void btn_gen_id_Click(object sender, System.EventArgs e)
		{
			// Requires the same fields as save, except that the guarantee end date is not required
			// and the type box replaces the class box.
			if(txt_actor_name.Text.Trim().Length<=0 || txt_asset_detail.Text.Trim().Length<=0 || 
				txt_asset_lot.Text.Trim().Length<=0 || txt_asset_name.Text.Trim().Length<=0 || 
				txt_budget_year.Text.Trim().Length<=0 || txt_guarantee_detail.Text.Trim().Length<=0 || 
				txt_location_name.Text.Trim().Length<=0 || 
				txt_num.Text.Trim().Length<=0 || txt_price.Text.Trim().Length<=0 || 
				txt_regist_date.Text.Trim().Length<=0 || txt_subdep_name.Text.Trim().Length<=0 || 
				txt_supp_id.Text.Trim().Length<=0 || txt_supp_name.Text.Trim().Length<=0 || 
				cbb_unit.Text.Trim().Length<=0 || cbb_astype_id.Text.Trim().Length<=0 || 
				cbb_budget_id.Text.Trim().Length<=0 || cbb_dep_id.Text.Trim().Length<=0 || 
				cbb_fund_id.Text.Trim().Length<=0 || txt_refer_no.Text.Trim().Length<=0 || txt_refer_date.Text.Trim().Length<=0 )
			{
				MessageBox.Show(this,"กรอกข้อมูลไม่ครบครับ","รายการแจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}

			int iY = this.SelectLastId()+1;
			// The quantity is truncated to an integer, so "2.7" counts as 2.
			int iX = iY + (int)double.Parse(txt_num.Text.Trim())-1;
			this.txt_start_id.Text = this.cbb_astype_id.Text.Trim().Substring(0,13).Trim()+"."+iY.ToString("0")+"/"+this.txt_budget_year.Text.Trim();
			this.txt_stop_id.Text = this.cbb_astype_id.Text.Trim().Substring(0,13).Trim()+"."+iX.ToString("0")+"/"+this.txt_budget_year.Text.Trim();
			btn_save.Enabled = true;
		}

		private void btn_find_regist_date_Click(object sender, System.EventArgs e)
		{
			this.monthCalendar1.Show();
		}

		/// <summary>
		/// Turns the calendar's SelectionEnd into a Thai date string with the ThaiDate helper,
		/// shows it and hides the calendar.
		/// </summary>
		private void monthCalendar1_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			wr_Lib1.ThaiFunction.ThaiDate aDate = new wr_Lib1.ThaiFunction.ThaiDate();
			aDate.setDate(monthCalendar1.SelectionEnd.Date.Day,monthCalendar1.SelectionEnd.Date.Month,monthCalendar1.SelectionEnd.Date.Year);
			this.txt_regist_date.Text = aDate.getThaiDate();
			this.monthCalendar1.Hide();

			// The lot code is the date written as year, month and day with two-digit month and
			// day, e.g. "5/3/2564" gives "25640305".
			String[] aDD = this.txt_regist_date.Text.Split(('/'));
			if(cTest==0)
			{
				this.txt_asset_lot.Text = aDD[2]+aDD[1].PadLeft(2,'0')+aDD[0].PadLeft(2,'0');
			}
		}

		private void btn_find_ge_date_Click(object sender, System.EventArgs e)
		{
			this.monthCalendar2.Show();
		}

		private void btn_find_refer_date_Click(object sender, System.EventArgs e)
		{
			this.monthCalendar3.Show();
		}

		private void monthCalendar3_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			wr_Lib1.ThaiFunction.ThaiDate aDate = new wr_Lib1.ThaiFunction.ThaiDate();
			aDate.setDate(monthCalendar3.SelectionEnd.Date.Day,monthCalendar3.SelectionEnd.Date.Month,monthCalendar3.SelectionEnd.Date.Year);
			this.txt_refer_date.Text = aDate.getThaiDate();
			this.monthCalendar3.Hide();
		}

		/// <summary>
		/// Reformats the price to two decimals without grouping, so "1234.5" becomes "1234.50".
		/// Text that does not parse is reported and the box keeps focus.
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
			// The length is checked after formatting because the added decimals can push text past
			// the box's 18-character limit.
			if(txt_price.Text.Trim().Length>18)
			{
				MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ","รายการแจ้งเตือน");
				txt_price.SelectAll();
				txt_price.Focus();
			}
		}

		/// <summary>
		/// Only checks that the quantity parses as a number; the text itself is left unchanged.
		/// </summary>
		private void txt_num_Leave(object sender, System.EventArgs e)
		{
			try
			{
				double atest = double.Parse(txt_num.Text);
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
			wr_Lib1.ThaiFunction.ThaiDate aDate = new wr_Lib1.ThaiFunction.ThaiDate();
			aDate.setDate(monthCalendar2.SelectionEnd.Date.Day,monthCalendar2.SelectionEnd.Date.Month,monthCalendar2.SelectionEnd.Date.Year);
			this.txt_guarantee_end_date.Text = aDate.getThaiDate();
			this.monthCalendar2.Hide();
		}

		/// <summary>
		/// Requires the budget year to parse as an integer; otherwise the box keeps focus.
		/// </summary>
		private void txt_budget_year_Leave(object sender, System.EventArgs e)
		{
			try
			{
				int atest = int.Parse(txt_budget_year.Text);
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

		/// <summary>
		/// Loads the header row with chk equal to a single space for the CutPaid_No in the item's
		/// first sub-item, copies its fields into the controls and reloads the serial rows. cEdit
		/// becomes "2" even when no row is found, so the next save updates rather than inserts.
		/// </summary>
		public void LoadBuyAuto1(ListViewItem aItem)
		{
			aPItem = aItem;

			if(aItem.SubItems.Count>0)
			{
				wr_ComboBox aCom = new wr_ComboBox();
				DB_MIS1 aDB1 = new DB_MIS1();
				DataSet aDs1 = aDB1.DataSetSelect("select * from mis.gf_buy_Asset1 where CutPaid_No='"+aItem.SubItems[0].Text.Replace("'","''")+"' and chk=' ' ");
				if(aDs1.Tables.Count>0&&aDs1.Tables[0].Rows.Count>0)
				{
					aCom.setValue(cbb_asclass_id,aDs1.Tables[0].Rows[0]["ASClass_Id"].ToString());
					aCom.setValue(cbb_astype_id,aDs1.Tables[0].Rows[0]["ASType_Id"].ToString());
					// Stored codes are matched against the combo items by their leading
					// characters: one for the budget, five for the department and four for the
					// fund.
					aCom.setValue(cbb_budget_id,aDs1.Tables[0].Rows[0]["Budget_Id"].ToString().Substring(0,1));
					aCom.setValue(cbb_dep_id,aDs1.Tables[0].Rows[0]["Dep_id"].ToString().Substring(0,5));
					aCom.setValue(cbb_fund_id,aDs1.Tables[0].Rows[0]["Fund_Id"].ToString().Substring(0,4));
					
					txt_budget_year.Text = aDs1.Tables[0].Rows[0]["Regist_Year"].ToString();
					txt_asset_name.Text = aDs1.Tables[0].Rows[0]["Asset_Name"].ToString();
					txt_asset_detail.Text = aDs1.Tables[0].Rows[0]["Asset_Detail"].ToString();
					txt_price.Text = aDs1.Tables[0].Rows[0]["Asset_Price"].ToString();
					txt_num.Text = aDs1.Tables[0].Rows[0]["Asset_Num"].ToString();
					cbb_unit.Text = aDs1.Tables[0].Rows[0]["Asset_Unit"].ToString();
					txt_subdep_name.Text = aDs1.Tables[0].Rows[0]["SubDep_Name"].ToString();
					txt_actor_name.Text = aDs1.Tables[0].Rows[0]["Actor_Name"].ToString();
					txt_location_name.Text = aDs1.Tables[0].Rows[0]["Location_Name"].ToString();
					txt_supp_id.Text = aDs1.Tables[0].Rows[0]["Supp_Id"].ToString();
					txt_supp_name.Text = aDs1.Tables[0].Rows[0]["Supp_Name"].ToString();
					txt_guarantee_detail.Text = aDs1.Tables[0].Rows[0]["Guarantee_Detail"].ToString();
					txt_old_id.Text = aDs1.Tables[0].Rows[0]["Old_Id"].ToString();
					txt_asset_lot.Text = aDs1.Tables[0].Rows[0]["Asset_Lot_No"].ToString();
					// Stored dates are read as year-month-day and shown as day/month/year. If a
					// value lacks two '-' separators, the exception is swallowed and the rest of
					// this block is skipped, including the reference number.
					try
					{
						String[] aDD = aDs1.Tables[0].Rows[0]["Regist_Date"].ToString().Split(('-'));
						txt_regist_date.Text = aDD[2]+"/"+aDD[1]+"/"+aDD[0];
						String[] aEE = aDs1.Tables[0].Rows[0]["Guarantee_End_Date"].ToString().Split(('-'));
						txt_guarantee_end_date.Text = aEE[2]+"/"+aEE[1]+"/"+aEE[0];
						txt_refer_no.Text = aDs1.Tables[0].Rows[0]["Refer_No"].ToString();
						String[] aFF = aDs1.Tables[0].Rows[0]["Refer_Date"].ToString().Split(('-'));
						txt_refer_date.Text = aFF[2]+"/"+aFF[1]+"/"+aFF[0];
					}
					catch
					{
					}

					// The list is rebuilt from the mis.gf_buy_Asset2 rows of every item_no for
					// this CutPaid_No, ordered by item and count number.
					aSerialNo = new ArrayList();
					DataSet aDS2 = aDB1.DataSetSelect("select * from mis.gf_buy_Asset2 " +
						" where CutPaid_No='"+aItem.SubItems[0].Text.Replace("'","''")+"' order by item_no,count_no");
					if(aDS2.Tables.Count>0&&aDS2.Tables[0].Rows.Count>0)
					{
						for(int k=0;k<aDS2.Tables[0].Rows.Count;k++)
						{
							String[] aMM = aDS2.Tables[0].Rows[k]["Serial_No"].ToString().Split(('~'));
							ArrayList nX = new ArrayList();
							nX.Add(aDS2.Tables[0].Rows[k]["count_no"].ToString());
							nX.Add(aMM[0]);
							// A Serial_No without '~' gets a single space as its second part,
							// which keeps four elements in every entry.
							if(aMM.Length>1)
							{
								nX.Add(aMM[1]);
							}
							else
							{
								nX.Add(" ");
							}
							nX.Add(aDS2.Tables[0].Rows[k]["Remark"].ToString());
							aSerialNo.Add(nX);
						}
					}
				}
			}
			cEdit = "2";
		}

		private void bt_SetRunning_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Checks a typed registration date when the box is left. A valid date also sets the lot
		/// code, the same way the calendar handler does.
		/// </summary>
		private void txt_regist_date_Leave(object sender, System.EventArgs e)
		{
			wr_Lib1.ThaiFunction.ThaiDate aDate = new wr_Lib1.ThaiFunction.ThaiDate();
			if(txt_regist_date.Text.Trim().Length>0)
			{
				if(!aDate.CheckThaiDate(txt_regist_date.Text))
				{
					MessageBox.Show(this,"คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					txt_regist_date.Focus();
				}
				else
				{
					String[] aDD = this.txt_regist_date.Text.Split(('/'));
					if(cTest==0)
					{
						this.txt_asset_lot.Text = aDD[2]+aDD[1].PadLeft(2,'0')+aDD[0].PadLeft(2,'0');
					}
				}
			}

		}

		/// <summary>
		/// Opens the serial-number dialog with the truncated quantity and the current list, then
		/// keeps whatever list the dialog returns.
		/// </summary>
		private void bt_AddSerialNo_Click(object sender, System.EventArgs e)
		{
			FormAssetAdd1_AddSR aForm = new FormAssetAdd1_AddSR();
			aForm.setDatas((int)double.Parse(txt_num.Text.Trim()),aSerialNo);
			aForm.ShowDialog(this);
			aSerialNo = aForm.getDatas();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Container-held components are disposed only on an explicit Dispose call, not from
			// the finalizer path.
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
			this.bt_AddSerialNo = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.load_buy = new System.Windows.Forms.Button();
			this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
			this.cbb_budget_id = new System.Windows.Forms.ComboBox();
			this.bt_SetRunning = new System.Windows.Forms.Button();
			this.monthCalendar3 = new System.Windows.Forms.MonthCalendar();
			this.txt_refer_no = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.btn_find_refer_date = new System.Windows.Forms.Button();
			this.txt_refer_date = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.cbb_unit = new System.Windows.Forms.ComboBox();
			this.txt_old_id = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
			this.txt_asset_lot = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.btn_find_regist_date = new System.Windows.Forms.Button();
			this.btn_save = new System.Windows.Forms.Button();
			this.txt_stop_id = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txt_start_id = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.btn_gen_id = new System.Windows.Forms.Button();
			this.txt_location_name = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txt_regist_date = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txt_guarantee_end_date = new System.Windows.Forms.TextBox();
			this.btn_find_ge_date = new System.Windows.Forms.Button();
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
			this.SuspendLayout();
			// 
			// bt_AddSerialNo
			// 
			this.bt_AddSerialNo.BackColor = System.Drawing.Color.PaleTurquoise;
			this.bt_AddSerialNo.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.bt_AddSerialNo.ForeColor = System.Drawing.Color.Blue;
			this.bt_AddSerialNo.Location = new System.Drawing.Point(556, 252);
			this.bt_AddSerialNo.Name = "bt_AddSerialNo";
			this.bt_AddSerialNo.Size = new System.Drawing.Size(184, 37);
			this.bt_AddSerialNo.TabIndex = 231;
			this.bt_AddSerialNo.Text = "กำหนดหมายเลขเครื่อง";
			this.bt_AddSerialNo.UseVisualStyleBackColor = false;
			this.bt_AddSerialNo.Click += new System.EventHandler(this.bt_AddSerialNo_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.ForeColor = System.Drawing.Color.Blue;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			// 
			// load_buy
			// 
			this.load_buy.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.load_buy.Enabled = false;
			this.load_buy.Location = new System.Drawing.Point(683, 11);
			this.load_buy.Name = "load_buy";
			this.load_buy.Size = new System.Drawing.Size(59, 37);
			this.load_buy.TabIndex = 229;
			this.load_buy.Text = "Load";
			this.toolTip1.SetToolTip(this.load_buy, "ทำการอ่านข้อมูลจากการซื้อ-จ้าง");
			this.load_buy.UseVisualStyleBackColor = false;
			this.load_buy.Visible = false;
			this.load_buy.Click += new System.EventHandler(this.load_buy_Click);
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Location = new System.Drawing.Point(163, 367);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 180;
			this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
			// 
			// cbb_budget_id
			// 
			this.cbb_budget_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_budget_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_budget_id.Location = new System.Drawing.Point(156, 413);
			this.cbb_budget_id.Name = "cbb_budget_id";
			this.cbb_budget_id.Size = new System.Drawing.Size(278, 37);
			this.cbb_budget_id.TabIndex = 186;
			// 
			// bt_SetRunning
			// 
			this.bt_SetRunning.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.bt_SetRunning.Enabled = false;
			this.bt_SetRunning.Location = new System.Drawing.Point(578, 93);
			this.bt_SetRunning.Name = "bt_SetRunning";
			this.bt_SetRunning.Size = new System.Drawing.Size(162, 37);
			this.bt_SetRunning.TabIndex = 230;
			this.bt_SetRunning.Text = "แสดง/กำหนดเลขลำดับ";
			this.bt_SetRunning.UseVisualStyleBackColor = false;
			this.bt_SetRunning.Visible = false;
			this.bt_SetRunning.Click += new System.EventHandler(this.bt_SetRunning_Click);
			// 
			// monthCalendar3
			// 
			this.monthCalendar3.Location = new System.Drawing.Point(481, 333);
			this.monthCalendar3.Name = "monthCalendar3";
			this.monthCalendar3.TabIndex = 183;
			this.monthCalendar3.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar3_DateSelected);
			// 
			// txt_refer_no
			// 
			this.txt_refer_no.BackColor = System.Drawing.Color.White;
			this.txt_refer_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_refer_no.Location = new System.Drawing.Point(556, 373);
			this.txt_refer_no.MaxLength = 25;
			this.txt_refer_no.Name = "txt_refer_no";
			this.txt_refer_no.Size = new System.Drawing.Size(160, 37);
			this.txt_refer_no.TabIndex = 185;
			// 
			// label26
			// 
			this.label26.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label26.Location = new System.Drawing.Point(450, 373);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(104, 40);
			this.label26.TabIndex = 228;
			this.label26.Text = "เลขที่เอกสาร";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_find_refer_date
			// 
			this.btn_find_refer_date.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.btn_find_refer_date.Location = new System.Drawing.Point(716, 333);
			this.btn_find_refer_date.Name = "btn_find_refer_date";
			this.btn_find_refer_date.Size = new System.Drawing.Size(24, 37);
			this.btn_find_refer_date.TabIndex = 182;
			this.btn_find_refer_date.Text = "?";
			this.btn_find_refer_date.UseVisualStyleBackColor = false;
			this.btn_find_refer_date.Click += new System.EventHandler(this.btn_find_refer_date_Click);
			// 
			// txt_refer_date
			// 
			this.txt_refer_date.BackColor = System.Drawing.Color.White;
			this.txt_refer_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_refer_date.Location = new System.Drawing.Point(556, 332);
			this.txt_refer_date.MaxLength = 10;
			this.txt_refer_date.Name = "txt_refer_date";
			this.txt_refer_date.Size = new System.Drawing.Size(160, 37);
			this.txt_refer_date.TabIndex = 181;
			// 
			// label25
			// 
			this.label25.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label25.Location = new System.Drawing.Point(449, 332);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(104, 40);
			this.label25.TabIndex = 227;
			this.label25.Text = "วันที่/ส่งของ";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_unit
			// 
			this.cbb_unit.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_unit.FormattingEnabled = true;
			this.cbb_unit.Location = new System.Drawing.Point(556, 292);
			this.cbb_unit.Name = "cbb_unit";
			this.cbb_unit.Size = new System.Drawing.Size(184, 37);
			this.cbb_unit.TabIndex = 177;
			// 
			// txt_old_id
			// 
			this.txt_old_id.Enabled = false;
			this.txt_old_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_old_id.Location = new System.Drawing.Point(156, 252);
			this.txt_old_id.MaxLength = 50;
			this.txt_old_id.Name = "txt_old_id";
			this.txt_old_id.Size = new System.Drawing.Size(304, 37);
			this.txt_old_id.TabIndex = 174;
			this.txt_old_id.Text = "-";
			// 
			// label24
			// 
			this.label24.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label24.Location = new System.Drawing.Point(44, 249);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(104, 40);
			this.label24.TabIndex = 226;
			this.label24.Text = "รหัสเดิม";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// monthCalendar2
			// 
			this.monthCalendar2.Location = new System.Drawing.Point(485, 498);
			this.monthCalendar2.Name = "monthCalendar2";
			this.monthCalendar2.TabIndex = 198;
			this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateSelected);
			// 
			// txt_asset_lot
			// 
			this.txt_asset_lot.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_asset_lot.Location = new System.Drawing.Point(156, 373);
			this.txt_asset_lot.Name = "txt_asset_lot";
			this.txt_asset_lot.ReadOnly = true;
			this.txt_asset_lot.Size = new System.Drawing.Size(216, 37);
			this.txt_asset_lot.TabIndex = 184;
			// 
			// label23
			// 
			this.label23.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label23.Location = new System.Drawing.Point(-2, 372);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(152, 40);
			this.label23.TabIndex = 225;
			this.label23.Text = "รหัส Lot ลงทะเบียน";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_find_regist_date
			// 
			this.btn_find_regist_date.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.btn_find_regist_date.Location = new System.Drawing.Point(316, 332);
			this.btn_find_regist_date.Name = "btn_find_regist_date";
			this.btn_find_regist_date.Size = new System.Drawing.Size(24, 38);
			this.btn_find_regist_date.TabIndex = 179;
			this.btn_find_regist_date.Text = "?";
			this.btn_find_regist_date.UseVisualStyleBackColor = false;
			this.btn_find_regist_date.Click += new System.EventHandler(this.btn_find_regist_date_Click);
			// 
			// btn_save
			// 
			this.btn_save.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.btn_save.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.btn_save.Location = new System.Drawing.Point(652, 666);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new System.Drawing.Size(88, 37);
			this.btn_save.TabIndex = 202;
			this.btn_save.Text = "บันทึก";
			this.btn_save.UseVisualStyleBackColor = false;
			this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
			// 
			// txt_stop_id
			// 
			this.txt_stop_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_stop_id.Location = new System.Drawing.Point(428, 666);
			this.txt_stop_id.Name = "txt_stop_id";
			this.txt_stop_id.ReadOnly = true;
			this.txt_stop_id.Size = new System.Drawing.Size(216, 37);
			this.txt_stop_id.TabIndex = 201;
			this.txt_stop_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_stop_id.Visible = false;
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label22.Location = new System.Drawing.Point(404, 666);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(16, 40);
			this.label22.TabIndex = 224;
			this.label22.Text = "-";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label22.Visible = false;
			// 
			// txt_start_id
			// 
			this.txt_start_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_start_id.Location = new System.Drawing.Point(180, 666);
			this.txt_start_id.Name = "txt_start_id";
			this.txt_start_id.ReadOnly = true;
			this.txt_start_id.Size = new System.Drawing.Size(216, 37);
			this.txt_start_id.TabIndex = 200;
			this.txt_start_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_start_id.Visible = false;
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label21.Location = new System.Drawing.Point(132, 666);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(40, 40);
			this.label21.TabIndex = 223;
			this.label21.Text = "รหัส";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label21.Visible = false;
			// 
			// btn_gen_id
			// 
			this.btn_gen_id.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.btn_gen_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.btn_gen_id.Location = new System.Drawing.Point(8, 659);
			this.btn_gen_id.Name = "btn_gen_id";
			this.btn_gen_id.Size = new System.Drawing.Size(120, 47);
			this.btn_gen_id.TabIndex = 199;
			this.btn_gen_id.Text = "ออกรหัสสินทรัพย์";
			this.btn_gen_id.UseVisualStyleBackColor = false;
			this.btn_gen_id.Visible = false;
			this.btn_gen_id.Click += new System.EventHandler(this.btn_gen_id_Click);
			// 
			// txt_location_name
			// 
			this.txt_location_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_location_name.Location = new System.Drawing.Point(532, 536);
			this.txt_location_name.MaxLength = 120;
			this.txt_location_name.Name = "txt_location_name";
			this.txt_location_name.Size = new System.Drawing.Size(208, 37);
			this.txt_location_name.TabIndex = 191;
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label20.Location = new System.Drawing.Point(400, 536);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(130, 40);
			this.label20.TabIndex = 222;
			this.label20.Text = "สถานที่ติดตั้ง/ใช้งาน";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_regist_date
			// 
			this.txt_regist_date.BackColor = System.Drawing.Color.White;
			this.txt_regist_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_regist_date.Location = new System.Drawing.Point(156, 332);
			this.txt_regist_date.MaxLength = 10;
			this.txt_regist_date.Name = "txt_regist_date";
			this.txt_regist_date.Size = new System.Drawing.Size(160, 37);
			this.txt_regist_date.TabIndex = 178;
			this.txt_regist_date.Leave += new System.EventHandler(this.txt_regist_date_Leave);
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label19.Location = new System.Drawing.Point(44, 332);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(104, 40);
			this.label19.TabIndex = 221;
			this.label19.Text = "วันที่ลงทะเบียน";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_guarantee_end_date
			// 
			this.txt_guarantee_end_date.BackColor = System.Drawing.Color.White;
			this.txt_guarantee_end_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_guarantee_end_date.Location = new System.Drawing.Point(578, 620);
			this.txt_guarantee_end_date.MaxLength = 10;
			this.txt_guarantee_end_date.Name = "txt_guarantee_end_date";
			this.txt_guarantee_end_date.Size = new System.Drawing.Size(138, 37);
			this.txt_guarantee_end_date.TabIndex = 196;
			// 
			// btn_find_ge_date
			// 
			this.btn_find_ge_date.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.btn_find_ge_date.Location = new System.Drawing.Point(716, 620);
			this.btn_find_ge_date.Name = "btn_find_ge_date";
			this.btn_find_ge_date.Size = new System.Drawing.Size(24, 37);
			this.btn_find_ge_date.TabIndex = 197;
			this.btn_find_ge_date.Text = "?";
			this.btn_find_ge_date.UseVisualStyleBackColor = false;
			this.btn_find_ge_date.Click += new System.EventHandler(this.btn_find_ge_date_Click);
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label18.Location = new System.Drawing.Point(476, 620);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(96, 40);
			this.label18.TabIndex = 220;
			this.label18.Text = "หมดรับประกัน";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_guarantee_detail
			// 
			this.txt_guarantee_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_guarantee_detail.Location = new System.Drawing.Point(156, 620);
			this.txt_guarantee_detail.MaxLength = 120;
			this.txt_guarantee_detail.Name = "txt_guarantee_detail";
			this.txt_guarantee_detail.Size = new System.Drawing.Size(304, 37);
			this.txt_guarantee_detail.TabIndex = 195;
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label16.Location = new System.Drawing.Point(20, 620);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(128, 40);
			this.label16.TabIndex = 219;
			this.label16.Text = "เงื่อนไขรับประกัน";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_supp_id
			// 
			this.txt_supp_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_supp_id.Location = new System.Drawing.Point(156, 578);
			this.txt_supp_id.Name = "txt_supp_id";
			this.txt_supp_id.Size = new System.Drawing.Size(136, 37);
			this.txt_supp_id.TabIndex = 192;
			// 
			// btn_find_supplier
			// 
			this.btn_find_supplier.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.btn_find_supplier.Location = new System.Drawing.Point(292, 578);
			this.btn_find_supplier.Name = "btn_find_supplier";
			this.btn_find_supplier.Size = new System.Drawing.Size(24, 37);
			this.btn_find_supplier.TabIndex = 193;
			this.btn_find_supplier.Text = "?";
			this.btn_find_supplier.UseVisualStyleBackColor = false;
			this.btn_find_supplier.Click += new System.EventHandler(this.btn_find_supplier_Click);
			// 
			// txt_supp_name
			// 
			this.txt_supp_name.Enabled = false;
			this.txt_supp_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_supp_name.Location = new System.Drawing.Point(324, 578);
			this.txt_supp_name.Name = "txt_supp_name";
			this.txt_supp_name.Size = new System.Drawing.Size(416, 37);
			this.txt_supp_name.TabIndex = 194;
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label17.Location = new System.Drawing.Point(29, 575);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(120, 40);
			this.label17.TabIndex = 218;
			this.label17.Text = "ผู้ขาย/ร้านค้า";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_actor_name
			// 
			this.txt_actor_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_actor_name.Location = new System.Drawing.Point(156, 536);
			this.txt_actor_name.MaxLength = 80;
			this.txt_actor_name.Name = "txt_actor_name";
			this.txt_actor_name.Size = new System.Drawing.Size(232, 37);
			this.txt_actor_name.TabIndex = 190;
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label15.Location = new System.Drawing.Point(20, 536);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(128, 40);
			this.label15.TabIndex = 217;
			this.label15.Text = "ผู้เบิกใช้";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_subdep_name
			// 
			this.txt_subdep_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_subdep_name.Location = new System.Drawing.Point(156, 494);
			this.txt_subdep_name.MaxLength = 120;
			this.txt_subdep_name.Name = "txt_subdep_name";
			this.txt_subdep_name.Size = new System.Drawing.Size(584, 37);
			this.txt_subdep_name.TabIndex = 189;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label13.Location = new System.Drawing.Point(20, 494);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(128, 40);
			this.label13.TabIndex = 216;
			this.label13.Text = "หน่วยงานย่อย";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_dep_id
			// 
			this.cbb_dep_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_dep_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_dep_id.Location = new System.Drawing.Point(156, 454);
			this.cbb_dep_id.Name = "cbb_dep_id";
			this.cbb_dep_id.Size = new System.Drawing.Size(584, 37);
			this.cbb_dep_id.TabIndex = 188;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label12.Location = new System.Drawing.Point(28, 454);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 40);
			this.label12.TabIndex = 215;
			this.label12.Text = "หน่วยงาน";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label11.Location = new System.Drawing.Point(468, 291);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 40);
			this.label11.TabIndex = 214;
			this.label11.Text = "หน่วยนับ";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_fund_id
			// 
			this.cbb_fund_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_fund_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_fund_id.Location = new System.Drawing.Point(524, 413);
			this.cbb_fund_id.Name = "cbb_fund_id";
			this.cbb_fund_id.Size = new System.Drawing.Size(216, 37);
			this.cbb_fund_id.TabIndex = 187;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label10.Location = new System.Drawing.Point(398, 413);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(120, 40);
			this.label10.TabIndex = 213;
			this.label10.Text = "ศูนย์ต้นทุน";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label9.Location = new System.Drawing.Point(28, 413);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(120, 40);
			this.label9.TabIndex = 212;
			this.label9.Text = "ใช้งบประมาณ";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_num
			// 
			this.txt_num.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_num.Location = new System.Drawing.Point(348, 292);
			this.txt_num.MaxLength = 10;
			this.txt_num.Name = "txt_num";
			this.txt_num.Size = new System.Drawing.Size(112, 37);
			this.txt_num.TabIndex = 176;
			this.txt_num.Text = "1";
			this.txt_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_num.Leave += new System.EventHandler(this.txt_num_Leave);
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label8.Location = new System.Drawing.Point(284, 291);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 40);
			this.label8.TabIndex = 211;
			this.label8.Text = "จำนวน";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_price
			// 
			this.txt_price.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_price.Location = new System.Drawing.Point(156, 292);
			this.txt_price.MaxLength = 18;
			this.txt_price.Name = "txt_price";
			this.txt_price.Size = new System.Drawing.Size(112, 37);
			this.txt_price.TabIndex = 175;
			this.txt_price.Text = "0.00";
			this.txt_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_price.Leave += new System.EventHandler(this.txt_price_Leave);
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label7.Location = new System.Drawing.Point(44, 291);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(104, 40);
			this.label7.TabIndex = 210;
			this.label7.Text = "ราคา/หน่วย";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_asset_detail
			// 
			this.txt_asset_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_asset_detail.Location = new System.Drawing.Point(156, 174);
			this.txt_asset_detail.MaxLength = 255;
			this.txt_asset_detail.Multiline = true;
			this.txt_asset_detail.Name = "txt_asset_detail";
			this.txt_asset_detail.Size = new System.Drawing.Size(584, 72);
			this.txt_asset_detail.TabIndex = 173;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label6.Location = new System.Drawing.Point(44, 174);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 40);
			this.label6.TabIndex = 209;
			this.label6.Text = "รายละเอียด";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_asset_name
			// 
			this.txt_asset_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_asset_name.Location = new System.Drawing.Point(156, 133);
			this.txt_asset_name.MaxLength = 255;
			this.txt_asset_name.Name = "txt_asset_name";
			this.txt_asset_name.Size = new System.Drawing.Size(584, 37);
			this.txt_asset_name.TabIndex = 172;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label5.Location = new System.Drawing.Point(20, 133);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(128, 40);
			this.label5.TabIndex = 208;
			this.label5.Text = "รายการสินทรัพย์";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_budget_year
			// 
			this.txt_budget_year.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.txt_budget_year.Location = new System.Drawing.Point(571, 11);
			this.txt_budget_year.MaxLength = 4;
			this.txt_budget_year.Name = "txt_budget_year";
			this.txt_budget_year.Size = new System.Drawing.Size(112, 37);
			this.txt_budget_year.TabIndex = 168;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label4.Location = new System.Drawing.Point(480, 11);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 40);
			this.label4.TabIndex = 207;
			this.label4.Text = "ปีงบประมาณ";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_asdetail_id
			// 
			this.cbb_asdetail_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_asdetail_id.Enabled = false;
			this.cbb_asdetail_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_asdetail_id.Location = new System.Drawing.Point(402, 93);
			this.cbb_asdetail_id.Name = "cbb_asdetail_id";
			this.cbb_asdetail_id.Size = new System.Drawing.Size(122, 37);
			this.cbb_asdetail_id.TabIndex = 171;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label3.Location = new System.Drawing.Point(274, 93);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 40);
			this.label3.TabIndex = 206;
			this.label3.Text = "รหัสรายละเอียด";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_assubtype_id
			// 
			this.cbb_assubtype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_assubtype_id.Enabled = false;
			this.cbb_assubtype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_assubtype_id.Location = new System.Drawing.Point(156, 93);
			this.cbb_assubtype_id.Name = "cbb_assubtype_id";
			this.cbb_assubtype_id.Size = new System.Drawing.Size(112, 37);
			this.cbb_assubtype_id.TabIndex = 170;
			this.cbb_assubtype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_assubtype_id_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label2.Location = new System.Drawing.Point(12, 93);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 40);
			this.label2.TabIndex = 205;
			this.label2.Text = "รหัสรายการ";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_astype_id
			// 
			this.cbb_astype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_astype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_astype_id.Location = new System.Drawing.Point(156, 53);
			this.cbb_astype_id.Name = "cbb_astype_id";
			this.cbb_astype_id.Size = new System.Drawing.Size(584, 37);
			this.cbb_astype_id.TabIndex = 169;
			this.cbb_astype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_astype_id_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label1.Location = new System.Drawing.Point(28, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 40);
			this.label1.TabIndex = 204;
			this.label1.Text = "ประเภทสินทรัพย์";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbb_asclass_id
			// 
			this.cbb_asclass_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_asclass_id.Enabled = false;
			this.cbb_asclass_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cbb_asclass_id.Location = new System.Drawing.Point(156, 11);
			this.cbb_asclass_id.Name = "cbb_asclass_id";
			this.cbb_asclass_id.Size = new System.Drawing.Size(319, 37);
			this.cbb_asclass_id.TabIndex = 167;
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label14.Location = new System.Drawing.Point(28, 11);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(120, 40);
			this.label14.TabIndex = 203;
			this.label14.Text = "หมวดสินทรัพย์";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FormAssetAdd1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Azure;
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
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "FormAssetAdd1";
			this.Text = "รายการครุภัณฑ์ จากการซื้อจากงบอื่นๆ (เพิ่มเติม)";
			this.Load += new System.EventHandler(this.FormAssetAdd1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
