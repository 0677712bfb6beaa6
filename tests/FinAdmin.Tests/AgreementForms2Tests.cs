using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FinAdmin.UserControls;
using FinDataLib;
using MimeKit;
using System;
using System.Collections.Generic;
using System.Configuration;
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
    /// The forms that the agreement screen opens for mail, SMS, the dealer payment, the branch
    /// journals, firearm tracking and the additional bonus, each opened as its caller opens it on
    /// agreement LB5001 (dealer Alpha Guns, whose branch database is fin_test_branch).
    /// </summary>
    [Collection("Database")]
    public class AgreementForms2Tests : IClassFixture<ApiFixture>, IDisposable
    {
        /// <summary>
        /// The dealer's BranchDatabase, BranchCommand and every branch context in these tests use
        /// this name, so the seeded dealer and the checks reach the same branch database.
        /// </summary>
        const string Branch = "fin_test_branch";
        readonly ApiFixture api;
        readonly DealerInfo dealer;
        readonly LayByAgreement agreement;
        /// <summary>
        /// Stays open for the whole test so the agreement it loads can still reach its ClientUser;
        /// it is disposed last in Dispose, after the forms that hold the agreement are closed.
        /// </summary>
        readonly FINDataContext XDB = new FINDataContext();
        /// <summary>
        /// Text of each message box shown during the test, in order, for the assertions on warnings
        /// and errors.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// The licence test changes values through Set; the instance is disposed with the test in
        /// Dispose.
        /// </summary>
        readonly TestSettings settings = new TestSettings();
        /// <summary>
        /// Forms shown through Open, closed on the UI thread in Dispose.
        /// </summary>
        readonly List<Form> opened = new List<Form>();

        /// <summary>
        /// The branch tables are in the branch database, so they are cleared with BranchCommand
        /// rather than TestDb.Empty. Clearing runs before any insert, so each test starts from the
        /// same rows.
        /// </summary>
        public AgreementForms2Tests(ApiFixture api)
        {
            this.api = api;
            TestDb.Empty("LBConfig", "DealerInfo", "ClientUser", "LayByAgreement", "DealerJournal", "DealerPayments", "ContractNotes",
                "SMSMessages", "SMSGatewayMessages", "Users", "LicenseApplications", "LicenseTokens");
            BranchCommand("DELETE FROM DebtorJournal");
            BranchCommand("DELETE FROM InventorySerialNumbers");
            // The one config row, holding the fixture's API key.
            TestDb.Insert(new LBConfig { APIKey = ApiFixture.ApiKey });
            // Insert returns the stored rows, so [0] carries the DealerId the database generated;
            // the agreement below refers to it.
            dealer = TestDb.Insert(new DealerInfo { TradingName = "Alpha Guns", DebtorsNumber = "QR001", BranchDatabase = Branch })[0];
            var client = TestDb.Insert(new ClientUser { Title = "Mr", FirstName = "John", LastName = "Smith", IdNumber = "8001015009087", CellPhone = "0821234567", EmailName = "john@example.com" })[0];
            var date = new DateTime(2024, 1, 10);
            // The figures are chosen for the tests: 3 terms of 1000 give 3000 repayable, the
            // dealer is owed 2600, and the bonus of 200 is the base the additional-bonus test adds
            // to.
            int layById = TestDb.Insert(new LayByAgreement
            {
                AgreementNumber = "LB5001", CustomerNumber = "C100", InvoiceNumber = "INV77", ClientUserID = client.ID, DealerId = dealer.DealerId, Terms = 3,
                InstalmentAmount = 1000, AmountRepayable = 3000, DealerAmountPayable = 2600, BonusAmount = 200,
                CreateDate = date, InvoiceDate = date, FirstInstallmentDate = date.AddDays(20), FinalInstallmentDate = date.AddDays(20).AddMonths(2)
            })[0].LayById;
            // As ctrlAgreement holds it: loaded by a context that stays open, so ClientUser loads.
            agreement = XDB.LayByAgreements.Single(x => x.LayById == layById);
            // The user name the forms record against their actions.
            PubClass.UserName = "tester";
            // A YesNo box is answered Yes so confirmations proceed; every other box gets OK.
            XtraMessageBox.Answer = (text, caption, buttons) =>
            {
                messages.Add(text);
                return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            };
        }

        /// <summary>
        /// The message-box hook and the SMS account are static, so they are reset here or the next
        /// test would inherit this test's values. Forms are closed before XDB is disposed because
        /// they hold the agreement it loaded.
        /// </summary>
        public void Dispose()
        {
            XtraMessageBox.Answer = null;
            // SendSMS_UnknownAccount_IsNotSentOrStored sets a foreign account; this puts back the
            // configured one.
            FinSMS.clsSMSGateway.Account = ConfigurationManager.AppSettings["SMSAccount"];
            settings.Dispose();
            UiThread.Run(() =>
            {
                foreach (Form form in opened)
                {
                    form.Close();
                }
            });
            XDB.Dispose();
        }

        /// <summary>
        /// A "Lay-by Agreement" credit of 2600 is seeded first, because the form takes the amount
        /// to pay from that journal. Paying then marks the agreement paid, adds one DealerPayment
        /// of 2600, flags the journal Paid and posts an offsetting "LB Dealer Payment" debit of
        /// 2600.
        /// </summary>
        [Fact]
        public void CreateDealerPayment_PaysTheAgreementsJournal()
        {
            UiThread.Run(() =>
            {
                TestDb.Insert(new DealerJournal { DealerID = dealer.DealerId, LayByID = agreement.LayById, JournalDate = agreement.CreateDate, Reference = "LB5001", Credit = 2600, JournalType = "Lay-by Agreement" });
                var form = new frmCreateDealerPayment { LayByID = agreement.LayById };
                Open(form);
                Assert.Equal("2,600.00", Get<TextEdit>(form, "txtDealerAmount").Text);
                Assert.False(Get<CheckEdit>(form, "chkPaid").Checked);

                Get<SimpleButton>(form, "btnPayDealer").PerformClick();

                using (var db = new FINDataContext())
                {
                    var paid = db.LayByAgreements.Single(x => x.LayById == agreement.LayById);
                    // The payment reference is today's short date in the current culture, so the
                    // expected value is built the same way.
                    string reference = DateTime.Now.Date.ToShortDateString();
                    Assert.True(paid.DealerAmountPaid);
                    Assert.Equal(reference, paid.DealerPaymentRef);
                    var payment = db.DealerPayments.Single();
                    Assert.Equal(2600, payment.TotalAmount);
                    Assert.Equal(dealer.DealerId, payment.DealerID);
                    Assert.True(db.DealerJournals.Single(x => x.JournalType == "Lay-by Agreement").Paid);
                    Assert.Equal(2600, db.DealerJournals.Single(x => x.JournalType == "LB Dealer Payment").Debit);
                }
                Assert.True(Get<CheckEdit>(form, "chkPaid").Checked);
                Assert.False(Get<SimpleButton>(form, "btnPayDealer").Enabled);
            });
        }

        /// <summary>
        /// With no dealer journal the form only warns. No DealerPayments row is added and the
        /// agreement is not marked paid.
        /// </summary>
        [Fact]
        public void CreateDealerPayment_WithoutAJournal_PaysNothing()
        {
            UiThread.Run(() =>
            {
                var form = new frmCreateDealerPayment { LayByID = agreement.LayById };
                Open(form);
                Get<SimpleButton>(form, "btnPayDealer").PerformClick();

                Assert.Contains(messages, x => x.Contains("nothing to pay"));
                using (var db = new FINDataContext())
                {
                    Assert.Empty(db.DealerPayments);
                    // DealerAmountPaid may be null or false here, so the check only rules out
                    // true.
                    Assert.NotEqual(true, db.LayByAgreements.Single().DealerAmountPaid);
                }
            });
        }

        /// <summary>
        /// The agreement's bonus is 200. A total of 150 is not above it, so the form warns and
        /// leaves Process enabled. A total of 350 gives an additional 150. That posts a branch
        /// credit to the client's debtor account and a matching debit to the dealer's, a "Lay-by
        /// Bonus" dealer journal and a contract note, and it raises BonusAmount to 350.
        /// </summary>
        [Fact]
        public void ProcessAdditionalBonus_PostsBranchAndDealerJournals()
        {
            UiThread.Run(() =>
            {
                var form = new frmProcessAdditionalBonus { layByAgreement = agreement };
                Open(form);
                Assert.Equal("QR001", Get<TextEdit>(form, "txtQuaraRioLBDebtor").Text);
                Assert.Equal("Alpha Guns", Get<TextEdit>(form, "txtDealerName").Text);
                // A total not above the agreement's bonus of 200 posts nothing.
                Get<TextEdit>(form, "txtTotalBonusses").Text = "150";
                Get<SimpleButton>(form, "btnProcess").PerformClick();
                Assert.Contains("Please add the total Bonus Amount", messages);
                Assert.True(Get<SimpleButton>(form, "btnProcess").Enabled);

                // Setting the total recomputes the additional bonus at once: 350 - 200 = 150.
                Get<TextEdit>(form, "txtTotalBonusses").Text = "350";
                Assert.Equal("150.00", Get<TextEdit>(form, "txtAdditionalBonus").Text);

                Get<SimpleButton>(form, "btnProcess").PerformClick();

                // Process is disabled after one run, so the same bonus cannot be posted twice from
                // this form.
                Assert.False(Get<SimpleButton>(form, "btnProcess").Enabled);
                using (var bdb = new BranchDataContext(FINDataContext.GetBranchConnectionString(Branch)))
                {
                    var journals = bdb.DebtorJournals.OrderBy(x => x.ID).ToList();
                    // Ordered by ID, the client's line is posted before the dealer's.
                    Assert.Equal(new[] { "C100", "QR001" }, journals.Select(x => x.CustomerNumber));
                    Assert.Equal(150, journals[0].Credit);
                    Assert.Equal(150, journals[1].Debit);
                    Assert.All(journals, x => Assert.Equal(agreement.LayById, x.LayByID));
                }
                using (var db = new FINDataContext())
                {
                    var bonus = db.DealerJournals.Single();
                    Assert.Equal("Lay-by Bonus", bonus.JournalType);
                    Assert.Equal(150, bonus.Credit);
                    Assert.False(bonus.Paid);
                    Assert.Equal(350, db.LayByAgreements.Single().BonusAmount);
                    Assert.Contains("Added Additional Bonus of R150.00 Total Bonus R350.00", db.ContractNotes.Single().Note);
                }
            });
        }

        /// <summary>
        /// The dealer is pointed at a branch database that does not exist. On load the form
        /// disables Process and reports the branch as unavailable.
        /// </summary>
        [Fact]
        public void ProcessAdditionalBonus_UnreachableBranch_DisablesProcess()
        {
            UiThread.Run(() =>
            {
                using (var db = new FINDataContext())
                {
                    // The change goes through a separate context with parameters, so the form
                    // reads the new value when it loads the dealer.
                    db.ExecuteCommand("UPDATE DealerInfo SET BranchDatabase = {0} WHERE DealerId = {1}", "fin_test_no_such_branch", dealer.DealerId);
                }
                var form = new frmProcessAdditionalBonus { layByAgreement = agreement };
                Open(form);

                Assert.False(Get<SimpleButton>(form, "btnProcess").Enabled);
                Assert.Contains("Selected branch is not available at the moment. Please try again later.", messages);
            });
        }

        /// <summary>
        /// Three branch lines are seeded, one for the dealer's account QR001 and two for the
        /// client. The form for client C100 lists only the client's lines, with a running balance:
        /// debit 1000 gives 1000, then credit 300 gives 700, and 700 is also the closing balance.
        /// </summary>
        [Fact]
        public void BranchLevelDebtorJournals_ListTheBranchAccountWithItsBalance()
        {
            UiThread.Run(() =>
            {
                using (var bdb = new BranchDataContext(FINDataContext.GetBranchConnectionString(Branch)))
                {
                    bdb.DebtorJournals.InsertOnSubmit(new DebtorJournal { CustomerNumber = "C100", LayByID = agreement.LayById, JournalDate = new DateTime(2024, 2, 1), Reference = "INV77", Debit = 1000 });
                    bdb.DebtorJournals.InsertOnSubmit(new DebtorJournal { CustomerNumber = "QR001", JournalDate = new DateTime(2024, 2, 2), Debit = 50 });
                    bdb.DebtorJournals.InsertOnSubmit(new DebtorJournal { CustomerNumber = "C100", LayByID = agreement.LayById, JournalDate = new DateTime(2024, 3, 1), Reference = "PAY1", Credit = 300 });
                    bdb.SubmitChanges();
                }
                var form = new frmBranchLevelDebtorJournals
                {
                    CustomerName = "John Smith", CustomerNumber = "C100", DealerName = "Alpha Guns", DealerID = dealer.DealerId, LayByID = agreement.LayById, IsDealer = false
                };
                Open(form);

                // Rows reads the grid's rows as the line type the form binds.
                var rows = Rows<clsBranchTransactions.DebtorJournalLine>(Get<GridView>(form, "gvDebtorJournals"));
                Assert.Equal(new[] { "INV77", "PAY1" }, rows.Select(x => x.Reference));
                Assert.Equal(new double[] { 1000, 700 }, rows.Select(x => x.Balance));
                Assert.Equal("700.00", Get<TextEdit>(form, "txtBalance").Text);
            });
        }

        [Fact]
        public void MailOnly_ReachesTheSmtpStandInAndIsNoted()
        {
            UiThread.Run(() =>
            {
                TestDb.Insert(new User { UserName = "tester", Email = "office@example.com", IsActive = true });
                // The using block disposes the SMTP helper even when an assertion fails.
                using (var smtp = new TestSmtp().ForSendMail())
                {
                    var form = new frmMailOnly { iSubject = "General Mail", MailSentTo = agreement.ClientUser.EmailName, layByAgreement = agreement, LayByID = agreement.LayById };
                    Open(form);
                    var body = Get<MemoEdit>(form, "memBody");
                    Assert.StartsWith("Dear Mr Smith,", body.Text);
                    body.Text += "Your item is ready for collection.";

                    Get<SimpleButton>(form, "btnSend").PerformClick();

                    MimeMessage mail = smtp.Mail();
                    Assert.Equal("office@example.com", mail.From.Mailboxes.Single().Address);
                    Assert.Equal("john@example.com", mail.To.Mailboxes.Single().Address);
                    Assert.Equal("General Mail", mail.Subject);
                    Assert.Contains("Your item is ready for collection.", mail.TextBody);
                    using (var db = new FINDataContext())
                    {
                        var note = db.ContractNotes.Single();
                        Assert.Equal(agreement.LayById, note.LayById);
                        Assert.StartsWith("Mail sent to john@example.com: General Mail", note.Note);
                    }
                }
            });
        }

        [Fact]
        public void SendSMS_ReachesTheGatewayAndShowsInTheHistory()
        {
            UiThread.Run(() =>
            {
                FinSMS.clsSMSGateway.Address = api.BaseAddress + "SMS/Send";
                var form = new FinSMS.frmSendSMS { PFT = agreement, UserName = "tester" };
                Open(form);
                Assert.Equal("0821234567", Get<TextEdit>(form, "txtCellNumber").Text);
                Get<MemoEdit>(form, "memMessage").Text = "Your instalment is due.";

                Get<SimpleButton>(form, "btnSend").PerformClick();

                using (var db = new FINDataContext())
                {
                    var taken = db.GetTable<FinApi.SMSGatewayMessage>().Single();
                    Assert.Equal("0821234567", taken.CellNumber);
                    Assert.Equal("Your instalment is due.", taken.Message);
                    Assert.Equal("finadmin-sms", taken.Account);
                }
                var history = new frmSMSHistory { layByAgreement = agreement };
                Open(history);
                var sent = Rows<SMSMessage>(Get<GridView>(history, "gvSMSMessages")).Single();
                Assert.Equal("Your instalment is due.", sent.Message);
                Assert.Equal("tester", sent.ByUser);
            });
        }

        /// <summary>
        /// The gateway returns 0 for an account other than its configured SMSAccount. The form then
        /// reports that the SMS was not sent and stores no history row, and the gateway keeps
        /// nothing.
        /// </summary>
        [Fact]
        public void SendSMS_UnknownAccount_IsNotSentOrStored()
        {
            UiThread.Run(() =>
            {
                FinSMS.clsSMSGateway.Address = api.BaseAddress + "SMS/Send";
                // Dispose restores the configured account after this test.
                FinSMS.clsSMSGateway.Account = "someone-else";
                var form = new FinSMS.frmSendSMS { PFT = agreement, UserName = "tester" };
                Open(form);
                Get<MemoEdit>(form, "memMessage").Text = "Hello";

                Get<SimpleButton>(form, "btnSend").PerformClick();

                Assert.Contains(messages, x => x.StartsWith("The SMS was not sent"));
                using (var db = new FINDataContext())
                {
                    Assert.Empty(db.SMSMessages);
                    Assert.Empty(db.GetTable<FinApi.SMSGatewayMessage>());
                }
            });
        }

        [Fact]
        public void TrackFA_ShowsDispatchAndLicenceStatus()
        {
            UiThread.Run(() =>
            {
                settings.Set("LicenseApiUser", "finadmin");
                settings.Set("LicenseApiPassword", "finadmin-licence");
                using (var bdb = new BranchDataContext(FINDataContext.GetBranchConnectionString(Branch)))
                {
                    bdb.InventorySerialNumbers.InsertOnSubmit(new InventorySerialNumber { InvoiceNumber = "INV77", SerialNumber = "SN123", AlternateSerialNumber = "SN123", Dispatched = true, DispatchDate = new DateTime(2024, 3, 1) });
                    bdb.SubmitChanges();
                }
                TestDb.Insert(new FinApi.LicenseApplication { SerialNumber = "SN123", IdNo = "8001015009087", StatusDate = new DateTime(2024, 3, 15), Status = "Approved" });

                var form = new FATracking.frmTrackFA { Serialnumber = "SN123", IdNumber = agreement.ClientUser.IdNumber, DealerID = agreement.DealerId, InvoiceNumber = agreement.InvoiceNumber };
                Open(form);
                var licence = Get<TextEdit>(form, "txtLicenseStatus");
                // Waits, with a limit of 20, for the licence lookup to replace the placeholder
                // text.
                UiThread.PumpUntil(() => licence.Text != "Checking...", 20);

                Assert.Equal("Dispatched 01/03/2024", Get<TextEdit>(form, "txtBranchStatus").Text);
                Assert.Equal("15/03/2024 : Approved", licence.Text);
            });
        }

        /// <summary>
        /// Show raises Load. DoEvents lets the messages it queued run before the caller asserts on
        /// the controls.
        /// </summary>
        void Open(Form form)
        {
            opened.Add(form);
            form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs one SQL command against the branch database in a context that is closed right
        /// after.
        /// </summary>
        static void BranchCommand(string sql)
        {
            using (var bdb = new BranchDataContext(FINDataContext.GetBranchConnectionString(Branch)))
            {
                bdb.ExecuteCommand(sql);
            }
        }
    }
}
