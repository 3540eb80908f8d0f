/*
 * Constructs a DB_SQL2 client targeting WS_WRS1.DB_MIS0 with caller's cDB_Name.
 */
namespace MiriZa
{
    public class DB_MISx : DB_SQL2
    {
        public DB_MISx(string cDB_Name)
            : base()
        {
            setClass("WS_WRS1", "DB_MIS0", cDB_Name);
        }

    }
}
