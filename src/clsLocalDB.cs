/*
 * Filters the locally cached agreement list by status, branch, term and payment method, and keeps
 * that cache in step with agreement data passed in by the caller. GetAgreementLookupList combines
 * the filters into one predicate and runs it against the LBLookup table. LoadFilteredList applies
 * the same filter rules to a list already held in memory, so a screen can filter again without
 * another database read. UpdateAgreementListFromServer adds or updates rows keyed on LayById, and
 * the two single-row methods change only the status, or the status and payment method. Each method
 * opens and disposes its own LBLocalDataContext, so calls share no state and can run in any order.
 */
using FinDataLib;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Newtonsoft.Json;
using System.Windows.Forms;
using System.Security.Cryptography;
using static FinDataLib.clsAgreements;
using static FinAdmin.clsTasks;
using System.Data.Linq;



namespace FinAdmin
{
    public static class clsLocalDB
    {
        public static List<AgreementLookupList> GetAgreementLookupList(int StatusFilter, bool AllBranchFilter, int DealerId, CTerms Terms, PaymentMethod PaymentMethod)
        {

            List<AgreementLookupList> SList = new List<AgreementLookupList>();

            using (LBLocalDataContext LocalDB = new LBLocalDataContext())
            {

                // The filter starts as an always-true predicate so each condition below can be
                // ANDed on separately; with no conditions added, every row matches.
                var AListPred = PredicateBuilder.True<LBLookup>();

                // A status value of All (15) or above adds no status condition. For example, 3
                // keeps only rows with AgreementStatus 3, while All keeps every status.
                if (StatusFilter < (int)AgreementStatus.All)
                {
                    AListPred = PredicateBuilder.And(AListPred, I => I.AgreementStatus == StatusFilter);

                }



                // DealerId is used only when AllBranchFilter is false; otherwise rows from every
                // dealer are kept.
                if (AllBranchFilter == false)
                {
                    AListPred = PredicateBuilder.And(AListPred, I => I.DealerId == DealerId);

                }


                // Three, Six and Twelve match a Terms column of 3, 6 or 12; any other CTerms value
                // leaves the term unfiltered.
                switch (Terms)
                {
                    case CTerms.ThreeMonthTerms:

                        AListPred = PredicateBuilder.And(AListPred, I => I.Terms == 3);

                        break;


                    case CTerms.SixMonthTerms:

                        AListPred = PredicateBuilder.And(AListPred, I => I.Terms == 6);

                        break;

                    case CTerms.TwelveMonthTerms:

                        AListPred = PredicateBuilder.And(AListPred, I => I.Terms == 12);

                        break;

                    default:
                        break;
                }

                // Each listed method compares the row's stored integer with the numeric value of
                // the PaymentMethod argument; None and any value not listed add no condition.
                switch (PaymentMethod)
                {
                    case PaymentMethod.Cash:

                        AListPred = PredicateBuilder.And(AListPred, I => I.PaymentMethod == (int)PaymentMethod);

                        break;

                    case PaymentMethod.Card:

                        AListPred = PredicateBuilder.And(AListPred, I => I.PaymentMethod == (int)PaymentMethod);

                        break;

                    case PaymentMethod.Transfer:

                        AListPred = PredicateBuilder.And(AListPred, I => I.PaymentMethod == (int)PaymentMethod);

                        break;

                    case PaymentMethod.Cheque:

                        AListPred = PredicateBuilder.And(AListPred, I => I.PaymentMethod == (int)PaymentMethod);

                        break;


                    case PaymentMethod.Debit_Order:

                        AListPred = PredicateBuilder.And(AListPred, I => I.PaymentMethod == (int)PaymentMethod);

                        break;


                    case PaymentMethod.All:
                        break;
                    default:
                        break;
                }


                    // Because the predicate is an expression, LINQ to SQL turns the whole filter
                    // into the query's WHERE clause and does the AgreementNumber sort in the
                    // database. ToList runs the query inside the using block, before the context
                    // is disposed.
                    SList = LocalDB.LBLookups.
                    Where(AListPred).
                    Select(T => new AgreementLookupList
                    {
                        LayById = T.LayById,
                        DealerID = T.DealerId,
                        AgreementNumber = T.AgreementNumber,
                        ClientSurname = T.ClientSurname,
                        ClientID = T.ClientID,
                        ClientCell = T.ClientCell,
                        AgreementStatus = T.AgreementStatus,
                        PaymentMethod = T.PaymentMethod,
                        Terms = T.Terms
                    }).
                    OrderBy(x => x.AgreementNumber).
                    ToList();
            }
            return SList;

        }




