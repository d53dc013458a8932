/*
 * Stores and replays the edit history of one visit. Each history row holds an encrypted gzip
 * payload: either a full serialized snapshot of the visit (Initial) or an XmlDiff diffgram against
 * the state rebuilt from earlier rows. saveChanges rebuilds that state by patching forward from
 * the last initial row, compares it with the current VisitEdit, and stores only a diff when
 * something changed. LoadTracks reads the same rows, rebuilds a VisitEdit for each one in
 * initializeVisits and passes the list to LoadTracks2, which builds per-field change lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GabinetDAO.DataManagers.ImportExport.Extensions;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.History;
using GabinetDAO.Common;
using Microsoft.XmlDiffPatch;
using gabinet.data.importexport.empendiumFormat;
using System.Xml.Serialization;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDB;
using AlneLin.String;
using SelteTix;
using GabinetDAO.DataManagers.ImportExport;
using System.Windows.Forms;
using Ionic.Zlib;

namespace GabinetDAO.DataManagers.History
{
    public class HistoryVisitManager : HistoryManager<VisitEdit>
    {
        private int visitId;

        /// <summary>
        /// Returns changes ordered by row id, decrypted and decompressed into UTF-8 text; rows with
        /// empty content are dropped, a negative visitId yields an empty list, and any exception
        /// yields null.
        /// </summary>
        public static List<Change<VisitEdit>> GetVisitChanges(Int32 visitId, gabonetEntities entity)
        {
            try
            {
                var result = new List<Change<VisitEdit>>();
                if (visitId >= 0)
                {
                    foreach (history_visits h in entity.history_visits.Include("visits").Where(h => h.visits.visit_id == visitId).OrderBy(h => h.id))
                    {
                        var change = new Change<VisitEdit>();
                        change.Id = h.id;
                        change.Initial = h.is_initial;
                        byte[] currentStatusBytes = ContextManager.DecryptBytes(h.change);

                        byte[] decompressedBytes = ungzip(currentStatusBytes);

                        change.Content = decompressedBytes.ToUTF8String();

                        change.StaffId = h.staff_idx;
                        change.Date = h.date;
                        if (!String.IsNullOrEmpty(change.Content))
                            result.Add(change);
                    }
                }
                return result;
            }
            catch (Exception exc)
            {
                return null;
            }
        }

        public static List<Change<VisitEdit>> GetVisitChanges(Int32 visitId)
        {
            using (var entity = ContextManager.GetContext())
            {
                return GetVisitChanges(visitId, entity);
            }
        }

        /// <summary>
        /// Closing and reopening both go through saveChanges, so the change to the Closed flag is
        /// recorded as a history entry like any other edit.
        /// </summary>
        public static void closeVisit(visits visit, gabonetEntities entity)
        {
            bool objectossane = true;
            var ve = VisitManager.LoadVisitToEdit(visit.visit_id, out objectossane);
            ve.Closed = true;
            saveChanges(ve, visit, entity);
        }

        public static void openVisit(visits visit, gabonetEntities entity)
        {
            bool objectossane = true;
            var ve = VisitManager.LoadVisitToEdit(visit.visit_id, out objectossane);
            ve.Closed = false;
            saveChanges(ve, visit, entity);
        }


        /// <summary>
        /// Works through the private overload below, which opens its own context and disposes it in
        /// a finally block.
        /// </summary>
        public static void saveChanges(Int32 visitId)
        {
            bool objectossane = true;
            var ve = VisitManager.LoadVisitToEdit(visitId, out objectossane);
            saveChanges(ve);
        }

        private static void saveChanges(VisitEdit ve)
        {
            var entity = ContextManager.GetContext();
            try
            {
                var visit = entity.visits.Where(v => v.visit_id == ve.VisitID).First();
                saveChanges(ve, visit, entity);
                entity.SaveChanges();
            }
            finally
            {
                if (entity != null)
                {
                    entity.Dispose();                                        
                }
            }
        }

        /// <summary>
        /// Queues a history row stamped with the current staff member and time, with the machine
        /// name encrypted into host; nothing is written until the context's SaveChanges runs.
        /// </summary>
        private static void addChange(visits visit, bool initial, byte[] bytes, gabonetEntities entity)
        {
            var hv = history_visits.Createhistory_visits(-1, GabinetCurrent.CurrentStaffID, initial, bytes, DateTime.Now);
            hv.visits = visit;
            hv.host = ContextManager.EncryptString(SystemInformation.ComputerName);
            entity.AddTohistory_visits(hv);
        }

        public static void saveChanges(VisitEdit ve, visits visit, gabonetEntities entity)
        {
            List<Change<VisitEdit>> lvc = GetVisitChanges(ve.VisitID, entity);;

            // When history exists, only the difference is stored. Otherwise, when there are no
            // rows, VisitID is not positive or GetVisitChanges returned null, the else branch
            // stores a full snapshot as a new initial row.
            if (ve.VisitID > 0 && lvc != null && lvc.Count > 0)
            {
                String visitString = "";
                // Example: rows with ids 5 (initial), 6 and 7 (diffs) rebuild the state as
                // PatchUp(PatchUp(content5, diff6), diff7); diffs that come before any initial row
                // are skipped because visitString is still empty.
                foreach (var c in lvc)
                {
                    if (c.Initial)
                        visitString = c.Content;
                    else if (!String.IsNullOrEmpty(visitString))
                        visitString = PatchUp(visitString, c.Content);
                }


                if (!String.IsNullOrEmpty(visitString))
                {
                    var wt = ve.ToWizytaType();
                    byte[] wizytaBytes = GabinetDAO.DataManagers.ImportExport.ImpExpEmpendiumManager.SerializeWizyta(wt);

                    // Compares the rebuilt XML with a fresh serialization of the current edit; a
                    // null result (unparseable XML) and "EQUAL" both store nothing.
                    String differences = DoCompare(visitString, wizytaBytes.ToUTF8String());

                    if(differences!=null && !differences.Equals("EQUAL"))
                    {
                        // Diffs are gzipped before encryption, matching the ungzip step in
                        // GetVisitChanges.
                        var di = HistoryManager<VisitEdit>.gzip(differences.ToUTF8Bytes());
                        addChange(visit, false, ContextManager.EncryptBytes(di), entity);
                    }
                }

            }
            else
            {
                var wt = ve.ToWizytaType();
                // The initial snapshot is gzipped during serialization, so GetVisitChanges can
                // treat both kinds of row the same way.
                byte[] wizytaBytes = SerializeWizytaTOZIP(wt);

                addChange(visit, true, ContextManager.EncryptBytes(wizytaBytes), entity);
            }

            entity.SaveChanges();


        }

        /// <summary>
        /// Serializes straight into a gzip stream; writer.Close also closes the compression stream,
        /// which flushes the compressed data before memoryStream.ToArray reads it.
        /// </summary>
        public static byte[] SerializeWizytaTOZIP(WizytaType dt)
        {
            using (var memoryStream = new MemoryStream())
            {

                    using (GZipStream compressStream = new GZipStream(memoryStream, CompressionMode.Compress))
                    {
                        XmlSerializer xs = new XmlSerializer(typeof(WizytaType));
                        TextWriter writer = new StreamWriter(compressStream);
                        xs.Serialize(writer, dt);
                        writer.Close();

                        return memoryStream.ToArray();
                    }
                
            }
        }

        public HistoryVisitManager(int visitID)
        {
            this.visitId = visitID;
        }

        /// <summary>
        /// Replays the changes in order and sets each change's Bean to the visit state after that
        /// change, parsed from the rebuilt XML; changes that come before the first initial row get
        /// no Bean.
        /// </summary>
        private void initializeVisits(List<Change<VisitEdit>> vcList)
        {
            String visitString = "";
            foreach (var change in vcList)
            {
                if (change.Initial)
                    visitString = change.Content;
                else if (!String.IsNullOrEmpty(visitString))
                    visitString = PatchUp(visitString, change.Content);

                if(!String.IsNullOrEmpty(visitString))
                {
                    var wt = ImpExpEmpendiumManager.readWizyta(visitString.ToUTF8Bytes());
                    change.Bean = wt.ToVisitEdit(true);
               }
            }
        }

        /// <summary>
        /// Presenters and tracked fields must already be registered, because LoadTracks2 compares
        /// only the fields in TrackedList.
        /// </summary>
        public void LoadTracks()
        {
            
            try
            {
                var vcList = HistoryVisitManager.GetVisitChanges(visitId);
                
                initializeVisits(vcList);

                LoadTracks2(vcList);

            }
            catch (Exception exc)
            {
                // A null result from GetVisitChanges makes initializeVisits throw, and that is
                // only logged here.
                SelteTix.SelteTix.LogError(exc, "LoadTracks Error");
            }
        }
    }
}
