/*
 * Asks the firearm-licence service for a bearer token through RestfulClient.ApiClient: posts the
 * user and password from the appSettings keys "LicenseApiUser" and "LicenseApiPassword" to
 * "Token" and returns the answer as it comes, a JSON string (the token in quotes), which the
 * caller unquotes. When the service gives no token the answer is an empty JSON string ("\"\""),
 * so the later status look-ups report that no application was found.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;

namespace FinAdmin.Classes
{
    public static class NarfoTokenProcess
    {
        public static async Task<string> GetTokenAsync()
        {
            var form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "username", ConfigurationManager.AppSettings["LicenseApiUser"] ?? "" },
                { "password", ConfigurationManager.AppSettings["LicenseApiPassword"] ?? "" }
            });
            try
            {
                using (var response = await RestfulClient.ApiClient.PostAsync("Token", form))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsStringAsync();
                    }
                }
            }
            catch (HttpRequestException)
            {
            }
            return "\"\"";
        }
    }
}
