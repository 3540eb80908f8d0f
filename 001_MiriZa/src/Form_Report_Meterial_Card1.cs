/*
 * Shows a department's material receipts in a grid and prints one stock card per checked row
 * through Word automation. A search fills the grid with each receipt's quantities in, out and
 * remaining and its remaining value, limited to the logged-on user's department. Print walks the
 * checked rows, splits each reference back into its cut-paid number and item count, and hands them
 * to Print2. Print2 queries the receipt and its issue lines again, copies a Word template to a
 * numbered file, fills placeholders and table cells with a running balance, and then either shows
 * the document or prints it and closes Word.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MiriZa.Properties;
using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;
namespace MiriZa
{
  public class Form_Report_Meterial_Card1 : Form
  {
    /// <summary>
    /// Column 0 is the print-selection checkbox and column 2 holds the "CutPaid_No-Item_Count"
    /// reference that Print1 splits, so the column order here must match the indexes used in
    /// LoadData and Print1.
    /// </summary>
    private DataGridView dataGridView1;
    private Button btn_Print;
    private Button btn_Delete;
    private Button btn_Edit;
    private Button btn_Add;
    private Button btn_Serach;
    private TextBox txt_Serach;
    private Label label1;
    private Panel panel1;
    private DataGridViewCheckBoxColumn Column0;
    private DataGridViewTextBoxColumn Column1;
    private DataGridViewTextBoxColumn Column2;
    private DataGridViewTextBoxColumn Column3;
    private DataGridViewTextBoxColumn Column4;
    private DataGridViewTextBoxColumn Column5;
    private DataGridViewTextBoxColumn Column6;
    private DataGridViewTextBoxColumn Column7;
    private DataGridViewTextBoxColumn Column8;
    /// <summary>
    /// Checked by default in the designer; when checked, Print2 leaves the filled document open in
    /// a visible Word window instead of printing it.
    /// </summary>
    private CheckBox chk_Preview;
    private IContainer components = (IContainer) null;

    public Form_Report_Meterial_Card1()
    {
      this.InitializeComponent();
    }

    private void Form_Report_Meterial_Card1_Load(object sender, EventArgs e)
    {
    }

    private void btn_Serach_Click(object sender, EventArgs e)
    {
      if (this.txt_Serach.Text.Trim().Length >= 0)
      {
        // The trimmed text is the filter; an empty string makes LoadData list every receipt of the
        // department.
        this.LoadData(this.txt_Serach.Text.Trim());
      }
      else
      {
        int num = (int) MessageBox.Show((IWin32Window) this, "ต้องใส่คำค้นอย่างน้อย 2 ตัวอักษร", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal; null becomes an
    /// empty string.
    /// </summary>
    private static string SqlText(string value)
    {
      return value == null ? "" : value.Replace("'", "''");
    }

    private void LoadData(string cKey)
    {
      // Clearing first keeps grid row indexes equal to the DataSet row indexes used below; this
      // only holds because AllowUserToAddRows is false, so the grid has no trailing new row.
      this.dataGridView1.Rows.Clear();
      DB_MIS1 dbMis = new DB_MIS1();
      // Every query in LoadData is restricted to the user's department, and rows whose Chk is x or
      // X are left out.
      string department = SqlText(LogonDatas.cUserDepartment);
      string key = SqlText(cKey);
      string sqlString = "select a.*, b.Unit_Name from (select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (select * from mis.Meterial_In where Chk not in ('x','X') and dep_id='" + department + "') a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id) a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id  order by  a.Date_Save, a.CutPaid_No, a.Item_Count";
      // With a key, a receipt matches on an exact CutPaid_No or on a substring of Item or of the
      // material type name.
      if (cKey.Length > 0)
        sqlString = "select a.*, b.Unit_Name from (select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (select * from mis.Meterial_In where Chk not in ('x','X') and dep_id='" + department + "') a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id where a.CutPaid_No='" + key + "' or a.Item like '%" + key + "%' or b.PGType_Name like '%" + key + "%') a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id  order by  a.Date_Save, a.CutPaid_No, a.Item_Count";
      DataSet dataSet = dbMis.DataSetSelect(sqlString);
      if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
      {
        for (int index = 0; index < dataSet.Tables[0].Rows.Count; ++index)
        {
          double price = new Val(dataSet.Tables[0].Rows[index]["Price"].ToString().Trim()).getDouble();
          double numIn = new Val(dataSet.Tables[0].Rows[index]["Num"].ToString().Trim()).getDouble();
          double total = new Val(dataSet.Tables[0].Rows[index]["Total"].ToString().Trim()).getDouble();
          double numOut = new Val(dataSet.Tables[0].Rows[index]["NumL"].ToString().Trim()).getDouble();
          double numRemain = numIn - numOut;
          // Remaining value is the receipt total minus issued quantity at the unit price, floored
          // at zero. Example: Price 10, Num 5, Total 50, NumL 2 gives 3 remaining and value 50 −
          // 20 = 30.
          double valueRemain = total - numOut * price;
          if (valueRemain < 0.0)
            valueRemain = 0.0;
          this.dataGridView1.Rows.Add();
          this.dataGridView1[0, index].Value = (object) false;
          this.dataGridView1[1, index].Value = (object) dataSet.Tables[0].Rows[index]["PGType_Name"].ToString().Trim();
          // The reference is built as CutPaid_No and Item_Count joined by a dash; Print1 relies on
          // this format to recover both parts.
          this.dataGridView1[2, index].Value = (object) (dataSet.Tables[0].Rows[index]["CutPaid_No"].ToString().Trim() + "-" + dataSet.Tables[0].Rows[index]["Item_Count"].ToString().Trim());
          this.dataGridView1[3, index].Value = (object) dataSet.Tables[0].Rows[index]["Item"].ToString().Trim();
          this.dataGridView1[4, index].Value = (object) price.ToString("N2");
          this.dataGridView1[5, index].Value = (object) numIn.ToString("N2");
          this.dataGridView1[6, index].Value = (object) numOut.ToString("N2");
          this.dataGridView1[7, index].Value = (object) numRemain.ToString("N2");
          this.dataGridView1[8, index].Value = (object) valueRemain.ToString("N2");
        }
      }
      else
      {
        // An empty result is reported only for a real search; an unfiltered load that finds
        // nothing just leaves the grid empty.
        if (!(cKey.Trim() != ""))
          return;
        int num = (int) MessageBox.Show((IWin32Window) this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    private void btn_Print_Click(object sender, EventArgs e)
    {
      // Search and print are disabled while Print1 runs and enabled again once it returns.
      this.btn_Serach.Enabled = false;
      this.btn_Print.Enabled = false;
      this.Print1();
      this.btn_Print.Enabled = true;
      this.btn_Serach.Enabled = true;
    }

    private void Print1()
    {
      // The file number goes up only for rows actually handed to Print2, so each printed card gets
      // its own copy file name (MeterialCard1_p.doc, MeterialCard2_p.doc, …).
      int nFile = 1;
      for (int rowIndex = 0; rowIndex < this.dataGridView1.Rows.Count; ++rowIndex)
      {
        if (Convert.ToBoolean(this.dataGridView1.Rows[rowIndex].Cells[0].Value))
        {
          // Only the first two dash-separated parts are used; a reference with fewer than two
          // parts is skipped but still unchecked.
          string[] strArray = this.dataGridView1.Rows[rowIndex].Cells[2].Value.ToString().Split('-');
          if (strArray.Length >= 2)
          {
            this.Print2(strArray[0].Trim(), strArray[1].Trim(), nFile);
            ++nFile;
          }
          // The checkbox is cleared after the row is handled, so printing again does not repeat
          // the same cards.
          this.dataGridView1.Rows[rowIndex].Cells[0].Value = (object) false;
        }
      }
    }

    private void Print2(string cCutPaidNo, string cItemCount, int nFile)
    {
      int itemCount;
      // A non-numeric item count ends the method quietly, because the value is placed unquoted in
      // both queries.
      if (!int.TryParse(cItemCount, out itemCount))
        return;
      DB_MIS1 dbMis = new DB_MIS1();
      // The first query fetches the single receipt with its group, unit, department and supplier
      // names; the second fetches its issue lines with the issue header fields, ordered by issue
      // date.
      string sqlString1 = "select a.*, isnull(b.Supp_Name,' ') as Supp_Name from (select a.*, b.Dep_Name from (select a.*, b.Unit_Name from (select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (select * from mis.Meterial_In where Chk not in ('x','X') and CutPaid_No='" + SqlText(cCutPaidNo) + "' and Item_Count=" + itemCount.ToString() + ") a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id) a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a left join mis.Department b on a.Dep_Id=b.Dep_Id) a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No order by  a.Date_Save, a.CutPaid_No, a.Item_Count";
      string sqlString2 = "select a.*, isnull(MT_Date,' ') as MT_Date, isnull(b.VC_Name,' ') as VC_Name, isnull(VC_Dep,' ') as VC_Dep, isnull(Use_Location,' ') as Use_Location, isnull(Regist_User,' ') as Regist_User  from (select * from mis.Meterial_Out_I where Chk not in ('x','X') and CutPaid_No='" + SqlText(cCutPaidNo) + "' and Item_Count=" + itemCount.ToString() + ") a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No order by  b.MT_Date,a.MT_No,a.MT_Count";
      DataSet dataSet1 = dbMis.DataSetSelect(sqlString1);
      DataSet dataSet2 = dbMis.DataSetSelect(sqlString2);
      // Without a receipt row nothing is copied or opened.
      if (dataSet1.Tables.Count <= 0 || dataSet1.Tables[0].Rows.Count <= 0)
        return;
      // The template is copied to a numbered file first, so the template itself is never edited.
      if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MeterialCard1.doc", new ProjectPublicDatas().getPathReport() + "MeterialCard" + nFile.ToString("0") + "_p.doc", true, true))
      {
        int num = (int) MessageBox.Show("สำเนาแฟ้มไม่ได้");
      }
      else
      {
        msWord msWord = new msWord();
        msWord.Open(new ProjectPublicDatas().getPathReport() + "MeterialCard" + nFile.ToString("0") + "_p.doc", false);
        msWord.Replace("[dep_name]", dataSet1.Tables[0].Rows[0]["Dep_Name"].ToString());
        msWord.Replace("[mtype_name]", dataSet1.Tables[0].Rows[0]["PGI_Name"].ToString());
        msWord.Replace("[m_id]", dataSet1.Tables[0].Rows[0]["PGType_Id"].ToString());
        msWord.Replace("[m_name]", dataSet1.Tables[0].Rows[0]["PGType_Name"].ToString());
        msWord.Replace("[m_unit]", dataSet1.Tables[0].Rows[0]["Unit_Name"].ToString());
        msWord.Replace("[localtion]", dataSet1.Tables[0].Rows[0]["sub_dep_name"].ToString());
        msWord.Replace("[detail]", dataSet1.Tables[0].Rows[0]["Item"].ToString());
        msWord.Replace("[num_max]", "0");
        msWord.Replace("[num_min]", "0");
        double numIn = new Val(dataSet1.Tables[0].Rows[0]["Num"].ToString().Trim()).getDouble();
        double numOut = 0.0;
        // The running balance starts at the received quantity and drops with each issue line
        // below.
        double balance = numIn;
        // Row 3 of the second table in the document receives the receipt line: date, supplier,
        // reference, price, quantity in, and the opening balance.
        msWord.SetTableCell(2, 3, 1, this.ChkDate(dataSet1.Tables[0].Rows[0]["Date_Save"].ToString().Trim()));
        msWord.SetTableCell(2, 3, 2, dataSet1.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
        msWord.SetTableCell(2, 3, 3, dataSet1.Tables[0].Rows[0]["CutPaid_No"].ToString().Trim() + "-" + dataSet1.Tables[0].Rows[0]["Item_Count"].ToString().Trim());
        msWord.SetTableCell(2, 3, 4, new Val(dataSet1.Tables[0].Rows[0]["Price"].ToString().Trim()).getDoubleString());
        msWord.SetTableCell(2, 3, 5, numIn.ToString("N2"));
        msWord.SetTableCell(2, 3, 6, " ");
        msWord.SetTableCell(2, 3, 7, balance.ToString("N2"));
        msWord.SetTableCell(2, 3, 8, " ");
        if (dataSet2.Tables.Count > 0 && dataSet2.Tables[0].Rows.Count > 0)
        {
          // The code counts on nine free rows for issue lines and inserts only the excess.
          // Example: 12 issue lines insert 3 rows, and lines are written to table rows 4 through
          // 15.
          if (dataSet2.Tables[0].Rows.Count > 9)
            msWord.InsertTableRows(2, 5, 1, dataSet2.Tables[0].Rows.Count - 9);
          int iRow = 4;
          for (int index = 0; index < dataSet2.Tables[0].Rows.Count; ++index)
          {
            numOut = new Val(dataSet2.Tables[0].Rows[index]["NumL"].ToString().Trim()).getDouble();
            // Example: 5 received, then issues of 2 and 1, print balances 3 and then 2.
            balance -= numOut;
            msWord.SetTableCell(2, iRow + index, 1, this.ChkDate(dataSet2.Tables[0].Rows[index]["MT_Date"].ToString().Trim()));
            msWord.SetTableCell(2, iRow + index, 2, dataSet2.Tables[0].Rows[index]["VC_Name"].ToString().Trim());
            msWord.SetTableCell(2, iRow + index, 3, dataSet2.Tables[0].Rows[index]["MT_No"].ToString().Trim() + "-" + dataSet2.Tables[0].Rows[index]["MT_Count"].ToString().Trim());
            msWord.SetTableCell(2, iRow + index, 4, new Val(dataSet2.Tables[0].Rows[index]["Price"].ToString().Trim()).getDoubleString());
            msWord.SetTableCell(2, iRow + index, 5, " ");
            msWord.SetTableCell(2, iRow + index, 6, numOut.ToString("N2"));
            msWord.SetTableCell(2, iRow + index, 7, balance.ToString("N2"));
            msWord.SetTableCell(2, iRow + index, 8, dataSet2.Tables[0].Rows[index]["Use_Location"].ToString().Trim());
          }
        }
        // In preview mode Word stays open with the document unprinted for the user to handle;
        // otherwise the copy is printed, closed without saving and Word is quit.
        if (this.chk_Preview.Checked)
        {
          msWord.SetVisible(true);
        }
        else
        {
          msWord.Print();
          msWord.Close(false);
          msWord.Quit();
        }
      }
    }

    /// <summary>
    /// Swaps a 10-character date between dash and slash forms by reversing its three parts:
    /// yyyy-MM-dd becomes dd/MM/yyyy, and a slash-separated date is reversed and rejoined with
    /// dashes. Any other length returns an empty string.
    /// </summary>
    public string ChkDate(string cDate)
    {
      string str = "";
      if (cDate.Trim().Length == 10)
      {
        string[] strArray = cDate.Split('-');
        if (strArray.Length == 3)
          str = strArray[2] + "/" + strArray[1] + "/" + strArray[0];
        else
          str = (strArray = cDate.Split('/'))[2] + "-" + strArray[1] + "-" + strArray[0];
      }
      return str;
    }

    /// <summary>
    /// Releases designer components when disposing, then lets the base form release its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: the grid fills the form below a top panel. Only search and print have
    /// click handlers, the add, edit and delete buttons are hidden, and search is the AcceptButton
    /// so Enter in the keyword box runs a search.
    /// </summary>
    private void InitializeComponent()
    {
      DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle4 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle5 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle6 = new DataGridViewCellStyle();
      this.dataGridView1 = new DataGridView();
      this.Column0 = new DataGridViewCheckBoxColumn();
      this.Column1 = new DataGridViewTextBoxColumn();
      this.Column2 = new DataGridViewTextBoxColumn();
      this.Column3 = new DataGridViewTextBoxColumn();
      this.Column4 = new DataGridViewTextBoxColumn();
      this.Column5 = new DataGridViewTextBoxColumn();
      this.Column6 = new DataGridViewTextBoxColumn();
      this.Column7 = new DataGridViewTextBoxColumn();
      this.Column8 = new DataGridViewTextBoxColumn();
      this.panel1 = new Panel();
      this.btn_Print = new Button();
      this.btn_Delete = new Button();
      this.btn_Edit = new Button();
      this.btn_Add = new Button();
      this.btn_Serach = new Button();
      this.txt_Serach = new TextBox();
      this.label1 = new Label();
      this.chk_Preview = new CheckBox();
      ((ISupportInitialize) this.dataGridView1).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      this.dataGridView1.AllowUserToAddRows = false;
      this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
      this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.Columns.AddRange((DataGridViewColumn) this.Column0, (DataGridViewColumn) this.Column1, (DataGridViewColumn) this.Column2, (DataGridViewColumn) this.Column3, (DataGridViewColumn) this.Column4, (DataGridViewColumn) this.Column5, (DataGridViewColumn) this.Column6, (DataGridViewColumn) this.Column7, (DataGridViewColumn) this.Column8);
      this.dataGridView1.Dock = DockStyle.Fill;
      this.dataGridView1.Location = new Point(0, 51);
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dataGridView1.Size = new Size(791, 515);
      this.dataGridView1.TabIndex = 0;
      this.Column0.HeaderText = "เลือก";
      this.Column0.Name = "Column0";
      this.Column0.Width = 50;
      this.Column1.HeaderText = "ประเภทวัสดุ";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      this.Column1.Resizable = DataGridViewTriState.True;
      this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.Column1.Width = 120;
      gridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.Column2.DefaultCellStyle = gridViewCellStyle1;
      this.Column2.HeaderText = "เลขที่อ้างอิง";
      this.Column2.Name = "Column2";
      this.Column2.ReadOnly = true;
      this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.Column2.Width = 150;
      this.Column3.HeaderText = "รายการวัสดุ";
      this.Column3.Name = "Column3";
      this.Column3.ReadOnly = true;
      this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.Column3.Width = 300;
      gridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.Column4.DefaultCellStyle = gridViewCellStyle2;
      this.Column4.HeaderText = "ราคา/หน่วย";
      this.Column4.Name = "Column4";
      this.Column4.ReadOnly = true;
      this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.Column4.Width = 150;
      gridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.Column5.DefaultCellStyle = gridViewCellStyle3;
      this.Column5.HeaderText = "จำวนรับเข้า";
      this.Column5.Name = "Column5";
      this.Column5.ReadOnly = true;
      this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.Column5.Width = 110;
      gridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.Column6.DefaultCellStyle = gridViewCellStyle4;
      this.Column6.HeaderText = "จำนวนที่เบิก";
      this.Column6.Name = "Column6";
      this.Column6.ReadOnly = true;
      this.Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.Column6.Width = 110;
      gridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.Column7.DefaultCellStyle = gridViewCellStyle5;
      this.Column7.HeaderText = "จำนวนคงเหลือ";
      this.Column7.Name = "Column7";
      this.Column7.ReadOnly = true;
      this.Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.Column7.Width = 110;
      gridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.Column8.DefaultCellStyle = gridViewCellStyle6;
      this.Column8.HeaderText = "มูลค่าคงเหลือ";
      this.Column8.Name = "Column8";
      this.Column8.ReadOnly = true;
      this.Column8.Width = 150;
      this.panel1.BackgroundImage = (Image) Resources.hh3;
      this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
      this.panel1.Controls.Add((Control) this.chk_Preview);
      this.panel1.Controls.Add((Control) this.btn_Print);
      this.panel1.Controls.Add((Control) this.btn_Delete);
      this.panel1.Controls.Add((Control) this.btn_Edit);
      this.panel1.Controls.Add((Control) this.btn_Add);
      this.panel1.Controls.Add((Control) this.btn_Serach);
      this.panel1.Controls.Add((Control) this.txt_Serach);
      this.panel1.Controls.Add((Control) this.label1);
      this.panel1.Dock = DockStyle.Top;
      this.panel1.Location = new Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(791, 51);
      this.panel1.TabIndex = 106;
      this.btn_Print.BackColor = Color.Transparent;
      this.btn_Print.Image = (Image) Resources.print;
      this.btn_Print.ImageAlign = ContentAlignment.MiddleLeft;
      this.btn_Print.Location = new Point(695, 6);
      this.btn_Print.Name = "btn_Print";
      this.btn_Print.Size = new Size(85, 37);
      this.btn_Print.TabIndex = 5;
      this.btn_Print.Text = "พิมพ์";
      this.btn_Print.TextAlign = ContentAlignment.MiddleRight;
      this.btn_Print.UseVisualStyleBackColor = false;
      this.btn_Print.Click += new EventHandler(this.btn_Print_Click);
      this.btn_Delete.BackColor = Color.Transparent;
      this.btn_Delete.Image = (Image) Resources.delete;
      this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
      this.btn_Delete.Location = new Point(971, 6);
      this.btn_Delete.Name = "btn_Delete";
      this.btn_Delete.Size = new Size(85, 37);
      this.btn_Delete.TabIndex = 4;
      this.btn_Delete.Text = "ลบ";
      this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
      this.btn_Delete.UseVisualStyleBackColor = false;
      this.btn_Delete.Visible = false;
      this.btn_Edit.BackColor = Color.Transparent;
      this.btn_Edit.Image = (Image) Resources.file_edit;
      this.btn_Edit.ImageAlign = ContentAlignment.MiddleLeft;
      this.btn_Edit.Location = new Point(880, 6);
      this.btn_Edit.Name = "btn_Edit";
      this.btn_Edit.Size = new Size(85, 37);
      this.btn_Edit.TabIndex = 3;
      this.btn_Edit.Text = "แก้ไข";
      this.btn_Edit.TextAlign = ContentAlignment.MiddleRight;
      this.btn_Edit.UseVisualStyleBackColor = false;
      this.btn_Edit.Visible = false;
      this.btn_Add.BackColor = Color.Transparent;
      this.btn_Add.Image = (Image) Resources.add;
      this.btn_Add.ImageAlign = ContentAlignment.MiddleLeft;
      this.btn_Add.Location = new Point(789, 6);
      this.btn_Add.Name = "btn_Add";
      this.btn_Add.Size = new Size(85, 37);
      this.btn_Add.TabIndex = 2;
      this.btn_Add.Text = "เพิ่ม";
      this.btn_Add.TextAlign = ContentAlignment.MiddleRight;
      this.btn_Add.UseVisualStyleBackColor = false;
      this.btn_Add.Visible = false;
      this.btn_Serach.BackColor = Color.Transparent;
      this.btn_Serach.Image = (Image) Resources.find;
      this.btn_Serach.ImageAlign = ContentAlignment.MiddleLeft;
      this.btn_Serach.Location = new Point(239, 6);
      this.btn_Serach.Name = "btn_Serach";
      this.btn_Serach.Size = new Size(90, 37);
      this.btn_Serach.TabIndex = 1;
      this.btn_Serach.Text = "ค้นหา";
      this.btn_Serach.TextAlign = ContentAlignment.MiddleRight;
      this.btn_Serach.UseVisualStyleBackColor = false;
      this.btn_Serach.Click += new EventHandler(this.btn_Serach_Click);
      this.txt_Serach.Location = new Point(65, 6);
      this.txt_Serach.Name = "txt_Serach";
      this.txt_Serach.Size = new Size(173, 37);
      this.txt_Serach.TabIndex = 0;
      this.label1.AutoSize = true;
      this.label1.BackColor = Color.Transparent;
      this.label1.Location = new Point(12, 9);
      this.label1.Name = "label1";
      this.label1.Size = new Size(47, 29);
      this.label1.TabIndex = 0;
      this.label1.Text = "คำค้น";
      this.chk_Preview.AutoSize = true;
      this.chk_Preview.BackColor = Color.Transparent;
      this.chk_Preview.Checked = true;
      this.chk_Preview.CheckState = CheckState.Checked;
      this.chk_Preview.Location = new Point(513, 8);
      this.chk_Preview.Name = "chk_Preview";
      this.chk_Preview.Size = new Size(176, 33);
      this.chk_Preview.TabIndex = 6;
      this.chk_Preview.Text = "ให้แสดงเอกสารก่อนพิมพ์";
      this.chk_Preview.UseVisualStyleBackColor = false;
      this.AcceptButton = (IButtonControl) this.btn_Serach;
      this.AutoScaleDimensions = new SizeF(8f, 29f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(791, 566);
      this.Controls.Add((Control) this.dataGridView1);
      this.Controls.Add((Control) this.panel1);
      this.Font = new Font("CordiaUPC", 15.75f);
      this.Margin = new Padding(4, 7, 4, 7);
      this.Name = "Form_Report_Meterial_Card1";
      this.Text = "รายงานทะเบียนวัสดุสิ้นเปลือง ";
      this.Load += new EventHandler(this.Form_Report_Meterial_Card1_Load);
      ((ISupportInitialize) this.dataGridView1).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
