/*
 * Edits one existing record in mis.Asset2. Load fills the lookup combos from database tables, each
 * item as "id name". A keyword search opens a modal picker, and the chosen asset's row is copied
 * into the controls. Save checks the fields, asks for confirmation and writes one UPDATE keyed on
 * the asset id box. Save and print only make sense after a record has been loaded this way. The
 * form's controls are the only shared state between handlers.
 */
#region using
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wr_Library1;
#endregion

namespace MiriZa
{
    public partial class frm_reg_assetL2 : Form
    {
        /// <summary>
        /// Only builds the controls; all database loading waits until the Load event.
        /// </summary>
        public frm_reg_assetL2()
        {
            InitializeComponent();
        }

        #region Action
        /// <summary>
        /// The disabled boxes and combos can only be filled by the asset search, so the user cannot
        /// change the classification, the registration date, the asset id or the supplier name by
        /// hand. Both calendars stay hidden until a button shows one.
        /// </summary>
        private void frm_reg_asset2_Load(object sender, EventArgs e)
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

            //----------------------------------------
            string ctemp;
            // A single connection object serves every lookup query in this handler.
            con_db gasdb = new con_db();
            DataSet _dsCombos = gasdb.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");

            #region combo + ประเภท
            cbb_asclass_id.Items.Clear();
            // If the query returns no table or no rows, the combo is simply left empty.
            if ((_dsCombos.Tables.Count > 0) && (_dsCombos.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= _dsCombos.Tables[0].Rows.Count - 1; i++)
                {
                    // The id always comes first in the item text, because other handlers cut the
                    // id back out by position with Substring. For example, id 01 with name "X "
                    // becomes "01 X".
                    ctemp = _dsCombos.Tables[0].Rows[i]["ASClass_Id"].ToString() + " " + _dsCombos.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim();
                    cbb_asclass_id.Items.Add(ctemp);
                }
            }

            // The old result is cleared and then replaced by the next query's DataSet, so each
            // block reads only its own rows.
            _dsCombos.Clear();
            _dsCombos = gasdb.DataSetSelect("select ASType_id, ASType_Name from mis.AssetType ");
            cbb_astype_id.Items.Clear();
            if ((_dsCombos.Tables.Count > 0) && (_dsCombos.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < _dsCombos.Tables[0].Rows.Count; i++)
                {
                    ctemp = _dsCombos.Tables[0].Rows[i]["ASType_Id"].ToString() + " " + _dsCombos.Tables[0].Rows[i]["ASType_Name"].ToString().Trim();
                    cbb_astype_id.Items.Add(ctemp);
                }
            }
            #endregion

            #region combo + หน่วยงาน
            //mis.Department
            //Dep_Id	Dep_Name
            _dsCombos.Clear();
            _dsCombos = gasdb.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id ");
            cbb_dep_id.Items.Clear();
            if ((_dsCombos.Tables.Count > 0) && (_dsCombos.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < _dsCombos.Tables[0].Rows.Count; i++)
                {
                    // Save takes the first five characters of this text as Dep_id and the rest as
                    // Dep_Name, so department ids are expected to be five characters long. For
                    // example, "12345 Name" yields "12345" and " Name".
                    ctemp = _dsCombos.Tables[0].Rows[i]["Dep_Id"].ToString().Trim() + " " + _dsCombos.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                    cbb_dep_id.Items.Add(ctemp);
                }
            }


            //ประเภทงบประมาณ
            //	BudgetType_Id	BudgetType_Name
            _dsCombos.Clear();
            _dsCombos = gasdb.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.BudgetType order by BudgetType_Id ");
            cbb_budget_id.Items.Clear();
            if ((_dsCombos.Tables.Count > 0) && (_dsCombos.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < _dsCombos.Tables[0].Rows.Count; i++)
                {
                    // Only the first character of this text is used as the budget id, both when
                    // saving and when matching a loaded record.
                    ctemp = _dsCombos.Tables[0].Rows[i]["BudgetType_Id"].ToString() + " " + _dsCombos.Tables[0].Rows[i]["BudgetType_Name"].ToString().Trim();
                    cbb_budget_id.Items.Add(ctemp);
                }
            }


