/*
 * Asks for a budget year, defaulting to 2569, and checks that it is numeric and four characters
 * long. It then opens frm_meterial_in2 modally with that year and closes itself once that form
 * returns.
 */
using System;
using System.Windows.Forms;
using Naga_OfficeLib1.msOffice;

namespace MiriZa
{
    public partial class frm_Budget_Year : Form
    {
        public frm_Budget_Year()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // ChkYear has already shown its own warning when the text is not a number, so this
            // branch adds nothing.
            if (ChkYear() == "0")//เช คปี
            {
            }
            else if (txt_Budget_Year.Text.Trim().Length == 4)//เช คว ามยาว ฟิลด์ ปี
            {
                frm_meterial_in2 frm_meterial_in2 = new frm_meterial_in2();
                frm_meterial_in2.SetDatas(txt_Budget_Year.Text.Trim());

                frm_meterial_in2.ShowDialog(this);
                frm_meterial_in2.Dispose();

                Close();
            }
            else
            {
                MessageBox.Show(this, "กรุณาใส่ปีงบประมาณให้ครบก่อนครับ  อย่างเช่น  2569", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Returns "1" after reparsing the text as an integer and writing it back, which drops
        /// leading zeros and surrounding spaces. For example, "0256" becomes "256" and then fails
        /// the length-4 check. On failure it returns "0" and puts focus back in the box.
        /// </summary>
        private string ChkYear()
        {
            string strYearOK = "0";

            try
            {
                txt_Budget_Year.Text = int.Parse(txt_Budget_Year.Text).ToString();
                strYearOK = "1";
            }
            catch
            {
                MessageBox.Show(this, "กรุณากรอกข้อมูลปีงบประมาณเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Budget_Year.Focus();
            }
            return strYearOK;
        }

        private void txt_Budget_Year_Leave(object sender, EventArgs e)
        {

            ChkYear();
        }

        private void frm_Budget_Year_Load(object sender, EventArgs e)
        {
            txt_Budget_Year.Text = "2569";
        }
    }
}
