/*
 * Statements and mails to clients. DebitOrderMailItem names the agreement whose statement
 * SendMail.SendStatementMail fetches and mails, with the client's name and e-mail for the
 * mailer grids; GetMailItems lists the active agreements of one payment method.
 */
using System.Collections.Generic;
using System.Linq;

namespace FinDataLib
{
    public static class clsStatements
    {
        public class DebitOrderMailItem
        {
            public int LayById { get; set; }
            public string AgreementNumber { get; set; }
            public string ClientName { get; set; }
            public string EmailAddress { get; set; }
            /// <summary>What became of the mail: "" until sent, then "Sent" or the error.</summary>
            public string MailResult { get; set; } = "";
        }

        /// <summary>
        /// The agreements paid by the given method whose status is Active or DebitOrderActive,
        /// by agreement number, each with its client's name and e-mail address.
        /// </summary>
        public static List<DebitOrderMailItem> GetMailItems(clsAgreements.PaymentMethod method)
        {
            int active = (int)clsAgreements.AgreementStatus.Active;
            int debitOrderActive = (int)clsAgreements.AgreementStatus.DebitOrderActive;
            using (FINDataContext XDB = new FINDataContext())
            {
                var rows = (from a in XDB.LayByAgreements
                            join c in XDB.ClientUsers on a.ClientUserID equals c.ID
                            where a.InstalmentMethod == (int)method && (a.LayByStatusId == active || a.LayByStatusId == debitOrderActive)
                            orderby a.AgreementNumber
                            select new { a.LayById, a.AgreementNumber, c.FirstName, c.LastName, c.EmailName }).ToList();
                return rows.Select(x => new DebitOrderMailItem
                {
                    LayById = x.LayById,
                    AgreementNumber = x.AgreementNumber,
                    ClientName = (x.FirstName + " " + x.LastName).Trim(),
                    EmailAddress = x.EmailName
                }).ToList();
            }
        }
    }
}
