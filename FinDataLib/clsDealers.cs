/*
 * A dealer's (branch's) details from DealerInfo.
 */
using System.Linq;

namespace FinDataLib
{
    public static class clsDealers
    {
        /// <summary>
        /// The dealer's trading name; "" for an unknown dealer.
        /// </summary>
        public static string GetDealerName(int dealerId)
        {
            using (FINDataContext XDB = new FINDataContext())
            {
                return XDB.DealerInfos.Where(x => x.DealerId == dealerId).Select(x => x.TradingName).FirstOrDefault() ?? "";
            }
        }

        /// <summary>
        /// The dealer's e-mail address; "" for an unknown dealer.
        /// </summary>
        public static string GetDealerEmail(int dealerId)
        {
            using (FINDataContext XDB = new FINDataContext())
            {
                return XDB.DealerInfos.Where(x => x.DealerId == dealerId).Select(x => x.EmailAddress).FirstOrDefault() ?? "";
            }
        }

        /// <summary>
        /// The number of the QuaraRio lay-by debtor account in the dealer's branch books; "NA" when
        /// the dealer has none.
        /// </summary>
        public static string GetDealerDebtorsNumber(int dealerId)
        {
            using (FINDataContext XDB = new FINDataContext())
            {
                string number = XDB.DealerInfos.Where(x => x.DealerId == dealerId).Select(x => x.DebtorsNumber).FirstOrDefault();
                return string.IsNullOrEmpty(number) ? "NA" : number;
            }
        }
    }
}
