/*
 * Removes an NFZ visit settlement and lists the visit set IDs linked to a message, each through an
 * entity context from NfzContextManager.GetContext. removeVisitSet builds the visit's settlement
 * through InitializeVisit and marks it removed with its previous settlement loaded. It then
 * updates the medical version and passes the settlement, the matching visits row and the message
 * version ID to NfzVisitsSaveToDBManager before saving. InitializeVisit wraps
 * VisitSettlementsManager, logging any exception and returning null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nfz.Managers;
using GabinetDB;
using GabinetDAO.UIObjects;
using Nfz;
using NfzMessages.Settlements;
using NfzSwiad_Common;
namespace GabinetDAO.DataManagers.Nfz
{
	public class NfzVisitsManager
	{
		/// <summary>
		/// Whenever this method returns, it returns false, even after a settlement has been removed
		/// and saved.
		/// </summary>
		public static bool removeVisitSet(VisitEdit visitEdit, int? settlementID)
		{
			using (gabonetEntities gabonetEntities = NfzMessages.NfzContextManager.GetContext())
			{
				// Schema ID 1 and term ID 0 are fixed for removal, while the other values come
				// from the VisitEdit.
				SettlementInitializationResult init = InitializeVisit(visitEdit.PatientID, visitEdit.StartVisit, 
					1,
					visitEdit.StaffId, visitEdit.CellId, visitEdit.VisitID, 0, settlementID);


				// Only a settlement with an ID above zero is removed; otherwise nothing is
				// written.
				if (init.VisitSettlement.SettlementId > 0)
				{
					// First throws if no row matches, and Include loads msg_version so its ID can
					// be passed to RemoveVisitSettlement.
					nfz_visit setToStatus = (from v in gabonetEntities.nfz_visit.Include("msg_version")
											 where v.id == init.VisitSettlement.SettlementId
											 select v).First();

					visits visitToStatus = (from v in gabonetEntities.visits
											where v.visit_id == init.VisitSettlement.VisitId
											select v).First();

					init.VisitSettlement.Removed = true;
					init.VisitSettlement.LoadPreviousSettlement();

					init.VisitSettlement.SettlementStatus = VisitSettlement.SettlementStatusses.Removed;
					NfzVisitsCommon.updateMedicalVersion(init.VisitSettlement);
					NfzVisitsSaveToDBManager.RemoveVisitSettlement(init.VisitSettlement, visitToStatus, gabonetEntities, setToStatus.msg_version.id);
					// A single SaveChanges writes the changes that RemoveVisitSettlement made in
					// this context.
					gabonetEntities.SaveChanges();

					

				}
				
			}




			return false;
		}

        public static SettlementInitializationResult InitializeVisit(int patientID, DateTime visitDate, int schemaId, int staffId,
            int cellId, int visitId, long termId, int? settlementID)
        {
            try
            {
                return VisitSettlementsManager.InitializeVisit(patientID, visitDate, 
                    schemaId, staffId, 
                    cellId, visitId, termId, settlementID);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the visit set ID of each link row whose message ID equals messageId, or an empty
        /// list if none match.
        /// </summary>
        public static List<int> getVisitSetIDs(int messageId)
        {
            using (gabonetEntities gabonetEntities = NfzMessages.NfzContextManager.GetContext())
            {
                // ToList runs the query before the using block disposes the context.
                return (from v in gabonetEntities.nfz_visit_set_message
                        where v.nfz_message.id == messageId
                        select v.nfz_visits_set.id).ToList();
            }
        }
	}
}
