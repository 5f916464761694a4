namespace Restpos_winform
{
    /// <summary>
    /// The logged-in user and terminal, set by Login before the dashboard opens.
    /// UserName is the login name (an employee's empid); logintype is "USR" or "EMP".
    /// </summary>
    public class UserInfo
    {
        public static string UserName;
        public static string UserFullName;
        public static string logintype;
        public static string TerminalID;
        public static string trcursign;
    }
}
