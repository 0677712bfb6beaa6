namespace FinAdmin.UserControls
{
    partial class ctrlBranchPaymentRecon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlBranchPaymentRecon));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPossibleMap1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Paid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPostRecon = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessPayment = new DevExpress.XtraEditors.SimpleButton();
            this.bsDealerList = new System.Windows.Forms.BindingSource(this.components);
            this.bsDealerPayment = new System.Windows.Forms.BindingSource(this.components);
            this.bsBankAccount = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.leDealersList = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvDealerPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colByUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReconType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtProcessedDate = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtPostedDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.leBankAccountsRec = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bsPaymentsAtDealer = new System.Windows.Forms.BindingSource(this.components);
            this.gvPaymentsAtBranch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDealerID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayById = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPossibleMap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankStatementID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtBalance = new DevExpress.XtraEditors.TextEdit();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.lblCountProcess = new DevExpress.XtraEditors.LabelControl();
            this.pgbProcessList = new DevExpress.XtraEditors.ProgressBarControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancelProcessedRecon = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendMailOnly = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintPaymentSchedule = new DevExpress.XtraEditors.SimpleButton();
            this.pgpLoading = new DevExpress.XtraWaitForm.ProgressPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtSelectedValue = new DevExpress.XtraEditors.TextEdit();
            this.bgwLoadPayments = new System.ComponentModel.BackgroundWorker();
            this.bsAgreementsToRecon = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gvAgreements = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDealerID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayById1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankStatementID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsOutstanding = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTermsPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.btnClearAgreementSelection = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pgpLoading1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.bsBonusToRecon = new System.Windows.Forms.BindingSource(this.components);
            this.gvBonusses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayById2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateReleased = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBonusAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.btnClearBonusSelection = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtBonusSelectedValue = new DevExpress.XtraEditors.TextEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancelRecon = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadPosted = new System.ComponentModel.BackgroundWorker();
            this.bgwPostRecon = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leDealersList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDealerPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProcessedDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProcessedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPostedDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPostedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leBankAccountsRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaymentsAtDealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaymentsAtBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProcessList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreementsToRecon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAgreements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBonusToRecon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBonusses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBonusSelectedValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.MinWidth = 21;
            this.colSelected.Name = "colSelected";
            this.colSelected.Width = 81;
            // 
            // colPossibleMap1
            // 
            this.colPossibleMap1.Caption = "Map?";
            this.colPossibleMap1.FieldName = "PossibleMap";
            this.colPossibleMap1.MinWidth = 21;
            this.colPossibleMap1.Name = "colPossibleMap1";
            this.colPossibleMap1.OptionsColumn.AllowEdit = false;
            this.colPossibleMap1.OptionsColumn.AllowFocus = false;
            this.colPossibleMap1.OptionsColumn.AllowSize = false;
            this.colPossibleMap1.OptionsColumn.FixedWidth = true;
            this.colPossibleMap1.OptionsColumn.ReadOnly = true;
            this.colPossibleMap1.Visible = true;
            this.colPossibleMap1.VisibleIndex = 6;
            this.colPossibleMap1.Width = 51;
            // 
            // Paid
            // 
            this.Paid.Caption = "Dealer Paid";
            this.Paid.FieldName = "DealerPaid";
            this.Paid.MinWidth = 21;
            this.Paid.Name = "Paid";
            this.Paid.OptionsColumn.AllowEdit = false;
            this.Paid.OptionsColumn.AllowFocus = false;
            this.Paid.OptionsColumn.AllowSize = false;
            this.Paid.OptionsColumn.FixedWidth = true;
            this.Paid.OptionsColumn.ReadOnly = true;
            this.Paid.Visible = true;
            this.Paid.VisibleIndex = 4;
            this.Paid.Width = 69;
            // 
            // btnPostRecon
            // 
            this.btnPostRecon.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPostRecon.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPostRecon.ImageOptions.Image")));
            this.btnPostRecon.Location = new System.Drawing.Point(2, 2);
            this.btnPostRecon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPostRecon.Name = "btnPostRecon";
            this.btnPostRecon.Size = new System.Drawing.Size(87, 19);
            this.btnPostRecon.TabIndex = 199;
            this.btnPostRecon.Text = "Post Recon";
            this.btnPostRecon.Visible = false;
            this.btnPostRecon.Click += new System.EventHandler(this.btnPostRecon_Click);
            // 
            // btnProcessPayment
            // 
            this.btnProcessPayment.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnProcessPayment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessPayment.ImageOptions.Image")));
            this.btnProcessPayment.Location = new System.Drawing.Point(269, 2);
            this.btnProcessPayment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcessPayment.Name = "btnProcessPayment";
            this.btnProcessPayment.Size = new System.Drawing.Size(107, 19);
            this.btnProcessPayment.TabIndex = 201;
            this.btnProcessPayment.Text = "Process Payment";
            this.btnProcessPayment.Visible = false;
            this.btnProcessPayment.Click += new System.EventHandler(this.btnProcessPayment_Click);
            // 
            // bsDealerList
            // 
            this.bsDealerList.DataSource = typeof(FinDataLib.clsCompanyGroups.DealerList);
            // 
            // bsDealerPayment
            // 
            this.bsDealerPayment.DataSource = typeof(FinDataLib.DealerPaymentsRecon);
            // 
            // bsBankAccount
            // 
            this.bsBankAccount.DataSource = typeof(FinDataLib.BankAccountsFF);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl26);
            this.panelControl2.Controls.Add(this.leDealersList);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1183, 35);
            this.panelControl2.TabIndex = 10;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(12, 6);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(63, 13);
            this.labelControl26.TabIndex = 163;
            this.labelControl26.Text = "Select Dealer";
            // 
            // leDealersList
            // 
            this.leDealersList.Location = new System.Drawing.Point(93, 4);
            this.leDealersList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.leDealersList.Name = "leDealersList";
            this.leDealersList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leDealersList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TradingName", "Dealer")});
            this.leDealersList.Properties.DataSource = this.bsDealerList;
            this.leDealersList.Properties.DisplayMember = "TradingName";
            this.leDealersList.Properties.NullText = "";
            this.leDealersList.Properties.ValueMember = "DealerId";
            this.leDealersList.Size = new System.Drawing.Size(158, 20);
            this.leDealersList.TabIndex = 162;
            this.leDealersList.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.leDealersList_Closed);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(this.panelControl3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 35);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(291, 501);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "Dealer Payments";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsDealerPayment;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(2, 263);
            this.gridControl1.MainView = this.gvDealerPayments;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(287, 236);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDealerPayments});
            // 
            // gvDealerPayments
            // 
            this.gvDealerPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colBankAccountID,
            this.colDealerID,
            this.colPaymentDate,
            this.colPaymentRef,
            this.colTotalAmount,
            this.colPosted,
            this.colByUser,
            this.colProcessed,
            this.colTransactionDate,
            this.colReconType});
            this.gvDealerPayments.DetailHeight = 284;
            this.gvDealerPayments.GridControl = this.gridControl1;
            this.gvDealerPayments.Name = "gvDealerPayments";
            this.gvDealerPayments.OptionsView.ColumnAutoWidth = false;
            this.gvDealerPayments.OptionsView.ShowGroupPanel = false;
            this.gvDealerPayments.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDealerPayments_RowClick);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.MinWidth = 21;
            this.colID.Name = "colID";
            this.colID.Width = 81;
            // 
            // colBankAccountID
            // 
            this.colBankAccountID.FieldName = "BankAccountID";
            this.colBankAccountID.MinWidth = 21;
            this.colBankAccountID.Name = "colBankAccountID";
            this.colBankAccountID.Width = 81;
            // 
            // colDealerID
            // 
            this.colDealerID.FieldName = "DealerID";
            this.colDealerID.MinWidth = 21;
            this.colDealerID.Name = "colDealerID";
            this.colDealerID.Width = 81;
            // 
            // colPaymentDate
            // 
            this.colPaymentDate.Caption = "Proc Date";
            this.colPaymentDate.FieldName = "PaymentDate";
            this.colPaymentDate.MinWidth = 21;
            this.colPaymentDate.Name = "colPaymentDate";
            this.colPaymentDate.OptionsColumn.AllowEdit = false;
            this.colPaymentDate.OptionsColumn.AllowFocus = false;
            this.colPaymentDate.OptionsColumn.AllowSize = false;
            this.colPaymentDate.OptionsColumn.FixedWidth = true;
            this.colPaymentDate.OptionsColumn.ReadOnly = true;
            this.colPaymentDate.Width = 69;
            // 
            // colPaymentRef
            // 
            this.colPaymentRef.Caption = "Ref";
            this.colPaymentRef.FieldName = "PaymentRef";
            this.colPaymentRef.MinWidth = 21;
            this.colPaymentRef.Name = "colPaymentRef";
            this.colPaymentRef.OptionsColumn.AllowEdit = false;
            this.colPaymentRef.OptionsColumn.AllowFocus = false;
            this.colPaymentRef.OptionsColumn.AllowSize = false;
            this.colPaymentRef.OptionsColumn.FixedWidth = true;
            this.colPaymentRef.OptionsColumn.ReadOnly = true;
            this.colPaymentRef.Visible = true;
            this.colPaymentRef.VisibleIndex = 3;
            this.colPaymentRef.Width = 69;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Amount";
            this.colTotalAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.MinWidth = 21;
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.AllowEdit = false;
            this.colTotalAmount.OptionsColumn.AllowFocus = false;
            this.colTotalAmount.OptionsColumn.AllowSize = false;
            this.colTotalAmount.OptionsColumn.FixedWidth = true;
            this.colTotalAmount.OptionsColumn.ReadOnly = true;
            this.colTotalAmount.Width = 77;
            // 
            // colPosted
            // 
            this.colPosted.Caption = "Pos";
            this.colPosted.FieldName = "Posted";
            this.colPosted.MinWidth = 21;
            this.colPosted.Name = "colPosted";
            this.colPosted.OptionsColumn.AllowEdit = false;
            this.colPosted.OptionsColumn.AllowFocus = false;
            this.colPosted.OptionsColumn.AllowSize = false;
            this.colPosted.OptionsColumn.FixedWidth = true;
            this.colPosted.OptionsColumn.ReadOnly = true;
            this.colPosted.Visible = true;
            this.colPosted.VisibleIndex = 1;
            this.colPosted.Width = 43;
            // 
            // colByUser
            // 
            this.colByUser.FieldName = "ByUser";
            this.colByUser.MinWidth = 21;
            this.colByUser.Name = "colByUser";
            this.colByUser.OptionsColumn.AllowEdit = false;
            this.colByUser.OptionsColumn.AllowFocus = false;
            this.colByUser.OptionsColumn.AllowSize = false;
            this.colByUser.OptionsColumn.FixedWidth = true;
            this.colByUser.OptionsColumn.ReadOnly = true;
            this.colByUser.Width = 64;
            // 
            // colProcessed
            // 
            this.colProcessed.Caption = "Proc";
            this.colProcessed.FieldName = "Processed";
            this.colProcessed.MinWidth = 21;
            this.colProcessed.Name = "colProcessed";
            this.colProcessed.OptionsColumn.AllowEdit = false;
            this.colProcessed.OptionsColumn.AllowFocus = false;
            this.colProcessed.OptionsColumn.AllowSize = false;
            this.colProcessed.OptionsColumn.FixedWidth = true;
            this.colProcessed.OptionsColumn.ReadOnly = true;
            this.colProcessed.Visible = true;
            this.colProcessed.VisibleIndex = 2;
            this.colProcessed.Width = 51;
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.Caption = "Pos Date";
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.MinWidth = 21;
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.OptionsColumn.AllowEdit = false;
            this.colTransactionDate.OptionsColumn.AllowFocus = false;
            this.colTransactionDate.OptionsColumn.AllowSize = false;
            this.colTransactionDate.OptionsColumn.FixedWidth = true;
            this.colTransactionDate.OptionsColumn.ReadOnly = true;
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 0;
            this.colTransactionDate.Width = 69;
            // 
            // colReconType
            // 
            this.colReconType.FieldName = "ReconType";
            this.colReconType.MinWidth = 21;
            this.colReconType.Name = "colReconType";
            this.colReconType.Visible = true;
            this.colReconType.VisibleIndex = 4;
            this.colReconType.Width = 81;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.checkEdit2);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.dtProcessedDate);
            this.panelControl3.Controls.Add(this.checkEdit1);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Controls.Add(this.textEdit16);
            this.panelControl3.Controls.Add(this.labelControl34);
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.textEdit7);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.dtPostedDate);
            this.panelControl3.Controls.Add(this.labelControl20);
            this.panelControl3.Controls.Add(this.leBankAccountsRec);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 27);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(287, 236);
            this.panelControl3.TabIndex = 10;
            // 
            // checkEdit2
            // 
            this.checkEdit2.CausesValidation = false;
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealerPayment, "Posted", true));
            this.checkEdit2.Location = new System.Drawing.Point(121, 58);
            this.checkEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Posted";
            this.checkEdit2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit2.Properties.ReadOnly = true;
            this.checkEdit2.Size = new System.Drawing.Size(77, 20);
            this.checkEdit2.TabIndex = 227;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 85);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 226;
            this.labelControl1.Text = "Processed Date";
            // 
            // dtProcessedDate
            // 
            this.dtProcessedDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealerPayment, "PaymentDate", true));
            this.dtProcessedDate.EditValue = new System.DateTime(2021, 11, 6, 16, 0, 41, 912);
            this.dtProcessedDate.Location = new System.Drawing.Point(91, 83);
            this.dtProcessedDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtProcessedDate.Name = "dtProcessedDate";
            this.dtProcessedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtProcessedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtProcessedDate.Size = new System.Drawing.Size(107, 20);
            this.dtProcessedDate.TabIndex = 225;
            // 
            // checkEdit1
            // 
            this.checkEdit1.CausesValidation = false;
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealerPayment, "Processed", true));
            this.checkEdit1.Location = new System.Drawing.Point(119, 106);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Processed";
            this.checkEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit1.Properties.ReadOnly = true;
            this.checkEdit1.Size = new System.Drawing.Size(79, 20);
            this.checkEdit1.TabIndex = 224;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnSave);
            this.panelControl4.Controls.Add(this.btnAddNew);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(2, 208);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(1);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(283, 26);
            this.panelControl4.TabIndex = 223;
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(200, 2);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(81, 22);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Save";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNew.ImageOptions.Image")));
            this.btnAddNew.Location = new System.Drawing.Point(2, 2);
            this.btnAddNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(81, 22);
            this.btnAddNew.TabIndex = 16;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // textEdit16
            // 
            this.textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealerPayment, "PaymentRef", true));
            this.textEdit16.Location = new System.Drawing.Point(91, 130);
            this.textEdit16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit16.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit16.Size = new System.Drawing.Size(107, 20);
            this.textEdit16.TabIndex = 221;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(25, 132);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(61, 13);
            this.labelControl34.TabIndex = 222;
            this.labelControl34.Text = "Reference #";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(57, 155);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(37, 13);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "Amount";
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealerPayment, "TotalAmount", true));
            this.textEdit7.EditValue = 0D;
            this.textEdit7.Location = new System.Drawing.Point(113, 153);
            this.textEdit7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit7.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textEdit7.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit7.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit7.Properties.EditFormat.FormatString = "{0:N2}";
            this.textEdit7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit7.Properties.Mask.EditMask = "n2";
            this.textEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit7.Size = new System.Drawing.Size(85, 20);
            this.textEdit7.TabIndex = 195;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(27, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 13);
            this.labelControl2.TabIndex = 61;
            this.labelControl2.Text = "Posted Date";
            // 
            // dtPostedDate
            // 
            this.dtPostedDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealerPayment, "TransactionDate", true));
            this.dtPostedDate.EditValue = new System.DateTime(2021, 11, 6, 16, 0, 41, 912);
            this.dtPostedDate.Location = new System.Drawing.Point(91, 36);
            this.dtPostedDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtPostedDate.Name = "dtPostedDate";
            this.dtPostedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPostedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPostedDate.Size = new System.Drawing.Size(107, 20);
            this.dtPostedDate.TabIndex = 60;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(21, 15);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(65, 13);
            this.labelControl20.TabIndex = 59;
            this.labelControl20.Text = "Bank Account";
            // 
            // leBankAccountsRec
            // 
            this.leBankAccountsRec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealerPayment, "BankAccountID", true));
            this.leBankAccountsRec.Location = new System.Drawing.Point(91, 12);
            this.leBankAccountsRec.Name = "leBankAccountsRec";
            this.leBankAccountsRec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leBankAccountsRec.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Account_Name", "Bank Account", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leBankAccountsRec.Properties.DataSource = this.bsBankAccount;
            this.leBankAccountsRec.Properties.DisplayMember = "Account_Name";
            this.leBankAccountsRec.Properties.DropDownRows = 5;
            this.leBankAccountsRec.Properties.ShowFooter = false;
            this.leBankAccountsRec.Properties.ValueMember = "AccountID";
            this.leBankAccountsRec.Size = new System.Drawing.Size(107, 20);
            this.leBankAccountsRec.TabIndex = 58;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.panelControl9);
            this.groupControl2.Controls.Add(this.panelControl5);
            this.groupControl2.Controls.Add(this.panelControl8);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl2.Location = new System.Drawing.Point(673, 35);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(510, 501);
            this.groupControl2.TabIndex = 12;
            this.groupControl2.Text = "Payments Received at Dealer";
            // 
            // panelControl9
            // 
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.gridControl2);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(2, 27);
            this.panelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(506, 424);
            this.panelControl9.TabIndex = 3;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bsPaymentsAtDealer;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gvPaymentsAtBranch;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(506, 424);
            this.gridControl2.TabIndex = 16;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPaymentsAtBranch});
            // 
            // bsPaymentsAtDealer
            // 
            this.bsPaymentsAtDealer.DataSource = typeof(FinDataLib.Classes.clsDealerPayments.PaymentsAtDealer);
            // 
            // gvPaymentsAtBranch
            // 
            this.gvPaymentsAtBranch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDealerID1,
            this.colLayById,
            this.colPaymentDate1,
            this.colPaymentAmount,
            this.colBalance,
            this.colPossibleMap,
            this.colBankStatementID,
            this.colID1,
            this.colSelected});
            this.gvPaymentsAtBranch.DetailHeight = 284;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colSelected;
            gridFormatRule1.Name = "SelectedFull";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.LightGreen;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[Selected] = True And [Balance] = 0";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colSelected;
            gridFormatRule2.Name = "SelectedStillBalance";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.PaleTurquoise;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[Selected] = True And [Balance] > 0";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.gvPaymentsAtBranch.FormatRules.Add(gridFormatRule1);
            this.gvPaymentsAtBranch.FormatRules.Add(gridFormatRule2);
            this.gvPaymentsAtBranch.GridControl = this.gridControl2;
            this.gvPaymentsAtBranch.Name = "gvPaymentsAtBranch";
            this.gvPaymentsAtBranch.OptionsSelection.CheckBoxSelectorColumnWidth = 21;
            this.gvPaymentsAtBranch.OptionsView.ColumnAutoWidth = false;
            this.gvPaymentsAtBranch.OptionsView.EnableAppearanceEvenRow = true;
            this.gvPaymentsAtBranch.OptionsView.ShowFooter = true;
            this.gvPaymentsAtBranch.OptionsView.ShowGroupPanel = false;
            // 
            // colDealerID1
            // 
            this.colDealerID1.FieldName = "DealerID";
            this.colDealerID1.MinWidth = 21;
            this.colDealerID1.Name = "colDealerID1";
            this.colDealerID1.Width = 81;
            // 
            // colLayById
            // 
            this.colLayById.Caption = "LayBy";
            this.colLayById.FieldName = "LayById";
            this.colLayById.MinWidth = 21;
            this.colLayById.Name = "colLayById";
            this.colLayById.OptionsColumn.AllowSize = false;
            this.colLayById.OptionsColumn.FixedWidth = true;
            this.colLayById.Visible = true;
            this.colLayById.VisibleIndex = 0;
            this.colLayById.Width = 56;
            // 
            // colPaymentDate1
            // 
            this.colPaymentDate1.Caption = "Date";
            this.colPaymentDate1.DisplayFormat.FormatString = "d";
            this.colPaymentDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPaymentDate1.FieldName = "PaymentDate";
            this.colPaymentDate1.MinWidth = 21;
            this.colPaymentDate1.Name = "colPaymentDate1";
            this.colPaymentDate1.OptionsColumn.AllowEdit = false;
            this.colPaymentDate1.OptionsColumn.AllowFocus = false;
            this.colPaymentDate1.OptionsColumn.AllowSize = false;
            this.colPaymentDate1.OptionsColumn.FixedWidth = true;
            this.colPaymentDate1.OptionsColumn.ReadOnly = true;
            this.colPaymentDate1.Visible = true;
            this.colPaymentDate1.VisibleIndex = 1;
            this.colPaymentDate1.Width = 69;
            // 
            // colPaymentAmount
            // 
            this.colPaymentAmount.Caption = "Amount";
            this.colPaymentAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colPaymentAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentAmount.FieldName = "PaymentAmount";
            this.colPaymentAmount.MinWidth = 21;
            this.colPaymentAmount.Name = "colPaymentAmount";
            this.colPaymentAmount.OptionsColumn.AllowEdit = false;
            this.colPaymentAmount.OptionsColumn.AllowFocus = false;
            this.colPaymentAmount.OptionsColumn.AllowSize = false;
            this.colPaymentAmount.OptionsColumn.FixedWidth = true;
            this.colPaymentAmount.OptionsColumn.ReadOnly = true;
            this.colPaymentAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PaymentAmount", "{0:N2}")});
            this.colPaymentAmount.Visible = true;
            this.colPaymentAmount.VisibleIndex = 2;
            this.colPaymentAmount.Width = 73;
            // 
            // colBalance
            // 
            this.colBalance.DisplayFormat.FormatString = "{0:N2}";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "Balance";
            this.colBalance.MinWidth = 21;
            this.colBalance.Name = "colBalance";
            this.colBalance.OptionsColumn.AllowEdit = false;
            this.colBalance.OptionsColumn.AllowFocus = false;
            this.colBalance.OptionsColumn.AllowSize = false;
            this.colBalance.OptionsColumn.FixedWidth = true;
            this.colBalance.OptionsColumn.ReadOnly = true;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 3;
            this.colBalance.Width = 73;
            // 
            // colPossibleMap
            // 
            this.colPossibleMap.Caption = "Map?";
            this.colPossibleMap.FieldName = "PossibleMap";
            this.colPossibleMap.MinWidth = 21;
            this.colPossibleMap.Name = "colPossibleMap";
            this.colPossibleMap.OptionsColumn.AllowEdit = false;
            this.colPossibleMap.OptionsColumn.AllowFocus = false;
            this.colPossibleMap.OptionsColumn.AllowSize = false;
            this.colPossibleMap.OptionsColumn.FixedWidth = true;
            this.colPossibleMap.OptionsColumn.ReadOnly = true;
            this.colPossibleMap.Visible = true;
            this.colPossibleMap.VisibleIndex = 4;
            this.colPossibleMap.Width = 39;
            // 
            // colBankStatementID
            // 
            this.colBankStatementID.Caption = "Bank";
            this.colBankStatementID.FieldName = "BankStatementID";
            this.colBankStatementID.MinWidth = 21;
            this.colBankStatementID.Name = "colBankStatementID";
            this.colBankStatementID.OptionsColumn.AllowEdit = false;
            this.colBankStatementID.OptionsColumn.AllowFocus = false;
            this.colBankStatementID.OptionsColumn.AllowSize = false;
            this.colBankStatementID.OptionsColumn.FixedWidth = true;
            this.colBankStatementID.OptionsColumn.ReadOnly = true;
            this.colBankStatementID.Visible = true;
            this.colBankStatementID.VisibleIndex = 5;
            this.colBankStatementID.Width = 43;
            // 
            // colID1
            // 
            this.colID1.FieldName = "ID";
            this.colID1.MinWidth = 21;
            this.colID1.Name = "colID1";
            this.colID1.Width = 81;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.labelControl5);
            this.panelControl5.Controls.Add(this.txtBalance);
            this.panelControl5.Controls.Add(this.panelControl7);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(2, 451);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(506, 25);
            this.panelControl5.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(3, 6);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 13);
            this.labelControl5.TabIndex = 200;
            this.labelControl5.Text = "Balance:";
            // 
            // txtBalance
            // 
            this.txtBalance.EditValue = 0D;
            this.txtBalance.Location = new System.Drawing.Point(51, 4);
            this.txtBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBalance.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtBalance.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtBalance.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBalance.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtBalance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBalance.Properties.Mask.EditMask = "n2";
            this.txtBalance.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBalance.Size = new System.Drawing.Size(66, 20);
            this.txtBalance.TabIndex = 199;
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.lblCountProcess);
            this.panelControl7.Controls.Add(this.pgbProcessList);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl7.Location = new System.Drawing.Point(329, 2);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(175, 21);
            this.panelControl7.TabIndex = 198;
            // 
            // lblCountProcess
            // 
            this.lblCountProcess.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCountProcess.Location = new System.Drawing.Point(0, 0);
            this.lblCountProcess.Name = "lblCountProcess";
            this.lblCountProcess.Padding = new System.Windows.Forms.Padding(3, 4, 17, 0);
            this.lblCountProcess.Size = new System.Drawing.Size(48, 17);
            this.lblCountProcess.TabIndex = 21;
            this.lblCountProcess.Text = "1 of 1";
            // 
            // pgbProcessList
            // 
            this.pgbProcessList.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgbProcessList.Location = new System.Drawing.Point(76, 0);
            this.pgbProcessList.Name = "pgbProcessList";
            this.pgbProcessList.Size = new System.Drawing.Size(99, 21);
            this.pgbProcessList.TabIndex = 20;
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.btnCancelProcessedRecon);
            this.panelControl8.Controls.Add(this.btnSendMailOnly);
            this.panelControl8.Controls.Add(this.btnPrintPaymentSchedule);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new System.Drawing.Point(2, 476);
            this.panelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(506, 23);
            this.panelControl8.TabIndex = 2;
            // 
            // btnCancelProcessedRecon
            // 
            this.btnCancelProcessedRecon.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancelProcessedRecon.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelProcessedRecon.ImageOptions.Image")));
            this.btnCancelProcessedRecon.Location = new System.Drawing.Point(0, 0);
            this.btnCancelProcessedRecon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelProcessedRecon.Name = "btnCancelProcessedRecon";
            this.btnCancelProcessedRecon.Size = new System.Drawing.Size(166, 23);
            this.btnCancelProcessedRecon.TabIndex = 203;
            this.btnCancelProcessedRecon.Text = "Cancel Processed Recon";
            this.btnCancelProcessedRecon.Visible = false;
            this.btnCancelProcessedRecon.Click += new System.EventHandler(this.btnCancelProcessedRecon_Click);
            // 
            // btnSendMailOnly
            // 
            this.btnSendMailOnly.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSendMailOnly.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMailOnly.ImageOptions.Image")));
            this.btnSendMailOnly.Location = new System.Drawing.Point(356, 0);
            this.btnSendMailOnly.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSendMailOnly.Name = "btnSendMailOnly";
            this.btnSendMailOnly.Size = new System.Drawing.Size(75, 23);
            this.btnSendMailOnly.TabIndex = 5;
            this.btnSendMailOnly.TabStop = false;
            this.btnSendMailOnly.Text = "Mail";
            this.btnSendMailOnly.ToolTip = "Send Simple Mail";
            this.btnSendMailOnly.Click += new System.EventHandler(this.btnSendMailOnly_Click);
            // 
            // btnPrintPaymentSchedule
            // 
            this.btnPrintPaymentSchedule.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrintPaymentSchedule.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPaymentSchedule.ImageOptions.Image")));
            this.btnPrintPaymentSchedule.Location = new System.Drawing.Point(431, 0);
            this.btnPrintPaymentSchedule.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintPaymentSchedule.Name = "btnPrintPaymentSchedule";
            this.btnPrintPaymentSchedule.Size = new System.Drawing.Size(75, 23);
            this.btnPrintPaymentSchedule.TabIndex = 0;
            this.btnPrintPaymentSchedule.Text = "Print";
            this.btnPrintPaymentSchedule.Click += new System.EventHandler(this.btnPrintPaymentSchedule_Click);
            // 
            // pgpLoading
            // 
            this.pgpLoading.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpLoading.Appearance.Options.UseBackColor = true;
            this.pgpLoading.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pgpLoading.AppearanceCaption.Options.UseFont = true;
            this.pgpLoading.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpLoading.AppearanceDescription.Options.UseFont = true;
            this.pgpLoading.Caption = "Please be patient ....";
            this.pgpLoading.Description = "Processing Data ...";
            this.pgpLoading.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpLoading.Location = new System.Drawing.Point(0, 0);
            this.pgpLoading.Name = "pgpLoading";
            this.pgpLoading.Size = new System.Drawing.Size(376, 54);
            this.pgpLoading.TabIndex = 17;
            this.pgpLoading.Text = "progressPanel1";
            this.pgpLoading.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 5);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 197;
            this.labelControl3.Text = "Selected Value";
            // 
            // txtSelectedValue
            // 
            this.txtSelectedValue.EditValue = 0D;
            this.txtSelectedValue.Location = new System.Drawing.Point(89, 2);
            this.txtSelectedValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSelectedValue.Name = "txtSelectedValue";
            this.txtSelectedValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSelectedValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSelectedValue.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtSelectedValue.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSelectedValue.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtSelectedValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSelectedValue.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtSelectedValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSelectedValue.Properties.Mask.EditMask = "n2";
            this.txtSelectedValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSelectedValue.Size = new System.Drawing.Size(66, 20);
            this.txtSelectedValue.TabIndex = 196;
            // 
            // bgwLoadPayments
            // 
            this.bgwLoadPayments.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadPayments_DoWork);
            this.bgwLoadPayments.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadPayments_RunWorkerCompleted);
            // 
            // bsAgreementsToRecon
            // 
            this.bsAgreementsToRecon.DataSource = typeof(FinDataLib.Classes.clsDealerPayments.AgreementsToRecon);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.xtraTabControl1);
            this.groupControl3.Controls.Add(this.panelControl6);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(291, 35);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(382, 501);
            this.groupControl3.TabIndex = 14;
            this.groupControl3.Text = "Agreements && Bonuses Payable";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 27);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(378, 449);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pgpLoading);
            this.xtraTabPage1.Controls.Add(this.gridControl3);
            this.xtraTabPage1.Controls.Add(this.panelControl10);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(376, 420);
            this.xtraTabPage1.Text = "Agreements";
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.bsAgreementsToRecon;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gvAgreements;
            this.gridControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(376, 392);
            this.gridControl3.TabIndex = 3;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAgreements});
            // 
            // gvAgreements
            // 
            this.gvAgreements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDealerID2,
            this.colLayById1,
            this.colTransactionDate1,
            this.colContractStatus,
            this.colTerms,
            this.colDealerAmount,
            this.colPossibleMap1,
            this.colBankStatementID1,
            this.colPaymentsReceived,
            this.colPaymentsOutstanding,
            this.colSelected1,
            this.colTermsPaid});
            this.gvAgreements.DetailHeight = 284;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.colPossibleMap1;
            gridFormatRule3.Name = "BankMap";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.Orange;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule3.Rule = formatConditionRuleValue1;
            this.gvAgreements.FormatRules.Add(gridFormatRule3);
            this.gvAgreements.GridControl = this.gridControl3;
            this.gvAgreements.Name = "gvAgreements";
            this.gvAgreements.OptionsSelection.CheckBoxSelectorColumnWidth = 21;
            this.gvAgreements.OptionsSelection.MultiSelect = true;
            this.gvAgreements.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvAgreements.OptionsView.ColumnAutoWidth = false;
            this.gvAgreements.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvAgreements.OptionsView.ShowGroupPanel = false;
            this.gvAgreements.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAgreements_RowClick);
            this.gvAgreements.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvAgreements_SelectionChanged);
            // 
            // colDealerID2
            // 
            this.colDealerID2.FieldName = "DealerID";
            this.colDealerID2.MinWidth = 21;
            this.colDealerID2.Name = "colDealerID2";
            this.colDealerID2.Width = 81;
            // 
            // colLayById1
            // 
            this.colLayById1.Caption = "LayBy";
            this.colLayById1.FieldName = "LayById";
            this.colLayById1.MinWidth = 21;
            this.colLayById1.Name = "colLayById1";
            this.colLayById1.Visible = true;
            this.colLayById1.VisibleIndex = 1;
            this.colLayById1.Width = 69;
            // 
            // colTransactionDate1
            // 
            this.colTransactionDate1.Caption = "Date";
            this.colTransactionDate1.DisplayFormat.FormatString = "d";
            this.colTransactionDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTransactionDate1.FieldName = "TransactionDate";
            this.colTransactionDate1.MinWidth = 21;
            this.colTransactionDate1.Name = "colTransactionDate1";
            this.colTransactionDate1.OptionsColumn.AllowEdit = false;
            this.colTransactionDate1.OptionsColumn.AllowFocus = false;
            this.colTransactionDate1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colTransactionDate1.OptionsColumn.AllowSize = false;
            this.colTransactionDate1.OptionsColumn.FixedWidth = true;
            this.colTransactionDate1.OptionsColumn.ReadOnly = true;
            this.colTransactionDate1.Visible = true;
            this.colTransactionDate1.VisibleIndex = 2;
            this.colTransactionDate1.Width = 69;
            // 
            // colContractStatus
            // 
            this.colContractStatus.Caption = "Status";
            this.colContractStatus.FieldName = "ContractStatus";
            this.colContractStatus.MinWidth = 21;
            this.colContractStatus.Name = "colContractStatus";
            this.colContractStatus.OptionsColumn.AllowEdit = false;
            this.colContractStatus.OptionsColumn.AllowFocus = false;
            this.colContractStatus.OptionsColumn.AllowSize = false;
            this.colContractStatus.OptionsColumn.FixedWidth = true;
            this.colContractStatus.OptionsColumn.ReadOnly = true;
            this.colContractStatus.Visible = true;
            this.colContractStatus.VisibleIndex = 3;
            this.colContractStatus.Width = 60;
            // 
            // colTerms
            // 
            this.colTerms.FieldName = "Terms";
            this.colTerms.MinWidth = 21;
            this.colTerms.Name = "colTerms";
            this.colTerms.OptionsColumn.AllowEdit = false;
            this.colTerms.OptionsColumn.AllowFocus = false;
            this.colTerms.OptionsColumn.AllowSize = false;
            this.colTerms.OptionsColumn.FixedWidth = true;
            this.colTerms.OptionsColumn.ReadOnly = true;
            this.colTerms.Visible = true;
            this.colTerms.VisibleIndex = 4;
            this.colTerms.Width = 56;
            // 
            // colDealerAmount
            // 
            this.colDealerAmount.Caption = "Amount";
            this.colDealerAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colDealerAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDealerAmount.FieldName = "DealerAmount";
            this.colDealerAmount.MinWidth = 21;
            this.colDealerAmount.Name = "colDealerAmount";
            this.colDealerAmount.OptionsColumn.AllowEdit = false;
            this.colDealerAmount.OptionsColumn.AllowFocus = false;
            this.colDealerAmount.OptionsColumn.AllowSize = false;
            this.colDealerAmount.OptionsColumn.FixedWidth = true;
            this.colDealerAmount.OptionsColumn.ReadOnly = true;
            this.colDealerAmount.Visible = true;
            this.colDealerAmount.VisibleIndex = 5;
            this.colDealerAmount.Width = 69;
            // 
            // colBankStatementID1
            // 
            this.colBankStatementID1.Caption = "Bank";
            this.colBankStatementID1.FieldName = "BankStatementID";
            this.colBankStatementID1.MinWidth = 21;
            this.colBankStatementID1.Name = "colBankStatementID1";
            this.colBankStatementID1.OptionsColumn.AllowEdit = false;
            this.colBankStatementID1.OptionsColumn.AllowFocus = false;
            this.colBankStatementID1.OptionsColumn.AllowSize = false;
            this.colBankStatementID1.OptionsColumn.FixedWidth = true;
            this.colBankStatementID1.OptionsColumn.ReadOnly = true;
            this.colBankStatementID1.Visible = true;
            this.colBankStatementID1.VisibleIndex = 7;
            this.colBankStatementID1.Width = 60;
            // 
            // colPaymentsReceived
            // 
            this.colPaymentsReceived.Caption = "Received";
            this.colPaymentsReceived.DisplayFormat.FormatString = "{0:N2}";
            this.colPaymentsReceived.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsReceived.FieldName = "PaymentsReceived";
            this.colPaymentsReceived.MinWidth = 21;
            this.colPaymentsReceived.Name = "colPaymentsReceived";
            this.colPaymentsReceived.OptionsColumn.AllowEdit = false;
            this.colPaymentsReceived.OptionsColumn.AllowFocus = false;
            this.colPaymentsReceived.OptionsColumn.AllowSize = false;
            this.colPaymentsReceived.OptionsColumn.FixedWidth = true;
            this.colPaymentsReceived.OptionsColumn.ReadOnly = true;
            this.colPaymentsReceived.Visible = true;
            this.colPaymentsReceived.VisibleIndex = 8;
            this.colPaymentsReceived.Width = 69;
            // 
            // colPaymentsOutstanding
            // 
            this.colPaymentsOutstanding.Caption = "Outs";
            this.colPaymentsOutstanding.DisplayFormat.FormatString = "{0:N2}";
            this.colPaymentsOutstanding.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsOutstanding.FieldName = "PaymentsOutstanding";
            this.colPaymentsOutstanding.MinWidth = 21;
            this.colPaymentsOutstanding.Name = "colPaymentsOutstanding";
            this.colPaymentsOutstanding.OptionsColumn.AllowEdit = false;
            this.colPaymentsOutstanding.OptionsColumn.AllowFocus = false;
            this.colPaymentsOutstanding.OptionsColumn.AllowSize = false;
            this.colPaymentsOutstanding.OptionsColumn.FixedWidth = true;
            this.colPaymentsOutstanding.OptionsColumn.ReadOnly = true;
            this.colPaymentsOutstanding.Visible = true;
            this.colPaymentsOutstanding.VisibleIndex = 9;
            this.colPaymentsOutstanding.Width = 69;
            // 
            // colSelected1
            // 
            this.colSelected1.FieldName = "Selected";
            this.colSelected1.MinWidth = 21;
            this.colSelected1.Name = "colSelected1";
            this.colSelected1.Width = 81;
            // 
            // colTermsPaid
            // 
            this.colTermsPaid.FieldName = "TermsPaid";
            this.colTermsPaid.MinWidth = 21;
            this.colTermsPaid.Name = "colTermsPaid";
            this.colTermsPaid.OptionsColumn.AllowEdit = false;
            this.colTermsPaid.OptionsColumn.AllowFocus = false;
            this.colTermsPaid.OptionsColumn.AllowSize = false;
            this.colTermsPaid.OptionsColumn.FixedWidth = true;
            this.colTermsPaid.OptionsColumn.ReadOnly = true;
            this.colTermsPaid.Visible = true;
            this.colTermsPaid.VisibleIndex = 10;
            this.colTermsPaid.Width = 56;
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.btnClearAgreementSelection);
            this.panelControl10.Controls.Add(this.labelControl3);
            this.panelControl10.Controls.Add(this.txtSelectedValue);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl10.Location = new System.Drawing.Point(0, 392);
            this.panelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(376, 28);
            this.panelControl10.TabIndex = 2;
            // 
            // btnClearAgreementSelection
            // 
            this.btnClearAgreementSelection.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearAgreementSelection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClearAgreementSelection.ImageOptions.Image")));
            this.btnClearAgreementSelection.Location = new System.Drawing.Point(268, 2);
            this.btnClearAgreementSelection.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClearAgreementSelection.Name = "btnClearAgreementSelection";
            this.btnClearAgreementSelection.Size = new System.Drawing.Size(106, 24);
            this.btnClearAgreementSelection.TabIndex = 201;
            this.btnClearAgreementSelection.Text = "Clear Selection";
            this.btnClearAgreementSelection.Click += new System.EventHandler(this.btnClearAgreementSelection_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pgpLoading1);
            this.xtraTabPage2.Controls.Add(this.gridControl4);
            this.xtraTabPage2.Controls.Add(this.panelControl11);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(376, 420);
            this.xtraTabPage2.Text = "Bonuses";
            // 
            // pgpLoading1
            // 
            this.pgpLoading1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpLoading1.Appearance.Options.UseBackColor = true;
            this.pgpLoading1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pgpLoading1.AppearanceCaption.Options.UseFont = true;
            this.pgpLoading1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpLoading1.AppearanceDescription.Options.UseFont = true;
            this.pgpLoading1.Caption = "Please be patient ....";
            this.pgpLoading1.Description = "Processing Data ...";
            this.pgpLoading1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpLoading1.Location = new System.Drawing.Point(0, 0);
            this.pgpLoading1.Name = "pgpLoading1";
            this.pgpLoading1.Size = new System.Drawing.Size(376, 54);
            this.pgpLoading1.TabIndex = 18;
            this.pgpLoading1.Text = "progressPanel1";
            this.pgpLoading1.Visible = false;
            // 
            // gridControl4
            // 
            this.gridControl4.DataSource = this.bsBonusToRecon;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl4.Location = new System.Drawing.Point(0, 0);
            this.gridControl4.MainView = this.gvBonusses;
            this.gridControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(376, 392);
            this.gridControl4.TabIndex = 3;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBonusses});
            // 
            // bsBonusToRecon
            // 
            this.bsBonusToRecon.DataSource = typeof(FinDataLib.Classes.clsDealerPayments.BonusToRecon);
            // 
            // gvBonusses
            // 
            this.gvBonusses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID2,
            this.colDealerID3,
            this.colLayById2,
            this.colDateReleased,
            this.colBonusAmount,
            this.colSelected2,
            this.Paid});
            this.gvBonusses.DetailHeight = 284;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Column = this.Paid;
            gridFormatRule4.Name = "Not Paid";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = false;
            gridFormatRule4.Rule = formatConditionRuleValue2;
            this.gvBonusses.FormatRules.Add(gridFormatRule4);
            this.gvBonusses.GridControl = this.gridControl4;
            this.gvBonusses.Name = "gvBonusses";
            this.gvBonusses.OptionsSelection.CheckBoxSelectorColumnWidth = 21;
            this.gvBonusses.OptionsSelection.MultiSelect = true;
            this.gvBonusses.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvBonusses.OptionsView.ColumnAutoWidth = false;
            this.gvBonusses.OptionsView.EnableAppearanceEvenRow = true;
            this.gvBonusses.OptionsView.ShowGroupPanel = false;
            this.gvBonusses.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvBonusses_RowClick);
            this.gvBonusses.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvBonusses_SelectionChanged);
            // 
            // colID2
            // 
            this.colID2.FieldName = "ID";
            this.colID2.MinWidth = 21;
            this.colID2.Name = "colID2";
            this.colID2.Width = 81;
            // 
            // colDealerID3
            // 
            this.colDealerID3.FieldName = "DealerID";
            this.colDealerID3.MinWidth = 21;
            this.colDealerID3.Name = "colDealerID3";
            this.colDealerID3.Width = 81;
            // 
            // colLayById2
            // 
            this.colLayById2.FieldName = "LayById";
            this.colLayById2.MinWidth = 21;
            this.colLayById2.Name = "colLayById2";
            this.colLayById2.OptionsColumn.AllowEdit = false;
            this.colLayById2.OptionsColumn.AllowFocus = false;
            this.colLayById2.OptionsColumn.AllowSize = false;
            this.colLayById2.OptionsColumn.FixedWidth = true;
            this.colLayById2.OptionsColumn.ReadOnly = true;
            this.colLayById2.Visible = true;
            this.colLayById2.VisibleIndex = 1;
            this.colLayById2.Width = 69;
            // 
            // colDateReleased
            // 
            this.colDateReleased.DisplayFormat.FormatString = "d";
            this.colDateReleased.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDateReleased.FieldName = "DateReleased";
            this.colDateReleased.MinWidth = 21;
            this.colDateReleased.Name = "colDateReleased";
            this.colDateReleased.OptionsColumn.AllowEdit = false;
            this.colDateReleased.OptionsColumn.AllowFocus = false;
            this.colDateReleased.OptionsColumn.AllowSize = false;
            this.colDateReleased.OptionsColumn.FixedWidth = true;
            this.colDateReleased.OptionsColumn.ReadOnly = true;
            this.colDateReleased.Visible = true;
            this.colDateReleased.VisibleIndex = 2;
            this.colDateReleased.Width = 81;
            // 
            // colBonusAmount
            // 
            this.colBonusAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colBonusAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBonusAmount.FieldName = "BonusAmount";
            this.colBonusAmount.MinWidth = 21;
            this.colBonusAmount.Name = "colBonusAmount";
            this.colBonusAmount.OptionsColumn.AllowEdit = false;
            this.colBonusAmount.OptionsColumn.AllowFocus = false;
            this.colBonusAmount.OptionsColumn.AllowSize = false;
            this.colBonusAmount.OptionsColumn.FixedWidth = true;
            this.colBonusAmount.OptionsColumn.ReadOnly = true;
            this.colBonusAmount.Visible = true;
            this.colBonusAmount.VisibleIndex = 3;
            this.colBonusAmount.Width = 81;
            // 
            // colSelected2
            // 
            this.colSelected2.FieldName = "Selected";
            this.colSelected2.MinWidth = 21;
            this.colSelected2.Name = "colSelected2";
            this.colSelected2.Width = 81;
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.btnClearBonusSelection);
            this.panelControl11.Controls.Add(this.labelControl4);
            this.panelControl11.Controls.Add(this.txtBonusSelectedValue);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl11.Location = new System.Drawing.Point(0, 392);
            this.panelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(376, 28);
            this.panelControl11.TabIndex = 2;
            // 
            // btnClearBonusSelection
            // 
            this.btnClearBonusSelection.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearBonusSelection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClearBonusSelection.ImageOptions.Image")));
            this.btnClearBonusSelection.Location = new System.Drawing.Point(268, 2);
            this.btnClearBonusSelection.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClearBonusSelection.Name = "btnClearBonusSelection";
            this.btnClearBonusSelection.Size = new System.Drawing.Size(106, 24);
            this.btnClearBonusSelection.TabIndex = 200;
            this.btnClearBonusSelection.Text = "Clear Selection";
            this.btnClearBonusSelection.Click += new System.EventHandler(this.btnClearBonusSelection_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 5);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.TabIndex = 199;
            this.labelControl4.Text = "Selected Value";
            // 
            // txtBonusSelectedValue
            // 
            this.txtBonusSelectedValue.EditValue = 0D;
            this.txtBonusSelectedValue.Location = new System.Drawing.Point(92, 2);
            this.txtBonusSelectedValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBonusSelectedValue.Name = "txtBonusSelectedValue";
            this.txtBonusSelectedValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBonusSelectedValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBonusSelectedValue.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtBonusSelectedValue.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtBonusSelectedValue.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtBonusSelectedValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBonusSelectedValue.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtBonusSelectedValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBonusSelectedValue.Properties.Mask.EditMask = "n2";
            this.txtBonusSelectedValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBonusSelectedValue.Size = new System.Drawing.Size(66, 20);
            this.txtBonusSelectedValue.TabIndex = 198;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.btnCancelRecon);
            this.panelControl6.Controls.Add(this.btnPostRecon);
            this.panelControl6.Controls.Add(this.btnProcessPayment);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(2, 476);
            this.panelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(378, 23);
            this.panelControl6.TabIndex = 1;
            // 
            // btnCancelRecon
            // 
            this.btnCancelRecon.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancelRecon.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelRecon.ImageOptions.Image")));
            this.btnCancelRecon.Location = new System.Drawing.Point(89, 2);
            this.btnCancelRecon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelRecon.Name = "btnCancelRecon";
            this.btnCancelRecon.Size = new System.Drawing.Size(145, 19);
            this.btnCancelRecon.TabIndex = 202;
            this.btnCancelRecon.Text = "Cancel Posted Recon";
            this.btnCancelRecon.Visible = false;
            this.btnCancelRecon.Click += new System.EventHandler(this.btnCancelRecon_Click);
            // 
            // bgwLoadPosted
            // 
            this.bgwLoadPosted.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadPosted_DoWork);
            this.bgwLoadPosted.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadPosted_RunWorkerCompleted);
            // 
            // bgwPostRecon
            // 
            this.bgwPostRecon.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPostRecon_DoWork);
            this.bgwPostRecon.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPostRecon_RunWorkerCompleted);
            // 
            // ctrlBranchPaymentRecon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ctrlBranchPaymentRecon";
            this.Size = new System.Drawing.Size(1183, 536);
            this.Load += new System.EventHandler(this.ctrlBranchPaymentRecon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leDealersList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDealerPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProcessedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProcessedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPostedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPostedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leBankAccountsRec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaymentsAtDealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaymentsAtBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProcessList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreementsToRecon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAgreements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBonusToRecon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBonusses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.panelControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBonusSelectedValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource bsDealerList;
        private System.Windows.Forms.BindingSource bsDealerPayment;
        private System.Windows.Forms.BindingSource bsBankAccount;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LookUpEdit leDealersList;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDealerPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentRef;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPosted;
        private DevExpress.XtraGrid.Columns.GridColumn colByUser;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessed;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtProcessedDate;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtPostedDate;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LookUpEdit leBankAccountsRec;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnProcessPayment;
        private DevExpress.XtraEditors.SimpleButton btnPostRecon;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl lblCountProcess;
        private DevExpress.XtraEditors.ProgressBarControl pgbProcessList;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtSelectedValue;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.SimpleButton btnSendMailOnly;
        private DevExpress.XtraEditors.SimpleButton btnPrintPaymentSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colReconType;
        private System.ComponentModel.BackgroundWorker bgwLoadPayments;
        private DevExpress.XtraWaitForm.ProgressPanel pgpLoading;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private System.Windows.Forms.BindingSource bsPaymentsAtDealer;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPaymentsAtBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerID1;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPossibleMap;
        private DevExpress.XtraGrid.Columns.GridColumn colBankStatementID;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private System.Windows.Forms.BindingSource bsAgreementsToRecon;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAgreements;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerID2;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById1;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colContractStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPossibleMap1;
        private DevExpress.XtraGrid.Columns.GridColumn colBankStatementID1;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsOutstanding;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBonusses;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected1;
        private DevExpress.XtraGrid.Columns.GridColumn colTermsPaid;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtBalance;
        private System.Windows.Forms.BindingSource bsBonusToRecon;
        private DevExpress.XtraGrid.Columns.GridColumn colID2;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerID3;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById2;
        private DevExpress.XtraGrid.Columns.GridColumn colDateReleased;
        private DevExpress.XtraGrid.Columns.GridColumn colBonusAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtBonusSelectedValue;
        private DevExpress.XtraEditors.SimpleButton btnClearAgreementSelection;
        private DevExpress.XtraEditors.SimpleButton btnClearBonusSelection;
        private DevExpress.XtraEditors.SimpleButton btnCancelRecon;
        private System.ComponentModel.BackgroundWorker bgwLoadPosted;
        private DevExpress.XtraGrid.Columns.GridColumn Paid;
        private DevExpress.XtraWaitForm.ProgressPanel pgpLoading1;
        private System.ComponentModel.BackgroundWorker bgwPostRecon;
        private DevExpress.XtraEditors.SimpleButton btnCancelProcessedRecon;
    }
}
