/*
 * Requests, responses and rows of the client and debtor reports that the API serves: promotion
 * clients, early settlements, debtors non-payment, debtors, aged debtors with their firearms,
 * debtors by date, active contract summary, agreements to pay and dealer (branch) statistics.
 * The rows carry the columns that the report grids and XtraReports of FinAdmin bind to.
 */
using System;
using System.Collections.Generic;

namespace RestClasses
{
    /// <summary>
    /// Plain property classes that carry each report between the API and its callers: a request
    /// with ApiKey, ByUser and the report's filters, a response holding the row list, and the row
    /// class. Every response list starts as an empty list rather than null. DebtorNonPaymentReport
    /// and AgedDebtorReport derive from DebtorReport and add their own columns. DebtorByDateReport
    /// and AgreementsToPayReport repeat some of its columns as separate classes.
    /// </summary>
    public class GetPromotionClientsRequest
    {
        /// <summary>
        /// Callers can fill these as GetSettlementAsync fills its request: ApiKey from
        /// RestService.ApiKey() and ByUser from PubClass.UserName.
        /// </summary>
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
    }

    public class GetPromotionClientsResponse
    {
        /// <summary>
        /// Initialised here, so a response whose list is never assigned enumerates as empty instead
        /// of throwing on null.
        /// </summary>
        public List<PromotionClients> promotionClients { get; set; } = new List<PromotionClients>();
    }

