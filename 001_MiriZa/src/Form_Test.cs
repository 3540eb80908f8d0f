/*
 * A form that runs SQL typed into rtb_SQL through con_db and loads lines from text files into the
 * database. Select fills listView1 from the first table of the returned DataSet, building columns
 * from its column names. Execute asks for a yes/no confirmation, runs the text as a command and
 * judges the result by the count that comes back. The Insert button calls InsertAssetRunNo.
 * InsertAssetRunNo shares one loop with InsertData and InsertAssetType: read lines in Windows-874,
 * pass them to DataCommand2 in batches, and append every batch that returns zero or less to a
 * matching "2" file.
 */
namespace MiriZa
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using wr_Library1;
    using System.Collections;

    public class Form_Test : Form
    {
        private IContainer components = null;

        public Form_Test()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Columns are cleared along with items so that a query with a different shape does not
        /// keep the old headers. Each data row becomes one item: column 0 is the item text, columns
        /// 1 onward are sub items, and every value is trimmed.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            this.listView1.Items.Clear();
            this.listView1.Columns.Clear();
            con_db _db = new con_db();
            DataSet set = _db.DataSetSelect(rtb_SQL.Text.Trim());
            // Only the first table is shown. No tables at all, or a first table with no rows, both
            // lead to the else branch.
            if ((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0))
            {
                // The "N0" format adds group separators and no decimals, so 1234 rows shows as
                // 1,234 with the current culture's separator.
                this.label1.Text = "จำนวน " + set.Tables[0].Rows.Count.ToString("N0") + " รายการ";
                for (int i = 0; i < set.Tables[0].Columns.Count; i++)
                {
                    this.listView1.Columns.Add(set.Tables[0].Columns[i].ColumnName.ToString().Trim());
                }
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    ListViewItem item = new ListViewItem(set.Tables[0].Rows[i][0].ToString().Trim());
                    // j starts at 1 because column 0 already supplies the item's own text.
                    for (int j = 1; j < set.Tables[0].Columns.Count; j++)
                    {
                        item.SubItems.Add(set.Tables[0].Rows[i][j].ToString().Trim());
                    }
                    this.listView1.Items.Add(item);
                }
            }
            else
            {
                this.label1.Text = "จำนวน 0 รายการ";
                MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The second box shows the table count, which tells a result with no tables apart
                // from a table that has zero rows.
                MessageBox.Show(set.Tables.Count.ToString());
            }
        }

        /// <summary>
        /// Text that is empty after trimming does nothing and asks nothing. Otherwise the only test
        /// of success is DataCommand returning more than zero, so a statement that affects no rows
        /// takes the error branch.
        /// </summary>
        private void btn_Execute_Click(object sender, EventArgs e)
        {
            if (rtb_SQL.Text.Trim().Length > 0)
            {
                if (MessageBox.Show(this, "แน่ใจนะว่าคุณจะดำเนินการต่อ", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    con_db _db = new con_db();
                    if (_db.DataCommand(rtb_SQL.Text.Trim()) > 0)
                    {
                        MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถทำการบันทึกข้อมูลได้ !", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Echoes the trimmed statement that was sent, so it can be checked against
                        // the error.
                        MessageBox.Show(rtb_SQL.Text.Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Gathers lines of Asset1.txt in _param and sends each 100 lines to DataCommand2 as one
        /// call. x counts the lines in the current batch and goes back to 0 whenever a batch is
        /// sent, whether or not the call succeeded.
        /// </summary>
        private void InsertData()
        {
            string filename = @"C:\MiriZa\Asset1.txt";
            if (File.Exists(filename))
            {
                ArrayList _param = new ArrayList();
                con_db _db = new con_db();
                string line;
                using (StreamReader file = new StreamReader(filename, Encoding.GetEncoding("Windows-874")))
                {
                    int x = 0;
                    while ((line = file.ReadLine()) != null)
                    {
                        _param.Add(line);
                        x++;
                        if (x == 100)
                        {
                            if (_db.DataCommand2(_param) > 0)
                            {
                                _param = new ArrayList();
                                x = 0;
                            }
                            else
                            {
                                // A return of zero or less appends the whole batch to Asset2.txt,
                                // because the second constructor argument is true. Repeated runs
                                // therefore add to earlier failures. The batch is then dropped so
                                // later batches still go out.
                                StreamWriter file2 = new StreamWriter(@"C:\MiriZa\Asset2.txt", true, Encoding.GetEncoding("Windows-874"));
                                if (_param.Count > 0)
                                {
                                    for (int i = 0; i < _param.Count; i++)
                                    {
                                        file2.WriteLine(_param[i].ToString());
                                    }
                                }
                                file2.Close();
                                _param = new ArrayList();
                                x = 0;
                            }
                        }
                    }
                    // Sends a final partial batch. This is skipped when the line count is an exact
                    // multiple of 100, because x is already 0 then.
                    if (x > 0)
                    {
                        if (_db.DataCommand2(_param) > 0)
                        {
                            _param = new ArrayList();
                            x = 0;
                        }
                        else
                        {
                            StreamWriter file2 = new StreamWriter(@"C:\MiriZa\Asset2.txt", true, Encoding.GetEncoding("Windows-874"));
                            if (_param.Count > 0)
                            {
                                for (int i = 0; i < _param.Count; i++)
                                {
                                    file2.WriteLine(_param[i].ToString());
                                }
                            }
                            file2.Close();
                            _param = new ArrayList();
                            x = 0;
                        }
                    }
                }
                // Shown whenever the input file exists, even if some batches were written to
                // Asset2.txt. A missing file ends the method with no message.
                MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อยแล้ว", "การทำงาน");
            }
        }
        /// <summary>
        /// Uses the same loop as InsertData with a batch size of 1, so each line of AssetType1.txt
        /// goes to DataCommand2 in its own call.
        /// </summary>
        private void InsertAssetType()
        {
            string filename = @"C:\MiriZa\AssetType1.txt";
            if (File.Exists(filename))
            {
                ArrayList _param = new ArrayList();
                con_db _db = new con_db();
                string line;
                using (StreamReader file = new StreamReader(filename, Encoding.GetEncoding("Windows-874")))
                {
                    int x = 0;
                    while ((line = file.ReadLine()) != null)
                    {
                        _param.Add(line);
                        x++;
                        if (x == 1)
                        {
                            if (_db.DataCommand2(_param) > 0)
                            {
                                _param = new ArrayList();
                                x = 0;
                            }
                            else
                            {
                                // A rejected line is appended to AssetType2.txt on its own, so
                                // that file lists failed lines in the order they were read.
                                StreamWriter file2 = new StreamWriter(@"C:\MiriZa\AssetType2.txt", true, Encoding.GetEncoding("Windows-874"));
                                if (_param.Count > 0)
                                {
                                    for (int i = 0; i < _param.Count; i++)
                                    {
                                        file2.WriteLine(_param[i].ToString());
                                    }
                                }
                                file2.Close();
                                _param = new ArrayList();
                                x = 0;
                            }
                        }
                    }
                    if (x > 0)
                    {
                        if (_db.DataCommand2(_param) > 0)
                        {
                            _param = new ArrayList();
                            x = 0;
                        }
                        else
                        {
                            StreamWriter file2 = new StreamWriter(@"C:\MiriZa\AssetType2.txt", true, Encoding.GetEncoding("Windows-874"));
                            if (_param.Count > 0)
                            {
                                for (int i = 0; i < _param.Count; i++)
                                {
                                    file2.WriteLine(_param[i].ToString());
                                }
                            }
                            file2.Close();
                            _param = new ArrayList();
                            x = 0;
                        }
                    }
                }
                MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อยแล้ว", "การทำงาน");
            }
        }
        /// <summary>
        /// Runs the batch-of-one loop over AssetRunNo1.txt, sending one line per DataCommand2 call.
        /// </summary>
        private void InsertAssetRunNo()
        {
            string filename = @"C:\MiriZa\AssetRunNo1.txt";
            if (File.Exists(filename))
            {
                ArrayList _param = new ArrayList();
                con_db _db = new con_db();
                string line;
                using (StreamReader file = new StreamReader(filename, Encoding.GetEncoding("Windows-874")))
                {
                    int x = 0;
                    while ((line = file.ReadLine()) != null)
                    {
                        _param.Add(line);
                        x++;
                        if (x == 1)
                        {
                            if (_db.DataCommand2(_param) > 0)
                            {
                                _param = new ArrayList();
                                x = 0;
                            }
                            else
                            {
                                // The file is opened in append mode for each rejected line and
                                // closed at once, so AssetRunNo2.txt keeps every failed line from
                                // this run and from earlier runs.
                                StreamWriter file2 = new StreamWriter(@"C:\MiriZa\AssetRunNo2.txt", true, Encoding.GetEncoding("Windows-874"));
                                if (_param.Count > 0)
                                {
                                    for (int i = 0; i < _param.Count; i++)
                                    {
                                        file2.WriteLine(_param[i].ToString());
                                    }
                                }
                                file2.Close();
                                _param = new ArrayList();
                                x = 0;
                            }
                        }
                    }
                    if (x > 0)
                    {
                        if (_db.DataCommand2(_param) > 0)
                        {
                            _param = new ArrayList();
                            x = 0;
                        }
                        else
                        {
                            StreamWriter file2 = new StreamWriter(@"C:\MiriZa\AssetRunNo2.txt", true, Encoding.GetEncoding("Windows-874"));
                            if (_param.Count > 0)
                            {
                                for (int i = 0; i < _param.Count; i++)
                                {
                                    file2.WriteLine(_param[i].ToString());
                                }
                            }
                            file2.Close();
                            _param = new ArrayList();
                            x = 0;
                        }
                    }
                }
                // Appears once the whole file has been read, however many lines were rejected.
                MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อยแล้ว", "การทำงาน");
            }
        }
        /// <summary>
        /// The Insert button loads only the run-number file; it does not call InsertData or
        /// InsertAssetType.
        /// </summary>
        private void btn_Insert_Click(object sender, EventArgs e)
        {
            this.InsertAssetRunNo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rtb_SQL = new RichTextBox();
            this.listView1 = new ListView();
            this.btn_Select = new Button();
            this.btn_Insert = new Button();
            this.btn_Execute = new Button();
            this.label1 = new Label();
            base.SuspendLayout();
            this.rtb_SQL.Location = new Point(12, 12);
            this.rtb_SQL.Name = "rtb_SQL";
            this.rtb_SQL.Size = new Size(0x2fc, 0x93);
            this.rtb_SQL.TabIndex = 0;
            this.rtb_SQL.Text = "";
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(12, 209);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(0x2fc, 0x159);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.btn_Select.Location = new Point(12, 0xa5);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new Size(0x6c, 0x26);
            this.btn_Select.TabIndex = 2;
            this.btn_Select.Text = "Select";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new EventHandler(this.btn_Select_Click);
            this.btn_Insert.Location = new Point(0x29c, 0xa5);
            this.btn_Insert.Name = "btn_Insert";
            this.btn_Insert.Size = new Size(0x6c, 0x26);
            this.btn_Insert.TabIndex = 3;
            this.btn_Insert.Text = "Insert";
            this.btn_Insert.UseVisualStyleBackColor = true;
            this.btn_Insert.Click += new EventHandler(this.btn_Insert_Click);
            this.btn_Execute.Location = new Point(0xa9, 0xa5);
            this.btn_Execute.Name = "btn_Execute";
            this.btn_Execute.Size = new Size(0x6c, 0x26);
            this.btn_Execute.TabIndex = 4;
            this.btn_Execute.Text = "Execute";
            this.btn_Execute.UseVisualStyleBackColor = true;
            this.btn_Execute.Click += new EventHandler(this.btn_Execute_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x164, 170);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x33, 0x1d);
            this.label1.TabIndex = 5;
            this.label1.Text = "label1";
            base.AutoScaleDimensions = new SizeF(8f, 29f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(788, 0x236);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btn_Execute);
            base.Controls.Add(this.btn_Insert);
            base.Controls.Add(this.btn_Select);
            base.Controls.Add(this.listView1);
            base.Controls.Add(this.rtb_SQL);
            base.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.Margin = new Padding(4, 7, 4, 7);
            base.Name = "Form_Test";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form_Test";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private RichTextBox rtb_SQL;
        private ListView listView1;
        private Button btn_Select;
        private Button btn_Insert;
        private Button btn_Execute;
        private Label label1;
    }
}
