/*
 * Stand-in for the firearm-licence status service that FinAdmin asks through
 * FinAdmin.Classes.NarfoTokenProcess and StatusProcess (see Program.cs).
 * - Token: the user and password must be FinApi's appSettings "LicenseApiUser" and
 *   "LicenseApiPassword"; the token given is a new random one, kept in LicenseTokens for an hour.
 * - GetLicenseApplication: with a kept, unexpired bearer token, the licence application of the
 *   serial number and ID number from LicenseApplications (the latest status; every status of it,
 *   oldest first, as the timeline). The tables are made by db/schema.sql.
 */
using FinDataLib;
using LinqToDB.Mapping;
using System;
using System.Configuration;
using System.Linq;

namespace FinApi
{
    [Table("LicenseApplications")]
    public class LicenseApplication : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public string SerialNumber { get; set; }
        [Column] public string IdNo { get; set; }
        [Column] public string ReferenceNumber { get; set; }
        [Column] public string MemberNo { get; set; }
        [Column] public string ApplicationType { get; set; }
        [Column] public string ApplicationNumber { get; set; }
        [Column] public string IdOrInstNumber { get; set; }
        [Column] public string Calibre { get; set; }
        [Column] public string Make { get; set; }
        [Column] public DateTime StatusDate { get; set; }
        [Column] public string Status { get; set; }
        [Column] public string StatusDescription { get; set; }
        [Column] public string NextStep { get; set; }
    }

    [Table("LicenseTokens")]
    public class LicenseToken : Entity
    {
        [Column, PrimaryKey] public string Token { get; set; }
        [Column] public string UserName { get; set; }
        [Column] public DateTime ExpiresAt { get; set; }
    }

    /// <summary>
    /// The service's answer, with its JSON member names (read into FinAdmin's StatusModel).
    /// </summary>
    public class LicenseApplicationAnswer
    {
        public string serialNumber { get; set; }
        public string referenceNumber { get; set; }
        public string memberNo { get; set; }
        public string applicationType { get; set; }
        public string applicationNumber { get; set; }
        public string idorInstNumber { get; set; }
        public string calibre { get; set; }
        public string make { get; set; }
        public DateTime statusDate { get; set; }
        public string status { get; set; }
        public string statusDescription { get; set; }
        public string nextStep { get; set; }
        public string licenseApplicationStatusTimelines { get; set; }
    }

    internal static class LicenceService
    {
        /// <summary>
        /// A new token for a known user and password, or null.
        /// </summary>
        public static string IssueToken(string connectionString, string user, string password)
        {
            string knownUser = ConfigurationManager.AppSettings["LicenseApiUser"];
            string knownPassword = ConfigurationManager.AppSettings["LicenseApiPassword"];
            if (string.IsNullOrEmpty(knownUser) || user != knownUser || password != knownPassword)
            {
                return null;
            }
            var token = new LicenseToken { Token = Guid.NewGuid().ToString("N"), UserName = user, ExpiresAt = DateTime.Now.AddHours(1) };
            using (var db = new FINDataContext(connectionString))
            {
                db.GetTable<LicenseToken>().InsertOnSubmit(token);
                db.SubmitChanges();
            }
            return token.Token;
        }

        public static bool IsValidToken(string connectionString, string token)
        {
            if (string.IsNullOrEmpty(token))
            {
                return false;
            }
            using (var db = new FINDataContext(connectionString))
            {
                DateTime now = DateTime.Now;
                return db.GetTable<LicenseToken>().Any(x => x.Token == token && x.ExpiresAt > now);
            }
        }

        /// <summary>
        /// The application of the serial and ID numbers, or null when there is none.
        /// </summary>
        public static LicenseApplicationAnswer GetLicenseApplication(string connectionString, string serialNumber, string idNo)
        {
            using (var db = new FINDataContext(connectionString) { ObjectTrackingEnabled = false })
            {
                var statuses = db.GetTable<LicenseApplication>()
                    .Where(x => x.SerialNumber == serialNumber && x.IdNo == idNo)
                    .OrderBy(x => x.StatusDate).ThenBy(x => x.ID)
                    .ToList();
                if (statuses.Count == 0)
                {
                    return null;
                }
                LicenseApplication a = statuses.Last();
                return new LicenseApplicationAnswer
                {
                    serialNumber = a.SerialNumber,
                    referenceNumber = a.ReferenceNumber,
                    memberNo = a.MemberNo,
                    applicationType = a.ApplicationType,
                    applicationNumber = a.ApplicationNumber,
                    idorInstNumber = a.IdOrInstNumber,
                    calibre = a.Calibre,
                    make = a.Make,
                    statusDate = a.StatusDate,
                    status = a.Status,
                    statusDescription = a.StatusDescription,
                    nextStep = a.NextStep,
                    licenseApplicationStatusTimelines = string.Join("; ", statuses.Select(x => x.StatusDate.ToString("yyyy-MM-dd") + " " + x.Status))
                };
            }
        }
    }
}
