/*
 * Lets a user attach files to a project, list them, download them and delete them through two web
 * services. find_func_Click picks a project from the user's department. LoadDataProject then fills
 * the header fields and the document list from the server. Adding a document uploads the file
 * bytes with WS_FService1 first and records the metadata with WS_LANDANEX1 only after that.
 * Deleting and downloading both use the first column of the selected row as the server file key.
 * setUserData must run before a project search, because the department filter and the recorder id
 * come from it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using MiriZa;
using TORVIVAN.WSFGMIS1;

namespace TORVIVAN
{
	public class FormProjectDocs1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox func_id;
		private System.Windows.Forms.TextBox proj_no;
		private System.Windows.Forms.Label proj_name;
		private System.Windows.Forms.Label func_name;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button find_func;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox cFileName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ColumnHeader file_name;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button fine_file;
		private System.Windows.Forms.Button add_item;
		private System.Windows.Forms.Button show_item;
		private System.Windows.Forms.Button det_item;
		private System.Windows.Forms.ListView listItem;
		private System.Windows.Forms.TextBox docs_name;
		private System.Windows.Forms.RichTextBox docs_detail;
		private System.Windows.Forms.ColumnHeader file_id;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// These public user fields are set by setUserData. cUserDep filters the project search,
		/// and cUserId is saved as the recorder of each added document.
		/// </summary>
		public string cUserId;
		public string cUserName;
		public string cUserRight;
		public string cUserDep;
		public string cUserType;
		/// <summary>
		/// This fixed value is sent as the first field of every add and delete request, and nothing
		/// on the form changes it.
		/// </summary>
		private string cBudgetYear = "2550";
		private System.Windows.Forms.ColumnHeader item;
		private System.Windows.Forms.ColumnHeader detail;

		public FormProjectDocs1()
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
			func_id = new System.Windows.Forms.TextBox();
			proj_no = new System.Windows.Forms.TextBox();
			proj_name = new System.Windows.Forms.Label();
			func_name = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			find_func = new System.Windows.Forms.Button();
			groupBox1 = new System.Windows.Forms.GroupBox();
			docs_detail = new System.Windows.Forms.RichTextBox();
			label11 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			docs_name = new System.Windows.Forms.TextBox();
			listItem = new System.Windows.Forms.ListView();
			file_id = new System.Windows.Forms.ColumnHeader();
			item = new System.Windows.Forms.ColumnHeader();
			file_name = new System.Windows.Forms.ColumnHeader();
			det_item = new System.Windows.Forms.Button();
			add_item = new System.Windows.Forms.Button();
			show_item = new System.Windows.Forms.Button();
			fine_file = new System.Windows.Forms.Button();
			label3 = new System.Windows.Forms.Label();
			cFileName = new System.Windows.Forms.TextBox();
			detail = new System.Windows.Forms.ColumnHeader();
			groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// func_id
			// 
			func_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			func_id.Location = new System.Drawing.Point(136, 8);
			func_id.Name = "func_id";
			func_id.ReadOnly = true;
			func_id.Size = new System.Drawing.Size(136, 37);
			func_id.TabIndex = 5;
			func_id.Text = "";
			// 
			// proj_no
			// 
			proj_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			proj_no.ForeColor = System.Drawing.Color.Blue;
			proj_no.Location = new System.Drawing.Point(136, 48);
			proj_no.Name = "proj_no";
			proj_no.ReadOnly = true;
			proj_no.Size = new System.Drawing.Size(136, 37);
			proj_no.TabIndex = 0;
			proj_no.Text = "";
			// 
			// proj_name
			// 
			proj_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			proj_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			proj_name.Location = new System.Drawing.Point(304, 48);
			proj_name.Name = "proj_name";
			proj_name.Size = new System.Drawing.Size(480, 40);
			proj_name.TabIndex = 2;
			proj_name.Text = "ชื่อโครงการ";
			// 
			// func_name
			// 
			func_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			func_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			func_name.Location = new System.Drawing.Point(304, 8);
			func_name.Name = "func_name";
			func_name.Size = new System.Drawing.Size(480, 32);
			func_name.TabIndex = 6;
			func_name.Text = "กิจกรรมหลัก";
			// 
			// label2
			// 
			label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			label2.Location = new System.Drawing.Point(16, 8);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(112, 32);
			label2.TabIndex = 132;
			label2.Text = "รหัสกิจกรรมหลัก";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			label1.Location = new System.Drawing.Point(16, 48);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(112, 32);
			label1.TabIndex = 131;
			label1.Text = "เลขที่/ชื่อโครงการ";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// find_func
			// 
			find_func.Location = new System.Drawing.Point(272, 48);
			find_func.Name = "find_func";
			find_func.Size = new System.Drawing.Size(24, 32);
			find_func.TabIndex = 1;
			find_func.Text = "?";
			find_func.Click += new System.EventHandler(find_func_Click);
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(docs_detail);
			groupBox1.Controls.Add(label11);
			groupBox1.Controls.Add(label4);
			groupBox1.Controls.Add(docs_name);
			groupBox1.Controls.Add(listItem);
			groupBox1.Controls.Add(det_item);
			groupBox1.Controls.Add(add_item);
			groupBox1.Controls.Add(show_item);
			groupBox1.Controls.Add(fine_file);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(cFileName);
			groupBox1.Location = new System.Drawing.Point(8, 96);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(776, 456);
			groupBox1.TabIndex = 134;
			groupBox1.TabStop = false;
			groupBox1.Text = "รายการเอกสาร ภาพ เสียง ประกอบโครงการ";
			// 
			// docs_detail
			// 
			docs_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			docs_detail.Location = new System.Drawing.Point(128, 104);
			docs_detail.MaxLength = 1200;
			docs_detail.Name = "docs_detail";
			docs_detail.Size = new System.Drawing.Size(632, 56);
			docs_detail.TabIndex = 3;
			docs_detail.Text = "";
			// 
			// label11
			// 
			label11.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			label11.Location = new System.Drawing.Point(8, 104);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(112, 56);
			label11.TabIndex = 145;
			label11.Text = "คำอธิบาย เอกสารประกอบ";
			label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			label4.Location = new System.Drawing.Point(8, 64);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(80, 32);
			label4.TabIndex = 143;
			label4.Text = "ชื่อเรื่อง";
			label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// docs_name
			// 
			docs_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			docs_name.ForeColor = System.Drawing.Color.Blue;
			docs_name.Location = new System.Drawing.Point(104, 64);
			docs_name.Name = "docs_name";
			docs_name.Size = new System.Drawing.Size(656, 37);
			docs_name.TabIndex = 2;
			docs_name.Text = "";
			// 
			// listItem
			// 
			listItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				  file_id,
																				  item,
																				  file_name,
																				  detail});
			listItem.FullRowSelect = true;
			listItem.Location = new System.Drawing.Point(8, 168);
			listItem.Name = "listItem";
			listItem.Size = new System.Drawing.Size(760, 280);
			listItem.TabIndex = 8;
			listItem.View = System.Windows.Forms.View.Details;
			listItem.DoubleClick += new System.EventHandler(listItem_DoubleClick);
			// 
			// file_id
			// 
			file_id.Text = "รหัสเอกสาร";
			file_id.Width = 80;
			// 
			// item
			// 
			item.Text = "ชื่อเอกสาร";
			item.Width = 300;
			// 
			// file_name
			// 
			file_name.Text = "ชื่อไฟล์";
			file_name.Width = 200;
			// 
			// det_item
			// 
			det_item.Location = new System.Drawing.Point(680, 24);
			det_item.Name = "det_item";
			det_item.Size = new System.Drawing.Size(80, 32);
			det_item.TabIndex = 7;
			det_item.Text = "ลบรายการ";
			det_item.Click += new System.EventHandler(det_item_Click);
			// 
			// add_item
			// 
			add_item.Location = new System.Drawing.Point(520, 24);
			add_item.Name = "add_item";
			add_item.Size = new System.Drawing.Size(88, 32);
			add_item.TabIndex = 5;
			add_item.Text = "เพิ่มรายการ";
			add_item.Click += new System.EventHandler(add_item_Click);
			// 
			// show_item
			// 
			show_item.Location = new System.Drawing.Point(600, 24);
			show_item.Name = "show_item";
			show_item.Size = new System.Drawing.Size(80, 32);
			show_item.TabIndex = 6;
			show_item.Text = "แสดงรายการ";
			show_item.Click += new System.EventHandler(show_item_Click);
			// 
			// fine_file
			// 
			fine_file.Location = new System.Drawing.Point(488, 24);
			fine_file.Name = "fine_file";
			fine_file.Size = new System.Drawing.Size(24, 32);
			fine_file.TabIndex = 4;
			fine_file.Text = "?";
			fine_file.Click += new System.EventHandler(fine_file_Click);
			// 
			// label3
			// 
			label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			label3.Location = new System.Drawing.Point(8, 24);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(80, 32);
			label3.TabIndex = 136;
			label3.Text = "ชื่อไฟล์";
			label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cFileName
			// 
			cFileName.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			cFileName.ForeColor = System.Drawing.Color.Blue;
			cFileName.Location = new System.Drawing.Point(104, 24);
			cFileName.Name = "cFileName";
			cFileName.Size = new System.Drawing.Size(384, 37);
			cFileName.TabIndex = 1;
			cFileName.Text = "";
			// 
			// detail
			// 
			detail.Text = "คำอธิบาย";
			detail.Width = 200;
			// 
			// FormProjectDocs1
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(792, 558);
			Controls.Add(groupBox1);
			Controls.Add(find_func);
			Controls.Add(func_id);
			Controls.Add(proj_no);
			Controls.Add(proj_name);
			Controls.Add(func_name);
			Controls.Add(label2);
			Controls.Add(label1);
			Name = "FormProjectDocs1";
			Text = "บันทึกรายการเอกสาร ภาพถ่าย เสียง ประกอบโครงการ";
			groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Stores the caller's session data. A null department later becomes an empty filter value
		/// in find_func_Click rather than an error.
		/// </summary>
		public void setUserData(String uid,String uname,String uright,String udep,String utype)
		{
			cUserId = uid;
			cUserName = uname;
			cUserRight = uright;
			cUserDep = udep;
			cUserType = utype;
		}

		private void fine_file_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog ofd1 = new System.Windows.Forms.OpenFileDialog();
			// The dialog result is not checked, so cancelling writes the dialog's FileName, empty
			// for a new dialog, into the box. add_item_Click then refuses to run until a file is
			// chosen.
			ofd1.ShowDialog(this);
			cFileName.Text = ofd1.FileName;
			ofd1.Dispose();
		}

		private void find_func_Click(object sender, System.EventArgs e)
		{
			DataSet myDS;
			WS_LANDANEX1 myService = new WS_LANDANEX1();
			String ReturnValue = "";
			ArrayList SendList = new ArrayList();
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// Quotes in the department are doubled so the value stays inside the SQL literal.
				// Rows whose chk is x or X are left out.
				ReturnValue = myService.SQLSelect("Select * from mis.ProjectJobs Where Dep_Id='"+(cUserDep==null?"":cUserDep.Replace("'","''"))+"' and chk not in ('x','X') ");
			}
			catch
			{
				this.Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			this.Cursor = Cursors.Default;
			// The service answers "0" when there is nothing to return, and any other reply is
			// parsed as DataSet XML.
			if(!ReturnValue.Trim().Equals("0"))
			{
				myDS = new DataSet();
				System.IO.StringReader str = new System.IO.StringReader(ReturnValue);
				myDS.ReadXml(str);
				if(myDS.Tables[0].Rows.Count>0)
				{
					FormFind1 dlg1 = new FormFind1();
					for(int i=0;i<myDS.Tables[0].Rows.Count;i++)
					{
						dlg1.addItem(myDS.Tables[0].Rows[i]["Proj_Id"].ToString()+" "+myDS.Tables[0].Rows[i]["Proj_Name"].ToString());
					}
					myDS.Clear();
					dlg1.ShowDialog(this);
					ReturnValue = dlg1.getValues();
					// The picked string is a 10-character project id, a space, then the name. For
					// example, "1234567890 Road works" gives proj_no "1234567890" and proj_name
					// "Road works". Anything of 10 characters or fewer, such as an empty string
					// after cancelling, is ignored.
					if(ReturnValue.Length>10)
					{
						proj_no.Text = ReturnValue.Substring(0,10);
						proj_name.Text = ReturnValue.Substring(11);
						LoadDataProject(proj_no.Text);
					}
				}
			}
		}

		/// <summary>
		/// Runs two queries for one project id: the view row fills the activity and project labels,
		/// and the documents table fills the list.
		/// </summary>
		private void LoadDataProject(String cProj_Id)
		{
			DataSet myDS;
			WS_LANDANEX1 myService = new WS_LANDANEX1();
			String ReturnValue = "";
			ArrayList SendList = new ArrayList();
			String cProj_IdSql = cProj_Id==null?"":cProj_Id.Replace("'","''");
			this.Cursor = Cursors.WaitCursor;
			try
			{
				ReturnValue = myService.SQLSelect("Select * from mis.v_ProjectJobs Where Proj_Id='"+cProj_IdSql+"' ");
			}
			catch
			{
				this.Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			this.Cursor = Cursors.Default;
			if(!ReturnValue.Trim().Equals("0"))
			{
				myDS = new DataSet();
				System.IO.StringReader str = new System.IO.StringReader(ReturnValue);
				myDS.ReadXml(str);
				if(myDS.Tables[0].Rows.Count>0)
				{
					func_id.Text = myDS.Tables[0].Rows[0]["Func_Id"].ToString();
					func_name.Text = myDS.Tables[0].Rows[0]["ActivityType_Name"].ToString();
					proj_no.Text = myDS.Tables[0].Rows[0]["Proj_Id"].ToString();
					proj_name.Text = myDS.Tables[0].Rows[0]["Proj_Name"].ToString();
					myDS.Clear();
				}					
			}
			// The list is cleared before the second query, so if that query fails the list stays
			// empty instead of showing another project's documents.
			listItem.Items.Clear();
			this.Cursor = Cursors.WaitCursor;
			try
			{
				ReturnValue = myService.SQLSelect("Select * from mis.ProjectJobsDocs Where Proj_Id='"+cProj_IdSql+"'  and chk not in ('x','X') ");
			}
			catch
			{
				this.Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			this.Cursor = Cursors.Default;
			if(!ReturnValue.Trim().Equals("0"))
			{
				myDS = new DataSet();
				System.IO.StringReader str = new System.IO.StringReader(ReturnValue);
				myDS.ReadXml(str);
				if(myDS.Tables[0].Rows.Count>0)
				{
					ListViewItem lvi1;
					for(int i=0;i<myDS.Tables[0].Rows.Count;i++)
					{
						// The column order is id, name, file name, detail. The id column holds the
						// server file key that LoadDocs and det_item_Click read back.
						lvi1 = new ListViewItem(myDS.Tables[0].Rows[i]["Doc_Id"].ToString());
						lvi1.SubItems.Add(myDS.Tables[0].Rows[i]["Doc_Name"].ToString());
						lvi1.SubItems.Add(myDS.Tables[0].Rows[i]["Doc_FileName"].ToString());
						lvi1.SubItems.Add(myDS.Tables[0].Rows[i]["Doc_Detail"].ToString());
						listItem.Items.Add(lvi1);
					}
					myDS.Clear();
				}					
			}
		}

		private void add_item_Click(object sender, System.EventArgs e)
		{
			bool upd_success=false;
			// All three text fields must be filled and a full 10-character project id must already
			// be loaded, or the click does nothing.
			if(cFileName.Text.Trim().Length<=0||docs_name.Text.Trim().Length<=0||docs_detail.Text.Trim().Length<=0||proj_no.Text.Trim().Length<10) return;
			Byte[] cData;
			try
			{
				// The whole file is read into memory and sent to the server as one byte array.
				System.IO.FileStream myFS = new System.IO.FileStream(cFileName.Text,System.IO.FileMode.Open,System.IO.FileAccess.Read);
				cData = new Byte[myFS.Length];
				myFS.Read(cData,0,(int)myFS.Length);
				myFS.Close();
			}
			catch
			{
				new ErrorBox(this,"ไม่สามารถอ่านไฟล์ข้อมูลได้");
				return;
			}
			String cDocs_FileName = System.IO.Path.GetFileName(cFileName.Text);
			ArrayList SendList;
			String ReturnValue;
			// Splitting on dots with a limit equal to the part count and taking the last part
			// gives the text after the final dot. For example, "report.v2.pdf" gives "pdf", while
			// a name with no dot, such as "readme", gives the whole name.
			String cFileType = cDocs_FileName.Split(new char[] {'.'},cDocs_FileName.Split(new char[] {'.'}).Length)[cDocs_FileName.Split(new char[] {'.'}).Length-1];
			String cFileName_Server="";
			this.Cursor = Cursors.WaitCursor;
			WS_FService1 wsf = new WS_FService1();
			try
			{
				ReturnValue = wsf.addFile(cData);
			}
			catch
			{
				ReturnValue = "1";
			}
			this.Cursor = Cursors.Default;				
			// An upload reply starting with "0" means success, and the rest of the reply is the
			// name the server stored the file under. If the upload throws, the reply is forced to
			// "1" and handled as a failure.
			if("0".Equals(ReturnValue.Substring(0,1)))
			{
				cFileName_Server = ReturnValue.Substring(1);
			}
			else
			{
				new InfoBox(this,"การบันทึก Error "+ReturnValue);
				return;
			}
			//save data
			SendList = new ArrayList();
			// The list is sent as is, so its order carries the meaning of each field.
			// det_item_Click sends the same first two values followed by the file key.
			SendList.Add(cBudgetYear);				//ปีงบประมาณ
			SendList.Add(proj_no.Text);				//หมายเลขโครงการ
			SendList.Add(cFileName_Server);			//ชื่อไฟล์
			SendList.Add(docs_name.Text.Trim());	//ชื่อเอกสาร
			SendList.Add(docs_detail.Text.Trim());	//คำอธิบาย
			SendList.Add(cFileType);				//ประเภท
			SendList.Add(cDocs_FileName);			//ชื่อเดิม
			SendList.Add(cUserId);					//ผู้บันทึก
			WS_LANDANEX1 myService = new WS_LANDANEX1();
			this.Cursor = Cursors.WaitCursor;
			try
			{
				ReturnValue = myService.putDataProjectDocs(SendList,"Add");
				if(ReturnValue.Substring(0,1).Equals("0"))
				{
					new InfoBox(this,"ทำการบันทึกเรียบร้อยแล้ว");
					upd_success = true;
				}
				else
				{
					new InfoBox(this,"การบันทึก Error "+ReturnValue);
				}
			}
			catch
			{
				new ErrorBox().SaveDataError(this);
			}
			this.Cursor = Cursors.Default;					
			if(upd_success)
			{
				// The new row puts the server file name in the first column, matching rows loaded
				// by LoadDataProject, so it can be downloaded or deleted without reloading.
				ListViewItem lvi1 = new ListViewItem(cFileName_Server);
				lvi1.SubItems.Add(docs_name.Text.Trim());
				lvi1.SubItems.Add(cDocs_FileName);
				lvi1.SubItems.Add(docs_detail.Text.Trim());
				listItem.Items.Add(lvi1);
				// The inputs are cleared only after a successful save, so a failed attempt can be
				// retried without retyping.
				cFileName.Text="";
				docs_name.Text="";
				docs_detail.Text="";
			}
		}

		private void det_item_Click(object sender, System.EventArgs e)
		{
			bool upd_success=false;
			ArrayList SendList;
			int nSelected=-1;
			// Only the first selected row is used, and the method returns when nothing is
			// selected.
			for(int i1=0;i1<listItem.Items.Count;i1++)if(listItem.Items[i1].Selected){nSelected = i1;break;}
			if(nSelected<0)return;
			SendList = new ArrayList();				
			SendList.Add(cBudgetYear);				//ปีงบประมาณ
			SendList.Add(proj_no.Text);				//หมายเลขโครงการ
			SendList.Add(listItem.Items[nSelected].SubItems[0].Text.Trim());	//ชื่อไฟล์
			WS_LANDANEX1 myService = new WS_LANDANEX1();
			this.Cursor = Cursors.WaitCursor;
			try
			{
				String ReturnValue = myService.putDataProjectDocs(SendList,"Del");
				if(ReturnValue.Substring(0,1).Equals("0"))
				{
					new InfoBox(this,"ทำการลบเรียบร้อยแล้ว");
					upd_success = true;
				}
				else
				{
					new ErrorBox(this,"การลบ Error "+ReturnValue);
				}
			}
			catch
			{
				new ErrorBox().SaveDataError(this);
			}
			this.Cursor = Cursors.Default;					
			if(upd_success)
			{
				// The row is removed only after the service confirms the delete, so the list keeps
				// matching the server.
				listItem.Items.RemoveAt(nSelected);
			}
		}

		private void show_item_Click(object sender, System.EventArgs e)
		{
			LoadDocs();
		}

		private void listItem_DoubleClick(object sender, System.EventArgs e)
		{
			LoadDocs();
		}
		/// <summary>
		/// Downloads the selected document. The first column is sent to getFile as the server key,
		/// and the third column, the original file name, is offered as the default save name.
		/// </summary>
		private void LoadDocs()
		{
			bool bRead = false;
			String cFileName="";
			String cDocs_FileName="";
			int nSelected=-1;
			for(int i1=0;i1<listItem.Items.Count;i1++)if(listItem.Items[i1].Selected){nSelected = i1;break;}
			if(nSelected<0)return;
			cDocs_FileName = listItem.Items[nSelected].SubItems[0].Text.Trim();
			cFileName = listItem.Items[nSelected].SubItems[2].Text.Trim();
			SaveFileDialog dlg1 = new SaveFileDialog();
			dlg1.FileName=cFileName;
			dlg1.AddExtension=true;
			dlg1.DefaultExt="*.dbf";
			if(System.Windows.Forms.DialogResult.OK==dlg1.ShowDialog())
			{
				this.Cursor = Cursors.WaitCursor;			
				WS_FService1 wsf = new WS_FService1();
				try
				{
					Byte[] cData = wsf.getFile(cDocs_FileName);
					Int32 intFileSize= 0;
					// FileMode.Create overwrites an existing file at the chosen path with the
					// downloaded bytes.
					System.IO.FileStream myFS = new System.IO.FileStream(dlg1.FileName,System.IO.FileMode.Create);
					myFS.Write(cData,intFileSize,cData.Length-intFileSize);
					myFS.Close();
					bRead = true;
				}
				catch
				{
				}
				this.Cursor = Cursors.Default;					
				// Every failure, from the service call to the disk write, is caught silently above
				// and reported here through bRead, which is set only after the file is closed.
				if(!bRead)
				{
					new ErrorBox(this,"ไม่สามารถอ่านไฟล์ข้อมูลได้");
				}
			}
		}
	}
}
