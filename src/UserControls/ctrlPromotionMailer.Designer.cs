namespace FinAdmin.UserControls
{
    partial class ctrlPromotionMailer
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
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblMailFile = new DevExpress.XtraEditors.LabelControl();
            this.beMailFile = new DevExpress.XtraEditors.ButtonEdit();
            this.lblSubject = new DevExpress.XtraEditors.LabelControl();
            this.txtSubject = new DevExpress.XtraEditors.TextEdit();
            this.gcPromotion = new DevExpress.XtraGrid.GridControl();
            this.bsPromotion = new System.Windows.Forms.BindingSource(this.components);
            this.gvPromotion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAgreementNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCellPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaidUpDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpMail = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwLoad = new System.ComponentModel.BackgroundWorker();
            this.bgwSend = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beMailFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPromotion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPromotion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromotion)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtSubject);
            this.panelControl2.Controls.Add(this.lblSubject);
            this.panelControl2.Controls.Add(this.beMailFile);
            this.panelControl2.Controls.Add(this.lblMailFile);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1027, 30);
            this.panelControl2.TabIndex = 2;
            // 
            // lblMailFile
            // 
            this.lblMailFile.Location = new System.Drawing.Point(8, 8);
            this.lblMailFile.Name = "lblMailFile";
            this.lblMailFile.Text = "Mail (HTML)";
            // 
            // beMailFile
            // 
            this.beMailFile.Location = new System.Drawing.Point(80, 5);
            this.beMailFile.Name = "beMailFile";
            this.beMailFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beMailFile.Size = new System.Drawing.Size(400, 20);
            this.beMailFile.TabIndex = 0;
            this.beMailFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beMailFile_ButtonClick);
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(496, 8);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Text = "Subject";
            // 
            // txtSubject
            // 
            this.txtSubject.EditValue = "QuaraRio Promotion";
            this.txtSubject.Location = new System.Drawing.Point(545, 5);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(300, 20);
            this.txtSubject.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSend);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 572);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1027, 30);
            this.panelControl1.TabIndex = 1;
            // 
            // btnSend
            // 
            this.btnSend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSend.Location = new System.Drawing.Point(905, 2);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(120, 26);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "Send Mail";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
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
            // gcPromotion
            // 
            this.gcPromotion.DataSource = this.bsPromotion;
            this.gcPromotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPromotion.Location = new System.Drawing.Point(0, 30);
            this.gcPromotion.MainView = this.gvPromotion;
            this.gcPromotion.Name = "gcPromotion";
            this.gcPromotion.Size = new System.Drawing.Size(1027, 542);
            this.gcPromotion.TabIndex = 0;
            this.gcPromotion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPromotion});
            // 
            // bsPromotion
            // 
            this.bsPromotion.DataSource = typeof(RestClasses.PromotionClients);
            // 
            // gvPromotion
            // 
            this.gvPromotion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAgreementNumber,
            this.colTitle,
            this.colName,
            this.colSurName,
            this.colEmailAddress,
            this.colCellPhone,
            this.colBranch,
            this.colPaidUpDate});
            this.gvPromotion.GridControl = this.gcPromotion;
            this.gvPromotion.Name = "gvPromotion";
            this.gvPromotion.OptionsBehavior.Editable = false;
            this.gvPromotion.OptionsSelection.MultiSelect = true;
            this.gvPromotion.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPromotion.OptionsView.ShowGroupPanel = false;
            // 
            // colAgreementNumber
            // 
            this.colAgreementNumber.Caption = "Agreement";
            this.colAgreementNumber.FieldName = "AgreementNumber";
            this.colAgreementNumber.Name = "colAgreementNumber";
            this.colAgreementNumber.Visible = true;
            this.colAgreementNumber.VisibleIndex = 0;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Title";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 1;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            // 
            // colSurName
            // 
            this.colSurName.Caption = "Surname";
            this.colSurName.FieldName = "SurName";
            this.colSurName.Name = "colSurName";
            this.colSurName.Visible = true;
            this.colSurName.VisibleIndex = 3;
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
            // colBranch
            // 
            this.colBranch.Caption = "Dealer";
            this.colBranch.FieldName = "Branch";
            this.colBranch.Name = "colBranch";
            this.colBranch.Visible = true;
            this.colBranch.VisibleIndex = 6;
            // 
            // colPaidUpDate
            // 
            this.colPaidUpDate.Caption = "Paid Up";
            this.colPaidUpDate.DisplayFormat.FormatString = "d";
            this.colPaidUpDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPaidUpDate.FieldName = "PaidUpDate";
            this.colPaidUpDate.Name = "colPaidUpDate";
            this.colPaidUpDate.Visible = true;
            this.colPaidUpDate.VisibleIndex = 7;
            // 
            // pgpMail
            // 
            this.pgpMail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpMail.Appearance.Options.UseBackColor = true;
            this.pgpMail.Description = "Loading...";
            this.pgpMail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpMail.Location = new System.Drawing.Point(0, 30);
            this.pgpMail.Name = "pgpMail";
            this.pgpMail.Size = new System.Drawing.Size(1027, 39);
            this.pgpMail.TabIndex = 3;
            this.pgpMail.Visible = false;
            // 
            // bgwLoad
            // 
            this.bgwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoad_DoWork);
            this.bgwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoad_RunWorkerCompleted);
            // 
            // bgwSend
            // 
            this.bgwSend.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSend_DoWork);
            this.bgwSend.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSend_RunWorkerCompleted);
            // 
            // ctrlPromotionMailer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpMail);
            this.Controls.Add(this.gcPromotion);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlPromotionMailer";
            this.Size = new System.Drawing.Size(1027, 602);
            this.Load += new System.EventHandler(this.ctrlPromotionMailer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beMailFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPromotion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPromotion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromotion)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        /// <summary>
        /// Public: the main window closes the tab through it.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl lblMailFile;
        private DevExpress.XtraEditors.ButtonEdit beMailFile;
        private DevExpress.XtraEditors.LabelControl lblSubject;
        private DevExpress.XtraEditors.TextEdit txtSubject;
        private DevExpress.XtraGrid.GridControl gcPromotion;
        private System.Windows.Forms.BindingSource bsPromotion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPromotion;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSurName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colCellPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidUpDate;
        private DevExpress.XtraWaitForm.ProgressPanel pgpMail;
        private System.ComponentModel.BackgroundWorker bgwLoad;
        private System.ComponentModel.BackgroundWorker bgwSend;
    }
}
