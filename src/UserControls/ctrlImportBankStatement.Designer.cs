namespace FinAdmin.UserControls
{
    partial class ctrlImportBankStatement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlImportBankStatement));
            this.bsBankAccount = new System.Windows.Forms.BindingSource(this.components);
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.bgwProcessList = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadT = new System.ComponentModel.BackgroundWorker();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbtnViewEntity = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnRemoveMappingLine = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEditBSMapping = new DevExpress.XtraBars.BarButtonItem();
            this.bgwLoadExcel = new System.ComponentModel.BackgroundWorker();
            this.bsBankSatementsImport = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtcImports = new DevExpress.XtraTab.XtraTabControl();
            this.tabOFX = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvBSL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReconciled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReconReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMapped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMappingID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSMapping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.lblCountProcess = new DevExpress.XtraEditors.LabelControl();
            this.pgbProcessList = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnImportBankStatement = new DevExpress.XtraEditors.SimpleButton();
            this.tabExcel = new DevExpress.XtraTab.XtraTabPage();
            this.pgpExcel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.ExclControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.pgbExcel = new DevExpress.XtraEditors.ProgressBarControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtcEXcelOrOFX = new DevExpress.XtraTab.XtraTabControl();
            this.tpOFX = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.leBankAccountsRec = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtStatementDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtFinalDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtInitialDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtFileName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnProcessOFXFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenOFXFile = new DevExpress.XtraEditors.SimpleButton();
            this.cmbBankName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tpExcel = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.leBankAccountCX = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.seRowStart = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.btnProcessFile = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbReference = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGroup = new DevExpress.XtraEditors.LabelControl();
            this.cmbDescription = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAmount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.btnOpenFileInv = new DevExpress.XtraEditors.SimpleButton();
            this.lstExcelIndex = new DevExpress.XtraEditors.ListBoxControl();
            this.pnlLeftTop = new DevExpress.XtraEditors.PanelControl();
            this.rgExcOrOFX = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankSatementsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcImports)).BeginInit();
            this.xtcImports.SuspendLayout();
            this.tabOFX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProcessList.Properties)).BeginInit();
            this.tabExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbExcel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEXcelOrOFX)).BeginInit();
            this.xtcEXcelOrOFX.SuspendLayout();
            this.tpOFX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leBankAccountsRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatementDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinalDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInitialDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBankName.Properties)).BeginInit();
            this.tpExcel.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leBankAccountCX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRowStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstExcelIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeftTop)).BeginInit();
            this.pnlLeftTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgExcOrOFX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsBankAccount
            // 
            this.bsBankAccount.DataSource = typeof(FinDataLib.BankAccountsFF);
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            // 
            // bgwProcessList
            // 
            this.bgwProcessList.WorkerReportsProgress = true;
            this.bgwProcessList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProcessList_DoWork);
            this.bgwProcessList.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwProcessList_ProgressChanged);
            this.bgwProcessList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwProcessList_RunWorkerCompleted);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnViewEntity,
            this.bbtnRemoveMappingLine,
            this.bbtnEditBSMapping});
            this.barManager1.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1281, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 510);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1281, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 510);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1281, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 510);
            // 
            // bbtnViewEntity
            // 
            this.bbtnViewEntity.Id = 3;
            this.bbtnViewEntity.Name = "bbtnViewEntity";
            // 
            // bbtnRemoveMappingLine
            // 
            this.bbtnRemoveMappingLine.Id = 4;
            this.bbtnRemoveMappingLine.Name = "bbtnRemoveMappingLine";
            // 
            // bbtnEditBSMapping
            // 
            this.bbtnEditBSMapping.Id = 5;
            this.bbtnEditBSMapping.Name = "bbtnEditBSMapping";
            // 
            // bgwLoadExcel
            // 
            this.bgwLoadExcel.WorkerReportsProgress = true;
            // 
            // bsBankSatementsImport
            // 
            this.bsBankSatementsImport.DataMember = "BankStatements";
            this.bsBankSatementsImport.DataSource = this.bsBankAccount;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 482);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1281, 28);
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
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1281, 482);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.xtcImports);
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1279, 480);
            this.xtraTabPage1.Text = "Import Bankstatement";
            // 
            // xtcImports
            // 
            this.xtcImports.Dock = System.Windows.Forms.DockStyle.Left;
            this.xtcImports.Location = new System.Drawing.Point(226, 0);
            this.xtcImports.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtcImports.Name = "xtcImports";
            this.xtcImports.SelectedTabPage = this.tabOFX;
            this.xtcImports.Size = new System.Drawing.Size(882, 480);
            this.xtcImports.TabIndex = 2;
            this.xtcImports.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabOFX,
            this.tabExcel});
            // 
            // tabOFX
            // 
            this.tabOFX.Controls.Add(this.gridControl1);
            this.tabOFX.Controls.Add(this.progressPanel1);
            this.tabOFX.Controls.Add(this.panelControl5);
            this.tabOFX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabOFX.Name = "tabOFX";
            this.tabOFX.Size = new System.Drawing.Size(880, 451);
            this.tabOFX.Text = "Transaction List";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsBankSatementsImport;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 39);
            this.gridControl1.MainView = this.gvBSL;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(880, 387);
            this.gridControl1.TabIndex = 17;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBSL});
            // 
            // gvBSL
            // 
            this.gvBSL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colBankAccount,
            this.colTransactionID,
            this.colTransactionDate,
            this.colTransactionReference,
            this.colTransactionDescription,
            this.colDebit,
            this.colCredit,
            this.colBalance,
            this.colReconciled,
            this.colReconReference,
            this.colMapped,
            this.colMappingID,
            this.colBSMapping,
            this.colBankAccount1});
            this.gvBSL.DetailHeight = 284;
            this.gvBSL.GridControl = this.gridControl1;
            this.gvBSL.Name = "gvBSL";
            this.gvBSL.OptionsView.ShowGroupPanel = false;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.MinWidth = 21;
            this.colID.Name = "colID";
            this.colID.Width = 81;
            // 
            // colBankAccount
            // 
            this.colBankAccount.FieldName = "BankAccount";
            this.colBankAccount.MinWidth = 21;
            this.colBankAccount.Name = "colBankAccount";
            this.colBankAccount.Width = 81;
            // 
            // colTransactionID
            // 
            this.colTransactionID.FieldName = "TransactionID";
            this.colTransactionID.MinWidth = 21;
            this.colTransactionID.Name = "colTransactionID";
            this.colTransactionID.Width = 81;
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.Caption = "Date";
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
            // colTransactionReference
            // 
            this.colTransactionReference.FieldName = "TransactionReference";
            this.colTransactionReference.MinWidth = 21;
            this.colTransactionReference.Name = "colTransactionReference";
            this.colTransactionReference.Width = 114;
            // 
            // colTransactionDescription
            // 
            this.colTransactionDescription.FieldName = "TransactionDescription";
            this.colTransactionDescription.MinWidth = 21;
            this.colTransactionDescription.Name = "colTransactionDescription";
            this.colTransactionDescription.Visible = true;
            this.colTransactionDescription.VisibleIndex = 1;
            this.colTransactionDescription.Width = 81;
            // 
            // colDebit
            // 
            this.colDebit.DisplayFormat.FormatString = "{0:N2}";
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.FieldName = "Debit";
            this.colDebit.MinWidth = 21;
            this.colDebit.Name = "colDebit";
            this.colDebit.OptionsColumn.AllowEdit = false;
            this.colDebit.OptionsColumn.AllowFocus = false;
            this.colDebit.OptionsColumn.AllowSize = false;
            this.colDebit.OptionsColumn.FixedWidth = true;
            this.colDebit.OptionsColumn.ReadOnly = true;
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 2;
            this.colDebit.Width = 86;
            // 
            // colCredit
            // 
            this.colCredit.DisplayFormat.FormatString = "{0:N2}";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.FieldName = "Credit";
            this.colCredit.MinWidth = 21;
            this.colCredit.Name = "colCredit";
            this.colCredit.OptionsColumn.AllowEdit = false;
            this.colCredit.OptionsColumn.AllowFocus = false;
            this.colCredit.OptionsColumn.AllowSize = false;
            this.colCredit.OptionsColumn.FixedWidth = true;
            this.colCredit.OptionsColumn.ReadOnly = true;
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 3;
            this.colCredit.Width = 86;
            // 
            // colBalance
            // 
            this.colBalance.FieldName = "Balance";
            this.colBalance.MinWidth = 21;
            this.colBalance.Name = "colBalance";
            this.colBalance.Width = 81;
            // 
            // colReconciled
            // 
            this.colReconciled.Caption = "Recon";
            this.colReconciled.FieldName = "Reconciled";
            this.colReconciled.MinWidth = 21;
            this.colReconciled.Name = "colReconciled";
            this.colReconciled.OptionsColumn.AllowEdit = false;
            this.colReconciled.OptionsColumn.AllowFocus = false;
            this.colReconciled.OptionsColumn.AllowSize = false;
            this.colReconciled.OptionsColumn.FixedWidth = true;
            this.colReconciled.OptionsColumn.ReadOnly = true;
            this.colReconciled.Visible = true;
            this.colReconciled.VisibleIndex = 4;
            this.colReconciled.Width = 43;
            // 
            // colReconReference
            // 
            this.colReconReference.FieldName = "ReconReference";
            this.colReconReference.MinWidth = 21;
            this.colReconReference.Name = "colReconReference";
            this.colReconReference.Width = 81;
            // 
            // colMapped
            // 
            this.colMapped.FieldName = "Mapped";
            this.colMapped.MinWidth = 21;
            this.colMapped.Name = "colMapped";
            this.colMapped.OptionsColumn.AllowEdit = false;
            this.colMapped.OptionsColumn.AllowFocus = false;
            this.colMapped.OptionsColumn.AllowSize = false;
            this.colMapped.OptionsColumn.FixedWidth = true;
            this.colMapped.OptionsColumn.ReadOnly = true;
            this.colMapped.Visible = true;
            this.colMapped.VisibleIndex = 5;
            this.colMapped.Width = 51;
            // 
            // colMappingID
            // 
            this.colMappingID.FieldName = "MappingID";
            this.colMappingID.MinWidth = 21;
            this.colMappingID.Name = "colMappingID";
            this.colMappingID.Width = 81;
            // 
            // colBSMapping
            // 
            this.colBSMapping.FieldName = "BSMapping";
            this.colBSMapping.MinWidth = 21;
            this.colBSMapping.Name = "colBSMapping";
            this.colBSMapping.Width = 81;
            // 
            // colBankAccount1
            // 
            this.colBankAccount1.FieldName = "BankAccount1";
            this.colBankAccount1.MinWidth = 21;
            this.colBankAccount1.Name = "colBankAccount1";
            this.colBankAccount1.Width = 81;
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
            this.progressPanel1.Size = new System.Drawing.Size(880, 39);
            this.progressPanel1.TabIndex = 16;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.panelControl6);
            this.panelControl5.Controls.Add(this.btnImportBankStatement);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 426);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(880, 25);
            this.panelControl5.TabIndex = 14;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.lblCountProcess);
            this.panelControl6.Controls.Add(this.pgbProcessList);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(2, 5);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(733, 18);
            this.panelControl6.TabIndex = 6;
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
            this.pgbProcessList.Location = new System.Drawing.Point(317, 0);
            this.pgbProcessList.Name = "pgbProcessList";
            this.pgbProcessList.Size = new System.Drawing.Size(416, 18);
            this.pgbProcessList.TabIndex = 20;
            // 
            // btnImportBankStatement
            // 
            this.btnImportBankStatement.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImportBankStatement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportBankStatement.ImageOptions.Image")));
            this.btnImportBankStatement.Location = new System.Drawing.Point(735, 2);
            this.btnImportBankStatement.Name = "btnImportBankStatement";
            this.btnImportBankStatement.Size = new System.Drawing.Size(143, 21);
            this.btnImportBankStatement.TabIndex = 5;
            this.btnImportBankStatement.Text = "Import Bank Statement";
            this.btnImportBankStatement.Click += new System.EventHandler(this.btnImportBankStatement_Click);
            // 
            // tabExcel
            // 
            this.tabExcel.Controls.Add(this.pgpExcel);
            this.tabExcel.Controls.Add(this.ExclControl);
            this.tabExcel.Controls.Add(this.panelControl4);
            this.tabExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabExcel.Name = "tabExcel";
            this.tabExcel.PageVisible = false;
            this.tabExcel.Size = new System.Drawing.Size(880, 452);
            this.tabExcel.Text = "Excel/CSV  Data";
            // 
            // pgpExcel
            // 
            this.pgpExcel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpExcel.Appearance.Options.UseBackColor = true;
            this.pgpExcel.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pgpExcel.AppearanceCaption.Options.UseFont = true;
            this.pgpExcel.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpExcel.AppearanceDescription.Options.UseFont = true;
            this.pgpExcel.Description = "Processing Data ...";
            this.pgpExcel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpExcel.Location = new System.Drawing.Point(0, 0);
            this.pgpExcel.Name = "pgpExcel";
            this.pgpExcel.Size = new System.Drawing.Size(880, 39);
            this.pgpExcel.TabIndex = 12;
            this.pgpExcel.Text = "progressPanel2";
            this.pgpExcel.Visible = false;
            // 
            // ExclControl
            // 
            this.ExclControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExclControl.Location = new System.Drawing.Point(0, 0);
            this.ExclControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ExclControl.MenuManager = this.barManager1;
            this.ExclControl.Name = "ExclControl";
            this.ExclControl.Size = new System.Drawing.Size(880, 430);
            this.ExclControl.TabIndex = 2;
            this.ExclControl.Text = "spreadsheetControl1";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lblCount);
            this.panelControl4.Controls.Add(this.pgbExcel);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 430);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(880, 22);
            this.panelControl4.TabIndex = 1;
            // 
            // lblCount
            // 
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCount.Location = new System.Drawing.Point(2, 2);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(28, 13);
            this.lblCount.TabIndex = 21;
            this.lblCount.Text = "1 of 1";
            // 
            // pgbExcel
            // 
            this.pgbExcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgbExcel.Location = new System.Drawing.Point(421, 2);
            this.pgbExcel.Name = "pgbExcel";
            this.pgbExcel.Size = new System.Drawing.Size(457, 18);
            this.pgbExcel.TabIndex = 20;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtcEXcelOrOFX);
            this.panelControl2.Controls.Add(this.pnlLeftTop);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(226, 480);
            this.panelControl2.TabIndex = 1;
            // 
            // xtcEXcelOrOFX
            // 
            this.xtcEXcelOrOFX.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtcEXcelOrOFX.Appearance.Options.UseBackColor = true;
            this.xtcEXcelOrOFX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcEXcelOrOFX.Location = new System.Drawing.Point(2, 28);
            this.xtcEXcelOrOFX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtcEXcelOrOFX.Name = "xtcEXcelOrOFX";
            this.xtcEXcelOrOFX.SelectedTabPage = this.tpOFX;
            this.xtcEXcelOrOFX.Size = new System.Drawing.Size(222, 450);
            this.xtcEXcelOrOFX.TabIndex = 2;
            this.xtcEXcelOrOFX.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpOFX,
            this.tpExcel});
            // 
            // tpOFX
            // 
            this.tpOFX.Controls.Add(this.panelControl9);
            this.tpOFX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpOFX.Name = "tpOFX";
            this.tpOFX.Size = new System.Drawing.Size(220, 421);
            this.tpOFX.Text = "OFX";
            // 
            // panelControl9
            // 
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.leBankAccountsRec);
            this.panelControl9.Controls.Add(this.labelControl9);
            this.panelControl9.Controls.Add(this.txtStatementDate);
            this.panelControl9.Controls.Add(this.labelControl17);
            this.panelControl9.Controls.Add(this.txtFinalDate);
            this.panelControl9.Controls.Add(this.labelControl16);
            this.panelControl9.Controls.Add(this.txtInitialDate);
            this.panelControl9.Controls.Add(this.labelControl15);
            this.panelControl9.Controls.Add(this.txtAccountCode);
            this.panelControl9.Controls.Add(this.labelControl14);
            this.panelControl9.Controls.Add(this.txtAccountType);
            this.panelControl9.Controls.Add(this.labelControl12);
            this.panelControl9.Controls.Add(this.txtFileName);
            this.panelControl9.Controls.Add(this.labelControl5);
            this.panelControl9.Controls.Add(this.btnProcessOFXFile);
            this.panelControl9.Controls.Add(this.btnOpenOFXFile);
            this.panelControl9.Controls.Add(this.cmbBankName);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(222, 421);
            this.panelControl9.TabIndex = 21;
            // 
            // leBankAccountsRec
            // 
            this.leBankAccountsRec.Location = new System.Drawing.Point(95, 37);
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
            this.leBankAccountsRec.Size = new System.Drawing.Size(117, 20);
            this.leBankAccountsRec.TabIndex = 86;
            this.leBankAccountsRec.EditValueChanged += new System.EventHandler(this.leBankAccountsRec_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(25, 39);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(65, 13);
            this.labelControl9.TabIndex = 85;
            this.labelControl9.Text = "Bank Account";
            // 
            // txtStatementDate
            // 
            this.txtStatementDate.Location = new System.Drawing.Point(95, 247);
            this.txtStatementDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStatementDate.Name = "txtStatementDate";
            this.txtStatementDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtStatementDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtStatementDate.Properties.ReadOnly = true;
            this.txtStatementDate.Size = new System.Drawing.Size(117, 20);
            this.txtStatementDate.TabIndex = 82;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(14, 249);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(76, 13);
            this.labelControl17.TabIndex = 83;
            this.labelControl17.Text = "Statement Date";
            // 
            // txtFinalDate
            // 
            this.txtFinalDate.Location = new System.Drawing.Point(95, 224);
            this.txtFinalDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFinalDate.Name = "txtFinalDate";
            this.txtFinalDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtFinalDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtFinalDate.Properties.ReadOnly = true;
            this.txtFinalDate.Size = new System.Drawing.Size(117, 20);
            this.txtFinalDate.TabIndex = 80;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(51, 227);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(38, 13);
            this.labelControl16.TabIndex = 81;
            this.labelControl16.Text = "Date To";
            // 
            // txtInitialDate
            // 
            this.txtInitialDate.Location = new System.Drawing.Point(95, 202);
            this.txtInitialDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtInitialDate.Name = "txtInitialDate";
            this.txtInitialDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtInitialDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtInitialDate.Properties.ReadOnly = true;
            this.txtInitialDate.Size = new System.Drawing.Size(117, 20);
            this.txtInitialDate.TabIndex = 78;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(39, 204);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(50, 13);
            this.labelControl15.TabIndex = 79;
            this.labelControl15.Text = "Date From";
            // 
            // txtAccountCode
            // 
            this.txtAccountCode.Location = new System.Drawing.Point(95, 179);
            this.txtAccountCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccountCode.Name = "txtAccountCode";
            this.txtAccountCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtAccountCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAccountCode.Properties.ReadOnly = true;
            this.txtAccountCode.Size = new System.Drawing.Size(117, 20);
            this.txtAccountCode.TabIndex = 76;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(23, 181);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(67, 13);
            this.labelControl14.TabIndex = 77;
            this.labelControl14.Text = "Account Code";
            // 
            // txtAccountType
            // 
            this.txtAccountType.Location = new System.Drawing.Point(95, 156);
            this.txtAccountType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccountType.Name = "txtAccountType";
            this.txtAccountType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtAccountType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAccountType.Properties.ReadOnly = true;
            this.txtAccountType.Size = new System.Drawing.Size(117, 20);
            this.txtAccountType.TabIndex = 74;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(24, 158);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(66, 13);
            this.labelControl12.TabIndex = 75;
            this.labelControl12.Text = "Account Type";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(9, 89);
            this.txtFileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(204, 20);
            this.txtFileName.TabIndex = 73;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(33, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 13);
            this.labelControl5.TabIndex = 66;
            this.labelControl5.Text = "Select Bank";
            // 
            // btnProcessOFXFile
            // 
            this.btnProcessOFXFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessOFXFile.ImageOptions.Image")));
            this.btnProcessOFXFile.Location = new System.Drawing.Point(9, 120);
            this.btnProcessOFXFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcessOFXFile.Name = "btnProcessOFXFile";
            this.btnProcessOFXFile.Size = new System.Drawing.Size(204, 23);
            this.btnProcessOFXFile.TabIndex = 18;
            this.btnProcessOFXFile.Text = "Process OFX File";
            this.btnProcessOFXFile.Click += new System.EventHandler(this.btnProcessOFXFile_Click);
            // 
            // btnOpenOFXFile
            // 
            this.btnOpenOFXFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenOFXFile.ImageOptions.Image")));
            this.btnOpenOFXFile.Location = new System.Drawing.Point(95, 61);
            this.btnOpenOFXFile.Name = "btnOpenOFXFile";
            this.btnOpenOFXFile.Size = new System.Drawing.Size(117, 23);
            this.btnOpenOFXFile.TabIndex = 17;
            this.btnOpenOFXFile.Text = "Open OFX File";
            this.btnOpenOFXFile.Click += new System.EventHandler(this.btnOpenOFXFile_Click);
            // 
            // cmbBankName
            // 
            this.cmbBankName.EditValue = "";
            this.cmbBankName.Location = new System.Drawing.Point(95, 13);
            this.cmbBankName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbBankName.Name = "cmbBankName";
            this.cmbBankName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBankName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBankName.Size = new System.Drawing.Size(117, 20);
            this.cmbBankName.TabIndex = 19;
            // 
            // tpExcel
            // 
            this.tpExcel.Controls.Add(this.xtraScrollableControl1);
            this.tpExcel.Controls.Add(this.panelControl8);
            this.tpExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpExcel.Name = "tpExcel";
            this.tpExcel.Size = new System.Drawing.Size(221, 423);
            this.tpExcel.Text = "Excel";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.leBankAccountCX);
            this.xtraScrollableControl1.Controls.Add(this.labelControl8);
            this.xtraScrollableControl1.Controls.Add(this.seRowStart);
            this.xtraScrollableControl1.Controls.Add(this.labelControl13);
            this.xtraScrollableControl1.Controls.Add(this.btnProcessFile);
            this.xtraScrollableControl1.Controls.Add(this.labelControl3);
            this.xtraScrollableControl1.Controls.Add(this.cmbDate);
            this.xtraScrollableControl1.Controls.Add(this.labelControl4);
            this.xtraScrollableControl1.Controls.Add(this.cmbReference);
            this.xtraScrollableControl1.Controls.Add(this.lblGroup);
            this.xtraScrollableControl1.Controls.Add(this.cmbDescription);
            this.xtraScrollableControl1.Controls.Add(this.labelControl1);
            this.xtraScrollableControl1.Controls.Add(this.cmbAmount);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.FireScrollEventOnMouseWheel = true;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 78);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(221, 345);
            this.xtraScrollableControl1.TabIndex = 7;
            // 
            // leBankAccountCX
            // 
            this.leBankAccountCX.EditValue = "Select a Bank Acount";
            this.leBankAccountCX.Location = new System.Drawing.Point(84, 6);
            this.leBankAccountCX.Name = "leBankAccountCX";
            this.leBankAccountCX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leBankAccountCX.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Account_Name", "Bank Account", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.True)});
            this.leBankAccountCX.Properties.DataSource = this.bsBankAccount;
            this.leBankAccountCX.Properties.DisplayMember = "Account_Name";
            this.leBankAccountCX.Properties.DropDownRows = 5;
            this.leBankAccountCX.Properties.ShowFooter = false;
            this.leBankAccountCX.Properties.ValueMember = "Account_Name";
            this.leBankAccountCX.Size = new System.Drawing.Size(131, 20);
            this.leBankAccountCX.TabIndex = 85;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(14, 9);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(65, 13);
            this.labelControl8.TabIndex = 65;
            this.labelControl8.Text = "Bank Account";
            // 
            // seRowStart
            // 
            this.seRowStart.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seRowStart.Location = new System.Drawing.Point(169, 133);
            this.seRowStart.Name = "seRowStart";
            this.seRowStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seRowStart.Size = new System.Drawing.Size(46, 20);
            this.seRowStart.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(84, 137);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(61, 13);
            this.labelControl13.TabIndex = 44;
            this.labelControl13.Text = "Start at Row";
            // 
            // btnProcessFile
            // 
            this.btnProcessFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessFile.ImageOptions.Image")));
            this.btnProcessFile.Location = new System.Drawing.Point(84, 156);
            this.btnProcessFile.Name = "btnProcessFile";
            this.btnProcessFile.Size = new System.Drawing.Size(131, 23);
            this.btnProcessFile.TabIndex = 43;
            this.btnProcessFile.Text = "Process Excel File";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(57, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(23, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Date";
            // 
            // cmbDate
            // 
            this.cmbDate.Location = new System.Drawing.Point(84, 31);
            this.cmbDate.Name = "cmbDate";
            this.cmbDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDate.Size = new System.Drawing.Size(132, 20);
            this.cmbDate.TabIndex = 19;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(25, 85);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "Description";
            // 
            // cmbReference
            // 
            this.cmbReference.Location = new System.Drawing.Point(84, 57);
            this.cmbReference.Name = "cmbReference";
            this.cmbReference.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReference.Size = new System.Drawing.Size(132, 20);
            this.cmbReference.TabIndex = 21;
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(29, 59);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(50, 13);
            this.lblGroup.TabIndex = 22;
            this.lblGroup.Text = "Reference";
            // 
            // cmbDescription
            // 
            this.cmbDescription.Location = new System.Drawing.Point(84, 83);
            this.cmbDescription.Name = "cmbDescription";
            this.cmbDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDescription.Size = new System.Drawing.Size(132, 20);
            this.cmbDescription.TabIndex = 23;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(41, 111);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Amount";
            // 
            // cmbAmount
            // 
            this.cmbAmount.Location = new System.Drawing.Point(84, 109);
            this.cmbAmount.Name = "cmbAmount";
            this.cmbAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAmount.Size = new System.Drawing.Size(132, 20);
            this.cmbAmount.TabIndex = 25;
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.btnOpenFileInv);
            this.panelControl8.Controls.Add(this.lstExcelIndex);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(221, 78);
            this.panelControl8.TabIndex = 6;
            // 
            // btnOpenFileInv
            // 
            this.btnOpenFileInv.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFileInv.ImageOptions.Image")));
            this.btnOpenFileInv.Location = new System.Drawing.Point(9, 2);
            this.btnOpenFileInv.Name = "btnOpenFileInv";
            this.btnOpenFileInv.Size = new System.Drawing.Size(137, 23);
            this.btnOpenFileInv.TabIndex = 16;
            this.btnOpenFileInv.Text = "Open Excel/CSV File";
            this.btnOpenFileInv.Click += new System.EventHandler(this.btnOpenFileInv_Click);
            // 
            // lstExcelIndex
            // 
            this.lstExcelIndex.Location = new System.Drawing.Point(9, 28);
            this.lstExcelIndex.Name = "lstExcelIndex";
            this.lstExcelIndex.Size = new System.Drawing.Size(207, 45);
            this.lstExcelIndex.TabIndex = 17;
            // 
            // pnlLeftTop
            // 
            this.pnlLeftTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLeftTop.Controls.Add(this.rgExcOrOFX);
            this.pnlLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLeftTop.Location = new System.Drawing.Point(2, 2);
            this.pnlLeftTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlLeftTop.Name = "pnlLeftTop";
            this.pnlLeftTop.Size = new System.Drawing.Size(222, 26);
            this.pnlLeftTop.TabIndex = 2;
            // 
            // rgExcOrOFX
            // 
            this.rgExcOrOFX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgExcOrOFX.Location = new System.Drawing.Point(0, 0);
            this.rgExcOrOFX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgExcOrOFX.Name = "rgExcOrOFX";
            this.rgExcOrOFX.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgExcOrOFX.Properties.Appearance.Options.UseBackColor = true;
            this.rgExcOrOFX.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OFX"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Excel/CSV")});
            this.rgExcOrOFX.Size = new System.Drawing.Size(222, 26);
            this.rgExcOrOFX.TabIndex = 2;
            this.rgExcOrOFX.SelectedIndexChanged += new System.EventHandler(this.rgExcOrOFX_SelectedIndexChanged);
            // 
            // ctrlImportBankStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ctrlImportBankStatement";
            this.Size = new System.Drawing.Size(1281, 510);
            this.Load += new System.EventHandler(this.ctrlImportBankStatement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankSatementsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcImports)).EndInit();
            this.xtcImports.ResumeLayout(false);
            this.tabOFX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProcessList.Properties)).EndInit();
            this.tabExcel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbExcel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEXcelOrOFX)).EndInit();
            this.xtcEXcelOrOFX.ResumeLayout(false);
            this.tpOFX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leBankAccountsRec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatementDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinalDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInitialDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBankName.Properties)).EndInit();
            this.tpExcel.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leBankAccountCX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRowStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstExcelIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeftTop)).EndInit();
            this.pnlLeftTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgExcOrOFX.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.BindingSource bsBankAccount;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private System.ComponentModel.BackgroundWorker bgwProcessList;
        private System.ComponentModel.BackgroundWorker bgwLoadT;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbtnViewEntity;
        private DevExpress.XtraBars.BarButtonItem bbtnRemoveMappingLine;
        private DevExpress.XtraBars.BarButtonItem bbtnEditBSMapping;
        private System.ComponentModel.BackgroundWorker bgwLoadExcel;
        private System.Windows.Forms.BindingSource bsBankSatementsImport;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl xtcImports;
        private DevExpress.XtraTab.XtraTabPage tabOFX;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBSL;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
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
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl lblCountProcess;
        private DevExpress.XtraEditors.ProgressBarControl pgbProcessList;
        private DevExpress.XtraEditors.SimpleButton btnImportBankStatement;
        private DevExpress.XtraTab.XtraTabPage tabExcel;
        private DevExpress.XtraWaitForm.ProgressPanel pgpExcel;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl ExclControl;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.ProgressBarControl pgbExcel;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl xtcEXcelOrOFX;
        private DevExpress.XtraTab.XtraTabPage tpOFX;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtStatementDate;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtFinalDate;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtInitialDate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtAccountCode;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtAccountType;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtFileName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnProcessOFXFile;
        public DevExpress.XtraEditors.SimpleButton btnOpenOFXFile;
        private DevExpress.XtraTab.XtraTabPage tpExcel;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LookUpEdit leBankAccountCX;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.SpinEdit seRowStart;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.SimpleButton btnProcessFile;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.ComboBoxEdit cmbDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.ComboBoxEdit cmbReference;
        private DevExpress.XtraEditors.LabelControl lblGroup;
        public DevExpress.XtraEditors.ComboBoxEdit cmbDescription;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.ComboBoxEdit cmbAmount;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        public DevExpress.XtraEditors.SimpleButton btnOpenFileInv;
        public DevExpress.XtraEditors.ListBoxControl lstExcelIndex;
        private DevExpress.XtraEditors.PanelControl pnlLeftTop;
        private DevExpress.XtraEditors.RadioGroup rgExcOrOFX;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBankName;
        private DevExpress.XtraEditors.LookUpEdit leBankAccountsRec;
    }
}
