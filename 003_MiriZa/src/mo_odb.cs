/*
 * Builds INSERT and UPDATE text from queued field/value pairs and runs it against an Access .mdb
 * file through the Jet OLE DB provider. Call AddField once per column, then SqlInsert or SqlUpdate
 * to turn those pending fields into a queued statement. ExecuteStatment then runs all queued
 * statements in one transaction. SqlSelect and SqlDelete run immediately instead, and each call
 * opens and closes its own connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;

namespace MiriZa
{
    internal class Mo_odb
    {
        /// <summary>
        /// Pending column/value pairs, each stored as a two-element object array; SqlInsert and
        /// SqlUpdate consume and clear them.
        /// </summary>
        private ArrayList  SqlField    = null;
        /// <summary>
        /// Statements waiting for ExecuteStatment, kept in the order they were built.
        /// </summary>
        private ArrayList  SQLStatement= null;
        //--ADO.NET
        private OleDbConnection con = null;
        private OleDbDataAdapter da = null;
        private OleDbCommand     cmd = null;
        public Mo_odb()
        {
            SQLStatement = new ArrayList();
            SqlField     = new ArrayList();
        }
        private void Connect()
        {
            // Creates a new connection on every call, pointing at a fixed file path.
            con = new OleDbConnection("Provider = Microsoft.Jet.OleDb.4.0; Data Source = C:/MiriZa/dbAsset.mdb");

            if (con.State == ConnectionState.Closed)
            {
                con.Open();
            }
        }
        private void  DisConnect()
        {
            con.Close();
        }
        //////////--------STATEMENT--------//////////
        public void AddField(string _field, Object _value)
        {
            SqlField.Add(new Object[] { _field, _value });
        }
        /// <summary>
        /// Quotes every value as text and doubles embedded quotes, including numeric values. For
        /// fields (Name, O'Neil) and (Qty, 3) on table T it returns INSERT INTO T(Name,Qty)
        /// VALUES('O''Neil','3');. With no pending fields, the result is just the openings "INSERT
        /// INTO T( VALUES(".
        /// </summary>
        public string  SqlInsert(string tableName) 
        {
            Object[] oItem = null;
            string      _sql    = "INSERT INTO " + tableName + "(";
            string      _values = "VALUES(";

            for (int i=0; i < SqlField.Count; i++)
            {
               
               oItem = (Object[]) SqlField[i];
               if(i == (SqlField.Count -1))     
               {
                   _sql = _sql + oItem[0] + ")";
                   _values = _values + "'" + Convert.ToString(oItem[1]).Replace("'", "''") + "');";
               }
               else
               {
                   _sql    = _sql + oItem[0] + ",";
                   _values = _values + "'" + Convert.ToString(oItem[1]).Replace("'", "''") + "',";
               }
            }
            SQLStatement.Add(_sql + " " + _values);
            SqlField.Clear();
            return _sql + " " + _values;
        }
        /// <summary>
        /// Produces pairs such as A='1',B='x' and appends the condition unchanged after WHERE. The
        /// condition is neither quoted nor escaped here, so it must already be valid SQL.
        /// </summary>
        public string SqlUpdate(string tableName, string condition)  
        {
            Object[]  oItem = null;
            string       _sql = "UPDATE " + tableName + " SET ";

            for (int i=0; i < SqlField.Count; i++)
            {
               oItem = (Object[]) SqlField[i];

               if(i != (SqlField.Count -1))     
               {
                   _sql = _sql + oItem[0] + "='" + Convert.ToString(oItem[1]).Replace("'", "''") + "',";
               }
               else
               {
                   _sql = _sql + oItem[0] + "='" + Convert.ToString(oItem[1]).Replace("'", "''") + "' ";
               }
            }
            SQLStatement.Add(_sql + "WHERE " + condition);
            SqlField.Clear();
            return _sql + "WHERE " + condition;
        }      
        //--------------------- SELECT STATEMENT --------------------//
        public DataSet SqlSelect(string _sql)
        {
            Connect();
           
            DataSet dsResult = new DataSet();
            try
            {
                da = new OleDbDataAdapter(_sql, con);
                // A CommandTimeout of 0 tells the provider to wait without a time limit.
                da.SelectCommand.CommandTimeout=0;
                da.Fill(dsResult);
            }
            catch {}
            DisConnect();
            return dsResult;
        }      
        //---------------------- DELETE STATEMENT --------------------//
        public int SqlDelete(string _sql)
        {
            int         nResult = 0;
            Connect();
            OleDbTransaction ODPT = con.BeginTransaction();
            try
            {
                cmd             = new OleDbCommand(_sql, con);
                cmd.Transaction = ODPT;
                cmd.ExecuteNonQuery();
                ODPT.Commit();
                
                nResult++;
            }
            catch
            {
                ODPT.Rollback();
                nResult = 0;
            }
            DisConnect();
            return nResult;
        }    
        //----------- EXECUTE STATEMENT (INSERT, DELETE , UPDATE) -----------//
        private bool  ExecuteQuery(ArrayList _sql)
        {
            bool      bIsOK = false;
            string  StrSql  = "";

            // Each queued statement is run as its own command in one transaction, so any error
            // rolls back the whole batch.
            Connect();
            OleDbTransaction ODPT = con.BeginTransaction();
            try
            {
                for(int i=0; i < _sql.Count; i++)
                {
                    StrSql          = _sql[i].ToString();
                    cmd             = new OleDbCommand(StrSql, con);
                    cmd.Transaction = ODPT;
                    cmd.ExecuteNonQuery();
                }
                ODPT.Commit();
                
                bIsOK = true;
            }
            catch
            {
                ODPT.Rollback();
                bIsOK = false;
            }
            DisConnect();
            return bIsOK;
        }      
        /////////-------- TOTAL EXECUTE STATEMET -------///////
	    public bool ExecuteStatment()
        {
            // The queue is cleared whether or not the batch committed, so a failed batch is
            // discarded rather than retried.
            bool bIsOK = ExecuteQuery(SQLStatement);
            SQLStatement.Clear();
            return bIsOK;
        }
    }
}
