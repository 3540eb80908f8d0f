/*
 * A checkbox list of received-material lines in the logged-on user's department that still have
 * quantity left. The lines can be searched by slip number or item. LoadsDatas clears the list and
 * runs a parameterized query, first on load with an empty keyword and then on each search, and it
 * works out each remaining quantity itself. OK sets ChkOk and closes, after which getDatas joins
 * each checked row's six columns with "~". Cancel leaves ChkOk false, so getDatas returns an empty
 * list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections;

namespace MiriZa
{
	/// <summary>
	/// Picks received material lines of the user's department that still have stock
	/// (mis.Meterial_In, Num - NumL > 0) for an issue slip.
	/// </summary>
	public class frm_meterial_item : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btn_serach;
		private System.Windows.Forms.TextBox txt_serach;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_ok;
		private System.Windows.Forms.Button btn_cancel;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Set only in btn_ok_Click; getDatas checks it in its loop condition.
		/// </summary>
		private bool ChkOk = false;
		private System.ComponentModel.IContainer components = null;

		public frm_meterial_item()
		{
			InitializeComponent();
		}

		private void btn_serach_Click(object sender, System.EventArgs e)
		{
			LoadsDatas(txt_serach.Text.Trim());
		}

		/// <summary>
		/// One "CutPaid_No~Item_Count~Item~Price~Remaining~Unit_id" string per checked line, only
		/// after ตกลง.
		/// </summary>
		public System.Collections.ArrayList getDatas()
		{
			System.Collections.ArrayList aDatas = new System.Collections.ArrayList();
			// With ChkOk false the loop ends at once, whatever rows are checked.
			for (int i = 0; ChkOk && i < listView1.CheckedItems.Count; i++)
			{
				ListViewItem lvi = listView1.CheckedItems[i];
				// Fields follow the column order. A row with price 15 and 3 left yields "15.00"
				// and "3.00" as its fourth and fifth fields.
				aDatas.Add(lvi.SubItems[0].Text + "~" + lvi.SubItems[1].Text + "~" + lvi.SubItems[2].Text + "~" +
					lvi.SubItems[3].Text + "~" + lvi.SubItems[4].Text + "~" + lvi.SubItems[5].Text);
			}
			return aDatas;
		}

		public void LoadsDatas(string kw)
		{
			listView1.Items.Clear();
			wr_GenSQLStatement stmt = new wr_GenSQLStatement();
			// Rows whose Chk is x or X are excluded, as are fully used rows where Num - NumL is 0
			// or less. The one @02 keyword is matched against both slip number and item.
			stmt.AddStatement("select  CutPaid_No,Item_Count,Item,Price,Num,NumL,Unit_id  from  mis.Meterial_In  where  Chk  not in ('x','X')  and  dep_id =@01  and  (Num-NumL)>0" +
				"  and  (CutPaid_No like @02  or  Item like @02)  order  by  CutPaid_No,Item_Count");
			// Parameters are added in the same order as the numbered placeholders: department
			// first, then the wrapped keyword.
			stmt.AddParameter(LogonDatas.cUserDepartment);
			stmt.AddParameter("%" + kw + "%");
			DataSet ds = new DB_MIS1().DataSetSelect(stmt.Serialization());
			if (ds.Tables.Count > 0)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					DataRow r = ds.Tables[0].Rows[i];
					// The remaining quantity is computed here rather than read from a column; Num
					// 10 and NumL 3.5 give 6.5, shown as "6.50".
					double nRemain_num = new Val(r["Num"].ToString()).getDouble() - new Val(r["NumL"].ToString()).getDouble();
					ListViewItem new_row = new ListViewItem(r["CutPaid_No"].ToString().Trim());
					new_row.SubItems.Add(r["Item_Count"].ToString().Trim());
					new_row.SubItems.Add(r["Item"].ToString().Trim());
					// The price is normalized to two decimals, so getDatas passes "0.00"-style
					// text.
					new_row.SubItems.Add(new Val(r["Price"].ToString()).getDouble().ToString("0.00"));
					new_row.SubItems.Add(nRemain_num.ToString("0.00"));
					new_row.SubItems.Add(r["Unit_id"].ToString().Trim());
					listView1.Items.Add(new_row);
				}
			}
		}

		private void btn_ok_Click(object sender, System.EventArgs e)
		{
			ChkOk = true;
			this.Close();
		}

		private void btn_cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frm_meterial_item_Load(object sender, System.EventArgs e)
		{
			// An empty keyword becomes "%%", which lists every stocked line of the department.
			LoadsDatas("");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.btn_serach = new System.Windows.Forms.Button();
			this.txt_serach = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btn_ok = new System.Windows.Forms.Button();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_serach
			// 
			this.btn_serach.BackColor = System.Drawing.SystemColors.Control;
			this.btn_serach.Image = global::MiriZa.Properties.Resources.find;
			this.btn_serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_serach.Location = new System.Drawing.Point(385, 6);
			this.btn_serach.Name = "btn_serach";
			this.btn_serach.Size = new System.Drawing.Size(84, 37);
			this.btn_serach.TabIndex = 2;
			this.btn_serach.Text = "ค้นหา";
			this.btn_serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_serach.UseVisualStyleBackColor = false;
			this.btn_serach.Click += new System.EventHandler(this.btn_serach_Click);
			// 
			// txt_serach
			// 
			this.txt_serach.Location = new System.Drawing.Point(63, 6);
			this.txt_serach.Name = "txt_serach";
			this.txt_serach.Size = new System.Drawing.Size(323, 37);
			this.txt_serach.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(10, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 29);
			this.label1.TabIndex = 20;
			this.label1.Text = "คำค้น";
			// 
			// btn_ok
			// 
			this.btn_ok.BackColor = System.Drawing.SystemColors.Control;
			this.btn_ok.Image = global::MiriZa.Properties.Resources.apply;
			this.btn_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_ok.Location = new System.Drawing.Point(486, 6);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(99, 37);
			this.btn_ok.TabIndex = 3;
			this.btn_ok.Text = "ตกลง";
			this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_ok.UseVisualStyleBackColor = false;
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// btn_cancel
			// 
			this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
			this.btn_cancel.Image = global::MiriZa.Properties.Resources.cancel;
			this.btn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_cancel.Location = new System.Drawing.Point(586, 6);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(99, 37);
			this.btn_cancel.TabIndex = 4;
			this.btn_cancel.Text = "ปิด/ออก";
			this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_cancel.UseVisualStyleBackColor = false;
			this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
			// 
			// listView1
			// 
			this.listView1.CheckBoxes = true;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6});
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(0, 51);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(800, 498);
			this.listView1.TabIndex = 67;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "เลขที่ตัดยอด";
			this.columnHeader1.Width = 120;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "ลำดับ";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "รายการ";
			this.columnHeader3.Width = 280;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "ราคาต่อหน่วย";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader4.Width = 109;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "จำนวนที่คงเหลือ";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader5.Width = 120;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "หน่วยนับ";
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader6.Width = 70;
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.txt_serach);
			this.panel1.Controls.Add(this.btn_serach);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_cancel);
			this.panel1.Controls.Add(this.btn_ok);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(800, 51);
			this.panel1.TabIndex = 51;
			// 
			// frm_meterial_item
			// 
			this.AcceptButton = this.btn_serach;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(800, 549);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_meterial_item";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ค้นหารายการวัสดุ";
			this.Load += new System.EventHandler(this.frm_meterial_item_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
