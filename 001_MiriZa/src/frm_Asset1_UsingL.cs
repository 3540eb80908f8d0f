/*
 * Records a request that hands a list of asset items to a department and a requester, saves it as
 * one SQL batch, and can fill an Excel template for printing. The caller first calls SetDatas,
 * which sets the save mode and loads the department list. The user adds rows through a find dialog
 * and edits the sub-department and location cells, and the calendar fills the date. Save checks
 * the inputs, queues header, detail, history and update statements in a wr_GenSQLStatement, and
 * runs them together. It then shows the returned number, keeps it for GetResult and closes the
 * form. Print1 copies a template workbook and writes the header, item rows and totals into it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wr_Library1;

namespace MiriZa
{
	/// <summary>
	/// The grid's ten columns share one fixed layout. Columns 0 to 3 are visible: id, name,
	/// sub-department and location. Columns 4 to 9 are hidden and hold values from the find dialog,
	/// which Save uses for the closing history record.
	/// </summary>
	public class frm_Asset1_UsingL : Form
	{
		/// <summary>
		/// Receives the request number after a successful Save, and GetResult hands this list to
		/// the caller. It stays empty if the form is closed without saving.
		/// </summary>
		private ArrayList aResult = new ArrayList();

		/// <summary>
		/// Holds at most one entry, the cell text captured in CellBeginEdit, and CellEndEdit
		/// restores it when reading the edited value throws.
		/// </summary>
		private ArrayList aData;

		/// <summary>
		/// Column index of the cell being edited; CellEndEdit reads this instead of its own event
		/// arguments.
		/// </summary>
		private ArrayList nCol;

		/// <summary>
		/// Row index of the cell being edited, paired with nCol.
		/// </summary>
		private ArrayList nRow;

		/// <summary>
		/// Mode passed to SetDatas. Save writes only when it is 0, so with any other value a
		/// confirmed save does nothing.
		/// </summary>
		private int SET;

		private Label label1;

		private Button btn_Add;

		private TextBox txt_Req_No;

		private Label label2;

		private Label label3;

		private TextBox txt_Actor_Name;

		private Label label4;

		private Label label5;

		private ComboBox cbb_Dep_Id;

		private DataGridView dataGridView1;

		private Button btn_Delete;

		private MaskedTextBox mtb_Req_Date;

		private ToolTip toolTip1;

		private Button btn_Req_Date;

		private MonthCalendar monthCalendar1;

		private ToolStrip toolStrip1;

		private ToolStripButton bt_Save;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton bt_Cancel;

		private ToolStripSeparator toolStripSeparator2;

		private Panel panel1;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column3;

		private DataGridViewTextBoxColumn Column4;

		private DataGridViewTextBoxColumn Column5;

		private DataGridViewTextBoxColumn Column6;

		private DataGridViewTextBoxColumn Column7;

		private DataGridViewTextBoxColumn Column8;

		private DataGridViewTextBoxColumn Column9;

		private DataGridViewTextBoxColumn Column10;

		private Label label6;

		private TextBox txt_Actor_Pos;

		private ToolStripButton bt_Print;

		private ToolStripButton toolStripButton1;

		private IContainer components = null;

		public frm_Asset1_UsingL()
		{
			this.InitializeComponent();
			this.aData = new ArrayList();
			this.nCol = new ArrayList();
			this.nRow = new ArrayList();
		}

		/// <summary>
		/// Fills the combo box with items of the form "id,name". Save and Print1 later cut the text
		/// at fixed positions, taking Substring(0, 5) as the id and Substring(6) as the name, so
		/// they expect a five-character id. For example, "12345,Stores" gives "12345" and "Stores".
		/// Calling this twice adds the departments again.
		/// </summary>
		public void SetDatas(int set)
		{
			this.SET = set;
			DataSet ds = new DB_MIS1().DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					this.cbb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString().Trim());
				}
			}
		}

		/// <summary>
		/// Reorders a 10-character date and swaps its separator: "dd/mm/yyyy" becomes "yyyy-mm-dd",
		/// and "yyyy-mm-dd" becomes "dd/mm/yyyy". Any other trimmed length returns an empty string.
		/// The slash branch expects three parts.
		/// </summary>
		public string ChkDate(string cDate)
		{
			string chkDate = "";
			if (cDate.Trim().Length == 10)
			{
				string[] str = cDate.Split(new char[]
				{
					'-'
				});
				if (str.Length == 3)
				{
					chkDate = str[2] + "/" + str[1] + "/" + str[0];
				}
				else
				{
					str = cDate.Split(new char[]
					{
						'/'
					});
					chkDate = str[2] + "-" + str[1] + "-" + str[0];
				}
			}
			return chkDate;
		}

		public ArrayList GetResult()
		{
			return this.aResult;
		}

		/// <summary>
		/// Each string from the find dialog is split on '~' and must hold at least eight fields.
		/// Field 0 goes to the id column, field 1 to the name column, and fields 2 to 7 to hidden
		/// columns 4 to 9. The sub-department and location columns start as "-" for the user to
		/// edit. An item whose id is already in column 0 is skipped.
		/// </summary>
		private void btn_Add_Click(object sender, EventArgs e)
		{
			frm_Find_Asset_UsingL frmAdd = new frm_Find_Asset_UsingL();
			frmAdd.ShowDialog(this);
			ArrayList aAdd = frmAdd.getDatas();
			frmAdd.Dispose();
			bool chk = false;
			if (aAdd.Count > 0)
			{
				// Locks the id column so the duplicate check, the save and the print lookup all
				// match on the id as it was added.
				this.dataGridView1.Columns[0].ReadOnly = true;
				for (int i = 0; i < aAdd.Count; i++)
				{
					chk = false;
					string[] str = aAdd[i].ToString().Split(new char[]
					{
						'~'
					});
					if (this.dataGridView1.Rows.Count > 0)
					{
						// Taken before Rows.Add, so it is the index of the row about to be
						// appended.
						int newRow = this.dataGridView1.Rows.Count;
						for (int l = 0; l < this.dataGridView1.Rows.Count; l++)
						{
							if (str[0].Trim() == this.dataGridView1.Rows[l].Cells[0].Value.ToString().Trim())
							{
								chk = true;
							}
						}
						if (!chk)
						{
							this.dataGridView1.Rows.Add();
							this.dataGridView1.Rows[newRow].Cells[0].Value = str[0].Trim();
							this.dataGridView1.Rows[newRow].Cells[1].Value = str[1].Trim();
							this.dataGridView1.Rows[newRow].Cells[2].Value = "-";
							this.dataGridView1.Rows[newRow].Cells[3].Value = "-";
							this.dataGridView1.Rows[newRow].Cells[4].Value = str[2].Trim();
							this.dataGridView1.Rows[newRow].Cells[5].Value = str[3].Trim();
							this.dataGridView1.Rows[newRow].Cells[6].Value = str[4].Trim();
							this.dataGridView1.Rows[newRow].Cells[7].Value = str[5].Trim();
							this.dataGridView1.Rows[newRow].Cells[8].Value = str[6].Trim();
							this.dataGridView1.Rows[newRow].Cells[9].Value = str[7].Trim();
						}
					}
					else
					{
						// This branch runs only while the grid is empty, which means only for the
						// first item, so i is 0 here.
						this.dataGridView1.Rows.Add();
						this.dataGridView1.Rows[i].Cells[0].Value = str[0].Trim();
						this.dataGridView1.Rows[i].Cells[1].Value = str[1].Trim();
						this.dataGridView1.Rows[i].Cells[2].Value = "-";
						this.dataGridView1.Rows[i].Cells[3].Value = "-";
						this.dataGridView1.Rows[i].Cells[4].Value = str[2].Trim();
						this.dataGridView1.Rows[i].Cells[5].Value = str[3].Trim();
						this.dataGridView1.Rows[i].Cells[6].Value = str[4].Trim();
						this.dataGridView1.Rows[i].Cells[7].Value = str[5].Trim();
						this.dataGridView1.Rows[i].Cells[8].Value = str[6].Trim();
						this.dataGridView1.Rows[i].Cells[9].Value = str[7].Trim();
					}
				}
			}
		}

		/// <summary>
		/// Removes the selected full row if there is one, otherwise the row of the first selected
		/// cell. Nothing happens when nothing is selected.
		/// </summary>
		private void btn_Delete_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.SelectedRows.Count > 0)
			{
				this.dataGridView1.Rows.Remove(this.dataGridView1.SelectedRows[0]);
			}
			else if (this.dataGridView1.SelectedCells.Count > 0)
			{
				this.dataGridView1.Rows.Remove(this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex]);
			}
		}

		/// <summary>
		/// Toggles the calendar and places it at a fixed point next to the date box.
		/// </summary>
		private void btn_Req_Date_Click(object sender, EventArgs e)
		{
			if (this.monthCalendar1.Visible)
			{
				this.monthCalendar1.Hide();
			}
			else
			{
				this.monthCalendar1.Location = new Point(595, 140);
				this.monthCalendar1.Show();
			}
		}

		/// <summary>
		/// Converts the end of the selection through ThaiDate into the masked date box, then hides
		/// the calendar.
		/// </summary>
		private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
		{
			wr_Lib1.ThaiFunction.ThaiDate thaiDate = new wr_Lib1.ThaiFunction.ThaiDate();
			thaiDate.setDate(this.monthCalendar1.SelectionEnd.Date.Day, this.monthCalendar1.SelectionEnd.Date.Month, this.monthCalendar1.SelectionEnd.Date.Year);
			this.mtb_Req_Date.Text = thaiDate.getThaiDate();
			this.mtb_Req_Date.Focus();
			this.monthCalendar1.Hide();
		}

		private void frm_Asset1_Using_Load(object sender, EventArgs e)
		{
			this.monthCalendar1.Hide();
		}

		/// <summary>
		/// Remembers the cell's position and its trimmed value before editing, so CellEndEdit can
		/// fall back to it.
		/// </summary>
		private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			this.aData.Clear();
			this.nCol.Clear();
			this.nRow.Clear();
			this.nCol.Add(e.ColumnIndex);
			this.nRow.Add(e.RowIndex);
			this.aData.Add(this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim());
		}

		/// <summary>
		/// Trims the edited value in place. If reading it throws, for example because the cell was
		/// cleared to null, the value captured at begin-edit is put back.
		/// </summary>
		private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString().Trim();
			}
			catch
			{
				this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = this.aData[0].ToString().Trim();
			}
		}

		private void bt_Cancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Runs only when the request number box holds at least eight characters.
		/// </summary>
		private void Print1()
		{
			if (this.txt_Req_No.Text.Trim().Length >= 8)
			{
				string valAsset = "";
				// Builds a quoted id list with single quotes doubled; for example, ids A1 and B'2
				// give 'A1','B''2'.
				for (int i = 0; i < this.dataGridView1.RowCount; i++)
				{
					if (valAsset.Length > 0)
					{
						valAsset += ",";
					}
					valAsset = valAsset + "'" + this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim().Replace("'", "''") + "'";
				}
				// Loads the listed assets with their budget type name, using a fixed default name
				// when no budget type matches, and orders them by lot and then id.
				DataSet dsAssetLot = new DB_MIS1().DataSetSelect("select a.*,isnull(b.BudgetType_Name,'งบอื่นๆ') as BudgetType_Name from (select * from mis.Asset1 where Asset_Id in (" + valAsset + ")) a left join mis.BudgetType b on a.Budget_Id=b.BudgetType_Id  order by a.Asset_Lot_No,a.Asset_Id");
				string toPath = new ProjectPublicDatas().getPathReport() + "VCAssetOut2_p.xls";
				string fromPath = new ProjectPublicDatas().getPathReport() + "VCAssetOut2M.xls";
				// Overwrites the working copy from the template each time, so earlier printed
				// output is replaced.
				System.IO.File.Copy(fromPath, toPath, true);
				Naga_OfficeLib1.msOffice.msExcel office1 = new Naga_OfficeLib1.msOffice.msExcel();
				office1.Open(toPath, "Sheet1", false);
				office1.Cells(1, 5, "เลขที่ " + this.txt_Req_No.Text);
				office1.Cells(4, 5, "วันที่ " + this.mtb_Req_Date.Text);
				office1.Cells(5, 2, this.txt_Actor_Name.Text.Trim());
				office1.Cells(5, 4, this.txt_Actor_Pos.Text.Trim());
				// Lot number, supplier, budget and reference date come from the first asset row
				// only.
				if (dsAssetLot.Tables.Count > 0 && dsAssetLot.Tables[0].Rows.Count > 0)
				{
					office1.Cells(6, 3, dsAssetLot.Tables[0].Rows[0]["Asset_Lot_No"].ToString());
					office1.Cells(24, 1, "ซื้อหรือได้มาจาก " + dsAssetLot.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
					office1.Cells(25, 1, "โดยใช้เงิน " + dsAssetLot.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
					office1.Cells(30, 1, "และได้รับสิ่งของตามรายการนี้ไปเรียบร้อยแล้ว ตั้งแต่วันที่ " + wr_ThaiDate.ConvertDate1(dsAssetLot.Tables[0].Rows[0]["Refer_Date"].ToString()));
				}
				// Needs a selected department and at least one grid row. The sub-department line
				// uses row 0 only.
				office1.Cells(27, 2, "เพื่อใช้ในกิจกรรมของ " + this.cbb_Dep_Id.Text.Substring(6));
				office1.Cells(28, 1, "หน่วยงานย่อย " + this.dataGridView1.Rows[0].Cells[2].Value.ToString().Trim());
				office1.Cells(33, 2, "(" + LogonDatas.cUserName.Trim() + ")");
				office1.Cells(33, 4, "(" + this.txt_Actor_Name.Text.Trim() + ")");
				double aPriceT = 0.0;
				double aPrice = 0.0;
				double aAll = 0.0;
				double bAll = 0.0;
				// The template has room for 13 item rows starting at sheet row 10. Extra rows are
				// inserted at row 12, and the total line moves down by the same amount. For
				// example, 16 rows give ri = 3, so the total is written at row 26.
				int ri = 0;
				if (this.dataGridView1.RowCount > 13)
				{
					ri = this.dataGridView1.RowCount - 13;
				}
				office1.InsertRows("A12", "E12", ri);
				int i0 = 10;
				for (int i2 = 0; i2 < this.dataGridView1.RowCount; i2++)
				{
					int rows = i2 + 1;
					office1.Cells(i0, 1, rows.ToString("0"));
					office1.Cells(i0, 2, this.dataGridView1.Rows[i2].Cells[1].Value.ToString().Trim());
					// Defaults used when the asset is not found in the query, so such a row prints
					// quantity 1 and amount 1.00.
					aPriceT = 1.0;
					aPrice = 1.0;
					if (dsAssetLot.Tables.Count > 0 && dsAssetLot.Tables[0].Rows.Count > 0)
					{
						for (int i3 = 0; i3 < dsAssetLot.Tables[0].Rows.Count; i3++)
						{
							if (dsAssetLot.Tables[0].Rows[i3]["Asset_Id"].ToString().Trim() == this.dataGridView1.Rows[i2].Cells[0].Value.ToString().Trim())
							{
								aPriceT = wr_Double.Val(dsAssetLot.Tables[0].Rows[i3]["Asset_Price"].ToString());
								aPrice = wr_Double.Val(dsAssetLot.Tables[0].Rows[i3]["Asset_Num"].ToString());
								break;
							}
						}
					}
					office1.Cells(i0, 3, aPrice.ToString("0"));
					// The amount is Asset_Price times Asset_Num. For example, 2500 and 2 give
					// 5,000.00, which is added to the running total bAll.
					aAll = aPriceT * aPrice;
					office1.Cells(i0, 4, aAll.ToString("#,##0.00"));
					office1.Cells(i0, 5, this.dataGridView1.Rows[i2].Cells[0].Value.ToString().Trim());
					bAll += aAll;
					i0++;
				}
				wr_Lib1.ThaiFunction.BahtText bahtThai = new wr_Lib1.ThaiFunction.BahtText();
				// The total line shows the row count, the formatted sum and the sum converted to
				// words by BahtText.
				office1.Cells(23 + ri, 1, "รวม  " + this.dataGridView1.RowCount.ToString("0") + " รายการ เป็นเงินทั้งสิ้น " + bAll.ToString("#,##0.00") + " บาท " + bahtThai.getBahtText(bAll) + " ");
				office1.SetVisible(true);
			}
		}

		private void bt_Print_Click(object sender, EventArgs e)
		{
			this.Print1();
		}

		/// <summary>
		/// Checks the date, the department and the requester in that order, showing a message at
		/// the first failure. It then asks for confirmation.
		/// </summary>
		private void Save()
		{
			if (!new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(this.mtb_Req_Date.Text))
			{
				MessageBox.Show(this, "คุณใส่วันที่ไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (this.cbb_Dep_Id.Text.Trim().Length < 5)
			{
				MessageBox.Show(this, "กรุณาเลือกหน่วยงานหลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (this.txt_Actor_Name.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, "กรุณาใส่ชื่อผู้เบิกด้วยครับ", "การตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				DB_MIS1 objConn = new DB_MIS1();
				wr_GenSQLStatement sSql = new wr_GenSQLStatement();
				if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && this.SET == 0)
				{
					// The prefix is two characters of Byear plus "UL". The same "$0" token appears
					// in the setRunning prefix and as Req_No in the header and detail rows, so
					// they all carry the value setRunning produces.
					DataSet dsRunOld = objConn.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2");
					string @byear = dsRunOld.Tables[0].Rows[0][0].ToString() + "UL";
					sSql.setRunning(@byear + "$0", "select  Byear,Req2_No  from mis.AssetRunNo2", "update  mis.AssetRunNo2   set  Req2_No = Req2_No+1", 1, 4, 1);
					sSql.AddField("Req_No", "'$0'");
					sSql.AddField("Req_Date", this.ChkDate(this.mtb_Req_Date.Text));
					sSql.AddField("Dep_Id", this.cbb_Dep_Id.Text.Substring(0, 5));
					sSql.AddField("Dep_Name", this.cbb_Dep_Id.Text.Substring(6).Trim());
					sSql.AddField("Actor_Name", this.txt_Actor_Name.Text.Trim());
					sSql.AddField("User_Id", LogonDatas.cUserId);
					sSql.AddField("Chk", " ");
					sSql.AddField("Actor_Pos", this.txt_Actor_Pos.Text.Trim());
					// The header insert is queued first. Then, for each row, the code queues a
					// detail insert, a history record for the previous holder ending on the
					// request date, a new open history record and an update of the asset's
					// department fields.
					sSql.createInsert("mis.Asset2_Using");
					if (this.dataGridView1.Rows.Count > 0)
					{
						for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
						{
							sSql.AddField("Req_No", "'$0'");
							sSql.AddField("Asset_Id", this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
							sSql.AddField("SubDep_Name", this.dataGridView1.Rows[i].Cells[2].Value.ToString().Trim());
							sSql.AddField("Location_Name", this.dataGridView1.Rows[i].Cells[3].Value.ToString().Trim());
							sSql.createInsert("mis.Asset2_UsingSet");
							wr_Lib1.ThaiFunction.ThaiDate td = new wr_Lib1.ThaiFunction.ThaiDate();
							wr_Lib1.ThaiFunction.ThaiDate num = new wr_Lib1.ThaiFunction.ThaiDate();
							// The request date must be strictly later than the registration date
							// in hidden column 4. Otherwise the method returns before
							// SQLExecuteRun2, so nothing in the batch is executed.
							if ((td.CovertSDate2Date(td.CovertTDate2SDate(this.mtb_Req_Date.Text)) - num.CovertSDate2Date(this.dataGridView1.Rows[i].Cells[4].Value.ToString().Trim())).Days <= 0)
							{
								MessageBox.Show(this, "วันที่เบิกต้องมากกว่า วันที่ลงทะเบียนครุภัณฑ์ ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							sSql.AddField("Asset_Id", this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
							sSql.AddField("Post_date", this.dataGridView1.Rows[i].Cells[4].Value.ToString().Trim());
							sSql.AddField("Post_Time", "00:00");
							sSql.AddField("Dep_Id", this.dataGridView1.Rows[i].Cells[6].Value.ToString().Trim());
							sSql.AddField("Dep_Name", this.dataGridView1.Rows[i].Cells[7].Value.ToString().Trim());
							sSql.AddField("SubDep_Name", this.dataGridView1.Rows[i].Cells[8].Value.ToString().Trim());
							sSql.AddField("Location_Name", this.dataGridView1.Rows[i].Cells[9].Value.ToString().Trim());
							sSql.AddField("Actor_Name", this.dataGridView1.Rows[i].Cells[5].Value.ToString().Trim());
							sSql.AddField("VD_Total", "0.00");
							sSql.AddField("End_Date", this.ChkDate(this.mtb_Req_Date.Text));
							sSql.AddField("End_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
							sSql.AddField("User_Id", LogonDatas.cUserId);
							sSql.AddField("Chk", ' ');
							sSql.createInsert("mis.Asset2_Used");
							sSql.AddField("Asset_Id", this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
							sSql.AddField("Post_date", this.ChkDate(this.mtb_Req_Date.Text));
							sSql.AddField("Post_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
							sSql.AddField("Dep_Id", this.cbb_Dep_Id.Text.Substring(0, 5));
							sSql.AddField("Dep_Name", this.cbb_Dep_Id.Text.Substring(6).Trim());
							sSql.AddField("SubDep_Name", this.dataGridView1.Rows[i].Cells[2].Value.ToString().Trim());
							sSql.AddField("Location_Name", this.dataGridView1.Rows[i].Cells[3].Value.ToString().Trim());
							sSql.AddField("Actor_Name", this.txt_Actor_Name.Text.Trim());
							sSql.AddField("VD_Total", "0.00");
							sSql.AddField("End_Date", " ");
							sSql.AddField("End_Time", " ");
							sSql.AddField("User_Id", LogonDatas.cUserId);
							sSql.AddField("Chk", ' ');
							sSql.createInsert("mis.Asset2_Used");
							string sSql2 = "update  mis.Asset2  set  Dep_Id='" + this.cbb_Dep_Id.Text.Substring(0, 5).Replace("'", "''") + "' ,Dep_Name ='" + this.cbb_Dep_Id.Text.Substring(6).Trim().Replace("'", "''") + "' ,SubDep_Name ='" + this.dataGridView1.Rows[i].Cells[2].Value.ToString().Trim().Replace("'", "''") + "', Location_Name ='" + this.dataGridView1.Rows[i].Cells[3].Value.ToString().Trim().Replace("'", "''") + "', Actor_Name ='" + this.txt_Actor_Name.Text.Trim().Replace("'", "''") + "'  where  Asset_Id ='" + this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim().Replace("'", "''") + "'";
							sSql.AddStatement(sSql2);
						}
					}
					// The result is read as "count,number". A positive count fills the number box,
					// stores the number in aResult and closes the form. Otherwise the message
					// shows the serialized SQL.
					string retRun = objConn.SQLExecuteRun2(sSql.Serialization());
					string[] rRun = retRun.Split(new char[]
					{
						','
					});
					if (int.Parse(rRun[0].ToString()) > 0)
					{
						this.txt_Req_No.Text = rRun[1].ToString().Trim();
						this.aResult.Add(rRun[1].ToString().Trim());
						MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						base.Close();
					}
					else
					{
						MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้" + sSql.Serialization(), "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		/// <summary>
		/// Saving is only attempted when the grid has at least one row.
		/// </summary>
		private void bt_Save_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.Rows.Count > 0)
			{
				this.Save();
			}
		}

		/// <summary>
		/// Disposes the designer container, which owns the tooltip, before the base form is
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. EditOnEnter starts editing as soon as a cell is entered, and this
		/// raises the begin and end edit handlers that keep aData, nRow and nCol current.
		/// AllowUserToAddRows is off, so rows come only from btn_Add_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Asset1_UsingL));
			this.label1 = new Label();
			this.txt_Req_No = new TextBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.txt_Actor_Name = new TextBox();
			this.label4 = new Label();
			this.label5 = new Label();
			this.cbb_Dep_Id = new ComboBox();
			this.dataGridView1 = new DataGridView();
			this.mtb_Req_Date = new MaskedTextBox();
			this.toolTip1 = new ToolTip(this.components);
			this.btn_Req_Date = new Button();
			this.btn_Delete = new Button();
			this.btn_Add = new Button();
			this.monthCalendar1 = new MonthCalendar();
			this.toolStrip1 = new ToolStrip();
			this.bt_Save = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.bt_Cancel = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.panel1 = new Panel();
			this.label6 = new Label();
			this.txt_Actor_Pos = new TextBox();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.Column6 = new DataGridViewTextBoxColumn();
			this.Column7 = new DataGridViewTextBoxColumn();
			this.Column8 = new DataGridViewTextBoxColumn();
			this.Column9 = new DataGridViewTextBoxColumn();
			this.Column10 = new DataGridViewTextBoxColumn();
			this.toolStripButton1 = new ToolStripButton();
			this.bt_Print = new ToolStripButton();
			((ISupportInitialize)this.dataGridView1).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(644, 18);
			this.label1.Name = "label1";
			this.label1.Size = new Size(79, 29);
			this.label1.TabIndex = 0;
			this.label1.Text = "เลขที่ใบเบิก";
			this.txt_Req_No.Location = new Point(725, 15);
			this.txt_Req_No.Name = "txt_Req_No";
			this.txt_Req_No.ReadOnly = true;
			this.txt_Req_No.Size = new Size(128, 37);
			this.txt_Req_No.TabIndex = 7;
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Location = new Point(685, 67);
			this.label2.Name = "label2";
			this.label2.Size = new Size(38, 29);
			this.label2.TabIndex = 3;
			this.label2.Text = "วันที่";
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("CordiaUPC", 27.75f, FontStyle.Bold, GraphicsUnit.Point, 222);
			this.label3.Location = new Point(326, 7);
			this.label3.Name = "label3";
			this.label3.Size = new Size(205, 46);
			this.label3.TabIndex = 5;
			this.label3.Text = "ใบเบิกวัสดุคงทน";
			this.txt_Actor_Name.Location = new Point(126, 64);
			this.txt_Actor_Name.Name = "txt_Actor_Name";
			this.txt_Actor_Name.Size = new Size(473, 37);
			this.txt_Actor_Name.TabIndex = 0;
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Location = new Point(77, 67);
			this.label4.Name = "label4";
			this.label4.Size = new Size(43, 29);
			this.label4.TabIndex = 6;
			this.label4.Text = "ผู้เบิก";
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Location = new Point(25, 153);
			this.label5.Name = "label5";
			this.label5.Size = new Size(95, 29);
			this.label5.TabIndex = 8;
			this.label5.Text = "หน่วยงานหลัก";
			this.cbb_Dep_Id.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_Dep_Id.FormattingEnabled = true;
			this.cbb_Dep_Id.Location = new Point(126, 150);
			this.cbb_Dep_Id.Name = "cbb_Dep_Id";
			this.cbb_Dep_Id.Size = new Size(473, 37);
			this.cbb_Dep_Id.TabIndex = 2;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column1,
				this.Column2,
				this.Column3,
				this.Column4,
				this.Column5,
				this.Column6,
				this.Column7,
				this.Column8,
				this.Column9,
				this.Column10
			});
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
			this.dataGridView1.Location = new Point(0, 242);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new Size(873, 402);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
			this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
			this.mtb_Req_Date.Location = new Point(725, 64);
			this.mtb_Req_Date.Mask = "00/00/0000";
			this.mtb_Req_Date.Name = "mtb_Req_Date";
			this.mtb_Req_Date.Size = new Size(102, 37);
			this.mtb_Req_Date.TabIndex = 3;
			this.mtb_Req_Date.TextAlign = HorizontalAlignment.Center;
			this.mtb_Req_Date.ValidatingType = typeof(DateTime);
			this.btn_Req_Date.Image = Properties.Resources.calendar;
			this.btn_Req_Date.Location = new Point(826, 64);
			this.btn_Req_Date.Name = "btn_Req_Date";
			this.btn_Req_Date.Size = new Size(28, 37);
			this.btn_Req_Date.TabIndex = 4;
			this.toolTip1.SetToolTip(this.btn_Req_Date, "เลือกวันที่");
			this.btn_Req_Date.UseVisualStyleBackColor = true;
			this.btn_Req_Date.Click += new EventHandler(this.btn_Req_Date_Click);
			this.btn_Delete.Image = Properties.Resources.delete;
			this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Delete.Location = new Point(736, 149);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new Size(115, 37);
			this.btn_Delete.TabIndex = 6;
			this.btn_Delete.Text = "ลบรายการ";
			this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Delete, "ลบรายการ");
			this.btn_Delete.UseVisualStyleBackColor = true;
			this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
			this.btn_Add.Image = Properties.Resources.add;
			this.btn_Add.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Add.Location = new Point(616, 149);
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.Size = new Size(115, 37);
			this.btn_Add.TabIndex = 5;
			this.btn_Add.Text = "เพิ่มรายการ";
			this.btn_Add.TextAlign = ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Add, "เพิ่มรายการ");
			this.btn_Add.UseVisualStyleBackColor = true;
			this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
			this.monthCalendar1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
			this.monthCalendar1.Location = new Point(600, 15);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 194;
			this.monthCalendar1.DateSelected += new DateRangeEventHandler(this.monthCalendar1_DateSelected);
			this.toolStrip1.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 222);
			this.toolStrip1.ImageScalingSize = new Size(35, 35);
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.bt_Save,
				this.toolStripSeparator1,
				this.bt_Cancel,
				this.toolStripSeparator2,
				this.bt_Print,
				this.toolStripButton1
			});
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(873, 42);
			this.toolStrip1.TabIndex = 195;
			this.toolStrip1.Text = "toolStrip1";
			this.bt_Save.Image = (Image)resources.GetObject("bt_Save.Image");
			this.bt_Save.ImageScaling = ToolStripItemImageScaling.None;
			this.bt_Save.ImageTransparentColor = Color.Magenta;
			this.bt_Save.Name = "bt_Save";
			this.bt_Save.Size = new Size(84, 39);
			this.bt_Save.Text = "บันทึก";
			this.bt_Save.ToolTipText = "บันทึกข้อมูล";
			this.bt_Save.Click += new EventHandler(this.bt_Save_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 39);
			this.bt_Cancel.Image = (Image)resources.GetObject("bt_Cancel.Image");
			this.bt_Cancel.ImageScaling = ToolStripItemImageScaling.None;
			this.bt_Cancel.ImageTransparentColor = Color.Magenta;
			this.bt_Cancel.Name = "bt_Cancel";
			this.bt_Cancel.Size = new Size(95, 36);
			this.bt_Cancel.Text = "ปิด/ออก";
			this.bt_Cancel.ToolTipText = "ปิด/ออก";
			this.bt_Cancel.Click += new EventHandler(this.bt_Cancel_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(6, 39);
			this.panel1.BackgroundImage = Properties.Resources.hh3;
			this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel1.Controls.Add(this.monthCalendar1);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.txt_Actor_Pos);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_Add);
			this.panel1.Controls.Add(this.btn_Req_Date);
			this.panel1.Controls.Add(this.txt_Req_No);
			this.panel1.Controls.Add(this.mtb_Req_Date);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.txt_Actor_Name);
			this.panel1.Controls.Add(this.btn_Delete);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.cbb_Dep_Id);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 42);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(873, 200);
			this.panel1.TabIndex = 196;
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Location = new Point(39, 110);
			this.label6.Name = "label6";
			this.label6.Size = new Size(83, 29);
			this.label6.TabIndex = 18;
			this.label6.Text = "ปฏบัติหน้าที่";
			this.txt_Actor_Pos.Location = new Point(126, 107);
			this.txt_Actor_Pos.MaxLength = 225;
			this.txt_Actor_Pos.Name = "txt_Actor_Pos";
			this.txt_Actor_Pos.Size = new Size(473, 37);
			this.txt_Actor_Pos.TabIndex = 1;
			this.Column1.HeaderText = "หมายเลขวัสดุ";
			this.Column1.Name = "Column1";
			this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 145;
			this.Column2.HeaderText = "รายการวัสดุ";
			this.Column2.Name = "Column2";
			this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 180;
			this.Column3.HeaderText = "หน่วยงานย่อย";
			this.Column3.Name = "Column3";
			this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 200;
			this.Column4.HeaderText = "สถานที่ติดตั้ง";
			this.Column4.Name = "Column4";
			this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 200;
			this.Column5.HeaderText = "วันที่ลงทะเบียน";
			this.Column5.Name = "Column5";
			this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column5.Visible = false;
			this.Column6.HeaderText = "ผู้เบิกใช้";
			this.Column6.Name = "Column6";
			this.Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column6.Visible = false;
			this.Column7.HeaderText = "รหัสหน่วยงาน";
			this.Column7.Name = "Column7";
			this.Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column7.Visible = false;
			this.Column8.HeaderText = "ชื่อหน่วยงาน";
			this.Column8.Name = "Column8";
			this.Column8.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column8.Visible = false;
			this.Column9.HeaderText = "หน่วยงานย่อย";
			this.Column9.Name = "Column9";
			this.Column9.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column9.Visible = false;
			this.Column9.Width = 200;
			this.Column10.HeaderText = "สถานที่ติดตั้ง";
			this.Column10.Name = "Column10";
			this.Column10.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column10.Visible = false;
			this.Column10.Width = 200;
			this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
			this.toolStripButton1.ImageTransparentColor = Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new Size(39, 39);
			this.toolStripButton1.Text = "toolStripButton1";
			this.bt_Print.Image = Properties.Resources.print;
			this.bt_Print.ImageTransparentColor = Color.Magenta;
			this.bt_Print.Name = "bt_Print";
			this.bt_Print.Size = new Size(81, 39);
			this.bt_Print.Text = "พิมพ์";
			this.bt_Print.TextAlign = ContentAlignment.MiddleRight;
			this.bt_Print.ToolTipText = "พิมพ์ใบเบิก";
			this.bt_Print.Click += new EventHandler(this.bt_Print_Click);
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = SystemColors.Control;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			base.ClientSize = new Size(873, 644);
			base.Controls.Add(this.dataGridView1);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.toolStrip1);
			this.DoubleBuffered = true;
			this.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 222);
			this.Margin = new Padding(4, 7, 4, 7);
			base.Name = "frm_Asset1_UsingL";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "บันทึกการเบิกวัสดุคงทน";
			base.Load += new EventHandler(this.frm_Asset1_Using_Load);
			((ISupportInitialize)this.dataGridView1).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
