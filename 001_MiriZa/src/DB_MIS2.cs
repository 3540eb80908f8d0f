/*
 * Constructs a DB_SQL client whose calls target WS_WRS1.DB_MIS2.
 */
namespace MiriZa
{
        public class DB_MIS2 : DB_SQL
    {
        public DB_MIS2()
            : base()
        {
            setClass("WS_WRS1", "DB_MIS2");
        }

    }
}
