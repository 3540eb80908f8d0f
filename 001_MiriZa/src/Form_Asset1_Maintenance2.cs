/*
 * Edits and prints one asset repair request: a header (number, date, reporter, department,
 * approver title, remark) and a grid of assets with a repair reason for each. The caller
 * constructs the form and must then call SetDatas. A blank number starts a new request for the
 * logged-on user. A non-blank number loads that request from the database and locks the edit
 * buttons. New entries are added through the asset finder dialog. Save validates the request,
 * inserts the head row and every item row in one batch under a generated running number, then
 * calls Print1. Print1 fills a copy of a document template from the stored rows, and GetResult
 * hands the saved numbers back to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using wr_Lib1;
using wr_Lib1.ThaiFunction;

using Naga_OfficeLib1.msOffice;
using Naga_OfficeLib1;

namespace MiriZa
{
    public class Form_Asset1_Maintenance2 : Form
    {
        /// <summary>
        /// Collects the generated number of each successful save. GetResult returns this same list,
        /// so the caller can read it after the form closes.
        /// </summary>
        ArrayList aResult = new ArrayList();

        private ArrayList aData;

        /// <summary>
        /// "0" means a new request and "1" means SetDatas was given an existing number. Save
        /// inserts only while this is "0".
        /// </summary>
        private string cEditStt = "0";  // แก้ไขใหม่
        /// <summary>
        /// Department id written into the head row. It starts as the logged-on user's department
        /// and is replaced by the stored value when a request is loaded.
        /// </summary>
        private string cDepId = LogonDatas.cUserDepartment;
        /// <summary>
        /// Approver title stored in Head_Name. SetDatas sets it through getHeadName, or LoadData
        /// copies it from the loaded record.
        /// </summary>
        private string cHeadName = "";

        private ArrayList nCol;
        private ArrayList nRow;

        public Form_Asset1_Maintenance2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The calendar stays hidden until the date button toggles it.
        /// </summary>
        private void Form_Asset1_Maintenance2_Load(object sender, EventArgs e)
        {
            monthCalendar1.Hide();
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null becomes
        /// an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string cText)
        {
            return (cText ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Runs in a fixed order: set the edit state, look up the user's department and approver
        /// title, then load the record. LoadData comes last so that its stored values overwrite the
        /// ones derived here.
        /// </summary>
        public void SetDatas(string cNo)
        {
            cEditStt = "0";
            if (cNo.Trim() != "")
            {
                cEditStt = "1";
            }
            else
            {
                txt_Actor_Name.Text = LogonDatas.cUserName;
                cDepId      = LogonDatas.cUserDepartment;
            }

            DB_MIS1 aDb = new DB_MIS1();
            // Always looks up the logged-on user's department, even when an existing request is
            // opened.
            DataSet aDs = aDb.DataSetSelect("select  *  from  mis.Department  where Dep_Id='" + SqlText(LogonDatas.cUserDepartment) + "' ");
            if ((aDs.Tables.Count > 0) && (aDs.Tables[0].Rows.Count > 0))
            {
                txt_Dep_Name.Text = aDs.Tables[0].Rows[0]["Dep_Name"].ToString().Trim();
                // The first two characters of the department id choose the approver title, so the
                // id needs at least two characters or Substring throws. When the department row is
                // missing, the fixed name in the else branch becomes the fallback title.
                cHeadName = getHeadName(LogonDatas.cUserDepartment.Substring(0, 2), aDs.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
            }
            else { cHeadName = getHeadName(LogonDatas.cUserDepartment.Substring(0, 2), "มหาวิทยาลัยราชภัฏwelrarix"); }

            if (cNo.Trim() != "")
            {
                LoadData(cNo);
            }

        }
        /// <summary>
        /// Fills the form from a head row that is not flagged 'x' or 'X', together with its items
        /// in Item_No order. Both parts must exist, otherwise nothing is filled.
        /// </summary>
        private void LoadData(string cNo)
        {
            DB_MIS1 aDb = new DB_MIS1();
            DataSet aDs = aDb.DataSetSelect("select * from mis.Asset1_MA1_Head where MA_No='" + SqlText(cNo) + "' and chk not in ('x','X') ");
            DataSet bDs = aDb.DataSetSelect("select * from mis.Asset1_MA1_Item where MA_No='" + SqlText(cNo) + "'  order by Item_No ");

            // The edit buttons are disabled before the lookup. A loaded request therefore stays
            // read-only, and so does a number that was not found.
            bt_Save.Enabled     = false;
            btn_Add.Enabled     = false;
            btn_Delete.Enabled  = false;

            Boolean bPass = false;
            if ((aDs.Tables.Count > 0) && (aDs.Tables[0].Rows.Count > 0))
            {
                if ((bDs.Tables.Count > 0) && (bDs.Tables[0].Rows.Count > 0))
                {
                    bPass               = true;

                    txt_MA_No.Text      = aDs.Tables[0].Rows[0]["MA_No"].ToString();
                    // The stored yyyy-mm-dd value is reversed into dd/mm/yyyy to fit the
                    // 00/00/0000 mask.
                    mtb_MA_Date.Text    = ChkDate(aDs.Tables[0].Rows[0]["MA_Date"].ToString());
                    txt_Actor_Name.Text = aDs.Tables[0].Rows[0]["Actor_Name"].ToString();
                    cHeadName           = aDs.Tables[0].Rows[0]["Head_Name"].ToString();
                    cDepId              = aDs.Tables[0].Rows[0]["Dep_Id"].ToString();
                    txt_Dep_Name.Text   = aDs.Tables[0].Rows[0]["Dep_Name"].ToString();
                    txt_Remark.Text     = aDs.Tables[0].Rows[0]["Remark"].ToString();

                    // Grid columns 0 to 3 receive the asset id, detail, price and repair reason.
                    dataGridView1.Rows.Clear();
                    for (int i = 0; i < bDs.Tables[0].Rows.Count; i++)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[0, i].Value = bDs.Tables[0].Rows[i]["Asset_Id"].ToString().Trim();
                        dataGridView1[1, i].Value = bDs.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim();
                        dataGridView1[2, i].Value = bDs.Tables[0].Rows[i]["Asset_Price"].ToString().Trim();
                        dataGridView1[3, i].Value = bDs.Tables[0].Rows[i]["MA_Detail"].ToString().Trim();
                    }
                }
            }
            // Print stays enabled only when both the head row and at least one item were found.
            if (!bPass) { bt_Print.Enabled = false; }

        }
        /// <summary>
        /// Each table entry is "NN,title". Substring(0, 2) compares the code and Substring(3) skips
        /// the code and the comma. For cId "04", the result is the text after "04,". Codes not in
        /// the table, such as "20", return cName unchanged.
        /// </summary>
        private string getHeadName(string cId, string cName)
        {
            // ผู้อนุมัติ
            string cHead = cName;
            string[] a = { "00,อธิการบดี มหาวิทยาลัยราชภัฏwelrarix"
                        ,"01,ผู้อำนวยการสำนักงานอธิการบดี"
                        ,"02,คณบดีคณะวิทยาศาสตร์และเทคโนโลยี"
                        ,"03,คณบดีคณะเทคโนโลยีอุตสาหกรรม"
                        ,"04,คณบดีคณะครุศาสตร์"
                        ,"05,คณบดีคณะมนุษยศาสตร์และสังคมศาสตร์"
                        ,"06,คณบดีคณะวิทยาการจัดการ"
                        ,"07,ผู้อำนวยการสำนักส่งเสริมวิชาการและงานทะเบียน"
                        ,"08,ผู้อำนวยการสถาบันวิจัยและพัฒนา"
                        ,"09,ผู้อำนวยการศูนย์ศิลปะ วัฒนธรรมและท้องถิ่น"
                        ,"10,ผู้อำนวยการสำนักวิทยบริการและเทคโนโลยีสารสนเทศ"
                        ,"11,คณบดีบัณฑิตวิทยาลัย"
                        ,"12,ผู้อำนวยการโรงเรียนสาธิต มหาวิทยาลัยราชภัฏwelrarix"
                        ,"13,ผู้อำนวยการสถาบันพัฒนาคุณภาพครู (สพค.)"
                        ,"14,ผู้อำนวยการสถาบันเศรษฐกิจพอเพียง"
                        ,"15,ผู้อำนวยการค่ายลูกเสือ มหาวิทยาลัยราชภัฏwelrarix"
                        ,"16,หัวหน้า หน่วยบ่มเพาะวิสาหกิจ"
                        ,"17,หัวหน้า หน่วยตรวจสอบภายใน"
                        ,"18,หัวหน้า สภาคณาจารย์และข้าราชการ"
                        ,"19,หัวหน้า โครงการจัดการศึกษานักศึกษาภาคพิเศษ"
                        ,"24,หัวหน้า สัมมนาคารบางปะกง ปาร์ค"
                        ,"25,ผู้อำนวยการสำนักงานสภามหาวิทยาลัย"
                        ,"26,หัวหน้า งานนิติกร"
                        ,"27,หัวหน้า งานวิเทศสัมพันธ์"
                        ,"28,หัวหน้า ศูนย์บริหารทรัพย์สิน"
                        ,"29,หัวหน้า หอพักนักศึกษาบางคล้า"
                        ,"30,หัวหน้า อาคารที่พักบุคลากร (บางคล้า)"
                        };
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i].Substring(0, 2) == cId)
                {
                    cHead = a[i].Substring(3);
                }
            }
            return cHead;
        }

        /// <summary>
        /// Only 10-character input is converted; any other length returns an empty string. Three
        /// dash-separated parts are reversed into slashes, for example "2566-03-15" becomes
        /// "15/03/2566". Otherwise the input must split on '/' into three parts, for example
        /// "15/03/2566" becomes "2566-03-15".
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cRe = "";
            if (cDate.Trim().Length == 10)
            {
                string[] c = cDate.Split('-');
                if (c.Length == 3)
                {
                    cRe = c[2] + "/" + c[1] + "/" + c[0];
                }
                else
                {
                    c = cDate.Split('/');
                    cRe = c[2] + "-" + c[1] + "-" + c[0];
                }
            }
            return cRe;
        }

        /// <summary>
        /// Returns the live list, not a copy, so later saves show up in a list already handed out.
        /// </summary>
        public ArrayList GetResult()
        {
            return aResult;
        }

        /// <summary>
        /// Opens the asset finder and appends one grid row per returned '~'-separated entry.
        /// Entries with more than two fields are used, and the code reads fields 0 to 5, so each
        /// used entry needs six fields.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_Using FF = new frm_Find_Asset_Using();
            FF.setFindType("0");
            FF.setFindFix("1");
            FF.ShowDialog(this);
            ArrayList A = FF.getDatas();
            FF.Dispose();
            if (A.Count > 0)
            {
                dataGridView1.Columns[0].ReadOnly = true;
                dataGridView1.Columns[1].ReadOnly = true;
                string[] c;
                // Starts at the current row count so that new rows go after the existing ones. The
                // index advances only when a row is really added.
                int r = dataGridView1.Rows.Count;
                for (int i = 0; i < A.Count; i++)
                {
                    c = A[i].ToString().Trim().Split('~');

                   if (c.Length > 2)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[r].Cells[0].Value = c[0].Trim();
                        // Detail text is built from the name, the price in field 2 formatted by
                        // Val, field 3, the acquisition date converted by ChkDate, and field 5.
                        dataGridView1.Rows[r].Cells[1].Value = c[1].Trim() + " ราคา " + new Val(c[2].Trim()).getDoubleString() + " บาท \n" + c[3].Trim() + "\nได้มาวันที่ " + ChkDate(c[4].Trim()) + " จาก " + c[5].Trim();
                        dataGridView1.Rows[r].Cells[2].Value = "0.00";
                        // The reason and remark start as a single space. That still fails Save's
                        // three-character check, so the user must type a reason.
                        dataGridView1.Rows[r].Cells[3].Value = " ";
                        dataGridView1.Rows[r].Cells[4].Value = " ";
                        r++;
                    }
                }
            }
        }
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Removes only the first selected row. The grid uses full-row selection, so clicking
            // any cell selects its row.
            if (dataGridView1.SelectedRows.Count > 0) { dataGridView1.Rows.Remove(dataGridView1.SelectedRows[0]); }
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // Saving an empty grid is ignored silently.
            if (dataGridView1.Rows.Count > 0)
            {
                Save();
            }
        }
        private void bt_Print_Click(object sender, EventArgs e)
        {
            // Prints only when the request number has 8 characters, which matches the MaxLength of
            // txt_MA_No. A new, unsaved request has an empty number and does not print.
            if (txt_MA_No.Text.Trim().Length == 8)
            {
                Print1();
            }
        }


        /// <summary>
        /// Checks run in order and stop at the first failure: a valid Thai date, a reporter name, a
        /// department name, then a repair reason of at least three characters on each row. The
        /// message shows the failing row as a 1-based number.
        /// </summary>
        private void Save()
        {
            if (!new ThaiDate().CheckThaiDate(mtb_MA_Date.Text)) { MessageBox.Show(this, "คุณใส่วันที่ไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
            else if (txt_Actor_Name.Text.Trim().Length == 0) { MessageBox.Show(this, "กรุณาใส่ชื่อผู้แจ้งซ่อมด้วยครับ", "การตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
            else if (txt_Dep_Name.Text.Trim().Length == 0) { MessageBox.Show(this, "กรุณาใส่หน่วยงานด้วยครับ", "การตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
            else
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (Convert.ToString(dataGridView1.Rows[i].Cells[3].Value).Trim().Length < 3)
                    {
                        MessageBox.Show(this, "กรุณาใส่ เหตุผล/รายการแจ้งซ่อม รายการที่ (" + ((i + 1).ToString("0")) + ") ด้วยครับ", "การตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }

                DB_MIS1 aBb = new DB_MIS1();
                wr_GenSQLStatement aSql = new wr_GenSQLStatement();
                if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (cEditStt == "0")
                    {
                        // SQL substring is 1-based, so this takes characters 3 and 4 of Byear. For
                        // example, "2567" gives "67", and the prefix becomes "67E". The
                        // AssetRunNo2 table must hold at least one row, or Rows[0] throws.
                        DataSet aDs1 = aBb.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2");
                        string cByear = aDs1.Tables[0].Rows[0][0].ToString() + "E";
                        
                        // The running-number template is the year prefix followed by "$0". The
                        // select reads the current counter and the update increments it, so each
                        // save takes a new number.
                        aSql.setRunning(cByear + "$0", "select  Byear,MA1_No  from mis.AssetRunNo2", "update  mis.AssetRunNo2   set  MA1_No = MA1_No+1", 1, 5, 1);


                        // The quoted "$0" placeholder is filled with the generated running number.
                        // The head row and its item rows therefore share one MA_No.
                        aSql.AddField("MA_No", "'$0'");
                        aSql.AddField("MA_Date", ChkDate(mtb_MA_Date.Text));
                        aSql.AddField("Head_Name", cHeadName);
                        aSql.AddField("Dep_Id", cDepId);
                        aSql.AddField("Dep_Name", txt_Dep_Name.Text.Trim());
                        aSql.AddField("Actor_Name", txt_Actor_Name.Text.Trim());
                        aSql.AddField("Actor_Pos", " ");
                        aSql.AddField("Remark", txt_Remark.Text.Trim());
                        aSql.AddField("User_Id", LogonDatas.cUserId);
                        aSql.AddField("User_Delete", " ");
                        aSql.AddField("Date_Delete", " ");
                        aSql.AddField("Chk", " ");
                        aSql.createInsert("mis.Asset1_MA1_Head");

                        if (dataGridView1.Rows.Count > 0)
                        {
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                aSql.AddField("MA_No", "'$0'");
                                // Item numbers start at 1 and follow the grid order.
                                aSql.AddField("Item_no", (i + 1).ToString("0"));
                                // These cells are read with Value.ToString, so they must not be
                                // null. btn_Add and LoadData set them on every row they add.
                                aSql.AddField("Asset_Id", dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
                                aSql.AddField("Asset_Detail", dataGridView1.Rows[i].Cells[1].Value.ToString().Trim());
                                // Thousands separators and spaces are removed, so "1,250.00" is
                                // stored as "1250.00".
                                aSql.AddField("Asset_Price", Convert.ToString(dataGridView1.Rows[i].Cells[2].Value).Trim().Replace(",", "").Replace(" ", ""));
                                aSql.AddField("MA_Detail", Convert.ToString(dataGridView1.Rows[i].Cells[3].Value).Trim());
                                aSql.AddField("MA_Remark", Convert.ToString(dataGridView1.Rows[i].Cells[4].Value).Trim());
                                aSql.AddField("CutPaid_No", " ");
                                aSql.AddField("CutPaid_Count", "0");
                                aSql.AddField("Chk", " ");
                                aSql.createInsert("mis.Asset1_MA1_Item");
                            }
                        }
                        // The first comma-separated part of the result is treated as a success
                        // count and the second as the generated number. A result without a comma
                        // would make c[1] throw.
                        string[] c = aBb.SQLExecuteRun2(aSql.Serialization()).Split(',');
                        if (int.Parse(c[0].ToString()) > 0)
                        {
                            txt_MA_No.Text = c[1].ToString().Trim();
                            aResult.Add(c[1].ToString().Trim());
                            MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Print1 reads the request back from the database, so the printout
                            // shows what was stored. The buttons are then locked so the same form
                            // cannot insert a second time.
                            Print1();


                            bt_Save.Enabled = false;
                            btn_Add.Enabled = false;
                            btn_Delete.Enabled = false;
                            bt_Print.Enabled = true;
                        }
                        else
                        {
                            MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The print button is disabled while the document is built. It is re-enabled after a
        /// normal run or when no record is found.
        /// </summary>
        private void Print1()
        {
            bt_Print.Enabled = false;
            string cNo      = txt_MA_No.Text.Trim();
            DB_MIS1 aDb = new DB_MIS1();
            DataSet aDs     = aDb.DataSetSelect("select * from mis.Asset1_MA1_Head where MA_No='" + SqlText(cNo) + "' and chk not in ('x','X') ");
            DataSet bDs     = aDb.DataSetSelect("select * from mis.Asset1_MA1_Item where MA_No='" + SqlText(cNo) + "'  order by Item_No ");
            Boolean bPass   = false;

            if ((aDs.Tables.Count > 0) && (aDs.Tables[0].Rows.Count > 0))
            {
                if ((bDs.Tables.Count > 0) && (bDs.Tables[0].Rows.Count > 0))
                {
                    bPass = true;
                    // The template is copied to a "_p" file, and only the copy is opened and
                    // filled.
                    if (!new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "VCMaintenance1.doc", new ProjectPublicDatas().getPathReport() + "VCMaintenance1_p.doc", true, true))
                    {
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        return;
                    }

                    msWord aPrint = new msWord();
                    aPrint.Open(new ProjectPublicDatas().getPathReport() + "VCMaintenance1_p.doc", false);

                    aPrint.Replace("[cNo]"      , aDs.Tables[0].Rows[0]["MA_No"].ToString());
                    aPrint.Replace("[cDate]"    , ChkDate(aDs.Tables[0].Rows[0]["MA_Date"].ToString()));
                    aPrint.Replace("[head_name]", aDs.Tables[0].Rows[0]["Head_Name"].ToString());
                    aPrint.Replace("[head_name]", aDs.Tables[0].Rows[0]["Head_Name"].ToString());
                    aPrint.Replace("[dep_name]" , aDs.Tables[0].Rows[0]["Dep_Name"].ToString());
                    aPrint.Replace("[nItem]", bDs.Tables[0].Rows.Count.ToString("0"));
                    aPrint.Replace("[actor_name]", aDs.Tables[0].Rows[0]["Actor_Name"].ToString());
                    // Item i goes into row i + 2 of table 2. One row is present for the first
                    // item, and count - 1 rows are added for the rest. For three items, two rows
                    // are inserted and rows 2 to 4 are filled.
                    if (bDs.Tables[0].Rows.Count > 1) { aPrint.InsertTableRows(2, 2, 1, bDs.Tables[0].Rows.Count - 1); }
                    for (int i = 0; i < bDs.Tables[0].Rows.Count; i++)
                    {
                        aPrint.SetTableCell(2, i + 2, 1, (i + 1).ToString("0"));
                        aPrint.SetTableCell(2, i + 2, 2, bDs.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim());
                        aPrint.SetTableCell(2, i + 2, 3, bDs.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                        aPrint.SetTableCell(2, i + 2, 4, new Val(bDs.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()).getDoubleString());
                        aPrint.SetTableCell(2, i + 2, 5, bDs.Tables[0].Rows[i]["MA_Detail"].ToString().Trim());
                    }

                    // The filled document is only shown; this code does not save or print it.
                    aPrint.SetVisible(true);
                }
            }

            bt_Print.Enabled = true;
        }

        private void btn_MA_Date_Click(object sender, EventArgs e)
        {
            // The button toggles the calendar between shown and hidden.
            if (monthCalendar1.Visible) { monthCalendar1.Hide(); }
            else { monthCalendar1.Show(); }
        }
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Converts the picked date, taken from SelectionEnd, into Thai date text through ThaiDate.
        /// The text goes into the masked date box and the calendar closes.
        /// </summary>
        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            ThaiDate aTd = new ThaiDate();
            aTd.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_MA_Date.Text = aTd.getThaiDate();
            mtb_MA_Date.Focus();

            monthCalendar1.Hide();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer-created components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid column order is asset id, detail, price (N2 format), repair
        /// reason and remark, and the code indexes cells by this order. AllowUserToAddRows is
        /// false, so rows come only from btn_Add or LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Asset1_Maintenance2));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.bt_Save = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.bt_Cancel = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.bt_Print = new ToolStripButton();
            this.monthCalendar1 = new MonthCalendar();
            this.label6 = new Label();
            this.txt_Remark = new TextBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.btn_Add = new Button();
            this.btn_MA_Date = new Button();
            this.txt_MA_No = new TextBox();
            this.mtb_MA_Date = new MaskedTextBox();
            this.label2 = new Label();
            this.btn_Delete = new Button();
            this.label4 = new Label();
            this.txt_Actor_Name = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.label5 = new Label();
            this.txt_Dep_Name = new TextBox();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.PowderBlue;
            this.toolStrip1.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new Size(35, 35);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.bt_Save,
            this.toolStripSeparator1,
            this.bt_Cancel,
            this.toolStripSeparator2,
            this.bt_Print});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(852, 42);
            this.toolStrip1.TabIndex = 197;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bt_Save
            // 
            this.bt_Save.Image = ((Image)(resources.GetObject("bt_Save.Image")));
            this.bt_Save.ImageScaling = ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new Size(84, 39);
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new EventHandler(this.bt_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 42);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = ((Image)(resources.GetObject("bt_Cancel.Image")));
            this.bt_Cancel.ImageScaling = ToolStripItemImageScaling.None;
            this.bt_Cancel.ImageTransparentColor = Color.Magenta;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new Size(95, 39);
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new EventHandler(this.bt_Cancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 42);
            // 
            // bt_Print
            // 
            this.bt_Print.Image = global::MiriZa.Properties.Resources.print;
            this.bt_Print.ImageTransparentColor = Color.Magenta;
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new Size(81, 39);
            this.bt_Print.Text = "พิมพ์";
            this.bt_Print.TextAlign = ContentAlignment.MiddleRight;
            this.bt_Print.ToolTipText = "พิมพ์ใบเบิก";
            this.bt_Print.Click += new EventHandler(this.bt_Print_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new Point(615, 139);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 3;
            this.monthCalendar1.DateChanged += new DateRangeEventHandler(this.monthCalendar1_DateChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(44, 193);
            this.label6.Name = "label6";
            this.label6.Size = new Size(68, 29);
            this.label6.TabIndex = 211;
            this.label6.Text = "หมายเหตุ";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new Point(117, 189);
            this.txt_Remark.MaxLength = 512;
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new Size(453, 37);
            this.txt_Remark.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("CordiaUPC", 27.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new Point(284, 46);
            this.label3.Name = "label3";
            this.label3.Size = new Size(235, 46);
            this.label3.TabIndex = 206;
            this.label3.Text = "ใบแจ้งซ่อมครุภัณฑ์";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(603, 58);
            this.label1.Name = "label1";
            this.label1.Size = new Size(106, 29);
            this.label1.TabIndex = 198;
            this.label1.Text = "เลขที่ใบแจ้งซ่อม";
            // 
            // btn_Add
            // 
            this.btn_Add.Image = global::MiriZa.Properties.Resources.add;
            this.btn_Add.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new Point(605, 189);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new Size(115, 37);
            this.btn_Add.TabIndex = 7;
            this.btn_Add.Text = "เพิ่มรายการ";
            this.btn_Add.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            // 
            // btn_MA_Date
            // 
            this.btn_MA_Date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_MA_Date.Location = new Point(815, 101);
            this.btn_MA_Date.Name = "btn_MA_Date";
            this.btn_MA_Date.Size = new Size(28, 37);
            this.btn_MA_Date.TabIndex = 2;
            this.btn_MA_Date.UseVisualStyleBackColor = true;
            this.btn_MA_Date.Click += new EventHandler(this.btn_MA_Date_Click);
            // 
            // txt_MA_No
            // 
            this.txt_MA_No.Location = new Point(713, 54);
            this.txt_MA_No.MaxLength = 8;
            this.txt_MA_No.Name = "txt_MA_No";
            this.txt_MA_No.ReadOnly = true;
            this.txt_MA_No.Size = new Size(128, 37);
            this.txt_MA_No.TabIndex = 0;
            // 
            // mtb_MA_Date
            // 
            this.mtb_MA_Date.Location = new Point(712, 101);
            this.mtb_MA_Date.Mask = "00/00/0000";
            this.mtb_MA_Date.Name = "mtb_MA_Date";
            this.mtb_MA_Date.Size = new Size(102, 37);
            this.mtb_MA_Date.TabIndex = 1;
            this.mtb_MA_Date.TextAlign = HorizontalAlignment.Center;
            this.mtb_MA_Date.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(670, 104);
            this.label2.Name = "label2";
            this.label2.Size = new Size(38, 29);
            this.label2.TabIndex = 204;
            this.label2.Text = "วันที่";
            // 
            // btn_Delete
            // 
            this.btn_Delete.Image = global::MiriZa.Properties.Resources.delete;
            this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new Point(726, 189);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new Size(115, 37);
            this.btn_Delete.TabIndex = 8;
            this.btn_Delete.Text = "ลบรายการ";
            this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(43, 108);
            this.label4.Name = "label4";
            this.label4.Size = new Size(70, 29);
            this.label4.TabIndex = 209;
            this.label4.Text = "ผู้แจ้งซ่อม";
            // 
            // txt_Actor_Name
            // 
            this.txt_Actor_Name.Location = new Point(117, 105);
            this.txt_Actor_Name.MaxLength = 128;
            this.txt_Actor_Name.Name = "txt_Actor_Name";
            this.txt_Actor_Name.Size = new Size(453, 37);
            this.txt_Actor_Name.TabIndex = 4;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column10});
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new Point(7, 232);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(836, 317);
            this.dataGridView1.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(44, 151);
            this.label5.Name = "label5";
            this.label5.Size = new Size(69, 29);
            this.label5.TabIndex = 213;
            this.label5.Text = "หน่วยงาน";
            // 
            // txt_Dep_Name
            // 
            this.txt_Dep_Name.Location = new Point(117, 147);
            this.txt_Dep_Name.MaxLength = 225;
            this.txt_Dep_Name.Name = "txt_Dep_Name";
            this.txt_Dep_Name.Size = new Size(453, 37);
            this.txt_Dep_Name.TabIndex = 5;
            // 
            // Column1
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "หมายเลขครุภัณฑ์";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 145;
            // 
            // Column2
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column2.HeaderText = "รายการครุภัณฑ์";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 180;
            // 
            // Column3
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0.00";
            this.Column3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column3.HeaderText = "ราคา/มูลค่า";
            this.Column3.MaxInputLength = 18;
            this.Column3.Name = "Column3";
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 200;
            // 
            // Column4
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column4.HeaderText = "เหตุผล/รายการแจ้งซ่อม";
            this.Column4.MaxInputLength = 1024;
            this.Column4.Name = "Column4";
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 350;
            // 
            // Column10
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column10.HeaderText = "หมายเหตุ";
            this.Column10.MaxInputLength = 512;
            this.Column10.Name = "Column10";
            this.Column10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 350;
            // 
            // Form_Asset1_Maintenance2
            // 
            this.AutoScaleDimensions = new SizeF(8F, 29F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(852, 553);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_Dep_Name);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_Remark);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.btn_MA_Date);
            this.Controls.Add(this.txt_MA_No);
            this.Controls.Add(this.mtb_MA_Date);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Actor_Name);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new Padding(4, 7, 4, 7);
            this.Name = "Form_Asset1_Maintenance2";
            this.Text = "บันทึกใบแจ้งซ่อมครุภัณฑ์";
            this.Load += new EventHandler(this.Form_Asset1_Maintenance2_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ToolStrip toolStrip1;
        private ToolStripButton bt_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bt_Cancel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bt_Print;
        private MonthCalendar monthCalendar1;
        private Label label6;
        private TextBox txt_Remark;
        private Label label3;
        private Label label1;
        private Button btn_Add;
        private Button btn_MA_Date;
        /// <summary>
        /// Read-only. It is filled only by LoadData or by a successful save, and bt_Print_Click
        /// checks its length.
        /// </summary>
        private TextBox txt_MA_No;
        private MaskedTextBox mtb_MA_Date;
        private Label label2;
        private Button btn_Delete;
        private Label label4;
        private TextBox txt_Actor_Name;
        /// <summary>
        /// Columns 0 and 1 are read-only. The user edits the price, reason and remark columns.
        /// </summary>
        private DataGridView dataGridView1;
        private Label label5;
        private TextBox txt_Dep_Name;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column10;
    }
}
