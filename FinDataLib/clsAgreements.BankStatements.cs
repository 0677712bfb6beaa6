/*
 * Bank statement lines and their mappings, as the bank statement mapping screen reads them. A
 * mapping (BSMapping) is an agreement's (EntityNumber the agreement number) or a dealer's ("D" +
 * dealer id); its lines (BSMappingLine) are texts that, found in a statement line's description, map
 * the statement line to it. CDG is the kind of line a mapping is for: "D" deposits (credits), "C"
 * debits, "G" general. The lists keep their context undisposed, so the rows' associations
 * (BSMapping, BSMappingLines, BankAccount) still load when a grid reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FinDataLib
{
    public static partial class clsAgreements
    {
        /// <summary>
        /// The account's lines dated from dateFrom to the end of dateTo: credits (Credit > 0), debits
        /// (Debit > 0) or all, by date.
        /// </summary>
        public static List<BankStatement> LoadFilteredBankStatement(DateTime dateFrom, DateTime dateTo, int accountID, BSFilterOption option)
        {
            DateTime from = dateFrom.Date;
            DateTime to = dateTo.Date.AddDays(1);
            FINDataContext db = new FINDataContext();
            var lines = db.BankStatements.Where(x => x.AccountID == accountID && x.TransactionDate >= from && x.TransactionDate < to);
            switch (option)
            {
                case BSFilterOption.Credits:
                    lines = lines.Where(x => x.Credit > 0);
                    break;
                case BSFilterOption.Debits:
                    lines = lines.Where(x => x.Debit > 0);
                    break;
            }
            return lines.OrderBy(x => x.TransactionDate).ThenBy(x => x.ID).ToList();
        }

        /// <summary>
        /// Every mapping, by CDG and description.
        /// </summary>
        public static List<BSMapping> LoadMappings()
        {
            FINDataContext db = new FINDataContext();
            return db.BSMappings.OrderBy(x => x.CDG).ThenBy(x => x.Description).ToList();
        }

        /// <summary>
        /// Makes the agreement's client mapping when it has none: a "D" mapping named after the
        /// client's surname, with one line, the agreement number, so that deposits whose description
        /// holds the number map to it. True when it was made.
        /// </summary>
        public static bool CreateClientMapping(string agreementNumber, string clientSurname)
        {
            if (string.IsNullOrWhiteSpace(agreementNumber))
            {
                return false;
            }
            string number = agreementNumber.Trim();
            using (FINDataContext db = new FINDataContext())
            {
                if (db.BSMappings.Any(x => x.EntityNumber == number))
                {
                    return false;
                }
                BSMapping mapping = new BSMapping
                {
                    Description = clientSurname,
                    CDG = "D",
                    EntityNumber = number,
                    AutoFindString = number
                };
                db.BSMappings.InsertOnSubmit(mapping);
                db.SubmitChanges();
                db.BSMappingLines.InsertOnSubmit(new BSMappingLine { MappingID = mapping.ID, Description = number });
                db.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// The lines of every mapping of that CDG.
        /// </summary>
        public static List<BSMappingLine> LoadAllMappingsLines(string cdg)
        {
            FINDataContext db = new FINDataContext();
            return (from line in db.BSMappingLines
                    join mapping in db.BSMappings on line.MappingID equals mapping.ID
                    where mapping.CDG == cdg && line.Description != null && line.Description != ""
                    orderby line.ID
                    select line).ToList();
        }

        /// <summary>
        /// The LayById of the agreement with that number; 0 when there is none.
        /// </summary>
        public static int GetLayByID(string agreementNumber)
        {
            using (FINDataContext db = new FINDataContext())
            {
                return db.LayByAgreements.Where(x => x.AgreementNumber == agreementNumber).Select(x => x.LayById).FirstOrDefault();
            }
        }

        /// <summary>
        /// The dealer of the agreement with that number; 0 when there is none.
        /// </summary>
        public static int GetLayByDealerID(string agreementNumber)
        {
            using (FINDataContext db = new FINDataContext())
            {
                return db.LayByAgreements.Where(x => x.AgreementNumber == agreementNumber).Select(x => x.DealerId).FirstOrDefault();
            }
        }
    }
}
