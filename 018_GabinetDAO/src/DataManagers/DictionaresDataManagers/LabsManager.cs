/*
 * Manages lab definitions and lab sets (named groups of labs) stored through the Entity Framework
 * context from ContextManager. Active lab definitions are loaded once into a static cache that the
 * item lookups read, while set queries, saves and the lookups of values from past examinations go
 * to the database each time through a short-lived context. Set queries depend on
 * GabinetCurrent.CurrentStaffCell to decide which private sets the user sees. Saves rewrite set
 * rows and link rows in place and deactivate removed ones by clearing their active flag instead of
 * deleting rows. Most public methods log failures and return null, false or an empty string
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO;
using GabinetDAO.Common;
using System.Data;
using GabinetDB;
using GabinetDAO.UIObjects;
using Lab = GabinetDAO.UIObjects.LabSet.Lab;

using System.Data.Objects;
using System.Transactions;
using AlneLin.Data;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class LabsManager
    {
        /// <summary>
        /// Shared cache of active lab definitions, projected into Lab objects. Null means "not
        /// loaded": readers call CacheData first, and ClearData resets it so the next read reloads.
        /// </summary>
        static List<Lab> _labsItems;
        public static void CacheData()
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // Only labs with active == true are cached. The whole table is read into
                    // memory at once, so all later filtering by kind or name is done in memory.
                    _labsItems = (from l in entity.labs
                                  where l.active == true
                                  select new Lab
                                  {
                                      Name = l.name,
                                      NormMax = l.max_norm,
                                      NormMin = l.min_norm,
                                      IsLab = l.is_lab,
                                      Unit = l.unit,
                                      LabID = l.lab_id
                                  }).ToList();
                }
            }
            catch (Exception e)
            {
                // On failure the field keeps its previous value, so if it was null the next reader
                // tries to load again.
                SelteTix.SelteTix.LogError(e, "Error in LabsManager.CahceData()");
            }
        }

        /// <summary>
        /// Returns sets of one kind (isLab) that are active. The first query takes sets with no
        /// staff cell or with the current user's cell. Unless ownOnly is true, the second adds
        /// public sets owned by any cell. Union merges the two as a set operation, so a public set
        /// of the current cell, found by both queries with identical projected values, appears
        /// once. Sets without a cell get StaffCellID -1.
        /// </summary>
        public static List<LabSet> GetSets(bool isLab, bool ownOnly)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    var specAll = (from s in entity.labsets.Include("staff_cells")
                                   where s.is_lab == isLab && s.active == true
                                   && (s.staff_cells == null || s.staff_cells.staff_units_idx == GabinetCurrent.CurrentStaffCell.StaffCellID)
                                   select new LabSet() { IsLab = s.is_lab, IsPublic = s.is_public, LabSetID = s.labset_id, Name = s.name, StaffCellID = s.staff_cells == null ? -1 : s.staff_cells.staff_units_idx });
                    var all = (from s in entity.labsets
                               where s.is_lab == isLab && s.active == true
                               && (s.staff_cells != null && s.is_public == true)
                               && ownOnly == false
                               select new LabSet() { IsLab = s.is_lab, IsPublic = s.is_public, LabSetID = s.labset_id, Name = s.name, StaffCellID = s.staff_cells.staff_units_idx });
                    return specAll.Union(all).ToList();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in LabsManager.GetSets()");
                // Any failure, including a missing current staff cell, gives null and not an empty
                // list, so callers must check for null.
                return null;
            }
        }

        /// <summary>
        /// Returns active sets of both kinds. These are the current cell's private sets plus every
        /// public set, whoever owns it. Private sets of other cells and private sets with no cell
        /// are not included.
        /// </summary>
        public static List<LabSet> GetSets()
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    var specOne = (from s in entity.labsets.Include("staff_cells")
                                   where s.active == true && s.staff_cells != null && s.staff_cells.staff_units_idx == GabinetCurrent.CurrentStaffCell.StaffCellID
                                   && s.is_public == false
                                   select new LabSet() { IsLab = s.is_lab, IsPublic = s.is_public, LabSetID = s.labset_id, Name = s.name, StaffCellID = s.staff_cells.staff_units_idx });
                    var all = (from s in entity.labsets
                               where s.active == true && s.is_public == true
                               select new LabSet()
                               {
                                   IsLab = s.is_lab,
                                   IsPublic = s.is_public,
                                   LabSetID = s.labset_id,
                                   Name = s.name,
                                   StaffCellID = s.staff_cells != null ? s.staff_cells.staff_units_idx : -1
                               });
                    return specOne.Union(all).ToList();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in LabsManager.GetSets()");
                return null;
            }
        }

        /// <summary>
        /// Like GetSets() but restricted to one kind. It uses try/finally instead of using and has
        /// no catch, so unlike its neighbours it lets exceptions reach the caller after the context
        /// is disposed.
        /// </summary>
        public static List<LabSet> GetAll(bool isLab)
        {
            gabonetEntities entity = ContextManager.GetContext();
            try
            {
                var specOne = (from s in entity.labsets.Include("staff_cells")
                               where s.staff_cells.staff_units_idx == GabinetCurrent.CurrentStaffCell.StaffCellID
                               && s.active == true
                               && s.is_lab == isLab
                               && s.is_public == false
                               select new LabSet() { IsLab = s.is_lab, IsPublic = s.is_public, LabSetID = s.labset_id, Name = s.name, StaffCellID = s.staff_cells.staff_units_idx });
                var all = (from s in entity.labsets
                           where s.active == true && s.is_public == true && s.is_lab == isLab
                           select new LabSet()
                           {
                               IsLab = s.is_lab,
                               IsPublic = s.is_public,
                               LabSetID = s.labset_id,
                               Name = s.name,
                               StaffCellID = s.staff_cells != null ? s.staff_cells.staff_units_idx : -1
                           });
                return specOne.Union(all).ToList();
            }
            finally
            {
                if (entity != null)
                    entity.Dispose();
            }
        }

        /// <summary>
        /// Returns the cached list itself, not a copy, so changes made by the caller show up for
        /// every later reader until ClearData.
        /// </summary>
        public static List<Lab> GetAllItems()
        {
            if (_labsItems == null)
                CacheData();
            return _labsItems;
        }

        /// <summary>
        /// Filters the cache by kind and by a substring of the lower-cased name, sorted by name.
        /// Only the name is lower-cased, so searchedText must already be lower case to match. For
        /// example, "glu" finds "Glukoza" but "Glu" does not. An empty string matches every lab of
        /// that kind.
        /// </summary>
        public static List<Lab> GetAllItems(bool isLab, string searchedText)
        {
            if (_labsItems == null)
                CacheData();
            return _labsItems.Where(l => l.IsLab == isLab && l.Name.ToLower().Contains(searchedText)).OrderBy(l=>l.Name).ToList();
        }

        /// <summary>
        /// Drops the cache so that the next read reloads it from the database, for example after
        /// lab definitions change.
        /// </summary>
        public static void ClearData()
        {
            if (_labsItems != null)
            {
                _labsItems = null;
            }
        }

        /// <summary>
        /// Saves a whole edited list of sets in one transaction. Removed sets are deactivated, and
        /// each loaded set in the current list is written by saveSet. Sets with IsLoaded false are
        /// left untouched. All changes go to the database in a single SaveChanges.
        /// </summary>
        public static bool SaveSets(AddRemoveList<LabSet> _sets)
        {
            try
            {
                using (TransactionScope trans = ContextManager.GetNewTransaction())
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    foreach (LabSet ls in _sets.DeletedList)
                    {
                        // First throws if the set id is not in the table. The exception skips
                        // trans.Complete, so disposing the scope rolls back everything and the
                        // method returns false.
                        labsets item = (from l in entity.labsets where l.labset_id == ls.LabSetID select l).First();
                        item.active = false;
                    }
                    foreach (LabSet ls in _sets.CurrentList)
                    {
                        if (ls.IsLoaded)
                            saveSet(ls, entity);
                    }
                    entity.SaveChanges();
                    // Without Complete the TransactionScope rolls back when disposed, so this must
                    // come after SaveChanges succeeds.
                    trans.Complete();
                }
                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error durung saving labsets in LabsManager.SaveSets()");
                return false;
            }
        }

        /// <summary>
        /// Saves one set with a single SaveChanges call and no explicit TransactionScope. Returns
        /// false after logging if anything fails.
        /// </summary>
        public static bool SaveSet(LabSet ls)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    saveSet(ls, entity);
                    entity.SaveChanges();
                }
                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error durung saving labsets in LabsManager.SaveSet()");
                return false;
            }
        }

        /// <summary>
        /// Writes one set into the given context without saving. The caller must call SaveChanges
        /// on the same context. An id of 0 or less means the set has not been stored yet, so a new
        /// row is created and owned by the current staff cell when one exists. Otherwise the
        /// existing row is loaded and its name, public flag and kind are overwritten from ls.
        /// </summary>
        private static void saveSet(LabSet ls, gabonetEntities entity)
        {
            labsets item = null;
            if (ls.LabSetID <= 0)
            {
                // The placeholder values given to the factory are overwritten by the assignments
                // below the if/else. The real key comes from the database on SaveChanges.
                item = labsets.Createlabsets(-1, string.Empty, true, true, true, ContextManager.EmptyTimeStamp);
                if (GabinetCurrent.CurrentStaffCell != null)
                    item.staff_cells = UnitDataManager.CellsManager.GetStaffCellByID(GabinetCurrent.CurrentStaffCellID, entity);
                else
                    item.staff_cells = null;
                entity.AddTolabsets(item);
            }
            else
                item = (from l in entity.labsets where l.labset_id == ls.LabSetID select l).First();
            item.is_public = ls.IsPublic;
            item.name = ls.Name;
            item.is_lab = ls.IsLab;
            // Each lab added in the editor becomes a new link row between this set and the lab.
            // The lab entity is loaded through the internal GetByID overload on the same context.
            foreach (Lab l in ls.Labs.AddedList)
            {
                labset_lab item1 = labset_lab.Createlabset_lab(-1, true, ContextManager.EmptyTimeStamp);
                item1.labs = GetByID(l.LabID, entity);
                item1.labsets = item;
                entity.AddTolabset_lab(item1);
            }
            // Removed labs are found by their link row id (LabsetLabID, filled by GetLabs), not by
            // lab id. The link is deactivated, not deleted. First throws if the link row is
            // missing, which makes the calling save fail.
            foreach (Lab l in ls.Labs.DeletedList)
            {
                labset_lab item2 = (from li in entity.labset_lab where li.labset_lab_id == l.LabsetLabID select li).First();
                item2.active = false;
            }
        }

        /// <summary>
        /// Builds an in-memory pseudo-set named "Wszystkie" holding every cached lab of the
        /// requested kind. LabSetID is not set here, and the set is never written to the database.
        /// </summary>
        public static LabSet GetAllSet(bool p)
        {
            if (_labsItems == null)
                CacheData();
            return new LabSet()
            {
                Name = "Wszystkie",
                IsLab=p,
                Labs = new AddRemoveList<Lab>(_labsItems.Where(l=>l.IsLab == p).ToList())
            };
        }

        /// <summary>
        /// Opens a context and returns a new empty list. On failure it logs and returns null.
        /// </summary>
        public static List<VisitLabExam> GetPatientLabExaminations(int patientID)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    return new List<VisitLabExam>();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error during loading examination's data in LabsManager.GetPatientLabExaminations()");
                return null;
            }
        }

        public static List<VisitImgExam> GetPatientImgExaminations(int patientID)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    return new List<VisitImgExam>();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error during loading examination's data in LabsManager.GetPatientLabExaminations()");
                return null;
            }
        }

        /// <summary>
        /// Lists the documents attached to an imaging examination. Only link rows and files that
        /// are both active are returned. The file name and extension are copied as stored into the
        /// fields named Encrypted, without DecryptString.
        /// </summary>
        public static List<GabinetDAO.UIObjects.Patients.PatientDocument> GetFiles(VisitImgExam exam)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    return (from imf in entity.visit_img_examination_file.Include("visit_img_examination").Include("file")
                            where imf.active == true && imf.file.active == true && imf.visit_img_examination.visit_img_examination_id == exam.VisitImgExaminationID
                            select new GabinetDAO.UIObjects.Patients.PatientDocument()
                            {
                                ExtensionEncrypted = imf.file.extension,
                                FileID = imf.file.file_id,
                                FileNameEncrypted = imf.file.name,
                                PatientFileID = imf.visit_img_examination_files_id,
                                IsFile = imf.file.is_file
                            }).ToList();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in LabsManager.GetFiles()");
                return null;
            }
        }

        /// <summary>
        /// Finds the unit last used for an examination name. p is passed through EncryptString and
        /// compared with the stored name. With staff of 0 or less, all visits are searched.
        /// Otherwise only visits whose staff cell belongs to the person with that id are searched.
        /// Rows with an empty unit are skipped. The newest visit by vbegin wins and its unit is
        /// passed through DecryptString.
        /// </summary>
        public static string GetUnit(string p, long staff)
        {
            try
            {
                string exName = ContextManager.EncryptString(p);
                if (staff <= 0)
                {
                    using (gabonetEntities entity = ContextManager.GetContext())
                    {
                        var all = (from vl in entity.visit_lab_examination.Include("visits")
                         where vl.name == exName && (String.IsNullOrEmpty(vl.unit) == false)
                         orderby vl.visits.vbegin descending
                         select vl.unit);

                        // Count and First each run the query, so the database is queried twice
                        // when a row exists. If no row matches, the result is an empty string
                        // rather than null.
                        if(all.Count() > 0)
                            return ContextManager.DecryptString(all.First());
                        return string.Empty;
                    }
                }
                else
                {
                    using (gabonetEntities entity = ContextManager.GetContext())
                    {
                        var all = (from vl in entity.visit_lab_examination.Include("visits").Include("visits.staff_cells").Include("visits.staff_cells.staff")
                                  where (
                                  vl.visits.staff_cells.staff.person_id == staff)
                                  && vl.name == exName && (String.IsNullOrEmpty(vl.unit) == false)
                                  orderby vl.visits.vbegin descending
                                  select vl.unit);

                        if (all.Count() > 0)
                            return ContextManager.DecryptString(all.First());
                        return string.Empty;
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in LabsManager.GetUnit()");
                return string.Empty;
            }
        }

        /// <summary>
        /// Same lookup as GetUnit but returns norm_max of the newest matching row, unconverted.
        /// Rows are still filtered on a non-empty unit, so a row with a norm but no unit is never
        /// chosen. Returns null when nothing matches or on error.
        /// </summary>
        public static decimal? GetNormMax(string p, long staff)
        {
            try
            {
                string exName = ContextManager.EncryptString(p);
                if (staff <= 0)
                {
                    using (gabonetEntities entity = ContextManager.GetContext())
                    {
                        var all = (from vl in entity.visit_lab_examination.Include("visits")
                                   where vl.name == exName && (String.IsNullOrEmpty(vl.unit) == false)
                                   orderby vl.visits.vbegin descending
                                   select vl.norm_max);

                        if (all.Count() > 0)
                            return all.First();
                        return null;
                    }
                }
                else
                {
                    using (gabonetEntities entity = ContextManager.GetContext())
                    {
                        var all = (from vl in entity.visit_lab_examination.Include("visits").Include("visits.staff_cells").Include("visits.staff_cells.staff")
                                   where (
                                   vl.visits.staff_cells.staff.person_id == staff)
                                   && vl.name == exName && (String.IsNullOrEmpty(vl.unit) == false)
                                   orderby vl.visits.vbegin descending
                                   select vl.norm_max);

                        if (all.Count() > 0)
                            return all.First();
                        return null;
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in LabsManager.GetNormMax()");
                return null;
            }
        }

        /// <summary>
        /// Same lookup as GetNormMax but for norm_min. Any replaces Count with the same outcome.
        /// The cast gives the conditional a common type of decimal?.
        /// </summary>
        public static decimal? GetNormMin(string p, long staff)
        {
            try
            {
                string exName = ContextManager.EncryptString(p);
                if (staff <= 0)
                {
                    using (gabonetEntities entity = ContextManager.GetContext())
                    {
                        var all = (from vl in entity.visit_lab_examination.Include("visits")
                                   where vl.name == exName && (String.IsNullOrEmpty(vl.unit) == false)
                                   orderby vl.visits.vbegin descending
                                   select vl.norm_min);

                        return all.Any() ? all.First() : (decimal?)null;
                    }
                }
                else
                {
                    using (gabonetEntities entity = ContextManager.GetContext())
                    {
                        var all = (from vl in entity.visit_lab_examination.Include("visits").Include("visits.staff_cells").Include("visits.staff_cells.staff")
                                   where (
                                   vl.visits.staff_cells.staff.person_id == staff)
                                   && vl.name == exName && (String.IsNullOrEmpty(vl.unit) == false)
                                   orderby vl.visits.vbegin descending
                                   select vl.norm_min);

                        return all.Any() ? all.First() : (decimal?)null;
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in LabsManager.GetNormMin()");
                return null;
            }
        }

        /// <summary>
        /// Loads the tracked labs entity from the caller's context so it can be linked to other
        /// entities there. A missing id makes First throw, which is logged with the id and turned
        /// into null.
        /// </summary>
        internal static labs GetByID(int p, gabonetEntities entity)
        {
            try
            {
                return (from l in entity.labs where l.lab_id == p select l).First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, string.Format("Error in LabsManager.GetByID(), id={0}", p));
                return null;
            }
        }

        /// <summary>
        /// Looks up a lab in the cache, loading it first if needed. Inactive labs are not cached,
        /// so their ids give null here just as unknown ids do.
        /// </summary>
        public static Lab GetByID(int p)
        {
            try
            {
                if (_labsItems == null)
                    CacheData();
                return _labsItems.Where(l => l.LabID == p).First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, string.Format("Error in LabsManager.GetByID(), id={0}", p));
                return null;
            }
        }

        /// <summary>
        /// Loads the active labs of one set through its active link rows, sorted by lab name.
        /// LabsetLabID is filled so saveSet can later find the link row to deactivate. IsLab comes
        /// from the set, not the lab.
        /// </summary>
        internal static List<Lab> GetLabs(int labSetID)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    var labs = (from ls in entity.labset_lab.Include("labsets").Include("labs")
                                where ls.active == true && ls.labs.active == true && ls.labsets.labset_id == labSetID
                                orderby ls.labs.name
                                select new Lab
                                {
                                    IsLab = ls.labsets.is_lab,
                                    LabID = ls.labs.lab_id,
                                    LabsetLabID = ls.labset_lab_id,
                                    Name = ls.labs.name,
                                });
                    return labs.ToList();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in LabsManager.GetLabs()");
                // Unlike most methods here, the exception is rethrown after logging, so callers
                // see the failure.
                throw;
            }
        }

        /// <summary>
        /// Deactivates one stored set and saves at once. A set with id 0 or less was never stored,
        /// so the method returns false without opening a context. An unknown id makes First throw,
        /// which also gives false.
        /// </summary>
        public static bool DeleteLabSet(LabSet s)
        {
            try
            {
                if (s.LabSetID <= 0)
                    return false;
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    labsets item = (from l in entity.labsets where l.labset_id == s.LabSetID select l).First();
                    item.active = false;
                    entity.SaveChanges();
                }
                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in LabsManager.DeleteLabSet()");
                return false;
            }
        }
    }
}
