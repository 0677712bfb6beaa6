namespace FinAdmin.UserControls
{
    partial class ctrlDebtorsAgedWithFA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDebtorsAgedWithFA));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrintPFSettlements = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCheckStatus = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.btnProcessReport = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadReport = new System.ComponentModel.BackgroundWorker();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsAgedDebtorReport = new System.Windows.Forms.BindingSource(this.components);
            this.gvDebtorsRep = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayById = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerIDNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOStatus = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colDaysSinceLastPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewAgreement = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pgpPayments = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwCheckStatus = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgedDebtorReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDebtorsRep)).BeginInit();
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
            this.panelControl2.Controls.Add(this.btnCheckStatus);
            this.panelControl2.Controls.Add(this.pnlDTP);
            this.panelControl2.Controls.Add(this.btnProcessReport);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1179, 29);
            this.panelControl2.TabIndex = 8;
            // 
            // btnCheckStatus
            // 
            this.btnCheckStatus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckStatus.ImageOptions.Image")));
            this.btnCheckStatus.Location = new System.Drawing.Point(400, 5);
            this.btnCheckStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCheckStatus.Name = "btnCheckStatus";
            this.btnCheckStatus.Size = new System.Drawing.Size(207, 20);
            this.btnCheckStatus.TabIndex = 71;
            this.btnCheckStatus.Text = "Check Dispatch and License Status";
            this.btnCheckStatus.Visible = false;
            this.btnCheckStatus.Click += new System.EventHandler(this.btnCheckStatus_Click);
            // 
            // pnlDTP
            // 
            this.pnlDTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDTP.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDTP.Location = new System.Drawing.Point(2, 2);
            this.pnlDTP.Name = "pnlDTP";
            this.pnlDTP.Size = new System.Drawing.Size(268, 25);
            this.pnlDTP.TabIndex = 70;
            // 
            // btnProcessReport
            // 
            this.btnProcessReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessReport.ImageOptions.Image")));
            this.btnProcessReport.Location = new System.Drawing.Point(276, 5);
            this.btnProcessReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcessReport.Name = "btnProcessReport";
            this.btnProcessReport.Size = new System.Drawing.Size(118, 20);
            this.btnProcessReport.TabIndex = 69;
            this.btnProcessReport.Text = "Process Report";
            this.btnProcessReport.Click += new System.EventHandler(this.btnProcessReport_Click);
            // 
            // bgwLoadReport
            // 
            this.bgwLoadReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadReport_DoWork);
            this.bgwLoadReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadReport_RunWorkerCompleted);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsAgedDebtorReport;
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
            // bsAgedDebtorReport
            // 
            this.bsAgedDebtorReport.DataSource = typeof(RestClasses.AgedDebtorReport);
            // 
            // gvDebtorsRep
            // 
            this.gvDebtorsRep.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBranch,
            this.colLayById,
            this.colAgreementNumber,
            this.colCustomerNumber,
            this.colCustomerIDNumber,
            this.colTransactionDate,
            this.colContractStatus,
            this.colDealerAmount,
            this.colValue,
            this.colInstallment,
            this.colTerms,
            this.colPaymentMethod,
            this.colFirstPaymentDate,
            this.colBranchPaid,
            this.colPeriodDO,
            this.colDOStatus,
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
            this.colLastPaymentDate,
            this.colDaysSinceLastPayment});
            this.gvDebtorsRep.DetailHeight = 284;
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
            this.gvDebtorsRep.FormatRules.Add(gridFormatRule1);
            this.gvDebtorsRep.FormatRules.Add(gridFormatRule2);
            this.gvDebtorsRep.FormatRules.Add(gridFormatRule3);
            this.gvDebtorsRep.GridControl = this.gridControl1;
            this.gvDebtorsRep.Name = "gvDebtorsRep";
            this.gvDebtorsRep.OptionsSelection.MultiSelect = true;
            this.gvDebtorsRep.OptionsView.ColumnAutoWidth = false;
            this.gvDebtorsRep.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvDebtorsRep.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDebtorsRep.OptionsView.ShowFooter = true;
            this.gvDebtorsRep.OptionsView.ShowGroupPanel = false;
            this.gvDebtorsRep.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDebtorsRep_RowClick);
            this.gvDebtorsRep.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvDebtorsRep_RowCellClick);
            this.gvDebtorsRep.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDebtorsRep_FocusedRowChanged);
            // 
            // colBranch
            // 
            this.colBranch.FieldName = "Branch";
            this.colBranch.Name = "colBranch";
            this.colBranch.Visible = true;
            this.colBranch.VisibleIndex = 0;
            // 
            // colLayById
            // 
            this.colLayById.FieldName = "LayById";
            this.colLayById.Name = "colLayById";
            this.colLayById.Visible = true;
            this.colLayById.VisibleIndex = 1;
            // 
            // colAgreementNumber
            // 
            this.colAgreementNumber.ColumnEdit = this.bbtnViewAgreement;
            this.colAgreementNumber.FieldName = "AgreementNumber";
            this.colAgreementNumber.Name = "colAgreementNumber";
            this.colAgreementNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colAgreementNumber.Visible = true;
            this.colAgreementNumber.VisibleIndex = 2;
            // 
            // colCustomerNumber
            // 
            this.colCustomerNumber.FieldName = "CustomerNumber";
            this.colCustomerNumber.Name = "colCustomerNumber";
            this.colCustomerNumber.Visible = true;
            this.colCustomerNumber.VisibleIndex = 3;
            // 
            // colCustomerIDNumber
            // 
            this.colCustomerIDNumber.FieldName = "CustomerIDNumber";
            this.colCustomerIDNumber.Name = "colCustomerIDNumber";
            this.colCustomerIDNumber.Visible = true;
            this.colCustomerIDNumber.VisibleIndex = 4;
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 5;
            // 
            // colContractStatus
            // 
            this.colContractStatus.FieldName = "ContractStatus";
            this.colContractStatus.Name = "colContractStatus";
            this.colContractStatus.Visible = true;
            this.colContractStatus.VisibleIndex = 6;
            // 
            // colDealerAmount
            // 
            this.colDealerAmount.FieldName = "DealerAmount";
            this.colDealerAmount.Name = "colDealerAmount";
            this.colDealerAmount.Visible = true;
            this.colDealerAmount.VisibleIndex = 7;
            // 
            // colValue
            // 
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 8;
            // 
            // colInstallment
            // 
            this.colInstallment.FieldName = "Installment";
            this.colInstallment.Name = "colInstallment";
            this.colInstallment.Visible = true;
            this.colInstallment.VisibleIndex = 9;
            // 
            // colTerms
            // 
            this.colTerms.FieldName = "Terms";
            this.colTerms.Name = "colTerms";
            this.colTerms.Visible = true;
            this.colTerms.VisibleIndex = 10;
            // 
            // colPaymentMethod
            // 
            this.colPaymentMethod.FieldName = "PaymentMethod";
            this.colPaymentMethod.Name = "colPaymentMethod";
            this.colPaymentMethod.Visible = true;
            this.colPaymentMethod.VisibleIndex = 11;
            // 
            // colFirstPaymentDate
            // 
            this.colFirstPaymentDate.FieldName = "FirstPaymentDate";
            this.colFirstPaymentDate.Name = "colFirstPaymentDate";
            this.colFirstPaymentDate.Visible = true;
            this.colFirstPaymentDate.VisibleIndex = 12;
            // 
            // colBranchPaid
            // 
            this.colBranchPaid.FieldName = "BranchPaid";
            this.colBranchPaid.Name = "colBranchPaid";
            this.colBranchPaid.Visible = true;
            this.colBranchPaid.VisibleIndex = 13;
            // 
            // colPeriodDO
            // 
            this.colPeriodDO.FieldName = "PeriodDO";
            this.colPeriodDO.Name = "colPeriodDO";
            this.colPeriodDO.Visible = true;
            this.colPeriodDO.VisibleIndex = 14;
            // 
            // colDOStatus
            // 
            this.colDOStatus.FieldName = "DOStatus";
            this.colDOStatus.Name = "colDOStatus";
            this.colDOStatus.Visible = true;
            this.colDOStatus.VisibleIndex = 15;
            // 
            // colPeriodBS
            // 
            this.colPeriodBS.FieldName = "PeriodBS";
            this.colPeriodBS.Name = "colPeriodBS";
            this.colPeriodBS.Visible = true;
            this.colPeriodBS.VisibleIndex = 16;
            // 
            // colPeriodBranch
            // 
            this.colPeriodBranch.FieldName = "PeriodBranch";
            this.colPeriodBranch.Name = "colPeriodBranch";
            this.colPeriodBranch.Visible = true;
            this.colPeriodBranch.VisibleIndex = 17;
            // 
            // colTotalDO
            // 
            this.colTotalDO.FieldName = "TotalDO";
            this.colTotalDO.Name = "colTotalDO";
            this.colTotalDO.Visible = true;
            this.colTotalDO.VisibleIndex = 18;
            // 
            // colTotalBS
            // 
            this.colTotalBS.FieldName = "TotalBS";
            this.colTotalBS.Name = "colTotalBS";
            this.colTotalBS.Visible = true;
            this.colTotalBS.VisibleIndex = 19;
            // 
            // colTotalBranch
            // 
            this.colTotalBranch.FieldName = "TotalBranch";
            this.colTotalBranch.Name = "colTotalBranch";
            this.colTotalBranch.Visible = true;
            this.colTotalBranch.VisibleIndex = 20;
            // 
            // colTermsPaid
            // 
            this.colTermsPaid.FieldName = "TermsPaid";
            this.colTermsPaid.Name = "colTermsPaid";
            this.colTermsPaid.Visible = true;
            this.colTermsPaid.VisibleIndex = 21;
            // 
            // colTermsOuts
            // 
            this.colTermsOuts.FieldName = "TermsOuts";
            this.colTermsOuts.Name = "colTermsOuts";
            this.colTermsOuts.Visible = true;
            this.colTermsOuts.VisibleIndex = 22;
            // 
            // colTotalPaid
            // 
            this.colTotalPaid.FieldName = "TotalPaid";
            this.colTotalPaid.Name = "colTotalPaid";
            this.colTotalPaid.Visible = true;
            this.colTotalPaid.VisibleIndex = 23;
            // 
            // colBalance
            // 
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 24;
            // 
            // colActionRequired
            // 
            this.colActionRequired.FieldName = "ActionRequired";
            this.colActionRequired.Name = "colActionRequired";
            this.colActionRequired.Visible = true;
            this.colActionRequired.VisibleIndex = 25;
            // 
            // colLastPaymentDate
            // 
            this.colLastPaymentDate.FieldName = "LastPaymentDate";
            this.colLastPaymentDate.Name = "colLastPaymentDate";
            this.colLastPaymentDate.Visible = true;
            this.colLastPaymentDate.VisibleIndex = 26;
            // 
            // colDaysSinceLastPayment
            // 
            this.colDaysSinceLastPayment.FieldName = "DaysSinceLastPayment";
            this.colDaysSinceLastPayment.Name = "colDaysSinceLastPayment";
            this.colDaysSinceLastPayment.Visible = true;
            this.colDaysSinceLastPayment.VisibleIndex = 27;
            // 
            // bbtnViewAgreement
            // 
            this.bbtnViewAgreement.AutoHeight = false;
            this.bbtnViewAgreement.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnViewAgreement.Name = "bbtnViewAgreement";
            this.bbtnViewAgreement.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnViewAgreement_ButtonClick);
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
            // bgwCheckStatus
            // 
            this.bgwCheckStatus.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCheckStatus_DoWork);
            this.bgwCheckStatus.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCheckStatus_RunWorkerCompleted);
            // 
            // ctrlDebtorsAgedWithFA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpPayments);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ctrlDebtorsAgedWithFA";
            this.Size = new System.Drawing.Size(1179, 534);
            this.Load += new System.EventHandler(this.ctrlDebtorsAgedWithFA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgedDebtorReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDebtorsRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewAgreement)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnProcessReport;
        private System.ComponentModel.BackgroundWorker bgwLoadReport;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDebtorsRep;
        private DevExpress.XtraWaitForm.ProgressPanel pgpPayments;
        private DevExpress.XtraEditors.SimpleButton btnPrintPFSettlements;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewAgreement;
        private System.Windows.Forms.BindingSource bsAgedDebtorReport;
        private DevExpress.XtraGrid.Columns.GridColumn colBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerIDNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colContractStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallment;
        private DevExpress.XtraGrid.Columns.GridColumn colTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodDO;
        private DevExpress.XtraGrid.Columns.GridColumn colDOStatus;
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
        private DevExpress.XtraGrid.Columns.GridColumn colLastPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDaysSinceLastPayment;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private DevExpress.XtraEditors.SimpleButton btnCheckStatus;
        private System.ComponentModel.BackgroundWorker bgwCheckStatus;
    }
}
