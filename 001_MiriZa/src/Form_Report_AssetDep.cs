/*
 * Builds a Windows Forms report of asset depreciation per department and writes it into a copy of
 * an Excel template. On load the form fills its two checked lists from the asset class and budget
 * type tables and the combo box from the distinct start/calculation date pairs in the calculation
 * table. The report button runs Print1, which turns the checked items into SQL IN lists, reads the
 * combo text back into two dates, queries per-department totals and writes one sheet row per
 * department plus a totals row. chkDate converts dates between the database form and the form
 * shown to the user, so the combo text and the query dates stay in step.
 */
using Naga_OfficeLib1.msOffice;
using wr_Lib1.ThaiFunction;
using Naga_OfficeLib1;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace MiriZa
{
    public class Form_Report_AssetDep : Form
    {

        private Button btn_report;
        private GroupBox groupBox2;
        /// <summary>
        /// When checked, the budget list is ignored, so no budget filter is added to the query.
        /// </summary>
        private CheckBox chk_Budget_All;
        private CheckedListBox clb_Budget_Type_Id;
        private GroupBox groupBox3;
        private CheckedListBox clb_AssetType;
        /// <summary>
        /// When checked, Print1 groups by the first two characters of the department id instead of
        /// the full id.
        /// </summary>
        private CheckBox chk_Dep;
        private Panel panel1;
        private Panel panel2;
        /// <summary>
        /// Each item has the form "dd/mm/yyyy-dd/mm/yyyy", start date then calculation date, so it
        /// is 21 characters long.
        /// </summary>
        private ComboBox cb_CalDate;
        private Label label1;
        private IContainer components = null;
        public Form_Report_AssetDep()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the three selection controls; Print1 relies on every list item being "code,name",
        /// split at the first comma.
        /// </summary>
        private void Form_Report_AssetDep_Load(object sender, EventArgs e)
        {
            DB_MIS1 dB = new DB_MIS1();
            string cmdText = "";
            DataSet ds1 = new DataSet();


            cmdText = "SELECT * FROM mis.AssetClass  order by ASClass_Id";
            ds1 = dB.DataSetSelect(cmdText);
            if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    // The two columns are trimmed here but not for budget types, so budget codes
                    // keep any padding the database returns.
                    clb_AssetType.Items.Add(ds1.Tables[0].Rows[i][0].ToString().Trim() + "," + ds1.Tables[0].Rows[i][1].ToString().Trim());
                }
            }

            DataSet ds2 = new DataSet();
            cmdText = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";
            ds2 = dB.DataSetSelect(cmdText);
            if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                {
                    clb_Budget_Type_Id.Items.Add(ds2.Tables[0].Rows[i][0].ToString() + "," + ds2.Tables[0].Rows[i][1].ToString());
                }
                
            }

            // Two fixed budget choices with single-character codes are added after the database
            // rows; their codes also go into the Budget_Id IN list when checked.
            clb_Budget_Type_Id.Items.Add("บ," + "เงินบริจาค");
                clb_Budget_Type_Id.Items.Add("อ," + "อื่นๆ");

            cb_CalDate.Items.Clear();
            // Sorted by calculation date descending, so the latest calculation appears first in
            // the combo box.
            cmdText = "select Start_Date, Cal_Date, count(*) as Item_Count, sum(Asset_Price) as Asset_Amount, sum(VD_Inc_Amt) as VD_Inc_Amt, sum(VD_Cal_Amt) as VD_Cal_Amt, sum(VD_Total_Amt) as VD_Total_Amt, sum(BAL_Amt) as BAL_Amt from mis.AssetCal1 group by Start_Date,Cal_Date  order by Cal_Date desc, Start_Date";
            DataSet ds3=dB.DataSetSelect(cmdText);
            if(ds3.Tables.Count>0 && ds3.Tables[0].Rows.Count>0)
            {
                for    (int i=0;i< ds3.Tables[0].Rows.Count;i++)
                {
                    // Both database dates go through chkDate into slash form; if either is not 10
                    // characters it becomes empty and the item is shorter than 20 characters,
                    // which btn_report_Click rejects.
                    cb_CalDate.Items.Add(chkDate(ds3.Tables[0].Rows[i]["Start_Date"].ToString().Trim())+"-"+ chkDate(ds3.Tables[0].Rows[i]["Cal_Date"].ToString().Trim()));
                }
            }


        }

        /// <summary>
        /// Builds the filter, runs the grouped query for the chosen date range and fills the Excel
        /// copy; returns early with a message when no budget choice is made or the template cannot
        /// be copied.
        /// </summary>
        private void Print1()
        {
            string assetname = "";
            string budgetid = "";
            string budgetname = "";
            string subcmd = "";
            string AssetCOde = "";

            if (clb_AssetType.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                {
                    // For checked items "01,X" and "02,Y" this yields AssetCOde "'01','02'" and
                    // assetname "X, Y": the code before the first comma is quoted with inner
                    // quotes doubled, and only the last item gets no trailing separator.
                    if (!(i == clb_AssetType.CheckedItems.Count - 1)) { AssetCOde = AssetCOde + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',"; assetname = assetname + clb_AssetType.CheckedItems[i].ToString().Substring(clb_AssetType.CheckedItems[i].ToString().IndexOf(',') + 1) + ", "; }
                    if (i == clb_AssetType.CheckedItems.Count - 1) { AssetCOde = AssetCOde + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'"; assetname = assetname + clb_AssetType.CheckedItems[i].ToString().Substring(clb_AssetType.CheckedItems[i].ToString().IndexOf(',') + 1); }
                }
            }
            else
            {
                assetname = "ทุกประเภทครุภัณฑ์";
            }


            // A budget choice is required: either the all-budgets box or at least one checked
            // item, otherwise a warning is shown and no query runs.
            if (chk_Budget_All.Checked == true || clb_Budget_Type_Id.CheckedItems.Count > 0)
            {
                if (chk_Budget_All.Checked != true && clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            // Same building as the asset list, but budget names are joined with
                            // "," without a space.
                            if (!(i == clb_Budget_Type_Id.CheckedItems.Count - 1)) { budgetid = budgetid + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',"; budgetname = budgetname + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',') + 1) + ","; }
                            if (i == clb_Budget_Type_Id.CheckedItems.Count - 1) { budgetid = budgetid + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'"; budgetname = budgetname + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',') + 1); }
                        }
                    }
                }
                else
                {
                    budgetname = "ทุกงบประมาณ";
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            // Each filter part is added only when non-empty, so with nothing checked and all
            // budgets chosen subcmd stays empty.
            if (AssetCOde.Trim().Length > 0)
            {
                subcmd = "  ASClass_Id in(" + AssetCOde + ") ";

            }

            if (budgetid.Trim().Length > 0)
            {
                if (subcmd.Trim().Length > 0)
                {
                    subcmd = subcmd + " and Budget_Id in(" + budgetid + ") ";
                }
                else
                {
                    subcmd = subcmd + "  Budget_Id in(" + budgetid + ") ";
                }
            }
            if (subcmd.Trim().Length > 0)
            {
                // The leading " and " lets subcmd be appended straight after the fixed WHERE
                // conditions below.
                subcmd = " and " + subcmd;
            }

            // เลือกตามวันคำนวณสุดท้าย
            string start_date = chkDate(cb_CalDate.Text.Trim().Substring(0, 10)).Replace("'", "''");
            // The combo text "dd/mm/yyyy-dd/mm/yyyy" gives the start date at characters 0–9 and
            // the end date at 11–20; chkDate turns each into yyyy-mm-dd for string comparison in
            // SQL.
            string end_date = chkDate(cb_CalDate.Text.Trim().Substring(11, 10)).Replace("'", "''");

            string cmdText = "";

            // Both branches share the same inner asset filter: registered by end_date, not
            // disposed or disposed on or after start_date, and a minimum price that depends on
            // whether registration is before or after a fixed cutoff. The WHERE on b.Cal_Date
            // keeps only assets that have a calculation row for end_date.
            if (chk_Dep.Checked == true)
            {
                cmdText = "select a.*,b.DepType_Name  AS Dep_Name from ";
                cmdText = cmdText + "(";
                cmdText = cmdText + "select substring(a.Dep_Id,1,2) AS Dep_Id , sum(isnull(b.Asset_Num,a.Asset_Num)) as Asset_Num , sum(isnull(b.Asset_Price,a.Asset_Price)) as Asset_Price, sum(isnull(b.VD_INC_Amt,0.00)) as VD_Inc, sum(isnull(b.VD_CAL_Amt,0.00)) as Last_Price, sum(isnull(b.VD_TOTAL_Amt,0.00)) as VD_Total , sum(isnull(b.BAL_Amt,a.Asset_Num*a.Asset_Price)) as Balance_Total   from (" + "\r\n"
                                + "select * from mis.Asset1 where Regist_Date<='" + end_date + "' and (rtrim(Outof_Date)='' or Outof_Date>='" + start_date + "') and ((Regist_Date<'2562-10-01' and Asset_Price >=5000) or (Regist_Date>='2562-10-01' and Asset_Price >=10000)) " + subcmd + " " + "\r\n"
                                + ") a left join (select * from mis.AssetCal1 where Cal_Date='" + end_date + "') b on a.Asset_Id=b.Asset_Id  where not (b.Cal_Date is null)  group by substring(a.Dep_Id,1,2) ";
                // Department-group names come from mis.DepType, matched on the two-character
                // prefix.
                cmdText = cmdText + ") a  left join mis.DepType  b on  a.Dep_id = b.DepType_Id  order by a.Dep_id";
            }
            else
            {
                cmdText = "select a.*,b.Dep_Name from ";
                cmdText = cmdText + "(";
                cmdText = cmdText + "select a.Dep_Id , sum(isnull(b.Asset_Num,a.Asset_Num)) as Asset_Num , sum(isnull(b.Asset_Price,a.Asset_Price)) as Asset_Price, sum(isnull(b.VD_INC_Amt,0.00)) as VD_Inc, sum(isnull(b.VD_CAL_Amt,0.00)) as Last_Price, sum(isnull(b.VD_TOTAL_Amt,0.00)) as VD_Total , sum(isnull(b.BAL_Amt,a.Asset_Num*a.Asset_Price)) as Balance_Total   from (" + "\r\n"
                                + "select * from mis.Asset1 where Regist_Date<='" + end_date + "' and (rtrim(Outof_Date)='' or Outof_Date>='" + start_date + "') and ((Regist_Date<'2562-10-01' and Asset_Price >=5000) or (Regist_Date>='2562-10-01' and Asset_Price >=10000)) " + subcmd + " " + "\r\n"
                                + ") a left join (select * from mis.AssetCal1 where Cal_Date='" + end_date + "') b on a.Asset_Id=b.Asset_Id  where not (b.Cal_Date is null)  group by a.Dep_Id ";
                // Department names come from mis.Department, matched on the full Dep_Id.
                cmdText = cmdText + ") a  left join mis.Department  b on  a.Dep_id = b.Dep_id  order by a.Dep_id";

            }


            DB_MIS1 dB = new DB_MIS1();
            DataSet ds = dB.DataSetSelect(cmdText);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                Naga_File nagaFile = new Naga_File();
                // The template is copied to a "_p" file with overwrite, and only the copy is
                // opened and written, so the template is left unchanged.
                string thaiFileName = new ProjectPublicDatas().getPathReport() + "Report_AssetDep1.xls";
                string thaiFileNameNew = new ProjectPublicDatas().getPathReport() + "Report_AssetDep1_p.xls";

                if (nagaFile.CopyFile(thaiFileName, thaiFileNameNew, true, true) == false)
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                    return;
                }

                msExcel excel = new msExcel();

                File.Copy(thaiFileName, thaiFileNameNew, true);
                excel.Open(thaiFileNameNew, "Sheet1", false);
                // Data starts at row 5 and rows are inserted at row 6 for every result past the
                // second; with 4 results, 2 rows are inserted, data fills rows 5–8 and the totals
                // row lands on row 9.
                if (ds.Tables[0].Rows.Count > 2) { excel.InsertRows("A6", "E6", ds.Tables[0].Rows.Count - 2); }
                excel.Cells(1, 1, "รายงานค่าเสื่อมตามหน่วยงาน คำนวน ณ วันที่ : " + new ThaiDate().CovertSDate2TDate(end_date));
                excel.Cells(2, 1, "ประเภทงบ : " + budgetname);
                excel.Cells(3, 1, "ประเภทครุภัณฑ์ : " + assetname);
                excel.Cells(4, 4, "ค่าเสื่อมราคา");

                // s is the next sheet row to write; after the loop it points at the row just below
                // the last department.
                int s = 5;
                // Running sums for the five numeric columns written to the sheet, in the same
                // order as columns B to F.
                double[] tot = new double[5];

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each value is parsed from its string form, so the totals use double
                    // arithmetic while the cells above receive the query's own text.
                    tot[0] = tot[0] + double.Parse(ds.Tables[0].Rows[i]["Asset_Num"].ToString());
                    tot[1] = tot[1] + double.Parse(ds.Tables[0].Rows[i]["Asset_Price"].ToString());
                    tot[2] = tot[2] + double.Parse(ds.Tables[0].Rows[i]["Last_Price"].ToString());
                    tot[3] = tot[3] + double.Parse( ds.Tables[0].Rows[i]["VD_Total"].ToString());
                    tot[4] = tot[4] + double.Parse(ds.Tables[0].Rows[i]["Balance_Total"].ToString());

                    excel.CellsArray("A" + s.ToString() + ":F" + s.ToString(), new object[]
                    {
                            ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Last_Price"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["VD_Total"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Balance_Total"].ToString().Trim()
                    });
                    s++;
                }
                excel.CellsArray("A" + s.ToString() + ":F" + s.ToString(), new object[]
                   {
                               "รวม",
                            tot[0].ToString(),
                            tot[1].ToString(),
                            tot[2].ToString(),
                            tot[3].ToString(),
                            tot[4].ToString()
                   }
                   );


                // Showing Excel hands the filled workbook to the user; the file is not saved or
                // closed here.
                excel.SetVisible(true);

            }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        private void btn_report_Click(object sender, EventArgs e)
        {
            // Runs only when the combo text is at least 20 characters, so nothing happens before a
            // date range is chosen.
            if(cb_CalDate.Text.Trim().Length >= 20)
            {
                // The button is disabled while the report is built so a second click cannot start
                // another run.
                btn_report.Enabled = false;
                Print1();
                btn_report.Enabled = true;
            }
           

        }

        /// <summary>
        /// Swaps between "dd/mm/yyyy" and "yyyy-mm-dd" by splitting on '/' first, then '-'; input
        /// not 10 characters long, or splitting into other than three parts, returns an empty
        /// string.
        /// </summary>
        private string chkDate(string cDate)
        {
            string str = "";

            try
            {
                // A 10-character check keeps the fixed-width substrings in Print1 and the combo
                // text aligned.
                if (cDate.Length == 10)
                {
                    string[] d1 = cDate.Split(new char[] { '/' });
                    if (d1.Length == 3)
                    {
                        // 07/07/2558 -> 2558-07-07
                        str = d1[2] + "-" + d1[1] + "-" + d1[0];
                    }
                    else
                    {
                        d1 = cDate.Split(new char[] { '-' });
                        if (d1.Length == 3)
                        {
                            // 2558-07-07 -> 07/07/2558
                            str = d1[2] + "/" + d1[1] + "/" + d1[0];
                        }
                    }
                }

            }
            catch
            {

            }
            return str;
        }




















        /// <summary>
        /// Disposes the designer component container along with the form.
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
        /// Designer layout: the two group boxes dock to the top, each with its list filling the box
        /// and a checkbox panel at the bottom, and the date combo is a drop-down list so only
        /// loaded ranges can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_report = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_Budget_All = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.clb_AssetType = new System.Windows.Forms.CheckedListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chk_Dep = new System.Windows.Forms.CheckBox();
            this.cb_CalDate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_report
            // 
            this.btn_report.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report.Location = new System.Drawing.Point(489, 436);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(230, 45);
            this.btn_report.TabIndex = 217;
            this.btn_report.Text = "พิมพ์/ออกรายงาน";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(735, 218);
            this.groupBox2.TabIndex = 219;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกงบประมาณ";
            // 
            // clb_Budget_Type_Id
            // 
            this.clb_Budget_Type_Id.CheckOnClick = true;
            this.clb_Budget_Type_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_Budget_Type_Id.FormattingEnabled = true;
            this.clb_Budget_Type_Id.Location = new System.Drawing.Point(3, 33);
            this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(729, 138);
            this.clb_Budget_Type_Id.TabIndex = 198;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chk_Budget_All);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 171);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(729, 44);
            this.panel1.TabIndex = 199;
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(7, 6);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 202;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.clb_AssetType);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 218);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(735, 206);
            this.groupBox3.TabIndex = 220;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "เลือกตามประเภทครุภัณฑ์";
            // 
            // clb_AssetType
            // 
            this.clb_AssetType.CheckOnClick = true;
            this.clb_AssetType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_AssetType.FormattingEnabled = true;
            this.clb_AssetType.Location = new System.Drawing.Point(3, 33);
            this.clb_AssetType.Name = "clb_AssetType";
            this.clb_AssetType.Size = new System.Drawing.Size(729, 134);
            this.clb_AssetType.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chk_Dep);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 167);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(729, 36);
            this.panel2.TabIndex = 1;
            // 
            // chk_Dep
            // 
            this.chk_Dep.AutoSize = true;
            this.chk_Dep.Location = new System.Drawing.Point(7, 1);
            this.chk_Dep.Name = "chk_Dep";
            this.chk_Dep.Size = new System.Drawing.Size(174, 33);
            this.chk_Dep.TabIndex = 203;
            this.chk_Dep.Text = "แสดงตามหน่วยงานใหญ่";
            this.chk_Dep.UseVisualStyleBackColor = true;
            // 
            // cb_CalDate
            // 
            this.cb_CalDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CalDate.FormattingEnabled = true;
            this.cb_CalDate.Location = new System.Drawing.Point(196, 439);
            this.cb_CalDate.Name = "cb_CalDate";
            this.cb_CalDate.Size = new System.Drawing.Size(274, 37);
            this.cb_CalDate.TabIndex = 222;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 443);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 29);
            this.label1.TabIndex = 221;
            this.label1.Text = "เลือกช่วงวันที่คำนวณค่าเสื่อม";
            // 
            // Form_Report_AssetDep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(735, 493);
            this.Controls.Add(this.cb_CalDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_report);
            this.Controls.Add(this.groupBox2);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Report_AssetDep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานค่าเสื่อมตามหน่วยงาน";
            this.Load += new System.EventHandler(this.Form_Report_AssetDep_Load);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
