namespace FinAdmin.UserControls {
    partial class ctrlAgreementsToPay {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAgreementsToPay));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrintPFSettlements = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.bsDealerList = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkByDate = new DevExpress.XtraEditors.CheckEdit();
            this.rgUnPaid = new DevExpress.XtraEditors.RadioGroup();
            this.leDealersList = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.chkAllBS = new DevExpress.XtraEditors.CheckEdit();
            this.btnProcessReport = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.bgwLoadReport = new System.ComponentModel.BackgroundWorker();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsAgreementsToPay = new System.Windows.Forms.BindingSource(this.components);
            this.gvAgreementsToPay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayById = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewAgreement = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTermsPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTermsOuts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpPayments = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgUnPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDealersList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllBS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreementsToPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAgreementsToPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewAgreement)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPrintPFSettlements);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 506);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1201, 28);
            this.panelControl1.TabIndex = 8;
            // 
            // btnPrintPFSettlements
            // 
            this.btnPrintPFSettlements.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrintPFSettlements.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPFSettlements.ImageOptions.Image")));
            this.btnPrintPFSettlements.Location = new System.Drawing.Point(1121, 2);
            this.btnPrintPFSettlements.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintPFSettlements.Name = "btnPrintPFSettlements";
            this.btnPrintPFSettlements.Size = new System.Drawing.Size(78, 24);
            this.btnPrintPFSettlements.TabIndex = 14;
            this.btnPrintPFSettlements.Text = "Print";
            this.btnPrintPFSettlements.Click += new System.EventHandler(this.btnPrintPFSettlements_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 24);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            // 
            // bsDealerList
            // 
            this.bsDealerList.DataSource = typeof(FinDataLib.clsCompanyGroups.DealerList);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkByDate);
            this.panelControl2.Controls.Add(this.rgUnPaid);
            this.panelControl2.Controls.Add(this.leDealersList);
            this.panelControl2.Controls.Add(this.labelControl26);
            this.panelControl2.Controls.Add(this.chkAllBS);
            this.panelControl2.Controls.Add(this.btnProcessReport);
            this.panelControl2.Controls.Add(this.pnlDTP);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1201, 29);
            this.panelControl2.TabIndex = 9;
            // 
            // chkByDate
            // 
            this.chkByDate.EditValue = true;
            this.chkByDate.Location = new System.Drawing.Point(278, 5);
            this.chkByDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkByDate.Name = "chkByDate";
            this.chkByDate.Properties.Caption = "By Date";
            this.chkByDate.Size = new System.Drawing.Size(76, 20);
            this.chkByDate.TabIndex = 168;
            this.chkByDate.CheckedChanged += new System.EventHandler(this.chkByDate_CheckedChanged);
            // 
            // rgUnPaid
            // 
            this.rgUnPaid.Location = new System.Drawing.Point(683, 3);
            this.rgUnPaid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgUnPaid.Name = "rgUnPaid";
            this.rgUnPaid.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgUnPaid.Properties.Appearance.Options.UseBackColor = true;
            this.rgUnPaid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgUnPaid.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "UnPaid"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Paid", true, null, "Active")});
            this.rgUnPaid.Size = new System.Drawing.Size(172, 21);
            this.rgUnPaid.TabIndex = 167;
            this.rgUnPaid.SelectedIndexChanged += new System.EventHandler(this.rgUnPaid_SelectedIndexChanged);
            // 
            // leDealersList
            // 
            this.leDealersList.Location = new System.Drawing.Point(449, 6);
            this.leDealersList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.leDealersList.Name = "leDealersList";
            this.leDealersList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leDealersList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TradingName", "Dealer")});
            this.leDealersList.Properties.DataSource = this.bsDealerList;
            this.leDealersList.Properties.DisplayMember = "TradingName";
            this.leDealersList.Properties.NullText = "All";
            this.leDealersList.Properties.ValueMember = "DealerId";
            this.leDealersList.Size = new System.Drawing.Size(172, 20);
            this.leDealersList.TabIndex = 165;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(379, 8);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(63, 13);
            this.labelControl26.TabIndex = 166;
            this.labelControl26.Text = "Select Dealer";
            // 
            // chkAllBS
            // 
            this.chkAllBS.EditValue = true;
            this.chkAllBS.Location = new System.Drawing.Point(626, 5);
            this.chkAllBS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAllBS.Name = "chkAllBS";
            this.chkAllBS.Properties.Caption = "All";
            this.chkAllBS.Size = new System.Drawing.Size(36, 20);
            this.chkAllBS.TabIndex = 164;
            this.chkAllBS.CheckedChanged += new System.EventHandler(this.chkAllBS_CheckedChanged);
            // 
            // btnProcessReport
            // 
            this.btnProcessReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessReport.ImageOptions.Image")));
            this.btnProcessReport.Location = new System.Drawing.Point(860, 3);
            this.btnProcessReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcessReport.Name = "btnProcessReport";
            this.btnProcessReport.Size = new System.Drawing.Size(118, 20);
            this.btnProcessReport.TabIndex = 69;
            this.btnProcessReport.Text = "Process Report";
            this.btnProcessReport.Click += new System.EventHandler(this.btnProcessReport_Click);
            // 
            // pnlDTP
            // 
            this.pnlDTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDTP.Location = new System.Drawing.Point(4, 3);
            this.pnlDTP.Name = "pnlDTP";
            this.pnlDTP.Size = new System.Drawing.Size(268, 23);
            this.pnlDTP.TabIndex = 63;
            // 
            // bgwLoadReport
            // 
            this.bgwLoadReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadReport_DoWork);
            this.bgwLoadReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadReport_RunWorkerCompleted);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsAgreementsToPay;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 29);
            this.gridControl1.MainView = this.gvAgreementsToPay;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnViewAgreement});
            this.gridControl1.Size = new System.Drawing.Size(1201, 477);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAgreementsToPay});
            // 
            // bsAgreementsToPay
            // 
            this.bsAgreementsToPay.DataSource = typeof(RestClasses.AgreementsToPayReport);
            // 
            // gvAgreementsToPay
            // 
            this.gvAgreementsToPay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBranch,
            this.colLayById,
            this.colAgreementNumber,
            this.colTransactionDate,
            this.colContractStatus,
            this.colDealerAmount,
            this.colValue,
            this.colTerms,
            this.colPaymentMethod,
            this.colBranchPaid,
            this.colTotalDO,
            this.colTotalBS,
            this.colTotalBranch,
            this.colTermsPaid,
            this.colTermsOuts,
            this.colTotalPaid,
            this.colBalance});
            this.gvAgreementsToPay.DetailHeight = 284;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "INCOMPLETE";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[DOStatus] = \'INCOMPLETE\' Or [DOStatus] = \'SUSPEND\' Or [DOStatus] = \'DISPUTED\'";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Name = "LastPaymentDateOK";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.Lime;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[DaysSinceLastPayment] < 30";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Name = "LastPaymentErr";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "[DaysSinceLastPayment] > 30";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            this.gvAgreementsToPay.FormatRules.Add(gridFormatRule1);
            this.gvAgreementsToPay.FormatRules.Add(gridFormatRule2);
            this.gvAgreementsToPay.FormatRules.Add(gridFormatRule3);
            this.gvAgreementsToPay.GridControl = this.gridControl1;
            this.gvAgreementsToPay.Name = "gvAgreementsToPay";
            this.gvAgreementsToPay.OptionsView.ColumnAutoWidth = false;
            this.gvAgreementsToPay.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvAgreementsToPay.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAgreementsToPay.OptionsView.ShowFooter = true;
            this.gvAgreementsToPay.OptionsView.ShowGroupPanel = false;
            this.gvAgreementsToPay.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAgreementsToPay_RowClick);
            this.gvAgreementsToPay.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvAgreementsToPay_RowCellClick);
            this.gvAgreementsToPay.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAgreementsToPay_FocusedRowChanged);
            // 
            // colBranch
            // 
            this.colBranch.FieldName = "Branch";
            this.colBranch.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colBranch.MinWidth = 21;
            this.colBranch.Name = "colBranch";
            this.colBranch.OptionsColumn.AllowEdit = false;
            this.colBranch.OptionsColumn.AllowFocus = false;
            this.colBranch.OptionsColumn.AllowSize = false;
            this.colBranch.OptionsColumn.FixedWidth = true;
            this.colBranch.OptionsColumn.ReadOnly = true;
            this.colBranch.Visible = true;
            this.colBranch.VisibleIndex = 0;
            this.colBranch.Width = 103;
            // 
            // colLayById
            // 
            this.colLayById.FieldName = "LayById";
            this.colLayById.MinWidth = 21;
            this.colLayById.Name = "colLayById";
            this.colLayById.Width = 81;
            // 
            // colAgreementNumber
            // 
            this.colAgreementNumber.Caption = "Agr Number";
            this.colAgreementNumber.ColumnEdit = this.bbtnViewAgreement;
            this.colAgreementNumber.FieldName = "AgreementNumber";
            this.colAgreementNumber.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colAgreementNumber.MinWidth = 21;
            this.colAgreementNumber.Name = "colAgreementNumber";
            this.colAgreementNumber.OptionsColumn.AllowSize = false;
            this.colAgreementNumber.OptionsColumn.FixedWidth = true;
            this.colAgreementNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colAgreementNumber.Visible = true;
            this.colAgreementNumber.VisibleIndex = 1;
            this.colAgreementNumber.Width = 90;
            // 
            // bbtnViewAgreement
            // 
            this.bbtnViewAgreement.AutoHeight = false;
            this.bbtnViewAgreement.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnViewAgreement.Name = "bbtnViewAgreement";
            this.bbtnViewAgreement.Click += new System.EventHandler(this.bbtnViewAgreement_Click);
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.Caption = "Tr Date";
            this.colTransactionDate.DisplayFormat.FormatString = "d";
            this.colTransactionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colTransactionDate.MinWidth = 21;
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.OptionsColumn.AllowEdit = false;
            this.colTransactionDate.OptionsColumn.AllowFocus = false;
            this.colTransactionDate.OptionsColumn.AllowSize = false;
            this.colTransactionDate.OptionsColumn.FixedWidth = true;
            this.colTransactionDate.OptionsColumn.ReadOnly = true;
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 2;
            this.colTransactionDate.Width = 69;
            // 
            // colContractStatus
            // 
            this.colContractStatus.Caption = "Status";
            this.colContractStatus.FieldName = "ContractStatus";
            this.colContractStatus.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colContractStatus.MinWidth = 21;
            this.colContractStatus.Name = "colContractStatus";
            this.colContractStatus.OptionsColumn.AllowEdit = false;
            this.colContractStatus.OptionsColumn.AllowFocus = false;
            this.colContractStatus.OptionsColumn.AllowSize = false;
            this.colContractStatus.OptionsColumn.FixedWidth = true;
            this.colContractStatus.OptionsColumn.ReadOnly = true;
            this.colContractStatus.Visible = true;
            this.colContractStatus.VisibleIndex = 3;
            this.colContractStatus.Width = 65;
            // 
            // colDealerAmount
            // 
            this.colDealerAmount.Caption = "Payable";
            this.colDealerAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colDealerAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDealerAmount.FieldName = "DealerAmount";
            this.colDealerAmount.Name = "colDealerAmount";
            this.colDealerAmount.OptionsColumn.AllowEdit = false;
            this.colDealerAmount.OptionsColumn.AllowFocus = false;
            this.colDealerAmount.OptionsColumn.AllowSize = false;
            this.colDealerAmount.OptionsColumn.ReadOnly = true;
            this.colDealerAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DealerAmount", "{0:N2}")});
            this.colDealerAmount.Visible = true;
            this.colDealerAmount.VisibleIndex = 5;
            this.colDealerAmount.Width = 85;
            // 
            // colValue
            // 
            this.colValue.DisplayFormat.FormatString = "{0:N2}";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "Value";
            this.colValue.MinWidth = 21;
            this.colValue.Name = "colValue";
            this.colValue.OptionsColumn.AllowEdit = false;
            this.colValue.OptionsColumn.AllowFocus = false;
            this.colValue.OptionsColumn.AllowSize = false;
            this.colValue.OptionsColumn.FixedWidth = true;
            this.colValue.OptionsColumn.ReadOnly = true;
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N2}")});
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 4;
            this.colValue.Width = 85;
            // 
            // colTerms
            // 
            this.colTerms.Caption = "Trm";
            this.colTerms.DisplayFormat.FormatString = "{0:N0}";
            this.colTerms.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTerms.FieldName = "Terms";
            this.colTerms.MinWidth = 21;
            this.colTerms.Name = "colTerms";
            this.colTerms.OptionsColumn.AllowEdit = false;
            this.colTerms.OptionsColumn.AllowFocus = false;
            this.colTerms.OptionsColumn.AllowSize = false;
            this.colTerms.OptionsColumn.FixedWidth = true;
            this.colTerms.OptionsColumn.ReadOnly = true;
            this.colTerms.Visible = true;
            this.colTerms.VisibleIndex = 6;
            this.colTerms.Width = 45;
            // 
            // colPaymentMethod
            // 
            this.colPaymentMethod.FieldName = "PaymentMethod";
            this.colPaymentMethod.MinWidth = 21;
            this.colPaymentMethod.Name = "colPaymentMethod";
            this.colPaymentMethod.OptionsColumn.AllowEdit = false;
            this.colPaymentMethod.OptionsColumn.AllowFocus = false;
            this.colPaymentMethod.OptionsColumn.AllowSize = false;
            this.colPaymentMethod.OptionsColumn.FixedWidth = true;
            this.colPaymentMethod.OptionsColumn.ReadOnly = true;
            this.colPaymentMethod.Visible = true;
            this.colPaymentMethod.VisibleIndex = 7;
            // 
            // colBranchPaid
            // 
            this.colBranchPaid.Caption = "Br Paid";
            this.colBranchPaid.FieldName = "BranchPaid";
            this.colBranchPaid.MinWidth = 21;
            this.colBranchPaid.Name = "colBranchPaid";
            this.colBranchPaid.OptionsColumn.AllowEdit = false;
            this.colBranchPaid.OptionsColumn.AllowFocus = false;
            this.colBranchPaid.OptionsColumn.AllowSize = false;
            this.colBranchPaid.OptionsColumn.FixedWidth = true;
            this.colBranchPaid.OptionsColumn.ReadOnly = true;
            this.colBranchPaid.Visible = true;
            this.colBranchPaid.VisibleIndex = 8;
            this.colBranchPaid.Width = 45;
            // 
            // colTotalDO
            // 
            this.colTotalDO.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalDO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalDO.FieldName = "TotalDO";
            this.colTotalDO.MinWidth = 21;
            this.colTotalDO.Name = "colTotalDO";
            this.colTotalDO.OptionsColumn.AllowEdit = false;
            this.colTotalDO.OptionsColumn.AllowFocus = false;
            this.colTotalDO.OptionsColumn.AllowSize = false;
            this.colTotalDO.OptionsColumn.FixedWidth = true;
            this.colTotalDO.OptionsColumn.ReadOnly = true;
            this.colTotalDO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalDO", "{0:N2}")});
            this.colTotalDO.Visible = true;
            this.colTotalDO.VisibleIndex = 9;
            // 
            // colTotalBS
            // 
            this.colTotalBS.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalBS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBS.FieldName = "TotalBS";
            this.colTotalBS.MinWidth = 21;
            this.colTotalBS.Name = "colTotalBS";
            this.colTotalBS.OptionsColumn.AllowEdit = false;
            this.colTotalBS.OptionsColumn.AllowFocus = false;
            this.colTotalBS.OptionsColumn.AllowSize = false;
            this.colTotalBS.OptionsColumn.FixedWidth = true;
            this.colTotalBS.OptionsColumn.ReadOnly = true;
            this.colTotalBS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalBS", "{0:N2}")});
            this.colTotalBS.Visible = true;
            this.colTotalBS.VisibleIndex = 10;
            // 
            // colTotalBranch
            // 
            this.colTotalBranch.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalBranch.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBranch.FieldName = "TotalBranch";
            this.colTotalBranch.MinWidth = 21;
            this.colTotalBranch.Name = "colTotalBranch";
            this.colTotalBranch.OptionsColumn.AllowEdit = false;
            this.colTotalBranch.OptionsColumn.AllowFocus = false;
            this.colTotalBranch.OptionsColumn.AllowSize = false;
            this.colTotalBranch.OptionsColumn.FixedWidth = true;
            this.colTotalBranch.OptionsColumn.ReadOnly = true;
            this.colTotalBranch.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalBranch", "{0:N2}")});
            this.colTotalBranch.Visible = true;
            this.colTotalBranch.VisibleIndex = 11;
            // 
            // colTermsPaid
            // 
            this.colTermsPaid.Caption = "Trm Paid";
            this.colTermsPaid.FieldName = "TermsPaid";
            this.colTermsPaid.MinWidth = 21;
            this.colTermsPaid.Name = "colTermsPaid";
            this.colTermsPaid.OptionsColumn.AllowEdit = false;
            this.colTermsPaid.OptionsColumn.AllowFocus = false;
            this.colTermsPaid.OptionsColumn.AllowSize = false;
            this.colTermsPaid.OptionsColumn.FixedWidth = true;
            this.colTermsPaid.OptionsColumn.ReadOnly = true;
            this.colTermsPaid.Visible = true;
            this.colTermsPaid.VisibleIndex = 12;
            this.colTermsPaid.Width = 65;
            // 
            // colTermsOuts
            // 
            this.colTermsOuts.Caption = "Trm Out";
            this.colTermsOuts.FieldName = "TermsOuts";
            this.colTermsOuts.MinWidth = 21;
            this.colTermsOuts.Name = "colTermsOuts";
            this.colTermsOuts.OptionsColumn.AllowEdit = false;
            this.colTermsOuts.OptionsColumn.AllowFocus = false;
            this.colTermsOuts.OptionsColumn.AllowSize = false;
            this.colTermsOuts.OptionsColumn.FixedWidth = true;
            this.colTermsOuts.OptionsColumn.ReadOnly = true;
            this.colTermsOuts.Visible = true;
            this.colTermsOuts.VisibleIndex = 13;
            this.colTermsOuts.Width = 65;
            // 
            // colTotalPaid
            // 
            this.colTotalPaid.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPaid.FieldName = "TotalPaid";
            this.colTotalPaid.MinWidth = 21;
            this.colTotalPaid.Name = "colTotalPaid";
            this.colTotalPaid.OptionsColumn.AllowEdit = false;
            this.colTotalPaid.OptionsColumn.AllowFocus = false;
            this.colTotalPaid.OptionsColumn.AllowSize = false;
            this.colTotalPaid.OptionsColumn.FixedWidth = true;
            this.colTotalPaid.OptionsColumn.ReadOnly = true;
            this.colTotalPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPaid", "{0:N2}")});
            this.colTotalPaid.Visible = true;
            this.colTotalPaid.VisibleIndex = 14;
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
            this.colBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", "{0:N2}")});
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 15;
            // 
            // pgpPayments
            // 
            this.pgpPayments.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpPayments.Appearance.Options.UseBackColor = true;
            this.pgpPayments.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pgpPayments.AppearanceCaption.Options.UseFont = true;
            this.pgpPayments.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpPayments.AppearanceDescription.Options.UseFont = true;
            this.pgpPayments.Description = "Processing Report...";
            this.pgpPayments.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpPayments.Location = new System.Drawing.Point(0, 29);
            this.pgpPayments.Name = "pgpPayments";
            this.pgpPayments.Size = new System.Drawing.Size(1201, 39);
            this.pgpPayments.TabIndex = 23;
            this.pgpPayments.Text = "progressPanel2";
            this.pgpPayments.Visible = false;
            // 
            // ctrlAgreementsToPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpPayments);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlAgreementsToPay";
            this.Size = new System.Drawing.Size(1201, 534);
            this.Load += new System.EventHandler(this.ctrlAgreementsToPay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgUnPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDealersList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllBS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreementsToPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAgreementsToPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewAgreement)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnPrintPFSettlements;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.BindingSource bsDealerList;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit chkByDate;
        private DevExpress.XtraEditors.RadioGroup rgUnPaid;
        private DevExpress.XtraEditors.LookUpEdit leDealersList;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.CheckEdit chkAllBS;
        private DevExpress.XtraEditors.SimpleButton btnProcessReport;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private System.ComponentModel.BackgroundWorker bgwLoadReport;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAgreementsToPay;
        private DevExpress.XtraGrid.Columns.GridColumn colBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewAgreement;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colContractStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDO;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBS;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colTermsPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colTermsOuts;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraWaitForm.ProgressPanel pgpPayments;
        private System.Windows.Forms.BindingSource bsAgreementsToPay;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerAmount;
    }
}
