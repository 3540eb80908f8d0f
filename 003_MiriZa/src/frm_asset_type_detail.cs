/*
 * Collects an asset-type code and name in a small dialog. The code is built from a fixed prefix
 * label, a 3-digit middle box and a 4-digit last box. LoadForm sets the prefix for a new entry, or
 * splits an existing code for editing. Leave, TextChanged and submit handlers check the two boxes.
 * After the dialog closes, the caller reads getChk to see whether it was accepted, and getDetail
 * for the code and name.
 */
using System;
using System.Windows.Forms;
using wr_Library1;
using wr_Lib1;
using Naga_OfficeLib1;

namespace MiriZa
{
    public partial class frm_asset_type_detail : Form
    {
        /// <summary>
        /// Becomes true only when submit passes its checks. Cancel or closing the window leaves it
        /// false.
        /// </summary>
        private bool chk = false;
        public frm_asset_type_detail()
        {
            InitializeComponent();
        }

        public bool getChk() {
            return chk;
        }

        public Array getDetail() {
            // Rebuilds the code as prefix + middle + "-" + last, which is the same layout that the
            // two-argument LoadForm splits. Only the last part is trimmed.
            string[] s = { lb_id.Text + txt_astype_id2.Text + "-" + txt_astype_id3.Text.Trim(), txt_astype_name.Text.Trim() };
            return s;
        }

        public void LoadForm(string pre_id) {
            lb_id.Text = pre_id + "-";
        }

        /// <summary>
        /// Expects a code of at least 13 characters laid out as "PPPP-MMM-LLLL". Characters 0–4
        /// become the prefix with its dash, 5–7 the middle and 9–12 the last. The code boxes are
        /// then locked so only the name can change.
        /// </summary>
        public void LoadForm(string id, string val) {
            lb_id.Text = id.Substring(0, 5);
            txt_astype_id2.Text = id.Substring(5, 3);
            txt_astype_id3.Text = id.Substring(9, 4);
            txt_astype_name.Text = val;
            txt_astype_id2.Enabled = false;
            txt_astype_id3.Enabled = false;
        }

        private void txt_astype_id_Leave(object sender, EventArgs e)
        {
            // One or two characters are rejected. An empty box falls through to the parse, which
            // fails and shows the numeric warning.
            if (txt_astype_id2.Text.Trim().Length <= 2 && txt_astype_id2.Text.Trim().Length >= 1)
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลข 3 หลักครับ", "รายการแจ้งเตือน");
                txt_astype_id2.SelectAll();
                txt_astype_id2.Focus();
            }
            else {
                try {
                    int i = int.Parse(txt_astype_id2.Text);
                }catch{
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                    txt_astype_id2.SelectAll();
                    txt_astype_id2.Focus();
                }
                if (txt_astype_id2.Text.Trim() == "000")
                {
                    MessageBox.Show("กรอกข้อมูลเป็น 000 ไม่ได้ครับ", "รายการแจ้งเตือน");
                    txt_astype_id2.SelectAll();
                    txt_astype_id2.Focus();
                }
            }
        }

        private void btn_submit_Click(object sender, EventArgs e)
        {
            // Only the last part's length and the name are checked here. The middle part relies on
            // its own Leave and TextChanged checks.
            if (txt_astype_id3.Text.Trim().Length != 4)
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลข 4 หลักครับ", "รายการแจ้งเตือน");
                txt_astype_id3.SelectAll();
                txt_astype_id3.Focus();
                return;
            }
            if (txt_astype_name.Text.Trim().Length == 0)
            {
                MessageBox.Show("กรอกชื่อด้วยครับ", "รายการแจ้งเตือน");
                txt_astype_name.Focus();
                return;
            }
            chk = true;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txt_astype_id2_TextChanged(object sender, EventArgs e)
        {    
            try {
                int i = int.Parse(txt_astype_id2.Text);
            }catch{
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                txt_astype_id2.SelectAll();
                txt_astype_id2.Focus();
            }
            // A valid third digit moves focus to the last box, unless the value is 000.
            if (txt_astype_id2.Text.Trim() == "000")
            {
                MessageBox.Show("กรอกข้อมูลเป็น 000 ไม่ได้ครับ", "รายการแจ้งเตือน");
                txt_astype_id2.SelectAll();
                txt_astype_id2.Focus();
            }
            else if (txt_astype_id2.Text.Trim().Length == 3) { 
                txt_astype_id3.Focus();
            }
        }

        private void txt_astype_id3_Leave(object sender, EventArgs e)
        {
            // Leaving the box empty is allowed. One to three characters, or four that are not an
            // integer, bring up a warning and return focus.
            if (txt_astype_id3.Text.Trim().Length <= 3 && txt_astype_id3.Text.Trim().Length >= 1)
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลข 4 หลักครับ", "รายการแจ้งเตือน");
                txt_astype_id3.SelectAll();
                txt_astype_id3.Focus();
            }
            else {
                if (txt_astype_id3.Text.Trim().Length < 1) { 
                    return;
                }
                try
                {
                    int i = int.Parse(txt_astype_id3.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                    txt_astype_id3.SelectAll();
                    txt_astype_id3.Focus();
                }
            }
        }

    }
}
