/*
 * Records a material withdrawal slip and can reopen a saved one to view and print it. In new mode
 * the user picks stock lines through frm_meterial_item and types a withdrawal quantity per grid
 * row. Save queues the header insert, the item inserts and the matching Meterial_In updates in one
 * wr_GenSQLStatement batch, runs it through DB_MIS1, then offers an Excel printout. cSetDatas
 * switches to view mode: it sets set to 1, locks the inputs and loads one slip. It must run before
 * the form loads so that Load skips the date lookup. CellBeginEdit saves the edited cell's
 * position and old text in shared lists, and CellEndEdit reads them to check the entry and restore
 * it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using wr_Lib1.ThaiFunction;
using Naga_OfficeLib1.msOffice;

namespace MiriZa
{
	/// <summary>
	/// Summary description for frm_meterial_out.
	/// </summary>
	public class frm_meterial_out : System.Windows.Forms.Form
	{
		/// <summary>
		/// nCol, nRow and aData each hold at most one entry: the column, row and original text of
		/// the cell being edited, filled by CellBeginEdit and read by CellEndEdit.
		/// </summary>
		private System.Collections.ArrayList nCol = null;
		private System.Collections.ArrayList nRow = null;
		private System.Collections.ArrayList aData = null;
		private System.Collections.ArrayList aSql = null;

		/// <summary>
		/// 1 marks view mode, set by cSetDatas; Load reads it to decide whether to fill the date.
		/// </summary>
		public int set = 0;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txt_mt_date;
		private System.Windows.Forms.TextBox txt_mt_no;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txt_vc_name;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txt_vc_dep;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button btn_add;
		private System.Windows.Forms.TextBox txt_total;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btn_delete;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton bt_Save;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bt_Cancel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txt_location;
		private System.Windows.Forms.DataGridViewTextBoxColumn CutPaid_No;
		private System.Windows.Forms.DataGridViewTextBoxColumn Item_Count;
		private System.Windows.Forms.DataGridViewTextBoxColumn Item;
		private System.Windows.Forms.DataGridViewTextBoxColumn Price;
		private System.Windows.Forms.DataGridViewTextBoxColumn Num;
		private System.Windows.Forms.DataGridViewTextBoxColumn NumL;
		private System.Windows.Forms.DataGridViewTextBoxColumn Unit_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn Total;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frm_meterial_out()
		{
			InitializeComponent();
			// The edit lists are created here because the grid's edit handlers index them without
			// null checks.
			nCol = new System.Collections.ArrayList();
			nRow = new System.Collections.ArrayList();
			aData = new System.Collections.ArrayList();
			aSql = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Writes a 1-based number into each row header. It then resizes this form's grid row
		/// headers so the widest number fits.
		/// </summary>
		public  void  AutoNumberRowsForGridView(DataGridView  dataGridView)
		{
			if (dataGridView  !=  null && dataGridView.Rows.Count > 0)
			{
				for (int  i = 0; i <= (dataGridView.Rows.Count - 1); i++)
				{
					// The row number text is used as the format string; it has no placeholders, so
					// it comes back unchanged, e.g. index 2 shows "3".
					dataGridView.Rows[i].HeaderCell.Value = String.Format((i + 1).ToString(), "0");  
				}
				this.dataGridView1.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
			}
		}

		/// <summary>
		/// Swaps between the display form dd/mm/yyyy and the database form yyyy-mm-dd. It works in
		/// both directions: a slash split gives three parts and builds dashes; otherwise the text
		/// is split on dashes and rebuilt with slashes. Any input whose trimmed length is not 10
		/// returns an empty string.
		/// </summary>
		public string ChkDate(string cDate)
		{
			string ReturnVal = "";
			if (cDate.Trim().Length == 10)
			{
				string[] sDatas = cDate.Split('/');
				if (sDatas.Length > 1)
				{
					ReturnVal = sDatas[2] + "-" + sDatas[1] + "-" + sDatas[0];	
				}
				else
				{
					sDatas = cDate.Split('-');
					ReturnVal = sDatas[2] + "/" + sDatas[1] + "/" + sDatas[0];	
				}
			}
			return ReturnVal;
		}

		/// <summary>
		/// Loads an existing slip for viewing: disables add, delete and save, and makes the text
		/// boxes read-only. The grid must be empty on entry, because rows are written by the same
		/// index they were added at.
		/// </summary>
		public void cSetDatas(string cDatas)
		{
			this.set = 1;

			btn_add.Enabled = false;
			btn_delete.Enabled = false;
			bt_Save.Enabled = false;
			txt_vc_dep.ReadOnly = true;
			txt_vc_name.ReadOnly = true;
			txt_location.ReadOnly = true;
			DB_MIS1 dB = new DB_MIS1();
			string sSql = "";
			// Joins active item rows (Chk not x or X) to their header and to Meterial_In on
			// CutPaid_No plus Item_Count. Num is computed as stock Num minus NumL, i.e. what
			// remains. The rows are filtered to the slip number and the logged-on user's
			// department, and ordered by MT_Count.
			sSql = "select  c.*,(d.Num-d.NumL) AS  Num   from  (SELECT  b.MT_No,b.VC_Name,b.VC_Dep,b.MT_Date,b.Use_Location,a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.NumL,a.Total,a.Unit_id,a.dep_id,a.MT_Count  from (select  *  FROM  mis.Meterial_Out_I  where  Chk  not  in ('x','X'))  a  left  join  ( select  *  from  mis.Meterial_Out_H )";
			sSql = sSql + " b    on  a.MT_No = b.MT_No )   c  left  join  (select  *  from  mis.Meterial_In )  d  on  c.CutPaid_No = d.CutPaid_No ";
			sSql = sSql + " and  c.Item_Count = d.Item_Count ";
			sSql = sSql + " where  c.MT_No = '"+ cDatas.Trim().Replace("'", "''") +"'   and  c.dep_id  ='"+LogonDatas.cUserDepartment.Replace("'", "''")+"'  order by  c.MT_Count ";
			DataSet dSet = dB.DataSetSelect(sSql);
			if (dSet.Tables.Count > 0)
			{
				if (dSet.Tables[0].Rows.Count > 0)
				{
					// Every column is locked, including quantity column 5, so no cell edit can
					// start in view mode.
					dataGridView1.Columns[0].ReadOnly = true;
					dataGridView1.Columns[1].ReadOnly = true;
					dataGridView1.Columns[2].ReadOnly = true;
					dataGridView1.Columns[3].ReadOnly = true;
					dataGridView1.Columns[4].ReadOnly = true;
					dataGridView1.Columns[5].ReadOnly = true;
					dataGridView1.Columns[6].ReadOnly = true;
					dataGridView1.Columns[7].ReadOnly = true;
					// Header values repeat on every joined row, so the first row supplies them.
					txt_mt_no.Text = dSet.Tables[0].Rows[0]["MT_No"].ToString();
					txt_mt_date.Text = ChkDate(dSet.Tables[0].Rows[0]["MT_Date"].ToString());
					txt_vc_name.Text = dSet.Tables[0].Rows[0]["VC_Name"].ToString();
					txt_vc_dep.Text = dSet.Tables[0].Rows[0]["VC_Dep"].ToString();
					txt_location.Text = dSet.Tables[0].Rows[0]["Use_Location"].ToString();
					for (int i=0; i < dSet.Tables[0].Rows.Count; i++)
					{
						dataGridView1.Rows.Add();
						dataGridView1.Rows[i].Cells[0].Value = dSet.Tables[0].Rows[i]["CutPaid_No"].ToString();
						dataGridView1.Rows[i].Cells[1].Value = dSet.Tables[0].Rows[i]["Item_Count"].ToString();
						dataGridView1.Rows[i].Cells[2].Value = dSet.Tables[0].Rows[i]["Item"].ToString();
						dataGridView1.Rows[i].Cells[3].Value = dSet.Tables[0].Rows[i]["Price"].ToString();
						dataGridView1.Rows[i].Cells[4].Value = dSet.Tables[0].Rows[i]["Num"].ToString();
						dataGridView1.Rows[i].Cells[5].Value = dSet.Tables[0].Rows[i]["NumL"].ToString();
						dataGridView1.Rows[i].Cells[6].Value = dSet.Tables[0].Rows[i]["Unit_id"].ToString();
						dataGridView1.Rows[i].Cells[7].Value = dSet.Tables[0].Rows[i]["Total"].ToString();
					}
					if (dataGridView1.Rows.Count > 0)
					{
						// txt_total is rewritten on each pass and ends holding the full sum, e.g.
						// totals 50 and 12.5 give "62.50".
						double total = 0;
						for (int i=0; i < dataGridView1.Rows.Count; i++)
						{
							total = total + double.Parse(dataGridView1.Rows[i].Cells[7].Value.ToString());
							txt_total.Text = total.ToString("#0.00");
						}
					}

					this.AutoNumberRowsForGridView(this.dataGridView1);
				}
			}
		}

		/// <summary>
		/// Opens the item picker modally and appends what it returns. Each entry is a '~' separated
		/// string whose first six parts are the cut number, item count, item, price, remaining
		/// quantity and unit.
		/// </summary>
		private void btn_add_Click(object sender, System.EventArgs e)
		{
			frm_meterial_item child = new frm_meterial_item();
			child.ShowDialog(this);
			ArrayList aDatas = child.getDatas();
			string[] sDatas;
			if (aDatas.Count > 0)
			{
				// Column 5 is deliberately left editable; it is the only cell the user types into.
				dataGridView1.Columns[0].ReadOnly = true;
				dataGridView1.Columns[1].ReadOnly = true;
				dataGridView1.Columns[2].ReadOnly = true;
				dataGridView1.Columns[3].ReadOnly = true;
				dataGridView1.Columns[4].ReadOnly = true;
				dataGridView1.Columns[6].ReadOnly = true;
				dataGridView1.Columns[7].ReadOnly = true;
				for (int i=0;  i < aDatas.Count; i++)
				{
					Boolean Chks = false;
					sDatas = aDatas[i].ToString().Split('~');
					if (dataGridView1.Rows.Count > 0)
					{
						// Captured before Rows.Add, so it is the index the new row will get.
						int rowIndex = dataGridView1.Rows.Count;
						for (int j=0; j < dataGridView1.Rows.Count; j++)
						{
							// A pick whose Item_Count and Item both match an existing row is
							// skipped silently, so the same stock line cannot appear twice.
							if (dataGridView1.Rows[j].Cells[1].Value.ToString().Trim() == sDatas[1] && dataGridView1.Rows[j].Cells[2].Value.ToString().Trim() == sDatas[2])
							{
								Chks = true;
							}
						}
						if (!Chks)
						{
							dataGridView1.Rows.Add();
							dataGridView1.Rows[rowIndex].Cells[0].Value = sDatas[0];	
							dataGridView1.Rows[rowIndex].Cells[1].Value = sDatas[1];
							dataGridView1.Rows[rowIndex].Cells[2].Value = sDatas[2];
							dataGridView1.Rows[rowIndex].Cells[3].Value = sDatas[3];
							dataGridView1.Rows[rowIndex].Cells[4].Value = sDatas[4];
							// Quantity and total start at "0.00"; Save refuses any row still at
							// zero.
							dataGridView1.Rows[rowIndex].Cells[5].Value = "0.00";
							dataGridView1.Rows[rowIndex].Cells[6].Value = sDatas[5];
							dataGridView1.Rows[rowIndex].Cells[7].Value = "0.00";
						}
					}
					else
					{
						// Only reached while the grid is empty, which after the first added row
						// can happen only at i = 0, so Rows[i] is the new row.
						dataGridView1.Rows.Add();
						dataGridView1.Rows[i].Cells[0].Value = sDatas[0];	
						dataGridView1.Rows[i].Cells[1].Value = sDatas[1];
						dataGridView1.Rows[i].Cells[2].Value = sDatas[2];
						dataGridView1.Rows[i].Cells[3].Value = sDatas[3];
						dataGridView1.Rows[i].Cells[4].Value = sDatas[4];
						dataGridView1.Rows[i].Cells[5].Value = "0.00";
						dataGridView1.Rows[i].Cells[6].Value = sDatas[5];
						dataGridView1.Rows[i].Cells[7].Value = "0.00";
					}
					
				}
				this.AutoNumberRowsForGridView(dataGridView1);
			}
		}

		/// <summary>
		/// Checks and prices a finished edit using neighbours of the edited cell. Column - 1 holds
		/// the remaining amount, column - 2 the price and column + 2 the total. These offsets match
		/// only quantity column 5, the one editable column.
		/// </summary>
		private void dataGridView1_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				// A quantity above the remaining amount is rejected, and the old text saved by
				// CellBeginEdit is restored as a two-decimal number.
				if (double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()) > double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) - 1].Value.ToString()))
				{
					MessageBox.Show(this, "คุณใส่จำนวนเบิกมากว่าจำนวนที่มีอยู่", "แจ้งเตือน");//จำนวนเบิกมากกว่าจำนวนที่เหลือ
					dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = double.Parse(aData[0].ToString()).ToString("0.00");
					return ;
				}
				// Line total is price times quantity, e.g. price 12.50 with quantity 4 gives
				// 50.00, written to column 7 below.
				double total = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) -2].Value.ToString()) * double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString());
				
				dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()).ToString("0.00");
				dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())+2].Value = total.ToString("#0.00");
				

				// The negative check runs after the total is written, so a negative entry resets
				// both quantity and total to "0.00".
				if (double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()) < 0)
				{
					MessageBox.Show(this, "จำนวนติดลบไม่ได้ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = "0.00";
					dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())+2].Value = "0.00";
					return ;
				}
			}
			catch
			{
				// Any parse failure above, such as letters in the cell, lands here and puts back
				// the original text unchanged.
				MessageBox.Show(this, "กรอกข้อมูลเป็นตัวเลข หรือจำนวนเต็มครับ", "แจ้งเตือน");
				dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
			}
			// Recomputes the grand total from every row's column 7. The early returns above skip
			// this and the list clearing; CellBeginEdit clears the lists again anyway.
			if (dataGridView1.Rows.Count > 0)
			{
				double total = 0;
				for (int i=0; i < dataGridView1.Rows.Count; i++)
				{
					total = total + double.Parse(dataGridView1.Rows[i].Cells[7].Value.ToString());
					txt_total.Text = total.ToString("#0.00");
				}
			}
			this.nRow.Clear();
			this.nCol.Clear();
			this.aData.Clear();
		}

		/// <summary>
		/// Records which cell is being edited and its current text, replacing whatever an earlier
		/// edit left behind.
		/// </summary>
		private void dataGridView1_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
		{
			this.nRow.Clear();
			this.nCol.Clear();
			this.aData.Clear();
			nRow.Add(e.RowIndex);
			nCol.Add(e.ColumnIndex);
			this.aData.Add(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString());
		}

		/// <summary>
		/// In new mode fills the slip date in Thai format from the database server's getdate(). If
		/// that query returns no row, it falls back to the parameterless ThaiDate.
		/// </summary>
		private void frm_meterial_out_Load(object sender, System.EventArgs e)
		{
			if (this.set != 1)
			{
				DB_MIS1 dB1 = new DB_MIS1();
				DataSet dSet = dB1.DataSetSelect("select  getdate()");
				if (dSet.Tables.Count > 0 && dSet.Tables[0].Rows.Count > 0)
				{
					DateTime ss = (DateTime)dSet.Tables[0].Rows[0][0];
					ThaiDate dStr = new wr_Lib1.ThaiFunction.ThaiDate(ss);
					txt_mt_date.Text = dStr.getThaiDate();
				}
				else
				{
					ThaiDate dStr = new wr_Lib1.ThaiFunction.ThaiDate();
					txt_mt_date.Text = dStr.getThaiDate();
				}
			}
		}

		/// <summary>
		/// Prints the slip shown in txt_mt_no into a copy of an Excel template in the report
		/// folder. The copy overwrites any earlier MO_Asset_p.xls, so the template itself is never
		/// altered. Unit names come from a left join to gf_unit.
		/// </summary>
		public void Print1()
		{
			DB_MIS1 dB = new DB_MIS1();
			DataSet dSet = dB.DataSetSelect("select  c.MT_No,c.VC_Name,c.VC_Dep,c.MT_Date,c.CutPaid_No,c.Item_Count,c.Item,c.Price,c.NumL,c.Unit_id,c.dep_id,c.Total,d.unit_name,c.Use_Location,c.MT_Count    from (select  a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.CutPaid_No,b.Item_Count,b.Item,b.Price,b.NumL,b.Unit_id,b.dep_id,b.Total,a.Use_Location,b.MT_Count  from (select  MT_No,VC_Name,VC_Dep,MT_Date,Use_Location  from  mis.Meterial_Out_H where  MT_No ='"+this.txt_mt_no.Text.Trim().Replace("'", "''")+"')  a  left  join  (select  *  from  mis.Meterial_Out_I  where  chk not in ('x','X'))  b  on  a.MT_No = b.MT_No)   c  left  join  (select  *  from  mis.gf_unit)  d  on  c.Unit_id = d.Unit_id order by c.MT_Count ");
			msExcel  wrExcel = new msExcel();
			System.IO.File.Copy(new ProjectPublicDatas().getPathReport()+"MO_Asset2.xls", new ProjectPublicDatas().getPathReport()+"MO_Asset_p.xls", true);
			wrExcel.Open(new ProjectPublicDatas().getPathReport()+"MO_Asset_p.xls", "Sheet1",false);
			// Item lines start at sheet row 11; the template has room for ten lines (rows 11 to
			// 20), with the grand total in row 21.
			int  i = 11;
			if (dSet.Tables.Count > 0)
			{
				wrExcel.Cells(23,1, "สถานที่ใช้งาน (ถ้ามี) : "+dSet.Tables[0].Rows[0]["Use_Location"].ToString());
				wrExcel.Cells(26,1, "       (" +dSet.Tables[0].Rows[0]["VC_Name"].ToString().Trim()+")");
				if (dSet.Tables[0].Rows.Count > 10)
				{
					// More than ten lines insert the extra rows at row 12, e.g. 13 lines insert 3
					// rows and fill rows 11 to 23.
					wrExcel.InsertRows("A12", "G12", (dSet.Tables[0].Rows.Count - 10));
				}
				wrExcel.Cells(3,1,"เลขที่เบิก : "+this.txt_mt_no.Text.Trim());
				wrExcel.Cells(4,1,"วันที่เบิก : "+this.txt_mt_date.Text.Trim());
				wrExcel.Cells(6,1,"หน่วยงานที่เบิก : "+dSet.Tables[0].Rows[0]["VC_Dep"].ToString());
				for (int j = 0; j < dSet.Tables[0].Rows.Count; j++)
				{
					wrExcel.Cells(i,1,dSet.Tables[0].Rows[j]["CutPaid_No"].ToString());
					wrExcel.Cells(i,2,dSet.Tables[0].Rows[j]["Item_Count"].ToString());
					wrExcel.Cells(i,3,dSet.Tables[0].Rows[j]["Item"].ToString());
					wrExcel.Cells(i,4,dSet.Tables[0].Rows[j]["Price"].ToString());
					wrExcel.Cells(i,5,dSet.Tables[0].Rows[j]["NumL"].ToString());
					wrExcel.Cells(i,6,dSet.Tables[0].Rows[j]["Unit_name"].ToString());
					wrExcel.Cells(i,7,dSet.Tables[0].Rows[j]["Total"].ToString());
					i++;
				}
				// After the loop i - 11 always equals the row count, so the choice depends only on
				// whether more than ten lines were written. For 13 lines the total goes to row 24,
				// the shifted total row; otherwise it goes to row 21.
				if (((i - 11) == dSet.Tables[0].Rows.Count) && dSet.Tables[0].Rows.Count > 10)
				{
					wrExcel.Cells(i,7,this.txt_total.Text);
				}
				else
				{
					wrExcel.Cells(21,7,this.txt_total.Text);
				}
			}
			// Hands the filled workbook to the user on screen rather than printing directly.
			wrExcel.SetVisible(true);
		}

		private void btn_delete_Click(object sender, System.EventArgs e)
		{
			// Deletion works only while Save is still enabled, i.e. for an unsaved slip. Only the
			// first selected row is removed, then totals and row numbers are refreshed.
			if (dataGridView1.SelectedRows.Count > 0 && bt_Save.Enabled == true)
			{
				this.dataGridView1.Rows.Remove(this.dataGridView1.SelectedRows[0]);
				double total = 0;
				for (int i=0; i < dataGridView1.Rows.Count; i++)
				{
					total = total + double.Parse(dataGridView1.Rows[i].Cells[7].Value.ToString());
					txt_total.Text = total.ToString("#0.00");
				}
				this.AutoNumberRowsForGridView(this.dataGridView1);
			}
		}

		/// <summary>
		/// With a slip number already present (view mode or after saving) this only offers to
		/// print. Otherwise it checks the input in order: date length, requester name, department,
		/// at least one row, and no zero quantity. It then saves after confirmation.
		/// </summary>
		private void bt_Save_Click(object sender, System.EventArgs e)
		{
			
			if (txt_mt_no.Text.Trim().Length > 0)
			{
				if (MessageBox.Show(this, "คุณต้องการพิมพ์ใบเบิกหรือไม่", "การทำงาน", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					Print1();
				}
			}
			else
			{
				if (txt_mt_date.Text.Trim().Length != 10)
				{
					MessageBox.Show(this, "กรุณาใส่วันที่เบิกให้ถูกด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return ;
				}
				else if (txt_vc_name.Text.Trim().Length == 0)
				{
					MessageBox.Show(this, "กรุณาใส่ข้อมูลผู้เบิกด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return ;
				}
				else if (txt_vc_dep.Text.Trim().Length == 0)
				{
					MessageBox.Show(this, "กรุณาใส่ข้อมูลหน่วยงานด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return ;
				}
				else
				{
					//--------check insert record --------
					if (dataGridView1.Rows.Count == 0)
					{
						return ;
					}
					if (dataGridView1.Rows.Count > 0)
					{
						for (int i= 0; i < dataGridView1.Rows.Count; i++)
						{
							if (double.Parse(dataGridView1.Rows[i].Cells[5].Value.ToString()) == 0)
							{
								MessageBox.Show(this, "จำนวนที่จะเบิกเป็น 0   กรุณาใส่จำนวนที่จะเบิกก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
								return ;
							}
						}
					}

					if (MessageBox.Show("คุณตรวจสอบข้อมูลถูกต้องแล้ว ต้องการที่จะบันทึกข้อมูลนี้ หรือไม่", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
					{
						DB_MIS1 dB = new DB_MIS1();
						// The slip prefix is characters 3 and 4 of Byear followed by "MO".
						// Together with "$0" it forms the running-number pattern given to
						// setRunning along with its select and increment statements.
						DataSet dSet = dB.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.Meterial_RunNo");
						string cMT = dSet.Tables[0].Rows[0][0].ToString()+ "MO";
						
						wr_GenSQLStatement sqlInject = new wr_GenSQLStatement();
						sqlInject.setRunning(cMT+"$0",
							"select  Byear,RunNo1  from mis.Meterial_RunNo",
							"update  mis.Meterial_RunNo   set  RunNo1 = RunNo1+1",1,4,1);
						// The header and every item row write the same "$0" token into MT_No, the
						// token that ends the pattern handed to setRunning.
						sqlInject.AddField("MT_No", "'$0'");
						sqlInject.AddField("VC_Name", this.txt_vc_name.Text.Trim());
						sqlInject.AddField("VC_Dep", this.txt_vc_dep.Text.Trim());
						sqlInject.AddField("MT_Date", this.ChkDate(this.txt_mt_date.Text));
						sqlInject.AddField("Regist_User", LogonDatas.cUserId);
						sqlInject.AddField("Delete_User", " ");
						sqlInject.AddField("Delete_Date", " ");
						sqlInject.AddField("Chk", " ");
						sqlInject.AddField("Use_Location", txt_location.Text.Trim());
						// The header insert is queued before the item inserts, and the batch keeps
						// this order.
						sqlInject.createInsert("mis.Meterial_Out_H");
						if (dataGridView1.Rows.Count > 0)
						{
							for (int i=0; i < dataGridView1.Rows.Count; i++)
							{
								sqlInject.AddField("MT_No", "'$0'");
								// MT_Count keeps grid order, 1-based; cSetDatas and Print1 sort on
								// it.
								sqlInject.AddField("MT_Count", (i+1).ToString("0"));
								sqlInject.AddField("CutPaid_No", dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
								sqlInject.AddField("Item_Count",dataGridView1.Rows[i].Cells[1].Value.ToString().Trim());
								sqlInject.AddField("Item",dataGridView1.Rows[i].Cells[2].Value.ToString().Trim());
								sqlInject.AddField("Price",dataGridView1.Rows[i].Cells[3].Value.ToString().Trim());
								sqlInject.AddField("NumL",dataGridView1.Rows[i].Cells[5].Value.ToString().Trim());
								sqlInject.AddField("Unit_id",dataGridView1.Rows[i].Cells[6].Value.ToString().Trim());
								sqlInject.AddField("dep_id",LogonDatas.cUserDepartment);
								sqlInject.AddField("Total",dataGridView1.Rows[i].Cells[7].Value.ToString().Trim());
								sqlInject.AddField("Chk"," ");
								sqlInject.createInsert("mis.Meterial_Out_I");
								// Adds the withdrawn quantity to Meterial_In.NumL for the same
								// CutPaid_No and Item_Count. Because cSetDatas shows remaining
								// stock as Num minus NumL, this lowers what is left.
								sqlInject.AddStatement("update  mis.Meterial_In  set  NumL = NumL+'"+double.Parse(dataGridView1.Rows[i].Cells[5].Value.ToString()).ToString()+"'   where  CutPaid_No ='"+dataGridView1.Rows[i].Cells[0].Value.ToString().Trim().Replace("'", "''")+"'  and  Item_Count ="+int.Parse(dataGridView1.Rows[i].Cells[1].Value.ToString()).ToString());
							}
						}
						

						// The reply is comma-separated: a first part above zero means success, and
						// the second part is the slip number that was assigned.
						string sRes = dB.SQLExecuteRun2(sqlInject.Serialization());
						string[] sRess = sRes.Split(',');
						if (int.Parse(sRess[0].ToString()) > 0)
						{
							txt_mt_no.Text = sRess[1].ToString().Trim();
							MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							// After a successful save the slip is frozen, and the form closes
							// whether or not the user prints.
							btn_delete.Enabled = false;
							btn_add.Enabled = false;
							bt_Save.Enabled = false;
							if (MessageBox.Show(this, "คุณต้องการพิมพ์ใบเบิกหรือไม่", "การทำงาน", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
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
							// On failure the form stays open with its data, so the user can try
							// again.
							MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						}
					}
				}
			}
		}

		private void bt_Cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_meterial_out));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_mt_date = new System.Windows.Forms.TextBox();
            this.txt_mt_no = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_vc_name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_vc_dep = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.CutPaid_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_add = new System.Windows.Forms.Button();
            this.txt_total = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_delete = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_location = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 27.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(442, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 46);
            this.label1.TabIndex = 1;
            this.label1.Text = "ใบเบิกวัสดุ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(825, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 29);
            this.label2.TabIndex = 20;
            this.label2.Text = "วันที่";
            // 
            // txt_mt_date
            // 
            this.txt_mt_date.Location = new System.Drawing.Point(869, 51);
            this.txt_mt_date.Name = "txt_mt_date";
            this.txt_mt_date.Size = new System.Drawing.Size(100, 37);
            this.txt_mt_date.TabIndex = 30;
            this.txt_mt_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_mt_no
            // 
            this.txt_mt_no.Location = new System.Drawing.Point(869, 2);
            this.txt_mt_no.Name = "txt_mt_no";
            this.txt_mt_no.ReadOnly = true;
            this.txt_mt_no.Size = new System.Drawing.Size(100, 37);
            this.txt_mt_no.TabIndex = 50;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(785, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 29);
            this.label3.TabIndex = 40;
            this.label3.Text = "เลขที่ใบเบิก";
            // 
            // txt_vc_name
            // 
            this.txt_vc_name.Location = new System.Drawing.Point(114, 56);
            this.txt_vc_name.MaxLength = 128;
            this.txt_vc_name.Name = "txt_vc_name";
            this.txt_vc_name.Size = new System.Drawing.Size(638, 37);
            this.txt_vc_name.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(59, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 29);
            this.label4.TabIndex = 7;
            this.label4.Text = "ผู้ขอใช้";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 29);
            this.label5.TabIndex = 9;
            this.label5.Text = "หน่วยงานที่เบิก";
            // 
            // txt_vc_dep
            // 
            this.txt_vc_dep.Location = new System.Drawing.Point(114, 94);
            this.txt_vc_dep.MaxLength = 128;
            this.txt_vc_dep.Name = "txt_vc_dep";
            this.txt_vc_dep.Size = new System.Drawing.Size(638, 37);
            this.txt_vc_dep.TabIndex = 2;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CutPaid_No,
            this.Item_Count,
            this.Item,
            this.Price,
            this.Num,
            this.NumL,
            this.Unit_id,
            this.Total});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(0, 215);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(981, 430);
            this.dataGridView1.TabIndex = 60;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // CutPaid_No
            // 
            this.CutPaid_No.HeaderText = "เลขที่ตัดยอด";
            this.CutPaid_No.Name = "CutPaid_No";
            this.CutPaid_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CutPaid_No.Width = 92;
            // 
            // Item_Count
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = "0";
            this.Item_Count.DefaultCellStyle = dataGridViewCellStyle1;
            this.Item_Count.HeaderText = "ลำดับ";
            this.Item_Count.Name = "Item_Count";
            this.Item_Count.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Item_Count.Width = 53;
            // 
            // Item
            // 
            this.Item.HeaderText = "รายการ";
            this.Item.Name = "Item";
            this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Item.Width = 300;
            // 
            // Price
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.Price.DefaultCellStyle = dataGridViewCellStyle2;
            this.Price.HeaderText = "ราคา";
            this.Price.Name = "Price";
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Num
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.Num.DefaultCellStyle = dataGridViewCellStyle3;
            this.Num.HeaderText = "จำนวนที่เหลือ";
            this.Num.Name = "Num";
            this.Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Num.Width = 98;
            // 
            // NumL
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.NumL.DefaultCellStyle = dataGridViewCellStyle4;
            this.NumL.HeaderText = "จำนวนเบิกใช้";
            this.NumL.Name = "NumL";
            this.NumL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumL.Width = 94;
            // 
            // Unit_id
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Unit_id.DefaultCellStyle = dataGridViewCellStyle5;
            this.Unit_id.HeaderText = "หน่วยนับ";
            this.Unit_id.Name = "Unit_id";
            this.Unit_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Unit_id.Width = 80;
            // 
            // Total
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle6;
            this.Total.HeaderText = "รวม";
            this.Total.Name = "Total";
            this.Total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Total.Width = 120;
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.SystemColors.Control;
            this.btn_add.Image = global::MiriZa.Properties.Resources.add;
            this.btn_add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add.Location = new System.Drawing.Point(814, 131);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(77, 37);
            this.btn_add.TabIndex = 3;
            this.btn_add.Text = "เพิ่ม";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // txt_total
            // 
            this.txt_total.Location = new System.Drawing.Point(824, 4);
            this.txt_total.Name = "txt_total";
            this.txt_total.ReadOnly = true;
            this.txt_total.Size = new System.Drawing.Size(149, 37);
            this.txt_total.TabIndex = 12;
            this.txt_total.Text = "0.00";
            this.txt_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(741, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 29);
            this.label6.TabIndex = 11;
            this.label6.Text = "รวมทั้งหมด";
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.SystemColors.Control;
            this.btn_delete.Image = global::MiriZa.Properties.Resources.delete;
            this.btn_delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_delete.Location = new System.Drawing.Point(894, 131);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(77, 37);
            this.btn_delete.TabIndex = 4;
            this.btn_delete.Text = "ลบ";
            this.btn_delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_delete.UseVisualStyleBackColor = false;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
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
            this.toolStrip1.Size = new System.Drawing.Size(981, 39);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bt_Save
            // 
            this.bt_Save.Image = ((System.Drawing.Image)(resources.GetObject("bt_Save.Image")));
            this.bt_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(117, 36);
            this.bt_Save.Text = "บันทึก/พิมพ์";
            this.bt_Save.ToolTipText = "บันทึก/พิมพ์ ข้อมูล";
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
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txt_location);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt_mt_date);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btn_delete);
            this.panel1.Controls.Add(this.txt_mt_no);
            this.panel1.Controls.Add(this.txt_vc_name);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.btn_add);
            this.panel1.Controls.Add(this.txt_vc_dep);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(981, 176);
            this.panel1.TabIndex = 62;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 137);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 29);
            this.label7.TabIndex = 52;
            this.label7.Text = "สถานที่ใช้งาน (ถ้ามี)";
            // 
            // txt_location
            // 
            this.txt_location.Location = new System.Drawing.Point(144, 134);
            this.txt_location.MaxLength = 128;
            this.txt_location.Name = "txt_location";
            this.txt_location.Size = new System.Drawing.Size(608, 37);
            this.txt_location.TabIndex = 51;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.txt_total);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 645);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(981, 45);
            this.panel2.TabIndex = 63;
            // 
            // frm_meterial_out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(981, 690);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_meterial_out";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกการเบิกวัสดุ";
            this.Load += new System.EventHandler(this.frm_meterial_out_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
