/*
 * The SMS gateway that FinSMS sends through: its send address and the account sent on, from the
 * appSettings keys "SMSGatewayAddress" and "SMSAccount" when the class is first used (the SMS
 * settings set these fields when they save new ones). Send posts one message as JSON
 * (Account, To, Message) to the address.
 */
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace FinSMS
{
    public static class clsSMSGateway
    {
        public static string Address = ConfigurationManager.AppSettings["SMSGatewayAddress"] ?? "";
        public static string Account = ConfigurationManager.AppSettings["SMSAccount"] ?? "";

        /// <summary>
        /// Sends the text to the cell number; "" when the gateway took it, else why it did not.
        /// </summary>
        public static string Send(string cellNumber, string message)
        {
            if (string.IsNullOrEmpty(Address))
            {
                return "no SMS gateway is set (SMS Settings).";
            }
            string body = JsonConvert.SerializeObject(new { Account = Account, To = cellNumber, Message = message });
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.UploadString(Address, body);
                }
                return "";
            }
            catch (WebException ex)
            {
                return ex.Message;
            }
        }
    }
}
