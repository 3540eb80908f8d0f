/*
 * Uses the same request pattern as DB_SQL, but every Port10 call carries a fifth argument, cDB.
 * This lets DB_MIS56 and DB_MISx share the class DB_MIS0 and differ only in that value. setClass
 * sets the namespace, class and cDB together and must run before any query. Each method builds its
 * own wr_WS1; replies are returned raw, decoded into a DataSet, or parsed to an int with 0 as the
 * fallback.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;

namespace MiriZa
{
    public class DB_SQL2
    {
        private string cNamespace = "WS_WRS1";
        private string cClass = "";
        /// <summary>
        /// Sent as the last Port10 argument on every call; it stays empty until setClass sets it.
        /// </summary>
        private string cDB = "";

        /// <summary>
        /// All three values are replaced at once; a subclass constructor calls this before any
        /// query runs.
        /// </summary>
        public void setClass(string cNamespaceName, string cClassName, string cDb)
        {
            cNamespace = cNamespaceName;
            cClass = cClassName;
            cDB = cDb;
        }

        public string SQLSelect(string cSmt)
        {
            wr_WS1 _ws = new wr_WS1();
            ArrayList aPara = new ArrayList();
            aPara.Add(cSmt);
            // cDB is appended after the parameter list here and in every method below; the reply
            // is returned unchecked.
            return _ws.Port10(cNamespace + "." + cClass, "", "SQLSelect", aPara,cDB);
        }

        public DataSet DataSetSelect(string cSmt)
        {
            DataSet _ds = new DataSet();
            wr_WS1 _ws = new wr_WS1();
            ArrayList aPara = new ArrayList();
            aPara.Add(cSmt);
            // The reply is decoded as a wr_ArrayParameter: item 0 is the XML schema, and an
            // optional item 1 is the data.
            string cValue = _ws.Port10(cNamespace + "." + cClass, "", "SQLSelectSchema", aPara,cDB);
            if (!_ws.CheckError(cValue))
            {
                // An error reply flagged by CheckError, or a trimmed "0", skips decoding and
                // returns the empty DataSet.
                if (!cValue.Trim().Equals("0"))
                {
                    // Failures inside are swallowed, so the caller may get an empty DataSet, or
                    // tables without rows.
                    try
                    {
                        wr_ArrayParameter para = new wr_ArrayParameter();
                        para = para.Deserialization(cValue);
                        aPara = para.getObject();
                        _ds.ReadXmlSchema(new StringReader(aPara[0].ToString()));
                        if (aPara.Count > 1)
                            _ds.ReadXml(new StringReader(aPara[1].ToString()));
                    }
                    catch { }
                }
            }
            return _ds;
        }

        public DataSet DataSetSelect(ArrayList aStmt)
        {
            DataSet _ds = new DataSet();
            wr_WS1 _ws = new wr_WS1();
            // The list is wrapped without copying and serialized into one string, the only
            // parameter of SQLSelectSchemaSet.
            wr_ArrayParameter para = new wr_ArrayParameter(aStmt);
            string cSmt = para.Serialization();
            para = null;
            ArrayList aPara = new ArrayList();
            aPara.Add(cSmt);
            string cValue = _ws.Port10(cNamespace + "." + cClass, "", "SQLSelectSchemaSet", aPara,cDB);
            if (!_ws.CheckError(cValue))
            {
                if (!cValue.Trim().Equals("0"))
                {
                    try
                    {
                        wr_ArrayParameter xpara = new wr_ArrayParameter();
                        xpara = xpara.Deserialization(cValue);
                        aPara = xpara.getObject();
                        _ds.ReadXmlSchema(new StringReader(aPara[0].ToString()));
                        if (aPara.Count > 1)
                            _ds.ReadXml(new StringReader(aPara[1].ToString()));
                    }
                    catch { }
                }
            }
            return _ds;
        }

        public string SQLSelectRow(string cSmt)
        {
            wr_WS1 _ws = new wr_WS1();
            ArrayList aPara = new ArrayList();
            aPara.Add(cSmt);
            return _ws.Port10(cNamespace + "." + cClass, "", "SQLSelectRow", aPara,cDB);
        }

        public string SQLSelectRow2(string cSmt, string cField)
        {
            wr_WS1 _ws = new wr_WS1();
            ArrayList aPara = new ArrayList();
            aPara.Add(cSmt);
            aPara.Add(cField);
            // The field name follows the statement as the second parameter.
            return _ws.Port10(cNamespace + "." + cClass, "", "SQLSelectRow2", aPara,cDB);
        }

        public string SQLSelectRowSet(string cSmt)
        {
            wr_WS1 _ws = new wr_WS1();
            ArrayList aPara = new ArrayList();
            aPara.Add(cSmt);
            return _ws.Port10(cNamespace + "." + cClass, "", "SQLSelectRowSet", aPara,cDB);
        }

        public string SQLSelectRowSet2(string cSmt, string cField)
        {
            wr_WS1 _ws = new wr_WS1();
            ArrayList aPara = new ArrayList();
            aPara.Add(cSmt);
            aPara.Add(cField);
            return _ws.Port10(cNamespace + "." + cClass, "", "SQLSelectRowSet2", aPara,cDB);
        }

        public int SQLExecute(string cSmt)
        {
            wr_WS1 _ws = new wr_WS1();
            ArrayList aPara = new ArrayList();
            aPara.Add(cSmt);
            string nValue = _ws.Port10(cNamespace + "." + cClass, "", "SQLExecute", aPara,cDB);
            // Falls back to 0 when the reply is not an integer: "7" gives 7 and "x" gives 0, so 0
            // can also mean failure.
            int nRet = 0;
            try
            {
                nRet = int.Parse(nValue);
            }
            catch { }
            return nRet;
        }

        public int SQLExecute(ArrayList aStmt)
        {
            wr_WS1 _ws = new wr_WS1();
            // All statements go in one serialized SQLExecuteSet parameter, and the reply is parsed
            // with the same 0 fallback.
            wr_ArrayParameter wr = new wr_ArrayParameter(aStmt);
            string xPara = wr.Serialization();
            wr = null;
            ArrayList aPara = new ArrayList();
            aPara.Add(xPara);
            string nValue = _ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteSet", aPara,cDB);
            int nRet = 0;
            try
            {
                nRet = int.Parse(nValue);
            }
            catch { }
            return nRet;
        }

        public int SQLExecuteRun(string xStmt)
        {
            wr_WS1 _ws = new wr_WS1();
            ArrayList aPara = new ArrayList();
            aPara.Add(xStmt);
            // Same parse-or-0 rule as SQLExecute.
            string nValue = _ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteRun", aPara,cDB);
            int nRet = 0;
            try
            {
                nRet = int.Parse(nValue);
            }
            catch { }
            return nRet;
        }

        public string SQLExecuteRun2(string xStmt)
        {
            wr_WS1 _ws = new wr_WS1();
            ArrayList aPara = new ArrayList();
            aPara.Add(xStmt);
            // The reply is returned as text, without the int parsing done by SQLExecuteRun.
            string nValue = _ws.Port10(cNamespace + "." + cClass, "", "SQLExecuteRun2", aPara, cDB);
            return nValue;
        }
    }
}
