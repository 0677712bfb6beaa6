/*
 * Runs the FinApi stand-in in this process on a free loopback port, over the test database
 * (FINData of the tests' App.config), accepting the key ApiKey, and points RestService and
 * RestfulClient at it.
 */
using FinDataLib;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;

namespace FinAdmin.Tests
{
    public sealed class ApiFixture : IDisposable
    {
        public const string ApiKey = "TEST-API-KEY";

        public readonly string BaseAddress;
        private readonly FinApi.ApiServer server;

        public ApiFixture()
        {
            int port = FreePort();
            server = new FinApi.ApiServer(port, DataContextBase.ConfigConnectionString("FINData"), ApiKey);
            server.Start();
            BaseAddress = "http://127.0.0.1:" + port + "/";

            RestClasses.RestService.BaseAddress = BaseAddress;
            FinAdmin.Classes.RestfulClient.ApiClient = new HttpClient { BaseAddress = new Uri(BaseAddress) };
        }

        public void Dispose()
        {
            server.Dispose();
        }

        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
