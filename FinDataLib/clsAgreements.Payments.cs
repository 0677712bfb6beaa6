/*
 * An agreement's payment state, as the Excel payment importer checks it row by row on a worker
 * thread: each call opens its own context.
 */
using System.Linq;

namespace FinDataLib
{
    public static partial class clsAgreements
    {
        /// <summary>
        /// The agreement is cancelled (TransCancelled); false for an unknown agreement.
        /// </summary>
        public static bool IsLayByCancelled(int layById)
        {
            using (FINDataContext db = new FINDataContext())
            {
                return db.LayByAgreements.Any(x => x.LayById == layById && x.TransCancelled == true);
            }
        }

        /// <summary>
        /// The dealer has been paid for the agreement (DealerAmountPaid); false for an unknown agreement.
        /// </summary>
        public static bool IsDealerPaid(int layById)
        {
            using (FINDataContext db = new FINDataContext())
            {
                return db.LayByAgreements.Any(x => x.LayById == layById && x.DealerAmountPaid == true);
            }
        }

        /// <summary>
        /// The bank statement line that paid the dealer: the debit pass of the bank statement mapping
        /// marks the agreement's "Lay-by Agreement" dealer journal paid with that line's ID. "NA" when
        /// the dealer was not paid from a bank statement line.
        /// </summary>
        public static string GetLayByBankstatementID(int layById)
        {
            using (FINDataContext db = new FINDataContext())
            {
                int id = db.DealerJournals.Where(x => x.LayByID == layById && x.JournalType == "Lay-by Agreement" && x.Paid && x.BankStatementID != 0)
                    .Select(x => x.BankStatementID).FirstOrDefault();
                return id == 0 ? "NA" : id.ToString();
            }
        }

        /// <summary>
        /// The reference of the dealer's payment for the agreement (DealerPaymentRef: the payment date
        /// of a bank payment, or "Recon" + the recon's ID); "NA" when there is none.
        /// </summary>
        public static string GetLayByPaymentRef(int layById)
        {
            using (FINDataContext db = new FINDataContext())
            {
                string paymentRef = db.LayByAgreements.Where(x => x.LayById == layById).Select(x => x.DealerPaymentRef).FirstOrDefault();
                return string.IsNullOrEmpty(paymentRef) ? "NA" : paymentRef;
            }
        }
    }
}
