namespace FinAdmin.UserControls
{
    partial class ctrlExelPaymentImporter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlExelPaymentImporter));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtImport = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.sscTransactions = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnProcessFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenFileInv = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtcICC = new DevExpress.XtraTab.XtraTabControl();
            this.xtContracts = new DevExpress.XtraTab.XtraTabPage();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsContractPaymentImport = new System.Windows.Forms.BindingSource(this.components);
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
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.lblCountProcess = new DevExpress.XtraEditors.LabelControl();
            this.pgbProcessList = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnAnalize = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportTransactions = new DevExpress.XtraEditors.SimpleButton();
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.bgwAnalize = new System.ComponentModel.BackgroundWorker();
            this.bgwImport = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtImport)).BeginInit();
            this.xtImport.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcICC)).BeginInit();
            this.xtcICC.SuspendLayout();
            this.xtContracts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContractPaymentImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvContracts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProcessList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 574);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1252, 28);
            this.panelControl1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 24);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // xtImport
            // 
            this.xtImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtImport.Location = new System.Drawing.Point(0, 0);
            this.xtImport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtImport.Name = "xtImport";
            this.xtImport.SelectedTabPage = this.xtraTabPage1;
            this.xtImport.Size = new System.Drawing.Size(1252, 574);
            this.xtImport.TabIndex = 5;
            this.xtImport.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.sscTransactions);
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1250, 545);
            this.xtraTabPage1.Text = "Excel / CSV Data";
            // 
            // sscTransactions
            // 
            this.sscTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sscTransactions.Location = new System.Drawing.Point(0, 0);
            this.sscTransactions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sscTransactions.Name = "sscTransactions";
            this.sscTransactions.Size = new System.Drawing.Size(1250, 521);
            this.sscTransactions.TabIndex = 3;
            this.sscTransactions.Text = "spreadsheetControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnProcessFile);
            this.panelControl2.Controls.Add(this.btnOpenFileInv);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 521);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1250, 24);
            this.panelControl2.TabIndex = 2;
            // 
            // btnProcessFile
            // 
            this.btnProcessFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnProcessFile.Enabled = false;
            this.btnProcessFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessFile.ImageOptions.Image")));
            this.btnProcessFile.Location = new System.Drawing.Point(139, 2);
            this.btnProcessFile.Name = "btnProcessFile";
            this.btnProcessFile.Size = new System.Drawing.Size(131, 20);
            this.btnProcessFile.TabIndex = 44;
            this.btnProcessFile.Text = "Process Excel File";
            this.btnProcessFile.Click += new System.EventHandler(this.btnProcessFile_Click);
            // 
            // btnOpenFileInv
            // 
            this.btnOpenFileInv.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOpenFileInv.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFileInv.ImageOptions.Image")));
            this.btnOpenFileInv.Location = new System.Drawing.Point(2, 2);
            this.btnOpenFileInv.Name = "btnOpenFileInv";
            this.btnOpenFileInv.Size = new System.Drawing.Size(137, 20);
            this.btnOpenFileInv.TabIndex = 17;
            this.btnOpenFileInv.Text = "Open Excel/CSV File";
            this.btnOpenFileInv.Click += new System.EventHandler(this.btnOpenFileInv_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.xtcICC);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1250, 545);
            this.xtraTabPage2.Text = "Processed Data";
            // 
            // xtcICC
            // 
            this.xtcICC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcICC.Location = new System.Drawing.Point(0, 0);
            this.xtcICC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtcICC.Name = "xtcICC";
            this.xtcICC.SelectedTabPage = this.xtContracts;
            this.xtcICC.Size = new System.Drawing.Size(1250, 521);
            this.xtcICC.TabIndex = 15;
            this.xtcICC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtContracts});
            // 
            // xtContracts
            // 
            this.xtContracts.Controls.Add(this.progressPanel1);
            this.xtContracts.Controls.Add(this.gridControl1);
            this.xtContracts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtContracts.Name = "xtContracts";
            this.xtContracts.Size = new System.Drawing.Size(1248, 492);
            this.xtContracts.Text = "Contracts";
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Description = "Processing Data ...";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressPanel1.Location = new System.Drawing.Point(0, 0);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(1248, 39);
            this.progressPanel1.TabIndex = 15;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsContractPaymentImport;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gvContracts;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1248, 492);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvContracts});
            // 
            // bsContractPaymentImport
            // 
            this.bsContractPaymentImport.DataSource = typeof(FinDataLib.Classes.clsDealerPayments.ContractPaymentImport);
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
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl6);
            this.panelControl3.Controls.Add(this.btnImportTransactions);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 521);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1250, 24);
            this.panelControl3.TabIndex = 0;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.lblCountProcess);
            this.panelControl6.Controls.Add(this.pgbProcessList);
            this.panelControl6.Controls.Add(this.btnAnalize);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(2, 4);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1146, 18);
            this.panelControl6.TabIndex = 8;
            // 
            // lblCountProcess
            // 
            this.lblCountProcess.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCountProcess.Location = new System.Drawing.Point(0, 0);
            this.lblCountProcess.Name = "lblCountProcess";
            this.lblCountProcess.Size = new System.Drawing.Size(28, 13);
            this.lblCountProcess.TabIndex = 21;
            this.lblCountProcess.Text = "1 of 1";
            // 
            // pgbProcessList
            // 
            this.pgbProcessList.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgbProcessList.Location = new System.Drawing.Point(618, 0);
            this.pgbProcessList.Name = "pgbProcessList";
            this.pgbProcessList.Size = new System.Drawing.Size(416, 18);
            this.pgbProcessList.TabIndex = 20;
            // 
            // btnAnalize
            // 
            this.btnAnalize.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAnalize.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAnalize.ImageOptions.Image")));
            this.btnAnalize.Location = new System.Drawing.Point(1034, 0);
            this.btnAnalize.Name = "btnAnalize";
            this.btnAnalize.Size = new System.Drawing.Size(112, 18);
            this.btnAnalize.TabIndex = 22;
            this.btnAnalize.Text = "Analize Payments";
            this.btnAnalize.Visible = false;
            this.btnAnalize.Click += new System.EventHandler(this.btnAnalize_Click);
            // 
            // btnImportTransactions
            // 
            this.btnImportTransactions.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImportTransactions.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportTransactions.ImageOptions.Image")));
            this.btnImportTransactions.Location = new System.Drawing.Point(1148, 2);
            this.btnImportTransactions.Name = "btnImportTransactions";
            this.btnImportTransactions.Size = new System.Drawing.Size(100, 20);
            this.btnImportTransactions.TabIndex = 7;
            this.btnImportTransactions.Text = "Import Data";
            this.btnImportTransactions.Visible = false;
            this.btnImportTransactions.Click += new System.EventHandler(this.btnImportTransactions_Click);
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            // 
            // bgwAnalize
            // 
            this.bgwAnalize.WorkerReportsProgress = true;
            this.bgwAnalize.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwAnalize_DoWork);
            this.bgwAnalize.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwAnalize_ProgressChanged);
            this.bgwAnalize.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwAnalize_RunWorkerCompleted);
            // 
            // bgwImport
            // 
            this.bgwImport.WorkerReportsProgress = true;
            this.bgwImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImport_DoWork);
            this.bgwImport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwImport_ProgressChanged);
            this.bgwImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImport_RunWorkerCompleted);
            // 
            // ctrlExelPaymentImporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtImport);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlExelPaymentImporter";
            this.Size = new System.Drawing.Size(1252, 602);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtImport)).EndInit();
            this.xtImport.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcICC)).EndInit();
            this.xtcICC.ResumeLayout(false);
            this.xtContracts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContractPaymentImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvContracts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProcessList.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraTab.XtraTabControl xtImport;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl sscTransactions;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraEditors.SimpleButton btnProcessFile;
        public DevExpress.XtraEditors.SimpleButton btnOpenFileInv;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabControl xtcICC;
        private DevExpress.XtraTab.XtraTabPage xtContracts;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl lblCountProcess;
        private DevExpress.XtraEditors.ProgressBarControl pgbProcessList;
        private DevExpress.XtraEditors.SimpleButton btnImportTransactions;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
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
        private DevExpress.XtraEditors.SimpleButton btnAnalize;
        private System.ComponentModel.BackgroundWorker bgwAnalize;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsContractCancelled;
        private System.ComponentModel.BackgroundWorker bgwImport;
    }
}
