namespace FinAdmin.UserControls
{
    partial class ctrlDealerFinances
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblOpeningBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblClosingBalance = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblDealer = new DevExpress.XtraEditors.LabelControl();
            this.leDealersList = new DevExpress.XtraEditors.LookUpEdit();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.bsDealerList = new System.Windows.Forms.BindingSource(this.components);
            this.grpJournals = new DevExpress.XtraEditors.GroupControl();
            this.gcJournals = new DevExpress.XtraGrid.GridControl();
            this.bsJournals = new System.Windows.Forms.BindingSource(this.components);
            this.gvJournals = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJournalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpPayments = new DevExpress.XtraEditors.GroupControl();
            this.gcPayments = new DevExpress.XtraGrid.GridControl();
            this.bsPayments = new System.Windows.Forms.BindingSource(this.components);
            this.gvPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentPaymentRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colByUser = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDealersList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpJournals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcJournals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJournals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJournals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayments)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.grpJournals.SuspendLayout();
            this.grpPayments.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblClosingBalance);
            this.panelControl1.Controls.Add(this.lblOpeningBalance);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 572);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1027, 30);
            this.panelControl1.TabIndex = 3;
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
            // lblOpeningBalance
            // 
            this.lblOpeningBalance.Location = new System.Drawing.Point(110, 9);
            this.lblOpeningBalance.Name = "lblOpeningBalance";
            this.lblOpeningBalance.Text = "Opening balance:";
            // 
            // lblClosingBalance
            // 
            this.lblClosingBalance.Location = new System.Drawing.Point(330, 9);
            this.lblClosingBalance.Name = "lblClosingBalance";
            this.lblClosingBalance.Text = "Closing balance:";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnShow);
            this.panelControl2.Controls.Add(this.pnlDTP);
            this.panelControl2.Controls.Add(this.leDealersList);
            this.panelControl2.Controls.Add(this.lblDealer);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1027, 30);
            this.panelControl2.TabIndex = 0;
            // 
            // lblDealer
            // 
            this.lblDealer.Location = new System.Drawing.Point(8, 8);
            this.lblDealer.Name = "lblDealer";
            this.lblDealer.Text = "Dealer";
            // 
            // leDealersList
            // 
            this.leDealersList.Location = new System.Drawing.Point(50, 5);
            this.leDealersList.Name = "leDealersList";
            this.leDealersList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leDealersList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TradingName", "Dealer")});
            this.leDealersList.Properties.DataSource = this.bsDealerList;
            this.leDealersList.Properties.DisplayMember = "TradingName";
            this.leDealersList.Properties.NullText = "";
            this.leDealersList.Properties.ValueMember = "DealerId";
            this.leDealersList.Size = new System.Drawing.Size(200, 20);
            this.leDealersList.TabIndex = 0;
            // 
            // pnlDTP
            // 
            this.pnlDTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDTP.Location = new System.Drawing.Point(260, 3);
            this.pnlDTP.Name = "pnlDTP";
            this.pnlDTP.Size = new System.Drawing.Size(268, 23);
            this.pnlDTP.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(534, 5);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 20);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // bsDealerList
            // 
            this.bsDealerList.DataSource = typeof(FinDataLib.clsCompanyGroups.DealerList);
            // 
            // grpJournals
            // 
            this.grpJournals.Controls.Add(this.gcJournals);
            this.grpJournals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpJournals.Location = new System.Drawing.Point(0, 30);
            this.grpJournals.Name = "grpJournals";
            this.grpJournals.Size = new System.Drawing.Size(1027, 342);
            this.grpJournals.TabIndex = 1;
            this.grpJournals.Text = "Journals";
            // 
            // gcJournals
            // 
            this.gcJournals.DataSource = this.bsJournals;
            this.gcJournals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcJournals.Location = new System.Drawing.Point(2, 20);
            this.gcJournals.MainView = this.gvJournals;
            this.gcJournals.Name = "gcJournals";
            this.gcJournals.Size = new System.Drawing.Size(1023, 320);
            this.gcJournals.TabIndex = 0;
            this.gcJournals.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvJournals});
            // 
            // bsJournals
            // 
            this.bsJournals.DataSource = typeof(FinAdmin.UserControls.ctrlDealerFinances.JournalLine);
            // 
            // gvJournals
            // 
            this.gvJournals.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJournalDate,
            this.colJournalType,
            this.colReference,
            this.colPaymentRef,
            this.colDebit,
            this.colCredit,
            this.colBalance});
            this.gvJournals.GridControl = this.gcJournals;
            this.gvJournals.Name = "gvJournals";
            this.gvJournals.OptionsBehavior.Editable = false;
            this.gvJournals.OptionsView.ShowFooter = true;
            this.gvJournals.OptionsView.ShowGroupPanel = false;
            // 
            // colJournalDate
            // 
            this.colJournalDate.Caption = "Date";
            this.colJournalDate.DisplayFormat.FormatString = "d";
            this.colJournalDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colJournalDate.FieldName = "JournalDate";
            this.colJournalDate.Name = "colJournalDate";
            this.colJournalDate.Visible = true;
            this.colJournalDate.VisibleIndex = 0;
            // 
            // colJournalType
            // 
            this.colJournalType.Caption = "Journal Type";
            this.colJournalType.FieldName = "JournalType";
            this.colJournalType.Name = "colJournalType";
            this.colJournalType.Visible = true;
            this.colJournalType.VisibleIndex = 1;
            // 
            // colReference
            // 
            this.colReference.Caption = "Reference";
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 2;
            // 
            // colPaymentRef
            // 
            this.colPaymentRef.Caption = "Payment Ref";
            this.colPaymentRef.FieldName = "PaymentRef";
            this.colPaymentRef.Name = "colPaymentRef";
            this.colPaymentRef.Visible = true;
            this.colPaymentRef.VisibleIndex = 3;
            // 
            // colDebit
            // 
            this.colDebit.Caption = "Debit";
            this.colDebit.DisplayFormat.FormatString = "N2";
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.FieldName = "Debit";
            this.colDebit.Name = "colDebit";
            this.colDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:N2}")});
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 4;
            // 
            // colCredit
            // 
            this.colCredit.Caption = "Credit";
            this.colCredit.DisplayFormat.FormatString = "N2";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.FieldName = "Credit";
            this.colCredit.Name = "colCredit";
            this.colCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:N2}")});
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 5;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "Balance";
            this.colBalance.DisplayFormat.FormatString = "N2";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 6;
            // 
            // grpPayments
            // 
            this.grpPayments.Controls.Add(this.gcPayments);
            this.grpPayments.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpPayments.Location = new System.Drawing.Point(0, 372);
            this.grpPayments.Name = "grpPayments";
            this.grpPayments.Size = new System.Drawing.Size(1027, 200);
            this.grpPayments.TabIndex = 2;
            this.grpPayments.Text = "Payments to the dealer";
            // 
            // gcPayments
            // 
            this.gcPayments.DataSource = this.bsPayments;
            this.gcPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPayments.Location = new System.Drawing.Point(2, 20);
            this.gcPayments.MainView = this.gvPayments;
            this.gcPayments.Name = "gcPayments";
            this.gcPayments.Size = new System.Drawing.Size(1023, 178);
            this.gcPayments.TabIndex = 0;
            this.gcPayments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPayments});
            // 
            // bsPayments
            // 
            this.bsPayments.DataSource = typeof(FinDataLib.DealerPayment);
            // 
            // gvPayments
            // 
            this.gvPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaymentDate,
            this.colPaymentPaymentRef,
            this.colTotalAmount,
            this.colPosted,
            this.colByUser});
            this.gvPayments.GridControl = this.gcPayments;
            this.gvPayments.Name = "gvPayments";
            this.gvPayments.OptionsBehavior.Editable = false;
            this.gvPayments.OptionsView.ShowFooter = true;
            this.gvPayments.OptionsView.ShowGroupPanel = false;
            // 
            // colPaymentDate
            // 
            this.colPaymentDate.Caption = "Date";
            this.colPaymentDate.DisplayFormat.FormatString = "d";
            this.colPaymentDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPaymentDate.FieldName = "PaymentDate";
            this.colPaymentDate.Name = "colPaymentDate";
            this.colPaymentDate.Visible = true;
            this.colPaymentDate.VisibleIndex = 0;
            // 
            // colPaymentPaymentRef
            // 
            this.colPaymentPaymentRef.Caption = "Payment Ref";
            this.colPaymentPaymentRef.FieldName = "PaymentRef";
            this.colPaymentPaymentRef.Name = "colPaymentPaymentRef";
            this.colPaymentPaymentRef.Visible = true;
            this.colPaymentPaymentRef.VisibleIndex = 1;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Amount";
            this.colTotalAmount.DisplayFormat.FormatString = "N2";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmount", "{0:N2}")});
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 2;
            // 
            // colPosted
            // 
            this.colPosted.Caption = "Posted";
            this.colPosted.FieldName = "Posted";
            this.colPosted.Name = "colPosted";
            this.colPosted.Visible = true;
            this.colPosted.VisibleIndex = 3;
            // 
            // colByUser
            // 
            this.colByUser.Caption = "By User";
            this.colByUser.FieldName = "ByUser";
            this.colByUser.Name = "colByUser";
            this.colByUser.Visible = true;
            this.colByUser.VisibleIndex = 4;
            // 
            // ctrlDealerFinances
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpJournals);
            this.Controls.Add(this.grpPayments);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlDealerFinances";
            this.Size = new System.Drawing.Size(1027, 602);
            this.Load += new System.EventHandler(this.ctrlDealerFinances_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDealersList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpJournals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcJournals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJournals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJournals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayments)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.grpJournals.ResumeLayout(false);
            this.grpJournals.PerformLayout();
            this.grpPayments.ResumeLayout(false);
            this.grpPayments.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Public: the main window closes the tab through it.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl lblOpeningBalance;
        private DevExpress.XtraEditors.LabelControl lblClosingBalance;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblDealer;
        private DevExpress.XtraEditors.LookUpEdit leDealersList;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private System.Windows.Forms.BindingSource bsDealerList;
        private DevExpress.XtraEditors.GroupControl grpJournals;
        private DevExpress.XtraGrid.GridControl gcJournals;
        private System.Windows.Forms.BindingSource bsJournals;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJournals;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDate;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalType;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentRef;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraEditors.GroupControl grpPayments;
        private DevExpress.XtraGrid.GridControl gcPayments;
        private System.Windows.Forms.BindingSource bsPayments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentPaymentRef;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPosted;
        private DevExpress.XtraGrid.Columns.GridColumn colByUser;
    }
}
