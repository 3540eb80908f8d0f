/*
 * Main window behind the menu bar: each menu click opens one feature form as a modal dialog and
 * disposes it once it closes, so only one such dialog runs at a time from this window. Many
 * handlers first check that LogonDatas.cUserId starts with "GF" in any letter case, and show an
 * error message box instead of the form otherwise. Load applies a similar prefix test to enable or
 * disable two menu items and writes the user name into the title bar. Closing has two paths: Log
 * Off sets lChkLogOff and shows the Owner form again, while any other close ends the application
 * from FormClosed.
 */
using System;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// The constructor only builds the designer controls and reads nothing from LogonDatas; all
        /// user-dependent state is applied later in frm_main_Load.
        /// </summary>
        public frm_main()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the picture box sized to the form's outer size minus fixed pixel margins. For
        /// example, a 1036 x 656 form gives a 1028 x 608 picture box. The offsets are constants, so
        /// they do not change with DPI scaling.
        /// </summary>
        private void frm_main_Resize(object sender, EventArgs e)
        {
            pictureBox1.Width = this.Width - 8;
            pictureBox1.Height = this.Height - 48;
        }

        /// <summary>
        /// Access gate shared by several handlers: the first two characters of cUserId,
        /// upper-cased, must equal "GF". So "gf01" and "Gf01" pass, while "AB01" gets the error box
        /// and no form. cUserId must be non-null and at least two characters long, because
        /// Substring(0, 2) throws otherwise.
        /// </summary>
        private void menuItem1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LogonDatas.cUserId.ToUpper().Substring(0, 2) != "GF")
            {
                MessageBox.Show("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The same frm_reg_asset1 form serves three registration entries, which differ only in
            // the caption and the code string "1", "2" or "3" passed to setDatas. setDatas has to
            // run before ShowDialog, because ShowDialog blocks until the dialog closes.
            frm_reg_asset1 frm = new frm_reg_asset1();
            frm.setDatas("ลงทะเบียนสินทรัพย์ (ครุภัณฑ์)", "1", "");
            // Called without an owner, so WinForms uses the currently active window as the
            // dialog's owner; most other handlers pass this instead.
            frm.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so handlers dispose it
            // explicitly once the modal loop returns.
            frm.Dispose();
        }

        private void menuItem2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LogonDatas.cUserId.ToUpper().Substring(0, 2) != "GF")
            {
                MessageBox.Show("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Opened without setDatas, unlike the construction and land entries, which reuse
            // frm_reg_asset2 with codes "2" and "3".
            frm_reg_asset2 frm = new frm_reg_asset2();
            frm.ShowDialog();
            frm.Dispose();

        }

        private void menuItem35ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LogonDatas.cUserId.ToUpper().Substring(0, 2) != "GF")
            {
                MessageBox.Show("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Form_AssetType_List frm = new Form_AssetType_List();
            // Passing this makes the main form the dialog's owner, which keeps the dialog above it
            // while it is open.
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem36ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LogonDatas.cUserId.ToUpper().Substring(0, 2) != "GF")
            {
                MessageBox.Show("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frm_asset_type frm = new frm_asset_type();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void menuItem37ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LogonDatas.cUserId.ToUpper().Substring(0, 2) != "GF")
            {
                MessageBox.Show("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Form_AssetTypeL_List frm = new Form_AssetTypeL_List();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>
        /// Runs once before the form is first shown and overrides the designer's Enabled values.
        /// Changes to these menu states therefore belong here, because anything set in the designer
        /// is replaced.
        /// </summary>
        private void frm_main_Load(object sender, EventArgs e)
        {
            this.Text = "โปรแกรมระบบบริหารสินทรัพย์ , Login by : " + LogonDatas.cUserName;

            this.mainMenu2ToolStripMenuItem.Enabled = true;
            this.mainMenu3ToolStripMenuItem.Enabled = true;
            // These two items stay disabled for every user, whatever the id.
            this.menuItem3ToolStripMenuItem.Enabled = false;
            this.menuItem10ToolStripMenuItem.Enabled = true;
            this.menuItem22ToolStripMenuItem.Enabled = false;
            // These two items also start hidden in the designer; disabling them keeps them inert
            // even if they are later made visible.
            this.menuItem38ToolStripMenuItem.Enabled = false;
            this.menuItem39ToolStripMenuItem.Enabled = false;

            // Either condition enables menuItem1 and menuItem2. Unlike the click handlers, this
            // test trims cUserId before comparing, so an id such as " gf01" enables the items here
            // but still fails the click-time check. The other "GF"-gated items stay enabled for
            // everyone and rely only on the check inside their handlers.
            if ((LogonDatas.cUserId.Trim().ToLower() == "gf000") || (LogonDatas.cUserId.Trim().ToLower().Substring(0, 2) == "gf"))
            {
                this.menuItem1ToolStripMenuItem.Enabled = true;
                this.menuItem2ToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.menuItem1ToolStripMenuItem.Enabled = false;
                this.menuItem2ToolStripMenuItem.Enabled = false;
            }

        }

        /// <summary>
        /// Close raises FormClosed, which already calls Application.Exit while lChkLogOff is still
        /// false. The Application.Exit on the next line repeats that request.
        /// </summary>
        private void menuItem41ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
            Application.Exit();
        }
        /// <summary>
        /// Set only by Log Off, just before Close, so that FormClosed can tell a log-off apart from
        /// an exit. The shown code never resets it, because the form closes immediately afterward.
        /// </summary>
        bool lChkLogOff = false;
        /// <summary>
        /// Any close other than Log Off, including the window's own close button, ends the whole
        /// application instead of returning to another form.
        /// </summary>
        private void frm_main_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (lChkLogOff == false)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// The flag must be set before Close, because Close raises FormClosed synchronously and
        /// would otherwise call Application.Exit. Owner must be non-null, so this form has to be
        /// shown with an owner; that owner is made visible again here.
        /// </summary>
        private void menuItem40ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lChkLogOff = true;
            Owner.Show();
            this.Close();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frm_print_vc1 frm = new frm_print_vc1();
            frm.ShowDialog(this);
        }

        private void menuItem3ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void menuItem15ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LogonDatas.cUserId.ToUpper().Substring(0, 2) != "GF")
            {
                MessageBox.Show("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Frm_Asset frm = new Frm_Asset();
            frm.ShowDialog(this);
            frm.Dispose();

        }


        /// <summary>
        /// This handler opens no form: it only shows an error-styled message box owned by this
        /// form, for every user id.
        /// </summary>
        private void menuItem20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this,"ปิดปรับปรุงข้อมูล รายการสินทรัพย์ (เมนูนี้ใช้งานไม่ได้ชั่วคราว)", "แจ้งเตือน",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        private void menuItem21ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_reg_assetL2 frm = new frm_reg_assetL2();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem11ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Report_Asset1 frm = new frm_Report_Asset1();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_AssetL2 frm = new frm_AssetL2();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem42ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_meterial_item2 frm = new frm_meterial_item2();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem43ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_meterial_H frm = new frm_meterial_H();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_Used frm = new frm_Find_Asset_Used();
            frm.ShowDialog(this);
            frm.Dispose();

        }

        private void menuItem24ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_UsedL frm = new frm_Find_Asset_UsedL();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_Outof frm = new frm_Find_Asset_Outof();
            frm.ShowDialog(this);
            frm.Dispose();

        }

        private void menuItem25ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_OutofL frm = new frm_Find_Asset_OutofL();
            frm.ShowDialog(this);
            frm.Dispose();

        }

        private void menuItem7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_Maintenance frm = new frm_Find_Asset_Maintenance();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset1_Using_List frm = new frm_Asset1_Using_List();
            frm.ShowDialog(this);
            frm.Dispose();

        }

        private void menuItem23ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset1_UsingL_List frm = new frm_Asset1_UsingL_List();
            frm.ShowDialog(this);
            frm.Dispose();

        }

        private void menuItem26ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Budget_Year frm = new frm_Budget_Year();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem34ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_meterial_in2_report frm = new frm_meterial_in2_report();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem12ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset1_Using_Report frm = new frm_Asset1_Using_Report();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem13ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset_Maintenance_Report frm = new frm_Asset_Maintenance_Report();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem14ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset_Outof_Report frm = new frm_Asset_Outof_Report();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem33ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset_OutofL_Report frm = new frm_Asset_OutofL_Report();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem31ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset1_UsingL_Report frm = new frm_Asset1_UsingL_Report();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem32ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset_UsedL_Report frm = new frm_Asset_UsedL_Report();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frm_Asset1_Report frm = new frm_Asset1_Report();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            frm_meterial_type frm = new frm_meterial_type();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>
        /// Uses the same "GF" prefix gate as the register handlers, applied before opening
        /// frm_Asset3.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (LogonDatas.cUserId.ToUpper().Substring(0, 2) != "GF")
            {
                MessageBox.Show("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frm_Asset3 frm = new frm_Asset3();
            frm.ShowDialog(this);
            frm.Dispose();

        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Form_Report_Asset_Design frm = new Form_Report_Asset_Design();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Form_Asset1_PriceList_List frm = new Form_Asset1_PriceList_List();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            Form_Report_Register_Asset1 frm = new Form_Report_Register_Asset1();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem17ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Report_Asset1 frm = new Form_Report_Asset1();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem18ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Report_AssetType frm = new Form_Report_AssetType();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void menuItem19ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Report_AssetDep frm = new Form_Report_AssetDep();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            frm_Report_Asset2 frm = new frm_Report_Asset2();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            Form_Report_Meterial_Out frm = new Form_Report_Meterial_Out();
            // SetDatas("1") configures the report before ShowDialog, since the call blocks until
            // the dialog is closed.
            frm.SetDatas("1");
            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>
        /// Land entry of frm_reg_asset1, using code "3". toolStripMenuItem13 opens frm_reg_asset2
        /// with the same caption and code.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            if (LogonDatas.cUserId.ToUpper().Substring(0, 2) != "GF")
            {
                MessageBox.Show("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frm_reg_asset1 frm = new frm_reg_asset1();
            frm.setDatas("ลงทะเบียนสินทรัพย์ (ที่ดิน)", "3", "");
            frm.ShowDialog();
            frm.Dispose();

        }

        /// <summary>
        /// Construction entry of frm_reg_asset1, using code "2". This matches the call that
        /// toolStripMenuItem12 makes on frm_reg_asset2.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            if (LogonDatas.cUserId.ToUpper().Substring(0, 2) != "GF")
            {
                MessageBox.Show("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frm_reg_asset1 frm = new frm_reg_asset1();
            frm.setDatas("ลงทะเบียนสินทรัพย์ (สิ่งก่อสร้าง)", "2", "");
            frm.ShowDialog();
            frm.Dispose();
        }

        private void menuItem39ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void menuItem22ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void menuItem29ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void รายงานทะเบยนวสดสนเปลองToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Report_Meterial_Card1 frm = new Form_Report_Meterial_Card1();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>
        /// frm_reg_asset2 receives the same caption and code "2" that toolStripMenuItem10 passes to
        /// frm_reg_asset1, which pairs the view/edit entry with the register entry for the same
        /// kind.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            if (LogonDatas.cUserId.ToUpper().Substring(0, 2) != "GF")
            {
                MessageBox.Show("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frm_reg_asset2 frm = new frm_reg_asset2();
            frm.setDatas("ลงทะเบียนสินทรัพย์ (สิ่งก่อสร้าง)", "2", "");
            frm.ShowDialog();
            frm.Dispose();

        }

        /// <summary>
        /// Same gate and pairing as toolStripMenuItem12, but with code "3", matching
        /// toolStripMenuItem11.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            if (LogonDatas.cUserId.ToUpper().Substring(0, 2) != "GF")
            {
                MessageBox.Show("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frm_reg_asset2 frm = new frm_reg_asset2();
            frm.setDatas("ลงทะเบียนสินทรัพย์ (ที่ดิน)", "3", "");
            frm.ShowDialog();
            frm.Dispose();
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            // Owned by this form, then disposed once closed, like the other report and list
            // dialogs.
            Form_Asset_Ticker1 frm = new Form_Asset_Ticker1();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            // Shown without an owner, so the active window becomes its owner. The two depreciation
            // report handlers below open their forms the same way.
            Form_Asset1_Maintenance1 frm = new Form_Asset1_Maintenance1();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void รายงานคาเสอมแยกตามปลงทะเบยนToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Report_RegYear1 frm = new Form_Report_RegYear1();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void รายงานคาเสอมรายตวToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Report_Asset2 frm = new Form_Report_Asset2();
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
