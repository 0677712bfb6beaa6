/*
 * Dealer finance management: for the dealer picked from the dealer list and the period picked in
 * the date range, Show lists the dealer's journals (DealerJournal) of the period with the running
 * balance, and the payments made to the dealer in the period (DealerPayments, and the branch payment
 * recons processed for the dealer, DealerPaymentsRecon). The balance is what is owed to the dealer:
 * credits (agreements and bonuses) less debits (payments), starting from the balance of the journals
 * before the period (the opening balance).
 */
using DevExpress.XtraEditors;
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlDealerFinances : XtraUserControl
    {
        ctrDTPicker DTP = new ctrDTPicker();

        /// <summary>
        /// A journal of the period with the dealer's balance after it.
        /// </summary>
        public class JournalLine
        {
            public DateTime JournalDate { get; set; }
            public string JournalType { get; set; }
            public string Reference { get; set; }
            public string PaymentRef { get; set; }
            public double Debit { get; set; }
            public double Credit { get; set; }
            public double Balance { get; set; }
        }

        public ctrlDealerFinances()
        {
            InitializeComponent();
        }

        private void ctrlDealerFinances_Load(object sender, EventArgs e)
        {
            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);
            bsDealerList.DataSource = clsCompanyGroups.GetCompanyDealersList();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (leDealersList.EditValue == null)
            {
                XtraMessageBox.Show("Pick a dealer.", "Dealer Finances", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int dealerId = (int)leDealersList.EditValue;
            DateTime dateFrom = DTP.DateFrom.Date;
            DateTime dateTo = DTP.DateTo.Date.AddDays(1);
            double balance;
            List<DealerJournal> journals;
            List<DealerPayment> payments;
            using (FINDataContext XDB = new FINDataContext())
            {
                XDB.ObjectTrackingEnabled = false;
                balance = XDB.DealerJournals.Where(x => x.DealerID == dealerId && x.JournalDate < dateFrom).Sum(x => (double?)(x.Credit - x.Debit)) ?? 0;
                journals = XDB.DealerJournals.Where(x => x.DealerID == dealerId && x.JournalDate >= dateFrom && x.JournalDate < dateTo)
                    .OrderBy(x => x.JournalDate).ThenBy(x => x.ID).ToList();
                payments = XDB.DealerPayments.Where(x => x.DealerID == dealerId && x.PaymentDate >= dateFrom && x.PaymentDate < dateTo).ToList();
                payments.AddRange(XDB.DealerPaymentsRecons.Where(x => x.DealerID == dealerId && x.Processed && x.PaymentDate >= dateFrom && x.PaymentDate < dateTo).AsEnumerable()
                    .Select(x => new DealerPayment { DealerID = x.DealerID, PaymentDate = x.PaymentDate, BankAccountID = x.BankAccountID, PaymentRef = x.PaymentRef, TotalAmount = x.TotalAmount, Posted = x.Posted, ByUser = x.ByUser }));
                payments = payments.OrderBy(x => x.PaymentDate).ThenBy(x => x.ID).ToList();
            }
            lblOpeningBalance.Text = "Opening balance: " + balance.ToString("N2");
            List<JournalLine> lines = new List<JournalLine>();
            foreach (DealerJournal journal in journals)
            {
                balance = balance + journal.Credit - journal.Debit;
                lines.Add(new JournalLine
                {
                    JournalDate = journal.JournalDate,
                    JournalType = journal.JournalType,
                    Reference = journal.Reference,
                    PaymentRef = journal.PaymentRef,
                    Debit = journal.Debit,
                    Credit = journal.Credit,
                    Balance = balance
                });
            }
            lblClosingBalance.Text = "Closing balance: " + balance.ToString("N2");
            bsJournals.DataSource = lines;
            bsPayments.DataSource = payments;
        }
    }
}
