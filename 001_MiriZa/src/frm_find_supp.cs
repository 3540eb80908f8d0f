/*
 * Shows suppliers matching a search text in a list box. Selecting an entry splits it into its
 * parts, and double-clicking a selected entry marks the choice and closes the form. The caller
 * reads getChk to learn whether a choice was made and getValue for the split parts.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>
    /// Summary description for frm_find_supp.
    /// </summary>
    #region Class
    public class frm_find_supp : System.Windows.Forms.Form
    {
        private string[] return_values;
        private System.Windows.Forms.ListBox lv_result;
        /// <summary>
        /// Set only by a double-click while an entry is selected; it stays false when the window is
        /// closed any other way.
        /// </summary>
        private bool chk = false;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frm_find_supp()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region Function
        public void find_supp(string src)
        {
            string str;
            string safeSrc = (src ?? "").Replace("'", "''");
            con_db cdb = new con_db();
            // The same escaped text is matched anywhere in either tax_no or supp_name, against a
            // table name prefixed with cdb.cUserServer.
            System.Data.DataSet ds = cdb.DataSetSelect("select * from " + cdb.cUserServer + "gf_Supplier where tax_no like '%" + safeSrc + "%' or supp_name like '%" + safeSrc + "%' ");
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    // Each hit is shown as tax_no ~ supp_name with both parts trimmed. Items are
                    // appended without clearing, so two calls list both result sets.
                    str = ds.Tables[0].Rows[i]["tax_no"].ToString().Trim() + " ~ " + ds.Tables[0].Rows[i]["supp_name"].ToString().Trim();
                    lv_result.Items.Add(str);
                }

            }
            ds.Clear();

        }

        private void lv_result_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Splitting on ~ keeps the spaces around it: 123 ~ ABC gives "123 " and " ABC".
            // getValue returns this last split, or null if nothing was ever selected.
            return_values = lv_result.SelectedItem.ToString().Split('~');
        }

        public bool getChk()
        {
            return chk;
        }
        public Array getValue()
        {
            return return_values;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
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
            this.lv_result = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lv_result
            // 
            this.lv_result.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.lv_result.FormattingEnabled = true;
            this.lv_result.ItemHeight = 29;
            this.lv_result.Location = new System.Drawing.Point(12, 12);
            this.lv_result.Name = "lv_result";
            this.lv_result.Size = new System.Drawing.Size(652, 381);
            this.lv_result.TabIndex = 0;
            this.lv_result.SelectedIndexChanged += new System.EventHandler(this.lv_result_SelectedIndexChanged);
            this.lv_result.DoubleClick += new System.EventHandler(this.lv_result_DoubleClick);
            // 
            // frm_find_supp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.ClientSize = new System.Drawing.Size(674, 427);
            this.Controls.Add(this.lv_result);
            this.Name = "frm_find_supp";
            this.Text = "รายการผู้ขาย";
            this.Load += new System.EventHandler(this.frm_find_supp_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private void lv_result_DoubleClick(object sender, System.EventArgs e)
        {
            if (lv_result.SelectedItems.Count > 0)
            {
                chk = true;
                this.Close();
            }
        }

        private void frm_find_supp_Load(object sender, System.EventArgs e)
        {

        }
    }
}
