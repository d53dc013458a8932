/*
 * Reads a patient's surgery, physical exam and recommendation history, stages saves of a visit's
 * diseases, prescriptions and surgery text, and lists a patient's visits and upcoming terms. The
 * history readers open their own context or SQL connection, log any exception and return null
 * instead of a list. The save helpers receive the visit and an open gabonetEntities context from
 * the caller. They only change or add tracked entities and never call SaveChanges themselves, so
 * the caller must commit the context afterwards. Free text is stored through
 * ContextManager.EncryptString and read back into properties marked Encrypted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using SelteTix;
using AlneLin.Data;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using System.Data.SqlClient;
using GabinetDAO.DataManagers.PrescriptionsManagers;


namespace GabinetDAO.DataManagers.VisitsDataManager
{
    /// <summary>
    /// Manages data for visits
    /// </summary>
    public partial class VisitManager
    {
        /// <summary>
        /// Returns surgery list
        /// </summary>
        /// <param name="patientID"></param>
        /// <returns></returns>
        public static List<VisitSurgeryHistory> GetSurgeryHistoryList(int patientID)
        {
            // Any failure is logged and turned into a null result, so callers must tell null
            // (error) apart from an empty list (no surgeries).
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // Keeps only active surgery rows whose visit is also active, newest visit
                    // first. The text is copied still encrypted, and ToList runs the query before
                    // the using block disposes the context.
                    return (from vp in entity.visit_surgery.Include("visits").Include("visits.patients")
                            where vp.visits.patients.patient_id == patientID && vp.active && vp.visits.active
                            orderby vp.visits.vbegin descending
                            select new VisitSurgeryHistory()
                            {
                                BeginDate = vp.visits.vbegin,
                                TextEncrypted = vp.text,
                                VisitID = vp.visits.visit_id,
                            }).ToList();
                }
                
            }
            catch (Exception e)
            {
                // Logs, then returns null rather than rethrowing.
                SelteTix.SelteTix.LogError(e, "Error in VisitManager.GetInterviewHistoryList()");
                return null;
            }
        }

        /// <summary>
        /// Returns physical exam history
        /// </summary>
        /// <param name="patientID"></param>
        /// <returns></returns>
        public static List<PhysicalExamHistory> GetPhysExamHistory(int patientID)
        {
            // Declared outside the try so the finally block can close them even when opening or
            // reading fails part-way.
            SqlConnection connection = null;
            SqlDataReader reader = null;
            try
            {
                connection = SQLConnectionManager.GetGabonetConnection();

                List<PhysicalExamHistory> list = new List<PhysicalExamHistory>();
                using(SqlCommand command = new SqlCommand("usp_GetPhysExamHistory", connection))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    // The parameter name must match the one declared by the usp_GetPhysExamHistory
                    // stored procedure.
                    command.Parameters.AddWithValue("patientID", patientID);

                    // Assigned to the outer variable, not a local, so the finally block can close
                    // the reader.
                    reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        PhysicalExamHistory item = new PhysicalExamHistory();
                        // Column names must match the procedure's result set exactly, including
                        // its own spellings such as WIGHT and TEMPR.
                        item.BP1 = reader.GetNullableByteValue("BP1");
                        item.BP2 = reader.GetNullableByteValue("BP2");
                        item.Height = reader.GetNullableByteValue("HEIGHT");
                        item.Pulse = reader.GetNullableInt16Value("PULSE");
                        item.Temp = reader.GetNullableDoubleValue("TEMPR");
                        item.TextEncrypted = reader.GetStringValue("PHYSTEXT");
                        item.VisitDate = reader.GetDateTimeValue("VISITDATE");
                        item.VisitID = reader.GetInt32Value("VISITID");
                        item.VisitPhysExamID = reader.GetInt32Value("ID");
                        item.Weight = reader.GetNullableDoubleValue("WIGHT");

                        // Drops exam rows where nothing was recorded. A row is kept if any
                        // measurement is non-null or the item's Text is non-empty. For example, a
                        // row with only Pulse = 72 is kept, and a row with every value null and
                        // empty text is skipped.
                        if (item.BP1 != null || item.BP2 != null || item.Height != null || item.Pulse != null || item.Temp != null || String.IsNullOrEmpty(item.Text) == false || item.Weight != null)
                        {
                            list.Add(item);
                        }
                    }
                }

                return list;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitManager.GetPhysExamHistory()");
                return null;
            }
            finally 
            {
                // Runs on success and on error, closing the reader and the connection together.
                SQLConnectionManager.CloseConnectionReader(connection, reader);
            }
        }

        /// <summary>
        /// Returns recomendation list
        /// </summary>
        /// <param name="patientID"></param>
        /// <returns></returns>
        public static List<RecomendationHistory> GetRecomendationHistoryList(int patientID)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // Besides the active flags on both the row and its visit, rows with an empty
                    // text are excluded, so blank recommendations never appear in the history.
                    var recs = from vr in entity.visit_recommendation.Include("visits").Include("visits.patients")
                               where vr.active == true && vr.visits.active == true
                                  && vr.visits.patients.patient_id == patientID
                                  && vr.text != String.Empty
                               orderby vr.visits.vbegin descending
                               select new RecomendationHistory()
                               {
                                   VisitID = vr.visits.visit_id,
                                   VisitRecommendationID = vr.visit_recomnendation_id,
                                   DateSetter = vr.visits.vbegin,
                                   Text = vr.text
                               };

                    // The query runs here, inside the using block, because a deferred query would
                    // fail once the context is disposed.
                    return recs.ToList();
                }
               
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitManager.GetRecomendationHistoryList()");
                return null;
            }
        }

        #region Save data

        /// <summary>
        /// Saves disease
        /// </summary>
        /// <param name="visitEdit"></param>
        /// <param name="visit"></param>
        /// <param name="entity"></param>
        private static void saveVisitDisease(VisitEdit visitEdit, visits visit, gabonetEntities entity)
        {
            // Diseases are saved only when the prescription section is visible, and only from
            // AddedList. Edited or removed diseases are not touched here.
            if (visitEdit.IsPrescriptionVisible)
            {
                foreach (VisitDisease disease in visitEdit.Diseases.AddedList)
                {
                    // -1 and the empty timestamp are the initial key and row version for a new
                    // row. The row is linked to the context through the visit reference set on the
                    // next line.
                    visit_disease diseaseDb = visit_disease.Createvisit_disease(-1, disease.Name, ContextManager.EmptyTimeStamp);
                    diseaseDb.visit = visit;
                    diseaseDb.active = true;
                    // First throws when no patient disease has the given ID. The exception is not
                    // caught here and reaches the caller.
                    diseaseDb.patients_diseases = (from pd in entity.patients_diseases where pd.id == disease.PatientDisease.PatientDiseaseID select pd).First();
                }
            }
        }

        /// <summary>
        /// Saves prescriptions
        /// </summary>
        /// <param name="visitEdit"></param>
        /// <param name="visit"></param>
        /// <param name="entity"></param>
        private static void savePrescriptions(VisitEdit visitEdit, visits visit, gabonetEntities entity)
        {
            // Like diseases, prescriptions are processed only when the prescription section is
            // visible. Otherwise nothing in PrescList is saved, including deletions.
            if (visitEdit.IsPrescriptionVisible)
            {
                foreach (Prescription presc in visitEdit.PrescList.CurrentList)
                {

                    prescription prescr;

                    // A positive ID means the prescription already exists and is loaded for
                    // update. Zero or negative means a new row is created and added to the
                    // context.
                    if (presc.PrescriptionID > 0)
                    {
                        prescr = (from pr in entity.prescription
                                  where pr.prescription_id == presc.PrescriptionID
                                  select pr).First();

                        prescr.nz = presc.Nz;
                        prescr.ct = presc.Ct;
                        // Any refund kind other than None sets the refund flag. The exact kind is
                        // kept separately as the enum's numeric value in refund_type.
                        prescr.refund = presc.Refund == Prescription.PrescriptionRefund.None ? false : true;
                        prescr.refund_type = (short)presc.Refund;
                    }
                    else
                    {
                        prescr = prescription.Createprescription(-1, presc.Nz, presc.Ct, presc.Refund == Prescription.PrescriptionRefund.None ? false : true, visitEdit.StartVisit, presc.Number, presc.IsPrinted, true, ContextManager.EmptyTimeStamp);
                        prescr.refund_type = (short)presc.Refund;
                        entity.AddToprescription(prescr);
                    }

                    // These fields are set for both new and existing prescriptions, so values
                    // passed to Createprescription for a new row are overwritten here.
                    prescr.printed = presc.IsPrinted;
                    prescr.rights = presc.RightObject == null ? null : RightsManager.GetByID(presc.RightObject.RightID, entity);
                    if (presc.PrescNumberObject != null)
                    {
                        // Takes the stored number from the number series and marks that number as
                        // used, so it is consumed together with this prescription when the context
                        // is saved.
                        prescription_number num = PrescriptionNumberSeriesManager.GetNumber(presc.PrescNumberObject.PrescriptionNumberID, entity, false);

                        prescr.number = num.number;
                        num.used = true;
                    }
                    else
                    {
                        // Without a selected number object, the prescription number is cleared to
                        // an empty string.
                        prescr.number = string.Empty;
                    }
                    prescr.impl_date = presc.ImplDate;
                    if (presc.RightObject != null)
                    {
                        prescr.rights = presc.RightObject == null ? null : RightsManager.GetByID(presc.RightObject.RightID, entity);
                    }
                    prescr.visits = visit;

                    // Only items in AddedList are inserted as new rows. Every text field is
                    // encrypted before it is stored, overwriting the plain values given to
                    // Createprescription_item.
                    foreach (PrescriptionItem item in presc.PrescList.AddedList)
                    {
                        prescription_item presItem = prescription_item.Createprescription_item(-1, item.Dosage, item.Lag, true, ContextManager.EmptyTimeStamp, item.IsRpw, item.IsLz, item.IsPsycho, item.IsOne);
                        entity.AddToprescription_item(presItem);
                        presItem.dose = ContextManager.EncryptString(item.Dose);
                        presItem.form = ContextManager.EncryptString(item.Form);
                        presItem.dosage = ContextManager.EncryptString(item.Dosage);
                        presItem.lag = ContextManager.EncryptString(item.Lag);
                        presItem.pack = ContextManager.EncryptString(item.Pack);
                        presItem.tradename = ContextManager.EncryptString(item.Name);
                        presItem.prescription = prescr;
                        presItem.is_lz = item.IsLz;
                        presItem.is_one = item.IsOne;
                        presItem.is_psycho = item.IsPsycho;
                        presItem.is_rpw = item.IsRpw;
                        // The refund level is stored as the name of the refund kind enum, or null
                        // when the item has no refund entry.
                        presItem.refund_level = item.RefundItem == null ? null : item.RefundItem.RefundKind.ToString();
                        presItem.free_for_senior = item.IsFree;

                        // med_idx is only assigned when a value is present, so a null MedIdx
                        // leaves the column's current or default value as it is.
                        if (item.MedIdx != null)
                            presItem.med_idx = item.MedIdx.Value; 

                        // Own-medicine elements are written only when Rec is true. Each element is
                        // stored with encrypted name and number and its row order.
                        if (item.OwnMed != null && item.OwnMed.Rec == true)
                        {
                            foreach (PrescriptionItem.OwnMedElement own in item.OwnMed.Items.CurrentList)
                            {
                                prescription_item_element ownElement = prescription_item_element.Createprescription_item_element(-1, ContextManager.EncryptString(own.Name), ContextManager.EncryptString(own.Number), true, ContextManager.EmptyTimeStamp, own.Order);
                                ownElement.prescription_item = presItem;
                                entity.AddToprescription_item_element(ownElement);
                            }
                        }
                    }

                    //Update items
                    foreach (PrescriptionItem item in presc.PrescList.CurrentList)
                    {
                        // Looks up each current item by ID among active rows. Items with no active
                        // row, for example ones without a stored ID, give null and are skipped.
                        prescription_item presItem = (from pi in entity.prescription_item where pi.active == true && pi.prescription_item_id == item.PrescItemID select pi).FirstOrDefault();
                        if (presItem != null)
                        {
                            presItem.dose = ContextManager.EncryptString(item.Dose);
                            presItem.form = ContextManager.EncryptString(item.Form);
                            presItem.dosage = ContextManager.EncryptString(item.Dosage);
                            presItem.lag = ContextManager.EncryptString(item.Lag);
                            presItem.pack = ContextManager.EncryptString(item.Pack);
                            presItem.tradename = ContextManager.EncryptString(item.Name);
                            presItem.prescription = prescr;
                            presItem.is_lz = item.IsLz;
                            presItem.is_one = item.IsOne;
                            presItem.is_psycho = item.IsPsycho;
                            presItem.is_rpw = item.IsRpw;
                            presItem.refund_level = item.RefundItem == null ? null : item.RefundItem.RefundKind.ToString();
                            presItem.free_for_senior = item.IsFree;

                            if (item.MedIdx != null)
                                presItem.med_idx = item.MedIdx.Value;

                            if (item.OwnMed != null && item.OwnMed.Rec == true)
                            {
                                //Add new and update current items
                                foreach (PrescriptionItem.OwnMedElement el in item.OwnMed.Items.CurrentList)
                                {
                                    prescription_item_element ownElement;
                                    // Existing elements (positive ID) are loaded, and the rest are
                                    // created. Both then get the same encrypted name, number and
                                    // order below.
                                    if (el.ItemElementID > 0)
                                        ownElement = (from pi in entity.prescription_item_element where pi.active == true && pi.prescription_item_element_id == el.ItemElementID select pi).First();
                                    else
                                    {
                                        ownElement = prescription_item_element.Createprescription_item_element(-1, ContextManager.EncryptString(el.Name), ContextManager.EncryptString(el.Number), true, ContextManager.EmptyTimeStamp, el.Order);
                                        entity.AddToprescription_item_element(ownElement);
                                    }

                                    ownElement.prescription_item = presItem;
                                    ownElement.name = ContextManager.EncryptString(el.Name);
                                    ownElement.number = ContextManager.EncryptString(el.Number);
                                    ownElement.row_order = el.Order;


                                }

                                // Deleted elements that were never stored (ID 0 or below) need no
                                // change and are ignored. Stored ones are soft-deleted by clearing
                                // active.
                                foreach (PrescriptionItem.OwnMedElement el in item.OwnMed.Items.DeletedList)
                                {
                                    if (el.ItemElementID > 0)
                                    {
                                        prescription_item_element delElement = (from pi in entity.prescription_item_element where pi.prescription_item_element_id == el.ItemElementID select pi).First();
                                        delElement.active = false;
                                    }
                                }
                            }
                        }
                    }

                    //Delete items
                    foreach (PrescriptionItem item in presc.PrescList.DeletedList)
                    {
                        // Deleted items are soft-deleted. First throws if the stored ID no longer
                        // exists.
                        prescription_item presItem = (from pi in entity.prescription_item where pi.prescription_item_id == item.PrescItemID select pi).First();

                        presItem.active = false;
                    }
                    // Copies the key and the tracked entity back onto the UI object. For a new
                    // prescription this is the key the entity holds before the caller saves.
                    presc.PrescriptionID = prescr.prescription_id;
                    presc.DbPrescription = prescr;
                }

                //Deleted
                foreach (Prescription p in visitEdit.PrescList.DeletedList)
                {
                    // Removed prescriptions are soft-deleted only if they were stored before.
                    // Unsaved ones just drop out.
                    if (p.PrescriptionID > 0)
                    {
                        prescription prescr = (from pr in entity.prescription where pr.prescription_id == p.PrescriptionID select pr).First();
                        prescr.active = false;
                    }
                }
            }
        }

        /// <summary>
        /// Saves surgery
        /// </summary>
        /// <param name="visitEdit"></param>
        /// <param name="visit"></param>
        /// <param name="entity"></param>
        private static void saveSurgery(VisitEdit visitEdit, visits visit, gabonetEntities entity)
        {
            // Nothing is written unless the surgery section is visible and its text was changed,
            // which avoids re-encrypting and rewriting unchanged text.
            if (visitEdit.IsSurgeryVisible && visitEdit.IsSurgeryChanged)
            {
                visit_surgery surg = null;

                // Updates the existing surgery row when the edit object has a stored ID. Otherwise
                // it creates a new row tied to this visit.
                if (visitEdit.SurgeryObject != null && visitEdit.SurgeryObject.VisitSurgeryID > 0)
                {
                    surg = (from visInt in entity.visit_surgery where visInt.id == visitEdit.SurgeryObject.VisitSurgeryID select visInt).First();
                }
                else
                {
                    surg = visit_surgery.Createvisit_surgery(-1, string.Empty, true, ContextManager.EmptyTimeStamp);
                    entity.AddTovisit_surgery(surg);
                    surg.visits = visit;
                }
                // The text is always stored encrypted, for both new and existing rows.
                surg.text = ContextManager.EncryptString(visitEdit.Surgery);
            }
        }

        #endregion

        /// <summary>
        /// The patient's visits and planned terms (from today on, with no visit yet) in the cell,
        /// or in the whole institute when no cell is given (cellId below 0), the latest first: what
        /// an invoice can be issued for.
        /// </summary>
        public static List<VisitShortInfo> GetPatientTermsAndVisits(int patientId, int cellId, int instituteId)
        {
            // Terms are compared with midnight today, so a term that started earlier today still
            // counts as upcoming.
            DateTime today = DateTime.Today;
            using (var entity = ContextManager.GetContext())
            {
                // A cellId of 0 or more limits results to that one cell, and a negative cellId
                // widens them to the whole institute. For example, cellId = 3 returns only cell 3,
                // and cellId = -1 returns every cell of instituteId. Visits carry TermId -1 so
                // they can be merged with terms.
                var visits = entity.visits.Where(v => v.active && v.patients.patient_id == patientId
                        && (cellId >= 0 ? v.staff_cells.cells.cell_id == cellId : v.staff_cells.cells.units.institute.institute_id == instituteId))
                    .Select(v => new { VisitId = v.visit_id, TermId = -1L, Start = v.vbegin, v.staff_cells.staff_units_idx, v.staff_cells.cells.cell_id, CellName = v.staff_cells.cells.name,
                                       v.staff_cells.staff.person_id, v.staff_cells.staff.name, v.staff_cells.staff.surname, v.staff_cells.staff.title_prefix }).ToList();
                // Only active terms from today on with no visit attached are taken, so a term that
                // already became a visit is not listed twice. Terms carry VisitId -1.
                var terms = entity.term.Where(t => t.active && !t.HadVisit && t.visits == null && t.term_start >= today && t.patients.patient_id == patientId
                        && (cellId >= 0 ? t.staff_cells.cells.cell_id == cellId : t.staff_cells.cells.units.institute.institute_id == instituteId))
                    .Select(t => new { VisitId = -1, TermId = t.term1, Start = t.term_start, t.staff_cells.staff_units_idx, t.staff_cells.cells.cell_id, CellName = t.staff_cells.cells.name,
                                       t.staff_cells.staff.person_id, t.staff_cells.staff.name, t.staff_cells.staff.surname, t.staff_cells.staff.title_prefix }).ToList();
                // Both lists are already in memory, so they are merged and sorted here by start.
                // For example, a term tomorrow is listed before a visit held yesterday. Names stay
                // encrypted in the result. This method has no try/catch, so errors reach the
                // caller.
                return visits.Concat(terms).OrderByDescending(v => v.Start).Select(v => new VisitShortInfo
                {
                    VisitId = v.VisitId,
                    TermId = v.TermId,
                    StartDate = v.Start,
                    StaffCellId = v.staff_units_idx,
                    CellId = v.cell_id,
                    CellNameEncrypted = v.CellName,
                    StaffId = v.person_id,
                    StaffNameEncrypted = v.name,
                    StaffSurnameEncrypted = v.surname,
                    StaffTitle = v.title_prefix
                }).ToList();
            }
        }
    }
}
