namespace FinAdmin.UserControls
{
    partial class ctrlPromotionEarlySettle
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessReport = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.gcEarlySettle = new DevExpress.XtraGrid.GridControl();
            this.bsEarlySettle = new System.Windows.Forms.BindingSource(this.components);
            this.gvEarlySettle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAgreementNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCellPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSettleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTermsPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountRepayable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpReport = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwLoadReport = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEarlySettle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEarlySettle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEarlySettle)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnProcessReport);
            this.panelControl2.Controls.Add(this.pnlDTP);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1027, 30);
            this.panelControl2.TabIndex = 2;
            // 
            // btnProcessReport
            // 
            this.btnProcessReport.Location = new System.Drawing.Point(278, 5);
            this.btnProcessReport.Name = "btnProcessReport";
            this.btnProcessReport.Size = new System.Drawing.Size(118, 20);
            this.btnProcessReport.TabIndex = 1;
            this.btnProcessReport.Text = "Process Report";
            this.btnProcessReport.Click += new System.EventHandler(this.btnProcessReport_Click);
            // 
            // pnlDTP
            // 
            this.pnlDTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDTP.Location = new System.Drawing.Point(4, 3);
            this.pnlDTP.Name = "pnlDTP";
            this.pnlDTP.Size = new System.Drawing.Size(268, 23);
            this.pnlDTP.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 572);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1027, 30);
            this.panelControl1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 26);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            // 
            // gcEarlySettle
            // 
            this.gcEarlySettle.DataSource = this.bsEarlySettle;
            this.gcEarlySettle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEarlySettle.Location = new System.Drawing.Point(0, 30);
            this.gcEarlySettle.MainView = this.gvEarlySettle;
            this.gcEarlySettle.Name = "gcEarlySettle";
            this.gcEarlySettle.Size = new System.Drawing.Size(1027, 542);
            this.gcEarlySettle.TabIndex = 0;
            this.gcEarlySettle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEarlySettle});
            // 
            // bsEarlySettle
            // 
            this.bsEarlySettle.DataSource = typeof(RestClasses.EarlySettleClients);
            // 
            // gvEarlySettle
            // 
            this.gvEarlySettle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAgreementNumber,
            this.colName,
            this.colSurName,
            this.colBranch,
            this.colEmailAddress,
            this.colCellPhone,
            this.colCreateDate,
            this.colFinalDate,
            this.colSettleDate,
            this.colTerms,
            this.colTermsPaid,
            this.colAmountRepayable,
            this.colTotalPaid,
            this.colDiscountAmount});
            this.gvEarlySettle.GridControl = this.gcEarlySettle;
            this.gvEarlySettle.Name = "gvEarlySettle";
            this.gvEarlySettle.OptionsBehavior.Editable = false;
            this.gvEarlySettle.OptionsView.ShowGroupPanel = false;
            this.gvEarlySettle.OptionsView.ShowFooter = true;
            // 
            // colAgreementNumber
            // 
            this.colAgreementNumber.Caption = "Agreement";
            this.colAgreementNumber.FieldName = "AgreementNumber";
            this.colAgreementNumber.Name = "colAgreementNumber";
            this.colAgreementNumber.Visible = true;
            this.colAgreementNumber.VisibleIndex = 0;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colSurName
            // 
            this.colSurName.Caption = "Surname";
            this.colSurName.FieldName = "SurName";
            this.colSurName.Name = "colSurName";
            this.colSurName.Visible = true;
            this.colSurName.VisibleIndex = 2;
            // 
            // colBranch
            // 
            this.colBranch.Caption = "Dealer";
            this.colBranch.FieldName = "Branch";
            this.colBranch.Name = "colBranch";
            this.colBranch.Visible = true;
            this.colBranch.VisibleIndex = 3;
            // 
            // colEmailAddress
            // 
            this.colEmailAddress.Caption = "E-mail";
            this.colEmailAddress.FieldName = "EmailAddress";
            this.colEmailAddress.Name = "colEmailAddress";
            this.colEmailAddress.Visible = true;
            this.colEmailAddress.VisibleIndex = 4;
            // 
            // colCellPhone
            // 
            this.colCellPhone.Caption = "Cell";
            this.colCellPhone.FieldName = "CellPhone";
            this.colCellPhone.Name = "colCellPhone";
            this.colCellPhone.Visible = true;
            this.colCellPhone.VisibleIndex = 5;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Created";
            this.colCreateDate.DisplayFormat.FormatString = "d";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 6;
            // 
            // colFinalDate
            // 
            this.colFinalDate.Caption = "Final Date";
            this.colFinalDate.DisplayFormat.FormatString = "d";
            this.colFinalDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFinalDate.FieldName = "FinalDate";
            this.colFinalDate.Name = "colFinalDate";
            this.colFinalDate.Visible = true;
            this.colFinalDate.VisibleIndex = 7;
            // 
            // colSettleDate
            // 
            this.colSettleDate.Caption = "Settled";
            this.colSettleDate.DisplayFormat.FormatString = "d";
            this.colSettleDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSettleDate.FieldName = "SettleDate";
            this.colSettleDate.Name = "colSettleDate";
            this.colSettleDate.Visible = true;
            this.colSettleDate.VisibleIndex = 8;
            // 
            // colTerms
            // 
            this.colTerms.Caption = "Terms";
            this.colTerms.FieldName = "Terms";
            this.colTerms.Name = "colTerms";
            this.colTerms.Visible = true;
            this.colTerms.VisibleIndex = 9;
            // 
            // colTermsPaid
            // 
            this.colTermsPaid.Caption = "Terms Paid";
            this.colTermsPaid.DisplayFormat.FormatString = "N2";
            this.colTermsPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTermsPaid.FieldName = "TermsPaid";
            this.colTermsPaid.Name = "colTermsPaid";
            this.colTermsPaid.Visible = true;
            this.colTermsPaid.VisibleIndex = 10;
            // 
            // colAmountRepayable
            // 
            this.colAmountRepayable.Caption = "Repayable";
            this.colAmountRepayable.DisplayFormat.FormatString = "N2";
            this.colAmountRepayable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountRepayable.FieldName = "AmountRepayable";
            this.colAmountRepayable.Name = "colAmountRepayable";
            this.colAmountRepayable.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountRepayable", "{0:N2}")});
            this.colAmountRepayable.Visible = true;
            this.colAmountRepayable.VisibleIndex = 11;
            // 
            // colTotalPaid
            // 
            this.colTotalPaid.Caption = "Total Paid";
            this.colTotalPaid.DisplayFormat.FormatString = "N2";
            this.colTotalPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPaid.FieldName = "TotalPaid";
            this.colTotalPaid.Name = "colTotalPaid";
            this.colTotalPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPaid", "{0:N2}")});
            this.colTotalPaid.Visible = true;
            this.colTotalPaid.VisibleIndex = 12;
            // 
            // colDiscountAmount
            // 
            this.colDiscountAmount.Caption = "Discount";
            this.colDiscountAmount.DisplayFormat.FormatString = "N2";
            this.colDiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountAmount.FieldName = "DiscountAmount";
            this.colDiscountAmount.Name = "colDiscountAmount";
            this.colDiscountAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", "{0:N2}")});
            this.colDiscountAmount.Visible = true;
            this.colDiscountAmount.VisibleIndex = 13;
            // 
            // pgpReport
            // 
            this.pgpReport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpReport.Appearance.Options.UseBackColor = true;
            this.pgpReport.Description = "Loading...";
            this.pgpReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpReport.Location = new System.Drawing.Point(0, 30);
            this.pgpReport.Name = "pgpReport";
            this.pgpReport.Size = new System.Drawing.Size(1027, 39);
            this.pgpReport.TabIndex = 3;
            this.pgpReport.Visible = false;
            // 
            // bgwLoadReport
            // 
            this.bgwLoadReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadReport_DoWork);
            this.bgwLoadReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadReport_RunWorkerCompleted);
            // 
            // ctrlPromotionEarlySettle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpReport);
            this.Controls.Add(this.gcEarlySettle);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlPromotionEarlySettle";
            this.Size = new System.Drawing.Size(1027, 602);
            this.Load += new System.EventHandler(this.ctrlPromotionEarlySettle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEarlySettle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEarlySettle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEarlySettle)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Public: the main window closes the tab through it.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnProcessReport;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private DevExpress.XtraGrid.GridControl gcEarlySettle;
        private System.Windows.Forms.BindingSource bsEarlySettle;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEarlySettle;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSurName;
        private DevExpress.XtraGrid.Columns.GridColumn colBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colCellPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSettleDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colTermsPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountRepayable;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmount;
        private DevExpress.XtraWaitForm.ProgressPanel pgpReport;
        private System.ComponentModel.BackgroundWorker bgwLoadReport;
    }
}
