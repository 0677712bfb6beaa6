/*
 * Lets staff fetch a debtors report for a date range on a background thread, show it in a grid and
 * open it as a print preview. DateFrom and DateTo are set on Load, refreshed when a picker popup
 * closes and read from the picker again by Process Report, which starts the worker; the worker
 * fills the debtorsReports field, and the completion handler hides the progress panel and binds
 * that list to the grid. Print passes the same list and the dates it was run for to a report, so
 * it shows whatever the last run left, or an empty list if none has run.
 */
using DevExpress.Data.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet.Model;
using FinAdmin.Reports;
using FinDataLib.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace FinAdmin.UserControls
{
    public class ctrlDebtorsByDate : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrlDebtorsByDate()
        {
            InitializeComponent();

            // Builds a writable culture so numbers on the constructing thread use a point for
            // decimals and a space between groups; 1234.5 with "N2" shows as "1 234.50".
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(
                System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            if (ci.NumberFormat.NumberDecimalSeparator != "." || ci.NumberFormat.NumberGroupSeparator != " ")
            {
                ci.NumberFormat.NumberDecimalSeparator = ".";
                ci.NumberFormat.NumberGroupSeparator = " ";
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            }

            // The date fields are read back from the picker here, on Load and on Process Report, so
            // a date typed without opening the popup counts too.
            DTP.deFrom.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(DeFrom_Closed);
            DTP.deTo.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(DeTo_Closed);
        }
        ctrDTPicker DTP = new ctrDTPicker();
        DateTime DateFrom;
        DateTime DateTo;
        DateTime ReportDateFrom;
        DateTime ReportDateTo;
        RestClasses.GetDebtorsByDateReportResponse Resp = new RestClasses.GetDebtorsByDateReportResponse();
        List<RestClasses.DebtorByDateReport> debtorsReports = new List<RestClasses.DebtorByDateReport>();
        private void ctrlDebtorsByDate_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < pnlDTP.Controls.Count; i++) 
            {
                pnlDTP.Controls.RemoveAt(i);
            }

            // The default range runs from this time yesterday to this time tomorrow; opened at
            // 10:00 on the 15th it gives 14th 10:00 to 16th 10:00.
            DTP.DateFrom = DateTime.Now.AddDays(-1);
            DTP.DateTo = DateTime.Now.AddDays(1);
            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;
            ReportDateFrom = DateFrom;
            ReportDateTo = DateTo;
        }
        private void DeTo_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DateTo = DTP.DateTo;
        }
        private void DeFrom_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DateFrom = DTP.DateFrom;
        }
        private void btnProcessReport_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while a run is in progress, so a
            // second click during a run does nothing.
            if (!bgwLoadReport.IsBusy)
            {
                DateFrom = DTP.DateFrom;
                DateTo = DTP.DateTo;
                ReportDateFrom = DateFrom;
                ReportDateTo = DateTo;
                pgpPayments.Visible = true;
                bgwLoadReport.RunWorkerAsync();
            }
        }
        private void bgwLoadReport_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // This runs on a thread-pool thread and does not touch the grid; the rows reach the UI
            // only through the debtorsReports field.
            e.Result = LoadReport(worker, e);
        }
        private long LoadReport(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long processed = 0;
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // The list is reset first, so if the fetch throws, the field holds an empty
                    // list and the completion handler binds that.
                    debtorsReports = new List<RestClasses.DebtorByDateReport>();
                    // Blocks this worker thread until the async fetch finishes; a failure surfaces
                    // from Result as an AggregateException and reaches RunWorkerCompleted as
                    // e.Error.
                    debtorsReports = Task.Run(() => FinDataLib.Classes.clsDebtorsReport.GetDebtorsByDateReportAsync(ReportDateFrom, ReportDateTo)).Result;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            // Always zero here; it becomes e.Result, but the completion handler reads the field
            // rather than the result.
            return processed;
        }
        private void bgwLoadReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread that started the worker, so controls can be set here, and it
            // runs after a failed fetch too.
            pgpPayments.Visible = false;
            bsDebtorByDateReport.DataSource = debtorsReports;
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.GetBaseException().Message, "Process Report", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPrintPFSettlements_Click(object sender, EventArgs e)
        {
            rptDebtorsByDateReport rpt = new rptDebtorsByDateReport();
            // Parameters are set by position, so the report's first parameter must be the start
            // date and its second the end date.
            rpt.Parameters[0].Value = ReportDateFrom;
            rpt.Parameters[1].Value = ReportDateTo;
            rpt.bsData.DataSource = debtorsReports;

            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt, false);
            printTool.ShowPreview();
        }

        #region Designer
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the BindingSource, which was created with that container, so
            // disposing it releases the binding as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDebtorsByDate));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            btnPrintPFSettlements = new SimpleButton();
            btnClose = new SimpleButton();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            btnProcessReport = new SimpleButton();
            pnlDTP = new DevExpress.XtraEditors.PanelControl();
            bgwLoadReport = new System.ComponentModel.BackgroundWorker();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bsDebtorByDateReport = new BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colLayById = new DevExpress.XtraGrid.Columns.GridColumn();
            colAgreementNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colContractStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colDealerAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            colBranchPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            pgpPayments = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlDTP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsDebtorByDateReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btnPrintPFSettlements);
            panelControl1.Controls.Add(btnClose);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 574);
            panelControl1.Margin = new Padding(3, 2, 3, 2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1027, 28);
            panelControl1.TabIndex = 8;
            // 
            // btnPrintPFSettlements
            // 
            btnPrintPFSettlements.Dock = DockStyle.Right;
            btnPrintPFSettlements.ImageOptions.Image = (Image)resources.GetObject("btnPrintPFSettlements.ImageOptions.Image");
            btnPrintPFSettlements.Location = new Point(947, 2);
            btnPrintPFSettlements.Margin = new Padding(3, 2, 3, 2);
            btnPrintPFSettlements.Name = "btnPrintPFSettlements";
            btnPrintPFSettlements.Size = new Size(78, 24);
            btnPrintPFSettlements.TabIndex = 14;
            btnPrintPFSettlements.Text = "Print";
            btnPrintPFSettlements.Click += btnPrintPFSettlements_Click;
            // 
            // btnClose
            // 
            btnClose.Dock = DockStyle.Left;
            btnClose.ImageOptions.Image = (Image)resources.GetObject("btnClose.ImageOptions.Image");
            btnClose.Location = new Point(2, 2);
            btnClose.Margin = new Padding(3, 2, 3, 2);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(81, 24);
            btnClose.TabIndex = 0;
            btnClose.Text = "Close";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(btnProcessReport);
            panelControl2.Controls.Add(pnlDTP);
            panelControl2.Dock = DockStyle.Top;
            panelControl2.Location = new Point(0, 0);
            panelControl2.Margin = new Padding(3, 2, 3, 2);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(1027, 29);
            panelControl2.TabIndex = 9;
            // 
            // btnProcessReport
            // 
            btnProcessReport.ImageOptions.Image = (Image)resources.GetObject("btnProcessReport.ImageOptions.Image");
            btnProcessReport.Location = new Point(278, 5);
            btnProcessReport.Margin = new Padding(3, 2, 3, 2);
            btnProcessReport.Name = "btnProcessReport";
            btnProcessReport.Size = new Size(118, 20);
            btnProcessReport.TabIndex = 69;
            btnProcessReport.Text = "Process Report";
            btnProcessReport.Click += btnProcessReport_Click;
            // 
            // pnlDTP
            // 
            pnlDTP.BorderStyle = BorderStyles.NoBorder;
            pnlDTP.Location = new Point(4, 3);
            pnlDTP.Name = "pnlDTP";
            pnlDTP.Size = new Size(268, 23);
            pnlDTP.TabIndex = 63;
            // 
            // bgwLoadReport
            // 
            bgwLoadReport.DoWork += bgwLoadReport_DoWork;
            bgwLoadReport.RunWorkerCompleted += bgwLoadReport_RunWorkerCompleted;
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bsDebtorByDateReport;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 29);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(1027, 545);
            gridControl1.TabIndex = 10;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // bsDebtorByDateReport
            // 
            bsDebtorByDateReport.DataSource = typeof(RestClasses.DebtorByDateReport);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colLayById, colAgreementNumber, colTransactionDate, colContractStatus, colDealerAmount, colValue, colBranchPaid, colTotalPaid, colBalance });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colLayById
            // 
            colLayById.FieldName = "LayById";
            colLayById.Name = "colLayById";
            // 
            // colAgreementNumber
            // 
            colAgreementNumber.FieldName = "AgreementNumber";
            colAgreementNumber.Name = "colAgreementNumber";
            colAgreementNumber.Visible = true;
            colAgreementNumber.VisibleIndex = 0;
            // 
            // colTransactionDate
            // 
            colTransactionDate.FieldName = "TransactionDate";
            colTransactionDate.Name = "colTransactionDate";
            colTransactionDate.Visible = true;
            colTransactionDate.VisibleIndex = 1;
            // 
            // colContractStatus
            // 
            colContractStatus.FieldName = "ContractStatus";
            colContractStatus.Name = "colContractStatus";
            colContractStatus.Visible = true;
            colContractStatus.VisibleIndex = 2;
            // 
            // colDealerAmount
            // 
            colDealerAmount.FieldName = "DealerAmount";
            colDealerAmount.Name = "colDealerAmount";
            colDealerAmount.Visible = true;
            colDealerAmount.VisibleIndex = 3;
            // 
            // colValue
            // 
            colValue.FieldName = "Value";
            colValue.Name = "colValue";
            colValue.Visible = true;
            colValue.VisibleIndex = 4;
            // 
            // colBranchPaid
            // 
            colBranchPaid.FieldName = "BranchPaid";
            colBranchPaid.Name = "colBranchPaid";
            colBranchPaid.Visible = true;
            colBranchPaid.VisibleIndex = 5;
            // 
            // colTotalPaid
            // 
            colTotalPaid.FieldName = "TotalPaid";
            colTotalPaid.Name = "colTotalPaid";
            colTotalPaid.Visible = true;
            colTotalPaid.VisibleIndex = 6;
            // 
            // colBalance
            // 
            colBalance.FieldName = "Balance";
            colBalance.Name = "colBalance";
            colBalance.Visible = true;
            colBalance.VisibleIndex = 7;
            // 
            // pgpPayments
            // 
            pgpPayments.Appearance.BackColor = Color.Transparent;
            pgpPayments.Appearance.Options.UseBackColor = true;
            pgpPayments.AppearanceCaption.Font = new Font("Microsoft Sans Serif", 12F);
            pgpPayments.AppearanceCaption.Options.UseFont = true;
            pgpPayments.AppearanceDescription.Font = new Font("Microsoft Sans Serif", 8.25F);
            pgpPayments.AppearanceDescription.Options.UseFont = true;
            pgpPayments.Description = "Processing Report...";
            pgpPayments.Dock = DockStyle.Top;
            pgpPayments.Location = new Point(0, 29);
            pgpPayments.Name = "pgpPayments";
            pgpPayments.Size = new Size(1027, 39);
            pgpPayments.TabIndex = 23;
            pgpPayments.Text = "progressPanel2";
            pgpPayments.Visible = false;
            // 
            // ctrlDebtorsByDate
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pgpPayments);
            Controls.Add(gridControl1);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Name = "ctrlDebtorsByDate";
            Size = new Size(1027, 602);
            Load += ctrlDebtorsByDate_Load;
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlDTP).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsDebtorByDateReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Public and without a Click handler in this control, so code outside this control can
        /// reach it.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnPrintPFSettlements;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnProcessReport;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private System.ComponentModel.BackgroundWorker bgwLoadReport;
        private DevExpress.XtraWaitForm.ProgressPanel pgpPayments;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSource bsDebtorByDateReport;
        private DevExpress.XtraGrid.Columns.GridColumn colLayById;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colContractStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
    }
}
