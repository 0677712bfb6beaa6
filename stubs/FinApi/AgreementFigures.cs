/*
 * Stand-in for the product's API (see Program.cs): the figures of agreements that every report
 * reads, computed from the FINData tables. An agreement is paid through three channels:
 * - DO (debit order): its Intecon instalments (through AgreementPromissory) with InstStatus
 *   COMPLETED, on InstDate;
 * - BS (bank statement): credits of the bank statement lines mapped (Mapped, MappingID) to a
 *   BSMapping whose EntityNumber is the agreement number, on TransactionDate;
 * - Branch: its LayByPayments that are not void, on PaymentDate.
 * TotalPaid is their sum; Balance = AmountRepayable - TotalPaid (not below 0); TermsPaid =
 * TotalPaid / InstalmentAmount (at most Terms); the paid-up date is the date of the payment with
 * which the running total reached AmountRepayable.
 */
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FinApi
{
    internal class Payment
    {
        public string Channel; // "DO", "BS" or "Branch"
        public DateTime Date;
        public double Amount;
        public string Reference;
    }

    internal class AgreementFigures
    {
        public LayByAgreement Agreement;
        public ClientUser Client;
        public string Branch;
        public List<Payment> Payments = new List<Payment>();
        public string DOStatus = "";
        public List<ClientLBAsset> Firearms = new List<ClientLBAsset>();
        public List<PaymentPenalty> PenaltyRows = new List<PaymentPenalty>();
        public string InvoiceNumberPF = "";

        public double Penalties => Math.Round(PenaltyRows.Sum(x => x.Amount), 2);
        public double TotalDO => Sum("DO");
        public double TotalBS => Sum("BS");
        public double TotalBranch => Sum("Branch");
        public double TotalPaid => Math.Round(Payments.Sum(x => x.Amount), 2);
        public double Balance => Math.Max(0, Math.Round(Agreement.AmountRepayable - TotalPaid, 2));

        public double TermsPaidExact => Agreement.InstalmentAmount <= 0 ? 0
            : Math.Min(Agreement.Terms, Math.Round(TotalPaid / Agreement.InstalmentAmount, 2));

        public int TermsPaid => (int)Math.Floor(TermsPaidExact + 0.005);
        public int TermsOuts => Math.Max(0, Agreement.Terms - TermsPaid);

        public DateTime? PaidUpDate
        {
            get
            {
                double total = 0;
                foreach (Payment p in Payments.OrderBy(x => x.Date))
                {
                    total += p.Amount;
                    if (total >= Agreement.AmountRepayable - 0.005)
                    {
                        return p.Date;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The latest payment's date; the agreement's date when nothing was paid yet.
        /// </summary>
        public DateTime LastPaymentDate => Payments.Count == 0 ? Agreement.CreateDate : Payments.Max(x => x.Date);

        /// <summary>
        /// The first payment's date; the first instalment date when nothing was paid yet.
        /// </summary>
        public DateTime FirstPaymentDate => Payments.Count == 0 ? Agreement.FirstInstallmentDate : Payments.Min(x => x.Date);

        public int DaysSinceLastPayment => Math.Max(0, (int)(DateTime.Today - LastPaymentDate.Date).TotalDays);

        public string ContractStatus => ((clsAgreements.AgreementStatus)Agreement.LayByStatusId).ToString();
        public string PaymentMethod => ((clsAgreements.PaymentMethod)Agreement.InstalmentMethod).ToString();

        /// <summary>
        /// "Yes" when the dealer (branch) has been paid its amount for the agreement.
        /// </summary>
        public string BranchPaid => Agreement.DealerAmountPaid == true ? "Yes" : "No";

        public bool IsActive => !clsAgreements.InactiveStatuses.Contains(Agreement.LayByStatusId);

        /// <summary>
        /// Paid up and not yet released: "Release Item"; owing and nothing paid for more than 30
        /// days: "Follow Up"; else "None".
        /// </summary>
        public string ActionRequired
        {
            get
            {
                if (Balance <= 0 && Agreement.TransItemReleased != true)
                {
                    return "Release Item";
                }
                if (Balance > 0 && DaysSinceLastPayment > 30)
                {
                    return "Follow Up";
                }
                return "None";
            }
        }

        public double PeriodSum(string channel, DateTime from, DateTime to)
        {
            return Math.Round(Payments.Where(x => x.Channel == channel && x.Date >= from && x.Date <= to).Sum(x => x.Amount), 2);
        }

        private double Sum(string channel)
        {
            return Math.Round(Payments.Where(x => x.Channel == channel).Sum(x => x.Amount), 2);
        }

        /// <summary>
        /// The figures of the given agreements, with their clients, dealers, payments, firearms,
        /// penalties and VAT invoice numbers read in a few queries.
        /// </summary>
        public static List<AgreementFigures> Load(FINDataContext db, List<LayByAgreement> agreements)
        {
            var result = new List<AgreementFigures>();
            if (agreements.Count == 0)
            {
                return result;
            }
            List<int> ids = agreements.Select(x => x.LayById).ToList();
            List<string> numbers = agreements.Select(x => x.AgreementNumber).ToList();
            List<int> clientIds = agreements.Select(x => x.ClientUserID).Distinct().ToList();

            var clients = db.ClientUsers.Where(x => clientIds.Contains(x.ID)).ToDictionary(x => x.ID);
            var dealers = db.DealerInfos.ToDictionary(x => x.DealerId, x => x.TradingName);
            var branch = db.LayByPayments.Where(x => ids.Contains(x.LayByID) && x.PaymentVoid != true).ToList().ToLookup(x => x.LayByID);
            var promissories = db.AgreementPromissories.Where(x => ids.Contains(x.LayById)).ToList().ToLookup(x => x.LayById);
            List<int> promissoryIds = promissories.SelectMany(x => x).Select(x => x.PromissoryID).Distinct().ToList();
            var installments = db.InteconInstallments.Where(x => promissoryIds.Contains(x.PromissoryID)).ToList().ToLookup(x => x.PromissoryID);
            var mappings = db.BSMappings.Where(x => numbers.Contains(x.EntityNumber)).ToList().ToLookup(x => x.EntityNumber);
            List<int> mappingIds = mappings.SelectMany(x => x).Select(x => x.ID).ToList();
            var statements = db.BankStatements.Where(x => x.Mapped && mappingIds.Contains(x.MappingID) && x.Credit > 0).ToList().ToLookup(x => x.MappingID);
            var assets = db.ClientLBAssets.Where(x => ids.Contains(x.LoanApplicationId) && x.AssetType == "Firearm").ToList().ToLookup(x => x.LoanApplicationId);
            var penalties = db.PaymentPenalties.Where(x => ids.Contains(x.LayByID)).ToList().ToLookup(x => x.LayByID);
            var invoices = db.VATInvNumbers.Where(x => ids.Contains(x.LayById)).ToList().ToLookup(x => x.LayById);

            foreach (LayByAgreement a in agreements)
            {
                var f = new AgreementFigures { Agreement = a };
                clients.TryGetValue(a.ClientUserID, out f.Client);
                f.Client = f.Client ?? new ClientUser();
                f.Branch = dealers.TryGetValue(a.DealerId, out string name) ? name : "";
                f.Payments.AddRange(branch[a.LayById].Select(x => new Payment { Channel = "Branch", Date = x.PaymentDate, Amount = x.PaymentAmount, Reference = x.BranchName }));
                var doInstallments = promissories[a.LayById].SelectMany(x => installments[x.PromissoryID]).ToList();
                f.Payments.AddRange(doInstallments.Where(x => x.InstStatus == "COMPLETED" && x.InstDate.HasValue)
                    .Select(x => new Payment { Channel = "DO", Date = x.InstDate.Value, Amount = x.Amount, Reference = x.Reference }));
                f.DOStatus = doInstallments.Where(x => x.InstDate.HasValue).OrderBy(x => x.InstDate).Select(x => x.InstStatus).LastOrDefault() ?? "";
                foreach (BSMapping m in mappings[a.AgreementNumber])
                {
                    f.Payments.AddRange(statements[m.ID].Select(x => new Payment { Channel = "BS", Date = x.TransactionDate, Amount = x.Credit, Reference = x.TransactionDescription }));
                }
                f.Firearms = assets[a.LayById].ToList();
                f.PenaltyRows = penalties[a.LayById].ToList();
                f.InvoiceNumberPF = invoices[a.LayById].OrderBy(x => x.ID).Select(x => x.InvNumber.ToString()).FirstOrDefault() ?? "";
                result.Add(f);
            }
            return result;
        }
    }
}
