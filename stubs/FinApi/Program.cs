/*
 * Stand-in for the servers that FinAdmin calls: the product's API (every RestService call), the
 * firearm-licence status service (StatusProcess, NarfoTokenProcess), the SMS gateway (FinSMS) and
 * the mail server. Reads its ports, the API key that it accepts and the SMTP folder from its
 * App.config (FinApi.exe.config), starts the API (with the licence service and the SMS gateway) on
 * 127.0.0.1:<ApiPort> and the SMTP server on 127.0.0.1:<SmtpPort>, and runs until it is ended.
 * Every answer is computed from the FINData database (connection string in the same config).
 */
using System;
using System.Configuration;
using System.Threading;

namespace FinApi
{
    internal static class Program
    {
        private static void Main()
        {
            var settings = ConfigurationManager.AppSettings;
            int apiPort = int.Parse(settings["ApiPort"]);
            int smtpPort = int.Parse(settings["SmtpPort"]);

            new ApiServer(apiPort, FinDataLib.DataContextBase.ConfigConnectionString("FINData"), settings["ApiKey"]).Start();
            new SmtpServer(smtpPort, settings["SmtpFolder"]).Start();
            Console.WriteLine("FinApi: API on 127.0.0.1:" + apiPort + ", SMTP on 127.0.0.1:" + smtpPort);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
