/*
 * Lets the user search asset records by keyword and pick one, reporting the choice through getChk
 * and getValue. find_data stores the table choice in set, builds a LIKE query over eight text
 * columns of Asset1 (set 1) or Asset2 (set 2), and fills the list view with one row per match,
 * Asset_Id first. The search button reuses the stored set, so a caller calls find_data first to
 * choose the table before the user searches again. OK or double-click closes the form with chk
 * true only when a row is selected, while cancel closes it with chk still false.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Mail;


namespace MiriZa
{
	/// <summary>
	/// Summary description for frm_find_asset2.
	/// </summary>
	public class frm_find_asset2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txt_find;
		private System.Windows.Forms.Button btn_find;
		private System.Windows.Forms.Button btn_submit;
		private System.Windows.Forms.Button btn_cancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView lv_result;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private bool chk = false;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		/// <summary>
		/// Holds the table choice from the last find_data call: 1 for Asset1, 2 for Asset2.
		/// </summary>
		private int set = 0;
		private System.ComponentModel.IContainer components = null;

		public frm_find_asset2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public bool getChk()
		{
			return this.chk;
		}

		public string getValue()
		{
			string aa;
			// Reads the first column of the first selected row, which find_data fills with
			// Asset_Id.
			aa = this.lv_result.SelectedItems[0].SubItems[0].Text ;
			return aa;
		}

		public void find_data(string kw,int Set)
		{
			
			// The table choice is stored before the length check, so the search button uses it
			// even when this call is refused.
			set = Set;

			// A term of two or fewer characters after trimming is refused with a message and the
			// current list is left as it is: "ab" stops here, "abc" goes on.
			if (kw.Trim().Length <= 2)
			{
				MessageBox.Show("ต้องกรอกอย่างน้อย 3 ตัวอักษรครับ","รายการแจ้งเตือน");
				return;
			}
			this.lv_result.Items.Clear();

			// Doubling single quotes keeps the term inside each quoted pattern, so O'Neil becomes
			// O''Neil.
			kw = kw.Replace("'", "''");

			DB_MIS1 cs = new DB_MIS1();
			string bar="";
			if (set == 1)
			{
				bar = "SELECT * FROM mis.Asset1 ";
				bar = bar + "where Asset_Id like '%" + kw + "%' or ";
				bar = bar + "Asset_Name like '%" + kw + "%' or ";
				bar = bar + "Asset_Detail like '%" + kw + "%' or ";
				bar = bar + "Dep_Name like '%" + kw  + "%' or ";
				bar = bar + "Location_Name like '%" + kw + "%' or ";
				bar = bar + "Actor_Name like '%" + kw + "%' or ";
				bar = bar + "Supp_Name like '%" + kw + "%' or ";
				bar = bar + "Old_Id like '%" + kw + "%'";
			}

			if (set == 2)
			{
				bar = "SELECT * FROM mis.Asset2 ";
				bar = bar + "where Asset_Id like '%" + kw + "%' or ";
				bar = bar + "Asset_Name like '%" + kw + "%' or ";
				bar = bar + "Asset_Detail like '%" + kw + "%' or ";
				bar = bar + "Dep_Name like '%" + kw  + "%' or ";
				bar = bar + "Location_Name like '%" + kw + "%' or ";
				bar = bar + "Actor_Name like '%" + kw + "%' or ";
				bar = bar + "Supp_Name like '%" + kw + "%' or ";
				bar = bar + "Old_Id like '%" + kw + "%' ";
			}

			bool autho = false;
			DataSet ds =  cs.DataSetSelect(bar);
			
			
			if (ds.Tables.Count > 0){

				if (ds.Tables[0].Rows.Count > 0){

					for (int i=0;i< ds.Tables[0].Rows.Count ;i++){

						// Items[i] below refers to the row just added, which holds because the
						// list was emptied above. The sub-items follow the column order ID, name,
						// detail, old ID, department, actor, location, supplier.
						lv_result.Items.Add(ds.Tables[0].Rows[i]["Asset_Id"].ToString());
						lv_result.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Asset_Name"].ToString());
						lv_result.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Asset_Detail"].ToString());
						lv_result.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Old_Id"].ToString());
						lv_result.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Dep_Name"].ToString());
						lv_result.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Actor_Name"].ToString());
						lv_result.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Location_Name"].ToString());
						lv_result.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Supp_Name"].ToString());

					}//for

					// Set only when at least one row came back, so an empty result or a missing
					// table shows the not-found message.
					autho = true;

				}//ds row
			}//ds

			
			if (autho == false)
			{
				MessageBox.Show("ไม่พบรายการที่ต้องการค้นหาครับ","ผลการค้นหา");
			}
			
			// The rows are dropped from the DataSet once they have been copied into the list.
			ds.Clear();

		}

		private void btn_find_Click(object sender, System.EventArgs e)
		{
			find_data(this.txt_find.Text.Trim(),this.set);
		}

		private void lv_result_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.lv_result.SelectedItems.Count > 0)
			{
				this.chk = true;
				this.Close();
			}
		}

		private void btn_submit_Click(object sender, System.EventArgs e)
		{
			if (this.lv_result.SelectedItems.Count > 0)
			{
				this.chk = true;
				this.Close();
			}
			else
			{
				// With no row selected the form stays open and shows a message instead.
				MessageBox.Show("คุณต้องเลือกรายการก่อนครับ","รายการแจ้งเตือน");
			}
		}

		private void btn_cancel_Click(object sender, System.EventArgs e)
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
			this.txt_find = new System.Windows.Forms.TextBox();
			this.btn_find = new System.Windows.Forms.Button();
			this.btn_submit = new System.Windows.Forms.Button();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.lv_result = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// txt_find
			// 
			this.txt_find.Location = new System.Drawing.Point(62, 13);
			this.txt_find.Name = "txt_find";
			this.txt_find.Size = new System.Drawing.Size(227, 37);
			this.txt_find.TabIndex = 0;
			// 
			// btn_find
			// 
			this.btn_find.BackColor = System.Drawing.SystemColors.Control;
			this.btn_find.Location = new System.Drawing.Point(291, 12);
			this.btn_find.Name = "btn_find";
			this.btn_find.Size = new System.Drawing.Size(60, 38);
			this.btn_find.TabIndex = 1;
			this.btn_find.Text = "ค้นหา";
			this.btn_find.UseVisualStyleBackColor = false;
			this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
			// 
			// btn_submit
			// 
			this.btn_submit.BackColor = System.Drawing.SystemColors.Control;
			this.btn_submit.Location = new System.Drawing.Point(605, 12);
			this.btn_submit.Name = "btn_submit";
			this.btn_submit.Size = new System.Drawing.Size(75, 37);
			this.btn_submit.TabIndex = 2;
			this.btn_submit.Text = "ตกลง";
			this.btn_submit.UseVisualStyleBackColor = false;
			this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
			// 
			// btn_cancel
			// 
			this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
			this.btn_cancel.Location = new System.Drawing.Point(711, 12);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(75, 37);
			this.btn_cancel.TabIndex = 3;
			this.btn_cancel.Text = "ยกเลิก";
			this.btn_cancel.UseVisualStyleBackColor = false;
			this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 29);
			this.label1.TabIndex = 4;
			this.label1.Text = "คำค้น";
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
																						this.columnHeader8});
			this.lv_result.FullRowSelect = true;
			this.lv_result.GridLines = true;
			this.lv_result.Location = new System.Drawing.Point(2, 56);
			this.lv_result.Name = "lv_result";
			this.lv_result.Size = new System.Drawing.Size(792, 525);
			this.lv_result.TabIndex = 5;
			this.lv_result.UseCompatibleStateImageBehavior = false;
			this.lv_result.View = System.Windows.Forms.View.Details;
			this.lv_result.DoubleClick += new System.EventHandler(this.lv_result_DoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "รหัสสินทรัพย์";
			this.columnHeader1.Width = 135;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "รายการสินทรัพย์";
			this.columnHeader2.Width = 140;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "รายละเอียด";
			this.columnHeader3.Width = 131;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "รหัสเดิม";
			this.columnHeader4.Width = 140;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "หน่วยงาน";
			this.columnHeader5.Width = 141;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "ผู้เบิก";
			this.columnHeader6.Width = 144;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "สถานที่ติดตั้ง / ใช้";
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "ผู้ขาย";
			// 
			// frm_find_asset2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(798, 593);
			this.Controls.Add(this.lv_result);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.btn_submit);
			this.Controls.Add(this.btn_find);
			this.Controls.Add(this.txt_find);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_find_asset2";
			this.Text = "ค้นหารายการสินทรัพย์";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
