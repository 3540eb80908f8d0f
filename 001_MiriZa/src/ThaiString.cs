/*
 * Splits a text into at most nSet pieces for fixed-width output, where characters in a lookup set
 * do not count toward the width.
 */
namespace MiriZa
{
    using System;
    using System.Collections;

    internal class ThaiString
    {
        /// <summary>
        /// The result always has nSet slots that start as " ". Pieces beyond nSet are dropped, and
        /// empty pieces leave their slot as " ". Text no longer than nMax goes whole into the first
        /// slot.
        /// </summary>
        public string[] ThaiCut(string cValue, int nMax, int nSet)
        {
            ArrayList list = new ArrayList();
            string[] strArray = new string[nSet];
            for (int i = 0; i < strArray.Length; i++)
            {
                strArray[i] = " ";
            }
            if (cValue.Length > nMax)
            {
                string[] strArray2 = new string[] { "อุ", "อู", "อึ", "อั", "อ๊", "อี", "อํ", "อ้", "อ็", "อ๋", "อ่", "อิ", "อื", "อ์", "อฺ" };
                string str = "";
                // The lookup string is the second character of each two-character entry.
                // Characters found in it do not increase the counter num4.
                for (int j = 0; j < strArray2.Length; j++)
                {
                    str = str + strArray2[j].Substring(1, 1);
                }
                string str2 = " เแโไใ";
                string item = "";
                int index = 0;
                // The counter starts at 1 and grows before the checks. With nMax 10, a break is
                // allowed at a character from str2 once the counter reaches 8, and forced once it
                // passes 10.
                int num4 = 1;
                try
                {
                    for (int k = 0; k < cValue.Length; k++)
                    {
                        string str4 = cValue.Substring(k, 1);
                        if (str.IndexOf(str4) < 0)
                        {
                            num4++;
                        }
                        if (num4 >= (nMax - 2))
                        {
                            if (str2.IndexOf(str4) >= 0)
                            {
                                if (k > index)
                                {
                                    // The piece ends before position k, so the break character
                                    // starts the next piece. After trimming, a leading space is
                                    // removed from that piece.
                                    item = cValue.Substring(index, k - index);
                                }
                                else
                                {
                                    item = "";
                                }
                                list.Add(item.Trim());
                                index = k;
                                num4 = 1;
                            }
                            else if (num4 > nMax)
                            {
                                if (k > index)
                                {
                                    item = cValue.Substring(index, k - index);
                                }
                                else
                                {
                                    item = "";
                                }
                                list.Add(item.Trim());
                                index = k;
                                num4 = 1;
                            }
                        }
                    }
                    // Adds the text left after the last break as the final piece.
                    if ((cValue.Length - 1) > index)
                    {
                        item = cValue.Substring(index, cValue.Length - index);
                        list.Add(item.Trim());
                    }
                }
                catch
                {
                }
            }
            else
            {
                list.Add(cValue);
            }
            for (int i = 0; i < Math.Min(list.Count, strArray.Length); i++)
            {
                if (list[i].ToString().Length > 0)
                {
                    strArray[i] = list[i].ToString();
                }
            }
            return strArray;
        }
    }
}
