/*
 * Builds remaining-stock reports for materials in Excel from the mis database. On load the form
 * lists departments as "id, name" entries and ticks the logged-in user's department. The user then
 * picks a fiscal year or all records, some departments or every department, and which budget
 * groups to include. btn_Print_Click queries mis.Meterial_In for receipt rows that still have
 * quantity left and fills a copy of one of two workbook templates, chosen by whether a single
 * department is selected. btn_Print2_Click runs a nested query that splits each receipt line into
 * carried-over balance, receipts and issues within a fiscal year, then writes those figures and
 * the resulting balance to another template copy; both handlers build the department list and
 * budget filter the same way and leave the workbook visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using Naga_OfficeLib1.msOffice;

namespace MiriZa
{
    public class frm_meterial_in2_report : System.Windows.Forms.Form
    {
        private System.Windows.Forms.RadioButton rb_Year;
        private System.Windows.Forms.RadioButton rb_All;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Year;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// When checked, both reports drop the department condition from their queries, so
        /// clb_Dep_Id may then have nothing ticked.
        /// </summary>
        private System.Windows.Forms.CheckBox cb_ChekAll;
        /// <summary>
        /// Each item is the text "Dep_Id, Dep_Name"; the print handlers recover the id as
        /// everything before the first comma.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clb_Dep_Id;
        private System.Windows.Forms.CheckBox cb_Budget2;
        /// <summary>
        /// cb_Budget1 and cb_Budget2 both start checked; only when both stay ticked is the Act_Id
        /// filter left out of the queries.
        /// </summary>
        private System.Windows.Forms.CheckBox cb_Budget1;
        private System.Windows.Forms.Button btn_Print2;
        /// <summary>
        /// ต้วแปรที่ จำเป็น สำหรับออกแบบส่วนที่เป็น Designer ของ Form
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_meterial_in2_report()
        {

            //
            // สำหรับรองรับการทำงานของ Windows Forms Designer
            //
            InitializeComponent();
        }

        /// <summary>
        /// Enables the year box only while the year report type is selected.
        /// </summary>
        private void rb_Year_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rb_Year.Checked)
            {
                txt_Year.Enabled = true;
            }
            else
            {
                txt_Year.Enabled = false;
            }
            // This handler runs when rb_Year becomes checked and when it becomes unchecked, so
            // switching report type always resets the year text to the default.
            txt_Year.Text = "2569";
        }

        /// <summary>
        /// Fills the department list, ticks the user's own department and sets the default year.
        /// </summary>
        private void frm_report_meterial_in2_Load(object sender, EventArgs e)
        {
            txt_Year.Enabled = false;
            DB_MIS1 dbmis1 = new DB_MIS1();

            DataSet ms = dbmis1.DataSetSelect("SELECT * FROM mis.Department  order by Dep_Id");
            if ((ms.Tables.Count > 0) && (ms.Tables[0].Rows.Count > 0))
            {
                for (int k = 0; k < ms.Tables[0].Rows.Count; k++)
                {
                    // Columns 0 and 1 are joined with ", " so the print handlers can split the id
                    // back off at the first comma.
                    clb_Dep_Id.Items.Add(ms.Tables[0].Rows[k][0].ToString().Trim() + ", " + ms.Tables[0].Rows[k][1].ToString().Trim());
                }
                if (clb_Dep_Id.Items.Count > 0)
                {
                    for (int j = 0; j < clb_Dep_Id.Items.Count; j++)
                    {
                        // Compares only as many leading characters as the trimmed user department
                        // has; e.g. department "05" matches item "05, ...". The break stops at the
                        // first match, so at most one item is pre-ticked.
                        if (clb_Dep_Id.Items[j].ToString().Trim().Substring(0, LogonDatas.cUserDepartment.Trim().Length) == LogonDatas.cUserDepartment.Trim())
                        {
                            clb_Dep_Id.SetItemChecked(j, true);
                            break;
                        }
                    }
                }
            }
            txt_Year.Text = "2569";
        }

        /// <summary>
        /// Lists, per receipt row, the quantity not yet issued, with its value, for the chosen year
        /// or for all time.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // With no ticked department and no cb_ChekAll there is nothing to filter on, so the
            // handler stops before any query.
            if ((!cb_ChekAll.Checked) && (clb_Dep_Id.CheckedItems.Count == 0))
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DB_MIS1 dbmis1 = new DB_MIS1();


            string cmdchk = "";
            string cDep_Id = "";
            string cBudget = "";
            string cWTitle = " (รวมทุกงบประมาณ) ";

            // Builds a quoted, comma-separated id list for SQL IN; e.g. ticked items "01, A" and
            // "02, B" give '01','02'. Quotes inside an id are doubled.
            if (clb_Dep_Id.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                {
                    if (i != (clb_Dep_Id.CheckedItems.Count - 1))
                        cDep_Id = cDep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                    else
                        cDep_Id = cDep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                }
            }

            // Both boxes ticked means no budget filter; otherwise rows are split by the first
            // character of Act_Id against the listed set, and cWTitle labels the choice in the
            // heading.
            if ((cb_Budget1.Checked) && (cb_Budget2.Checked))
            {
                cBudget = "";
            }
            else
            {
                if (cb_Budget1.Checked)
                {
                    cBudget = " and left(Act_Id,1) in ('1','8','9','J','K','U') ";
                    cWTitle = " เฉพาะงบประมาณแผ่นดิน ";
                }
                else
                {
                    // Reached when only cb_Budget2 is ticked and also when neither box is ticked.
                    cBudget = " and left(Act_Id,1) not in ('1','8','9','J','K','U') ";
                    cWTitle = " เฉพาะเงินรายได้ และงบอื่นๆ ";
                }
            }

            if (rb_Year.Checked)
            {
                // The check uses trimmed text; Substring(2, 2) then takes the third and fourth
                // characters, e.g. "2569" gives "69", and only rows whose CutPaid_No starts with
                // "69" are selected.
                if (txt_Year.Text.Trim().Length < 4)
                {
                    MessageBox.Show(this, "กรุณาใส่ปีงบประมาณให้ครบด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (cb_ChekAll.Checked)
                {
                    // (a.Num - a.NumL) is the quantity still left on each receipt row and Total is
                    // Price times that remainder; rows with nothing left or with Chk of x or X are
                    // dropped.
                    cmdchk = "select  a.Item,a.Price,(a.Num - a.NumL)  AS  Num ,  ( a.Price  * (a.Num - a.NumL))  AS  Total ,b.Dep_Name  from  mis.Meterial_In  a   left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  where   a.CutPaid_No  like '" + txt_Year.Text.Substring(2, 2).Replace("'", "''") + "%'   and  (a.Num - a.NumL) >0   and  a.Chk  not  in ('x','X') " + cBudget + " order by a.dep_id,a.CutPaid_No";
                }
                else
                {
                    cmdchk = "select  a.Item,a.Price,(a.Num - a.NumL)  AS  Num ,  ( a.Price  * (a.Num - a.NumL))  AS  Total ,b.Dep_Name  from  mis.Meterial_In  a   left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  where   a.CutPaid_No  like '" + txt_Year.Text.Substring(2, 2).Replace("'", "''") + "%'  and  a.dep_id in (" + cDep_Id + ")   and  (a.Num - a.NumL) >0   and  a.Chk  not  in ('x','X')  " + cBudget + " order by a.dep_id,a.CutPaid_No";
                }
            }
            else if (rb_All.Checked)
            {
                if (cb_ChekAll.Checked)
                {
                    // Without a year there is no CutPaid_No condition, and rows are ordered by
                    // department only.
                    cmdchk = "select  a.Item,a.Price,(a.Num - a.NumL)  AS  Num ,  ( a.Price  * (a.Num - a.NumL))  AS  Total ,b.Dep_Name   from  mis.Meterial_In  a   left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  where    (a.Num - a.NumL) >0  and  a.Chk  not  in ('x','X')  " + cBudget + " order by a.dep_id";
                }
                else
                {
                    cmdchk = "select  a.Item,a.Price,(a.Num - a.NumL)  AS  Num ,  ( a.Price  * (a.Num - a.NumL))  AS  Total ,b.Dep_Name   from  mis.Meterial_In  a   left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  where    a.dep_id in (" + cDep_Id + ")  and  (a.Num - a.NumL) >0  and  a.Chk  not  in ('x','X')  " + cBudget + " order by a.dep_id";
                }
            }
            else
            {
                // Neither radio button is selected, so the handler returns without a query or a
                // message.
                return;
            }

            DataSet ds = dbmis1.DataSetSelect(cmdchk);

            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                // kj is the worksheet row of the current record; records are written downwards
                // from row 4.
                int kj = 4;
                int kord = 0;
                msExcel oExcel = new msExcel();

                // A single ticked department without cb_ChekAll uses the five-column template with
                // the department named in the heading; any other selection uses the template that
                // has a sixth, department column.
                if ((clb_Dep_Id.CheckedItems.Count == 1) && (!cb_ChekAll.Checked))
                {
                    try
                    {
                        // The template is copied over the previous output file on each run; if
                        // that file is still open the copy throws IOException and the report is
                        // abandoned with a message.
                        File.Copy(@"C:\LANDANEX\AReports\MO_Meterial.xls", @"C:\LANDANEX\AReports\MO_Meterial_p.xls", true);
                    }
                    catch (IOException)
                    {
                        MessageBox.Show("ไม่สามารถสร้างไฟล์รายงานได้ กรุณาปิดไฟล์รายงานเดิมก่อน");
                        return;
                    }
                    oExcel.Open(@"C:\LANDANEX\AReports\MO_Meterial_p.xls", "Sheet1", false);
                    // The template holds 17 data rows; for more, rows are inserted at row 11, e.g.
                    // 25 records insert 8 rows.
                    if (ds.Tables[0].Rows.Count > 17)
                    {
                        oExcel.InsertRows("A11", "E11", ds.Tables[0].Rows.Count - 17);
                    }
                    if (rb_Year.Checked)
                    {
                        // The heading takes Dep_Name from the first result row, which belongs to
                        // the single department queried.
                        oExcel.Cells(2, 1, "หน่วยงาน " + ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim() + " (ประจำปีงบประมาณ  " + txt_Year.Text + ")" + cWTitle);
                    }
                    else
                    {
                        oExcel.Cells(2, 1, "หน่วยงาน " + ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim() + " (ทั้งหมด)" + cWTitle);
                    }
                }
                else
                {
                    try
                    {
                        File.Copy(@"C:\LANDANEX\AReports\MO_Meterial2.xls", @"C:\LANDANEX\AReports\MO_Meterial2_p.xls", true);
                    }
                    catch (IOException)
                    {
                        MessageBox.Show("ไม่สามารถสร้างไฟล์รายงานได้ กรุณาปิดไฟล์รายงานเดิมก่อน");
                        return;
                    }
                    oExcel.Open(@"C:\LANDANEX\AReports\MO_Meterial2_p.xls", "Sheet1", false);
                    if (ds.Tables[0].Rows.Count > 17)
                    {
                        oExcel.InsertRows("A11", "F11", ds.Tables[0].Rows.Count - 17);
                    }
                    if (rb_Year.Checked)
                    {
                        oExcel.Cells(2, 1, " (ประจำปีงบประมาณ  " + txt_Year.Text + ")" + cWTitle);
                    }
                    else
                    {
                        oExcel.Cells(2, 1, "(ทั้งหมด) " + cWTitle);
                    }
                }
                // kord is the 1-based sequence number written to column 1.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    kord = i + 1;
                    oExcel.Cells(kj, 1, kord.ToString());
                    oExcel.Cells(kj, 2, ds.Tables[0].Rows[i]["Item"].ToString().Trim());

                    oExcel.Cells(kj, 3, ds.Tables[0].Rows[i]["Price"].ToString());
                    oExcel.Cells(kj, 4, ds.Tables[0].Rows[i]["Num"].ToString());
                    oExcel.Cells(kj, 5, ds.Tables[0].Rows[i]["Total"].ToString());
                    // Matches the template choice above: column 6 exists only in the
                    // multi-department template.
                    if ((clb_Dep_Id.CheckedItems.Count > 1) || (cb_ChekAll.Checked))
                    {
                        oExcel.Cells(kj, 6, ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                    }
                    kj++;
                }
                oExcel.SetVisible(true);
            }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา !", "แจ้งผลการรายงาน");
            }
        }

        /// <summary>
        /// Reports, per receipt line, the balance carried into a fiscal year, that year's receipts
        /// and issues, and the closing balance.
        /// </summary>
        private void btn_Print2_Click(object sender, EventArgs e)
        {
            if ((!cb_ChekAll.Checked) && (clb_Dep_Id.CheckedItems.Count == 0))
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Requires exactly four characters because the year is turned into a number for the
            // date bounds below.
            if (txt_Year.Text.Trim().Length != 4)
            {
                MessageBox.Show(this, "กรุณาใส่ปีงบประมาณให้ครบด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DB_MIS1 dbmis1 = new DB_MIS1();


            string cmdchk = "";
            string cDep_Id = "";

            bool bWhere = false;
            string cBudget = "";
            string cWhere = "";
            string cWTitle = " (รวมทุกงบประมาณ) ";

            if (clb_Dep_Id.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                {
                    if (i != (clb_Dep_Id.CheckedItems.Count - 1))
                        cDep_Id = cDep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                    else
                        cDep_Id = cDep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                }
            }

            if ((cb_Budget1.Checked) && (cb_Budget2.Checked))
            {
                cBudget = "";
            }
            else
            {
                if (cb_Budget1.Checked)
                {
                    cBudget = " and left(Act_Id,1) in ('1','8','9','J','K','U') ";
                    cWTitle = " เฉพาะงบประมาณแผ่นดิน ";
                }
                else
                {
                    cBudget = " and left(Act_Id,1) not in ('1','8','9','J','K','U') ";
                    cWTitle = " เฉพาะเงินรายได้ และงบอื่นๆ ";
                }
            }

            // The fiscal year runs from 1 October of the previous year; e.g. 2569 gives cDate1
            // "2568" and cDate2 "2569", so the carry-over cut-off is 2568-09-30 and the year spans
            // 2568-10-01 to 2569-09-30.
            int Year_end = new Val(txt_Year.Text.Trim()).getInt();
            string cDate1 = (Year_end - 1).ToString("0000");
            string cDate2 = Year_end.ToString("0000");
            string cWhere2 = "";
            // With cb_ChekAll the department condition is cleared entirely, so an empty cDep_Id
            // never reaches the SQL.
            string cWhere3 = " where a.dep_id in (" + cDep_Id + ") ";

            if (cb_ChekAll.Checked)
            {
                cWhere3 = "";
            }
            // Innermost, Meterial_In rows (Chk not x or X, budget filter, CutPaid_No characters
            // 3-4 not "MO") are left-joined per CutPaid_No and Item_Count to sums of receipts up
            // to the cut-off and of issues from Meterial_Out_I with their Meterial_Out_H header
            // dated up to it, then to in-year receipt and issue sums; isnull turns missing sums
            // into 0. Outer layers add type, unit and department names with default labels and
            // drop rows where carry-over and all in-year figures are zero or less.
            cmdchk = "select a.*, isnull(b.Dep_Name,'สถาบันตัวอย่าง') as Dep_Name from (\r\n" +
"select a.*, isnull(b.Unit_Name,'รายการ') as Unit_Name from (\r\n" +
"select a.*, isnull(b.PGType_Name,'วัสดุการศึกษา') as PGType_Name from (\r\n" +
"select a.* from (\r\n" +
"-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n" +
"select a.*, isnull(b.Out_Price,0.00) as Out_Price, isnull(b.Out_NumL,0.00) as Out_NumL, isnull(b.Out_Total,0.00) as Out_Total from (\r\n" +
"------------------------------- outyear --\r\n" +
"select a.*, isnull(b.In_Price,0.00) as In_Price, isnull(b.In_Num,0.00) as In_Num, isnull(b.In_Total,0.00) as In_Total from (\r\n" +
"------------------------------- inyear --\r\n" +
"select a.*, isnull(b.inc_In_Price,0.00) as inc_In_Price, isnull(b.inc_In_Num,0.00) as inc_In_Num, isnull(b.inc_In_Total,0.00) as inc_In_Total, isnull(b.inc_Out_Price,0.00) as inc_Out_Price, isnull(b.inc_Out_NumL,0.00) as inc_Out_NumL, isnull(b.inc_Out_Total,0.00) as inc_Out_Total from (\r\n" +
"    select *  from mis.Meterial_In where Chk not in ('x','X') " + cBudget + " and substring(CutPaid_No,3,2)<>'MO'\r\n" +
") a left join (\r\n" +
"------------------------------- inc --\r\n" +
"select a.*, isnull(b.inc_Out_Price,0.00) as inc_Out_Price, isnull(b.inc_Out_NumL,0.00) as inc_Out_NumL, isnull(b.inc_Out_Total,0.00) as inc_Out_Total from (\r\n" +
"    select a.CutPaid_No,a.Item_Count,sum(a.Price) as inc_In_Price,sum(a.Num) as inc_In_Num,sum(a.Total) as inc_In_Total from (\r\n" +
"    select * from mis.Meterial_In where Chk not in ('x','X') " + cBudget + " and substring(CutPaid_No,3,2)<>'MO' and Date_Save<='" + cDate1 + "-09-30' \r\n" +
"    ) a group by a.CutPaid_No,a.Item_Count\r\n" +
") a left join (\r\n" +
"    select a.CutPaid_No,a.Item_Count,sum(a.Price) as inc_Out_Price,sum(a.NumL) as inc_Out_NumL,sum(a.Total) as inc_Out_Total from (\r\n" +
"    select a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.NumL,a.Total,a.Unit_id,a.Chk,a.dep_id,b.MT_Date,a.MT_No,b.VC_Name,b.VC_Dep,b.Regist_User,b.Chk as h_Chk from     mis.Meterial_Out_I a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No where a.Chk not in ('x','X') and b.Chk not in ('x','X') and substring(a.CutPaid_No,3,2)<>'MO' and b.MT_Date<='" + cDate1 + "-09-30' \r\n" +
"   ) a group by a.CutPaid_No,a.Item_Count\r\n" +
") b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count\r\n" +
"------------------------------- inc --\r\n" +
") b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count\r\n\r\n" +
") a left join (\r\n" +
"------------------------------- inyear --\r\n" +
"    select a.CutPaid_No,a.Item_Count,sum(a.Price) as In_Price,sum(a.Num) as In_Num,sum(a.Total) as In_Total from (\r\n" +
"    select * from mis.Meterial_In where Chk not in ('x','X') " + cBudget + " and substring(CutPaid_No,3,2)<>'MO' and (Date_Save>='" + cDate1 + "-10-01' and Date_Save<='" + cDate2 + "-09-30') \r\n" +
"    ) a group by a.CutPaid_No,a.Item_Count\r\n" +
") b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count\r\n\r\n" +
") a left join (\r\n" +
"------------------------------- outyear --\r\n" +
"    select a.CutPaid_No,a.Item_Count,sum(a.Price) as Out_Price,sum(a.NumL) as Out_NumL,sum(a.Total) as Out_Total from (\r\n" +
"    select a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.NumL,a.Total,a.Unit_id,a.Chk,a.dep_id,b.MT_Date,a.MT_No,b.VC_Name,b.VC_Dep,b.Regist_User,b.Chk as h_Chk from mis.Meterial_Out_I a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No where a.Chk not in ('x','X') and b.Chk not in ('x','X') and substring(a.CutPaid_No,3,2)<>'MO' and (b.MT_Date>='" + cDate1 + "-10-01' and b.MT_Date<='" + cDate2 + "-09-30')\r\n" +
"    ) a group by a.CutPaid_No,a.Item_Count\r\n" +
") b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count\r\n" +
"-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n" +
") a " + cWhere3 + "  \r\n" +
") a left join mis.Meterial b on a.PGType_Id=b.PGType_Id\r\n" +
") a left join mis.gf_Unit b on a.Unit_Id=b.Unit_Id\r\n" +
") a left join mis.Department b on a.Dep_Id=b.Dep_Id \r\n" +
"where not ((a.inc_In_Num-a.inc_Out_NumL)<=0 and (a.inc_In_Total-a.inc_Out_Total)<=0 and a.In_Num<=0 and a.In_Total<=0 and a.Out_NumL<=0 and a.Out_Total<=0)\r\n" +
"order by a.dep_id" + cWhere + ",a.CutPaid_No,a.Item_Count";

            DataSet ds = dbmis1.DataSetSelect(cmdchk);

            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                // Data rows start at row 6; the template holds 20 of them, and more are added by
                // inserting rows at row 11 across columns A to S.
                int kj = 6;
                int kord = 0;
                msExcel oExcel = new msExcel();


                File.Copy(new ProjectPublicDatas().getPathReport() + "MO_Meterial5.xls", new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", true);
                oExcel.Open(new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", "Sheet1", false);
                if (ds.Tables[0].Rows.Count > 20)
                {
                    oExcel.InsertRows("A11", "S11", ds.Tables[0].Rows.Count - 20);
                }
                if (!cb_ChekAll.Checked)
                {
                    // The heading uses Dep_Name of the first result row; results are ordered by
                    // dep_id, so with several departments ticked this is the lowest id among them.
                    oExcel.Cells(2, 1, "หน่วยงาน " + ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim() + " สถาบันตัวอย่าง");
                }
                else
                {
                    oExcel.Cells(2, 1, "หน่วยงาน สถาบันตัวอย่าง");
                }
                if (rb_Year.Checked)
                {
                    // Row 3 states the fiscal period the query used, e.g. 01 October 2568 to 30
                    // September 2569 for year 2569.
                    oExcel.Cells(3, 1, "ตั้งแต่วันที่ 01 ตุลาคม " + cDate1 + " ถึง 30 กันยายน " + cDate2);
                }
                else
                {
                    if (!cb_ChekAll.Checked)
                    {
                        oExcel.Cells(2, 1, "หน่วยงาน " + ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim() + " สถาบันตัวอย่าง");
                    }
                    oExcel.Cells(3, 1, "ตั้งแต่วันที่ 01 ตุลาคม " + cDate1 + " ถึง 30 กันยายน " + cDate2);
                }

                string kitem_no = "xxxxx";
                // Working figures for one result row; each block resets its price before
                // recomputing, so no value carries over from the previous row.
                double kpriceavg1 = 0;
                double kin1_Num = 0, kin1_Total = 0;
                double kin3_Price = 0, kin3_Num = 0, kin3_Total = 0;
                double kout3_Price = 0, kout3_Num = 0, kout3_Total = 0;
                double kbalance_Num = 0, kbalance_Price = 0, kbalance_Total = 0;


                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    kord = i + 1;
                    oExcel.Cells(kj, 1, kord.ToString());
                    oExcel.Cells(kj, 2, ds.Tables[0].Rows[i]["PGType_Id"].ToString().Trim());

                    oExcel.Cells(kj, 3, ds.Tables[0].Rows[i]["Item"].ToString().Trim() + " (" + ds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + ")");
                    oExcel.Cells(kj, 4, ds.Tables[0].Rows[i]["unit_name"].ToString());


                    kpriceavg1 = 0;
                    // Carry-over is receipts minus issues up to the cut-off, with average price
                    // only for positive quantity; e.g. 10 received for 500 and 4 issued for 200
                    // give 6 units, 300 and 50.00.
                    kin1_Num = new Val(ds.Tables[0].Rows[i]["inc_In_Num"].ToString().Trim()).getDouble() - new Val(ds.Tables[0].Rows[i]["inc_Out_NumL"].ToString().Trim()).getDouble();
                    kin1_Total = new Val(ds.Tables[0].Rows[i]["inc_In_Total"].ToString().Trim()).getDouble() - new Val(ds.Tables[0].Rows[i]["inc_Out_Total"].ToString().Trim()).getDouble();
                    if (kin1_Num > 0)
                    { kpriceavg1 = kin1_Total / kin1_Num; }

                    kin3_Price = 0;
                    // In-year receipts; price is total over quantity, and 0 when no quantity was
                    // received.
                    kin3_Num = new Val(ds.Tables[0].Rows[i]["In_Num"].ToString().Trim()).getDouble();
                    kin3_Total = new Val(ds.Tables[0].Rows[i]["In_Total"].ToString().Trim()).getDouble();
                    if (kin3_Num > 0)
                    { kin3_Price = kin3_Total / kin3_Num; }

                    kout3_Price = 0; kout3_Num = 0; kout3_Total = 0;
                    kout3_Num = new Val(ds.Tables[0].Rows[i]["Out_NumL"].ToString().Trim()).getDouble();
                    kout3_Total = new Val(ds.Tables[0].Rows[i]["Out_Total"].ToString().Trim()).getDouble();
                    if (kout3_Num > 0)
                    { kout3_Price = kout3_Total / kout3_Num; }

                    kbalance_Price = 0;
                    // Closing balance is carry-over plus receipts minus issues; continuing the
                    // example, 5 received for 300 and 3 issued for 150 give 8 units worth 450 at
                    // 56.25.
                    kbalance_Num = kin1_Num + kin3_Num - kout3_Num;
                    kbalance_Total = kin1_Total + kin3_Total - kout3_Total;
                    if (kbalance_Num > 0)
                    { kbalance_Price = kbalance_Total / kbalance_Num; }

                    // Columns 5-7 hold carry-over, 8-10 receipts, 14-16 issues and 17-19 balance;
                    // columns 11 to 13 are not written, and every figure is formatted to two
                    // decimals.
                    oExcel.Cells(kj, 5, kin1_Num.ToString("0.00"));
                    oExcel.Cells(kj, 6, kpriceavg1.ToString("0.00"));
                    oExcel.Cells(kj, 7, kin1_Total.ToString("0.00"));


                    oExcel.Cells(kj, 8, kin3_Num.ToString("0.00"));
                    oExcel.Cells(kj, 9, kin3_Price.ToString("0.00"));
                    oExcel.Cells(kj, 10, kin3_Total.ToString("0.00"));

                    oExcel.Cells(kj, 14, kout3_Num.ToString("0.00"));
                    oExcel.Cells(kj, 15, kout3_Price.ToString("0.00"));
                    oExcel.Cells(kj, 16, kout3_Total.ToString("0.00"));

                    oExcel.Cells(kj, 17, kbalance_Num.ToString("0.00"));
                    oExcel.Cells(kj, 18, kbalance_Price.ToString("0.00"));
                    oExcel.Cells(kj, 19, kbalance_Total.ToString("0.00"));
                    kj++;
                }
                oExcel.SetVisible(true);
            }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา !", "แจ้งผลการรายงาน");
            }
        }

        /// <summary>
        /// Releases the designer components when disposing from code, then lets the base form
        /// release itself and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// กำหนดการแสดงผลของวิชวล ของฟอร์ม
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
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.cb_ChekAll = new System.Windows.Forms.CheckBox();
            this.cb_Budget2 = new System.Windows.Forms.CheckBox();
            this.cb_Budget1 = new System.Windows.Forms.CheckBox();
            this.btn_Print2 = new System.Windows.Forms.Button();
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
            this.btn_Print.Location = new System.Drawing.Point(20, 540);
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
            this.groupBox1.Controls.Add(this.txt_Year);
            this.groupBox1.Controls.Add(this.rb_Year);
            this.groupBox1.Controls.Add(this.rb_All);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(9, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(438, 111);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ประเภทรายงาน";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.clb_Dep_Id);
            this.groupBox2.Location = new System.Drawing.Point(9, 129);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(438, 327);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกหน่วยงาน";
            // 
            // clb_Dep_Id
            // 
            this.clb_Dep_Id.CheckOnClick = true;
            this.clb_Dep_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(3, 33);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(432, 291);
            this.clb_Dep_Id.TabIndex = 199;
            // 
            // cb_ChekAll
            // 
            this.cb_ChekAll.AutoSize = true;
            this.cb_ChekAll.Location = new System.Drawing.Point(12, 462);
            this.cb_ChekAll.Name = "cb_ChekAll";
            this.cb_ChekAll.Size = new System.Drawing.Size(134, 33);
            this.cb_ChekAll.TabIndex = 200;
            this.cb_ChekAll.Text = "เลือกทุกหน่วยงาน";
            this.cb_ChekAll.UseVisualStyleBackColor = true;
            // 
            // cb_Budget2
            // 
            this.cb_Budget2.AutoSize = true;
            this.cb_Budget2.BackColor = System.Drawing.Color.Transparent;
            this.cb_Budget2.Checked = true;
            this.cb_Budget2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_Budget2.Location = new System.Drawing.Point(206, 501);
            this.cb_Budget2.Name = "cb_Budget2";
            this.cb_Budget2.Size = new System.Drawing.Size(236, 33);
            this.cb_Budget2.TabIndex = 202;
            this.cb_Budget2.Text = "แสดงรายการ งบเงินรายได้ และอื่นๆ";
            this.cb_Budget2.UseVisualStyleBackColor = false;
            // 
            // cb_Budget1
            // 
            this.cb_Budget1.AutoSize = true;
            this.cb_Budget1.BackColor = System.Drawing.Color.Transparent;
            this.cb_Budget1.Checked = true;
            this.cb_Budget1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_Budget1.Location = new System.Drawing.Point(206, 462);
            this.cb_Budget1.Name = "cb_Budget1";
            this.cb_Budget1.Size = new System.Drawing.Size(223, 33);
            this.cb_Budget1.TabIndex = 201;
            this.cb_Budget1.Text = "แสดงรายการ งบประมาณแผ่นดิน";
            this.cb_Budget1.UseVisualStyleBackColor = false;
            // 
            // btn_Print2
            // 
            this.btn_Print2.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Print2.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print2.Location = new System.Drawing.Point(253, 540);
            this.btn_Print2.Name = "btn_Print2";
            this.btn_Print2.Size = new System.Drawing.Size(188, 45);
            this.btn_Print2.TabIndex = 203;
            this.btn_Print2.Text = "พิมพ์รายงาน (ใหม่)";
            this.btn_Print2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print2.UseVisualStyleBackColor = false;
            this.btn_Print2.Click += new System.EventHandler(this.btn_Print2_Click);
            // 
            // frm_meterial_in2_report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(459, 621);
            this.Controls.Add(this.btn_Print2);
            this.Controls.Add(this.cb_Budget2);
            this.Controls.Add(this.cb_Budget1);
            this.Controls.Add(this.cb_ChekAll);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Print);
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
        #endregion
    }
}
