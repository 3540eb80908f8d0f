/*
 * Parses text as a number after removing its commas and falls back to 0 when parsing fails. It
 * also formats that number with thousands separators. The methods that take a string ignore this
 * instance's own text and work on a new Val built from the argument.
 */
namespace MiriZa
{
    /// <summary>Number read from a text; an empty or wrong text counts as 0.</summary>
    public class Val
    {
        private string cValue;

        public Val()
        {
        }

        public Val(string cValue)
        {
            this.cValue = cValue;
        }

        public double getDouble()
        {
            double nValue;
            // Commas are removed first, so "1,234" parses as 1234. Text that still fails to parse,
            // such as "abc", gives 0.
            return double.TryParse(cValue.Replace(",", ""), out nValue) ? nValue : 0;
        }

        public int getInt()
        {
            // The cast truncates toward zero, so 12.9 gives 12 and -2.7 gives -2.
            return (int)getDouble();
        }

        public string getDoubleString()
        {
            return getDouble().ToString("#,##0.00");
        }

        public string getIntString()
        {
            return getInt().ToString("#,##0");
        }

        public double getDouble(string cValue)
        {
            return new Val(cValue).getDouble();
        }

        public int getInt(string cValue)
        {
            return new Val(cValue).getInt();
        }

        public string getDoubleVString(string cValue)
        {
            return new Val(cValue).getDoubleString();
        }

        public string getIntVString(string cValue)
        {
            return new Val(cValue).getIntString();
        }
    }
}
