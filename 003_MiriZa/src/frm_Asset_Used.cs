/*
 * Records and edits moves of an asset between departments, sub-units, locations and users. It
 * keeps a dated history in mis.Asset1_Used and the current placement in mis.Asset1. A caller
 * creates the form and calls SetDatas with the asset id and a mode before showing it. SetDatas
 * fills the department list, reads the history newest first, fills the old and new fields, and
 * sets cEndDate, the date a new move must come after. The Load handler branches on the mode that
 * SetDatas stored. Saving validates the inputs, then batches the history close-off, the move row
 * and the Asset1 update into one wr_GenSQLStatement run by DB_MIS1.SQLExecuteRun.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace MiriZa
{
	/// <summary>
	/// Form that shows an asset summary, the placement the asset is moving from (read-only group)
	/// and editable fields for the placement it moves to, plus a move date typed into a masked box
	/// or picked from a pop-up calendar.
	/// </summary>
	public class frm_Asset_Used : System.Windows.Forms.Form
	{
        /// <summary>
        /// Mode set by SetDatas: 0 records a new move from the asset's current placement, 1 edits
        /// the newest history row. It stays 0 until SetDatas runs, and both the Load handler and
        /// bt_Save_Click branch on it.
        /// </summary>
        private int SET;
        /// <summary>
        /// Raw Post_date of the newest history row, captured in mode 1 and used later as the key of
        /// the row to update, because the update may change that same column.
        /// </summary>
        private string Post_date = "";
        /// <summary>
        /// Asset id passed to SetDatas and reused by every query and statement in bt_Save_Click.
        /// </summary>
        private string Asset_id = "";
        /// <summary>
        /// Lower bound for the move date: the newest history Post_date in mode 0, the second newest
        /// in mode 1, or Regist_Date when no history exists in mode 0. bt_Save_Click rejects dates
        /// that are not later than it.
        /// </summary>
        private string cEndDate = "";
        /// <summary>
        /// Registration date of the asset, read in mode 0 and written as the Post_date of the first
        /// history row when the asset has no history yet.
        /// </summary>
        private string Date_Reg = "";

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Location_Name_Old;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_SubDep_Name_Old;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbb_Dep_Id_Old;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_Actor_Name_Old;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_Actor_Name_New;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_Location_Name_New;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_SubDep_Name_New;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbb_Dep_Id_New;
        private System.Windows.Forms.MaskedTextBox mtb_Post_date;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Post_date;
        private System.Windows.Forms.RichTextBox rtb_Asset_Name;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bt_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bt_Cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frm_Asset_Used()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example O'Neil
        /// becomes O''Neil. A null value gives an empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Swaps between the dash form and the slash form of a 10-character date by reversing its
        /// three parts. "2023-05-17" splits on '-' into three parts and gives "17/05/2023".
        /// "17/05/2023" splits on '-' into one part, so the else branch splits on '/' and gives
        /// "2023-05-17". Any other trimmed length returns "".
        /// </summary>
        public string ChkDate(string cDate)
        {
            string Ret = "";
            if (cDate.Trim().Length == 10)
            {
                string[] tmp = cDate.Split('-');
                if (tmp.Length == 3)
                {
                    Ret = tmp[2] + "/" + tmp[1] + "/" + tmp[0];
                }
                else
                {
                    tmp = cDate.Split('/');
                    Ret = tmp[2] + "-" + tmp[1] + "-" + tmp[0];
                }
            }
            return Ret;
        }
        /// <summary>
        /// Loads everything the form shows for Asset_ID. Set 0 takes the old placement from
        /// mis.Asset1 and leaves the new fields empty. Set 1 takes the newest history row as the
        /// new placement and the row before it as the old one. It must run before the form loads,
        /// since frm_Asset_Used_Load reads SET.
        /// </summary>
        public void SetDatas(string Asset_ID,int Set)
        {            
            DB_MIS1 nDB = new DB_MIS1();
            string Statement = "";
            SET = Set;
            Asset_id = Asset_ID;

            //--- Department
            System.Data.DataSet nDS_Dep = nDB.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");
            if (nDS_Dep.Tables.Count > 0 )
            {
                if (nDS_Dep.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < nDS_Dep.Tables[0].Rows.Count; j++)
                    {
                        // Items are stored as "Dep_Id,Dep_Name". bt_Save_Click splits on ',' to
                        // get the id in part 0 and the name in part 1, and cbb_Dep_Id_Old is
                        // filled in the same shape.
                        cbb_Dep_Id_New.Items.Add(nDS_Dep.Tables[0].Rows[j][0].ToString() + "," + nDS_Dep.Tables[0].Rows[j][1].ToString().Trim());
                    }
                }
            }
            
            //---- Last  posting
            System.Data.DataSet nOld = nDB.DataSetSelect("select * from mis.Asset1_Used  where  Asset_Id='" + SqlQuote(Asset_ID.Trim()) + "'  order by Asset_Id,Post_date desc");
            if (nOld.Tables.Count > 0)
            {
                if (nOld.Tables[0].Rows.Count > 0)
                {
                    // In mode 0 the new move must follow the latest recorded move. In mode 1 the
                    // latest move is the one being edited, so the bound becomes the move before
                    // it.
                    if (Set == 0)
                    {
                        cEndDate = nOld.Tables[0].Rows[0]["Post_date"].ToString().Trim();
                    }
                    if (Set == 1)
                    {
                        cEndDate = nOld.Tables[0].Rows[1]["Post_date"].ToString().Trim();
                    }

                    
                }
            }
            if (Set == 0)
            { 
                // Reads the asset master row with its budget type name. The left join keeps the
                // asset even when its Budget_Id has no matching BudgetType row.
                Statement = "select  a.*,b.BudgetType_Name  from  mis.Asset1  a  left  join ( select  * from  mis.BudgetType ) b  on  a.Budget_Id = b.BudgetType_Id   where   Asset_Id ='" + SqlQuote(Asset_ID.Trim()) + "'";                
                System.Data.DataSet nDS_EDP = nDB.DataSetSelect(Statement);
                if (nDS_EDP.Tables.Count >0 )
                {
                    if (nDS_EDP.Tables[0].Rows.Count > 0)
                    {
                        wr_Lib1.ThaiFunction.ThaiDate Thdate = new wr_Lib1.ThaiFunction.ThaiDate();
                        // Mode 0 starts the move date at the value returned by
                        // ThaiDate.getThaiDate; the user can then type over it or pick from the
                        // calendar.
                        mtb_Post_date.Text = Thdate.getThaiDate();
                        Date_Reg = nDS_EDP.Tables[0].Rows[0]["Regist_Date"].ToString().Trim();
                        //-- ข้อมูลเดิม
                        cbb_Dep_Id_Old.Text = nDS_EDP.Tables[0].Rows[0]["Dep_Id"].ToString() + "," + nDS_EDP.Tables[0].Rows[0]["Dep_Name"].ToString();
                        txt_SubDep_Name_Old.Text = nDS_EDP.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
                        txt_Location_Name_Old.Text = nDS_EDP.Tables[0].Rows[0]["Location_Name"].ToString().Trim();
                        txt_Actor_Name_Old.Text = nDS_EDP.Tables[0].Rows[0]["Actor_Name"].ToString().Trim();

                        // With no history rows, cEndDate is still empty here, so the registration
                        // date becomes the earliest date a move may take.
                        if (cEndDate.Trim().Length == 0)
                        {
                            cEndDate = nDS_EDP.Tables[0].Rows[0]["Regist_Date"].ToString().Trim();
                        }
                        // Builds the read-only summary. The price format "#,###.00" turns 12500
                        // into "12,500.00" and 0.5 into ".50". Both dates pass through ChkDate, so
                        // a value not exactly 10 characters long shows as blank.
                        rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + nDS_EDP.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() +
                                               "\nรายการ :" + nDS_EDP.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() +
                                               "\nงบประมาณ :" + nDS_EDP.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + nDS_EDP.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() +
                                               "\nราคา :" + double.Parse(nDS_EDP.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          วันที่ลงทะเบียน :" +
                                               ChkDate(nDS_EDP.Tables[0].Rows[0]["Regist_Date"].ToString()) +
                                                  "     วันที่โอนย้ายล่าสุด :" + ChkDate(cEndDate) +
                                               "\nรายละเอียดครุภัณฑ์ :" + nDS_EDP.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    }
                }
            }

            if (Set == 1)
            {                
                
                // Joins every history row of the asset with its master data and budget type name,
                // newest first. Row 0 supplies the new placement and row 1 the old one.
                Statement = "select  c.* ,d.BudgetType_Name from (" +
                             " select a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail  from  mis.Asset1_Used    a" +
                             "   left join mis.Asset1  b on a.Asset_id = b.Asset_id   )  c" +
                             "  left  join ( select  * from  mis.BudgetType ) d  on  c.Budget_Id = d.BudgetType_Id" +
                             "  where c.Asset_Id ='" + SqlQuote(Asset_ID.Trim()) + "' order by  c.Post_date desc";
                System.Data.DataSet nDS_EDP = nDB.DataSetSelect(Statement);
                if (nDS_EDP.Tables.Count > 0)
                {
                    if (nDS_EDP.Tables[0].Rows.Count > 0)
                    {
                        // The raw value is kept as the update key, while the box shows the
                        // ChkDate-converted form that bt_Save_Click parses as day/month/year.
                        Post_date = nDS_EDP.Tables[0].Rows[0]["Post_date"].ToString();                       
                        mtb_Post_date.Text = ChkDate(nDS_EDP.Tables[0].Rows[0]["Post_date"].ToString());

                        txt_Actor_Name_New.Text = nDS_EDP.Tables[0].Rows[0]["Actor_Name"].ToString();
                        txt_Actor_Name_Old.Text = nDS_EDP.Tables[0].Rows[1]["Actor_Name"].ToString();
                        txt_Location_Name_New.Text = nDS_EDP.Tables[0].Rows[0]["Location_Name"].ToString();
                        txt_Location_Name_Old.Text = nDS_EDP.Tables[0].Rows[1]["Location_Name"].ToString();
                        txt_SubDep_Name_New.Text = nDS_EDP.Tables[0].Rows[0]["SubDep_Name"].ToString();
                        txt_SubDep_Name_Old.Text = nDS_EDP.Tables[0].Rows[1]["SubDep_Name"].ToString();

                        cbb_Dep_Id_Old.Text = nDS_EDP.Tables[0].Rows[1]["Dep_Id"].ToString() + "," + nDS_EDP.Tables[0].Rows[1]["Dep_Name"].ToString().Trim();
                        // Selects the department entry for the newest row through the wr_ComboBox
                        // helper, because cbb_Dep_Id_New is a drop-down list and its text cannot
                        // be set freely.
                        new wr_ComboBox().setValue(cbb_Dep_Id_New, nDS_EDP.Tables[0].Rows[0]["Dep_Id"].ToString());
                    }
                }
                // Same summary layout as in mode 0, taken from the newest joined row; the
                // registration and budget fields come from the asset master side of the join.
                rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + nDS_EDP.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() +
                                                       "\nรายการ :" + nDS_EDP.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() +
                                                       "\nงบประมาณ :" + nDS_EDP.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + nDS_EDP.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() +
                                                       "\nราคา :" + double.Parse(nDS_EDP.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          วันที่ลงทะเบียน :" +
                                                       ChkDate(nDS_EDP.Tables[0].Rows[0]["Regist_Date"].ToString()) +
                                                          "     วันที่โอนย้ายล่าสุด :" + ChkDate(cEndDate) +
                                                       "\nรายละเอียดครุภัณฑ์ :" + nDS_EDP.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
            }

            
        }
        /// <summary>
        /// Hides the pop-up calendar at start. In mode 0 it loads the department list into
        /// cbb_Dep_Id_New again from mis.Department.
        /// </summary>
        private void frm_Asset_Used_Load(object sender, EventArgs e)
        {
            monthCalendar1.Hide();
            DB_MIS1 nDB = new DB_MIS1();
            if (SET == 0)
            {
                //--- Department
                System.Data.DataSet nDS_Dep = nDB.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");
                if (nDS_Dep.Tables.Count > 0)
                {
                    if (nDS_Dep.Tables[0].Rows.Count > 0)
                    {
                        for (int j = 0; j < nDS_Dep.Tables[0].Rows.Count; j++)
                        {
                            cbb_Dep_Id_New.Items.Add(nDS_Dep.Tables[0].Rows[j][0].ToString() + "," + nDS_Dep.Tables[0].Rows[j][1].ToString().Trim());
                        }
                    }
                }
            }                        
        }
        /// <summary>
        /// Toggles the calendar so one button both opens and closes it.
        /// </summary>
        private void btn_Post_date_Click(object sender, EventArgs e)
        {
            if (monthCalendar1.Visible) { monthCalendar1.Hide(); }
            else
            {
                monthCalendar1.Show();
            }
        }
        /// <summary>
        /// Uses the end of the selected range as the move date, formats it through ThaiDate into
        /// the masked box, then returns focus to the box and hides the calendar.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate myTDate = new wr_Lib1.ThaiFunction.ThaiDate();
            myTDate.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_Post_date.Text = myTDate.getThaiDate();
            mtb_Post_date.Focus();
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Checks the inputs in order and stops at the first failure with a message. The order is
        /// date validity, department, sub-unit, location, actor, then a date later than cEndDate,
        /// then a Yes confirmation. Only after that does it build and run the statements for the
        /// current mode.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            //Check Date
            wr_Lib1.ThaiFunction.ThaiDate thDate = new wr_Lib1.ThaiFunction.ThaiDate();
            if (thDate.CheckThaiDate(mtb_Post_date.Text) == false)
            {
                MessageBox.Show(this, "คุณใส่วันที่โอนย้ายไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (cbb_Dep_Id_New.Text.Trim().Length <= 0)
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (txt_SubDep_Name_New.Text.Trim().Length <= 0)
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลหน่วยงานย่อยด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (txt_Location_Name_New.Text.Trim().Length <= 0)
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลที่ตั้งของครุภัณฑ์ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (txt_Actor_Name_New.Text.Trim().Length <= 0)
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลผู้เบิกใช้ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                DB_MIS1 nDB = new DB_MIS1();
                bool cSave = false;

                wr_Lib1.ThaiFunction.ThaiDate conDate = new wr_Lib1.ThaiFunction.ThaiDate();
                string[] tmp = cbb_Dep_Id_New.Text.Split(',');
                string[] tmp2 = cbb_Dep_Id_Old.Text.Split(',');
                wr_Lib1.ThaiFunction.ThaiDate thdate = new wr_Lib1.ThaiFunction.ThaiDate();
                wr_Lib1.ThaiFunction.ThaiDate cECY = new wr_Lib1.ThaiFunction.ThaiDate();
                // Day difference between the typed date, converted through the ThaiDate routines,
                // and cEndDate. For example a bound of 17 May and a typed 18 May give 1 and pass,
                // while the same day gives 0 and is rejected.
                int ndy = (thdate.CovertSDate2Date(thdate.CovertTDate2SDate((mtb_Post_date.Text))) - cECY.CovertSDate2Date(cEndDate)).Days;
                if (ndy <= 0)
                {
                    MessageBox.Show(this, "วันที่โอนย้าย ต้องมากกว่า วันที่โอนย้ายล่าสุด ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Mode 0 re-reads the history at save time. With rows, it closes the
                        // latest row and appends a new one. With none, it first writes the asset's
                        // original placement as a history row and then the move.
                        if (SET == 0)
                        {
                            System.Data.DataSet nDS = nDB.DataSetSelect("select  *  from  mis.Asset1_Used  where  Asset_Id ='" + SqlQuote(Asset_id.Trim()) + "' order  by  Post_date desc");
                            if (nDS.Tables.Count > 0 && nDS.Tables[0].Rows.Count > 0)
                            {
                                wr_GenSQLStatement GenSql = new wr_GenSQLStatement();
                                if (nDS.Tables[0].Rows.Count > 0)
                                {
                                    // Builds comparable yyyyMMdd integers: the stored "2023-05-17"
                                    // joins to 20230517, and the typed "18/05/2023" is reversed to
                                    // 20230518. The save proceeds only when the typed value is
                                    // strictly larger.
                                    string[] HFrom = nDS.Tables[0].Rows[0]["Post_date"].ToString().Split('-');
                                    string[] HTo = mtb_Post_date.Text.Split('/');
                                    string sFrom = HFrom[0]+ HFrom[1]+HFrom[2];
                                    string sTo = HTo[2]+ HTo[1]+ HTo[0];
                                    if (int.Parse(sFrom)>= int.Parse(sTo))
                                    {
                                        MessageBox.Show(this, "ไม่สามารถบันทึกได้  Date", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
                                    }
                                    // Closes the latest history row by giving it the new move date
                                    // and the current time, so each row's end matches the next
                                    // row's start.
                                    GenSql.AddStatement("update  mis.Asset1_Used  set  End_Date='" + ChkDate(mtb_Post_date.Text) + "' ,End_Time ='" + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "'  where  Asset_Id ='" +
                                                            SqlQuote(nDS.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'  and  Post_date ='" + SqlQuote(nDS.Tables[0].Rows[0]["Post_date"].ToString().Trim()) + "'");
                                }

                                GenSql.AddField("Asset_Id", Asset_id.Trim());
                                GenSql.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                                // Time is written as two-digit hour and minute, for example 9:05
                                // becomes "09:05".
                                GenSql.AddField("Post_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
                                GenSql.AddField("Dep_Id", tmp[0].ToString());
                                GenSql.AddField("Dep_Name", tmp[1].ToString().Trim());
                                GenSql.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                                GenSql.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                                GenSql.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                                GenSql.AddField("VD_Total", "0.00");
                                // The new row is the open one: End_Date and End_Time hold a single
                                // space until a later move fills them in.
                                GenSql.AddField("End_Date", " ");
                                GenSql.AddField("End_Time", " ");
                                GenSql.AddField("User_Id", LogonDatas.cUserId);
                                GenSql.AddField("Chk", ' ');
                                GenSql.createInsert("mis.Asset1_Used");
                                // Copies the new placement into the asset master so mis.Asset1
                                // always shows where the asset is now.
                                GenSql.AddStatement("update  mis.Asset1  set  Dep_Id='" + SqlQuote(tmp[0].ToString()) + "' ,Dep_Name ='" + SqlQuote(tmp[1].ToString().Trim()) +
                                                    "' ,SubDep_Name ='" + SqlQuote(txt_SubDep_Name_New.Text.Trim()) +
                                                    "', Location_Name ='" + SqlQuote(txt_Location_Name_New.Text.Trim()) +
                                                    "', Actor_Name ='" + SqlQuote(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlQuote(Asset_id.Trim()) + "'");
                                // Runs the whole batch through SQLExecuteRun and counts the save
                                // as done when it reports more than zero.
                                if (nDB.SQLExecuteRun(GenSql.Serialization()) > 0) { cSave = true; }
                            }
                            else //--- กรณีรายการใหม่
                            {
                                wr_GenSQLStatement GenSql = new wr_GenSQLStatement();
                                //--- เดิม
                                GenSql.AddField("Asset_Id", Asset_id.Trim());
                                // Reconstructs the asset's first placement from the old-side
                                // fields, dated at registration with time "00:00", so the history
                                // starts before the first move.
                                GenSql.AddField("Post_date", Date_Reg);
                                GenSql.AddField("Post_Time", "00:00");
                                GenSql.AddField("Dep_Id", tmp2[0].ToString());
                                GenSql.AddField("Dep_Name", tmp2[1].ToString().Trim());
                                GenSql.AddField("SubDep_Name", txt_SubDep_Name_Old.Text.Trim());
                                GenSql.AddField("Location_Name", txt_Location_Name_Old.Text.Trim());
                                GenSql.AddField("Actor_Name", txt_Actor_Name_Old.Text.Trim());
                                GenSql.AddField("VD_Total", "0.00");
                                // The reconstructed row ends on the new move date, which makes it
                                // close exactly where the next row begins.
                                GenSql.AddField("End_Date", ChkDate(mtb_Post_date.Text));
                                GenSql.AddField("End_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
                                GenSql.AddField("User_Id", LogonDatas.cUserId);
                                GenSql.AddField("Chk", ' ');
                                GenSql.createInsert("mis.Asset1_Used");

                                //--- ใหม่

                                GenSql.AddField("Asset_Id", Asset_id.Trim());
                                GenSql.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                                GenSql.AddField("Post_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
                                GenSql.AddField("Dep_Id", tmp[0].ToString());
                                GenSql.AddField("Dep_Name", tmp[1].ToString().Trim());
                                GenSql.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                                GenSql.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                                GenSql.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                                GenSql.AddField("VD_Total", "0.00");
                                GenSql.AddField("End_Date", " ");
                                GenSql.AddField("End_Time", " ");
                                GenSql.AddField("User_Id", LogonDatas.cUserId);
                                GenSql.AddField("Chk", ' ');
                                GenSql.createInsert("mis.Asset1_Used");

                                GenSql.AddStatement("update  mis.Asset1  set  Dep_Id='" + SqlQuote(tmp[0].ToString()) + "' ,Dep_Name ='" + SqlQuote(tmp[1].ToString().Trim()) +
                                                    "' ,SubDep_Name ='" + SqlQuote(txt_SubDep_Name_New.Text.Trim()) +
                                                    "', Location_Name ='" + SqlQuote(txt_Location_Name_New.Text.Trim()) +
                                                    "', Actor_Name ='" + SqlQuote(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlQuote(Asset_id.Trim()) + "'");
                                if (nDB.SQLExecuteRun(GenSql.Serialization()) > 0) { cSave = true; }
                            }

                        }
                        // Mode 1 rewrites the newest history row in place and moves the end date
                        // of the row before it to the edited date, keeping the two rows
                        // contiguous.
                        if (SET == 1)
                        {
                            wr_GenSQLStatement GenSql = new wr_GenSQLStatement();

                            System.Data.DataSet nDS = nDB.DataSetSelect("select  *  from  mis.Asset1_Used  where  Asset_Id ='" + SqlQuote(Asset_id.Trim()) + "' order  by  Post_date desc");
                            if (nDS.Tables.Count > 0 && nDS.Tables[0].Rows.Count > 0)
                            {
                                // Rows[1] is the move before the one being edited; its End_Date is
                                // set to the edited Post_date.
                                GenSql.AddStatement("update  mis.Asset1_Used  set  End_Date ='" + ChkDate(mtb_Post_date.Text) + "' ,End_Time ='" + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "'  where  Asset_Id ='" +
                                                       SqlQuote(Asset_id.Trim()) + "'  and  Post_date ='" + SqlQuote(nDS.Tables[0].Rows[1]["Post_date"].ToString()) + "'");
                            }
                            GenSql.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                            GenSql.AddField("Dep_Id", tmp[0].ToString());
                            GenSql.AddField("Dep_Name", tmp[1].ToString().Trim());
                            GenSql.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                            GenSql.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                            GenSql.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                            GenSql.AddField("User_Id", LogonDatas.cUserId);
                            // The WHERE clause uses the Post_date captured in SetDatas, so the row
                            // matched is the one that was loaded even though this update changes
                            // its Post_date.
                            GenSql.createUpdate("mis.Asset1_Used", " Asset_Id ='" + SqlQuote(Asset_id.Trim()) + "'  and  Post_date ='" + SqlQuote(Post_date) + "'");
                            GenSql.AddStatement("update  mis.Asset1  set  Dep_Id='" + SqlQuote(tmp[0].ToString()) + "' ,Dep_Name ='" + SqlQuote(tmp[1].ToString().Trim()) +
                                                    "' ,SubDep_Name ='" + SqlQuote(txt_SubDep_Name_New.Text.Trim()) +
                                                    "', Location_Name ='" + SqlQuote(txt_Location_Name_New.Text.Trim()) +
                                                    "', Actor_Name ='" + SqlQuote(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlQuote(Asset_id.Trim()) + "'");
                            if (nDB.SQLExecuteRun(GenSql.Serialization()) > 0) { cSave = true; }


                        }
                        // On success the form shows a confirmation and closes; on failure it stays
                        // open with the entered values so the user can retry.
                        if (cSave)
                        {
                            MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases designer components only on an explicit Dispose, then lets the base Form
			// release its own resources.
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
            this.groupBox1.Location = new System.Drawing.Point(0, 170);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(792, 124);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ข้อมูลเดิม";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(475, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 29);
            this.label7.TabIndex = 15;
            this.label7.Text = "ผู้เบิกใช้";
            // 
            // txt_Actor_Name_Old
            // 
            this.txt_Actor_Name_Old.Location = new System.Drawing.Point(538, 79);
            this.txt_Actor_Name_Old.Name = "txt_Actor_Name_Old";
            this.txt_Actor_Name_Old.ReadOnly = true;
            this.txt_Actor_Name_Old.Size = new System.Drawing.Size(245, 37);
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
            this.txt_Location_Name_Old.Size = new System.Drawing.Size(307, 37);
            this.txt_Location_Name_Old.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(439, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 29);
            this.label5.TabIndex = 11;
            this.label5.Text = "หน่วยงานย่อย";
            // 
            // txt_SubDep_Name_Old
            // 
            this.txt_SubDep_Name_Old.Location = new System.Drawing.Point(538, 36);
            this.txt_SubDep_Name_Old.Name = "txt_SubDep_Name_Old";
            this.txt_SubDep_Name_Old.ReadOnly = true;
            this.txt_SubDep_Name_Old.Size = new System.Drawing.Size(245, 37);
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
            this.cbb_Dep_Id_Old.Size = new System.Drawing.Size(307, 37);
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
            this.groupBox2.Location = new System.Drawing.Point(0, 294);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(792, 164);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ย้ายไป";
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(244, 9);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 192;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(475, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 29);
            this.label10.TabIndex = 15;
            this.label10.Text = "ผู้เบิกใช้";
            // 
            // txt_Actor_Name_New
            // 
            this.txt_Actor_Name_New.Location = new System.Drawing.Point(538, 112);
            this.txt_Actor_Name_New.Name = "txt_Actor_Name_New";
            this.txt_Actor_Name_New.Size = new System.Drawing.Size(245, 37);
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
            this.txt_Location_Name_New.Size = new System.Drawing.Size(307, 37);
            this.txt_Location_Name_New.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(439, 72);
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
            this.txt_SubDep_Name_New.Location = new System.Drawing.Point(538, 69);
            this.txt_SubDep_Name_New.Name = "txt_SubDep_Name_New";
            this.txt_SubDep_Name_New.Size = new System.Drawing.Size(245, 37);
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
            this.cbb_Dep_Id_New.Size = new System.Drawing.Size(307, 37);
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
            this.rtb_Asset_Name.Size = new System.Drawing.Size(792, 131);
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
            this.toolStrip1.Size = new System.Drawing.Size(792, 39);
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(792, 462);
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
