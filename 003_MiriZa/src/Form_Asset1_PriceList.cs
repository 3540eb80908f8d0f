/*
 * Shows a dialog for adding or editing one row of mis.Asset1_PriceList. The caller picks the mode
 * through SetData, with Set 0 for a new row and 1 for an existing row, then shows the form and
 * reads GetData after it closes. In add mode, choosing an asset type fills the next free item
 * number for that type, and Save inserts the row. In edit mode, the type is fixed and Save updates
 * the row matching type and item number. Each type appears in the combo as "id, name", so the id
 * is the text before the comma and the name is the text after it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Drawing;
using Naga_Config;
using wr_Library1;
using System.Collections;
using System.Data;
using System.Data.OleDb;

namespace MiriZa
{
    public class Form_Asset1_PriceList : System.Windows.Forms.Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton bt_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bt_Cancel;
        private ToolStripSeparator toolStripSeparator2;
        private Label label1;
        private TextBox txt_ASType_Name;
        private Label label2;
        private ComboBox cbb_ASType_Id;
        private Label label3;
        private TextBox txt_Item_Count;
        private Label label4;
        private TextBox txt_Asset_Name;
        private Label label5;
        private RichTextBox rtb_Asset_Detail;
        private Label label6;
        private Naga_TextBoxNumber txt_Asset_Price1;
        private Label label7;
        private Naga_TextBoxNumber txt_Asset_Price2;
        private Label label8;
        private Naga_TextBoxNumber txt_Asset_Price3;

        /// <summary>
        /// Type id last handled by the combo handlers in add mode; it is compared to avoid
        /// recomputing the item number, and Save's insert uses it.
        /// </summary>
        string cASTypeID = "";
        /// <summary>
        /// Mode flag: 0 allows type selection and saves by insert, any other value saves by update,
        /// and 1 also disables the combo.
        /// </summary>
        int nSet = 0;
        /// <summary>
        /// Filled only after a successful save, so GetData returns an empty list if the user
        /// cancels or saving fails.
        /// </summary>
        ArrayList aResult = new ArrayList();
        System.ComponentModel.IContainer components = null;
        //------------------------ CONSTRUCTOR -------------------------//
        public Form_Asset1_PriceList()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Loads the type list and then fills the fields from the row whose ASType_Id and
        /// Item_Count match and whose chk is not x or X. Doubling quotes turns an id such as A'1
        /// into A''1 inside the literal, and a null id becomes an empty string. If no row matches,
        /// the fields keep their designer defaults.
        /// </summary>
        public void SetData(int Set,string cASType_ID,int nIemCount)
        {
            LoadASType();

            nSet = Set;

            DB_MIS1 db      = new DB_MIS1();
            DataSet dsData  = db.DataSetSelect("select * from mis.Asset1_PriceList  where  ASType_Id='" + (cASType_ID ?? "").Replace("'", "''") + "'   and  Item_Count =" + nIemCount.ToString() + "  and chk not in ('x','X')");

            if (dsData.Tables.Count > 0)
            {
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    wr_Library1.wr_ComboBox cb  = new wr_ComboBox();
                    cb.setValue(cbb_ASType_Id, dsData.Tables[0].Rows[0]["ASType_Id"].ToString());
                    // The name comes from the selected combo text, so for "01, Chairs" everything
                    // after the comma gives "Chairs".
                    txt_ASType_Name.Text        = cbb_ASType_Id.Text.Substring(cbb_ASType_Id.Text.IndexOf(',') + 1).Trim();
                    txt_Item_Count.Text         = dsData.Tables[0].Rows[0]["Item_Count"].ToString().Trim();
                    txt_Asset_Name.Text         = dsData.Tables[0].Rows[0]["Asset_Name"].ToString().Trim();
                    rtb_Asset_Detail.Text       = dsData.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    txt_Asset_Price1.Text       = dsData.Tables[0].Rows[0]["Asset_Price1"].ToString().Trim();
                    txt_Asset_Price2.Text       = dsData.Tables[0].Rows[0]["Asset_Price2"].ToString().Trim();
                    txt_Asset_Price3.Text       = dsData.Tables[0].Rows[0]["Asset_Price3"].ToString().Trim();
                }
            }
            // After the fields are filled, edit mode locks the type so the update's WHERE clause
            // still targets the loaded row.
            if (nSet == 1)
            {
                cbb_ASType_Id.Enabled = false;
            }
        }

        public ArrayList GetData()
        {
            return aResult;
        }

        /// <summary>
        /// Adds one item per AssetType row in id order, built from the first two columns as "id,
        /// name". Every item therefore contains a comma, and the handlers rely on that comma when
        /// they split the text.
        /// </summary>
        private void LoadASType()
        {
            DB_MIS1 db = new DB_MIS1();
            DataSet dsData = db.DataSetSelect("select * from mis.AssetType order by ASType_Id");

            if (dsData.Tables.Count > 0)
            {
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                    {
                        cbb_ASType_Id.Items.Add(dsData.Tables[0].Rows[i][0].ToString() + ", " + dsData.Tables[0].Rows[i][1].ToString().Trim());
                    }
                }
            }
        }

        /// <summary>
        /// The query sorts Item_Count in descending order, so the first row holds the highest
        /// number. For stored counts 1, 2 and 5 the box shows 6, and a type with no rows starts at
        /// 1.
        /// </summary>
        private void LoadItemCount(string cASType_ID)
        {
            DB_MIS1 db = new DB_MIS1();
            DataSet dsData = db.DataSetSelect("select * from mis.Asset1_PriceList where ASType_Id='" + cASType_ID.Trim().Replace("'", "''") + "' order by ASType_Id,Item_Count  desc");

            if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
            {
                int nMax = int.Parse(dsData.Tables[0].Rows[0]["Item_Count"].ToString()) + 1;
                txt_Item_Count.Text = nMax.ToString();
            }
            else
            {
                txt_Item_Count.Text = "1";
            }
        }

        /// <summary>
        /// SetData already calls LoadASType itself, and this handler only loads the list in add
        /// mode.
        /// </summary>
        private void Form_Asset1_PriceList_Load(object sender, System.EventArgs e)
        {
            if (nSet == 0)
            {
                LoadASType();
            } 
        }

        /// <summary>
        /// Runs only in add mode with a selection present, and only when the selected id differs
        /// from cASTypeID. For a change from "01, Chairs" to "02, Desks", it stores 02, recomputes
        /// the next item number for 02 and shows Desks as the name.
        /// </summary>
        private void cbb_ASType_Id_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbb_ASType_Id.Text.Trim().Length > 0 && nSet ==0)
            {
                if (cASTypeID.Trim() != cbb_ASType_Id.Text.Substring(0, cbb_ASType_Id.Text.IndexOf(',')).Trim())
                {
                    cASTypeID                   = cbb_ASType_Id.Text.Substring(0, cbb_ASType_Id.Text.IndexOf(',')).Trim();
                    LoadItemCount(cbb_ASType_Id.Text.Substring(0, cbb_ASType_Id.Text.IndexOf(',')));
                    txt_ASType_Name.Text        = cbb_ASType_Id.Text.Substring(cbb_ASType_Id.Text.IndexOf(',') + 1).Trim();
                }
            }
        }

        /// <summary>
        /// Same body as the SelectedIndexChanged handler, so the cached id and item number are also
        /// refreshed when the combo loses focus. The cASTypeID check makes the second run do
        /// nothing.
        /// </summary>
        private void cbb_ASType_Id_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbb_ASType_Id.Text.Trim().Length > 0 && nSet==0)
            {
                if (cASTypeID.Trim() != cbb_ASType_Id.Text.Substring(0, cbb_ASType_Id.Text.IndexOf(',')).Trim())
                {
                    cASTypeID                   = cbb_ASType_Id.Text.Substring(0, cbb_ASType_Id.Text.IndexOf(',')).Trim();
                    LoadItemCount(cbb_ASType_Id.Text.Substring(0, cbb_ASType_Id.Text.IndexOf(',')));
                    txt_ASType_Name.Text        = cbb_ASType_Id.Text.Substring(cbb_ASType_Id.Text.IndexOf(',') + 1).Trim();
                }
            }
        }

        /// <summary>
        /// Builds one statement with wr_GenSQLStatement and runs it through DB_MIS1. Insert mode
        /// writes every column and sets chk to a single space. Update mode changes only the name,
        /// detail and three prices.
        /// </summary>
        private void Save()
        {
            DB_MIS1 db                              = new DB_MIS1();
            wr_GenSQLStatement sql      = new wr_GenSQLStatement();
            
            if (nSet == 0)
            {
                // cASTypeID stays empty until a type has been chosen in add mode, so saving
                // without a type shows an error and writes nothing.
                if (cASTypeID.Trim().Length == 0)
                {
                    MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้ !", "ผิดพลาด", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                sql.AddField("ASType_Id"          , cASTypeID);
                // The item number and prices are parsed from the box text, so int.Parse or
                // double.Parse throws if a box does not hold a number.
                sql.AddField("Item_Count"         , int.Parse(txt_Item_Count.Text));
                sql.AddField("Asset_Name"         , txt_Asset_Name.Text.Trim());
                sql.AddField("Asset_Detail"       ,rtb_Asset_Detail.Text.Trim());
                sql.AddField("Asset_Price1"       , double.Parse(txt_Asset_Price1.Text));
                sql.AddField("Asset_Price2"       , double.Parse(txt_Asset_Price2.Text));
                sql.AddField("Asset_Price3"       , double.Parse(txt_Asset_Price3.Text));
                sql.AddField("chk"                , " ");
                sql.createInsert("mis.Asset1_PriceList");
            }
            else
            {
                sql.AddField("Asset_Name"         , txt_Asset_Name.Text.Trim());
                sql.AddField("Asset_Detail"       , rtb_Asset_Detail.Text.Trim());
                sql.AddField("Asset_Price1"       , double.Parse(txt_Asset_Price1.Text));
                sql.AddField("Asset_Price2"       , double.Parse(txt_Asset_Price2.Text));
                sql.AddField("Asset_Price3"       , double.Parse(txt_Asset_Price3.Text));
                // The WHERE clause keys on the id taken from the combo and on the item number. For
                // "02, Desks" with item 3 it becomes ASType_Id ='02'  and Item_Count=3.
                sql.createUpdate("mis.Asset1_PriceList", "ASType_Id ='" + cbb_ASType_Id.Text.Substring(0, cbb_ASType_Id.Text.IndexOf(',')).Trim().Replace("'", "''") + "'  and Item_Count=" + int.Parse(txt_Item_Count.Text).ToString());
            }
            // A result above zero is treated as success. The eight values are then stored in a
            // fixed order for the caller, and the form closes. In that order, type id is at index
            // 0, type name at 1, item number at 2, asset name at 3, detail at 4, and the prices at
            // 5 to 7.
            if (db.SQLExecuteRun(sql.Serialization()) > 0)
            {
                aResult.Add(cbb_ASType_Id.Text.Substring(0, cbb_ASType_Id.Text.IndexOf(',')).Trim());
                aResult.Add(txt_ASType_Name.Text.Trim() );
                aResult.Add(txt_Item_Count.Text.Trim());
                aResult.Add(txt_Asset_Name.Text.Trim());
                aResult.Add(rtb_Asset_Detail.Text.Trim());
                aResult.Add(txt_Asset_Price1.Text);
                aResult.Add(txt_Asset_Price2.Text);
                aResult.Add(txt_Asset_Price3.Text);


                MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้วครับ", "การทำงาน", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้ !", "ผิดพลาด", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #region Clik Event Button
        private void bt_Save_Click(object sender, EventArgs e)
        {
            Save();
        }
        /// <summary>
        /// Closes without touching aResult, so the caller sees an empty result.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless a designer-added component creates it, hence the check.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Asset1_PriceList));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_ASType_Name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_ASType_Id = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Item_Count = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Asset_Name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rtb_Asset_Detail = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Asset_Price3 = new Naga_TextBoxNumber();
            this.txt_Asset_Price2 = new Naga_TextBoxNumber();
            this.txt_Asset_Price1 = new Naga_TextBoxNumber();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_Save,
            this.toolStripSeparator1,
            this.bt_Cancel,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(540, 39);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bt_Save
            // 
            this.bt_Save.Image = ((System.Drawing.Image)(resources.GetObject("bt_Save.Image")));
            this.bt_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(84, 36);
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("bt_Cancel.Image")));
            this.bt_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(95, 36);
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(42, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 29);
            this.label1.TabIndex = 61;
            this.label1.Text = "ประเภทครุภัณฑ์";
            // 
            // txt_ASType_Name
            // 
            this.txt_ASType_Name.Location = new System.Drawing.Point(150, 88);
            this.txt_ASType_Name.Name = "txt_ASType_Name";
            this.txt_ASType_Name.ReadOnly = true;
            this.txt_ASType_Name.Size = new System.Drawing.Size(363, 37);
            this.txt_ASType_Name.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(26, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 29);
            this.label2.TabIndex = 63;
            this.label2.Text = "ชื่อประเภทครุภัณฑ์";
            // 
            // cbb_ASType_Id
            // 
            this.cbb_ASType_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_ASType_Id.FormattingEnabled = true;
            this.cbb_ASType_Id.Location = new System.Drawing.Point(150, 45);
            this.cbb_ASType_Id.Name = "cbb_ASType_Id";
            this.cbb_ASType_Id.Size = new System.Drawing.Size(363, 37);
            this.cbb_ASType_Id.TabIndex = 0;
            this.cbb_ASType_Id.Validating += new System.ComponentModel.CancelEventHandler(this.cbb_ASType_Id_Validating);
            this.cbb_ASType_Id.SelectedIndexChanged += new System.EventHandler(this.cbb_ASType_Id_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(92, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 29);
            this.label3.TabIndex = 66;
            this.label3.Text = "ลำดับที่";
            // 
            // txt_Item_Count
            // 
            this.txt_Item_Count.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_Item_Count.Location = new System.Drawing.Point(150, 131);
            this.txt_Item_Count.Name = "txt_Item_Count";
            this.txt_Item_Count.ReadOnly = true;
            this.txt_Item_Count.Size = new System.Drawing.Size(61, 34);
            this.txt_Item_Count.TabIndex = 2;
            this.txt_Item_Count.Text = "0";
            this.txt_Item_Count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(29, 174);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 29);
            this.label4.TabIndex = 68;
            this.label4.Text = "ชื่อรายการครุภัณฑ์";
            // 
            // txt_Asset_Name
            // 
            this.txt_Asset_Name.Location = new System.Drawing.Point(150, 171);
            this.txt_Asset_Name.MaxLength = 512;
            this.txt_Asset_Name.Name = "txt_Asset_Name";
            this.txt_Asset_Name.Size = new System.Drawing.Size(363, 37);
            this.txt_Asset_Name.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(68, 217);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 29);
            this.label5.TabIndex = 69;
            this.label5.Text = "รายละเอียด";
            // 
            // rtb_Asset_Detail
            // 
            this.rtb_Asset_Detail.Location = new System.Drawing.Point(150, 214);
            this.rtb_Asset_Detail.MaxLength = 2048;
            this.rtb_Asset_Detail.Name = "rtb_Asset_Detail";
            this.rtb_Asset_Detail.Size = new System.Drawing.Size(363, 145);
            this.rtb_Asset_Detail.TabIndex = 4;
            this.rtb_Asset_Detail.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(67, 368);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 29);
            this.label6.TabIndex = 72;
            this.label6.Text = "ราคากลาง1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(67, 411);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 29);
            this.label7.TabIndex = 74;
            this.label7.Text = "ราคากลาง2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(67, 454);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 29);
            this.label8.TabIndex = 76;
            this.label8.Text = "ราคากลาง3";
            // 
            // txt_Asset_Price3
            // 
            this.txt_Asset_Price3.Location = new System.Drawing.Point(150, 451);
            this.txt_Asset_Price3.Name = "txt_Asset_Price3";
            this.txt_Asset_Price3.Size = new System.Drawing.Size(180, 37);
            this.txt_Asset_Price3.TabIndex = 7;
            this.txt_Asset_Price3.Text = "0.00";
            this.txt_Asset_Price3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Asset_Price2
            // 
            this.txt_Asset_Price2.Location = new System.Drawing.Point(150, 408);
            this.txt_Asset_Price2.Name = "txt_Asset_Price2";
            this.txt_Asset_Price2.Size = new System.Drawing.Size(180, 37);
            this.txt_Asset_Price2.TabIndex = 6;
            this.txt_Asset_Price2.Text = "0.00";
            this.txt_Asset_Price2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Asset_Price1
            // 
            this.txt_Asset_Price1.Location = new System.Drawing.Point(150, 365);
            this.txt_Asset_Price1.Name = "txt_Asset_Price1";
            this.txt_Asset_Price1.Size = new System.Drawing.Size(180, 37);
            this.txt_Asset_Price1.TabIndex = 5;
            this.txt_Asset_Price1.Text = "0.00";
            this.txt_Asset_Price1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Form_Asset1_PriceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(540, 497);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_Asset_Price3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_Asset_Price2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_Asset_Price1);
            this.Controls.Add(this.rtb_Asset_Detail);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Asset_Name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Item_Count);
            this.Controls.Add(this.cbb_ASType_Id);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_ASType_Name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Asset1_PriceList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกข้อมูลราคากลาง";
            this.Load += new System.EventHandler(this.Form_Asset1_PriceList_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
