/*
 * Lets the user pick a department and a quarter, lists that department's projects for the quarter,
 * and prints the chosen project's quarterly follow-up form as an HTML file opened in Word. The
 * Load handler fills the department combo. Once both a quarter and a department are selected,
 * LoadData fills the project list. OK or a double click passes the selected project's id to
 * print1, which fetches the project header and its items, builds the HTML lines in a list, writes
 * them to disk and starts Word. Every query goes through a new WS_LANDANEX1 and returns XML text
 * that is read into a DataSet; a reply of "0" is handled as no data.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using wr_Library1;
using MiriZa;
namespace TORVIVAN
{
	/// <summary>
	/// Summary description for FormProjectJobsAss1.
	/// </summary>
	public class FormProjectJobsAss1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button bt_cancel;
		private System.Windows.Forms.ListBox listItem;
		private System.Windows.Forms.Button bt_ok;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Quarter picker; the first character of each entry is the quarter number that LoadData,
		/// print1 and getCheckTerm read.
		/// </summary>
		private System.Windows.Forms.ComboBox Term_No;
		public string cUserId;
		public string cUserName;
		public string cUserRight;
		/// <summary>
		/// Fallback department, used when the department list cannot be loaded and when LoadData is
		/// given a blank department.
		/// </summary>
		public string cUserDep;
		public string cUserType;
		public string cPlanTypeName;
		public string cPlanSubTypeName;
		public string cProjectTypeName;
		public string cActivityTypeName;
		public string cDepName;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Entries take the form "id name". The designer fills this combo with the quarter list,
		/// but the Load handler clears it before adding departments.
		/// </summary>
		private System.Windows.Forms.ComboBox cb_dep_id;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public ArrayList aDataJobs;

		public FormProjectJobsAss1()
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
			this.label1 = new System.Windows.Forms.Label();
			this.bt_cancel = new System.Windows.Forms.Button();
			this.listItem = new System.Windows.Forms.ListBox();
			this.bt_ok = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.Term_No = new System.Windows.Forms.ComboBox();
			this.cb_dep_id = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label1.Location = new System.Drawing.Point(8, 96);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 32);
			this.label1.TabIndex = 136;
			this.label1.Text = "รายชื่อโครงการ";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bt_cancel
			// 
			this.bt_cancel.Location = new System.Drawing.Point(424, 360);
			this.bt_cancel.Name = "bt_cancel";
			this.bt_cancel.Size = new System.Drawing.Size(88, 24);
			this.bt_cancel.TabIndex = 3;
			this.bt_cancel.Text = "ปิด";
			this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
			// 
			// listItem
			// 
			this.listItem.Location = new System.Drawing.Point(8, 136);
			this.listItem.Name = "listItem";
			this.listItem.Size = new System.Drawing.Size(600, 212);
			this.listItem.TabIndex = 1;
			this.listItem.DoubleClick += new System.EventHandler(this.listItem_DoubleClick);
			// 
			// bt_ok
			// 
			this.bt_ok.Location = new System.Drawing.Point(112, 360);
			this.bt_ok.Name = "bt_ok";
			this.bt_ok.Size = new System.Drawing.Size(96, 24);
			this.bt_ok.TabIndex = 2;
			this.bt_ok.Text = "เลือก/พิมพ์";
			this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label2.Location = new System.Drawing.Point(16, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(168, 32);
			this.label2.TabIndex = 135;
			this.label2.Text = "ทำการประเมิน ไตรมาสที่";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Term_No
			// 
			this.Term_No.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Term_No.Items.AddRange(new object[] {
														  "1 (ต.ค. - ธ.ค.)",
														  "2 (ม.ค. - มี.ค.)",
														  "3 (เม.ย. - มิ.ย.)",
														  "4 (ก.ค. -ก.ย.)"});
			this.Term_No.Location = new System.Drawing.Point(192, 56);
			this.Term_No.Name = "Term_No";
			this.Term_No.Size = new System.Drawing.Size(192, 37);
			this.Term_No.TabIndex = 0;
			this.Term_No.SelectedIndexChanged += new System.EventHandler(this.Term_No_SelectedIndexChanged);
			// 
			// cb_dep_id
			// 
			this.cb_dep_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.cb_dep_id.Items.AddRange(new object[] {
														   "1 (ต.ค. - ธ.ค.)",
														   "2 (ม.ค. - มี.ค.)",
														   "3 (เม.ย. - มิ.ย.)",
														   "4 (ก.ค. -ก.ย.)"});
			this.cb_dep_id.Location = new System.Drawing.Point(192, 8);
			this.cb_dep_id.Name = "cb_dep_id";
			this.cb_dep_id.Size = new System.Drawing.Size(408, 37);
			this.cb_dep_id.TabIndex = 137;
			this.cb_dep_id.SelectedIndexChanged += new System.EventHandler(this.cb_dep_id_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label3.Location = new System.Drawing.Point(16, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(168, 32);
			this.label3.TabIndex = 138;
			this.label3.Text = "หน่วยงาน";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FormProjectJobsAss1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(616, 390);
			this.Controls.Add(this.cb_dep_id);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Term_No);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.bt_cancel);
			this.Controls.Add(this.listItem);
			this.Controls.Add(this.bt_ok);
			this.Controls.Add(this.label2);
			this.Name = "FormProjectJobsAss1";
			this.Text = "การเลือกโครงการที่จะทำการประเมินผล";
			this.Load += new System.EventHandler(this.FormProjectJobsAss1_Load);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Should be called before the form is shown, because the Load handler and LoadData fall
		/// back to cUserDep.
		/// </summary>
		public void setUserData(string uid,string uname,string uright,string udep,string utype)
		{
			cUserId=uid;
			cUserName=uname;
			cUserRight=uright;
			cUserDep=udep;
			cUserType=utype;
		}

		private void FormProjectJobsAss1_Load(object sender, System.EventArgs e)
		{
			DataSet ds_dep=new DataSet();
			WS_LANDANEX1 vr=new WS_LANDANEX1();
			string str="";
			ArrayList ls =new ArrayList();
			listItem.Items.Clear();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				str=vr.SQLSelect("Select dep_id,dep_name from mis.Department order by dep_id ");
			}
			catch
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				new ErrorBox().ReadDataError(this);
			}
                this.Cursor = System.Windows.Forms.Cursors.Default;
			cb_dep_id.Items.Clear();
			if(str.Trim().Length>0 && str.Trim().Equals("0")==false)
			{
				ds_dep =new DataSet();
				ds_dep.ReadXml(new System.IO.StringReader(str));
				if(ds_dep.Tables[0].Rows.Count>0)
				{
					for(int i=0;i< ds_dep.Tables[0].Rows.Count;i++)
					{
						// Each entry starts with the id so the selection handlers can cut the id
						// back out of the text.
						cb_dep_id.Items.Add(ds_dep.Tables[0].Rows[i]["Dep_Id"].ToString()+" "+ds_dep.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
					}
					ds_dep.Clear();
				}
			}
			// Keeps the combo from being empty when the query failed, returned "0" or returned no
			// rows.
			if(cb_dep_id.Items.Count==0)
			{
				cb_dep_id.Items.Add(cUserDep);
			}
			
		}
		/// <summary>
		/// Runs the quarter's project query for one department and lists each project as "Proj_Id
		/// Proj_Name". The list is cleared first, so a failed query leaves it empty.
		/// </summary>
		private void LoadData(string cTermNo,string cUsrDep)
		{
			DataSet ds=new DataSet();
			WS_LANDANEX1 vr=new WS_LANDANEX1();
			string str="";
			ArrayList ls =new ArrayList();
			listItem.Items.Clear();
			// A blank department is replaced by the user's own department.
			if(cUsrDep.Trim().Length<=0)
			{
				cUsrDep=cUserDep;
			}
			// Single quotes are doubled so the department value stays inside the quoted SQL
			// literal.
			string cDepSql=(cUsrDep==null) ? "" : cUsrDep.Replace("'","''");
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// Quarters "1" to "3" each select their own view. Any other value, including "4",
				// falls through to the Term4 view.
				if(cTermNo.Equals("1"))
				{
		
		                str=vr.SQLSelect("Select proj_id,proj_name from mis.v_ProjectJobsTerm1Items Where Dep_Id='"+cDepSql+"' ");
				}
				else
				{
					if(cTermNo.Equals("2"))
					{
						 str=vr.SQLSelect("Select proj_id,proj_name from mis.v_ProjectJobsTerm2Items Where Dep_Id='"+cDepSql+"' ");
					}
					else
					{
						if(cTermNo.Equals("3"))
						{
							 str=vr.SQLSelect("Select proj_id,proj_name from mis.v_ProjectJobsTerm3Items Where Dep_Id='"+cDepSql+"' ");
						}
						else
						{
							 str=vr.SQLSelect("Select proj_id,proj_name from mis.v_ProjectJobsTerm4Items Where Dep_Id='"+cDepSql+"' ");
						}
					}
				}
			}
			catch
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return ;
			}
                this.Cursor = System.Windows.Forms.Cursors.Default;
			if(str.Trim().Equals("0")==false)
			{
				ds =new DataSet();
				ds.ReadXml(new System.IO.StringReader(str));
				if(ds.Tables[0].Rows.Count>0)
				{
					for(int i=0;i< ds.Tables[0].Rows.Count;i++)
					{
						// The id comes first here because bt_ok_Click reads it back as the first
						// ten characters of the entry.
						listItem.Items.Add(ds.Tables[0].Rows[i]["Proj_Id"].ToString()+" "+ds.Tables[0].Rows[i]["Proj_Name"].ToString());
					}
					ds.Clear();
				}
			}
		}
		/// <summary>
		/// Both selection handlers use the same guard, so changing either combo reloads the list
		/// once both have a selection. Taking Substring(0,5) assumes every department entry starts
		/// with a five-character id.
		/// </summary>
		private void Term_No_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(Term_No.SelectedIndex>=0 && cb_dep_id.SelectedIndex>=0)
			{
				LoadData(Term_No.Text.Substring(0,1),cb_dep_id.Text.Substring(0,5));
			}

		}

		private void cb_dep_id_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(Term_No.SelectedIndex>=0 && cb_dep_id.SelectedIndex>=0)
			{
				LoadData(Term_No.Text.Substring(0,1),cb_dep_id.Text.Substring(0,5));
			}
		}

		private void bt_cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// A double click behaves exactly like the OK button.
		/// </summary>
		private void listItem_DoubleClick(object sender, System.EventArgs e)
		{
			this.bt_ok_Click(sender,e);
		}

		private void bt_ok_Click(object sender, System.EventArgs e)
		{
			if(listItem.SelectedItem==null)
			{
				return ;
			}
			// The first ten characters of the entry are taken as the project id. This assumes
			// LoadData's "Proj_Id Proj_Name" format with a ten-character id.
			print1(listItem.SelectedItem.ToString().Substring(0,10));
		}
		/// <summary>
		/// Builds the report in two steps. First it reads the project header from v_ProjectJobs and
		/// the activity rows from ProjectJobsItem. It then fills the form from row 0 of the header
		/// and one table row per item, writes the file, and opens it in Word. It returns early,
		/// with no report, on any query error or "0" reply.
		/// </summary>
		private void print1(string cProjId)
		{
			ArrayList array_rep=new ArrayList();
			DataSet ds=new DataSet();
			DataSet ds_item=new DataSet();
			WS_LANDANEX1 vr=new WS_LANDANEX1();
			string str="";
			ArrayList ls =new ArrayList();
			string cProjSql=cProjId.Replace("'","''");
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				str=vr.SQLSelect("Select * from mis.v_ProjectJobs Where Proj_Id='"+cProjSql+"' ");
			}
			catch
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return ;
			}
            this.Cursor = System.Windows.Forms.Cursors.Default;
			if(str.Trim().Equals("0")==false)
			{
				ds =new DataSet();
				ds.ReadXml(new System.IO.StringReader(str));
			}
			else
			{
				return ;
			}
			string cTerm=Term_No.Text.Substring(0,1);
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				str=vr.SQLSelect("Select * from mis.ProjectJobsItem Where Proj_Id='"+cProjSql+"' ");
			}
			catch
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return ;
			}
            this.Cursor = System.Windows.Forms.Cursors.Default;
			if(str.Trim().Equals("0")==false)
			{
				ds_item =new DataSet();
				ds_item.ReadXml(new System.IO.StringReader(str));
			}
			else
			{
				return ;
			}
			// Both an empty header result and an empty item result end the method without writing
			// a file.
			if(ds.Tables[0].Rows.Count>0)
			{

			}
			else
			{
				return ;
			}
			if(ds_item.Tables[0].Rows.Count>0)
			{
			}
			else
			{
				return ;
			}
			// The windows-874 charset declared here matches the encoding the StreamWriter below
			// uses, so the Thai text reads back correctly.
			array_rep.Add("<html><head><meta http-equiv=\"Content-Type\" content=\"text/doc; charset=windows-874\"></head><body>");
			array_rep.Add("<center><table border=1 width=650><tr><td><table border=0 width=100%>");
			array_rep.Add("<tr><td align=center width=50%><h4>รายงานการติดตามผลการดำเนินงาน<br>ตามแผนปฏิบัติการประจำปีงบประมาณ พ.ศ. 2550</h4></td>");
			array_rep.Add("<td align=center><table border=1 width=100%><tr><td>");
			// Each quarter line gets a box from getCheckTerm, so only the currently selected
			// quarter shows as marked.
			array_rep.Add("("+getCheckTerm("1")+") ไตรมาสที่ 1 (ต.ค.-ธ.ค.)"+"<br>");
			array_rep.Add("("+getCheckTerm("2")+") ไตรมาสที่ 2 (ม.ค.-มี.ค.)"+"<br>");
			array_rep.Add("("+getCheckTerm("3")+") ไตรมาสที่ 3 (เม.ย.-มิ.ย.)"+"<br>");
			array_rep.Add("("+getCheckTerm("4")+") ไตรมาสที่ 4 (ก.ค.-ก.ย.)"+"<br>");
			array_rep.Add("</td></tr></table></td></tr></table></td></tr><tr><td>");
			array_rep.Add("1. ชื่อโครงการ : <u>"+ds.Tables[0].Rows[0]["Proj_Name"].ToString().Trim()+"</u><br>");
			array_rep.Add("2. รหัสโครงการ : <u>"+ds.Tables[0].Rows[0]["Proj_Id"].ToString().Trim()+"</u><br>");
			array_rep.Add("3.บุคคลหรือหน่วยงานที่รับผิดชอบ : <u>"+ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim()+"</u><br>");
			array_rep.Add("</td></tr><tr><td>");
			array_rep.Add("4. การปฏิบัติกิจกรรมประจำเดือนและข้อมูลการใช้จ่ายเงินงบประมาณของโครงการ :<br>");
			array_rep.Add("<table border=1 width=100%><tr>");
			array_rep.Add("<td align=center rowspan=2 width=40%>กิจกรรม<br>(ในเดือนไตรมาส)</td>");
			array_rep.Add("<td align=center rowspan=2 width=10%>เป้าหมาย</td>");
			array_rep.Add("<td align=center rowspan=2 width=10%>ผล</td>");
			array_rep.Add("<td align=center colspan=3 width=40%>ผลการปฏิบัติกิจกรรม</td></tr>");
			array_rep.Add("<tr><td align=center  width=13%>ดำเนินการแล้ว</td><td align=center  width=13%>กำลังดำเนินการ</td><td align=center width=14%>ยังไม่ได้ดำเนินการ</td></tr>");
			// i is declared outside the loop so that, after the loop, it holds the number of item
			// rows for the padding step.
			int i=0;
			double d_amt=0;
			for(i=0;i< ds_item.Tables[0].Rows.Count;i++)
			{
				array_rep.Add("<tr>");
				array_rep.Add("<td>"+ds_item.Tables[0].Rows[i]["Item"].ToString().Trim() +"</td>");
				array_rep.Add("<td align=center>"+ds_item.Tables[0].Rows[i]["Result_Count"].ToString().Trim()+" "+ ds_item.Tables[0].Rows[i]["Result_Unit"].ToString().Trim() +"</td>");
				array_rep.Add("<td align=center>&nbsp;</td><td>&nbsp;</td><td>&nbsp;</td><td>&nbsp;</td>");
				array_rep.Add("</tr>");
				// Blank budgets are skipped. For example, budgets "1000", "" and "250.5" sum to
				// 1250.5, which is shown later as "1,250.00"-style text "1,250.50".
				string cBudget=ds_item.Tables[0].Rows[i]["Budget_Amount"].ToString().Trim();
				if(cBudget.Length>0)
				{
					d_amt=d_amt+Double.Parse(cBudget);
				}
			}
			// Pads the activity table to at least five rows. With 2 items, i is 2 and three blank
			// rows are added; with 5 or more, none are added.
			if(i<5)
			{
				while(i<5)
				{
					array_rep.Add("<tr><td>&nbsp;</td><td align=center>&nbsp;</td><td align=center>&nbsp;</td><td>&nbsp;</td><td>&nbsp;</td><td>&nbsp;</td></tr>");
					i++;
				}
			}
			array_rep.Add("</table>");
			array_rep.Add("</td></tr>");
			array_rep.Add("<tr><td>");
			array_rep.Add("5. ผลการใช้จ่ายเงินงบประมาณ<br>");
			array_rep.Add("<table border=1 width=70%>");
			array_rep.Add("<tr><td align=center  width=30%>งบประมาณที่ได้รับการอนุมัติ</td>");
			array_rep.Add("<td align=center width=20%>การเบิกจ่ายจริง</td>");
			array_rep.Add("<td align=center width=20%>ยังไม่ได้เบิกจ่าย</td></tr>");
			array_rep.Add("<tr><td align=center>"+d_amt.ToString("#,##0.00")+"</td><td>&nbsp;</td><td>&nbsp;</td></tr>");
			array_rep.Add("</table>");
			array_rep.Add("</td></tr>");
			array_rep.Add("<tr><td>");
			array_rep.Add(" 6. ดัชนีตัวชี้วัดความสำเร็จของโครงการที่ตั้งเป้าหมาย<br>");
			array_rep.Add("<table border=1 width=100%>");
			array_rep.Add("<tr><td align=center  width=50%>แผน</td><td align=center width=50%>ผล</td></tr>");
			// The planned-indicator column shows Key_Index1 and Key_Index2 from the project
			// header. The result column is left blank for filling in by hand.
			array_rep.Add("<tr><td>เชิงปริมาณ"+"<br>1"+ds.Tables[0].Rows[0]["Key_Index1"].ToString().Trim() +"<hr>");
			array_rep.Add("เชิงคุณภาพ"+"<br>1."+ds.Tables[0].Rows[0]["Key_Index2"].ToString().Trim() +"<hr>");
			array_rep.Add("เชิงเวลา"+"<br>1."+"<hr>");
			array_rep.Add("<td>เชิงปริมาณ"+"<br>1."+"<hr>");
			array_rep.Add("เชิงคุณภาพ"+"<br>1."+"<hr>");
			array_rep.Add("เชิงเวลา"+"<br>1."+"<hr></tr>");
			array_rep.Add("</table>");
			array_rep.Add("</td></tr>");
			array_rep.Add("<tr><td>");
			array_rep.Add("7. ปัญหา/อุปสรรคจากผลการปฎิบัติกิจกรรม ที่กำลังกำเนินการและที่ยังไม่ได้ดำเนินการ"+"<br><br>");
			array_rep.Add("<hr>"+"<br>"+"<hr>");
			array_rep.Add("</td></tr>");
			array_rep.Add("<tr><td>");
			array_rep.Add("<table border=0  width=100%><tr><td align=center width=50%>"+"<br>");
			array_rep.Add("(......................................................)"+"<br>");
			array_rep.Add("ผู้รับผิดชอบ"+"<br>");
			array_rep.Add("............/......................./............"+"<br>");
			array_rep.Add("</td><td align=center width=50%>"+"<br>");
			array_rep.Add(" (.......................................................)"+"<br>");
			array_rep.Add("หัวหน้าหน่วยงาน"+"<br>");
			array_rep.Add("............/......................./............"+"<br>");
			array_rep.Add("</td></tr></table>");
			array_rep.Add("</td></tr>");
			array_rep.Add("</table>");	
			array_rep.Add("</center></body></html>");
			ds.Clear();
			ds_item.Clear();
			// The file is opened with append set to false, so each print overwrites the previous
			// report at the same fixed path.
			StreamWriter pfile =new StreamWriter("C:\\LANDANEX\\ProjectAss1.html",false,System.Text.Encoding.GetEncoding("Windows-874"));
   			for(i=0;i< array_rep.Count;i++)
			{
				pfile.WriteLine(array_rep[i].ToString());	
			}
			pfile.Close();	
			System.Diagnostics.Process process2;   
			// Word is started on the HTML file. WaitForExit(100) waits at most 100 ms and then
			// returns, leaving Word running with the report open.
			process2 = System.Diagnostics.Process.Start("WINWORD.EXE","C:\\LANDANEX\\ProjectAss1.html");
			process2.WaitForExit(100);
		}
		/// <summary>
		/// Returns ".X." when cTerm is the quarter selected in Term_No and "...." otherwise. For
		/// example, with quarter 2 selected, "2" gives ".X." and "1" gives "....".
		/// </summary>
		private string getCheckTerm(string cTerm)
		{
			string cTr="....";
			if(cTerm.Equals(Term_No.Text.Substring(0,1)))
			{
				cTr=".X.";
			}
			return cTr;
		}
	}
}
