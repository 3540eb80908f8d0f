// Stand-in for the maker's wr_Library1 (not available): the small helpers the forms call.
// (wr_GenSQLStatement is the program's own MiriZa.wr_GenSQLStatement.)
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace wr_Library1
{
    public class wr_ComboBox
    {
        /// <summary>Selects the first item whose text starts with the code, e.g. "01" picks "01, ...".</summary>
        public void setValue(ComboBox oCombo, string cValue)
        {
            string cCode = cValue.Trim();
            for (int i = 0; i < oCombo.Items.Count; i++)
            {
                if (oCombo.Items[i].ToString().StartsWith(cCode))
                {
                    oCombo.SelectedIndex = i;
                    return;
                }
            }
        }
    }

    public class wr_CheckDataSet
    {
        /// <summary>True when the first table has a row.</summary>
        public static bool HaveDatas(DataSet ds)
        {
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }
    }

    public class wr_Double
    {
        /// <summary>The number in the text (thousands commas allowed); 0 when there is none.</summary>
        public static double Val(string cValue)
        {
            double n;
            return double.TryParse(cValue, NumberStyles.Number, CultureInfo.InvariantCulture, out n) ? n : 0;
        }
    }

    public class wr_ThaiDate
    {
        /// <summary>Stored date "2567-01-31" as "31 มกราคม 2567".</summary>
        public static string ConvertDate1(string cSDate)
        {
            return new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2LongTDate(cSDate);
        }
    }
}

// Named by a using line (001 frm_AssetL2) whose file calls none of its members.
namespace wr_Library1.excel { }
