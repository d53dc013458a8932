/*
 * Holds patient operations on the database context from ContextManager: quick registration of a
 * patient with addresses, an optional entitlement and an optional eWUŚ check record, saving a
 * chronic medication with its own elements, and reading a patient's active chronic medications
 * back. Each method opens and disposes its own context, catches any exception, logs it through
 * SelteTix and returns null or false instead of throwing. Text written to the database goes
 * through ContextManager.EncryptString and is decrypted on reading. The current institute comes
 * from GabinetCurrent.CurrentInstituteID, and the medication reader also calls the meds module
 * configured in AssemblySettings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GabinetDAO.Common;
using System.Data;
using GabinetDB;
using Address = GabinetDB.Address;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Dictionaries;
using SelteTix;
using GabinetDAO.PatientDataManagers;
using NfzeWUS;
using GabinetDAO.UIObjects;
using System.Data.SqlClient;
using GabinetDAO.UIObjects.Patients;
using PluginBase;
using GabinetDAO.UnitDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {
        /// <summary>
        /// Registers a patient in the current institute with all personal and address fields
        /// encrypted; returns the search view of the new patient, or null after logging any
        /// failure, in which case nothing is stored: both saves run in one transaction.
        /// </summary>
        public static UIObjects.Patients.PatientSearchResult QuickAddPatient(string name, string surname, string pesel, string city, string transCode, string street, string homeNuber, string flatNumber, UIObjects.Dictionaries.Payer payer, UIObjects.Patients.Sexes sex, DateTime? birthDate, string phoneNr, string fileID, NfzeWUS.NfzEwusResponse res, bool isMobile, string email)
        {
            try
            {
                // The context lives until the method returns, so the search result is built only
                // after the commit, while the context is still open.
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    //utw obiektu patients
                    patients patTmp = patients.Createpatients(-1, name, surname, true, true, true, string.Empty, string.Empty, false);
                    Address adrTmp = null;
                    Address adrReg = null;
                    //pobieramy informację o ppłci
                    patTmp.pesel = ContextManager.EncryptString(pesel);
                    // Name and surname were passed as plain text to Createpatients; these lines
                    // replace them with their encrypted forms before anything is saved.
                    patTmp.name = ContextManager.EncryptString(name);
                    patTmp.surname = ContextManager.EncryptString(surname);
                    // When no sex is given, the record with ID 1 is used.
                    if (sex != null)
                        patTmp.sexes = SexesManager.GetByID(sex.ID, context);
                    else
                        patTmp.sexes = SexesManager.GetByID(1, context);
                    patTmp.birthdate = birthDate;
                    //dodajemy Patient_ent dotyczące uprawnienia pacjenta do ewentualnego późniejszego wykorzystania
                    if (payer != null)
                    {
                        // An entitlement is created only when a payer is supplied. Its payer kind
                        // is looked up by the code "NFZ" and its entitlement by the code "U", then
                        // reloaded with GetByID through this context, so the related entities come
                        // from the context that saves them.
                        patient_entitlements patentTmp = patient_entitlements.Createpatient_entitlements(-1, true, ContextManager.EmptyTimeStamp);
                        patentTmp.payer_kinds = PayerKindsManager.GetByID(PayerKindsManager.GetByCode("NFZ").ID, context);
                        patentTmp.entitlements = EntitlementsManager.GetByID(EntitlementsManager.GetByCode("U").ID, context);
                        patentTmp.payers = PayersManager.GetByID(payer.PayerID, context);
                        patentTmp.patients = patTmp;
                        // Adding the entitlement here means the first SaveChanges writes it
                        // together with the patient it points to.
                        context.AddTopatient_entitlements(patentTmp);
                    }
                    // The home address, with its country set to Poland and each text field
                    // encrypted.
                    adrTmp = AddressManager.GetNewAddress();
                    adrTmp.countries = CountriesManager.GetByID(CountriesManager.GetPoland().ID, context);
                    adrTmp.city = ContextManager.EncryptString(city);
                    adrTmp.transcode = ContextManager.EncryptString(transCode);
                    adrTmp.street = ContextManager.EncryptString(street);
                    adrTmp.house_number = ContextManager.EncryptString(homeNuber);
                    adrTmp.flat_number = ContextManager.EncryptString(flatNumber);
                    patTmp.Address = adrTmp;
                    // one_address is set to true while Address1 still receives a separate address
                    // entity with the same values.
                    patTmp.one_address = true;

                    //registration
                    adrReg = AddressManager.GetNewAddress();
                    // The registration address repeats the home values but is its own entity, so
                    // each field is encrypted a second time and stored in its own row.
                    adrReg.countries = CountriesManager.GetByID(CountriesManager.GetPoland().ID, context);
                    adrReg.city = ContextManager.EncryptString(city);
                    adrReg.transcode = ContextManager.EncryptString(transCode);
                    adrReg.street = ContextManager.EncryptString(street);
                    adrReg.house_number = ContextManager.EncryptString(homeNuber);
                    adrReg.flat_number = ContextManager.EncryptString(flatNumber);
                    patTmp.Address1 = adrReg;

                    patTmp.email = ContextManager.EncryptString(email);

                    // The number goes either into cell_phone, marked as primary, or into phone;
                    // the other field is left unset.
                    if (isMobile)
                    {
                        patTmp.cell_phone = ContextManager.EncryptString(phoneNr);
                        patTmp.cell_phone_primary = true;
                    }
                    else
                    {
                        patTmp.phone = ContextManager.EncryptString(phoneNr);
                    }

                    // The patient is bound to the institute that is current when the call is made.
                    patTmp.institute = InstituteManager.GetByID(GabinetCurrent.CurrentInstituteID, context);
                    context.AddToAddress(adrTmp);
                    context.AddToAddress(adrReg);
                    context.AddTopatients(patTmp);
                    // The connection is opened explicitly so that both SaveChanges calls run on it
                    // inside a single transaction, which is committed only after the second save.
                    context.Connection.Open();
                    var tran = context.Connection.BeginTransaction();

                    // The first save writes the patient, both addresses and any entitlement. The
                    // file id and the eWUŚ record are set afterwards and written by the second
                    // save.
                    context.SaveChanges();
                    //wyliczamy i dodajemy identyfikator pacjenta lokalnego instytutu
                    if (string.IsNullOrEmpty(fileID))
                    {
                        patTmp.file_id = ContextManager.EncryptString(CreateNewPatientFileId(GabinetCurrent.CurrentInstituteID, context));
                    }
                    else
                    {
                        patTmp.file_id = ContextManager.EncryptString(fileID);
                    }

                    //wykonanie komunikatu integrującego z EWUŚ
                    if (res != null)
                    {
                        // The eWUŚ response becomes a check record: the result enum is stored as
                        // an int, and the response XML is turned into UTF-8 bytes, encrypted with
                        // NfzContextManager and attached as a file of type "xml".
                        patient_ewus_check checker = patient_ewus_check.Createpatient_ewus_check(-1, (int)res.Result, res.ExistsInCwu, res.OperationDateTime, res.Insured, string.Empty);
                        checker.login_request = ContextManager.EncryptString(res.Login);
                        checker.patients = patTmp;
                        checker.file = file.Createfile(-1, NfzMessages.NfzContextManager.Encrypt("EWUS"), NfzMessages.NfzContextManager.EncryptBytes(new System.Text.UTF8Encoding().GetBytes(res.XmlData.ToString())), 0, "xml", true, new byte[0], Guid.NewGuid(), true, "");
                        checker.request_id = ContextManager.EncryptString(res.RequestId);
                        // Identity and insurance details are copied only when the patient exists
                        // in CWU. Otherwise only the cancelled-PESEL flag can be set.
                        if (res.ExistsInCwu)
                        {
                            checker.pesel = ContextManager.EncryptString(res.Pesel);
                            checker.name = ContextManager.EncryptString(res.Name);
                            checker.surname = ContextManager.EncryptString(res.Surname);
                            checker.insered_date = res.InsuranceDate;
                            checker.add_ent = ContextManager.EncryptString(res.AddRec);
                        }
                        else if (res.PeselCanceled)
                        {
                            checker.pesel_canceled = true;
                        }
                        context.AddTopatient_ewus_check(checker);
                    }

                    // The second save writes file_id and any check record, after which the
                    // transaction is committed.
                    context.SaveChanges();
                    tran.Commit();

                    //zwracamy obiekt pacjenta gotowy do wyświetlenia
                    return GetSearchPatientByID(patTmp.patient_id);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the first save, ends here and null is returned.
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.QuickAddPatient()");
                return null;
            }

        }
        /// <summary>
        /// Stores one chronic medication for patientMed.PatientID with its text fields encrypted,
        /// med type 0 and the active flag set, plus one row for each own element. Returns true
        /// after a successful save and false after logging any failure.
        /// </summary>
        public static bool AddChronicMed(GabinetDAO.UIObjects.PatientMed patientMed)
        {
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    /*patient med*/
                    var patentMedInst = patient_meds.Createpatient_meds(
                            -1,
                            ContextManager.EncryptString(patientMed.Pack),
                            ContextManager.EncryptString(patientMed.Dosage),
                            ContextManager.EncryptString(patientMed.Tradename),
                            ContextManager.EncryptString(patientMed.Form),
                            ContextManager.EncryptString(patientMed.Dose),
                            (byte)0,
                            true,
                            ContextManager.EncryptString(patientMed.Lag),
                            ContextManager.EmptyTimeStamp,
                            patientMed.IsRpw,
                            patientMed.IsLz,
                            patientMed.IsPsycho,
                            patientMed.IsOne);                

                    /*med_idx*/
                    patentMedInst.med_idx = patientMed.MedIdx;

                    /*patient*/
                    patentMedInst.patients = GetPatientById(patientMed.PatientID, context);

                    // The medication and all its own elements are written by the single
                    // SaveChanges below, so they are stored together or not at all.
                    context.AddTopatient_meds(patentMedInst);

                    /*patient_med_own_element*/
                    short i = 0;
                    // i gives each own element its position. With three elements the rows get 0, 1
                    // and 2, which GetChronicMeds uses to restore the order.
                    foreach (var ownEl in patientMed.OwnMedElements)
                    {
                        var patientOwnEl = patient_meds_own_elements.Createpatient_meds_own_elements(
                            -1,
                            ContextManager.EncryptString(ownEl.Value),
                            ContextManager.EncryptString(ownEl.Key),
                            true,
                            ContextManager.EmptyTimeStamp,
                            i
                            );
                        patientOwnEl.patient_meds = patentMedInst;
                        context.AddTopatient_meds_own_elements(patientOwnEl);
                        i++;
                    }
                    // Nothing reaches the database before this call.
                    context.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.AddChronicMed()");
                return false;
            }
        }
        /// <summary>
        /// Returns the patient's active chronic medications with decrypted own elements and the
        /// IsFree flag. Returns an empty list when there are none, and null after logging a
        /// failure.
        /// </summary>
        public static List<PatientMed> GetChronicMeds(int patientID)
        {
            try
            {
                var result = new List<PatientMed>();
                using (gabonetEntities context = ContextManager.GetContext())
                {

                    // Only active medications are read. The projection keeps the columns as they
                    // are stored, in the *Encrypt properties, and decrypts nothing here.
                    result = context.patient_meds.Include("patients")
                        .Where(p => p.active && p.patients.patient_id == patientID)
                        .Select(pm => new PatientMed()
                        {
                            DosageEncrypt = pm.dosage,
                            DoseEncrypt = pm.dose,
                            FormEncrypt = pm.form,
                            LagEncrypted = pm.lag,
                            MedIdx = pm.med_idx,
                            MedType = pm.med_type,
                            PackEncrypt = pm.pack,
                            PatientID = patientID,
                            PatientMedID = pm.patient_meds_id,
                            TradenameEncrypt = pm.tradename,
                            IsOne = pm.is_one,
                            IsLz = pm.is_lz,
                            IsPsycho = pm.is_psycho,
                            IsRpw = pm.is_rpw,
                        })
                        .ToList();

                    foreach (var item in result)
                    {
                        // A separate query runs for each medication. The first ToList brings the
                        // still-encrypted rows into memory, so DecryptString runs in .NET rather
                        // than being translated into SQL.
                        var own = context.patient_meds_own_elements
                            .Where(pe => pe.patient_meds.patient_meds_id == item.PatientMedID && pe.active == true)
                            .Select(pe => new { value = pe.number, name = pe.name, order = pe.row_order }).ToList()
                            .Select(pe => new { value = ContextManager.DecryptString(pe.value), name = ContextManager.DecryptString(pe.name), order = pe.order })
                            .ToList();

                        // Elements are sorted by row_order and rebuilt as name/number pairs. Rows
                        // stored with orders 2, 0, 1 come back in the order 0, 1, 2.
                        item.OwnMedElements = own.OrderBy(oEl => oEl.order).Select(pe => new KeyValuePair<string, string>(pe.name, pe.value)).ToList();

                    }

                    // The checksum is computed only after each item's own elements have been
                    // filled in.
                    result.ForEach(m => m.CalculateOriginalMD5());
                }

                // This runs after the context is disposed and only for items with a MedIdx; the
                // others keep the default IsFree.
                foreach (var item in result.Where(i => i.MedIdx.HasValue))
                {
                    item.IsFree = ((MedsModule.ModuleConfiguration)AssemblySettings.MedsAssembly).Manager.GetIsFreeForItems(item.MedIdx.Value);
                }

                return result;
            }
            catch (Exception ex)
            {
                // Returning null lets callers tell a failure apart from a patient who has no
                // medications, which gives an empty list.
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.GetChronicMeds()");
                return null;
            }
        }
        /// <summary>
        /// Being static, this event keeps its subscribers for the life of the application domain
        /// unless they unsubscribe.
        /// </summary>
        public static event ChangedEventHandler EventChanged;
    }
}
