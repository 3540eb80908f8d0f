/*
 * Records repair entries for one asset in the mis.Asset1_Maintenance table. The caller creates the
 * form, calls SetDatas with an asset id and a mode (0 adds a new entry, 1 edits the newest
 * existing entry), then shows it. SetDatas fills the department list and the read-only asset
 * summary; in mode 1 it also fills the entry fields and keeps the key of the loaded row. Leave
 * handlers reformat the two amount boxes, and a hidden calendar can fill the document date. The
 * save button validates the input, builds an insert or update through wr_GenSQLStatement, runs it,
 * and sets Chk_Ok on success before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{

    public class frm_Asset_Maintenance : Form
    {
        /// <summary>
        /// Mode chosen in SetDatas: 0 makes save insert and 1 makes it update. Any other value
        /// loads no asset details and saves nothing.
        /// </summary>
        private int SET;
        /// <summary>
        /// Public, and set to true only when the insert or update reports more than zero affected
        /// rows, so the caller can read it after the form closes.
        /// </summary>
        public bool Chk_Ok = false;
        /// <summary>
        /// Trimmed asset id from SetDatas. It is used both as the inserted Asset_Id and in the
        /// update filter.
        /// </summary>
        private string Asset_id = "";
        /// <summary>
        /// Filled only in mode 1, from the loaded row. It stays empty in mode 0.
        /// </summary>
        private string Maint_Date = "";
        private string Refer_No = "";

        private RichTextBox rtb_Asset_Name;
        private Button btn_Refer_Date;
        private Label label1;
        private TextBox txt_Refer_No;
        private MaskedTextBox mtb_Refer_Date;
        private Label label2;
        private RichTextBox rtb_Maint_Detail;
        private GroupBox groupBox1;
        private Label label3;
        private TextBox txt_Maint_Amount;
        private Label label4;
        private TextBox txt_Asset_Amount;
        private ComboBox cbb_Dep_Id;
        private Label label5;
        private Label label6;
        private TextBox txt_SubDep_Name;
        private Label label7;
        private TextBox txt_Maint_Actor;
        private MonthCalendar monthCalendar1;
        private ToolStrip toolStrip1;
        private ToolStripButton bt_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bt_Cancel;
        private ToolStripSeparator toolStripSeparator2;
        private Panel panel1;

        /// <summary>
        /// Designer container released by Dispose. Nothing in this class adds to it, so it can stay
        /// null.
        /// </summary>
        private IContainer components = null;

        public frm_Asset_Maintenance() {
            InitializeComponent();
        }

        /// <summary>
        /// Swaps between the dash form yyyy-mm-dd and the slash form dd/mm/yyyy. Example:
        /// "aaaa-bb-cc" gives "cc/bb/aaaa", and "cc/bb/aaaa" gives "aaaa-bb-cc". Input that is not
        /// ten characters after trimming returns an empty string, and a ten-character input must
        /// contain one of the two separators.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string chkdate = "";

            if (cDate.Trim().Length == 10)
            {
                string[] h = cDate.Split('-');

                if (h.Length == 3)
                {
                    chkdate = h[2] + "/" + h[1] + "/" + h[0];
                }
                else
                {
                    // With no three dash-separated parts, the text is taken to be the slash form
                    // used by the masked date box.
                    h = cDate.Split('/');
                    chkdate = h[2] + "-" + h[1] + "-" + h[0];
                }

            }

            return chkdate;
        }

        /// <summary>
        /// Must be called before the form is shown, because it fills the controls that save reads.
        /// Each call appends the departments to the combo again.
        /// </summary>
        public void SetDatas(string Asset_ID, int set)
        {
            this.SET = set;
            this.Asset_id = Asset_ID.Trim();

            DB_MIS1 DB1 = new DB_MIS1();
            string sql = "";

            // Key ComboBox
            DataSet temp = DB1.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");

            if (temp.Tables.Count > 0)
            {
                if (temp.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < temp.Tables[0].Rows.Count; j++)
                    {
                        // Each item is built as "Dep_Id,name" from the first two columns. Later
                        // code takes characters 0 to 4 as the id and everything from index 6 as
                        // the name, so ids are expected to be five characters long.
                        cbb_Dep_Id.Items.Add(temp.Tables[0].Rows[j][0].ToString().Trim() + "," + temp.Tables[0].Rows[j][1].ToString().Trim());
                    }
                }
            }

            // Key Datas
            DataSet ds = new DataSet();

            // The left join keeps the asset even when its Budget_Id has no budget type; the type
            // name then shows blank.
            if (set == 0)
            {
                // Key Asset1
                sql = "select  a.*,b.BudgetType_Name  " +
                          "from  mis.Asset1  a  left  join " +
                          "( select  * from  mis.BudgetType ) b " +
                          " on  a.Budget_Id = b.BudgetType_Id " +
                          "   where   Asset_Id ='" + Asset_ID.Trim().Replace("'", "''") + "'";

                ds = DB1.DataSetSelect(sql);

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The price uses "#,###.00", so 1234.5 shows as "1,234.50" but 0 shows as
                        // ".00". The entry amounts elsewhere use "#,##0.00", which shows "0.00".
                        rtb_Asset_Name.Text =
                            "หมายเลขครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n" +
                            "รายการ :" + ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\n" +
                            "งบประมาณ :" + ds.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\n" +
                            "ราคา :" + double.Parse(ds.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          " +
                            "วันที่ลงทะเบียน :" + ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString()) + "\n" +
                            "รายละเอียดครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    }
                }

            }

            // Joins each maintenance row to its asset and budget type. Sorting by Maint_Date
            // descending makes row 0 the latest entry, and that is the only row loaded for
            // editing.
            if (set == 1)
            {
                // Key Asset1_Maintenance
                sql = "select  c.*,d.BudgetType_Name from " +
                         " (select  a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail " +
                         "  from  mis.Asset1_Maintenance  a  left  join  mis.Asset1  b  on  a.Asset_Id = b.Asset_Id ) c  left  join " +
                            " (select  * from  mis.BudgetType)  d  on c.Budget_Id = d.BudgetType_Id " +
                         "  where  c.Asset_Id ='" + Asset_id.Trim().Replace("'", "''") + "'  order  by  c.Maint_Date  desc";

                ds = DB1.DataSetSelect(sql);

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        rtb_Asset_Name.Text =
                            "หมายเลขครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\n" +
                            "รายการ :" + ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\n" +
                            "งบประมาณ :" + ds.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() + "," + ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() + "\n" +
                            "ราคา :" + double.Parse(ds.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท          " +
                            "วันที่ลงทะเบียน :" + ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString()) + "\n" +
                            "รายละเอียดครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();

                        // Kept as the update key with the loaded Refer_No, so that of two repairs
                        // of one day only this one changes. The update never changes Maint_Date.
                        this.Maint_Date = ds.Tables[0].Rows[0]["Maint_Date"].ToString().Trim();
                        this.Refer_No = ds.Tables[0].Rows[0]["Refer_No"].ToString().Trim();

                        // Key Detail
                        txt_Asset_Amount.Text = double.Parse(ds.Tables[0].Rows[0]["Asset_Amount"].ToString()).ToString("#,##0.00");
                        txt_Maint_Actor.Text = ds.Tables[0].Rows[0]["Maint_Actor"].ToString().Trim();
                        // Both amounts are re-parsed and formatted with thousands separators. Save
                        // can parse them back because double.Parse and TryParse accept group
                        // separators by default.
                        txt_Maint_Amount.Text = double.Parse(ds.Tables[0].Rows[0]["Maint_Amount"].ToString()).ToString("#,##0.00");
                        txt_Refer_No.Text = ds.Tables[0].Rows[0]["Refer_No"].ToString().Trim();
                        txt_SubDep_Name.Text = ds.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
                        // Only a ten-character dash-form value converts to the slash form that the
                        // 00/00/0000 mask expects. Any other value leaves the box empty.
                        this.mtb_Refer_Date.Text = ChkDate(ds.Tables[0].Rows[0]["Refer_Date"].ToString());
                        this.rtb_Maint_Detail.Text = ds.Tables[0].Rows[0]["Maint_Detail"].ToString().Trim();

                        // If the department query returned nothing, the combo stays empty and no
                        // department is preselected.
                        if (this.cbb_Dep_Id.Items.Count > 0)
                        {
                            for (int j = 0; j < cbb_Dep_Id.Items.Count; j++)
                            {
                                // Matches the stored Dep_Id against the first five characters of
                                // each item and selects the first match. If nothing matches, the
                                // combo text stays empty and save will refuse.
                                if (ds.Tables[0].Rows[0]["Dep_Id"].ToString().Trim() == cbb_Dep_Id.Items[j].ToString().Substring(0, 5))
                                {
                                    this.cbb_Dep_Id.Text = this.cbb_Dep_Id.Items[j].ToString();
                                    break;
                                }
                            }
                        }

                    }
                }

            }

        }

        /// <summary>
        /// Normalises the repair amount when the box loses focus. Example: "1234.5" becomes
        /// "1,234.50", and an empty box becomes "0.00".
        /// </summary>
        private void txt_Maint_Amount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_Maint_Amount.Text.Length > 0)
                {
                    txt_Maint_Amount.Text = double.Parse(txt_Maint_Amount.Text).ToString("#,##0.00");
                    // Copies the repair amount into the asset-increase amount each time,
                    // overwriting it. A different asset amount must therefore be typed after this
                    // box is left.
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
                // The invalid text is left in place and focus returns to the box. If the user
                // clicks save anyway, its TryParse check rejects the text.
                MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txt_Maint_Amount.Focus();
            }
        }

        /// <summary>
        /// Same formatting as the repair amount, but nothing is copied to another box.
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
                this.txt_Asset_Amount.Focus();
            }
        }

        /// <summary>
        /// The calendar starts hidden and appears only through the calendar button.
        /// </summary>
        private void frm_Asset_Maintenance_Load(object sender, EventArgs e)
        {
            this.monthCalendar1.Hide();
        }

        private void btn_Refer_Date_Click(object sender, EventArgs e)
        {
            if (!monthCalendar1.Visible)
            {
                monthCalendar1.Show();
            }
            else
            {
                monthCalendar1.Hide();
            }
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate thai = new wr_Lib1.ThaiFunction.ThaiDate();

            // Uses SelectionEnd; for a single-day pick this is the same as the start.
            thai.setDate(
                monthCalendar1.SelectionEnd.Date.Day,
                monthCalendar1.SelectionEnd.Date.Month,
                monthCalendar1.SelectionEnd.Date.Year);

            // The text is written into the masked box, so it must fit the 00/00/0000 mask that
            // CheckThaiDate and ChkDate read at save.
            this.mtb_Refer_Date.Text = thai.getThaiDate();
            this.mtb_Refer_Date.Focus();

            monthCalendar1.Hide();
        }

        /// <summary>
        /// Checks run in this order and each failure returns early: the document date, then the
        /// department, then both amounts. Only after that is the user asked to confirm.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            // *************** เช็ควันที่ ***************
            wr_Lib1.ThaiFunction.ThaiDate tdate = new wr_Lib1.ThaiFunction.ThaiDate();

            if (!tdate.CheckThaiDate(mtb_Refer_Date.Text))
            {
                MessageBox.Show(this, "คุณใส่วันที่ตามเอกสารไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (cbb_Dep_Id.Text.Trim().Length == 0 || cbb_Dep_Id.Text.Length < 6)
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานหลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            double chkAmount;
            // The parsed value is thrown away; this only checks that both boxes hold numbers
            // before the double.Parse calls below.
            if (!double.TryParse(this.txt_Maint_Amount.Text, out chkAmount) || !double.TryParse(this.txt_Asset_Amount.Text, out chkAmount))
            {
                MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DB_MIS1 DB1 = new DB_MIS1();
            wr_GenSQLStatement SQL = new wr_GenSQLStatement();
            wr_Lib1.ThaiFunction.ThaiDate thai = new wr_Lib1.ThaiFunction.ThaiDate();

            // Choosing No leaves the form open with nothing written.
            if (MessageBox.Show(this, "คุณต้องการที่จะบันทึกข้อมูลนี้ หรือไม่", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if(SET == 0) // INSERT
                {
                    // Maint_Date does not come from any control. It comes from a new ThaiDate
                    // object, converted by ChkDate into the dash form.
                    SQL.AddField("Maint_Date", this.ChkDate(thai.getThaiDate()));
                    SQL.AddField("Refer_No", txt_Refer_No.Text.Trim());
                    SQL.AddField("Refer_Date", this.ChkDate(this.mtb_Refer_Date.Text));
                    SQL.AddField("Asset_Id", this.Asset_id);
                    SQL.AddField("Maint_Detail", this.rtb_Maint_Detail.Text.Trim());
                    SQL.AddField("Maint_Amount", double.Parse(this.txt_Maint_Amount.Text));
                    SQL.AddField("Asset_Amount", double.Parse(this.txt_Asset_Amount.Text));
                    // For an item "ABCDE,name", Dep_id gets "ABCDE" and Dep_Name gets "name".
                    SQL.AddField("Dep_id", this.cbb_Dep_Id.Text.Substring(0, 5));
                    SQL.AddField("Dep_Name", this.cbb_Dep_Id.Text.Substring(6).Trim());
                    SQL.AddField("SubDep_Name", this.txt_SubDep_Name.Text.Trim());
                    SQL.AddField("Maint_Actor", this.txt_Maint_Actor.Text.Trim());
                    SQL.AddField("User_Id", LogonDatas.cUserId);
                    SQL.createInsert("mis.Asset1_Maintenance");

                    if (DB1.SQLExecuteRun(SQL.Serialization()) > 0)
                    {
                        this.Chk_Ok = true;
                    }

                }

                if (SET == 1) // UPDATE
                {
                    SQL.AddField("Refer_No", txt_Refer_No.Text.Trim());
                    SQL.AddField("Refer_Date", this.ChkDate(this.mtb_Refer_Date.Text));
                    SQL.AddField("Maint_Detail", this.rtb_Maint_Detail.Text.Trim());
                    SQL.AddField("Maint_Amount", double.Parse(this.txt_Maint_Amount.Text));
                    SQL.AddField("Asset_Amount", double.Parse(this.txt_Asset_Amount.Text));
                    SQL.AddField("Dep_id", this.cbb_Dep_Id.Text.Substring(0, 5));
                    SQL.AddField("Dep_Name", this.cbb_Dep_Id.Text.Substring(6).Trim());
                    SQL.AddField("SubDep_Name", this.txt_SubDep_Name.Text.Trim());
                    SQL.AddField("Maint_Actor", this.txt_Maint_Actor.Text.Trim());
                    SQL.AddField("User_Id", LogonDatas.cUserId);
                    // Targets only the row loaded in SetDatas, identified by asset, its latest
                    // Maint_Date and its Refer_No.
                    SQL.createUpdate("mis.Asset1_Maintenance", "Asset_Id ='" + this.Asset_id.Replace("'", "''") + "'  and  Maint_Date ='" + this.Maint_Date.Replace("'", "''") + "'  and  COALESCE(Refer_No,'') ='" + this.Refer_No.Replace("'", "''") + "'");

                    if (DB1.SQLExecuteRun(SQL.Serialization()) > 0)
                    {
                        this.Chk_Ok = true;
                    }
                }

                // Chk_Ok is only ever set to true, so a failed run leaves it false and keeps the
                // form open for another try.
                if (this.Chk_Ok)
                {
                    MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    // The failure message includes the generated statement text.
                    MessageBox.Show(this, "ไม่สามารถบันทึกได้ครับ" + SQL.Serialization(), "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        private void bt_Cancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Standard designer disposal: the container is released only on an explicit dispose, then
        /// the base form cleans up its controls.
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
        /// Controls docked to the top stack in reverse order of their Add calls: toolbar, asset
        /// summary, date and reference panel, then the repair detail box. Changing the Add order
        /// changes this stacking. The calendar is added first, so it sits in front and overlaps the
        /// other controls when shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Asset_Maintenance));

            this.rtb_Asset_Name = new RichTextBox();
            this.label1 = new Label();
            this.txt_Refer_No = new TextBox();
            this.mtb_Refer_Date = new MaskedTextBox();
            this.label2 = new Label();
            this.rtb_Maint_Detail = new RichTextBox();
            this.groupBox1 = new GroupBox();
            this.label3 = new Label();
            this.txt_Maint_Amount = new TextBox();
            this.label4 = new Label();
            this.txt_Asset_Amount = new TextBox();
            this.cbb_Dep_Id = new ComboBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.txt_SubDep_Name = new TextBox();
            this.label7 = new Label();
            this.txt_Maint_Actor = new TextBox();
            this.monthCalendar1 = new MonthCalendar();
            this.btn_Refer_Date = new Button();
            this.toolStrip1 = new ToolStrip();
            this.bt_Save = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.bt_Cancel = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.panel1 = new Panel();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtb_Asset_Name
            // 
            this.rtb_Asset_Name.BackColor = Color.White;
            this.rtb_Asset_Name.Dock = DockStyle.Top;
            this.rtb_Asset_Name.ForeColor = Color.Blue;
            this.rtb_Asset_Name.Location = new Point(0, 39);
            this.rtb_Asset_Name.Name = "rtb_Asset_Name";
            this.rtb_Asset_Name.ReadOnly = true;
            this.rtb_Asset_Name.Size = new Size(785, 131);
            this.rtb_Asset_Name.TabIndex = 27;
            this.rtb_Asset_Name.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(105, 29);
            this.label1.TabIndex = 29;
            this.label1.Text = "วันที่ตามเอกสาร";
            // 
            // txt_Refer_No
            // 
            this.txt_Refer_No.Location = new Point(395, 4);
            this.txt_Refer_No.MaxLength = 25;
            this.txt_Refer_No.Name = "txt_Refer_No";
            this.txt_Refer_No.Size = new Size(292, 37);
            this.txt_Refer_No.TabIndex = 30;
            // 
            // mtb_Refer_Date
            // 
            this.mtb_Refer_Date.Location = new Point(114, 4);
            this.mtb_Refer_Date.Mask = "00/00/0000";
            this.mtb_Refer_Date.Name = "mtb_Refer_Date";
            this.mtb_Refer_Date.Size = new Size(100, 37);
            this.mtb_Refer_Date.TabIndex = 31;
            this.mtb_Refer_Date.TextAlign = HorizontalAlignment.Center;
            this.mtb_Refer_Date.ValidatingType = typeof(DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(283, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(110, 29);
            this.label2.TabIndex = 32;
            this.label2.Text = "เลขที่ตามเอกสาร";
            // 
            // rtb_Maint_Detail
            // 
            this.rtb_Maint_Detail.Dock = DockStyle.Fill;
            this.rtb_Maint_Detail.Location = new Point(3, 33);
            this.rtb_Maint_Detail.MaxLength = 2048;
            this.rtb_Maint_Detail.Name = "rtb_Maint_Detail";
            this.rtb_Maint_Detail.Size = new Size(779, 110);
            this.rtb_Maint_Detail.TabIndex = 33;
            this.rtb_Maint_Detail.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.rtb_Maint_Detail);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 217);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(785, 146);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายการที่ส่งซ่อม";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(15, 373);
            this.label3.Name = "label3";
            this.label3.Size = new Size(97, 29);
            this.label3.TabIndex = 36;
            this.label3.Text = "มูลค่าที่ส่งซ่อม";
            // 
            // txt_Maint_Amount
            // 
            this.txt_Maint_Amount.Location = new Point(114, 370);
            this.txt_Maint_Amount.MaxLength = 25;
            this.txt_Maint_Amount.Name = "txt_Maint_Amount";
            this.txt_Maint_Amount.Size = new Size(100, 37);
            this.txt_Maint_Amount.TabIndex = 35;
            this.txt_Maint_Amount.Text = "0.00";
            this.txt_Maint_Amount.TextAlign =  HorizontalAlignment.Right;
            this.txt_Maint_Amount.Leave += new EventHandler(this.txt_Maint_Amount_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(413, 373);
            this.label4.Name = "label4";
            this.label4.Size = new Size(196, 29);
            this.label4.TabIndex = 38;
            this.label4.Text = "มูลค่าที่นำมาเพิ่มมูลค่าสินทรัพย์";
            // 
            // txt_Asset_Amount
            // 
            this.txt_Asset_Amount.Location = new Point(612, 370);
            this.txt_Asset_Amount.MaxLength = 25;
            this.txt_Asset_Amount.Name = "txt_Asset_Amount";
            this.txt_Asset_Amount.Size = new Size(161, 37);
            this.txt_Asset_Amount.TabIndex = 37;
            this.txt_Asset_Amount.Text = "0.00";
            this.txt_Asset_Amount.TextAlign =  HorizontalAlignment.Right;
            this.txt_Asset_Amount.Leave += new EventHandler(this.txt_Asset_Amount_Leave);
            // 
            // cbb_Dep_Id
            // 
            this.cbb_Dep_Id.FormattingEnabled = true;
            this.cbb_Dep_Id.Location = new Point(114, 413);
            this.cbb_Dep_Id.Name = "cbb_Dep_Id";
            this.cbb_Dep_Id.Size = new Size(659, 37);
            this.cbb_Dep_Id.TabIndex = 39;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(17, 416);
            this.label5.Name = "label5";
            this.label5.Size = new Size(95, 29);
            this.label5.TabIndex = 40;
            this.label5.Text = "หน่วยงานหลัก";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(19, 459);
            this.label6.Name = "label6";
            this.label6.Size = new Size(93, 29);
            this.label6.TabIndex = 42;
            this.label6.Text = "หน่วยงานย่อย";
            // 
            // txt_SubDep_Name
            // 
            this.txt_SubDep_Name.Location = new Point(114, 456);
            this.txt_SubDep_Name.MaxLength = 120;
            this.txt_SubDep_Name.Name = "txt_SubDep_Name";
            this.txt_SubDep_Name.Size = new Size(659, 37);
            this.txt_SubDep_Name.TabIndex = 41;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Location = new Point(49, 502);
            this.label7.Name = "label7";
            this.label7.Size = new Size(63, 29);
            this.label7.TabIndex = 44;
            this.label7.Text = "ผู้ส่งซ่อม";
            // 
            // txt_Maint_Actor
            // 
            this.txt_Maint_Actor.Location = new Point(114, 499);
            this.txt_Maint_Actor.MaxLength = 80;
            this.txt_Maint_Actor.Name = "txt_Maint_Actor";
            this.txt_Maint_Actor.Size = new Size(659, 37);
            this.txt_Maint_Actor.TabIndex = 43;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new Font("Microsoft Sans Serif", 8.25F,  FontStyle.Regular,  GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new Point(42, 212);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 193;
            this.monthCalendar1.DateSelected += new DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // btn_Refer_Date
            // 
            this.btn_Refer_Date.BackColor = SystemColors.Control;
            this.btn_Refer_Date.Image = MiriZa.Properties.Resources.calendar;
            this.btn_Refer_Date.Location = new Point(213, 4);
            this.btn_Refer_Date.Name = "btn_Refer_Date";
            this.btn_Refer_Date.Size = new Size(28, 37);
            this.btn_Refer_Date.TabIndex = 28;
            this.btn_Refer_Date.UseVisualStyleBackColor = false;
            this.btn_Refer_Date.Click += new EventHandler(this.btn_Refer_Date_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("CordiaUPC", 15.75F,  FontStyle.Regular,  GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new Size(35, 35);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.bt_Save, this.toolStripSeparator1, this.bt_Cancel, this.toolStripSeparator2 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(785, 39);
            this.toolStrip1.TabIndex = 194;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bt_Save
            // 
            this.bt_Save.Image = ((Image)(resources.GetObject("bt_Save.Image")));
            this.bt_Save.ImageScaling = ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new Size(84, 36);
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new EventHandler(this.bt_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 39);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = ((Image)(resources.GetObject("bt_Cancel.Image")));
            this.bt_Cancel.ImageScaling = ToolStripItemImageScaling.None;
            this.bt_Cancel.ImageTransparentColor = Color.Magenta;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new Size(95, 36);
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new EventHandler(this.bt_Cancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 39);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.mtb_Refer_Date);
            this.panel1.Controls.Add(this.btn_Refer_Date);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txt_Refer_No);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 170);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(785, 47);
            this.panel1.TabIndex = 195;
            // 
            // frm_Asset_Maintenance
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Control;
            this.BackgroundImage = MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(785, 553);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rtb_Asset_Name);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_Maint_Actor);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_SubDep_Name);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbb_Dep_Id);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Asset_Amount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Maint_Amount);
            this.DoubleBuffered = true;
            this.Font = new Font("CordiaUPC", 15.75F,  FontStyle.Regular,  GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new Padding(4, 7, 4, 7);
            this.Name = "frm_Asset_Maintenance";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "บันทึกการส่งซ่อมครุภัณฑ์";
            this.Load += new EventHandler(this.frm_Asset_Maintenance_Load);
            this.groupBox1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

}
