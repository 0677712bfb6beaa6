/*
 * Builds a debtors non-payment report request from the API key in the first LBConfig row, the
 * dealer id, a DaysOutstanding of 90 and the logged-in user name. It sends the request through
 * RestService and returns the debtor rows sorted by TermsOuts, largest first. Both public entry
 * points do this and return an empty list when the response or its list is null. They differ only
 * in how long the data context lives and in whether the sort runs on the empty fallback list.
 */
using FinAdmin;
using FinDataLib;
using RestClasses;
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace FinAdmin
{
    public static class clsContractPaymentsAnalysis
    {
        /// <summary>
        /// When the response carries debtors, result becomes that list, and the sort below yields a
        /// new list from it; otherwise the sort runs over the empty list.
        /// </summary>
        public static async Task<List<DebtorNonPaymentReport>> GetDebtorNonPaymentReportAsyncORG(int DealerID)
        {
            var result = new List<DebtorNonPaymentReport>();
            FINDataContext finDataContext = new FINDataContext();
            LBConfig l = finDataContext.LBConfigs.FirstOrDefault();
            var request = new GetDebtorsNonPaymentReportRequest()
            {
                ApiKey = l.APIKey,
                DealerID = DealerID,
                DaysOutstanding = 90,
                ByUser = PubClass.UserName
            };

            GetDebtorsNonPaymentReportResponse response = await clsContractPaymentsAnalysis.DebtorNonPaymentReportAsync(request);
            if (response != null && response.debtorReports != null)
            {
                result = response.debtorReports;
            }
            // OrderByDescending is a stable sort, so debtors with equal TermsOuts keep the order
            // in which the service returned them.
            return result
                .OrderByDescending(x => x.TermsOuts)
                .ToList();
        }
        public static async Task<List<DebtorNonPaymentReport>> GetDebtorNonPaymentReportAsync(int DealerID)
        {
            GetDebtorsNonPaymentReportResponse response;
            var request = new GetDebtorsNonPaymentReportRequest();
            // The using block disposes the context as soon as the key is read, before the network
            // call is awaited.
            using (FINDataContext finDataContext = new FINDataContext())
            {
                LBConfig l = finDataContext.LBConfigs.FirstOrDefault();
                request.ApiKey = l.APIKey;
            }
            request.DealerID = DealerID;
            request.DaysOutstanding = 90;
            request.ByUser = PubClass.UserName;

            response = await clsContractPaymentsAnalysis.DebtorNonPaymentReportAsync(request);

            var result = new List<DebtorNonPaymentReport>();
            if (response != null && response.debtorReports != null)
            {
                result = response.debtorReports
                .OrderByDescending(x => x.TermsOuts)
                .ToList();
            }
            return result;
        }
        /// <summary>
        /// Both report methods send their request through this wrapper, so it is the one place that
        /// reaches RestService.
        /// </summary>
        public static async Task<GetDebtorsNonPaymentReportResponse> DebtorNonPaymentReportAsync(GetDebtorsNonPaymentReportRequest request)
        {
            return await RestService.RequestDeptorsNonPaymentReport(request);
        }
    }
}
