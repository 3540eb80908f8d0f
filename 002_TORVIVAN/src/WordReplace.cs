using Word = Microsoft.Office.Interop.Word;

namespace TORVIVAN
{
	/// <summary>Replaces the first occurrence of a text in a Word document, so a template line
	/// holding the same mark many times is filled one mark per call.</summary>
	public class WordReplace
	{
		public void Replace(Word.Document oDoc, string cFind, string cReplace)
		{
			object oFind = cFind, oReplace = cReplace, oOne = Word.WdReplace.wdReplaceOne;
			object oMissing = System.Reflection.Missing.Value;
			oDoc.Content.Find.Execute(ref oFind, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
				ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oReplace, ref oOne,
				ref oMissing, ref oMissing, ref oMissing, ref oMissing);
		}
	}
}
