/*
 * Requests, responses and rows of the VAT reports that the API serves (RestService.RequesVATReport,
 * RequesVATPaidReport, RequesVATPayableReport) and the VAT-paid rows that FinAdmin.clsVATReport
 * builds from the local agreements.
 */
using System;
using System.Collections.Generic;

namespace RestClasses
{
    /// <summary>
    /// Newtonsoft serializes these properties under their own names, so renaming one changes the
    /// JSON the API receives.
    /// </summary>
    public class GetVATReportRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        public bool ByDate { get; set; }
        /// <summary>
        /// DateFrom and DateTo are non-nullable, so they are always sent; if left unset they go out
        /// as DateTime.MinValue.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        /// <summary>
        /// All, Paid and UnPaid are independent bools; nothing in this class keeps more than one
        /// from being true.
        /// </summary>
        public bool All { get; set; }
        public bool Paid { get; set; }
        public bool UnPaid { get; set; }
    }

    public class GetVATReportResponse
    {
        /// <summary>
        /// Starting with an empty list means a response that lacks this property still gives
        /// callers a list to enumerate rather than null.
        /// </summary>
        public List<VATReport> vATReports { get; set; } = new List<VATReport>();
    }

    public class GetVATPaidReportRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        /// <summary>
        /// Unlike GetVATReportRequest, this request carries no dates or paid filters, only the
        /// reference number.
        /// </summary>
        public string ReferenceNumber { get; set; }
    }

    public class GetVATPaidReportResponse
    {
        public List<VATReport> vATReports { get; set; } = new List<VATReport>();
    }

    public class GetVATPayableRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        public bool VatPaid { get; set; }
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// DateFrom is nullable while DateTo is not; an unset DateFrom is sent as JSON null.
        /// </summary>
        public DateTime? DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    public class GetVATPayableResponse
    {
        /// <summary>
        /// Initialized empty for the same reason as GetVATReportResponse's list.
        /// </summary>
        public List<VATPayableReport> vATPayableReports { get; set; } = new List<VATPayableReport>();
    }

    /// <summary>
    /// One agreement of the VAT report (ctrlVAT's "VAT Report" grid and rptVATReport).
    /// </summary>
    public class VATReport
    {
        public int LayById { get; set; }
        public string Name { get; set; }
        public string SurName { get; set; }
        public string IDNumber { get; set; }
        /// <summary>
        /// The four dates are nullable, so grids and reports bound to them must allow empty cells.
        /// </summary>
        public DateTime? CreateDate { get; set; }
        public DateTime? FirstDate { get; set; }
        public DateTime? FinalDate { get; set; }
        public DateTime? PaidUpDate { get; set; }
        public string PFInvoiceNumber { get; set; }
        public string AgreementNumber { get; set; }
        public int Terms { get; set; }
        public double TermsPaid { get; set; }
        public double InvoiceAmountPF { get; set; }
        public double VATPF { get; set; }
        public double VATPayable { get; set; }
        public double PFProfitExcl { get; set; }
        public double PFProfitIncl { get; set; }
        public bool Paid { get; set; }
    }

    /// <summary>
    /// One agreement whose VAT is payable (ctrlVAT's payable grid, ticked and posted by LayById).
    /// </summary>
    public class VATPayableReport
    {
        public int LayById { get; set; }
        public string AgreementNumber { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? FinalDate { get; set; }
        public DateTime? PaidUpDate { get; set; }
        public int Terms { get; set; }
        public double TermsPaid { get; set; }
        public double VATPayable { get; set; }
    }

    /// <summary>
    /// One row of rptVATPaidReport, filled from the local agreement by clsVATReport.GetVatPaidReport.
    /// </summary>
    public class VATPaidReport
    {
        /// <summary>
        /// No request or response in this file carries this class, and it has no LayById, so rows
        /// are told apart only by AgreementNumber.
        /// </summary>
        public string AgreementNumber { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? FirstDate { get; set; }
        public DateTime? FinalDate { get; set; }
        public string IDNumber { get; set; }
        public string Name { get; set; }
        public string SurName { get; set; }
        public string PFInvoiceNumber { get; set; }
        public int Terms { get; set; }
        public double VATPayable { get; set; }
    }
}
