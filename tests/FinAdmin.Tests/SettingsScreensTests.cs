using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FinAdmin.Classes;
using FinAdmin.UserControls;
using FinDataLib;
using MimeKit;
using RestClasses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using static FinAdmin.Tests.Screens;

namespace FinAdmin.Tests
{
    /// <summary>
    /// The user accounts, company groups and dealer finances screens and the system settings form,
    /// opened as frmFinMain opens them, on data in the test database, on the tests' UI thread.
    /// </summary>
    [Collection("Database")]
    public class SettingsScreensTests : IClassFixture<ApiFixture>, IDisposable
    {
        readonly ApiFixture api;
        readonly List<string> messages = new List<string>();

        public SettingsScreensTests(ApiFixture api)
        {
            this.api = api;
            RestService.BaseAddress = api.BaseAddress;
            XtraMessageBox.Answer = (text, caption, buttons) => { messages.Add(text); return DialogResult.OK; };
        }

        public void Dispose()
        {
            XtraMessageBox.Answer = null;
        }

        [Fact]
        public void UserAccounts_AddedEditedDeactivated_AsTheLoginChecksThem()
        {
            UiThread.Run(() =>
            {
                TestDb.Empty("Users");
                TestDb.Insert(new User { UserName = "admin", Password = clsUsers.HashPassword("admin"), Email = "admin@x", IsActive = true });

                var screen = new ctrlUserAccounts();
                using (Show(screen))
                {
                    Click(screen, "btnNewUser");
                    Get<TextEdit>(screen, "txtUserName").EditValue = " mary ";
                    Get<TextEdit>(screen, "txtEmail").EditValue = "mary@example.com";
                    Click(screen, "btnSave");
                    Assert.Contains(messages, m => m.Contains("no password"));
                    Assert.Null(clsUsers.CheckLogin("mary", ""));

                    Get<TextEdit>(screen, "txtPassword").Text = "secret1";
                    Click(screen, "btnSave");
                    Assert.NotNull(clsUsers.CheckLogin("mary", "secret1"));
                    Assert.Equal("mary@example.com", clsUsers.GetUserEmail("mary"));
                    Assert.Equal("", Get<TextEdit>(screen, "txtPassword").Text);
                }

                // Reopened: Mary's e-mail and password changed, then she is deactivated.
                screen = new ctrlUserAccounts();
                using (Show(screen))
                {
                    var view = Get<GridView>(screen, "gvUsers");
                    view.FocusedRowHandle = Rows<User>(view).FindIndex(x => x.UserName == "mary");
                    Get<TextEdit>(screen, "txtEmail").EditValue = "mary@shop.example";
                    Get<TextEdit>(screen, "txtPassword").Text = "secret2";
                    Click(screen, "btnSave");
                    Assert.Null(clsUsers.CheckLogin("mary", "secret1"));
                    Assert.NotNull(clsUsers.CheckLogin("mary", "secret2"));
                    Assert.Equal("mary@shop.example", clsUsers.GetUserEmail("mary"));

                    Get<CheckEdit>(screen, "chkIsActive").Checked = false;
                    Click(screen, "btnSave");
                    Assert.Null(clsUsers.CheckLogin("mary", "secret2"));
                    Assert.NotNull(clsUsers.CheckLogin("admin", "admin"));
                    Assert.Equal(new[] { "admin", "mary" }, Rows<User>(view).Select(x => x.UserName));
                }
            });
        }

