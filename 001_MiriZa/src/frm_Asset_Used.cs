/*
 * Records the transfer of one asset to a new department, sub-department, location and user, and
 * keeps a dated history of its placements in mis.Asset1_Used. The caller must call SetDatas with
 * the asset id and a mode before the form is shown, because the Load handler reads the SET mode
 * that SetDatas stores. Mode 0 adds a new transfer and mode 1 edits the newest one. SetDatas fills
 * the "old" and "new" fields and a summary box, and keeps the date the next transfer must come
 * after in cEndDate. Save checks the input and that date, then runs one batch of statements that
 * closes the previous history row, writes the new row, and copies the new placement onto
 * mis.Asset1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using wr_Lib1;
using wr_Lib1.ThaiFunction;
using wr_Library1;

namespace MiriZa
{
    /// <summary>
    /// Form for entering or editing a transfer. Its state lives in the private string fields and
    /// SET, all set by SetDatas and read back by bt_Save_Click.
    /// </summary>
    public class frm_Asset_Used : Form
    {
        /// <summary>
        /// Mode set by SetDatas. 0 adds a new transfer; 1 edits the newest transfer. No other value
        /// is handled anywhere in this class.
        /// </summary>
        int SET;

        /// <summary>
        /// In mode 1, the raw Post_date of the newest history row, used unchanged in the WHERE
        /// clause so the UPDATE hits exactly the row that was loaded.
        /// </summary>
        string Post_date = "";
        /// <summary>
        /// Asset id passed to SetDatas; every query and statement on save is keyed by it.
        /// </summary>
        string Asset_id = "";
        /// <summary>
        /// Date the new transfer date must be later than: the newest Post_date in mode 0, the
        /// second-newest in mode 1, or the asset's Regist_Date in mode 0 when there is no history.
        /// It is stored in the database format and compared on save.
        /// </summary>
        string cEndDate = "";
        /// <summary>
        /// Registration date of the asset, loaded in mode 0. It is used as the Post_date of the
        /// first history row when an asset is moved for the first time.
        /// </summary>
        string Date_Reg = "";
        private GroupBox groupBox1;
        private Label label6;
        private TextBox txt_Location_Name_Old;
        private Label label5;
        private TextBox txt_SubDep_Name_Old;
        private Label label4;
        private ComboBox cbb_Dep_Id_Old;
        private GroupBox groupBox2;
        private Label label10;
        private TextBox txt_Actor_Name_New;
        private Label label11;
        private TextBox txt_Location_Name_New;
        private Label label12;
        private TextBox txt_SubDep_Name_New;
        private Label label13;
        private ComboBox cbb_Dep_Id_New;
        private MaskedTextBox mtb_Post_date;
        private Label label1;
        private Button btn_Post_date;
        private RichTextBox rtb_Asset_Name;
        private MonthCalendar monthCalendar1;
        private ToolTip toolTip1;
        private Label label7;
        private TextBox txt_Actor_Name_Old;
        private ToolStrip toolStrip1;
        private ToolStripButton bt_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bt_Cancel;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_Asset_Used()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so a value can be placed inside a quoted SQL literal; for
        /// example O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Switches a 10-character date between the two formats used here. With '-' separators,
        /// aaaa-bb-cc becomes cc/bb/aaaa. Otherwise it splits on '/' and dd/mm/yyyy becomes
        /// yyyy-mm-dd. Any input whose trimmed length is not 10 gives "", and a null input throws.
        /// </summary>
        public string  ChkDate(string cDate)
        {
            string iRet = "";
            // The length test uses the trimmed text, but the split below uses the untrimmed value.
            if(cDate.Trim().Length == 10)
            {
                string[] DateArray = cDate.Split('-');
                if (DateArray.Length == 3)
                {
                    // Three parts mean the input was the stored dash form, so the result is the
                    // slash form used for display and in the masked box.
                    iRet = DateArray[2] + "/" + DateArray[1] + "/" + DateArray[0];                  
                }
                else
                {
                    // Any other 10-character value is treated as slash-separated. It needs at
                    // least three parts for the indexing on the next line.
                    DateArray = cDate.Split('/');
                    iRet = DateArray[2] + "-" + DateArray[1] + "-" + DateArray[0];
                }    
            
                
            }
            return iRet;
        }

        /// <summary>
        /// Loads everything the form shows for Asset_ID and stores Set into SET. It must run before
        /// the form is shown. It runs up to three queries through DB_MIS1: the department list, the
        /// transfer history, and the asset record (mode 0) or the history joined to the asset (mode
        /// 1).
        /// </summary>
        public void SetDatas(string Asset_ID, int Set)
        {
            DB_MIS1 BpDB = new DB_MIS1();
           
            string iSql = "";
            SET = Set;
            Asset_id = Asset_ID;

            // Each department row becomes a combo item "id,name" from columns 0 and 1. Save later
            // splits this text on ',' to get the id and the name back.
            DataSet rCheck = BpDB.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");
            if (rCheck.Tables.Count > 0)
            {
                if (rCheck.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < rCheck.Tables[0].Rows.Count; i++)
                    {
                        cbb_Dep_Id_New.Items.Add(rCheck.Tables[0].Rows[i][0].ToString() + "," + rCheck.Tables[0].Rows[i][1].ToString().Trim());
                    }
                }
            }



            // History newest first. Row 0 is the latest transfer and row 1 the one before it.
            DataSet rCheck2 = BpDB.DataSetSelect("select * from mis.Asset1_Used  where  Asset_Id='" + SqlText(Asset_ID.Trim()) + "'  order by Asset_Id,Post_date desc");
            if (rCheck2.Tables.Count > 0)
            {
                if (rCheck2.Tables[0].Rows.Count > 0)
                {
                    if (Set == 0)
                    {
                        // Adding a transfer: the new date must follow the latest recorded
                        // transfer.
                        cEndDate = rCheck2.Tables[0].Rows[0]["Post_date"].ToString().Trim();
                    }
                    if (Set == 1)
                    {
                        // Editing the latest transfer: the edited date only has to follow the
                        // transfer before it, so row 1 is taken. This indexing needs at least two
                        // history rows.
                        cEndDate = rCheck2.Tables[0].Rows[1]["Post_date"].ToString().Trim();
                    }
                }
            }



            if (Set == 0)
            {

                // Asset record joined with its budget type name for the summary. The left join
                // keeps the asset even if its Budget_Id has no match.
                iSql = "select  a.*,b.BudgetType_Name  from  mis.Asset1  a  left  join ( select  * from  mis.BudgetType ) b  on  a.Budget_Id = b.BudgetType_Id  " +
                    " where   Asset_Id ='" + SqlText(Asset_ID.Trim()) + "'";
                DataSet rCheck1 = BpDB.DataSetSelect(iSql);
                if (rCheck1.Tables.Count > 0)
                {
                    if (rCheck1.Tables[0].Rows.Count > 0)
                    {
                        ThaiDate dT = new ThaiDate() ;

                        // A new transfer starts with the date ThaiDate gives without setDate being
                        // called; the user can change it.
                        mtb_Post_date.Text = dT.getThaiDate();
                        Date_Reg = rCheck1.Tables[0].Rows[0]["Regist_Date"].ToString().Trim();
                        // The old department is shown as "id,name", the same shape as the
                        // new-department combo items, so Dep_Old can be split the same way on
                        // save.
                        cbb_Dep_Id_Old.Text = rCheck1.Tables[0].Rows[0]["Dep_Id"].ToString() + "," + rCheck1.Tables[0].Rows[0]["Dep_Name"].ToString();
                        txt_SubDep_Name_Old.Text = rCheck1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
                        txt_Location_Name_Old.Text = rCheck1.Tables[0].Rows[0]["Location_Name"].ToString().Trim();
                        txt_Actor_Name_Old.Text = rCheck1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim();
                        

                        // No history rows means the asset has never moved, so its registration
                        // date is the lower bound for the first transfer.
                        if (cEndDate.Trim().Length == 0)
                        {
                            cEndDate = rCheck1.Tables[0].Rows[0]["Regist_Date"].ToString().Trim(); 
                        }

                        // The summary combines id, name, budget, price, registration date, latest
                        // transfer date and details. The price is shown with "#,###.00", so
                        // 12345.5 shows as 12,345.50. ChkDate turns the stored dash dates into
                        // slash form.
                        rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + rCheck1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\nรายการ :" + rCheck1.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\nงบประมาณ :" + rCheck1.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + rCheck1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim()
                             + "\nราคา :" + double.Parse(rCheck1.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          วันที่ลงทะเบียน :" + ChkDate((rCheck1.Tables[0].Rows[0]["Regist_Date"].ToString())) + "     วันที่โอนย้ายล่าสุด :" + ChkDate(cEndDate)
                             + "\nรายละเอียดครุภัณฑ์ :" + rCheck1.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    
                    
                    }
                }
            }
            if (Set == 1)
            {

                // Inner query c puts asset columns on every history row; d adds the budget type
                // name. Ordered newest first, row 0 is the transfer being edited and row 1
                // supplies the "old" values shown beside it.
                iSql = "select  c.* ,d.BudgetType_Name " +
                       "from " +
                         "(select a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail " +
                            " from " +
                             " mis.Asset1_Used    a  " +
                             " left join mis.Asset1  b on a.Asset_id = b.Asset_id  " +
                           " )  c " +
                     " left  join ( select  * from  mis.BudgetType ) d  on  c.Budget_Id = d.BudgetType_Id " +
                     " where c.Asset_Id ='" + SqlText(Asset_ID.Trim()) + "' order by  c.Post_date desc";


                DataSet rCheck3 = BpDB.DataSetSelect(iSql);
                if (rCheck3.Tables.Count > 0)
                {
                    if (rCheck3.Tables[0].Rows.Count > 0)
                    {
                        // The raw value is kept for the UPDATE key, while the masked box gets the
                        // converted slash form.
                        Post_date = rCheck3.Tables[0].Rows[0]["Post_date"].ToString();

                        mtb_Post_date.Text = ChkDate(rCheck3.Tables[0].Rows[0]["Post_date"].ToString());

                        txt_Actor_Name_New.Text = rCheck3.Tables[0].Rows[0]["Actor_Name"].ToString();
                        txt_Actor_Name_Old.Text = rCheck3.Tables[0].Rows[1]["Actor_Name"].ToString();
                        txt_Location_Name_New.Text = rCheck3.Tables[0].Rows[0]["Location_Name"].ToString();
                        txt_Location_Name_Old.Text = rCheck3.Tables[0].Rows[1]["Location_Name"].ToString();
                        txt_SubDep_Name_New.Text = rCheck3.Tables[0].Rows[0]["SubDep_Name"].ToString();
                        txt_SubDep_Name_Old.Text = rCheck3.Tables[0].Rows[1]["SubDep_Name"].ToString();
                        cbb_Dep_Id_Old.Text = rCheck3.Tables[0].Rows[1]["Dep_Id"].ToString() + "," + rCheck3.Tables[0].Rows[1]["Dep_Name"].ToString().Trim();
                        // Passes the newest row's Dep_Id to wr_ComboBox.setValue for
                        // cbb_Dep_Id_New; this relies on the items that SetDatas added above.
                        new wr_ComboBox().setValue(cbb_Dep_Id_New, rCheck3.Tables[0].Rows[0]["Dep_Id"].ToString());
                    }
                }
                // Built from rCheck3 row 0 outside the row-count check above, with the same layout
                // as the mode-0 summary.
                rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + rCheck3.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\nรายการ :" + rCheck3.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\nงบประมาณ :" + rCheck3.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + rCheck3.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\nราคา :" + double.Parse(rCheck3.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          วันที่ลงทะเบียน :" + ChkDate(rCheck3.Tables[0].Rows[0]["Regist_Date"].ToString()) + "     วันที่โอนย้ายล่าสุด :" + ChkDate(cEndDate) + "\nรายละเอียดครุภัณฑ์ :" + rCheck3.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                
            }
            
        }

        /// <summary>
        /// Hides the calendar until the date button is pressed. In mode 0 it adds the department
        /// query's rows to cbb_Dep_Id_New again, after the ones SetDatas added.
        /// </summary>
        private void frm_Asset_Used_Load(object sender, EventArgs e)
        {
            monthCalendar1.Hide();
            DB_MIS1 BpDB = new DB_MIS1();
            if (SET == 0)
            {
                DataSet rCheck = BpDB.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");
                if (rCheck.Tables.Count > 0)
                {
                    if (rCheck.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < rCheck.Tables[0].Rows.Count; i++)
                        {
                            cbb_Dep_Id_New.Items.Add(rCheck.Tables[0].Rows[i][0].ToString() + "," + rCheck.Tables[0].Rows[i][1].ToString().Trim());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the picker calendar on and off.
        /// </summary>
        private void btn_Post_date_Click(object sender, EventArgs e)
        {
            if (monthCalendar1.Visible)
            {
                monthCalendar1.Hide();
            }
            else
            {
                monthCalendar1.Show();
            }
        }

        /// <summary>
        /// Turns the picked day, using SelectionEnd, into the Thai date text via ThaiDate.setDate
        /// and getThaiDate, puts it in the masked box and closes the picker.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate td = new ThaiDate();
            td.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_Post_date.Text = td.getThaiDate();
            mtb_Post_date.Focus();
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Checks the input in order (date, department, sub-department, location, user) and stops
        /// at the first failure with a warning. It then confirms with the user and runs the
        /// statements for the current mode as one batch.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            if (!new ThaiDate().CheckThaiDate(mtb_Post_date.Text))
            {
                MessageBox.Show(this, "คุณใส่วันที่โอนย้ายไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
                if (!(cbb_Dep_Id_New.Text.Trim().Length > 0))
                {
                    MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                    if (!(txt_SubDep_Name_New.Text.Trim().Length > 0))
                    {
                        MessageBox.Show(this, "กรุณาใส่ข้อมูลหน่วยงานย่อยด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                        if (!(txt_Location_Name_New.Text.Trim().Length > 0))
                        {
                            MessageBox.Show(this, "กรุณาใส่ข้อมูลที่ตั้งของครุภัณฑ์ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                            if (!(txt_Actor_Name_New.Text.Trim().Length > 0))
                            {
                                MessageBox.Show(this, "กรุณาใส่ข้อมูลผู้เบิกใช้ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                DB_MIS1 oDb = new DB_MIS1();
                                bool Chk = false;
                                ThaiDate td = new ThaiDate();
                                // Splits each "id,name" combo text so [0] is the id and [1] the
                                // name. A name containing a comma keeps only its first piece.
                                string[] Dep_New = cbb_Dep_Id_New.Text.Split(',');
                                string[] Dep_Old = cbb_Dep_Id_Old.Text.Split(',');

                                ThaiDate NewDate = new ThaiDate();
                                ThaiDate EndDate = new ThaiDate();

                                // Both dates are converted to dates through ThaiDate and
                                // subtracted. Only a positive day count passes, so a date equal to
                                // cEndDate goes to the warning at the end.
                                if ((NewDate.CovertSDate2Date(NewDate.CovertTDate2SDate(mtb_Post_date.Text)) - EndDate.CovertSDate2Date(cEndDate)).Days > 0)
                                {


                                    if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        if (SET == 0)
                                        {
                                            // History is read again at save time, newest first, to
                                            // find the row that the new transfer closes.
                                            DataSet rCheck = oDb.DataSetSelect("select  *  from  mis.Asset1_Used  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' order  by  Post_date desc");
                                            if (rCheck.Tables.Count > 0 && rCheck.Tables[0].Rows.Count > 0)
                                            {
                                                wr_GenSQLStatement gSql = new wr_GenSQLStatement();

                                                if (rCheck.Tables[0].Rows.Count > 0)
                                                {
                                                    // The stored dash date and the masked slash date are
                                                    // each joined as year, month, day digits. Comparing
                                                    // them as integers then follows date order, for
                                                    // example 20001231 < 20010101.
                                                    string[] LastDate = rCheck.Tables[0].Rows[0]["Post_date"].ToString().Split('-');
                                                    string[] NewDate_ = mtb_Post_date.Text.Split('/');

                                                    string LastDate_ = LastDate[0] + LastDate[1] + LastDate[2];
                                                    string NewDate_1 = NewDate_[2] + NewDate_[1] + NewDate_[0];

                                                    // A new date that is not later than the newest
                                                    // stored Post_date stops the save with no statement
                                                    // run.
                                                    if (int.Parse(LastDate_) >= int.Parse(NewDate_1))
                                                    {
                                                        MessageBox.Show(this, "ไม่สามารถบันทึกได้  Date", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                        return;
                                                    }
                                                    //Update รหัส หน่วยงานเลข รายชื่อผู้เบิกใช้   // Post_date : เป็นวันที่โอนย้าย
                                                    gSql.AddStatement("update  mis.Asset1_Used  set  End_Date='" + ChkDate(mtb_Post_date.Text) + "' ,End_Time ='" + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "'  where  Asset_Id ='" + SqlText(rCheck.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'  and  Post_date ='" + SqlText(rCheck.Tables[0].Rows[0]["Post_date"].ToString().Trim()) + "'");

                                                }
                                                // New open history row: End_Date and End_Time are a
                                                // single space until a later transfer closes it.
                                                // Post_Time is the current time, formatted so 9:05
                                                // becomes "09:05".
                                                gSql.AddField("Asset_Id", Asset_id.Trim());
                                                gSql.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                                                gSql.AddField("Post_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
                                                gSql.AddField("Dep_Id", Dep_New[0].ToString());
                                                gSql.AddField("Dep_Name", Dep_New[1].ToString().Trim());
                                                gSql.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                                                gSql.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                                                gSql.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                                                gSql.AddField("VD_Total", "0.00");
                                                gSql.AddField("End_Date", " ");
                                                gSql.AddField("End_Time", " ");
                                                gSql.AddField("User_Id", LogonDatas.cUserId);
                                                gSql.AddField("Chk", ' ');
                                                // The fields added above become an insert into
                                                // mis.Asset1_Used, queued in gSql after the
                                                // statement that closes the previous row.
                                                gSql.createInsert("mis.Asset1_Used");

                                                //Update รหัส หน่วยงานเลข รายชื่อผู้เบิกใช้
                                                gSql.AddStatement("update  mis.Asset1  set  Dep_Id='" + SqlText(Dep_New[0].ToString()) + "' ,Dep_Name ='" + SqlText(Dep_New[1].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");

                                                // The whole batch runs in one SQLExecuteRun call.
                                                // The save counts as successful only when it returns
                                                // a value above zero.
                                                if (oDb.SQLExecuteRun(gSql.Serialization()) > 0)
                                                {
                                                    Chk = true;
                                                }
                                            }
                                            else
                                            {
                                                // First transfer with no history yet: two rows are
                                                // written so the history starts at registration.
                                                wr_GenSQLStatement gSql = new wr_GenSQLStatement();

                                                gSql.AddField("Asset_Id", Asset_id.Trim());
                                                // The first row records the original placement from
                                                // the "old" fields. It starts at Date_Reg at "00:00"
                                                // and is already closed with the new transfer date
                                                // and current time.
                                                gSql.AddField("Post_date", Date_Reg);
                                                gSql.AddField("Post_Time", "00:00");
                                                gSql.AddField("Dep_Id", Dep_Old[0].ToString());
                                                gSql.AddField("Dep_Name", Dep_Old[1].ToString().Trim());
                                                gSql.AddField("SubDep_Name", txt_SubDep_Name_Old.Text.Trim());
                                                gSql.AddField("Location_Name", txt_Location_Name_Old.Text.Trim());
                                                gSql.AddField("Actor_Name", txt_Actor_Name_Old.Text.Trim());
                                                gSql.AddField("VD_Total", "0.00");
                                                gSql.AddField("End_Date", ChkDate(mtb_Post_date.Text));
                                                gSql.AddField("End_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
                                                gSql.AddField("User_Id", LogonDatas.cUserId);
                                                gSql.AddField("Chk", ' ');
                                                gSql.createInsert("mis.Asset1_Used");

                                                // The second row is the new open placement, filled
                                                // the same way as in the branch above.
                                                gSql.AddField("Asset_Id", Asset_id.Trim());
                                                gSql.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                                                gSql.AddField("Post_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
                                                gSql.AddField("Dep_Id", Dep_New[0].ToString());
                                                gSql.AddField("Dep_Name", Dep_New[1].ToString().Trim());
                                                gSql.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                                                gSql.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                                                gSql.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                                                gSql.AddField("VD_Total", "0.00");
                                                gSql.AddField("End_Date", " ");
                                                gSql.AddField("End_Time", " ");
                                                gSql.AddField("User_Id", LogonDatas.cUserId);
                                                gSql.AddField("Chk", ' ');
                                                gSql.createInsert("mis.Asset1_Used");

                                                // mis.Asset1 keeps the current placement, so every
                                                // save path ends by copying the new values onto it.
                                                gSql.AddStatement("update  mis.Asset1  set  Dep_Id='" + SqlText(Dep_New[0].ToString()) + "' ,Dep_Name ='" + SqlText(Dep_New[1].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");

                                                if (oDb.SQLExecuteRun(gSql.Serialization()) > 0)
                                                {
                                                    Chk = true;
                                                }
                                                else
                                                {
                                                }
                                            }
                                        }
                                        if (SET == 1)
                                        {
                                            // Editing the newest transfer changes rows in place
                                            // and inserts nothing.
                                            wr_GenSQLStatement gSql = new wr_GenSQLStatement();

                                            DataSet rCheck = oDb.DataSetSelect("select  *  from  mis.Asset1_Used  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' order  by  Post_date desc");
                                            if (rCheck.Tables.Count > 0)
                                            {
                                                if (rCheck.Tables[0].Rows.Count > 0)
                                                {
                                                    // The previous row, at index 1 of this newest-first
                                                    // read, gets the edited date as its end, so it stays
                                                    // next to the edited transfer. The read needs at
                                                    // least two rows for this index.
                                                    gSql.AddStatement("update  mis.Asset1_Used  set  End_Date ='" + ChkDate(mtb_Post_date.Text) + "' ,End_Time ='" +
                                                            DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") +
                                                            "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date ='" + SqlText(rCheck.Tables[0].Rows[1]["Post_date"].ToString()) + "'");
                                                  
                                                }
                                            }

                                            gSql.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                                            gSql.AddField("Dep_Id", Dep_New[0].ToString());
                                            gSql.AddField("Dep_Name", Dep_New[1].ToString().Trim());
                                            gSql.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                                            gSql.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                                            gSql.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                                            gSql.AddField("User_Id", LogonDatas.cUserId);

                                            // Updates the row loaded by SetDatas, found by asset
                                            // id and its original Post_date. Post_date itself is
                                            // among the updated fields.
                                            gSql.createUpdate("mis.Asset1_Used", " Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date ='" + SqlText(Post_date) + "'");
                                            
                                            gSql.AddStatement("update  mis.Asset1  set  Dep_Id='" + SqlText(Dep_New[0].ToString()) + "' ,Dep_Name ='" + SqlText(Dep_New[1].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");

                                            if (oDb.SQLExecuteRun(gSql.Serialization()) > 0)

                                            {
                                                Chk = true;
                                            }
                                            
                                        }
                                        // On success the form confirms and closes. Otherwise it
                                        // shows an error and stays open so the user can retry.
                                        if (Chk)
                                        {
                                            MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            this.Close();
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }
                                else
                                {
                                    // Shown when the date fails the cEndDate check at the top of
                                    // this branch.
                                    MessageBox.Show(this, "วันที่โอนย้าย ต้องมากกว่า วันที่โอนย้ายล่าสุด ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                    }
        }

        /// <summary>
        /// Closes without saving; nothing is written before Save.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();


        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds components such as toolTip1 and is released only when disposing
            // is true.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Asset_Used));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Actor_Name_Old = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Location_Name_Old = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_SubDep_Name_Old = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id_Old = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_Actor_Name_New = new System.Windows.Forms.TextBox();
            this.btn_Post_date = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_Location_Name_New = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_SubDep_Name_New = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id_New = new System.Windows.Forms.ComboBox();
            this.mtb_Post_date = new System.Windows.Forms.MaskedTextBox();
            this.rtb_Asset_Name = new System.Windows.Forms.RichTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txt_Actor_Name_Old);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_Location_Name_Old);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_SubDep_Name_Old);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbb_Dep_Id_Old);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 202);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(949, 142);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ข้อมูลเดิม";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(564, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 29);
            this.label7.TabIndex = 15;
            this.label7.Text = "ผู้เบิกใช้";
            // 
            // txt_Actor_Name_Old
            // 
            this.txt_Actor_Name_Old.Location = new System.Drawing.Point(627, 82);
            this.txt_Actor_Name_Old.Name = "txt_Actor_Name_Old";
            this.txt_Actor_Name_Old.ReadOnly = true;
            this.txt_Actor_Name_Old.Size = new System.Drawing.Size(310, 37);
            this.txt_Actor_Name_Old.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(65, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 29);
            this.label6.TabIndex = 13;
            this.label6.Text = "ที่ตั้ง";
            // 
            // txt_Location_Name_Old
            // 
            this.txt_Location_Name_Old.Location = new System.Drawing.Point(115, 79);
            this.txt_Location_Name_Old.Name = "txt_Location_Name_Old";
            this.txt_Location_Name_Old.ReadOnly = true;
            this.txt_Location_Name_Old.Size = new System.Drawing.Size(407, 37);
            this.txt_Location_Name_Old.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(528, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 29);
            this.label5.TabIndex = 11;
            this.label5.Text = "หน่วยงานย่อย";
            // 
            // txt_SubDep_Name_Old
            // 
            this.txt_SubDep_Name_Old.Location = new System.Drawing.Point(627, 39);
            this.txt_SubDep_Name_Old.Name = "txt_SubDep_Name_Old";
            this.txt_SubDep_Name_Old.ReadOnly = true;
            this.txt_SubDep_Name_Old.Size = new System.Drawing.Size(310, 37);
            this.txt_SubDep_Name_Old.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 29);
            this.label4.TabIndex = 10;
            this.label4.Text = "หน่วยงานหลัก";
            // 
            // cbb_Dep_Id_Old
            // 
            this.cbb_Dep_Id_Old.Enabled = false;
            this.cbb_Dep_Id_Old.FormattingEnabled = true;
            this.cbb_Dep_Id_Old.Location = new System.Drawing.Point(115, 36);
            this.cbb_Dep_Id_Old.Name = "cbb_Dep_Id_Old";
            this.cbb_Dep_Id_Old.Size = new System.Drawing.Size(407, 37);
            this.cbb_Dep_Id_Old.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.monthCalendar1);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txt_Actor_Name_New);
            this.groupBox2.Controls.Add(this.btn_Post_date);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txt_Location_Name_New);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txt_SubDep_Name_New);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.cbb_Dep_Id_New);
            this.groupBox2.Controls.Add(this.mtb_Post_date);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 344);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(949, 182);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ย้ายไป";
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(244, 20);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 192;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(564, 118);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 29);
            this.label10.TabIndex = 15;
            this.label10.Text = "ผู้เบิกใช้";
            // 
            // txt_Actor_Name_New
            // 
            this.txt_Actor_Name_New.Location = new System.Drawing.Point(627, 115);
            this.txt_Actor_Name_New.Name = "txt_Actor_Name_New";
            this.txt_Actor_Name_New.Size = new System.Drawing.Size(310, 37);
            this.txt_Actor_Name_New.TabIndex = 14;
            // 
            // btn_Post_date
            // 
            this.btn_Post_date.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Post_date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Post_date.Location = new System.Drawing.Point(214, 26);
            this.btn_Post_date.Name = "btn_Post_date";
            this.btn_Post_date.Size = new System.Drawing.Size(28, 37);
            this.btn_Post_date.TabIndex = 16;
            this.toolTip1.SetToolTip(this.btn_Post_date, "เลือกวันที่");
            this.btn_Post_date.UseVisualStyleBackColor = false;
            this.btn_Post_date.Click += new System.EventHandler(this.btn_Post_date_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(71, 115);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 29);
            this.label11.TabIndex = 13;
            this.label11.Text = "ที่ตั้ง";
            // 
            // txt_Location_Name_New
            // 
            this.txt_Location_Name_New.Location = new System.Drawing.Point(115, 112);
            this.txt_Location_Name_New.Name = "txt_Location_Name_New";
            this.txt_Location_Name_New.Size = new System.Drawing.Size(407, 37);
            this.txt_Location_Name_New.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(528, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 29);
            this.label12.TabIndex = 11;
            this.label12.Text = "หน่วยงานย่อย";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 29);
            this.label1.TabIndex = 16;
            this.label1.Text = "วันที่โอนย้าย";
            // 
            // txt_SubDep_Name_New
            // 
            this.txt_SubDep_Name_New.Location = new System.Drawing.Point(627, 72);
            this.txt_SubDep_Name_New.Name = "txt_SubDep_Name_New";
            this.txt_SubDep_Name_New.Size = new System.Drawing.Size(310, 37);
            this.txt_SubDep_Name_New.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 29);
            this.label13.TabIndex = 10;
            this.label13.Text = "หน่วยงานหลัก";
            // 
            // cbb_Dep_Id_New
            // 
            this.cbb_Dep_Id_New.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Dep_Id_New.FormattingEnabled = true;
            this.cbb_Dep_Id_New.Location = new System.Drawing.Point(115, 69);
            this.cbb_Dep_Id_New.Name = "cbb_Dep_Id_New";
            this.cbb_Dep_Id_New.Size = new System.Drawing.Size(407, 37);
            this.cbb_Dep_Id_New.TabIndex = 0;
            // 
            // mtb_Post_date
            // 
            this.mtb_Post_date.Location = new System.Drawing.Point(115, 26);
            this.mtb_Post_date.Mask = "00/00/0000";
            this.mtb_Post_date.Name = "mtb_Post_date";
            this.mtb_Post_date.Size = new System.Drawing.Size(100, 37);
            this.mtb_Post_date.TabIndex = 19;
            this.mtb_Post_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Post_date.ValidatingType = typeof(System.DateTime);
            // 
            // rtb_Asset_Name
            // 
            this.rtb_Asset_Name.BackColor = System.Drawing.Color.White;
            this.rtb_Asset_Name.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtb_Asset_Name.ForeColor = System.Drawing.Color.Blue;
            this.rtb_Asset_Name.Location = new System.Drawing.Point(0, 39);
            this.rtb_Asset_Name.Name = "rtb_Asset_Name";
            this.rtb_Asset_Name.ReadOnly = true;
            this.rtb_Asset_Name.Size = new System.Drawing.Size(949, 163);
            this.rtb_Asset_Name.TabIndex = 20;
            this.rtb_Asset_Name.Text = "";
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
            this.toolStrip1.Size = new System.Drawing.Size(949, 39);
            this.toolStrip1.TabIndex = 21;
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
            // frm_Asset_Used
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(949, 527);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rtb_Asset_Name);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_Asset_Used";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกโอนย้ายครุภัณฑ์";
            this.Load += new System.EventHandler(this.frm_Asset_Used_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
