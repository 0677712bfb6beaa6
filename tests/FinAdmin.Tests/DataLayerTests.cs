/*
 * Tests the local lookup-table queries and updates, the task query and the main data context
 * against the shared test database. Each test first empties its tables through TestDb, then seeds
 * rows, calls clsLocalDB, clsTasks or a context, and reads the result back through a fresh
 * context. The lookup seed rows feed both the database query and the in-memory filter, so one
 * expected string checks that the two paths agree. Being in the "Database" collection, these tests
 * do not run in parallel with the other classes that share that database.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using FinDataLib;
using Xunit;
using static FinDataLib.clsAgreements;

namespace FinAdmin.Tests
{
    [Collection("Database")]
    public class DataLayerTests
    {
        // LayById, DealerId, AgreementNumber, AgreementStatus, PaymentMethod, Terms.
        static List<LBLookup> Lookups()
        {
            // Four rows with two dealers, statuses 1 and 3, three payment methods and terms of 3,
            // 6 and 12. They are inserted in LayById order, but their agreement numbers are not in
            // that order, so sorting by number can be told apart from insertion order.
            return new List<LBLookup>
            {
                Lookup(1, 1, "LB3003", 1, PaymentMethod.Debit_Order, 3),
                Lookup(2, 2, "LB3001", 3, PaymentMethod.Cash, 6),
                Lookup(3, 1, "LB3002", 1, PaymentMethod.Card, 12),
                Lookup(4, 2, "LB3004", 1, PaymentMethod.Debit_Order, 12)
            };
        }

        /// <summary>
        /// The client fields are derived from layById: layById 2 gives surname "Surname2", ID "ID2"
        /// and cell "0820000002", which LookupListCarriesEveryColumn checks.
        /// </summary>
        static LBLookup Lookup(int layById, int dealerId, string number, int status, PaymentMethod method, int terms)
        {
            return new LBLookup
            {
                LayById = layById,
                DealerId = dealerId,
                AgreementNumber = number,
                ClientSurname = "Surname" + layById,
                ClientID = "ID" + layById,
                ClientCell = "082000000" + layById,
                AgreementStatus = status,
                PaymentMethod = (int)method,
                Terms = terms
            };
        }

        static string Numbers(IEnumerable<AgreementLookupList> list)
        {
            // Joins in the list's own order, so an expected string checks the order as well as
            // which numbers come back.
            return string.Join(",", list.Select(x => x.AgreementNumber));
        }

        /// <summary>
        /// Traces: status 1 drops LB3001, the only status-3 row; allBranches false with dealer 1
        /// keeps LB3002 and LB3003; twelve-month terms keep LB3002 and LB3004; the last case asks
        /// for status 1, dealer 2, twelve months and debit order, and only LB3004 meets all four.
        /// </summary>
        [Theory]
        [InlineData(15, true, 0, CTerms.All, PaymentMethod.All, "LB3001,LB3002,LB3003,LB3004")]
        [InlineData(1, true, 0, CTerms.All, PaymentMethod.All, "LB3002,LB3003,LB3004")]
        [InlineData(15, false, 1, CTerms.All, PaymentMethod.All, "LB3002,LB3003")]
        [InlineData(15, true, 0, CTerms.ThreeMonthTerms, PaymentMethod.All, "LB3003")]
        [InlineData(15, true, 0, CTerms.SixMonthTerms, PaymentMethod.All, "LB3001")]
        [InlineData(15, true, 0, CTerms.TwelveMonthTerms, PaymentMethod.All, "LB3002,LB3004")]
        [InlineData(15, true, 0, CTerms.All, PaymentMethod.Debit_Order, "LB3003,LB3004")]
        [InlineData(1, false, 2, CTerms.TwelveMonthTerms, PaymentMethod.Debit_Order, "LB3004")]
        public void LookupListFiltersInTheDatabaseAndInMemory(int status, bool allBranches, int dealerId, CTerms terms, PaymentMethod method, string expected)
        {
            // Clearing the table first keeps rows of an earlier test out of the result.
            TestDb.EmptyLocal("LBLookup");
            TestDb.Insert(Lookups().ToArray());

            // The database result is compared unsorted, so it must come back ordered by agreement
            // number, not in the LayById order of insertion.
            List<AgreementLookupList> fromDb = clsLocalDB.GetAgreementLookupList(status, allBranches, dealerId, terms, method);
            Assert.Equal(expected, Numbers(fromDb));

            // The in-memory filter keeps the input order: the list is given in LayById order.
            List<AgreementLookupList> inMemory = Lookups().Select(x => new AgreementLookupList { LayById = x.LayById, DealerID = x.DealerId, AgreementNumber = x.AgreementNumber, AgreementStatus = x.AgreementStatus, PaymentMethod = x.PaymentMethod, Terms = x.Terms }).ToList();
            // Same filters applied to a list already in memory, rebuilt from the same seed rows.
            List<AgreementLookupList> filtered = clsLocalDB.LoadFilteredList(inMemory, status, allBranches, dealerId, terms, method);
            // Sorting here lets the one expected string serve this path too.
            Assert.Equal(expected, Numbers(filtered.OrderBy(x => x.AgreementNumber)));
            Assert.Equal(filtered.Select(x => x.LayById).OrderBy(x => x), filtered.Select(x => x.LayById));
        }

        [Fact]
        public void LookupListCarriesEveryColumn()
        {
            TestDb.EmptyLocal("LBLookup");
            TestDb.Insert(Lookups().ToArray());

            // With status 15 and no dealer, term or method filter, all four rows return; the first
            // by agreement number is LB3001, the seed row with LayById 2.
            AgreementLookupList row = clsLocalDB.GetAgreementLookupList(15, true, 0, CTerms.All, PaymentMethod.All).First();
            // All nine columns are compared at once, so any missing or swapped column mapping
            // fails here.
            Assert.Equal(new object[] { 2, 2, "LB3001", "Surname2", "ID2", "0820000002", 3, (int)PaymentMethod.Cash, 6 },
                new object[] { row.LayById, row.DealerID, row.AgreementNumber, row.ClientSurname, row.ClientID, row.ClientCell, row.AgreementStatus, row.PaymentMethod, row.Terms });
        }

        [Fact]
        public void ServerListAddsNewRowsAndChangesOnlyMethodAndStatusOfKnownOnes()
        {
            TestDb.EmptyLocal("LBLookup");
            TestDb.Insert(Lookup(1, 1, "LB3003", 1, PaymentMethod.Debit_Order, 3));

            // Same LayById as the seeded row but different in every other field; only its status 4
            // and method Cash may reach the stored row.
            AgreementLookupList known = new AgreementLookupList { LayById = 1, DealerID = 9, AgreementNumber = "X", ClientSurname = "New", ClientID = "N", ClientCell = "N", AgreementStatus = 4, PaymentMethod = (int)PaymentMethod.Cash, Terms = 6 };
            AgreementLookupList added = new AgreementLookupList { LayById = 5, DealerID = 2, AgreementNumber = "LB3005", ClientSurname = "Smith", ClientID = "800101", ClientCell = "0821234567", AgreementStatus = 1, PaymentMethod = (int)PaymentMethod.Card, Terms = 12 };
            // The new row is passed twice; the two rows counted below show that a repeated LayById
            // adds only one row.
            clsLocalDB.UpdateAgreementListFromServer(new List<AgreementLookupList> { known, added, added });

            using (LBLocalDataContext db = new LBLocalDataContext())
            {
                List<LBLookup> rows = db.LBLookups.OrderBy(x => x.LayById).ToList();
                Assert.Equal(2, rows.Count);
                LBLookup first = rows[0];
                // DealerId 1, the number, surname, ID and terms 3 keep their seeded values, while
                // status and method take the server's.
                Assert.Equal(new object[] { 1, "LB3003", "Surname1", "ID1", 3, 4, (int)PaymentMethod.Cash },
                    new object[] { first.DealerId, first.AgreementNumber, first.ClientSurname, first.ClientID, first.Terms, first.AgreementStatus, first.PaymentMethod });
                LBLookup second = rows[1];
                Assert.Equal(new object[] { 5, 2, "LB3005", "Smith", "800101", "0821234567", 1, (int)PaymentMethod.Card, 12 },
                    new object[] { second.LayById, second.DealerId, second.AgreementNumber, second.ClientSurname, second.ClientID, second.ClientCell, second.AgreementStatus, second.PaymentMethod, second.Terms });
            }
        }

        [Fact]
        public void StatusAndFullUpdatesChangeOneRow()
        {
            TestDb.EmptyLocal("LBLookup");
            TestDb.Insert(Lookups().ToArray());

            // Sets status 9 on row 3 only; its Card method must stay.
            clsLocalDB.UpdateAgreementListStatus(3, 9);
            // The arguments are LayById, then method, then status: row 4 gets Transfer and status
            // 10.
            clsLocalDB.UpdateAgreementListFull(4, (int)PaymentMethod.Transfer, 10);

            using (LBLocalDataContext db = new LBLocalDataContext())
            {
                Dictionary<int, LBLookup> rows = db.LBLookups.ToDictionary(x => x.LayById);
                Assert.Equal(new[] { 9, (int)PaymentMethod.Card }, new[] { rows[3].AgreementStatus, rows[3].PaymentMethod });
                Assert.Equal(new[] { 10, (int)PaymentMethod.Transfer }, new[] { rows[4].AgreementStatus, rows[4].PaymentMethod });
                // Row 1, touched by neither call, keeps status 1 and debit order.
                Assert.Equal(new[] { 1, (int)PaymentMethod.Debit_Order }, new[] { rows[1].AgreementStatus, rows[1].PaymentMethod });
            }
        }

        [Fact]
        public void MyTasksAreTheOpenTasksOfTheUsersOpenLinks()
        {
            TestDb.Empty("UserTasks", "UserTasksUsers");
            DateTime day = new DateTime(2025, 3, 1);
            // Insert hands back the rows with their generated TaskId, which the links below need.
            UserTask[] tasks = TestDb.Insert(
                new UserTask { TaskDate = day, ActionDate = day.AddDays(2), ActionType = 3, Priority = 1, LayByID = 40 },
                new UserTask { TaskDate = day, ActionDate = day, ActionCompleted = true },
                new UserTask { TaskDate = day, ActionDate = day },
                new UserTask { TaskDate = day, ActionDate = day });
            // For user 7 only task 0 should show: task 1 has ActionCompleted set, the link to task
            // 2 has TaskCompleted 1, and task 3 is linked to user 8 only.
            TestDb.Insert(
                new UserTasksUser { UserID = 7, TaskId = tasks[0].TaskId },
                new UserTasksUser { UserID = 7, TaskId = tasks[1].TaskId },
                new UserTasksUser { UserID = 7, TaskId = tasks[2].TaskId, TaskCompleted = 1 },
                new UserTasksUser { UserID = 8, TaskId = tasks[3].TaskId });

            List<clsTasks.MyTask> mine = clsTasks.GetMyTasks(7, false);

            clsTasks.MyTask task = Assert.Single(mine);
            // Each field of the task comes through, including an action date two days after the
            // task date and LayById 40.
            Assert.Equal(new object[] { tasks[0].TaskId, day, day.AddDays(2), 3, 1, 40 },
                new object[] { task.TaskID, task.TaskDate, task.ActionDate, task.ActionType, task.Priority, task.LayById });
        }

        [Fact]
        public void SubmitChangesWritesChangesInsertsAndDeletes()
        {
            TestDb.Empty("LayByAgreement", "AgreementPromissory", "LayByPayments");
            LayByAgreement[] agreements = TestDb.Insert(
                new LayByAgreement { AgreementNumber = "LB3001", Terms = 6, Comments = "first" },
                new LayByAgreement { AgreementNumber = "LB3002" });
            // Generated keys rise in insertion order, which the check on the inserted row below
            // relies on.
            Assert.True(agreements[0].LayById > 0 && agreements[1].LayById > agreements[0].LayById);
            TestDb.Insert(new LayByPayment { LayByID = agreements[0].LayById, PaymentAmount = 250 });

            using (FINDataContext db = new FINDataContext())
            {
                LayByAgreement agreement = db.LayByAgreements.Where(x => x.AgreementNumber == "LB3001").FirstOrDefault();
                // Assert.Same shows that the context hands back one tracked instance for the same
                // row, whichever query reaches it.
                Assert.Same(agreement, db.LayByAgreements.First(x => x.LayById == agreement.LayById));
                // The payment is reached through the association on LayByID, not by a separate
                // query.
                Assert.Equal(250, agreement.LayByPayments.Single().PaymentAmount);

                // A column changed by SQL after the load keeps its new value: only changed columns
                // are written.
                db.ExecuteCommand("UPDATE LayByAgreement SET Comments = {0} WHERE LayById = {1}", "by sql", agreement.LayById);
                agreement.Terms = 12;
                agreement.LayByStatusId = 7;
                // The promissory link is added only through the collection, with no LayById set;
                // the second context shows it stored under the agreement's key.
                agreement.AgreementPromissories.Add(new AgreementPromissory { IsActive = true, PromissoryID = 55 });
                // The delete and insert are queued and run, together with the updates, by the
                // single SubmitChanges below.
                db.LayByAgreements.DeleteOnSubmit(db.LayByAgreements.First(x => x.AgreementNumber == "LB3002"));
                LayByAgreement inserted = new LayByAgreement { AgreementNumber = "LB3003" };
                db.LayByAgreements.InsertOnSubmit(inserted);
                db.SubmitChanges();
                // The generated key is written back into the inserted object during SubmitChanges
                // and comes after LB3002's.
                Assert.True(inserted.LayById > agreements[1].LayById);
            }

            using (FINDataContext db = new FINDataContext())
            {
                // LB3002 is gone, and LB3003 follows LB3001.
                Assert.Equal("LB3001,LB3003", string.Join(",", db.LayByAgreements.OrderBy(x => x.LayById).Select(x => x.AgreementNumber)));
                LayByAgreement agreement = db.LayByAgreements.First(x => x.AgreementNumber == "LB3001");
                Assert.Equal(new object[] { 12, 7, "by sql" }, new object[] { agreement.Terms, agreement.LayByStatusId, agreement.Comments });
                AgreementPromissory link = Assert.Single(db.AgreementPromissories.ToList());
                Assert.Equal(new object[] { agreement.LayById, 55, true }, new object[] { link.LayById, link.PromissoryID, link.IsActive });
            }
        }

        [Fact]
        public void ExecuteCommandRunsInTheCallersTransaction()
        {
            TestDb.Empty("LayByAgreement");
            LayByAgreement agreement = TestDb.Insert(new LayByAgreement { AgreementNumber = "LB3001" })[0];

            using (FINDataContext db = new FINDataContext())
            {
                // Opened by hand because BeginTransaction needs an open connection.
                db.Connection.Open();
                using (DbTransaction transaction = db.Connection.BeginTransaction())
                {
                    // ExecuteCommand is to run in this transaction; the rollback below can only
                    // undo the update if it does.
                    db.Transaction = transaction;
                    // {0} is sent as a parameter, while the id is part of the SQL text; the return
                    // value is the number of rows changed, one here.
                    int marked = db.ExecuteCommand("UPDATE LayByAgreement SET VATPaid = 1, VATPaymentRef = {0} WHERE VATPaid = 0 AND LayById IN (" + agreement.LayById + ")", "VAT1");
                    Assert.Equal(1, marked);
                    transaction.Rollback();
                }
            }

            using (FINDataContext db = new FINDataContext())
            {
                // A fresh context still reads VATPaid false, so the update was undone with the
                // transaction.
                Assert.False(db.LayByAgreements.Single().VATPaid);
            }
        }
    }
}
