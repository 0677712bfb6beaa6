/*
 * Starts the main window the way the program does and drives its login dialog and ribbon as a user
 * would. Start runs a timer that polls for a visible login form and fills it with the next
 * user/password pair, or clicks Cancel, while the main window is shown or run. OpenEach clicks
 * every button of one ribbon page, closing any modal dialog through a second timer, and otherwise
 * checks that a new tab opens. It waits until no BackgroundWorker in the screen is busy, then
 * closes it with its own Close button. The constructor seeds users, a shared task and a saved
 * skin, and moves the application-data folder to a new temp folder; Dispose restores the variable
 * and deletes the folder.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FinAdmin.UserControls;
using FinDataLib;
using RestClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static FinAdmin.Tests.Screens;

namespace FinAdmin.Tests
{
    /// <summary>
    /// The program's start as Program.Main runs it: frmFinMain with its splash, the login typed in as a
    /// user types it, and every ribbon button clicked as a user clicks it. The user "tester" (password
    /// "pass1") has an open task and a saved skin.
    /// </summary>
    [Collection("Database")]
    public class MainWindowTests : IClassFixture<ApiFixture>, IDisposable
    {
        /// <summary>
        /// Text of every message box; most tests assert it stays empty, so any error shown fails
        /// them.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// A new folder per test instance, so skins saved by one test are not seen by another.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "main" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept for Dispose to restore; null when the variable was not set, which
        /// SetEnvironmentVariable treats as removing it.
        /// </summary>
        readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public MainWindowTests(ApiFixture api)
        {
            RestService.BaseAddress = api.BaseAddress;
            XtraMessageBox.Answer = (text, caption, buttons) => { messages.Add(text); return DialogResult.OK; };
            // Mono takes ApplicationData, where the skins are saved, from XDG_CONFIG_HOME.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            TestDb.Empty("Users", "UserTasks", "UserTasksUsers", "LBConfig");
            TestDb.Insert(new LBConfig { APIKey = ApiFixture.ApiKey });
            TestDb.Insert(
                new User { UserName = "tester", Password = clsUsers.HashPassword("pass1"), IsActive = true },
                new User { UserName = "mary", Password = clsUsers.HashPassword("pass2"), IsActive = true });
            // A second user shares the task, so tester still sees a task that is assigned to
            // several users.
            User other = TestDb.Insert(new User { UserName = "other", Password = clsUsers.HashPassword("x"), IsActive = true })[0];
            int testerId;
            using (var db = new FINDataContext())
            {
                // tester's UserID is read back from the database, because the two-user Insert's
                // result is not kept.
                testerId = db.Users.Single(x => x.UserName == "tester").UserID;
            }
            // LayByID 77 is the value the start test looks for in the notifications grid.
            UserTask task = TestDb.Insert(new UserTask { TaskDate = new DateTime(2024, 5, 1), ActionDate = new DateTime(2024, 5, 3), Priority = 1, LayByID = 77 })[0];
            TestDb.Insert(
                new UserTasksUser { TaskId = task.TaskId, UserID = testerId },
                new UserTasksUser { TaskId = task.TaskId, UserID = other.UserID });
            // The skin is saved for tester as WXI/Darkness and the default then switched away, so
            // seeing WXI after login can only come from the saved setting.
            UserLookAndFeel.Default.SetSkinStyle("WXI", "Darkness");
            SkinSettings.SaveForUser("tester");
            UserLookAndFeel.Default.SetSkinStyle("Basic", "Blue Dark");
        }

        public void Dispose()
        {
            XtraMessageBox.Answer = null;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>
        /// Runs the program's main window while a user answers each login it shows with the next
        /// (user, password) pair, or clicks Cancel when there is none; the logins answered are
        /// returned in the list.
        /// </summary>
        static frmFinMain Start(List<frmLogin> logins, params string[] entries)
        {
            return Start(main => main.Show(), logins, entries);
        }

        /// <summary>Runs the main window as run says (shown, or run as Program.Main runs it).</summary>
        static frmFinMain Start(Action<frmFinMain> run, List<frmLogin> logins, params string[] entries)
        {
            // Polls every 100 ms, so a login shown later, or shown again after a failed attempt,
            // is still answered.
            var timer = new Timer { Interval = 100 };
            int next = 0;
            timer.Tick += (s, e) =>
            {
                frmLogin login = Application.OpenForms.OfType<frmLogin>().FirstOrDefault(f => f.Visible);
                if (login == null)
                    return;
                // Stopped while it handles a login, because PerformClick can show a message box
                // whose message loop would fire this tick again; it is restarted at the end.
                timer.Stop();
                logins.Add(login);
                // entries are used in pairs, user then password, one pair per login shown.
                if (next < entries.Length)
                {
                    Get<TextEdit>(login, "txtUserName").Text = entries[next++];
                    Get<TextEdit>(login, "txtPassword").Text = entries[next++];
                    Get<SimpleButton>(login, "btnLogin").PerformClick();
                }
                else
                {
                    // With no pair left, Cancel is clicked; in the wrong-password test this is
                    // what ends the program.
                    Get<SimpleButton>(login, "btnCancel").PerformClick();
                }
                timer.Start();
            };
            timer.Start();
            var main = new frmFinMain();
            try
            {
                // run either shows the window or blocks in Application.Run until the program ends;
                // the timer fires inside whichever message loop is running.
                run(main);
                Application.DoEvents();
            }
            finally
            {
                // Disposed in finally, so it stops answering logins once Start returns, even when
                // run throws.
                timer.Dispose();
            }
            return main;
        }

        static string Version()
        {
            // The product version of the assembly holding frmFinMain, used to build the expected
            // window caption.
            return FileVersionInfo.GetVersionInfo(typeof(frmFinMain).Assembly.Location).ProductVersion;
        }

        [Fact]
        public void Start_LogsInWithCaptionSkinAndTheUsersOpenTasks()
        {
            UiThread.Run(() =>
            {
                var logins = new List<frmLogin>();
                frmFinMain main = Start(logins, "tester", "pass1");
                using (main)
                {
                    Assert.Single(logins);
                    Assert.True(logins[0].LoggedIn);
                    Assert.Equal("tester", PubClass.UserName);
                    Assert.Equal("QuaraRio Financial Management  - Ver " + Version() + " - User: tester", main.Text);
                    Assert.Equal("WXI", UserLookAndFeel.Default.ActiveSkinName);
                    Assert.Equal("Darkness", UserLookAndFeel.Default.ActiveSvgPaletteName);

                    // The panel lists the user's open task; the timer shows it while there is one.
                    var notifications = Get<PanelControl>(main, "pnlNotifications").Controls.OfType<ctrlNotifications>().Single();
                    // The task list fills in the background, so the test waits for a row before
                    // reading it.
                    UiThread.PumpUntil(() => Get<BindingSource>(notifications, "bsMyTasks").Count > 0);
                    Assert.Equal(77, ((clsTasks.MyTask)Get<GridView>(notifications, "gvTasks").GetRow(0)).LayById);
                    var splitter = Get<SplitContainerControl>(main, "MainSplitter");
                    var timer = Get<Timer>(main, "tmrNotifications");
                    // Hiding the panel and shortening the timer means the next tick must show it
                    // again, because tester still has an open task.
                    splitter.PanelVisibility = SplitPanelVisibility.Panel1;
                    timer.Interval = 50;
                    UiThread.PumpUntil(() => splitter.PanelVisibility == SplitPanelVisibility.Both);
                    using (var db = new FINDataContext())
                    {
                        // Completing every assignment leaves tester with no open task, so the
                        // timer must hide the panel again.
                        db.ExecuteCommand("UPDATE UserTasksUsers SET TaskCompleted = 1");
                    }
                    UiThread.PumpUntil(() => splitter.PanelVisibility == SplitPanelVisibility.Panel1);

                    // A skin picked in the ribbon's toolbar is saved for the user.
                    var skins = Get<RibbonControl>(main, "ribMain").Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripDropDownButton>().Single(x => x.Text == "Skin");
                    skins.ShowDropDown();
                    // The drop-down is opened first so the item is clicked as it would be in use.
                    skins.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Basic").PerformClick();
                    skins.HideDropDown();
                    main.Close();
                }
                // After the window closes, the skin is reset to WXI and reloaded from tester's
                // settings; getting Basic back proves the pick was saved.
                UserLookAndFeel.Default.SetSkinStyle("WXI");
                SkinSettings.ApplyForUser("tester");
                Assert.Equal("Basic", UserLookAndFeel.Default.ActiveSkinName);
                Assert.Empty(messages);
            });
        }

        [Fact]
        public void WrongPassword_KeepsTheLoginOpen_AndCancelEndsTheProgram()
        {
            UiThread.Run(() =>
            {
                var logins = new List<frmLogin>();
                // A marker user name shows that a failed login leaves PubClass.UserName unchanged.
                PubClass.UserName = "nobody";
                // Application.Run blocks until the program ends: the wrong pair is rejected, the
                // same login form is answered again with Cancel, and the main window is then
                // disposed.
                frmFinMain main = Start(Application.Run, logins, "tester", "wrong");
                Assert.Equal(new[] { "The user name or password is wrong." }, messages);
                Assert.Equal(2, logins.Count);
                Assert.Same(logins[0], logins[1]);
                Assert.False(logins[1].LoggedIn);
                Assert.Equal("nobody", PubClass.UserName);
                Assert.True(main.IsDisposed);
            });
        }

        /// <summary>
        /// Clicks each button of a ribbon page in turn, as a user would, and closes what it opens:
        /// a screen's tab with the screen's own Close button, a dialog as its user would. Returns, per
        /// button, the tab's caption and screen, or the dialog.
        /// </summary>
        static List<string> OpenEach(frmFinMain main, string page)
        {
            var ribbon = Get<RibbonControl>(main, "ribMain");
            // Tab captions double an ampersand, so the page name is escaped with && to match the
            // ribbon's tab.
            TabPage ribbonPage = ribbon.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Single(x => x.Text == page.Replace("&", "&&"));
            TabControl tabs = Get<Control>(main, "ucMain").Controls.OfType<TabControl>().Single();
            var opened = new List<string>();
            foreach (ToolStripButton button in ribbonPage.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripButton>())
            {
                string dialog = null;
                // A modal dialog blocks PerformClick until it closes, so a new timer per button
                // closes it from inside its own loop, or logs in as "mary" when it is a login.
                var closer = new Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (modal == null)
                        return;
                    closer.Stop();
                    dialog = "dialog " + modal.GetType().Name;
                    if (modal is frmLogin login)
                    {
                        Get<TextEdit>(login, "txtUserName").Text = "mary";
                        Get<TextEdit>(login, "txtPassword").Text = "pass2";
                        Get<SimpleButton>(login, "btnLogin").PerformClick();
                    }
                    else
                    {
                        modal.Close();
                    }
                };
                closer.Start();
                int before = tabs.TabCount;
                button.PerformClick();
                Application.DoEvents();
                // Disposed after each button, so it can't close a dialog that a later button
                // opens.
                closer.Dispose();
                // A button that opens a dialog adds no tab, so the tab checks are skipped for it.
                if (dialog != null)
                {
                    opened.Add(dialog);
                    continue;
                }
                Assert.Equal(before + 1, tabs.TabCount);
                Control screen = tabs.SelectedTab.Controls.Cast<Control>().Single();
                opened.Add(tabs.SelectedTab.Text + ": " + screen.GetType().Name);
                // Closing waits for the screen's load workers, so Close does not run while a load
                // is still running.
                UiThread.PumpUntil(() => !Busy(screen));
                Get<SimpleButton>(screen, "btnClose").PerformClick();
                Application.DoEvents();
                Assert.True(screen.IsDisposed);
                // Close must both dispose the screen and remove its tab.
                Assert.Equal(before, tabs.TabCount);
            }
            return opened;
        }

        /// <summary>Whether the screen, or a screen within it, still loads in the background.</summary>
        static bool Busy(Control screen)
        {
            // GetFields returns fields declared on the screen's type and public inherited ones,
            // but not private fields of base classes; an unset worker counts as idle, and child
            // controls are checked recursively.
            return screen.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => f.FieldType == typeof(BackgroundWorker)).Any(f => ((BackgroundWorker)f.GetValue(screen))?.IsBusy == true)
                || screen.Controls.Cast<Control>().Any(Busy);
        }

        /// <summary>Each ribbon page but Exit opens each of its buttons' screens or dialogs and closes them.</summary>
        [Theory]
        [InlineData("Contracts & Clients", new[] { "Agreements & Clients: ctrlAgreementsClients", "Payments at Dealer: ucBranchPayments" })]
        [InlineData("Companies & Groups", new[] { "Company Groups: ctrlCompanyGroups" })]
        [InlineData("Financial Management", new[] {
            "Bankstatement Processing: ctrlBankStatementMapping", "Dealer Finance Management: ctrlDealerFinances",
            "Cashflow Projection: ctrlCashFlow", "Value Added Tax: ctrlVAT" })]
        [InlineData("Import & Export", new[] {
            "Import Bankstatement: ctrlImportBankStatement", "Import Intecon Data: ctrlImportIntecon",
            "Import Excel Payment Data: ctrlExelPaymentImporter" })]
        [InlineData("Statements & Mailer", new[] {
            "Bank Transfer Client Mail: ctrlBankTransferMail", "Debit Order Statements: ctrlDebitOrderStatements",
            "Promotion Mailer: ctrlPromotionMailer" })]
        [InlineData("Reports", new[] {
            "Payment Analysis: ctrlDebitOrderAnalysis", "Promotion Early Settlements: ctrlPromotionEarlySettle",
            "Debtors Report: ctrlDebtorsReport", "Debtors By Date: ctrlDebtorsByDate", "Aged Debtor Firearm Info: ctrlDebtorsAgedWithFA",
            "Agreements To Pay: ctrlAgreementsToPay", "Active Contract Payment Method Summary: ctrlActiveContratSummary",
            "Dealer Contract Summary: ctrlBranchStats", "Contract Payment Analysis: ctrlContractPaymentAnalysis" })]
        [InlineData("Settings", new[] { "User Accounts: ctrlUserAccounts", "dialog frmMainSMS", "dialog frmConfig" })]
        public void RibbonPage_OpensAndClosesItsScreens(string page, string[] expected)
        {
            // expected lists the buttons in the order the ribbon holds them; a "dialog" entry
            // marks a button that opens a modal form instead of a tab.
            UiThread.Run(() =>
            {
                using (frmFinMain main = Start(new List<frmLogin>(), "tester", "pass1"))
                {
                    Assert.Equal(expected, OpenEach(main, page));
                }
                Assert.Empty(messages);
            });
        }

        [Fact]
        public void ScreenOpenedTwice_CloseDisposesTheScreenItBelongsTo()
        {
            UiThread.Run(() =>
            {
                using (frmFinMain main = Start(new List<frmLogin>(), "tester", "pass1"))
                {
                    // The page has exactly one button, so Single() picks the button that opens the
                    // company groups screen.
                    TabPage page = Get<RibbonControl>(main, "ribMain").Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Single(x => x.Text == "Companies && Groups");
                    ToolStripButton button = page.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripButton>().Single();
                    TabControl tabs = Get<Control>(main, "ucMain").Controls.OfType<TabControl>().Single();
                    var screens = new List<Control>();
                    // Two clicks open two tabs, each with its own instance of the same screen
                    // type.
                    for (int i = 0; i < 2; i++)
                    {
                        button.PerformClick();
                        Application.DoEvents();
                        screens.Add(tabs.SelectedTab.Controls.Cast<Control>().Single());
                    }

                    // The first tab is selected again, so the Close clicked belongs to a screen
                    // that is not the newest one; only that instance may be disposed.
                    tabs.SelectedTab = (TabPage)screens[0].Parent;
                    Get<SimpleButton>(screens[0], "btnClose").PerformClick();
                    Application.DoEvents();

                    Assert.True(screens[0].IsDisposed);
                    Assert.False(screens[1].IsDisposed);
                }
            });
        }

        [Fact]
        public void ExitPage_LogOutAsksForALoginAndSwitchesTheUser_AndTheMenuOpensTheSignatures()
        {
            UiThread.Run(() =>
            {
                using (frmFinMain main = Start(new List<frmLogin>(), "tester", "pass1"))
                {
                    // The Exit page holds one button, which shows a login; OpenEach answers it
                    // with the second user's pair.
                    Assert.Equal(new[] { "dialog frmLogin" }, OpenEach(main, "Exit"));
                    Assert.Equal("mary", PubClass.UserName);
                    // After logging in again, the caption takes a different form from the one set
                    // at start, with the version and the new user.
                    Assert.Equal("PriteLix - Version " + Version() + " - User: mary", main.Text);
                    // mary has no open tasks: the notifications panel goes at once
                    Assert.Equal(SplitPanelVisibility.Panel1, Get<SplitContainerControl>(main, "MainSplitter").PanelVisibility);

                    // The first drop-down in the ribbon's toolbar is the file menu holding the
                    // signatures item.
                    var file = Get<RibbonControl>(main, "ribMain").Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripDropDownButton>().First();
                    file.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Edit Mail Signatures").PerformClick();
                    Application.DoEvents();
                    // The signatures form opens modeless, so OpenForms still finds it after the
                    // click returns; using disposes it before the window closes.
                    using (frmMailSignatures signatures = Application.OpenForms.OfType<frmMailSignatures>().Single())
                    {
                        Assert.True(signatures.Visible);
                    }
                }
                Assert.Empty(messages);
            });
        }
    }
}
