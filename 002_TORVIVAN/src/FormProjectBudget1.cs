/*
 * Dialog for one budget line. On Load it fills the expense-group and budget-type drop-downs with
 * "id name" rows queried through WS_LANDANEX1. ตกลง checks the input and then builds seven values:
 * the two chosen lines, the detail, and four quarter amounts. The caller reads them with getValues
 * after the form closes, and ยกเลิก leaves the list empty.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MiriZa;

namespace TORVIVAN
{
	/// <summary>
	/// One budget line of a project: getValues() gives ["หมวดรายจ่าย id name", "ประเภทงบ id name",
	/// รายละเอียด, ไตรมาส 1, 2, 3, 4] after ตกลง, an empty list otherwise.
	/// </summary>
	public class FormProjectBudget1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox paid_group;
		private System.Windows.Forms.ComboBox budget_type;
		private System.Windows.Forms.TextBox paid_detail;
		private System.Windows.Forms.TextBox[] phase = new System.Windows.Forms.TextBox[4];
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		private ArrayList aRetVal = new ArrayList();

		public FormProjectBudget1()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.paid_group = new System.Windows.Forms.ComboBox();
			this.budget_type = new System.Windows.Forms.ComboBox();
			this.paid_detail = new System.Windows.Forms.TextBox();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			System.Drawing.Font oFont = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			string[] aCaption = { "หมวดรายจ่าย", "ประเภทงบ", "รายละเอียด", "ไตรมาสที่ 1", "ไตรมาสที่ 2", "ไตรมาสที่ 3", "ไตรมาสที่ 4" };
			for (int i = 0; i < 7; i++)
			{
				Label l = new System.Windows.Forms.Label();
				l.Font = oFont;
				l.Location = new System.Drawing.Point(8, 8 + i * 40);
				l.Size = new System.Drawing.Size(112, 32);
				l.Text = aCaption[i];
				l.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.Controls.Add(l);
			}
			this.paid_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.budget_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			Control[] aInput = { paid_group, budget_type, paid_detail };
			for (int i = 0; i < 3; i++)
			{
				aInput[i].Font = oFont;
				aInput[i].Location = new System.Drawing.Point(128, 8 + i * 40);
				aInput[i].Size = new System.Drawing.Size(400, 37);
				aInput[i].TabIndex = i;
				this.Controls.Add(aInput[i]);
			}
			this.paid_detail.MaxLength = 250;
			for (int i = 0; i < 4; i++)
			{
				this.phase[i] = new System.Windows.Forms.TextBox();
				this.phase[i].Font = oFont;
				this.phase[i].Location = new System.Drawing.Point(128, 128 + i * 40);
				this.phase[i].Size = new System.Drawing.Size(144, 37);
				this.phase[i].TabIndex = 3 + i;
				this.phase[i].Text = "0.00";
				this.phase[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.Controls.Add(this.phase[i]);
			}
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(128, 288);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 32);
			this.ok.TabIndex = 7;
			this.ok.Text = "ตกลง";
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(400, 288);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(88, 32);
			this.cancel.TabIndex = 8;
			this.cancel.Text = "ยกเลิก";
			// 
			// FormProjectBudget1
			// 
			this.CancelButton = this.cancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(536, 328);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.Name = "FormProjectBudget1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "งบประมาณที่ใช้";
			this.Load += new System.EventHandler(this.FormProjectBudget1_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void FormProjectBudget1_Load(object sender, System.EventArgs e)
		{
			// Runs from the Load event, so both lists are filled when the form is first shown.
			LoadList(paid_group, "select PaidSubType_Id,PaidSubType_Name from mis.PaidSubType order by PaidSubType_Id");
			LoadList(budget_type, "select BudgetType_Id,BudgetType_Name from mis.BudgetType order by BudgetType_Id");
		}

		/// <summary>Fills the list with "id name" from the project service.</summary>
		private void LoadList(ComboBox oList, string cStmt)
		{
			string strData;
			Cursor = Cursors.WaitCursor;
			try
			{
				// If the service call throws, a read error is shown and that list stays empty.
				strData = new WS_LANDANEX1().SQLSelect(cStmt);
			}
			catch
			{
				Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}
			Cursor = Cursors.Default;
			// A reply of "0" is taken as no rows, and nothing is added.
			if (!strData.Trim().Equals("0"))
			{
				DataSet ds = new DataSet();
				// Any other reply is read as DataSet XML, using the first table's first two
				// columns.
				ds.ReadXml(new System.IO.StringReader(strData));
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					oList.Items.Add(r[0].ToString().Trim() + " " + r[1].ToString().Trim());
				}
			}
		}

		public ArrayList getValues()
		{
			return aRetVal;
		}

		private void ok_Click(object sender, System.EventArgs e)
		{
			// Both choices and a non-blank detail are required; otherwise InputDataEmpty is shown
			// and the form stays open.
			if (paid_group.SelectedIndex < 0 || budget_type.SelectedIndex < 0 || paid_detail.Text.Trim().Length <= 0)
			{
				new ErrorBox().InputDataEmpty(this);
				return;
			}
			aRetVal.Clear();
			// In a DropDownList combo, Text is the chosen "id name" line.
			aRetVal.Add(paid_group.Text);
			aRetVal.Add(budget_type.Text);
			aRetVal.Add(paid_detail.Text.Trim());
			for (int i = 0; i < 4; i++)
			{
				// Each quarter is formatted with two decimals, so "1500" becomes "1500.00".
				aRetVal.Add(new Val(phase[i].Text).getDouble().ToString("0.00"));
			}
			Close();
		}
	}
}
