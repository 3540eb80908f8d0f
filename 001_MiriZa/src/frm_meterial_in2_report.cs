/*
 * Builds a fiscal-year remaining-stock report of received materials and writes it into a
 * spreadsheet template. On load, the department list is filled from mis.Department and the
 * logged-on user's department is pre-checked. btn_Print_Click checks the department choice and a
 * four-character year, then turns the chosen departments into a quoted SQL IN list. It runs one
 * nested query that, for each received item, returns the balance carried forward to the start of
 * the fiscal year, plus the receipts and issues within that year. The result is copied row by row
 * into a fresh copy of MO_Meterial5.xls, with average prices and the closing balance worked out in
 * code. btn_Print_Click_Old produces a simpler report of current remaining quantities using two
 * other templates.
 */
using System;
using System.Windows.Forms;
using System.Data;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
    /// <summary>
    /// The controls are created in InitializeComponent, and both print handlers read them directly,
    /// so the form keeps no report state between clicks.
    /// </summary>
    public class frm_meterial_in2_report : Form
    {
        private RadioButton rb_Year;
        private RadioButton rb_All;
        private Label label1;
        /// <summary>
        /// Has MaxLength 4 and holds the fiscal year as four digits; it is enabled only while
        /// rb_Year is checked.
        /// </summary>
        private TextBox txt_Year;
        private Button btn_Print;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        /// <summary>
        /// When checked, the department check marks are ignored and every listed department is put
        /// into the filter.
        /// </summary>
        private CheckBox cb_ChekAll;
        /// <summary>
        /// Each item is the text "Dep_Id, Dep_Name"; the print handlers recover the id as
        /// everything before the first comma.
        /// </summary>
        private CheckedListBox clb_Dep_Id;
        /// <summary>
        /// Starts checked; when checked, ",a.Item" is inserted into ORDER BY, so rows sort by
        /// department, then by item name, then by CutPaid_No.
        /// </summary>
        private CheckBox chk_Order1;
        private System.ComponentModel.IContainer components = null;

        public frm_meterial_in2_report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the year box usable only in yearly mode, but btn_Print_Click still requires four
        /// characters in it whichever radio button is chosen.
        /// </summary>
        private void rb_Year_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Year.Checked == true)
            {
                txt_Year.Enabled = true;
            }
            else
            {
                txt_Year.Enabled = false;
            }
        }

        
        private void frm_report_meterial_in2_Load(object sender, EventArgs e)
        {
            // Neither radio button starts checked, so the year box starts disabled to match.
            txt_Year.Enabled = false;
            DB_MIS1 _dbm = new DB_MIS1();
            // Only columns 0 and 1 of each row are used, taken as id and name; ordering by Dep_Id
            // fixes the order of the list items.
            DataSet _dbo = _dbm.DataSetSelect("SELECT * FROM mis.Department  order by Dep_Id");
            if (_dbo.Tables.Count > 0)
            {
                if (_dbo.Tables[0].Rows.Count > 0)
                {

                    #region รายชื่อแผนกทั้งหมด

                    for (int i = 0; i < _dbo.Tables[0].Rows.Count; i++)
                    {
                                // The ", " separator is what the print handlers later split on to
                                // get the id back.
                                clb_Dep_Id.Items.Add(_dbo.Tables[0].Rows[i][0].ToString().Trim() + ", " + _dbo.Tables[0].Rows[i][1].ToString().Trim());
                    }
                    #endregion

                    #region กำหนดหน่วยงานเริ่มต้นให้ลงเงียว

                    if (clb_Dep_Id.Items.Count > 0)
                    {
                        for (int i = 0; i < clb_Dep_Id.Items.Count; i++)
                        {
                            // Compares the start of each item, cut to the length of the user's
                            // department code, with that code; for example, code "A01" matches the
                            // item "A01, Name".
                            if (clb_Dep_Id.Items[i].ToString().Trim().Substring(0, LogonDatas.cUserDepartment.Trim().Length) ==
                                LogonDatas.cUserDepartment.Trim())
                            {
                                clb_Dep_Id.SetItemChecked(i,true);
                                // Only the first matching item is checked, so at most one
                                // department starts selected.
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // With "all departments" on, an empty selection is allowed because the list of ids is
            // rebuilt from every item further down.
            if (cb_ChekAll.Checked == false)
            {
                if (clb_Dep_Id.CheckedItems.Count == 0)
                {
                    MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                    return;
                }
            }
            // Exactly four characters are required after trimming, even when rb_All is selected
            // and the box is disabled.
            if (txt_Year.Text.Trim().Length != 4)
            {
                MessageBox.Show(this, "กรุณาใส่ปีงบประมาณให้ครบด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            DB_MIS1 _dbm = new DB_MIS1();
            string strSQL = "";
            string strDepID = "";
            string CC_Order1 = "";
            if (chk_Order1.Checked)
                CC_Order1 = ",a.Item";

            //-----------------------------------------
            if (clb_Dep_Id.CheckedItems.Count > 0)
            {
                // Joins the checked ids as quoted, comma-separated values with no comma after the
                // last one; for example, checked "01, X" and "05, Y" give "'01','05'".
                for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                {
                    if (i != clb_Dep_Id.CheckedItems.Count - 1)
                        strDepID += "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0,clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                    else
                        strDepID += "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                }
            }
            //-----------------------------------------
            int yearPrev = new Val(txt_Year.Text.Trim()).getInt();
            // yearPrev is the year text converted by Val.getInt on the line above; prev_1 is the
            // year before it and prev_2 is the year itself, both padded to four digits. For
            // example, "2566" gives a window from 2565-10-01 to 2566-09-30, and the
            // carried-forward cut-off is 2565-09-30.
            string prev_1 = (yearPrev - 1).ToString("0000");
            string prev_2 = yearPrev.ToString("0000");

            // Filled from the checked items; the "all departments" branch below overwrites it.
            string Dep_Where2 =  " where a.dep_id in (" + strDepID + ") ";
            #region เลือกทุกหน่วยงาน
            //===================================================
            if (cb_ChekAll.Checked)
            {
                // Clears the list built from the check marks and rebuilds it from every item in
                // the list box.
                strDepID = "";
                for (int i = 0; i < clb_Dep_Id.Items.Count; i++)
                {
                    if (i != clb_Dep_Id.Items.Count - 1)
                        strDepID += "'" + clb_Dep_Id.Items[i].ToString().Substring(0, clb_Dep_Id.Items[i].ToString().IndexOf(',')) + "',";
                    else
                        strDepID += "'" + clb_Dep_Id.Items[i].ToString().Substring(0, clb_Dep_Id.Items[i].ToString().IndexOf(',')) + "'";
                }
                // With an empty department list the filter is dropped entirely rather than
                // producing an empty IN ().
                if (strDepID.Length > 0)
                    Dep_Where2 =" where a.dep_id in (" + strDepID + ") ";
                else
                    Dep_Where2 = "";
            }
            //===================================================
            #endregion
            strSQL = "select a.*, isnull(b.Dep_Name,'สถาบันตัวอย่าง') as Dep_Name from (\r\n" +

                    "select a.*, isnull(b.Unit_Name,'รายการ') as Unit_Name from (\r\n" +
                        "select a.*, isnull(b.PGType_Name,'วัสดุการศึกษา') as PGType_Name from (\r\n" +
                            "select a.* from (\r\n" +
                            "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n" +
                            "select a.*, isnull(b.Out_Price,0.00) as Out_Price, isnull(b.Out_NumL,0.00) as Out_NumL, isnull(b.Out_Total,0.00) as Out_Total from (\r\n" +
                            "------------------------------- outyear --\r\n" +
                            "select a.*, isnull(b.In_Price,0.00) as In_Price, isnull(b.In_Num,0.00) as In_Num, isnull(b.In_Total,0.00) as In_Total from (\r\n" +

                                "------------------------------- inyear --\r\n" +
                                "select a.*, isnull(b.inc_In_Price,0.00) as inc_In_Price, isnull(b.inc_In_Num,0.00) as inc_In_Num, isnull(b.inc_In_Total,0.00) as inc_In_Total, isnull(b.inc_Out_Price,0.00) as inc_Out_Price, isnull(b.inc_Out_NumL,0.00) as inc_Out_NumL, isnull(b.inc_Out_Total,0.00) as inc_Out_Total from (\r\n" +
                                "    select *  from mis.Meterial_In where Chk not in ('x','X') and substring(CutPaid_No,3,2)<>'MO'\r\n" +
                                ") a left join (\r\n" +
                                    "------------------------------- inc --\r\n" +
                                    "select a.*, isnull(b.inc_Out_Price,0.00) as inc_Out_Price, isnull(b.inc_Out_NumL,0.00) as inc_Out_NumL, isnull(b.inc_Out_Total,0.00) as inc_Out_Total from (\r\n" +
                                    "    select a.CutPaid_No,a.Item_Count,sum(a.Price) as inc_In_Price,sum(a.Num) as inc_In_Num,sum(a.Total) as inc_In_Total from (\r\n" +
                                    "    select * from mis.Meterial_In where Chk not in ('x','X') and substring(CutPaid_No,3,2)<>'MO' and Date_Save<='" + prev_1 + "-09-30' \r\n" +
                                    "    ) a group by a.CutPaid_No,a.Item_Count\r\n" +
                                    ") a left join (\r\n" +
                                    "    select a.CutPaid_No,a.Item_Count,sum(a.Price) as inc_Out_Price,sum(a.NumL) as inc_Out_NumL,sum(a.Total) as inc_Out_Total from (\r\n" +
                                    "    select a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.NumL,a.Total,a.Unit_id,a.Chk,a.dep_id,b.MT_Date,a.MT_No,a.MT_Count,b.VC_Name,b.VC_Dep,b.Use_Location,b.Regist_User,b.Chk as h_Chk from " +
                                    "    mis.Meterial_Out_I a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No where a.Chk not in ('x','X') and b.Chk not in ('x','X') and substring(a.CutPaid_No,3,2)<>'MO' and b.MT_Date<='" + prev_1 + "-09-30' \r\n" +
                                    "   ) a group by a.CutPaid_No,a.Item_Count\r\n" +
                                    ") b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count\r\n" +
                                    "------------------------------- inc --\r\n" +
                                ") b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count\r\n" +

                            "\r\n) a left join (\r\n" +
                                "------------------------------- inyear --\r\n" +
                                "    select a.CutPaid_No,a.Item_Count,sum(a.Price) as In_Price,sum(a.Num) as In_Num,sum(a.Total) as In_Total from (\r\n" +
                                "    select * from mis.Meterial_In where Chk not in ('x','X') and substring(CutPaid_No,3,2)<>'MO' and (Date_Save>='" + prev_1 + "-10-01' and Date_Save<='" + prev_2 + "-09-30') \r\n" +
                                "    ) a group by a.CutPaid_No,a.Item_Count\r\n" +
                            ") b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count\r\n" +

                            "\r\n) a left join (\r\n" +
                                "------------------------------- outyear --\r\n" +
                                "    select a.CutPaid_No,a.Item_Count,sum(a.Price) as Out_Price,sum(a.NumL) as Out_NumL,sum(a.Total) as Out_Total from (\r\n" +
                                "    select a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.NumL,a.Total,a.Unit_id,a.Chk,a.dep_id,b.MT_Date,a.MT_No,a.MT_Count,b.VC_Name,b.VC_Dep,b.Use_Location,b.Regist_User,b.Chk as h_Chk from mis.Meterial_Out_I a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No where a.Chk not in ('x','X') and b.Chk not in ('x','X') and substring(a.CutPaid_No,3,2)<>'MO' and (b.MT_Date>='" + prev_1 + "-10-01' and b.MT_Date<='" + prev_2 + "-09-30')\r\n" +

                                "    ) a group by a.CutPaid_No,a.Item_Count\r\n" +
                            ") b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count\r\n" +
                            "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n" +

                            ") a " + Dep_Where2 + "  \r\n" +



                        ") a left join mis.Meterial b on a.PGType_Id=b.PGType_Id\r\n" +
                    ") a left join mis.gf_Unit b on a.Unit_Id=b.Unit_Id\r\n" +
                ") a left join mis.Department b on a.Dep_Id=b.Dep_Id \r\n" +

                "where not ((a.inc_In_Num-a.inc_Out_NumL)<=0 and (a.inc_In_Total-a.inc_Out_Total)<=0 and a.In_Num<=0 and a.In_Total<=0 and a.Out_NumL<=0 and a.Out_Total<=0)  \r\n" +
                "order by a.dep_id" + CC_Order1 + ",a.CutPaid_No,a.Item_Count";
            // The query keeps Meterial_In rows not marked 'x' or 'X' and whose CutPaid_No
            // characters 3–4 are not 'MO'. It left-joins three sums, each grouped by CutPaid_No
            // and Item_Count: carried-forward receipts minus issues dated up to prev_1-09-30,
            // receipts inside the fiscal window, and issues inside it. Issue dates come from the
            // Meterial_Out_H header. isnull turns missing sums into 0. It then filters by
            // department and adds the type, unit and department names, with fallback text when a
            // join finds nothing.
            DataSet dtt = _dbm.DataSetSelect(strSQL);
            if (dtt.Tables.Count > 0)
            {
                // The query's final WHERE drops an item only when its carried-forward quantity and
                // value are both ≤0 and every in-year receipt and issue figure is ≤0; an empty
                // result shows the not-found message.
                if (dtt.Tables[0].Rows.Count > 0)
                {
                    int Num1 = 0;
                    // Data rows start at spreadsheet row 6.
                    int Row1 = 6;
                    Naga_OfficeLib1.msOffice.msExcel _excel = new Naga_OfficeLib1.msOffice.msExcel();
                    try
                    {
                        // Overwrites the working copy with a fresh template each time; an
                        // IOException, such as one raised when the working copy is locked, shows a
                        // message and stops before anything is written.
                        System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "MO_Meterial5.xls", new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", true);
                    }
                    catch (System.IO.IOException)
                    {
                        MessageBox.Show("ไม่สามารถสร้างไฟล์รายงานได้ กรุณาปิดไฟล์รายงานเดิมก่อน");
                        return;
                    }
                    _excel.Open(new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", "Sheet1", false);
                    // Above 20 result rows, Count − 20 rows are inserted at A11:S11 so that rows
                    // below the data block move down; for example, 25 rows insert 5.
                    if (dtt.Tables[0].Rows.Count > 20)
                    {
                        _excel.InsertRows("A11", "S11", dtt.Tables[0].Rows.Count - 20);
                    }
                    // Row 2 gets fixed text in "all" mode; otherwise it uses the Dep_Name of the
                    // first result row only, even when several departments are checked.
                    if (cb_ChekAll.Checked)
                    {
                        _excel.Cells(2, 1, "หน่วยงาน สถาบันตัวอย่าง");
                    }
                    else
                    {
                        _excel.Cells(2, 1, "หน่วยงาน " + dtt.Tables[0].Rows[0]["Dep_Name"].ToString().Trim() +" สถาบันตัวอย่าง");
                    } 
                    // Both branches write the same fiscal-window text to row 3; the else branch
                    // also rewrites row 2 with the same department text as above.
                    if (rb_Year.Checked == true)
                    {
                        _excel.Cells(3, 1, "ตั้งแต่วันที่ 01 ตุลาคม " + prev_1 + " ถึง 30 กันยายน " + prev_2 );
                    }
                    else
                    {
                        if (!cb_ChekAll.Checked)
                            _excel.Cells(2, 1, "หน่วยงาน " + dtt.Tables[0].Rows[0]["Dep_Name"].ToString().Trim() +" สถาบันตัวอย่าง");
                        _excel.Cells(3, 1, "ตั้งแต่วันที่ 01 ตุลาคม " + prev_1 + " ถึง 30 กันยายน " + prev_2);
                    }
                    // These are working values for one row; each is reassigned inside the loop, so
                    // nothing carries over from one item to the next.
                    double inc_Num = 0, inc_Total = 0, inc_Price = 0;
                    double Num2 = 0, Total2 = 0;
                    double inyear_Num2 = 0, inyear_Total2 = 0, inyear_Price = 0;
                    double outyear_Num2 = 0, outyear_Total2 = 0, outyear_Price = 0;
                    double cInNum = 0, cInTotal = 0;
                    double cOutNum = 0, cOutTotal = 0;
                    double LastInTotal = 0, LastOutTotal = 0, LastLeftTotal = 0;

                    // Each result row fills one spreadsheet row: a running number, PGType_Id, the
                    // item with its CutPaid_No in brackets, and the unit name.
                    for (int i = 0; i < dtt.Tables[0].Rows.Count; i++)
                    {
                        Num1 = i + 1;
                        _excel.Cells(Row1, 1, Num1.ToString());
                        _excel.Cells(Row1, 2, dtt.Tables[0].Rows[i]["PGType_Id"].ToString().Trim());
                        _excel.Cells(Row1, 3, dtt.Tables[0].Rows[i]["Item"].ToString().Trim() + " (" + dtt.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() +")");
                        _excel.Cells(Row1, 4, dtt.Tables[0].Rows[i]["unit_name"].ToString());

                        #region เฉลี่ยเงินรวม 1

                        inc_Num = 0;
                        // Carried-forward quantity is receipts minus issues up to the cut-off
                        // date, and carried-forward value is worked out the same way from the
                        // totals.
                        inc_Num = (new Val(dtt.Tables[0].Rows[i]["inc_In_Num"].ToString().Trim()).getDouble()) - (new Val(dtt.Tables[0].Rows[i]["inc_Out_NumL"].ToString().Trim()).getDouble());
                        inc_Total = (new Val(dtt.Tables[0].Rows[i]["inc_In_Total"].ToString().Trim()).getDouble()) - (new Val(dtt.Tables[0].Rows[i]["inc_Out_Total"].ToString().Trim()).getDouble());
                        inc_Price = 0;
                        // The average price is taken only for a positive balance; a zero or
                        // negative balance shows as 0 quantity and 0 value. For example, 10
                        // received for 500 and 4 issued for 200 give 6 at 50.00, totalling 300.
                        if (inc_Num > 0)
                        {
                            inc_Price = inc_Total / inc_Num;
                        }
                        else
                        {
                            inc_Num = 0;
                            inc_Total = 0;
                        }

                        // Carried-forward figures go in columns 5–7, formatted to two decimals.
                        _excel.Cells(Row1, 5, inc_Num.ToString("0.00"));
                        _excel.Cells(Row1, 6, inc_Price.ToString("0.00"));
                        _excel.Cells(Row1, 7, inc_Total.ToString("0.00"));

                        #endregion
                        #region รับเข้า ประจำปี 2

                        inyear_Num2 = 0;
                        inyear_Num2 = (new Val(dtt.Tables[0].Rows[i]["In_Num"].ToString().Trim()).getDouble());
                        inyear_Total2 = (new Val(dtt.Tables[0].Rows[i]["In_Total"].ToString().Trim()).getDouble());
                        inyear_Price = 0;
                        // The in-year receipt price is 0 when the quantity is not positive, but
                        // the value is kept as queried.
                        if (inyear_Num2 > 0)
                        {
                            inyear_Price = (inyear_Total2 / inyear_Num2);
                        }

                        // In-year receipts go in columns 8–10.
                        _excel.Cells(Row1, 8, inyear_Num2.ToString("0.00"));
                        _excel.Cells(Row1, 9, inyear_Price.ToString("0.00"));
                        _excel.Cells(Row1, 10, inyear_Total2.ToString("0.00"));

                        #endregion
                        #region จ่าย 3

                        outyear_Num2 = 0;
                        outyear_Num2 = new Val(dtt.Tables[0].Rows[i]["Out_NumL"].ToString().Trim()).getDouble();
                        outyear_Total2 = new Val(dtt.Tables[0].Rows[i]["Out_Total"].ToString().Trim()).getDouble();
                        outyear_Price = 0;
                        // Issue price follows the same rule as receipts; the figures go in columns
                        // 14–16, and columns 11–13 are left as they are in the template.
                        if (outyear_Num2 > 0)
                            outyear_Price = outyear_Total2 / outyear_Num2;

                        _excel.Cells(Row1, 14, outyear_Num2.ToString("0.00"));
                        _excel.Cells(Row1, 15, outyear_Price.ToString("0.00"));
                        _excel.Cells(Row1, 16, outyear_Total2.ToString("0.00"));

                        #endregion
                        #region เฉลี่ยเงินรวม 4

                        Num2 = 0;
                        Total2 = 0;
                        cInNum = 0;
                        cInTotal = 0;
                        cOutNum = 0;
                        cOutTotal = 0;

                        // Closing quantity is carried-forward plus received minus issued, and
                        // value is worked out the same way. Continuing the example, 6/300 plus
                        // 4/240 minus 5/270 gives 5 for 270 at 54.00.
                        cInNum = inc_Num + inyear_Num2;
                        cOutNum = outyear_Num2;

                        Num2 = cInNum - cOutNum;

                        cInTotal = inc_Total + inyear_Total2;
                        cOutTotal = outyear_Total2;

                        Total2 = cInTotal - cOutTotal;

                        inc_Price = 0;
                        // A non-positive closing quantity zeroes both the quantity and the value.
                        if (Num2 > 0)
                        {
                            inc_Price = (Total2 / Num2);
                        }
                        else
                        {
                            Num2 = 0;
                            Total2 = 0;
                        }

                        //----------------------------------------------
                        LastInTotal = new Val(inc_Total.ToString("0.00")).getDouble() + new Val(inyear_Total2.ToString("0.00")).getDouble();
                        // LastInTotal on the line above rounds each part to two decimals through
                        // its text form; the closing value is then rebuilt from the same rounded
                        // figures that were shown in columns 7, 10 and 16.
                        LastOutTotal = new Val(outyear_Total2.ToString("0.00")).getDouble();
                        LastLeftTotal = LastInTotal - LastOutTotal;
                        // When floating-point rounding makes the computed total differ from the
                        // rounded one, the rounded total replaces it and the price is recomputed,
                        // so column 19 agrees with the columns already printed.
                        if (Total2 != LastLeftTotal)
                        {
                            inc_Price = 0;
                            Total2 = LastLeftTotal;
                            // If the closing quantity is not positive, the value is zeroed again,
                            // so a quantity of zero is never shown with a leftover value.
                            if (Num2 > 0)
                            {
                                inc_Price = (Total2 / Num2);
                            }
                            else
                            {
                                Num2 = 0;
                                Total2 = 0;
                            }
                        }
                        //----------------------------------------------

                        _excel.Cells(Row1, 17, Num2.ToString("0.00"));
                        _excel.Cells(Row1, 18, inc_Price.ToString("0.00"));
                        _excel.Cells(Row1, 19, Total2.ToString("0.00"));

                        #endregion

                        // Moves to the next spreadsheet row; rows follow the query's ORDER BY.
                        Row1++;
                    }
                    // Shows the filled workbook to the user; no save call is made here, so saving
                    // is up to the user.
                    _excel.SetVisible(true);
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา !", "แจ้งผลการรายงาน");
                }
            }
            //-----------------------------------------
        }
        /// <summary>
        /// Lists current remaining stock (Num − NumL) for each Meterial_In row, valued at Price ×
        /// remaining, with no fiscal-window split. Yearly mode matches CutPaid_No against
        /// characters 3–4 of the year text; for example, "2566" gives LIKE '66%'. "All" mode
        /// applies no year filter.
        /// </summary>
        private void btn_Print_Click_Old(object sender, EventArgs e)
        {
            if (cb_ChekAll.Checked == false)
            {
                if (clb_Dep_Id.CheckedItems.Count == 0)
                {
                    MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                    return;
                }
            }
            DB_MIS1 _dbm = new DB_MIS1();
            string strSQL = "";
            string strDepID = "";
            bool blOrderMulti = false;
            //-----------------------------------------
            if (clb_Dep_Id.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                {
                    if (i != clb_Dep_Id.CheckedItems.Count - 1)
                        strDepID += "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0,clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                    else
                        strDepID += "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                }
            }
            if (rb_Year.Checked == true)
            {
                // Only yearly mode checks the year; since MaxLength is 4, this guarantees that
                // Substring(2, 2) below has four characters to read.
                if (txt_Year.Text.Trim().Length < 4)
                {
                    MessageBox.Show(this, "กรุณาใส่ปีงบประมาณให้ครบด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
                if (cb_ChekAll.Checked)
                {
                    // Doubling single quotes in the two year characters keeps them inside the SQL
                    // string literal.
                    strSQL = "select a.*,b.Unit_Name from (select " +
                       " a.CutPaid_No,a.Item,a.Price,(a.Num - a.NumL)  AS  Num ,  " +
                        " ( a.Price  * (a.Num - a.NumL))  AS  Total ,b.Dep_Name,a.Dep_Id,a.Unit_Id " +
                        " from  mis.Meterial_In  a   left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  " +
                        " where   a.CutPaid_No  like '" + txt_Year.Text.Substring(2, 2).Replace("'", "''") + "%'   and  (a.Num - a.NumL) >0  " +
                        "  and  a.Chk  not  in ('x','X') " +
                        ") a left join mis.gf_unit  b on a.Unit_Id=b.Unit_Id order by a.dep_id,a.CutPaid_No"	;
                }
                else
                {
                    strSQL = "select a.*,b.Unit_Name from (select " +
                    " a.CutPaid_No,a.Item,a.Price,(a.Num - a.NumL)  AS  Num ,  " +
                        " ( a.Price  * (a.Num - a.NumL))  AS  Total ,b.Dep_Name,a.Dep_Id,a.Unit_Id " +
                        " from  mis.Meterial_In  a   left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  " +
                        " where   a.CutPaid_No  like '" + txt_Year.Text.Substring(2, 2).Replace("'", "''") + "%'  and  a.dep_id in (" + strDepID + ")   and  (a.Num - a.NumL) >0  " +
                        "  and  a.Chk  not  in ('x','X') " +
                        ") a left join mis.gf_unit  b on a.Unit_Id=b.Unit_Id order by a.dep_id,a.CutPaid_No";
                }
            }
            else if (rb_All.Checked == true)
            {
                if (cb_ChekAll.Checked)
                {
                    strSQL = "select a.*,b.Unit_Name from (select " +
                    " a.CutPaid_No,a.Item,a.Price,(a.Num - a.NumL)  AS  Num ,  " +
                        " ( a.Price  * (a.Num - a.NumL))  AS  Total ,b.Dep_Name,a.Dep_Id,a.Unit_Id " +
                        " from  mis.Meterial_In  a   left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  " +
                        " where    (a.Num - a.NumL) >0  " +
                        "  and  a.Chk  not  in ('x','X')" +
                        ") a left join mis.gf_unit  b on a.Unit_Id=b.Unit_Id order by a.dep_id";
                }
                else
                {
                    strSQL = "select a.*,b.Unit_Name from (select " +
                     " a.CutPaid_No,a.Item,a.Price,(a.Num - a.NumL)  AS  Num ,  " +
                        " ( a.Price  * (a.Num - a.NumL))  AS  Total ,b.Dep_Name,a.Dep_Id,a.Unit_Id " +
                        " from  mis.Meterial_In  a   left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  " +
                        " where    a.dep_id in (" + strDepID + ")  and  (a.Num - a.NumL) >0  " +
                        "  and  a.Chk  not  in ('x','X')" +
                        ") a left join mis.gf_unit  b on a.Unit_Id=b.Unit_Id order by a.dep_id";
                }
            }
            else
            {
                // With neither radio button selected the handler returns without any message.
                return;
            }
            //-----------------------------------------
            DataSet dtt = _dbm.DataSetSelect(strSQL);
            if (dtt.Tables.Count > 0)
            {
                if (dtt.Tables[0].Rows.Count > 0)
                {
                    int Num1 = 0;
                    int Row1 = 4;
                    Naga_OfficeLib1.msOffice.msExcel _excel = new Naga_OfficeLib1.msOffice.msExcel();
                    // Exactly one checked department, without "all", uses the single-department
                    // template MO_Meterial.xls, which has columns A–F and data from row 5. Every
                    // other case uses MO_Meterial2.xls with a seventh department column, starting
                    // at row 4.
                    if (clb_Dep_Id.CheckedItems.Count == 1 && cb_ChekAll.Checked == false)
                    {
                        System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "MO_Meterial.xls", new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", true);
                        _excel.Open(new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", "Sheet1", false);
                        // Above 17 result rows, Count − 17 rows are inserted at row 11.
                        if (dtt.Tables[0].Rows.Count > 17)
                        {
                            _excel.InsertRows("A11", "F11", dtt.Tables[0].Rows.Count - 17);
                        }
                        // Both branches write the same thing: today's Thai-format date in row 2
                        // and the first row's department name in row 3.
                        if (rb_Year.Checked == true)
                        {
                            _excel.Cells(2, 1, "ข้อมูล ณ วันที่ " + new ThaiDate().getThaiDate());
                            _excel.Cells(3, 1, "หน่วยงาน " + dtt.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                        }
                        else
                        {
                            _excel.Cells(2, 1, "ข้อมูล ณ วันที่ " + new ThaiDate().getThaiDate());
                            _excel.Cells(3, 1, "หน่วยงาน " + dtt.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                        }
                        Row1 = 5;
                    }
                    else
                    {
                        System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "MO_Meterial2.xls", new ProjectPublicDatas().getPathReport() + "MO_Meterial2_p.xls", true);
                        _excel.Open(new ProjectPublicDatas().getPathReport() + "MO_Meterial2_p.xls", "Sheet1", false);
                        if (dtt.Tables[0].Rows.Count > 17)
                        {
                            _excel.InsertRows("A11", "G11", dtt.Tables[0].Rows.Count - 17);
                        }
                        if (rb_Year.Checked == true)
                        {
                            _excel.Cells(2, 1, "ข้อมูล ณ วันที่ " + new ThaiDate().getThaiDate());
                        }
                        else
                        {
                            _excel.Cells(2, 1, "ข้อมูล ณ วันที่ " + new ThaiDate().getThaiDate());
                        }
                        // Marks the multi-department layout so the loop fills column 7.
                        blOrderMulti = true;
                    }

                    // The sentinel never equals a real name, so the first row always gets its
                    // department written; after that a name is written only when it changes, and
                    // the query's ordering by dep_id keeps each department's rows together.
                    string OldId = "xxxxx";
                    for (int i = 0; i < dtt.Tables[0].Rows.Count; i++)
                    {
                        Num1 = i + 1;
                        _excel.Cells(Row1, 1, Num1.ToString());
                        _excel.Cells(Row1, 2, dtt.Tables[0].Rows[i]["Item"].ToString().Trim());
                        _excel.Cells(Row1, 3, dtt.Tables[0].Rows[i]["unit_name"].ToString());
                        _excel.Cells(Row1, 4, dtt.Tables[0].Rows[i]["Price"].ToString());
                        _excel.Cells(Row1, 5, dtt.Tables[0].Rows[i]["Num"].ToString());
                        _excel.Cells(Row1, 6, dtt.Tables[0].Rows[i]["Total"].ToString());
                        if (blOrderMulti == true)
                        {
                            if (OldId != dtt.Tables[0].Rows[i]["Dep_Name"].ToString().Trim())
                            {
                                _excel.Cells(Row1, 7, dtt.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                                OldId = dtt.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                            }
                        }
                        // Moves to the next spreadsheet row.
                        Row1 += 1;
                    }
                    _excel.SetVisible(true);
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา !", "แจ้งผลการรายงาน");
                }
            }
            //-----------------------------------------
        }

        /// <summary>
        /// Releases designer components before the base form disposes itself.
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
        /// Lays out the controls and wires rb_Year.CheckedChanged, btn_Print.Click and the form's
        /// Load event to the handlers above. chk_Order1 starts checked, and the form opens centred
        /// with its maximise and minimise buttons turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.rb_Year = new System.Windows.Forms.RadioButton();
            this.rb_All = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Year = new System.Windows.Forms.TextBox();
            this.btn_Print = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_ChekAll = new System.Windows.Forms.CheckBox();
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.chk_Order1 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rb_Year
            // 
            this.rb_Year.AutoSize = true;
            this.rb_Year.Location = new System.Drawing.Point(11, 29);
            this.rb_Year.Name = "rb_Year";
            this.rb_Year.Size = new System.Drawing.Size(78, 33);
            this.rb_Year.TabIndex = 0;
            this.rb_Year.TabStop = true;
            this.rb_Year.Text = "ประจำปี";
            this.rb_Year.UseVisualStyleBackColor = true;
            this.rb_Year.CheckedChanged += new System.EventHandler(this.rb_Year_CheckedChanged);
            // 
            // rb_All
            // 
            this.rb_All.AutoSize = true;
            this.rb_All.Location = new System.Drawing.Point(11, 68);
            this.rb_All.Name = "rb_All";
            this.rb_All.Size = new System.Drawing.Size(74, 33);
            this.rb_All.TabIndex = 1;
            this.rb_All.TabStop = true;
            this.rb_All.Text = "ทั้งหมด";
            this.rb_All.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(101, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 29);
            this.label1.TabIndex = 2;
            this.label1.Text = "งบประมาณ";
            // 
            // txt_Year
            // 
            this.txt_Year.Location = new System.Drawing.Point(188, 28);
            this.txt_Year.MaxLength = 4;
            this.txt_Year.Name = "txt_Year";
            this.txt_Year.Size = new System.Drawing.Size(65, 37);
            this.txt_Year.TabIndex = 3;
            this.txt_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Print
            // 
            this.btn_Print.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Print.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new System.Drawing.Point(213, 488);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(188, 45);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.Text = "พิมพ์รายงาน";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txt_Year);
            this.groupBox1.Controls.Add(this.rb_Year);
            this.groupBox1.Controls.Add(this.rb_All);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(9, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(625, 111);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ประเภทรายงาน";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.clb_Dep_Id);
            this.groupBox2.Location = new System.Drawing.Point(9, 129);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(628, 335);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกหน่วยงาน";
            // 
            // cb_ChekAll
            // 
            this.cb_ChekAll.AutoSize = true;
            this.cb_ChekAll.BackColor = System.Drawing.Color.Transparent;
            this.cb_ChekAll.Location = new System.Drawing.Point(12, 467);
            this.cb_ChekAll.Name = "cb_ChekAll";
            this.cb_ChekAll.Size = new System.Drawing.Size(134, 33);
            this.cb_ChekAll.TabIndex = 200;
            this.cb_ChekAll.Text = "เลือกทุกหน่วยงาน";
            this.cb_ChekAll.UseVisualStyleBackColor = false;
            // 
            // clb_Dep_Id
            // 
            this.clb_Dep_Id.CheckOnClick = true;
            this.clb_Dep_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(3, 33);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(622, 299);
            this.clb_Dep_Id.TabIndex = 199;
            // 
            // chk_Order1
            // 
            this.chk_Order1.AutoSize = true;
            this.chk_Order1.BackColor = System.Drawing.Color.Transparent;
            this.chk_Order1.Checked = true;
            this.chk_Order1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Order1.Location = new System.Drawing.Point(495, 467);
            this.chk_Order1.Name = "chk_Order1";
            this.chk_Order1.Size = new System.Drawing.Size(139, 33);
            this.chk_Order1.TabIndex = 202;
            this.chk_Order1.Text = "ให้เรียงตามรายการ";
            this.chk_Order1.UseVisualStyleBackColor = false;
            // 
            // frm_meterial_in2_report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(649, 545);
            this.Controls.Add(this.cb_ChekAll);
            this.Controls.Add(this.chk_Order1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Print);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_meterial_in2_report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานวัสดุคงเหลือ";
            this.Load += new System.EventHandler(this.frm_report_meterial_in2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
