/*
 * Drives a two-tab VAT screen. One tab lists VAT payment rows and the agreements owed on, or paid
 * against, the selected payment; the other tab loads and prints a VAT report over a chosen period.
 * Each slow call runs on a BackgroundWorker. The click handler validates input and copies
 * parameters into fields, DoWork blocks on a REST task, and RunWorkerCompleted rebinds a grid on
 * the UI thread. Posting copies the ticked agreements into a VatPostingJob, which a worker writes
 * in one database transaction; the data context is then recreated and both lists reload. Fields
 * such as vatPayment, vatReports and ReferenceNumber carry state between these steps, so a load
 * must finish before its result is read.
 */
using DevExpress.XtraEditors;
using FinAdmin.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FinDataLib;
using RestClasses;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace FinAdmin.UserControls
{
    /// <summary>
    /// Besides the layout, the control holds its own FINDataContext for payment rows and bank
    /// accounts. Agreement and report rows come from FinAdmin.clsVATReport, and posting writes
    /// straight to the database.
    /// </summary>
    public class ctrlVAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds the layout first, then adjusts the number format of the UI thread that created
        /// the control.
        /// </summary>
        public ctrlVAT()
        {
            InitializeComponent();

            //fixes the comma / dot issue
            CultureInfo myCultureInfo = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name);
            if (myCultureInfo.NumberFormat.NumberDecimalSeparator != "." || myCultureInfo.NumberFormat.NumberGroupSeparator != " ")
            {
                myCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
                myCultureInfo.NumberFormat.NumberGroupSeparator = " ";
                Thread.CurrentThread.CurrentCulture = myCultureInfo;
            }
        }

        /// <summary>
        /// Written only by ReadReportPeriod and read by the report worker, so it is set before
        /// RunWorkerAsync starts.
        /// </summary>
        private DateTime DateFrom;
        private DateTime DateTo;
        /// <summary>
        /// Mirrors chkByDate and starts true to match that box's initial EditValue; it is passed to
        /// the report request as is.
        /// </summary>
        private bool ByDate = true;
        /// <summary>
        /// Starts as All, the enum's first member, until rgUnPaid raises SelectedIndexChanged.
        /// </summary>
        private RepOption repOption;

        /// <summary>
        /// Shared by the period report and the paid report loaders; whichever worker finished last
        /// decides what the grid and ShowVATReport use.
        /// </summary>
        private List<VATReport> vatReports = new List<VATReport>();
        /// <summary>
        /// Recreated on Load and again after a successful posting, so its tracked VATPayment
        /// entities never outlive a posting.
        /// </summary>
        private FINDataContext XDB = new FINDataContext();
        private List<VATPayment> vatPayments = new List<VATPayment>();
        /// <summary>
        /// The payment row currently selected or being added; it is the entity bound through
        /// bsVATPayment, not a copy.
        /// </summary>
        private VATPayment vatPayment = new VATPayment();
        private List<VATPayableReport> vATPayableReports = new List<VATPayableReport>();
        /// <summary>
        /// "NA" is the reference sent when asking for rows not yet paid; a posted payment's own
        /// PaymentRef replaces it in LoadAgreements.
        /// </summary>
        private string ReferenceNumber = "NA";
        /// <summary>
        /// Set by btnAddNew_Click so that the next btnSave_Click inserts the current row rather
        /// than only saving edits.
        /// </summary>
        private bool IsNew;
        private int SelectedRow;
        /// <summary>
        /// Running sum of the ticked VATPayable values, rebuilt from scratch on each selection
        /// change.
        /// </summary>
        private double ToTalVatPayable;
        /// <summary>
        /// VatPaid, VatToDate, VatFromDate and ReferenceNumber are copied from the UI by
        /// LoadAgreements before bgwLoadPayments starts, so the worker never reads controls.
        /// </summary>
        private bool VatPaid;
        private DateTime VatToDate = DateTime.Now;
        private DateTime? VatFromDate;
        /// <summary>
        /// The period shown in the report preview title, fixed when a load completes so later edits
        /// to the date pickers don't change it.
        /// </summary>
        private DateTime reportPeriodFrom;
        private DateTime reportPeriodTo;
        /// <summary>
        /// Identifies the last payable list requested, in the form built in LoadAgreements; a
        /// repeat request with the same key skips the reload.
        /// </summary>
        private string loadedPayableKey;

        /// <summary>
        /// Turned into three booleans for the REST call, exactly one of them true.
        /// </summary>
        private enum RepOption
        {
            All,
            Paid,
            Unpaid
        }

        /// <summary>
        /// Runs once the control is loaded, so it reads the database only after the designer
        /// bindings exist.
        /// </summary>
        private void ctrlVAT_Load(object sender, EventArgs e)
        {
            XDB = new FINDataContext();

            // Ordered by name for the lookup; the list is materialised so the binding source
            // doesn't hold a live query.
            bsBankAccount.DataSource = XDB.BankAccountsFFs.OrderBy(x => x.Account_Name).ToList();
            bsBankAccount.MoveFirst();
            leBankAccountsRec.ItemIndex = 0;
            // Date To defaults to the last day of the current month, so a first row click lists
            // everything owing up to then.
            deDateToo.DateTime = clsDateFunctions.GetTheLastDayOfMonth(DateTime.Now);

            LoadVATPayments();

        }
        #region Process Report

        /// <summary>
        /// Validates and normalises the report period. The result is stored in
        /// DateFrom (inclusive, start of day) and DateTo (the last minute of the
        /// chosen end date) so the report and the print preview use the same period.
        /// </summary>
        private bool ReadReportPeriod()
        {
            // Validate commits any pending edit in the date editors before EditValue is read.
            Validate();

            if (DTP.deFrom.EditValue == null || DTP.deTo.EditValue == null)
            {
                XtraMessageBox.Show("Please enter both report dates.", "VAT Report",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // Times are dropped here; the end of the day is added back below.
            DateTime from = DTP.deFrom.DateTime.Date;
            DateTime to = DTP.deTo.DateTime.Date;

            if (to < from)
            {
                XtraMessageBox.Show("The end date is before the start date.", "VAT Report",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // Example: an end date D becomes D at 23:59, and the start stays at D's midnight when
            // both dates are the same day.
            DateFrom = DateTime.SpecifyKind(from, DateTimeKind.Unspecified);
            DateTo = DateTime.SpecifyKind(to.AddDays(1).AddMinutes(-1), DateTimeKind.Unspecified);
            return true;
        }

        /// <summary>
        /// Indexes 0, 1 and 2 follow the order of rgUnPaid's items (All, Paid, UnPaid); any other
        /// index leaves repOption unchanged.
        /// </summary>
        private void rgUnPaid_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rg = sender as RadioGroup;
            if (rg != null)
            {
                switch (rg.SelectedIndex)
                {
                    case 0:
                        repOption = RepOption.All;
                        break;
                    case 1:
                        repOption = RepOption.Paid;
                        break;
                    case 2:
                        repOption = RepOption.Unpaid;
                        break;
                }
            }
        }
        private void chkByDate_CheckedChanged(object sender, EventArgs e)
        {
            ByDate = chkByDate.Checked;
        }
        #endregion

        /// <summary>
        /// RunWorkerAsync on a busy worker throws InvalidOperationException, hence the IsBusy
        /// check; an invalid period stops here before the progress panel shows.
        /// </summary>
        private void btnProcessReport_Click(object sender, EventArgs e)
        {
            if (bgwLoadReport.IsBusy) return;
            if (!ReadReportPeriod()) return;

            pgpPayments.Visible = true;
            bgwLoadReport.RunWorkerAsync();
        }

        #region Process Worker
        /// <summary>
        /// Runs on a pool thread. An exception thrown here ends up in RunWorkerCompleted's e.Error
        /// rather than crashing the form.
        /// </summary>
        private void bgwLoadReport_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadVATReport(worker, e);
        }
        /// <summary>
        /// Always returns 0; the real output is the vatReports field, which the completed handler
        /// binds.
        /// </summary>
        private long LoadVATReport(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long count = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    vatReports = new List<VATReport>();

                    // Task.Run starts the async REST call and .Result blocks this worker thread
                    // until it ends. A failure arrives as an AggregateException, which the catch
                    // below rethrows.
                    vatReports = System.Threading.Tasks.Task.Run(() => FinAdmin.clsVATReport.GetVATReportAsync(
                        DateFrom,
                        DateTo,
                        ByDate,
                        repOption == RepOption.All,
                        repOption == RepOption.Paid,
                        repOption == RepOption.Unpaid
                        )).Result;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            return count;
        }

        /// <summary>
        /// Runs on the UI thread, so rebinding bsVATReport here is allowed.
        /// </summary>
        private void bgwLoadReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpPayments.Visible = false;
            // Assigning a new DataSource makes the grid show the freshly fetched list.
            bsVATReport.DataSource = vatReports;

            if (e.Error != null)
            {
                XtraMessageBox.Show("The VAT report could not be loaded: " + e.Error.GetBaseException().Message, "VAT Report",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // remembered now (while DateFrom/DateTo still hold the processed period)
            // so the print preview uses the dates of the actual report
            reportPeriodFrom = DateFrom;
            reportPeriodTo = DateTo;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowVATReport();
        }

        /// <summary>
        /// Prints the VAT Report for the period that last loaded (reportPeriodFrom/To).
        /// </summary>
        private void ShowVATReport()
        {
            // The report gets the same list the grid shows; the parameters are set by position,
            // the start date first and the end date second.
            rptVATReport report = new rptVATReport();
            report.bsData.DataSource = vatReports;
            report.Parameters[0].Value = reportPeriodFrom;
            report.Parameters[1].Value = reportPeriodTo;
            report.DisplayName = "VAT Report";

            ReportPrintTool printTool = new ReportPrintTool(report);
            printTool.ShowPreview();
        }

        #endregion
        #region Process VAT Payments
        /// <summary>
        /// Newest rows come first because of the descending ID order. A new DataSource moves the
        /// binding position back to the first row.
        /// </summary>
        private void LoadVATPayments()
        {
            vatPayments = new List<VATPayment>();
            vatPayments = XDB.VATPayments.OrderByDescending(x=>x.ID).ToList();

            bsVATPayment.DataSource = vatPayments;
            bsVATPayment.Position = 0;

            SetButtons();
        }
        /// <summary>
        /// Only one unposted payment is offered at a time: while any exists, Add New is hidden and
        /// Save is shown instead.
        /// </summary>
        private void SetButtons()
        {
            if (vatPayments.Any(x => x.Posted == false))
            {
                btnAddNew.Visible = false;
                btnSave.Visible = true;
            }
            else
            {
                btnAddNew.Visible = true;
                btnSave.Visible = false;
            }
        }
        /// <summary>
        /// AddNew appends a VATPayment and makes it Current; its defaults are filled in, then it is
        /// saved at once through btnSave_Click.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {

            IsNew = true;
            btnAddNew.Enabled = false;

            vatPayment = new VATPayment();
            bsVATPayment.Position = bsVATPayment.IndexOf(bsVATPayment.AddNew());
            vatPayment = ((VATPayment)bsVATPayment.Current);
            vatPayment.PaymentDate = DateTime.Now;
            vatPayment.BankAccountID = 1;
            vatPayment.Mapped = false;
            vatPayment.PaymentRef = "NA";
            vatPayment.ByUser = FinDataLib.PubClass.UserName;
            vatPayment.TotalAmount = 0;
            vatPayment.Posted = false;
            Validate();
            // EndEdit commits the new row to the binding list before btnSave_Click reads
            // bsVATPayment.Current.
            bsVATPayment.EndEdit();

            // With IsNew set, this inserts the row, submits it and reloads the list, so the new
            // payment shows among the stored rows.
            btnSave_Click(null, null);
        }
        /// <summary>
        /// For a new row, InsertOnSubmit queues it; otherwise the bound entity's edits are already
        /// tracked by XDB and only need committing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            if (IsNew)
            {
                Validate();
                bsVATPayment.EndEdit();

                vatPayment = ((VATPayment)bsVATPayment.Current);
                XDB.VATPayments.InsertOnSubmit(vatPayment);

                // Cleared right away so that a later Save doesn't insert the same entity a second
                // time.
                IsNew = false;
            }
            else
            {
                Validate();
                bsVATPayment.EndEdit();
            }



            btnAddNew.Enabled = true;



            btnSave.Enabled = true;
            // Writes every pending insert or change tracked by XDB in one call.
            XDB.SubmitChanges();

            LoadVATPayments();
        }

        /// <summary>
        /// vatPayment is taken from bsVATPayment.Current rather than from e.RowHandle; the handle
        /// is only kept in SelectedRow.
        /// </summary>
        private void gvVATPayments_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            //reset process button
            btnProcessPayments.Enabled = false;

            SelectedRow = e.RowHandle;
            vatPayment = new VATPayment();
            vatPayment = ((VATPayment)bsVATPayment.Current);


            // A posted payment can no longer be saved from this screen.
            btnSave.Enabled = !vatPayment.Posted;

            // Without force, clicking the same payment again with the same dates keeps the list
            // already shown.
            LoadAgreements();
        }

        /// <summary>
        /// Lists the selected payment's own rows. A posted payment shows the rows
        /// marked to it (this is the "VAT Paid" report); a new or unposted payment
        /// shows everything still owing up to Date To.
        /// </summary>
        private void LoadAgreements(bool force = false)
        {
            // Returns silently while a load is running, so a click during a load has no effect.
            if (vatPayment == null || bgwLoadPayments.IsBusy) return;

            Validate();
            // Validate pushes a date the user is still typing into EditValue before it is read.
            if (deDateToo.EditValue == null)
            {
                XtraMessageBox.Show("Please enter the Date To.", "VAT Payments", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DateTime toInclusive = deDateToo.DateTime.Date;
            DateTime? fromInclusive = deDateFrom.EditValue != null ? deDateFrom.DateTime.Date : (DateTime?)null;

            // With no Date From the lifted comparison is false, so an empty From always passes.
            if (fromInclusive > toInclusive)
            {
                XtraMessageBox.Show("Date From is after Date To.", "VAT Payments", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A posted payment lists rows by its own reference and ignores Date From; an open one
            // lists rows still marked "NA".
            bool paid = vatPayment.Posted;
            string refNo = paid ? vatPayment.PaymentRef : "NA";
            if (paid) fromInclusive = null;

            // Example: an open payment with no From gives "False|NA||" followed by To as
            // yyyy-MM-dd. Changing any part, or the payment being posted, changes the key.
            string requestKey = paid + "|" + refNo + "|" + (fromInclusive.HasValue ? fromInclusive.Value.ToString("yyyy-MM-dd") : "") + "|" + toInclusive.ToString("yyyy-MM-dd");
            if (!force && requestKey == loadedPayableKey)
            {
                // Even on a skipped reload the process button is reset, because a row click
                // disables it first.
                btnProcessPayments.Enabled = !paid;
                return;
            }

            VatToDate = toInclusive;
            VatFromDate = fromInclusive;
            VatPaid = paid;
            ReferenceNumber = refNo;

            // multi select for an open period, single select for a posted one
            gvVatPayable.OptionsSelection.MultiSelect = !paid;

            // Stored before the load starts; the completed handler clears it if the load fails.
            loadedPayableKey = requestKey;
            pgpLoading.Visible = true;
            bgwLoadPayments.RunWorkerAsync();
        }

        private void bgwLoadPayments_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadPayments(worker, e);
        }
        /// <summary>
        /// Always returns 0; the result is placed in vATPayableReports for the completed handler.
        /// </summary>
        private long LoadPayments(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long count = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Cleared before the call, so a failed request leaves an empty list rather
                    // than the previous one.
                    vATPayableReports = new List<VATPayableReport>();

                    // the dates go without a kind: Date From as the start of its day
                    // (or null for all dates), Date To as the start of the next day
                    DateTime apiDateTo = DateTime.SpecifyKind(VatToDate.Date.AddDays(1), DateTimeKind.Unspecified);
                    DateTime? apiDateFrom = VatFromDate.HasValue
                        ? (DateTime?)DateTime.SpecifyKind(VatFromDate.Value.Date, DateTimeKind.Unspecified)
                        : null;

                    // Same blocking pattern as the report load: the worker waits on .Result and
                    // failures come out as e.Error.
                    vATPayableReports = System.Threading.Tasks.Task.Run(() => FinAdmin.clsVATReport.GetVATPayableReportAsync(
                        VatPaid,
                        ReferenceNumber,
                        apiDateFrom,
                        apiDateTo
                        )).Result;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            return count;
        }
        /// <summary>
        /// On error the grid is still rebound, and shows the empty list left by LoadPayments.
        /// </summary>
        private void bgwLoadPayments_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpLoading.Visible = false;

            if (e.Error != null)
            {
                // forget the remembered period, otherwise switching back to the same
                // period afterwards looks up to date and never reloads the list
                loadedPayableKey = null;
                XtraMessageBox.Show("The VAT payable list could not be loaded: " + e.Error.GetBaseException().Message, "VAT Payments",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            bsVATPayableReport.DataSource = vATPayableReports;
            // Refreshes the payments grid so totals changed through bindings show.
            gvVATPayments.RefreshData();
            btnProcessPayments.Enabled = !vatPayment.Posted;
        }

        /// <summary>
        /// Clearing only empties the editor, which then shows "All dates"; the list reloads on the
        /// next payment row click.
        /// </summary>
        private void deDateFrom_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)
            {
                deDateFrom.EditValue = null;
            }
        }


        #endregion
        #region Process VAT to Pay
        /// <summary>
        /// Only remembers the focused handle; totals are worked out in SelectionChanged.
        /// </summary>
        private void gvVatPayable_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        /// <summary>
        /// Adds up every ticked row.
        /// </summary>
        private void gvVatPayable_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // a posted payment is read only and keeps no selection list
            if (vatPayment.Posted) return;

            // GetSelectedRows returns the ticked rows in the check-box column; the sum below is
            // rebuilt from all of them on each change.
            SelectedRow = e.ControllerRow;
            int[] selectedRows = gvVatPayable.GetSelectedRows();

            ToTalVatPayable = 0;
            for (int i = 0; i < selectedRows.Length; i++)
            {
                int handle = selectedRows[i];
                // The cell is parsed through text using the culture set in the constructor, so
                // "125.50" reads as 125.5.
                double vat = Convert.ToDouble(gvVatPayable.GetRowCellValue(handle, "VATPayable").ToString().Trim());
                ToTalVatPayable += vat;
            }

            // Example: ticking rows of 100.00 and 25.50 shows "125.50" and sets TotalAmount to
            // 125.5.
            txtSelectedValue.Text = ToTalVatPayable.ToString("N2");
            // Only the bound entity changes here; PostVatPayment writes the final rounded total to
            // the database itself.
            vatPayment.TotalAmount = ToTalVatPayable;
        }

        /// <summary>
        /// Posts the selected rows as one VAT payment. The payment row, the selected
        /// agreements and the total are written together in one transaction, or
        /// nothing is posted.
        /// </summary>
        private void btnProcessPayments_Click(object sender, EventArgs e)
        {
            // A posted payment is never posted again from here; the SQL checks Posted = 0 again as
            // well.
            if (vatPayment == null || vatPayment.Posted) return;

            // Group rows have negative handles and are dropped, and each LayById is kept once, so
            // the count matches the number of rows the UPDATE can mark.
            var selectedAgreements = gvVatPayable.GetSelectedRows()
                .Where(handle => handle >= 0)
                .Select(handle => gvVatPayable.GetRow(handle) as VATPayableReport)
                .Where(row => row != null)
                .GroupBy(row => row.LayById)
                .Select(g => g.First())
                .ToList();

            if (selectedAgreements.Count == 0)
            {
                XtraMessageBox.Show("Please select the agreements to include in this VAT payment.", "Process",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Rounding removes floating sums such as 0.1 + 0.2 = 0.30000000000000004, giving 0.3,
            // before the total is stored.
            double total = Math.Round(selectedAgreements.Sum(x => x.VATPayable), 2);

            DialogResult result = XtraMessageBox.Show(
                "Mark " + selectedAgreements.Count + " agreement(s) as VAT paid, total " + total.ToString("N2") + ", and post this payment?",
                "Process", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes) return;
            // Checked after the prompt, so a posting that started while the dialog was open isn't
            // started twice.
            if (bgwProcessList.IsBusy) return;

            // A blank or "NA" reference becomes "VAT" plus the payment ID, for example "VAT42" for
            // ID 42.
            string paymentRef = string.IsNullOrWhiteSpace(vatPayment.PaymentRef) || vatPayment.PaymentRef == "NA"
                ? "VAT" + vatPayment.ID
                : vatPayment.PaymentRef;

            // The job holds plain copies of everything the worker needs, so the worker thread
            // reads no controls or bound entities.
            VatPostingJob job = new VatPostingJob
            {
                PaymentId = vatPayment.ID,
                PaymentRef = paymentRef,
                TotalAmount = total,
                LayByIds = selectedAgreements.Select(x => x.LayById).ToList()
            };

            // Disabled until the worker finishes; the completed handler enables it again only when
            // posting failed.
            btnProcessPayments.Enabled = false;
            pgpLoading.Visible = true;
            bgwProcessList.RunWorkerAsync(job);
        }

        /// <summary>
        /// The result is null on success or the message to show; PostVatPayment catches its own
        /// exceptions.
        /// </summary>
        private void bgwProcessList_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = PostVatPayment((VatPostingJob)e.Argument);
        }

        /// <summary>
        /// Posts one VAT payment: every row marked, then the payment posted, in a
        /// single transaction. Returns null when posted or the error message.
        /// </summary>
        private static string PostVatPayment(VatPostingJob job)
        {
            // A separate context on the worker thread leaves the UI's XDB and its tracked entities
            // untouched.
            using (FINDataContext db = new FINDataContext())
            {
                // Opening the connection by hand keeps both commands on one connection, which the
                // shared transaction needs.
                db.Connection.Open();
                using (DbTransaction transaction = db.Connection.BeginTransaction())
                {
                    // LINQ to SQL runs ExecuteCommand inside db.Transaction only when it is
                    // assigned here.
                    db.Transaction = transaction;
                    try
                    {
                        // The IDs are ints, joined as for example 5,9,12; the click handler never
                        // sends an empty list.
                        string idList = string.Join(",", job.LayByIds);
                        int marked = db.ExecuteCommand(
                            "UPDATE LayByAgreement SET VATPaid = 1, VATPaymentRef = {0} " +
                            "WHERE VATPaid = 0 AND LayById IN (" + idList + ")",
                            job.PaymentRef);

                        // Rows already paid fail the VATPaid = 0 filter. Example: 5 selected with
                        // 2 paid meanwhile gives marked 3, so everything rolls back and the
                        // message says 2.
                        if (marked != job.LayByIds.Count)
                        {
                            transaction.Rollback();
                            int stale = job.LayByIds.Count - marked;
                            return stale + " of the selected agreement(s) are already marked as VAT paid. "
                                 + "Nothing was posted; please reload the list.";
                        }

                        // Posted = 0 in the filter makes a second posting of the same payment
                        // update no rows, so posted is 0 and the marks above roll back.
                        int posted = db.ExecuteCommand(
                            "UPDATE VATPayments SET Posted = 1, PaymentRef = {0}, TotalAmount = {1} " +
                            "WHERE ID = {2} AND Posted = 0",
                            job.PaymentRef, job.TotalAmount, job.PaymentId);

                        if (posted != 1)
                        {
                            transaction.Rollback();
                            return "This VAT payment was already posted. Nothing was changed.";
                        }

                        transaction.Commit();
                        return null;
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including one in the commands above, rolls back both
                        // updates and is returned as text rather than thrown.
                        transaction.Rollback();
                        return "The VAT payment could not be posted, nothing was changed: " + ex.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Plain data handed from the UI thread to bgwProcessList through RunWorkerAsync.
        /// </summary>
        private sealed class VatPostingJob
        {
            public int PaymentId;
            public string PaymentRef;
            public double TotalAmount;
            public List<int> LayByIds;
        }

        private void bgwProcessList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpLoading.Visible = false;

            // An exception in DoWork and a returned message are shown the same way; null means the
            // transaction committed.
            string message = e.Error != null ? e.Error.Message : e.Result as string;
            // The ID is captured before the reload below replaces the entity objects.
            int paymentId = vatPayment != null ? vatPayment.ID : 0;

            if (message != null)
            {
                XtraMessageBox.Show(message, "Process", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnProcessPayments.Enabled = true;
                return;
            }

            // the posted row now carries the final total; re-read it and the rows it owns
            XDB.Dispose();
            XDB = new FINDataContext();
            LoadVATPayments();

            // Moves back to the payment just posted, so the list that follows is its own paid
            // rows.
            int position = vatPayments.FindIndex(x => x.ID == paymentId);
            if (position >= 0)
            {
                bsVATPayment.Position = position;
                vatPayment = (VATPayment)bsVATPayment.Current;
            }

            txtSelectedValue.Text = string.Empty;
            // Forces the reload even when the request key matches the one last loaded.
            LoadAgreements(true);
        }
        #endregion
        #region Print Payment Schedule
        /// <summary>
        /// Yes loads the paid report for this payment's reference in the background and previews
        /// it. No prints a paid report built at once from the payable rows already loaded.
        /// </summary>
        private void btnPrintPaymentSchedule_Click(object sender, EventArgs e)
        {
            //confirm selection
            if (XtraMessageBox.Show("Print Detail VAT Report?", "VAT Report",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!bgwLoadPaidReport.IsBusy)
                {
                    // ReferenceNumber is read by the paid report worker; DoWork sets it again from
                    // vatPayment as well.
                    ReferenceNumber = vatPayment.PaymentRef;
                    pgpLoading.Visible = true;
                    bgwLoadPaidReport.RunWorkerAsync();
                }
            }
            else
            {
                List<VATPaidReport> vATPaidReports = new List<VATPaidReport>();
                // Uses whatever list bgwLoadPayments last loaded, which for a posted payment is
                // the rows marked to it.
                vATPaidReports = clsVATReport.GetVatPaidReport(vATPayableReports);

                rptVATPaidReport report = new rptVATPaidReport();
                report.bsData.DataSource = vATPaidReports;
                // Parameter 0 takes the payment date and parameter 1 the reference.
                report.Parameters[0].Value = vatPayment.PaymentDate;
                report.Parameters[1].Value = vatPayment.PaymentRef;
                report.DisplayName = "VAT Paid Report";

                ReportPrintTool printTool = new ReportPrintTool(report);

                printTool.ShowPreview();
            }
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {

        }


        #region Generate Paid VAT Report
        /// <summary>
        /// Reads vatPayment on the worker thread, so the selected payment must not change before
        /// the worker starts.
        /// </summary>
        private void bgwLoadPaidReport_DoWork(object sender, DoWorkEventArgs e)
        {
            ReferenceNumber = vatPayment.PaymentRef;
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadPaidVATReport(worker, e);
        }
        /// <summary>
        /// Always returns 0; the rows land in vatReports, replacing the period report's rows shown
        /// on the VAT Report tab.
        /// </summary>
        private long LoadPaidVATReport(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long count = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    vatReports = new List<VATReport>();

                    vatReports = System.Threading.Tasks.Task.Run(() => FinAdmin.clsVATReport.GetVATPaidReportAsync(
                        ReferenceNumber)).Result;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            return count;
        }
        /// <summary>
        /// Binds the loaded rows to the VAT Report grid as well, then works out the preview dates
        /// and prints.
        /// </summary>
        private void bgwLoadPaidReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpLoading.Visible = false;
            bsVATReport.DataSource = vatReports;

            if (e.Error != null)
            {
                XtraMessageBox.Show("The VAT paid report could not be loaded: " + e.Error.GetBaseException().Message, "VAT Report",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // the report covers exactly the rows of this payment, so the preview
            // title dates follow those rows
            var paidDates = (vatReports ?? new List<VATReport>())
                .Where(x => x.PaidUpDate.HasValue)
                .Select(x => x.PaidUpDate.Value.Date)
                .ToList();

            // Used when no row has a PaidUpDate: the payment's own date, or today if no payment is
            // selected.
            DateTime fallback = (vatPayment != null) ? vatPayment.PaymentDate.Date : DateTime.Today.Date;
            // Example: rows paid up on the 3rd, 7th and 12th give a title period from the 3rd to
            // the 12th.
            reportPeriodFrom = paidDates.Count > 0 ? paidDates.Min() : fallback;
            reportPeriodTo = paidDates.Count > 0 ? paidDates.Max() : fallback;

            // The dates are set before the preview because ShowVATReport reads reportPeriodFrom
            // and reportPeriodTo.
            ShowVATReport();
        }

        #endregion

        #region Designer
        /// <summary>
        /// Disposes the components container, which owns the binding sources created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs, binds the payment editors to bsVATPayment and wires the grid, button
        /// and worker events used above. In the report grid, rows where TermsPaid is at least Terms
        /// are tinted green.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctrlVAT));
            GridFormatRule gridFormatRule1 = new GridFormatRule();
            FormatConditionRuleExpression formatConditionRuleExpression1 = new FormatConditionRuleExpression();
            GridFormatRule gridFormatRule2 = new GridFormatRule();
            FormatConditionRuleValue formatConditionRuleValue1 = new FormatConditionRuleValue();
            colTermsPaid = new GridColumn();
            colSelected = new GridColumn();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            btnPrint = new DevExpress.XtraEditors.SimpleButton();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            chkByDate = new DevExpress.XtraEditors.CheckEdit();
            rgUnPaid = new DevExpress.XtraEditors.RadioGroup();
            btnProcessReport = new DevExpress.XtraEditors.SimpleButton();
            pnlDTP = new DevExpress.XtraEditors.PanelControl();
            DTP = new ctrDTPicker();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bsVATReport = new System.Windows.Forms.BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new GridColumn();
            colSurName = new GridColumn();
            colIDNumber = new GridColumn();
            colCreateDate = new GridColumn();
            colFirstDate = new GridColumn();
            colFinalDate = new GridColumn();
            colPaidUpDate = new GridColumn();
            colPFInvoiceNumber = new GridColumn();
            colAgreementNumber = new GridColumn();
            colTerms = new GridColumn();
            colInvoiceAmountPF = new GridColumn();
            colVATPF = new GridColumn();
            colVATPayable = new GridColumn();
            colPFProfitExcl = new GridColumn();
            colPFProfitIncl = new GridColumn();
            colPaid = new GridColumn();
            pgpPayments = new DevExpress.XtraWaitForm.ProgressPanel();
            bgwLoadReport = new BackgroundWorker();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            gcBankStatements = new DevExpress.XtraGrid.GridControl();
            gvBankStatements = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            colDate = new GridColumn();
            colDescr = new GridColumn();
            colBSDebit = new GridColumn();
            colBSCredit = new GridColumn();
            colDealerJournalref = new GridColumn();
            panelControl11 = new DevExpress.XtraEditors.PanelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            panelControl9 = new DevExpress.XtraEditors.PanelControl();
            pgpLoading = new DevExpress.XtraWaitForm.ProgressPanel();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            bsVATPayableReport = new System.Windows.Forms.BindingSource(components);
            gvVatPayable = new DevExpress.XtraGrid.Views.Grid.GridView();
            colLayById = new GridColumn();
            colCreateDate1 = new GridColumn();
            colFinalDate1 = new GridColumn();
            colPaidUpDate1 = new GridColumn();
            colTerms1 = new GridColumn();
            colTermsPaid1 = new GridColumn();
            colVATPayable1 = new GridColumn();
            panelControl7 = new DevExpress.XtraEditors.PanelControl();
            btnProcessPayments = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtSelectedValue = new DevExpress.XtraEditors.TextEdit();
            panelControl10 = new DevExpress.XtraEditors.PanelControl();
            btnPrintPaymentSchedule = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            bsVATPayment = new System.Windows.Forms.BindingSource(components);
            gvVATPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            colID = new GridColumn();
            colBankAccountID = new GridColumn();
            colPaymentDate = new GridColumn();
            colPaymentRef = new GridColumn();
            colMapped = new GridColumn();
            colBankStatementID = new GridColumn();
            colTotalAmount = new GridColumn();
            colPosted = new GridColumn();
            colByUser = new GridColumn();
            panelControl5 = new DevExpress.XtraEditors.PanelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            deDateToo = new DevExpress.XtraEditors.DateEdit();
            lblDateFrom = new DevExpress.XtraEditors.LabelControl();
            deDateFrom = new DevExpress.XtraEditors.DateEdit();
            checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            panelControl6 = new DevExpress.XtraEditors.PanelControl();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            textEdit16 = new DevExpress.XtraEditors.TextEdit();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            textEdit7 = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            dtPostedDate = new DevExpress.XtraEditors.DateEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            leBankAccountsRec = new DevExpress.XtraEditors.LookUpEdit();
            bsBankAccount = new System.Windows.Forms.BindingSource(components);
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            bgwLoadPayments = new BackgroundWorker();
            bgwProcessList = new BackgroundWorker();
            bgwLoadPaidReport = new BackgroundWorker();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)chkByDate.Properties).BeginInit();
            ((ISupportInitialize)rgUnPaid.Properties).BeginInit();
            ((ISupportInitialize)pnlDTP).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)bsVATReport).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((ISupportInitialize)gcBankStatements).BeginInit();
            ((ISupportInitialize)gvBankStatements).BeginInit();
            ((ISupportInitialize)panelControl11).BeginInit();
            ((ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((ISupportInitialize)panelControl9).BeginInit();
            panelControl9.SuspendLayout();
            ((ISupportInitialize)gridControl3).BeginInit();
            ((ISupportInitialize)bsVATPayableReport).BeginInit();
            ((ISupportInitialize)gvVatPayable).BeginInit();
            ((ISupportInitialize)panelControl7).BeginInit();
            panelControl7.SuspendLayout();
            ((ISupportInitialize)txtSelectedValue.Properties).BeginInit();
            ((ISupportInitialize)panelControl10).BeginInit();
            panelControl10.SuspendLayout();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)gridControl2).BeginInit();
            ((ISupportInitialize)bsVATPayment).BeginInit();
            ((ISupportInitialize)gvVATPayments).BeginInit();
            ((ISupportInitialize)panelControl5).BeginInit();
            panelControl5.SuspendLayout();
            ((ISupportInitialize)deDateToo.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)deDateToo.Properties).BeginInit();
            ((ISupportInitialize)deDateFrom.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)deDateFrom.Properties).BeginInit();
            ((ISupportInitialize)checkEdit2.Properties).BeginInit();
            ((ISupportInitialize)panelControl6).BeginInit();
            panelControl6.SuspendLayout();
            ((ISupportInitialize)textEdit16.Properties).BeginInit();
            ((ISupportInitialize)textEdit7.Properties).BeginInit();
            ((ISupportInitialize)dtPostedDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtPostedDate.Properties).BeginInit();
            ((ISupportInitialize)leBankAccountsRec.Properties).BeginInit();
            ((ISupportInitialize)bsBankAccount).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)panelControl4).BeginInit();
            panelControl4.SuspendLayout();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // colTermsPaid
            // 
            colTermsPaid.Caption = "Terms Paid";
            colTermsPaid.DisplayFormat.FormatString = "{0:N2}";
            colTermsPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTermsPaid.FieldName = "TermsPaid";
            colTermsPaid.Name = "colTermsPaid";
            colTermsPaid.Visible = true;
            colTermsPaid.VisibleIndex = 14;
            colTermsPaid.Width = 93;
            // 
            // colSelected
            // 
            colSelected.FieldName = "Selected";
            colSelected.MinWidth = 21;
            colSelected.Name = "colSelected";
            colSelected.Visible = true;
            colSelected.VisibleIndex = 3;
            colSelected.Width = 81;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btnClose);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(0, 508);
            panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1183, 28);
            panelControl1.TabIndex = 7;
            // 
            // btnClose
            // 
            btnClose.Dock = DockStyle.Left;
            btnClose.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnClose.ImageOptions.Image");
            btnClose.Location = new System.Drawing.Point(2, 2);
            btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(81, 24);
            btnClose.TabIndex = 0;
            btnClose.Text = "Close";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // btnPrint
            // 
            btnPrint.Dock = DockStyle.Right;
            btnPrint.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPrint.ImageOptions.Image");
            btnPrint.Location = new System.Drawing.Point(1104, 2);
            btnPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(75, 24);
            btnPrint.TabIndex = 1;
            btnPrint.Text = "Print";
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(chkByDate);
            panelControl2.Controls.Add(rgUnPaid);
            panelControl2.Controls.Add(btnProcessReport);
            panelControl2.Controls.Add(pnlDTP);
            panelControl2.Dock = DockStyle.Top;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(1181, 29);
            panelControl2.TabIndex = 9;
            // 
            // chkByDate
            // 
            chkByDate.EditValue = true;
            chkByDate.Location = new System.Drawing.Point(278, 4);
            chkByDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkByDate.Name = "chkByDate";
            chkByDate.Properties.Caption = "By Date";
            chkByDate.Size = new System.Drawing.Size(76, 20);
            chkByDate.TabIndex = 169;
            chkByDate.CheckedChanged += new EventHandler(chkByDate_CheckedChanged);
            // 
            // rgUnPaid
            // 
            rgUnPaid.Location = new System.Drawing.Point(360, 3);
            rgUnPaid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            rgUnPaid.Name = "rgUnPaid";
            rgUnPaid.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            rgUnPaid.Properties.Appearance.Options.UseBackColor = true;
            rgUnPaid.Properties.BorderStyle = BorderStyles.NoBorder;
            rgUnPaid.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "All"),
                new RadioGroupItem(null, "Paid", true, null, "Active"),
                new RadioGroupItem(null, "UnPaid")});
            rgUnPaid.Size = new System.Drawing.Size(185, 21);
            rgUnPaid.TabIndex = 168;
            rgUnPaid.SelectedIndexChanged += new EventHandler(rgUnPaid_SelectedIndexChanged);
            // 
            // btnProcessReport
            // 
            btnProcessReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnProcessReport.ImageOptions.Image");
            btnProcessReport.Location = new System.Drawing.Point(560, 5);
            btnProcessReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnProcessReport.Name = "btnProcessReport";
            btnProcessReport.Size = new System.Drawing.Size(118, 20);
            btnProcessReport.TabIndex = 69;
            btnProcessReport.Text = "Process Report";
            btnProcessReport.Click += new EventHandler(btnProcessReport_Click);
            // 
            // pnlDTP
            // 
            pnlDTP.Controls.Add(DTP);
            pnlDTP.BorderStyle = BorderStyles.NoBorder;
            pnlDTP.Location = new System.Drawing.Point(4, 3);
            pnlDTP.Name = "pnlDTP";
            pnlDTP.Size = new System.Drawing.Size(268, 23);
            pnlDTP.TabIndex = 63;
            // 
            // DTP
            // 
            DTP.Dock = DockStyle.Fill;
            DTP.Location = new System.Drawing.Point(0, 0);
            DTP.Name = "DTP";
            DTP.Size = new System.Drawing.Size(268, 23);
            DTP.TabIndex = 0;
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bsVATReport;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1181, 422);
            gridControl1.TabIndex = 10;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // bsVATReport
            // 
            bsVATReport.DataSource = typeof(VATReport);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] {
                colName,
                colSurName,
                colIDNumber,
                colCreateDate,
                colFirstDate,
                colFinalDate,
                colPaidUpDate,
                colPFInvoiceNumber,
                colAgreementNumber,
                colTerms,
                colInvoiceAmountPF,
                colVATPF,
                colVATPayable,
                colPFProfitExcl,
                colPFProfitIncl,
                colTermsPaid,
                colPaid});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = colTermsPaid;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[TermsPaid] >= [Terms]";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridView1.FormatRules.Add(gridFormatRule1);
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Width = 46;
            // 
            // colSurName
            // 
            colSurName.FieldName = "SurName";
            colSurName.Name = "colSurName";
            colSurName.Visible = true;
            colSurName.VisibleIndex = 0;
            colSurName.Width = 46;
            // 
            // colIDNumber
            // 
            colIDNumber.FieldName = "IDNumber";
            colIDNumber.Name = "colIDNumber";
            colIDNumber.Visible = true;
            colIDNumber.VisibleIndex = 1;
            colIDNumber.Width = 46;
            // 
            // colCreateDate
            // 
            colCreateDate.FieldName = "CreateDate";
            colCreateDate.Name = "colCreateDate";
            colCreateDate.Visible = true;
            colCreateDate.VisibleIndex = 2;
            colCreateDate.Width = 46;
            // 
            // colFirstDate
            // 
            colFirstDate.FieldName = "FirstDate";
            colFirstDate.Name = "colFirstDate";
            colFirstDate.Visible = true;
            colFirstDate.VisibleIndex = 3;
            colFirstDate.Width = 46;
            // 
            // colFinalDate
            // 
            colFinalDate.FieldName = "FinalDate";
            colFinalDate.Name = "colFinalDate";
            colFinalDate.Visible = true;
            colFinalDate.VisibleIndex = 4;
            colFinalDate.Width = 46;
            // 
            // colPaidUpDate
            // 
            colPaidUpDate.Caption = "Paid Up Date";
            colPaidUpDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            colPaidUpDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colPaidUpDate.FieldName = "PaidUpDate";
            colPaidUpDate.Name = "colPaidUpDate";
            colPaidUpDate.Visible = true;
            colPaidUpDate.VisibleIndex = 5;
            colPaidUpDate.Width = 46;
            // 
            // colPFInvoiceNumber
            // 
            colPFInvoiceNumber.FieldName = "PFInvoiceNumber";
            colPFInvoiceNumber.Name = "colPFInvoiceNumber";
            colPFInvoiceNumber.Visible = true;
            colPFInvoiceNumber.VisibleIndex = 6;
            colPFInvoiceNumber.Width = 46;
            // 
            // colAgreementNumber
            // 
            colAgreementNumber.FieldName = "AgreementNumber";
            colAgreementNumber.Name = "colAgreementNumber";
            colAgreementNumber.Visible = true;
            colAgreementNumber.VisibleIndex = 7;
            colAgreementNumber.Width = 46;
            // 
            // colTerms
            // 
            colTerms.FieldName = "Terms";
            colTerms.Name = "colTerms";
            colTerms.Visible = true;
            colTerms.VisibleIndex = 8;
            colTerms.Width = 46;
            // 
            // colInvoiceAmountPF
            // 
            colInvoiceAmountPF.FieldName = "InvoiceAmountPF";
            colInvoiceAmountPF.Name = "colInvoiceAmountPF";
            colInvoiceAmountPF.Visible = true;
            colInvoiceAmountPF.VisibleIndex = 9;
            colInvoiceAmountPF.Width = 46;
            // 
            // colVATPF
            // 
            colVATPF.FieldName = "VATPF";
            colVATPF.Name = "colVATPF";
            colVATPF.Visible = true;
            colVATPF.VisibleIndex = 10;
            colVATPF.Width = 46;
            // 
            // colVATPayable
            // 
            colVATPayable.FieldName = "VATPayable";
            colVATPayable.Name = "colVATPayable";
            colVATPayable.Visible = true;
            colVATPayable.VisibleIndex = 11;
            colVATPayable.Width = 46;
            // 
            // colPFProfitExcl
            // 
            colPFProfitExcl.FieldName = "PFProfitExcl";
            colPFProfitExcl.Name = "colPFProfitExcl";
            colPFProfitExcl.Visible = true;
            colPFProfitExcl.VisibleIndex = 12;
            colPFProfitExcl.Width = 46;
            // 
            // colPFProfitIncl
            // 
            colPFProfitIncl.FieldName = "PFProfitIncl";
            colPFProfitIncl.Name = "colPFProfitIncl";
            colPFProfitIncl.Visible = true;
            colPFProfitIncl.VisibleIndex = 13;
            colPFProfitIncl.Width = 46;
            // 
            // colPaid
            // 
            colPaid.Caption = "Paid";
            colPaid.FieldName = "Paid";
            colPaid.Name = "colPaid";
            colPaid.OptionsColumn.AllowEdit = false;
            colPaid.OptionsColumn.AllowFocus = false;
            colPaid.OptionsColumn.AllowSize = false;
            colPaid.OptionsColumn.FixedWidth = true;
            colPaid.OptionsColumn.ReadOnly = true;
            colPaid.Visible = true;
            colPaid.VisibleIndex = 15;
            colPaid.Width = 50;
            // 
            // pgpPayments
            // 
            pgpPayments.Appearance.BackColor = System.Drawing.Color.Transparent;
            pgpPayments.Appearance.Options.UseBackColor = true;
            pgpPayments.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            pgpPayments.AppearanceCaption.Options.UseFont = true;
            pgpPayments.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            pgpPayments.AppearanceDescription.Options.UseFont = true;
            pgpPayments.Description = "Processing Report...";
            pgpPayments.Dock = DockStyle.Top;
            pgpPayments.Location = new System.Drawing.Point(0, 0);
            pgpPayments.Name = "pgpPayments";
            pgpPayments.Size = new System.Drawing.Size(1181, 42);
            pgpPayments.TabIndex = 24;
            pgpPayments.Text = "progressPanel2";
            pgpPayments.Visible = false;
            // 
            // bgwLoadReport
            // 
            bgwLoadReport.DoWork += new DoWorkEventHandler(bgwLoadReport_DoWork);
            bgwLoadReport.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwLoadReport_RunWorkerCompleted);
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(1183, 508);
            xtraTabControl1.TabIndex = 25;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                xtraTabPage1,
                xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(groupControl3);
            xtraTabPage1.Controls.Add(groupControl2);
            xtraTabPage1.Controls.Add(groupControl1);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(1181, 479);
            xtraTabPage1.Text = "VAT Payments";
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(gcBankStatements);
            groupControl3.Controls.Add(panelControl11);
            groupControl3.Dock = DockStyle.Fill;
            groupControl3.Location = new System.Drawing.Point(817, 0);
            groupControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(364, 479);
            groupControl3.TabIndex = 14;
            groupControl3.Text = "Bankstatement";
            // 
            // gcBankStatements
            // 
            gcBankStatements.AllowDrop = true;
            gcBankStatements.Dock = DockStyle.Fill;
            gcBankStatements.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcBankStatements.Location = new System.Drawing.Point(2, 27);
            gcBankStatements.MainView = gvBankStatements;
            gcBankStatements.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcBankStatements.Name = "gcBankStatements";
            gcBankStatements.Size = new System.Drawing.Size(360, 427);
            gcBankStatements.TabIndex = 20;
            gcBankStatements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvBankStatements });
            // 
            // gvBankStatements
            // 
            gvBankStatements.Columns.AddRange(new GridColumn[] {
                gridColumn7,
                gridColumn8,
                colDate,
                colDescr,
                colBSDebit,
                colBSCredit,
                colSelected,
                colDealerJournalref});
            gvBankStatements.DetailHeight = 284;
            gvBankStatements.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = colSelected;
            gridFormatRule2.Name = "Selected";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue1;
            gvBankStatements.FormatRules.Add(gridFormatRule2);
            gvBankStatements.GridControl = gcBankStatements;
            gvBankStatements.Name = "gvBankStatements";
            gvBankStatements.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gvBankStatements.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gvBankStatements.OptionsBehavior.Editable = false;
            gvBankStatements.OptionsBehavior.ReadOnly = true;
            gvBankStatements.OptionsSelection.CheckBoxSelectorColumnWidth = 26;
            gvBankStatements.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvBankStatements.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gvBankStatements.OptionsSelection.UseIndicatorForSelection = false;
            gvBankStatements.OptionsView.EnableAppearanceEvenRow = true;
            gvBankStatements.OptionsView.EnableAppearanceOddRow = true;
            gvBankStatements.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            gridColumn7.FieldName = "ID";
            gridColumn7.MinWidth = 21;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Width = 81;
            // 
            // gridColumn8
            // 
            gridColumn8.FieldName = "AccountID";
            gridColumn8.MinWidth = 21;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Width = 81;
            // 
            // colDate
            // 
            colDate.Caption = "Date";
            colDate.FieldName = "TransactionDate";
            colDate.MinWidth = 21;
            colDate.Name = "colDate";
            colDate.OptionsColumn.AllowEdit = false;
            colDate.OptionsColumn.AllowFocus = false;
            colDate.OptionsColumn.AllowSize = false;
            colDate.OptionsColumn.FixedWidth = true;
            colDate.OptionsColumn.ReadOnly = true;
            colDate.Visible = true;
            colDate.VisibleIndex = 0;
            colDate.Width = 69;
            // 
            // colDescr
            // 
            colDescr.FieldName = "TransactionDescription";
            colDescr.MinWidth = 21;
            colDescr.Name = "colDescr";
            colDescr.Visible = true;
            colDescr.VisibleIndex = 1;
            colDescr.Width = 236;
            // 
            // colBSDebit
            // 
            colBSDebit.DisplayFormat.FormatString = "{0:N2}";
            colBSDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBSDebit.FieldName = "Debit";
            colBSDebit.MinWidth = 21;
            colBSDebit.Name = "colBSDebit";
            colBSDebit.OptionsColumn.AllowEdit = false;
            colBSDebit.OptionsColumn.AllowFocus = false;
            colBSDebit.OptionsColumn.AllowSize = false;
            colBSDebit.OptionsColumn.FixedWidth = true;
            colBSDebit.OptionsColumn.ReadOnly = true;
            colBSDebit.Visible = true;
            colBSDebit.VisibleIndex = 2;
            colBSDebit.Width = 86;
            // 
            // colBSCredit
            // 
            colBSCredit.DisplayFormat.FormatString = "{0:N2}";
            colBSCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBSCredit.FieldName = "Credit";
            colBSCredit.MinWidth = 21;
            colBSCredit.Name = "colBSCredit";
            colBSCredit.OptionsColumn.AllowEdit = false;
            colBSCredit.OptionsColumn.AllowFocus = false;
            colBSCredit.OptionsColumn.AllowSize = false;
            colBSCredit.OptionsColumn.FixedWidth = true;
            colBSCredit.OptionsColumn.ReadOnly = true;
            colBSCredit.Width = 86;
            // 
            // colDealerJournalref
            // 
            colDealerJournalref.FieldName = "DealerJournalref";
            colDealerJournalref.MinWidth = 21;
            colDealerJournalref.Name = "colDealerJournalref";
            colDealerJournalref.Width = 81;
            // 
            // panelControl11
            // 
            panelControl11.Dock = DockStyle.Bottom;
            panelControl11.Location = new System.Drawing.Point(2, 454);
            panelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl11.Name = "panelControl11";
            panelControl11.Size = new System.Drawing.Size(360, 23);
            panelControl11.TabIndex = 1;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(panelControl9);
            groupControl2.Controls.Add(panelControl7);
            groupControl2.Controls.Add(panelControl10);
            groupControl2.Dock = DockStyle.Left;
            groupControl2.Location = new System.Drawing.Point(316, 0);
            groupControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(501, 479);
            groupControl2.TabIndex = 13;
            groupControl2.Text = "VAT Payable";
            // 
            // panelControl9
            // 
            panelControl9.BorderStyle = BorderStyles.NoBorder;
            panelControl9.Controls.Add(pgpLoading);
            panelControl9.Controls.Add(gridControl3);
            panelControl9.Dock = DockStyle.Fill;
            panelControl9.Location = new System.Drawing.Point(2, 27);
            panelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl9.Name = "panelControl9";
            panelControl9.Size = new System.Drawing.Size(497, 402);
            panelControl9.TabIndex = 3;
            // 
            // pgpLoading
            // 
            pgpLoading.Appearance.BackColor = System.Drawing.Color.Transparent;
            pgpLoading.Appearance.Options.UseBackColor = true;
            pgpLoading.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            pgpLoading.AppearanceCaption.Options.UseFont = true;
            pgpLoading.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            pgpLoading.AppearanceDescription.Options.UseFont = true;
            pgpLoading.Caption = "Please be patient ....";
            pgpLoading.Description = "Processing Data ...";
            pgpLoading.Location = new System.Drawing.Point(93, 73);
            pgpLoading.Name = "pgpLoading";
            pgpLoading.Size = new System.Drawing.Size(376, 54);
            pgpLoading.TabIndex = 18;
            pgpLoading.Text = "progressPanel1";
            pgpLoading.Visible = false;
            // 
            // gridControl3
            // 
            gridControl3.DataSource = bsVATPayableReport;
            gridControl3.Dock = DockStyle.Fill;
            gridControl3.Location = new System.Drawing.Point(0, 0);
            gridControl3.MainView = gvVatPayable;
            gridControl3.Name = "gridControl3";
            gridControl3.Size = new System.Drawing.Size(497, 402);
            gridControl3.TabIndex = 0;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvVatPayable });
            // 
            // bsVATPayableReport
            // 
            bsVATPayableReport.DataSource = typeof(VATPayableReport);
            // 
            // gvVatPayable
            // 
            gvVatPayable.Columns.AddRange(new GridColumn[] {
                colLayById,
                colCreateDate1,
                colFinalDate1,
                colPaidUpDate1,
                colTerms1,
                colTermsPaid1,
                colVATPayable1});
            gvVatPayable.GridControl = gridControl3;
            gvVatPayable.Name = "gvVatPayable";
            gvVatPayable.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            gvVatPayable.OptionsSelection.MultiSelect = true;
            gvVatPayable.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gvVatPayable.OptionsView.ShowGroupPanel = false;
            gvVatPayable.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gvVatPayable_SelectionChanged);
            gvVatPayable.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvVatPayable_FocusedRowChanged);
            // 
            // colLayById
            // 
            colLayById.FieldName = "LayById";
            colLayById.Name = "colLayById";
            colLayById.OptionsColumn.AllowSize = false;
            colLayById.OptionsColumn.FixedWidth = true;
            colLayById.Visible = true;
            colLayById.VisibleIndex = 1;
            // 
            // colCreateDate1
            // 
            colCreateDate1.DisplayFormat.FormatString = "d";
            colCreateDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colCreateDate1.FieldName = "CreateDate";
            colCreateDate1.Name = "colCreateDate1";
            colCreateDate1.OptionsColumn.AllowEdit = false;
            colCreateDate1.OptionsColumn.AllowFocus = false;
            colCreateDate1.OptionsColumn.AllowSize = false;
            colCreateDate1.OptionsColumn.FixedWidth = true;
            colCreateDate1.OptionsColumn.ReadOnly = true;
            colCreateDate1.Visible = true;
            colCreateDate1.VisibleIndex = 2;
            // 
            // colFinalDate1
            // 
            colFinalDate1.Caption = "Final Date";
            colFinalDate1.DisplayFormat.FormatString = "d";
            colFinalDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colFinalDate1.FieldName = "FinalDate";
            colFinalDate1.Name = "colFinalDate1";
            colFinalDate1.OptionsColumn.AllowEdit = false;
            colFinalDate1.OptionsColumn.AllowFocus = false;
            colFinalDate1.OptionsColumn.AllowSize = false;
            colFinalDate1.OptionsColumn.FixedWidth = true;
            colFinalDate1.OptionsColumn.ReadOnly = true;
            colFinalDate1.Visible = true;
            colFinalDate1.VisibleIndex = 3;
            // 
            // colPaidUpDate1
            // 
            colPaidUpDate1.Caption = "Paid Up Date";
            colPaidUpDate1.DisplayFormat.FormatString = "d";
            colPaidUpDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colPaidUpDate1.FieldName = "PaidUpDate";
            colPaidUpDate1.Name = "colPaidUpDate1";
            colPaidUpDate1.OptionsColumn.AllowEdit = false;
            colPaidUpDate1.OptionsColumn.AllowFocus = false;
            colPaidUpDate1.OptionsColumn.AllowSize = false;
            colPaidUpDate1.OptionsColumn.FixedWidth = true;
            colPaidUpDate1.OptionsColumn.ReadOnly = true;
            colPaidUpDate1.Visible = true;
            colPaidUpDate1.VisibleIndex = 4;
            // 
            // colTerms1
            // 
            colTerms1.FieldName = "Terms";
            colTerms1.Name = "colTerms1";
            colTerms1.OptionsColumn.AllowEdit = false;
            colTerms1.OptionsColumn.AllowSize = false;
            colTerms1.OptionsColumn.FixedWidth = true;
            colTerms1.OptionsColumn.ReadOnly = true;
            colTerms1.Visible = true;
            colTerms1.VisibleIndex = 5;
            colTerms1.Width = 50;
            // 
            // colTermsPaid1
            // 
            colTermsPaid1.FieldName = "TermsPaid";
            colTermsPaid1.Name = "colTermsPaid1";
            colTermsPaid1.OptionsColumn.AllowEdit = false;
            colTermsPaid1.OptionsColumn.AllowFocus = false;
            colTermsPaid1.OptionsColumn.AllowSize = false;
            colTermsPaid1.OptionsColumn.FixedWidth = true;
            colTermsPaid1.OptionsColumn.ReadOnly = true;
            colTermsPaid1.Visible = true;
            colTermsPaid1.VisibleIndex = 6;
            colTermsPaid1.Width = 70;
            // 
            // colVATPayable1
            // 
            colVATPayable1.DisplayFormat.FormatString = "{0:N2}";
            colVATPayable1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colVATPayable1.FieldName = "VATPayable";
            colVATPayable1.Name = "colVATPayable1";
            colVATPayable1.Visible = true;
            colVATPayable1.VisibleIndex = 7;
            colVATPayable1.Width = 1059;
            // 
            // panelControl7
            // 
            panelControl7.Controls.Add(btnProcessPayments);
            panelControl7.Controls.Add(labelControl1);
            panelControl7.Controls.Add(txtSelectedValue);
            panelControl7.Dock = DockStyle.Bottom;
            panelControl7.Location = new System.Drawing.Point(2, 429);
            panelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl7.Name = "panelControl7";
            panelControl7.Size = new System.Drawing.Size(497, 25);
            panelControl7.TabIndex = 0;
            // 
            // btnProcessPayments
            // 
            btnProcessPayments.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnProcessPayments.ImageOptions.Image");
            btnProcessPayments.Location = new System.Drawing.Point(174, 3);
            btnProcessPayments.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnProcessPayments.Name = "btnProcessPayments";
            btnProcessPayments.Size = new System.Drawing.Size(130, 18);
            btnProcessPayments.TabIndex = 199;
            btnProcessPayments.Text = "Process Payments";
            btnProcessPayments.Click += new EventHandler(btnProcessPayments_Click);
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(15, 6);
            labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(70, 13);
            labelControl1.TabIndex = 197;
            labelControl1.Text = "Selected Value";
            // 
            // txtSelectedValue
            // 
            txtSelectedValue.EditValue = 0D;
            txtSelectedValue.Location = new System.Drawing.Point(93, 3);
            txtSelectedValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtSelectedValue.Name = "txtSelectedValue";
            txtSelectedValue.Properties.Appearance.Options.UseTextOptions = true;
            txtSelectedValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtSelectedValue.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            txtSelectedValue.Properties.AppearanceDisabled.Options.UseBackColor = true;
            txtSelectedValue.Properties.DisplayFormat.FormatString = "{0:N2}";
            txtSelectedValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtSelectedValue.Properties.EditFormat.FormatString = "{0:N2}";
            txtSelectedValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtSelectedValue.Properties.Mask.EditMask = "n2";
            txtSelectedValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtSelectedValue.Size = new System.Drawing.Size(76, 20);
            txtSelectedValue.TabIndex = 196;
            // 
            // panelControl10
            // 
            panelControl10.BorderStyle = BorderStyles.NoBorder;
            panelControl10.Controls.Add(btnPrintPaymentSchedule);
            panelControl10.Dock = DockStyle.Bottom;
            panelControl10.Location = new System.Drawing.Point(2, 454);
            panelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl10.Name = "panelControl10";
            panelControl10.Size = new System.Drawing.Size(497, 23);
            panelControl10.TabIndex = 2;
            // 
            // btnPrintPaymentSchedule
            // 
            btnPrintPaymentSchedule.Dock = DockStyle.Right;
            btnPrintPaymentSchedule.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPrintPaymentSchedule.ImageOptions.Image");
            btnPrintPaymentSchedule.Location = new System.Drawing.Point(422, 0);
            btnPrintPaymentSchedule.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnPrintPaymentSchedule.Name = "btnPrintPaymentSchedule";
            btnPrintPaymentSchedule.Size = new System.Drawing.Size(75, 23);
            btnPrintPaymentSchedule.TabIndex = 0;
            btnPrintPaymentSchedule.Text = "Print";
            btnPrintPaymentSchedule.Click += new EventHandler(btnPrintPaymentSchedule_Click);
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(gridControl2);
            groupControl1.Controls.Add(panelControl5);
            groupControl1.Dock = DockStyle.Left;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(316, 479);
            groupControl1.TabIndex = 12;
            groupControl1.Text = "VAT Payments";
            // 
            // gridControl2
            // 
            gridControl2.DataSource = bsVATPayment;
            gridControl2.Dock = DockStyle.Fill;
            gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridControl2.Location = new System.Drawing.Point(2, 221);
            gridControl2.MainView = gvVATPayments;
            gridControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(312, 256);
            gridControl2.TabIndex = 10;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvVATPayments });
            // 
            // bsVATPayment
            // 
            bsVATPayment.DataSource = typeof(VATPayment);
            // 
            // gvVATPayments
            // 
            gvVATPayments.Columns.AddRange(new GridColumn[] {
                colID,
                colBankAccountID,
                colPaymentDate,
                colPaymentRef,
                colMapped,
                colBankStatementID,
                colTotalAmount,
                colPosted,
                colByUser});
            gvVATPayments.DetailHeight = 284;
            gvVATPayments.GridControl = gridControl2;
            gvVATPayments.Name = "gvVATPayments";
            gvVATPayments.OptionsView.ColumnAutoWidth = false;
            gvVATPayments.OptionsView.ShowGroupPanel = false;
            gvVATPayments.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gvVATPayments_RowClick);
            // 
            // colID
            // 
            colID.FieldName = "ID";
            colID.Name = "colID";
            // 
            // colBankAccountID
            // 
            colBankAccountID.FieldName = "BankAccountID";
            colBankAccountID.Name = "colBankAccountID";
            // 
            // colPaymentDate
            // 
            colPaymentDate.DisplayFormat.FormatString = "d";
            colPaymentDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colPaymentDate.FieldName = "PaymentDate";
            colPaymentDate.Name = "colPaymentDate";
            colPaymentDate.OptionsColumn.AllowEdit = false;
            colPaymentDate.OptionsColumn.AllowSize = false;
            colPaymentDate.OptionsColumn.FixedWidth = true;
            colPaymentDate.OptionsColumn.ReadOnly = true;
            colPaymentDate.Visible = true;
            colPaymentDate.VisibleIndex = 0;
            colPaymentDate.Width = 85;
            // 
            // colPaymentRef
            // 
            colPaymentRef.FieldName = "PaymentRef";
            colPaymentRef.Name = "colPaymentRef";
            // 
            // colMapped
            // 
            colMapped.FieldName = "Mapped";
            colMapped.Name = "colMapped";
            // 
            // colBankStatementID
            // 
            colBankStatementID.FieldName = "BankStatementID";
            colBankStatementID.Name = "colBankStatementID";
            // 
            // colTotalAmount
            // 
            colTotalAmount.DisplayFormat.FormatString = "{0:N2}";
            colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalAmount.FieldName = "TotalAmount";
            colTotalAmount.Name = "colTotalAmount";
            colTotalAmount.OptionsColumn.AllowEdit = false;
            colTotalAmount.OptionsColumn.AllowSize = false;
            colTotalAmount.OptionsColumn.FixedWidth = true;
            colTotalAmount.OptionsColumn.ReadOnly = true;
            colTotalAmount.Visible = true;
            colTotalAmount.VisibleIndex = 1;
            colTotalAmount.Width = 100;
            // 
            // colPosted
            // 
            colPosted.FieldName = "Posted";
            colPosted.Name = "colPosted";
            colPosted.Visible = true;
            colPosted.VisibleIndex = 2;
            // 
            // colByUser
            // 
            colByUser.FieldName = "ByUser";
            colByUser.Name = "colByUser";
            // 
            // panelControl5
            // 
            panelControl5.Controls.Add(lblDateFrom);
            panelControl5.Controls.Add(deDateFrom);
            panelControl5.Controls.Add(labelControl3);
            panelControl5.Controls.Add(deDateToo);
            panelControl5.Controls.Add(checkEdit2);
            panelControl5.Controls.Add(panelControl6);
            panelControl5.Controls.Add(textEdit16);
            panelControl5.Controls.Add(labelControl34);
            panelControl5.Controls.Add(labelControl14);
            panelControl5.Controls.Add(textEdit7);
            panelControl5.Controls.Add(labelControl2);
            panelControl5.Controls.Add(dtPostedDate);
            panelControl5.Controls.Add(labelControl20);
            panelControl5.Controls.Add(leBankAccountsRec);
            panelControl5.Dock = DockStyle.Top;
            panelControl5.Location = new System.Drawing.Point(2, 27);
            panelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl5.Name = "panelControl5";
            panelControl5.Size = new System.Drawing.Size(312, 218);
            panelControl5.TabIndex = 10;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(27, 157);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(38, 13);
            labelControl3.TabIndex = 229;
            labelControl3.Text = "Date To";
            // 
            // deDateToo
            // 
            deDateToo.EditValue = new DateTime(2021, 11, 6, 16, 0, 41, 912);
            deDateToo.Location = new System.Drawing.Point(91, 155);
            deDateToo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            deDateToo.Name = "deDateToo";
            deDateToo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            deDateToo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            deDateToo.Size = new System.Drawing.Size(107, 20);
            deDateToo.TabIndex = 228;
            // 
            // lblDateFrom
            // 
            lblDateFrom.Location = new System.Drawing.Point(27, 133);
            lblDateFrom.Name = "lblDateFrom";
            lblDateFrom.Size = new System.Drawing.Size(50, 13);
            lblDateFrom.TabIndex = 231;
            lblDateFrom.Text = "Date From";
            // 
            // deDateFrom
            // 
            deDateFrom.EditValue = null;
            deDateFrom.Location = new System.Drawing.Point(91, 131);
            deDateFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            deDateFrom.Name = "deDateFrom";
            deDateFrom.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Clear)});
            deDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            deDateFrom.Properties.NullText = "All dates";
            deDateFrom.Size = new System.Drawing.Size(107, 20);
            deDateFrom.TabIndex = 227;
            deDateFrom.ButtonClick += new ButtonPressedEventHandler(deDateFrom_ButtonClick);
            // 
            // checkEdit2
            // 
            checkEdit2.CausesValidation = false;
            checkEdit2.DataBindings.Add(new Binding("EditValue", bsVATPayment, "Posted", true));
            checkEdit2.Location = new System.Drawing.Point(141, 107);
            checkEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit2.Name = "checkEdit2";
            checkEdit2.Properties.Caption = "Posted";
            checkEdit2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            checkEdit2.Properties.ReadOnly = true;
            checkEdit2.Size = new System.Drawing.Size(57, 20);
            checkEdit2.TabIndex = 227;
            // 
            // panelControl6
            // 
            panelControl6.Controls.Add(btnSave);
            panelControl6.Controls.Add(btnAddNew);
            panelControl6.Dock = DockStyle.Bottom;
            panelControl6.Location = new System.Drawing.Point(2, 190);
            panelControl6.Margin = new System.Windows.Forms.Padding(1);
            panelControl6.Name = "panelControl6";
            panelControl6.Size = new System.Drawing.Size(308, 26);
            panelControl6.TabIndex = 223;
            // 
            // btnSave
            // 
            btnSave.Dock = DockStyle.Right;
            btnSave.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSave.ImageOptions.Image");
            btnSave.Location = new System.Drawing.Point(225, 2);
            btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(81, 22);
            btnSave.TabIndex = 15;
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnAddNew
            // 
            btnAddNew.Dock = DockStyle.Left;
            btnAddNew.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAddNew.ImageOptions.Image");
            btnAddNew.Location = new System.Drawing.Point(2, 2);
            btnAddNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnAddNew.Name = "btnAddNew";
            btnAddNew.Size = new System.Drawing.Size(81, 22);
            btnAddNew.TabIndex = 16;
            btnAddNew.Text = "Add New";
            btnAddNew.Click += new EventHandler(btnAddNew_Click);
            // 
            // textEdit16
            // 
            textEdit16.DataBindings.Add(new Binding("EditValue", bsVATPayment, "PaymentRef", true));
            textEdit16.Location = new System.Drawing.Point(91, 60);
            textEdit16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit16.Name = "textEdit16";
            textEdit16.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            textEdit16.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            textEdit16.Size = new System.Drawing.Size(107, 20);
            textEdit16.TabIndex = 221;
            // 
            // labelControl34
            // 
            labelControl34.Location = new System.Drawing.Point(25, 62);
            labelControl34.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl34.Name = "labelControl34";
            labelControl34.Size = new System.Drawing.Size(61, 13);
            labelControl34.TabIndex = 222;
            labelControl34.Text = "Reference #";
            // 
            // labelControl14
            // 
            labelControl14.Location = new System.Drawing.Point(57, 85);
            labelControl14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(37, 13);
            labelControl14.TabIndex = 194;
            labelControl14.Text = "Amount";
            // 
            // textEdit7
            // 
            textEdit7.DataBindings.Add(new Binding("EditValue", bsVATPayment, "TotalAmount", true));
            textEdit7.EditValue = 0D;
            textEdit7.Location = new System.Drawing.Point(113, 83);
            textEdit7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit7.Name = "textEdit7";
            textEdit7.Properties.Appearance.Options.UseTextOptions = true;
            textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEdit7.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            textEdit7.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textEdit7.Properties.DisplayFormat.FormatString = "{0:N2}";
            textEdit7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit7.Properties.EditFormat.FormatString = "{0:N2}";
            textEdit7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit7.Properties.Mask.EditMask = "n2";
            textEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit7.Size = new System.Drawing.Size(85, 20);
            textEdit7.TabIndex = 195;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(27, 38);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(59, 13);
            labelControl2.TabIndex = 61;
            labelControl2.Text = "Posted Date";
            // 
            // dtPostedDate
            // 
            dtPostedDate.DataBindings.Add(new Binding("EditValue", bsVATPayment, "PaymentDate", true));
            dtPostedDate.EditValue = new DateTime(2021, 11, 6, 16, 0, 41, 912);
            dtPostedDate.Location = new System.Drawing.Point(91, 36);
            dtPostedDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dtPostedDate.Name = "dtPostedDate";
            dtPostedDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dtPostedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dtPostedDate.Size = new System.Drawing.Size(107, 20);
            dtPostedDate.TabIndex = 60;
            // 
            // labelControl20
            // 
            labelControl20.Location = new System.Drawing.Point(21, 15);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(65, 13);
            labelControl20.TabIndex = 59;
            labelControl20.Text = "Bank Account";
            // 
            // leBankAccountsRec
            // 
            leBankAccountsRec.DataBindings.Add(new Binding("EditValue", bsVATPayment, "BankAccountID", true));
            leBankAccountsRec.Location = new System.Drawing.Point(91, 12);
            leBankAccountsRec.Name = "leBankAccountsRec";
            leBankAccountsRec.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            leBankAccountsRec.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Account_Name", "Bank Account", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            leBankAccountsRec.Properties.DataSource = bsBankAccount;
            leBankAccountsRec.Properties.DisplayMember = "Account_Name";
            leBankAccountsRec.Properties.DropDownRows = 5;
            leBankAccountsRec.Properties.ShowFooter = false;
            leBankAccountsRec.Properties.ValueMember = "AccountID";
            leBankAccountsRec.Size = new System.Drawing.Size(107, 20);
            leBankAccountsRec.TabIndex = 58;
            // 
            // bsBankAccount
            // 
            bsBankAccount.DataSource = typeof(BankAccountsFF);
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(panelControl4);
            xtraTabPage2.Controls.Add(panelControl3);
            xtraTabPage2.Controls.Add(panelControl2);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(1181, 479);
            xtraTabPage2.Text = "VAT Report";
            // 
            // panelControl4
            // 
            panelControl4.BorderStyle = BorderStyles.NoBorder;
            panelControl4.Controls.Add(pgpPayments);
            panelControl4.Controls.Add(gridControl1);
            panelControl4.Dock = DockStyle.Fill;
            panelControl4.Location = new System.Drawing.Point(0, 29);
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new System.Drawing.Size(1181, 422);
            panelControl4.TabIndex = 25;
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(btnPrint);
            panelControl3.Dock = DockStyle.Bottom;
            panelControl3.Location = new System.Drawing.Point(0, 451);
            panelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(1181, 28);
            panelControl3.TabIndex = 10;
            // 
            // bgwLoadPayments
            // 
            bgwLoadPayments.DoWork += new DoWorkEventHandler(bgwLoadPayments_DoWork);
            bgwLoadPayments.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwLoadPayments_RunWorkerCompleted);
            // 
            // bgwProcessList
            // 
            bgwProcessList.WorkerReportsProgress = true;
            bgwProcessList.DoWork += new DoWorkEventHandler(bgwProcessList_DoWork);
            bgwProcessList.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwProcessList_RunWorkerCompleted);
            // 
            // bgwLoadPaidReport
            // 
            bgwLoadPaidReport.DoWork += new DoWorkEventHandler(bgwLoadPaidReport_DoWork);
            bgwLoadPaidReport.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwLoadPaidReport_RunWorkerCompleted);
            // 
            // ctrlVAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(xtraTabControl1);
            this.Controls.Add(panelControl1);
            this.Name = "ctrlVAT";
            this.Size = new System.Drawing.Size(1183, 536);
            this.Load += new EventHandler(ctrlVAT_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)chkByDate.Properties).EndInit();
            ((ISupportInitialize)rgUnPaid.Properties).EndInit();
            ((ISupportInitialize)pnlDTP).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)bsVATReport).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((ISupportInitialize)gcBankStatements).EndInit();
            ((ISupportInitialize)gvBankStatements).EndInit();
            ((ISupportInitialize)panelControl11).EndInit();
            ((ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((ISupportInitialize)panelControl9).EndInit();
            panelControl9.ResumeLayout(false);
            ((ISupportInitialize)gridControl3).EndInit();
            ((ISupportInitialize)bsVATPayableReport).EndInit();
            ((ISupportInitialize)gvVatPayable).EndInit();
            ((ISupportInitialize)panelControl7).EndInit();
            panelControl7.ResumeLayout(false);
            panelControl7.PerformLayout();
            ((ISupportInitialize)txtSelectedValue.Properties).EndInit();
            ((ISupportInitialize)panelControl10).EndInit();
            panelControl10.ResumeLayout(false);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl2).EndInit();
            ((ISupportInitialize)bsVATPayment).EndInit();
            ((ISupportInitialize)gvVATPayments).EndInit();
            ((ISupportInitialize)panelControl5).EndInit();
            panelControl5.ResumeLayout(false);
            panelControl5.PerformLayout();
            ((ISupportInitialize)deDateToo.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)deDateToo.Properties).EndInit();
            ((ISupportInitialize)deDateFrom.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)deDateFrom.Properties).EndInit();
            ((ISupportInitialize)checkEdit2.Properties).EndInit();
            ((ISupportInitialize)panelControl6).EndInit();
            panelControl6.ResumeLayout(false);
            ((ISupportInitialize)textEdit16.Properties).EndInit();
            ((ISupportInitialize)textEdit7.Properties).EndInit();
            ((ISupportInitialize)dtPostedDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtPostedDate.Properties).EndInit();
            ((ISupportInitialize)leBankAccountsRec.Properties).EndInit();
            ((ISupportInitialize)bsBankAccount).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((ISupportInitialize)panelControl4).EndInit();
            panelControl4.ResumeLayout(false);
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container for components created with it, such as the binding sources, so Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnProcessReport;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        /// <summary>
        /// Date range picker whose deFrom and deTo editors are read by ReadReportPeriod.
        /// </summary>
        private ctrDTPicker DTP;
        private DevExpress.XtraEditors.RadioGroup rgUnPaid;
        private DevExpress.XtraEditors.CheckEdit chkByDate;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bsVATReport;
        private GridColumn colName;
        private GridColumn colSurName;
        private GridColumn colIDNumber;
        private GridColumn colCreateDate;
        private GridColumn colFirstDate;
        private GridColumn colFinalDate;
        private GridColumn colPaidUpDate;
        private GridColumn colPFInvoiceNumber;
        private GridColumn colAgreementNumber;
        private GridColumn colTerms;
        private GridColumn colInvoiceAmountPF;
        private GridColumn colVATPF;
        private GridColumn colVATPayable;
        private GridColumn colPFProfitExcl;
        private GridColumn colPFProfitIncl;
        private DevExpress.XtraWaitForm.ProgressPanel pgpPayments;
        private BackgroundWorker bgwLoadReport;
        private GridColumn colTermsPaid;
        private GridColumn colPaid;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVATPayments;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtPostedDate;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LookUpEdit leBankAccountsRec;
        private System.Windows.Forms.BindingSource bsVATPayment;
        private GridColumn colID;
        private GridColumn colBankAccountID;
        private GridColumn colPaymentDate;
        private GridColumn colPaymentRef;
        private GridColumn colMapped;
        private GridColumn colBankStatementID;
        private GridColumn colTotalAmount;
        private GridColumn colPosted;
        private GridColumn colByUser;
        private System.Windows.Forms.BindingSource bsBankAccount;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.SimpleButton btnProcessPayments;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSelectedValue;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.SimpleButton btnPrintPaymentSchedule;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gcBankStatements;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBankStatements;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn colDate;
        private GridColumn colDescr;
        private GridColumn colBSDebit;
        private GridColumn colBSCredit;
        private GridColumn colSelected;
        private GridColumn colDealerJournalref;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraGrid.GridControl gridControl3;
        /// <summary>
        /// Check-box selection grid whose ticked rows feed the running total and the posting job.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvVatPayable;
        private BackgroundWorker bgwLoadPayments;
        private GridColumn colLayById;
        private GridColumn colCreateDate1;
        private GridColumn colTerms1;
        private GridColumn colTermsPaid1;
        private GridColumn colVATPayable1;
        /// <summary>
        /// Runs PostVatPayment; its completed handler reloads the data context and lists.
        /// </summary>
        private BackgroundWorker bgwProcessList;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Date To for the payable list; LoadAgreements refuses to load while it is empty.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deDateToo;
        private DevExpress.XtraEditors.LabelControl lblDateFrom;
        private DevExpress.XtraEditors.DateEdit deDateFrom;
        private DevExpress.XtraWaitForm.ProgressPanel pgpLoading;
        private System.Windows.Forms.BindingSource bsVATPayableReport;
        private GridColumn colFinalDate1;
        private GridColumn colPaidUpDate1;
        /// <summary>
        /// Loads the paid report for one reference, started only from
        /// btnPrintPaymentSchedule_Click.
        /// </summary>
        private BackgroundWorker bgwLoadPaidReport;
        #endregion
    }
}
