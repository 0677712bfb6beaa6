/*
 * The dealers the report screens offer in their dealer lookups (ValueMember DealerId, DisplayMember
 * TradingName): every row of DealerInfo, by trading name.
 */
using System.Collections.Generic;
using System.Linq;

namespace FinDataLib
{
    public static class clsCompanyGroups
    {
        public class DealerList
        {
            public int DealerId { get; set; }
            public string TradingName { get; set; }
        }

        public static List<DealerList> GetCompanyDealersList()
        {
            using (FINDataContext db = new FINDataContext())
            {
                return db.DealerInfos
                    .OrderBy(x => x.TradingName)
                    .Select(x => new DealerList { DealerId = x.DealerId, TradingName = x.TradingName })
                    .ToList();
            }
        }
    }
}
