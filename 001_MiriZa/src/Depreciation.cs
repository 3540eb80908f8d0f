/*
 * Computes straight-line depreciation by day for one asset, with dates given as Buddhist Era
 * strings "yyyy-MM-dd". setDatas stores the inputs and zeroes every result. Calculate then derives
 * the end of life, the daily rate, two day counts and four amounts, and the getters read them
 * back. Calculate reads only the stored fields and assigns some counts only on some branches. So
 * setDatas must come first, or a second Calculate can reuse counts from the previous run.
 */
using System;

namespace MiriZa 
{
    public class Depreciation
    {
        /// <summary>
        /// The start and stop dates bound the period that is counted. xOutDate cuts the count off
        /// at the day before it, but only when it is exactly 10 characters after trimming.
        /// </summary>
        public void setDatas(string xRegDate, int xMaxYear, double xPrice,double xVDInc,
           string xOutDate,string xStartCalDate,string xStopCalDate)
        {
            cRegDate = xRegDate;
            nMaxUseYear = xMaxYear;
            nAssetPrice = xPrice;
            nVD_INC_Amount = 0;
            nVD_CUR_Amount = 0;
            nVD_TOT_Amount = 0;
            nVD_BAL_Amount = 0;
            cBegDate = xStartCalDate;
            cCalDate = xStopCalDate;
            cOutDate = xOutDate;
            nAgeAllDays = 0;
            nAgeIncDays = 0;
            nAgeCurDays = 0;
            nPricePerDay = 0;
        }

        /// <summary>
        /// Worked example: registration 2560-01-01 (2017-01-01), 5 years, price 18260, start
        /// 2562-01-01, stop 2562-12-31. The end of life is 2565-01-01, with 1826 days at 10 per
        /// day. The 730 days before the start give INC 7300 and 365 inclusive days give CUR 3650,
        /// so TOT is 10950 and BAL is 7310.
        /// </summary>
        public void Calculate()
        {
            DateTime dRegDate = getDateFThai1(cRegDate);
            DateTime dChkEndDate = dRegDate.AddYears(nMaxUseYear);
            cEndDate = getDateThai1(dChkEndDate);
            DateTime dBegDate = getDateFThai1(cBegDate);
            DateTime dCalDate = getDateFThai1(cCalDate);
            DateTime dOutDate = dChkEndDate;
            if (cOutDate.Trim().Length == 10)
            {
                dOutDate = getDateFThai1(cOutDate);
            }

            // Life in days runs from registration to the same date nMaxUseYear years later. When
            // it is 0 the daily rate stays 0, so every amount is 0 and BAL equals the price.
            TimeSpan tSpan = dChkEndDate.Subtract(dRegDate);
            nAgeAllDays = tSpan.Days;
            if (nAgeAllDays != 0)
            {
                //คำนวนต่อวัน
                nPricePerDay = nAssetPrice / nAgeAllDays;
            }
            // Days are counted only when the stop date is after registration. Otherwise both
            // counts keep the zeros set by setDatas.
            if (dCalDate > dRegDate)
            {
                // Days between registration and the start are the accumulated part, capped at the
                // whole life when the start falls past the end of life. A start on or before
                // registration is moved to registration and counts no accumulated days.
                if (dBegDate > dRegDate)
                {
                    if (dBegDate > dChkEndDate)
                    {
                        nAgeIncDays = nAgeAllDays;
                    }
                    else
                    {
                        tSpan = dBegDate.Subtract(dRegDate);
                        nAgeIncDays = tSpan.Days;
                    }
                    if (nAgeIncDays < 0)
                    {
                        nAgeIncDays = 0;
                    }
                }
                else
                {
                    dBegDate = dRegDate;
                }
                // The stop date is pulled back to the last day of life and to the day before the
                // out date, then counted inclusively. A one-day period gives 1, and a stop before
                // the start gives 0.
                if (dCalDate >= dChkEndDate)
                {
                    dCalDate = dChkEndDate.AddDays(-1);
                }
                if (dCalDate >= dOutDate)
                {
                    dCalDate = dOutDate.AddDays(-1);
                }
                tSpan = dCalDate.Subtract(dBegDate);
                nAgeCurDays = tSpan.Days + 1;
                if (nAgeCurDays < 0)
                {
                    nAgeCurDays = 0;
                }
            }
            //ยอดสะสม
            nVD_INC_Amount = Math.Round(nPricePerDay * nAgeIncDays,2);
            // Holds the accumulated amount one unit below the price.
            if (nVD_INC_Amount >= nAssetPrice)
            {
                nVD_INC_Amount = nAssetPrice -1;
            }
            //ยอดปัจจุบัน
            nVD_CUR_Amount = Math.Round(nPricePerDay * nAgeCurDays,2);
            //ยอดรวม
            nVD_TOT_Amount = nVD_INC_Amount + nVD_CUR_Amount;
            // nPre1 is the price minus (price - 1), which is 1 apart from floating-point rounding.
            // For example, price 1000 with TOT 1000 leaves TOT 999 and BAL 1; CUR and TOT are
            // floored at 0.
            if (nVD_TOT_Amount >= nAssetPrice)
            {
                double nPre1 = nAssetPrice - (nAssetPrice - 1);
                nVD_CUR_Amount = nVD_CUR_Amount - nPre1;
                nVD_TOT_Amount = nVD_TOT_Amount - nPre1;
                if (nVD_CUR_Amount < 0)
                {
                    nVD_CUR_Amount = 0;
                }
                if (nVD_TOT_Amount <= 0)
                {
                    nVD_TOT_Amount = 0;
                }
            }
            //ยอดคงเหลือ
            nVD_BAL_Amount = nAssetPrice - nVD_TOT_Amount;
        }

