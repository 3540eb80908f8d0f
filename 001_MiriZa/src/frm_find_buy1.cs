/*
 * A picker dialog that lists purchase line items from a year-specific MIS database and returns the
 * cells of the row the user picks. The caller is expected to call SetDatas before showing the
 * form, because Load reads set and BYear to pick the title and query. LoadDatas runs on Load and
 * on each search, filling lv_result and tinting rows whose CutPaid_No already appears as an
 * Asset_Lot_No. Submit or double-click copies the chosen row into aRet and closes. Cancel empties
 * aRet, and the caller reads it afterwards through getResult.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using wr_Library1;

namespace MiriZa
{
	public class frm_find_buy1 : Form
	{
		/// <summary>
		/// Created in Load, so getResult returns null until the form has loaded. Cleared and
		/// refilled with one row's nine cell texts on submit.
		/// </summary>
		private System.Collections.ArrayList aRet;

		private System.Windows.Forms.ListView lv_result;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
        private Label label1;
        private System.Windows.Forms.Button btn_cancel;
		private System.Windows.Forms.Button btn_submit;
		private System.Windows.Forms.Button btn_find;
		private System.Windows.Forms.TextBox txt_find;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		/// <summary>
		/// Mode switch: 1 queries with the cPGI prefixes against mis.Asset1, and 2 queries PGI_ID
		/// like '213%' against mis.Asset2. Any other value leaves the list empty.
		/// </summary>
		private int set = 0;
		/// <summary>
		/// Pasted raw into a SQL IN list compared with substring(PGI_ID,1,2), so it must hold
		/// quoted, comma-separated two-character codes.
		/// </summary>
		private string cPGI = " '31','32' ";
		private string BYear = "";

		private System.ComponentModel.IContainer components = null;
		public frm_find_buy1()
		{
			InitializeComponent();
		}

		// Overloaded Method SetDatas

		public void SetDatas(int Set,String Year)
		{
			// Only the first overload is shown being called after the constructor; either one must
			// run before Load for the title and query to match.
			set = Set;
			BYear = Year;
		}
		
		/// <summary>
		/// Same as the two-argument form but also replaces the default PGI prefix list used when
		/// set is 1.
		/// </summary>
		public void SetDatas(int Set,String Year,String pgi)
		{
			set = Set;
			BYear = Year;
			cPGI = pgi;
		}

		private void frm_find_buy1_Load(object sender, System.EventArgs e)
		{
			if(set==1)
			{
				this.Text = "ค้นหารายการซื้อ-จ้าง ครุภัณฑ์";
			}
			if(set==2)
			{
				this.Text = "ค้นหารายการซื้อ-จ้าง วัสดุคงทน";
			}

			// aRet must exist before any button handler runs, since they all call Clear on it.
			aRet = new System.Collections.ArrayList();
			// The box is normally empty here, so the first listing takes the no-key branch and
			// shows only rows not yet matched in an asset table.
			LoadDatas(txt_find.Text.Trim());
		}

		private void btn_find_Click(object sender, System.EventArgs e)
		{
			LoadDatas(txt_find.Text.Trim());
		}

		private void LoadDatas(String cKey)
		{
			lv_result.Items.Clear();

			// Doubling single quotes keeps the key inside its string literal in the LIKE prefix
			// match.
			String cKeySql = cKey.Replace("'", "''");

			// For the current budget year the database is MIS1. Otherwise the year loses its first
			// two characters, e.g. "2556" gives "MIS56". A year shorter than two characters makes
			// Substring throw.
			String YearFolder = "1";
			if(BYear != new ProjectPublicDatas().getBudgetYear())
			{
				YearFolder = BYear.Substring(2);
			}

			DB_MISx db1 = new DB_MISx("MIS"+YearFolder);
			DataSet dt1 = new DataSet();

			if(cKey.Trim().Length>0 && set==1)
			{
				// With a key, every row whose CutPaid_No starts with it is listed, including ones
				// already in mis.Asset1. The CASE turns a missing lot into ' ', which the row loop
				// later trims to "" to leave the row untinted. Price includes VAT: Price 100 at
				// Vat_Rate 7 gives 107, and Num 3 gives Total 321.
				dt1 = db1.DataSetSelect("select  c.*, (case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No " +
										" from  " +
										" (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num," +
										" ((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id " +
										" from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
										" where b.chk not in ('x','X') and substring(b.PGI_ID,1,2) in (" + cPGI + ") and a.CutPaid_No like '"+cKeySql+"%' ) " +
										" c   left   join "  +
										" (select  Asset_Lot_No,count(*) as ANum from mis.Asset1 group by  Asset_Lot_No) "  +
										" d  on  c.CutPaid_No = d.Asset_Lot_No ");
			}
			else
			if(cKey.Trim().Length==0 && set==1)
			{
				// Without a key, the left join keeps only rows with no matching Asset1 lot, so
				// already-recorded purchases are hidden.
				dt1 = db1.DataSetSelect("select  c.*, (case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No " +
					" from  " +
					" (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num," +
					" ((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id " +
					" from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
					" where b.chk not in ('x','X') and substring(b.PGI_ID,1,2) in (" + cPGI + ") ) " +
					" c   left   join "  +
					" (select  Asset_Lot_No,count(*) as ANum from mis.Asset1 group by  Asset_Lot_No) "  +
					" d  on  c.CutPaid_No = d.Asset_Lot_No  where d.Asset_Lot_No is null");
			}

			if(cKey.Trim().Length>0 && set==2)
			{
				// Department "00000" sees every department. Other users are limited to dep_id
				// values starting with the code getDepTypeCode1 returns for their department.
				if(LogonDatas.cUserDepartment== "00000" )
				{
					dt1 = db1.DataSetSelect("select  c.*,(case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No " +
						" from  " +
						" (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num," +
						" ((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id " +
						" from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
						" where b.chk not in ('x','X') and b.PGI_ID like '213%' and a.CutPaid_No like '"+cKeySql+"%' ) " +
						" c   left   join "  +
						" (select  Asset_Lot_No,count(*) as ANum from mis.Asset2 group by  Asset_Lot_No) "  +
						" d  on  c.CutPaid_No = d.Asset_Lot_No ");
				}
				else
				{
					dt1 = db1.DataSetSelect("select  c.*,(case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No " +
						" from  " +
						" (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num," +
						" ((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id " +
						" from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
						" where b.chk not in ('x','X') and b.PGI_ID like '213%' and a.CutPaid_No like '" + cKeySql + "%'  and  b.Dep_id like '" + new ProjectPublicDatas().getDepTypeCode1(LogonDatas.cUserDepartment) + "%' ) " +
						" c   left   join "  +
						" (select  Asset_Lot_No,count(*) as ANum from mis.Asset2 group by  Asset_Lot_No) "  +
						" d  on  c.CutPaid_No = d.Asset_Lot_No ");
				}
			}
			else
			if(cKey.Trim().Length==0 && set==2)
			{
				if(LogonDatas.cUserDepartment== "00000" )
				{
					dt1 = db1.DataSetSelect("select  c.*,(case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No " +
						" from  " +
						" (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num," +
						" ((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id " +
						" from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
						" where b.chk not in ('x','X') and b.PGI_ID like '213%' ) " +
						" c   left   join "  +
						" (select  Asset_Lot_No,count(*) as ANum from mis.Asset2 group by  Asset_Lot_No) "  +
						" d  on  c.CutPaid_No = d.Asset_Lot_No  where d.Asset_Lot_No is null ");
				}
				else
				{
					// Here the department filter sits in the outer WHERE on c.Dep_id, next to the
					// unmatched-lot test, rather than inside the subquery.
					dt1 = db1.DataSetSelect("select  c.*,(case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No " +
						" from  " +
						" (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num," +
						" ((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id " +
						" from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
						" where b.chk not in ('x','X') and b.PGI_ID like '213%' ) " +
						" c   left   join "  +
						" (select  Asset_Lot_No,count(*) as ANum from mis.Asset2 group by  Asset_Lot_No) "  +
						" d  on  c.CutPaid_No = d.Asset_Lot_No where d.Asset_Lot_No is null  and  c.Dep_id  like '" + new ProjectPublicDatas().getDepTypeCode1(LogonDatas.cUserDepartment) + "%'  ");
				}
			}


			// When no data comes back, the list stays empty after the Clear above.
			if(wr_CheckDataSet.HaveDatas(dt1))
			{
				double lPrice = 0.00;
				double lNum	  = 0.00;
				double lTotal = 0.00;
				System.Windows.Forms.ListViewItem Rows;
				for(int i=0;i<dt1.Tables[0].Rows.Count;i++)
				{
					// Values are parsed back from text and reformatted, so 1234.5 shows as
					// "1,234.50". That formatted text, commas included, is what aRet later
					// receives.
					lPrice = wr_Double.Val(dt1.Tables[0].Rows[i]["Price"].ToString());
					lNum   = wr_Double.Val(dt1.Tables[0].Rows[i]["Num"].ToString());
					lTotal = wr_Double.Val(dt1.Tables[0].Rows[i]["Total"].ToString());

					// Both branches add the same nine cells in the order of columnHeader1 to
					// columnHeader9. That order also becomes the order of the values in aRet.
					if(set==1)
					{
						Rows= new System.Windows.Forms.ListViewItem(dt1.Tables[0].Rows[i]["CutPaid_No"].ToString());
						Rows.SubItems.Add(dt1.Tables[0].Rows[i]["Item"].ToString());
						Rows.SubItems.Add(lPrice.ToString("#,##0.00"));
						Rows.SubItems.Add(lNum.ToString("#,##0.00"));
						Rows.SubItems.Add(lTotal.ToString("#,##0.00"));
						Rows.SubItems.Add(dt1.Tables[0].Rows[i]["supp_id"].ToString());
						Rows.SubItems.Add(dt1.Tables[0].Rows[i]["dep_id"].ToString());
						Rows.SubItems.Add(dt1.Tables[0].Rows[i]["act_id"].ToString());
						Rows.SubItems.Add(dt1.Tables[0].Rows[i]["unit_id"].ToString());
						// A non-blank lot number means the purchase is already in an asset table,
						// and it is tinted YellowGreen.
						if(dt1.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim() !="")
						{
							Rows.BackColor = System.Drawing.Color.YellowGreen;
						}
						lv_result.Items.Add(Rows);
					}

					if(set==2)
					{
						Rows= new System.Windows.Forms.ListViewItem(dt1.Tables[0].Rows[i]["CutPaid_No"].ToString());
						Rows.SubItems.Add(dt1.Tables[0].Rows[i]["Item"].ToString());
						Rows.SubItems.Add(lPrice.ToString("#,##0.00"));
						Rows.SubItems.Add(lNum.ToString("#,##0.00"));
						Rows.SubItems.Add(lTotal.ToString("#,##0.00"));
						Rows.SubItems.Add(dt1.Tables[0].Rows[i]["supp_id"].ToString());
						Rows.SubItems.Add(dt1.Tables[0].Rows[i]["dep_id"].ToString());
						Rows.SubItems.Add(dt1.Tables[0].Rows[i]["act_id"].ToString());
						Rows.SubItems.Add(dt1.Tables[0].Rows[i]["unit_id"].ToString());
						if(dt1.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim() !="")
						{
							Rows.BackColor = System.Drawing.Color.YellowGreen;
						}
						lv_result.Items.Add(Rows);
					}


				}
			}

		}
 		
		private void btn_submit_Click(object sender, System.EventArgs e)
		{
			// With nothing selected the dialog stays open and aRet keeps its previous contents.
			if(lv_result.SelectedItems.Count>0)
			{
				aRet.Clear();
				// Only the first selected item is copied, even if several rows are selected.
				for(int i=0;i< lv_result.SelectedItems[0].SubItems.Count;i++)
				{
					aRet.Add(lv_result.SelectedItems[0].SubItems[i].Text.Trim());
				}
				this.Close();
			}
		}
		
		private void btn_cancel_Click(object sender, System.EventArgs e)
		{
			// Clearing the list lets the caller tell a cancel apart from a pick by an empty
			// result. Escape also lands here through CancelButton.
			aRet.Clear();
			this.Close();
		}

		public System.Collections.ArrayList getResult()
		{
			// Returns the live list rather than a copy, so a later Clear in this form empties what
			// the caller holds.
			return aRet;
		}

		/// <summary>
		/// Does the same as the submit button, so a double-click picks the row and closes.
		/// </summary>
		private void lv_result_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(lv_result.SelectedItems.Count>0)
			{
				aRet.Clear();
				for(int i=0;i< lv_result.SelectedItems[0].SubItems.Count;i++)
				{
					aRet.Add(lv_result.SelectedItems[0].SubItems[i].Text.Trim());
				}
				this.Close();
			}
		}
		
		/// <summary>
		/// Releases the designer component container before the base form is disposed.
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

		/// <summary>
		/// Designer layout. AcceptButton is btn_submit, so Enter in the search box submits the
		/// selection instead of searching.
		/// </summary>
		private void InitializeComponent()
		{
			this.lv_result = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.btn_submit = new System.Windows.Forms.Button();
			this.btn_find = new System.Windows.Forms.Button();
			this.txt_find = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lv_result
			// 
			this.lv_result.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
			this.lv_result.FullRowSelect = true;
			this.lv_result.GridLines = true;
			this.lv_result.Location = new System.Drawing.Point(6, 51);
			this.lv_result.Name = "lv_result";
			this.lv_result.Size = new System.Drawing.Size(792, 386);
			this.lv_result.TabIndex = 11;
			this.lv_result.UseCompatibleStateImageBehavior = false;
			this.lv_result.View = System.Windows.Forms.View.Details;
			this.lv_result.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_result_MouseDoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "เลขที่ตัดยอด";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "รายการสินทรัพย์";
			this.columnHeader2.Width = 250;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "ราคา";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader3.Width = 125;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "จำนวน";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader4.Width = 125;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "รวมเงิน";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader5.Width = 125;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "รหัสผู้ขาย";
			this.columnHeader6.Width = 130;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "รหัสหน่วยงาน";
			this.columnHeader7.Width = 120;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "รหัสกิจกรรม";
			this.columnHeader8.Width = 90;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "รหัสหน่วยนับ";
			this.columnHeader9.Width = 100;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(86, 29);
			this.label1.TabIndex = 10;
			this.label1.Text = "เลขที่ตัดยอด";
			// 
			// btn_cancel
			// 
			this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
			this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_cancel.Location = new System.Drawing.Point(715, 7);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(75, 37);
			this.btn_cancel.TabIndex = 4;
			this.btn_cancel.Text = "ยกเลิก";
			this.btn_cancel.UseVisualStyleBackColor = false;
			this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
			// 
			// btn_submit
			// 
			this.btn_submit.BackColor = System.Drawing.SystemColors.Control;
			this.btn_submit.Location = new System.Drawing.Point(609, 7);
			this.btn_submit.Name = "btn_submit";
			this.btn_submit.Size = new System.Drawing.Size(75, 37);
			this.btn_submit.TabIndex = 3;
			this.btn_submit.Text = "ตกลง";
			this.btn_submit.UseVisualStyleBackColor = false;
			this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
			// 
			// btn_find
			// 
			this.btn_find.BackColor = System.Drawing.SystemColors.Control;
			this.btn_find.Location = new System.Drawing.Point(246, 7);
			this.btn_find.Name = "btn_find";
			this.btn_find.Size = new System.Drawing.Size(60, 38);
			this.btn_find.TabIndex = 2;
			this.btn_find.Text = "ค้นหา";
			this.btn_find.UseVisualStyleBackColor = false;
			this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
			// 
			// txt_find
			// 
			this.txt_find.Location = new System.Drawing.Point(105, 8);
			this.txt_find.Name = "txt_find";
			this.txt_find.Size = new System.Drawing.Size(135, 37);
			this.txt_find.TabIndex = 1;
			// 
			// frm_find_buy1
			// 
			this.AcceptButton = this.btn_submit;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.CancelButton = this.btn_cancel;
			this.ClientSize = new System.Drawing.Size(805, 447);
			this.Controls.Add(this.lv_result);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.btn_submit);
			this.Controls.Add(this.btn_find);
			this.Controls.Add(this.txt_find);
			this.Font = new System.Drawing.Font("Cordia New", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_find_buy1";
			this.Text = "ค้นหารายการซื้อ-จ้าง ครุภัณฑ์";
			this.Load += new System.EventHandler(this.frm_find_buy1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
