namespace FinAdmin
{
    partial class frmFinMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFinMain));
            this.ribMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.bbtnEditMailSignatures = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCompanyGroups = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnLogOut = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSystemUsers = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSystemSettings = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnContractSettlements = new DevExpress.XtraBars.BarButtonItem();
            this.btnBranchPayments = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDealerFinancials = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnImportBankstatement = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnProcessBankStatement = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCashFlowProjection = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnBankTransferMail = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnImportIntecon = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDebitOrder = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDOStatements = new DevExpress.XtraBars.BarButtonItem();
            this.btnSMSSettings = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDebtorsReport = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPromotionMailer = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPromotionClients = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAgreementsToPay = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnContractSummaryReport = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDealerSummary = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnVAT = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAgedDebtorsFAInfo = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDebtorsByDate = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnImportExelPayments = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage7 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.reports = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.docMan = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.ucMain = new DevExpress.XtraEditors.XtraUserControl();
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.MainSplitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.pnlNotifications = new DevExpress.XtraEditors.PanelControl();
            this.tmrNotifications = new System.Windows.Forms.Timer(this.components);
            this.bbtnPaymentAnalysis = new DevExpress.XtraBars.BarButtonItem();
            this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.skinPaletteDropDownButtonItem1 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docMan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter)).BeginInit();
            this.MainSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNotifications)).BeginInit();
            this.SuspendLayout();
            // 
            // ribMain
            // 
            this.ribMain.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribMain.ApplicationButtonText = "File";
            this.ribMain.ApplicationCaption = "QuaraRio Financial Management ";
            this.ribMain.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.ribMain.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribMain.DrawGroupsBorderMode = DevExpress.Utils.DefaultBoolean.False;
            this.ribMain.ExpandCollapseItem.Id = 0;
            this.ribMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribMain.ExpandCollapseItem,
            this.ribMain.SearchEditItem,
            this.bbtnCompanyGroups,
            this.bbtnLogOut,
            this.bbtnSystemUsers,
            this.bbtnSystemSettings,
            this.bbtnContractSettlements,
            this.btnBranchPayments,
            this.bbtnDealerFinancials,
            this.bbtnImportBankstatement,
            this.bbtnProcessBankStatement,
            this.bbtnCashFlowProjection,
            this.bbtnBankTransferMail,
            this.bbtnImportIntecon,
            this.bbtnEditMailSignatures,
            this.bbtnDebitOrder,
            this.bbtnDOStatements,
            this.btnSMSSettings,
            this.bbtnDebtorsReport,
            this.bbtnPromotionMailer,
            this.bbtnPromotionClients,
            this.bbtnAgreementsToPay,
            this.bbtnContractSummaryReport,
            this.bbtnDealerSummary,
            this.bbtnVAT,
            this.bbtnAgedDebtorsFAInfo,
            this.bbtnDebtorsByDate,
            this.bbtnImportExelPayments,
            this.bbtnPaymentAnalysis,
            this.skinDropDownButtonItem1,
            this.skinPaletteDropDownButtonItem1});
            this.ribMain.Location = new System.Drawing.Point(0, 0);
            this.ribMain.Margin = new System.Windows.Forms.Padding(487833, 578030, 487833, 578030);
            this.ribMain.MaxItemId = 30;
            this.ribMain.Name = "ribMain";
            this.ribMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2,
            this.ribbonPage1,
            this.ribbonPage6,
            this.ribbonPage5,
            this.ribbonPage7,
            this.reports,
            this.ribbonPage3,
            this.ribbonPage4});
            this.ribMain.RibbonCaptionAlignment = DevExpress.XtraBars.Ribbon.RibbonCaptionAlignment.Left;
            this.ribMain.ShowToolbarCustomizeItem = false;
            this.ribMain.Size = new System.Drawing.Size(1385, 87);
            this.ribMain.StatusBar = this.ribbonStatusBar1;
            this.ribMain.Toolbar.ItemLinks.Add(this.skinDropDownButtonItem1);
            this.ribMain.Toolbar.ItemLinks.Add(this.skinPaletteDropDownButtonItem1);
            this.ribMain.Toolbar.ShowCustomizeItem = false;
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Hint = "Choose a skin";
            this.skinDropDownButtonItem1.Id = 28;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // skinPaletteDropDownButtonItem1
            // 
            this.skinPaletteDropDownButtonItem1.Hint = "Choose a colour palette for the skin";
            this.skinPaletteDropDownButtonItem1.Id = 29;
            this.skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.bbtnEditMailSignatures);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribMain;
            // 
            // bbtnEditMailSignatures
            // 
            this.bbtnEditMailSignatures.Caption = "Edit Mail Signatures";
            this.bbtnEditMailSignatures.Id = 13;
            this.bbtnEditMailSignatures.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnEditMailSignatures.ImageOptions.Image")));
            this.bbtnEditMailSignatures.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnEditMailSignatures.ImageOptions.LargeImage")));
            this.bbtnEditMailSignatures.Name = "bbtnEditMailSignatures";
            this.bbtnEditMailSignatures.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEditMailSignatures_ItemClick);
            // 
            // bbtnCompanyGroups
            // 
            this.bbtnCompanyGroups.Caption = "Company Groups";
            this.bbtnCompanyGroups.Id = 1;
            this.bbtnCompanyGroups.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnCompanyGroups.ImageOptions.Image")));
            this.bbtnCompanyGroups.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnCompanyGroups.ImageOptions.LargeImage")));
            this.bbtnCompanyGroups.LargeWidth = 80;
            this.bbtnCompanyGroups.Name = "bbtnCompanyGroups";
            this.bbtnCompanyGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCompanyGroups_ItemClick);
            // 
            // bbtnLogOut
            // 
            this.bbtnLogOut.Caption = "Log Out";
            this.bbtnLogOut.Id = 2;
            this.bbtnLogOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnLogOut.ImageOptions.SvgImage")));
            this.bbtnLogOut.LargeWidth = 80;
            this.bbtnLogOut.Name = "bbtnLogOut";
            this.bbtnLogOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnLogOut_ItemClick);
            // 
            // bbtnSystemUsers
            // 
            this.bbtnSystemUsers.Caption = "System Users";
            this.bbtnSystemUsers.Id = 3;
            this.bbtnSystemUsers.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnSystemUsers.ImageOptions.Image")));
            this.bbtnSystemUsers.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnSystemUsers.ImageOptions.LargeImage")));
            this.bbtnSystemUsers.LargeWidth = 80;
            this.bbtnSystemUsers.Name = "bbtnSystemUsers";
            this.bbtnSystemUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSystemUsers_ItemClick);
            // 
            // bbtnSystemSettings
            // 
            this.bbtnSystemSettings.Caption = "System Settings";
            this.bbtnSystemSettings.Id = 4;
            this.bbtnSystemSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnSystemSettings.ImageOptions.SvgImage")));
            this.bbtnSystemSettings.LargeWidth = 80;
            this.bbtnSystemSettings.Name = "bbtnSystemSettings";
            this.bbtnSystemSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSystemSettings_ItemClick);
            // 
            // bbtnContractSettlements
            // 
            this.bbtnContractSettlements.Caption = "Contracts && Settlements";
            this.bbtnContractSettlements.Id = 5;
            this.bbtnContractSettlements.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnContractSettlements.ImageOptions.Image")));
            this.bbtnContractSettlements.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnContractSettlements.ImageOptions.LargeImage")));
            this.bbtnContractSettlements.LargeWidth = 80;
            this.bbtnContractSettlements.Name = "bbtnContractSettlements";
            this.bbtnContractSettlements.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnContractSettlements_ItemClick);
            // 
            // btnBranchPayments
            // 
            this.btnBranchPayments.Caption = "Branch Payments";
            this.btnBranchPayments.Id = 6;
            this.btnBranchPayments.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBranchPayments.ImageOptions.Image")));
            this.btnBranchPayments.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBranchPayments.ImageOptions.LargeImage")));
            this.btnBranchPayments.LargeWidth = 80;
            this.btnBranchPayments.Name = "btnBranchPayments";
            this.btnBranchPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBranchPayments_ItemClick);
            // 
            // bbtnDealerFinancials
            // 
            this.bbtnDealerFinancials.Caption = "Dealer Financials";
            this.bbtnDealerFinancials.Id = 7;
            this.bbtnDealerFinancials.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnDealerFinancials.ImageOptions.Image")));
            this.bbtnDealerFinancials.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnDealerFinancials.ImageOptions.LargeImage")));
            this.bbtnDealerFinancials.Name = "bbtnDealerFinancials";
            this.bbtnDealerFinancials.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDealerFinancials_ItemClick);
            // 
            // bbtnImportBankstatement
            // 
            this.bbtnImportBankstatement.Caption = "Import Bankstatement";
            this.bbtnImportBankstatement.Id = 8;
            this.bbtnImportBankstatement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnImportBankstatement.ImageOptions.Image")));
            this.bbtnImportBankstatement.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnImportBankstatement.ImageOptions.LargeImage")));
            this.bbtnImportBankstatement.Name = "bbtnImportBankstatement";
            this.bbtnImportBankstatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnImportBankstatement_ItemClick);
            // 
            // bbtnProcessBankStatement
            // 
            this.bbtnProcessBankStatement.Caption = "Process BankStatement";
            this.bbtnProcessBankStatement.Id = 9;
            this.bbtnProcessBankStatement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnProcessBankStatement.ImageOptions.Image")));
            this.bbtnProcessBankStatement.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnProcessBankStatement.ImageOptions.LargeImage")));
            this.bbtnProcessBankStatement.Name = "bbtnProcessBankStatement";
            this.bbtnProcessBankStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnProcessBankStatement_ItemClick);
            // 
            // bbtnCashFlowProjection
            // 
            this.bbtnCashFlowProjection.Caption = "Cash Flow Projection";
            this.bbtnCashFlowProjection.Id = 10;
            this.bbtnCashFlowProjection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnCashFlowProjection.ImageOptions.Image")));
            this.bbtnCashFlowProjection.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnCashFlowProjection.ImageOptions.LargeImage")));
            this.bbtnCashFlowProjection.Name = "bbtnCashFlowProjection";
            this.bbtnCashFlowProjection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCashFlowProjection_ItemClick);
            // 
            // bbtnBankTransferMail
            // 
            this.bbtnBankTransferMail.Caption = "Bank Transfer Mail";
            this.bbtnBankTransferMail.Id = 11;
            this.bbtnBankTransferMail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnBankTransferMail.ImageOptions.Image")));
            this.bbtnBankTransferMail.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnBankTransferMail.ImageOptions.LargeImage")));
            this.bbtnBankTransferMail.Name = "bbtnBankTransferMail";
            this.bbtnBankTransferMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnBankTransferMail_ItemClick);
            // 
            // bbtnImportIntecon
            // 
            this.bbtnImportIntecon.Caption = "Import Intecon Data";
            this.bbtnImportIntecon.Id = 12;
            this.bbtnImportIntecon.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnImportIntecon.ImageOptions.Image")));
            this.bbtnImportIntecon.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnImportIntecon.ImageOptions.LargeImage")));
            this.bbtnImportIntecon.Name = "bbtnImportIntecon";
            this.bbtnImportIntecon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnImportIntecon_ItemClick);
            // 
            // bbtnDebitOrder
            // 
            this.bbtnDebitOrder.Caption = "Payment Analysis";
            this.bbtnDebitOrder.Id = 14;
            this.bbtnDebitOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnDebitOrder.ImageOptions.Image")));
            this.bbtnDebitOrder.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnDebitOrder.ImageOptions.LargeImage")));
            this.bbtnDebitOrder.Name = "bbtnDebitOrder";
            this.bbtnDebitOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDebitOrder_ItemClick);
            // 
            // bbtnDOStatements
            // 
            this.bbtnDOStatements.Caption = "Debit Order Statement";
            this.bbtnDOStatements.Id = 15;
            this.bbtnDOStatements.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnDOStatements.ImageOptions.Image")));
            this.bbtnDOStatements.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnDOStatements.ImageOptions.LargeImage")));
            this.bbtnDOStatements.Name = "bbtnDOStatements";
            this.bbtnDOStatements.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDOStatements_ItemClick);
            // 
            // btnSMSSettings
            // 
            this.btnSMSSettings.Caption = "SMS Settings";
            this.btnSMSSettings.Id = 16;
            this.btnSMSSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSMSSettings.ImageOptions.Image")));
            this.btnSMSSettings.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSMSSettings.ImageOptions.LargeImage")));
            this.btnSMSSettings.Name = "btnSMSSettings";
            this.btnSMSSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSMSSettings_ItemClick);
            // 
            // bbtnDebtorsReport
            // 
            this.bbtnDebtorsReport.Caption = "Debtors Report";
            this.bbtnDebtorsReport.Id = 17;
            this.bbtnDebtorsReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnDebtorsReport.ImageOptions.SvgImage")));
            this.bbtnDebtorsReport.Name = "bbtnDebtorsReport";
            this.bbtnDebtorsReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDebtorsReport_ItemClick);
            // 
            // bbtnPromotionMailer
            // 
            this.bbtnPromotionMailer.Caption = "Promotion Mailer";
            this.bbtnPromotionMailer.Id = 18;
            this.bbtnPromotionMailer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnPromotionMailer.ImageOptions.Image")));
            this.bbtnPromotionMailer.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnPromotionMailer.ImageOptions.LargeImage")));
            this.bbtnPromotionMailer.Name = "bbtnPromotionMailer";
            this.bbtnPromotionMailer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPromotionMailer_ItemClick);
            // 
            // bbtnPromotionClients
            // 
            this.bbtnPromotionClients.Caption = "Early Settlements";
            this.bbtnPromotionClients.Id = 19;
            this.bbtnPromotionClients.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnPromotionClients.ImageOptions.Image")));
            this.bbtnPromotionClients.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnPromotionClients.ImageOptions.LargeImage")));
            this.bbtnPromotionClients.Name = "bbtnPromotionClients";
            this.bbtnPromotionClients.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPromotionClients_ItemClick);
            // 
            // bbtnAgreementsToPay
            // 
            this.bbtnAgreementsToPay.Caption = "Agreements To Pay";
            this.bbtnAgreementsToPay.Id = 20;
            this.bbtnAgreementsToPay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnAgreementsToPay.ImageOptions.Image")));
            this.bbtnAgreementsToPay.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnAgreementsToPay.ImageOptions.LargeImage")));
            this.bbtnAgreementsToPay.Name = "bbtnAgreementsToPay";
            this.bbtnAgreementsToPay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAgreementsToPay_ItemClick);
            // 
            // bbtnContractSummaryReport
            // 
            this.bbtnContractSummaryReport.Caption = "Contract Payment Method Summary";
            this.bbtnContractSummaryReport.Id = 21;
            this.bbtnContractSummaryReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnContractSummaryReport.ImageOptions.Image")));
            this.bbtnContractSummaryReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnContractSummaryReport.ImageOptions.LargeImage")));
            this.bbtnContractSummaryReport.Name = "bbtnContractSummaryReport";
            this.bbtnContractSummaryReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnContractSummaryReport_ItemClick);
            // 
            // bbtnDealerSummary
            // 
            this.bbtnDealerSummary.Caption = "Dealer Summary";
            this.bbtnDealerSummary.Id = 22;
            this.bbtnDealerSummary.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnDealerSummary.ImageOptions.Image")));
            this.bbtnDealerSummary.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnDealerSummary.ImageOptions.LargeImage")));
            this.bbtnDealerSummary.Name = "bbtnDealerSummary";
            this.bbtnDealerSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDealerSummary_ItemClick);
            // 
            // bbtnVAT
            // 
            this.bbtnVAT.Caption = "Value Added Tax";
            this.bbtnVAT.Id = 23;
            this.bbtnVAT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnVAT.ImageOptions.Image")));
            this.bbtnVAT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnVAT.ImageOptions.LargeImage")));
            this.bbtnVAT.Name = "bbtnVAT";
            this.bbtnVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnVAT_ItemClick);
            // 
            // bbtnAgedDebtorsFAInfo
            // 
            this.bbtnAgedDebtorsFAInfo.Caption = "Aged Debtor FA Detail";
            this.bbtnAgedDebtorsFAInfo.Id = 24;
            this.bbtnAgedDebtorsFAInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnAgedDebtorsFAInfo.ImageOptions.Image")));
            this.bbtnAgedDebtorsFAInfo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnAgedDebtorsFAInfo.ImageOptions.LargeImage")));
            this.bbtnAgedDebtorsFAInfo.Name = "bbtnAgedDebtorsFAInfo";
            this.bbtnAgedDebtorsFAInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAgedDebtorsFAInfo_ItemClick);
            // 
            // bbtnDebtorsByDate
            // 
            this.bbtnDebtorsByDate.Caption = "Debtors By Date";
            this.bbtnDebtorsByDate.Id = 25;
            this.bbtnDebtorsByDate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnDebtorsByDate.ImageOptions.Image")));
            this.bbtnDebtorsByDate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnDebtorsByDate.ImageOptions.LargeImage")));
            this.bbtnDebtorsByDate.Name = "bbtnDebtorsByDate";
            this.bbtnDebtorsByDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDebtorsByDate_ItemClick);
            // 
            // bbtnImportExelPayments
            // 
            this.bbtnImportExelPayments.Caption = "Import Excel Payment Map";
            this.bbtnImportExelPayments.Id = 26;
            this.bbtnImportExelPayments.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnImportExelPayments.ImageOptions.Image")));
            this.bbtnImportExelPayments.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnImportExelPayments.ImageOptions.LargeImage")));
            this.bbtnImportExelPayments.Name = "bbtnImportExelPayments";
            this.bbtnImportExelPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnImportExelPayments_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Contracts & Clients";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.bbtnContractSettlements);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnBranchPayments);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Companies & Groups";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnCompanyGroups);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "Financial Management";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.bbtnProcessBankStatement);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbtnDealerFinancials);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbtnCashFlowProjection);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbtnVAT);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "Import & Export";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.bbtnImportBankstatement);
            this.ribbonPageGroup6.ItemLinks.Add(this.bbtnImportIntecon);
            this.ribbonPageGroup6.ItemLinks.Add(this.bbtnImportExelPayments);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup6";
            // 
            // ribbonPage7
            // 
            this.ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8});
            this.ribbonPage7.Name = "ribbonPage7";
            this.ribbonPage7.Text = "Statements & Mailer";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.bbtnBankTransferMail);
            this.ribbonPageGroup8.ItemLinks.Add(this.bbtnDOStatements);
            this.ribbonPageGroup8.ItemLinks.Add(this.bbtnPromotionMailer);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "ribbonPageGroup8";
            // 
            // reports
            // 
            this.reports.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7});
            this.reports.Name = "reports";
            this.reports.Text = "Reports";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.bbtnDebitOrder);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbtnPromotionClients);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbtnDebtorsReport);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbtnDebtorsByDate);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbtnAgedDebtorsFAInfo);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbtnAgreementsToPay);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbtnContractSummaryReport);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbtnDealerSummary);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbtnPaymentAnalysis);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "ribbonPageGroup7";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Settings";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.bbtnSystemUsers);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSMSSettings);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbtnSystemSettings);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Exit";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bbtnLogOut);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 580);
            this.ribbonStatusBar1.Margin = new System.Windows.Forms.Padding(81844, 77582, 81844, 77582);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribMain;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1385, 26);
            // 
            // docMan
            // 
            this.docMan.ContainerControl = this.ucMain;
            this.docMan.MenuManager = this.ribMain;
            this.docMan.View = this.tabbedView1;
            this.docMan.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // ucMain
            // 
            this.ucMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMain.Location = new System.Drawing.Point(0, 0);
            this.ucMain.Margin = new System.Windows.Forms.Padding(102305, 96977, 102305, 96977);
            this.ucMain.Name = "ucMain";
            this.ucMain.Size = new System.Drawing.Size(1002, 493);
            this.ucMain.TabIndex = 20;
            // 
            // MainSplitter
            // 
            this.MainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSplitter.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.MainSplitter.IsSplitterFixed = true;
            this.MainSplitter.Location = new System.Drawing.Point(0, 87);
            this.MainSplitter.Margin = new System.Windows.Forms.Padding(127881, 121221, 127881, 121221);
            this.MainSplitter.Name = "MainSplitter";
            this.MainSplitter.Panel1.Controls.Add(this.ucMain);
            this.MainSplitter.Panel1.Text = "Panel1";
            this.MainSplitter.Panel2.Controls.Add(this.pnlNotifications);
            this.MainSplitter.Panel2.Text = "Panel2";
            this.MainSplitter.Size = new System.Drawing.Size(1385, 493);
            this.MainSplitter.SplitterPosition = 373;
            this.MainSplitter.TabIndex = 4;
            // 
            // pnlNotifications
            // 
            this.pnlNotifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotifications.Location = new System.Drawing.Point(0, 0);
            this.pnlNotifications.Margin = new System.Windows.Forms.Padding(127881, 121221, 127881, 121221);
            this.pnlNotifications.Name = "pnlNotifications";
            this.pnlNotifications.Size = new System.Drawing.Size(373, 493);
            this.pnlNotifications.TabIndex = 0;
            // 
            // tmrNotifications
            // 
            this.tmrNotifications.Enabled = true;
            this.tmrNotifications.Interval = 3000000;
            this.tmrNotifications.Tick += new System.EventHandler(this.tmrNotifications_Tick);
            // 
            // bbtnPaymentAnalysis
            // 
            this.bbtnPaymentAnalysis.Caption = "Payment Analysis";
            this.bbtnPaymentAnalysis.Id = 27;
            this.bbtnPaymentAnalysis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnPaymentAnalysis.ImageOptions.Image")));
            this.bbtnPaymentAnalysis.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnPaymentAnalysis.ImageOptions.LargeImage")));
            this.bbtnPaymentAnalysis.LargeWidth = 80;
            this.bbtnPaymentAnalysis.Name = "bbtnPaymentAnalysis";
            this.bbtnPaymentAnalysis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPaymentAnalysis_ItemClick);
            // 
            // frmFinMain
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1385, 606);
            this.Controls.Add(this.MainSplitter);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribMain);
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("frmFinMain.IconOptions.Image")));
            this.Name = "frmFinMain";
            this.Ribbon = this.ribMain;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "QuaraRio Financial Management ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmFinMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docMan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter)).EndInit();
            this.MainSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNotifications)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribMain;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.BarButtonItem bbtnCompanyGroups;
        private DevExpress.XtraBars.BarButtonItem bbtnLogOut;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem bbtnSystemUsers;
        private DevExpress.XtraBars.BarButtonItem bbtnSystemSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Docking2010.DocumentManager docMan;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraEditors.SplitContainerControl MainSplitter;
        private DevExpress.XtraEditors.XtraUserControl ucMain;
        private DevExpress.XtraEditors.PanelControl pnlNotifications;
        private System.Windows.Forms.Timer tmrNotifications;
        private DevExpress.XtraBars.BarButtonItem bbtnContractSettlements;
        private DevExpress.XtraBars.BarButtonItem btnBranchPayments;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem bbtnDealerFinancials;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem bbtnImportBankstatement;
        private DevExpress.XtraBars.BarButtonItem bbtnProcessBankStatement;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem bbtnCashFlowProjection;
        private DevExpress.XtraBars.Ribbon.RibbonPage reports;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem bbtnBankTransferMail;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem bbtnImportIntecon;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem bbtnEditMailSignatures;
        private DevExpress.XtraBars.BarButtonItem bbtnDebitOrder;
        private DevExpress.XtraBars.BarButtonItem bbtnDOStatements;
        private DevExpress.XtraBars.BarButtonItem btnSMSSettings;
        private DevExpress.XtraBars.BarButtonItem bbtnDebtorsReport;
        private DevExpress.XtraBars.BarButtonItem bbtnPromotionMailer;
        private DevExpress.XtraBars.BarButtonItem bbtnPromotionClients;
        private DevExpress.XtraBars.BarButtonItem bbtnAgreementsToPay;
        private DevExpress.XtraBars.BarButtonItem bbtnContractSummaryReport;
        private DevExpress.XtraBars.BarButtonItem bbtnDealerSummary;
        private DevExpress.XtraBars.BarButtonItem bbtnVAT;
        private DevExpress.XtraBars.BarButtonItem bbtnAgedDebtorsFAInfo;
        private DevExpress.XtraBars.BarButtonItem bbtnDebtorsByDate;
        private DevExpress.XtraBars.BarButtonItem bbtnImportExelPayments;
        private DevExpress.XtraBars.BarButtonItem bbtnPaymentAnalysis;
    }
}
