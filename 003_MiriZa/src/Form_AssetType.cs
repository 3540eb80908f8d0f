/*
 * Lets a user add or edit an asset type together with its running-number row. A caller either
 * shows the form directly, so that the Load handler fills the class list, or first calls SetData,
 * which enters edit mode and fills the fields from the database. Choosing a class fills the type
 * list through LoadAST_ID, and choosing a type makes ChkAssetType propose the next type code. Save
 * builds insert or update statements depending on nSET and runs them in one call. On success it
 * fills aResult, which the caller reads through GetData after the form closes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class Form_AssetType : Form
    {
        public Form_AssetType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the list filled by Save. It is empty unless a save succeeded; otherwise it holds
        /// four strings in this order: year, class item text, "type id, type name", and the
        /// sequence number.
        /// </summary>
        public ArrayList GetData()
        {
            return aResult;
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string cValue)
        {
            return cValue == null ? "" : cValue.Replace("'", "''");
        }
        /// <summary>
        /// Puts the form in edit mode, since any nset other than 0 makes Save update instead of
        /// insert. Call it before showing the form: the class list is loaded here, so the Load
        /// handler will not load it a second time.
        /// </summary>
        public void SetData(string cASClass_ID, string cASType_ID,int nset)
        {
            nSET = nset;

            // Class, type and code identify the row being edited, so they are locked.
            cbb_AssetClass.Enabled = false;
            cbb_AssetType.Enabled = false;
            txt_AssetType_Id.ReadOnly = true;

            LoadDatas();
       
            string cSql = "select c.*,d.ASType_Name from ";
            cSql = cSql + "(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
            cSql = cSql + "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id  where   c.ASClass_Id='" + SqlText(cASClass_ID) + "'  and c.ASType_Id ='" + SqlText(cASType_ID) + "'  and BYear='2569' order by c.ASType_Id";
            DB_MIS1 db = new DB_MIS1();
            DataSet ds = db.DataSetSelect(cSql);
            // Only the first matching row is used; with no match the fields stay as they were.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                wr_ComboBox wc = new wr_ComboBox();
                wc.setValue(cbb_AssetClass, ds.Tables[0].Rows[0]["ASClass_Id"].ToString());
                txt_AssetType_Id.Text = ds.Tables[0].Rows[0]["ASType_Id"].ToString().Trim();
                txt_AssetType_Name.Text = ds.Tables[0].Rows[0]["ASType_Name"].ToString().Trim();

                txt_No1.Text = ds.Tables[0].Rows[0]["No1"].ToString().Trim();
            }
           
        }
        /// <summary>
        /// Each item is "Id, Name"; the rest of the form finds the class id by cutting this text at
        /// the first comma.
        /// </summary>
        private void LoadDatas()
        {
            string cSql = "select * from mis.AssetClass order by ASClass_Id";
            DB_MIS1 db = new DB_MIS1();
            DataSet ds = db.DataSetSelect(cSql);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbb_AssetClass.Items.Add(ds.Tables[0].Rows[i]["ASClass_Id"].ToString()+", "+ds.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim());
                }
            }
        }
        private void Save()
        {
            DB_MIS1 db = new DB_MIS1();
            wr_GenSQLStatement wg = new wr_GenSQLStatement();
            // A blank sequence number is stored as "0".
            if (txt_No1.Text.Trim().Length == 0) { txt_No1.Text = "0"; }
            // Insert mode writes two rows: the type, and its run-number row for the fixed BYear.
            // Each group of AddField calls is followed by the create call naming its table, and
            // every statement is sent to the database together further down.
            if(nSET==0)
            {
                wg.AddField("ASType_Id", txt_AssetType_Id.Text.Trim());
                wg.AddField("ASType_Name", txt_AssetType_Name.Text.Trim());
                wg.createInsert("mis.AssetType");
                wg.AddField("BYear", "2569");
                // Without a selected class Save stops and focus returns to the class list.
                if (cbb_AssetClass.Text.IndexOf(',') < 0) { this.ActiveControl = cbb_AssetClass; return; }
                // Nothing has been executed before this point, so the early return above leaves
                // the database untouched. The class id is the item text before its first comma,
                // e.g. "01, Name" gives "01".
                wg.AddField("ASClass_Id",cbb_AssetClass.Text.Substring(0,cbb_AssetClass.Text.IndexOf(',')));
                wg.AddField("ASType_Id", txt_AssetType_Id.Text.Trim());
                wg.AddField("No1", txt_No1.Text);
                wg.AddField("No2", "0");
                wg.AddField("No3", "0");
                wg.AddField("No4", "0");
                wg.createInsert("mis.AssetRunNo");
            }
            else
            {
                // Edit mode only renames the type and changes No1 on the run-number row for this
                // class, type and year.
                wg.AddField("ASType_Name", txt_AssetType_Name.Text.Trim());
                wg.createUpdate("mis.AssetType", "ASType_Id ='" + SqlText(txt_AssetType_Id.Text.Trim()) + "'");
                wg.AddField("No1", txt_No1.Text);
                wg.createUpdate("mis.AssetRunNo", "BYear='2569' and ASClass_Id='" + SqlText(cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim()) + "' and ASType_Id ='" + SqlText(txt_AssetType_Id.Text.Trim()) + "'");
            }

            // The save counts as done only when the result count is positive. Only then is aResult
            // filled and the form closed, so a failed save leaves aResult empty and the form open.
            if (db.SQLExecuteRun(wg.Serialization()) > 0)
            {
                MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้วครับ", "ผลการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                aResult.Add("2569");
                aResult.Add(cbb_AssetClass.Text.Trim());
                aResult.Add(txt_AssetType_Id.Text.Trim() + ", " + txt_AssetType_Name.Text.Trim());
                aResult.Add(txt_No1.Text);
                this.Close();
            }
            else
            {
                MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้ !", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Only digits and control keys such as Backspace reach the box.
        /// </summary>
        private void txt_No1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar)){ e.Handled = true; }
            // An emptied box is refilled with "0" on the next non-digit key press, and Save
            // writes "0" for a blank box.
            if (txt_No1.Text.Trim().Length == 0 && !char.IsNumber(e.KeyChar)) { txt_No1.Text = "0"; }
        }

        /// <summary>
        /// Loads classes only when SetData has not already done so.
        /// </summary>
        private void Form_AssetType_Load(object sender, EventArgs e)
        {
            if (cbb_AssetClass.Items.Count==0) { LoadDatas(); }
        }
        /// <summary>
        /// Rebuilds the type list for the selected class and records that class in cASClassID,
        /// which the class handlers compare against to avoid reloading. This query has no year
        /// filter, so it lists run-number rows of every year.
        /// </summary>
        private void LoadAST_ID()
        {
            cbb_AssetType.Items.Clear();
                cASClassID = cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim();
                string cSql = "select c.*,d.ASType_Name from ";
                cSql = cSql + "(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
                cSql = cSql + "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id  where   c.ASClass_Id='" + SqlText(cASClassID) + "'  order by c.ASType_Id";
                DB_MIS1 db = new DB_MIS1();
                DataSet ds = db.DataSetSelect(cSql);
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
        /// Reloads only when the chosen class differs from the last one loaded. The Validated
        /// handler below applies the same test, so one class change fills the list once.
        /// </summary>
        private void cbb_AssetClass_SelectedIndexChanged(object sender, EventArgs e)
        {
           if((cbb_AssetClass.SelectedIndex>=0) && (cASClassID.Trim()!=cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim()))
            {
               LoadAST_ID();
            }
        }

        private void cbb_AssetClass_Validated(object sender, EventArgs e)
        {
            if ((cbb_AssetClass.SelectedIndex >= 0) && cASClassID.Trim()!=cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim())
            {
                LoadAST_ID();
            }
        }
        /// <summary>
        /// Among the items that share the selected code's prefix before the first dot, picks the
        /// one with the highest number after that dot, returns its text and writes the next code
        /// into the ID box. Example: with items "12.03, A", "12.07, B" and "13.01, C", and "12.03,
        /// A" selected, prefix "12" matches the first two items. The numbers 3 and 7 give 7 with
        /// width 2, so "12.07, B" is returned and the ID box gets "12.08".
        /// </summary>
        private string ChkAssetType(ComboBox cb, string cAssetType_ID)
        {
            string a = cAssetType_ID;
            // An empty code, or one without a dot, leaves the text unchanged and the ID box
            // untouched.
            if (cAssetType_ID.Trim().Length > 0)
            {
                int n = -1;
                int c = 0;
                int c2 = 0;
                string[] c1 = cAssetType_ID.Split(new char[] { '.' });
                if (cb.Items.Count > 0)
                {
                    // The comparison below is >=, so when two numbers are equal the later item
                    // wins.
                    for (int i = 0; i < cb.Items.Count; i++)
                    {
                        string c3 = "";
                        if (c1.Length >= 2)
                        {
                            c3 = c1[0];
                            if (c3 == cb.Items[i].ToString().Substring(0, c3.Length).Trim())
                            {
                                string[] c4 = cb.Items[i].ToString().Split(new char[] { '.' });
                                if (c4.Length > 2)
                                {
                                    // With three or more dot parts, the second part is parsed up
                                    // to any comma.
                                    if (int.Parse(c4[1].Split(',')[0]) >= c)
                                    {
                                        c = int.Parse(c4[1].Split(',')[0]);
                                        c2 = c4[1].Split(',')[0].Trim().Length;
                                        n = i;
                                    }
                                }
                                else if (c4.Length == 2)
                                {
                                    if (int.Parse(c4[1].Substring(0, c4[1].IndexOf(','))) >= c)
                                    {
                                        c = int.Parse(c4[1].Substring(0, c4[1].IndexOf(',')));
                                        c2 = c4[1].Substring(0, c4[1].IndexOf(',')).Trim().Length;
                                        n = i;
                                    }
                                }
                                else 
                                {
                                    // An item without a dot resets the running maximum to 0 and is
                                    // chosen. Its code has no part after a dot, so no new code is
                                    // written for it.
                                    c = 0;
                                    c2 = c4[0].Substring(0, c4[0].IndexOf(',')).Trim().Length;
                                    n = i;
                                }
                            }
                        }
                    }
                    if (n >= 0)
                    {
                        a = cb.Items[n].ToString();
                        // c2 is the digit width of the winning number: width 1 uses format "0",
                        // any other width uses "00". For example "5.9" gives "5.10", "5.09" gives
                        // "5.10" and "5.3" gives "5.4".
                        int n1 = c + 1;
                        string[] c5 = a.Substring(0, a.IndexOf(',')).Split(new char[] { '.' });
                        if (c5.Length == 2)
                        {
                            if (c2 == 1) { txt_AssetType_Id.Text = c5[0].Trim() + "." + n1.ToString("0"); }
                            else{txt_AssetType_Id.Text = c5[0].Trim() + "." + n1.ToString("00");}
                        }
                        else if (c5.Length > 2)
                        {
                            // With three or more parts only the first part and the new number are
                            // kept, e.g. "12.03.1, X" gives "12.04".
                            if (c2 == 1) { txt_AssetType_Id.Text = c5[0].Trim() + "." + n1.ToString("0"); }
                            else {txt_AssetType_Id.Text = c5[0].Trim() + "." + n1.ToString("00");}
                        }
                        this.ActiveControl = txt_AssetType_Id;
                    }
                }
            }
            return a;
        }
        /// <summary>
        /// The Validated and SelectedIndexChanged handlers run the same check. Assigning the
        /// returned item text selects that item, and a repeated pass over that item picks the same
        /// item and code.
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
    }
}
