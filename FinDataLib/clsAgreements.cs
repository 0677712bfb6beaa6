/*
 * Agreement look-ups and the codes that agreements carry. An enum's values are the codes stored
 * in the database (LayByAgreement.LayByStatusId and InstalmentMethod, LBLookup.AgreementStatus
 * and PaymentMethod) and also the positions at which the lookups list them, so they run 0, 1, 2...
 * in declaration order. The static methods are in the other clsAgreements.*.cs parts.
 */
namespace FinDataLib
{
    public static partial class clsAgreements
    {
        /// <summary>
        /// An agreement's status. All (15) is no status: as a filter it keeps every status.
        /// </summary>
        public enum AgreementStatus
        {
            Pending = 0,
            Active = 1,
            DebitOrderActive = 2,
            Settled = 3,
            Cancelled = 4,
            ItemReleased = 5,
            PreReleased = 6,
            InteconContract = 7,
            NonPayment = 8,
            Suspended = 9,
            Disputed = 10,
            Incomplete = 11,
            Refunded = 12,
            LegalHandover = 13,
            WrittenOff = 14,
            All = 15
        }

        /// <summary>
        /// The statuses of agreements no longer running (all others are active): Pending, Settled,
        /// Cancelled, ItemReleased, Refunded and WrittenOff.
        /// </summary>
        public static readonly int[] InactiveStatuses =
        {
            (int)AgreementStatus.Pending, (int)AgreementStatus.Settled, (int)AgreementStatus.Cancelled,
            (int)AgreementStatus.ItemReleased, (int)AgreementStatus.Refunded, (int)AgreementStatus.WrittenOff
        };

        /// <summary>
        /// How the client pays the instalments. All is no method: as a filter it keeps every one.
        /// </summary>
        public enum PaymentMethod
        {
            Cash = 0,
            Card = 1,
            Transfer = 2,
            Cheque = 3,
            Debit_Order = 4,
            All = 5
        }

        /// <summary>
        /// A terms filter: 3, 6 or 12 months, or All.
        /// </summary>
        public enum CTerms
        {
            All = 0,
            ThreeMonthTerms = 1,
            SixMonthTerms = 2,
            TwelveMonthTerms = 3
        }

        /// <summary>
        /// Which bank statement lines a list shows.
        /// </summary>
        public enum BSFilterOption
        {
            All = 0,
            Credits = 1,
            Debits = 2
        }

        /// <summary>
        /// One row of the agreement lists (the local cache's LBLookup and the API's list).
        /// </summary>
        public class AgreementLookupList
        {
            public int LayById { get; set; }
            public int DealerID { get; set; }
            public string AgreementNumber { get; set; }
            public string ClientSurname { get; set; }
            public string ClientID { get; set; }
            public string ClientCell { get; set; }
            public int AgreementStatus { get; set; }
            public int PaymentMethod { get; set; }
            public int Terms { get; set; }
        }
    }
}
