/*
 * Fetches the promotion client report and the early-settlement client report from the web service.
 * Each public Get method reads the API key from the first LBConfigs row and stamps the request
 * with the current user name. It then awaits the matching report method, which forwards the
 * request to RestService, and returns the list carried in the response.
 */
using FinDataLib;
using RestClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace FinAdmin
{
    public static class clsPromotionClient
    {
        public static async Task<List<PromotionClients>> GetPromotionClientsAsync()
        {
            List<PromotionClients> _PClientsList = new List<PromotionClients>();
            GetPromotionClientsRequest GPClientsRequest = new GetPromotionClientsRequest();
            GetPromotionClientsResponse GPClientsResponse = new GetPromotionClientsResponse();
            FINDataContext FinDB = new FINDataContext();


            // If LBConfigs has no rows, config is null and reading APIKey on the next line throws
            // a NullReferenceException.
            var config = FinDB.LBConfigs.FirstOrDefault();

            GPClientsRequest.ApiKey = config.APIKey;


            GPClientsRequest.ByUser = FinDataLib.PubClass.UserName;


            GPClientsResponse = new GetPromotionClientsResponse();

            GPClientsResponse = await PromotionClientsReport(GPClientsRequest);

            // A null response returns the empty list created above. A response whose
            // promotionClients is null makes the method return null.
            if (GPClientsResponse != null)
            {
                _PClientsList = GPClientsResponse.promotionClients;
            }


            return _PClientsList;

        }
        /// <summary>
        /// Returns whatever RestService gives back, including null, which GetPromotionClientsAsync
        /// checks for.
        /// </summary>
        public static async Task<GetPromotionClientsResponse> PromotionClientsReport(GetPromotionClientsRequest request)
        {
            return await RestService.RequestPromotionReport(request);
        }


        /// <summary>
        /// Follows the same steps as GetPromotionClientsAsync, with DateFrom and DateTo copied onto
        /// the request unchanged and no check of their order.
        /// </summary>
        public static async Task<List<EarlySettleClients>> GetEarlySettleClientsAsync(DateTime DateFrom, DateTime DateTo)
        {
            List<EarlySettleClients> _EarlySettles = new List<EarlySettleClients>();
            GetEarlySettleClientsRequest GEarlySettleClientsRequest = new GetEarlySettleClientsRequest();
            GetEarlySettleClientsResponse GEarlySettleClientsResponse = new GetEarlySettleClientsResponse();
            FINDataContext FinDB = new FINDataContext();


            var config = FinDB.LBConfigs.FirstOrDefault();

            GEarlySettleClientsRequest.ApiKey = config.APIKey;


            GEarlySettleClientsRequest.ByUser = FinDataLib.PubClass.UserName;

            GEarlySettleClientsRequest.DateFrom = DateFrom;
            GEarlySettleClientsRequest.DateTo = DateTo;

            GEarlySettleClientsResponse = new GetEarlySettleClientsResponse();

            GEarlySettleClientsResponse = await GetEarlySettleClientsReport(GEarlySettleClientsRequest);

            // A null response returns the empty list. A response whose earlySettleClients is null
            // makes the method return null.
            if (GEarlySettleClientsResponse != null)
            {
                _EarlySettles = GEarlySettleClientsResponse.earlySettleClients;
            }


            return _EarlySettles;
        }
        public static async Task<GetEarlySettleClientsResponse> GetEarlySettleClientsReport(GetEarlySettleClientsRequest request)
        {
            return await RestService.RequestEarlySettleClientsReport(request);
        }


    }
}
