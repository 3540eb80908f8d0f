/*
 * Sends SQL text to a remote service through wr_WS1 and either returns the reply or converts it.
 * Every public call builds a fresh wr_WS1 and an ArrayList of arguments. It then calls Port10 with
 * the target "namespace.class" built from the two fields, an empty second argument and an
 * operation name such as "SQLSelect". That target is the only state kept between calls, so
 * setClass must run before any query; the derived classes do this in their constructors. String
 * methods return the reply unchanged, int methods parse it, and DataSetSelect rebuilds a DataSet
 * from a schema and data pair.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;

namespace MiriZa
{
    public class DB_ORACLE 
    {
        /// <summary>
        /// Default namespace part of the target. cClass stays empty until setClass runs, so an
        /// unconfigured instance sends its calls to "WS_WRS1.".
        /// </summary>
        private string cNamespace = "WS_WRS1";
        private string cClass = "";

        /// <summary>
        /// Replaces both parts of the target for all later calls on this instance, e.g. ("WS_WRS1",
        /// "DB_FINANCE") gives "WS_WRS1.DB_FINANCE".
        /// </summary>
        public void setClass(string cNamespaceName, string cClassName)
        {
            cNamespace = cNamespaceName;
            cClass = cClassName;
        }

        /// <summary>
        /// Returns the "SQLSelect" reply exactly as Port10 gives it, with no CheckError test and no
        /// parsing.
        /// </summary>
        public string SQLSelect(string cSmt)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLSelect", aParameter);
            return cResult;
        }

        /// <summary>
        /// Builds a DataSet only when CheckError returns false and the trimmed reply is not "0". In
        /// every other case an empty DataSet is returned, never null.
        /// </summary>
        public DataSet DataSetSelect(string cSmt)
        {
            DataSet dsDataSet = new DataSet();
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLSelectSchema", aParameter);
            if (!wsGen1.CheckError(cResult))
            {
                if (!cResult.Trim().Equals("0"))
                {
                    try
                    {
                        wr_ArrayParameter aPara1 = new wr_ArrayParameter();
                        // The reply is a serialized wr_ArrayParameter whose element 0 is read as
                        // XML schema and whose optional element 1 is read as XML data.
                        aPara1 = aPara1.Deserialization(cResult);
                        aParameter = aPara1.getObject();
                        // The schema is loaded before the data so that ReadXml fills the declared
                        // tables and columns instead of inferring them. An exception anywhere in
                        // this block ends it quietly, so the DataSet keeps whatever had been read
                        // by then.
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
        /// Sends a list of statements as one argument: wr_ArrayParameter serializes the whole
        /// ArrayList into a single string for "SQLSelectSchemaSet". The reply is then unpacked
        /// exactly as in the single-statement overload.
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
                    "SQLSelectSchemaSet", aParameter);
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
                    "SQLSelectRow", aParameter);
            return cResult;
        }

        /// <summary>
        /// Same as SQLSelectRow, but cField is sent as a second argument after the statement.
        /// SQLSelectRowSet2 follows the same pattern under its own operation name.
        /// </summary>
        public string SQLSelectRow2(string cSmt, string cField)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            aParameter.Add(cField);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLSelectRow2", aParameter);
            return cResult;
        }

        public string SQLSelectRowSet(string cSmt)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLSelectRowSet", aParameter);
            return cResult;
        }

        public string SQLSelectRowSet2(string cSmt, string cField)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            aParameter.Add(cField);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLSelectRowSet2", aParameter);
            return cResult;
        }

        /// <summary>
        /// Returns the reply parsed as an int. Any reply that int.Parse rejects, including null or
        /// error text, yields 0; for example "3" gives 3 and "" gives 0.
        /// </summary>
        public int SQLExecute(string cSmt)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(cSmt);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLExecute", aParameter);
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
        /// Serializes the statement list into one string and sends it to "SQLExecuteSet". The reply
        /// is parsed as in the single-statement form, giving 0 when it is not an integer.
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
                    "SQLExecuteSet", aParameter);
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
        /// Sends the one statement to "SQLExecuteRun" and parses the reply the same way, returning
        /// 0 when it is not an integer.
        /// </summary>
        public int SQLExecuteRun(string xStmt)
        {
            wr_WS1 wsGen1 = new wr_WS1();
            ArrayList aParameter = new ArrayList();
            aParameter.Add(xStmt);
            string cResult = wsGen1.Port10(cNamespace + "." + cClass, "",
                    "SQLExecuteRun", aParameter);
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

    }
}
