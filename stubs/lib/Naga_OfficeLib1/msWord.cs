// Stand-in for the maker's Naga_OfficeLib1.msOffice.msWord (not available; it drove Microsoft
// Word): works on the report's copy of the template with NPOI's XWPFDocument (the templates are
// named .doc but hold OOXML). Tables, rows and columns count from 1 as in Word. SetVisible(true)
// saves the filled documents in place for the user (every one opened and not closed, as Word shows
// them all); there is no Word window and no printer, so Print() saves them too.
using System.Collections.Generic;
using System.IO;
using NPOI.XWPF.UserModel;

namespace Naga_OfficeLib1.msOffice
{
    public class msWord
    {
        private string cFile;
        private XWPFDocument oDoc;
        private Dictionary<string, XWPFDocument> aOpen = new Dictionary<string, XWPFDocument>();

        public void Open(string cFileName, bool bVisible)
        {
            cFile = cFileName;
            oDoc = aOpen[cFileName] = new XWPFDocument(new MemoryStream(File.ReadAllBytes(cFileName)));
        }

        /// <summary>Replaces the first occurrence of cFind in the body (paragraphs, then table cells
        /// in document order), as one Find/Replace in Word does.</summary>
        public void Replace(string cFind, string cReplace)
        {
            foreach (IBodyElement e in oDoc.BodyElements)
            {
                if (e is XWPFParagraph && Replace((XWPFParagraph)e, cFind, cReplace)) return;
                if (e is XWPFTable)
                    foreach (XWPFTableRow row in ((XWPFTable)e).Rows)
                        foreach (XWPFTableCell cell in row.GetTableCells())
                            foreach (XWPFParagraph p in cell.Paragraphs)
                                if (Replace(p, cFind, cReplace)) return;
            }
        }

        private static bool Replace(XWPFParagraph p, string cFind, string cReplace)
        {
            string cText = "";
            foreach (XWPFRun r in p.Runs) cText += r.GetText(0);
            int nAt = cText.IndexOf(cFind), nPos = 0;
            if (nAt < 0) return false;
            foreach (XWPFRun r in p.Runs)
            {
                string t = r.GetText(0) ?? "";
                if (nAt >= nPos && nAt + cFind.Length <= nPos + t.Length)
                {
                    r.SetText(t.Substring(0, nAt - nPos) + cReplace + t.Substring(nAt - nPos + cFind.Length), 0);
                    return true;
                }
                nPos += t.Length;
            }
            // The placeholder spans several runs: the paragraph's text goes into its first run.
            for (int i = p.Runs.Count - 1; i > 0; i--) p.RemoveRun(i);
            p.Runs[0].SetText(cText.Substring(0, nAt) + cReplace + cText.Substring(nAt + cFind.Length), 0);
            return true;
        }

        /// <summary>The cell's text becomes cText, in the format of its first run.</summary>
        public void SetTableCell(int nTable, int nRow, int nCol, string cText)
        {
            XWPFTableCell cell = oDoc.Tables[nTable - 1].GetRow(nRow - 1).GetCell(nCol - 1);
            for (int i = cell.Paragraphs.Count - 1; i > 0; i--) cell.RemoveParagraph(i);
            XWPFParagraph p = cell.Paragraphs[0];
            for (int i = p.Runs.Count - 1; i > 0; i--) p.RemoveRun(i);
            if (p.Runs.Count == 0) p.CreateRun();
            p.Runs[0].SetText(cText, 0);
        }

        /// <summary>Inserts nCount empty rows laid out like row nRow (cell widths, borders, alignment,
        /// font) below it (above it when it is the table's last row, which NPOI cannot append
        /// after); nCol is the cell Word had selected and changes nothing here.</summary>
        public void InsertTableRows(int nTable, int nRow, int nCol, int nCount)
        {
            XWPFTable oTable = oDoc.Tables[nTable - 1];
            XWPFTableRow oSource = oTable.GetRow(nRow - 1);
            int nAt = nRow < oTable.NumberOfRows ? nRow : nRow - 1;
            for (int n = 0; n < nCount; n++)
            {
                XWPFTableRow row = oTable.InsertNewTableRow(nAt);
                row.GetCTRow().trPr = oSource.GetCTRow().trPr;
                foreach (XWPFTableCell c in oSource.GetTableCells())
                {
                    XWPFTableCell cell = row.CreateCell();
                    cell.GetCTTc().tcPr = c.GetCTTc().tcPr;
                    XWPFParagraph p = c.Paragraphs[0];
                    cell.GetCTTc().GetPList()[0].pPr = c.GetCTTc().GetPList()[0].pPr;
                    if (p.Runs.Count > 0) cell.Paragraphs[0].CreateRun().GetCTR().rPr = p.Runs[0].GetCTR().rPr;
                }
            }
        }

        private void Save()
        {
            foreach (KeyValuePair<string, XWPFDocument> d in aOpen)
                using (FileStream fs = new FileStream(d.Key, FileMode.Create, FileAccess.Write))
                    d.Value.Write(fs);
        }

        public void SetVisible(bool bVisible)
        {
            if (bVisible) Save();
        }

        public void Print()
        {
            Save();
        }

        public void Close(bool bSaveChanges)
        {
            if (bSaveChanges) Save();
            aOpen.Remove(cFile);
        }

        public void Quit()
        {
            oDoc = null;
        }
    }
}