        /// <summary>
        /// Adds or updates one cached row per incoming item, matched on LayById. For an existing
        /// row only PaymentMethod and AgreementStatus are rewritten, and the other cached columns
        /// keep their values.
        /// </summary>
        public static void UpdateAgreementListFromServer(List<AgreementLookupList> SList)
        {
            using (LBLocalDataContext LocalDB = new LBLocalDataContext())
            {

                foreach (AgreementLookupList item in SList)
                {
                    // Each item costs one existence query against the table, so a long list means
                    // many round trips.
                    if (LocalDB.LBLookups.
                    Any(x => x.LayById == item.LayById))
                    {
                        //Do Update
                        LocalDB.ExecuteCommand("UPDATE LBLookup Set " +
                            "PaymentMethod = " + item.PaymentMethod.ToString() + ", " +
                            "AgreementStatus = " + item.AgreementStatus.ToString() + " " +
                            "WHERE LayById = " + item.LayById.ToString());
                    }
                    else
                    {
                        //Do Insert

                        LBLookup T = new LBLookup();
                        T.AgreementNumber = item.AgreementNumber;
                        T.AgreementStatus = item.AgreementStatus;
                        T.ClientCell = item.ClientCell;
                        T.ClientID = item.ClientID;
                        T.ClientSurname = item.ClientSurname;
                        T.DealerId = item.DealerID;
                        T.LayById = item.LayById;
                        T.PaymentMethod = item.PaymentMethod;
                        T.Terms = item.Terms;

                        LocalDB.LBLookups.InsertOnSubmit(T);

                        // Submitting after every insert makes the new row visible to the next Any
                        // check. If the same LayById appears twice in SList, the second occurrence
                        // takes the update branch and no duplicate row is inserted.
                        LocalDB.SubmitChanges();


                    }
                }

            }
        }
        /// <summary>
        /// Sets only AgreementStatus for one row. If no row has that LayById, the command changes
        /// nothing and raises no error.
        /// </summary>
        public static void UpdateAgreementListStatus(int LayById, int StatusID)
        {
            using (LBLocalDataContext LocalDB = new LBLocalDataContext())
            {


                //Do Update
                LocalDB.ExecuteCommand("UPDATE LBLookup Set " +
                    "AgreementStatus = " + StatusID.ToString() + " " +
                    "WHERE LayById = " + LayById.ToString());

            }
        }


        /// <summary>
        /// Works like UpdateAgreementListStatus but also sets PaymentMethod, which here is a plain
        /// int and not the PaymentMethod enum.
        /// </summary>
        public static void UpdateAgreementListFull(int LayById, int PaymentMethod, int StatusID)
        {
            using (LBLocalDataContext LocalDB = new LBLocalDataContext())
            {


                //Do Update
                LocalDB.ExecuteCommand("UPDATE LBLookup Set " +
                    "PaymentMethod = " + PaymentMethod.ToString() + ", " +
                    "AgreementStatus = " + StatusID.ToString() + " " +
                    "WHERE LayById = " + LayById.ToString());

            }
        }


        /// <summary>
        /// Applies the same filter rules as GetAgreementLookupList to a list already in memory. The
        /// result keeps the input order and is not sorted again, and the input list itself is left
        /// unchanged.
        /// </summary>
        public static List<AgreementLookupList> LoadFilteredList(List<AgreementLookupList> SList, int StatusFilter, bool AllBranchFilter, int DealerId, CTerms Terms, PaymentMethod PaymentMethod)
        {
            List<AgreementLookupList> NewSList = new List<AgreementLookupList>();

            var AListPred = PredicateBuilder.True<AgreementLookupList>();

            if (StatusFilter < (int)AgreementStatus.All)
            {

                AListPred = PredicateBuilder.And(AListPred, I => I.AgreementStatus == StatusFilter);

            }



            if (AllBranchFilter == false)
            {
                AListPred = PredicateBuilder.And(AListPred, I => I.DealerID == DealerId);

            }


            switch (Terms)
            {
                case CTerms.ThreeMonthTerms:

                    AListPred = PredicateBuilder.And(AListPred, I => I.Terms == 3);

                    break;


                case CTerms.SixMonthTerms:

                    AListPred = PredicateBuilder.And(AListPred, I => I.Terms == 6);

                    break;

                case CTerms.TwelveMonthTerms:

                    AListPred = PredicateBuilder.And(AListPred, I => I.Terms == 12);

                    break;

                default:
                    break;
            }

            switch (PaymentMethod)
            {
                case PaymentMethod.Cash:

                    AListPred = PredicateBuilder.And(AListPred, I => I.PaymentMethod == (int)PaymentMethod);

                    break;

                case PaymentMethod.Card:

                    AListPred = PredicateBuilder.And(AListPred, I => I.PaymentMethod == (int)PaymentMethod);

                    break;

                case PaymentMethod.Transfer:

                    AListPred = PredicateBuilder.And(AListPred, I => I.PaymentMethod == (int)PaymentMethod);

                    break;

                case PaymentMethod.Cheque:

                    AListPred = PredicateBuilder.And(AListPred, I => I.PaymentMethod == (int)PaymentMethod);

                    break;


                case PaymentMethod.Debit_Order:

                    AListPred = PredicateBuilder.And(AListPred, I => I.PaymentMethod == (int)PaymentMethod);

                    break;


                case PaymentMethod.All:
                    break;
                default:
                    break;
            }


            // Compile turns the expression into a delegate so the in-memory Enumerable.Where is
            // used. A null SList throws here.
            NewSList = SList.Where(AListPred.Compile()).ToList();

            return NewSList;
        }
    }
}
