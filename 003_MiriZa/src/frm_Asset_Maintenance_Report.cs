/*
 * Builds an Excel report of asset maintenance records. The radio buttons choose between a date
 * filter and all records. The print button joins mis.Asset1_Maintenance to mis.Asset1 for the
 * asset name, runs the query through DB_MIS1 and writes each row into a fresh copy of
 * MO_Maintenance.xls, which is then shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Naga_OfficeLib1.msOffice;
using System.IO;

namespace MiriZa
{
    public partial class frm_Asset_Maintenance_Report : Form
    {
        public frm_Asset_Maintenance_Report()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The date boxes start disabled and only become editable once rb_Date is checked.
        /// </summary>
        private void frm_Asset1_Using_Report_Load(object sender, EventArgs e)
        {

            mtb_Date_Start.Enabled = false;
            mtb_Date_Stop.Enabled = false;


        }
        /// <summary>
        /// A selection change raises CheckedChanged on both radio buttons, but each handler acts
        /// only for the button that became checked.
        /// </summary>
        private void rb_Date_CheckedChanged(object sender, EventArgs e)
        {

            if (rb_Date.Checked == true)
            {
                mtb_Date_Start.Enabled = true;
                mtb_Date_Stop.Enabled = true;
            }
        }

        private void rb_All_CheckedChanged(object sender, EventArgs e)
        {

            if (rb_All.Checked == true)
            {
                mtb_Date_Start.Enabled = false;
                mtb_Date_Stop.Enabled = false;
            }
        }
        /// <summary>
        /// Reverses the three date parts and swaps the separator. "25/12/2023" has three '/' parts
        /// and becomes "2023-12-25". "2023-12-25" has no '/', so it is split on '-' and becomes
        /// "25/12/2023". Trimmed text of any length other than 10 gives an empty string.
        /// </summary>
        public string Chk_Date(string cDate)
        {
            String Chk_Date = "";

            if (cDate.Trim().Length == 10)
            {

                String[] d0 = cDate.Split('/');
                if (d0.Length == 3)
                {
                    Chk_Date = d0[2] + "-" + d0[1] + "-" + d0[0];
                }
                else
                {
                    d0 = cDate.Split('-');
                    Chk_Date = d0[2] + "/" + d0[1] + "/" + d0[0];

                }
            }



            return Chk_Date;
        }
        private void btn_Print_Click(object sender, EventArgs e)
        {
            string SQL = "";
            DB_MIS1 dbmis = new DB_MIS1();

            if (rb_Date.Checked)
            {
                // A fully filled mask gives 10 characters. With both dates the range includes both
                // ends. With one date the query matches that single day, and with none the user is
                // warned and nothing runs.
                if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    SQL = "select  a.*,b.Asset_Name  from  mis.Asset1_Maintenance   a  left   join  mis.Asset1   b   on  a.Asset_Id = b.Asset_Id   where   a.Refer_Date >='" + Chk_Date(mtb_Date_Start.Text) + "'   and   a.Refer_Date  <='" + Chk_Date(mtb_Date_Stop.Text) + "'  order  by  a.Refer_Date";


                }

                else if (mtb_Date_Start.Text.Trim().Length == 10)
                {
                    SQL = "select  a.*,b.Asset_Name  from  mis.Asset1_Maintenance   a  left   join  mis.Asset1   b   on  a.Asset_Id = b.Asset_Id  where   a.Refer_Date  ='" + Chk_Date(mtb_Date_Start.Text) + "'  order  by  a.Refer_Date  ";


                }
                else if (mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    SQL = "select  a.*,b.Asset_Name  from  mis.Asset1_Maintenance   a  left   join  mis.Asset1   b   on  a.Asset_Id = b.Asset_Id    where   a.Refer_Date  ='" + Chk_Date(mtb_Date_Stop.Text) + "'   order  by  a.Refer_Date";

                }
                else
                {
                    MessageBox.Show(this, "กรุณาใส่วันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }


            else if (rb_All.Checked)
            {

                // Unlike the date branches, this query has no condition on Refer_Date.
                SQL = "select  a.*,b.Asset_Name  from  mis.Asset1_Maintenance   a  left   join  mis.Asset1   b   on  a.Asset_Id = b.Asset_Id     order  by  a.Refer_Date  ";

            }
            else
            {
                // If neither radio button is checked, the method returns without querying.
                return;
            }


            DataSet ds1 = dbmis.DataSetSelect(SQL);

            // An empty result opens no workbook and shows no message.
            if (ds1.Tables.Count > 0)
            {
                if (ds1.Tables[0].Rows.Count > 0)
                {

                    int n = 0;
                    int n1 = 4;



                    msExcel xl = new msExcel();

                    // Copies the template over the _p file each time, overwriting any earlier
                    // copy, so only the copy is opened and filled.
                    File.Copy(new ProjectPublicDatas().getPathReport() + @"MO_Maintenance.xls", new ProjectPublicDatas().getPathReport() + @"MO_Maintenance_p.xls", true);
                    xl.Open(new ProjectPublicDatas().getPathReport() + @"MO_Maintenance_p.xls", "Sheet1", false);

                    // Beyond 17 rows, the difference is passed to InsertRows at A11..E11; for
                    // example, 20 rows ask for 3.
                    if (ds1.Tables[0].Rows.Count > 17)
                    {
                        xl.InsertRows("A11", "E11", ds1.Tables[0].Rows.Count - 17);
                    }

                    for (int k = 0; k < ds1.Tables[0].Rows.Count; k++)
                    {
                        n = k + 1;

                        // Row 2, column 1 is rewritten with the same heading on every pass, taken
                        // from the raw box text rather than the converted date.
                        if (rb_Date.Checked)
                        {

                            if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                xl.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text + " ถึงวันที่  " + mtb_Date_Stop.Text);
                            }
                            else if (mtb_Date_Start.Text.Trim().Length == 10)
                            {
                                xl.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text);
                            }
                            else if (mtb_Date_Stop.Text.Trim().Length == 10)
                            {

                                xl.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Stop.Text);
                            }
                        }
                        else
                        {
                            xl.Cells(2, 1, "หน่วยงาน (ทั้งหมด)");

                        }

                        // Records start at sheet row 4, so record k lands on row 4 + k with
                        // running number k + 1.
                        xl.Cells(n1, 1, n.ToString());
                        // Chk_Date converts Refer_Date back for the sheet; stored text that is not
                        // exactly 10 characters gives an empty cell.
                        xl.Cells(n1, 2, Chk_Date(ds1.Tables[0].Rows[k]["Refer_Date"].ToString()));
                        xl.Cells(n1, 3, ds1.Tables[0].Rows[k]["Refer_No"].ToString().Trim());
                        xl.Cells(n1, 4, ds1.Tables[0].Rows[k]["Asset_Id"].ToString().Trim());
                        xl.Cells(n1, 5, ds1.Tables[0].Rows[k]["Asset_Name"].ToString().Trim());
                        xl.Cells(n1, 6, ds1.Tables[0].Rows[k]["Maint_Detail"].ToString().Trim());
                        xl.Cells(n1, 7, ds1.Tables[0].Rows[k]["Maint_Amount"].ToString().Trim());
                        xl.Cells(n1, 8, ds1.Tables[0].Rows[k]["Asset_Amount"].ToString().Trim());
                        xl.Cells(n1, 9, ds1.Tables[0].Rows[k]["Dep_Name"].ToString().Trim());
                        xl.Cells(n1, 10, ds1.Tables[0].Rows[k]["SubDep_Name"].ToString().Trim());
                        xl.Cells(n1, 11, ds1.Tables[0].Rows[k]["Maint_Actor"].ToString().Trim());


                        n1 = n1 + 1;
                    }

                    // Makes Excel visible with the filled copy open.
                    xl.SetVisible(true);
                }
            }

        }
    }
}
