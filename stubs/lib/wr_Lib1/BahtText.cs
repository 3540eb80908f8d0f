// Stand-in for the maker's wr_Lib1.ThaiFunction.BahtText (not available): an amount in Thai baht
// words, e.g. 1250.50 -> "หนึ่งพันสองร้อยห้าสิบบาทห้าสิบสตางค์", 21 -> "ยี่สิบเอ็ดบาทถ้วน".
using System;
using System.Globalization;

namespace wr_Lib1.ThaiFunction
{
    public class BahtText
    {
        private static readonly string[] aNum = { "ศูนย์", "หนึ่ง", "สอง", "สาม", "สี่", "ห้า", "หก", "เจ็ด", "แปด", "เก้า" };
        private static readonly string[] aUnit = { "", "สิบ", "ร้อย", "พัน", "หมื่น", "แสน" };

        public string getBahtText(string cAmount)
        {
            return getBahtText(double.Parse(cAmount, CultureInfo.InvariantCulture));
        }

        public string getBahtText(double nAmount)
        {
            decimal v = Math.Round((decimal)Math.Abs(nAmount), 2, MidpointRounding.AwayFromZero);
            long nBaht = (long)Math.Floor(v);
            long nSatang = (long)((v - nBaht) * 100);
            string s = nAmount < 0 && v > 0 ? "ลบ" : "";
            if (nBaht == 0 && nSatang == 0) return "ศูนย์บาทถ้วน";
            if (nBaht > 0) s += Words(nBaht, false) + "บาท";
            return s + (nSatang == 0 ? "ถ้วน" : Words(nSatang, false) + "สตางค์");
        }

        // Millions repeat "ล้าน"; a final one after higher digits reads "เอ็ด".
        private static string Words(long n, bool lHigher)
        {
            if (n >= 1000000) return Words(n / 1000000, lHigher) + "ล้าน" + Words(n % 1000000, true);
            string cDigits = n.ToString(CultureInfo.InvariantCulture), s = "";
            for (int i = 0; i < cDigits.Length; i++)
            {
                int d = cDigits[i] - '0', nPos = cDigits.Length - 1 - i;
                if (d == 0) continue;
                if (nPos == 1) s += (d == 1 ? "" : d == 2 ? "ยี่" : aNum[d]) + "สิบ";
                else if (nPos == 0 && d == 1 && (lHigher || cDigits.Length > 1)) s += "เอ็ด";
                else s += aNum[d] + aUnit[nPos];
            }
            return s;
        }
    }
}
