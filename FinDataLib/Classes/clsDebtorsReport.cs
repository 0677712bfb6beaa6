/*
 * The debtor and dealer reports, fetched from the API. Each Get...Async method fills the request
 * with the API key of the first LBConfigs row, PubClass.UserName and the caller's filters, posts
 * it through RestService, and returns the rows of the answer, or an empty list when there is no
 * answer (RestService gives null on a failed call).
 */
using RestClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace FinDataLib.Classes
{
    public static class clsDebtorsReport
    {
        public static async Task<List<DebtorReport>> GetDebtorsReportAsync(DateTime DateFrom, DateTime DateTo, bool All, int DealerId, bool ActiveOnly)
        {
            var req = new GetDebtorsReportRequest
            {
                ApiKey = RestService.ApiKey(),
                ByUser = PubClass.UserName,
                DateFrom = DateFrom,
                DateTo = DateTo,
                AllBranches = All,
                DealerID = DealerId,
                ActiveOnly = ActiveOnly
            };
            var res = await RestService.RequestDebtorsReport(req);
            return res?.debtorReports ?? new List<DebtorReport>();
        }

        public static async Task<List<AgedDebtorReport>> GetAgedDebtorsReportAsync(DateTime DateFrom, DateTime DateTo)
        {
            var req = new GetAgedDebtorsReportRequest
            {
                ApiKey = RestService.ApiKey(),
                ByUser = PubClass.UserName,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var res = await RestService.RequestAgedDebtorsReport(req);
            return res?.agedDebtorReports ?? new List<AgedDebtorReport>();
        }

        public static async Task<List<DebtorByDateReport>> GetDebtorsByDateReportAsync(DateTime DateFrom, DateTime DateTo)
        {
            var req = new GetDebtorsByDateReportRequest
            {
                ApiKey = RestService.ApiKey(),
                ByUser = PubClass.UserName,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var res = await RestService.RequestDebtorsByDateReport(req);
            return res?.debtorByDateReports ?? new List<DebtorByDateReport>();
        }

        public static async Task<List<BranchStatsReport>> GetDealerStatsReportAsync(DateTime DateFrom, DateTime DateTo)
        {
            var req = new GetDealerStatsReportRequest
            {
                ApiKey = RestService.ApiKey(),
                ByUser = PubClass.UserName,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var res = await RestService.RequestDealerStatsReport(req);
            return res?.branchStatsReports ?? new List<BranchStatsReport>();
        }
    }
}
