namespace MiriZa
{
    /// <summary>Number read from a text; an empty or wrong text counts as 0.</summary>
    public class Val
    {
        private string cValue;

        public Val(string cValue)
        {
            this.cValue = cValue;
        }

        public double getDouble()
        {
            double nValue;
            return double.TryParse(cValue.Replace(",", ""), out nValue) ? nValue : 0;
        }

        public int getInt()
        {
            return (int)getDouble();
        }

        public string getDoubleString()
        {
            return getDouble().ToString("#,##0.00");
        }
    }
}
