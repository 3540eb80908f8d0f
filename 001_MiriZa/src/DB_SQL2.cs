/*
 * Works like the DB_SQL remote client but adds a third value, cDB, which is passed as a fifth
 * argument to every Port10 call. Each method builds a new wr_WS1 and argument list and names the
 * operation. The reply is then returned raw, parsed to an int, or loaded into a DataSet from a
 * schema and data pair. The three fields are the only state kept between calls, and setClass must
 * fill them before the first call. DB_MIS56 and DB_MISx do this in their constructors; both use
 * class DB_MIS0 and differ only in cDB.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;

namespace MiriZa
{
    public class DB_SQL2 
    {
        private string cNamespace = "WS_WRS1";
        private string cClass = "";
        /// <summary>
        /// Sent with the target on every call, after the argument list.
        /// </summary>
        private string cDB = "";

        /// <summary>
        /// E.g. ("WS_WRS1", "DB_MIS0", "MIS56") targets "WS_WRS1.DB_MIS0" and sends "MIS56" with
        /// every later call.
        /// </summary>
        public void setClass(string cNamespaceName, string cClassName, string cDb)
        {
            cNamespace = cNamespaceName;
            cClass = cClassName;
            cDB = cDb;
        }

        /// <summary>
        /// Returns the raw "SQLSelect" reply, with no error check.
        /// </summary>
        public string SQLSelect(string cSmt)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLSelect", aParameter, cDB);
            return cResult;
        }

        /// <summary>
        /// Fills the DataSet only when CheckError returns false and the trimmed reply is not "0".
        /// Otherwise it returns an empty DataSet.
        /// </summary>
        public DataSet DataSetSelect(string cSmt)
        {
            DataSet dsDataSet = new DataSet();
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLSelectSchema", aParameter, cDB);
            if (!wsGen1.CheckError(cResult))
            {
                if (!cResult.Trim().Equals("0"))
                {
                    try
                    {
                        wr_ArrayParameter aPara1 = new wr_ArrayParameter();
                        // Element 0 holds the XML schema and optional element 1 the XML data. The
                        // schema is read first so the rows load into declared columns. Exceptions
                        // are caught and ignored, leaving whatever had been read.
                        aPara1 = aPara1.Deserialization(cResult);
                        aParameter = aPara1.getObject();
                        dsDataSet.ReadXmlSchema(new StringReader(aParameter[0].ToString()));
                        if (aParameter.Count > 1)
                        {
                            dsDataSet.ReadXml(new StringReader(aParameter[1].ToString()));
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return dsDataSet;
        }

        /// <summary>
        /// Serializes the statement list into one string for "SQLSelectSchemaSet" and unpacks the
        /// reply like the string overload.
        /// </summary>
        public DataSet DataSetSelect(ArrayList aStmt)
        {
            DataSet dsDataSet = new DataSet();
            wr_WS1 wsGen1 = new wr_WS1();
            wr_ArrayParameter wsPara = new wr_ArrayParameter(aStmt);
            string cParameter = wsPara.Serialization();
            wsPara = null;
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cParameter);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLSelectSchemaSet", aParameter, cDB);
            if (!wsGen1.CheckError(cResult))
            {
                if (!cResult.Trim().Equals("0"))
                {
                    try
                    {
                        wr_ArrayParameter aPara1 = new wr_ArrayParameter();
                        aPara1 = aPara1.Deserialization(cResult);
                        aParameter = aPara1.getObject();
                        dsDataSet.ReadXmlSchema(new StringReader(aParameter[0].ToString()));
                        if (aParameter.Count > 1)
                        {
                            dsDataSet.ReadXml(new StringReader(aParameter[1].ToString()));
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return dsDataSet;
        }

        public string SQLSelectRow(string cSmt)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLSelectRow", aParameter, cDB);
            return cResult;
        }

        /// <summary>
        /// Sends cField as a second argument after the statement. The RowSet2 form differs only in
        /// operation name.
        /// </summary>
        public string SQLSelectRow2(string cSmt, string cField)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            aParameter.Add(cField);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLSelectRow2", aParameter, cDB);
            return cResult;
        }

        public string SQLSelectRowSet(string cSmt)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLSelectRowSet", aParameter, cDB);
            return cResult;
        }

        public string SQLSelectRowSet2(string cSmt, string cField)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            aParameter.Add(cField);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLSelectRowSet2", aParameter, cDB);
            return cResult;
        }

        /// <summary>
        /// Parses the reply as an int, e.g. "7" gives 7. A reply that does not parse, or is null,
        /// gives 0.
        /// </summary>
        public int SQLExecute(string cSmt)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLExecute", aParameter, cDB);
            int nResult = 0;
            try
            {
                nResult = int.Parse(cResult);
            }
            catch
            {
            }
            return nResult;
        }

        /// <summary>
        /// The list is serialized into one argument for "SQLExecuteSet"; a reply that does not
        /// parse gives 0.
        /// </summary>
        public int SQLExecute(ArrayList aStmt)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            wr_ArrayParameter wsPara = new wr_ArrayParameter(aStmt);
            string cParameter = wsPara.Serialization();
            wsPara = null;
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cParameter);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLExecuteSet", aParameter, cDB);
            int nResult = 0;
            try
            {
                nResult = int.Parse(cResult);
            }
            catch
            {
            }
            return nResult;
        }

        /// <summary>
        /// Same parsing as SQLExecute, under "SQLExecuteRun".
        /// </summary>
        public int SQLExecuteRun(string xStmt)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(xStmt);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLExecuteRun", aParameter, cDB);
            int nResult = 0;
            try
            {
                nResult = int.Parse(cResult);
            }
            catch
            {
            }
            return nResult;
        }

        /// <summary>
        /// Returns the "SQLExecuteRun2" reply unparsed.
        /// </summary>
        public string SQLExecuteRun2(string xStmt)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(xStmt);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLExecuteRun2", aParameter, cDB);
            return cResult;
        }

    }
}
