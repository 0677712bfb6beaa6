/*
 * Bank statement lines: the duplicate test and insert of the OFX import, the line of the debit pass
 * of the bank statement mapping (DebitMapping), and the dealer payment form's payment of a dealer
 * for one agreement as that pass pays one (PayDealer).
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
        /// Pays the dealer of one agreement by hand, as the debit pass of the bank statement mapping
        /// pays one: a posted DealerPayment (bank account 1, today's date as its reference) for the
        /// amount of the dealer's "Lay-by Agreement" journal of the agreement. The journal becomes
        /// Paid and Posted with the payment's reference (and no bank statement line), the agreement
        /// gets DealerAmountPaid, DealerPaymentDate and DealerPaymentRef, and an "LB Dealer Payment"
        /// journal with the debit and credit swapped nets it to zero. Returns the payment, or null
        /// (nothing written) when the dealer has no such journal for the agreement.
        /// </summary>
        public static DealerPayment PayDealer(int layById, string byUser)
        {
            using (FINDataContext db = new FINDataContext())
            {
                LayByAgreement agreement = db.LayByAgreements.Where(x => x.LayById == layById).FirstOrDefault();
                DealerJournal journal = agreement == null ? null : db.DealerJournals
                    .Where(x => x.DealerID == agreement.DealerId && x.LayByID == layById && x.JournalType == "Lay-by Agreement").FirstOrDefault();
                if (journal == null)
                {
                    return null;
                }
                DealerPayment payment = new DealerPayment
                {
                    PaymentDate = DateTime.Now,
                    BankAccountID = 1,
                    ByUser = byUser,
                    DealerID = agreement.DealerId,
                    PaymentRef = DateTime.Now.Date.ToShortDateString(),
                    Posted = true,
                    TotalAmount = journal.Credit - journal.Debit
                };
                journal.Paid = true;
                journal.PaymentRef = payment.PaymentRef;
                journal.BankStatementID = 0;
                journal.Posted = true;

                agreement.DealerAmountPaid = true;
                agreement.DealerPaymentDate = payment.PaymentDate;
                agreement.DealerPaymentRef = payment.PaymentRef;

                db.DealerJournals.InsertOnSubmit(new DealerJournal
                {
                    DealerID = payment.DealerID,
                    LayByID = layById,
                    JournalDate = payment.PaymentDate,
                    Reference = agreement.AgreementNumber,
                    Debit = journal.Credit,
                    Credit = journal.Debit,
                    AccBalance = 0,
                    JournalType = "LB Dealer Payment",
                    Paid = true,
                    PaymentRef = payment.PaymentRef,
                    Posted = true,
                    ByUser = payment.ByUser,
                    BankStatementID = 0
                });
                db.DealerPayments.InsertOnSubmit(payment);
                db.SubmitChanges();
                return payment;
            }
        }
    }
}
