/*
 * Form that lists durable-material requisitions from mis.Asset2_Using and hides any whose Chk is
 * 'x' or 'X'. Search fills the list through one LIKE pattern. Add opens frm_Asset1_UsingL as a
 * dialog and, if it returns a number, loads that requisition and puts it at the top of the list.
 * Cancel collects all its updates and deletes into one statement object and runs them in a single
 * SQLExecuteRun call. P numbers each statement's placeholders in the order its values are added.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
	/// <summary>
	/// List of durable material requisitions (mis.Asset2_Using): search, add through
	/// frm_Asset1_UsingL, cancel.
	/// </summary>
	public class frm_Asset1_UsingL_List : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_Serach;
		private System.Windows.Forms.Button btn_Serach;
		private System.Windows.Forms.Button btn_Add;
		private System.Windows.Forms.Button btn_Delete;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ToolTip toolTip1;
		private Panel panel1;
		private System.ComponentModel.IContainer components = null;

		public frm_Asset1_UsingL_List()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adds the value as the next parameter of the statement and gives its placeholder (@01, @02, ...).
		/// </summary>
		private static string P(wr_GenSQLStatement stmt, object value)
		{
			// The placeholder comes from the parameter count after the add. On a fresh statement
			// the first call gives @01 and the third gives @03, so values have to be passed to P
			// in the order the SQL should bind them.
			stmt.AddParameter(value);
			return "@" + stmt.aPara.Count.ToString("00");
		}

		private void AddRows(DataSet ds)
		{
			// Callers check that the DataSet has a table with rows before calling this.
			for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
			{
				ListViewItem l = new ListViewItem(ds.Tables[0].Rows[row]["Req_No"].ToString().Trim());
				// Req_Date goes through ChkDate, so a "yyyy-MM-dd" value is shown as "dd/MM/yyyy".
				l.SubItems.Add(ChkDate(ds.Tables[0].Rows[row]["Req_Date"].ToString()));
				l.SubItems.Add(ds.Tables[0].Rows[row]["Dep_Name"].ToString().Trim());
				l.SubItems.Add(ds.Tables[0].Rows[row]["Actor_Name"].ToString().Trim());
				listView1.Items.Add(l);
			}
		}

		private void btn_Add_Click(object sender, System.EventArgs e)
		{
			frm_Asset1_UsingL f = new frm_Asset1_UsingL();
			f.SetDatas(0);
			f.ShowDialog(this);
			// The result is read after the dialog closes and before the form is disposed. Its
			// first element is taken as the new requisition number, and an empty result adds
			// nothing.
			ArrayList a = f.GetResult();
			f.Dispose();
			if (a.Count > 0)
			{
				wr_GenSQLStatement stmt = new wr_GenSQLStatement();
				stmt.AddStatement("select  Req_No,Req_Date,Dep_Name,Actor_Name  from  mis.Asset2_Using  where  Req_No  =" + P(stmt, a[0].ToString().Trim()) + "  and  Chk  not  in ('x','X') ");
				DataSet dataSet11 = new DB_MIS1().DataSetSelect(stmt.Serialization());
				if (dataSet11.Tables.Count > 0 && dataSet11.Tables[0].Rows.Count > 0)
				{
					// n is the index the first fetched row gets when AddRows appends it. That row
					// is then moved to position 0.
					int n = listView1.Items.Count;
					AddRows(dataSet11);
					ListViewItem l1 = listView1.Items[n];
					listView1.Items.RemoveAt(n);
					listView1.Items.Insert(0, l1);
				}
			}
		}

		/// <summary>
		/// "yyyy-MM-dd" becomes "dd/MM/yyyy" and back; any other length gives "".
		/// </summary>
		public string ChkDate(string cDate)
		{
			string res = "";
			// A 10-character text containing '-' is swapped from "yyyy-MM-dd" to "dd/MM/yyyy". Any
			// other 10-character text is split on '/' the other way round.
			if (cDate.Trim().Length == 10)
			{
				string[] t = cDate.Split('-');
				if (t.Length == 3)
				{
					res = t[2] + "/" + t[1] + "/" + t[0];
				}
				else
				{
					t = cDate.Split('/');
					res = t[2] + "-" + t[1] + "-" + t[0];
				}
			}
			return res;
		}

		private void btn_Serach_Click(object sender, System.EventArgs e)
		{
			listView1.Items.Clear();
			wr_GenSQLStatement stmt = new wr_GenSQLStatement();
			// The % on both sides matches the text anywhere. One placeholder, @01, is reused in
			// all four conditions.
			string cKey = P(stmt, "%" + txt_Serach.Text.Trim() + "%");
			stmt.AddStatement("select  Req_No,Req_Date,Dep_Name,Actor_Name  from  mis.Asset2_Using  where ( Req_No  like  " + cKey + "   or  Req_Date   like  " + cKey + "    or  Dep_Name   like  " + cKey + "   or  Actor_Name   like  " + cKey + " ) and  Chk  not  in ('x','X') order by Req_No");
			DataSet dataSet11 = new DB_MIS1().DataSetSelect(stmt.Serialization());
			if (dataSet11.Tables.Count > 0 && dataSet11.Tables[0].Rows.Count > 0)
			{
				AddRows(dataSet11);
			}
			else
			{
				MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Cancels the selected requisition: marks it and its lines 'X', removes each item's two
		/// custody rows and puts the earliest one's holder back on mis.Asset2. An item with any
		/// other number of custody rows (moved since) stops the whole cancellation.
		/// </summary>
		private void btn_Delete_Click(object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems.Count > 0)
			{
				if (MessageBox.Show(this, "คุณต้องการที่จะยกเลิกข้อมูลนี้  หรือไม่", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					DB_MIS1 dB_MIS11 = new DB_MIS1();
					string cReqNo = listView1.SelectedItems[0].SubItems[0].Text.Trim();
					wr_GenSQLStatement sel = new wr_GenSQLStatement();
					// The left join gives one row per item line. A requisition with no lines still
					// gives one row, with a null Asset_Id.
					sel.AddStatement("select a.Req_No,b.Asset_Id  from  mis.Asset2_Using a  left join  mis.Asset2_UsingSet b on a.Req_No = b.Req_No  where a.Req_No =" + P(sel, cReqNo) + " and a.Chk not in ('x','X')");
					DataSet dataSet11 = dB_MIS11.DataSetSelect(sel.Serialization());
					if (dataSet11.Tables.Count > 0 && dataSet11.Tables[0].Rows.Count > 0)
					{
						wr_GenSQLStatement tStatement = new wr_GenSQLStatement();
						// Nothing is written until SQLExecuteRun below, so the return taken when
						// an item has the wrong number of custody rows leaves the database
						// unchanged.
						string cUser = P(tStatement, LogonDatas.cUserId);
						string cDate = P(tStatement, new wr_Lib1.ThaiFunction.ThaiDate().getSDate());
						string cReq = P(tStatement, cReqNo);
						// Item lines are cancelled first, then the header, each stamped with the
						// user and the current date.
						tStatement.AddStatement("update mis.Asset2_UsingSet  set  Chk='X',User_Delete=" + cUser + ",Date_Delete=" + cDate + "  where Req_No=" + cReq + " and Chk !='X' ");
						tStatement.AddStatement("update  mis.Asset2_Using  set  Chk ='X',User_Delete=" + cUser + ",Date_Delete=" + cDate + "   where  Req_No =" + cReq);
						for (int r = 0; r < dataSet11.Tables[0].Rows.Count; r++)
						{
							wr_GenSQLStatement sel2 = new wr_GenSQLStatement();
							// Ordered by Post_date, so row 0 is the earliest custody row: the
							// holder before this requisition.
							sel2.AddStatement("select  *  from  mis.Asset2_Used  where Asset_Id =" + P(sel2, dataSet11.Tables[0].Rows[r]["Asset_Id"].ToString().Trim()) + "  order  by  Post_date");
							DataSet dataSet12 = dB_MIS11.DataSetSelect(sel2.Serialization());
							// An item with no custody rows is skipped and doesn't stop the
							// cancellation.
							if (dataSet12.Tables.Count > 0 && dataSet12.Tables[0].Rows.Count > 0)
							{
								// Exactly two rows are taken to mean the original custody and the
								// one this requisition added.
								if (dataSet12.Tables[0].Rows.Count == 2)
								{
									DataRow h = dataSet12.Tables[0].Rows[0];
									string cId = P(tStatement, h["Asset_Id"].ToString().Trim());
									// Deletes every custody row of the item, both the earliest and
									// the latest.
									tStatement.AddStatement("delete  from  mis.Asset2_Used  where  Asset_Id =" + cId);
									// Restores the department, sub-department, location and holder
									// from the earliest custody row.
									tStatement.AddStatement("update  mis.Asset2  Set   Dep_Id =" + P(tStatement, h["Dep_Id"].ToString().Trim()) + " ,Dep_Name =" + P(tStatement, h["Dep_Name"].ToString().Trim()) + " ,SubDep_Name =" + P(tStatement, h["SubDep_Name"].ToString().Trim()) + " ,Location_Name =" + P(tStatement, h["Location_Name"].ToString().Trim()) + " ,Actor_Name =" + P(tStatement, h["Actor_Name"].ToString().Trim()) + "  Where  Asset_Id =" + cId);
								}
								else
								{
									MessageBox.Show(this, "ไม่สามารถยกเลิกได้ครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
									return;
								}
							}
						}
						// A returned count above 0 is treated as success, and only then is the row
						// removed from the list.
						if (dB_MIS11.SQLExecuteRun(tStatement.Serialization()) > 0)
						{
							MessageBox.Show(this, "ยกเลิกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							listView1.Items.Remove(listView1.SelectedItems[0]);
						}
						else
						{
							MessageBox.Show(this, "ไม่สามารถยกเลิกได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
			}
		}
		#region	Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_Serach = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btn_Serach = new System.Windows.Forms.Button();
			this.btn_Delete = new System.Windows.Forms.Button();
			this.btn_Add = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.columnHeader1,
																						this.columnHeader2,
																						this.columnHeader3,
																						this.columnHeader4});
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(0, 49);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(792, 517);
			this.listView1.TabIndex = 4;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "เลขที่ใบเบิก";
			this.columnHeader1.Width = 130;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "วันที่เบิก";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader2.Width = 120;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "หน่วยงานหลัก";
			this.columnHeader3.Width = 250;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "ผู้เบิก";
			this.columnHeader4.Width = 250;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(14, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 29);
			this.label1.TabIndex = 5;
			this.label1.Text = "คำค้น";
			// 
			// txt_Serach
			// 
			this.txt_Serach.Location = new System.Drawing.Point(67, 6);
			this.txt_Serach.Name = "txt_Serach";
			this.txt_Serach.Size = new System.Drawing.Size(303, 37);
			this.txt_Serach.TabIndex = 0;
			// 
			// btn_Serach
			// 
			this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
			this.btn_Serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Serach.Location = new System.Drawing.Point(370, 5);
			this.btn_Serach.Name = "btn_Serach";
			this.btn_Serach.Size = new System.Drawing.Size(84, 37);
			this.btn_Serach.TabIndex = 1;
			this.btn_Serach.Text = "ค้นหา";
			this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Serach, "ค้นหา");
			this.btn_Serach.UseVisualStyleBackColor = true;
			this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
			// 
			// btn_Delete
			// 
			this.btn_Delete.Image = global::MiriZa.Properties.Resources.delete;
			this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Delete.Location = new System.Drawing.Point(662, 5);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new System.Drawing.Size(118, 37);
			this.btn_Delete.TabIndex = 3;
			this.btn_Delete.Text = "ยกเลิกใบเบิก";
			this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Delete, "ยกเลิกใบเบิก");
			this.btn_Delete.UseVisualStyleBackColor = true;
			this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
			// 
			// btn_Add
			// 
			this.btn_Add.Image = global::MiriZa.Properties.Resources.add;
			this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Add.Location = new System.Drawing.Point(538, 5);
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.Size = new System.Drawing.Size(118, 37);
			this.btn_Add.TabIndex = 2;
			this.btn_Add.Text = "เพิ่มการเบิก";
			this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Add, "เพิ่มการเบิก");
			this.btn_Add.UseVisualStyleBackColor = true;
			this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.txt_Serach);
			this.panel1.Controls.Add(this.btn_Delete);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_Add);
			this.panel1.Controls.Add(this.btn_Serach);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(792, 49);
			this.panel1.TabIndex = 6;
			// 
			// frm_Asset1_UsingL_List
			// 
			this.AcceptButton = this.btn_Serach;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_Asset1_UsingL_List";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ค้นหารายการใบเบิกวัสดุคงทน";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
