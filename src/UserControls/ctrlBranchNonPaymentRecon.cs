/*
 * Lets finance staff pick a dealer, list that dealer's non-payment reconciliations, and build one
 * by offsetting selected agreement and bonus amounts against chosen non-paying lay-by rows.
 * Closing the dealer lookup loads the recon list. Clicking a recon runs one of two background
 * loaders: open recons get the dealer's live non-payment report, agreements and bonuses, while
 * posted recons get the rows stored under that recon's ID. Every selection change re-spreads the
 * selected agreement amounts, then the bonus amounts, across the chosen non-payers by lowering
 * their ReconBalance. Posting stores those results and flags the lay-by and journal rows with the
 * recon ID, and cancelling reverses them. All handlers share one data context and the list fields,
 * so a dealer must be chosen before Add New, and non-payers must be picked before agreements or
 * bonuses.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FinAdmin.User_Forms;
using FinDataLib;
using FinDataLib.Classes;
using FinSMS;
using RestClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using static FinDataLib.clsCompanyGroups;
using static FinDataLib.Classes.clsDealerPayments;
using static FinDataLib.clsDealers;

namespace FinAdmin.UserControls
{
    public partial class ctrlBranchNonPaymentRecon : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The one LINQ to SQL context for every handler and background worker. Recons loaded
        /// through it are tracked, so edits made through the bindings are written by any later
        /// SubmitChanges.
        /// </summary>
        FINDataContext XDB = new FINDataContext();
        /// <summary>
        /// Dealers from GetCompanyDealersList. This list feeds the dealer lookup and supplies the
        /// trading name printed on the schedule.
        /// </summary>
        List<DealerList> DList = new List<DealerList>();
        /// <summary>
        /// The selected dealer's recons, newest ID first. This list is the data source of
        /// bsDealerNonPaymentsRecon, so AddNew appends to it.
        /// </summary>
        List<DealerNonPaymentsRecon> dealerPaymentsRecons = new List<DealerNonPaymentsRecon>();
        /// <summary>
        /// The recon being worked on. Add, row click, post and cancel replace it, and its Posted
        /// and Processed flags drive SetButtons and the branch taken in LoadRecons.
        /// </summary>
        DealerNonPaymentsRecon dealerPaymentsRecon = new DealerNonPaymentsRecon();
        /// <summary>
        /// Holds either the dealer's open agreements (LoadPayments) or the agreements posted under
        /// the current recon (LoadPosted), whichever loader ran last.
        /// </summary>
        List<AgreementsToRecon> agreementsToRecons = new List<AgreementsToRecon>();
        /// <summary>
        /// Bonus counterpart of agreementsToRecons, filled by the same two loaders.
        /// </summary>
        List<BonusToRecon> bonusToRecons = new List<BonusToRecon>();
        /// <summary>
        /// The dealer's full non-payment report. Each row starts with ReconBalance equal to
        /// DealerAmount.
        /// </summary>
        List<DebtorNonPaymentReport> debtorNonPayments = new List<DebtorNonPaymentReport>();
        /// <summary>
        /// The non-payers picked in gvNonPayments, which are the same objects as in
        /// debtorNonPayments. Allocation draws from this list, and posting, printing and mailing
        /// read it. For a posted recon, LoadPosted replaces it with the stored rows.
        /// </summary>
        List<DebtorNonPaymentReport> debtorNonPaymentsTemp = new List<DebtorNonPaymentReport>();
        DebtorNonPaymentReport debtorNonPayment = new DebtorNonPaymentReport();

        /// <summary>
        /// Stays 0 until the dealer lookup popup has been closed once, because only
        /// leDealersList_Closed assigns it.
        /// </summary>
        int DealerID = 0;
        /// <summary>
        /// True only between Add New and the save it triggers.
        /// </summary>
        bool IsNew;
        /// <summary>
        /// The row handle last clicked or checked in the agreements grid. It is the row dropped when the
        /// combined selection exceeds the limit.
        /// </summary>
        int SelectedAgreementRow;
        int SelectedBonustRow;
        int SelectedDealerPaymentRow;
        /// <summary>
        /// Running sums of the selected agreement and bonus amounts. Their sum becomes the recon's
        /// TotalAmount.
        /// </summary>
        double ToTalSelectedCredit = 0;
        double ToTalSelectedBonusCredit = 0;
        double BalanceAvialable;
        bool Filtered;
        int SelectedRow;

        public ctrlBranchNonPaymentRecon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting ItemIndex here shows the first dealer but does not set DealerID. The recon grid
        /// stays bound to an empty list until the lookup closes.
        /// </summary>
        private void ctrlBranchNonPaymentRecon_Load(object sender, EventArgs e)
        {
            XDB = new FINDataContext();
            DList = new List<DealerList>();
            DList = GetCompanyDealersList();
            bsDealerList.DataSource = DList;
            bsDealerList.MoveFirst();
            leDealersList.ItemIndex = 0;

            // Bank accounts are listed by name for leBankAccountsRec, which is bound to the
            // recon's BankAccountID.
            bsBankAccount.DataSource = XDB.BankAccountsFFs.OrderBy(x => x.Account_Name).ToList();
            bsBankAccount.MoveFirst();
            leBankAccountsRec.ItemIndex = 0;

            bsDealerNonPaymentsRecon.DataSource = dealerPaymentsRecons;
        }

        /// <summary>
        /// Maps the current recon's state to the buttons. An open recon with a nonzero amount can
        /// be posted. A posted, unprocessed recon can be cancelled or processed. A posted and
        /// processed recon shows only the processed-cancel button. Print and Mail both reduce to
        /// Posted. The clear-selection buttons appear only while the recon is open.
        /// </summary>
        private void SetButtons()
        {
            //Branch Recon Buttons
            this.btnPostRecon.Visible = !dealerPaymentsRecon.Posted && !dealerPaymentsRecon.Processed && dealerPaymentsRecon.TotalAmount != 0;
            this.btnCancelRecon.Visible = dealerPaymentsRecon.Posted && !dealerPaymentsRecon.Processed;
            this.btnProcessPayment.Visible = dealerPaymentsRecon.Posted && !dealerPaymentsRecon.Processed;
            this.btnClearAgreementSelection.Visible = !dealerPaymentsRecon.Posted && !dealerPaymentsRecon.Processed;
            this.btnClearBonusSelection.Visible = !dealerPaymentsRecon.Posted && !dealerPaymentsRecon.Processed;
            this.btnCancelProcessedRecon.Visible = dealerPaymentsRecon.Posted && dealerPaymentsRecon.Processed;
            this.btnPrintPaymentSchedule.Visible = (dealerPaymentsRecon.Posted && !dealerPaymentsRecon.Processed) || (dealerPaymentsRecon.Posted && dealerPaymentsRecon.Processed);
            this.btnSendMailOnly.Visible = (dealerPaymentsRecon.Posted && !dealerPaymentsRecon.Processed) || (dealerPaymentsRecon.Posted && dealerPaymentsRecon.Processed);

        }

        private void leDealersList_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // Load recons for selected dealer
            DealerID = (int)leDealersList.EditValue;
            // While a new recon is pending, the list is not reloaded, so the freshly added bound
            // row is not replaced before it is saved.
            if (IsNew)
            {
                return;
            }
            LoadDealerPayments();
        }

        /// <summary>
        /// Replaces the list and rebinds it, so the grid's current row moves.
        /// </summary>
        private void LoadDealerPayments()
        {
            dealerPaymentsRecons = new List<DealerNonPaymentsRecon>();
            dealerPaymentsRecons = XDB.DealerNonPaymentsRecons.Where(x => x.DealerID == DealerID).OrderByDescending(x => x.ID).ToList();
            bsDealerNonPaymentsRecon.DataSource = dealerPaymentsRecons;
            bsDealerNonPaymentsRecon.Position = 0;

            // Add New is hidden while any recon for the dealer is neither posted nor processed.
            // This lets the screen create only one open recon per dealer at a time.
            if (dealerPaymentsRecons.Any(x => x.Posted == false && x.Processed == false))
            {
                this.btnAddNew.Visible = false;
            }
            else
            {
                this.btnAddNew.Visible = true;
            }
        }

        /// <summary>
        /// Creates and saves a recon in one step, so it has a stored ID before any allocation or
        /// posting uses dealerPaymentsRecon.ID.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            IsNew = true;
            this.btnAddNew.Enabled = false;
            dealerPaymentsRecon = new DealerNonPaymentsRecon();
            // AddNew on the binding source constructs a DealerNonPaymentsRecon, appends it to
            // dealerPaymentsRecons and makes it Current. The next line takes that instance,
            // replacing the one built above.
            bsDealerNonPaymentsRecon.Position = bsDealerNonPaymentsRecon.IndexOf(bsDealerNonPaymentsRecon.AddNew());
            dealerPaymentsRecon = (DealerNonPaymentsRecon)bsDealerNonPaymentsRecon.Current;
            dealerPaymentsRecon.TransactionDate = DateTime.Now;
            dealerPaymentsRecon.PaymentDate = DateTime.Now;
            dealerPaymentsRecon.BankAccountID = 1;
            dealerPaymentsRecon.ByUser = PubClass.UserName;
            dealerPaymentsRecon.DealerID = DealerID;
            // TotalAmount starts at 0, so SetButtons keeps Post hidden until something is
            // selected.
            dealerPaymentsRecon.Reference = "NA";
            dealerPaymentsRecon.TotalAmount = 0;
            dealerPaymentsRecon.Posted = false;
            dealerPaymentsRecon.Processed = false;

            // Commits pending editor values into the bound object before the save inserts it.
            Validate();
            this.bsDealerNonPaymentsRecon.EndEdit();
            // Saves at once by calling the Save handler with null arguments. The designer keeps
            // the Save button hidden.
            btnSave_Click(null, null);
        }

        /// <summary>
        /// A new recon is inserted into XDB. An existing one only needs its binding edits
        /// committed, because it is already tracked. The reload afterwards shows the stored row and
        /// re-evaluates whether Add New is allowed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsNew)
            {
                Validate();
                bsDealerNonPaymentsRecon.EndEdit();
                dealerPaymentsRecon = (DealerNonPaymentsRecon)bsDealerNonPaymentsRecon.Current;
                XDB.DealerNonPaymentsRecons.InsertOnSubmit(dealerPaymentsRecon);
                IsNew = false;
            }
            else
            {
                Validate();
                this.bsDealerNonPaymentsRecon.EndEdit();
            }
            this.btnAddNew.Enabled = true;
            this.btnSave.Enabled = true;
            XDB.SubmitChanges();

            LoadDealerPayments();
        }

        /// <summary>
        /// Takes the recon from the binding source's Current rather than from the clicked handle,
        /// and clears the agreement and bonus totals before the reload.
        /// </summary>
        private void gvDealerPayments_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            ToTalSelectedCredit = 0;
            ToTalSelectedBonusCredit = 0;
            SelectedDealerPaymentRow = e.RowHandle;
            dealerPaymentsRecon = new DealerNonPaymentsRecon();
            dealerPaymentsRecon = (DealerNonPaymentsRecon)bsDealerNonPaymentsRecon.Current;

            LoadRecons();
        }

        /// <summary>
        /// Posted recons become read-only with single selection, and the rows saved under their ID
        /// are loaded. Open recons allow multi-select and load live data.
        /// </summary>
        private void LoadRecons()
        {
            // If transaction is posted do not allow changes
            if (dealerPaymentsRecon.Posted == true)
            {
                // Turning off multi-select on a posted recon stops changes to the agreements and
                // bonuses attached to it.
                this.gvAgreements.OptionsSelection.MultiSelect = false;
                this.gvBonusses.OptionsSelection.MultiSelect = false;
                this.btnPrintPaymentSchedule.Enabled = false;
                this.btnSendMailOnly.Enabled = false;
                // The IsBusy check makes a click during a running load do nothing. The lists are
                // replaced before the start so the completion handler binds fresh lists. Print and
                // Mail stay disabled until it finishes.
                if (!bgwLoadPosted.IsBusy)
                {
                    agreementsToRecons = new List<AgreementsToRecon>();
                    bonusToRecons = new List<BonusToRecon>();
                    this.pgpLoading.Visible = true;
                    this.pgpLoading1.Visible = true;
                    this.btnPrintPaymentSchedule.Enabled = false;
                    this.btnSendMailOnly.Enabled = false;
                    bgwLoadPosted.RunWorkerAsync();
                }
            }
            else
            {
                this.gvAgreements.OptionsSelection.MultiSelect = true;
                this.gvBonusses.OptionsSelection.MultiSelect = true;
                if (!bgwLoadPayments.IsBusy)
                {
                    // Non-payers picked earlier, or the rows of a posted recon viewed before,
                    // are not this recon's picks.
                    debtorNonPaymentsTemp = new List<DebtorNonPaymentReport>();
                    agreementsToRecons = new List<AgreementsToRecon>();
                    bonusToRecons = new List<BonusToRecon>();
                    this.pgpLoading.Visible = true;
                    this.pgpLoading1.Visible = true;
                    this.btnPrintPaymentSchedule.Enabled = false;
                    this.btnSendMailOnly.Enabled = false;
                    bgwLoadPayments.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Runs on a pool thread. The return value of LoadPayments becomes e.Result.
        /// </summary>
        private void bgwLoadPayments_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadPayments(worker, e);
        }

        /// <summary>
        /// Loads the open data for DealerID. Task.Run(...).Result blocks this worker thread, not
        /// the UI, until each call ends. Any exception is rethrown, so the BackgroundWorker hands
        /// it to RunWorkerCompleted through e.Error. The return value is always 0.
        /// </summary>
        private long LoadPayments(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Workload list
                    debtorNonPayments = Task.Run(() => clsContractPaymentsAnalysis.GetDebtorNonPaymentReportAsync(DealerID)).Result;
                    // Every row starts unallocated: ReconBalance equals the full DealerAmount and
                    // Selected is false.
                    foreach (DebtorNonPaymentReport d in debtorNonPayments)
                    {
                        d.ReconBalance = d.DealerAmount;
                        d.Selected = false;
                    }
                    agreementsToRecons = Task.Run(() => GetAgreementsToRecon(DealerID)).Result;
                    bonusToRecons = Task.Run(() => GetBonussesToRecon(DealerID)).Result;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs on the UI thread and binds the loaded lists. The balance shown is the dealer's
        /// whole non-payment total. For example, rows of 100, 250 and 50 show 400.00.
        /// </summary>
        private void bgwLoadPayments_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.GetBaseException().Message, "Non Payment Recon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            this.pgpLoading.Visible = false;
            this.pgpLoading1.Visible = false;
            this.btnPrintPaymentSchedule.Enabled = true;
            this.btnSendMailOnly.Enabled = true;

            gvNonPayments.RefreshData();
            bsAgreementsToRecon.DataSource = agreementsToRecons;
            gvAgreements.RefreshData();
            bsBonusToRecon.DataSource = bonusToRecons;
            gvBonusses.RefreshData();
            bsDebtorNonPaymentReport.DataSource = debtorNonPayments;
            BalanceAvialable = debtorNonPayments.Sum(x => x.DealerAmount);
            txtBalance.Text = BalanceAvialable.ToString("N2");

            SetButtons();
        }

        /// <summary>
        /// Remembers the clicked handle for the over-limit check in gvAgreements_SelectionChanged.
        /// </summary>
        private void gvAgreements_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedAgreementRow = e.RowHandle;
        }

        /// <summary>
        /// Recomputes the allocation on every selection change. The limit is the summed
        /// DealerAmount of the picked non-payers, and agreements plus bonuses together may not
        /// exceed it. For example, with non-payers of 300 and 200 the limit is 500. With agreements
        /// of 250 and 200 and a 100 bonus the total is 550, so the last clicked agreement is
        /// unselected.
        /// </summary>
        private void gvAgreements_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Redistributes a draft's current selections before the checks below, so balances
            // stay in step even when the method returns early.
            ResetBalances();

            if (dealerPaymentsRecon.Posted)
            {
                return;
            }

            // Agreements can only be offset after non-payers are picked, because
            // debtorNonPaymentsTemp is the pool they draw from.
            if (debtorNonPaymentsTemp.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Non Payment records selected, please select rows from the Non Payment list", "No Selection", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            SelectedAgreementRow = e.ControllerRow;
            int[] selectedRows = gvAgreements.GetSelectedRows();

            if (selectedRows.Count() == 0)
            {
                ResetBalances();
            }

            // The limit uses the original DealerAmount, not ReconBalance, so an agreement's claim
            // is measured against the whole picked pool.
            double maxAmount = debtorNonPaymentsTemp.Sum(x => x.DealerAmount);
            ToTalSelectedCredit = 0;

            for (int i = 0; i < selectedRows.Length; i++)
            {
                int selectedRow = selectedRows[i];
                // Marks the bound AgreementsToRecon as Selected. PostRecon uses this flag to
                // choose which journals to tag with the recon ID.
                gvAgreements.SetRowCellValue(selectedRow, "Selected", true);
                // The amount is read through the grid, so each row handle maps to its bound row.
                // The cell text is then parsed to a double.
                ToTalSelectedCredit = ToTalSelectedCredit + Convert.ToDouble(gvAgreements.GetRowCellValue(selectedRow, "DealerAmount").ToString().Trim());
            }
            if (ToTalSelectedCredit + ToTalSelectedBonusCredit > maxAmount)
            {
                // UnselectRow changes the grid selection, which the grid reports through this
                // handler again.
                gvAgreements.UnselectRow(SelectedAgreementRow);
                gvAgreements.SetRowCellValue(SelectedAgreementRow, "Selected", false);
            }

            txtSelectedValue.Text = ToTalSelectedCredit.ToString("N2");
            // TotalAmount is bound to the Amount editor and is stored when posting calls
            // SubmitChanges.
            dealerPaymentsRecon.TotalAmount = ToTalSelectedCredit + ToTalSelectedBonusCredit;
            this.btnPostRecon.Visible = !dealerPaymentsRecon.Posted && (ToTalSelectedCredit + ToTalSelectedBonusCredit) > 0;

        }

        /// <summary>
        /// Rebuilds the allocation from scratch. It clears Selected on every agreement, bonus and
        /// picked non-payer and restores each picked ReconBalance to DealerAmount. It then
        /// reapplies the grids' selections, agreements first and bonuses second. For example, picks
        /// of 300 and 200 with a 350 agreement end at 0 and 150, so the balance shows 150.00.
        /// </summary>
        private void ResetBalances()
        {
            // A posted recon keeps the stored rows' balances and the amount it was posted with.
            if (dealerPaymentsRecon.Posted)
            {
                return;
            }
            foreach (AgreementsToRecon a in agreementsToRecons)
            {
                a.Selected = false;
            }
            foreach (DebtorNonPaymentReport d in debtorNonPaymentsTemp)
            {
                d.ReconBalance = d.DealerAmount;
                d.Selected = false;
            }
            foreach (BonusToRecon b in bonusToRecons)
            {
                b.Selected = false;
            }
            AnalizeAgreementSelection();
            AnalizeBonusSelection();
            this.gvNonPayments.RefreshData();
            this.gvBonusses.RefreshData();
            // These boxes show the totals fields as they stood before this call. The selection
            // handlers recompute and overwrite them afterwards.
            this.txtSelectedValue.Text = ToTalSelectedCredit.ToString("N2");
            this.txtBonusSelectedValue.Text = ToTalSelectedBonusCredit.ToString("N2");
            BalanceAvialable = debtorNonPaymentsTemp.Sum(x => x.ReconBalance);
            this.txtBalance.Text = BalanceAvialable.ToString("N2");
            dealerPaymentsRecon.TotalAmount = ToTalSelectedCredit + ToTalSelectedBonusCredit;
            this.btnPostRecon.Visible = !dealerPaymentsRecon.Posted && (ToTalSelectedCredit + ToTalSelectedBonusCredit) > 0;
        }

        /// <summary>
        /// Spreads each selected agreement greedily over the picked non-payers in list order. A row
        /// with a smaller balance is zeroed and its balance taken from the remaining amount. The
        /// first row whose balance covers the remainder is reduced by it, and the walk stops. Rows
        /// already at 0 are skipped. For example, 350 over [300, 200] gives 300→0 with 50
        /// remaining, then 200→150. An exact 200 against 200 takes the second branch and ends at 0.
        /// </summary>
        private void AnalizeAgreementSelection()
        {
            //Agreements
            int[] selectedRows1 = gvAgreements.GetSelectedRows();
            foreach (int selectedRow in selectedRows1)
            {
                gvAgreements.SetRowCellValue(selectedRow, "Selected", true);

                double remainingAmount = Convert.ToDouble(gvAgreements.GetRowCellValue(selectedRow, "DealerAmount").ToString().Trim());
                foreach (DebtorNonPaymentReport debtorNonPayment in debtorNonPaymentsTemp)
                {
                    // The strict < sends an exact match to the branch below, so that row is
                    // finished and the walk stops.
                    if (debtorNonPayment.ReconBalance > 0 && debtorNonPayment.ReconBalance < remainingAmount)
                    {
                        remainingAmount = remainingAmount - debtorNonPayment.ReconBalance;
                        debtorNonPayment.ReconBalance = 0;
                        debtorNonPayment.Selected = true;
                    }
                    else if (debtorNonPayment.ReconBalance > 0 && debtorNonPayment.ReconBalance >= remainingAmount)
                    {
                        // Rounding to 2 decimals keeps double subtraction from leaving residues
                        // such as 0.0000001. Those would fail the ReconBalance = 0 test in the
                        // grid's SelectedFull rule.
                        debtorNonPayment.ReconBalance = Math.Round(debtorNonPayment.ReconBalance - remainingAmount, 2);
                        debtorNonPayment.Selected = true;
                        break;
                    }
                    // Repaints so the SelectedFull and SelectedNotFull row rules reflect the new
                    // ReconBalance values.
                    this.gvNonPayments.RefreshData();
                }
            }
        }

        /// <summary>
        /// Works like AnalizeAgreementSelection but uses BonusAmount. Because it runs second,
        /// bonuses draw only from what agreements left.
        /// </summary>
        private void AnalizeBonusSelection()
        {
            //Bonusses
            int[] selectedRows2 = gvBonusses.GetSelectedRows();
            foreach (int selectedRow in selectedRows2)
            {
                gvBonusses.SetRowCellValue(selectedRow, "Selected", true);

                double remainingAmount = Convert.ToDouble(gvBonusses.GetRowCellValue(selectedRow, "BonusAmount").ToString().Trim());
                foreach (DebtorNonPaymentReport debtorNonPayment in debtorNonPaymentsTemp)
                {
                    if (debtorNonPayment.ReconBalance > 0 && debtorNonPayment.ReconBalance < remainingAmount)
                    {
                        remainingAmount = remainingAmount - debtorNonPayment.ReconBalance;
                        debtorNonPayment.ReconBalance = 0;
                        debtorNonPayment.Selected = true;
                    }
                    else if (debtorNonPayment.ReconBalance > 0 && debtorNonPayment.ReconBalance >= remainingAmount)
                    {
                        debtorNonPayment.ReconBalance = Math.Round(debtorNonPayment.ReconBalance - remainingAmount, 2);
                        debtorNonPayment.Selected = true;
                        break;
                    }
                    this.gvNonPayments.RefreshData();
                }
            }
        }

        /// <summary>
        /// Remembers the clicked handle for the bonus over-limit check.
        /// </summary>
        private void gvBonusses_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedBonustRow = e.RowHandle;
        }

        /// <summary>
        /// Bonus version of the agreement selection handler. It checks against the same limit of
        /// combined agreement and bonus credit versus the picked DealerAmount total.
        /// </summary>
        private void gvBonusses_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ResetBalances();

            if (dealerPaymentsRecon.Posted)
            {
                return;
            }

            if (debtorNonPaymentsTemp.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Non Payment records selected, please select rows from the Non Payment list", "No Selection", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            SelectedBonustRow = e.ControllerRow;
            int[] selectedRows = gvBonusses.GetSelectedRows();

            if (selectedRows.Count() == 0)
            {
                ResetBalances();
            }

            // The limit is the picked non-payers' full DealerAmount, the same figure the
            // agreements handler uses.
            double maxAmount = debtorNonPaymentsTemp.Sum(x => x.DealerAmount);
            ToTalSelectedBonusCredit = 0;

            for (int i = 0; i < selectedRows.Length; i++)
            {
                int selectedRow = selectedRows[i];
                gvBonusses.SetRowCellValue(selectedRow, "Selected", true);
                // The BonusAmount column is parsed the same way as the agreement amounts.
                ToTalSelectedBonusCredit = ToTalSelectedBonusCredit + Convert.ToDouble(gvBonusses.GetRowCellValue(selectedRow, "BonusAmount").ToString().Trim());
            }
            if (ToTalSelectedCredit + ToTalSelectedBonusCredit > maxAmount)
            {
                // Drops the last clicked bonus row when the combined total is over the limit.
                gvBonusses.UnselectRow(SelectedBonustRow);
                gvBonusses.SetRowCellValue(SelectedBonustRow, "Selected", false);
            }


            txtBonusSelectedValue.Text = ToTalSelectedBonusCredit.ToString("N2");
            dealerPaymentsRecon.TotalAmount = ToTalSelectedCredit + ToTalSelectedBonusCredit;
            this.btnPostRecon.Visible = !dealerPaymentsRecon.Posted && (ToTalSelectedCredit + ToTalSelectedBonusCredit) > 0;
        }

        /// <summary>
        /// Previews the schedule. The non-payers subreport gets only picked rows with ReconBalance
        /// below DealerAmount, meaning rows that absorbed some credit. A row reduced from 300 to 0
        /// is listed, and an untouched 200 is not. The agreement and bonus subreports get whatever
        /// the last loader put in those lists.
        /// </summary>
        private void btnPrintPaymentSchedule_Click(object sender, EventArgs e)
        {
            string DealerTradingName = DList.Where(x => x.DealerId == DealerID).Select(x => x.TradingName).FirstOrDefault();

            var _report = new FinAdmin.Reports.rptDealerNonPaymentReconSchedule
            {
                bsReconPayment = { DataSource = dealerPaymentsRecon }
            };

            _report.xrSubreportAgreementsToRecon.ReportSource.DataSource = agreementsToRecons;
            _report.xrSubreportPaymentsAtDealer.ReportSource.DataSource = debtorNonPaymentsTemp.Where(x => x.ReconBalance < x.DealerAmount);
            _report.xrSubreportBonusToRecon.ReportSource.DataSource = bonusToRecons;
            // The dealer's trading name goes into report parameter index 1.
            _report.Parameters[1].Value = DealerTradingName;

            _report.DisplayName = "Branch Non Payer Recon Schedule";
            ReportPrintTool printTool = new ReportPrintTool(_report);
            printTool.ShowPreview();
        }

        /// <summary>
        /// Rebuilds the picked list on every change, in GetSelectedRows order. That order decides
        /// which non-payers the greedy allocation fills first. Handles that yield no
        /// DebtorNonPaymentReport are skipped. While the grid shows the picked list itself (after
        /// Use Selection, or a posted recon's rows), its row selection is not a new pick.
        /// </summary>
        private void gvNonPayments_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (bsDebtorNonPaymentReport.DataSource == debtorNonPaymentsTemp)
            {
                return;
            }
            int[] selectedRows = gvNonPayments.GetSelectedRows();
            debtorNonPaymentsTemp = new List<DebtorNonPaymentReport>();

            foreach (int selectedRow in selectedRows)
            {
                if (gvNonPayments.GetRow(selectedRow) is DebtorNonPaymentReport debtorNonPayment)
                {
                    debtorNonPaymentsTemp.Add(debtorNonPayment);
                }
            }
        }

        /// <summary>
        /// Narrows the grid to the picked rows and replaces the checkbox selector with plain row
        /// selection. The grid then shows the working set that ReconBalance updates apply to.
        /// </summary>
        private void btnUseSelection_Click(object sender, EventArgs e)
        {
            this.btnClearNPSelection.Visible = true;
            this.btnUseSelection.Visible = false;
            this.gvNonPayments.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gvNonPayments.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gvNonPayments.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            bsDebtorNonPaymentReport.DataSource = debtorNonPaymentsTemp;
            this.gvNonPayments.RefreshData();
        }

        /// <summary>
        /// Undoes Use Selection after a confirmation. It restores the checkbox selector and the
        /// full report, clears all three grids' selections, and recomputes the balances.
        /// </summary>
        private void btnClearNPSelection_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to clear all selected records?", "Clear Selection", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            this.btnClearNPSelection.Visible = false;
            this.btnUseSelection.Visible = true;
            this.gvNonPayments.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvNonPayments.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvNonPayments.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gvNonPayments.ClearSelection();
            this.gvNonPayments.RefreshData();
            bsDebtorNonPaymentReport.DataSource = debtorNonPayments;
            this.gvBonusses.ClearSelection();
            this.gvAgreements.ClearSelection();
            ResetBalances();
        }

        /// <summary>
        /// Clearing the grid selection is enough, because ResetBalances rebuilds the allocation
        /// from whatever stays selected.
        /// </summary>
        private void btnClearAgreementSelection_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to clear all selected records?", "Clear Selection", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            this.gvAgreements.ClearSelection();
            ResetBalances();
        }

        /// <summary>
        /// Clears the bonus selection and recomputes, the same way as the agreement version.
        /// </summary>
        private void btnClearBonusSelection_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to clear all selected records?", "Clear Selection", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            this.gvBonusses.ClearSelection();
            ResetBalances();
        }

        /// <summary>
        /// Writes an XML and a PDF schedule into a Temp folder beside the executable, named from
        /// the dealer's registered name and the recon ID, then opens the mail form with both
        /// attached. The Temp folder must already exist, because StreamWriter does not create
        /// directories.
        /// </summary>
        private void btnSendMailOnly_Click(object sender, EventArgs e)
        {
            string DownloadFolder = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            DownloadFolder = DownloadFolder + @"\Temp\";
            string xmlMailAttachment = DownloadFolder + dealerPaymentsRecon.DealerInfo.RegisteredName + " Non Payer Recon Shedule - Recon" + dealerPaymentsRecon.ID.ToString() + ".xml";
            string pdfMailAttachment = DownloadFolder + dealerPaymentsRecon.DealerInfo.RegisteredName + " Non Payer Recon Shedule - Recon" + dealerPaymentsRecon.ID.ToString() + ".pdf";

            List<XMLNPReconLine> xMLNPReconLines = new List<XMLNPReconLine>();
            // Non-payer lines cover only rows that absorbed credit. Their Amount is the part
            // taken, for example 200 − 150 = 50, and their Balance is what is left.
            foreach (DebtorNonPaymentReport d in debtorNonPaymentsTemp.Where(x => x.ReconBalance < x.DealerAmount).ToList())
            {
                XMLNPReconLine l = new XMLNPReconLine();
                l.ReconType = "Non Payment";
                l.TransactionDate = d.TransactionDate.Date;
                l.LayByNumber = "LB" + d.LayById.ToString();
                l.Amount = d.DealerAmount - d.ReconBalance;  // Difference between balance and reconbalance is current value to pay.
                l.Balance = d.ReconBalance;
                l.DaysOutstanding = d.DaysSinceLastPayment;
                l.AmountPaid = d.TotalPaid;
                l.OutstandingBalance = d.Balance;
                l.Verified = false;
                l.LastPaymentDate = d.LastPaymentDate;
                xMLNPReconLines.Add(l);
            }

            // Every agreement and bonus in the lists is written with zeroed balances and today's
            // date as LastPaymentDate, whether or not it is selected.
            foreach (AgreementsToRecon a in agreementsToRecons)
            {
                XMLNPReconLine l = new XMLNPReconLine();
                l.ReconType = "Agreement";
                l.TransactionDate = a.TransactionDate.Date;
                l.LayByNumber = "LB" + a.LayById.ToString();
                l.Amount = a.DealerAmount;
                l.Balance = 0;
                l.DaysOutstanding = 0;
                l.AmountPaid = 0;
                l.OutstandingBalance = 0;
                l.Verified = false;
                l.LastPaymentDate = DateTime.Now;
                xMLNPReconLines.Add(l);
            }

            foreach (BonusToRecon a in bonusToRecons)
            {
                XMLNPReconLine l = new XMLNPReconLine();
                l.ReconType = "Bonus";
                l.TransactionDate = a.DateReleased.Date;
                l.LayByNumber = "LB" + a.LayById.ToString();
                l.Amount = a.BonusAmount;
                l.Balance = 0;
                l.DaysOutstanding = 0;
                l.AmountPaid = 0;
                l.OutstandingBalance = 0;
                l.Verified = false;
                l.LastPaymentDate = DateTime.Now;
                xMLNPReconLines.Add(l);
            }

            // XmlSerializer works from the public parameterless constructor and the public get/set
            // properties of XMLNPReconLine.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<XMLNPReconLine>));

            using (StreamWriter writer = new StreamWriter(xmlMailAttachment))
            {
                xmlSerializer.Serialize(writer, xMLNPReconLines);
            }

            // Sets the in-memory Reference so the PDF shows "Recon" plus the ID. Nothing is
            // submitted here, so the value reaches the database only with the next SubmitChanges
            // on XDB.
            dealerPaymentsRecon.Reference = "Recon" + dealerPaymentsRecon.ID.ToString();
            string DealerTradingName = DList.Where(x => x.DealerId == DealerID).Select(x => x.TradingName).FirstOrDefault();

            var _report = new FinAdmin.Reports.rptDealerNonPaymentReconSchedule { bsReconPayment = { DataSource = dealerPaymentsRecon } };

            _report.xrSubreportAgreementsToRecon.ReportSource.DataSource = agreementsToRecons;
            _report.xrSubreportPaymentsAtDealer.ReportSource.DataSource = debtorNonPaymentsTemp.Where(x => x.ReconBalance < x.DealerAmount);
            _report.xrSubreportBonusToRecon.ReportSource.DataSource = bonusToRecons;
            _report.Parameters[1].Value = DealerTradingName;

            _report.DisplayName = "Branch Non Payer Recon Schedule";

            // The PDF is produced from the same report set-up as the preview. The report is
            // disposed straight afterwards because it is never shown.
            _report.ExportToPdf(pdfMailAttachment);
            _report.Dispose();

            string MailSentTo = GetDealerEmail(dealerPaymentsRecon.DealerID);
            string LoggedOnMail = clsUsers.GetUserEmail(PubClass.UserName);
            frmMailFull _frmMailFull = new frmMailFull
            {
                MailAttachment = pdfMailAttachment,
                MailSentTo = MailSentTo,
                m_arAttachment = { xmlMailAttachment },
                iSubject = "QuaraRio Layby Non Payer Recon",
                PDFFile = pdfMailAttachment
            };
            // ShowDialog blocks until the mail form closes. The temp files remain on disk.
            _frmMailFull.ShowDialog();
        }

        /// <summary>
        /// One row of the mailed XML. ReconType tells non-payment, agreement and bonus lines apart.
        /// </summary>
        [Serializable]
        public class XMLNPReconLine
        {
            public string ReconType { get; set; }
            public DateTime TransactionDate { get; set; }
            public string LayByNumber { get; set; }
            public double Amount { get; set; }
            public double Balance { get; set; }
            public int DaysOutstanding { get; set; }
            public double OutstandingBalance { get; set; }
            public double AmountPaid { get; set; }
            public DateTime LastPaymentDate { get; set; }
            public bool Verified { get; set; }
        }

        /// <summary>
        /// Marks the recon as posted and stamps the post time, and submits that on the UI thread
        /// before the worker writes the detail rows under dealerPaymentsRecon.ID. The EndEdit calls
        /// first commit pending grid and editor values into the bound objects.
        /// </summary>
        private void btnPostRecon_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to Post recon transaction?", "Create Recon", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            if (!bgwPostRecon.IsBusy)
            {
                this.pgpLoading.Visible = true;
                this.pgpLoading1.Visible = true;

                bsDealerNonPaymentsRecon.EndEdit();
                bsDebtorNonPaymentReport.EndEdit();
                bsAgreementsToRecon.EndEdit();
                bsBonusToRecon.EndEdit();

                // The recon loaded last is the one acted on, wherever the header grid's focus has
                // moved since.
                bsDealerNonPaymentsRecon.Position = bsDealerNonPaymentsRecon.IndexOf(dealerPaymentsRecon);
                dealerPaymentsRecon = (DealerNonPaymentsRecon)bsDealerNonPaymentsRecon.Current;
                dealerPaymentsRecon.Posted = true;
                dealerPaymentsRecon.TransactionDate = DateTime.Now;
                XDB.SubmitChanges();
                bgwPostRecon.RunWorkerAsync();
            }

        }

        /// <summary>
        /// Runs PostRecon on a pool thread. Its return value becomes e.Result.
        /// </summary>
        private void bgwPostRecon_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = PostRecon(worker, e);
        }

        /// <summary>
        /// Writes the recon's details. For each picked non-payer that absorbed credit, it inserts a
        /// posted LayByNonPayment and, if some balance is left, a second unposted balance-entry
        /// row. A raw UPDATE then flags the LayByAgreement row with the recon ID, and
        /// ExecuteCommand passes the {0} and {1} placeholders as SQL parameters. Selected
        /// agreements and bonuses get ReconPosted and ReconID on their DealerJournal. Each write is
        /// submitted separately, so an exception stops the run with earlier rows already stored,
        /// and is rethrown to RunWorkerCompleted.
        /// </summary>
        private long PostRecon(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // A row whose ReconBalance is still equal to its DealerAmount received
                    // nothing, so it is not posted.
                    foreach (RestClasses.DebtorNonPaymentReport l in debtorNonPaymentsTemp.Where(x => x.ReconBalance < x.DealerAmount)) // Amounts Selected for recon
                    {
                        #region Post recon for Layby Non Payment History
                        // 1. Post record to non payment history with recon data
                        LayByNonPayment r = new LayByNonPayment();
                        // The posted row keeps the full DealerAmount and the unallocated
                        // ReconBalance. For example, 200 with 150 left stores DealerAmount 200 and
                        // ReconBalance 150.
                        r.AgreementCancelled = false;
                        r.AnyBranchReconciled = false;
                        r.Balance = l.Balance;
                        r.ClientRefunded = false;
                        r.CustomerNumber = l.CustomerNumber;
                        r.DaysSinceLastPayment = l.DaysSinceLastPayment;
                        r.DealerAmount = l.DealerAmount;
                        r.DealerID = DealerID;
                        r.DealerNotified = false;
                        r.LastPaymentDate = l.LastPaymentDate;
                        r.LayByID = l.LayById;
                        r.NonPaymentReconID = dealerPaymentsRecon.ID;
                        r.Posted = true;
                        r.Processed = false;
                        r.ReconBalance = l.ReconBalance;
                        // Both ReconID and NonPaymentReconID carry the recon ID. Cancelling
                        // deletes by ReconID.
                        r.ReconID = dealerPaymentsRecon.ID;
                        r.RefundAmount = 0;
                        r.TermsOuts = l.TermsOuts;
                        r.TermsPaid = l.TermsPaid;
                        r.TotalBranch = l.TotalBranch;
                        r.TotalBranchReconciled = 0;
                        r.TotalBS = l.TotalBS;
                        r.TotalDO = l.TotalDO;
                        r.TotalPaid = l.TotalPaid;
                        r.IsReconBalanceEntry = false;
                        XDB.LayByNonPayments.InsertOnSubmit(r);
                        XDB.SubmitChanges();

                        // 2. if balance selected less then outstanding balance, add new non payment history for outstanding remaining balance to be reconciled later
                        if (l.ReconBalance > 0)
                        {
                            // The carry-forward row restates the leftover as its own DealerAmount,
                            // 150 in the example above. Its NonPaymentReconID is 0 and it is
                            // unposted. ReconID still points at this recon, so a cancellation
                            // removes it too.
                            LayByNonPayment r1 = new LayByNonPayment();
                            r1.AgreementCancelled = false;
                            r1.AnyBranchReconciled = false;
                            r1.Balance = l.Balance;
                            r1.ClientRefunded = false;
                            r1.CustomerNumber = l.CustomerNumber;
                            r1.DaysSinceLastPayment = l.DaysSinceLastPayment;
                            r1.DealerAmount = l.ReconBalance;
                            r1.DealerID = DealerID;
                            r1.DealerNotified = false;
                            r1.LastPaymentDate = l.LastPaymentDate;
                            r1.LayByID = l.LayById;
                            r1.NonPaymentReconID = 0;
                            r1.Posted = false;
                            r1.Processed = false;
                            r1.ReconBalance = l.ReconBalance;
                            r1.ReconID = dealerPaymentsRecon.ID;
                            r1.RefundAmount = 0;
                            r1.TermsOuts = l.TermsOuts;
                            r1.TermsPaid = l.TermsPaid;
                            r1.TotalBranch = l.TotalBranch;
                            r1.TotalBranchReconciled = 0;
                            r1.TotalBS = l.TotalBS;
                            r1.TotalDO = l.TotalDO;
                            r1.TotalPaid = l.TotalPaid;
                            r1.IsReconBalanceEntry = true;
                            XDB.LayByNonPayments.InsertOnSubmit(r1);
                            XDB.SubmitChanges();
                        }

                        // 3. Transaction posted then mark the agreement lay by that is selected, marked the agreement non payment is posted.
                        XDB.ExecuteCommand("UPDATE LayByAgreement set NonPayment = 1 , NonPaymentRef = {0} , NonPaymentPosted = 1 WHERE LayById = {1}", dealerPaymentsRecon.ID.ToString(), l.LayById);
                        #endregion
                    }

                    // Only agreements whose Selected flag was set by the allocation are tagged.
                    // Each is matched to its first journal of type "Lay-by Agreement" for that
                    // lay-by.
                    foreach (AgreementsToRecon a in agreementsToRecons.Where(x => x.Selected) ) // Agreements Selected in recon
                    {
                        #region Mark AgreementForDealer
                        DealerJournal dj = XDB.DealerJournals.Where(x => x.LayByID == a.LayById && x.JournalType == "Lay-by Agreement" ).FirstOrDefault();
                        dj.ReconPosted = true;
                        dj.ReconID = dealerPaymentsRecon.ID;
                        XDB.SubmitChanges();
                        #endregion
                    }

                    // Bonuses are matched to their journal by the bonus row's own ID, not by
                    // lay-by.
                    foreach (BonusToRecon b in bonusToRecons.Where(x => x.Selected)) //Bonusses Selected in recon
                    {
                        #region Mark AgreementForDealer
                        DealerJournal dj = XDB.DealerJournals.Where(x => x.ID == b.ID).FirstOrDefault();
                        dj.ReconPosted = true;
                        dj.ReconID = dealerPaymentsRecon.ID;
                        XDB.SubmitChanges();
                        #endregion
                    }
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            return result;
        }

        private void bgwPostRecon_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.GetBaseException().Message, "Non Payment Recon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            // all done and all selected non payments to recon are posted, selected agreements and bonusses are posted. All need to include recon id
            this.pgpLoading.Visible = false;
            // LoadRecons now sees Posted set, so it reloads the stored view through bgwLoadPosted,
            // and the buttons switch to the posted state.
            this.pgpLoading1.Visible = false;
            LoadRecons();
        }

        /// <summary>
        /// Runs LoadPosted on a pool thread.
        /// </summary>
        private void bgwLoadPosted_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadPosted(worker, e);
        }

        /// <summary>
        /// Replaces the working lists with the rows stored under the current recon's ID, so a
        /// posted recon shows exactly what was posted. Exceptions reach RunWorkerCompleted through
        /// e.Error, and the return value is always 0.
        /// </summary>
        private long LoadPosted(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    debtorNonPaymentsTemp = new List<DebtorNonPaymentReport>();
                    debtorNonPaymentsTemp = GetNonPaymentsPosted(dealerPaymentsRecon.ID);
                    agreementsToRecons = Task.Run(() => GetAgreementsPosted(dealerPaymentsRecon.ID)).Result;
                    bonusToRecons = Task.Run(() => GetBonussesPosted(dealerPaymentsRecon.ID)).Result;
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Binds the stored rows. The balance here sums the stored Balance field, and the two
        /// selected-value boxes total every loaded agreement and bonus.
        /// </summary>
        private void bgwLoadPosted_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.GetBaseException().Message, "Non Payment Recon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            this.pgpLoading.Visible = false;
            this.pgpLoading1.Visible = false;
            this.btnPrintPaymentSchedule.Enabled = true;
            this.btnSendMailOnly.Enabled = true;

            bsDebtorNonPaymentReport.DataSource = debtorNonPaymentsTemp;
            gvNonPayments.RefreshData();
            bsAgreementsToRecon.DataSource = agreementsToRecons;
            gvAgreements.RefreshData();
            bsBonusToRecon.DataSource = bonusToRecons;
            gvBonusses.RefreshData();
            BalanceAvialable = debtorNonPaymentsTemp.Sum(x => x.Balance);
            this.txtBalance.Text = BalanceAvialable.ToString("N2");
            this.txtBonusSelectedValue.Text = bonusToRecons.Sum(x => x.BonusAmount).ToString("N2");
            this.txtSelectedValue.Text = agreementsToRecons.Sum(x => x.DealerAmount).ToString("N2");

            SetButtons();

            // Clear Selection for non payment grid

            this.btnClearNPSelection.Visible = false;
            // Hides both selection buttons and drops the checkbox selector, so the non-payer list
            // of a posted recon cannot be re-picked.
            this.btnUseSelection.Visible = false;
            this.gvNonPayments.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gvNonPayments.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gvNonPayments.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Reverses a posted recon. It clears the recon's flags first, then resets each loaded
        /// non-payer's LayByAgreement flags and sets NonPaymentRef to 'NA'. It then deletes every
        /// LayByNonPayments row with this ReconID, both posted rows and carry-forward rows, and
        /// clears ReconPosted and ReconID on the journals of the loaded agreements and bonuses. It
        /// depends on the lists that LoadPosted filled for this recon.
        /// </summary>
        private void btnCancelRecon_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to cancel this transaction?", "Cancel Processed Transaction", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            bsDealerNonPaymentsRecon.EndEdit();
            bsDebtorNonPaymentReport.EndEdit();
            bsAgreementsToRecon.EndEdit();
            bsBonusToRecon.EndEdit();

            bsDealerNonPaymentsRecon.Position = bsDealerNonPaymentsRecon.IndexOf(dealerPaymentsRecon);
            dealerPaymentsRecon = (DealerNonPaymentsRecon)bsDealerNonPaymentsRecon.Current;

            // Ensure that no other posted un processed transactions are later as the will mess up the running balance.
            if (XDB.DealerNonPaymentsRecons.Where(x => x.DealerID == dealerPaymentsRecon.DealerID && x.ID > dealerPaymentsRecon.ID && x.Posted == true).Any())
            {
                // Stops the cancellation when XDB.DealerNonPaymentsRecons holds a posted record for
                // the same dealer with a higher ID.
                DevExpress.XtraEditors.XtraMessageBox.Show("There are newer recon transactions that are already posted or processed. First cancel those transations before continuing with this cancellation process", "Cancel Processed Transaction", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            dealerPaymentsRecon.Posted = false;
            dealerPaymentsRecon.Processed = false;
            dealerPaymentsRecon.PaymentDate = DateTime.Now;
            dealerPaymentsRecon.Reference = "Recon" + dealerPaymentsRecon.ID.ToString();
            // The flag change is submitted before any detail row is touched.
            XDB.SubmitChanges();

            // Reject Non Payment Transactions effected
            foreach (DebtorNonPaymentReport lnp in debtorNonPaymentsTemp)
            {
                //1. LayByAgreement Update
                XDB.ExecuteCommand("UPDATE LayByAgreement SET NonPayment  = 0, NonPaymentRef  = 'NA' , NonPaymentPosted = 0 WHERE LayByID = {0}", lnp.LayById);
            }
            //2. Remove recon records
            XDB.ExecuteCommand("DELETE FROM  LayByNonPayments WHERE ReconID = {0}", dealerPaymentsRecon.ID);

            // Reject all agreements
            foreach ( AgreementsToRecon agreementsToRecon in agreementsToRecons)
            {
                // Agreement journals are found by lay-by and the "Lay-by Agreement" type, the same
                // match that posting used.
                DealerJournal dj = XDB.DealerJournals.Where(x => x.LayByID == agreementsToRecon.LayById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
                dj.ReconPosted = false;
                dj.ReconID = 0;
                XDB.SubmitChanges();
            }

            // Reject all bonusses
            foreach (BonusToRecon bonusToRecon in bonusToRecons)
            {
                // Bonus journals are found by their own ID, the same match that posting used.
                DealerJournal dj = XDB.DealerJournals.Where(x => x.ID == bonusToRecon.ID).FirstOrDefault();
                dj.ReconPosted = false;
                dj.ReconID = 0;
                XDB.SubmitChanges();
            }

            // With Posted cleared, LoadRecons takes the open branch and reloads the dealer's live
            // non-payment, agreement and bonus data.
            LoadRecons();
        }
    }
}
