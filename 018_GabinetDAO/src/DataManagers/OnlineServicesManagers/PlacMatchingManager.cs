/*
 * Keeps links between local cells, units and institutes and their places in an online service's
 * structure, stored in online_plac_matching. CellIsMatched reports whether a cell has an active
 * link. MatchStructure creates or updates links from a list, and also writes the encrypted online
 * name onto the local record itself. Both open their own context from ContextManager and log
 * errors through SelteTix without rethrowing, so callers get false or simply no change.
 */
using GabinetDAO.UIObjects.OnlineServices;
using GabinetDB;
using SelteTix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GabinetDAO.DataManagers.OnlineServicesManagers
{
    public class PlacMatchingManager
    {
        /// <summary>
        /// Returns true when at least one active link row exists for the cell id. Inactive links do
        /// not count, and any failure is logged and reported as false, the same as no link.
        /// </summary>
        public static bool CellIsMatched(int cellId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    var structure = context.online_plac_matching.Include("cells")
                        .Where(c => c.active == true && c.cells.cell_id == cellId).FirstOrDefault();
                    if (structure == null)
                        return false;
                    else
                        return true;

                }

            }
            catch (Exception ex)
            {

                SelteTix.SelteTix.LogError(ex,"Error in PlacMatchingManager.CellIsMatched");
                return false;
                
            }
        }

        /// <summary>
        /// Handles the list in order and saves after each entry. If an entry fails, entries before
        /// it stay stored and the ones after it are skipped once the exception is caught and
        /// logged.
        /// </summary>
        public static void MatchStructure(List<PlacMatching> list)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    foreach (var match in list)
                    {

                        // An entry with LocalId -1 ends the whole method, not just this entry, so
                        // entries after it are not processed.
                        if (match.LocalId == -1)
                        {
                            return;
                        }
                        online_plac_matching structItemMatch = null;
                        // This lookup ignores the active flag. An inactive link for the same local
                        // item is therefore found and reactivated below instead of a second row
                        // being added.
                        switch (match.Type)
                        {
                            case PlacMatching.LocalType.Cell:
                                 structItemMatch = context.online_plac_matching.Include("cells")
                                .Where(c => c.cells.cell_id == match.LocalId).FirstOrDefault();
                                break;
                            case PlacMatching.LocalType.Unit:
                                 structItemMatch = context.online_plac_matching.Include("units")
                                 .Where(c => c.units.unit_id == match.LocalId).FirstOrDefault();
                                break;
                            case PlacMatching.LocalType.Institute:
                                 structItemMatch = context.online_plac_matching.Include("institute")
                                 .Where(c => c.institute.institute_id == match.LocalId).FirstOrDefault();
                                break;
                            default:
                                break;
                        }
                 
                        if (structItemMatch == null)
                        {
                            // The new link stores the online name encrypted, as the update branch
                            // below does.
                            var newMatch = online_plac_matching.Createonline_plac_matching(-1, match.PlacUnitId,true, ContextManager.EncryptString(match.OnlineName));
  
                            // First throws if the local item does not exist, which leaves the loop
                            // through the catch below with nothing saved for this entry.
                            switch (match.Type)
                            {
                                case PlacMatching.LocalType.Cell:
                                    newMatch.cells = context.cells.Where(c => c.cell_id == match.LocalId).First();
                                    break;
                                case PlacMatching.LocalType.Unit:
                                    newMatch.units = context.units.Where(c => c.unit_id == match.LocalId).First();
                                    break;
                                case PlacMatching.LocalType.Institute:
                                    newMatch.institute = context.institute.Where(c => c.institute_id == match.LocalId).First();
                                    break;
                                default:
                                    break;
                            }
                           
                            context.AddToonline_plac_matching(newMatch);
                        }
                        else
                        {
                            // Reusing the found row keeps one link per local item; its unit id and
                            // encrypted name are overwritten with the new values.
                            structItemMatch.active = true;
                            structItemMatch.unti_id = match.PlacUnitId;
                            structItemMatch.online_name = ContextManager.EncryptString(match.OnlineName);
                        }
                        // The local record gets the same encrypted name, so the name is held both
                        // on the link and on the cell, unit or institute.
                        if (match.Type == PlacMatching.LocalType.Institute)
                        {
                            var institute = context.institute.Where(c => c.institute_id == match.LocalId).FirstOrDefault();
                            institute.online_name = ContextManager.EncryptString(match.OnlineName);
                        }
                        if (match.Type == PlacMatching.LocalType.Unit)
                        {
                            var unit = context.units.Where(c => c.unit_id == match.LocalId).FirstOrDefault();
                            unit.online_name = ContextManager.EncryptString(match.OnlineName);
                        }
                        if (match.Type == PlacMatching.LocalType.Cell)
                        {
                            var cell = context.cells.Where(c => c.cell_id == match.LocalId).FirstOrDefault();
                            cell.online_name = ContextManager.EncryptString(match.OnlineName);
                        }
                        // Each match is committed on its own, not as one transaction for the whole
                        // list.
                        context.SaveChanges();
                    }
                };
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PlacMatchingManager.MatchStructure");
            }
        }

    }
}
