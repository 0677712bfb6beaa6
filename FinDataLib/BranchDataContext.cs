/*
 * A dealer's branch database; the connection string comes from
 * FINDataContext.GetBranchConnectionString(dealer's BranchDatabase).
 */
namespace FinDataLib
{
    public class BranchDataContext : DataContextBase
    {
        public BranchDataContext(string connectionString) : base(connectionString)
        {
        }

        public Table<InventorySerialNumber> InventorySerialNumbers => GetTable<InventorySerialNumber>();
        public Table<DebtorJournal> DebtorJournals => GetTable<DebtorJournal>();
    }
}
