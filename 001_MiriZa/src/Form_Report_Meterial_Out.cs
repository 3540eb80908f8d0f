/*
 * Lets the user pick departments and budget types, then builds a materials report in an Excel
 * workbook. On load, the two checked lists are filled from mis.Department and mis.BudgetType as
 * "id,name" strings, the year box gets the current budget year, and the user's own department is
 * pre-checked. The report button dispatches on cRep, which SetDatas sets. Print1 turns the checked
 * items into quoted id lists for a SQL filter and queries received lines joined with summed issue
 * lines. It then writes one header row per received line into a copied template, followed by that
 * line's issue rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wr_Lib1;
using System.IO;
using Naga_OfficeLib1.msOffice;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Web.Services.Configuration;


namespace MiriZa
{
    public partial class Form_Report_Meterial_Out : Form
    {
        public Form_Report_Meterial_Out()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Report selector: "1" runs Print1 and "2" runs Print2. It defaults to "1", so the button
        /// still produces a report if SetDatas is never called.
        /// </summary>
        string cRep = "1";

        /// <summary>
        /// Chooses which report the button produces and retitles the form to match. Any value other
        /// than "1" or "2" leaves the title unchanged and makes the button do nothing.
        /// </summary>
        public void SetDatas(string rp)
        {

            cRep = rp;

            if (cRep == "1")
            {
                this.Text = "รายงานการเบิกวัสดุคงเหลือ";
            }
            else if (cRep == "2")
            {
                this.Text = "รายงานทะเบียนวัสดุสิ้นเปลือง";
            }

        }

        /// <summary>
        /// Each list item is the row's first two columns joined by a comma. Print1 later splits on
        /// the first comma to recover the id, so ids must not contain a comma.
        /// </summary>
        private void Form_Report_Meterial_Out_Load(object sender, EventArgs e)
        {

            string cmd = "";

            DB_MIS1 db = new DB_MIS1();

            DataSet ds = new DataSet();

            //รายชื่อหน่วยงาน
            cmd = "SELECT * FROM mis.Department  order by Dep_Id";

            ds = db.DataSetSelect(cmd);

            // An empty result simply leaves the list empty.
            if((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {

                for(int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {

                    this.clb_Dep_Id.Items.Add(
                        ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());
                    
                    
                }
            }



            //รายชื่อประเภทงบประมาณ
            cmd = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";

            ds = db.DataSetSelect(cmd);

            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {

                    this.clb_Budget_Type_Id.Items.Add(
                        ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());


                }
            }



            this.txt_BYear.Text = new ProjectPublicDatas().getBudgetYear();


            // Checks the first item whose text starts with the logged-on user's trimmed department
            // code, then stops. The match is by prefix only, so "12" would also match an item
            // beginning "120,".
            if (this.clb_Dep_Id.Items.Count > 0)
            {
                for (int i = 0; i < this.clb_Dep_Id.Items.Count; i++)
                {
                    if (this.clb_Dep_Id.Items[i].ToString().Substring(0, LogonDatas.cUserDepartment.Trim().Length) ==
                        LogonDatas.cUserDepartment.Trim())
                    {
                        this.clb_Dep_Id.SetItemChecked(i, true);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the "1" report. First it derives id lists and display captions from the checked
        /// items. It then builds a WHERE fragment, queries, and fills a copy of the
        /// Report_Meterial_Out1 template row by row.
        /// </summary>
        private void Print1()
        {

            string cWh = "";

            string cDepId = "";
            string cDepName = "";

            string cBudgetTypeId = "";
            string cBudgetTypeName = "";

            // With "all" checked, cDepId stays empty, so no department filter is added; only the
            // caption is set.
            if(chk_Dep_All.Checked)
            {
                cDepName = "ทุกหน่วยงาน";
            }
            else if(this.clb_Dep_Id.CheckedItems.Count > 0)
            {
                // Non-last items get a trailing comma and separator, and the last item gets none.
                // Example: checked "01,Finance" and "03,Stores" give cDepId "'01','03'" and
                // cDepName "Finance, Stores".
                for(int i = 0; i < this.clb_Dep_Id.CheckedItems.Count; i++)
                {
                    if(i != this.clb_Dep_Id.CheckedItems.Count - 1)
                    {
                        cDepId = cDepId + "'" + this.clb_Dep_Id.CheckedItems[i].ToString().Substring(
                                0, this.clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";


                        cDepName = cDepName + this.clb_Dep_Id.CheckedItems[i].ToString().Substring(
                            this.clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',') + 1).Trim() + ", ";

                    }

                    if (i == this.clb_Dep_Id.CheckedItems.Count - 1)
                    {
                        cDepId = cDepId + "'" + this.clb_Dep_Id.CheckedItems[i].ToString().Substring(
                                0, this.clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";


                        cDepName = cDepName + this.clb_Dep_Id.CheckedItems[i].ToString().Substring(
                            this.clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',') + 1).Trim();
                    }

                }
            }


            // Same id list and caption building as for departments, applied to budget types.
            if (chk_Budget_All.Checked)
            {
                cBudgetTypeName = "ทุกงบประมาณ";
            }
            else if (this.clb_Budget_Type_Id.CheckedItems.Count > 0)
            {
                for (int i = 0; i < this.clb_Budget_Type_Id.CheckedItems.Count; i++)
                {
                    if (i != this.clb_Budget_Type_Id.CheckedItems.Count - 1)
                    {
                        cBudgetTypeId = cBudgetTypeId + "'" + this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(
                                0, this.clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";


                        cBudgetTypeName = cBudgetTypeName + this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(
                            this.clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',') + 1).Trim() + ", ";

                    }

                    if (i == this.clb_Budget_Type_Id.CheckedItems.Count - 1)
                    {
                        cBudgetTypeId = cBudgetTypeId + "'" + this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(
                                0, this.clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";


                        cBudgetTypeName = cBudgetTypeName + this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(
                            this.clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',') + 1).Trim();
                    }

                }
            }








            // An empty id list adds no condition. Checking nothing in a list therefore reports
            // every department, the same as "all".
            if (cDepId.Trim().Length > 0)
            {
                cWh = " and  a.dep_id in (" + cDepId + ")";
            }


            if (cBudgetTypeId.Trim().Length > 0)
            {
                // The filter compares only the first character of Act_id with the quoted ids, so
                // only single-character budget type ids can match.
                cWh = cWh + " and  substring(a.Act_id,1,1) in (" + cBudgetTypeId + ") ";
            }





            // The inner query sums NumL and Total of issue items (Meterial_Out_I joined to
            // Meterial_Out_H). It skips rows where either Chk is x or X and groups per
            // received-line key, issue date and requester. The left join keeps received lines that
            // have no issues. For those, MT_Date, VC_name and VC_Dep become ' ', and NumL and
            // Total fall back to the received row's own values.
            string cmd = "select c.* from ( ";

            cmd = cmd + "select a.CutPaid_No,a.Date_Save,a.Item_Count,a.Item,a.Num,a.Price,a.dep_id,a.Act_id ";
            cmd = cmd + ",isnull (b.MT_Date,' ') AS MT_Date,isnull (b.VC_name,' ') AS VC_name,isnull (b.VC_Dep,' ') AS VC_Dep ";
            cmd = cmd + ",isnull (b.NumL,a.NumL) AS NumL,isnull (b.Total,a.Total) AS Total   from  mis.Meterial_In  a  left join ";

            cmd = cmd + "(select * from ( ";
            cmd = cmd + "select x.CutPaid_No,x.MT_Date,x.Item_Count,x.Item,x.Price,x.dep_id,x.VC_Name,x.VC_Dep,sum(x.NumL) AS NumL,sum(x.Total) AS Total from ( ";
            cmd = cmd + "select a.*,b.VC_Name,b.VC_Dep,b.MT_Date from mis.Meterial_Out_I  a left join mis.Meterial_Out_H b on a.MT_No = b.MT_No ";
            cmd = cmd + "where a.Chk not in ('x','X')  and b.Chk not in ('x','X') ) x  group by x.CutPaid_No,x.MT_Date,x.Item_Count,x.Item,x.Price,x.dep_id,x.VC_Name,x.VC_Dep) x ";
            cmd = cmd + ") b on a.CutPaid_No = b.CutPaid_No and a.Item_Count = b.Item_Count and a.dep_id = b.dep_id ";

            
            cmd = cmd + "where a.chk not in ('x','X')  " + cWh;

            // Ordering by Date_Save, then the received line key, then MT_Date keeps all rows of one
            // received line together, which the cChk grouping in the fill loop depends on.
            cmd = cmd + ") c order by c.Date_Save,c.CutPaid_No,c.Item_Count,c.dep_id,c.MT_Date ";

            DB_MIS1 db = new DB_MIS1();

            DataSet ds = db.DataSetSelect(cmd);

            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {

                


                // The template is copied over a "_p" working file with overwrite, so the template
                // itself is never edited. If the copy fails, a message is shown and nothing is
                // written.
                Naga_OfficeLib1.Naga_File nf = new Naga_OfficeLib1.Naga_File();

                if(nf.CopyFile(
                    new ProjectPublicDatas().getPathReport() + "Report_Meterial_Out1.xls",
                    new ProjectPublicDatas().getPathReport() + "Report_Meterial_Out1_p.xls",true,true))
                {

                }
                else
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                    return;
                }


                

                msExcel me = new msExcel();

                File.Copy(
                     new ProjectPublicDatas().getPathReport() + "Report_Meterial_Out1.xls",
                     new ProjectPublicDatas().getPathReport() + "Report_Meterial_Out1_p.xls",
                     true);


                // All writing goes to the working copy's Sheet1.
                me.Open(
                    new ProjectPublicDatas().getPathReport() + "Report_Meterial_Out1_p.xls","Sheet1",false);


                // Rows 2 and 3 carry the filter captions; data starts at row 5.
                me.Cells(2, 1, "ประเภทงบประมาณ " + " " + cBudgetTypeName);
                me.Cells(3, 1, "หน่วยงาน" + " " + cDepName);



                frm_progress1 f1 = new frm_progress1();

                f1.Show();


                int i1 = 5;

                // Makes room before filling. With more than six result rows, Count-6 rows are
                // inserted at row 7; for example, 20 rows inserts 14.
                if (ds.Tables[0].Rows.Count > 6)
                {
                    me.InsertRows("A7", "F7", ds.Tables[0].Rows.Count - 6);
                }

                int ii = 0;

                // sThaw restarts at each group's first NumL and adds the NumL of each later row in
                // that group.
                double sThaw = 0;

                // cChk is the trimmed CutPaid_No, Item_Count and dep_id concatenated. The ORDER BY
                // keeps rows with the same key consecutive, so a key change marks a new received
                // line.
                string cChk = "";

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {

                    // Percent done as i*(100/count), truncated. Example: row 50 of 200 gives 25.
                    f1.SetValue((int)((double)i * (100 / (double)ds.Tables[0].Rows.Count)));


                    // Same key as the previous row: this is another issue of the same received
                    // line. Columns C to F get the Thai short issue date, the quantity with ".00"
                    // stripped, the total and the requester. A and B stay blank, and C to F get a
                    // border.
                    if (cChk == ds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + ds.Tables[0].Rows[i]["Item_Count"].ToString().Trim() +
                        ds.Tables[0].Rows[i]["dep_id"].ToString().Trim())
                    {
                        me.CellsArray("A" + i1.ToString() + ":F" + i1.ToString(), new object[]{"","",
                            new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2ShortTDate(ds.Tables[0].Rows[i]["MT_Date"].ToString()).Trim(),
                            ds.Tables[0].Rows[i]["NumL"].ToString().Trim().Replace(".00",""),
                            ds.Tables[0].Rows[i]["Total"].ToString(),
                            ds.Tables[0].Rows[i]["VC_Name"].ToString().Trim()});

                        sThaw = sThaw + double.Parse(ds.Tables[0].Rows[i]["NumL"].ToString().Trim());


                        me.RangeBorders("C" + i1.ToString(), "F" + i1.ToString(), 0, 2, 0, 0);

                        i1 = i1 + 1;
                    }
                    else
                    {

                        // Before the first group, one extra row is inserted at row 7.
                        if (i == 0)
                        {
                            me.InsertRows("A7", "F7", 1);
                        }

                        cChk = ds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + ds.Tables[0].Rows[i]["Item_Count"].ToString().Trim() +
                            ds.Tables[0].Rows[i]["dep_id"].ToString().Trim();

                        // ii records the sheet row of the current group's header.
                        ii = i1;

                        // Header row for a received line: Thai short receive date, item, quantity
                        // with ".00" stripped, and price as N2 (1234.5 becomes "1,234.50"). E and
                        // F are left blank.
                        me.CellsArray("A" + i1.ToString() + ":F" + i1.ToString(), new object[]{
                            new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2ShortTDate(ds.Tables[0].Rows[i]["Date_Save"].ToString().Trim())
                            ,ds.Tables[0].Rows[i]["Item"].ToString().Trim()
                            ,ds.Tables[0].Rows[i]["Num"].ToString().Trim().Replace(".00",""),
                            double.Parse(ds.Tables[0].Rows[i]["Price"].ToString()).ToString("N2"),
                            " "," "});

                        sThaw = double.Parse(ds.Tables[0].Rows[i]["NumL"].ToString().Trim());


                        i1 = i1 + 1;


                        // Issue rows come in with a real MT_Date. A line with no issues has ' '
                        // from the left join, which trims to empty, so only the header row is
                        // written. Otherwise a row is inserted below the header and the first
                        // issue is written into it.
                        if (ds.Tables[0].Rows[i]["MT_Date"].ToString().Trim().Length > 0)
                        {
                            me.InsertRows("A" + i1.ToString(), "F" + i1.ToString(), 1);
                            me.CellsArray("A" + i1.ToString() + ":F" + i1.ToString(), new object[]{"",""
                                ,
                                new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2ShortTDate(ds.Tables[0].Rows[i]["MT_Date"].ToString().Trim()),
                                ds.Tables[0].Rows[i]["NumL"].ToString().Trim().Replace(".00",""),
                                ds.Tables[0].Rows[i]["Total"].ToString(),
                                ds.Tables[0].Rows[i]["VC_Name"].ToString().Trim()});


                            me.RangeBorders("C" + i1.ToString(), "F" + i1.ToString(), 0, 2, 0, 0);


                            i1 = i1 + 1;

                        }


                    }






                }




                // Forces the bar to 100 before closing and disposing the progress window.
                f1.SetValue(100);
                f1.Close();
                f1.Dispose();



                // Excel is shown so the user can print or save; this code never saves the
                // workbook.
                me.SetVisible(true);

            }
            else
            {
                // No matching rows: an error box is shown, and no file is copied or opened.
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        private void Print2()
        {
 
        }

        private void Print22()
        {

        }

        private void Print23()
        {
 
        }

        

        /// <summary>
        /// The button is disabled while the report runs, because the Excel work runs on the UI
        /// thread and a second click must not start another report. It is re-enabled afterwards.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {

            btn_report.Enabled = false;

            if (cRep == "1")
            {
                this.Print1();
            }
            else if (cRep == "2")
            {
                this.Print2();
            }

            btn_report.Enabled = true;
        }

        /// <summary>
        /// Toggling "all" checks or unchecks every item. Unchecking also clears items the user
        /// picked one by one, including the pre-checked department.
        /// </summary>
        private void chk_Dep_All_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Dep_All.Checked)
            {
                if (this.clb_Dep_Id.Items.Count > 0)
                {
                    for (int i = 0; i < this.clb_Dep_Id.Items.Count; i++)
                    {
                        this.clb_Dep_Id.SetItemChecked(i, true);
                    }
                }
            }
            else
            {
                if (this.clb_Dep_Id.Items.Count > 0)
                {
                    for (int i = 0; i < this.clb_Dep_Id.Items.Count; i++)
                    {
                        this.clb_Dep_Id.SetItemChecked(i, false);
                    }
                }
            }
        }

        /// <summary>
        /// Same all-or-nothing toggle as for departments, applied to the budget type list.
        /// </summary>
        private void chk_Budget_All_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Budget_All.Checked)
            {
                if (this.clb_Budget_Type_Id.Items.Count > 0)
                {
                    for (int i = 0; i < this.clb_Budget_Type_Id.Items.Count; i++)
                    {
                        this.clb_Budget_Type_Id.SetItemChecked(i, true);
                    }
                }
            }
            else
            {
                if (this.clb_Budget_Type_Id.Items.Count > 0)
                {
                    for (int i = 0; i < this.clb_Budget_Type_Id.Items.Count; i++)
                    {
                        this.clb_Budget_Type_Id.SetItemChecked(i, false);
                    }
                }
            }

        }
    }
}
