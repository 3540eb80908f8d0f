/*
 * Maintains one asset class and its sub-items in the AssetType table. A class is stored as its
 * two-digit id followed by "00-000-0000", so "01" becomes "0100-000-0000"; a sub-item is stored as
 * its four-digit code followed by "-000-0000", e.g. "0105-000-0000". A new form starts in add
 * mode, and LoadDetail switches it to edit mode for an existing class and lists that class's
 * sub-items. Saving the class header enables the sub-item buttons, which open
 * frm_asset_class_detail as a modal dialog and read its result through getChk and getDetail. Each
 * database action builds SQL text through con_db with user values passed through sql_text, and
 * both deletions first look in Asset1 for codes in use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiriZa
{
    public class frm_asset_class : Form
    {
        private TextBox? txt_astype_id;
        private GroupBox? groupBox1;
        private ListView? lv_result;
        private ColumnHeader? columnHeader1;
        private ColumnHeader? columnHeader2;
        private Button? btn_remove_order;
        private Button? btn_add_order;
        private Button? btn_save;
        private Label? label1;
        private Label? label2;
        private TextBox? txt_astype_name;
        private Button? btn_remove;
        private Button? btn_cancel;
        private Button? btn_edit_order;
        /// <summary>
        /// True while the form creates a new class, so saving inserts; LoadDetail sets it false so
        /// saving renames the existing class instead.
        /// </summary>
        private bool add_data = true;
        private System.ComponentModel.IContainer? components = null;
        public frm_asset_class()
        {
            InitializeComponent();
            // The whole-class delete button stays hidden until LoadDetail shows it, since a new
            // class has nothing to delete yet.
            btn_remove.Visible = false;
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null gives an empty string.
        /// </summary>
        private static string sql_text(string? value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Called before the form is shown to edit an existing class: lists its sub-items, fills
        /// and locks the id box, shows the delete button and switches saving to update mode.
        /// </summary>
        public void LoadDetail(String ASType_Id, String ASType_Name)
        {
            con_db cim = new con_db();
            System.Data.DataSet ds0;
            string sql;
            // Keeps sub-item rows only: the last eight characters must be '000-0000' and
            // characters three and four must not be '00', which excludes class rows such as
            // "0100-000-0000"; the first four characters are returned as the displayed code.
            sql = "select left(ASType_Id,4) as ASType_Id2,ASType_Name from " + cim.cUserServer + "AssetType where right(ASType_Id,8) = '000-0000' and substring(ASType_Id,3,2) <> '00' and left(ASType_Id,2) like '%" + sql_text(ASType_Id) + "%'";
            ds0 = cim.DataSetSelect(sql);
            if (ds0.Tables.Count > 0)
            {
                for (int i = 0; i <= ds0.Tables[0].Rows.Count - 1; i++)
                {
                    this.lv_result?.Items.Add(ds0.Tables[0].Rows[i]["ASType_Id2"].ToString()!);
                    // Items[i] is indexed by the loop counter, so the list must be empty when this
                    // loop starts for each name to land on its own row.
                    if (this.lv_result != null)
                        this.lv_result.Items[i].SubItems.Add(ds0.Tables[0].Rows[i]["ASType_Name"].ToString()!);
                }
                ds0.Clear();
            }
            this.txt_astype_id!.Text = ASType_Id;
            this.txt_astype_name!.Text = ASType_Name;
            this.txt_astype_id.Enabled = false;
            add_data = false;
            this.btn_remove!.Visible = true;
        }

        /// <summary>
        /// Runs when the form is shown, after any LoadDetail call, so the sub-item controls start
        /// disabled in both modes until the class header is saved.
        /// </summary>
        private void frm_asset_class_Load(object sender, EventArgs e)
        {
            btn_add_order!.Enabled = false;
            btn_edit_order!.Enabled = false;
            btn_remove_order!.Enabled = false;
            lv_result!.Enabled = false;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The id box holds at most two characters, so the length check demands exactly two;
            // the name must be non-blank after trimming.
            if (txt_astype_id!.Text.Trim().Length > 1 && txt_astype_name!.Text.Trim().Length > 0)
            {
                con_db cim = new con_db();
                System.Data.DataSet ds0;
                string sql;
                if (add_data)
                {
                    // Looks for an existing class row with the same two-digit prefix, e.g. '01'
                    // matches '0100-000-0000'.
                    sql = "select left(ASType_Id,2) as ASType_Id2,ASType_Name from " + cim.cUserServer + "AssetType where right(ASType_Id,11) = '00-000-0000' and left(ASType_Id,2)='" + sql_text(txt_astype_id.Text) + "'";
                    ds0 = cim.DataSetSelect(sql);
                    if (ds0.Tables.Count > 0 && ds0.Tables[0].Rows.Count > 0)
                    {
                        if (ds0.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("มีรหัสนี้ในฐานข้อมูลแล้วครับ", "รายการแจ้งเตือน");
                            txt_astype_id.SelectAll();
                            txt_astype_id.Focus();
                        }
                    }
                    else
                    {
                        // Stores the class as its id plus '00-000-0000', then locks the header and
                        // unlocks the sub-item controls, since sub-items are added under this
                        // prefix.
                        cim.DataCommand("insert into " + cim.cUserServer + "AssetType(ASType_Id,ASType_Name) values('" + sql_text(txt_astype_id.Text) + "00-000-0000','" + sql_text(txt_astype_name!.Text.Trim()) + "')");
                        btn_save!.Enabled = false;
                        txt_astype_id.Enabled = false;
                        txt_astype_name!.Enabled = false;
                        btn_add_order!.Enabled = true;
                        btn_edit_order!.Enabled = true;
                        btn_remove_order!.Enabled = true;
                        lv_result!.Enabled = true;
                    }
                    ds0.Clear();
                }
                else
                {
                    // Edit mode only renames; the id box is locked, so the key being updated is
                    // the one LoadDetail filled in.
                    cim.DataCommand("update " + cim.cUserServer + "AssetType set ASType_Name='" + sql_text(txt_astype_name!.Text.Trim()) + "' where ASType_Id='" + sql_text(txt_astype_id.Text) + "00-000-0000'");
                    btn_save!.Enabled = false;
                    txt_astype_id.Enabled = false;
                    txt_astype_name!.Enabled = false;
                    btn_add_order!.Enabled = true;
                    btn_edit_order!.Enabled = true;
                    btn_remove_order!.Enabled = true;
                    lv_result!.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("กรอกข้อมูลให้ครบก่อนครับ", "รายการแจ้งเตือน");
            }
        }

        /// <summary>
        /// Warns and returns focus when the id does not parse as an integer; empty text is not
        /// checked here.
        /// </summary>
        private void txt_astype_id_Leave(object sender, EventArgs e)
        {
            if (txt_astype_id!.Text.Trim().Length > 0)
            {
                try
                {
                    int.Parse(txt_astype_id.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                    txt_astype_id.SelectAll();
                    txt_astype_id.Focus();
                }
            }
        }

        private void btn_add_order_Click(object sender, EventArgs e)
        {
            // The dialog gets the class id as its fixed prefix; once the modal dialog closes,
            // getChk tells whether the user submitted valid input.
            frm_asset_class_detail frm = new frm_asset_class_detail();
            frm.LoadForm(txt_astype_id!.Text);
            frm.ShowDialog();
            if (frm.getChk())
            {
                con_db cim = new con_db();
                string sql;
                // getDetail element 0 is the four-character code, e.g. prefix '01' plus '05' gives
                // '0105', and element 1 is the trimmed name.
                sql = "select left(ASType_Id,4) as ASType_Id2 from " + cim.cUserServer + "AssetType where right(ASType_Id,8) = '000-0000' and left(ASType_Id,4)='" + sql_text(frm.getDetail().GetValue(0)?.ToString()) + "'";
                System.Data.DataSet ds = cim.DataSetSelect(sql);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("มีรหัสนี้ในฐานข้อมูลแล้วครับ", "รายการแจ้งเตือน");
                    }
                }
                else
                {
                    cim.DataCommand("insert into " + cim.cUserServer + "AssetType(ASType_Id,ASType_Name) values('" + sql_text(frm.getDetail().GetValue(0)?.ToString()) + "-000-0000','" + sql_text(frm.getDetail().GetValue(1)?.ToString()) + "')");
                    // The count before adding equals the new item's index, which is used to attach
                    // its name column.
                    int count_dup = lv_result!.Items.Count;
                    lv_result.Items.Add(frm.getDetail().GetValue(0)?.ToString()!);
                    lv_result.Items[count_dup].SubItems.Add(frm.getDetail().GetValue(1)?.ToString()!);
                    MessageBox.Show("เพิ่มรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก");
                }
            }
        }

        private void btn_edit_order_Click(object sender, EventArgs e)
        {
            if (lv_result!.SelectedItems.Count == 0)
            {
                return;
            }
            frm_asset_class_detail frm = new frm_asset_class_detail();
            // Passes the selected code and name; the dialog locks the last two digits, so only the
            // name can change and the update key matches the selected row.
            frm.LoadForm(lv_result!.SelectedItems[0].SubItems[0].Text, lv_result.SelectedItems[0].SubItems[1].Text);
            frm.ShowDialog();
            if (frm.getChk())
            {
                con_db cim = new con_db();
                cim.DataCommand("update " + cim.cUserServer + "AssetType set ASType_Name = '" + sql_text(frm.getDetail().GetValue(1)?.ToString()) + "' where ASType_Id = '" + sql_text(frm.getDetail().GetValue(0)?.ToString()) + "-000-0000'");
                lv_result.SelectedItems[0].SubItems[0].Text = frm.getDetail().GetValue(0)?.ToString()!;
                lv_result.SelectedItems[0].SubItems[1].Text = frm.getDetail().GetValue(1)?.ToString()!;
                MessageBox.Show("แก้ไขรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก");
            }
        }

        private void btn_remove_order_Click(object sender, EventArgs e)
        {
            if (lv_result!.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("คุณต้องการลบข้อมูล \r\n====================\r\n รหัส : " + lv_result.SelectedItems[0].SubItems[0].Text + "\r\n รายละเอียด : " + lv_result.SelectedItems[0].SubItems[1].Text + "\r\n====================\r\nใช่หรือไม่", "ยืนยันการลบข้อมูล", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    con_db cim = new con_db();
                    System.Data.DataSet ds0;
                    string sql;
                    // Any Asset1 row whose first four characters match means the sub-item is in
                    // use, and the delete is refused.
                    sql = "select ASType_Id from " + cim.cUserServer + "Asset1 where left(ASType_Id,4)='" + sql_text(lv_result.SelectedItems[0].SubItems[0].Text) + "'";
                    ds0 = cim.DataSetSelect(sql);
                    if (ds0.Tables.Count > 0 && ds0.Tables[0].Rows.Count > 0)
                    {
                        if (ds0.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("ไม่สามารถทำการลบข้อมูลได้ เนื่องจากรายการนี้ได้ถูกนำไปใช้แล้วครับ", "รายการแจ้งเตือน");
                        }
                    }
                    else
                    {
                        // Deletes every AssetType row with this four-character prefix, then
                        // removes the selected row from the list so the list matches the table.
                        cim.DataCommand("delete " + cim.cUserServer + "AssetType where left(ASType_Id,4) = '" + sql_text(lv_result.SelectedItems[0].SubItems[0].Text) + "'");
                        this.lv_result.Items.Remove(lv_result.SelectedItems[0]);
                        MessageBox.Show("ลบรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก");
                    }
                    ds0.Clear();
                }
            }
            else
            {
                MessageBox.Show("คุณยังไม่ได้เลือกรายการที่ต้องการลบครับ", "รายการแจ้งเตือน");
            }
        }

        private void btn_remove_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("คุณต้องการลบข้อมูล \r\n====================\r\n รหัส : " + txt_astype_id!.Text + "\r\n รายละเอียด : " + txt_astype_name!.Text + "\r\n====================\r\nใช่หรือไม่", "ยืนยันการลบข้อมูล", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                con_db cim = new con_db();
                System.Data.DataSet ds0;
                string sql;
                // Checks assets against the two-digit class prefix, which covers the class and all
                // of its sub-items.
                sql = "select ASType_Id from " + cim.cUserServer + "Asset1 where left(ASType_Id,2)='" + sql_text(txt_astype_id.Text) + "'";
                ds0 = cim.DataSetSelect(sql);
                if (ds0.Tables.Count > 0 && ds0.Tables[0].Rows.Count > 0)
                {
                    if (ds0.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("ไม่สามารถทำการลบข้อมูลได้ เนื่องจากรายการนี้ได้ถูกนำไปใช้แล้วครับ", "รายการแจ้งเตือน");
                    }
                }
                else
                {
                    // The two-character match removes the class row and every sub-item under it,
                    // e.g. '01' removes both '0100-000-0000' and '0105-000-0000', then the form
                    // closes.
                    cim.DataCommand("delete " + cim.cUserServer + "AssetType where left(ASType_Id,2) = '" + sql_text(txt_astype_id!.Text) + "'");
                    MessageBox.Show("ลบรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก");
                    Close();
                }
                ds0.Clear();
            }
        }

        /// <summary>
        /// ทำความสะอาดหลังใช้งาน resource
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.txt_astype_id = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_edit_order = new System.Windows.Forms.Button();
            this.btn_add_order = new System.Windows.Forms.Button();
            this.lv_result = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btn_remove_order = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_astype_name = new System.Windows.Forms.TextBox();
            this.btn_remove = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_astype_id
            // 
            this.txt_astype_id.Location = new System.Drawing.Point(184, 12);
            this.txt_astype_id.MaxLength = 2;
            this.txt_astype_id.Name = "txt_astype_id";
            this.txt_astype_id.Size = new System.Drawing.Size(67, 37);
            this.txt_astype_id.TabIndex = 1;
            this.txt_astype_id.Leave += new System.EventHandler(this.txt_astype_id_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_edit_order);
            this.groupBox1.Controls.Add(this.btn_add_order);
            this.groupBox1.Controls.Add(this.lv_result);
            this.groupBox1.Controls.Add(this.btn_remove_order);
            this.groupBox1.Location = new System.Drawing.Point(12, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(589, 378);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายละเอียดประเภทสินทรัพย์";
            // 
            // btn_edit_order
            // 
            this.btn_edit_order.Location = new System.Drawing.Point(228, 36);
            this.btn_edit_order.Name = "btn_edit_order";
            this.btn_edit_order.Size = new System.Drawing.Size(129, 37);
            this.btn_edit_order.TabIndex = 8;
            this.btn_edit_order.Text = "แก้ไขรายการ";
            this.btn_edit_order.UseVisualStyleBackColor = true;
            this.btn_edit_order.Click += new System.EventHandler(this.btn_edit_order_Click);
            // 
            // btn_add_order
            // 
            this.btn_add_order.Location = new System.Drawing.Point(6, 36);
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
            this.lv_result.Size = new System.Drawing.Size(577, 293);
            this.lv_result.TabIndex = 6;
            this.lv_result.UseCompatibleStateImageBehavior = false;
            this.lv_result.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "รหัสรายการ";
            this.columnHeader1.Width = 139;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "รายละเอียด";
            this.columnHeader2.Width = 509;
            // 
            // btn_remove_order
            // 
            this.btn_remove_order.Location = new System.Drawing.Point(454, 36);
            this.btn_remove_order.Name = "btn_remove_order";
            this.btn_remove_order.Size = new System.Drawing.Size(129, 37);
            this.btn_remove_order.TabIndex = 5;
            this.btn_remove_order.Text = "ลบรายการ";
            this.btn_remove_order.UseVisualStyleBackColor = true;
            this.btn_remove_order.Click += new System.EventHandler(this.btn_remove_order_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(607, 177);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(118, 73);
            this.btn_save.TabIndex = 8;
            this.btn_save.Text = "ตรวจสอบและบันทึกรายการ";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 29);
            this.label1.TabIndex = 18;
            this.label1.Text = "รหัสประเภทสินทรัพย์";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(176, 29);
            this.label2.TabIndex = 19;
            this.label2.Text = "รายละเอียดประเภทสินทรัพย์";
            // 
            // txt_astype_name
            // 
            this.txt_astype_name.Location = new System.Drawing.Point(184, 55);
            this.txt_astype_name.MaxLength = 120;
            this.txt_astype_name.Name = "txt_astype_name";
            this.txt_astype_name.Size = new System.Drawing.Size(360, 37);
            this.txt_astype_name.TabIndex = 20;
            // 
            // btn_remove
            // 
            this.btn_remove.Location = new System.Drawing.Point(607, 379);
            this.btn_remove.Name = "btn_remove";
            this.btn_remove.Size = new System.Drawing.Size(118, 37);
            this.btn_remove.TabIndex = 21;
            this.btn_remove.Text = "ลบ";
            this.btn_remove.UseVisualStyleBackColor = true;
            this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(607, 433);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(118, 37);
            this.btn_cancel.TabIndex = 22;
            this.btn_cancel.Text = "ออก";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frm_asset_class
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            this.ClientSize = new System.Drawing.Size(734, 488);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_remove);
            this.Controls.Add(this.txt_astype_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txt_astype_id);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_asset_class";
            this.Text = "กำหนดประเภทสินทรัพย์";
            this.Load += new System.EventHandler(this.frm_asset_class_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
