/*
 * Dialog for adding or editing one asset type and its run-number row for the fixed BYear '2567'.
 * Without SetData it stays in add mode: Load fills the class list, picking a class fills the type
 * list through LoadAST_ID, and picking a type makes ChkAssetType propose the next id in
 * txt_AssetType_Id. SetData switches to edit mode, locks the key fields and fills them from the
 * database. Save writes both tables in one batch and, on success, stores four values for GetData.
 */
namespace MiriZa
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using wr_Library1;

    public class Form_AssetType : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton bt_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bt_Cancel;
        private ToolStripSeparator toolStripSeparator2;
        private ComboBox cbb_AssetClass;
        private Label label1;
        private Label label2;
        private ComboBox cbb_AssetType;
        private TextBox txt_AssetType_Id;
        private Label label3;
        private Label label4;
        private TextBox txt_AssetType_Name;
        private Label label5;
        private TextBox txt_No1;
        /// <summary>
        /// Class id whose types are listed in cbb_AssetType; the class handlers compare against it
        /// so the type list is rebuilt only when the selected class really changes.
        /// </summary>
        private string cASClassID = "";
        /// <summary>
        /// 0 means add, so Save inserts; any other value, which only SetData can set, makes Save
        /// update.
        /// </summary>
        private int nSET = 0;
        ArrayList aResult = new ArrayList();

        private System.ComponentModel.IContainer components = null;

        public Form_AssetType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds BYear, the class item text, "id, name" of the type and No1 after a successful
        /// Save; it stays empty if the form closed any other way.
        /// </summary>
        public ArrayList GetData()
        {
            return aResult;
        }

        /// <summary>
        /// Edit mode: the class, type and id controls are locked so the keys used in Save's WHERE
        /// clauses cannot change.
        /// </summary>
        public void SetData(string cASClass_ID, string cASType_ID, int nset)
        {
            nSET = nset;
            cbb_AssetClass.Enabled = false;
            cbb_AssetType.Enabled = false;
            txt_AssetType_Id.ReadOnly = true;

            // The class list must be filled before setValue can select the row's class; Load then
            // skips refilling because the list is no longer empty.
            LoadDatas();
            string csql = "select c.*,d.ASType_Name from ";
            csql += "(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
            // Looks up the run-number row for this class and type, joined with the class and type
            // names; only the first returned row is used.
            csql += "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id  where   c.ASClass_Id='" + SqlText(cASClass_ID) + "'  and c.ASType_Id ='" + SqlText(cASType_ID) + "'  and BYear='2567' order by c.ASType_Id";
            DB_MIS1 oSql = new DB_MIS1();
            DataSet odataSetTemp = oSql.DataSetSelect(csql);
            if ((odataSetTemp.Tables.Count > 0) && (odataSetTemp.Tables[0].Rows.Count > 0))
            {
                wr_ComboBox wcb = new wr_ComboBox();
                wcb.setValue(cbb_AssetClass, odataSetTemp.Tables[0].Rows[0]["ASClass_Id"].ToString());

                txt_AssetType_Id.Text = odataSetTemp.Tables[0].Rows[0]["ASType_Id"].ToString().Trim();
                txt_AssetType_Name.Text = odataSetTemp.Tables[0].Rows[0]["ASType_Name"].ToString().Trim();
                txt_No1.Text = odataSetTemp.Tables[0].Rows[0]["No1"].ToString().Trim();
            }
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside a '...' SQL literal, and turns null into an
        /// empty string; for example ab'c becomes ab''c.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Appends, without clearing, one "id, name" item per class; every handler recovers the id
        /// as the text before the first comma, so this format must stay.
        /// </summary>
        private void LoadDatas()
        {
            DB_MIS1 oDB_MIS1 = new DB_MIS1();
            DataSet odataSetTemp = oDB_MIS1.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");
            if ((odataSetTemp.Tables.Count > 0) && (odataSetTemp.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < odataSetTemp.Tables[0].Rows.Count; i++)
                {
                    cbb_AssetClass.Items.Add(odataSetTemp.Tables[0].Rows[i]["ASClass_Id"].ToString() + ", " + odataSetTemp.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim());
                }
            }
        }

        /// <summary>
        /// Builds both statements in one wr_GenSQLStatement and runs its serialized text in one
        /// SQLExecuteRun call; a result above zero counts as success.
        /// </summary>
        private void Save()
        {
            DB_MIS1 oDB_MIS1 = new DB_MIS1();
            wr_GenSQLStatement oSql = new wr_GenSQLStatement();

            //Add New
            if (nSET == 0)
            {
                //Add ASType
                oSql.AddField("ASType_Id", txt_AssetType_Id.Text.Trim());
                oSql.AddField("ASType_Name", txt_AssetType_Name.Text.Trim());
                oSql.createInsert("mis.AssetType");

                //Add RunNo
                oSql.AddField("BYear", "2567");
                oSql.AddField("ASClass_Id", cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')));
                oSql.AddField("ASType_Id", txt_AssetType_Id.Text.Trim());
                oSql.AddField("No1", txt_No1.Text);
                oSql.AddField("No2", "0");
                oSql.AddField("No3", "0");
                oSql.AddField("No4", "0");
                oSql.createInsert("mis.AssetRunNo");
            }
            else //Update
            {
                //Update ASType
                oSql.AddField("ASType_Name", txt_AssetType_Name.Text.Trim());
                // Only the name changes on update; the type id is the key, which is why SetData
                // makes it read-only.
                oSql.createUpdate("mis.AssetType", "ASType_Id ='" + SqlText(txt_AssetType_Id.Text.Trim()) + "'");

                //Update RunNo
                oSql.AddField("No1", txt_No1.Text);
                oSql.createUpdate("mis.AssetRunNo", "BYear='2567' and ASClass_Id='" + SqlText(cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim()) + "' and ASType_Id ='" + SqlText(txt_AssetType_Id.Text.Trim()) + "'");
            }

            if (oDB_MIS1.SQLExecuteRun(oSql.Serialization()) > 0)
            {
                MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้วครับ",
                             "ผลการบันทึก",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Information);

                // Filled only after success, just before Close, so a caller reading GetData after
                // the dialog sees these four entries or none.
                aResult.Add("2567");
                aResult.Add(cbb_AssetClass.Text.Trim());
                aResult.Add(txt_AssetType_Id.Text.Trim() + ", " + txt_AssetType_Name.Text.Trim());
                aResult.Add(txt_No1.Text);

                Close();
            }
            else
            {
                MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้ !",
                                   "ผิดพลาด",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
            }
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Blocks any key that is neither a numeric character nor a control key such as Backspace;
        /// char.IsNumber also admits non-ASCII digits.
        /// </summary>
        private void txt_No1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }

            // KeyPress runs before the key is applied, so this sees the text as it was before this
            // keystroke.
            if (txt_No1.Text.Trim().Length == 0)
            {
                txt_No1.Text = "0";
            }
        }

        /// <summary>
        /// Skips loading when SetData has already filled the class list, which would otherwise hold
        /// every class twice.
        /// </summary>
        private void Form_AssetType_Load(object sender, EventArgs e)
        {
            if (this.cbb_AssetClass.Items.Count == 0)
            {
                LoadDatas();
            }
        }

        /// <summary>
        /// Rebuilds the type list for the selected class and records that class in cASClassID;
        /// unlike SetData, the query has no BYear filter.
        /// </summary>
        private void LoadAST_ID()
        {
            this.cbb_AssetType.Items.Clear();
            cASClassID = this.cbb_AssetClass.Text.Substring(0, this.cbb_AssetClass.Text.IndexOf(',')).Trim();

            string csql = "select c.*,d.ASType_Name from ";
            csql += "(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
            csql += "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id  where   c.ASClass_Id='" + SqlText(cASClassID) + "'  order by c.ASType_Id";
            DB_MIS1 oSql = new DB_MIS1();
            DataSet odataSetTemp = oSql.DataSetSelect(csql);
            if ((odataSetTemp.Tables.Count > 0) && (odataSetTemp.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < odataSetTemp.Tables[0].Rows.Count; i++)
                {
                    cbb_AssetType.Items.Add(odataSetTemp.Tables[0].Rows[i]["ASType_Id"].ToString() + ", " + odataSetTemp.Tables[0].Rows[i]["ASType_Name"].ToString().Trim());
                }
                // Focus moves to the type list only when the class has at least one type.
                this.ActiveControl = cbb_AssetType;
            }
        }

        private void cbb_AssetClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged and Validated both run this check, and the comparison with
            // cASClassID keeps the second one from querying again.
            if (cbb_AssetClass.SelectedIndex >= 0 && cASClassID.Trim() != cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim())
            {
                LoadAST_ID();
            }
        }

        private void cbb_AssetClass_Validated(object sender, EventArgs e)
        {
            if (cbb_AssetClass.SelectedIndex >= 0 && cASClassID.Trim() != cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim())
            {
                LoadAST_ID();
            }
        }

        /// <summary>
        /// Proposes the next id for a type. For input "01.05.07, X" the prefix is "01.05"; among
        /// items starting with it, the one with the highest third part wins (the last such item on
        /// a tie). Its third part plus one fills txt_AssetType_Id, e.g. 07 gives "01.05.08". The
        /// winning item text is returned.
        /// </summary>
        private string ChkAssetType(ComboBox cb, string cAssetType_ID)
        {
            string rtn = cAssetType_ID;
            if (cAssetType_ID.Trim().Length > 0)
            {
                int item_index = -1;
                int row_max = 0;
                int int_len = 0;

                //ตรวจสอบ
                string[] cAsset_ID = cAssetType_ID.Split('.');
                if (cb.Items.Count > 0)
                {
                    for (int i = 0; i < cb.Items.Count; i++)
                    {
                        string cCheck = "";
                        // With two parts ("01.05, X") the comma part is cut from the second piece;
                        // with three or more the second piece is used whole, since the comma sits
                        // in the third.
                        if (cAsset_ID.Length >= 2)
                        {
                            if (cAsset_ID.Length == 2)
                            {
                                cCheck = cAsset_ID[0] + "." + cAsset_ID[1].Substring(0, cAsset_ID[1].IndexOf(',')).Trim();
                            }
                            else
                            {
                                cCheck = cAsset_ID[0] + "." + cAsset_ID[1];
                            }

                            if (cCheck == cb.Items[i].ToString().Substring(0, cCheck.Length).Trim())
                            {
                                string[] as_id = cb.Items[i].ToString().Split('.');
                                if (as_id.Length > 2)
                                {
                                    // A three-part item keeps its number and digit width when its
                                    // number is at least the current maximum, so "01.05.09" beats
                                    // "01.05.03".
                                    if (int.Parse(as_id[2].Substring(0, as_id[2].IndexOf(','))) >= row_max)
                                    {
                                        row_max = int.Parse(as_id[2].Substring(0, as_id[2].IndexOf(',')));
                                        int_len = as_id[2].Substring(0, as_id[2].IndexOf(',')).Trim().Length;
                                        item_index = i;
                                    }
                                }
                                else
                                {
                                    // A two-part item such as "01.05, X" resets the maximum to 0,
                                    // so the proposal becomes "01.05.01" with two-digit padding.
                                    row_max = 0;
                                    int_len = as_id[1].Substring(0, as_id[1].IndexOf(',')).Trim().Length;
                                    item_index = i;
                                }
                            }
                        }
                    }

                    if (item_index >= 0)
                    {
                        rtn = cb.Items[item_index].ToString();
                        row_max += 1;

                        string[] cas_id = rtn.Substring(0, rtn.IndexOf(',')).Split('.');
                        if (cas_id.Length == 2)
                        {
                            // A width of 1 keeps the number unpadded ("9" gives "10", "3" gives
                            // "4"); any other width pads to two digits ("07" gives "08").
                            if (int_len == 1)
                            {
                                txt_AssetType_Id.Text = cas_id[0].Trim() + "." + cas_id[1].Trim() + "." + row_max.ToString("0");
                            }
                            else
                            {
                                txt_AssetType_Id.Text = cas_id[0].Trim() + "." + cas_id[1].Trim() + "." + row_max.ToString("00");
                            }
                        }
                        else if (cas_id.Length > 2)
                        {
                            if (int_len == 1)
                            {
                                txt_AssetType_Id.Text = cas_id[0].Trim() + "." + cas_id[1].Trim() + "." + row_max.ToString("0");
                            }
                            else
                            {
                                txt_AssetType_Id.Text = cas_id[0].Trim() + "." + cas_id[1].Trim() + "." + row_max.ToString("00");
                            }
                        }

                        this.ActiveControl = txt_AssetType_Id;
                    }
                }
            }
            return rtn;
        }

        private void cbb_AssetType_Validated(object sender, EventArgs e)
        {
            // Both type handlers replace the text with ChkAssetType's chosen item, so the list
            // shows the item the new id was built from.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both combo boxes are DropDownList, so their text always equals one of the loaded "id,
        /// name" items, which the comma parsing depends on; txt_No1 starts at "0".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AssetType));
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
            this.txt_No1 = new System.Windows.Forms.TextBox();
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
            this.cbb_AssetClass.IntegralHeight = false;
            this.cbb_AssetClass.Location = new System.Drawing.Point(188, 45);
            this.cbb_AssetClass.Name = "cbb_AssetClass";
            this.cbb_AssetClass.Size = new System.Drawing.Size(390, 37);
            this.cbb_AssetClass.TabIndex = 10;
            this.cbb_AssetClass.SelectedIndexChanged += new System.EventHandler(this.cbb_AssetClass_SelectedIndexChanged);
            this.cbb_AssetClass.Validated += new System.EventHandler(this.cbb_AssetClass_Validated);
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
            this.cbb_AssetType.IntegralHeight = false;
            this.cbb_AssetType.Location = new System.Drawing.Point(188, 88);
            this.cbb_AssetType.Name = "cbb_AssetType";
            this.cbb_AssetType.Size = new System.Drawing.Size(390, 37);
            this.cbb_AssetType.TabIndex = 12;
            this.cbb_AssetType.SelectedIndexChanged += new System.EventHandler(this.cbb_AssetType_SelectedIndexChanged);
            this.cbb_AssetType.Validated += new System.EventHandler(this.cbb_AssetType_Validated);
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
            this.label5.Location = new System.Drawing.Point(70, 220);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 29);
            this.label5.TabIndex = 19;
            this.label5.Text = "ลำดับเลขครุภัณฑ์";
            //
            // txt_No1
            //
            this.txt_No1.Location = new System.Drawing.Point(188, 217);
            this.txt_No1.Name = "txt_No1";
            this.txt_No1.Size = new System.Drawing.Size(100, 37);
            this.txt_No1.TabIndex = 18;
            this.txt_No1.Text = "0";
            this.txt_No1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_No1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_No1_KeyPress);
            //
            // Form_AssetType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(591, 262);
            this.Controls.Add(this.txt_No1);
            this.Controls.Add(this.txt_AssetType_Name);
            this.Controls.Add(this.txt_AssetType_Id);
            this.Controls.Add(this.cbb_AssetType);
            this.Controls.Add(this.cbb_AssetClass);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_AssetType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "เพิ่ม/แก้ไข ประเภทสินทรัพย์ครุภัณฑ์";
            this.Load += new System.EventHandler(this.Form_AssetType_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
