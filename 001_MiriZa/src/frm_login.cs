/*
 * Checks a user id and password against the operator table and stores the matched user's id, name,
 * department and right in LogonDatas. It then opens the main form and hides this one.
 * frm_find_buy2 later reads the stored department to filter its queries. After login it looks for
 * a gf_ProData row for the running software version. With none, it starts a local updater if one
 * is present, or shows an error, and then exits the application.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
    /// <summary>
    /// Summary description for frm_login.
    /// </summary>
    #region Class
    public class frm_login : System.Windows.Forms.Form
    {
        #region Internal
        private System.Windows.Forms.Button btn_submit;
        private System.Windows.Forms.TextBox txt_user_id;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_user_password;
        private System.Windows.Forms.Button btn_cancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frm_login()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        #endregion

        #region Function

        private void btn_submit_Click(object sender, System.EventArgs e)
        {
            bool h = false;
            DB_MIS1 cdb = new DB_MIS1();
            // Only ids starting with gf or au can match, and both the id and the password must
            // match exactly. The first returned row is used.
            DataSet ds = cdb.DataSetSelect("select * from mis.gf_Operator where (user_id like 'gf%' or user_id like 'au%' ) and user_id='" + txt_user_id.Text.Replace("'", "''") + "' and user_password='" + txt_user_password.Text.Replace("'", "''") + "' ");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)     // gfXXX || auXXX
            {
                LogonDatas.cUserId = ds.Tables[0].Rows[0]["user_id"].ToString();
                LogonDatas.cUserName = ds.Tables[0].Rows[0]["user_name"].ToString().Trim();
                LogonDatas.cUserDepartment = ds.Tables[0].Rows[0]["user_department"].ToString();
                LogonDatas.cUserRight = ds.Tables[0].Rows[0]["user_right"].ToString().Trim();
                h = true;
            }

            if (h == true)
            {
                // The main form is shown with this form as owner before the version check runs,
                // and the login form is hidden rather than closed.
                frm_main fm = new frm_main();
                fm.Show(this);
                this.Hide();

                ds = new DataSet();
                this.Cursor = Cursors.WaitCursor;
                // A failing version query is caught and ignored, leaving ds an empty DataSet,
                // which the check below treats as no matching version.
                try
                {
                    ds = cdb.DataSetSelect("select * from mis.gf_ProData  where gf3_version='" + new ProjectPublicDatas().getSoftwareVersion() + "' ");
                }
                catch
                {
                }
                this.Cursor = Cursors.Default;
                // 0 means no row for this version was found and 1 means one was. Only 0 leads to
                // the update path.
                string cKey = ("0");
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        cKey = ("1");
                    }
                }

                if (cKey.Equals("0"))
                {
                    if (System.IO.File.Exists("C:\\MiriZa\\UAsset01.exe"))
                    {
                        System.Diagnostics.Process pp = System.Diagnostics.Process.Start("C:\\MiriZa\\UAsset01.exe");
                        // Waits at most one second for the updater, then closes and exits whether
                        // or not the updater has finished.
                        pp.WaitForExit(1000);

                        this.Close();
                        System.Windows.Forms.Application.Exit();

                    }
                    else
                    {
                        // Without the updater an error box is shown and the application exits the
                        // same way.
                        new ErrorBox(this, "โปรแกรมมีการปรับปรุงใหม่ กรุณา DownLoad ได้ที่ http://downloads.example/Downloads/MiriZa01.zip แล้ว Extract ไปไว้ที่ C:\\MiriZa");
                        this.Close();
                        System.Windows.Forms.Application.Exit();
                    }
                }
            }
            else
            {
                // A wrong id or password only shows a message, leaving the form open for another
                // try.
                MessageBox.Show("รหัสผู้ใช้ หรือ รหัสผ่านไม่ถูกต้อง!");
            }
        }

        private void btn_cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_login));
            this.btn_submit = new System.Windows.Forms.Button();
            this.txt_user_id = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_user_password = new System.Windows.Forms.TextBox();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_submit
            // 
            this.btn_submit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_submit.Location = new System.Drawing.Point(52, 120);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(75, 41);
            this.btn_submit.TabIndex = 2;
            this.btn_submit.Text = "ตกลง";
            this.btn_submit.UseVisualStyleBackColor = false;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // txt_user_id
            // 
            this.txt_user_id.Location = new System.Drawing.Point(114, 17);
            this.txt_user_id.Name = "txt_user_id";
            this.txt_user_id.Size = new System.Drawing.Size(125, 37);
            this.txt_user_id.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(48, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 29);
            this.label1.TabIndex = 2;
            this.label1.Text = "รหัสผู้ใช้";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(46, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 29);
            this.label2.TabIndex = 3;
            this.label2.Text = "รหัสผ่าน";
            // 
            // txt_user_password
            // 
            this.txt_user_password.Location = new System.Drawing.Point(114, 65);
            this.txt_user_password.Name = "txt_user_password";
            this.txt_user_password.PasswordChar = '*';
            this.txt_user_password.Size = new System.Drawing.Size(125, 37);
            this.txt_user_password.TabIndex = 1;
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(189, 120);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 41);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "ยกเลิก";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frm_login
            // 
            this.AcceptButton = this.btn_submit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.BackgroundImage = global::MiriZa.Properties.Resources.bg1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(301, 181);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.txt_user_password);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_user_id);
            this.Controls.Add(this.btn_submit);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ลงชื่อเข้าใช้ ระบบบริหารสินทรัพย์";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
    #endregion
}
