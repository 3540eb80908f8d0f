/*
 * Binds DB_SQL2 helpers to target WS_WRS1.DB_MIS0 with third value MIS56.
 */
namespace MiriZa
{
    public class DB_MIS56 : DB_SQL2
    {
        public DB_MIS56()
        {
            setClass("WS_WRS1", "DB_MIS0", "MIS56");
        }

    }
}
