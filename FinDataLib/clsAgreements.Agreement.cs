/*
 * One agreement's notes, status and settlement (the agreement screen and the forms it opens).
 */
using RestClasses;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace FinDataLib
{
    public static partial class clsAgreements
    {
        /// <summary>
        /// Stores a note on the agreement, dated now, by the user.
        /// </summary>
        public static bool AddContractNote(int layById, string note, string user)
        {
            using (FINDataContext XDB = new FINDataContext())
            {
                XDB.ContractNotes.InsertOnSubmit(new ContractNote
                {
                    LayById = layById,
                    NoteDate = DateTime.Now,
                    Note = note,
                    ByUser = user
                });
                XDB.SubmitChanges();
            }
            return true;
        }

        /// <summary>
        /// Sets the agreement's status (LayByStatusId, an AgreementStatus value).
        /// </summary>
        public static bool UpdateAgreementStatus(int layById, int statusId)
        {
            using (FINDataContext XDB = new FINDataContext())
            {
                return XDB.ExecuteCommand("UPDATE LayByAgreement SET LayByStatusId = {0} WHERE LayById = {1}", statusId, layById) > 0;
            }
        }

        /// <summary>
        /// Asks the API what settles the agreement today; null when the API does not answer.
        /// </summary>
        public static async Task<GetLayBySettlementResponse> GetSettlementAsync(int layById)
        {
            GetLayBySettlementRequest request = new GetLayBySettlementRequest
            {
                ByUser = PubClass.UserName,
                LayById = layById
            };
            request.ApiKey = RestService.ApiKey();
            return await RestService.RequestSettlement(request).ConfigureAwait(false);
        }
    }
}
