/*
 * The test databases (fin_test_central, fin_test_local; made by `bash db/setup.sh --test`) as the
 * tests use them: each test empties the tables it uses and inserts its own rows. Tests that touch
 * the databases join the "Database" collection so they run one at a time.
 */
using FinDataLib;
using Xunit;

namespace FinAdmin.Tests
{
    [CollectionDefinition("Database")]
    public class DatabaseCollection
    {
    }

    internal static class TestDb
    {
        /// <summary>
        /// Deletes every row of the named central tables.
        /// </summary>
        public static void Empty(params string[] tables)
        {
            using (FINDataContext db = new FINDataContext())
            {
                EmptyIn(db, tables);
            }
        }

        /// <summary>
        /// Deletes every row of the named tables of the local cache database.
        /// </summary>
        public static void EmptyLocal(params string[] tables)
        {
            using (LBLocalDataContext db = new LBLocalDataContext())
            {
                EmptyIn(db, tables);
            }
        }

        /// <summary>
        /// Inserts the rows (LBLookup rows into the local cache, others into the central database)
        /// and returns them with their new keys.
        /// </summary>
        public static T[] Insert<T>(params T[] rows) where T : Entity
        {
            using (DataContextBase db = typeof(T) == typeof(LBLookup) ? (DataContextBase)new LBLocalDataContext() : new FINDataContext())
            {
                db.GetTable<T>().InsertAllOnSubmit(rows);
                db.SubmitChanges();
            }
            return rows;
        }

        static void EmptyIn(DataContextBase db, string[] tables)
        {
            foreach (string table in tables)
            {
                db.ExecuteCommand("DELETE FROM `" + table + "`");
            }
        }
    }
}
