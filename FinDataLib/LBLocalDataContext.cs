/*
 * The local agreement cache database, by the connection string "LBLocal" of the config file.
 */
namespace FinDataLib
{
    public class LBLocalDataContext : DataContextBase
    {
        public LBLocalDataContext() : base(ConfigConnectionString("LBLocal"))
        {
        }

        public Table<LBLookup> LBLookups => GetTable<LBLookup>();
    }
}
