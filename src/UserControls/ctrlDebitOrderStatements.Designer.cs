namespace FinAdmin.UserControls
{
    partial class ctrlDebitOrderStatements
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
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gcStatements = new DevExpress.XtraGrid.GridControl();
            this.bsStatements = new System.Windows.Forms.BindingSource(this.components);
            this.gvStatements = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAgreementNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMailResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpStatements = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwLoad = new System.ComponentModel.BackgroundWorker();
            this.bgwSend = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStatements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatements)).BeginInit();
            this.SuspendLayout();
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
            this.btnSend.Text = "Send Statements";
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
            // gcStatements
            // 
            this.gcStatements.DataSource = this.bsStatements;
            this.gcStatements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStatements.Location = new System.Drawing.Point(0, 0);
            this.gcStatements.MainView = this.gvStatements;
            this.gcStatements.Name = "gcStatements";
            this.gcStatements.Size = new System.Drawing.Size(1027, 572);
            this.gcStatements.TabIndex = 0;
            this.gcStatements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStatements});
            // 
            // bsStatements
            // 
            this.bsStatements.DataSource = typeof(FinDataLib.clsStatements.DebitOrderMailItem);
            // 
            // gvStatements
            // 
            this.gvStatements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAgreementNumber,
            this.colClientName,
            this.colEmailAddress,
            this.colMailResult});
            this.gvStatements.GridControl = this.gcStatements;
            this.gvStatements.Name = "gvStatements";
            this.gvStatements.OptionsBehavior.Editable = false;
            this.gvStatements.OptionsSelection.MultiSelect = true;
            this.gvStatements.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvStatements.OptionsView.ShowGroupPanel = false;
            // 
            // colAgreementNumber
            // 
            this.colAgreementNumber.Caption = "Agreement";
            this.colAgreementNumber.FieldName = "AgreementNumber";
            this.colAgreementNumber.Name = "colAgreementNumber";
            this.colAgreementNumber.Visible = true;
            this.colAgreementNumber.VisibleIndex = 0;
            // 
            // colClientName
            // 
            this.colClientName.Caption = "Client";
            this.colClientName.FieldName = "ClientName";
            this.colClientName.Name = "colClientName";
            this.colClientName.Visible = true;
            this.colClientName.VisibleIndex = 1;
            // 
            // colEmailAddress
            // 
            this.colEmailAddress.Caption = "E-mail";
            this.colEmailAddress.FieldName = "EmailAddress";
            this.colEmailAddress.Name = "colEmailAddress";
            this.colEmailAddress.Visible = true;
            this.colEmailAddress.VisibleIndex = 2;
            // 
            // colMailResult
            // 
            this.colMailResult.Caption = "Mail Result";
            this.colMailResult.FieldName = "MailResult";
            this.colMailResult.Name = "colMailResult";
            this.colMailResult.Visible = true;
            this.colMailResult.VisibleIndex = 3;
            // 
            // pgpStatements
            // 
            this.pgpStatements.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpStatements.Appearance.Options.UseBackColor = true;
            this.pgpStatements.Description = "Loading agreements...";
            this.pgpStatements.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpStatements.Location = new System.Drawing.Point(0, 0);
            this.pgpStatements.Name = "pgpStatements";
            this.pgpStatements.Size = new System.Drawing.Size(1027, 39);
            this.pgpStatements.TabIndex = 2;
            this.pgpStatements.Visible = false;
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
            // ctrlDebitOrderStatements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpStatements);
            this.Controls.Add(this.gcStatements);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlDebitOrderStatements";
            this.Size = new System.Drawing.Size(1027, 602);
            this.Load += new System.EventHandler(this.ctrlDebitOrderStatements_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcStatements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStatements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatements)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Public: the main window closes the tab through it.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraGrid.GridControl gcStatements;
        private System.Windows.Forms.BindingSource bsStatements;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatements;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colMailResult;
        private DevExpress.XtraWaitForm.ProgressPanel pgpStatements;
        private System.ComponentModel.BackgroundWorker bgwLoad;
        private System.ComponentModel.BackgroundWorker bgwSend;
    }
}
