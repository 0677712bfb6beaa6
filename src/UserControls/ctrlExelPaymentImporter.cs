/*
 * Turns a loaded worksheet into a list of contract payment rows, enriches each row from the
 * database on a background worker, then writes the rows to the ContractPaymentImports table on a
 * second worker. The buttons are revealed in order: opening a file enables Process, Process shows
 * Analize and hides Import, and a finished analysis shows Import. The list contractPaymentImports
 * is shared by every step and is also the grid's data source, so the workers change the same
 * objects the grid shows. Each worker hands its label and progress bar updates back to the UI
 * thread with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FinAdmin;
using DevExpress.XtraEditors;
using DevExpress.Spreadsheet;
using FinDataLib;
using FinDataLib.Classes;

namespace FinAdmin.UserControls
{
    public partial class ctrlExelPaymentImporter : DevExpress.XtraEditors.XtraUserControl
    {

        public ctrlExelPaymentImporter()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Rebuilt by each Process click and then changed in place by analysis and read by import,
        /// so those two steps always work on the most recently processed sheet.
        /// </summary>
        private List<FinDataLib.Classes.clsDealerPayments.ContractPaymentImport> contractPaymentImports = new List<FinDataLib.Classes.clsDealerPayments.ContractPaymentImport>();



        /// <summary>
        /// Used by the import worker only, and replaced on each Import click.
        /// </summary>
        FINDataContext FINData = new FINDataContext();

        /// <summary>
        /// Captured on each Process click; only the active worksheet is read.
        /// </summary>
        private DevExpress.Spreadsheet.Worksheet CurrentWS;
        private DevExpress.Spreadsheet.CellRange CurrentRange;



        private void btnClose_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Process stays disabled unless a document was actually loaded, because a cancelled dialog
        /// leaves FileName empty.
        /// </summary>
        private void btnOpenFileInv_Click(object sender, EventArgs e)
        {
            btnProcessFile.Enabled = false;

            using (xtraOpenFileDialog1 = new XtraOpenFileDialog())
            {
                xtraOpenFileDialog1.ShowDialog();
                if (!string.IsNullOrEmpty(xtraOpenFileDialog1.FileName))
                {
                    sscTransactions.LoadDocument(xtraOpenFileDialog1.FileName);
                    btnProcessFile.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Reads every row of the used range into ContractPaymentImport objects with default
        /// analysis flags, binds them to the grid and reveals the Analize button.
        /// </summary>
        private void btnProcessFile_Click(object sender, EventArgs e)
        {




            CurrentWS = sscTransactions.ActiveWorksheet;
            CurrentRange = CurrentWS.GetUsedRange();

            // A new list rather than a cleared one, so processing twice replaces the earlier rows
            // instead of appending to them.
            contractPaymentImports = new List<clsDealerPayments.ContractPaymentImport>();


            // Starting at 1 skips the first row of the used range, which is treated as the header.
            for (int i = 1; i < CurrentRange.RowCount; i++)
            {
                CellValue CVLayByID = CellValue.Empty;
                CellValue CVDealer = CellValue.Empty;
                CellValue CVTransactionDAte = CellValue.Empty;
                CellValue CVClientID = CellValue.Empty;
                CellValue CVMandateMinimum = CellValue.Empty;
                CellValue CVAccountType = CellValue.Empty;
                CellValue CVBankName = CellValue.Empty;


                // Column indices are relative to the used range, so they match sheet columns only
                // when the used range begins in column A.
                CVLayByID = CurrentRange[i, 0].Value;
                CVDealer = CurrentRange[i, 1].Value;
                CVTransactionDAte = CurrentRange[i, 2].Value;
                CVClientID = CurrentRange[i, 6].Value;
                CVMandateMinimum = CurrentRange[i, 11].Value;
                CVAccountType = CurrentRange[i, 28].Value;
                CVBankName = CurrentRange[i, 29].Value;


                // Rows without a numeric contract id, such as blank or text rows, are dropped.
                if (CVLayByID.IsNumeric)
                {
                    FinDataLib.Classes.clsDealerPayments.ContractPaymentImport transactionImport = new FinDataLib.Classes.clsDealerPayments.ContractPaymentImport();

                    // TextValue is null for cells that do not hold text, so a blank or numeric
                    // cell is stored as NA.
                    transactionImport.ClientID = CVClientID.TextValue == null ? "NA" : CVClientID.TextValue;
                    transactionImport.Dealer = CVDealer.TextValue == null ? "NA" : CVDealer.TextValue;
                    // Any value in column 28 counts as paid, even one that is not a date.
                    transactionImport.IsPaid = !CVAccountType.IsEmpty;
                    transactionImport.LayById = CVLayByID.IsNumeric ? (int)CVLayByID.NumericValue : 0;
                    transactionImport.PaymentAmount = CVMandateMinimum.IsNumeric ? CVMandateMinimum.NumericValue : 0;
                    // A date ten years before now marks a missing or non-date cell rather than
                    // leaving a default DateTime.
                    transactionImport.PaymentDate = CVAccountType.IsDateTime && !CVAccountType.IsEmpty ? CVAccountType.DateTimeValue : DateTime.Now.AddYears(-10);
                    // Example: paid with a bank name in column 29 gives RECON, paid with column 29
                    // empty gives BANK, and an unpaid row gets an empty method.
                    transactionImport.PaymentMethod = transactionImport.IsPaid && !CVBankName.IsEmpty ? "RECON" : transactionImport.IsPaid && CVBankName.IsEmpty ? "BANK" : "";
                    // The transaction date is half of the key an import matches stored rows on, so a
                    // missing one is marked with a fixed date that every run gives alike.
                    transactionImport.TransactionDate = CVTransactionDAte.IsDateTime && !CVTransactionDAte.IsEmpty ? CVTransactionDAte.DateTimeValue : new DateTime(1900, 1, 1);
                    // These flags and PaymentRef are filled in later by ProcessList.
                    transactionImport.IsDuplicate = false;
                    transactionImport.IsContractPaid = false;
                    transactionImport.PaymentRef = "";

                    contractPaymentImports.Add(transactionImport);
                }

            }

            bsContractPaymentImport.DataSource = contractPaymentImports;
            btnAnalize.Visible = true;
            // The new rows are not analysed yet, so Import waits for the analysis.
            btnImportTransactions.Visible = false;
        }




        private void CounterProcess(string Counted)
        {
            lblCountProcess.Text = Counted;
        }

        private void PBProcessValue(double PBValue)
        {
            pgbProcessList.EditValue = PBValue;
        }



        /// <summary>
        /// After confirmation, sets the progress bar maximum to the row count because
        /// PBProcessValue receives the running item counter, not a percentage.
        /// </summary>
        private void btnAnalize_Click(object sender, EventArgs e)
        {

            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to analize contracts?", "Analize", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                progressPanel1.Visible = true;
                pgbProcessList.Properties.Maximum = contractPaymentImports.Count;
                pgbProcessList.EditValue = 0;

                btnAnalize.Enabled = false;
                btnImportTransactions.Enabled = false;
                bgwAnalize.RunWorkerAsync(contractPaymentImports.Count);
            }

        }




        /// <summary>
        /// Runs on the worker thread, so ProcessList must not touch controls directly.
        /// </summary>
        private void bgwAnalize_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = ProcessList(worker, e);
        }

        /// <summary>
        /// Marks duplicates within the sheet, queries cancellation and dealer payment state for
        /// each contract, and looks up a payment reference for contracts already paid.
        /// </summary>
        private long ProcessList(BackgroundWorker worker, DoWorkEventArgs e)
        {
            int i;

            long l = 0;

            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
            }
            else
            {
                i = 0;
                int recordsProcessed = 0;
                try
                {
                    i = 1;

                    // Built once before the loop so duplicate checks are set lookups. Example: ids
                    // 5, 7, 5 give the set {5}, and both rows with id 5 are flagged.
                    var duplicateLayByIds = contractPaymentImports
                        .GroupBy(x => x.LayById)   
                        .Where(g => g.Count() > 1)      
                        .Select(g => g.Key)             
                        .ToHashSet();

                    foreach (var item in contractPaymentImports)
                    {
                        // Control updates are queued on the UI thread because this loop runs on
                        // the worker thread.
                        lblCountProcess.BeginInvoke((MethodInvoker)delegate
                        {
                            CounterProcess((i).ToString() + " of " + contractPaymentImports.Count());
                        });


                        item.IsDuplicate = duplicateLayByIds.Contains(item.LayById);
                        // Two or three database calls per row, so run time grows with the row
                        // count.
                        item.IsContractCancelled = clsAgreements.IsLayByCancelled(item.LayById);
                        item.IsContractPaid = clsAgreements.IsDealerPaid(item.LayById);

                        // When the database shows no dealer payment, PaymentRef keeps the empty
                        // string set during parsing.
                        if (item.IsContractPaid)
                        {
                            if (item.PaymentMethod == "BANK")
                            {
                                item.PaymentRef = clsAgreements.GetLayByBankstatementID(item.LayById);
                            }
                            else if (item.PaymentMethod == "RECON")
                            {
                                item.PaymentRef = clsAgreements.GetLayByPaymentRef(item.LayById);
                            }
                            else

                            {
                                item.PaymentRef = "NA";
                            }
                        }



                        // The counter drives the label, the bar value and the percentage. Example:
                        // with 4 rows, i reaching 3 gives (int)(3/4*100) = 75.
                        i += 1;

                        recordsProcessed = (int)((float)i / (float)contractPaymentImports.Count() * 100);
                        worker.ReportProgress(recordsProcessed);

                        pgbProcessList.BeginInvoke((MethodInvoker)delegate
                        {
                            PBProcessValue(i);
                        });
                    }

                }
                catch (Exception)
                {
                    throw;
                }

            }


            return l;

        }

        private void bgwAnalize_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.pgbProcessList.Text = e.ProgressPercentage.ToString() + " %";
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends; RefreshData redraws the grid because the
        /// worker changed the bound objects without raising change notifications.
        /// </summary>
        private void bgwAnalize_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Visible = false;
            if (e.Error != null)
            {
                XtraMessageBox.Show("Analysis stopped: " + e.Error.Message, "Analize", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnAnalize.Enabled = true;
            btnImportTransactions.Enabled = true;
            btnImportTransactions.Visible = true;

            bsContractPaymentImport.DataSource = contractPaymentImports;
            gvContracts.RefreshData();

        }

        /// <summary>
        /// A fresh context is created so rows already stored are read from the database and not
        /// from entities cached by an earlier import.
        /// </summary>
        private void btnImportTransactions_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to Import contracts?", "Import", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                FINData = new FINDataContext();

                progressPanel1.Visible = true;
                pgbProcessList.Properties.Maximum = contractPaymentImports.Count;
                pgbProcessList.EditValue = 0;

                // Both buttons stay disabled until bgwImport_RunWorkerCompleted, so neither worker
                // can start while the import runs.
                btnAnalize.Enabled = false;
                btnImportTransactions.Enabled = false;
                bgwImport.RunWorkerAsync(contractPaymentImports.Count);
            }


        }
        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = ImportContracts(worker, e);
        }

        /// <summary>
        /// For each row, updates the stored record matching LayById and TransactionDate, or inserts
        /// a new one, submitting after every row.
        /// </summary>
        private long ImportContracts(BackgroundWorker worker, DoWorkEventArgs e)
        {
            int i;

            long l = 0;

            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
            }
            else
            {
                i = 0;
                int recordsProcessed = 0;
                try
                {
                    i = 1;

                    foreach (var item in contractPaymentImports)
                    {
                        lblCountProcess.BeginInvoke((MethodInvoker)delegate
                        {
                            CounterProcess((i).ToString() + " of " + contractPaymentImports.Count());
                        });


                        // A stored record matches on the pair of contract id and transaction date,
                        // so one contract can have a record for each date.
                        if (FINData.ContractPaymentImports.Any(x => x.LayById == item.LayById && x.TransactionDate == item.TransactionDate))
                        {
                            FinDataLib.ContractPaymentImport contractPaymentImport = new FinDataLib.ContractPaymentImport();


                            contractPaymentImport = FINData.ContractPaymentImports.Where(x => x.LayById == item.LayById && x.TransactionDate == item.TransactionDate).FirstOrDefault();

                            // Only the status and payment fields are overwritten; ClientID,
                            // Dealer, PaymentAmount and the key fields keep their stored values.
                            contractPaymentImport.IsContractCancelled = item.IsContractCancelled;
                            contractPaymentImport.IsContractPaid = item.IsContractPaid;
                            contractPaymentImport.IsDuplicate = item.IsDuplicate;
                            contractPaymentImport.IsPaid = item.IsPaid;
                            contractPaymentImport.PaymentDate = item.PaymentDate;
                            contractPaymentImport.PaymentMethod = item.PaymentMethod;
                            contractPaymentImport.PaymentRef = item.PaymentRef;

                            // Submitting per row means rows handled before an exception stay
                            // saved.
                            FINData.SubmitChanges();
                        }
                        else
                        {
                            FinDataLib.ContractPaymentImport contractPaymentImport = new FinDataLib.ContractPaymentImport();

                            contractPaymentImport.IsContractCancelled = item.IsContractCancelled;
                            contractPaymentImport.IsContractPaid = item.IsContractPaid;
                            contractPaymentImport.IsDuplicate = item.IsDuplicate;
                            contractPaymentImport.IsPaid = item.IsPaid;
                            contractPaymentImport.PaymentDate = item.PaymentDate;
                            contractPaymentImport.PaymentMethod = item.PaymentMethod;
                            contractPaymentImport.PaymentRef = item.PaymentRef;

                            contractPaymentImport.ClientID = item.ClientID;
                            contractPaymentImport.Dealer = item.Dealer;
                            contractPaymentImport.LayById = item.LayById;
                            contractPaymentImport.PaymentAmount = item.PaymentAmount;
                            contractPaymentImport.TransactionDate = item.TransactionDate;

                            // Only new records get ClientID, Dealer, LayById, PaymentAmount and
                            // TransactionDate set.
                            FINData.ContractPaymentImports.InsertOnSubmit(contractPaymentImport);
                            FINData.SubmitChanges();
                        }


                        i += 1;

                        recordsProcessed = (int)((float)i / (float)contractPaymentImports.Count() * 100);
                        worker.ReportProgress(recordsProcessed);

                        pgbProcessList.BeginInvoke((MethodInvoker)delegate
                        {
                            PBProcessValue(i);
                        });

                    }

                }
                catch (Exception)
                {
                    throw;
                }

            }


            return l;

        }

        private void bgwImport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.pgbProcessList.Text = e.ProgressPercentage.ToString() + " %";
        }

        /// <summary>
        /// Re-enables both buttons so analysis and import can be repeated on the same list.
        /// </summary>
        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Visible = false;
            if (e.Error != null)
            {
                XtraMessageBox.Show("Import stopped: " + e.Error.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnAnalize.Enabled = true;
            btnImportTransactions.Enabled = true;


            gvContracts.RefreshData();

        }

    }
}
