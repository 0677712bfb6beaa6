/*
 * Runs the callers' report and lookup methods against the in-process API server of the class
 * fixture, and checks the rows each call returns. The server runs over six agreements that the
 * constructor writes to emptied tables. xUnit builds a new instance of this class for every test,
 * so the constructor rebuilds those rows each time, while the ApiFixture server is shared across
 * the class. The static callers reach the server through the base address and client that the
 * fixture sets. They authenticate with the key stored in LBConfig, which the constructor makes
 * equal to the fixture's key. The expected figures in each test follow from the arithmetic of the
 * seeded rows.
 */
using FinAdmin.Classes;
using FinDataLib;
using RestClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace FinAdmin.Tests
{
    /// <summary>
    /// The API calls of the first commit's callers, answered by the FinApi stand-in over rows of
    /// the test database. Each test starts from the same rows:
    /// A1 LB3001 dealer Alpha, John Smith: 3 x 1000, paid up on 2024-03-15 (branch, branch, bank),
    ///    before its final date; VAT 390 unpaid; VAT invoice 5001.
    /// A2 LB3002 dealer Alpha, Mary Jones: 6 x 500, one debit order on 2024-02-20 only.
    /// A3 LB3003 dealer Beta, Peter Brown: 3 x 1000, paid up on 2024-02-05; VAT paid as "VAT7".
    /// A4 LB3004 dealer Alpha, John Smith: 12 x 250 made ten days ago, paid 250 five days ago;
    ///    a firearm SN123.
    /// A5 LB3005 dealer Alpha, Mary Jones: 12 x 250 made 2024-05-01, nothing paid.
    /// A6 LB3006 dealer Beta, Anna White: 3 x 1000 made 2024-06-01, nothing paid.
    /// </summary>
    [Collection("Database")]
    public class ApiTests : IClassFixture<ApiFixture>
    {
        /// <summary>
        /// Shared server fixture, kept so the constructor can reassert its address before every
        /// test.
        /// </summary>
        readonly ApiFixture api;
        /// <summary>
        /// Seeded agreements, kept to compare LayById values and to pass ids to the settlement and
        /// statement calls.
        /// </summary>
        readonly LayByAgreement A1, A2, A3, A4, A5, A6;
        /// <summary>
        /// Dealers whose generated DealerId values scope the per-dealer calls.
        /// </summary>
        readonly DealerInfo Alpha, Beta;

        public ApiTests(ApiFixture api)
        {
            this.api = api;
            // The fixture sets this static address only once, when it is built, so each test sets
            // it again before any call goes out.
            RestService.BaseAddress = api.BaseAddress;
            // Clears every table that the seeded rows or the license test touch, so counts and
            // orderings in the asserts see only this test's rows.
            TestDb.Empty("LBConfig", "DealerInfo", "ClientUser", "LayByAgreement", "LayByPayments", "BankStatement", "BSMapping",
                "AgreementPromissory", "InteconInstallments", "ClientLBAssets", "VATInvNumbers", "PaymentPenalties",
                "LicenseApplications", "LicenseTokens");
            // The callers send the key stored here. Storing the fixture's key is what lets their
            // requests through, and WrongApiKey_CallersGetEmptyResults changes only this row to
            // see them refused.
            TestDb.Insert(new LBConfig { APIKey = ApiFixture.ApiKey });
            // Insert returns the inserted rows with their generated keys filled in, and index 0 is
            // the single row.
            Alpha = TestDb.Insert(new DealerInfo { TradingName = "Alpha Guns", RegisteredName = "Alpha Guns (Pty) Ltd" })[0];
            Beta = TestDb.Insert(new DealerInfo { TradingName = "Beta Arms", RegisteredName = "Beta Arms CC" })[0];
            var john = Client("John", "Smith", "8001015009087");
            var mary = Client("Mary", "Jones", "8502020123081");
            var peter = Client("Peter", "Brown", "7703035123089");
            var anna = Client("Anna", "White", "9004045123087");
            DateTime today = DateTime.Today;

            // All six agreements are repayable at 3000 (3 x 1000, 6 x 500, 12 x 250), which the
            // balances and the 9000 dealer total below build on.
            A1 = Agreement("LB3001", john, Alpha, 3, 1000, new DateTime(2024, 1, 10));
            A2 = Agreement("LB3002", mary, Alpha, 6, 500, new DateTime(2024, 1, 20));
            A3 = Agreement("LB3003", peter, Beta, 3, 1000, new DateTime(2024, 1, 5), vatRef: "VAT7");
            // Dated relative to today so that the aged debtors call, whose window is the last 30
            // days, finds A4 and its firearm on any run date.
            A4 = Agreement("LB3004", john, Alpha, 12, 250, today.AddDays(-10));
            A5 = Agreement("LB3005", mary, Alpha, 12, 250, new DateTime(2024, 5, 1));
            A6 = Agreement("LB3006", anna, Beta, 3, 1000, new DateTime(2024, 6, 1));

            // A1's first two terms come in at the branch. The bank line below pays the third, so
            // A1 is paid up on that line's date, fifteen days before its final date (creation + 20
            // days + 2 months).
            BranchPayment(A1, new DateTime(2024, 2, 1), 1000);
            BranchPayment(A1, new DateTime(2024, 3, 1), 1000);
            // Ties the bank credit to A1 through a mapping on A1's agreement number: the statement
            // line is Mapped and points at this mapping's ID.
            var mapping = TestDb.Insert(new BSMapping { EntityNumber = "LB3001", Description = "Smith", CDG = "D" })[0];
            TestDb.Insert(new BankStatement { AccountID = 1, TransactionDate = new DateTime(2024, 3, 15), TransactionDescription = "LB3001 SMITH", Credit = 1000, Mapped = true, MappingID = mapping.ID });
            // A2's debit order is reached through promissory 77: the agreement links to it here,
            // and the completed instalment carries the same PromissoryID.
            TestDb.Insert(new AgreementPromissory { LayById = A2.LayById, PromissoryID = 77, IsActive = true });
            TestDb.Insert(new InteconInstallment { PromissoryID = 77, InstStatus = "COMPLETED", InstDate = new DateTime(2024, 2, 20), Amount = 500, Reference = "LB3002" });
            // A3 is paid in full by one branch payment of 3000.
            BranchPayment(A3, new DateTime(2024, 2, 5), 3000);
            BranchPayment(A4, today.AddDays(-5), 250);
            TestDb.Insert(new ClientLBAsset { LoanApplicationId = A4.LayById, AssetType = "Firearm", AssetDescription = "Rifle", AssetSerialNumber = "SN123", IsSerialItem = true });
            TestDb.Insert(new VATInvNumber { LayById = A1.LayById, InvNumber = 5001 });
            // This 50 penalty on A2 is what lifts its settlement total from 3000 to 3050.
            TestDb.Insert(new PaymentPenalty { LayByID = A2.LayById, PenaltyType = "Unpaid debit order", TransDate = new DateTime(2024, 3, 20), Amount = 50 });
        }

        /// <summary>
        /// Each client gets an email built from the lower-cased first name, which the promotion
        /// test checks.
        /// </summary>
        static ClientUser Client(string first, string last, string id)
        {
            return TestDb.Insert(new ClientUser { Title = "Mr", FirstName = first, LastName = last, IdNumber = id, CellPhone = "0820000000", EmailName = first.ToLower() + "@example.com" })[0];
        }

        /// <summary>
        /// FirstInstallmentDate is 20 days after creation, and FinalInstallmentDate adds terms - 1
        /// months to it. For A1, creation + 20 days gives the first date and two more months give
        /// the final one. VATPaid is set exactly when a payment reference is passed.
        /// </summary>
        static LayByAgreement Agreement(string number, ClientUser client, DealerInfo dealer, int terms, double instalment, DateTime created, string vatRef = null)
        {
            return TestDb.Insert(new LayByAgreement
            {
                AgreementNumber = number,
                CustomerNumber = "C" + number,
                ClientUserID = client.ID,
                DealerId = dealer.DealerId,
                LayByStatusId = (int)clsAgreements.AgreementStatus.Active,
                InstalmentMethod = (int)clsAgreements.PaymentMethod.Cash,
                Terms = terms,
                CreateDate = created,
                InvoiceDate = created,
                FirstInstallmentDate = created.AddDays(20),
                FinalInstallmentDate = created.AddDays(20).AddMonths(terms - 1),
                InvoiceAmount = 2600,
                AmountRepayable = terms * instalment,
                InstalmentAmount = instalment,
                VAT = 390,
                DealerAmountPayable = 2500,
                VATPaid = vatRef != null,
                VATPaymentRef = vatRef
            })[0];
        }

        /// <summary>
        /// Records a branch payment under the agreement's dealer and number, using one date as both
        /// payment date and paid date.
        /// </summary>
        static void BranchPayment(LayByAgreement a, DateTime date, double amount)
        {
            TestDb.Insert(new LayByPayment { LayByID = a.LayById, DealerID = a.DealerId, BranchName = "Branch", ContractNumber = a.AgreementNumber, PaymentDate = date, DatePaid = date, PaymentAmount = amount });
        }

        // ---- clsVATReport ----

        [Fact]
        public async Task VATReport_AllAgreements_VATFallsDueWithTermsPaid()
        {
            // This flag combination returns all six agreements in number order. A1 has all three
            // terms paid, so its full 390 VAT falls due, yet it is not Paid because no VAT payment
            // reference was stored for it.
            var rows = await clsVATReport.GetVATReportAsync(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), false, true, false, false);

            Assert.Equal(new[] { "LB3001", "LB3002", "LB3003", "LB3004", "LB3005", "LB3006" }, rows.Select(x => x.AgreementNumber).ToArray());
            var r1 = rows[0];
            Assert.Equal("John", r1.Name);
            Assert.Equal("Smith", r1.SurName);
            Assert.Equal("5001", r1.PFInvoiceNumber);
            Assert.Equal(3, r1.TermsPaid);
            Assert.Equal(390, r1.VATPayable);
            Assert.Equal(new DateTime(2024, 3, 15), r1.PaidUpDate);
            Assert.False(r1.Paid);
            Assert.Equal(65, rows[1].VATPayable); // 390 x 1 of 6 terms
            // A2 has not paid up, so it has no paid-up date.
            Assert.Null(rows[1].PaidUpDate);
            // A3 is the only agreement created with VATPaid set.
            Assert.True(rows[2].Paid);
        }

        [Fact]
        public async Task VATReport_PaidOnlyAndByDate()
        {
            // With this combination only A3, the agreement with paid VAT, comes back.
            var paid = await clsVATReport.GetVATReportAsync(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), false, false, true, false);
            Assert.Equal(new[] { "LB3003" }, paid.Select(x => x.AgreementNumber).ToArray());

            // Within March and with these flags, only A1 qualifies: its paid-up date falls in that
            // month and its VAT is unpaid.
            var unpaidInMarch = await clsVATReport.GetVATReportAsync(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31, 23, 59, 0), true, false, false, true);
            Assert.Equal(new[] { "LB3001" }, unpaidInMarch.Select(x => x.AgreementNumber).ToArray());
        }

        [Fact]
        public async Task VATPaidReport_ByPaymentReference()
        {
            // Looks up agreements by the VAT payment reference stored when A3 was created; an
            // unknown reference gives an empty list.
            var rows = await clsVATReport.GetVATPaidReportAsync("VAT7");

            Assert.Single(rows);
            Assert.Equal("LB3003", rows[0].AgreementNumber);
            Assert.Equal("Peter", rows[0].Name);
            Assert.Empty(await clsVATReport.GetVATPaidReportAsync("VAT8"));
        }

        [Fact]
        public async Task VATPayableReport_PaidUpAgreementsWithUnpaidVAT_OrThePostedPayment()
        {
            // With no start date and an end in April, A1 is the one paid-up agreement with unpaid
            // VAT, so it comes back with its 390 and 3 terms.
            var open = await clsVATReport.GetVATPayableReportAsync(false, "NA", null, new DateTime(2024, 4, 1));
            Assert.Single(open);
            Assert.Equal(A1.LayById, open[0].LayById);
            Assert.Equal(390, open[0].VATPayable);
            Assert.Equal(3, open[0].Terms);

            // A start on the day after A1's paid-up date leaves A1 out. So does an end on the
            // paid-up date itself, which shows that an end equal to that date does not include it.
            Assert.Empty(await clsVATReport.GetVATPayableReportAsync(false, "NA", new DateTime(2024, 3, 16), new DateTime(2024, 4, 1)));
            Assert.Empty(await clsVATReport.GetVATPayableReportAsync(false, "NA", null, new DateTime(2024, 3, 15)));

            // With the first flag set, the call selects by the posted reference instead, and
            // returns A3, whose VAT was paid as VAT7.
            var posted = await clsVATReport.GetVATPayableReportAsync(true, "VAT7", null, DateTime.Today);
            Assert.Equal(new[] { A3.LayById }, posted.Select(x => x.LayById).ToArray());
        }

        [Fact]
        public async Task GetVatPaidReport_MapsPayablesOntoTheirAgreements()
        {
            var payables = await clsVATReport.GetVATPayableReportAsync(false, "NA", null, new DateTime(2024, 4, 1));

            // Synchronous mapping of the payable rows onto agreement, client and invoice data. The
            // ID number comes from A1's client and invoice 5001 from its VATInvNumber row.
            var rows = clsVATReport.GetVatPaidReport(payables);

            Assert.Single(rows);
            Assert.Equal("LB3001", rows[0].AgreementNumber);
            Assert.Equal("8001015009087", rows[0].IDNumber);
            Assert.Equal("5001", rows[0].PFInvoiceNumber);
            Assert.Equal(390, rows[0].VATPayable);
            Assert.Equal(3, rows[0].Terms);
        }

        // ---- clsPromotionClient ----

        [Fact]
        public async Task PromotionClients_ClientsWhoOweNothing()
        {
            // The expected single row is A3's client, with the email built by Client.
            var rows = await clsPromotionClient.GetPromotionClientsAsync();

            Assert.Single(rows);
            Assert.Equal("Brown", rows[0].SurName);
            Assert.Equal("LB3003", rows[0].AgreementNumber);
            Assert.Equal("peter@example.com", rows[0].EmailAddress);
        }

        [Fact]
        public async Task EarlySettleClients_PaidUpInThePeriodBeforeTheFinalDate()
        {
            // A1 paid up in March, before its final date, so it is listed with the bank line's
            // date as settle date; April holds no settlement.
            var rows = await clsPromotionClient.GetEarlySettleClientsAsync(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));

            Assert.Single(rows);
            Assert.Equal("LB3001", rows[0].AgreementNumber);
            Assert.Equal(new DateTime(2024, 3, 15), rows[0].SettleDate);
            Assert.Empty(await clsPromotionClient.GetEarlySettleClientsAsync(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30)));
        }

        // ---- clsContractPaymentsAnalysis ----

        [Fact]
        public async Task DebtorNonPaymentReport_DealersNonPayers_MostTermsOutstandingFirst()
        {
            // For dealer Alpha, A5 (nothing paid, 12 terms outstanding) sorts before A2. A2 has
            // one 500 debit order of 6, so 5 terms are outstanding and the balance is 3000 - 500 =
            // 2500.
            var rows = await clsContractPaymentsAnalysis.GetDebtorNonPaymentReportAsync(Alpha.DealerId);

            Assert.Equal(new[] { "LB3005", "LB3002" }, rows.Select(x => x.AgreementNumber).ToArray());
            Assert.Equal(12, rows[0].TermsOuts);
            Assert.Equal(5, rows[1].TermsOuts);
            Assert.Equal(500, rows[1].TotalDO);
            Assert.Equal(2500, rows[1].Balance);
            Assert.Equal(new DateTime(2024, 2, 20), rows[1].LastPaymentDate);
            Assert.Equal(2500, rows[1].DealerAmount);
            // Beta's only non-payer is A6, since A3 is paid up.
            Assert.Equal(new[] { "LB3006" }, (await clsContractPaymentsAnalysis.GetDebtorNonPaymentReportAsync(Beta.DealerId)).Select(x => x.AgreementNumber).ToArray());
        }

        // ---- StatusProcess (internal, so called by reflection) ----

        static Task<string> GetFaLicenseStatus(string serial, string id, string token)
        {
            // GetMethod(string) finds public members only, so GetFaLicenseStatus must be public on
            // the internal type. Invoke with a null target calls it as a static method.
            MethodInfo method = typeof(StatusModel).Assembly.GetType("FinAdmin.Classes.StatusProcess").GetMethod("GetFaLicenseStatus");
            return (Task<string>)method.Invoke(null, new object[] { serial, id, token });
        }

        [Fact]
        public async Task FaLicenseStatus_LatestStatusOfTheApplication()
        {
            using (FINDataContext db = new FINDataContext())
            {
                // tok-1 expires an hour from now and tok-old expired an hour ago, so only tok-1
                // passes the server's token check in the asserts below.
                db.GetTable<FinApi.LicenseToken>().InsertOnSubmit(new FinApi.LicenseToken { Token = "tok-1", UserName = "test", ExpiresAt = DateTime.Now.AddHours(1) });
                db.GetTable<FinApi.LicenseToken>().InsertOnSubmit(new FinApi.LicenseToken { Token = "tok-old", UserName = "test", ExpiresAt = DateTime.Now.AddHours(-1) });
                // Two applications share the same serial and ID number. The later StatusDate wins,
                // so the result is Approved, with its date written day/month/year.
                db.GetTable<FinApi.LicenseApplication>().InsertOnSubmit(new FinApi.LicenseApplication { SerialNumber = "SN123", IdNo = "8001015009087", StatusDate = new DateTime(2024, 1, 10), Status = "Submitted" });
                db.GetTable<FinApi.LicenseApplication>().InsertOnSubmit(new FinApi.LicenseApplication { SerialNumber = "SN123", IdNo = "8001015009087", StatusDate = new DateTime(2024, 3, 15), Status = "Approved" });
                db.SubmitChanges();
            }

            Assert.Equal("15/03/2024 : Approved", await GetFaLicenseStatus("SN123", "8001015009087", "tok-1"));
            // An unknown serial with a valid token yields the not-found text.
            Assert.Equal("No Application Found!", await GetFaLicenseStatus("SN999", "8001015009087", "tok-1"));
            // a refused token is a failed lookup, not a missing application
            Assert.Equal("Status lookup failed: Unauthorized", await GetFaLicenseStatus("SN123", "8001015009087", "tok-old"));
        }

        [Fact]
        public async Task Token_UnknownUserGetsAnEmptyToken()
        {
            // The expected value is the JSON literal of an empty string, two quote characters,
            // returned as raw text.
            Assert.Equal("\"\"", await NarfoTokenProcess.GetTokenAsync());
        }

        // ---- A key the API does not know ----

        [Fact]
        public async Task WrongApiKey_CallersGetEmptyResults()
        {
            // Changes only the stored key that the callers send. The server still expects the
            // fixture's key, so each call is refused, and the callers return empty lists rather
            // than throwing.
            new FINDataContext().ExecuteCommand("UPDATE LBConfig SET APIKey = {0}", "ANOTHER-API-KEY");
            Assert.Empty(await clsVATReport.GetVATReportAsync(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), false, true, false, false));
            Assert.Empty(await clsPromotionClient.GetPromotionClientsAsync());
            Assert.Empty(await clsContractPaymentsAnalysis.GetDebtorNonPaymentReportAsync(Alpha.DealerId));
        }

        // ---- RestService calls of the later steps ----

        [Fact]
        public async Task DebtorsReports()
        {
            // For Alpha from the start of February, active only, A2 and A5 are listed in number
            // order. A2's period debit orders are its single 500, and Branch carries the dealer's
            // trading name.
            var debtors = await RestService.RequestDebtorsReport(new GetDebtorsReportRequest
            {
                ApiKey = ApiFixture.ApiKey, DateFrom = new DateTime(2024, 2, 1), DateTo = new DateTime(2024, 12, 31), AllBranches = false, DealerID = Alpha.DealerId, ActiveOnly = true
            });
            Assert.Equal(new[] { "LB3002", "LB3005" }, debtors.debtorReports.Select(x => x.AgreementNumber).ToArray());
            Assert.Equal(500, debtors.debtorReports[0].PeriodDO);
            Assert.Equal("Alpha Guns", debtors.debtorReports[0].Branch);

            // Only A4 falls in the last 30 days. Its row carries the client's ID number and the
            // firearm asset linked through LoanApplicationId.
            var aged = await RestService.RequestAgedDebtorsReport(new GetAgedDebtorsReportRequest { ApiKey = ApiFixture.ApiKey, DateFrom = DateTime.Today.AddDays(-30), DateTo = DateTime.Today });
            Assert.Single(aged.agedDebtorReports);
            Assert.Equal("8001015009087", aged.agedDebtorReports[0].CustomerIDNumber);
            Assert.Equal("SN123", aged.agedDebtorReports[0].firearms.Single().SerialNumber);

            // The agreements created in January are A1, A2 and A3, and A1's balance is 0 because
            // its three payments cover the 3000.
            var byDate = await RestService.RequestDebtorsByDateReport(new GetDebtorsByDateReportRequest { ApiKey = ApiFixture.ApiKey, DateFrom = new DateTime(2024, 1, 1), DateTo = new DateTime(2024, 1, 31) });
            Assert.Equal(new[] { "LB3001", "LB3002", "LB3003" }, byDate.debtorByDateReports.Select(x => x.AgreementNumber).ToArray());
            Assert.Equal(0, byDate.debtorByDateReports[0].Balance);
        }

        [Fact]
        public async Task DealerReports()
        {
            // In the 2024 window, Alpha's expected counts come from A1, A2 and A5: one agreement
            // each of 3, 6 and 12 terms, and 3 x 3000 = 9000 in total.
            var stats = await RestService.RequestDealerStatsReport(new GetDealerStatsReportRequest { ApiKey = ApiFixture.ApiKey, DateFrom = new DateTime(2024, 1, 1), DateTo = new DateTime(2024, 12, 31) });
            var alpha = stats.branchStatsReports.Single(x => x.DealerId == Alpha.DealerId);
            Assert.Equal(3, alpha.AgreementCount);
            Assert.Equal(1, alpha.AgreementThree);
            Assert.Equal(1, alpha.AgreementSix);
            Assert.Equal(1, alpha.AgreementTwelve);
            Assert.Equal(9000, alpha.LayByAmount);

            // Both of Beta's agreements, A3 and A6, are still unpaid to the dealer, since neither
            // was created with DealerAmountPaid.
            var toPay = await RestService.RequestAgreementsToPayReport(new GetAgreementsToPayRequest { ApiKey = ApiFixture.ApiKey, AllBranches = false, DealerID = Beta.DealerId, UnPaid = true });
            Assert.Equal(new[] { "LB3003", "LB3006" }, toPay.agreementsToPayReports.Select(x => x.AgreementNumber).ToArray());

            // Across all branches, Alpha has four active cash agreements: A1, A2, A4 and A5.
            var summary = await RestService.RequestActiveContratSummaryReport(new GetActiveContratSummaryRequest { ApiKey = ApiFixture.ApiKey, AllBranches = true });
            var alphaCash = summary.activeContratSummaries.Single(x => x.Branch == "Alpha Guns");
            Assert.Equal(4, alphaCash.Count);
            Assert.Equal("Cash", alphaCash.PaymentMethod);
        }

        [Fact]
        public async Task SettlementListAndStatement()
        {
            // A2 worked through: 1 of 6 terms is paid, leaving 5. The total repayable is 3000 +
            // the 50 penalty = 3050, and the capital outstanding is 3050 - the 500 paid = 2550.
            var settlement = (await RestService.RequestSettlement(new GetLayBySettlementRequest { ApiKey = ApiFixture.ApiKey, LayById = A2.LayById })).layBySettlement;
            Assert.Equal(1, settlement.TermsPaid);
            Assert.Equal(5, settlement.TermsToPay);
            Assert.Equal(50, settlement.Penalties);
            Assert.Equal(3050, settlement.TotalRepay);
            Assert.Equal(2550, settlement.CapitalOutstanding);

            // Status filter 15, with all payment methods and three-month terms, lists the three
            // 3-term agreements A1, A3 and A6 in number order, so index 2 is A6's client.
            var list = await RestService.RequestAgreementList(new GetLayByListRequest
            {
                ApiKey = ApiFixture.ApiKey, AllBranchFilter = true, StatusFilter = 15, paymentMethod = clsAgreements.PaymentMethod.All, Terms = clsAgreements.CTerms.ThreeMonthTerms
            });
            Assert.Equal(CallStatusFlag.Success, list.CallStatusFlag);
            Assert.Equal(new[] { "LB3001", "LB3003", "LB3006" }, list.agreementLookups.Select(x => x.AgreementNumber).ToArray());
            Assert.Equal("White", list.agreementLookups[2].ClientSurname);

            // The statement comes back as MHT bytes, with the HTML part held as base64 inside a
            // multipart/related body.
            var statement = await RestService.RequestStatementMHT(new GetLayByStatementRequest { ApiKey = ApiFixture.ApiKey, LayById = A1.LayById });
            string mht = Encoding.UTF8.GetString(statement.statement);
            Assert.Contains("multipart/related", mht);
            // Split on blank lines, the third chunk begins with the base64 HTML body. Base64 has
            // no '-', so cutting at the first '-' drops the boundary that follows the body.
            string html = Encoding.UTF8.GetString(Convert.FromBase64String(mht.Split(new[] { "\r\n\r\n" }, StringSplitOptions.None)[2].Split('-')[0]));
            Assert.Contains("LB3001", html);
            Assert.Contains("John", html);
            // A1 is paid up, so its balance shows as 0.00.
            Assert.Contains("Balance outstanding: 0.00", html);
        }
    }
}
