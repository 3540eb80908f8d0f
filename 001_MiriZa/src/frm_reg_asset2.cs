/*
 * Shows one stored asset record and lets the user edit and save it. setDatas picks the asset
 * category and must run before the form loads, because the Load handler reads that category to
 * fill the class and type lists, and then fills the other lookup lists. The search button opens a
 * lookup dialog and copies the chosen row from mis.Asset1, plus its remark from
 * mis.Asset1_AddDetail, into the controls, turning stored dates into day/month/year text. Save
 * checks the fields, asks for confirmation, and writes one UPDATE built from combo-box prefixes
 * and dates turned back to year-month-day. It then updates or inserts the remark.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;  
using System.Drawing;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using wr_Library1;
using wr_Lib1;
using wr_Lib1.msOffice;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
	/// <summary>
    /// Summary description for frm_reg_asset2.
	/// </summary>
    public class frm_reg_asset2 : System.Windows.Forms.Form
	{
        private System.Collections.ArrayList aSerialNo;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_find_asset;
        private System.Windows.Forms.TextBox txt_asset_id;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txt_lot_no;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txt_location_name;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txt_regist_date;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_guarantee_end_date;
        private System.Windows.Forms.Button btn_find_ge_date;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txt_guarantee_detail;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txt_supp_id;
        private System.Windows.Forms.Button btn_find_supplier;
        private System.Windows.Forms.TextBox txt_supp_name;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txt_actor_name;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_subdep_name;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbb_dep_id;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbb_fund_id;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbb_budget_id;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_price;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_asset_name;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_budget_year;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbb_asdetail_id;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbb_assubtype_id;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbb_astype_id;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbb_asclass_id;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_old_id;
        private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox txt_find_asset;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Guarantee-end calendar, hidden at load and shown or hidden by btn_find_ge_date; choosing
		/// a day writes txt_guarantee_end_date.
		/// </summary>
		private System.Windows.Forms.MonthCalendar mcd_end_grt;
		private System.Windows.Forms.ComboBox cbb_used_status;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox cbb_unit;
		/// <summary>
		/// Refer-date calendar, used the same way by btn_find_refer_date and txt_refer_date.
		/// </summary>
		private System.Windows.Forms.MonthCalendar monthCalendar3;
		private System.Windows.Forms.TextBox txt_refer_no;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button btn_find_refer_date;
		private System.Windows.Forms.TextBox txt_refer_date;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Button btn_print;
		private System.Windows.Forms.Label label27;
		/// <summary>
		/// Items begin with a one-digit code followed by a comma; save stores only that first
		/// character.
		/// </summary>
		private System.Windows.Forms.ComboBox cbb_Asset_inType;
		private System.Windows.Forms.Button bt_SetRunning;
		private System.Windows.Forms.TextBox txt_asset_detail;
		private System.Windows.Forms.TextBox txt_post_date;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox txt_post_time;
		private System.Windows.Forms.Label label29;
		/// <summary>
		/// The remark is kept in mis.Asset1_AddDetail, not in the mis.Asset1 row that the other
		/// boxes map to.
		/// </summary>
		private System.Windows.Forms.TextBox txt_Remark;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		/// <summary>
		/// Category code, "1", "2" or "3", set by setDatas; it picks which ASClass_Id prefixes the
		/// class and type lists show. Any other value leaves the class list empty and the type list
		/// on its default filter.
		/// </summary>
		string cTypeAsset = "1";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_reg_asset2()
		{
			//
            // Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string cValue)
        {
            return cValue == null ? "" : cValue.Replace("'", "''");
        }

        /// <summary>
        /// Sets the caption and category code and enables printing only for category "1"; call it
        /// before Show or ShowDialog, since the Load handler reads cTypeAsset.
        /// </summary>
        public void setDatas(string cTitle,string cType1,string cType2)
        {
            this.Text = cTitle;
            cTypeAsset = cType1;
            if (cType1 == "1"){
                btn_print.Enabled = true;
            }else{
                btn_print.Enabled = false;
            }
        }
 
        /// <summary>
        /// Locks the fields that a loaded record supplies (id, year, class, type, sub-type, detail,
        /// supplier name, registration date), hides both calendars, and fills every lookup list
        /// from the database.
        /// </summary>
        private void frm_reg_asset2_Load(object sender, System.EventArgs e)
        {
			
            monthCalendar3.Hide();
            txt_regist_date.Enabled = false;
            txt_budget_year.Enabled = false;

            cbb_asclass_id.Enabled = false;
            cbb_astype_id.Enabled = false;
            cbb_assubtype_id.Enabled = false;
            cbb_asdetail_id.Enabled = false;

            txt_supp_name.Enabled = false;

            txt_asset_id.Enabled = false;

            mcd_end_grt.Hide();

            string cItem;
            con_db con1 = new con_db();

            DataSet ds1 = new DataSet();

            // Each category filters on the first two characters of ASClass_Id: "1" excludes the
            // prefixes 01, 02, 03, 20 and 90, "2" takes 01, 02, 03 and 20, and "3" takes 90 only.
            if (cTypeAsset == "1"){
                ds1 = con1.DataSetSelect("select * from mis.AssetClass  where  left(ASClass_Id,2) not in ('01','02','03','20','90')");
            }else if (cTypeAsset == "2"){
                ds1 = con1.DataSetSelect("select * from mis.AssetClass  where  left(ASClass_Id,2) in ('01','02','03','20')");
            }else if (cTypeAsset == "3"){
                ds1  = con1.DataSetSelect("select * from mis.AssetClass  where  left(ASClass_Id,2) in ('90')");
            }
            cbb_asclass_id.Items.Clear();
            // An empty result or one with no table adds nothing, so the combo box stays empty.
            if (ds1.Tables.Count>0 && ds1.Tables[0].Rows.Count>0)
            {
                for (int i = 0; i<=ds1.Tables[0].Rows.Count-1;i++)
                {
                    // Each entry is "id name"; later code finds a record's entry by its id and
                    // cuts ids back out with Substring, so the id must stay first.
                    cItem = ds1.Tables[0].Rows[i]["ASClass_Id"].ToString().Trim() + " " + ds1.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim();
                    cbb_asclass_id.Items.Add(cItem);
                }
            }
            ds1.Clear();

            // Runs the category "1" type query first, then replaces the result for categories "2"
            // and "3". Types need an id of at least five characters and a name other than "-", and
            // take their class through mis.AssetRunno.
            ds1 = con1.DataSetSelect("select ASType_id,ASType_Name,ASClass_Id from (select a.*,b.ASClass_Id from mis.AssetType a left join mis.AssetRunno b on a.ASType_Id=b.ASType_Id ) a where len(rtrim(ASType_Id))>=5 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2) not in ('01','02','03','20','90') order by ASType_Id");
            if (cTypeAsset == "2"){
                ds1 = con1.DataSetSelect("select ASType_id,ASType_Name,ASClass_Id from (select a.*,b.ASClass_Id from mis.AssetType a left join mis.AssetRunno b on a.ASType_Id=b.ASType_Id ) a where len(rtrim(ASType_Id))>=5 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2)  in ('01','02','03','20') order by ASType_Id");
            }else if (cTypeAsset == "3"){
                ds1 = con1.DataSetSelect("select ASType_id,ASType_Name,ASClass_Id from (select a.*,b.ASClass_Id from mis.AssetType a left join mis.AssetRunno b on a.ASType_Id=b.ASType_Id ) a where len(rtrim(ASType_Id))>=5 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2)  in ('90') order by ASType_Id");
            }
            cbb_astype_id.Items.Clear();
            if (ds1.Tables.Count>0 && ds1.Tables[0].Rows.Count>0)
            {
                for (int i = 0; i<ds1.Tables[0].Rows.Count;i++)
                {
                    cItem = ds1.Tables[0].Rows[i]["ASType_Id"].ToString() + " " + ds1.Tables[0].Rows[i]["ASType_Name"].ToString().Trim();
                    cbb_astype_id.Items.Add(cItem);
                }
            }
            ds1.Clear();

            ds1 = con1.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id ");
            cbb_dep_id.Items.Clear();
            if (ds1.Tables.Count>0 && ds1.Tables[0].Rows.Count>0)
            {
                for (int i = 0; i<ds1.Tables[0].Rows.Count;i++)
                {
                    cItem = ds1.Tables[0].Rows[i]["Dep_Id"].ToString().Trim() + " " + ds1.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                    cbb_dep_id.Items.Add(cItem);
                }
            }
            ds1.Clear();

            ds1 = con1.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.BudgetType order by BudgetType_Id ");
            cbb_budget_id.Items.Clear();
            if (ds1.Tables.Count>0 && ds1.Tables[0].Rows.Count>0)
            {
                for (int i = 0; i<ds1.Tables[0].Rows.Count;i++)
                {
                    cItem = ds1.Tables[0].Rows[i]["BudgetType_Id"].ToString().Trim() + " " + ds1.Tables[0].Rows[i]["BudgetType_Name"].ToString().Trim();
                    cbb_budget_id.Items.Add(cItem);
                }
            }
            ds1.Clear();
            // Two fixed budget entries follow the database rows; like the others, only their first
            // character is saved as Budget_Id.
            cbb_budget_id.Items.Add("บ เงินบริจาค");
            cbb_budget_id.Items.Add("อ อื่นๆ");

            ds1 = con1.DataSetSelect("select FundCenter_Id,FundCenter_Name from mis.FundCenter order by FundCenter_Id ");
            cbb_fund_id.Items.Clear();
            if (ds1.Tables.Count>0 && ds1.Tables[0].Rows.Count>0)
            {
                for (int i = 0; i<ds1.Tables[0].Rows.Count;i++)
                {
                    // Fund entries are not trimmed; save takes the first four characters as
                    // Fund_Id and also checks that the text is at least four characters long.
                    cItem = ds1.Tables[0].Rows[i]["FundCenter_Id"].ToString() + " " + ds1.Tables[0].Rows[i]["FundCenter_Name"].ToString();
                    cbb_fund_id.Items.Add(cItem);
                }
            }
            ds1.Clear();


            // Units are shown by name only, and save stores the name text itself.
            ds1 = con1.DataSetSelect("select * from mis.gf_unit order by unit_name");
            cbb_unit.Items.Clear();
            if (ds1.Tables.Count>0 && ds1.Tables[0].Rows.Count>0)
            {
                for (int i=0;i<=ds1.Tables[0].Rows.Count-1;i++)
                {
                    cItem = ds1.Tables[0].Rows[i]["unit_name"].ToString();
                    cbb_unit.Items.Add(cItem);
                }
            }
            ds1.Clear();

            // The leading digit of each status entry is what save stores in Used_Status.
            cbb_used_status.Items.Add("1 ใช้งานได้");
            cbb_used_status.Items.Add("2 ใช้งานไม่ได้");
            cbb_used_status.Items.Add("3 ชำรุด(รอซ่อมบำรุง)");

        }

        /// <summary>
        /// Needs at least three non-blank characters, so "ab" is rejected before any dialog opens.
        /// </summary>
        private void btn_find_asset_Click(object sender, System.EventArgs e)
        {
            DataSet ds1;
            if (txt_find_asset.Text.Trim().Length <= 2) 
            {
                MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
                return;
            }

            // The dialog is modal, so getChk and getValue are read only after the user has closed
            // it.
            frm_find_asset2 frm_find_asset = new frm_find_asset2();
            frm_find_asset.find_data(txt_find_asset.Text,1);
            frm_find_asset.ShowDialog();
            // Clearing the in-type box here lets the check after the record is read fall back to
            // the first item when the record's in-type matches no entry.
            txt_find_asset.Text = "";
            cbb_Asset_inType.Text = null;

            if (frm_find_asset.getChk()) 
            {
                txt_asset_id.Text = frm_find_asset.getValue();

                // The same connection object later reads the remark, after the main row.
                DB_MIS1  con1 = new DB_MIS1(); 
                ds1 = con1.DataSetSelect("select * from mis.Asset1 where Asset_Id='" + SqlText(txt_asset_id.Text) + "'");
                if (ds1.Tables.Count >0 && ds1.Tables[0].Rows.Count>0)
                {
                    new wr_ComboBox().setValue(cbb_asclass_id,ds1.Tables[0].Rows[0]["ASClass_Id"].ToString());
                    new wr_ComboBox().setValue(cbb_astype_id,ds1.Tables[0].Rows[0]["ASType_Id"].ToString());
                    // Budget, department and fund are matched by their stored prefixes of 1, 5 and
                    // 4 characters, the same lengths save cuts from the combo text.
                    new wr_ComboBox().setValue(cbb_budget_id,ds1.Tables[0].Rows[0]["Budget_Id"].ToString().Substring(0,1));
                    new wr_ComboBox().setValue(cbb_dep_id,ds1.Tables[0].Rows[0]["Dep_id"].ToString().Substring(0,5));
                    new wr_ComboBox().setValue(cbb_fund_id,ds1.Tables[0].Rows[0]["Fund_Id"].ToString().Substring(0,4));
                    new wr_ComboBox().setValue(cbb_used_status,ds1.Tables[0].Rows[0]["Used_status"].ToString());

                    txt_asset_id.Text = ds1.Tables[0].Rows[0]["Asset_Id"].ToString();
                    txt_budget_year.Text = ds1.Tables[0].Rows[0]["Regist_Year"].ToString();
                    txt_asset_name.Text = ds1.Tables[0].Rows[0]["Asset_Name"].ToString();
                    txt_asset_detail.Text = ds1.Tables[0].Rows[0]["Asset_Detail"].ToString();
                    txt_price.Text = ds1.Tables[0].Rows[0]["Asset_Price"].ToString();
                    cbb_unit.Text = ds1.Tables[0].Rows[0]["Asset_Unit"].ToString();
                    txt_subdep_name.Text = ds1.Tables[0].Rows[0]["SubDep_Name"].ToString();
                    txt_actor_name.Text = ds1.Tables[0].Rows[0]["Actor_Name"].ToString();
                    txt_location_name.Text = ds1.Tables[0].Rows[0]["Location_Name"].ToString();
                    txt_supp_id.Text = ds1.Tables[0].Rows[0]["Supp_Id"].ToString();
                    txt_supp_name.Text = ds1.Tables[0].Rows[0]["Supp_Name"].ToString();
                    txt_guarantee_detail.Text = ds1.Tables[0].Rows[0]["Guarantee_Detail"].ToString();
                    txt_old_id.Text = ds1.Tables[0].Rows[0]["Old_Id"].ToString();
                    txt_lot_no.Text = ds1.Tables[0].Rows[0]["Asset_Lot_No"].ToString();
                    new wr_ComboBox().setValue(cbb_Asset_inType,ds1.Tables[0].Rows[0]["Asset_InType"].ToString().Trim());

                    // An exception anywhere in this block is ignored, and the boxes after the
                    // failing step keep the text they already had.
                    try{
                        // Stored text of the form a-b-c is shown as c/b/a, the day/month/year
                        // order that save splits on '/'.
                        string[] cDate1 = ds1.Tables[0].Rows[0]["Regist_Date"].ToString().Split('-');
                        if (cDate1.Length >= 3){
                            txt_regist_date.Text = cDate1[2] + "/" + cDate1[1] + "/" + cDate1[0];
                        }else{
                            txt_regist_date.Text = "";
                        }

                        txt_refer_no.Text = ds1.Tables[0].Rows[0]["Refer_No"].ToString();

                        string[] cDate2 = ds1.Tables[0].Rows[0]["Refer_Date"].ToString().Split('-');
                        if (cDate2.Length >= 3){
                            txt_refer_date.Text = cDate2[2] + "/" + cDate2[1] + "/" + cDate2[0];
                        }else{
                            txt_refer_date.Text = "";
                        }

                        string[] cDate3 = ds1.Tables[0].Rows[0]["Post_Date"].ToString().Split('-');
                        if (cDate3.Length >= 3){
                            txt_post_date.Text = cDate3[2] + "/" + cDate3[1] + "/" + cDate3[0];
                        }else{
                            txt_post_date.Text = "";
                        }

                        txt_post_time.Text = ds1.Tables[0].Rows[0]["Post_Time"].ToString();
                        // As with the three dates above, a value with fewer than three parts
                        // empties the box.
                        string[] cDate = ds1.Tables[0].Rows[0]["Guarantee_End_Date"].ToString().Split('-');
                        if (cDate.Length >= 3){
                            txt_guarantee_end_date.Text = cDate[2] + "/" + cDate[1] + "/" + cDate[0];
                        }else{
                            txt_guarantee_end_date.Text = "";
                        }
                    }catch{}

                }
                // Runs even when no row was found, so the in-type box always ends up with a value
                // for save to use.
                if (cbb_Asset_inType.Text.Trim().Length == 0)
                {
                    cbb_Asset_inType.Text = cbb_Asset_inType.Items[0].ToString();
                }

                // With no remark row the box is cleared, so a remark left from an earlier record
                // is not saved onto this one.
                ds1 = con1.DataSetSelect("select * from mis.Asset1_AddDetail where Asset_Id='" + SqlText(txt_asset_id.Text) + "'");
                if (ds1.Tables.Count >0 && ds1.Tables[0].Rows.Count>0)
                {
                    txt_Remark.Text = ds1.Tables[0].Rows[0]["Asset_Remark"].ToString().Trim();
                
                }else{
                    txt_Remark.Text = "";
                }

            }

        }

        /// <summary>
        /// Lists sub-types that share the first two characters of the selected type. The ids must
        /// not have "00" in positions 3–4 and must have "000" in positions 6–8, and they are shown
        /// cut to four characters. For example, a selected entry starting "AB" lists the AssetType
        /// rows whose ids begin "AB".
        /// </summary>
        private void cbb_astype_id_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            con_db con1 = new con_db();
            string cItem;
            // cUserServer is put in front of the table name, unlike the fixed mis. schema used in
            // the other queries.
            DataSet ds1 = con1.DataSetSelect("select  left(ASType_id,4) as ASType_Id,ASType_Name from " + con1.cUserServer + "AssetType where  left(ASType_id,2)='" + cbb_astype_id.Text.Substring(0,2) + "' and substring(ASType_id,3,2)<>'00' and substring(ASType_id,6,3)='000' ");
            cbb_assubtype_id.Items.Clear();
            // This guard checks only for a table; an empty table simply adds no items.
            if (ds1.Tables.Count>0)
            {
                for (int i=0;i<=ds1.Tables[0].Rows.Count-1;i++)
                {
                    cItem = ds1.Tables[0].Rows[i]["ASType_Id"].ToString() + " " + ds1.Tables[0].Rows[i]["ASType_Name"].ToString();
                    cbb_assubtype_id.Items.Add(cItem);
                }
            }
            ds1.Clear();

        }

        private void cbb_assubtype_id_SelectedIndexChanged(object sender, System.EventArgs e)
        {
           
        }

        /// <summary>
        /// Writes the edited fields back to mis.Asset1 for the asset id in txt_asset_id, then saves
        /// the remark separately.
        /// </summary>
        private void btn_save_Click(object sender, System.EventArgs e)
        {
            // The guarantee date needs three '/'-separated parts and the fund a selection, since
            // the statement built below requires both.
            if (txt_actor_name.Text.Trim().Length <= 0 
                || txt_asset_detail.Text.Trim().Length <= 0 
                || txt_asset_name.Text.Trim().Length <= 0 
                || txt_budget_year.Text.Trim().Length <= 0
                || txt_location_name.Text.Trim().Length <= 0 
                || txt_price.Text.Trim().Length  <= 0 
                || txt_regist_date.Text.Trim().Length  <= 0 
                || txt_subdep_name.Text.Trim().Length  <= 0 
                || cbb_unit.Text.Trim().Length<=0  
                || cbb_asclass_id.Text.Trim().Length  <= 0 
                || cbb_budget_id.Text.Trim().Length  <= 0 
                || cbb_dep_id.Text.Trim().Length  <= 0 
                || txt_guarantee_end_date.Text.Trim().Split('/').Length < 3
                || cbb_fund_id.Text.Length < 4
                || cbb_used_status.Text.Length <= 0 )
            {
                // Any missing field stops the save before the confirmation question, and nothing
                // is written.
                MessageBox.Show("กรอกข้อมูลไม่ครบครับ","รายการแจ้งเตือน");
                return;
            }

            DialogResult dlgR1 = MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่","ยืนยันการบันทึกรายการ",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            // Answering No leaves the database unchanged and the form as it is.
            if (dlgR1 == DialogResult.Yes)
            {
                con_db con1 = new con_db();
                // Dates in the boxes are day/month/year; each part is padded to two digits and
                // reordered. For example, 5/3/Y is written as Y-03-05.
                string[] cDate1 = txt_regist_date.Text.Trim().Split('/');
                string[] cDate2 = txt_guarantee_end_date.Text.Trim().Split('/');
                string[] cDate3 = txt_refer_date.Text.Trim().Split('/');
                string cmdStr = "update mis.Asset1 set Asset_Name='" + SqlText(txt_asset_name.Text.Trim()) + "',";
                cmdStr = cmdStr + "Asset_Detail='" + SqlText(txt_asset_detail.Text.Trim()) + "',";
                cmdStr = cmdStr + "Asset_Price='" + SqlText(txt_price.Text) + "',";
                cmdStr = cmdStr + "Asset_Unit='" + SqlText(cbb_unit.Text.Trim()) + "',";
                // Only the first character of the budget entry is stored, which is also the prefix
                // the search uses to select the entry again.
                cmdStr = cmdStr + "Budget_Id='" + SqlText(cbb_budget_id.Text.Trim().Substring(0,1)) + "',";
                // Budget_Type_Id is not taken from the form; it is read from mis.FundCenter using
                // the selected fund's four-character id, and the first column of the first row is
                // used.
                cmdStr = cmdStr + "Budget_Type_Id='" + SqlText(con1.DataSetSelect("select BudgetType_Id from " + con1.cUserServer + "FundCenter where FundCenter_Id='" + SqlText(cbb_fund_id.Text.Substring(0,4)) + "'").Tables[0].Rows[0][0].ToString()) + "',";
                cmdStr = cmdStr + "Fund_Id='" + SqlText(cbb_fund_id.Text.Substring(0,4)) + "',";
                // The first five characters form the department id and the rest the name. For
                // example, "ABCDE Sales" gives Dep_id "ABCDE" and Dep_Name " Sales", starting with
                // the space.
                cmdStr = cmdStr + "Dep_id='" + SqlText(cbb_dep_id.Text.Trim().Substring(0,5)) + "',";
                cmdStr = cmdStr + "Dep_Name='" + SqlText(cbb_dep_id.Text.Trim().Substring(5,cbb_dep_id.Text.Trim().Length-5)) + "',";
                cmdStr = cmdStr + "SubDep_Name='" + SqlText(txt_subdep_name.Text.Trim()) + "',";
                cmdStr = cmdStr + "Location_Name='" + SqlText(txt_location_name.Text.Trim()) + "',";
                cmdStr = cmdStr + "Actor_Name='" + SqlText(txt_actor_name.Text.Trim()) + "',";
                cmdStr = cmdStr + "Supp_Id='" + SqlText(txt_supp_id.Text.Trim()) + "',";
                cmdStr = cmdStr + "Supp_Name='" + SqlText(txt_supp_name.Text.Trim()) + "',";
                // The validation before the confirmation ensures this date has at least three '/'
                // parts, so indexes 0 to 2 exist here.
                cmdStr = cmdStr + "Guarantee_End_Date='" + SqlText(cDate2[2]) + "-" + SqlText(cDate2[1].PadLeft(2,'0')) + "-" + SqlText(cDate2[0].PadLeft(2,'0')) + "',";
                cmdStr = cmdStr + "Guarantee_Detail='" + SqlText(txt_guarantee_detail.Text.Trim()) + "',";
                // The refer date is stored the same way; a box left empty keeps the stored date.
                if (cDate3.Length >= 3)
                    cmdStr = cmdStr + "Refer_Date='" + SqlText(cDate3[2]) + "-" + SqlText(cDate3[1].PadLeft(2,'0')) + "-" + SqlText(cDate3[0].PadLeft(2,'0')) + "',";
                // Old_Id is written untrimmed, unlike most text fields here.
                cmdStr = cmdStr + "Old_Id='" + SqlText(txt_old_id.Text) + "',";
                cmdStr = cmdStr + "Used_Status='" + SqlText(cbb_used_status.Text.Substring(0,1)) + "', ";
                // The in-type text begins with its code digit, so "1, ..." stores "1".
                cmdStr = cmdStr + "Asset_inType='" + SqlText(cbb_Asset_inType.Text.Substring(0,1)) + "' ";
                cmdStr = cmdStr + "where Asset_Id = '" + SqlText(txt_asset_id.Text) + "'";
                // A count above zero from DataCommand is taken as success; only then is the remark
                // saved.
                if (con1.DataCommand(cmdStr) > 0 )
                {
                    MessageBox.Show("แก้ไขรายการเรียบร้อยแล้วครับ","ยืนยันการบันทึก",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    // Remark save result: an existing row is updated, even to an empty remark;
                    // with no row, a row is inserted only for a non-empty remark. An empty remark
                    // with no row counts as success (1).
                    int nCheck1 = 0;
                    DataSet ds1 = con1.DataSetSelect("select * from mis.Asset1_AddDetail where Asset_Id='" + SqlText(txt_asset_id.Text) + "'");
                    if (ds1.Tables.Count >0 && ds1.Tables[0].Rows.Count>0)
                    {
                        nCheck1 = con1.DataCommand("update mis.Asset1_AddDetail set Asset_Remark='" + SqlText(txt_Remark.Text.Trim()) + "' where Asset_Id='" + SqlText(txt_asset_id.Text) + "' ");
                    }else{
                        if (txt_Remark.Text.Trim().Length > 0 ){
                            nCheck1 = con1.DataCommand("insert into mis.Asset1_AddDetail (Asset_Id,Asset_Remark) values ('" + SqlText(txt_asset_id.Text) + "', '" + SqlText(txt_Remark.Text.Trim()) + "') ");
                        }else{
                            nCheck1 = 1;
                        }
                    }

                    // Only a failed remark write shows a message, after the main record has
                    // already been reported as saved.
                    if (nCheck1 > 0){
                    }else{
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลช่องหมายเหตุเพิ่มเติมได้ ","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    }

                }
                else
                {
                    MessageBox.Show("ไม่สามารถบันทึกได้ครับ","ยืนยันการบันทึก",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Shows or hides the guarantee calendar on each click.
        /// </summary>
        private void btn_find_ge_date_Click(object sender, System.EventArgs e)
        {
            if (mcd_end_grt.Visible)
            {
                mcd_end_grt.Hide();
            }
            else
            {
                mcd_end_grt.Show();
            }
        }

        /// <summary>
        /// Needs at least three non-blank characters of supplier id before it opens the modal
        /// supplier search.
        /// </summary>
        private void btn_find_supplier_Click(object sender, System.EventArgs e)
        {
            if (txt_supp_id.Text.Trim().Length <= 2)
            {
                MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
                return;
            }

            frm_find_supp frm_find_supp1 = new frm_find_supp();
            frm_find_supp1.find_supp(txt_supp_id.Text);
            frm_find_supp1.ShowDialog();
   
            if (frm_find_supp1.getChk())
            {
                // getValue returns an array whose element 0 is the supplier id and element 1 the
                // name; both are copied only when the dialog reports a choice.
                txt_supp_id.Text = frm_find_supp1.getValue().GetValue(0).ToString().Trim();
                txt_supp_name.Text = frm_find_supp1.getValue().GetValue(1).ToString().Trim();
            }


        }

        private void btn_cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Turns the last selected day into text through ThaiDate, puts it in the guarantee box,
        /// and closes the calendar; save later splits that text on '/'.
        /// </summary>
        private void mcd_end_grt_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            ThaiDate d1 = new ThaiDate();
            d1.setDate(mcd_end_grt.SelectionEnd.Date.Day,mcd_end_grt.SelectionEnd.Date.Month,mcd_end_grt.SelectionEnd.Date.Year);
            txt_guarantee_end_date.Text = d1.getThaiDate();
            mcd_end_grt.Hide();        
        }

        /// <summary>
        /// Normalises the price to two decimals when focus leaves the box, so "1234.5" becomes
        /// "1234.50". Text that will not parse keeps focus in the box after a message.
        /// </summary>
        private void txt_price_Leave(object sender, System.EventArgs e)
        {
            try
            {
                txt_price.Text = double.Parse(txt_price.Text).ToString("###0.00");
            }
            catch
            {
                MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ","รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
            // This check also runs after a parse failure. Formatting can push a valid entry past
            // the 18-character limit: a 17-digit whole number gains ".00" and reaches 20
            // characters, so focus returns to the box.
            if (txt_price.Text.Trim().Length >= 19)
            {
                MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ","รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
        }

        /// <summary>
        /// Shows an information message, but only when an asset id is loaded; nothing is printed
        /// from this form.
        /// </summary>
        private void btn_print_Click(object sender, System.EventArgs e)
        {
            if (txt_asset_id.Text.Trim().Length>0)
            {
                MessageBox.Show(this,"ให้ไปพิมพ์ที่เมนู พิมพ์สติ๊กเกอร์ นะครับ","แจ้ง",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Shows the same message as btn_print_Click, with no check on the asset id.
        /// </summary>
        private void Print2()
        {
            MessageBox.Show(this,"ให้ไปพิมพ์ที่เมนู พิมพ์สติ๊กเกอร์ นะครับ","แจ้ง",MessageBoxButtons.OK,MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows or hides the refer-date calendar on each click.
        /// </summary>
        private void btn_find_refer_date_Click(object sender, System.EventArgs e)
        {
            if (monthCalendar3.Visible)
            {
                monthCalendar3.Hide();
            }
            else{
                monthCalendar3.Show();
            }
        }

        /// <summary>
        /// Same as mcd_end_grt_DateSelected, but fills txt_refer_date; save writes Refer_Date only
        /// when this text has three '/' parts.
        /// </summary>
        private void monthCalendar3_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            ThaiDate d1 = new ThaiDate();
            d1.setDate(monthCalendar3.SelectionEnd.Date.Day,monthCalendar3.SelectionEnd.Date.Month,monthCalendar3.SelectionEnd.Date.Year);
            txt_refer_date.Text = d1.getThaiDate();
            monthCalendar3.Hide(); 
        }

        /// <summary>
        /// Always shows an error message; the button starts disabled in the designer settings.
        /// </summary>
        private void bt_SetRunning_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(this,"สินทรัพย์ประเภทนี้ ไม้ได้เปิดให้กำหนดรายละเอียด","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
        }

		/// <summary>
		/// Disposes the designer component container when disposing is true, then lets the base
		/// Form release its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
      this.btn_cancel = new System.Windows.Forms.Button();
      this.btn_save = new System.Windows.Forms.Button();
      this.btn_find_asset = new System.Windows.Forms.Button();
      this.txt_asset_id = new System.Windows.Forms.TextBox();
      this.label21 = new System.Windows.Forms.Label();
      this.txt_lot_no = new System.Windows.Forms.TextBox();
      this.label23 = new System.Windows.Forms.Label();
      this.txt_location_name = new System.Windows.Forms.TextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.txt_regist_date = new System.Windows.Forms.TextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.txt_guarantee_end_date = new System.Windows.Forms.TextBox();
      this.btn_find_ge_date = new System.Windows.Forms.Button();
      this.label18 = new System.Windows.Forms.Label();
      this.txt_guarantee_detail = new System.Windows.Forms.TextBox();
      this.label16 = new System.Windows.Forms.Label();
      this.txt_supp_id = new System.Windows.Forms.TextBox();
      this.btn_find_supplier = new System.Windows.Forms.Button();
      this.txt_supp_name = new System.Windows.Forms.TextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.txt_actor_name = new System.Windows.Forms.TextBox();
      this.label15 = new System.Windows.Forms.Label();
      this.txt_subdep_name = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.cbb_dep_id = new System.Windows.Forms.ComboBox();
      this.label12 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.cbb_fund_id = new System.Windows.Forms.ComboBox();
      this.label10 = new System.Windows.Forms.Label();
      this.cbb_budget_id = new System.Windows.Forms.ComboBox();
      this.label9 = new System.Windows.Forms.Label();
      this.txt_price = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.txt_asset_name = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.txt_budget_year = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.cbb_asdetail_id = new System.Windows.Forms.ComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.cbb_assubtype_id = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.cbb_astype_id = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.cbb_asclass_id = new System.Windows.Forms.ComboBox();
      this.label14 = new System.Windows.Forms.Label();
      this.txt_old_id = new System.Windows.Forms.TextBox();
      this.label24 = new System.Windows.Forms.Label();
      this.txt_find_asset = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.mcd_end_grt = new System.Windows.Forms.MonthCalendar();
      this.cbb_used_status = new System.Windows.Forms.ComboBox();
      this.label22 = new System.Windows.Forms.Label();
      this.cbb_unit = new System.Windows.Forms.ComboBox();
      this.monthCalendar3 = new System.Windows.Forms.MonthCalendar();
      this.txt_refer_no = new System.Windows.Forms.TextBox();
      this.label26 = new System.Windows.Forms.Label();
      this.btn_find_refer_date = new System.Windows.Forms.Button();
      this.txt_refer_date = new System.Windows.Forms.TextBox();
      this.label25 = new System.Windows.Forms.Label();
      this.btn_print = new System.Windows.Forms.Button();
      this.label27 = new System.Windows.Forms.Label();
      this.cbb_Asset_inType = new System.Windows.Forms.ComboBox();
      this.bt_SetRunning = new System.Windows.Forms.Button();
      this.txt_asset_detail = new System.Windows.Forms.TextBox();
      this.txt_post_date = new System.Windows.Forms.TextBox();
      this.label28 = new System.Windows.Forms.Label();
      this.txt_post_time = new System.Windows.Forms.TextBox();
      this.label29 = new System.Windows.Forms.Label();
      this.txt_Remark = new System.Windows.Forms.TextBox();
      this.label30 = new System.Windows.Forms.Label();
      this.label31 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // btn_cancel
      // 
      this.btn_cancel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
      this.btn_cancel.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.btn_cancel.Location = new System.Drawing.Point(660, 6);
      this.btn_cancel.Name = "btn_cancel";
      this.btn_cancel.Size = new System.Drawing.Size(88, 37);
      this.btn_cancel.TabIndex = 38;
      this.btn_cancel.Text = "ยกเลิก";
      this.btn_cancel.UseVisualStyleBackColor = false;
      this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
      // 
      // btn_save
      // 
      this.btn_save.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(128)));
      this.btn_save.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.btn_save.Location = new System.Drawing.Point(565, 6);
      this.btn_save.Name = "btn_save";
      this.btn_save.Size = new System.Drawing.Size(88, 37);
      this.btn_save.TabIndex = 37;
      this.btn_save.Text = "บันทึก";
      this.btn_save.UseVisualStyleBackColor = false;
      this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
      // 
      // btn_find_asset
      // 
      this.btn_find_asset.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
      this.btn_find_asset.Location = new System.Drawing.Point(388, 6);
      this.btn_find_asset.Name = "btn_find_asset";
      this.btn_find_asset.Size = new System.Drawing.Size(24, 37);
      this.btn_find_asset.TabIndex = 1;
      this.btn_find_asset.Text = "?";
      this.btn_find_asset.UseVisualStyleBackColor = false;
      this.btn_find_asset.Click += new System.EventHandler(this.btn_find_asset_Click);
      // 
      // txt_asset_id
      // 
      this.txt_asset_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_asset_id.Location = new System.Drawing.Point(163, 45);
      this.txt_asset_id.Name = "txt_asset_id";
      this.txt_asset_id.Size = new System.Drawing.Size(224, 37);
      this.txt_asset_id.TabIndex = 2;
      // 
      // label21
      // 
      this.label21.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label21.Location = new System.Drawing.Point(51, 45);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(104, 40);
      this.label21.TabIndex = 202;
      this.label21.Text = "รหัสสินทรัพย์";
      this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_lot_no
      // 
      this.txt_lot_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_lot_no.Location = new System.Drawing.Point(163, 411);
      this.txt_lot_no.MaxLength = 8;
      this.txt_lot_no.Name = "txt_lot_no";
      this.txt_lot_no.ReadOnly = true;
      this.txt_lot_no.Size = new System.Drawing.Size(216, 37);
      this.txt_lot_no.TabIndex = 18;
      // 
      // label23
      // 
      this.label23.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label23.Location = new System.Drawing.Point(3, 411);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(152, 40);
      this.label23.TabIndex = 200;
      this.label23.Text = "รหัส Lot ลงทะเบียน";
      this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_location_name
      // 
      this.txt_location_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_location_name.Location = new System.Drawing.Point(539, 575);
      this.txt_location_name.MaxLength = 120;
      this.txt_location_name.Name = "txt_location_name";
      this.txt_location_name.Size = new System.Drawing.Size(208, 37);
      this.txt_location_name.TabIndex = 25;
      // 
      // label20
      // 
      this.label20.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label20.Location = new System.Drawing.Point(397, 575);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(138, 40);
      this.label20.TabIndex = 198;
      this.label20.Text = "สถานที่ติดตั้ง/ใช้งาน";
      this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_regist_date
      // 
      this.txt_regist_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_regist_date.Location = new System.Drawing.Point(163, 371);
      this.txt_regist_date.Name = "txt_regist_date";
      this.txt_regist_date.Size = new System.Drawing.Size(160, 37);
      this.txt_regist_date.TabIndex = 16;
      // 
      // label19
      // 
      this.label19.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label19.Location = new System.Drawing.Point(51, 371);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(104, 40);
      this.label19.TabIndex = 197;
      this.label19.Text = "วันที่ลงทะเบียน";
      this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_guarantee_end_date
      // 
      this.txt_guarantee_end_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_guarantee_end_date.Location = new System.Drawing.Point(595, 658);
      this.txt_guarantee_end_date.MaxLength = 10;
      this.txt_guarantee_end_date.Name = "txt_guarantee_end_date";
      this.txt_guarantee_end_date.Size = new System.Drawing.Size(128, 37);
      this.txt_guarantee_end_date.TabIndex = 30;
      // 
      // btn_find_ge_date
      // 
      this.btn_find_ge_date.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
      this.btn_find_ge_date.Location = new System.Drawing.Point(723, 658);
      this.btn_find_ge_date.Name = "btn_find_ge_date";
      this.btn_find_ge_date.Size = new System.Drawing.Size(24, 37);
      this.btn_find_ge_date.TabIndex = 31;
      this.btn_find_ge_date.Text = "?";
      this.btn_find_ge_date.UseVisualStyleBackColor = false;
      this.btn_find_ge_date.Click += new System.EventHandler(this.btn_find_ge_date_Click);
      // 
      // label18
      // 
      this.label18.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label18.Location = new System.Drawing.Point(491, 658);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(96, 40);
      this.label18.TabIndex = 196;
      this.label18.Text = "หมดรับประกัน";
      this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_guarantee_detail
      // 
      this.txt_guarantee_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_guarantee_detail.Location = new System.Drawing.Point(163, 658);
      this.txt_guarantee_detail.MaxLength = 120;
      this.txt_guarantee_detail.Name = "txt_guarantee_detail";
      this.txt_guarantee_detail.Size = new System.Drawing.Size(304, 37);
      this.txt_guarantee_detail.TabIndex = 29;
      // 
      // label16
      // 
      this.label16.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label16.Location = new System.Drawing.Point(27, 658);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(128, 40);
      this.label16.TabIndex = 195;
      this.label16.Text = "เงื่อนไขรับประกัน";
      this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_supp_id
      // 
      this.txt_supp_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_supp_id.Location = new System.Drawing.Point(163, 616);
      this.txt_supp_id.Name = "txt_supp_id";
      this.txt_supp_id.Size = new System.Drawing.Size(136, 37);
      this.txt_supp_id.TabIndex = 26;
      // 
      // btn_find_supplier
      // 
      this.btn_find_supplier.BackColor = System.Drawing.SystemColors.Control;
      this.btn_find_supplier.Location = new System.Drawing.Point(299, 616);
      this.btn_find_supplier.Name = "btn_find_supplier";
      this.btn_find_supplier.Size = new System.Drawing.Size(24, 37);
      this.btn_find_supplier.TabIndex = 27;
      this.btn_find_supplier.Text = "?";
      this.btn_find_supplier.UseVisualStyleBackColor = false;
      this.btn_find_supplier.Click += new System.EventHandler(this.btn_find_supplier_Click);
      // 
      // txt_supp_name
      // 
      this.txt_supp_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_supp_name.Location = new System.Drawing.Point(331, 616);
      this.txt_supp_name.Name = "txt_supp_name";
      this.txt_supp_name.Size = new System.Drawing.Size(416, 37);
      this.txt_supp_name.TabIndex = 28;
      // 
      // label17
      // 
      this.label17.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label17.Location = new System.Drawing.Point(35, 616);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(120, 40);
      this.label17.TabIndex = 194;
      this.label17.Text = "ผู้ขาย/ร้านค้า";
      this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_actor_name
      // 
      this.txt_actor_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_actor_name.Location = new System.Drawing.Point(163, 575);
      this.txt_actor_name.MaxLength = 80;
      this.txt_actor_name.Name = "txt_actor_name";
      this.txt_actor_name.Size = new System.Drawing.Size(232, 37);
      this.txt_actor_name.TabIndex = 24;
      // 
      // label15
      // 
      this.label15.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label15.Location = new System.Drawing.Point(27, 575);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(128, 40);
      this.label15.TabIndex = 193;
      this.label15.Text = "ผู้เบิกใช้";
      this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_subdep_name
      // 
      this.txt_subdep_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_subdep_name.Location = new System.Drawing.Point(163, 535);
      this.txt_subdep_name.MaxLength = 120;
      this.txt_subdep_name.Name = "txt_subdep_name";
      this.txt_subdep_name.Size = new System.Drawing.Size(584, 37);
      this.txt_subdep_name.TabIndex = 23;
      // 
      // label13
      // 
      this.label13.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label13.Location = new System.Drawing.Point(27, 535);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(128, 40);
      this.label13.TabIndex = 192;
      this.label13.Text = "หน่วยงานย่อย";
      this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbb_dep_id
      // 
      this.cbb_dep_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbb_dep_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.cbb_dep_id.Location = new System.Drawing.Point(163, 493);
      this.cbb_dep_id.Name = "cbb_dep_id";
      this.cbb_dep_id.Size = new System.Drawing.Size(584, 37);
      this.cbb_dep_id.TabIndex = 22;
      // 
      // label12
      // 
      this.label12.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label12.Location = new System.Drawing.Point(35, 493);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(120, 40);
      this.label12.TabIndex = 191;
      this.label12.Text = "หน่วยงาน";
      this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label11
      // 
      this.label11.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label11.Location = new System.Drawing.Point(523, 328);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(66, 40);
      this.label11.TabIndex = 190;
      this.label11.Text = "หน่วยนับ";
      this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbb_fund_id
      // 
      this.cbb_fund_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbb_fund_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.cbb_fund_id.IntegralHeight = false;
      this.cbb_fund_id.Location = new System.Drawing.Point(523, 452);
      this.cbb_fund_id.Name = "cbb_fund_id";
      this.cbb_fund_id.Size = new System.Drawing.Size(216, 37);
      this.cbb_fund_id.TabIndex = 21;
      // 
      // label10
      // 
      this.label10.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label10.Location = new System.Drawing.Point(395, 452);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(120, 40);
      this.label10.TabIndex = 189;
      this.label10.Text = "ศูนย์ต้นทุน";
      this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbb_budget_id
      // 
      this.cbb_budget_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbb_budget_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.cbb_budget_id.IntegralHeight = false;
      this.cbb_budget_id.Location = new System.Drawing.Point(163, 452);
      this.cbb_budget_id.Name = "cbb_budget_id";
      this.cbb_budget_id.Size = new System.Drawing.Size(271, 37);
      this.cbb_budget_id.TabIndex = 20;
      // 
      // label9
      // 
      this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label9.Location = new System.Drawing.Point(27, 452);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(120, 40);
      this.label9.TabIndex = 188;
      this.label9.Text = "ใช้งบประมาณ";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_price
      // 
      this.txt_price.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_price.Location = new System.Drawing.Point(163, 328);
      this.txt_price.MaxLength = 18;
      this.txt_price.Name = "txt_price";
      this.txt_price.Size = new System.Drawing.Size(112, 37);
      this.txt_price.TabIndex = 13;
      this.txt_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt_price.Leave += new System.EventHandler(this.txt_price_Leave);
      // 
      // label7
      // 
      this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label7.Location = new System.Drawing.Point(51, 329);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(104, 40);
      this.label7.TabIndex = 186;
      this.label7.Text = "ราคา/หน่วย";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label6
      // 
      this.label6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label6.Location = new System.Drawing.Point(72, 244);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(83, 40);
      this.label6.TabIndex = 185;
      this.label6.Text = "รายละเอียด";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_asset_name
      // 
      this.txt_asset_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_asset_name.Location = new System.Drawing.Point(163, 205);
      this.txt_asset_name.MaxLength = 255;
      this.txt_asset_name.Name = "txt_asset_name";
      this.txt_asset_name.Size = new System.Drawing.Size(584, 37);
      this.txt_asset_name.TabIndex = 9;
      // 
      // label5
      // 
      this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label5.Location = new System.Drawing.Point(27, 205);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(128, 40);
      this.label5.TabIndex = 184;
      this.label5.Text = "รายการสินทรัพย์";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_budget_year
      // 
      this.txt_budget_year.Enabled = false;
      this.txt_budget_year.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_budget_year.Location = new System.Drawing.Point(635, 85);
      this.txt_budget_year.Name = "txt_budget_year";
      this.txt_budget_year.Size = new System.Drawing.Size(112, 37);
      this.txt_budget_year.TabIndex = 5;
      // 
      // label4
      // 
      this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label4.Location = new System.Drawing.Point(523, 85);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(104, 40);
      this.label4.TabIndex = 183;
      this.label4.Text = "ปีงบประมาณ";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbb_asdetail_id
      // 
      this.cbb_asdetail_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbb_asdetail_id.Enabled = false;
      this.cbb_asdetail_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.cbb_asdetail_id.Location = new System.Drawing.Point(523, 165);
      this.cbb_asdetail_id.Name = "cbb_asdetail_id";
      this.cbb_asdetail_id.Size = new System.Drawing.Size(224, 37);
      this.cbb_asdetail_id.TabIndex = 8;
      // 
      // label3
      // 
      this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label3.Location = new System.Drawing.Point(395, 165);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(120, 40);
      this.label3.TabIndex = 182;
      this.label3.Text = "รหัสรายละเอียด";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbb_assubtype_id
      // 
      this.cbb_assubtype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbb_assubtype_id.Enabled = false;
      this.cbb_assubtype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.cbb_assubtype_id.Location = new System.Drawing.Point(163, 165);
      this.cbb_assubtype_id.Name = "cbb_assubtype_id";
      this.cbb_assubtype_id.Size = new System.Drawing.Size(224, 37);
      this.cbb_assubtype_id.TabIndex = 7;
      this.cbb_assubtype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_assubtype_id_SelectedIndexChanged);
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label2.Location = new System.Drawing.Point(19, 165);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(136, 40);
      this.label2.TabIndex = 181;
      this.label2.Text = "รหัสรายการ";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbb_astype_id
      // 
      this.cbb_astype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbb_astype_id.Enabled = false;
      this.cbb_astype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.cbb_astype_id.IntegralHeight = false;
      this.cbb_astype_id.Location = new System.Drawing.Point(163, 125);
      this.cbb_astype_id.Name = "cbb_astype_id";
      this.cbb_astype_id.Size = new System.Drawing.Size(584, 37);
      this.cbb_astype_id.TabIndex = 6;
      this.cbb_astype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_astype_id_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label1.Location = new System.Drawing.Point(35, 125);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(120, 40);
      this.label1.TabIndex = 180;
      this.label1.Text = "ประเภทสินทรัพย์";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbb_asclass_id
      // 
      this.cbb_asclass_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbb_asclass_id.Enabled = false;
      this.cbb_asclass_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.cbb_asclass_id.Location = new System.Drawing.Point(163, 85);
      this.cbb_asclass_id.Name = "cbb_asclass_id";
      this.cbb_asclass_id.Size = new System.Drawing.Size(344, 37);
      this.cbb_asclass_id.TabIndex = 4;
      // 
      // label14
      // 
      this.label14.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label14.Location = new System.Drawing.Point(35, 85);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(120, 40);
      this.label14.TabIndex = 179;
      this.label14.Text = "หมวดสินทรัพย์";
      this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_old_id
      // 
      this.txt_old_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_old_id.Location = new System.Drawing.Point(163, 286);
      this.txt_old_id.MaxLength = 50;
      this.txt_old_id.Name = "txt_old_id";
      this.txt_old_id.Size = new System.Drawing.Size(313, 37);
      this.txt_old_id.TabIndex = 11;
      // 
      // label24
      // 
      this.label24.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label24.Location = new System.Drawing.Point(92, 286);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(63, 40);
      this.label24.TabIndex = 207;
      this.label24.Text = "รหัสเดิม";
      this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_find_asset
      // 
      this.txt_find_asset.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_find_asset.Location = new System.Drawing.Point(163, 6);
      this.txt_find_asset.Name = "txt_find_asset";
      this.txt_find_asset.Size = new System.Drawing.Size(224, 37);
      this.txt_find_asset.TabIndex = 0;
      // 
      // label8
      // 
      this.label8.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label8.Location = new System.Drawing.Point(51, 6);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(104, 40);
      this.label8.TabIndex = 209;
      this.label8.Text = "คำค้น";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // mcd_end_grt
      // 
      this.mcd_end_grt.Location = new System.Drawing.Point(492, 494);
      this.mcd_end_grt.Name = "mcd_end_grt";
      this.mcd_end_grt.TabIndex = 32;
      this.mcd_end_grt.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mcd_end_grt_DateSelected);
      // 
      // cbb_used_status
      // 
      this.cbb_used_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbb_used_status.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.cbb_used_status.Location = new System.Drawing.Point(393, 328);
      this.cbb_used_status.Name = "cbb_used_status";
      this.cbb_used_status.Size = new System.Drawing.Size(126, 37);
      this.cbb_used_status.TabIndex = 14;
      // 
      // label22
      // 
      this.label22.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label22.Location = new System.Drawing.Point(280, 329);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(115, 40);
      this.label22.TabIndex = 212;
      this.label22.Text = "สถานะการใช้งาน";
      this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbb_unit
      // 
      this.cbb_unit.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.cbb_unit.FormattingEnabled = true;
      this.cbb_unit.Location = new System.Drawing.Point(595, 328);
      this.cbb_unit.Name = "cbb_unit";
      this.cbb_unit.Size = new System.Drawing.Size(153, 37);
      this.cbb_unit.TabIndex = 15;
      // 
      // monthCalendar3
      // 
      this.monthCalendar3.Location = new System.Drawing.Point(494, 207);
      this.monthCalendar3.Name = "monthCalendar3";
      this.monthCalendar3.TabIndex = 17;
      this.monthCalendar3.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar3_DateSelected);
      // 
      // txt_refer_no
      // 
      this.txt_refer_no.BackColor = System.Drawing.Color.White;
      this.txt_refer_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_refer_no.Location = new System.Drawing.Point(564, 410);
      this.txt_refer_no.MaxLength = 10;
      this.txt_refer_no.Name = "txt_refer_no";
      this.txt_refer_no.ReadOnly = true;
      this.txt_refer_no.Size = new System.Drawing.Size(160, 37);
      this.txt_refer_no.TabIndex = 19;
      // 
      // label26
      // 
      this.label26.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label26.Location = new System.Drawing.Point(458, 410);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(104, 40);
      this.label26.TabIndex = 219;
      this.label26.Text = "เลขที่เอกสาร";
      this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btn_find_refer_date
      // 
      this.btn_find_refer_date.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
      this.btn_find_refer_date.Location = new System.Drawing.Point(724, 370);
      this.btn_find_refer_date.Name = "btn_find_refer_date";
      this.btn_find_refer_date.Size = new System.Drawing.Size(24, 37);
      this.btn_find_refer_date.TabIndex = 16;
      this.btn_find_refer_date.Text = "?";
      this.btn_find_refer_date.UseVisualStyleBackColor = false;
      this.btn_find_refer_date.Click += new System.EventHandler(this.btn_find_refer_date_Click);
      // 
      // txt_refer_date
      // 
      this.txt_refer_date.BackColor = System.Drawing.Color.White;
      this.txt_refer_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_refer_date.Location = new System.Drawing.Point(564, 369);
      this.txt_refer_date.MaxLength = 10;
      this.txt_refer_date.Name = "txt_refer_date";
      this.txt_refer_date.Size = new System.Drawing.Size(160, 37);
      this.txt_refer_date.TabIndex = 17;
      // 
      // label25
      // 
      this.label25.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label25.Location = new System.Drawing.Point(457, 369);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(104, 40);
      this.label25.TabIndex = 218;
      this.label25.Text = "วันที่/ส่งของ";
      this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btn_print
      // 
      this.btn_print.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
      this.btn_print.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.btn_print.Location = new System.Drawing.Point(439, 6);
      this.btn_print.Name = "btn_print";
      this.btn_print.Size = new System.Drawing.Size(120, 37);
      this.btn_print.TabIndex = 36;
      this.btn_print.Text = "พิมพ์สติกเกอร์";
      this.btn_print.UseVisualStyleBackColor = false;
      this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label27.Location = new System.Drawing.Point(482, 289);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(79, 29);
      this.label27.TabIndex = 222;
      this.label27.Text = "วิธีการได้มา";
      // 
      // cbb_Asset_inType
      // 
      this.cbb_Asset_inType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbb_Asset_inType.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.cbb_Asset_inType.IntegralHeight = false;
      this.cbb_Asset_inType.Items.AddRange(new object[] {
            "1, วิธีเฉพาะเจาะจง | ตกลงราคา",
            "2, วิธีคัดเลือก | สอบราคา",
            "3, วิธีประกวดราคาอิเล็กทรอนิกส์ | ประกวดราคา",
            "4, วิธีพิเศษ",
            "5, กรณีพิเศษ",
            "6, บริจาค",
            "7, วิธีอื่นๆ",
            "8, วิธีตลาดอิเล็กทรอนิกส์ | E-Auction"});
      this.cbb_Asset_inType.Location = new System.Drawing.Point(563, 286);
      this.cbb_Asset_inType.Name = "cbb_Asset_inType";
      this.cbb_Asset_inType.Size = new System.Drawing.Size(184, 37);
      this.cbb_Asset_inType.TabIndex = 12;
      // 
      // bt_SetRunning
      // 
      this.bt_SetRunning.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
      this.bt_SetRunning.Enabled = false;
      this.bt_SetRunning.Location = new System.Drawing.Point(553, 45);
      this.bt_SetRunning.Name = "bt_SetRunning";
      this.bt_SetRunning.Size = new System.Drawing.Size(194, 37);
      this.bt_SetRunning.TabIndex = 3;
      this.bt_SetRunning.Text = "แสดง/กำหนด รายละเอียดสินทรัพย์";
      this.bt_SetRunning.UseVisualStyleBackColor = false;
      this.bt_SetRunning.Click += new System.EventHandler(this.bt_SetRunning_Click);
      // 
      // txt_asset_detail
      // 
      this.txt_asset_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_asset_detail.Location = new System.Drawing.Point(163, 246);
      this.txt_asset_detail.MaxLength = 1024;
      this.txt_asset_detail.Name = "txt_asset_detail";
      this.txt_asset_detail.Size = new System.Drawing.Size(584, 37);
      this.txt_asset_detail.TabIndex = 10;
      // 
      // txt_post_date
      // 
      this.txt_post_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_post_date.Location = new System.Drawing.Point(163, 739);
      this.txt_post_date.Name = "txt_post_date";
      this.txt_post_date.ReadOnly = true;
      this.txt_post_date.Size = new System.Drawing.Size(127, 37);
      this.txt_post_date.TabIndex = 33;
      // 
      // label28
      // 
      this.label28.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label28.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
      this.label28.Location = new System.Drawing.Point(32, 739);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(123, 37);
      this.label28.TabIndex = 225;
      this.label28.Text = "วันที่บันทึกข้อมูล";
      this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_post_time
      // 
      this.txt_post_time.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_post_time.Location = new System.Drawing.Point(409, 741);
      this.txt_post_time.Name = "txt_post_time";
      this.txt_post_time.ReadOnly = true;
      this.txt_post_time.Size = new System.Drawing.Size(57, 37);
      this.txt_post_time.TabIndex = 35;
      // 
      // label29
      // 
      this.label29.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label29.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
      this.label29.Location = new System.Drawing.Point(349, 741);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(56, 35);
      this.label29.TabIndex = 34;
      this.label29.Text = "เวลา";
      this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txt_Remark
      // 
      this.txt_Remark.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.txt_Remark.Location = new System.Drawing.Point(163, 698);
      this.txt_Remark.MaxLength = 255;
      this.txt_Remark.Name = "txt_Remark";
      this.txt_Remark.Size = new System.Drawing.Size(584, 37);
      this.txt_Remark.TabIndex = 32;
      // 
      // label30
      // 
      this.label30.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label30.Location = new System.Drawing.Point(27, 698);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(128, 40);
      this.label30.TabIndex = 235;
      this.label30.Text = "หมายเหตุ";
      this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label31
      // 
      this.label31.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
      this.label31.ForeColor = System.Drawing.Color.Blue;
      this.label31.Location = new System.Drawing.Point(482, 741);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(262, 40);
      this.label31.TabIndex = 236;
      this.label31.Text = "สถานะ : ใช้งานปกติ";
      this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm_reg_asset2
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
      this.ClientSize = new System.Drawing.Size(756, 785);
      this.Controls.Add(this.label31);
      this.Controls.Add(this.txt_Remark);
      this.Controls.Add(this.label30);
      this.Controls.Add(this.txt_post_time);
      this.Controls.Add(this.label29);
      this.Controls.Add(this.txt_post_date);
      this.Controls.Add(this.label28);
      this.Controls.Add(this.bt_SetRunning);
      this.Controls.Add(this.monthCalendar3);
      this.Controls.Add(this.label27);
      this.Controls.Add(this.cbb_Asset_inType);
      this.Controls.Add(this.btn_print);
      this.Controls.Add(this.cbb_budget_id);
      this.Controls.Add(this.txt_refer_no);
      this.Controls.Add(this.label26);
      this.Controls.Add(this.btn_find_refer_date);
      this.Controls.Add(this.txt_refer_date);
      this.Controls.Add(this.label25);
      this.Controls.Add(this.cbb_unit);
      this.Controls.Add(this.cbb_used_status);
      this.Controls.Add(this.label22);
      this.Controls.Add(this.mcd_end_grt);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.txt_find_asset);
      this.Controls.Add(this.txt_old_id);
      this.Controls.Add(this.label24);
      this.Controls.Add(this.btn_cancel);
      this.Controls.Add(this.btn_save);
      this.Controls.Add(this.btn_find_asset);
      this.Controls.Add(this.txt_asset_id);
      this.Controls.Add(this.label21);
      this.Controls.Add(this.txt_lot_no);
      this.Controls.Add(this.label23);
      this.Controls.Add(this.txt_location_name);
      this.Controls.Add(this.label20);
      this.Controls.Add(this.txt_regist_date);
      this.Controls.Add(this.label19);
      this.Controls.Add(this.txt_guarantee_end_date);
      this.Controls.Add(this.btn_find_ge_date);
      this.Controls.Add(this.label18);
      this.Controls.Add(this.txt_guarantee_detail);
      this.Controls.Add(this.label16);
      this.Controls.Add(this.txt_supp_id);
      this.Controls.Add(this.btn_find_supplier);
      this.Controls.Add(this.txt_supp_name);
      this.Controls.Add(this.label17);
      this.Controls.Add(this.txt_actor_name);
      this.Controls.Add(this.label15);
      this.Controls.Add(this.txt_subdep_name);
      this.Controls.Add(this.label13);
      this.Controls.Add(this.cbb_dep_id);
      this.Controls.Add(this.label12);
      this.Controls.Add(this.label11);
      this.Controls.Add(this.cbb_fund_id);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.txt_price);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.txt_asset_detail);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.txt_asset_name);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.txt_budget_year);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.cbb_asdetail_id);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.cbb_assubtype_id);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.cbb_astype_id);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.cbb_asclass_id);
      this.Controls.Add(this.label14);
      this.Name = "frm_reg_asset2";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "แสดง/แก้ไขทะเบียนสินทรัพย์";
      this.Load += new System.EventHandler(this.frm_reg_asset2_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

		}
		#endregion
	}
}
