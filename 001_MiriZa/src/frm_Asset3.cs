/*
 * Windows form that calculates asset depreciation for a period and writes the results back to the
 * mis database as batches of SQL statements. The report button runs CalDepreciation1, which checks
 * the two masked dates and refuses to run if rows are already stored for the end date. It then
 * selects the qualifying assets together with the stored row for the day before the start date,
 * and feeds each asset to Depreciation. The results go into three text files: a report, Asset1
 * updates and AssetCal1 inserts. The two SQL files are then read back and run through
 * wr_GenSQLStatement and DB_MIS1.SQLExecuteRun in fixed-size batches, and any refused batch is
 * appended to a side file. Print3 is a separate month-counting calculation that writes its own
 * update file to a fixed path, and Frm_Asset_Load fills the department and budget lists as
 * "id,name" items that Print3 slices by position.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
namespace MiriZa
{
	/// <summary>
	/// Summary description for frm_Asset3.
	/// </summary>
	public class frm_Asset3 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Working list for Print3. Each multi-year branch clears it, adds one month count per
		/// period and sums it into total.
		/// </summary>
		private System.Collections.ArrayList aData;
		/// <summary>
		/// Replaced wholesale by GenDataTable with fourteen string columns.
		/// </summary>
		private System.Data.DataTable dtAsset = new DataTable();
		/// <summary>
		/// In Print3 these three lists collect quoted ID fragments and names for the SQL IN lists;
		/// Print3 clears all three before building a query, so fragments from a previous run never
		/// leak in.
		/// </summary>
		private System.Collections.ArrayList aData2;
		private System.Collections.ArrayList aData3;
		private System.Collections.ArrayList aData4;
		private System.Windows.Forms.Button btn_report;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// End date of the period as typed through the "00/00/0000" mask, day first;
		/// monthCalendar1_DateSelected fills it through ThaiDate.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox Mtb_Date_Calculated;
		private System.Windows.Forms.Button btn_Date_Select;
		private System.Windows.Forms.MonthCalendar monthCalendar1;
		private System.Windows.Forms.CheckBox chk_Dep_All;
		private System.Windows.Forms.CheckBox chk_Budget_All;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
		private System.Windows.Forms.CheckedListBox clb_Dep_Id;
		private System.Windows.Forms.GroupBox groupBox1;

        private Button button1;
        private MonthCalendar monthCalendar2;
        private Button btn_Date_Select2;
        /// <summary>
        /// Start date of the period, filled by monthCalendar2_DateSelected in the same day-first
        /// format.
        /// </summary>
        private MaskedTextBox Mtb_Date_StartCal;
        private Label label2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public frm_Asset3()
		{
			// The lists are created after InitializeComponent, but the form's Load handler only
			// runs once the form is shown, so nothing reads them before they exist.
			InitializeComponent();
			aData = new ArrayList();
			aData2 = new ArrayList();
			aData3 = new ArrayList();
			aData4 = new ArrayList();//เก็บค่าแผนก
		}

		/// <summary>
		/// Rebuilds dtAsset from scratch, so any rows from earlier use are dropped along with the
		/// old table.
		/// </summary>
		private void GenDataTable()
		{
			dtAsset = new DataTable();
			dtAsset.Columns.Add("Regist_Date",typeof(String));
			dtAsset.Columns.Add("ASType_Id",typeof(String));
			dtAsset.Columns.Add("Asset_Name",typeof(String));
			dtAsset.Columns.Add("Asset_Id",typeof(String));
			dtAsset.Columns.Add("Asset_Num",typeof(String));
			dtAsset.Columns.Add("Asset_Price",typeof(String));
			dtAsset.Columns.Add("Max_Age",typeof(String));
			dtAsset.Columns.Add("mount1",typeof(String));
			dtAsset.Columns.Add("DRate",typeof(String));
			dtAsset.Columns.Add("Ann",typeof(String));
			dtAsset.Columns.Add("b",typeof(String));
			dtAsset.Columns.Add("Acc",typeof(String));
			dtAsset.Columns.Add("Net",typeof(String));
			dtAsset.Columns.Add("Asset_Detail",typeof(String));
		}

		/// <summary>
		/// Maps a two-digit month string such as "03" to its Thai month name from aMouth column 0.
		/// Input is trimmed before comparing, and an empty or unmatched value returns "".
		/// </summary>
		private String chkDMY(String cid)
		{
			String stemp = "";
			String[,] aMouth = new String[,]		{ 
														{"มกราคม","01"} ,
														{"กุมภาพันธ์","02"} ,
														{"มีนาคม","03"} ,
														{"เมษายน","04"} ,
														{"พฤษภาคม","05"} ,
														{"มิถุนายน","06"} ,
														{"กรกฎาคม","07"} ,
														{"สิงหาคม","08"} ,
														{"กันยายน","09"} ,
														{"ตุลาคม","10"} ,
														{"พฤศจิกายน","11"} ,
														{"ธันวาคม","12"} };
			if (cid.Length > 0)
			{
				for (int i = 0; i < aMouth.Length; i++)
				{
					try
					{
						if (cid.Trim() == aMouth[i, 1])
						{
							stemp = aMouth[i, 0];
							break;
						}
					}
					catch
					{

					}
				}
			}
			return stemp;
		}

		/// <summary>
		/// Swaps between day-first and year-first forms without touching the year value.
		/// "dd/mm/yyyy" becomes "yyyy-mm-dd", and "yyyy-mm-dd" becomes "dd/mm/yyyy". Any input
		/// whose length is not exactly 10, or that does not split into three parts, returns "".
		/// </summary>
		private String chkDate(String cDate)
		{
			String strDate = "";
			try
			{
				if (cDate.Length == 10)
				{
					String[] sDate = cDate.Split('/');
					if (sDate.Length == 3)
					{
						// The year-first result is what the SQL compares against Regist_Date.
						// Fixed-width yyyy-mm-dd strings sort in date order, so string <= and >
						// work as date comparisons.
						strDate = sDate[2] + "-" + sDate[1] + "-" + sDate[0];
					}
					else
					{
						sDate = cDate.Split('-');
						if (sDate.Length == 3)
						{
							strDate = sDate[2] + "/" + sDate[1] + "/" + sDate[0];
						}
					}
				}
			}
			catch
			{
			}
			return strDate;
		}

		/// <summary>
		/// Takes a "dd/mm/yy time" string, keeps the part before the first space, prefixes "25" to
		/// the two-digit year and subtracts 543. A year part yy therefore becomes 2500 + yy − 543,
		/// and the result is returned as "year-mm-dd".
		/// </summary>
		private String AddDate(String cid)
		{
			String strDate = "";
			String[] myDate = cid.Split(' ');
			String[] gDate = myDate[0].Split('/');
			String gDateYear = "25" + gDate[2];
			int int_Year = int.Parse(gDateYear) - 543;
			strDate = int_Year.ToString() +"-"+ gDate[1] +"-"+ gDate[0];

			return strDate;
		}

		/// <summary>
		/// Same year arithmetic as AddDate, but the parts are joined with no separators, giving an
		/// eight-digit year-month-day string.
		/// </summary>
		private String AddRun(String cid)
		{
			String strDate = "";
			String[] myDate = cid.Split(' ');
			String[] gDate = myDate[0].Split('/');
			String gDateYear = "25" + gDate[2];
			strDate = (int.Parse(gDateYear) - 543).ToString()+gDate[1] + gDate[0];

			return strDate;
		}

		/// <summary>
		/// Returns the text after the first space. Input with no space makes myDate[1] throw
		/// IndexOutOfRangeException.
		/// </summary>
		private String Addtime(String cid)
		{
			String strDate = "";
			String[] myDate = cid.Split(' ');
			strDate = myDate[1];

			return strDate;
		}

		/// <summary>
		/// Month-count depreciation over the filtered assets. For each row it counts elapsed months
		/// (total) and months in the current period (kc), splitting years at month 9 and months at
		/// day 15. It then turns price × quantity ÷ Max_Age into update statements and runs them in
		/// batches.
		/// </summary>
		private void Print3()
		{
			aData4.Clear();
			aData2.Clear();
			aData3.Clear();
			String Dep_IDs = "";//หน่วยงาน
			// With the default mask text format, literals are kept and unfilled positions are
			// dropped, so a partly typed date comes out shorter than 10 characters.
			if (Mtb_Date_Calculated.Text.Trim().Length < 10)
			{
                MessageBox.Show("คุณใส่วันที่ไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				// With the state set in Frm_Asset_Load, both "all" boxes are checked and both
				// lists are disabled, so the all-assets query below is the one these checks lead
				// to.
				if (chk_Dep_All.Checked && !chk_Budget_All.Checked && clb_Budget_Type_Id.CheckedItems.Count == 0)
				{
                    MessageBox.Show("กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else if (chk_Budget_All.Checked && !chk_Dep_All.Checked && clb_Dep_Id.CheckedItems.Count == 0)
				{
                    MessageBox.Show("กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					frm_progress1 f3 = new frm_progress1();
					f3.Show();
					f3.SetValue(1);
					aData.Clear();
					// a1[0], a1[1] and a1[2] are the day, month and year of the end date. a1[1]
					// and a1[2] drive all the month arithmetic in the row loop.
					String[] a1 = Mtb_Date_Calculated.Text.Split('/');
					int iday = 6;
					int record = 6;
					String strData = "";
					String BudgetType = "";//งบประมาณ
					int no = 0;
					int no2 = 0;
					int no3 = 0;
					int ii = 0;
					int i = 1;
					int j = 1;
					int k = 1;
					double Amount = 0;
					double Amount2 = 0;
					double Amount3 = 0;
					double Amount4 = 0;
					double Amount5 = 0;
					double Amount6 = 0;
					double Amount7 = 0;

					DataSet dt2 = new DataSet();
					Mo_odb fn = new Mo_odb();
					DB_MIS1 DB1 = new DB_MIS1();
					String[] a2 = Mtb_Date_Calculated.Text.Split('/');//ดึงค่าวันที่ครบกำหนดคำนวณอายุ

					/* if เช็ค combo */
					if(chk_Dep_All.Checked == true && chk_Budget_All.Checked == true)
					{
						// Both "all" boxes checked: no budget or department filter. Only
						// 10-character registration dates on or before the end date, rebuilt as
						// year-month-day, are taken, with a positive price and one of the listed
						// classes.
						strData = "SELECT * FROM mis.Asset1 where  "+
							"Regist_Date <='" + a2[2] + "-" + a2[1] + "-" + a2[0] + "' and "+
							" len(Regist_Date)=10 "+
							"and Asset_Price>0 and " +
							"ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') order by Regist_Date,Asset_Id";
					}
					else if(( chk_Dep_All.Checked == true && chk_Budget_All.Checked == false
						&& clb_Budget_Type_Id.CheckedItems.Count > 0)
						|| (clb_Budget_Type_Id.CheckedItems.Count > 0 && chk_Dep_All.Checked==false 
						&& clb_Dep_Id.CheckedItems.Count==0))
					{
						// The first character of each checked budget item is its ID. Every
						// fragment except the last gets "','" appended, so the joined string sits
						// inside IN ('...'). For example, items "1,..." and "3,..." give "1','"
						// and "3", joined as "1','3", which yields IN ('1','3').
						if ( clb_Budget_Type_Id.CheckedItems.Count > 0)
						{
							for (i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
							{
								if(i != clb_Budget_Type_Id.CheckedItems.Count - 1)
								{
									aData4.Add(((String)clb_Budget_Type_Id.CheckedItems[i])
										.Substring(0,1).ToString()+"','");
								}

								if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
								{
									aData4.Add(((String)clb_Budget_Type_Id.CheckedItems[i])
										.Substring(0,1).ToString());
								}
							}
						}

						if (aData4.Count > 0)
						{
							for (j = 0; j < aData4.Count; j++)
							{
								BudgetType = BudgetType + aData4[j].ToString();
							}
						}

						// In this branch every department item is taken, checked or not.
						// Substring(0,5) expects a five-character ID before the comma that
						// Frm_Asset_Load inserts, and Substring(6) is the name after it; an item
						// shorter than that throws.
						if ( clb_Dep_Id.Items.Count > 0)
						{
							for (i = 0; i < clb_Dep_Id.Items.Count; i++)
							{
								if(i != clb_Dep_Id.Items.Count - 1)
								{
									aData2.Add(((String)clb_Dep_Id.Items[i])
										.Substring(0,5).ToString()+"','");
									aData3.Add(((String)clb_Dep_Id.Items[i])
										.Substring(6).Trim().ToString()+",");
								}

								if (i == clb_Dep_Id.Items.Count - 1)
								{
									aData2.Add(((String)clb_Dep_Id.Items[i])
										.Substring(0,5).ToString());
									aData3.Add(((String)clb_Dep_Id.Items[i])
										.Substring(6).Trim().ToString());
								}
							}
						}

						if (aData2.Count > 0)
						{
							for (j = 0; j < aData2.Count; j++)
							{
								Dep_IDs = Dep_IDs + aData2[j].ToString();
							}
						}
							
						// The IN lists built above are spliced in as text.
						strData = "SELECT * FROM mis.Asset1 where Regist_Date <='" 
							+ a2[2] + "-" + a2[1] + "-" + a2[0] + "' and Budget_Id in ('" + BudgetType 
							+ "') and  Dep_id in ('" + Dep_IDs + "') and  len(Regist_Date)=10 and" 
							+" Asset_Price>0 and ASClass_Id in ('01.00','02.00','03.10','03.20','20.10',"
							+ "'20.20','20.30','20.40','20.50','20.60') order  by "
							+ " Regist_Date,Asset_Id";
					}
					else if( (chk_Dep_All.Checked == false && chk_Budget_All.Checked == true
						&& clb_Dep_Id.CheckedItems.Count > 0 )
						|| (clb_Dep_Id.CheckedItems.Count > 0 && chk_Budget_All.Checked==false 
						&& clb_Budget_Type_Id.CheckedItems.Count==0))
					{
						// Mirror of the branch above: only the checked departments are used,
						// together with every budget type.
						if ( clb_Dep_Id.CheckedItems.Count > 0)
						{
							for (i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
							{
								if(i != clb_Dep_Id.CheckedItems.Count - 1)
								{
									aData4.Add(((String)clb_Dep_Id.CheckedItems[i])
										.Substring(0,5).ToString()+"','");
									aData3.Add(((String)clb_Dep_Id.CheckedItems[i])
										.Substring(6).Trim().ToString()+",");
								}

								if (i == clb_Dep_Id.CheckedItems.Count - 1)
								{
									aData4.Add(((String)clb_Dep_Id.CheckedItems[i])
										.Substring(0,5).ToString());
									aData3.Add(((String)clb_Dep_Id.CheckedItems[i])
										.Substring(6).Trim().ToString());
								}
							}
						}

						if (aData4.Count > 0)
						{
							for (j = 0; j < aData4.Count; j++)
							{
								Dep_IDs = Dep_IDs + aData4[j].ToString();
							}
						}
						
						if (clb_Budget_Type_Id.Items.Count > 0)
						{
							for (i = 0; i < clb_Budget_Type_Id.Items.Count; i++)
							{
								if(i != clb_Budget_Type_Id.Items.Count - 1)
								{
									aData2.Add(((String)clb_Budget_Type_Id.Items[i])
										.Substring(0,1).ToString()+"','");
								}

								if (i == clb_Budget_Type_Id.Items.Count - 1)
								{
									aData2.Add(((String)clb_Budget_Type_Id.Items[i]).Substring(0,1).ToString());
								}
							}
						}

						if (aData2.Count > 0)
						{
							for (j = 0; j < aData2.Count; j++)
							{
								BudgetType = BudgetType + aData2[j].ToString();
							}
						}
						
						// Same query shape as the budget-filtered branch, with the department list
						// taken from checked items.
						strData = "SELECT * FROM mis.Asset1 where Regist_Date <='" 
							+ a2[2] + "-" + a2[1] + "-" + a2[0] + "'and Budget_Id in ('" 
							+ BudgetType + "') and Dep_id in ('" + Dep_IDs 
							+ "') and  len(Regist_Date)=10 and Asset_Price>0 and "
							+ "ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40',"
							+ "'20.50','20.60') order by  Regist_Date,Asset_Id";
					}
					else if (clb_Dep_Id.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count > 0)
					{
						// Both lists have checked items and neither "all" box applies, so both IN
						// lists come from the checked entries only.
						if ( clb_Dep_Id.CheckedItems.Count > 0)
						{
							for (i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
							{
								if(i != clb_Dep_Id.CheckedItems.Count - 1)
								{
									aData4.Add(((String)clb_Dep_Id.CheckedItems[i]).Substring(0,5).ToString()+"','");
									aData3.Add(((String)clb_Dep_Id.CheckedItems[i]).Substring(6)
										.Trim().ToString()+",");
								}

								if (i == clb_Dep_Id.CheckedItems.Count - 1)
								{
									aData4.Add(((String)clb_Dep_Id.CheckedItems[i]).Substring(0,5).ToString());
									aData3.Add(((String)clb_Dep_Id.CheckedItems[i]).Substring(6).Trim().ToString());
								}
							}
						}

						if (aData4.Count > 0)
						{
							for (j = 0; j < aData4.Count; j++)
							{
								Dep_IDs = Dep_IDs + aData4[j].ToString();
							}
						}

						if (clb_Budget_Type_Id.CheckedItems.Count > 0)
						{
							for (i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
							{
								if(i != clb_Budget_Type_Id.CheckedItems.Count - 1)
								{
									aData2.Add(((String)clb_Budget_Type_Id.CheckedItems[i]).Substring(0,1).ToString()+"','");
								}

								if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
								{
									aData2.Add(((String)clb_Budget_Type_Id.CheckedItems[i]).Substring(0,1).ToString());
								}
							}
						}
						
						if (aData2.Count > 0)
						{
							for (j = 0; j < aData2.Count; j++)
							{
								BudgetType = BudgetType + aData2[j].ToString();
							}
						}
						
						strData = "SELECT * FROM mis.Asset1 where Regist_Date <='" 
							+ a2[2] + "-" + a2[1] + "-" + a2[0] + "' and Budget_Id in ('" 
							+ BudgetType + "') and Dep_id in ('" 
							+ Dep_IDs + "') and  len(Regist_Date)=10 and Asset_Price>0 and "
							+ "ASClass_Id in ('01.00','02.00','03.10','03.20','20.10',"
							+"'20.20','20.30','20.40','20.50','20.60') order by Regist_Date,"
							+ "Asset_Id";
					}
					else
					{
						// Any other combination falls back to the unfiltered query used when both
						// "all" boxes are checked.
						strData = "SELECT * FROM mis.Asset1 where Regist_Date <='" + a2[2] 
							+ "-" + a2[1] + "-" + a2[0] + "' and  len(Regist_Date)=10 and "
							+ "Asset_Price>0 and ASClass_Id in ('01.00','02.00','03.10','03.20',"
							+ "'20.10','20.20','20.30','20.40','20.50','20.60') order by Regist_Date,Asset_Id";
					}
					/*end เช็คcombo */
					
					f3.SetValue(10);
					// An empty result goes to the "not found" message at the end, and no file is
					// written.
					dt2 = DB1.DataSetSelect(strData);
					if (dt2.Tables.Count > 0 && dt2.Tables[0].Rows.Count > 0)
					{
						// str32[0] records the loop's start time and str32[1] the replay's start
						// time; each gets "-end time" appended later.
						String[] str32=new String[2];
						str32[0] = DateTime.Now.ToShortTimeString();
						int ic = 0;
						int AA2 = 0;
						wr_GenSQLStatement fn1 = new wr_GenSQLStatement();
						// Overwrites (append false) the fixed-path file, using the Windows-874
						// Thai code page that the reader below also uses.
						StreamWriter objFile = new StreamWriter("C:\\MiriZa\\UpAsset1.txt", false, System.Text.Encoding.GetEncoding("Windows-874"));
						// The first statement zeroes VD_PerYear and VD_Total for every listed
						// class plus '90.00'. Assets that match no per-row update therefore end
						// with zero.
						objFile.WriteLine("update  mis.Asset1  set  VD_PerYear =0 , VD_Total =0  , VD_Last_Cal =' '" 
							+"  where   ASClass_Id in ('01.00','02.00','03.10','03.20','20.10'," 
						+"'20.20','20.30','20.40','20.50','20.60','90.00'); ");
						for (int x1 = 0; x1 < dt2.Tables[0].Rows.Count; x1++)
						{
							// Progress runs from 0 up toward 100 across the rows; f3.AddValue
							// below adds one step per row on top.
							f3.SetValue((int)(x1 * (100.00 / dt2.Tables[0].Rows.Count)));
							ic++;

							double y = 0; 	//เดือนสูงสุด
							int num = x1 + 1; //รายการ
							string[] str = new string[3];
							// Regist_Date is stored year-first, so str[0], str[1] and str[2] are
							// the year, month and day strings.
							str = dt2.Tables[0].Rows[x1]["Regist_Date"].ToString().Split('-'); //วันที่ครอบกำหนด

							int Asset_date = int.Parse(str[0] + str[1] + str[2]); //แปลงวันที่ 9 หลัก
							
							// Years are counted from month 10, so an end month after 9 moves the
							// period year forward. End month 11 of year Y gives y = Y + 1, while
							// end month 9 keeps Y.
							if (int.Parse(a1[1]) > 9)
							{
								y = double.Parse(a1[2]) + 1;
							}
							else
							{
								y = double.Parse(a1[2]);
							}
							double datecal = y;
							//วันที่ปัจจุบัน ยอด
							double snow = datecal - double.Parse(str[0]);           //วันสุดท้าย - วันที่ครอบกำหนด
							double total = 0;                                       //เดือนปัจจุบัน
							double kc=0;                                            //เดือนคงเหลือ

							// This check sits inside the loop, so a bad month aborts the whole
							// method on the first row reached.
							if (int.Parse(a1[1]) > 12)
							{
								MessageBox.Show("คุณใส่จำนวนเดือนผิดครับ", "แจ้งเตือน");
								return;
							}

							//เดือนคงเหลือ
							if (snow == 0)   //=0  ลท1ปี
							{
								// Same-period case, registered before month 9. A registration on
								// day 1–15 counts its own month, a later day does not. Registered
								// in month 3 on day 10 with end month 7 gives 7 − 3 + 1 = 5
								// months, and day 20 gives 4.
								if (int.Parse(a1[1]) <= 9 && int.Parse(str[1]) < 9)
								{
									if (int.Parse(str[2]) < 16)
									{
										kc = int.Parse(a1[1]) - int.Parse(str[1]) + 1;
										total = kc;
									}
									if (int.Parse(str[2]) > 15)
									{
										kc = int.Parse(a1[1]) - int.Parse(str[1]);
										total = kc;
									}
								}
								// Registered in month 9: the late half of the month counts as 0.5
								// instead of 0. End month 9 with a day-20 registration gives 9 − 9
								// + 0.5 = 0.5.
								if (int.Parse(a1[1]) <= 9 && int.Parse(str[1]) == 9)
								{
									if (int.Parse(str[2]) < 16) //15ก่อน
									{
										kc = int.Parse(a1[1]) - int.Parse(str[1]) + 1;
										total = kc;
									}
									if (int.Parse(str[2]) > 15) //15หลัง
									{
										kc = int.Parse(a1[1]) - int.Parse(str[1]) + 0.5;
										total = kc;
									}
								}
								// End month after 9: ad is the months from registration up to
								// month 9, and kc is the months after 9. Registered in month 4 on
								// day 10 with end month 11 gives ad = 5, kc = 2 and total = 5 + 2
								// + 1 = 8.
								if (int.Parse(a1[1]) > 9 && int.Parse(str[1]) < 9)
								{
									if (int.Parse(str[2]) < 16)
									{
										double ad = 9 - double.Parse(str[1]);
										kc = int.Parse(a1[1]) - 9;
										total = kc + ad + 1;
									}
									if (int.Parse(str[2]) > 15)
									{
										double x3 = 9 - double.Parse(str[1]);
										kc = int.Parse(a1[1]) - 9;
										total = kc + x3;

									}
								}
								// Registered in month 9 with end month after 9: kc months after 9,
								// plus 1 or 0.5 for month 9 itself depending on the day.
								if (int.Parse(a1[1]) > 9 && int.Parse(str[1]) == 9)
								{
									if (int.Parse(str[2]) < 16)
									{
										kc = int.Parse(a1[1]) - 9;
										total = kc + 1;
									}
									if (int.Parse(str[2]) > 15)
									{
										kc = int.Parse(a1[1]) - 9;
										total = kc + 0.5;
									}
								}
							}
							//วันที่ปัจจุบัน ปลบ.
							if (snow == 1) //1ปี
							{
								// sb adds the three months 10 to 12 that lie between the
								// registration period and the end period.
								double sb = 3;
								// Registered in month 10 or later, end month up to 9. aa is the
								// months left in the registration year, and the end month is
								// added. Month 11 on day 5 with end month 4 gives aa = 1 and kc =
								// 1 + 4 + 1 = 6.
								if (int.Parse(str[1]) >= 10 && int.Parse(a1[1]) <= 9) //หลัง9 - เมษาปัจจุบัน
								{
									if (int.Parse(str[2]) < 16) //15ก่อน
									{
										double aa = 12 - int.Parse(str[1]);
										kc = aa + int.Parse(a1[1]) + 1;
										total = kc;   //เดือนปัจจุบัน
									}
									if (int.Parse(str[2]) > 15) //15หลัง
									{
										double aa = 12 - int.Parse(str[1]);
										kc = aa + int.Parse(a1[1]);
										total = kc;   //เดือนปัจจุบัน
									}
								}
								// Registered before month 9, end month up to 9. Registered in
								// month 5 on day 10 with end month 6 gives bb = 4, kc = 6 + 3 = 9
								// and total = 4 + 9 + 1 = 14.
								if (int.Parse(str[1]) < 9 && int.Parse(a1[1]) <= 9) //ก่อน 9 -เมษาปัจจุบัน
								{
									if (int.Parse(str[2]) < 16) //15ก่อน
									{
										double bb = 9 - double.Parse(str[1]);
										kc = int.Parse(a1[1]) + sb;
										total = bb + kc + 1; //เดือนปัจจุบัน
									}
									if (int.Parse(str[2]) > 15) //15หลัง
									{
										double bb = 9 - double.Parse(str[1]);
										kc = int.Parse(a1[1]) + sb;
										total = bb + kc;   //เดือนปัจจุบัน
									}
								}
								// Registered in month 9: bb is 0, so only the month 9 share (1 or
								// 0.5) is added to kc.
								if (int.Parse(str[1]) == 9 && int.Parse(a1[1]) <= 9) // กันยา - เมษา ปัจจุบัน
								{
									if (int.Parse(str[2]) < 16) //15ก่อน
									{
										double bb = 9 - double.Parse(str[1]);
										kc = int.Parse(a1[1]) + sb;
										total = bb + kc + 1; //เดือนปัจจุบัน
									}
									if (int.Parse(str[2]) > 15) //15หลัง
									{
										double bb = 9 - double.Parse(str[1]);
										kc = int.Parse(a1[1]) + sb; ;
										total = bb + kc + 0.5;   //เดือนปัจจุบัน
									}
								}
								// End month after 9 and registration before month 9 in the
								// previous period: cc months up to 9 plus kc months after 9, with
								// +1 for an early-half registration.
								if (int.Parse(a1[1]) > 9 && int.Parse(str[1]) < 9)//ตค - ครบกำหนด  ก่อน กันยา
								{
									if (int.Parse(str[2]) < 16) //15ก่อน
									{
										double cc = 9 - double.Parse(str[1]);
										kc = int.Parse(a1[1]) - 9;
										total = cc + kc + 1; //เดือนปัจจุบัน
									}
									if (int.Parse(str[2]) > 15) //15หลัง
									{
										double cc = 9 - double.Parse(str[1]);
										kc = int.Parse(a1[1]) - 9;
										total = cc + kc;
									}
								}
								// Registered in month 9, end month after 9: kc months after 9 plus
								// the month 9 share.
								if (int.Parse(a1[1]) > 9 && int.Parse(str[1]) == 9)//ตค - ครบกำหนด  หลัง กันยา
								{
									if (int.Parse(str[2]) < 16) //15ก่อน
									{
										kc = int.Parse(a1[1]) - 9;
										total = kc + 1;//เดือนปัจจุบัน
									}
									if (int.Parse(str[2]) > 15) //15หลัง
									{
										kc = int.Parse(a1[1]) - 9;
										total = kc + 0.5;
									}
								}
								// Both months after 9: a plain month difference, inclusive for an
								// early-half registration.
								if (int.Parse(a1[1]) > 9 && int.Parse(str[1]) > 9)//ตค - ครบกำหนด  หลัง กันยา
								{
									if (int.Parse(str[2]) < 16) //15ก่อน
									{
										kc = int.Parse(a1[1]) - int.Parse(str[1]) + 1;
										total = kc;
									}
									if (int.Parse(str[2]) > 15) //15หลัง
									{
										kc = int.Parse(a1[1]) - int.Parse(str[1]);
										total = kc;
									}
								}
							}
							//วันที่ปัจจุบัน > 1 ปี
							if (snow > 1)
							{
								// Multi-period case, both months 10 or later. aData gets a first
								// partial period, then 12 months (aC + 9) for each middle period,
								// then kc for the last, and the entries are summed into total.
								// Month 11 on day 5 with end month 10 and snow 3 gives 11 + 12 + 1
								// = 24.
								if (int.Parse(a1[1]) >= 10 && int.Parse(str[1]) >= 10) //ปัจจุบัน มากกว่า ก.ย.   ครบกำหนด มากกว่า ก.ย.
								{
									aData.Clear();
									double s = 0;
									double ll1d = snow;
									double n2 = 1;
									double aC = 3;
									double aA = 12 - double.Parse(str[1]);
									kc = double.Parse(a1[1]) - 9;
									for (int i22 = 0; i22 < ll1d; i22++)
									{
										if (n2 == 1)   //ปีแรก
										{
											if (int.Parse(str[2]) < 16) //15ก่อน
											{
												s = aA + 9 + 1;
												aData.Add(s);
											}
											if (int.Parse(str[2]) > 15) //15หลัง
											{
												s = aA + 9;
												aData.Add(s);
											}
										}
										if ((n2 > 1) && !(n2 == ll1d))
										{
											s = aC + 9;
											aData.Add(s);
										}
										if (n2 == ll1d)
										{
											s = kc;
											aData.Add(s);
											break;
										}
										n2++;
									}
									if (aData.Count > 0)
									{
										for (int kk = 0; kk < aData.Count; kk++)
										{
											total = total + double.Parse(aData[kk].ToString());
										}
									}
								}
								// Here n2 starts at 0 and the loop runs to ll1d inclusive, giving
								// snow + 1 entries. Month 4 on day 10 with end month 11 and snow 2
								// gives 6 + 12 + 2 = 20. There is no break here; the loop ends
								// because i22 passes ll1d.
								if (int.Parse(a1[1]) >= 10 && int.Parse(str[1]) < 9)//ปัจจุบัน มากกว่า ก.ย.   ครบกำหนด น้อยกว่า ก.ย.
								{
									aData.Clear();
									double s = 0;
									double ll1d = snow;
									double n2 = 0;
									double aC = 3;
									double aA = 9 - double.Parse(str[1]);
									kc = double.Parse(a1[1]) - 9;
									for (int i22 = 0; i22 <= ll1d; i22++)
									{
										if (n2 == 0)   //ปีแรก
										{
											if (int.Parse(str[2]) < 16) //15ก่อน
											{
												s = aA + 1;
												aData.Add(s);
											}
											if (int.Parse(str[2]) > 15) //15หลัง
											{
												s = aA;
												aData.Add(s);
											}
										}
										if ((n2 > 0) && !(n2 == ll1d))
										{
											s = aC + 9;
											aData.Add(s);
										}
										if (n2 == ll1d)
										{
											s = kc;
											aData.Add(s);
										}
										n2++;
									}
									if (aData.Count > 0)
									{
										for (int kk = 0; kk < aData.Count; kk++)
										{
											total = total + double.Parse(aData[kk].ToString());
										}
									}	
								}
								// Registered in month 9: the first entry is only the month 9
								// share, 1 or 0.5; the rest follows the same pattern as above.
								if (int.Parse(a1[1]) >= 10 && int.Parse(str[1]) == 9)//ปัจจุบัน มากกว่า ก.ย.   ครบกำหนด เท่ากัน ก.ย.
								{
									aData.Clear();
									double s = 0;
									double ll1d = snow;
									double n2 = 0;
									double aC = 3;
									kc = double.Parse(a1[1]) - 9;
									for (int i22 = 0; i22 <= ll1d; i22++)
									{
										if (n2 == 0)   //ปีแรก
										{
											if (int.Parse(str[2]) < 16) //15ก่อน
											{
												s = 1;
												aData.Add(s);
											}
											if (int.Parse(str[2]) > 15) //15หลัง
											{
												s = 0.5;
												aData.Add(s);
											}
										}
										if ((n2 > 0) && !(n2 == ll1d))
										{
											s = aC + 9;
											aData.Add(s);
										}
										if (n2 == ll1d)
										{
											s = kc;
											aData.Add(s);
											break;
										}
										n2++;
									}
									if (aData.Count > 0)
									{
										for (int kk = 0; kk < aData.Count; kk++)
										{
											total = total + double.Parse(aData[kk].ToString());
										}
									}
								}

								// End month up to 9, so the last entry kc is the end month plus
								// the three months 10 to 12. Otherwise this matches the
								// month-10-or-later block.
								if (int.Parse(a1[1]) <= 9 && int.Parse(str[1]) >= 10) //ปัจจุบัน น้อยหว่า ก.ย.   ครบกำหนด มากกว่า ก.ย.
								{
									aData.Clear();
									double s = 0;
									double ll1d = snow;
									double n2 = 1;
									double aC = 3;
									double aA = 12 - double.Parse(str[1]);
									kc = double.Parse(a1[1]) + aC;
									for (int i22 = 0; i22 < ll1d; i22++)
									{
										if (n2 == 1)   //ปีแรก
										{
											if (int.Parse(str[2]) < 16) //15ก่อน
											{
												s = aA + 9 + 1;
												aData.Add(s);
											}
											if (int.Parse(str[2]) > 15) //15หลัง
											{
												s = aA + 9;
												aData.Add(s);
											}
										}
										if ((n2 > 1) && !(n2 == ll1d))
										{
											s = aC + 9;
											aData.Add(s);
										}
										if (n2 == ll1d)
										{
											s = kc;
											aData.Add(s);
											break;
										}
										n2++;
									}
									if (aData.Count > 0)
									{
										for (int kk = 0; kk < aData.Count; kk++)
										{
											total = total + double.Parse(aData[kk].ToString());
										}
									}
								}
								// Registration before month 9 and end month up to 9: the first
								// entry is the months up to 9, the middle entries are 12 each, and
								// the last is end month + 3.
								if (int.Parse(a1[1]) <= 9 && int.Parse(str[1]) < 9)//ปัจจุบัน ก่อน กันยา น้อยหว่า ก.ย.
								{
									aData.Clear();
									double s = 0;
									double ll1d = snow;
									double n2 = 0;
									double aC = 3;
									double aA = 9 - double.Parse(str[1]);
									kc = double.Parse(a1[1]) + aC;
									for (int i22 = 0; i22 <= ll1d; i22++)
									{
										if (n2 == 0)   //ปีแรก
										{
											if (int.Parse(str[2]) < 16) //15ก่อน
											{
												s = aA + 1;
												aData.Add(s);
											}
											if (int.Parse(str[2]) > 15) //15หลัง
											{
												s = aA;
												aData.Add(s);
											}
										}
										if ((n2 > 0) && !(n2 == ll1d))
										{
											s = aC + 9;
											aData.Add(s);
										}
										if (n2 == ll1d)
										{
											s = kc;
											aData.Add(s);
											break;
										}
										n2++;

									}
									if (aData.Count > 0)
									{
										for (int kk = 0; kk < aData.Count; kk++)
										{
											total = total + double.Parse(aData[kk].ToString());
										}
									}
								}
								// Registered in month 9 with end month up to 9: first entry 1 or
								// 0.5, then 12 per middle period, then end month + 3.
								if (int.Parse(a1[1]) <= 9 && int.Parse(str[1]) == 9)//ปัจจุบัน ก่อน กันยา   ครบกำหนด เท่ากัน ก.ย.
								{
									aData.Clear();
									double s = 0;
									double ll1d = snow;
									double n2 = 0;
									double aC = 3;
									kc = double.Parse(a1[1]) + aC;
									for (int i22 = 0; i22 <= ll1d; i22++)
									{
										if (n2 == 0)   //ปีแรก
										{
											if (int.Parse(str[2]) < 16) //15ก่อน
											{
												s = 1;
												aData.Add(s);
											}
											if (int.Parse(str[2]) > 15) //15หลัง
											{
												s = 0.5;
												aData.Add(s);
											}
										}
										if ((n2 > 0) && !(n2 == ll1d))
										{
											s = aC + 9;
											aData.Add(s);
										}
										if (n2 == ll1d)
										{
											s = kc;
											aData.Add(s);
											break;
										}
										n2++;

									}
									if (aData.Count > 0)
									{
										for (int kk = 0; kk < aData.Count; kk++)
										{
											total = total + double.Parse(aData[kk].ToString());
										}
									}
								}
							}
							// yw is the period year in which the useful life ends. A registration
							// after month 9 belongs to the next period, so one year is added.
							double yw = 0; // เดือนสูงสุดหลัก
							if (int.Parse(str[1]) > 9)
							{
								yw = double.Parse(str[0]) + double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) + 1;
							}
							if (int.Parse(str[1]) < 10)
							{
								yw = double.Parse(str[0]) + double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString());
							}
							// In the final period, when the counted months exceed the whole life,
							// total is clamped to Max_Age × 12 and kc is taken from the table
							// below by registration month and half. Month 3 on day 20 gives kc =
							// 6.
							if (datecal == yw && (total / 12) > double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()))
							{
								if (int.Parse(str[1]) == 1 && int.Parse(str[2]) < 16)
								{
									kc = 3;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 1 && int.Parse(str[2]) > 15)
								{
									kc = 4;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 2 && int.Parse(str[2]) < 16)
								{
									kc = 4;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 2 && int.Parse(str[2]) > 15)
								{
									kc = 5;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 3 && int.Parse(str[2]) < 16)
								{
									kc = 5;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 3 && int.Parse(str[2]) > 15)
								{
									kc = 6;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 4 && int.Parse(str[2]) < 16)
								{
									kc = 6;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 4 && int.Parse(str[2]) > 15)
								{
									kc = 7;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 5 && int.Parse(str[2]) < 16)
								{
									kc = 7;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 5 && int.Parse(str[2]) > 15)
								{
									kc = 8;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 6 && int.Parse(str[2]) < 16)
								{
									kc = 8;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 6 && int.Parse(str[2]) > 15)
								{
									kc = 9;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 7 && int.Parse(str[2]) < 16)
								{
									kc = 9;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 7 && int.Parse(str[2]) > 15)
								{
									kc = 10;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 8 && int.Parse(str[2]) < 16)
								{
									kc = 10;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 8 && int.Parse(str[2]) > 15)
								{
									kc = 11;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 9 && int.Parse(str[2]) < 16)
								{
									kc = 11;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 9 && int.Parse(str[2]) > 15)
								{
									kc = 11.5;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 10 && int.Parse(str[2]) < 16)
								{
									kc = 12;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 10 && int.Parse(str[2]) > 15)
								{
									kc = 1;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 11 && int.Parse(str[2]) < 16)
								{
									kc = 1;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 11 && int.Parse(str[2]) > 15)
								{
									kc = 2;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 12 && int.Parse(str[2]) < 16)
								{
									kc = 2;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
								if (int.Parse(str[1]) == 12 && int.Parse(str[2]) > 15)
								{
									kc =3;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
								}
							}

							// Past the end of life: no current-period months, and total is the
							// full life in months.
							if (datecal > yw)
							{
									kc = 0;
									total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
							}

							// A full current year (kc 12) on an asset already older than Max_Age
							// periods is treated the same as past life.
							if (kc == 12 && snow > double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()))
							{
								kc = 0;
								total = double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()) * 12;
							}

							int y1 = int.Parse(str[0]) + 543; //ดึงปี พ.ศ.
							string Price = dt2.Tables[0].Rows[x1]["Asset_Price"].ToString();    //ราคา
							string Amt = dt2.Tables[0].Rows[x1]["Asset_Num"].ToString();        //จำนวน
							// Cost is unit price times quantity, so 3000 × 4 gives 12000.
							double sumprice = double.Parse(Price) * double.Parse(Amt);          //คิดราคาคูณกับจำนวน
							// Straight-line yearly charge. 12000 over a Max_Age of 5 gives 2400,
							// and a Max_Age of 0 yields infinity rather than an exception, since
							// this is double division.
							double Year = sumprice / double.Parse(dt2.Tables[0].Rows[x1]["Max_Age"].ToString()); //หาค่าเสื่อมต่อปี
							double total2 = double.Parse(Year.ToString(".##")) * kc / 12; //หาค่าเสือ่มปัจบัน เดือน
							// Accumulated depreciation is the yearly charge times counted months
							// over 12. 2400 × 30 / 12 gives 6000, leaving xy2 = 6000.
							double total3 = Year * total / 12;  //ค่าเสื่อม x เดือน
							double dep = total3;                                        //ค่าเสื่อม ยอดรวม
							double xy2 = sumprice - dep;                                //ราคาซาก

							// When the charge reaches the cost, the remaining value is held at 1
							// per unit. Cost 12000 with Asset_Num 2 and kc 0 gives xy2 = 2 and dep
							// = 11998.
							if (xy2 <= 0)
							{
								xy2 = 1 * double.Parse(Amt);
								if (kc == 0)
								{
									dep = sumprice - double.Parse(Amt);
								}
								else
								{
									dep = total3 - double.Parse(Amt);
								}
							}
							else
							{
								// A positive remainder printed in exponent form, such as 1E-05,
								// contains '-', so very small remainders also get the one-per-unit
								// floor.
								string[] cal = xy2.ToString().Split('-');
								if (cal.Length == 2)
								{
									xy2 = 1 * double.Parse(Amt);
									if (kc == 0)
									{
										dep = sumprice - double.Parse(Amt);
									}
									else
									{
										dep = total3 - double.Parse(Amt);
									}
								}
							}
							double dRate = double.Parse(dt2.Tables[0].Rows[x1]["DRate"].ToString().Trim());
							// One update per asset, written after the reset line. Asset_Id has its
							// quotes doubled so it stays inside the SQL string literal, and the
							// date passes through ThaiDate.CovertTDate2SDate.
							objFile.WriteLine("update  mis.Asset1  set  VD_PerYear =" + Year.ToString("0.##") + " , VD_Total =" + dep.ToString("0.##") + "  , VD_Last_Cal ='" 
							+ new wr_Lib1.ThaiFunction.ThaiDate().CovertTDate2SDate(Mtb_Date_Calculated.Text)  + "'"
								+ "   where  Asset_Id='" + dt2.Tables[0].Rows[x1]["Asset_Id"].ToString().Trim().Replace("'", "''") + "';");

							f3.AddValue(1);

							// str32[0] gets its end time appended once ic reaches Rows.Count − 1.
							if (ic == dt2.Tables[0].Rows.Count - 1)
							{
								str32[0] = str32[0] + "-" + DateTime.Now.ToShortTimeString();
							}

						}
						// The writer must be closed before the same file is reopened for reading
						// below.
						objFile.Close();
						if (System.IO.File.Exists("C:\\MiriZa\\UpAsset1.txt"))
						{
							str32[1] = DateTime.Now.ToShortTimeString();
							string b;
							StreamReader strRead = null;
							try
							{
								strRead = new StreamReader("C:\\MiriZa\\UpAsset1.txt", System.Text.Encoding.GetEncoding("Windows-874"));
								int x4 = 0;
								// x is the number of pieces after splitting on '\n' and serves
								// only as the progress divisor.
								int x = new StreamReader("C:\\MiriZa\\UpAsset1.txt").ReadToEnd().Split('\n').Length;
								while ((b = strRead.ReadLine()) != null)
								{
									x4++;
									f3.SetValue((int)(x4 * (100.00 / x)));
									// Statements accumulate in fn1 and are sent as one serialized
									// batch every 5000 lines.
									fn1.AddStatement(b);
									AA2++;
									if (AA2 == 5000)
									{
										// A result of 0 or less counts as a refused batch; its
										// statements are appended to UpAsset2.txt with the same
										// encoding.
										if (DB1.SQLExecuteRun(fn1.Serialization()) > 0)
										{
										}
										else
										{
											StreamWriter objFile2 = new StreamWriter("C:\\MiriZa\\UpAsset2.txt", true, Encoding.GetEncoding("Windows-874"));
											ArrayList dAtav = fn1.getStatement();
											if (dAtav.Count > 0)
											{
												for (int m_re = 0; m_re < dAtav.Count; m_re++)
												{
													f3.AddValue(1);
													objFile2.WriteLine(dAtav[m_re].ToString());
												}
											}
											objFile2.Close();
										}
										AA2 = 0;
									}
								}
								// Sends the remainder that did not fill a full batch of 5000.
								if (AA2 > 0)
								{
									if (DB1.SQLExecuteRun(fn1.Serialization()) > 0)
									{
									}
									else
									{
										StreamWriter objFile2 = new StreamWriter("C:\\MiriZa\\UpAsset2.txt", true, Encoding.GetEncoding("Windows-874"));
										ArrayList dAtav = fn1.getStatement();
										if (dAtav.Count > 0)
										{
											for (int m_re = 0; m_re < dAtav.Count; m_re++)
											{
												f3.AddValue(1);
												objFile2.WriteLine(dAtav[m_re].ToString());
											}
										}
										objFile2.Close();
									}
								}
							}
							finally
							{
								// The reader is closed in finally, so the file is released even
								// when a batch call throws.
								if (strRead != null)
									strRead.Close();
							}
							str32[1] = str32[1] + "-" + DateTime.Now.ToShortTimeString();
						}

						// The progress form is closed and disposed on both the data and no-data
						// paths.
						f3.SetValue(100);
						f3.Close();
						f3.Dispose();
                        MessageBox.Show(this, "ทำการคำนวนค่าเสื่อมเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						f3.SetValue(100);
						f3.Close();
						f3.Dispose();
                        MessageBox.Show(this, "ไม่พบข้อมูล", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
		/// <summary>
		/// Day-based calculation for one period from Mtb_Date_StartCal to Mtb_Date_Calculated,
		/// limited to classes with Asset_Subtype '1'. Each asset goes through Depreciation. The
		/// result is reconciled with the total carried forward from the previous stored period and
		/// written as a report, Asset1 updates and AssetCal1 inserts, which are then executed in
		/// batches.
		/// </summary>
		private void CalDepreciation1(){
			// Both masked dates must be complete, because chkDate returns "" for anything that is
			// not 10 characters.
			if (Mtb_Date_Calculated.Text.Trim().Length < 10 || Mtb_Date_StartCal.Text.Trim().Length < 10){
                MessageBox.Show("คุณใส่วันที่ไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else if (chk_Dep_All.Checked && !chk_Budget_All.Checked && clb_Budget_Type_Id.CheckedItems.Count == 0){
                MessageBox.Show("กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else if (chk_Budget_All.Checked && !chk_Dep_All.Checked && clb_Dep_Id.CheckedItems.Count == 0){
                MessageBox.Show("กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else{
				DB_MIS1 DB1 = new DB_MIS1();
				// Refuses a second run for the same end date: any stored AssetCal1 row for a
				// subtype '1' asset with this Cal_Date blocks the calculation. The message shows
				// that run's start and end dates converted back to day-first form.
				DataSet dt2 = DB1.DataSetSelect("select a.Start_Date,a.Cal_Date,Count(*) as Cal_Num from mis.AssetCal1 a left join mis.Asset1 b on a.Asset_Id = b.Asset_Id where b.ASClass_Id in (select ASClass_Id from mis.AssetClass where Asset_Subtype = '1') and a.Cal_Date='" + this.chkDate(this.Mtb_Date_Calculated.Text.Trim()) + "' group by a.Start_Date,a.Cal_Date ");
				if (dt2.Tables.Count > 0 && dt2.Tables[0].Rows.Count > 0) {
                    MessageBox.Show(this, "เคยมีการคำนวณค่าเสื่อมราคาในช่วงวันที่ " + chkDate(dt2.Tables[0].Rows[0]["Start_Date"].ToString()) + " ถึง " + chkDate(dt2.Tables[0].Rows[0]["Cal_Date"].ToString()) + " แล้ว ไม่สามารถคำนวณซ้ำได้", "แจ้งเตือนมีข้อมูลเดิมแล้ว", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				dt2.Clear();

				frm_progress1 f3 = new frm_progress1();
				f3.Show();
				f3.SetValue(1);

				// StartDate and CalDate are year-first strings in the year as typed, and they
				// match Regist_Date, Outof_Date and the stored Start_Date and Cal_Date by string
				// comparison.
				string StartDate = chkDate(Mtb_Date_StartCal.Text.Trim());
				string CalDate = chkDate(Mtb_Date_Calculated.Text.Trim());
				wr_Lib1.ThaiFunction.ThaiDate FirstDate = new wr_Lib1.ThaiFunction.ThaiDate(this.Mtb_Date_StartCal.Text.Trim());
				FirstDate.AddDays(-1);
				// BackDate comes from the start date after AddDays(-1). It is matched against
				// stored Cal_Date so that a previous period ending there supplies the
				// carried-forward amounts.
				string BackDate = chkDate(FirstDate.getThaiDate());

                // Subquery a holds the assets to charge. Subquery b holds the previous period's
                // stored amounts. The left join keeps assets with no prior row, and isnull turns
                // their amounts into 0.00.
                String str_cmd1 = "select a.*, isnull(b.VD_INC_Amt,0.00) as INC_VD_INC_Amt, isnull(b.VD_CAL_Amt,0.00) as INC_VD_CAL_Amt, isnull(b.VD_TOTAL_Amt,0.00) as INC_VD_TOTAL_Amt, isnull(b.BAL_Amt,0.00) as INC_BAL_Amt from (select Asset_Id, Asset_Name, Asset_Price, Asset_Num, Asset_Unit, Regist_Date, Max_Age, DRate, Age, Used_Status, Budget_Id, Budget_Type_Id, Dep_id, Regist_Year, ASClass_Id, ASType_Id, Asset_Lot_No, Last_Price, VD_PerYear, VD_Total, VD_Last_Cal, Regist_User, Edit_User, Outof_Date, Outof_Amount, Asset_Model, Asset_inType, Post_Date, Post_Time  from mis.Asset1 where len(rtrim(Regist_Date))=10 and Regist_Date<='" + CalDate + "' and  " +
                     "( (Edit_User='use' and Last_Price>0) or (( ";
                // Outside the Edit_User 'use' case, the minimum price depends on the registration
                // year-month: 5000 before the cutoff in the literal, 10000 from it onward. Models
                // starting with "Add" are excluded.
                str_cmd1 += "(left(Regist_Date,7)<'2562-10' and Asset_Price>=5000) or ";
                str_cmd1 += "(left(Regist_Date,7)>='2562-10' and Asset_Price>=10000)) ";
                str_cmd1 += "and (not Asset_Model like 'Add%')";
                str_cmd1 += ") ) ";
                    // Assets disposed on or before the start date are dropped, while an empty
                    // Outof_Date means not disposed.
                    str_cmd1 +="and (Outof_Date='' or Outof_Date>'" + StartDate + "') "
                     + "and ASClass_Id in (select ASClass_Id from mis.AssetClass where Asset_Subtype='1') "
                    + ") a "
                    + "left join"
                  + "(select Asset_Id, VD_INC_Amt, VD_CAL_Amt, VD_TOTAL_Amt, BAL_Amt from mis.AssetCal1 where Chk not in ('x', 'X') and Cal_Date = '" + BackDate + "') b "
                    + "on a.Asset_Id = b.Asset_Id "
                    + "order by a.Regist_Date, a.Asset_Id";

                    DataSet dt3 = DB1.DataSetSelect(str_cmd1);
				if (dt3.Tables.Count > 0 && dt3.Tables[0].Rows.Count > 0) {
					// NumList also serves as the progress divisor for both replay loops below.
					int NumList = dt3.Tables[0].Rows.Count;
					string str_txt = "";
					double Tot_Inc = 0.00;
					double Tot_Cur = 0.00;
					double Tot_Tot = 0.00;
					double Tot_Bal = 0.00;
					bool bSaved = true;             // false once a batch is refused and dumped to its side file

					string myRegist_Date = "";      // 2561-08-25
					int myMax_Age = 0;              //  อายุใช้งาน (เดือน)
					double myAsset_Price = 0.0;     // ราคาซื้อ
					double pForWard = 0.0;          // ค่าเสื่อมยอดยกมา

					string exp_date = "";           // วันหมดอายุค่าเสื่อม

					StreamWriter objFile;
					StreamWriter objFileUp;
					StreamWriter objFileCal;


					// All three files are relative to the working directory and are overwritten on
					// every run.
					objFile = new StreamWriter("CalAsset2.txt", false, System.Text.Encoding.GetEncoding("Windows-874"));

					objFileUp = new StreamWriter("UpAsset1.txt", false, System.Text.Encoding.GetEncoding("Windows-874"));
					// The reset line goes first, so per-asset updates replayed afterwards
					// overwrite it for the assets that were selected.
					objFileUp.WriteLine("update  mis.Asset1  set  VD_PerYear =0 , VD_Total =0  , VD_Last_Cal =' '" 
						+"  where   ASClass_Id in (select ASClass_Id from mis.AssetClass where Asset_Subtype='1'); ");

					objFileCal = new StreamWriter("UpAssetCal1.txt", false, System.Text.Encoding.GetEncoding("Windows-874"));


					for (int ill = 0; ill < NumList; ill++) {
						myRegist_Date = dt3.Tables[0].Rows[ill]["Regist_Date"].ToString().Trim();   // 2561-08-25
						// Max_Age is parsed as a double and truncated, so "60.0" becomes 60.
						myMax_Age = (int)double.Parse(dt3.Tables[0].Rows[ill]["Max_Age"].ToString().Trim());   //   อายุใช้งาน (เดือน)
						myAsset_Price = double.Parse(dt3.Tables[0].Rows[ill]["Last_Price"].ToString().Trim());  // ราคาซื้อ
						// A positive Last_Price is taken as the whole cost; otherwise cost is
						// Asset_Price × Asset_Num, so 3000 × 4 gives 12000.
						if (myAsset_Price <= 0.0) myAsset_Price = double.Parse(dt3.Tables[0].Rows[ill]["Asset_Price"].ToString().Trim()) * double.Parse(dt3.Tables[0].Rows[ill]["Asset_Num"].ToString().Trim());
						// Comes from the joined prior-period row, and is 0 when no previous period
						// was stored for BackDate.
						pForWard = double.Parse(dt3.Tables[0].Rows[ill]["INC_VD_TOTAL_Amt"].ToString().Trim());    // ค่าเสื่อมยอดยกมา
						exp_date = dt3.Tables[0].Rows[ill]["Outof_Date"].ToString().Trim();


						Depreciation D1 = new Depreciation();
						// Depreciation takes the asset's registration date, life, cost,
						// carried-forward total and disposal date together with the period bounds.
						// Calculate must run before any getter below is read.
						D1.setDatas(myRegist_Date, myMax_Age, myAsset_Price, pForWard, exp_date, StartDate, CalDate);
						D1.Calculate();
                        string Rmk = "";

                        // adjust is the gap between the stored carried-forward total and
                        // Depreciation's own figure for the time before the start date. Moving it
                        // from the current charge to the prior amount keeps their sum unchanged.
                        // pForWard 1000, INC 990 and CUR 200 give adjust 10, prior 1000 and
                        // current 190.
                        double adjust = pForWard - D1.getVD_INC_Amount();
                        // Rounding to four places ignores floating-point noise, so only a real gap
                        // is recorded.
                        if (Math.Round(adjust, 4) != 0) {
                            // If the shift would make either amount negative, it is dropped and
                            // Rmk carries "Err:" plus the gap. Otherwise Rmk holds the gap as a
                            // number.
                            if (Math.Round((D1.getVD_CUR_Amount() - adjust), 4) < 0 || Math.Round((D1.getVD_INC_Amount() + adjust), 4) < 0 ) {
                                Rmk = "Err:" + adjust.ToString("0.0000"); adjust = 0;
                            } else {
                                Rmk = adjust.ToString("0.0000");
                            }
                        }


                        // Report line: ID, registration date and period, cost, all/before/current
                        // day counts, daily cost, adjusted prior and current amounts, total and
                        // balance.
                        str_txt = str_txt + dt3.Tables[0].Rows[ill]["Asset_Id"].ToString().Trim() + ", ";
						str_txt = str_txt + myRegist_Date + " (" + StartDate + "-" + CalDate + "), ";
						str_txt = str_txt + myAsset_Price.ToString("N2") + ", ";
						str_txt = str_txt + D1.getAgeAllDays().ToString("0") + ", ";
						str_txt = str_txt + D1.getAgeIncDays().ToString("0") + ", ";
						str_txt = str_txt + D1.getAgeCurDays().ToString("0") + ", ";
						str_txt = str_txt + D1.getVD_PerDay().ToString("N2") + ", ";
                        str_txt = str_txt + (D1.getVD_INC_Amount() + adjust).ToString("N2") + ", ";
                        str_txt = str_txt + (D1.getVD_CUR_Amount() - adjust).ToString("N2") + ", ";
						str_txt = str_txt + D1.getVD_TOT_Amount().ToString("N2") + ", ";
						str_txt = str_txt + D1.getVD_BAL_Amount().ToString("N2") + "\n";
                        // Grand totals use the same adjusted prior and current figures as the
                        // report lines, so the sums match them.
                        Tot_Inc = Tot_Inc + D1.getVD_INC_Amount() + adjust;
                        Tot_Cur = Tot_Cur + D1.getVD_CUR_Amount() - adjust;
						Tot_Tot = Tot_Tot + D1.getVD_TOT_Amount();
						Tot_Bal = Tot_Bal + D1.getVD_BAL_Amount();
						f3.SetValue((int)(ill * (100.00 / NumList)));
						objFile.WriteLine(str_txt);
						str_txt = "";

						// VD_PerYear receives the adjusted prior amount and VD_Total the total;
						// Asset_Id quotes are doubled for the SQL literal.
						objFileUp.WriteLine("update  mis.Asset1  set  VD_PerYear =" + (D1.getVD_INC_Amount() + adjust).ToString("0.00") + " , VD_Total =" + D1.getVD_TOT_Amount().ToString("0.00") + "  , VD_Last_Cal ='" 
							+ new wr_Lib1.ThaiFunction.ThaiDate().CovertTDate2SDate(Mtb_Date_Calculated.Text.Trim()) + "'"
								+ "   where  Asset_Id='" + dt3.Tables[0].Rows[ill]["Asset_Id"].ToString().Trim().Replace("'", "''") + "';");

						string sCal = "";
						// The inserted Chk is a space, not 'x' or 'X', so this row becomes the
						// carried-forward source of a later run whose start date is the day after
						// CalDate.
						sCal = sCal + "insert mis.AssetCal1 (Asset_Id,Start_Date,Cal_Date,Regist_Date,Exp_Date,Asset_Amt,Max_Age,Asset_Price,Asset_Num,Age_Days,CostPerDay,Inc_Days,Cal_Days,VD_INC_Amt,VD_CAL_Amt,VD_TOTAL_Amt,BAL_Amt,Note,User_Id,Chk) values ('" + dt3.Tables[0].Rows[ill]["Asset_Id"].ToString().Trim().Replace("'", "''") + "' ," ;
						sCal = sCal + "'" + StartDate + "' ," ;
						sCal = sCal + "'" + CalDate + "' ," ;
						sCal = sCal + "'" + dt3.Tables[0].Rows[ill]["Regist_Date"].ToString().Trim().Replace("'", "''") + "' ," ;
						// Exp_Date comes from Depreciation's end date, not from Outof_Date.
						sCal = sCal + "'" + D1.getEndDate() + "', " ;
						// Asset_Amt stores the cost actually used, whether from Last_Price or from
						// price × quantity.
						sCal = sCal + myAsset_Price.ToString("0.0000") + " ," ;
						sCal = sCal + dt3.Tables[0].Rows[ill]["Max_Age"].ToString().Trim() + " ," ;
						sCal = sCal + dt3.Tables[0].Rows[ill]["Asset_Price"].ToString().Trim() + " ," ;
						sCal = sCal + dt3.Tables[0].Rows[ill]["Asset_Num"].ToString().Trim() + " ," ;
						sCal = sCal + D1.getAgeAllDays().ToString("0") + " ," ;
						sCal = sCal + D1.getVD_PerDay().ToString("0.0000") + " ," ;
						sCal = sCal + D1.getAgeIncDays().ToString("0") + " ," ;
						sCal = sCal + D1.getAgeCurDays().ToString("0") + " ," ;
						sCal = sCal + (D1.getVD_INC_Amount() + adjust).ToString("0.0000") + " ," ;
						sCal = sCal + (D1.getVD_CUR_Amount() - adjust).ToString("0.0000") + " ," ;
						sCal = sCal + D1.getVD_TOT_Amount().ToString("0.0000") + " ," ;
						sCal = sCal + D1.getVD_BAL_Amount().ToString("0.0000") + " ," ;
                        sCal = sCal + "'" + Rmk + "' ," ;
						// The logged-on user ID is quoted with its quotes doubled.
						sCal = sCal + "'" + LogonDatas.cUserId.Replace("'", "''") + "', ";
                        sCal += "' ');";
						objFileCal.WriteLine(sCal);

					}
					// After the loop str_txt holds only the four grand totals, written as the
					// report's last line.
					str_txt = str_txt + Tot_Inc.ToString("N2") + ", ";
					str_txt = str_txt + Tot_Cur.ToString("N2") + ", ";
					str_txt = str_txt + Tot_Tot.ToString("N2") + ", ";
					str_txt = str_txt + Tot_Bal.ToString("N2") + "\n";

					objFile.WriteLine(str_txt);
					str_txt = "";

					// All three writers are closed before the files are reopened for reading.
					objFile.Close();
					objFileUp.Close();
					objFileCal.Close();

					// Replays the update file in batches of 5000. A refused batch clears bSaved
					// and is appended to UpAsset2.txt. ClearStatement after every batch keeps each
					// call to the size of one batch.
					if (System.IO.File.Exists("UpAsset1.txt")) {
						f3.SetValue(0);
						string b;
						int AA2 = 0;
						StreamReader strRead = null;
						wr_GenSQLStatement fn1 = new wr_GenSQLStatement();

						try {
							strRead = new StreamReader("UpAsset1.txt", System.Text.Encoding.GetEncoding("Windows-874"));
							int xxx = 0;
							int x = NumList;
							while ((b = strRead.ReadLine()) != null) {
								xxx++;
								f3.SetValue((int)(xxx * (100.00 / x)));
								fn1.AddStatement(b);
								AA2++;
								if (AA2 == 5000) {
									if (DB1.SQLExecuteRun(fn1.Serialization()) > 0) {

									} else {
										bSaved = false;
										// objFileUp is reused for the side file in append mode, so
										// refused batches from several runs pile up in it.
										objFileUp = new StreamWriter("UpAsset2.txt", true, Encoding.GetEncoding("Windows-874"));
										ArrayList dAtav = fn1.getStatement();
										if (dAtav.Count > 0) {
											for (int m_re = 0; m_re < dAtav.Count; m_re++) {
												f3.AddValue(1);
												objFileUp.WriteLine(dAtav[m_re].ToString());
											}
										}
										objFileUp.Close();
									}
									fn1.ClearStatement();
									AA2 = 0;
								}
							}
							if (AA2 > 0) {
								if (DB1.SQLExecuteRun(fn1.Serialization()) > 0) {
								} else {
									bSaved = false;
									objFileUp = new StreamWriter("UpAsset2.txt", true, Encoding.GetEncoding("Windows-874"));
									ArrayList dAtav = fn1.getStatement();
									if (dAtav.Count > 0) {
										for (int m_re = 0; m_re < dAtav.Count; m_re++) {
											f3.AddValue(1);
											objFileUp.WriteLine(dAtav[m_re].ToString());
										}
									}
									objFileUp.Close();
								}
								fn1.ClearStatement();
							}

							// This close and the one in finally can both run; closing a
							// StreamReader a second time has no further effect.
							strRead.Close();

						} finally {
							if (strRead != null)
								strRead.Close();
						}

					}

					// The inserts run after the updates have been replayed, in smaller batches of
					// 1000, and refused batches go to UpAssetCal2.txt. A failure in either file
					// leaves bSaved false.
					if (System.IO.File.Exists("UpAssetCal1.txt")) {
						f3.SetValue(0);
						string b;
						int AA2 = 0;
						StreamReader strRead = null;
						wr_GenSQLStatement fn1 = new wr_GenSQLStatement();

						try {
							strRead = new StreamReader("UpAssetCal1.txt", System.Text.Encoding.GetEncoding("Windows-874"));
							int xxx = 0;
							int x = NumList;
							while ((b = strRead.ReadLine()) != null) {
								xxx++;
								f3.SetValue((int)(xxx * (100.00 / x)));
								fn1.AddStatement(b);
								AA2++;
								if (AA2 == 1000) {
									if (DB1.SQLExecuteRun(fn1.Serialization()) > 0) {

									} else {
										bSaved = false;
										objFileCal = new StreamWriter("UpAssetCal2.txt", true, Encoding.GetEncoding("Windows-874"));
										ArrayList dAtav = fn1.getStatement();
										if (dAtav.Count > 0) {
											for (int m_re = 0; m_re < dAtav.Count; m_re++) {
												f3.AddValue(1);
												objFileCal.WriteLine(dAtav[m_re].ToString());
											}
										}
										objFileCal.Close();
									}
									fn1.ClearStatement();
									AA2 = 0;
								}
							}
							if (AA2 > 0) {
								if (DB1.SQLExecuteRun(fn1.Serialization()) > 0) {
								} else {
									bSaved = false;
									objFileCal = new StreamWriter("UpAssetCal2.txt", true, Encoding.GetEncoding("Windows-874"));
									ArrayList dAtav = fn1.getStatement();
									if (dAtav.Count > 0) {
										for (int m_re = 0; m_re < dAtav.Count; m_re++) {
											f3.AddValue(1);
											objFileCal.WriteLine(dAtav[m_re].ToString());
										}
									}
									objFileCal.Close();
								}
								fn1.ClearStatement();
							}

							strRead.Close();

						} finally {
							if (strRead != null)
								strRead.Close();
						}

					}


					f3.SetValue(100);
					f3.Close();
					f3.Dispose();
					// Any refused batch from either file turns the final message into an error,
					// even if the other file went through.
					if (bSaved)
						MessageBox.Show("คำนวณค่าเสื่อมราคาเสร็จสมบูรณ์", "แจ้งเพื่อทราบ", MessageBoxButtons.OK, MessageBoxIcon.Information);
					else
						MessageBox.Show("ไม่สามารถบันทึกได้ครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
				} else {
					// The query found no assets: the progress form is closed and nothing is
					// written or executed.
					f3.SetValue(100);
					f3.Close();
					f3.Dispose();
                    MessageBox.Show("ไม่มีข้อมูลรายสินทรัพย์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void btn_report_Click(object sender, System.EventArgs e)
		{
			// The calculation runs synchronously on the UI thread; disabling the button guards
			// against a second run being started until it returns.
			btn_report.Enabled = false;
			CalDepreciation1();
			btn_report.Enabled = true;
		}

		private void btn_Date_Select_Click(object sender, System.EventArgs e)
		{
			// Toggles the end-date calendar; choosing a date also hides it.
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
        /// Toggles the start-date calendar the same way.
        /// </summary>
        private void btn_Date_Select2_Click(object sender, EventArgs e) {
            if (monthCalendar2.Visible) {
                monthCalendar2.Hide();
            }
            else {
                monthCalendar2.Show();
            }
        }

        private void monthCalendar2_DateSelected(object sender, DateRangeEventArgs e) {
            wr_Lib1.ThaiFunction.ThaiDate ThaiDate1 = new wr_Lib1.ThaiFunction.ThaiDate();
            // The picked date, taken from SelectionEnd, goes through ThaiDate so the box gets the
            // same text form as typed dates.
            ThaiDate1.setDate(this.monthCalendar2.SelectionEnd.Date.Day, this.monthCalendar2.SelectionEnd.Date.Month, this.monthCalendar2.SelectionEnd.Date.Year);
            Mtb_Date_StartCal.Text = ThaiDate1.getThaiDate();
            monthCalendar2.Hide();
        }

		private void monthCalendar1_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			// Mirror of monthCalendar2_DateSelected for the end-date box.
			wr_Lib1.ThaiFunction.ThaiDate ThaiDate1 = new wr_Lib1.ThaiFunction.ThaiDate();
			ThaiDate1.setDate(this.monthCalendar1.SelectionEnd.Date.Day,this.monthCalendar1.SelectionEnd.Date.Month,this.monthCalendar1.SelectionEnd.Date.Year);
			Mtb_Date_Calculated.Text = ThaiDate1.getThaiDate(); 					
			monthCalendar1.Hide();
		}

		private void Frm_Asset_Load(object sender, System.EventArgs e)
		{
			// Hides the "Update" button and both calendars before the lists are filled.
			button1.Visible = false;
			monthCalendar1.Hide();
            monthCalendar2.Hide();
            string cmmd = "";
            con_db Con1 = new con_db();
            DataSet dt = new DataSet();

            // Column 0 and column 1 become an "id,name" item. Print3 relies on this shape when it
            // slices IDs by position with Substring.
            cmmd = "SELECT * FROM " + Con1.cUserServer + " Department  order by Dep_Id";
            dt = Con1.DataSetSelect(cmmd);

            if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                {
                    clb_Dep_Id.Items.Add(dt.Tables[0].Rows[i][0].ToString() + ","
                        + dt.Tables[0].Rows[i][1].ToString());
                }
            }

            DataSet dt1 = new DataSet();
            // Budget items use the same "id,name" form, and Print3 takes the first character as
            // the budget ID.
            cmmd = "SELECT * FROM " + Con1.cUserServer + " BudgetType  order by BudgetType_Id";
            dt1 = Con1.DataSetSelect(cmmd);

            if (dt1.Tables.Count > 0 && dt1.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < dt1.Tables[0].Rows.Count; j++)
                {
                    clb_Budget_Type_Id.Items.Add(dt1.Tables[0].Rows[j][0].ToString() + ","
                        + dt1.Tables[0].Rows[j][1].ToString());
                }
            }
            // Both "all" boxes start checked, and with their list boxes disabled in the designer
            // this is the selection the calculation sees.
            chk_Dep_All.Checked = true;//เริ่มต้น
			chk_Budget_All.Checked = true;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
		}

		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only on an explicit dispose; base.Dispose
			// runs in both cases.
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
			this.btn_report = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.Mtb_Date_Calculated = new System.Windows.Forms.MaskedTextBox();
			this.btn_Date_Select = new System.Windows.Forms.Button();
			this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
			this.chk_Dep_All = new System.Windows.Forms.CheckBox();
			this.chk_Budget_All = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
			this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.btn_Date_Select2 = new System.Windows.Forms.Button();
			this.Mtb_Date_StartCal = new System.Windows.Forms.MaskedTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_report
			// 
			this.btn_report.BackColor = System.Drawing.SystemColors.Control;
			this.btn_report.Location = new System.Drawing.Point(32, 469);
			this.btn_report.Name = "btn_report";
			this.btn_report.Size = new System.Drawing.Size(620, 56);
			this.btn_report.TabIndex = 4;
			this.btn_report.Text = "คำนวนค่าเสื่อม";
			this.btn_report.UseVisualStyleBackColor = false;
			this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label1.Location = new System.Drawing.Point(378, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(125, 29);
			this.label1.TabIndex = 1;
			this.label1.Text = "วันที่คำนวนค่าเสื่อม";
			// 
			// Mtb_Date_Calculated
			// 
			this.Mtb_Date_Calculated.Location = new System.Drawing.Point(506, 12);
			this.Mtb_Date_Calculated.Mask = "00/00/0000";
			this.Mtb_Date_Calculated.Name = "Mtb_Date_Calculated";
			this.Mtb_Date_Calculated.Size = new System.Drawing.Size(118, 37);
			this.Mtb_Date_Calculated.TabIndex = 2;
			this.Mtb_Date_Calculated.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Mtb_Date_Calculated.ValidatingType = typeof(System.DateTime);
			// 
			// btn_Date_Select
			// 
			this.btn_Date_Select.BackColor = System.Drawing.SystemColors.Control;
			this.btn_Date_Select.Location = new System.Drawing.Point(625, 12);
			this.btn_Date_Select.Name = "btn_Date_Select";
			this.btn_Date_Select.Size = new System.Drawing.Size(27, 38);
			this.btn_Date_Select.TabIndex = 3;
			this.btn_Date_Select.Text = "?";
			this.btn_Date_Select.UseVisualStyleBackColor = false;
			this.btn_Date_Select.Click += new System.EventHandler(this.btn_Date_Select_Click);
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.monthCalendar1.Location = new System.Drawing.Point(393, 0);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 2;
			this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
			// 
			// chk_Dep_All
			// 
			this.chk_Dep_All.AutoSize = true;
			this.chk_Dep_All.Enabled = false;
			this.chk_Dep_All.Location = new System.Drawing.Point(11, 163);
			this.chk_Dep_All.Name = "chk_Dep_All";
			this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
			this.chk_Dep_All.TabIndex = 201;
			this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
			this.chk_Dep_All.UseVisualStyleBackColor = true;
			// 
			// chk_Budget_All
			// 
			this.chk_Budget_All.AutoSize = true;
			this.chk_Budget_All.Enabled = false;
			this.chk_Budget_All.Location = new System.Drawing.Point(16, 165);
			this.chk_Budget_All.Name = "chk_Budget_All";
			this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
			this.chk_Budget_All.TabIndex = 202;
			this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
			this.chk_Budget_All.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chk_Budget_All);
			this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
			this.groupBox2.Location = new System.Drawing.Point(32, 259);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(620, 204);
			this.groupBox2.TabIndex = 202;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "เลือกงบประมาณ";
			// 
			// clb_Budget_Type_Id
			// 
			this.clb_Budget_Type_Id.Enabled = false;
			this.clb_Budget_Type_Id.FormattingEnabled = true;
			this.clb_Budget_Type_Id.Location = new System.Drawing.Point(13, 31);
			this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
			this.clb_Budget_Type_Id.Size = new System.Drawing.Size(601, 132);
			this.clb_Budget_Type_Id.TabIndex = 0;
			// 
			// clb_Dep_Id
			// 
			this.clb_Dep_Id.Enabled = false;
			this.clb_Dep_Id.FormattingEnabled = true;
			this.clb_Dep_Id.Location = new System.Drawing.Point(9, 30);
			this.clb_Dep_Id.Name = "clb_Dep_Id";
			this.clb_Dep_Id.Size = new System.Drawing.Size(605, 132);
			this.clb_Dep_Id.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.monthCalendar1);
			this.groupBox1.Controls.Add(this.chk_Dep_All);
			this.groupBox1.Controls.Add(this.monthCalendar2);
			this.groupBox1.Controls.Add(this.clb_Dep_Id);
			this.groupBox1.Location = new System.Drawing.Point(32, 49);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(620, 204);
			this.groupBox1.TabIndex = 201;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "เลือกหน่วยงาน";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(673, 469);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(128, 56);
			this.button1.TabIndex = 203;
			this.button1.Text = "Update";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// btn_Date_Select2
			// 
			this.btn_Date_Select2.BackColor = System.Drawing.SystemColors.Control;
			this.btn_Date_Select2.Location = new System.Drawing.Point(244, 12);
			this.btn_Date_Select2.Name = "btn_Date_Select2";
			this.btn_Date_Select2.Size = new System.Drawing.Size(27, 38);
			this.btn_Date_Select2.TabIndex = 1;
			this.btn_Date_Select2.Text = "?";
			this.btn_Date_Select2.UseVisualStyleBackColor = false;
			this.btn_Date_Select2.Click += new System.EventHandler(this.btn_Date_Select2_Click);
			// 
			// Mtb_Date_StartCal
			// 
			this.Mtb_Date_StartCal.Location = new System.Drawing.Point(126, 12);
			this.Mtb_Date_StartCal.Mask = "00/00/0000";
			this.Mtb_Date_StartCal.Name = "Mtb_Date_StartCal";
			this.Mtb_Date_StartCal.Size = new System.Drawing.Size(118, 37);
			this.Mtb_Date_StartCal.TabIndex = 0;
			this.Mtb_Date_StartCal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Mtb_Date_StartCal.ValidatingType = typeof(System.DateTime);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label2.Location = new System.Drawing.Point(24, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(98, 29);
			this.label2.TabIndex = 208;
			this.label2.Text = "วันที่เริ่มคำนวน";
			// 
			// monthCalendar2
			// 
			this.monthCalendar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.monthCalendar2.Location = new System.Drawing.Point(12, 0);
			this.monthCalendar2.Name = "monthCalendar2";
			this.monthCalendar2.TabIndex = 1;
			this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateSelected);
			// 
			// frm_Asset3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(664, 543);
			this.Controls.Add(this.btn_Date_Select2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.Mtb_Date_StartCal);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btn_Date_Select);
			this.Controls.Add(this.Mtb_Date_Calculated);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_report);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_Asset3";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "การคำนวนค่าเสื่อม (อาคารและสิ่งก่อสร้าง)";
			this.Load += new System.EventHandler(this.Frm_Asset_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion

    }
}
