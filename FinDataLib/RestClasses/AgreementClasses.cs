/*
 * Requests and responses about one agreement or the agreement list that the API serves: the
 * settlement figures, the statement (an MHT document) and the agreement lookup list.
 */
using FinDataLib;
using System.Collections.Generic;

namespace RestClasses
{
    public enum CallStatusFlag
    {
        Success,
        Failed
    }

    public class GetLayBySettlementRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        public int LayById { get; set; }
    }

    public class GetLayBySettlementResponse
    {
        public LayBySettlement layBySettlement { get; set; }
    }

    /// <summary>
    /// What settles an agreement today ("Payment Status" on ctrlAgreement).
    /// </summary>
    public class LayBySettlement
    {
        public int LayById { get; set; }
        public double TermsToPay { get; set; }
        public double TermsPaid { get; set; }
        public double PaidInFullTerms { get; set; }
        public double TotalRepay { get; set; }
        public double Penalties { get; set; }
        public double Moolah { get; set; }
        public double Discount { get; set; }
        public double CapitalOutstanding { get; set; }
    }

    public class GetLayByStatementRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        public int LayById { get; set; }
    }

    public class GetLayByStatementResponse
    {
        /// <summary>
        /// The statement as an MHT (MIME HTML) document.
        /// </summary>
        public byte[] statement { get; set; }
    }

    public class GetLayByListRequest
    {
        public string ApiKey { get; set; }
        public string ByUser { get; set; }
        public bool AllBranchFilter { get; set; }
        public int DealerID { get; set; }
        public int LastLayById { get; set; }
        public clsAgreements.PaymentMethod paymentMethod { get; set; }
        public int StatusFilter { get; set; }
        public clsAgreements.CTerms Terms { get; set; }
    }

    public class GetLayByListResponse
    {
        public CallStatusFlag CallStatusFlag { get; set; }
        public List<clsAgreements.AgreementLookupList> agreementLookups { get; set; } = new List<clsAgreements.AgreementLookupList>();
    }
}
