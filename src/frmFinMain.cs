/*
 * Hosts the main ribbon window: a splash screen runs while the form is built, and then a modal
 * login on load decides whether the session continues or the application exits. After a successful
 * login the caption shows the version and user name, the user's saved skin is applied, and a
 * notifications control is placed in the right-hand splitter panel. Each ribbon button creates a
 * fresh user control, wires that control's Close button to a handler that disposes it, and adds it
 * to the tabbed document manager. A timer shows or hides the notifications panel. A look-and-feel
 * handler saves skin changes under the current PubClass.UserName.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using FinAdmin.UserControls;
using FinDataLib;
using System.Diagnostics;
using System.Reflection;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using FinSMS;
using DevExpress.XtraSplashScreen;
using System.Threading;


namespace FinAdmin
{
    public partial class frmFinMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Each field holds the instance most recently opened by its ribbon button, replacing the
        /// one created here; the matching close handler disposes the instance whose Close button
        /// was clicked.
        /// </summary>
        ctrlUserAccounts userAccounts = new ctrlUserAccounts();
        ctrlCompanyGroups companyGroups = new ctrlCompanyGroups();
        /// <summary>
        /// Replaced in the load handler after login; the timer later calls RefreshNotifications on
        /// whichever instance this field holds.
        /// </summary>
        ctrlNotifications Notifications = new ctrlNotifications();
        ctrlAgreementsClients agreementsClients = new ctrlAgreementsClients();
        ctrlBankStatementMapping ctrlBankStatementMapping = new ctrlBankStatementMapping();
        ctrlImportIntecon importIntecon = new ctrlImportIntecon();
        ctrlCashFlow ctrlcashFlow = new ctrlCashFlow();
        ctrlBankTransferMail bankTransferMail = new ctrlBankTransferMail();
        ctrlDealerFinances dealerFinances = new ctrlDealerFinances();
        ucBranchPayments branchPayments = new ucBranchPayments();
        ctrlDebitOrderAnalysis debitOrderAnalysis = new ctrlDebitOrderAnalysis();
        ctrlImportBankStatement importBankStatement = new ctrlImportBankStatement();
        ctrlDebitOrderStatements debitOrderStatements = new ctrlDebitOrderStatements();
        ctrlDebtorsReport debtorsReport = new ctrlDebtorsReport();
        ctrlPromotionMailer promotionMailer = new ctrlPromotionMailer();
        ctrlPromotionEarlySettle promotionEarlySettle = new ctrlPromotionEarlySettle();
        ctrlAgreementsToPay agreementsToPay = new ctrlAgreementsToPay();
        ctrlActiveContratSummary activeContratSummary = new ctrlActiveContratSummary();
        ctrlBranchStats branchStats = new ctrlBranchStats();
        ctrlDebtorsAgedWithFA debtorsAgedWithFA = new ctrlDebtorsAgedWithFA();
        ctrlDebtorsByDate debtorsByDate = new ctrlDebtorsByDate();
        ctrlVAT VAT = new ctrlVAT();
        ctrlExelPaymentImporter ctrlExelPaymentImporter = new ctrlExelPaymentImporter();
        ctrlContractPaymentAnalysis contractPaymentAnalysis = new ctrlContractPaymentAnalysis();

        /// <summary>
        /// The form is built first so the splash screen can take it as its parent.
        /// </summary>
        public frmFinMain()
        {
            InitializeComponent();
            // UserLookAndFeel.Default is static, so its StyleChanged event would keep a reference
            // to this form; unhooking on close releases it.
            this.FormClosed += (s, e) => { UserLookAndFeel.Default.StyleChanged -= UserSkin_StyleChanged; };
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(SplashScreen1), true, true);
            // Sends progress values 1 through 100 with a 30 ms pause each, so the splash screen
            // stays up for about 100 × 30 = 3000 ms and blocks the calling thread for that time.
            for (int i = 1; i <= 100; i++)
            {
                SplashScreenManager.Default.SendCommand(SplashScreen1.SplashScreenCommand.SetProgress, i);
                Thread.Sleep(30);
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }



        /// <summary>
        /// Runs once when the form first loads, before the user can reach any ribbon button.
        /// </summary>
        private void frmFinMain_Load(object sender, EventArgs e)
        {
            // Read from the running assembly's file, so the caption shows the product version of
            // this executable.
            FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

            frmLogin login = new frmLogin();
            // ShowDialog blocks until the login form closes; LoggedIn is read only afterwards.
            login.ShowDialog();
            if (login.LoggedIn == true)
            {
                // The caption is set between SuspendLayout and ResumeLayout so the ribbon lays
                // itself out once.
                this.SuspendLayout();
                ribMain.ApplicationCaption = "QuaraRio Financial Management  - Ver " + fileVersion.ProductVersion.ToString() + " - User: " + PubClass.UserName;
                this.ResumeLayout();

                // Apply current user's saved skin
                ApplyUserSkin();

                int loggedInID = PubClass.UserID;

                // A new notifications control is created here, after login, so it is built for the
                // signed-in session rather than the one made by the field initializer.
                Notifications = new ctrlNotifications();
                for (int i = 0; i < pnlNotifications.Controls.Count; i++)
                {
                    pnlNotifications.Controls.RemoveAt(i);
                }
                // Fill docking makes the control take the whole notifications panel; that panel is
                // the fixed-width second panel of MainSplitter.
                Notifications.Dock = DockStyle.Fill;
                pnlNotifications.Controls.Add(Notifications);



            }
            else
            {
                // A cancelled or failed login ends the application without showing the ribbon.
                Application.Exit();
                Dispose();
                Close();
            }
        }

        /// <summary>
        /// May be called many times, at load and after each re-login.
        /// </summary>
        private void ApplyUserSkin()
        {
            // The handler is removed while the saved skin is applied, so the style change that
            // this causes is not written straight back as a new choice. Removing it first also
            // keeps repeated calls from adding it twice.
            UserLookAndFeel.Default.StyleChanged -= UserSkin_StyleChanged;
            SkinSettings.ApplyForUser(PubClass.UserName);
            // From here on, a skin or palette picked in the ribbon toolbar raises StyleChanged and
            // is saved for this user.
            UserLookAndFeel.Default.StyleChanged += UserSkin_StyleChanged;
        }

        /// <summary>
        /// Saves under the user name current when the style changes, so after a re-login later
        /// choices go to the new user.
        /// </summary>
        private void UserSkin_StyleChanged(object sender, EventArgs e)
        {
            SkinSettings.SaveForUser(PubClass.UserName);
        }

        /// <summary>
        /// Logging out keeps the form and its open tabs and asks for a new login; on success the
        /// caption, the skin and the open tasks change for the new user.
        /// </summary>
        private void bbtnLogOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmLogin login = new frmLogin();
            login.ShowDialog();
            if (login.LoggedIn == true)
            {
                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

                this.SuspendLayout();
                // This caption text differs from the one set at load, so the title changes after a
                // re-login.
                ribMain.ApplicationCaption = "PriteLix - Version " + fileVersion.ProductVersion.ToString() + " - User: " + PubClass.UserName;
                this.ResumeLayout();

                // Apply current user's saved skin
                ApplyUserSkin();
                // The new user's open tasks are shown at once, not at the timer's next tick.
                tmrNotifications_Tick(null, null);
            }

            else
            {
                // As at load, a login that is cancelled or fails ends the application.
                Application.Exit();
                Dispose();
                Close();
            }
        }

        /// <summary>
        /// Every ribbon handler below follows this pattern: a document is added under a caption and
        /// a name, a new control is created, its Close button is wired to a disposing handler, the
        /// control gets that same name, and it is added to the tabbed view. Clicking again opens
        /// another instance.
        /// </summary>
        private void bbtnSystemUsers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("User Accounts", "MngUserAccounts");
            userAccounts = new ctrlUserAccounts();
            // The handler is attached to this instance's Close button and disposes the instance
            // that owns the clicked button.
            userAccounts.btnClose.Click += new EventHandler(btnCloseUserAccounts_Click);
            userAccounts.Name = "MngUserAccounts";
            docMan.View.AddDocument(userAccounts);
        }

        /// <summary>
        /// Disposing the hosted control is the only close action in these handlers; the document
        /// manager's own tab close is not handled here.
        /// </summary>
        private void btnCloseUserAccounts_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlUserAccounts>(sender);
        }

        /// <summary>
        /// Disposes the screen of type T that holds the clicked Close button, so another instance
        /// opened since stays open.
        /// </summary>
        static void DisposeOwner<T>(object sender) where T : Control
        {
            Control owner = sender as Control;
            while (owner != null && !(owner is T))
                owner = owner.Parent;
            if (owner != null)
                owner.Dispose();
        }

        private void bbtnCompanyGroups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Company Groups", "MngCompanyGroups");
            companyGroups = new ctrlCompanyGroups();
            companyGroups.btnClose.Click += new EventHandler(btnCloseCompanyGroups_Click);
            companyGroups.Name = "MngCompanyGroups";
            docMan.View.AddDocument(companyGroups);
        }

        private void btnCloseCompanyGroups_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlCompanyGroups>(sender);
        }

        /// <summary>
        /// The designer sets the interval to 3000000 ms, which is 50 minutes, and enables the
        /// timer, so the first check comes 50 minutes after start; until then the splitter keeps
        /// its designed layout.
        /// </summary>
        private void tmrNotifications_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the check runs and started again afterwards, so the next
            // interval counts from the end of this tick. If the check throws, the line that starts
            // it again is not reached and the timer stays off.
            tmrNotifications.Enabled = false;
            if (clsNotifications.AnyNotifications() == true)
            {
                // Both panels show the notifications panel beside the documents; it is refreshed
                // only when there is something to show.
                MainSplitter.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                Notifications.RefreshNotifications();
            }
            else
            {
                // Showing Panel1 alone hides the notifications panel and lets the document area
                // take the full width.
                MainSplitter.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
            tmrNotifications.Enabled = true;
        }

        /// <summary>
        /// The "Contracts &amp; Settlements" button opens ctrlAgreementsClients under the caption
        /// "Agreements &amp; Clients".
        /// </summary>
        private void bbtnContractSettlements_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Agreements & Clients", "MngAgreementsClients");
            agreementsClients = new ctrlAgreementsClients();
            agreementsClients.btnClose.Click += new EventHandler(btnCloseAgreements_Click);
            agreementsClients.Name = "MngAgreementsClients";
            docMan.View.AddDocument(agreementsClients);
        }

        private void btnCloseAgreements_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlAgreementsClients>(sender);
        }

        /// <summary>
        /// The "Process BankStatement" button opens the bank statement mapping control.
        /// </summary>
        private void bbtnProcessBankStatement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Bankstatement Processing", "MngBankstatementProcessing");
            ctrlBankStatementMapping = new ctrlBankStatementMapping();
            ctrlBankStatementMapping.btnClose.Click += new EventHandler(btnCloseBankstatementProcessing_Click);
            ctrlBankStatementMapping.Name = "MngBankstatementProcessing";
            docMan.View.AddDocument(ctrlBankStatementMapping);
        }

        private void btnCloseBankstatementProcessing_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlBankStatementMapping>(sender);
        }

        private void bbtnCashFlowProjection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Cashflow Projection", "MngCashflowProjection");
            ctrlcashFlow = new ctrlCashFlow();
            ctrlcashFlow.btnClose.Click += new EventHandler(btnCloseCashFlow_Click);
            ctrlcashFlow.Name = "MngCashflowProjection";
            docMan.View.AddDocument(ctrlcashFlow);
        }

        private void btnCloseCashFlow_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlCashFlow>(sender);
        }

        private void bbtnBankTransferMail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Bank Transfer Client Mail", "MngBankTransferMail");
            bankTransferMail = new ctrlBankTransferMail();
            bankTransferMail.btnClose.Click += new EventHandler(btnCloseBankTransferMail_Click);
            bankTransferMail.Name = "MngBankTransferMail";
            docMan.View.AddDocument(bankTransferMail);
        }

        private void btnCloseBankTransferMail_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlBankTransferMail>(sender);
        }

        private void bbtnDealerFinancials_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Dealer Finance Management", "MngDealerFin");
            dealerFinances = new ctrlDealerFinances();
            dealerFinances.btnClose.Click += new EventHandler(btnCloseDealerFin_Click);
            dealerFinances.Name = "MngDealerFin";
            docMan.View.AddDocument(dealerFinances);
        }

        private void btnCloseDealerFin_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlDealerFinances>(sender);
        }

        /// <summary>
        /// Settings open as a modal dialog rather than as a tab.
        /// </summary>
        private void bbtnSystemSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmConfig config = new frmConfig();
            config.ShowDialog();
        }

        private void bbtnImportIntecon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Import Intecon Data", "MngImportIntecon");
            importIntecon = new ctrlImportIntecon();
            importIntecon.btnClose.Click += new EventHandler(btnCloseImportIntecon_Click);

            importIntecon.Name = "MngImportIntecon";
            docMan.View.AddDocument(importIntecon);
        }

        private void btnCloseImportIntecon_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlImportIntecon>(sender);
        }

        private void bbtnEditMailSignatures_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Non-modal: the signatures window stays open alongside the main form, and each click
            // opens another one.
            frmMailSignatures mailSignature = new frmMailSignatures();
            mailSignature.Show();
        }

        /// <summary>
        /// The "Branch Payments" button opens ucBranchPayments, captioned "Payments at Dealer".
        /// </summary>
        private void btnBranchPayments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Payments at Dealer", "MngDealerPayments");
            branchPayments = new ucBranchPayments();
            branchPayments.btnClose.Click += new EventHandler(btnCloseDealerPayments_Click);
            branchPayments.Name = "MngDealerPayments";
            docMan.View.AddDocument(branchPayments);
        }

        private void btnCloseDealerPayments_Click(object sender, EventArgs e)
        {
            DisposeOwner<ucBranchPayments>(sender);
        }


        /// <summary>
        /// This button's caption is "Payment Analysis", the same caption as bbtnPaymentAnalysis,
        /// but it opens ctrlDebitOrderAnalysis.
        /// </summary>
        private void bbtnDebitOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Payment Analysis", "DebitOrderAnalysis");
            debitOrderAnalysis = new ctrlDebitOrderAnalysis();
            debitOrderAnalysis.btnClose.Click += new EventHandler(DebitOrderAnalysisClose_Click);
            debitOrderAnalysis.Name = "DebitOrderAnalysis";
            docMan.View.AddDocument(debitOrderAnalysis);
        }

        private void DebitOrderAnalysisClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlDebitOrderAnalysis>(sender);
        }
        private void bbtnImportBankstatement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Import Bankstatement", "BankstatementImport");
            importBankStatement = new ctrlImportBankStatement();
            importBankStatement.btnClose.Click += new EventHandler(BankstatementImportClose_Click);
            importBankStatement.Name = "BankstatementImport";
            docMan.View.AddDocument(importBankStatement);
        }
        private void BankstatementImportClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlImportBankStatement>(sender);
        }

        private void bbtnDOStatements_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Debit Order Statements", "DebitOrderStatement");
            debitOrderStatements = new ctrlDebitOrderStatements();
            debitOrderStatements.btnClose.Click += new EventHandler(DebitOrderStatementClose_Click);
            debitOrderStatements.Name = "DebitOrderStatement";
            docMan.View.AddDocument(debitOrderStatements);
        }
        private void DebitOrderStatementClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlDebitOrderStatements>(sender);
        }

        /// <summary>
        /// SMS settings open modally from a separate SMS form type.
        /// </summary>
        private void btnSMSSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmMainSMS mainSMS = new frmMainSMS();
            mainSMS.ShowDialog();
        }
        private void bbtnDebtorsReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Debtors Report", "DebtorReport");
            debtorsReport = new ctrlDebtorsReport();
            debtorsReport.btnClose.Click += new EventHandler(DebtorReportClose_Click);
            debtorsReport.Name = "DebtorReport";
            docMan.View.AddDocument(debtorsReport);
        }
        private void DebtorReportClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlDebtorsReport>(sender);
        }

        private void bbtnPromotionMailer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Promotion Mailer", "PromotionMailer");
            promotionMailer = new ctrlPromotionMailer();
            promotionMailer.btnClose.Click += new EventHandler(PromotionMailerClose_Click);
            promotionMailer.Name = "PromotionMailer";
            docMan.View.AddDocument(promotionMailer);
        }
        private void PromotionMailerClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlPromotionMailer>(sender);
        }

        /// <summary>
        /// The "Early Settlements" report button opens ctrlPromotionEarlySettle.
        /// </summary>
        private void bbtnPromotionClients_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Promotion Early Settlements", "EarlySettlements");
            promotionEarlySettle = new ctrlPromotionEarlySettle();
            promotionEarlySettle.btnClose.Click += new EventHandler(EarlySettlementsClose_Click);
            promotionEarlySettle.Name = "EarlySettlements";
            docMan.View.AddDocument(promotionEarlySettle);
        }
        private void EarlySettlementsClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlPromotionEarlySettle>(sender);
        }

        private void bbtnAgreementsToPay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Agreements To Pay", "AgreementsToPayReport");
            agreementsToPay = new ctrlAgreementsToPay();
            agreementsToPay.btnClose.Click += new EventHandler(agreementsToPayClose_Click);
            agreementsToPay.Name = "AgreementsToPayReport";
            docMan.View.AddDocument(agreementsToPay);
        }
        private void agreementsToPayClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlAgreementsToPay>(sender);
        }

        private void bbtnContractSummaryReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Active Contract Payment Method Summary", "ActiveContractSummaryReport");
            activeContratSummary = new ctrlActiveContratSummary();
            activeContratSummary.btnClose.Click += new EventHandler(activeContratSummaryClose_Click);
            activeContratSummary.Name = "ActiveContractSummaryReport";
            docMan.View.AddDocument(activeContratSummary);
        }
        private void activeContratSummaryClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlActiveContratSummary>(sender);
        }

        /// <summary>
        /// The "Dealer Summary" button opens ctrlBranchStats.
        /// </summary>
        private void bbtnDealerSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Dealer Contract Summary", "DealerContractSummaryReport");
            branchStats = new ctrlBranchStats();
            branchStats.btnClose.Click += new EventHandler(DealerContractSummaryClose_Click);
            branchStats.Name = "DealerContractSummaryReport";
            docMan.View.AddDocument(branchStats);
        }
        private void DealerContractSummaryClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlBranchStats>(sender);
        }

        private void bbtnVAT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Value Added Tax", "ValueAddedTax");
            VAT = new ctrlVAT();
            VAT.btnClose.Click += new EventHandler(VATClose_Click);
            VAT.Name = "ValueAddedTax";
            docMan.View.AddDocument(VAT);
        }
        private void VATClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlVAT>(sender);
        }

        private void bbtnAgedDebtorsFAInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Aged Debtor Firearm Info", "AgedDebtFA");
            debtorsAgedWithFA = new ctrlDebtorsAgedWithFA();
            debtorsAgedWithFA.btnClose.Click += new EventHandler(AgedDebtFAClose_Click);
            debtorsAgedWithFA.Name = "AgedDebtFA";
            docMan.View.AddDocument(debtorsAgedWithFA);
        }
        private void AgedDebtFAClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlDebtorsAgedWithFA>(sender);
        }
        private void bbtnDebtorsByDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Debtors By Date", "DebtorsByDate");
            debtorsByDate = new ctrlDebtorsByDate();
            debtorsByDate.btnClose.Click += new EventHandler(DebtorsByDateClose_Click);
            debtorsByDate.Name = "DebtorsByDate";
            docMan.View.AddDocument(debtorsByDate);
        }
        private void DebtorsByDateClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlDebtorsByDate>(sender);
        }

        /// <summary>
        /// The document name "MngImportExcel" is set to match the control's Name, as with every tab
        /// opened here.
        /// </summary>
        private void bbtnImportExelPayments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Import Excel Payment Data", "MngImportExcel");
            ctrlExelPaymentImporter = new ctrlExelPaymentImporter();
            ctrlExelPaymentImporter.btnClose.Click += new EventHandler(ImportExelPaymentsClose_Click);
            ctrlExelPaymentImporter.Name = "MngImportExcel";
            docMan.View.AddDocument(ctrlExelPaymentImporter);
        }
        private void ImportExelPaymentsClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlExelPaymentImporter>(sender);
        }

        /// <summary>
        /// This second "Payment Analysis" button, on the Reports page, opens
        /// ctrlContractPaymentAnalysis.
        /// </summary>
        private void bbtnPaymentAnalysis_ItemClick(object sender, ItemClickEventArgs e)
        {
            docMan.View.AddDocument("Contract Payment Analysis", "MngContractPA");
            contractPaymentAnalysis = new ctrlContractPaymentAnalysis();
            contractPaymentAnalysis.btnClose.Click += new EventHandler(ContractPaymentsClose_Click);
            contractPaymentAnalysis.Name = "MngContractPA";
            docMan.View.AddDocument(contractPaymentAnalysis);
        }

        /// <summary>
        /// Disposes the instance last opened by bbtnPaymentAnalysis, as held in
        /// contractPaymentAnalysis.
        /// </summary>
        private void ContractPaymentsClose_Click(object sender, EventArgs e)
        {
            DisposeOwner<ctrlContractPaymentAnalysis>(sender);
        }


    }
}
