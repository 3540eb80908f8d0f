/*
 * Builds SQL statement text from queued field/value pairs and collects the statements in order,
 * filling numbered @NN markers with literal values when the statements are read back. AddField
 * fills two parallel queues, which createSelect, createInsert and createUpdate turn into one
 * statement and then empty; createDelete empties them too. getStatement substitutes aPara values
 * into copies of the stored statements. Of the running settings, only cHeadRun is read within this
 * class, by the placeholder check. The object as a whole is turned to and from XML through
 * wr_XmlSerialization.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;

namespace MiriZa
{
    public class wr_GenSQLStatement
    {
        /// <summary>
        /// Statements in the order they were created or added; getStatement reads them but never
        /// changes them.
        /// </summary>
        public ArrayList aStmt;
        public ArrayList aPara;

        public string cHeadRun;
        public string cRunSelect;
        public string cRunUpdate;
        public int nFieldRun;
        public int nPadRun;
        public int nStepRun;

        /// <summary>
        /// Parallel queues: entry i of aCreateField pairs with entry i of aCreateValue, and
        /// AddField is the only method that adds to them, one entry to each.
        /// </summary>
        private ArrayList aCreateField;
        private ArrayList aCreateValue;

        public wr_GenSQLStatement()
        {
            aStmt = new ArrayList();
            aPara = new ArrayList();
            aCreateField = new ArrayList();
            aCreateValue = new ArrayList();
            InitRunning();
        }

        public wr_GenSQLStatement(int nPara)
        {
            aStmt = new ArrayList();
            // nPara only sets the initial capacity, so Count stays 0 and setParameter has no
            // effect until AddParameter has filled the slots.
            aPara = new ArrayList(nPara);
            aCreateField = new ArrayList();
            aCreateValue = new ArrayList();
            InitRunning();
        }

        private void InitRunning()
        {
            // "$0" is the default value that IsPlaceholder accepts as an exact match.
            cHeadRun = "$0";
            cRunSelect = "";
            cRunUpdate = "";
            nFieldRun = 0;
            nPadRun = 6;
            nStepRun = 1;
        }

        public void setRunning(string cHead, string cSelect, string cUpdate, int nField, int nPad, int nStep)
        {
            cHeadRun = cHead;
            cRunSelect = cSelect;
            cRunUpdate = cUpdate;
            nFieldRun = nField;
            nPadRun = nPad;
            nStepRun = nStep;
        }

        public void ClearStatement()
        {
            aStmt.Clear();
        }

        public void ClearParameter()
        {
            aPara.Clear();
        }

        public void AddStatement(string cStmt)
        {
            aStmt.Add(cStmt);
        }

        public void AddParameter(object oPara)
        {
            aPara.Add(oPara);
        }

        public void setParameter(int nPos,object oPara)
        {
            // An out-of-range position is ignored without error and never grows the list.
            if ((nPos >= 0) && (nPos < aPara.Count))
            {
                aPara[nPos] = oPara;
            }
        }

        public void AddField(string cField, object oPara)
        {
            aCreateField.Add(cField);
            aCreateValue.Add(oPara);
        }

        public void createSelect(string cTable, string cWhere)
        {
            string cF = "";
            // With nothing queued, no statement is added.
            if (aCreateField.Count > 0)
            {
                for (int i = 0; i < aCreateField.Count; i++)
                {
                    if (i > 0)
                    {
                        cF += ",";
                    }
                    cF += aCreateField[i].ToString();
                }
                if (cF.Length > 0)
                {
                    // A blank or whitespace-only where leaves out the clause; a null cWhere throws
                    // at Trim.
                    if (cWhere.Trim().Length > 0)
                    {
                        cF = "select " + cF + " from " + cTable + " where " + cWhere;
                    }
                    else
                    {
                        cF = "select " + cF + " from " + cTable;
                    }
                    aStmt.Add(cF);
                }
                // Clearing here means each statement uses only the AddField calls made since the
                // last create call.
                aCreateField.Clear();
                aCreateValue.Clear();
            }
        }

        private bool IsPlaceholder(string s)
        {
            if (s == cHeadRun) return true;
            // The running-number placeholder is handed in quoted, as '$0'.
            if (s.Length > 2 && s[0] == '\'' && s[s.Length - 1] == '\'') s = s.Substring(1, s.Length - 2);
            if (s.Length < 2 || (s[0] != '@' && s[0] != '$')) return false;
            for (int k = 1; k < s.Length; k++)
            {
                if (!char.IsDigit(s[k])) return false;
            }
            return true;
        }

        public void createInsert(string cTable)
        {
            string cF = "";
            string cV = "";
            if (aCreateField.Count > 0)
            {
                for (int i = 0; i < aCreateField.Count; i++)
                {
                    if (i > 0)
                    {
                        cF += ",";
                        cV += ",";
                    }
                    cF += aCreateField[i].ToString();
                    // The choice goes by runtime type name, so a null value throws here.
                    // Int16/32/64, Double and Boolean are written unquoted in invariant form, so
                    // 3.5 becomes 3.5 and true becomes True; every other type, decimal and
                    // DateTime included, goes through ToString and is quoted.
                    string cType = aCreateValue[i].GetType().Name;
                    if (
                        (cType.Equals("Int32")) ||
                        (cType.Equals("Int16")) ||
                        (cType.Equals("Int64")) ||
                        (cType.Equals("Double")) ||
                        (cType.Equals("Boolean"))
                        )
                    {
                        cV += Convert.ToString(aCreateValue[i], CultureInfo.InvariantCulture).Trim();
                    }
                    else
                    {
                        // A placeholder is written unchanged and unquoted, quotes included if it
                        // came quoted. AddField("ID","@01") followed by createInsert("T") yields
                        // insert into T (ID) values (@01), which getStatement can fill later.
                        if (IsPlaceholder(aCreateValue[i].ToString()))
                        {
                            cV += aCreateValue[i].ToString();
                        }
                        else
                        {
                            // Embedded quotes are doubled, so O'Brien becomes 'O''Brien'.
                            cV += "'" + aCreateValue[i].ToString().Replace("'", "''") + "'";
                        }
                    }
                }
                if (cF.Length > 0)
                {
                    cF = "insert into " + cTable + " (" + cF + ") values (" + cV + ")";
                    aStmt.Add(cF);
                }
                aCreateField.Clear();
                aCreateValue.Clear();
            }
        }

        public void createUpdate(string cTable, string cWhere)
        {
            string cF = "";
            string cU = "";
            if (aCreateField.Count > 0)
            {
                for (int i = 0; i < aCreateField.Count; i++)
                {
                    if (i > 0)
                    {
                        cU += ",";
                    }
                    // Unlike createInsert, Boolean is absent from this list, so true is written
                    // quoted as 'True'.
                    string cType = aCreateValue[i].GetType().Name;
                    if (
                        (cType.Equals("Int32")) ||
                        (cType.Equals("Int16")) ||
                        (cType.Equals("Int64")) ||
                        (cType.Equals("Double"))
                        )
                    {
                        cU += aCreateField[i].ToString() + "=" + Convert.ToString(aCreateValue[i], CultureInfo.InvariantCulture).Trim();
                    }
                    else
                    {
                        if (IsPlaceholder(aCreateValue[i].ToString()))
                        {
                            cU += aCreateField[i].ToString() + "=" + aCreateValue[i].ToString();
                        }
                        else
                        {
                            cU += aCreateField[i].ToString() + "='" + aCreateValue[i].ToString().Replace("'", "''") + "'";
                        }
                    }
                }
                if (cU.Length > 0)
                {
                    if (cWhere.Trim().Length > 0)
                    {
                        cF = "update " + cTable + " set " + cU + " where " + cWhere;
                    }
                    else
                    {
                        cF = "update " + cTable + " set " + cU;
                    }
                    aStmt.Add(cF);
                }
                aCreateField.Clear();
                aCreateValue.Clear();
            }
        }

        public void createDelete(string cTable, string cWhere)
        {
            string cF = "";
            // No queued fields are needed, but any pending AddField pairs are still discarded
            // below.
            if (cWhere.Trim().Length > 0)
            {
                cF = "delete from " + cTable + " where " + cWhere;
            }
            else
            {
                cF = "delete from " + cTable;
            }
            aStmt.Add(cF);
            aCreateField.Clear();
            aCreateValue.Clear();
        }

        public ArrayList getStatement()
        {
            ArrayList a = new ArrayList();

            // With no parameters, the stored aStmt list itself is returned, so a caller's changes
            // to it alter this builder. With parameters, a new list of substituted copies is
            // returned.
            if (aPara.Count > 0)
            {
                string cStmt;
                for (int i = 0; i < aStmt.Count; i++)
                {
                    cStmt = aStmt[i].ToString();
                    try
                    {
                        // The marker is '@' plus the position number padded to two digits, so
                        // aPara[0] replaces @01 and aPara[11] replaces @12. Strings are quoted
                        // with their quotes doubled; other values use invariant formatting, and a
                        // null value becomes an empty string.
                        for (int ia=0; ia<aPara.Count;ia++)
                        {
                            // Each value goes in as a literal: text quoted, numbers invariant.
                            cStmt = cStmt.Replace("@"+(ia+1).ToString().Trim().PadLeft(2,'0'), aPara[ia] is string ? "'" + aPara[ia].ToString().Replace("'", "''") + "'" : Convert.ToString(aPara[ia], CultureInfo.InvariantCulture));
                        }
                    }
                    catch { }
                    // If a replacement throws, the statement is still added with the substitutions
                    // made before the failure.
                    a.Add(cStmt);
                }
                return a;
            }
            else
            {
                return aStmt;
            }
        }

        public string Serialization()
        {
            // The serializer is built with the key from AllowDLL.getKey1 and writes this whole
            // object, including its public lists and running settings.
            wr_Lib1.Xml.Serializtion.wr_XmlSerialization xw = new wr_Lib1.Xml.Serializtion.wr_XmlSerialization(new AllowDLL().getKey1());
            return xw.SerialString(this);
        }

        public wr_GenSQLStatement Deserialization(string xData)
        {
            wr_Lib1.Xml.Serializtion.wr_XmlSerialization xw = new wr_Lib1.Xml.Serializtion.wr_XmlSerialization(new AllowDLL().getKey1());
            // The result is cast to wr_GenSQLStatement, so XML describing another type throws
            // InvalidCastException.
            wr_GenSQLStatement obj = (wr_GenSQLStatement)xw.DeserialString(xData, this);
            return obj;
        }

    }
}
