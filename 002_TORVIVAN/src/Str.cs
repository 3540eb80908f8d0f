namespace TORVIVAN
{
	/// <summary>Numbers shown as text, with thousands separators.</summary>
	public class Str
	{
		public string getDoubleString(double nValue)
		{
			return nValue.ToString("#,##0.00");
		}

		public string getIntString(int nValue)
		{
			return nValue.ToString("#,##0");
		}
	}
}
