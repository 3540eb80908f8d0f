/*
 * Modal confirm box showing the given message. ตกลง sets the flag that getValue returns, while
 * ยกเลิก or Escape closes the box through DialogResult and leaves it false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TORVIVAN
{
	/// <summary>
	/// Asks the user to confirm the message: getValue() is true after ตกลง.
	/// </summary>
	public class FormComfirmBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label msg;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		private bool lOk = false;

		public FormComfirmBox(string cMessage)
		{
			InitializeComponent();
			msg.Text = cMessage;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.msg = new System.Windows.Forms.Label();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// msg
			// 
			this.msg.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.msg.Location = new System.Drawing.Point(8, 8);
			this.msg.Name = "msg";
			this.msg.Size = new System.Drawing.Size(416, 80);
			this.msg.TabIndex = 0;
			this.msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(96, 96);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 32);
			this.ok.TabIndex = 1;
			this.ok.Text = "ตกลง";
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(248, 96);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(88, 32);
			this.cancel.TabIndex = 2;
			this.cancel.Text = "ยกเลิก";
			// 
			// FormComfirmBox
			// 
			this.AcceptButton = this.ok;
			this.CancelButton = this.cancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(432, 136);
			this.Controls.Add(this.msg);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormComfirmBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ขอคำยืนยัน";
			this.ResumeLayout(false);
		}
		#endregion

		public bool getValue()
		{
			return lOk;
		}

		private void ok_Click(object sender, System.EventArgs e)
		{
			// Enter also reaches this handler, because ok is the AcceptButton.
			lOk = true;
			Close();
		}
	}
}
