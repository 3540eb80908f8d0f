/*
 * Lists purchase items from a year-specific MIS database: unit price with VAT, quantity, total,
 * supplier, department, activity and unit. It returns the cell texts of the row the user picks.
 * The caller sets the mode and budget year with SetDatas before the form loads. The Load handler
 * then sets the title from the mode and runs the first search, and the find button reruns it with
 * the text box as a CutPaid_No prefix. Submitting or double-clicking copies the first selected row
 * into a list that getResult hands back, while cancel empties that list.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using wr_Library;

namespace MiriZa
{
public class frm_find_buy1 : System.Windows.Forms.Form
{
	/// <summary>
	/// Holds the returned row texts. It is created in the Load handler, so getResult returns null
	/// if the form never loaded.
	/// </summary>
	ArrayList aRet;
	/// <summary>
	/// Mode from SetDatas: 1 and 2 pick different purchase groups and asset tables. Any other value
	/// runs no query and leaves the list empty.
	/// </summary>
	int set = 0;
	/// <summary>
	/// Budget year from SetDatas. LoadDatas compares it with the current budget year to choose
	/// which database to open.
	/// </summary>
	string BYear = "";
	private System.Windows.Forms.ListView lv_result;
	private System.Windows.Forms.ColumnHeader columnHeader1;
	private System.Windows.Forms.ColumnHeader columnHeader2;
	private System.Windows.Forms.ColumnHeader columnHeader3;
	private System.Windows.Forms.ColumnHeader columnHeader5;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.ColumnHeader columnHeader4;
	private System.Windows.Forms.Button btn_cancel;
	private System.Windows.Forms.Button btn_submit;
	private System.Windows.Forms.Button btn_find;
	private System.Windows.Forms.TextBox txt_find;
	private System.Windows.Forms.ColumnHeader columnHeader6;
	private System.Windows.Forms.ColumnHeader columnHeader7;
	private System.Windows.Forms.ColumnHeader columnHeader8;
	private System.Windows.Forms.ColumnHeader columnHeader9;
	
	private System.ComponentModel.IContainer components = null;
	
	public frm_find_buy1()
	{

		InitializeComponent();
		

	}
	/// <summary>
	/// Must be called before the form is shown, because the Load handler and every search read
	/// these values.
	/// </summary>
	public void SetDatas(int Set, string Year){
		set = Set;
		BYear = Year;
	}
	void Frm_find_buy1Load(object sender, System.EventArgs e)
	{
		if (set == 1){
			this.Text = "ค้นหารายการซื้อ-จ้าง ครุภัณฑ์";
		}
		if (set == 2){
			this.Text = "ค้นหารายการซื้อ-จ้าง ครุภัณฑ์ต่ำกว่าเกณฑ์";
		}
		aRet = new ArrayList();
		// The text box is empty at load, so this runs the no-key query, which hides lots already
		// in the asset table.
		LoadDatas(txt_find.Text.Trim());

	}
	void Btn_findClick(object sender, System.EventArgs e)
	{
		LoadDatas(txt_find.Text.Trim());
	}
	/// <summary>
	/// Doubles each apostrophe so the value can sit inside a single-quoted SQL literal: ab'c
	/// becomes ab''c, and null becomes an empty string.
	/// </summary>
	static string SqlText(string s){
		return s == null ? "" : s.Replace("'", "''");
	}
	/// <summary>
	/// Clears the list, opens the database, and runs one of six queries chosen by mode, key
	/// presence and department. It then fills the list. If no branch matches, ds stays an empty
	/// DataSet and nothing is shown.
	/// </summary>
	void LoadDatas(string cKey){
		lv_result.Items.Clear();
		// The current budget year uses "1", giving database MIS1.
		string _BYear = "1";
		
		if (BYear != (new ProjectPublicDatas()).getBudgetYear()){
			// Other years drop their first two characters, so "1234" opens MIS34. BYear needs at
			// least two characters here.
			_BYear = (BYear).Substring(2);
		}
		
		DB_MISx db1 = new DB_MISx("MIS"+_BYear);
		DataSet ds = new DataSet();
		string cKeySql = SqlText(cKey);
		string cDepSql = SqlText(LogonDatas.cUserDepartment);
		if (cKey.Trim().Length > 0 && set == 1){
				// Price adds VAT per unit: Price 100 with Vat_Rate 7 gives 107, and with Num 3 the
				// Total is 321. The where clause tests b.chk, so items with no head row drop out.
				// The key matches CutPaid_No by prefix, and PGI_ID must start with 31 or 32.
				ds = db1.DataSetSelect("select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and substring(b.PGI_ID,1,2) in ('31','32') and a.CutPaid_No like '"+cKeySql+"%' ");
				}
		if (cKey.Trim().Length == 0 && set == 1){
				// Without a key the same set is anti-joined to mis.Asset1. Only purchase numbers
				// with no Asset_Lot_No there yet are kept.
				ds = db1.DataSetSelect("select  c.*,d.Asset_Lot_No  from  (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and substring(b.PGI_ID,1,2) in ('31','32') )  c   left   join  (select  * from mis.Asset1 )  d  on  c.CutPaid_No = d.Asset_Lot_No   where d.Asset_Lot_No is null" );
   				}
		if (cKey.Trim().Length > 0 && set == 2){
			// Department "00000" sees every department. Any other user only sees rows whose Dep_id
			// equals their own.
			if (LogonDatas.cUserDepartment =="00000"){
   				ds = db1.DataSetSelect("select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '21%' and a.CutPaid_No like '"+cKeySql+"%' " );
  			}else{
   				ds = db1.DataSetSelect("select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '21%' and a.CutPaid_No like '"+cKeySql+"%'  and  b.Dep_id ='" + cDepSql + "'  " );
			}
		}
		
		
		// The mode-2 filter without a key, anti-joined to mis.Asset2 so that lots already recorded
		// there are hidden.
		if ( cKey.Trim().Length == 0 && set == 2){
			if (LogonDatas.cUserDepartment =="00000"){
   				ds = db1.DataSetSelect("select  c.*,d.Asset_Lot_No  from  (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '21%' )  c   left   join  (select  * from mis.Asset2 )  d  on  c.CutPaid_No = d.Asset_Lot_No   where d.Asset_Lot_No is null " );
			}else{
   				ds = db1.DataSetSelect("select  c.*,d.Asset_Lot_No  from  (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '21%' )  c   left   join  (select  * from mis.Asset2 )  d  on  c.CutPaid_No = d.Asset_Lot_No   where d.Asset_Lot_No is null  and  c.Dep_id ='" + cDepSql + "'  " );
			}
		}
		
		if (wr_CheckDataSet.HaveDatas(ds)){
			double dPrice = 0;
			double dNum= 0;
			double dTotal = 0;
			
			for (int i=0 ; i< ds.Tables[0].Rows.Count; i++){
				dPrice = wr_Double.Val(ds.Tables[0].Rows[i]["Price"].ToString());
				dNum = wr_Double.Val(ds.Tables[0].Rows[i]["Num"].ToString());
				dTotal= wr_Double.Val(ds.Tables[0].Rows[i]["Total"].ToString());
				
				// Rows priced below 1 after parsing are skipped in both modes.
				if (set == 1 && dPrice >= 1){
					ListViewItem item = new ListViewItem(ds.Tables[0].Rows[i]["CutPaid_No"].ToString());
					item.SubItems.Add(ds.Tables[0].Rows[i]["Item"].ToString());
					// "#,##0.00" shows 1234.5 as 1,234.50, using the current culture's separators.
					item.SubItems.Add(dPrice.ToString("#,##0.00"));
					item.SubItems.Add(dNum.ToString("#,##0.00"));
					item.SubItems.Add(dTotal.ToString("#,##0.00"));
					item.SubItems.Add(ds.Tables[0].Rows[i]["supp_id"].ToString());
					item.SubItems.Add(ds.Tables[0].Rows[i]["dep_id"].ToString());
					item.SubItems.Add(ds.Tables[0].Rows[i]["act_id"].ToString());
					item.SubItems.Add(ds.Tables[0].Rows[i]["unit_id"].ToString());
					// Sub-item order matches the nine columns and becomes the index order in
					// getResult: 0 CutPaid_No, 1 Item, 2 price, 3 quantity, 4 total, 5 supplier, 6
					// department, 7 activity, 8 unit. Numbers come back formatted, with thousands
					// separators.
					lv_result.Items.Add(item);
				}
				if (set == 2 && dPrice >= 1){
					ListViewItem item = new ListViewItem(ds.Tables[0].Rows[i]["CutPaid_No"].ToString());
					item.SubItems.Add(ds.Tables[0].Rows[i]["Item"].ToString());
					item.SubItems.Add(dPrice.ToString("#,##0.00"));
					item.SubItems.Add(dNum.ToString("#,##0.00"));
					item.SubItems.Add(dTotal.ToString("#,##0.00"));
					item.SubItems.Add(ds.Tables[0].Rows[i]["supp_id"].ToString());
					item.SubItems.Add(ds.Tables[0].Rows[i]["dep_id"].ToString());
					item.SubItems.Add(ds.Tables[0].Rows[i]["act_id"].ToString());
					item.SubItems.Add(ds.Tables[0].Rows[i]["unit_id"].ToString());
					lv_result.Items.Add(item);
				}
				
				
			}
		}
	}
	/// <summary>
	/// AcceptButton points here, so Enter submits rather than searches. Only the first selected row
	/// is returned, and with nothing selected the form stays open.
	/// </summary>
	void Btn_submitClick(object sender, System.EventArgs e)
	{
		if (lv_result.SelectedItems.Count > 0){
			aRet.Clear();
			for (int i=0; i < lv_result.SelectedItems[0].SubItems.Count; i++){
   				aRet.Add( lv_result.SelectedItems[0].SubItems[i].Text.Trim());
  			}
  			this.Close();
		}
	}
	void Btn_cancelClick(object sender, System.EventArgs e)
	{
		// After a cancel, getResult returns an empty list rather than a previous choice.
		aRet.Clear();
		this.Close();
	}
	public ArrayList getResult(){
		return aRet;
	}
	/// <summary>
	/// Does the same copy as the submit button, for a double-clicked row.
	/// </summary>
	void Lv_resultMouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		if (lv_result.SelectedItems.Count > 0){
			aRet.Clear();
			for (int i=0; i < lv_result.SelectedItems[0].SubItems.Count; i++){
   				aRet.Add( lv_result.SelectedItems[0].SubItems[i].Text.Trim());
  			}
  			this.Close();
		}
	}
	/// <summary>
		/// Clean up any resources being used.
		/// </summary>
	protected override void Dispose(bool disposing)
	{
		// The designer container is released only on an explicit Dispose. base.Dispose runs on
		// every path.
		if (disposing)
		{
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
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
		this.lv_result.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Lv_resultMouseDoubleClick);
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
		this.btn_cancel.Click += new System.EventHandler(this.Btn_cancelClick);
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
		this.btn_submit.Click += new System.EventHandler(this.Btn_submitClick);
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
		this.btn_find.Click += new System.EventHandler(this.Btn_findClick);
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
		this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
		this.Load += new System.EventHandler(this.Frm_find_buy1Load);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
}