    /// <summary>
    /// A client to whom a promotion is mailed: one row per client, with the client's latest
    /// paid-up agreement.
    /// </summary>
    public class PromotionClients
    {
        public int LayById { get; set; }
        public string AgreementNumber { get; set; }
        public string Branch { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public string SurName { get; set; }
        public string IDNumber { get; set; }
        public string CellPhone { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>
        /// Nullable, unlike TransactionDate and FirstPaymentDate in DebtorReport, so binding code
        /// must allow for a null paid-up date.
        /// </summary>
        public DateTime? PaidUpDate { get; set; }
    }

    public class GetEarlySettleClientsRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class GetEarlySettleClientsResponse
    {
        public List<EarlySettleClients> earlySettleClients { get; set; } = new List<EarlySettleClients>();
    }

    /// <summary>
    /// An agreement paid up in the period before its final instalment date.
    /// </summary>
    public class EarlySettleClients
    {
        public int LayById { get; set; }
        public string AgreementNumber { get; set; }
        public string Branch { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public string SurName { get; set; }
        public string IDNumber { get; set; }
        public string CellPhone { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>
        /// All three dates are nullable, so grids and reports must cope with an empty create, final
        /// or settle date.
        /// </summary>
        public DateTime? CreateDate { get; set; }
        public DateTime? FinalDate { get; set; }
        public DateTime? SettleDate { get; set; }
        public int Terms { get; set; }
        /// <summary>
        /// TermsPaid is a double here but an int in DebtorReport and AgreementsToPayReport. Copying
        /// between these classes needs an explicit cast, which drops any fraction.
        /// </summary>
        public double TermsPaid { get; set; }
        public double AmountRepayable { get; set; }
        public double TotalPaid { get; set; }
        public double DiscountAmount { get; set; }
    }

    public class GetDebtorsNonPaymentReportRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        public int DealerID { get; set; }
        /// <summary>
        /// A count of whole days, the same unit as DaysSinceLastPayment on each returned row.
        /// </summary>
        public int DaysOutstanding { get; set; }
    }

    public class GetDebtorsNonPaymentReportResponse
    {
        /// <summary>
        /// Declared as the derived DebtorNonPaymentReport, so each row already has Selected and
        /// ReconBalance for the recon screen.
        /// </summary>
        public List<DebtorNonPaymentReport> debtorReports { get; set; } = new List<DebtorNonPaymentReport>();
    }

    /// <summary>
    /// The debtor columns shared by the debtor reports; each is computed from the agreement and
    /// the payments made on it (debit order, bank statement and branch).
    /// </summary>
    public class DebtorReport
    {
        public string Branch { get; set; }
        public int LayById { get; set; }
        public string AgreementNumber { get; set; }
        public string CustomerNumber { get; set; }
        /// <summary>
        /// TransactionDate, FirstPaymentDate and LastPaymentDate are non-nullable. An unset one
        /// reads DateTime.MinValue rather than blank.
        /// </summary>
        public DateTime TransactionDate { get; set; }
        public string ContractStatus { get; set; }
        public double DealerAmount { get; set; }
        public double Value { get; set; }
        public double Installment { get; set; }
        /// <summary>
        /// Term counts are int in this class, while amounts are double.
        /// </summary>
        public int Terms { get; set; }
        public string PaymentMethod { get; set; }
        public DateTime FirstPaymentDate { get; set; }
        public string BranchPaid { get; set; }
        public double PeriodDO { get; set; }
        public string DOStatus { get; set; }
        public double PeriodBS { get; set; }
        public double PeriodBranch { get; set; }
        public double TotalDO { get; set; }
        public double TotalBS { get; set; }
        public double TotalBranch { get; set; }
        public int TermsPaid { get; set; }
        public int TermsOuts { get; set; }
        public double TotalPaid { get; set; }
        public double Balance { get; set; }
        public string ActionRequired { get; set; }
        public DateTime LastPaymentDate { get; set; }
        public int DaysSinceLastPayment { get; set; }
    }

    /// <summary>
    /// A debtor with no payment for DaysOutstanding days. Selected and ReconBalance are set by the
    /// non-payment recon screen.
    /// </summary>
    public class DebtorNonPaymentReport : DebtorReport
    {
        /// <summary>
        /// These default to false and 0 until the recon screen sets them.
        /// </summary>
        public bool Selected { get; set; }
        public double ReconBalance { get; set; }
    }

    public class GetDebtorsReportRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        /// <summary>
        /// AllBranches and DealerID arrive together. The class does not make one override the
        /// other, so the serving code decides which applies.
        /// </summary>
        public bool AllBranches { get; set; }
        public int DealerID { get; set; }
        public bool ActiveOnly { get; set; }
    }

    public class GetDebtorsReportResponse
    {
        /// <summary>
        /// Typed as the base DebtorReport, so a row here carries neither the recon fields nor the
        /// aged debtor's ID number, dealer and firearms.
        /// </summary>
        public List<DebtorReport> debtorReports { get; set; } = new List<DebtorReport>();
    }

    public class GetAgedDebtorsReportRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class GetAgedDebtorsReportResponse
    {
        public List<AgedDebtorReport> agedDebtorReports { get; set; } = new List<AgedDebtorReport>();
    }

    /// <summary>
    /// A debtor with the client's ID number, the dealer and the firearms of the agreement.
    /// </summary>
    public class AgedDebtorReport : DebtorReport
    {
        public string CustomerIDNumber { get; set; }
        /// <summary>
        /// DealerId appears only on the aged row; DebtorReport itself holds the branch name but no
        /// dealer id.
        /// </summary>
        public int DealerId { get; set; }
        /// <summary>
        /// Initialised empty, so an aged debtor with no firearm assets still has a list to bind to
        /// and count.
        /// </summary>
        public List<AgedDebtorFirearm> firearms { get; set; } = new List<AgedDebtorFirearm>();
    }

    /// <summary>
    /// A firearm asset of an aged debtor's agreement; AtBranch and LicenseStatus are filled by the
    /// status check of ctrlDebtorsAgedWithFA.
    /// </summary>
    public class AgedDebtorFirearm
    {
        public int AssetId { get; set; }
        public string SerialNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Before the status check runs, these read false and null, their language defaults.
        /// </summary>
        public bool AtBranch { get; set; }
        public string LicenseStatus { get; set; }
    }

    public class GetDebtorsByDateReportRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class GetDebtorsByDateReportResponse
    {
        public List<DebtorByDateReport> debtorByDateReports { get; set; } = new List<DebtorByDateReport>();
    }

    /// <summary>
    /// A narrower debtor row of its own, not derived from DebtorReport, so a column added there
    /// does not appear here.
    /// </summary>
    public class DebtorByDateReport
    {
        public int LayById { get; set; }
        public string AgreementNumber { get; set; }
        public DateTime TransactionDate { get; set; }
        public string ContractStatus { get; set; }
        public double DealerAmount { get; set; }
        public double Value { get; set; }
        public string BranchPaid { get; set; }
        public double TotalPaid { get; set; }
        public double Balance { get; set; }
    }

    public class GetActiveContratSummaryRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        /// <summary>
        /// The same AllBranches and DealerID pair as GetDebtorsReportRequest, but without a date
        /// range.
        /// </summary>
        public bool AllBranches { get; set; }
        public int DealerID { get; set; }
    }

