/*
 * Builds Excel depreciation reports that total assets by registration year for one chosen
 * calculation run. On load the form fills a date-range drop-down from the distinct
 * Start_Date/Cal_Date pairs in mis.AssetCal1 and a checked list of budget types. Each button first
 * checks that a range is selected, then calls Print1 or Print2. Both print methods turn the
 * checked budgets into an SQL IN filter, query totals per Regist_Year for the selected Cal_Date,
 * copy the YReport1.xls template to a working file, and fill one sheet row per year. chkDate
 * converts dates between dash and slash forms in both directions.
 */
namespace MiriZa
{
    using Naga_OfficeLib1.msOffice;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using wr_Lib1.ThaiFunction;

    /// <summary>
    /// Print1 and Print2 differ only in the asset-class filter, the working file name, the title
    /// text and which button they disable.
    /// </summary>
    public class Form_Report_RegYear1 : Form
    {
        private Button btn_report;
        private Button btn_report2;
        /// <summary>
        /// Each entry is "start-end", with both dates in dd/mm/yyyy form as produced by chkDate,
        /// e.g. "01/10/2022-30/09/2023". The print methods read the end date by fixed position.
        /// </summary>
        private ComboBox cb_CalDate;
        private CheckBox chk_Budget_All;
        /// <summary>
        /// Each item is "Budget_Id,Name". The print methods use the text before the first comma as
        /// the id.
        /// </summary>
        private CheckedListBox clb_Budget_Type_Id;
        private IContainer components = null;
        private Label label1;
        private Label label2;

        public Form_Report_RegYear1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reverses the three parts of a 10-character date and swaps the separator. "2023-09-30"
        /// becomes "30/09/2023", and "30/09/2023" becomes "2023-09-30". Slash is tried first. Any
        /// other length, a string with neither separator, or an exception returns an empty string.
        /// </summary>
        private string chkDate(string cDate)
        {
            string str = "";
            try
            {
                if (cDate.Length != 10)
                {
                    return str;
                }
                string[] strArray = cDate.Split(new char[] { '/' });
                if (strArray.Length == 3)
                {
                    return (strArray[2] + "-" + strArray[1] + "-" + strArray[0]);
                }
                strArray = cDate.Split(new char[] { '-' });
                if (strArray.Length == 3)
                {
                    return (strArray[2] + "/" + strArray[1] + "/" + strArray[0]);
                }
                return str;
            }
            catch
            {
                return str;
            }
        }

        private void Form_Report_RegYear1_Load(object sender, EventArgs e)
        {
            string strSql = "";
            DB_MIS1 dbmis = new DB_MIS1();
            DataSet ds = new DataSet();
            this.cb_CalDate.Items.Clear();
            strSql = "select Start_Date, Cal_Date, count(*) as Item_Count, sum(Asset_Price) as Asset_Amount, sum(VD_Inc_Amt) as VD_Inc_Amt, sum(VD_Cal_Amt) as VD_Cal_Amt, sum(VD_Total_Amt) as VD_Total_Amt, sum(BAL_Amt) as BAL_Amt from mis.AssetCal1 group by Start_Date,Cal_Date  order by Cal_Date desc, Start_Date";
            // One combo entry is added per distinct date pair, newest Cal_Date first. If chkDate
            // blanks a date, the entry is shorter than 20 characters and the buttons ignore it.
            DataSet set2 = dbmis.DataSetSelect(strSql);
            if ((set2.Tables.Count > 0) && (set2.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < set2.Tables[0].Rows.Count; i++)
                {
                    this.cb_CalDate.Items.Add(this.chkDate(set2.Tables[0].Rows[i]["Start_Date"].ToString().Trim()) + "-" + this.chkDate(set2.Tables[0].Rows[i]["Cal_Date"].ToString().Trim()));
                }
            }
            // Lists only budget ids that appear in mis.Asset1. The inner aggregate exists just to
            // make the ids distinct. The `not b.BudgetType_Name is null` condition drops ids that
            // have no matching BudgetType row.
            strSql = "select a.Budget_Id,b.BudgetType_Name from (select Budget_Id,count(*) as dd   from mis.Asset1  group by Budget_Id ) a left join mis.BudgetType b on a.Budget_id=b.BudgetType_Id where not b.BudgetType_Name is null  order by a.Budget_Id ";
            DataSet set3 = dbmis.DataSetSelect(strSql);
            if ((set3.Tables.Count > 0) && (set3.Tables[0].Rows.Count > 0))
            {
                for (int j = 0; j < set3.Tables[0].Rows.Count; j++)
                {
                    this.clb_Budget_Type_Id.Items.Add(set3.Tables[0].Rows[j][0].ToString() + "," + set3.Tables[0].Rows[j][1].ToString());
                }
            }
            // These two fixed choices are added after the queried rows, in the same "id,name"
            // form, so the id parsing in Print1/Print2 also works for them.
            this.clb_Budget_Type_Id.Items.Add("บ,เงินบริจาค");
            this.clb_Budget_Type_Id.Items.Add("อ,อื่นๆ");
        }

