/*
 * Builds an Excel report of assets grouped by asset type. On load, the form fills three checked
 * lists with department, budget type and asset type entries, each held as the text "id,name" read
 * from the database. When the report button is clicked, Print2 reads the ids back out of the
 * checked entries and combines them with the optional year into a where clause. It then queries
 * assets joined with department and asset type names and writes one sheet row per asset into a
 * copy of an Excel template, with carried-forward, brought-forward and total lines built from a
 * running price sum. Print2 and getBJ both split entries on the first comma, so the lists must
 * keep the "id,name" format.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
	/// <summary>
	/// The form collects the report filters. The department list is at the top left, the budget
	/// list is below it, the asset type list is on the right, and the year box and report button
	/// sit along the bottom.
	/// </summary>
	public class frm_Report_Asset2 : System.Windows.Forms.Form 
	{
        private ArrayList aData1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckedListBox clb_AssetType;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox clb_Dep_Id;
        private System.Windows.Forms.CheckBox chk_Budget_All;
        private System.Windows.Forms.CheckBox chk_Dep_All;
        private System.Windows.Forms.Button btn_report;
        private ArrayList aData2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Year;
        private ArrayList aData3;
        /// <summary>
        /// Holds the names of the checked asset types, each followed by a comma except the last, so
        /// joining them gives a title line such as "Computer,Furniture".
        /// </summary>
        private ArrayList aData4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;

 	/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frm_Report_Asset2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // The lists are created after InitializeComponent, and Print2 clears them at the start
            // of every run, so repeated clicks do not add to old data.
            aData1 = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
		}

        /// <summary>
        /// Each list gets one entry per row, with columns 0 and 1 joined by a comma. Only the asset
        /// type parts are trimmed. If a table is empty a message is shown, but loading goes on with
        /// the next list.
        /// </summary>
        private void Frm_Asset2_Load(object sender, System.EventArgs e)
        {
            string sSql = "";
            // One connection object is reused for all three lookup queries.
            con_db C2 = new con_db();
            //หน่วยงาน
            DataSet ds1 = new DataSet();
            sSql = "SELECT * FROM mis.Department  order by Dep_Id";
            ds1 = C2.DataSetSelect(sSql);

            if ((ds1.Tables.Count > 0) && (ds1.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    this.clb_Dep_Id.Items.Add(ds1.Tables[0].Rows[i][0].ToString() + "," + ds1.Tables[0].Rows[i][1].ToString());
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
            //งบประมาณ
            DataSet ds2 = new DataSet();
            sSql = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";
            ds2 = C2.DataSetSelect(sSql);

            if ((ds2.Tables.Count > 0) && (ds2.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                {
                    this.clb_Budget_Type_Id.Items.Add(ds2.Tables[0].Rows[i][0].ToString() + "," + ds2.Tables[0].Rows[i][1].ToString());
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
            //ประเภทครุภัณฑ์
            DataSet ds3 = new DataSet();
            sSql = "SELECT * FROM mis.AssetType  order by ASType_Id";
            ds3 = C2.DataSetSelect(sSql);

            if ((ds3.Tables.Count > 0) && (ds3.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < ds3.Tables[0].Rows.Count; i++)
                {
                    this.clb_AssetType.Items.Add(ds3.Tables[0].Rows[i][0].ToString().Trim() + "," + ds3.Tables[0].Rows[i][1].ToString().Trim());
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
        }

        private void Print2()
        {
            // An empty year means no year filter. A trimmed year of two or three characters stops
            // the report before anything is queried.
            if (txt_Year.Text.Trim().Length > 1 && txt_Year.Text.Trim().Length < 4)
            {
                MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Every budget entry is snapshotted, not only the checked ones, so getBJ can label any
            // budget id that comes back in the results.
            string[] aBJ = new string[clb_Budget_Type_Id.Items.Count];
            for (int i = 0; i < clb_Budget_Type_Id.Items.Count; i++)
            {
                aBJ[i] = clb_Budget_Type_Id.Items[i].ToString().Trim();//xรหัสงานงบประมาณ
            }
            aData1.Clear();
            aData2.Clear();
            aData3.Clear();
            aData4.Clear();
            string sSql = "";
            string sType = "";
            string sDepName = "";
            int iRows = 3;
            int xRow = 0;
            double xSum = 0;
            DataSet ds = new DataSet();
            DB_MIS1 CD = new DB_MIS1();

            string sDep_Id = "";
            string sBudget_Id = "";
            string sW = "";

            // Either "all" or at least one checked item lets the report continue. With "all"
            // checked, sDep_Id stays empty, so no department filter is added even if items are
            // also checked.
            if (chk_Dep_All.Checked == true || clb_Dep_Id.CheckedItems.Count > 0)//หน่วยงาน
            {
                if (chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count > 0)
                {
                    if (clb_Dep_Id.CheckedItems.Count > 0)//หน่วยงาน
                    {
                        for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                // Each id is the text before the first comma, quoted, with single
                                // quotes doubled. For example, checked "01,Finance" and
                                // "02,Stores" give '01','02'.
                                sDep_Id = sDep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                            }
                            if (i == clb_Dep_Id.CheckedItems.Count - 1)//หน่วยงาน
                            {
                                sDep_Id = sDep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            //งบประมาณ
            if (chk_Budget_All.Checked == true || clb_Budget_Type_Id.CheckedItems.Count > 0)
            {
                if (chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                sBudget_Id = sBudget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                            }
                            if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                sBudget_Id = sBudget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            //ชนิดครுภัณฑ์ 
            if (clb_AssetType.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                {
                    if (i != clb_AssetType.CheckedItems.Count - 1)
                    {
                        sType = sType + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                    }
                    if (i == clb_AssetType.CheckedItems.Count - 1)
                    {
                        sType = sType + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                    }
                }
            }
            //...End: เลือกหน่วยงาน  งบประมาณ  ชนิดครุภัณฑ์ 
            if (sDep_Id.Trim().Length > 0)
            {
                // Each condition is appended with "and" only when sW already holds one, so any mix
                // of filters gives a valid clause.
                sW = "  a.dep_id  in (" + sDep_Id + ") ";
            }
            if (sBudget_Id.Trim().Length > 0)
            {
                if (sW.Trim().Length > 0)
                {
                    sW = sW + " and a.Budget_Id in(" + sBudget_Id + ") ";
                }
                else
                {
                    sW = sW + "  a.Budget_Id in(" + sBudget_Id + ") ";
                }
            }
            if (sType.Trim().Length > 0)
            {
                if (sW.Trim().Length > 0)
                {
                    sW = sW + " and a.ASType_Id in(" + sType + ") ";
                }
                else
                {
                    sW = sW + "  a.ASType_Id in(" + sType + ") ";
                }
            }
            if (txt_Year.Text.Trim().Length> 0)
            {
                if (sW.Trim().Length > 0)
                {
                    // The year is compared as text with Regist_Year, not as a number.
                    sW = sW + " and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                }
                else
                {
                    sW = sW + "  a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                }
            }


            if (sW.Trim().Length > 0)
            {
                // With no filters at all, no where keyword is added and every asset is selected.
                sW = " where " + sW;
            }

            // Asset_Id2 is a sort key taken from Asset_Id with 1-based SQL substring. If the id
            // starts with two characters and a slash, 12 characters from position 13 are used;
            // otherwise 15 from position 10. A missing department falls back to the default
            // institute name, and rows are ordered by type and then by this key.
            sSql = "select x.*,y.ASType_Name from(SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'สถาบันตัวอย่าง') AS Dep_name, a.Budget_Id,a.ASType_Id,case  when (substring(a.Asset_Id,1,3) like '__/' ) then substring(a.Asset_Id,13,25-13) else  substring(a.Asset_Id,10,25-10) end  AS Asset_Id2 FROM mis.Asset1 a LEFT JOIN mis.Department b on a.dep_id=b.dep_id " + sW + " ) x left join mis.AssetType y on x.ASType_Id=y.ASType_Id  order by x.ASType_Id,x.Asset_Id2";
            // The report button is disabled while the query runs and the sheet is filled. It is
            // re-enabled when Print2 reaches its end, and also before the early return after a
            // failed copy.
            btn_report.Enabled = false;
            ds = CD.DataSetSelect(sSql);
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                // The title's second line lists the checked asset type names. Each entry is split
                // on commas and index 1 is taken, so a name containing a comma is cut at that
                // comma.
                if (this.clb_AssetType.CheckedItems.Count > 0)
                {
                    if (this.clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < this.clb_AssetType.CheckedItems.Count; i++)
                        {
                            string ssData = this.clb_AssetType.CheckedItems[i].ToString();
                            string[] a5data = ssData.Split(new Char[] { ',' });
                            if (i != this.clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(a5data[1].Trim() + ",");
                            }
                            if (i == this.clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(a5data[1].Trim());
                            }
                        }
                    }

                    if (aData4.Count > 0)
                    {
                        for (int s = 0; s < aData4.Count; s++)
                        {
                            sDepName += aData4[s].ToString();
                        }
                    }
                }
                else
                {
                    sDepName = "สถาบันตัวอย่าง";
                }
                if ((ds.Tables[0].Rows.Count > 0))
                {
                    int iRow1 = 0;
                    // The template is copied to p_report3_p.xls and only the copy is opened and
                    // filled, so the template itself is never written to.
                    if (new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "p_report3.xls", new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", true, true) == false)
                    {
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        btn_report.Enabled = true;
                        return;
                    }

                    frm_progress1 fp = new frm_progress1();
                    fp.Show();

                    Naga_OfficeLib1.msOffice.msExcel oApp = new Naga_OfficeLib1.msOffice.msExcel();
                    // The copy is made a second time with overwrite before it is opened.
                    System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "p_report3.xls", new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", true);
                    oApp.Open(new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", "Sheet1", false);

                    // ส่วนราชการ
                    oApp.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์" + "\n" + sDepName);

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Progress is the share of rows done. For example, with 50 rows and i = 25
                        // it shows 50.
                        fp.SetValue((int)(i * (100.0 / ds.Tables[0].Rows.Count)));
                        string sDName = ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();

                        if ((sDName.Trim() == "" || (object)ds.Tables[0].Rows[i]["Dep_Name"].ToString() == null))
                        {
                            sDName = "สถาบันตัวอย่าง";
                        }
                        // Asset_Price is parsed with the current culture. A null price is skipped
                        // and adds nothing to the total.
                        if (ds.Tables[0].Rows[i]["Asset_Price"] != DBNull.Value)
                            xSum = xSum + double.Parse(ds.Tables[0].Rows[i]["Asset_Price"].ToString());
                        int o = i + 1;

                        oApp.CellsArray("A" + iRows.ToString() + ":I" + iRows.ToString(),
                           o.ToString(),
                           "'" + ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                           ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim(),
                           ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + " (" + ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim() + ")",
                           ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                           ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                            new ThaiDate().CovertSDate2TDate(ds.Tables[0].Rows[i]["Regist_Date"].ToString()),
                           sDName,
                           getBJ(ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim(), aBJ));

                        iRows = iRows + 1;
                        o++;
                        iRow1 = iRow1 + 1;
                        xRow++;
                        // xRow counts lines on the current page. After 26 lines, and only if rows
                        // remain, a carried-forward line with the running sum is written.
                        if (xRow == 26 && iRow1 != ds.Tables[0].Rows.Count)
                        {
                            oApp.CellsArray("A" + iRows.ToString() + ":I" + iRows.ToString(), "", "", "", "ยอดยกไป ", xSum.ToString().Trim(), "", "", "", "");
                            iRows = iRows + 1;
                            xRow++;
                        }
                        // Right after the carried-forward line, xRow is 27, so a brought-forward
                        // line follows at once and xRow restarts at 1 to count it. Later pages
                        // therefore hold 25 asset rows between the two sum lines, and the first
                        // page holds 26.
                        if (xRow == 27 && iRow1 != ds.Tables[0].Rows.Count)
                        {
                            oApp.CellsArray("A" + iRows.ToString() + ":I" + iRows.ToString(), " ", " ", " ", "ยอดยกมา ", xSum.ToString().Trim(), " ", " ", " ", " ");
                            iRows = iRows + 1;
                            xRow = 0;
                            xRow++;
                        }
                    }
                    // After the last row, a total line with the sum of all parsed prices is
                    // written under it. Sums are formatted with the current culture.
                    if (iRow1 == ds.Tables[0].Rows.Count)
                    {
                        oApp.CellsArray("A" + iRows.ToString() + ":I" + iRows.ToString(), " ", " ", " ", "ยอดรวม ", xSum.ToString().Trim(), " ", " ", " ", " ");
                    }

                    // Excel is made visible so the user can view or print the filled copy, and the
                    // progress form is then closed.
                    oApp.SetVisible(true);
                    fp.SetValue(100);
                    fp.Close();
                    fp.Dispose();
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
            btn_report.Enabled = true;
        }

        private void btn_report_Click(object sender, System.EventArgs e)
        {
            Print2();
        }

        /// <summary>
        /// Finds the budget entry whose id part matches cId. Entries are the trimmed "id,name"
        /// texts collected at the start of Print2.
        /// </summary>
        private string getBJ(string cId ,string[] aBJx)
        {
            string sRetrurn = " ";
            for (int s = 0 ; s <aBJx.Length; s++)
            {
                // The id part of each budget entry, the text before the first comma, is compared
                // with cId. When nothing matches, a
                // single space is returned so the budget cell is still written.
                if (aBJx[s].Substring(0, aBJx[s].IndexOf(',')).Trim() == cId)
                {
                    // The whole entry is returned, name included, and the first match wins if ids
                    // repeat.
                    sRetrurn = aBJx[s];
                    break;
                }
            }
            return sRetrurn;
     
        }

        private void txt_Year_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
              // Only digits and control keys such as Backspace reach the box. Together with
              // MaxLength 4, this keeps typed years to at most four digits.
              if (!(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)))
                    {
              e.Handled = true;
                    }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on the explicit dispose path. Finalizer calls
			// skip straight to the base class.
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.clb_AssetType = new System.Windows.Forms.CheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chk_Budget_All = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chk_Dep_All = new System.Windows.Forms.CheckBox();
            this.btn_report = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Year = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.clb_AssetType);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(471, 451);
            this.groupBox3.TabIndex = 209;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "เลือกตามชนิดครุภัณฑ์";
            // 
            // clb_AssetType
            // 
            this.clb_AssetType.CheckOnClick = true;
            this.clb_AssetType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_AssetType.FormattingEnabled = true;
            this.clb_AssetType.Location = new System.Drawing.Point(3, 33);
            this.clb_AssetType.Name = "clb_AssetType";
            this.clb_AssetType.Size = new System.Drawing.Size(465, 388);
            this.clb_AssetType.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Controls.Add(this.panel5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 227);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(478, 224);
            this.groupBox2.TabIndex = 208;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกงบประมาณ";
            // 
            // clb_Budget_Type_Id
            // 
            this.clb_Budget_Type_Id.CheckOnClick = true;
            this.clb_Budget_Type_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_Budget_Type_Id.FormattingEnabled = true;
            this.clb_Budget_Type_Id.Location = new System.Drawing.Point(3, 33);
            this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(472, 132);
            this.clb_Budget_Type_Id.TabIndex = 198;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chk_Budget_All);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 181);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(472, 40);
            this.panel5.TabIndex = 199;
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(3, 5);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 202;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.clb_Dep_Id);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(478, 227);
            this.groupBox1.TabIndex = 207;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกหน่วยงาน";
            // 
            // clb_Dep_Id
            // 
            this.clb_Dep_Id.CheckOnClick = true;
            this.clb_Dep_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(3, 33);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(472, 132);
            this.clb_Dep_Id.TabIndex = 198;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chk_Dep_All);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 181);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(472, 43);
            this.panel4.TabIndex = 199;
            // 
            // chk_Dep_All
            // 
            this.chk_Dep_All.AutoSize = true;
            this.chk_Dep_All.Location = new System.Drawing.Point(3, 5);
            this.chk_Dep_All.Name = "chk_Dep_All";
            this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
            this.chk_Dep_All.TabIndex = 201;
            this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
            this.chk_Dep_All.UseVisualStyleBackColor = true;
            // 
            // btn_report
            // 
            this.btn_report.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report.Location = new System.Drawing.Point(316, 3);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(317, 56);
            this.btn_report.TabIndex = 203;
            this.btn_report.Text = "พิมพ์/ออกรายงาน";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 29);
            this.label1.TabIndex = 210;
            this.label1.Text = "ปี พ.ศ.";
            // 
            // txt_Year
            // 
            this.txt_Year.Location = new System.Drawing.Point(90, 10);
            this.txt_Year.MaxLength = 4;
            this.txt_Year.Name = "txt_Year";
            this.txt_Year.Size = new System.Drawing.Size(75, 37);
            this.txt_Year.TabIndex = 211;
            this.txt_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Year_KeyPress);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_report);
            this.panel1.Controls.Add(this.txt_Year);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 451);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(949, 61);
            this.panel1.TabIndex = 212;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(478, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(471, 451);
            this.panel2.TabIndex = 213;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(478, 227);
            this.panel3.TabIndex = 214;
            // 
            // frm_Report_Asset2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(949, 512);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Report_Asset2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานครุภัณฑ์แยกตามชนิด";
            this.Load += new System.EventHandler(this.Frm_Asset2_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
