/*
 * Dialog for three project texts: quantity indicator, quality indicator and project type. setMsg
 * fills the header and setDatas fills the boxes with the current values. ตกลง copies the trimmed
 * texts into the list that getValues returns. ยกเลิก leaves that list empty.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace TORVIVAN
{
	/// <summary>
	/// The success indicators of a project: getValues() gives [ดัชนีชี้วัดเชิงปริมาณ,
	/// ดัชนีชี้วัดเชิงคุณภาพ, ลักษณะโครงการ] after ตกลง, an empty list otherwise.
	/// </summary>
	public class FormProject2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label head;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox key_index1;
		private System.Windows.Forms.TextBox key_index2;
		private System.Windows.Forms.TextBox project_type;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		private ArrayList aRetVal = new ArrayList();

		public FormProject2()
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
			this.key_index1 = new System.Windows.Forms.TextBox();
			this.key_index2 = new System.Windows.Forms.TextBox();
			this.project_type = new System.Windows.Forms.TextBox();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			System.Drawing.Font oFont = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			// 
			// head
			// 
			this.head.Font = oFont;
			this.head.Location = new System.Drawing.Point(8, 8);
			this.head.Name = "head";
			this.head.Size = new System.Drawing.Size(640, 64);
			this.head.TabIndex = 0;
			Label[] aLabel = { label1, label2, label3 };
			TextBox[] aText = { key_index1, key_index2, project_type };
			string[] aCaption = { "ดัชนีชี้วัดเชิงปริมาณ", "ดัชนีชี้วัดเชิงคุณภาพ", "ลักษณะโครงการ" };
			for (int i = 0; i < 3; i++)
			{
				aLabel[i].Font = oFont;
				aLabel[i].Location = new System.Drawing.Point(8, 80 + i * 72);
				aLabel[i].Size = new System.Drawing.Size(144, 32);
				aLabel[i].Text = aCaption[i];
				aLabel[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				aText[i].Font = oFont;
				aText[i].Location = new System.Drawing.Point(160, 80 + i * 72);
				aText[i].MaxLength = 250;
				aText[i].Multiline = true;
				aText[i].Size = new System.Drawing.Size(488, 64);
				aText[i].TabIndex = i + 1;
				this.Controls.Add(aLabel[i]);
				this.Controls.Add(aText[i]);
			}
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(160, 304);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 32);
			this.ok.TabIndex = 4;
			this.ok.Text = "ตกลง";
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(448, 304);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(88, 32);
			this.cancel.TabIndex = 5;
			this.cancel.Text = "ยกเลิก";
			// 
			// FormProject2
			// 
			this.CancelButton = this.cancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(656, 344);
			this.Controls.Add(this.head);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.Name = "FormProject2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ดัชนีชี้วัดความสำเร็จ";
			this.ResumeLayout(false);
		}
		#endregion

		public void setMsg(string cFuncId, string cFuncName, string cProjNo, string cProjName)
		{
			// The "\n" puts the project on the second line of the header label.
			head.Text = cFuncId + " " + cFuncName + "\n" + cProjNo + " " + cProjName;
		}

		/// <summary>[ดัชนีชี้วัดเชิงปริมาณ, ดัชนีชี้วัดเชิงคุณภาพ, ลักษณะโครงการ] as they are now.</summary>
		public void setDatas(ArrayList aKeyIndex)
		{
			// aKeyIndex needs at least three items, in the order quantity, quality, type.
			key_index1.Text = aKeyIndex[0].ToString();
			key_index2.Text = aKeyIndex[1].ToString();
			project_type.Text = aKeyIndex[2].ToString();
		}

		public ArrayList getValues()
		{
			return aRetVal;
		}

		private void ok_Click(object sender, System.EventArgs e)
		{
			// Clearing first keeps the list at exactly three items.
			aRetVal.Clear();
			// There is no check here, so empty strings can be returned.
			aRetVal.Add(key_index1.Text.Trim());
			aRetVal.Add(key_index2.Text.Trim());
			aRetVal.Add(project_type.Text.Trim());
			Close();
		}
	}
}
