/*
 * Searches asset types and either returns a chosen type ID or opens the type editor, with the
 * behaviour set by setSelect before the form is shown. In mode "0" the search joins AssetType with
 * AssetRunno and filters by class prefix according to cLockType. In mode "M" it reads AssetTypeM,
 * and in any other mode it lists only top-level types by their two-character prefix. In mode "1"
 * selecting a row opens frm_asset_class to edit it. The other modes store the row's ID in
 * cASType_Id for getASTypeId and close at once, except mode "0", where a double-click closes the
 * form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Mail;

namespace MiriZa
{
	/// <summary>
	/// Summary description for frm_find_asset_class.
	/// </summary>
	public class frm_find_asset_class : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btn_cancel;
		private System.Windows.Forms.Button btn_show;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListView lv_result;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button btn_add;
		private System.Windows.Forms.Button btn_find;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_find;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Holds the chosen type ID; it stays "" when nothing is chosen, and cancel resets it to
		/// "".
		/// </summary>
		private string cASType_Id = "";
		/// <summary>
		/// Defaults to "1", so without a setSelect call the form opens the type editor on
		/// selection.
		/// </summary>
		private string cSetSelect = "1";
		private string cLockType="1";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frm_find_asset_class()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void setSelect(string cc)
		{
			this.cSetSelect = cc;
			// Only "0" and "M" change the buttons, and calling again with another value does not
			// bring them back.
			if (this.cSetSelect == "0" || this.cSetSelect == "M")
			{
				btn_add.Visible = false;
				btn_show.Enabled = false;
			}
		}

		/// <summary>
		/// cLockType is read only when cSetSelect is "0". "2" keeps class prefixes 01, 02, 03 and
		/// 20, "3" keeps 90, and anything else keeps all other prefixes.
		/// </summary>
		public void setLockType(string cc)
		{
			this.cLockType = cc;
		}

		private void btn_find_Click(object sender, System.EventArgs e)
		{
			lv_result.Items.Clear();
			DataSet ds = new DataSet();

			con_db cs = new con_db();

			string find = this.txt_find.Text.Trim().Replace("'", "''");
			
			// In this mode the ID filter is a prefix match (term%) while the name filter matches
			// anywhere (%term%). Names equal to "-" and IDs shorter than 8 characters after
			// trimming are left out.
			if (this.cSetSelect == "0")
			{
				// Types with no AssetRunno row get a null ASClass_Id from the left join, so they
				// match neither the in nor the not in filter and appear in none of the three
				// lists.
				if(cLockType=="2")
				{
					ds = cs.DataSetSelect("select ASType_id as ASType_Id2,ASType_Name,ASClass_Id from " + 
										  "(select a.*,b.ASClass_Id from mis.AssetType a left join mis.AssetRunno b on a.ASType_Id=b.ASType_Id ) a " + 
										  "where len(rtrim(ASType_Id))>=8 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2)  in ('01','02','03','20') " +
										  "and (ASType_Id like '" + find + "%' or ASType_Name like '%" + find + "%') order by ASType_Id");
				}
				else if(cLockType=="3")
				{
					ds = cs.DataSetSelect("select ASType_id as ASType_Id2,ASType_Name,ASClass_Id from " + 
										  "(select a.*,b.ASClass_Id from mis.AssetType a left join mis.AssetRunno b on a.ASType_Id=b.ASType_Id ) a " + 
										  "where len(rtrim(ASType_Id))>=8 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2)  in ('90') " +
										  "and (ASType_Id like '" + find + "%' or ASType_Name like '%" + find + "%') order by ASType_Id");					
				}
				else
				{
					ds = cs.DataSetSelect("select ASType_id as ASType_Id2,ASType_Name,ASClass_Id from " + 
										  "(select a.*,b.ASClass_Id from mis.AssetType a left join mis.AssetRunno b on a.ASType_Id=b.ASType_Id ) a " + 
										  "where len(rtrim(ASType_Id))>=8 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2) not in ('01','02','03','20') " +
										  "and (ASType_Id like '" + find + "%' or ASType_Name like '%" + find + "%') order by ASType_Id");
				}
			}
			else
			{
				if(this.cSetSelect=="M")
				{
					// Each _ matches one character, so any ID whose third to eighth characters are
					// -00-00 is left out.
					ds = cs.DataSetSelect("select ASType_id as ASType_Id2,ASType_Name from mis.AssetTypeM " + 
						"where len(rtrim(ASType_Id))>=8 and rtrim(ASType_Name)<>'-' and (not  ASType_Id like '__-00-00%') " +
						"and (ASType_Id like '" + find + "%' or ASType_Name like '%" + find + "%') order by ASType_Id");

				}
				else
				{
					// Only IDs ending in 00-000-0000 are listed, each shown by its first two
					// characters, and here both filters match anywhere in the text.
					ds = cs.DataSetSelect("select left(ASType_Id,2) as ASType_Id2,ASType_Name from " + cs.cUserServer + "AssetType " + 
						"where right(ASType_Id,11) = '00-000-0000' and (left(ASType_Id,2) like '%" + find + "%' or ASType_Name like '%" + find + "%') " +
						"order by ASType_Id");
				}
			}

			string text1;

			// A missing table or zero rows shows a warning and leaves the list empty, since it was
			// cleared at the start.
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				for (int i=0;i<=ds.Tables[0].Rows.Count-1;i++)
				{
					text1 = ds.Tables[0].Rows[i]["ASType_Id2"].ToString();
					
					// Items[i] is the row just added because the list was cleared at the start of
					// the search.
					this.lv_result.Items.Add(text1);
					this.lv_result.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["ASType_Name"].ToString());

				}
				ds.Clear();
			}
			else
			{
				MessageBox.Show(this,"คุณยังไม่ได้เลือกรายการครับ","รายการแจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		private void btn_show_Click(object sender, System.EventArgs e)
		{
			if (this.lv_result.SelectedItems.Count > 0)
			{
				frm_asset_class frm = new frm_asset_class();	

				frm.LoadDetail(this.lv_result.SelectedItems[0].SubItems[0].Text,this.lv_result.SelectedItems[0].SubItems[1].Text);
				frm.Text = "แก้ไขข้อมูลประเภทสินทรัพย์";
				frm.ShowDialog();
				// Clearing the list after the editor closes means the user must search again to
				// see any change.
				this.lv_result.Items.Clear();
			}
			else
			{
				MessageBox.Show("คุณยังไม่ได้เลือกรายการครับ","รายการแจ้งเตือน");
			}
		}

		private void btn_add_Click(object sender, System.EventArgs e)
		{
			frm_asset_class frm = new frm_asset_class();
			frm.Text = "เพิ่มข้อมูลประเภทสินทรัพย์";
			frm.ShowDialog();
			this.lv_result.Items.Clear();
		}

		private void lv_result_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lv_result.SelectedItems.Count > 0)
			{
				if (this.cSetSelect=="1")
				{
					frm_asset_class frm = new frm_asset_class();	
					frm.LoadDetail(this.lv_result.SelectedItems[0].SubItems[0].Text,this.lv_result.SelectedItems[0].SubItems[1].Text);
					frm.Text = "แก้ไขข้อมูลประเภทสินทรัพย์";
					frm.ShowDialog();
					// Detaching the handler while clearing keeps the clear from re-entering this
					// handler with nothing selected.
					this.lv_result.SelectedIndexChanged -= new System.EventHandler(this.lv_result_SelectedIndexChanged);
					this.lv_result.Items.Clear();
					this.lv_result.SelectedIndexChanged += new System.EventHandler(this.lv_result_SelectedIndexChanged);
				}
				else
				{
					this.cASType_Id = this.lv_result.SelectedItems[0].SubItems[0].Text;
					// In mode "0" a click only records the ID, and the form closes on
					// double-click.
					if (this.cSetSelect!="0")
					{
						this.Close();
					}
				}
			}
			else
			{
				// The event also fires when rows are deselected, so outside mode "0" an empty
				// selection shows a warning here.
				if (this.cSetSelect!="0")
				{
					MessageBox.Show(this,"คุณยังไม่ได้เลือกรายการครับ","รายการแจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			}
		}

		private void frm_find_asset_class_Load(object sender, System.EventArgs e)
		{
		
		}

		public string getASTypeId()
		{
			return this.cASType_Id;
		}

		private void btn_cancel_Click(object sender, System.EventArgs e)
		{
			// Clears any ID recorded by an earlier click so that getASTypeId reports no choice.
			this.cASType_Id = "";
			this.Close();
		}

		private void lv_result_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.lv_result.SelectedItems.Count > 0)
			{
				// Records the ID and closes the form in every mode, with no check on cSetSelect.
				this.cASType_Id = this.lv_result.SelectedItems[0].SubItems[0].Text;
				this.Close();
			}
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btn_cancel = new System.Windows.Forms.Button();
			this.btn_show = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lv_result = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.btn_add = new System.Windows.Forms.Button();
			this.btn_find = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_find = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_cancel
			// 
			this.btn_cancel.Location = new System.Drawing.Point(614, 13);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(89, 37);
			this.btn_cancel.TabIndex = 17;
			this.btn_cancel.Text = "ยกเลิก";
			this.btn_cancel.UseVisualStyleBackColor = true;
			this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
			// 
			// btn_show
			// 
			this.btn_show.Location = new System.Drawing.Point(570, 22);
			this.btn_show.Name = "btn_show";
			this.btn_show.Size = new System.Drawing.Size(129, 37);
			this.btn_show.TabIndex = 5;
			this.btn_show.Text = "แสดงรายการ";
			this.btn_show.UseVisualStyleBackColor = true;
			this.btn_show.Click += new System.EventHandler(this.btn_show_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.lv_result);
			this.groupBox1.Controls.Add(this.btn_show);
			this.groupBox1.Location = new System.Drawing.Point(3, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(709, 652);
			this.groupBox1.TabIndex = 16;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "รายละเอียดการค้นหา";
			// 
			// lv_result
			// 
			this.lv_result.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.columnHeader1,
																						this.columnHeader2});
			this.lv_result.FullRowSelect = true;
			this.lv_result.GridLines = true;
			this.lv_result.Location = new System.Drawing.Point(6, 65);
			this.lv_result.Name = "lv_result";
			this.lv_result.Size = new System.Drawing.Size(694, 575);
			this.lv_result.TabIndex = 6;
			this.lv_result.UseCompatibleStateImageBehavior = false;
			this.lv_result.View = System.Windows.Forms.View.Details;
			this.lv_result.SelectedIndexChanged += new System.EventHandler(this.lv_result_SelectedIndexChanged);
			this.lv_result.DoubleClick += new System.EventHandler(this.lv_result_DoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "รหัสประเภทสินทรัพย์";
			this.columnHeader1.Width = 139;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "รายละเอียด";
			this.columnHeader2.Width = 509;
			// 
			// btn_add
			// 
			this.btn_add.Location = new System.Drawing.Point(483, 13);
			this.btn_add.Name = "btn_add";
			this.btn_add.Size = new System.Drawing.Size(129, 37);
			this.btn_add.TabIndex = 15;
			this.btn_add.Text = "เพิ่มข้อมูลใหม่";
			this.btn_add.UseVisualStyleBackColor = true;
			this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
			// 
			// btn_find
			// 
			this.btn_find.Location = new System.Drawing.Point(380, 12);
			this.btn_find.Name = "btn_find";
			this.btn_find.Size = new System.Drawing.Size(75, 37);
			this.btn_find.TabIndex = 14;
			this.btn_find.Text = "ค้นหา";
			this.btn_find.UseVisualStyleBackColor = true;
			this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 29);
			this.label1.TabIndex = 13;
			this.label1.Text = "ชื่อ - รหัส";
			// 
			// txt_find
			// 
			this.txt_find.Location = new System.Drawing.Point(94, 12);
			this.txt_find.Name = "txt_find";
			this.txt_find.Size = new System.Drawing.Size(280, 37);
			this.txt_find.TabIndex = 12;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.label2.Location = new System.Drawing.Point(6, 33);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(275, 29);
			this.label2.TabIndex = 7;
			this.label2.Text = "* เลือกรายการโดยการ Double Click ที่รายการ";
			// 
			// frm_find_asset_class
			// 
			this.AcceptButton = this.btn_find;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.CancelButton = this.btn_cancel;
			this.ClientSize = new System.Drawing.Size(715, 720);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btn_add);
			this.Controls.Add(this.btn_find);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txt_find);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_find_asset_class";
			this.Text = "ประเภทสินทรัพย์";
			this.Load += new System.EventHandler(this.frm_find_asset_class_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
