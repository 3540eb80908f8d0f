/*
 * Dialog with one grid line per unit, where the first column holds the line number and cannot be
 * edited. The caller calls setDatas before showing it and getDatas after it closes. Pressing ตกลง
 * rebuilds the entry list from the grid. ยกเลิก closes without touching it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace TORVIVAN
{
	/// <summary>
	/// Serial number, extra detail and remark of each unit: one line per unit. Each entry is an
	/// ArrayList of strings [ลำดับ, serial no, extra detail, remark].
	/// </summary>
	public class FormAssetAdd1_AddSR : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView grid;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button cancel;
		private ArrayList aRows = new ArrayList();

		public FormAssetAdd1_AddSR()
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
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.Columns.Add("count_no", "ลำดับ");
			this.grid.Columns.Add("serial_no", "หมายเลขเครื่อง (S/N)");
			this.grid.Columns.Add("detail", "รายละเอียดเพิ่มเติม");
			this.grid.Columns.Add("remark", "หมายเหตุ");
			this.grid.Columns[0].ReadOnly = true;
			this.grid.Columns[0].Width = 60;
			this.grid.Columns[1].Width = 200;
			this.grid.Columns[2].Width = 250;
			this.grid.Columns[3].Width = 180;
			this.grid.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.grid.Location = new System.Drawing.Point(8, 8);
			this.grid.Name = "grid";
			this.grid.Size = new System.Drawing.Size(736, 352);
			this.grid.TabIndex = 0;
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(232, 368);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(88, 32);
			this.ok.TabIndex = 1;
			this.ok.Text = "ตกลง";
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(432, 368);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(88, 32);
			this.cancel.TabIndex = 2;
			this.cancel.Text = "ยกเลิก";
			// 
			// FormAssetAdd1_AddSR
			// 
			this.CancelButton = this.cancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(752, 408);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.Name = "FormAssetAdd1_AddSR";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "หมายเลขเครื่องและรายละเอียดของแต่ละรายการ";
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>nQty lines, filled from the entries given (entry i on line i).</summary>
		public void setDatas(int nQty, ArrayList aSerialNo)
		{
			// Keeps the caller's own list, so after ยกเลิก getDatas returns that same object
			// unchanged.
			aRows = aSerialNo;
			for (int i = 0; i < nQty; i++)
			{
				// Entries past nQty are not shown, and missing ones become numbered blank lines;
				// nQty 3 with one entry gives that entry, then "2" and "3".
				if (i < aSerialNo.Count)
				{
					ArrayList a = (ArrayList)aSerialNo[i];
					// Each entry must hold at least four items.
					grid.Rows.Add(a[0].ToString().Trim(), a[1].ToString().Trim(), a[2].ToString().Trim(), a[3].ToString().Trim());
				}
				else
				{
					grid.Rows.Add((i + 1).ToString("0"), "", "", "");
				}
			}
		}

		/// <summary>The lines after ตกลง; otherwise the entries given to setDatas.</summary>
		public ArrayList getDatas()
		{
			return aRows;
		}

		private void ok_Click(object sender, System.EventArgs e)
		{
			// Commits the cell still being edited so its value is read below.
			grid.EndEdit();
			aRows = new ArrayList();
			foreach (DataGridViewRow r in grid.Rows)
			{
				ArrayList a = new ArrayList();
				for (int j = 0; j < 4; j++)
				{
					// Empty cells become "", so every rebuilt entry has exactly four strings.
					a.Add(r.Cells[j].Value == null ? "" : r.Cells[j].Value.ToString().Trim());
				}
				aRows.Add(a);
			}
			Close();
		}
	}
}
