/*
 * Tests three screens as the application opens them: the debit-order analysis, which sums
 * installments per status for a period; the Intecon CSV import, which adds only rows not yet held;
 * and the SMS settings form, whose saved values the send form then uses. Each test seeds the test
 * database, builds its screen on the UI thread with UiThread.Run, drives it by named controls
 * through Screens.Get and button clicks, and reads grids through Screens.Rows. ApiFixture supplies
 * the API that receives the SMS. Message boxes go to a recording delegate so none blocks the
 * thread, and Dispose closes every form that was opened.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FinAdmin.UserControls;
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static FinAdmin.Tests.Screens;

namespace FinAdmin.Tests
{
    /// <summary>
    /// The debit-order payment analysis, the Intecon import and the SMS settings, each opened as
    /// frmFinMain opens it, on data in the test database.
    /// </summary>
    [Collection("Database")]
    public class DebitOrderAndInteconTests : IClassFixture<ApiFixture>, IDisposable
    {
        readonly ApiFixture api;
        /// <summary>
        /// Texts of the message boxes shown during a test, so a test can assert on them.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// Forms shown through Open, closed in Dispose.
        /// </summary>
        readonly List<Form> opened = new List<Form>();
        /// <summary>
        /// A temporary folder unique to each test instance, holding the CSV files and deleted with
        /// them in Dispose.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "finadmin-intecon-" + Guid.NewGuid().ToString("N"));

        public DebitOrderAndInteconTests(ApiFixture api)
        {
            this.api = api;
            Directory.CreateDirectory(folder);
            // Each message box records its text and answers OK at once, so no modal box stops the
            // test.
            XtraMessageBox.Answer = (text, caption, buttons) => { messages.Add(text); return DialogResult.OK; };
        }

        public void Dispose()
        {
            XtraMessageBox.Answer = null;
            // The forms are closed on the UI thread, where they were created.
            UiThread.Run(() => opened.ForEach(x => x.Close()));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void DebitOrderAnalysis_CountsAndAmountsPerStatusOfThePeriod()
        {
            TestDb.Empty("InteconInstallments");
            // The reference is built from the amount, so 100 gives "LB100" and each row is known
            // by its amount.
            Func<string, double, DateTime, InteconInstallment> inst = (status, amount, date) => new InteconInstallment { InstStatus = status, Amount = amount, InstDate = date, Reference = "LB" + amount };
            // Five installments fall in March, one of them at 14:00 on the 31st; one on the last
            // day of February and one on the first of April must be left out.
            TestDb.Insert(inst("COMPLETED", 100, new DateTime(2024, 3, 1)), inst("COMPLETED", 150, new DateTime(2024, 3, 15)),
                inst("INCOMPLETE", 200, new DateTime(2024, 3, 20)), inst("DISPUTED", 50, new DateTime(2024, 3, 25)),
                inst("INVALID", 75, new DateTime(2024, 3, 31, 14, 0, 0)),
                inst("COMPLETED", 999, new DateTime(2024, 2, 29)), inst("CANCELLED", 888, new DateTime(2024, 4, 1)));

            UiThread.Run(() =>
            {
                var screen = new ctrlDebitOrderAnalysis();
                Show(screen);
                var dtp = Get<ctrDTPicker>(screen, "DTP");
                dtp.DateFrom = new DateTime(2024, 3, 1);
                // DateTo is midnight on the 31st, yet the 14:00 INVALID row is counted, so the
                // period takes in the whole last day.
                dtp.DateTo = new DateTime(2024, 3, 31);
                Get<SimpleButton>(screen, "btnProcess").PerformClick();
                var statuses = Get<GridView>(screen, "gvStatusSummary");
                // The grid is filled later, so the UI is pumped until a first row shows.
                UiThread.PumpUntil(() => statuses.GetRow(0) != null);

                var rows = Rows<ctrlDebitOrderAnalysis.StatusSummary>(statuses);
                // Each of the six statuses has a row in this order, zero when none fall in the
                // period; CANCELLED is zero because its one row is in April, and COMPLETED sums
                // 100 and 150 to 250.
                Assert.Equal(new[] { "COMPLETED 2 250", "INCOMPLETE 1 200", "CANCELLED 0 0", "DISPUTED 1 50", "SUSPENDED 0 0", "INVALID 1 75" },
                    rows.Select(x => x.InstStatus + " " + x.Count + " " + x.Amount));
                var installments = Get<GridView>(screen, "gvInstallments");
                // The installment grid lists the rows of the focused status, at first row 0,
                // COMPLETED.
                Assert.Equal(new[] { "LB100", "LB150" }, Rows<InteconInstallment>(installments).Select(x => x.Reference));

                // Row 3 is DISPUTED, whose one row is LB50.
                statuses.FocusedRowHandle = 3;
                Assert.Equal("LB50", Rows<InteconInstallment>(installments).Single().Reference);
            });
        }

        [Fact]
        public void ImportIntecon_AddsTheNewRowsOnly_AndASecondImportNone()
        {
            TestDb.Empty("InteconContracts", "InteconInstallments");
            TestDb.Insert(new InteconContract { Reference = "LB1", PromissoryID = 11, Surname = "Held" });
            // A contract and an installment already held, which the CSV rows below repeat.
            TestDb.Insert(new InteconInstallment { Reference = "LB1", PromissoryID = 11, InstStatus = "COMPLETED" });
            int heldId;
            using (var db = new FINDataContext())
            {
                // The held installment's generated ID, reused in the CSV so that one row repeats
                // it.
                heldId = db.InteconInstallments.Single().ID;
            }
            string contracts = Path.Combine(folder, "contracts.csv");
            // The third line quotes a surname that contains a comma, which must stay one field;
            // the last two rows share reference LB2 but differ in PromissoryID and both are added,
            // so the reference alone does not make a row held.
            File.WriteAllLines(contracts, new[]
            {
                "ClientNumber,Initials,Surname,Empl,Reference,PromissoryID,Status,CreateDate,Value,InstAmt",
                "C1,J,Held,E1,LB1,11,ACTIVE,2024-03-01,3000,1000",
                "C2,M,\"O'Neil, Jr\",E1,LB2,12,ACTIVE,2024-03-02,4500.50,1500.25",
                "C2,M,O'Neil,E1,LB2,13,ACTIVE,2024-03-02,900,300",
            });
            string installments = Path.Combine(folder, "installments.csv");
            // The first row repeats the held ID; heldId plus 100 and plus 101 are new.
            File.WriteAllLines(installments, new[]
            {
                "ID,Reference,PromissoryID,InstStatus,Installment,InstDate,Amount,Surname",
                heldId + ",LB1,11,COMPLETED,1,2024-03-05,1000,Held",
                (heldId + 100) + ",LB2,12,DISPUTED,1,2024-03-05,1500.25,O'Neil",
                (heldId + 101) + ",LB2,13,COMPLETED,1,2024-03-06,300,O'Neil",
            });

            UiThread.Run(() =>
            {
                var screen = new ctrlImportIntecon();
                Show(screen);
                var result = Get<LabelControl>(screen, "lblResult");
                // Sets the path, loads the file with Open and imports it; the first contracts
                // import is done step by step so the loaded grid can be checked before importing.
                Action<string> import = file =>
                {
                    Get<ButtonEdit>(screen, "beFileName").Text = file;
                    Get<SimpleButton>(screen, "btnOpen").PerformClick();
                    Get<SimpleButton>(screen, "btnImport").PerformClick();
                };

                Get<ButtonEdit>(screen, "beFileName").Text = contracts;
                Get<SimpleButton>(screen, "btnOpen").PerformClick();
                Assert.Equal(new[] { "Held", "O'Neil, Jr", "O'Neil" }, Rows<InteconContract>(Get<GridView>(screen, "gvContracts")).Select(x => x.Surname));
                Get<SimpleButton>(screen, "btnImport").PerformClick();
                // LB1 with PromissoryID 11 is already held, so two of the three rows are added.
                Assert.Equal("2 of 3 row(s) added; 1 already held.", result.Text);
                import(contracts);
                // Importing the same file again adds nothing, because all three rows are now held.
                Assert.Equal("0 of 3 row(s) added; 3 already held.", result.Text);

                import(installments);
                Assert.Equal("2 of 3 row(s) added; 1 already held.", result.Text);
                import(installments);
                Assert.Equal("0 of 3 row(s) added; 3 already held.", result.Text);
            });

            using (var db = new FINDataContext())
            {
                // Three contracts result, one per PromissoryID, so no row was stored twice.
                Assert.Equal(new[] { "LB1 11", "LB2 12", "LB2 13" }, db.InteconContracts.OrderBy(x => x.PromissoryID).ToList().Select(x => x.Reference + " " + x.PromissoryID));
                // "4500.50" from the CSV is stored as the number 4500.5.
                Assert.Equal(4500.50, db.InteconContracts.Single(x => x.PromissoryID == 12).Value);
                Assert.Equal(3, db.InteconInstallments.Count());
                var added = db.InteconInstallments.Single(x => x.ID == heldId + 100);
                // The added row keeps the status, amount, date and PromissoryID 12 from its CSV
                // line.
                Assert.Equal(new object[] { "DISPUTED", 1500.25, new DateTime(2024, 3, 5), 12 }, new object[] { added.InstStatus, added.Amount, added.InstDate, added.PromissoryID });
            }
        }

        [Fact]
        public void SMSSettings_Saved_AreTheOnesFrmSendSMSSendsWith()
        {
            TestDb.Empty("ClientUser", "LayByAgreement", "SMSMessages", "SMSGatewayMessages");
            var client = TestDb.Insert(new ClientUser { FirstName = "John", LastName = "Smith", CellPhone = "0821234567" })[0];
            // The client and agreement that the send form later addresses.
            TestDb.Insert(new LayByAgreement { AgreementNumber = "LB7001", ClientUserID = client.ID, CreateDate = DateTime.Today });
            string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            // The config text and the gateway values are saved before the form writes them; the
            // finally block puts them back so later tests start from the same settings.
            string configText = File.ReadAllText(configFile);
            string address = FinSMS.clsSMSGateway.Address, account = FinSMS.clsSMSGateway.Account;
            // A known address and account, set before the form opens, so the field checks show the
            // form loading the current values.
            FinSMS.clsSMSGateway.Address = "http://127.0.0.1:1/SMS/Send";
            FinSMS.clsSMSGateway.Account = "old-account";
            try
            {
                UiThread.Run(() =>
                {
                    var form = new FinSMS.frmMainSMS();
                    Open(form);
                    var txtAddress = Get<TextEdit>(form, "txtGatewayAddress");
                    Assert.Equal("http://127.0.0.1:1/SMS/Send", txtAddress.Text);
                    Assert.Equal("old-account", Get<TextEdit>(form, "txtAccount").Text);
                    txtAddress.Text = "not an address";
                    Get<SimpleButton>(form, "btnSave").PerformClick();
                    // A value that is not a web address is refused with a message, and nothing is
                    // saved: the account below is still the old one.
                    Assert.Contains(messages, x => x.Contains("must be a web address"));
                    Assert.Equal("old-account", FinSMS.clsSMSGateway.Account);

                    // Points the gateway at the API fixture's SMS/Send endpoint, which the send
                    // form below calls.
                    txtAddress.Text = api.BaseAddress + "SMS/Send";
                    Get<TextEdit>(form, "txtAccount").Text = "finadmin-sms";
                    Get<SimpleButton>(form, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);

                    // The config file is reopened from disk to show the values were written under
                    // the appSettings keys, not only kept in memory.
                    var file = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = configFile }, ConfigurationUserLevel.None);
                    Assert.Equal(api.BaseAddress + "SMS/Send", file.AppSettings.Settings["SMSGatewayAddress"].Value);
                    Assert.Equal("finadmin-sms", file.AppSettings.Settings["SMSAccount"].Value);

                    using (var db = new FINDataContext())
                    {
                        // The agreement's client gives the send form its cell number.
                        var send = new FinSMS.frmSendSMS { PFT = db.LayByAgreements.Single(), UserName = "tester" };
                        Open(send);
                        Get<MemoEdit>(send, "memMessage").Text = "Your debit order failed.";
                        Get<SimpleButton>(send, "btnSend").PerformClick();
                        var taken = db.GetTable<FinApi.SMSGatewayMessage>().Single();
                        // The saved account, the client's cell and the typed text all reach the
                        // API's SMSGatewayMessage table, so the send form used the saved settings.
                        Assert.Equal(new[] { "finadmin-sms", "0821234567", "Your debit order failed." }, new[] { taken.Account, taken.CellNumber, taken.Message });
                    }
                });
            }
            finally
            {
                File.WriteAllText(configFile, configText);
                FinSMS.clsSMSGateway.Address = address;
                FinSMS.clsSMSGateway.Account = account;
            }
        }

        void Show(Control screen)
        {
            // A plain host form sized for the screen, which fills it through Dock.
            var form = new Form { Size = new System.Drawing.Size(1100, 700) };
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            Open(form);
        }

        void Open(Form form)
        {
            opened.Add(form);
            form.Show();
            // DoEvents lets the form's load and first paint run before the test reads its
            // controls.
            Application.DoEvents();
        }
    }
}
