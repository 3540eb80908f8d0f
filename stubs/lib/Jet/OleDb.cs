// Stand-in for Jet/Access through System.Data.OleDb (Mono has no OleDb provider), for Mo_odb's
// report tables: OleDbConnection, OleDbCommand, OleDbDataAdapter and OleDbTransaction with the
// members Mo_odb calls, declared in namespace MiriZa so that Mo_odb binds to them unchanged. The
// tables live in the PostgreSQL database named by App.config appSettings "JetDatabase" (schema
// db/jet.sql); the .mdb path of the code's connection string is not used. Jet SQL that the given
// statements use and PostgreSQL lacks is translated: "delete * from t" -> "delete from t".
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using Npgsql;

namespace MiriZa
{
    public class OleDbConnection
    {
        internal NpgsqlConnection oConn;

        public OleDbConnection(string cJetConnectionString)
        {
            oConn = new NpgsqlConnection(ConfigurationManager.AppSettings["JetDatabase"]);
        }

        public ConnectionState State { get { return oConn.State; } }
        public void Open() { oConn.Open(); }
        public void Close() { oConn.Close(); }
        public OleDbTransaction BeginTransaction() { return new OleDbTransaction(oConn.BeginTransaction()); }
    }

    public class OleDbTransaction
    {
        internal NpgsqlTransaction oTrans;

        internal OleDbTransaction(NpgsqlTransaction oTrans) { this.oTrans = oTrans; }
        public void Commit() { oTrans.Commit(); }
        public void Rollback() { oTrans.Rollback(); }
    }

    public class OleDbCommand
    {
        internal NpgsqlCommand oCmd;

        public OleDbCommand(string cSql, OleDbConnection oConnection)
        {
            oCmd = new NpgsqlCommand(Regex.Replace(cSql, @"\bdelete\s+\*\s*from\b", "delete from", RegexOptions.IgnoreCase), oConnection.oConn);
        }

        public int CommandTimeout { get { return oCmd.CommandTimeout; } set { oCmd.CommandTimeout = value; } }
        public OleDbTransaction Transaction { set { oCmd.Transaction = value.oTrans; } }
        public int ExecuteNonQuery() { return oCmd.ExecuteNonQuery(); }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand;

        public OleDbDataAdapter(string cSql, OleDbConnection oConnection)
        {
            SelectCommand = new OleDbCommand(cSql, oConnection);
        }

        public int Fill(DataSet ds) { return new NpgsqlDataAdapter(SelectCommand.oCmd).Fill(ds); }
    }
}
