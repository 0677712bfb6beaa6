/*
 * A dealer's branch database (DealerInfo.BranchDatabase, on the central database's server): whether
 * it can be reached, its firearm stock, its debtor journals, and the additional bonus journals that
 * are posted to it and to the central DealerJournal.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace FinDataLib
{
    public static class clsBranchTransactions
    {
        /// <summary>
        /// A debtor journal line of the branch with the account's balance after it.
        /// </summary>
        public class DebtorJournalLine
        {
            public DateTime JournalDate { get; set; }
            public string CustomerNumber { get; set; }
            public int LayByID { get; set; }
            public string Reference { get; set; }
            public string Description { get; set; }
            public double Debit { get; set; }
            public double Credit { get; set; }
            public double Balance { get; set; }
            public string ByUser { get; set; }
        }

        /// <summary>
        /// The connection string of the dealer's branch database ("" when the dealer names none);
        /// connected tells whether that database opens now.
        /// </summary>
        public static string GetConnectionString(int dealerId, ref bool connected)
        {
            connected = false;
            string branchDatabase;
            using (FINDataContext XDB = new FINDataContext())
            {
                branchDatabase = XDB.DealerInfos.Where(x => x.DealerId == dealerId).Select(x => x.BranchDatabase).FirstOrDefault();
            }
            if (string.IsNullOrEmpty(branchDatabase))
            {
                return "";
            }
            string connectionString = FINDataContext.GetBranchConnectionString(branchDatabase);
            try
            {
                using (BranchDataContext BDB = new BranchDataContext(connectionString))
                {
                    BDB.Connection.Open();
                }
                connected = true;
            }
            catch (DbException)
            {
            }
            return connectionString;
        }

        /// <summary>
        /// The branch's stock record of the firearm with that serial (or alternate serial) number on
        /// the agreement's invoice (invoiceNumber is the agreement's InvoiceNumber at the branch);
        /// null when there is none or the branch cannot be reached.
        /// </summary>
        public static InventorySerialNumber GetFirearmStatus(int dealerId, string invoiceNumber, string serial)
        {
            bool connected = false;
            string connectionString = GetConnectionString(dealerId, ref connected);
            if (!connected)
            {
                return null;
            }
            using (BranchDataContext BDB = new BranchDataContext(connectionString) { ObjectTrackingEnabled = false })
            {
                return BDB.InventorySerialNumbers
                    .Where(x => x.InvoiceNumber == invoiceNumber && (x.SerialNumber == serial || x.AlternateSerialNumber == serial))
                    .OrderByDescending(x => x.ID)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// The journals of a debtor account of the dealer's branch, oldest first, with the running
        /// balance (debits less credits). Null when the branch cannot be reached.
        /// </summary>
        public static List<DebtorJournalLine> GetDebtorJournals(int dealerId, string customerNumber)
        {
            bool connected = false;
            string connectionString = GetConnectionString(dealerId, ref connected);
            if (!connected)
            {
                return null;
            }
            List<DebtorJournal> journals;
            using (BranchDataContext BDB = new BranchDataContext(connectionString) { ObjectTrackingEnabled = false })
            {
                journals = BDB.DebtorJournals
                    .Where(x => x.CustomerNumber == customerNumber)
                    .OrderBy(x => x.JournalDate).ThenBy(x => x.ID)
                    .ToList();
            }
            double balance = 0;
            List<DebtorJournalLine> lines = new List<DebtorJournalLine>();
            foreach (DebtorJournal item in journals)
            {
                balance = Math.Round(balance + item.Debit - item.Credit, 2);
                lines.Add(new DebtorJournalLine
                {
                    JournalDate = item.JournalDate,
                    CustomerNumber = item.CustomerNumber,
                    LayByID = item.LayByID,
                    Reference = item.Reference,
                    Description = item.Description,
                    Debit = item.Debit,
                    Credit = item.Credit,
                    Balance = balance,
                    ByUser = item.ByUser
                });
            }
            return lines;
        }

        /// <summary>
        /// Posts an additional bonus on the agreement: at the branch, the client's account is
        /// credited and the dealer's QuaraRio lay-by debtor account debited; centrally a "Lay-by
        /// Bonus" dealer journal credits the dealer with it, and the agreement's BonusAmount becomes
        /// totalBonus. False (nothing posted) when the branch cannot be reached.
        /// </summary>
        public static bool CreateAdditionalBranchBonusJournals(int dealerId, LayByAgreement layByAgreement, double additionalBonus, double totalBonus)
        {
            bool connected = false;
            string connectionString = GetConnectionString(dealerId, ref connected);
            if (!connected)
            {
                return false;
            }
            DateTime now = DateTime.Now;
            string description = "Additional Bonus (Total Bonus " + totalBonus.ToString("N2") + ")";
            using (BranchDataContext BDB = new BranchDataContext(connectionString))
            {
                BDB.DebtorJournals.InsertOnSubmit(new DebtorJournal
                {
                    CustomerNumber = layByAgreement.CustomerNumber,
                    LayByID = layByAgreement.LayById,
                    JournalDate = now,
                    Reference = layByAgreement.AgreementNumber,
                    Description = description,
                    Credit = additionalBonus,
                    ByUser = PubClass.UserName
                });
                BDB.DebtorJournals.InsertOnSubmit(new DebtorJournal
                {
                    CustomerNumber = clsDealers.GetDealerDebtorsNumber(dealerId),
                    LayByID = layByAgreement.LayById,
                    JournalDate = now,
                    Reference = layByAgreement.AgreementNumber,
                    Description = description,
                    Debit = additionalBonus,
                    ByUser = PubClass.UserName
                });
                BDB.SubmitChanges();
            }
            using (FINDataContext XDB = new FINDataContext())
            {
                XDB.DealerJournals.InsertOnSubmit(new DealerJournal
                {
                    DealerID = dealerId,
                    LayByID = layByAgreement.LayById,
                    JournalDate = now,
                    Reference = layByAgreement.AgreementNumber,
                    Credit = additionalBonus,
                    JournalType = "Lay-by Bonus",
                    PaymentRef = "NA",
                    ByUser = PubClass.UserName
                });
                XDB.SubmitChanges();
                XDB.ExecuteCommand("UPDATE LayByAgreement SET BonusAmount = {0} WHERE LayById = {1}", totalBonus, layByAgreement.LayById);
            }
            layByAgreement.BonusAmount = totalBonus;
            return true;
        }
    }
}
