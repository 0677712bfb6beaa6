namespace FinAdmin.UserControls
{
    partial class ctrlAgreementsClients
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAgreementsClients));
            this.bsClient = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.pnlList = new DevExpress.XtraEditors.PanelControl();
            this.pgpLoading = new DevExpress.XtraWaitForm.ProgressPanel();
            this.lstTransactions = new DevExpress.XtraEditors.ListBoxControl();
            this.bsAgreementLookupList = new System.Windows.Forms.BindingSource(this.components);
            this.pnlLookup = new DevExpress.XtraEditors.PanelControl();
            this.leTransactions = new DevExpress.XtraEditors.LookUpEdit();
            this.pnlFilter1 = new DevExpress.XtraEditors.PanelControl();
            this.rgFilter = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefreshAll = new DevExpress.XtraEditors.SimpleButton();
            this.lblRecordCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnlStatusFilter = new DevExpress.XtraEditors.PanelControl();
            this.lueInstalmentMethod = new DevExpress.XtraEditors.LookUpEdit();
            this.bsLayByAgreement = new System.Windows.Forms.BindingSource(this.components);
            this.bsInstalmentMethod = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.rgTerms = new DevExpress.XtraEditors.RadioGroup();
            this.chkAllBranches = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.leDealersList = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDealerList = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.btnRefeshList = new DevExpress.XtraEditors.SimpleButton();
            this.lueAgreementStatusFilter = new DevExpress.XtraEditors.LookUpEdit();
            this.bsASstatusItem = new System.Windows.Forms.BindingSource(this.components);
            this.bsAGSstatusItem = new System.Windows.Forms.BindingSource(this.components);
            this.bsClientLoanAssets = new System.Windows.Forms.BindingSource(this.components);
            this.bsBankAccount = new System.Windows.Forms.BindingSource(this.components);
            this.bsBankInfo = new System.Windows.Forms.BindingSource(this.components);
            this.bgwLoadAgreementLookup = new System.ComponentModel.BackgroundWorker();
            this.bsInteconContracts = new System.Windows.Forms.BindingSource(this.components);
            this.bsAgreementPromissories = new System.Windows.Forms.BindingSource(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbtnEditInteconMapping = new DevExpress.XtraBars.BarButtonItem();
            this.pmInteconTransactions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pnlAgreement = new DevExpress.XtraEditors.PanelControl();
            this.bgwRefreshList = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.bsClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlList)).BeginInit();
            this.pnlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreementLookupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLookup)).BeginInit();
            this.pnlLookup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leTransactions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter1)).BeginInit();
            this.pnlFilter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusFilter)).BeginInit();
            this.pnlStatusFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueInstalmentMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInstalmentMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllBranches.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDealersList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAgreementStatusFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsASstatusItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAGSstatusItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClientLoanAssets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInteconContracts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreementPromissories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmInteconTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAgreement)).BeginInit();
            this.SuspendLayout();
            // 
            // bsClient
            // 
            this.bsClient.DataSource = typeof(FinDataLib.ClientUser);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnClose);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 705);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(2);
            this.panelControl2.Size = new System.Drawing.Size(1509, 26);
            this.panelControl2.TabIndex = 20;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 22);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.pnlList);
            this.groupControl1.Controls.Add(this.pnlLookup);
            this.groupControl1.Controls.Add(this.pnlFilter1);
            this.groupControl1.Controls.Add(this.panelControl1);
            this.groupControl1.Controls.Add(this.pnlStatusFilter);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(195, 705);
            this.groupControl1.TabIndex = 21;
            this.groupControl1.Text = "Agreement List";
            // 
            // pnlList
            // 
            this.pnlList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlList.Controls.Add(this.pgpLoading);
            this.pnlList.Controls.Add(this.lstTransactions);
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Location = new System.Drawing.Point(2, 234);
            this.pnlList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(191, 445);
            this.pnlList.TabIndex = 0;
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
            this.pgpLoading.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpLoading.Location = new System.Drawing.Point(0, 0);
            this.pgpLoading.Name = "pgpLoading";
            this.pgpLoading.Size = new System.Drawing.Size(191, 33);
            this.pgpLoading.TabIndex = 39;
            this.pgpLoading.Text = "progressPanel2";
            this.pgpLoading.Visible = false;
            // 
            // lstTransactions
            // 
            this.lstTransactions.DataSource = this.bsAgreementLookupList;
            this.lstTransactions.DisplayMember = "AgreementNumber";
            this.lstTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTransactions.Location = new System.Drawing.Point(0, 0);
            this.lstTransactions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lstTransactions.Name = "lstTransactions";
            this.lstTransactions.Size = new System.Drawing.Size(191, 445);
            this.lstTransactions.TabIndex = 0;
            this.lstTransactions.ValueMember = "AgreementNumber";
            this.lstTransactions.SelectedIndexChanged += new System.EventHandler(this.lstTransactions_SelectedIndexChanged);
            // 
            // bsAgreementLookupList
            // 
            this.bsAgreementLookupList.DataSource = typeof(FinDataLib.clsAgreements.AgreementLookupList);
            // 
            // pnlLookup
            // 
            this.pnlLookup.Controls.Add(this.leTransactions);
            this.pnlLookup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLookup.Location = new System.Drawing.Point(2, 211);
            this.pnlLookup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlLookup.Name = "pnlLookup";
            this.pnlLookup.Size = new System.Drawing.Size(191, 23);
            this.pnlLookup.TabIndex = 0;
            // 
            // leTransactions
            // 
            this.leTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leTransactions.Location = new System.Drawing.Point(2, 2);
            this.leTransactions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.leTransactions.Name = "leTransactions";
            this.leTransactions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leTransactions.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AgreementNumber", "Agreement#"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClientSurname", "Surname", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClientID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClientCell", "Cell", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leTransactions.Properties.DataSource = this.bsAgreementLookupList;
            this.leTransactions.Properties.DisplayMember = "AgreementNumber";
            this.leTransactions.Properties.DropDownRows = 15;
            this.leTransactions.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.leTransactions.Properties.ShowFooter = false;
            this.leTransactions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.leTransactions.Properties.ValueMember = "AgreementNumber";
            this.leTransactions.Size = new System.Drawing.Size(187, 20);
            this.leTransactions.TabIndex = 2;
            this.leTransactions.EditValueChanged += new System.EventHandler(this.leTransactions_EditValueChanged);
            // 
            // pnlFilter1
            // 
            this.pnlFilter1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFilter1.Controls.Add(this.rgFilter);
            this.pnlFilter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter1.Location = new System.Drawing.Point(2, 164);
            this.pnlFilter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlFilter1.Name = "pnlFilter1";
            this.pnlFilter1.Size = new System.Drawing.Size(191, 47);
            this.pnlFilter1.TabIndex = 1;
            // 
            // rgFilter
            // 
            this.rgFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgFilter.Location = new System.Drawing.Point(0, 0);
            this.rgFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgFilter.Name = "rgFilter";
            this.rgFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgFilter.Properties.Appearance.Options.UseBackColor = true;
            this.rgFilter.Properties.Columns = 2;
            this.rgFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Agreement#"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Surname"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ID"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cell")});
            this.rgFilter.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Columns;
            this.rgFilter.Size = new System.Drawing.Size(191, 47);
            this.rgFilter.TabIndex = 2;
            this.rgFilter.SelectedIndexChanged += new System.EventHandler(this.rgFilter_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRefreshAll);
            this.panelControl1.Controls.Add(this.lblRecordCount);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 679);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(191, 24);
            this.panelControl1.TabIndex = 0;
            // 
            // btnRefreshAll
            // 
            this.btnRefreshAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRefreshAll.Location = new System.Drawing.Point(122, 2);
            this.btnRefreshAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefreshAll.Name = "btnRefreshAll";
            this.btnRefreshAll.Size = new System.Drawing.Size(67, 20);
            this.btnRefreshAll.TabIndex = 164;
            this.btnRefreshAll.Text = "Refresh All";
            this.btnRefreshAll.Click += new System.EventHandler(this.btnRefreshAll_Click);
            // 
            // lblRecordCount
            // 
            this.lblRecordCount.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblRecordCount.Appearance.Options.UseFont = true;
            this.lblRecordCount.Location = new System.Drawing.Point(78, 5);
            this.lblRecordCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Size = new System.Drawing.Size(7, 12);
            this.lblRecordCount.TabIndex = 163;
            this.lblRecordCount.Text = "0";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(3, 5);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.TabIndex = 162;
            this.labelControl2.Text = "Record Count:";
            // 
            // pnlStatusFilter
            // 
            this.pnlStatusFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStatusFilter.Controls.Add(this.lueInstalmentMethod);
            this.pnlStatusFilter.Controls.Add(this.labelControl1);
            this.pnlStatusFilter.Controls.Add(this.labelControl39);
            this.pnlStatusFilter.Controls.Add(this.rgTerms);
            this.pnlStatusFilter.Controls.Add(this.chkAllBranches);
            this.pnlStatusFilter.Controls.Add(this.labelControl26);
            this.pnlStatusFilter.Controls.Add(this.leDealersList);
            this.pnlStatusFilter.Controls.Add(this.labelControl36);
            this.pnlStatusFilter.Controls.Add(this.btnRefeshList);
            this.pnlStatusFilter.Controls.Add(this.lueAgreementStatusFilter);
            this.pnlStatusFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStatusFilter.Location = new System.Drawing.Point(2, 23);
            this.pnlStatusFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlStatusFilter.Name = "pnlStatusFilter";
            this.pnlStatusFilter.Size = new System.Drawing.Size(191, 141);
            this.pnlStatusFilter.TabIndex = 0;
            // 
            // lueInstalmentMethod
            // 
            this.lueInstalmentMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsLayByAgreement, "InstalmentMethod", true));
            this.lueInstalmentMethod.EditValue = 15;
            this.lueInstalmentMethod.Location = new System.Drawing.Point(56, 113);
            this.lueInstalmentMethod.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lueInstalmentMethod.Name = "lueInstalmentMethod";
            this.lueInstalmentMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueInstalmentMethod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Method")});
            this.lueInstalmentMethod.Properties.DataSource = this.bsInstalmentMethod;
            this.lueInstalmentMethod.Properties.DisplayMember = "Value";
            this.lueInstalmentMethod.Properties.NullText = "";
            this.lueInstalmentMethod.Properties.PopupSizeable = false;
            this.lueInstalmentMethod.Properties.ValueMember = "Index";
            this.lueInstalmentMethod.Size = new System.Drawing.Size(125, 20);
            this.lueInstalmentMethod.TabIndex = 179;
            this.lueInstalmentMethod.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueInstalmentMethod_Closed);
            // 
            // bsLayByAgreement
            // 
            this.bsLayByAgreement.DataSource = typeof(FinDataLib.LayByAgreement);
            // 
            // bsInstalmentMethod
            // 
            this.bsInstalmentMethod.DataSource = typeof(FinDataLib.clsEnums.StatusItem);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 115);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 13);
            this.labelControl1.TabIndex = 178;
            this.labelControl1.Text = "Payment";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(9, 69);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(29, 13);
            this.labelControl39.TabIndex = 163;
            this.labelControl39.Text = "Terms";
            // 
            // rgTerms
            // 
            this.rgTerms.Location = new System.Drawing.Point(42, 66);
            this.rgTerms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgTerms.Name = "rgTerms";
            this.rgTerms.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgTerms.Properties.Appearance.Options.UseBackColor = true;
            this.rgTerms.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgTerms.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "6"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "12")});
            this.rgTerms.Size = new System.Drawing.Size(139, 20);
            this.rgTerms.TabIndex = 159;
            this.rgTerms.SelectedIndexChanged += new System.EventHandler(this.rgTerms_SelectedIndexChanged);
            // 
            // chkAllBranches
            // 
            this.chkAllBranches.EditValue = true;
            this.chkAllBranches.Location = new System.Drawing.Point(145, 22);
            this.chkAllBranches.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAllBranches.Name = "chkAllBranches";
            this.chkAllBranches.Properties.Caption = "All";
            this.chkAllBranches.Size = new System.Drawing.Size(36, 20);
            this.chkAllBranches.TabIndex = 162;
            this.chkAllBranches.CheckedChanged += new System.EventHandler(this.chkAllBranches_CheckedChanged);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(9, 25);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(63, 13);
            this.labelControl26.TabIndex = 161;
            this.labelControl26.Text = "Select Dealer";
            // 
            // leDealersList
            // 
            this.leDealersList.Location = new System.Drawing.Point(9, 43);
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
            this.leDealersList.TabIndex = 160;
            this.leDealersList.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.leDealersList_Closed);
            // 
            // bsDealerList
            // 
            this.bsDealerList.DataSource = typeof(FinDataLib.clsCompanyGroups.DealerList);
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(9, 93);
            this.labelControl36.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(31, 13);
            this.labelControl36.TabIndex = 158;
            this.labelControl36.Text = "Status";
            // 
            // btnRefeshList
            // 
            this.btnRefeshList.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRefeshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefeshList.ImageOptions.Image")));
            this.btnRefeshList.Location = new System.Drawing.Point(0, 0);
            this.btnRefeshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefeshList.Name = "btnRefeshList";
            this.btnRefeshList.Size = new System.Drawing.Size(191, 20);
            this.btnRefeshList.TabIndex = 142;
            this.btnRefeshList.Text = "Refresh List";
            this.btnRefeshList.Click += new System.EventHandler(this.btnRefeshList_Click);
            // 
            // lueAgreementStatusFilter
            // 
            this.lueAgreementStatusFilter.EditValue = 15;
            this.lueAgreementStatusFilter.Location = new System.Drawing.Point(45, 90);
            this.lueAgreementStatusFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lueAgreementStatusFilter.Name = "lueAgreementStatusFilter";
            this.lueAgreementStatusFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAgreementStatusFilter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Status")});
            this.lueAgreementStatusFilter.Properties.DataSource = this.bsASstatusItem;
            this.lueAgreementStatusFilter.Properties.DisplayMember = "Value";
            this.lueAgreementStatusFilter.Properties.NullText = "";
            this.lueAgreementStatusFilter.Properties.PopupSizeable = false;
            this.lueAgreementStatusFilter.Properties.ValueMember = "Index";
            this.lueAgreementStatusFilter.Size = new System.Drawing.Size(136, 20);
            this.lueAgreementStatusFilter.TabIndex = 157;
            this.lueAgreementStatusFilter.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueAgreementStatusFilter_Closed);
            // 
            // bsASstatusItem
            // 
            this.bsASstatusItem.DataSource = typeof(FinDataLib.clsEnums.StatusItem);
            // 
            // bsAGSstatusItem
            // 
            this.bsAGSstatusItem.DataSource = typeof(FinDataLib.clsEnums.StatusItem);
            // 
            // bsClientLoanAssets
            // 
            this.bsClientLoanAssets.DataMember = "ClientLBAssets";
            this.bsClientLoanAssets.DataSource = this.bsLayByAgreement;
            // 
            // bsBankAccount
            // 
            this.bsBankAccount.DataSource = typeof(FinDataLib.BankAccount);
            // 
            // bsBankInfo
            // 
            this.bsBankInfo.DataSource = typeof(FinDataLib.BankInfo);
            // 
            // bgwLoadAgreementLookup
            // 
            this.bgwLoadAgreementLookup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadAgreementLookup_DoWork);
            this.bgwLoadAgreementLookup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadAgreementLookup_RunWorkerCompleted);
            // 
            // bsInteconContracts
            // 
            this.bsInteconContracts.DataSource = typeof(FinDataLib.InteconContract);
            // 
            // bsAgreementPromissories
            // 
            this.bsAgreementPromissories.DataMember = "AgreementPromissories";
            this.bsAgreementPromissories.DataSource = this.bsLayByAgreement;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnEditInteconMapping});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1509, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 731);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1509, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 731);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1509, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 731);
            // 
            // bbtnEditInteconMapping
            // 
            this.bbtnEditInteconMapping.Id = 1;
            this.bbtnEditInteconMapping.Name = "bbtnEditInteconMapping";
            // 
            // pmInteconTransactions
            // 
            this.pmInteconTransactions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnEditInteconMapping)});
            this.pmInteconTransactions.Manager = this.barManager1;
            this.pmInteconTransactions.Name = "pmInteconTransactions";
            // 
            // pnlAgreement
            // 
            this.pnlAgreement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAgreement.Location = new System.Drawing.Point(195, 0);
            this.pnlAgreement.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlAgreement.Name = "pnlAgreement";
            this.pnlAgreement.Size = new System.Drawing.Size(1314, 705);
            this.pnlAgreement.TabIndex = 26;
            // 
            // bgwRefreshList
            // 
            this.bgwRefreshList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRefreshList_DoWork);
            this.bgwRefreshList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRefreshList_RunWorkerCompleted);
            // 
            // ctrlAgreementsClients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlAgreement);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ctrlAgreementsClients";
            this.Size = new System.Drawing.Size(1509, 731);
            this.Load += new System.EventHandler(this.ctrlAgreementsClients_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlList)).EndInit();
            this.pnlList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreementLookupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLookup)).EndInit();
            this.pnlLookup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leTransactions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter1)).EndInit();
            this.pnlFilter1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusFilter)).EndInit();
            this.pnlStatusFilter.ResumeLayout(false);
            this.pnlStatusFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueInstalmentMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLayByAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInstalmentMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllBranches.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDealersList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAgreementStatusFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsASstatusItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAGSstatusItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClientLoanAssets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInteconContracts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgreementPromissories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmInteconTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAgreement)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.PanelControl pnlList;
        private DevExpress.XtraEditors.PanelControl pnlLookup;
        private DevExpress.XtraEditors.PanelControl pnlFilter1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlStatusFilter;
        private DevExpress.XtraEditors.ListBoxControl lstTransactions;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.RadioGroup rgTerms;
        private DevExpress.XtraEditors.CheckEdit chkAllBranches;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LookUpEdit leDealersList;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.SimpleButton btnRefeshList;
        private DevExpress.XtraWaitForm.ProgressPanel pgpLoading;
        private DevExpress.XtraEditors.LookUpEdit leTransactions;
        private DevExpress.XtraEditors.RadioGroup rgFilter;
        private System.Windows.Forms.BindingSource bsDealerList;
        private DevExpress.XtraEditors.LookUpEdit lueAgreementStatusFilter;
        private System.Windows.Forms.BindingSource bsASstatusItem;
        private System.ComponentModel.BackgroundWorker bgwLoadAgreementLookup;
        private System.Windows.Forms.BindingSource bsAgreementLookupList;
        private System.Windows.Forms.BindingSource bsLayByAgreement;
        private System.Windows.Forms.BindingSource bsClient;
        private System.Windows.Forms.BindingSource bsBankAccount;
        private System.Windows.Forms.BindingSource bsBankInfo;
        private System.Windows.Forms.BindingSource bsClientLoanAssets;
        private System.Windows.Forms.BindingSource bsAGSstatusItem;
        private System.Windows.Forms.BindingSource bsInteconContracts;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbtnEditInteconMapping;
        private DevExpress.XtraBars.PopupMenu pmInteconTransactions;
        private System.Windows.Forms.BindingSource bsAgreementPromissories;
        private DevExpress.XtraEditors.PanelControl pnlAgreement;
        private System.ComponentModel.BackgroundWorker bgwRefreshList;
        private System.Windows.Forms.BindingSource bsInstalmentMethod;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueInstalmentMethod;
        private DevExpress.XtraEditors.LabelControl lblRecordCount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnRefreshAll;
    }
}
