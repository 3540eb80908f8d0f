namespace MiriZa
{
    /// <summary>The user who logged in (set by frm_login).</summary>
    public class LogonDatas
    {
        public static string cUserId = "";
        public static string cUserName = "";
        public static string cUserDepartment = "";
        public static string cUserRight = "";
    }
}
