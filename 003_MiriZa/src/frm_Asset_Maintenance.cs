/*
 * Lets a user record or edit a maintenance entry for one asset. The caller creates the form and
 * must call SetDatas before showing it. SetDatas fills the department list and reads the asset,
 * and in edit mode the asset's most recent maintenance row. It also stores the mode, asset id and
 * that row's Maint_Date in fields, which bt_Save_Click later uses to pick an insert or an update.
 * The Leave handlers reformat the amount boxes. The calendar writes a date into the masked box,
 * and ChkDate converts dates between the database form and the display form in both directions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using wr_Lib1.ThaiFunction;
namespace MiriZa
{
    public partial class frm_Asset_Maintenance : Form
    {
        /// <summary>
        /// Mode chosen in SetDatas: 0 inserts a new maintenance row on save, 1 updates the row
        /// loaded by SetDatas. Any other value loads nothing and saves nothing.
        /// </summary>
        private int SET = 0;
        /// <summary>
        /// Becomes true only after a save reports at least one affected row and is never reset, so
        /// the caller can read it after the form closes to see whether anything was written.
        /// </summary>
        public bool Chk_Ok = false;
        public frm_Asset_Maintenance()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Swaps between dash form year-month-day and slash form day/month/year by reversing the
        /// three parts. For example "aaaa-bb-cc" becomes "cc/bb/aaaa" and "cc/bb/aaaa" becomes
        /// "aaaa-bb-cc". Any input whose trimmed length is not exactly 10 returns an empty string.
        /// </summary>
        public string ChkDate(String cDate)
        {
            string vDate = "";
            if (cDate.Trim().Length == 10)
            {
                string[] vxDate = cDate.Split('-');
                // A dash split giving three parts is treated as dash form; otherwise the input is
                // assumed to be slash separated.
                if (vxDate.Length == 3)
                {
                    vDate = vxDate[2] + "/" + vxDate[1] + "/" + vxDate[0];
                }
                else
                {
                    vxDate = cDate.Split('/');
                    vDate = vxDate[2] + "-" + vxDate[1] + "-" + vxDate[0];
                }
            }
            return vDate;
        }
        /// <summary>
        /// Set by SetDatas and used as the key for both the insert and the update.
        /// </summary>
        private string Asset_id = "";
        /// <summary>
        /// Maint_Date of the row loaded in edit mode. The update's WHERE clause uses it together
        /// with Asset_id to find that same row.
        /// </summary>
        private string Maint_Date = "";
        public void SetDatas(string Asset_ID, int set)
        {
            SET = set;
            this.Asset_id = Asset_ID.Trim();
            DB_MIS1 cn = new DB_MIS1();
            String sql = "";
            // Each combo item is built as the first column, a comma, then the second column. Later
            // code relies on the id being exactly five characters, so the name starts at index 6.
            DataSet ds = cn.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        cbb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString().Trim() + "," + ds.Tables[0].Rows[i][1].ToString().Trim());
                    }
                }
            }
            DataSet ds1 = new DataSet();
            if (set == 0)
            {
                // Single quotes in the id are doubled so the value stays inside its SQL string
                // literal.
                sql = "select  a.*,b.BudgetType_Name  from  mis.Asset1  a  left  join ( select  * from  mis.BudgetType ) b  on  a.Budget_Id = b.BudgetType_Id"
                    + "   where   Asset_Id ='" + Asset_ID.Trim().Replace("'", "''") + "'";
                ds1 = cn.DataSetSelect(sql);
                if (ds1.Tables.Count > 0)
                {
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        this.rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + ds1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n"
                            + "รายการ :" + ds1.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\n"
                            + "งบประมาณ :" + ds1.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + ds1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\n"
                            + "ราคา :" + double.Parse(ds1.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          วันที่ลงทะเบียน :"
                            + ChkDate(ds1.Tables[0].Rows[0]["Regist_Date"].ToString()) + "\n"
                            + "รายละเอียดครุภัณฑ์ :" + ds1.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    }
                }
            }
            if (set == 1)
            {
                // Maintenance rows are joined to their asset and budget type and sorted newest
                // Maint_Date first, so row 0 below is the latest maintenance record for this
                // asset.
                sql = "select  c.*,d.BudgetType_Name from "
                    + " (select  a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail  from  mis.Asset1_Maintenance  a  left  join  mis.Asset1  b  on  a.Asset_Id = b.Asset_Id ) c "
                    + " left  join  (select  * from  mis.BudgetType)  d  on c.Budget_Id = d.BudgetType_Id "
                    + "  where  c.Asset_Id ='" + Asset_id.Trim().Replace("'", "''") + "'  order  by  c.Maint_Date  desc";
                ds1 = cn.DataSetSelect(sql);
                if (ds1.Tables.Count > 0)
                {
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        this.rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + ds1.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n"
                            + "รายการ :" + ds1.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\n"
                            + "งบประมาณ :" + ds1.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + ds1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\n"
                            + "ราคา :" + double.Parse(ds1.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          วันที่ลงทะเบียน :"
                            + ChkDate(ds1.Tables[0].Rows[0]["Regist_Date"].ToString()) + "\n"
                            + "รายละเอียดครุภัณฑ์ :" + ds1.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                        Maint_Date = ds1.Tables[0].Rows[0]["Maint_Date"].ToString().Trim();
                        // Amounts are shown with "#,##0.00", the same format the Leave handlers
                        // use, so 1234.5 appears as "1,234.50".
                        this.txt_Asset_Amount.Text = double.Parse(ds1.Tables[0].Rows[0]["Asset_Amount"].ToString()).ToString("#,##0.00");
                        this.txt_Maint_Actor.Text = ds1.Tables[0].Rows[0]["Maint_Actor"].ToString().Trim();
                        this.txt_Maint_Amount.Text = double.Parse(ds1.Tables[0].Rows[0]["Maint_Amount"].ToString()).ToString("#,##0.00");
                        this.txt_Refer_No.Text = ds1.Tables[0].Rows[0]["Refer_No"].ToString().Trim();
                        this.txt_SubDep_Name.Text = ds1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
                        this.mtb_Refer_Date.Text = ChkDate(ds1.Tables[0].Rows[0]["Refer_Date"].ToString());
                        this.rtb_Maint_Detail.Text = ds1.Tables[0].Rows[0]["Maint_Detail"].ToString().Trim();
                        // Selects the department whose first five characters equal the stored
                        // Dep_Id. If nothing matches, the combo text stays empty and saving is
                        // refused until a department is chosen.
                        if (cbb_Dep_Id.Items.Count > 0)
                        {
                            for (int i = 0; i < cbb_Dep_Id.Items.Count; i++)
                            {
                                if (ds1.Tables[0].Rows[0]["Dep_Id"].ToString().Trim() == cbb_Dep_Id.Items[i].ToString().Substring(0, 5))
                                {
                                    cbb_Dep_Id.Text = cbb_Dep_Id.Items[i].ToString();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Normalises the repair amount and copies it into the asset amount. Leaving this box
        /// overwrites whatever was typed in txt_Asset_Amount, so the asset amount must be edited
        /// after the repair amount. An empty box becomes "0.00"; text that does not parse shows an
        /// error and returns focus here.
        /// </summary>
        private void txt_Maint_Amount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_Maint_Amount.Text.Length > 0)
                {
                    txt_Maint_Amount.Text = double.Parse(txt_Maint_Amount.Text).ToString("#,##0.00");
                    txt_Asset_Amount.Text = txt_Maint_Amount.Text;
                }
                else
                {
                    txt_Maint_Amount.Text = "0.00";
                    txt_Asset_Amount.Text = txt_Maint_Amount.Text;
                }
            }
            catch
            {
                MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Maint_Amount.Focus();
            }
        }

        /// <summary>
        /// Normalises the asset amount only. An empty box becomes "0.00"; unparsable text shows an
        /// error and focus returns to the box.
        /// </summary>
        private void txt_Asset_Amount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_Asset_Amount.Text.Length > 0)
                {
                    txt_Asset_Amount.Text = double.Parse(txt_Asset_Amount.Text).ToString("#,##0.00");
                }
                else
                {
                    txt_Asset_Amount.Text = "0.00";
                }
            }
            catch
            {
                MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Asset_Amount.Focus();
            }
        }

        private void frm_Asset_Maintenance_Load(object sender, EventArgs e)
        {
            // The calendar sits over other controls, so it starts hidden and appears only when the
            // date button toggles it.
            monthCalendar1.Hide();
        }

        private void btn_Refer_Date_Click(object sender, EventArgs e)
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
        /// Uses SelectionEnd as the picked day, writes it into the masked date box in the form
        /// ThaiDate produces, then hides the calendar again.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate ThaiDate = new ThaiDate();
            ThaiDate.setDate(monthCalendar1.SelectionEnd.Date.Day,
                            monthCalendar1.SelectionEnd.Date.Month,
                            monthCalendar1.SelectionEnd.Date.Year);
            mtb_Refer_Date.Text = ThaiDate.getThaiDate();
            mtb_Refer_Date.Focus();
            monthCalendar1.Hide();
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            ThaiDate ThaiDate = new ThaiDate();
            // The date is checked first, then the department and the amounts, and only then is the
            // user asked to confirm. Nothing is written until all of these pass.
            if (!ThaiDate.CheckThaiDate(mtb_Refer_Date.Text))
            {
                MessageBox.Show(this, "คุณใส่วันที่ตามเอกสารไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (cbb_Dep_Id.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานหลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            double vAmount;
            // vAmount only serves as the TryParse target; the values actually saved are parsed
            // again further down.
            if (!double.TryParse(txt_Maint_Amount.Text, out vAmount) || !double.TryParse(txt_Asset_Amount.Text, out vAmount))
            {
                MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DB_MIS1 cn = new DB_MIS1();
            wr_GenSQLStatement gen = new wr_GenSQLStatement();
            ThaiDate tDate = new ThaiDate();
            // Nothing is written unless the user answers Yes. Answering No leaves the form open
            // with its inputs unchanged.
            if (MessageBox.Show(this, "คุณต้องการที่จะบันทึกข้อมูลนี้ หรือไม่", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (SET == 0)
                {
                    // The maintenance date comes from a fresh ThaiDate passed through ChkDate into
                    // dash form, the same form ChkDate gives for Refer_Date.
                    gen.AddField("Maint_Date", ChkDate(tDate.getThaiDate()));
                    gen.AddField("Refer_No", txt_Refer_No.Text.Trim());
                    gen.AddField("Refer_Date", ChkDate(mtb_Refer_Date.Text));
                    gen.AddField("Asset_Id", Asset_id);
                    gen.AddField("Maint_Detail", rtb_Maint_Detail.Text.Trim());
                    gen.AddField("Maint_Amount", double.Parse(txt_Maint_Amount.Text));
                    gen.AddField("Asset_Amount", double.Parse(txt_Asset_Amount.Text));
                    // Splits the combo text of the form "xxxxx,name": characters 0 to 4 are the
                    // department id, and everything after the comma at index 5 is the name.
                    gen.AddField("Dep_id", cbb_Dep_Id.Text.Substring(0, 5));
                    gen.AddField("Dep_Name", cbb_Dep_Id.Text.Substring(6).Trim());
                    gen.AddField("SubDep_Name", txt_SubDep_Name.Text.Trim());
                    gen.AddField("Maint_Actor", txt_Maint_Actor.Text.Trim());
                    gen.AddField("User_Id", LogonDatas.cUserId);
                    gen.createInsert("mis.Asset1_Maintenance");
                    if (cn.SQLExecuteRun(gen.Serialization()) > 0)
                    {
                        this.Chk_Ok = true;
                    }
                }
                // Writes the same fields as an insert except Maint_Date, Asset_Id and the key.
                // Maint_Date stays as loaded because it identifies the row.
                if (SET == 1)
                {
                    gen.AddField("Refer_No", txt_Refer_No.Text.Trim());
                    gen.AddField("Refer_Date", ChkDate(mtb_Refer_Date.Text));
                    gen.AddField("Maint_Detail", rtb_Maint_Detail.Text.Trim());
                    gen.AddField("Maint_Amount", double.Parse(txt_Maint_Amount.Text));
                    gen.AddField("Asset_Amount", double.Parse(txt_Asset_Amount.Text));
                    gen.AddField("Dep_id", cbb_Dep_Id.Text.Substring(0, 5));
                    gen.AddField("Dep_Name", cbb_Dep_Id.Text.Substring(6).Trim());
                    gen.AddField("SubDep_Name", txt_SubDep_Name.Text.Trim());
                    gen.AddField("Maint_Actor", txt_Maint_Actor.Text.Trim());
                    gen.AddField("User_Id", LogonDatas.cUserId);
                    // The key pair Asset_Id plus the loaded Maint_Date limits the update to the
                    // record that SetDatas displayed.
                    gen.createUpdate("mis.Asset1_Maintenance", "Asset_Id ='" + Asset_id.Replace("'", "''") + "'  and  Maint_Date ='" + Maint_Date.Replace("'", "''") + "'");
                    if (cn.SQLExecuteRun(gen.Serialization()) > 0)
                    {
                        this.Chk_Ok = true;
                    }
                }
                // Chk_Ok is only set on a successful write, so a failed save, or a SET value other
                // than 0 or 1, falls through to the error message.
                if (this.Chk_Ok)
                {
                    MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    // The error message includes the generated SQL text, so the failing statement
                    // can be read from the dialog.
                    MessageBox.Show(this, "ไม่สามารถบันทึกได้ครับ" + gen.Serialization(), "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; Chk_Ok keeps whatever value it already had.
            this.Close();
        }
        
    }
}
