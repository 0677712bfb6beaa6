/*
 * Drives ctrlVAT on a real form on UiThread, covering three cases: posting a VAT payment from two
 * screens, adding a payment after a posted one, and the VAT report's paid and unpaid filters. The
 * constructor empties the tables, inserts an API key, a bank account, one client and four
 * agreements, and points the REST service at the ApiFixture. It also replaces message boxes with a
 * hook that records their text. Controls are found by name with Get from Screens. Before a test
 * reads a grid, Pump waits until the screen's background workers are idle.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FinAdmin.UserControls;
using FinDataLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static FinAdmin.Tests.Screens;

namespace FinAdmin.Tests
{
    /// <summary>
    /// ctrlVAT on a form, over rows of the test database and the API stand-in:
    /// A LB4001: paid up on 2024-03-15, VAT 390 unpaid.
    /// B LB4002: paid up on 2024-04-10, VAT 150 unpaid.
    /// C LB4003: half paid, VAT 200 unpaid.
    /// D LB4004: paid up on 2024-03-20, VAT 100 paid as "VAT7".
    /// </summary>
    [Collection("Database")]
    public class VATTests : IClassFixture<ApiFixture>, IDisposable
    {
        readonly LayByAgreement A, B, C, D;
        /// <summary>
        /// These are the texts of the message boxes the hook answered, so a test can check the last
        /// one shown.
        /// </summary>
        readonly System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();

        public VATTests(ApiFixture api)
        {
            RestClasses.RestService.BaseAddress = api.BaseAddress;
            // Tests in the Database collection run one at a time, and each test starts by emptying
            // every table it reads.
            TestDb.Empty("LBConfig", "BankAccountsFF", "VATPayments", "ClientUser", "LayByAgreement", "LayByPayments", "VATInvNumbers",
                "BankStatement", "BSMapping", "AgreementPromissory", "InteconInstallments");
            TestDb.Insert(new LBConfig { APIKey = ApiFixture.ApiKey });
            TestDb.Insert(new BankAccountsFF { Account_Name = "Main" });
            // Insert returns the rows with their new keys, so [0] holds the client ID the
            // agreements refer to.
            var client = TestDb.Insert(new ClientUser { FirstName = "John", LastName = "Smith", IdNumber = "8001015009087" })[0];
            A = Agreement("LB4001", client, 390, new DateTime(2024, 3, 15), 3000);
            B = Agreement("LB4002", client, 150, new DateTime(2024, 4, 10), 3000);
            // C pays 1500 of the 3000 repayable, so it is never paid up by any date.
            C = Agreement("LB4003", client, 200, new DateTime(2024, 3, 1), 1500);
            D = Agreement("LB4004", client, 100, new DateTime(2024, 3, 20), 3000, "VAT7");

            PubClass.UserName = "tester";
            // Answering Yes to YesNo questions lets confirmations go ahead, and every other box
            // gets OK.
            XtraMessageBox.Answer = (text, caption, buttons) =>
            {
                messages.Add(text);
                return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            };
        }

        public void Dispose()
        {
            // Clearing the hook means later tests show real message boxes again.
            XtraMessageBox.Answer = null;
        }

        /// <summary>
        /// Every agreement has 3000 repayable in three instalments of 1000 and one payment of the
        /// given amount on the given date. VATPaid is set only when a reference is given. The
        /// invoice number is 5000 plus the key, for example 5007 for LayById 7.
        /// </summary>
        static LayByAgreement Agreement(string number, ClientUser client, double vat, DateTime paid, double amount, string vatRef = null)
        {
            var a = TestDb.Insert(new LayByAgreement
            {
                AgreementNumber = number,
                ClientUserID = client.ID,
                LayByStatusId = (int)clsAgreements.AgreementStatus.Active,
                Terms = 3,
                CreateDate = new DateTime(2024, 1, 10),
                FirstInstallmentDate = new DateTime(2024, 2, 1),
                FinalInstallmentDate = new DateTime(2024, 4, 1),
                AmountRepayable = 3000,
                InstalmentAmount = 1000,
                VAT = vat,
                VATPaid = vatRef != null,
                VATPaymentRef = vatRef
            })[0];
            TestDb.Insert(new LayByPayment { LayByID = a.LayById, ContractNumber = number, PaymentDate = paid, DatePaid = paid, PaymentAmount = amount });
            TestDb.Insert(new VATInvNumber { LayById = a.LayById, InvNumber = 5000 + a.LayById });
            return a;
        }

        [Fact]
        public void PaymentPosted_MarksTheTickedAgreements_AndASecondPostChangesNothing()
        {
            // Forms must live on the one UI thread, because that is where their background workers
            // report back.
            UiThread.Run(PostPayment);
        }

        void PostPayment()
        {
            using (Form form = Show(out ctrlVAT vat))
            {
                // Clicking Add New stores one unposted payment by the current user, and Single
                // fails if there are zero or several.
                Get<SimpleButton>(vat, "btnAddNew").PerformClick();
                VATPayment payment;
                using (var db = new FINDataContext())
                {
                    payment = db.VATPayments.Single();
                }
                Assert.False(payment.Posted);
                Assert.Equal("tester", payment.ByUser);
                Assert.False(Get<SimpleButton>(vat, "btnAddNew").Visible); // one open payment at a time

                // Date To 2024-03-31: only A is paid up with its VAT unpaid; tick it
                Get<DateEdit>(vat, "deDateToo").DateTime = new DateTime(2024, 3, 31);
                LoadPayable(vat);
                GridView payable = Get<GridView>(vat, "gvVatPayable");
                // With a cut-off of 31 March, only A is listed. B was paid up on 10 April, C is
                // never paid up, and D's VAT is already paid.
                Assert.Equal(new[] { A.LayById }, Rows<RestClasses.VATPayableReport>(payable).Select(x => x.LayById).ToArray());
                ClickRow(Get<GridControl>(vat, "gridControl3"), 0, 0);
                Assert.Equal("390.00", Get<TextEdit>(vat, "txtSelectedValue").Text);

                // the same open payment on a second screen up to 2024-04-30 lists A and B; tick B
                Form other = Show(out ctrlVAT second);
                Get<DateEdit>(second, "deDateToo").DateTime = new DateTime(2024, 4, 30);
                LoadPayable(second);
                Assert.Equal(new[] { A.LayById, B.LayById }, Rows<RestClasses.VATPayableReport>(Get<GridView>(second, "gvVatPayable")).Select(x => x.LayById).ToArray());
                // On the second screen, row 1 is B, after A.
                ClickRow(Get<GridControl>(second, "gridControl3"), 1, 0);

                // The reference is "VAT" plus the payment key, for example "VAT12". The total is
                // 390 because only A was ticked on this screen.
                Process(vat);
                string reference = "VAT" + payment.ID;
                using (var db = new FINDataContext())
                {
                    VATPayment posted = db.VATPayments.Single();
                    Assert.True(posted.Posted);
                    Assert.Equal(reference, posted.PaymentRef);
                    Assert.Equal(390, posted.TotalAmount);
                    // D was marked paid from the start, so it appears next to A, while B is still
                    // unmarked.
                    Assert.Equal(new[] { "LB4001", "LB4004" }, db.LayByAgreements.Where(x => x.VATPaid).OrderBy(x => x.LayById).Select(x => x.AgreementNumber).ToArray());
                    Assert.Equal(reference, db.LayByAgreements.Single(x => x.LayById == A.LayById).VATPaymentRef);
                }
                // the posted payment now lists the agreements it paid
                Assert.Equal(new[] { A.LayById }, Rows<RestClasses.VATPayableReport>(payable).Select(x => x.LayById).ToArray());

                // posting the same payment from the second screen: B's mark is rolled back
                messages.Clear();
                // The payment is already posted, so this attempt is refused and the total stays at
                // 390.
                Process(second);
                Assert.Contains("already posted", messages.Last());
                using (var db = new FINDataContext())
                {
                    Assert.False(db.LayByAgreements.Single(x => x.LayById == B.LayById).VATPaid);
                    Assert.Equal(390, db.VATPayments.Single().TotalAmount);
                }
                other.Dispose();
            }
        }

        [Fact]
        public void AddNew_WithAPostedPayment_SaveTakesTheReferenceOnTheNewPayment()
        {
            UiThread.Run(AddNewAfterPosted);
        }

        void AddNewAfterPosted()
        {
            // This payment is already posted with its own reference, which must survive when a new
            // payment is saved.
            TestDb.Insert(new VATPayment { PaymentDate = new DateTime(2026, 4, 30), BankAccountID = 1, PaymentRef = "VAT-2026-APR", TotalAmount = 469.57, Posted = true, ByUser = "tester" });
            using (Form form = Show(out ctrlVAT vat))
            {
                Get<SimpleButton>(vat, "btnAddNew").PerformClick();
                TextEdit reference = Get<TextEdit>(vat, "textEdit16");
                reference.Focus();
                reference.Text = "VAT-2026-Q3";
                SimpleButton save = Get<SimpleButton>(vat, "btnSave");
                // Moving focus away from the editor commits its text before the click, just as a
                // mouse click on Save would.
                save.Focus(); // leaving the editor commits its text, as a click on Save does
                save.PerformClick();
                using (var db = new FINDataContext())
                {
                    // Ordered by key: the posted payment keeps its reference, and the new row
                    // takes the one typed in.
                    Assert.Equal(new[] { "VAT-2026-APR", "VAT-2026-Q3" }, db.VATPayments.OrderBy(x => x.ID).Select(x => x.PaymentRef).ToArray());
                }
            }
        }

        [Fact]
        public void VATReport_RowsOfThePeriod_AllPaidOrUnpaid()
        {
            UiThread.Run(ReportRows);
        }

        void ReportRows()
        {
            using (Form form = Show(out ctrlVAT vat))
            {
                Get<DevExpress.XtraTab.XtraTabControl>(vat, "xtraTabControl1").SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(vat, "xtraTabPage2");
                var dtp = Get<ctrDTPicker>(vat, "DTP");
                dtp.DateFrom = new DateTime(2024, 3, 1);
                dtp.DateTo = new DateTime(2024, 3, 31);

                // Option 0 lists paid and unpaid agreements paid up in March, which are A (15
                // March) and D (20 March). B was paid up in April and C never, so neither appears.
                Assert.Equal(new[] { "LB4001", "LB4004" }, Report(vat, 0));
                // Option 1 keeps only the agreements whose VAT is paid, and option 2 keeps only
                // the unpaid ones.
                Assert.Equal(new[] { "LB4004" }, Report(vat, 1));
                Assert.Equal(new[] { "LB4001" }, Report(vat, 2));

                // not by date: every unpaid agreement
                Get<CheckEdit>(vat, "chkByDate").Checked = false;
                // Without the date filter, every agreement with unpaid VAT is listed, including B
                // and C.
                Assert.Equal(new[] { "LB4001", "LB4002", "LB4003" }, Report(vat, 2));
            }
        }

        /// <summary>
        /// Returns the agreement numbers in the grid's order once bgwLoadReport is no longer busy.
        /// </summary>
        string[] Report(ctrlVAT vat, int option)
        {
            Get<RadioGroup>(vat, "rgUnPaid").SelectedIndex = option;
            Get<SimpleButton>(vat, "btnProcessReport").PerformClick();
            Pump(() => !Get<BackgroundWorker>(vat, "bgwLoadReport").IsBusy);
            GridView view = Get<GridView>(vat, "gridView1");
            return Rows<RestClasses.VATReport>(view).Select(x => x.AgreementNumber).ToArray();
        }

        static Form Show(out ctrlVAT vat)
        {
            vat = new ctrlVAT { Dock = DockStyle.Fill };
            var form = new Form { Size = new Size(1250, 650) };
            form.Controls.Add(vat);
            form.Show();
            // Letting the pending messages run lets the form finish showing before a test touches
            // its controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>Clicks the (only or first) payment row, which lists its agreements.</summary>
        static void LoadPayable(ctrlVAT vat)
        {
            ClickRow(Get<GridControl>(vat, "gridControl2"), 0, 0);
            Pump(() => !Get<BackgroundWorker>(vat, "bgwLoadPayments").IsBusy);
        }

        static void Process(ctrlVAT vat)
        {
            Get<SimpleButton>(vat, "btnProcessPayments").PerformClick();
            // Both workers are awaited because after posting, the payment list is loaded again,
            // and the payable grid is checked right after.
            Pump(() => !Get<BackgroundWorker>(vat, "bgwProcessList").IsBusy && !Get<BackgroundWorker>(vat, "bgwLoadPayments").IsBusy);
        }

        static void Pump(Func<bool> done)
        {
            UiThread.PumpUntil(done);
            // One more pass handles messages queued while the workers were finishing, before the
            // test reads any grid.
            Application.DoEvents();
        }
    }
}