        private void InitializeComponent()
        {
            this.cb_CalDate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_report = new System.Windows.Forms.Button();
            this.btn_report2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_Budget_All = new System.Windows.Forms.CheckBox();
            this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // cb_CalDate
            // 
            this.cb_CalDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CalDate.FormattingEnabled = true;
            this.cb_CalDate.Location = new System.Drawing.Point(33, 43);
            this.cb_CalDate.Name = "cb_CalDate";
            this.cb_CalDate.Size = new System.Drawing.Size(463, 37);
            this.cb_CalDate.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 29);
            this.label1.TabIndex = 216;
            this.label1.Text = "เลือกช่วงวันที่คำนวณค่าเสื่อม";
            // 
            // btn_report
            // 
            this.btn_report.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report.Location = new System.Drawing.Point(31, 426);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(465, 47);
            this.btn_report.TabIndex = 1;
            this.btn_report.Text = "พิมพ์รายงานค่าเสื่อมครุภัณฑ์แยกปี";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // btn_report2
            // 
            this.btn_report2.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report2.Location = new System.Drawing.Point(31, 479);
            this.btn_report2.Name = "btn_report2";
            this.btn_report2.Size = new System.Drawing.Size(465, 47);
            this.btn_report2.TabIndex = 217;
            this.btn_report2.Text = "พิมพ์รายงานค่าเสื่อมครุภัณฑ์ไม่มีตัวตนแยกปี";
            this.btn_report2.UseVisualStyleBackColor = false;
            this.btn_report2.Click += new System.EventHandler(this.btn_report2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 29);
            this.label2.TabIndex = 225;
            this.label2.Text = "เลือกประเภทงบประมาณ";
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(353, 86);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 223;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // clb_Budget_Type_Id
            // 
            this.clb_Budget_Type_Id.CheckOnClick = true;
            this.clb_Budget_Type_Id.FormattingEnabled = true;
            this.clb_Budget_Type_Id.Location = new System.Drawing.Point(31, 125);
            this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(465, 292);
            this.clb_Budget_Type_Id.TabIndex = 224;
            // 
            // Form_Report_RegYear1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(517, 539);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chk_Budget_All);
            this.Controls.Add(this.clb_Budget_Type_Id);
            this.Controls.Add(this.btn_report2);
            this.Controls.Add(this.cb_CalDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_report);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Report_RegYear1";
            this.Text = "รายงานค่าเสื่อมแยกตามปีที่ลงทะเบียน";
            this.Load += new System.EventHandler(this.Form_Report_RegYear1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btn_report_Click(object sender, EventArgs e)
        {
            // The shortest valid entry, "dd/mm/yyyy-dd/mm/yyyy", has 21 characters. The check
            // keeps Substring(11, 10) in Print1 from running on an empty or malformed selection.
            if (this.cb_CalDate.Text.Trim().Length >= 20)
            {
                this.Print1();
            }
        }

        private void btn_report2_Click(object sender, EventArgs e)
        {
            // Same length guard as the first button, here protecting Print2.
            if (this.cb_CalDate.Text.Trim().Length >= 20)
            {
                this.Print2();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Produces the report for the asset classes listed in the query. The budget check runs
        /// first; the button is disabled only while the query and the Excel work run.
        /// </summary>
        private void Print1()
        {
            string strSql = "";
            DataSet ds = new DataSet();
            DB_MIS1 dbmis = new DB_MIS1();
            string strBudget_Id = "";
            string strBudgetSql = "";
            // Either "all budgets" or at least one checked budget is required; otherwise the
            // method warns and returns. When "all budgets" is checked, strBudget_Id stays empty
            // and no budget filter is added.
            if (this.chk_Budget_All.Checked || (this.clb_Budget_Type_Id.CheckedItems.Count > 0))
            {
                if ((!this.chk_Budget_All.Checked && (this.clb_Budget_Type_Id.CheckedItems.Count > 0)) && (this.clb_Budget_Type_Id.CheckedItems.Count > 0))
                {
                    // Builds a quoted, comma-separated id list with a comma after every item
                    // except the last. For example, checking "01,…" and "บ,เงินบริจาค" gives
                    // "'01','บ'". Single quotes inside ids are doubled.
                    for (int i = 0; i < this.clb_Budget_Type_Id.CheckedItems.Count; i++)
                    {
                        if (i != (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            strBudget_Id = strBudget_Id + "'" + this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, this.clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                        }
                        if (i == (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            strBudget_Id = strBudget_Id + "'" + this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, this.clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (strBudget_Id.Length > 0)
            {
                // Alias b here is mis.Asset1 in the innermost select, so the filter is on the
                // asset's own Budget_Id.
                strBudgetSql = " and b.Budget_Id in (" + strBudget_Id + ") ";
            }
            string Start_Date = this.chkDate(this.cb_CalDate.Text.Trim().Substring(0, 10));
            // Characters 11–20 of the entry are the end date. chkDate turns "30/09/2023" back into
            // "2023-09-30" for the Cal_Date comparison. Only Cal_Date filters the query.
            string Cal_Date = this.chkDate(this.cb_CalDate.Text.Trim().Substring(11, 10));
            // The innermost select joins the selected run's AssetCal1 rows to Asset1. Because the
            // class and budget conditions are on Asset1 columns, calculation rows without a
            // matching asset are excluded. The outer levels left-join voucher numbers by lot
            // number, then class and type names. The top level counts assets and sums amounts per
            // Regist_Year, in ascending year order.
            strSql = "select a.Regist_Year, count(a.A_Asset_Num) as A_Asset_Num, sum(a.Asset_Amt) as Asset_Amt, sum(a.VD_TOTAL_Amt) as VD_TOTAL_Amt, sum(a.VD_CAL_Amt) as VD_CAL_Amt, sum(a.BAL_Amt) as BAL_Amt  from (\r\n\r\nselect a.*,b.ASType_Name from (\r\nselect a.*,b.ASClass_Name from (\r\nselect a.*,isnull(b.VC_No,' ') as VC_No,isnull(b.Refer_No,' ') as Refer_No from (\r\nselect b.Regist_Year,b.Regist_Date as A_Regist_Date ,b.Asset_Name,b.Asset_Num as A_Asset_Num,b.Asset_Unit,b.Max_Age as A_Max_Age,b.ASType_Id,b.ASClass_Id,a.*,b.Asset_Lot_No from mis.AssetCal1 a left join mis.Asset1 b on a.Asset_Id=b.Asset_Id where a.Cal_Date='" + Cal_Date.Replace("'", "''") + "'  and  b.ASClass_Id in ('04.00','05.00','06.10','06.20','07.00','08.10','08.20','09.10','09.20','10.10','10.20','11.00','12.00','13.00','14.00','15.00','16.00','17.00','18.00','19.00','21.00') " + strBudgetSql + "\r\n) a left join (select  CutPaid_No,VC_No,Refer_No,count(*) as Num from mis.v_VCPAy2_Item where h_Chk not in ('x','X') group by CutPaid_No,VC_No,Refer_No) b on rtrim(a.Asset_Lot_No)=rtrim(b.CutPaid_No) \r\n) a left join mis.AssetClass b  on  a.ASClass_Id=b.ASClass_Id  \r\n) a left join mis.AssetType b  on  a.ASType_Id=b.ASType_Id  \r\n\r\n) a group by a.Regist_Year order by a.Regist_Year";
            // The button is re-enabled on every path after this point, including a failed copy.
            this.btn_report.Enabled = false;
            ds = dbmis.DataSetSelect(strSql);
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                Naga_OfficeLib1.Naga_File file = new Naga_OfficeLib1.Naga_File();
                ProjectPublicDatas datas = new ProjectPublicDatas();
                // The template is copied to a separate _p file, which is then opened and filled,
                // so the template itself is never written to. If the copy fails, the method warns
                // and stops.
                if (!file.CopyFile(datas.getPathReport() + @"YReport1.xls", datas.getPathReport() + @"YReport1_p.xls", true, true))
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.btn_report.Enabled = true;
                    return;
                }
                Naga_OfficeLib1.msOffice.msExcel excel = new Naga_OfficeLib1.msOffice.msExcel();
                excel.Open(datas.getPathReport() + @"YReport1_p.xls", "Sheet1", false);
                // Cal_Date is converted back to dd/mm/yyyy form before being passed to ThaiDate.
                // The month, year and long date in the headings come from this end date.
                ThaiDate date = new ThaiDate(chkDate(Cal_Date));
                excel.Cells(2, 1, "บัญชีรายการค่าเสื่อมราคาและค่าเสื่อมราคาสะสม ครุภัณฑ์ ประจำเดือน " + date.getThaiMonth() + " ปี " + date.getThaiYear());
                excel.Cells(2, 6, "ข้อมูล ณ วันที่ " + date.getLongThaiDate());
                excel.Cells(32, 1, "รายงาน ณ วันที่ " + date.getLongThaiDate());
                // Data starts at row 4. When there are more than 25 years, the extra count of rows
                // is inserted at A10:F10 first. For example, 30 years inserts 5 rows.
                if (ds.Tables[0].Rows.Count > 25)
                {
                    excel.InsertRows("A10", "F10", ds.Tables[0].Rows.Count - 25);
                }
                // Columns 1–6 receive year, amount, count, period depreciation, accumulated
                // depreciation and balance. Note that the count and amount columns are reversed
                // relative to the SELECT order.
                int x = 4;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    excel.Cells(x, 1, ds.Tables[0].Rows[i]["Regist_Year"].ToString().Trim());
                    excel.Cells(x, 2, ds.Tables[0].Rows[i]["Asset_Amt"].ToString().Trim());
                    excel.Cells(x, 3, ds.Tables[0].Rows[i]["A_Asset_Num"].ToString().Trim());
                    excel.Cells(x, 4, ds.Tables[0].Rows[i]["VD_CAL_Amt"].ToString().Trim());
                    excel.Cells(x, 5, ds.Tables[0].Rows[i]["VD_TOTAL_Amt"].ToString().Trim());
                    excel.Cells(x, 6, ds.Tables[0].Rows[i]["BAL_Amt"].ToString().Trim());
                    x++;
                }
                // The workbook is shown to the user rather than saved or closed, so the user keeps
                // control of the open Excel file.
                excel.SetVisible(true);
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
            this.btn_report.Enabled = true;
        }

        /// <summary>
        /// Identical flow to Print1, but it selects only asset class '22.00', writes to
        /// YReport2_p.xls, uses a different title, and toggles btn_report2. It still copies from
        /// the YReport1.xls template.
        /// </summary>
        private void Print2()
        {
            string strSql = "";
            DataSet ds = new DataSet();
            DB_MIS1 dbmis = new DB_MIS1();
            string strBudget_Id = "";
            string strBudgetSql = "";
            // Same budget requirement as Print1: "all budgets" removes the filter, and otherwise
            // at least one checked item is needed.
            if (this.chk_Budget_All.Checked || (this.clb_Budget_Type_Id.CheckedItems.Count > 0))
            {
                if ((!this.chk_Budget_All.Checked && (this.clb_Budget_Type_Id.CheckedItems.Count > 0)) && (this.clb_Budget_Type_Id.CheckedItems.Count > 0))
                {
                    // Builds the same quoted id list as in Print1, taking the text before the
                    // first comma of each checked item.
                    for (int i = 0; i < this.clb_Budget_Type_Id.CheckedItems.Count; i++)
                    {
                        if (i != (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            strBudget_Id = strBudget_Id + "'" + this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, this.clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                        }
                        if (i == (this.clb_Budget_Type_Id.CheckedItems.Count - 1))
                        {
                            strBudget_Id = strBudget_Id + "'" + this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, this.clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (strBudget_Id.Length > 0)
            {
                strBudgetSql = " and b.Budget_Id in (" + strBudget_Id + ") ";
            }
            string Start_Date = this.chkDate(this.cb_CalDate.Text.Trim().Substring(0, 10));
            // The end date at offset 11 is converted back to dash form for the Cal_Date filter.
            string Cal_Date = this.chkDate(this.cb_CalDate.Text.Trim().Substring(11, 10));
            // Same nested query as Print1, with the class list replaced by the single class
            // '22.00'.
            strSql = "select a.Regist_Year, count(a.A_Asset_Num) as A_Asset_Num, sum(a.Asset_Amt) as Asset_Amt, sum(a.VD_TOTAL_Amt) as VD_TOTAL_Amt, sum(a.VD_CAL_Amt) as VD_CAL_Amt, sum(a.BAL_Amt) as BAL_Amt  from (\r\n\r\nselect a.*,b.ASType_Name from (\r\nselect a.*,b.ASClass_Name from (\r\nselect a.*,isnull(b.VC_No,' ') as VC_No,isnull(b.Refer_No,' ') as Refer_No from (\r\nselect b.Regist_Year,b.Regist_Date as A_Regist_Date ,b.Asset_Name,b.Asset_Num as A_Asset_Num,b.Asset_Unit,b.Max_Age as A_Max_Age,b.ASType_Id,b.ASClass_Id,a.*,b.Asset_Lot_No from mis.AssetCal1 a left join mis.Asset1 b on a.Asset_Id=b.Asset_Id where a.Cal_Date='" + Cal_Date.Replace("'", "''") + "'  and  b.ASClass_Id='22.00' " + strBudgetSql + "\r\n) a left join (select  CutPaid_No,VC_No,Refer_No,count(*) as Num from mis.v_VCPAy2_Item where h_Chk not in ('x','X') group by CutPaid_No,VC_No,Refer_No) b on rtrim(a.Asset_Lot_No)=rtrim(b.CutPaid_No) \r\n) a left join mis.AssetClass b  on  a.ASClass_Id=b.ASClass_Id  \r\n) a left join mis.AssetType b  on  a.ASType_Id=b.ASType_Id  \r\n\r\n) a group by a.Regist_Year order by a.Regist_Year";
            this.btn_report2.Enabled = false;
            ds = dbmis.DataSetSelect(strSql);
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                Naga_OfficeLib1.Naga_File file = new Naga_OfficeLib1.Naga_File();
                ProjectPublicDatas datas = new ProjectPublicDatas();
                // The working copy has its own name, so this report and Print1's report can be
                // open in Excel at the same time.
                if (!file.CopyFile(datas.getPathReport() + @"YReport1.xls", datas.getPathReport() + @"YReport2_p.xls", true, true))
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.btn_report2.Enabled = true;
                    return;
                }
                Naga_OfficeLib1.msOffice.msExcel excel = new Naga_OfficeLib1.msOffice.msExcel();
                excel.Open(datas.getPathReport() + @"YReport2_p.xls", "Sheet1", false);
                ThaiDate date = new ThaiDate(chkDate(Cal_Date));
                excel.Cells(2, 1, "บัญชีรายการค่าเสื่อมราคาและค่าเสื่อมราคาสะสม ครุภัณฑ์ไม่มีตัวตน ประจำเดือน " + date.getThaiMonth() + " ปี " + date.getThaiYear());
                excel.Cells(2, 6, "ข้อมูล ณ วันที่ " + date.getLongThaiDate());
                excel.Cells(32, 1, "รายงาน ณ วันที่ " + date.getLongThaiDate());
                // Uses the same row-insertion rule as Print1 for more than 25 years.
                if (ds.Tables[0].Rows.Count > 25)
                {
                    excel.InsertRows("A10", "F10", ds.Tables[0].Rows.Count - 25);
                }
                int x = 4;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    excel.Cells(x, 1, ds.Tables[0].Rows[i]["Regist_Year"].ToString().Trim());
                    excel.Cells(x, 2, ds.Tables[0].Rows[i]["Asset_Amt"].ToString().Trim());
                    excel.Cells(x, 3, ds.Tables[0].Rows[i]["A_Asset_Num"].ToString().Trim());
                    excel.Cells(x, 4, ds.Tables[0].Rows[i]["VD_CAL_Amt"].ToString().Trim());
                    excel.Cells(x, 5, ds.Tables[0].Rows[i]["VD_TOTAL_Amt"].ToString().Trim());
                    excel.Cells(x, 6, ds.Tables[0].Rows[i]["BAL_Amt"].ToString().Trim());
                    x++;
                }
                excel.SetVisible(true);
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
            // Re-enables btn_report2 after the report is shown or the "no data" message closes.
            this.btn_report2.Enabled = true;
        }
    }
}
