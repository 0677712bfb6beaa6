/*
 * Bank statement lines: the duplicate test and insert of the OFX import, the line of the debit pass
 * of the bank statement mapping (DebitMapping), and the rule by which that pass pays a dealer its
 * agreement's journal (PayDealerJournal), which the dealer payment form uses too (PayDealer).
 */
using System;
using System.Linq;

namespace FinDataLib
{
    public static class clsBankstatement
    {
        /// <summary>
        /// A debit line of the statement that pays a dealer for an agreement.
        /// </summary>
        public class DebitMapping
        {
            public int BankStatementID { get; set; }
            public int DealerID { get; set; }
            public int LayByID { get; set; }
            public string LBNumber { get; set; }
            public int MappingID { get; set; }
            public DateTime PaymentDate { get; set; }
            public double Amount { get; set; }
        }

        /// <summary>
        /// A line with this bank id, credit, debit, date and description is already in BankStatement.
        /// </summary>
        public static bool IsInBankStatement(string transactionID, double credit, double debit, DateTime transactionDate, string description)
        {
            using (FINDataContext db = new FINDataContext())
            {
                return db.BankStatements.Any(x => x.TransactionID == transactionID && x.Credit == credit && x.Debit == debit
                    && x.TransactionDate == transactionDate && x.TransactionDescription == description);
            }
        }

        public static void InsertBankStatement(BankStatement line)
        {
            using (FINDataContext db = new FINDataContext())
            {
                db.BankStatements.InsertOnSubmit(line);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Pays the dealer's "Lay-by Agreement" journal of one agreement under the payment, as the debit
        /// pass does: the journal becomes Paid and Posted with the payment's reference and the bank
        /// statement line (0 when none), the agreement gets DealerAmountPaid, DealerPaymentDate and
        /// DealerPaymentRef, and an "LB Dealer Payment" journal with the debit and credit swapped nets
        /// it to zero. The caller's SubmitChanges writes it. Returns the journal, or null when the
        /// dealer has none for the agreement.
        /// </summary>
        public static DealerJournal PayDealerJournal(FINDataContext db, DealerPayment payment, int layById, DateTime paymentDate, int bankStatementID)
        {
            DealerJournal journal = db.DealerJournals.Where(x => x.DealerID == payment.DealerID && x.LayByID == layById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
            if (journal == null)
            {
                return null;
            }
            journal.Paid = true;
            journal.PaymentRef = payment.PaymentRef;
            journal.BankStatementID = bankStatementID;
            journal.Posted = true;

            LayByAgreement agreement = db.LayByAgreements.Where(x => x.LayById == layById).First();
            agreement.DealerAmountPaid = true;
            agreement.DealerPaymentDate = paymentDate;
            agreement.DealerPaymentRef = payment.PaymentRef;

            db.DealerJournals.InsertOnSubmit(new DealerJournal
            {
                DealerID = payment.DealerID,
                LayByID = layById,
                JournalDate = paymentDate,
                Reference = agreement.AgreementNumber,
                Debit = journal.Credit,
                Credit = journal.Debit,
                AccBalance = 0,
                JournalType = "LB Dealer Payment",
                Paid = true,
                PaymentRef = payment.PaymentRef,
                Posted = true,
                ByUser = payment.ByUser,
                BankStatementID = bankStatementID
            });
            return journal;
        }

        /// <summary>
        /// Pays the dealer of one agreement by hand: a posted DealerPayment (bank account 1, today's
        /// date as its reference, as the debit pass writes one) for the amount of the agreement's
        /// journal, which PayDealerJournal marks paid. Returns the payment, or null (nothing written)
        /// when the dealer has no "Lay-by Agreement" journal for the agreement.
        /// </summary>
        public static DealerPayment PayDealer(int layById, string byUser)
        {
            using (FINDataContext db = new FINDataContext())
            {
                int dealerID = db.LayByAgreements.Where(x => x.LayById == layById).Select(x => x.DealerId).FirstOrDefault();
                DealerPayment payment = new DealerPayment
                {
                    PaymentDate = DateTime.Now,
                    BankAccountID = 1,
                    ByUser = byUser,
                    DealerID = dealerID,
                    PaymentRef = DateTime.Now.Date.ToShortDateString(),
                    Posted = true
                };
                DealerJournal journal = PayDealerJournal(db, payment, layById, payment.PaymentDate, 0);
                if (journal == null)
                {
                    return null;
                }
                payment.TotalAmount = journal.Credit - journal.Debit;
                db.DealerPayments.InsertOnSubmit(payment);
                db.SubmitChanges();
                return payment;
            }
        }
    }
}
