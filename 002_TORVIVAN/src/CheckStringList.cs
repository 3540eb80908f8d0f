namespace TORVIVAN
{
	/// <summary>Whether a value is one of the list "a|b|c".</summary>
	public class CheckStringList
	{
		private bool lFound = false;

		public CheckStringList(string cValue, string cList)
		{
			foreach (string c in cList.Split('|'))
			{
				if (c.Equals(cValue))
				{
					lFound = true;
				}
			}
		}

		public bool getValue()
		{
			return lFound;
		}
	}
}
