/*
 * Constructs a DB_SQL client whose calls target WS_WRS1.DB_MIS53.
 */
namespace MiriZa
{
    public class DB_MIS53 : DB_SQL 
    {
        public DB_MIS53()
            : base()
        {
            setClass("WS_WRS1", "DB_MIS53");
        }

    }

}
