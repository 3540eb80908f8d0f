/*
 * A WinForms dialog that records or edits the transfer of an asset to a new department,
 * sub-department, location and user, and keeps a dated history of those moves in mis.Asset2_Used.
 * The caller must run SetDatas before the form loads: it stores the mode (0 = new transfer, 1 =
 * edit the latest transfer) and the asset id in fields that the Load handler and bt_Save_Click
 * read later. SetDatas fills the read-only "old" controls, the summary box and the date box, and
 * sets cEndDate to the date the new transfer must come after. On save, the handler checks the
 * inputs, then builds several statements with wr_GenSQLStatement and sends them in one call. These
 * statements close the previous history row, insert or update the current row, and copy the
 * destination into mis.Asset2.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wr_Lib1;
using ThaiFunction = wr_Lib1.ThaiFunction;
using wr_Library1;

namespace MiriZa
{
    public partial class frm_Asset_UsedL : Form
    {
        public frm_Asset_UsedL()
        {
            InitializeComponent();
        }

        #region Field

        /// <summary>
        /// Mode chosen by SetDatas: 0 adds a new transfer and 1 edits the newest one. Load and
        /// bt_Save_Click branch on it, so it must be set before the form is shown.
        /// </summary>
        private int SET = 0;
        /// <summary>
        /// Post_date is the raw database key of the history row being edited (mode 1). cEndDate is
        /// the date the new transfer must follow. Date_Reg is the asset's registration date, which
        /// opens a first history row when the asset has none.
        /// </summary>
        private String Post_date = "", Asset_id = "", cEndDate = "", Date_Reg = "";
        #endregion

        #region User defined function

        /// <summary>
        /// Swaps between the database form and the on-screen form by splitting on the separator and
        /// reversing the three parts. For example, "AAAA-BB-CC" becomes "CC/BB/AAAA" and
        /// "CC/BB/AAAA" becomes "AAAA-BB-CC". Any input whose trimmed length is not 10 returns "".
        /// </summary>
        public String ChkDate(String cDate)     //====>>>  YYYY-MM-DD <<<>>> DD/MM/YYYY
        {
            String buff_date = "";
            // Only full-length dates are converted, so an empty cEndDate or a partly typed mask
            // yields an empty string and is never split.
            if (cDate.Trim().Length == 10)
            {
                String[] split_date = cDate.Split('-');
                if (split_date.Length == 3) buff_date = split_date[2] + "/" + split_date[1] + "/" + split_date[0];
                else
                {
                    // Reached when the dash split gives anything other than three parts. The
                    // string is then expected to hold slashes, because a 10-character value with
                    // neither separator leaves split_date with fewer than three entries.
                    split_date = cDate.Split('/');
                    buff_date = split_date[2] + "-" + split_date[1] + "-" + split_date[0];
                }
            }

            return buff_date;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal built by
        /// string concatenation. Null becomes an empty string.
        /// </summary>
        private static String SqlText(String value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads everything the form shows for one asset. Mode 0 takes the current placement from
        /// mis.Asset2 as the "old" side. Mode 1 takes the two newest history rows: the newest is
        /// the transfer being edited and the one before it is the old side.
        /// </summary>
        public void SetDatas(string Asset_ID,int Set)
        {
            DB_MIS1 connect = new DB_MIS1();
            string cSQL = "";
            SET = Set;
            Asset_id = Asset_ID;

            // Combobox  485 : 28/08/2555 :  Fill Department
            DataSet ds_Dep = connect.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");
            // Each department row becomes an item "Dep_Id,Name". bt_Save_Click later splits the
            // chosen item on the comma to get the id and the name back.
            if (ds_Dep.Tables.Count > 0)
            {
                if (ds_Dep.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds_Dep.Tables[0].Rows.Count; i++)
                        cbb_Dep_Id_New.Items.Add(ds_Dep.Tables[0].Rows[i][0].ToString() + "," + ds_Dep.Tables[0].Rows[i][1].ToString().Trim());
                }
            }
            // The history is sorted newest first, so Rows[0] is the latest transfer and Rows[1]
            // the one before it.
            DataSet dataset = connect.DataSetSelect("select * from mis.Asset2_Used  where  Asset_Id='" + SqlText(Asset_ID.Trim()) + "'  order by Asset_Id,Post_date desc");   //485
          
            if (dataset.Tables.Count > 0)
            {
                if (dataset.Tables[0].Rows.Count > 0)
                {
                    // In mode 0 the new transfer must come after the latest recorded transfer.
                    if (Set == 0) cEndDate = dataset.Tables[0].Rows[0]["Post_date"].ToString().Trim();
                    // In mode 1 the newest row is the one being edited, so its lower bound is the
                    // previous row's date. This mode expects at least two history rows.
                    if (Set == 1) cEndDate = dataset.Tables[0].Rows[1]["Post_date"].ToString().Trim();
                }
            }

            //  ข้อมูลเดิม
            if (Set == 0)
            {
                cSQL = "select  a.*,b.BudgetType_Name  from  mis.Asset2  a  left  join ( select  * from  mis.BudgetType ) b  on  a.Budget_Id = b.BudgetType_Id   where   Asset_Id ='" + SqlText(Asset_ID.Trim()) + "'";
                DataSet ds = connect.DataSetSelect(cSQL);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        wr_Lib1.ThaiFunction.ThaiDate thai = new wr_Lib1.ThaiFunction.ThaiDate();
                        // A new transfer defaults to the text that ThaiDate.getThaiDate returns.
                        // The user can change it by typing or with the calendar.
                        mtb_Post_date.Text = thai.getThaiDate();
                        // Kept for the save path that runs when the asset has no history yet.
                        // There it becomes the Post_date of the first history row.
                        Date_Reg = ds.Tables[0].Rows[0]["Regist_Date"].ToString().Trim();

                        cbb_Dep_Id_Old.Text = ds.Tables[0].Rows[0]["Dep_Id"].ToString() + "," + ds.Tables[0].Rows[0]["Dep_Name"].ToString();
                        txt_SubDep_Name_Old.Text = ds.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
                        txt_Location_Name_Old.Text = ds.Tables[0].Rows[0]["Location_Name"].ToString().Trim();
                        txt_Actor_Name_Old.Text = ds.Tables[0].Rows[0]["Actor_Name"].ToString().Trim();

                        // With no history row, the registration date stands in as the latest
                        // transfer, so the first transfer must come after registration.
                        if (cEndDate.Trim().Length == 0)
                            cEndDate = ds.Tables[0].Rows[0]["Regist_Date"].ToString().Trim();


                        // The price is formatted with "#,###.00". For example, 1234.5 shows as
                        // "1,234.50", and 0.5 shows as ".50" because the integer digits are
                        // optional. The parse throws if Asset_Price is not numeric text.
                        rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()
                                            + "\nรายการ :" + ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim()
                                            + "\nงบประมาณ :" + ds.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim()
                                            + "\nราคา :" + ((double)Double.Parse(ds.Tables[0].Rows[0]["Asset_Price"].ToString())).ToString("#,###.00") + " บาท" + "          "
                                            + "วันที่ลงทะเบียน :" + ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString())
                                            + "     วันที่โอนย้ายล่าสุด :" + ChkDate(cEndDate)
                                            + "\nรายละเอียดครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    }
                }
            }
            //  ข้อมูลย้ายไป
            if (Set == 1)
            {
                // Joins each history row to its asset for the name, budget, price, registration
                // date and detail, then adds the budget type name. Newest first, so Rows[0] is the
                // edited transfer and Rows[1] the previous placement.
                cSQL = "select  c.* ,d.BudgetType_Name from (select a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail  from  mis.Asset2_Used    a   left join mis.Asset2  b on a.Asset_id = b.Asset_id   )  c  left  join ( select  * from  mis.BudgetType ) d  on  c.Budget_Id = d.BudgetType_Id  where c.Asset_Id ='" + SqlText(Asset_ID.Trim()) + "' order by  c.Post_date desc";
                DataSet ds = connect.DataSetSelect(cSQL);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The unconverted Post_date is kept because bt_Save_Click uses it in the
                        // WHERE clause that locates the row being edited. Only the displayed copy
                        // passes through ChkDate.
                        Post_date = ds.Tables[0].Rows[0]["Post_date"].ToString();
                        mtb_Post_date.Text = ChkDate(ds.Tables[0].Rows[0]["Post_date"].ToString());

                        txt_Actor_Name_New.Text = ds.Tables[0].Rows[0]["Actor_Name"].ToString();
                        txt_Location_Name_New.Text = ds.Tables[0].Rows[0]["Location_Name"].ToString();
                        txt_SubDep_Name_New.Text = ds.Tables[0].Rows[0]["SubDep_Name"].ToString();

                        // The "old" side comes from the previous history row, not from mis.Asset2,
                        // because mis.Asset2 already holds the edited transfer's destination.
                        txt_Actor_Name_Old.Text = ds.Tables[0].Rows[1]["Actor_Name"].ToString();
                        txt_Location_Name_Old.Text = ds.Tables[0].Rows[1]["Location_Name"].ToString();
                        txt_SubDep_Name_Old.Text = ds.Tables[0].Rows[1]["SubDep_Name"].ToString();

                        cbb_Dep_Id_Old.Text = ds.Tables[0].Rows[1]["Dep_Id"].ToString() + "," + ds.Tables[0].Rows[1]["Dep_Name"].ToString().Trim();
                        wr_ComboBox Combobox_Box = new wr_ComboBox();
                        // wr_ComboBox.setValue receives the department list and the edited row's
                        // Dep_Id. The list was filled above, which has to happen before this call.
                        Combobox_Box.setValue(cbb_Dep_Id_New, ds.Tables[0].Rows[0]["Dep_Id"].ToString());

                        rtb_Asset_Name.Text = "หมายเลขวัสดุ :" + ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()
                                            + "\nรายการ :" + ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim()
                                            + "\nงบประมาณ :" + ds.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim()
                                            + "\nราคา :" + ((double)Double.Parse(ds.Tables[0].Rows[0]["Asset_Price"].ToString())).ToString("#,###.00") + " บาท"
                                            + "          วันที่ลงทะเบียน :" + ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString())
                                            + "     วันที่โอนย้ายล่าสุด :" + ChkDate(cEndDate)
                                            + "\nรายละเอียดครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Hides the calendar until the date button is pressed. In mode 0 it also fills the
        /// destination department list, reading SET as SetDatas left it.
        /// </summary>
        private void frm_Asset_Used_Load(object sender, EventArgs e)
        {
            monthCalendar1.Hide();

            DB_MIS1 connect = new DB_MIS1();

            if (SET == 0)
            {
                // Combobox  485 : 28/08/2555 :  Fill Department
                DataSet ds_Dep = connect.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");
                if (ds_Dep.Tables.Count > 0)
                {
                    if (ds_Dep.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds_Dep.Tables[0].Rows.Count; i++)
                            cbb_Dep_Id_New.Items.Add(ds_Dep.Tables[0].Rows[i][0].ToString() + "," + ds_Dep.Tables[0].Rows[i][1].ToString().Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the pop-up calendar that sits over the destination group.
        /// </summary>
        private void btn_Post_date_Click(object sender, EventArgs e)
        {
            if (monthCalendar1.Visible)
                monthCalendar1.Hide();
            else
                monthCalendar1.Show();
        }

        /// <summary>
        /// Passes the day, month and year of the last selected date to ThaiDate, writes
        /// getThaiDate's text into the date box, and closes the calendar.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate thai = new wr_Lib1.ThaiFunction.ThaiDate();
            thai.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_Post_date.Text = thai.getThaiDate();
            mtb_Post_date.Focus();
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Validates the inputs in a fixed order and stops at the first failure with a message. It
        /// then checks that the date is later than cEndDate, asks for confirmation, and saves
        /// according to SET. The form closes only when the batch reports a positive result.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            // The mask "00/00/0000" needs 10 characters when complete, so any shorter text counts
            // as no date chosen.
            if (mtb_Post_date.Text.Trim().Length < 10)
            {
                MessageBox.Show(this, "กรุณาเลือกวันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (cbb_Dep_Id_New.Text.Trim().Length <= 0)
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txt_SubDep_Name_New.Text.Trim().Length <= 0)
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลหน่วยงานย่อยด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txt_Location_Name_New.Text.Trim().Length <= 0)
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลที่ตั้งของครุภัณฑ์ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txt_Actor_Name_New.Text.Trim().Length <= 0)
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลผู้เบิกใช้ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DB_MIS1 connect = new DB_MIS1();
                bool add_chk = false;
                ThaiFunction.ThaiDate ThaiDate = new ThaiFunction.ThaiDate();
                // Both combo texts have the form "id,name". Index 0 is the id and index 1 the
                // name, so a text without a comma would leave no index 1.
                String[] split_cmb_Dep_New = cbb_Dep_Id_New.Text.Split(',');
                String[] split_cmb_Dep_Old = cbb_Dep_Id_Old.Text.Split(',');

                ThaiFunction.ThaiDate Thai1 = new ThaiFunction.ThaiDate();
                ThaiFunction.ThaiDate Thai2 = new ThaiFunction.ThaiDate();
                // Converts the typed date with CovertTDate2SDate and then CovertSDate2Date,
                // converts cEndDate with CovertSDate2Date, and subtracts. A transfer on the same
                // day as the last one gives 0 days and is rejected.
                TimeSpan dat_time = ((Thai1.CovertSDate2Date(Thai1.CovertTDate2SDate(mtb_Post_date.Text))) - (Thai2.CovertSDate2Date(cEndDate)));//503
                if (dat_time.Days > 0)
                {
                    if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //มืการโอนย้าย
                        if (SET == 0)
                        {
                            // Re-reads the history at save time, newest first, to decide between
                            // closing the latest row and creating the first rows.
                            DataSet ds = connect.DataSetSelect("select  *  from  mis.Asset2_Used  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' order  by  Post_date desc");
                            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                wr_GenSQLStatement gen_sql = new wr_GenSQLStatement();
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    string[] s_Date1 = ds.Tables[0].Rows[0]["Post_date"].ToString().Split('-');   //487
                                    string[] s_Date2 = mtb_Post_date.Text.Split('/');
                                    // Both dates become yyyymmdd digit strings so that integer
                                    // order matches date order. For example, stored "AAAA-BB-CC"
                                    // becomes "AAAABBCC", and typed "CC/BB/AAAA" becomes
                                    // "AAAABBCC" too. Equal values are refused as well.
                                    string N_Date1 = s_Date1[0] + s_Date1[1] + s_Date1[2];
                                    string N_Date2 = s_Date2[2] + s_Date2[1] + s_Date2[0];
                                    if (int.Parse(N_Date1) >= int.Parse(N_Date2))
                                    {
                                        MessageBox.Show(this, "ไม่สามารถบันทึกได้  Date", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }

                                    // Closes the latest history row: its End_Date becomes the new
                                    // transfer date and its End_Time the current "HH:mm", for
                                    // example 9:05 gives "09:05". The row is found by asset id and
                                    // its stored Post_date.
                                    gen_sql.AddStatement("update  mis.Asset2_Used  set  End_Date='" + ChkDate(mtb_Post_date.Text) + "' " +
                                                         ",End_Time ='" + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "' " +    //502
                                                        " where  Asset_Id ='" + SqlText(ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'  and  Post_date ='" + SqlText(ds.Tables[0].Rows[0]["Post_date"].ToString().Trim()) + "'");
                                }

                                // The new history row starts with a blank End_Date and End_Time,
                                // so it is the open placement until the next transfer closes it.
                                gen_sql.AddField("Asset_Id", Asset_id.Trim());
                                gen_sql.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                                gen_sql.AddField("Post_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));  //502
                                gen_sql.AddField("Dep_Id", split_cmb_Dep_New[0].ToString());
                                gen_sql.AddField("Dep_Name", split_cmb_Dep_New[1].ToString().Trim());
                                gen_sql.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                                gen_sql.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                                gen_sql.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                                gen_sql.AddField("VD_Total", "0.00");
                                gen_sql.AddField("End_Date", " ");
                                gen_sql.AddField("End_Time", " ");
                                gen_sql.AddField("User_Id", LogonDatas.cUserId);
                                gen_sql.AddField("Chk", ' ');

                                gen_sql.createInsert("mis.Asset2_Used");
                                // mis.Asset2 holds the current placement, so it is overwritten
                                // with the destination in the same batch as the history change.
                                gen_sql.AddStatement("update  mis.Asset2  set  Dep_Id='" + SqlText(split_cmb_Dep_New[0].ToString()) + "' " +
                                                        ",Dep_Name ='" + SqlText(split_cmb_Dep_New[1].ToString().Trim()) + "' " +
                                                        ",SubDep_Name ='" + SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) + "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");
                                // Every queued statement is sent in one SQLExecuteRun call. Only a
                                // result greater than zero counts as saved.
                                if (connect.SQLExecuteRun(gen_sql.Serialization()) > 0) add_chk = true;
                            }
                            else
                            {
                                // No history exists yet, so two rows are written. The first
                                // records the placement since registration and is closed at the
                                // new date. The second is the new open placement.
                                wr_GenSQLStatement gen_sql = new wr_GenSQLStatement();

                                gen_sql.AddField("Asset_Id", Asset_id.Trim());
                                // The opening row's Post_date is the registration date, with time
                                // "00:00". Its department, location and user come from the
                                // read-only "old" controls.
                                gen_sql.AddField("Post_date", Date_Reg);
                                gen_sql.AddField("Post_Time", "00:00");
                                gen_sql.AddField("Dep_Id", split_cmb_Dep_Old[0].ToString());
                                gen_sql.AddField("Dep_Name", split_cmb_Dep_Old[1].ToString().Trim());
                                gen_sql.AddField("SubDep_Name", txt_SubDep_Name_Old.Text.Trim());
                                gen_sql.AddField("Location_Name", txt_Location_Name_Old.Text.Trim());
                                gen_sql.AddField("Actor_Name", txt_Actor_Name_Old.Text.Trim());
                                gen_sql.AddField("VD_Total", "0.00");
                                gen_sql.AddField("End_Date", ChkDate(mtb_Post_date.Text));
                                gen_sql.AddField("End_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));  //502
                                gen_sql.AddField("User_Id", LogonDatas.cUserId);
                                gen_sql.AddField("Chk", ' ');
                                gen_sql.createInsert("mis.Asset2_Used");

                                // Every field is added again for the second insert, this time with
                                // the destination values and the current time.
                                gen_sql.AddField("Asset_Id", Asset_id.Trim());
                                gen_sql.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                                gen_sql.AddField("Post_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));  //502
                                gen_sql.AddField("Dep_Id", split_cmb_Dep_New[0].ToString());
                                gen_sql.AddField("Dep_Name", split_cmb_Dep_New[1].ToString().Trim());
                                gen_sql.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                                gen_sql.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                                gen_sql.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                                gen_sql.AddField("VD_Total", "0.00");
                                gen_sql.AddField("End_Date", " ");
                                gen_sql.AddField("End_Time", " ");
                                gen_sql.AddField("User_Id", LogonDatas.cUserId);
                                gen_sql.AddField("Chk", ' ');
                                gen_sql.createInsert("mis.Asset2_Used");
                                gen_sql.AddStatement("update  mis.Asset2  set  Dep_Id='" + SqlText(split_cmb_Dep_New[0].ToString()) + "' ,Dep_Name ='" + SqlText(split_cmb_Dep_New[1].ToString().Trim()) + "' " +
                                                                 ",SubDep_Name ='" + SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) +
                                                                 "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");

                                if (connect.SQLExecuteRun(gen_sql.Serialization()) > 0) add_chk = true;
                            }
                        }

                        //  แก้ไข
                        if (SET == 1)
                        {
                            // The previous history row is Rows[1] of this newest-first list, and
                            // its End_Date is moved to match the edited transfer date.
                            DataSet ds = connect.DataSetSelect("select  *  from  mis.Asset2_Used  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "' order  by  Post_date desc");
                            wr_GenSQLStatement gen_sql = new wr_GenSQLStatement();
                            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                gen_sql.AddStatement("update  mis.Asset2_Used  set  End_Date ='" + ChkDate(mtb_Post_date.Text) + "' " +
                                                     ",End_Time ='" + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "' " +    //502
                                                    " where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date ='" + SqlText(ds.Tables[0].Rows[1]["Post_date"].ToString()) + "'");
                            }
                            // Updates only the placement and date columns of the edited row.
                            // Post_Time, VD_Total, End_Date and Chk are left as stored.
                            gen_sql.AddField("Post_date", ChkDate(mtb_Post_date.Text));
                            gen_sql.AddField("Dep_Id", split_cmb_Dep_New[0].ToString());
                            gen_sql.AddField("Dep_Name", split_cmb_Dep_New[1].ToString().Trim());
                            gen_sql.AddField("SubDep_Name", txt_SubDep_Name_New.Text.Trim());
                            gen_sql.AddField("Location_Name", txt_Location_Name_New.Text.Trim());
                            gen_sql.AddField("Actor_Name", txt_Actor_Name_New.Text.Trim());
                            gen_sql.AddField("User_Id", LogonDatas.cUserId);

                            // The edited row is found by the original Post_date captured in
                            // SetDatas, so changing the date here also changes that row's key.
                            gen_sql.createUpdate("mis.Asset2_Used", " Asset_Id ='" + SqlText(Asset_id.Trim()) + "'  and  Post_date ='" + SqlText(Post_date) + "'");
                            gen_sql.AddStatement("update  mis.Asset2  set  Dep_Id='" + SqlText(split_cmb_Dep_New[0].ToString()) + "' ,Dep_Name ='" + SqlText(split_cmb_Dep_New[1].ToString().Trim()) + "' " +
                                                             ",SubDep_Name ='" + SqlText(txt_SubDep_Name_New.Text.Trim()) + "', Location_Name ='" + SqlText(txt_Location_Name_New.Text.Trim()) +
                                                             "', Actor_Name ='" + SqlText(txt_Actor_Name_New.Text.Trim()) + "'  where  Asset_Id ='" + SqlText(Asset_id.Trim()) + "'");
                            if (connect.SQLExecuteRun(gen_sql.Serialization()) > 0) add_chk = true;

                        }

                        // add_chk stays false if the confirmation was declined, if SET was neither
                        // 0 nor 1, or if the batch returned zero or less.
                        if (add_chk)
                        {
                            MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Close();
                        }
                        else MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(this, "วันที่โอนย้าย ต้องมากกว่า วันที่โอนย้ายล่าสุด ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

        }

        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
