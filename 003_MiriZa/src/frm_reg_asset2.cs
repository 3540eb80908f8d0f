/*
 * Shows one existing asset record and lets the user edit and save it or print a label for it. The
 * Load handler fills the lookup drop-downs, each item written as "id name". The find button opens
 * a search dialog and copies the chosen row into the controls. Save checks the inputs, asks for
 * confirmation and sends one UPDATE keyed on the asset id. Later steps cut fixed-length id
 * prefixes out of the combo text, so they rely on the format the Load handler builds. Save and
 * print act on whatever asset id the find step last put into the disabled id box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



namespace MiriZa
{
    /// <summary>
    /// Holds no data of its own beyond the controls, which carry all state between the find, save
    /// and print handlers.
    /// </summary>
    public class frm_reg_asset2 : System.Windows.Forms.Form
    {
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
        private System.Windows.Forms.TextBox txt_asset_detail;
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
        private System.Windows.Forms.MonthCalendar mcd_end_grt;
        private System.Windows.Forms.ComboBox cbb_used_status;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbb_unit;
        private System.Windows.Forms.MonthCalendar monthCalendar3;
        private System.Windows.Forms.TextBox txt_refer_no;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btn_find_refer_date;
        private System.Windows.Forms.TextBox txt_refer_date;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btn_print;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds and lays out the controls; the lookup lists are filled later by the Load
        /// handler.
        /// </summary>
        public frm_reg_asset2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every apostrophe so the value stays inside a single-quoted SQL literal, for
        /// example O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs once when the form loads: it locks the fields that only the find step may fill,
        /// hides both calendars, then loads six lookup lists and the fixed status list.
        /// </summary>
        private void frm_reg_asset2_Load(object sender, System.EventArgs e)
        {
            // This calendar is hidden here and is not shown again by any handler in this class.
            monthCalendar3.Hide();
            
            // These boxes are disabled so that their values come from the loaded record rather
            // than from typing.
            txt_regist_date.Enabled=false;
            txt_budget_year.Enabled=false;
            cbb_asclass_id.Enabled=false;
            cbb_astype_id.Enabled=false;
            cbb_assubtype_id.Enabled=false;
            cbb_asdetail_id.Enabled=false;
            txt_supp_name.Enabled=false;
            txt_asset_id.Enabled = false;

            mcd_end_grt.Hide();

            string S;
            //cbb_asclass_id
            con_db cc = new con_db();
            // Each list is filled only when the query returns at least one table with rows; an
            // empty result leaves the combo with no items.
            DataSet Dset = cc.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");
            cbb_asclass_id.Items.Clear();
            if ((Dset.Tables.Count > 0) && (Dset.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= Dset.Tables[0].Rows.Count - 1; i++)
                {
                    // Each item is "id name" with both parts trimmed, for example id 01 and name X
                    // give "01 X"; cbb_asclass_id is filled this way for display only and is not
                    // read back by save.
                    S = Dset.Tables[0].Rows[i]["ASClass_Id"].ToString().Trim() + " " + Dset.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim();
                    cbb_asclass_id.Items.Add(S);
                }
            }
            // Empties the rows of the result just used before the variable is pointed at the next
            // query's result.
            Dset.Clear();

            //cbb_astype_id
            Dset = cc.DataSetSelect("select ASType_id, ASType_Name from mis.AssetType ");
            // The type query has no ORDER BY, so items appear in whatever order the database
            // returns them.
            cbb_astype_id.Items.Clear();
            if ((Dset.Tables.Count > 0) && (Dset.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < Dset.Tables[0].Rows.Count; i++)
                {
                    // Only the name is trimmed here; the id keeps any padding, and the sub-type
                    // handler reads its first two characters.
                    S = Dset.Tables[0].Rows[i]["ASType_Id"].ToString() + " " + Dset.Tables[0].Rows[i]["ASType_Name"].ToString().Trim();
                    cbb_astype_id.Items.Add(S);
                }
            }
            Dset.Clear();

            //cbb_dep_id
            Dset = cc.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id ");
            cbb_dep_id.Items.Clear();
            if ((Dset.Tables.Count > 0) && (Dset.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < Dset.Tables[0].Rows.Count; i++)
                {
                    // Save reads the first 5 characters of this text as Dep_id and everything
                    // after them as Dep_Name, so the ids are expected to be 5 characters long.
                    S = Dset.Tables[0].Rows[i]["Dep_Id"].ToString().Trim() + " " + Dset.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                    cbb_dep_id.Items.Add(S);
                }
            }
            Dset.Clear();

            //cbb_budget_id
            Dset = cc.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.BudgetType order by BudgetType_Id ");
            cbb_budget_id.Items.Clear();
            if ((Dset.Tables.Count > 0) && (Dset.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < Dset.Tables[0].Rows.Count; i++)
                {
                    // Save and find use only the first character of this text as Budget_Id.
                    S = Dset.Tables[0].Rows[i]["BudgetType_Id"].ToString().Trim() + " " + Dset.Tables[0].Rows[i]["BudgetType_Name"].ToString().Trim();
                    cbb_budget_id.Items.Add(S);
                }
            }
            Dset.Clear();

            //cbb_fund_id
            Dset = cc.DataSetSelect("select FundCenter_Id,FundCenter_Name from mis.FundCenter order by FundCenter_Id ");
            cbb_fund_id.Items.Clear();
            if ((Dset.Tables.Count > 0) && (Dset.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < Dset.Tables[0].Rows.Count; i++)
                {
                    // Neither part is trimmed; save and find use the first 4 characters as
                    // Fund_Id.
                    S = Dset.Tables[0].Rows[i]["FundCenter_Id"].ToString() + " " + Dset.Tables[0].Rows[i]["FundCenter_Name"].ToString();
                    cbb_fund_id.Items.Add(S);
                }
            }
            Dset.Clear();

            //cbb_unit
            Dset = cc.DataSetSelect("select * from mis.gf_unit order by unit_name");
            // Unit items are names only, with no id, and the unit combo is editable, so its text
            // may also be typed or set directly by the find step.
            cbb_unit.Items.Clear();
            if ((Dset.Tables.Count > 0) && (Dset.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < Dset.Tables[0].Rows.Count; i++)
                {
                    S = Dset.Tables[0].Rows[i]["unit_name"].ToString();
                    cbb_unit.Items.Add(S);
                }
            }
            Dset.Clear();
            //cbb_used_status
            cbb_used_status.Items.Add("1 ใช้งานได้");
            cbb_used_status.Items.Add("2 ใช้งานไม่ได้");
            cbb_used_status.Items.Add("3 ชำรุด(รอซ่อมบำรุง)");

        }

        

        /// <summary>
        /// A search needs more than two non-blank characters: "ab" is rejected, "abc" is accepted.
        /// The untrimmed text goes to the search dialog, and the search box is cleared whether or
        /// not a row is picked.
        /// </summary>
        private void btn_find_asset_Click(object sender, System.EventArgs e)
        {
            if (txt_find_asset.Text.Trim().Length > 2)
            {
                frm_find_asset2 frm = new frm_find_asset2();
                frm.find_data(txt_find_asset.Text, 1);
                frm.ShowDialog();
                txt_find_asset.Text = "";
                // Controls are only changed when the dialog reports a choice; cancelling leaves
                // the current record on screen.
                if (frm.getChk())
                {
                    txt_asset_id.Text = frm.getValue();
                    DB_MIS1 md = new DB_MIS1();
                    // The row is read through DB_MIS1 by exact Asset_Id. If no row comes back,
                    // only txt_asset_id changes and the other fields keep the previous record.
                    DataSet Dset = md.DataSetSelect("select * from mis.Asset1 where Asset_Id='" + SqlText(txt_asset_id.Text) + "'");
                    if ((Dset.Tables.Count > 0) && (Dset.Tables[0].Rows.Count > 0))
                    {
                        // setValue is given each combo and a stored code cut to the prefix length
                        // its items use: budget 1 character, department 5, fund 4. Substring needs
                        // the stored value to be at least that long.
                        wr_ComboBox cc = new wr_ComboBox();
                        cc.setValue(cbb_asclass_id, Dset.Tables[0].Rows[0]["ASClass_Id"].ToString());
                        cc.setValue(cbb_astype_id, Dset.Tables[0].Rows[0]["ASType_Id"].ToString());
                        cc.setValue(cbb_budget_id, Dset.Tables[0].Rows[0]["Budget_Id"].ToString().Substring(0,1));
                        cc.setValue(cbb_dep_id, Dset.Tables[0].Rows[0]["Dep_id"].ToString().Substring(0,5));
                        cc.setValue(cbb_fund_id, Dset.Tables[0].Rows[0]["Fund_Id"].ToString().Substring(0,4));
                        cc.setValue(cbb_used_status, Dset.Tables[0].Rows[0]["Used_status"].ToString());
                        txt_asset_id.Text = Dset.Tables[0].Rows[0]["Asset_Id"].ToString();
                        txt_budget_year.Text = Dset.Tables[0].Rows[0]["Regist_Year"].ToString();
                        txt_asset_name.Text = Dset.Tables[0].Rows[0]["Asset_Name"].ToString();
                        txt_asset_detail.Text = Dset.Tables[0].Rows[0]["Asset_Detail"].ToString();
                        txt_price.Text = Dset.Tables[0].Rows[0]["Asset_Price"].ToString();
                        // The unit is set as text rather than selected, because the unit combo
                        // accepts free text.
                        cbb_unit.Text = Dset.Tables[0].Rows[0]["Asset_Unit"].ToString();
                        txt_subdep_name.Text = Dset.Tables[0].Rows[0]["SubDep_Name"].ToString();
                        txt_actor_name.Text = Dset.Tables[0].Rows[0]["Actor_Name"].ToString();
                        txt_location_name.Text = Dset.Tables[0].Rows[0]["Location_Name"].ToString();
                        txt_supp_id.Text = Dset.Tables[0].Rows[0]["Supp_Id"].ToString();
                        txt_supp_name.Text = Dset.Tables[0].Rows[0]["Supp_Name"].ToString();
                        txt_guarantee_detail.Text = Dset.Tables[0].Rows[0]["Guarantee_Detail"].ToString();
                        txt_old_id.Text = Dset.Tables[0].Rows[0]["Old_Id"].ToString();
                        txt_lot_no.Text = Dset.Tables[0].Rows[0]["Asset_Lot_No"].ToString();
                        txt_refer_no.Text = Dset.Tables[0].Rows[0]["Refer_No"].ToString();
                        // The date boxes are blanked first so that a date that fails to parse
                        // shows as empty rather than keeping the previous record's date.
                        txt_regist_date.Text = "";
                        txt_guarantee_end_date.Text = "";
                        txt_refer_date.Text = "";
                        try
                        {
                            // Dates arrive as year-month-day text and are shown as day/month/year
                            // by reversing the three parts. Each date has its own try block, so a
                            // date that cannot be read is left blank.
                            string[] s1 = Dset.Tables[0].Rows[0]["Regist_Date"].ToString().Split('-');
                            // The text is split on '-' and the parts are reversed. With fewer than
                            // three parts the index throws and the catch leaves the box blank.
                            txt_regist_date.Text = s1[2]+"/"+s1[1]+"/"+s1[0];
                        }
                        catch{}
                        try
                        {
                            string[] s2 = Dset.Tables[0].Rows[0]["Guarantee_End_Date"].ToString().Split('-');
                            txt_guarantee_end_date.Text = s2[2]+"/"+s2[1]+"/"+s2[0];
                        }
                        catch{}
                        try
                        {
                            string[] s3 = Dset.Tables[0].Rows[0]["Refer_Date"].ToString().Split('-');
                            txt_refer_date.Text = s3[2] + "/" + s3[1] + "/" + s3[0];
                        }
                        catch{}
                        
                    }
                }
            }
            else MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
        }

        /// <summary>
        /// Fills the sub-type list from AssetType rows whose first two id characters match the
        /// selected type. Rows with "00" in positions 3–4 are dropped, rows need "000" in positions
        /// 6–8, and each item shows the first 4 id characters and the name. The selected text must
        /// have at least two characters.
        /// </summary>
        private void cbb_astype_id_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string S;
            con_db cc = new con_db();
            DataSet Dset = cc.DataSetSelect("select  left(ASType_id,4) as ASType_Id,ASType_Name from "
                        + cc.cUserServer + "AssetType where " +
                        " left(ASType_id,2)='" + SqlText(cbb_astype_id.Text.Substring(0, 2)) +
                        "' and substring(ASType_id,3,2)<>'00' and substring(ASType_id,6,3)='000' ");
            cbb_assubtype_id.Items.Clear();
            // Only the table count is checked here; a result with zero rows leaves the sub-type
            // list empty.
            if (Dset.Tables.Count > 0)
            {
                for (int i = 0; i < Dset.Tables[0].Rows.Count; i++)
                {
                    S = Dset.Tables[0].Rows[i]["ASType_Id"].ToString() + " " + Dset.Tables[0].Rows[i]["ASType_Name"].ToString();
                    cbb_assubtype_id.Items.Add(S);
                }
            }
            Dset.Clear();
        }

        private void cbb_assubtype_id_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Checks run in a fixed order: price, refer date, guarantee end date, required fields,
        /// confirmation. Each failed check shows a message and returns before any database call.
        /// </summary>
        private void btn_save_Click(object sender, System.EventArgs e)
        {
            // A price that is not a number or is below 1 stops the save here; a blank price is
            // left to the required-field check.
            double price;
            // For example "0.5" and "abc" are stopped here, while "" passes on to the
            // required-field check.
            if (txt_price.Text.Trim().Length > 0 && (!double.TryParse(txt_price.Text, out price) || price < 1))
            {
                MessageBox.Show(this, "เนื่องจากเป็นครุภัณฑ์ราคาไม่ควรต่ำกว่า 5000 บาท กรุณาใส่ ราคาต่อหน่วยใหม่ครับ",
                    "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_price.Focus();
                return;
            }
            // A refer date is checked only when one is entered; wr_Lib1's CheckThaiDate decides
            // whether the text is acceptable.
            if (txt_refer_date.Text.Trim().Length > 0)
            {
                wr_Lib1.ThaiFunction.ThaiDate td1 = new wr_Lib1.ThaiFunction.ThaiDate();
                if (!td1.CheckThaiDate(txt_refer_date.Text))
                {
                    System.Windows.Forms.MessageBox.Show(this, "คุณใส่วันที่/ส่งของไม่ถูกต้องครับ",
                        "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // The guarantee end date must pass the same check, because the UPDATE below splits it
            // on '/' and reads three parts.
            if (txt_guarantee_end_date.Text.Trim().Length > 0)
            {
                wr_Lib1.ThaiFunction.ThaiDate td = new wr_Lib1.ThaiFunction.ThaiDate();
                if (!td.CheckThaiDate(txt_guarantee_end_date.Text))
                {
                    System.Windows.Forms.MessageBox.Show(this, "คุณใส่หมดรับประกันไม่ถูกต้องครับ",
                        "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Every listed field must be non-blank after trimming; old id, lot number, refer
            // number, refer date, guarantee end date and used status are optional.
            if ((txt_actor_name.Text.Trim().Length > 0
                && txt_asset_detail.Text.Trim().Length > 0
                && txt_asset_name.Text.Trim().Length > 0
                && txt_budget_year.Text.Trim().Length > 0
                && txt_guarantee_detail.Text.Trim().Length > 0
                && txt_location_name.Text.Trim().Length > 0
                && txt_price.Text.Trim().Length > 0
                && txt_regist_date.Text.Trim().Length > 0
                && txt_subdep_name.Text.Trim().Length > 0
                && txt_supp_id.Text.Trim().Length > 0
                && txt_supp_name.Text.Trim().Length > 0
                && cbb_unit.Text.Trim().Length > 0
                && cbb_asclass_id.Text.Trim().Length > 0
                && cbb_budget_id.Text.Trim().Length > 0
                && cbb_dep_id.Text.Trim().Length > 0
                && cbb_fund_id.Text.Trim().Length > 0
                )==false)
            {
                MessageBox.Show("กรอกข้อมูลไม่ครบครับ","รายการแจ้งเตือน");
                return;
            }
            // Only a Yes answer goes on to the database; No returns with nothing written.
            if (MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่"
                , "ยืนยันการบันทึกรายการ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                con_db cc = new con_db();

                    //กรณีแก้ไข
                    string[] S1=txt_regist_date.Text.Trim().Split('/');
                    // Splits the guarantee end date as day/month/year for the column written
                    // below.
                    string[] S2=txt_guarantee_end_date.Text.Trim().Split('/');
                    // Builds a single UPDATE statement as text; each typed value passes through
                    // SqlText, and the table name is prefixed with cc.cUserServer.
                    string S = "update "+cc.cUserServer+"Asset1 set Asset_Name='" + SqlText(txt_asset_name.Text.Trim()) + "',";
                    S=S+"Asset_Detail='"+SqlText(txt_asset_detail.Text.Trim())+"',";
                    S=S+"Asset_Price='"+SqlText(txt_price.Text)+"',";
                    S=S+"Asset_Unit='"+SqlText(cbb_unit.Text.Trim())+"',";
                    S=S+"Budget_Id='"+SqlText(cbb_budget_id.Text.Trim().Substring(0,1))+"',";
                    // Budget_Type_Id is read from FundCenter using the fund prefix; indexing
                    // Rows[0] throws if no FundCenter row matches.
                    S=S+"Budget_Type_Id='"+cc.DataSetSelect("select BudgetType_Id from "+
                        cc.cUserServer+"FundCenter where FundCenter_Id='"+SqlText(cbb_fund_id.Text.Substring(0,4))+"'").Tables[0].
                        Rows[0][0].ToString()+"',";
                    S=S+"Fund_Id='"+SqlText(cbb_fund_id.Text.Substring(0,4))+"',";
                    S=S+"Dep_id='"+SqlText(cbb_dep_id.Text.Trim().Substring(0,5))+"',";
                    // Dep_Name is everything after the first 5 characters of the trimmed text, so
                    // "12345 Name" stores " Name" with its leading space.
                    S=S+"Dep_Name='"+SqlText(cbb_dep_id.Text.Trim().Substring(5,cbb_dep_id.Text.Trim().Length-5))+"',";
                    S=S+"SubDep_Name='"+SqlText(txt_subdep_name.Text.Trim())+"',";
                    S=S+"Location_Name='"+SqlText(txt_location_name.Text.Trim())+"',";
                    S=S+"Actor_Name='"+SqlText(txt_actor_name.Text.Trim())+"',";
                    S=S+"Supp_Id='"+SqlText(txt_supp_id.Text.Trim())+"',";
                    S=S+"Supp_Name='"+SqlText(txt_supp_name.Text.Trim())+"',";
                    // The end date is rewritten year first, with day and month padded to two
                    // digits: day 5, month 3 and year Y give "Y-03-05". The column is left
                    // unchanged when the box is empty.
                    if (txt_guarantee_end_date.Text.Trim().Length > 0)
                        S=S+"Guarantee_End_Date='"+SqlText(S2[2])+"-"+SqlText(S2[1].PadLeft(2,'0'))+"-"+SqlText(S2[0].PadLeft(2,'0'))+"',";
                    S=S+"Guarantee_Detail='"+SqlText(txt_guarantee_detail.Text.Trim())+"',";
                    // Old_Id is the last column that is always written, so it has no trailing
                    // comma; the optional status adds its own leading comma.
                    S=S+"Old_Id='"+SqlText(txt_old_id.Text)+"'";
                    if (cbb_used_status.Text.Length > 0)
                        S=S+",Used_Status='"+SqlText(cbb_used_status.Text.Substring(0,1))+"'";
                    S=S+" ";
                    S=S+"where Asset_Id = '"+SqlText(txt_asset_id.Text)+"'";
                    // Any positive count from DataCommand counts as saved; zero, meaning no row
                    // matched, shows the failure message.
                    if (cc.DataCommand(S) > 0)
                    {
                        MessageBox.Show("แก้ไขรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("ไม่สามารถบันทึกได้ครับ", "ยืนยันการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
            }
        }

        /// <summary>
        /// Only shows the calendar; mcd_end_grt_DateSelected fills the box and hides the calendar
        /// again.
        /// </summary>
        private void btn_find_ge_date_Click(object sender, System.EventArgs e)
        {
            mcd_end_grt.Show();
        }

        /// <summary>
        /// Like the asset search, this needs more than two non-blank characters in the supplier id
        /// box. It passes the untrimmed text to the dialog.
        /// </summary>
        private void btn_find_supplier_Click(object sender, System.EventArgs e)
        {
            if (txt_supp_id.Text.Trim().Length > 2)
            {
                frm_find_supp frm = new frm_find_supp();
                frm.find_supp(txt_supp_id.Text);
                frm.ShowDialog();
                if (frm.getChk())
                {
                    // getValue returns an array whose element 0 is the supplier id and element 1
                    // is the name; both are trimmed before display.
                    txt_supp_id.Text = frm.getValue().GetValue(0).ToString().Trim();
                    txt_supp_name.Text = frm.getValue().GetValue(1).ToString().Trim();
                }
            }
            else
                MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
        }

        private void btn_cancel_Click(object sender, System.EventArgs e)
        {
            // Closes the form without saving; edits not yet saved are discarded.
            this.Close();
        }

        private void mcd_end_grt_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            // The date is written with the current culture's short date format; save later
            // validates it with CheckThaiDate and splits it on '/'.
            txt_guarantee_end_date.Text = mcd_end_grt.SelectionEnd.Date.ToShortDateString();
            mcd_end_grt.Hide();
        }

        /// <summary>
        /// When focus leaves the price box, the text is rewritten with two decimals: "1234.5"
        /// becomes "1234.50". Text that does not parse, including an empty box, shows a warning,
        /// keeps the text and returns focus to the box.
        /// </summary>
        private void txt_price_Leave(object sender, System.EventArgs e)
        {
            try
            {
                txt_price.Text = double.Parse(txt_price.Text).ToString("###0.00");
            }
            catch
            {
                MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
            // MaxLength 18 limits typing, but formatting can add characters: "1234567890123456"
            // becomes "1234567890123456.00", which is 19 characters and triggers this warning.
            if (txt_price.Text.Trim().Length >= 19)
            {
                MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ", "รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
        }

        private void btn_print_Click(object sender, System.EventArgs e)
        {
            // Nothing is printed until the find step has loaded an asset id.
            if (txt_asset_id.Text.Trim().Length > 0)
            {
                Print2();
            }
        }


        /// <summary>
        /// Copies the Word template over the print copy, overwriting it, and opens that copy. It
        /// replaces the four bracketed placeholders with labelled values from the form, then makes
        /// Word visible. The department text is taken after its first 5 characters, and File.Copy
        /// throws if the template file is missing.
        /// </summary>
        private void Print2()
        {
            wr_Lib1.msOffice.msWord mw= new wr_Lib1.msOffice.msWord();
            string S=@"C:\\LANDANEX\\AReports\\AS_ID_p.doc";
            string S1 = @"C:\\LANDANEX\\AReports\\AS_ID.doc";
            System.IO.File.Copy(S1, S, true);
            mw.Open(S, false);
            mw.Replace("[Asset_id]","หมายเลขครุภัณฑ์ "+this.txt_asset_id.Text.Trim());
            mw.Replace("[Asset_name]","ชื่อ "+this.txt_asset_name.Text.Trim());
            mw.Replace("[Dep_name]", "หน่วยงาน " + this.cbb_dep_id.Text.Substring(5).Trim());
            mw.Replace("[Date_Reg]", "วันที่ลงทะเบียน " + txt_regist_date.Text.Trim());
            mw.SetVisible(true);
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Creates every control, gives most of them one shared Font object and wires the event
        /// handlers. Most combos are DropDownList, so their text is always a loaded item and the
        /// fixed-length prefixes read by save and find stay valid; the unit combo is the editable
        /// exception.
        /// </summary>
        private void InitializeComponent()
        {
            System.Drawing.Font cordia = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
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
            this.txt_asset_detail = new System.Windows.Forms.TextBox();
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
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btn_cancel.Font = cordia;
            this.btn_cancel.Location = new System.Drawing.Point(660, 6);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(88, 37);
            this.btn_cancel.TabIndex = 34;
            this.btn_cancel.Text = "ยกเลิก";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_save.Font = cordia;
            this.btn_save.Location = new System.Drawing.Point(565, 6);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(88, 37);
            this.btn_save.TabIndex = 33;
            this.btn_save.Text = "บันทึก";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_find_asset
            // 
            this.btn_find_asset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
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
            this.txt_asset_id.Font = cordia;
            this.txt_asset_id.Location = new System.Drawing.Point(163, 45);
            this.txt_asset_id.Name = "txt_asset_id";
            this.txt_asset_id.Size = new System.Drawing.Size(224, 37);
            this.txt_asset_id.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.Font = cordia;
            this.label21.Location = new System.Drawing.Point(51, 45);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(104, 40);
            this.label21.TabIndex = 202;
            this.label21.Text = "รหัสสินทรัพย์";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_lot_no
            // 
            this.txt_lot_no.Font = cordia;
            this.txt_lot_no.Location = new System.Drawing.Point(163, 411);
            this.txt_lot_no.Name = "txt_lot_no";
            this.txt_lot_no.ReadOnly = true;
            this.txt_lot_no.Size = new System.Drawing.Size(216, 37);
            this.txt_lot_no.TabIndex = 18;
            // 
            // label23
            // 
            this.label23.Font = cordia;
            this.label23.Location = new System.Drawing.Point(3, 411);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(152, 40);
            this.label23.TabIndex = 200;
            this.label23.Text = "รหัส Lot ลงทะเบียน";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_location_name
            // 
            this.txt_location_name.Font = cordia;
            this.txt_location_name.Location = new System.Drawing.Point(539, 575);
            this.txt_location_name.MaxLength = 120;
            this.txt_location_name.Name = "txt_location_name";
            this.txt_location_name.Size = new System.Drawing.Size(208, 37);
            this.txt_location_name.TabIndex = 25;
            // 
            // label20
            // 
            this.label20.Font = cordia;
            this.label20.Location = new System.Drawing.Point(397, 575);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(138, 40);
            this.label20.TabIndex = 198;
            this.label20.Text = "สถานที่ติดตั้ง/ใช้งาน";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_regist_date
            // 
            this.txt_regist_date.Font = cordia;
            this.txt_regist_date.Location = new System.Drawing.Point(163, 371);
            this.txt_regist_date.Name = "txt_regist_date";
            this.txt_regist_date.Size = new System.Drawing.Size(160, 37);
            this.txt_regist_date.TabIndex = 14;
            // 
            // label19
            // 
            this.label19.Font = cordia;
            this.label19.Location = new System.Drawing.Point(51, 371);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 40);
            this.label19.TabIndex = 197;
            this.label19.Text = "วันที่ลงทะเบียน";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_guarantee_end_date
            // 
            this.txt_guarantee_end_date.Font = cordia;
            this.txt_guarantee_end_date.Location = new System.Drawing.Point(595, 658);
            this.txt_guarantee_end_date.MaxLength = 10;
            this.txt_guarantee_end_date.Name = "txt_guarantee_end_date";
            this.txt_guarantee_end_date.Size = new System.Drawing.Size(128, 37);
            this.txt_guarantee_end_date.TabIndex = 30;
            // 
            // btn_find_ge_date
            // 
            this.btn_find_ge_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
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
            this.label18.Font = cordia;
            this.label18.Location = new System.Drawing.Point(491, 658);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 40);
            this.label18.TabIndex = 196;
            this.label18.Text = "หมดรับประกัน";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_guarantee_detail
            // 
            this.txt_guarantee_detail.Font = cordia;
            this.txt_guarantee_detail.Location = new System.Drawing.Point(163, 658);
            this.txt_guarantee_detail.MaxLength = 120;
            this.txt_guarantee_detail.Name = "txt_guarantee_detail";
            this.txt_guarantee_detail.Size = new System.Drawing.Size(304, 37);
            this.txt_guarantee_detail.TabIndex = 29;
            // 
            // label16
            // 
            this.label16.Font = cordia;
            this.label16.Location = new System.Drawing.Point(27, 658);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(128, 40);
            this.label16.TabIndex = 195;
            this.label16.Text = "เงื่อนไขรับประกัน";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_supp_id
            // 
            this.txt_supp_id.Font = cordia;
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
            this.txt_supp_name.Font = cordia;
            this.txt_supp_name.Location = new System.Drawing.Point(331, 616);
            this.txt_supp_name.Name = "txt_supp_name";
            this.txt_supp_name.Size = new System.Drawing.Size(416, 37);
            this.txt_supp_name.TabIndex = 28;
            // 
            // label17
            // 
            this.label17.Font = cordia;
            this.label17.Location = new System.Drawing.Point(35, 616);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 40);
            this.label17.TabIndex = 194;
            this.label17.Text = "ผู้ขาย/ร้านค้า";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_actor_name
            // 
            this.txt_actor_name.Font = cordia;
            this.txt_actor_name.Location = new System.Drawing.Point(163, 575);
            this.txt_actor_name.MaxLength = 80;
            this.txt_actor_name.Name = "txt_actor_name";
            this.txt_actor_name.Size = new System.Drawing.Size(232, 37);
            this.txt_actor_name.TabIndex = 24;
            // 
            // label15
            // 
            this.label15.Font = cordia;
            this.label15.Location = new System.Drawing.Point(27, 575);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(128, 40);
            this.label15.TabIndex = 193;
            this.label15.Text = "ผู้เบิกใช้";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_subdep_name
            // 
            this.txt_subdep_name.Font = cordia;
            this.txt_subdep_name.Location = new System.Drawing.Point(163, 535);
            this.txt_subdep_name.MaxLength = 120;
            this.txt_subdep_name.Name = "txt_subdep_name";
            this.txt_subdep_name.Size = new System.Drawing.Size(584, 37);
            this.txt_subdep_name.TabIndex = 23;
            // 
            // label13
            // 
            this.label13.Font = cordia;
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
            this.cbb_dep_id.Font = cordia;
            this.cbb_dep_id.Location = new System.Drawing.Point(163, 493);
            this.cbb_dep_id.Name = "cbb_dep_id";
            this.cbb_dep_id.Size = new System.Drawing.Size(584, 37);
            this.cbb_dep_id.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.Font = cordia;
            this.label12.Location = new System.Drawing.Point(35, 493);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 40);
            this.label12.TabIndex = 191;
            this.label12.Text = "หน่วยงาน";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Font = cordia;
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
            this.cbb_fund_id.Font = cordia;
            this.cbb_fund_id.Location = new System.Drawing.Point(523, 452);
            this.cbb_fund_id.Name = "cbb_fund_id";
            this.cbb_fund_id.Size = new System.Drawing.Size(216, 37);
            this.cbb_fund_id.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.Font = cordia;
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
            this.cbb_budget_id.Font = cordia;
            this.cbb_budget_id.Location = new System.Drawing.Point(163, 452);
            this.cbb_budget_id.Name = "cbb_budget_id";
            this.cbb_budget_id.Size = new System.Drawing.Size(271, 37);
            this.cbb_budget_id.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.Font = cordia;
            this.label9.Location = new System.Drawing.Point(27, 452);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 40);
            this.label9.TabIndex = 188;
            this.label9.Text = "ใช้งบประมาณ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_price
            // 
            this.txt_price.Font = cordia;
            this.txt_price.Location = new System.Drawing.Point(163, 328);
            this.txt_price.MaxLength = 18;
            this.txt_price.Name = "txt_price";
            this.txt_price.Size = new System.Drawing.Size(112, 37);
            this.txt_price.TabIndex = 11;
            this.txt_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_price.Leave += new System.EventHandler(this.txt_price_Leave);
            // 
            // label7
            // 
            this.label7.Font = cordia;
            this.label7.Location = new System.Drawing.Point(51, 329);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 40);
            this.label7.TabIndex = 186;
            this.label7.Text = "ราคา/หน่วย";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_asset_detail
            // 
            this.txt_asset_detail.Font = cordia;
            this.txt_asset_detail.Location = new System.Drawing.Point(163, 286);
            this.txt_asset_detail.MaxLength = 255;
            this.txt_asset_detail.Name = "txt_asset_detail";
            this.txt_asset_detail.Size = new System.Drawing.Size(584, 37);
            this.txt_asset_detail.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.Font = cordia;
            this.label6.Location = new System.Drawing.Point(72, 284);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 40);
            this.label6.TabIndex = 185;
            this.label6.Text = "รายละเอียด";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_asset_name
            // 
            this.txt_asset_name.Font = cordia;
            this.txt_asset_name.Location = new System.Drawing.Point(163, 205);
            this.txt_asset_name.MaxLength = 255;
            this.txt_asset_name.Name = "txt_asset_name";
            this.txt_asset_name.Size = new System.Drawing.Size(584, 37);
            this.txt_asset_name.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Font = cordia;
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
            this.txt_budget_year.Font = cordia;
            this.txt_budget_year.Location = new System.Drawing.Point(635, 85);
            this.txt_budget_year.Name = "txt_budget_year";
            this.txt_budget_year.Size = new System.Drawing.Size(112, 37);
            this.txt_budget_year.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Font = cordia;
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
            this.cbb_asdetail_id.Font = cordia;
            this.cbb_asdetail_id.Location = new System.Drawing.Point(523, 165);
            this.cbb_asdetail_id.Name = "cbb_asdetail_id";
            this.cbb_asdetail_id.Size = new System.Drawing.Size(224, 37);
            this.cbb_asdetail_id.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Font = cordia;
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
            this.cbb_assubtype_id.Font = cordia;
            this.cbb_assubtype_id.Location = new System.Drawing.Point(163, 165);
            this.cbb_assubtype_id.Name = "cbb_assubtype_id";
            this.cbb_assubtype_id.Size = new System.Drawing.Size(224, 37);
            this.cbb_assubtype_id.TabIndex = 6;
            this.cbb_assubtype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_assubtype_id_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = cordia;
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
            this.cbb_astype_id.Font = cordia;
            this.cbb_astype_id.Location = new System.Drawing.Point(163, 125);
            this.cbb_astype_id.Name = "cbb_astype_id";
            this.cbb_astype_id.Size = new System.Drawing.Size(584, 37);
            this.cbb_astype_id.TabIndex = 5;
            this.cbb_astype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_astype_id_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = cordia;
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
            this.cbb_asclass_id.Font = cordia;
            this.cbb_asclass_id.Location = new System.Drawing.Point(163, 85);
            this.cbb_asclass_id.Name = "cbb_asclass_id";
            this.cbb_asclass_id.Size = new System.Drawing.Size(344, 37);
            this.cbb_asclass_id.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.Font = cordia;
            this.label14.Location = new System.Drawing.Point(35, 85);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 40);
            this.label14.TabIndex = 179;
            this.label14.Text = "หมวดสินทรัพย์";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_old_id
            // 
            this.txt_old_id.Font = cordia;
            this.txt_old_id.Location = new System.Drawing.Point(163, 246);
            this.txt_old_id.MaxLength = 50;
            this.txt_old_id.Name = "txt_old_id";
            this.txt_old_id.Size = new System.Drawing.Size(584, 37);
            this.txt_old_id.TabIndex = 9;
            // 
            // label24
            // 
            this.label24.Font = cordia;
            this.label24.Location = new System.Drawing.Point(92, 246);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(63, 40);
            this.label24.TabIndex = 207;
            this.label24.Text = "รหัสเดิม";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_find_asset
            // 
            this.txt_find_asset.Font = cordia;
            this.txt_find_asset.Location = new System.Drawing.Point(163, 6);
            this.txt_find_asset.Name = "txt_find_asset";
            this.txt_find_asset.Size = new System.Drawing.Size(224, 37);
            this.txt_find_asset.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Font = cordia;
            this.label8.Location = new System.Drawing.Point(51, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 40);
            this.label8.TabIndex = 209;
            this.label8.Text = "คำค้น";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mcd_end_grt
            // 
            this.mcd_end_grt.Location = new System.Drawing.Point(577, 522);
            this.mcd_end_grt.Name = "mcd_end_grt";
            this.mcd_end_grt.TabIndex = 32;
            this.mcd_end_grt.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mcd_end_grt_DateSelected);
            // 
            // cbb_used_status
            // 
            this.cbb_used_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_used_status.Font = cordia;
            this.cbb_used_status.Location = new System.Drawing.Point(393, 328);
            this.cbb_used_status.Name = "cbb_used_status";
            this.cbb_used_status.Size = new System.Drawing.Size(126, 37);
            this.cbb_used_status.TabIndex = 12;
            // 
            // label22
            // 
            this.label22.Font = cordia;
            this.label22.Location = new System.Drawing.Point(280, 329);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(115, 40);
            this.label22.TabIndex = 212;
            this.label22.Text = "สถานะการใช้งาน";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_unit
            // 
            this.cbb_unit.Font = cordia;
            this.cbb_unit.FormattingEnabled = true;
            this.cbb_unit.Location = new System.Drawing.Point(595, 328);
            this.cbb_unit.Name = "cbb_unit";
            this.cbb_unit.Size = new System.Drawing.Size(153, 37);
            this.cbb_unit.TabIndex = 13;
            // 
            // monthCalendar3
            // 
            this.monthCalendar3.Location = new System.Drawing.Point(576, 378);
            this.monthCalendar3.Name = "monthCalendar3";
            this.monthCalendar3.TabIndex = 17;
            // 
            // txt_refer_no
            // 
            this.txt_refer_no.BackColor = System.Drawing.Color.White;
            this.txt_refer_no.Font = cordia;
            this.txt_refer_no.Location = new System.Drawing.Point(564, 410);
            this.txt_refer_no.MaxLength = 10;
            this.txt_refer_no.Name = "txt_refer_no";
            this.txt_refer_no.ReadOnly = true;
            this.txt_refer_no.Size = new System.Drawing.Size(160, 37);
            this.txt_refer_no.TabIndex = 19;
            // 
            // label26
            // 
            this.label26.Font = cordia;
            this.label26.Location = new System.Drawing.Point(458, 410);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(104, 40);
            this.label26.TabIndex = 219;
            this.label26.Text = "เลขที่เอกสาร";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_find_refer_date
            // 
            this.btn_find_refer_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_find_refer_date.Location = new System.Drawing.Point(724, 370);
            this.btn_find_refer_date.Name = "btn_find_refer_date";
            this.btn_find_refer_date.Size = new System.Drawing.Size(24, 37);
            this.btn_find_refer_date.TabIndex = 16;
            this.btn_find_refer_date.Text = "?";
            this.btn_find_refer_date.UseVisualStyleBackColor = false;
            // 
            // txt_refer_date
            // 
            this.txt_refer_date.BackColor = System.Drawing.Color.White;
            this.txt_refer_date.Font = cordia;
            this.txt_refer_date.Location = new System.Drawing.Point(564, 369);
            this.txt_refer_date.MaxLength = 10;
            this.txt_refer_date.Name = "txt_refer_date";
            this.txt_refer_date.Size = new System.Drawing.Size(160, 37);
            this.txt_refer_date.TabIndex = 15;
            // 
            // label25
            // 
            this.label25.Font = cordia;
            this.label25.Location = new System.Drawing.Point(457, 369);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(104, 40);
            this.label25.TabIndex = 218;
            this.label25.Text = "วันที่/ส่งของ";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btn_print.Font = cordia;
            this.btn_print.Location = new System.Drawing.Point(439, 6);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(120, 37);
            this.btn_print.TabIndex = 220;
            this.btn_print.Text = "พิมพ์สติกเกอร์";
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // frm_reg_asset2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(760, 706);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.cbb_budget_id);
            this.Controls.Add(this.monthCalendar3);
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
    }
}
