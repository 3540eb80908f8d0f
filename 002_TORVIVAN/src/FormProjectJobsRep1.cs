/*
 * Builds a project summary report for the user's department. setUserData must run first, because
 * its department id is used in every query, and Load resets the report names and aDataJobs.
 * find_func_Click lets the user pick an activity type. LoadProjectJobs then asks the web service
 * for that activity's plan names, its projects and each project's budget lines, filling the list
 * box and aDataJobs. bt_print_Click copies an Excel template and writes the header names and one
 * row per aDataJobs entry into it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MiriZa;
using Excel = Microsoft.Office.Interop.Excel;

namespace TORVIVAN
{
	public class FormProjectJobsRep1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox func_id;
		private System.Windows.Forms.Button find_func;
		private System.Windows.Forms.Label func_name;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button bt_print;
		private System.Windows.Forms.ListBox listItem;
		private System.Windows.Forms.Button bt_cancel;
		private System.Windows.Forms.Label label1;
		public string cUserId,cUserName,cUserRight,cUserDep,cUserType;
		public string cPlanTypeName,cPlanSubTypeName,cProjectTypeName,
			cActivityTypeName,cDepName;
		/// <summary>
		/// Each entry starts as "Proj_Id|Proj_Name|Worker", and LoadProjectJobs appends
		/// "|sum1|sum2" budget totals. That gives five pipe-separated fields, which bt_print_Click
		/// reads by position.
		/// </summary>
		public ArrayList aDataJobs;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormProjectJobsRep1()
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
            func_id = new TextBox();
            bt_print = new Button();
            find_func = new Button();
            func_name = new Label();
            label2 = new Label();
            listItem = new ListBox();
            bt_cancel = new Button();
            label1 = new Label();
            SuspendLayout();
            // 
            // func_id
            // 
            func_id.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            func_id.Location = new Point(128, 8);
            func_id.Name = "func_id";
            func_id.ReadOnly = true;
            func_id.Size = new Size(136, 37);
            func_id.TabIndex = 1;
            func_id.Text = "";
            // 
            // bt_print
            // 
            bt_print.Location = new Point(160, 312);
            bt_print.Name = "bt_print";
            bt_print.Size = new Size(88, 24);
            bt_print.TabIndex = 4;
            bt_print.Text = "พิมพ์";
            bt_print.Click += new EventHandler(this.bt_print_Click);
            // 
            // find_func
            // 
            find_func.Location = new Point(264, 8);
            find_func.Name = "find_func";
            find_func.Size = new Size(104, 32);
            find_func.TabIndex = 0;
            find_func.Text = "เลือกกิจกรรมหลัก";
            find_func.Click += new EventHandler(this.find_func_Click);
            // 
            // func_name
            // 
            func_name.BorderStyle = BorderStyle.Fixed3D;
            func_name.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            func_name.Location = new Point(128, 48);
            func_name.Name = "func_name";
            func_name.Size = new Size(480, 32);
            func_name.TabIndex = 2;
            func_name.Text = "กิจกรรมหลัก";
            // 
            // label2
            // 
            label2.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            label2.Location = new Point(8, 8);
            label2.Name = "label2";
            label2.Size = new Size(112, 32);
            label2.TabIndex = 125;
            label2.Text = "รหัสกิจกรรมหลัก";
            label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // listItem
            // 
            listItem.Location = new Point(128, 88);
            listItem.Name = "listItem";
            listItem.Size = new Size(480, 212);
            listItem.TabIndex = 3;
            // 
            // bt_cancel
            // 
            bt_cancel.Location = new Point(384, 312);
            bt_cancel.Name = "bt_cancel";
            bt_cancel.Size = new Size(88, 24);
            bt_cancel.TabIndex = 5;
            bt_cancel.Text = "ปิด";
            bt_cancel.Click += new EventHandler(this.bt_cancel_Click);
            // 
            // label1
            // 
            label1.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(222)));
            label1.Location = new Point(8, 88);
            label1.Name = "label1";
            label1.Size = new Size(112, 32);
            label1.TabIndex = 128;
            label1.Text = "รายชื่อโครงการ";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // FormProjectJobsRep1
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(616, 342);
            Controls.Add(label1);
            Controls.Add(bt_cancel);
            Controls.Add(listItem);
            Controls.Add(func_id);
            Controls.Add(bt_print);
            Controls.Add(find_func);
            Controls.Add(func_name);
            Controls.Add(label2);
            Name = "FormProjectJobsRep1";
            Text = "รายงานสรุปโครงการ";
            Load += new EventHandler(this.FormProjectJobsRep1_Load);
            ResumeLayout(false);
        }
		#endregion

		public void setUserData(string uid,string uname,string uright,string udep,string utype)
		{
			cUserId = uid;
			cUserName = uname;
			cUserRight = uright;
			cUserDep = udep;
			cUserType = utype;
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		private void FormProjectJobsRep1_Load(object sender, System.EventArgs e)
		{
			cPlanTypeName = "";
			cPlanSubTypeName = "";
			cProjectTypeName = "";
			cActivityTypeName = "";
			cDepName = "";
			aDataJobs = new ArrayList();
		}

		private void bt_cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void bt_print_Click(object sender, System.EventArgs e)
		{
			// Printing needs a chosen activity and at least one loaded project; otherwise the
			// click does nothing.
			if (func_id.Text.Trim().Length>0 && listItem.Items.Count>0)
			{
				this.Cursor = Cursors.WaitCursor;
				Naga_OfficeLib1.Naga_File fc = new Naga_OfficeLib1.Naga_File();
				string cPFileName,cFileName;
				string cTemp;

				Excel.Application oXL;
				Excel.Workbook oWB;
				Excel.Worksheet oSheet;
				// Excel is started and made visible before the template is copied, and the filled
				// workbook is left open for the user rather than saved here.
				oXL = new Excel.ApplicationClass();
				oXL.Visible = true;

				cFileName = @"C:\LANDANEX\pj02_p.xls";
				cPFileName = @"C:\LANDANEX\pj02.xls";
				// The blank template is copied to a separate working file, and only that copy is
				// opened and filled.
				fc.CopyFile(cPFileName,cFileName,true);
				try
				{
					oWB = oXL.Workbooks.Open(cFileName,Type.Missing,Type.Missing,
						Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing,
						Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing);
					oSheet = (Excel.Worksheet)oWB.Sheets["Sheet1"];
					try
					{
						// Header cells: the department name goes in row 2, then plan type, plan
						// subtype, project type and activity name down column B from row 4.
						oSheet.Cells[2,1] = cDepName;
						oSheet.Cells[4,2] = cPlanTypeName;
						oSheet.Cells[5,2] = cPlanSubTypeName;
						oSheet.Cells[6,2] = cProjectTypeName;
						oSheet.Cells[7,2] = func_name.Text;

						for (int i=0;i<aDataJobs.Count;i++)
						{
							cTemp = aDataJobs[i].ToString();
							// The budget sums (fields 3 and 4) go to columns C and D and the
							// worker (field 2) to column E. Rows start at 11, so entry 0 lands in
							// row 11.
							string [] s = cTemp.Split('|');
							oSheet.Cells[i+11,1] = s[0];
							oSheet.Cells[i+11,2] = s[1];
							oSheet.Cells[i+11,3] = s[3];
							oSheet.Cells[i+11,4] = s[4];
							oSheet.Cells[i+11,5] = s[2];
						}
					}
					catch
					{
					}
				}
				catch
				{
				}
				this.Cursor = Cursors.Default;
			}
		}

		private void find_func_Click(object sender, System.EventArgs e)
		{
			DataSet dsData;
			WS_LANDANEX1 ws = new WS_LANDANEX1();
			string cStr="",cVal;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				cStr = ws.SQLSelect("Select * from mis.v_ActivityTypeDep1 Where "
					+ "Dep_Id='" + SqlText(cUserDep) + "' ");
			}
			catch
			{
				this.Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			this.Cursor = Cursors.Default;
			// A reply of "0" is treated as no data; anything else is read as a DataSet serialized
			// as XML.
			if (!cStr.Trim().Equals("0"))
			{
				dsData = new DataSet();
				dsData.ReadXml(new System.IO.StringReader(cStr));
				if (dsData.Tables[0].Rows.Count > 0)
				{
					FormFind1 fm = new FormFind1();
					for (int i=0;i<dsData.Tables[0].Rows.Count;i++)
					{
						// Each choice is shown as the id, a space and the name, which is why the
						// id and name are split back out below.
						fm.addItem(dsData.Tables[0].Rows[i]["ActivityType_Id"].ToString() + " " 
							+ dsData.Tables[0].Rows[i]["ActivityType_Name"].ToString());
					}
					dsData.Clear();
					fm.ShowDialog(this);
					cVal = fm.getValues();
					// A picked value longer than eight characters is read as an eight-character
					// id, a space and the name: "12345678 Name" gives id 12345678 and name Name. A
					// shorter value clears the selection and the loaded projects.
					if (cVal.Length>8)
					{
						func_id.Text = cVal.Substring(0,8);
						func_name.Text = cVal.Substring(9);
						LoadProjectJobs();
					}
					else
					{
						func_id.Text = "";
						func_name.Text = "";
						aDataJobs.Clear();
						listItem.Items.Clear();
					}
				}
			}
		}

		/// <summary>
		/// Resets the header names and aDataJobs, then runs three query stages. A failed service
		/// call shows the read-error box and returns at once, keeping whatever was filled before
		/// it.
		/// </summary>
		private void LoadProjectJobs()
		{
			DataSet dsData;
			WS_LANDANEX1 ws = new WS_LANDANEX1();
			string cStr="",cTemp;
			cPlanTypeName = "";
			cPlanSubTypeName = "";
			cProjectTypeName = "";
			cActivityTypeName = "";
			cDepName = "";
			aDataJobs.Clear();
			// activity type
			this.Cursor = Cursors.WaitCursor;
			try
			{
				cStr = ws.SQLSelect("Select * from mis.v_ActivityTypeDep1 Where "
					+ "ActivityType_Id='" + SqlText(func_id.Text) + "' and Dep_Id='" + SqlText(cUserDep) + "' ");
			}
			catch
			{
				this.Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			this.Cursor = Cursors.Default;
			if (!cStr.Trim().Equals("0"))
			{
				dsData = new DataSet();
				dsData.ReadXml(new System.IO.StringReader(cStr));
				if (dsData.Tables[0].Rows.Count > 0)
				{
					// Only the first matching row supplies the plan, subtype, project and activity
					// names. The department name comes from the project query below.
					cPlanTypeName = dsData.Tables[0].Rows[0]["PlanType_Name"].ToString().Trim();
					cPlanSubTypeName = dsData.Tables[0].Rows[0]["PlanSubType_Name"].ToString().Trim();
					cProjectTypeName = dsData.Tables[0].Rows[0]["ProjectType_Name"].ToString().Trim();
					cActivityTypeName = dsData.Tables[0].Rows[0]["ActivityType_Name"].ToString().Trim();
					cDepName = "";
					dsData.Clear();
				}
			}
			listItem.Items.Clear();
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// Projects whose chk is x or X are left out.
				cStr = ws.SQLSelect("Select * from mis.v_ProjectJobs Where "
					+ "Dep_Id='" + SqlText(cUserDep) + "' "
					+ "and Func_Id='" + SqlText(func_id.Text) + "' and chk not in ('x','X')  ");
			}
			catch
			{
				this.Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			this.Cursor = Cursors.Default;
			if (!cStr.Trim().Equals("0"))
			{
				dsData = new DataSet();
				dsData.ReadXml(new System.IO.StringReader(cStr));
				if (dsData.Tables[0].Rows.Count > 0)
				{
					cDepName = dsData.Tables[0].Rows[0]["Dep_Name"].ToString().Trim();
					for (int i=0;i<dsData.Tables[0].Rows.Count;i++)
					{
						listItem.Items.Add(dsData.Tables[0].Rows[i]["Proj_Id"].ToString() + " " 
							+ dsData.Tables[0].Rows[i]["Proj_Name"].ToString());
						cTemp = dsData.Tables[0].Rows[i]["Proj_Id"].ToString() + "|"
							+ dsData.Tables[0].Rows[i]["Proj_Name"].ToString() + "|"
							+ dsData.Tables[0].Rows[i]["Worker"].ToString();
						aDataJobs.Add(cTemp);
					}
					dsData.Clear();
				}
			}
			// pay budget amount
			for (int i=0;i<aDataJobs.Count;i++)
			{
				// The first ten characters of the entry are used as the project id for the budget
				// query.
				string cProjId = aDataJobs[i].ToString().Substring(0,10);
				double nBudgetAmt1 = 0;
				double nBudgetAmt2 = 0;
				try
				{
					cStr = ws.SQLSelect("Select * from mis.ProjectJobsAct Where "
					+ "Proj_Id='" + SqlText(cProjId) + "' ");
				}
				catch
				{
					this.Cursor = Cursors.Default;
					new ErrorBox().ReadDataError(this);
					return;
				}
				this.Cursor = Cursors.Default;
				if (!cStr.Trim().Equals("0"))
				{
					dsData = new DataSet();
					dsData.ReadXml(new System.IO.StringReader(cStr));
					if (dsData.Tables[0].Rows.Count > 0)
					{
						for (int j=0;j<dsData.Tables[0].Rows.Count;j++)
						{
							// Each budget line is added to one of two totals, chosen by checking
							// the first character of Act_Id against the list 1|6|7|8 with
							// CheckStringList. Lines it accepts go to the first total and all
							// others to the second.
							if (new CheckStringList(dsData.Tables[0].Rows[j]["Act_Id"].ToString().Substring(0,1),
								"1|6|7|8").getValue())
							{
								nBudgetAmt1 += double.Parse(dsData.Tables[0].Rows[j]["Budget_Amt"].ToString());
							}
							else
							{
								nBudgetAmt2 += double.Parse(dsData.Tables[0].Rows[j]["Budget_Amt"].ToString());
							}
						}
						dsData.Clear();
					}
				}
				cTemp = aDataJobs[i].ToString();
				// Projects with no budget lines still get "|0|0", so each processed entry has the
				// five fields that printing reads.
				cTemp += "|" + nBudgetAmt1.ToString()  + "|" + nBudgetAmt2.ToString();
				aDataJobs[i] = cTemp;
			}
			this.Cursor = Cursors.Default;
		}
	}
}
