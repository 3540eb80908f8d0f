using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MiriZa;

namespace TORVIVAN {
	public class DB_Access {
		private System.Data.OleDb.OleDbConnection oConn;
		private System.Data.OleDb.OleDbCommand oComm;
		private System.Data.OleDb.OleDbDataAdapter oDa;
		private System.Data.DataSet oDs;
		private bool lConnect = false;

		/// <summary>
		/// Connect file .mdb
		/// </summary>
		/// <param name="cFile">File name</param>
		public DB_Access(String cFile) {
			// Any failure while opening leaves lConnect false; later selects then return an empty
			// DataSet instead of throwing.
			lConnect = false;
			try {
				oConn = new System.Data.OleDb.OleDbConnection();
				// Jet 4.0 provider reads .mdb files and only exists as a 32-bit component, so the
				// process must run as x86 for Open to succeed.
				oConn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + cFile;
				oConn.Open();
				lConnect = true;
			} catch {
			}
		}

		/// <summary>
		/// SQL select
		/// </summary>
		/// <param name="cStmt">SQL statement</param>
		/// <returns>Table</returns>
		public DataSet SQLSelect(String cStmt) {
			// A new empty DataSet is returned on failure, so callers should test it with CheckHave
			// rather than for null.
			oDs = new DataSet();
			if(lConnect) { // Connect success
				try {
					oDa = new System.Data.OleDb.OleDbDataAdapter(cStmt,oConn);
					oDa.Fill(oDs);
				} catch {}
			}
			return oDs;
		}

		/// <summary>
		/// Execute statment
		/// </summary>
		/// <param name="cStmt">SQL statment</param>
		/// <returns>0 = Error</returns>
		public int SQLExecute(String cStmt) {
			// Errors are swallowed and reported as 0, which is also the count for a statement
			// matching no rows.
			int n = 0;
			try {
				oComm = new System.Data.OleDb.OleDbCommand(cStmt,oConn);
				n = oComm.ExecuteNonQuery();
			} catch {}
			return n;
		}

		/// <summary>
		/// Check has data (table[0])
		/// </summary>
		/// <param name="ods">Data set</param>
		/// <returns>true = yes</returns>
		public bool CheckHave(DataSet ods) {
			return CheckHave(ods,0);
		}

		/// <summary>
		/// Check has data
		/// </summary>
		/// <param name="ods">Data set</param>
		/// <param name="nTable">Table no.</param>
		/// <returns>true = yes</returns>
		public bool CheckHave(DataSet ods,int nTable) {
			bool l = false;
			// Guards against an index past the table count, e.g. nTable 1 on a single-table result
			// returns false.
			if(ods.Tables.Count > nTable) {
				if(ods.Tables[nTable].Rows.Count > 0) {
					l = true;
				}
			}
			return l;
		}
	}

	public class DB_MIS52: DB_SQL {
		public DB_MIS52() {
			setClass("WS_WRS1","DB_MIS52");
		}
	}
}
