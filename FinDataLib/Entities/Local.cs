/*
 * Local cache database: one row per agreement, for the agreement lists.
 */
using LinqToDB.Mapping;

namespace FinDataLib
{
    /// <summary>
    /// AgreementStatus and PaymentMethod hold clsAgreements.AgreementStatus and PaymentMethod
    /// codes; Terms holds 3, 6 or 12.
    /// </summary>
    [Table("LBLookup")]
    public class LBLookup : Entity
    {
        [Column, PrimaryKey] public int LayById { get; set; }
        [Column] public int DealerId { get; set; }
        [Column] public string AgreementNumber { get; set; }
        [Column] public string ClientSurname { get; set; }
        [Column] public string ClientID { get; set; }
        [Column] public string ClientCell { get; set; }
        [Column] public int AgreementStatus { get; set; }
        [Column] public int PaymentMethod { get; set; }
        [Column] public int Terms { get; set; }
    }
}
