/*
 * Builds SQL statement text by joining strings and keeps it in an ordered list. Callers queue
 * field/value pairs with AddField, then call createSelect, createInsert, createUpdate or
 * createDelete, which turn the queued pairs into one statement, append it to aStmt and empty the
 * queue; AddStatement appends ready-made text. Numbered markers such as @01 can be filled later:
 * getStatement replaces them with values from aPara as literals. Values that IsPlaceholder accepts
 * pass into the text unquoted. The whole object can be turned into a string and rebuilt through an
 * XML serialization helper.
 */
using System;
using System.Collections;
using System.Globalization;

namespace MiriZa
{
    public class wr_GenSQLStatement
    {
        /// <summary>
        /// Statement texts in the order they were created or added.
        /// </summary>
        public ArrayList aStmt;
        public ArrayList aPara;
        /// <summary>
        /// IsPlaceholder treats exactly this text as a placeholder, even without the @/$-digits
        /// form; defaults to $0.
        /// </summary>
        public string cHeadRun;
        public string cRunSelect;
        public string cRunUpdate;
        public int nFieldRun;
        public int nPadRun;
        public int nStepRun;
        /// <summary>
        /// Parallel to aCreateValue: AddField appends to both, each create method reads index i
        /// from both, then clears both.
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

        /// <summary>
        /// nPara only sets the initial capacity; the list still starts empty, so setParameter has
        /// nothing to replace until AddParameter has added entries.
        /// </summary>
        public wr_GenSQLStatement(int nPara)
        {
            aStmt = new ArrayList();
            aPara = new ArrayList(nPara);
            aCreateField = new ArrayList();
            aCreateValue = new ArrayList();
            InitRunning();
        }

        private void InitRunning()
        {
            cHeadRun = "$0";
            cRunSelect = "";
            cRunUpdate = "";
            nFieldRun = 0;
            nPadRun = 6;
            nStepRun = 1;
        }

        public void setRunning(string cHead, string cSelect, string cUpdate,
            int nField, int nPad, int nStep)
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

        public void AddParameter(Object oPara)
        {
            aPara.Add(oPara);
        }

        public void setParameter(int nPos, Object oPara)
        {
            // Out-of-range positions are ignored, so this only overwrites existing entries and
            // never grows the list.
            if (nPos >= 0 && nPos < aPara.Count)
            {
                aPara[nPos] = oPara;
            }
        }

        public void AddField(string cField, Object oPara)
        {
            aCreateField.Add(cField);
            aCreateValue.Add(oPara);
        }

        /// <summary>
        /// Only the queued field names are used; their values are ignored. Fields a,b with table T
        /// and where x=1 give "select a,b from T where x=1"; a blank or whitespace-only where
        /// leaves the clause out.
        /// </summary>
        public void createSelect(string cTable, string cWhere)
        {
            string cState = "";
            // With nothing queued, no statement is added.
            if (aCreateField.Count > 0)
            {
                for (int i = 0; i < aCreateField.Count; i++)
                {
                    if (i > 0)
                    {
                        cState += ",";
                    }
                    cState += aCreateField[i].ToString();
                }
                if (cState.Length > 0)
                {
                    if (cWhere.Trim().Length > 0)
                    {
                        cState = "select " + cState + " from "
                            + cTable + " where " + cWhere;
                    }
                    else
                    {
                        cState = "select " + cState + " from "
                            + cTable;
                    }
                    aStmt.Add(cState);
                }
                aCreateField.Clear();
                aCreateValue.Clear();
            }
        }

        private bool IsPlaceholder(string s)
        {
            if (s == cHeadRun) return true;
            // The running-number placeholder is handed in quoted, as '$0'.
            if (s.Length > 2 && s[0] == '\'' && s[s.Length - 1] == '\'') s = s.Substring(1, s.Length - 2);
            // The length check requires at least one digit after the sign.
            if (s.Length < 2 || (s[0] != '@' && s[0] != '$')) return false;
            for (int k = 1; k < s.Length; k++)
            {
                if (!char.IsDigit(s[k])) return false;
            }
            return true;
        }

        public void createInsert(string cTable)
        {
            string cState = "";
            string cHold = "";
            if (aCreateField.Count > 0)
            {
                for (int i = 0; i < aCreateField.Count; i++)
                {
                    if (i > 0)
                    {
                        cState += ",";
                        cHold += ",";
                    }
                    cState += aCreateField[i].ToString();
                    // The branch is chosen by runtime type name; a null value throws here. Numbers
                    // and booleans are written unquoted with invariant culture, so 2.5 stays 2.5
                    // and true becomes True.
                    string cType = aCreateValue[i].GetType().Name;
                    if (cType.Equals("Int32") || cType.Equals("Int16")
                        || cType.Equals("Int64") || cType.Equals("Double")
                        || cType.Equals("Boolean"))
                    {
                        cHold += Convert.ToString(aCreateValue[i], CultureInfo.InvariantCulture).Trim();
                    }
                    else
                    {
                        if (IsPlaceholder(aCreateValue[i].ToString()))
                        {
                            // The original text is written, so a value handed in as '$0' keeps its
                            // quotes.
                            cHold += aCreateValue[i].ToString();
                        }
                        else
                        {
                            // Any other value is quoted with inner single quotes doubled: O'Neil
                            // becomes 'O''Neil'.
                            cHold += "'" + aCreateValue[i].ToString().Replace("'", "''") + "'";
                        }
                    }
                }
                if (cState.Length > 0)
                {
                    // Fields id,name with values 5 and "Ann" into T give "insert into T (id,name)
                    // values (5,'Ann')".
                    cState = "insert into " + cTable + " (" + cState + ") values ("
                        + cHold + ")";
                    aStmt.Add(cState);
                }
                aCreateField.Clear();
                aCreateValue.Clear();
            }
        }

