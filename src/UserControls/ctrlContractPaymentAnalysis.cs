/*
 * Lets staff choose a date range and one of six payment filters, then loads the matching contract
 * payment import rows on a background worker and binds them to the grid. The radio handler turns
 * the chosen index into flag fields. The button handler copies the picker's dates into fields and
 * starts the worker. The worker replaces a shared list field, and the completion handler binds
 * that list back on the UI thread.
 */
using FinDataLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlContractPaymentAnalysis : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Hosted inside pnlDT at load time; its dates are read only on the UI thread.
        /// </summary>
        ctrDTPicker DTP = new ctrDTPicker();
        List<ContractPaymentImport> contractPaymentImports = new List<ContractPaymentImport>();
        /// <summary>
        /// One data context for the control's lifetime, used only by LoadAgreements on the worker
        /// thread.
        /// </summary>
        FINDataContext FINData = new FINDataContext();
        private DateTime DateFrom;
        private DateTime DateTo;
        /// <summary>
        /// Set by rgUnPaid_SelectedIndexChanged and read by LoadAgreements to choose a query.
        /// </summary>
        bool All = true;
        bool Unpaid = false;
        bool Cancelled = false;
        bool Duplicates = false;


        public ctrlContractPaymentAnalysis()
        {
            InitializeComponent();
        }

        private void ctrlContractPaymentAnalysis_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < pnlDT.Controls.Count; i++)
            {
                pnlDT.Controls.RemoveAt(i);
            }
            // The initial dates are copied so the fields hold the picker's defaults before any
            // report runs.
            DTP.Dock = DockStyle.Fill;
            pnlDT.Controls.Add(DTP);
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;
        }

        private void rgUnPaid_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = sender as DevExpress.XtraEditors.RadioGroup;
            if (item != null)
            {
                // Index 2 (Paid) clears every flag, which LoadAgreements reads as paid and not
                // cancelled. Index 3 sets Cancelled and Unpaid, giving cancelled unpaid rows.
                // Index 4 sets only Cancelled, giving cancelled paid rows.
                switch (item.SelectedIndex)
                {
                    case 0:
                        All = true;
                        Unpaid = false;
                        Cancelled = false;
                        Duplicates = false;
                        break;

                    case 1:
                        Unpaid = true;
                        All = false;
                        Cancelled = false;
                        Duplicates = false;
                        break;

                    case 2:
                        Unpaid = false;
                        All = false;
                        Cancelled = false;
                        Duplicates = false;
                        break;

                    case 3:
                        Cancelled = true;
                        Unpaid = true;
                        All = false;
                        Duplicates = false;
                        break;

                    case 4:
                        Cancelled = true;
                        Unpaid = false;
                        All = false;
                        Duplicates = false;
                        break;

                    case 5:
                        Duplicates = true;
                        Cancelled = false;
                        Unpaid = false;
                        All = false;
                        break;
                }
            }
        }

        private void btnProcessReport_Click(object sender, EventArgs e)
        {
            // Copied here on the UI thread so the worker never touches the picker control.
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;
            // RunWorkerAsync throws while the worker is running, so a click during a load does
            // nothing.
            if (!bgwLoadReport.IsBusy)
            {
                pgpPayments.Visible = true;
                bgwLoadReport.RunWorkerAsync();
            }
        }

        private void bgwLoadReport_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            e.Result = LoadAgreements(worker, e);
        }

        /// <summary>
        /// Tests the flags in order, All first and Duplicates second, so those win over any Unpaid
        /// or Cancelled values. Each query keeps rows with TransactionDate from DateFrom to DateTo
        /// inclusive, sorts them by LayById, and runs at ToList on the worker thread. The rows
        /// travel through the field, and the returned sum becomes the worker result.
        /// </summary>
        private long LoadAgreements(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long sum = 0;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Reset before querying, so if the query throws, the completion handler binds
                    // an empty list rather than the previous results.
                    contractPaymentImports = new List<ContractPaymentImport>();
                    if (All)
                    {
                        contractPaymentImports = FINData.ContractPaymentImports.
                            Where(x => x.TransactionDate >= DateFrom && x.TransactionDate <= DateTo).OrderBy(x => x.LayById).ToList();
                    }
                    else if (Duplicates)
                    {
                        contractPaymentImports = FINData.ContractPaymentImports.
                            Where(x => x.IsDuplicate == true && x.TransactionDate >= DateFrom && x.TransactionDate <= DateTo).OrderBy(x => x.LayById).ToList();
                    }
                    else if (Unpaid && !Cancelled)
                    {
                        contractPaymentImports = FINData.ContractPaymentImports.
                            Where(x => x.IsPaid == false && x.IsContractCancelled == false && x.TransactionDate >= DateFrom && x.TransactionDate <= DateTo).OrderBy(x => x.LayById).ToList();
                    }
                    else if (!Unpaid && !Cancelled)
                    {
                        contractPaymentImports = FINData.ContractPaymentImports.
                            Where(x => x.IsPaid == true && x.IsContractCancelled == false && x.TransactionDate >= DateFrom && x.TransactionDate <= DateTo).OrderBy(x => x.LayById).ToList();
                    }
                    else if (Cancelled && Unpaid)
                    {
                        contractPaymentImports = FINData.ContractPaymentImports.
                            Where(x => x.IsContractCancelled == true && x.IsPaid == false && x.TransactionDate >= DateFrom && x.TransactionDate <= DateTo).OrderBy(x => x.LayById).ToList();
                    }
                    else if (Cancelled && !Unpaid)
                    {
                        contractPaymentImports = FINData.ContractPaymentImports.
                            Where(x => x.IsContractCancelled == true && x.IsPaid == true && x.TransactionDate >= DateFrom && x.TransactionDate <= DateTo).OrderBy(x => x.LayById).ToList();
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
            return sum;
        }

        private void bgwLoadReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once DoWork ends, whether it succeeded, threw or was
            // cancelled.
            pgpPayments.Visible = false;
            bsContractPaymentImport.DataSource = contractPaymentImports;
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
