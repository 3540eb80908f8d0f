/*
 * Adds or edits one asset type together with its running-number row for the fixed year "2569",
 * reading and writing through DB_MIS1 and wr_GenSQLStatement. A caller that never calls SetData
 * gets new mode (nSET 0): the Load handler fills the class list, picking a class runs LoadAST_ID
 * to list that class's types, and picking a type runs ChkAssetType to propose the next type id.
 * SetData switches to edit mode, locks the class, type and id controls and prefills the fields
 * from the database. Save branches on nSET, and only a successful save fills aResult, which the
 * caller reads through GetData once the form has closed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using wr_Library1;
using Naga_OfficeLib1;

namespace MiriZa
{
    public class Form_AssetTypeL : System.Windows.Forms.Form
    {

        /// <summary>
        /// Class id whose types are currently listed in cbb_AssetType; the class handlers compare
        /// against it so the type list is rebuilt only when the class really changes.
        /// </summary>
        string cASClassID = "";
        /// <summary>
        /// Mode flag read by Save: 0 inserts new rows, any other value updates existing ones.
        /// </summary>
        int nSET = 0;
        /// <summary>
        /// Stays empty unless a save succeeds, so an empty list tells the caller nothing was
        /// written.
        /// </summary>
        ArrayList aResult = new ArrayList();

        public Form_AssetTypeL()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the field itself; after a successful save it holds four strings: year, class
        /// combo text, "type id, type name" and the No2 text.
        /// </summary>
        public ArrayList GetData()
        {
            return aResult;
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Puts the form in edit mode and fills it from the AssetRunNo row matching the class id,
        /// type id and year 2569; only the first matching row is used, and with no match the fields
        /// keep their current values while nSET still selects edit.
        /// </summary>
        public void SetData(string cASClass_ID, string cASType_ID, int nset)
        {
            nSET = nset;
            // Class, type and id are locked because Save's edit branch uses them as the keys of
            // its updates.
            cbb_AssetClass.Enabled = false;
            cbb_AssetType.Enabled = false;
            txt_AssetType_Id.ReadOnly = true;
            // The class list must be loaded before a class can be selected in it; because it is
            // now non-empty, the Load handler will not load it a second time.
            LoadDatas();
            string cSQLSELECT = "select c.*,d.ASType_Name from ";
            cSQLSELECT = cSQLSELECT + "(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
            cSQLSELECT = cSQLSELECT + "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id  where   c.ASClass_Id='" + SqlText(cASClass_ID) + "'  and c.ASType_Id ='" + SqlText(cASType_ID) + "'  and BYear='2569' order by c.ASType_Id";

            DB_MIS1 r = new DB_MIS1();
            DataSet ds = r.DataSetSelect(cSQLSELECT);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                wr_ComboBox w = new wr_ComboBox();
                w.setValue(cbb_AssetClass, ds.Tables[0].Rows[0]["ASClass_Id"].ToString());
                txt_AssetType_Id.Text = ds.Tables[0].Rows[0]["ASType_Id"].ToString().Trim();
                txt_AssetType_Name.Text = ds.Tables[0].Rows[0]["ASType_Name"].ToString().Trim();
                txt_No2.Text = ds.Tables[0].Rows[0]["No2"].ToString().Trim();
            }

        }
        /// <summary>
        /// Adds each class as "id, name"; every other method takes the id as the text before the
        /// first comma. Items are not cleared first, so the Items.Count check in the Load handler
        /// is what keeps the list from being filled twice.
        /// </summary>
        private void LoadDatas()
        {
            //load asset class
            DB_MIS1 r = new DB_MIS1();
            DataSet ds = r.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbb_AssetClass.Items.Add(ds.Tables[0].Rows[i]["ASClass_Id"].ToString() + ", " + ds.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim());
                }
            }

        }
        private void Save()
        {
            DB_MIS1 r1 = new DB_MIS1();
            wr_GenSQLStatement s = new wr_GenSQLStatement();
            if (nSET == 0)
            {//new
                // In new mode an empty class selection has no comma; the user gets an error
                // message and nothing is written.
                if (cbb_AssetClass.Text.IndexOf(',') < 0)
                {
                    MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้ !", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                s.AddField("ASType_Id", txt_AssetType_Id.Text.Trim());
                s.AddField("ASType_Name", txt_AssetType_Name.Text.Trim());
                // One wr_GenSQLStatement collects statements for both tables, and its
                // Serialization output goes to a single SQLExecuteRun call below.
                s.createInsert("mis.AssetType");

                s.AddField("BYear", "2569");
                // The class id is the text before the first comma, e.g. "05, Furniture" gives
                // "05".
                s.AddField("ASClass_Id", cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')));
                s.AddField("ASType_Id", txt_AssetType_Id.Text.Trim());
                // No1, No3 and No4 start at "0"; only No2 comes from the form.
                s.AddField("No1", "0");
                s.AddField("No2", txt_No2.Text);
                s.AddField("No3", "0");
                s.AddField("No4", "0");
                s.createInsert("mis.AssetRunNo");
            }
            else
            {//edit
                s.AddField("ASType_Name", txt_AssetType_Name.Text.Trim());
                // The name update is keyed by type id alone, while the running-number update below
                // is keyed by year, class id and type id.
                s.createUpdate("mis.AssetType", "ASType_Id ='" + SqlText(txt_AssetType_Id.Text.Trim()) + "'");

                s.AddField("No2", txt_No2.Text);
                // Needs the class text to contain a comma; with none, IndexOf returns -1 and
                // Substring throws.
                s.createUpdate("mis.AssetRunNo", "BYear='2569' and ASClass_Id='" + SqlText(cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim()) + "' and ASType_Id ='" + SqlText(txt_AssetType_Id.Text.Trim()) + "'");

            }
            // A result above zero counts as success. On failure the form stays open and aResult
            // stays untouched, so the user can correct the input and save again.
            if (r1.SQLExecuteRun(s.Serialization()) > 0)
            {
                MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้วครับ", "ผลการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Information);
                aResult.Add("2569");
                aResult.Add(cbb_AssetClass.Text.Trim());
                aResult.Add(txt_AssetType_Id.Text.Trim() + ", " + txt_AssetType_Name.Text.Trim());
                aResult.Add(txt_No2.Text);

                this.Close();
            }
            else
            {
                MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้ !", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Private Event

        private void bt_Save_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to txt_No2 and allows only digits and control keys. If the box is empty when a key
        /// arrives, it is reset to "0" with the caret at the end, so typing 5 into an empty box
        /// yields "05".
        /// </summary>
        private void txt_No1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            if (txt_No2.Text.Trim().Length == 0)
            {
                txt_No2.Text = "0";
                txt_No2.SelectionStart = txt_No2.Text.Length;
            }
        }

        /// <summary>
        /// Loads classes only when SetData has not already done so.
        /// </summary>
        private void Form_AssetType_Load(object sender, EventArgs e)
        {
            if (cbb_AssetClass.Items.Count == 0)
            {
                LoadDatas();
            }
        }

        /// <summary>
        /// Lists every AssetRunNo row for the chosen class across all years as "type id, name",
        /// records the class in cASClassID, and moves focus to the type list when any rows exist.
        /// </summary>
        private void LoadAST_ID()
        {
            cbb_AssetType.Items.Clear();

            cASClassID = cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim();
            string cSQLSELECT = "select c.*,d.ASType_Name from ";
            cSQLSELECT = cSQLSELECT + "(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
            cSQLSELECT = cSQLSELECT + "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id  where   c.ASClass_Id='" + SqlText(cASClassID) + "'  order by c.ASType_Id";

            DB_MIS1 r = new DB_MIS1();
            DataSet ds = r.DataSetSelect(cSQLSELECT);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbb_AssetType.Items.Add(ds.Tables[0].Rows[i]["ASType_Id"].ToString() + ", " + ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim());
                }
                this.ActiveControl = cbb_AssetType;
            }

        }

        /// <summary>
        /// Both class handlers skip the reload when the selected class equals cASClassID; the list
        /// is a DropDownList, so a selected item always has the "id, name" form.
        /// </summary>
        private void cbb_AssetClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbb_AssetClass.SelectedIndex >= 0)
            {
                if (cASClassID.Trim() != cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim())
                {
                    LoadAST_ID();
                }
            }
        }

        private void cbb_AssetClass_Validated(object sender, EventArgs e)
        {
            if (cbb_AssetClass.SelectedIndex >= 0)
            {
                if (cASClassID.Trim() != cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim())
                {
                    LoadAST_ID();
                }
            }
        }
        /// <summary>
        /// Proposes the next type id within the selected type's prefix. For "05.03, Chair", the
        /// prefix "05" is matched against every item, the number after the first dot is read, and
        /// the largest one is kept along with its digit width. It returns the text of that highest
        /// item and writes prefix + "." + (max+1) to txt_AssetType_Id. For example, items 05.01,
        /// 05.02 and 05.10 give "05.11", and width 1 with max 9 gives "05.10". Text with no dot is
        /// returned unchanged.
        /// </summary>
        private string ChkAssetType(ComboBox cb, string cAssetType_ID)
        {
            //ตรวจสอบประเภทสิน ทรัพย์ที่เลือก ว่ามีลำดับสุดท้าย ให้ 
            string cResult = cAssetType_ID;
            if (cAssetType_ID.Trim().Length > 0)
            {
                int nOrder = -1;
                int nMaxOrder = 0;
                int nLenCode = 0;
                string[] cMaxOrder = cAssetType_ID.Split(new Char[] { '.' });

                if (cb.Items.Count > 0)
                {
                    for (int n = 0; n < cb.Items.Count; n++)
                    {
                        string cA = "";
                        // Only ids with at least one dot take part; otherwise nOrder stays -1 and
                        // nothing is proposed.
                        if (cMaxOrder.Length >= 2)
                        {

                            cA = cMaxOrder[0];
                            if (cA == cb.Items[n].ToString().Substring(0, cA.Length).Trim())
                            {
                                string[] cO = cb.Items[n].ToString().Split(new Char[] { '.' });
                                // With three or more parts, e.g. "05.03.1, X", the whole middle
                                // part "03" is the number; with two parts it is the text up to the
                                // comma.
                                if (cO.Length > 2)
                                {
                                    // The comparison uses >=, so when two items tie, the later one
                                    // wins.
                                    if (int.Parse(cO[1].Substring(0, cO[1].Length)) >= nMaxOrder)
                                    {
                                        nMaxOrder = int.Parse(cO[1].Substring(0, cO[1].Length));
                                        nLenCode = cO[1].Substring(0, cO[1].Length).Trim().Length;
                                        nOrder = n;

                                    }
                                }
                                else if (cO.Length == 2)
                                {
                                    if (int.Parse(cO[1].Substring(0, cO[1].IndexOf(','))) >= nMaxOrder)
                                    {
                                        nMaxOrder = int.Parse(cO[1].Substring(0, cO[1].IndexOf(',')));
                                        nLenCode = cO[1].Substring(0, cO[1].IndexOf(',')).Trim().Length;
                                        nOrder = n;
                                    }
                                }
                                else
                                {
                                    nMaxOrder = 0;
                                    nLenCode = cO[1].Substring(0, cO[1].IndexOf(',')).Trim().Length;
                                    nOrder = n;

                                }
                            }
                        }
                    }
                    if (nOrder >= 0)
                    {
                        cResult = cb.Items[nOrder].ToString();

                        // The proposal is one above the highest existing number; a width of 1 uses
                        // no padding, anything else pads to two digits.
                        nMaxOrder++;
                        string[] cC = cResult.Substring(0, cResult.IndexOf(',')).Split(new Char[] { '.' });
                        if (cC.Length == 2)
                        {
                            if (nLenCode == 1)
                            {
                                txt_AssetType_Id.Text = cC[0].Trim() + "." + nMaxOrder.ToString("0");
                            }
                            else
                            {
                                txt_AssetType_Id.Text = cC[0].Trim() + "." + nMaxOrder.ToString("00");
                            }
                        }
                        else if (cC.Length > 2)
                        {
                            if (nLenCode == 1)
                            {
                                txt_AssetType_Id.Text = cC[0].Trim() + "." + nMaxOrder.ToString("0");
                            }
                            else
                            {
                                txt_AssetType_Id.Text = cC[0].Trim() + "." + nMaxOrder.ToString("00");
                            }
                        }
                        // Focus moves to the id box so the user can accept or change the proposed
                        // id.
                        this.ActiveControl = txt_AssetType_Id;
                    }
                }
            }
            return cResult;
        }

        /// <summary>
        /// Both type handlers run ChkAssetType on the current text and write its return value back
        /// into the combo.
        /// </summary>
        private void cbb_AssetType_Validated(object sender, EventArgs e)
        {
            if (cbb_AssetType.Text.Trim().Length > 0)
            {
                cbb_AssetType.Text = ChkAssetType(cbb_AssetType, cbb_AssetType.Text);
            }
        }

        private void cbb_AssetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbb_AssetType.Text.Trim().Length > 0)
            {
                cbb_AssetType.Text = ChkAssetType(cbb_AssetType, cbb_AssetType.Text);
            }
        }

        #endregion


        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bt_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bt_Cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ComboBox cbb_AssetClass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbb_AssetType;
        private System.Windows.Forms.TextBox txt_AssetType_Id;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_AssetType_Name;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Holds the No2 running number, which Save stores as typed, without trimming.
        /// </summary>
        private System.Windows.Forms.TextBox txt_No2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AssetTypeL));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cbb_AssetClass = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_AssetType = new System.Windows.Forms.ComboBox();
            this.txt_AssetType_Id = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_AssetType_Name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_No2 = new System.Windows.Forms.TextBox();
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
            this.toolStrip1.Size = new System.Drawing.Size(591, 39);
            this.toolStrip1.TabIndex = 9;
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
            // cbb_AssetClass
            // 
            this.cbb_AssetClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_AssetClass.FormattingEnabled = true;
            this.cbb_AssetClass.Location = new System.Drawing.Point(188, 45);
            this.cbb_AssetClass.Name = "cbb_AssetClass";
            this.cbb_AssetClass.Size = new System.Drawing.Size(390, 37);
            this.cbb_AssetClass.TabIndex = 10;
            this.cbb_AssetClass.Validated += new System.EventHandler(this.cbb_AssetClass_Validated);
            this.cbb_AssetClass.SelectedIndexChanged += new System.EventHandler(this.cbb_AssetClass_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(88, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 29);
            this.label1.TabIndex = 11;
            this.label1.Text = "หมวดสินทรัพย์";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(176, 29);
            this.label2.TabIndex = 13;
            this.label2.Text = "ประเภทสินทรัพย์(เพิ่มล่าสุด)";
            // 
            // cbb_AssetType
            // 
            this.cbb_AssetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_AssetType.FormattingEnabled = true;
            this.cbb_AssetType.Location = new System.Drawing.Point(188, 88);
            this.cbb_AssetType.Name = "cbb_AssetType";
            this.cbb_AssetType.Size = new System.Drawing.Size(390, 37);
            this.cbb_AssetType.TabIndex = 12;
            this.cbb_AssetType.Validated += new System.EventHandler(this.cbb_AssetType_Validated);
            this.cbb_AssetType.SelectedIndexChanged += new System.EventHandler(this.cbb_AssetType_SelectedIndexChanged);
            // 
            // txt_AssetType_Id
            // 
            this.txt_AssetType_Id.Location = new System.Drawing.Point(188, 131);
            this.txt_AssetType_Id.Name = "txt_AssetType_Id";
            this.txt_AssetType_Id.Size = new System.Drawing.Size(100, 37);
            this.txt_AssetType_Id.TabIndex = 14;
            this.txt_AssetType_Id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(53, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 29);
            this.label3.TabIndex = 15;
            this.label3.Text = "รหัสประเภทสินทรัพย์";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(61, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 29);
            this.label4.TabIndex = 17;
            this.label4.Text = "ชื่อประเภทสินทรัพย์";
            // 
            // txt_AssetType_Name
            // 
            this.txt_AssetType_Name.Location = new System.Drawing.Point(188, 174);
            this.txt_AssetType_Name.Name = "txt_AssetType_Name";
            this.txt_AssetType_Name.Size = new System.Drawing.Size(390, 37);
            this.txt_AssetType_Name.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(59, 220);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 29);
            this.label5.TabIndex = 19;
            this.label5.Text = "ลำดับเลขวัสดุคงทน";
            // 
            // txt_No2
            // 
            this.txt_No2.Location = new System.Drawing.Point(188, 217);
            this.txt_No2.Name = "txt_No2";
            this.txt_No2.Size = new System.Drawing.Size(100, 37);
            this.txt_No2.TabIndex = 18;
            this.txt_No2.Text = "0";
            this.txt_No2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_No2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_No1_KeyPress);
            // 
            // Form_AssetTypeL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(591, 262);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_No2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_AssetType_Name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_AssetType_Id);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbb_AssetType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbb_AssetClass);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_AssetTypeL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "เพิ่ม/แก้ไข ประเภทสินทรัพย์วัสดุคงทน";
            this.Load += new System.EventHandler(this.Form_AssetType_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
