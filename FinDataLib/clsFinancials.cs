/*
 * The cash flow of ctrlCashFlow: twelve monthly amounts per dealer, from the month of the start
 * date (AmountM1) to eleven months later (AmountM12), with their total (AmountMTotal).
 * - GetMonthlyTurnover: the payments received on the dealer's agreements in each month, through
 *   the three ways an agreement is paid: branch payments (LayByPayments not void, on PaymentDate),
 *   debit orders (the Intecon instalments of its promissories with InstStatus COMPLETED, on
 *   InstDate) and bank deposits (credits of bank statement lines mapped to a BSMapping whose
 *   EntityNumber is the agreement number, on TransactionDate).
 * - GetCashFlow: the projection, the instalments due in each month on the dealer's active
 *   agreements (any status but Pending, Settled, Cancelled, ItemReleased, Refunded and
 *   WrittenOff): instalment k (0 to Terms - 1) of InstalmentAmount falls due on
 *   FirstInstallmentDate plus k months.
 * A dealer with nothing in the twelve months has no row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FinDataLib
{
    public static class clsFinancials
    {
        public class CashFlowTransaction
        {
            internal readonly double[] Amounts = new double[12];

            public int DealerID { get; set; }
            public string Description { get; set; }
            /// <summary>
            /// True for amounts due from clients (the projection), false for payments received.
            /// </summary>
            public bool Debit { get; set; }
            /// <summary>
            /// The first day of the first month.
            /// </summary>
            public DateTime TransDate { get; set; }
            public double AmountM1 => Amounts[0];
            public double AmountM2 => Amounts[1];
            public double AmountM3 => Amounts[2];
            public double AmountM4 => Amounts[3];
            public double AmountM5 => Amounts[4];
            public double AmountM6 => Amounts[5];
            public double AmountM7 => Amounts[6];
            public double AmountM8 => Amounts[7];
            public double AmountM9 => Amounts[8];
            public double AmountM10 => Amounts[9];
            public double AmountM11 => Amounts[10];
            public double AmountM12 => Amounts[11];
            public double AmountMTotal => Math.Round(Amounts.Sum(), 2);
        }

        public static List<CashFlowTransaction> GetMonthlyTurnover(DateTime DateFrom)
        {
            DateTime start = new DateTime(DateFrom.Year, DateFrom.Month, 1);
            DateTime end = start.AddMonths(12);
            var payments = new List<(int LayById, DateTime Date, double Amount)>();
            using (FINDataContext db = new FINDataContext())
            {
                db.ObjectTrackingEnabled = false;
                payments.AddRange(db.LayByPayments
                    .Where(x => x.PaymentVoid != true && x.PaymentDate >= start && x.PaymentDate < end)
                    .ToList()
                    .Select(x => (x.LayByID, x.PaymentDate, x.PaymentAmount)));

                var installments = db.InteconInstallments
                    .Where(x => x.InstStatus == "COMPLETED" && x.InstDate >= start && x.InstDate < end)
                    .ToList();
                List<int> promissoryIds = installments.Select(x => x.PromissoryID).Distinct().ToList();
                var promissories = db.AgreementPromissories.Where(x => promissoryIds.Contains(x.PromissoryID)).ToList();
                payments.AddRange(installments.SelectMany(i => promissories.Where(p => p.PromissoryID == i.PromissoryID)
                    .Select(p => (p.LayById, i.InstDate.Value, i.Amount))));

                var credits = db.BankStatements
                    .Where(x => x.Mapped && x.Credit > 0 && x.TransactionDate >= start && x.TransactionDate < end)
                    .ToList();
                List<int> mappingIds = credits.Select(x => x.MappingID).Distinct().ToList();
                var mappings = db.BSMappings.Where(x => mappingIds.Contains(x.ID)).ToList();
                List<string> numbers = mappings.Select(x => x.EntityNumber).Distinct().ToList();
                var layByIds = db.LayByAgreements.Where(x => numbers.Contains(x.AgreementNumber))
                    .Select(x => new { x.AgreementNumber, x.LayById }).ToList();
                payments.AddRange(from c in credits
                                  join m in mappings on c.MappingID equals m.ID
                                  join a in layByIds on m.EntityNumber equals a.AgreementNumber
                                  select (a.LayById, c.TransactionDate, c.Credit));

                List<int> ids = payments.Select(x => x.LayById).Distinct().ToList();
                var dealerOf = db.LayByAgreements.Where(x => ids.Contains(x.LayById))
                    .Select(x => new { x.LayById, x.DealerId }).ToList()
                    .ToDictionary(x => x.LayById, x => x.DealerId);
                var amounts = payments.Where(x => dealerOf.ContainsKey(x.LayById))
                    .Select(x => (DealerId: dealerOf[x.LayById], x.Date, x.Amount));
                return Rows(db, start, false, amounts);
            }
        }

        public static List<CashFlowTransaction> GetCashFlow(DateTime DateFrom)
        {
            DateTime start = new DateTime(DateFrom.Year, DateFrom.Month, 1);
            DateTime end = start.AddMonths(12);
            int[] inactive = clsAgreements.InactiveStatuses;
            using (FINDataContext db = new FINDataContext())
            {
                db.ObjectTrackingEnabled = false;
                var agreements = db.LayByAgreements
                    .Where(x => !inactive.Contains(x.LayByStatusId) && x.FirstInstallmentDate < end)
                    .ToList();
                var amounts = from a in agreements
                              from k in Enumerable.Range(0, Math.Max(0, a.Terms))
                              let due = a.FirstInstallmentDate.AddMonths(k)
                              where due >= start && due < end
                              select (DealerId: a.DealerId, Date: due, Amount: a.InstalmentAmount);
                return Rows(db, start, true, amounts);
            }
        }

        /// <summary>
        /// One row per dealer, named by its trading name, with each amount added to its month.
        /// </summary>
        static List<CashFlowTransaction> Rows(FINDataContext db, DateTime start, bool debit, IEnumerable<(int DealerId, DateTime Date, double Amount)> amounts)
        {
            var names = db.DealerInfos.ToList().ToDictionary(x => x.DealerId, x => x.TradingName);
            var rows = new List<CashFlowTransaction>();
            foreach (var dealer in amounts.GroupBy(x => x.DealerId))
            {
                var row = new CashFlowTransaction
                {
                    DealerID = dealer.Key,
                    Description = names.TryGetValue(dealer.Key, out string name) ? name : "Dealer " + dealer.Key,
                    Debit = debit,
                    TransDate = start
                };
                foreach (var amount in dealer)
                {
                    int month = (amount.Date.Year - start.Year) * 12 + amount.Date.Month - start.Month;
                    row.Amounts[month] += amount.Amount;
                }
                for (int i = 0; i < 12; i++)
                {
                    row.Amounts[i] = Math.Round(row.Amounts[i], 2);
                }
                rows.Add(row);
            }
            return rows.OrderBy(x => x.Description).ToList();
        }
    }
}
