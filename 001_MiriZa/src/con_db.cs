/*
 * Forwards SELECT queries and commands to one DB_MIS1 instance created in the constructor.
 * cUserServer holds the same "mis." prefix that the form's queries write inline.
 */
namespace MiriZa
{
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using wr_Library1;

    internal class con_db
    {
        private DB_MIS1 odb1;
        public string cUserServer = "mis.";

        public con_db()
        {
            this.odb1 = new DB_MIS1();
        }

        public DataSet DataSetSelect(string sql)
        {
            DataSet set = this.odb1.DataSetSelect(sql);
            return set;
        }

        public int DataCommand(string sql)
        {
            return this.odb1.SQLExecute(sql);
        }

        /// <summary>
        /// Passes a whole list of statements to the ArrayList overload of SQLExecute and returns
        /// whatever count that overload gives.
        /// </summary>
        public int DataCommand2(ArrayList sql)
        {
            return this.odb1.SQLExecute(sql);
        }
    }
}
