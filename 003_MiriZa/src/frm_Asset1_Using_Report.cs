/*
 * Builds a spreadsheet report of rows from mis.Asset1_Using whose chk is not x or X, either for
 * every row or filtered on Req_Date. The load handler disables both date boxes, and the two radio
 * handlers turn them on or off, so dates can only be typed once the date option is chosen. On
 * print, btn_Print_Click picks one of four queries from the radio state and from which boxes hold
 * a full date, converting typed dates with Chk_Date. It then copies an Excel template and fills
 * one sheet row per record.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Naga_OfficeLib1.msOffice;


namespace MiriZa
{
    public partial class frm_Asset1_Using_Report : Form
    {
        public frm_Asset1_Using_Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both date boxes start disabled, and only rb_Date_CheckedChanged enables them.
        /// </summary>
        private void frm_Asset1_Using_Report_Load(object sender, EventArgs e)
        {
            mtb_Date_Start.Enabled = false;
            mtb_Date_Stop.Enabled = false;


        }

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
        /// Swaps between day/month/year with slashes and year-month-day with dashes by splitting
        /// and reversing the three parts. For example, 25/12/2568 becomes 2568-12-25, and
        /// 2568-12-25 becomes 25/12/2568. Input that is not 10 characters after trimming returns an
        /// empty string.
        /// </summary>
        public string Chk_Date(string cDate)
        {
            string CDate_Out = "";
            if (cDate.Trim().Length == 10)
            {
                string[] YMD = cDate.Split('/');
                if (YMD.Length == 3)
                {
                    CDate_Out = YMD[2] + "-" + YMD[1] + "-" + YMD[0];
                }
                else
                {
                    YMD = cDate.Split('-');
                    CDate_Out = YMD[2] + "/" + YMD[1] + "/" + YMD[0];
                }
            }
            return CDate_Out;

        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            string strSql = "";
            DB_MIS1 dB_MIS = new DB_MIS1();

            if (rb_Date.Checked == true)
            {
                // A date counts as entered only when its masked text trims to 10 characters, that
                // is, every mask position is filled. Both dates filled gives an inclusive range,
                // and one date filled matches that single day.
                if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    strSql = @"select  *  from  mis.Asset1_Using  where   Req_Date >='" + Chk_Date(mtb_Date_Start.Text) + @"'   and   Req_Date  <='" + Chk_Date(mtb_Date_Stop.Text) + @"'   and  chk not in ('x','X') ";

                }
                else if (mtb_Date_Start.Text.Trim().Length == 10)
                {
                    strSql = @"select  *  from  mis.Asset1_Using  where   Req_Date  ='" + Chk_Date(mtb_Date_Start.Text) + @"'  and  chk not in ('x','X') ";

                }
                else if (mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    strSql = @"select  *  from  mis.Asset1_Using  where   Req_Date  ='" + Chk_Date(mtb_Date_Stop.Text) + @"'  and   chk not in ('x','X') ";

                }
                else
                {
                    MessageBox.Show(this, "กรุณาใส่วันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            else if (rb_All.Checked == true)
            {
                strSql = @"select  *  from  mis.Asset1_Using  where    chk not in ('x','X') ";

            }
            else
            {
                // With neither option checked, the click does nothing.
                return;
            }
            
            DataSet dsRep = dB_MIS.DataSetSelect(strSql);

            // When the query returns no table or no rows, no workbook is opened and no message is
            // shown.
            if (dsRep.Tables.Count > 0)
            {
                if (dsRep.Tables[0].Rows.Count > 0)
                {

                    int j = 0, rc = 4;

                    msExcel msEx = new msExcel();
                    // The template is copied over any earlier _p copy with overwrite on, and only
                    // the copy is opened, so edits go to the copy.
                    File.Copy(new ProjectPublicDatas().getPathReport() + "MO_Using.xls", new ProjectPublicDatas().getPathReport() + "MO_Using_p.xls", true);
                    msEx.Open(new ProjectPublicDatas().getPathReport() + "MO_Using_p.xls", "Sheet1", false);


                    // For more than 17 records, the surplus count is passed to InsertRows at
                    // A11:E11; for example, 20 records insert 3.
                    if (dsRep.Tables[0].Rows.Count > 17)
                    {
                        msEx.InsertRows("A11", "E11", dsRep.Tables[0].Rows.Count - 17);
                    }

                    for (int i = 0; i < dsRep.Tables[0].Rows.Count; i++)
                    {
                        j = i + 1;
                        // The heading text depends only on the form state, so every pass writes
                        // the same value to row 2, column 1.
                        if (rb_Date.Checked == true)
                        {
                            if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                msEx.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text + " ถึงวันที่  " + mtb_Date_Stop.Text);

                            }
                            else if (mtb_Date_Start.Text.Trim().Length == 10)
                            {
                                msEx.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text);

                            }
                            else if (mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                msEx.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Stop.Text);
                            }
                        }
                        else
                        {
                            msEx.Cells(2, 1, "หน่วยงาน (ทั้งหมด)");

                        }
                        // rc begins at 4 and rises by one per record, so record i goes to row 4 +
                        // i, with j = i + 1 as its running number in column 1. Req_Date is passed
                        // back through Chk_Date to get its slash form.
                        msEx.Cells(rc, 1, j.ToString());
                        msEx.Cells(rc, 2, Chk_Date(dsRep.Tables[0].Rows[i]["Req_Date"].ToString()));
                        msEx.Cells(rc, 3, dsRep.Tables[0].Rows[i]["Req_No"].ToString().Trim());
                        msEx.Cells(rc, 4, dsRep.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                        msEx.Cells(rc, 5, dsRep.Tables[0].Rows[i]["Actor_Name"].ToString().Trim());

                        rc = rc + 1;
                    }
                    msEx.SetVisible(true);
                }
            }

        }
    }
}