            //ศูนย์ต้นทุน
            //	FundCenter_Id	FundCenter_Name
            _dsCombos.Clear();
            _dsCombos = gasdb.DataSetSelect("select FundCenter_Id,FundCenter_Name  from mis.FundCenter order by FundCenter_Id ");
            cbb_fund_id.Items.Clear();
            if ((_dsCombos.Tables.Count > 0) && (_dsCombos.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < _dsCombos.Tables[0].Rows.Count; i++)
                {
                    // Only the first four characters are used as the fund id. Unlike the other
                    // combos, the name is not trimmed here.
                    ctemp = _dsCombos.Tables[0].Rows[i]["FundCenter_Id"].ToString() + " " + _dsCombos.Tables[0].Rows[i]["FundCenter_Name"].ToString();
                    cbb_fund_id.Items.Add(ctemp);
                }
            }
            #endregion

            #region combo + หน่วยนับ
            _dsCombos.Clear();
            // Units are listed by name only. Because this combo is editable, save stores whatever
            // text is in it, even a value that is not in the list.
            _dsCombos = gasdb.DataSetSelect("select * from mis.gf_unit order by unit_name");
            cbb_unit.Items.Clear();
            if ((_dsCombos.Tables.Count > 0) && (_dsCombos.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < _dsCombos.Tables[0].Rows.Count; i++)
                {
                    ctemp = _dsCombos.Tables[0].Rows[i]["unit_name"].ToString();
                    cbb_unit.Items.Add(ctemp);
                }
            }
            #endregion

            _dsCombos.Clear();
            // The status list is fixed in code rather than queried. The digit before the space is
            // the value stored in Used_Status. These items are appended without a Clear, which is
            // fine because Load runs once per form.
            cbb_used_status.Items.Add("1 ใช้งานได้");
            cbb_used_status.Items.Add("2 ใช้งานไม่ได้");
            cbb_used_status.Items.Add("3 ชำรุด(รอซ่อมบำรุง)");
        }