        [Fact]
        public void CompanyGroups_DealerAssignedToGroup_InDealerListAndGroup()
        {
            UiThread.Run(() =>
            {
                TestDb.Empty("CompanyGroup", "DealerInfo");
                var alpha = TestDb.Insert(new DealerInfo { TradingName = "Alpha Guns" })[0];
                TestDb.Insert(new DealerInfo { TradingName = "Beta Arms" });

                var screen = new ctrlCompanyGroups();
                using (Show(screen))
                {
                    Click(screen, "btnNewGroup");
                    Get<TextEdit>(screen, "txtGroupName").EditValue = "Smith Holdings";
                    int groupId;
                    using (var db = new FINDataContext())
                    {
                        groupId = db.CompanyGroups.Single().GroupID;
                    }

                    var dealers = Get<GridView>(screen, "gvDealers");
                    dealers.FocusedRowHandle = 0;
                    Get<LookUpEdit>(screen, "lueGroup").EditValue = groupId;
                    Get<TextEdit>(screen, "txtDebtorsNumber").EditValue = "D100";
                    Click(screen, "btnNewDealer");
                    Get<TextEdit>(screen, "txtTradingName").EditValue = "Gamma Guns";
                    Get<TextEdit>(screen, "txtRegisteredName").EditValue = "Gamma (Pty) Ltd";
                    Get<TextEdit>(screen, "txtEmailAddress").EditValue = "gamma@example.com";
                    Get<TextEdit>(screen, "txtBranchDatabase").EditValue = "fin_branch_gamma";
                    Get<LookUpEdit>(screen, "lueGroup").EditValue = groupId;
                    Click(screen, "btnSave");

                    Get<CheckEdit>(screen, "chkGroupOnly").Checked = true;
                    Assert.Equal(new[] { "Alpha Guns", "Gamma Guns" }, Rows<DealerInfo>(dealers).Select(x => x.TradingName));
                }

                Assert.Equal(new[] { "Alpha Guns", "Beta Arms", "Gamma Guns" }, clsCompanyGroups.GetCompanyDealersList().Select(x => x.TradingName));
                using (var db = new FINDataContext())
                {
                    Assert.Equal("Smith Holdings", db.CompanyGroups.Single().GroupName);
                    var gamma = db.DealerInfos.Single(x => x.TradingName == "Gamma Guns");
                    Assert.Equal(new[] { alpha.DealerId, gamma.DealerId }, db.DealerInfos.Where(x => x.GroupID == db.CompanyGroups.Single().GroupID).Select(x => x.DealerId).OrderBy(x => x));
                    Assert.Equal("fin_branch_gamma", gamma.BranchDatabase);
                    Assert.Equal("gamma@example.com", clsDealers.GetDealerEmail(gamma.DealerId));
                }
                Assert.Equal("D100", clsDealers.GetDealerDebtorsNumber(alpha.DealerId));
            });
        }

        [Fact]
        public void CompanyGroups_NewGroup_DoesNotSaveANamelessDealer()
        {
            UiThread.Run(() =>
            {
                TestDb.Empty("CompanyGroup", "DealerInfo");
                var screen = new ctrlCompanyGroups();
                using (Show(screen))
                {
                    Click(screen, "btnNewDealer");
                    Click(screen, "btnNewGroup");
                }
                Assert.Contains("Every dealer needs a trading name.", messages);
                using (var db = new FINDataContext())
                {
                    Assert.Empty(db.DealerInfos);
                    Assert.Empty(db.CompanyGroups);
                }
            });
        }

        [Fact]
        public void DealerFinances_JournalsAndPaymentsOfPeriod_WithRunningBalance()
        {
            UiThread.Run(() =>
            {
                TestDb.Empty("DealerInfo", "DealerJournal", "DealerPayments", "DealerPaymentsRecon");
                var alpha = TestDb.Insert(new DealerInfo { TradingName = "Alpha Guns" })[0];
                var beta = TestDb.Insert(new DealerInfo { TradingName = "Beta Arms" })[0];
                TestDb.Insert(
                    new DealerJournal { DealerID = alpha.DealerId, JournalDate = new DateTime(2024, 1, 20), JournalType = "Lay-by Agreement", Reference = "LB0", Credit = 500 },
                    new DealerJournal { DealerID = alpha.DealerId, JournalDate = new DateTime(2024, 2, 3), JournalType = "Lay-by Agreement", Reference = "LB1", Credit = 2000 },
                    new DealerJournal { DealerID = alpha.DealerId, JournalDate = new DateTime(2024, 2, 10), JournalType = "Lay-by Bonus", Reference = "LB1", Credit = 100 },
                    new DealerJournal { DealerID = alpha.DealerId, JournalDate = new DateTime(2024, 2, 29, 15, 0, 0), JournalType = "LB Dealer Payment", Reference = "LB1", Debit = 2000, PaymentRef = "P1" },
                    new DealerJournal { DealerID = alpha.DealerId, JournalDate = new DateTime(2024, 3, 1), JournalType = "Lay-by Agreement", Reference = "LB2", Credit = 900 },
                    new DealerJournal { DealerID = beta.DealerId, JournalDate = new DateTime(2024, 2, 5), JournalType = "Lay-by Agreement", Reference = "LB9", Credit = 700 });
                TestDb.Insert(
                    new DealerPayment { DealerID = alpha.DealerId, PaymentDate = new DateTime(2024, 2, 29), PaymentRef = "P1", TotalAmount = 2000, Posted = true },
                    new DealerPayment { DealerID = alpha.DealerId, PaymentDate = new DateTime(2024, 1, 29), PaymentRef = "P0", TotalAmount = 300 },
                    new DealerPayment { DealerID = beta.DealerId, PaymentDate = new DateTime(2024, 2, 6), PaymentRef = "P9", TotalAmount = 700 });
                TestDb.Insert(
                    new DealerPaymentsRecon { DealerID = alpha.DealerId, PaymentDate = new DateTime(2024, 2, 15), PaymentRef = "Recon5", TotalAmount = 700, Posted = true, Processed = true },
                    new DealerPaymentsRecon { DealerID = alpha.DealerId, PaymentDate = new DateTime(2024, 2, 16), PaymentRef = "NA", TotalAmount = 400, Posted = true });

                var screen = new ctrlDealerFinances();
                using (Show(screen))
                {
                    Click(screen, "btnShow");
                    Assert.Contains("Pick a dealer.", messages);

                    Get<LookUpEdit>(screen, "leDealersList").EditValue = alpha.DealerId;
                    var dates = Get<ctrDTPicker>(screen, "DTP");
                    dates.DateFrom = new DateTime(2024, 2, 1);
                    dates.DateTo = new DateTime(2024, 2, 29);
                    Click(screen, "btnShow");

                    var journals = Rows<ctrlDealerFinances.JournalLine>(Get<GridView>(screen, "gvJournals"));
                    Assert.Equal(new[] { "LB1", "LB1", "LB1" }, journals.Select(x => x.Reference));
                    Assert.Equal(new double[] { 2500, 2600, 600 }, journals.Select(x => x.Balance));
                    Assert.Equal("Opening balance: " + 500.ToString("N2"), Get<LabelControl>(screen, "lblOpeningBalance").Text);
                    Assert.Equal("Closing balance: " + 600.ToString("N2"), Get<LabelControl>(screen, "lblClosingBalance").Text);
                    Assert.Equal(new[] { "Recon5", "P1" }, Rows<DealerPayment>(Get<GridView>(screen, "gvPayments")).Select(x => x.PaymentRef));
                }
            });
        }

