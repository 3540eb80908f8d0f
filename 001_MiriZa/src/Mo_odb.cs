/*
 * Builds INSERT and UPDATE statements from queued field/value pairs and runs SQL against an Access
 * file through OLE DB. AddField collects pairs. SqlInsert or SqlUpdate turns them into one
 * statement, adds it to a second queue and clears the pairs. ExecuteStatment then runs every
 * queued statement in one transaction and empties that queue. SqlSelect and SqlDelete run a single
 * statement directly, and each one opens and closes its own connection.
 */
namespace MiriZa
{
    using System.Collections;
    using System.Data;
    using System.Data.OleDb;

    internal class Mo_odb
    {
        /// <summary>
        /// Each entry is an object[] of { field name, value }. It is cleared after every SqlInsert
        /// or SqlUpdate, so each statement uses only the pairs added since the last one.
        /// </summary>
        private ArrayList SqlField = null;
        private ArrayList SQLStatement = null;
        private OleDbConnection con = null;
        private OleDbDataAdapter da = null;
        private OleDbCommand cmd = null;

        public Mo_odb()
        {
            this.SQLStatement = new ArrayList();
            this.SqlField = new ArrayList();
        }
        /// <summary>
        /// A new connection object is created on every call, so con always refers to the connection
        /// of the latest operation.
        /// </summary>
        private void Connect()
        {
            this.con = new OleDbConnection("Provider = Microsoft.Jet.OleDb.4.0; Data Source = C:/MiriZa/dbAsset.mdb");
            if (this.con.State == ConnectionState.Closed)
            {
                this.con.Open();
            }
        }

        private void DisConnect()
        {
            this.con.Close();
        }

        public void AddField(string _field, object _value)
        {
            this.SqlField.Add(new object[] { _field, _value });
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal. A null value gives
        /// null, which adds nothing when concatenated, so it becomes ''.
        /// </summary>
        private static string QuoteValue(object _value)
        {
            string text = _value?.ToString();
            return text?.Replace("'", "''");
        }

        /// <summary>
        /// Every value is quoted as text. For example, the pairs (a, 1) and (b, "O'K") on table T
        /// give INSERT INTO T(a,b) VALUES('1','O''K'); which is both returned and queued.
        /// </summary>
        public string SqlInsert(string tableName)
        {
            object[] objArray = null;
            string str = "INSERT INTO " + tableName + "(";
            string str2 = "VALUES(";
            for (int i = 0; i < this.SqlField.Count; i++)
            {
                objArray = (object[])this.SqlField[i];
                // The last pair closes both lists and ends the statement with a semicolon.
                if (i != (this.SqlField.Count - 1))
                {
                    str = str + objArray[0]?.ToString() + ",";
                    str2 = str2 + "'" + QuoteValue(objArray[1]) + "',";
                }
                else
                {
                    str = str + objArray[0]?.ToString() + ")";
                    str2 = str2 + "'" + QuoteValue(objArray[1]) + "');";
                }
            }
            this.SQLStatement.Add(str + " " + str2);
            this.SqlField.Clear();
            return (str + " " + str2);
        }

        /// <summary>
        /// Pairs become field='value' items separated by commas. The condition is added after WHERE
        /// exactly as given, with no quoting.
        /// </summary>
        public string SqlUpdate(string tableName, string condition)
        {
            object[] objArray = null;
            string str = "UPDATE " + tableName + " SET ";
            for (int i = 0; i < this.SqlField.Count; i++)
            {
                objArray = (object[])this.SqlField[i];
                if (i != (this.SqlField.Count - 1))
                {
                    str = str + objArray[0]?.ToString() + "='" + QuoteValue(objArray[1]) + "',";
                }
                else
                {
                    str = str + objArray[0]?.ToString() + "='" + QuoteValue(objArray[1]) + "' ";
                }
            }
            this.SQLStatement.Add(str + "WHERE " + condition);
            this.SqlField.Clear();
            return (str + "WHERE " + condition);
        }

        /// <summary>
        /// Any error during the fill is caught, so the caller gets an empty or partly filled
        /// DataSet instead of an exception. A CommandTimeout of 0 removes the time limit.
        /// </summary>
        public DataSet SqlSelect(string _sql)
        {
            this.Connect();
            DataSet dataSet = new DataSet();
            try
            {
                this.da = new OleDbDataAdapter(_sql, this.con);
                this.da.SelectCommand.CommandTimeout = 0;
                this.da.Fill(dataSet);
            }
            catch
            {
            }
            this.DisConnect();
            return dataSet;
        }

        /// <summary>
        /// Runs any single non-query statement in its own transaction. It returns 1 when the
        /// statement commits and 0 when it throws and is rolled back, whatever number of rows it
        /// affected.
        /// </summary>
        public int SqlDelete(string _sql)
        {
            int num = 0;
            this.Connect();
            OleDbTransaction transaction = this.con.BeginTransaction();
            try
            {
                this.cmd = new OleDbCommand(_sql, this.con);
                this.cmd.Transaction = transaction;
                this.cmd.ExecuteNonQuery();
                transaction.Commit();
                num++;
            }
            catch
            {
                transaction.Rollback();
                num = 0;
            }
            this.DisConnect();
            return num;
        }

        /// <summary>
        /// All queued statements run one by one inside a single transaction, so they commit or
        /// roll back together.
        /// </summary>
        private bool ExecuteQuery(ArrayList _sql)
        {
            bool flag = false;
            this.Connect();
            OleDbTransaction transaction = this.con.BeginTransaction();
            try
            {
                for (int i = 0; i < _sql.Count; i++)
                {
                    this.cmd = new OleDbCommand(_sql[i].ToString(), this.con);
                    this.cmd.Transaction = transaction;
                    this.cmd.ExecuteNonQuery();
                }
                transaction.Commit();
                flag = true;
            }
            catch
            {
                transaction.Rollback();
                flag = false;
            }
            this.DisConnect();
            return flag;
        }

        /// <summary>
        /// The queue is cleared whether the batch committed or rolled back, so failed statements
        /// are not run again on the next call.
        /// </summary>
        public bool ExecuteStatment()
        {
            bool flag = this.ExecuteQuery(this.SQLStatement);
            this.SQLStatement.Clear();
            return flag;
        }
    }
}
