/*
 * Dealer payments: the rows of the Excel payment importer (this file); the branch recon members
 * are added in another part of this partial class.
 */
using System;

namespace FinDataLib.Classes
{
    public static partial class clsDealerPayments
    {
        /// <summary>
        /// A contract payment row read from a spreadsheet, before it is stored as the entity
        /// FinDataLib.ContractPaymentImport (same property names, so one grid shows both).
        /// </summary>
        public class ContractPaymentImport
        {
            public int LayById { get; set; }
            public string Dealer { get; set; }
            public DateTime TransactionDate { get; set; }
            public string ClientID { get; set; }
            public double PaymentAmount { get; set; }
            public bool IsPaid { get; set; }
            public DateTime PaymentDate { get; set; }
            public string PaymentMethod { get; set; }
            public string PaymentRef { get; set; }
            public bool IsDuplicate { get; set; }
            public bool IsContractPaid { get; set; }
            public bool IsContractCancelled { get; set; }
        }
    }
}
