/*
 * The agreement list as the server holds it (the agreements screen's Refresh All).
 */
using RestClasses;
using System.Collections.Generic;
using System.Linq;

namespace FinDataLib
{
    public static partial class clsAgreements
    {
        /// <summary>
        /// Every agreement of every branch, status, method and term from the API; an empty list
        /// when the API does not answer or reports a failure. Waits for the answer, so it is
        /// called off the UI thread.
        /// </summary>
        public static List<AgreementLookupList> RefreshLookupListFromServer()
        {
            GetLayByListRequest request = new GetLayByListRequest
            {
                AllBranchFilter = true,
                DealerID = 0,
                LastLayById = 0,
                paymentMethod = PaymentMethod.All,
                StatusFilter = (int)AgreementStatus.All,
                Terms = CTerms.All,
                ByUser = PubClass.UserName
            };
            request.ApiKey = RestService.ApiKey();
            GetLayByListResponse response = RestService.RequestAgreementList(request).GetAwaiter().GetResult();
            if (response == null || response.CallStatusFlag != CallStatusFlag.Success || response.agreementLookups == null)
            {
                return new List<AgreementLookupList>();
            }
            return response.agreementLookups;
        }
    }
}
