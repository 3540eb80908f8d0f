/*
 * Runs a Windows Forms grid for entering material receipts: rows come from chosen purchase records
 * (btn_add_Click) or withdrawal records (btn_add2_Click), or are loaded from existing data through
 * cSetDatas, and bt_Save_Click writes them to mis.Meterial_In as inserts or updates. The Set field
 * picks the mode: 0 for imported rows that are inserted, 1 for loaded rows that are updated by
 * number, item number and department. CellBeginEdit records the edited cell's column, row and old
 * text in nCol, nRow and aData, and CellEndEdit, the double-click pickers and meterial_Click read
 * those lists, so an edit must have begun before they run. The split and merge buttons reshape the
 * rows of one number and then renumber the item column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using wr_Library1;

namespace MiriZa
{
	/// <summary>
	/// Grid columns are addressed by index throughout: 0 date, 1 cut-paid or withdrawal number, 2
	/// item number, 3 item, 4 unit price, 5 quantity, 6 total, 7 material type, 8 department name,
	/// 9 supplier id, 10 department id, 11 activity id, 12 unit id, 13 used quantity. Reordering
	/// the designer columns would break every handler.
	/// </summary>
	public class frm_meterial_in : System.Windows.Forms.Form
	{
		/// <summary>
		/// After CellBeginEdit, nCol, nRow and aData each hold one element: the column index, the
		/// row index and the cell's text before editing. Handlers that read element 0 throw if no
		/// edit has begun yet.
		/// </summary>
		ArrayList aSql,nCol,nRow,aData;
		/// <summary>
		/// Set is 0 after a purchase or withdrawal import, which makes bt_Save_Click insert rows.
		/// cSetDatas and btn_serch_Click set it to 1, which makes saving issue updates and changes
		/// how CellEndEdit reacts to price and quantity edits.
		/// </summary>
		public int Set=0;
		/// <summary>
		/// Day holds the server date as a Thai date string. The Load handler fills it, imported
		/// rows get it in column 0, and it stays empty if the date query returns no table. ID holds
		/// a material type picked in a dialog until CellEndEdit writes it into column 7 and clears
		/// it.
		/// </summary>
		String Day="",ID="";
		#region ตัวแปร
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button btn_add;
		private System.Windows.Forms.Button btn_meterial;
		private DataGridViewTextBoxColumn Date_Save;
		private DataGridViewTextBoxColumn CutPaid_No;
		private DataGridViewTextBoxColumn Item_Count;
		private DataGridViewTextBoxColumn Item;
		private DataGridViewTextBoxColumn Price;
		private DataGridViewTextBoxColumn Num;
		private DataGridViewTextBoxColumn Total;
		private DataGridViewTextBoxColumn PGType_Id;
		private DataGridViewTextBoxColumn sub_dep_name;
		private DataGridViewTextBoxColumn supp_id;
		private DataGridViewTextBoxColumn dep_id;
		private DataGridViewTextBoxColumn Act_Id;
		private DataGridViewTextBoxColumn Unit_id;
        private DataGridViewTextBoxColumn NumL;
        private ToolStrip toolStrip1;
        private ToolStripButton bt_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bt_Cancel;
        private ToolStripSeparator toolStripSeparator2;
        private Panel panel1;
        private Panel panel2;
        private Button bt_SItem;
        private Button bt_GItem;
        private Button btn_add2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region ค่าเริ่มต้น
		public frm_meterial_in()
		{
			InitializeComponent();
			aSql = new ArrayList();
			nCol = new ArrayList();
			nRow = new ArrayList();
			aData = new ArrayList();
		}//end constructor
		#endregion

		#region เลขลำดับ AutoNumberRowsForGridView
		/// <summary>
		/// Writes 1-based numbers into each row header, so the headers are renumbered from the top
		/// after rows are added, removed or merged. string.Format with the number itself as the
		/// format string yields that number's text, e.g. row index 4 shows "5". A null grid or an
		/// empty grid is left untouched.
		/// </summary>
		public void AutoNumberRowsForGridView(DataGridView dataGridView)
		{
			if (dataGridView != null && dataGridView.Rows.Count > 0)
			{
				for (int i = 0; i <= dataGridView.Rows.Count - 1; i++)
				{
					dataGridView.Rows[i].HeaderCell.Value
						= string.Format((i + 1).ToString(), "0");
				}
				// The header width is refitted on the form's own grid so the longest number fits.
				dataGridView1.AutoResizeRowHeadersWidth(
					DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
			}
		}
		#endregion

		/// <summary>
		/// Loads existing records for editing. Each entry is a '~'-separated string of at least 14
		/// fields, mapped in order to columns 0–13; an entry with fewer fields throws
		/// IndexOutOfRangeException. Switching Set to 1 and disabling the import, split and merge
		/// buttons keeps the grid to update-only rows.
		/// </summary>
		public void cSetDatas(ArrayList cDatas)
		{
			this.Set = 1;
			this.btn_add.Enabled = false;
			this.btn_add2.Enabled = false;
			this.bt_GItem.Enabled = false;
			this.bt_SItem.Enabled = false;
			ArrayList List = cDatas;
			if (List.Count > 0)
			{
				// Rows are written by the loop index i, so the grid must be empty when this is
				// called. Otherwise the values land on earlier rows while the new blank rows stay
				// at the end.
				for (int i = 0; i < List.Count; i++)
				{
					string[] strvc = List[i].ToString().Split('~');
					// The read-only flags are reapplied on every pass with the same result;
					// columns 3, 4, 5, 7 and 8 stay editable.
					this.dataGridView1.ReadOnly = false;
					this.dataGridView1.Columns[0].ReadOnly = true;//วัน
					this.dataGridView1.Columns[1].ReadOnly = true;//เลขที่
					this.dataGridView1.Columns[2].ReadOnly = true;//ลำดับ
					this.dataGridView1.Columns[6].ReadOnly = true;//ราคา
					this.dataGridView1.Columns[9].ReadOnly = true;
					this.dataGridView1.Columns[10].ReadOnly = true;
					this.dataGridView1.Columns[11].ReadOnly = true;
					this.dataGridView1.Columns[12].ReadOnly = true;
					this.dataGridView1.Columns[13].ReadOnly = true;
					this.dataGridView1.Rows.Add();
					this.dataGridView1.Rows[i].Cells[0].Value = strvc[0].ToString().Trim();//วันเดือนปี
					this.dataGridView1.Rows[i].Cells[1].Value = strvc[1].ToString().Trim();//เลขที่ตัดยอด
					this.dataGridView1.Rows[i].Cells[2].Value = strvc[2].ToString().Trim();//ลำดับ
					this.dataGridView1.Rows[i].Cells[3].Value = strvc[3].ToString().Trim();//รายการ
					this.dataGridView1.Rows[i].Cells[4].Value = strvc[4].ToString().Trim();//ราคาต่อหน่วย
					this.dataGridView1.Rows[i].Cells[5].Value = strvc[5].ToString().Trim();//จำนวนที่รับ
					this.dataGridView1.Rows[i].Cells[6].Value = strvc[6].ToString().Trim();
					this.dataGridView1.Rows[i].Cells[7].Value = strvc[7].ToString().Trim();
					this.dataGridView1.Rows[i].Cells[8].Value = strvc[8].ToString().Trim();
					this.dataGridView1.Rows[i].Cells[9].Value = strvc[9].ToString().Trim();
					this.dataGridView1.Rows[i].Cells[10].Value = strvc[10].ToString().Trim();
					this.dataGridView1.Rows[i].Cells[11].Value = strvc[11].ToString().Trim();
					this.dataGridView1.Rows[i].Cells[12].Value = strvc[12].ToString().Trim();
					this.dataGridView1.Rows[i].Cells[13].Value = strvc[13].ToString().Trim();
				}//end for
			}//end if
		}//end set

		#region ข้อมูลการซื้อจ้าง
		/// <summary>
		/// Imports purchase items. The finder dialog in mode 3 returns the chosen cut-paid numbers
		/// and the query fetches their lines. Each line is appended to the grid with today's date,
		/// a computed item number, a blank material type and a used quantity of 0. Set goes back to
		/// 0 so saving inserts these rows.
		/// </summary>
		private void btn_add_Click(object sender, System.EventArgs e)
		{
			Set = 0;
			DB_MIS1 DB = new DB_MIS1();
			frm_find_buy2 FindBuy = new frm_find_buy2();
			FindBuy.SetDatas(3);
			FindBuy.ShowDialog(this);
			// The finder returns the ticked ids as one entry, Pid[0], joined by ','.
			ArrayList Pid = FindBuy.getResult();
			DataSet DS = new DataSet();
            if (Pid.Count > 0)//ถ้าผู้ใช้งานเลือกรายการใดรายการหนึ่ง
            {
                // When the user's department is "00000", no department filter is applied. Any
                // other department restricts the head rows to b.Dep_id equal to it.
                if(LogonDatas.cUserDepartment=="00000")
                {
                    // Price is grossed up by the head's Vat_Rate, and Total is that price times
                    // Num, e.g. Price 100, Vat_Rate 7 and Num 3 give Price 107 and Total 321.
                    // Doubling quotes and then restoring the doubled separator turns "A','B" into
                    // "A'',''B" and back into "A','B" inside in ('...'), while any other quote in
                    // an id stays doubled. Only heads whose chk is not x or X and whose PGI_ID
                    // starts with 213 are kept.
                    DS = DB.DataSetSelect("select a.*,b.dep_name from (select a.*,b.unit_name from (select a.CutPaid_No, 0 as item_no,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') "+
                        "   and b.PGI_ID like '213%'  and a.CutPaid_No  in ('"+Pid[0].ToString().Replace("'","''").Replace("'',''","','")+"')) a left join mis.gf_Unit b on a.unit_id=b.unit_id ) a left join mis.Department b on a.dep_id=b.dep_id "+
                        "  order  by  a.CutPaid_No ");
                }
                else
                {
                    // Same query as the unfiltered branch, with the department id quoted by
                    // doubling its quotes.
                    DS = DB.DataSetSelect("select a.*,b.dep_name from (select a.*,b.unit_name from (select a.CutPaid_No, 0 as item_no,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') "+
                        "   and b.PGI_ID like '213%'  and  b.Dep_id ='"+LogonDatas.cUserDepartment.Replace("'","''")+"'  and a.CutPaid_No  in ('"+Pid[0].ToString().Replace("'","''").Replace("'',''","','")+"')) a left join mis.gf_Unit b on a.unit_id=b.unit_id ) a left join mis.Department b on a.dep_id=b.dep_id "+
                        "  order  by  a.CutPaid_No ");
                }
            }

			double price=0,num=0,total=0;
			// DS stays an empty DataSet when nothing was picked, so both checks guard the indexing
			// into Tables[0].
			if(Pid.Count>0 && DS.Tables.Count>0)
			{
				// Column 0 stays editable here so the date can be changed. Columns 1, 2, 6 and
				// 9–13 are locked, leaving 0, 3, 4, 5, 7 and 8 editable.
				this.dataGridView1.ReadOnly = false;
				this.dataGridView1.Columns[1].ReadOnly = true;
				this.dataGridView1.Columns[2].ReadOnly = true;
				this.dataGridView1.Columns[6].ReadOnly = true;
				this.dataGridView1.Columns[9].ReadOnly = true;
				this.dataGridView1.Columns[10].ReadOnly = true;
				this.dataGridView1.Columns[11].ReadOnly =true;
				this.dataGridView1.Columns[12].ReadOnly = true;
				this.dataGridView1.Columns[13].ReadOnly = true;
				// i_ is the item number for the next row. When the grid is empty it stays 1.
				// Otherwise the scan below sets it to one more than the run of rows with this
				// CutPaid_No at the end of the grid, because any row with another number resets
				// the count. E.g. grid rows P1, P1 and an incoming P1 give 3; grid rows P1, P2 and
				// an incoming P1 give 1.
				int i_ = 1;
				for(int i=0;i<DS.Tables[0].Rows.Count;i++)
				{
					if( this.dataGridView1.Rows.Count>0)
					{
						int ii = 1;
						for( int k = 0 ; k<this.dataGridView1.Rows.Count;k++)
						{
							// Rows with a blank number column are skipped and neither extend nor
							// reset the run.
							if(dataGridView1.Rows[k].Cells[1].Value.ToString().Trim().Length > 0)
							{
								if(DS.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() == this.dataGridView1.Rows[k].Cells[1].Value.ToString().Trim())
								{
									ii++;
									i_ = ii;								
								}
								else
								{
									ii = 1;
									i_ = ii;
								}
							}
						}
					}
						
					if(this.dataGridView1.Rows.Count>0)
					{
						// cnt1 is the index the new row gets, since Rows.Add appends and
						// AllowUserToAddRows is off.
						int cnt1 = this.dataGridView1.Rows.Count;
						this.dataGridView1.Rows.Add();
						price=wr_Double.Val(DS.Tables[0].Rows[i]["Price"].ToString());
						num=wr_Double.Val(DS.Tables[0].Rows[i]["Num"].ToString());
						total=wr_Double.Val(DS.Tables[0].Rows[i]["Total"].ToString());
						this.dataGridView1.Rows[cnt1].Cells[0].Value = Day;//วันเดือนปี
						this.dataGridView1.Rows[cnt1].Cells[1].Value = DS.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim(); //เลขที่ตัดยอด
						this.dataGridView1.Rows[cnt1].Cells[2].Value =i_.ToString();//ลำดับ
						this.dataGridView1.Rows[cnt1].Cells[3].Value = DS.Tables[0].Rows[i]["Item"].ToString();//รายการ
						// Amounts are stored as text with thousands grouping, e.g. 1234.5 becomes
						// "1,234.50". CellEndEdit and bt_Save_Click read them back with
						// double.Parse.
						this.dataGridView1.Rows[cnt1].Cells[4].Value = price.ToString("#,##0.00");//ราคาต่อหน่วย
						this.dataGridView1.Rows[cnt1].Cells[5].Value = num.ToString("#,##0.00");//จำนวนที่รับ
						this.dataGridView1.Rows[cnt1].Cells[6].Value = total.ToString("#,##0.00");//ยอดเงิน
						// A single space fails the six-character material type check in
						// bt_Save_Click, so each imported row needs a type chosen before saving.
						this.dataGridView1.Rows[cnt1].Cells[7].Value =" ";//หน่วยย่อย
						this.dataGridView1.Rows[cnt1].Cells[8].Value = DS.Tables[0].Rows[i]["dep_name"].ToString();
						this.dataGridView1.Rows[cnt1].Cells[9].Value = DS.Tables[0].Rows[i]["supp_id"].ToString();
						this.dataGridView1.Rows[cnt1].Cells[10].Value = DS.Tables[0].Rows[i]["dep_id"].ToString();
						this.dataGridView1.Rows[cnt1].Cells[11].Value = DS.Tables[0].Rows[i]["act_id"].ToString();
						this.dataGridView1.Rows[cnt1].Cells[12].Value = DS.Tables[0].Rows[i]["unit_id"].ToString();
						this.dataGridView1.Rows[cnt1].Cells[13].Value = "0";
					}
					else
					{
						// This branch runs only while the grid is empty, which holds only for the
						// first result row, so Rows[i] is the row just added.
						this.dataGridView1.Rows.Add();
						price=wr_Double.Val(DS.Tables[0].Rows[i]["Price"].ToString());
						num=wr_Double.Val(DS.Tables[0].Rows[i]["Num"].ToString());
						total=wr_Double.Val(DS.Tables[0].Rows[i]["Total"].ToString());
						this.dataGridView1.Rows[i].Cells[0].Value = Day;//วันเดือนปี
						this.dataGridView1.Rows[i].Cells[1].Value = DS.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim(); //เลขที่ตัดยอด
						this.dataGridView1.Rows[i].Cells[2].Value =i_.ToString();//ลำดับ
						this.dataGridView1.Rows[i].Cells[3].Value = DS.Tables[0].Rows[i]["Item"].ToString();//รายการ
						this.dataGridView1.Rows[i].Cells[4].Value = price.ToString("#,##0.00");//ราคาต่อหน่วย
						this.dataGridView1.Rows[i].Cells[5].Value = num.ToString("#,##0.00");//จำนวนที่รับ
						this.dataGridView1.Rows[i].Cells[6].Value = total.ToString("#,##0.00");//ยอดเงิน
						this.dataGridView1.Rows[i].Cells[7].Value =" ";//หน่วยย่อย
						this.dataGridView1.Rows[i].Cells[8].Value = DS.Tables[0].Rows[i]["dep_name"].ToString();
						this.dataGridView1.Rows[i].Cells[9].Value = DS.Tables[0].Rows[i]["supp_id"].ToString();
						this.dataGridView1.Rows[i].Cells[10].Value = DS.Tables[0].Rows[i]["dep_id"].ToString();
						this.dataGridView1.Rows[i].Cells[11].Value = DS.Tables[0].Rows[i]["act_id"].ToString();
						this.dataGridView1.Rows[i].Cells[12].Value = DS.Tables[0].Rows[i]["unit_id"].ToString();
						this.dataGridView1.Rows[i].Cells[13].Value = "0";
					}

					
				}
				AutoNumberRowsForGridView(this.dataGridView1);
			}//end if
		}//end method
		#endregion

		#region การจัดรูปแบบวันที่ ChkDate
		/// <summary>
		/// Swaps day and year and switches the separator: a 10-character "15/03/2567" becomes
		/// "2567-03-15", and "2567-03-15" becomes "15/03/2567". The year digits pass through
		/// unchanged. Any other length returns an empty string. A 10-character string with fewer
		/// than two of either separator throws IndexOutOfRangeException.
		/// </summary>
		public String ChkDate(String cDate)
		{
			String Date="";
			if(cDate.Trim().Length==10)
			{
				String[] Date_ = cDate.Split('/');
				if(Date_.Length>1)//รูปแบบต้นฉบับเป็น วัน/เดือน/ปี แบบไทย
				{
					Date = Date_[2]+"-"+Date_[1]+"-"+Date_[0];
				}//end if
				else//ถ้าไม่ใช่รูปแบบที่ต้องการให้แปลงเป็น ค.ศ.
				{
					Date_ = cDate.Split('-');
					Date  = Date_[2]+"/"+Date_[1]+"/"+Date_[0];
				}//end else
			}//end if
			return Date;
		}//end method
		#endregion

		/// <summary>
		/// Disables the material type button, then reads the server's current time with select
		/// getdate() and turns it into the Thai date string kept in Day for imported rows.
		/// </summary>
		private void frm_meterial_in_Load(object sender, System.EventArgs e)
		{
			this.btn_meterial.Enabled = false;
			DB_MIS1 DB = new DB_MIS1();
			DataSet DS = DB.DataSetSelect("select  getdate()");
			if(DS.Tables.Count>0)
			{
				wr_Lib1.ThaiFunction.ThaiDate tt = new wr_Lib1.ThaiFunction.ThaiDate((DateTime)DS.Tables[0].Rows[0][0]);
				Day = tt.getThaiDate();
			}//end if
		}//end load

		#region ประเภทวัสดุ
		/// <summary>
		/// Opens the material type picker for the row last recorded by CellBeginEdit and stores the
		/// first returned entry both in ID and in that row's column 7. It reads nRow[0] and
		/// nCol[0], so it throws if no edit has begun. An empty result changes nothing.
		/// </summary>
		private void meterial_Click(object sender, System.EventArgs e)
		{
            if(Convert.ToInt32(nRow[0].ToString())>=0 || Convert.ToInt32(nCol[0].ToString())==7)
            {
                frm_meterial_type q = new frm_meterial_type();
                q.ShowDialog(this);
                ArrayList Evc = q.getDatas();
                if (Evc.Count > 0)
                {
                    this.ID = Evc[0].ToString();
                    dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[7].Value = Evc[0].ToString();
                    this.label1.Focus();
                }//end if

            }
		}
		#endregion

		/// <summary>
		/// Double-clicking column 7 opens the material type picker and column 12 opens the unit
		/// picker; any other cell disables the material type button.
		/// </summary>
		private void dataGridView1_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			#region ปุ่มประเภทวัสดุ
			if(e.ColumnIndex==7 && e.RowIndex>=0)
			{
				frm_meterial_type q = new frm_meterial_type();
				q.ShowDialog(this);
				ArrayList Evc = q.getDatas();
				// In mode 0 the picked type goes to the row recorded by CellBeginEdit, which may
				// differ from e.RowIndex. ID is kept, so CellEndEdit can write it again.
				if (Evc.Count > 0&&Set==0)
				{
					this.ID = Evc[0].ToString();
					this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[7].Value=Evc[0].ToString();
					this.btn_add.Focus();
				}//end if
				// In mode 1 a type replaces the cell only if its first six characters differ from
				// the cell's current value. An equal prefix restores the text the cell had when
				// editing began.
				if(Evc.Count>0 && Set==1)
				{
					this.ID = Evc[0].ToString();
					// Substring(0, 6) throws on a value shorter than six characters, and the empty
					// catch then leaves the cell as it is; the placeholder " " is such a value.
					try
					{
						if(this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[7].Value.ToString().Substring(0,6)!=Evc[0].ToString().Substring(0,6))
						{
							this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[7].Value = Evc[0].ToString();
						}
						else
						{
							this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[7].Value = aData[0].ToString();
						}//end else
					}
					catch
					{}
					this.label1.Focus();
				}//end if
			}//end if
			#endregion
			else if(e.ColumnIndex==12 && e.RowIndex>=0)
			{
				// Column 12 is read-only, so this picker is how the unit is changed. An empty id
				// from the dialog leaves the cell unchanged. The row here comes from the event,
				// not from nRow.
				frm_Find_Unit q = new frm_Find_Unit();
				q.ShowDialog(this);
				String Evc = q.getId();
				if (Evc!="")
				{
					this.dataGridView1.Rows[e.RowIndex].Cells[12].Value=Evc;
				}//end if
			}
			else
			{
				this.btn_meterial.Enabled = false;
			}//end else
		}//end event การดับเบิ้ลคลิก

		#region แบบเลือกข้อมูล
		/// <summary>
		/// Loads previously received items chosen in frm_meterial_item2 for editing and switches
		/// Set to 1. It returns at once when mode 0 rows are already in the grid, so it does not
		/// add to imported rows. Each entry is a '~'-separated string with at least 13 fields for
		/// columns 0–12; column 13 is not filled here.
		/// </summary>
		private void btn_serch_Click(object sender, System.EventArgs e)
		{
			if (Set == 0 && dataGridView1.Rows.Count > 0)
				return;
			Set = 1;
			btn_add.Enabled = false;
			frm_meterial_item2 FindBuy = new frm_meterial_item2();
			FindBuy.ShowDialog(this);
			ArrayList Pid = FindBuy.getDatas();
			if(Pid.Count>0)
			{
				for(int i=0;i<Pid.Count;i++)
				{
					string[] strvc = Pid[i].ToString().Split('~');
					// Only columns 3 and 13 stay editable in this mode.
					this.dataGridView1.ReadOnly = false;
					this.dataGridView1.Columns[0].ReadOnly = true;
					this.dataGridView1.Columns[1].ReadOnly = true;
					this.dataGridView1.Columns[2].ReadOnly = true;
					this.dataGridView1.Columns[4].ReadOnly = true;
					this.dataGridView1.Columns[5].ReadOnly = true;
					this.dataGridView1.Columns[6].ReadOnly = true;
					this.dataGridView1.Columns[7].ReadOnly = true;
					this.dataGridView1.Columns[8].ReadOnly = true;
					this.dataGridView1.Columns[9].ReadOnly =true;
					this.dataGridView1.Columns[10].ReadOnly = true;
					this.dataGridView1.Columns[11].ReadOnly = true;
					this.dataGridView1.Columns[12].ReadOnly = true;
					
					if(this.dataGridView1.Rows.Count>0)
					{
						// An entry is skipped when a grid row already has the same number in
						// column 1 and the same item number in column 2, so loading the same item
						// twice adds it once.
						bool Check = false;
						for(int j=0;j<this.dataGridView1.Rows.Count;j++)
						{
							if(this.dataGridView1.Rows[j].Cells[1].Value.ToString().Trim()==strvc[1].ToString().Trim() && this.dataGridView1.Rows[j].Cells[2].Value.ToString().Trim()==strvc[2].ToString().Trim())
							{
								Check =true;
							}//end if
						}//end for
							
						if(!Check)
						{
							int cnt1 = this.dataGridView1.Rows.Count;
							this.dataGridView1.Rows.Add();
							this.dataGridView1.Rows[cnt1].Cells[0].Value = strvc[0].ToString().Trim();//วันเดือนปี
							this.dataGridView1.Rows[cnt1].Cells[1].Value = strvc[1].ToString().Trim();
							this.dataGridView1.Rows[cnt1].Cells[2].Value = strvc[2].ToString().Trim(); 
							this.dataGridView1.Rows[cnt1].Cells[3].Value = strvc[3].ToString().Trim();
							this.dataGridView1.Rows[cnt1].Cells[4].Value = strvc[4].ToString().Trim();
							this.dataGridView1.Rows[cnt1].Cells[5].Value = strvc[5].ToString().Trim();
							this.dataGridView1.Rows[cnt1].Cells[6].Value = strvc[6].ToString().Trim();
							this.dataGridView1.Rows[cnt1].Cells[7].Value = strvc[7].ToString().Trim();
							this.dataGridView1.Rows[cnt1].Cells[8].Value = strvc[8].ToString().Trim();
							this.dataGridView1.Rows[cnt1].Cells[9].Value = strvc[9].ToString().Trim();
							this.dataGridView1.Rows[cnt1].Cells[10].Value = strvc[10].ToString().Trim();
							this.dataGridView1.Rows[cnt1].Cells[11].Value = strvc[11].ToString().Trim();
							this.dataGridView1.Rows[cnt1].Cells[12].Value = strvc[12].ToString().Trim();
						}//end if
					}//end if
					else
					{
						// Reached only when the grid is empty, which can only be the first entry,
						// so Rows[i] is the row just added.
						this.dataGridView1.Rows.Add();
						this.dataGridView1.Rows[i].Cells[0].Value = strvc[0].ToString().Trim();//วันเดือนปี
						this.dataGridView1.Rows[i].Cells[1].Value = strvc[1].ToString().Trim();
						this.dataGridView1.Rows[i].Cells[2].Value = strvc[2].ToString().Trim(); 
						this.dataGridView1.Rows[i].Cells[3].Value = strvc[3].ToString().Trim();
						this.dataGridView1.Rows[i].Cells[4].Value = strvc[4].ToString().Trim();
						this.dataGridView1.Rows[i].Cells[5].Value = strvc[5].ToString().Trim();
						this.dataGridView1.Rows[i].Cells[6].Value = strvc[6].ToString().Trim();
						this.dataGridView1.Rows[i].Cells[7].Value = strvc[7].ToString().Trim();
						this.dataGridView1.Rows[i].Cells[8].Value = strvc[8].ToString().Trim();
						this.dataGridView1.Rows[i].Cells[9].Value = strvc[9].ToString().Trim();
						this.dataGridView1.Rows[i].Cells[10].Value = strvc[10].ToString().Trim();
						this.dataGridView1.Rows[i].Cells[11].Value = strvc[11].ToString().Trim();
						this.dataGridView1.Rows[i].Cells[12].Value = strvc[12].ToString().Trim();
					}//end else
				}//end for
			}//end if
		}//end event
		#endregion

		#region แก้ไขข้อมูล CellEndEdit
		/// <summary>
		/// Reacts to the end of an edit using nCol, nRow and aData from CellBeginEdit rather than
		/// the event arguments. Any exception in the chosen branch, such as a value double.Parse
		/// cannot read, restores the text the cell had before editing.
		/// </summary>
		private void dataGridView1_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if(Set==0)
			{
				try
				{
					// In mode 0 the total in column 6 is held fixed. If price × quantity no longer
					// matches it to two decimals, the other of the two fields is recomputed from
					// the total. E.g. total 321.00 with price edited to 100 gives quantity 3.21,
					// and total 321.00 with quantity edited to 4 gives price 80.25.
					if(Convert.ToInt32(nCol[0].ToString())==4 || Convert.ToInt32(nCol[0].ToString())==5)//ราคาต่อหน่วย(4) จำนวนที่รับ(5)
					{
						double All = double.Parse(this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[6].Value.ToString().Trim());//ยอดทั้งหมด
						double action = double.Parse(this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[4].Value.ToString().Trim())*double.Parse(this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[5].Value.ToString().Trim());
						if(!All.ToString("0.00").Trim().Equals(action.ToString("0.00").Trim()))
						{
							if(Convert.ToInt32(nCol[0].ToString())==4)//แก้จำนวนที่รับ ให้รับตามยอดใหม่
							{
								action = All / double.Parse(this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[4].Value.ToString().Trim());
								this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[5].Value = action.ToString("0.00");
							}//end if
							else//แก้ราคาต่อหน่วย ให้ราคาต่อหน่วย ตามยอดใหม่
							{
								action = All / double.Parse(this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[5].Value.ToString().Trim());
								this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[4].Value = action.ToString("0.00");
							}//endall else
						}//end if
					}//end if
					else if(Convert.ToInt32(nCol[0].ToString())==7)//ประเภทวัสดุ
					{
						// A type chosen in a picker and left in ID wins over typed text. ID is
						// cleared so it is written only once.
						if(this.ID.Trim().Length>0)
						{
							this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value = this.ID.Trim();
							this.ID="";
							this.btn_add.Focus();
						}//end if
						else
						{
							// Both arms keep the cell's current text; the cell is only reassigned
							// as a string.
							if(this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value.ToString().Trim() != aData[0].ToString().Trim())
							{
								this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value = this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value.ToString();
							}//end if
							else
							{
								this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value = aData[0].ToString();
							}//end else
						}//end else

					}//end if
					else
					{
						// Other columns keep the edited text the same way.
						if(this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value.ToString().Trim() != aData[0].ToString().Trim())
						{
							this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value = this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value.ToString();
						}//end if
						else
						{
							this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value = aData[0].ToString();
						}//end else
					}//end else
				}//end try
				catch
				{
					this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value = aData[0].ToString();
				}//end catch
			}//end if
			// Set is not changed above, so at most one of the two mode blocks runs.
			if(Set==1)
			{
				try
				{
					if(Convert.ToInt32(nCol[0].ToString())==4 || Convert.ToInt32(nCol[0].ToString())==5)//ราคาต่อหน่วย(4) จำนวนที่รับ(5)
					{
						// The total (6) is read-only here and follows price × quantity.
						this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[6].Value = (double.Parse(this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[4].Value.ToString().Trim())*double.Parse(this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[5].Value.ToString().Trim())).ToString("#,##0.00");
					}//end if
					else if(Convert.ToInt32(nCol[0].ToString())==7)//ประเภทวัสดุ
					{
						// In mode 1 column 7 is overwritten only from ID; typed text is left as
						// entered.
						if(this.ID.Trim().Length>0)
						{
							this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value = this.ID.Trim();
							this.ID="";
							this.label1.Focus();
						}//end if
					}//end if
					else
					{
						if(this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value.ToString().Trim() != aData[0].ToString().Trim())
						{
							this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value = this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value.ToString();
						}//end if
						else
						{
							this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value = aData[0].ToString();
						}//end else
					}//end else
				}//end try
				catch
				{
					this.dataGridView1.Rows[Convert.ToInt32(nRow[0].ToString())].Cells[Convert.ToInt32(nCol[0].ToString())].Value = aData[0].ToString();
				}//end catch
			}//end if
		}//end event
		#endregion

		#region เลือกแยกรายการ
		/// <summary>
		/// Splits the one selected row into the parts returned by frm_meterial_in_add1; with any
		/// other selection count it does nothing. The dialog gets a caption of number and item,
		/// then the item, price, quantity and total. It returns ArrayLists of item number, item,
		/// price, quantity and total. Entry 0 overwrites the selected row. The rest are appended at
		/// the end, with the other columns copied from the selected row and a used quantity of 0.
		/// </summary>
		private void bt_GItem_Click(object sender, System.EventArgs e)
		{
			if(dataGridView1.SelectedRows.Count==1)
			{
				int Row=dataGridView1.SelectedRows[0].Cells[0].RowIndex;
				string CutPaid_No=dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim();
				int Count=Convert.ToInt32(dataGridView1.Rows[Row].Cells[2].Value.ToString().Trim());
				ArrayList array2 = new ArrayList();
				array2.Add(dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim()+", "+dataGridView1.SelectedRows[0].Cells[3].Value.ToString().Trim());
				array2.Add(dataGridView1.SelectedRows[0].Cells[3].Value.ToString().Trim());
				array2.Add(dataGridView1.SelectedRows[0].Cells[4].Value.ToString().Trim());
				array2.Add(dataGridView1.SelectedRows[0].Cells[5].Value.ToString().Trim());
				array2.Add(dataGridView1.SelectedRows[0].Cells[6].Value.ToString().Trim());
				frm_meterial_in_add1 CRM_vendor_reg = new frm_meterial_in_add1();
				CRM_vendor_reg.SetDatas(array2);
				CRM_vendor_reg.ShowDialog();
				array2 = CRM_vendor_reg.GetDatas();
				// An empty result leaves the rows unchanged; only the headers are renumbered.
				if(array2.Count>0)
				{
					ArrayList cdata;
					double price=0,num=0,total=0;
					int NewRow=dataGridView1.Rows.Count;
					for(int i=1;i<array2.Count;i++)
					{
						cdata = (ArrayList)array2[i];
						dataGridView1.Rows.Add();
						price = wr_Double.Val(cdata[2].ToString().Trim());
						num = wr_Double.Val(cdata[3].ToString().Trim());
						total = wr_Double.Val(cdata[4].ToString().Trim());
						dataGridView1.Rows[NewRow].Cells[0].Value=dataGridView1.Rows[Row].Cells[0].Value.ToString();
						dataGridView1.Rows[NewRow].Cells[1].Value=dataGridView1.Rows[Row].Cells[1].Value.ToString();
						dataGridView1.Rows[NewRow].Cells[2].Value=cdata[0].ToString();//ลำดับ
						dataGridView1.Rows[NewRow].Cells[3].Value=cdata[1].ToString();//รายการ
						dataGridView1.Rows[NewRow].Cells[4].Value=price.ToString("#,##0.00");//ราคาต่อหน่วย
						dataGridView1.Rows[NewRow].Cells[5].Value=num.ToString("#,##0.00");//จำนวนที่รับ
						dataGridView1.Rows[NewRow].Cells[6].Value=total.ToString("#,##0.00");//ยอดเงิน
						dataGridView1.Rows[NewRow].Cells[7].Value=dataGridView1.Rows[Row].Cells[7].Value.ToString();
						dataGridView1.Rows[NewRow].Cells[8].Value=dataGridView1.Rows[Row].Cells[8].Value.ToString();
						dataGridView1.Rows[NewRow].Cells[9].Value=dataGridView1.Rows[Row].Cells[9].Value.ToString();
						dataGridView1.Rows[NewRow].Cells[10].Value=dataGridView1.Rows[Row].Cells[10].Value.ToString();
						dataGridView1.Rows[NewRow].Cells[11].Value=dataGridView1.Rows[Row].Cells[11].Value.ToString();
						dataGridView1.Rows[NewRow].Cells[12].Value=dataGridView1.Rows[Row].Cells[12].Value.ToString();	
						dataGridView1.Rows[NewRow].Cells[13].Value="0";
						NewRow++;
					}//end for
					cdata = (ArrayList)array2[0];
					price = wr_Double.Val(cdata[2].ToString().Trim());
					num = wr_Double.Val(cdata[3].ToString().Trim());
					total = wr_Double.Val(cdata[4].ToString().Trim());
					dataGridView1.Rows[Row].Cells[3].Value=cdata[1].ToString();//รายการ
					dataGridView1.Rows[Row].Cells[4].Value=price.ToString("#,##0.00");//ราคาต่อหน่วย
					dataGridView1.Rows[Row].Cells[5].Value=num.ToString("#,##0.00");//จำนวนที่รับ
					dataGridView1.Rows[Row].Cells[6].Value=total.ToString("#,##0.00");//ยอดเงิน
					// The item numbers of every later row with the same number are rewritten
					// upward from the split row's number, which also replaces the numbers the
					// dialog gave the appended rows. E.g. splitting item 2 of P1, whose items are
					// 1, 2 and 3, into three parts: the old item 3 stays 3 and the two appended
					// parts become 4 and 5.
					for(int i=Row+1;i<dataGridView1.RowCount;i++)
					{
						if(dataGridView1.Rows[i].Cells[1].Value.ToString().Trim()==CutPaid_No)
						{
							Count++;
							dataGridView1.Rows[i].Cells[2].Value=Count.ToString("0");
						}//end if
					}//end for
				}//end if
				AutoNumberRowsForGridView(this.dataGridView1);
			}//end if
		}//end event
		#endregion

		#region รวมรายการ
		/// <summary>
		/// Merges two or more selected rows that share a number in column 1 into the one with the
		/// lowest index. Quantity, total and used quantity are summed, and the unit price is set to
		/// total ÷ quantity. Rows with differing numbers are refused with an error message before
		/// anything changes.
		/// </summary>
		private void bt_SItem_Click(object sender, System.EventArgs e)
		{
			if(this.dataGridView1.SelectedRows.Count>1)
			{
				ArrayList ary_ = new ArrayList();
				//ary_ รวบรวมแถว
				ary_.Add(dataGridView1.SelectedRows[0].Cells[0].RowIndex);//เริ่มต้นแถวแรก
				string new_cutpaid = dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim();
				for(int i=1;i<dataGridView1.SelectedRows.Count;i++)//รวบรวมแถวที่เลือก
				{
					// The sentinel marks a mismatch, and the scan stops at the first one.
					if(dataGridView1.SelectedRows[i].Cells[1].Value.ToString().Trim()!=new_cutpaid)
					{
						new_cutpaid="xxxxxxxx";
						break;
					}//end if
					ary_.Add(dataGridView1.SelectedRows[i].Cells[0].RowIndex);
				}//end for
					if(new_cutpaid=="xxxxxxxx")
				{
					MessageBox.Show(this,"ไม่สามารถรวมรายการได้ เนื่องจากเลขที่ตัดยอดไม่ตรงกัน","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}//end if
				// Selected rows come in selection order, so the indexes are sorted to find the
				// lowest, which is the row that stays.
				ary_.Sort();
				int Row=(Int32)ary_[0];
				int Count=Convert.ToInt32(dataGridView1.Rows[Row].Cells[2].Value.ToString().Trim());//ลำดับ
				double tv1 = new Val(dataGridView1.Rows[Row].Cells[4].Value.ToString().Trim()).getDouble();//ราคาต่อหน่วย
				double tv2 = new Val(dataGridView1.Rows[Row].Cells[5].Value.ToString().Trim()).getDouble();//จำนวนที่รับ
				double tv3 = new Val(dataGridView1.Rows[Row].Cells[6].Value.ToString().Trim()).getDouble();//ยอดเงิน
				double tv4 = new Val(dataGridView1.Rows[Row].Cells[13].Value.ToString().Trim()).getDouble();//จำนวนที่เบิกใช้
				// Rows are removed from the highest index down, so each removal leaves the lower
				// indexes still to be read unchanged.
				for(int Rin=ary_.Count-1;Rin>0;Rin--)
				{
					Row=(Int32)ary_[Rin];
					tv1 += new Val(dataGridView1.Rows[Row].Cells[4].Value.ToString().Trim()).getDouble();//ราคาต่อหน่วย
					tv2 += new Val(dataGridView1.Rows[Row].Cells[5].Value.ToString().Trim()).getDouble();//จำนวนที่รับ
					tv3 += new Val(dataGridView1.Rows[Row].Cells[6].Value.ToString().Trim()).getDouble();//ยอดเงิน
					tv4 += new Val(dataGridView1.Rows[Row].Cells[13].Value.ToString().Trim()).getDouble();//จำนวนที่เบิกใช้
					dataGridView1.Rows.RemoveAt(Row);
				}//end for
				Row=(Int32)ary_[0];
				// The unit price becomes the weighted average. E.g. quantities 2 and 3 with totals
				// 200 and 330 give quantity 5, total 530 and price 106.00. Values are written as
				// "0.00", without grouping.
				dataGridView1.Rows[Row].Cells[4].Value = (tv3/tv2).ToString("0.00");//ราคาต่อหน่วย
				dataGridView1.Rows[Row].Cells[5].Value = tv2.ToString("0.00");//จำนวนที่รับ
				dataGridView1.Rows[Row].Cells[6].Value = tv3.ToString("0.00");//ยอดเงิน
				dataGridView1.Rows[Row].Cells[13].Value = tv4.ToString("0.00");//จำนวนที่เบิกใช้
				
				// Later rows with the same number are renumbered upward from the kept row's item
				// number, closing the gaps left by removed rows.
				for(int i=Row+1;i<dataGridView1.RowCount;i++)// หลังจากเคลียร์แล้ว ปรับเลขลำดับ เลขที่ตัดให้ด้วย
				{
					if(dataGridView1.Rows[i].Cells[1].Value.ToString().Trim()==new_cutpaid)
					{
						Count++;
						dataGridView1.Rows[i].Cells[2].Value=Count.ToString("0");
					}//end if
				}//end for
						
			}//end if
			AutoNumberRowsForGridView(this.dataGridView1);
		}
		#endregion

		
		#region ad2
		/// <summary>
		/// Imports withdrawal lines. The finder in mode 4 returns the chosen MT_No values, joined
		/// and quoted as in btn_add_Click. Each result row is appended with today's date, MT_No in
		/// column 1, MT_Count as item number, NumL as quantity, "PGType_Id,PGType_Name" as material
		/// type and the user's department in column 10. Set returns to 0 so saving inserts, and the
		/// purchase import button is disabled afterwards.
		/// </summary>
		private void btn_add2_Click(object sender, System.EventArgs e)
		{
			Set = 0;
			DB_MIS1 DB = new DB_MIS1();
			frm_find_buy2 FindBuy = new frm_find_buy2();
			FindBuy.SetDatas(4);
			FindBuy.ShowDialog(this);
			ArrayList Pid = FindBuy.getResult();
			DataSet DS = new DataSet();
			if(Pid.Count>0)
			{
				// The user's department goes in as the literal dep_id2 to look up dep_name. The
				// chk conditions on the Meterial_Out_H and Meterial_In joins sit in WHERE, so rows
				// without a matching non-cancelled record there are dropped. Meterial_In is
				// matched by CutPaid_No and Item_Count and supplies PGType_Id; mis.Meterial
				// supplies its name.
				DS = DB.DataSetSelect("select a.*,b.PGType_Name from (select a.*,b.PGType_Id from (select a.*,b.dep_name from (select a.*,b.unit_name,'"+LogonDatas.cUserDepartment.Replace("'","''")+"' as dep_id2 from "+
					" (select b.VC_Name,b.VC_Dep,b.MT_Date,b.Chk as h_Chk,a.* from  "+
					" (select * from mis.Meterial_Out_I where chk not in ('x','X') and MT_No in ('"+Pid[0].ToString().Replace("'","''").Replace("'',''","','")+"') ) a "+
					" left join mis.Meterial_Out_H  b on a.MT_No=b.MT_No where b.chk not in ('x','X') ) a "+
					" left join mis.gf_Unit b on a.unit_id=b.unit_id) a "+
					" left join mis.Department b on a.dep_id2=b.dep_id) a "+
					" left join mis.Meterial_In b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count where b.chk not in ('x','X')) a "+
					" left join mis.Meterial b on a.PGType_Id=b.PGType_Id order by a.MT_No,a.MT_Count ");
			}//end if

			double price=0,num=0,total=0;
			if(Pid.Count>0 && DS.Tables.Count>0)
			{
				this.dataGridView1.ReadOnly = false;
				this.dataGridView1.Columns[1].ReadOnly = true;
				this.dataGridView1.Columns[2].ReadOnly = true;
				this.dataGridView1.Columns[6].ReadOnly = true;
				this.dataGridView1.Columns[9].ReadOnly = true;
				this.dataGridView1.Columns[10].ReadOnly = true;
				this.dataGridView1.Columns[11].ReadOnly =true;
				this.dataGridView1.Columns[12].ReadOnly = true;
				this.dataGridView1.Columns[13].ReadOnly = true;
				int i_ = 1;
				for(int i=0;i<DS.Tables[0].Rows.Count;i++)
				{
					if( this.dataGridView1.Rows.Count>0)
					{
						int ii = 1;
						for( int k = 0 ; k<this.dataGridView1.Rows.Count;k++)
						{
							if(dataGridView1.Rows[k].Cells[1].Value.ToString().Trim().Length > 0)
							{
								if(DS.Tables[0].Rows[i]["MT_No"].ToString().Trim() == this.dataGridView1.Rows[k].Cells[1].Value.ToString().Trim())
								{
									ii++;
									i_ = ii;								
								}//end if
								else
								{
									ii = 1;
									i_ = ii;
								}//end else
							}//end if
						}//end for
					}//end if
						
					if(this.dataGridView1.Rows.Count>0)
					{
						int cnt1 = this.dataGridView1.Rows.Count;
						this.dataGridView1.Rows.Add();
						price=wr_Double.Val(DS.Tables[0].Rows[i]["Price"].ToString());
						num=wr_Double.Val(DS.Tables[0].Rows[i]["NumL"].ToString());
						total=wr_Double.Val(DS.Tables[0].Rows[i]["Total"].ToString());
						this.dataGridView1.Rows[cnt1].Cells[0].Value = Day;//วันเดือนปี
						this.dataGridView1.Rows[cnt1].Cells[1].Value = DS.Tables[0].Rows[i]["MT_No"].ToString().Trim(); //เลขที่ตัดยอด
						this.dataGridView1.Rows[cnt1].Cells[2].Value = DS.Tables[0].Rows[i]["MT_Count"].ToString().Trim();//ลำดับ
						this.dataGridView1.Rows[cnt1].Cells[3].Value = DS.Tables[0].Rows[i]["Item"].ToString();//รายการ
						this.dataGridView1.Rows[cnt1].Cells[4].Value = price.ToString("#,##0.00");//ราคาต่อหน่วย
						this.dataGridView1.Rows[cnt1].Cells[5].Value = num.ToString("#,##0.00");//จำนวนที่รับ
						this.dataGridView1.Rows[cnt1].Cells[6].Value = total.ToString("#,##0.00");//ยอดเงิน
						// Column 7 starts with the type id, and bt_Save_Click keeps only its first
						// six characters as PGType_Id.
						this.dataGridView1.Rows[cnt1].Cells[7].Value = DS.Tables[0].Rows[i]["PGType_Id"].ToString()+","+DS.Tables[0].Rows[i]["PGType_Name"].ToString();//ประเภทวัสดุ
						this.dataGridView1.Rows[cnt1].Cells[8].Value = DS.Tables[0].Rows[i]["dep_name"].ToString();
						// For withdrawal rows, column 9 gets a fixed supplier code and column 11 a
						// single space.
						this.dataGridView1.Rows[cnt1].Cells[9].Value = "0994000423021";
						this.dataGridView1.Rows[cnt1].Cells[10].Value = LogonDatas.cUserDepartment;
						this.dataGridView1.Rows[cnt1].Cells[11].Value = " ";
						this.dataGridView1.Rows[cnt1].Cells[12].Value = DS.Tables[0].Rows[i]["unit_id"].ToString();
						this.dataGridView1.Rows[cnt1].Cells[13].Value = "0";
					}//end if
					else
					{
						this.dataGridView1.Rows.Add();
						price=wr_Double.Val(DS.Tables[0].Rows[i]["Price"].ToString());
						num=wr_Double.Val(DS.Tables[0].Rows[i]["NumL"].ToString());
						total=wr_Double.Val(DS.Tables[0].Rows[i]["Total"].ToString());
						this.dataGridView1.Rows[i].Cells[0].Value = Day;//วันเดือนปี
						this.dataGridView1.Rows[i].Cells[1].Value = DS.Tables[0].Rows[i]["MT_No"].ToString().Trim(); //เลขที่ตัดยอด
						this.dataGridView1.Rows[i].Cells[2].Value = DS.Tables[0].Rows[i]["MT_Count"].ToString().Trim();//ลำดับ
						this.dataGridView1.Rows[i].Cells[3].Value = DS.Tables[0].Rows[i]["Item"].ToString();//รายการ
						this.dataGridView1.Rows[i].Cells[4].Value = price.ToString("#,##0.00");//ราคาต่อหน่วย
						this.dataGridView1.Rows[i].Cells[5].Value = num.ToString("#,##0.00");//จำนวนที่รับ
						this.dataGridView1.Rows[i].Cells[6].Value = total.ToString("#,##0.00");//ยอดเงิน
						this.dataGridView1.Rows[i].Cells[7].Value = DS.Tables[0].Rows[i]["PGType_Id"].ToString()+","+DS.Tables[0].Rows[i]["PGType_Name"].ToString();//ประเภทวัสดุ
						this.dataGridView1.Rows[i].Cells[8].Value = DS.Tables[0].Rows[i]["dep_name"].ToString();
						this.dataGridView1.Rows[i].Cells[9].Value = "0994000423021";
						this.dataGridView1.Rows[i].Cells[10].Value = LogonDatas.cUserDepartment;
						this.dataGridView1.Rows[i].Cells[11].Value = " ";
						this.dataGridView1.Rows[i].Cells[12].Value = DS.Tables[0].Rows[i]["unit_id"].ToString();
						this.dataGridView1.Rows[i].Cells[13].Value = "0";
					}//end else
				}//end for
				btn_add.Enabled = false;
				AutoNumberRowsForGridView(this.dataGridView1);
			}//end if
		}//end ad2
		#endregion

		/// <summary>
		/// Records which cell is being edited and its text before editing, replacing the previous
		/// record, so nCol, nRow and aData describe the latest edit that began.
		/// </summary>
		private void dataGridView1_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
		{
			if (dataGridView1[e.ColumnIndex,e.RowIndex].Value == null) { e.Cancel = true; return; } // Mono begins an edit of a row still being filled
			aData.Clear();
			nCol.Clear();
			nRow.Clear();
			nCol.Add(e.ColumnIndex);
			nRow.Add(e.RowIndex);
			aData.Add(dataGridView1[e.ColumnIndex,e.RowIndex].Value.ToString());
		}

		/// <summary>
		/// Validates every row and asks for confirmation. It then queues one insert (Set 0) or one
		/// update (Set 1) per row in a wr_GenSQLStatement and runs the serialized batch in a single
		/// SQLExecuteRun call. A positive result closes the form; otherwise an error is shown and
		/// the rows stay for another try. An empty grid does nothing.
		/// </summary>
		private void bt_Save_Click(object sender, System.EventArgs e)
		{
			#region  ตรวจสอบความถูกต้อง dataGridView1
			DB_MIS1 DB = new DB_MIS1();
			wr_GenSQLStatement SQL = new wr_GenSQLStatement();
			if(dataGridView1.Rows.Count>0)
			{
				for(int i=0;i<dataGridView1.Rows.Count;i++)//วันเดือนปี , ประเภท
				{
					// The first row that fails either check stops the save with a message, before
					// any SQL is built. The date must be 10 characters and pass CheckThaiDate.
					// Column 7 must hold at least six characters, which rejects the " "
					// placeholder of purchase imports.
					if(dataGridView1.Rows[i].Cells[0].Value.ToString().Trim().Length != 10 || !new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(dataGridView1.Rows[i].Cells[0].Value.ToString().Trim()))
					{
						MessageBox.Show(this,"คุณใส่วันที่รับเข้าไม่ครบถ้วนนะครับ! กรุณาตรวจสอบด้วยครับ","แจ้งเตือน");
						return;
					}//end if
					if(dataGridView1.Rows[i].Cells[7].Value.ToString().Trim().Length<6)
					{
						MessageBox.Show(this,"คุณยังใส่ประเภทวัสดุไม่ครบครับ!","แจ้งเตือน");
						return;
					}//end if
				}//end for
			}//end if
			#endregion

			#region บันทึกข้อมูล ยืนยัน
			if(dataGridView1.Rows.Count>0)
			{
				if(MessageBox.Show(this,"คุณตรวจสอบถูกต้องแล้วหรือที่จะบันทึกข้อมูลนี้","แจ้งเตือน",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
				{
					for(int i = 0 ; i < dataGridView1.Rows.Count ; i++)
					{
					  //           0                   1                2        3       4   5   6              7                      8      9            10              11         12         13
						//dataGridView1.Rows[i].Cells[0].Value-วันเดือนปี, 1- เลขที่ตัดยอด, 2- ลำดับ, 3- รายการ, 4- ราคาต่อหน่วย, 5- จำนวนที่รับ, 6- ยอดเงิน, 7- ประเภทวัสดุ,
					  //8- หน่วยงาน, 9- รหัสผู้ขาย, 10- รหัสหน่วยงาน, 11- รหัสกิจกรรม, 12-หน่วยวัด, 13-จำนวนที่ใช้

						if(this.Set==0)
						{
							// ChkDate turns the grid's "dd/mm/yyyy" into "yyyy-mm-dd" for the
							// database. int.Parse and double.Parse on these cells throw out of the
							// handler if a value cannot be read.
							SQL.AddField("Date_Save",ChkDate(dataGridView1.Rows[i].Cells[0].Value.ToString()));
							SQL.AddField("CutPaid_No",dataGridView1.Rows[i].Cells[1].Value.ToString());
							SQL.AddField("Item_Count",int.Parse(dataGridView1.Rows[i].Cells[2].Value.ToString()));
							SQL.AddField("Item",dataGridView1.Rows[i].Cells[3].Value.ToString());
							SQL.AddField("Price",double.Parse(dataGridView1.Rows[i].Cells[4].Value.ToString()));
							SQL.AddField("Num",double.Parse(dataGridView1.Rows[i].Cells[5].Value.ToString()));
							SQL.AddField("Total",double.Parse(dataGridView1.Rows[i].Cells[6].Value.ToString()));
							SQL.AddField("supp_id",dataGridView1.Rows[i].Cells[9].Value.ToString());
							// The department id and the sub-department id both take the first five
							// characters of column 10, which throws on a shorter value.
							SQL.AddField("dep_id",dataGridView1.Rows[i].Cells[10].Value.ToString().Substring(0,5));
							SQL.AddField("Act_Id",dataGridView1.Rows[i].Cells[11].Value.ToString());
							SQL.AddField("Unit_id",dataGridView1.Rows[i].Cells[12].Value.ToString());
							SQL.AddField("NumL",double.Parse(dataGridView1.Rows[i].Cells[13].Value.ToString()));
							SQL.AddField("PGType_Id",dataGridView1.Rows[i].Cells[7].Value.ToString().Substring(0,6));
							SQL.AddField("Regist_User",LogonDatas.cUserId);
							SQL.AddField("Edit_User"," ");
							SQL.AddField("Chk"," ");
							SQL.AddField("sub_dep_id",dataGridView1.Rows[i].Cells[10].Value.ToString().Substring(0,5));
							SQL.AddField("sub_dep_name",dataGridView1.Rows[i].Cells[8].Value.ToString());
							SQL.AddField("remark"," ");
							SQL.createInsert("mis.Meterial_In");
						}//end if
						else
						{
							if(this.Set==1)
							{
								SQL.AddField("Item",dataGridView1.Rows[i].Cells[3].Value.ToString());
								SQL.AddField("Price",double.Parse(dataGridView1.Rows[i].Cells[4].Value.ToString()));
								SQL.AddField("Num",double.Parse(dataGridView1.Rows[i].Cells[5].Value.ToString()));
								SQL.AddField("Total",double.Parse(dataGridView1.Rows[i].Cells[6].Value.ToString()));
								SQL.AddField("PGType_Id",dataGridView1.Rows[i].Cells[7].Value.ToString().Substring(0,6));
								SQL.AddField("Edit_User",LogonDatas.cUserId);
								SQL.AddField("Chk"," ");
								SQL.AddField("sub_dep_id",dataGridView1.Rows[i].Cells[10].Value.ToString().Substring(0,5));
								SQL.AddField("sub_dep_name",dataGridView1.Rows[i].Cells[8].Value.ToString());
								// Rows are matched by number, item number and the full column 10
								// text as dep_id, while sub_dep_id stores only its first five
								// characters.
								SQL.createUpdate("mis.Meterial_In","CutPaid_No ='"+dataGridView1.Rows[i].Cells[1].Value.ToString().Trim().Replace("'","''")+"'  and  Item_Count ="+int.Parse(dataGridView1.Rows[i].Cells[2].Value.ToString())+"  and  dep_id='"+dataGridView1.Rows[i].Cells[10].Value.ToString().Replace("'","''")+"'");
							}//end if
						}//end else
					}//end for

					// Statements are sent together after the loop, so nothing is written if a
					// parse throws midway through the rows.
					if(DB.SQLExecuteRun(SQL.Serialization())>0)
					{
						MessageBox.Show(this,"บันทึกข้อมูลเรียบร้อยแล้ว","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Information);
						Close();
					}//end if
					else
					{
						MessageBox.Show(this,"บันทึกข้อมูลไม่ได้","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Error);
					}//end else
				}//end if message
			}//end if
			#endregion

		}//end event save

		private void bt_Cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#region Dispose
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
		#endregion

		#region Designer generated code
		/// <summary>
		/// Builds the grid with AllowUserToAddRows off, so Rows.Count counts only filled rows and
		/// the handlers can call Value.ToString() on every row. EditOnEnter starts an edit, and so
		/// CellBeginEdit, as soon as a cell gets focus. The column order set here fixes the indexes
		/// the handlers use.
		/// </summary>
		private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_meterial_in));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Date_Save = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CutPaid_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PGType_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sub_dep_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dep_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Act_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_SItem = new System.Windows.Forms.Button();
            this.bt_GItem = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_add2 = new System.Windows.Forms.Button();
            this.btn_meterial = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date_Save,
            this.CutPaid_No,
            this.Item_Count,
            this.Item,
            this.Price,
            this.Num,
            this.Total,
            this.PGType_Id,
            this.sub_dep_name,
            this.supp_id,
            this.dep_id,
            this.Act_Id,
            this.Unit_id,
            this.NumL});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(0, 126);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView1.Size = new System.Drawing.Size(1347, 615);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            // 
            // Date_Save
            // 
            this.Date_Save.Frozen = true;
            this.Date_Save.HeaderText = "วันที่รับ";
            this.Date_Save.MaxInputLength = 10;
            this.Date_Save.Name = "Date_Save";
            this.Date_Save.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CutPaid_No
            // 
            this.CutPaid_No.Frozen = true;
            this.CutPaid_No.HeaderText = "เลขที่ตัดยอด";
            this.CutPaid_No.Name = "CutPaid_No";
            this.CutPaid_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CutPaid_No.Width = 130;
            // 
            // Item_Count
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            this.Item_Count.DefaultCellStyle = dataGridViewCellStyle1;
            this.Item_Count.Frozen = true;
            this.Item_Count.HeaderText = "ลำดับ";
            this.Item_Count.Name = "Item_Count";
            this.Item_Count.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Item_Count.Width = 50;
            // 
            // Item
            // 
            this.Item.Frozen = true;
            this.Item.HeaderText = "รายการ";
            this.Item.Name = "Item";
            this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Item.Width = 150;
            // 
            // Price
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Price.DefaultCellStyle = dataGridViewCellStyle2;
            this.Price.HeaderText = "ราคาต่อหน่วย";
            this.Price.Name = "Price";
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Price.Width = 98;
            // 
            // Num
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.NullValue = "  ";
            this.Num.DefaultCellStyle = dataGridViewCellStyle3;
            this.Num.HeaderText = "จำนวนที่รับ";
            this.Num.Name = "Num";
            this.Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Total
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle4;
            this.Total.HeaderText = "ราคารวม";
            this.Total.Name = "Total";
            this.Total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PGType_Id
            // 
            this.PGType_Id.HeaderText = "ประเภทวัสดุ";
            this.PGType_Id.Name = "PGType_Id";
            this.PGType_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PGType_Id.Width = 150;
            // 
            // sub_dep_name
            // 
            this.sub_dep_name.HeaderText = "หน่วยงานย่อย";
            this.sub_dep_name.Name = "sub_dep_name";
            this.sub_dep_name.Width = 200;
            // 
            // supp_id
            // 
            this.supp_id.HeaderText = "รหัสผู้ขาย";
            this.supp_id.Name = "supp_id";
            this.supp_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.supp_id.Width = 120;
            // 
            // dep_id
            // 
            this.dep_id.HeaderText = "รหัสหน่วยงาน";
            this.dep_id.Name = "dep_id";
            this.dep_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dep_id.Width = 150;
            // 
            // Act_Id
            // 
            this.Act_Id.HeaderText = "รหัสกิจกรรม";
            this.Act_Id.Name = "Act_Id";
            this.Act_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Act_Id.Width = 150;
            // 
            // Unit_id
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Unit_id.DefaultCellStyle = dataGridViewCellStyle5;
            this.Unit_id.HeaderText = "หน่วยนับ";
            this.Unit_id.Name = "Unit_id";
            this.Unit_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NumL
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumL.DefaultCellStyle = dataGridViewCellStyle6;
            this.NumL.HeaderText = "จำนวนที่เบิกใช้";
            this.NumL.Name = "NumL";
            this.NumL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumL.Width = 150;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_Save,
            this.toolStripSeparator1,
            this.bt_Cancel,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1347, 39);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bt_Save
            // 
            this.bt_Save.Image = ((System.Drawing.Image)(resources.GetObject("bt_Save.Image")));
            this.bt_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(84, 36);
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("bt_Cancel.Image")));
            this.bt_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(95, 36);
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.bt_SItem);
            this.panel1.Controls.Add(this.bt_GItem);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1347, 87);
            this.panel1.TabIndex = 10;
            // 
            // bt_SItem
            // 
            this.bt_SItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bt_SItem.Location = new System.Drawing.Point(142, 34);
            this.bt_SItem.Margin = new System.Windows.Forms.Padding(4);
            this.bt_SItem.Name = "bt_SItem";
            this.bt_SItem.Size = new System.Drawing.Size(121, 48);
            this.bt_SItem.TabIndex = 4;
            this.bt_SItem.Text = "รวมรายการ";
            this.bt_SItem.UseVisualStyleBackColor = false;
            this.bt_SItem.Click += new System.EventHandler(this.bt_SItem_Click);
            // 
            // bt_GItem
            // 
            this.bt_GItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bt_GItem.Location = new System.Drawing.Point(13, 34);
            this.bt_GItem.Margin = new System.Windows.Forms.Padding(4);
            this.bt_GItem.Name = "bt_GItem";
            this.bt_GItem.Size = new System.Drawing.Size(121, 48);
            this.bt_GItem.TabIndex = 3;
            this.bt_GItem.Text = "แยกรายการ";
            this.bt_GItem.UseVisualStyleBackColor = false;
            this.bt_GItem.Click += new System.EventHandler(this.bt_GItem_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btn_add2);
            this.panel2.Controls.Add(this.btn_meterial);
            this.panel2.Controls.Add(this.btn_add);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(836, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(511, 87);
            this.panel2.TabIndex = 3;
            // 
            // btn_add2
            // 
            this.btn_add2.BackColor = System.Drawing.SystemColors.Info;
            this.btn_add2.Location = new System.Drawing.Point(202, 35);
            this.btn_add2.Margin = new System.Windows.Forms.Padding(4);
            this.btn_add2.Name = "btn_add2";
            this.btn_add2.Size = new System.Drawing.Size(175, 48);
            this.btn_add2.TabIndex = 3;
            this.btn_add2.Text = "เพิ่มรายการจากใบเบิก";
            this.btn_add2.UseVisualStyleBackColor = false;
            this.btn_add2.Click += new System.EventHandler(this.btn_add2_Click);
            // 
            // btn_meterial
            // 
            this.btn_meterial.BackColor = System.Drawing.SystemColors.Control;
            this.btn_meterial.Location = new System.Drawing.Point(385, 35);
            this.btn_meterial.Margin = new System.Windows.Forms.Padding(4);
            this.btn_meterial.Name = "btn_meterial";
            this.btn_meterial.Size = new System.Drawing.Size(121, 48);
            this.btn_meterial.TabIndex = 2;
            this.btn_meterial.Text = "ประเภทวัสดุ";
            this.btn_meterial.UseVisualStyleBackColor = false;
            this.btn_meterial.Click += new System.EventHandler(this.meterial_Click);
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.SystemColors.Control;
            this.btn_add.Location = new System.Drawing.Point(18, 35);
            this.btn_add.Margin = new System.Windows.Forms.Padding(4);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(175, 48);
            this.btn_add.TabIndex = 1;
            this.btn_add.Text = "เพิ่มรายการจากซื้อ-จ้าง";
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 27.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))), System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(584, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 46);
            this.label1.TabIndex = 0;
            this.label1.Text = "ใบรับวัสดุ";
            // 
            // frm_meterial_in
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1347, 741);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(5, 9, 5, 9);
            this.Name = "frm_meterial_in";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกรับวัสดุ";
            this.Load += new System.EventHandler(this.frm_meterial_in_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}//end class
}//end namespace
