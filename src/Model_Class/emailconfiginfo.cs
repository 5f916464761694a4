namespace Restpos_winform
{
    /// <summary>
    /// Mail settings loaded from EmailConfig.xml by emailconfiginfoDataload.
    /// </summary>
    public class emailconfiginfo
    {
        public static string smtp;
        public static int portno;
        public static string sendermail;
        public static string username;
        public static string password;
        public static string leaveemail;
        public static string expclaimemail;
        public static string displayname;
    }
}
