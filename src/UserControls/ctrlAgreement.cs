/*
 * Builds the data the agreement control's editors bind to: a dealer list from clsCompanyGroups,
 * two display lists made from enums, and bank rows read through a LINQ to SQL context. Each list
 * is created afresh and filled completely, and only then assigned to its BindingSource, so the
 * bound editors switch from the old items to the whole new set in one step. The enum lists turn
 * every member into a clsEnums.StatusItem whose Index is its position in Enum.GetValues order and
 * whose Value is the member name passed through clsGeneral.SplitOnCapitalLetters3. All state lives
 * in fields of the one ctrlAgreement instance, including a single FINDataContext created at
 * construction. The constructor has to finish before the Load handler runs, because that handler
 * writes the DataSource of binding sources that start out null.
 */
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlAgreement : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Field initializers in this class, such as XDB, the lists and Resp, run before this
        /// constructor body, so they are already set when InitializeComponent is called.
        /// </summary>
        public ctrlAgreement()
        {
            // The BindingSource and editor fields declared below have no initializer, so they are
            // null until something assigns them. This call is the only step the constructor takes,
            // and the Load handler needs bsDealerList, bsAGSstatusItem, bsInstalmentMethod and
            // bsBankInfo to be non-null before it sets their DataSource.
            InitializeComponent();
        }

        /// <summary>
        /// Public so the owner of the control can set it; it is 0 at construction.
        /// </summary>
        public int OptionIndex = 0;
        /// <summary>
        /// One LINQ to SQL context per control instance, created at construction. Objects read
        /// through it, such as the BankInfo rows loaded in Load, stay attached to this context for
        /// as long as the control keeps it.
        /// </summary>
        FINDataContext XDB = new FINDataContext();
        /// <summary>
        /// Dealer rows for bsDealerList. The empty list created here is replaced in Load by
        /// whatever clsCompanyGroups.GetCompanyDealersList returns.
        /// </summary>
        List<clsCompanyGroups.DealerList> DList = new List<clsCompanyGroups.DealerList>();
        /// <summary>
        /// Display items for the clsAgreements.AgreementStatus enum. Load rebuilds the list on
        /// every run and binds it through bsAGSstatusItem.
        /// </summary>
        List<clsEnums.StatusItem> AgreementStatusList = new List<clsEnums.StatusItem>();
        LayByAgreement layByAgreement = new LayByAgreement();
        ClientUser Client = new ClientUser();
        /// <summary>
        /// Bank rows that Load reads from XDB.BankInfos and binds through bsBankInfo.
        /// </summary>
        List<BankInfo> BIList = new List<BankInfo>();
        /// <summary>
        /// Display items for the clsAgreements.PaymentMethod enum. Load builds them the same way as
        /// AgreementStatusList and binds them through bsInstalmentMethod.
        /// </summary>
        List<clsEnums.StatusItem> InstalmentMethod = new List<clsEnums.StatusItem>();
        /// <summary>
        /// Bank statement rows held by the control; the list is empty at construction.
        /// </summary>
        List<BankStatement> BS = new List<BankStatement>();
        bool AllFilterBranch = true;
        /// <summary>
        /// Public flags that are false at construction, so the owner of the control can switch them
        /// on before or after it loads.
        /// </summary>
        public bool IsFiltering = false;
        public bool IsFromCheck = false;
        /// <summary>
        /// These three public values start as the text "0" rather than null, so code that compares
        /// or parses them sees a digit string before any real value is assigned.
        /// </summary>
        public string AgreementNumber = "0";
        public string NewContractNumber = "0";
        public string IDNumber = "0";
        int SelectedRow = 0;
        /// <summary>
        /// Kept apart from AgreementStatusList; the Load handler fills AgreementStatusList and does
        /// not touch this list.
        /// </summary>
        List<clsEnums.StatusItem> agreementStatus = new List<clsEnums.StatusItem>();

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Binding sources link the grids and editors to lists. Of these, only bsDealerList,
        /// bsAGSstatusItem, bsInstalmentMethod and bsBankInfo get a DataSource in the Load handler.
        /// </summary>
        private System.Windows.Forms.BindingSource bsClient;
        private System.Windows.Forms.BindingSource bsAgreementLookupList;
        private System.Windows.Forms.BindingSource bsDealerList;
        private System.Windows.Forms.BindingSource bsLayByAgreement;
        private System.Windows.Forms.BindingSource bsAGSstatusItem;
        private System.Windows.Forms.BindingSource bsClientLoanAssets;
        private System.Windows.Forms.BindingSource bsBankAccount;
        private System.Windows.Forms.BindingSource bsBankInfo;
        private System.Windows.Forms.BindingSource bsInteconContracts;
        private System.Windows.Forms.BindingSource bsAgreementPromissories;
        /// <summary>
        /// A DevExpress BarManager hosts its bars and items through BarDockControls placed on the
        /// top, bottom, left and right edges of the control it manages. Three managers are declared
        /// in this class, each with its own set of dock controls.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbtnEditInteconMapping;
        /// <summary>
        /// Popup menus such as this one, pmMapSettlementPayment, pumPenalties, pumCashDepFee,
        /// pumFALicense and popupMenu1 hold the BarButtonItem commands declared in this class. A
        /// DevExpress PopupMenu can only show items that belong to the BarManager it is attached
        /// to.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu pmInteconTransactions;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIntContracts;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colClientNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInitials;
        private DevExpress.XtraGrid.Columns.GridColumn colSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpl;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPromissoryID;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colInstAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colLayByAgreement;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById;
        private DevExpress.XtraGrid.Columns.GridColumn colPromissoryID1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraGrid.Columns.GridColumn colLayByAgreement1;
        private DevExpress.XtraEditors.PanelControl panelControl26;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.SimpleButton btnLoadIntecon;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.SimpleButton btnUpdateStatus;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.SimpleButton btnAddNote;
        private DevExpress.XtraEditors.DateEdit dateEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SpinEdit seDiscountAmount;
        private DevExpress.XtraEditors.DateEdit dateEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.CheckEdit chkDiscountAfterContract;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.DateEdit dateEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.DateEdit dateEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.SimpleButton btnUpdateTransaction;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.MemoEdit textEdit19;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.LookUpEdit cmbContractStatus;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.DateEdit dateEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit txtLoyatyBonus;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAssets;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetId;
        private DevExpress.XtraGrid.Columns.GridColumn colLoanApplicationId;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSerialItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSellingPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPFTransaction2;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtDealerPayment;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtDeposit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtSellingPrice;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.DateEdit deFirstDate;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.SimpleButton btnPayDealerManual;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Public, unlike most of the editors, so code outside the control can read or set this
        /// text box directly.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit txtEMailAddress;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Also public, like textEdit4, so the cell number box can be reached from outside the
        /// control.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtTelCellNum;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit luBankInfo;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl grpSettlements;
        private DevExpress.XtraGrid.GridControl gridControl6;
        private System.Windows.Forms.BindingSource bsSettlementPayment;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSettlementPayments;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn Branch;
        private DevExpress.XtraGrid.Columns.GridColumn colContractNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colPFDatePaid;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidToFinProvider;
        private DevExpress.XtraGrid.Columns.GridColumn colBankStatementID;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordID;
        private DevExpress.XtraGrid.Columns.GridColumn colMapped1;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.SimpleButton btnRefreshSettlementPayments;
        private DevExpress.XtraEditors.GroupControl grpBankPayments;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private System.Windows.Forms.BindingSource bsBankStatement;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionID;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionReference;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colReconciled;
        private DevExpress.XtraGrid.Columns.GridColumn colReconReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMapped;
        private DevExpress.XtraGrid.Columns.GridColumn colMappingID;
        private DevExpress.XtraGrid.Columns.GridColumn colBSMapping;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccount1;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.GroupControl grpInteconTransactions;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInteconTransactions;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colIntClientNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colTType;
        private DevExpress.XtraGrid.Columns.GridColumn colBank;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colInstStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallment;
        private DevExpress.XtraGrid.Columns.GridColumn colCycle;
        private DevExpress.XtraGrid.Columns.GridColumn colInstDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTrack;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colContract_Number;
        private DevExpress.XtraGrid.Columns.GridColumn colPFTransaction;
        private DevExpress.XtraEditors.SimpleButton btnGetInstalmentHistory;
        private System.Windows.Forms.BindingSource bsInteconInstallments;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnPrintSettlement;
        private DevExpress.XtraEditors.SimpleButton btnMailSettlement;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LookUpEdit lueInstalmentMethod;
        private System.Windows.Forms.BindingSource bsInstalmentMethod;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.SimpleButton btnGetSettlement;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.SimpleButton btnCheckContracts;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem bbtnRemoveInteconMapping;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem bbtnMapPayment;
        private DevExpress.XtraBars.BarButtonItem bbtnLinkBranchPayment;
        private DevExpress.XtraBars.BarButtonItem bbtnAnalize;
        private DevExpress.XtraBars.BarButtonItem bbtnViewContractNotLoaded;
        private DevExpress.XtraBars.BarButtonItem bbtnEditBranchPayment;
        private DevExpress.XtraBars.BarButtonItem bbtnVoidPayment;
        private DevExpress.XtraBars.BarButtonItem bbtnRemoveVoidPayment;
        private DevExpress.XtraBars.PopupMenu pmMapSettlementPayment;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.DateEdit dateEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.SimpleButton btnSendMailOnly;
        private DevExpress.XtraEditors.TextEdit textEdit25;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit txtTotalBonus;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txtEarlyBonus;
        private DevExpress.XtraEditors.TextEdit dateEdit8;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private DevExpress.XtraEditors.TextEdit textEdit24;
        private DevExpress.XtraEditors.TextEdit textEdit26;
        private System.Windows.Forms.BindingSource bsLayBySettlement;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.TextEdit textEdit27;
        private DevExpress.XtraBars.BarButtonItem bbtnUnMapBranchPayment;
        private DevExpress.XtraEditors.SimpleButton btnGetDebtorJournals;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.SimpleButton btnSendSMS;
        private DevExpress.XtraEditors.SimpleButton btnSMSHistory;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.SimpleButton btnAllowPreRelease;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchRecon;
        private DevExpress.XtraGrid.Columns.GridColumn colreconBalance;
        private DevExpress.XtraBars.BarButtonItem bbtnMapReconPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colReconMapped;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl gridControl7;
        private System.Windows.Forms.BindingSource bsPaymentPenalties;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPenalties;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colLayByID1;
        private DevExpress.XtraGrid.Columns.GridColumn colPromissoryID2;
        private DevExpress.XtraGrid.Columns.GridColumn colPenaltyType;
        private DevExpress.XtraGrid.Columns.GridColumn colTransDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNextReplySeq;
        private DevExpress.XtraGrid.Columns.GridColumn colInst_Num;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colLayByAgreement2;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.TextEdit textEdit29;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarManager barManager3;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarButtonItem bbtnRemovePenalty;
        private DevExpress.XtraBars.PopupMenu pumPenalties;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraGrid.GridControl gridControl8;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCashDepFee;
        private System.Windows.Forms.BindingSource bsCashDepositFees;
        private DevExpress.XtraGrid.Columns.GridColumn colID3;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById2;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colCashDepositAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCashDepositFee1;
        private DevExpress.XtraGrid.Columns.GridColumn colLayByAgreement3;
        private DevExpress.XtraBars.BarButtonItem bbtnRemoveCashDepFee;
        private DevExpress.XtraBars.PopupMenu pumCashDepFee;
        private DevExpress.XtraEditors.SimpleButton btnAddAdditionalBonus;
        private DevExpress.XtraBars.BarButtonItem bbtnTrackFALicense;
        private DevExpress.XtraBars.PopupMenu pumFALicense;

        /// <summary>
        /// Builds four lookup lists in a fixed order: dealers, agreement statuses, instalment
        /// methods, then banks. Each list is bound only after it is complete. Nothing here catches
        /// exceptions, so a failure in the dealer call or the bank query stops every list after it
        /// from being bound, while the lists already bound stay in place.
        /// </summary>
        void ctrlAgreement_Load(object sender, EventArgs e)
        {
            DList = new List<clsCompanyGroups.DealerList>();
            // The returned list replaces the one created on the previous line. Whatever the call
            // returns, including null, becomes the DataSource of bsDealerList unchanged.
            DList = clsCompanyGroups.GetCompanyDealersList();
            bsDealerList.DataSource = DList;
            // A fresh list on each run, so calling Load again does not add a second copy of every
            // status to the items that are already bound.
            AgreementStatusList = new List<clsEnums.StatusItem>();

            // Enum.GetValues returns the members sorted by their underlying value. The cast to an
            // array of the enum type and the Cast call that follows produce a typed List in that
            // same order.
            List<clsAgreements.AgreementStatus> AList = ((clsAgreements.AgreementStatus[])Enum.GetValues(typeof(clsAgreements.AgreementStatus))).Cast<clsAgreements.AgreementStatus>().ToList();
            // Index counts positions in that sorted order, not the enum's underlying values. For
            // members with values 0, 5 and 9 the items get Index 0, 1 and 2; the two match only
            // when the values run 0, 1, 2 with no gaps.
            int i = 0;
            foreach (clsAgreements.AgreementStatus Item in AList)
            {
                clsEnums.StatusItem o = new clsEnums.StatusItem();
                // The text shown in the editors is the member name from ToString, passed through
                // clsGeneral.SplitOnCapitalLetters3.
                o.Value = clsGeneral.SplitOnCapitalLetters3(Item.ToString());
                o.Index = i;
                AgreementStatusList.Add(o);
                // Incremented after Add, so the first member gets Index 0 and the last gets the
                // member count minus one.
                i++;
            }
            // Bound only after the loop has finished, so the editors receive every status at once.
            bsAGSstatusItem.DataSource = AgreementStatusList;

            // Rebuilt from scratch for the same reason as AgreementStatusList, so a repeated Load
            // does not duplicate the items.
            InstalmentMethod = new List<clsEnums.StatusItem>();
            List<clsAgreements.PaymentMethod> IMList = ((clsAgreements.PaymentMethod[])Enum.GetValues(typeof(clsAgreements.PaymentMethod))).Cast<clsAgreements.PaymentMethod>().ToList();
            // The counter must restart here because it still holds the number of statuses from the
            // loop above. Without the reset, an AgreementStatus enum with 4 members would give the
            // first payment method Index 4 instead of 0.
            i = 0;
            foreach (clsAgreements.PaymentMethod Item in IMList)
            {
                clsEnums.StatusItem o = new clsEnums.StatusItem();
                // Same conversion as for the statuses: the member name goes through
                // clsGeneral.SplitOnCapitalLetters3, and Index is set by position.
                o.Value = clsGeneral.SplitOnCapitalLetters3(Item.ToString());
                o.Index = i;
                InstalmentMethod.Add(o);
                i++;
            }
            bsInstalmentMethod.DataSource = InstalmentMethod;

            // The list created here is replaced on the next line by the query result.
            BIList = new List<BankInfo>();

            // ToList runs the query against the database at this point and copies every BankInfo
            // row into memory with no filter, so the lookup holds every bank in the table. A
            // connection or query failure throws here, after the dealer, status and instalment
            // lists are already bound.
            BIList = XDB.BankInfos.ToList();
            bsBankInfo.DataSource = BIList;
        }

        /// <summary>
        /// This is a field initializer, so it runs at construction even though it is written after
        /// the Load handler. C# runs instance field initializers in textual order before the
        /// constructor body, so Resp is already set when InitializeComponent runs.
        /// </summary>
        RestClasses.GetLayBySettlementResponse Resp = new RestClasses.GetLayBySettlementResponse();
    }
}
