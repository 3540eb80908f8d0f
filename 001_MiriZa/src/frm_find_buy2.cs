/*
 * Lists item rows that have no matching non-cancelled row in Meterial_In, and hands the checked
 * rows back to the caller as one joined key string. The caller picks a mode with SetDatas before
 * the form loads. The Load handler then relabels the form for that mode and runs the first search,
 * and the find button reruns it with the trimmed text box. Mode 4 goes through LoadData4, which
 * searches the material-out tables by exact number. Every other mode goes through LoadDatas, which
 * queries the buy tables only in mode 3 and filters by the department stored in LogonDatas at
 * login. Submit or cancel fills or empties the list that getResult returns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using wr_Library1;

namespace MiriZa
{
    #region Class
    public class frm_find_buy2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Result read through getResult. It is created in the Load handler, so it is null before
        /// the form loads. After a submit it holds one joined string, and after a cancel it is
        /// empty.
        /// </summary>
        private System.Collections.ArrayList aRet;
        public DataSet ds2;
        private ListView lv_result;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private Label label1;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_submit;
        private System.Windows.Forms.Button btn_find;
        private System.Windows.Forms.TextBox txt_find;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private Panel panel1;   
        /// <summary>
        /// Search mode read by Load, Find and both loaders. It stays 0 unless SetDatas is called
        /// first, and only modes 3 and 4 ever add rows.
        /// </summary>
        private int set = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frm_find_buy2()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region SetData
        /// <summary>
        /// Call this before the form is shown, because the Load handler reads the mode to pick
        /// labels and the first query.
        /// </summary>
        public void SetDatas(int Set)
        {
            set = Set;
        }
        private void frm_find_buy1_Load(object sender, System.EventArgs e)
        {
            // Modes 3 and 4 both retitle the form and the second column; mode 4 also relabels the
            // key label and the first column below.
            if (set == 3 || set == 4)
            {
                this.Text = "ค้นหารายการวัสดุ";
                lv_result.Columns[1].Text = "รายการวัสดุ";
            }

            aRet = new ArrayList();
            if (set == 4)
            {
                label1.Text = "เลขที่ใบเบิก";
                lv_result.Columns[0].Text = "เลขที่ใบเบิก";
                // An empty key makes LoadData4 clear the list and return without querying or
                // showing a message, so mode 4 opens empty until the user searches.
                LoadData4("");
            }
            else
            {
                // The empty key runs the unfiltered mode 3 query, listing every eligible row when
                // the form opens.
                LoadDatas("");
            }
        }

        private void btn_find_Click(object sender, System.EventArgs e)
        {
            // Both paths pass the trimmed text, so surrounding spaces never reach the queries.
            if (set == 4)
            {

                LoadData4(txt_find.Text.Trim());
            }
            else
            {
                LoadDatas(txt_find.Text.Trim());
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null is returned as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Clears the list, then runs one of four queries, chosen by whether a key was typed and
        /// whether the department is "00000". It adds one row per result. For any mode other than 3
        /// no branch matches, ds stays a new empty DataSet, and the row loop adds nothing.
        /// </summary>
        private void LoadDatas(string cKey)
        {
            this.lv_result.Items.Clear();
            DB_MIS1 cdb = new DB_MIS1();
            DataSet ds = new DataSet();
            //ขั้นตอนที่ 1   เลือกรายการที่ซื้อ
            //ขั้นตอนที่ 2   เลือกรายการที่ยังไม่ได้รับเข้า
            //ขั้นตอนที่ 3   เลือกโดยระวัง Chk
            if (cKey.Trim().Length > 0 && set == 3)
            {
                // The department "00000" runs the query without the Dep_id filter. Any other
                // department sees only rows whose header Dep_id equals LogonDatas.cUserDepartment.
                if (LogonDatas.cUserDepartment == "00000")
                {
                    // The inner query adds VAT to the unit price and multiplies by Num: Price 100,
                    // Vat_Rate 7 and Num 3 give Price 107 and Total 321. The key is a prefix
                    // match, so 6501 also finds 65012. The left join with Item_Count is null keeps
                    // only CutPaid_No values that have no Meterial_In row marked other than x or
                    // X.
                    ds = cdb.DataSetSelect("select  c.*,d.Item_Count  from(select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '213%'  and a.CutPaid_No like '" + SqlEscape(cKey) + "%'  ) c  left join (select *  from mis.Meterial_In  where  Chk  not  in ('x','X') )  d  on  c.CutPaid_No = d.CutPaid_No    where d.Item_Count  is null");
                }
                else
                {
                    ds = cdb.DataSetSelect("select  c.*,d.Item_Count  from(select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '213%'  and a.CutPaid_No like '" + SqlEscape(cKey) + "%'  and  b.Dep_id ='" + SqlEscape(LogonDatas.cUserDepartment) + "'   ) c  left join (select *  from mis.Meterial_In  where  Chk  not  in ('x','X') )  d  on  c.CutPaid_No = d.CutPaid_No    where d.Item_Count  is null");
                }
            }
            else if (cKey.Trim().Length == 0 && set == 3)
            {
                if (LogonDatas.cUserDepartment == "00000")
                {
                    // Same query without the CutPaid_No prefix filter, so an empty search lists
                    // every eligible row.
                    ds = cdb.DataSetSelect("select  c.*,d.Item_Count  from(select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '213%'  ) c  left join (select *  from mis.Meterial_In  where  Chk  not  in ('x','X') )  d  on  c.CutPaid_No = d.CutPaid_No    where d.Item_Count  is null");
                }
                else
                {
                    ds = cdb.DataSetSelect("select  c.*,d.Item_Count  from(select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '213%'  and  b.Dep_id ='" + SqlEscape(LogonDatas.cUserDepartment) + "' ) c  left join (select *  from mis.Meterial_In  where  Chk  not  in ('x','X') )  d  on  c.CutPaid_No = d.CutPaid_No    where d.Item_Count  is null");                
                }
            }
            
            if (wr_CheckDataSet.HaveDatas(ds))
            {
                double numPrice = 0.00;
                double numItemNumc = 0.00;
                double numTotal = 0.00;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                        // Values are reparsed with wr_Double.Val and shown with #,##0.00, so
                        // 1234.5 is displayed as 1,234.50.
                        numPrice = wr_Double.Val(ds.Tables[0].Rows[i]["Price"].ToString());
                        numItemNumc = wr_Double.Val(ds.Tables[0].Rows[i]["Num"].ToString());
                        numTotal = wr_Double.Val(ds.Tables[0].Rows[i]["Total"].ToString());
                        if (set == 3)
                        {
                            // Check boxes are switched on only when a row is added. Submit reads
                            // only checked rows.
                            this.lv_result.CheckBoxes = true;

                            // Nine values are added in column order: key, item, price, quantity,
                            // total, supplier, department, activity and unit. Keep this order in
                            // step with the nine column headers.
                            ListViewItem item = new ListViewItem(ds.Tables[0].Rows[i]["CutPaid_No"].ToString());
                            item.SubItems.Add(ds.Tables[0].Rows[i]["Item"].ToString());
                            item.SubItems.Add(numPrice.ToString("#,##0.00"));
                            item.SubItems.Add(numItemNumc.ToString("#,##0.00"));
                            item.SubItems.Add(numTotal.ToString("#,##0.00"));

                            item.SubItems.Add(ds.Tables[0].Rows[i]["supp_id"].ToString());
                            item.SubItems.Add(ds.Tables[0].Rows[i]["dep_id"].ToString());
                            item.SubItems.Add(ds.Tables[0].Rows[i]["act_id"].ToString());
                            item.SubItems.Add(ds.Tables[0].Rows[i]["unit_id"].ToString());
                            this.lv_result.Items.Add(item);
                        }                        
                }
                
           }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การค้นหา", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Searches one number by exact MT_No. It joins items not marked x/X to their header (also
        /// not x/X) and keeps them only when Meterial_In has no non-cancelled row whose CutPaid_No
        /// equals that MT_No. Results are ordered by MT_No and MT_Count. A blank key skips both the
        /// query and the not-found message.
        /// </summary>
        private void LoadData4(string cKey)
        {
            this.lv_result.Items.Clear();
            if (cKey.Trim().Length > 0)
            {

                DB_MIS1 cdb = new DB_MIS1();
                DataSet ds = new DataSet();
                //ขั้นตอนที่ 1เหมือนกัน
                //ขั้นตอนที่ 2จาก Meterial_Out_I ที่ไม่มี  chk  ไม่เป็น x
                //ขั้นตอนที่ 3left joinblank MO_No ของ Meterial_In ที่ไม่ใช่ x                
                //ขั้นตอนที่ 4เลือกเฉพาะบางค่า
                ds = cdb.DataSetSelect("select a.* from (select b.VC_Name,b.VC_Dep,b.MT_Date,b.Chk as h_Chk,a.* from  (select * from mis.Meterial_Out_I where chk not in ('x','X') and MT_No='" + SqlEscape(cKey) + "' ) a  left join mis.Meterial_Out_H  b on a.MT_No=b.MT_No where b.chk not in ('x','X')) a left join (select CutPaid_No,Count(*)  as Item_Num from mis.Meterial_In where Chk not in ('x','X') and CutPaid_No='" + SqlEscape(cKey) + "' group by CutPaid_No) b on a.MT_No=b.CutPaid_No where b.Item_Num is null order by a.MT_No,a.MT_Count "); 
                if (wr_CheckDataSet.HaveDatas(ds))
                {
                    double numPrice = 0.00;
                    double numq = 0.00;
                    double numTotal = 0.00;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        numPrice = wr_Double.Val(ds.Tables[0].Rows[i]["Price"].ToString());
                        // Quantity comes from the NumL column here, not Num as in LoadDatas.
                        numq = wr_Double.Val(ds.Tables[0].Rows[i]["NumL"].ToString());
                        numTotal = wr_Double.Val(ds.Tables[0].Rows[i]["Total"].ToString());
                        if (set == 4)
                        {
                            this.lv_result.CheckBoxes = true;
                            ListViewItem item = new ListViewItem(ds.Tables[0].Rows[i]["MT_No"].ToString());
                            item.SubItems.Add(ds.Tables[0].Rows[i]["Item"].ToString());
                            item.SubItems.Add(numPrice.ToString("#,##0.00"));
                            item.SubItems.Add(numq.ToString("#,##0.00"));
                            item.SubItems.Add(numTotal.ToString("#,##0.00"));

                            // The supplier column gets a fixed literal and the activity column a
                            // single space instead of row values.
                            item.SubItems.Add("0994000423021");
                            item.SubItems.Add(ds.Tables[0].Rows[i]["dep_id"].ToString());
                            item.SubItems.Add(" ");                            
                            item.SubItems.Add(ds.Tables[0].Rows[i]["unit_id"].ToString());
                            // Rows are pre-checked, so submitting straight after a search returns
                            // every listed line.
                            item.Checked = true;
                            this.lv_result.Items.Add(item);
                        }                        
                    }
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การค้นหา", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }

            }
        }
        /// <summary>
        /// Joins the first-column text of the checked rows with quote-comma-quote between them:
        /// checked A1, A2 and A3 give A1','A2','A3. That single string is stored in aRet and the
        /// form closes. With nothing checked, aRet stays empty and the form stays open.
        /// </summary>
        private void btn_submit_Click(object sender, System.EventArgs e)
        {
            // Cleared first so an earlier result never survives a new submit.
            aRet.Clear();
            if (this.lv_result.CheckedItems.Count > 0)
            {
                string cKey = "";
                for (int i = 0; i < this.lv_result.CheckedItems.Count; i++)
                {
                    if (i != this.lv_result.CheckedItems.Count - 1)
                    {
                        cKey += (this.lv_result.CheckedItems[i].SubItems[0].Text) + "','";
                    }
                    // The last checked item ends the string without a separator, and only then is
                    // the result stored and the form closed.
                    if (i == this.lv_result.CheckedItems.Count - 1)
                    {
                        cKey += (this.lv_result.CheckedItems[i].SubItems[0].Text);
                        aRet.Add(cKey);
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Empties the result so getResult returns an empty list, which a caller can tell apart
        /// from a submit's single string.
        /// </summary>
        private void btn_cancel_Click(object sender, System.EventArgs e)
        {
            aRet.Clear();
            this.Close();
        }

        /// <summary>
        /// Returns the same list instance the form fills and clears, not a copy.
        /// </summary>
        public ArrayList getResult()
        {
            return aRet;
        }

        private void lv_result_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lv_result = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_submit = new System.Windows.Forms.Button();
            this.btn_find = new System.Windows.Forms.Button();
            this.txt_find = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lv_result
            // 
            this.lv_result.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.lv_result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_result.FullRowSelect = true;
            this.lv_result.GridLines = true;
            this.lv_result.Location = new System.Drawing.Point(0, 50);
            this.lv_result.Name = "lv_result";
            this.lv_result.Size = new System.Drawing.Size(863, 525);
            this.lv_result.TabIndex = 11;
            this.lv_result.UseCompatibleStateImageBehavior = false;
            this.lv_result.View = System.Windows.Forms.View.Details;
            this.lv_result.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_result_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "เลขที่ตัดยอด";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "รายการสินทรัพย์";
            this.columnHeader2.Width = 250;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ราคา";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 125;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "จำนวน";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 125;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "รวมเงิน";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 125;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "รหัสผู้ขาย";
            this.columnHeader6.Width = 130;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "รหัสหน่วยงาน";
            this.columnHeader7.Width = 120;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "รหัสกิจกรรม";
            this.columnHeader8.Width = 90;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "รหัสหน่วยนับ";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 29);
            this.label1.TabIndex = 10;
            this.label1.Text = "เลขที่ตัดยอด";
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Image = global::MiriZa.Properties.Resources.cancel;
            this.btn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancel.Location = new System.Drawing.Point(579, 7);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 37);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "ปิด/ออก";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_submit
            // 
            this.btn_submit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_submit.Image = global::MiriZa.Properties.Resources.apply;
            this.btn_submit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_submit.Location = new System.Drawing.Point(473, 7);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(100, 37);
            this.btn_submit.TabIndex = 3;
            this.btn_submit.Text = "ตกลง";
            this.btn_submit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_submit.UseVisualStyleBackColor = false;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // btn_find
            // 
            this.btn_find.BackColor = System.Drawing.SystemColors.Control;
            this.btn_find.Image = global::MiriZa.Properties.Resources.find;
            this.btn_find.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_find.Location = new System.Drawing.Point(372, 7);
            this.btn_find.Name = "btn_find";
            this.btn_find.Size = new System.Drawing.Size(82, 38);
            this.btn_find.TabIndex = 2;
            this.btn_find.Text = "ค้นหา";
            this.btn_find.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_find.UseVisualStyleBackColor = false;
            this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
            // 
            // txt_find
            // 
            this.txt_find.Location = new System.Drawing.Point(103, 7);
            this.txt_find.Name = "txt_find";
            this.txt_find.Size = new System.Drawing.Size(269, 37);
            this.txt_find.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.txt_find);
            this.panel1.Controls.Add(this.btn_find);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_submit);
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(863, 50);
            this.panel1.TabIndex = 12;
            // 
            // frm_find_buy2
            // 
            this.AcceptButton = this.btn_submit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(863, 575);
            this.Controls.Add(this.lv_result);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Cordia New", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_find_buy2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ค้นหารายการซื้อ-จ้าง ครุภัณฑ์";
            this.Load += new System.EventHandler(this.frm_find_buy1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
