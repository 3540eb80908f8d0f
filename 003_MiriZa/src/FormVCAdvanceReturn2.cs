/*
 * Records or edits the return of part of an outstanding advance. Rows are read from and written to
 * mis.VCAdvance1_Head and mis.VCAdvance1_Return through DB_MIS1. A caller chooses the mode before
 * showing the form. For a new return it calls cGetDate. For an edit it calls cSetDatas with set 1.
 * In a new return, the advance can also be picked through the lookup form FormVCAdvanceReturn3.
 * The Leave check on the amount and the conditions inside the SQL both keep the total returned
 * from going above the paid amount, and saving sends the queued statements as one list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;



namespace MiriZa
{
    public class FormVCAdvanceReturn2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Amount of the return as it was before editing, set by cSetDatas. In edit mode it is
        /// added back to the outstanding balance, because that balance already counts this old
        /// amount as repaid.
        /// </summary>
        private double cReturn_Amount = 0;
        /// <summary>
        /// Queue of SQL statements handed to DB_MIS1.SQLExecute in one call. It is cleared after
        /// each save attempt so statements never carry over to the next click.
        /// </summary>
        ArrayList aSQL;
        /// <summary>
        /// Default return date from cGetDate, copied into the date box on Load only in new mode.
        /// </summary>
        private string cDateNew = "";
        /// <summary>
        /// Mode flag: 0 adds a new return row (the default if cSetDatas is never called), 1 edits
        /// an existing one.
        /// </summary>
        private int Set;
     


        private System.Windows.Forms.Button btn_serach;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_serach;
        private System.Windows.Forms.TextBox txt_refer_no;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_advance_no;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_bill_no;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_return_amount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_return_date;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_return_date;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_advance_cause;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_due_amount;
        private System.Windows.Forms.Label label9;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MonthCalendar monthCalendar1;

        public FormVCAdvanceReturn2()
        {
            InitializeComponent();
            aSQL = new ArrayList();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal. Null becomes
        /// an empty string.
        /// </summary>
        private static string SqlText(string cValue)
        {
            return cValue == null ? "" : cValue.Replace("'", "''");
        }

        /// <summary>
        /// Converts between a 10-character day/month/year form and a year-month-day form, shifting
        /// the year by 543. For example, "15/03/2567" splits on '/' into three parts and gives
        /// "2024-03-15". Going the other way, "2024-03-15" has no '/', so it splits on '-' and
        /// gives "15/03/2567". Input of any other length returns an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cConvDate = "";
            if (cDate.Trim().Length == 10)
            {
                string[] cDateBuff = cDate.Split('/');
                if (cDateBuff.Length > 1)
                {
                    cConvDate = (int.Parse(cDateBuff[2]) - 543).ToString() + "-" + cDateBuff[1] + "-" + cDateBuff[0];
                }
                else
                {
                    cDateBuff = cDate.Split('-');
                    cConvDate = cDateBuff[2] + "/" + cDateBuff[1] + "/" + (int.Parse(cDateBuff[0]) + 543).ToString();
                }
            }
            return cConvDate;
        }

        /// <summary>
        /// Prepares the form for an existing return. It reads the advance's cause and its
        /// outstanding balance, computed as Paid_Amount minus the three Ret amounts, into the
        /// read-only boxes. It also keeps the old amount in cReturn_Amount. With set 1 the bill
        /// number and the search are locked, because the edit update finds the return row by
        /// Refer_No plus Bill_No.
        /// </summary>
        public void cSetDatas(string cReferNo, string cAdvanceNo, string cName, string cAmount, string cBillNo, string cDate, int set)
        {
            DB_MIS1 db = new DB_MIS1();
            DataSet ds = db.DataSetSelect("select  Refer_No, Advance_Cause,(Paid_Amount - Ret1_Amount - Ret2_Amount- Ret3_Amount ) AS Due_Amount  from  mis.VCAdvance1_Head  where   Refer_No  ='" + SqlText(cReferNo.Trim()) + "'");
            if (ds.Tables.Count > 0)
            {
                txt_advance_cause.Text = ds.Tables[0].Rows[0][1].ToString().Trim();
                txt_due_amount.Text = double.Parse(ds.Tables[0].Rows[0][2].ToString()).ToString("#,##0.00");
            }
            cReturn_Amount = double.Parse(cAmount);
            txt_refer_no.Text = cReferNo;
            txt_advance_no.Text = cAdvanceNo;
            txt_name.Text = cName;
            txt_return_amount.Text = cAmount;
            txt_bill_no.Text = cBillNo;
            txt_return_date.Text = cDate;
            Set = set;
            if (set == 1)
            {
                txt_bill_no.ReadOnly = true;
                txt_serach.ReadOnly = true;
                btn_serach.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the lookup form modally with the search text. After the lookup closes, it reads
        /// only the first returned item, split on '~' into refer number, advance number, due
        /// amount, name and cause. For example, a due part of "1500" is shown as "1,500.00". If
        /// nothing comes back, the fields stay unchanged.
        /// </summary>
        private void btn_serach_Click(object sender, System.EventArgs e)
        {
            string cResult;
            FormVCAdvanceReturn3 frmVCAdvanceReturn3 = new FormVCAdvanceReturn3();
            frmVCAdvanceReturn3.loadsDatas(txt_serach.Text);
            frmVCAdvanceReturn3.ShowDialog(this);
            ArrayList ArrayListDatas = frmVCAdvanceReturn3.getDatas();
            if (ArrayListDatas.Count > 0)
            {
                txt_serach.Text = "";
                cResult = ArrayListDatas[0].ToString();
                string[] cBuff = cResult.Split('~');
                txt_refer_no.Text = cBuff[0].ToString().Trim();
                txt_advance_no.Text = cBuff[1].ToString().Trim();
                txt_due_amount.Text = double.Parse(cBuff[2].ToString()).ToString("#,##0.00");
                txt_name.Text = cBuff[3].ToString().Trim();
                txt_advance_cause.Text = cBuff[4].ToString().Trim();
            }
        }

        /// <summary>
        /// Must be called before the form loads, because Load reads the value only once.
        /// </summary>
        public void cGetDate(string cDate)
        {
            cDateNew = cDate;
        }

        private void FormVCAdvanceReturn2_Load(object sender, System.EventArgs e)
        {
            // The calendar is a plain child control, so it stays hidden until the date button
            // shows it.
            monthCalendar1.Hide();
            if (Set == 0)
            {
                txt_return_date.Text = cDateNew;
            }
        }

        /// <summary>
        /// Validates the date, the advance number and a bill number of at least two trimmed
        /// characters, then asks for confirmation before building the SQL for the current mode.
        /// </summary>
        private void btn_save_Click(object sender, System.EventArgs e)
        {
          wr_Lib1.ThaiFunction.ThaiDate cthai = new wr_Lib1.ThaiFunction.ThaiDate();
             
              if (cthai.CheckThaiDate(txt_return_date.Text)==false)
              {
                  MessageBox.Show(this, "คุณใส่วันที่คืนไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                  return;
              }
            if (txt_advance_no.Text.Length <= 0)
            {
                MessageBox.Show(this, "ยังไม่เลขที่อ้างอิง และเลขที่ใบยืมครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (txt_bill_no.Text.Trim().Length < 2)
            {
                MessageBox.Show(this, "กรุณาใส่เลขที่ใบเสร็จก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string  cSql;
                DB_MIS1 db = new DB_MIS1();
                if (Set == 0)
                {
                    // The insert copies values through a SELECT on the head row. The row is only
                    // added when the outstanding balance minus the new amount stays at or above
                    // zero.
                    cSql = "insert  into  mis.VCAdvance1_Return  (Refer_No,Advance_No,Return_Date,Bill_No,Return_Amount,ReferB_No,VC_No,ReferB_Count,User_Id,Chk)";
                    cSql = cSql + " select  '" + SqlText(txt_refer_no.Text.Trim()) + "','" + SqlText(txt_advance_no.Text.Trim()) + "','" + SqlText(ChkDate(txt_return_date.Text.Trim())) + "','" + SqlText(txt_bill_no.Text.Trim()) + "'," + double.Parse(txt_return_amount.Text) + ",'-',' ',0,'" + SqlText(LogonDatas.cUserId) + "',' '  from  mis.VCAdvance1_Head  where  Refer_No ='" + SqlText(txt_refer_no.Text.Trim()) + "'  and (Paid_Amount -Ret1_Amount-Ret2_Amount-Ret3_Amount -" + double.Parse(txt_return_amount.Text) + ")>=0 ";
                    aSQL.Add(cSql);
                    if (aSQL.Count > 0)
                    {
                        // Runs after the insert so that both guards see the same old Ret1_Amount.
                        // For example, with Paid 1000, Ret 0 and an amount of 600, both guards
                        // give 400. If this update ran first, the insert guard would give
                        // 1000-600-600 = -200, and no return row would be added.
                        cSql = "update   mis.VCAdvance1_Head  set  Ret1_Amount  = Ret1_Amount +" + double.Parse(txt_return_amount.Text) + "  where  Refer_No ='" + SqlText(txt_refer_no.Text.Trim()) + "'  and (Paid_Amount -Ret1_Amount-Ret2_Amount-Ret3_Amount -" + double.Parse(txt_return_amount.Text) + ")>=0 ";

                        aSQL.Add(cSql);
                        if (aSQL.Count > 1)
                        {
                            // A result above zero is treated as success and closes the form.
                            // Otherwise the queue is cleared and the user can try again.
                            if (db.SQLExecute(aSQL) > 0)
                            {
                                MessageBox.Show(this, "บันทึกเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                aSQL.Clear();
                                this.Close();
                            }
                            else
                            {
                                MessageBox.Show(this, "ไม่สามารถบันทึกได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                aSQL.Clear();
                            }
                        }
                    }
                }
                if (Set == 1)
                {
                    // Edit mode puts the old amount back before testing the new one. For example,
                    // with Paid 1000, Ret1 600, an old amount of 600 and a new amount of 800, the
                    // check gives 1000-600+600-800 = 200, so the return row is updated.
                    cSql = "update   mis.VCAdvance1_Return  set  Return_Amount  = " + double.Parse(txt_return_amount.Text) + " ,Return_Date ='" + SqlText(ChkDate(txt_return_date.Text.Trim())) + "'   where  Refer_No ='" + SqlText(txt_refer_no.Text.Trim()) + "'  and  Bill_No ='" + SqlText(txt_bill_no.Text.Trim()) + "'  and exists (select 1 from mis.VCAdvance1_Head where Refer_No ='" + SqlText(txt_refer_no.Text.Trim()) + "'  and (Paid_Amount -Ret1_Amount-Ret2_Amount-Ret3_Amount +" + cReturn_Amount + " -" + double.Parse(txt_return_amount.Text) + ")>=0) ";
                    aSQL.Add(cSql);
                    if (aSQL.Count > 0)
                    {
                        // First takes the old amount off Ret1_Amount, using the same guard
                        // computed on the unchanged head row.
                        cSql = "update   mis.VCAdvance1_Head  set  Ret1_Amount  = Ret1_Amount -" + cReturn_Amount + " where  Refer_No ='" + SqlText(txt_refer_no.Text.Trim()) + "'  and (Paid_Amount -Ret1_Amount-Ret2_Amount-Ret3_Amount +" + cReturn_Amount + " -" + double.Parse(txt_return_amount.Text) + ")>=0 ";
                        aSQL.Add(cSql);
                        if (aSQL.Count > 1)
                        {
                            // Then adds the new amount, with a guard computed on Ret1_Amount after
                            // the previous statement. In the example above, Ret1 goes from 600 to
                            // 0 and then to 800, and the check gives 1000-0-800 = 200.
                            cSql = "update   mis.VCAdvance1_Head  set  Ret1_Amount  = Ret1_Amount +" + double.Parse(txt_return_amount.Text) + " where  Refer_No ='" + SqlText(txt_refer_no.Text.Trim()) + "'  and (Paid_Amount -Ret1_Amount-Ret2_Amount-Ret3_Amount -" + double.Parse(txt_return_amount.Text) + ")>=0 ";

                            aSQL.Add(cSql);
                            if (aSQL.Count > 2)
                            {
                                if (db.SQLExecute(aSQL) > 0)
                                {
                                    MessageBox.Show(this, "บันทึกเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    aSQL.Clear();
                                    this.Close();
                                }
                                else
                                {
                                    MessageBox.Show(this, "ไม่สามารถบันทึกได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    aSQL.Clear();
                                }
                            }
                        }
                    }
                }
            }
        }

        private void btn_cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reformats the amount with thousands separators, so 1500 becomes "1,500.00" and 0 becomes
        /// ".00". It then checks the amount against the limit for the mode. Any parse failure,
        /// including failure on the due box, falls to the catch and asks for numeric input. Each
        /// failure moves focus back to the box.
        /// </summary>
        private void txt_return_amount_Leave(object sender, System.EventArgs e)
        {
            try
            {
                double cBuff = double.Parse(txt_return_amount.Text);
                txt_return_amount.Text =cBuff.ToString("#,###.00");
                if (double.Parse(txt_return_amount.Text) > 0)
                {
                    if (Set == 0)
                    {
                        if (double.Parse(txt_return_amount.Text) > double.Parse(txt_due_amount.Text) && Set == 0)
                        {
                            MessageBox.Show(this, "คุณใส่จำนวนเงินที่คืน มากกว่าจำนวนเงินที่ค้างครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txt_return_amount.Focus();
                            return;
                        }
                    }
                    if (Set == 1)
                    {
                        // In edit mode the limit is the old amount plus the balance. For example,
                        // with a due of 400 and an old amount of 600, any value above 1000 is
                        // rejected.
                        if ((cReturn_Amount + double.Parse(txt_due_amount.Text)) < double.Parse(txt_return_amount.Text) && Set == 1)
                        {
                            MessageBox.Show(this, "คุณใส่จำนวนเงินที่คืน มากกว่าจำนวนเงินที่ค้างครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txt_return_amount.Focus();
                            return;
                        }
                    }
                }
                if (double.Parse(txt_return_amount.Text) < 0)
                {
                    MessageBox.Show(this, "คุณใส่จำนวนเงินที่คืนติดลบ  กรุณาใส่จำนวนเงินใหม่ด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_return_amount.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_return_amount.Focus();
                return;
            }
        }

        private void btn_return_date_Click(object sender, System.EventArgs e)
        {
          monthCalendar1.Show();
        }

        /// <summary>
        /// Converts the selected calendar day through ThaiDate into the text form that
        /// CheckThaiDate and ChkDate read at save time.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate thdate = new wr_Lib1.ThaiFunction.ThaiDate();
            thdate.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            txt_return_date.Text = thdate.getThaiDate();
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Closes the calendar when the pointer leaves it, or when the form background is clicked.
        /// </summary>
        private void monthCalendar1_MouseLeave(object sender, System.EventArgs e)
        {
            monthCalendar1.Hide();
        }

        private void FormVCAdvanceReturn2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Enter triggers the search button through AcceptButton, and the Leave handler on the
        /// amount box runs the balance check each time focus moves away.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_serach = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_serach = new System.Windows.Forms.TextBox();
            this.txt_refer_no = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_advance_no = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_bill_no = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_return_amount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_return_date = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_return_date = new System.Windows.Forms.Button();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_advance_cause = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_due_amount = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.SuspendLayout();
            // 
            // btn_serach
            // 
            this.btn_serach.BackColor = System.Drawing.SystemColors.Control;
            this.btn_serach.Location = new System.Drawing.Point(243, 10);
            this.btn_serach.Name = "btn_serach";
            this.btn_serach.Size = new System.Drawing.Size(24, 37);
            this.btn_serach.TabIndex = 2;
            this.btn_serach.Text = "?";
            this.btn_serach.UseVisualStyleBackColor = false;
            this.btn_serach.Click += new System.EventHandler(this.btn_serach_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 29);
            this.label1.TabIndex = 10;
            this.label1.Text = "คำค้น";
            // 
            // txt_serach
            // 
            this.txt_serach.Location = new System.Drawing.Point(101, 10);
            this.txt_serach.Name = "txt_serach";
            this.txt_serach.Size = new System.Drawing.Size(141, 37);
            this.txt_serach.TabIndex = 1;
            // 
            // txt_refer_no
            // 
            this.txt_refer_no.Location = new System.Drawing.Point(101, 53);
            this.txt_refer_no.MaxLength = 8;
            this.txt_refer_no.Name = "txt_refer_no";
            this.txt_refer_no.ReadOnly = true;
            this.txt_refer_no.Size = new System.Drawing.Size(166, 37);
            this.txt_refer_no.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 29);
            this.label2.TabIndex = 30;
            this.label2.Text = "เลขที่อ้างอิง";
            // 
            // txt_advance_no
            // 
            this.txt_advance_no.Location = new System.Drawing.Point(361, 53);
            this.txt_advance_no.MaxLength = 20;
            this.txt_advance_no.Name = "txt_advance_no";
            this.txt_advance_no.ReadOnly = true;
            this.txt_advance_no.Size = new System.Drawing.Size(151, 37);
            this.txt_advance_no.TabIndex = 60;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(280, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 29);
            this.label3.TabIndex = 50;
            this.label3.Text = "เลขที่ใบยืม";
            // 
            // txt_bill_no
            // 
            this.txt_bill_no.Location = new System.Drawing.Point(101, 225);
            this.txt_bill_no.MaxLength = 9;
            this.txt_bill_no.Name = "txt_bill_no";
            this.txt_bill_no.Size = new System.Drawing.Size(141, 37);
            this.txt_bill_no.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 228);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 29);
            this.label4.TabIndex = 70;
            this.label4.Text = "เลขที่ใบเสร็จ";
            // 
            // txt_return_amount
            // 
            this.txt_return_amount.Location = new System.Drawing.Point(361, 225);
            this.txt_return_amount.MaxLength = 15;
            this.txt_return_amount.Name = "txt_return_amount";
            this.txt_return_amount.Size = new System.Drawing.Size(151, 37);
            this.txt_return_amount.TabIndex = 6;
            this.txt_return_amount.Text = "0.00";
            this.txt_return_amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_return_amount.Leave += new System.EventHandler(this.txt_return_amount_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(253, 228);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 29);
            this.label5.TabIndex = 90;
            this.label5.Text = "จำนวนเงินที่คืน";
            // 
            // txt_return_date
            // 
            this.txt_return_date.Location = new System.Drawing.Point(386, 10);
            this.txt_return_date.MaxLength = 10;
            this.txt_return_date.Name = "txt_return_date";
            this.txt_return_date.Size = new System.Drawing.Size(103, 37);
            this.txt_return_date.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(324, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 29);
            this.label6.TabIndex = 11;
            this.label6.Text = "วันที่คืน";
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.SystemColors.Control;
            this.btn_save.Location = new System.Drawing.Point(157, 276);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 38);
            this.btn_save.TabIndex = 7;
            this.btn_save.Text = "บันทึก";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_cancel.Location = new System.Drawing.Point(305, 276);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 38);
            this.btn_cancel.TabIndex = 8;
            this.btn_cancel.Text = "ยกเลิก";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_return_date
            // 
            this.btn_return_date.BackColor = System.Drawing.SystemColors.Control;
            this.btn_return_date.Location = new System.Drawing.Point(489, 9);
            this.btn_return_date.Name = "btn_return_date";
            this.btn_return_date.Size = new System.Drawing.Size(24, 38);
            this.btn_return_date.TabIndex = 4;
            this.btn_return_date.Text = "?";
            this.btn_return_date.UseVisualStyleBackColor = false;
            this.btn_return_date.Click += new System.EventHandler(this.btn_return_date_Click);
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(101, 96);
            this.txt_name.Name = "txt_name";
            this.txt_name.ReadOnly = true;
            this.txt_name.Size = new System.Drawing.Size(411, 37);
            this.txt_name.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(38, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 29);
            this.label7.TabIndex = 16;
            this.label7.Text = "ชื่อผู้ยืม";
            // 
            // txt_advance_cause
            // 
            this.txt_advance_cause.Location = new System.Drawing.Point(101, 139);
            this.txt_advance_cause.Name = "txt_advance_cause";
            this.txt_advance_cause.ReadOnly = true;
            this.txt_advance_cause.Size = new System.Drawing.Size(411, 37);
            this.txt_advance_cause.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(29, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 29);
            this.label8.TabIndex = 18;
            this.label8.Text = "โครงการ";
            // 
            // txt_due_amount
            // 
            this.txt_due_amount.Location = new System.Drawing.Point(361, 182);
            this.txt_due_amount.MaxLength = 15;
            this.txt_due_amount.Name = "txt_due_amount";
            this.txt_due_amount.ReadOnly = true;
            this.txt_due_amount.Size = new System.Drawing.Size(151, 37);
            this.txt_due_amount.TabIndex = 91;
            this.txt_due_amount.Text = "0.00";
            this.txt_due_amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(249, 185);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 29);
            this.label9.TabIndex = 92;
            this.label9.Text = "จำนวนเงินที่ค้าง";
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(332, 48);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 192;
            this.monthCalendar1.MouseLeave += new System.EventHandler(this.monthCalendar1_MouseLeave);
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // FormVCAdvanceReturn2
            // 
            this.AcceptButton = this.btn_serach;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(528, 327);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.txt_due_amount);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_advance_cause);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btn_return_date);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.txt_return_date);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_return_amount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_bill_no);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_advance_no);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_refer_no);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_serach);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_serach);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVCAdvanceReturn2";
            this.Text = "บันทึกการคืนเงินยืม";
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FormVCAdvanceReturn2_MouseClick);
            this.Load += new System.EventHandler(this.FormVCAdvanceReturn2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
