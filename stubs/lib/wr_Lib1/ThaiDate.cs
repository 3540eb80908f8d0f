// Stand-in for the maker's wr_Lib1.ThaiFunction.ThaiDate (not available): Thai Buddhist-era dates.
// Forms used by the callers: Thai text "31/01/2567" (masked boxes), stored text "2567-01-31"
// (the tables' date columns), long "31 มกราคม 2567", short "31 ม.ค. 67". Year = A.D. + 543.
using System;

namespace wr_Lib1.ThaiFunction
{
    public class ThaiDate
    {
        private static readonly string[] aMonth = { "มกราคม", "กุมภาพันธ์", "มีนาคม", "เมษายน", "พฤษภาคม", "มิถุนายน",
            "กรกฎาคม", "สิงหาคม", "กันยายน", "ตุลาคม", "พฤศจิกายน", "ธันวาคม" };
        private static readonly string[] aShortMonth = { "ม.ค.", "ก.พ.", "มี.ค.", "เม.ย.", "พ.ค.", "มิ.ย.",
            "ก.ค.", "ส.ค.", "ก.ย.", "ต.ค.", "พ.ย.", "ธ.ค." };
        private DateTime dDate;

        public ThaiDate() { dDate = DateTime.Today; }
        public ThaiDate(DateTime dDate) { this.dDate = dDate; }
        /// <summary>Thai text "dd/MM/yyyy" or stored text "yyyy-MM-dd".</summary>
        public ThaiDate(string cDate)
        {
            if (!Parse(cDate, out dDate)) throw new FormatException("ThaiDate: " + cDate);
        }

        // "dd/MM/yyyy" or "yyyy-MM-dd", Buddhist year, to a DateTime.
        private static bool Parse(string cDate, out DateTime d)
        {
            d = DateTime.MinValue;
            string s = (cDate ?? "").Trim();
            bool lSlash = s.IndexOf('/') >= 0;
            string[] p = s.Split(lSlash ? '/' : '-');
            int nDay, nMonth, nYear;
            if (p.Length != 3 || !int.TryParse(p[lSlash ? 0 : 2], out nDay) || !int.TryParse(p[1], out nMonth)
                || !int.TryParse(p[lSlash ? 2 : 0], out nYear)) return false;
            nYear -= 543;
            if (nYear < 1 || nYear > 9999 || nMonth < 1 || nMonth > 12 || nDay < 1 || nDay > DateTime.DaysInMonth(nYear, nMonth)) return false;
            d = new DateTime(nYear, nMonth, nDay);
            return true;
        }

        private static string TDate(DateTime d) { return d.Day.ToString("00") + "/" + d.Month.ToString("00") + "/" + (d.Year + 543).ToString("0000"); }
        private static string SDate(DateTime d) { return (d.Year + 543).ToString("0000") + "-" + d.Month.ToString("00") + "-" + d.Day.ToString("00"); }
        private static string LongTDate(DateTime d) { return d.Day + " " + aMonth[d.Month - 1] + " " + (d.Year + 543); }

        public void setDate(int nDay, int nMonth, int nYear) { dDate = new DateTime(nYear, nMonth, nDay); }
        public void AddDays(int nDays) { dDate = dDate.AddDays(nDays); }

        public string getThaiDate() { return TDate(dDate); }
        public string getSDate() { return SDate(dDate); }
        public string getLongThaiDate() { return LongTDate(dDate); }
        public string getThaiDay() { return dDate.Day.ToString(); }
        public string getThaiMonth() { return aMonth[dDate.Month - 1]; }
        public string getThaiYear() { return (dDate.Year + 543).ToString(); }

        public bool CheckThaiDate(string cTDate)
        {
            DateTime d;
            return (cTDate ?? "").IndexOf('/') >= 0 && Parse(cTDate, out d);
        }

        /// <summary>Thai text to the A.D. date; the object then holds that date.</summary>
        public DateTime ConvertThaiToEng(string cTDate)
        {
            if (!Parse(cTDate, out dDate)) throw new FormatException("ThaiDate: " + cTDate);
            return dDate;
        }

        /// <summary>SQL date "yyyy-MM-dd" (A.D.) to Thai text.</summary>
        public string ConvertSqlToThai(string cSqlDate)
        {
            string[] p = cSqlDate.Trim().Split('-');
            return TDate(new DateTime(int.Parse(p[0]), int.Parse(p[1]), int.Parse(p[2])));
        }

        // The conversions of a stored or Thai text give "" for a text that holds no date.
        public string CovertTDate2SDate(string cTDate) { DateTime d; return Parse(cTDate, out d) ? SDate(d) : ""; }
        public string CovertSDate2TDate(string cSDate) { DateTime d; return Parse(cSDate, out d) ? TDate(d) : ""; }
        public string CovertSDate2LongTDate(string cSDate) { DateTime d; return Parse(cSDate, out d) ? LongTDate(d) : ""; }
        public string CovertSDate2ShortTDate(string cSDate)
        {
            DateTime d;
            return Parse(cSDate, out d) ? d.Day + " " + aShortMonth[d.Month - 1] + " " + ((d.Year + 543) % 100).ToString("00") : "";
        }

        public DateTime CovertSDate2Date(string cSDate)
        {
            DateTime d;
            if (!Parse(cSDate, out d)) throw new FormatException("ThaiDate: " + cSDate);
            return d;
        }
    }
}
