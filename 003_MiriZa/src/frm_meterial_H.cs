/*
 * Lists material-issue headers from mis.Meterial_Out_H for the logged-in user's department, and
 * lets the user search, add, open, print or void them. LoadsDatas builds one SQL query and fills
 * listView1 with four columns. The query is either a keyword match over number, name, department
 * and date, or, with no keyword, the last 30 days by the server's clock. A void collects its
 * statements in aSQL and runs them in one SQLExecute call, then removes the row. Print1 fills a
 * copied spreadsheet template. ChkDate turns dd/mm/yyyy into yyyy-mm-dd for queries and back again
 * for display.
 */
using System;
using System.Collections;
using System.Data;
using Naga_OfficeLib1.msOffice;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
	/// <summary>
	/// Summary description for frm_meterial_H.
	/// </summary>
	public class frm_meterial_H : System.Windows.Forms.Form
	{

		/// <summary>
		/// Statements for one void; cleared before each void is built and again after it succeeds.
		/// </summary>
		private ArrayList aSQL=null;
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
		private System.Windows.Forms.Button btn_show;
		private System.Windows.Forms.Button btn_print;
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// Gates getDatas: while false it returns an empty list.
		/// </summary>
		private bool ChkOk = false;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frm_meterial_H()
		{
			InitializeComponent();
			aSQL = new ArrayList();
		}

		/// <summary>
		/// Escapes text for a single-quoted SQL literal by doubling each apostrophe, so a'b becomes
		/// a''b; null becomes the empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}


		private void btn_serach_Click(object sender, System.EventArgs e)
		{
			LoadsDatas(txt_serach.Text);
		}

		/// <summary>
		/// Returns one string per checked row, joining sub-items 0 to 12 with "~".
		/// </summary>
		public ArrayList getDatas()
		{
			ArrayList MyArr = new ArrayList();
			if (ChkOk)
			{
				for (int i = 0; i < listView1.CheckedItems.Count; i++)
				{
					System.Windows.Forms.ListViewItem objItem;
					objItem = listView1.CheckedItems[i];
					MyArr.Add(objItem.SubItems[0].Text + "~" + objItem.SubItems[1].Text + "~" + objItem.SubItems[2].Text + "~" + objItem.SubItems[3].Text + "~" + objItem.SubItems[4].Text + "~" + objItem.SubItems[5].Text + "~" + objItem.SubItems[6].Text + "~" + objItem.SubItems[7].Text + "~" + objItem.SubItems[8].Text + "~" + objItem.SubItems[9].Text + "~" + objItem.SubItems[10].Text + "~" + objItem.SubItems[11].Text + "~" + objItem.SubItems[12].Text);
				}
			}
			return MyArr;
		}

		/// <summary>
		/// Reverses the three parts of a 10-character date and swaps the separator: "05/03/2567"
		/// gives "2567-03-05", and "2567-03-05" gives "05/03/2567". The slash is tried first. Input
		/// of any other trimmed length, or with neither separator, returns "".
		/// </summary>
		public string ChkDate(string cDate)
		{
			string cRetVal = "";
			if (cDate.Trim().Length == 10)
			{
				string[] cStr= cDate.Split('/');
				if (cStr.Length > 2)
				{
					cRetVal = cStr[2] + "-" + cStr[1] + "-" + cStr[0];
				}
				else
				{
					cStr = cDate.Split('-');
					if (cStr.Length > 2)
					{
						cRetVal = cStr[2] + "/" + cStr[1] + "/" + cStr[0];
					}
				}
			}
			return cRetVal;
		}
		/// <summary>
		/// Clears and refills listView1. The default window runs from 30 days before the server
		/// date (d1) to the server date (d2), each formatted by ThaiDate. If the date query returns
		/// no table, both stay "", and so do their ChkDate forms.
		/// </summary>
		public void LoadsDatas(string kw)
		{
			con_db con=new con_db();
			TimeSpan minus=new TimeSpan(30,0,0,0,0);
			string d1="";
			string d2="";
			DataSet ds=con.DataSetSelect("select  getdate()");
			if(ds.Tables.Count>0)
			{
				ThaiDate date2=new ThaiDate((DateTime)ds.Tables[0].Rows[0][0]);
				ThaiDate date1=new ThaiDate((DateTime)ds.Tables[0].Rows[0][0]-minus);
				d1=date1.getThaiDate();
				d2=date2.getThaiDate();
			}
			
			listView1.Items.Clear();
			System.Windows.Forms.ListViewItem add;
			string cSQLString="";
			// SQL gives AND higher precedence than OR, so each OR branch reads as "field like
			// keyword and dep_id = department". That is why the department test is repeated on
			// every branch.
			if(kw.Trim().Length>0)
			{
				string skw=SqlText(kw);
				cSQLString="SELECT  a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.dep_id  from (select  *  FROM  mis.Meterial_Out_H  where  Chk  not  in ('x','X'))  a  left  join  ( select  *  from  mis.Meterial_Out_I ) b    on  a.MT_No = b.MT_No  ";
				cSQLString+=" where  a.MT_No  like '%"+skw+"%'  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "' or ";
				cSQLString+="b.CutPaid_No  like '%"+skw+"%'  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "' or ";
				cSQLString+="a.VC_Name like '%"+skw+"%'  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "' or ";
				cSQLString+="a.VC_Dep like '%"+skw+"%'  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "' or ";
				// A keyword that is not a 10-character date turns its branch into 1=0, which
				// matches nothing. The OR chain and the trailing department test and GROUP BY
				// still stay valid SQL.
				string dkw=ChkDate(kw);
				// The join yields one row per item line; the GROUP BY folds these back to one row
				// per header.
				cSQLString+=(dkw.Length>0 ? "a.MT_Date like '%"+SqlText(dkw)+"%'" : "1=0")+"  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "'  group by a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.dep_id";
				
			}
			else
			{


				// With no keyword, headers are limited to dates from d1 to d2, both converted to
				// yyyy-mm-dd by ChkDate.
				cSQLString="SELECT  a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.dep_id  from (select  *  FROM  mis.Meterial_Out_H  where  Chk  not  in ('x','X'))  a  left  join  ( select  *  from  mis.Meterial_Out_I ) b    on  a.MT_No = b.MT_No  ";
				cSQLString+=" where  b.dep_id  ='" + LogonDatas.cUserDepartment + "'  and  a.MT_Date >= '"+ChkDate(d1)+"'  and  a.MT_Date <= '"+ChkDate(d2)+"'   group by a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.dep_id";
			}

			DataSet mySearch=con.DataSetSelect(cSQLString);
			if(mySearch.Tables.Count>0 && mySearch.Tables[0].Rows.Count>0)
			{
				for(int i=0;i< mySearch.Tables[0].Rows.Count;i++)
				{
					add=new System.Windows.Forms.ListViewItem(mySearch.Tables[0].Rows[i][0].ToString());
					add.SubItems.Add(mySearch.Tables[0].Rows[i][1].ToString());
					add.SubItems.Add(mySearch.Tables[0].Rows[i][2].ToString());
					// The stored date is converted back to display form; a value that is not 10
					// characters long shows as blank.
					add.SubItems.Add(ChkDate(mySearch.Tables[0].Rows[i][3].ToString()));
					listView1.Items.Add(add);
				}
			}
			else
			{
				// The not-found warning appears only for a typed keyword, so an empty default view
				// stays silent.
				if(kw.Trim() !="")
				{
					System.Windows.Forms.MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "แจ้งเตือน", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Voids the first selected header in this order: date check, server date, confirmation,
		/// then statements for the header, its items and the stock rows.
		/// </summary>
		private void btn_cancel_Click(object sender, System.EventArgs e)
		{
			
			System.Windows.Forms.ListViewItem objItem;
			DB_MIS1 db=new DB_MIS1();
			if(listView1.SelectedItems.Count>0)
			{
				objItem=listView1.SelectedItems[0];

				int chkDate=0;
				try
				{
					// The digits of the displayed date are joined as year, month, day, so
					// 05/03/2567 becomes 25670305. Below the fixed threshold the void is refused,
					// and if the split gives one part, chkDate stays 0 and the void is refused as
					// well. Any exception, such as a missing third part, returns without a
					// message.
					string[] spdate=objItem.SubItems[3].Text.Split('/');
					if(spdate.Length>1)
					{
						chkDate =new MiriZa.Val(spdate[2].Trim() +spdate[1].Trim()+spdate[0].Trim()).getInt(); 
					}
					
					
					if(chkDate < 25681001)
					{
						System.Windows.Forms.MessageBox.Show(this, "รายการนี้ยกเลิกไม่ได้ เนื่องจากวันทีเบิกไม่ได้อยู่ในปีงบประมาณ!", "แจ้งเตือน", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						return;
					}

				}
				catch
				{
					return;
				}
				string ckDate="";
				// The server date supplies Delete_Date, so the client clock plays no part.
				DataSet dsDate=db.DataSetSelect("select  getdate()");
				if(dsDate.Tables.Count>0)
				{
					ThaiDate theDate=new ThaiDate((DateTime)dsDate.Tables[0].Rows[0][0]);
					ckDate=theDate.getThaiDate();
					
				}
				
				if(System.Windows.Forms.MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะยกเลิกข้อมูลนี้", "แจ้งเตือน", 
					System.Windows.Forms.MessageBoxButtons.YesNo, 
					System.Windows.Forms.MessageBoxIcon.Asterisk)==System.Windows.Forms.DialogResult.Yes)
				{


					string mySave="";
					aSQL.Clear();
					// Chk = 'x' is the status that LoadsDatas filters out, so the header drops out
					// of later searches.
					mySave="update  mis.Meterial_Out_H  set  Chk = 'x' ,Delete_User ='"+LogonDatas.cUserId+"'  ,Delete_Date ='"+ChkDate(ckDate)+"' where  MT_No ='"+SqlText(objItem.SubItems[0].Text.Trim())+"' ";
					aSQL.Add(mySave);
					
					if(aSQL.Count>0)
					{
						
						mySave="update  mis.Meterial_Out_I  set  Chk = 'x'  where  MT_No ='"+SqlText(objItem.SubItems[0].Text.Trim())+"' ";
						aSQL.Add(mySave);
						if(aSQL.Count>1)
						{
						
							//หา in เก่า แล้วเติม in ใหม่
							mySave="select  CutPaid_No,Item_Count,NumL  from  mis.Meterial_Out_I  where  MT_No ='"+SqlText(objItem.SubItems[0].Text.Trim())+"'";
							DataSet dsItem=db.DataSetSelect(mySave);
							int i=0;
							if(dsItem.Tables.Count>0)
							{
								for(int j=0;j<dsItem.Tables[0].Rows.Count;j++)
								{
									mySave="update  mis.Meterial_In  set  NumL = NumL -"+double.Parse(dsItem.Tables[0].Rows[j]["NumL"].ToString()).ToString()+"  where  CutPaid_No ='"+SqlText(dsItem.Tables[0].Rows[j]["CutPaid_No"].ToString().Trim())+"'   and  Item_Count ="+int.Parse(dsItem.Tables[0].Rows[j]["Item_Count"].ToString()).ToString();
									aSQL.Add(mySave);
									i++;
									// Runs the batch once, after the last item's statement is
									// added. A header with no item rows never enters the loop, so
									// nothing runs.
									if(i==dsItem.Tables[0].Rows.Count)
									{
										if(db.SQLExecute(aSQL)>0)
										{
											System.Windows.Forms.MessageBox.Show(
												this, "ยกเลิกข้อมูลเรียบร้อยแล้ว", 
												"การทำงาน", 
												System.Windows.Forms.MessageBoxButtons.OK, 
												System.Windows.Forms.MessageBoxIcon.Asterisk);
											
											// The list row is removed only when the execute
											// reports affected rows.
											listView1.SelectedItems[0].Remove();
											aSQL.Clear();
										}

									}
								}

							}

						}
					} 

					

					
				}
			}
			
		}

		/// <summary>
		/// Opens frm_meterial_out modally for a new entry, then reloads with the current search
		/// text.
		/// </summary>
		private void btn_ok_Click(object sender, System.EventArgs e)
		{
			frm_meterial_out frm=new frm_meterial_out();
			frm.ShowDialog(this);
			frm.Dispose();
			LoadsDatas(txt_serach.Text);
		}

		/// <summary>
		/// Opens frm_meterial_out loaded with the selected header's number; the list is not
		/// reloaded afterwards.
		/// </summary>
		private void btn_show_Click(object sender, System.EventArgs e)
		{
			if(listView1.SelectedItems.Count>0)
			{
				System.Windows.Forms.ListViewItem objItem;
				objItem=listView1.SelectedItems[0];
				frm_meterial_out frm=new frm_meterial_out();
				frm.cSetDatas(objItem.SubItems[0].Text);
				frm.ShowDialog(this);
			}
		}

		private void btn_print_Click(object sender, System.EventArgs e)
		{
			if(listView1.SelectedItems.Count>0)
			{
				System.Windows.Forms.ListViewItem objItem;
				objItem=listView1.SelectedItems[0];
				Print1(objItem.SubItems[0].Text.Trim());
			}
		}


		/// <summary>
		/// Queries the header left-joined to its non-voided items and their unit names, then fills
		/// a spreadsheet. The template is copied over the _p file each time, so the template itself
		/// is never written.
		/// </summary>
		public void Print1(string cMT_No)
		{

			DB_MIS1 db=new DB_MIS1();
			DataSet ds=db.DataSetSelect("select  c.MT_No,c.VC_Name,c.VC_Dep,c.MT_Date,c.CutPaid_No,c.Item_Count,c.Item,c.Price,c.NumL,c.Unit_id,c.dep_id,c.Total,d.unit_name   from (select  a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.CutPaid_No,b.Item_Count,b.Item,b.Price,b.NumL,b.Unit_id,b.dep_id,b.Total   from (select  MT_No,VC_Name,VC_Dep,MT_Date  from  mis.Meterial_Out_H  where  MT_No ='"+SqlText(cMT_No)+"' )  a  left  join  (select  *  from  mis.Meterial_Out_I  where  chk not in ('x','X'))  b  on  a.MT_No = b.MT_No)   c  left  join  (select  *  from  mis.gf_unit)  d  on  c.Unit_id = d.Unit_id");
			Naga_OfficeLib1.msOffice.msExcel xl=new Naga_OfficeLib1.msOffice.msExcel();
			System.IO.File.Copy(@"C:\LANDANEX\AReports\MO_Asset.xls",@"C:\LANDANEX\AReports\MO_Asset_p.xls",true);
			xl.Open(@"C:\LANDANEX\AReports\MO_Asset_p.xls","Sheet1",false);
			int Row=9;
			double sumTotal=0;
			if(ds.Tables.Count>0)
			{
				// Item lines start at row 9. With more than 10 items, rows are inserted at row 11,
				// pushing the total cell down. For 13 items, 3 rows are inserted, items fill rows
				// 9 to 21, and the total goes in row 22.
				if(ds.Tables[0].Rows.Count>10)
				{
					xl.InsertRows("A11","G11",ds.Tables[0].Rows.Count-10);
				}
				for(int i=0;i< ds.Tables[0].Rows.Count;i++)
				{
					sumTotal+=double.Parse(ds.Tables[0].Rows[i]["Total"].ToString());
					// The header cells come from the first row and are rewritten on every pass.
					xl.Cells(3,1,"เลขที่เบิก : "+ds.Tables[0].Rows[0]["MT_No"].ToString());
					xl.Cells(4,1,"วันที่เบิก : "+ChkDate(ds.Tables[0].Rows[0]["MT_Date"].ToString()));
					xl.Cells(5,1,"ผู้เบิก : "+ds.Tables[0].Rows[0]["VC_Name"].ToString());
					xl.Cells(6,1,"หน่วยงานที่เบิก : "+ds.Tables[0].Rows[0]["VC_Dep"].ToString());


					



					xl.Cells(Row,1,ds.Tables[0].Rows[i]["CutPaid_No"].ToString());
					xl.Cells(Row,2,ds.Tables[0].Rows[i]["Item_Count"].ToString());
					xl.Cells(Row,3,ds.Tables[0].Rows[i]["Item"].ToString());
					xl.Cells(Row,4,ds.Tables[0].Rows[i]["Price"].ToString());
					xl.Cells(Row,5,ds.Tables[0].Rows[i]["NumL"].ToString());
					xl.Cells(Row,6,ds.Tables[0].Rows[i]["Unit_name"].ToString());
					xl.Cells(Row,7,ds.Tables[0].Rows[i]["Total"].ToString());
					Row++;

				}
				// After the loop Row-9 equals the row count. With 10 or fewer items the total goes
				// in the template's fixed cell at row 19.
				if((Row-9)== ds.Tables[0].Rows.Count && ds.Tables[0].Rows.Count>10)
				{
					xl.Cells(Row,7,sumTotal.ToString());
				}
				else
				{
					xl.Cells(19,7,sumTotal.ToString());
				}

			}
			// Shows the workbook to the user; it is not saved or closed here.
			xl.SetVisible(true);
		}

		/// <summary>
		/// The first load uses the search box text, so an empty box gives the 30-day view.
		/// </summary>
		private void frm_meterial_H_Load(object sender, System.EventArgs e)
		{
			LoadsDatas(txt_serach.Text);
		}

		#region Windows Form Designer generated code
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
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
			this.btn_show = new System.Windows.Forms.Button();
			this.btn_print = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_serach
			// 
			this.btn_serach.BackColor = System.Drawing.SystemColors.Control;
			this.btn_serach.Image = global::MiriZa.Properties.Resources.find;
			this.btn_serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_serach.Location = new System.Drawing.Point(325, 6);
			this.btn_serach.Name = "btn_serach";
			this.btn_serach.Size = new System.Drawing.Size(81, 37);
			this.btn_serach.TabIndex = 2;
			this.btn_serach.Text = "ค้นหา";
			this.btn_serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_serach.UseVisualStyleBackColor = false;
			this.btn_serach.Click += new System.EventHandler(this.btn_serach_Click);
			// 
			// txt_serach
			// 
			this.txt_serach.Location = new System.Drawing.Point(55, 6);
			this.txt_serach.Name = "txt_serach";
			this.txt_serach.Size = new System.Drawing.Size(269, 37);
			this.txt_serach.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(6, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 29);
			this.label1.TabIndex = 200;
			this.label1.Text = "คำค้น";
			// 
			// btn_ok
			// 
			this.btn_ok.BackColor = System.Drawing.SystemColors.Control;
			this.btn_ok.Image = global::MiriZa.Properties.Resources.add;
			this.btn_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_ok.Location = new System.Drawing.Point(426, 6);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(84, 37);
			this.btn_ok.TabIndex = 3;
			this.btn_ok.Text = "เพิ่ม";
			this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_ok.UseVisualStyleBackColor = false;
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// btn_cancel
			// 
			this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
			this.btn_cancel.Image = global::MiriZa.Properties.Resources.delete;
			this.btn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_cancel.Location = new System.Drawing.Point(516, 6);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(84, 37);
			this.btn_cancel.TabIndex = 4;
			this.btn_cancel.Text = "ยกเลิก";
			this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_cancel.UseVisualStyleBackColor = false;
			this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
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
			this.listView1.Location = new System.Drawing.Point(0, 50);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(792, 516);
			this.listView1.TabIndex = 60;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "เลขที่ใบเบิก";
			this.columnHeader1.Width = 150;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "ผู้เบิก";
			this.columnHeader2.Width = 220;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "หน่วยงาน";
			this.columnHeader3.Width = 220;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "วันที่เบิก";
			this.columnHeader4.Width = 150;
			// 
			// btn_show
			// 
			this.btn_show.BackColor = System.Drawing.SystemColors.Control;
			this.btn_show.Image = global::MiriZa.Properties.Resources.file_edit;
			this.btn_show.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_show.Location = new System.Drawing.Point(606, 6);
			this.btn_show.Name = "btn_show";
			this.btn_show.Size = new System.Drawing.Size(84, 37);
			this.btn_show.TabIndex = 5;
			this.btn_show.Text = "แสดง";
			this.btn_show.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_show.UseVisualStyleBackColor = false;
			this.btn_show.Click += new System.EventHandler(this.btn_show_Click);
			// 
			// btn_print
			// 
			this.btn_print.BackColor = System.Drawing.SystemColors.Control;
			this.btn_print.Image = global::MiriZa.Properties.Resources.print;
			this.btn_print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_print.Location = new System.Drawing.Point(696, 6);
			this.btn_print.Name = "btn_print";
			this.btn_print.Size = new System.Drawing.Size(84, 37);
			this.btn_print.TabIndex = 6;
			this.btn_print.Text = "พิมพ์";
			this.btn_print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_print.UseVisualStyleBackColor = false;
			this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.txt_serach);
			this.panel1.Controls.Add(this.btn_serach);
			this.panel1.Controls.Add(this.btn_print);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_show);
			this.panel1.Controls.Add(this.btn_ok);
			this.panel1.Controls.Add(this.btn_cancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(792, 50);
			this.panel1.TabIndex = 201;
			// 
			// frm_meterial_H
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_meterial_H";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ค้นหารายการใบเบิก";
			this.Load += new System.EventHandler(this.frm_meterial_H_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
