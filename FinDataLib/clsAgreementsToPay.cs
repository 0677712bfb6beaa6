/*
 * The dealer payment reports, fetched from the API: the agreements whose dealer amount is (or is
 * not yet) paid, and the active contracts summed per branch and payment method. Each request
 * carries the API key of the first LBConfigs row, PubClass.UserName and the caller's filters; a
 * failed call (RestService gives null) gives an empty list.
 */
using RestClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace FinDataLib
{
    public static class clsAgreementsToPay
    {
        public static async Task<List<AgreementsToPayReport>> GetAgreementsToPayReportAsync(DateTime DateFrom, DateTime DateTo, bool ByDate, bool AllSuppliers, int DealerId, bool UnPaid)
        {
            var req = new GetAgreementsToPayRequest
            {
                ApiKey = RestService.ApiKey(),
                ByUser = PubClass.UserName,
                DateFrom = DateFrom,
                DateTo = DateTo,
                ByDate = ByDate,
                AllBranches = AllSuppliers,
                DealerID = DealerId,
                UnPaid = UnPaid
            };
            var res = await RestService.RequestAgreementsToPayReport(req);
            return res?.agreementsToPayReports ?? new List<AgreementsToPayReport>();
        }

        public static async Task<List<ActiveContratSummary>> GetActiveContratSummaryReportAsync(bool All, int DealerId)
        {
            var req = new GetActiveContratSummaryRequest
            {
                ApiKey = RestService.ApiKey(),
                ByUser = PubClass.UserName,
                AllBranches = All,
                DealerID = DealerId
            };
            var res = await RestService.RequestActiveContratSummaryReport(req);
            return res?.activeContratSummaries ?? new List<ActiveContratSummary>();
        }
    }
}
