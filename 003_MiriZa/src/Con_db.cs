/*
 * Hands every query and command to a DB_MIS1 instance created in the constructor and returns its
 * DataSet or int result unchanged.
 */
using System.Collections;
using System.Data;
using System.Data.OleDb;
using Naga_Config;

namespace MiriZa
{
    class con_db
    {
        private DB_MIS1 odb1;
        public string        cUserServer = "mis.";
        public con_db()
        {
            odb1 = new DB_MIS1();
        }
      
        public   DataSet DataSetSelect(string sql)
        {
            DataSet ds1;           
                        ds1 = odb1.DataSetSelect(sql);
            return ds1;
        }         
       
       //////////--------STATEMENT--------//////////
        public int DataCommand(string sql)
        {
            return odb1.SQLExecute(sql);          
        }

        /// <summary>
        /// Passes a list of statements to the same SQLExecute method name that DataCommand uses for
        /// a single string.
        /// </summary>
        public int DataCommand2(ArrayList sql)
        {
          
            return odb1.SQLExecute(sql);
            
        }
        
    }
}
