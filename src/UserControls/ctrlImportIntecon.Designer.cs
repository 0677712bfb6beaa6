namespace FinAdmin.UserControls
{
    partial class ctrlImportIntecon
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.beFileName = new DevExpress.XtraEditors.ButtonEdit();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gcImport = new DevExpress.XtraGrid.GridControl();
            this.gvContracts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClientNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractEmpl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractPromissoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvInstallments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntClientNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromissoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCycle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContract_Number = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvContracts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInstallments)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblFileName);
            this.panelControl2.Controls.Add(this.beFileName);
            this.panelControl2.Controls.Add(this.btnOpen);
            this.panelControl2.Controls.Add(this.btnImport);
            this.panelControl2.Controls.Add(this.lblResult);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1027, 30);
            this.panelControl2.TabIndex = 2;
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(8, 8);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(60, 13);
            this.lblFileName.TabIndex = 0;
            this.lblFileName.Text = "Intecon File";
            // 
            // beFileName
            // 
            this.beFileName.Location = new System.Drawing.Point(80, 5);
            this.beFileName.Name = "beFileName";
            this.beFileName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beFileName.Size = new System.Drawing.Size(400, 20);
            this.beFileName.TabIndex = 1;
            this.beFileName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beFileName_ButtonClick);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(486, 5);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(90, 20);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(582, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(90, 20);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(684, 8);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(330, 13);
            this.lblResult.TabIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 572);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1027, 30);
            this.panelControl1.TabIndex = 1;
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
            // gcImport
            // 
            this.gcImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcImport.Location = new System.Drawing.Point(0, 30);
            this.gcImport.MainView = this.gvContracts;
            this.gcImport.Name = "gcImport";
            this.gcImport.Size = new System.Drawing.Size(1027, 542);
            this.gcImport.TabIndex = 0;
            this.gcImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvContracts,
            this.gvInstallments});
            // 
            // gvContracts
            // 
            this.gvContracts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClientNumber,
            this.colInitials,
            this.colContractSurname,
            this.colContractEmpl,
            this.colContractReference,
            this.colContractPromissoryID,
            this.colStatus,
            this.colCreateDate,
            this.colValue,
            this.colInstAmt});
            this.gvContracts.GridControl = this.gcImport;
            this.gvContracts.Name = "gvContracts";
            this.gvContracts.OptionsBehavior.Editable = false;
            this.gvContracts.OptionsView.ShowGroupPanel = false;
            this.gvContracts.OptionsView.ShowFooter = true;
            // 
            // colClientNumber
            // 
            this.colClientNumber.Caption = "Client Number";
            this.colClientNumber.FieldName = "ClientNumber";
            this.colClientNumber.Name = "colClientNumber";
            this.colClientNumber.Visible = true;
            this.colClientNumber.VisibleIndex = 0;
            // 
            // colInitials
            // 
            this.colInitials.Caption = "Initials";
            this.colInitials.FieldName = "Initials";
            this.colInitials.Name = "colInitials";
            this.colInitials.Visible = true;
            this.colInitials.VisibleIndex = 1;
            // 
            // colContractSurname
            // 
            this.colContractSurname.Caption = "Surname";
            this.colContractSurname.FieldName = "Surname";
            this.colContractSurname.Name = "colContractSurname";
            this.colContractSurname.Visible = true;
            this.colContractSurname.VisibleIndex = 2;
            // 
            // colContractEmpl
            // 
            this.colContractEmpl.Caption = "Employer";
            this.colContractEmpl.FieldName = "Empl";
            this.colContractEmpl.Name = "colContractEmpl";
            this.colContractEmpl.Visible = true;
            this.colContractEmpl.VisibleIndex = 3;
            // 
            // colContractReference
            // 
            this.colContractReference.Caption = "Reference";
            this.colContractReference.FieldName = "Reference";
            this.colContractReference.Name = "colContractReference";
            this.colContractReference.Visible = true;
            this.colContractReference.VisibleIndex = 4;
            // 
            // colContractPromissoryID
            // 
            this.colContractPromissoryID.Caption = "Promissory";
            this.colContractPromissoryID.FieldName = "PromissoryID";
            this.colContractPromissoryID.Name = "colContractPromissoryID";
            this.colContractPromissoryID.Visible = true;
            this.colContractPromissoryID.VisibleIndex = 5;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 6;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Created";
            this.colCreateDate.DisplayFormat.FormatString = "d";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 7;
            // 
            // colValue
            // 
            this.colValue.Caption = "Value";
            this.colValue.DisplayFormat.FormatString = "N2";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N2}")});
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 8;
            // 
            // colInstAmt
            // 
            this.colInstAmt.Caption = "Instalment";
            this.colInstAmt.DisplayFormat.FormatString = "N2";
            this.colInstAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInstAmt.FieldName = "InstAmt";
            this.colInstAmt.Name = "colInstAmt";
            this.colInstAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InstAmt", "{0:N2}")});
            this.colInstAmt.Visible = true;
            this.colInstAmt.VisibleIndex = 9;
            // 
            // gvInstallments
            // 
            this.gvInstallments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colIntClientNumber,
            this.colSurname,
            this.colEmpl,
            this.colReference,
            this.colPromissoryID,
            this.colTType,
            this.colBank,
            this.colInstStatus,
            this.colInstallment,
            this.colCycle,
            this.colInstDate,
            this.colTrack,
            this.colAmount,
            this.colContract_Number});
            this.gvInstallments.GridControl = this.gcImport;
            this.gvInstallments.Name = "gvInstallments";
            this.gvInstallments.OptionsBehavior.Editable = false;
            this.gvInstallments.OptionsView.ShowGroupPanel = false;
            this.gvInstallments.OptionsView.ShowFooter = true;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            // 
            // colIntClientNumber
            // 
            this.colIntClientNumber.Caption = "Client Number";
            this.colIntClientNumber.FieldName = "IntClientNumber";
            this.colIntClientNumber.Name = "colIntClientNumber";
            this.colIntClientNumber.Visible = true;
            this.colIntClientNumber.VisibleIndex = 1;
            // 
            // colSurname
            // 
            this.colSurname.Caption = "Surname";
            this.colSurname.FieldName = "Surname";
            this.colSurname.Name = "colSurname";
            this.colSurname.Visible = true;
            this.colSurname.VisibleIndex = 2;
            // 
            // colEmpl
            // 
            this.colEmpl.Caption = "Employer";
            this.colEmpl.FieldName = "Empl";
            this.colEmpl.Name = "colEmpl";
            this.colEmpl.Visible = true;
            this.colEmpl.VisibleIndex = 3;
            // 
            // colReference
            // 
            this.colReference.Caption = "Reference";
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 4;
            // 
            // colPromissoryID
            // 
            this.colPromissoryID.Caption = "Promissory";
            this.colPromissoryID.FieldName = "PromissoryID";
            this.colPromissoryID.Name = "colPromissoryID";
            this.colPromissoryID.Visible = true;
            this.colPromissoryID.VisibleIndex = 5;
            // 
            // colTType
            // 
            this.colTType.Caption = "Type";
            this.colTType.FieldName = "TType";
            this.colTType.Name = "colTType";
            this.colTType.Visible = true;
            this.colTType.VisibleIndex = 6;
            // 
            // colBank
            // 
            this.colBank.Caption = "Bank";
            this.colBank.FieldName = "Bank";
            this.colBank.Name = "colBank";
            this.colBank.Visible = true;
            this.colBank.VisibleIndex = 7;
            // 
            // colInstStatus
            // 
            this.colInstStatus.Caption = "Status";
            this.colInstStatus.FieldName = "InstStatus";
            this.colInstStatus.Name = "colInstStatus";
            this.colInstStatus.Visible = true;
            this.colInstStatus.VisibleIndex = 8;
            // 
            // colInstallment
            // 
            this.colInstallment.Caption = "Instalment";
            this.colInstallment.FieldName = "Installment";
            this.colInstallment.Name = "colInstallment";
            this.colInstallment.Visible = true;
            this.colInstallment.VisibleIndex = 9;
            // 
            // colCycle
            // 
            this.colCycle.Caption = "Cycle";
            this.colCycle.FieldName = "Cycle";
            this.colCycle.Name = "colCycle";
            this.colCycle.Visible = true;
            this.colCycle.VisibleIndex = 10;
            // 
            // colInstDate
            // 
            this.colInstDate.Caption = "Date";
            this.colInstDate.DisplayFormat.FormatString = "d";
            this.colInstDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colInstDate.FieldName = "InstDate";
            this.colInstDate.Name = "colInstDate";
            this.colInstDate.Visible = true;
            this.colInstDate.VisibleIndex = 11;
            // 
            // colTrack
            // 
            this.colTrack.Caption = "Track";
            this.colTrack.FieldName = "Track";
            this.colTrack.Name = "colTrack";
            this.colTrack.Visible = true;
            this.colTrack.VisibleIndex = 12;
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
            this.colAmount.VisibleIndex = 13;
            // 
            // colContract_Number
            // 
            this.colContract_Number.Caption = "Contract Number";
            this.colContract_Number.FieldName = "Contract_Number";
            this.colContract_Number.Name = "colContract_Number";
            this.colContract_Number.Visible = true;
            this.colContract_Number.VisibleIndex = 14;
            // 
            // ctrlImportIntecon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcImport);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlImportIntecon";
            this.Size = new System.Drawing.Size(1027, 602);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvContracts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInstallments)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblFileName;
        private DevExpress.XtraEditors.ButtonEdit beFileName;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Public: the main window closes the tab through it.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl gcImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvContracts;
        private DevExpress.XtraGrid.Columns.GridColumn colClientNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInitials;
        private DevExpress.XtraGrid.Columns.GridColumn colContractSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colContractEmpl;
        private DevExpress.XtraGrid.Columns.GridColumn colContractReference;
        private DevExpress.XtraGrid.Columns.GridColumn colContractPromissoryID;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colInstAmt;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInstallments;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colIntClientNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpl;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPromissoryID;
        private DevExpress.XtraGrid.Columns.GridColumn colTType;
        private DevExpress.XtraGrid.Columns.GridColumn colBank;
        private DevExpress.XtraGrid.Columns.GridColumn colInstStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallment;
        private DevExpress.XtraGrid.Columns.GridColumn colCycle;
        private DevExpress.XtraGrid.Columns.GridColumn colInstDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTrack;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colContract_Number;
    }
}
