namespace FinAdmin.UserControls
{
    partial class ctrlBankStatementMapping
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlBankStatementMapping));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colMappedBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSplit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsBankAccount = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.pgpLoading = new DevExpress.XtraWaitForm.ProgressPanel();
            this.rgBSFilter = new DevExpress.XtraEditors.RadioGroup();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.leBankAccountsRec = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.bsBankStatements = new System.Windows.Forms.BindingSource(this.components);
            this.bsMapping = new System.Windows.Forms.BindingSource(this.components);
            this.bsMappingLine = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gvMapping = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCDG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntityNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccRecordsOnly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnableAutoFind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoFindString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.leMappings = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gvMappingLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMappingID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccBSMapping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.btnAutoMappings = new DevExpress.XtraEditors.SimpleButton();
            this.pnlMapping = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveMapping = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearchFor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCDG = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.pgpBankStatment = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcBankStatements = new DevExpress.XtraGrid.GridControl();
            this.bsBankStatementFiltered = new System.Windows.Forms.BindingSource(this.components);
            this.gvBankStatements = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReconBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSplitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.lblCountBS = new DevExpress.XtraEditors.LabelControl();
            this.pgbBankStatement = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnRemoveFromBS = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadT = new System.ComponentModel.BackgroundWorker();
            this.bsAgreementLookupList = new System.Windows.Forms.BindingSource(this.components);
            this.bgwLoadMappings = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadMappingLines = new System.ComponentModel.BackgroundWorker();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbtnEditBSMapping = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCreateSplit = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEditSplitRecords = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnRemoveSplitRecords = new DevExpress.XtraBars.BarButtonItem();
            this.pmBSMapping = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bgwAutoMap = new System.ComponentModel.BackgroundWorker();
            this.bgwAutoMapDebits = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgBSFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leBankAccountsRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankStatements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMappingLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            this.panelControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leMappings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMappingLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMapping)).BeginInit();
            this.pnlMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCDG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBankStatements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankStatementFiltered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBankStatements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbBankStatement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreementLookupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmBSMapping)).BeginInit();
            this.SuspendLayout();
            // 
            // colMappedBS
            // 
            this.colMappedBS.FieldName = "Mapped";
            this.colMappedBS.MinWidth = 21;
            this.colMappedBS.Name = "colMappedBS";
            this.colMappedBS.OptionsColumn.AllowEdit = false;
            this.colMappedBS.OptionsColumn.AllowFocus = false;
            this.colMappedBS.OptionsColumn.AllowSize = false;
            this.colMappedBS.OptionsColumn.FixedWidth = true;
            this.colMappedBS.OptionsColumn.ReadOnly = true;
            this.colMappedBS.Visible = true;
            this.colMappedBS.VisibleIndex = 6;
            this.colMappedBS.Width = 51;
            // 
            // colSplit
            // 
            this.colSplit.Caption = "Split";
            this.colSplit.FieldName = "Split";
            this.colSplit.MinWidth = 21;
            this.colSplit.Name = "colSplit";
            this.colSplit.OptionsColumn.AllowEdit = false;
            this.colSplit.OptionsColumn.AllowFocus = false;
            this.colSplit.OptionsColumn.AllowSize = false;
            this.colSplit.OptionsColumn.FixedWidth = true;
            this.colSplit.OptionsColumn.ReadOnly = true;
            this.colSplit.Visible = true;
            this.colSplit.VisibleIndex = 7;
            this.colSplit.Width = 43;
            // 
            // bsBankAccount
            // 
            this.bsBankAccount.DataSource = typeof(FinDataLib.BankAccountsFF);
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.pgpLoading);
            this.panelControl7.Controls.Add(this.rgBSFilter);
            this.panelControl7.Controls.Add(this.pnlDTP);
            this.panelControl7.Controls.Add(this.labelControl20);
            this.panelControl7.Controls.Add(this.leBankAccountsRec);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1039, 30);
            this.panelControl7.TabIndex = 2;
            // 
            // pgpLoading
            // 
            this.pgpLoading.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpLoading.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgpLoading.Appearance.Options.UseBackColor = true;
            this.pgpLoading.Appearance.Options.UseFont = true;
            this.pgpLoading.AppearanceCaption.BackColor = System.Drawing.Color.Transparent;
            this.pgpLoading.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgpLoading.AppearanceCaption.Options.UseBackColor = true;
            this.pgpLoading.AppearanceCaption.Options.UseFont = true;
            this.pgpLoading.AppearanceDescription.BackColor = System.Drawing.Color.Transparent;
            this.pgpLoading.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgpLoading.AppearanceDescription.Options.UseBackColor = true;
            this.pgpLoading.AppearanceDescription.Options.UseFont = true;
            this.pgpLoading.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pgpLoading.Description = "Loading Transactions ...";
            this.pgpLoading.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgpLoading.Location = new System.Drawing.Point(845, 2);
            this.pgpLoading.Name = "pgpLoading";
            this.pgpLoading.ShowCaption = false;
            this.pgpLoading.Size = new System.Drawing.Size(192, 26);
            this.pgpLoading.TabIndex = 69;
            this.pgpLoading.Text = "progressPanel2";
            this.pgpLoading.Visible = false;
            // 
            // rgBSFilter
            // 
            this.rgBSFilter.Location = new System.Drawing.Point(540, 2);
            this.rgBSFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgBSFilter.Name = "rgBSFilter";
            this.rgBSFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgBSFilter.Properties.Appearance.Options.UseBackColor = true;
            this.rgBSFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgBSFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Credit"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Debit"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All")});
            this.rgBSFilter.Size = new System.Drawing.Size(231, 24);
            this.rgBSFilter.TabIndex = 63;
            this.rgBSFilter.SelectedIndexChanged += new System.EventHandler(this.rgBSFilter_SelectedIndexChanged);
            // 
            // pnlDTP
            // 
            this.pnlDTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDTP.Location = new System.Drawing.Point(9, 3);
            this.pnlDTP.Name = "pnlDTP";
            this.pnlDTP.Size = new System.Drawing.Size(268, 23);
            this.pnlDTP.TabIndex = 62;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(298, 7);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(65, 13);
            this.labelControl20.TabIndex = 57;
            this.labelControl20.Text = "Bank Account";
            // 
            // leBankAccountsRec
            // 
            this.leBankAccountsRec.Location = new System.Drawing.Point(369, 5);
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
            this.leBankAccountsRec.Size = new System.Drawing.Size(156, 20);
            this.leBankAccountsRec.TabIndex = 56;
            this.leBankAccountsRec.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.leBankAccountsRec_Closed);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 495);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1039, 28);
            this.panelControl1.TabIndex = 3;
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
            // bsBankStatements
            // 
            this.bsBankStatements.DataMember = "BankStatements";
            this.bsBankStatements.DataSource = this.bsBankAccount;
            // 
            // bsMapping
            // 
            this.bsMapping.DataSource = typeof(FinDataLib.BSMapping);
            // 
            // bsMappingLine
            // 
            this.bsMappingLine.DataMember = "BSMappingLines";
            this.bsMappingLine.DataSource = this.bsMapping;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.xtraScrollableControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl2.Location = new System.Drawing.Point(615, 30);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(424, 465);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "Mapping Table";
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.panelControl12);
            this.xtraScrollableControl2.Controls.Add(this.panelControl13);
            this.xtraScrollableControl2.Controls.Add(this.pnlMapping);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(2, 27);
            this.xtraScrollableControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(420, 436);
            this.xtraScrollableControl2.TabIndex = 1;
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.panelControl16);
            this.panelControl12.Controls.Add(this.panelControl15);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl12.Location = new System.Drawing.Point(0, 80);
            this.panelControl12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(420, 332);
            this.panelControl12.TabIndex = 69;
            // 
            // panelControl16
            // 
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.panelControl19);
            this.panelControl16.Controls.Add(this.panelControl18);
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl16.Location = new System.Drawing.Point(2, 2);
            this.panelControl16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(245, 328);
            this.panelControl16.TabIndex = 70;
            // 
            // panelControl19
            // 
            this.panelControl19.Controls.Add(this.gridControl3);
            this.panelControl19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl19.Location = new System.Drawing.Point(0, 23);
            this.panelControl19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl19.Name = "panelControl19";
            this.panelControl19.Size = new System.Drawing.Size(245, 305);
            this.panelControl19.TabIndex = 70;
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.bsMapping;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl3.Location = new System.Drawing.Point(2, 2);
            this.gridControl3.MainView = this.gvMapping;
            this.gridControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(241, 301);
            this.gridControl3.TabIndex = 68;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMapping});
            // 
            // gvMapping
            // 
            this.gvMapping.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID1,
            this.colDescription1,
            this.colCDG,
            this.colEntityNumber,
            this.colJournalsID,
            this.colAccRecordsOnly,
            this.colEnableAutoFind,
            this.colAutoFindString});
            this.gvMapping.DetailHeight = 284;
            this.gvMapping.GridControl = this.gridControl3;
            this.gvMapping.GroupCount = 1;
            this.gvMapping.Name = "gvMapping";
            this.gvMapping.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMapping.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMapping.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvMapping.OptionsDetail.AllowZoomDetail = false;
            this.gvMapping.OptionsDetail.EnableMasterViewMode = false;
            this.gvMapping.OptionsDetail.ShowDetailTabs = false;
            this.gvMapping.OptionsView.ShowGroupPanel = false;
            this.gvMapping.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCDG, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colID1
            // 
            this.colID1.FieldName = "ID";
            this.colID1.MinWidth = 17;
            this.colID1.Name = "colID1";
            this.colID1.Width = 64;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.MinWidth = 17;
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 0;
            this.colDescription1.Width = 158;
            // 
            // colCDG
            // 
            this.colCDG.FieldName = "CDG";
            this.colCDG.MinWidth = 17;
            this.colCDG.Name = "colCDG";
            this.colCDG.Visible = true;
            this.colCDG.VisibleIndex = 1;
            this.colCDG.Width = 64;
            // 
            // colEntityNumber
            // 
            this.colEntityNumber.Caption = "Entity#";
            this.colEntityNumber.FieldName = "EntityNumber";
            this.colEntityNumber.MinWidth = 17;
            this.colEntityNumber.Name = "colEntityNumber";
            this.colEntityNumber.OptionsColumn.AllowEdit = false;
            this.colEntityNumber.OptionsColumn.AllowFocus = false;
            this.colEntityNumber.OptionsColumn.AllowSize = false;
            this.colEntityNumber.OptionsColumn.FixedWidth = true;
            this.colEntityNumber.OptionsColumn.ReadOnly = true;
            this.colEntityNumber.Visible = true;
            this.colEntityNumber.VisibleIndex = 1;
            this.colEntityNumber.Width = 60;
            // 
            // colJournalsID
            // 
            this.colJournalsID.FieldName = "JournalsID";
            this.colJournalsID.MinWidth = 17;
            this.colJournalsID.Name = "colJournalsID";
            this.colJournalsID.Width = 64;
            // 
            // colAccRecordsOnly
            // 
            this.colAccRecordsOnly.FieldName = "AccRecordsOnly";
            this.colAccRecordsOnly.MinWidth = 17;
            this.colAccRecordsOnly.Name = "colAccRecordsOnly";
            this.colAccRecordsOnly.Width = 64;
            // 
            // colEnableAutoFind
            // 
            this.colEnableAutoFind.FieldName = "EnableAutoFind";
            this.colEnableAutoFind.MinWidth = 17;
            this.colEnableAutoFind.Name = "colEnableAutoFind";
            this.colEnableAutoFind.Width = 64;
            // 
            // colAutoFindString
            // 
            this.colAutoFindString.FieldName = "AutoFindString";
            this.colAutoFindString.MinWidth = 17;
            this.colAutoFindString.Name = "colAutoFindString";
            this.colAutoFindString.Width = 64;
            // 
            // panelControl18
            // 
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.leMappings);
            this.panelControl18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl18.Location = new System.Drawing.Point(0, 0);
            this.panelControl18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Padding = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.panelControl18.Size = new System.Drawing.Size(245, 23);
            this.panelControl18.TabIndex = 69;
            // 
            // leMappings
            // 
            this.leMappings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leMappings.EditValue = "";
            this.leMappings.Location = new System.Drawing.Point(2, 2);
            this.leMappings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.leMappings.Name = "leMappings";
            this.leMappings.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leMappings.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EntityNumber", "Contract Number", 107, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Client", 98, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leMappings.Properties.DataSource = this.bsMapping;
            this.leMappings.Properties.DisplayMember = "Description";
            this.leMappings.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.leMappings.Properties.ValueMember = "ID";
            this.leMappings.Size = new System.Drawing.Size(241, 20);
            this.leMappings.TabIndex = 66;
            this.leMappings.EditValueChanged += new System.EventHandler(this.leMappings_EditValueChanged);
            // 
            // panelControl15
            // 
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Controls.Add(this.gridControl4);
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl15.Location = new System.Drawing.Point(247, 2);
            this.panelControl15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(171, 328);
            this.panelControl15.TabIndex = 69;
            // 
            // gridControl4
            // 
            this.gridControl4.DataSource = this.bsMappingLine;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl4.Location = new System.Drawing.Point(0, 0);
            this.gridControl4.MainView = this.gvMappingLines;
            this.gridControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(171, 328);
            this.gridControl4.TabIndex = 0;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMappingLines});
            // 
            // gvMappingLines
            // 
            this.gvMappingLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID2,
            this.colMappingID1,
            this.colDescription2,
            this.colAccBSMapping});
            this.gvMappingLines.DetailHeight = 284;
            this.gvMappingLines.GridControl = this.gridControl4;
            this.gvMappingLines.Name = "gvMappingLines";
            this.gvMappingLines.OptionsView.ShowGroupPanel = false;
            // 
            // colID2
            // 
            this.colID2.FieldName = "ID";
            this.colID2.MinWidth = 17;
            this.colID2.Name = "colID2";
            this.colID2.Width = 64;
            // 
            // colMappingID1
            // 
            this.colMappingID1.FieldName = "MappingID";
            this.colMappingID1.MinWidth = 17;
            this.colMappingID1.Name = "colMappingID1";
            this.colMappingID1.Width = 29;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description";
            this.colDescription2.MinWidth = 17;
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 0;
            this.colDescription2.Width = 123;
            // 
            // colAccBSMapping
            // 
            this.colAccBSMapping.FieldName = "AccBSMapping";
            this.colAccBSMapping.MinWidth = 17;
            this.colAccBSMapping.Name = "colAccBSMapping";
            this.colAccBSMapping.Width = 64;
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.btnAutoMappings);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl13.Location = new System.Drawing.Point(0, 412);
            this.panelControl13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(420, 24);
            this.panelControl13.TabIndex = 68;
            // 
            // btnAutoMappings
            // 
            this.btnAutoMappings.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAutoMappings.Location = new System.Drawing.Point(2, 2);
            this.btnAutoMappings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAutoMappings.Name = "btnAutoMappings";
            this.btnAutoMappings.Size = new System.Drawing.Size(118, 20);
            this.btnAutoMappings.TabIndex = 68;
            this.btnAutoMappings.Text = "Refresh Mappings";
            this.btnAutoMappings.Visible = false;
            this.btnAutoMappings.Click += new System.EventHandler(this.btnAutoMappings_Click);
            // 
            // pnlMapping
            // 
            this.pnlMapping.AllowDrop = true;
            this.pnlMapping.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMapping.Controls.Add(this.btnSaveMapping);
            this.pnlMapping.Controls.Add(this.txtSearchFor);
            this.pnlMapping.Controls.Add(this.labelControl24);
            this.pnlMapping.Controls.Add(this.checkEdit2);
            this.pnlMapping.Controls.Add(this.textEdit1);
            this.pnlMapping.Controls.Add(this.labelControl23);
            this.pnlMapping.Controls.Add(this.labelControl21);
            this.pnlMapping.Controls.Add(this.textEdit2);
            this.pnlMapping.Controls.Add(this.labelControl22);
            this.pnlMapping.Controls.Add(this.cmbCDG);
            this.pnlMapping.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMapping.Location = new System.Drawing.Point(0, 0);
            this.pnlMapping.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlMapping.Name = "pnlMapping";
            this.pnlMapping.Size = new System.Drawing.Size(420, 80);
            this.pnlMapping.TabIndex = 67;
            // 
            // btnSaveMapping
            // 
            this.btnSaveMapping.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveMapping.ImageOptions.Image")));
            this.btnSaveMapping.Location = new System.Drawing.Point(305, 51);
            this.btnSaveMapping.Name = "btnSaveMapping";
            this.btnSaveMapping.Size = new System.Drawing.Size(65, 20);
            this.btnSaveMapping.TabIndex = 72;
            this.btnSaveMapping.Text = "Update";
            this.btnSaveMapping.Visible = false;
            // 
            // txtSearchFor
            // 
            this.txtSearchFor.AllowDrop = true;
            this.txtSearchFor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMapping, "AutoFindString", true));
            this.txtSearchFor.Location = new System.Drawing.Point(65, 52);
            this.txtSearchFor.Name = "txtSearchFor";
            this.txtSearchFor.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSearchFor.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtSearchFor.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSearchFor.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtSearchFor.Size = new System.Drawing.Size(210, 20);
            this.txtSearchFor.TabIndex = 69;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(5, 54);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(54, 13);
            this.labelControl24.TabIndex = 70;
            this.labelControl24.Text = "Search for:";
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMapping, "EnableAutoFind", true));
            this.checkEdit2.Location = new System.Drawing.Point(305, 29);
            this.checkEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Enable Auto Find";
            this.checkEdit2.Size = new System.Drawing.Size(109, 20);
            this.checkEdit2.TabIndex = 68;
            this.checkEdit2.Visible = false;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMapping, "Description", true));
            this.textEdit1.Location = new System.Drawing.Point(65, 3);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEdit1.Size = new System.Drawing.Size(210, 20);
            this.textEdit1.TabIndex = 61;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(26, 30);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(36, 13);
            this.labelControl23.TabIndex = 66;
            this.labelControl23.Text = "Entity#";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(5, 5);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(53, 13);
            this.labelControl21.TabIndex = 62;
            this.labelControl21.Text = "Description";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMapping, "EntityNumber", true));
            this.textEdit2.Location = new System.Drawing.Point(65, 28);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEdit2.Size = new System.Drawing.Size(86, 20);
            this.textEdit2.TabIndex = 65;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(282, 6);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(21, 13);
            this.labelControl22.TabIndex = 63;
            this.labelControl22.Text = "CDG";
            // 
            // cmbCDG
            // 
            this.cmbCDG.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMapping, "CDG", true));
            this.cmbCDG.EditValue = "C";
            this.cmbCDG.Location = new System.Drawing.Point(309, 2);
            this.cmbCDG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbCDG.Name = "cmbCDG";
            this.cmbCDG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCDG.Properties.Items.AddRange(new object[] {
            "C",
            "D",
            "G"});
            this.cmbCDG.Size = new System.Drawing.Size(43, 20);
            this.cmbCDG.TabIndex = 64;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.pgpBankStatment);
            this.groupControl1.Controls.Add(this.gcBankStatements);
            this.groupControl1.Controls.Add(this.panelControl3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 30);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(615, 465);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Bankstatement";
            // 
            // pgpBankStatment
            // 
            this.pgpBankStatment.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpBankStatment.Appearance.Options.UseBackColor = true;
            this.pgpBankStatment.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgpBankStatment.AppearanceCaption.Options.UseFont = true;
            this.pgpBankStatment.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgpBankStatment.AppearanceDescription.Options.UseFont = true;
            this.pgpBankStatment.Description = "Processing Bankstatement ...";
            this.pgpBankStatment.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpBankStatment.Location = new System.Drawing.Point(2, 27);
            this.pgpBankStatment.Name = "pgpBankStatment";
            this.pgpBankStatment.Size = new System.Drawing.Size(611, 39);
            this.pgpBankStatment.TabIndex = 21;
            this.pgpBankStatment.Text = "progressPanel2";
            this.pgpBankStatment.Visible = false;
            // 
            // gcBankStatements
            // 
            this.gcBankStatements.AllowDrop = true;
            this.gcBankStatements.DataSource = this.bsBankStatementFiltered;
            this.gcBankStatements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBankStatements.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcBankStatements.Location = new System.Drawing.Point(2, 27);
            this.gcBankStatements.MainView = this.gvBankStatements;
            this.gcBankStatements.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcBankStatements.Name = "gcBankStatements";
            this.gcBankStatements.Size = new System.Drawing.Size(611, 411);
            this.gcBankStatements.TabIndex = 19;
            this.gcBankStatements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBankStatements});
            this.gcBankStatements.DragOver += new System.Windows.Forms.DragEventHandler(this.gcBankStatements_DragOver);
            // 
            // bsBankStatementFiltered
            // 
            this.bsBankStatementFiltered.DataSource = typeof(FinDataLib.BankStatement);
            // 
            // gvBankStatements
            // 
            this.gvBankStatements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.colDate,
            this.gridColumn5,
            this.colDescr,
            this.colBSDebit,
            this.colBSCredit,
            this.gridColumn9,
            this.colReconBS,
            this.gridColumn11,
            this.colMappedBS,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.colSplit,
            this.colSplitID});
            this.gvBankStatements.DetailHeight = 284;
            this.gvBankStatements.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colMappedBS;
            gridFormatRule1.Name = "NotMapped";
            formatConditionRuleExpression1.Expression = "[Mapped] = False And [Reconciled] = False";
            formatConditionRuleExpression1.PredefinedName = "Red Fill";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colMappedBS;
            gridFormatRule2.Name = "MappedNotRecon";
            formatConditionRuleExpression2.Expression = "[Mapped] = True And [Reconciled] = False";
            formatConditionRuleExpression2.PredefinedName = "Green Fill";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.colMappedBS;
            gridFormatRule3.Name = "MappedAndRecon";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.LightBlue;
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "[Mapped] = True And [Reconciled] = True";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Column = this.colSplit;
            gridFormatRule4.Name = "Split";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.Khaki;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule4.Rule = formatConditionRuleValue1;
            this.gvBankStatements.FormatRules.Add(gridFormatRule1);
            this.gvBankStatements.FormatRules.Add(gridFormatRule2);
            this.gvBankStatements.FormatRules.Add(gridFormatRule3);
            this.gvBankStatements.FormatRules.Add(gridFormatRule4);
            this.gvBankStatements.GridControl = this.gcBankStatements;
            this.gvBankStatements.Name = "gvBankStatements";
            this.gvBankStatements.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvBankStatements.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvBankStatements.OptionsBehavior.Editable = false;
            this.gvBankStatements.OptionsBehavior.ReadOnly = true;
            this.gvBankStatements.OptionsSelection.CheckBoxSelectorColumnWidth = 26;
            this.gvBankStatements.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBankStatements.OptionsSelection.MultiSelect = true;
            this.gvBankStatements.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvBankStatements.OptionsSelection.UseIndicatorForSelection = false;
            this.gvBankStatements.OptionsView.EnableAppearanceEvenRow = true;
            this.gvBankStatements.OptionsView.EnableAppearanceOddRow = true;
            this.gvBankStatements.OptionsView.ShowGroupPanel = false;
            this.gvBankStatements.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvBankStatements_RowClick);
            this.gvBankStatements.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvBankStatements_FocusedRowChanged);
            this.gvBankStatements.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvBankStatements_MouseDown);
            this.gvBankStatements.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvBankStatements_MouseUp);
            this.gvBankStatements.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvBankStatements_MouseMove);
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.MinWidth = 21;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 81;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "BankAccount";
            this.gridColumn2.MinWidth = 21;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 81;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "TransactionID";
            this.gridColumn3.MinWidth = 21;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Width = 81;
            // 
            // colDate
            // 
            this.colDate.Caption = "Date";
            this.colDate.FieldName = "TransactionDate";
            this.colDate.MinWidth = 21;
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.OptionsColumn.AllowFocus = false;
            this.colDate.OptionsColumn.AllowSize = false;
            this.colDate.OptionsColumn.FixedWidth = true;
            this.colDate.OptionsColumn.ReadOnly = true;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 1;
            this.colDate.Width = 69;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "TransactionReference";
            this.gridColumn5.MinWidth = 21;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Width = 114;
            // 
            // colDescr
            // 
            this.colDescr.FieldName = "TransactionDescription";
            this.colDescr.MinWidth = 21;
            this.colDescr.Name = "colDescr";
            this.colDescr.Visible = true;
            this.colDescr.VisibleIndex = 2;
            this.colDescr.Width = 236;
            // 
            // colBSDebit
            // 
            this.colBSDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBSDebit.FieldName = "Debit";
            this.colBSDebit.MinWidth = 21;
            this.colBSDebit.Name = "colBSDebit";
            this.colBSDebit.OptionsColumn.AllowEdit = false;
            this.colBSDebit.OptionsColumn.AllowFocus = false;
            this.colBSDebit.OptionsColumn.AllowSize = false;
            this.colBSDebit.OptionsColumn.FixedWidth = true;
            this.colBSDebit.OptionsColumn.ReadOnly = true;
            this.colBSDebit.Visible = true;
            this.colBSDebit.VisibleIndex = 3;
            this.colBSDebit.Width = 86;
            // 
            // colBSCredit
            // 
            this.colBSCredit.DisplayFormat.FormatString = "{0:N2}";
            this.colBSCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBSCredit.FieldName = "Credit";
            this.colBSCredit.MinWidth = 21;
            this.colBSCredit.Name = "colBSCredit";
            this.colBSCredit.OptionsColumn.AllowEdit = false;
            this.colBSCredit.OptionsColumn.AllowFocus = false;
            this.colBSCredit.OptionsColumn.AllowSize = false;
            this.colBSCredit.OptionsColumn.FixedWidth = true;
            this.colBSCredit.OptionsColumn.ReadOnly = true;
            this.colBSCredit.Visible = true;
            this.colBSCredit.VisibleIndex = 4;
            this.colBSCredit.Width = 86;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "Balance";
            this.gridColumn9.MinWidth = 21;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Width = 81;
            // 
            // colReconBS
            // 
            this.colReconBS.Caption = "Recon";
            this.colReconBS.FieldName = "Reconciled";
            this.colReconBS.MinWidth = 21;
            this.colReconBS.Name = "colReconBS";
            this.colReconBS.OptionsColumn.AllowEdit = false;
            this.colReconBS.OptionsColumn.AllowFocus = false;
            this.colReconBS.OptionsColumn.AllowSize = false;
            this.colReconBS.OptionsColumn.FixedWidth = true;
            this.colReconBS.OptionsColumn.ReadOnly = true;
            this.colReconBS.Visible = true;
            this.colReconBS.VisibleIndex = 5;
            this.colReconBS.Width = 43;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "ReconReference";
            this.gridColumn11.MinWidth = 21;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Width = 81;
            // 
            // gridColumn13
            // 
            this.gridColumn13.FieldName = "MappingID";
            this.gridColumn13.MinWidth = 21;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Width = 81;
            // 
            // gridColumn14
            // 
            this.gridColumn14.FieldName = "BSMapping";
            this.gridColumn14.MinWidth = 21;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Width = 81;
            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "BankAccount1";
            this.gridColumn15.MinWidth = 21;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Width = 81;
            // 
            // colSplitID
            // 
            this.colSplitID.FieldName = "SplitID";
            this.colSplitID.MinWidth = 21;
            this.colSplitID.Name = "colSplitID";
            this.colSplitID.Width = 81;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl10);
            this.panelControl3.Controls.Add(this.btnRemoveFromBS);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 438);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(611, 25);
            this.panelControl3.TabIndex = 15;
            // 
            // panelControl10
            // 
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.lblCountBS);
            this.panelControl10.Controls.Add(this.pgbBankStatement);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl10.Location = new System.Drawing.Point(2, 5);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(454, 18);
            this.panelControl10.TabIndex = 70;
            // 
            // lblCountBS
            // 
            this.lblCountBS.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCountBS.Location = new System.Drawing.Point(0, 0);
            this.lblCountBS.Name = "lblCountBS";
            this.lblCountBS.Size = new System.Drawing.Size(28, 13);
            this.lblCountBS.TabIndex = 21;
            this.lblCountBS.Text = "1 of 1";
            // 
            // pgbBankStatement
            // 
            this.pgbBankStatement.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgbBankStatement.Location = new System.Drawing.Point(77, 0);
            this.pgbBankStatement.Name = "pgbBankStatement";
            this.pgbBankStatement.Size = new System.Drawing.Size(377, 18);
            this.pgbBankStatement.TabIndex = 20;
            // 
            // btnRemoveFromBS
            // 
            this.btnRemoveFromBS.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRemoveFromBS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveFromBS.ImageOptions.Image")));
            this.btnRemoveFromBS.Location = new System.Drawing.Point(456, 2);
            this.btnRemoveFromBS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemoveFromBS.Name = "btnRemoveFromBS";
            this.btnRemoveFromBS.Size = new System.Drawing.Size(153, 21);
            this.btnRemoveFromBS.TabIndex = 69;
            this.btnRemoveFromBS.Text = "Remove Selected Records";
            this.btnRemoveFromBS.Click += new System.EventHandler(this.btnRemoveFromBS_Click);
            // 
            // bgwLoadT
            // 
            this.bgwLoadT.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadT_DoWork);
            this.bgwLoadT.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadT_RunWorkerCompleted);
            // 
            // bsAgreementLookupList
            // 
            this.bsAgreementLookupList.DataSource = typeof(FinDataLib.clsAgreements.AgreementLookupList);
            // 
            // bgwLoadMappings
            // 
            this.bgwLoadMappings.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadMappings_DoWork);
            this.bgwLoadMappings.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadMappings_RunWorkerCompleted);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnEditBSMapping,
            this.bbtnCreateSplit,
            this.bbtnEditSplitRecords,
            this.bbtnRemoveSplitRecords});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1039, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 523);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1039, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 523);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1039, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 523);
            // 
            // bbtnEditBSMapping
            // 
            this.bbtnEditBSMapping.Caption = "Analize Mapping";
            this.bbtnEditBSMapping.Id = 0;
            this.bbtnEditBSMapping.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnEditBSMapping.ImageOptions.Image")));
            this.bbtnEditBSMapping.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnEditBSMapping.ImageOptions.LargeImage")));
            this.bbtnEditBSMapping.Name = "bbtnEditBSMapping";
            this.bbtnEditBSMapping.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEditBSMapping_ItemClick);
            // 
            // bbtnCreateSplit
            // 
            this.bbtnCreateSplit.Caption = "Create Split Records";
            this.bbtnCreateSplit.Id = 1;
            this.bbtnCreateSplit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnCreateSplit.ImageOptions.Image")));
            this.bbtnCreateSplit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnCreateSplit.ImageOptions.LargeImage")));
            this.bbtnCreateSplit.Name = "bbtnCreateSplit";
            this.bbtnCreateSplit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCreateSplit_ItemClick);
            // 
            // bbtnEditSplitRecords
            // 
            this.bbtnEditSplitRecords.Caption = "Edit Spit Records";
            this.bbtnEditSplitRecords.Id = 2;
            this.bbtnEditSplitRecords.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnEditSplitRecords.ImageOptions.Image")));
            this.bbtnEditSplitRecords.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnEditSplitRecords.ImageOptions.LargeImage")));
            this.bbtnEditSplitRecords.Name = "bbtnEditSplitRecords";
            this.bbtnEditSplitRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEditSplitRecords_ItemClick);
            // 
            // bbtnRemoveSplitRecords
            // 
            this.bbtnRemoveSplitRecords.Caption = "Remove Split Records";
            this.bbtnRemoveSplitRecords.Id = 3;
            this.bbtnRemoveSplitRecords.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnRemoveSplitRecords.ImageOptions.Image")));
            this.bbtnRemoveSplitRecords.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnRemoveSplitRecords.ImageOptions.LargeImage")));
            this.bbtnRemoveSplitRecords.Name = "bbtnRemoveSplitRecords";
            this.bbtnRemoveSplitRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnRemoveSplitRecords_ItemClick);
            // 
            // pmBSMapping
            // 
            this.pmBSMapping.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnEditBSMapping),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCreateSplit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnEditSplitRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnRemoveSplitRecords)});
            this.pmBSMapping.Manager = this.barManager1;
            this.pmBSMapping.Name = "pmBSMapping";
            this.pmBSMapping.BeforePopup += new System.ComponentModel.CancelEventHandler(this.pmBSMapping_BeforePopup);
            // 
            // bgwAutoMap
            // 
            this.bgwAutoMap.WorkerReportsProgress = true;
            this.bgwAutoMap.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwAutoMap_DoWork);
            this.bgwAutoMap.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwAutoMap_ProgressChanged);
            this.bgwAutoMap.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwAutoMap_RunWorkerCompleted);
            // 
            // bgwAutoMapDebits
            // 
            this.bgwAutoMapDebits.WorkerReportsProgress = true;
            this.bgwAutoMapDebits.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwAutoMapDebits_DoWork);
            this.bgwAutoMapDebits.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwAutoMapDebits_ProgressChanged);
            this.bgwAutoMapDebits.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwAutoMapDebits_RunWorkerCompleted);
            // 
            // ctrlBankStatementMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl7);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ctrlBankStatementMapping";
            this.Size = new System.Drawing.Size(1039, 523);
            this.Load += new System.EventHandler(this.ctrlBankStatementMapping_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgBSFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leBankAccountsRec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsBankStatements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMappingLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.panelControl19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leMappings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMappingLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMapping)).EndInit();
            this.pnlMapping.ResumeLayout(false);
            this.pnlMapping.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCDG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBankStatements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankStatementFiltered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBankStatements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbBankStatement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreementLookupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmBSMapping)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsBankAccount;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraWaitForm.ProgressPanel pgpLoading;
        private DevExpress.XtraEditors.RadioGroup rgBSFilter;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LookUpEdit leBankAccountsRec;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.BindingSource bsBankStatements;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl19;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMapping;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colCDG;
        private DevExpress.XtraGrid.Columns.GridColumn colEntityNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalsID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccRecordsOnly;
        private DevExpress.XtraGrid.Columns.GridColumn colEnableAutoFind;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoFindString;
        private DevExpress.XtraEditors.PanelControl panelControl18;
        private DevExpress.XtraEditors.LookUpEdit leMappings;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMappingLines;
        private DevExpress.XtraGrid.Columns.GridColumn colID2;
        private DevExpress.XtraGrid.Columns.GridColumn colMappingID1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colAccBSMapping;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.SimpleButton btnAutoMappings;
        private DevExpress.XtraEditors.PanelControl pnlMapping;
        public DevExpress.XtraEditors.SimpleButton btnSaveMapping;
        private DevExpress.XtraEditors.TextEdit txtSearchFor;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCDG;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcBankStatements;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBankStatements;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colDescr;
        private DevExpress.XtraGrid.Columns.GridColumn colBSDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colBSCredit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colReconBS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn colMappedBS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn colSplit;
        private DevExpress.XtraGrid.Columns.GridColumn colSplitID;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.BindingSource bsBankStatementFiltered;
        private System.ComponentModel.BackgroundWorker bgwLoadT;
        private System.Windows.Forms.BindingSource bsAgreementLookupList;
        private System.Windows.Forms.BindingSource bsMapping;
        private System.Windows.Forms.BindingSource bsMappingLine;
        private System.ComponentModel.BackgroundWorker bgwLoadMappings;
        private System.ComponentModel.BackgroundWorker bgwLoadMappingLines;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbtnEditBSMapping;
        private DevExpress.XtraBars.BarButtonItem bbtnCreateSplit;
        private DevExpress.XtraBars.BarButtonItem bbtnEditSplitRecords;
        private DevExpress.XtraBars.BarButtonItem bbtnRemoveSplitRecords;
        private DevExpress.XtraBars.PopupMenu pmBSMapping;
        #region Controls
		private DevExpress.XtraEditors.SimpleButton btnRemoveFromBS;
        public System.ComponentModel.BackgroundWorker bgwAutoMap;
        private DevExpress.XtraWaitForm.ProgressPanel pgpBankStatment;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LabelControl lblCountBS;
        private DevExpress.XtraEditors.ProgressBarControl pgbBankStatement;
        public System.ComponentModel.BackgroundWorker bgwAutoMapDebits;
		#endregion
    }
}
