/*
 * Dealer payments: the lines of the branch payment and non-payment recons (ctrlBranchPaymentRecon,
 * ctrlBranchNonPaymentRecon). A draft lists what is still open for the dealer: its branch payments
 * with a free balance, the "Lay-by Agreement" journals whose dealer amount is unpaid and the
 * "Lay-by Bonus" journals released to it and unpaid, none of them posted in a recon yet. A posted
 * recon lists the lines that carry its ID, marked Selected (the cancel and process code works on the
 * Selected lines).
 */
using RestClasses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FinDataLib.Classes
{
    public static partial class clsDealerPayments
    {
        /// <summary>
        /// A branch payment in a recon. ReconBalance is what the recon may draw on; Balance is what is
        /// left after the checked agreements and bonuses are drawn from it.
        /// </summary>
        public class PaymentsAtDealer
        {
            public int ID { get; set; }
            public int DealerID { get; set; }
            public int LayById { get; set; }
            public DateTime PaymentDate { get; set; }
            public double PaymentAmount { get; set; }
            public double Balance { get; set; }
            public double ReconBalance { get; set; }
            public bool Selected { get; set; }
            /// <summary>The payment is mapped to a bank statement line.</summary>
            public bool PossibleMap { get; set; }
            public int BankStatementID { get; set; }
        }

        /// <summary>
        /// An agreement whose dealer amount (its "Lay-by Agreement" journal's credit) is owed to the dealer.
        /// </summary>
        public class AgreementsToRecon
        {
            public int DealerID { get; set; }
            public int LayById { get; set; }
            public DateTime TransactionDate { get; set; }
            public string ContractStatus { get; set; }
            public int Terms { get; set; }
            public double DealerAmount { get; set; }
            public int BankStatementID { get; set; }
            public double PaymentsReceived { get; set; }
            public double PaymentsOutstanding { get; set; }
            public int TermsPaid { get; set; }
            /// <summary>The agreement has a bank statement mapping, so the dealer may be paid through the bank.</summary>
            public bool PossibleMap { get; set; }
            public bool Selected { get; set; }
        }

        /// <summary>
        /// A "Lay-by Bonus" journal of the dealer (ID is the journal's).
        /// </summary>
        public class BonusToRecon
        {
            public int ID { get; set; }
            public int DealerID { get; set; }
            public int LayById { get; set; }
            public double BonusAmount { get; set; }
            public DateTime DateReleased { get; set; }
            public bool DealerPaid { get; set; }
            public bool Selected { get; set; }
        }

        /// <summary>
        /// The dealer's branch payments not yet processed in a recon that still have a free balance,
        /// oldest first: a payment posted in a recon keeps what that recon left (ReconBalance), any
        /// other its whole amount. Void payments are left out, except the split rows that hold the
        /// balance a processed recon did not use.
        /// </summary>
        public static List<PaymentsAtDealer> GetPaymentRecons(int DealerID)
        {
            using (FINDataContext db = new FINDataContext())
            {
                return db.LayByPayments
                    .Where(x => x.DealerID == DealerID && !x.ReconBranchProcessed && (x.PaymentVoid != true || x.VoidReason == "Recon"))
                    .OrderBy(x => x.PaymentDate).ThenBy(x => x.ID).ToList()
                    .Select(x => Payment(x, x.ReconPosted ? x.ReconBalance : x.PaymentAmount, false))
                    .Where(x => x.ReconBalance > 0).ToList();
            }
        }

        /// <summary>
        /// The payments posted in the recon, with the balance the recon left on each.
        /// </summary>
        public static List<PaymentsAtDealer> GetPaymentsPosted(int ReconID)
        {
            using (FINDataContext db = new FINDataContext())
            {
                return db.LayByPayments.Where(x => x.ReconID == ReconID && x.ReconPosted)
                    .OrderBy(x => x.PaymentDate).ThenBy(x => x.ID).ToList()
                    .Select(x => Payment(x, x.ReconBalance, true)).ToList();
            }
        }

        static PaymentsAtDealer Payment(LayByPayment p, double balance, bool selected)
        {
            return new PaymentsAtDealer
            {
                ID = p.ID,
                DealerID = p.DealerID,
                LayById = p.LayByID,
                PaymentDate = p.PaymentDate,
                PaymentAmount = p.PaymentAmount,
                Balance = balance,
                ReconBalance = balance,
                Selected = selected,
                PossibleMap = p.Mapped,
                BankStatementID = p.BankStatementID
            };
        }

        /// <summary>
        /// The dealer's agreements (not cancelled) whose dealer amount is unpaid, with their unpaid
        /// "Lay-by Agreement" journal not posted in a recon.
        /// </summary>
        public static List<AgreementsToRecon> GetAgreementsToRecon(int DealerID)
        {
            using (FINDataContext db = new FINDataContext())
            {
                int cancelled = (int)clsAgreements.AgreementStatus.Cancelled;
                var journals = db.DealerJournals.Where(x => x.DealerID == DealerID && x.JournalType == "Lay-by Agreement" && !x.Paid && !x.ReconPosted).ToList();
                var agreements = db.LayByAgreements.Where(x => x.DealerId == DealerID && x.DealerAmountPaid != true && x.LayByStatusId != cancelled).ToList();
                return Agreements(db, journals, agreements, false);
            }
        }

        /// <summary>
        /// The agreements whose journal is posted in the recon.
        /// </summary>
        public static List<AgreementsToRecon> GetAgreementsPosted(int ReconID)
        {
            using (FINDataContext db = new FINDataContext())
            {
                var journals = db.DealerJournals.Where(x => x.ReconID == ReconID && x.ReconPosted && x.JournalType == "Lay-by Agreement").ToList();
                List<int> ids = journals.Select(x => x.LayByID).ToList();
                var agreements = db.LayByAgreements.Where(x => ids.Contains(x.LayById)).ToList();
                return Agreements(db, journals, agreements, true);
            }
        }

        static List<AgreementsToRecon> Agreements(FINDataContext db, List<DealerJournal> journals, List<LayByAgreement> agreements, bool selected)
        {
            List<int> ids = agreements.Select(x => x.LayById).ToList();
            List<string> numbers = agreements.Select(x => x.AgreementNumber).ToList();
            var received = db.LayByPayments.Where(x => ids.Contains(x.LayByID) && x.PaymentVoid != true)
                .GroupBy(x => x.LayByID).Select(g => new { LayByID = g.Key, Amount = g.Sum(x => x.PaymentAmount) }).ToList()
                .ToDictionary(x => x.LayByID, x => x.Amount);
            var mapped = new HashSet<string>(db.BSMappings.Where(x => numbers.Contains(x.EntityNumber)).Select(x => x.EntityNumber).ToList());

            var result = new List<AgreementsToRecon>();
            foreach (DealerJournal j in journals.OrderBy(x => x.JournalDate).ThenBy(x => x.ID))
            {
                LayByAgreement a = agreements.FirstOrDefault(x => x.LayById == j.LayByID);
                if (a == null)
                {
                    continue;
                }
                double paid = received.ContainsKey(a.LayById) ? Math.Round(received[a.LayById], 2) : 0;
                result.Add(new AgreementsToRecon
                {
                    DealerID = j.DealerID,
                    LayById = a.LayById,
                    TransactionDate = a.CreateDate,
                    ContractStatus = ((clsAgreements.AgreementStatus)a.LayByStatusId).ToString(),
                    Terms = a.Terms,
                    DealerAmount = j.Credit,
                    BankStatementID = j.BankStatementID,
                    PaymentsReceived = paid,
                    PaymentsOutstanding = Math.Max(0, Math.Round(a.AmountRepayable - paid, 2)),
                    TermsPaid = a.InstalmentAmount <= 0 ? 0 : Math.Min(a.Terms, (int)Math.Floor(paid / a.InstalmentAmount + 0.005)),
                    PossibleMap = mapped.Contains(a.AgreementNumber),
                    Selected = selected
                });
            }
            return result;
        }

        /// <summary>
        /// The dealer's bonuses released to it ("Lay-by Bonus" journals), unpaid and not posted in a recon.
        /// </summary>
        public static List<BonusToRecon> GetBonussesToRecon(int DealerID)
        {
            using (FINDataContext db = new FINDataContext())
            {
                return Bonusses(db.DealerJournals.Where(x => x.DealerID == DealerID && x.JournalType == "Lay-by Bonus" && !x.Paid && !x.ReconPosted), false);
            }
        }

        /// <summary>
        /// The bonuses posted in the recon.
        /// </summary>
        public static List<BonusToRecon> GetBonussesPosted(int ReconID)
        {
            using (FINDataContext db = new FINDataContext())
            {
                return Bonusses(db.DealerJournals.Where(x => x.ReconID == ReconID && x.ReconPosted && x.JournalType == "Lay-by Bonus"), true);
            }
        }

        static List<BonusToRecon> Bonusses(IQueryable<DealerJournal> journals, bool selected)
        {
            return journals.OrderBy(x => x.JournalDate).ThenBy(x => x.ID).ToList().Select(x => new BonusToRecon
            {
                ID = x.ID,
                DealerID = x.DealerID,
                LayById = x.LayByID,
                BonusAmount = x.Credit,
                DateReleased = x.JournalDate,
                DealerPaid = x.Paid,
                Selected = selected
            }).ToList();
        }

        /// <summary>
        /// The non-payers posted in the non-payment recon (not its carried-forward balance rows), as
        /// the debtor non-payment report shows them, with the recon's ReconBalance.
        /// </summary>
        public static List<DebtorNonPaymentReport> GetNonPaymentsPosted(int ReconID)
        {
            using (FINDataContext db = new FINDataContext())
            {
                var rows = db.LayByNonPayments.Where(x => x.NonPaymentReconID == ReconID && x.Posted).OrderBy(x => x.LayByID).ToList();
                List<int> ids = rows.Select(x => x.LayByID).ToList();
                var agreements = db.LayByAgreements.Where(x => ids.Contains(x.LayById)).ToList();
                var dealers = db.DealerInfos.ToList();
                var result = new List<DebtorNonPaymentReport>();
                foreach (LayByNonPayment r in rows)
                {
                    LayByAgreement a = agreements.FirstOrDefault(x => x.LayById == r.LayByID) ?? new LayByAgreement();
                    result.Add(new DebtorNonPaymentReport
                    {
                        Branch = dealers.Where(x => x.DealerId == r.DealerID).Select(x => x.TradingName).FirstOrDefault(),
                        LayById = r.LayByID,
                        AgreementNumber = a.AgreementNumber,
                        CustomerNumber = r.CustomerNumber,
                        TransactionDate = a.CreateDate,
                        ContractStatus = ((clsAgreements.AgreementStatus)a.LayByStatusId).ToString(),
                        DealerAmount = r.DealerAmount,
                        Value = a.InvoiceAmount,
                        Installment = a.InstalmentAmount,
                        Terms = a.Terms,
                        PaymentMethod = ((clsAgreements.PaymentMethod)a.InstalmentMethod).ToString(),
                        BranchPaid = a.DealerAmountPaid == true ? "Yes" : "No",
                        TotalDO = r.TotalDO,
                        TotalBS = r.TotalBS,
                        TotalBranch = r.TotalBranch,
                        TermsPaid = r.TermsPaid,
                        TermsOuts = r.TermsOuts,
                        TotalPaid = r.TotalPaid,
                        Balance = r.Balance,
                        LastPaymentDate = r.LastPaymentDate,
                        DaysSinceLastPayment = r.DaysSinceLastPayment,
                        ReconBalance = r.ReconBalance,
                        Selected = true
                    });
                }
                return result;
            }
        }
    }
}
