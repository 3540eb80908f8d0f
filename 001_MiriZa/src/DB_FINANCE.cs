/*
 * Constructs a DB_ORACLE client whose calls target WS_WRS1.DB_FINANCE.
 */
namespace MiriZa
{
    public class DB_FINANCE : DB_ORACLE 
    {
        public DB_FINANCE()
            : base()
        {
            setClass("WS_WRS1", "DB_FINANCE");
        }

    }

}
