/*
 * Dialog for one result line of a project in a quarter. setProjectData fills the header,
 * setUserData stores the user fields, and the "..." button picks a reference file. ตกลง checks the
 * item and builds four values that ReadData returns after the form closes. ยกเลิก leaves the list
 * empty.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using MiriZa;

namespace TORVIVAN
{
	/// <summary>
	/// One line of a project's results for the quarter: ReadData() gives [รายการ, การปฏิบัติ ("1" done,
	/// "0" not yet), คำอธิบาย, reference file path or ""] after ตกลง, an empty list otherwise.
	/// </summary>
	public class FormProjectJobsAssItem2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label head;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox item;
		private System.Windows.Forms.RadioButton work_stt1;
		private System.Windows.Forms.RadioButton work_stt0;
		private System.Windows.Forms.TextBox work_remark;
		private System.Windows.Forms.TextBox work_filename;
		private System.Windows.Forms.Button bt_file;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		private ArrayList aRetVal = new ArrayList();
		public string cUserId, cUserName, cUserRight, cUserDep, cUserType;
		private string cProj_Id = "", cTerm_No = "";

		public FormProjectJobsAssItem2()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.head = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.item = new System.Windows.Forms.TextBox();
			this.work_stt1 = new System.Windows.Forms.RadioButton();
			this.work_stt0 = new System.Windows.Forms.RadioButton();
			this.work_remark = new System.Windows.Forms.TextBox();
			this.work_filename = new System.Windows.Forms.TextBox();
			this.bt_file = new System.Windows.Forms.Button();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			System.Drawing.Font oFont = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.head.Font = oFont;
			this.head.Location = new System.Drawing.Point(8, 8);
			this.head.Size = new System.Drawing.Size(600, 32);
			Label[] aLabel = { label1, label2, label3 };
			string[] aCaption = { "รายการ/กิจกรรม", "คำอธิบาย", "เอกสารอ้างอิง" };
			for (int i = 0; i < 3; i++)
			{
				aLabel[i].Font = oFont;
				aLabel[i].Location = new System.Drawing.Point(8, 48 + i * 80);
				aLabel[i].Size = new System.Drawing.Size(120, 32);
				aLabel[i].Text = aCaption[i];
				aLabel[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.Controls.Add(aLabel[i]);
			}
			// 
			// item
			// 
			this.item.Font = oFont;
			this.item.Location = new System.Drawing.Point(136, 48);
			this.item.MaxLength = 250;
			this.item.Name = "item";
			this.item.Size = new System.Drawing.Size(472, 37);
			this.item.TabIndex = 0;
			// 
			// work_stt1, work_stt0
			// 
			this.work_stt1.Checked = true;
			this.work_stt1.Font = oFont;
			this.work_stt1.Location = new System.Drawing.Point(136, 88);
			this.work_stt1.Name = "work_stt1";
			this.work_stt1.Size = new System.Drawing.Size(120, 32);
			this.work_stt1.TabIndex = 1;
			this.work_stt1.Text = "ดำเนินการ";
			this.work_stt0.Font = oFont;
			this.work_stt0.Location = new System.Drawing.Point(264, 88);
			this.work_stt0.Name = "work_stt0";
			this.work_stt0.Size = new System.Drawing.Size(200, 32);
			this.work_stt0.TabIndex = 2;
			this.work_stt0.Text = "ยังไม่ได้ดำเนินการ";
			// 
			// work_remark
			// 
			this.work_remark.Font = oFont;
			this.work_remark.Location = new System.Drawing.Point(136, 128);
			this.work_remark.MaxLength = 250;
			this.work_remark.Multiline = true;
			this.work_remark.Name = "work_remark";
			this.work_remark.Size = new System.Drawing.Size(472, 72);
			this.work_remark.TabIndex = 3;
			// 
			// work_filename
			// 
			this.work_filename.Font = oFont;
			this.work_filename.Location = new System.Drawing.Point(136, 208);
			this.work_filename.Name = "work_filename";
			this.work_filename.ReadOnly = true;
			this.work_filename.Size = new System.Drawing.Size(424, 37);
			this.work_filename.TabIndex = 4;
			// 
			// bt_file
			// 
			this.bt_file.Location = new System.Drawing.Point(568, 208);
			this.bt_file.Name = "bt_file";
			this.bt_file.Size = new System.Drawing.Size(40, 32);
			this.bt_file.TabIndex = 5;
			this.bt_file.Text = "...";
			this.bt_file.Click += new System.EventHandler(this.bt_file_Click);
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(136, 256);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 32);
			this.ok.TabIndex = 6;
			this.ok.Text = "ตกลง";
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(472, 256);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(88, 32);
			this.cancel.TabIndex = 7;
			this.cancel.Text = "ยกเลิก";
			// 
			// FormProjectJobsAssItem2
			// 
			this.CancelButton = this.cancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(616, 296);
			this.Controls.Add(this.head);
			this.Controls.Add(this.item);
			this.Controls.Add(this.work_stt1);
			this.Controls.Add(this.work_stt0);
			this.Controls.Add(this.work_remark);
			this.Controls.Add(this.work_filename);
			this.Controls.Add(this.bt_file);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.Name = "FormProjectJobsAssItem2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ข้อมูลผลการดำเนินงาน";
			this.ResumeLayout(false);
		}
		#endregion

		public void setUserData(string uid, string uname, string uright, string udep, string utype)
		{
			cUserId = uid; cUserName = uname; cUserRight = uright; cUserDep = udep; cUserType = utype;
		}

		public void setProjectData(string proj_id, string term_no)
		{
			cProj_Id = proj_id; cTerm_No = term_no;
			// The header shows the project id and the quarter number.
			head.Text = "โครงการ " + cProj_Id + "  ไตรมาสที่ " + cTerm_No;
		}

		public ArrayList ReadData()
		{
			return aRetVal;
		}

		private void bt_file_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg1 = new OpenFileDialog();
			// Cancelling the file dialog keeps any earlier path.
			if (dlg1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				// Only the path is kept; the file itself is not read here.
				work_filename.Text = dlg1.FileName;
			}
		}

		private void ok_Click(object sender, System.EventArgs e)
		{
			// The item text is required; without it InputDataEmpty is shown and the form stays
			// open.
			if (item.Text.Trim().Length <= 0)
			{
				new ErrorBox().InputDataEmpty(this);
				return;
			}
			aRetVal.Clear();
			aRetVal.Add(item.Text.Trim());
			// Gives "1" when ดำเนินการ is checked, which is the default, and "0" otherwise.
			aRetVal.Add(work_stt1.Checked ? "1" : "0");
			// A blank remark is stored as "-" rather than "".
			aRetVal.Add(work_remark.Text.Trim().Length > 0 ? work_remark.Text.Trim() : "-");
			// Gives "" when no file was picked.
			aRetVal.Add(work_filename.Text.Trim());
			Close();
		}
	}
}
