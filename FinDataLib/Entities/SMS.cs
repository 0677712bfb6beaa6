/*
 * Central database: the SMSes sent to agreements' clients (FinSMS.frmSendSMS), for their history.
 */
using LinqToDB.Mapping;
using System;

namespace FinDataLib
{
    [Table("SMSMessages")]
    public class SMSMessage : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public int LayById { get; set; }
        [Column] public string CellNumber { get; set; }
        [Column] public string Message { get; set; }
        [Column] public DateTime SentDate { get; set; }
        [Column] public string ByUser { get; set; }
    }
}
