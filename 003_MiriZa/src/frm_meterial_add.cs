/*
 * A dialog that adds or edits one material type in mis.Meterial. Loads fills the combo with
 * "id,name" entries from mis.gf_Paid_GItem whose PGI_ID starts with 213. SetDatas prepares an edit
 * and locks the id. OK tries an insert, then falls back to an update by PGType_Id. On success
 * chkOk is set and the form closes, after which getDatas returns the saved values joined with "~".
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
	public class frm_meterial_add : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox cbb_pgi_id;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_pgtype_id;
		private System.Windows.Forms.TextBox txt_pgtype_name;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btn_ok;
		private System.Windows.Forms.Button btn_cancel;

		private bool chkOk = false;

		private System.ComponentModel.IContainer components = null;

		public frm_meterial_add()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Doubles each apostrophe for a single-quoted SQL literal; null becomes "".
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		public void Loads()
		{
			DB_MIS1 db_mis1 = new DB_MIS1();
			DataSet dataSet = db_mis1.DataSetSelect("select  *  from mis.gf_Paid_GItem  where  PGI_ID like '213%'");
			if (dataSet.Tables.Count > 0)
			{
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					// Code that reads the selection takes the first six characters of the entry as
					// the PGI_ID.
					cbb_pgi_id.Items.Add(dataSet.Tables[0].Rows[i][0].ToString() + "," + dataSet.Tables[0].Rows[i][1].ToString());
				}
			}
		}

		private void frm_meterial_add_Load(object sender, System.EventArgs e)
		{
			// SetDatas may already have filled the combo; this check stops a second Loads from
			// adding duplicates.
			if (cbb_pgi_id.Items.Count == 0)
			{
				Loads();
			}
		}

		public ArrayList getDatas()
		{
			ArrayList arrayList = new ArrayList();
			if (chkOk)
			{
				arrayList.Add(txt_pgtype_id.Text + "~" + txt_pgtype_name.Text.Trim() + "~" + cbb_pgi_id.Text.Substring(0, 6));
			}
			return arrayList;
		}

		public void SetDatas(string PGIType_id, string PGIType_Name, string PGI_ID)
		{
			// Call before the form is shown, so the Load handler sees a filled combo and skips its
			// own Loads.
			Loads();
			txt_pgtype_id.ReadOnly = true;
			txt_pgtype_id.Text = PGIType_id;
			txt_pgtype_name.Text = PGIType_Name.Trim();
			if (cbb_pgi_id.Items.Count > 0)
			{
				for (int i = 0; i < cbb_pgi_id.Items.Count; i++)
				{
					// Selects the entry whose first six characters equal PGI_ID; with no match the
					// combo stays unselected.
					if (cbb_pgi_id.Items[i].ToString().Substring(0, 6) == PGI_ID)
					{
						cbb_pgi_id.Text = cbb_pgi_id.Items[i].ToString();
					}
				}
			}
		}

		private void btn_ok_Click(object sender, System.EventArgs e)
		{
			DB_MIS1 db_mis1 = new DB_MIS1();
			// Needs a combo selection, an id of at least 5 trimmed characters (the box allows 6)
			// and a non-empty name.
			if (!(cbb_pgi_id.Text.Trim().Length > 0 && txt_pgtype_id.Text.Trim().Length >= 5) || !(txt_pgtype_name.Text.Trim().Length > 0))
			{
				System.Windows.Forms.MessageBox.Show(this, "กรุณากรอกข้อมูลให้ครบก่อนครับ", "แจ้งเตือน");
				return;
			}
			string cSQLString = "";
			cSQLString = "insert  into  mis.Meterial  (PGType_Id,PGType_Name,PGI_ID)  values  ('" + SqlText(txt_pgtype_id.Text) + "','" + SqlText(txt_pgtype_name.Text.Trim()) + "','" + SqlText(cbb_pgi_id.Text.Substring(0, 6)) + "')";
			// When the insert reports no affected rows, the same values are written as an update
			// keyed on the id.
			if (db_mis1.SQLExecute(cSQLString) > 0)
			{
				chkOk = true;
			}
			else
			{
				cSQLString = "update  mis.Meterial  set  PGType_Name ='" + SqlText(txt_pgtype_name.Text.Trim()) + "' ,PGI_ID ='" + SqlText(cbb_pgi_id.Text.Substring(0, 6)) + "'     where  PGType_Id='" + SqlText(txt_pgtype_id.Text) + "'";
				if (db_mis1.SQLExecute(cSQLString) > 0)
				{
					chkOk = true;
				}
			}
			// Closes only after a save; otherwise it shows an error and the form stays open for
			// correction.
			if (chkOk)
			{
				Close();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(
					this, "ไม่สามารถบันทึกได้", "การทำงาน", 
					System.Windows.Forms.MessageBoxButtons.OK, 
					System.Windows.Forms.MessageBoxIcon.Hand);
				}
		}

		private void btn_cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cbb_pgi_id = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_pgtype_id = new System.Windows.Forms.TextBox();
			this.txt_pgtype_name = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btn_ok = new System.Windows.Forms.Button();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cbb_pgi_id
			// 
			this.cbb_pgi_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_pgi_id.FormattingEnabled = true;
			this.cbb_pgi_id.Location = new System.Drawing.Point(124, 108);
			this.cbb_pgi_id.Name = "cbb_pgi_id";
			this.cbb_pgi_id.Size = new System.Drawing.Size(279, 37);
			this.cbb_pgi_id.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(56, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 29);
			this.label1.TabIndex = 100;
			this.label1.Text = "รหัสวัสดุ";
			// 
			// txt_pgtype_id
			// 
			this.txt_pgtype_id.Location = new System.Drawing.Point(124, 22);
			this.txt_pgtype_id.MaxLength = 6;
			this.txt_pgtype_id.Name = "txt_pgtype_id";
			this.txt_pgtype_id.Size = new System.Drawing.Size(127, 37);
			this.txt_pgtype_id.TabIndex = 1;
			// 
			// txt_pgtype_name
			// 
			this.txt_pgtype_name.Location = new System.Drawing.Point(124, 65);
			this.txt_pgtype_name.MaxLength = 120;
			this.txt_pgtype_name.Name = "txt_pgtype_name";
			this.txt_pgtype_name.Size = new System.Drawing.Size(279, 37);
			this.txt_pgtype_name.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(38, 68);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 29);
			this.label2.TabIndex = 39;
			this.label2.Text = "รายการวัสดุ";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 111);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(106, 29);
			this.label3.TabIndex = 50;
			this.label3.Text = "ประเภทครุภัณฑ์";
			// 
			// btn_ok
			// 
			this.btn_ok.BackColor = System.Drawing.SystemColors.Control;
			this.btn_ok.Location = new System.Drawing.Point(124, 151);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(75, 37);
			this.btn_ok.TabIndex = 4;
			this.btn_ok.Text = "ตกลง";
			this.btn_ok.UseVisualStyleBackColor = false;
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// btn_cancel
			// 
			this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
			this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_cancel.Location = new System.Drawing.Point(241, 150);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(75, 37);
			this.btn_cancel.TabIndex = 5;
			this.btn_cancel.Text = "ยกเลิก";
			this.btn_cancel.UseVisualStyleBackColor = false;
			this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
			// 
			// frm_meterial_add
			// 
			this.AcceptButton = this.btn_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
			this.CancelButton = this.btn_cancel;
			this.ClientSize = new System.Drawing.Size(420, 199);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.btn_ok);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txt_pgtype_name);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txt_pgtype_id);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbb_pgi_id);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_meterial_add";
			this.Text = "เพิ่ม /แก้ไข รายการวัสดุ";
			this.Load += new System.EventHandler(this.frm_meterial_add_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
