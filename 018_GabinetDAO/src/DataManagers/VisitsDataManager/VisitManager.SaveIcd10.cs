/*
 * Writes the diagnoses (ICD-10 codes) edited on a visit into the entity context. The shown code
 * never calls a save. saveIcd10 does nothing unless the visit edit shows its diagnosis section. It
 * then walks four lists of the edit's Icd10List in this order. Added entries create or update
 * patient-level diagnosis rows. Deleted entries deactivate their patient and visit rows. Current
 * entries create or update visit-level rows. Original entries whose kind changed update a matching
 * patient row. Codes and notes pass through ContextManager.EncryptString before they are stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

using GabinetDB;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.DataManagers;

using System.Data.Objects;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.Common;
using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;


namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public partial class VisitManager
    {
        private static void saveIcd10(VisitEdit visitEdit, visits visit, gabonetEntities entity)
        {
            // One counter serves both the added and current passes, so only the first three
            // coexisting codes across both lists reach the visit. Example: two coexisting added
            // entries fill slots 1 and 2. The first coexisting current entry then fills slot 3,
            // and any later one is skipped.
            int coexistingCounter = 0;
            // When the section is hidden, none of the lists is written and the visit's coexisting
            // fields stay as they were.
            if (visitEdit.IsIcd10Visible )
            {
                foreach (PatientIcd10Preview icd in visitEdit.Icd10List.AddedList)
                {
                    GabinetDB.patients_icd10 newIcd = null;
                    // Teraz zapisuje rozpoznania chorobowe w sensie nowe
                    if (icd.PatientIcd10ID <= 0)
                    {
                        // An ID of zero or less means the entry has no stored row yet, so a new
                        // row is created with key -1 and attached to the context.
                        newIcd = GabinetDB.patients_icd10.Createpatients_icd10(-1, true, false);
                        entity.AddTopatients_icd10(newIcd);
                    }
                    else
                    {
                        // First throws if no stored row has this ID.
                        newIcd = entity.patients_icd10.First(p => p.patients_icd101 == icd.PatientIcd10ID);
                    }
                    // A missing start date falls back to the visit start. It is also written back
                    // onto the preview object itself, not only onto the row.
                    if (!icd.DateFrom.HasValue)
                        icd.DateFrom = visitEdit.StartVisit;
                    newIcd.date = icd.DateFrom;

                    newIcd.icd10 = Icd10Manager.GetByCode(icd.Icd10Code, entity);

                    // Kind code "9" is not stored as such. The row gets kind "3" and is closed
                    // with the visit start as its end date. Any other kind keeps the entry's own
                    // kind code and end date.
                    if (icd.Icd10KindObject.Code == "9")
                    {
                        newIcd.icd10_kind = ICD10KindsManager.GetByCode("3", entity);
                        newIcd.date_to = visitEdit.StartVisit;
                    }
                    else
                    {
                        newIcd.icd10_kind = ICD10KindsManager.GetByCode(icd.Icd10KindCode, entity);
                        newIcd.date_to = icd.DateTo;
                    }

                    // z maksymalni 3 najbardziej istotnych
                    if (icd.IsCoExisting && coexistingCounter < 3)
                    {
                        // The counter picks the slot: 0, 1 and 2 map to coexisting fields 1, 2 and
                        // 3.
                        if (coexistingCounter == 0)
                        {
                            visit.icd10_coexisting1 = ContextManager.EncryptString(icd.Icd10Code);
                        }
                        if (coexistingCounter == 1)
                        {
                            visit.icd10_coexisting2 = ContextManager.EncryptString(icd.Icd10Code);
                        }
                        if (coexistingCounter == 2)
                        {
                            visit.icd10_coexisting3 = ContextManager.EncryptString(icd.Icd10Code);
                        }
                        ++coexistingCounter;
                    }

                    
                    newIcd.notes = ContextManager.EncryptString(icd.Informations);

                    newIcd.is_suspicion = icd.IsSuspiction;
                    // Only a suspicion marked NotComfirmed deactivates the row. In every other
                    // case the active flag is left as it was.
                    if (newIcd.is_suspicion && icd.SuspicionDecision == PatientIcd10Preview.SuspicionDecisions.NotComfirmed) newIcd.active = false;

                    // The row is tied to the visit's patient, to the staff member of the current
                    // session and to this visit.
                    newIcd.patients = PatientsManager.GetPatientById(visitEdit.PatientID, entity);
                    newIcd.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaff.StaffID, entity);
                    newIcd.visits = visit;
                }

                foreach (PatientIcd10Preview icd in visitEdit.Icd10List.DeletedList)
                {
                    // Deletion is soft: rows get active = false and stay in the table. An entry
                    // may carry a patient row, a visit row, both or neither.
                    if (icd.PatientIcd10ID > 0)
                    {
                        // usuwam
                        patients_icd10 icd10_1 = entity.patients_icd10.First(p => p.patients_icd101 == icd.PatientIcd10ID);
                        icd10_1.active = false;
                    }
                    if (icd.VisitIcdID > 0)
                    {
                        visit_icd10 vi = entity.visit_icd10.First(v => v.visit_icd10_id == icd.VisitIcdID);
                        vi.active = false;
                        
                    }
                }

                foreach (PatientIcd10Preview icd in visitEdit.Icd10List.CurrentList)
                {
                    visit_icd10 vi = null;
                    if (icd.VisitIcdID <= 0)
                    {
                        // A visit row is created only when the entry has no visit row ID yet.
                        // Otherwise the stored row is loaded, and First throws if it is missing.
                        vi = visit_icd10.Createvisit_icd10(-1, true, String.Empty, false,true, ContextManager.EmptyTimeStamp);
                        entity.AddTovisit_icd10(vi);
                    }
                    else
                    {
                        vi = entity.visit_icd10.First(v => v.visit_icd10_id == icd.VisitIcdID);
                    }
                    vi.date = icd.DateFrom;
                    vi.date_to = icd.DateTo;
                    vi.name = ContextManager.EncryptString(icd.Icd10Name);
                    vi.icd10 = ContextManager.EncryptString(icd.Icd10Code);
                    vi.icd10_kind = ICD10KindsManager.GetByCode(icd.Icd10KindObject.Code, entity);
                    vi.notes = ContextManager.EncryptString(icd.Informations);
                    vi.visits = visit;
                    vi.is_suspicion = icd.IsSuspiction;
                    // The decision flag is true as soon as any decision other than NaN was made.
                    vi.id_decision = icd.SuspicionDecision != PatientIcd10Preview.SuspicionDecisions.NaN;
                    // generowane przez PatientIcd10Preview

                    vi.guid = icd.IcdGuid;
                    // z maksymalnie 3 najbardziej istotnych
                    if (icd.IsCoExisting && coexistingCounter < 3)
                    {
                        if (coexistingCounter == 0)
                        {
                            visit.icd10_coexisting1 = ContextManager.EncryptString(icd.Icd10Code);
                        }
                        if (coexistingCounter == 1)
                        {
                            visit.icd10_coexisting2 = ContextManager.EncryptString(icd.Icd10Code);
                        }
                        if (coexistingCounter == 2)
                        {
                            visit.icd10_coexisting3 = ContextManager.EncryptString(icd.Icd10Code);
                        }
                        ++coexistingCounter;
                    }

                    // Links the visit row to its patient diagnosis and copies the suspicion state
                    // onto it, with the same NotComfirmed deactivation as the added pass.
                    if (icd.PatientIcd10ID > 0)
                    {
                        vi.patients_icd10 = entity.patients_icd10.First(p => p.patients_icd101 == icd.PatientIcd10ID);
                        vi.patients_icd10.is_suspicion = icd.IsSuspiction;
                        if (icd.IsSuspiction && icd.SuspicionDecision == PatientIcd10Preview.SuspicionDecisions.NotComfirmed) vi.patients_icd10.active = false;
                    }

                    // Obsługa decyzji rozpoznania
                    if ((Guid?)vi.guid != null)
                    {
                        // wyszukuje grupe decyzji
                        List<visit_icd10> vicdList =
                            entity.visit_icd10.Where(vicd => vicd.guid == vi.guid.Value).ToList<visit_icd10>();


                        // The decision flag is copied to every stored visit row sharing this guid.
                        // A decision made now therefore also marks the earlier visits of the same
                        // diagnosis.
                        foreach (visit_icd10 vicd in vicdList)
                        {
                            vicd.id_decision = vi.id_decision;
                        }

                    }
                }

                foreach (PatientIcd10Preview icd in visitEdit.Icd10List.OriginalList)
                {
                    // przedewszyskim wyszukuje odpowiedni opis z listy naleznej do danego pacjenta
                    if (icd.KindChanged == true)
                    {
                        // This patient row is found by patient, start date and code, not by ID.
                        // FirstOrDefault takes the first match.
                        patients_icd10 patIcd = entity.patients_icd10
                            .Where(p => p.patients.patient_id == visit.patients.patient_id
                                && p.date.Value == icd.DateFrom
                                && p.icd10.code == icd.Icd10Code)
                            .FirstOrDefault<patients_icd10>();
                        // When no row matches, the kind change is silently skipped.
                        if (patIcd != null)
                        {
                            patIcd.date_to = icd.DateTo;
                            patIcd.icd10_kind = ICD10KindsManager.GetByCode(icd.Icd10KindObject.Code, entity);
                        }
                    }
                }
            }
        }
    }
}
