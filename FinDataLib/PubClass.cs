/*
 * The signed-in user and the mail settings. UserName and UserID are set at login. The SMTP
 * settings come from the appSettings of the program's config file (keys SMTPServer,
 * SMTPServerPort, SMTPAuthReq, SMTPUser, SMTPPassword, SMTPSSL), with plain defaults when a key
 * is absent: localhost, port 25, no authentication, no SSL.
 */
using System.Configuration;

namespace FinDataLib
{
    public static class PubClass
    {
        public static string UserName = "";
        public static int UserID;

        public static string SMTPServer = Setting("SMTPServer", "localhost");
        public static int SMTPServerPort = int.Parse(Setting("SMTPServerPort", "25"));
        public static bool SMTPAuthReq = bool.Parse(Setting("SMTPAuthReq", "false"));
        public static string SMTPUser = Setting("SMTPUser", "");
        public static string SMTPPassword = Setting("SMTPPassword", "");
        public static bool SMTPSSL = bool.Parse(Setting("SMTPSSL", "false"));

        static string Setting(string key, string otherwise)
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? otherwise : value;
        }
    }
}
