/*
 * Produces a spreadsheet report of rows in mis.Asset2_Used whose Chk is not x or X, sorted by
 * Post_date. These rows are left-joined to mis.Asset2 on Asset_Id, so each row also carries
 * Asset_Name. Load disables the two date boxes, and the radio handlers enable or disable them.
 * btn_Print_Click chooses a query from the radio state and the completed dates, converting them
 * with Chk_Date. It then copies the MO_Used template, writes eight columns per record and shows
 * the workbook.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Naga_OfficeLib1.msOffice;

namespace MiriZa
{
    public partial class frm_Asset_UsedL_Report : Form
    {
        public frm_Asset_UsedL_Report()
        {
            InitializeComponent();
        }

        private void rb_Date_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Date.Checked == true)
            {
                mtb_Date_Start.Enabled = true;
                mtb_Date_Stop.Enabled = true;
            }
        }

        /// <summary>
        /// The date boxes start disabled; checking rb_Date enables them, and checking rb_All
        /// disables them again.
        /// </summary>
        private void frm_Asset_UsedL_Report_Load(object sender, EventArgs e)
        {
            mtb_Date_Start.Enabled = false;
            mtb_Date_Stop.Enabled = false;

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
        /// Reverses the three parts of a 10-character date and swaps the separator. For example,
        /// 01/03/2569 gives 2569-03-01 for the query, and a database value of 2569-03-01 gives
        /// 01/03/2569 for the sheet. Any other length gives an empty string.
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
                // Completeness is judged by a trimmed length of 10. Both dates give an inclusive
                // Post_date range, a single date gives an exact match, and no date shows a warning
                // and stops.
                if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    // The left join keeps used rows whose Asset_Id has no match in mis.Asset2. In
                    // that case Asset_Name is null, and its cell is written as empty text.
                    strSql = @"select  a.*,b.Asset_Name   from  mis.Asset2_Used  a   left  join  mis.Asset2  b   on  a.Asset_Id  = b.Asset_Id  where   a.Post_date >='" + Chk_Date(mtb_Date_Start.Text) + @"'   and   a.Post_date  <='" + Chk_Date(mtb_Date_Stop.Text) + @"'    and  a.Chk not in ('x','X')  order  by  a.Post_date";

                }
                else if (mtb_Date_Start.Text.Trim().Length == 10)
                {
                    strSql = @"select  a.*,b.Asset_Name   from  mis.Asset2_Used  a   left  join  mis.Asset2  b   on  a.Asset_Id  = b.Asset_Id   where   a.Post_date  ='" + Chk_Date(mtb_Date_Start.Text) + @"'   and  a.Chk not in ('x','X')  order  by  a.Post_date";

                }
                else if (mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    strSql = @"select  a.*,b.Asset_Name   from  mis.Asset2_Used  a   left  join  mis.Asset2  b   on  a.Asset_Id  = b.Asset_Id   where   a.Post_date  ='" + Chk_Date(mtb_Date_Stop.Text) + @"'  and   a.Chk not in ('x','X')  order  by  a.Post_date";

                }
                else
                {
                    MessageBox.Show(this, "กรุณาใส่วันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            else if (rb_All.Checked == true)
            {
                strSql = @"select  a.*,b.Asset_Name   from  mis.Asset2_Used  a   left  join  mis.Asset2  b   on  a.Asset_Id  = b.Asset_Id   where     a.Chk not in ('x','X')  order  by  a.Post_date  ";

            }
            else
            {
                // When no option is checked, nothing is queried.
                return;
            }
            
            DataSet dsRep = dB_MIS.DataSetSelect(strSql);

            // An empty result ends the click without a message and without opening Excel.
            if (dsRep.Tables.Count > 0)
            {
                if (dsRep.Tables[0].Rows.Count > 0)
                {

                    int j = 0, rc = 4;

                    msExcel msEx = new msExcel();
                    // Overwriting MO_Used_p.xls on each run leaves MO_Used.xls as the template,
                    // and only the copy is opened.
                    File.Copy(new ProjectPublicDatas().getPathReport() + "MO_Used.xls", new ProjectPublicDatas().getPathReport() + "MO_Used_p.xls", true);
                    msEx.Open(new ProjectPublicDatas().getPathReport() + "MO_Used_p.xls", "Sheet1", false);


                    // When more than 17 records come back, the surplus count is passed to
                    // InsertRows over A11:H11, which spans the eight columns written below. For
                    // example, 25 records insert 8.
                    if (dsRep.Tables[0].Rows.Count > 17)
                    {
                        msEx.InsertRows("A11", "H11", dsRep.Tables[0].Rows.Count - 17);
                    }

                    for (int i = 0; i < dsRep.Tables[0].Rows.Count; i++)
                    {
                        j = i + 1;
                        // The row-2 heading is rebuilt from the same form state on each pass, so
                        // every iteration writes the same value.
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
                        // The row index rc starts at 4 and grows by one per record, and column 1
                        // carries the running number j = i + 1.
                        msEx.Cells(rc, 1, j.ToString());
                        msEx.Cells(rc, 2, Chk_Date(dsRep.Tables[0].Rows[i]["Post_date"].ToString()));//วันที่ย้าย
                        msEx.Cells(rc, 3, dsRep.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());//จากเลขครุภัณฑ์       
                        msEx.Cells(rc, 4, dsRep.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());//ชื่อ
                        msEx.Cells(rc, 5, dsRep.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());//จากหน่วยงาน
                        msEx.Cells(rc, 6, dsRep.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim());//ไปหน่วยงาน
                        msEx.Cells(rc, 7, dsRep.Tables[0].Rows[i]["Location_Name"].ToString().Trim());//สถานที่
                        msEx.Cells(rc, 8, dsRep.Tables[0].Rows[i]["Actor_Name"].ToString().Trim());//ชื่อ


                        rc = rc + 1;
                    }
                    // SetVisible is called only after all rows are filled.
                    msEx.SetVisible(true);
                }
            }
        
        }
    }
}
