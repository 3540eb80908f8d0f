/*
 * Builds a report of requisition rows from mis.Asset2_Using and writes them into a copy of an
 * Excel template. The Load handler and the two radio handlers keep the masked date boxes enabled
 * only while date mode is chosen. btn_Print_Click builds a query for the chosen mode and uses
 * Chk_Date to reorder the typed dates. It then fetches a DataSet through DB_MIS1, fills one sheet
 * row per record from row 4 down, and shows Excel.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_Asset1_UsingL_Report : Form
    {
        public frm_Asset1_UsingL_Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The date boxes start disabled; only checking rb_Date enables them.
        /// </summary>
        private void frm_Asset1_Using_Report_Load(object sender, EventArgs e)
        {
            mtb_Date_Start.Enabled = false;
            mtb_Date_Stop.Enabled = false;
        }

        /// <summary>
        /// A switch between radios raises CheckedChanged on both buttons, so each handler acts only
        /// when its own button has become checked and leaves the cleared side alone.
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
        /// Swaps day and year around the separator: a ten-character dd/mm/yyyy string becomes
        /// yyyy-mm-dd, and a ten-character yyyy-mm-dd string becomes dd/mm/yyyy. Any other trimmed
        /// length returns an empty string.
        /// </summary>
        public string Chk_Date(string cDate)
        {
            string tmp = "";
            if (cDate.Trim().Length == 10) //05/12/2011
            {
                string[] v = cDate.Split('/');
                if (v.Length == 3)
                {  //05/12/2011
                    tmp = v[2] + "-" + v[1] + "-" + v[0];
                }
                else
                {
                    // A ten-character value that does not split into three slash parts is treated
                    // as dash-separated.
                    v = cDate.Split('-');       //2011-12-05
                    tmp = v[2] + "/" + v[1] + "/" + v[0];
                }
            }
            return tmp;
        }
        private void btn_Print_Click(object sender , EventArgs e)
        {
            string Sql="";
            DB_MIS1 DB = new DB_MIS1();
            //===============================
            if (rb_Date.Checked == true)//เลือกจากวันที่
            {
                // Two typed dates give an inclusive range, and one date matches that single day.
                // With neither, the user is warned and nothing runs. Rows whose chk is x or X are
                // left out in every branch.
                if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    Sql = "select  *  from  mis.Asset2_Using  where   Req_Date >='" + Chk_Date(mtb_Date_Start.Text) + "'   and   Req_Date  <='" + Chk_Date(mtb_Date_Stop.Text) + "'   and  chk not in ('x','X') ";
                }
                else if (mtb_Date_Start.Text.Trim().Length == 10)
                {
                    Sql = "select  *  from  mis.Asset2_Using  where   Req_Date  ='" + Chk_Date(mtb_Date_Start.Text) + "'  and  chk not in ('x','X') ";
                }
                else if (mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    Sql = "select  *  from  mis.Asset2_Using  where   Req_Date  ='" + Chk_Date(mtb_Date_Stop.Text) + "'  and   chk not in ('x','X') ";
                }
                else
                {
                    MessageBox.Show(this, "กรุณาใส่วันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            else if (rb_All.Checked == true)//เลือกทั้งหมด
            {
                Sql = "select  *  from  mis.Asset2_Using  where    chk not in ('x','X') ";
            }
            else
            {
                // With neither radio checked, no query is built and the click does nothing.
                return;
            }
            //=================================
            DataSet Ds = DB.DataSetSelect(Sql);
            // An empty result opens no workbook and shows no message.
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    int row = 0;
                    int row1 = 4;           //บรรทัดที่เริ่มลง
                    Naga_OfficeLib1.msOffice.msExcel ex1 = new Naga_OfficeLib1.msOffice.msExcel();
                    // Copying over the working file on each run leaves the template itself
                    // unchanged for the next run.
                    System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "MO_Using.xls", new ProjectPublicDatas().getPathReport() + "MO_Using_p.xls", true); //copy ไฟล์เก่าเป็นไฟล์ใหม่ก่อนนะครับ
                    ex1.Open(new ProjectPublicDatas().getPathReport() + "MO_Using_p.xls", "Sheet1", false);
                    // Data starts at sheet row 4; past 17 records, the extra rows are inserted at
                    // row 11 first. For example, 20 records insert 3 rows, and the data then ends
                    // at sheet row 23.
                    if (Ds.Tables[0].Rows.Count > 17)
                    {
                        ex1.InsertRows("A11", "E11", (Ds.Tables[0].Rows.Count - 17));   //insert แถว  เพื่อนให้ excal เต็มหน้า A4  ใน excel จะลบ Range ที่ให้แทรกออกมาเป็น row11
                    }
                    for (int j = 0; j < Ds.Tables[0].Rows.Count; j++)//เริ่มพิมพ์ข้อมูลแถว
                    {
                        row = j + 1;
                        // The row 2 header repeats the mode used for the query, written with the
                        // raw mask text rather than the reordered form, and it is rewritten with
                        // the same value on every pass.
                        if (rb_Date.Checked == true)//เลือกจากวันที่
                        {
                            if (mtb_Date_Start.Text.Trim().Length == 10 && mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                ex1.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text + " ถึงวันที่  " + mtb_Date_Stop.Text);
                            }
                            else if (mtb_Date_Start.Text.Trim().Length == 10)
                            {
                                ex1.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Start.Text);
                            }
                            else if (mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                ex1.Cells(2, 1, "ประจำวันที่  " + mtb_Date_Stop.Text);
                            }
                        }
                        else
                        {
                            ex1.Cells(2, 1, "หน่วยงาน (ทั้งหมด)");      //เลือกทั้งหมด
                        }
                        ex1.Cells(1, 1, "รายงานการเบิกวัสดุคงทน");
                        ex1.Cells(row1, 1, row.ToString());       //ลำดับที่
                        // Req_Date goes back through Chk_Date, so a stored yyyy-mm-dd string
                        // prints as dd/mm/yyyy.
                        ex1.Cells(row1, 2, Chk_Date(Ds.Tables[0].Rows[j]["Req_Date"].ToString()));
                        ex1.Cells(row1, 3, Ds.Tables[0].Rows[j]["Req_No"].ToString().Trim());
                        ex1.Cells(row1, 4, Ds.Tables[0].Rows[j]["Dep_Name"].ToString().Trim());
                        ex1.Cells(row1, 5, Ds.Tables[0].Rows[j]["Actor_Name"].ToString().Trim());
                        row1 = row1 + 1;          //บรรทัดถัดไป
                    }//for
                    // Excel becomes visible only after every row has been written.
                    ex1.SetVisible(true);
                }//if           
            }//if    
        }//method
    }//class
}//namespace
