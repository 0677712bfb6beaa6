/*
 * The client of the product's API. Each Request... method posts its request as JSON to
 * <ApiBaseAddress>api/<route> and reads the JSON answer into the response class. The address is
 * the appSettings key "ApiBaseAddress" of the program's config file. A call that fails (no
 * answer, an error status such as a refused API key, or an unreadable answer) returns null, which
 * the callers check.
 */
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace RestClasses
{
    /// <summary>
    /// Stateless apart from the shared client below. Each public method only fixes a route name and
    /// a response type, then hands the request to PostAsync. So adding an API call means one more
    /// wrapper like those below and a route the API serves.
    /// </summary>
    public static class RestService
    {
        /// <summary>
        /// The API's address, read from the config file; a program or test may point it elsewhere.
        /// </summary>
        public static string BaseAddress { get; set; } = ConfigurationManager.AppSettings["ApiBaseAddress"];

        /// <summary>
        /// One HttpClient serves every request for the life of the program. No timeout is set here,
        /// so HttpClient's default applies, and a timed-out call surfaces as the
        /// TaskCanceledException that PostAsync turns into null.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient();

        /// <summary>
        /// The API key that the requests carry: the first LBConfig row's, or "" where there is none
        /// (the API then refuses the call).
        /// </summary>
        internal static string ApiKey()
        {
            // A new context is opened and disposed on each call, so the key is read from the
            // central database for every request that asks for it, and a changed key takes effect
            // on the next call.
            using (FinDataLib.FINDataContext db = new FinDataLib.FINDataContext())
            {
                // FirstOrDefault without an ordering takes whichever row the database returns
                // first. With no rows, or a null APIKey, the ?? turns the null into an empty
                // string.
                return db.LBConfigs.Select(x => x.APIKey).FirstOrDefault() ?? "";
            }
        }

        /// <summary>
        /// The request goes out exactly as the caller built it: ApiKey and ByUser must already be
        /// filled, as GetSettlementAsync and RefreshLookupListFromServer do before calling.
        /// </summary>
        private static async Task<TResponse> PostAsync<TResponse>(string route, object request) where TResponse : class
        {
            try
            {
                // Trimming then adding "/api/" gives exactly one slash whether or not the
                // configured address ends in one: "<base>/" and "<base>" both become
                // "<base>/api/Settlement". A missing address yields the relative
                // "/api/Settlement", which HttpClient without a BaseAddress rejects with
                // InvalidOperationException, caught below.
                string uri = (BaseAddress ?? "").TrimEnd('/') + "/api/" + route;
                var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
                // ConfigureAwait(false) keeps the continuation off the caller's synchronization
                // context, so a caller that blocks on the task, as RefreshLookupListFromServer
                // does with GetResult, does not wait on its own thread. The using disposes the
                // response on every path, including the early return.
                using (var response = await Client.PostAsync(uri, content).ConfigureAwait(false))
                {
                    // Any non-2xx status returns null without reading the body.
                    if (!response.IsSuccessStatusCode)
                    {
                        return null;
                    }
                    string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // JSON properties missing from the answer leave the response's defaults in
                    // place. A body of just "null" also yields null.
                    return JsonConvert.DeserializeObject<TResponse>(json);
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is JsonException || ex is UriFormatException || ex is InvalidOperationException)
            {
                // Only the listed exception types become null. Any other exception still reaches
                // the caller through the awaited task.
                return null;
            }
        }

        public static Task<GetVATReportResponse> RequesVATReport(GetVATReportRequest request)
        {
            return PostAsync<GetVATReportResponse>("VATReport", request);
        }

        public static Task<GetVATPaidReportResponse> RequesVATPaidReport(GetVATPaidReportRequest request)
        {
            return PostAsync<GetVATPaidReportResponse>("VATPaidReport", request);
        }

        public static Task<GetVATPayableResponse> RequesVATPayableReport(GetVATPayableRequest request)
        {
            return PostAsync<GetVATPayableResponse>("VATPayableReport", request);
        }

        public static Task<GetPromotionClientsResponse> RequestPromotionReport(GetPromotionClientsRequest request)
        {
            return PostAsync<GetPromotionClientsResponse>("PromotionClients", request);
        }

        public static Task<GetEarlySettleClientsResponse> RequestEarlySettleClientsReport(GetEarlySettleClientsRequest request)
        {
            return PostAsync<GetEarlySettleClientsResponse>("EarlySettleClients", request);
        }

        public static Task<GetDebtorsNonPaymentReportResponse> RequestDeptorsNonPaymentReport(GetDebtorsNonPaymentReportRequest request)
        {
            return PostAsync<GetDebtorsNonPaymentReportResponse>("DebtorsNonPaymentReport", request);
        }

        public static Task<GetDebtorsReportResponse> RequestDebtorsReport(GetDebtorsReportRequest request)
        {
            return PostAsync<GetDebtorsReportResponse>("DebtorsReport", request);
        }

        public static Task<GetAgedDebtorsReportResponse> RequestAgedDebtorsReport(GetAgedDebtorsReportRequest request)
        {
            return PostAsync<GetAgedDebtorsReportResponse>("AgedDebtorsReport", request);
        }

        public static Task<GetDebtorsByDateReportResponse> RequestDebtorsByDateReport(GetDebtorsByDateReportRequest request)
        {
            return PostAsync<GetDebtorsByDateReportResponse>("DebtorsByDateReport", request);
        }

        public static Task<GetDealerStatsReportResponse> RequestDealerStatsReport(GetDealerStatsReportRequest request)
        {
            return PostAsync<GetDealerStatsReportResponse>("DealerStatsReport", request);
        }

        public static Task<GetAgreementsToPayResponse> RequestAgreementsToPayReport(GetAgreementsToPayRequest request)
        {
            return PostAsync<GetAgreementsToPayResponse>("AgreementsToPayReport", request);
        }

        public static Task<GetActiveContratSummaryResponse> RequestActiveContratSummaryReport(GetActiveContratSummaryRequest request)
        {
            return PostAsync<GetActiveContratSummaryResponse>("ActiveContratSummary", request);
        }

        /// <summary>
        /// Used by clsAgreements.GetSettlementAsync, which returns this null unchanged to its
        /// caller.
        /// </summary>
        public static Task<GetLayBySettlementResponse> RequestSettlement(GetLayBySettlementRequest request)
        {
            return PostAsync<GetLayBySettlementResponse>("Settlement", request);
        }

        public static Task<GetLayByStatementResponse> RequestStatementMHT(GetLayByStatementRequest request)
        {
            return PostAsync<GetLayByStatementResponse>("StatementMHT", request);
        }

        /// <summary>
        /// clsAgreements.RefreshLookupListFromServer blocks on this task and turns a null, a Failed
        /// flag or a null list into an empty list.
        /// </summary>
        public static Task<GetLayByListResponse> RequestAgreementList(GetLayByListRequest request)
        {
            return PostAsync<GetLayByListResponse>("AgreementList", request);
        }
    }
}
