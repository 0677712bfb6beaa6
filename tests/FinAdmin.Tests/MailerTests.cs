/*
 * Runs the mailer screens, the early-settlements report and the signature editor end to end. Each
 * test builds a screen and hosts it with Show, which waits for the screen's load worker. It then
 * ticks grid rows through the grid's own mouse-down handler and clicks Send, waiting for the send
 * worker before reading the mails captured by smtp and each row's MailResult. The constructor
 * empties and reseeds the tables, so every test starts from the same seven agreements, and routes
 * every message box text into messages so the final summary line can be asserted. Dispose resets
 * the static message-box hook and user name so they don't carry into later tests.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FinAdmin.Classes;
using FinAdmin.UserControls;
using FinDataLib;
using MimeKit;
using RestClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static FinAdmin.Tests.Screens;

namespace FinAdmin.Tests
{
    /// <summary>
    /// The mailers, the early settlements report and the mail signatures, shown as frmFinMain shows
    /// them, over the API and SMTP stand-ins; the signed-in user is "mailer" (office@example.com).
    /// LB5001 John Smith, debit order, active; LB5002 Mary Jones, debit order, debit order active;
    /// LB5003 Peter Brown, debit order, cancelled; LB5004 Anna White and LB5007 Mary Jones, bank
    /// transfer, active; LB5005 Peter Brown, paid up 2024-03-10 before its final date; LB5006 Lucy
    /// Green, paid up 2024-04-20.
    /// </summary>
    [Collection("Database")]
    public class MailerTests : IClassFixture<ApiFixture>, IDisposable
    {
        /// <summary>
        /// Local SMTP server whose received mails the tests read; its Folder also holds the HTML,
        /// picture and style sheet files the tests write.
        /// </summary>
        readonly TestSmtp smtp;
        /// <summary>
        /// Text of every message box in the order shown; tests check the last one, which is the
        /// summary a send ends with.
        /// </summary>
        readonly List<string> messages = new List<string>();

        public MailerTests(ApiFixture api)
        {
            // RestService.BaseAddress is static, so each test sets it again to point at this
            // class's API fixture.
            RestService.BaseAddress = api.BaseAddress;
            ProgramFolder.UseFinAdminExe();
            smtp = new TestSmtp().ForSendMail();
            // Yes/No prompts are answered Yes and anything else OK, so no dialog stops a test, and
            // the text is still recorded.
            XtraMessageBox.Answer = (text, caption, buttons) => { messages.Add(text); return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };

            // Emptying the tables before inserting makes row order and IDs depend only on the
            // inserts below; the "Database" collection keeps xUnit from running these tests in
            // parallel with other tests in that collection.
            TestDb.Empty("LBConfig", "DealerInfo", "ClientUser", "LayByAgreement", "LayByPayments", "PaymentPenalties", "Users");
            TestDb.Insert(new LBConfig { APIKey = ApiFixture.ApiKey });
            TestDb.Insert(new User { UserName = "admin", Email = "admin@example.com", IsActive = true }, new User { UserName = "mailer", Email = "office@example.com", IsActive = true });
            // The signed-in user decides the From address and whose signature ends a mail, as the
            // statement and signature tests check.
            PubClass.UserName = "mailer";
            var dealer = TestDb.Insert(new DealerInfo { TradingName = "Alpha Guns" })[0];
            var john = Client("John", "Smith");
            var mary = Client("Mary", "Jones");
            var peter = Client("Peter", "Brown");
            var anna = Client("Anna", "White");
            var lucy = Client("Lucy", "Green");
            // Two clients hold two agreements each (LB5002/LB5007 and LB5003/LB5005), so the
            // screens must pick rows by agreement, not by client.
            Agreement("LB5001", john, dealer, clsAgreements.PaymentMethod.Debit_Order, clsAgreements.AgreementStatus.Active, null);
            Agreement("LB5002", mary, dealer, clsAgreements.PaymentMethod.Debit_Order, clsAgreements.AgreementStatus.DebitOrderActive, null);
            Agreement("LB5003", peter, dealer, clsAgreements.PaymentMethod.Debit_Order, clsAgreements.AgreementStatus.Cancelled, null);
            Agreement("LB5004", anna, dealer, clsAgreements.PaymentMethod.Transfer, clsAgreements.AgreementStatus.Active, null);
            Agreement("LB5005", peter, dealer, clsAgreements.PaymentMethod.Transfer, clsAgreements.AgreementStatus.Settled, new DateTime(2024, 3, 10));
            Agreement("LB5006", lucy, dealer, clsAgreements.PaymentMethod.Cash, clsAgreements.AgreementStatus.Settled, new DateTime(2024, 4, 20));
            Agreement("LB5007", mary, dealer, clsAgreements.PaymentMethod.Transfer, clsAgreements.AgreementStatus.Active, null);
        }

        public void Dispose()
        {
            XtraMessageBox.Answer = null;
            PubClass.UserName = "";
            smtp.Dispose();
        }

        /// <summary>
        /// Each client's address is its lower-cased first name at one shared domain, so a test can
        /// tell from the To address which client was mailed.
        /// </summary>
        static ClientUser Client(string first, string last)
        {
            return TestDb.Insert(new ClientUser { Title = "Ms", FirstName = first, LastName = last, CellPhone = "0820000000", EmailName = first.ToLower() + "@example.com" })[0];
        }

        /// <summary>3 x 1000 made 2024-01-10, final instalment 2024-12-30; paidUp: all 3000 paid that day.</summary>
        static void Agreement(string number, ClientUser client, DealerInfo dealer, clsAgreements.PaymentMethod method, clsAgreements.AgreementStatus status, DateTime? paidUp)
        {
            // All agreements share these dates and amounts and differ only in number, client,
            // method, status and payment.
            var date = new DateTime(2024, 1, 10);
            var a = TestDb.Insert(new LayByAgreement
            {
                AgreementNumber = number, ClientUserID = client.ID, DealerId = dealer.DealerId, LayByStatusId = (int)status, InstalmentMethod = (int)method,
                Terms = 3, InstalmentAmount = 1000, AmountRepayable = 3000, CreateDate = date, InvoiceDate = date,
                FirstInstallmentDate = new DateTime(2024, 10, 30), FinalInstallmentDate = new DateTime(2024, 12, 30)
            })[0];
            // Only a paid-up agreement gets a payment: one of the full 3000 owed, dated paidUp,
            // which falls before the final instalment date, as the early-settlement report
            // requires.
            if (paidUp != null)
            {
                TestDb.Insert(new LayByPayment { LayByID = a.LayById, DealerID = dealer.DealerId, BranchName = "Branch", ContractNumber = number, PaymentDate = paidUp.Value, DatePaid = paidUp.Value, PaymentAmount = 3000 });
            }
        }

        [Fact]
        public void DebitOrderStatements_MailsTheTickedClientsStatementOnly()
        {
            UiThread.Run(() =>
            {
                // The grid lists the two debit-order agreements that are not cancelled: LB5001
                // (active) and LB5002 (debit order active); LB5003 is left out.
                var screen = new ctrlDebitOrderStatements();
                using (Form form = Show(screen))
                {
                    GridView view = Get<GridView>(screen, "gvStatements");
                    Assert.Equal(new[] { "LB5001", "LB5002" }, Rows<clsStatements.DebitOrderMailItem>(view).Select(x => x.AgreementNumber));
                    Assert.Equal("Mary Jones", Rows<clsStatements.DebitOrderMailItem>(view)[1].ClientName);

                    // Row handles follow the asserted order, so handle 1 is LB5002; only that row
                    // is ticked.
                    Tick(view, 1);
                    Send(screen, "bgwSend");

                    // Single() fails if the unticked LB5001 was mailed as well.
                    MimeMessage mail = smtp.Mails().Single();
                    Assert.Equal("QuaraRio Statement", mail.Subject);
                    Assert.Equal("office@example.com", mail.From.Mailboxes.Single().Address);
                    Assert.Equal("mary@example.com", mail.To.Mailboxes.Single().Address);
                    Assert.Contains("LB5002", mail.HtmlBody);
                    // The unticked row's MailResult stays empty rather than showing a failure, so
                    // unticked rows are skipped, not attempted.
                    Assert.Equal(new[] { "", "Sent" }, Rows<clsStatements.DebitOrderMailItem>(view).Select(x => x.MailResult));
                    Assert.Equal("1 of 1 statement(s) sent.", messages.Last());
                }
            });
        }

        [Fact]
        public void BankTransferMail_MailsThePickedHtmlWithItsPictureToTheTickedClientOnly()
        {
            UiThread.Run(() =>
            {
                // The picture sits beside the HTML and is named by a relative src, so the screen
                // has to resolve it against the HTML file's folder to embed it.
                string html = Path.Combine(smtp.Folder, "bank.html");
                string picture = "logo" + Guid.NewGuid().ToString("N") + ".png";
                File.WriteAllBytes(Path.Combine(smtp.Folder, picture), new byte[] { 137, 80, 78, 71 });
                File.WriteAllText(html, "<html><body><img src=\"" + picture + "\"><p>Please pay into our new account.</p></body></html>");
                var screen = new ctrlBankTransferMail();
                using (Form form = Show(screen))
                {
                    GridView view = Get<GridView>(screen, "gvMailItems");
                    // Only the two active bank-transfer agreements are listed; settled LB5005 is
                    // not, although it is also a transfer.
                    Assert.Equal(new[] { "LB5004", "LB5007" }, Rows<clsStatements.DebitOrderMailItem>(view).Select(x => x.AgreementNumber));

                    Get<ButtonEdit>(screen, "beMailFile").Text = html;
                    Get<TextEdit>(screen, "txtSubject").Text = "New bank account";
                    Tick(view, 0);
                    Send(screen, "bgwSend");

                    MimeMessage mail = smtp.Mails().Single();
                    Assert.Equal("New bank account", mail.Subject);
                    Assert.Equal("anna@example.com", mail.To.Mailboxes.Single().Address);
                    Assert.Contains("Please pay into our new account.", mail.HtmlBody);
                    // Exactly one body part has a Content-Id that the HTML points to with cid:,
                    // which shows the picture was embedded rather than linked.
                    Assert.Single(mail.BodyParts.OfType<MimePart>(), x => x.ContentId != null && mail.HtmlBody.Contains("cid:" + x.ContentId));
                    Assert.Equal(new[] { "Sent", "" }, Rows<clsStatements.DebitOrderMailItem>(view).Select(x => x.MailResult));
                }
            });
        }

        [Fact]
        public void BankTransferMail_NoAddressOrServerDown_ShownPerClient()
        {
            UiThread.Run(() =>
            {
                using (var db = new FINDataContext())
                {
                    // The address is cleared before the screen loads, so row 1 (LB5007) is read
                    // without one.
                    db.ExecuteCommand("UPDATE ClientUser SET EmailName = NULL WHERE FirstName = {0}", "Mary");
                }
                string html = Path.Combine(smtp.Folder, "bank.html");
                File.WriteAllText(html, "<html><body><p>Notice</p></body></html>");
                var screen = new ctrlBankTransferMail();
                using (Form form = Show(screen))
                {
                    GridView view = Get<GridView>(screen, "gvMailItems");
                    Get<ButtonEdit>(screen, "beMailFile").Text = html;
                    Tick(view, 0);
                    Tick(view, 1);
                    // Stopping the server after both ticks makes row 0 fail on the network, while
                    // row 1 fails earlier for lack of an address; neither counts in the summary,
                    // hence 0 of 2.
                    smtp.Server.Stop();
                    Send(screen, "bgwSend");

                    var results = Rows<clsStatements.DebitOrderMailItem>(view).Select(x => x.MailResult).ToList();
                    Assert.StartsWith("Exception: Networking Error", results[0]);
                    Assert.Equal("No e-mail address", results[1]);
                    Assert.Equal("0 of 2 mail(s) sent.", messages.Last());
                }
            });
        }

        [Fact]
        public void PromotionMailer_MailsTheHtmlWithItsStyleSheetToTheTickedPromotionClientOnly()
        {
            UiThread.Run(() =>
            {
                string html = Path.Combine(smtp.Folder, "promo.html");
                // The style sheet is linked by a relative href; the colour assertion shows its
                // rules end up inside the mailed HTML body.
                string css = "promo" + Guid.NewGuid().ToString("N") + ".css";
                File.WriteAllText(Path.Combine(smtp.Folder, css), "p { color: #123456; }");
                File.WriteAllText(html, "<html><head><link rel=\"stylesheet\" href=\"" + css + "\"></head><body><p>Ten percent off in May.</p></body></html>");
                var screen = new ctrlPromotionMailer();
                using (Form form = Show(screen))
                {
                    GridView view = Get<GridView>(screen, "gvPromotion");
                    // The grid lists the surnames of the two clients with settled agreements,
                    // LB5005 and LB5006, in that order, so handle 1 is LB5006's client.
                    Assert.Equal(new[] { "Brown", "Green" }, Rows<PromotionClients>(view).Select(x => x.SurName));

                    Get<ButtonEdit>(screen, "beMailFile").Text = html;
                    Tick(view, 1);
                    Send(screen, "bgwSend");

                    MimeMessage mail = smtp.Mails().Single();
                    Assert.Equal("QuaraRio Promotion", mail.Subject);
                    Assert.Equal("lucy@example.com", mail.To.Mailboxes.Single().Address);
                    Assert.Contains("Ten percent off in May.", mail.HtmlBody);
                    Assert.Contains("color: #123456", mail.HtmlBody);
                    Assert.Equal("1 of 1 mail(s) sent.", messages.Last());
                }
            });
        }

        [Fact]
        public void EarlySettlements_ListTheClientsSettledEarlyInThePeriod()
        {
            UiThread.Run(() =>
            {
                var screen = new ctrlPromotionEarlySettle();
                using (Form form = Show(screen))
                {
                    // The report's period comes from this picker; clicking Process only starts
                    // bgwLoadReport, so Pump waits for it before the rows are read.
                    var dtp = Get<ctrDTPicker>(screen, "DTP");
                    dtp.DateFrom = new DateTime(2024, 3, 1);
                    dtp.DateTo = new DateTime(2024, 3, 31);
                    Get<SimpleButton>(screen, "btnProcessReport").PerformClick();
                    Pump(screen, "bgwLoadReport");

                    var rows = Rows<EarlySettleClients>(Get<GridView>(screen, "gvEarlySettle"));
                    // The first period holds only LB5005's payment; LB5006 was paid up after it
                    // ends.
                    Assert.Equal(new[] { "LB5005" }, rows.Select(x => x.AgreementNumber));
                    Assert.Equal(new DateTime(2024, 3, 10), rows[0].SettleDate);
                    Assert.Equal("peter@example.com", rows[0].EmailAddress);

                    dtp.DateFrom = new DateTime(2024, 4, 1);
                    // This period ends on the very day LB5006 was paid up, so the end day counts
                    // as inside the period.
                    dtp.DateTo = new DateTime(2024, 4, 20);
                    Get<SimpleButton>(screen, "btnProcessReport").PerformClick();
                    Pump(screen, "bgwLoadReport");
                    Assert.Equal(new[] { "LB5006" }, Rows<EarlySettleClients>(Get<GridView>(screen, "gvEarlySettle")).Select(x => x.AgreementNumber));
                }
            });
        }

        [Fact]
        public void MailSignature_SavedForTheUser_EndsTheUsersNextMail()
        {
            UiThread.Run(() =>
            {
                using (var signatures = new frmMailSignatures())
                {
                    signatures.Show();
                    Application.DoEvents();
                    GridView users = Get<GridView>(signatures, "gvUsers");
                    // Row 1 is the second user inserted, "mailer", the signed-in user, so the
                    // saved signature is the one the next mail should use.
                    users.FocusedRowHandle = 1;
                    Assert.Equal("mailer", ((User)users.GetRow(1)).UserName);
                    // A line break and angle brackets make the conversion visible: CRLF must
                    // become <br> and the brackets HTML entities, as the body assertion expects.
                    Get<MemoEdit>(signatures, "memSignature").Text = "Kind regards\r\nJane <Accounts>";
                    Get<SimpleButton>(signatures, "btnSave").PerformClick();
                }
                // Saving for "mailer" leaves the other user's signature empty.
                Assert.Equal("", clsUsers.GetMailSignature("admin"));

                var screen = new ctrlDebitOrderStatements();
                using (Form form = Show(screen))
                {
                    Tick(Get<GridView>(screen, "gvStatements"), 0);
                    Send(screen, "bgwSend");
                }

                Assert.Equal("1 of 1 statement(s) sent.", messages.Last());
                string body = smtp.Mails().Single().HtmlBody;
                Assert.Contains("LB5001", body);
                // The signature is found in its converted HTML form.
                int signature = body.IndexOf("Kind regards<br>Jane &lt;Accounts&gt;");
                Assert.True(signature > body.IndexOf("LB5001"));
                // No LB5001 after the signature, so the signature closes the mail rather than
                // sitting inside the statement.
                Assert.Equal(-1, body.IndexOf("LB5001", signature));
            });
        }

        // ---- helpers ----

        Form Show(Control screen)
        {
            // The screen fills a plain form, then Show waits for its load worker: the
            // early-settlements screen names it bgwLoadReport, the others bgwLoad.
            var form = new Form { Size = new Size(1100, 600) };
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            form.Show();
            Application.DoEvents();
            Pump(screen, screen is ctrlPromotionEarlySettle ? "bgwLoadReport" : "bgwLoad");
            return form;
        }

        /// <summary>Clicks Send and lets the worker finish.</summary>
        static void Send(Control screen, string worker)
        {
            // PerformClick only starts the worker; the send finishes on it, so results are read
            // only after Pump returns.
            Get<SimpleButton>(screen, "btnSend").PerformClick();
            Pump(screen, worker);
        }

        static void Pump(object screen, string worker)
        {
            var bgw = Get<BackgroundWorker>(screen, worker);
            // PumpUntil keeps the UI thread processing messages while polling, so the worker's
            // completion events, raised on that thread, can run; 60 bounds the wait.
            UiThread.PumpUntil(() => !bgw.IsBusy, 60);
        }

        /// <summary>Ticks the row's check box, as a click on it does.</summary>
        static void Tick(GridView view, int rowHandle)
        {
            // OnRowMouseDown is looked up by name among GridView's non-public members; if none
            // exists, GetMethod returns null and Invoke throws, failing the test.
            typeof(GridView).GetMethod("OnRowMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), rowHandle, null, true });
        }
    }
}
