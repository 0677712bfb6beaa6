/*
 * One bank statement read from an OFX file: the file's header, the account, the period the
 * statement covers (BANKTRANLIST DTSTART and DTEND) and its transactions in file order.
 */
using System;
using System.Collections.Generic;

namespace FinAdmin.OFXEntities
{
    public class Extract
    {
        /// <summary>
        /// The banks offered in the import screen's bank combo.
        /// </summary>
        public enum BankList
        {
            FNB,
            ABSA,
            Nedbank,
            StandardBank,
            Capitec,
            Other,
        }

        public HeaderExtract Header { get; set; }

        public BankAccount BankAccount { get; set; }

        public DateTime InitialDate { get; set; }

        public DateTime FinalDate { get; set; }

        public List<Transaction> Transactions { get; set; } = new List<Transaction>();
    }
}
