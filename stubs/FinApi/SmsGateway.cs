/*
 * Stand-in for the SMS gateway that FinAdmin's FinSMS.clsSMS sends through (POST /SMS/Send, see
 * ApiServer): it takes a message for an account it knows (FinApi's appSettings "SMSAccount") and
 * keeps it in SMSGatewayMessages (made by db/schema.sql), where a real gateway would deliver it.
 */
using FinDataLib;
using LinqToDB.Mapping;
using System;

namespace FinApi
{
    [Table("SMSGatewayMessages")]
    public class SMSGatewayMessage : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public string Account { get; set; }
        [Column] public string CellNumber { get; set; }
        [Column] public string Message { get; set; }
        [Column] public DateTime ReceivedAt { get; set; }
    }

    /// <summary>
    /// The request that the gateway takes, as JSON.
    /// </summary>
    public class SMSSendRequest
    {
        public string Account { get; set; }
        public string To { get; set; }
        public string Message { get; set; }
    }

    internal static class SmsGateway
    {
        /// <summary>
        /// Keeps the message and returns its ID; 0 when the account is unknown, -1 when the number
        /// or the text is missing.
        /// </summary>
        public static int Take(string connectionString, SMSSendRequest request)
        {
            string knownAccount = System.Configuration.ConfigurationManager.AppSettings["SMSAccount"];
            if (string.IsNullOrEmpty(knownAccount) || request.Account != knownAccount)
            {
                return 0;
            }
            if (string.IsNullOrWhiteSpace(request.To) || string.IsNullOrWhiteSpace(request.Message))
            {
                return -1;
            }
            var message = new SMSGatewayMessage { Account = request.Account, CellNumber = request.To.Trim(), Message = request.Message, ReceivedAt = DateTime.Now };
            using (var db = new FINDataContext(connectionString))
            {
                db.GetTable<SMSGatewayMessage>().InsertOnSubmit(message);
                db.SubmitChanges();
            }
            return message.ID;
        }
    }
}
