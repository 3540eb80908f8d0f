/*
 * Provides a form for entering a supplier record and its bank accounts, backed mainly by the
 * WS_LANDANEX1 web service and, for one update path, by direct SQL through DB_MIS1. The form
 * switches between an editing mode and a locked viewing mode through EnableAllControl and
 * DisableAllControl. The lookup button fetches matching suppliers, lets the user pick one when
 * there are several, then loads that supplier's details and bank rows and locks the fields. Saving
 * first tries a direct database update for existing records, and only falls back to the
 * web-service insert when that path returns false. Service replies use the string "0" for no data
 * on reads and for success on writes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using MiriZa;

namespace TORVIVAN
{
	public class FormAddSupplier : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button bt_fsupp;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox v_type;
		private System.Windows.Forms.RadioButton v_type2;
		private System.Windows.Forms.RadioButton v_type1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button bt_cancel;
		private System.Windows.Forms.Button bt_save;
		private System.Windows.Forms.Button bt_new;
		private System.Windows.Forms.ListView listItem;
		private System.Windows.Forms.ColumnHeader acc_no;
		private System.Windows.Forms.ColumnHeader acc_name;
		private System.Windows.Forms.ColumnHeader bank_id;
		private System.Windows.Forms.Button del_item;
		private System.Windows.Forms.Button add_item;
		private System.Windows.Forms.ColumnHeader bank_name;
		private System.Windows.Forms.TextBox tax_no;
		private System.Windows.Forms.TextBox supp_name;
		private System.Windows.Forms.TextBox supp_add;
		private System.Windows.Forms.TextBox supp_id;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormAddSupplier()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label7 = new System.Windows.Forms.Label();
			this.tax_no = new System.Windows.Forms.TextBox();
			this.bt_fsupp = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.supp_name = new System.Windows.Forms.TextBox();
			this.supp_add = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.v_type = new System.Windows.Forms.GroupBox();
			this.v_type2 = new System.Windows.Forms.RadioButton();
			this.v_type1 = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.supp_id = new System.Windows.Forms.TextBox();
			this.bt_cancel = new System.Windows.Forms.Button();
			this.bt_save = new System.Windows.Forms.Button();
			this.bt_new = new System.Windows.Forms.Button();
			this.listItem = new System.Windows.Forms.ListView();
			this.acc_no = new System.Windows.Forms.ColumnHeader();
			this.acc_name = new System.Windows.Forms.ColumnHeader();
			this.bank_id = new System.Windows.Forms.ColumnHeader();
			this.bank_name = new System.Windows.Forms.ColumnHeader();
			this.del_item = new System.Windows.Forms.Button();
			this.add_item = new System.Windows.Forms.Button();
			this.v_type.SuspendLayout();
			this.SuspendLayout();
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label7.Location = new System.Drawing.Point(21, 20);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(123, 39);
			this.label7.TabIndex = 23;
			this.label7.Text = "รหัสผู้ขาย";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tax_no
			// 
			this.tax_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.tax_no.Location = new System.Drawing.Point(154, 10);
			this.tax_no.MaxLength = 13;
			this.tax_no.Name = "tax_no";
			this.tax_no.Size = new System.Drawing.Size(175, 44);
			this.tax_no.TabIndex = 0;
			// 
			// bt_fsupp
			// 
			this.bt_fsupp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.bt_fsupp.Location = new System.Drawing.Point(329, 10);
			this.bt_fsupp.Name = "bt_fsupp";
			this.bt_fsupp.Size = new System.Drawing.Size(31, 46);
			this.bt_fsupp.TabIndex = 1;
			this.bt_fsupp.Text = "?";
			this.bt_fsupp.UseVisualStyleBackColor = false;
			this.bt_fsupp.Click += new System.EventHandler(this.bt_fsupp_Click);
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label2.ForeColor = System.Drawing.Color.Blue;
			this.label2.Location = new System.Drawing.Point(370, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(432, 79);
			this.label2.TabIndex = 25;
			this.label2.Text = "หมายเหตุ รหัสผู้ขาย  คือ  เลขประจำตัวผู้เสียภาษี(นิติบุคคล) หรือ เลขบัตรประชาชน" +
				" (บุคคลธรรมดา)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// supp_name
			// 
			this.supp_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.supp_name.Location = new System.Drawing.Point(154, 99);
			this.supp_name.MaxLength = 100;
			this.supp_name.Name = "supp_name";
			this.supp_name.Size = new System.Drawing.Size(648, 44);
			this.supp_name.TabIndex = 2;
			// 
			// supp_add
			// 
			this.supp_add.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.supp_add.Location = new System.Drawing.Point(154, 158);
			this.supp_add.MaxLength = 100;
			this.supp_add.Name = "supp_add";
			this.supp_add.Size = new System.Drawing.Size(648, 44);
			this.supp_add.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label1.Location = new System.Drawing.Point(21, 99);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(123, 39);
			this.label1.TabIndex = 28;
			this.label1.Text = "ชื่อผู้ขาย";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label3.Location = new System.Drawing.Point(21, 158);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(123, 39);
			this.label3.TabIndex = 29;
			this.label3.Text = "ที่อยู่ผู้ขาย";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// v_type
			// 
			this.v_type.Controls.Add(this.v_type2);
			this.v_type.Controls.Add(this.v_type1);
			this.v_type.Location = new System.Drawing.Point(154, 207);
			this.v_type.Name = "v_type";
			this.v_type.Size = new System.Drawing.Size(299, 69);
			this.v_type.TabIndex = 4;
			this.v_type.TabStop = false;
			this.v_type.Text = "ประเภทของผู้ขาย";
			// 
			// v_type2
			// 
			this.v_type2.Location = new System.Drawing.Point(175, 30);
			this.v_type2.Name = "v_type2";
			this.v_type2.Size = new System.Drawing.Size(113, 29);
			this.v_type2.TabIndex = 1;
			this.v_type2.Text = "นิติบุคคล";
			// 
			// v_type1
			// 
			this.v_type1.Checked = true;
			this.v_type1.Location = new System.Drawing.Point(21, 30);
			this.v_type1.Name = "v_type1";
			this.v_type1.Size = new System.Drawing.Size(144, 29);
			this.v_type1.TabIndex = 0;
			this.v_type1.TabStop = true;
			this.v_type1.Text = "บุคคลธรรมดา";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label4.Location = new System.Drawing.Point(10, 286);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(165, 40);
			this.label4.TabIndex = 32;
			this.label4.Text = "รหัสผู้ขาย LANDANEX";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// supp_id
			// 
			this.supp_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.supp_id.Location = new System.Drawing.Point(175, 286);
			this.supp_id.MaxLength = 10;
			this.supp_id.Name = "supp_id";
			this.supp_id.Size = new System.Drawing.Size(175, 44);
			this.supp_id.TabIndex = 11;
			// 
			// bt_cancel
			// 
			this.bt_cancel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.bt_cancel.Location = new System.Drawing.Point(689, 227);
			this.bt_cancel.Name = "bt_cancel";
			this.bt_cancel.Size = new System.Drawing.Size(113, 49);
			this.bt_cancel.TabIndex = 7;
			this.bt_cancel.Text = "ยกเลิก";
			this.bt_cancel.UseVisualStyleBackColor = false;
			this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
			// 
			// bt_save
			// 
			this.bt_save.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.bt_save.Location = new System.Drawing.Point(576, 227);
			this.bt_save.Name = "bt_save";
			this.bt_save.Size = new System.Drawing.Size(113, 49);
			this.bt_save.TabIndex = 6;
			this.bt_save.Text = "บันทึก";
			this.bt_save.UseVisualStyleBackColor = false;
			this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
			// 
			// bt_new
			// 
			this.bt_new.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.bt_new.Location = new System.Drawing.Point(463, 227);
			this.bt_new.Name = "bt_new";
			this.bt_new.Size = new System.Drawing.Size(113, 49);
			this.bt_new.TabIndex = 5;
			this.bt_new.Text = "เพิ่มใหม่";
			this.bt_new.UseVisualStyleBackColor = false;
			this.bt_new.Click += new System.EventHandler(this.bt_new_Click);
			// 
			// listItem
			// 
			this.listItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.acc_no,
																					   this.acc_name,
																					   this.bank_id,
																					   this.bank_name});
			this.listItem.FullRowSelect = true;
			this.listItem.Location = new System.Drawing.Point(21, 375);
			this.listItem.Name = "listItem";
			this.listItem.Size = new System.Drawing.Size(781, 168);
			this.listItem.TabIndex = 8;
			this.listItem.UseCompatibleStateImageBehavior = false;
			this.listItem.View = System.Windows.Forms.View.Details;
			// 
			// acc_no
			// 
			this.acc_no.Text = "เลขที่บัญชี";
			this.acc_no.Width = 120;
			// 
			// acc_name
			// 
			this.acc_name.Text = "ชื่อบัญชี";
			this.acc_name.Width = 180;
			// 
			// bank_id
			// 
			this.bank_id.Text = "รหัสธนาคาร";
			this.bank_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.bank_id.Width = 80;
			// 
			// bank_name
			// 
			this.bank_name.Text = "ชื่อธนาคาร";
			this.bank_name.Width = 180;
			// 
			// del_item
			// 
			this.del_item.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.del_item.Location = new System.Drawing.Point(648, 316);
			this.del_item.Name = "del_item";
			this.del_item.Size = new System.Drawing.Size(154, 49);
			this.del_item.TabIndex = 10;
			this.del_item.Text = "ลบ บัญชีธนาคาร";
			this.del_item.UseVisualStyleBackColor = false;
			this.del_item.Click += new System.EventHandler(this.del_item_Click);
			// 
			// add_item
			// 
			this.add_item.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.add_item.Location = new System.Drawing.Point(463, 316);
			this.add_item.Name = "add_item";
			this.add_item.Size = new System.Drawing.Size(175, 49);
			this.add_item.TabIndex = 9;
			this.add_item.Text = "เพิ่ม บัญชีธนาคาร";
			this.add_item.UseVisualStyleBackColor = false;
			this.add_item.Click += new System.EventHandler(this.add_item_Click);
			// 
			// FormAddSupplier
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 36F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ClientSize = new System.Drawing.Size(818, 558);
			this.Controls.Add(this.del_item);
			this.Controls.Add(this.add_item);
			this.Controls.Add(this.listItem);
			this.Controls.Add(this.bt_cancel);
			this.Controls.Add(this.bt_save);
			this.Controls.Add(this.bt_new);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.supp_id);
			this.Controls.Add(this.v_type);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.supp_add);
			this.Controls.Add(this.supp_name);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.tax_no);
			this.Controls.Add(this.bt_fsupp);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Name = "FormAddSupplier";
			this.Text = "บันทึกข้อมูลผู้ขาย";
			this.Load += new System.EventHandler(this.FormAddSupplier_Load);
			this.v_type.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Opens in editing mode with blank fields, so a tax number can be typed at once.
		/// </summary>
		private void FormAddSupplier_Load(object sender, System.EventArgs e)
		{
			ClearValue();
			EnableAllControl();
			tax_no.Focus();
		}

		/// <summary>
		/// Resets the inputs and empties the bank list, with the first type radio as the default;
		/// enabled states are untouched, so callers pair this with one of the mode methods.
		/// </summary>
		private void ClearValue()
		{
			tax_no.Text = "";
			supp_name.Text = "";
			supp_add.Text = "";
			supp_id.Text = "";
			v_type1.Checked = true;

			listItem.Items.Clear();
		}

		/// <summary>
		/// Editing mode: header fields plus save and cancel are on, and new is off. The bank
		/// buttons stay off here; callers that have a supplier loaded or saved switch them on
		/// afterwards.
		/// </summary>
		private void EnableAllControl()
		{
			tax_no.Enabled = true;
			supp_name.Enabled = true;
			bt_fsupp.Enabled = true;
			supp_add.Enabled = true;
			supp_id.Enabled = true;
			v_type1.Enabled = true;
			v_type2.Enabled = true;
			listItem.Enabled = true;
			bt_new.Enabled = false;
			bt_save.Enabled = true;
			bt_cancel.Enabled = true;

			add_item.Enabled = false;
			del_item.Enabled = false;
		}

		/// <summary>
		/// Viewing mode locks every input and also turns off the bank list and buttons, so the
		/// lookup and save paths re-enable those three right after calling it.
		/// </summary>
		private void DisableAllControl()
		{
			tax_no.Enabled = false;
			supp_name.Enabled = false;
			bt_fsupp.Enabled = false;
			supp_add.Enabled = false;
			supp_id.Enabled = false;
			v_type1.Enabled = false;
			v_type2.Enabled = false;
			listItem.Enabled = false;
			bt_new.Enabled = true;
			bt_save.Enabled = false;
			bt_cancel.Enabled = false;

			add_item.Enabled = false;
			del_item.Enabled = false;
		}

		/// <summary>
		/// Does nothing unless tax_no has non-blank text. The reply is XML read into a DataSet; a
		/// "0" reply clears the form instead.
		/// </summary>
		private void bt_fsupp_Click(object sender, System.EventArgs e)
		{
			if (tax_no.Text.Trim().Length > 0)
			{
				DataSet TSet;

				WS_LANDANEX1 GLService = new WS_LANDANEX1();
				string cService = "";

				Cursor = Cursors.WaitCursor;
				try
				{
					if (tax_no.Text.Trim().Length > 0)
					{
						// A leading "*" sends the text after it as the second ListSupplier
						// argument with an empty first; otherwise the trimmed text goes as the
						// first argument.
						if (tax_no.Text.Substring(0,1).Equals("*"))
						{
							cService= GLService.ListSupplier("",tax_no.Text.Substring(1));
						}
						else
						{
							cService = GLService.ListSupplier(tax_no.Text.Trim(),"");
						}
					}
					else
					{
						cService = GLService.ListSupplier("9999999999999","");
					}
				}
				catch
				{
					Cursor = Cursors.Default;
					new ErrorBox().ReadDataError(this);
					return;
				}

				Cursor = Cursors.Default;

				if (!cService.Trim().Equals("0"))
				{
					TSet = new DataSet();
					TSet.ReadXml(new StringReader(cService));

					// With several rows, each choice is column 0 padded to 13 characters, a space,
					// then column 2, so the picked string starts with the 13-character key. For
					// example, key "123" yields "123" plus ten spaces; after trimming its length
					// is 3, so the load below is skipped.
					if (TSet.Tables[0].Rows.Count > 1)
					{
						FormCOP1_2 FormS1 = new FormCOP1_2();

						for (int i = 0; i < TSet.Tables[0].Rows.Count; ++i)
						{
							FormS1.addItem(TSet.Tables[0].Rows[i][0].ToString().PadRight(13, ' ') + " " + TSet.Tables[0].Rows[i][2].ToString());
						}

						TSet.Clear();

						FormS1.ShowDialog(this);
						cService = FormS1.getValues();

						// A chosen line is always longer than 13 characters; a shorter result,
						// such as an empty string, clears tax_no.
						if (cService.Length > 13)
						{
							tax_no.Text = cService.Substring(0, 13);
						}
						else
						{
							tax_no.Text = "";
						}
					}
					else
					{
						// Otherwise the first row's column 0 is taken as the key.
						tax_no.Text = TSet.Tables[0].Rows[0][0].ToString();
					}

					TSet.Clear();
				}
				else
				{
					ClearValue();
				}

				// Only a trimmed key of 10 or more characters triggers the full load, which makes
				// two further service calls and then leaves bank editing enabled.
				if (tax_no.Text.Trim().Length >= 10)
				{
					LoadSupplier(tax_no.Text.Trim());
					LoadSuppBank(tax_no.Text.Trim());
					DisableAllControl();

					add_item.Enabled = true;
					del_item.Enabled = true;
					listItem.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Fetches one supplier by tax number and fills the fields from named columns. A "0" reply
		/// or an empty table clears the form; a call failure shows an error and leaves the fields
		/// as they were.
		/// </summary>
		private void LoadSupplier(string cTaxNo)
		{
			string cResults = "";
			DataSet TSet;

			WS_LANDANEX1 GLService = new WS_LANDANEX1();

			Cursor = Cursors.WaitCursor;
			try
			{
				cResults = GLService.ListSupplier(cTaxNo, "");
			}
			catch
			{
				Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}

			Cursor = Cursors.Default;

			if (!cResults.Trim().Equals("0"))
			{
				TSet = new DataSet();
				TSet.ReadXml(new StringReader(cResults));
				if (TSet.Tables[0].Rows.Count > 0)
				{
					tax_no.Text = TSet.Tables[0].Rows[0]["tax_no"].ToString();
					supp_name.Text = TSet.Tables[0].Rows[0]["supp_name"].ToString();
					supp_add.Text = TSet.Tables[0].Rows[0]["supp_address"].ToString();
					supp_id.Text = TSet.Tables[0].Rows[0]["supp_id"].ToString();					

					// Column 5 holds the type code; "1" and "2" pick a radio, and any other value
					// leaves the current choice.
					if (TSet.Tables[0].Rows[0][5].ToString().Equals("1"))
					{
						v_type1.Checked = true;
					}

					if (TSet.Tables[0].Rows[0][5].ToString().Equals("2"))
					{
						v_type2.Checked = true;
					}
				}
				else
				{
					ClearValue();
				}

				TSet.Clear();
			}
			else
			{
				ClearValue();
			}
		}

		/// <summary>
		/// Replaces the list with one item per returned row, in header order: account number,
		/// account name, bank id, bank name. A "0" reply leaves the current rows as they are.
		/// </summary>
		private void LoadSuppBank(string cTaxNo)
		{
			string cResults = "0";
			DataSet TSet;

			WS_LANDANEX1 GLService = new WS_LANDANEX1();

			Cursor = Cursors.WaitCursor;
			try
			{
				cResults = GLService.ListSuppBank(cTaxNo);
			}
			catch
			{
				Cursor = Cursors.Default;
				new ErrorBox().ReadDataError(this);
				return;
			}

			Cursor = Cursors.Default;

			if (!cResults.Trim().Equals("0"))
			{
				TSet = new DataSet();
				TSet.ReadXml(new StringReader(cResults));

				listItem.Items.Clear();

				for (int i = 0; i < TSet.Tables[0].Rows.Count; ++i)
				{
					ListViewItem LItem = new ListViewItem(TSet.Tables[0].Rows[i]["acc_no"].ToString());

					LItem.SubItems.Add(TSet.Tables[0].Rows[i]["acc_name"].ToString());
					LItem.SubItems.Add(TSet.Tables[0].Rows[i]["bank_id"].ToString());
					LItem.SubItems.Add(TSet.Tables[0].Rows[i]["bank_name"].ToString());
					
					listItem.Items.Add(LItem);
				}

				TSet.Clear();
			}
		}

		private void bt_new_Click(object sender, System.EventArgs e)
		{
			ClearValue();
			EnableAllControl();
			tax_no.Focus();
		}

		/// <summary>
		/// Doubles single quotes so the value sits inside a quoted SQL literal, turning O'Neil into
		/// O''Neil; null becomes empty.
		/// </summary>
		private string SqlText(string cValue)
		{
			return cValue == null ? "" : cValue.Replace("'", "''");
		}

		/// <summary>
		/// Runs only for user ids starting with "GF" and keys of 10 or more characters. It returns
		/// true when the supplier row exists and either the update changed a row or the user
		/// declined. It returns false otherwise, including when the update changed no rows, and
		/// bt_save_Click then continues to the service insert.
		/// </summary>
		private bool Check_Save_Update()
		{
			bool lOK = false;

			if (LogonDatas.cUserId.Substring(0,2) == "GF")
			{
				if (tax_no.Text.Trim().Length >= 10)
				{
					DB_MIS1 DBService = new DB_MIS1();
					DataSet TSet = DBService.DataSetSelect("select tax_no,supp_name from mis.gf_Supplier where tax_no='" + SqlText(tax_no.Text.Trim()) + "' ");

					if (TSet.Tables.Count > 0 && TSet.Tables[0].Rows.Count > 0)
					{
						FormComfirmBox Form1 = new FormComfirmBox("ข้อมูลผู้ขาย รหัส นี้ มีอยู่ในระบบแล้ว คุณต้องการปรับปรุงข้อมูลหรือไม่?");
						Form1.ShowDialog(this);

						if (Form1.getValue())
						{
							// Writes supp_id, name and address by tax_no; the supplier type is not
							// updated on this path.
							if (DBService.SQLExecute("update mis.gf_Supplier set supp_id='" + SqlText(supp_id.Text.Trim()) + "',supp_name='" + SqlText(supp_name.Text.Trim()) + 
								"',supp_address='" + SqlText(supp_add.Text.Trim()) + "' where tax_no='" + SqlText(tax_no.Text.Trim()) + "' ") > 0)
							{
								new InfoBox(this, "ทำการบันทึกปรับปรุงเรียบร้อยแล้ว");
								lOK = true;

								DisableAllControl();

								add_item.Enabled = true;
								del_item.Enabled = true;
								listItem.Enabled = true;
							}
						}
						else
						{
							lOK = true;
						}
					}
				}
			}

			return lOK;
		}
		/// <summary>
		/// The nested checks need a trimmed key of at least 13 characters and a non-blank name and
		/// address; if any check fails, the handler does nothing.
		/// </summary>
		private void bt_save_Click(object sender, System.EventArgs e)
		{
			if (Check_Save_Update())
			{
				return;
			}

			if (tax_no.Text.Trim().Length >= 13)
			{
				if (supp_name.Text.Trim().Length > 0)
				{
					if (supp_add.Text.Trim().Length > 0)
					{
						if (supp_id.Text.Trim().Length <= 0)
						{
							// A blank supp_id defaults to the untrimmed tax_no text.
							supp_id.Text = tax_no.Text;
						}

						ArrayList ListP;

						WS_LANDANEX1 GLService = new WS_LANDANEX1();					

						ListP = new ArrayList();
						ListP.Add(tax_no.Text.Trim());
						ListP.Add(supp_id.Text.Trim());
						ListP.Add(supp_name.Text.Trim());
						ListP.Add(supp_add.Text.Trim());
						// The fifth element is always "1". The sixth is the code of the checked
						// type radio; both radios sit in one group box, so normally one code is
						// added.
						ListP.Add("1");

						if (v_type1.Checked)
						{
							ListP.Add("1");
						}

						if (v_type2.Checked)
						{
							ListP.Add("2");
						}						

						string cService = "0";

						Cursor = Cursors.WaitCursor;
						try
						{
							cService = GLService.putDataSupplier(ListP);
						}
						catch
						{
							Cursor = Cursors.Default;
							new ErrorBox().ReadDataError(this);
							return;
						}

						Cursor = Cursors.Default;

						// A "0" reply means success; any other reply is shown as error text.
						if (cService.Equals("0"))
						{
							new InfoBox(this, "ทำการบันทึกเรียบร้อยแล้ว");

							DisableAllControl();

							add_item.Enabled = true;
							del_item.Enabled = true;
							listItem.Enabled = true;
						}
						else
						{
							new InfoBox(this, "การบันทึก Error. " + cService);
						}
					}
				}
			}
		}

		/// <summary>
		/// Locks the form without clearing it and without enabling the bank buttons.
		/// </summary>
		private void bt_cancel_Click(object sender, System.EventArgs e)
		{
			DisableAllControl();
		}

		/// <summary>
		/// Continues only when FormSuppBank returns exactly four values: account number, account
		/// name, bank id and bank name. The bank name is not sent to the service and is used only
		/// for the local list item, which is added after a "0" reply.
		/// </summary>
		private void add_item_Click(object sender, System.EventArgs e)
		{
			ArrayList ListW;
			FormSuppBank FormS1 = new FormSuppBank();
			
			FormS1.ShowDialog(this);
			ListW = FormS1.getValues();

			if (ListW.Count == 4)
			{
				string cService;

				for (int i = 0; i < listItem.Items.Count;++i)
				{
					// Only the list side is trimmed, so "123 " in the list matches a new "123",
					// but a new " 123" does not match.
					if (listItem.Items[i].SubItems[0].Text.Trim().Equals(ListW[0].ToString()))
					{
						new ErrorBox(this, "เลขที่บัญชี ซ้ำกับที่มีอยู่แล้ว!");
						return;
					}
				}

				ArrayList ListP;

				ListP = new ArrayList();
				ListP.Add(tax_no.Text.Trim());
				ListP.Add(ListW[0].ToString());
				ListP.Add(ListW[1].ToString());
				ListP.Add(ListW[2].ToString());

				WS_LANDANEX1 GLService = new WS_LANDANEX1();

				cService = "0";

				Cursor = Cursors.WaitCursor;
				try
				{
					cService = GLService.putDataSuppBank(ListP);
				}
				catch
				{
					Cursor = Cursors.Default;
					new ErrorBox().ReadDataError(this);
					return;
				}

				Cursor = Cursors.Default;

				if (cService.Equals("0"))
				{
					ListViewItem LItem = new ListViewItem(ListW[0].ToString());

					LItem.SubItems.Add(ListW[1].ToString());
					LItem.SubItems.Add(ListW[2].ToString());
					LItem.SubItems.Add(ListW[3].ToString());
					
					listItem.Items.Add(LItem);
				}
				else
				{
					new InfoBox(this, "การบันทึก Error. " + cService);
				}
			}
		}

		private void del_item_Click(object sender, System.EventArgs e)
		{
		}
	}
}
