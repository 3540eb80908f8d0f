/*
 * Collects a supplier's four bank fields in one dialog. InitializeComponent lays them out as label
 * and text rows 40 pixels apart, each with its own length cap. ok_Click fills aRetVal and closes
 * only when all four trimmed fields have text, and the caller then reads the list through
 * getValues. ยกเลิก closes through CancelButton and leaves the list empty.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace TORVIVAN
{
	/// <summary>
	/// A supplier's bank account: getValues() gives [เลขที่บัญชี, ชื่อบัญชี, รหัสธนาคาร, ชื่อธนาคาร]
	/// after ตกลง, an empty list otherwise.
	/// </summary>
	public class FormSuppBank : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox acc_no;
		private System.Windows.Forms.TextBox acc_name;
		private System.Windows.Forms.TextBox bank_id;
		private System.Windows.Forms.TextBox bank_name;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		private ArrayList aRetVal = new ArrayList();

		public FormSuppBank()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.acc_no = new System.Windows.Forms.TextBox();
			this.acc_name = new System.Windows.Forms.TextBox();
			this.bank_id = new System.Windows.Forms.TextBox();
			this.bank_name = new System.Windows.Forms.TextBox();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			Label[] aLabel = { label1, label2, label3, label4 };
			TextBox[] aText = { acc_no, acc_name, bank_id, bank_name };
			string[] aCaption = { "เลขที่บัญชี", "ชื่อบัญชี", "รหัสธนาคาร", "ชื่อธนาคาร" };
			int[] aMax = { 20, 100, 10, 100 };
			for (int i = 0; i < 4; i++)
			{
				aLabel[i].Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
				aLabel[i].Location = new System.Drawing.Point(8, 8 + i * 40);
				aLabel[i].Size = new System.Drawing.Size(112, 32);
				aLabel[i].Text = aCaption[i];
				aLabel[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				aText[i].Font = aLabel[i].Font;
				aText[i].Location = new System.Drawing.Point(128, 8 + i * 40);
				aText[i].MaxLength = aMax[i];
				aText[i].Size = new System.Drawing.Size(320, 37);
				aText[i].TabIndex = i;
				this.Controls.Add(aLabel[i]);
				this.Controls.Add(aText[i]);
			}
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(128, 168);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 32);
			this.ok.TabIndex = 4;
			this.ok.Text = "ตกลง";
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(304, 168);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(88, 32);
			this.cancel.TabIndex = 5;
			this.cancel.Text = "ยกเลิก";
			// 
			// FormSuppBank
			// 
			this.CancelButton = this.cancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(456, 208);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.Name = "FormSuppBank";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "บัญชีธนาคารของผู้ขาย";
			this.ResumeLayout(false);
		}
		#endregion

		public ArrayList getValues()
		{
			return aRetVal;
		}

		private void ok_Click(object sender, System.EventArgs e)
		{
			aRetVal.Clear();
			// Fields are checked in screen order, and text of only spaces counts as blank. The
			// first blank field gets focus, empties the list and keeps the dialog open.
			foreach (TextBox t in new TextBox[] { acc_no, acc_name, bank_id, bank_name })
			{
				if (t.Text.Trim().Length <= 0)
				{
					aRetVal.Clear();
					t.Focus();
					return;
				}
				aRetVal.Add(t.Text.Trim());
			}
			Close();
		}
	}
}
