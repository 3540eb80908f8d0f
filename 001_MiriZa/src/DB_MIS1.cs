/*
 * Constructs a DB_SQL client whose calls target WS_WRS1.DB_MIS1.
 */
namespace MiriZa
{
    public class DB_MIS1 : DB_SQL 
    {
        public DB_MIS1()
            : base()
        {
            setClass("WS_WRS1", "DB_MIS1");
        }

    }

}