    public class GetActiveContratSummaryResponse
    {
        public List<ActiveContratSummary> activeContratSummaries { get; set; } = new List<ActiveContratSummary>();
    }

    /// <summary>
    /// Active agreements of one branch and payment method, summed.
    /// </summary>
    public class ActiveContratSummary
    {
        public string Branch { get; set; }
        /// <summary>
        /// PaymentMethod is text here, whereas GetLayByListRequest sends a
        /// clsAgreements.PaymentMethod value, so grouping or matching by it compares strings.
        /// </summary>
        public string PaymentMethod { get; set; }
        /// <summary>
        /// A whole count of agreements; the other figures are double sums over the same agreements.
        /// </summary>
        public int Count { get; set; }
        public double Value { get; set; }
        public double DealerAmount { get; set; }
        public double Installment { get; set; }
        /// <summary>
        /// Balance is its own column beside TotalPaid; nothing here derives one from the other.
        /// </summary>
        public double TotalPaid { get; set; }
        public double Balance { get; set; }
    }

    public class GetAgreementsToPayRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        /// <summary>
        /// ByDate and UnPaid are plain flags that default to false. The class does not tie DateFrom
        /// and DateTo to ByDate.
        /// </summary>
        public bool ByDate { get; set; }
        public bool AllBranches { get; set; }
        public int DealerID { get; set; }
        public bool UnPaid { get; set; }
    }

    public class GetAgreementsToPayResponse
    {
        public List<AgreementsToPayReport> agreementsToPayReports { get; set; } = new List<AgreementsToPayReport>();
    }

    /// <summary>
    /// Like DebtorByDateReport, this is a separate class that repeats columns of DebtorReport,
    /// including the int TermsPaid and TermsOuts.
    /// </summary>
    public class AgreementsToPayReport
    {
        public string Branch { get; set; }
        public int LayById { get; set; }
        public string AgreementNumber { get; set; }
        public DateTime TransactionDate { get; set; }
        public string ContractStatus { get; set; }
        public double DealerAmount { get; set; }
        public double Value { get; set; }
        public int Terms { get; set; }
        public string PaymentMethod { get; set; }
        public string BranchPaid { get; set; }
        public double TotalDO { get; set; }
        public double TotalBS { get; set; }
        public double TotalBranch { get; set; }
        public int TermsPaid { get; set; }
        public int TermsOuts { get; set; }
        public double TotalPaid { get; set; }
        public double Balance { get; set; }
    }

    public class GetDealerStatsReportRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class GetDealerStatsReportResponse
    {
        /// <summary>
        /// The list is named for branches while the request is named for dealers; each row holds
        /// both the Branch name and the DealerId.
        /// </summary>
        public List<BranchStatsReport> branchStatsReports { get; set; } = new List<BranchStatsReport>();
    }

    /// <summary>
    /// The agreements of one dealer created in the period, counted and summed.
    /// </summary>
    public class BranchStatsReport
    {
        public string Branch { get; set; }
        public int DealerId { get; set; }
        /// <summary>
        /// Agreement counts are int and money figures are double; AvgMarkup is also a double.
        /// </summary>
        public int AgreementCount { get; set; }
        public int AgreementThree { get; set; }
        public int AgreementSix { get; set; }
        public int AgreementTwelve { get; set; }
        public int AgreementCancelled { get; set; }
        public int AgreementSettled { get; set; }
        public int AgreementActive { get; set; }
        public double InvoiceAmount { get; set; }
        public double Deposito { get; set; }
        public double DealerAmount { get; set; }
        public double LayByAmount { get; set; }
        public double BonusPayable { get; set; }
        public double BonusPaid { get; set; }
        public double AvgMarkup { get; set; }
    }
}