        public double getAgeAllDays()
        {
            return nAgeAllDays;
        }

        public double getAgeIncDays()
        {
            return nAgeIncDays;
        }

        public double getAgeCurDays()
        {
            return nAgeCurDays;
        }

        public double getVD_PerDay()
        {
            return nPricePerDay;
        }

        public double getVD_INC_Amount()
        {
            return nVD_INC_Amount;
        }

        public double getVD_CUR_Amount()
        {
            return nVD_CUR_Amount;
        }

        public double getVD_TOT_Amount()
        {
            return nVD_TOT_Amount;
        }

        public double getVD_BAL_Amount()
        {
            return nVD_BAL_Amount;
        }

        public string getEndDate()
        {
            return cEndDate;
        }

        /// <summary>
        /// Reads "yyyy-MM-dd" by position and subtracts 543 from the year; the characters at 4 and
        /// 7 are skipped, not checked. Any parse or range failure returns the default DateTime of
        /// year 1. E.g. "2565-01-01" gives 2022-01-01.
        /// </summary>
        public DateTime getDateFThai1(string cTDate)
        {
            DateTime dDate = new DateTime();
            try
            {
                int nTYear = int.Parse(cTDate.Substring(0, 4)) - 543;
                int nTMonth = int.Parse(cTDate.Substring(5, 2));
                int nTDay = int.Parse(cTDate.Substring(8, 2));
                dDate = new DateTime(nTYear, nTMonth, nTDay);
            }
            catch
            {
            }
            return dDate;
        }

        /// <summary>
        /// Same conversion for "dd-MM-yyyy", reading the day at 0, the month at 3 and the year at
        /// 6.
        /// </summary>
        public DateTime getDateFThai2(string cTDate)
        {
            DateTime dDate = new DateTime();
            try
            {
                int nTYear = int.Parse(cTDate.Substring(6, 4)) - 543;
                int nTMonth = int.Parse(cTDate.Substring(3, 2));
                int nTDay = int.Parse(cTDate.Substring(0, 2));
                dDate = new DateTime(nTYear, nTMonth, nTDay);
            }
            catch
            {
            }
            return dDate;
        }


        /// <summary>
        /// Reverses getDateFThai1 by adding 543 and zero-padding, e.g. 2022-01-01 gives
        /// "2565-01-01".
        /// </summary>
        public string getDateThai1(DateTime dDate)
        {
            string cTDate = "";
            try
            {
                int nTYear = dDate.Year + 543;
                int nTMonth = dDate.Month;
                int nTDay = dDate.Day;
                cTDate = nTYear.ToString("0000") + "-" + nTMonth.ToString("00") + "-" + nTDay.ToString("00");
            }
            catch
            {
            }
            return cTDate;
        }

        private string cRegDate = "";
        private int nMaxUseYear = 0;
        private double nAssetPrice = 0;
        private double nVD_INC_Amount = 0;
        private double nVD_CUR_Amount = 0;
        private double nVD_TOT_Amount = 0;
        private double nVD_BAL_Amount = 0;
        private string cBegDate = "";
        private string cCalDate = "";
        private string cOutDate = "";
        private string cEndDate = "";
        private int nAgeAllDays = 0;
        private int nAgeIncDays = 0;
        private int nAgeCurDays = 0;
        private double nPricePerDay = 0;
    }
}
