/*
 * Each test opens one form that the agreement screen uses, sets its inputs and clicks its buttons.
 * It then reads the result back through a fresh FINDataContext. The constructor sends REST calls
 * to the fixture's API, sets the acting user, and captures message boxes into Messages, always
 * answering OK. It clears the tables these forms touch, then seeds one agreement of 3 x 1000. That
 * agreement has branch payments of 1000 and 500, a voided 700, a penalty of 50, and a bank credit
 * mapped to nothing. Open shows a form and pumps its load. Click presses a named button and pumps
 * whatever follows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FinAdmin.UserControls;
using FinDataLib;
using RestClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static FinAdmin.Tests.Screens;

namespace FinAdmin.Tests
{
    /// <summary>
    /// The forms that the agreement screen opens, opened as it opens them and driven through their
    /// buttons. Each test starts from LB4001 (John Smith, 3 x 1000 made 2024-01-10, final date past):
    /// branch payments of 1000 (2024-02-01) and 500 (2024-03-01), a voided 700, a penalty of 50
    /// (2024-03-05), and an unmapped bank credit.
    /// </summary>
    [Collection("Database")]
    public class AgreementFormsTests : IClassFixture<ApiFixture>
    {
        /// <summary>
        /// The seeded agreement and client. P1 and P2 are the two payments that are not voided.
        /// Credit is the unmapped bank line the edit test maps a payment to.
        /// </summary>
        readonly LayByAgreement A;
        readonly ClientUser John;
        readonly LayByPayment P1, P2;
        readonly BankStatement Credit;
        /// <summary>
        /// Text of each message box shown, in order.
        /// </summary>
        readonly List<string> Messages = new List<string>();

        /// <summary>
        /// RestService.BaseAddress is set before any form is built, so forms that call the API
        /// reach the fixture.
        /// </summary>
        public AgreementFormsTests(ApiFixture api)
        {
            RestService.BaseAddress = api.BaseAddress;
            PubClass.UserName = "tester";
            XtraMessageBox.Answer = (text, caption, buttons) => { Messages.Add(text); return DialogResult.OK; };
            TestDb.Empty("LBConfig", "DealerInfo", "ClientUser", "BankAccount", "BankInfo", "LayByAgreement", "LayByPayments", "ContractNotes",
                "PaymentPenalties", "BankStatement", "BSMapping", "AgreementPromissory", "InteconInstallments", "DealerPaymentsRecon");
            TestDb.Insert(new LBConfig { APIKey = ApiFixture.ApiKey });
            // Bank indexes 1 and 2; the client test chooses bank 2 through its look-up.
            TestDb.Insert(new BankInfo { BankIndex = 1, BankName = "Absa" }, new BankInfo { BankIndex = 2, BankName = "FNB" });
            John = TestDb.Insert(new ClientUser { Title = "Mr", FirstName = "John", LastName = "Smith", IdNumber = "8001015009087", CellPhone = "0820000000", EmailName = "john@example.com" })[0];
            A = TestDb.Insert(new LayByAgreement
            {
                AgreementNumber = "LB4001", CustomerNumber = "CLB4001", ClientUserID = John.ID, DealerId = 5, Terms = 3,
                CreateDate = new DateTime(2024, 1, 10), InvoiceDate = new DateTime(2024, 1, 10),
                FirstInstallmentDate = new DateTime(2024, 2, 10), FinalInstallmentDate = new DateTime(2024, 4, 10),
                InvoiceAmount = 3000, AmountRepayable = 3000, InstalmentAmount = 1000
            })[0];
            // Only the first two payments count as paid; the third is voided, so the statement and
            // settlement figures leave it out.
            P1 = Payment(new DateTime(2024, 2, 1), 1000, null);
            P2 = Payment(new DateTime(2024, 3, 1), 500, null);
            Payment(new DateTime(2024, 3, 2), 700, true);
            TestDb.Insert(new PaymentPenalty { LayByID = A.LayById, PenaltyType = "Late payment", TransDate = new DateTime(2024, 3, 5), Amount = 50 });
            // The bank credit has no mapping, so the statement leaves it out; the payment edit
            // test maps P1 to it.
            Credit = TestDb.Insert(new BankStatement { AccountID = 1, TransactionDate = new DateTime(2024, 2, 3), TransactionDescription = "BRANCH DEPOSIT", Credit = 1000 })[0];
        }

        /// <summary>
        /// Each payment is on dealer 5, the agreement's dealer, with ReconBalance equal to the
        /// amount, as an unreconciled payment.
        /// </summary>
        LayByPayment Payment(DateTime date, double amount, bool? isVoid)
        {
            return TestDb.Insert(new LayByPayment
            {
                LayByID = A.LayById, DealerID = 5, BranchName = "Alpha Guns", ContractNumber = "LB4001", PaymentDate = date, DatePaid = date,
                PaymentAmount = amount, ReconBalance = amount, PaymentVoid = isVoid
            })[0];
        }

        /// <summary>
        /// Show raises Load, and DoEvents runs the messages it queued before the test reads
        /// controls.
        /// </summary>
        static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Pumps after the click so that follow-up work the handler queued finishes before the
        /// assertions.
        /// </summary>
        static void Click(Form form, string button)
        {
            Get<SimpleButton>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The note added first is listed in the grid. Saving with no text only warns. Saving typed
        /// text adds a second note with the form's user and today's date, and closes the dialog
        /// with OK.
        /// </summary>
        [Fact]
        public void NewContractNote_ListsTheNotesAndSavesTheTypedOneDatedByTheUser()
        {
            UiThread.Run(() =>
            {
                clsAgreements.AddContractNote(A.LayById, "Client called", "clerk");
                var form = Open(new frmNewContractNote { UserName = "tester", layByAgreement = A });
                Assert.Equal("Client called", Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1").MainView is GridView view ? view.GetRowCellValue(0, "Note") : null);

                Click(form, "btnSave");
                Assert.Contains("Please type a note.", Messages);
                Get<MemoEdit>(form, "memoNote").Text = "Promised to pay Friday";
                Click(form, "btnSave");

                using (var db = new FINDataContext())
                {
                    var notes = db.ContractNotes.Where(x => x.LayById == A.LayById).OrderBy(x => x.ID).ToList();
                    Assert.Equal(2, notes.Count);
                    Assert.Equal("Promised to pay Friday", notes[1].Note);
                    Assert.Equal("tester", notes[1].ByUser);
                    Assert.Equal(DateTime.Today, notes[1].NoteDate.Date);
                }
                Assert.Equal(DialogResult.OK, form.DialogResult);
            });
        }

        /// <summary>
        /// Editing the client and adding a bank-account row, then saving, updates the client. It
        /// also stores one account with the chosen bank and a holder name built from the edited
        /// first and last names.
        /// </summary>
        [Fact]
        public void MaintainClient_SavesTheClientAndANewBankAccount()
        {
            UiThread.Run(() =>
            {
                var form = Open(new frmMaintainClient { layByAgreement = A });
                Assert.Equal("John", Get<TextEdit>(form, "txtFirstName").EditValue);
                Get<TextEdit>(form, "txtFirstName").EditValue = "Johnny";
                Get<TextEdit>(form, "txtCellPhone").EditValue = "0831234567";
                Get<TextEdit>(form, "txtInteconEmployerCode").EditValue = "EMP9";
                Get<TextEdit>(form, "txtInteconClientNumber").EditValue = "IC77";
                Click(form, "btnAddAccount");
                var view = (GridView)Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1").MainView;
                view.SetRowCellValue(view.FocusedRowHandle, "AccountNumber", "4051234567");
                // The look-up's value is the bank index, here 2.
                Get<LookUpEdit>(form, "luBank").EditValue = 2;
                Click(form, "btnSave");

                using (var db = new FINDataContext())
                {
                    ClientUser client = db.ClientUsers.Single(x => x.ID == John.ID);
                    Assert.Equal(new[] { "Johnny", "Smith", "0831234567", "EMP9", "IC77" },
                        new[] { client.FirstName, client.LastName, client.CellPhone, client.InteconEmployerCode, client.InteconClientNumber });
                    BankAccount account = db.BankAccounts.Single(x => x.ClientUserID == John.ID);
                    Assert.Equal("4051234567", account.AccountNumber);
                    Assert.Equal(2, account.Bank);
                    Assert.Equal("Johnny Smith", account.AccountHolder);
                }
            });
        }

        /// <summary>
        /// A bank line mapped through BSMapping to the agreement number is added to the seeded
        /// lines. The running balance starts at 3000, goes to 2000 and then 1500 after the two
        /// branch payments, 1550 with the penalty, and 1250 after the 300 bank payment. Total paid
        /// is 1000 + 500 + 300 = 1800. The voided payment and the unmapped credit do not appear.
        /// </summary>
        [Fact]
        public void ViewStatement_ShowsTheAgreementsLinesWithTheRunningBalance()
        {
            UiThread.Run(() =>
            {
                var mapping = TestDb.Insert(new BSMapping { EntityNumber = "LB4001", Description = "Smith" })[0];
                TestDb.Insert(new BankStatement { AccountID = 1, TransactionDate = new DateTime(2024, 3, 20), TransactionDescription = "SMITH LB4001", Credit = 300, Mapped = true, MappingID = mapping.ID });
                var form = Open(new frmViewStatement { LayById = A.LayById });

                var view = (GridView)Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1").MainView;
                // Reads up to ten rows and stops at the first index with no row.
                var lines = Enumerable.Range(0, 10).Select(i => (frmViewStatement.StatementLine)view.GetRow(i)).TakeWhile(x => x != null).ToList();
                Assert.Equal(new[] { "Lay-by agreement LB4001", "Payment at branch: Alpha Guns", "Payment at branch: Alpha Guns", "Penalty: Late payment", "Bank payment: SMITH LB4001" },
                    lines.Select(x => x.Description));
                Assert.Equal(new[] { 3000.0, 2000, 1500, 1550, 1250 }, lines.Select(x => x.Balance));
                Assert.Equal(1800.0, Get<TextEdit>(form, "txtTotalPaid").EditValue);
                Assert.Equal(1250.0, Get<TextEdit>(form, "txtBalance").EditValue);
                Assert.Equal("Mr John Smith", Get<TextEdit>(form, "txtClient").Text);
                form.Close();
            });
        }

        /// <summary>
        /// The API answers from the seeded rows. Total repayable is 3000 plus 50 penalties = 3050.
        /// Terms paid are 1500 paid / 1000 per instalment = 1.5. Capital outstanding is 3050 - 1500
        /// = 1550.
        /// </summary>
        [Fact]
        public void RequestSettlement_ShowsTheApisFiguresForTheAgreement()
        {
            UiThread.Run(() =>
            {
                var form = new frmRequestSettlement { LayById = A.LayById, CustomerNumber = A.CustomerNumber };
                // The control is fetched before Open, so the wait below can watch it fill in.
                TextEdit total = Get<TextEdit>(form, "txtTotalRepay");
                Open(form);
                // The figures arrive after the form is shown, so messages are pumped until the
                // total is set.
                UiThread.PumpUntil(() => total.EditValue != null, 20);

                Assert.Equal(3050.0, total.EditValue);
                Assert.Equal(50.0, Get<TextEdit>(form, "txtPenalties").EditValue);
                Assert.Equal(1.5, Get<TextEdit>(form, "txtTermsPaid").EditValue);
                Assert.Equal(1550.0, Get<TextEdit>(form, "txtCapitalOutstanding").EditValue);
                Assert.Equal("CLB4001", Get<TextEdit>(form, "txtCustomerNumber").Text);
                Assert.Equal("LB4001", Get<TextEdit>(form, "txtAgreementNumber").Text);
                form.Close();
            });
        }

        /// <summary>
        /// Saving keeps the new amount, date and reference, links the payment to the chosen bank
        /// line and marks it mapped. ReconBalance follows the new amount of 1200.
        /// </summary>
        [Fact]
        public void EditBranchPayment_SavesAmountDateReferenceAndBankLine()
        {
            UiThread.Run(() =>
            {
                var form = Open(new frmEditBranchPayment { RecordID = P1.ID });
                Assert.Equal(1000.0, Get<TextEdit>(form, "txtPaymentAmount").EditValue);
                Get<TextEdit>(form, "txtPaymentAmount").EditValue = 1200.0;
                Get<DateEdit>(form, "dePaymentDate").DateTime = new DateTime(2024, 2, 2);
                Get<TextEdit>(form, "txtContractNumber").EditValue = "DEP-17";
                Get<LookUpEdit>(form, "luMapping").EditValue = Credit.ID;
                Click(form, "btnSave");

                using (var db = new FINDataContext())
                {
                    LayByPayment p = db.LayByPayments.Single(x => x.ID == P1.ID);
                    Assert.Equal(new object[] { 1200.0, new DateTime(2024, 2, 2), "DEP-17", Credit.ID, true, 1200.0 },
                        new object[] { p.PaymentAmount, p.PaymentDate, p.ContractNumber, p.BankStatementID, p.Mapped, p.ReconBalance });
                }
            });
        }

        /// <summary>
        /// Two processed recons exist, but the look-up lists only the one for dealer 5, the
        /// payment's dealer. Mapping to it records the recon, marks the payment recon-processed and
        /// leaves the amount at 500.
        /// </summary>
        [Fact]
        public void EditBranchPayment_AsReconMap_MapsThePaymentToItsDealersProcessedRecon()
        {
            UiThread.Run(() =>
            {
                TestDb.Insert(new DealerPaymentsRecon { DealerID = 6, Processed = true, PaymentDate = DateTime.Today, PaymentRef = "Other dealer" });
                var recon = TestDb.Insert(new DealerPaymentsRecon { DealerID = 5, Processed = true, PaymentDate = new DateTime(2024, 3, 31), TotalAmount = 1500, PaymentRef = "Recon" })[0];
                var form = Open(new frmEditBranchPayment { RecordID = P2.ID, IsReconMap = true });
                var lookUp = Get<LookUpEdit>(form, "luMapping");
                Assert.Single((List<frmEditBranchPayment.PickItem>)((BindingSource)lookUp.Properties.DataSource).DataSource);
                lookUp.EditValue = recon.ID;
                Click(form, "btnSave");

                using (var db = new FINDataContext())
                {
                    LayByPayment p = db.LayByPayments.Single(x => x.ID == P2.ID);
                    Assert.Equal(recon.ID, p.ReconID);
                    Assert.True(p.ReconProcessed);
                    Assert.Equal(500.0, p.PaymentAmount);
                }
            });
        }

        /// <summary>
        /// A void with no reason only warns. With a reason, the payment is voided with that reason
        /// and the acting user. Reopened to undo the void, the form shows the stored reason, and
        /// saving clears the void flag.
        /// </summary>
        [Fact]
        public void VoidBranchPayment_VoidsWithAReasonAndRemovesTheVoid()
        {
            UiThread.Run(() =>
            {
                var form = Open(new frmVoidBranchPayment { RecordID = P2.ID, VoidPayment = true });
                Click(form, "btnSave");
                Assert.Contains("Please give the reason for the void.", Messages);
                Get<MemoEdit>(form, "memoVoidReason").Text = "Captured twice";
                Click(form, "btnSave");
                using (var db = new FINDataContext())
                {
                    LayByPayment p = db.LayByPayments.Single(x => x.ID == P2.ID);
                    Assert.Equal(new object[] { true, "Captured twice", "tester" }, new object[] { p.PaymentVoid, p.VoidReason, p.VoidBy });
                }

                form = Open(new frmVoidBranchPayment { RecordID = P2.ID, VoidPayment = false });
                Assert.Equal("Captured twice", Get<MemoEdit>(form, "memoVoidReason").Text);
                Click(form, "btnSave");
                using (var db = new FINDataContext())
                {
                    Assert.Equal(false, db.LayByPayments.Single(x => x.ID == P2.ID).PaymentVoid);
                }
            });
        }

        /// <summary>
        /// Cancel closes with Cancel and leaves AllowPreRelease null. Allow sets it to true and
        /// adds a contract note that carries the typed reason.
        /// </summary>
        [Fact]
        public void AllowPreRelease_CancelChangesNothingAndAllowSetsTheFlagWithANote()
        {
            UiThread.Run(() =>
            {
                var form = Open(new frmAllowPreRelease { layByAgreement = A });
                Click(form, "btnCancel");
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                using (var db = new FINDataContext())
                {
                    Assert.Null(db.LayByAgreements.Single(x => x.LayById == A.LayById).AllowPreRelease);
                }

                form = Open(new frmAllowPreRelease { layByAgreement = A });
                Get<MemoEdit>(form, "memoReason").Text = "Hunting season";
                Click(form, "btnAllow");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                using (var db = new FINDataContext())
                {
                    Assert.True(db.LayByAgreements.Single(x => x.LayById == A.LayById).AllowPreRelease);
                    Assert.Equal("Allowed Pre-Release: Hunting season", db.ContractNotes.Single(x => x.LayById == A.LayById).Note);
                }
            });
        }

        /// <summary>
        /// Returns true when the agreement exists and false for an unknown ID. Suspended is stored
        /// as status 9.
        /// </summary>
        [Fact]
        public void UpdateAgreementStatus_SetsTheStatus()
        {
            UiThread.Run(() =>
            {
                Assert.True(clsAgreements.UpdateAgreementStatus(A.LayById, (int)clsAgreements.AgreementStatus.Suspended));
                Assert.False(clsAgreements.UpdateAgreementStatus(-1, 1));
                using (var db = new FINDataContext())
                {
                    Assert.Equal(9, db.LayByAgreements.Single(x => x.LayById == A.LayById).LayByStatusId);
                }
            });
        }
    }
}
