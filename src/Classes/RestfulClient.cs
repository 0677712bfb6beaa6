/*
 * The shared HttpClient of the firearm-licence service. InitializeClient builds it with the
 * service's address from the appSettings key "LicenseApiBaseAddress" of the config file (ending
 * in "/", since StatusProcess appends its path to it) and asks for JSON answers.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;

namespace FinAdmin.Classes
{
    public static class RestfulClient
    {
        public static HttpClient ApiClient { get; set; }

        public static void InitializeClient()
        {
            ApiClient = new HttpClient();
            ApiClient.BaseAddress = new Uri(ConfigurationManager.AppSettings["LicenseApiBaseAddress"]);
            ApiClient.DefaultRequestHeaders.Accept.Clear();
            ApiClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }
    }
}
