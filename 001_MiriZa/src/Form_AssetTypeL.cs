/*
 * Adds or edits an asset type together with its run-number row, reading and writing tables in the
 * mis schema through DB_MIS1. The caller runs SetData to choose add mode (0) or edit mode and to
 * prefill the fields, shows the form, and after it closes reads GetData, which is filled only when
 * a save succeeds. Picking an asset class loads that class's types into the second combo, and
 * picking a type proposes the next type id in txt_AssetType_Id. Save builds insert or update
 * statements for mis.AssetType and mis.AssetRunNo and runs them as one batch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wr_Library1;

namespace MiriZa
{
    public class Form_AssetTypeL : System.Windows.Forms.Form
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
        /// <summary>
        /// Class id whose types are now listed in cbb_AssetType; the class-combo handlers compare
        /// against it so the type list reloads only when the class really changes.
        /// </summary>
        private string cASClassID = "";
        /// <summary>
        /// Set by SetData; Save branches on it between insert and update.
        /// </summary>
        private int nSET = 0; // 0 = add ,, 1= edit
        /// <summary>
        /// Filled by Save only on success, in order: the year literal, the class combo text, the
        /// type as "id, name", and the No2 text. It stays empty when the user closes without
        /// saving.
        /// </summary>
        private ArrayList aResult = new ArrayList();
        private Label label5;
        private TextBox txt_No2;
        private System.ComponentModel.IContainer components = null;

        public Form_AssetTypeL()
        {
            InitializeComponent();
        }

        public ArrayList GetData()
        {
            return aResult;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. A'B
        /// becomes A''B; null yields an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Call this before the form is shown: it fills the class list itself, so the Load handler
        /// then finds a non-empty list and skips a second fill that would duplicate the items. In
        /// edit mode (nset not 0) both combos are disabled and the id box is read-only, so only the
        /// name and No2 can change.
        /// </summary>
        public void SetData(string cASClass_ID, string cASType_ID, int nset)
        {
            nSET = nset;
            cbb_AssetClass.Enabled = nset == 0;
            cbb_AssetType.Enabled = nset == 0;
            txt_AssetType_Id.ReadOnly = nset != 0;

            LoadDatas();
           
            string cSql = "select c.*,d.ASType_Name from ";
            cSql += "(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
            // Fetches the run-number row for the given class and type in year 2567, joined to the
            // class and type names; only the first row is used.
            cSql += "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id  where   c.ASClass_Id='"+ SqlText(cASClass_ID) + "'  and c.ASType_Id ='"+ SqlText(cASType_ID) + "'  and BYear='2567' order by c.ASType_Id";

            DB_MIS1 db = new DB_MIS1();
            DataSet dt = db.DataSetSelect(cSql);
            // When no row matches, the fields keep their designer defaults, so No2 shows "0".
            if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                // Class items read "id, name", so the stored id is passed to setValue to pick the
                // matching entry.
                new wr_ComboBox().setValue(cbb_AssetClass, dt.Tables[0].Rows[0]["ASClass_Id"].ToString());
                txt_AssetType_Id.Text = dt.Tables[0].Rows[0]["ASType_Id"].ToString().Trim();
                txt_AssetType_Name.Text = dt.Tables[0].Rows[0]["ASType_Name"].ToString().Trim();
                txt_No2.Text = dt.Tables[0].Rows[0]["No2"].ToString().Trim();

            }

        }

        /// <summary>
        /// Appends one "ASClass_Id, ASClass_Name" item per class, in id order, without clearing the
        /// list, so every call adds to what is already there. Other methods recover the id as the
        /// text before the first comma.
        /// </summary>
        private void LoadDatas()
        {
            DB_MIS1 db = new DB_MIS1();
            DataSet ds = db.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbb_AssetClass.Items.Add(ds.Tables[0].Rows[i]["ASClass_Id"].ToString() + ", " + ds.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim());
                }
            }


        }

        /// <summary>
        /// For each table, fields are added and then createInsert or createUpdate names the table;
        /// Serialization yields the batch that SQLExecuteRun runs in one call.
        /// </summary>
        private void Save()
        {
            DB_MIS1 db = new DB_MIS1();
            wr_GenSQLStatement gen = new wr_GenSQLStatement();
            // Add mode writes a new AssetType row and a run-number row for year 2567, with No1,
            // No3 and No4 set to "0" and No2 taken from the form.
            if (nSET == 0)
            {
                gen.AddField("ASType_Id", txt_AssetType_Id.Text.Trim());
                gen.AddField("ASType_Name", txt_AssetType_Name.Text.Trim());
                gen.createInsert("mis.AssetType");

                gen.AddField("BYear", "2567");
                // The class id is the combo text up to the first comma, e.g. "03, ..." gives "03".
                gen.AddField("ASClass_Id", cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')));
                gen.AddField("ASType_Id", txt_AssetType_Id.Text.Trim());
                gen.AddField("No1", "0");
                gen.AddField("No2", txt_No2.Text);
                gen.AddField("No3", "0");
                gen.AddField("No4", "0");
                gen.createInsert("mis.AssetRunNo");
            }
            else
            {
                // Edit mode renames the type and changes only No2 of the year 2567 run-number row
                // keyed by class and type.
                gen.AddField("ASType_Name", txt_AssetType_Name.Text.Trim());
                gen.createUpdate("mis.AssetType","ASType_Id ='"+ SqlText(txt_AssetType_Id.Text.Trim()) +"'");
                gen.AddField("No2", txt_No2.Text);
                gen.createUpdate("mis.AssetRunNo", "BYear='2567' and ASClass_Id='" + SqlText(cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim()) + "' and ASType_Id ='"+ SqlText(txt_AssetType_Id.Text.Trim()) + "'");
            }
    
            // A count above zero counts as success: the result list is filled and the form closes.
            // Otherwise an error box shows and the form stays open for another try.
            if (db.SQLExecuteRun(gen.Serialization()) > 0)
            {
                MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้วครับ", "ผลการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Information);
                aResult.Add("2567");
                aResult.Add(cbb_AssetClass.Text.Trim());
                aResult.Add(txt_AssetType_Id.Text.Trim() + ", " + txt_AssetType_Name.Text.Trim());
                aResult.Add(txt_No2.Text);
                Close();

            }
            else
            {
                MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้ !", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        #region Main Code

        private void bt_Save_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to txt_No2. It swallows any key that is neither a digit nor a control key such as
        /// Backspace, and puts "0" back when the box is blank at the moment a key is pressed.
        /// </summary>
        private void txt_No1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) == false && char.IsControl(e.KeyChar) == false)
            {
                e.Handled = true;
            }
            if (txt_No2.Text.Trim().Length == 0)
            {
                txt_No2.Text = "0";
            }

        }

        /// <summary>
        /// Fills the class list only if SetData has not already done so.
        /// </summary>
        private void Form_AssetType_Load(object sender, EventArgs e)
        {
            if (cbb_AssetClass.Items.Count == 0)
            {
                LoadDatas();
            }

        }

        /// <summary>
        /// Reloads cbb_AssetType with "ASType_Id, ASType_Name" for every run-number row of the
        /// selected class, ordered by type id and with no year filter. ChkAssetType depends on that
        /// order because it keeps the last highest match. Focus moves to the type combo only when
        /// rows were found.
        /// </summary>
        private void LoadAST_ID()
        {
            cbb_AssetType.Items.Clear();

            // Records which class is now loaded, so selecting or validating the same class again
            // does nothing.
            cASClassID = cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim();
            string cSql = "select c.*,d.ASType_Name from ";
            cSql += "(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
            cSql += "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id  where   c.ASClass_Id='"+SqlText(cASClassID)+ "'  order by c.ASType_Id";

            DB_MIS1 db = new DB_MIS1();
            DataSet dt = db.DataSetSelect(cSql);
            if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                {
                    cbb_AssetType.Items.Add(dt.Tables[0].Rows[i]["ASType_Id"].ToString() + ", " + dt.Tables[0].Rows[i]["ASType_Name"].ToString().Trim());
                }

                ActiveControl = cbb_AssetType;
                
            }

        }

        private void cbb_AssetClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the Validated handler, this reloads only for a real selection whose id differs
            // from cASClassID.
            if (cbb_AssetClass.SelectedIndex >= 0&& cASClassID.Trim() != cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim())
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

        // ทำการ หาเลขอัตโนมัติ 
        private string ChkAssetType(ComboBox cb, string cAssetType_ID)
        {
            // Proposes the next type id under the code the user picked. The text is cut at its
            // dots into a prefix: "12.3, X" and "12.3.05, X" both give "12.3". Each item that
            // starts with the prefix is scanned. A three-part id such as "12.3.05" sets the
            // counter to 5 and the width to 2, while a two-part id resets the counter to 0. The
            // last top match gets counter+1 appended, so "12.3.05" yields "12.3.06", and the item
            // text is returned to the combo.
            string rch = cAssetType_ID;
            
            if (cAssetType_ID.Trim().Length > 0)
            {
                int nset = -1;
                int notherset = 0;
                int nLen = 0;
                string[] asID = cAssetType_ID.Split('.'); //กรอกรหัสไป 
                if (cb.Items.Count > 0)
                {
                    
                    string[] xcbAST;
                    for (int j = 0; j < cb.Items.Count; j++)
                    {
                        string testID = "";
                        if (asID.Length >= 2)
                        {

                            // Two pieces mean the selected text has no third part, so the comma
                            // and name are cut off the second piece.
                            if (asID.Length == 2) // กรณีคีย์รหัส
                            {
                                testID = asID[0] + "." + asID[1].Substring(0, asID[1].IndexOf(',')).Trim(); // ตรวจแบบที่มี , ก่อน
                            }
                            else
                            {
                                testID = asID[0] + "." + asID[1]; // กรณีไม่มี , เลย
                            }

                            // ตรวจว่าเลยรหัสอันใหน
                            if (testID == cb.Items[j].ToString().Substring(0, testID.Length).Trim())
                            {
                               
                                xcbAST = cb.Items[j].ToString().Split('.');
                                // With three or more pieces, the third one up to its comma is the
                                // numeric suffix; the >= test lets a later equal suffix win.
                                if (xcbAST.Length > 2) // กรณีที่เป็น .อันที่ 2 
                                {
                                    if (int.Parse(xcbAST[2].Substring(0,xcbAST[2].IndexOf(','))) >= notherset)
                                    {
                                        notherset = int.Parse(xcbAST[2].Substring(0, xcbAST[2].IndexOf(',')));
                                        nLen = xcbAST[2].Substring(0, xcbAST[2].IndexOf(',')).Trim().Length; // ตรวจสอบความยาวของรหัส
                                        nset = j;
                                    }
                                }
                                else
                                {
                                    notherset = 0;
                                    nLen = xcbAST[1].Substring(0, xcbAST[1].IndexOf(',')).Trim().Length;
                                    nset = j;
                                }
                            }

                        }

                     
                    }

                    

                    // When nothing matched, txt_AssetType_Id is left as it was and the text is
                    // returned unchanged.
                    if (nset >= 0)
                    {
                        rch = cb.Items[nset].ToString();
                        
                        // หากลับ รหัสให้กลับเป็นตัวเลข
                        int npreadID = notherset + 1;
                        string[] xbck = rch.Substring(0, rch.IndexOf(',')).Split('.');
                        if (xbck.Length == 2)
                        {
                            // nLen keeps the new suffix at the width of the one it follows: width
                            // 1 gives "12.3.7", otherwise two digits such as "12.3.06".
                            if (nLen == 1)
                            {
                                txt_AssetType_Id.Text = xbck[0].Trim() + "." + xbck[1].Trim() + "." + npreadID.ToString("0");
                            }
                            else
                            {
                                txt_AssetType_Id.Text = xbck[0].Trim() + "." + xbck[1].Trim() + "." + npreadID.ToString("00");
                            }
                        }
                        else if (xbck.Length > 2)
                        {

                            if (nLen == 1) // ต้องการรหัส 1 หลัก
                            {
                                txt_AssetType_Id.Text = xbck[0].Trim() + "." + xbck[1].Trim() + "." + npreadID.ToString("0");
                            }
                            else // ต้องการรหัส 2 หลัก
                            {
                                txt_AssetType_Id.Text = xbck[0].Trim() + "." + xbck[1].Trim() + "." + npreadID.ToString("00");
                            }
                        }
                        // Focus moves to the id box so the proposed id can be checked or changed.
                        ActiveControl = txt_AssetType_Id;
                    }

                }

            }
            return rch;
        }

        
        /// <summary>
        /// Runs when focus leaves the type combo; ChkAssetType rewrites the choice and refreshes
        /// the proposed id.
        /// </summary>
        private void cbb_AssetType_Validated(object sender, EventArgs e)
        {
            if (cbb_AssetType.Text.Trim().Length > 0)
            {
                //create a new code
                cbb_AssetType.Text = ChkAssetType(cbb_AssetType, cbb_AssetType.Text);
            }
        }

        /// <summary>
        /// Does the same as on validation, so picking an item proposes an id at once.
        /// </summary>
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
            // components holds designer-made components that are not in Controls; they are
            // released only on an explicit Dispose, not from the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();

            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both combos are DropDownList, so users can only pick loaded items. txt_No2 starts at "0"
        /// and routes its KeyPress to txt_No1_KeyPress. Save, Cancel, the combo events and the form
        /// Load are all wired here.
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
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
