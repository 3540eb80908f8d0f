// Stand-in for Microsoft.Office.Interop.Word (Microsoft Word is not here): the members that 002
// FormProject1, FormVCPay2 and WordReplace call, working on the template copy through the
// Naga_OfficeLib1.msOffice.msWord stand-in (NPOI; templates named .doc hold OOXML). Tables, rows and
// cells count from 1 as in Word. Document.Save() writes the filled file in place; there is no Word window.
using Naga_OfficeLib1.msOffice;

namespace Microsoft.Office.Interop.Word
{
    public enum WdAlertLevel { wdAlertsMessageBox = -2, wdAlertsAll = -1, wdAlertsNone = 0 }

    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }

    public class Application
    {
        private Documents oDocuments = new Documents();

        public WdAlertLevel DisplayAlerts { get; set; }
        public bool Visible { get; set; }
        public Documents Documents { get { return oDocuments; } }
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate,
            ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return new Document((string)FileName);
        }
    }

    public class Document
    {
        internal msWord oWord = new msWord();

        internal Document(string cFileName)
        {
            oWord.Open(cFileName, false);
        }

        /// <summary>The whole document (table 0 here).</summary>
        public Range Content { get { return new Range(this, 0, 0, 0); } }
        public Tables Tables { get { return new Tables(this); } }

        public void Save()
        {
            oWord.Close(true);
        }
    }

    public class Tables
    {
        private Document oDoc;

        internal Tables(Document oDoc) { this.oDoc = oDoc; }

        public Table this[int Index] { get { return new Table(oDoc, Index); } }
    }

    public class Table
    {
        private Document oDoc;
        private int nTable;

        internal Table(Document oDoc, int nTable) { this.oDoc = oDoc; this.nTable = nTable; }

        public Cell Cell(int Row, int Column) { return new Cell(new Range(oDoc, nTable, Row, Column)); }
        public Rows Rows { get { return new Rows(oDoc, nTable); } }
    }

    public class Rows
    {
        private Document oDoc;
        private int nTable;

        internal Rows(Document oDoc, int nTable) { this.oDoc = oDoc; this.nTable = nTable; }

        /// <summary>Adds one empty row laid out like the row of BeforeRow (a cell of the table).</summary>
        public void Add(ref object BeforeRow)
        {
            Range r = ((Cell)BeforeRow).Range;
            oDoc.oWord.InsertTableRows(nTable, r.nRow, r.nColumn, 1);
        }
    }

    public class Cell
    {
        private Range oRange;

        internal Cell(Range oRange) { this.oRange = oRange; }

        public Range Range { get { return oRange; } }
    }

    public class Range
    {
        private Document oDoc;
        internal int nTable, nRow, nColumn;

        internal Range(Document oDoc, int nTable, int nRow, int nColumn)
        {
            this.oDoc = oDoc; this.nTable = nTable; this.nRow = nRow; this.nColumn = nColumn;
        }

        /// <summary>The cell's text (a table cell's range).</summary>
        public string Text { set { oDoc.oWord.SetTableCell(nTable, nRow, nColumn, value); } }
        public Find Find { get { return new Find(oDoc); } }
    }

    public class Find
    {
        private Document oDoc;

        internal Find(Document oDoc) { this.oDoc = oDoc; }

        /// <summary>Replaces the first occurrence of FindText in the document with ReplaceWith
        /// (Replace wdReplaceOne, the one use here).</summary>
        public void Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord,
            ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms,
            ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith,
            ref object Replace, ref object MatchKana, ref object MatchDiacritics,
            ref object MatchAlefHamza, ref object MatchControl)
        {
            oDoc.oWord.Replace((string)FindText, (string)ReplaceWith);
        }
    }
}
