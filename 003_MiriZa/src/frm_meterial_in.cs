/*
 * Lets the user build and save material receipt lines in a grid with 13 fixed columns. Index 0 is
 * the receive date, 1 the CutPaid_No, 2 the item counter, 3 the item text, 4–6 price, quantity and
 * total, 7 the material type, 8–11 the supplier, department, activity and unit codes, and 12 NumL.
 * The public Set field picks the mode. In mode 0, btn_add_Click adds purchase lines from the
 * database and bt_Save_Click inserts rows into mis.Meterial_In. In mode 1, rows come from
 * cSetDatas or btn_serch_Click and saving updates existing rows. CellBeginEdit records the cell
 * being edited, and CellEndEdit and the double-click handler read that record back.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using wr_Library1;
using wr_Lib1.ThaiFunction;
using System.Data;

namespace MiriZa
{
    public partial class frm_meterial_in : Form
    {
        ArrayList aSql;
        /// <summary>
        /// nCol, nRow and aData each hold at most one element: the column, the row and the pre-edit
        /// text that dataGridView1_CellBeginEdit recorded for the cell now being edited.
        /// </summary>
        ArrayList nCol;
        ArrayList nRow;
        ArrayList aData;
        /// <summary>
        /// Receive date shown as text, set once in frm_meterial_in_Load from the database server's
        /// clock and copied into column 0 of every row that btn_add_Click adds.
        /// </summary>
        string Day = "";
        /// <summary>
        /// Material type picked in frm_meterial_type but not yet applied by CellEndEdit;
        /// CellEndEdit writes it into column 7 and resets it to empty.
        /// </summary>
        string ID = "";
        /// <summary>
        /// 0 means the rows came from btn_add_Click and will be inserted; 1 means they came from
        /// cSetDatas or btn_serch_Click and will be updated. It also changes how the edit handlers
        /// treat column 7.
        /// </summary>
        public int Set;


        public frm_meterial_in()
        {
            InitializeComponent();
            aSql = new ArrayList();
            nCol = new ArrayList();
            nRow = new ArrayList();
            aData = new ArrayList();

        }
        /// <summary>
        /// Fills each row header with its 1-based position, so a grid of three rows shows 1, 2 and
        /// 3.
        /// </summary>
        public void AutoNumberRowsForGridView(DataGridView dataGridView)
        {
            if(dataGridView != null)
            {
                for (int dvr = 0; dvr <= dataGridView.Rows.Count - 1; dvr++)
                {
                    // The row number itself is the format string, so string.Format returns only
                    // that number and ignores "0".
                    dataGridView.Rows[dvr].HeaderCell.Value = string.Format(
                        (dvr + 1).ToString(), "0");
                }
                // This always resizes dataGridView1's row headers, whichever grid was passed in.
                dataGridView1.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);

            }

            
        }

        /// <summary>
        /// Loads rows from '~'-separated lines into the grid and switches the form to update mode.
        /// Each line needs at least 13 fields, in column order.
        /// </summary>
        public void cSetDatas(ArrayList cDatas)
        {
            Set = 1;
            btn_add.Enabled = false;
            ArrayList result = cDatas;
            // An empty list leaves the grid untouched, but Set is already 1 and btn_add is already
            // disabled.
            if (result.Count > 0)
            {
                for (int i = 0; i < result.Count; i++)
                {
                    string[] line = result[i].ToString().Split('~');
                    // Leaves only column 3 (item) and column 7 (material type) editable.
                    dataGridView1.ReadOnly = false;
                    dataGridView1.Columns[0].ReadOnly = true;
                    dataGridView1.Columns[1].ReadOnly = true;
                    dataGridView1.Columns[2].ReadOnly = true;
                    dataGridView1.Columns[4].ReadOnly = true;
                    dataGridView1.Columns[5].ReadOnly = true;
                    dataGridView1.Columns[6].ReadOnly = true;
                    dataGridView1.Columns[8].ReadOnly = true;
                    dataGridView1.Columns[9].ReadOnly = true;
                    dataGridView1.Columns[10].ReadOnly = true;
                    dataGridView1.Columns[11].ReadOnly = true;
                    dataGridView1.Columns[12].ReadOnly = true;


                    // The new row is written through Rows[i], so this expects the grid to start
                    // empty. Otherwise row i would be an earlier row.
                    dataGridView1.Rows.Add();

                    dataGridView1.Rows[i].Cells[0].Value = line[0].ToString().Trim();
                    dataGridView1.Rows[i].Cells[1].Value = line[1].ToString().Trim();
                    dataGridView1.Rows[i].Cells[2].Value = line[2].ToString().Trim();
                    dataGridView1.Rows[i].Cells[3].Value = line[3].ToString().Trim();
                    dataGridView1.Rows[i].Cells[4].Value = line[4].ToString().Trim();
                    dataGridView1.Rows[i].Cells[5].Value = line[5].ToString().Trim();
                    dataGridView1.Rows[i].Cells[6].Value = line[6].ToString().Trim();
                    dataGridView1.Rows[i].Cells[7].Value = line[7].ToString().Trim();
                    dataGridView1.Rows[i].Cells[8].Value = line[8].ToString().Trim();
                    dataGridView1.Rows[i].Cells[9].Value = line[9].ToString().Trim();
                    dataGridView1.Rows[i].Cells[10].Value = line[10].ToString().Trim();
                    dataGridView1.Rows[i].Cells[11].Value = line[11].ToString().Trim();
                    dataGridView1.Rows[i].Cells[12].Value = line[12].ToString().Trim();
                }
                

            }
        }

        

        /// <summary>
        /// Adds the lines of one purchase document to the grid in insert mode. Each line gets a
        /// per-document counter in column 2 and the default date Day in column 0.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // Switching to insert mode decides that bt_Save_Click will build INSERT statements.
            Set = 0;
            DB_MIS1 dbm = new DB_MIS1();
            frm_find_buy2 open = new frm_find_buy2();
            open.SetDatas(3);
            open.ShowDialog(this);
            ArrayList result = open.getResult();
            DataSet Result1 = new DataSet();
            
                    // Only the first entry returned by the picker is used. With no entry, Result1
                    // stays an empty DataSet and the table check below skips all work.
                    if (result.Count > 0)
                    {
                        // Users of department "00000" see every department's purchases. Others see
                        // only those whose Dep_id equals their own. Both queries add VAT to the
                        // unit price; for example, a Price of 100 with a Vat_Rate of 7 gives 107,
                        // and a Num of 3 gives a Total of 321.
                        if (LogonDatas.cUserDepartment == "00000")
                        {
                            Result1 = (DataSet)dbm.DataSetSelect("select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X')    and b.PGI_ID like '213%'   and a.CutPaid_No  in ('" + result[0].ToString().Replace("'", "''") + "')  order  by  a.CutPaid_No ");
                        }
                        else
                        {
                            Result1 = (DataSet)dbm.DataSetSelect("select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X')    and b.PGI_ID like '213%'  and  b.Dep_id ='" + LogonDatas.cUserDepartment.Replace("'", "''") + "'  and a.CutPaid_No  in ('" + result[0].ToString().Replace("'", "''") + "')  order  by  a.CutPaid_No ");
                        }

                    }
                    double sum_Price_double = 0.00;
                    double sum_Num_double = 0.00;
                    double sum_Total_double = 0.00;
                    if (result.Count > 0 && Result1.Tables.Count > 0)
                    {
                        // Unlike cSetDatas, column 0 is left editable here, so the date can be
                        // changed along with the item and the material type.
                        dataGridView1.ReadOnly = false;
                        dataGridView1.Columns[1].ReadOnly = true;
                        dataGridView1.Columns[2].ReadOnly = true;
                        dataGridView1.Columns[4].ReadOnly = true;
                        dataGridView1.Columns[5].ReadOnly = true;
                        dataGridView1.Columns[6].ReadOnly = true;
                        dataGridView1.Columns[8].ReadOnly = true;
                        dataGridView1.Columns[9].ReadOnly = true;
                        dataGridView1.Columns[10].ReadOnly = true;
                        dataGridView1.Columns[11].ReadOnly = true;
                        dataGridView1.Columns[12].ReadOnly = true;
                        // Count1 is the Item_Count given to the next row. It starts at 1 and the
                        // scan below resets it for each fetched line.
                        int Count1 = 1;
                        for (int i = 0; i < Result1.Tables[0].Rows.Count; i++)
                        {
                            if (dataGridView1.Rows.Count > 0)
                            {
                                // The scan only looks at the run of rows at the end of the grid
                                // with this line's CutPaid_No. If the grid ends in A, A and the
                                // line is A, Count2 reaches 3, so the row gets 3. If the grid is
                                // A, B, the last row resets Count2 to 1, so a new A line gets 1.
                                int Count2 = 1;
                                for (int k = 0; k < dataGridView1.Rows.Count; k++)
                                {

                                    // Calls ToString on each row's column 1 value, so every row
                                    // already in the grid must have a value there.
                                    if (dataGridView1.Rows[k].Cells[1].Value.ToString().Trim().Length > 0)
                                    {
                                        if (Result1.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() == dataGridView1.Rows[k].Cells[1].Value.ToString().Trim())
                                        {
                                            Count2++;
                                            Count1 = Count2;
                                        }
                                        else
                                        {
                                            Count2 = 1;
                                            Count1 = Count2;
                                        }

                                    }

                                }

                            }
                            // Rows are appended at the current end, index a, so lines from earlier
                            // documents stay in place.
                            if (dataGridView1.Rows.Count > 0)
                            {
                                int a = dataGridView1.Rows.Count;
                                dataGridView1.Rows.Add();
                                sum_Price_double = wr_Double.Val(Result1.Tables[0].Rows[i]["Price"].ToString());
                                sum_Num_double = wr_Double.Val(Result1.Tables[0].Rows[i]["Num"].ToString());
                                sum_Total_double = wr_Double.Val(Result1.Tables[0].Rows[i]["Total"].ToString());
                                dataGridView1.Rows[a].Cells[0].Value = Day;
                                dataGridView1.Rows[a].Cells[1].Value = Result1.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim();
                                dataGridView1.Rows[a].Cells[2].Value = Count1.ToString();
                                dataGridView1.Rows[a].Cells[3].Value = Result1.Tables[0].Rows[i]["Item"].ToString();
                                dataGridView1.Rows[a].Cells[4].Value = sum_Price_double.ToString("#,##0.00");
                                dataGridView1.Rows[a].Cells[5].Value = sum_Num_double.ToString("#,##0.00");
                                dataGridView1.Rows[a].Cells[6].Value = sum_Total_double.ToString("#,##0.00");
                                // The material type starts as a blank; bt_Save_Click refuses to
                                // save until the user sets one at least 6 characters long.
                                dataGridView1.Rows[a].Cells[7].Value = " ";
                                dataGridView1.Rows[a].Cells[8].Value = Result1.Tables[0].Rows[i]["supp_id"].ToString();
                                dataGridView1.Rows[a].Cells[9].Value = Result1.Tables[0].Rows[i]["dep_id"].ToString();
                                dataGridView1.Rows[a].Cells[10].Value = Result1.Tables[0].Rows[i]["act_id"].ToString();
                                dataGridView1.Rows[a].Cells[11].Value = Result1.Tables[0].Rows[i]["unit_id"].ToString();
                                // NumL starts at 0 for new lines.
                                dataGridView1.Rows[a].Cells[12].Value = "0";
                            }
                            else
                            {
                                // This branch runs only while the grid is still empty, which is
                                // for the first fetched line at most. That is why writing to
                                // Rows[i] lands on row 0.
                                dataGridView1.Rows.Add();
                                sum_Price_double = wr_Double.Val(Result1.Tables[0].Rows[i]["Price"].ToString());
                                sum_Num_double = wr_Double.Val(Result1.Tables[0].Rows[i]["Num"].ToString());
                                sum_Total_double = wr_Double.Val(Result1.Tables[0].Rows[i]["Total"].ToString());
                                dataGridView1.Rows[i].Cells[0].Value = Day;
                                dataGridView1.Rows[i].Cells[1].Value = Result1.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim();
                                dataGridView1.Rows[i].Cells[2].Value = Count1.ToString();
                                dataGridView1.Rows[i].Cells[3].Value = Result1.Tables[0].Rows[i]["Item"].ToString();
                                dataGridView1.Rows[i].Cells[4].Value = sum_Price_double.ToString("#,##0.00");
                                dataGridView1.Rows[i].Cells[5].Value = sum_Num_double.ToString("#,##0.00");
                                dataGridView1.Rows[i].Cells[6].Value = sum_Total_double.ToString("#,##0.00");
                                dataGridView1.Rows[i].Cells[7].Value = " ";
                                dataGridView1.Rows[i].Cells[8].Value = Result1.Tables[0].Rows[i]["supp_id"].ToString();
                                dataGridView1.Rows[i].Cells[9].Value = Result1.Tables[0].Rows[i]["dep_id"].ToString();
                                dataGridView1.Rows[i].Cells[10].Value = Result1.Tables[0].Rows[i]["act_id"].ToString();
                                dataGridView1.Rows[i].Cells[11].Value = Result1.Tables[0].Rows[i]["unit_id"].ToString();
                                dataGridView1.Rows[i].Cells[12].Value = "0";
                            }





                        }
                        // Row headers are renumbered once after all lines are added.
                        AutoNumberRowsForGridView(dataGridView1);

                    }
                }
        /// <summary>
        /// Swaps the day and year order of a 10-character date and changes the separator. For
        /// example, "05/06/2567" becomes "2567-06-05", and "2567-06-05" becomes "05/06/2567". Any
        /// other length returns an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cDate1 = "";
            if (cDate.Trim().Length == 10)
            {
                string[] DatBuys;
                DatBuys = cDate.Split('/');
                // A '/' split with more than one part means day/month/year input. Otherwise the
                // date is taken as year-month-day split on '-'.
                if (DatBuys.Length > 1)
                    cDate1 = DatBuys[2] + "-" + DatBuys[1] + "-" + DatBuys[0];
                else
                {
                    DatBuys = cDate.Split('-');
                    cDate1 = DatBuys[2] + "/" + DatBuys[1] + "/" + DatBuys[0];
                }

            }
            return cDate1;
        }
        /// <summary>
        /// Runs when the form opens.
        /// </summary>
        private void frm_meterial_in_Load(object sender, EventArgs e)
        {
            // The material type button stays disabled until dataGridView1_CellClick selects a
            // column 7 cell.
            btn_meterial.Enabled = false;
            DB_MIS1 dbm = new DB_MIS1();
            // The date comes from the database server's getdate(), not the local clock, and
            // ThaiDate turns it into the string kept in Day.
            DataSet result1 = dbm.DataSetSelect("select  getdate()");
            if (result1.Tables.Count > 0)
            {
                ThaiDate cD = new ThaiDate((DateTime)result1.Tables[0].Rows[0][0]);
                Day = cD.getThaiDate();

            }


        }

        /// <summary>
        /// Writes to the row of the grid's current cell, which must be in column 7.
        /// </summary>
        private void meterial_Click(object sender, EventArgs e)
        {
            // With no current cell, or a current cell outside column 7, the click does nothing.
            if (dataGridView1.CurrentCell != null && dataGridView1.CurrentCell.ColumnIndex == 7)
            {
                int row = dataGridView1.CurrentCell.RowIndex;
                frm_meterial_type open = new frm_meterial_type();
                // The picker is modal; only the first returned entry is used, and an empty result
                // leaves the row unchanged.
                open.ShowDialog(this);
                ArrayList result = open.getDatas();
                if (result.Count > 0)
                {
                    // ID is stored as well as written to the cell, so the CellEndEdit run for this
                    // cell writes the picked value again instead of any text left in the editor.
                    ID = result[0].ToString();
                    dataGridView1.Rows[row].Cells[7].Value = result[0].ToString();
                    // Moving focus off the grid ends an open cell edit, which triggers
                    // dataGridView1_CellEndEdit with ID still set.
                    label1.Focus();





                }
            }
        }

        /// <summary>
        /// Enables the material type button only while the first selected cell is in column 7. Both
        /// modes get the same result.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if(dataGridView1.SelectedCells[0].ColumnIndex.ToString() =="7"  && Set ==1)
                {
                    btn_meterial.Enabled = true;
                        
                    
                 
                    
                   
                }
                 else if(dataGridView1.SelectedCells[0].ColumnIndex.ToString() =="7"   && Set ==0)
                {
                    btn_meterial.Enabled = true;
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
        /// Double-clicking a data cell in column 7 opens the material type picker directly. A
        /// double-click anywhere else, header row included, disables the material type button.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                frm_meterial_type open = new frm_meterial_type();
                open.ShowDialog(this);
                ArrayList result = open.getDatas();
                // In insert mode the picked type goes to the row recorded in nRow by
                // CellBeginEdit, not to e.RowIndex, so an edit must have begun before the
                // double-click.
                if (result.Count > 0 && Set == 0)
                {
                    ID = result[0].ToString();
                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[7].Value = result[0].ToString();
                    btn_add.Focus();





                }
                // In update mode the picked type is written only when its first 6 characters
                // differ from the cell's first 6. If they match, the cell goes back to the text
                // recorded in aData when the edit began.
                if (result.Count > 0 && Set == 1)
                {
                    ID = result[0].ToString();
                    try
                    {
                        if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[7].Value.ToString().Substring(0, 6) != result[0].ToString().Substring(0, 6))
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[7].Value = result[0].ToString();
                        }
                        else
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[7].Value = aData[0].ToString();
                        }
                       
                    }
                    catch
                    {
                    }
                    
                    label1.Focus();



                }
            }
            else
            {
                btn_meterial.Enabled = false;
            }
        }

        /// <summary>
        /// Adds saved receipt lines chosen in frm_meterial_item2 and switches to update mode, so
        /// existing insert-mode rows are never mixed with update-mode rows.
        /// </summary>
        private void btn_serch_Click(object sender, EventArgs e)
        {
            // Returns without change while insert-mode rows are in the grid.
            if (Set == 0 && dataGridView1.Rows.Count > 0)
                return;
            Set = 1;
            btn_add.Enabled = false;
            frm_meterial_item2 open = new frm_meterial_item2();
            open.ShowDialog(this);
            ArrayList result = open.getDatas();
            if (result.Count > 0)
            {
                for (int i = 0; i < result.Count; i++)
                {
                    string[] line = result[i].ToString().Split('~');
                    dataGridView1.ReadOnly = false;
                    dataGridView1.Columns[0].ReadOnly = true;
                    dataGridView1.Columns[1].ReadOnly = true;
                    dataGridView1.Columns[2].ReadOnly = true;
                    dataGridView1.Columns[4].ReadOnly = true;
                    dataGridView1.Columns[5].ReadOnly = true;
                    dataGridView1.Columns[6].ReadOnly = true;
                    // Unlike cSetDatas, this also locks column 7, so only the item text in column
                    // 3 stays editable.
                    dataGridView1.Columns[7].ReadOnly = true;
                    dataGridView1.Columns[8].ReadOnly = true;
                    dataGridView1.Columns[9].ReadOnly = true;
                    dataGridView1.Columns[10].ReadOnly = true;
                    dataGridView1.Columns[11].ReadOnly = true;
                    dataGridView1.Columns[12].ReadOnly = true;
                    if (dataGridView1.Rows.Count > 0)
                    {
                        bool Result = false;
                        // A line counts as already present when an existing row has the same
                        // CutPaid_No (column 1) and Item_Count (column 2). Such lines are skipped,
                        // so selecting the same saved line twice adds it once.
                        for (int j = 0; j<dataGridView1.Rows.Count; j++)
                        {
                            if (dataGridView1.Rows[j].Cells[1].Value.ToString().Trim() == line[1].ToString().Trim() && dataGridView1.Rows[j].Cells[2].Value.ToString().Trim() == line[2].ToString().Trim())
                            {
                                Result = true;

                            }
                        }
                        if (!Result)
                        {
                            int Count1 = dataGridView1.Rows.Count;
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[Count1].Cells[0].Value = line[0].ToString().Trim();
                            dataGridView1.Rows[Count1].Cells[1].Value = line[1].ToString().Trim();
                            dataGridView1.Rows[Count1].Cells[2].Value = line[2].ToString().Trim();
                            dataGridView1.Rows[Count1].Cells[3].Value = line[3].ToString().Trim();
                            dataGridView1.Rows[Count1].Cells[4].Value = line[4].ToString().Trim();
                            dataGridView1.Rows[Count1].Cells[5].Value = line[5].ToString().Trim();
                            dataGridView1.Rows[Count1].Cells[6].Value = line[6].ToString().Trim();
                            dataGridView1.Rows[Count1].Cells[7].Value = line[7].ToString().Trim();
                            dataGridView1.Rows[Count1].Cells[8].Value = line[8].ToString().Trim();
                            dataGridView1.Rows[Count1].Cells[9].Value = line[9].ToString().Trim();
                            dataGridView1.Rows[Count1].Cells[10].Value = line[10].ToString().Trim();
                            dataGridView1.Rows[Count1].Cells[11].Value = line[11].ToString().Trim();
                            dataGridView1.Rows[Count1].Cells[12].Value = line[12].ToString().Trim();

                        }
                    }
                    else
                    {
                        // Reached only while the grid is still empty, which is for the first line
                        // at most, so Rows[i] is row 0.
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[i].Cells[0].Value = line[0].ToString().Trim();
                        dataGridView1.Rows[i].Cells[1].Value = line[1].ToString().Trim();
                        dataGridView1.Rows[i].Cells[2].Value = line[2].ToString().Trim();
                        dataGridView1.Rows[i].Cells[3].Value = line[3].ToString().Trim();
                        dataGridView1.Rows[i].Cells[4].Value = line[4].ToString().Trim();
                        dataGridView1.Rows[i].Cells[5].Value = line[5].ToString().Trim();
                        dataGridView1.Rows[i].Cells[6].Value = line[6].ToString().Trim();
                        dataGridView1.Rows[i].Cells[7].Value = line[7].ToString().Trim();
                        dataGridView1.Rows[i].Cells[8].Value = line[8].ToString().Trim();
                        dataGridView1.Rows[i].Cells[9].Value = line[9].ToString().Trim();
                        dataGridView1.Rows[i].Cells[10].Value = line[10].ToString().Trim();
                        dataGridView1.Rows[i].Cells[11].Value = line[11].ToString().Trim();
                        dataGridView1.Rows[i].Cells[12].Value = line[12].ToString().Trim();
                    }

                }

            }




        }

        /// <summary>
        /// Decides what a cell keeps after editing, using the column, row and pre-edit text from
        /// CellBeginEdit. In both modes a value that differs from the recorded text is kept as a
        /// string, a value equal to it is reset to the recorded text, and any exception restores
        /// the recorded text.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (Set == 0)
            {
                try
                {


                    // For column 7 in insert mode, a pending ID from the picker replaces whatever
                    // was typed. It is then cleared so a later edit of another row does not reuse
                    // it.
                    if (int.Parse(nCol[0].ToString()) == 7)
                    {
                        if (ID.Trim().Length > 0)
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = ID.Trim();
                            ID = "";
                            btn_add.Focus();
                        }
                        else
                        {
                            if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim() != aData[0].ToString().Trim())
                            {
                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString();
                            }
                            else
                            {
                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                            }
                        }
                    }
                    else
                    {
                        if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim() != aData[0].ToString().Trim())
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString();
                        }
                        else
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                        }

                    }



                }
                catch
                {
                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                }

            }
            // In update mode, column 7 changes only when a picked ID is pending; a typed value in
            // column 7 is left as the user entered it.
            if (Set == 1)
            {
                try
                {

                    if (int.Parse(nCol[0].ToString()) == 7)
                    {
                        if (ID.Trim().Length > 0)
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = ID.Trim();
                            ID = "";
                            label1.Focus();
                        }
                    }
                    else
                    {
                        if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim() != aData[0].ToString().Trim())
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString();
                        }
                        else
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                        }

                    }
                }
                catch
                {
                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                }

            }
        }

        /// <summary>
        /// Replaces the single recorded column, row and pre-edit value before every edit. Because
        /// it calls ToString on the cell's value, the cell must already hold a value.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            aData.Clear();
            nCol.Clear();
            nRow.Clear();
            nCol.Add(e.ColumnIndex);
            nRow.Add(e.RowIndex);
            aData.Add(dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString());
        }

        /// <summary>
        /// Validates every row, asks for confirmation, then builds one INSERT (mode 0) or UPDATE
        /// (mode 1) per row on ggg. All statements go to the database in a single SQLExecuteRun
        /// call.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            DB_MIS1 dgs = new DB_MIS1();
            wr_GenSQLStatement ggg = new wr_GenSQLStatement();

            if (dataGridView1.Rows.Count>0)
            {
                for (int j = 0; j < dataGridView1.Rows.Count; j++)
                {
                    try
                    {
                        // The date cell is split on '/', and the year, month and day parts are
                        // joined into one integer. For example, "05/06/2567" gives 25670605, which
                        // is below 25681001, so saving is refused. A date without '/' leaves InC
                        // at 0 and is refused the same way.
                        string[] DB1 = dataGridView1.Rows[j].Cells[0].Value.ToString().Split('/');
                        int InC = 0;
                        if (DB1.Length > 1)
                        {
                            InC = new Val(DB1[2].Trim() + DB1[1].Trim() + DB1[0].Trim()).getInt();
                        }
                        if (InC < 25681001)
                        {
                            MessageBox.Show(this, "ไม่สามารถบันทึกได้ เนื่องจากมีรายการที่วันทีรับไม่ได้อยู่ในปีงบประมาณ!","แจ้งเตือน",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                        

                    }
                    catch
                    {
                        // Any exception while reading a row's date ends the save with no message.
                        return;
                    }

                    


                    // The date must also be exactly 10 characters long and pass
                    // ThaiDate.CheckThaiDate. This check runs per row, so the first bad row stops
                    // the save.
                    if (dataGridView1.Rows[j].Cells[0].Value.ToString().Trim().Length != 10 || !new ThaiDate().CheckThaiDate(dataGridView1.Rows[j].Cells[0].Value.ToString().Trim()))
                    {
                        MessageBox.Show(this, "คุณใส่วันที่รับเข้าไม่ครบถ้วนนะครับ! กรุณาตรวจสอบด้วยครับ", "แจ้งเตือน");
                        return;
                    }

                    // At least 6 characters are needed because only the first 6 of column 7 are
                    // stored as PGType_Id.
                    if (dataGridView1.Rows[j].Cells[7].Value.ToString().Trim().Length < 6)
                    {
                        MessageBox.Show(this, "คุณยังใส่ประเภทวัสดุไม่ครบครับ", "แจ้งเตือน");
                        return;
                    }

                }


            }

            // An empty grid skips the confirmation and saves nothing.
            if (dataGridView1.Rows.Count>0)
            {
                if (MessageBox.Show(this, "คุณตรวจสอบถูกต้องแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {


                        if (Set ==0)
                        {
                            // ChkDate turns the grid's day/month/year text into the year-month-day
                            // form stored in Date_Save.
                            ggg.AddField("Date_Save", ChkDate(dataGridView1.Rows[i].Cells[0].Value.ToString()));
                            ggg.AddField("CutPaid_No", dataGridView1.Rows[i].Cells[1].Value.ToString());
                            ggg.AddField("Item_Count", int.Parse(dataGridView1.Rows[i].Cells[2].Value.ToString()));
                            ggg.AddField("Item", dataGridView1.Rows[i].Cells[3].Value.ToString());
                            // Price, Num and Total are parsed back from the "#,##0.00" text that
                            // btn_add_Click wrote.
                            ggg.AddField("Price", double.Parse(dataGridView1.Rows[i].Cells[4].Value.ToString()));
                            ggg.AddField("Num", double.Parse(dataGridView1.Rows[i].Cells[5].Value.ToString()));
                            ggg.AddField("Total", double.Parse(dataGridView1.Rows[i].Cells[6].Value.ToString()));
                            ggg.AddField("supp_id", dataGridView1.Rows[i].Cells[8].Value.ToString());
                            ggg.AddField("dep_id", dataGridView1.Rows[i].Cells[9].Value.ToString());
                            ggg.AddField("Act_Id", dataGridView1.Rows[i].Cells[10].Value.ToString());
                            ggg.AddField("Unit_id", dataGridView1.Rows[i].Cells[11].Value.ToString());
                            ggg.AddField("NumL", double.Parse(dataGridView1.Rows[i].Cells[12].Value.ToString()));
                            ggg.AddField("PGType_Id", dataGridView1.Rows[i].Cells[7].Value.ToString().Substring(0, 6));
                            ggg.AddField("Regist_User", LogonDatas.cUserId);
                            ggg.AddField("Edit_User", " ");
                            ggg.AddField("Chk", " ");
                            ggg.createInsert("mis.Meterial_In");
                        }

                        // In update mode only the item text, the material type and the editing
                        // user change. The target row is picked by CutPaid_No, Item_Count and
                        // dep_id, with the quotes in the text values doubled.
                        if (Set == 1)
                        {
                            ggg.AddField("Item", dataGridView1.Rows[i].Cells[3].Value.ToString());
                            ggg.AddField("PGType_Id", dataGridView1.Rows[i].Cells[7].Value.ToString().Substring(0, 6));
                            ggg.AddField("Edit_User", LogonDatas.cUserId);
                            ggg.AddField("Chk", " ");
                            ggg.createUpdate("mis.Meterial_In", "CutPaid_No ='" + dataGridView1.Rows[i].Cells[1].Value.ToString().Trim().Replace("'", "''") + "'  and  Item_Count =" + int.Parse(dataGridView1.Rows[i].Cells[2].Value.ToString()).ToString() + "  and  dep_id='" + dataGridView1.Rows[i].Cells[9].Value.ToString().Replace("'", "''") + "'");
                        }






                    }


                    // Success requires a positive result from SQLExecuteRun; only then does the
                    // form close. Otherwise it stays open with the grid unchanged so the user can
                    // try again.
                    if (dgs.SQLExecuteRun(ggg.Serialization()) > 0)
                    {
                        MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show(this, "บันทึกข้อมูลไม่ได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }







        }

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
