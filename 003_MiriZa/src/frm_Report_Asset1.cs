/*
 * Builds a filtered asset list and writes it into a copy of an Excel template with page subtotals.
 * On load, the form fills three checked lists (departments, budget types, asset classes) from the
 * database, each item as "id,name". The report button runs Print2, which checks the selections and
 * builds a WHERE clause from the ids before each item's first comma plus an optional year. It then
 * runs one joined query and writes the rows into the sheet with carry-forward rows and a grand
 * total. getBJ maps each row's budget id back to a budget list entry, and the KeyPress handler
 * keeps the year box numeric.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;
using wr_Lib1;


namespace MiriZa
{
    /// <summary>
    /// Holds no state besides its controls and aData4; every report run clears the lists and
    /// rebuilds the filter and sheet from the current control values.
    /// </summary>
    public class frm_Report_Asset1 : Form
    {
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckedListBox clb_AssetType;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chk_Budget_All;
        private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chk_Dep_All;
        private System.Windows.Forms.CheckedListBox clb_Dep_Id;
        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Year;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;

        /// <summary>
        /// Disposes the designer component container only when called from Dispose(), not from the
        /// finalizer, then lets Form release its controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Docking depends on the Controls.Add order at the end: panel1 (added last) docks to the
        /// bottom first, then panel2 takes the right side and panel3 the top of what remains.
        /// groupBox2 fills the rest, which is why panel3's width is 949 − 471 = 478.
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
            this.groupBox3.Text = "เลือกตามประเภทครุภัณฑ์";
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
            // frm_Report_Asset1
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
            this.Name = "frm_Report_Asset1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานครุภัณฑ์แยกตามประเภท";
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

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only aData4 is read later; all four lists are cleared at the start of each report run.
        /// </summary>
        private ArrayList aData1;
        private ArrayList aData2;
        private ArrayList aData3;
        /// <summary>
        /// Receives the checked asset class names, each but the last with a trailing comma, to
        /// build the sheet heading.
        /// </summary>
        private ArrayList aData4;

        /// <summary>
        /// Creates the controls before the lists; Frm_Asset2_Load runs later, when the form is
        /// first shown.
        /// </summary>
        public frm_Report_Asset1()
        {
            InitializeComponent();

            aData1 = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
        }

        /// <summary>
        /// Runs the three lookups on one connection object; each failed or empty lookup shows its
        /// own message but does not stop the others, so the form can open with some lists empty.
        /// </summary>
        private void Frm_Asset2_Load(object sender, EventArgs e)
        {
            string s = "";
            con_db xx = new con_db();
            DataSet r = new DataSet();
            s = "SELECT * FROM mis.Department  order by Dep_Id";
            r = xx.DataSetSelect(s);

            if ((r.Tables.Count > 0) && (r.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < r.Tables[0].Rows.Count; i++)
                {
                    // Stores the first two columns as "id,name"; Print2 takes the id as the text
                    // before the first comma, so an id containing a comma would be cut short.
                    clb_Dep_Id.Items.Add("" + r.Tables[0].Rows[i][0].ToString() + "," + r.Tables[0].Rows[i][1].ToString() + "");
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }

            DataSet rw = new DataSet();
            s = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";
            rw = xx.DataSetSelect(s);

            if ((rw.Tables.Count > 0) && (rw.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < rw.Tables[0].Rows.Count; i++)
                {
                    clb_Budget_Type_Id.Items.Add("" + rw.Tables[0].Rows[i][0].ToString() + "," + rw.Tables[0].Rows[i][1].ToString() + "");
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }

            DataSet re = new DataSet();
            s = "SELECT * FROM mis.AssetClass  order by ASClass_Id";

            re = xx.DataSetSelect(s);

            if ((re.Tables.Count > 0) && (re.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < re.Tables[0].Rows.Count; i++)
                {
                    // Unlike the other two lists, asset class ids and names are trimmed here, so
                    // padded database values do not end up inside the IN list.
                    clb_AssetType.Items.Add("" + re.Tables[0].Rows[i][0].ToString().Trim() + "," + re.Tables[0].Rows[i][1].ToString().Trim() + "");
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
        }

        /// <summary>
        /// Order matters: validation, then the budget snapshot, then filter strings, then the
        /// query, then the Excel export. The button is disabled from the query until the end so a
        /// second click cannot start a parallel export.
        /// </summary>
        private void Print2()
        {
            string[] separators;
            int n;
            string sWhere;
            string sType;
            string shn;
            int iRow;
            int iRow_N;
            double iTotal;
            DataSet rse;
            DB_MIS1 conn0;
            string sDep;
            string sBJ;
            int iRow_N2;
            int iRow_N0;
            string[] aBJ;

            // Rejects only 2 or 3 characters; an empty box means no year filter, and a single
            // digit passes and is compared as is against Regist_Year.
            if ((txt_Year.Text.Trim().Length > 1) && (txt_Year.Text.Trim().Length < 4))
            {
                MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Snapshots every budget item, checked or not, so getBJ can label a row whose budget
            // was not among the selected ones.
            aBJ = new string[clb_Budget_Type_Id.Items.Count];

            n = 0;
            for (n = 0; n < clb_Budget_Type_Id.Items.Count; ++n)
            {
                aBJ[n] = clb_Budget_Type_Id.Items[n].ToString().Trim();
            }

            aData1.Clear();
            aData2.Clear();
            aData3.Clear();
            aData4.Clear();

            sWhere = "";
            sType = "";
            shn = "";
            iRow_N = 3;
            iRow = 0;
            iTotal = 0;

            rse = new DataSet();
            conn0 = new DB_MIS1();

            string aD;
            string aB;
            string aA;

            aD = "";
            aB = "";
            aA = "";


            // A group counts as chosen either through its "all" checkbox or through at least one
            // checked item; when "all" is ticked, the list's checks are ignored below.
            if (chk_Dep_All.Checked || clb_Dep_Id.CheckedItems.Count > 0)
            { }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (chk_Budget_All.Checked || clb_Budget_Type_Id.CheckedItems.Count > 0)
            { }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if ((!chk_Dep_All.Checked) && (clb_Dep_Id.CheckedItems.Count > 0))
            {
                if (clb_Dep_Id.CheckedItems.Count > 0)
                {
                    for (n = 0; n < clb_Dep_Id.CheckedItems.Count; ++n)
                    {
                        if (n != clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            // Turns each checked "id,name" into a quoted id with single quotes
                            // doubled. Every item but the last gets a trailing comma, e.g. checked
                            // "01,A" and "02,B" give '01','02'.
                            aD = aD + "'" + clb_Dep_Id.CheckedItems[n].ToString().Substring(0, clb_Dep_Id.CheckedItems[n].ToString().IndexOf(',')).Replace("'", "''") + "',";
                        }
                        if (n == clb_Dep_Id.CheckedItems.Count - 1)
                        {
                            aD = aD + "'" + clb_Dep_Id.CheckedItems[n].ToString().Substring(0, clb_Dep_Id.CheckedItems[n].ToString().IndexOf(',')).Replace("'", "''") + "'";
                        }
                    }
                }
            }

            if ((!chk_Budget_All.Checked) && (clb_Budget_Type_Id.CheckedItems.Count > 0))
            {
                if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    for (n = 0; n < clb_Budget_Type_Id.CheckedItems.Count; ++n)
                    {
                        if (n != clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aB = aB + "'" + clb_Budget_Type_Id.CheckedItems[n].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[n].ToString().IndexOf(',')).Replace("'", "''") + "',";
                        }
                        if (n == clb_Budget_Type_Id.CheckedItems.Count - 1)
                        {
                            aB = aB + "'" + clb_Budget_Type_Id.CheckedItems[n].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[n].ToString().IndexOf(',')).Replace("'", "''") + "'";
                        }
                    }
                }
            }

            // Asset class has no "all" box: checking nothing simply leaves sType empty, so no
            // class filter is added.
            if (clb_AssetType.CheckedItems.Count > 0)
            {
                for (n = 0; n < clb_AssetType.CheckedItems.Count; ++n)
                {
                    if (n != clb_AssetType.CheckedItems.Count - 1)
                    {
                        sType = sType + "'" + clb_AssetType.CheckedItems[n].ToString().Substring(0, clb_AssetType.CheckedItems[n].ToString().IndexOf(',')).Replace("'", "''") + "',";
                    }
                    if (n == clb_AssetType.CheckedItems.Count - 1)
                    {
                        sType = sType + "'" + clb_AssetType.CheckedItems[n].ToString().Substring(0, clb_AssetType.CheckedItems[n].ToString().IndexOf(',')).Replace("'", "''") + "'";
                    }
                }
            }

            // Each non-empty filter is appended with " and " only if an earlier one exists; when
            // all are empty, aA stays empty and the query returns every asset.
            if (aD.Trim().Length > 0)
            {
                aA = "  a.dep_id  in (" + aD + ") ";
            }

            if (aB.Trim().Length > 0)
            {
                if (aA.Trim().Length > 0)
                {
                    aA = aA + " and a.Budget_Id in(" + aB + ") ";
                }
                else
                {
                    aA = aA + "  a.Budget_Id in(" + aB + ") ";
                }
            }
            if (sType.Trim().Length > 0)
            {
                if (aA.Trim().Length > 0)
                {
                    aA = aA + " and a.ASClass_Id in(" + sType + ") ";
                }
                else
                {
                    aA = aA + "  a.ASClass_Id in(" + sType + ") ";
                }

            }
            // The year is compared as a quoted string, so it must match Regist_Year's stored text
            // form.
            if (txt_Year.Text.Trim().Length > 0)
            {
                if (aA.Trim().Length > 0)
                {
                    aA = aA + " and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") +"' ";
                }
                else
                {
                    aA = aA + "  a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                }
            }

            // Prepends WHERE only when at least one condition exists; otherwise aA stays empty
            // inside the subquery.
            if (aA.Trim().Length > 0)
            {
                aA = " where " + aA;
            }

            // The inner query left-joins departments so assets without a matching department still
            // appear under a fixed name. The outer join adds the asset type name, and rows come
            // ordered by Asset_Id, which sets the numbering in column A.
            sWhere = "select x.*,y.ASType_Name from (SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'สถาบันตัวอย่าง') AS Dep_name, a.Budget_Id,a.ASType_Id FROM mis.Asset1 a LEFT JOIN mis.Department b on a.dep_id=b.dep_id " + aA + " ) x left join mis.AssetType y on x.ASType_Id=y.ASType_Id  order by x.Asset_Id";

            btn_report.Enabled = false;
            rse = conn0.DataSetSelect(sWhere);

            
            // The sheet is built only when the query returned at least one row; otherwise a
            // no-data message is shown and nothing is copied or opened.
            if (rse.Tables.Count > 0 && rse.Tables[0].Rows.Count > 0)
            {
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (n = 0; n < clb_AssetType.CheckedItems.Count; ++n)
                        {
                            // Takes the name part after the first comma; the heading joins names
                            // as "A,B" through the commas added to each entry but the last.
                            separators = clb_AssetType.CheckedItems[n].ToString().Split(',');
                            if (n != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(separators[1].Trim() + ",");
                            }
                            if (n == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(separators[1].Trim());
                            }
                        }
                    }

                    if (aData4.Count > 0)
                    {
                        for (n = 0; n < aData4.Count; ++n)
                        {
                            shn = shn + aData4[n].ToString();
                        }
                    }
                }
                else
                {
                    // With no asset class checked, the heading shows the same fixed label used for
                    // assets without a department.
                    shn = "สถาบันตัวอย่าง";
                }

                if (rse.Tables[0].Rows.Count > 0)
                {
                    iRow_N0 = 0;

                    // เปิด excel  
                    Naga_OfficeLib1.Naga_File aFileLib1 = new Naga_OfficeLib1.Naga_File();
                    // Works on a copy so the template itself is never filled; if this copy fails,
                    // the button is re-enabled and the export stops before Excel is opened.
                    if (aFileLib1.CopyFile(new ProjectPublicDatas().getPathReport() + "p_report3.xls", new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", true, true))
                    {
                    }
                    else
                    {
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        btn_report.Enabled = true;
                        return;
                    }

                    // The progress window stays open for the whole write loop and is closed and
                    // disposed after the total row.
                    frm_progress1 aProgress = new frm_progress1();
                    aProgress.Show();

                    msExcel aExcel = new msExcel();

                    System.IO.File.Copy("" + new ProjectPublicDatas().getPathReport() + "p_report3.xls",
                        "" + new ProjectPublicDatas().getPathReport() + "p_report3_p.xls",
                        true);

                    aExcel.Open("" + new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", "Sheet1", false);

                    // Rows 1–2 are taken by the heading; data starts at row 3, which is why iRow_N
                    // starts at 3.
                    aExcel.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์\n" + shn + "");

                    for (n = 0; n < rse.Tables[0].Rows.Count; ++n)
                    {
                        // Percent of rows done, truncated: with 60 rows, n = 30 gives (int)(30 ×
                        // 1.666…) = 50.
                        aProgress.SetValue((int)(n * (100.0 / (rse.Tables[0].Rows.Count))));

                        sDep = rse.Tables[0].Rows[n]["Dep_Name"].ToString().Trim();

                        if ((sDep.Trim() == "") || (rse.Tables[0].Rows[n]["Dep_Name"].ToString() == null))
                        {
                            sDep = "สถาบันตัวอย่าง";
                        }

                        // The running total feeds every carry-forward, brought-forward and
                        // grand-total row, so it includes all rows written so far.
                        iTotal = iTotal + Double.Parse(rse.Tables[0].Rows[n]["Asset_Price"].ToString());

                        // Resolves the row's budget id to a full "id,name" entry from the
                        // snapshot, or a single space when none matches.
                        sBJ = getBJ(rse.Tables[0].Rows[n]["Budget_Id"].ToString().Trim(), aBJ);

                        iRow_N2 = n + 1;
                        // Writes columns A–I: sequence number, asset id with a leading apostrophe
                        // so Excel keeps it as text, type name, name with detail in parentheses,
                        // price, count, converted registration date, department and budget entry.
                        aExcel.CellsArray("A" + iRow_N.ToString() + ":I" + iRow_N.ToString() + "",
                            new object[] {
                            iRow_N2.ToString(),
                            "'"+rse.Tables[0].Rows[n]["Asset_Id"].ToString().Trim() + "",
                           rse.Tables[0].Rows[n]["ASType_Name"].ToString().Trim() + "",
                            rse.Tables[0].Rows[n]["Asset_Name"].ToString().Trim() + " (" + rse.Tables[0].Rows[n]["Asset_Detail"].ToString().Trim()+")",
                            rse.Tables[0].Rows[n]["Asset_Price"].ToString().Trim(),
                            rse.Tables[0].Rows[n]["Asset_Num"].ToString().Trim(),
                            new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2TDate(rse.Tables[0].Rows[n]["Regist_Date"].ToString()),
                            "" + sDep.Trim() + "",
                            sBJ});

                        // iRow_N is the next sheet row, iRow counts rows in the current page
                        // block, and iRow_N0 counts data rows written.
                        ++iRow_N;
                        ++iRow_N2;
                        ++iRow;
                        ++iRow_N0;

                        // After 26 data rows in the first block, it adds a carry-forward row,
                        // raising iRow to 27. Later blocks start at iRow 1, so they hold 25 data
                        // rows. Nothing is added after the final data row.
                        if (iRow == 26 && iRow_N0 != rse.Tables[0].Rows.Count)
                        {
                            aExcel.CellsArray("A" + iRow_N.ToString() + ":I" + iRow_N.ToString() + "",
                            new object[] {
                            "",
                            "",
                            "",
                            "ยอดยกไป ",
                             iTotal.ToString().Trim(),
                            "",
                            "",
                            "",
                            ""}
                            );
                            ++iRow_N;
                            ++iRow;
                        }

                        // Fires right after the carry-forward row and writes the brought-forward
                        // row, which becomes row 1 of the next block. For 60 rows: data 1–26 fill
                        // sheet rows 3–28, rows 29–30 hold the totals, data 27–51 fill rows 31–55,
                        // rows 56–57 hold the totals, data 52–60 fill rows 58–66, and the grand
                        // total goes in row 67.
                        if (iRow == 27 && iRow_N0 != rse.Tables[0].Rows.Count)
                        {
                            aExcel.CellsArray("A" + iRow_N.ToString() + ":I" + iRow_N.ToString() + "",
                            new object[] {
                            " ",
                            " ",
                            " ",
                            "ยอดยกมา ",
                             iTotal.ToString().Trim(),
                            " ",
                            " ",
                            " ",
                            " "}
                            );
                            ++iRow_N;
                            iRow = 0;
                            ++iRow;
                        }

                    }

                    // After the full loop, iRow_N0 equals the row count, so the grand total lands
                    // on the row after the last data or subtotal row.
                    if (iRow_N0 == rse.Tables[0].Rows.Count)
                    {
                        aExcel.CellsArray("A" + iRow_N.ToString() + ":I" + iRow_N.ToString() + "",
                            new object[] {
                            " ",
                            " ",
                            " ",
                            "ยอดรวม ",
                             iTotal.ToString().Trim(),
                            " ",
                            " ",
                            " ",
                            " "}
                            );
                    }

                    aExcel.SetVisible(true);

                    aProgress.SetValue(100);
                    aProgress.Close();
                    aProgress.Dispose();
                }

            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
            // Re-enables the button after both the export and the no-data path.
            btn_report.Enabled = true;

        }

        private void btn_report_Click(object sender, EventArgs e)
        {
            Print2();
        }

        /// <summary>
        /// Returns the first snapshot entry whose first character equals cId, or " " when none
        /// does.
        /// </summary>
        private string getBJ(string cId, string[] aBJx)
        {
            string returnV = " ";

            for (int i = 0; i < aBJx.Length; ++i)
            {
                // Compares only the first character, so id "2" matches the first entry starting
                // with "2", and an id of two or more characters never equals the one-character
                // prefix.
                if (aBJx[i].Substring(0, 1) == cId)
                {
                    returnV = aBJx[i];
                    break;
                }
            }
            return returnV;
        }

        /// <summary>
        /// Cancels any key press that is neither a digit nor a control character, so Backspace
        /// still works while letters and punctuation are dropped.
        /// </summary>
        private void txt_Year_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }


    } //Cll.
} //Nsp.
