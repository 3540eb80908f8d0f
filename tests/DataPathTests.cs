/*
 * Checks the database access classes end to end: a select through DB_MIS1 and DB_MISx, row counts
 * from con_db commands and command sets, a running number through wr_GenSQLStatement and
 * SQLExecuteRun2, a file round trip through wrs1_FileService1, and how bad SQL surfaces. Each fact
 * builds its own objects and does not depend on the others.
 */
using System.Collections;
using System.Data;
using Xunit;

namespace MiriZa.Tests
{
    /// <summary>The database path: DB_MIS1/DB_MISx/con_db -> wr_WS1 -> service replacement -> PostgreSQL.</summary>
    public class DataPathTests
    {
        [Fact]
        public void Select_returns_rows_and_values()
        {
            DataSet ds = new DB_MIS1().DataSetSelect("select * from mis.gf_Operator where user_id='gf001'");
            Assert.Equal("ผู้ดูแลระบบ", ds.Tables[0].Rows[0]["user_name"].ToString().Trim());
            // The DB_MISx query matches no row and must still return a table, only an empty one.
            DataSet none = new DB_MISx("MIS1").DataSetSelect("select * from mis.gf_Operator where user_id='nobody'");
            Assert.Empty(none.Tables[0].Rows);
        }

        [Fact]
        public void Execute_counts_rows_and_a_set_runs_together()
        {
            con_db db = new con_db();
            // Removes T-prefixed units left by an earlier run so the counts below are exactly 2.
            db.DataCommand("delete mis.gf_unit where unit_id like 'T%'");
            // One insert omits 'into' and one has it; DataCommand2 must report the total of both,
            // 2 rows.
            ArrayList set = new ArrayList { "insert mis.gf_unit values ('T1','หนึ่ง')", "insert into mis.gf_unit values ('T2','สอง')" };
            Assert.Equal(2, db.DataCommand2(set));
            Assert.Equal(2, db.DataCommand("update mis.gf_unit set unit_name='x' where unit_id like 'T%'"));
            Assert.Equal(2, db.DataCommand("delete mis.gf_unit where unit_id like 'T%'"));
        }

        [Fact]
        public void Running_number_goes_up_by_one_per_call()
        {
            wr_GenSQLStatement stmt = new wr_GenSQLStatement();
            stmt.setRunning("T$0", "select Byear,MA1_No from mis.AssetRunNo2", "update mis.AssetRunNo2 set MA1_No = MA1_No+1", 1, 5, 1);
            stmt.AddStatement("select '$0'");
            DB_MIS1 db = new DB_MIS1();
            // Each result is split on commas and its second field compared: with the leading T
            // stripped, the second call's number is one higher, and the field is six characters
            // long.
            string[] first = db.SQLExecuteRun2(stmt.Serialization()).Split(',');
            string[] second = db.SQLExecuteRun2(stmt.Serialization()).Split(',');
            Assert.Equal(int.Parse(first[1].Substring(1)) + 1, int.Parse(second[1].Substring(1)));
            Assert.Equal(6, second[1].Length);
        }

        [Fact]
        public void File_put_then_read_back()
        {
            wrs1_FileService1 fs = new wrs1_FileService1();
            byte[] data = { 1, 2, 3, 4, 5 };
            // Five bytes are written at offset 0; reading 2 bytes from offset 2 gives the third
            // and fourth, {3, 4}, and a missing file reports size -1.
            fs.putFile("test\\a.bin", 0, 5, data);
            Assert.Equal(5, fs.getFileSize("test\\a.bin"));
            Assert.Equal(new byte[] { 3, 4 }, fs.getFile("test\\a.bin", 2, 2));
            Assert.Equal(-1, fs.getFileSize("test\\none.bin"));
        }

        [Fact]
        public void Bad_statement_is_an_error_not_data()
        {
            // A failing select gives a DataSet with no tables, a failing update a count of 0, and
            // a misspelled statement sent through Port10 is flagged by CheckError.
            Assert.Empty(new DB_MIS1().DataSetSelect("select * from mis.no_such_table").Tables);
            Assert.Equal(0, new DB_MIS1().SQLExecute("update mis.no_such_table set a=1"));
            ArrayList p = new ArrayList { "selec 1" };
            Assert.True(new wr_WS1().CheckError(new wr_WS1().Port10("WS_WRS1.DB_MIS1", "", "SQLSelectSchema", p)));
        }
    }
}
