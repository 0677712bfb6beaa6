using EASendMail;
using FinAdmin.Classes;
using FinDataLib;
using MimeKit;
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace FinAdmin.Tests
{
    /// <summary>
    /// SendMail's senders through the SMTP stand-in on a free loopback port; each message it takes is
    /// read back from its .eml file. The statement comes from the API stand-in over the test database.
    /// </summary>
    [Collection("Database")]
    public class SendMailTests : IClassFixture<ApiFixture>, IDisposable
    {
        // A 1x1 PNG.
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");

        readonly string temp;
        readonly TestSmtp smtp;

        public SendMailTests(ApiFixture api)
        {
            RestClasses.RestService.BaseAddress = api.BaseAddress;
            ProgramFolder.UseFinAdminExe();
            temp = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Temp");
            smtp = new TestSmtp().ForSendMail();
        }

        public void Dispose()
        {
            smtp.Dispose();
        }

        static clsStatements.DebitOrderMailItem StatementAgreement()
        {
            TestDb.Empty("LBConfig", "DealerInfo", "ClientUser", "LayByAgreement", "LayByPayments", "PaymentPenalties");
            TestDb.Insert(new LBConfig { APIKey = ApiFixture.ApiKey });
            var dealer = TestDb.Insert(new DealerInfo { TradingName = "Alpha Guns" })[0];
            var client = TestDb.Insert(new ClientUser { Title = "Mr", FirstName = "John", LastName = "Smith", IdNumber = "8001015009087" })[0];
            var date = new DateTime(2024, 1, 10);
            var a = TestDb.Insert(new LayByAgreement
            {
                AgreementNumber = "LB4001", ClientUserID = client.ID, DealerId = dealer.DealerId, Terms = 3, InstalmentAmount = 1000, AmountRepayable = 3000,
                CreateDate = date, InvoiceDate = date, FirstInstallmentDate = date.AddDays(20), FinalInstallmentDate = date.AddDays(20).AddMonths(2)
            })[0];
            TestDb.Insert(new LayByPayment { LayByID = a.LayById, DealerID = dealer.DealerId, BranchName = "Branch", ContractNumber = "LB4001", PaymentDate = date.AddDays(20), DatePaid = date.AddDays(20), PaymentAmount = 1000 });
            return new clsStatements.DebitOrderMailItem { LayById = a.LayById, AgreementNumber = "LB4001" };
        }

        [Fact]
        public void SendEMail_HtmlWithPictureAttachmentAndCc()
        {
            File.WriteAllBytes(Path.Combine(temp, "logo.png"), Png);
            File.WriteAllText(Path.Combine(temp, "temp.html"), "<html><body><p>Hello Mary</p><img src=\"logo.png\"></body></html>");
            string terms = Path.Combine(temp, "terms.txt");
            File.WriteAllText(terms, "Terms and conditions");

            SendMail.SendEMail(new SmtpClient(), "office@example.com", "Welcome", "mary@example.com", "branch@example.com", new ArrayList { terms }, out string err);

            Assert.Equal("", err);
            MimeMessage mail = smtp.Mail();
            Assert.Equal("Welcome", mail.Subject);
            Assert.Equal("mary@example.com", mail.To.Mailboxes.Single().Address);
            Assert.Equal("branch@example.com", mail.Cc.Mailboxes.Single().Address);
            Assert.Contains("Hello Mary", mail.HtmlBody);
            MimePart picture = mail.BodyParts.OfType<MimePart>().Single(x => x.ContentType.MimeType == "image/png");
            Assert.Contains("cid:" + picture.ContentId, mail.HtmlBody);
            Assert.Equal("terms.txt", mail.Attachments.OfType<MimePart>().Single().FileName);
        }

        [Fact]
        public void SendSimpleEMail_PlainText()
        {
            SendMail.SendSimpleEMail(new SmtpClient(), "office@example.com", "Reminder", "john@example.com", "", new ArrayList(), "Your instalment is due.", out string err);

            Assert.Equal("", err);
            MimeMessage mail = smtp.Mail();
            Assert.Null(mail.HtmlBody);
            Assert.Equal("text/plain", mail.Body.ContentType.MimeType);
            Assert.Equal("Your instalment is due.", mail.TextBody.Trim());
        }

        [Fact]
        public async Task SendBackgroundEMail_ReturnsTrueAndArrives()
        {
            File.WriteAllText(Path.Combine(temp, "notice.html"), "<html><body><p>Our bank details changed</p></body></html>");

            Assert.True(await SendMail.SendBackgroundEMail(new SmtpClient(), "office@example.com", "Notice", "john@example.com", "", new ArrayList(), "notice.html"));

            MimeMessage mail = smtp.Mail();
            Assert.Equal("Notice", mail.Subject);
            Assert.Contains("Our bank details changed", mail.HtmlBody);
        }

        [Fact]
        public async Task SendStatementMail_ArrivesWithTheAgreementsStatement()
        {
            Assert.True(await SendMail.SendStatementMail(StatementAgreement(), "office@example.com", "john@example.com"));

            MimeMessage mail = smtp.Mail();
            Assert.Equal("QuaraRio Statement", mail.Subject);
            Assert.Equal("john@example.com", mail.To.Mailboxes.Single().Address);
            Assert.Contains("LB4001", mail.HtmlBody);
            Assert.Contains("Smith", mail.HtmlBody);
            Assert.Contains("Balance outstanding: 2,000.00", mail.HtmlBody);
            Assert.True(File.Exists(Path.Combine(temp, "LB4001.html")));
        }

        [Fact]
        public async Task ServerDown_EachSenderReportsItsError()
        {
            var item = StatementAgreement();
            File.WriteAllText(Path.Combine(temp, "temp.html"), "<html><body><p>Hello</p></body></html>");
            smtp.Server.Stop();

            SendMail.SendEMail(new SmtpClient(), "office@example.com", "Welcome", "mary@example.com", "", new ArrayList(), out string err);
            Assert.StartsWith("Exception: Networking Error", err);
            SendMail.SendSimpleEMail(new SmtpClient(), "office@example.com", "Reminder", "john@example.com", "", new ArrayList(), "Due.", out err);
            Assert.StartsWith("Exception: Networking Error", err);
            Assert.False(await SendMail.SendBackgroundEMail(new SmtpClient(), "office@example.com", "Notice", "john@example.com", "", new ArrayList(), "temp.html"));
            Assert.False(await SendMail.SendStatementMail(item, "office@example.com", "john@example.com"));
            Assert.Empty(Directory.GetFiles(smtp.Folder));
        }
    }
}
