/*
 * Fetches VAT reports from a remote service and builds a VAT-paid list from local lay-by
 * agreements. Each Get...Async method fills a request with the API key from the first LBConfig
 * row, PubClass.UserName and the caller's filters. It then awaits a thin wrapper around the
 * matching RestService call and returns an empty list when the response is null. GetVatPaidReport
 * is separate and synchronous: it maps payable entries onto their local agreements.
 */
using FinAdmin;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Threading.Tasks;

namespace FinAdmin
{
    public static class clsVATReport
    {
        public static async Task<List<RestClasses.VATReport>> GetVATReportAsync(DateTime DateFrom, DateTime DateTo, bool ByDate, bool All, bool Paid, bool Unpaid)
        {
            var result = new List<RestClasses.VATReport>();
            var req = new RestClasses.GetVATReportRequest();
            var res = new RestClasses.GetVATReportResponse();
            var context1 = new FinDataLib.FINDataContext();
            var Config1 = new FinDataLib.LBConfig();
            // Precondition: LBConfigs must hold at least one row, since FirstOrDefault yields null
            // otherwise and reading APIKey then throws.
            Config1 = context1.LBConfigs.FirstOrDefault();
            req.ApiKey = Config1.APIKey;
            // The flags are passed through unchanged; how ByDate, All, Paid and Unpaid combine is
            // decided by the service.
            req.ByDate = ByDate;
            req.DateFrom = DateFrom;
            req.DateTo = DateTo;
            req.ByUser = PubClass.UserName;
            req.All = All;
            req.Paid = Paid;
            req.UnPaid = Unpaid;
            res = await VATReport(req);
            if(res != null)
            {
                result = res.vATReports;
            }
            return result;
        }

        public static async Task<RestClasses.GetVATReportResponse> VATReport(RestClasses.GetVATReportRequest request)
        {
            return await RestService.RequesVATReport(request);
        }

        /// <summary>
        /// Filters only by reference number, with no date range or status flags.
        /// </summary>
        public static async Task<List<RestClasses.VATReport>> GetVATPaidReportAsync(string Reference)
        {
            var result = new List<RestClasses.VATReport>();

            var context1 = new FinDataLib.FINDataContext();
            var Config1 = new FinDataLib.LBConfig();
            var reqq = new RestClasses.GetVATPaidReportRequest();
            var res = new RestClasses.GetVATPaidReportResponse();
            Config1 = context1.LBConfigs.FirstOrDefault();
            reqq.ApiKey = Config1.APIKey;
            reqq.ByUser = PubClass.UserName;
            reqq.ReferenceNumber = Reference;          

            res = await VATPaidReport(reqq);
            if (res != null)
            {
                result = res.vATReports;
            }
            return result;
        }

        public static async Task<RestClasses.GetVATPaidReportResponse> VATPaidReport(RestClasses.GetVATPaidReportRequest request)
        {
            return await RestService.RequesVATPaidReport(request);
        }

        /// <summary>
        /// DateFrom is nullable while DateTo is not, so callers can leave the start of the range
        /// open.
        /// </summary>
        public static async Task<List<RestClasses.VATPayableReport>> GetVATPayableReportAsync(bool VatPaid, string ReferenceNumber, DateTime? DateFrom, DateTime DateTo)
        {
            var result = new List<RestClasses.VATPayableReport>();

            var context1 = new FinDataLib.FINDataContext();
            var Config1 = new FinDataLib.LBConfig();
            var req = new RestClasses.GetVATPayableRequest();
            var res = new RestClasses.GetVATPayableResponse();
            Config1 = context1.LBConfigs.FirstOrDefault();
            req.ApiKey = Config1.APIKey;
            req.ByUser = PubClass.UserName;
            req.VatPaid = VatPaid;
            req.ReferenceNumber = ReferenceNumber;
            req.DateFrom = DateFrom;
            req.DateTo = DateTo;
            res = await VATPayableReport(req);
            if (res != null)
            {
                result = res.vATPayableReports;
            }
            return result;
        }

        public static async Task<RestClasses.GetVATPayableResponse> VATPayableReport(RestClasses.GetVATPayableRequest request)
        {
            return await RestService.RequesVATPayableReport(request);
        }

        public static List<RestClasses.VATPaidReport> GetVatPaidReport(List<RestClasses.VATPayableReport> vATPayables)
        {
            var rData = new List<RestClasses.VATPaidReport>();
            // Null or empty input returns at once, before any database context is opened.
            if (vATPayables == null || vATPayables.Count == 0)
                return rData;

            using (FinDataLib.FINDataContext db = new FinDataLib.FINDataContext())
            {
                // LoadWith makes each agreement query bring its ClientUser and VATInvNumbers in
                // the same round trip, so the mapping loop needs no further queries; LINQ to SQL
                // requires LoadOptions to be set before the context runs a query.
                var loadOptions = new DataLoadOptions();
                loadOptions.LoadWith<FinDataLib.LayByAgreement>(x => x.ClientUser);
                loadOptions.LoadWith<FinDataLib.LayByAgreement>(x => x.VATInvNumbers);

                db.LoadOptions = loadOptions;
                // Rows are only read, so tracking is off; this also must be set before the first
                // query.
                db.ObjectTrackingEnabled = false;

                // De-dupe LayByIds (same agreement can appear multiple times in payables)
                List<int> layByIds = vATPayables.Select(x => x.LayById).Distinct().ToList();

                // Load each agreement + children once
                var agreements = new Dictionary<int, FinDataLib.LayByAgreement>();
                // Chunk the ids to keep each Contains(...) query small
                const int chunkSize = 1000;
                for (int i = 0; i < layByIds.Count; i += chunkSize)
                {
                    // Example: with 2500 ids the ranges are 1000, 1000 and Math.Min(1000, 500) =
                    // 500, so GetRange never runs past the list end.
                    var chunk = layByIds.GetRange(i, System.Math.Min(chunkSize, layByIds.Count - i));
                    // Each chunk runs as one query; assigning by key keeps a single agreement per
                    // LayById.
                    foreach (var ag in db.LayByAgreements.Where(x => chunk.Contains(x.LayById)))
                        agreements[ag.LayById] = ag;
                }

                // One output row per payable entry in input order, so a LayById listed twice
                // yields two rows even though its agreement was loaded once.
                foreach (var vATPayable in vATPayables)
                {
                    // Every LayById in the input must exist locally; the dictionary indexer throws
                    // KeyNotFoundException otherwise.
                    var agreement = agreements[vATPayable.LayById];

                    // PFInvoiceNumber takes the first VATInvNumbers entry, so each agreement needs
                    // at least one; VATPayable comes from the agreement's VAT, not from the
                    // payable entry.
                    rData.Add(new RestClasses.VATPaidReport()
                    {
                        AgreementNumber = agreement.AgreementNumber,
                        CreateDate = agreement.CreateDate,
                        FinalDate = agreement.FinalInstallmentDate,
                        FirstDate = agreement.FirstInstallmentDate,
                        IDNumber = agreement.ClientUser.IdNumber,
                        Name = agreement.ClientUser.FirstName,
                        PFInvoiceNumber = agreement.VATInvNumbers[0].InvNumber.ToString(),
                        SurName = agreement.ClientUser.LastName,
                        Terms = agreement.Terms,
                        VATPayable = agreement.VAT
                    });
                }
            }

            return rData;
        }
    }
}
