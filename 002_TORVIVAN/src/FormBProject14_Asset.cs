/*
 * Dialog for editing asset lines. setDatas splits the '|' and '^' text into grid rows. ตกลง
 * rebuilds that text and the total, then sets the flag that CheckOK returns. getResult and
 * getGTotal are meant to be read after the form closes. ยกเลิก leaves them "" and 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiriZa;

namespace TORVIVAN
{
	/// <summary>
	/// The durable articles (ครุภัณฑ์) an activity buys: name, number and unit price per line. The
	/// list travels as one text, lines joined by '|', fields by '^'; getGTotal() is the sum of
	/// number x unit price.
	/// </summary>
	public class FormBProject14_Asset : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView grid;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		private bool lOk = false;
		private string cResult = "";
		private double nGTotal = 0;

		public FormBProject14_Asset()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.grid = new System.Windows.Forms.DataGridView();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			this.grid.Columns.Add("asset_name", "รายการครุภัณฑ์");
			this.grid.Columns.Add("asset_num", "จำนวน");
			this.grid.Columns.Add("asset_price", "ราคาต่อหน่วย");
			this.grid.Columns[0].Width = 320;
			this.grid.Columns[1].Width = 80;
			this.grid.Columns[2].Width = 120;
			this.grid.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.grid.Location = new System.Drawing.Point(8, 8);
			this.grid.Name = "grid";
			this.grid.Size = new System.Drawing.Size(584, 288);
			this.grid.TabIndex = 0;
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(160, 304);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 32);
			this.ok.TabIndex = 1;
			this.ok.Text = "ตกลง";
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(352, 304);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(88, 32);
			this.cancel.TabIndex = 2;
			this.cancel.Text = "ยกเลิก";
			// 
			// FormBProject14_Asset
			// 
			this.CancelButton = this.cancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(600, 344);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.Name = "FormBProject14_Asset";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "รายการครุภัณฑ์";
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public void setDatas(string cAsset)
		{
			foreach (string cLine in cAsset.Split('|'))
			{
				string[] c = cLine.Split('^');
				// Lines with fewer than three fields are skipped, such as the single "" that an
				// empty input gives, and any fields past the third are ignored.
				if (c.Length >= 3)
				{
					grid.Rows.Add(c[0], c[1], c[2]);
				}
			}
		}

		public bool CheckOK()
		{
			return lOk;
		}

		public string getResult()
		{
			return cResult;
		}

		public double getGTotal()
		{
			return nGTotal;
		}

		private void ok_Click(object sender, System.EventArgs e)
		{
			grid.EndEdit();
			Val v = new Val();
			cResult = "";
			nGTotal = 0;
			foreach (DataGridViewRow r in grid.Rows)
			{
				// Skips the blank new-entry row and any line without a name, so they add nothing
				// to the text or the total.
				if (r.IsNewRow || r.Cells[0].Value == null || r.Cells[0].Value.ToString().Trim().Length <= 0)
				{
					continue;
				}
				double nNum = v.getDouble(Convert.ToString(r.Cells[1].Value));
				double nPrice = v.getDouble(Convert.ToString(r.Cells[2].Value));
				// For a name "โต๊ะ" with number 2 and price 1500, this adds "โต๊ะ^2^1500.00", with
				// '|' placed before it when it is not the first line.
				cResult += (cResult.Length > 0 ? "|" : "") + r.Cells[0].Value.ToString().Trim() + "^" + nNum.ToString() + "^" + nPrice.ToString("0.00");
				// Continuing that example, 2 x 1500 adds 3000 to the total.
				nGTotal += nNum * nPrice;
			}
			lOk = true;
			Close();
		}
	}
}
