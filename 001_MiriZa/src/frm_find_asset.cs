/*
 * Fills a list box with asset rows as text lines and hands back the chosen line split into fields.
 * Each find_asset overload turns every row of the first table into one line of five values joined
 * by " ~ " and appends it, so repeated calls add to what is already shown. Selecting a line splits
 * it into return_values, and double-clicking a selected line sets chk and closes the form. Callers
 * check getChk and then read getValues after the form has closed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace MiriZa
{
	/// <summary>
	/// Summary description for frm_find_asset.
	/// </summary>
	public class frm_find_asset : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lv_result;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Stays false unless a double-click on a selected line closes the form.
		/// </summary>
		private bool chk = false;
		private string[] return_values;		

		public frm_find_asset()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void find_asset(string src)
		{
			string bar;

			// Doubling single quotes keeps the term inside the quoted LIKE pattern, and a null
			// term is treated as an empty one.
			string find = (src ?? "").Replace("'", "''");
			con_db cs = new con_db();
			DataSet ds = cs.DataSetSelect("select * from " + cs.cUserServer + "Asset1 where Asset_Id like '%" + find + "%' or Asset_Name like '%" + find + "%'");
			if (ds.Tables.Count > 0)
			{
				for(int i=0;i<=ds.Tables[0].Rows.Count-1;i++)
				{
					bar = ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim() + " ~ " 
						+ ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + " ~ " 
						+ ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim() + " ~ " 
						+ ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim() + " ~ " 
						+ ds.Tables[0].Rows[i]["Asset_Unit"].ToString().Trim();
					lv_result.Items.Add(bar);					
				}
			}
			// The rows are dropped from the DataSet once they have been copied into the list.
			ds.Clear();
		}

		public void find_asset(DataSet ds)
		{
			if (ds.Tables.Count > 0)
			{
				string bar;
				for(int i=0;i<=ds.Tables[0].Rows.Count-1;i++)
				{
					// The caller supplies these rows, so its table must carry CutPaid_No and
					// Asset_Num in place of Asset_Id and Asset_Detail.
					bar = ds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + " ~ " 
						+ ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + " ~ " 
						+ ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim() + " ~ " 
						+ ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim() + " ~ " 
						+ ds.Tables[0].Rows[i]["Asset_Unit"].ToString().Trim();
					lv_result.Items.Add(bar);					
				}
			}
			ds.Clear();
		}

		public bool getChk()
		{
			return this.chk;
		}

		public Array getValue()
		{
			// Returns the same array as getValues, which is null until a line has been selected.
			return this.return_values;
		}

		public string[] getValues()
		{
			return this.return_values;
		}

		private void lv_result_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.lv_result.SelectedItems.Count > 0)
			{
				this.chk = true;
				this.Close();
			}
		}

		private void lv_result_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The split is on '~' alone, so each field keeps the spaces around the separator: "A1
			// ~ Chair" gives "A1 " and " Chair".
			this.return_values = this.lv_result.SelectedItem.ToString().Split('~');
		}

		private void frm_find_asset_Load(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
            this.lv_result.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lv_result.FormattingEnabled = true;
            this.lv_result.ItemHeight = 29;
            this.lv_result.Location = new System.Drawing.Point(12, 12);
            this.lv_result.Name = "lv_result";
            this.lv_result.Size = new System.Drawing.Size(652, 410);
            this.lv_result.TabIndex = 1;
            this.lv_result.SelectedIndexChanged += new System.EventHandler(this.lv_result_SelectedIndexChanged);
            this.lv_result.DoubleClick += new System.EventHandler(this.lv_result_DoubleClick);
            // 
            // frm_find_asset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(674, 430);
            this.Controls.Add(this.lv_result);
            this.Name = "frm_find_asset";
            this.Text = "รายการสินทรัพย์";
            this.Load += new System.EventHandler(this.frm_find_asset_Load);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
