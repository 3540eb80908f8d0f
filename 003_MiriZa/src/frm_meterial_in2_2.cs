/*
 * Holds a grid of rows that the user fills in or edits and then writes to mis.Meterial_In. It has
 * two modes, kept in Set. In new-entry mode (Set 0) the caller passes a cutpaid_no through
 * SetDatas before the form loads; btn_add adds rows, and save inserts them numbered after the rows
 * already stored. In edit mode (Set 1) cSetDatas loads '~'-separated rows, and only material-type
 * changes picked by double-click are queued in aSql as updates. CellBeginEdit records the edited
 * cell and its old value in nRow/nCol/aData, and CellEndEdit checks numbers, recomputes totals and
 * restores that value on bad input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using wr_Library1;
namespace MiriZa
{
    public partial class frm_meterial_in2_2 : Form
    {
        /// <summary>
        /// Update statements queued in edit mode by the double-click type picker; save runs them in
        /// place of inserts.
        /// </summary>
        ArrayList aSql;
        /// <summary>
        /// Column of the cell being edited or clicked; CellBeginEdit and CellClick refill it, and
        /// only index 0 is read.
        /// </summary>
        ArrayList nCol;
        /// <summary>
        /// Row of the cell being edited or clicked, paired with nCol; only index 0 is read.
        /// </summary>
        ArrayList nRow;
        /// <summary>
        /// Value the tracked cell held before the edit, as a string; CellEndEdit and the type
        /// pickers write index 0 back to undo a change.
        /// </summary>
        ArrayList aData;
        ArrayList aDel;
        /// <summary>
        /// 0 for new entry (the default), 1 once cSetDatas has loaded stored rows; it decides
        /// whether the pickers queue updates and whether save inserts rows or runs aSql.
        /// </summary>
        public int Set;
        /// <summary>
        /// Becomes true only after a save that reports affected rows, so the caller can tell a save
        /// from a plain close.
        /// </summary>
        public Boolean ChkOK = false;
        /// <summary>
        /// Filled on load as "id,name" from the user's Department row; new rows show it in column
        /// 9, and save writes its first five characters.
        /// </summary>
        private string Dep_ID = "";
        DataSet ds4 = new DataSet();
        /// <summary>
        /// Set by SetDatas; new rows show it in column 1, save counts existing rows under it, and
        /// on load its first two characters build Day.
        /// </summary>
        string cutpaid_no = "";
        /// <summary>
        /// Date string written into column 0 of each new row.
        /// </summary>
        string Day = "";
        public frm_meterial_in2_2()
        {
            InitializeComponent();
            aSql = new ArrayList();
            nCol = new ArrayList();
            nRow = new ArrayList();
            aData = new ArrayList();
            aDel = new ArrayList();
        }

        /// <summary>
        /// Gives "" for null and doubles each single quote, so O'Neil becomes O''Neil inside a
        /// quoted SQL literal.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        // สร้างหมายเลขอัตโนมัติให้กับ DataGridView
        public void AutoNumberRowsForGridView(DataGridView dataGridView)
        {
            if (dataGridView != null)
            {
                // The header of row i gets i + 1; the format string holds no placeholder, so
                // string.Format returns the number text unchanged.
                for (int i = 0; i <= dataGridView.Rows.Count - 1; i++)
                {
                    dataGridView.Rows[i].HeaderCell.Value = string.Format((i + 1).ToString(), "0");
                }
                // Resizes the header width on dataGridView1, whatever grid was passed in.
                dataGridView1.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }
        }

        /// <summary>
        /// Each entry must split on '~' into at least 13 fields, which fill columns 0 to 12 in
        /// order. Rows are addressed by i, so the grid should be empty on entry.
        /// </summary>
        public void cSetDatas(ArrayList cDatas)
        {
            // Edit mode: adding rows is turned off, and later type picks are compared with the
            // loaded values and queued as updates.
            Set = 1;
            btn_add.Enabled = false;
            ArrayList col = (ArrayList)cDatas;
            if (col.Count > 0)
            {
                for (int i = 0; i < col.Count; i++)
                {
                    String[] ss = col[i].ToString().Split('~');
                    // Every column but 3 becomes read-only, so in edit mode only the item text can
                    // be typed; other changes come through the pickers.
                    dataGridView1.ReadOnly = false;
                    dataGridView1.Columns[0].ReadOnly = true;
                    dataGridView1.Columns[1].ReadOnly = true;
                    dataGridView1.Columns[2].ReadOnly = true;
                    dataGridView1.Columns[4].ReadOnly = true;
                    dataGridView1.Columns[5].ReadOnly = true;
                    dataGridView1.Columns[6].ReadOnly = true;
                    dataGridView1.Columns[7].ReadOnly = true;
                    dataGridView1.Columns[8].ReadOnly = true;
                    dataGridView1.Columns[9].ReadOnly = true;
                    dataGridView1.Columns[10].ReadOnly = true;
                    dataGridView1.Columns[11].ReadOnly = true;
                    dataGridView1.Columns[12].ReadOnly = true;

                    this.dataGridView1.Rows.Add();
                    dataGridView1.Rows[i].Cells[0].Value = ss[0].ToString().Trim();
                    dataGridView1.Rows[i].Cells[1].Value = ss[1].ToString().Trim();
                    dataGridView1.Rows[i].Cells[2].Value = ss[2].ToString().Trim();
                    dataGridView1.Rows[i].Cells[3].Value = ss[3].ToString().Trim();
                    dataGridView1.Rows[i].Cells[4].Value = ss[4].ToString().Trim();
                    dataGridView1.Rows[i].Cells[5].Value = ss[5].ToString().Trim();
                    dataGridView1.Rows[i].Cells[6].Value = ss[6].ToString().Trim();
                    dataGridView1.Rows[i].Cells[7].Value = ss[7].ToString().Trim();
                    dataGridView1.Rows[i].Cells[8].Value = ss[8].ToString().Trim();
                    dataGridView1.Rows[i].Cells[9].Value = ss[9].ToString().Trim();
                    dataGridView1.Rows[i].Cells[10].Value = ss[10].ToString().Trim();
                    dataGridView1.Rows[i].Cells[11].Value = ss[11].ToString().Trim();
                    dataGridView1.Rows[i].Cells[12].Value = ss[12].ToString().Trim();
                      
                }
            }
        }
      

        /// <summary>
        /// Needs a ten-character date split by '/' into three parts. The month digits followed by
        /// the day digits, read as an integer, are compared with 930. For "30/09/2567" that gives
        /// 930, not greater, so the result is (67 - 1) + "000000" = "66000000"; for "01/10/2567" it
        /// gives 1001, so the result is "67000000". Any other input returns "".
        /// </summary>
        public string Chk_CutPaid_No(string cid)
        {
            string lg = "";
            if (cid.Trim().Length == 10)
            {
                string[] cc = cid.Split('/');
                String LatestDepart = "";
                int Ceil = 0;
                if (cc.Length == 3)
                {
                    LatestDepart = cc[1] + cc[0];
                    // Int32.Parse throws if the day or month part is not numeric.
                    if (Int32.Parse(LatestDepart) > 930)
                    {
                        lg = cc[2].Substring(2, 2) + "000000";
                    }
                    else
                    {
                        Ceil = Int32.Parse(cc[2].Substring(2, 2)) - 1;
                        lg = Ceil.ToString() + "000000";
                    }
                }
            }

            return lg;
        }
        /// <summary>
        /// Puts the cursor on column 3 of the given row and opens it for editing with its text
        /// selected, so the user can type the item straight away.
        /// </summary>
        private void SelectCellAuto(int nRow) 
        { 
            dataGridView1.CurrentCell = dataGridView1.Rows[nRow].Cells[3];
            dataGridView1.BeginEdit(true); 
        }
        private void btn_add_Click(object sender, EventArgs e)
        {
            // Moves focus off the grid, so any open cell edit ends before the new row is added.
            this.ActiveControl = btn_add;
            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.Columns[1].ReadOnly = true;
            dataGridView1.Columns[2].ReadOnly = true;
            dataGridView1.Columns[6].ReadOnly = true;
            dataGridView1.Columns[9].ReadOnly = true;

            
            // Both branches add one row with the same defaults; the new row's sequence number is
            // the old row count + 1, e.g. 3 rows give index 3 numbered "4", and an empty grid
            // gives index 0 numbered "1".
            int aa = 0;
            if (dataGridView1.Rows.Count > 0)
            {
                
                int aaa = dataGridView1.Rows.Count;
                aa = aaa + 1;

                dataGridView1.Rows.Add();
                dataGridView1.Rows[aaa].Cells[0].Value = Day;
                dataGridView1.Rows[aaa].Cells[1].Value = cutpaid_no;
                dataGridView1.Rows[aaa].Cells[2].Value = aa.ToString();
                dataGridView1.Rows[aaa].Cells[3].Value = " ";
                // Price, quantity and total start at zero text so CellEndEdit can parse them; unit
                // and column 12 are left unset.
                dataGridView1.Rows[aaa].Cells[4].Value = "0.00";
                dataGridView1.Rows[aaa].Cells[5].Value = "0";
                dataGridView1.Rows[aaa].Cells[6].Value = "0.00";
                dataGridView1.Rows[aaa].Cells[7].Value = " ";
                dataGridView1.Rows[aaa].Cells[8].Value = " ";
                dataGridView1.Rows[aaa].Cells[9].Value = Dep_ID.Trim();

                dataGridView1.Rows[aaa].Cells[10].Value = " ";

                SelectCellAuto(aaa);
            }
            else
            {
                aa++;
                dataGridView1.Rows.Add();
                dataGridView1.Rows[0].Cells[0].Value = Day;
                dataGridView1.Rows[0].Cells[1].Value = cutpaid_no;
                dataGridView1.Rows[0].Cells[2].Value = aa.ToString();
                dataGridView1.Rows[0].Cells[3].Value = " ";
                dataGridView1.Rows[0].Cells[4].Value = "0.00";
                dataGridView1.Rows[0].Cells[5].Value = "0";
                dataGridView1.Rows[0].Cells[6].Value = "0.00";
                dataGridView1.Rows[0].Cells[7].Value = " ";
                dataGridView1.Rows[0].Cells[8].Value = " ";
                dataGridView1.Rows[0].Cells[9].Value = Dep_ID.Trim();

                dataGridView1.Rows[0].Cells[10].Value = " ";

                SelectCellAuto(0);
            }
            // Keeps the row headers in step with the sequence numbers just written.
            AutoNumberRowsForGridView(dataGridView1);
        }

        /// <summary>
        /// Reverses a ten-character date and swaps its separator: "30/09/2567" becomes "2567-09-30"
        /// and "2567-09-30" becomes "30/09/2567". Other lengths return "".
        /// </summary>
        public string ChkDate(string cDate)
        {
            string lg = "";
            if (cDate.Trim().Length == 10)
            {
                string[] cc = cDate.Split('/');
                if (cc.Length > 1)
                {
                    lg = cc[2] + "-" + cc[1] + "-" + cc[0];
                }
                else
                {
                    cc = cDate.Split('-');
                    lg = cc[2] + "/" + cc[1] + "/" + cc[0];

                }
            }
            return lg;
        }

        /// <summary>
        /// Must be called before the form is shown, since the Load handler reads the first two
        /// characters of cutpaid_no.
        /// </summary>
        public void SetDatas(string aCutPaid_No)
        {
            cutpaid_no = aCutPaid_No;
        }
        /// <summary>
        /// Fills the unit combo, builds Day and Dep_ID; the grid starts empty and the type button
        /// disabled.
        /// </summary>
        private void frm_meterial_in_Load(object sender, EventArgs e)
        {
            DataGridViewComboBoxColumn aa = (DataGridViewComboBoxColumn)dataGridView1.Columns[11];
            btn_meterial.Enabled = false;
            DB_MIS1 c = new DB_MIS1();
                // The server clock is read and turned into a Thai date in Day, but the next
                // assignment replaces Day in every case.
                DataSet i = c.DataSetSelect("select  getdate()");
                if (i.Tables.Count > 0)
                {
                    wr_Lib1.ThaiFunction.ThaiDate bb = new wr_Lib1.ThaiFunction.ThaiDate((DateTime)i.Tables[0].Rows[0][0]);
                    Day = bb.getThaiDate();
                }

            // The date comes from the first two characters of cutpaid_no: "67..." gives
            // "30/09/2567". A cutpaid_no shorter than two characters makes Substring throw.
            Day = "30/09/25" + cutpaid_no.Substring(0, 2);
            ds4 = c.DataSetSelect("select  *  from  mis.gf_unit  order  by unit_name");
            if (ds4.Tables.Count > 0)
            {
                if (ds4.Tables[0].Rows.Count > 0)
                {
                    for (int ii = 0; ii < ds4.Tables[0].Rows.Count; ii++)
                    {
                        // Each combo item is "name,id" (columns 1 and 0 of gf_unit); save writes
                        // only the last three characters of the chosen item as the unit id.
                        aa.Items.Add(ds4.Tables[0].Rows[ii][1].ToString().Trim() + "," + ds4.Tables[0].Rows[ii][0].ToString());
                    }
                }
            }
            DataSet ds3 = c.DataSetSelect("select  *  from  mis.Department  where  Dep_Id ='" + SqlText(LogonDatas.cUserDepartment) + "'");
            if (ds3.Tables.Count > 0)
            {
                if (ds3.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is used; with no match Dep_ID stays "".
                    Dep_ID = ds3.Tables[0].Rows[0][0].ToString() + "," + ds3.Tables[0].Rows[0][1].ToString().Trim();

                }
            }
        }

        /// <summary>
        /// Enabled only while a column-7 cell is clicked (see CellClick). The picker's first entry
        /// goes into the selected cell.
        /// </summary>
        private void meterial_Click(object sender, EventArgs e)
        {
            frm_meterial_type fmt = new frm_meterial_type();
            fmt.ShowDialog(this);
            ArrayList col = fmt.getDatas();
            if (col.Count > 0 && Set == 0)
            {
                dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = col[0].ToString();
            }
            // In edit mode a pick whose first six characters match the current value restores the
            // value saved in aData instead. Unlike the double-click path, nothing is queued in
            // aSql here.
            if (col.Count > 0 && Set == 1)
            {
                // Errors such as a value shorter than six characters or an empty aData are
                // ignored, leaving the cell as it was.
                try
                {
                    if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value.ToString().Substring(0, 6) != col[0].ToString().Substring(0, 6))
                    {
                        dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = col[0].ToString();
                    }
                    else
                    {
                        dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
                    }
                }
                catch { }

                // The tracking lists are cleared after an edit-mode pick, so a later CellEndEdit
                // needs a fresh CellBeginEdit first.
                aData.Clear();
                nRow.Clear();
                nCol.Clear();
            }
        }

        /// <summary>
        /// Decides whether the type button is enabled and, in edit mode, records the clicked cell
        /// for the type pickers. Exceptions, such as a null cell value, are swallowed.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7" && Set == 1)
                {
                    // Column 7 in edit mode: the lists are reset so index 0 is this cell and its
                    // current value, which the double-click update reads.
                    aData.Clear();
                    nRow.Clear();
                    nCol.Clear();
                    nCol.Add(e.ColumnIndex);
                    nRow.Add(e.RowIndex);
                    aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    btn_meterial.Enabled = true;
                }
                else if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7" && Set == 0)
                {
                    btn_meterial.Enabled = true;
                }
                else if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "3" && Set == 1)
                {
                    // Column 3 in edit mode appends without clearing, so index 0 still points at
                    // whatever cell was recorded first.
                    nCol.Add(e.ColumnIndex);
                    nRow.Add(e.RowIndex);
                    aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
                else
                {
                    // Any other column disables the type button again.
                    btn_meterial.Enabled = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Double-click opens a picker for column 7 (material type), 8 (supplier) or 10 (activity)
        /// and writes its first returned entry into the selected cell.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7")
            {
                frm_meterial_type fmt = new frm_meterial_type();
                fmt.ShowDialog(this);
                ArrayList cols = fmt.getDatas();
                if (cols.Count > 0 && Set == 0)
                {
                    dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = cols[0].ToString();
                    btn_add.Focus();
                }
                if (cols.Count > 0 && Set == 1)
                {
                    try
                    {
                        if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value.ToString().Substring(0, 6) != cols[0].ToString().Substring(0, 6))
                        {
                            // The key comes from the recorded column minus 6 and minus 5; with
                            // nCol[0] = 7 that is column 1 (cutpaid_no) and column 2 (sequence
                            // number). The statement runs only at save.
                            string o = "update  mis.Meterial_In  set  PGType_Id  ='" + SqlText(cols[0].ToString().Substring(0, 6)) + "' , Edit_User ='" + SqlText(LogonDatas.cUserId) + "'  where  CutPaid_No ='" + SqlText(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) - 6].Value.ToString().Trim()) + "'  and  Item_Count = " + SqlText(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) - 5].Value.ToString().Trim()) + " ";
                            aSql.Add(o);
                            dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = cols[0].ToString();
                        }
                        else
                        {
                            // Choosing the same six-character type puts back the value recorded
                            // before, and no statement is queued.
                            dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
                        }
                    }
                    catch { }
                    btn_add.Focus();
                }
            }
            else
            {
                btn_meterial.Enabled = false;
            }


            // The supplier picker starts from an empty search; its values count only when getChk
            // reports a choice.
            if (dataGridView1.SelectedCells[0].ColumnIndex == 8)
            {
                frm_find_supp frm = new frm_find_supp();
                frm.find_supp("");
                frm.ShowDialog(this);
                ArrayList cc = new ArrayList(frm.getChk() ? frm.getValue() : new string[0]);
                if (cc.Count > 0)
                {
                    dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = cc[0].ToString();
                    btn_add.Focus();
                }
            }

            if (dataGridView1.SelectedCells[0].ColumnIndex == 10)
            {
                Form_Find1 frm = new Form_Find1();
                frm.ShowDialog(this);
                ArrayList cc = frm.getDatas();
                if (cc.Count > 0)
                {
                    dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = cc[0].ToString();
                    btn_add.Focus();
                }
            }

        }

        /// <summary>
        /// Works on the cell recorded by CellBeginEdit in nRow[0]/nCol[0], not on e. Column 11
        /// (unit combo) is left as chosen.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 11)
            {
            }
            else
                if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 4 || dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 5 || dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 6)
                {
                    try
                    {
                        // Negative price, quantity or total is rejected and the value from before
                        // the edit is put back.
                        if (Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()) < 0)
                        {
                            MessageBox.Show(this, "ข้อมูลติดลบไม่ได้ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                            return;
                        }
                        Double a = 0.00;

                        // Price edited: it is reformatted and multiplied by column 5 into column
                        // 6, e.g. 12.5 × 4 gives "12.50" and total "50.00". Double.Parse accepts
                        // the thousands separators this format adds.
                        if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 4)
                        {
                            dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()).ToString("#,##0.00");
                            a = Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()) * Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) + 1].Value.ToString());
                            dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) + 2].Value = a.ToString("#,##0.00");
                        }
                        // Quantity edited: it is also shown with two decimals, and column 4 ×
                        // column 5 goes into column 6. An edit in column 6 itself is only checked,
                        // not recomputed.
                        if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 5)
                        {
                            dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()).ToString("#,##0.00");
                            a = Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) - 1].Value.ToString()) * Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString());
                            dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) + 1].Value = a.ToString("#,##0.00");
                        }
                    }
                    catch
                    {
                        // Any parse failure, including an empty cell, shows a message and restores
                        // the old value.
                        MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                    }
                }
                else
                {
                    try
                    {
                        // Other columns are kept as their string form; a null value throws and the
                        // old value is restored.
                        dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString();
                    }
                    catch
                    {
                        dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                    }
                }
        }

        /// <summary>
        /// Removes the row of the first selected cell; if a whole row is still selected after that,
        /// it is removed as well.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedCells.Count > 0)
            {
                dataGridView1.Rows.Remove(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex]);
            }
            if (dataGridView1.SelectedRows.Count > 0)
            {
                dataGridView1.Rows.Remove(dataGridView1.SelectedRows[0]);
            }
            if(dataGridView1.Rows.Count > 0)
            {
                int aa = 0;
                    // Sequence numbers in column 2 are rewritten from 1, so deleting the middle of
                    // 1, 2, 3 leaves 1, 2.
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        aa = i + 1;
                          dataGridView1.Rows[i].Cells[2].Value = aa.ToString();
                    }

                    AutoNumberRowsForGridView(dataGridView1);
            }
        }

        /// <summary>
        /// Resets the tracking lists and records this cell's position and prior value, which
        /// CellEndEdit uses to restore bad input.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            aData.Clear();
            nRow.Clear();
            nCol.Clear();

            nCol.Add(e.ColumnIndex);
            nRow.Add(e.RowIndex);
            if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].ColumnIndex == 11)
            {
                // The unit combo cell records " " because it may have no value yet.
                aData.Add(" ");
            }
            else
            {
                aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
            }
        }

        /// <summary>
        /// Checks every row first and stops at the first bad one, then asks for confirmation before
        /// anything is written.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e)
        {


            int ItemCount = 1;
                DB_MIS1 c = new DB_MIS1();
                wr_GenSQLStatement gg = new wr_GenSQLStatement();
                
                
                    DataSet dst = c.DataSetSelect("select  *  from  mis.Meterial_In  where  Chk  in  ('x','X')");
                    if (dataGridView1.Rows.Count > 0)
                    {
                        for (int ii = 0; ii < dataGridView1.Rows.Count; ii++)
                        {


                            // A total below 1, as read by wr_Double.Val, is refused, so zero-value
                            // rows cannot be saved.
                            if (wr_Double.Val(dataGridView1.Rows[ii].Cells[6].Value.ToString()) < 1)
                            {
                                MessageBox.Show(this, "ราคารวมเป็น  0 ไม่ได้ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }


                            // A type needs at least six characters because its first six are
                            // stored; an activity needs twelve for the same reason.
                            if (dataGridView1.Rows[ii].Cells[7].Value.ToString().Trim().Length < 6)
                            {
                                MessageBox.Show(this, "คุณใส่ประเภทวัสดุไม่ถูกต้องครับ (ให้ Double Click ที่ช่องเพื่อเลือก)", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (dataGridView1.Rows[ii].Cells[10].Value.ToString().Trim().Length < 12)
                            {
                                MessageBox.Show(this, "คุณใส่รหัสกิจกรรมไม่ถูกต้องครับ (ให้ Double Click ที่ช่องเพื่อเลือก)", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            try
                            {
                                // A null unit throws into the catch, which gives the same message
                                // as an empty one.
                                if (dataGridView1.Rows[ii].Cells[11].Value.ToString().Trim().Length == 0)
                                {
                                    MessageBox.Show(this, "คุณใส่หน่วยนับยังไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            catch
                            {
                                MessageBox.Show(this, "คุณใส่หน่วยนับยังไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }



                    if (dataGridView1.Rows.Count > 0)
                    {
                        if (MessageBox.Show(this, "คุณตรวจสอบถูกต้องแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Counts rows already stored under this cutpaid_no for the user's
                            // department; with 5 stored, new rows get Item_Count 6, 7 and so on.
                            // The grid's own column 2 numbers are not written.
                            DataSet ds = c.DataSetSelect("select CutPaid_No, count(CutPaid_No ) AS CutPaid_No from   mis.Meterial_In  where  CutPaid_No ='" + SqlText(cutpaid_no) + "' and Dep_Id ='" + SqlText(LogonDatas.cUserDepartment) + "'  group by CutPaid_No");
                            if (ds.Tables.Count > 0)
                            {
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    ItemCount = Int32.Parse(ds.Tables[0].Rows[0][1].ToString()) + 1;
                                }
                            }
                            string[] bb;
                            // Loaded rows (edit mode) are stored already: only their queued type
                            // changes are written.
                            if (Set == 1) gg.aStmt.AddRange(aSql);
                            // Runs only in new-entry mode; each grid row becomes one insert.
                            for (int ii = 0; Set == 0 && ii < dataGridView1.Rows.Count; ii++)
                            {
                                try
                                {
                                    // The supplier cell is split on ',' and only its first part is
                                    // stored; an empty cell throws and both parts become " ".
                                    bb = dataGridView1.Rows[ii].Cells[8].Value.ToString().Split(',');
                                }
                                catch
                                {
                                    bb = new string[2];
                                    bb[0] = " ";
                                    bb[1] = " ";
                                }

                                // The date goes through ChkDate ("30/09/2567" becomes
                                // "2567-09-30"); department takes five characters, activity
                                // twelve, unit the last three and type the first six; NumL is
                                // stored as 0.
                                gg.AddStatement("insert  into  mis.Meterial_In  (Date_Save,CutPaid_No,Item_Count,Item,Price,Num,Total,supp_id,dep_id,Act_Id,Unit_id,NumL,PGType_Id,Regist_User,Edit_User,Chk)   values  ('" + SqlText(ChkDate(dataGridView1.Rows[ii].Cells[0].Value.ToString())) + "','" + SqlText(dataGridView1.Rows[ii].Cells[1].Value.ToString()) + "'," + ItemCount + ",'"
                                    + SqlText(dataGridView1.Rows[ii].Cells[3].Value.ToString()) + "'," + wr_Double.Val(dataGridView1.Rows[ii].Cells[4].Value.ToString()) + ","
                                    + wr_Double.Val(dataGridView1.Rows[ii].Cells[5].Value.ToString()) + "," + wr_Double.Val(dataGridView1.Rows[ii].Cells[6].Value.ToString()) + ",'"
                                    + SqlText(bb[0].ToString().Trim()) + "','" + SqlText(dataGridView1.Rows[ii].Cells[9].Value.ToString().Substring(0, 5)) + "','" + SqlText(dataGridView1.Rows[ii].Cells[10].Value.ToString().Substring(0, 12)) + "','" + SqlText(dataGridView1.Rows[ii].Cells[11].Value.ToString().Substring(dataGridView1.Rows[ii].Cells[11].Value.ToString().Length - 3)) + "',0,'" + SqlText(dataGridView1.Rows[ii].Cells[7].Value.ToString().Substring(0, 6)) + "','" + SqlText(LogonDatas.cUserId) + "',' ',' ')");
                                // Item_Count advances per inserted row, independent of the grid
                                // numbering.
                                ItemCount += 1;
                            }
                            // All statements go to the database in one batch, and the save counts as
                            // done only when it reports more than zero affected rows.
                            if (c.SQLExecuteRun(gg.Serialization()) > 0)
                            {
                                MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ChkOK = true;
                                this.Close();
                            }
                            else
                            {
                                // On failure the statement batch is shown with the message and the
                                // form stays open, so the rows can be fixed and saved again.
                                MessageBox.Show(this, "ไม่สามารถบันทึกได้ครับ" + gg.Serialization(), "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                
            

        }

        /// <summary>
        /// Closes without saving; ChkOK keeps its value, false unless a save succeeded.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();

        }
    }
}
