/*
 * Binds the inherited DB_SQL helpers to target WS_WRS1.DB_MIS54 on construction.
 */
namespace MiriZa
{
    public class DB_MIS54 : DB_SQL
    {
        public DB_MIS54()
        {
            setClass("WS_WRS1", "DB_MIS54");
        }
    }
}
