/*
 * Lets a user browse, search, add, view, cancel and print material withdrawal slips stored in
 * mis.Meterial_Out_H with their item rows in mis.Meterial_Out_I, limited to the logged-in user's
 * department. LoadsDatas fills the list on load, on search and after the add dialog closes.
 * Cancelling marks the header and its items with 'x' and subtracts each item's NumL from the
 * matching mis.Meterial_In row, all sent in one batch. Printing fills a copy of an Excel template.
 * Dates move between database form and display form through ChkDate.
 */
namespace MiriZa
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using wr_Lib1.ThaiFunction;

    public class frm_meterial_H : Form
    {
        private Button btn_serach;
        private TextBox txt_serach;
        private Label label1;
        private Button btn_ok;
        private Button btn_cancel;
        /// <summary>
        /// Holds the SQL statements for one cancel batch; it is cleared before a batch is built and
        /// again after the batch succeeds.
        /// </summary>
        private ArrayList aSQL;
        /// <summary>
        /// Gates getDatas; nothing in this form sets it to true.
        /// </summary>
        private bool ChkOk = false;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private IContainer components = null;
        private Button btn_show;
        private Button btn_print;
        private ListView listView1;
        private Panel panel1;

        public frm_meterial_H()
        {
            this.InitializeComponent();
            this.aSQL = new ArrayList();
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside a quoted SQL literal, e.g. it's becomes
        /// it''s; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value == null) ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds three kinds of statements for the selected slip: a header update, an item update,
        /// and one stock update per item row. All of them go to a single SQLExecute call, and a
        /// positive return counts as success.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            string str2;
            DB_MIS1 db_mis = new DB_MIS1();
            if (this.listView1.SelectedItems.Count > 0)
            {
                ListViewItem item = this.listView1.SelectedItems[0];
                string str = "";
                // The delete date comes from the database server's clock, not the client's, and is
                // turned into the stored form by ChkDate.
                DataSet set = db_mis.DataSetSelect("select  getdate()");
                if (set.Tables.Count > 0)
                {
                    str = new ThaiDate((DateTime) set.Tables[0].Rows[0][0]).getThaiDate();
                }
                if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะยกเลิกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    this.aSQL.Clear();
                    // The slip is soft-deleted: Chk is set to 'x' and the deleting user and date
                    // are recorded, so LoadsDatas, which filters on Chk, stops listing it.
                    str2 = "update  mis.Meterial_Out_H  set  Chk = 'x' ,Delete_User ='" + LogonDatas.cUserId + "'  ,Delete_Date ='" + this.ChkDate(str) + "' where  MT_No ='" + SqlText(item.SubItems[0].Text.Trim()) + "' ";
                    this.aSQL.Add(str2);
                    if (this.aSQL.Count > 0)
                    {
                        str2 = "update  mis.Meterial_Out_I  set  Chk = 'x'  where  MT_No ='" + SqlText(item.SubItems[0].Text.Trim()) + "' ";
                        this.aSQL.Add(str2);
                        if (this.aSQL.Count > 1)
                        {
                            // The item rows are read to learn how much to give back to stock for
                            // each CutPaid_No and Item_Count pair.
                            str2 = "select  CutPaid_No,Item_Count,NumL  from  mis.Meterial_Out_I  where  MT_No ='" + SqlText(item.SubItems[0].Text.Trim()) + "'";
                            DataSet set2 = db_mis.DataSetSelect(str2);
                            if (set2.Tables.Count > 0)
                            {
                                int num = 0;
                                for (int i = 0; i < set2.Tables[0].Rows.Count; i++)
                                {
                                    // For an item with NumL 3, CutPaid_No A1 and Item_Count 2,
                                    // this gives "NumL = NumL -3 where CutPaid_No ='A1' and
                                    // Item_Count =2". Parsing and re-printing the number keeps the
                                    // text numeric.
                                    str2 = "update  mis.Meterial_In  set  NumL = NumL -" + double.Parse(set2.Tables[0].Rows[i]["NumL"].ToString()).ToString() + "  where  CutPaid_No ='" + SqlText(set2.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim()) + "'   and  Item_Count =" + int.Parse(set2.Tables[0].Rows[i]["Item_Count"].ToString()).ToString();
                                    this.aSQL.Add(str2);
                                    num++;
                                    // The batch runs only after the last item's statement is
                                    // added. A slip with no item rows never enters the loop, so
                                    // nothing is executed for it.
                                    if (num == set2.Tables[0].Rows.Count)
                                    {
                                        if (db_mis.SQLExecute(this.aSQL) > 0)
                                        {
                                            MessageBox.Show(this, "ยกเลิกข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            this.listView1.SelectedItems[0].Remove();
                                            this.aSQL.Clear();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the entry dialog modally for a new slip, then reloads with the current keyword so
        /// the list reflects whatever the dialog saved.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            frm_meterial_out out2 = new frm_meterial_out();
            out2.ShowDialog(this);
            out2.Dispose();
            this.LoadsDatas(this.txt_serach.Text);
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                ListViewItem item = this.listView1.SelectedItems[0];
                this.Print1(item.SubItems[0].Text.Trim());
            }
        }

        private void btn_serach_Click(object sender, EventArgs e)
        {
            this.LoadsDatas(this.txt_serach.Text);
        }

        /// <summary>
        /// Passes the selected slip number to the dialog through cSetDatas before showing it, so
        /// the dialog opens on that slip rather than on a blank entry.
        /// </summary>
        private void btn_show_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                ListViewItem item = this.listView1.SelectedItems[0];
                frm_meterial_out out2 = new frm_meterial_out();
                out2.cSetDatas(item.SubItems[0].Text);
                out2.ShowDialog(this);
            }
        }

        /// <summary>
        /// Swaps date order in either direction, but only for 10-character input. "05/03/2024"
        /// becomes "2024-03-05", and "2024-03-05" becomes "05/03/2024". Any other length returns an
        /// empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string str = "";
            if (cDate.Trim().Length == 10)
            {
                string[] strArray = cDate.Split(new char[] { '/' });
                if (strArray.Length > 1)
                {
                    // If the text holds exactly one '/', the method returns an empty string and
                    // does not try splitting on '-'.
                    if (strArray.Length > 2)
                    {
                        str = strArray[2] + "-" + strArray[1] + "-" + strArray[0];
                    }
                    return str;
                }
                strArray = cDate.Split(new char[] { '-' });
                if (strArray.Length > 2)
                {
                    str = strArray[2] + "/" + strArray[1] + "/" + strArray[0];
                }
            }
            return str;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frm_meterial_H_Load(object sender, EventArgs e)
        {
            this.LoadsDatas(this.txt_serach.Text);
        }

        /// <summary>
        /// Returns one '~'-joined string of subitems 0 to 12 per checked row, or an empty list
        /// while ChkOk is false.
        /// </summary>
        public ArrayList getDatas()
        {
            ArrayList list = new ArrayList();
            if (this.ChkOk)
            {
                for (int i = 0; i < this.listView1.CheckedItems.Count; i++)
                {
                    ListViewItem item = this.listView1.CheckedItems[i];
                    list.Add(item.SubItems[0].Text + "~" + item.SubItems[1].Text + "~" + item.SubItems[2].Text + "~" + item.SubItems[3].Text + "~" + item.SubItems[4].Text + "~" + item.SubItems[5].Text + "~" + item.SubItems[6].Text + "~" + item.SubItems[7].Text + "~" + item.SubItems[8].Text + "~" + item.SubItems[9].Text + "~" + item.SubItems[10].Text + "~" + item.SubItems[11].Text + "~" + item.SubItems[12].Text);
                }
            }
            return list;
        }

        /// <summary>
        /// Lays out the toolbar panel docked at the top and the list filling the rest, and wires
        /// the button handlers and the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_serach = new Button();
            this.txt_serach = new TextBox();
            this.label1 = new Label();
            this.btn_ok = new Button();
            this.btn_cancel = new Button();
            this.listView1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.btn_show = new Button();
            this.btn_print = new Button();
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.btn_serach.BackColor = SystemColors.Control;
            this.btn_serach.Image = Properties.Resources.find;
            this.btn_serach.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_serach.Location = new Point(0x144, 6);
            this.btn_serach.Name = "btn_serach";
            this.btn_serach.Size = new Size(0x51, 0x25);
            this.btn_serach.TabIndex = 2;
            this.btn_serach.Text = "ค้นหา";
            this.btn_serach.TextAlign = ContentAlignment.MiddleRight;
            this.btn_serach.UseVisualStyleBackColor = false;
            this.btn_serach.Click += new EventHandler(this.btn_serach_Click);
            this.txt_serach.Location = new Point(0x37, 6);
            this.txt_serach.Name = "txt_serach";
            this.txt_serach.Size = new Size(0x10d, 0x25);
            this.txt_serach.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 29);
            this.label1.TabIndex = 200;
            this.label1.Text = "คำค้น";
            this.btn_ok.BackColor = SystemColors.Control;
            this.btn_ok.Image = Properties.Resources.add;
            this.btn_ok.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_ok.Location = new Point(426, 6);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(0x54, 0x25);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "เพิ่ม";
            this.btn_ok.TextAlign = ContentAlignment.MiddleRight;
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            this.btn_cancel.BackColor = SystemColors.Control;
            this.btn_cancel.Image = Properties.Resources.delete;
            this.btn_cancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_cancel.Location = new Point(0x204, 6);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(0x54, 0x25);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "ยกเลิก";
            this.btn_cancel.TextAlign = ContentAlignment.MiddleRight;
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4 });
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(0, 0x32);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(0x318, 0x204);
            this.listView1.TabIndex = 60;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.columnHeader1.Text = "เลขที่ใบเบิก";
            this.columnHeader1.Width = 150;
            this.columnHeader2.Text = "ผู้เบิก";
            this.columnHeader2.Width = 220;
            this.columnHeader3.Text = "หน่วยงาน";
            this.columnHeader3.Width = 220;
            this.columnHeader4.Text = "วันที่เบิก";
            this.columnHeader4.Width = 150;
            this.btn_show.BackColor = SystemColors.Control;
            this.btn_show.Image = Properties.Resources.file_edit;
            this.btn_show.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_show.Location = new Point(0x25e, 6);
            this.btn_show.Name = "btn_show";
            this.btn_show.Size = new Size(0x54, 0x25);
            this.btn_show.TabIndex = 5;
            this.btn_show.Text = "แสดง";
            this.btn_show.TextAlign = ContentAlignment.MiddleRight;
            this.btn_show.UseVisualStyleBackColor = false;
            this.btn_show.Click += new EventHandler(this.btn_show_Click);
            this.btn_print.BackColor = SystemColors.Control;
            this.btn_print.Image = Properties.Resources.print;
            this.btn_print.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_print.Location = new Point(696, 6);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new Size(0x54, 0x25);
            this.btn_print.TabIndex = 6;
            this.btn_print.Text = "พิมพ์";
            this.btn_print.TextAlign = ContentAlignment.MiddleRight;
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new EventHandler(this.btn_print_Click);
            this.panel1.BackgroundImage = Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.txt_serach);
            this.panel1.Controls.Add(this.btn_serach);
            this.panel1.Controls.Add(this.btn_print);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_show);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x318, 50);
            this.panel1.TabIndex = 0xc9;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Control;
            base.ClientSize = new Size(0x318, 0x236);
            base.Controls.Add(this.listView1);
            base.Controls.Add(this.panel1);
            this.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 222);
            base.Margin = new Padding(4, 7, 4, 7);
            base.Name = "frm_meterial_H";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ค้นหารายการใบเบิก";
            base.Load += new EventHandler(this.frm_meterial_H_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Replaces the list contents with at most one row per active slip of the user's
        /// department. With a keyword it searches by text; without one it shows slips from the last
        /// 30 days up to the server's current time.
        /// </summary>
        public void LoadsDatas(string kw)
        {
            con_db db = new con_db();
            // The 30-day window is subtracted from the server time to give the lower date bound of
            // the default listing.
            TimeSpan span = new TimeSpan(30, 0, 0, 0, 0);
            string str = "";
            string str2 = "";
            string text1 = "";
            DataSet set = db.DataSetSelect("select  getdate()");
            if (set.Tables.Count > 0)
            {
                ThaiDate date = new ThaiDate((DateTime) set.Tables[0].Rows[0][0]);
                ThaiDate date2 = new ThaiDate((DateTime) (((DateTime) set.Tables[0].Rows[0][0]) - span));
                str2 = date2.getThaiDate();
                str = date.getThaiDate();
            }
            this.listView1.Items.Clear();
            text1 = "";
            if (kw.Trim().Length > 0)
            {
                // The header-to-item join yields one row per item, so the group by below collapses
                // them back into one row per slip.
                text1 = "SELECT  a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.dep_id  from (select  *  FROM  mis.Meterial_Out_H  where  Chk  not  in ('x','X'))  a  left  join  ( select  *  from  mis.Meterial_Out_I ) b    on  a.MT_No = b.MT_No  ";
                // AND binds tighter than OR in SQL, so each OR term repeats the department check
                // for itself.
                text1 = text1 + " where  a.MT_No  like '%" + SqlText(kw) + "%'  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "' or ";
                text1 = text1 + "b.CutPaid_No  like '%" + SqlText(kw) + "%'  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "' or ";
                text1 = text1 + "a.VC_Name like '%" + SqlText(kw) + "%'  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "' or ";
                text1 = text1 + "a.VC_Dep like '%" + SqlText(kw) + "%'  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "' or ";
                // When the keyword is not a convertible date, "1 = 0" keeps the last OR term
                // syntactically valid while matching nothing.
                text1 = text1 + (this.ChkDate(kw).Length > 0 ? "a.MT_Date like '%" + SqlText(this.ChkDate(kw)) + "%'" : "1 = 0") + "  and  b.dep_id  ='" + LogonDatas.cUserDepartment + "'  group by a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.dep_id";
            }
            else
            {
                text1 = "SELECT  a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.dep_id  from (select  *  FROM  mis.Meterial_Out_H  where  Chk  not  in ('x','X'))  a  left  join  ( select  *  from  mis.Meterial_Out_I ) b    on  a.MT_No = b.MT_No  ";
                // Dates are compared in the form ChkDate produces from the ThaiDate text, and both
                // ends of the range are inclusive.
                text1 = text1 + " where  b.dep_id  ='" + LogonDatas.cUserDepartment + "'  and  a.MT_Date >= '" + this.ChkDate(str2) + "'  and  a.MT_Date <= '" + this.ChkDate(str) + "'   group by a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.dep_id";
            }
            DataSet set2 = db.DataSetSelect(text1);
            // An empty result is reported only for a keyword search; the default listing stays
            // silently empty.
            if ((set2.Tables.Count <= 0) || (set2.Tables[0].Rows.Count <= 0))
            {
                if (kw.Trim() != "")
                {
                    MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                for (int i = 0; i < set2.Tables[0].Rows.Count; i++)
                {
                    ListViewItem item = new ListViewItem(set2.Tables[0].Rows[i][0].ToString());
                    item.SubItems.Add(set2.Tables[0].Rows[i][1].ToString());
                    item.SubItems.Add(set2.Tables[0].Rows[i][2].ToString());
                    // The stored date is passed back through ChkDate for display, so a yyyy-mm-dd
                    // value shows as dd/mm/yyyy.
                    item.SubItems.Add(this.ChkDate(set2.Tables[0].Rows[i][3].ToString()));
                    this.listView1.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Fetches the slip header with its non-cancelled items and unit names, ordered by
        /// MT_Count. It writes them into MO_Asset_p.xls, a fresh copy of the MO_Asset.xls template,
        /// and then shows Excel to the user.
        /// </summary>
        public void Print1(string cMT_No)
        {
            DB_MIS1 db_mis = new DB_MIS1();
            DataSet set = db_mis.DataSetSelect("select  c.MT_No,c.VC_Name,c.VC_Dep,c.MT_Date,c.CutPaid_No,c.Item_Count,c.Item,c.Price,c.NumL,c.Unit_id,c.dep_id,c.Total,d.unit_name,c.Use_Location,c.MT_Count   from (select  a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.CutPaid_No,b.Item_Count,b.Item,b.Price,b.NumL,b.Unit_id,b.dep_id,b.Total,a.Use_Location,b.MT_Count  from (select  MT_No,VC_Name,VC_Dep,MT_Date,Use_Location  from  mis.Meterial_Out_H where  MT_No ='" + SqlText(cMT_No) + "' )  a  left  join  (select  *  from  mis.Meterial_Out_I  where  chk not in ('x','X'))  b  on  a.MT_No = b.MT_No)   c  left  join  (select  *  from  mis.gf_unit)  d  on  c.Unit_id = d.Unit_id  order by c.MT_Count  ");
            Naga_OfficeLib1.msOffice.msExcel excel = new Naga_OfficeLib1.msOffice.msExcel();
            // Overwriting the copy each time leaves the template itself untouched.
            System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "MO_Asset.xls", new ProjectPublicDatas().getPathReport() + "MO_Asset_p.xls", true);
            excel.Open(new ProjectPublicDatas().getPathReport() + "MO_Asset_p.xls", "Sheet1", false);
            int row = 11;
            double num2 = 0.0;
            if (set.Tables.Count > 0)
            {
                // The usage location goes to row 23 before any rows are inserted.
                excel.Cells(23, 1, "สถานที่ใช้งาน (ถ้ามี) : " + set.Tables[0].Rows[0]["Use_Location"].ToString());
                if (set.Tables[0].Rows.Count > 10)
                {
                    // The template has item rows 11 to 20. With 13 items, 3 rows are inserted at
                    // row 12, and the items then fill rows 11 to 23.
                    excel.InsertRows("A12", "G12", set.Tables[0].Rows.Count - 10);
                }
                excel.Cells(3, 1, "เลขที่เบิก : " + set.Tables[0].Rows[0]["MT_No"].ToString());
                excel.Cells(4, 1, "วันที่เบิก : " + this.ChkDate(set.Tables[0].Rows[0]["MT_Date"].ToString()));
                excel.Cells(5, 1, "ผู้เบิก : " + set.Tables[0].Rows[0]["VC_Name"].ToString());
                excel.Cells(6, 1, "หน่วยงานที่เบิก : " + set.Tables[0].Rows[0]["VC_Dep"].ToString());
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    num2 += double.Parse(set.Tables[0].Rows[i]["Total"].ToString());
                    excel.Cells(row, 1, set.Tables[0].Rows[i]["CutPaid_No"].ToString());
                    excel.Cells(row, 2, set.Tables[0].Rows[i]["Item_Count"].ToString());
                    excel.Cells(row, 3, set.Tables[0].Rows[i]["Item"].ToString());
                    excel.Cells(row, 4, set.Tables[0].Rows[i]["Price"].ToString());
                    excel.Cells(row, 5, set.Tables[0].Rows[i]["NumL"].ToString());
                    excel.Cells(row, 6, set.Tables[0].Rows[i]["Unit_name"].ToString());
                    excel.Cells(row, 7, set.Tables[0].Rows[i]["Total"].ToString());
                    row++;
                }
                // This test reduces to whether there are more than 10 rows. With 13 items the
                // total goes to column 7 of row 24, just after the last item; with 10 or fewer it
                // goes to row 21.
                if ((((row - 11) == set.Tables[0].Rows.Count) && (set.Tables[0].Rows.Count > 10)) && !(set.Tables[0].Rows.Count <= 10))
                {
                    excel.Cells(row, 7, num2.ToString());
                }
                else
                {
                    excel.Cells(0x15, 7, num2.ToString());
                }
            }
            // The workbook is left open and visible; it is not saved or closed here.
            excel.SetVisible(true);
        }
    }
}