        private void btn_find_asset_Click(object sender, EventArgs e)
        {
            // At least three non-space characters are required. For example, "ab" is rejected and
            // "abc" opens the search.
            if (txt_find_asset.Text.Trim().Length <= 2)
            {
                MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
                return;
            }

            // The keyword is handed to the modal picker. The search box is cleared after the
            // dialog closes, whether or not a row was picked.
            frm_find_asset2 fap = new frm_find_asset2();
            fap.find_data(txt_find_asset.Text, 2);
            fap.ShowDialog();
            txt_find_asset.Text = "";
            // Fields are reloaded only when the picker reports a choice; otherwise the record
            // already on screen stays as it is.
            if (fap.getChk() == true)
            {
                txt_asset_id.Text = fap.getValue();

                #region ค้นหาข้อมูล
                con_db aconn = new con_db();
                // SqlText doubles any quote, so an id containing ' stays inside the string
                // literal.
                DataSet ads = aconn.DataSetSelect("select * from mis.Asset2 where Asset_Id='" + SqlText(txt_asset_id.Text) + "'");

                // If no row matches, the id box holds the picked value while every other field
                // still shows the previous record.
                if ((ads.Tables.Count > 0) && (ads.Tables[0].Rows.Count > 0))
                {
                    // Stored ids are cut to the same prefix lengths used in the Load items: one
                    // character for budget, five for department and four for fund. This lets the
                    // combos be matched against those items.
                    new wr_ComboBox().setValue(cbb_asclass_id, ads.Tables[0].Rows[0]["ASClass_Id"].ToString());
                    new wr_ComboBox().setValue(cbb_astype_id, ads.Tables[0].Rows[0]["ASType_Id"].ToString());
                    new wr_ComboBox().setValue(cbb_budget_id, ads.Tables[0].Rows[0]["Budget_Id"].ToString().Substring(0, 1));
                    new wr_ComboBox().setValue(cbb_dep_id, ads.Tables[0].Rows[0]["Dep_id"].ToString().Substring(0, 5));
                    new wr_ComboBox().setValue(cbb_fund_id, ads.Tables[0].Rows[0]["Fund_Id"].ToString().Substring(0, 4));
                    new wr_ComboBox().setValue(cbb_used_status, ads.Tables[0].Rows[0]["Used_status"].ToString());


                    // The id box is overwritten with the stored value, which is the value later
                    // used in the UPDATE's where clause.
                    txt_asset_id.Text = ads.Tables[0].Rows[0]["Asset_Id"].ToString();
                    txt_budget_year.Text = ads.Tables[0].Rows[0]["Regist_Year"].ToString();
                    txt_asset_name.Text = ads.Tables[0].Rows[0]["Asset_Name"].ToString();
                    txt_asset_detail.Text = ads.Tables[0].Rows[0]["Asset_Detail"].ToString();
                    txt_price.Text = ads.Tables[0].Rows[0]["Asset_Price"].ToString();
                    // The unit is set through Text because the combo is editable, so a unit that
                    // is not in the list still shows.
                    cbb_unit.Text = ads.Tables[0].Rows[0]["Asset_Unit"].ToString();
                    txt_subdep_name.Text = ads.Tables[0].Rows[0]["SubDep_Name"].ToString();
                    txt_actor_name.Text = ads.Tables[0].Rows[0]["Actor_Name"].ToString();
                    txt_location_name.Text = ads.Tables[0].Rows[0]["Location_Name"].ToString();
                    txt_supp_id.Text = ads.Tables[0].Rows[0]["Supp_Id"].ToString();
                    txt_supp_name.Text = ads.Tables[0].Rows[0]["Supp_Name"].ToString();
                    txt_guarantee_detail.Text = ads.Tables[0].Rows[0]["Guarantee_Detail"].ToString();
                    txt_old_id.Text = ads.Tables[0].Rows[0]["Old_Id"].ToString();

                    txt_lot_no.Text = ads.Tables[0].Rows[0]["Asset_Lot_No"].ToString();

                        #region  ย้ายมา
                        // Any date that is not three '-' parts throws here, and the empty catch
                        // ends the block. The date boxes are cleared and the reference number is
                        // set first, so a failing line leaves blanks rather than older values.
                        txt_regist_date.Text = "";
                        txt_guarantee_end_date.Text = "";
                        txt_refer_date.Text = "";
                        txt_refer_no.Text = ads.Tables[0].Rows[0]["Refer_No"].ToString();
                        try
                        {
                            // Stored year-month-day values are split on '-' and rebuilt as
                            // day/month/year. For example, "Y-03-05" becomes "05/03/Y".
                            string[] date1 = ads.Tables[0].Rows[0]["Regist_Date"].ToString().Split('-');
                            txt_regist_date.Text = date1[2] + "/" + date1[1] + "/" + date1[0];
                            string[] date2 = ads.Tables[0].Rows[0]["Guarantee_End_Date"].ToString().Split('-');
                            txt_guarantee_end_date.Text = date2[2] + "/" + date2[1] + "/" + date2[0];


                         

                            // The reference number is read again; it was already set before the
                            // try.
                            txt_refer_no.Text = ads.Tables[0].Rows[0]["Refer_No"].ToString();
                            string[] drdate3 = ads.Tables[0].Rows[0]["Refer_Date"].ToString().Split('-');
                            txt_refer_date.Text = drdate3[2] + "/" + drdate3[1] + "/" + drdate3[0];
                        }
                        catch { } 
                        #endregion

               
                }

                #endregion
            }
        }

