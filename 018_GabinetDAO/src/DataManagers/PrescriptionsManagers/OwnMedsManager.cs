/*
 * Maps between the UI objects OwnMed and OwnMedElement and the own_med and own_med_element entity
 * rows. Save writes a medicine header and, when Rec is true, its element rows in one transaction.
 * GetAll and GetOwnMed read rows back and attach active elements only for Rec items, while Delete
 * clears the active flag instead of removing the row. Each public method opens and disposes its
 * own context, logs any exception and returns false or null rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects.Prescriptions;
using System.Data.Entity;
using GabinetDAO.UIObjects;
using SelteTix;
using System.Transactions;
using static GabinetDAO.UIObjects.PrescriptionItem;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.Common;


namespace GabinetDAO.DataManagers.PrescriptionsManagers
{
    public class OwnMedsManager
    {
        /// <summary>
        /// Builds a detached own_med with placeholder id -1, the given dosage, public and rec
        /// flags, the remaining flag true and an empty timestamp; it is not added to any context,
        /// so the caller must attach it before saving.
        /// </summary>
        internal static GabinetDB.own_med CreateNew(string name, string pack, string form, bool isPublic,
            string dose, string dosage, bool rec)
        {
            own_med ownMed = GabinetDB.own_med.Createown_med(-1, dosage, isPublic, rec, true, ContextManager.EmptyTimeStamp);
            ownMed.tradename = name;
            ownMed.pack = pack;
            ownMed.form = form;
            ownMed.dose = dose;
            return ownMed;
        }


        /// <summary>
        /// Returns true only after SaveChanges and Complete both succeed. Any exception skips
        /// Complete, so disposing the scope rolls back everything written here, and the method
        /// returns false.
        /// </summary>
        public static bool Save(OwnMed ownMed)
        {
            try
            {
                using (TransactionScope t = ContextManager.GetNewTransaction())
                {
                    using (gabonetEntities db = ContextManager.GetContext())
                    {
                        GabinetDB.own_med oMed = null;

                        // An id of zero or less marks an unsaved medicine. It gets a fresh row
                        // owned by the current staff member, while an existing row keeps its
                        // original owner.
                        if (ownMed.OwnMedID <= 0)
                        {
                            oMed = GabinetDB.own_med.Createown_med(-1, string.Empty, false, false, true, ContextManager.EmptyTimeStamp);
                            oMed.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, db);
                            db.AddToown_med(oMed);
                        }
                        else
                        {
                            var q = from o in db.own_med
                                    where o.own_med_id == ownMed.OwnMedID
                                    select o;

                            // First throws when no row has this id; the catch turns that into a
                            // false result.
                            oMed = q.First();
                        }

                        // Every header field is overwritten from the UI object whether or not it
                        // changed, for both new and existing rows.
                        oMed.dosage = ownMed.Dosage;
                        oMed.dose = ownMed.Dose;
                        oMed.form = ownMed.Form;
                        oMed.is_public = ownMed.IsPublic;
                        oMed.pack = ownMed.Pack;
                        oMed.rec = ownMed.Rec;
                        oMed.tradename = ownMed.TradeName;
                        // Element lists are only processed for Rec items. For a non-Rec item, any
                        // entries in Items are ignored.
                        if (ownMed.Rec)
                        {
                            // Removed elements are hidden by clearing active, not deleted, so
                            // readers that filter on active no longer see them.
                            foreach (OwnMedElement oEl in ownMed.Items.DeletedList)
                            {
                                var q = from oe in db.own_med_element
                                        where oe.own_med_element_id == oEl.ItemElementID
                                        select oe;

                                var oldOEl = q.First();
                                oldOEl.active = false;
                            }

                            foreach (OwnMedElement oEl in ownMed.Items.CurrentList)
                            {
                                // Three cases: a saved and changed element gets only its number
                                // and name updated, a saved unchanged element is left alone, and
                                // an unsaved one (id zero or less) is inserted with its Order.
                                if (oEl.ItemElementID > 0)
                                {
                                    if (oEl.IsChanged)
                                    {
                                        var q = from oe in db.own_med_element
                                                where oe.own_med_element_id == oEl.ItemElementID
                                                select oe;

                                        var oldOEl = q.First();
                                        oldOEl.number = oEl.Number;
                                        oldOEl.name = oEl.Name;
                                    }
                                }
                                else
                                {
                                    own_med_element omEl = own_med_element.Createown_med_element(-1, oEl.Name, oEl.Number, true,
                                        ContextManager.EmptyTimeStamp, oEl.Order);
                                    db.AddToown_med_element(omEl);
                                    // Linking to oMed also covers a new header, since both are
                                    // tracked by the same context and SaveChanges writes them
                                    // together.
                                    omEl.own_med = oMed;
                                }
                            }
                        }

                        db.SaveChanges();
                        t.Complete();
                    }
                }

                return true;
            }

            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in x.y()");
                return false;
            }
            
        }


        /// <summary>
        /// Returns the current staff member's private items plus every public item, all active and
        /// matching rec, sorted by trade name, or null on failure.
        /// </summary>
        public static List<OwnMed> GetAll(bool rec)
        {
            try
            {
                using (gabonetEntities db = ContextManager.GetContext())
                {
                    // Ownership is matched by comparing the staff row's person_id with the current
                    // staff id.
                    var privateMeds = from ow in db.own_med.Include("staff")
                             where ow.rec == rec && ow.is_public == false && ow.staff.person_id == GabinetCurrent.CurrentStaffID && ow.active
                             select new OwnMed
                             {
                                 Dosage = ow.dosage,
                                 Dose = ow.dose,
                                 Form = ow.form,
                                 IsPublic = ow.is_public,
                                 OwnMedID = ow.own_med_id,
                                 Pack = ow.pack,
                                 StaffID = ow.staff.person_id,
                                 Rec = ow.rec,
                                 TradeName = ow.tradename
                             };
                         
                    // Public items are taken from any staff member, so other users' shared entries
                    // appear too.
                    var sharedMeds = from ow2 in db.own_med
                             where ow2.rec == rec && ow2.is_public == true && ow2.active 
                             select new OwnMed
                             {
                                 Dosage = ow2.dosage,
                                 Dose = ow2.dose,
                                 Form = ow2.form,
                                 IsPublic = ow2.is_public,
                                 OwnMedID = ow2.own_med_id,
                                 Pack = ow2.pack,
                                 StaffID = ow2.staff.person_id,
                                 Rec = ow2.rec,
                                 TradeName = ow2.tradename
                             };

                    // The is_public conditions are disjoint, so no row can come from both queries.
                    // For example, a private and a public medicine with the same name both appear.
                    var allMeds = privateMeds.Union(sharedMeds);
                    // ToList runs the combined query here, while the context is still open.
                    List<OwnMed> outList = allMeds.OrderBy(o => o.TradeName).ToList();

                    // Elements are loaded with one query per medicine, keeping only active ones in
                    // row_order order.
                    if (rec)
                    {
                        foreach (OwnMed item in outList)
                        {
                            var elements = from owe2 in db.own_med_element.Include("own_med")
                                     where owe2.own_med.own_med_id == item.OwnMedID && owe2.active
                                     orderby owe2.row_order
                                     select new OwnMedElement
                                     {
                                         ItemElementID = owe2.own_med_element_id,
                                         NameToLoad = owe2.name,
                                         NumberToLoad = owe2.number,
                                         Order = owe2.row_order
                                     };

                            // Save later reads these lists through CurrentList and DeletedList.
                            item.Items = new AlneLin.Data.AddRemoveList<OwnMedElement>(elements.ToList());
                        }
                    }

                    return outList;
                }
            }

            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OwnMedsManager.GetAll()");
                // Callers get null rather than an empty list on failure and must check for it.
                return null;
            }
        }



        /// <summary>
        /// This is a soft delete of the header only. Its element rows keep their own active flags,
        /// and a missing id makes First throw, which returns false.
        /// </summary>
        public static bool Delete(OwnMed own_med)
        {
            try
            {
                using (gabonetEntities db = ContextManager.GetContext())
                {
                    var q = from o in db.own_med
                            where o.own_med_id == own_med.OwnMedID
                            select o;

                    var obj = q.First();
                    obj.active = false;
                    db.SaveChanges();
                    return true;
                }
            }

            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OwnMedsManager.Delete()");
                return false;
            }

        }


        /// <summary>
        /// Loads one medicine by id without checking active, is_public or owner, so a soft-deleted
        /// or another user's private item is still returned.
        /// </summary>
        public static OwnMed GetOwnMed(long ownMedID)
        {
            try
            {
                using (gabonetEntities db = ContextManager.GetContext())
                {
                    var ownMeds = from ow in db.own_med.Include("staff")
                             where ow.own_med_id == ownMedID
                             select new OwnMed
                             {
                                 Dosage = ow.dosage,
                                 Dose = ow.dose,
                                 Form = ow.form,
                                 IsPublic = ow.is_public,
                                 OwnMedID = ow.own_med_id,
                                 Pack = ow.pack,
                                 StaffID = ow.staff.person_id,
                                 Rec = ow.rec,
                                 TradeName = ow.tradename
                             };

                    // First throws when the id does not exist, and the catch returns null.
                    OwnMed ownMed = ownMeds.First();

                    // When Rec is false, Items is not assigned here.
                    if (ownMed.Rec)
                    {
                        var elements = from owe2 in db.own_med_element.Include("own_med")
                                 where owe2.own_med.own_med_id == ownMed.OwnMedID && owe2.active
                                 orderby owe2.row_order
                                 select new OwnMedElement
                                 {
                                     ItemElementID = owe2.own_med_element_id,
                                     NameToLoad = owe2.name,
                                     NumberToLoad = owe2.number,
                                     Order = owe2.row_order
                                 };

                        ownMed.Items = new AlneLin.Data.AddRemoveList<OwnMedElement>(elements.ToList());
                    }

                    return ownMed;
                }
            }

            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OwnMedsManager.GetAll()");
                return null;
            }
        }
    }
}
