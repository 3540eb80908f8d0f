/*
 * Lists material purchase items that have no matching receipt in mis.Meterial_In and lets the user
 * tick several of them. It returns their purchase numbers joined into one string. SetDatas must
 * set mode 3 before the form loads. The Load handler then creates the result list and runs an
 * unkeyed search, and the find button reruns it with the text box as a CutPaid_No prefix.
 * Submitting packs the ticked numbers into a single list element read through getResult, and
 * cancel leaves the list empty.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using wr_Library;

namespace MiriZa
{
public class frm_find_buy2 : System.Windows.Forms.Form
{
	/// <summary>
	/// Result list, created at load. After a submit it holds one joined string; otherwise it stays
	/// empty.
	/// </summary>
	ArrayList aRet;
	/// <summary>
	/// Only mode 3 runs a query. Any other value leaves ds empty and brings up the not-found
	/// message.
	/// </summary>
	int set = 0;
	public DataSet ds2;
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
	private System.Windows.Forms.Panel panel1;

	private System.ComponentModel.IContainer components = null;

	public frm_find_buy2()
	{

		InitializeComponent();


	}
	/// <summary>
	/// Call this before showing the form, because Load and every search read the mode.
	/// </summary>
	public void SetDatas(int Set){
		set = Set;
	}
	void Frm_find_buy1Load(object sender, System.EventArgs e)
	{
		if (set == 3){
			this.Text = "ค้นหารายการวัสดุ";
		}
		aRet = new ArrayList();
		// Passes an empty key directly, ignoring any text already in the box.
		LoadDatas("");

	}
	void Btn_findClick(object sender, System.EventArgs e)
	{
		LoadDatas(txt_find.Text.Trim());
	}
	static string SqlText(string s){
		return s == null ? "" : s.Replace("'", "''");
	}
	/// <summary>
	/// Always opens DB_MIS1, whatever the year. It runs one of four mode-3 queries chosen by key
	/// presence and department, then fills a checkbox list.
	/// </summary>
	void LoadDatas(string cKey){
		lv_result.Items.Clear();
		DB_MIS1 db1 = new DB_MIS1();
		DataSet ds = new DataSet();
		string cKeySql = SqlText(cKey);
		string cDepSql = SqlText(LogonDatas.cUserDepartment);
		if (cKey.Trim().Length > 0 && set == 3){
			// Department "00000" sees all departments. Other users only see their own Dep_id.
			if (LogonDatas.cUserDepartment =="00000"){
   				// Price carries VAT per unit (100 at rate 7 gives 107), and PGI_ID must start with
   				// 213. The left join to non-cancelled Meterial_In rows, filtered on d.Item_Count
   				// being null, keeps items with no matching receipt or whose match has a null
   				// Item_Count.
   				ds = db1.DataSetSelect("select  c.*,d.Item_Count  from(select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '213%'  and a.CutPaid_No like '"+cKeySql+"%'  ) c  left join (select *  from mis.Meterial_In  where  Chk  not  in ('x','X') )  d  on  c.CutPaid_No = d.CutPaid_No    where d.Item_Count  is null" );
  			}else{
   				ds = db1.DataSetSelect("select  c.*,d.Item_Count  from(select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '213%'  and a.CutPaid_No like '"+cKeySql+"%'  and  b.Dep_id ='" + cDepSql + "'   ) c  left join (select *  from mis.Meterial_In  where  Chk  not  in ('x','X') )  d  on  c.CutPaid_No = d.CutPaid_No    where d.Item_Count  is null" );
			}
		}
		if ( cKey.Trim().Length == 0 && set == 3){
			if (LogonDatas.cUserDepartment =="00000"){
   				ds = db1.DataSetSelect("select  c.*,d.Item_Count  from(select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '213%'  ) c  left join (select *  from mis.Meterial_In  where  Chk  not  in ('x','X') )  d  on  c.CutPaid_No = d.CutPaid_No    where d.Item_Count  is null" );
  			}else{
   				// Without a key, the department test sits inside the inner select, and the same
   				// receipt exclusion applies.
   				ds = db1.DataSetSelect("select  c.*,d.Item_Count  from(select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '213%'  and  b.Dep_id ='" + cDepSql + "' ) c  left join (select *  from mis.Meterial_In  where  Chk  not  in ('x','X') )  d  on  c.CutPaid_No = d.CutPaid_No    where d.Item_Count  is null" );
			}
		}

		// Every returned row is listed, with no minimum price.
		if (wr_CheckDataSet.HaveDatas(ds)){
			double dPrice = 0;
			double dNum= 0;
			double dTotal = 0;

			for (int i=0 ; i< ds.Tables[0].Rows.Count; i++){
				dPrice = wr_Double.Val(ds.Tables[0].Rows[i]["Price"].ToString());
				dNum = wr_Double.Val(ds.Tables[0].Rows[i]["Num"].ToString());
				dTotal= wr_Double.Val(ds.Tables[0].Rows[i]["Total"].ToString());

				if (set == 3){
					// Checkboxes are switched on once rows arrive, because submit reads checked
					// items, not the selection.
					lv_result.CheckBoxes = true;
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
		}else{
			// This also appears at load when nothing is pending, and whenever the mode is not 3.
			MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา",  "การค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
	void Btn_submitClick(object sender, System.EventArgs e)
	{
		// Clears first, so a submit with nothing ticked leaves an empty list and the form stays
		// open.
		aRet.Clear();
		if (lv_result.CheckedItems.Count > 0){
			String str = "" ;
			for (int i= 0; i < lv_result.CheckedItems.Count; i++){
				if (i !=  (lv_result.CheckedItems.Count-1)){
					// Every number but the last is followed by quote, comma, quote. Ticking A1, B2
					// and C3 gives A1','B2','C3, so wrapping it in single quotes yields a quoted
					// list.
					str = str + (lv_result.CheckedItems[i].SubItems[0].Text) +"','" ;
				}
				if (i ==  (lv_result.CheckedItems.Count-1)){
					str +=  (lv_result.CheckedItems[i].SubItems[0].Text) ;
					// The whole string is one element, and the form closes once the last ticked
					// number is appended.
					aRet.Add(str);
					this.Close();
				}
			}
		}
	}
	void Btn_cancelClick(object sender, System.EventArgs e)
	{
		// After a cancel, getResult returns an empty list.
		aRet.Clear();
		this.Close();
	}
	/// <summary>
	/// Returns null if the form never loaded.
	/// </summary>
	public ArrayList getResult(){
		return aRet;
	}
	void Lv_resultMouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
	{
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
		this.panel1 = new System.Windows.Forms.Panel();
		this.panel1.SuspendLayout();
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
		this.lv_result.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lv_result.FullRowSelect = true;
		this.lv_result.GridLines = true;
		this.lv_result.Location = new System.Drawing.Point(0, 50);
		this.lv_result.Name = "lv_result";
		this.lv_result.Size = new System.Drawing.Size(689, 516);
		this.lv_result.TabIndex = 11;
		this.lv_result.UseCompatibleStateImageBehavior = false;
		this.lv_result.View = System.Windows.Forms.View.Details;
		this.lv_result.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Lv_resultMouseDoubleClick);
		//
		// columnHeader1
		//
		this.columnHeader1.Text = "" + "\u0e40\u0e25\u0e02\u0e17\u0e35\u0e48\u0e15\u0e31\u0e14\u0e22\u0e2d\u0e14" + "";
		this.columnHeader1.Width = 100;
		//
		// columnHeader2
		//
		this.columnHeader2.Text = "" + "\u0e23\u0e32\u0e22\u0e01\u0e32\u0e23\u0e2a\u0e34\u0e19\u0e17\u0e23\u0e31\u0e1e\u0e22\u0e4c" + "";
		this.columnHeader2.Width = 250;
		//
		// columnHeader3
		//
		this.columnHeader3.Text = "" + "\u0e23\u0e32\u0e04\u0e32" + "";
		this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.columnHeader3.Width = 125;
		//
		// columnHeader4
		//
		this.columnHeader4.Text = "" + "\u0e08\u0e33\u0e19\u0e27\u0e19" + "";
		this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.columnHeader4.Width = 125;
		//
		// columnHeader5
		//
		this.columnHeader5.Text = "" + "\u0e23\u0e27\u0e21\u0e40\u0e07\u0e34\u0e19" + "";
		this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.columnHeader5.Width = 125;
		//
		// columnHeader6
		//
		this.columnHeader6.Text = "" + "\u0e23\u0e2b\u0e31\u0e2a\u0e1c\u0e39\u0e49\u0e02\u0e32\u0e22" + "";
		this.columnHeader6.Width = 130;
		//
		// columnHeader7
		//
		this.columnHeader7.Text = "" + "\u0e23\u0e2b\u0e31\u0e2a\u0e2b\u0e19\u0e48\u0e27\u0e22\u0e07\u0e32\u0e19" + "";
		this.columnHeader7.Width = 120;
		//
		// columnHeader8
		//
		this.columnHeader8.Text = "" + "\u0e23\u0e2b\u0e31\u0e2a\u0e01\u0e34\u0e08\u0e01\u0e23\u0e23\u0e21" + "";
		this.columnHeader8.Width = 90;
		//
		// columnHeader9
		//
		this.columnHeader9.Text = "" + "\u0e23\u0e2b\u0e31\u0e2a\u0e2b\u0e19\u0e48\u0e27\u0e22\u0e19\u0e31\u0e1a" + "";
		this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.columnHeader9.Width = 100;
		//
		// label1
		//
		this.label1.AutoSize = true;
		this.label1.BackColor = System.Drawing.Color.Transparent;
		this.label1.Location = new System.Drawing.Point(11, 10);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(86, 29);
		this.label1.TabIndex = 10;
		this.label1.Text = "" + "\u0e40\u0e25\u0e02\u0e17\u0e35\u0e48\u0e15\u0e31\u0e14\u0e22\u0e2d\u0e14" + "";
		//
		// btn_cancel
		//
		this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
		this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btn_cancel.Image = global::MiriZa.Properties.Resources.cancel;
		this.btn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btn_cancel.Location = new System.Drawing.Point(579, 7);
		this.btn_cancel.Name = "btn_cancel";
		this.btn_cancel.Size = new System.Drawing.Size(100, 37);
		this.btn_cancel.TabIndex = 4;
		this.btn_cancel.Text = "" + "\u0e1b\u0e34\u0e14/\u0e2d\u0e2d\u0e01" + "";
		this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btn_cancel.UseVisualStyleBackColor = false;
		this.btn_cancel.Click += new System.EventHandler(this.Btn_cancelClick);
		//
		// btn_submit
		//
		this.btn_submit.BackColor = System.Drawing.SystemColors.Control;
		this.btn_submit.Image = global::MiriZa.Properties.Resources.apply;
		this.btn_submit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btn_submit.Location = new System.Drawing.Point(473, 7);
		this.btn_submit.Name = "btn_submit";
		this.btn_submit.Size = new System.Drawing.Size(100, 37);
		this.btn_submit.TabIndex = 3;
		this.btn_submit.Text = "" + "\u0e15\u0e01\u0e25\u0e07" + "";
		this.btn_submit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btn_submit.UseVisualStyleBackColor = false;
		this.btn_submit.Click += new System.EventHandler(this.Btn_submitClick);
		//
		// btn_find
		//
		this.btn_find.BackColor = System.Drawing.SystemColors.Control;
		this.btn_find.Image = global::MiriZa.Properties.Resources.find;
		this.btn_find.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btn_find.Location = new System.Drawing.Point(371, 7);
		this.btn_find.Name = "btn_find";
		this.btn_find.Size = new System.Drawing.Size(82, 38);
		this.btn_find.TabIndex = 2;
		this.btn_find.Text = "" + "\u0e04\u0e49\u0e19\u0e2b\u0e32" + "";
		this.btn_find.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btn_find.UseVisualStyleBackColor = false;
		this.btn_find.Click += new System.EventHandler(this.Btn_findClick);
		//
		// txt_find
		//
		this.txt_find.Location = new System.Drawing.Point(99, 7);
		this.txt_find.Name = "txt_find";
		this.txt_find.Size = new System.Drawing.Size(273, 37);
		this.txt_find.TabIndex = 1;
		//
		// panel1
		//
		this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
		this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.panel1.Controls.Add(this.txt_find);
		this.panel1.Controls.Add(this.btn_find);
		this.panel1.Controls.Add(this.label1);
		this.panel1.Controls.Add(this.btn_submit);
		this.panel1.Controls.Add(this.btn_cancel);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
		this.panel1.Location = new System.Drawing.Point(0, 0);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(689, 50);
		this.panel1.TabIndex = 12;
		//
		// frm_find_buy2
		//
		this.AcceptButton = this.btn_submit;
		this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.Control;
		this.ClientSize = new System.Drawing.Size(689, 566);
		this.Controls.Add(this.lv_result);
		this.Controls.Add(this.panel1);
		this.Font = new System.Drawing.Font("Cordia New", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
		this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
		this.Name = "frm_find_buy2";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "" + "\u0e04\u0e49\u0e19\u0e2b\u0e32\u0e23\u0e32\u0e22\u0e01\u0e32\u0e23\u0e0b\u0e37\u0e49\u0e2d-\u0e08\u0e49\u0e32\u0e07 \u0e04\u0e23\u0e38\u0e20\u0e31\u0e13\u0e11\u0e4c" + "";
		this.Load += new System.EventHandler(this.Frm_find_buy1Load);
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.ResumeLayout(false);
	}
}
}
