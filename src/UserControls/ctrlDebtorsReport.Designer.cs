namespace FinAdmin.UserControls
{
    partial class ctrlDebtorsReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDebtorsReport));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colDOStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaysSinceLastPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrintPFSettlements = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.rgActiveOnly = new DevExpress.XtraEditors.RadioGroup();
            this.leDealersList = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDealerList = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.chkAllBS = new DevExpress.XtraEditors.CheckEdit();
            this.btnProcessReport = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.bgwLoadReport = new System.ComponentModel.BackgroundWorker();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsDebtorReport = new System.Windows.Forms.BindingSource(this.components);
            this.gvDebtorsRep = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayById = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewAgreement = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTermsPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTermsOuts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpPayments = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgActiveOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDealersList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllBS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDebtorReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDebtorsRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewAgreement)).BeginInit();
            this.SuspendLayout();
            // 
            // colDOStatus
            // 
            this.colDOStatus.FieldName = "DOStatus";
            this.colDOStatus.MinWidth = 21;
            this.colDOStatus.Name = "colDOStatus";
            this.colDOStatus.OptionsColumn.AllowEdit = false;
            this.colDOStatus.OptionsColumn.AllowFocus = false;
            this.colDOStatus.OptionsColumn.AllowSize = false;
            this.colDOStatus.OptionsColumn.FixedWidth = true;
            this.colDOStatus.OptionsColumn.ReadOnly = true;
            this.colDOStatus.Visible = true;
            this.colDOStatus.VisibleIndex = 11;
            this.colDOStatus.Width = 69;
            // 
            // colDaysSinceLastPayment
            // 
            this.colDaysSinceLastPayment.Caption = "Days Since Last Pmt";
            this.colDaysSinceLastPayment.DisplayFormat.FormatString = "{0:N0}";
            this.colDaysSinceLastPayment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDaysSinceLastPayment.FieldName = "DaysSinceLastPayment";
            this.colDaysSinceLastPayment.MinWidth = 21;
            this.colDaysSinceLastPayment.Name = "colDaysSinceLastPayment";
            this.colDaysSinceLastPayment.OptionsColumn.AllowEdit = false;
            this.colDaysSinceLastPayment.OptionsColumn.AllowFocus = false;
            this.colDaysSinceLastPayment.OptionsColumn.AllowSize = false;
            this.colDaysSinceLastPayment.OptionsColumn.FixedWidth = true;
            this.colDaysSinceLastPayment.OptionsColumn.ReadOnly = true;
            this.colDaysSinceLastPayment.Visible = true;
            this.colDaysSinceLastPayment.VisibleIndex = 20;
            this.colDaysSinceLastPayment.Width = 60;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPrintPFSettlements);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 506);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1179, 28);
            this.panelControl1.TabIndex = 7;
            // 
            // btnPrintPFSettlements
            // 
            this.btnPrintPFSettlements.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrintPFSettlements.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPFSettlements.ImageOptions.Image")));
            this.btnPrintPFSettlements.Location = new System.Drawing.Point(1099, 2);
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
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.rgActiveOnly);
            this.panelControl2.Controls.Add(this.leDealersList);
            this.panelControl2.Controls.Add(this.labelControl26);
            this.panelControl2.Controls.Add(this.chkAllBS);
            this.panelControl2.Controls.Add(this.btnProcessReport);
            this.panelControl2.Controls.Add(this.pnlDTP);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1179, 29);
            this.panelControl2.TabIndex = 8;
            // 
            // rgActiveOnly
            // 
            this.rgActiveOnly.Location = new System.Drawing.Point(594, 3);
            this.rgActiveOnly.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgActiveOnly.Name = "rgActiveOnly";
            this.rgActiveOnly.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgActiveOnly.Properties.Appearance.Options.UseBackColor = true;
            this.rgActiveOnly.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgActiveOnly.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Active Only", true, null, "Active")});
            this.rgActiveOnly.Size = new System.Drawing.Size(172, 21);
            this.rgActiveOnly.TabIndex = 167;
            this.rgActiveOnly.SelectedIndexChanged += new System.EventHandler(this.rgActiveOnly_SelectedIndexChanged);
            // 
            // leDealersList
            // 
            this.leDealersList.Location = new System.Drawing.Point(360, 6);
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
            // bsDealerList
            // 
            this.bsDealerList.DataSource = typeof(FinDataLib.clsCompanyGroups.DealerList);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(290, 8);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(63, 13);
            this.labelControl26.TabIndex = 166;
            this.labelControl26.Text = "Select Dealer";
            // 
            // chkAllBS
            // 
            this.chkAllBS.EditValue = true;
            this.chkAllBS.Location = new System.Drawing.Point(537, 5);
            this.chkAllBS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAllBS.Name = "chkAllBS";
            this.chkAllBS.Properties.Caption = "All";
            this.chkAllBS.Size = new System.Drawing.Size(36, 20);
            this.chkAllBS.TabIndex = 164;
            // 
            // btnProcessReport
            // 
            this.btnProcessReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessReport.ImageOptions.Image")));
            this.btnProcessReport.Location = new System.Drawing.Point(771, 3);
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
            this.gridControl1.DataSource = this.bsDebtorReport;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 29);
            this.gridControl1.MainView = this.gvDebtorsRep;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnViewAgreement});
            this.gridControl1.Size = new System.Drawing.Size(1179, 477);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDebtorsRep});
            // 
            // bsDebtorReport
            // 
            this.bsDebtorReport.DataSource = typeof(RestClasses.DebtorReport);
            // 
            // gvDebtorsRep
            // 
            this.gvDebtorsRep.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBranch,
            this.colLayById,
            this.colAgreementNumber,
            this.colTransactionDate,
            this.colContractStatus,
            this.colValue,
            this.colInstallment,
            this.colTerms,
            this.colPaymentMethod,
            this.colFirstPaymentDate,
            this.colBranchPaid,
            this.colPeriodDO,
            this.colPeriodBS,
            this.colPeriodBranch,
            this.colTotalDO,
            this.colTotalBS,
            this.colTotalBranch,
            this.colTermsPaid,
            this.colTermsOuts,
            this.colTotalPaid,
            this.colBalance,
            this.colActionRequired,
            this.colDOStatus,
            this.colLastPaymentDate,
            this.colDaysSinceLastPayment});
            this.gvDebtorsRep.DetailHeight = 284;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colDOStatus;
            gridFormatRule1.Name = "INCOMPLETE";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[DOStatus] = \'INCOMPLETE\' Or [DOStatus] = \'SUSPEND\' Or [DOStatus] = \'DISPUTED\'";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.colDaysSinceLastPayment;
            gridFormatRule2.ColumnApplyTo = this.colDaysSinceLastPayment;
            gridFormatRule2.Name = "LastPaymentDateOK";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.Lime;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[DaysSinceLastPayment] < 30";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.colDaysSinceLastPayment;
            gridFormatRule3.ColumnApplyTo = this.colDaysSinceLastPayment;
            gridFormatRule3.Name = "LastPaymentErr";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "[DaysSinceLastPayment] > 30";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            this.gvDebtorsRep.FormatRules.Add(gridFormatRule1);
            this.gvDebtorsRep.FormatRules.Add(gridFormatRule2);
            this.gvDebtorsRep.FormatRules.Add(gridFormatRule3);
            this.gvDebtorsRep.GridControl = this.gridControl1;
            this.gvDebtorsRep.Name = "gvDebtorsRep";
            this.gvDebtorsRep.OptionsView.ColumnAutoWidth = false;
            this.gvDebtorsRep.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvDebtorsRep.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDebtorsRep.OptionsView.ShowFooter = true;
            this.gvDebtorsRep.OptionsView.ShowGroupPanel = false;
            this.gvDebtorsRep.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLastPaymentDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvDebtorsRep.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDebtorsRep_RowClick);
            this.gvDebtorsRep.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvDebtorsRep_RowCellClick);
            this.gvDebtorsRep.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDebtorsRep_FocusedRowChanged);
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
            this.colAgreementNumber.Width = 69;
            // 
            // bbtnViewAgreement
            // 
            this.bbtnViewAgreement.AutoHeight = false;
            this.bbtnViewAgreement.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnViewAgreement.Name = "bbtnViewAgreement";
            this.bbtnViewAgreement.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnViewAgreement_ButtonClick);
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
            this.colContractStatus.Width = 60;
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
            this.colValue.Width = 64;
            // 
            // colInstallment
            // 
            this.colInstallment.Caption = "Inst";
            this.colInstallment.DisplayFormat.FormatString = "{0:N2}";
            this.colInstallment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInstallment.FieldName = "Installment";
            this.colInstallment.MinWidth = 21;
            this.colInstallment.Name = "colInstallment";
            this.colInstallment.OptionsColumn.AllowEdit = false;
            this.colInstallment.OptionsColumn.AllowFocus = false;
            this.colInstallment.OptionsColumn.AllowSize = false;
            this.colInstallment.OptionsColumn.FixedWidth = true;
            this.colInstallment.OptionsColumn.ReadOnly = true;
            this.colInstallment.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Installment", "{0:N2}")});
            this.colInstallment.Visible = true;
            this.colInstallment.VisibleIndex = 5;
            this.colInstallment.Width = 64;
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
            this.colTerms.Width = 43;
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
            this.colPaymentMethod.Width = 69;
            // 
            // colFirstPaymentDate
            // 
            this.colFirstPaymentDate.Caption = "1st Payment Date";
            this.colFirstPaymentDate.DisplayFormat.FormatString = "d";
            this.colFirstPaymentDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFirstPaymentDate.FieldName = "FirstPaymentDate";
            this.colFirstPaymentDate.MinWidth = 21;
            this.colFirstPaymentDate.Name = "colFirstPaymentDate";
            this.colFirstPaymentDate.OptionsColumn.AllowEdit = false;
            this.colFirstPaymentDate.OptionsColumn.AllowFocus = false;
            this.colFirstPaymentDate.OptionsColumn.AllowSize = false;
            this.colFirstPaymentDate.OptionsColumn.FixedWidth = true;
            this.colFirstPaymentDate.OptionsColumn.ReadOnly = true;
            this.colFirstPaymentDate.Visible = true;
            this.colFirstPaymentDate.VisibleIndex = 8;
            this.colFirstPaymentDate.Width = 69;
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
            this.colBranchPaid.VisibleIndex = 9;
            this.colBranchPaid.Width = 43;
            // 
            // colPeriodDO
            // 
            this.colPeriodDO.DisplayFormat.FormatString = "{0:N2}";
            this.colPeriodDO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeriodDO.FieldName = "PeriodDO";
            this.colPeriodDO.MinWidth = 21;
            this.colPeriodDO.Name = "colPeriodDO";
            this.colPeriodDO.OptionsColumn.AllowEdit = false;
            this.colPeriodDO.OptionsColumn.AllowFocus = false;
            this.colPeriodDO.OptionsColumn.AllowSize = false;
            this.colPeriodDO.OptionsColumn.FixedWidth = true;
            this.colPeriodDO.OptionsColumn.ReadOnly = true;
            this.colPeriodDO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PeriodDO", "{0:N2}")});
            this.colPeriodDO.Visible = true;
            this.colPeriodDO.VisibleIndex = 10;
            this.colPeriodDO.Width = 64;
            // 
            // colPeriodBS
            // 
            this.colPeriodBS.DisplayFormat.FormatString = "{0:N2}";
            this.colPeriodBS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeriodBS.FieldName = "PeriodBS";
            this.colPeriodBS.MinWidth = 21;
            this.colPeriodBS.Name = "colPeriodBS";
            this.colPeriodBS.OptionsColumn.AllowEdit = false;
            this.colPeriodBS.OptionsColumn.AllowFocus = false;
            this.colPeriodBS.OptionsColumn.AllowSize = false;
            this.colPeriodBS.OptionsColumn.FixedWidth = true;
            this.colPeriodBS.OptionsColumn.ReadOnly = true;
            this.colPeriodBS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PeriodBS", "{0:N2}")});
            this.colPeriodBS.Visible = true;
            this.colPeriodBS.VisibleIndex = 12;
            this.colPeriodBS.Width = 64;
            // 
            // colPeriodBranch
            // 
            this.colPeriodBranch.DisplayFormat.FormatString = "{0:N2}";
            this.colPeriodBranch.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeriodBranch.FieldName = "PeriodBranch";
            this.colPeriodBranch.MinWidth = 21;
            this.colPeriodBranch.Name = "colPeriodBranch";
            this.colPeriodBranch.OptionsColumn.AllowEdit = false;
            this.colPeriodBranch.OptionsColumn.AllowFocus = false;
            this.colPeriodBranch.OptionsColumn.AllowSize = false;
            this.colPeriodBranch.OptionsColumn.FixedWidth = true;
            this.colPeriodBranch.OptionsColumn.ReadOnly = true;
            this.colPeriodBranch.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PeriodBranch", "{0:N2}")});
            this.colPeriodBranch.Visible = true;
            this.colPeriodBranch.VisibleIndex = 13;
            this.colPeriodBranch.Width = 64;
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
            this.colTotalDO.VisibleIndex = 14;
            this.colTotalDO.Width = 64;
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
            this.colTotalBS.VisibleIndex = 15;
            this.colTotalBS.Width = 64;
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
            this.colTotalBranch.VisibleIndex = 16;
            this.colTotalBranch.Width = 64;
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
            this.colTermsPaid.VisibleIndex = 17;
            this.colTermsPaid.Width = 43;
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
            this.colTermsOuts.VisibleIndex = 18;
            this.colTermsOuts.Width = 43;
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
            this.colTotalPaid.VisibleIndex = 21;
            this.colTotalPaid.Width = 64;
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
            this.colBalance.VisibleIndex = 22;
            this.colBalance.Width = 64;
            // 
            // colActionRequired
            // 
            this.colActionRequired.Caption = "Act Req";
            this.colActionRequired.FieldName = "ActionRequired";
            this.colActionRequired.MinWidth = 21;
            this.colActionRequired.Name = "colActionRequired";
            this.colActionRequired.OptionsColumn.AllowEdit = false;
            this.colActionRequired.OptionsColumn.AllowFocus = false;
            this.colActionRequired.OptionsColumn.AllowSize = false;
            this.colActionRequired.OptionsColumn.FixedWidth = true;
            this.colActionRequired.OptionsColumn.ReadOnly = true;
            this.colActionRequired.Visible = true;
            this.colActionRequired.VisibleIndex = 23;
            this.colActionRequired.Width = 43;
            // 
            // colLastPaymentDate
            // 
            this.colLastPaymentDate.Caption = "Last Payment";
            this.colLastPaymentDate.DisplayFormat.FormatString = "d";
            this.colLastPaymentDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastPaymentDate.FieldName = "LastPaymentDate";
            this.colLastPaymentDate.MinWidth = 21;
            this.colLastPaymentDate.Name = "colLastPaymentDate";
            this.colLastPaymentDate.OptionsColumn.AllowEdit = false;
            this.colLastPaymentDate.OptionsColumn.AllowFocus = false;
            this.colLastPaymentDate.OptionsColumn.AllowSize = false;
            this.colLastPaymentDate.OptionsColumn.FixedWidth = true;
            this.colLastPaymentDate.OptionsColumn.ReadOnly = true;
            this.colLastPaymentDate.Visible = true;
            this.colLastPaymentDate.VisibleIndex = 19;
            this.colLastPaymentDate.Width = 77;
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
            this.pgpPayments.Size = new System.Drawing.Size(1179, 39);
            this.pgpPayments.TabIndex = 22;
            this.pgpPayments.Text = "progressPanel2";
            this.pgpPayments.Visible = false;
            // 
            // ctrlDebtorsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpPayments);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ctrlDebtorsReport";
            this.Size = new System.Drawing.Size(1179, 534);
            this.Load += new System.EventHandler(this.ctrlDebtorsReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgActiveOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDealersList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllBS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDebtorReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDebtorsRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewAgreement)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnProcessReport;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private System.ComponentModel.BackgroundWorker bgwLoadReport;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDebtorsRep;
        private DevExpress.XtraWaitForm.ProgressPanel pgpPayments;
        private System.Windows.Forms.BindingSource bsDebtorReport;
        private DevExpress.XtraGrid.Columns.GridColumn colBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colContractStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallment;
        private DevExpress.XtraGrid.Columns.GridColumn colTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodDO;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodBS;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDO;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBS;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colTermsPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colTermsOuts;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colActionRequired;
        private System.Windows.Forms.BindingSource bsDealerList;
        private DevExpress.XtraEditors.LookUpEdit leDealersList;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.CheckEdit chkAllBS;
        private DevExpress.XtraGrid.Columns.GridColumn colDOStatus;
        private DevExpress.XtraEditors.SimpleButton btnPrintPFSettlements;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewAgreement;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDaysSinceLastPayment;
        private DevExpress.XtraEditors.RadioGroup rgActiveOnly;
    }
}
