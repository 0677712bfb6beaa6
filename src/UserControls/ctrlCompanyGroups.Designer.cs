namespace FinAdmin.UserControls
{
    partial class ctrlCompanyGroups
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnNewGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewDealer = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkGroupOnly = new DevExpress.XtraEditors.CheckEdit();
            this.pnlGroups = new DevExpress.XtraEditors.PanelControl();
            this.gcGroups = new DevExpress.XtraGrid.GridControl();
            this.bsGroups = new System.Windows.Forms.BindingSource(this.components);
            this.gvGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlGroupEdit = new DevExpress.XtraEditors.PanelControl();
            this.lblGroupName = new DevExpress.XtraEditors.LabelControl();
            this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.gcDealers = new DevExpress.XtraGrid.GridControl();
            this.bsDealers = new System.Windows.Forms.BindingSource(this.components);
            this.gvDealers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTradingName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisteredName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebtorsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchDatabase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlDealerEdit = new DevExpress.XtraEditors.PanelControl();
            this.lblTradingName = new DevExpress.XtraEditors.LabelControl();
            this.txtTradingName = new DevExpress.XtraEditors.TextEdit();
            this.lblRegisteredName = new DevExpress.XtraEditors.LabelControl();
            this.txtRegisteredName = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblDebtorsNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtDebtorsNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblBranchDatabase = new DevExpress.XtraEditors.LabelControl();
            this.txtBranchDatabase = new DevExpress.XtraEditors.TextEdit();
            this.lblGroup = new DevExpress.XtraEditors.LabelControl();
            this.lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGroupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDealers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDealers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDealerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradingName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisteredName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebtorsNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranchDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.pnlGroups.SuspendLayout();
            this.pnlGroupEdit.SuspendLayout();
            this.pnlDealerEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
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
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkGroupOnly);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.btnNewDealer);
            this.panelControl2.Controls.Add(this.btnNewGroup);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1027, 30);
            this.panelControl2.TabIndex = 0;
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.Location = new System.Drawing.Point(4, 5);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.Size = new System.Drawing.Size(100, 20);
            this.btnNewGroup.TabIndex = 0;
            this.btnNewGroup.Text = "New Group";
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // btnNewDealer
            // 
            this.btnNewDealer.Location = new System.Drawing.Point(110, 5);
            this.btnNewDealer.Name = "btnNewDealer";
            this.btnNewDealer.Size = new System.Drawing.Size(100, 20);
            this.btnNewDealer.TabIndex = 1;
            this.btnNewDealer.Text = "New Dealer";
            this.btnNewDealer.Click += new System.EventHandler(this.btnNewDealer_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(216, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 20);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkGroupOnly
            // 
            this.chkGroupOnly.Location = new System.Drawing.Point(330, 5);
            this.chkGroupOnly.Name = "chkGroupOnly";
            this.chkGroupOnly.Properties.Caption = "Dealers of the picked group only";
            this.chkGroupOnly.Size = new System.Drawing.Size(250, 20);
            this.chkGroupOnly.TabIndex = 3;
            this.chkGroupOnly.CheckedChanged += new System.EventHandler(this.chkGroupOnly_CheckedChanged);
            // 
            // pnlGroups
            // 
            this.pnlGroups.Controls.Add(this.gcGroups);
            this.pnlGroups.Controls.Add(this.pnlGroupEdit);
            this.pnlGroups.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGroups.Location = new System.Drawing.Point(0, 30);
            this.pnlGroups.Name = "pnlGroups";
            this.pnlGroups.Size = new System.Drawing.Size(300, 542);
            this.pnlGroups.TabIndex = 1;
            // 
            // gcGroups
            // 
            this.gcGroups.DataSource = this.bsGroups;
            this.gcGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGroups.Location = new System.Drawing.Point(2, 2);
            this.gcGroups.MainView = this.gvGroups;
            this.gcGroups.Name = "gcGroups";
            this.gcGroups.Size = new System.Drawing.Size(296, 498);
            this.gcGroups.TabIndex = 0;
            this.gcGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGroups});
            // 
            // bsGroups
            // 
            this.bsGroups.DataSource = typeof(FinDataLib.CompanyGroup);
            this.bsGroups.CurrentChanged += new System.EventHandler(this.bsGroups_CurrentChanged);
            // 
            // gvGroups
            // 
            this.gvGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupName});
            this.gvGroups.GridControl = this.gcGroups;
            this.gvGroups.Name = "gvGroups";
            this.gvGroups.OptionsBehavior.Editable = false;
            this.gvGroups.OptionsView.ShowGroupPanel = false;
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "Company Group";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 0;
            // 
            // pnlGroupEdit
            // 
            this.pnlGroupEdit.Controls.Add(this.lblGroupName);
            this.pnlGroupEdit.Controls.Add(this.txtGroupName);
            this.pnlGroupEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGroupEdit.Location = new System.Drawing.Point(2, 500);
            this.pnlGroupEdit.Name = "pnlGroupEdit";
            this.pnlGroupEdit.Size = new System.Drawing.Size(296, 40);
            this.pnlGroupEdit.TabIndex = 1;
            // 
            // lblGroupName
            // 
            this.lblGroupName.Location = new System.Drawing.Point(8, 12);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Text = "Group Name";
            // 
            // txtGroupName
            // 
            this.txtGroupName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGroups, "GroupName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtGroupName.Location = new System.Drawing.Point(90, 9);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(196, 20);
            this.txtGroupName.TabIndex = 0;
            // 
            // gcDealers
            // 
            this.gcDealers.DataSource = this.bsDealers;
            this.gcDealers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDealers.Location = new System.Drawing.Point(300, 30);
            this.gcDealers.MainView = this.gvDealers;
            this.gcDealers.Name = "gcDealers";
            this.gcDealers.Size = new System.Drawing.Size(727, 372);
            this.gcDealers.TabIndex = 2;
            this.gcDealers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDealers});
            // 
            // bsDealers
            // 
            this.bsDealers.DataSource = typeof(FinDataLib.DealerInfo);
            // 
            // gvDealers
            // 
            this.gvDealers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTradingName,
            this.colRegisteredName,
            this.colEmailAddress,
            this.colDebtorsNumber,
            this.colBranchDatabase});
            this.gvDealers.GridControl = this.gcDealers;
            this.gvDealers.Name = "gvDealers";
            this.gvDealers.OptionsBehavior.Editable = false;
            this.gvDealers.OptionsView.ShowGroupPanel = false;
            // 
            // colTradingName
            // 
            this.colTradingName.Caption = "Trading Name";
            this.colTradingName.FieldName = "TradingName";
            this.colTradingName.Name = "colTradingName";
            this.colTradingName.Visible = true;
            this.colTradingName.VisibleIndex = 0;
            // 
            // colRegisteredName
            // 
            this.colRegisteredName.Caption = "Registered Name";
            this.colRegisteredName.FieldName = "RegisteredName";
            this.colRegisteredName.Name = "colRegisteredName";
            this.colRegisteredName.Visible = true;
            this.colRegisteredName.VisibleIndex = 1;
            // 
            // colEmailAddress
            // 
            this.colEmailAddress.Caption = "E-mail";
            this.colEmailAddress.FieldName = "EmailAddress";
            this.colEmailAddress.Name = "colEmailAddress";
            this.colEmailAddress.Visible = true;
            this.colEmailAddress.VisibleIndex = 2;
            // 
            // colDebtorsNumber
            // 
            this.colDebtorsNumber.Caption = "Debtor Number";
            this.colDebtorsNumber.FieldName = "DebtorsNumber";
            this.colDebtorsNumber.Name = "colDebtorsNumber";
            this.colDebtorsNumber.Visible = true;
            this.colDebtorsNumber.VisibleIndex = 3;
            // 
            // colBranchDatabase
            // 
            this.colBranchDatabase.Caption = "Branch Database";
            this.colBranchDatabase.FieldName = "BranchDatabase";
            this.colBranchDatabase.Name = "colBranchDatabase";
            this.colBranchDatabase.Visible = true;
            this.colBranchDatabase.VisibleIndex = 4;
            // 
            // pnlDealerEdit
            // 
            this.pnlDealerEdit.Controls.Add(this.lblTradingName);
            this.pnlDealerEdit.Controls.Add(this.txtTradingName);
            this.pnlDealerEdit.Controls.Add(this.lblRegisteredName);
            this.pnlDealerEdit.Controls.Add(this.txtRegisteredName);
            this.pnlDealerEdit.Controls.Add(this.lblEmailAddress);
            this.pnlDealerEdit.Controls.Add(this.txtEmailAddress);
            this.pnlDealerEdit.Controls.Add(this.lblDebtorsNumber);
            this.pnlDealerEdit.Controls.Add(this.txtDebtorsNumber);
            this.pnlDealerEdit.Controls.Add(this.lblBranchDatabase);
            this.pnlDealerEdit.Controls.Add(this.txtBranchDatabase);
            this.pnlDealerEdit.Controls.Add(this.lblGroup);
            this.pnlDealerEdit.Controls.Add(this.lueGroup);
            this.pnlDealerEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDealerEdit.Location = new System.Drawing.Point(300, 402);
            this.pnlDealerEdit.Name = "pnlDealerEdit";
            this.pnlDealerEdit.Size = new System.Drawing.Size(727, 175);
            this.pnlDealerEdit.TabIndex = 4;
            // 
            // lblTradingName
            // 
            this.lblTradingName.Location = new System.Drawing.Point(10, 13);
            this.lblTradingName.Name = "lblTradingName";
            this.lblTradingName.Text = "Trading Name";
            // 
            // txtTradingName
            // 
            this.txtTradingName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealers, "TradingName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTradingName.Location = new System.Drawing.Point(120, 10);
            this.txtTradingName.Name = "txtTradingName";
            this.txtTradingName.Size = new System.Drawing.Size(300, 20);
            this.txtTradingName.TabIndex = 0;
            // 
            // lblRegisteredName
            // 
            this.lblRegisteredName.Location = new System.Drawing.Point(10, 39);
            this.lblRegisteredName.Name = "lblRegisteredName";
            this.lblRegisteredName.Text = "Registered Name";
            // 
            // txtRegisteredName
            // 
            this.txtRegisteredName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealers, "RegisteredName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRegisteredName.Location = new System.Drawing.Point(120, 36);
            this.txtRegisteredName.Name = "txtRegisteredName";
            this.txtRegisteredName.Size = new System.Drawing.Size(300, 20);
            this.txtRegisteredName.TabIndex = 1;
            // 
            // lblEmailAddress
            // 
            this.lblEmailAddress.Location = new System.Drawing.Point(10, 65);
            this.lblEmailAddress.Name = "lblEmailAddress";
            this.lblEmailAddress.Text = "E-mail";
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealers, "EmailAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEmailAddress.Location = new System.Drawing.Point(120, 62);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(300, 20);
            this.txtEmailAddress.TabIndex = 2;
            // 
            // lblDebtorsNumber
            // 
            this.lblDebtorsNumber.Location = new System.Drawing.Point(10, 91);
            this.lblDebtorsNumber.Name = "lblDebtorsNumber";
            this.lblDebtorsNumber.Text = "Debtor Number";
            // 
            // txtDebtorsNumber
            // 
            this.txtDebtorsNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealers, "DebtorsNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDebtorsNumber.Location = new System.Drawing.Point(120, 88);
            this.txtDebtorsNumber.Name = "txtDebtorsNumber";
            this.txtDebtorsNumber.Size = new System.Drawing.Size(300, 20);
            this.txtDebtorsNumber.TabIndex = 3;
            // 
            // lblBranchDatabase
            // 
            this.lblBranchDatabase.Location = new System.Drawing.Point(10, 117);
            this.lblBranchDatabase.Name = "lblBranchDatabase";
            this.lblBranchDatabase.Text = "Branch Database";
            // 
            // txtBranchDatabase
            // 
            this.txtBranchDatabase.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealers, "BranchDatabase", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBranchDatabase.Location = new System.Drawing.Point(120, 114);
            this.txtBranchDatabase.Name = "txtBranchDatabase";
            this.txtBranchDatabase.Size = new System.Drawing.Size(300, 20);
            this.txtBranchDatabase.TabIndex = 4;
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(10, 143);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Text = "Company Group";
            // 
            // lueGroup
            // 
            this.lueGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDealers, "GroupID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueGroup.Location = new System.Drawing.Point(120, 140);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupName", "Company Group")});
            this.lueGroup.Properties.DisplayMember = "GroupName";
            this.lueGroup.Properties.NullText = "";
            this.lueGroup.Properties.ValueMember = "GroupID";
            this.lueGroup.Size = new System.Drawing.Size(300, 20);
            this.lueGroup.TabIndex = 5;
            // 
            // ctrlCompanyGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcDealers);
            this.Controls.Add(this.pnlDealerEdit);
            this.Controls.Add(this.pnlGroups);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlCompanyGroups";
            this.Size = new System.Drawing.Size(1027, 602);
            this.Load += new System.EventHandler(this.ctrlCompanyGroups_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGroupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDealers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDealers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDealerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradingName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisteredName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebtorsNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranchDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.pnlGroups.ResumeLayout(false);
            this.pnlGroupEdit.ResumeLayout(false);
            this.pnlGroupEdit.PerformLayout();
            this.pnlDealerEdit.ResumeLayout(false);
            this.pnlDealerEdit.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Public: the main window closes the tab through it.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnNewGroup;
        private DevExpress.XtraEditors.SimpleButton btnNewDealer;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.CheckEdit chkGroupOnly;
        private DevExpress.XtraEditors.PanelControl pnlGroups;
        private DevExpress.XtraGrid.GridControl gcGroups;
        private System.Windows.Forms.BindingSource bsGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGroups;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraEditors.PanelControl pnlGroupEdit;
        private DevExpress.XtraEditors.LabelControl lblGroupName;
        private DevExpress.XtraEditors.TextEdit txtGroupName;
        private DevExpress.XtraGrid.GridControl gcDealers;
        private System.Windows.Forms.BindingSource bsDealers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDealers;
        private DevExpress.XtraGrid.Columns.GridColumn colTradingName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisteredName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colDebtorsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchDatabase;
        private DevExpress.XtraEditors.PanelControl pnlDealerEdit;
        private DevExpress.XtraEditors.LabelControl lblTradingName;
        private DevExpress.XtraEditors.TextEdit txtTradingName;
        private DevExpress.XtraEditors.LabelControl lblRegisteredName;
        private DevExpress.XtraEditors.TextEdit txtRegisteredName;
        private DevExpress.XtraEditors.LabelControl lblEmailAddress;
        private DevExpress.XtraEditors.TextEdit txtEmailAddress;
        private DevExpress.XtraEditors.LabelControl lblDebtorsNumber;
        private DevExpress.XtraEditors.TextEdit txtDebtorsNumber;
        private DevExpress.XtraEditors.LabelControl lblBranchDatabase;
        private DevExpress.XtraEditors.TextEdit txtBranchDatabase;
        private DevExpress.XtraEditors.LabelControl lblGroup;
        private DevExpress.XtraEditors.LookUpEdit lueGroup;
    }
}
