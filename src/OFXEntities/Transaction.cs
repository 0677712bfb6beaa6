/*
 * One statement line, from STMTTRN: DTPOSTED, TRNAMT (signed: money in is positive, money
 * out is negative), FITID (the bank's id for the line) and NAME and MEMO as the description.
 */
using System;

namespace FinAdmin.OFXEntities
{
    public class Transaction
    {
        public DateTime Date { get; set; }

        public double TransactionValue { get; set; }

        public string Id { get; set; }

        public string Description { get; set; }
    }
}
