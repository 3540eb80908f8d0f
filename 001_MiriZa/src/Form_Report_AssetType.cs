/*
 * Windows form that builds an asset depreciation report grouped by asset type and opens it in
 * Excel. On load it fills two checked lists, departments and budget types, and a combo box of
 * calculation date ranges. Each list item is stored as "Id,Name" and each range as
 * "dd/MM/yyyy-dd/MM/yyyy". When the report button is clicked, Print1 reads these selections back,
 * builds a SQL filter and an aggregate query, and writes one row per asset type plus a totals row
 * into a copy of an Excel template. The date conversion helper chkDate is used both when filling
 * the combo box and when reading it back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;

using wr_Lib1;

using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;
using ThaiFunction = wr_Lib1.ThaiFunction;
using msOffice = Naga_OfficeLib1.msOffice;


namespace MiriZa
{
	/// <summary>
	/// Summary description for Form_Report_AssetType.
	/// </summary>
	public class Form_Report_AssetType : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox chk_Budget_All;
		private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chk_Dep_All;
		/// <summary>
		/// Each item is "Dep_Id,Name"; Print1 splits it at the first comma, so the id part must not
		/// contain a comma.
		/// </summary>
		private System.Windows.Forms.CheckedListBox clb_Dep_Id;
		private System.Windows.Forms.Button btn_report;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Drop-down-only list of "start-end" ranges; Print1 reads fixed character positions from
		/// its text, so the item format must stay exactly 21 characters.
		/// </summary>
		private System.Windows.Forms.ComboBox cb_CalDate;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; the lists are filled later by the Load handler.
		/// </summary>
		public Form_Report_AssetType()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Runs three queries in turn and fills the three selectors; if a query returns no table or
		/// no rows, that selector is simply left without database items.
		/// </summary>
		private void Form_Report_AssetType_Load(object sender, System.EventArgs e)
		{
           
            DB_MIS1 dbc = new DB_MIS1();

            //Department
            DataSet ds = new DataSet();
            String str_SUB = "";

            str_SUB = "SELECT * FROM mis.Department  order by Dep_Id";

            ds = dbc.DataSetSelect(str_SUB);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Joins the first two columns of each row with a comma, which is the "Id,Name"
                    // shape that Print1 splits apart.
                    clb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());
                }

            }
            
            //BugetType
            DataSet ds1 = new DataSet();
            str_SUB = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";

            ds1 = dbc.DataSetSelect(str_SUB);
            if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            {

                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    clb_Budget_Type_Id.Items.Add(ds1.Tables[0].Rows[i][0].ToString() + "," + ds1.Tables[0].Rows[i][1].ToString());
                }

            }

            // Two budget entries are added by hand after the database rows, in the same "Id,Name"
            // form so Print1 treats them like any other budget item.
            clb_Budget_Type_Id.Items.Add("บ,เงินบริจาค");

            clb_Budget_Type_Id.Items.Add("อ,อื่นๆ");

           /// calDate
            cb_CalDate.Items.Clear();

            // One row per distinct Start_Date/Cal_Date pair, with the newest Cal_Date first; only
            // the two date columns are used below.
            str_SUB = "select Start_Date, Cal_Date, count(*) as Item_Count, sum(Asset_Price) as Asset_Amount, sum(VD_Inc_Amt) as VD_Inc_Amt, sum(VD_Cal_Amt) as VD_Cal_Amt, sum(VD_Total_Amt) as VD_Total_Amt, sum(BAL_Amt) as BAL_Amt from mis.AssetCal1 group by Start_Date,Cal_Date  order by Cal_Date desc, Start_Date";
            DataSet ds2 = new DataSet();

            ds2 = dbc.DataSetSelect(str_SUB);
            if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
            {

                for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                {
                    // chkDate turns each yyyy-MM-dd value into dd/MM/yyyy, so an item reads like
                    // "dd/MM/yyyy-dd/MM/yyyy".
                    cb_CalDate.Items.Add(chkDate(ds2.Tables[0].Rows[i]["Start_Date"].ToString().Trim()) + "-" + chkDate(ds2.Tables[0].Rows[i]["Cal_Date"].ToString().Trim()));
                }
            }
        }

        /// <summary>
        /// Validates the selections, builds the SQL, runs it and fills the Excel sheet. It returns
        /// early with a message if no department or no budget option is chosen. When "all" is
        /// ticked, the id list stays empty and no filter is added for that dimension.
        /// </summary>
        private void Print1()
        {
            String Dep_Id = "";
            String Budget_Id = "";
            String str_cond = "";
            String str_Dep_Id = "";
            String str_Budget_Id = "";

            //Department
            if (chk_Dep_All.Checked || clb_Dep_Id.CheckedItems.Count > 0)
            {
                // A ticked "all" box takes precedence over any individual ticks.
                if (!chk_Dep_All.Checked && clb_Dep_Id.CheckedItems.Count > 0)
                {
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        // Builds a quoted SQL list and a display label in one pass, for example
                        // ticks "01,A" and "02,B" give Dep_Id "'01','02'" and label "A, B". The
                        // last item gets no trailing separator.
                        for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i = i + 1)
                        {
                            if (i != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                // Single quotes inside the id are doubled before it is wrapped in
                                // quotes.
                                Dep_Id = Dep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                                str_Dep_Id = str_Dep_Id + clb_Dep_Id.CheckedItems[i].ToString().Substring(clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',') + 1).Trim()+", ";
                            }

                            if (i == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                Dep_Id = Dep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                                str_Dep_Id = str_Dep_Id + clb_Dep_Id.CheckedItems[i].ToString().Substring(clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',') + 1).Trim();
                            }
                        }

                    }
                }
                else
                {
                    str_Dep_Id = "สถาบันตัวอย่าง";
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //Budget Type
            if (chk_Budget_All.Checked || clb_Budget_Type_Id.CheckedItems.Count > 0)
            {
                if (!chk_Budget_All.Checked && clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        // Same pattern as departments, except the budget label is joined with ","
                        // and no space, and the names are not trimmed.
                        for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i = i + 1)
                        {
                            if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                Budget_Id = Budget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                                str_Budget_Id = str_Budget_Id + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',') + 1) + ",";
                            }

                            if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                Budget_Id = Budget_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                                str_Budget_Id = str_Budget_Id + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',') + 1);
                            }
                        }

                    }
                }
                else
                {
                    str_Budget_Id = "ทุกงบประมาณ";
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Each filter is added only when its id list is non-empty. The two filters are joined
            // with "and".
            if (Dep_Id.Trim().Length > 0)
            {
                str_cond = "  dep_id  in (" + Dep_Id + ") ";
            }

            if (Budget_Id.Trim().Length > 0)
            {
                if (str_cond.Trim().Length > 0)
                {
                    str_cond = str_cond + " and Budget_Id in(" + Budget_Id + ") ";
                }
                else
                {
                    str_cond = str_cond + "  Budget_Id in(" + Budget_Id + ") ";
                }
            }



            if (str_cond.Trim().Length > 0)
            {
                // The leading " and " lets str_cond be appended directly after the fixed
                // conditions in the Asset1 WHERE clause; it stays empty when both "all" boxes are
                // ticked.
                str_cond =" and "+ str_cond;
            }

            // The combo text is "dd/MM/yyyy-dd/MM/yyyy": characters 0–9 are the start date and
            // 11–20 are the calculation date. chkDate converts each back to yyyy-MM-dd for the
            // query.
            string cal_start_date = chkDate(cb_CalDate.Text.Trim().Substring(0, 10));
            string cal_date = chkDate(cb_CalDate.Text.Trim().Substring(11, 10));
            /// Begin เนื่องจากมีการคิดค่าเสื่อมมากกว่าหนึ่งครั้ง ดังนั้นต้องให้ในกรณีที่เลือกวันที่คำนวนค่าเสื่อมที่ผ่านมา 
            // ต้องไม่นำค่าการผ่อนก่อนการคำนวนค่าเสื่อมมาคิดรวม
            string str_sub = "";
            // The inner query keeps assets registered by cal_date that have either no Outof_Date
            // or one not before the start date. Their price must also meet a minimum that depends
            // on whether they were registered before or after a fixed date. These assets are
            // joined to their AssetCal1 row for that exact Cal_Date, and only assets with such a
            // row are summed per ASType_Id. The outer query adds the type name.
            str_sub = "select  a.*,b.ASType_Name  from ";
            str_sub = str_sub + "(";
            str_sub = str_sub 
                    + "select a.ASType_Id , sum(isnull(b.Asset_Num,a.Asset_Num)) as Asset_Num , sum(isnull(b.Asset_Price,a.Asset_Price)) as Asset_Price, sum(isnull(b.VD_INC_Amt,0.00)) as VD_Inc, sum(isnull(b.VD_CAL_Amt,0.00)) as Last_Price, "
                    + "sum(isnull(b.VD_TOTAL_Amt,0.00)) as VD_Total , sum(isnull(b.BAL_Amt,a.Asset_Num*a.Asset_Price)) as Balance_Total   from (\r\n"
                    + "select * from mis.Asset1 where Regist_Date <= '" + cal_date.Replace("'", "''") + "' and (rtrim(Outof_Date)='' or Outof_Date >= '" + cal_start_date.Replace("'", "''") + "') and ((Regist_Date < '2562-10-01' and Asset_Price >= 5000) or (Regist_Date >= '2562-10-01' and Asset_Price >= 10000)) " + str_cond + " \r\n"
                    + ") a left join (select * from mis.AssetCal1 where Cal_Date ='" + cal_date.Replace("'", "''") + "') b on a.Asset_Id=b.Asset_Id  where not (b.Cal_Date is null)  group by a.ASType_Id";
            // A left join keeps a type's totals even when it has no AssetType row; ASType_Name is
            // then null.
            str_sub = str_sub + ") a  left join mis.AssetType  b  on a.ASType_Id = b.ASType_Id  order by a.ASType_Id ";
            //  End เนื่องจากมีการคิดค่าเสื่อมมากกว่าหนึ่งครั้ง ดังนั้นต้องให้ในกรณีที่เลือกวันที่คำนวนค่าเสื่อมที่ผ่านมา 
            // ต้องไม่นำค่าการผ่อนก่อนการคำนวนค่าเสื่อมมารวมคิด

            DB_MIS1 dbc = new DB_MIS1();
            DataSet ds2 = new DataSet();
            ds2 = dbc.DataSetSelect(str_sub);
            if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
            {
            
                Naga_File obj_file = new Naga_File();
                // The report is written to a copy so the template itself stays unchanged; a failed
                // copy aborts with a message.
                if (!obj_file.CopyFile(new ProjectPublicDatas().getPathReport() + "Report_AssetType1.xls", new ProjectPublicDatas().getPathReport() + "Report_AssetType1_p.xls", true, true))
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                    return;
                }
                msExcel App = new msOffice.msExcel();
                File.Copy(new ProjectPublicDatas().getPathReport() + "Report_AssetType1.xls", new ProjectPublicDatas().getPathReport() + "Report_AssetType1_p.xls", true);
                App.Open(new ProjectPublicDatas().getPathReport() + "Report_AssetType1_p.xls", "Sheet1", false);
                

                   

                // With more than two result rows, extra rows are inserted at row 6 so the totals
                // row lands below the data. For example, 5 types insert 3 rows, data fills rows
                // 5–9, and totals go in row 10.
                if (ds2.Tables[0].Rows.Count > 2)
                {
                    App.InsertRows("A6", "E6", ds2.Tables[0].Rows.Count - 2);
                }
                // Rows 1–3 hold the heading with the Thai-formatted calculation date, the
                // department label and the budget label.
                App.Cells(1, 1, "รายงานค่าเสื่อมตามประเภทสินทรัพย์ คำนวน ณ วันที่ : " + new ThaiFunction.ThaiDate().CovertSDate2TDate(cal_date));
                App.Cells(2, 1, "หน่วยงาน : " + str_Dep_Id);
                App.Cells(3, 1, "ประเภทงบ : " + str_Budget_Id);

                App.Cells(4, 4, "ค่าเสื่อมราคา");
                int iRow = 5;
                // Running totals, indexed 0–4 for Asset_Num, Asset_Price, Last_Price, VD_Total and
                // Balance_Total, which match columns B–F. VD_Inc is queried but neither written
                // nor summed.
                double[] myVar = new double[5];
                for (int i = 0; i < ds2.Tables[0].Rows.Count; i = i + 1)
                {
                    // double.Parse uses the current culture and throws if a value is not numeric.
                    myVar[0] = myVar[0] + double.Parse(ds2.Tables[0].Rows[i]["Asset_Num"].ToString());
                    myVar[1] = myVar[1] + double.Parse(ds2.Tables[0].Rows[i]["Asset_Price"].ToString());
                    myVar[2] = myVar[2] + double.Parse(ds2.Tables[0].Rows[i]["Last_Price"].ToString());
                    myVar[3] = myVar[3] + double.Parse(ds2.Tables[0].Rows[i]["VD_Total"].ToString());
                    myVar[4] = myVar[4] + double.Parse(ds2.Tables[0].Rows[i]["Balance_Total"].ToString());
                    App.CellsArray("A" + iRow.ToString() + ":F" + iRow.ToString(), new object[]{ds2.Tables[0].Rows[i]["ASType_Name"].ToString().Trim()
                                                                                           ,ds2.Tables[0].Rows[i]["Asset_Num"].ToString().Trim()
                                                                                           ,ds2.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()
                                                                                           ,ds2.Tables[0].Rows[i]["Last_Price"].ToString().Trim()
                                                                                           ,ds2.Tables[0].Rows[i]["VD_Total"].ToString().Trim()
                                                                                           ,ds2.Tables[0].Rows[i]["Balance_Total"].ToString().Trim()});
                    iRow = iRow + 1;
                }

                // The totals row goes directly under the last data row, because iRow has already
                // moved past it.
                App.CellsArray("A" + iRow.ToString() + ":F" + iRow.ToString(), new object[]{ "รวม",myVar[0].ToString()
                                                                                           ,myVar[1].ToString()
                                                                                           ,myVar[2].ToString()
                                                                                           ,myVar[3].ToString()
                                                                                           ,myVar[4].ToString()});

                // Excel is shown only after all cells are written.
                App.SetVisible(true);
            }

            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Requires a date range of at least 20 characters before printing. The button is disabled
        /// while Print1 runs so a second click cannot start another report.
        /// </summary>
        private void btn_report_Click(object sender, System.EventArgs e)
        {
            if (cb_CalDate.Text.Trim().Length >= 20)
            {
                btn_report.Enabled = false;
                Print1();
                btn_report.Enabled = true;
            }
        }           

        /// <summary>
        /// Swaps the order of a 10-character date and its separator in either direction.
        /// "dd/MM/yyyy" becomes "yyyy-MM-dd", and "yyyy-MM-dd" becomes "dd/MM/yyyy". Any other
        /// length or part count returns an empty string. Exceptions are swallowed and also yield an
        /// empty string.
        /// </summary>
        private String chkDate(String cDate)
        {
            String str_date = "";
            try
            {
                if (cDate.Length == 10)
                {
                    String[] m_date = cDate.Split('/');
                    if (m_date.Length == 3)
                    {
                        str_date = m_date[2] + "-" + m_date[1] + "-" + m_date[0];
                    }
                    else
                    {
                        m_date = cDate.Split('-');
                        if (m_date.Length == 3)
                        {
                            str_date = m_date[2] + "/" + m_date[1] + "/" + m_date[0];
                        }
                    }

                }
            }
            catch
            {
            }
            return str_date;
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on an explicit Dispose, not from the finalizer
			// path.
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chk_Budget_All = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_Dep_All = new System.Windows.Forms.CheckBox();
            this.btn_report = new System.Windows.Forms.Button();
            this.cb_CalDate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 218);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(735, 206);
            this.groupBox2.TabIndex = 216;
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
            this.clb_Budget_Type_Id.Size = new System.Drawing.Size(729, 132);
            this.clb_Budget_Type_Id.TabIndex = 198;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chk_Budget_All);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 165);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(729, 38);
            this.panel2.TabIndex = 199;
            // 
            // chk_Budget_All
            // 
            this.chk_Budget_All.AutoSize = true;
            this.chk_Budget_All.Location = new System.Drawing.Point(3, 2);
            this.chk_Budget_All.Name = "chk_Budget_All";
            this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
            this.chk_Budget_All.TabIndex = 202;
            this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
            this.chk_Budget_All.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.clb_Dep_Id);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(735, 218);
            this.groupBox1.TabIndex = 215;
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
            this.clb_Dep_Id.Size = new System.Drawing.Size(729, 142);
            this.clb_Dep_Id.TabIndex = 198;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chk_Dep_All);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 175);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(729, 40);
            this.panel1.TabIndex = 199;
            // 
            // chk_Dep_All
            // 
            this.chk_Dep_All.AutoSize = true;
            this.chk_Dep_All.Location = new System.Drawing.Point(2, 4);
            this.chk_Dep_All.Name = "chk_Dep_All";
            this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
            this.chk_Dep_All.TabIndex = 201;
            this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
            this.chk_Dep_All.UseVisualStyleBackColor = true;
            // 
            // btn_report
            // 
            this.btn_report.BackColor = System.Drawing.SystemColors.Control;
            this.btn_report.Location = new System.Drawing.Point(499, 436);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(215, 47);
            this.btn_report.TabIndex = 213;
            this.btn_report.Text = "พิมพ์/ออกรายงาน";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // cb_CalDate
            // 
            this.cb_CalDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CalDate.FormattingEnabled = true;
            this.cb_CalDate.Location = new System.Drawing.Point(199, 441);
            this.cb_CalDate.Name = "cb_CalDate";
            this.cb_CalDate.Size = new System.Drawing.Size(274, 37);
            this.cb_CalDate.TabIndex = 218;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 445);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 29);
            this.label1.TabIndex = 217;
            this.label1.Text = "เลือกช่วงวันที่คำนวณค่าเสื่อม";
            // 
            // Form_Report_AssetType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(735, 493);
            this.Controls.Add(this.cb_CalDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_report);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Report_AssetType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานค่าเสื่อมตามประเภทสินทรัพย์";
            this.Load += new System.EventHandler(this.Form_Report_AssetType_Load);
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}


}
