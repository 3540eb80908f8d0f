/*
 * Main window of the asset management program, shown after login: a maximized form with a
 * stretched background picture under a menu bar whose items each open another form modally. Load
 * decides which items are visible or enabled, unlocking the two register items only for a fixed
 * set of five user ids, and puts the logged-in user name in the title. Most click handlers follow
 * one pattern: create the child form, call ShowDialog, which blocks until the child closes, then
 * Dispose it. The lChkLogOff flag links the Log Off handler to FormClosed and decides whether
 * closing this window ends the application or brings the owner window back.
 */
namespace MiriZa
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Keeps every menu item as a field so Load can toggle items by reference once
    /// InitializeComponent has built the menu tree.
    /// </summary>
    public class frm_main : Form
    {
        /// <summary>
        /// Fills the client area below the menu; it is docked Fill and is also resized by
        /// frm_main_Resize.
        /// </summary>
        private PictureBox pictureBox1;
        /// <summary>
        /// Holds the five top-level menus in the order InitializeComponent adds them.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mainMenu1ToolStripMenuItem;
        private ToolStripMenuItem mainMenu2ToolStripMenuItem;
        private ToolStripMenuItem mainMenu3ToolStripMenuItem;
        private ToolStripMenuItem mainMenu4ToolStripMenuItem;
        private ToolStripMenuItem mainMenu5ToolStripMenuItem;
        private ToolStripMenuItem menuItem1ToolStripMenuItem;
        private ToolStripMenuItem menuItem2ToolStripMenuItem;
        private ToolStripMenuItem menuItem3ToolStripMenuItem;
        private ToolStripMenuItem menuItem5ToolStripMenuItem;
        private ToolStripMenuItem menuItem6ToolStripMenuItem;
        private ToolStripMenuItem menuItem7ToolStripMenuItem;
        private ToolStripMenuItem menuItem8ToolStripMenuItem;
        private ToolStripMenuItem menuItem10ToolStripMenuItem;
        private ToolStripMenuItem menuItem11ToolStripMenuItem;
        private ToolStripMenuItem menuItem12ToolStripMenuItem;
        private ToolStripMenuItem menuItem13ToolStripMenuItem;
        private ToolStripMenuItem menuItem14ToolStripMenuItem;
        private ToolStripMenuItem menuItem15ToolStripMenuItem;
        private ToolStripMenuItem menuItem16ToolStripMenuItem;
        private ToolStripMenuItem menuItem17ToolStripMenuItem;
        private ToolStripMenuItem menuItem18ToolStripMenuItem;
        private ToolStripMenuItem menuItem19ToolStripMenuItem;
        private ToolStripMenuItem menuItem20ToolStripMenuItem;
        private ToolStripMenuItem menuItem21ToolStripMenuItem;
        private ToolStripMenuItem menuItem22ToolStripMenuItem;
        private ToolStripMenuItem menuItem23ToolStripMenuItem;
        private ToolStripMenuItem menuItem24ToolStripMenuItem;
        private ToolStripMenuItem menuItem25ToolStripMenuItem;
        private ToolStripMenuItem menuItem26ToolStripMenuItem;
        private ToolStripMenuItem menuItem29ToolStripMenuItem;
        private ToolStripMenuItem menuItem30ToolStripMenuItem;
        private ToolStripMenuItem menuItem31ToolStripMenuItem;
        private ToolStripMenuItem menuItem32ToolStripMenuItem;
        private ToolStripMenuItem menuItem33ToolStripMenuItem;
        private ToolStripMenuItem menuItem34ToolStripMenuItem;
        private ToolStripMenuItem menuItem35ToolStripMenuItem;
        private ToolStripMenuItem menuItem36ToolStripMenuItem;
        private ToolStripMenuItem menuItem37ToolStripMenuItem;
        private ToolStripMenuItem menuItem38ToolStripMenuItem;
        private ToolStripMenuItem menuItem39ToolStripMenuItem;
        private ToolStripMenuItem menuItem40ToolStripMenuItem;
        private ToolStripMenuItem menuItem41ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem menuItem42ToolStripMenuItem;
        private ToolStripMenuItem menuItem43ToolStripMenuItem;
        private ToolStripMenuItem menuItem44ToolStripMenuItem;
        private ToolStripMenuItem menuItem45ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        /// <summary>
        /// Set only by the Log Off handler, before it calls Close, so FormClosed can tell a log-off
        /// from any other close; false means closing this window exits the application.
        /// </summary>
        private bool lChkLogOff = false;
        /// <summary>
        /// Designer container released in Dispose, which allows it to be null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// All controls, Click handlers and the Load, Resize and FormClosed events are wired in
        /// InitializeComponent, so no code may use the menu fields before this call.
        /// </summary>
        public frm_main()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sizes the picture from the form's outer size, 8 pixels narrower and 48 pixels shorter;
        /// for example a 1036 by 656 form gives a 1028 by 608 picture.
        /// </summary>
        private void frm_main_Resize(object sender, EventArgs e)
        {
            pictureBox1.Width = this.Width - 8;
            pictureBox1.Height = this.Height - 48;
        }

        /// <summary>
        /// Enabled only for the user ids checked in frm_main_Load. ShowDialog does not dispose the
        /// form when it closes, so Dispose follows to free its window and controls.
        /// </summary>
        private void menuItem1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_reg_asset1 obj_reg_asset1 = new frm_reg_asset1();
            obj_reg_asset1.ShowDialog();
            obj_reg_asset1.Dispose();
        }

        /// <summary>
        /// Same user-id gate and modal-then-dispose pattern as menuItem1; this dialog is shown
        /// without an owner, unlike most handlers below, which pass this.
        /// </summary>
        private void menuItem2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_reg_asset2 obj_reg_asset2 = new frm_reg_asset2();
            obj_reg_asset2.ShowDialog();
            obj_reg_asset2.Dispose();
        }

        /// <summary>
        /// Passing this makes the main form the dialog's owner, so the dialog stays above it while
        /// open.
        /// </summary>
        private void menuItem35ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_AssetType_List asstypelist = new Form_AssetType_List();
            asstypelist.ShowDialog(this);
            asstypelist.Dispose();
        }

        /// <summary>
        /// menuItem36 is hidden at design time, so this handler runs only if something makes that
        /// item visible.
        /// </summary>
        private void menuItem36ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_asset_type assetform = new frm_asset_type();
            assetform.ShowDialog();
        }

        private void menuItem37ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_AssetTypeL_List asstypeLlist = new Form_AssetTypeL_List();
            asstypeLlist.ShowDialog(this);
            asstypeLlist.Dispose();
        }

        /// <summary>
        /// Runs once before first display, after InitializeComponent has built every item. The
        /// title set here replaces the design-time title and includes LogonDatas.cUserName.
        /// </summary>
        private void frm_main_Load(object sender, EventArgs e)
        {
            // These two items are visible at design time, so hiding them here is what keeps them
            // off the menu.
            menuItem44ToolStripMenuItem.Visible = false;
            menuItem45ToolStripMenuItem.Visible = false;

            // Disabling the parent also blocks its three child items, none of which has a Click
            // handler.
            menuItem16ToolStripMenuItem.Enabled = false;

            this.Text = "โปรแกรมระบบบริหารสินทรัพย์ , Login by : " + LogonDatas.cUserName;

            // Disabled for every user; no code in this form enables it again.
            toolStripMenuItem1.Enabled = false;

            mainMenu2ToolStripMenuItem.Enabled = true;
            mainMenu3ToolStripMenuItem.Enabled = true;
            menuItem3ToolStripMenuItem.Enabled = false;
            menuItem10ToolStripMenuItem.Enabled = true;
            menuItem22ToolStripMenuItem.Enabled = false;

            // Both items are also hidden at design time, so they stay unusable even if made
            // visible.
            menuItem38ToolStripMenuItem.Enabled = false;
            menuItem39ToolStripMenuItem.Enabled = false;

            // cUserId is trimmed and lower-cased before each comparison, so " GF117 " matches
            // "gf117"; cUserId must be non-null or Trim throws. Any other id leaves both register
            // items disabled.
            if (LogonDatas.cUserId.Trim().ToLower() == "gf000" || LogonDatas.cUserId.Trim().ToLower() == "gf117" || LogonDatas.cUserId.Trim().ToLower() == "gf217" || LogonDatas.cUserId.Trim().ToLower() == "gf218" || LogonDatas.cUserId.Trim().ToLower() == "gf219")
            {
                menuItem1ToolStripMenuItem.Enabled = true;
                menuItem2ToolStripMenuItem.Enabled = true;
            }
            else
            {
                menuItem1ToolStripMenuItem.Enabled = false;
                menuItem2ToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Close raises FormClosed while lChkLogOff is still false, so the exit path there runs as
        /// well as Application.Exit on the next line.
        /// </summary>
        private void menuItem41ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
            Application.Exit();
        }

        /// <summary>
        /// Any close other than Log Off, including the window's close button, exits the
        /// application.
        /// </summary>
        private void frm_main_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!lChkLogOff)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// The flag must be set before Close, because Close raises FormClosed and would otherwise
        /// exit the application. Owner must have been set by whoever showed this form, or
        /// Owner.Show throws a NullReferenceException; the owner window becomes visible again
        /// before this one closes.
        /// </summary>
        private void menuItem40ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lChkLogOff = true;
            this.Owner.Show();
            this.Close();
        }

        /// <summary>
        /// Reachable through the menu only if toolStripMenuItem1 is enabled, which Load does not
        /// do.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frm_print_vc1 obj_print_vc1 = new frm_print_vc1();
            obj_print_vc1.ShowDialog(this);
        }

        private void menuItem3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Under the second top-level menu; the dialog is owned by this form and disposed on
        /// return.
        /// </summary>
        private void menuItem15ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset obj_Asset = new frm_Asset();
            obj_Asset.ShowDialog(this);
            obj_Asset.Dispose();
        }

        /// <summary>
        /// Owned by this form; ShowDialog still blocks until the dialog closes.
        /// </summary>
        private void menuItem20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_reg_assetL1 obj_reg_ass = new frm_reg_assetL1();
            obj_reg_ass.ShowDialog(this);
        }

        private void menuItem21ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_reg_assetL2 obj_reg_ass = new frm_reg_assetL2();
            obj_reg_ass.ShowDialog(this);
        }

        private void menuItem11ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset2 obj_Asset2 = new frm_Asset2();
            obj_Asset2.ShowDialog(this);
            obj_Asset2.Dispose();
        }

        private void menuItem30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_AssetL2 obj_AssetL2 = new frm_AssetL2();
            obj_AssetL2.ShowDialog(this);
            obj_AssetL2.Dispose();
        }

        /// <summary>
        /// menuItem42 and menuItem43 sit between separators in the third top-level menu.
        /// </summary>
        private void menuItem42ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_meterial_item2 obj_meterial_item2 = new frm_meterial_item2();
            obj_meterial_item2.ShowDialog(this);
            obj_meterial_item2.Dispose();
        }

        private void menuItem43ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_meterial_H obj_meterial_H = new frm_meterial_H();
            obj_meterial_H.ShowDialog(this);
            obj_meterial_H.Dispose();
        }

        /// <summary>
        /// menuItem44 and menuItem45 are hidden in Load, so these two handlers run only if that
        /// changes.
        /// </summary>
        private void menuItem44ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormVCAdvanceReturn1 obj_FormVCNo = new FormVCAdvanceReturn1();
            obj_FormVCNo.ShowDialog(this);
            obj_FormVCNo.Dispose();
        }

        private void menuItem45ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormPayMent1 obj_FormPayMent1 = new FormPayMent1();
            obj_FormPayMent1.ShowDialog(this);
        }

        private void menuItem6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_Used obj_Find_Asset_Used = new frm_Find_Asset_Used();
            obj_Find_Asset_Used.ShowDialog(this);
            obj_Find_Asset_Used.Dispose();
        }

        private void menuItem24ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_UsedL obj_Find_Asset_Used = new frm_Find_Asset_UsedL();
            obj_Find_Asset_Used.ShowDialog(this);
            obj_Find_Asset_Used.Dispose();
        }

        private void menuItem8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_Outof obj_Find_Asset_Outof = new frm_Find_Asset_Outof();
            obj_Find_Asset_Outof.ShowDialog(this);
            obj_Find_Asset_Outof.Dispose();
        }

        private void menuItem25ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_OutofL obj_Find_Asset_Outof = new frm_Find_Asset_OutofL();
            obj_Find_Asset_Outof.ShowDialog(this);
            obj_Find_Asset_Outof.Dispose();
        }

        private void menuItem7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_Maintenance obj_Find_Asset_Repair = new frm_Find_Asset_Maintenance();
            obj_Find_Asset_Repair.ShowDialog(this);
            obj_Find_Asset_Repair.Dispose();
        }

        private void menuItem5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset1_Using_List obj_Asset1_Using_List = new frm_Asset1_Using_List();
            obj_Asset1_Using_List.ShowDialog(this);
            obj_Asset1_Using_List.Dispose();
        }

        private void menuItem23ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset1_UsingL_List obj_Asset1_Using_List = new frm_Asset1_UsingL_List();
            obj_Asset1_Using_List.ShowDialog(this);
            obj_Asset1_Using_List.Dispose();
        }

        /// <summary>
        /// Same create, ShowDialog(this), Dispose sequence; the dialog's lifetime ends here once
        /// the user closes it.
        /// </summary>
        private void menuItem26ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Budget_Year frmFRM = new frm_Budget_Year();
            frmFRM.ShowDialog(this);
            frmFRM.Dispose();
        }

        private void menuItem34ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_meterial_in2_report obj_rep = new frm_meterial_in2_report();
            obj_rep.ShowDialog(this);
            obj_rep.Dispose();
        }

        /// <summary>
        /// The report items from here on all use the same create, ShowDialog(this), Dispose
        /// sequence, so a new report item only needs its own form type and Click wiring.
        /// </summary>
        private void menuItem12ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset1_Using_Report obj_rep = new frm_Asset1_Using_Report();
            obj_rep.ShowDialog(this);
            obj_rep.Dispose();
        }

        private void menuItem13ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset_Maintenance_Report obj_rep = new frm_Asset_Maintenance_Report();
            obj_rep.ShowDialog(this);
            obj_rep.Dispose();
        }

        private void menuItem14ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset_Outof_Report obj_rep = new frm_Asset_Outof_Report();
            obj_rep.ShowDialog(this);
            obj_rep.Dispose();
        }

        private void menuItem33ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset_OutofL_Report obj_rep = new frm_Asset_OutofL_Report();
            obj_rep.ShowDialog(this);
            obj_rep.Dispose();
        }

        private void menuItem31ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset1_UsingL_Report obj_rep = new frm_Asset1_UsingL_Report();
            obj_rep.ShowDialog(this);
            obj_rep.Dispose();
        }

        private void menuItem32ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Asset_UsedL_Report obj_rep = new frm_Asset_UsedL_Report();
            obj_rep.ShowDialog(this);
            obj_rep.Dispose();
        }

        /// <summary>
        /// toolStripMenuItem2, 5 and 7 sit in the report submenu of the first top-level menu; 3, 4
        /// and 6 sit in the fourth menu, the second menu and the first menu's main list.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frm_Asset1_Report obj_rep = new frm_Asset1_Report();
            obj_rep.ShowDialog(this);
            obj_rep.Dispose();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            frm_meterial_type obj_rep = new frm_meterial_type();
            obj_rep.ShowDialog(this);
            obj_rep.Dispose();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            frm_Asset3 obj_rep = new frm_Asset3();
            obj_rep.ShowDialog(this);
            obj_rep.Dispose();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Form_Report_Asset_Design obj_rep = new Form_Report_Asset_Design();
            obj_rep.ShowDialog(this);
            obj_rep.Dispose();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Form_Asset1_PriceList_List asstypelist = new Form_Asset1_PriceList_List();
            asstypelist.ShowDialog(this);
            asstypelist.Dispose();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            Form_Report_Register_Asset1 obj_rep = new Form_Report_Register_Asset1();
            obj_rep.ShowDialog(this);
            obj_rep.Dispose();
        }

        /// <summary>
        /// Releases components when it exists, then lets the base Form dispose its child controls,
        /// including the menu strip and picture.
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
        /// Builds five top-level menus, each DropDownItems list fixing on-screen order, with nested
        /// submenus under menuItem10, menuItem16 and menuItem29. Layout is suspended on the strip
        /// and form, and the picture's BeginInit is paired with EndInit, so properties apply in one
        /// pass before layout resumes. Leaf items 17, 18, 19, 22, 38 and 39 get no Click handler,
        /// so clicking them does nothing. The picture is docked Fill and stretched, and the form
        /// starts maximized and centered, hooking FormClosed, Resize and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainMenu1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem13ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem14ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem16ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem17ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem18ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem19ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem21ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem22ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem23ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem24ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem25ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem42ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem43ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem26ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem29ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem31ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem32ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem33ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem34ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem44ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem45ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem35ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem36ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem37ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem38ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem39ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem40ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem41ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu1ToolStripMenuItem,
            this.mainMenu2ToolStripMenuItem,
            this.mainMenu3ToolStripMenuItem,
            this.mainMenu4ToolStripMenuItem,
            this.mainMenu5ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(1028, 26);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainMenu1ToolStripMenuItem
            // 
            this.mainMenu1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1ToolStripMenuItem,
            this.menuItem2ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.menuItem3ToolStripMenuItem,
            this.toolStripSeparator1,
            this.menuItem5ToolStripMenuItem,
            this.menuItem6ToolStripMenuItem,
            this.menuItem7ToolStripMenuItem,
            this.menuItem8ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.toolStripSeparator2,
            this.menuItem10ToolStripMenuItem});
            this.mainMenu1ToolStripMenuItem.Name = "mainMenu1ToolStripMenuItem";
            this.mainMenu1ToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.mainMenu1ToolStripMenuItem.Text = "สินทรัพย์";
            // 
            // menuItem1ToolStripMenuItem
            // 
            this.menuItem1ToolStripMenuItem.Name = "menuItem1ToolStripMenuItem";
            this.menuItem1ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.menuItem1ToolStripMenuItem.Text = "ลงทะเบียนสินทรัพย์";
            this.menuItem1ToolStripMenuItem.Click += new System.EventHandler(this.menuItem1ToolStripMenuItem_Click);
            // 
            // menuItem2ToolStripMenuItem
            // 
            this.menuItem2ToolStripMenuItem.Name = "menuItem2ToolStripMenuItem";
            this.menuItem2ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.menuItem2ToolStripMenuItem.Text = "แสดง/แก้ไขทะเบียนสินทรัพย์";
            this.menuItem2ToolStripMenuItem.Click += new System.EventHandler(this.menuItem2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(243, 22);
            this.toolStripMenuItem1.Text = "พิมพ์ใบเบิก (ตามเลขตัดยอด)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // menuItem3ToolStripMenuItem
            // 
            this.menuItem3ToolStripMenuItem.Name = "menuItem3ToolStripMenuItem";
            this.menuItem3ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.menuItem3ToolStripMenuItem.Text = "ลบทะเบียนสินทรัพย์";
            this.menuItem3ToolStripMenuItem.Click += new System.EventHandler(this.menuItem3ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(240, 6);
            // 
            // menuItem5ToolStripMenuItem
            // 
            this.menuItem5ToolStripMenuItem.Name = "menuItem5ToolStripMenuItem";
            this.menuItem5ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.menuItem5ToolStripMenuItem.Text = "บันทึกการเบิกสินทรัพย์";
            this.menuItem5ToolStripMenuItem.Click += new System.EventHandler(this.menuItem5ToolStripMenuItem_Click);
            // 
            // menuItem6ToolStripMenuItem
            // 
            this.menuItem6ToolStripMenuItem.Name = "menuItem6ToolStripMenuItem";
            this.menuItem6ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.menuItem6ToolStripMenuItem.Text = "บันทึกการโอนย้ายสินทรัพย์";
            this.menuItem6ToolStripMenuItem.Click += new System.EventHandler(this.menuItem6ToolStripMenuItem_Click);
            // 
            // menuItem7ToolStripMenuItem
            // 
            this.menuItem7ToolStripMenuItem.Name = "menuItem7ToolStripMenuItem";
            this.menuItem7ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.menuItem7ToolStripMenuItem.Text = "บันทึกการซ่อมบำรุงสินทรัพย์";
            this.menuItem7ToolStripMenuItem.Click += new System.EventHandler(this.menuItem7ToolStripMenuItem_Click);
            // 
            // menuItem8ToolStripMenuItem
            // 
            this.menuItem8ToolStripMenuItem.Name = "menuItem8ToolStripMenuItem";
            this.menuItem8ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.menuItem8ToolStripMenuItem.Text = "บันทึกการแทงจำหน่ายสินทรัพย์";
            this.menuItem8ToolStripMenuItem.Click += new System.EventHandler(this.menuItem8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(243, 22);
            this.toolStripMenuItem6.Text = "บันทึกราคากลาง";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(240, 6);
            // 
            // menuItem10ToolStripMenuItem
            // 
            this.menuItem10ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem11ToolStripMenuItem,
            this.menuItem12ToolStripMenuItem,
            this.menuItem13ToolStripMenuItem,
            this.menuItem14ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem5,
            this.toolStripMenuItem7});
            this.menuItem10ToolStripMenuItem.Name = "menuItem10ToolStripMenuItem";
            this.menuItem10ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.menuItem10ToolStripMenuItem.Text = "รายงาน";
            // 
            // menuItem11ToolStripMenuItem
            // 
            this.menuItem11ToolStripMenuItem.Name = "menuItem11ToolStripMenuItem";
            this.menuItem11ToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.menuItem11ToolStripMenuItem.Text = "รายงานทะเบียนสินทรัพย์";
            this.menuItem11ToolStripMenuItem.Click += new System.EventHandler(this.menuItem11ToolStripMenuItem_Click);
            // 
            // menuItem12ToolStripMenuItem
            // 
            this.menuItem12ToolStripMenuItem.Name = "menuItem12ToolStripMenuItem";
            this.menuItem12ToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.menuItem12ToolStripMenuItem.Text = "รายงานการเบิกสินทรัพย์";
            this.menuItem12ToolStripMenuItem.Click += new System.EventHandler(this.menuItem12ToolStripMenuItem_Click);
            // 
            // menuItem13ToolStripMenuItem
            // 
            this.menuItem13ToolStripMenuItem.Name = "menuItem13ToolStripMenuItem";
            this.menuItem13ToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.menuItem13ToolStripMenuItem.Text = "รายงานการซ่อมบำรุงสินทรัพย์";
            this.menuItem13ToolStripMenuItem.Click += new System.EventHandler(this.menuItem13ToolStripMenuItem_Click);
            // 
            // menuItem14ToolStripMenuItem
            // 
            this.menuItem14ToolStripMenuItem.Name = "menuItem14ToolStripMenuItem";
            this.menuItem14ToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.menuItem14ToolStripMenuItem.Text = "รายงานการแทงจำหน่ายสินทรัพย์";
            this.menuItem14ToolStripMenuItem.Click += new System.EventHandler(this.menuItem14ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItem2.Text = "รายงานครุภัณฑ์ประจำปี";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItem5.Text = "รายงานทะเบียนสินทรัพย์2";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItem7.Text = "พิมพ์ทะเบียนคุมทรัพย์สิน";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // mainMenu2ToolStripMenuItem
            // 
            this.mainMenu2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem15ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.menuItem16ToolStripMenuItem});
            this.mainMenu2ToolStripMenuItem.Name = "mainMenu2ToolStripMenuItem";
            this.mainMenu2ToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            this.mainMenu2ToolStripMenuItem.Text = "ค่าเสื่อมราคา";
            // 
            // menuItem15ToolStripMenuItem
            // 
            this.menuItem15ToolStripMenuItem.Name = "menuItem15ToolStripMenuItem";
            this.menuItem15ToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.menuItem15ToolStripMenuItem.Text = "คำนวณค่าเสื่อมสินทรัพย์ (ครุภัณฑ์)";
            this.menuItem15ToolStripMenuItem.Click += new System.EventHandler(this.menuItem15ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(331, 22);
            this.toolStripMenuItem4.Text = "คำนวณค่าเสื่อมสินทรัพย์ (อาคารและสิ่งก่อสร้าง)";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // menuItem16ToolStripMenuItem
            // 
            this.menuItem16ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem17ToolStripMenuItem,
            this.menuItem18ToolStripMenuItem,
            this.menuItem19ToolStripMenuItem});
            this.menuItem16ToolStripMenuItem.Name = "menuItem16ToolStripMenuItem";
            this.menuItem16ToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.menuItem16ToolStripMenuItem.Text = "รายงาน";
            // 
            // menuItem17ToolStripMenuItem
            // 
            this.menuItem17ToolStripMenuItem.Name = "menuItem17ToolStripMenuItem";
            this.menuItem17ToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.menuItem17ToolStripMenuItem.Text = "รายงานค่าเสื่อมประจำปี";
            // 
            // menuItem18ToolStripMenuItem
            // 
            this.menuItem18ToolStripMenuItem.Name = "menuItem18ToolStripMenuItem";
            this.menuItem18ToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.menuItem18ToolStripMenuItem.Text = "รายงานค่าเสื่อมตามรายการสินทรัพย์";
            // 
            // menuItem19ToolStripMenuItem
            // 
            this.menuItem19ToolStripMenuItem.Name = "menuItem19ToolStripMenuItem";
            this.menuItem19ToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.menuItem19ToolStripMenuItem.Text = "รายงานค่าเสื่อมตามหน่วยงาน";
            // 
            // mainMenu3ToolStripMenuItem
            // 
            this.mainMenu3ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem20ToolStripMenuItem,
            this.menuItem21ToolStripMenuItem,
            this.menuItem22ToolStripMenuItem,
            this.toolStripSeparator3,
            this.menuItem23ToolStripMenuItem,
            this.menuItem24ToolStripMenuItem,
            this.menuItem25ToolStripMenuItem,
            this.toolStripSeparator4,
            this.menuItem42ToolStripMenuItem,
            this.menuItem43ToolStripMenuItem,
            this.menuItem26ToolStripMenuItem,
            this.toolStripSeparator5,
            this.menuItem29ToolStripMenuItem,
            this.menuItem44ToolStripMenuItem,
            this.menuItem45ToolStripMenuItem});
            this.mainMenu3ToolStripMenuItem.Name = "mainMenu3ToolStripMenuItem";
            this.mainMenu3ToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.mainMenu3ToolStripMenuItem.Text = "วัสดุ";
            // 
            // menuItem20ToolStripMenuItem
            // 
            this.menuItem20ToolStripMenuItem.Name = "menuItem20ToolStripMenuItem";
            this.menuItem20ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem20ToolStripMenuItem.Text = "ลงทะเบียนวัสดุคงทน";
            this.menuItem20ToolStripMenuItem.Click += new System.EventHandler(this.menuItem20ToolStripMenuItem_Click);
            // 
            // menuItem21ToolStripMenuItem
            // 
            this.menuItem21ToolStripMenuItem.Name = "menuItem21ToolStripMenuItem";
            this.menuItem21ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem21ToolStripMenuItem.Text = "แสดง/แก้ไขทะเบียนวัสดุคงทน";
            this.menuItem21ToolStripMenuItem.Click += new System.EventHandler(this.menuItem21ToolStripMenuItem_Click);
            // 
            // menuItem22ToolStripMenuItem
            // 
            this.menuItem22ToolStripMenuItem.Name = "menuItem22ToolStripMenuItem";
            this.menuItem22ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem22ToolStripMenuItem.Text = "ลบทะเบียนวัสดุคงทน";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(275, 6);
            // 
            // menuItem23ToolStripMenuItem
            // 
            this.menuItem23ToolStripMenuItem.Name = "menuItem23ToolStripMenuItem";
            this.menuItem23ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem23ToolStripMenuItem.Text = "บันทึกการเบิกวัสดุคงทน";
            this.menuItem23ToolStripMenuItem.Click += new System.EventHandler(this.menuItem23ToolStripMenuItem_Click);
            // 
            // menuItem24ToolStripMenuItem
            // 
            this.menuItem24ToolStripMenuItem.Name = "menuItem24ToolStripMenuItem";
            this.menuItem24ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem24ToolStripMenuItem.Text = "บันทึกการโอนย้ายวัสดุคงทน";
            this.menuItem24ToolStripMenuItem.Click += new System.EventHandler(this.menuItem24ToolStripMenuItem_Click);
            // 
            // menuItem25ToolStripMenuItem
            // 
            this.menuItem25ToolStripMenuItem.Name = "menuItem25ToolStripMenuItem";
            this.menuItem25ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem25ToolStripMenuItem.Text = "บันทึกการแทงจำหน่ายวัสดุคงทน";
            this.menuItem25ToolStripMenuItem.Click += new System.EventHandler(this.menuItem25ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(275, 6);
            // 
            // menuItem42ToolStripMenuItem
            // 
            this.menuItem42ToolStripMenuItem.Name = "menuItem42ToolStripMenuItem";
            this.menuItem42ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem42ToolStripMenuItem.Text = "บันทึกรับวัสดุ (สิ้นเปลือง)";
            this.menuItem42ToolStripMenuItem.Click += new System.EventHandler(this.menuItem42ToolStripMenuItem_Click);
            // 
            // menuItem43ToolStripMenuItem
            // 
            this.menuItem43ToolStripMenuItem.Name = "menuItem43ToolStripMenuItem";
            this.menuItem43ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem43ToolStripMenuItem.Text = "บันทึกเบิกวัสดุ (สิ้นเปลือง)";
            this.menuItem43ToolStripMenuItem.Click += new System.EventHandler(this.menuItem43ToolStripMenuItem_Click);
            // 
            // menuItem26ToolStripMenuItem
            // 
            this.menuItem26ToolStripMenuItem.Name = "menuItem26ToolStripMenuItem";
            this.menuItem26ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem26ToolStripMenuItem.Text = "บันทึกวัสดุคงเหลือประจำปี (สิ้นเปลือง)";
            this.menuItem26ToolStripMenuItem.Click += new System.EventHandler(this.menuItem26ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(275, 6);
            // 
            // menuItem29ToolStripMenuItem
            // 
            this.menuItem29ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem30ToolStripMenuItem,
            this.menuItem31ToolStripMenuItem,
            this.menuItem32ToolStripMenuItem,
            this.menuItem33ToolStripMenuItem,
            this.menuItem34ToolStripMenuItem});
            this.menuItem29ToolStripMenuItem.Name = "menuItem29ToolStripMenuItem";
            this.menuItem29ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem29ToolStripMenuItem.Text = "รายงาน";
            // 
            // menuItem30ToolStripMenuItem
            // 
            this.menuItem30ToolStripMenuItem.Name = "menuItem30ToolStripMenuItem";
            this.menuItem30ToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.menuItem30ToolStripMenuItem.Text = "รายงานทะเบียนวัสดุคงทน";
            this.menuItem30ToolStripMenuItem.Click += new System.EventHandler(this.menuItem30ToolStripMenuItem_Click);
            // 
            // menuItem31ToolStripMenuItem
            // 
            this.menuItem31ToolStripMenuItem.Name = "menuItem31ToolStripMenuItem";
            this.menuItem31ToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.menuItem31ToolStripMenuItem.Text = "รายงานการเบิกวัสดุคงทน";
            this.menuItem31ToolStripMenuItem.Click += new System.EventHandler(this.menuItem31ToolStripMenuItem_Click);
            // 
            // menuItem32ToolStripMenuItem
            // 
            this.menuItem32ToolStripMenuItem.Name = "menuItem32ToolStripMenuItem";
            this.menuItem32ToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.menuItem32ToolStripMenuItem.Text = "รายงานการโอนย้ายวัสดุคงทน";
            this.menuItem32ToolStripMenuItem.Click += new System.EventHandler(this.menuItem32ToolStripMenuItem_Click);
            // 
            // menuItem33ToolStripMenuItem
            // 
            this.menuItem33ToolStripMenuItem.Name = "menuItem33ToolStripMenuItem";
            this.menuItem33ToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.menuItem33ToolStripMenuItem.Text = "รายงานการแทงจำหน่ายวัสดุคงทน";
            this.menuItem33ToolStripMenuItem.Click += new System.EventHandler(this.menuItem33ToolStripMenuItem_Click);
            // 
            // menuItem34ToolStripMenuItem
            // 
            this.menuItem34ToolStripMenuItem.Name = "menuItem34ToolStripMenuItem";
            this.menuItem34ToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.menuItem34ToolStripMenuItem.Text = "รายงานวัสดุคงเหลือประจำปี";
            this.menuItem34ToolStripMenuItem.Click += new System.EventHandler(this.menuItem34ToolStripMenuItem_Click);
            // 
            // menuItem44ToolStripMenuItem
            // 
            this.menuItem44ToolStripMenuItem.Name = "menuItem44ToolStripMenuItem";
            this.menuItem44ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem44ToolStripMenuItem.Text = "test";
            this.menuItem44ToolStripMenuItem.Click += new System.EventHandler(this.menuItem44ToolStripMenuItem_Click);
            // 
            // menuItem45ToolStripMenuItem
            // 
            this.menuItem45ToolStripMenuItem.Name = "menuItem45ToolStripMenuItem";
            this.menuItem45ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.menuItem45ToolStripMenuItem.Text = "PayMent1";
            this.menuItem45ToolStripMenuItem.Click += new System.EventHandler(this.menuItem45ToolStripMenuItem_Click);
            // 
            // mainMenu4ToolStripMenuItem
            // 
            this.mainMenu4ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem35ToolStripMenuItem,
            this.menuItem36ToolStripMenuItem,
            this.menuItem37ToolStripMenuItem,
            this.menuItem38ToolStripMenuItem,
            this.menuItem39ToolStripMenuItem,
            this.toolStripMenuItem3});
            this.mainMenu4ToolStripMenuItem.Name = "mainMenu4ToolStripMenuItem";
            this.mainMenu4ToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.mainMenu4ToolStripMenuItem.Text = "ข้อมูลหลัก";
            // 
            // menuItem35ToolStripMenuItem
            // 
            this.menuItem35ToolStripMenuItem.Name = "menuItem35ToolStripMenuItem";
            this.menuItem35ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.menuItem35ToolStripMenuItem.Text = "ประเภทสินทรัพย์";
            this.menuItem35ToolStripMenuItem.Click += new System.EventHandler(this.menuItem35ToolStripMenuItem_Click);
            // 
            // menuItem36ToolStripMenuItem
            // 
            this.menuItem36ToolStripMenuItem.Name = "menuItem36ToolStripMenuItem";
            this.menuItem36ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.menuItem36ToolStripMenuItem.Text = "ชนิดสินทรัพย์";
            this.menuItem36ToolStripMenuItem.Visible = false;
            this.menuItem36ToolStripMenuItem.Click += new System.EventHandler(this.menuItem36ToolStripMenuItem_Click);
            // 
            // menuItem37ToolStripMenuItem
            // 
            this.menuItem37ToolStripMenuItem.Name = "menuItem37ToolStripMenuItem";
            this.menuItem37ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.menuItem37ToolStripMenuItem.Text = "ประเภทวัสดุคงทน";
            this.menuItem37ToolStripMenuItem.Click += new System.EventHandler(this.menuItem37ToolStripMenuItem_Click);
            // 
            // menuItem38ToolStripMenuItem
            // 
            this.menuItem38ToolStripMenuItem.Name = "menuItem38ToolStripMenuItem";
            this.menuItem38ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.menuItem38ToolStripMenuItem.Text = "หน่วยงาน";
            this.menuItem38ToolStripMenuItem.Visible = false;
            // 
            // menuItem39ToolStripMenuItem
            // 
            this.menuItem39ToolStripMenuItem.Name = "menuItem39ToolStripMenuItem";
            this.menuItem39ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.menuItem39ToolStripMenuItem.Text = "ผู้ขาย/ร้านค้า";
            this.menuItem39ToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem3.Text = "กำหนดประเภทวัสดุ";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // mainMenu5ToolStripMenuItem
            // 
            this.mainMenu5ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem40ToolStripMenuItem,
            this.menuItem41ToolStripMenuItem});
            this.mainMenu5ToolStripMenuItem.Name = "mainMenu5ToolStripMenuItem";
            this.mainMenu5ToolStripMenuItem.Size = new System.Drawing.Size(115, 20);
            this.mainMenu5ToolStripMenuItem.Text = "ออกจากโปรแกรม";
            // 
            // menuItem40ToolStripMenuItem
            // 
            this.menuItem40ToolStripMenuItem.Name = "menuItem40ToolStripMenuItem";
            this.menuItem40ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.menuItem40ToolStripMenuItem.Text = "Log Off";
            this.menuItem40ToolStripMenuItem.Click += new System.EventHandler(this.menuItem40ToolStripMenuItem_Click);
            // 
            // menuItem41ToolStripMenuItem
            // 
            this.menuItem41ToolStripMenuItem.Name = "menuItem41ToolStripMenuItem";
            this.menuItem41ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.menuItem41ToolStripMenuItem.Text = "จบการทำงาน";
            this.menuItem41ToolStripMenuItem.Click += new System.EventHandler(this.menuItem41ToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::MiriZa.Properties.Resources.beach1;
            this.pictureBox1.Location = new System.Drawing.Point(0, 26);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1028, 582);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // frm_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 608);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "โปรแกรมบริหารสินทรัพย์";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_main_FormClosed);
            this.Resize += new System.EventHandler(this.frm_main_Resize);
            this.Load += new System.EventHandler(this.frm_main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
