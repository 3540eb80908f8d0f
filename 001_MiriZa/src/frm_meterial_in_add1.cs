/*
 * A grid dialog that splits one received material line into several lines that share its item and
 * price. SetDatas must run before the form is shown: it sets the caption and creates row 0, which
 * the add button copies. Delete removes any row except row 0 and renumbers the rest, and editing a
 * cell reformats price and quantity and recomputes the total. OK commits any pending edit and sets
 * Chk_Ok before closing, and GetDatas reads the grid only when that flag is set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
	/// <summary>
	/// Splits one received line into several. SetDatas takes [title, item, price, quantity, total];
	/// GetDatas gives one ArrayList [sequence, item, price, quantity, total] per line, the first
	/// being the original line, or an empty list when closed without ตกลง.
	/// </summary>
	public class frm_meterial_in_add1 : Form
	{
		/// <summary>
		/// Set only by btn_Ok_Click; GetDatas tests it in its loop condition.
		/// </summary>
		private bool Chk_Ok = false;
		private DataGridView dataGridView1;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column5;
		private Panel panel1;
		private Label label1;
		private Button btn_Add;
		private Button btn_Delete;
		private Button btn_Ok;
		private Button btn_Cancel;
		private ToolTip toolTip1;
		private IContainer components = null;

		public frm_meterial_in_add1()
		{
			this.InitializeComponent();
		}

		public void SetDatas(ArrayList aDatas)
		{
			this.label1.Text = aDatas[0].ToString();
			// The original line is always sequence "1". Its values are shown as passed until an
			// edit reformats them.
			this.dataGridView1.Rows.Add("1", aDatas[1].ToString(), aDatas[2].ToString(), aDatas[3].ToString(), aDatas[4].ToString());
		}

		public ArrayList GetDatas()
		{
			ArrayList aDatas = new ArrayList();
			// Chk_Ok is part of the loop condition, so after a cancel the loop never runs and an
			// empty list comes back.
			for (int i = 0; this.Chk_Ok && i < this.dataGridView1.Rows.Count; i++)
			{
				DataGridViewCellCollection c = this.dataGridView1.Rows[i].Cells;
				ArrayList a = new ArrayList();
				a.Add((i + 1).ToString("0"));
				a.Add(c[1].Value + "");
				// The cells hold display strings, so each number is re-parsed through Val and
				// written back in plain "0.00" form. The total is read from its cell, not
				// recomputed here.
				a.Add(new Val(c[2].Value + "").getDouble().ToString("0.00"));
				a.Add(new Val(c[3].Value + "").getDouble().ToString("0.00"));
				a.Add(new Val(c[4].Value + "").getDouble().ToString("0.00"));
				aDatas.Add(a);
			}
			return aDatas;
		}

		/// <summary>
		/// A new line starts with the first line's item and price and a quantity of 0.
		/// </summary>
		private void btn_Add_Click(object sender, EventArgs e)
		{
			// Needs row 0 to exist, so SetDatas must have run first.
			DataGridViewCellCollection c = this.dataGridView1.Rows[0].Cells;
			// The new sequence is the row count plus one, so with 2 rows the new row is "3".
			this.dataGridView1.Rows.Add((this.dataGridView1.Rows.Count + 1).ToString("0"), c[1].Value, c[2].Value, "0.00", "0.00");
		}

		private void btn_Delete_Click(object sender, EventArgs e)
		{
			// Index > 0 keeps the original first row from being removed.
			if (this.dataGridView1.CurrentRow != null && this.dataGridView1.CurrentRow.Index > 0)
			{
				this.dataGridView1.Rows.Remove(this.dataGridView1.CurrentRow);
				// Renumbering keeps the sequences at 1..n; deleting row 2 of 3 turns the old "3"
				// into "2".
				for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
				{
					this.dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString("0");
				}
			}
		}

		/// <summary>
		/// Price or quantity edited: the line's total becomes price x quantity.
		/// </summary>
		private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Runs after any cell edit, including the item column, so the total is always
			// recomputed from the current price and quantity.
			DataGridViewCellCollection c = this.dataGridView1.Rows[e.RowIndex].Cells;
			double nPrice = new Val(c[2].Value + "").getDouble();
			double nNum = new Val(c[3].Value + "").getDouble();
			c[2].Value = nPrice.ToString("#,##0.00");
			c[3].Value = nNum.ToString("#,##0.00");
			// Price 12.5 and quantity 4 give "50.00"; 1234.5 times 2 gives "2,469.00".
			c[4].Value = (nPrice * nNum).ToString("#,##0.00");
		}

		private void btn_Ok_Click(object sender, EventArgs e)
		{
			// Committing a cell that is still being edited raises CellEndEdit, so its total is
			// updated before GetDatas reads the grid.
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
			this.Column5 = new DataGridViewTextBoxColumn();
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.btn_Add = new Button();
			this.btn_Delete = new Button();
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
				this.Column4,
				this.Column5
			});
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
			this.dataGridView1.Location = new Point(0, 92);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new Size(790, 350);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
			this.Column1.HeaderText = "ลำดับ";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 60;
			this.Column2.HeaderText = "รายการ";
			this.Column2.Name = "Column2";
			this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 320;
			this.Column3.HeaderText = "ราคาต่อหน่วย";
			this.Column3.Name = "Column3";
			this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 120;
			this.Column4.HeaderText = "จำนวนที่รับ";
			this.Column4.Name = "Column4";
			this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 120;
			this.Column5.HeaderText = "ราคารวม";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column5.Width = 120;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(4, 52);
			this.label1.Name = "label1";
			this.label1.Size = new Size(47, 29);
			this.label1.TabIndex = 5;
			this.label1.Text = "รายการ";
			this.btn_Add.Image = Properties.Resources.add;
			this.btn_Add.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Add.Location = new Point(4, 6);
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.Size = new Size(115, 37);
			this.btn_Add.TabIndex = 1;
			this.btn_Add.Text = "เพิ่มรายการ";
			this.btn_Add.TextAlign = ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Add, "เพิ่มรายการ");
			this.btn_Add.UseVisualStyleBackColor = true;
			this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
			this.btn_Delete.Image = Properties.Resources.delete;
			this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Delete.Location = new Point(124, 6);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new Size(115, 37);
			this.btn_Delete.TabIndex = 2;
			this.btn_Delete.Text = "ลบรายการ";
			this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Delete, "ลบรายการ");
			this.btn_Delete.UseVisualStyleBackColor = true;
			this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
			this.btn_Ok.Image = Properties.Resources.apply;
			this.btn_Ok.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Ok.Location = new Point(580, 6);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new Size(94, 37);
			this.btn_Ok.TabIndex = 3;
			this.btn_Ok.Text = "ตกลง";
			this.btn_Ok.TextAlign = ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Ok, "ตกลง");
			this.btn_Ok.UseVisualStyleBackColor = true;
			this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
			this.btn_Cancel.Image = Properties.Resources.cancel;
			this.btn_Cancel.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Cancel.Location = new Point(680, 6);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new Size(94, 37);
			this.btn_Cancel.TabIndex = 4;
			this.btn_Cancel.Text = "ปิด/ออก";
			this.btn_Cancel.TextAlign = ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Cancel, "ปิด/ออก");
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
			this.panel1.BackgroundImage = Properties.Resources.hh3;
			this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_Add);
			this.panel1.Controls.Add(this.btn_Delete);
			this.panel1.Controls.Add(this.btn_Ok);
			this.panel1.Controls.Add(this.btn_Cancel);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(790, 92);
			this.panel1.TabIndex = 6;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = SystemColors.Control;
			base.ClientSize = new Size(790, 442);
			base.Controls.Add(this.dataGridView1);
			base.Controls.Add(this.panel1);
			this.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 222);
			this.Margin = new Padding(4, 7, 4, 7);
			base.Name = "frm_meterial_in_add1";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "แยกรายการวัสดุ";
			((ISupportInitialize)this.dataGridView1).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