        /// <summary>
        /// The subtype list is rebuilt from AssetType rows that share the selected type's first two
        /// characters, whose characters 3–4 are not '00' and whose characters 6–8 are '000'. Each
        /// id is shown cut to four characters. The type combo is disabled, so its selection only
        /// changes from code, such as the asset search.
        /// </summary>
        private void cbb_astype_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region ประเภทย่อย
            string ctemp;
            con_db gAssetdb = new con_db();
            DataSet _dsCombos = gAssetdb.DataSetSelect("select  left(ASType_id,4) as ASType_Id,ASType_Name from " + gAssetdb.cUserServer + "AssetType where  left(ASType_id,2)='" + cbb_astype_id.Text.Substring(0, 2) + "' and substring(ASType_id,3,2)<>'00' and substring(ASType_id,6,3)='000' ");
               
            cbb_assubtype_id.Items.Clear();
            // Only the table count is checked; with zero rows the loop does not run and the list
            // stays empty.
            if (_dsCombos.Tables.Count > 0)
            {
                for (int i = 0; i < _dsCombos.Tables[0].Rows.Count; i++)
                {
                    ctemp = _dsCombos.Tables[0].Rows[i]["ASType_Id"].ToString() + " " + _dsCombos.Tables[0].Rows[i]["ASType_Name"].ToString();
                    cbb_assubtype_id.Items.Add(ctemp);
                }
            }

