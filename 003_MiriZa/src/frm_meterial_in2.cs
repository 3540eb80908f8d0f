/*
 * Shows and edits the mis.Meterial_In rows for one cut-paid number and the logged-in user's
 * department in a grid, and turns each grid edit into an SQL UPDATE. SetDatas builds that number,
 * and the Load event runs LoadsDatas to fill the grid and the unit combo list; cSetDatas adds rows
 * from '~'-separated strings and sets Set to 1. CellBeginEdit_1 stores the edited cell's column,
 * row and original text at index 0 of nCol, nRow and aData. CellEndEdit_1 compares the new text
 * with that original, validates it, recomputes totals and queues an UPDATE in aDel. bt_Save_Click
 * checks every row and runs the queued statements as one batch, while btn_delete_Click marks a row
 * deleted at once by setting Chk to 'X'. Every handler addresses cells by fixed column indexes, so
 * the column order in InitializeComponent must not change.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using wr_Lib1;
using ThaiFunction = wr_Lib1.ThaiFunction;
using wr_Library1;

namespace MiriZa
{
    public class frm_meterial_in2 : Form
    {
        /// <summary>
        /// UPDATE statements from the double-click material-type picker in Set 1 mode, kept in a
        /// list apart from aDel.
        /// </summary>
        private ArrayList aSql;
            /// <summary>
            /// nCol, nRow and aData are parallel lists, and index 0 of each holds the column, the
            /// row and the original text of the cell being edited or picked. CellBeginEdit_1 and
            /// meterial_Click clear them, and CellClick_1 appends to them, so index 0 keeps the
            /// first cell recorded since the last clear.
            /// </summary>
            private ArrayList nCol;
            private ArrayList nRow;
            private ArrayList aData;
            /// <summary>
            /// Pending UPDATE statements from CellEndEdit_1, run as one batch by bt_Save_Click.
            /// LoadsDatas clears the list, and so does a save that reports affected rows.
            /// </summary>
            private ArrayList aDel;

            /// <summary>
            /// Holds each statement CellEndEdit_1 builds just before it is appended to aDel.
            /// </summary>
            private string SQL = "";
            private string cData = "";
            /// <summary>
            /// The user's department as "id,name", filled at the end of LoadsDatas.
            /// </summary>
            private string Dep_ID = "";
            /// <summary>
            /// The unit rows from mis.gf_unit that LoadsDatas turns into combo items for column 11.
            /// </summary>
            private DataSet ds4 = new DataSet();
            /// <summary>
            /// Server date in Thai format, set by LoadsDatas from getdate().
            /// </summary>
            private string Day = "";
            /// <summary>
            /// Stays 0 unless cSetDatas sets it to 1. The value 1 switches the click, double-click
            /// and picker handlers to branches that record the cell and compare old and new
            /// material types.
            /// </summary>
            public int Set;
            /// <summary>
            /// Built by SetDatas, used as the filter in LoadsDatas and passed to the add dialog by
            /// btn_add_Click. If SetDatas is never called it stays "", and the load then matches
            /// only rows whose CutPaid_No is an empty string.
            /// </summary>
            private string cutpaid_no = "";

            private System.Windows.Forms.Label label1;
            private System.Windows.Forms.Button btn_add;
            private System.Windows.Forms.Button btn_meterial;
            private System.Windows.Forms.Button btn_delete;
            private System.Windows.Forms.DataGridView dataGridView1;
            private System.Windows.Forms.DataGridViewTextBoxColumn Date_Save;
            private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
            private System.Windows.Forms.DataGridViewTextBoxColumn Item_Count;
            private System.Windows.Forms.DataGridViewTextBoxColumn Item;
            private System.Windows.Forms.DataGridViewTextBoxColumn Price;
            private System.Windows.Forms.DataGridViewTextBoxColumn Num;
            private System.Windows.Forms.DataGridViewTextBoxColumn Total;
            private System.Windows.Forms.DataGridViewTextBoxColumn PGType_Id;
            private System.Windows.Forms.DataGridViewTextBoxColumn supp_id;
            private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
            private System.Windows.Forms.DataGridViewTextBoxColumn Act_Id;
            /// <summary>
            /// The only combo column, at index 11. A cell value that is not one of its items raises
            /// the grid's DataError event.
            /// </summary>
            private System.Windows.Forms.DataGridViewComboBoxColumn Unit_id;
            /// <summary>
            /// Hidden column 12 holds the database Item_Count. CellEndEdit_1 and btn_delete_Click
            /// use it as the row key, so it keeps its value when column 2 is renumbered.
            /// </summary>
            private System.Windows.Forms.DataGridViewTextBoxColumn NumL;
            private System.Windows.Forms.ToolStrip toolStrip1;
            private System.Windows.Forms.ToolStripButton bt_Save;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            private System.Windows.Forms.ToolStripButton bt_Cancel;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            private System.Windows.Forms.Panel panel1;
            private System.Windows.Forms.Panel panel2;
            private System.Windows.Forms.Panel panel3;

            private IContainer components = null;

            /// <summary>
            /// Builds the controls, then creates the empty capture and statement lists that the
            /// grid handlers read and fill.
            /// </summary>
            public frm_meterial_in2()
            {
                InitializeComponent();
                aSql = new ArrayList();
                nCol = new ArrayList();
                nRow = new ArrayList();
                aData = new ArrayList();
                aDel = new ArrayList();
            }
                        
            /// <summary>
            /// Writes 1-based numbers into the row header cells: the third row (j = 2) gets "3".
            /// string.Format takes the number text as the format string and ignores the "0"
            /// argument, so the result is just the number. A null grid or an empty grid is left
            /// untouched.
            /// </summary>
            public void AutoNumberRowsForGridView(System.Windows.Forms.DataGridView dataGridView)
            {
                if (dataGridView != null && dataGridView.Rows.Count > 0)
                {
                    for (int j = 0; j <= dataGridView.Rows.Count - 1; j++)
                    {
                        dataGridView.Rows[j].HeaderCell.Value = string.Format((j + 1).ToString(),"0");
                    }

                    // Resizes the headers of dataGridView1 itself, whatever grid was passed in, so
                    // they fit the widest number.
                    dataGridView1.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
                }
            }

            /// <summary>
            /// Fills the grid from strings of at least 13 '~'-separated fields, one string per row,
            /// putting trimmed field k into column k. A string with fewer fields throws
            /// IndexOutOfRangeException. Each row is written at index i right after Rows.Add, so
            /// the grid must be empty on entry. With an empty list, only Set and btn_add change.
            /// </summary>
            public void cSetDatas(ArrayList cDatas)
            {
                Set = 1;
                btn_add.Enabled = false;
                ArrayList L = cDatas;
                string[] aCols;
                if (L.Count > 0)
                {
                    for (int i = 0; i < L.Count; i++)
                    {
                        aCols = L[i].ToString().Split('~');
                        // Every column except 3 (Item) is made read-only, which is why in Set 1
                        // the material type can only change through the picker. The same settings
                        // are applied again on each pass with no further effect.
                        this.dataGridView1.ReadOnly = false;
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

                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[i].Cells[0].Value = aCols[0].ToString().Trim();
                        dataGridView1.Rows[i].Cells[1].Value = aCols[1].ToString().Trim();
                        dataGridView1.Rows[i].Cells[2].Value = aCols[2].ToString().Trim();
                        dataGridView1.Rows[i].Cells[3].Value = aCols[3].ToString().Trim();
                        dataGridView1.Rows[i].Cells[4].Value = aCols[4].ToString().Trim();
                        dataGridView1.Rows[i].Cells[5].Value = aCols[5].ToString().Trim();
                        dataGridView1.Rows[i].Cells[6].Value = aCols[6].ToString().Trim();
                        dataGridView1.Rows[i].Cells[7].Value = aCols[7].ToString().Trim();
                        dataGridView1.Rows[i].Cells[8].Value = aCols[8].ToString().Trim();
                        dataGridView1.Rows[i].Cells[9].Value = aCols[9].ToString().Trim();
                        dataGridView1.Rows[i].Cells[10].Value = aCols[10].ToString().Trim();
                        dataGridView1.Rows[i].Cells[11].Value = aCols[11].ToString().Trim();
                        dataGridView1.Rows[i].Cells[12].Value = aCols[12].ToString().Trim();
                    }
                }
            }

            /// <summary>
            /// Turns a "dd/mm/yyyy" text into two year digits followed by "000000". Input that is
            /// not 10 characters, or that does not split into three parts on '/', returns "". A
            /// non-numeric part throws FormatException from int.Parse.
            /// </summary>
            public string Chk_CutPaid_No(string cid)
            {
                string cod = "";
                if (cid.Trim().Length == 10)
                {
                    string[] aCols = cid.Split('/');
                    string chk = "";
                    int nYear = 0;
                    if (aCols.Length == 3)
                    {
                        // Putting aCols[1] before aCols[0] places the month first, so the number
                        // reads as mmdd. In that form 930 is day 30 of month 09: later dates use
                        // the year's last two digits and earlier dates use the previous year.
                        chk = aCols[1] + aCols[0];
                        if (int.Parse(chk) > 930)
                        {
                            // Example: "15/10/2566" gives 1015 > 930, so the result is "66000000".
                            cod = aCols[2].Substring(2, 2) + "000000";
                        }
                        else
                        {
                            // Example: "15/09/2566" gives 915, so the year becomes 66 - 1 = 65 and
                            // the result is "65000000".
                            nYear = int.Parse(aCols[2].Substring(2, 2)) - 1;
                            cod = nYear.ToString() + "000000";
                        }
                    }
                }
                return cod;
            }

            /// <summary>
            /// Makes column 3 (Item) of the given row the current cell and starts editing with its
            /// text selected. The parameter hides the nRow field, and a row index outside the grid
            /// throws.
            /// </summary>
            public void SelectCellAuto(int nRow)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[nRow].Cells[3];
                dataGridView1.BeginEdit(true);
            }

            /// <summary>
            /// Opens frm_meterial_in2_2 as a modal dialog for the current cut-paid number and
            /// reloads the grid only when it reports ChkOK. A reload goes through LoadsDatas, which
            /// clears aDel, so edits queued but not yet saved are dropped.
            /// </summary>
            private void btn_add_Click(object sender, EventArgs e)
            {
                frm_meterial_in2_2 FRM_In_2 = new frm_meterial_in2_2();
                FRM_In_2.SetDatas(cutpaid_no);
                FRM_In_2.ShowDialog(this);
                if (FRM_In_2.ChkOK)
                {
                    LoadsDatas();
                }
                FRM_In_2.Dispose();
                AutoNumberRowsForGridView(dataGridView1);
            }

            /// <summary>
            /// Switches between "dd/mm/yyyy" and "yyyy-mm-dd" by reversing the three parts:
            /// "05/03/2023" becomes "2023-03-05", and "2023-03-05" becomes "05/03/2023". A text
            /// whose trimmed length is not 10, such as a date with a time part, returns "". A
            /// 10-character text with neither separator throws IndexOutOfRangeException in the '-'
            /// branch.
            /// </summary>
            public string ChkDate(string cDate)
            {
                string VDate = "";
                if (cDate.Trim().Length == 10)
                {
                    string[] aCols = cDate.Split('/');
                    if (aCols.Length > 1)
                    {
                        VDate = aCols[2] + "-" + aCols[1] + "-" + aCols[0];
                    }
                    else
                    {
                        aCols = cDate.Split('-');
                        VDate = aCols[2] + "/" + aCols[1] + "/" + aCols[0];
                    }
                }
                return VDate;
            }

            /// <summary>
            /// Builds cutpaid_no from Year after its first two characters, then "M", then the first
            /// five characters of the user's department. For example, Year "2566" with department
            /// "ABCDE01" gives "66MABCDE". It must run before the form loads, because LoadsDatas
            /// filters on this value. A Year shorter than 2 characters or a department shorter than
            /// 5 throws ArgumentOutOfRangeException.
            /// </summary>
            public void SetDatas(string Year)
            {
                
                cutpaid_no = Year.Substring(2).Trim() + "M" + LogonDatas.cUserDepartment.Substring(0, 5);
            }

            /// <summary>
            /// Refills the grid in a fixed order: the server date into Day, the unit list into the
            /// column-11 combo, then the matching Meterial_In rows, then Dep_ID. Combined cells
            /// hold "id,name" text (columns 7 and 9, and column 8 for long supplier ids) or
            /// "name,id" text (column 11). CellEndEdit_1 and bt_Save_Click later split or check
            /// these strings.
            /// </summary>
            private void LoadsDatas()
            {
                dataGridView1.Rows.Clear();
                // Column 11 is cast to its combo type so that its Items list can be filled.
                DataGridViewComboBoxColumn cboUnit = (DataGridViewComboBoxColumn)dataGridView1.Columns[11];
                btn_meterial.Enabled = false;
                DB_MIS1 CselectDatas = new DB_MIS1();
                // The date comes from the database server's getdate(), not the local clock, and is
                // kept in Thai format in Day.
                DataSet ds = CselectDatas.DataSetSelect("select  getdate()");
                if (ds.Tables.Count > 0)
                {
                    ThaiFunction.ThaiDate cDate = new ThaiFunction.ThaiDate((DateTime)ds.Tables[0].Rows[0][0]);
                    Day = cDate.getThaiDate();
                }
                // Each unit row becomes the combo item "column1,column0". The cells set below use
                // unit_name + "," + Unit_id, and these must equal an item for the combo to accept
                // them.
                ds4 = CselectDatas.DataSetSelect("select  *  from  mis.gf_unit  order  by unit_name");
                if (ds4.Tables.Count > 0)
                {
                    if (ds4.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds4.Tables[0].Rows.Count; i++)
                        {
                            cboUnit.Items.Add(ds4.Tables[0].Rows[i][1].ToString().Trim() + "," + ds4.Tables[0].Rows[i][0].ToString());
                        }
                    }
                }

                // Nested left joins add the department, supplier, unit and material-type names to
                // each Meterial_In row. The supplier is matched on tax_no, with a blank name when
                // there is no match. Rows whose Chk is 'x' or 'X', the mark btn_delete_Click sets,
                // are left out.
                DataSet dsData1 = CselectDatas.DataSetSelect("select  g.*,h.PGType_Name  from (select  e.*,f.unit_name  from (select  c.*,isnull(d.supp_name,' ') AS  supp_name  from (select  a.*,b.Dep_Name  from  mis.Meterial_In  a  left  join  mis.Department b  on  a.dep_id = b.Dep_Id ) c  left  join  mis.gf_Supplier  d  on c.supp_id = d.tax_no ) e   left  join  mis.gf_unit  f   on  e.Unit_id = f.Unit_id )  g  left  join  mis.Meterial h  on  g.PGType_Id =h.PGType_Id " +
                                                                  "  where  g.CutPaid_No ='" + cutpaid_no + "'  and  g.dep_id" + " ='" + LogonDatas.cUserDepartment + "' and g.Chk not in ('x','X')");
                if (dsData1.Tables.Count > 0)
                {
                    // A fresh result set drops any queued UPDATE statements that were not yet
                    // saved.
                    aDel.Clear();
                    // Date, cut-paid number, position, Total and department cannot be typed into.
                    // Total is instead recomputed from Price and Num in CellEndEdit_1.
                    this.dataGridView1.Columns[0].ReadOnly = true;
                    this.dataGridView1.Columns[1].ReadOnly = true;
                    this.dataGridView1.Columns[2].ReadOnly = true;
                    this.dataGridView1.Columns[6].ReadOnly = true;
                    this.dataGridView1.Columns[9].ReadOnly = true;

                    if (dsData1.Tables[0].Rows.Count > 0)
                    {
                        string cSupp = "";

                        for (int i = 0; i < dsData1.Tables[0].Rows.Count; i++)
                        {
                            int j = i + 1;
                            // A supplier id of 10 or more trimmed characters is shown as
                            // "id,name". Shorter ids, such as the "-" that CellEndEdit_1 stores
                            // for short input, are shown alone.
                            if (dsData1.Tables[0].Rows[i]["supp_id"].ToString().Trim().Length >= 10)
                            {
                                cSupp = dsData1.Tables[0].Rows[i]["supp_id"].ToString() + "," + dsData1.Tables[0].Rows[i]["supp_name"].ToString().Trim();
                            }
                            else
                            {
                                cSupp = dsData1.Tables[0].Rows[i]["supp_id"].ToString();
                            }
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[i].Cells[0].Value = ChkDate(dsData1.Tables[0].Rows[i]["Date_Save"].ToString());
                            dataGridView1.Rows[i].Cells[1].Value = dsData1.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim();
                            // Column 2 shows the on-screen position 1, 2, 3 …, and column 12 below
                            // keeps the database Item_Count.
                            dataGridView1.Rows[i].Cells[2].Value = j.ToString();
                            dataGridView1.Rows[i].Cells[3].Value = dsData1.Tables[0].Rows[i]["Item"].ToString().Trim();
                            dataGridView1.Rows[i].Cells[4].Value = dsData1.Tables[0].Rows[i]["Price"].ToString().Trim();
                            dataGridView1.Rows[i].Cells[5].Value = dsData1.Tables[0].Rows[i]["Num"].ToString().Trim();
                            dataGridView1.Rows[i].Cells[6].Value = dsData1.Tables[0].Rows[i]["Total"].ToString().Trim();
                            dataGridView1.Rows[i].Cells[7].Value = dsData1.Tables[0].Rows[i]["PGType_Id"].ToString() + "," + dsData1.Tables[0].Rows[i]["PGType_Name"].ToString().Trim();
                            dataGridView1.Rows[i].Cells[8].Value = cSupp;
                            dataGridView1.Rows[i].Cells[9].Value = dsData1.Tables[0].Rows[i]["dep_id"].ToString() + "," + dsData1.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                            dataGridView1.Rows[i].Cells[10].Value = dsData1.Tables[0].Rows[i]["Act_Id"].ToString();
                            dataGridView1.Rows[i].Cells[11].Value = dsData1.Tables[0].Rows[i]["unit_name"].ToString().Trim() + "," + dsData1.Tables[0].Rows[i]["Unit_id"].ToString();
                            dataGridView1.Rows[i].Cells[12].Value = dsData1.Tables[0].Rows[i]["Item_Count"].ToString();
                        }
                        AutoNumberRowsForGridView(dataGridView1);
                    }
                }
                // Dep_ID gets "id,name" from the first two columns of the user's department row.
                // It stays unchanged if no row is found.
                DataSet Ds2 = CselectDatas.DataSetSelect("select  *  from  mis.Department  where  Dep_Id ='" + LogonDatas.cUserDepartment + "'");
                if (Ds2.Tables.Count > 0)
                {
                    if (Ds2.Tables[0].Rows.Count > 0)
                    {
                        Dep_ID = Ds2.Tables[0].Rows[0][0].ToString() + "," + Ds2.Tables[0].Rows[0][1].ToString().Trim();
                    }
                }
            }

            /// <summary>
            /// Runs the first load when the form opens, so SetDatas must already have set
            /// cutpaid_no.
            /// </summary>
            private void frm_meterial_in_Load(object sender, EventArgs e)
            {
               LoadsDatas();
            }
                        
            /// <summary>
            /// Handles the material-type button, which CellClick_1 enables on column 7. It lets the
            /// user pick a type in frm_meterial_type and writes the first returned string into the
            /// selected cell. Only the grid changes here; nothing is added to aDel or aSql. If the
            /// picker returns nothing, the cell stays as it was.
            /// </summary>
            private void meterial_Click(object sender, EventArgs e)
            {
                frm_meterial_type FRM2_5 = new frm_meterial_type();
                FRM2_5.ShowDialog(this);
                ArrayList L = FRM2_5.getDatas();
                if (L.Count > 0 && Set == 0)
                {
                    // In Set 0 the picked text replaces the cell value without any comparison.
                    dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = L[0].ToString();
                }
                if (L.Count > 0 && Set == 1)
                {
                    try
                    {
                        // In Set 1, if the first six characters of the old and new text match, the
                        // text recorded in aData[0] is put back instead. Any exception is
                        // swallowed, such as text shorter than six characters, an empty aData or a
                        // null value.
                        if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value.ToString().Substring(0, 6) != L[0].ToString().Substring(0, 6))
                        {
                            dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = L[0].ToString();
                        }
                        else
                        {
                            dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
                        }
                    }
                    catch
                    {
                    }
                    // Clearing the capture lists lets the next click record a fresh cell at index
                    // 0.
                    aData.Clear();
                    nRow.Clear();
                    nCol.Clear();
                }
            }

            /// <summary>
            /// Holds the same recording logic as dataGridView1_CellClick_1, which is the handler
            /// InitializeComponent attaches to CellClick.
            /// </summary>
            private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                try
                {
                    if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7" && Set == 1)
                    {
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
                        nCol.Add(e.ColumnIndex);
                        nRow.Add(e.RowIndex);
                        aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    }
                    else
                    {
                        btn_meterial.Enabled = false;
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// Matches dataGridView1_CellMouseDoubleClick_1 line for line, which is the handler
            /// InitializeComponent attaches to CellMouseDoubleClick.
            /// </summary>
            private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
            {
                if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7")
                {
                    frm_meterial_type FRM2_5 = new frm_meterial_type();
                    FRM2_5.ShowDialog(this);
                    ArrayList L = FRM2_5.getDatas();
                    if (L.Count > 0 && Set == 0)
                    {
                        dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = L[0].ToString();
                        btn_add.Focus();
                    }
                    if (L.Count > 0 && Set == 1)
                    {
                        try
                        {
                            if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value.ToString().Substring(0, 6) != L[0].ToString().Substring(0, 6))
                            {
                                string cSql = "update  mis.Meterial_In  set  PGType_Id  ='" + L[0].ToString().Substring(0, 6).Replace("'", "''") + "' , Edit_User ='" + LogonDatas.cUserId + "'  where  CutPaid_No ='" + dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) - 6].Value.ToString().Trim().Replace("'", "''") + "'  and  Item_Count = " + wr_Double.Val(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) - 5].Value.ToString().Trim()).ToString() + " ";
                                aSql.Add(cSql);
                                dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = L[0].ToString();
                            }
                            else
                            {
                                dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
                            }
                        }
                        catch
                        {
                        }
                        btn_add.Focus();
                    }
                }
                else
                {
                    btn_meterial.Enabled = false;
                }

                if (dataGridView1.SelectedCells[0].ColumnIndex == 8)
                {
                    frm_find_supp FRM_QRY_AUNS10 = new frm_find_supp();
                    FRM_QRY_AUNS10.find_supp("");
                    FRM_QRY_AUNS10.ShowDialog(this);
                    ArrayList L = new ArrayList(FRM_QRY_AUNS10.getChk() ? FRM_QRY_AUNS10.getValue() : new string[0]);
                    if (L.Count > 0)
                    {
                        dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = L[0].ToString();
                        btn_add.Focus();
                    }
                }
            }

            /// <summary>
            /// For columns 4 and 5, formats the value and recomputes Total as CellEndEdit_1 does,
            /// but queues no statement. Its column-11 branch changes nothing. InitializeComponent
            /// attaches CellEndEdit_1 to CellEndEdit.
            /// </summary>
            private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
            {
                if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].ColumnIndex == 11)
                {
                    if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString() != aData[0].ToString())
                    {
                    }
                }
                else
                    if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].ColumnIndex == 4 || dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].ColumnIndex == 5 || dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].ColumnIndex == 6)
                        try
                        {
                            if (double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()) < 0.00)
                            {
                                MessageBox.Show(this, "ข้อมูลติดลบไม่ได้ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                                return;
                            }
                            double Z1 = 0.00;
                            if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].ColumnIndex == 4)
                            {
                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()).ToString("#,##0.00");
                                Z1 = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()) * double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) + 1].Value.ToString());
                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) + 2].Value = Z1.ToString("#,##0.00");
                            }
                            if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].ColumnIndex == 5)
                            {
                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()).ToString("#,##0.00");
                                Z1 = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) - 1].Value.ToString()) * double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString());
                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) + 1].Value = Z1.ToString("#,##0.00");
                            }
                        }
                        catch
                        {
                            MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                        }
                    else
                    {
                        try
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString();
                        }
                        catch
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                        }
                    }
            }

            /// <summary>
            /// Acts only on a whole selected row, chosen through its row header. After confirmation
            /// it runs one UPDATE at once, without going through aDel, setting Chk to 'X' for the
            /// row's CutPaid_No (column 1), its database Item_Count (column 12) and the user's
            /// department. The grid row is removed only when the database reports at least one
            /// affected row. Statements already queued in aDel are left as they are.
            /// </summary>
            private void btn_delete_Click(object sender, EventArgs e)
            {
                DB_MIS1 CUpdate = new DB_MIS1();
                wr_GenSQLStatement GenSQL = new wr_GenSQLStatement();
                if (dataGridView1.SelectedRows.Count > 0)
                {
                    // This local hides the nRow field within the method.
                    int nRow = dataGridView1.SelectedRows[0].Index;
                    if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะลบข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        GenSQL.AddStatement("Update  mis.Meterial_In Set Chk='X' where CutPaid_No ='" + dataGridView1.Rows[nRow].Cells[1].Value.ToString().Trim().Replace("'", "''") + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[nRow].Cells[12].Value.ToString()).ToString() + " and dep_id ='" + LogonDatas.cUserDepartment + "'");
                        if (CUpdate.SQLExecuteRun(GenSQL.Serialization()) > 0)
                        {
                            MessageBox.Show(this, "ลบรายการเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dataGridView1.Rows.Remove(dataGridView1.SelectedRows[0]);
                        }
                        else
                        {
                            MessageBox.Show(this, "ไม่สามารถลบรายการนี้ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                // Renumbers column 2 and the row headers 1..n whether or not a row was deleted.
                // For example, deleting the second of three rows leaves positions 1 and 3, which
                // become 1 and 2, while column 12 keeps the database numbers.
                if (dataGridView1.Rows.Count > 0)
                {
                    int i = 0;
                    for (int j = 0; j < dataGridView1.Rows.Count; j++)
                    {
                        i = j + 1;
                        dataGridView1.Rows[j].Cells[2].Value = i.ToString();
                    }

                    AutoNumberRowsForGridView(dataGridView1);
                }
            }

            /// <summary>
            /// Performs the same capture as dataGridView1_CellBeginEdit_1, which is the handler
            /// attached to CellBeginEdit.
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
                    try
                    {
                        aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    }
                    catch
                    {
                        aData.Add(" ");
                    }
                }
                else
                {
                    aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
            }

            /// <summary>
            /// Runs as a cell enters edit mode; with EditOnEnter that happens as soon as any
            /// editable cell is entered. It resets the capture lists so that index 0 of nCol, nRow
            /// and aData holds exactly this cell's column, row and original text. CellEndEdit_1
            /// reads only index 0 and compares the new value with aData[0] to decide between
            /// queuing an update and restoring the old text.
            /// </summary>
            private void dataGridView1_CellBeginEdit_1(object sender, DataGridViewCellCancelEventArgs e)
            {
                aData.Clear();
                nRow.Clear();
                nCol.Clear();
                nCol.Add(e.ColumnIndex);
                nRow.Add(e.RowIndex);
                // A unit combo cell may hold null. Its original text is then " ", so any unit
                // chosen afterwards counts as a change.
                if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].ColumnIndex == 11)
                {
                    try
                    {
                        aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    }
                    catch
                    {
                        aData.Add(" ");
                    }
                }
                else
                {
                    // Other columns rely on LoadsDatas or cSetDatas having put a string in every
                    // cell; a null value here throws.
                    aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
            }

            /// <summary>
            /// Maps a grid column index to the Meterial_In column that an UPDATE sets: 0 Date_Save,
            /// 1 CutPaid_No, 3 Item, 4 Price, 5 Num, 6 Total, 7 PGType_Id, 8 supp_id, 9 dep_id, 10
            /// Act_Id, 11 Unit_id. Index 2, index 12 and any other index give "". The mapping only
            /// holds while the grid keeps its column order.
            /// </summary>
            private string Chk_ColName(int Col)
            {
                string CName = "";
                if (Col == 0)
                {
                    CName = "Date_Save";
                }
                else
                    if (Col == 1)
                    {
                        CName = "CutPaid_No";
                    }
                    else
                        if (Col == 3)
                        {
                            CName = "Item";
                        }
                        else
                            if (Col == 4)
                            {
                                CName = "Price";
                            }
                            else
                                if (Col == 5)
                                {
                                    CName = "Num";
                                }
                                else
                                    if (Col == 6)
                                    {
                                        CName = "Total";
                                    }
                                    else
                                        if (Col == 7)
                                        {
                                            CName = "PGType_Id";
                                        }
                                        else
                                            if (Col == 8)
                                            {
                                                CName = "supp_id";
                                            }
                                            else
                                                if (Col == 9)
                                                {
                                                    CName = "dep_id";
                                                }
                                                else
                                                    if (Col == 10)
                                                    {
                                                        CName = "Act_Id";
                                                    }
                                                    else
                                                        if (Col == 11)
                                                        {
                                                            CName = "Unit_id";
                                                        }
                return CName;
            }

            /// <summary>
            /// Runs when a cell leaves edit mode and works on the cell that CellBeginEdit_1
            /// captured at index 0. Invalid or unchanged input gets aData[0] back. A valid change
            /// appends an UPDATE to aDel, keyed by CutPaid_No (column 1), Item_Count (column 12)
            /// and the user's department, with single quotes in text doubled. Nothing reaches the
            /// database until bt_Save_Click, and editing the same cell twice queues two statements.
            /// </summary>
            private void dataGridView1_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
            {
                if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].ColumnIndex == 11)
                {
                    // The unit combo stores the last three characters of its "name,id" text as
                    // Unit_id, so "Box,001" gives "001". This relies on unit ids being three
                    // characters long.
                    if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString() != aData[0].ToString())
                    {
                        SQL = "Update  mis.Meterial_In Set " + Chk_ColName(int.Parse(nCol[0].ToString())) + " ='" + dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Substring((dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Length) - 3).Replace("'", "''") + "' where  CutPaid_No ='" + dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[1].Value.ToString().Trim().Replace("'", "''") + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[12].Value.ToString()).ToString() + " and dep_id ='" + LogonDatas.cUserDepartment + "'";
                        aDel.Add(SQL);

                    }
                }
                else
                    if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].ColumnIndex == 4 || dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].ColumnIndex == 5 || dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].ColumnIndex == 6)
                        try
                        {
                            // Price, Num and Total may not be negative; a negative value shows the
                            // warning and puts the original text back. double.Parse also accepts
                            // the "#,##0.00" text written by earlier edits, thousands separators
                            // included.
                            if (double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()) < 0.00)
                            {
                                MessageBox.Show(this, "ข้อมูลติดลบไม่ได้ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                                return;
                            }
                            double Z1 = 0.00;
                            // On a Price edit the value is reformatted, multiplied by Num and
                            // written to Total, and Price and Total are then queued in one
                            // statement. For example, Price "12.5" with Num "4.00" becomes
                            // "12.50", Total 50 is shown as "50.00", and the statement sets Price
                            // =12.5, Total =50.
                            if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].ColumnIndex == 4)
                            {
                                // The comparison is numeric, so typing "12.5" over "12.50" counts
                                // as unchanged, and the else branch only redisplays the original
                                // in "#,##0.00" form.
                                if (double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()) != double.Parse(aData[0].ToString()))
                                {
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()).ToString("#,##0.00");
                                    Z1 = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()) * double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) + 1].Value.ToString());
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) + 2].Value = Z1.ToString("#,##0.00");
                                    SQL = "Update  mis.Meterial_In Set " + Chk_ColName(int.Parse(nCol[0].ToString())) + " =" + wr_Double.Val(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()).ToString() + ", Total =" + Z1.ToString() + " where CutPaid_No ='" + dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[1].Value.ToString().Trim().Replace("'", "''") + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[12].Value.ToString()).ToString() + " and dep_id ='" + LogonDatas.cUserDepartment + "'";
                                    aDel.Add(SQL);
                                }
                                else
                                {
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = wr_Double.Val(aData[0].ToString()).ToString("#,##0.00");
                                }
                            }
                            // A Num edit mirrors the Price case, reading Price from the column to
                            // its left. A Total edit (column 6) passes only the negative check; it
                            // is neither recomputed nor queued.
                            if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].ColumnIndex == 5)
                            {
                                if (double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()) != double.Parse(aData[0].ToString()))
                                {
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()).ToString("#,##0.00");
                                    Z1 = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) - 1].Value.ToString()) * double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString());
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) + 1].Value = Z1.ToString("#,##0.00");
                                    SQL = "Update  mis.Meterial_In Set " + Chk_ColName(int.Parse(nCol[0].ToString())) + " =" + wr_Double.Val(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()).ToString() + ", Total =" + Z1.ToString() + " where CutPaid_No ='" + dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[1].Value.ToString().Trim().Replace("'", "''") + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[12].Value.ToString()).ToString() + " and dep_id ='" + LogonDatas.cUserDepartment + "'";
                                    aDel.Add(SQL);
                                }
                                else
                                {
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = wr_Double.Val(aData[0].ToString()).ToString("#,##0.00");
                                }
                            }
                        }
                        catch
                        {
                            // Any parse failure shows the numbers-only warning and restores the
                            // original text, including one in the neighbouring Price or Num cell.
                            MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                        }
                    else
                    {
                        // This branch handles the remaining editable columns: 7 (material type), 8
                        // (supplier), and plain text columns such as 3 (Item) and 10 (Act_Id).
                        string[] aCols;
                        string cSupp = "";
                        string cType = "";
                        string cStr = "";
                        try
                        {
                            // For the material type, the stored code is the part before the comma
                            // of a "code,name" value, or the first six characters of a value
                            // without a comma. So "123456,Paper" and "123456Paper" both give
                            // "123456". A code that is not six numeric characters shows a warning,
                            // sets the cell to " " and queues nothing.
                            if (int.Parse(nCol[0].ToString()) == 7)
                            {
                                if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString() != aData[0].ToString())
                                {
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString();
                                    aCols = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Split(',');
                                    if (aCols.Length > 1)
                                    {
                                        if (aCols[0].Length == 6)
                                        {
                                            try
                                            {
                                                if (int.Parse(aCols[0].ToString()) >= 0)
                                                {
                                                    cType = aCols[0];
                                                }
                                            }
                                            catch
                                            {
                                                MessageBox.Show(this, "คุณใส่รหัสประเภทวัสดุไม่ถูกต้อง", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = " ";
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, "คุณใส่รหัสประเภทวัสดุไม่ถูกต้อง", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = " ";
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim().Length >= 6)
                                        {
                                            cStr = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim().Substring(0, 6);
                                            try
                                            {
                                                if (int.Parse(cStr) >= 0)
                                                {
                                                    cType = cStr;
                                                }
                                            }
                                            catch
                                            {
                                                MessageBox.Show(this, "คุณใส่รหัสประเภทวัสดุไม่ถูกต้อง", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = " ";
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, "คุณใส่รหัสประเภทวัสดุไม่ถูกต้อง", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = " ";
                                            return;
                                        }
                                    }
                                    SQL = "Update  mis.Meterial_In Set " + Chk_ColName(int.Parse(nCol[0].ToString())) + " ='" + cType.Replace("'", "''") + "' where CutPaid_No ='" + dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[1].Value.ToString().Trim().Replace("'", "''") + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[12].Value.ToString()).ToString() + " and dep_id ='" + LogonDatas.cUserDepartment + "'";
                                    aDel.Add(SQL);
                                }
                                else
                                {
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                                }
                            }
                            else if (int.Parse(nCol[0].ToString()) == 8)
                            {
                                // For the supplier with a comma, the text before the comma is kept
                                // if wr_Double.Val returns at least 0. Without a comma, the first
                                // 13 characters are taken when the trimmed text has at least 13,
                                // otherwise the first 10. So "1234567890123 shop" gives
                                // "1234567890123" and "1234567890x" gives "1234567890". Trimmed
                                // text shorter than 10 characters is stored as "-".
                                if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString() != aData[0].ToString())
                                {
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString();
                                    aCols = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Split(',');
                                    if (aCols.Length > 1)
                                    {
                                        if ((aCols[0].Length >= 10) || (aCols[0].Length <= 13))
                                        {
                                            try
                                            {
                                                if (wr_Double.Val(aCols[0].ToString()) >= 0.00)
                                                {
                                                    cSupp = aCols[0];
                                                }
                                            }
                                            catch
                                            {
                                                MessageBox.Show(this, "คุณใส่รหัสผู้ขายไม่ถูกต้อง1", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = " ";
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, "คุณใส่รหัสผู้ขายไม่ถูกต้อง2", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = " ";
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim().Length >= 10)
                                        {
                                            if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim().Length >= 13)
                                            {
                                                cStr = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim().Substring(0, 13);
                                            }
                                            else
                                            {
                                                cStr = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim().Substring(0, 10);
                                            }
                                            try
                                            {
                                                if (wr_Double.Val(cStr) >= 0.00)
                                                {
                                                    cSupp = cStr;
                                                }
                                            }
                                            catch
                                            {
                                                MessageBox.Show(this, "คุณใส่รหัสผู้ขายไม่ถูกต้อง3", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = " ";
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            cSupp = "-";
                                        }
                                    }
                                    SQL = "Update  mis.Meterial_In Set " + Chk_ColName(int.Parse(nCol[0].ToString())) + " ='" + cSupp.Replace("'", "''") + "' where CutPaid_No ='" + dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[1].Value.ToString().Trim().Replace("'", "''") + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[12].Value.ToString()).ToString() + " and dep_id ='" + LogonDatas.cUserDepartment + "'";
                                    aDel.Add(SQL);
                                }
                                else
                                {
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                                }
                            }
                            else
                            {
                                // Any other column stores the typed text as it is, with single
                                // quotes doubled, under the name that Chk_ColName returns.
                                if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString() != aData[0].ToString())
                                {
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString();
                                    SQL = "Update  mis.Meterial_In Set " + Chk_ColName(int.Parse(nCol[0].ToString())) + " ='" + dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Replace("'", "''") + "' where CutPaid_No ='" + dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[1].Value.ToString().Trim().Replace("'", "''") + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[12].Value.ToString()).ToString() + " and dep_id ='" + LogonDatas.cUserDepartment + "'";
                                    aDel.Add(SQL);
                                }
                                else
                                {
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                                }
                            }
                        }
                        catch
                        {
                            // An exception anywhere in this branch, such as a null cell value,
                            // puts the original text back and queues nothing.
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                        }
                    }
            }

            /// <summary>
            /// A double-click on column 7 opens frm_meterial_type, and one on column 8 opens
            /// frm_find_supp; either writes the first returned string into the selected cell. In
            /// Set 1, a material type whose first six characters differ also adds an UPDATE of
            /// PGType_Id and Edit_User to aSql. An unchanged type gets aData[0] back. Exceptions in
            /// that branch are swallowed, and double-clicks elsewhere disable btn_meterial.
            /// </summary>
            private void dataGridView1_CellMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
            {
                if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7")
                {
                    frm_meterial_type FRM2_5 = new frm_meterial_type();
                    FRM2_5.ShowDialog(this);
                    ArrayList L = FRM2_5.getDatas();
                    if (L.Count > 0 && Set == 0)
                    {
                        dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = L[0].ToString();
                        btn_add.Focus();
                    }
                    if (L.Count > 0 && Set == 1)
                    {
                        try
                        {
                            if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value.ToString().Substring(0, 6) != L[0].ToString().Substring(0, 6))
                            {
                                // The key cells are found relative to the recorded column. With
                                // nCol[0] = 7, CutPaid_No comes from column 1 and Item_Count from
                                // column 2, the on-screen position, while CellEndEdit_1 takes
                                // Item_Count from column 12.
                                string cSql = "update  mis.Meterial_In  set  PGType_Id  ='" + L[0].ToString().Substring(0, 6).Replace("'", "''") + "' , Edit_User ='" + LogonDatas.cUserId + "'  where  CutPaid_No ='" + dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) - 6].Value.ToString().Trim().Replace("'", "''") + "'  and  Item_Count = " + wr_Double.Val(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) - 5].Value.ToString().Trim()).ToString() + " ";
                                aSql.Add(cSql);
                                dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = L[0].ToString();
                            }
                            else
                            {
                                dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
                            }
                        }
                        catch
                        {
                        }
                        btn_add.Focus();
                    }
                }
                else
                {
                    btn_meterial.Enabled = false;
                }

                if (dataGridView1.SelectedCells[0].ColumnIndex == 8)
                {
                    frm_find_supp FRM_QRY_AUNS10 = new frm_find_supp();
                    FRM_QRY_AUNS10.find_supp("");
                    FRM_QRY_AUNS10.ShowDialog(this);
                    // Supplier values are used only when getChk() reports a choice. Otherwise the
                    // list is empty and the cell keeps its value.
                    ArrayList L = new ArrayList(FRM_QRY_AUNS10.getChk() ? FRM_QRY_AUNS10.getValue() : new string[0]);
                    if (L.Count > 0)
                    {
                        dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = L[0].ToString();
                        btn_add.Focus();
                    }
                }
            }

            /// <summary>
            /// Drives the material-type flow. A click on column 7 enables btn_meterial, and in Set
            /// 1 also appends the clicked cell and its text to nCol, nRow and aData. In Set 1 a
            /// click on column 3 is recorded the same way without touching the button; any other
            /// click disables it. The column test reads the selected cell, while the recorded
            /// indexes come from the event. Exceptions such as a null value are swallowed.
            /// </summary>
            private void dataGridView1_CellClick_1(object sender, DataGridViewCellEventArgs e)
            {
                try
                {
                    if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7" && Set == 1)
                    {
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
                        nCol.Add(e.ColumnIndex);
                        nRow.Add(e.RowIndex);
                        aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    }
                    else
                    {
                        btn_meterial.Enabled = false;
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// Validates every grid row, then runs the aDel statements as one batch. When aDel is
            /// empty nothing happens and no message appears. A row fails if Total is below 1.00
            /// (0.50 is refused as well as 0), if the material type is shorter than six characters,
            /// or if the unit is empty or null. The first failure shows a warning and returns with
            /// aDel kept.
            /// </summary>
            private void bt_Save_Click(object sender, EventArgs e)
            {
                // Moving focus to btn_add ends any edit in progress, so CellEndEdit_1 can queue
                // that cell's statement before aDel is checked.
                this.ActiveControl = btn_add;
                DB_MIS1 CInsert = new DB_MIS1();
                wr_GenSQLStatement GenSQL = new wr_GenSQLStatement();
                DataSet Ds44 = CInsert.DataSetSelect("select  *  from  mis.Meterial_In  where  Chk  in  ('x','X')");

                if (aDel.Count > 0)
                {
                    if (dataGridView1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            if (wr_Double.Val(dataGridView1.Rows[i].Cells[6].Value.ToString()) < 1.00)
                            {
                                MessageBox.Show(this, "ราคารวมเป็น  0 ไม่ได้ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (dataGridView1.Rows[i].Cells[7].Value.ToString().Trim().Length < 6)
                            {
                                MessageBox.Show(this, "คุณใส่ประเภทวัสดุไม่ถูกต้องครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            try
                            {
                                // A unit cell that was never set holds null, and ToString then
                                // throws. The catch turns that into the same missing-unit warning.
                                if (dataGridView1.Rows[i].Cells[11].Value.ToString().Trim().Length == 0)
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

                    if (MessageBox.Show(this, "คุณตรวจสอบถูกต้องแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The statements are added in the order the edits were queued.
                        for (int i = 0; i < aDel.Count; i++)
                        {
                            GenSQL.AddStatement(aDel[i].ToString());
                        }

                        // Success depends on the count SQLExecuteRun returns. A count of zero
                        // keeps aDel, so the same statements are sent again on the next save.
                        if (CInsert.SQLExecuteRun(GenSQL.Serialization()) > 0)
                        {
                            MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            aDel.Clear();
                        }
                        else
                        {
                            MessageBox.Show(this, "ไม่สามารถบันทึกครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

            /// <summary>
            /// Closes the form without saving; statements still in aDel are discarded with it.
            /// </summary>
            private void bt_Cancel_Click(object sender, EventArgs e)
            {
                this.Close();
            }

            /// <summary>
            /// Disposes the designer components before the base form releases its own resources.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Builds the controls and adds the grid columns in the index order every handler
            /// relies on: 0 Date_Save, 1 Column2 (CutPaid_No), 2 Item_Count (on-screen position), 3
            /// Item, 4 Price, 5 Num, 6 Total, 7 PGType_Id, 8 supp_id, 9 Column1 (department), 10
            /// Act_Id, 11 Unit_id combo, 12 NumL (hidden database Item_Count). Users cannot add
            /// grid rows, and EditOnEnter starts editing as a cell is entered. The *_1 grid
            /// handlers, the toolbar and button handlers and the Load handler are all attached
            /// here.
            /// </summary>
            private void InitializeComponent()
            {
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_meterial_in2));
                this.dataGridView1 = new System.Windows.Forms.DataGridView();
                this.Date_Save = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Item_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.PGType_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.supp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Act_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Unit_id = new System.Windows.Forms.DataGridViewComboBoxColumn();
                this.NumL = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.toolStrip1 = new System.Windows.Forms.ToolStrip();
                this.bt_Save = new System.Windows.Forms.ToolStripButton();
                this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
                this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
                this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
                this.panel1 = new System.Windows.Forms.Panel();
                this.panel3 = new System.Windows.Forms.Panel();
                this.btn_add = new System.Windows.Forms.Button();
                this.btn_delete = new System.Windows.Forms.Button();
                this.btn_meterial = new System.Windows.Forms.Button();
                this.panel2 = new System.Windows.Forms.Panel();
                this.label1 = new System.Windows.Forms.Label();
                ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
                this.toolStrip1.SuspendLayout();
                this.panel1.SuspendLayout();
                this.panel3.SuspendLayout();
                this.panel2.SuspendLayout();
                this.SuspendLayout();
                // 
                // dataGridView1
                // 
                this.dataGridView1.AllowUserToAddRows = false;
                this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
                this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date_Save,
            this.Column2,
            this.Item_Count,
            this.Item,
            this.Price,
            this.Num,
            this.Total,
            this.PGType_Id,
            this.supp_id,
            this.Column1,
            this.Act_Id,
            this.Unit_id,
            this.NumL});
                this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
                this.dataGridView1.Location = new System.Drawing.Point(0, 139);
                this.dataGridView1.Name = "dataGridView1";
                this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.dataGridView1.Size = new System.Drawing.Size(1060, 427);
                this.dataGridView1.TabIndex = 6;
                this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit_1);
                this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick_1);
                this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit_1);
                this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick_1);
                // 
                // Date_Save
                // 
                this.Date_Save.HeaderText = "วันที่รับ";
                this.Date_Save.Name = "Date_Save";
                this.Date_Save.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                // 
                // Column2
                // 
                this.Column2.HeaderText = "เลขที่ตัดยอด";
                this.Column2.Name = "Column2";
                this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.Column2.Width = 110;
                // 
                // Item_Count
                // 
                dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle8.NullValue = null;
                this.Item_Count.DefaultCellStyle = dataGridViewCellStyle8;
                this.Item_Count.HeaderText = "ลำดับ";
                this.Item_Count.Name = "Item_Count";
                this.Item_Count.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.Item_Count.Width = 50;
                // 
                // Item
                // 
                this.Item.HeaderText = "รายการ";
                this.Item.Name = "Item";
                this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.Item.Width = 150;
                // 
                // Price
                // 
                dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                this.Price.DefaultCellStyle = dataGridViewCellStyle9;
                this.Price.HeaderText = "ราคาต่อหน่วย";
                this.Price.Name = "Price";
                this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.Price.Width = 98;
                // 
                // Num
                // 
                dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle10.NullValue = "  ";
                this.Num.DefaultCellStyle = dataGridViewCellStyle10;
                this.Num.HeaderText = "จำนวนที่รับ";
                this.Num.Name = "Num";
                this.Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                // 
                // Total
                // 
                dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle11.NullValue = null;
                this.Total.DefaultCellStyle = dataGridViewCellStyle11;
                this.Total.HeaderText = "ราคารวม";
                this.Total.Name = "Total";
                this.Total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                // 
                // PGType_Id
                // 
                this.PGType_Id.HeaderText = "ประเภทวัสดุ";
                this.PGType_Id.Name = "PGType_Id";
                this.PGType_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.PGType_Id.Width = 150;
                // 
                // supp_id
                // 
                this.supp_id.HeaderText = "รหัสผู้ขาย";
                this.supp_id.Name = "supp_id";
                this.supp_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.supp_id.Width = 150;
                // 
                // Column1
                // 
                this.Column1.HeaderText = "รหัสหน่วยงาน";
                this.Column1.Name = "Column1";
                this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.Column1.Width = 130;
                // 
                // Act_Id
                // 
                this.Act_Id.HeaderText = "รหัสกิจกรรม";
                this.Act_Id.Name = "Act_Id";
                this.Act_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.Act_Id.Width = 150;
                // 
                // Unit_id
                // 
                dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                this.Unit_id.DefaultCellStyle = dataGridViewCellStyle12;
                this.Unit_id.HeaderText = "หน่วยนับ";
                this.Unit_id.Name = "Unit_id";
                this.Unit_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                this.Unit_id.Width = 150;
                // 
                // NumL
                // 
                dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                this.NumL.DefaultCellStyle = dataGridViewCellStyle13;
                this.NumL.HeaderText = "ลำดับในDataBase";
                this.NumL.Name = "NumL";
                this.NumL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.NumL.Visible = false;
                this.NumL.Width = 150;
                // 
                // toolStrip1
                // 
                this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
                this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_Save,
            this.toolStripSeparator1,
            this.bt_Cancel,
            this.toolStripSeparator2});
                this.toolStrip1.Location = new System.Drawing.Point(0, 0);
                this.toolStrip1.Name = "toolStrip1";
                this.toolStrip1.Size = new System.Drawing.Size(1060, 39);
                this.toolStrip1.TabIndex = 62;
                this.toolStrip1.Text = "toolStrip1";
                // 
                // bt_Save
                // 
                this.bt_Save.Image = ((System.Drawing.Image)(resources.GetObject("bt_Save.Image")));
                this.bt_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.bt_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.bt_Save.Name = "bt_Save";
                this.bt_Save.Size = new System.Drawing.Size(84, 36);
                this.bt_Save.Text = "บันทึก";
                this.bt_Save.ToolTipText = "บันทึกข้อมูล";
                this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
                // 
                // toolStripSeparator1
                // 
                this.toolStripSeparator1.Name = "toolStripSeparator1";
                this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
                // 
                // bt_Cancel
                // 
                this.bt_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("bt_Cancel.Image")));
                this.bt_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.bt_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.bt_Cancel.Name = "bt_Cancel";
                this.bt_Cancel.Size = new System.Drawing.Size(95, 36);
                this.bt_Cancel.Text = "ปิด/ออก";
                this.bt_Cancel.ToolTipText = "ปิด/ออก";
                this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
                // 
                // toolStripSeparator2
                // 
                this.toolStripSeparator2.Name = "toolStripSeparator2";
                this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
                // 
                // panel1
                // 
                this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
                this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.panel1.Controls.Add(this.panel3);
                this.panel1.Controls.Add(this.panel2);
                this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
                this.panel1.Location = new System.Drawing.Point(0, 39);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(1060, 100);
                this.panel1.TabIndex = 63;
                // 
                // panel3
                // 
                this.panel3.BackColor = System.Drawing.Color.Transparent;
                this.panel3.Controls.Add(this.btn_add);
                this.panel3.Controls.Add(this.btn_delete);
                this.panel3.Controls.Add(this.btn_meterial);
                this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
                this.panel3.Location = new System.Drawing.Point(679, 53);
                this.panel3.Name = "panel3";
                this.panel3.Size = new System.Drawing.Size(381, 47);
                this.panel3.TabIndex = 9;
                // 
                // btn_add
                // 
                this.btn_add.BackColor = System.Drawing.SystemColors.Control;
                this.btn_add.Image = global::MiriZa.Properties.Resources.add;
                this.btn_add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.btn_add.Location = new System.Drawing.Point(3, 3);
                this.btn_add.Name = "btn_add";
                this.btn_add.Size = new System.Drawing.Size(120, 41);
                this.btn_add.TabIndex = 1;
                this.btn_add.Text = "เพิ่มรายการ";
                this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.btn_add.UseVisualStyleBackColor = false;
                this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
                // 
                // btn_delete
                // 
                this.btn_delete.BackColor = System.Drawing.SystemColors.Control;
                this.btn_delete.Image = global::MiriZa.Properties.Resources.delete;
                this.btn_delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.btn_delete.Location = new System.Drawing.Point(129, 3);
                this.btn_delete.Name = "btn_delete";
                this.btn_delete.Size = new System.Drawing.Size(120, 41);
                this.btn_delete.TabIndex = 7;
                this.btn_delete.Text = "ลบรายการ";
                this.btn_delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.btn_delete.UseVisualStyleBackColor = false;
                this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
                // 
                // btn_meterial
                // 
                this.btn_meterial.BackColor = System.Drawing.SystemColors.Control;
                this.btn_meterial.Location = new System.Drawing.Point(255, 3);
                this.btn_meterial.Name = "btn_meterial";
                this.btn_meterial.Size = new System.Drawing.Size(120, 41);
                this.btn_meterial.TabIndex = 2;
                this.btn_meterial.Text = "ประเภทวัสดุ";
                this.btn_meterial.UseVisualStyleBackColor = false;
                this.btn_meterial.Click += new System.EventHandler(this.meterial_Click);
                // 
                // panel2
                // 
                this.panel2.BackColor = System.Drawing.Color.Transparent;
                this.panel2.Controls.Add(this.label1);
                this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
                this.panel2.Location = new System.Drawing.Point(0, 0);
                this.panel2.Name = "panel2";
                this.panel2.Size = new System.Drawing.Size(1060, 53);
                this.panel2.TabIndex = 8;
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Font = new System.Drawing.Font("CordiaUPC", 27.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                this.label1.Location = new System.Drawing.Point(401, 4);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(309, 46);
                this.label1.TabIndex = 0;
                this.label1.Text = "ใบรับวัสดุคงเหลือประจำปี";
                // 
                // frm_meterial_in2
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.SystemColors.Control;
                this.ClientSize = new System.Drawing.Size(1060, 566);
                this.Controls.Add(this.dataGridView1);
                this.Controls.Add(this.panel1);
                this.Controls.Add(this.toolStrip1);
                this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
                this.Name = "frm_meterial_in2";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "บันทึกรับวัสดุคงเหลือประจำปี";
                this.Load += new System.EventHandler(this.frm_meterial_in_Load);
                ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
                this.toolStrip1.ResumeLayout(false);
                this.toolStrip1.PerformLayout();
                this.panel1.ResumeLayout(false);
                this.panel3.ResumeLayout(false);
                this.panel2.ResumeLayout(false);
                this.panel2.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
    }
}
