// Stand-in for Microsoft.Office.Interop.Excel (Microsoft Excel is not here): the members that 002
// FormBProjectRep1 and FormProjectJobsRep1 call, working on the workbook file with NPOI (.xls through
// HSSF, .xlsx through XSSF, told apart by content). Rows and columns count from 1 as in Excel; a value
// is taken as Excel takes typed input (a formula when it starts with "=", a number when it reads as
// one). There is no Excel window: while the application is Visible, its open workbooks are saved in
// place, so the user finds the filled file.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlInsertShiftDirection { xlShiftToRight = -4161, xlShiftDown = -4121 }

    public class Application
    {
        private bool lVisible;
        private Workbooks oWorkbooks;

        public Application() { oWorkbooks = new Workbooks(this); }

        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get { return oWorkbooks; } }

        public bool Visible
        {
            get { return lVisible; }
            set
            {
                lVisible = value;
                if (value) foreach (Workbook b in oWorkbooks.aOpen) b.Save();
            }
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private Application oApp;
        internal List<Workbook> aOpen = new List<Workbook>();

        internal Workbooks(Application oApp) { this.oApp = oApp; }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format,
            object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin,
            object Delimiter, object Editable, object Notify, object Converter, object AddToMru,
            object Local, object CorruptLoad)
        {
            Workbook b = new Workbook(oApp, Filename);
            aOpen.Add(b);
            return b;
        }
    }

    public class Workbook
    {
        internal Application oApp;
        internal IWorkbook oBook;
        private string cFile;

        internal Workbook(Application oApp, string cFileName)
        {
            this.oApp = oApp;
            cFile = cFileName;
            byte[] aData = File.ReadAllBytes(cFileName);
            MemoryStream ms = new MemoryStream(aData);
            oBook = aData.Length > 1 && aData[0] == 'P' && aData[1] == 'K' ? (IWorkbook)new XSSFWorkbook(ms) : new HSSFWorkbook(ms);
        }

        public Sheets Sheets { get { return new Sheets(this); } }

        internal void Save()
        {
            for (int i = 0; i < oBook.NumberOfSheets; i++) oBook.GetSheetAt(i).ForceFormulaRecalculation = true;
            using (FileStream fs = new FileStream(cFile, FileMode.Create, FileAccess.Write))
                oBook.Write(fs);
        }
    }

    public class Sheets
    {
        private Workbook oBook;

        internal Sheets(Workbook oBook) { this.oBook = oBook; }

        /// <summary>The sheet of that name.</summary>
        public object this[object Index]
        {
            get { return new Worksheet(oBook, oBook.oBook.GetSheet((string)Index)); }
        }
    }

    public class Worksheet
    {
        internal Workbook oBook;
        internal ISheet oSheet;

        internal Worksheet(Workbook oBook, ISheet oSheet) { this.oBook = oBook; this.oSheet = oSheet; }

        /// <summary>All cells of the sheet, indexed [row, column] from A1.</summary>
        public Range Cells { get { return new Range(this, 0, 0); } }

        /// <summary>The range from Cell1 (e.g. "A10"); Cell2 is its end, the same cell here.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            CellReference r = new CellReference((string)Cell1);
            return new Range(this, r.Row, r.Col);
        }
    }

    public class Range
    {
        private Worksheet oWs;
        private int nRow, nCol;

        internal Range(Worksheet oWs, int nRow, int nCol) { this.oWs = oWs; this.nRow = nRow; this.nCol = nCol; }

        /// <summary>Writes the cell at [RowIndex, ColumnIndex], counted from the range's first cell.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            set
            {
                int r = nRow + (int)RowIndex - 1, c = nCol + (int)ColumnIndex - 1;
                IRow row = oWs.oSheet.GetRow(r) ?? oWs.oSheet.CreateRow(r);
                ICell cell = row.GetCell(c) ?? row.CreateCell(c);
                string s = System.Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
                double n;
                if (s.StartsWith("="))
                    cell.SetCellFormula(s.Substring(1));
                else if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out n))
                    cell.SetCellValue(n);
                else
                    cell.SetCellValue(s);
                if (oWs.oBook.oApp.Visible) oWs.oBook.Save();
            }
        }

        /// <summary>The whole row(s) of the range.</summary>
        public Range EntireRow { get { return new Range(oWs, nRow, 0); } }

        /// <summary>Inserts a row at this row (xlShiftDown), moving it and all below down; the new row
        /// takes the height and cell formats of the row above, as Excel's insert does.</summary>
        public void Insert(object Shift, object CopyOrigin)
        {
            ISheet s = oWs.oSheet;
            if (nRow <= s.LastRowNum) s.ShiftRows(nRow, s.LastRowNum, 1, true, false);
            IRow row = s.CreateRow(nRow), oAbove = nRow > 0 ? s.GetRow(nRow - 1) : null;
            if (oAbove != null)
            {
                row.Height = oAbove.Height;
                foreach (ICell c in oAbove) row.CreateCell(c.ColumnIndex).CellStyle = c.CellStyle;
            }
        }
    }
}
