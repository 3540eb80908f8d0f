/*
 * Shows the activities linked to one project, lets the user pick an activity from a lookup dialog
 * and add it with an amount, or delete a selected row. Every add or delete is sent to the web
 * service at once, and the list and the running total change only after the service confirms. The
 * caller should pass the user with setUserData and the function and project with setMsg before
 * showing the form, because Load and the lookup query read those values. After the form closes,
 * getBudgetAmt returns the total of the listed amounts.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using wr_Library1;
using MiriZa;

namespace TORVIVAN
{
	/// <summary>
	/// Summary description for FormProjectAct1.
	/// </summary>
	public class FormProjectAct1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label proj_name;
		private System.Windows.Forms.TextBox func_id;
		private System.Windows.Forms.TextBox proj_no;
		private System.Windows.Forms.Label func_name;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox act_id;
		private System.Windows.Forms.Button find_act;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button del_item;
		private System.Windows.Forms.Button add_item;
		private System.Windows.Forms.ListView listItem;
		private System.Windows.Forms.ColumnHeader Item;
		private System.Windows.Forms.ColumnHeader Amount;
		private System.Windows.Forms.ColumnHeader Id;
		private System.Windows.Forms.TextBox budget_amt;
		private System.Windows.Forms.Label act_name;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		public string cUserId, cUserName, cUserRight, cUserDep, cUserType;
		private System.Collections.ArrayList aRetVal;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private string cBudgetYear = "2549";
		/// <summary>
		/// Running sum of the amounts in listItem's third column. It is reset on Load and then
		/// raised by loaded and added rows and lowered by deleted ones.
		/// </summary>
		private double nBudgetAmt = 0.00;
		public FormProjectAct1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.proj_name = new System.Windows.Forms.Label();
			this.func_id = new System.Windows.Forms.TextBox();
			this.proj_no = new System.Windows.Forms.TextBox();
			this.func_name = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.del_item = new System.Windows.Forms.Button();
			this.add_item = new System.Windows.Forms.Button();
			this.listItem = new System.Windows.Forms.ListView();
			this.Id = new System.Windows.Forms.ColumnHeader();
			this.Item = new System.Windows.Forms.ColumnHeader();
			this.Amount = new System.Windows.Forms.ColumnHeader();
			this.act_id = new System.Windows.Forms.TextBox();
			this.find_act = new System.Windows.Forms.Button();
			this.act_name = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.budget_amt = new System.Windows.Forms.TextBox();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// proj_name
			// 
			this.proj_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.proj_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.proj_name.Location = new System.Drawing.Point(296, 48);
			this.proj_name.Name = "proj_name";
			this.proj_name.Size = new System.Drawing.Size(480, 40);
			this.proj_name.TabIndex = 5;
			this.proj_name.Text = "ชื่อโครงการ";
			// 
			// func_id
			// 
			this.func_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.func_id.Location = new System.Drawing.Point(128, 8);
			this.func_id.Name = "func_id";
			this.func_id.ReadOnly = true;
			this.func_id.Size = new System.Drawing.Size(136, 37);
			this.func_id.TabIndex = 2;
			this.func_id.Text = "";
			// 
			// proj_no
			// 
			this.proj_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.proj_no.ForeColor = System.Drawing.Color.Blue;
			this.proj_no.Location = new System.Drawing.Point(128, 48);
			this.proj_no.Name = "proj_no";
			this.proj_no.ReadOnly = true;
			this.proj_no.Size = new System.Drawing.Size(136, 37);
			this.proj_no.TabIndex = 4;
			this.proj_no.Text = "";
			// 
			// func_name
			// 
			this.func_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.func_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.func_name.Location = new System.Drawing.Point(296, 8);
			this.func_name.Name = "func_name";
			this.func_name.Size = new System.Drawing.Size(480, 32);
			this.func_name.TabIndex = 3;
			this.func_name.Text = "กิจกรรมหลัก";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 32);
			this.label2.TabIndex = 130;
			this.label2.Text = "รหัสกิจกรรมหลัก";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label1.Location = new System.Drawing.Point(8, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 32);
			this.label1.TabIndex = 129;
			this.label1.Text = "เลขที่/ชื่อโครงการ";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.del_item,
																					this.add_item,
																					this.listItem,
																					this.act_id,
																					this.find_act,
																					this.act_name,
																					this.label3,
																					this.label5,
																					this.budget_amt});
			this.groupBox1.Location = new System.Drawing.Point(8, 96);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(768, 288);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "รายการกิจกรรมที่ใช้";
			// 
			// del_item
			// 
			this.del_item.Location = new System.Drawing.Point(600, 72);
			this.del_item.Name = "del_item";
			this.del_item.Size = new System.Drawing.Size(80, 32);
			this.del_item.TabIndex = 5;
			this.del_item.Text = "ลบรายการ";
			this.del_item.Click += new System.EventHandler(this.del_item_Click);
			// 
			// add_item
			// 
			this.add_item.Location = new System.Drawing.Point(464, 72);
			this.add_item.Name = "add_item";
			this.add_item.Size = new System.Drawing.Size(88, 32);
			this.add_item.TabIndex = 4;
			this.add_item.Text = "เพิ่มรายการ";
			this.add_item.Click += new System.EventHandler(this.add_item_Click);
			// 
			// listItem
			// 
			this.listItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.Id,
																					   this.Item,
																					   this.Amount});
			this.listItem.FullRowSelect = true;
			this.listItem.Location = new System.Drawing.Point(8, 120);
			this.listItem.Name = "listItem";
			this.listItem.Size = new System.Drawing.Size(752, 160);
			this.listItem.TabIndex = 6;
			this.listItem.View = System.Windows.Forms.View.Details;
			// 
			// Id
			// 
			this.Id.Text = "รหัสกิจกรรม";
			this.Id.Width = 100;
			// 
			// Item
			// 
			this.Item.Text = "ชื่อกิจกรรม";
			this.Item.Width = 400;
			// 
			// Amount
			// 
			this.Amount.Text = "จำนวนเงิน";
			this.Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Amount.Width = 100;
			// 
			// act_id
			// 
			this.act_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.act_id.Location = new System.Drawing.Point(96, 24);
			this.act_id.Name = "act_id";
			this.act_id.Size = new System.Drawing.Size(136, 37);
			this.act_id.TabIndex = 0;
			this.act_id.Text = "";
			// 
			// find_act
			// 
			this.find_act.Location = new System.Drawing.Point(232, 24);
			this.find_act.Name = "find_act";
			this.find_act.Size = new System.Drawing.Size(24, 32);
			this.find_act.TabIndex = 1;
			this.find_act.Text = "?";
			this.find_act.Click += new System.EventHandler(this.find_act_Click);
			// 
			// act_name
			// 
			this.act_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.act_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.act_name.Location = new System.Drawing.Point(272, 24);
			this.act_name.Name = "act_name";
			this.act_name.Size = new System.Drawing.Size(480, 32);
			this.act_name.TabIndex = 2;
			this.act_name.Text = "กิจกรรม";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label3.Location = new System.Drawing.Point(8, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 32);
			this.label3.TabIndex = 125;
			this.label3.Text = "รหัสกิจกรรม";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label5.Location = new System.Drawing.Point(16, 72);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(248, 40);
			this.label5.TabIndex = 122;
			this.label5.Text = "จำนวนงบประมาณที่ใช้";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// budget_amt
			// 
			this.budget_amt.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.budget_amt.ForeColor = System.Drawing.Color.Red;
			this.budget_amt.Location = new System.Drawing.Point(272, 72);
			this.budget_amt.MaxLength = 18;
			this.budget_amt.Name = "budget_amt";
			this.budget_amt.Size = new System.Drawing.Size(144, 37);
			this.budget_amt.TabIndex = 3;
			this.budget_amt.Text = "0.00";
			this.budget_amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(200, 392);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 32);
			this.ok.TabIndex = 0;
			this.ok.Text = "ตกลง";
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// cancel
			// 
			this.cancel.Location = new System.Drawing.Point(512, 392);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(80, 32);
			this.cancel.TabIndex = 1;
			this.cancel.Text = "ยกเลิก";
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// FormProjectAct1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(784, 430);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.ok,
																		  this.cancel,
																		  this.groupBox1,
																		  this.proj_name,
																		  this.func_id,
																		  this.proj_no,
																		  this.func_name,
																		  this.label2,
																		  this.label1});
			this.Name = "FormProjectAct1";
			this.Text = "รายการกิจกรรมที่ใช้";
			this.Load += new System.EventHandler(this.FormProjectAct1_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Of these values, only cUserDep is read in this form, as the Dep_Id filter of the
		/// activity lookup.
		/// </summary>
		public void setUserData(string uid,string uname,string uright,string udep,string utype)
		{
			cUserId = uid;
			cUserName = uname;
			cUserRight = uright;
			cUserDep = udep;
			cUserType = utype;
		}

		/// <summary>
		/// The budget year must be fetched before any add, because every add and delete sends it.
		/// nBudgetAmt is zeroed before LoadDataAct sums the loaded rows into it.
		/// </summary>
		private void FormProjectAct1_Load(object sender, System.EventArgs e)
		{
			aRetVal = new ArrayList();
			cBudgetYear = new ProjectPublicDatas().getBudgetYear();
			nBudgetAmt = 0.00;
			LoadDataAct();
		}
		public void setMsg(string cFuncId,string cFuncName,string cProjId,string cProjName)
		{
			func_id.Text = cFuncId;
			func_name.Text = cFuncName;
			proj_no.Text = cProjId;
			proj_name.Text = cProjName;
		}

		public System.Collections.ArrayList getValues()
		{
			return aRetVal;
		}

		public double getBudgetAmt()
		{
			return nBudgetAmt;
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a SQL string literal, for example
		/// O'Neil becomes O''Neil. Null is returned as null.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}

		private void find_act_Click(object sender, System.EventArgs e)
		{
			DataSet ds;
			WS_LANDANEX1 ws =  new WS_LANDANEX1();
			String aStr = "";
			ArrayList aPara = new ArrayList();
			this.Cursor = Cursors.WaitCursor;
			try 
			{
				// SQL substring is 1-based and C# Substring is 0-based, so both sides compare the
				// 2nd to 8th characters. A func_id shorter than 8 characters makes Substring
				// throw, and the catch below reports it as a read error.
				aStr = ws.SQLSelect("Select * from mis.Activity Where Dep_Id='"+SqlQuote(cUserDep)+"' and substring(act_id,2,7)='"+SqlQuote(func_id.Text.Trim().Substring(1,7))+"' ");
				
			}
			catch
			{
				this.Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}	
			this.Cursor = Cursors.Default;

			// A reply of "0" means no rows. Any other reply is read as DataSet XML.
			if (!aStr.Trim().Equals("0"))
			{
				ds = new DataSet();
				ds.ReadXml(new System.IO.StringReader(aStr));
				if (ds.Tables[0].Rows.Count > 0)
				{
					FormFind1 fr2;
					fr2= new FormFind1();
					for (int j=0;j<ds.Tables[0].Rows.Count;j++)
					{
						fr2.addItem(ds.Tables[0].Rows[j]["Act_Id"].ToString()+" "+ds.Tables[0].Rows[j]["Act_Name"].ToString());
					}
					ds.Clear();
					fr2.ShowDialog(this);
					aStr = fr2.getValues();
					// The picked line is the 12-character Act_Id followed by the name. A result of
					// 12 characters or fewer leaves both fields unchanged.
					if (aStr.Length  > 12)
					{
						act_id.Text = aStr.Substring(0,12);
						act_name.Text = aStr.Substring(12).Trim();
					}
				}		
			}
		}

		private void add_item_Click(object sender, System.EventArgs e)
		{
			Boolean bStatus = false;
			// The click does nothing unless the amount is above zero and the trimmed activity id
			// is exactly 12 characters.
			if (new Val(budget_amt.Text).getDouble() > 0.00)
			{
				if (act_id.Text.Trim().Length == 12)
				{
					ArrayList aPara = new ArrayList();
					aPara.Add(cBudgetYear);
					aPara.Add(proj_no.Text);
					aPara.Add(act_id.Text);
					aPara.Add(budget_amt.Text.Trim());

					WS_LANDANEX1 ws =  new WS_LANDANEX1();
					this.Cursor = Cursors.WaitCursor;
					try 
					{
						string aStr = ws.putDataProjectAct(aPara,"Add");
						// A reply starting with "0" means the save worked. An empty reply makes
						// Substring throw, which the catch reports as a save error.
						if (aStr.Substring(0,1).Equals("0"))
						{
							new InfoBox(this,"ทำการบันทึกเรียบร้อยแล้ว");
							bStatus = true;
						}
						else
						{
							new InfoBox(this,"การบันทึก Error "+aStr);
						}
					}
					catch
					{
						new ErrorBox().SaveDataError(this);
					}	
					this.Cursor = Cursors.Default;

					// The row is added only after the service confirms, so the list and nBudgetAmt
					// match what was saved.
					if (bStatus)
					{
						ListViewItem li = new ListViewItem(act_id.Text);
						li.SubItems.Add(act_name.Text.Trim());
						li.SubItems.Add(new Val(budget_amt.Text).getDoubleString());
						listItem.Items.Add(li);
						nBudgetAmt += new Val(budget_amt.Text).getDouble();
						act_id.Text = "";
						act_name.Text = "";
						budget_amt.Text = "0.00";
					}
				}
			}
		}

		/// <summary>
		/// Only the first selected row is deleted, even when several rows are selected.
		/// </summary>
		private void del_item_Click(object sender, System.EventArgs e)
		{
			Boolean bStatus = false;
			int nChk = -1;
			for (int i=0;i<listItem.Items.Count;i++)
			{
				if (listItem.Items[i].Selected == true)
				{
					nChk = i;
					break;
				}
			}
			if (nChk >= 0)
			{
				ArrayList aPara = new ArrayList();
				aPara.Add(cBudgetYear);
				aPara.Add(proj_no.Text);
				aPara.Add(listItem.Items[nChk].SubItems[0].Text.Trim());
				// The amount is sent as 0.00 for a delete.
				aPara.Add("0.00");

				WS_LANDANEX1 ws =  new WS_LANDANEX1();
				this.Cursor = Cursors.WaitCursor;
				try 
				{
					string aStr = ws.putDataProjectAct(aPara,"Del");
					if (aStr.Substring(0,1).Equals("0"))
					{
						new InfoBox(this,"ทำการลบเรียบร้อยแล้ว");
						bStatus = true;
					}
					else
					{
						new InfoBox(this,"การลบ Error "+aStr);
					}
				}
				catch
				{
					new ErrorBox().SaveDataError(this);
				}	
				this.Cursor = Cursors.Default;

				if (bStatus)
				{
					// The amount is read from the row before RemoveAt, because afterwards the
					// index points at a different row or at none.
					nBudgetAmt -= new Val(listItem.Items[nChk].SubItems[2].Text).getDouble();
					listItem.Items.RemoveAt(nChk);
				}
			}
		}

		/// <summary>
		/// The add and delete steps have already saved their changes, so closing here undoes
		/// nothing.
		/// </summary>
		private void ok_Click(object sender, System.EventArgs e)
		{
			aRetVal.Clear();
			this.Close();
		}

		private void cancel_Click(object sender, System.EventArgs e)
		{
			aRetVal.Clear();
			this.Close();
		}

		private void LoadDataAct()
		{
			WS_LANDANEX1 ws =  new WS_LANDANEX1();
			String aStr = "";
			ArrayList aPara = new ArrayList();
			this.Cursor = Cursors.WaitCursor;
			try 
			{
				// Rows are selected by the project number that setMsg put in proj_no.
				aStr = ws.SQLSelect("Select * from mis.v_ProjectJobsAct Where Proj_Id='"+SqlQuote(proj_no.Text)+"' ");
			}
			catch
			{
				this.Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}	
			this.Cursor = Cursors.Default;

			if (!aStr.Trim().Equals("0"))
			{
				DataSet ds = new DataSet();
				ds.ReadXml(new System.IO.StringReader(aStr));
				if (ds.Tables[0].Rows.Count > 0)
				{
					for (int i=0;i<ds.Tables[0].Rows.Count;i++)
					{
						ListViewItem li = new ListViewItem(ds.Tables[0].Rows[i]["Act_Id"].ToString());
						li.SubItems.Add(ds.Tables[0].Rows[i]["Act_Name"].ToString());
						li.SubItems.Add(ds.Tables[0].Rows[i]["Budget_Amt"].ToString());
						// Each row's Budget_Amt is added both as text in the list and as a number
						// in the total.
						nBudgetAmt += Double.Parse(ds.Tables[0].Rows[i]["Budget_Amt"].ToString());
						listItem.Items.Add(li);
					}
					ds.Clear();

				}
			}
		}
	}
}
