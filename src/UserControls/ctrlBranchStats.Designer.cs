namespace FinAdmin.UserControls
{
    partial class ctrlBranchStats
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlBranchStats));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.btnProcessReport = new DevExpress.XtraEditors.SimpleButton();
            this.pgpLoading = new DevExpress.XtraWaitForm.ProgressPanel();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsBranchStatsReport = new System.Windows.Forms.BindingSource(this.components);
            this.gvBranchStats = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementThree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementSix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementTwelve = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementCancelled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementSettled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeposito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLayByAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBonusPayable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBonusPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgMarkup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwLoadReport = new System.ComponentModel.BackgroundWorker();
            this.pgpPayments = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnPrintPFSettlements = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranchStatsReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBranchStats)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPrintPFSettlements);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 589);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1494, 28);
            this.panelControl1.TabIndex = 4;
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
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.btnProcessReport);
            this.panelControl7.Controls.Add(this.pgpLoading);
            this.panelControl7.Controls.Add(this.pnlDTP);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1494, 30);
            this.panelControl7.TabIndex = 5;
            // 
            // btnProcessReport
            // 
            this.btnProcessReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessReport.ImageOptions.Image")));
            this.btnProcessReport.Location = new System.Drawing.Point(292, 5);
            this.btnProcessReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcessReport.Name = "btnProcessReport";
            this.btnProcessReport.Size = new System.Drawing.Size(118, 20);
            this.btnProcessReport.TabIndex = 70;
            this.btnProcessReport.Text = "Process Report";
            this.btnProcessReport.Click += new System.EventHandler(this.btnProcessReport_Click);
            // 
            // pgpLoading
            // 
            this.pgpLoading.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpLoading.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pgpLoading.Appearance.Options.UseBackColor = true;
            this.pgpLoading.Appearance.Options.UseFont = true;
            this.pgpLoading.AppearanceCaption.BackColor = System.Drawing.Color.Transparent;
            this.pgpLoading.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pgpLoading.AppearanceCaption.Options.UseBackColor = true;
            this.pgpLoading.AppearanceCaption.Options.UseFont = true;
            this.pgpLoading.AppearanceDescription.BackColor = System.Drawing.Color.Transparent;
            this.pgpLoading.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pgpLoading.AppearanceDescription.Options.UseBackColor = true;
            this.pgpLoading.AppearanceDescription.Options.UseFont = true;
            this.pgpLoading.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pgpLoading.Description = "Loading Transactions ...";
            this.pgpLoading.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgpLoading.Location = new System.Drawing.Point(1300, 2);
            this.pgpLoading.Name = "pgpLoading";
            this.pgpLoading.ShowCaption = false;
            this.pgpLoading.Size = new System.Drawing.Size(192, 26);
            this.pgpLoading.TabIndex = 69;
            this.pgpLoading.Text = "progressPanel2";
            this.pgpLoading.Visible = false;
            // 
            // pnlDTP
            // 
            this.pnlDTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDTP.Location = new System.Drawing.Point(9, 3);
            this.pnlDTP.Name = "pnlDTP";
            this.pnlDTP.Size = new System.Drawing.Size(268, 23);
            this.pnlDTP.TabIndex = 62;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsBranchStatsReport;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 30);
            this.gridControl1.MainView = this.gvBranchStats;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1494, 559);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBranchStats});
            // 
            // bsBranchStatsReport
            // 
            this.bsBranchStatsReport.DataSource = typeof(RestClasses.BranchStatsReport);
            // 
            // gvBranchStats
            // 
            this.gvBranchStats.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBranch,
            this.colDealerId,
            this.colAgreementCount,
            this.colAgreementThree,
            this.colAgreementSix,
            this.colAgreementTwelve,
            this.colAgreementCancelled,
            this.colAgreementSettled,
            this.colAgreementActive,
            this.colInvoiceAmount,
            this.colDeposito,
            this.colDealerAmount,
            this.colLayByAmount,
            this.colBonusPayable,
            this.colBonusPaid,
            this.colAvgMarkup});
            this.gvBranchStats.GridControl = this.gridControl1;
            this.gvBranchStats.Name = "gvBranchStats";
            this.gvBranchStats.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvBranchStats.OptionsView.ShowFooter = true;
            this.gvBranchStats.OptionsView.ShowGroupPanel = false;
            // 
            // colBranch
            // 
            this.colBranch.FieldName = "Branch";
            this.colBranch.Name = "colBranch";
            this.colBranch.OptionsColumn.AllowFocus = false;
            this.colBranch.OptionsColumn.AllowSize = false;
            this.colBranch.OptionsColumn.FixedWidth = true;
            this.colBranch.OptionsColumn.ReadOnly = true;
            this.colBranch.Visible = true;
            this.colBranch.VisibleIndex = 0;
            this.colBranch.Width = 200;
            // 
            // colDealerId
            // 
            this.colDealerId.FieldName = "DealerId";
            this.colDealerId.Name = "colDealerId";
            // 
            // colAgreementCount
            // 
            this.colAgreementCount.DisplayFormat.FormatString = "{0:#}";
            this.colAgreementCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgreementCount.FieldName = "AgreementCount";
            this.colAgreementCount.Name = "colAgreementCount";
            this.colAgreementCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AgreementCount", "{0:#}")});
            this.colAgreementCount.Visible = true;
            this.colAgreementCount.VisibleIndex = 1;
            this.colAgreementCount.Width = 89;
            // 
            // colAgreementThree
            // 
            this.colAgreementThree.Caption = "3 Months";
            this.colAgreementThree.DisplayFormat.FormatString = "{0:#}";
            this.colAgreementThree.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgreementThree.FieldName = "AgreementThree";
            this.colAgreementThree.Name = "colAgreementThree";
            this.colAgreementThree.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AgreementThree", "{0:0.##}")});
            this.colAgreementThree.Visible = true;
            this.colAgreementThree.VisibleIndex = 2;
            this.colAgreementThree.Width = 89;
            // 
            // colAgreementSix
            // 
            this.colAgreementSix.Caption = "6 Months";
            this.colAgreementSix.DisplayFormat.FormatString = "{0:#}";
            this.colAgreementSix.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgreementSix.FieldName = "AgreementSix";
            this.colAgreementSix.Name = "colAgreementSix";
            this.colAgreementSix.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AgreementSix", "{0:#}")});
            this.colAgreementSix.Visible = true;
            this.colAgreementSix.VisibleIndex = 3;
            this.colAgreementSix.Width = 89;
            // 
            // colAgreementTwelve
            // 
            this.colAgreementTwelve.Caption = "12 Months";
            this.colAgreementTwelve.DisplayFormat.FormatString = "{0:#}";
            this.colAgreementTwelve.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgreementTwelve.FieldName = "AgreementTwelve";
            this.colAgreementTwelve.Name = "colAgreementTwelve";
            this.colAgreementTwelve.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AgreementTwelve", "{0:#}")});
            this.colAgreementTwelve.Visible = true;
            this.colAgreementTwelve.VisibleIndex = 4;
            this.colAgreementTwelve.Width = 89;
            // 
            // colAgreementCancelled
            // 
            this.colAgreementCancelled.Caption = "Cancelled";
            this.colAgreementCancelled.DisplayFormat.FormatString = "{0:#}";
            this.colAgreementCancelled.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgreementCancelled.FieldName = "AgreementCancelled";
            this.colAgreementCancelled.Name = "colAgreementCancelled";
            this.colAgreementCancelled.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AgreementCancelled", "{0:#}")});
            this.colAgreementCancelled.Visible = true;
            this.colAgreementCancelled.VisibleIndex = 5;
            this.colAgreementCancelled.Width = 89;
            // 
            // colAgreementSettled
            // 
            this.colAgreementSettled.Caption = "Settled / Released";
            this.colAgreementSettled.DisplayFormat.FormatString = "{0:#}";
            this.colAgreementSettled.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgreementSettled.FieldName = "AgreementSettled";
            this.colAgreementSettled.Name = "colAgreementSettled";
            this.colAgreementSettled.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AgreementSettled", "{0:#}")});
            this.colAgreementSettled.Visible = true;
            this.colAgreementSettled.VisibleIndex = 6;
            this.colAgreementSettled.Width = 89;
            // 
            // colAgreementActive
            // 
            this.colAgreementActive.Caption = "Active";
            this.colAgreementActive.DisplayFormat.FormatString = "{0:#}";
            this.colAgreementActive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgreementActive.FieldName = "AgreementActive";
            this.colAgreementActive.Name = "colAgreementActive";
            this.colAgreementActive.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AgreementActive", "{0:#}")});
            this.colAgreementActive.Visible = true;
            this.colAgreementActive.VisibleIndex = 7;
            this.colAgreementActive.Width = 89;
            // 
            // colInvoiceAmount
            // 
            this.colInvoiceAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colInvoiceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoiceAmount.FieldName = "InvoiceAmount";
            this.colInvoiceAmount.Name = "colInvoiceAmount";
            this.colInvoiceAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InvoiceAmount", "{0:N2}")});
            this.colInvoiceAmount.Visible = true;
            this.colInvoiceAmount.VisibleIndex = 8;
            this.colInvoiceAmount.Width = 89;
            // 
            // colDeposito
            // 
            this.colDeposito.DisplayFormat.FormatString = "{0:N2}";
            this.colDeposito.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDeposito.FieldName = "Deposito";
            this.colDeposito.Name = "colDeposito";
            this.colDeposito.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Deposito", "{0:N2}")});
            this.colDeposito.Visible = true;
            this.colDeposito.VisibleIndex = 9;
            this.colDeposito.Width = 89;
            // 
            // colDealerAmount
            // 
            this.colDealerAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colDealerAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDealerAmount.FieldName = "DealerAmount";
            this.colDealerAmount.Name = "colDealerAmount";
            this.colDealerAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DealerAmount", "{0:N2}")});
            this.colDealerAmount.Visible = true;
            this.colDealerAmount.VisibleIndex = 10;
            this.colDealerAmount.Width = 89;
            // 
            // colLayByAmount
            // 
            this.colLayByAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colLayByAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLayByAmount.FieldName = "LayByAmount";
            this.colLayByAmount.Name = "colLayByAmount";
            this.colLayByAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LayByAmount", "{0:N2}")});
            this.colLayByAmount.Visible = true;
            this.colLayByAmount.VisibleIndex = 11;
            this.colLayByAmount.Width = 89;
            // 
            // colBonusPayable
            // 
            this.colBonusPayable.DisplayFormat.FormatString = "{0:N2}";
            this.colBonusPayable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBonusPayable.FieldName = "BonusPayable";
            this.colBonusPayable.Name = "colBonusPayable";
            this.colBonusPayable.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BonusPayable", "{0:N2}")});
            this.colBonusPayable.Visible = true;
            this.colBonusPayable.VisibleIndex = 12;
            this.colBonusPayable.Width = 89;
            // 
            // colBonusPaid
            // 
            this.colBonusPaid.DisplayFormat.FormatString = "{0:N2}";
            this.colBonusPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBonusPaid.FieldName = "BonusPaid";
            this.colBonusPaid.Name = "colBonusPaid";
            this.colBonusPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BonusPaid", "{0:N2}")});
            this.colBonusPaid.Visible = true;
            this.colBonusPaid.VisibleIndex = 13;
            this.colBonusPaid.Width = 89;
            // 
            // colAvgMarkup
            // 
            this.colAvgMarkup.DisplayFormat.FormatString = "{0:N2}";
            this.colAvgMarkup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAvgMarkup.FieldName = "AvgMarkup";
            this.colAvgMarkup.Name = "colAvgMarkup";
            this.colAvgMarkup.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "AvgMarkup", "{0:N2}")});
            this.colAvgMarkup.Visible = true;
            this.colAvgMarkup.VisibleIndex = 14;
            this.colAvgMarkup.Width = 110;
            // 
            // bgwLoadReport
            // 
            this.bgwLoadReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadReport_DoWork);
            this.bgwLoadReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadReport_RunWorkerCompleted);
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
            this.pgpPayments.Location = new System.Drawing.Point(0, 30);
            this.pgpPayments.Name = "pgpPayments";
            this.pgpPayments.Size = new System.Drawing.Size(1494, 39);
            this.pgpPayments.TabIndex = 23;
            this.pgpPayments.Text = "progressPanel2";
            this.pgpPayments.Visible = false;
            // 
            // btnPrintPFSettlements
            // 
            this.btnPrintPFSettlements.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrintPFSettlements.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPFSettlements.ImageOptions.Image")));
            this.btnPrintPFSettlements.Location = new System.Drawing.Point(1414, 2);
            this.btnPrintPFSettlements.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintPFSettlements.Name = "btnPrintPFSettlements";
            this.btnPrintPFSettlements.Size = new System.Drawing.Size(78, 24);
            this.btnPrintPFSettlements.TabIndex = 15;
            this.btnPrintPFSettlements.Text = "Print";
            this.btnPrintPFSettlements.Click += new System.EventHandler(this.btnPrintPFSettlements_Click);
            // 
            // ctrlBranchStats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpPayments);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl7);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlBranchStats";
            this.Size = new System.Drawing.Size(1494, 617);
            this.Load += new System.EventHandler(this.ctrlBranchStats_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranchStatsReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBranchStats)).EndInit();
            this.ResumeLayout(false);

        }
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraWaitForm.ProgressPanel pgpLoading;
        private DevExpress.XtraEditors.PanelControl pnlDTP;

        #endregion
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBranchStats;
        private System.Windows.Forms.BindingSource bsBranchStatsReport;
        private DevExpress.XtraGrid.Columns.GridColumn colBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerId;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementCount;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementThree;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementSix;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementTwelve;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementCancelled;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementSettled;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementActive;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDeposito;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colLayByAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBonusPayable;
        private DevExpress.XtraGrid.Columns.GridColumn colBonusPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgMarkup;
        private DevExpress.XtraEditors.SimpleButton btnProcessReport;
        private System.ComponentModel.BackgroundWorker bgwLoadReport;
        private DevExpress.XtraWaitForm.ProgressPanel pgpPayments;
        private DevExpress.XtraEditors.SimpleButton btnPrintPFSettlements;
    }
}
