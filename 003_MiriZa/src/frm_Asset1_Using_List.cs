/*
 * A search-and-maintain form for rows of mis.Asset1_Using whose Chk flag is not x or X. The search
 * button fills the list with substring matches. The add button opens frm_Asset1_Using and puts the
 * newly saved row at the top. The delete button flags the selected row and its mis.Asset1_UsingSet
 * rows with X and restores assets from mis.Asset1_Used history. Every query is built by string
 * concatenation, with values passed through SqlEscape.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using wr_Lib1;
using ThaiFunction = wr_Lib1.ThaiFunction;

namespace MiriZa
{
	/// <summary>
	/// Summary description for frm_Asset1_Using_List.
	/// </summary>
	public class frm_Asset1_Using_List : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each item's text is the Req_No, followed by the converted date and two more fields;
		/// btn_Delete_Click reads that key back from SubItems[0] of the first selected item.
		/// </summary>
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
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frm_Asset1_Using_List()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}
		/// <summary>
		/// Doubles every single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; null becomes an empty string.
		/// </summary>
		private static string SqlEscape(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}
		private void btn_Add_Click(object sender, System.EventArgs e)
		{
			// SetDatas(0) is passed to the dialog before it is shown modally with this form as
			// owner.
			frm_Asset1_Using f =new frm_Asset1_Using();
			f.SetDatas(0);
			f.ShowDialog(this);

			// The result is read before Dispose; an empty list means nothing new to show,
			// otherwise its first element is taken as the Req_No to reload.
			ArrayList a = f.GetResult();
			f.Dispose();
			if(a.Count>0){
				DB_MIS1 dB_MIS11 = new DB_MIS1();
				// Reloads the row from the database instead of using the dialog's values, and
				// shows nothing if the row is already flagged x or X.
				string queryString = "select  *  from  mis.Asset1_Using  where  Req_No  ='"+SqlEscape(a[0].ToString().Trim()) +"'  and  Chk  not  in ('x','X') "  ;
				DataSet dataSet11 =dB_MIS11.DataSetSelect(queryString);
				if(dataSet11.Tables.Count>0 && dataSet11.Tables[0].Rows.Count>0){
					// Fields are read by position (0, 1, 3, 4) from select *, so the table's
					// column order must match the four list columns; btn_Serach_Click uses the
					// same mapping.
					ListViewItem l1 = new ListViewItem(dataSet11.Tables[0].Rows[0][0].ToString().Trim());
					l1.SubItems.Add(ChkDate(dataSet11.Tables[0].Rows[0][1].ToString()));
					l1.SubItems.Add(dataSet11.Tables[0].Rows[0][3].ToString().Trim());
					l1.SubItems.Add(dataSet11.Tables[0].Rows[0][4].ToString().Trim());
					// Inserting at index 0 puts the new row at the top instead of after existing
					// search results.
					listView1.Items.Insert(0,l1);
				}

			}
		}

		private void frm_Asset1_Using_List_Load(object sender, System.EventArgs e)
		{
		
		}
		/// <summary>
		/// Swaps between year-first dash form and day-first slash form by reversing the three
		/// parts: yyyy-mm-dd becomes dd/mm/yyyy, and dd/mm/yyyy becomes yyyy-mm-dd. Any input whose
		/// trimmed length is not 10 returns an empty string.
		/// </summary>
		public string ChkDate(string cDate)
		{
			string res = "";
			if(cDate.Trim().Length==10)
			{
				string[] t= cDate.Split('-');
				if(t.Length==3)
				{
					res =t[2]+"/"+t[1]+"/"+t[0];
				}
				else
				{
					t= cDate.Split('/');
					res =t[2]+"-"+t[1]+"-"+t[0];
				}
			}
			return res;
		}
		private void btn_Serach_Click(object sender, System.EventArgs e)
		{
			// Clearing first means a search with no hits leaves the list empty as well as showing
			// the message.
			listView1.Items.Clear();
			ListViewItem l;
			DB_MIS1 dB_MIS11 = new DB_MIS1();
			string queryString ="";
			// The same escaped text is matched as a substring against four columns; an empty box
			// yields '%%', which matches every non-null value, so all non-cancelled rows are
			// listed.
			queryString ="select  *  from  mis.Asset1_Using  where ( Req_No  like  '%"+SqlEscape(txt_Serach.Text.Trim())+"%'   or  Req_Date   like  '%"+SqlEscape(txt_Serach.Text.Trim())+"%'    or  Dep_Name   like  '%"+SqlEscape(txt_Serach.Text.Trim())+"%'   or  Actor_Name   like  '%"+SqlEscape(txt_Serach.Text.Trim())+"%' ) and  Chk  not  in ('x','X')";
			DataSet dataSet11 =dB_MIS11.DataSetSelect(queryString);
			if(dataSet11.Tables.Count>0 && dataSet11.Tables[0].Rows.Count>0)
			{
				for(int row=0;row<dataSet11.Tables[0].Rows.Count;row++)
				{
					l = new ListViewItem(dataSet11.Tables[0].Rows[row][0].ToString().Trim());
					l.SubItems.Add(ChkDate(dataSet11.Tables[0].Rows[row][1].ToString()));
					l.SubItems.Add(dataSet11.Tables[0].Rows[row][3].ToString().Trim());
					l.SubItems.Add(dataSet11.Tables[0].Rows[row][4].ToString().Trim());
					listView1.Items.Add(l);

				}

			}
			else{
				MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}

		}

		private void btn_Delete_Click(object sender, System.EventArgs e)
		{
			// Does nothing without a selection or unless the user answers Yes.
			if(listView1.SelectedItems.Count>0){
				if(MessageBox.Show(this, "คุณต้องการที่จะยกเลิกข้อมูลนี้  หรือไม่", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
				{
					DB_MIS1 dB_MIS11 = new DB_MIS1();
					wr_GenSQLStatement tStatement = new wr_GenSQLStatement();
					// The left join yields one row per Asset1_UsingSet entry for the request, or a
					// single row with null set columns if it has none; an empty result means the
					// request is already cancelled or absent.
					DataSet dataSet11 =dB_MIS11.DataSetSelect("select a.Req_No,a.Req_Date,a.Dep_Id,a.Dep_Name,a.Actor_Name,b.Asset_Id,b.SubDep_Name,b.Location_Name  from  mis.Asset1_Using a  left join  mis.Asset1_UsingSet b on a.Req_No = b.Req_No  where a.Req_No ='"+SqlEscape(listView1.SelectedItems[0].SubItems[0].Text.Trim())+"' and a.Chk not in ('x','X')");
					if(dataSet11.Tables.Count>0 && dataSet11.Tables[0].Rows.Count>0)
					{
						// Statements are only queued in tStatement here; nothing reaches the
						// database until SQLExecuteRun, so the early return below discards them
						// all.
						tStatement.AddStatement("update mis.Asset1_UsingSet  set  Chk='X',User_Delete='"+SqlEscape(LogonDatas.cUserId)+"',Date_Delete='"+new  ThaiFunction.ThaiDate().getSDate() +"'  where Req_No='"+SqlEscape(listView1.SelectedItems[0].SubItems[0].Text.Trim())+"' and Chk !='X' ");
						tStatement.AddStatement("update  mis.Asset1_Using  set  Chk ='X',User_Delete='"+SqlEscape(LogonDatas.cUserId)+"',Date_Delete='"+new  ThaiFunction.ThaiDate().getSDate() +"'   where  Req_No ='"+SqlEscape(listView1.SelectedItems[0].SubItems[0].Text.Trim())+"'");
						for(int r=0;r<dataSet11.Tables[0].Rows.Count;r++)
						{
							// History rows for the asset, oldest first, so Rows[0] is the earliest
							// entry.
							DataSet dataSet12 =dB_MIS11.DataSetSelect("select  *  from  mis.Asset1_Used  where Asset_Id ='"+SqlEscape(dataSet11.Tables[0].Rows[r]["Asset_Id"].ToString().Trim())+"'  order  by  Post_date" );
							if(dataSet12.Tables.Count>0 && dataSet12.Tables[0].Rows.Count>0){
								// Only an asset with exactly two history rows can be rolled back;
								// any other positive count abandons the whole cancellation before
								// anything runs, and an asset with no history rows is skipped.
								if(dataSet12.Tables[0].Rows.Count==2)
								{
									tStatement.AddStatement("update  mis.Asset1_Using  set  Chk ='X',User_Delete='"+SqlEscape(LogonDatas.cUserId)+"',Date_Delete='"+new  ThaiFunction.ThaiDate().getSDate() +"'   where  Req_No ='"+SqlEscape(dataSet11.Tables[0].Rows[r]["Req_No"].ToString().Trim())+"'");
									// Removes every history row for the asset, then the next
									// statement restores the asset's department, sub-department,
									// location and actor from the earliest row.
									tStatement.AddStatement("delete  from  mis.Asset1_Used  where  Asset_Id ='"+SqlEscape(dataSet12.Tables[0].Rows[0]["Asset_Id"].ToString().Trim())+"'" );
									tStatement.AddStatement("update  mis.Asset1  Set   Dep_Id ='"+SqlEscape(dataSet12.Tables[0].Rows[0]["Dep_Id"].ToString().Trim())+"' ,Dep_Name ='"+SqlEscape(dataSet12.Tables[0].Rows[0]["Dep_Name"].ToString().Trim())+"' ,SubDep_Name ='"+SqlEscape(dataSet12.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim())+"' ,Location_Name ='"+SqlEscape(dataSet12.Tables[0].Rows[0]["Location_Name"].ToString().Trim())+"' ,Actor_Name ='"+SqlEscape(dataSet12.Tables[0].Rows[0]["Actor_Name"].ToString().Trim())+"'  Where  Asset_Id ='"+SqlEscape(dataSet12.Tables[0].Rows[0]["Asset_Id"].ToString().Trim())+"' ");
								}
								else
								{
									MessageBox.Show(this, "ไม่สามารถยกเลิกได้ครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
									return;
								}

							}

						}

						// Success is judged by SQLExecuteRun returning a positive count; only then
						// is the item removed from the list.
						if(dB_MIS11.SQLExecuteRun(tStatement.Serialization())>0){
							MessageBox.Show(this, "ยกเลิกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							listView1.Items.Remove(listView1.SelectedItems[0] );
						}
						else{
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
			// Releases designer components only on explicit disposal, not from a finalizer.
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
			// frm_Asset1_Using_List
			// 
			this.AcceptButton = this.btn_Serach;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_Asset1_Using_List";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ค้นหารายการใบเบิกครุภัณฑ์";
			this.Load += new System.EventHandler(this.frm_Asset1_Using_List_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
