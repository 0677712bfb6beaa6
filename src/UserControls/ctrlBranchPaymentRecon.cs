/*
 * Runs a screen for reconciling a dealer's branch payments. Picking a dealer lists its recon
 * headers, and clicking one loads three lists on a background worker: branch payments, agreement
 * amounts and bonuses. A draft recon gets every line still open for the dealer, and a posted recon
 * gets only the lines stored against it. On a draft, checking agreement and bonus rows draws their
 * amounts greedily from the payment balances, capped at what the payments can cover, and the
 * selected total becomes the recon amount. A recon moves from draft to posted to processed, each
 * step writing flags, recon IDs and journal lines through one shared data context, and each cancel
 * button undoes the step before it. The loaded lists also feed the printed schedule and the PDF
 * and XML mailed to the dealer.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using FinAdmin.Reports;
using FinAdmin.User_Forms;
using FinDataLib;
using FinDataLib.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using static FinDataLib.clsCompanyGroups;
using static FinDataLib.Classes.clsDealerPayments;

namespace FinAdmin.UserControls
{
    public partial class ctrlBranchPaymentRecon : XtraUserControl
    {
        /// <summary>
        /// One LINQ to SQL context shared by every handler and by the background workers. Recon
        /// headers bound to the grid are tracked here, so edits made through the bindings or in
        /// code reach the database on the next SubmitChanges.
        /// </summary>
        FINDataContext XDB = new FINDataContext();
        /// <summary>
        /// Dealers for the lookup, also searched for the trading name printed on the schedule.
        /// </summary>
        List<clsCompanyGroups.DealerList> DList = new List<clsCompanyGroups.DealerList>();
        /// <summary>
        /// Dealer chosen in the lookup; every load and every new recon is scoped to it.
        /// </summary>
        int DealerID;
        /// <summary>
        /// True only between creating a new header and saving it, so the save inserts rather than
        /// updates.
        /// </summary>
        bool IsNew;
        /// <summary>
        /// Row handles recorded on row click and on each selection change; the selection handlers
        /// unselect these rows when the selected total would exceed the available balance.
        /// </summary>
        int SelectedAgreementRow;
        int SelectedBonustRow;
        int SelectedDealerPaymentRow;
        /// <summary>
        /// Recon headers of the current dealer, newest first, bound to the header grid.
        /// </summary>
        List<DealerPaymentsRecon> dealerPaymentsRecons = new List<DealerPaymentsRecon>();
        /// <summary>
        /// Header the screen is working on; its Posted and Processed flags decide which load runs
        /// and which buttons show.
        /// </summary>
        DealerPaymentsRecon dealerPaymentsRecon = new DealerPaymentsRecon();
        /// <summary>
        /// Running totals of the checked agreement and bonus amounts; their sum is checked against
        /// the available balance and stored as the recon amount.
        /// </summary>
        double ToTalSelectedCredit;
        double ToTalSelectedBonusCredit;
        /// <summary>
        /// Sum of payment balances left after allocation, shown in the balance box.
        /// </summary>
        double BalanceAvialable;
        /// <summary>
        /// Filled on a worker thread and bound to the three grids when the worker completes. They
        /// are replaced on every load, so print, mail, post and process act on whichever recon was
        /// loaded last.
        /// </summary>
        List<PaymentsAtDealer> PaymentsAtBranch = new List<PaymentsAtDealer>();
        List<AgreementsToRecon> agreementsToRecons = new List<AgreementsToRecon>();
        List<BonusToRecon> bonusToRecons = new List<BonusToRecon>();
        private int SelectedRow;

        public ctrlBranchPaymentRecon()
        {
            InitializeComponent();
        }
        private void ctrlBranchPaymentRecon_Load(object sender, EventArgs e)
        {
            // The context is recreated on load. The dealer lookup shows its first entry, but
            // recons are listed only once the lookup's Closed event fires.
            XDB = new FINDataContext();
            DList = new List<DealerList>();
            DList = GetCompanyDealersList();
            bsDealerList.DataSource = DList;
            bsDealerList.MoveFirst();
            leDealersList.ItemIndex = 0;

            // Bank accounts sorted by name feed the lookup bound to the header's BankAccountID.
            bsBankAccount.DataSource = XDB.BankAccountsFFs.OrderBy(x => x.Account_Name).ToList();
            bsBankAccount.MoveFirst();
            leBankAccountsRec.ItemIndex = 0;

            bsDealerPayment.DataSource = dealerPaymentsRecons;
        }
        /// <summary>
        /// Flat line written to the XML attachment. XmlSerializer needs a public type with a
        /// parameterless constructor and public read-write properties, which this class has.
        /// </summary>
        [Serializable]
        public class XMLReconLine
        {
            public string ReconType { get; set; }
            public DateTime TransactionDate { get; set; }
            public string LayByNumber { get; set; }
            public double Amount { get; set; }
            public double Balance { get; set; }
            public bool Verified { get; set; }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the control also removes it from the container hosting it.
            this.Dispose();
        }
        private void leDealersList_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // While a new header is being created the dealer is only recorded; otherwise its recon
            // list is reloaded.
            DealerID = (int)leDealersList.EditValue;
            if (IsNew)
            {
                return;
            }
            LoadDealerPayments();
        }
        private void LoadDealerPayments()
        {
            dealerPaymentsRecons = new List<DealerPaymentsRecon>();
            // Read from the context again so rows saved a moment earlier appear; descending ID
            // puts the newest recon first.
            dealerPaymentsRecons = XDB.DealerPaymentsRecons.Where(x => x.DealerID == DealerID).OrderByDescending(x => x.ID).ToList();
            bsDealerPayment.DataSource = dealerPaymentsRecons;
            bsDealerPayment.Position = 0;
            // A dealer can have only one open recon (neither posted nor processed) at a time, so
            // Add New is hidden while one exists.
            if (dealerPaymentsRecons.Any(x => x.Posted == false && x.Processed == false))
            {
                btnAddNew.Visible = false;
            }
            else
            {
                btnAddNew.Visible = true;
            }
        }
        private void SetButtons()
        {
            // Buttons follow the recon's state: a draft with a non-zero amount can be posted, a
            // posted one can be cancelled or processed, and a processed one can only have its
            // processing cancelled. Selections can be cleared only on a draft.
            btnPostRecon.Visible = !dealerPaymentsRecon.Posted && !dealerPaymentsRecon.Processed && !(dealerPaymentsRecon.TotalAmount == 0);
            btnCancelRecon.Visible = dealerPaymentsRecon.Posted && !dealerPaymentsRecon.Processed;
            btnProcessPayment.Visible = dealerPaymentsRecon.Posted && !dealerPaymentsRecon.Processed;
            btnClearAgreementSelection.Visible = !dealerPaymentsRecon.Posted && !dealerPaymentsRecon.Processed;
            btnClearBonusSelection.Visible = !dealerPaymentsRecon.Posted && !dealerPaymentsRecon.Processed;
            btnCancelProcessedRecon.Visible = dealerPaymentsRecon.Posted && dealerPaymentsRecon.Processed;

        }
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // Adds the header through the binding source so it shows in the grid, fills its
            // defaults, then saves it at once through the save handler with IsNew set. The amount
            // starts at zero, so Post stays hidden until rows are checked.
            IsNew = true;
            btnAddNew.Enabled = false;
            dealerPaymentsRecon = new DealerPaymentsRecon();
            bsDealerPayment.Position = bsDealerPayment.IndexOf(bsDealerPayment.AddNew());
            dealerPaymentsRecon = (DealerPaymentsRecon)bsDealerPayment.Current;
            dealerPaymentsRecon.TransactionDate = DateTime.Now;
            dealerPaymentsRecon.ReconType = "Agreement";
            dealerPaymentsRecon.PaymentDate = DateTime.Now;
            // Fixed starting account; the lookup bound to BankAccountID can change it afterwards.
            dealerPaymentsRecon.BankAccountID = 1;
            dealerPaymentsRecon.ByUser = PubClass.UserName;
            dealerPaymentsRecon.DealerID = DealerID;
            dealerPaymentsRecon.PaymentRef = "NA";
            dealerPaymentsRecon.Posted = false;
            dealerPaymentsRecon.Processed = false;
            // Validate and EndEdit push pending editor values into the bound object before it is
            // saved.
            Validate();
            bsDealerPayment.EndEdit();
            btnSave_Click(null, null);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A new header is queued for insert. An existing one is already tracked, so ending the
            // edit is enough for SubmitChanges to write its changes.
            if (IsNew)
            {
                Validate();
                bsDealerPayment.EndEdit();
                dealerPaymentsRecon = (DealerPaymentsRecon)bsDealerPayment.Current;
                XDB.DealerPaymentsRecons.InsertOnSubmit(dealerPaymentsRecon);
                IsNew = false;
            }
            else
            {
                Validate();
                bsDealerPayment.EndEdit();

            }

            btnAddNew.Enabled = true;
            btnSave.Enabled = true;
            XDB.SubmitChanges();
            // Reloading rebinds the grid to a fresh list and re-evaluates whether Add New should
            // show.
            LoadDealerPayments();
        }
        private void gvDealerPayments_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The binding source's Current follows the grid's focused row, so it yields the
            // clicked header.
            ToTalSelectedCredit = 0;
            ToTalSelectedBonusCredit = 0;
            SelectedDealerPaymentRow = e.RowHandle;
            dealerPaymentsRecon = new DealerPaymentsRecon();
            dealerPaymentsRecon = (DealerPaymentsRecon)bsDealerPayment.Current;
            LoadRecons();
        }
        private void LoadRecons()
        {
            // Posted recons load the lines stored against their ID, with single selection so
            // nothing can be re-checked. Drafts load everything still open for the dealer, with
            // multi-select for choosing. Print and mail stay disabled until the worker completes,
            // and a click while the worker is busy is ignored rather than queued.
            if (dealerPaymentsRecon.Posted)
            {
                gvAgreements.OptionsSelection.MultiSelect = false;
                gvBonusses.OptionsSelection.MultiSelect = false;

                btnPrintPaymentSchedule.Enabled = false;
                btnSendMailOnly.Enabled = false;

                if (bgwLoadPosted.IsBusy)
                {
                    return;
                }
                PaymentsAtBranch = new List<PaymentsAtDealer>();
                agreementsToRecons = new List<AgreementsToRecon>();
                pgpLoading.Visible = true;
                pgpLoading1.Visible = true;
                btnPrintPaymentSchedule.Enabled = false;
                btnSendMailOnly.Enabled = false;
                bgwLoadPosted.RunWorkerAsync();
            }
            else
            {
                gvAgreements.OptionsSelection.MultiSelect = true;
                gvBonusses.OptionsSelection.MultiSelect = true;


                if (!bgwLoadPayments.IsBusy)
                {
                    PaymentsAtBranch = new List<PaymentsAtDealer>();
                    agreementsToRecons = new List<AgreementsToRecon>();
                    pgpLoading.Visible = true;
                    pgpLoading1.Visible = true;
                    btnPrintPaymentSchedule.Enabled = false;
                    btnSendMailOnly.Enabled = false;
                    bgwLoadPayments.RunWorkerAsync();
                }
            }
        }
        private void bgwLoadPayments_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;

            // Runs on the worker thread and only fills the shared lists; binding waits for the
            // completed handler, which runs on the UI thread.
            e.Result = LoadPayments(worker, e);
        }
        private long LoadPayments(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long TotalRecords = 0;

            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
            }

            else
            {
                try
                {
                    // The three lists are fetched one after another. Reading each Task.Run result
                    // blocks the worker thread, not the UI, and an exception rethrown here reaches
                    // the RunWorkerCompleted event, not the code that started the worker.
                    PaymentsAtBranch = GetPaymentRecons(DealerID);
                    agreementsToRecons = Task.Run(() => GetAgreementsToRecon(DealerID)).Result;
                    bonusToRecons = Task.Run(() => GetBonussesToRecon(DealerID)).Result;
                }
                catch (Exception)
                {
                    throw;
                }

            }
            return TotalRecords;
        }
        private void bgwLoadPayments_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.GetBaseException().Message, "Payment Recon", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            pgpLoading.Visible = false;
            pgpLoading1.Visible = false;
            btnPrintPaymentSchedule.Enabled = true;
            btnSendMailOnly.Enabled = true;

            // For a draft nothing is allocated yet, so BalanceAvialable starts as the plain sum of
            // the payment balances.
            bsPaymentsAtDealer.DataSource = PaymentsAtBranch;
            gvPaymentsAtBranch.RefreshData();
            bsAgreementsToRecon.DataSource = agreementsToRecons;
            gvAgreements.RefreshData();
            bsBonusToRecon.DataSource = bonusToRecons;
            gvBonusses.RefreshData();
            BalanceAvialable = PaymentsAtBranch.Sum(x => x.Balance);
            txtBalance.Text = BalanceAvialable.ToString("N2");
            SetButtons();
        }
        private void gvAgreements_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Every change starts from scratch: ResetBalances restores each payment's balance and
            // reallocates all rows still checked on both grids.
            ResetBalances();

            // On a posted recon the handler stops here, so selection changes alter no totals.
            if (dealerPaymentsRecon.Posted)
            {
                return;
            }
            SelectedAgreementRow = e.ControllerRow;
            int[] selectedRows;
            selectedRows = gvAgreements.GetSelectedRows(); //get selected rows
            if (selectedRows.Count() == 0)
            {
                ResetBalances();
            }
            // Local total of the stored recon balances, the full amount available before any
            // allocation; the field with the same name is left unchanged.
            double BalanceAvialable = PaymentsAtBranch.Sum(x => x.ReconBalance);
            ToTalSelectedCredit = 0;
            for (int i = 0; i < selectedRows.Length; i++)
            {
                int rowHandle = selectedRows[i];
                gvAgreements.SetRowCellValue(rowHandle, "Selected", true);
                // Sums DealerAmount over all checked rows, e.g. rows of 400 and 250 give 650.
                ToTalSelectedCredit += Convert.ToDouble(gvAgreements.GetRowCellValue(rowHandle, "DealerAmount").ToString().Trim());
            }

            // If agreements plus bonuses exceed what the payments can cover, the row last clicked
            // is unselected. Example: 1,000 available, 200 in bonuses, 650 in agreements plus a
            // newly clicked 300 gives 1,150, so the 300 row is dropped.
            if ((ToTalSelectedCredit + ToTalSelectedBonusCredit) > BalanceAvialable)
            {
                gvAgreements.UnselectRow(SelectedAgreementRow);
                gvAgreements.SetRowCellValue(SelectedAgreementRow, "Selected", false);
            }
            txtSelectedValue.Text = ToTalSelectedCredit.ToString("N2");
            // The selected total becomes the recon amount in memory and is saved when the recon is
            // posted.
            dealerPaymentsRecon.TotalAmount = ToTalSelectedCredit + ToTalSelectedBonusCredit;

            btnPostRecon.Visible = !dealerPaymentsRecon.Posted && ((ToTalSelectedCredit + ToTalSelectedBonusCredit) > 0);
        }
        private void ResetBalances()
        {
            // Clears Selected on every list and sets each payment's Balance back to its stored
            // ReconBalance. It then reallocates agreements first and bonuses second, so bonuses
            // draw only on what agreements leave. A posted recon keeps the balances and amount it
            // was posted with.
            if (dealerPaymentsRecon.Posted)
            {
                return;
            }
            foreach (var item in agreementsToRecons)
            {
                item.Selected = false;
            }
            foreach (var item in PaymentsAtBranch)
            {
                item.Balance = item.ReconBalance;
                item.Selected = false;
            }
            foreach (var item in bonusToRecons)
            {
                item.Selected = false;
            }
            AnalizeAgreementSelection();
            AnalizeBonusSelection();
            gvPaymentsAtBranch.RefreshData();
            gvBonusses.RefreshData();
            txtSelectedValue.Text = ToTalSelectedCredit.ToString("N2");
            txtBonusSelectedValue.Text = ToTalSelectedBonusCredit.ToString("N2");
            // Balance now reflects the allocation, so this shows what remains unallocated.
            BalanceAvialable = PaymentsAtBranch.Sum(x => x.Balance);
            txtBalance.Text = BalanceAvialable.ToString("N2");

            dealerPaymentsRecon.TotalAmount = ToTalSelectedCredit + ToTalSelectedBonusCredit;

            btnPostRecon.Visible = !dealerPaymentsRecon.Posted && ((ToTalSelectedCredit + ToTalSelectedBonusCredit) > 0);
        }
        /// <summary>
        /// Takes the checked agreement rows in turn and draws each amount from the payments in list
        /// order. A payment smaller than the amount still owed is used up and the next payment is
        /// tried; otherwise the payment is reduced and the next agreement starts. Example: balances
        /// 100 and 50 with an agreement of 120 end at 0 and 30, both marked Selected. If the
        /// payments run out, the unmet remainder is not allocated.
        /// </summary>
        private void AnalizeAgreementSelection()
        {
            int[] selectedRows;
            selectedRows = gvAgreements.GetSelectedRows(); //get selected rows

            for (int i = 0; i < selectedRows.Length; i++)
            {
                int rowHandle = selectedRows[i];
                gvAgreements.SetRowCellValue(rowHandle, "Selected", true);
                double par_Credit_Amount = Convert.ToDouble(gvAgreements.GetRowCellValue(rowHandle, "DealerAmount").ToString().Trim());

                foreach (var prt in PaymentsAtBranch)
                {
                    if (prt.Balance > 0 && prt.Balance < par_Credit_Amount)
                    {
                        par_Credit_Amount -= prt.Balance;
                        prt.Balance = 0;
                        prt.Selected = true;
                    }
                    else if (prt.Balance > 0 && prt.Balance >= par_Credit_Amount)
                    {
                        // Rounded to cents so repeated double subtraction leaves no tiny residue
                        // that would still count as a positive balance.
                        prt.Balance = (Math.Round(prt.Balance - par_Credit_Amount, 2));
                        prt.Selected = true;
                        break;
                    }
                    gvPaymentsAtBranch.RefreshData();
                }
            }
        }
        /// <summary>
        /// Records the clicked row so an over-limit selection can be undone on that row.
        /// </summary>
        private void gvAgreements_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedAgreementRow = e.RowHandle;
        }
        private void gvBonusses_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedBonustRow = e.RowHandle;
        }
        /// <summary>
        /// Same flow as the agreement handler, totalling BonusAmount. Bonus and agreement totals
        /// are kept apart but checked together against the available balance.
        /// </summary>
        private void gvBonusses_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ResetBalances();
            if (dealerPaymentsRecon.Posted)
            {
                return;
            }
            SelectedBonustRow = e.ControllerRow;
            int[] selectedRows;
            selectedRows = gvBonusses.GetSelectedRows(); //get selected rows
            if (selectedRows.Count() == 0)
            {
                ResetBalances();
            }
            double BalanceAvialable = PaymentsAtBranch.Sum(x => x.ReconBalance);
            ToTalSelectedBonusCredit = 0;
            for (int i = 0; i < selectedRows.Length; i++)
            {
                int rowHandle = selectedRows[i];
                gvBonusses.SetRowCellValue(rowHandle, "Selected", true);
                ToTalSelectedBonusCredit += Convert.ToDouble(gvBonusses.GetRowCellValue(rowHandle, "BonusAmount").ToString().Trim());
            }

            if ((ToTalSelectedCredit + ToTalSelectedBonusCredit) > BalanceAvialable)
            {
                gvBonusses.UnselectRow(SelectedBonustRow);
                gvBonusses.SetRowCellValue(SelectedBonustRow, "Selected", false);
            }
            txtBonusSelectedValue.Text = ToTalSelectedBonusCredit.ToString("N2");
            dealerPaymentsRecon.TotalAmount = ToTalSelectedCredit + ToTalSelectedBonusCredit;
            btnPostRecon.Visible = !dealerPaymentsRecon.Posted && ((ToTalSelectedCredit + ToTalSelectedBonusCredit) > 0);
        }
        /// <summary>
        /// Same greedy draw as for agreements. Because ResetBalances runs it after the agreement
        /// pass, bonuses use only the balances agreements left.
        /// </summary>
        private void AnalizeBonusSelection()
        {
            int[] selectedRows;
            selectedRows = gvBonusses.GetSelectedRows(); //get selected rows

            for (int i = 0; i < selectedRows.Length; i++)
            {
                int rowHandle = selectedRows[i];
                gvBonusses.SetRowCellValue(rowHandle, "Selected", true);
                double par_Credit_Amount = Convert.ToDouble(gvBonusses.GetRowCellValue(rowHandle, "BonusAmount").ToString().Trim());

                foreach (var prt in PaymentsAtBranch)
                {
                    if (prt.Balance > 0 && prt.Balance < par_Credit_Amount)
                    {
                        par_Credit_Amount -= prt.Balance;
                        prt.Balance = 0;
                        prt.Selected = true;
                    }
                    else if (prt.Balance > 0 && prt.Balance >= par_Credit_Amount)
                    {
                        prt.Balance = (Math.Round(prt.Balance - par_Credit_Amount, 2));
                        prt.Selected = true;
                        break;
                    }
                    gvPaymentsAtBranch.RefreshData();
                }
            }
        }
        /// <summary>
        /// Clears every checked bonus row, then reallocates whatever remains checked on the
        /// agreement grid.
        /// </summary>
        private void btnClearBonusSelection_Click(object sender, EventArgs e)
        {

            if (XtraMessageBox.Show("Continue to clear all selected records?", "Clear Selection", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            gvBonusses.ClearSelection();
            ResetBalances();
        }
        private void btnClearAgreementSelection_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to clear all selected records?", "Clear Selection", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            gvAgreements.ClearSelection();
            ResetBalances();

        }
        /// <summary>
        /// Ending the edits on all four sources commits pending grid values into the lists. The
        /// header is saved as posted on the UI thread, and the worker then stamps the selected
        /// lines with its ID.
        /// </summary>
        private void btnPostRecon_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to create recon transaction?", "Create Recon", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // A second click while a post is still running is ignored.
            if (bgwPostRecon.IsBusy)
            {
                return;
            }
            pgpLoading.Visible = true;
            pgpLoading1.Visible = true;

            bsDealerPayment.EndEdit();
            bsPaymentsAtDealer.EndEdit();
            bsAgreementsToRecon.EndEdit();
            bsBonusToRecon.EndEdit();

            // The recon loaded last is the one acted on, wherever the header grid's focus has moved
            // since.
            bsDealerPayment.Position = bsDealerPayment.IndexOf(dealerPaymentsRecon);
            dealerPaymentsRecon = (DealerPaymentsRecon)bsDealerPayment.Current;
            dealerPaymentsRecon.Posted = true;
            dealerPaymentsRecon.TransactionDate = DateTime.Now;
            XDB.SubmitChanges();
            bgwPostRecon.RunWorkerAsync();
        }
        /// <summary>
        /// Reverses posting: the header returns to draft with a zero amount, and each selected
        /// payment gets its full PaymentAmount back as ReconBalance with its recon link cleared.
        /// </summary>
        private void btnCancelRecon_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to cancel recon posted transaction?", "Cancel Recon Post", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            bsDealerPayment.EndEdit();
            bsPaymentsAtDealer.EndEdit();
            bsAgreementsToRecon.EndEdit();
            bsBonusToRecon.EndEdit();
            bsDealerPayment.Position = bsDealerPayment.IndexOf(dealerPaymentsRecon);
            dealerPaymentsRecon = (DealerPaymentsRecon)bsDealerPayment.Current;
            dealerPaymentsRecon.Posted = false;
            dealerPaymentsRecon.TransactionDate = DateTime.Now;
            dealerPaymentsRecon.TotalAmount = 0;
            XDB.SubmitChanges();

            // Only payments flagged Selected in the loaded list are reset. Each row is saved on
            // its own, so an error part-way leaves the earlier rows already reset.
            foreach (var item in PaymentsAtBranch.Where(x => x.Selected == true))
            {
                LayByPayment layByPayment = new LayByPayment();
                LayByPayment layByPayment1 = XDB.LayByPayments.Where(x => x.ID == item.ID).FirstOrDefault();
                layByPayment1.ReconPosted = false;
                layByPayment1.ReconID = 0;
                layByPayment1.ReconBalance = layByPayment1.PaymentAmount;
                XDB.SubmitChanges();
            }

            // Agreements are matched by lay-by and the "Lay-by Agreement" journal type, bonuses by
            // journal ID. Every loaded bonus is unlinked, whether or not it is flagged Selected.
            foreach (var item in agreementsToRecons.Where(x => x.Selected == true))
            {

                DealerJournal dealerJournal = new DealerJournal();
                DealerJournal dealerJournal1 = XDB.DealerJournals.Where(x => x.LayByID == item.LayById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
                dealerJournal1.ReconPosted = false;
                dealerJournal1.ReconID = 0;
                XDB.SubmitChanges();
            }
            foreach (var item in bonusToRecons)
            {

                DealerJournal dealerJournal = new DealerJournal();
                DealerJournal dealerJournal1 = XDB.DealerJournals.Where(x => x.ID == item.ID).FirstOrDefault();
                dealerJournal1.ReconPosted = false;
                dealerJournal1.ReconID = 0;
                XDB.SubmitChanges();
            }
            // The header is now a draft, so the reload fetches the dealer's open lines again.
            LoadRecons();
        }
        private void bgwLoadPosted_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            e.Result = LoadPosted(worker, e);
        }
        /// <summary>
        /// Loads by the recon's ID, so only lines linked to this recon come back.
        /// </summary>
        private long LoadPosted(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long TotalRecords = 0;

            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
            }

            else
            {
                try
                {
                    PaymentsAtBranch = GetPaymentsPosted(dealerPaymentsRecon.ID);
                    agreementsToRecons = Task.Run(() => GetAgreementsPosted(dealerPaymentsRecon.ID)).Result;
                    bonusToRecons = Task.Run(() => GetBonussesPosted(dealerPaymentsRecon.ID)).Result;
                }
                catch (Exception)
                {
                    throw;
                }

            }
            return TotalRecords;
        }
        private void bgwLoadPosted_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.GetBaseException().Message, "Payment Recon", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            pgpLoading.Visible = false;
            pgpLoading1.Visible = false;
            btnPrintPaymentSchedule.Enabled = true;
            btnSendMailOnly.Enabled = true;
            bsPaymentsAtDealer.DataSource = PaymentsAtBranch;
            gvPaymentsAtBranch.RefreshData();
            bsAgreementsToRecon.DataSource = agreementsToRecons;
            gvAgreements.RefreshData();
            bsBonusToRecon.DataSource = bonusToRecons;
            gvBonusses.RefreshData();
            BalanceAvialable = PaymentsAtBranch.Sum(x => x.Balance);
            txtBalance.Text = BalanceAvialable.ToString("N2");
            // For a posted recon the lists hold only its own lines, so the selected-value boxes
            // show their full sums.
            txtBonusSelectedValue.Text = bonusToRecons.Sum(x => x.BonusAmount).ToString("N2");
            txtSelectedValue.Text = agreementsToRecons.Sum(x => x.DealerAmount).ToString("N2");
            SetButtons();
        }
        private void btnPrintPaymentSchedule_Click(object sender, EventArgs e)
        {
            // The trading name comes from the dealer list; FirstOrDefault yields null when the
            // dealer is not in it.
            string par_Dealer = DList.Where(x => x.DealerId == DealerID).Select(x => x.TradingName).FirstOrDefault();
            rptDealerPaymentReconSchedule rptBonus = new rptDealerPaymentReconSchedule
            {
                bsReconPayment = { DataSource = dealerPaymentsRecon }
            };

            // The three subreports receive the same lists that fill the grids, so the schedule
            // shows exactly what is loaded.
            rptBonus.xrSubreportAgreementsToRecon.ReportSource.DataSource = agreementsToRecons;
            rptBonus.xrSubreportPaymentsAtDealer.ReportSource.DataSource = PaymentsAtBranch;
            rptBonus.xrSubreportBonusToRecon.ReportSource.DataSource = bonusToRecons;
            // The dealer's trading name goes into index 1 of the report's parameter collection.
            rptBonus.Parameters[1].Value = par_Dealer;
            rptBonus.DisplayName = "Branch Payment Recon Schedule";
            ReportPrintTool printReport = new ReportPrintTool(rptBonus);
            printReport.ShowPreview();
        }
        /// <summary>
        /// Turns a posted recon into payments. The header's PaymentRef becomes "Recon" plus its ID
        /// (recon 42 gives "Recon42"), every loaded payment is marked paid, and every loaded
        /// agreement and bonus gets a paid debit journal line.
        /// </summary>
        private void btnProcessPayment_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to process this transaction?", "Process", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            bsDealerPayment.EndEdit();
            bsPaymentsAtDealer.EndEdit();
            bsAgreementsToRecon.EndEdit();
            bsBonusToRecon.EndEdit();

            bsDealerPayment.Position = bsDealerPayment.IndexOf(dealerPaymentsRecon);
            dealerPaymentsRecon = (DealerPaymentsRecon)bsDealerPayment.Current;
            dealerPaymentsRecon.Processed = true;
            dealerPaymentsRecon.PaymentDate = DateTime.Now;
            dealerPaymentsRecon.PaymentRef = "Recon" + dealerPaymentsRecon.ID.ToString();
            XDB.SubmitChanges();

            foreach (var item in PaymentsAtBranch)
            {
                // A payment with ReconBalance above zero was only partly used. The original row is
                // closed as split, and a new voided row carrying the unused Balance is inserted,
                // tied to the original by SplitID and to the recon through RecordID. Example: a
                // Balance of 30 creates a row with PaymentAmount 30 and ReconBalance 30.
                if (item.ReconBalance > 0)
                {
                    LayByPayment layByPayment = XDB.LayByPayments.Where(x => x.ID == item.ID).FirstOrDefault();
                    layByPayment.ReconBranchProcessed = true;
                    layByPayment.PaidToFinProvider = true;
                    layByPayment.Split = true;
                    // The original takes its own ID as SplitID, the same value the new row gets;
                    // cancelling a processed recon finds the new row by that value.
                    layByPayment.SplitID = item.ID;
                    layByPayment.DatePaid = DateTime.Now;

                    LayByPayment layByPayment1 = new LayByPayment
                    {
                        DealerID = item.DealerID,
                        RecordID = layByPayment.ReconID,
                        LayByID = item.LayById,
                        PaymentDate = layByPayment.PaymentDate,
                        PaymentAmount = item.Balance,
                        PaidToFinProvider = false,
                        DatePaid = DateTime.Now,
                        Mapped = false,
                        BankStatementID = 0,
                        PaymentVoid = true,
                        VoidReason = "Recon",
                        VoidBy = "",
                        Split = true,
                        SplitID = item.ID,
                        ReconPosted = false,
                        ReconID = 0,
                        ReconProcessed = false,
                        ReconBranchProcessed = false
                    };
                    layByPayment1.ReconBalance = layByPayment1.PaymentAmount;
                    XDB.LayByPayments.InsertOnSubmit(layByPayment1);

                    XDB.SubmitChanges();
                }
                else
                {
                    LayByPayment layByPayment = XDB.LayByPayments.Where(x => x.ID == item.ID).FirstOrDefault();
                    layByPayment.ReconBranchProcessed = true;
                    layByPayment.PaidToFinProvider = true;
                    layByPayment.DatePaid = DateTime.Now;
                    XDB.SubmitChanges();
                }
            }

            foreach (var item in agreementsToRecons)
            {
                DealerJournal dealerJournal = new DealerJournal();
                DealerJournal dealerJournal1 = XDB.DealerJournals.Where(x => x.LayByID == item.LayById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
                dealerJournal1.ReconBranchProcessed = true;
                dealerJournal1.Paid = true;
                dealerJournal1.PaymentRef = "Recon" + dealerPaymentsRecon.ID.ToString();
                dealerJournal1.Posted = true;
                XDB.SubmitChanges();

                // Changes to layByAgreement1 are written by the SubmitChanges that follows the
                // journal insert below.
                LayByAgreement layByAgreement = new LayByAgreement();
                LayByAgreement layByAgreement1 = XDB.LayByAgreements.Where(X => X.LayById == item.LayById).FirstOrDefault();
                layByAgreement1.DealerAmountPaid = true;
                layByAgreement1.DealerPaymentDate = DateTime.Now;
                layByAgreement1.DealerPaymentRef = "Recon" + dealerPaymentsRecon.ID.ToString();

                // New debit line for the agreement amount, already paid, posted and linked to this
                // recon, with the agreement number as reference.
                DealerJournal DealerjournalLine = new DealerJournal
                {
                    DealerID = DealerID,
                    LayByID = item.LayById,
                    JournalDate = DateTime.Now,
                    Reference = layByAgreement1.AgreementNumber,
                    Debit = item.DealerAmount,
                    Credit = 0,
                    AccBalance = 0,
                    JournalType = "Recon Dealer Payment",
                    Paid = true,
                    PaymentRef = "Recon" + dealerPaymentsRecon.ID.ToString(),
                    Posted = true,
                    ByUser = PubClass.UserName,
                    BonusPostID = 0,
                    BonusPosted = false,
                    ReconPosted = true,
                    ReconID = dealerPaymentsRecon.ID,
                    ReconProcessed = true,
                    ReconBranchProcessed = false
                };

                XDB.DealerJournals.InsertOnSubmit(DealerjournalLine);


                XDB.SubmitChanges();

            }
            // Bonus journals are found by their own ID; the new debit line is referenced "LB" plus
            // the lay-by ID.
            foreach (var item in bonusToRecons)
            {
                DealerJournal dealerJournal = new DealerJournal();
                DealerJournal dealerJournal1 = XDB.DealerJournals.Where(x => x.ID == item.ID).FirstOrDefault();
                dealerJournal1.ReconBranchProcessed = true;
                dealerJournal1.Paid = true;
                dealerJournal1.PaymentRef = "Recon" + dealerPaymentsRecon.ID.ToString();
                dealerJournal1.Posted = true;
                XDB.SubmitChanges();
                DealerJournal DealerjournalLine = new DealerJournal
                {
                    DealerID = DealerID,
                    LayByID = item.LayById,
                    JournalDate = DateTime.Now,
                    Reference = "LB" + item.LayById.ToString(),
                    Debit = item.BonusAmount,
                    Credit = 0,
                    AccBalance = 0,
                    JournalType = "Recon Bonus Payment",
                    Paid = true,
                    PaymentRef = "Recon" + dealerPaymentsRecon.ID.ToString(),
                    Posted = true,
                    ByUser = PubClass.UserName,
                    BonusPostID = 0,
                    BonusPosted = false,
                    ReconPosted = true,
                    ReconID = dealerPaymentsRecon.ID,
                    ReconProcessed = true,
                    ReconBranchProcessed = false
                };

                XDB.DealerJournals.InsertOnSubmit(DealerjournalLine);


                XDB.SubmitChanges();
            }
            // The header is now processed, so after the reload SetButtons leaves only the
            // cancel-processed button.
            LoadRecons();
        }
        /// <summary>
        /// Runs on the worker thread against the shared context and saves one row at a time.
        /// </summary>
        private void bgwPostRecon_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            e.Result = PostRecon(worker, e);
        }
        private long PostRecon(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long TotalRecords = 0;

            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
            }

            else
            {
                try
                {
                    foreach (var item in PaymentsAtBranch.Where(x => x.Selected == true))
                    {
                        LayByPayment layByPayment = XDB.LayByPayments.Where(x => x.ID == item.ID).FirstOrDefault();
                        layByPayment.ReconPosted = true;
                        layByPayment.ReconID = dealerPaymentsRecon.ID;
                        // Stores the balance left after allocation, so the next draft for this
                        // dealer sees only what this recon left over.
                        layByPayment.ReconBalance = item.Balance;
                        XDB.SubmitChanges();
                    }
                    foreach (var item in agreementsToRecons.Where(x => x.Selected == true))
                    {
                        DealerJournal dealerJournal1 = XDB.DealerJournals.Where(x => x.LayByID == item.LayById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
                        dealerJournal1.ReconPosted = true;

                        dealerJournal1.ReconID = dealerPaymentsRecon.ID;
                        XDB.SubmitChanges();
                    }
                    foreach (var item in bonusToRecons.Where(x => x.Selected == true))
                    {
                        DealerJournal dealerJournal1 = XDB.DealerJournals.Where(x => x.ID == item.ID).FirstOrDefault();
                        dealerJournal1.ReconPosted = true;

                        dealerJournal1.ReconID = dealerPaymentsRecon.ID;
                        XDB.SubmitChanges();
                    }
                }
                catch (Exception)
                {
                    throw;
                }

            }
            return TotalRecords;
        }
        /// <summary>
        /// Reloads; the posted header now loads only its own lines.
        /// </summary>
        private void bgwPostRecon_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.GetBaseException().Message, "Payment Recon", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            pgpLoading.Visible = false;
            pgpLoading1.Visible = false;
            LoadRecons();
        }
        /// <summary>
        /// Writes XML and PDF copies of the schedule to a Temp folder beside the executable, then
        /// opens the mail dialog with both attached. The folder must already exist, or StreamWriter
        /// throws.
        /// </summary>
        private void btnSendMailOnly_Click(object sender, EventArgs e)
        {
            // Path to temp file 
            string par_AttPath = Path.GetDirectoryName(Application.ExecutablePath);
            par_AttPath += @"\Temp\";
            // File names join the dealer's registered name and the recon reference; recon 42 gives
            // names ending "Recon Shedule - Recon42.xml" and ".pdf".
            string par_XmlAtt = par_AttPath + dealerPaymentsRecon.DealerInfo.RegisteredName + " Recon Shedule - Recon" + dealerPaymentsRecon.ID.ToString() + ".xml";
            string par_PDFAtt = par_AttPath + dealerPaymentsRecon.DealerInfo.RegisteredName + " Recon Shedule - Recon" + dealerPaymentsRecon.ID.ToString() + ".pdf";

            List<XMLReconLine> xMLReconLines = new List<XMLReconLine>();

            // Payment lines keep their remaining balance, agreement and bonus lines carry Balance
            // 0, and every line starts unverified.
            foreach (var item in PaymentsAtBranch)
            {
                XMLReconLine xMLReconLine = new XMLReconLine
                {
                    ReconType = "Payment",
                    TransactionDate = item.PaymentDate.Date,
                    LayByNumber = "LB" + item.LayById.ToString(),
                    Amount = item.PaymentAmount,
                    Balance = item.Balance,
                    Verified = false
                };
                xMLReconLines.Add(xMLReconLine);
            }
            foreach (var item in agreementsToRecons)
            {
                XMLReconLine xMLReconLine = new XMLReconLine
                {
                    ReconType = "Agreement",
                    TransactionDate = item.TransactionDate.Date,
                    LayByNumber = "LB" + item.LayById.ToString(),
                    Amount = item.DealerAmount,
                    Balance = 0,
                    Verified = false
                };
                xMLReconLines.Add(xMLReconLine);
            }
            foreach (var item in bonusToRecons)
            {
                XMLReconLine xMLReconLine = new XMLReconLine
                {
                    ReconType = "Bonus",
                    TransactionDate = item.DateReleased.Date,
                    LayByNumber = "LB" + item.LayById.ToString(),
                    Amount = item.BonusAmount,
                    Balance = 0,
                    Verified = false
                };
                xMLReconLines.Add(xMLReconLine);
            }
            XmlSerializer SerializerObj = new XmlSerializer(typeof(List<XMLReconLine>));
            using (StreamWriter writer = new StreamWriter(par_XmlAtt))
            {
                SerializerObj.Serialize(writer, xMLReconLines);
            }
            // Sets the reference so the report shows it. It is not submitted here, but the context
            // tracks the header, so a later SubmitChanges saves it.
            dealerPaymentsRecon.PaymentRef = ("Recon" + dealerPaymentsRecon.ID.ToString());
            string par_Dealer = DList.Where(x => x.DealerId == DealerID).Select(x => x.TradingName).FirstOrDefault();
            rptDealerPaymentReconSchedule rpt = new rptDealerPaymentReconSchedule
            {
                bsReconPayment = { DataSource = dealerPaymentsRecon }
            };

            rpt.xrSubreportAgreementsToRecon.ReportSource.DataSource = agreementsToRecons;
            rpt.xrSubreportPaymentsAtDealer.ReportSource.DataSource = PaymentsAtBranch;
            rpt.xrSubreportBonusToRecon.ReportSource.DataSource = bonusToRecons;
            rpt.Parameters[1].Value = par_Dealer;
            // The PDF is written before the dialog opens, and the report is disposed once
            // exported.
            rpt.ExportToPdf(par_PDFAtt);
            rpt.Dispose();

            // The recipient comes from the dealer's record; the dialog gets the PDF as its main
            // attachment and the XML in its attachment list.
            string EmailTo = FinDataLib.clsDealers.GetDealerEmail(dealerPaymentsRecon.DealerID);
            string par_FromEmail = clsUsers.GetUserEmail(PubClass.UserName);

            // Dlg mail
            frmMailFull XD = new frmMailFull
            {
                MailAttachment = par_PDFAtt,
                MailSentTo = EmailTo,
                m_arAttachment =
                {
                    par_XmlAtt
                },
                iSubject = "QuaraRio " + "Layby Recon",
                PDFFile = par_PDFAtt
            };

            // Modal, so the handler returns only after the mail dialog closes.
            XD.ShowDialog();

        }
        /// <summary>
        /// Reverses processing and leaves the recon posted, so it can then be cancelled or
        /// processed again.
        /// </summary>
        private void btnCancelProcessedRecon_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to cancel this transaction?", "Cancel Processed Transaction", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            bsDealerPayment.EndEdit();
            bsPaymentsAtDealer.EndEdit();
            bsAgreementsToRecon.EndEdit();
            bsBonusToRecon.EndEdit();
            bsDealerPayment.Position = bsDealerPayment.IndexOf(dealerPaymentsRecon);
            dealerPaymentsRecon = (DealerPaymentsRecon)bsDealerPayment.Current;
            // Newer recons are built from the balances earlier ones left, so while the dealer has
            // a newer posted recon this one cannot be unwound.
            if (XDB.DealerPaymentsRecons.Any(x => x.DealerID == dealerPaymentsRecon.DealerID && x.ID > dealerPaymentsRecon.ID && x.Posted == true))
            {
                XtraMessageBox.Show("There are newer recon transactions that are already posted or processed. First cancel those transations before continuing with this cancellation process", "Cancel Processed Transaction", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            dealerPaymentsRecon.Processed = false;
            dealerPaymentsRecon.PaymentDate = DateTime.Now;
            dealerPaymentsRecon.PaymentRef = "Recon" + dealerPaymentsRecon.ID.ToString();
            XDB.SubmitChanges();

            foreach (var item in PaymentsAtBranch)
            {
                LayByPayment layByPayment = XDB.LayByPayments.Where(x => x.ID == item.ID).FirstOrDefault();

                // For a partly used payment, the voided split row created during processing is
                // found by SplitID and by the recon ID in RecordID. It is deleted by direct SQL,
                // which runs at once, outside the context's pending changes.
                if (item.ReconBalance > 0)
                {
                    int par_SplitID = layByPayment.SplitID;
                    LayByPayment layByPayment1 = XDB.LayByPayments.Where(x => x.SplitID == par_SplitID && x.RecordID == layByPayment.ReconID).FirstOrDefault();
                    XDB.ExecuteCommand("DELETE FROM  LayByPayments WHERE ID = {0}", layByPayment1.ID);
                }

                // Every loaded payment is reopened and its split link cleared. ReconPosted and
                // ReconBalance keep the values posting gave them, which is what leaves the recon
                // posted.
                layByPayment.ReconBranchProcessed = false;
                layByPayment.PaidToFinProvider = false;
                layByPayment.Split = false;
                layByPayment.SplitID = 0;
                layByPayment.DatePaid = DateTime.Now;
                XDB.SubmitChanges();
            }

            foreach (var agreementsToRecon in agreementsToRecons)
            {

                DealerJournal dealerJournal1 = XDB.DealerJournals.Where(x => x.LayByID == agreementsToRecon.LayById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
                dealerJournal1.ReconBranchProcessed = false;
                dealerJournal1.Paid = false;
                dealerJournal1.PaymentRef = "NA";
                dealerJournal1.Posted = false;
                // Deletes every "Recon Dealer Payment" line for that lay-by, matched by lay-by ID
                // and journal type rather than by recon ID.
                XDB.ExecuteCommand("DELETE FROM  DealerJournal WHERE LayByID = {0} AND JournalType = 'Recon Dealer Payment' ", agreementsToRecon.LayById);

                LayByAgreement layByAgreement1 = XDB.LayByAgreements.Where(X => X.LayById == agreementsToRecon.LayById).FirstOrDefault();
                layByAgreement1.DealerAmountPaid = false;
                layByAgreement1.DealerPaymentDate = DateTime.Now;
                layByAgreement1.DealerPaymentRef = "NA";
                XDB.SubmitChanges();
            }
            foreach (var bonusToRecon in bonusToRecons)
            {
                // The bonus journal is found by its own ID, as processing found it.
                DealerJournal dealerJournal1 = XDB.DealerJournals.Where(x => x.ID == bonusToRecon.ID).FirstOrDefault();
                dealerJournal1.ReconBranchProcessed = false;
                dealerJournal1.Paid = false;
                dealerJournal1.PaymentRef = "NA";
                dealerJournal1.Posted = false;
                XDB.SubmitChanges();
                XDB.ExecuteCommand("DELETE FROM  DealerJournal WHERE LayByID = {0} AND JournalType = 'Recon Bonus Payment' AND ReconID = {1}", bonusToRecon.LayById, dealerPaymentsRecon.ID);
            }
            // After the reload the header shows as posted again.
            LoadRecons();
        }
    }
}
