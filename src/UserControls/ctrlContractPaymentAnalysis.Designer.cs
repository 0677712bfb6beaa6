namespace FinAdmin.UserControls
{
    partial class ctrlContractPaymentAnalysis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlContractPaymentAnalysis));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnProcessReport = new DevExpress.XtraEditors.SimpleButton();
            this.rgUnPaid = new DevExpress.XtraEditors.RadioGroup();
            this.pnlDT = new DevExpress.XtraEditors.PanelControl();
            this.bsContractPaymentImport = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvContracts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLayById = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDuplicate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsContractPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsContractCancelled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpPayments = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwLoadReport = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgUnPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContractPaymentImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvContracts)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 536);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1123, 28);
            this.panelControl1.TabIndex = 7;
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
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnProcessReport);
            this.panelControl2.Controls.Add(this.rgUnPaid);
            this.panelControl2.Controls.Add(this.pnlDT);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1123, 34);
            this.panelControl2.TabIndex = 8;
            // 
            // btnProcessReport
            // 
            this.btnProcessReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessReport.ImageOptions.Image")));
            this.btnProcessReport.Location = new System.Drawing.Point(812, 9);
            this.btnProcessReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcessReport.Name = "btnProcessReport";
            this.btnProcessReport.Size = new System.Drawing.Size(118, 20);
            this.btnProcessReport.TabIndex = 169;
            this.btnProcessReport.Text = "Process Report";
            this.btnProcessReport.Click += new System.EventHandler(this.btnProcessReport_Click);
            // 
            // rgUnPaid
            // 
            this.rgUnPaid.Location = new System.Drawing.Point(294, 4);
            this.rgUnPaid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgUnPaid.Name = "rgUnPaid";
            this.rgUnPaid.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgUnPaid.Properties.Appearance.Options.UseBackColor = true;
            this.rgUnPaid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgUnPaid.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "UnPaid"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Paid", true, null, "Active"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cancelled"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cancelled && Paid"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Duplicate Payments")});
            this.rgUnPaid.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rgUnPaid.Size = new System.Drawing.Size(468, 30);
            this.rgUnPaid.TabIndex = 168;
            this.rgUnPaid.SelectedIndexChanged += new System.EventHandler(this.rgUnPaid_SelectedIndexChanged);
            // 
            // pnlDT
            // 
            this.pnlDT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDT.Location = new System.Drawing.Point(9, 4);
            this.pnlDT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlDT.Name = "pnlDT";
            this.pnlDT.Size = new System.Drawing.Size(267, 24);
            this.pnlDT.TabIndex = 11;
            // 
            // bsContractPaymentImport
            // 
            this.bsContractPaymentImport.DataSource = typeof(FinDataLib.Classes.clsDealerPayments.ContractPaymentImport);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsContractPaymentImport;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 34);
            this.gridControl1.MainView = this.gvContracts;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1123, 502);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvContracts});
            // 
            // gvContracts
            // 
            this.gvContracts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLayById,
            this.colDealer,
            this.colTransactionDate,
            this.colClientID,
            this.colPaymentAmount,
            this.colIsPaid,
            this.colPaymentDate,
            this.colPaymentMethod,
            this.colIsDuplicate,
            this.colIsContractPaid,
            this.colPaymentRef,
            this.colIsContractCancelled});
            this.gvContracts.GridControl = this.gridControl1;
            this.gvContracts.Name = "gvContracts";
            this.gvContracts.OptionsView.ShowGroupPanel = false;
            // 
            // colLayById
            // 
            this.colLayById.Caption = "LB ID";
            this.colLayById.FieldName = "LayById";
            this.colLayById.Name = "colLayById";
            this.colLayById.Visible = true;
            this.colLayById.VisibleIndex = 0;
            this.colLayById.Width = 104;
            // 
            // colDealer
            // 
            this.colDealer.FieldName = "Dealer";
            this.colDealer.Name = "colDealer";
            this.colDealer.Visible = true;
            this.colDealer.VisibleIndex = 1;
            this.colDealer.Width = 104;
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.Caption = "Date";
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 2;
            this.colTransactionDate.Width = 104;
            // 
            // colClientID
            // 
            this.colClientID.Caption = "ID";
            this.colClientID.FieldName = "ClientID";
            this.colClientID.Name = "colClientID";
            this.colClientID.Visible = true;
            this.colClientID.VisibleIndex = 3;
            this.colClientID.Width = 104;
            // 
            // colPaymentAmount
            // 
            this.colPaymentAmount.Caption = "Amount";
            this.colPaymentAmount.FieldName = "PaymentAmount";
            this.colPaymentAmount.Name = "colPaymentAmount";
            this.colPaymentAmount.Visible = true;
            this.colPaymentAmount.VisibleIndex = 4;
            this.colPaymentAmount.Width = 104;
            // 
            // colIsPaid
            // 
            this.colIsPaid.Caption = "Paid";
            this.colIsPaid.FieldName = "IsPaid";
            this.colIsPaid.Name = "colIsPaid";
            this.colIsPaid.Visible = true;
            this.colIsPaid.VisibleIndex = 5;
            this.colIsPaid.Width = 104;
            // 
            // colPaymentDate
            // 
            this.colPaymentDate.FieldName = "PaymentDate";
            this.colPaymentDate.Name = "colPaymentDate";
            this.colPaymentDate.Visible = true;
            this.colPaymentDate.VisibleIndex = 6;
            this.colPaymentDate.Width = 104;
            // 
            // colPaymentMethod
            // 
            this.colPaymentMethod.Caption = "Method";
            this.colPaymentMethod.FieldName = "PaymentMethod";
            this.colPaymentMethod.Name = "colPaymentMethod";
            this.colPaymentMethod.Visible = true;
            this.colPaymentMethod.VisibleIndex = 7;
            this.colPaymentMethod.Width = 286;
            // 
            // colIsDuplicate
            // 
            this.colIsDuplicate.Caption = "Duplicate";
            this.colIsDuplicate.FieldName = "IsDuplicate";
            this.colIsDuplicate.Name = "colIsDuplicate";
            this.colIsDuplicate.Visible = true;
            this.colIsDuplicate.VisibleIndex = 8;
            this.colIsDuplicate.Width = 51;
            // 
            // colIsContractPaid
            // 
            this.colIsContractPaid.Caption = "DB Paid";
            this.colIsContractPaid.FieldName = "IsContractPaid";
            this.colIsContractPaid.Name = "colIsContractPaid";
            this.colIsContractPaid.Visible = true;
            this.colIsContractPaid.VisibleIndex = 9;
            this.colIsContractPaid.Width = 46;
            // 
            // colPaymentRef
            // 
            this.colPaymentRef.FieldName = "PaymentRef";
            this.colPaymentRef.Name = "colPaymentRef";
            this.colPaymentRef.Visible = true;
            this.colPaymentRef.VisibleIndex = 10;
            this.colPaymentRef.Width = 86;
            // 
            // colIsContractCancelled
            // 
            this.colIsContractCancelled.Caption = "Cancelled";
            this.colIsContractCancelled.FieldName = "IsContractCancelled";
            this.colIsContractCancelled.Name = "colIsContractCancelled";
            this.colIsContractCancelled.Visible = true;
            this.colIsContractCancelled.VisibleIndex = 11;
            this.colIsContractCancelled.Width = 74;
            // 
            // pgpPayments
            // 
            this.pgpPayments.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpPayments.Appearance.Options.UseBackColor = true;
            this.pgpPayments.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pgpPayments.AppearanceCaption.Options.UseFont = true;
            this.pgpPayments.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpPayments.AppearanceDescription.Options.UseFont = true;
            this.pgpPayments.Description = "Processing Data ...";
            this.pgpPayments.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpPayments.Location = new System.Drawing.Point(0, 34);
            this.pgpPayments.Name = "pgpPayments";
            this.pgpPayments.Size = new System.Drawing.Size(1123, 39);
            this.pgpPayments.TabIndex = 16;
            this.pgpPayments.Text = "progressPanel1";
            this.pgpPayments.Visible = false;
            // 
            // bgwLoadReport
            // 
            this.bgwLoadReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadReport_DoWork);
            this.bgwLoadReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadReport_RunWorkerCompleted);
            // 
            // ctrlContractPaymentAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpPayments);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlContractPaymentAnalysis";
            this.Size = new System.Drawing.Size(1123, 564);
            this.Load += new System.EventHandler(this.ctrlContractPaymentAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgUnPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContractPaymentImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvContracts)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlDT;
        private DevExpress.XtraEditors.RadioGroup rgUnPaid;
        private System.Windows.Forms.BindingSource bsContractPaymentImport;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvContracts;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById;
        private DevExpress.XtraGrid.Columns.GridColumn colDealer;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colClientID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDuplicate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsContractPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentRef;
        private DevExpress.XtraGrid.Columns.GridColumn colIsContractCancelled;
        private DevExpress.XtraWaitForm.ProgressPanel pgpPayments;
        private DevExpress.XtraEditors.SimpleButton btnProcessReport;
        private System.ComponentModel.BackgroundWorker bgwLoadReport;
    }
}
