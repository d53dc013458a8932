/*
 * Persists an edited visit settlement and its positions into the gabonetEntities model, and
 * records the confirmation that comes back for sent settlements. SaveVisit works on one
 * caller-supplied context: it saves exam codes, then the settlement set, then its visit, patient,
 * ICD-9 codes and referral, then each position. That order matters because saveNfzVisit stores the
 * visit on visitSettlement.NfzDbVisit, and saveIcd9 and savePosition read it from there.
 * SaveSettlementsConfirmation opens its own context inside a transaction and writes confirmation
 * and error rows. It also collects set and position ids into batches of up to 50, which
 * CopySettlements passes to a stored procedure after the transaction has completed. Most text
 * fields are written through NfzContextManager.Encrypt, never as plain values.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Data;
using renneMex.Controls.Dialogs;
using GabinetDB;
using SelteTix;
using AlneLin.Data;
using NfzMessages.Settlements;
using System.Transactions;

namespace NfzSwiad_Common
{
    public class NfzVisitsSaveToDBManager
    {
        /// <summary>
        /// Goes through the same save path as SaveVisit, but stores the set with its removed flag
        /// set to true.
        /// </summary>
        public static bool RemoveVisitSettlement(VisitSettlement visitSettlement, visits visit, gabonetEntities entity, int messageVersion)
        {
            return SaveVisit(visitSettlement, visit, entity, messageVersion, true);
        }
        /// <summary>
        /// Normal save: goes through the shared save path with the set's removed flag set to false.
        /// </summary>
        public static bool SaveVisit(VisitSettlement visitSettlement, visits visit, gabonetEntities entity, int messageVersion)
        {
            return SaveVisit(visitSettlement, visit, entity, messageVersion, false);
        }
        /// <summary>
        /// Returns true when every step ran without an exception. Any failure, including a First
        /// lookup that finds no row, is logged and returns false. Nothing here undoes work done
        /// before the failure, and positions handled earlier have already gone through SaveChanges.
        /// </summary>
        public static bool SaveVisit(VisitSettlement visitSettlement, visits visit, gabonetEntities entity, int messageVersion, bool isRemoval)
        {
            try
            {
                SaveExamsForPeselReport(visitSettlement, visit, entity);

                // A set that already exists is loaded by VisitSettlementSetId, and First throws if
                // that row is missing. Otherwise a new row is built with id -1 and filled with the
                // set and position versions, the closed flag and the export flag from the
                // settlement.
                var set = !visitSettlement.RequireNewObjectToSave ?
                    entity.nfz_visits_set.First(s => s.id == visitSettlement.VisitSettlementSetId) :
                    nfz_visits_set.Createnfz_visits_set(-1, DateTime.Now, String.Empty, false, visitSettlement.VisitSettlementSetVersion, visitSettlement.Closed, DateTime.Now, true, visitSettlement.Export, visitSettlement.VisitSettlementsPositionsVersion, 1, false, true, false);

                // Only a newly built set is added to the context. A loaded row is already tracked
                // and is changed in place.
                if (visitSettlement.RequireNewObjectToSave)
                {
                    entity.AddTonfz_visits_set(set);
                }

                // Links the set to the first and the previous versions in its chain. Each id must
                // exist, because First throws if it doesn't.
                if (visitSettlement.OriginalVisitSettlementId.HasValue)
                    set.nfz_visits_set_original = entity.nfz_visits_set.First(n => n.id == visitSettlement.OriginalVisitSettlementId.Value);

                if (visitSettlement.PreviousVisitSettlementId.HasValue)
                    set.nfz_visits_set_previous = entity.nfz_visits_set.First(n => n.id == visitSettlement.PreviousVisitSettlementId.Value);

                set.removed = isRemoval;
                set.send_to_nfz = visitSettlement.SendToNFZ;

                set.modify_date = DateTime.Now;
                set.settlement_status = (int)visitSettlement.SettlementStatus;

                // Must run before the position loop, because it creates or loads the nfz_visit and
                // stores it on visitSettlement.NfzDbVisit, which savePosition reads.
                saveSet(set, visitSettlement, entity, visit, messageVersion);

                foreach (var position in visitSettlement.Positions.CurrentList)
                {
                    // A position that was removed before it was ever stored (Id 0) has no row, so
                    // nothing is written for it. A removed position that is already stored is
                    // still saved, with its removed flag set.
                    if (position.Removed && position.Id == 0)
                        continue;

                    savePosition(set, visitSettlement, position, entity);
                }

                // Assigned after the per-position saves, so this value stays pending in the
                // context until SaveChanges is next called on it.
                set.settlement_position_version = visitSettlement.VisitSettlementsPositionsVersion;

                // Cleared only after the loop, because savePosition and the helpers use this flag
                // to choose between creating new rows and updating stored ones. If it were reset
                // earlier, a new set would try to load positions that don't exist.
                visitSettlement.RequireNewObjectToSave = false;

                return true;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                return false;
            }
        }

        /// <summary>
        /// Passes the lookup on to VisitSettlement, which decides which earlier position this one
        /// follows. It returns null when there is none.
        /// </summary>
        private static NfzSettlementPosition getPreviousPosition(NfzSettlementPosition position, VisitSettlement visitSettlement)
        {
            return visitSettlement.getPreviousPosition(position);
        }

        /// <summary>
        /// Returns null when no row has the id, or when the id is null. A missing link is therefore
        /// stored as null instead of throwing.
        /// </summary>
        private static nfz_visit_settlement_position getPosition(int? id, gabonetEntities entity)
        {
            return entity.nfz_visit_settlement_position.Where(p => p.id == id).FirstOrDefault();
        }

        /// <summary>
        /// Writes one position row and ends with entity.SaveChanges, so every position is committed
        /// to the context on its own. Stored rows are updated only when the set itself isn't new.
        /// When a new set version is being created, every position gets a fresh row, even one that
        /// has an Id.
        /// </summary>
        private static void savePosition(GabinetDB.nfz_visits_set set, VisitSettlement visitSettlement, NfzSettlementPosition position, gabonetEntities entity)
        {
            nfz_visit_settlement_position p = null;
            NfzSettlementPosition previousPosition = getPreviousPosition(position, visitSettlement);

            // Example: Id 15 on an existing set loads row 15. The same Id 15 while
            // RequireNewObjectToSave is true creates a new row instead.
            if (position.Id > 0 && !visitSettlement.RequireNewObjectToSave)
            {
                p = entity.nfz_visit_settlement_position.First(row => row.id == position.Id);
            }
            else
            {
                p = nfz_visit_settlement_position.Createnfz_visit_settlement_position(-1, String.Empty,
                                                           String.Empty, String.Empty, String.Empty,
                                                           String.Empty,
                                                           0, 0, DateTime.Now, DateTime.Now, 0, 0, 0, 0, 0, 0, true,
                                                           position.Export, false, 0,
                                                           false, false, true, false);

                entity.AddTonfz_visit_settlement_position(p);
            }

            // The original link points to the first position in the chain. Example: a previous
            // position with Id 20 and OriginalId 12 gives original 12 and previous 20. With Id 12
            // and no OriginalId, both links point to 12.
            if (previousPosition != null)
            {
                p.nfz_visit_settlement_position_original = getPosition(previousPosition.OriginalId.HasValue ? previousPosition.OriginalId :
                                                                                                                  new int?(previousPosition.Id), entity);

                p.nfz_visit_settlement_position_previous = getPosition(previousPosition.Id, entity);
            }

            p.removed = position.Removed;
            // Whether the position counts as sent is decided by visitSettlement.checkPositionSent,
            // not by the position itself.
            p.send_to_nfz = visitSettlement.checkPositionSent(position);
            // Uses the visit that saveSet has just created or loaded, which is why saveSet must
            // run first.
            p.nfz_visit = visitSettlement.NfzDbVisit;
            p.date_from = visitSettlement.StartDate;
            p.date_to = visitSettlement.DateToSettlement;

            p.export = position.Export;

            p.version = position.Version;
            p.force_update = position.ForceUpdate;

            // For AOS grouper positions, the grouper version is chosen by today's date against a
            // fixed cutoff parsed from a string. Before the cutoff the earlier version string is
            // used, and from the cutoff on the later one.
            if (position.NfzProductUnit.Type == NfzMessages.Contracts.NfzProductUnit.ProductUnitType.AOSGrouper && DateTime.Today < DateTime.Parse("01-01-2015"))
            {
                position.GrouperVersion = "AOS.2.4";
            }

            // This is the complement of the check above, so an AOS grouper position always gets
            // exactly one of the two version strings. Other product unit types keep whatever
            // GrouperVersion they already had.
            if(position.NfzProductUnit.Type == NfzMessages.Contracts.NfzProductUnit.ProductUnitType.AOSGrouper && DateTime.Today >= DateTime.Parse("01-01-2015"))
            {
                position.GrouperVersion = "AOS.2.5";
            }

            // A null grouper version is encrypted as an empty string. The encrypted output is then
            // trimmed before it is stored.
            p.jgp_version = NfzMessages.NfzContextManager.Encrypt(position.GrouperVersion ?? string.Empty).Trim();
            p.nfz_product_unit_code = NfzMessages.NfzContextManager.Encrypt(position.ProductUnitCode);
            p.nfz_product_unit_name = NfzMessages.NfzContextManager.Encrypt(position.ProductUnitName);
            p.nfz_settlement_set_code = NfzMessages.NfzContextManager.Encrypt(position.SettlementsSet.Code);
            p.nfz_settlement_set_name = NfzMessages.NfzContextManager.Encrypt(position.SettlementsSet.Name);

            // Every reference below is looked up with First, so a position without a matching
            // product unit, settlement set, package, entitlement, plan position or contract
            // throws. The whole SaveVisit then returns false.
            p.nfz_product_unit = entity.nfz_product_unit.First(row => row.id == position.NfzProductUnit.Id);
            p.nfz_settlement_set = entity.nfz_settlement_set.First(s => s.id == position.SettlementsSet.ID);
            p.nfz_packages = entity.nfz_packages.First(row => row.id == position.Package.Id);
            p.patient_entitlements = entity.patient_entitlements.First(e => e.patient_entitlement_id == position.PatientEntitlement.ID);
            p.nfz_contract_plan_position = entity.nfz_contract_plan_position.First(pos => pos.id == position.PositionOfPlan.Id);
            p.year = visitSettlement.DateToSettlement.Year;
            // The monthly plan for the settlement month supplies a default price. A non-null
            // position.Price set below overrides it. Example: plan price 10 with Price 12 stores
            // 12; plan price 10 with Price null stores 10. If neither is set, the row keeps its
            // earlier or initial value.
            var plan = position.PositionOfPlan.MonthlyPlans.FirstOrDefault(m => m.Month == visitSettlement.DateToSettlement.Month);
            if (plan != null && plan.ContractPrice != null)
                p.product_unit_price = plan.ContractPrice.Value;
            p.month = visitSettlement.DateToSettlement.Month;
            if (position.Price != null)
                p.product_unit_price = position.Price.Value;
            // Weight and tariff are written only when present, so a null leaves the stored value
            // unchanged.
            if (position.Weight != null)
                p.weight = position.Weight.Value;

            if (position.Tariff != null)
                p.jgp_weight = position.Tariff.Value;
            p.quantity_real = position.QuantityReal;
            p.quantity = position.Quantity;
            p.punctuality = position.Punctuality;
            p.dilo = position.DiloNumber;

            // Only sets the factor id when a correcting factor exists. A stored row keeps its old
            // factor id otherwise.
            if (position.CorrectingPaymentFactor != null)
                p.payment_factor_id = position.CorrectingPaymentFactor.ID;

            p.nfz_contract = entity.nfz_contract.First(c => c.id == position.ContractId);

            // Settlement type is optional. When it is null, the link already on the row is left as
            // it is.
            if (position.SettlementType != null)
                p.settlement_type = entity.settlement_type.First(s => s.id == position.SettlementType.ID);

            p.points_sum = position.Value;
            p.patient_payment = position.PatientSurcharge;
            p.cost = position.Cost;

            // Positions with Poz data store its care, Barthel and classification fields plus
            // linked survey results. Positions without it get these fields reset in the else
            // branch below.
            if (position.Poz != null)
            {
                var poz = position.Poz;
                p.env_care = poz.EnvCare;
                // A missing Barthel value is stored as 0.
                p.barthel = poz.BarthelValue ?? 0;
                if (poz.BarthelSurvey != null)
                    p.barthel_survey = NfzMessages.NfzContextManager.Encrypt(poz.BarthelSurvey.StringData);

                p.classified_env_care = poz.Classified;
                p.classified_env_care_to = poz.ClassifiedTo;
                // Uses the same condition as the load-or-create choice above. For a stored row
                // only the changes are applied: added surveys get new link rows, and deleted ones
                // that had been saved (DBid > 0) are marked inactive, never deleted.
                if (position.Id > 0 && !visitSettlement.RequireNewObjectToSave)
                {
                    foreach (var surveyResult in position.Poz.SurveyResults.AddedList)
                    {
                        var pSurv = nfz_visit_settlement_position_survey.Createnfz_visit_settlement_position_survey(-1, true);
                        pSurv.nfz_visit_settlement_position = p;
                        pSurv.survey_result = entity.survey_result.First(i => i.id == surveyResult.ID);
                        entity.AddTonfz_visit_settlement_position_survey(pSurv);
                    }

                    foreach (var surveyResult in position.Poz.SurveyResults.DeletedList.Where(s => s.DBid > 0))
                    {
                        entity.nfz_visit_settlement_position_survey.First(s => s.id == surveyResult.DBid).active = false;
                    }
                }
                else
                {
                    // A newly created position row has no survey links yet, so every current
                    // survey result is linked to it.
                    foreach (var surveyResult in position.Poz.SurveyResults.CurrentList)
                    {
                        var pSurv = nfz_visit_settlement_position_survey.Createnfz_visit_settlement_position_survey(-1, true);
                        pSurv.nfz_visit_settlement_position = p;
                        pSurv.survey_result = entity.survey_result.First(i => i.id == surveyResult.ID);
                        entity.AddTonfz_visit_settlement_position_survey(pSurv);
                    }
                }
            }
            else
            {
                p.env_care = false;
                p.barthel = 0;
                p.barthel_survey = null;
                p.classified_env_care = false;
                p.classified_env_care_to = null;
            }

            // Commits this position and everything added to the context before it, including the
            // set, visit, patient and ICD-9 rows from saveSet.
            entity.SaveChanges();
        }

        /// <summary>
        /// Fills the set's own columns and then saves its dependent records. saveNfzVisit has to
        /// come before saveIcd9, because the ICD-9 rows link to visitSettlement.NfzDbVisit, which
        /// saveNfzVisit assigns.
        /// </summary>
        private static void saveSet(GabinetDB.nfz_visits_set set, VisitSettlement visitSettlement, gabonetEntities entity, visits visit, int messageVersion)
        {
            // The version written here comes from VisitSettlementSetVersionToSave, which is a
            // separate value from the VisitSettlementSetVersion used when a new row is created.
            set.version = visitSettlement.VisitSettlementSetVersionToSave;
            set.force_update = visitSettlement.ForceUpdate;
            set.type = NfzMessages.NfzContextManager.Encrypt("A");
            set.date = DateTime.Now;
            set.export = visitSettlement.Export;

            // The set's contract is whatever contract is currently selected on the settlement, and
            // it must exist in the database.
            set.nfz_contract = entity.nfz_contract.First(c => c.id == visitSettlement.SelectedContract.ID);

            set.save_life = visitSettlement.SaveLife;
            set.characteristic = 0;

            saveNfzVisit(set, visitSettlement, entity, visit, messageVersion);
            savePatient(set, visitSettlement, entity);
            saveIcd9(set, visitSettlement, entity);

            saveReferral(set, visitSettlement, entity);
        }

        /// <summary>
        /// A new set gets a full copy of the current ICD-9 list. An existing set gets only changes:
        /// export flags are updated, deleted codes are deactivated, and added codes with ID 0 are
        /// inserted.
        /// </summary>
        private static void saveIcd9(GabinetDB.nfz_visits_set set, VisitSettlement visitSettlement, gabonetEntities entity)
        {
            if (visitSettlement.RequireNewObjectToSave)
            {
                foreach (var code in visitSettlement.Icd9List.CurrentList)
                {
                    var icd9 = nfz_visit_icd9.Createnfz_visit_icd9(-1, "5", NfzMessages.NfzContextManager.Encrypt(code.Code), code.Quantity, code.Export, NfzMessages.NfzContextManager.Encrypt(code.Name), true);
                    icd9.nfz_visit = visitSettlement.NfzDbVisit;
                    if (code.VisitIcd9Object == null)
                    {
                        // When no in-memory visit_icd9 object exists, it is looked up by id.
                        // FirstOrDefault leaves the link null if there is no match.
                        icd9.visit_icd9 = entity.visit_icd9.FirstOrDefault(i => i.visit_icd9_id == code.VisitIcd9Id);
                    }
                    else
                    {
                        icd9.visit_icd9 = code.VisitIcd9Object;
                    }
                    entity.AddTonfz_visit_icd9(icd9);
                }
            }
            else
            {
                // Only codes that are already stored (ID > 0) can be updated in place.
                foreach (var code in visitSettlement.Icd9List.CurrentList.Where(i => i.ID > 0))
                {
                    var icd9 = entity.nfz_visit_icd9.First(i => i.id == code.ID);
                    icd9.export = code.Export;
                }

                // Deleted codes are deactivated rather than removed. Each one must still exist,
                // because First throws otherwise.
                foreach (var code in visitSettlement.Icd9List.DeletedList)
                {
                    var icd9 = entity.nfz_visit_icd9.First(i => i.id == code.ID);
                    icd9.active = false;
                }

                foreach (var code in visitSettlement.Icd9List.AddedList.Where(i => i.ID == 0))
                {
                    var icd9 = nfz_visit_icd9.Createnfz_visit_icd9(-1, "5", NfzMessages.NfzContextManager.Encrypt(code.Code), code.Quantity, code.Export, NfzMessages.NfzContextManager.Encrypt(code.Name), true);
                    icd9.nfz_visit = visitSettlement.NfzDbVisit;
                    // The lookup runs only for a positive VisitIcd9Id. The result is cached on the
                    // code object, so a later save reuses it.
                    if (code.VisitIcd9Object == null && code.VisitIcd9Id > 0)
                    {
                        code.VisitIcd9Object = entity.visit_icd9.FirstOrDefault(vi => vi.visit_icd9_id == code.VisitIcd9Id);
                    }
                    icd9.visit_icd9 = code.VisitIcd9Object;
                    entity.AddTonfz_visit_icd9(icd9);
                }
            }
        }

        /// <summary>
        /// Either creates the visit for a new set or loads the stored one by SettlementId. In both
        /// cases it links the visit to the set and to the visits row, and publishes it on
        /// visitSettlement.NfzDbVisit for the other helpers.
        /// </summary>
        private static void saveNfzVisit(GabinetDB.nfz_visits_set set, VisitSettlement visitSettlement, gabonetEntities entity, visits visitDB, int messageVersion)
        {
            var v = visitSettlement.RequireNewObjectToSave ? nfz_visit.Createnfz_visit(-1, DateTime.Now, true, visitSettlement.IsFirstVisit) :
                                                             entity.nfz_visit.First(row => row.id == visitSettlement.SettlementId);

            v.nfz_visits_set_1 = set;
            visitSettlement.NfzDbVisit = v;
            v.visits = visitDB;
            // A null visit code leaves the stored link as it is. The exam and stat codes below are
            // set to null when they are missing.
            if (visitSettlement.VisitCode != null)
                v.visit_code = entity.visit_code.First(row => row.id == visitSettlement.VisitCode.ID);
            v.visit_code_exam = visitSettlement.VisitCodeExam != null ? entity.visit_code_exam.First(row => row.id == visitSettlement.VisitCodeExam.ID) : null;
            v.visit_code_stat = visitSettlement.VisitCodeStat != null ? entity.visit_code_stat.First(row => row.id == visitSettlement.VisitCodeStat.ID) : null;
            v.date_from = visitSettlement.StartDate;
            v.date_to = visitSettlement.EndDate;
            // Looks up the message-version row by the id the caller passed in, so that id must
            // exist.
            v.msg_version = entity.msg_version.First(m => m.id == messageVersion);
            if (visitSettlement.AdmissionMode != null)
                v.admission_mode = entity.admission_mode.First(a => a.id == visitSettlement.AdmissionMode.ID);
            v.treatment_days = visitSettlement.TreatmentDays;
            // The cell is required: First throws when the settlement's cell has no matching row.
            v.nfz_cell = entity.nfz_cell.First(c => c.id == visitSettlement.Cell.NfzCellId);

            v.main_idc10 = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Icd10MainCode);
            v.icd10_1 = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Icd10CoexistingCode1);
            v.icd10_2 = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Icd10CoexistingCode2);
            v.icd10_3 = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Icd10CoexistingCode3);
            v.continuation_code = (int?)visitSettlement.ContinuationCode;
            v.is_paper_prescription = visitSettlement.IsPaperPrescription;
            v.is_first = visitSettlement.IsFirstVisit;

        }

        /// <summary>
        /// Sets the set's referral link from the settlement's referral, or clears it when there is
        /// none.
        /// </summary>
        private static void saveReferral(GabinetDB.nfz_visits_set set, VisitSettlement visitSettlement, gabonetEntities entity)
        {
            // For a set that is already stored, the referral is loaded first, so the comparison
            // below sees the stored value. A newly added set has nothing to load.
            if (set.EntityState != System.Data.EntityState.Added && !set.referralReference.IsLoaded)
                set.referralReference.Load();

            if (visitSettlement.Referral == null)
            {
                set.referral = null;
                return;
            }
            
            // Looks the referral up only when it has actually changed. Example: stored referral 8
            // and settlement referral 8 do no query; referral 9 replaces it.
            if (set.referral == null || set.referral.id != visitSettlement.Referral.ReferralId)
            {
                set.referral = entity.referral.First(r => r.id == visitSettlement.Referral.ReferralId);
            }
        }

        /// <summary>
        /// Each call builds a new nfz_patient row from the settlement's current patient data and
        /// attaches it to the set. It does not update an earlier one.
        /// </summary>
        private static void savePatient(GabinetDB.nfz_visits_set set, VisitSettlement visitSettlement, gabonetEntities entity)
        {
            set.nfz_patient = nfz_patient.Createnfz_patient(-1, NfzMessages.NfzContextManager.Encrypt(visitSettlement.PatientType == VisitSettlement.PatientTypes.Patient ? "P" : "O"),
                                                                NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.SsnNumber),
                                                                NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.PatientName),
                                                                NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.Surname));

            set.nfz_patient.patients = entity.patients.First(p => p.patient_id == visitSettlement.Patient.Id);
            set.nfz_patient.birthdate = visitSettlement.Patient.BirthDate;
            // With no SSN type id on the patient, the type with code "P" is used. Otherwise the
            // type is looked up by its id.
            set.nfz_patient.ssn_type = visitSettlement.Patient.SsnTypeId == null ? entity.ssn_type.First(s => s.code == "P") :
                                                                                   entity.ssn_type.First(s => s.ssn_type_id == visitSettlement.Patient.SsnTypeId.Value);
            set.nfz_patient.sexes = entity.sexes.First(s => s.id == visitSettlement.Patient.SexId);

            // Country is optional. Without a CountryId the country link is left unset.
            if (visitSettlement.Patient.Address.CountryId.HasValue)
            {
                set.nfz_patient.countries = entity.countries.First(c => c.id == visitSettlement.Patient.Address.CountryId.Value);
            }
            set.nfz_patient.zipcode = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.Address.ZipCode);
            set.nfz_patient.city = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.Address.City);
            set.nfz_patient.street = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.Address.Street);
            set.nfz_patient.house_number = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.Address.HouseNumber);
            set.nfz_patient.flat_number = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.Address.FlatNumber);
            set.nfz_patient.teryt = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.Address.Teryt);

            // The second address block (the _forw columns) is filled only when AddressPl exists,
            // and is otherwise left untouched.
            if (visitSettlement.Patient.AddressPl != null)
            {
                set.nfz_patient.zipcode_forw = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.AddressPl.ZipCode);
                set.nfz_patient.city_forw = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.AddressPl.City);
                set.nfz_patient.street_forw = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.AddressPl.Street);
                set.nfz_patient.house_number_forw = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.AddressPl.HouseNumber);
                set.nfz_patient.flat_number_forw = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.AddressPl.FlatNumber);
                set.nfz_patient.teryt_forw = NfzMessages.NfzContextManager.Encrypt(visitSettlement.Patient.AddressPl.Teryt);
            }
        }


        /// <summary>
        /// Brings the visit_exam_code rows for this visit in line with NfzVisitExamList. Entries
        /// with ID &lt;= 0 get new rows, and stored ones are updated. Any stored row for the visit
        /// whose id is not in the list is deactivated.
        /// </summary>
        private static void SaveExamsForPeselReport(VisitSettlement visitSettlement, visits visit, gabonetEntities entity)
        {
            foreach (var code in visitSettlement.NfzVisitExamList)
            {
                visit_exam_code visitExam;

                if (code.ID <= 0)
                {
                    visitExam = visit_exam_code.Createvisit_exam_code(-1, true, visitSettlement.SelectedContract.ID);
                }
                else
                {
                    visitExam = entity.visit_exam_code.First(c => c.id == code.ID);
                }

                // Every row written here gets K set to true and P set to false.
                visitExam.K = true;
                visitExam.P = false;
                visitExam.visit = visit;
                visitExam.visit_code_exam = entity.visit_code_exam.First(c => c.id == code.VisitCode.ID);
                visitExam.quantity = code.Quantity;
                // The exam date is the settlement date, not the visit's own date.
                visitExam.exam_date = new DateTime?(visitSettlement.DateToSettlement);
            }

            // Example: the database holds exams 5 and 7 for this visit, and the list holds 5 plus
            // a new entry with ID 0. Exam 7 is deactivated and 5 stays active.
            var visit_exams = entity.visit_exam_code.Where(vec => vec.visit.visit_id == visit.visit_id);
            var list = new List<int>();
            list = visitSettlement.NfzVisitExamList.Select(l => l.ID).ToList();

            foreach (var exam in visit_exams)
            {
                if (list.Contains(exam.id) == false)
                {
                    exam.active = false;
                }
            }
        }

        /// <summary>
        /// Returns true once the confirmation has been stored and the copy batches have been handed
        /// to CopySettlements. Failures in those copies are logged there and don't change the
        /// result. Any earlier exception is logged and returns false. The wait-cursor task is
        /// always finished in finally.
        /// </summary>
        public static bool SaveSettlementsConfirmation(NfzSettlementConfirmResult conf, NfzMessages.Contracts.NfzContractInDB contract)
        {
            WaitCursorsManager.RaiseAddTask();
            try
            {
                // Each list collects the ids of one batch and is reset after the batch is moved
                // into setsToCopy. Contains checks keep every id at most once per batch.
                var setsToCopy = new List<CopySettHelper>();
                var settlementsIDS = new List<int>();
                var settlementsMedNewVersionIDS = new List<int>();
                var settlementsPositionsNewVersionIDS = new List<int>();
                var positionsNewVersionIDS = new List<int>();

                using (var trans = NfzMessages.NfzContextManager.GetNewTransaction())
                {
                    using (var context = NfzMessages.NfzContextManager.GetContext())
                    {
                        // The incoming XML is stored first, so every confirmation and error row
                        // written below can link to this message row.
                        var messageDB = NfzMessages.NfzMessagesManager.SaveNewXml("P_SWI",
                                                                                  contract,
                                                                                  conf.Header.XmlData, context, 5,
                                                                                  conf.Header.Header.ReceiverMessageId,
                                                                                  conf.Header.Header.MessageId,
                                                                                  conf.Header.Header.Date);


                        // Without a message-level error, each confirmed set is matched to its
                        // stored version and gets confirmation and error rows. Otherwise only the
                        // message error is recorded and the affected sets are reset.
                        if (conf.Error == null)
                        {
                            double all = conf.Sets.Count();
                            double done = 0d;

                            foreach (var set in conf.Sets)
                            {
                                done++;
                                // Progress is reported as a whole percentage of processed sets.
                                // Example: 3 of 8 sets gives 37.
                                WaitCursorsManager.RaiseProgressChanged((int)((100d * done) / all));
                                var isOK = set.ValidationResult != NfzMessages.Settlements.NfzConfirmSet.ValidationResults.Error;
                                var settConf = nfz_visits_set_confirmation.Createnfz_visits_set_confirmation(-1,
                                                                                                                    set.OriginalSetId,
                                                                                                                    set.Version,
                                                                                                                    set.Removed,
                                                                                                                    (int)set.ImportStatus,
                                                                                                                    (int)set.ValidationResult,
                                                                                                                    set.PositionsVersion);

                                settConf.nfz_message = messageDB;

                                // Covers the whole version chain of the confirmed set: the first
                                // version (id equal to OriginalSetId, with no original) and every
                                // later version whose original is that id.
                                var originalSetVersions = context.nfz_visits_set.Include("nfz_visits_set_original").Where(s => (s.id == set.OriginalSetId && s.nfz_visits_set_original == null) ||
                                                                                                                       (s.nfz_visits_set_original != null && s.nfz_visits_set_original.id == set.OriginalSetId));

                                try
                                {
                                    // The exact version and position version must exist. If not,
                                    // the error is rethrown with the ids, the transaction isn't
                                    // completed, and the method returns false.
                                    settConf.nfz_visits_set = originalSetVersions.First(s => s.version == set.Version && s.settlement_position_version == set.PositionsVersion);
                                }
                                catch (Exception exc)
                                {
                                    throw new Exception(String.Format("SetId = {0}, version = {1}, posVersion = {2}", set.OriginalSetId, set.Version, set.PositionsVersion), exc);
                                }

                                // A confirmation is not acted on when a newer set or position
                                // version already exists, or when more than one stored row
                                // matches. Example: versions 1 and 2 are stored and version 1 is
                                // confirmed, so isOK becomes false.
                                if (originalSetVersions.Any(s => s.version > set.Version || s.settlement_position_version > set.PositionsVersion) ||
                                    originalSetVersions.Count(s => s.version == set.Version && s.settlement_position_version == set.PositionsVersion) > 1)
                                    isOK = false;

                                // Every confirmed set becomes editable again. A removed set
                                // instead gets RemoveConfirmed, which the error checks below never
                                // change, because they only replace ReadyForEdit.
                                settConf.nfz_visits_set.settlement_status = (int)VisitSettlement.SettlementStatusses.ReadyForEdit;
                                if (settConf.nfz_visits_set.removed)
                                {
                                    settConf.nfz_visits_set.settlement_status = (int)VisitSettlement.SettlementStatusses.RemoveConfirmed;
                                }

                                settConf.instalation_id = NfzMessages.NfzContextManager.Encrypt(set.InstalationId);
                                settConf.removed_version = set.RemoveVersion;
                                settConf.remove = set.Removed;
                                settConf.positions_remove_version = set.PositionsVersionRemoved;

                                // Sets that were imported or validated are queued for copying.
                                // Only ValidationOK adds the set to the list passed as
                                // updated_settlements.
                                if (isOK)
                                {
                                    if (set.ImportStatus == NfzMessages.Settlements.NfzConfirmSet.ImportStatusses.Imported ||
                                        set.ValidationResult == NfzMessages.Settlements.NfzConfirmSet.ValidationResults.ValidationOK)
                                    {
                                        if (!settlementsIDS.Contains(settConf.nfz_visits_set.id))
                                        {
                                            settlementsIDS.Add(settConf.nfz_visits_set.id);
                                        }
                                        if (!settlementsMedNewVersionIDS.Contains(settConf.nfz_visits_set.id) &&
                                            set.ValidationResult == NfzMessages.Settlements.NfzConfirmSet.ValidationResults.ValidationOK)
                                        {
                                            settlementsMedNewVersionIDS.Add(settConf.nfz_visits_set.id);
                                        }
                                    }
                                }

                                foreach (var error in set.Errors)
                                {
                                    // Only the first error kind seen changes the status, because
                                    // later checks no longer find ReadyForEdit. Set errors are
                                    // handled before visit and position errors, so a set error
                                    // wins.
                                    if (settConf.nfz_visits_set.settlement_status == (int)VisitSettlement.SettlementStatusses.ReadyForEdit)
                                        settConf.nfz_visits_set.settlement_status = (int)VisitSettlement.SettlementStatusses.ReadyForEditLastSetError;
                                    var setError = nfz_message_error.Createnfz_message_error(-1, error.Weight, NfzMessages.NfzContextManager.Encrypt(error.Code), NfzMessages.NfzContextManager.Encrypt(error.Description));
                                    setError.nfz_visits_set_confirmation = settConf;
                                }
                                foreach (var visit in set.Visits)
                                {
                                    var visitConf = nfz_visit_confirmation.Createnfz_visit_confirmation(-1, visit.VisitId);
                                    // Each confirmed visit must exist under its VisitId, because
                                    // First throws otherwise.
                                    visitConf.nfz_visit = context.nfz_visit.First(v => v.id == visit.VisitId);
                                    visitConf.nfz_visits_set_confirmation = settConf;
                                    foreach (var error in visit.Errors)
                                    {
                                        if (settConf.nfz_visits_set.settlement_status == (int)VisitSettlement.SettlementStatusses.ReadyForEdit)
                                            settConf.nfz_visits_set.settlement_status = (int)VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError;
                                        var visitError = nfz_message_error.Createnfz_message_error(-1, error.Weight, NfzMessages.NfzContextManager.Encrypt(error.Code), NfzMessages.NfzContextManager.Encrypt(error.Description));
                                        visitError.nfz_visit_confirmation = visitConf;
                                    }
                                    foreach (var position in visit.Positions)
                                    {
                                        var positionConf = nfz_visit_settlement_position_confirmation.Createnfz_visit_settlement_position_confirmation(-1, position.PositionId,
                                                                                                                                                      position.Version,
                                                                                                                                                      (int)position.ImportStatus,
                                                                                                                                                      (int)position.VerifyStatus);

                                        positionConf.instalation_id = NfzMessages.NfzContextManager.Encrypt(position.InstalationId);
                                        // Unknown (99) is left out of validate_status, so that column
                                        // stays unset for it.
                                        if (position.ValidationStatus != NfzConfirmPosition.PositionValidationStatusses.Unknown)
                                            positionConf.validate_status = (int)position.ValidationStatus;
                                        positionConf.nfz_visit_confirmation = visitConf;
                                        try
                                        {
                                            // Matches the stored position by version, either as
                                            // the row itself or as a later row whose original is
                                            // the confirmed PositionId. If none matches, it
                                            // rethrows with both values.
                                            positionConf.nfz_visit_settlement_position = context.nfz_visit_settlement_position.Include("nfz_visit_settlement_position_original").Where(p => p.version == position.Version &&
                                                                                                                                                                           (p.id == position.PositionId ||
                                                                                                                                                                            p.nfz_visit_settlement_position_original.id == position.PositionId)).First();
                                        }
                                        catch (Exception exc)
                                        {
                                            throw new Exception(String.Format("nfzConfirmPosition.PositionId = {0}, nfzConfirmPosition.Version = {1}", position.PositionId, position.Version), exc);
                                        }

                                        bool isMAServiceDataNumberInvalid = false;
                                        foreach (var error in position.Errors)
                                        {
                                            if (settConf.nfz_visits_set.settlement_status == (int)VisitSettlement.SettlementStatusses.ReadyForEdit)
                                                settConf.nfz_visits_set.settlement_status = (int)VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError;

                                            var posError = nfz_message_error.Createnfz_message_error(-1, error.Weight, NfzMessages.NfzContextManager.Encrypt(error.Code), NfzMessages.NfzContextManager.Encrypt(error.Description));
                                            posError.nfz_visit_settlement_position_confirmation = positionConf;
                                            // Remembers whether any error on this position has the
                                            // MedAppServiceDataNumberInvalid problem type. That
                                            // flag decides below whether the position is queued.
                                            if (error.ProblemType == NfzMessages.Messages.NfzMessageError.ProblemTypes.MedAppServiceDataNumberInvalid)
                                            {
                                                isMAServiceDataNumberInvalid = true;
                                            }
                                        }
                                        // Queues the set for a new positions version when the
                                        // position was imported or had the flagged error. Only
                                        // positions with the flagged error go into the list passed
                                        // as updated_positions.
                                        if (isOK)
                                        {
                                            if (position.ImportStatus == NfzMessages.Settlements.NfzConfirmSet.ImportStatusses.Imported || isMAServiceDataNumberInvalid)
                                            {
                                                if (!settlementsIDS.Contains(settConf.nfz_visits_set.id))
                                                {
                                                    settlementsIDS.Add(settConf.nfz_visits_set.id);
                                                }
                                                if (!settlementsPositionsNewVersionIDS.Contains(settConf.nfz_visits_set.id))
                                                {
                                                    settlementsPositionsNewVersionIDS.Add(settConf.nfz_visits_set.id);
                                                }
                                                if (!positionsNewVersionIDS.Contains(positionConf.nfz_visit_settlement_position.id))
                                                {
                                                    if (isMAServiceDataNumberInvalid)
                                                    {
                                                        positionsNewVersionIDS.Add(positionConf.nfz_visit_settlement_position.id);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // Checked after each set. Since a set adds its id at most once, a
                                // batch closes at 50 ids, and the last set always closes the
                                // remaining one, which may hold empty lists. Example: 120
                                // qualifying sets give batches of 50, 50 and 20.
                                if (settlementsIDS.Count >= 50 || done >= all)
                                {
                                    setsToCopy.Add(new CopySettHelper() { SettlementsIDS = settlementsIDS, 
                                                                          SettlementsMedNewVersionIDS = settlementsMedNewVersionIDS, 
                                                                          SettlementsPositionsNewVersionIDS = settlementsPositionsNewVersionIDS, 
                                                                          PositionsNewVersionIDS = positionsNewVersionIDS });

                                    // New lists are created instead of cleared, because the helper
                                    // just added still refers to the old ones.
                                    settlementsIDS = new List<int>();
                                    settlementsMedNewVersionIDS = new List<int>();
                                    settlementsPositionsNewVersionIDS = new List<int>();
                                    positionsNewVersionIDS = new List<int>();
                                }
                            }
                        }
                        else
                        {
                            // A message-level error is attached to the message row itself, without
                            // per-set confirmation rows.
                            var error = nfz_message_error.Createnfz_message_error(-1, conf.Error.Weight, NfzMessages.NfzContextManager.Encrypt(conf.Error.Code), NfzMessages.NfzContextManager.Encrypt(conf.Error.Description));
                            error.nfz_message = messageDB;

                            // Finds the sets sent in the message this reply refers to
                            // (ReceiverMessageId) and marks them ReadyToSend again.
                            foreach (var visit in context.nfz_visit_set_message.Include("nfz_visits_set").Include("nfz_message").Where(m => m.nfz_message.id == conf.Header.Header.ReceiverMessageId).Select(setMessage => setMessage.nfz_visits_set))
                            {
                                visit.settlement_status = (int)VisitSettlement.SettlementStatusses.ReadyToSend;
                            }
                        }

                        // Complete is reached only after SaveChanges succeeds. An exception before
                        // it leaves the transaction uncompleted when it is disposed.
                        context.SaveChanges();
                        trans.Complete();
                    }
                }
                // Runs after the transaction scope and context are closed, so the copies are not
                // part of that transaction.
                CopySettlements(setsToCopy);
                return true;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                return false;
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }
        }

        /// <summary>
        /// Holds the four id lists of one copy batch. Each list starts out empty and is replaced by
        /// the lists collected in SaveSettlementsConfirmation.
        /// </summary>
        private class CopySettHelper
        {
            public List<int> SettlementsIDS { get { return _settlementsIDS; } set { _settlementsIDS = value; } }
            public List<int> SettlementsMedNewVersionIDS { get { return _settlementsMedNewVersionIDS; } set { _settlementsMedNewVersionIDS = value; } }
            public List<int> SettlementsPositionsNewVersionIDS { get { return _settlementsPositionsNewVersionIDS; } set { _settlementsPositionsNewVersionIDS = value; } }
            public List<int> PositionsNewVersionIDS { get { return _PositionsNewVersionIDS; } set { _PositionsNewVersionIDS = value; } }
            
            private List<int> _settlementsIDS = new List<int>();
            private List<int> _settlementsMedNewVersionIDS = new List<int>();
            private List<int> _settlementsPositionsNewVersionIDS = new List<int>();
            private List<int> _PositionsNewVersionIDS = new List<int>();
            
        }

        /// <summary>
        /// Runs the stored procedure once per batch over a single connection and command. Nothing
        /// happens for a null or empty batch list.
        /// </summary>
        private static void CopySettlements(List<CopySettHelper> setsToCopy)
        {
            
                if (setsToCopy == null || setsToCopy.Count == 0)
                    return;
                using (var con = NfzMessages.NfzContextManager.GetConnection())
                {
                    using (var com = NfzMessages.NfzContextManager.GetSqlProcedureCommand("usp_CopyNfzSettlement", con))
                    {

                        double done = 0d;
                        double all = setsToCopy.Count;

                        com.CommandType = CommandType.StoredProcedure;
                        try
                        {
                            foreach (var ids in setsToCopy)
                            {
                                done++;
                                // Parameters are cleared each round, so every call gets only the
                                // current batch's four id lists.
                                com.Parameters.Clear();
                                // Each id list is turned into a parameter by GetIdListParameter
                                // under the name the procedure expects.
                                com.Parameters.Add(ids.SettlementsIDS.GetIdListParameter("settlements_id"));
                                com.Parameters.Add(ids.SettlementsMedNewVersionIDS.GetIdListParameter("updated_settlements"));
                                com.Parameters.Add(ids.SettlementsPositionsNewVersionIDS.GetIdListParameter("updated_pos_settlements"));
                                com.Parameters.Add(ids.PositionsNewVersionIDS.GetIdListParameter("updated_positions"));

                                com.ExecuteNonQuery();
                                WaitCursorsManager.RaiseProgressChanged((int)((100d * done) / all));
                            }
                        }
                        catch (Exception exc)
                        {
                            // The try wraps the whole loop, so the first failing batch stops the
                            // ones after it. The error is logged and not passed on to the caller.
                            SelteTix.SelteTix.LogError(exc, "Exception in Copy Settlements");
                        }
                    }
                }
            
        }
    }
}
