/*
 * Runs the FinApi stand-in in this process on a free loopback port, over the test database
 * (FINData of the tests' App.config), and points RestService and RestfulClient at it. OtherKeyServer is a
 * second FinApi whose database (fin_test_api) holds another API key, for the wrong-key test.
 */
using FinDataLib;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;

namespace FinAdmin.Tests
{
    public sealed class ApiFixture : IDisposable
    {
        public const string ApiKey = "TEST-API-KEY";

        public readonly string BaseAddress;
        public readonly string OtherKeyAddress;
        private readonly FinApi.ApiServer server;
        private readonly FinApi.ApiServer otherKeyServer;

        public ApiFixture()
        {
            string connectionString = DataContextBase.ConfigConnectionString("FINData");
            using (FINDataContext db = new FINDataContext())
            {
                db.ExecuteCommand("CREATE DATABASE IF NOT EXISTS fin_test_api");
                db.ExecuteCommand("CREATE TABLE IF NOT EXISTS fin_test_api.LBConfig LIKE LBConfig");
                db.ExecuteCommand("DELETE FROM fin_test_api.LBConfig");
                db.ExecuteCommand("INSERT INTO fin_test_api.LBConfig (APIKey) VALUES ({0})", "ANOTHER-API-KEY");
            }

            int port = FreePort();
            server = new FinApi.ApiServer(port, connectionString);
            server.Start();
            BaseAddress = "http://127.0.0.1:" + port + "/";

            int otherPort = FreePort();
            var builder = new MySqlConnector.MySqlConnectionStringBuilder(connectionString) { Database = "fin_test_api" };
            otherKeyServer = new FinApi.ApiServer(otherPort, builder.ConnectionString);
            otherKeyServer.Start();
            OtherKeyAddress = "http://127.0.0.1:" + otherPort + "/";

            RestClasses.RestService.BaseAddress = BaseAddress;
            FinAdmin.Classes.RestfulClient.ApiClient = new HttpClient { BaseAddress = new Uri(BaseAddress) };
        }

        public void Dispose()
        {
            server.Dispose();
            otherKeyServer.Dispose();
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