        [Fact]
        public void SystemSettings_Saved_AreTheOnesSendMailAndRestServiceUseNext()
        {
            UiThread.Run(() =>
            {
                TestDb.Empty("LBConfig");
                TestDb.Insert(new LBConfig { APIKey = "OLD-KEY" });
                string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                string configText = File.ReadAllText(configFile);
                var smtp = new TestSmtp();
                RestService.BaseAddress = "http://127.0.0.1:1/";
                string server = PubClass.SMTPServer;
                int serverPort = PubClass.SMTPServerPort;
                try
                {
                    using (var form = new frmConfig())
                    {
                        form.Show();
                        Application.DoEvents();
                        Assert.Equal("OLD-KEY", Get<TextEdit>(form, "txtAPIKey").Text);
                        Get<TextEdit>(form, "txtAPIKey").Text = ApiFixture.ApiKey;
                        Get<TextEdit>(form, "txtApiBaseAddress").Text = "not an address";
                        Click(form, "btnSave");
                        Assert.Contains(messages, m => m.Contains("web addresses"));

                        Get<TextEdit>(form, "txtApiBaseAddress").Text = api.BaseAddress;
                        Get<TextEdit>(form, "txtLicenseApiBaseAddress").Text = "http://127.0.0.1:5999/";
                        Get<TextEdit>(form, "txtSMTPServer").Text = "127.0.0.1";
                        Get<SpinEdit>(form, "spnSMTPServerPort").EditValue = (decimal)smtp.Port;
                        Get<CheckEdit>(form, "chkSMTPAuthReq").Checked = false;
                        Click(form, "btnSave");
                        Assert.Equal(DialogResult.OK, form.DialogResult);
                    }

                    // The config file holds them for the next start (Mono's RefreshSection does not
                    // reload appSettings in the running process), and mail and API calls go where
                    // they say.
                    var saved = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = configFile }, ConfigurationUserLevel.None).AppSettings.Settings;
                    Assert.Equal(new[] { api.BaseAddress, "http://127.0.0.1:5999/", "127.0.0.1", smtp.Port.ToString(), "false" },
                        new[] { "ApiBaseAddress", "LicenseApiBaseAddress", "SMTPServer", "SMTPServerPort", "SMTPAuthReq" }.Select(k => saved[k].Value));
                    Assert.Equal(api.BaseAddress, RestService.BaseAddress);
                    Assert.Equal(smtp.Port, PubClass.SMTPServerPort);
                    SendMail.SendSimpleEMail(new EASendMail.SmtpClient(), "office@example.com", "Hello", "mary@example.com", "", new ArrayList(), "Hi Mary", out string err);
                    Assert.Equal("", err);
                    Assert.Equal("Hello", smtp.Mail().Subject);
                    Assert.NotNull(Task.Run(() => clsPromotionClient.PromotionClientsReport(new GetPromotionClientsRequest { ApiKey = ApiFixture.ApiKey })).Result);
                }
                finally
                {
                    File.WriteAllText(configFile, configText);
                    ConfigurationManager.RefreshSection("appSettings");
                    PubClass.SMTPServer = SendMail.SMTPServer = server;
                    PubClass.SMTPServerPort = SendMail.SMTPServerPort = serverPort;
                    RestService.BaseAddress = api.BaseAddress;
                    smtp.Dispose();
                }
            });
        }

        static void Click(Control owner, string button)
        {
            Get<SimpleButton>(owner, button).PerformClick();
            Application.DoEvents();
        }
    }
}
