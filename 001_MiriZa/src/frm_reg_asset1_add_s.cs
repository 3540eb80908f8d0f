/*
 * A grid dialog for entering details for each unit of an asset registration, one row per unit.
 * setDatas must run first: it keeps the caller's list, shows the count and fills nQty rows from
 * existing entries or blank ones. OK commits any pending edit, sets Chk_Ok and closes. getDatas
 * then builds a fresh list from the grid, or returns the original list after a cancel.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
	/// <summary>
	/// One line per unit being registered: serial number, extra detail and remark. Each entry is
	/// an ArrayList of strings [sequence, serial no, extra detail, remark].
	/// </summary>
	public class frm_reg_asset1_add_s : Form
	{
		/// <summary>
		/// Holds the same list object passed to setDatas, which getDatas hands back after a cancel.
		/// </summary>
		private ArrayList aRows = new ArrayList();
		private bool Chk_Ok = false;
		private DataGridView dataGridView1;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column4;
		private Panel panel1;
		private Label label1;
		private Button btn_Ok;
		private Button btn_Cancel;
		private ToolTip toolTip1;
		private IContainer components = null;

		public frm_reg_asset1_add_s()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Shows nQty lines, filled from the entries given (entry i on line i, keeping its sequence).
		/// </summary>
		public void setDatas(int nQty, ArrayList aSerialNo)
		{
			this.aRows = aSerialNo;
			this.label1.Text = "จำนวน " + nQty.ToString("0") + " รายการ";
			for (int i = 0; i < nQty; i++)
			{
				// Entries beyond nQty are not shown, and missing ones get blank rows numbered i+1.
				// With nQty 3 and one entry, the rows are that entry, then "2" and "3".
				if (i < aSerialNo.Count)
				{
					ArrayList a = (ArrayList)aSerialNo[i];
					// Each entry needs at least four non-null elements, or the indexing or
					// ToString throws.
					this.dataGridView1.Rows.Add(a[0].ToString().Trim(), a[1].ToString().Trim(), a[2].ToString().Trim(), a[3].ToString().Trim());
				}
				else
				{
					this.dataGridView1.Rows.Add((i + 1).ToString("0"), "", "", "");
				}
			}
		}

		/// <summary>
		/// The lines after ตกลง; after ปิด/ออก the entries given to setDatas, unchanged.
		/// </summary>
		public ArrayList getDatas()
		{
			if (!this.Chk_Ok)
			{
				return this.aRows;
			}
			ArrayList aDatas = new ArrayList();
			for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
			{
				ArrayList a = new ArrayList();
				for (int j = 0; j < 4; j++)
				{
					object v = this.dataGridView1.Rows[i].Cells[j].Value;
					// Untouched cells have a null Value, so they become "" and every row yields
					// four strings.
					a.Add(v == null ? "" : v.ToString().Trim());
				}
				aDatas.Add(a);
			}
			return aDatas;
		}

		private void btn_Ok_Click(object sender, EventArgs e)
		{
			// Commits the cell still being typed in so that its text reaches Value before getDatas
			// reads it.
			this.dataGridView1.EndEdit();
			this.Chk_Ok = true;
			base.Close();
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.dataGridView1 = new DataGridView();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.btn_Ok = new Button();
			this.btn_Cancel = new Button();
			this.toolTip1 = new ToolTip(this.components);
			((ISupportInitialize)this.dataGridView1).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column1,
				this.Column2,
				this.Column3,
				this.Column4
			});
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
			this.dataGridView1.Location = new Point(0, 49);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new Size(745, 400);
			this.dataGridView1.TabIndex = 0;
			this.Column1.HeaderText = "ลำดับ";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 60;
			this.Column2.HeaderText = "หมายเลขเครื่อง (S/N)";
			this.Column2.Name = "Column2";
			this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 200;
			this.Column3.HeaderText = "รายละเอียดเพิ่มเติม";
			this.Column3.Name = "Column3";
			this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 250;
			this.Column4.HeaderText = "หมายเหตุ";
			this.Column4.Name = "Column4";
			this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 180;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(4, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(47, 29);
			this.label1.TabIndex = 5;
			this.label1.Text = "จำนวน";
			this.btn_Ok.Image = Properties.Resources.apply;
			this.btn_Ok.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Ok.Location = new Point(530, 6);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new Size(94, 37);
			this.btn_Ok.TabIndex = 1;
			this.btn_Ok.Text = "ตกลง";
			this.btn_Ok.TextAlign = ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Ok, "ตกลง");
			this.btn_Ok.UseVisualStyleBackColor = true;
			this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
			this.btn_Cancel.Image = Properties.Resources.cancel;
			this.btn_Cancel.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Cancel.Location = new Point(630, 6);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new Size(94, 37);
			this.btn_Cancel.TabIndex = 2;
			this.btn_Cancel.Text = "ปิด/ออก";
			this.btn_Cancel.TextAlign = ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Cancel, "ปิด/ออก");
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
			this.panel1.BackgroundImage = Properties.Resources.hh3;
			this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_Ok);
			this.panel1.Controls.Add(this.btn_Cancel);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(745, 49);
			this.panel1.TabIndex = 6;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = SystemColors.Control;
			base.ClientSize = new Size(745, 449);
			base.Controls.Add(this.dataGridView1);
			base.Controls.Add(this.panel1);
			this.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 222);
			this.Margin = new Padding(4, 7, 4, 7);
			base.Name = "frm_reg_asset1_add_s";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "แสดง/กำหนด รายละเอียดสินทรัพย์";
			((ISupportInitialize)this.dataGridView1).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
