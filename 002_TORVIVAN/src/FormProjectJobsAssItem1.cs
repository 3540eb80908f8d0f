/*
 * Shows and saves one project's assessment for one budget-year term. On load it reads the project
 * header, the term's assessment text and score, and the term's work items from a web service. It
 * shows them in text boxes and a list view, and the user edits them there. Saving first uploads
 * any new attachments to a file service. It then sends the assessment fields and one pipe-joined
 * line per item in a single call, and after a successful save it builds the HTML report. The
 * caller must set the user and project data before the form loads, because Load reads those
 * fields.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;

using TORVIVAN.WSFGMIS1;
using MiriZa;

namespace TORVIVAN
{
public class FormProjectJobsAssItem1 : System.Windows.Forms.Form
{
	public string cUserId = "";
	public string cUserName = "";
	public string cUserRight = "";
	public string cUserDep = "";
	public string cUserType = "";
	public string cPlanTypeName ="";
	public string cPlanSubTypeName ="";
	public string cProjectTypeName = "";
	public string cActivityTypeName = "";
	public string cDepName = "";
	public string cProj_Id = "";
	public string cTerm_No = "";
	/// <summary>
	/// Fixed budget year used as the Budget_Year filter in every query, as the first save key and
	/// in the report heading.
	/// </summary>
	private string cBudgetYear = "2550";

  private System.Windows.Forms.GroupBox groupBox1;
  private System.Windows.Forms.ListView listItem1;
  private System.Windows.Forms.ColumnHeader Item;
  private System.Windows.Forms.Label label6;
  private System.Windows.Forms.Label label5;
  private System.Windows.Forms.TextBox worker;
  private System.Windows.Forms.TextBox proj_name;
  private System.Windows.Forms.TextBox proj_no;
  private System.Windows.Forms.Button bt_save;
  private System.Windows.Forms.Label label11;
  private System.Windows.Forms.Label label1;
  private System.Windows.Forms.Label label4;
  private System.Windows.Forms.Label label2;
  private System.Windows.Forms.ColumnHeader work_stt;
  private System.Windows.Forms.ColumnHeader work_remark;
  private System.Windows.Forms.ColumnHeader work_filename;
  private System.Windows.Forms.Label label3;
  private System.Windows.Forms.Button bt_delete;
  private System.Windows.Forms.Button add_item;
  private System.Windows.Forms.Button del_item;
  private System.Windows.Forms.Button bt_close;
  private System.Windows.Forms.RichTextBox request;
  private System.Windows.Forms.RichTextBox problem;
  private System.Windows.Forms.TextBox term_name;
  private System.Windows.Forms.ComboBox index_point;
  private System.Windows.Forms.TextBox index_remark;
	private System.ComponentModel.Container components = null;
  private System.Windows.Forms.Button bt_print;
  private System.Windows.Forms.ColumnHeader work_fileid;

	public FormProjectJobsAssItem1()
	{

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
    this.bt_delete = new System.Windows.Forms.Button();
    this.groupBox1 = new System.Windows.Forms.GroupBox();
    this.listItem1 = new System.Windows.Forms.ListView();
    this.Item = new System.Windows.Forms.ColumnHeader();
    this.work_stt = new System.Windows.Forms.ColumnHeader();
    this.work_remark = new System.Windows.Forms.ColumnHeader();
    this.work_filename = new System.Windows.Forms.ColumnHeader();
    this.add_item = new System.Windows.Forms.Button();
    this.del_item = new System.Windows.Forms.Button();
    this.label6 = new System.Windows.Forms.Label();
    this.label5 = new System.Windows.Forms.Label();
    this.worker = new System.Windows.Forms.TextBox();
    this.index_remark = new System.Windows.Forms.TextBox();
    this.proj_name = new System.Windows.Forms.TextBox();
    this.proj_no = new System.Windows.Forms.TextBox();
    this.bt_close = new System.Windows.Forms.Button();
    this.bt_save = new System.Windows.Forms.Button();
    this.request = new System.Windows.Forms.RichTextBox();
    this.problem = new System.Windows.Forms.RichTextBox();
    this.label11 = new System.Windows.Forms.Label();
    this.label1 = new System.Windows.Forms.Label();
    this.label4 = new System.Windows.Forms.Label();
    this.label2 = new System.Windows.Forms.Label();
    this.term_name = new System.Windows.Forms.TextBox();
    this.index_point = new System.Windows.Forms.ComboBox();
    this.label3 = new System.Windows.Forms.Label();
    this.bt_print = new System.Windows.Forms.Button();
    this.work_fileid = new System.Windows.Forms.ColumnHeader();
    this.groupBox1.SuspendLayout();
    this.SuspendLayout();
    // 
    // bt_delete
    // 
    this.bt_delete.Location = new System.Drawing.Point(512, 432);
    this.bt_delete.Name = "bt_delete";
    this.bt_delete.Size = new System.Drawing.Size(88, 24);
    this.bt_delete.TabIndex = 9;
    this.bt_delete.Text = "ลบ";
    this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
    // 
    // groupBox1
    // 
    this.groupBox1.Controls.Add(this.listItem1);
    this.groupBox1.Controls.Add(this.add_item);
    this.groupBox1.Controls.Add(this.del_item);
    this.groupBox1.Location = new System.Drawing.Point(8, 136);
    this.groupBox1.Name = "groupBox1";
    this.groupBox1.Size = new System.Drawing.Size(592, 224);
    this.groupBox1.TabIndex = 205;
    this.groupBox1.TabStop = false;
    this.groupBox1.Text = "ข้อมูลผลการดำเนินงาน";
    // 
    // listItem1
    // 
    this.listItem1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Item,
            this.work_stt,
            this.work_remark,
            this.work_filename,
            this.work_fileid});
    this.listItem1.FullRowSelect = true;
    this.listItem1.Location = new System.Drawing.Point(8, 48);
    this.listItem1.Name = "listItem1";
    this.listItem1.Size = new System.Drawing.Size(576, 168);
    this.listItem1.TabIndex = 2;
    this.listItem1.View = System.Windows.Forms.View.Details;
    // 
    // Item
    // 
    this.Item.Text = "รายการ/กิจกรรม";
    this.Item.Width = 200;
    // 
    // work_stt
    // 
    this.work_stt.Text = "การปฏิบัติ";
    this.work_stt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
    this.work_stt.Width = 100;
    // 
    // work_remark
    // 
    this.work_remark.Text = "คำอธิบาย";
    this.work_remark.Width = 200;
    // 
    // work_filename
    // 
    this.work_filename.Text = "เอกสารอ้างอิง";
    this.work_filename.Width = 100;
    // 
    // add_item
    // 
    this.add_item.Location = new System.Drawing.Point(104, 16);
    this.add_item.Name = "add_item";
    this.add_item.Size = new System.Drawing.Size(88, 32);
    this.add_item.TabIndex = 0;
    this.add_item.Text = "เพิ่มรายการ";
    this.add_item.Click += new System.EventHandler(this.add_item_Click);
    // 
    // del_item
    // 
    this.del_item.Location = new System.Drawing.Point(360, 16);
    this.del_item.Name = "del_item";
    this.del_item.Size = new System.Drawing.Size(80, 32);
    this.del_item.TabIndex = 1;
    this.del_item.Text = "ลบรายการ";
    this.del_item.Click += new System.EventHandler(this.del_item_Click);
    // 
    // label6
    // 
    this.label6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.label6.Location = new System.Drawing.Point(32, 88);
    this.label6.Name = "label6";
    this.label6.Size = new System.Drawing.Size(80, 32);
    this.label6.TabIndex = 208;
    this.label6.Text = "ผู้รับผิดชอบ";
    this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // label5
    // 
    this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.label5.Location = new System.Drawing.Point(-8, 496);
    this.label5.Name = "label5";
    this.label5.Size = new System.Drawing.Size(120, 32);
    this.label5.TabIndex = 207;
    this.label5.Text = "คะแนนตามเกณฑ์";
    this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // worker
    // 
    this.worker.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.worker.ForeColor = System.Drawing.Color.Blue;
    this.worker.Location = new System.Drawing.Point(120, 88);
    this.worker.MaxLength = 200;
    this.worker.Name = "worker";
    this.worker.ReadOnly = true;
    this.worker.Size = new System.Drawing.Size(480, 37);
    this.worker.TabIndex = 3;
    this.worker.Text = "";
    // 
    // index_remark
    // 
    this.index_remark.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.index_remark.Location = new System.Drawing.Point(256, 496);
    this.index_remark.MaxLength = 200;
    this.index_remark.Name = "index_remark";
    this.index_remark.Size = new System.Drawing.Size(344, 37);
    this.index_remark.TabIndex = 7;
    this.index_remark.Text = "";
    // 
    // proj_name
    // 
    this.proj_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.proj_name.ForeColor = System.Drawing.Color.Blue;
    this.proj_name.Location = new System.Drawing.Point(120, 48);
    this.proj_name.MaxLength = 300;
    this.proj_name.Name = "proj_name";
    this.proj_name.ReadOnly = true;
    this.proj_name.Size = new System.Drawing.Size(480, 37);
    this.proj_name.TabIndex = 2;
    this.proj_name.Text = "";
    // 
    // proj_no
    // 
    this.proj_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.proj_no.ForeColor = System.Drawing.Color.Blue;
    this.proj_no.Location = new System.Drawing.Point(120, 8);
    this.proj_no.Name = "proj_no";
    this.proj_no.ReadOnly = true;
    this.proj_no.Size = new System.Drawing.Size(136, 37);
    this.proj_no.TabIndex = 0;
    this.proj_no.Text = "";
    // 
    // bt_close
    // 
    this.bt_close.Location = new System.Drawing.Point(512, 464);
    this.bt_close.Name = "bt_close";
    this.bt_close.Size = new System.Drawing.Size(88, 24);
    this.bt_close.TabIndex = 10;
    this.bt_close.Text = "ปิด";
    this.bt_close.Click += new System.EventHandler(this.bt_close_Click);
    // 
    // bt_save
    // 
    this.bt_save.Location = new System.Drawing.Point(512, 368);
    this.bt_save.Name = "bt_save";
    this.bt_save.Size = new System.Drawing.Size(88, 24);
    this.bt_save.TabIndex = 8;
    this.bt_save.Text = "บันทึก";
    this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
    // 
    // request
    // 
    this.request.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.request.Location = new System.Drawing.Point(112, 432);
    this.request.MaxLength = 300;
    this.request.Name = "request";
    this.request.Size = new System.Drawing.Size(392, 56);
    this.request.TabIndex = 5;
    this.request.Text = "";
    // 
    // problem
    // 
    this.problem.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.problem.Location = new System.Drawing.Point(112, 368);
    this.problem.MaxLength = 300;
    this.problem.Name = "problem";
    this.problem.Size = new System.Drawing.Size(392, 56);
    this.problem.TabIndex = 4;
    this.problem.Text = "";
    // 
    // label11
    // 
    this.label11.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.label11.Location = new System.Drawing.Point(0, 368);
    this.label11.Name = "label11";
    this.label11.Size = new System.Drawing.Size(112, 56);
    this.label11.TabIndex = 203;
    this.label11.Text = "ปัญหา/อุปสรรค";
    this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // label1
    // 
    this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.label1.Location = new System.Drawing.Point(0, 8);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(112, 32);
    this.label1.TabIndex = 200;
    this.label1.Text = "เลขที่โครงการ";
    this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // label4
    // 
    this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.label4.Location = new System.Drawing.Point(0, 432);
    this.label4.Name = "label4";
    this.label4.Size = new System.Drawing.Size(112, 48);
    this.label4.TabIndex = 202;
    this.label4.Text = "ข้อเสนอแนะ";
    this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // label2
    // 
    this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.label2.Location = new System.Drawing.Point(0, 48);
    this.label2.Name = "label2";
    this.label2.Size = new System.Drawing.Size(112, 32);
    this.label2.TabIndex = 209;
    this.label2.Text = "ชื่อโครงการ";
    this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // term_name
    // 
    this.term_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.term_name.ForeColor = System.Drawing.Color.Blue;
    this.term_name.Location = new System.Drawing.Point(400, 8);
    this.term_name.Name = "term_name";
    this.term_name.ReadOnly = true;
    this.term_name.Size = new System.Drawing.Size(200, 37);
    this.term_name.TabIndex = 1;
    this.term_name.Text = "";
    // 
    // index_point
    // 
    this.index_point.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
    this.index_point.Location = new System.Drawing.Point(112, 504);
    this.index_point.Name = "index_point";
    this.index_point.Size = new System.Drawing.Size(64, 21);
    this.index_point.TabIndex = 6;
    // 
    // label3
    // 
    this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
    this.label3.Location = new System.Drawing.Point(176, 504);
    this.label3.Name = "label3";
    this.label3.Size = new System.Drawing.Size(72, 32);
    this.label3.TabIndex = 212;
    this.label3.Text = "คำอธิบาย";
    this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    // 
    // bt_print
    // 
    this.bt_print.Location = new System.Drawing.Point(512, 400);
    this.bt_print.Name = "bt_print";
    this.bt_print.Size = new System.Drawing.Size(88, 24);
    this.bt_print.TabIndex = 213;
    this.bt_print.Text = "พิมพ์";
    this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
    // 
    // work_fileid
    // 
    this.work_fileid.Text = "File Id";
    this.work_fileid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
    // 
    // FormProjectJobsAssItem1
    // 
    this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
    this.ClientSize = new System.Drawing.Size(608, 549);
    this.Controls.Add(this.bt_print);
    this.Controls.Add(this.label3);
    this.Controls.Add(this.index_point);
    this.Controls.Add(this.term_name);
    this.Controls.Add(this.label2);
    this.Controls.Add(this.bt_delete);
    this.Controls.Add(this.groupBox1);
    this.Controls.Add(this.label6);
    this.Controls.Add(this.label5);
    this.Controls.Add(this.worker);
    this.Controls.Add(this.index_remark);
    this.Controls.Add(this.proj_name);
    this.Controls.Add(this.proj_no);
    this.Controls.Add(this.bt_close);
    this.Controls.Add(this.bt_save);
    this.Controls.Add(this.request);
    this.Controls.Add(this.problem);
    this.Controls.Add(this.label11);
    this.Controls.Add(this.label1);
    this.Controls.Add(this.label4);
    this.Name = "FormProjectJobsAssItem1";
    this.Text = "การประเมินโครงการ";
    this.Load += new System.EventHandler(this.FormProjectJobsAssItem1_Load);
    this.groupBox1.ResumeLayout(false);
    this.ResumeLayout(false);

	}
	#endregion

	/// <summary>
	/// Stores the user identity so it can be passed to the add-item dialog; cUserId is also sent as
	/// the last assessment key on save.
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
	/// Must be called before the form is shown. Load and every query read cProj_Id and cTerm_No.
	/// </summary>
	public void setProjectData(string pj_id, string term_no)
	{
	  cProj_Id = pj_id;
	  cTerm_No = term_no;
	}

	private void FormProjectJobsAssItem1_Load(object sender, System.EventArgs e)
	{
	  proj_no.Text = cProj_Id;
	  LoadData(cProj_Id);
	}

	/// <summary>
	/// Doubles single quotes so a value cannot end the quoted SQL literal it is placed in; null
	/// becomes an empty string.
	/// </summary>
	private static string SqlText(string value)
	{
	  return value == null ? "" : value.Replace("'", "''");
	}

	/// <summary>
	/// Runs three selects in order: the header from v_ProjectJobs, the assessment from
	/// ProjectJobsAss, then the items from ProjectJobsAssItems. If any call throws, the form shows
	/// an error box and returns, so the later queries are skipped.
	/// </summary>
	private void LoadData(string pj_id)
	{
	  DataSet ds1;
	  WS_LANDANEX1 ws = new WS_LANDANEX1();
	  string Err = "";
	  ArrayList a = new ArrayList();

	  // Builds the term label from cTerm_No. "1", "2" and "3" map directly, and any other value,
	  // including an empty one, shows 4.
	  term_name.Text = "ไตรมาสที่ ";
	  if (cTerm_No.Equals("1")) 
	  {
		term_name.Text = term_name.Text + "1";
	  }
	  else 
	  {
		if (cTerm_No.Equals("2")) 
		{
		  term_name.Text = term_name.Text + "2";
		}
		else 
		{
		  if (cTerm_No.Equals("3")) 
		  {
			term_name.Text = term_name.Text + "3";
		  }
		  else 
		  {
			term_name.Text = term_name.Text + "4";
		  }
		}
	  }
	  
	  this.Cursor = Cursors.WaitCursor;
	  try 
	  {
		Err = ws.SQLSelect("Select * from mis.v_ProjectJobs " 
		  + "Where Budget_Year='" + SqlText(cBudgetYear) + "' and Proj_Id='" + SqlText(pj_id) + "' ");

	  }
	  catch 
	  {
		this.Cursor = Cursors.Default;
		ErrorBox er = new ErrorBox();
		er.ReadDataError(this);
		return;
	  }

	  this.Cursor = Cursors.Default;
	  // A reply of "0" is treated as no data and leaves the controls unchanged. Any other reply is
	  // parsed as a DataSet in XML form, and only its first row is used.
	  if (!Err.Trim().Equals("0")) 
	  {
		ds1 = new DataSet();
		ds1.ReadXml(new System.IO.StringReader(Err));
		if (ds1.Tables[0].Rows.Count > 0) 
		{
		  proj_no.Text = ds1.Tables[0].Rows[0]["Proj_Id"].ToString();
		  proj_name.Text = ds1.Tables[0].Rows[0]["Proj_Name"].ToString();
		  worker.Text = ds1.Tables[0].Rows[0]["Worker"].ToString();
		  ds1.Clear();
		  bt_print.Enabled = true;
		}
		else 
		{
		  // No matching project row: the caller's id stays in place and printing is disabled.
		  proj_no.Text = cProj_Id;
		  proj_name.Text = "";
		  worker.Text = "";
		  bt_print.Enabled = false;
		}
	  }

	  this.Cursor = Cursors.WaitCursor;
	  try 
	  {
		Err = ws.SQLSelect("Select * from mis.ProjectJobsAss " 
		  + "Where Budget_Year='" + SqlText(cBudgetYear) 
		  + "' and Proj_Id='" + SqlText(pj_id) 
		  + "' and Term_No='" + SqlText(cTerm_No) +"' ");

	  }
	  catch 
	  {
		this.Cursor = Cursors.Default;
		ErrorBox er = new ErrorBox();
		er.ReadDataError(this);
		return;
	  }
	  
	  this.Cursor = Cursors.Default;
	  if (!Err.Trim().Equals("0")) 
	  {
		ds1 = new DataSet();
		ds1.ReadXml(new System.IO.StringReader(Err));
		if (ds1.Tables[0].Rows.Count > 0) 
		{
		  problem.Text = ds1.Tables[0].Rows[0]["Problem"].ToString();
		  request.Text = ds1.Tables[0].Rows[0]["Request"].ToString();
		  index_point.Text = ds1.Tables[0].Rows[0]["Index_Point"].ToString();
		  index_remark.Text = ds1.Tables[0].Rows[0]["Index_Remark"].ToString();
		  ds1.Clear();
		}
		else 
		{
		  problem.Text = "";
		  request.Text = "";
		  index_point.Text = "";
		  index_remark.Text = "";
		}
	  }
	  // The list is cleared before the items query, so a failed call leaves it empty.
	  listItem1.Items.Clear();
	  this.Cursor = Cursors.WaitCursor;
	  try 
	  {
		Err = ws.SQLSelect("Select * from mis.ProjectJobsAssItems " 
		  + "Where Budget_Year='" + SqlText(cBudgetYear) 
		  + "' and Proj_Id='" + SqlText(pj_id) 
		  + "' and Term_No='" + SqlText(cTerm_No) + "' ");
	  }
	  catch 
	  {
		this.Cursor = Cursors.Default;
		ErrorBox er = new ErrorBox();
		er.ReadDataError(this);
		return;
	  }

	  this.Cursor = Cursors.Default;
	  if (!Err.Trim().Equals("0")) 
	  {
		ds1 = new DataSet();
		ds1.ReadXml(new System.IO.StringReader(Err));
		if (ds1.Tables[0].Rows.Count > 0) 
		{
		  for (int i=0;i<ds1.Tables[0].Rows.Count;i++) 
		  {
			// Column order is Item, Work_Stt, Work_Remark, Work_FileName, Work_FileId. Save and
			// print index SubItems by these positions.
			ListViewItem i1 = new ListViewItem(ds1.Tables[0].Rows[i]["Item"].ToString());
			i1.SubItems.Add(ds1.Tables[0].Rows[i]["Work_Stt"].ToString());
			i1.SubItems.Add(ds1.Tables[0].Rows[i]["Work_Remark"].ToString());
			i1.SubItems.Add(ds1.Tables[0].Rows[i]["Work_FileName"].ToString());
			i1.SubItems.Add(ds1.Tables[0].Rows[i]["Work_FileId"].ToString());

			listItem1.Items.Add(i1);
		  }
		  ds1.Clear();
		}
	  }      

	}

	private void bt_close_Click(object sender, System.EventArgs e)
	{
	  Close();
	}

	private void add_item_Click(object sender, System.EventArgs e)
	{
	  // The dialog is modal. Its entered values are read only after it closes, and the form is
	  // then closed explicitly.
	  FormProjectJobsAssItem2 f1 = new FormProjectJobsAssItem2();
	  f1.setUserData(cUserId,cUserName,cUserRight,cUserDep,cUserType);
	  f1.setProjectData(cProj_Id,cTerm_No);
	  f1.ShowDialog(this);
	  ArrayList a = f1.ReadData();
	  f1.Close();
	  if (a.Count > 0) 
	  {
		// A non-empty result must hold at least four entries. The file id is set to "-", which
		// makes save upload the file.
		ListViewItem i1 = new ListViewItem(a[0].ToString());
		i1.SubItems.Add(a[1].ToString());
		i1.SubItems.Add(a[2].ToString());
		i1.SubItems.Add(a[3].ToString());
		i1.SubItems.Add("-");
		this.listItem1.Items.Add(i1);
	  }
	}

	private void del_item_Click(object sender, System.EventArgs e)
	{
	  // Only the first selected row is removed, even when several are selected.
	  int vSel = -1;
	  for (int i = 0;i < listItem1.Items.Count;i++) 
	  {
		if (listItem1.Items[i].Selected) 
		{
		  vSel = i;
		  break;
		}
	  }
	  if (vSel >= 0) 
	  {
		listItem1.Items.RemoveAt(vSel);        
	  }
	}

	private void bt_save_Click(object sender, System.EventArgs e)
	{
	  ArrayList key01;
	  ArrayList key02;
	  string key03;
	  ArrayList att;
	  bool IsReFresh = false;

	  // Saving stops at once unless the user confirms.
	  FormComfirmBox f1 = new FormComfirmBox("คุณแน่ใจว่าได้ตรวจสอบข้อมูลถูกต้อง ทั้งหมดแล้ว ก่อนทำการบันทึก !");
	  f1.ShowDialog(this);
	  if (!f1.getValue()) 
	  {
		return;
	  }

	  // Project number, problem, request and at least one item are all required. Otherwise the
	  // method returns with no message.
	  if (proj_no.Text.Trim().Length > 0 
		&& problem.Text.Trim().Length > 0 
		&& request.Text.Trim().Length > 0 
		&& listItem1.Items.Count > 0) 
	  {
		key01 = new ArrayList();
		key02 = new ArrayList();

		// Empty score and remark are replaced by "0" and "-". The new values are written back into
		// the controls, so the report also shows them.
		if (!(index_point.Text.Trim().Length > 0)) 
		{
		  index_point.Text = "0";
		}

		if (!(index_remark.Text.Trim().Length > 0)) 
		{
		  index_remark.Text = "-";
		}    
        
		// Assessment key order: year, project, term, problem, request, score, score remark, user
		// id.
		key01.Add(cBudgetYear);
		key01.Add(cProj_Id);
		key01.Add(cTerm_No);
		key01.Add(problem.Text);
		key01.Add(request.Text);
		key01.Add(index_point.Text);
		key01.Add(index_remark.Text);
		key01.Add(cUserId);
		// Each item becomes one line: Item|Stt|Remark|FileName|FileType|FileId. Rows without a
		// file get "-" for the last three fields.
		for (int i = 0;i < listItem1.Items.Count;i++) 
		{
		  key03 = listItem1.Items[i].SubItems[0].Text.Trim();
		  key03 = key03 + "|" + listItem1.Items[i].SubItems[1].Text.Trim();
		  key03 = key03 + "|" + listItem1.Items[i].SubItems[2].Text.Trim();
          
		  if (listItem1.Items[i].SubItems[3].Text.Trim().Length > 0) 
		  {
			// A stored file id is reused only when it is exactly 10 characters. Rows added in this
			// session carry "-", which is 1 character long, so their file is uploaded.
			if (listItem1.Items[i].SubItems[4].Text.Trim().Length != 10 
			  || listItem1.Items[i].SubItems[4].Text.Trim().Equals("-")) 
			{
			  // The upload returns [id, extension], which is appended as extension then id. If the
			  // path does not exist or the upload fails, "-|-|-" is written, and the file name is
			  // dropped too.
			  att = save_attFile(listItem1.Items[i].SubItems[3].Text.Trim());
			  if (att.Count > 0) 
			  {
				key03 = key03 + "|" + listItem1.Items[i].SubItems[3].Text.Trim();
				key03 = key03 + "|" + att[1].ToString()
				  + "|" + att[0].ToString();
			  }
			  else 
			  {
				key03 = key03 + "|-|-|-";
			  }
			}
			else 
			{
			  key03 = key03 + "|" + listItem1.Items[i].SubItems[3].Text.Trim();
			  key03 = key03 + "|" + getFileType(listItem1.Items[i].SubItems[3].Text.Trim());
			  key03 = key03 + "|" + listItem1.Items[i].SubItems[4].Text.Trim();
			}
		  }
		  else 
		  {
			key03 = key03 + "|-|-|-";
		  }

		  key02.Add(key03);
		}

		WS_LANDANEX1 ws = new WS_LANDANEX1();
		this.Cursor = Cursors.WaitCursor;
		try 
		{
		  // Whole-form save with mode "Add"; a reply starting with "0" means success.
		  string Err = ws.putDataProjectAss(key01,key02,"Add");
		  if (Err.Substring(0,1).Equals("0")) 
		  {
			InfoBox i1 = new InfoBox(this,"ทำการบันทึกเรียบร้อยแล้ว");
			IsReFresh = true;
		  }
		  else 
		  {
			InfoBox i1 = new InfoBox(this,"การบันทึก Error " + Err);
		  }
		}
		catch 
		{
		  ErrorBox er = new ErrorBox();
		  er.SaveDataError(this);
		}
		this.Cursor = Cursors.Default;
		// After a successful save, editing is locked and the report is produced at once through
		// the print handler.
		if (IsReFresh) 
		{
		  bt_print.Enabled = true;
		  bt_save.Enabled = false;
		  add_item.Enabled = false;
		  del_item.Enabled = false;
		  bt_print_Click(sender,e);
		}
	  }
	}

	/// <summary>
	/// Reads the whole file into memory and sends the bytes to the file service. It returns an
	/// empty list when the file is missing or the reply does not start with "0".
	/// </summary>
	private ArrayList save_attFile(string cFileName)
	{
	  ArrayList a = new ArrayList();
	  if (!File.Exists(cFileName)) 
	  {
		return a;
	  }

	  FileStream f1 = new FileStream(cFileName, FileMode.Open, FileAccess.Read);
	  byte[] rB1 = new byte[f1.Length] ;

	  f1.Read(rB1,0,(int)f1.Length);
	  f1.Close();
	  string fname = Path.GetFileName(cFileName);

	  string[] fnames = fname.Split('.');
	  // The extension is the text after the last dot. A name with no dot yields the whole name,
	  // for example "report" gives "report".
	  string rtype = fnames[fnames.Length - 1];

	  string Fid = "";
	  string Err = "";

	  this.Cursor = Cursors.WaitCursor;
	  WSFGMIS1.WS_FService1 w1 = new WS_FService1();

	  try 
	  {
		// Any exception is turned into the failure reply "1", so it never escapes this method.
		Err = w1.addFile(rB1);
	  }
	  catch 
	  {
		Err = "1";
	  }
	  this.Cursor = Cursors.Default;

	  if (Err.Substring(0,1).Equals("0")) 
	  {
		// On success the reply is "0" followed by the new id, for example "0ABC" gives "ABC".
		Fid = Err.Substring(1);
	  
		a.Add(Fid);
		a.Add(rtype);
	  }
	
	  return a;
	}

	/// <summary>
	/// Same extension rule as save_attFile, used when a stored file is kept instead of uploaded.
	/// </summary>
	private string getFileType(string cFileName)
	{
	  string fname = Path.GetFileName(cFileName);

	  string[] fnames = fname.Split('.');
	  string rtype = fnames[fnames.Length - 1];
      
	  return rtype;
	}

	/// <summary>
	/// Builds the report as a list of HTML fragments from the current control values rather than
	/// from the database, so unsaved edits are printed too.
	/// </summary>
	private void bt_print_Click(object sender, System.EventArgs e)
	{
	  ArrayList web = new ArrayList();

	  web.Add("<html><body>");
	  web.Add("<table border=1 width=650>");
	  /* Part 1 */
	  web.Add("<tr><td>");
	  web.Add("<table border=0 width=100%>");
	  web.Add("<tr><td align=center>"
		+ "แบบฟอร์มรายงานผลการดำเนินงานโครงการของแผนปฏิบัติการประจำปี"
		+ "งบประมาณพ.ศ. " + cBudgetYear 
		+ "</td></tr>");
	  web.Add("<tr><td align=right>");
	  web.Add("<table border=1 width=40%><tr><td>");

	  // Each of the four term boxes is marked only when it matches cTerm_No; see getCheckTerm.
	  web.Add("(" + getCheckTerm("1") + ") ไตรมาสที่ 1 (ต.ค.-ธ.ค.)<br>");
	  web.Add("(" + getCheckTerm("2") + ") ไตรมาสที่ 2 (ม.ค.-มี.ค.)<br>");
	  web.Add("(" + getCheckTerm("3") + ") ไตรมาสที่ 3 (เม.ย.-มิ.ย.)<br>");
	  web.Add("(" + getCheckTerm("4") + ") ไตรมาสที่ 4 (ก.ค.-ก.ย.)<br>");

	  web.Add("</td></tr></table>");
	  web.Add("</td></tr>");
	  web.Add("</table>");
	  web.Add("</td></tr>");
	  /* Part 2 */
	  web.Add("<tr><td>");
	  web.Add("1. ชื่อโครงการ : " + proj_name.Text + "<br>");
	  web.Add("2. รหัสโครงการ : " + proj_no.Text + "<br>");
	  web.Add("3.บุคคลหรือหน่วยงานที่รับผิดชอบ : " + worker.Text + "<br>");
	  web.Add("</td></tr>");

	  /* Part 3 */
	  web.Add("<tr><td>");
	  web.Add("4. ข้อมูลผลการดำเนินงาน :<br>");
	  web.Add("<table border=1 width=100%>");
	  web.Add("<tr><td align=center rowspan=2 width=40%>วิธีการดำเนินงาน</td>"
		+ "<td align=center colspan=2 width=20%>การปฏิบัติงาน</td>"
		+ "<td align=center rowspan=2  width=40%>คำอธิบาย/เอกสารอ้างอิง</td></tr>");
	  web.Add("<tr><td align=center  width=10%>ดำเนินการ</td>"
		+ "<td align=center width=10%>ยังไม่ได้ดำเนินการ</td></tr>");

	  int k1 = 0;
	  for (int i = 0;i < listItem1.Items.Count;i++) 
	  {
		web.Add("<tr><td>" + listItem1.Items[i].SubItems[0].Text + "</td><td align=center>");
		// Work_Stt "1" puts X in the first status column; any other value marks the second.
		if (listItem1.Items[i].SubItems[1].Text.Trim().Equals("1")) 
		{
		  web.Add("X</td><td align=center>-</td>");
		}
		else 
		{
		  web.Add("-</td><td align=center>X</td>");
		}
		web.Add("<td>" + listItem1.Items[i].SubItems[2].Text + "</td></tr>");
		k1 ++;
	  }

	  // Pads the work table to at least five rows. For example, 2 items add 3 blank rows, and 7
	  // items add none.
	  while (k1 < 5) 
	  {
		web.Add("<tr><td>&nbsp;</td><td align=center>&nbsp;</td>"
		  + "<td align=center>&nbsp;</td><td>&nbsp;</td></tr>");
		k1++;
	  }

	  web.Add("</table>");
	  web.Add("</td></tr>");
      /* Part 4 */
	  web.Add("<tr><td>");
	  web.Add(" 5. ปัญหา/อุปสรรคต่อการดำเนินงาน : " 
		+ problem.Text + ""
		);
	  web.Add("</td></tr>");
      /* Part 5 */
	  web.Add("<tr><td>");
	  web.Add(" 6. ข้อเสนอแนะการดำเนินงาน : "
		+ request.Text + "" );
	  web.Add("</td></tr>");
      /* Part 6 */
	  web.Add("<tr><td>");
	  web.Add(" 7. การให้คะแนนตามเกณฑ์ดัชนีตัวชี้วัดความสำเร็จ :<br>");
	  web.Add("<table border=1 width=100%>");
	  web.Add("<tr><td align=center  width=50%>คะแนนตามเกณฑ์</td><td align=center width=50%>คำอธิบาย</td></tr>");
      
	  web.Add("<tr><td align=center>" + index_point.Text + "</td>"
		+ "<td>" + index_remark.Text + "</td></tr>");

	  web.Add("</table>");
	  web.Add("</td></tr>");
	  /* Part 7 */
	  web.Add("<tr><td> ");
	  web.Add("<table border=0  width=100%><tr><td align=center width=50%><br>" );
	  web.Add("(......................................................)<br>" );
	  web.Add("ผู้รายงาน<br>" );
	  web.Add("............/......................./............<br>" );
	  web.Add("</td><td align=center width=50%><br>" );
	  web.Add(" (.......................................................)<br>" );
	  web.Add("ผู้ตรวจสอบ<br>" );
	  web.Add("............/......................./............<br>" );
	  web.Add("</td></tr></table>" );

	  web.Add("</td></tr>");

	  web.Add("</table>");


	  // Overwrites a fixed path with Windows-874 encoding. The folder must already exist, or the
	  // writer throws.
	  StreamWriter executeQueryA = new System.IO.StreamWriter("C:\\LANDANEX\\ProjectAss1.html", false, Encoding.GetEncoding("Windows-874"));
	  for (int i = 0;i < web.Count;i++) 
	  {
		executeQueryA.WriteLine(web[i].ToString());
	  }

	  executeQueryA.Close();

	  System.Diagnostics.Process p;
	  // Opens the file in Word and waits only 100 ms, so the form does not block on the viewer.
	  p = System.Diagnostics.Process.Start("WINWORD.EXE", "C:\\LANDANEX\\ProjectAss1.html");
	  p.WaitForExit(100);
	}

	/// <summary>
	/// Returns ".X." for the current term and "...." for every other term.
	/// </summary>
	private string getCheckTerm(string cTerm) 
	{
	  string Err = "....";
	  if (cTerm.Equals(cTerm_No)) 
	  {
		Err = ".X.";
	  }
	  return Err;
	}

	private void bt_delete_Click(object sender, System.EventArgs e)
	{
	}
}
}
