/*
 * Defines small subclasses of DB_SQL. Each constructor passes the fixed first argument "WS_WRS1"
 * and a second name string to the inherited setClass, so the classes differ only in that string.
 * DB_MIS0 builds its string from a constructor argument instead of a literal.
 */
using System.Data.OleDb;

namespace MiriZa
{
    //DB_MIS59-----------------------------------------------
    public class DB_MIS59 : DB_SQL
    {
        public DB_MIS59()
        {
            setClass("WS_WRS1", "DB_MIS59");
        }
    }
    //DB_MIS58-----------------------------------------------
    public class DB_MIS58 : DB_SQL
    {
        public DB_MIS58()
        {
            setClass("WS_WRS1", "DB_MIS58");
        }
    }
    //DB_MIS57-----------------------------------------------
    public class DB_MIS57 : DB_SQL
    {
        public DB_MIS57()
        {
            setClass("WS_WRS1", "DB_MIS57");
        }
    }
    //DB_MIS55-----------------------------------------------
    public class DB_MIS55 : DB_SQL
    {
        public DB_MIS55()
        {
            setClass("WS_WRS1", "DB_MIS55");
        }
    }
    //DB_MIS0-----------------------------------------------
    public class DB_MIS0 : DB_SQL
    {
        public DB_MIS0(string cYear)
        {
            // The argument is appended unchanged, so "58" yields "DB_MIS58", the same string
            // DB_MIS58 passes. A null cYear yields just "DB_MIS", because C# string concatenation
            // treats null as empty.
            setClass("WS_WRS1", "DB_MIS" + cYear);
        }
    }
    //DB_HR-----------------------------------------------
    public class DB_HR : DB_SQL
    {
        public DB_HR()
        {
            setClass("WS_WRS1", "DB_HR");
        }
    }
    //DB_EDOC-----------------------------------------------
    public class DB_EDOC : DB_SQL
    {
        public DB_EDOC()
        {
            setClass("WS_WRS1", "DB_EDOC");
        }
    }
    //DB_ELNELIO_SQL-----------------------------------------------
    public class DB_ELNELIO_SQL : DB_SQL
    {
        public DB_ELNELIO_SQL()
        {
            setClass("WS_WRS1", "DB_ELNELIO_SQL");
        }
    }
}
