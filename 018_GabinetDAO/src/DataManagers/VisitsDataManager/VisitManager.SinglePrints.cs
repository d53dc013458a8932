/*
 * Reads one saved printout of a given kind by its key and turns the database row into the matching
 * UI print object. Each public method opens its own context from ContextManager inside a using
 * block, finds the row with Where plus FirstOrDefault, and copies its columns into an object
 * initializer. Most personal fields go through ContextManager.DecryptString, while some are copied
 * as stored. Every result gets a fixed Polish document title in PrintName. The last four methods
 * return null for an unknown id and load the linked visit reference first; the first five assume
 * the row exists.
 */
using GabinetDAO.UIObjects.Visits;
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;


namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public partial class VisitManager
    {
        /// <summary>
        /// Builds a medical certificate view from the print_medical_certificate row whose key
        /// column equals id. The row is used without a null check, so an id with no row ends in a
        /// NullReferenceException rather than a null result.
        /// </summary>
        public static PrintMedicalCertificate GetSingleMedCert(int id)
        {
            // The context lives only for this call, so every value, including the linked visit's
            // doctor name, is read before it is disposed.
            using (var db = ContextManager.GetContext())
            {
                // Where plus FirstOrDefault yields the first matching row or null. The key column
                // print_medical_certificate1 is also copied into PrintMedicalCertificateID.
                var row = db.print_medical_certificate.Where(c => c.print_medical_certificate1 == id).FirstOrDefault();
                // The ICD code, target and print date are copied as stored, while address, age,
                // name, PESEL, phone and unit are decrypted. DoctorName falls back to an empty
                // string when the row has no linked visit.
                PrintMedicalCertificate result = new PrintMedicalCertificate
                {
                    PrintName = "Zaświadczenie lekarskie",
                    PatientAddress = ContextManager.DecryptString(row.address),
                    PatientAge = ContextManager.DecryptString(row.age),
                    Date = row.print_date,
                    IcdOriginal = row.icd,
                    PatientName = ContextManager.DecryptString(row.patient_name),
                    PatientPesel = ContextManager.DecryptString(row.pesel),
                    PatientPhone = ContextManager.DecryptString(row.phone),
                    TargetOriginal = row.target,
                    Unit = ContextManager.DecryptString(row.unit),
                    PrintMedicalCertificateID = row.print_medical_certificate1,
                    DoctorName = row.visits != null ? ContextManager.DecryptString(row.visits.doctor_name) : string.Empty,
                };
                return result;
            }
        }

        /// <summary>
        /// Builds the information-for-referring-doctor view. Like the certificate reader, it needs
        /// an existing row for id, because the result of FirstOrDefault is used directly.
        /// </summary>
        public static PrintInformationForDoctor GetSingleInfForDoc(int id)
        {
            using (var db = ContextManager.GetContext())
            {
                var row = db.print_information_doctor.Where(c => c.print_information_doctor_id == id).FirstOrDefault();
                // Unlike the certificate, nearly every text column here is decrypted, including
                // ICD code, description and recommendations. Nullable columns get defaults: a
                // missing choice becomes 0 and a missing newVer becomes false. For example, choice
                // null and newVer true give ChosenOptionOriginal 0 and NewVer true.
                PrintInformationForDoctor result = new PrintInformationForDoctor
                {
                    PrintName = "Informacja dla lekarza kierującego",
                    InformationID = row.print_information_doctor_id,
                    PatientAddress = ContextManager.DecryptString(row.address),
                    PatientAge = ContextManager.DecryptString(row.age),
                    Date = row.print_date,
                    DescriptionOriginal = ContextManager.DecryptString(row.description1),
                    PatientBirth = ContextManager.DecryptString(row.patient_birth),
                    PatientName = ContextManager.DecryptString(row.patient_name),
                    PatientPesel = ContextManager.DecryptString(row.pesel),
                    PatientPhone = ContextManager.DecryptString(row.phone),
                    RecomendationOriginal = ContextManager.DecryptString(row.recomendation),
                    Unit = ContextManager.DecryptString(row.unit),
                    RecomendationDetailsOriginal = ContextManager.DecryptString(row.recomendation_details1),
                    DoctorName = row.visits != null ? ContextManager.DecryptString(row.visits.doctor_name) : string.Empty,
                    IcdCodeOriginal = ContextManager.DecryptString(row.icd_code),
                    ChosenOptionOriginal = row.choice == null ? 0 : (int)row.choice,

                    NeedTreatOrig = ContextManager.DecryptString(row.require),
                    DoNotNeedOriginal = ContextManager.DecryptString(row.doNotRequire),
                    DiagOriginal = ContextManager.DecryptString(row.diag),
                    FarmaOriginal = ContextManager.DecryptString(row.farm),
                    OthersOriginal = ContextManager.DecryptString(row.others),
                    NewVer = row.newVer == null ? false : (bool)row.newVer,
                };
                
                return result;
            }
        }

        /// <summary>
        /// Builds the sick-leave view from print_zuszla. The row is used without a null check, so
        /// id must match an existing row.
        /// </summary>
        public static PrintZusZla GetSingleZusZla(int id)
        {
            using (var db = ContextManager.GetContext())
            {
                var zus = db.print_zuszla.Where(c => c.print_zuszla_id == id).FirstOrDefault();
                // Only the institute NIP and the patient identity and address fields are decrypted
                // here. Company name and NIP are placed in the *Encrypted properties in their
                // stored form, and the codes, days and dates are copied as stored. document_date
                // fills both DocumentDateOriginal and Date.
                PrintZusZla result = new PrintZusZla
                {
                    AffinitiLevelOriginalSetter = zus.affinity_level,
                    ChargeBirthOriginal = zus.charge_birthday,
                    CodesOriginalSetter = zus.codes,
                    DocumentDateOriginal = zus.document_date,
                    Date = zus.document_date,
                    CompanyNameEncrypted = zus.company_name,
                    CompanyNipEncrypted = zus.company_nip,
                    DaysOriginal = zus.days,
                    HospitalDaysOriginal = zus.hospital_days,
                    InstituteNip = ContextManager.DecryptString(zus.institute_nip),
                    PatientInsuranceInOriginalSetter = zus.insurance_ina,
                    PatientBirthDateOriginal = zus.patient_birthday,
                    PatientCity = ContextManager.DecryptString(zus.patient_city),
                    PatientFlatNumber = ContextManager.DecryptString(zus.patient_flatnumber),
                    PatientHouseNumber = ContextManager.DecryptString(zus.patient_housenumber),
                    PatientFirstName = ContextManager.DecryptString(zus.patient_name),
                    PatientStreet = ContextManager.DecryptString(zus.patient_street),
                    PatientSurname = ContextManager.DecryptString(zus.patient_surname),
                    PatientTranscode = ContextManager.DecryptString(zus.patient_transcode),
                    PatientPesel = ContextManager.DecryptString(zus.pesel),
                    ToOriginal = zus.to,
                    FromOriginal = zus.from,
                    DiseaseIdOriginal = zus.disease_id,
                    PrintID = zus.print_zuszla_id,
                    DoctorNameOriginal = zus.visits != null ? ContextManager.DecryptString(zus.visits.doctor_name) : string.Empty,
                    PrintName = "Zwolnienie lekarskie"
                };
                
                return result;
            }
        }

        /// <summary>
        /// Builds the nurse-order view. Apart from the key and date, every column read is
        /// decrypted, including the procedures and doctor stamp. The row must exist for id.
        /// </summary>
        public static PrintCommision GetSingleCommision(int id)
        {
            using (var db = ContextManager.GetContext())
            {
                var row = db.print_commision.Where(c => c.print_commission_id == id).FirstOrDefault();
                PrintCommision result = new PrintCommision()
                {
                    PrintName = "Zlecenie dla pielęgniarki",
                    CommisionId = row.print_commission_id,
                    Unit = ContextManager.DecryptString(row.unit),
                    Date = row.date,
                    PatientPesel = ContextManager.DecryptString(row.pt_pesel),
                    City = ContextManager.DecryptString(row.city),
                    PatientName = ContextManager.DecryptString(row.pt_name),
                    ProceduresOriginal = ContextManager.DecryptString(row.procedures),
                    DoctorStamp = ContextManager.DecryptString(row.dct_stamp),
                };

                return result;
            }
        }

        /// <summary>
        /// Builds the pre-procedure certificate view. Apart from the key and date, all columns are
        /// decrypted, including ICD, medications, allergies, carrier status, addictions and notes.
        /// The row must exist for id.
        /// </summary>
        public static PrintExtCert GetSingleExtCert(int id)
        {
            using (var db = ContextManager.GetContext())
            {
                var row = db.print_extcert.Where(c => c.print_extcert_id == id).FirstOrDefault();
                PrintExtCert result = new PrintExtCert()
                {
                    PrintName = "Zaświadczenie przed zabiegiem",
                    ExtCertId = row.print_extcert_id,
                    Unit = ContextManager.DecryptString(row.unit),
                    Date = row.date,                    
                    City = ContextManager.DecryptString(row.city),
                    PatientName = ContextManager.DecryptString(row.pt_name),
                    PatientPesel = ContextManager.DecryptString(row.pt_pesel),
                    DoctorStamp = ContextManager.DecryptString(row.dct_stamp),
                    PatientAddress = ContextManager.DecryptString(row.pt_address),
                    IcdOriginal = ContextManager.DecryptString(row.icd),
                    MedsOriginal = ContextManager.DecryptString(row.pt_meds),
                    AllergiesOriginal = ContextManager.DecryptString(row.pt_allergies),
                    CarrierOriginal = ContextManager.DecryptString(row.pt_carrier),
                    AddictionsOriginal = ContextManager.DecryptString(row.pt_addictions),
                    NotesOriginal = ContextManager.DecryptString(row.pt_notes),
                };

                return result;
            }
        }

        /// <summary>
        /// Builds the orthopedic-supply order view and returns null when no row has this id. The
        /// birth date is decrypted and passed to DateTime.Parse with no empty check, so the stored
        /// value must decrypt to date text that the current culture can parse.
        /// </summary>
        public static PrintOrtoDeliveryData GetSingleOrto(int id)
        {
            using (var db = ContextManager.GetContext())
            {
                var print = db.print_orto_delivery.Where(c => c.print_orto_delivery_id == id).FirstOrDefault();
                if (print == null)
                    return null;
                // The visit navigation reference is loaded explicitly while the context is still
                // open, because VisitID below reads print.visits.visit_id. The IsLoaded check
                // skips the extra load when the reference is already present.
                if (!print.visitsReference.IsLoaded)
                    print.visitsReference.Load();
                // The four side flags are nullable and default to false, so a row with is_right
                // null and is_left true yields IsRightSide false and IsLeftSide true. The far and
                // near lens values for each eye, and the code, count, name and ICD, are copied as
                // stored. Patient, document and unit fields are decrypted.
                PrintOrtoDeliveryData result = new PrintOrtoDeliveryData
                {
                    PrintName = "Zlecenie na zaopatrzenie w wyroby medyczne będące przedmiotami ortopedycznymi i środki pomocnicze",
                    PrintId = print.print_orto_delivery_id,
                    CodeOriginal = print.orto_code,
                    NumberOfPartsOriginal = print.orto_number,
                    NameOriginal = print.orto_name,
                    AddotionalInfoOriginal = print.additional_info,
                    IcdCodeOriginal = print.idc10,
                    IsPermament = print.is_permament == null ? false : (bool)print.is_permament,
                    IsRightSide = print.is_right == null ? false : (bool)print.is_right,
                    IsLeftSide = print.is_left == null ? false : (bool)print.is_left,
                    IsBothSides = print.is_both == null ? false : (bool)print.is_both,

                    FarRightCylinderOriginal = print.far_right_cylinder,
                    FarRightOsOriginal = print.far_right_axis,
                    FarRightPrismOriginal = print.far_right_prism,
                    FarRightSphereOriginal = print.far_right_sphere,

                    FarLeftCylinderOriginal = print.far_left_cylinder,
                    FarLeftOsOriginal = print.far_left_axis,
                    FarLeftPrismOriginal = print.far_left_prism,
                    FarLeftSphereOriginal = print.far_left_sphere,

                    FarDistanceOriginal = print.far_distance,

                    NearRightCylinderOriginal = print.near_right_cylinder,
                    NearRightOsOriginal = print.near_right_axis,
                    NearRightPrismOriginal = print.near_right_prism,
                    NearRightSphereOriginal = print.near_right_sphere,

                    NearLeftCylinderOriginal = print.near_left_cylinder,
                    NearLeftOsOriginal = print.near_left_axis,
                    NearLeftPrismOriginal = print.near_left_prism,
                    NearLeftSphereOriginal = print.near_left_sphere,

                    NearDistanceOriginal = print.near_distance,
                    PatientFirstName = ContextManager.DecryptString(print.patient_first_name),
                    PatientSurname = ContextManager.DecryptString(print.patient_surname),
                    PatientPesel = ContextManager.DecryptString(print.patient_pesel),
                    PatientTranscode = ContextManager.DecryptString(print.patient_transcode),
                    PatientCity = ContextManager.DecryptString(print.patient_city),
                    PatientStreet = ContextManager.DecryptString(print.patient_street),
                    DocumentType = ContextManager.DecryptString(print.patient_doc_kind),
                    DocumentNumber = ContextManager.DecryptString(print.patient_doc_number),
                    PatientHouseNumber = ContextManager.DecryptString(print.patient_house),
                    PatientFlatNumber = ContextManager.DecryptString(print.patient_flat),
                    Unit = ContextManager.DecryptString(print.unti),
                    Date = print.date,
                    
                    VisitID = print.visits.visit_id,
                    PatientBirthDate = DateTime.Parse(ContextManager.DecryptString(print.patient_birth_date))

                };

                return result;

            }
        }

        /// <summary>
        /// Builds the medical-supply order view and returns null when no row has this id. It uses
        /// the same column mapping as the orthopedic reader and adds the month list and isMonthly.
        /// </summary>
        public static PrintMedDeliveryData GetSingleMedDelivery(int id)
        {
            using (var db = ContextManager.GetContext())
            {
                var print = db.print_med_delivery.Where(c => c.print_med_delivery_id == id).FirstOrDefault();
                if (print == null)
                    return null;
                // The reference is loaded for the same reason as in GetSingleOrto: VisitID reads
                // print.visits.visit_id inside the initializer.
                if (!print.visitsReference.IsLoaded)
                    print.visitsReference.Load();
                // MonthNewOriginal comes from getMonthForPrintMedDelivery. PatientBirthDate is
                // null when the stored, still-encrypted birth date is null or empty. Otherwise the
                // decrypted text goes through DateTime.Parse, which throws if the text is not a
                // date.
                PrintMedDeliveryData result = new PrintMedDeliveryData
                {
                    PrintName = "Zlecenie na zaopatrzenie w wyroby medyczne",
                    PrintId = print.print_med_delivery_id,
                    CodeOriginal = print.orto_code,
                    NumberOfPartsOriginal = print.orto_number,
                    NameOriginal = print.orto_name,
                    AddotionalInfoOriginal = print.additional_info,
                    IcdCodeOriginal = print.idc10,
                    IsPermament = print.is_permament == null ? false : (bool)print.is_permament,
                    IsRightSide = print.is_right == null ? false : (bool)print.is_right,
                    IsLeftSide = print.is_left == null ? false : (bool)print.is_left,
                    IsBothSides = print.is_both == null ? false : (bool)print.is_both,

                    FarRightCylinderOriginal = print.far_right_cylinder,
                    FarRightOsOriginal = print.far_right_axis,
                    FarRightPrismOriginal = print.far_right_prism,
                    FarRightSphereOriginal = print.far_right_sphere,

                    FarLeftCylinderOriginal = print.far_left_cylinder,
                    FarLeftOsOriginal = print.far_left_axis,
                    FarLeftPrismOriginal = print.far_left_prism,
                    FarLeftSphereOriginal = print.far_left_sphere,

                    FarDistanceOriginal = print.far_distance,

                    NearRightCylinderOriginal = print.near_right_cylinder,
                    NearRightOsOriginal = print.near_right_axis,
                    NearRightPrismOriginal = print.near_right_prism,
                    NearRightSphereOriginal = print.near_right_sphere,

                    NearLeftCylinderOriginal = print.near_left_cylinder,
                    NearLeftOsOriginal = print.near_left_axis,
                    NearLeftPrismOriginal = print.near_left_prism,
                    NearLeftSphereOriginal = print.near_left_sphere,

                    NearDistanceOriginal = print.near_distance,
                    PatientFirstName = ContextManager.DecryptString(print.patient_first_name),
                    PatientSurname = ContextManager.DecryptString(print.patient_surname),
                    PatientPesel = ContextManager.DecryptString(print.patient_pesel),
                    PatientTranscode = ContextManager.DecryptString(print.patient_transcode),
                    PatientCity = ContextManager.DecryptString(print.patient_city),
                    PatientStreet = ContextManager.DecryptString(print.patient_street),
                    DocumentType = ContextManager.DecryptString(print.patient_doc_kind),
                    DocumentNumber = ContextManager.DecryptString(print.patient_doc_number),
                    PatientHouseNumber = ContextManager.DecryptString(print.patient_house),
                    PatientFlatNumber = ContextManager.DecryptString(print.patient_flat),
                    Unit = ContextManager.DecryptString(print.unti),
                    MonthNewOriginal = getMonthForPrintMedDelivery(print),
                    isMonthly = print.isMonthly,
                    Date = print.date,

                    VisitID = print.visits.visit_id,
                    PatientBirthDate = string.IsNullOrEmpty(print.patient_birth_date) ? null : (DateTime?)DateTime.Parse(ContextManager.DecryptString(print.patient_birth_date))

                };

                return result;

            }
        }

        /// <summary>
        /// Collects up to three month numbers as a chain: month2 counts only if month is set, and
        /// month3 only if month2 is set. For month 4, month2 null and month3 6, the result is [4].
        /// With month null, the list is empty whatever the other two hold.
        /// </summary>
        private static List<int> getMonthForPrintMedDelivery(print_med_delivery d)
        {
            List<int> toRet = new List<int>();
            if (d.month.HasValue)
            {
                toRet.Add(d.month.Value);
                if (d.month2.HasValue)
                {
                    toRet.Add(d.month2.Value);
                    if (d.month3.HasValue)
                        toRet.Add(d.month3.Value);
                }
            }
            // The method returns an empty list rather than null, so MonthNewOriginal is never null
            // for a found row.
            return toRet;
        }

        /// <summary>
        /// Builds the long-distance sanitary transport request view and returns null when no row
        /// has this id. The table's key column is named print_psycho_id and serves both for the
        /// lookup and as PrintId.
        /// </summary>
        public static PrintFarTransportData GetSingleFar(int id)
        {
            using (var db = ContextManager.GetContext())
            {
                var print = db.print_far_transport.Where(c => c.print_psycho_id == id).FirstOrDefault();
                if (print == null)
                    return null;
                // The visit reference is loaded before VisitID reads print.visits.visit_id, as in
                // the other nullable readers.
                if (!print.visitsReference.IsLoaded)
                    print.visitsReference.Load();
                // Unit, city and patient fields are decrypted. The declaration doctor, route,
                // reason, contractor and ord_* fields are copied as stored. The four nullable
                // flags default to false, so back_transport null gives BackTransportOriginal
                // false.
                PrintFarTransportData result = new PrintFarTransportData
                {
                    PrintName = "Wniosek o zlecenie transportu sanitarnego w POZ (na odległość tam i z powrotem, powyżej 20km)",

                    PrintId = print.print_psycho_id,
                    VisitID = print.visits.visit_id,

                    Unit = ContextManager.DecryptString(print.unit),
                    Date = print.date,
                    City = ContextManager.DecryptString(print.city),
                    PatientPesel = ContextManager.DecryptString(print.patient_pesel),
                    PatientName = ContextManager.DecryptString(print.patient_name),
                    PatientAddress = ContextManager.DecryptString(print.patient_address),
                    PatientDeclarationDoctor = print.patient_doctor,
                    TransportFromOriginal = print.from,
                    TransportToOriginal = print.to,
                    ReasonOriginal = print.reason,
                    ContractorOriginal = print.contractor,
                    BackTransportOriginal = print.back_transport == null ? false : (bool)print.back_transport,
                    ContinueTreatOriginal = print.continue_treat == null ? false : (bool)print.continue_treat,
                    FirstAttOriginal = print.att_one == null ? false : (bool)print.att_one,
                    SecondAttOriginal = print.att_two == null ? false : (bool)print.att_two,
                    OrdTransOriginal = print.ord_trans,
                    OrdStreetOriginal = print.ord_street,
                    OrdPhoneOriginal = print.ord_phone,
                    OrdNameOriginal = print.ord_name,
                    OrdHouseOriginal = print.ord_house,
                    OrdFlatOriginal = print.ord_flat,
                    OrdCityOriginal = print.ord_city,

                };

                return result;

            }
        }

        /// <summary>
        /// Builds the psychiatric hospital referral view and returns null when no row has this id.
        /// </summary>
        public static PrintPsychoData GetSinglePsycho(int id)
        {
            using (var db = ContextManager.GetContext())
            {
                var print = db.print_psycho.Where(c => c.print_psycho_id == id).FirstOrDefault();
                if (print == null)
                    return null;
                if (!print.visitsReference.IsLoaded)
                    print.visitsReference.Load();
                // Nullable columns are handled in two ways here. A null educational_status maps to
                // -1. final_index, maritial_status, self_restricted and working_status are read
                // with .Value, which throws InvalidOperationException on null, so those four must
                // be set for the read to succeed. Birth place, document kind and surname are
                // decrypted along with address, city and unit. The remaining columns are copied as
                // stored.
                PrintPsychoData result = new PrintPsychoData
                {
                    PrintName = "Skierowanie do szpitala psychiatrycznego",

                    PrintId = print.print_psycho_id,
                    CareTakerOriginal = print.caretaker,
                    City = ContextManager.DecryptString(print.city),
                    CourtCareTakerOriginal = print.courtCaretaker,
                    Date = print.date,
                    EducationalStatusOriginal = print.educational_status == null ? -1 : (int)print.educational_status,
                    FamilyInterviewOriginal = print.family_interview,
                    FinalConclusionOriginal = print.final_index.Value,
                    FinalConlusionReasonOriginal = print.final_reason,
                    InitialDiagnosisOriginal = print.initial_diagnosis,
                    MaritialStatusOriginal = print.maritial_status.Value,
                    MentalStateOriginal = print.mental_state,
                    PatientAddress = ContextManager.DecryptString(print.patient_address),
                    PatientBirhtPlaceOriginal = ContextManager.DecryptString(print.patient_birth_place),
                    DocumentSerieOriginal = ContextManager.DecryptString(print.patient_doc_kind),
                    PatientSurnameOriginal = ContextManager.DecryptString(print.patient_surname),
                    PhysicalStateOriginal = print.physical_state,
                    SelfControlStatusOriginal = print.self_restricted.Value,
                    TargetOriginal = print.target,
                    Unit = ContextManager.DecryptString(print.unit),
                    WifeHusbandOriginal = print.wifehusband,
                    WorkingStatusOriginal = print.working_status.Value,

                };

                return result;

            }
        }
    }
}
