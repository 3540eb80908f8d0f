/*
 * Wait window with a title and a bar. Each setter calls Refresh so the change paints at once, even
 * while the caller's job holds the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TORVIVAN
{
	/// <summary>
	/// Progress window shown while a long job runs: SetTitle, then SetPos/AddPos (0 to 100).
	/// </summary>
	public class FormPG1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label title;
		private System.Windows.Forms.ProgressBar pg;

		public FormPG1()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.title = new System.Windows.Forms.Label();
			this.pg = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// title
			// 
			this.title.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.title.Location = new System.Drawing.Point(8, 8);
			this.title.Name = "title";
			this.title.Size = new System.Drawing.Size(384, 32);
			this.title.TabIndex = 0;
			this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pg
			// 
			this.pg.Location = new System.Drawing.Point(8, 48);
			this.pg.Name = "pg";
			this.pg.Size = new System.Drawing.Size(384, 24);
			this.pg.TabIndex = 1;
			// 
			// FormPG1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 80);
			this.ControlBox = false;
			this.Controls.Add(this.title);
			this.Controls.Add(this.pg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormPG1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "กรุณารอสักครู่";
			this.ResumeLayout(false);
		}
		#endregion

		public void SetTitle(string cTitle)
		{
			title.Text = cTitle;
			Refresh();
		}

		public void SetPos(int nPos)
		{
			// Clamps to the bar's default 0 to 100 range, so 130 shows as 100 and -5 as 0.
			pg.Value = Math.Min(Math.Max(nPos, 0), 100);
			Refresh();
		}

		public void AddPos(int nStep)
		{
			// Builds on the bar's current value, so 95 plus 10 stops at 100.
			SetPos(pg.Value + nStep);
		}
	}
}