        public void createUpdate(string cTable, string cWhere)
        {
            string cState = "";
            string cHold = "";
            if (aCreateField.Count > 0)
            {
                for (int i = 0; i < aCreateField.Count; i++)
                {
                    if (i > 0)
                    {
                        cHold += ",";
                    }
                    string cType = aCreateValue[i].GetType().Name;
                    // Boolean is not in this list, so a bool takes the quoted branch and becomes
                    // 'True'.
                    if (cType.Equals("Int32") || cType.Equals("Int16")
                        || cType.Equals("Int64") || cType.Equals("Double"))
                    {
                        cHold += aCreateField[i].ToString() + "="
                            + Convert.ToString(aCreateValue[i], CultureInfo.InvariantCulture).Trim();
                    }
                    else
                    {
                        if (IsPlaceholder(aCreateValue[i].ToString()))
                        {
                            cHold += aCreateField[i].ToString() + "=" + aCreateValue[i].ToString();
                        }
                        else
                        {
                            cHold += aCreateField[i].ToString() + "='"
                                + aCreateValue[i].ToString().Replace("'", "''") + "'";
                        }
                    }
                }
                if (cHold.Length > 0)
                {
                    if (cWhere.Trim().Length > 0)
                    {
                        // Fields name="Ann", id=5 with where k=1 give "update T set
                        // name='Ann',id=5 where k=1".
                        cState = "update " + cTable + " set " + cHold
                            + " where " + cWhere;
                    }
                    else
                    {
                        cState = "update " + cTable + " set " + cHold;
                    }
                    aStmt.Add(cState);
                }
                aCreateField.Clear();
                aCreateValue.Clear();
            }
        }

        /// <summary>
        /// Queued fields are not used but are still cleared; a blank where gives "delete from T"
        /// with no condition.
        /// </summary>
        public void createDelete(string cTable, string cWhere)
        {
            string cState = "";
            if (cWhere.Trim().Length > 0)
            {
                cState = "delete from " + cTable + " where " + cWhere;
            }
            else
            {
                cState = "delete from " + cTable;
            }
            aStmt.Add(cState);
            aCreateField.Clear();
            aCreateValue.Clear();
        }

        /// <summary>
        /// With parameters, returns a new list of substituted copies and leaves aStmt unchanged;
        /// without any, returns aStmt itself, so the caller's changes to it alter the stored
        /// statements.
        /// </summary>
        public ArrayList getStatement()
        {
            ArrayList aBack = new ArrayList();
            if (aPara.Count > 0)
            {
                for (int i = 0; i < aStmt.Count; i++)
                {
                    string cStmt = aStmt[i].ToString();
                    try
                    {
                        // The marker for index j is @ plus j+1 padded to two digits: j=0 gives
                        // @01, j=11 gives @12. A null entry is replaced with an empty string.
                        for (int j = 0; j < aPara.Count; j++)
                        {
                            // Each value goes in as a literal: text quoted, numbers invariant.
                            cStmt = cStmt.Replace("@" + (j + 1).ToString().Trim()
                                .PadLeft(2, '0'), aPara[j] is string ? "'" + aPara[j].ToString().Replace("'", "''") + "'"
                                : Convert.ToString(aPara[j], CultureInfo.InvariantCulture));
                        }
                    }
                    catch
                    {
                    }
                    // If a substitution throws, the text with the replacements done so far is
                    // still added.
                    aBack.Add(cStmt);
                }
                return aBack;
            }
            else
            {
                return aStmt;
            }
        }

        public string Serialization()
        {
            // Builds the serializer with the key from AllowDLL().getKey1() and returns whatever
            // SerialString makes of this instance.
            wr_Lib1.Xml.Serializtion.wr_XmlSerialization objSerial1 =
                new wr_Lib1.Xml.Serializtion.wr_XmlSerialization(new AllowDLL().getKey1());
            return objSerial1.SerialString(this);
        }

        public wr_GenSQLStatement Deserialization(string xData)
        {
            wr_Lib1.Xml.Serializtion.wr_XmlSerialization objSerial1 =
                new wr_Lib1.Xml.Serializtion.wr_XmlSerialization(new AllowDLL().getKey1());
            // The result is cast to wr_GenSQLStatement, so any other object type throws
            // InvalidCastException.
            wr_GenSQLStatement objClass =
                (wr_GenSQLStatement)objSerial1.DeserialString(xData, this);
            return objClass;
        }
    }
}
