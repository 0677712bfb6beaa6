/*
 * Drives the agreements screen in a real window on the UI thread and checks what it shows and what
 * it writes to the central and local databases. The constructor clears the related tables and
 * seeds three agreements, plus payments, a penalty, a cash deposit fee and a contract row for the
 * first agreement. Each test opens the screen with Open, selects an agreement with Show, and acts
 * through helpers that raise protected control events by reflection. Waiting is done by pumping
 * messages until the background workers are idle, or until the detail control holds a new
 * settlement response object. Static settings such as the REST address, the user name and the
 * message box hook are set per test, and the Database collection keeps these tests from running in
 * parallel with others in that collection.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FinAdmin.UserControls;
using FinDataLib;
using RestClasses;
using System;
using System.Collections.Generic;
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
    /// "Contracts & Settlements" (ctrlAgreementsClients with its ctrlAgreement) as frmFinMain opens it.
    /// Three agreements in the central database and the local cache: LB5001 (John Smith, dealer 5,
    /// active, debit order, 3 months; payments 1000 mapped to statement line 55, 500, and a voided 700;
    /// a penalty, a cash deposit fee and an Intecon contract), LB5002 (Mary Jones, dealer 6, active,
    /// debit order, 6 months) and LB5003 (Peter Brown, dealer 5, settled, cash, 12 months).
    /// </summary>
    [Collection("Database")]
    public class AgreementScreenTests : IClassFixture<ApiFixture>
    {
        /// <summary>
        /// Payment reads this agreement's LayById, so it must be assigned before any Payment call
        /// in the constructor.
        /// </summary>
        readonly LayByAgreement A1;
        readonly LayByPayment Mapped;
        /// <summary>
        /// xUnit builds a new instance for each test, so this list only holds the message texts
        /// shown during that test.
        /// </summary>
        readonly List<string> Messages = new List<string>();

        public AgreementScreenTests(ApiFixture api)
        {
            // Points the screen's REST calls at the server hosted by the fixture.
            RestService.BaseAddress = api.BaseAddress;
            // This name is what the screen writes as ByUser on contract notes, as the penalty test
            // checks.
            PubClass.UserName = "tester";
            // Every message box is answered Yes without showing, so confirmation prompts go ahead,
            // and each text is kept for asserts.
            XtraMessageBox.Answer = (text, caption, buttons) => { Messages.Add(text); return DialogResult.Yes; };
            // Clearing these tables first gives every test the same seed, with no rows left over
            // from earlier tests.
            TestDb.Empty("LBConfig", "DealerInfo", "ClientUser", "BankAccount", "BankInfo", "LayByAgreement", "LayByPayments", "ContractNotes",
                "PaymentPenalties", "CashDepositFee", "InteconContracts", "AgreementPromissory", "InteconInstallments", "ClientLBAssets", "BankStatement", "BSMapping");
            // The lookup cache lives in the local store, read through LBLocalDataContext, so it is
            // cleared separately.
            TestDb.EmptyLocal("LBLookup");
            TestDb.Insert(new LBConfig { APIKey = ApiFixture.ApiKey });
            // Agreements below use dealers 5 and 6; the dealer filter test picks 5.
            TestDb.Insert(new DealerInfo { DealerId = 5, TradingName = "Alpha Guns" }, new DealerInfo { DealerId = 6, TradingName = "Beta Arms" });
            TestDb.Insert(new BankInfo { BankIndex = 1, BankName = "Absa" });
            // Arguments are number, first and last name, dealer, status, instalment method and
            // terms in months.
            A1 = Agreement("LB5001", "John", "Smith", 5, 1, 4, 3);
            Agreement("LB5002", "Mary", "Jones", 6, 1, 4, 6);
            Agreement("LB5003", "Peter", "Brown", 5, 3, 0, 12);
            // The amounts 1000 and 500 are what the payments grid is expected to list; the voided
            // 700 is expected not to appear.
            Mapped = Payment(new DateTime(2024, 2, 1), 1000, null, true);
            Payment(new DateTime(2024, 3, 1), 500, null, false);
            // Only this payment sets PaymentVoid to true; the other two leave it null.
            Payment(new DateTime(2024, 3, 2), 700, true, false);
            // This type keys the agreement as LayByID, while the fee type uses LayById.
            TestDb.Insert(new PaymentPenalty { LayByID = A1.LayById, PenaltyType = "Late payment", TransDate = new DateTime(2024, 3, 5), Amount = 50 });
            TestDb.Insert(new CashDepositFee { LayById = A1.LayById, TransactionDate = new DateTime(2024, 3, 1), CashDepositAmount = 500, CashDepositFee1 = 15 });
            // Tied to the agreement only by Reference equal to its number; PromissoryID 900 is
            // what the link test expects the agreement to take.
            TestDb.Insert(new InteconContract { Reference = "LB5001", ClientNumber = "IC1", Surname = "Smith", PromissoryID = 900, Status = "ACTIVE", Value = 3000, InstAmt = 1000 });
        }

        /// <summary>
        /// Writes the client, then the agreement, then a matching cache row, so the list (read from
        /// the cache) and the detail (read from the agreement) agree.
        /// </summary>
        LayByAgreement Agreement(string number, string first, string last, int dealer, int status, int method, int terms)
        {
            // The ID number and cell number are built by appending the terms; for terms 3 the cell
            // becomes "082000003", the value the mask test expects to stay stored.
            ClientUser client = TestDb.Insert(new ClientUser { FirstName = first, LastName = last, IdNumber = "80010150090" + terms, CellPhone = "08200000" + terms })[0];
            LayByAgreement a = TestDb.Insert(new LayByAgreement
            {
                AgreementNumber = number, CustomerNumber = "NA", ClientUserID = client.ID, DealerId = dealer, LayByStatusId = status,
                InstalmentMethod = method, Terms = terms, CreateDate = new DateTime(2024, 1, 10), InvoiceAmount = 3000, AmountRepayable = 3000
            })[0];
            // These columns mirror the agreement fields the list filters use: dealer, status,
            // method, terms and surname.
            TestDb.Insert(new LBLookup { LayById = a.LayById, DealerId = dealer, AgreementNumber = number, ClientSurname = last, ClientID = client.IdNumber, ClientCell = client.CellPhone, AgreementStatus = status, PaymentMethod = method, Terms = terms });
            return a;
        }

        LayByPayment Payment(DateTime date, double amount, bool? isVoid, bool mapped)
        {
            return TestDb.Insert(new LayByPayment
            {
                LayByID = A1.LayById, DealerID = 5, BranchName = "Alpha Guns", ContractNumber = "LB5001", PaymentDate = date, DatePaid = date,
                PaymentAmount = amount, PaymentVoid = isVoid, Mapped = mapped, BankStatementID = mapped ? 55 : 0
            })[0];
        }

        /// <summary>The screen in a window, once its list has loaded.</summary>
        static ctrlAgreementsClients Open()
        {
            // Filling a form of this size gives the grids room to lay out their rows before the
            // tests click cells.
            var screen = new ctrlAgreementsClients { Dock = DockStyle.Fill };
            var form = new Form { Width = 1300, Height = 800 };
            form.Controls.Add(screen);
            // Showing the form creates the window handles, which the screen's loading and the
            // later mouse and focus calls need.
            form.Show();
            WaitForList(screen);
            return screen;
        }

        static void WaitForList(ctrlAgreementsClients screen)
        {
            // The list is ready only when both the lookup load worker and the refresh worker are
            // idle; the extra DoEvents processes messages still queued before the list is read.
            UiThread.PumpUntil(() => !Get<BackgroundWorker>(screen, "bgwLoadAgreementLookup").IsBusy && !Get<BackgroundWorker>(screen, "bgwRefreshList").IsBusy);
            Application.DoEvents();
        }

        static string[] Listed(ctrlAgreementsClients screen)
        {
            ListBoxControl list = Get<ListBoxControl>(screen, "lstTransactions");
            // Returns the agreement numbers in display order, so the sort order is asserted along
            // with membership.
            return list.Items.Cast<clsAgreements.AgreementLookupList>().Select(x => x.AgreementNumber).ToArray();
        }

        /// <summary>
        /// Mirrors a user choice: the popup is opened, the value is set, and the popup is closed,
        /// then queued messages are processed.
        /// </summary>
        static void Pick(LookUpEdit edit, object value)
        {
            edit.ShowPopup();
            edit.EditValue = value;
            edit.ClosePopup();
            Application.DoEvents();
        }

        /// <summary>Picks the agreement in the list and waits until ctrlAgreement shows it with its settlement.</summary>
        static ctrlAgreement Show(ctrlAgreementsClients screen, string number)
        {
            // Selecting by agreement number matches the list's SelectedValue, which the list test
            // also compares to an agreement number.
            Get<ListBoxControl>(screen, "lstTransactions").SelectedValue = number;
            ctrlAgreement detail = Get<ctrlAgreement>(screen, "ctrlAgreement");
            // Returns only once the detail holds this agreement and a settlement, so callers can
            // read the grids and Resp at once.
            UiThread.PumpUntil(() => Get<LayByAgreement>(detail, "layByAgreement")?.AgreementNumber == number && Get<GetLayBySettlementResponse>(detail, "Resp")?.layBySettlement != null);
            return detail;
        }

        /// <summary>Does what the user does on the agreement (a click that reloads it) and waits for the reload.</summary>
        static void Reloading(ctrlAgreement detail, Action act)
        {
            // Compared by reference: any new response object counts as the reload, even if its
            // content is unchanged.
            object before = Get<GetLayBySettlementResponse>(detail, "Resp");
            act();
            UiThread.PumpUntil(() => Get<GetLayBySettlementResponse>(detail, "Resp") != before);
        }

        /// <summary>Types a value into an editor and leaves it for the button, which clicks.</summary>
        static void Edit(BaseEdit edit, object value, SimpleButton button)
        {
            // Focus moves from the editor to the button before the click, so the editor is left
            // the way a user would leave it; the mask test relies on this.
            edit.Focus();
            edit.EditValue = value;
            button.Focus();
            button.PerformClick();
        }

        /// <summary>A click (left or right) on the row's first shown cell.</summary>
        static void ClickRow(GridView view, int row, MouseButtons button)
        {
            // Rows are located in the first DataGridView child of the grid control.
            DataGridView rows = view.GridControl.Controls.OfType<DataGridView>().First();
            // The click lands three pixels inside the top-left corner of the row's first visible
            // cell, found from its display rectangle.
            Rectangle cell = rows.GetCellDisplayRectangle(rows.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, row, false);
            var args = new MouseEventArgs(button, 1, cell.X + 3, cell.Y + 3, 0);
            // OnMouseDown and OnMouseUp are protected, so they are invoked by reflection to raise
            // the events without real input.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { args });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { args });
            Application.DoEvents();
        }

        static GridView View(ctrlAgreement detail, string grid)
        {
            // MainView is cast to GridView, which Rows and ClickRow need.
            return (GridView)Get<GridControl>(detail, grid).MainView;
        }

        static List<object> Rows(GridView view, string field)
        {
            var values = new List<object>();
            // Reads rows until GetRow returns null, so an empty grid gives an empty list.
            for (int i = 0; view.GetRow(i) != null; i++)
            {
                values.Add(view.GetRowCellValue(i, field));
            }
            return values;
        }

        [Fact]
        public void List_ShowsTheCachedAgreementsAndFiltersAndSortsThem()
        {
            UiThread.Run(() =>
            {
                // At start the method filter is debit order, so LB5003, paid in cash, is left out.
                var screen = Open();
                // Debit order is the starting method.
                Assert.Equal(new[] { "LB5001", "LB5002" }, Listed(screen));
                Assert.Equal("2", Get<LabelControl>(screen, "lblRecordCount").Text);

                // The filters narrow the loaded list; Refresh List loads it again under them.
                Pick(Get<LookUpEdit>(screen, "lueInstalmentMethod"), (int)clsAgreements.PaymentMethod.All);
                Assert.Equal(new[] { "LB5001", "LB5002" }, Listed(screen));
                Get<SimpleButton>(screen, "btnRefeshList").PerformClick();
                WaitForList(screen);
                Assert.Equal(new[] { "LB5001", "LB5002", "LB5003" }, Listed(screen));
                Pick(Get<LookUpEdit>(screen, "lueAgreementStatusFilter"), (int)clsAgreements.AgreementStatus.Settled);
                Assert.Equal(new[] { "LB5003" }, Listed(screen));
                Pick(Get<LookUpEdit>(screen, "lueAgreementStatusFilter"), (int)clsAgreements.AgreementStatus.All);
                // Index 2 of the terms choice keeps only LB5002, the six month agreement.
                Get<RadioGroup>(screen, "rgTerms").SelectedIndex = 2;
                Assert.Equal(new[] { "LB5002" }, Listed(screen));
                Get<RadioGroup>(screen, "rgTerms").SelectedIndex = 0;
                Get<CheckEdit>(screen, "chkAllBranches").Checked = false;
                // With all branches off, dealer 5 keeps LB5001 and LB5003.
                Pick(Get<LookUpEdit>(screen, "leDealersList"), 5);
                Assert.Equal(new[] { "LB5001", "LB5003" }, Listed(screen));

                Get<CheckEdit>(screen, "chkAllBranches").Checked = true;
                // The second filter option shows the seeded agreements in their clients' surname
                // order, the reverse of their numbers, and the lookup then displays ClientSurname.
                Get<RadioGroup>(screen, "rgFilter").SelectedIndex = 1;
                Assert.Equal(new[] { "LB5003", "LB5002", "LB5001" }, Listed(screen));
                Assert.Equal("ClientSurname", Get<LookUpEdit>(screen, "leTransactions").Properties.DisplayMember);
                // Choosing in the lookup selects the same agreement in the list.
                Get<LookUpEdit>(screen, "leTransactions").EditValue = "LB5002";
                Assert.Equal("LB5002", Get<ListBoxControl>(screen, "lstTransactions").SelectedValue);
                screen.FindForm().Close();
            });
        }

        [Fact]
        public void PickingAnAgreement_ShowsItWithItsLivePaymentsAndSettlement()
        {
            UiThread.Run(() =>
            {
                var screen = Open();
                ctrlAgreement detail = Show(screen, "LB5001");
                // The client's ID number is the fixed prefix with the terms 3 appended.
                Assert.Equal("800101500903", screen.IDNumber);
                // Grids are named by number: 6 holds payments, 7 penalties, 8 cash deposit fees
                // and 1 the linked contract rows.
                Assert.Equal(new object[] { 1000.0, 500.0 }, Rows(View(detail, "gridControl6"), "PaymentAmount").ToArray());
                Assert.Equal(new object[] { 50.0 }, Rows(View(detail, "gridControl7"), "Amount").ToArray());
                Assert.Equal(new object[] { 15.0 }, Rows(View(detail, "gridControl8"), "CashDepositFee1").ToArray());
                Assert.Equal(new object[] { 900 }, Rows(View(detail, "gridControl1"), "PromissoryID").ToArray());
                Assert.Equal("Smith", Get<TextEdit>(detail, "textEdit3").EditValue);
                Assert.Equal(A1.LayById, Get<GetLayBySettlementResponse>(detail, "Resp").layBySettlement.LayById);
                screen.FindForm().Close();
            });
        }

        [Fact]
        public void SaveAndUpdateStatus_WriteTheAgreementAndTheCache()
        {
            UiThread.Run(() =>
            {
                var screen = Open();
                ctrlAgreement detail = Show(screen, "LB5001");
                // Setting Transfer and clicking Update is expected to store method 2 and keep
                // status 1.
                Reloading(detail, () => Edit(Get<LookUpEdit>(detail, "lueInstalmentMethod"), (int)clsAgreements.PaymentMethod.Transfer, Get<SimpleButton>(detail, "btnUpdateTransaction")));
                Assert.Equal((2, 1), Stored(A1.LayById));

                // Setting Suspended and clicking Update Status is expected to store status 9, with
                // the cache kept in step.
                Reloading(detail, () => Edit(Get<LookUpEdit>(detail, "cmbContractStatus"), (int)clsAgreements.AgreementStatus.Suspended, Get<SimpleButton>(detail, "btnUpdateStatus")));
                Assert.Equal((2, 9), Stored(A1.LayById));
                Assert.Equal("Suspended", Get<LookUpEdit>(detail, "cmbContractStatus").Text);
                screen.FindForm().Close();
            });
        }

        /// <summary>The (method, status) of the agreement, asserting the cache row agrees.</summary>
        static (int, int) Stored(int layById)
        {
            // Two contexts are opened because the agreement is in the central database and the
            // cache row is in the local one.
            using (var db = new FINDataContext())
            using (var local = new LBLocalDataContext())
            {
                LayByAgreement a = db.LayByAgreements.Single(x => x.LayById == layById);
                LBLookup row = local.LBLookups.Single(x => x.LayById == layById);
                // Fails the test if the cache row's method and status differ from the agreement's.
                Assert.Equal((a.InstalmentMethod, a.LayByStatusId), (row.PaymentMethod, row.AgreementStatus));
                return (a.InstalmentMethod, a.LayByStatusId);
            }
        }

        [Fact]
        public void RefreshAll_BringsANewServerAgreementIntoTheList()
        {
            UiThread.Run(() =>
            {
                var screen = Open();
                // LB5004 is written centrally and to the cache; clearing the cache afterwards
                // means only the server still has any agreements.
                Agreement("LB5004", "Anna", "White", 6, 1, 4, 3);
                TestDb.EmptyLocal("LBLookup");
                // Refresh List reads the now empty cache, so the list is empty.
                Get<SimpleButton>(screen, "btnRefeshList").PerformClick();
                WaitForList(screen);
                Assert.Empty(Listed(screen));

                Get<SimpleButton>(screen, "btnRefreshAll").PerformClick();
                // Refresh All is expected to re-enable its button when done; the list then shows
                // LB5004 but not LB5003, because the debit order filter still applies.
                UiThread.PumpUntil(() => Get<SimpleButton>(screen, "btnRefreshAll").Enabled);
                WaitForList(screen);
                Assert.Equal(new[] { "LB5001", "LB5002", "LB5004" }, Listed(screen));
                screen.FindForm().Close();
            });
        }

        [Fact]
        public void LinkingAnInteconContract_SetsThePromissoryAndStatus7()
        {
            UiThread.Run(() =>
            {
                var screen = Open();
                ctrlAgreement detail = Show(screen, "LB5001");
                // A right click on the contract row selects it for the context menu action that
                // follows.
                ClickRow(View(detail, "gridControl1"), 0, MouseButtons.Right);
                Reloading(detail, () => Get<BarButtonItem>(detail, "bbtnEditInteconMapping").PerformClick());
                // The link asks for confirmation; the Yes answered by the hook lets it go on.
                Assert.Contains("Continue to link selected Contract?", Messages);
                Assert.Equal(new object[] { 900 }, Rows(View(detail, "gridControl2"), "PromissoryID").ToArray());

                using (var db = new FINDataContext())
                {
                    LayByAgreement a = db.LayByAgreements.Single(x => x.LayById == A1.LayById);
                    // Linking is expected to set the agreement's PromissoryID to the contract's
                    // 900 and its status to 7, with an active AgreementPromissory row.
                    Assert.Equal((900, 7), (a.PromissoryID, a.LayByStatusId));
                    Assert.True(db.AgreementPromissories.Single(x => x.LayById == A1.LayById).IsActive);
                }
                screen.FindForm().Close();
            });
        }

        [Fact]
        public void RemovingAPenalty_DeletesItAndNotesIt()
        {
            UiThread.Run(() =>
            {
                var screen = Open();
                ctrlAgreement detail = Show(screen, "LB5001");
                ClickRow(View(detail, "gridControl7"), 0, MouseButtons.Right);
                Reloading(detail, () => Get<BarButtonItem>(detail, "bbtnRemovePenalty").PerformClick());
                // After the reload the penalties grid is expected to be empty.
                Assert.Empty(Rows(View(detail, "gridControl7"), "Amount"));

                using (var db = new FINDataContext())
                {
                    Assert.False(db.PaymentPenalties.Any(x => x.LayByID == A1.LayById));
                    ContractNote note = db.ContractNotes.Single(x => x.LayById == A1.LayById);
                    // Removal is expected to delete the penalty row and add a note signed with the
                    // test user name.
                    Assert.Equal(("Deleted Penalty Record", "tester"), (note.Note, note.ByUser));
                }
                screen.FindForm().Close();
            });
        }

        [Fact]
        public void UnmappingAPayment_ClearsMappedAndTheStatementLine()
        {
            UiThread.Run(() =>
            {
                var screen = Open();
                ctrlAgreement detail = Show(screen, "LB5001");
                // Row 1 is clicked first, then row 0, so the last click moves the selection onto
                // row 0; the ID check confirms it is the mapped payment.
                ClickRow(View(detail, "gridControl6"), 1, MouseButtons.Right);
                ClickRow(View(detail, "gridControl6"), 0, MouseButtons.Right);
                Assert.Equal(Mapped.ID, View(detail, "gridControl6").GetRowCellValue(0, "ID"));
                Reloading(detail, () => Get<BarButtonItem>(detail, "bbtnUnMapBranchPayment").PerformClick());
                // Unmapping is expected to clear Mapped in the grid and reset the statement line
                // to 0 in the database.
                Assert.Equal(false, View(detail, "gridControl6").GetRowCellValue(0, "Mapped"));

                using (var db = new FINDataContext())
                {
                    LayByPayment p = db.LayByPayments.Single(x => x.ID == Mapped.ID);
                    Assert.Equal((false, 0), (p.Mapped, p.BankStatementID));
                }
                screen.FindForm().Close();
            });
        }

        [Fact]
        public void AdditionalBonusClosedWithItsCloseButton_LeavesTheWindowEnabled()
        {
            // The flag is written directly before the screen opens, so the agreement loads with it
            // set.
            new FINDataContext().ExecuteCommand("UPDATE LayByAgreement SET WMMoolahPaid = 1 WHERE LayById = {0}", A1.LayById);
            UiThread.Run(() =>
            {
                var screen = Open();
                ctrlAgreement detail = Show(screen, "LB5001");
                bool closed = false;
                EventHandler close = null;
                // Runs on idle until the bonus dialog is visible, then removes itself so it fires
                // once, and closes the dialog with its own button.
                close = (s, e) =>
                {
                    frmProcessAdditionalBonus dialog = Application.OpenForms.OfType<frmProcessAdditionalBonus>().FirstOrDefault();
                    if (dialog != null && dialog.Visible)
                    {
                        Application.Idle -= close;
                        Get<SimpleButton>(dialog, "btnCloseInvForm").PerformClick();
                        closed = true;
                    }
                };
                Application.Idle += close;
                Get<SimpleButton>(detail, "btnAddAdditionalBonus").PerformClick();

                // Checked right after the click, so the dialog must have been shown and closed
                // while the click was running.
                Assert.True(closed);
                // After the dialog closes, the main window must still accept input.
                Assert.True(IsEnabled(screen.FindForm()));
                screen.FindForm().Close();
            });
        }

        [Fact]
        public void CellNumberTypedAgainstItsMask_IsNotSaved()
        {
            UiThread.Run(() =>
            {
                var screen = Open();
                ctrlAgreement detail = Show(screen, "LB5001");
                TextEdit cell = Get<TextEdit>(detail, "txtTelCellNum");
                TextBox box = cell.Controls.OfType<TextBox>().Single();
                box.Focus();
                box.SelectAll();
                // Each key goes through OnKeyPress; keys the mask marks Handled are dropped, the
                // rest are inserted at the selection, so "08AB-12" leaves "0812".
                foreach (char key in "08AB-12")
                {
                    var press = new KeyPressEventArgs(key);
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { press });
                    if (!press.Handled)
                        box.SelectedText = key.ToString();
                }
                Assert.Equal("0812", cell.Text);
                // the incomplete number keeps the focus, and Update does not save it
                SimpleButton update = Get<SimpleButton>(detail, "btnUpdateTransaction");
                // The incomplete number is expected to keep the focus in the text box when the
                // button asks for it.
                update.Focus();
                Assert.True(box.Focused);
                Reloading(detail, () => update.PerformClick());
                using (var db = new FINDataContext())
                {
                    // The stored cell number is still the seeded "082000003", so Update did not
                    // save the partly typed one.
                    Assert.Equal("082000003", db.ClientUsers.Single(x => x.ID == A1.ClientUserID).CellPhone);
                }
                screen.FindForm().Close();
            });
        }

        /// <summary>Whether Mono's window layer lets the window take input.</summary>
        static bool IsEnabled(Form form)
        {
            // IsEnabled is a non-public static method of the internal XplatUI type, so it is found
            // and called by reflection with the form's handle.
            return (bool)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("IsEnabled", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { form.Handle });
        }
    }
}
