/*
 * Lets a user pick one pending disbursement cut record, turns its purchase or travel details into
 * request lines in a list view, and hands those lines back to the caller. The caller is expected
 * to call setUserData and setFilterDatas before showing the form, because the search reads the
 * user id, department and the activity and paid-group filters they store. bt_find fills the header
 * boxes and rebuilds the list. The split, merge and edit buttons then reshape rows while keeping
 * the order column numbered. bt_ok packs the rows into aDataRet once each passes its check, and
 * getResult returns that list after the form closes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MiriZa;


namespace TORVIVAN
{
	public class FormVCPay1_IList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button bt_find;
		private System.Windows.Forms.Button bt_cancel;
		private System.Windows.Forms.Button bt_ok;
		private System.Windows.Forms.TextBox paid_group;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox cutpaid_no;
		private System.Windows.Forms.TextBox act_id;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Column positions follow the AddRange order in InitializeComponent, not the field order:
		/// 0 nOrder, 1 Item, 2 Amount1, 3 Amount2, 4 nVC, 5 lReserv, 6 cBorrow, 7 cPayName, 8
		/// Remark, 9 cSuppId, 10 cPaidId, 11 cAccNo, 12 Chk. Every handler indexes SubItems by
		/// these numbers.
		/// </summary>
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Button bt_edit;
		private System.Windows.Forms.Button bt_iix;
		private System.Windows.Forms.ColumnHeader nOrder;
		private System.Windows.Forms.ColumnHeader Item;
		private System.Windows.Forms.ColumnHeader Amount1;
		private System.Windows.Forms.ColumnHeader Amount2;
		private System.Windows.Forms.ColumnHeader nVC;
		private System.Windows.Forms.ColumnHeader lReserv;
		private System.Windows.Forms.ColumnHeader cBorrow;
		private System.Windows.Forms.ColumnHeader cPayName;
		private System.Windows.Forms.ColumnHeader Remark;
		private System.Windows.Forms.ColumnHeader Chk;
		private System.Windows.Forms.Button bt_iex;

		/// <summary>
		/// Set by setUserData. bt_find reads cUserId and cUserDep to scope its query, and bt_edit
		/// passes all five on to the item form.
		/// </summary>
		public string cUserId,cUserName,cUserRight,cUserDep,cUserType;
		private System.Windows.Forms.ColumnHeader cSuppId;
		private System.Windows.Forms.ColumnHeader cAccNo;
		private System.Windows.Forms.ColumnHeader cPaidId;

		private System.ComponentModel.Container components = null;

		//*** var for Private.*************
		private string cAct_Id="",cPaidGroup="";
		//*** var for Private.*************
		//** Ret Value ****************
		private System.Collections.ArrayList aDataRet=new ArrayList();		
		//** Array List for PaidGroup ****************
		private System.Collections.ArrayList aPaidGroup=new ArrayList();		

		public FormVCPay1_IList()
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
			// Owned components are disposed only on an explicit Dispose call, not during
			// finalization; base.Dispose runs in both cases.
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
			this.bt_find = new System.Windows.Forms.Button();
			this.bt_cancel = new System.Windows.Forms.Button();
			this.bt_ok = new System.Windows.Forms.Button();
			this.paid_group = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cutpaid_no = new System.Windows.Forms.TextBox();
			this.act_id = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.bt_edit = new System.Windows.Forms.Button();
			this.bt_iix = new System.Windows.Forms.Button();
			this.listView1 = new System.Windows.Forms.ListView();
			this.nOrder = new System.Windows.Forms.ColumnHeader();
			this.Item = new System.Windows.Forms.ColumnHeader();
			this.Amount1 = new System.Windows.Forms.ColumnHeader();
			this.Amount2 = new System.Windows.Forms.ColumnHeader();
			this.nVC = new System.Windows.Forms.ColumnHeader();
			this.lReserv = new System.Windows.Forms.ColumnHeader();
			this.cBorrow = new System.Windows.Forms.ColumnHeader();
			this.cPayName = new System.Windows.Forms.ColumnHeader();
			this.Remark = new System.Windows.Forms.ColumnHeader();
			this.cSuppId = new System.Windows.Forms.ColumnHeader();
			this.cPaidId = new System.Windows.Forms.ColumnHeader();
			this.cAccNo = new System.Windows.Forms.ColumnHeader();
			this.Chk = new System.Windows.Forms.ColumnHeader();
			this.bt_iex = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// bt_find
			// 
			this.bt_find.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.bt_find.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.bt_find.Location = new System.Drawing.Point(272, 16);
			this.bt_find.Name = "bt_find";
			this.bt_find.Size = new System.Drawing.Size(72, 40);
			this.bt_find.TabIndex = 1;
			this.bt_find.Text = "ค้นหา";
			this.bt_find.Click += new System.EventHandler(this.bt_find_Click);
			// 
			// bt_cancel
			// 
			this.bt_cancel.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this.bt_cancel.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.bt_cancel.Location = new System.Drawing.Point(496, 520);
			this.bt_cancel.Name = "bt_cancel";
			this.bt_cancel.Size = new System.Drawing.Size(136, 40);
			this.bt_cancel.TabIndex = 4;
			this.bt_cancel.Text = "ยกเลิก";
			this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
			// 
			// bt_ok
			// 
			this.bt_ok.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.bt_ok.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.bt_ok.Location = new System.Drawing.Point(256, 520);
			this.bt_ok.Name = "bt_ok";
			this.bt_ok.Size = new System.Drawing.Size(136, 40);
			this.bt_ok.TabIndex = 3;
			this.bt_ok.Text = "ตกลง";
			this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
			// 
			// paid_group
			// 
			this.paid_group.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.paid_group.Location = new System.Drawing.Point(544, 16);
			this.paid_group.MaxLength = 255;
			this.paid_group.Name = "paid_group";
			this.paid_group.ReadOnly = true;
			this.paid_group.Size = new System.Drawing.Size(336, 37);
			this.paid_group.TabIndex = 5;
			this.paid_group.Text = "";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label4.Location = new System.Drawing.Point(416, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 32);
			this.label4.TabIndex = 79;
			this.label4.Text = "หมวดรายจ่าย";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cutpaid_no
			// 
			this.cutpaid_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cutpaid_no.Location = new System.Drawing.Point(136, 16);
			this.cutpaid_no.MaxLength = 10;
			this.cutpaid_no.Name = "cutpaid_no";
			this.cutpaid_no.Size = new System.Drawing.Size(128, 37);
			this.cutpaid_no.TabIndex = 0;
			this.cutpaid_no.Text = "";
			// 
			// act_id
			// 
			this.act_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.act_id.Location = new System.Drawing.Point(136, 64);
			this.act_id.MaxLength = 255;
			this.act_id.Name = "act_id";
			this.act_id.ReadOnly = true;
			this.act_id.Size = new System.Drawing.Size(744, 37);
			this.act_id.TabIndex = 6;
			this.act_id.Text = "";
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label12.Location = new System.Drawing.Point(8, 16);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 32);
			this.label12.TabIndex = 78;
			this.label12.Text = "เลขที่ตัดยอด";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label3.Location = new System.Drawing.Point(8, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 32);
			this.label3.TabIndex = 77;
			this.label3.Text = "รหัสกิจกรรม";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.bt_edit);
			this.groupBox1.Controls.Add(this.bt_iix);
			this.groupBox1.Controls.Add(this.listView1);
			this.groupBox1.Controls.Add(this.bt_iex);
			this.groupBox1.Location = new System.Drawing.Point(8, 112);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(880, 392);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "รายการที่ขอเบิกจ่าย";
			// 
			// bt_edit
			// 
			this.bt_edit.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.bt_edit.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.bt_edit.Location = new System.Drawing.Point(520, 32);
			this.bt_edit.Name = "bt_edit";
			this.bt_edit.Size = new System.Drawing.Size(136, 40);
			this.bt_edit.TabIndex = 3;
			this.bt_edit.Text = "บันทึก/แก้ไขรายการ";
			this.bt_edit.Click += new System.EventHandler(this.bt_edit_Click);
			// 
			// bt_iix
			// 
			this.bt_iix.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.bt_iix.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.bt_iix.Location = new System.Drawing.Point(360, 32);
			this.bt_iix.Name = "bt_iix";
			this.bt_iix.Size = new System.Drawing.Size(104, 40);
			this.bt_iix.TabIndex = 2;
			this.bt_iix.Text = "รวมรายการ";
			this.bt_iix.Click += new System.EventHandler(this.bt_iix_Click);
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.nOrder,
																						this.Item,
																						this.Amount1,
																						this.Amount2,
																						this.nVC,
																						this.lReserv,
																						this.cBorrow,
																						this.cPayName,
																						this.Remark,
																						this.cSuppId,
																						this.cPaidId,
																						this.cAccNo,
																						this.Chk});
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(8, 80);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(864, 304);
			this.listView1.TabIndex = 0;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// nOrder
			// 
			this.nOrder.Text = "ลำดับ";
			this.nOrder.Width = 50;
			// 
			// Item
			// 
			this.Item.Text = "รายการ";
			this.Item.Width = 200;
			// 
			// Amount1
			// 
			this.Amount1.Text = "จำนวนเงิน";
			this.Amount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Amount1.Width = 80;
			// 
			// Amount2
			// 
			this.Amount2.Text = "จำนวนเงินที่ขอเบิก";
			this.Amount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Amount2.Width = 100;
			// 
			// nVC
			// 
			this.nVC.Text = "ใบสำคัญ";
			this.nVC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nVC.Width = 80;
			// 
			// lReserv
			// 
			this.lReserv.Text = "สำรองจ่ายแล้ว";
			this.lReserv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lReserv.Width = 100;
			// 
			// cBorrow
			// 
			this.cBorrow.Text = "หักล้างใบยืมเงิน";
			this.cBorrow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.cBorrow.Width = 150;
			// 
			// cPayName
			// 
			this.cPayName.Text = "ชื่อผู้รับเงิน";
			this.cPayName.Width = 200;
			// 
			// Remark
			// 
			this.Remark.Text = "หมายเหตุ";
			this.Remark.Width = 100;
			// 
			// cSuppId
			// 
			this.cSuppId.Text = "รหัสผู้ขาย";
			this.cSuppId.Width = 100;
			// 
			// cPaidId
			// 
			this.cPaidId.Text = "หมวดรายจ่าย";
			this.cPaidId.Width = 100;
			// 
			// cAccNo
			// 
			this.cAccNo.Text = "เลขที่บัญชี GL";
			this.cAccNo.Width = 100;
			// 
			// Chk
			// 
			this.Chk.Text = "สถานะ";
			this.Chk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Chk.Width = 40;
			// 
			// bt_iex
			// 
			this.bt_iex.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.bt_iex.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.bt_iex.Location = new System.Drawing.Point(192, 32);
			this.bt_iex.Name = "bt_iex";
			this.bt_iex.Size = new System.Drawing.Size(104, 40);
			this.bt_iex.TabIndex = 1;
			this.bt_iex.Text = "แยกรายการ";
			this.bt_iex.Click += new System.EventHandler(this.bt_iex_Click);
			// 
			// FormVCPay1_IList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 30);
			this.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.ClientSize = new System.Drawing.Size(892, 566);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.bt_find);
			this.Controls.Add(this.bt_cancel);
			this.Controls.Add(this.bt_ok);
			this.Controls.Add(this.paid_group);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cutpaid_no);
			this.Controls.Add(this.act_id);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label3);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Name = "FormVCPay1_IList";
			this.Text = "บันทึกรายการขอเบิก";
			this.Load += new System.EventHandler(this.FormVCPay1_IList_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		//===========================================================================================
		public void setUserData(string uid,string uname,string uright,string udep,string utype)
		{
			// Must run before bt_find, which takes the first three characters of cUserId and so
			// needs an id at least three characters long.
			cUserId=uid; cUserName=uname; cUserRight=uright; cUserDep=udep; cUserType=utype;
		}
		//===========================================================================================
		public void setFilterDatas(string cA,string cB)
		{
			// Both values are kept for the search filter in bt_find and are forwarded unchanged to
			// the item form in bt_edit.
			cAct_Id=cA; cPaidGroup=cB;
			//*** Load List ***********************************
			LoadPaidGroup();

		}
		//******Function Procedure*****//
		private void LoadPaidGroup()
		{
			DB_MIS1 db1=new DB_MIS1();
			ArrayList data;
			DataSet ds=new DataSet();
			// Clearing first keeps repeated calls from doubling the list.
			aPaidGroup.Clear();
			//*****Select Data*************************
			ds=db1.DataSetSelect("select  * from  mis.Paid_GItem  where ChkItem='1' ");
			//*****check nRecord*************************
			if(ds.Tables.Count>0)
			{
				//*** get Detail from nRecord ******************
				for(int i=0;i<ds.Tables[0].Rows.Count;i++)
				{
					// Each entry is a two-element list, PGI_ID then PGI_Name, one for each row
					// whose ChkItem is '1'.
					data=new ArrayList();
					data.Add(ds.Tables[0].Rows[i]["PGI_ID"].ToString());
					data.Add(ds.Tables[0].Rows[i]["PGI_Name"].ToString());
					aPaidGroup.Add(data);
				}
			}//*****check nRecord
		}
		//====================================
		private string SqlText(string cText)
		{
			// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g.
			// O'Neil becomes O''Neil. A null input yields an empty string rather than an
			// exception.
			if(cText==null) return "";
			return cText.Replace("'","''");
		}

		//===========================================================================================

		private void FormVCPay1_IList_Load(object sender, System.EventArgs e)
		{
			
		}

		private void bt_edit_Click(object sender, System.EventArgs e)
		{
			// Editing works on exactly one selected row.
			if(listView1.SelectedItems.Count==1)
			{
				//*** Get Data to Edit  *****************
				ArrayList data1=new ArrayList();
				ListViewItem item=listView1.SelectedItems[0];
				int nIndex=item.Index;
				for(int i=0;i<item.SubItems.Count;i++)
				{
					// All 13 subitem texts go to the item form in column order, together with the
					// cut number and the act_id text.
					data1.Add(item.SubItems[i].Text);
				}
				//*** Call Form Items  *****************
				ArrayList data2=new ArrayList();
				data2.Add(cutpaid_no.Text);
				data2.Add(act_id.Text);
				FormVCPay12_Items aForm=new FormVCPay12_Items();
				aForm.setUserData(cUserId,cUserName,cUserRight,cUserDep,cUserType);
				aForm.setFilterDatas(cAct_Id,cPaidGroup);
				aForm.setDatas(data1,data2);
				aForm.ShowDialog(this);		
				//*** Ret Data   *****************
				data1=aForm.getResult();
				aForm.Dispose();
				// An empty result leaves the row untouched. Otherwise result entries 0 to 9 map
				// onto columns 1 to 8, 10 and 11, column 9 (supplier) is kept, and column 12 is
				// reset to "-".
				if(data1.Count>0)
				{
					Val val1=new Val();
					item.SubItems[1].Text=data1[0].ToString();
					item.SubItems[2].Text=val1.getDoubleVString(data1[1].ToString());
					item.SubItems[3].Text=val1.getDoubleVString(data1[2].ToString());
					item.SubItems[4].Text=val1.getIntVString(data1[3].ToString());
					item.SubItems[5].Text=data1[4].ToString();
					item.SubItems[6].Text=data1[5].ToString();
					item.SubItems[7].Text=data1[6].ToString();
					item.SubItems[8].Text=data1[7].ToString();
					item.SubItems[10].Text=data1[8].ToString();
					item.SubItems[11].Text=data1[9].ToString();
					item.SubItems[12].Text="-";
					//------------------------------------------------------------
					listView1.Items.RemoveAt(nIndex);			
					// The same item goes back at its old index after the RemoveAt above. It has to
					// leave the list first because a ListViewItem can belong to only one ListView
					// at a time.
					listView1.Items.Insert(nIndex,item);			
				}
			}
			else
			{
				ErrorBox err1=new ErrorBox(this,"ต้องเลือกรายการ 1 รายการก่อน!");
			}
		}

		private void bt_iex_Click(object sender, System.EventArgs e)
		{
			// Splitting needs exactly one selected row.
			if(listView1.SelectedItems.Count==1)
			{
				Val val1=new Val();
				ListViewItem item=listView1.SelectedItems[0];
				// The clone copies every column, so the new row inherits the item text, payee,
				// supplier, paid group and account of the original.
				ListViewItem item1=(ListViewItem)item.Clone();
				int Order=val1.getInt((string)item.SubItems[0].Text);
				int nIndex=item.Index;
				//================================================
				FormVCPay12_IList aForm=new FormVCPay12_IList();
				aForm.setDatas((string)item.SubItems[1].Text,new Val(item.SubItems[2].Text).getDouble());
				aForm.ShowDialog(this);
				ArrayList data=aForm.getResult();	
				// The split form returns two amounts: data[0] stays on the original row and
				// data[1] goes to the clone, each written to both amount columns. Example: with
				// rows 1 to 3, row 2 at 1000 split into 600 and 400 gives row 2 = 600, a new row 3
				// = 400, and the old row 3 renumbered to 4.
				if(data.Count>0)
				{
					Str str1=new Str();
					listView1.Items[nIndex].SubItems[2].Text=str1.getDoubleString((double)data[0]);
					listView1.Items[nIndex].SubItems[3].Text=str1.getDoubleString((double)data[0]);
					item1.SubItems[0].Text=str1.getIntString(++Order);
					item1.SubItems[2].Text=str1.getDoubleString((double)data[1]);
					item1.SubItems[3].Text=str1.getDoubleString((double)data[1]);
					listView1.Items.Insert(nIndex+1,item1);
					//***chg Order**********************************
					for(int i=nIndex+2;i<listView1.Items.Count;i++)
					{
						// Renumbering starts two past nIndex, after the inserted clone, and keeps
						// counting from the clone's number.
						listView1.Items[i].SubItems[0].Text=str1.getIntString(++Order);
					}
				}
				aForm.Dispose();
			}
			else
			{
				ErrorBox err1=new ErrorBox(this,"ต้องเลือก 1 รายการที่จะแยกเท่านั้น!");
			}
		}

		private void bt_iix_Click(object sender, System.EventArgs e)
		{
			// Merging needs exactly two selected rows. The first selected row receives both item
			// texts, each followed by a space, and the sums of both amount columns.
			if(listView1.SelectedItems.Count==2)
			{
				Val val1=new Val();
				ListViewItem item=listView1.SelectedItems[0];
				int nOrder=val1.getInt((string)item.SubItems[0].Text);
				int nIndex=item.Index;
				//*** ***********
				string Item="";
				double Amt=0;
				double Amt1=0;
				for(int i=0;i<2;i++)
				{
					Item=Item+listView1.SelectedItems[i].SubItems[1].Text+" ";
					Amt=Amt+val1.getDouble(listView1.SelectedItems[i].SubItems[2].Text);
					Amt1=Amt1+val1.getDouble(listView1.SelectedItems[i].SubItems[3].Text);
				}
				//===============================================================
				Str str1=new Str();
				listView1.Items[nIndex].SubItems[1].Text=Item;
				listView1.Items[nIndex].SubItems[2].Text=str1.getDoubleString(Amt);
				listView1.Items[nIndex].SubItems[3].Text=str1.getDoubleString(Amt1);
				// The second row's index is read before removal. Example: merging row 2 (100) and
				// row 3 (50) out of four leaves row 2 at 150 and renumbers the old row 4 as 3.
				listView1.Items.RemoveAt(listView1.SelectedItems[1].Index);
				//***chg Order**********************************
				for(int i=nIndex+1;i<listView1.Items.Count;i++)
				{
					// Counting continues from the kept row's order number to the end, so the gap
					// left by the removed row closes.
					listView1.Items[i].SubItems[0].Text=str1.getIntString(++nOrder);
				}
			}
			else
			{
				ErrorBox err1=new ErrorBox(this,"ต้องเลือก 2 รายการที่จะรวมเท่านั้น!");
			}
		}

		private void bt_find_Click(object sender, System.EventArgs e)
		{
			// bFind turns true as soon as the query returns rows, even if the picker closes
			// without a choice, so the no-data message appears only for an empty query.
			bool bFind=false;
			//*** Select from DB. *******************************************************

			DB_MIS1 DB1=new DB_MIS1();
			DataSet ds4,ds1,ds2;
			string cPGI="";
			// Users whose id begins with FN0, in any letter case, see every pending record. Others
			// see only records of their department or entered under their own id.
			if(cUserId.Substring(0,3).ToUpper().Equals("FN0"))
			{
				ds4=DB1.DataSetSelect("select a.CutPaid_No,a.Remark,a.Cut_Amt,a.FinanceChk,a.Act_id,b.Act_Name,a.Item,b.dep_id,a.PGI_ID   "+
					"from mis.ActivityPaid a left outer join mis.Activity b on a.Act_id=b.Act_id "+
					"where (a.chk not in ('x','X') and a.FinanceChk in (' ')) order by CutPaid_No ");
			}
			else
			{
				// A 12-character activity filter narrows further, to activities starting with its
				// first character and paid groups starting with the first two characters of
				// cPaidGroup, which must then hold at least two characters.
				if(cAct_Id.Trim().Length==12)
				{
					ds4=DB1.DataSetSelect("select a.CutPaid_No,a.Remark,a.Cut_Amt,a.FinanceChk,a.Act_id,b.Act_Name,a.Item,b.dep_id,a.PGI_ID   "+
						"from mis.ActivityPaid a left outer join mis.Activity b on a.Act_id=b.Act_id "+
						"where ((b.Dep_id='"+SqlText(cUserDep)+"' or a.User_Id='"+SqlText(cUserId)+"') and a.chk not in ('x','X') and a.FinanceChk in (' ') and a.Act_Id like '"+SqlText(cAct_Id.Substring(0,1))+"%' and a.PGI_ID like '"+SqlText(cPaidGroup.Substring(0,2))+"%') order by CutPaid_No ");				
				}
				else
				{
					ds4=DB1.DataSetSelect("select a.CutPaid_No,a.Remark,a.Cut_Amt,a.FinanceChk,a.Act_id,b.Act_Name,a.Item,b.dep_id,a.PGI_ID   "+
						"from mis.ActivityPaid a left outer join mis.Activity b on a.Act_id=b.Act_id "+
						"where ((b.Dep_id='"+SqlText(cUserDep)+"' or a.User_Id='"+SqlText(cUserId)+"') and a.chk not in ('x','X') and a.FinanceChk in (' ')) order by CutPaid_No ");				
				}

			}
			if(ds4.Tables.Count>0)
			{
				if(ds4.Tables[0].Rows.Count>0)
				{
					bFind=true;
					FormFind1 aForm1=new FormFind1();
					for(int i=0;i<ds4.Tables[0].Rows.Count;i++)
					{
						// Each picker entry reads CutPaid_No, the trimmed Remark and Cut_Amt,
						// separated by ", ".
						aForm1.addItem(ds4.Tables[0].Rows[i][0].ToString()+", "+ds4.Tables[0].Rows[i][1].ToString().Trim()+", "+ds4.Tables[0].Rows[i][2].ToString());
					}
					aForm1.ShowDialog(this);
					string Values=aForm1.getValues();
					if(Values.Length>0)
					{
						string Rem="";
						string PaidNo="";
						int nclass=1;
						double VAT=0,VATRate=0;
						ArrayList data=new ArrayList();
						ArrayList data1=new ArrayList();
						Val val1=new Val();
						string SuppId="",SuppName="",Remark="";
						double Amt=0,Amt1=0;

						for(int i=0;i<ds4.Tables[0].Rows.Count;i++)
						{
							// The choice is matched by comparing the first eight characters of the
							// picked entry with CutPaid_No, so only a number exactly eight
							// characters long can match.
							if(((string)ds4.Tables[0].Rows[i][0].ToString()).Equals(Values.Substring(0,8)))
							{
								PaidNo=ds4.Tables[0].Rows[i]["CutPaid_No"].ToString();
								cutpaid_no.Text=(string)ds4.Tables[0].Rows[i]["CutPaid_No"].ToString();
								act_id.Text=(string)ds4.Tables[0].Rows[i]["Act_Id"].ToString()+", "+(string)ds4.Tables[0].Rows[i]["Act_Name"].ToString().Trim();
								Rem=ds4.Tables[0].Rows[i]["Remark"].ToString().Trim();
								paid_group.Text=ds4.Tables[0].Rows[i]["PGI_ID"].ToString();
								cPGI=ds4.Tables[0].Rows[i]["PGI_ID"].ToString();
								try
								{
									// The paid group box gets the PaidSubType name looked up by
									// the first two characters of PGI_ID. Any failure here, such
									// as a PGI_ID shorter than two characters, is swallowed and
									// leaves the bare id.
									DataSet ds44=DB1.DataSetSelect("select PaidSubType_Name from mis.PaidSubType where PaidSubType_Id='"+SqlText(paid_group.Text.Substring(0,2))+"'");
									if(ds44.Tables[0].Rows.Count>0)
									{
										paid_group.Text=paid_group.Text.Trim()+", "+ds44.Tables[0].Rows[0][0].ToString().Trim();
										cPGI=cPGI+", "+ds44.Tables[0].Rows[0][0].ToString().Trim();
									}
								}
								catch{}
							}
						}
						//=========== Head ====================================================
						//***select from DB.***************************************
						nclass=1;
						// nclass records which head table held the record (1 for gf_Buy_Head, 2
						// for gf_Buy2_Head, 3 for gf_Buy3_Head) and selects the matching item
						// view.
						ds1=DB1.DataSetSelect("select * from mis.gf_Buy_Head where CutPaid_No='"+SqlText(PaidNo)+"'");
						// A table is taken only when its query returns at least one row, so an
						// empty result moves the search on to the next type.
						if(!(ds1.Tables.Count>0 && ds1.Tables[0].Rows.Count>0))
						{
							nclass=2;	//**Type 2*****
							ds1=DB1.DataSetSelect("select * from mis.gf_Buy2_Head where CutPaid_No='"+SqlText(PaidNo)+"'");
							if(!(ds1.Tables.Count>0 && ds1.Tables[0].Rows.Count>0))
							{
								nclass=3;	//**Type 3*****
								ds1=DB1.DataSetSelect("select * from mis.gf_Buy3_Head where CutPaid_No='"+SqlText(PaidNo)+"'");
								// For type 3 only a missing table stops the search; an empty table
								// still proceeds and yields no lines. ds2 gets an empty DataSet
								// because case 3 reads only the head row.
								if(!(ds1.Tables.Count>0))
								{
									new ErrorBox(this,"ระบบข้อมูลไม่ถูกต้อง กรุณาลองใหม่อีกครั้ง!");
									return;
								}
								ds2=new DataSet();
							}
							else
							{
								ds2=DB1.DataSetSelect("select * from mis.v_gf_Buy2_Item where CutPaid_No='"+SqlText(PaidNo)+"' order by supp_id");
							}
						}
						else
						{
							ds2=DB1.DataSetSelect("select * from mis.v_gf_Buy_Item where CutPaid_No='"+SqlText(PaidNo)+"' order by supp_id");
						}
						VAT=0;VATRate=0;
						data=new ArrayList();
						data1=new ArrayList();
						val1=new Val();
						SuppId="";
						SuppName="";
						Remark="";
						Amt=0;Amt1=0;
						// Each case fills data with five-entry lists (supplier id, item text,
						// amount, payee name, paid group text), the layout the list-filling loop
						// below relies on.
						switch(nclass)
						{
							case 1:		//******** Type 1 ***********************
								if(ds1.Tables[0].Rows.Count>0)
								{
									VAT=val1.getDouble(ds1.Tables[0].Rows[0]["Paid_Amt"].ToString());
									VATRate=val1.getDouble(ds1.Tables[0].Rows[0]["VAT_Rate"].ToString());
									// For type 1 the paid group comes from the head row's PGI_ID,
									// extended with its gf_Paid_GItem name when that lookup
									// succeeds.
									cPGI=ds1.Tables[0].Rows[0]["PGI_ID"].ToString();
									try
									{
										DataSet ds44=DB1.DataSetSelect("select PGI_Name from mis.gf_Paid_GItem where PGI_Id='"+SqlText(cPGI)+"'");
										if(ds44.Tables[0].Rows.Count>0)
										{
											cPGI=cPGI+", "+ds44.Tables[0].Rows[0][0].ToString().Trim();
										}
									}
									catch{}
								}
								if(ds2.Tables[0].Rows.Count>0)
								{
									SuppId=ds2.Tables[0].Rows[0]["Supp_Id"].ToString();
									SuppName=ds2.Tables[0].Rows[0]["Supp_Name"].ToString();
									Remark="";
									Amt1=val1.getDouble(ds2.Tables[0].Rows[0]["Total_Amt"].ToString());
									// Amounts are grossed up by the head's VAT rate: with VATRate
									// 7, a Total_Amt of 100 becomes 100 * 107 / 100 = 107.
									Amt=Amt1*((100+VATRate)/100);
									// Items arrive ordered by supp_id, so consecutive rows of one
									// supplier fold into a single line, and a new supplier closes
									// the current line. Example at 7 percent: A 100, A 200, B 50
									// give A = 321 and B = 53.5.
									for(int i=1;i<ds2.Tables[0].Rows.Count;i++)
									{
										if(ds2.Tables[0].Rows[i]["Supp_Id"].ToString().Equals(SuppId))
										{
											Amt1=val1.getDouble(ds2.Tables[0].Rows[i]["Total_Amt"].ToString());
											Amt=Amt+(Amt1*((100+VATRate)/100));
										}
										else
										{
											// In type 1 the supplier name serves as both the item
											// text and the payee.
											data1.Add(SuppId); 
											data1.Add(SuppName);
											data1.Add(Amt);
											data1.Add(SuppName);
											data1.Add(cPGI);
											data.Add(data1);
											data1=new ArrayList();
											SuppId=ds2.Tables[0].Rows[i]["Supp_Id"].ToString();
											SuppName=ds2.Tables[0].Rows[i]["Supp_Name"].ToString();
											Remark="";
											Amt1=val1.getDouble(ds2.Tables[0].Rows[i]["Total_Amt"].ToString());
											Amt=Amt1*((100+VATRate)/100);
										}
									}
									// Closes the last supplier's line, which the loop itself never
									// closes.
									data1.Add(SuppId); 
									data1.Add(SuppName);
									data1.Add(Amt);
									data1.Add(SuppName);
									data1.Add(cPGI);
									data.Add(data1);
									data1=new ArrayList();
								}
								break;
							case 2:		//******** Type 2 ***********************
								if(ds1.Tables[0].Rows.Count>0)
								{
									VAT=val1.getDouble(ds1.Tables[0].Rows[0]["Paid_Amt"].ToString());
									VATRate=val1.getDouble(ds1.Tables[0].Rows[0]["VAT_Rate"].ToString());
								}
								if(ds2.Tables[0].Rows.Count>0)
								{
									// Type 2 keeps one line per item row, with the item's own
									// text, its VAT-grossed amount, and its paid group id and
									// name.
									for(int i=0;i<ds2.Tables[0].Rows.Count;i++)
									{
										SuppId=ds2.Tables[0].Rows[i]["Supp_Id"].ToString();
										SuppName=ds2.Tables[0].Rows[i]["Supp_Name"].ToString();
										Remark=ds2.Tables[0].Rows[i]["Item"].ToString();
										Amt1=val1.getDouble(ds2.Tables[0].Rows[i]["Total_Amt"].ToString());
										Amt=Amt1*((100+VATRate)/100);
										cPGI=ds2.Tables[0].Rows[i]["PGI_Id"].ToString()+", "+ds2.Tables[0].Rows[i]["PGI_Name"].ToString().Trim();
										data1.Add(SuppId); 
										data1.Add(Remark);
										data1.Add(Amt);
										data1.Add(SuppName);
										data1.Add(cPGI);
										data.Add(data1);
										data1=new ArrayList();
									}
								}
								break;
							case 3:		//******** Type 3 ***********************
								if(ds1.Tables[0].Rows.Count>0)
								{
									// Type 3 builds up to four lines from the head row alone, one
									// for each of Paid1_Amt to Paid4_Amt that is above zero. Each
									// line has a fixed paid group text and "-" as the supplier id.
									SuppId="-";
									SuppName=ds1.Tables[0].Rows[0]["Buy_Name1"].ToString();
									Amt=val1.getDouble(ds1.Tables[0].Rows[0]["Paid1_Amt"].ToString());
									if(Amt>0)
									{
										Remark="ค่าเบี้ยเลี้ยง ในราชการเรื่อง "+ds1.Tables[0].Rows[0]["Buy_Rem1"].ToString()+" ณ "+ds1.Tables[0].Rows[0]["Buy_Rem2"].ToString();
										data1.Add(SuppId); 
										data1.Add(Remark);
										data1.Add(Amt);
										data1.Add(SuppName);
										data1.Add("212031, ค่าเบี้ยเลี้ยง");
										data.Add(data1);
										data1=new ArrayList();
									}
									Amt=val1.getDouble(ds1.Tables[0].Rows[0]["Paid2_Amt"].ToString());
									if(Amt>0)
									{
										Remark="ค่าเช่าที่พัก ในราชการเรื่อง "+ds1.Tables[0].Rows[0]["Buy_Rem1"].ToString()+" ณ "+ds1.Tables[0].Rows[0]["Buy_Rem2"].ToString();
										data1.Add(SuppId); 
										data1.Add(Remark);
										data1.Add(Amt);
										data1.Add(SuppName);
										data1.Add("212032, ค่าที่พัก");
										data.Add(data1);
										data1=new ArrayList();
									}
									Amt=val1.getDouble(ds1.Tables[0].Rows[0]["Paid3_Amt"].ToString());
									if(Amt>0)
									{
										Remark="ค่าพาหนะ ในราชการเรื่อง "+ds1.Tables[0].Rows[0]["Buy_Rem1"].ToString()+" ณ "+ds1.Tables[0].Rows[0]["Buy_Rem2"].ToString();
										data1.Add(SuppId); 
										data1.Add(Remark);
										data1.Add(Amt);
										data1.Add(SuppName);
										data1.Add("212033, ค่าพาหนะ");
										data.Add(data1);
										data1=new ArrayList();
									}
									Amt=val1.getDouble(ds1.Tables[0].Rows[0]["Paid4_Amt"].ToString());
									if(Amt>0)
									{
										Remark="ค่าใช้จ่ายอื่น ในราชการเรื่อง "+ds1.Tables[0].Rows[0]["Buy_Rem1"].ToString()+" ณ "+ds1.Tables[0].Rows[0]["Buy_Rem2"].ToString();
										data1.Add(SuppId); 
										data1.Add(Remark);
										data1.Add(Amt);
										data1.Add(SuppName);
										data1.Add("212039, ค่าใช้จ่ายอื่น");
										data.Add(data1);
										data1=new ArrayList();
									}
								}
								break;
						}
						// When no line was built, the list keeps its earlier rows even though the
						// header boxes already show the new record.
						if(data.Count>0)
						{
							listView1.Items.Clear();
							int Order=1;
							for(int l=0;l<data.Count;l++)
							{
								data1=(ArrayList)data[l];
								// Column 3 starts equal to column 2, column 4 starts at "1", and
								// column 11 starts at "-", which bt_ok treats as a row not yet
								// edited.
								ListViewItem item=new ListViewItem(Order.ToString("0"));
								item.SubItems.Add((string)data1[1].ToString()); 
								item.SubItems.Add(val1.getDoubleVString(data1[2].ToString()));
								item.SubItems.Add(val1.getDoubleVString(data1[2].ToString()));
								item.SubItems.Add("1");
								item.SubItems.Add("-");
								item.SubItems.Add("-");
								item.SubItems.Add(data1[3].ToString());
								item.SubItems.Add("-");
								item.SubItems.Add((string)data1[0].ToString()+", "+data1[3].ToString());
								item.SubItems.Add(data1[4].ToString());
								item.SubItems.Add("-");
								item.SubItems.Add(" ");
								listView1.Items.Add(item);
								Order++;
							}
						}
					}
				}
			}
			if(bFind==false)
			{
				MessageBox.Show(this,"ไม่มีข้อมูล!");
			}
		}

		private void bt_ok_Click(object sender, System.EventArgs e)
		{
			// Clearing first means a rejected attempt never returns rows from an earlier call.
			// With an empty list the handler does nothing and the form stays open.
			aDataRet.Clear();
			//*** Chk List for chk=&=*****************************************
			if(listView1.Items.Count>0)
			{
				for(int i=0;i<listView1.Items.Count;i++)
				{
					// A "-" in column 11 marks a row never saved through bt_edit. One such row
					// rejects the whole list and leaves aDataRet empty.
					if(listView1.Items[i].SubItems[11].Text.Trim().Equals("-"))
					{
						MessageBox.Show(this,"ยังมีรายการที่ไม่ได้ บันทึก/แก้ไขรายการ!");
						aDataRet.Clear();
						return;
					}
					ArrayList data=new ArrayList();
					data.Add(cutpaid_no.Text);
					// Requires act_id to hold at least 12 characters. Each returned row has 15
					// entries: the cut number, the first 12 characters of act_id, columns 1 to 12,
					// then the paid group text.
					data.Add(act_id.Text.Substring(0,12));
					for(int j=1;j<listView1.Items[i].SubItems.Count;j++)
					{
						data.Add(listView1.Items[i].SubItems[j].Text);
					}
					data.Add(paid_group.Text);
					aDataRet.Add(data);
				}	
				Close();
			}
		}

		private void bt_cancel_Click(object sender, System.EventArgs e)
		{
			// Cancel leaves getResult returning an empty list.
			aDataRet.Clear();
			Close();
		}
		//====================================
		public ArrayList getResult()
		{
			// Returns the field itself, not a copy. It is empty unless bt_ok accepted the rows.
			return aDataRet;
		}
		//====================================
		public string getActivityName()
		{
			string cA="";
			// act_id holds "id, name", so with a 12-character id the name begins at index 14. For
			// example, a 12-character id followed by ", Sports Day" yields "Sports Day". Text of
			// 14 characters or fewer gives an empty string.
			if(act_id.Text.Length>14)
			{
				cA=act_id.Text.Substring(14).Trim();
			}
			return cA;
		}




	}
}
