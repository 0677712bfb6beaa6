/*
 * Statements mailed to clients. DebitOrderMailItem names the agreement whose statement
 * SendMail.SendStatementMail fetches and mails.
 */
namespace FinDataLib
{
    public static class clsStatements
    {
        public class DebitOrderMailItem
        {
            public int LayById { get; set; }
            public string AgreementNumber { get; set; }
        }
    }
}
