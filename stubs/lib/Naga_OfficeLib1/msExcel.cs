// Stand-in for the maker's Naga_OfficeLib1.msOffice.msExcel (not available; it drove Microsoft
// Excel): works on the report's copy of the template with NPOI (.xls through HSSF, .xlsx through
// XSSF, told apart by content). Rows and columns count from 1 as in Excel. A text value is written
// as a number when it reads as one, and a leading ' keeps it as text, as Excel does on input.
// SetVisible(true) saves the filled workbook in place for the user; there is no Excel window.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Naga_OfficeLib1.msOffice
{
    public class msExcel
    {
        private string cFile;
        private IWorkbook oBook;
        private ISheet oSheet;
        private Dictionary<string, ICellStyle> aBorderStyle = new Dictionary<string, ICellStyle>();

        /// <summary>Opens the workbook file at the named sheet (the first sheet if none has that name).</summary>
        public void Open(string cFileName, string cSheet, bool bVisible)
        {
            cFile = cFileName;
            byte[] aData = File.ReadAllBytes(cFileName);
            MemoryStream ms = new MemoryStream(aData);
            oBook = aData.Length > 1 && aData[0] == 'P' && aData[1] == 'K' ? (IWorkbook)new XSSFWorkbook(ms) : new HSSFWorkbook(ms);
            oSheet = oBook.GetSheet(cSheet) ?? oBook.GetSheetAt(0);
        }

        private ICell GetCell(int nRow, int nCol)
        {
            IRow row = oSheet.GetRow(nRow) ?? oSheet.CreateRow(nRow);
            return row.GetCell(nCol) ?? row.CreateCell(nCol);
        }

        private static void Put(ICell oCell, object oValue)
        {
            double n;
            string s = System.Convert.ToString(oValue, CultureInfo.InvariantCulture) ?? "";
            if (s.StartsWith("'"))
                oCell.SetCellValue(s.Substring(1));
            else if (double.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out n))
                oCell.SetCellValue(n);
            else
                oCell.SetCellValue(s);
        }

        public void Cells(int nRow, int nCol, string cValue)
        {
            Put(GetCell(nRow - 1, nCol - 1), cValue);
        }

        /// <summary>Writes the values across from the range's first cell, e.g. "A5:G5".</summary>
        public void CellsArray(string cRange, params object[] aValue)
        {
            CellReference oFirst = new CellReference(cRange.Split(':')[0].Trim());
            for (int i = 0; i < aValue.Length; i++)
                Put(GetCell(oFirst.Row, oFirst.Col + i), aValue[i]);
        }

        /// <summary>Inserts nRows rows at cFrom's row, moving it and all below down; the new rows take
        /// the height and cell formats of the row above, as Excel's insert does.</summary>
        public void InsertRows(string cFrom, string cTo, int nRows)
        {
            int nAt = new CellReference(cFrom).Row;
            if (nRows <= 0) return;
            if (nAt <= oSheet.LastRowNum)
                oSheet.ShiftRows(nAt, oSheet.LastRowNum, nRows, true, false);
            IRow oAbove = nAt > 0 ? oSheet.GetRow(nAt - 1) : null;
            for (int i = 0; i < nRows; i++)
            {
                IRow row = oSheet.CreateRow(nAt + i);
                if (oAbove == null) continue;
                row.Height = oAbove.Height;
                foreach (ICell c in oAbove)
                    row.CreateCell(c.ColumnIndex).CellStyle = c.CellStyle;
            }
        }

        private static BorderStyle Line(int nWeight)
        {
            return nWeight == 1 ? BorderStyle.Hair : nWeight == 2 ? BorderStyle.Thin : nWeight == 3 ? BorderStyle.Medium : BorderStyle.Thick;
        }

        /// <summary>Borders on the edges of every cell of the range, in Excel's edge order (left, top,
        /// bottom, right); weight 0 leaves that edge as it is, 1 hairline, 2 thin, 3 medium, 4 thick.</summary>
        public void RangeBorders(string cFrom, string cTo, int nLeft, int nTop, int nBottom, int nRight)
        {
            CellReference a = new CellReference(cFrom), b = new CellReference(cTo);
            for (int r = a.Row; r <= b.Row; r++)
                for (int c = a.Col; c <= b.Col; c++)
                {
                    ICell oCell = GetCell(r, c);
                    string cKey = oCell.CellStyle.Index + "|" + nLeft + nTop + nBottom + nRight;
                    ICellStyle st;
                    if (!aBorderStyle.TryGetValue(cKey, out st))
                    {
                        st = oBook.CreateCellStyle();
                        st.CloneStyleFrom(oCell.CellStyle);
                        if (nLeft != 0) st.BorderLeft = Line(nLeft);
                        if (nTop != 0) st.BorderTop = Line(nTop);
                        if (nBottom != 0) st.BorderBottom = Line(nBottom);
                        if (nRight != 0) st.BorderRight = Line(nRight);
                        aBorderStyle[cKey] = st;
                    }
                    oCell.CellStyle = st;
                }
        }

        private void Save()
        {
            using (FileStream fs = new FileStream(cFile, FileMode.Create, FileAccess.Write))
                oBook.Write(fs);
        }

        /// <summary>true: the filled workbook is saved to its file for the user.</summary>
        public void SetVisible(bool bVisible)
        {
            if (bVisible) Save();
        }

        public void Close(bool bSaveChanges)
        {
            if (bSaveChanges) Save();
        }
    }
}
