/*
 * Maintains a three-level AssetType code table through two chained combo boxes and a list. Load
 * fills the first box with top-level rows, whose id has '00' at positions 3–4. Choosing one fills
 * the second box with its second-level rows, whose id has '000' at positions 6–8. Choosing that
 * fills the list with the detail rows under its 4-character prefix. Each combo entry is the code,
 * a space and the name, and later handlers recover the code by taking the leading 2 or 4
 * characters. Add, edit and remove write to the table and then patch the list in place instead of
 * reloading it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
	public class frm_asset_type : System.Windows.Forms.Form
	{
       
		private System.Windows.Forms.ComboBox cbb_assubtype_id;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbb_astype_id;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_edit_order;
        private System.Windows.Forms.Button btn_add_order;
        private System.Windows.Forms.ListView lv_result;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btn_remove_order;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frm_asset_type()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// SQL substring positions are 1-based, so substring(ASType_id,3,2) tests the third and
        /// fourth characters. Example: a stored id that starts '12' and has '00' there appears as
        /// '12', a space and the name.
        /// </summary>
        private void frm_asset_type_Load(object sender, System.EventArgs e)
        {
            String cText;
            con_db gl = new con_db();
            
                // gl.cUserServer is placed in front of the table name in every query on this form.
                DataSet dsDataSet = gl.DataSetSelect("select left(ASType_id,2) as ASType_Id2,ASType_Name from " + gl.cUserServer + "AssetType where  substring(ASType_id,3,2)='00' order by ASType_Id");
                cbb_astype_id.Items.Clear();
                if ((dsDataSet.Tables.Count > 0))
                {
                    int iLoop;
                    for (iLoop = 0; (iLoop < dsDataSet.Tables[0].Rows.Count); iLoop++)
                    {
                        cText = dsDataSet.Tables[0].Rows[iLoop]["ASType_Id2"].ToString() + " " + dsDataSet.Tables[0].Rows[iLoop]["ASType_Name"].ToString();
                        cbb_astype_id.Items.Add(cText);
                    }

                }
                // Clear empties the data set's tables once their rows have been copied into the
                // combo box.
                dsDataSet.Clear();

            
        }

        /// <summary>
        /// Changing the top level discards the second-level choices and the detail list, since both
        /// belonged to the previous selection. The filter keeps rows with the same 2-character
        /// prefix that are not top-level (positions 3–4 not '00') and are second-level (positions
        /// 6–8 '000'). Each row is shown by its 4-character prefix only, which the next handler
        /// reads back.
        /// </summary>
        private void cbb_astype_id_SelectedIndexChanged(object sender, System.EventArgs e)
        {
                string cText;
                con_db gl = new con_db();
                
                    DataSet dsDataSet = gl.DataSetSelect("select  left(ASType_id,4) as ASType_Id,ASType_Name from " + gl.cUserServer + "AssetType where  left(ASType_id,2)='" + cbb_astype_id.Text.Substring(0, 2).Replace("'", "''") + "' and substring(ASType_id,3,2)<>'00' and substring(ASType_id,6,3)='000' order by ASType_Id");
                    cbb_assubtype_id.Items.Clear();
                    lv_result.Items.Clear();
                    if ((dsDataSet.Tables.Count > 0))
                    {
                        int iLoop;
                        for (iLoop = 0; (iLoop < dsDataSet.Tables[0].Rows.Count); iLoop++)
                        {
                            cText = dsDataSet.Tables[0].Rows[iLoop]["ASType_Id"].ToString() + " " + dsDataSet.Tables[0].Rows[iLoop]["ASType_Name"].ToString();
                            cbb_assubtype_id.Items.Add(cText);
                        }

                    }
                    dsDataSet.Clear();
        }

        /// <summary>
        /// Lists the detail rows that share the chosen 4-character prefix and have something other
        /// than '000' at positions 6–8. The full id goes in the first column and the name in the
        /// sub-item.
        /// </summary>
        private void cbb_assubtype_id_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            
            con_db gl = new con_db();
            
                DataSet dsDataSet = gl.DataSetSelect("select ASType_id as ASType_Id,ASType_Name from " + gl.cUserServer + "AssetType where left(ASType_id,4)='" + cbb_assubtype_id.Text.Substring(0, 4).Replace("'", "''") + "' and  substring(ASType_id,6,3)<>'000' order by ASType_Id ");
                lv_result.Items.Clear();
                if ((dsDataSet.Tables.Count > 0))
                {
                    for (int iLoop = 0; (iLoop < dsDataSet.Tables[0].Rows.Count); iLoop++)
                    {
                        // Indexing by iLoop works only because the list was cleared above, so each
                        // added item lands at index iLoop.
                        lv_result.Items.Add(dsDataSet.Tables[0].Rows[iLoop][0].ToString());
                        lv_result.Items[iLoop].SubItems.Add(dsDataSet.Tables[0].Rows[iLoop][1].ToString());
                    }

                }
                dsDataSet.Clear();
            

        }

        /// <summary>
        /// Requires a choice in both boxes. The detail dialog is seeded with the 4-character
        /// prefix, and nothing is written unless getChk returns true. getDetail supplies the new id
        /// at index 0 and the name at index 1.
        /// </summary>
        private void btn_add_order_Click(object sender, System.EventArgs e)
        {
            if (cbb_assubtype_id.Text.Trim().Length > 0 && cbb_astype_id.Text.Length > 0)
            {
                frm_asset_type_detail fdetail = new frm_asset_type_detail();
                fdetail.LoadForm(cbb_assubtype_id.Text.Substring(0, 4));
                fdetail.ShowDialog();
                if (fdetail.getChk())
                {
                    con_db gl = new con_db();
                    
                        //เช็คตรวจสอบที่ Primary Key อีกครั้ง
                        DataSet dsDataSet = gl.DataSetSelect("select ASType_Id from " + gl.cUserServer + "AssetType where ASType_Id='" + fdetail.getDetail().GetValue(0).ToString().Replace("'", "''") + "'");
                        // This flag becomes true when a row with the same id already exists, and
                        // it skips the insert.
                        bool bExecuteResult = false;
                        if ((dsDataSet.Tables.Count > 0))
                        {
                            if ((dsDataSet.Tables[0].Rows.Count > 0))
                            {
                                MessageBox.Show("ไม่สามารถเพิ่มรายการได้ครับ เนื่องจากมีรหัสนี้ในฐานข้อมูลแล้ว", "รายการแจ้งเตือน");
                                bExecuteResult = true;
                            }

                        }
                        if (!bExecuteResult)
                        {
                            gl.DataCommand("insert into " + gl.cUserServer + "AssetType(ASType_Id,ASType_Name) values('" + fdetail.getDetail().GetValue(0).ToString().Replace("'", "''") + "','" + fdetail.getDetail().GetValue(1).ToString().Replace("'", "''") + "')");
                            // x is the item count before adding, so it indexes the item appended
                            // on the next line.
                            int x = lv_result.Items.Count;
                            lv_result.Items.Add(fdetail.getDetail().GetValue(0).ToString());
                            lv_result.Items[x].SubItems.Add(fdetail.getDetail().GetValue(1).ToString());
                            MessageBox.Show("เพิ่มรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก");
                        }
                        else
                        {
                            dsDataSet.Clear();
                        }
                    
                }

            }
            else
            {
                MessageBox.Show("ทำการเลือกข้อมูลให้ครบก่อนครับ", "รายการแจ้งเตือน");
            }
        }

        /// <summary>
        /// Requires both boxes filled and a selected row. The dialog receives the selected id and
        /// name. Only the name is written back, matched on the id the dialog returns, and the
        /// selected list item's name is then set to the same text.
        /// </summary>
        private void btn_edit_order_Click(object sender, System.EventArgs e)
        {
            if (cbb_assubtype_id.Text.Trim().Length > 0 && cbb_astype_id.Text.Length > 0 && lv_result.SelectedItems.Count > 0)
            {
                frm_asset_type_detail fdetail = new frm_asset_type_detail();
                fdetail.LoadForm(lv_result.SelectedItems[0].SubItems[0].Text, lv_result.SelectedItems[0].SubItems[1].Text);
                fdetail.ShowDialog();
                if (fdetail.getChk())
                {
                    con_db gl = new con_db();
                    
                        gl.DataCommand("update " + gl.cUserServer + "AssetType set ASType_Name = '" + fdetail.getDetail().GetValue(1).ToString().Replace("'", "''") + "' where ASType_Id='" + fdetail.getDetail().GetValue(0).ToString().Replace("'", "''") + "'");
                        lv_result.SelectedItems[0].SubItems[1].Text = fdetail.getDetail().GetValue(1).ToString();
                        MessageBox.Show("แก้ไขรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก");
                    
                }

            }
            else
            {
                MessageBox.Show("ทำการเลือกข้อมูลให้ครบก่อนครับ", "รายการแจ้งเตือน");
            }
        }

        /// <summary>
        /// Asks for confirmation, showing the selected id and name. It refuses when any Asset1 row
        /// still uses the id; otherwise it deletes the AssetType row and removes the item from the
        /// list.
        /// </summary>
        private void btn_remove_order_Click(object sender, System.EventArgs e)
        {
            if (lv_result.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("คุณต้องการลบข้อมูล \r\n====================\r\n รหัส : " + lv_result.SelectedItems[0].SubItems[0].Text + "\r\n รายละเอียด : " + lv_result.SelectedItems[0].SubItems[1].Text + "\r\n====================\r\nใช่หรือไม่", "ยืนยันการลบข้อมูล", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    con_db gl = new con_db();

                    // The usage check runs before the delete so that an id still referenced by
                    // Asset1 is kept.
                    DataSet dt = gl.DataSetSelect("select ASType_Id from " + gl.cUserServer + "Asset1 where ASType_Id='" + lv_result.SelectedItems[0].SubItems[0].Text.Replace("'", "''") + "'");
                    if (dt.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("ไม่สามารถทำการลบข้อมูลได้ เนื่องจากรายการนี้ได้ถูกนำไปใช้แล้วครับ", "รายการแจ้งเตือน");

                    }
                    else
                    {
                        gl.DataCommand("delete " + gl.cUserServer + "AssetType where ASType_Id = '" + lv_result.SelectedItems[0].SubItems[0].Text.Replace("'", "''") + "'");
                        lv_result.Items.Remove(lv_result.SelectedItems[0]);
                        MessageBox.Show("ลบรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก");
                    }
                    dt.Clear();
                }
            }
            else
            {
                MessageBox.Show("คุณยังไม่ได้เลือกรายการที่ต้องการลบครับ", "รายการแจ้งเตือน");
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cbb_assubtype_id = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_astype_id = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_edit_order = new System.Windows.Forms.Button();
            this.btn_add_order = new System.Windows.Forms.Button();
            this.lv_result = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btn_remove_order = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbb_assubtype_id
            // 
            this.cbb_assubtype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_assubtype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_assubtype_id.Location = new System.Drawing.Point(140, 53);
            this.cbb_assubtype_id.Name = "cbb_assubtype_id";
            this.cbb_assubtype_id.Size = new System.Drawing.Size(584, 37);
            this.cbb_assubtype_id.TabIndex = 130;
            this.cbb_assubtype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_assubtype_id_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(0, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 40);
            this.label2.TabIndex = 132;
            this.label2.Text = "รหัสรายการ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_astype_id
            // 
            this.cbb_astype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_astype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_astype_id.Location = new System.Drawing.Point(140, 12);
            this.cbb_astype_id.Name = "cbb_astype_id";
            this.cbb_astype_id.Size = new System.Drawing.Size(584, 37);
            this.cbb_astype_id.TabIndex = 129;
            this.cbb_astype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_astype_id_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(17, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 40);
            this.label1.TabIndex = 131;
            this.label1.Text = "ประเภทสินทรัพย์";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_edit_order);
            this.groupBox1.Controls.Add(this.btn_add_order);
            this.groupBox1.Controls.Add(this.lv_result);
            this.groupBox1.Controls.Add(this.btn_remove_order);
            this.groupBox1.Location = new System.Drawing.Point(5, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(719, 392);
            this.groupBox1.TabIndex = 133;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายละเอียดหมวดสินทรัพย์";
            // 
            // btn_edit_order
            // 
            this.btn_edit_order.Location = new System.Drawing.Point(286, 36);
            this.btn_edit_order.Name = "btn_edit_order";
            this.btn_edit_order.Size = new System.Drawing.Size(129, 37);
            this.btn_edit_order.TabIndex = 8;
            this.btn_edit_order.Text = "แก้ไขรายการ";
            this.btn_edit_order.UseVisualStyleBackColor = true;
            this.btn_edit_order.Click += new System.EventHandler(this.btn_edit_order_Click);
            // 
            // btn_add_order
            // 
            this.btn_add_order.Location = new System.Drawing.Point(7, 36);
            this.btn_add_order.Name = "btn_add_order";
            this.btn_add_order.Size = new System.Drawing.Size(129, 37);
            this.btn_add_order.TabIndex = 7;
            this.btn_add_order.Text = "เพิ่มรายการ";
            this.btn_add_order.UseVisualStyleBackColor = true;
            this.btn_add_order.Click += new System.EventHandler(this.btn_add_order_Click);
            // 
            // lv_result
            // 
            this.lv_result.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lv_result.FullRowSelect = true;
            this.lv_result.GridLines = true;
            this.lv_result.Location = new System.Drawing.Point(6, 79);
            this.lv_result.Name = "lv_result";
            this.lv_result.Size = new System.Drawing.Size(707, 307);
            this.lv_result.TabIndex = 6;
            this.lv_result.UseCompatibleStateImageBehavior = false;
            this.lv_result.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "รหัสรายการ";
            this.columnHeader1.Width = 195;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "รายละเอียด";
            this.columnHeader2.Width = 469;
            // 
            // btn_remove_order
            // 
            this.btn_remove_order.Location = new System.Drawing.Point(584, 36);
            this.btn_remove_order.Name = "btn_remove_order";
            this.btn_remove_order.Size = new System.Drawing.Size(129, 37);
            this.btn_remove_order.TabIndex = 5;
            this.btn_remove_order.Text = "ลบรายการ";
            this.btn_remove_order.UseVisualStyleBackColor = true;
            this.btn_remove_order.Click += new System.EventHandler(this.btn_remove_order_Click);
            // 
            // frm_asset_type
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(737, 500);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbb_assubtype_id);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbb_astype_id);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_asset_type";
            this.Text = "ชนิดสินท์ทรัพย์";
            this.Load += new System.EventHandler(this.frm_asset_type_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        
    }
}
