/*
 * Pick-one list dialog. The caller adds lines with addItem, shows the form and then reads
 * getValues. Double-click, ตกลง and Enter all run the same handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TORVIVAN
{
	/// <summary>
	/// Pick one line from a list: getValues() gives the line chosen, "" when none.
	/// </summary>
	public class FormFind1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox listItem;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		private string cValue = "";

		public FormFind1()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.listItem = new System.Windows.Forms.ListBox();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listItem
			// 
			this.listItem.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.listItem.HorizontalScrollbar = true;
			this.listItem.Location = new System.Drawing.Point(8, 8);
			this.listItem.Name = "listItem";
			this.listItem.Size = new System.Drawing.Size(576, 340);
			this.listItem.TabIndex = 0;
			this.listItem.DoubleClick += new System.EventHandler(this.ok_Click);
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(160, 360);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 32);
			this.ok.TabIndex = 1;
			this.ok.Text = "ตกลง";
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(344, 360);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(88, 32);
			this.cancel.TabIndex = 2;
			this.cancel.Text = "ยกเลิก";
			// 
			// FormFind1
			// 
			this.AcceptButton = this.ok;
			this.CancelButton = this.cancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(592, 400);
			this.Controls.Add(this.listItem);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.Name = "FormFind1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "รายการค้นหาข้อมูล";
			this.ResumeLayout(false);
		}
		#endregion

		public void addItem(string cItem)
		{
			listItem.Items.Add(cItem);
		}

		public string getValues()
		{
			return cValue;
		}

		private void ok_Click(object sender, System.EventArgs e)
		{
			// With nothing selected the click does nothing and the dialog stays open; ยกเลิก
			// leaves cValue as "".
			if (listItem.SelectedIndex >= 0)
			{
				cValue = listItem.SelectedItem.ToString();
				Close();
			}
		}
	}
}
