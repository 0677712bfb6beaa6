/*
 * Drives the branch payment and non-payment recon screens end to end through their real WinForms
 * controls, against a database the constructor empties and reseeds and a REST server supplied by
 * the fixture. Each UI test shows the outer screen on a form and finds inner controls by name. It
 * then clicks grid rows and buttons and pumps messages until the named BackgroundWorkers stop and
 * the loading panel hides. Finally it reads the tables back through FINDataContext to check what
 * posting, processing or cancelling left. Message boxes are answered automatically and their texts
 * collected, and the mail tests read the message captured by a local SMTP receiver.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FinAdmin.UserControls;
using FinAdmin.User_Forms;
using FinDataLib;
using FinDataLib.Classes;
using MimeKit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static FinAdmin.Tests.Screens;

namespace FinAdmin.Tests
{
    /// <summary>
    /// "Payments at Dealer" (ucBranchPayments) as the main window opens it, on dealer Alpha's data:
    /// branch payments P1 500 and P2 400; agreements A1 (dealer amount 600) and A2 (300); a bonus of
    /// 100 on A1; non-payers N1 (dealer amount 1000) and N2 (500), nothing paid for over 90 days.
    /// </summary>
    [Collection("Database")]
    public class BranchReconTests : IClassFixture<ApiFixture>, IDisposable
    {
        /// <summary>
        /// Created only by StartSmtp, so tests that send no mail leave it null and Dispose skips
        /// it.
        /// </summary>
        TestSmtp smtp;
        readonly DealerInfo dealer;
        readonly LayByAgreement A1, A2, N1, N2;
        readonly LayByPayment P1, P2;
        readonly DealerJournal J1, Bonus;
        /// <summary>
        /// Every message box text lands here in the order shown, because the constructor routes
        /// XtraMessageBox through Answer; Mail and the second non-payment test read only the last
        /// entry.
        /// </summary>
        readonly List<string> messages = new List<string>();

        public BranchReconTests(ApiFixture api)
        {
            // The REST client's base address is static, so setting it before any screen is built
            // sends every later client call in the test to the fixture's server.
            RestClasses.RestService.BaseAddress = api.BaseAddress;
            // Emptying these tables means each test sees only the rows seeded below plus its own;
            // xUnit runs tests that share the "Database" collection one after another, so no other
            // test refills them meanwhile.
            TestDb.Empty("LBConfig", "DealerInfo", "Users", "BankAccountsFF", "LayByAgreement", "LayByPayments", "DealerJournal",
                "DealerPaymentsRecon", "DealerNonPaymentsRecon", "LayByNonPayments", "BankStatement", "BSMapping", "AgreementPromissory", "InteconInstallments");
            TestDb.Insert(new LBConfig { APIKey = ApiFixture.ApiKey });
            // The user name matches PubClass.UserName set further down, and the mail tests expect
            // this user's email as the sender.
            TestDb.Insert(new User { UserName = "tester", Email = "office@example.com", IsActive = true });
            TestDb.Insert(new BankAccountsFF { Account_Name = "Main" });
            // The mail tests expect the schedule attachments to be named after the registered
            // name, not the trading name.
            dealer = TestDb.Insert(new DealerInfo { TradingName = "Alpha Guns", RegisteredName = "Alpha Guns Pty", EmailAddress = "alpha@example.com" })[0];
            // A1 and A2 keep DealerAmountPayable at zero; the 600 and 300 the agreement grid shows
            // match the credits of their "Lay-by Agreement" journals below.
            A1 = Agreement("LB7001", DateTime.Today.AddDays(-20));
            A2 = Agreement("LB7002", DateTime.Today.AddDays(-10));
            // N1 and N2 were created 200 and 150 days ago with dealer amounts 1000 and 500; with
            // no recent payment, both come up as non-payers.
            N1 = Agreement("LB7101", DateTime.Today.AddDays(-200), 1000);
            N2 = Agreement("LB7102", DateTime.Today.AddDays(-150), 500);
            // P1 500 and P2 400 give a payment recon 900 to spend; neither is marked processed, so
            // both are listed on a new recon.
            P1 = TestDb.Insert(new LayByPayment { LayByID = A1.LayById, DealerID = dealer.DealerId, PaymentDate = DateTime.Today.AddDays(-5), DatePaid = DateTime.Today, PaymentAmount = 500 })[0];
            P2 = TestDb.Insert(new LayByPayment { LayByID = A2.LayById, DealerID = dealer.DealerId, PaymentDate = DateTime.Today.AddDays(-3), DatePaid = DateTime.Today, PaymentAmount = 400 })[0];
            // N1's only payment, 180 days back, is already marked branch processed, which keeps it
            // off the payment recon lists; the first test's cancel check excludes this row for
            // that reason.
            TestDb.Insert(new LayByPayment { LayByID = N1.LayById, DealerID = dealer.DealerId, PaymentDate = DateTime.Today.AddDays(-180), PaymentAmount = 100, ReconBranchProcessed = true });
            // Only J1 and Bonus are kept because tests compare journal IDs against them; A2's 300
            // journal is checked only through grid values and totals.
            J1 = Journal(A1, "Lay-by Agreement", 600);
            Journal(A2, "Lay-by Agreement", 300);
            Bonus = Journal(A1, "Lay-by Bonus", 100);

            PubClass.UserName = "tester";
            // Yes answers a Yes/No question and OK answers anything else, so every confirmation
            // the screens ask for goes ahead.
            XtraMessageBox.Answer = (text, caption, buttons) =>
            {
                messages.Add(text);
                return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            };
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so the constructor reseeds per test and this
        /// stops that test's mail receiver if one was started.
        /// </summary>
        public void Dispose()
        {
            smtp?.Dispose();
        }

        /// <summary>
        /// Every agreement is Active with three instalments of 1000 (3000 repayable), first due ten
        /// days and last seventy days after creation; only the dealer amount varies by caller.
        /// </summary>
        LayByAgreement Agreement(string number, DateTime created, double dealerAmount = 0)
        {
            return TestDb.Insert(new LayByAgreement
            {
                AgreementNumber = number, DealerId = dealer.DealerId, LayByStatusId = (int)clsAgreements.AgreementStatus.Active, Terms = 3,
                CreateDate = created, InvoiceDate = created, FirstInstallmentDate = created.AddDays(10), FinalInstallmentDate = created.AddDays(70),
                AmountRepayable = 3000, InstalmentAmount = 1000, DealerAmountPayable = dealerAmount, NonPaymentRef = "NA"
            })[0];
        }

        /// <summary>
        /// The journal is dated on its agreement's creation day and referenced by its agreement
        /// number; the type string separates agreement lines from bonuses, and the credit carries
        /// the amount.
        /// </summary>
        DealerJournal Journal(LayByAgreement a, string type, double credit)
        {
            return TestDb.Insert(new DealerJournal { DealerID = dealer.DealerId, LayByID = a.LayById, JournalDate = a.CreateDate, Reference = a.AgreementNumber, Credit = credit, JournalType = type, PaymentRef = "NA" })[0];
        }

        [Fact]
        public void PaymentRecon_PostedProcessedAndCancelledBack()
        {
            UiThread.Run(() =>
            {
                using (Form form = Show(out ctrlBranchPaymentRecon recon))
                {
                    // Before anything is picked, the payment balances show 500 and 400 and the
                    // agreement amounts 600 and 300.
                    OpenNewRecon(recon, "bgwLoadPayments");
                    Assert.Equal(new[] { 500.0, 400.0 }, Rows<clsDealerPayments.PaymentsAtDealer>(Get<GridView>(recon, "gvPaymentsAtBranch")).Select(x => x.Balance));
                    Assert.Equal(new[] { 600.0, 300.0 }, Rows<clsDealerPayments.AgreementsToRecon>(Get<GridView>(recon, "gvAgreements")).Select(x => x.DealerAmount));

                    // A1 600 and the bonus 100 fit the payments' 900; A2's 300 more does not and is undone
                    ClickRow(Get<GridControl>(recon, "gridControl3"), 0, 0);
                    // Tab 1 holds the bonuses; picking its row 0 adds the 100 bonus to A1's 600.
                    SelectTab(recon, 1);
                    ClickRow(Get<GridControl>(recon, "gridControl4"), 0, 0);
                    ClickRow(Get<GridControl>(recon, "gridControl3"), 1, 0);
                    // Only row 0 stays selected after the third click; the selected value shows
                    // A1's 600 alone, while the balance is 900 less 600 less the 100 bonus, which
                    // is 200.
                    Assert.Equal(new[] { 0 }, Get<GridView>(recon, "gvAgreements").GetSelectedRows());
                    Assert.Equal("600.00", Get<TextEdit>(recon, "txtSelectedValue").Text);
                    Assert.Equal("200.00", Get<TextEdit>(recon, "txtBalance").Text);

                    // Posting runs bgwPostRecon and then reloads through bgwLoadPosted, and Click
                    // waits for both before the database is read.
                    Click(recon, "btnPostRecon", "bgwPostRecon", "bgwLoadPosted");
                    int id;
                    using (var db = new FINDataContext())
                    {
                        DealerPaymentsRecon r = db.DealerPaymentsRecons.Single();
                        id = r.ID;
                        Assert.True(r.Posted);
                        // 700 is the 600 agreement plus the 100 bonus, spent in payment order:
                        // P1's 500 drops to 0 and P2 gives 200 of its 400, keeping 200.
                        Assert.Equal(700, r.TotalAmount);
                        Assert.Equal(new[] { 0.0, 200.0 }, db.LayByPayments.Where(x => x.ReconID == id && x.ReconPosted).OrderBy(x => x.ID).Select(x => x.ReconBalance).ToArray());
                        Assert.Equal(new[] { J1.ID, Bonus.ID }, db.DealerJournals.Where(x => x.ReconID == id && x.ReconPosted).OrderBy(x => x.ID).Select(x => x.ID).ToArray());
                    }

                    // Processing stamps the recon's payment ref and marks both payments processed
                    // and paid over; P2's unused 200 goes into a void split row that points back
                    // to P2 and to this recon.
                    Click(recon, "btnProcessPayment", "bgwLoadPosted");
                    using (var db = new FINDataContext())
                    {
                        Assert.Equal("Recon" + id, db.DealerPaymentsRecons.Single().PaymentRef);
                        Assert.True(db.LayByPayments.Where(x => x.ID == P1.ID || x.ID == P2.ID).All(x => x.ReconBranchProcessed && x.PaidToFinProvider));
                        LayByPayment split = db.LayByPayments.Single(x => x.PaymentVoid == true);
                        Assert.Equal(new object[] { 200.0, P2.ID, id, "Recon" }, new object[] { split.PaymentAmount, split.SplitID, split.RecordID, split.VoidReason });
                        Assert.True(db.DealerJournals.Single(x => x.ID == J1.ID).Paid);
                        LayByAgreement a1 = db.LayByAgreements.Single(x => x.LayById == A1.LayById);
                        Assert.True(a1.DealerAmountPaid == true && a1.DealerPaymentRef == "Recon" + id);
                        // The 100 and 600 debits are the "Recon " journals that pay the bonus and
                        // A1's dealer amount.
                        Assert.Equal(new[] { 100.0, 600.0 }, db.DealerJournals.Where(x => x.JournalType.StartsWith("Recon ")).Select(x => x.Debit).OrderBy(x => x).ToArray());
                    }
                    // the next recon of the dealer has only the split's unused 200
                    Assert.Equal(new[] { 200.0 }, clsDealerPayments.GetPaymentRecons(dealer.DealerId).Select(x => x.Balance));

                    // Cancelling processing undoes the split row, the processed flags except N1's
                    // seeded one, the "Recon " journals, the Paid flags and A1's dealer-paid mark,
                    // while the recon stays posted.
                    Click(recon, "btnCancelProcessedRecon", "bgwLoadPosted");
                    using (var db = new FINDataContext())
                    {
                        Assert.False(db.DealerPaymentsRecons.Single().Processed);
                        Assert.False(db.LayByPayments.Any(x => x.PaymentVoid == true || (x.ReconBranchProcessed && x.LayByID != N1.LayById)));
                        Assert.False(db.DealerJournals.Any(x => x.JournalType.StartsWith("Recon ") || x.Paid));
                        Assert.NotEqual(true, db.LayByAgreements.Single(x => x.LayById == A1.LayById).DealerAmountPaid);
                    }

                    // Cancelling the recon itself then unposts its payments and journals and
                    // reloads through bgwLoadPayments, so the grid shows the full 500 and 400
                    // again.
                    Click(recon, "btnCancelRecon", "bgwLoadPayments");
                    using (var db = new FINDataContext())
                    {
                        Assert.False(db.DealerPaymentsRecons.Single().Posted);
                        Assert.False(db.LayByPayments.Any(x => x.ReconPosted) || db.DealerJournals.Any(x => x.ReconPosted));
                    }
                    Assert.Equal(new[] { 500.0, 400.0 }, Rows<clsDealerPayments.PaymentsAtDealer>(Get<GridView>(recon, "gvPaymentsAtBranch")).Select(x => x.Balance));
                }
            });
        }

        [Fact]
        public void PaymentRecon_PostedReconKeepsItsLines_NextReconStartsAfreshAndPostsItself()
        {
            UiThread.Run(() =>
            {
                // A third payment of 200 on A2 raises the money to 1100; picking A1 600, A2 300
                // and the bonus 100 uses 1000 of it.
                TestDb.Insert(new LayByPayment { LayByID = A2.LayById, DealerID = dealer.DealerId, PaymentDate = DateTime.Today.AddDays(-2), DatePaid = DateTime.Today, PaymentAmount = 200 });
                using (Form form = Show(out ctrlBranchPaymentRecon recon))
                {
                    OpenNewRecon(recon, "bgwLoadPayments");
                    ClickRow(Get<GridControl>(recon, "gridControl3"), 0, 0);
                    ClickRow(Get<GridControl>(recon, "gridControl3"), 1, 0);
                    SelectTab(recon, 1);
                    ClickRow(Get<GridControl>(recon, "gridControl4"), 0, 0);
                    Click(recon, "btnPostRecon", "bgwPostRecon", "bgwLoadPosted");
                    // The first recon's ID is read now so the second recon can be checked as the
                    // next ID.
                    int first = new FINDataContext().DealerPaymentsRecons.Single().ID;

                    // clicking the posted recon's rows changes neither its balances nor its amount
                    OpenRecon(recon, 0, "bgwLoadPosted");
                    // Reopened, the posted recon reports its saved 900 of agreements and balances
                    // 0, 0 and 100, the third payment keeping what is left of 1100 after 1000.
                    SelectTab(recon, 0);
                    ClickRow(Get<GridControl>(recon, "gridControl3"), 0, 0);
                    Assert.Equal("900.00", Get<TextEdit>(recon, "txtSelectedValue").Text);
                    Assert.Equal(new[] { 0.0, 0.0, 100.0 }, Rows<clsDealerPayments.PaymentsAtDealer>(Get<GridView>(recon, "gvPaymentsAtBranch")).Select(x => x.Balance));

                    // the next recon takes the 100 left, and none of the first recon's bonus
                    var n2 = Journal(N2, "Lay-by Agreement", 50);
                    // N2's 50 journal is the only unassigned agreement line, and the 100 left
                    // covers it, so clicking it keeps it selected.
                    OpenNewRecon(recon, "bgwLoadPayments");
                    ClickRow(Get<GridControl>(recon, "gridControl3"), 0, 0);
                    Assert.Equal(new[] { 0 }, Get<GridView>(recon, "gvAgreements").GetSelectedRows());

                    // with the focus moved to the first recon, Post posts the recon loaded
                    Get<GridView>(recon, "gvDealerPayments").FocusedRowHandle = 1;
                    // The check below shows the post goes to the second recon with 50 while the
                    // first keeps its 1000.
                    Click(recon, "btnPostRecon", "bgwPostRecon", "bgwLoadPosted");
                    using (var db = new FINDataContext())
                    {
                        Assert.Equal(new[] { (first, true, 1000.0), (first + 1, true, 50.0) }, db.DealerPaymentsRecons.OrderBy(x => x.ID).AsEnumerable().Select(x => (x.ID, x.Posted, x.TotalAmount)));
                        Assert.Equal(first + 1, db.DealerJournals.Single(x => x.ID == n2.ID).ReconID);
                    }
                }
            });
        }

        [Fact]
        public void PaymentRecon_CancelledProcessing_ReopensTheBonusItPaid()
        {
            UiThread.Run(() =>
            {
                // A1's first bonus was paid by an earlier recon; its second is paid by this one
                new FINDataContext().ExecuteCommand("UPDATE DealerJournal SET Paid = 1, Posted = 1, ReconPosted = 1, ReconID = 99 WHERE ID = {0}", Bonus.ID);
                // The checks expect this recon 99 payment journal to outlast the cancel; the new
                // 50 bonus is then the only open bonus, shown as row 0.
                var earlier = TestDb.Insert(new DealerJournal { DealerID = dealer.DealerId, LayByID = A1.LayById, JournalDate = DateTime.Today, Debit = 100, JournalType = "Recon Bonus Payment", Paid = true, ReconID = 99, PaymentRef = "Recon99" })[0];
                var second = Journal(A1, "Lay-by Bonus", 50);
                using (Form form = Show(out ctrlBranchPaymentRecon recon))
                {
                    OpenNewRecon(recon, "bgwLoadPayments");
                    SelectTab(recon, 1);
                    // Only the second bonus is picked, with no agreement, and the recon is then
                    // posted, processed and its processing cancelled in turn.
                    ClickRow(Get<GridControl>(recon, "gridControl4"), 0, 0);
                    Click(recon, "btnPostRecon", "bgwPostRecon", "bgwLoadPosted");
                    Click(recon, "btnProcessPayment", "bgwLoadPosted");
                    Click(recon, "btnCancelProcessedRecon", "bgwLoadPosted");
                }
                using (var db = new FINDataContext())
                {
                    // After the cancel, the first bonus keeps its Paid flag from recon 99, the
                    // second is open again, and recon 99's journal is the only "Recon Bonus
                    // Payment" left.
                    Assert.True(db.DealerJournals.Single(x => x.ID == Bonus.ID).Paid);
                    Assert.False(db.DealerJournals.Single(x => x.ID == second.ID).Paid);
                    Assert.Equal(new[] { earlier.ID }, db.DealerJournals.Where(x => x.JournalType == "Recon Bonus Payment").Select(x => x.ID).ToArray());
                }
            });
        }

        [Fact]
        public void PaymentRecon_AddNewBesideAPostedRecon_LeavesItAsItWas()
        {
            UiThread.Run(() =>
            {
                // A posted recon of 700 already exists for the dealer before Add New is pressed.
                TestDb.Insert(new DealerPaymentsRecon { DealerID = dealer.DealerId, TransactionDate = DateTime.Today, PaymentDate = DateTime.Today, PaymentRef = "NA", TotalAmount = 700, Posted = true });
                using (Form form = Show(out ctrlBranchPaymentRecon recon))
                {
                    OpenNewRecon(recon, "bgwLoadPayments");
                    using (var db = new FINDataContext())
                    {
                        // Add New creates a second, unposted recon with amount 0 and leaves the
                        // existing one posted at 700.
                        Assert.Equal(new[] { (true, 700.0), (false, 0.0) }, db.DealerPaymentsRecons.OrderBy(x => x.ID).AsEnumerable().Select(x => (x.Posted, x.TotalAmount)));
                    }
                }
            });
        }

        [Fact]
        public void Recons_AddNewBesideAPostedRecon_ShowsTheNewRecon()
        {
            UiThread.Run(() =>
            {
                // Both tables get a posted recon with reference "REC-1", so a reference field
                // bound to the wrong recon would show that text instead of "NA".
                TestDb.Insert(new DealerPaymentsRecon { DealerID = dealer.DealerId, TransactionDate = DateTime.Today, PaymentDate = DateTime.Today, PaymentRef = "REC-1", TotalAmount = 700, Posted = true });
                TestDb.Insert(new DealerNonPaymentsRecon { DealerID = dealer.DealerId, TransactionDate = DateTime.Today, PaymentDate = DateTime.Today, PaymentRef = "NA", Reference = "REC-1", TotalAmount = 700, Posted = true });
                // Tab 0 shows the payment recon and tab 1 the non-payment recon, so the same steps
                // cover both controls through the base Control type.
                for (int tab = 0; tab < 2; tab++)
                {
                    using (Form form = Show(out Control recon, tab))
                    {
                        PickDealer(recon);
                        Get<SimpleButton>(recon, "btnAddNew").PerformClick();
                        // the reference field shows the new recon, so what is typed there goes on it
                        Assert.Equal("NA", Get<TextEdit>(recon, "textEdit16").Text);
                    }
                }
            });
        }

        [Fact]
        public void PaymentRecon_ScheduleMailedAsPdfAndXml()
        {
            UiThread.Run(() =>
            {
                // The mail receiver is started before the screen exists, so it is ready when the
                // mail window sends.
                StartSmtp();
                using (Form form = Show(out ctrlBranchPaymentRecon recon))
                {
                    OpenNewRecon(recon, "bgwLoadPayments");
                    // Only A1's 600 is picked, within the 900, and the recon is posted so the
                    // schedule has a line.
                    ClickRow(Get<GridControl>(recon, "gridControl3"), 0, 0);
                    Click(recon, "btnPostRecon", "bgwPostRecon", "bgwLoadPosted");
                    int id = new FINDataContext().DealerPaymentsRecons.Single().ID;

                    Get<SimpleButton>(recon, "btnPrintPaymentSchedule").PerformClick();
                    // Printing opens a schedule preview window, which is found by its title and
                    // closed so the test can go on.
                    Application.OpenForms.Cast<Form>().Single(x => x.Text == "Branch Payment Recon Schedule").Close();

                    // The expected name starts with the dealer's registered name and ends with the
                    // recon's payment ref.
                    MimeMessage mail = Mail(recon, "Alpha Guns Pty Recon Shedule - Recon" + id);
                    Assert.Equal("QuaraRio Layby Recon", mail.Subject);
                    Assert.Equal("alpha@example.com", mail.To.Mailboxes.Single().Address);
                    Assert.Equal("office@example.com", mail.From.Mailboxes.Single().Address);
                    Assert.Contains("Please find attached", mail.HtmlBody);
                }
            });
        }

        [Fact]
        public void NonPaymentRecon_PostedAndCancelled()
        {
            UiThread.Run(() =>
            {
                using (Form form = Show(out ctrlBranchNonPaymentRecon recon, 1))
                {
                    // Tab 1 holds the non-payment recon; opening a new one lists N1 and N2 in an
                    // order the grid decides.
                    OpenNewRecon(recon, "bgwLoadPayments");
                    var nonPayers = Get<GridView>(recon, "gvNonPayments");
                    Assert.Equal(new[] { N1.LayById, N2.LayById }, Rows<RestClasses.DebtorNonPaymentReport>(nonPayers).Select(x => x.LayById).OrderBy(x => x));
                    // N1's row is looked up so N1 is picked first and N2 second, whatever the grid
                    // order; 1 - n1 is the other row.
                    int n1 = Rows<RestClasses.DebtorNonPaymentReport>(nonPayers).FindIndex(x => x.LayById == N1.LayById);
                    ClickRow(Get<GridControl>(recon, "gridControl2"), n1, 0);
                    ClickRow(Get<GridControl>(recon, "gridControl2"), 1 - n1, 0);
                    // Use Selection makes the picked non-payers, 1500 in all, the recon's target;
                    // DoEvents lets the screen finish handling it.
                    Get<SimpleButton>(recon, "btnUseSelection").PerformClick();
                    Application.DoEvents();

                    // A1's 600 and the bonus's 100 are set off against the non-payers, N1 first
                    ClickRow(Get<GridControl>(recon, "gridControl3"), 0, 0);
                    SelectTab(recon, 1);
                    ClickRow(Get<GridControl>(recon, "gridControl4"), 0, 0);
                    // 800 is the 1500 of non-payers less 600 and 100.
                    Assert.Equal("800.00", Get<TextEdit>(recon, "txtBalance").Text);

                    Click(recon, "btnPostRecon", "bgwPostRecon", "bgwLoadPosted");
                    int id;
                    using (var db = new FINDataContext())
                    {
                        DealerNonPaymentsRecon r = db.DealerNonPaymentsRecons.Single();
                        id = r.ID;
                        Assert.True(r.Posted);
                        // All 700 is set off against N1. N1's row keeps dealer amount 1000 with
                        // 300 left and is posted, and an unposted 300 balance entry is added for
                        // N1, while N2 is untouched.
                        Assert.Equal(700, r.TotalAmount);
                        var rows = db.LayByNonPayments.OrderBy(x => x.ID).ToList();
                        Assert.Equal(new object[] { N1.LayById, 1000.0, 300.0, true, N1.LayById, 300.0, false },
                            new object[] { rows[0].LayByID, rows[0].DealerAmount, rows[0].ReconBalance, rows[0].Posted, rows[1].LayByID, rows[1].DealerAmount, rows[1].Posted });
                        Assert.True(rows[1].IsReconBalanceEntry);
                        LayByAgreement n = db.LayByAgreements.Single(x => x.LayById == N1.LayById);
                        // Posting flags N1 as a posted non-payment and sets its ref to the recon's
                        // ID as text.
                        Assert.True(n.NonPayment && n.NonPaymentPosted && n.NonPaymentRef == id.ToString());
                        Assert.False(db.LayByAgreements.Single(x => x.LayById == N2.LayById).NonPaymentPosted);
                        Assert.Equal(new[] { J1.ID, Bonus.ID }, db.DealerJournals.Where(x => x.ReconID == id && x.ReconPosted).OrderBy(x => x.ID).Select(x => x.ID).ToArray());
                    }
                    // After the reload only N1 is listed, through its balance entry, and N2 is off
                    // the list.
                    Assert.Equal(new[] { N1.LayById }, Rows<RestClasses.DebtorNonPaymentReport>(nonPayers).Select(x => x.LayById));

                    Get<SimpleButton>(recon, "btnPrintPaymentSchedule").PerformClick();
                    Application.OpenForms.Cast<Form>().Single(x => x.Text == "Branch Non Payer Recon Schedule").Close();
                    StartSmtp();
                    // The non-payer schedule goes out with its own subject and file names, checked
                    // the same way as the payment schedule's.
                    Assert.Equal("QuaraRio Layby Non Payer Recon", Mail(recon, "Alpha Guns Pty Non Payer Recon Shedule - Recon" + id).Subject);

                    // a posted payment recon (another table, whatever its ID) does not stop the cancel
                    new FINDataContext().ExecuteCommand("INSERT INTO DealerPaymentsRecon (ID, DealerID, Posted) VALUES ({0}, {1}, 1)", id + 1, dealer.DealerId);
                    // Even with a posted payment recon holding the next ID in the other table, the
                    // cancel removes every non-payment row and flag and unposts the journals, and
                    // both non-payers are listed again.
                    Click(recon, "btnCancelRecon", "bgwLoadPayments");
                    using (var db = new FINDataContext())
                    {
                        Assert.False(db.DealerNonPaymentsRecons.Single().Posted);
                        Assert.Empty(db.LayByNonPayments);
                        Assert.False(db.LayByAgreements.Any(x => x.NonPayment || x.NonPaymentPosted));
                        Assert.False(db.DealerJournals.Any(x => x.ReconPosted));
                    }
                    Assert.Equal(2, Rows<RestClasses.DebtorNonPaymentReport>(nonPayers).Count);
                }
            });
        }

        [Fact]
        public void NonPaymentRecon_PostedReconKeepsItsRows_NextReconPicksAfresh_CancelReopensItsBonus()
        {
            UiThread.Run(() =>
            {
                // N2 paid today, so N1 is the only non-payer; A1's first bonus is in another recon
                TestDb.Insert(new LayByPayment { LayByID = N2.LayById, DealerID = dealer.DealerId, PaymentDate = DateTime.Today, PaymentAmount = 1000 });
                // Posting the first bonus to recon 99 keeps it out of this recon, which leaves the
                // new 100 bonus as bonus row 0.
                new FINDataContext().ExecuteCommand("UPDATE DealerJournal SET ReconPosted = 1, ReconID = 99 WHERE ID = {0}", Bonus.ID);
                var second = Journal(A1, "Lay-by Bonus", 100);
                using (Form form = Show(out ctrlBranchNonPaymentRecon recon, 1))
                {
                    // A1, A2 and the second bonus take all of N1's 1000
                    OpenNewRecon(recon, "bgwLoadPayments");
                    // N1 is the only row, so row 0 picks it; A1 600, A2 300 and the second bonus
                    // 100 add up to its 1000.
                    var nonPayers = Get<GridView>(recon, "gvNonPayments");
                    ClickRow(Get<GridControl>(recon, "gridControl2"), 0, 0);
                    Get<SimpleButton>(recon, "btnUseSelection").PerformClick();
                    Application.DoEvents();
                    ClickRow(Get<GridControl>(recon, "gridControl3"), 0, 0);
                    ClickRow(Get<GridControl>(recon, "gridControl3"), 1, 0);
                    SelectTab(recon, 1);
                    ClickRow(Get<GridControl>(recon, "gridControl4"), 0, 0);
                    Click(recon, "btnPostRecon", "bgwPostRecon", "bgwLoadPosted");

                    // clicking the posted recon's rows changes neither its stored rows nor its amount
                    OpenRecon(recon, 0, "bgwLoadPosted");
                    SelectTab(recon, 0);
                    ClickRow(Get<GridControl>(recon, "gridControl3"), 0, 0);
                    // Reopened, the posted recon shows its 900 of agreements and N1's stored
                    // balance of 0, unchanged by the click.
                    Assert.Equal("900.00", Get<TextEdit>(recon, "txtSelectedValue").Text);
                    Assert.Equal(new[] { 0.0 }, Rows<RestClasses.DebtorNonPaymentReport>(nonPayers).Select(x => x.ReconBalance));

                    // the next recon has no non-payer picked: N1's stored row is the first recon's
                    Journal(N2, "Lay-by Agreement", 40);
                    // N2's 40 journal gives the new recon an agreement to click; with no non-payer
                    // picked, the click raises the message checked below instead of selecting.
                    OpenNewRecon(recon, "bgwLoadPayments");
                    ClickRow(Get<GridControl>(recon, "gridControl3"), 0, 0);
                    Assert.StartsWith("No Non Payment records selected", messages.Last());

                    // With the new recon listed in row 0, row 1 is the first recon; the check
                    // below shows its cancel reopens only the bonus it posted.
                    OpenRecon(recon, 1, "bgwLoadPosted");
                    Click(recon, "btnCancelRecon", "bgwLoadPayments");
                }
                using (var db = new FINDataContext())
                {
                    // The first bonus stays posted to recon 99, and the second is back to unposted
                    // with ReconID 0.
                    Assert.Equal(new[] { (Bonus.ID, true, 99), (second.ID, false, 0) }, db.DealerJournals.Where(x => x.JournalType == "Lay-by Bonus").OrderBy(x => x.ID).AsEnumerable().Select(x => (x.ID, x.ReconPosted, x.ReconID)));
                }
            });
        }

        [Fact]
        public void NonPaymentReport_OffersAPostedReconsBalanceEntryAgain()
        {
            // N1's 1000 was posted with 300 left as the recon's balance entry
            new FINDataContext().ExecuteCommand("UPDATE LayByAgreement SET NonPayment = 1, NonPaymentPosted = 1 WHERE LayById = {0}", N1.LayById);
            // The first row is N1's posted 1000 with 300 left; the second is the unposted 300
            // balance entry for the same recon.
            TestDb.Insert(new LayByNonPayment { LayByID = N1.LayById, DealerID = dealer.DealerId, DealerAmount = 1000, ReconBalance = 300, Posted = true, ReconID = 1, NonPaymentReconID = 1, LastPaymentDate = DateTime.Today },
                new LayByNonPayment { LayByID = N1.LayById, DealerID = dealer.DealerId, DealerAmount = 300, ReconBalance = 300, IsReconBalanceEntry = true, ReconID = 1, LastPaymentDate = DateTime.Today });

            // The async report call runs on a pool thread and the test blocks for its result,
            // because this test method is synchronous and does not use UiThread.
            var offered = System.Threading.Tasks.Task.Run(() => clsContractPaymentsAnalysis.GetDebtorNonPaymentReportAsync(dealer.DealerId)).Result;
            // N1 is offered again at its balance entry's 300 rather than 1000, and N2 at its full
            // 500.
            Assert.Equal(new[] { (N1.LayById, 300.0), (N2.LayById, 500.0) }, offered.Select(x => (x.LayById, x.DealerAmount)).OrderBy(x => x.Item1));
        }

        /// <summary>The screen as frmFinMain opens it, on a window, with the recon of the given tab.</summary>
        static Form Show<T>(out T recon, int tab = 0) where T : Control
        {
            // The outer screen is built as a whole so the recon controls start inside it; after
            // the form is shown and the tab chosen, DoEvents lets the screen react before Find
            // searches nested controls by name, and Single fails unless exactly one matches.
            var screen = new ucBranchPayments { Dock = DockStyle.Fill };
            var form = new Form { Size = new Size(1300, 750) };
            form.Controls.Add(screen);
            form.Show();
            Get<DevExpress.XtraTab.XtraTabControl>(screen, "xtraTabControl1").SelectedTabPageIndex = tab;
            Application.DoEvents();
            recon = screen.Controls.Find(tab == 0 ? "ctrlBranchPaymentRecon1" : "ctrlBranchNonPaymentRecon1", true).Cast<T>().Single();
            return form;
        }

        /// <summary>Picks the dealer, adds a recon and clicks it, which lists its lines.</summary>
        void OpenNewRecon(Control recon, string worker)
        {
            // After the dealer is picked, Add New creates the recon and row 0 of the recon grid is
            // opened, where the new recon is expected.
            PickDealer(recon);
            Get<SimpleButton>(recon, "btnAddNew").PerformClick();
            OpenRecon(recon, 0, worker);
        }

        /// <summary>Clicks the recon in the given row of the recon grid and waits until its lines are listed.</summary>
        static void OpenRecon(Control recon, int row, string worker)
        {
            // Waiting until the worker stops and the loading panel hides means the grids hold the
            // recon's lines when the test reads them.
            ClickRow(Get<GridControl>(recon, "gridControl1"), row, 1);
            Pump(() => !Get<BackgroundWorker>(recon, worker).IsBusy && !Get<Control>(recon, "pgpLoading").Visible);
        }

        void PickDealer(Control recon)
        {
            var dealers = Get<LookUpEdit>(recon, "leDealersList");
            // The popup is opened before the value is set and closed after it, so the lookup
            // changes as it would from a pick in its list; DoEvents then lets the screen handle
            // the change.
            dealers.ShowPopup();
            dealers.EditValue = dealer.DealerId;
            dealers.ClosePopup();
            Application.DoEvents();
        }

        /// <summary>Shows the agreements (0) or the bonuses (1).</summary>
        static void SelectTab(Control recon, int page)
        {
            Get<DevExpress.XtraTab.XtraTabControl>(recon, "xtraTabControl1").SelectedTabPageIndex = page;
            Application.DoEvents();
        }

        static void Click(Control recon, string button, params string[] workers)
        {
            // Every worker named is waited on, so passing both names covers a post followed by a
            // reload.
            Get<SimpleButton>(recon, button).PerformClick();
            Pump(() => workers.All(w => !Get<BackgroundWorker>(recon, w).IsBusy) && !Get<Control>(recon, "pgpLoading").Visible);
        }

        /// <summary>
        /// Mails the schedule, pressing Send on the (modal) mail window, and returns the mail the SMTP
        /// stand-in took, which carries the schedule's PDF (also left in Temp) and XML.
        /// </summary>
        MimeMessage Mail(Control recon, string name)
        {
            // The handler is declared before it is assigned so the lambda can refer to itself and
            // unhook.
            EventHandler send = null;
            send = (s, e) =>
            {
                frmMailFull window = Application.OpenForms.OfType<frmMailFull>().FirstOrDefault();
                if (window != null && window.Visible)
                {
                    // Unhooking before pressing Send matters because Idle keeps firing while the
                    // modal loop waits, and Send is pressed only once.
                    Application.Idle -= send;
                    Get<SimpleButton>(window, "btnSend").PerformClick();
                }
            };
            Application.Idle += send;
            // This click blocks inside the modal mail window until the Idle handler sends; the
            // last message box text then confirms the send.
            Get<SimpleButton>(recon, "btnSendMailOnly").PerformClick();
            Assert.Equal("The mail was sent.", messages.Last());

            MimeMessage mail = smtp.Mail();
            // The sorted names put the PDF before the XML, and the XML carries A1's lay-by number
            // as "LB" followed by its ID.
            Assert.Equal(new[] { name + ".pdf", name + ".xml" }, mail.Attachments.OfType<MimePart>().Select(x => x.FileName).OrderBy(x => x));
            string xml = new StreamReader(mail.Attachments.OfType<MimePart>().Single(x => x.FileName.EndsWith(".xml")).Content.Open()).ReadToEnd();
            Assert.Contains("<LayByNumber>LB" + A1.LayById + "</LayByNumber>", xml);
            // The PDF copy in the Temp folder beside the executable is read back and checked for
            // the PDF header.
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Temp", name + ".pdf")));
            return mail;
        }

        void StartSmtp()
        {
            // UseFinAdminExe runs before the receiver is created, and the receiver is kept in smtp
            // so Dispose can stop it.
            ProgramFolder.UseFinAdminExe();
            smtp = new TestSmtp().ForSendMail();
        }

        static void Pump(Func<bool> done)
        {
            // One more DoEvents after the condition holds lets messages queued by the finished
            // work run before the test reads the controls.
            UiThread.PumpUntil(done);
            Application.DoEvents();
        }
    }
}
