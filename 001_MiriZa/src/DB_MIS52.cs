/*
 * Constructs a DB_SQL client whose calls target WS_WRS1.DB_MIS52.
 */
namespace MiriZa
{public class DB_MIS52 : DB_SQL 
    {
        public DB_MIS52()
            : base()
        {
            setClass("WS_WRS1", "DB_MIS52");
        }

    }
}
