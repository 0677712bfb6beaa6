/*
 * Payment analysis of the debit orders: for the period picked in the date range (first day of this
 * month to today when opened), Process loads the debit-order instalments (InteconInstallments) whose
 * instalment date falls in the period and lists them by status (COMPLETED, INCOMPLETE, CANCELLED,
 * DISPUTED, SUSPENDED, INVALID) with their counts and amounts; the instalments of the status picked
 * in that list show below it. The instalments load on a background worker behind a progress panel.
 */
using DevExpress.XtraEditors;
using FinDataLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlDebitOrderAnalysis : XtraUserControl
    {
        static readonly string[] Statuses = { "COMPLETED", "INCOMPLETE", "CANCELLED", "DISPUTED", "SUSPENDED", "INVALID" };

        ctrDTPicker DTP = new ctrDTPicker();
        DateTime DateFrom;
        DateTime DateTo;
        List<InteconInstallment> Installments = new List<InteconInstallment>();

        /// <summary>
        /// One status of the period: how many instalments have it and their amount.
        /// </summary>
        public class StatusSummary
        {
            public string InstStatus { get; set; }
            public int Count { get; set; }
            public double Amount { get; set; }
        }

        public ctrlDebitOrderAnalysis()
        {
            InitializeComponent();
        }

        private void ctrlDebitOrderAnalysis_Load(object sender, EventArgs e)
        {
            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            if (!bgwLoadInstallments.IsBusy)
            {
                DateFrom = DTP.DateFrom.Date;
                DateTo = DTP.DateTo.Date.AddDays(1);
                pgpLoad.Visible = true;
                bgwLoadInstallments.RunWorkerAsync();
            }
        }

        private void bgwLoadInstallments_DoWork(object sender, DoWorkEventArgs e)
        {
            using (FINDataContext XDB = new FINDataContext())
            {
                XDB.ObjectTrackingEnabled = false;
                e.Result = XDB.InteconInstallments.Where(x => x.InstDate >= DateFrom && x.InstDate < DateTo).OrderBy(x => x.InstDate).ToList();
            }
        }

        private void bgwLoadInstallments_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpLoad.Visible = false;
            if (e.Error != null)
            {
                XtraMessageBox.Show("The instalments could not be loaded: " + e.Error.GetBaseException().Message, "Payment Analysis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Installments = (List<InteconInstallment>)e.Result;
            bsStatusSummary.DataSource = Statuses.Select(s => new StatusSummary
            {
                InstStatus = s,
                Count = Installments.Count(x => x.InstStatus == s),
                Amount = Installments.Where(x => x.InstStatus == s).Sum(x => x.Amount)
            }).ToList();
            ShowStatusInstallments();
        }

        private void gvStatusSummary_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowStatusInstallments();
        }

        /// <summary>
        /// Lists the instalments of the status focused in the status list.
        /// </summary>
        void ShowStatusInstallments()
        {
            StatusSummary status = gvStatusSummary.GetRow(gvStatusSummary.FocusedRowHandle) as StatusSummary;
            bsInstallments.DataSource = status == null ? new List<InteconInstallment>() : Installments.Where(x => x.InstStatus == status.InstStatus).ToList();
        }
    }
}
