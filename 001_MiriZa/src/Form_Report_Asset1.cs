/*
 * Lets the user pick departments, budget types, asset classes and one depreciation calculation
 * period, then writes the matching figures into Excel workbooks copied from templates. The Load
 * handler fills the three checked lists with "id,name" strings and the period dropdown with
 * "start-end" date pairs. btn_report_Click later reads those same controls, so every value it
 * slices apart depends on the formats Load wrote. The click runs either Print3, an asset-by-asset
 * listing with page carry rows, or Print4, a per-class summary, depending on cb_Show_AssetType.
 * Both build a SQL filter from the checked items, query Asset1 joined to the AssetCal1 records for
 * the period's end date, and fill a template copy before showing Excel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using wr_Lib1;
using MiriZa;

namespace MiriZa
{
    public partial class Form_Report_Asset1 : Form
    {
        
        ArrayList aData1;
        ArrayList aData2;
        ArrayList aData3;
        ArrayList aData4;

        /// <summary>
        /// InitializeComponent has to run first because it creates every control that the Load and
        /// Click handlers read.
        /// </summary>
        public Form_Report_Asset1()
        {
            InitializeComponent();
            aData1 = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
        }


        /// <summary>
        /// Runs when the form loads and fills the four selection controls; nothing else in the form
        /// adds items, so an empty list means its query gave no table or no rows. Each checked list
        /// gets items of the form "id,name", which Print3 and Print4 later split at the first
        /// comma: the id goes into SQL and the name into headings.
        /// </summary>
        private void Form_Report_Asset1_Load(object sender, EventArgs e)
        {

            string cSql = "";

            DB_MIS1 clsDB1 = new DB_MIS1();
            DataSet ds = new DataSet();

            // SELECT * is read by position below, so column 0 must be the department id and column
            // 1 its name; a change to the table's column order changes what the list shows and
            // what gets filtered.
            cSql = "SELECT * FROM mis.Department "
                + " order by Dep_Id";
            ds = clsDB1.DataSetSelect(cSql);

            // Both the table count and the row count are checked, so a result without a table or
            // without rows leaves the list empty instead of throwing on Tables[0].
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
                    {
                        // Example: a row with id 01 and name Finance becomes the item
                        // "01,Finance". Neither part is trimmed here, so any padding stored with
                        // the id stays in front of the comma and goes into the IN list built
                        // later.
                        clb_Dep_Id.Items.Add(ds.Tables[0].Rows[r][0].ToString() + "," + ds.Tables[0].Rows[r][1].ToString());
                    }
                }
            }

            //BudgetType
            DataSet ds1 = new DataSet();
            // Read by position like departments: column 0 is the budget type id and column 1 its
            // name.
            cSql = "SELECT * FROM mis.BudgetType "
                + " order by BudgetType_Id";
            ds1 = clsDB1.DataSetSelect(cSql);

            if (ds1.Tables.Count > 0)
            {
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    for (int r = 0; r < ds1.Tables[0].Rows.Count; r++)
                    {
                        clb_Budget_Type_Id.Items.Add(ds1.Tables[0].Rows[r][0].ToString() + "," + ds1.Tables[0].Rows[r][1].ToString());
                    }
                }
            }

            // Two fixed entries are appended after the database rows with ids that do not come
            // from BudgetType; they are split and filtered like every other item, so the Budget_Id
            // values they add to the query are the text before their commas.
            clb_Budget_Type_Id.Items.Add("บ,เงินบริจาค");
            clb_Budget_Type_Id.Items.Add("อ,อื่นๆ");

            //AssetClass
            DataSet ds2 = new DataSet();
            // Asset class items feed the optional class filter; unlike the other two lists both
            // parts are trimmed before joining, so the id cut before the comma carries no padding.
            cSql = "SELECT * FROM mis.AssetClass "
                + " order by ASClass_Id";
            ds2 = clsDB1.DataSetSelect(cSql);

            if (ds2.Tables.Count > 0)
            {
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    for (int r = 0; r < ds2.Tables[0].Rows.Count; r++)
                    {

                        clb_AssetType.Items.Add(ds2.Tables[0].Rows[r][0].ToString().Trim()
                            + "," + ds2.Tables[0].Rows[r][1].ToString().Trim());
                    }
                }
            }


            //cb_CalDate
            cb_CalDate.Items.Clear();
            // Groups the calculation table by start and end date with the newest end date first,
            // so the most recent runs head the dropdown; only the two dates of each group are
            // turned into list text.
            cSql = "select Start_Date, Cal_Date, count(*) as Item_Count, sum(Asset_Price) as Asset_Amount"
                + ", sum(VD_Inc_Amt) as VD_Inc_Amt, sum(VD_Cal_Amt) as VD_Cal_Amt"
                + ", sum(VD_Total_Amt) as VD_Total_Amt, sum(BAL_Amt) as BAL_Amt"
                + " from mis.AssetCal1"
                + " group by Start_Date,Cal_Date order by Cal_Date desc, Start_Date";
            DataSet dsDate = clsDB1.DataSetSelect(cSql);
            // If no calculation records exist, the dropdown stays empty and the report button then
            // does nothing.
            if (dsDate.Tables.Count > 0)
            {
                if (dsDate.Tables[0].Rows.Count > 0)
                {
                    for (int r = 0; r < dsDate.Tables[0].Rows.Count; r++)
                    {
                        // Each entry is chkDate(start) + "-" + chkDate(end). For stored values
                        // 2020-10-01 and 2021-09-30 the item is "01/10/2020-30/09/2021": 21
                        // characters, start at index 0 to 9, separator at 10, end at 11 to 20,
                        // exactly how Print3 and Print4 slice it back. A stored value of any other
                        // length turns into an empty string, the item is then too short, and
                        // btn_report_Click ignores it.
                        cb_CalDate.Items.Add(chkDate(dsDate.Tables[0].Rows[r]["Start_Date"].ToString().Trim())
                            + "-" + chkDate(dsDate.Tables[0].Rows[r]["Cal_Date"].ToString().Trim()));
                    }
                }
            }

        }


        private string getBJ(string cId, string[] aBJx)
        {
            string cBJ = " ";
            for (int r = 0; r < aBJx.Length; r++)
            {
                if (aBJx[r].Substring(0, 1) == cId)
                {
                    cBJ = aBJx[r];
                    break;
                }
            }
            return cBJ;
        }

        private string ChkMonth(string cDReg, string cDCal, string cMax_Age)
        {
            string cVD = "";
            double d_Max_Age = double.Parse(cMax_Age);
            string[] aDReg = cDReg.Split('-');
            string[] aDCal = cDCal.Split('-');
            int Y1 = int.Parse(aDReg[0]);
            int Y2 = int.Parse(aDCal[0]);
            double Vd = 0;

            if (Y2 == Y1)
            {
                if (int.Parse(aDCal[1]) > 9)
                {
                    if (int.Parse(aDReg[1]) > 9)
                    {
                        Vd = double.Parse(aDCal[1]) - double.Parse(aDReg[1]);
                        if (int.Parse(aDReg[2]) <= 15) { Vd++; }
                    }
                    else if (int.Parse(aDReg[1]) <= 9)
                    {
                        if (int.Parse(aDReg[1]) < 9)
                        {
                            Vd = double.Parse(aDCal[1]) - 9;
                        }
                    }
                }
                else if (int.Parse(aDCal[1]) <= 9)
                {
                    if (int.Parse(aDReg[1]) == 9)
                    {
                        Vd = double.Parse(aDCal[1]) - double.Parse(aDReg[1]);
                        if (int.Parse(aDReg[2]) <= 15) { Vd++; }
                        else if (int.Parse(aDReg[2]) >= 16) { Vd = Vd + 0.5; }
                    }
                    else
                    {
                        Vd = double.Parse(aDCal[1]) - double.Parse(aDReg[1]);
                        if (int.Parse(aDReg[2]) <= 15) { Vd++; }
                    }
                }
            }
            else if (Y2 - Y1 == 1)
            {
                if (int.Parse(aDCal[1]) > 9)
                {
                    Vd = double.Parse(aDCal[1]) - 9;
                }
                else if (int.Parse(aDCal[1]) <= 9)
                {
                    if (int.Parse(aDReg[1]) <= 9)
                    {
                        Vd = 3 + double.Parse(aDCal[1]);
                    }
                    else if (int.Parse(aDReg[1]) > 9)
                    {
                        Vd = 12 - double.Parse(aDReg[1]) + double.Parse(aDCal[1]);
                        if (int.Parse(aDReg[2]) <= 15) { Vd++; }
                    }
                }
            }
            else if (Y2 - Y1 > 1)
            {
                if (Y2 - Y1 < d_Max_Age)
                {
                    if (int.Parse(aDCal[1]) > 9)
                    {
                        Vd = double.Parse(aDCal[1]) - 9;
                    }
                    else if (int.Parse(aDCal[1]) <= 9)
                    {
                        Vd = 3 + double.Parse(aDCal[1]);
                    }
                }
                else if (Y2 - Y1 >= d_Max_Age)
                {
                    if (int.Parse(aDCal[1]) > 9)
                    {
                        Vd = 0;
                    }
                    else if (int.Parse(aDCal[1]) <= 9)
                    {
                        double VdM1 = 0;
                        double VdM2 = 0;
                        double VdMax = 0;

                        //หาพวกเดือน
                        if (int.Parse(aDReg[1]) > 9)
                        {
                            VdM1 = double.Parse(aDReg[1]) - 9;
                            if (int.Parse(aDReg[2]) <= 15) { VdM1 = VdM1 - 1; }
                            VdM2 = 12 - VdM1;
                        }
                        if (int.Parse(aDReg[1]) <= 9)
                        {
                            if (int.Parse(aDReg[1]) < 9)
                            {
                                VdM1 = 9 - double.Parse(aDReg[1]) + 3;
                                if (int.Parse(aDReg[2]) <= 15) { VdM1--; }
                            }
                            else
                            {
                                VdM1 = 9 - double.Parse(aDReg[1]) + 3;
                                if (int.Parse(aDReg[2]) <= 15) { VdM1 = VdM1 - 1; }
                                else if (int.Parse(aDReg[2]) >= 16) { VdM1 = VdM1 - 0.5; }

                            }
                            VdM2 = 12 - VdM1;
                        }

                        double nYy = Y2 - Y1;
                        if (int.Parse(aDReg[1]) < 9) { nYy++; }
                        if (nYy > 0)
                        {
                            for (int j = 0; j < nYy; j++)
                            {
                                if (j == 0)
                                {
                                    VdMax = VdMax + VdM2;
                                }
                                else if (j == ((int)nYy - 1))
                                {
                                    VdMax = VdMax + VdM1;
                                }
                                else
                                {
                                    VdMax = VdMax + 12;
                                }
                            }
                        }

                        if (VdMax <= d_Max_Age * 12)
                        {
                            int nCut = int.Parse(aDReg[1]);
                            switch (nCut)
                            {
                                case 9:
                                    if (VdMax == d_Max_Age * 12)
                                    {
                                        Vd = 0;
                                    }
                                    else
                                    {
                                        if (int.Parse(aDReg[2]) <= 15) { Vd = 11; }
                                        else { Vd = 11.5; }
                                    }
                                    break;
                                default:
                                    if (VdMax == d_Max_Age * 12)
                                    {
                                        if (int.Parse(aDReg[1]) > 9)
                                        {
                                            Vd = double.Parse(aDReg[1]) - 9;
                                            if (int.Parse(aDReg[2]) <= 15) { Vd = Vd - 1; }
                                        }
                                        else
                                        {
                                            Vd = 3 + double.Parse(aDReg[1]);
                                            if (int.Parse(aDReg[2]) <= 15) { Vd = Vd - 1; }
                                        }

                                    }
                                    else
                                    {
                                        Vd = 12;
                                    }
                                    break;
                            }
                        }
                        else { Vd = 0; }
                    }
                }
            }

            return cVD = Vd.ToString();
        }


        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' SQL literal without closing
        /// it early, e.g. O'Brien becomes O''Brien. Print3 and Print4 pass each list id and both
        /// period dates through it before concatenating them into their queries.
        /// </summary>
        private string SqlText(string cValue)
        {
            return cValue.Replace("'", "''");
        }


        /// <summary>
        /// Builds the asset-by-asset depreciation listing for the chosen period. It checks the
        /// department and budget selections, turns all three lists into an extra WHERE fragment,
        /// runs one query, then writes the rows into one workbook, or two when cb_Report is
        /// checked, adding carry-forward and brought-forward rows at page breaks and a grand total
        /// after the last record. The button is disabled after validation and re-enabled before
        /// each return that follows the query.
        /// </summary>
        private void Print3()
        {

            //budgets
            string[] aBj = new string[clb_Budget_Type_Id.Items.Count];
            for (int p = 0; p < clb_Budget_Type_Id.Items.Count; p++)
            {
                aBj[p] = clb_Budget_Type_Id.Items[p].ToString().Trim();
            }

            aData1.Clear();
            aData2.Clear();
            aData3.Clear();
            aData4.Clear();

            string cSql = "";
            // nAry counts lines on the current page of the first workbook in either layout; nAry1
            // does the same for the second workbook of the split layout. Both start at 0 for each
            // run.
            int nAry = 0, nAry1 = 0;
            DataSet ds1 = new DataSet();

            DB_MIS1 clsDB1 = new DB_MIS1();

            string DepId = "";
            string BudgetId = "";
            string assId = "";

            string D_Name = "";
            string Dep_Name = "";

            // At least one department must be chosen, through the all box or by checking items.
            // With the all box checked, DepId stays empty so no department condition is added,
            // Dep_Name becomes a fixed label, and any checked items are ignored.
            if (chk_Dep_All.Checked || clb_Dep_Id.CheckedItems.Count > 0)
            {
                if (!chk_Dep_All.Checked && clb_Dep_Id.CheckedItems.Count > 0)
                {
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        // The index test puts a comma after every id except the last. Example:
                        // checked items "01,Finance" and "03,Library" give DepId = '01','03' and
                        // Dep_Name = "Finance, Library"; a single item gives just '01'.
                        for (int r = 0; r < clb_Dep_Id.CheckedItems.Count; r++)
                        {
                            if (r != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                DepId = DepId + "'" + SqlText(clb_Dep_Id.CheckedItems[r].ToString().Substring(0, clb_Dep_Id.CheckedItems[r].ToString().IndexOf(','))) + "',";
                                // The name is everything after the first comma, trimmed; it only
                                // feeds the report heading, never the query.
                                Dep_Name = Dep_Name + clb_Dep_Id.CheckedItems[r].ToString().Substring(clb_Dep_Id.CheckedItems[r].ToString().IndexOf(',') + 1).Trim() + ", ";
                            }
                            if (r == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                DepId = DepId + "'" + SqlText(clb_Dep_Id.CheckedItems[r].ToString().Substring(0, clb_Dep_Id.CheckedItems[r].ToString().IndexOf(','))) + "'";
                                Dep_Name = Dep_Name + clb_Dep_Id.CheckedItems[r].ToString().Substring(clb_Dep_Id.CheckedItems[r].ToString().IndexOf(',') + 1).Trim();
                            }
                        }
                    }
                }
                else { Dep_Name = "สถาบันตัวอย่าง"; }
            }
            else
            {
                // Returns before the button is disabled or any query runs, so the form stays
                // usable after the warning.
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Budgets follow the department rule: the all box or at least one checked item is
            // required, and the all box leaves BudgetId empty so budget is not filtered. This
            // method collects only the ids, no budget names.
            if (chk_Budget_All.Checked || clb_Budget_Type_Id.CheckedItems.Count > 0)
            {
                if (!chk_Budget_All.Checked && clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int r = 0; r < clb_Budget_Type_Id.CheckedItems.Count; r++)
                        {
                            if (r != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                BudgetId = BudgetId + "'" + SqlText(clb_Budget_Type_Id.CheckedItems[r].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[r].ToString().IndexOf(','))) + "',";
                            }
                            if (r == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                BudgetId = BudgetId + "'" + SqlText(clb_Budget_Type_Id.CheckedItems[r].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[r].ToString().IndexOf(','))) + "'";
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

            // Asset classes are optional: with nothing checked assId stays empty and all classes
            // are included. The id is the text before the first comma, so a class id must not
            // itself contain a comma.
            if (clb_AssetType.CheckedItems.Count > 0)
            {
                for (int r = 0; r < clb_AssetType.CheckedItems.Count; r++)
                {
                    if (r != clb_AssetType.CheckedItems.Count - 1)
                    {
                        assId = assId + "'" + SqlText(clb_AssetType.CheckedItems[r].ToString().Substring(0, clb_AssetType.CheckedItems[r].ToString().IndexOf(','))) + "',";
                    }
                    if (r == clb_AssetType.CheckedItems.Count - 1)
                    {
                        assId = assId + "'" + SqlText(clb_AssetType.CheckedItems[r].ToString().Substring(0, clb_AssetType.CheckedItems[r].ToString().IndexOf(','))) + "'";
                    }
                }
            }

            // The three id lists become D_Name: the first present condition is written bare and
            // each later one is joined with "and". Example: departments '01', all budgets and
            // class 'A' give "  dep_id  in ('01')  and ASClass_Id in('A') ".
            if (DepId.Trim().Length > 0)
            {
                D_Name = "  dep_id  in (" + DepId + ") ";
            }

            if (BudgetId.Trim().Length > 0)
            {
                if (D_Name.Trim().Length > 0)
                {
                    D_Name = D_Name + " and Budget_Id in(" + BudgetId + ") ";
                }
                else
                {
                    D_Name = D_Name + "  Budget_Id in(" + BudgetId + ") ";
                }
            }

            if (assId.Trim().Length > 0)
            {
                if (D_Name.Trim().Length > 0)
                {
                    D_Name = D_Name + " and ASClass_Id in(" + assId + ") ";
                }
                else
                {
                    D_Name = D_Name + "  ASClass_Id in(" + assId + ") ";
                }
            }

            // A non-empty fragment gets a leading " and " because it is appended after the date
            // and price conditions of the inner query; an empty fragment adds nothing.
            if (D_Name.Trim().Length > 0) { D_Name = " and " + D_Name; }

            //cb_CalDate
            string DCal1 = SqlText(chkDate(cb_CalDate.Text.Trim().Substring(0, 10)));
            // Slices the dropdown text built in Load: characters 0 to 9 are the period start, 11
            // to 20 the period end, each turned back from dd/MM/yyyy into yyyy-MM-dd by chkDate.
            // The text must be at least 21 characters long for Substring(11, 10) to succeed.
            string DCal2 = SqlText(chkDate(cb_CalDate.Text.Trim().Substring(11, 10)));

            // Inner query a keeps assets registered on or before the period end whose Outof_Date
            // is blank or on or after the period start, applies a minimum price that depends on
            // the registration date, and appends D_Name. Dates compare as strings, which orders
            // correctly because both sides are yyyy-MM-dd text. Rows b are the calculation records
            // dated at the period end, and the WHERE drops assets without one, so every result row
            // has a record and VD_Last_Cal equals the period end. The isnull calls fall back to
            // Asset1 values when a joined column is null, Net to price times quantity.
            cSql = "select a.Asset_Id, a.Asset_Name,"
             + " isnull(b.Asset_Price,a.Asset_Price) as Asset_Price,"
             + " isnull(b.Asset_Num,a.Asset_Num) as Asset_Num, a.Asset_Unit,"
             + " isnull(b.Regist_Date,a.Regist_Date) as Regist_Date, a.Max_Age,"
             + " a.DRate, a.Age, a.Used_Status, a.Budget_Id, a.Budget_Type_Id,"
             + " a.Fund_Id, a.Dep_id, a.Dep_Name, a.SubDep_Name, a.Location_Name,"
             + " a.Actor_Name, a.Supp_Id, a.Supp_Name, a.Refer_Date, a.Refer_No,"
             + " a.Regist_Year, a.ASClass_Id, a.ASType_Id, a.Asset_Lot_No, a.Old_Id,"
             + " isnull(b.VD_CAL_Amt,0.00) as Last_Price,"
             + " isnull(b.VD_INC_Amt,0.00) as VD_PerYear,"
             + " isnull(b.VD_TOTAL_Amt,0.00) as VD_Total ,"
             + " isnull(b.BAL_Amt,a.Asset_Price*a.Asset_Num) as Net ,"
             + " isnull(b.Cal_Date,' ') as VD_Last_Cal,"
             + " a.Regist_User, a.Edit_User, a.Outof_Date, a.Outof_Remark,"
             + " a.Outof_Amount, a.Outof_User, a.Asset_Model, a.Asset_inType,"
             + " isnull(b.Start_Date,' ') as Start_Date ,"
             + " isnull(b.Exp_Date,' ') as Exp_Date ,"
             + " isnull(b.Age_Days,0) as Age_Days ,"
             + " isnull(b.CostPerDay,0.00) as CostPerDay ,"
             + " isnull(b.Inc_Days,0) as Inc_Days ,"
             + " isnull(b.Cal_Days,0) as Cal_Days ,"
             + " isnull(b.Note,' ') as Note ,"
             + " isnull(b.User_Id,' ') as User_Id ,"
             + " isnull(b.Chk,' ') as Chk "
             + " from ("
             + "select * from mis.Asset1 where Regist_Date<='" + DCal2 + "'"
             + " and (rtrim(Outof_Date)='' or Outof_Date>='" + DCal1 + "')"
             + " and ((Regist_Date<'2562-10-01' and Asset_Price >=5000) or (Regist_Date>='2562-10-01' and Asset_Price >=10000)) " + D_Name + ""
             + "\r" + ") a left join (select * from mis.AssetCal1 where Cal_Date='" + DCal2 + "') b"
             + " on a.Asset_Id=b.Asset_Id "
             + " where not (b.Cal_Date is null) "
             + " order by a.Regist_Date ,a.Asset_Id";
            // Disabled before the query so a second click cannot start another run while the
            // workbooks are being filled.
            btn_report.Enabled = false;
            ds1 = clsDB1.DataSetSelect(cSql);
            // A result without a table, or with a table but no rows, ends in the no-data message
            // and no workbook is opened.
            if (ds1.Tables.Count > 0)
            {
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    // cb_Report selects the split layout: rows with Last_Price above zero go to
                    // the first workbook and all others to the second, each with its own
                    // numbering, next-row pointer, page counter and running sums.
                    if (cb_Report.Checked)
                    {
                        //Template
                        Naga_OfficeLib1.Naga_File obDFiles = new Naga_OfficeLib1.Naga_File();
                        // The template is copied to a working file and the report is written into
                        // the copy, not the template; a failed copy shows a message, re-enables
                        // the button and stops before Excel is opened.
                        if (!obDFiles.CopyFile(new ProjectPublicDatas().getPathReport() + "p_report1.xlsx", new ProjectPublicDatas().getPathReport() + "p_report1_p.xlsx", true, true))
                        {
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            btn_report.Enabled = true;
                            return;
                        }
                        if (!obDFiles.CopyFile(new ProjectPublicDatas().getPathReport() + "p_report2.xlsx", new ProjectPublicDatas().getPathReport() + "p_report2_p.xlsx", true, true))
                        {
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            btn_report.Enabled = true;
                            return;
                        }

                        Naga_OfficeLib1.msOffice.msExcel ms_excel = new Naga_OfficeLib1.msOffice.msExcel();
                        Naga_OfficeLib1.msOffice.msExcel ms_excel2 = new Naga_OfficeLib1.msOffice.msExcel();
                        System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "p_report1.xlsx", new ProjectPublicDatas().getPathReport() + "p_report1_p.xlsx", true);
                        System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "p_report2.xlsx", new ProjectPublicDatas().getPathReport() + "p_report2_p.xlsx", true);

                        // Both working copies are opened on Sheet1; SetVisible(true) is called
                        // only after every row has been written.
                        ms_excel.Open(new ProjectPublicDatas().getPathReport() + "p_report1_p.xlsx", "Sheet1", false);
                        ms_excel2.Open(new ProjectPublicDatas().getPathReport() + "p_report2_p.xlsx", "Sheet1", false);

                        int RowExcel = 0;
                        // Running sums for both workbooks: slots 0, 1, 2, 5 and 6 hold VD_PerYear,
                        // Last_Price, VD_Total, Asset_Price and Net of the first workbook's rows;
                        // slots 3, 4, 7 and 8 hold VD_PerYear, VD_Total, Asset_Price and Net of
                        // the second. They are never reset, so each carry row and the final total
                        // show everything written so far to that workbook.
                        double[] MonColV1 = new double[10];

                        string[] aR;

                        // Data starts at row 6 in both templates; r_Row and r_Row2 point at the
                        // next free row of each workbook, and FAssetNumber1 and FAssetNumber2 are
                        // the sequence numbers printed in column B.
                        int r_Row = 6;
                        int r_Row2 = 6;
                        int FAssetNumber2 = 1;
                        int FAssetNumber1 = 1;

                        //frmprogress
                        frm_progress1 frmpg1 = new frm_progress1();
                        // The progress form is shown without blocking and is closed and disposed
                        // after the loop.
                        frmpg1.Show();

                        ms_excel.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                        // The as-of date comes from the first row's VD_Last_Cal; because the query
                        // keeps only calculation records dated at the period end, every row
                        // carries that same date.
                        ms_excel.Cells(2, 2, "ณ  วันที่  " + new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2LongTDate(ds1.Tables[0].Rows[0]["VD_Last_Cal"].ToString().Trim()));
                        ms_excel.Cells(3, 2, "ส่วนราชการ  " + Dep_Name);
                        // Overwrites three headings in row 4 of the copy; columns are 1-based
                        // here, as column 2 above is B, so 12, 13 and 10 are L, M and J.
                        ms_excel.Cells(4, 12, "ค่าเสื่อมสะสมยกมา");
                        ms_excel.Cells(4, 13, "ค่าเสื่อมราคา");
                        ms_excel.Cells(4, 10, "จำนวนวันคิดค่าเสื่อม");
                        for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                        {
                            // Percent done as an integer: with 200 rows, i = 50 gives (int)(50 *
                            // 0.5) = 25. The bar reaches 100 only through the explicit call after
                            // the loop.
                            frmpg1.SetValue((int)(i * (100.0 / ds1.Tables[0].Rows.Count)));
                            aR = ds1.Tables[0].Rows[i]["Regist_Date"].ToString().Trim().Split('-');

                            // rowH is the 1-based position of this row in the whole result, not
                            // within either workbook, so every comparison with Rows.Count below
                            // means "last record of the query".
                            int rowH = i + 1;

                            // A positive Last_Price sends the row to the first workbook; zero or
                            // negative sends it to the second. The isnull in the query turns a
                            // missing amount into 0.00 before this test.
                            if (double.Parse(ds1.Tables[0].Rows[i]["Last_Price"].ToString()) > 0)
                            {
                                //กรณีมีค่าเสื่อม
                                MonColV1[0] = MonColV1[0] + double.Parse(ds1.Tables[0].Rows[i]["VD_PerYear"].ToString());
                                MonColV1[1] = MonColV1[1] + double.Parse(ds1.Tables[0].Rows[i]["Last_Price"].ToString());
                                MonColV1[2] = MonColV1[2] + double.Parse(ds1.Tables[0].Rows[i]["VD_Total"].ToString());

                                MonColV1[5] = MonColV1[5] + double.Parse(ds1.Tables[0].Rows[i]["Asset_Price"].ToString());
                                MonColV1[6] = MonColV1[6] + double.Parse(ds1.Tables[0].Rows[i]["Net"].ToString());

                                // Writes the fourteen cells B to O of one line in the order of the
                                // Thai comments: sequence, registration date, type id, name, asset
                                // id, quantity, price, max age, days counted, rate, VD_PerYear,
                                // Last_Price, VD_Total and Net. The date and type id get a leading
                                // apostrophe so Excel keeps them as text.
                                ms_excel.CellsArray("B" + r_Row.ToString() + ":" + "O" + r_Row.ToString(),
                                    FAssetNumber1.ToString().Trim(), //ลำดับที่
                                    //วันที่สั่ง(วันที่ตั้ง)
                                    "'" + new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2TDate(ds1.Tables[0].Rows[i]["Regist_Date"].ToString()),
                                    //ประเภทครุภัณฑ์
                                    "'" + ds1.Tables[0].Rows[i]["ASType_Id"].ToString().Trim(),
                                    //รายชื่อครุภัณฑ์
                                    ds1.Tables[0].Rows[i]["Asset_Name"].ToString().Trim(),
                                    //เลขอะไรสักอย่าง
                                    ds1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                                    //จำนวน
                                    ds1.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(), 
                                    //ราคา
                                    ds1.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                                    //อายุ
                                    ds1.Tables[0].Rows[i]["Max_Age"].ToString().Trim(), 
                                    //ระยะวันนับค่าเสื่อม
                                    ds1.Tables[0].Rows[i]["Cal_Days"].ToString().Trim(), 
                                    //ร้อยละค่าเสื่อม
                                    ds1.Tables[0].Rows[i]["DRate"].ToString().Trim(),
                                    //ค่าเสื่อมครั้งนี้
                                    ds1.Tables[0].Rows[i]["VD_PerYear"].ToString().Trim(),
                                    //ค่าเสื่อมยกมา
                                    ds1.Tables[0].Rows[i]["Last_Price"].ToString(),
                                    //ค่าเสื่อมสะสม
                                    ds1.Tables[0].Rows[i]["VD_Total"].ToString().Trim(),
                                    //มูลค่าสุทธิ
                                    ds1.Tables[0].Rows[i]["Net"].ToString().Trim()
                                    );

                                r_Row++;
                                FAssetNumber1 = FAssetNumber1 + 1;
                                // The counter includes asset lines and the brought-forward line,
                                // since both take space on the page.
                                nAry = nAry + 1;
                                //เช็คว่ายอดและหน้า
                                if (nAry == 26)
                                {
                                    // After the 26th line of a page, unless this is the query's
                                    // last record, the running sums go into a carried-forward row
                                    // and the counter moves to 27. Example: on the first page the
                                    // 26 asset lines fill rows 6 to 31, so this row lands on row
                                    // 32. When the last record is itself the 26th line, no carry
                                    // rows are written and the grand total follows directly.
                                    if (rowH != ds1.Tables[0].Rows.Count)
                                    {
                                        //ยอดยกไป
                                        ms_excel.CellsArray("B" + r_Row.ToString() + ":" + "O" + r_Row.ToString(),
                                            " ",
                                            " ",
                                            " ",
                                            "ยอดยกไป ",
                                            " ",
                                            " ",
                                            MonColV1[5].ToString().Trim(),
                                            " ",
                                            " ",
                                            " ",
                                            MonColV1[0].ToString().Trim(),
                                            MonColV1[1].ToString(),
                                            MonColV1[2].ToString().Trim(),
                                            MonColV1[6].ToString().Trim()
                                            );
                                        r_Row++;
                                        nAry = nAry + 1;
                                    }
                                }
                                // Reached only right after a carried-forward row: the same sums
                                // are repeated as the brought-forward row, row 33 in the example,
                                // and the counter restarts at 1 because that row is the first line
                                // of the next page. The first page therefore holds 26 asset lines
                                // and each later page 25, framed by brought-forward and
                                // carried-forward rows.
                                if (nAry == 27)
                                {
                                    if (rowH != ds1.Tables[0].Rows.Count)
                                    {
                                        //ยอดยกมา
                                        ms_excel.CellsArray("B" + r_Row.ToString() + ":" + "O" + r_Row.ToString(),
                                            " ",
                                            " ",
                                            " ",
                                            "ยอดยกมา ",
                                            " ",
                                            " ",
                                            MonColV1[5].ToString().Trim(),
                                            " ",
                                            " ",
                                            " ",
                                            MonColV1[0].ToString().Trim(),
                                            MonColV1[1].ToString(),
                                            MonColV1[2].ToString().Trim(),
                                            MonColV1[6].ToString().Trim()
                                            );
                                        r_Row++;
                                        nAry = 0;
                                        nAry = nAry + 1;
                                    }
                                }


                            }
                            else
                            {
                                //กรณีไม่มีค่าเสื่อม
                                RowExcel = RowExcel + 1;
                                // Second workbook: RowExcel counts its rows and decides at the end
                                // whether it is shown; its sums use slots 3, 4, 7 and 8.
                                MonColV1[3] = MonColV1[3] + double.Parse(ds1.Tables[0].Rows[i]["VD_PerYear"].ToString());
                                MonColV1[4] = MonColV1[4] + double.Parse(ds1.Tables[0].Rows[i]["VD_Total"].ToString());
                                MonColV1[7] = MonColV1[7] + double.Parse(ds1.Tables[0].Rows[i]["Asset_Price"].ToString());
                                MonColV1[8] = MonColV1[8] + double.Parse(ds1.Tables[0].Rows[i]["Net"].ToString());

                                int Y1 = aData3.Count;
                                // Headings of the second workbook are written only when its first
                                // row arrives, with the same texts and as-of date as the first
                                // workbook.
                                if (RowExcel == 1)
                                {
                                    ms_excel2.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                                    ms_excel2.Cells(2, 2, "ณ  วันที่  " + new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2LongTDate(ds1.Tables[0].Rows[0]["VD_Last_Cal"].ToString().Trim()));
                                    ms_excel2.Cells(3, 2, "ส่วนราชการ  " + Dep_Name);
                                    ms_excel2.Cells(4, 12, "ค่าเสื่อมสะสมยกมา");
                                    ms_excel2.Cells(4, 13, "ค่าเสื่อมราคา");
                                    ms_excel2.Cells(4, 10, "จำนวนวันคิดค่าเสื่อม");
                                }

                                // Same fourteen columns as the first workbook, placed at r_Row2
                                // and numbered from 1 by FAssetNumber2.
                                ms_excel2.CellsArray("B" + r_Row2.ToString() + ":" + "O" + r_Row2.ToString(),
                                       FAssetNumber2.ToString().Trim(), //ลำดับที่
                                    //วันที่สั่ง(วันที่ตั้ง)
                                    "'" + new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2TDate(ds1.Tables[0].Rows[i]["Regist_Date"].ToString()),
                                    //ประเภทครุภัณฑ์
                                    "'" + ds1.Tables[0].Rows[i]["ASType_Id"].ToString().Trim(),
                                    //รายชื่อครุภัณฑ์
                                    ds1.Tables[0].Rows[i]["Asset_Name"].ToString().Trim(),
                                    //เลขอะไรสักอย่าง
                                    ds1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                                    //จำนวน
                                    ds1.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                                    //ราคา
                                    ds1.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                                    //อายุ
                                    ds1.Tables[0].Rows[i]["Max_Age"].ToString().Trim(),
                                    //ระยะวันนับค่าเสื่อม
                                    ds1.Tables[0].Rows[i]["Cal_Days"].ToString().Trim(),
                                    //ร้อยละค่าเสื่อม
                                    ds1.Tables[0].Rows[i]["DRate"].ToString().Trim(),
                                    //ค่าเสื่อมครั้งนี้
                                    ds1.Tables[0].Rows[i]["VD_PerYear"].ToString().Trim(),
                                    //ค่าเสื่อมยกมา
                                    ds1.Tables[0].Rows[i]["Last_Price"].ToString(),
                                    //ค่าเสื่อมสะสม
                                    ds1.Tables[0].Rows[i]["VD_Total"].ToString().Trim(),
                                    //มูลค่าสุทธิ
                                    ds1.Tables[0].Rows[i]["Net"].ToString().Trim()
                                    );

                                r_Row2++;
                                FAssetNumber2 = FAssetNumber2 + 1;
                                nAry1 = nAry1 + 1;
                                //เช็คว่ายอดและหน้า

                                if (nAry1 == 26)
                                {
                                    // Paging of the second workbook works the same way with nAry1,
                                    // 26 and 27, but its carry rows write a literal 0.00 in column
                                    // M, the Last_Price column, since every row here has a
                                    // Last_Price not above zero.
                                    if (rowH != ds1.Tables[0].Rows.Count)
                                    {
                                        //ยอดยกไป
                                        ms_excel2.CellsArray("B" + r_Row2.ToString() + ":" + "O" + r_Row2.ToString(),
                                            " ",
                                            " ",
                                            " ",
                                            "ยอดยกไป ",
                                            " ",
                                            " ",
                                            MonColV1[7].ToString().Trim(),
                                            " ",
                                            " ",
                                            " ",
                                            MonColV1[3].ToString().Trim(),
                                            "0.00",
                                            MonColV1[4].ToString().Trim(),
                                            MonColV1[8].ToString().Trim()
                                            );
                                        r_Row2++;
                                        nAry1 = nAry1 + 1;
                                    }
                                }
                                if (nAry1 == 27)
                                {
                                    if (rowH != ds1.Tables[0].Rows.Count)
                                    {
	                                    //ยอดยกมา
                                        ms_excel2.CellsArray("B" + r_Row2.ToString() + ":" + "O" + r_Row2.ToString(),
                                             " ",
                                            " ",
                                            " ",
                                            "ยอดยกมา ",
                                            " ",
                                            " ",
                                            MonColV1[7].ToString().Trim(),
                                            " ",
                                            " ",
                                            " ",
                                            MonColV1[3].ToString().Trim(),
                                            "0.00",
                                            MonColV1[4].ToString().Trim(),
                                            MonColV1[8].ToString().Trim()
                                            );
                                        r_Row2++;
                                        nAry1 = 0;
                                        nAry1 = nAry1 + 1;
                                    }
                                }

        
                            }


                            // After the query's last record, both workbooks get a grand total row
                            // at their next free row, whichever workbook took that record. The
                            // second workbook gets one even when it received no rows; it is then
                            // closed unshown below.
                            if (rowH == ds1.Tables[0].Rows.Count)
                            {
                                ms_excel.CellsArray("B" + r_Row.ToString() + ":" + "O" + r_Row.ToString(),
                                    " ",
                                    " ",
                                    " ",
                                    "ยอดรวม ",
                                    " ",
                                    " ",
                                    MonColV1[5].ToString().Trim(),
                                    " ",
                                    " ",
                                    " ",
                                    MonColV1[0].ToString().Trim(),
                                    MonColV1[1].ToString(),
                                    MonColV1[2].ToString().Trim(),
                                    MonColV1[6].ToString().Trim()
                                    );

                                   ms_excel2.CellsArray("B" + r_Row2.ToString() + ":" + "O" + r_Row2.ToString(),
                                    " ",
                                    " ",
                                    " ",
                                    "ยอดรวม ",
                                    " ",
                                    " ",
                                    MonColV1[7].ToString().Trim(),
                                    " ",
                                    " ",
                                    " ",
                                    MonColV1[3].ToString().Trim(),
                                    "0.00",
                                    MonColV1[4].ToString().Trim(),
                                    MonColV1[8].ToString().Trim()
                                    );
                            }
                        }

                        //frmProgress
                        frmpg1.SetValue(100);
                        frmpg1.Close();
                        frmpg1.Dispose();
                        // Excel is made visible only after all rows and totals are written.
                        ms_excel.SetVisible(true);
                        // The second workbook is shown only if at least one row went to it;
                        // otherwise it is closed without being shown.
                        if (RowExcel > 0)
                        {
                            ms_excel2.SetVisible(true);
                        }
                        else
                        {
                            ms_excel2.Close(true);
                        }
                    }
                    else
                    {
                        //Template
                        Naga_OfficeLib1.Naga_File obDFiles = new Naga_OfficeLib1.Naga_File();
                        // Single-workbook layout: every row goes to one copy of the first template
                        // with the same headings, columns and paging as the split layout, but with
                        // one set of running sums.
                        if (!obDFiles.CopyFile(new ProjectPublicDatas().getPathReport() + "p_report1.xlsx", new ProjectPublicDatas().getPathReport() + "p_report1_p.xlsx", true, true))
                        {
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            btn_report.Enabled = true;
                            return;
                        }

                        string[] aR;
                        Naga_OfficeLib1.msOffice.msExcel ms_excel = new Naga_OfficeLib1.msOffice.msExcel();
                        System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "p_report1.xlsx", new ProjectPublicDatas().getPathReport() + "p_report1_p.xlsx", true);

                        ms_excel.Open(new ProjectPublicDatas().getPathReport() + "p_report1_p.xlsx", "Sheet1", false);

                        // Slots 0 to 4 hold VD_PerYear, Last_Price, VD_Total, Asset_Price and Net
                        // summed over all rows written so far; carry rows and the total read them
                        // in that column order.
                        double[] SumValue = new double[8];

                        int r_Row = 6;
                        int FAssetNumber1 = 1;

                        //frmprogress
                        frm_progress1 frmpg1 = new frm_progress1();
                        frmpg1.Show();

                        ms_excel.Cells(1, 2, "ทรัพย์สินเงินงบประมาณ (ครุภัณฑ์)");
                        ms_excel.Cells(2, 2, "ณ  วันที่  " + new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2LongTDate(ds1.Tables[0].Rows[0]["VD_Last_Cal"].ToString().Trim()));
                        ms_excel.Cells(3, 2, "ส่วนราชการ  " + Dep_Name);
                        ms_excel.Cells(4, 12, "ค่าเสื่อมสะสมยกมา");
                        ms_excel.Cells(4, 13, "ค่าเสื่อมราคา");
                        ms_excel.Cells(4, 10, "จำนวนวันคิดค่าเสื่อม");

                        for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                        {
                            frmpg1.SetValue((int)(i * (100.0 / ds1.Tables[0].Rows.Count)));
                            aR = ds1.Tables[0].Rows[i]["Regist_Date"].ToString().Trim().Split('-');
                            int rowH = i + 1;
                            SumValue[0] = SumValue[0] + double.Parse(ds1.Tables[0].Rows[i]["VD_PerYear"].ToString());
                            SumValue[1] = SumValue[1] + double.Parse(ds1.Tables[0].Rows[i]["Last_Price"].ToString());
                            SumValue[2] = SumValue[2] + double.Parse(ds1.Tables[0].Rows[i]["VD_Total"].ToString());

                            SumValue[3] = SumValue[3] + double.Parse(ds1.Tables[0].Rows[i]["Asset_Price"].ToString());
                            SumValue[4] = SumValue[4] + double.Parse(ds1.Tables[0].Rows[i]["Net"].ToString());
                            // Same B to O columns as the first workbook of the split layout.
                            ms_excel.CellsArray("B" + r_Row.ToString() + ":" + "O" + r_Row.ToString(),
                                    FAssetNumber1.ToString().Trim(), //ลำดับที่
                                //วันที่สั่ง(วันที่ตั้ง)
                                "'" + new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2TDate(ds1.Tables[0].Rows[i]["Regist_Date"].ToString()),
                                //ประเภทครุภัณฑ์
                                "'" + ds1.Tables[0].Rows[i]["ASType_Id"].ToString().Trim(),
                                //รายชื่อครุภัณฑ์
                                ds1.Tables[0].Rows[i]["Asset_Name"].ToString().Trim(),
                                //เลขอะไรสักอย่าง
                                ds1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                                //จำนวน
                                ds1.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                                //ราคา
                                ds1.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                                //อายุ
                                ds1.Tables[0].Rows[i]["Max_Age"].ToString().Trim(),
                                //ระยะวันนับค่าเสื่อม
                                ds1.Tables[0].Rows[i]["Cal_Days"].ToString().Trim(),
                                //ร้อยละค่าเสื่อม
                                ds1.Tables[0].Rows[i]["DRate"].ToString().Trim(),
                                //ค่าเสื่อมครั้งนี้
                                ds1.Tables[0].Rows[i]["VD_PerYear"].ToString().Trim(),
                                //ค่าเสื่อมยกมา
                                ds1.Tables[0].Rows[i]["Last_Price"].ToString(),
                                //ค่าเสื่อมสะสม
                                ds1.Tables[0].Rows[i]["VD_Total"].ToString().Trim(),
                                //มูลค่าสุทธิ
                                ds1.Tables[0].Rows[i]["Net"].ToString().Trim()
                                );

                            r_Row++;
                            FAssetNumber1 = FAssetNumber1 + 1;
                            // Same paging as above: 26 lines on the first page, a carried-forward
                            // and a brought-forward row at each break, 25 asset lines on later
                            // pages, and no break after the query's last record.
                            nAry = nAry + 1;
                            //เช็คว่ายอดและหน้า
                            if (nAry == 26)
                            {
                                if (rowH != ds1.Tables[0].Rows.Count)
                                {
                                    //ยอดยกไป
                                    ms_excel.CellsArray("B" + r_Row.ToString() + ":" + "O" + r_Row.ToString(),
                                        " ",
                                        " ",
                                        " ",
                                        "ยอดยกไป ",
                                        " ",
                                        " ",
                                        SumValue[3].ToString().Trim(),
                                        " ",
                                        " ",
                                        " ",
                                        SumValue[0].ToString().Trim(),
                                        SumValue[1].ToString(),
                                        SumValue[2].ToString().Trim(),
                                        SumValue[4].ToString().Trim()
                                        );
                                    r_Row++;
                                    nAry = nAry + 1;
                                }
                            }
                            if (nAry == 27)
                            {
                                if (rowH != ds1.Tables[0].Rows.Count)
                                {
                                          //ยอดยกมา
                                    ms_excel.CellsArray("B" + r_Row.ToString() + ":" + "O" + r_Row.ToString(),
                                        " ",
                                        " ",
                                        " ",
                                        "ยอดยกมา ",
                                        " ",
                                        " ",
                                        SumValue[3].ToString().Trim(),
                                        " ",
                                        " ",
                                        " ",
                                        SumValue[0].ToString().Trim(),
                                        SumValue[1].ToString(),
                                        SumValue[2].ToString().Trim(),
                                        SumValue[4].ToString().Trim()
                                        );
                                    r_Row++;
                                    nAry = 0;
                                    nAry = nAry + 1;
                                }
                            }

                            // The grand total follows the last record directly, including when
                            // that record was the 26th line of a page.
                            if (rowH == ds1.Tables[0].Rows.Count)
                            {
                                ms_excel.CellsArray("B" + r_Row.ToString() + ":" + "O" + r_Row.ToString(),
                                    " ",
                                    " ",
                                    " ",
                                    "ยอดรวม ",
                                    " ",
                                    " ",
                                    SumValue[3].ToString().Trim(),
                                    " ",
                                    " ",
                                    " ",
                                    SumValue[0].ToString().Trim(),
                                    SumValue[1].ToString(),
                                    SumValue[2].ToString().Trim(),
                                    SumValue[4].ToString().Trim()
                                    );
                            }

                        }

                        //frmProgress
                        frmpg1.SetValue(100);
                        frmpg1.Close();
                        frmpg1.Dispose();
                        ms_excel.SetVisible(true);

                    }
                   
                }//ไม่มีข้อมูล
                else
                {
                    // Both no-data cases, no rows here and no table below, show the same message
                    // and then fall through to re-enable the button.
                    MessageBox.Show("ไม่มีข้อมูลครับ");
                }

            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
            // Reached on every path after the query except the copy-failure returns, which
            // re-enable the button themselves.
            btn_report.Enabled = true;
        }


        /// <summary>
        /// Builds one line per asset class for the chosen period. Validation, SqlText escaping and
        /// the D_Name fragment follow Print3, except for the all-departments label and the budget
        /// names collected for the heading. The query sums per-asset figures by class, and the
        /// result fills a copy of the Report_AssetType2 template, which grows by inserted rows when
        /// there are more than two classes.
        /// </summary>
        private void Print4()
        {

            //budgets
            string[] aBj = new string[clb_Budget_Type_Id.Items.Count];
            for (int p = 0; p < clb_Budget_Type_Id.Items.Count; p++)
            {
                aBj[p] = clb_Budget_Type_Id.Items[p].ToString().Trim();
            }

            aData1.Clear();
            aData2.Clear();
            aData3.Clear();
            aData4.Clear();

            string cSql = "";
            DataSet ds1 = new DataSet();

            DB_MIS1 clsDB1 = new DB_MIS1();

            string DepId = "";
            string BudgetId = "";
            string assId = "";

            string D_Name = "";
            string Dep_Name = "";
            string Budget_Name = "";

            // Same department rule as Print3; with the all box checked the heading label reads all
            // departments instead of an institution name.
            if (chk_Dep_All.Checked || clb_Dep_Id.CheckedItems.Count > 0)
            {
                if (!chk_Dep_All.Checked && clb_Dep_Id.CheckedItems.Count > 0)
                {
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int r = 0; r < clb_Dep_Id.CheckedItems.Count; r++)
                        {
                            if (r != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                DepId = DepId + "'" + SqlText(clb_Dep_Id.CheckedItems[r].ToString().Substring(0, clb_Dep_Id.CheckedItems[r].ToString().IndexOf(','))) + "',";
                                Dep_Name = Dep_Name + clb_Dep_Id.CheckedItems[r].ToString().Substring(clb_Dep_Id.CheckedItems[r].ToString().IndexOf(',') + 1).Trim() + ", ";
                            }
                            if (r == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                DepId = DepId + "'" + SqlText(clb_Dep_Id.CheckedItems[r].ToString().Substring(0, clb_Dep_Id.CheckedItems[r].ToString().IndexOf(','))) + "'";
                                Dep_Name = Dep_Name + clb_Dep_Id.CheckedItems[r].ToString().Substring(clb_Dep_Id.CheckedItems[r].ToString().IndexOf(',') + 1).Trim();
                            }
                        }
                    }
                }
                else { Dep_Name = "ทุกหน่วยงาน"; }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (chk_Budget_All.Checked || clb_Budget_Type_Id.CheckedItems.Count > 0)
            {
                if (!chk_Budget_All.Checked && clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int r = 0; r < clb_Budget_Type_Id.CheckedItems.Count; r++)
                        {
                            if (r != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                BudgetId = BudgetId + "'" + SqlText(clb_Budget_Type_Id.CheckedItems[r].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[r].ToString().IndexOf(','))) + "',";
                                // Budget names are joined like department names, with ", " between
                                // them; with the all box checked a fixed all-budgets label is used
                                // and no budget condition is added.
                                Budget_Name = Budget_Name + clb_Budget_Type_Id.CheckedItems[r].ToString().Substring(clb_Budget_Type_Id.CheckedItems[r].ToString().IndexOf(',') + 1).Trim() + ", ";
                            }
                            if (r == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                BudgetId = BudgetId + "'" + SqlText(clb_Budget_Type_Id.CheckedItems[r].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[r].ToString().IndexOf(','))) + "'";
                                Budget_Name = Budget_Name + clb_Budget_Type_Id.CheckedItems[r].ToString().Substring(clb_Budget_Type_Id.CheckedItems[r].ToString().IndexOf(',') + 1).Trim();
                            }
                        }
                    }
                }
                else { Budget_Name = "ทุกงบประมาณ"; }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (clb_AssetType.CheckedItems.Count > 0)
            {
                for (int r = 0; r < clb_AssetType.CheckedItems.Count; r++)
                {
                    if (r != clb_AssetType.CheckedItems.Count - 1)
                    {
                        assId = assId + "'" + SqlText(clb_AssetType.CheckedItems[r].ToString().Substring(0, clb_AssetType.CheckedItems[r].ToString().IndexOf(','))) + "',";
                    }
                    if (r == clb_AssetType.CheckedItems.Count - 1)
                    {
                        assId = assId + "'" + SqlText(clb_AssetType.CheckedItems[r].ToString().Substring(0, clb_AssetType.CheckedItems[r].ToString().IndexOf(','))) + "'";
                    }
                }
            }

            if (DepId.Trim().Length > 0)
            {
                D_Name = "  dep_id  in (" + DepId + ") ";
            }

            if (BudgetId.Trim().Length > 0)
            {
                if (D_Name.Trim().Length > 0)
                {
                    D_Name = D_Name + " and Budget_Id in(" + BudgetId + ") ";
                }
                else
                {
                    D_Name = D_Name + "  Budget_Id in(" + BudgetId + ") ";
                }
            }

            if (assId.Trim().Length > 0)
            {
                if (D_Name.Trim().Length > 0)
                {
                    D_Name = D_Name + " and ASClass_Id in(" + assId + ") ";
                }
                else
                {
                    D_Name = D_Name + "  ASClass_Id in(" + assId + ") ";
                }
            }

            if (D_Name.Trim().Length > 0) { D_Name = " and " + D_Name; }

            //cb_CalDate
            string DCal1 = SqlText(chkDate(cb_CalDate.Text.Trim().Substring(0, 10)));
            string DCal2 = SqlText(chkDate(cb_CalDate.Text.Trim().Substring(11, 10)));

            // The inner per-asset query repeats Print3's conditions, but here Asset_Price is price
            // times quantity, so class figures are total cost rather than unit prices. Rows are
            // summed per ASClass_Id, class name from a left join to AssetClass, and VD_Last_Cal;
            // since every calculation record is dated at the period end, each class id and name
            // pair gives one row. A class id with no AssetClass match keeps its row with an empty
            // name.
            cSql = "select x.* from "
              + "(select x.ASClass_Id,y.ASClass_Name,x.VD_Last_Cal,sum(Asset_Price) AS Asset_Price,sum(VD_PerYear) AS VD_PerYear "
              + ",sum(Last_Price) AS Last_Price,sum(VD_Total) AS VD_Total,sum(Net) AS Net from ( "
              + "select a.ASClass_Id,"
              + " isnull(b.Cal_Date,' ') as VD_Last_Cal,"
              + " (isnull(b.Asset_Price,a.Asset_Price)*isnull(b.Asset_Num,a.Asset_Num)) as Asset_Price,"
              + " isnull(b.VD_INC_Amt,0.00) as VD_PerYear,"
              + " isnull(b.VD_CAL_Amt,0.00) as Last_Price,"
              + " isnull(b.VD_TOTAL_Amt,0.00) as VD_Total ,"
              + " isnull(b.BAL_Amt,a.Asset_Price*a.Asset_Num) as Net "
              + " from ("
              + "select * from mis.Asset1 where Regist_Date<='" + DCal2 + "'"
              + " and (rtrim(Outof_Date)='' or Outof_Date>='" + DCal1 + "')"
              + " and ((Regist_Date<'2562-10-01' and Asset_Price >=5000) or (Regist_Date>='2562-10-01' and Asset_Price >=10000)) " + D_Name + " "
              + "\r"
              + ") a left join (select * from mis.AssetCal1 where Cal_Date='" + DCal2 + "') b"
              + " on a.Asset_Id=b.Asset_Id ";
            // As in Print3, only assets with a calculation record at the period end are counted,
            // so the left join acts as a filter.
            cSql += " where not (b.Cal_Date is null) ";
            cSql += " ) x left join mis.AssetClass y on x.ASClass_Id = y.ASClass_Id group by x.ASClass_Id,y.ASClass_Name,x.VD_Last_Cal ) x order by x.ASClass_Id ";
            // Disabled only after validation, so an early validation return leaves the button
            // usable.
            btn_report.Enabled = false;
            ds1 = clsDB1.DataSetSelect(cSql);
            if (ds1.Tables.Count > 0)
            {
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    //Template
                    Naga_OfficeLib1.Naga_File obDFiles = new Naga_OfficeLib1.Naga_File();
                    // The .xls template is copied to a working file; on failure the message is
                    // shown, the button re-enabled and nothing is opened.
                    if (!obDFiles.CopyFile(new ProjectPublicDatas().getPathReport() + "Report_AssetType2.xls", new ProjectPublicDatas().getPathReport() + "Report_AssetType2_p.xls", true, true))
                    {
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        btn_report.Enabled = true;
                        return;
                    }

                    Naga_OfficeLib1.msOffice.msExcel ms_excel = new Naga_OfficeLib1.msOffice.msExcel();
                    System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "Report_AssetType2.xls", new ProjectPublicDatas().getPathReport() + "Report_AssetType2_p.xls", true);

                    ms_excel.Open(new ProjectPublicDatas().getPathReport() + "Report_AssetType2_p.xls", "Sheet1", false);

                    double[] SumValue = new double[5];

                    // The code treats the template as having data rows 5 and 6 followed by the
                    // total line at row 7, which is where the totals go when there are at most two
                    // classes.
                    int r_Row = 5;

                    //frmprogress
                    frm_progress1 frmpg1 = new frm_progress1();
                    frmpg1.Show();

                    // For more than two classes, Rows.Count - 2 rows are inserted at A6:G6 so the
                    // total line moves down with them. Example: 5 classes insert 3 rows, data
                    // fills rows 5 to 9, and the totals land on row 10, the old row 7 shifted by
                    // 3.
                    if (ds1.Tables[0].Rows.Count > 2)
                    {
                        //InsertRows
                        ms_excel.InsertRows("A6", "G6", ds1.Tables[0].Rows.Count - 2);

                    }

                    // Rows 2 and 3 show the department and budget labels from validation; row 4
                    // columns B, D and E receive fixed headings.
                    ms_excel.Cells(2, 1, "หน่วยงาน : " + Dep_Name);
                    ms_excel.Cells(3, 1, "งบ : " + Budget_Name);

                    ms_excel.Cells(4, 2, "วันที่คำนวณ");
                    ms_excel.Cells(4, 4, "ค่าเสื่อมสะสมยกมา");
                    ms_excel.Cells(4, 5, "ค่าเสื่อมราคา");

                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        frmpg1.SetValue((int)(i * (100.0 / ds1.Tables[0].Rows.Count)));
                        int rowH = i + 1;
                        // Slots 0 to 4 are Asset_Price, VD_PerYear, Last_Price, VD_Total and Net,
                        // in the same order as columns C to G; note this order differs from
                        // Print3's SumValue.
                        SumValue[0] = SumValue[0] + double.Parse(ds1.Tables[0].Rows[i]["Asset_Price"].ToString());
                        SumValue[1] = SumValue[1] + double.Parse(ds1.Tables[0].Rows[i]["VD_PerYear"].ToString());
                        SumValue[2] = SumValue[2] + double.Parse(ds1.Tables[0].Rows[i]["Last_Price"].ToString());
                        SumValue[3] = SumValue[3] + double.Parse(ds1.Tables[0].Rows[i]["VD_Total"].ToString());
                        SumValue[4] = SumValue[4] + double.Parse(ds1.Tables[0].Rows[i]["Net"].ToString());
                        // One class per line in A to G: class id and name, calculation date, then
                        // the five summed amounts.
                        ms_excel.CellsArray("A" + r_Row.ToString() + ":" + "G" + r_Row.ToString(),
                            ds1.Tables[0].Rows[i]["ASClass_Id"].ToString().Trim() + " " + ds1.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim(),
                            new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2TDate(ds1.Tables[0].Rows[i]["VD_Last_Cal"].ToString()),
                            ds1.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                            ds1.Tables[0].Rows[i]["VD_PerYear"].ToString().Trim(),
                            ds1.Tables[0].Rows[i]["Last_Price"].ToString(),
                            ds1.Tables[0].Rows[i]["VD_Total"].ToString().Trim(),
                            ds1.Tables[0].Rows[i]["Net"].ToString().Trim()
                            );
                        r_Row++;

                        // After the last class the five sums go into columns 3 to 7 (C to G) of
                        // the total line: the row right after the data when rows were inserted,
                        // otherwise the template's fixed row 7. With one class r_Row would be 6,
                        // so using row 7 leaves row 6 as the template had it.
                        if (rowH == ds1.Tables[0].Rows.Count)
                        {
                            if (ds1.Tables[0].Rows.Count > 2)
                            {
                                ms_excel.Cells(r_Row, 3, SumValue[0].ToString());
                                ms_excel.Cells(r_Row, 4, SumValue[1].ToString());
                                ms_excel.Cells(r_Row, 5, SumValue[2].ToString());
                                ms_excel.Cells(r_Row, 6, SumValue[3].ToString());
                                ms_excel.Cells(r_Row, 7, SumValue[4].ToString());
                            }
                            else
                            {
                                ms_excel.Cells(7, 3, SumValue[0].ToString());
                                ms_excel.Cells(7, 4, SumValue[1].ToString());
                                ms_excel.Cells(7, 5, SumValue[2].ToString());
                                ms_excel.Cells(7, 6, SumValue[3].ToString());
                                ms_excel.Cells(7, 7, SumValue[4].ToString());
                            }
                        }

                    }

                    //frmProgress
                    frmpg1.SetValue(100);
                    frmpg1.Close();
                    frmpg1.Dispose();
                    ms_excel.SetVisible(true);
                }//ไม่มีข้อมูล
                else
                {
                    MessageBox.Show("ไม่มีข้อมูลครับ");
                }

            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
            btn_report.Enabled = true;
        }

        /// <summary>
        /// Runs a report only when the dropdown text has at least 20 characters, which an entry
        /// built by Load from two 10-character dates exceeds; with nothing selected the click
        /// silently does nothing.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
            if (cb_CalDate.Text.Trim().Length >=20)
            {
                // A checked cb_Show_AssetType runs the per-class summary; otherwise the asset
                // listing runs and reads cb_Report for its layout.
                if (cb_Show_AssetType.Checked) { Print4(); }
                else { Print3(); }
            }
           
        }

        /// <summary>
        /// Keeps the two options exclusive: the class summary has no split layout, so checking it
        /// clears and locks cb_Report.
        /// </summary>
        private void cb_Show_AssetType_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_Show_AssetType.Checked)
            {
                cb_Report.Checked = false;
                cb_Report.Enabled = false;
            }
            else
            {
                // Unchecking only unlocks cb_Report; it stays unchecked until the user ticks it
                // again.
                cb_Report.Enabled = true;
            }
        }

        /// <summary>
        /// Swaps a 10-character date between yyyy-MM-dd and dd/MM/yyyy by reversing its three
        /// parts: "2015-06-17" gives "17/06/2015" and "17/06/2015" gives "2015-06-17". Load uses
        /// the first direction to build the dropdown text, Print3 and Print4 the second to get
        /// query dates back.
        /// </summary>
        private string chkDate(string cDate)
        {
            string cS = "";
            try
            {
                // Any other length returns an empty string, as does a 10-character value that
                // splits into three parts on neither separator.
                if (cDate.Length == 10)
                {
                    //2015-06-17
                    string[] aDx = cDate.Split('/');
                    // The slash form is tried first; a yyyy-MM-dd string gives one part on '/', so
                    // it falls through to the dash split.
                    if (aDx.Length == 3)
                    {
                        cS = aDx[2] + "-" + aDx[1] + "-" + aDx[0];
                    }
                    else
                    {
                        aDx = cDate.Split('-');
                        if (aDx.Length == 3)
                        {
                            cS = aDx[2] + "/" + aDx[1] + "/" + aDx[0];
                        }
                    }
                }
            }
            catch { }
            // Returns the empty string when no branch matched or when an exception was caught and
            // ignored.
            return cS;
        }
    }
}
