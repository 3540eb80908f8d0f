/*
 * Builds per-asset depreciation reports in Excel for one depreciation calculation date and a
 * chosen set of budget types. On load, the form fills a drop-down with the calculation ranges
 * grouped from AssetCal1 and fills a checked list with budget codes. Each of the three buttons
 * checks that a range is selected and calls its own print method. Each print method turns the
 * checked codes into an SQL IN filter, queries asset and voucher data for the range's calculation
 * date, copies an Excel template to a working file and writes one sheet row per result row.
 * chkDate flips dates between the slash and dash forms, which lets drop-down text be turned back
 * into the query's date form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
    public class Form_Report_Asset2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each entry is two converted dates joined by a dash; the print methods read the
        /// calculation date back from characters 11 to 20 of this text.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_CalDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.Button btn_report2;
        private System.Windows.Forms.Button btn_report3;
        /// <summary>
        /// Items have the shape "code,name"; the print methods send only the text before the first
        /// comma to the query as a Budget_Id value.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
        /// <summary>
        /// When checked, the budget list is ignored and the query gets no budget filter at all.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Budget_All;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;

        public Form_Report_Asset2()
        {
            InitializeComponent();
        }

        private void Form_Report_Asset2_Load(object sender, System.EventArgs e)
        {
            string strSql = "";
            DB_MIS1 pMis = new DB_MIS1();
            DataSet ds = new DataSet();
            DataSet ds2;

            cb_CalDate.Items.Clear();
            // Groups calculation rows by start date and calculation date, newest calculation date
            // first, so each group becomes one drop-down entry and the latest range is listed at
            // the top.
            strSql = "select Start_Date, Cal_Date, count(*) as Item_Count, sum(Asset_Price) as Asset_Amount, sum(VD_Inc_Amt) as VD_Inc_Amt, sum(VD_Cal_Amt) as VD_Cal_Amt, sum(VD_Total_Amt) as VD_Total_Amt, sum(BAL_Amt) as BAL_Amt from mis.AssetCal1 group by Start_Date,Cal_Date  order by Cal_Date desc, Start_Date";
            ds = pMis.DataSetSelect(strSql);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // With two database dates of the form dd/mm/yyyy the entry reads
                    // yyyy-mm-dd-yyyy-mm-dd, 21 characters, with the separating dash at index 10.
                    cb_CalDate.Items.Add(chkDate(ds.Tables[0].Rows[i]["Start_Date"].ToString().Trim()) + "-" + chkDate(ds.Tables[0].Rows[i]["Cal_Date"].ToString().Trim()));
                }
            }


            // Lists only the budget ids used in Asset1 whose BudgetType row has a name; the IS
            // NULL test drops ids that the left join could not name.
            strSql = "select a.Budget_Id,b.BudgetType_Name from (select Budget_Id,count(*) as dd   from mis.Asset1  group by Budget_Id ) a left join mis.BudgetType b on a.Budget_id=b.BudgetType_Id where not b.BudgetType_Name is null  order by a.Budget_Id ";
            ds2 = pMis.DataSetSelect(strSql);
            if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                {
                    clb_Budget_Type_Id.Items.Add(ds2.Tables[0].Rows[i][0].ToString() + "," + ds2.Tables[0].Rows[i][1].ToString());
                }
            }
            // Two fixed entries follow the queried ones and keep the "code,name" shape, so the
            // comma split in the print methods also works for them.
            clb_Budget_Type_Id.Items.Add("บ,เงินบริจาค");
            clb_Budget_Type_Id.Items.Add("อ,อื่นๆ");
        }

        /// <summary>
        /// Swaps day and year and switches the separator: dd/mm/yyyy becomes yyyy-mm-dd, and
        /// yyyy-mm-dd becomes dd/mm/yyyy, so calling it twice gives back the first form. Input that
        /// fits neither form gives an empty string, and any exception is swallowed with the same
        /// result.
        /// </summary>
        private string chkDate(string cDate)
        {
            string rDate = "";
            try
            {
                // Input that is not exactly 10 characters long, such as a date that carries a time
                // part, falls through and returns an empty string.
                if (cDate.Length == 10)
                {
                    string[] sp1 = cDate.Split(new char[] { '/' });
                    if (sp1.Length == 3)
                    {
                        rDate = sp1[2] + "-" + sp1[1] + "-" + sp1[0];
                    }
                    else
                    {
                        sp1 = cDate.Split(new char[] { '-' });
                        if (sp1.Length == 3)
                        {
                            rDate = sp1[2] + "/" + sp1[1] + "/" + sp1[0];
                        }
                    }

                }
            }
            catch { }
            return rDate;
        }

        private void btn_report_Click(object sender, System.EventArgs e)
        {
            // The drop-down is a DropDownList, so its text is a loaded entry or empty. A real
            // range entry is 21 characters long, while an entry built from two failed conversions
            // is just "-", so this check also blocks ranges whose dates could not be converted.
            if (cb_CalDate.Text.Trim().Length >= 20)
            {
                Print1();
            }
        }

        private void btn_report2_Click(object sender, System.EventArgs e)
        {
            if (cb_CalDate.Text.Trim().Length >= 20)
            {
                Print2();
            }
        }

        private void btn_report3_Click(object sender, System.EventArgs e)
        {
            if (cb_CalDate.Text.Trim().Length >= 20)
            {
                Print3();
            }
        }

        /// <summary>
        /// Asset report for the 21 class codes listed in the query. It reads the form's controls,
        /// runs one query, fills a copy of Report_Asset2.xlsx and leaves the workbook open and
        /// visible.
        /// </summary>
        private void Print1()
        {
            string strSql = "";
            DataSet ds = new DataSet();
            DB_MIS1 pMis = new DB_MIS1();

            string strBudget_Id = "";
            string strB_Type = "";
            string strCalDate;
            string strCalDate2;

            // Carries on only if "all budgets" is checked or at least one code is checked;
            // otherwise it shows an error and returns before any button is disabled.
            if ((chk_Budget_All.Checked) || (clb_Budget_Type_Id.CheckedItems.Count > 0))
            {
                if ((!chk_Budget_All.Checked) && (clb_Budget_Type_Id.CheckedItems.Count > 0))
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                // Builds a quoted, comma-separated list; checked items "01,A" and
                                // "02,B" give '01','02'. The last item is added without a trailing
                                // comma.
                                strBudget_Id = strBudget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                            }

                            if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                strBudget_Id = strBudget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The list stays empty when "all budgets" is checked, so no Budget_Id condition is
            // added then.
            if (strBudget_Id.Length > 0)
            {
                strB_Type = " and b.Budget_Id in (" + strBudget_Id + ") ";
            }

            // Substring(11, 10) takes the second date of the entry, and chkDate turns it back into
            // the form it had in the database before it is compared with Cal_Date.
            strCalDate = chkDate(cb_CalDate.Text.Trim().Substring(0, 10));
            strCalDate2 = chkDate(cb_CalDate.Text.Trim().Substring(11, 10));

            strSql = "";
            // Calculation rows for the date are inner-joined in effect to Asset1, because the
            // WHERE clause tests Asset1 columns. Voucher numbers come from v_VCPAy2_Item rows
            // whose h_Chk is not x or X, matched on the trimmed lot number. An asset gets one row
            // for each distinct voucher and reference pair on its lot, and a single space when
            // none match.
            strSql = @"select a.A_Regist_Date,a.Asset_Name,a.A_Asset_Num,a.Asset_Unit,a.Asset_Id,a.Asset_Amt,a.Max_Age,a.VD_TOTAL_Amt,a.VD_CAL_Amt,a.BAL_Amt,a.ASType_Id,a.Asset_Lot_No,a.VC_No,a.Refer_No,a.Regist_Year from (
select a.*,b.ASType_Name from (
select a.*,b.ASClass_Name from (
select a.*,isnull(b.VC_No,' ') as VC_No,isnull(b.Refer_No,' ') as Refer_No from (
select b.Regist_Year,b.Regist_Date as A_Regist_Date ,b.Asset_Name,b.Asset_Num as A_Asset_Num,b.Asset_Unit,b.Max_Age as A_Max_Age,b.ASType_Id,b.ASClass_Id,a.*,b.Asset_Lot_No,b.Budget_Id  from mis.AssetCal1 a left join mis.Asset1 b on a.Asset_Id=b.Asset_Id where a.Cal_Date='" + strCalDate2 + "'  and  b.ASClass_Id in ('04.00','05.00','06.10','06.20','07.00','08.10','08.20','09.10','09.20','10.10','10.20','11.00','12.00','13.00','14.00','15.00','16.00','17.00','18.00','19.00','21.00') " + strB_Type + @"
) a left join (select  CutPaid_No,VC_No,Refer_No,count(*) as Num from mis.v_VCPAy2_Item where h_Chk not in ('x','X') group by CutPaid_No,VC_No,Refer_No) b on rtrim(a.Asset_Lot_No)=rtrim(b.CutPaid_No) 
) a left join mis.AssetClass b  on  a.ASClass_Id=b.ASClass_Id  
) a left join mis.AssetType b  on  a.ASType_Id=b.ASType_Id  
) a order by a.A_Regist_Date,a.ASType_Id,a.Asset_Id";

            // The button stays disabled while the query and the Excel filling run, so the report
            // cannot be started twice from this button.
            btn_report.Enabled = false;
            ds = pMis.DataSetSelect(strSql);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The template is copied to a separate working file, and that copy is filled; if
                // the copy fails, an error is shown and nothing is written.
                if (new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + @"Report_Asset2.xlsx", new ProjectPublicDatas().getPathReport() + @"Report_Asset2_p.xlsx", true, true))
                {
                    wr_Lib1.ThaiFunction.ThaiDate ThDate;

                    Naga_OfficeLib1.msOffice.msExcel objExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    objExcel.Open(new ProjectPublicDatas().getPathReport() + @"Report_Asset2_p.xlsx", "Sheet1", false);

                    // chkDate applied again gives the calculation date back in drop-down form for
                    // the ThaiDate object, which supplies the year in the title and the long date
                    // in the footer.
                    ThDate = new wr_Lib1.ThaiFunction.ThaiDate(chkDate(strCalDate2));
                    objExcel.Cells(2, 1, "บัญชีรายการค่าเสื่อมราคาและค่าเสื่อมราคาสะสม ครุภัณฑ์ ประจำปีงบประมาณ " + ThDate.getThaiYear());
                    objExcel.Cells(22, 1, "รายงาน ณ วันที่ " + ThDate.getLongThaiDate());

                    // With more than 15 result rows, rows are inserted at row 10 for the excess.
                    // For example, 20 results insert 5 rows, and the data then fills sheet rows 4
                    // to 23.
                    if (ds.Tables[0].Rows.Count > (25 - 10))
                    {
                        objExcel.InsertRows("A10", "K10", ds.Tables[0].Rows.Count - (25 - 10));
                    }

                    // The data starts at sheet row 4, and j advances one row for each result.
                    int j = 4;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Eleven values fill columns A to K. The leading apostrophe on the
                        // registration date is Excel's text prefix, so the converted date is kept
                        // as typed text.
                        objExcel.CellsArray("A" + (j).ToString("0") + ":K" + (j).ToString("0"), new object[] { 
                         	(i + 1).ToString("0"),
                            "'"+ chkDate(ds.Tables[0].Rows[i]["A_Regist_Date"].ToString().Trim()),
							ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim()+" "+ds.Tables[0].Rows[i]["A_Asset_Num"].ToString().Trim()+" "+ds.Tables[0].Rows[i]["Asset_Unit"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Amt"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Max_Age"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["VD_TOTAL_Amt"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["VD_CAL_Amt"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["BAL_Amt"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["VC_No"].ToString().Trim()});
                        j++;
                    }
                    objExcel.SetVisible(true);
                }
                else
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
            // Re-enabled after the success, copy-failure and no-data paths alike.
            btn_report.Enabled = true;
        }

        /// <summary>
        /// Same steps as Print1, but only class code 22.00 is selected. It writes to its own
        /// working copy, Report_Asset2_p2.xlsx, and uses a different title text.
        /// </summary>
        private void Print2()
        {
            string strSql = "";
            DataSet ds = new DataSet();
            DB_MIS1 pMis = new DB_MIS1();
            string strBudget_Id = "";
            string strB_Type = "";
            string strCalDate;
            string strCalDate2;

            if ((chk_Budget_All.Checked) || (clb_Budget_Type_Id.CheckedItems.Count > 0))
            {
                if ((!chk_Budget_All.Checked) && (clb_Budget_Type_Id.CheckedItems.Count > 0))
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                strBudget_Id = strBudget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                            }

                            if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                strBudget_Id = strBudget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (strBudget_Id.Length > 0)
            {
                strB_Type = " and b.Budget_Id in (" + strBudget_Id + ") ";
            }

            strCalDate = chkDate(cb_CalDate.Text.Trim().Substring(0, 10));
            strCalDate2 = chkDate(cb_CalDate.Text.Trim().Substring(11, 10));

            strSql = "";
            // Unlike Print1, the inner select does not list b.Budget_Id, but the budget filter
            // still works because it refers to the Asset1 alias directly.
            strSql = @"select a.A_Regist_Date,a.Asset_Name,a.A_Asset_Num,a.Asset_Unit,a.Asset_Id,a.Asset_Amt,a.Max_Age,a.VD_TOTAL_Amt,a.VD_CAL_Amt,a.BAL_Amt,a.ASType_Id,a.Asset_Lot_No,a.VC_No,a.Refer_No,a.Regist_Year from (
select a.*,b.ASType_Name from (
select a.*,b.ASClass_Name from (
select a.*,isnull(b.VC_No,' ') as VC_No,isnull(b.Refer_No,' ') as Refer_No from (
select b.Regist_Year,b.Regist_Date as A_Regist_Date ,b.Asset_Name,b.Asset_Num as A_Asset_Num,b.Asset_Unit,b.Max_Age as A_Max_Age,b.ASType_Id,b.ASClass_Id,a.*,b.Asset_Lot_No from mis.AssetCal1 a left join mis.Asset1 b on a.Asset_Id=b.Asset_Id where a.Cal_Date='" + strCalDate2 + "'  and  b.ASClass_Id='22.00' " + strB_Type + @"
) a left join (select  CutPaid_No,VC_No,Refer_No,count(*) as Num from mis.v_VCPAy2_Item where h_Chk not in ('x','X') group by CutPaid_No,VC_No,Refer_No) b on rtrim(a.Asset_Lot_No)=rtrim(b.CutPaid_No) 
) a left join mis.AssetClass b  on  a.ASClass_Id=b.ASClass_Id  
) a left join mis.AssetType b  on  a.ASType_Id=b.ASType_Id  
) a order by a.A_Regist_Date,a.ASType_Id,a.Asset_Id";

            btn_report2.Enabled = false;
            ds = pMis.DataSetSelect(strSql);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // A working file name separate from Print1's keeps the two reports from
                // overwriting one another's copy.
                if (new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + @"Report_Asset2.xlsx", new ProjectPublicDatas().getPathReport() + @"Report_Asset2_p2.xlsx", true, true))
                {
                    wr_Lib1.ThaiFunction.ThaiDate ThDate;

                    Naga_OfficeLib1.msOffice.msExcel objExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    objExcel.Open(new ProjectPublicDatas().getPathReport() + @"Report_Asset2_p2.xlsx", "Sheet1", false);

                    ThDate = new wr_Lib1.ThaiFunction.ThaiDate(chkDate(strCalDate2));
                    objExcel.Cells(2, 1, "บัญชีรายการค่าเสื่อมราคาและค่าเสื่อมราคาสะสม ครุภัณฑ์ไม่มีตัวตน ประจำปีงบประมาณ " + ThDate.getThaiYear());
                    objExcel.Cells(22, 1, "รายงาน ณ วันที่ " + ThDate.getLongThaiDate());

                    if (ds.Tables[0].Rows.Count > (25 - 10))
                    {
                        objExcel.InsertRows("A10", "K10", ds.Tables[0].Rows.Count - (25 - 10));
                    }

                    int j = 4;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        objExcel.CellsArray("A" + (j).ToString("0") + ":K" + (j).ToString("0"), new object[] { 
                         	(i + 1).ToString("0"),
                            "'"+ chkDate(ds.Tables[0].Rows[i]["A_Regist_Date"].ToString().Trim()),
							ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim()+" "+ds.Tables[0].Rows[i]["A_Asset_Num"].ToString().Trim()+" "+ds.Tables[0].Rows[i]["Asset_Unit"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Amt"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Max_Age"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["VD_TOTAL_Amt"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["VD_CAL_Amt"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["BAL_Amt"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["VC_No"].ToString().Trim()});
                        j++;
                    }
                    objExcel.SetVisible(true);
                }
                else
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
            btn_report2.Enabled = true;
        }

        /// <summary>
        /// Covers all 22 class codes of Print1 and Print2 together, limited to rows whose Dep_Id is
        /// 12000. It uses the Report_Asset2s.xlsx template.
        /// </summary>
        private void Print3()
        {
            string strSql = "";
            DataSet ds = new DataSet();
            DB_MIS1 pMis = new DB_MIS1();
            string strBudget_Id = "";
            string strB_Type = "";
            string strCalDate;
            string strCalDate2;

            if ((chk_Budget_All.Checked) || (clb_Budget_Type_Id.CheckedItems.Count > 0))
            {
                if ((!chk_Budget_All.Checked) && (clb_Budget_Type_Id.CheckedItems.Count > 0))
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                strBudget_Id = strBudget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                            }

                            if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                strBudget_Id = strBudget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (strBudget_Id.Length > 0)
            {
                strB_Type = " and b.Budget_Id in (" + strBudget_Id + ") ";
            }

            strCalDate = chkDate(cb_CalDate.Text.Trim().Substring(0, 10));
            strCalDate2 = chkDate(cb_CalDate.Text.Trim().Substring(11, 10));

            strSql = "";
            // Besides the class list, this query adds the fixed Dep_Id condition ahead of the
            // optional budget filter.
            strSql = @"select a.A_Regist_Date,a.Asset_Name,a.A_Asset_Num,a.Asset_Unit,a.Asset_Id,a.Asset_Amt,a.Max_Age,a.VD_TOTAL_Amt,a.VD_CAL_Amt,a.BAL_Amt,a.ASType_Id,a.Asset_Lot_No,a.VC_No,a.Refer_No,a.Regist_Year from (
select a.*,b.ASType_Name from (
select a.*,b.ASClass_Name from (
select a.*,isnull(b.VC_No,' ') as VC_No,isnull(b.Refer_No,' ') as Refer_No from (
select b.Regist_Year,b.Regist_Date as A_Regist_Date ,b.Asset_Name,b.Asset_Num as A_Asset_Num,b.Asset_Unit,b.Max_Age as A_Max_Age,b.ASType_Id,b.ASClass_Id,a.*,b.Asset_Lot_No from mis.AssetCal1 a left join mis.Asset1 b on a.Asset_Id=b.Asset_Id where a.Cal_Date='" + strCalDate2 + @"'  and  b.ASClass_Id in ('04.00','05.00','06.10','06.20','07.00','08.10','08.20','09.10','09.20','10.10','10.20','11.00','12.00','13.00','14.00','15.00','16.00','17.00','18.00','19.00','21.00','22.00')  and b.Dep_Id='12000' " + strB_Type + @"
) a left join (select  CutPaid_No,VC_No,Refer_No,count(*) as Num from mis.v_VCPAy2_Item where h_Chk not in ('x','X') group by CutPaid_No,VC_No,Refer_No) b on rtrim(a.Asset_Lot_No)=rtrim(b.CutPaid_No) 
) a left join mis.AssetClass b  on  a.ASClass_Id=b.ASClass_Id  
) a left join mis.AssetType b  on  a.ASType_Id=b.ASType_Id  
) a order by a.A_Regist_Date,a.ASType_Id,a.Asset_Id";

            btn_report3.Enabled = false;
            ds = pMis.DataSetSelect(strSql);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + @"Report_Asset2s.xlsx", new ProjectPublicDatas().getPathReport() + @"Report_Asset2s_p.xlsx", true, true))
                {
                    wr_Lib1.ThaiFunction.ThaiDate ThDate;

                    Naga_OfficeLib1.msOffice.msExcel objExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    objExcel.Open(new ProjectPublicDatas().getPathReport() + @"Report_Asset2s_p.xlsx", "Sheet1", false);

                    ThDate = new wr_Lib1.ThaiFunction.ThaiDate(chkDate(strCalDate2));
                    // The title carries the long date instead of the year, and no footer is
                    // written at row 22 for this template.
                    objExcel.Cells(2, 1, "บัญชีรายการค่าเสื่อมราคาและค่าเสื่อมราคาสะสม ครุภัณฑ์ ประจำวันที่ " + ThDate.getLongThaiDate());
                    if (ds.Tables[0].Rows.Count > (25 - 10))
                    {
                        objExcel.InsertRows("A10", "K10", ds.Tables[0].Rows.Count - (25 - 10));
                    }

                    int j = 4;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        objExcel.CellsArray("A" + (j).ToString("0") + ":K" + (j).ToString("0"), new object[] { 
                         	(i + 1).ToString("0"),
                            "'"+ chkDate(ds.Tables[0].Rows[i]["A_Regist_Date"].ToString().Trim()),
							ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim()+" "+ds.Tables[0].Rows[i]["A_Asset_Num"].ToString().Trim()+" "+ds.Tables[0].Rows[i]["Asset_Unit"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Amt"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Max_Age"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["VD_TOTAL_Amt"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["VD_CAL_Amt"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["BAL_Amt"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["VC_No"].ToString().Trim()});
                        j++;
                    }
                    objExcel.SetVisible(true);
                }
                else
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
            btn_report3.Enabled = true;
        }

        #region From Global
        /// <summary>
        /// Frees the designer components container only on explicit disposal, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The date combo is a DropDownList, which the length check in the button
        /// handlers relies on, and the budget list toggles a check on a single click.
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_CalDate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_report = new System.Windows.Forms.Button();
            this.btn_report2 = new System.Windows.Forms.Button();
            this.btn_report3 = new System.Windows.Forms.Button();
            this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
            this.chk_Budget_All = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cb_CalDate
            // 
            this.cb_CalDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CalDate.FormattingEnabled = true;
            this.cb_CalDate.Location = new System.Drawing.Point(23, 49);
            this.cb_CalDate.Name = "cb_CalDate";
            this.cb_CalDate.Size = new System.Drawing.Size(465, 37);
            this.cb_CalDate.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 29);
            this.label1.TabIndex = 219;
            this.label1.Text = "เลือกช่วงวันที่คำนวณค่าเสื่อม";
            // 
            // btn_report
            // 
            this.btn_report.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report.Location = new System.Drawing.Point(25, 443);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(463, 47);
            this.btn_report.TabIndex = 3;
            this.btn_report.Text = "พิมพ์รายงานค่าเสื่อมครุภัณฑ์รายตัว";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // btn_report2
            // 
            this.btn_report2.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report2.Location = new System.Drawing.Point(25, 496);
            this.btn_report2.Name = "btn_report2";
            this.btn_report2.Size = new System.Drawing.Size(463, 47);
            this.btn_report2.TabIndex = 4;
            this.btn_report2.Text = "พิมพ์รายงานค่าเสื่อมครุภัณฑ์ไม่มีตัวตนรายตัว";
            this.btn_report2.UseVisualStyleBackColor = false;
            this.btn_report2.Click += new System.EventHandler(this.btn_report2_Click);
            // 
            // btn_report3
            // 
            this.btn_report3.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report3.Location = new System.Drawing.Point(25, 549);
            this.btn_report3.Name = "btn_report3";
            this.btn_report3.Size = new System.Drawing.Size(463, 47);
            this.btn_report3.TabIndex = 5;
            this.btn_report3.Text = "พิมพ์รายงานค่าเสื่อมครุภัณฑ์ ของ รร.สาธิต";
            this.btn_report3.UseVisualStyleBackColor = false;
            this.btn_report3.Click += new System.EventHandler(this.btn_report3_Click);
            // 
            // clb_Budget_Type_Id
            // 
            this.clb_Budget_Type_Id.CheckOnClick = true;
            this.clb_Budget_Type_Id.FormattingEnabled = true;
            this.clb_Budget_Type_Id.Location = new System.Drawing.Point(23, 138);
            this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(465, 292);
            this.clb_Budget_Type_Id.TabIndex = 2;
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(345, 99);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 1;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 29);
            this.label2.TabIndex = 222;
            this.label2.Text = "เลือกประเภทงบประมาณ";
            // 
            // Form_Report_Asset2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(503, 607);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chk_Budget_All);
            this.Controls.Add(this.clb_Budget_Type_Id);
            this.Controls.Add(this.btn_report3);
            this.Controls.Add(this.btn_report2);
            this.Controls.Add(this.cb_CalDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_report);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Report_Asset2";
            this.Text = "รายงานค่าเสื่อมรายตัว";
            this.Load += new System.EventHandler(this.Form_Report_Asset2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
