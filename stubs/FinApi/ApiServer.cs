/*
 * Stand-in for the product's API and the firearm-licence service (see Program.cs): an HttpListener
 * on 127.0.0.1 at the given port.
 * - POST /api/<route> with a JSON request (RestClasses.Get...Request): the request's ApiKey must
 *   equal the key that the server was given (its config's ApiKey), else the answer is 401; the
 *   answer is the JSON response computed by ApiReports.
 * - POST /Token and GET /LicensedFirearms/GetLicenseApplication: LicenceService.
 * - POST /SMS/Send with a JSON SMSSendRequest: SmsGateway (401 for an unknown account, 400 for no
 *   number or text; else the kept message's ID as {"MessageID": n}).
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestClasses;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace FinApi
{
    public class ApiServer : IDisposable
    {
        private readonly HttpListener Listener = new HttpListener();
        private readonly Dictionary<string, Func<string, object>> Routes = new Dictionary<string, Func<string, object>>(StringComparer.OrdinalIgnoreCase);
        private readonly string ConnectionString;
        private readonly string ApiKey;

        /// <summary>
        /// Serves on 127.0.0.1:port from the FINData database of the connection string, to
        /// requests that carry the API key.
        /// </summary>
        public ApiServer(int port, string connectionString, string apiKey)
        {
            ConnectionString = connectionString;
            ApiKey = apiKey;
            Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            Route<GetVATReportRequest>("VATReport", ApiReports.VATReport);
            Route<GetVATPaidReportRequest>("VATPaidReport", ApiReports.VATPaidReport);
            Route<GetVATPayableRequest>("VATPayableReport", ApiReports.VATPayableReport);
            Route<GetPromotionClientsRequest>("PromotionClients", ApiReports.PromotionClients);
            Route<GetEarlySettleClientsRequest>("EarlySettleClients", ApiReports.EarlySettleClients);
            Route<GetDebtorsNonPaymentReportRequest>("DebtorsNonPaymentReport", ApiReports.DebtorsNonPaymentReport);
            Route<GetDebtorsReportRequest>("DebtorsReport", ApiReports.DebtorsReport);
            Route<GetAgedDebtorsReportRequest>("AgedDebtorsReport", ApiReports.AgedDebtorsReport);
            Route<GetDebtorsByDateReportRequest>("DebtorsByDateReport", ApiReports.DebtorsByDateReport);
            Route<GetDealerStatsReportRequest>("DealerStatsReport", ApiReports.DealerStatsReport);
            Route<GetAgreementsToPayRequest>("AgreementsToPayReport", ApiReports.AgreementsToPayReport);
            Route<GetActiveContratSummaryRequest>("ActiveContratSummary", ApiReports.ActiveContratSummary);
            Route<GetLayBySettlementRequest>("Settlement", ApiReports.Settlement);
            Route<GetLayByStatementRequest>("StatementMHT", ApiStatement.Statement);
            Route<GetLayByListRequest>("AgreementList", ApiReports.AgreementList);
        }

        private void Route<TRequest>(string name, Func<string, TRequest, object> handler)
        {
            Routes[name] = json => handler(ConnectionString, JsonConvert.DeserializeObject<TRequest>(json));
        }

        public void Start()
        {
            Listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            Listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = Listener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return; // Dispose() closed the listener
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            string path = request.Url.AbsolutePath.TrimEnd('/');
            try
            {
                string body;
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }

                if (request.HttpMethod == "POST" && path.StartsWith("/api/", StringComparison.OrdinalIgnoreCase)
                    && Routes.TryGetValue(path.Substring(5), out var handler))
                {
                    string apiKey = (string)JObject.Parse(body)["ApiKey"];
                    if (string.IsNullOrEmpty(ApiKey) || apiKey != ApiKey)
                    {
                        Answer(context, 401, "\"Invalid API key\"");
                        return;
                    }
                    Answer(context, 200, JsonConvert.SerializeObject(handler(body)));
                }
                else if (request.HttpMethod == "POST" && path.Equals("/Token", StringComparison.OrdinalIgnoreCase))
                {
                    var form = body.Split('&').Select(x => x.Split('='))
                        .ToDictionary(x => WebUtility.UrlDecode(x[0]), x => x.Length > 1 ? WebUtility.UrlDecode(x[1]) : "");
                    form.TryGetValue("username", out var user);
                    form.TryGetValue("password", out var password);
                    string token = LicenceService.IssueToken(ConnectionString, user, password);
                    if (token == null)
                    {
                        Answer(context, 401, "\"Invalid user or password\"");
                        return;
                    }
                    Answer(context, 200, JsonConvert.SerializeObject(token));
                }
                else if (request.HttpMethod == "GET" && path.Equals("/LicensedFirearms/GetLicenseApplication", StringComparison.OrdinalIgnoreCase))
                {
                    string auth = request.Headers["Authorization"] ?? "";
                    string token = auth.StartsWith("Bearer ") ? auth.Substring(7).Trim() : "";
                    if (!LicenceService.IsValidToken(ConnectionString, token))
                    {
                        Answer(context, 401, "\"Invalid token\"");
                        return;
                    }
                    var application = LicenceService.GetLicenseApplication(ConnectionString, request.QueryString["serialNumber"], request.QueryString["idNo"]);
                    if (application == null)
                    {
                        Answer(context, 404, "\"No application found\"");
                        return;
                    }
                    Answer(context, 200, JsonConvert.SerializeObject(application));
                }
                else if (request.HttpMethod == "POST" && path.Equals("/SMS/Send", StringComparison.OrdinalIgnoreCase))
                {
                    int id = SmsGateway.Take(ConnectionString, JsonConvert.DeserializeObject<SMSSendRequest>(body));
                    if (id <= 0)
                    {
                        Answer(context, id == 0 ? 401 : 400, id == 0 ? "\"Unknown account\"" : "\"No number or text\"");
                        return;
                    }
                    Answer(context, 200, JsonConvert.SerializeObject(new { MessageID = id }));
                }
                else
                {
                    Answer(context, 404, "\"Not found\"");
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("FinApi: " + path + ": " + ex);
                Answer(context, 500, JsonConvert.SerializeObject(ex.Message));
            }
        }

        private static void Answer(HttpListenerContext context, int status, string json)
        {
            byte[] data = Encoding.UTF8.GetBytes(json);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.OutputStream.Close();
        }
    }
}
