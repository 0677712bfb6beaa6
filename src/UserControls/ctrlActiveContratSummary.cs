/*
 * Loads a list of active-contract summary rows in the background and shows it in a grid with
 * column totals and coloured rows. On load, the dealer lookup is filled and its selection is read.
 * Process Report copies that selection into fields, shows a progress panel and starts the worker.
 * The worker stores the fetched list in contratSummaries, and the completion handler binds it to
 * the grid. Print previews a report bound to the same list. A button opens the agreement for the
 * row last tracked by the grid events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FinDataLib;

namespace FinAdmin.UserControls
{
    public class ctrlActiveContratSummary : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Dealer id sent with the fetch; 0 when the lookup has no value, which the lookup shows as
        /// "All".
        /// </summary>
        int SelectedBranch = 0;
        /// <summary>
        /// Grid row handle kept current by the focus and click handlers and read when an agreement
        /// is opened.
        /// </summary>
        int SelectedRow = 0;

        List<clsCompanyGroups.DealerList> DList = new List<clsCompanyGroups.DealerList>();
        RestClasses.GetActiveContratSummaryResponse Resp = new RestClasses.GetActiveContratSummaryResponse();
        /// <summary>
        /// Written on the worker thread and read on the UI thread after completion and by Print, so
        /// it holds whatever the last finished load left.
        /// </summary>
        List<RestClasses.ActiveContratSummary> contratSummaries = new List<RestClasses.ActiveContratSummary>();

        bool ActiveOnly = false;
        /// <summary>
        /// "ALL" when nothing is selected, otherwise the lookup's display text.
        /// </summary>
        string DealerName = "";

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnProcessReport;
        private System.ComponentModel.BackgroundWorker bgwLoadReport;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraWaitForm.ProgressPanel pgpPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallment;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private System.Windows.Forms.BindingSource bsDealerList;
        private DevExpress.XtraEditors.LookUpEdit leDealersList;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.CheckEdit chkAllBS;
        private DevExpress.XtraEditors.SimpleButton btnPrintPFSettlements;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewAgreement;
        private System.Windows.Forms.BindingSource bsActiveContractSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;

        public ctrlActiveContratSummary()
        {

            InitializeComponent();
            // The thread culture is rebuilt from its name and given "." as the decimal separator
            // and a space as the group separator, so the grid's {0:N2} formats show 1234.5 as "1
            // 234.50".
            System.Globalization.CultureInfo

            cc = new System.Globalization.CultureInfo(System.Threading.Thread.CurrentThread.CurrentCulture.Name);

            // Only replaces the thread culture when either separator differs, leaving an already
            // matching culture untouched.
            if (cc.NumberFormat.NumberDecimalSeparator != "." || cc.NumberFormat.NumberGroupSeparator != " ")
            {
                cc.NumberFormat.NumberDecimalSeparator = ".";
                cc.NumberFormat.NumberGroupSeparator = " ";
                System.Threading.Thread.CurrentThread.CurrentCulture = cc;
            }
        }

        private void DeTo_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {

        }

        private void DeFrom_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {

        }

        private void ctrlActiveContratSummary_Load(object sender, EventArgs e)
        {
            DList = new List<clsCompanyGroups.DealerList>();
            DList = clsCompanyGroups.GetCompanyDealersList();
            bsDealerList.DataSource = DList;

            // Preselects dealer id 1, so the fields below get 1 and that dealer's name rather than
            // 0 and "ALL".
            leDealersList.EditValue = 1;
            SelectedBranch = leDealersList.EditValue == null ? 0 : (int)leDealersList.EditValue;
            DealerName = leDealersList.EditValue == null ? "ALL" : leDealersList.Text;

        }

        private void btnProcessReport_Click(object sender, EventArgs e)
        {
            // Captured on the UI thread before the worker starts, because LoadSummaries uses this
            // field from the background thread.
            SelectedBranch = leDealersList.EditValue == null ? 0 : (int)leDealersList.EditValue;
            DealerName = leDealersList.EditValue == null ? "ALL" : leDealersList.Text;

            // A click while a load is running is ignored, so two loads never write
            // contratSummaries at the same time.
            if (!bgwLoadReport.IsBusy)
            {

                pgpPayments.Visible = true;

                bgwLoadReport.RunWorkerAsync();

            }

        }

        private void bgwLoadReport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadSummaries(worker, e);


        }
        long LoadSummaries(BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            long ret = 0;

            // If cancellation is pending, no fetch is made and contratSummaries keeps its previous
            // list.
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {

                try
                {
                    // Reset first, so that if the fetch throws, the list stays empty; the
                    // completion handler reports e.Error, and the grid is then cleared.
                    contratSummaries = new List<RestClasses.ActiveContratSummary>();
                    // Blocks the worker thread until the async fetch finishes; any failure is
                    // rethrown and ends up in the worker's completed event.
                    contratSummaries = Task.Run(() => clsAgreementsToPay.GetActiveContratSummaryReportAsync(chkAllBS.Checked, SelectedBranch)).Result;

                }
                catch
                {
                    throw;
                }
            }
            return ret;
        }

        private void bgwLoadReport_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            pgpPayments.Visible = false;
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.GetBaseException().Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs on the UI thread, so binding here is what refreshes the grid and its footer
            // sums.
            bsActiveContractSummary.DataSource = contratSummaries;
        }

        private void btnPrintPFSettlements_Click(object sender, EventArgs e)
        {
            Reports.rptActiveContratSummary rp = new Reports.rptActiveContratSummary();

            // Uses the same list as the grid; before any load has finished it is the initial empty
            // list.
            rp.bsData.DataSource = contratSummaries;

            DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rp, false);
            pt.ShowPreview();
        }

        private void bbtnViewAgreement_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The tracked row must have a non-null AgreementNumber, because ToString is called on
            // the cell value.
            string AgreementNo = gvSummary.GetRowCellValue(SelectedRow, "AgreementNumber").ToString();

            frmViewContract frmV = new frmViewContract();
            frmV.AgreementNumber = AgreementNo.Trim();
            frmV.ShowDialog();
        }

        private void gvSummary_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvSummary_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvSummary_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void rgActiveOnly_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup rg = sender as DevExpress.XtraEditors.RadioGroup;
            if (rg != null)
            {
                // Index 0 clears ActiveOnly, index 1 sets it, and any other index leaves it
                // unchanged.
                switch (rg.SelectedIndex)
                {
                    case 0:
                        ActiveOnly = false;
                        break;
                    case 1:
                        ActiveOnly = true;
                        break;
                    default:
                        break;
                }
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows are shaded when DOStatus is INCOMPLETE, SUSPEND or DISPUTED. Rules also test
        /// DaysSinceLastPayment below 30 or above 30, so a value of exactly 30 matches neither.
        /// Footers sum each numeric column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlActiveContratSummary));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrintPFSettlements = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.leDealersList = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDealerList = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.chkAllBS = new DevExpress.XtraEditors.CheckEdit();
            this.btnProcessReport = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadReport = new System.ComponentModel.BackgroundWorker();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsActiveContractSummary = new System.Windows.Forms.BindingSource(this.components);
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewAgreement = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pgpPayments = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leDealersList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllBS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsActiveContractSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewAgreement)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPrintPFSettlements);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 506);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1179, 28);
            this.panelControl1.TabIndex = 7;
            // 
            // btnPrintPFSettlements
            // 
            this.btnPrintPFSettlements.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrintPFSettlements.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPFSettlements.ImageOptions.Image")));
            this.btnPrintPFSettlements.Location = new System.Drawing.Point(1099, 2);
            this.btnPrintPFSettlements.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintPFSettlements.Name = "btnPrintPFSettlements";
            this.btnPrintPFSettlements.Size = new System.Drawing.Size(78, 24);
            this.btnPrintPFSettlements.TabIndex = 14;
            this.btnPrintPFSettlements.Text = "Print";
            this.btnPrintPFSettlements.Click += new System.EventHandler(this.btnPrintPFSettlements_Click);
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
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.leDealersList);
            this.panelControl2.Controls.Add(this.labelControl26);
            this.panelControl2.Controls.Add(this.chkAllBS);
            this.panelControl2.Controls.Add(this.btnProcessReport);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1179, 29);
            this.panelControl2.TabIndex = 8;
            // 
            // leDealersList
            // 
            this.leDealersList.Location = new System.Drawing.Point(79, 5);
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
            this.leDealersList.TabIndex = 165;
            this.leDealersList.Visible = false;
            // 
            // bsDealerList
            // 
            this.bsDealerList.DataSource = typeof(FinDataLib.clsCompanyGroups.DealerList);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(9, 7);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(63, 13);
            this.labelControl26.TabIndex = 166;
            this.labelControl26.Text = "Select Dealer";
            this.labelControl26.Visible = false;
            // 
            // chkAllBS
            // 
            this.chkAllBS.EditValue = true;
            this.chkAllBS.Location = new System.Drawing.Point(256, 4);
            this.chkAllBS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAllBS.Name = "chkAllBS";
            this.chkAllBS.Properties.Caption = "All";
            this.chkAllBS.Size = new System.Drawing.Size(36, 20);
            this.chkAllBS.TabIndex = 164;
            this.chkAllBS.Visible = false;
            // 
            // btnProcessReport
            // 
            this.btnProcessReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessReport.ImageOptions.Image")));
            this.btnProcessReport.Location = new System.Drawing.Point(298, 5);
            this.btnProcessReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcessReport.Name = "btnProcessReport";
            this.btnProcessReport.Size = new System.Drawing.Size(118, 20);
            this.btnProcessReport.TabIndex = 69;
            this.btnProcessReport.Text = "Process Report";
            this.btnProcessReport.Click += new System.EventHandler(this.btnProcessReport_Click);
            // 
            // bgwLoadReport
            // 
            this.bgwLoadReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadReport_DoWork);
            this.bgwLoadReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadReport_RunWorkerCompleted);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsActiveContractSummary;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 29);
            this.gridControl1.MainView = this.gvSummary;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnViewAgreement});
            this.gridControl1.Size = new System.Drawing.Size(1179, 477);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // bsActiveContractSummary
            // 
            this.bsActiveContractSummary.DataSource = typeof(RestClasses.ActiveContratSummary);
            // 
            // gvSummary
            // 
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBranch,
            this.colPaymentMethod,
            this.colValue,
            this.colDealerAmount,
            this.colInstallment,
            this.colTotalPaid,
            this.colBalance,
            this.colCount});
            this.gvSummary.DetailHeight = 284;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "INCOMPLETE";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[DOStatus] = 'INCOMPLETE' Or [DOStatus] = 'SUSPEND' Or [DOStatus] = 'DISPUTED'";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Name = "LastPaymentDateOK";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.Lime;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[DaysSinceLastPayment] < 30";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Name = "LastPaymentErr";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "[DaysSinceLastPayment] > 30";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            this.gvSummary.FormatRules.Add(gridFormatRule1);
            this.gvSummary.FormatRules.Add(gridFormatRule2);
            this.gvSummary.FormatRules.Add(gridFormatRule3);
            this.gvSummary.GridControl = this.gridControl1;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvSummary.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            this.gvSummary.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSummary_RowClick);
            this.gvSummary.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvSummary_RowCellClick);
            this.gvSummary.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSummary_FocusedRowChanged);
            // 
            // colBranch
            // 
            this.colBranch.FieldName = "Branch";
            this.colBranch.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colBranch.MinWidth = 21;
            this.colBranch.Name = "colBranch";
            this.colBranch.OptionsColumn.AllowEdit = false;
            this.colBranch.OptionsColumn.AllowFocus = false;
            this.colBranch.OptionsColumn.AllowSize = false;
            this.colBranch.OptionsColumn.FixedWidth = true;
            this.colBranch.OptionsColumn.ReadOnly = true;
            this.colBranch.Visible = true;
            this.colBranch.VisibleIndex = 0;
            this.colBranch.Width = 103;
            // 
            // colPaymentMethod
            // 
            this.colPaymentMethod.FieldName = "PaymentMethod";
            this.colPaymentMethod.MinWidth = 21;
            this.colPaymentMethod.Name = "colPaymentMethod";
            this.colPaymentMethod.OptionsColumn.AllowEdit = false;
            this.colPaymentMethod.OptionsColumn.AllowFocus = false;
            this.colPaymentMethod.OptionsColumn.AllowSize = false;
            this.colPaymentMethod.OptionsColumn.FixedWidth = true;
            this.colPaymentMethod.OptionsColumn.ReadOnly = true;
            this.colPaymentMethod.Visible = true;
            this.colPaymentMethod.VisibleIndex = 1;
            this.colPaymentMethod.Width = 100;
            // 
            // colValue
            // 
            this.colValue.DisplayFormat.FormatString = "{0:N2}";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "Value";
            this.colValue.MinWidth = 21;
            this.colValue.Name = "colValue";
            this.colValue.OptionsColumn.AllowEdit = false;
            this.colValue.OptionsColumn.AllowFocus = false;
            this.colValue.OptionsColumn.AllowSize = false;
            this.colValue.OptionsColumn.FixedWidth = true;
            this.colValue.OptionsColumn.ReadOnly = true;
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N2}")});
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 2;
            this.colValue.Width = 90;
            // 
            // colDealerAmount
            // 
            this.colDealerAmount.Caption = "Dealer Amount";
            this.colDealerAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colDealerAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDealerAmount.FieldName = "DealerAmount";
            this.colDealerAmount.Name = "colDealerAmount";
            this.colDealerAmount.OptionsColumn.AllowEdit = false;
            this.colDealerAmount.OptionsColumn.AllowFocus = false;
            this.colDealerAmount.OptionsColumn.AllowSize = false;
            this.colDealerAmount.OptionsColumn.FixedWidth = true;
            this.colDealerAmount.OptionsColumn.ReadOnly = true;
            this.colDealerAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DealerAmount", "{0:N2}")});
            this.colDealerAmount.Visible = true;
            this.colDealerAmount.VisibleIndex = 3;
            this.colDealerAmount.Width = 90;
            // 
            // colInstallment
            // 
            this.colInstallment.Caption = "Instalments";
            this.colInstallment.DisplayFormat.FormatString = "{0:N2}";
            this.colInstallment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInstallment.FieldName = "Installment";
            this.colInstallment.MinWidth = 21;
            this.colInstallment.Name = "colInstallment";
            this.colInstallment.OptionsColumn.AllowEdit = false;
            this.colInstallment.OptionsColumn.AllowFocus = false;
            this.colInstallment.OptionsColumn.AllowSize = false;
            this.colInstallment.OptionsColumn.FixedWidth = true;
            this.colInstallment.OptionsColumn.ReadOnly = true;
            this.colInstallment.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Installment", "{0:N2}")});
            this.colInstallment.Visible = true;
            this.colInstallment.VisibleIndex = 4;
            this.colInstallment.Width = 90;
            // 
            // colTotalPaid
            // 
            this.colTotalPaid.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPaid.FieldName = "TotalPaid";
            this.colTotalPaid.MinWidth = 21;
            this.colTotalPaid.Name = "colTotalPaid";
            this.colTotalPaid.OptionsColumn.AllowEdit = false;
            this.colTotalPaid.OptionsColumn.AllowFocus = false;
            this.colTotalPaid.OptionsColumn.AllowSize = false;
            this.colTotalPaid.OptionsColumn.FixedWidth = true;
            this.colTotalPaid.OptionsColumn.ReadOnly = true;
            this.colTotalPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPaid", "{0:N2}")});
            this.colTotalPaid.Visible = true;
            this.colTotalPaid.VisibleIndex = 5;
            this.colTotalPaid.Width = 90;
            // 
            // colBalance
            // 
            this.colBalance.DisplayFormat.FormatString = "{0:N2}";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "Balance";
            this.colBalance.MinWidth = 21;
            this.colBalance.Name = "colBalance";
            this.colBalance.OptionsColumn.AllowEdit = false;
            this.colBalance.OptionsColumn.AllowFocus = false;
            this.colBalance.OptionsColumn.AllowSize = false;
            this.colBalance.OptionsColumn.FixedWidth = true;
            this.colBalance.OptionsColumn.ReadOnly = true;
            this.colBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", "{0:N2}")});
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 6;
            this.colBalance.Width = 90;
            // 
            // colCount
            // 
            this.colCount.Caption = "Count";
            this.colCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCount.FieldName = "Count";
            this.colCount.Name = "colCount";
            this.colCount.OptionsColumn.AllowEdit = false;
            this.colCount.OptionsColumn.AllowFocus = false;
            this.colCount.OptionsColumn.AllowSize = false;
            this.colCount.OptionsColumn.FixedWidth = true;
            this.colCount.OptionsColumn.ReadOnly = true;
            this.colCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Count", "{0:0.##}")});
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 7;
            this.colCount.Width = 60;
            // 
            // bbtnViewAgreement
            // 
            this.bbtnViewAgreement.AutoHeight = false;
            this.bbtnViewAgreement.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnViewAgreement.Name = "bbtnViewAgreement";
            this.bbtnViewAgreement.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnViewAgreement_ButtonClick);
            // 
            // pgpPayments
            // 
            this.pgpPayments.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpPayments.Appearance.Options.UseBackColor = true;
            this.pgpPayments.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pgpPayments.AppearanceCaption.Options.UseFont = true;
            this.pgpPayments.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpPayments.AppearanceDescription.Options.UseFont = true;
            this.pgpPayments.Description = "Processing Report...";
            this.pgpPayments.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpPayments.Location = new System.Drawing.Point(0, 29);
            this.pgpPayments.Name = "pgpPayments";
            this.pgpPayments.Size = new System.Drawing.Size(1179, 39);
            this.pgpPayments.TabIndex = 22;
            this.pgpPayments.Text = "progressPanel2";
            this.pgpPayments.Visible = false;
            // 
            // ctrlActiveContratSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpPayments);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ctrlActiveContratSummary";
            this.Size = new System.Drawing.Size(1179, 534);
            this.Load += new System.EventHandler(this.ctrlActiveContratSummary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leDealersList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDealerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllBS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsActiveContractSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewAgreement)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