            _dsCombos.Clear(); 
            #endregion
        }

        /// <summary>
        /// Wired up by the designer but empty, so changing the subtype triggers nothing.
        /// </summary>
        private void cbb_assubtype_id_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The steps run in order: numeric price, price limit, date formats, required fields,
        /// confirmation, and finally the UPDATE. Each failed check shows a message and returns
        /// before anything is written.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            double price;
            if (!double.TryParse(txt_price.Text, out price))
            {
                MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                txt_price.Focus();
                return;
            }
            // The price must stay below 5000. For example, 4999.99 passes and 5000 is rejected.
            if (price >= 5000)
            {
                MessageBox.Show(this, "เนื่องจากเป็นวัสดุราคาไม่ควรเกิน 5000 บาท กรุณาใส่ ราคาต่อหน่วยใหม่ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_price.Focus();
                return;
            }

            // Both dates are checked only when filled in, so a blank delivery or guarantee date
            // passes.
            if (txt_refer_date.Text.Trim().Length > 0)
            {
                if (!new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(txt_refer_date.Text))
                {
                    MessageBox.Show(this, "คุณใส่วันที่/ส่งของไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (txt_guarantee_end_date.Text.Trim().Length > 0)
            {
                if (!new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(txt_guarantee_end_date.Text))
                {
                    MessageBox.Show(this, "คุณใส่หมดรับประกันไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            #region ตรวจสอบความถูกต้องฝั่ง client
            // Old id, reference date, usage status, subtype and detail code are not required by
            // this check.
            if ((txt_actor_name.Text.Trim().Length <= 0)
                || (txt_asset_detail.Text.Trim().Length <= 0)
                || (txt_asset_name.Text.Trim().Length <= 0)
                || (txt_budget_year.Text.Trim().Length <= 0)
                || (txt_guarantee_detail.Text.Trim().Length <= 0)
                || (txt_location_name.Text.Trim().Length <= 0)
                || (txt_price.Text.Trim().Length <= 0)
                || (txt_regist_date.Text.Trim().Length <= 0)
                || (txt_subdep_name.Text.Trim().Length <= 0)
                || (txt_supp_id.Text.Trim().Length <= 0)
                || (txt_supp_name.Text.Trim().Length <= 0)
                || (cbb_unit.Text.Trim().Length <= 0)
                || (cbb_asclass_id.Text.Trim().Length <= 0)
                || (cbb_budget_id.Text.Trim().Length <= 0)
                || (cbb_dep_id.Text.Trim().Length <= 0)
                || (cbb_fund_id.Text.Trim().Length <= 0))
            {
                MessageBox.Show("กรอกข้อมูลไม่ครบครับ", "รายการแจ้งเตือน");
                return;
            }
            #endregion

            // Nothing is written unless the user answers Yes.
            if (MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่", "ยืนยันการบันทึกรายการ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                con_db gAssetdb = new con_db();

                string[] dateregt = txt_regist_date.Text.Trim().Split('/');
                string[] datergt = txt_guarantee_end_date.Text.Trim().Split('/');

                #region update ข้อมูล
                // Builds one UPDATE statement. Free-text values pass through SqlText. Registration
                // date, reference number and date, lot number, class and type are not written by
                // this statement.
                string strsqlup = "update " + gAssetdb.cUserServer + "Asset2 set Asset_Name='" + SqlText(txt_asset_name.Text.Trim()) + "',";
                strsqlup = strsqlup + "Asset_Detail='" + SqlText(txt_asset_detail.Text.Trim()) + "',";
                // The price is stored as the text in the box, which the Leave handler normally has
                // already formatted, such as "1234.50".
                strsqlup = strsqlup + "Asset_Price='" + SqlText(txt_price.Text) + "',";
                strsqlup = strsqlup + "Asset_Unit='" + SqlText(cbb_unit.Text.Trim()) + "',";
                strsqlup = strsqlup + "Budget_Id='" + cbb_budget_id.Text.Trim().Substring(0, 1) + "',";
                // The budget type is looked up from FundCenter by the four-character fund id.
                // Rows[0] is read directly, so a fund id with no FundCenter row throws here,
                // before any update runs.
                strsqlup = strsqlup + "Budget_Type_Id='" + gAssetdb.DataSetSelect("select BudgetType_Id from mis.FundCenter where FundCenter_Id='" + cbb_fund_id.Text.Substring(0, 4) + "'").Tables[0].Rows[0][0].ToString() + "',";
                strsqlup = strsqlup + "Fund_Id='" + cbb_fund_id.Text.Substring(0, 4) + "',";
                strsqlup = strsqlup + "Dep_id='" + cbb_dep_id.Text.Trim().Substring(0, 5) + "',";
                // Takes everything from index 5 of the trimmed combo text, including the space
                // that separates it from the id.
                strsqlup = strsqlup + "Dep_Name='" + SqlText(cbb_dep_id.Text.Trim().Substring(5, cbb_dep_id.Text.Trim().Length - 5)) + "',";
                strsqlup = strsqlup + "SubDep_Name='" + SqlText(txt_subdep_name.Text.Trim()) + "',";
                strsqlup = strsqlup + "Location_Name='" + SqlText(txt_location_name.Text.Trim()) + "',";
                strsqlup = strsqlup + "Actor_Name='" + SqlText(txt_actor_name.Text.Trim()) + "',";
                strsqlup = strsqlup + "Supp_Id='" + SqlText(txt_supp_id.Text.Trim()) + "',";
                strsqlup = strsqlup + "Supp_Name='" + SqlText(txt_supp_name.Text.Trim()) + "',";
                // Writes the date back in year-month-day order with day and month padded to two
                // digits. For example, 5/3/Y is stored as Y-03-05. A blank box leaves the stored date.
                if (datergt.Length >= 3)
                {
                    strsqlup = strsqlup + "Guarantee_End_Date='" + datergt[2] + "-" + datergt[1].PadLeft(2, '0') + "-" + datergt[0].PadLeft(2, '0') + "',";
                }
                strsqlup = strsqlup + "Guarantee_Detail='" + SqlText(txt_guarantee_detail.Text.Trim()) + "',";
                strsqlup = strsqlup + "Old_Id='" + SqlText(txt_old_id.Text) + "',";
                // Stores only the leading digit of the status items added in Load, which is also
                // what Load matches against.
                // A blank status combo keeps the stored value.
                strsqlup = strsqlup + "Used_Status=" + (cbb_used_status.Text.Length > 0 ? "'" + cbb_used_status.Text.Substring(0, 1) + "'" : "Used_Status") + " ";
                // An empty id box matches no row, so DataCommand reports zero and the failure
                // message appears.
                strsqlup = strsqlup + "where Asset_Id = '" + SqlText(txt_asset_id.Text) + "'";
                #endregion

                // Any positive affected-row count is treated as success.
                if (gAssetdb.DataCommand(strsqlup) > 0)
                {
                    MessageBox.Show("แก้ไขรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("ไม่สามารถบันทึกได้ครับ", "ยืนยันการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Only shows the calendar; picking a date fills the box and hides it again.
        /// </summary>
        private void btn_find_ge_date_Click(object sender, EventArgs e)
        {
            mcd_end_grt.Show();
        }

        private void btn_find_supplier_Click(object sender, EventArgs e)
        {
            // The typed supplier id serves as the search keyword and needs at least three
            // non-space characters.
            if (txt_supp_id.Text.Trim().Length <= 2)
            {
                MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
                return;
            }

            frm_find_supp fap = new frm_find_supp();
            fap.find_supp(txt_supp_id.Text);
            fap.ShowDialog();

            if (fap.getChk() == true)
            {
                // The picker returns an array: element 0 is the supplier id and element 1 is the
                // name.
                txt_supp_id.Text = fap.getValue().GetValue(0).ToString().Trim();
                txt_supp_name.Text = fap.getValue().GetValue(1).ToString().Trim();
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mcd_end_grt_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Writes the picked date as the current culture's short date string. Save later checks
            // it with CheckThaiDate and splits it on '/'.
            txt_guarantee_end_date.Text = mcd_end_grt.SelectionEnd.Date.ToShortDateString();
            mcd_end_grt.Hide();
        }

        private void txt_price_Leave(object sender, EventArgs e)
        {
            try
            {
                // Reformats the price with two decimals and no grouping. For example, "1234.5"
                // becomes "1234.50".
                txt_price.Text = double.Parse(txt_price.Text).ToString("###0.00");
            }
            catch 
            {
                // On a parse failure the typed text is left unchanged and focus returns to the
                // box.
                MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");   
                this.txt_price.SelectAll();
                this.txt_price.Focus();
            }

            // The box's MaxLength is 18, but formatting can make the text longer. For example, 18
            // digits plus ".00" is 21 characters, which triggers this warning.
            if (txt_price.Text.Trim().Length >= 19)
            {
                MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ", "รายการแจ้งเตือน");
                this.txt_price.SelectAll();
                this.txt_price.Focus();
            }
        }
        #endregion

        private void btn_print_Click(object sender, EventArgs e)
        {
            // Printing runs only after an asset id has been loaded.
            if (txt_asset_id.Text.Trim().Length > 0)
            {
                Print2();
            }
        }

        private void Print2()
        {
            wr_Lib1.msOffice.msWord tt = new wr_Lib1.msOffice.msWord();

            string str1 = new ProjectPublicDatas().getPathReport() + "AS_ID_p.doc";
            string str2 = new ProjectPublicDatas().getPathReport() + "AS_ID.doc";

            // The template AS_ID.doc is copied over the working file AS_ID_p.doc on every print.
            // Replacements therefore always start from clean placeholders, and the template itself
            // is never edited.
            System.IO.File.Copy(str2, str1, true);

            tt.Open(str1, false);

            // Each placeholder is replaced with a labelled value taken from the fields on screen.
            tt.Replace("[Asset_id]", "หมายเลขครุภัณฑ์ " + txt_asset_id.Text.Trim());
            tt.Replace("[Asset_name]", "ชื่อ " + txt_asset_name.Text.Trim());
            // The department name is the combo text from index 5 onward, matching the
            // five-character id prefix.
            tt.Replace("[Dep_name]", "หน่วยงาน " + cbb_dep_id.Text.Substring(5).Trim());
            tt.Replace("[Date_Reg]", "วันที่ลงทะเบียน " + txt_regist_date.Text.Trim());

            // The filled document is shown in Word for the user to print; this method does not
            // save it.
            tt.SetVisible(true);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal. For example,
        /// "it's" becomes "it''s". Null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
