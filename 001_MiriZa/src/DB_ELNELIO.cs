/*
 * Constructs a DB_ORACLE client whose calls target WS_WRS1.DB_ELNELIO.
 */
namespace MiriZa
{
    public class DB_ELNELIO : DB_ORACLE 
    {
        public DB_ELNELIO()
            : base()
        {
            setClass("WS_WRS1", "DB_ELNELIO");
        }

    }

}
