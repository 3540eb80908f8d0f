/*
 * Finds registered assets and prints a sticker for each chosen one. Load presets the budget year
 * and fills the department list; the Find button runs LoadData, which builds a filtered query with
 * wr_GenSQLStatement, runs it through DB_MIS1 and adds one listView1 row per asset. The Print
 * button runs Print2, which reads each ticked row's columns back into a Word copy of the AS_ID.doc
 * template in the getPathReport folder, so the column order LoadData writes is the order Print2
 * reads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>
    /// Prints asset stickers: lists registered assets (mis.Asset1) by department, budget year and
    /// search text, and fills one copy of the AS_ID.doc template for each ticked asset.
    /// </summary>
    public class Form_Asset_Ticker1 : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbb_dep_id;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Year;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Find;
        private System.Windows.Forms.Button btn_Find;
        private System.Windows.Forms.CheckBox cb_CheckAll;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.ComponentModel.IContainer components = null;

        public Form_Asset_Ticker1()
        {
            InitializeComponent();
        }

        private void Form_Asset_Ticker1_Load(object sender, EventArgs e)
        {
            // Preset to the current budget year, so a first search is limited to it; clearing the
            // box lifts the year filter.
            txt_Year.Text = new ProjectPublicDatas().getBudgetYear();
            // Must stay at index 0: LoadData filters by department only when SelectedIndex > 0.
            cbb_dep_id.Items.Add("ทั้งหมด");
            DataSet ds = new DB_MIS1().DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id ");
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Entries read id, space, name; LoadData takes the id as the text before the
                    // first space.
                    cbb_dep_id.Items.Add(ds.Tables[0].Rows[i]["Dep_Id"].ToString().Trim() + " " + ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                }
            }
            cbb_dep_id.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the assets whose id or name holds the search text, in the chosen department
        /// (the first item means all) and budget year (empty means all years).
        /// </summary>
        private void LoadData()
        {
            listView1.Items.Clear();
            wr_GenSQLStatement stmt = new wr_GenSQLStatement();
            // The left join keeps assets whose Dep_Id matches no department; those show the name
            // stored on the asset.
            string cSql = "select a.Asset_Id,a.Asset_Name,a.Regist_Date,isnull(b.Dep_Name,a.Dep_Name) as Dep_Name from mis.Asset1 a left join mis.Department b on a.Dep_Id=b.Dep_Id "
                + " where (a.Asset_Id like @01 or a.Asset_Name like @01) ";
            // Wrapped in % for both LIKE tests, so an empty search box matches every asset.
            stmt.AddParameter("%" + txt_Find.Text.Trim() + "%");
            if (cbb_dep_id.SelectedIndex > 0)
            {
                cSql += " and a.Dep_Id=@02 ";
                stmt.AddParameter(cbb_dep_id.Text.Split(' ')[0]);
            }
            if (txt_Year.Text.Trim().Length > 0)
            {
                stmt.AddParameter(txt_Year.Text.Trim());
                // Numbered from aPara.Count after the year is added: if each AddParameter call
                // adds one entry, this is @02 without a department and @03 with one.
                cSql += " and a.Regist_Year=@" + stmt.aPara.Count.ToString("00") + " ";
            }
            stmt.AddStatement(cSql + " order by a.Asset_Id");
            DataSet ds = new DB_MIS1().DataSetSelect(stmt.Serialization());
            // No table or no rows leaves the list empty and shows a not-found message.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Regist_Date is stored yyyy-MM-dd and shown dd/MM/yyyy, as the registration
                    // form shows it.
                    string cDate = ds.Tables[0].Rows[i]["Regist_Date"].ToString().Trim();
                    // For example "2024-03-15" becomes "15/03/2024"; a value that does not split
                    // into exactly three parts is shown as stored.
                    string[] aDate = cDate.Split('-');
                    if (aDate.Length == 3)
                    {
                        cDate = aDate[2] + "/" + aDate[1] + "/" + aDate[0];
                    }
                    ListViewItem listItem = new ListViewItem(ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                    listItem.SubItems.Add(ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                    listItem.SubItems.Add(ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                    listItem.SubItems.Add(cDate);
                    listView1.Items.Add(listItem);
                }
            }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// One sticker file AS_ID_p{n}.doc per ticked asset, copied from AS_ID.doc and filled. Before
        /// each further sticker the user is asked whether to go on; "No" stops.
        /// </summary>
        private void Print2()
        {
            // With nothing ticked it warns and returns before copying any file or starting Word.
            if (listView1.CheckedItems.Count == 0)
            {
                MessageBox.Show(this, "กรุณาเลือกครุภัณฑ์ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            string cPath = new ProjectPublicDatas().getPathReport();
            for (int i = 0; i < listView1.CheckedItems.Count; i++)
            {
                ListViewItem aItem = listView1.CheckedItems[i];
                // Named by position among the ticked rows (AS_ID_p0.doc, AS_ID_p1.doc, ...); the
                // copy overwrites a file left by an earlier print, and only the copy is opened,
                // never the template.
                string filename = cPath + "AS_ID_p" + i.ToString() + ".doc";
                System.IO.File.Copy(cPath + "AS_ID.doc", filename, true);
                wr_Lib1.msOffice.msWord oWord = new wr_Lib1.msOffice.msWord();
                oWord.Open(filename, false);
                oWord.Replace("[Asset_id]", "หมายเลขครุภัณฑ์ " + aItem.Text.Trim());
                oWord.Replace("[Asset_name]", "ชื่อ " + aItem.SubItems[1].Text.Trim());
                oWord.Replace("[Dep_name]", "หน่วยงาน " + aItem.SubItems[2].Text.Trim());
                oWord.Replace("[Date_Reg]", "วันที่ลงทะเบียน " + aItem.SubItems[3].Text.Trim());
                oWord.SetVisible(true);
                // Asked only between stickers: with three ticked, after the first and the second;
                // the last one is left open and visible in Word.
                if (i < listView1.CheckedItems.Count - 1)
                {
                    DialogResult dr = MessageBox.Show("ต้องการพิมพ์ใบต่อไปหรือไม่  !", "การทำงาน", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    // This sticker is closed and its Word quit whatever the answer; a No then ends
                    // the loop.
                    oWord.Close(false);
                    oWord.Quit();
                    if (dr != DialogResult.Yes)
                    {
                        break;
                    }
                }
            }
        }

        private void btn_Find_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print2();
        }

        private void cb_CheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Every row now listed follows the box, so unticking it clears all ticks; rows from a
            // later search start unticked.
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                listView1.Items[i].Checked = cb_CheckAll.Checked;
            }
        }

        private void txt_Year_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are accepted; with MaxLength 4 a
            // typed year stays at most four characters.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbb_dep_id = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Year = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Find = new System.Windows.Forms.TextBox();
            this.btn_Find = new System.Windows.Forms.Button();
            this.cb_CheckAll = new System.Windows.Forms.CheckBox();
            this.btn_Print = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbb_dep_id);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt_Year);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt_Find);
            this.panel1.Controls.Add(this.btn_Find);
            this.panel1.Controls.Add(this.cb_CheckAll);
            this.panel1.Controls.Add(this.btn_Print);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 96);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "หน่วยงาน";
            // 
            // cbb_dep_id
            // 
            this.cbb_dep_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_dep_id.Location = new System.Drawing.Point(80, 7);
            this.cbb_dep_id.Name = "cbb_dep_id";
            this.cbb_dep_id.Size = new System.Drawing.Size(400, 37);
            this.cbb_dep_id.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(500, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 29);
            this.label2.TabIndex = 2;
            this.label2.Text = "ปีงบประมาณ";
            // 
            // txt_Year
            // 
            this.txt_Year.Location = new System.Drawing.Point(595, 7);
            this.txt_Year.MaxLength = 4;
            this.txt_Year.Name = "txt_Year";
            this.txt_Year.Size = new System.Drawing.Size(75, 37);
            this.txt_Year.TabIndex = 3;
            this.txt_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Year_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(11, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 29);
            this.label3.TabIndex = 4;
            this.label3.Text = "คำค้น";
            // 
            // txt_Find
            // 
            this.txt_Find.Location = new System.Drawing.Point(80, 51);
            this.txt_Find.Name = "txt_Find";
            this.txt_Find.Size = new System.Drawing.Size(319, 37);
            this.txt_Find.TabIndex = 5;
            // 
            // btn_Find
            // 
            this.btn_Find.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Find.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Find.Location = new System.Drawing.Point(400, 51);
            this.btn_Find.Name = "btn_Find";
            this.btn_Find.Size = new System.Drawing.Size(80, 37);
            this.btn_Find.TabIndex = 6;
            this.btn_Find.Text = "ค้นหา";
            this.btn_Find.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Find.UseVisualStyleBackColor = true;
            this.btn_Find.Click += new System.EventHandler(this.btn_Find_Click);
            // 
            // cb_CheckAll
            // 
            this.cb_CheckAll.AutoSize = true;
            this.cb_CheckAll.BackColor = System.Drawing.Color.Transparent;
            this.cb_CheckAll.Location = new System.Drawing.Point(504, 53);
            this.cb_CheckAll.Name = "cb_CheckAll";
            this.cb_CheckAll.Size = new System.Drawing.Size(104, 33);
            this.cb_CheckAll.TabIndex = 7;
            this.cb_CheckAll.Text = "เลือกทั้งหมด";
            this.cb_CheckAll.UseVisualStyleBackColor = false;
            this.cb_CheckAll.CheckedChanged += new System.EventHandler(this.cb_CheckAll_CheckedChanged);
            // 
            // btn_Print
            // 
            this.btn_Print.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new System.Drawing.Point(636, 51);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(89, 37);
            this.btn_Print.TabIndex = 8;
            this.btn_Print.Text = "พิมพ์";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 96);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(792, 470);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "รหัสครุภัณฑ์";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ชื่อครุภัณฑ์";
            this.columnHeader2.Width = 250;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "หน่วยงาน";
            this.columnHeader3.Width = 200;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "วันที่ลงทะเบียน";
            this.columnHeader4.Width = 120;
            // 
            // Form_Asset_Ticker1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Asset_Ticker1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์สติ๊กเกอร์";
            this.Load += new System.EventHandler(this.Form_Asset_Ticker1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
