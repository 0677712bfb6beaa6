/*
 * Agreement look-ups of the report screens.
 */
using System.Linq;

namespace FinDataLib
{
    public static partial class clsAgreements
    {
        /// <summary>
        /// The invoice number of the agreement with that number (the number under which its dealer's
        /// branch keeps the goods); null when there is none.
        /// </summary>
        public static string GetLayByInvoiceNumber(string agreementNumber)
        {
            using (FINDataContext db = new FINDataContext())
            {
                return db.LayByAgreements.Where(x => x.AgreementNumber == agreementNumber).Select(x => x.InvoiceNumber).FirstOrDefault();
            }
        }
    }
}
