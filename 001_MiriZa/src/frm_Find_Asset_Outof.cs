/*
 * Writes off assets by stamping a date, amount, remark and the logged-on user onto one row of
 * cTable. The search lists only rows whose Outof_Date is still a single space. The user selects
 * one row and fills in the lower panel, and btn_Save_Click updates that row by its Asset_Id.
 * ChkDate converts dates in both directions between the on-screen dd/mm/yyyy form and the stored
 * yyyy-mm-dd form. cTable alone decides which table both the query and the update touch, so a
 * subclass that replaces it redirects both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
	//------------------------------------------------------------------------------
	public class frm_Find_Asset_Outof : Form
	{
		protected Label label1;
		protected TextBox txt_Serach;
		protected Button btn_Serach;
		protected ListView listView1;
		protected ColumnHeader columnHeader1;
		protected ColumnHeader columnHeader2;
		protected ColumnHeader columnHeader3;
		protected ColumnHeader columnHeader4;
		protected ColumnHeader columnHeader5;
		protected ColumnHeader columnHeader6;
		protected ColumnHeader columnHeader7;
		protected System.ComponentModel.Container components = null;
		protected ToolTip toolTip1;
		protected Panel panel1;
		protected Panel panel2;
		protected Label label2;
		protected MaskedTextBox mtb_Outof_Date;
		protected Label label3;
		protected TextBox txt_Outof_Amount;
		protected Label label4;
		protected TextBox txt_Outof_Remark;
		protected Button btn_Save;
		/// <summary>
		/// Table name spliced directly into both the search and the update SQL. Subclasses
		/// overwrite it in their own constructor, after the base constructor has run and before any
		/// button can be clicked.
		/// </summary>
		protected string cTable = "mis.Asset1";

		//---------------------------------------------------------------------------
		public frm_Find_Asset_Outof()
		{
			InitializeComponent();
			// Prefills the write-off date from wr_Lib1's ThaiDate, the same class whose
			// CheckThaiDate later gates the save.
			mtb_Outof_Date.Text = new wr_Lib1.ThaiFunction.ThaiDate().getThaiDate();
		}

		//---------------------------------------------------------------------------
		// dd/mm/yyyy <-> yyyy-mm-dd (the stored form that frm_Asset_Outof_Report reads)
		protected string ChkDate(string cDate)
		{
			string RetV = "";
			// Anything not exactly 10 characters after trimming yields an empty string. The
			// separator picks the direction: "05/03/2560" splits on '/' into 2560-03-05, and
			// "2560-03-05" splits on '-' back into 05/03/2560.
			if (cDate.Trim().Length == 10)
			{
				string[] Spls = cDate.Split('/');
				if (Spls.Length > 1)
				{
					RetV = Spls[2] + "-" + Spls[1] + "-" + Spls[0];
				}
				else
				{
					Spls = cDate.Split('-');
					RetV = Spls[2] + "/" + Spls[1] + "/" + Spls[0];
				}
			}
			return RetV;
		}

		//------------------------------------------------------------------------------
		protected void btn_Serach_Click(object sender, System.EventArgs e)
		{
			listView1.Items.Clear();
			// The list is cleared first, so a rejected term of under 3 trimmed characters also
			// leaves the list empty.
			if (txt_Serach.Text.Trim().Length < 3)
			{
				MessageBox.Show(this, "กรุณาใส่คำค้นอย่างน้อย  3  ต้วอักษรก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			wr_GenSQLStatement GEN = new wr_GenSQLStatement();
			// Outof_Date=' ' keeps only assets not yet written off. @01 is a contains match across
			// seven columns, while Asset_Lot_No uses @02, which matches from the start only.
			GEN.AddStatement("select  *  from   " + cTable + "   where  Outof_Date=' '  and  ( Asset_Id  like @01   or   Asset_Name  like @01   or  Dep_Name  like @01" +
				"  or  SubDep_Name like @01  or  Location_Name  like @01  or  Actor_Name  like @01   or   Regist_Date  like @01  or  Asset_Lot_No like @02 ) ");
			// Parameters are added in placeholder order: @01 gets "%term%", then @02 gets "term%".
			GEN.AddParameter("%" + txt_Serach.Text + "%");
			GEN.AddParameter(txt_Serach.Text + "%");

			DB_MIS1 DBM1 = new DB_MIS1();
			DataSet DS = DBM1.DataSetSelect(GEN.Serialization());
			if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
				{
					ListViewItem lsvItem = new ListViewItem(DS.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
					lsvItem.SubItems.Add(DS.Tables[0].Rows[i]["Actor_Name"].ToString().Trim());
					// Converted for display, so a stored 2560-03-05 shows as 05/03/2560.
					lsvItem.SubItems.Add(ChkDate(DS.Tables[0].Rows[i]["Regist_Date"].ToString()));
					listView1.Items.Add(lsvItem);
				}
			}
			else
			{
				MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		//------------------------------------------------------------------------------
		protected void btn_Save_Click(object sender, System.EventArgs e)
		{
			double nAmount;
			// Checks run in order: a selected row, then a date that CheckThaiDate accepts, then an
			// amount that double.TryParse accepts. The first failure shows its message and stops
			// the save.
			if (listView1.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, "กรุณาเลือกรายการที่จะแทงจำหน่ายก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (!new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(mtb_Outof_Date.Text))
			{
				MessageBox.Show(this, "คุณใส่วันที่จำหน่ายไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (!double.TryParse(txt_Outof_Amount.Text.Trim(), out nAmount))
			{
				MessageBox.Show(this, "คุณใส่มูลค่าจำหน่ายไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// MultiSelect is off, so the first selected item is the only one, and its first column
			// holds Asset_Id.
			ListViewItem lsvItem = listView1.SelectedItems[0];
			if (MessageBox.Show(this, "คุณต้องการที่จะแทงจำหน่าย " + lsvItem.SubItems[0].Text + " หรือไม่", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				wr_GenSQLStatement GEN = new wr_GenSQLStatement();
				GEN.AddField("Outof_Date", "@01");
				GEN.AddField("Outof_Amount", "@02");
				GEN.AddField("Outof_Remark", "@03");
				GEN.AddField("Outof_User", "@04");
				GEN.createUpdate(cTable, "Asset_Id=@05");
				// The screen date is stored as yyyy-mm-dd. Values follow the order @01 to @05,
				// with Asset_Id last for the WHERE clause.
				GEN.AddParameter(ChkDate(mtb_Outof_Date.Text));
				GEN.AddParameter(nAmount);
				GEN.AddParameter(txt_Outof_Remark.Text.Trim());
				GEN.AddParameter(LogonDatas.cUserId);
				GEN.AddParameter(lsvItem.SubItems[0].Text.Trim());

				DB_MIS1 DBM1 = new DB_MIS1();
				// Success means at least one row changed. The item is then removed from the list
				// so it cannot be written off twice from the same results, and the amount box
				// returns to "0".
				if (DBM1.SQLExecuteRun(GEN.Serialization()) > 0)
				{
					MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
					lsvItem.Remove();
					txt_Outof_Amount.Text = "0";
					txt_Outof_Remark.Text = "";
				}
				else
				{
					MessageBox.Show(this, "ไม่สามารถบันทึกได้ครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		//---------------------------------------------------------------------------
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
		//---------------------------------------------------------------------------
		protected void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_Serach = new System.Windows.Forms.TextBox();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btn_Serach = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.mtb_Outof_Date = new System.Windows.Forms.MaskedTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txt_Outof_Amount = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txt_Outof_Remark = new System.Windows.Forms.TextBox();
			this.btn_Save = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(11, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 29);
			this.label1.TabIndex = 0;
			this.label1.Text = "คำค้น";
			// 
			// txt_Serach
			// 
			this.txt_Serach.Location = new System.Drawing.Point(60, 5);
			this.txt_Serach.Name = "txt_Serach";
			this.txt_Serach.Size = new System.Drawing.Size(380, 37);
			this.txt_Serach.TabIndex = 1;
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6,
			this.columnHeader7});
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(0, 48);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(792, 428);
			this.listView1.TabIndex = 5;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "หมายเลขครุภัณฑ์";
			this.columnHeader1.Width = 150;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "รายการ";
			this.columnHeader2.Width = 156;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "หน่วยงานหลัก";
			this.columnHeader3.Width = 101;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "หน่วยงานย่อย";
			this.columnHeader4.Width = 102;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "ที่ตั้ง";
			this.columnHeader5.Width = 95;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "ผู้เบิก";
			this.columnHeader6.Width = 71;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "วันที่ลงทะเบียน";
			this.columnHeader7.Width = 106;
			// 
			// btn_Serach
			// 
			this.btn_Serach.BackColor = System.Drawing.SystemColors.Control;
			this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
			this.btn_Serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Serach.Location = new System.Drawing.Point(440, 5);
			this.btn_Serach.Name = "btn_Serach";
			this.btn_Serach.Size = new System.Drawing.Size(85, 37);
			this.btn_Serach.TabIndex = 2;
			this.btn_Serach.Text = "ค้นหา";
			this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Serach, "ค้นหา");
			this.btn_Serach.UseVisualStyleBackColor = false;
			this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.txt_Serach);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_Serach);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(792, 48);
			this.panel1.TabIndex = 6;
			// 
			// panel2
			// 
			this.panel2.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
			this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.mtb_Outof_Date);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.txt_Outof_Amount);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.txt_Outof_Remark);
			this.panel2.Controls.Add(this.btn_Save);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 476);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(792, 90);
			this.panel2.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(11, 8);
			this.label2.Name = "label2";
			this.label2.Text = "วันที่จำหน่าย";
			// 
			// mtb_Outof_Date
			// 
			this.mtb_Outof_Date.Location = new System.Drawing.Point(110, 5);
			this.mtb_Outof_Date.Mask = "00/00/0000";
			this.mtb_Outof_Date.Name = "mtb_Outof_Date";
			this.mtb_Outof_Date.Size = new System.Drawing.Size(100, 37);
			this.mtb_Outof_Date.TabIndex = 8;
			this.mtb_Outof_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(230, 8);
			this.label3.Name = "label3";
			this.label3.Text = "มูลค่าจำหน่าย";
			// 
			// txt_Outof_Amount
			// 
			this.txt_Outof_Amount.Location = new System.Drawing.Point(340, 5);
			this.txt_Outof_Amount.Name = "txt_Outof_Amount";
			this.txt_Outof_Amount.Size = new System.Drawing.Size(120, 37);
			this.txt_Outof_Amount.TabIndex = 9;
			this.txt_Outof_Amount.Text = "0";
			this.txt_Outof_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(11, 49);
			this.label4.Name = "label4";
			this.label4.Text = "หมายเหตุ";
			// 
			// txt_Outof_Remark
			// 
			this.txt_Outof_Remark.Location = new System.Drawing.Point(110, 46);
			this.txt_Outof_Remark.Name = "txt_Outof_Remark";
			this.txt_Outof_Remark.Size = new System.Drawing.Size(490, 37);
			this.txt_Outof_Remark.TabIndex = 10;
			// 
			// btn_Save
			// 
			this.btn_Save.BackColor = System.Drawing.SystemColors.Control;
			this.btn_Save.Image = global::MiriZa.Properties.Resources.save;
			this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Save.Location = new System.Drawing.Point(612, 46);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.Size = new System.Drawing.Size(168, 37);
			this.btn_Save.TabIndex = 11;
			this.btn_Save.Text = "บันทึกการจำหน่าย";
			this.btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_Save.UseVisualStyleBackColor = false;
			this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
			// 
			// frm_Find_Asset_Outof
			// 
			this.AcceptButton = this.btn_Serach;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_Find_Asset_Outof";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "บันทึกการแทงจำหน่ายสินทรัพย์";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
	//------------------------------------------------------------------------------
}
