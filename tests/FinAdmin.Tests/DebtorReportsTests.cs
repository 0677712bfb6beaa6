/*
 * Tests four report screens over one set of agreements seeded in the constructor: the debtors
 * report, the aged debtors report with firearm dispatch and licence status, the agreements-to-pay
 * list and the active contract summary. Each test runs its screen on the UI thread, sets filters
 * through named controls, clicks Process and reads the grid rows. Three of the tests also print
 * and open a contract from a grid row through Print and OpenContract. The branch database named by
 * Branch holds the dispatch records, ApiFixture serves the REST and licence calls, and the
 * TestSettings instance is disposed with the test class.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FinAdmin.UserControls;
using FinDataLib;
using RestClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static FinAdmin.Tests.Screens;

namespace FinAdmin.Tests
{
    /// <summary>
    /// The debtors, aged debtors with firearms, agreements to pay and contract summary screens, as
    /// frmFinMain shows them, over the agreements of Alpha Guns (branch database fin_test_branch)
    /// and Beta Arms, all of client John Smith:
    /// LB1 Alpha active, made 2024-01-05, invoice INV1, firearms SN1 and SN2, dealer not paid;
    /// LB2 Beta debit order active, made 2024-01-10, dealer paid;
    /// LB3 Alpha cancelled, made 2024-01-12; LB4 Alpha pending, made 2024-01-25.
    /// </summary>
    [Collection("Database")]
    public class DebtorReportsTests : IClassFixture<ApiFixture>, IDisposable
    {
        const string Branch = "fin_test_branch";
        readonly ApiFixture api;
        readonly DealerInfo alpha, beta;
        readonly TestSettings settings = new TestSettings();

        public DebtorReportsTests(ApiFixture api)
        {
            this.api = api;
            // The report screens call the API through RestService, so it must point at the
            // fixture.
            RestService.BaseAddress = api.BaseAddress;
            TestDb.Empty("LBConfig", "DealerInfo", "ClientUser", "LayByAgreement", "LayByPayments", "BankStatement", "BSMapping",
                "AgreementPromissory", "InteconInstallments", "ClientLBAssets", "LicenseApplications", "LicenseTokens");
            using (var bdb = new BranchDataContext(FINDataContext.GetBranchConnectionString(Branch)))
            {
                // The branch database is cleared through its own context, because its serial
                // numbers decide the dispatch column.
                bdb.ExecuteCommand("DELETE FROM InventorySerialNumbers");
            }
            // The config row carries the key the fixture's API accepts.
            TestDb.Insert(new LBConfig { APIKey = ApiFixture.ApiKey });
            alpha = TestDb.Insert(new DealerInfo { TradingName = "Alpha Guns", BranchDatabase = Branch })[0];
            beta = TestDb.Insert(new DealerInfo { TradingName = "Beta Arms" })[0];
            int client = TestDb.Insert(new ClientUser { Title = "Mr", FirstName = "John", LastName = "Smith", IdNumber = "8001015009087" })[0].ID;
            var lb1 = Agreement("LB1", alpha, client, new DateTime(2024, 1, 5), clsAgreements.AgreementStatus.Active, false);
            Agreement("LB2", beta, client, new DateTime(2024, 1, 10), clsAgreements.AgreementStatus.DebitOrderActive, true);
            Agreement("LB3", alpha, client, new DateTime(2024, 1, 12), clsAgreements.AgreementStatus.Cancelled, false);
            Agreement("LB4", alpha, client, new DateTime(2024, 1, 25), clsAgreements.AgreementStatus.Pending, false);
            // Two firearms and one optics item on LB1; only the firearms show in the aged debtors
            // firearm rows.
            TestDb.Insert(new ClientLBAsset { LoanApplicationId = lb1.LayById, AssetType = "Firearm", AssetSerialNumber = "SN1", AssetDescription = "Rifle" },
                new ClientLBAsset { LoanApplicationId = lb1.LayById, AssetType = "Firearm", AssetSerialNumber = "SN2", AssetDescription = "Pistol" },
                new ClientLBAsset { LoanApplicationId = lb1.LayById, AssetType = "Optics", AssetSerialNumber = "OP1" });
            // One payment of 1000 on LB1 gives the paid total, the one term paid and the 2000
            // balance that the reports show.
            TestDb.Insert(new LayByPayment { LayByID = lb1.LayById, DealerID = alpha.DealerId, PaymentDate = new DateTime(2024, 1, 20), DatePaid = new DateTime(2024, 1, 20), PaymentAmount = 1000 });
            PubClass.UserName = "tester";
        }

        static LayByAgreement Agreement(string number, DealerInfo dealer, int client, DateTime created, clsAgreements.AgreementStatus status, bool dealerPaid)
        {
            // Each agreement is cash with three terms of 1000, repayable as 3000, dealer payable
            // 2600. The invoice number takes the agreement number's tail, so LB1 gets INV1,
            // matching the branch serial record; the first instalment falls 20 days after creation
            // and the final one two months later.
            return TestDb.Insert(new LayByAgreement
            {
                AgreementNumber = number, InvoiceNumber = "INV" + number.Substring(2), ClientUserID = client, DealerId = dealer.DealerId,
                LayByStatusId = (int)status, InstalmentMethod = (int)clsAgreements.PaymentMethod.Cash, Terms = 3, InstalmentAmount = 1000,
                AmountRepayable = 3000, InvoiceAmount = 2800, DealerAmountPayable = 2600, DealerAmountPaid = dealerPaid,
                CreateDate = created, InvoiceDate = created, FirstInstallmentDate = created.AddDays(20), FinalInstallmentDate = created.AddDays(20).AddMonths(2)
            })[0];
        }

        public void Dispose()
        {
            settings.Dispose();
            // Sets RestfulClient back to a new client on the fixture's address, as ApiFixture set
            // it up.
            FinAdmin.Classes.RestfulClient.ApiClient = new HttpClient { BaseAddress = new Uri(api.BaseAddress) };
        }

        [Fact]
        public void DebtorsReport_DealerAndActiveFilters_PrintsAndOpensContract()
        {
            UiThread.Run(() =>
            {
                var screen = new ctrlDebtorsReport();
                using (Show(screen))
                {
                    Get<LookUpEdit>(screen, "leDealersList").EditValue = alpha.DealerId;
                    Get<CheckEdit>(screen, "chkAllBS").Checked = false;
                    PickRange(screen, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
                    var view = Get<GridView>(screen, "gvDebtorsRep");

                    // Alpha's agreements made in January are LB1, LB3 and LB4, whatever their
                    // status; LB2 belongs to the other dealer.
                    Process(screen);
                    Assert.Equal(new[] { "LB1", "LB3", "LB4" }, Rows<DebtorReport>(view).Select(x => x.AgreementNumber).OrderBy(x => x));
                    // Index 1 of rgActiveOnly keeps only active agreements: LB1.
                    Get<RadioGroup>(screen, "rgActiveOnly").SelectedIndex = 1;
                    Process(screen);
                    var row = Rows<DebtorReport>(view).Single();
                    // A balance of 2000 is 3000 repayable less the 1000 paid; 1000 paid at
                    // instalments of 1000 is 1 term.
                    Assert.Equal(new object[] { "LB1", 1000.0, 2000.0, 1000.0, 1 }, new object[] { row.AgreementNumber, row.TotalPaid, row.Balance, row.PeriodBranch, row.TermsPaid });

                    Assert.Contains("LB1", Print(screen, "Debtors Report"));
                    // Row 0 is LB1, so its button opens the contract window for LB1.
                    Assert.Equal("Contract LB1|LB1", OpenContract(screen, 0));
                }
            });
        }

        [Fact]
        public void AgedDebtorsWithFA_StatusCheckSetsDispatchAndLicence_PrintsAndOpensContract()
        {
            // Points the licence API settings at the fixture.
            settings.Set("LicenseApiBaseAddress", api.BaseAddress);
            settings.Set("LicenseApiUser", "finadmin");
            settings.Set("LicenseApiPassword", "finadmin-licence");
            using (var bdb = new BranchDataContext(FINDataContext.GetBranchConnectionString(Branch)))
            {
                // SN1 is dispatched on INV1, LB1's invoice; SN2 has no branch record.
                bdb.InventorySerialNumbers.InsertOnSubmit(new InventorySerialNumber { InvoiceNumber = "INV1", SerialNumber = "SN1", AlternateSerialNumber = "SN1", Dispatched = true });
                bdb.SubmitChanges();
            }
            // An approved application for SN1 under the client's ID number.
            TestDb.Insert(new FinApi.LicenseApplication { SerialNumber = "SN1", IdNo = "8001015009087", StatusDate = new DateTime(2024, 3, 15), Status = "Approved" });

            UiThread.Run(() =>
            {
                var screen = new ctrlDebtorsAgedWithFA();
                using (Show(screen))
                {
                    // Waits until the screen's TokenString field has been filled after loading.
                    UiThread.PumpUntil(() => Get<string>(screen, "TokenString") != "");
                    PickRange(screen, new DateTime(2024, 1, 1), new DateTime(2024, 1, 15));
                    Process(screen);
                    var rows = Rows<AgedDebtorReport>(Get<GridView>(screen, "gvDebtorsRep"));
                    // Made from 1 to 15 January are LB1 and LB2; LB3, also in range, is cancelled
                    // and left out, and LB4 is after the range.
                    Assert.Equal(new[] { "LB1", "LB2" }, rows.Select(x => x.AgreementNumber).OrderBy(x => x));
                    Assert.True(Get<SimpleButton>(screen, "btnCheckStatus").Visible);
                    int lb1 = rows.FindIndex(x => x.AgreementNumber == "LB1");
                    Get<GridView>(screen, "gvDebtorsRep").FocusedRowHandle = lb1;

                    Get<SimpleButton>(screen, "btnCheckStatus").PerformClick();
                    var worker = Get<BackgroundWorker>(screen, "bgwCheckStatus");
                    // The status check runs on a background worker; the UI is pumped until it
                    // ends, then once more so work posted at its end also runs.
                    UiThread.PumpUntil(() => !worker.IsBusy);
                    Application.DoEvents();
                    // the focused debtor's firearms, as the grid shows them beneath its rows
                    var firearms = Get<GridControl>(screen, "gridControl1").Controls.OfType<DataGridView>().Last().Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells["SerialNumber"].Value + " " + r.Cells["AtBranch"].Value + " " + r.Cells["LicenseStatus"].Value);
                    // SN1 is dispatched, so AtBranch is False, and it shows its application date
                    // and status; SN2 shows True and no application. OP1 is not a firearm and gets
                    // no row.
                    Assert.Equal(new[] { "SN1 False 15/03/2024 : Approved", "SN2 True No Application Found!" }, firearms.OrderBy(x => x));

                    Assert.Contains("SN1 Rifle False 15/03/2024 : Approved", Print(screen, "Aged Debtors Report"));
                    Assert.Equal("Contract LB1|LB1", OpenContract(screen, lb1));
                }
            });
        }

        [Fact]
        public void AgreementsToPay_DealerDateAndPaidFilters_PrintsAndOpensContract()
        {
            UiThread.Run(() =>
            {
                var screen = new ctrlAgreementsToPay();
                using (Show(screen))
                {
                    Get<LookUpEdit>(screen, "leDealersList").EditValue = alpha.DealerId;
                    Get<CheckEdit>(screen, "chkAllBS").Checked = false;
                    PickRange(screen, new DateTime(2024, 1, 1), new DateTime(2024, 1, 20));
                    var view = Get<GridView>(screen, "gvAgreementsToPay");

                    Process(screen);
                    // By date from 1 to 20 January only LB1 shows; LB3 is in range but cancelled,
                    // and LB4 is later.
                    Assert.Equal(new[] { "LB1" }, Rows<AgreementsToPayReport>(view).Select(x => x.AgreementNumber));
                    Get<CheckEdit>(screen, "chkByDate").Checked = false;
                    Process(screen);
                    // Without the date filter LB4 is added; LB3 stays out.
                    Assert.Equal(new[] { "LB1", "LB4" }, Rows<AgreementsToPayReport>(view).Select(x => x.AgreementNumber));
                    Get<CheckEdit>(screen, "chkAllBS").Checked = true;
                    // All dealers, and index 1 of rgUnPaid keeps only paid agreements: LB2, with a
                    // dealer amount of 2600.
                    Get<RadioGroup>(screen, "rgUnPaid").SelectedIndex = 1;
                    Process(screen);
                    var paid = Rows<AgreementsToPayReport>(view).Single();
                    Assert.Equal(new object[] { "LB2", "Beta Arms", "Yes", 2600.0 }, new object[] { paid.AgreementNumber, paid.Branch, paid.BranchPaid, paid.DealerAmount });

                    Assert.Contains("LB2", Print(screen, "Agreements To Pay"));
                    Assert.Equal("Contract LB2|LB2", OpenContract(screen, 0));
                }
            });
        }

        [Fact]
        public void ActiveContractSummary_ActiveAgreementsPerBranchAndMethod_Prints()
        {
            UiThread.Run(() =>
            {
                var screen = new ctrlActiveContratSummary();
                using (Show(screen))
                {
                    Process(screen);
                    var rows = Rows<ActiveContratSummary>(Get<GridView>(screen, "gvSummary"));
                    // Only active agreements count, one per dealer: LB1 with a balance of 2000
                    // after its payment and LB2 with its full 3000. LB2's method shows as Cash,
                    // the instalment method it was seeded with.
                    Assert.Equal(new[] { "Alpha Guns Cash 1 2000", "Beta Arms Cash 1 3000" },
                        rows.Select(x => x.Branch + " " + x.PaymentMethod + " " + x.Count + " " + x.Balance));

                    Assert.Contains("Beta Arms", Print(screen, "Contract Payment Method Summary"));
                }
            });
        }

        static void PickRange(Control screen, DateTime from, DateTime to)
        {
            var picker = Get<ctrDTPicker>(screen, "DTP");
            // Each date goes into its editor through Screens.Pick.
            Pick(picker.deFrom, from);
            Pick(picker.deTo, to);
        }

        /// <summary>Clicks Print and returns the preview's title and cells, closing it.</summary>
        static string Print(Control screen, string title)
        {
            Get<SimpleButton>(screen, "btnPrintPFSettlements").PerformClick();
            // DoEvents lets the preview window open before it is looked up.
            Application.DoEvents();
            // Single fails if no preview with this title is open, or more than one.
            Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text == title);
            // Every cell of every DataGridView found in the preview is taken, so the string holds
            // what the preview displays.
            var cells = All(preview).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>()).SelectMany(r => r.Cells.Cast<DataGridViewCell>());
            string shown = string.Join("|", cells.Select(c => Convert.ToString(c.Value)));
            preview.Close();
            return shown;
        }

        /// <summary>
        /// Clicks the agreement button of the grid row, as the user does, and returns the title of
        /// the contract window that opens and the agreement its agreement screen loaded, closing it.
        /// </summary>
        static string OpenContract(Control screen, int row)
        {
            // The screen has one GridControl; focusing the row makes it the one whose contract is
            // opened.
            var view = (GridView)All(screen).OfType<GridControl>().Single().MainView;
            view.FocusedRowHandle = row;
            var grid = All(view.GridControl).OfType<DataGridView>().First();
            // The agreement button is the grid's only button column.
            int column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c is DataGridViewButtonColumn).Index;
            string shown = null;
            // The window is modal: a timer of this thread reads and closes it while its loop runs
            // (and keeps ticking, so that the loop wakes up to see the window closed).
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<frmViewContract>().FirstOrDefault();
                var loaded = form == null ? null : Get<LayByAgreement>(Get<ctrlAgreement>(form, "ctrlAgreement"), "layByAgreement");
                // Waits until the agreement screen has loaded an agreement number and records only
                // the first one.
                if (shown == null && loaded?.AgreementNumber != null)
                {
                    shown = form.Text + "|" + loaded.AgreementNumber;
                    form.Close();
                }
            };
            timer.Start();
            // Raises the button column's click through the protected OnCellContentClick, as a
            // user's click would; the call returns only after the timer has closed the modal
            // window.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
            // shown stays null if no contract window ever loaded an agreement.
            timer.Dispose();
            return shown;
        }
    }
}
