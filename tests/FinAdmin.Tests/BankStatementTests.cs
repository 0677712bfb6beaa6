/*
 * Drives the bank statement import control and the bank statement mapping control as a user would,
 * inside real forms on the UI thread that UiThread.Run provides, and checks the rows they leave in
 * the database. Each test inserts its rows through TestDb and shows the control in a host form. It
 * then sets editors found by name with Get, and runs private handlers by reflection through Raise
 * or clicks buttons. After each action it pumps messages until the control's background workers
 * are idle. Results are read back with Reload or a fresh data context, so they reflect what was
 * committed rather than cached entities. A hook set in the constructor answers the message boxes,
 * and Dispose closes every form and deletes the per-test folder of OFX and CSV files.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FinAdmin.UserControls;
using FinDataLib;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static FinAdmin.Tests.Screens;

namespace FinAdmin.Tests
{
    /// <summary>
    /// The bank statement import (OFX files in SGML and XML form) and the bank statement mapping
    /// screen with its split and mapping forms, each shown in a window and driven through its handlers.
    /// </summary>
    [Collection("Database")]
    public class BankStatementTests : IDisposable
    {
        /// <summary>
        /// Base date of every line made by Line. It falls inside the month window that Mapping
        /// sets, so the passes see the lines.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 3, 5);
        /// <summary>
        /// A fresh folder for each test instance, so files written by one test never meet
        /// another's; Dispose deletes it with its contents.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "finadmin-bs-" + Guid.NewGuid().ToString("N"));
        Form host;
        /// <summary>
        /// The account that Lines stamps on new lines. DebitPass replaces it with a second account
        /// before adding its lines.
        /// </summary>
        int account;

        public BankStatementTests()
        {
            Directory.CreateDirectory(folder);
            // Every Yes/No box is answered Yes and every other box OK, so handlers run through
            // without a user; a test may swap in its own answer.
            XtraMessageBox.Answer = (text, caption, buttons) => buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            // The user name that the dealer payment reversal records as ByUser.
            PubClass.UserName = "tester";
            // Every table the screens read or write starts empty for each test; LBLookup is
            // emptied through EmptyLocal instead.
            TestDb.Empty("BankAccountsFF", "BankStatement", "BSMapping", "BSMappingLine", "CashDepositFee", "LayByAgreement", "DealerJournal", "DealerPayments");
            TestDb.EmptyLocal("LBLookup");
            account = TestDb.Insert(new BankAccountsFF { Account_Name = "Main" })[0].AccountID;
        }

        public void Dispose()
        {
            // Closing runs on the UI thread, which owns the forms. The list is copied first
            // because closing a form removes it from OpenForms while it is being walked.
            UiThread.Run(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    form.Close();
                }
                host?.Dispose();
            });
            // Restores the static hook so later tests get ordinary message boxes.
            XtraMessageBox.Answer = null;
            Directory.Delete(folder, true);
        }

        T Show<T>(T control) where T : Control
        {
            // Each call builds a new host and keeps only the latest in host, which Dispose
            // releases. The control is docked to fill it so the grids have room to lay out rows.
            host = new Form { Width = 1100, Height = 600 };
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            host.Show();
            // Lets the Load and first paint messages run before the test touches the control.
            Application.DoEvents();
            return control;
        }

        /// <summary>Runs one of the screen's event handlers as its control or menu item raises it.</summary>
        void Raise(object owner, string handler, object e = null)
        {
            // Handlers are private instance methods of the control, found by name and called with
            // a null sender.
            MethodInfo method = owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            // When no event args are given, a handler whose second parameter is exactly EventArgs
            // gets EventArgs.Empty, and any other type gets null.
            method.Invoke(owner, new[] { null, e ?? (method.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null) });
            // Processes the messages the handler posted before the test reads the screen.
            Application.DoEvents();
        }

        static BankStatement Line(string description, double credit, double debit, int day = 0)
        {
            // Whether a line is a credit or a debit depends on which amount is non-zero. The
            // TransactionID comes from the description's hash, so lines in one test need distinct
            // descriptions to get distinct IDs. The day offset spreads the lines over consecutive
            // dates.
            return new BankStatement { TransactionDate = Day.AddDays(day), TransactionID = "T" + description.GetHashCode(), TransactionDescription = description, Credit = credit, Debit = debit, ReconReference = "NA" };
        }

        BankStatement[] Lines(params BankStatement[] lines)
        {
            // Stamps the current account, so lines made after the account field changes belong to
            // the new account.
            foreach (BankStatement line in lines)
            {
                line.AccountID = account;
            }
            // Returns the rows with their generated IDs, which the asserts use to reload them.
            return TestDb.Insert(lines);
        }

        static BankStatement Reload(int id)
        {
            using (var db = new FINDataContext())
            {
                // A new context per call reads the row as stored, not as an entity tracked by an
                // earlier context.
                return db.BankStatements.Single(x => x.ID == id);
            }
        }

        /// <summary>The mapping screen for March 2024 with the account picked (which starts the pass of the filter).</summary>
        ctrlBankStatementMapping Mapping(int filter = 0)
        {
            var ctrl = Show(new ctrlBankStatementMapping());
            // The control starts its transaction and mapping loads when it is shown. The test
            // waits for both before setting filters, so the account pick does not run alongside
            // them.
            UiThread.PumpUntil(() => !Get<BackgroundWorker>(ctrl, "bgwLoadT").IsBusy && !Get<BackgroundWorker>(ctrl, "bgwLoadMappings").IsBusy);
            var dtp = Get<ctrDTPicker>(ctrl, "DTP");
            // The window spans the whole month of Day, which covers every offset the tests pass to
            // Line.
            dtp.DateFrom = new DateTime(2024, 3, 1);
            dtp.DateTo = new DateTime(2024, 3, 31);
            // The filter index is the caller's: 0 in the credit tests, 1 for the debit pass.
            Get<RadioGroup>(ctrl, "rgBSFilter").SelectedIndex = filter;
            // The user picks the account in the lookup, which closes it.
            Get<LookUpEdit>(ctrl, "leBankAccountsRec").EditValue = account;
            // Setting EditValue does not raise Closed, so the handler is run by hand with a normal
            // close.
            Raise(ctrl, "leBankAccountsRec_Closed", new DevExpress.XtraEditors.Controls.ClosedEventArgs(DevExpress.XtraEditors.Controls.PopupCloseMode.Normal));
            // The pick starts the auto-map workers. The helper returns only once both the credit
            // and the debit worker are idle, so the mapped rows are in the database when the test
            // reads them.
            UiThread.PumpUntil(() => !ctrl.bgwAutoMap.IsBusy && !ctrl.bgwAutoMapDebits.IsBusy);
            return ctrl;
        }

        static int Handle(GridView view, int id)
        {
            // Row handles are walked from 0 until GetRow returns null. A result of -1 means the
            // line is not in the view, which the asserts on excluded lines rely on.
            for (int h = 0; view.GetRow(h) != null; h++)
            {
                if ((int)view.GetRowCellValue(h, "ID") == id)
                {
                    return h;
                }
            }
            return -1;
        }

        /// <summary>
        /// SGML OFX leaves its leaf tags unclosed. F1 is a 250 credit, F2 a -1500.50 debit with a
        /// MEMO that the import appends to its NAME, and F3 a 99.99 credit.
        /// </summary>
        const string SgmlOfx = "OFXHEADER:100\r\nDATA:OFXSGML\r\nVERSION:102\r\nSECURITY:NONE\r\nENCODING:USASCII\r\nCHARSET:1252\r\n\r\n"
            + "<OFX><SIGNONMSGSRSV1><SONRS><STATUS><CODE>0<SEVERITY>INFO</STATUS><DTSERVER>20240331120000<LANGUAGE>ENG</SONRS></SIGNONMSGSRSV1>"
            + "<BANKMSGSRSV1><STMTTRNRS><TRNUID>1<STMTRS><CURDEF>ZAR<BANKACCTFROM><BANKID>250655<ACCTID>62001234567<ACCTTYPE>CHECKING</BANKACCTFROM>"
            + "<BANKTRANLIST><DTSTART>20240301<DTEND>20240331"
            + "<STMTTRN><TRNTYPE>CREDIT<DTPOSTED>20240305<TRNAMT>250.00<FITID>F1<NAME>CASH DEPOSIT LB3001</STMTTRN>"
            + "<STMTTRN><TRNTYPE>DEBIT<DTPOSTED>20240306<TRNAMT>-1500.50<FITID>F2<NAME>DEALER PAYMENT<MEMO>LB3002</STMTTRN>"
            + "<STMTTRN><TRNTYPE>CREDIT<DTPOSTED>20240307<TRNAMT>99.99<FITID>F3<NAME>EFT SMITH</STMTTRN>"
            + "</BANKTRANLIST></STMTRS></STMTTRNRS></BANKMSGSRSV1></OFX>\r\n";

        /// <summary>
        /// The XML form repeats F3, which is already stored by the time this file is imported, and
        /// adds F4, whose &amp;amp; entity must come out as a plain ampersand.
        /// </summary>
        const string XmlOfx = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<?OFX OFXHEADER=\"200\" VERSION=\"220\" SECURITY=\"NONE\"?>\n"
            + "<OFX><SIGNONMSGSRSV1><SONRS><DTSERVER>20240401080000</DTSERVER></SONRS></SIGNONMSGSRSV1><BANKMSGSRSV1><STMTTRNRS><STMTRS>"
            + "<BANKACCTFROM><BANKID>250655</BANKID><ACCTID>62001234567</ACCTID><ACCTTYPE>CHECKING</ACCTTYPE></BANKACCTFROM>"
            + "<BANKTRANLIST><DTSTART>20240301</DTSTART><DTEND>20240401</DTEND>"
            + "<STMTTRN><TRNTYPE>CREDIT</TRNTYPE><DTPOSTED>20240307</DTPOSTED><TRNAMT>99.99</TRNAMT><FITID>F3</FITID><NAME>EFT SMITH</NAME></STMTTRN>"
            + "<STMTTRN><TRNTYPE>CREDIT</TRNTYPE><DTPOSTED>20240401</DTPOSTED><TRNAMT>10.00</TRNAMT><FITID>F4</FITID><NAME>INTEREST &amp; FEES</NAME></STMTTRN>"
            + "</BANKTRANLIST></STMTRS></STMTTRNRS></BANKMSGSRSV1></OFX>\n";

        [Fact]
        public void OfxImport_InsertsNewLinesAndSkipsThoseAlreadyImported()
        {
            // All of the work runs on the UI thread, which owns the controls and the message pump.
            UiThread.Run(() =>
            {
                // The first line of the SGML file is already in the statement.
                Lines(new BankStatement { TransactionID = "F1", TransactionDate = Day, TransactionDescription = "CASH DEPOSIT LB3001", Credit = 250, ReconReference = "NA" });
                var ctrl = Show(new ctrlImportBankStatement());
                Get<LookUpEdit>(ctrl, "leBankAccountsRec").EditValue = account;
                Get<ComboBoxEdit>(ctrl, "cmbBankName").EditValue = "FNB";
                // gvBSL lists the lines parsed from the latest file.
                var view = Get<GridView>(ctrl, "gvBSL");

                void Import(string name, string content)
                {
                    string path = Path.Combine(folder, name);
                    File.WriteAllText(path, content);
                    // The open dialog's OK path sets the file name that Process reads.
                    typeof(ctrlImportBankStatement).GetField("OFXFileName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ctrl, path);
                    // Process parses the file into the list and the header fields. Import then
                    // writes the lines in a background worker, which the test waits on, and skips
                    // TransactionIDs already stored.
                    Get<SimpleButton>(ctrl, "btnProcessOFXFile").PerformClick();
                    Get<SimpleButton>(ctrl, "btnImportBankStatement").PerformClick();
                    UiThread.PumpUntil(() => !Get<BackgroundWorker>(ctrl, "bgwProcessList").IsBusy);
                }

                Import("march.ofx", SgmlOfx);
                // The header fields come from ACCTID, ACCTTYPE, DTSTART and DTEND of the SGML
                // file.
                Assert.Equal("62001234567", Get<TextEdit>(ctrl, "txtAccountCode").Text);
                Assert.Equal("CHECKING", Get<TextEdit>(ctrl, "txtAccountType").Text);
                Assert.Equal(new DateTime(2024, 3, 1).ToShortDateString(), Get<TextEdit>(ctrl, "txtInitialDate").Text);
                Assert.Equal(new DateTime(2024, 3, 31).ToShortDateString(), Get<TextEdit>(ctrl, "txtFinalDate").Text);
                // NAME and MEMO are joined with a space, and the negative TRNAMT becomes a
                // positive Debit.
                Assert.Equal("DEALER PAYMENT LB3002", view.GetRowCellValue(1, "TransactionDescription"));
                Assert.Equal(1500.50, view.GetRowCellValue(1, "Debit"));

                Import("april.ofx", XmlOfx);
                // The second file's DTEND is shown, and the grid now holds just its two lines.
                Assert.Equal(new DateTime(2024, 4, 1).ToShortDateString(), Get<TextEdit>(ctrl, "txtFinalDate").Text);
                Assert.True(view.GetRow(1) != null && view.GetRow(2) == null);

                using (var db = new FINDataContext())
                {
                    // Ordered by TransactionID, each of F1 to F4 appears once: F1 was not
                    // duplicated, and the second file's F3 was skipped.
                    var lines = db.BankStatements.OrderBy(x => x.TransactionID).ToList();
                    Assert.Equal(new[] { "F1", "F2", "F3", "F4" }, lines.Select(x => x.TransactionID));
                    Assert.All(lines, x => Assert.Equal(account, x.AccountID));
                    // F2 is a debit, so its Credit is 0. F1 keeps the 250 of the row inserted
                    // before the import.
                    Assert.Equal(new[] { 250, 0, 99.99, 10 }, lines.Select(x => x.Credit));
                    Assert.Equal("INTEREST & FEES", lines[3].TransactionDescription);
                    // F2's DTPOSTED gives its TransactionDate.
                    Assert.Equal(new DateTime(2024, 3, 6), lines[1].TransactionDate);
                }
            });
        }

        [Fact]
        public void ExcelTab_OpensTheFileAndListsItsSheets()
        {
            UiThread.Run(() =>
            {
                var ctrl = Show(new ctrlImportBankStatement());
                string path = Path.Combine(folder, "statement.csv");
                // A one-sheet CSV, which the spreadsheet control loads like a workbook.
                File.WriteAllText(path, "Date,Description,Amount\r\n2024-03-05,EFT,100\r\n");
                // Index 1 selects the Excel tab instead of the OFX one.
                Get<RadioGroup>(ctrl, "rgExcOrOFX").SelectedIndex = 1;
                // What the open button does once the dialog returns the file.
                Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(ctrl, "ExclControl").LoadDocument(path);
                ctrl.PopulateSheetListBox();
                var sheets = Get<ListBoxControl>(ctrl, "lstExcelIndex");
                // The CSV's single sheet is listed and selected at index 0.
                Assert.Equal(1, sheets.ItemCount);
                Assert.Equal(0, sheets.SelectedIndex);
            });
        }

        [Fact]
        public void CreditPass_MapsLinesToTheClientMappingWithTheCashDepositFee()
        {
            UiThread.Run(() =>
            {
                // The agreement and its lookup row carry dealer 7 and the client surname, from
                // which the client mapping and the fee are built.
                var agreement = TestDb.Insert(new LayByAgreement { AgreementNumber = "LB3001", DealerId = 7 })[0];
                TestDb.Insert(new LBLookup { LayById = agreement.LayById, AgreementNumber = "LB3001", ClientSurname = "Smith", DealerId = 7, Terms = 3 });
                // Five lines on consecutive days: a cash deposit naming the agreement and the
                // surname, an EFT naming the agreement, an ALLPS line, a debit, and an EFT naming
                // nothing known.
                var lines = Lines(Line("CASH DEPOSIT LB3001 SMITH", 250, 0), Line("EFT LB3001", 99.99, 0, 1), Line("ALLPS LB3001", 50, 0, 2), Line("PAYMENT LB3001", 0, 40, 3), Line("EFT OTHER", 30, 0, 4));

                // Refresh Mappings (a hidden button) makes the client mapping, then picking the account runs the credit pass.
                var ctrl = Show(new ctrlBankStatementMapping());
                UiThread.PumpUntil(() => !Get<BackgroundWorker>(ctrl, "bgwLoadT").IsBusy && !Get<BackgroundWorker>(ctrl, "bgwLoadMappings").IsBusy);
                // The hidden Refresh Mappings handler builds a mapping from the lookup row.
                // Waiting on bgwLoadMappings lets the mapping grid reload before it is read.
                Raise(ctrl, "btnAutoMappings_Click");
                UiThread.PumpUntil(() => !Get<BackgroundWorker>(ctrl, "bgwLoadMappings").IsBusy);
                Assert.Equal("LB3001", Get<GridView>(ctrl, "gvMapping").GetRowCellValue(0, "EntityNumber"));
                int client;
                using (var db = new FINDataContext())
                {
                    // The client mapping pairs the agreement number with the surname under CDG D,
                    // and its one mapping line matches on the agreement number alone.
                    client = db.BSMappings.Single(x => x.EntityNumber == "LB3001" && x.Description == "Smith" && x.CDG == "D").ID;
                    Assert.Equal("LB3001", db.BSMappingLines.Single(x => x.MappingID == client).Description);
                }
                // A second deposit mapping whose text the deposit line also holds: the line still gets one fee.
                var deposits = TestDb.Insert(new BSMapping { Description = "Deposits", CDG = "D", EntityNumber = "G1" })[0];
                TestDb.Insert(new BSMappingLine { MappingID = deposits.ID, Description = "CASH DEPOSIT" });
                // This host is disposed before Mapping builds its own, so only one mapping screen
                // is open when the pass runs.
                host.Dispose();

                ctrl = Mapping();
                // The deposit and the EFT map to the client mapping. The ALLPS line, the debit and
                // the unknown EFT stay unmapped, with MappingID 0.
                Assert.Equal(new[] { client, client, 0, 0, 0 }, lines.Select(x => Reload(x.ID).MappingID));
                Assert.Equal(new[] { true, true, false, false, false }, lines.Select(x => Reload(x.ID).Mapped));
                var view = Get<GridView>(ctrl, "gvBankStatements");
                Assert.Equal(true, view.GetRowCellValue(Handle(view, lines[0].ID), "Mapped"));
                // Under filter 0 the debit line is not listed.
                Assert.Equal(-1, Handle(view, lines[3].ID));
                using (var db = new FINDataContext())
                {
                    // The fee row records the agreement, the statement line, the 250 deposit, a
                    // fee of 7.5 and the line's date.
                    var fee = db.CashDepositFees.Single();
                    Assert.Equal(new object[] { agreement.LayById, lines[0].ID, 250.0, 7.5, Day }, new object[] { fee.LayById, fee.BankSTId, fee.CashDepositAmount, fee.CashDepositFee1, fee.TransactionDate });
                }
            });
        }

        [Fact]
        public void DebitPass_PaysTheDealerItsJournalAndMapsRefunds()
        {
            UiThread.Run(() =>
            {
                // Dealer 7's journal credits 1500.5 for LB3002, the amount of the first statement
                // line.
                var agreement = TestDb.Insert(new LayByAgreement { AgreementNumber = "LB3002", DealerId = 7 })[0];
                // Dealer mappings here use CDG C and client mappings CDG D.
                var dealerMap = TestDb.Insert(new BSMapping { Description = "Alpha Guns", CDG = "C", EntityNumber = "D7" })[0];
                var clientMap = TestDb.Insert(new BSMapping { Description = "Jones", CDG = "D", EntityNumber = "LB3002" })[0];
                var journal = TestDb.Insert(new DealerJournal { DealerID = 7, LayByID = agreement.LayById, JournalType = "Lay-by Agreement", Credit = 1500.5, Reference = "LB3002" })[0];
                // The dealer's second line has no journal, and the statement is of a second account.
                TestDb.Insert(new LayByAgreement { AgreementNumber = "LB3003", DealerId = 7 });
                // The new account replaces the field, so the lines below, and the dealer payment
                // made from them, belong to it.
                account = TestDb.Insert(new BankAccountsFF { Account_Name = "Savings" })[0].AccountID;
                // The four lines are a dealer payment matching the journal, a refund naming
                // LBR3002, bank charges, and a dealer payment for LB3003, which has no journal.
                var lines = Lines(Line("DEALER PAYMENT LB3002", 0, 1500.5), Line("REFUND LBR3002", 0, 200, 1), Line("BANK CHARGES", 0, 12, 2), Line("DEALER PAYMENT LB3003", 0, 300, 3));

                // Filter 1 runs the debit pass.
                var ctrl = Mapping(1);

                // Payment references are today's short date, built the same way here for
                // comparison.
                string today = DateTime.Now.Date.ToShortDateString();
                // The dealer payment maps to the dealer mapping and the refund to LB3002's client
                // mapping. The charges and the LB3003 payment, with no journal to pay, stay at 0.
                Assert.Equal(new[] { dealerMap.ID, clientMap.ID, 0, 0 }, lines.Select(x => Reload(x.ID).MappingID));
                using (var db = new FINDataContext())
                {
                    var paid = db.DealerJournals.Single(x => x.ID == journal.ID);
                    // The paid journal is marked Paid and Posted and points at the statement line
                    // that paid it.
                    Assert.True(paid.Paid && paid.Posted);
                    Assert.Equal(new object[] { today, lines[0].ID }, new object[] { paid.PaymentRef, paid.BankStatementID });
                    // A reversing LB Dealer Payment journal debits the same 1500.5, dated with the
                    // line's date and signed by the user set in the constructor.
                    var reversal = db.DealerJournals.Single(x => x.JournalType == "LB Dealer Payment");
                    Assert.Equal(new object[] { 7, agreement.LayById, 1500.5, 0.0, "LB3002", Day, "tester" }, new object[] { reversal.DealerID, reversal.LayByID, reversal.Debit, reversal.Credit, reversal.Reference, reversal.JournalDate, reversal.ByUser });
                    var a = db.LayByAgreements.Single(x => x.LayById == agreement.LayById);
                    // The agreement records the dealer as paid, with the line's date and today's
                    // reference.
                    Assert.Equal(new object[] { true, Day, today }, new object[] { a.DealerAmountPaid, a.DealerPaymentDate, a.DealerPaymentRef });
                    var payment = db.DealerPayments.Single();
                    // One DealerPayment totals the journal and names the second account.
                    Assert.Equal(new object[] { 7, 1500.5, true, today, account }, new object[] { payment.DealerID, payment.TotalAmount, payment.Posted, payment.PaymentRef, payment.BankAccountID });
                }
            });
        }

        [Fact]
        public void DebitPass_ThatStopsSaysSo()
        {
            UiThread.Run(() =>
            {
                // A paid line whose agreement is not found, with a journal that has no agreement either.
                TestDb.Insert(new DealerJournal { JournalType = "Lay-by Agreement", Credit = 50 });
                // Names an agreement number that no agreement holds.
                Lines(Line("DEALER PAYMENT LB3999", 0, 50));
                string shown = null;
                // Captures the text of the box rather than only answering it.
                XtraMessageBox.Answer = (text, caption, buttons) => { shown = text; return DialogResult.OK; };

                Mapping(1);
                // One more pump, so that a message posted at the end of the pass is shown before
                // the check.
                Application.DoEvents();
                Assert.StartsWith("Auto map stopped: ", shown);
            });
        }

        [Fact]
        public void PayDealer_PaysTheAgreementsJournalByHand()
        {
            UiThread.Run(() =>
            {
                // Only the first agreement has a journal; the other has none.
                var agreement = TestDb.Insert(new LayByAgreement { AgreementNumber = "LB3003", DealerId = 8 })[0];
                var other = TestDb.Insert(new LayByAgreement { AgreementNumber = "LB3004", DealerId = 8 })[0];
                TestDb.Insert(new DealerJournal { DealerID = 8, LayByID = agreement.LayById, JournalType = "Lay-by Agreement", Credit = 900 });

                // With no journal, PayDealer returns null and leaves the agreement's
                // DealerAmountPaid unset, as the last assert shows.
                Assert.Null(clsBankstatement.PayDealer(other.LayById, "tester"));
                // Pays the 900 journal: this gives a DealerPayment of 900, a reversing journal
                // debit of 900 and an agreement marked paid.
                var payment = clsBankstatement.PayDealer(agreement.LayById, "tester");

                using (var db = new FINDataContext())
                {
                    Assert.Equal(900, db.DealerPayments.Single(x => x.ID == payment.ID).TotalAmount);
                    Assert.Equal(900, db.DealerJournals.Single(x => x.JournalType == "LB Dealer Payment").Debit);
                    Assert.True(db.LayByAgreements.Single(x => x.LayById == agreement.LayById).DealerAmountPaid);
                    Assert.Null(db.LayByAgreements.Single(x => x.LayById == other.LayById).DealerAmountPaid);
                }
            });
        }

        [Fact]
        public void Split_AddsChildLinesThatAddUpAndRemovingItRestoresTheParent()
        {
            UiThread.Run(() =>
            {
                var parent = Lines(Line("EFT SMITH FAMILY", 1000, 0))[0];
                var ctrl = Mapping();
                var view = Get<GridView>(ctrl, "gvBankStatements");
                // The focused row is the line that the split handler splits.
                view.FocusedRowHandle = Handle(view, parent.ID);

                // The split form opens modeless, so the handler returns and the test finds the
                // form among OpenForms.
                Raise(ctrl, "bbtnCreateSplit_ItemClick");
                var form = Application.OpenForms.OfType<frmEditBSSplitcs>().Single();
                void Add(string description, double amount)
                {
                    Get<TextEdit>(form, "txtSplitDescription").Text = description;
                    Get<TextEdit>(form, "txtSplitAmount").EditValue = amount;
                    Get<SimpleButton>(form, "btnAdd").PerformClick();
                }
                // 600 of the 1000 leaves 400 to place.
                Add("EFT LB3001", 600);
                Add("EFT LB3002", 500);   // more than what remains: refused
                Get<SimpleButton>(form, "btnSave").PerformClick();   // 400 short: not saved
                // The refused save leaves the parent unsplit.
                Assert.False(Reload(parent.ID).Split);
                // 600 + 400 = 1000, so this save goes through.
                Add("EFT LB3002", 400);
                Get<SimpleButton>(form, "btnSave").PerformClick();
                Application.DoEvents();

                using (var db = new FINDataContext())
                {
                    // Each child keeps the parent's ID in SplitID, takes its account and date, and
                    // is not itself marked split.
                    var children = db.BankStatements.Where(x => x.SplitID == parent.ID).OrderBy(x => x.ID).ToList();
                    Assert.Equal(new[] { 600.0, 400.0 }, children.Select(x => x.Credit));
                    Assert.Equal(new[] { "EFT LB3001", "EFT LB3002" }, children.Select(x => x.TransactionDescription));
                    Assert.All(children, x => Assert.Equal(new object[] { account, Day, false }, new object[] { x.AccountID, x.TransactionDate, x.Split }));
                }
                // The parent is flagged Split once its children add up to its amount.
                Assert.True(Reload(parent.ID).Split);

                // Edit: the second child is replaced by two of 200.
                Get<RadioGroup>(ctrl, "rgBSFilter").SelectedIndex = 2;
                // Under filter 2, set just above, the parent is focused again for the edit
                // handler.
                view.FocusedRowHandle = Handle(view, parent.ID);
                Raise(ctrl, "bbtnEditSplitRecords_ItemClick");
                form = Application.OpenForms.OfType<frmEditBSSplitcs>().Single();
                // Row 1 of the split grid is the 400 child, which Remove drops, leaving 400 to
                // place again.
                Get<GridView>(form, "gvSplits").FocusedRowHandle = 1;
                Get<SimpleButton>(form, "btnRemove").PerformClick();
                Add("EFT LB3002", 200);
                Add("EFT LB3005", 200);
                // 600 + 200 + 200 = 1000, so the edit saves.
                Get<SimpleButton>(form, "btnSave").PerformClick();
                using (var db = new FINDataContext())
                {
                    Assert.Equal(new[] { 600.0, 200, 200 }, db.BankStatements.Where(x => x.SplitID == parent.ID).OrderBy(x => x.ID).Select(x => x.Credit).ToList());
                }

                // Removing the split deletes the children and clears the parent's flag, leaving
                // only the parent in the table.
                Raise(ctrl, "bbtnRemoveSplitRecords_ItemClick");
                Assert.False(Reload(parent.ID).Split);
                using (var db = new FINDataContext())
                {
                    Assert.Equal(new[] { parent.ID }, db.BankStatements.Select(x => x.ID).ToList());
                }
            });
        }

        [Fact]
        public void RemoveSelectedLines_DeletesTheCheckedLines()
        {
            UiThread.Run(() =>
            {
                var lines = Lines(Line("EFT A", 10, 0), Line("EFT B", 20, 0, 1), Line("EFT C", 30, 0, 2));
                var ctrl = Mapping();
                var view = Get<GridView>(ctrl, "gvBankStatements");
                // The user ticks the check boxes of the first and the last line.
                MethodInfo click = typeof(GridView).GetMethod("OnRowMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (int id in new[] { lines[0].ID, lines[2].ID })
                {
                    click.Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), Handle(view, id), null, true });
                }
                // Deletes the ticked lines and reloads the grid.
                Get<SimpleButton>(ctrl, "btnRemoveFromBS").PerformClick();

                using (var db = new FINDataContext())
                {
                    Assert.Equal(new[] { lines[1].ID }, db.BankStatements.Select(x => x.ID).ToList());
                }
                // The grid now holds only the kept line, at handle 0.
                Assert.Equal(lines[1].ID, view.GetRowCellValue(0, "ID"));
                Assert.Null(view.GetRow(1));
            });
        }

        [Fact]
        public void AnalyseMapping_ShowsTheMatchesAndMapsTheLineToAnAgreement()
        {
            UiThread.Run(() =>
            {
                // The lookup row supplies what the analysis reports for the agreement: its LayById
                // and dealer 4.
                var agreement = TestDb.Insert(new LayByAgreement { AgreementNumber = "LB3009", DealerId = 4 })[0];
                TestDb.Insert(new LBLookup { LayById = agreement.LayById, AgreementNumber = "LB3009", ClientSurname = "Brown", DealerId = 4, Terms = 6 });
                // A group mapping whose line text ALLPS the statement line contains.
                var deposits = TestDb.Insert(new BSMapping { Description = "Deposits", CDG = "G", EntityNumber = "G1" })[0];
                TestDb.Insert(new BSMappingLine { MappingID = deposits.ID, Description = "ALLPS" });
                var line = Lines(Line("ALLPS LB3009 BROWN", 75, 0))[0];
                var ctrl = Mapping();
                var view = Get<GridView>(ctrl, "gvBankStatements");
                view.FocusedRowHandle = Handle(view, line.ID);

                string[] analysis = null;
                string mappedTo = null;
                // The dialog is modal: a timer of this thread acts in it while its loop runs.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                // Each tick polls until the dialog exists and has loaded its analysis, then reads
                // the analysis and saves.
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<frmEditBSMapping>().FirstOrDefault();
                    // Once the form has loaded the line, its analysis has a row.
                    if (form == null || Get<ListBoxControl>(form, "lstAnalysis").Items.Count == 0)
                    {
                        return;
                    }
                    // The timer stops first, so that a later tick cannot act on the form again
                    // while Save runs.
                    timer.Stop();
                    mappedTo = Get<TextEdit>(form, "txtMappedTo").Text;
                    analysis = Get<ListBoxControl>(form, "lstAnalysis").Items.Cast<string>().ToArray();
                    // Picking the agreement and saving closes the dialog, which lets the Raise
                    // call below return.
                    Get<LookUpEdit>(form, "leAgreement").EditValue = "LB3009";
                    Get<SimpleButton>(form, "btnSave").PerformClick();
                };
                timer.Start();
                // Raise blocks in the modal dialog's loop until the timer's Save closes it.
                Raise(ctrl, "bbtnEditBSMapping_ItemClick");
                timer.Dispose();

                // The line starts out unmapped.
                Assert.Equal("Not mapped", mappedTo);
                // The analysis lists the group match first, then the agreement found from the
                // line's text.
                Assert.Equal(new[] { "G: \"ALLPS\" maps to G1 - Deposits", "Agreement LB3009: LayById " + agreement.LayById + ", dealer 4" }, analysis);
                var mapped = Reload(line.ID);
                using (var db = new FINDataContext())
                {
                    // No mapping for LB3009 existed before, so the save created one and pointed
                    // the line at it.
                    Assert.Equal(db.BSMappings.Single(x => x.EntityNumber == "LB3009").ID, mapped.MappingID);
                }
                Assert.True(mapped.Mapped);
            });
        }
    }
}
