/*
 * A dealer's branch database: its serialised stock and its debtor journals.
 */
using LinqToDB.Mapping;
using System;

namespace FinDataLib
{
    [Table("InventorySerialNumbers")]
    public class InventorySerialNumber : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public string InvoiceNumber { get; set; }
        [Column] public string SerialNumber { get; set; }
        [Column] public string AlternateSerialNumber { get; set; }
        [Column] public bool? Dispatched { get; set; }
        [Column] public DateTime? DispatchDate { get; set; }
    }

    /// <summary>
    /// A journal line on a debtor account of the branch (a customer's, or the dealer's lay-by
    /// debtor account, by CustomerNumber).
    /// </summary>
    [Table("DebtorJournal")]
    public class DebtorJournal : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public string CustomerNumber { get; set; }
        [Column] public int LayByID { get; set; }
        [Column] public DateTime JournalDate { get; set; }
        [Column] public string Reference { get; set; }
        [Column] public string Description { get; set; }
        [Column] public double Debit { get; set; }
        [Column] public double Credit { get; set; }
        [Column] public string ByUser { get; set; }
    }
}
