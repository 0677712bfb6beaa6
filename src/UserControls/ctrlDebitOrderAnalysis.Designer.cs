namespace FinAdmin.UserControls
{
    partial class ctrlDebitOrderAnalysis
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
            this.btnProcess = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gcStatusSummary = new DevExpress.XtraGrid.GridControl();
            this.bsStatusSummary = new System.Windows.Forms.BindingSource(this.components);
            this.gvStatusSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInstallments = new DevExpress.XtraGrid.GridControl();
            this.bsInstallments = new System.Windows.Forms.BindingSource(this.components);
            this.gvInstallments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIntClientNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromissoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCycle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContract_Number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpLoad = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwLoadInstallments = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatusSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStatusSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatusSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInstallments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInstallments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInstallments)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnProcess);
            this.panelControl2.Controls.Add(this.pnlDTP);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1027, 30);
            this.panelControl2.TabIndex = 3;
            // 
            // btnProcess
            // 
            this.btnProcess.Location = new System.Drawing.Point(278, 5);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(118, 20);
            this.btnProcess.TabIndex = 1;
            this.btnProcess.Text = "Process";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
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
            this.panelControl1.TabIndex = 2;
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
            // gcStatusSummary
            // 
            this.gcStatusSummary.DataSource = this.bsStatusSummary;
            this.gcStatusSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcStatusSummary.Location = new System.Drawing.Point(0, 30);
            this.gcStatusSummary.MainView = this.gvStatusSummary;
            this.gcStatusSummary.Name = "gcStatusSummary";
            this.gcStatusSummary.Size = new System.Drawing.Size(1027, 200);
            this.gcStatusSummary.TabIndex = 1;
            this.gcStatusSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStatusSummary});
            // 
            // bsStatusSummary
            // 
            this.bsStatusSummary.DataSource = typeof(FinAdmin.UserControls.ctrlDebitOrderAnalysis.StatusSummary);
            // 
            // gvStatusSummary
            // 
            this.gvStatusSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatus,
            this.colCount,
            this.colStatusAmount});
            this.gvStatusSummary.GridControl = this.gcStatusSummary;
            this.gvStatusSummary.Name = "gvStatusSummary";
            this.gvStatusSummary.OptionsBehavior.Editable = false;
            this.gvStatusSummary.OptionsView.ShowGroupPanel = false;
            this.gvStatusSummary.OptionsView.ShowFooter = true;
            this.gvStatusSummary.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvStatusSummary_FocusedRowChanged);
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "InstStatus";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            // 
            // colCount
            // 
            this.colCount.Caption = "Instalments";
            this.colCount.FieldName = "Count";
            this.colCount.Name = "colCount";
            this.colCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Count", "{0}")});
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 1;
            // 
            // colStatusAmount
            // 
            this.colStatusAmount.Caption = "Amount";
            this.colStatusAmount.DisplayFormat.FormatString = "N2";
            this.colStatusAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStatusAmount.FieldName = "Amount";
            this.colStatusAmount.Name = "colStatusAmount";
            this.colStatusAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:N2}")});
            this.colStatusAmount.Visible = true;
            this.colStatusAmount.VisibleIndex = 2;
            // 
            // gcInstallments
            // 
            this.gcInstallments.DataSource = this.bsInstallments;
            this.gcInstallments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInstallments.Location = new System.Drawing.Point(0, 230);
            this.gcInstallments.MainView = this.gvInstallments;
            this.gcInstallments.Name = "gcInstallments";
            this.gcInstallments.Size = new System.Drawing.Size(1027, 342);
            this.gcInstallments.TabIndex = 0;
            this.gcInstallments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInstallments});
            // 
            // bsInstallments
            // 
            this.bsInstallments.DataSource = typeof(FinDataLib.InteconInstallment);
            // 
            // gvInstallments
            // 
            this.gvInstallments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIntClientNumber,
            this.colSurname,
            this.colEmpl,
            this.colReference,
            this.colPromissoryID,
            this.colTType,
            this.colBank,
            this.colInstallment,
            this.colCycle,
            this.colInstDate,
            this.colTrack,
            this.colAmount,
            this.colContract_Number});
            this.gvInstallments.GridControl = this.gcInstallments;
            this.gvInstallments.Name = "gvInstallments";
            this.gvInstallments.OptionsBehavior.Editable = false;
            this.gvInstallments.OptionsView.ShowGroupPanel = false;
            this.gvInstallments.OptionsView.ShowFooter = true;
            // 
            // colIntClientNumber
            // 
            this.colIntClientNumber.Caption = "Client Number";
            this.colIntClientNumber.FieldName = "IntClientNumber";
            this.colIntClientNumber.Name = "colIntClientNumber";
            this.colIntClientNumber.Visible = true;
            this.colIntClientNumber.VisibleIndex = 0;
            // 
            // colSurname
            // 
            this.colSurname.Caption = "Surname";
            this.colSurname.FieldName = "Surname";
            this.colSurname.Name = "colSurname";
            this.colSurname.Visible = true;
            this.colSurname.VisibleIndex = 1;
            // 
            // colEmpl
            // 
            this.colEmpl.Caption = "Employer";
            this.colEmpl.FieldName = "Empl";
            this.colEmpl.Name = "colEmpl";
            this.colEmpl.Visible = true;
            this.colEmpl.VisibleIndex = 2;
            // 
            // colReference
            // 
            this.colReference.Caption = "Reference";
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 3;
            // 
            // colPromissoryID
            // 
            this.colPromissoryID.Caption = "Promissory";
            this.colPromissoryID.FieldName = "PromissoryID";
            this.colPromissoryID.Name = "colPromissoryID";
            this.colPromissoryID.Visible = true;
            this.colPromissoryID.VisibleIndex = 4;
            // 
            // colTType
            // 
            this.colTType.Caption = "Type";
            this.colTType.FieldName = "TType";
            this.colTType.Name = "colTType";
            this.colTType.Visible = true;
            this.colTType.VisibleIndex = 5;
            // 
            // colBank
            // 
            this.colBank.Caption = "Bank";
            this.colBank.FieldName = "Bank";
            this.colBank.Name = "colBank";
            this.colBank.Visible = true;
            this.colBank.VisibleIndex = 6;
            // 
            // colInstallment
            // 
            this.colInstallment.Caption = "Instalment";
            this.colInstallment.FieldName = "Installment";
            this.colInstallment.Name = "colInstallment";
            this.colInstallment.Visible = true;
            this.colInstallment.VisibleIndex = 7;
            // 
            // colCycle
            // 
            this.colCycle.Caption = "Cycle";
            this.colCycle.FieldName = "Cycle";
            this.colCycle.Name = "colCycle";
            this.colCycle.Visible = true;
            this.colCycle.VisibleIndex = 8;
            // 
            // colInstDate
            // 
            this.colInstDate.Caption = "Date";
            this.colInstDate.DisplayFormat.FormatString = "d";
            this.colInstDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colInstDate.FieldName = "InstDate";
            this.colInstDate.Name = "colInstDate";
            this.colInstDate.Visible = true;
            this.colInstDate.VisibleIndex = 9;
            // 
            // colTrack
            // 
            this.colTrack.Caption = "Track";
            this.colTrack.FieldName = "Track";
            this.colTrack.Name = "colTrack";
            this.colTrack.Visible = true;
            this.colTrack.VisibleIndex = 10;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.DisplayFormat.FormatString = "N2";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:N2}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 11;
            // 
            // colContract_Number
            // 
            this.colContract_Number.Caption = "Contract Number";
            this.colContract_Number.FieldName = "Contract_Number";
            this.colContract_Number.Name = "colContract_Number";
            this.colContract_Number.Visible = true;
            this.colContract_Number.VisibleIndex = 12;
            // 
            // pgpLoad
            // 
            this.pgpLoad.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpLoad.Appearance.Options.UseBackColor = true;
            this.pgpLoad.Description = "Loading instalments...";
            this.pgpLoad.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpLoad.Location = new System.Drawing.Point(0, 30);
            this.pgpLoad.Name = "pgpLoad";
            this.pgpLoad.Size = new System.Drawing.Size(1027, 39);
            this.pgpLoad.TabIndex = 4;
            this.pgpLoad.Visible = false;
            // 
            // bgwLoadInstallments
            // 
            this.bgwLoadInstallments.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadInstallments_DoWork);
            this.bgwLoadInstallments.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadInstallments_RunWorkerCompleted);
            // 
            // ctrlDebitOrderAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcInstallments);
            this.Controls.Add(this.gcStatusSummary);
            this.Controls.Add(this.pgpLoad);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlDebitOrderAnalysis";
            this.Size = new System.Drawing.Size(1027, 602);
            this.Load += new System.EventHandler(this.ctrlDebitOrderAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatusSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStatusSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatusSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInstallments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInstallments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInstallments)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnProcess;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Public: the main window closes the tab through it.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl gcStatusSummary;
        private System.Windows.Forms.BindingSource bsStatusSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatusSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusAmount;
        private DevExpress.XtraGrid.GridControl gcInstallments;
        private System.Windows.Forms.BindingSource bsInstallments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInstallments;
        private DevExpress.XtraGrid.Columns.GridColumn colIntClientNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpl;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPromissoryID;
        private DevExpress.XtraGrid.Columns.GridColumn colTType;
        private DevExpress.XtraGrid.Columns.GridColumn colBank;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallment;
        private DevExpress.XtraGrid.Columns.GridColumn colCycle;
        private DevExpress.XtraGrid.Columns.GridColumn colInstDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTrack;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colContract_Number;
        private DevExpress.XtraWaitForm.ProgressPanel pgpLoad;
        private System.ComponentModel.BackgroundWorker bgwLoadInstallments;
    }
}
