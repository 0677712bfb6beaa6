namespace FinAdmin.UserControls
{
    partial class ctrlCashFlow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlCashFlow));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnProcessCashFlow = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsCashFlowTransaction = new System.Windows.Forms.BindingSource(this.components);
            this.gvMonthly = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountMTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bsCashFlowTransactionG = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM1G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM2G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM3G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM4G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM5G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM6G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM7G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM8G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM9G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM10G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM11G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountM12G = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashFlowTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMonthly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashFlowTransactionG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 577);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1262, 34);
            this.panelControl1.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 30);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnProcessCashFlow);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.deDateFrom);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1262, 34);
            this.panelControl2.TabIndex = 5;
            // 
            // btnProcessCashFlow
            // 
            this.btnProcessCashFlow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessCashFlow.ImageOptions.Image")));
            this.btnProcessCashFlow.Location = new System.Drawing.Point(232, 3);
            this.btnProcessCashFlow.Name = "btnProcessCashFlow";
            this.btnProcessCashFlow.Size = new System.Drawing.Size(171, 26);
            this.btnProcessCashFlow.TabIndex = 7;
            this.btnProcessCashFlow.Text = "Process Cashflow";
            this.btnProcessCashFlow.Click += new System.EventHandler(this.btnProcessCashFlow_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 8);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 16);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Date From";
            // 
            // deDateFrom
            // 
            this.deDateFrom.EditValue = null;
            this.deDateFrom.Location = new System.Drawing.Point(87, 5);
            this.deDateFrom.Name = "deDateFrom";
            this.deDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateFrom.Size = new System.Drawing.Size(125, 22);
            this.deDateFrom.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsCashFlowTransaction;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 28);
            this.gridControl1.MainView = this.gvMonthly;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1258, 136);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMonthly});
            // 
            // bsCashFlowTransaction
            // 
            this.bsCashFlowTransaction.DataSource = typeof(FinDataLib.clsFinancials.CashFlowTransaction);
            // 
            // gvMonthly
            // 
            this.gvMonthly.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colAmountM1,
            this.colAmountM2,
            this.colAmountM3,
            this.colAmountM4,
            this.colAmountM5,
            this.colAmountM6,
            this.colAmountM7,
            this.colAmountM8,
            this.colAmountM9,
            this.colAmountM10,
            this.colAmountM11,
            this.colAmountM12,
            this.colAmountMTotal,
            this.colDealerID,
            this.colDebit,
            this.colTransDate});
            this.gvMonthly.GridControl = this.gridControl1;
            this.gvMonthly.Name = "gvMonthly";
            this.gvMonthly.OptionsView.ShowFooter = true;
            this.gvMonthly.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 25;
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 100;
            // 
            // colAmountM1
            // 
            this.colAmountM1.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM1.FieldName = "AmountM1";
            this.colAmountM1.MinWidth = 25;
            this.colAmountM1.Name = "colAmountM1";
            this.colAmountM1.OptionsColumn.AllowEdit = false;
            this.colAmountM1.OptionsColumn.AllowFocus = false;
            this.colAmountM1.OptionsColumn.AllowSize = false;
            this.colAmountM1.OptionsColumn.FixedWidth = true;
            this.colAmountM1.OptionsColumn.ReadOnly = true;
            this.colAmountM1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM1", "{0:N0}")});
            this.colAmountM1.Visible = true;
            this.colAmountM1.VisibleIndex = 1;
            this.colAmountM1.Width = 80;
            // 
            // colAmountM2
            // 
            this.colAmountM2.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM2.FieldName = "AmountM2";
            this.colAmountM2.MinWidth = 25;
            this.colAmountM2.Name = "colAmountM2";
            this.colAmountM2.OptionsColumn.AllowEdit = false;
            this.colAmountM2.OptionsColumn.AllowFocus = false;
            this.colAmountM2.OptionsColumn.AllowSize = false;
            this.colAmountM2.OptionsColumn.FixedWidth = true;
            this.colAmountM2.OptionsColumn.ReadOnly = true;
            this.colAmountM2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM2", "{0:N0}")});
            this.colAmountM2.Visible = true;
            this.colAmountM2.VisibleIndex = 2;
            this.colAmountM2.Width = 80;
            // 
            // colAmountM3
            // 
            this.colAmountM3.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM3.FieldName = "AmountM3";
            this.colAmountM3.MinWidth = 25;
            this.colAmountM3.Name = "colAmountM3";
            this.colAmountM3.OptionsColumn.AllowEdit = false;
            this.colAmountM3.OptionsColumn.AllowFocus = false;
            this.colAmountM3.OptionsColumn.AllowSize = false;
            this.colAmountM3.OptionsColumn.FixedWidth = true;
            this.colAmountM3.OptionsColumn.ReadOnly = true;
            this.colAmountM3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM3", "{0:N0}")});
            this.colAmountM3.Visible = true;
            this.colAmountM3.VisibleIndex = 3;
            this.colAmountM3.Width = 80;
            // 
            // colAmountM4
            // 
            this.colAmountM4.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM4.FieldName = "AmountM4";
            this.colAmountM4.MinWidth = 25;
            this.colAmountM4.Name = "colAmountM4";
            this.colAmountM4.OptionsColumn.AllowEdit = false;
            this.colAmountM4.OptionsColumn.AllowFocus = false;
            this.colAmountM4.OptionsColumn.AllowSize = false;
            this.colAmountM4.OptionsColumn.FixedWidth = true;
            this.colAmountM4.OptionsColumn.ReadOnly = true;
            this.colAmountM4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM4", "{0:N0}")});
            this.colAmountM4.Visible = true;
            this.colAmountM4.VisibleIndex = 4;
            this.colAmountM4.Width = 80;
            // 
            // colAmountM5
            // 
            this.colAmountM5.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM5.FieldName = "AmountM5";
            this.colAmountM5.MinWidth = 25;
            this.colAmountM5.Name = "colAmountM5";
            this.colAmountM5.OptionsColumn.AllowEdit = false;
            this.colAmountM5.OptionsColumn.AllowFocus = false;
            this.colAmountM5.OptionsColumn.AllowSize = false;
            this.colAmountM5.OptionsColumn.FixedWidth = true;
            this.colAmountM5.OptionsColumn.ReadOnly = true;
            this.colAmountM5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM5", "{0:N0}")});
            this.colAmountM5.Visible = true;
            this.colAmountM5.VisibleIndex = 5;
            this.colAmountM5.Width = 80;
            // 
            // colAmountM6
            // 
            this.colAmountM6.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM6.FieldName = "AmountM6";
            this.colAmountM6.MinWidth = 25;
            this.colAmountM6.Name = "colAmountM6";
            this.colAmountM6.OptionsColumn.AllowEdit = false;
            this.colAmountM6.OptionsColumn.AllowFocus = false;
            this.colAmountM6.OptionsColumn.AllowSize = false;
            this.colAmountM6.OptionsColumn.FixedWidth = true;
            this.colAmountM6.OptionsColumn.ReadOnly = true;
            this.colAmountM6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM6", "{0:N0}")});
            this.colAmountM6.Visible = true;
            this.colAmountM6.VisibleIndex = 6;
            this.colAmountM6.Width = 80;
            // 
            // colAmountM7
            // 
            this.colAmountM7.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM7.FieldName = "AmountM7";
            this.colAmountM7.MinWidth = 25;
            this.colAmountM7.Name = "colAmountM7";
            this.colAmountM7.OptionsColumn.AllowEdit = false;
            this.colAmountM7.OptionsColumn.AllowFocus = false;
            this.colAmountM7.OptionsColumn.AllowSize = false;
            this.colAmountM7.OptionsColumn.FixedWidth = true;
            this.colAmountM7.OptionsColumn.ReadOnly = true;
            this.colAmountM7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM7", "{0:N0}")});
            this.colAmountM7.Visible = true;
            this.colAmountM7.VisibleIndex = 7;
            this.colAmountM7.Width = 80;
            // 
            // colAmountM8
            // 
            this.colAmountM8.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM8.FieldName = "AmountM8";
            this.colAmountM8.MinWidth = 25;
            this.colAmountM8.Name = "colAmountM8";
            this.colAmountM8.OptionsColumn.AllowEdit = false;
            this.colAmountM8.OptionsColumn.AllowFocus = false;
            this.colAmountM8.OptionsColumn.AllowSize = false;
            this.colAmountM8.OptionsColumn.FixedWidth = true;
            this.colAmountM8.OptionsColumn.ReadOnly = true;
            this.colAmountM8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM8", "{0:N0}")});
            this.colAmountM8.Visible = true;
            this.colAmountM8.VisibleIndex = 8;
            this.colAmountM8.Width = 80;
            // 
            // colAmountM9
            // 
            this.colAmountM9.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM9.FieldName = "AmountM9";
            this.colAmountM9.MinWidth = 25;
            this.colAmountM9.Name = "colAmountM9";
            this.colAmountM9.OptionsColumn.AllowEdit = false;
            this.colAmountM9.OptionsColumn.AllowFocus = false;
            this.colAmountM9.OptionsColumn.AllowSize = false;
            this.colAmountM9.OptionsColumn.FixedWidth = true;
            this.colAmountM9.OptionsColumn.ReadOnly = true;
            this.colAmountM9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM9", "{0:N0}")});
            this.colAmountM9.Visible = true;
            this.colAmountM9.VisibleIndex = 9;
            this.colAmountM9.Width = 80;
            // 
            // colAmountM10
            // 
            this.colAmountM10.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM10.FieldName = "AmountM10";
            this.colAmountM10.MinWidth = 25;
            this.colAmountM10.Name = "colAmountM10";
            this.colAmountM10.OptionsColumn.AllowEdit = false;
            this.colAmountM10.OptionsColumn.AllowFocus = false;
            this.colAmountM10.OptionsColumn.AllowSize = false;
            this.colAmountM10.OptionsColumn.FixedWidth = true;
            this.colAmountM10.OptionsColumn.ReadOnly = true;
            this.colAmountM10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM10", "{0:N0}")});
            this.colAmountM10.Visible = true;
            this.colAmountM10.VisibleIndex = 10;
            this.colAmountM10.Width = 80;
            // 
            // colAmountM11
            // 
            this.colAmountM11.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM11.FieldName = "AmountM11";
            this.colAmountM11.MinWidth = 25;
            this.colAmountM11.Name = "colAmountM11";
            this.colAmountM11.OptionsColumn.AllowEdit = false;
            this.colAmountM11.OptionsColumn.AllowFocus = false;
            this.colAmountM11.OptionsColumn.AllowSize = false;
            this.colAmountM11.OptionsColumn.FixedWidth = true;
            this.colAmountM11.OptionsColumn.ReadOnly = true;
            this.colAmountM11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM11", "{0:N0}")});
            this.colAmountM11.Visible = true;
            this.colAmountM11.VisibleIndex = 11;
            this.colAmountM11.Width = 80;
            // 
            // colAmountM12
            // 
            this.colAmountM12.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM12.FieldName = "AmountM12";
            this.colAmountM12.MinWidth = 25;
            this.colAmountM12.Name = "colAmountM12";
            this.colAmountM12.OptionsColumn.AllowEdit = false;
            this.colAmountM12.OptionsColumn.AllowFocus = false;
            this.colAmountM12.OptionsColumn.AllowSize = false;
            this.colAmountM12.OptionsColumn.FixedWidth = true;
            this.colAmountM12.OptionsColumn.ReadOnly = true;
            this.colAmountM12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM12", "{0:N0}")});
            this.colAmountM12.Visible = true;
            this.colAmountM12.VisibleIndex = 12;
            this.colAmountM12.Width = 80;
            // 
            // colAmountMTotal
            // 
            this.colAmountMTotal.Caption = "Total";
            this.colAmountMTotal.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountMTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountMTotal.FieldName = "AmountMTotal";
            this.colAmountMTotal.MinWidth = 25;
            this.colAmountMTotal.Name = "colAmountMTotal";
            this.colAmountMTotal.OptionsColumn.AllowEdit = false;
            this.colAmountMTotal.OptionsColumn.AllowFocus = false;
            this.colAmountMTotal.OptionsColumn.AllowSize = false;
            this.colAmountMTotal.OptionsColumn.FixedWidth = true;
            this.colAmountMTotal.OptionsColumn.ReadOnly = true;
            this.colAmountMTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountMTotal", "{0:N0}")});
            this.colAmountMTotal.Visible = true;
            this.colAmountMTotal.VisibleIndex = 13;
            this.colAmountMTotal.Width = 90;
            // 
            // colDealerID
            // 
            this.colDealerID.FieldName = "DealerID";
            this.colDealerID.MinWidth = 25;
            this.colDealerID.Name = "colDealerID";
            this.colDealerID.Width = 94;
            // 
            // colDebit
            // 
            this.colDebit.FieldName = "Debit";
            this.colDebit.MinWidth = 25;
            this.colDebit.Name = "colDebit";
            this.colDebit.Width = 94;
            // 
            // colTransDate
            // 
            this.colTransDate.FieldName = "TransDate";
            this.colTransDate.MinWidth = 25;
            this.colTransDate.Name = "colTransDate";
            this.colTransDate.Width = 94;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 34);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1262, 166);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Monthly Direct Transactions";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 200);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1262, 193);
            this.groupControl2.TabIndex = 8;
            this.groupControl2.Text = "Monthly Turnover";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bsCashFlowTransactionG;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 28);
            this.gridControl2.MainView = this.gridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1258, 163);
            this.gridControl2.TabIndex = 6;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsCashFlowTransactionG
            // 
            this.bsCashFlowTransactionG.DataSource = typeof(FinDataLib.clsFinancials.CashFlowTransaction);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colAmountM1G,
            this.colAmountM2G,
            this.colAmountM3G,
            this.colAmountM4G,
            this.colAmountM5G,
            this.colAmountM6G,
            this.colAmountM7G,
            this.colAmountM8G,
            this.colAmountM9G,
            this.colAmountM10G,
            this.colAmountM11G,
            this.colAmountM12G,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Description";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // colAmountM1G
            // 
            this.colAmountM1G.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM1G.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM1G.FieldName = "AmountM1";
            this.colAmountM1G.MinWidth = 25;
            this.colAmountM1G.Name = "colAmountM1G";
            this.colAmountM1G.OptionsColumn.AllowEdit = false;
            this.colAmountM1G.OptionsColumn.AllowFocus = false;
            this.colAmountM1G.OptionsColumn.AllowSize = false;
            this.colAmountM1G.OptionsColumn.FixedWidth = true;
            this.colAmountM1G.OptionsColumn.ReadOnly = true;
            this.colAmountM1G.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM1", "{0:N0}")});
            this.colAmountM1G.Visible = true;
            this.colAmountM1G.VisibleIndex = 1;
            this.colAmountM1G.Width = 80;
            // 
            // colAmountM2G
            // 
            this.colAmountM2G.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM2G.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM2G.FieldName = "AmountM2";
            this.colAmountM2G.MinWidth = 25;
            this.colAmountM2G.Name = "colAmountM2G";
            this.colAmountM2G.OptionsColumn.AllowEdit = false;
            this.colAmountM2G.OptionsColumn.AllowFocus = false;
            this.colAmountM2G.OptionsColumn.AllowSize = false;
            this.colAmountM2G.OptionsColumn.FixedWidth = true;
            this.colAmountM2G.OptionsColumn.ReadOnly = true;
            this.colAmountM2G.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM2", "{0:N0}")});
            this.colAmountM2G.Visible = true;
            this.colAmountM2G.VisibleIndex = 2;
            this.colAmountM2G.Width = 80;
            // 
            // colAmountM3G
            // 
            this.colAmountM3G.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM3G.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM3G.FieldName = "AmountM3";
            this.colAmountM3G.MinWidth = 25;
            this.colAmountM3G.Name = "colAmountM3G";
            this.colAmountM3G.OptionsColumn.AllowEdit = false;
            this.colAmountM3G.OptionsColumn.AllowFocus = false;
            this.colAmountM3G.OptionsColumn.AllowSize = false;
            this.colAmountM3G.OptionsColumn.FixedWidth = true;
            this.colAmountM3G.OptionsColumn.ReadOnly = true;
            this.colAmountM3G.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM3", "{0:N0}")});
            this.colAmountM3G.Visible = true;
            this.colAmountM3G.VisibleIndex = 3;
            this.colAmountM3G.Width = 80;
            // 
            // colAmountM4G
            // 
            this.colAmountM4G.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM4G.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM4G.FieldName = "AmountM4";
            this.colAmountM4G.MinWidth = 25;
            this.colAmountM4G.Name = "colAmountM4G";
            this.colAmountM4G.OptionsColumn.AllowEdit = false;
            this.colAmountM4G.OptionsColumn.AllowFocus = false;
            this.colAmountM4G.OptionsColumn.AllowSize = false;
            this.colAmountM4G.OptionsColumn.FixedWidth = true;
            this.colAmountM4G.OptionsColumn.ReadOnly = true;
            this.colAmountM4G.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM4", "{0:N0}")});
            this.colAmountM4G.Visible = true;
            this.colAmountM4G.VisibleIndex = 4;
            this.colAmountM4G.Width = 80;
            // 
            // colAmountM5G
            // 
            this.colAmountM5G.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM5G.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM5G.FieldName = "AmountM5";
            this.colAmountM5G.MinWidth = 25;
            this.colAmountM5G.Name = "colAmountM5G";
            this.colAmountM5G.OptionsColumn.AllowEdit = false;
            this.colAmountM5G.OptionsColumn.AllowFocus = false;
            this.colAmountM5G.OptionsColumn.AllowSize = false;
            this.colAmountM5G.OptionsColumn.FixedWidth = true;
            this.colAmountM5G.OptionsColumn.ReadOnly = true;
            this.colAmountM5G.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM5", "{0:N0}")});
            this.colAmountM5G.Visible = true;
            this.colAmountM5G.VisibleIndex = 5;
            this.colAmountM5G.Width = 80;
            // 
            // colAmountM6G
            // 
            this.colAmountM6G.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM6G.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM6G.FieldName = "AmountM6";
            this.colAmountM6G.MinWidth = 25;
            this.colAmountM6G.Name = "colAmountM6G";
            this.colAmountM6G.OptionsColumn.AllowEdit = false;
            this.colAmountM6G.OptionsColumn.AllowFocus = false;
            this.colAmountM6G.OptionsColumn.AllowSize = false;
            this.colAmountM6G.OptionsColumn.FixedWidth = true;
            this.colAmountM6G.OptionsColumn.ReadOnly = true;
            this.colAmountM6G.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM6", "{0:N0}")});
            this.colAmountM6G.Visible = true;
            this.colAmountM6G.VisibleIndex = 6;
            this.colAmountM6G.Width = 80;
            // 
            // colAmountM7G
            // 
            this.colAmountM7G.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM7G.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM7G.FieldName = "AmountM7";
            this.colAmountM7G.MinWidth = 25;
            this.colAmountM7G.Name = "colAmountM7G";
            this.colAmountM7G.OptionsColumn.AllowEdit = false;
            this.colAmountM7G.OptionsColumn.AllowFocus = false;
            this.colAmountM7G.OptionsColumn.AllowSize = false;
            this.colAmountM7G.OptionsColumn.FixedWidth = true;
            this.colAmountM7G.OptionsColumn.ReadOnly = true;
            this.colAmountM7G.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM7", "{0:N0}")});
            this.colAmountM7G.Visible = true;
            this.colAmountM7G.VisibleIndex = 7;
            this.colAmountM7G.Width = 80;
            // 
            // colAmountM8G
            // 
            this.colAmountM8G.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM8G.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM8G.FieldName = "AmountM8";
            this.colAmountM8G.MinWidth = 25;
            this.colAmountM8G.Name = "colAmountM8G";
            this.colAmountM8G.OptionsColumn.AllowEdit = false;
            this.colAmountM8G.OptionsColumn.AllowFocus = false;
            this.colAmountM8G.OptionsColumn.AllowSize = false;
            this.colAmountM8G.OptionsColumn.FixedWidth = true;
            this.colAmountM8G.OptionsColumn.ReadOnly = true;
            this.colAmountM8G.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM8", "{0:N0}")});
            this.colAmountM8G.Visible = true;
            this.colAmountM8G.VisibleIndex = 8;
            this.colAmountM8G.Width = 80;
            // 
            // colAmountM9G
            // 
            this.colAmountM9G.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM9G.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM9G.FieldName = "AmountM9";
            this.colAmountM9G.MinWidth = 25;
            this.colAmountM9G.Name = "colAmountM9G";
            this.colAmountM9G.OptionsColumn.AllowEdit = false;
            this.colAmountM9G.OptionsColumn.AllowFocus = false;
            this.colAmountM9G.OptionsColumn.AllowSize = false;
            this.colAmountM9G.OptionsColumn.FixedWidth = true;
            this.colAmountM9G.OptionsColumn.ReadOnly = true;
            this.colAmountM9G.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM9", "{0:N0}")});
            this.colAmountM9G.Visible = true;
            this.colAmountM9G.VisibleIndex = 9;
            this.colAmountM9G.Width = 80;
            // 
            // colAmountM10G
            // 
            this.colAmountM10G.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM10G.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM10G.FieldName = "AmountM10";
            this.colAmountM10G.MinWidth = 25;
            this.colAmountM10G.Name = "colAmountM10G";
            this.colAmountM10G.OptionsColumn.AllowEdit = false;
            this.colAmountM10G.OptionsColumn.AllowFocus = false;
            this.colAmountM10G.OptionsColumn.AllowSize = false;
            this.colAmountM10G.OptionsColumn.FixedWidth = true;
            this.colAmountM10G.OptionsColumn.ReadOnly = true;
            this.colAmountM10G.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM10", "{0:N0}")});
            this.colAmountM10G.Visible = true;
            this.colAmountM10G.VisibleIndex = 10;
            this.colAmountM10G.Width = 80;
            // 
            // colAmountM11G
            // 
            this.colAmountM11G.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM11G.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM11G.FieldName = "AmountM11";
            this.colAmountM11G.MinWidth = 25;
            this.colAmountM11G.Name = "colAmountM11G";
            this.colAmountM11G.OptionsColumn.AllowEdit = false;
            this.colAmountM11G.OptionsColumn.AllowFocus = false;
            this.colAmountM11G.OptionsColumn.AllowSize = false;
            this.colAmountM11G.OptionsColumn.FixedWidth = true;
            this.colAmountM11G.OptionsColumn.ReadOnly = true;
            this.colAmountM11G.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM11", "{0:N0}")});
            this.colAmountM11G.Visible = true;
            this.colAmountM11G.VisibleIndex = 11;
            this.colAmountM11G.Width = 80;
            // 
            // colAmountM12G
            // 
            this.colAmountM12G.DisplayFormat.FormatString = "{0:N0}";
            this.colAmountM12G.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountM12G.FieldName = "AmountM12";
            this.colAmountM12G.MinWidth = 25;
            this.colAmountM12G.Name = "colAmountM12G";
            this.colAmountM12G.OptionsColumn.AllowEdit = false;
            this.colAmountM12G.OptionsColumn.AllowFocus = false;
            this.colAmountM12G.OptionsColumn.AllowSize = false;
            this.colAmountM12G.OptionsColumn.FixedWidth = true;
            this.colAmountM12G.OptionsColumn.ReadOnly = true;
            this.colAmountM12G.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountM12", "{0:N0}")});
            this.colAmountM12G.Visible = true;
            this.colAmountM12G.VisibleIndex = 12;
            this.colAmountM12G.Width = 80;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Total";
            this.gridColumn14.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "AmountMTotal";
            this.gridColumn14.MinWidth = 25;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.AllowFocus = false;
            this.gridColumn14.OptionsColumn.AllowSize = false;
            this.gridColumn14.OptionsColumn.FixedWidth = true;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountMTotal", "{0:N0}")});
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            this.gridColumn14.Width = 90;
            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "DealerID";
            this.gridColumn15.MinWidth = 25;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Width = 94;
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "Debit";
            this.gridColumn16.MinWidth = 25;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Width = 94;
            // 
            // gridColumn17
            // 
            this.gridColumn17.FieldName = "TransDate";
            this.gridColumn17.MinWidth = 25;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Width = 94;
            // 
            // ctrlCashFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlCashFlow";
            this.Size = new System.Drawing.Size(1262, 611);
            this.Load += new System.EventHandler(this.ctrlCashFlow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashFlowTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMonthly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCashFlowTransactionG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.DateEdit deDateFrom;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnProcessCashFlow;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMonthly;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM2;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM3;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM4;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM5;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM6;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM7;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM8;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM9;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM10;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM11;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM12;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountMTotal;
        private System.Windows.Forms.BindingSource bsCashFlowTransaction;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerID;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colTransDate;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM1G;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM2G;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM3G;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM4G;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM5G;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM6G;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM7G;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM8G;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM9G;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM10G;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM11G;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM12G;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private System.Windows.Forms.BindingSource bsCashFlowTransactionG;
    }
}
