/*
 * Loads single saved print records (monthly delivery orders, physiotherapy referrals, health
 * certificates, refusals, infectious disease reports, statements, specialist referrals, free-text
 * templates and custom forms) by primary key and maps them into print UI objects, plus helpers
 * that turn rows of a short print history query into list entries. Each loader opens its own
 * entity context, reads one row, decrypts the stored patient, doctor and form fields through
 * ContextManager.DecryptString, and builds the result before the context is disposed. The history
 * helpers do not touch the context: the caller runs the SQL, then hands over an open reader and a
 * shared list to fill.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using AlneLin.Data;
using GabinetCustomPrints;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Visits.Prints;
using GabinetDB;
using Ionic.Zip;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public partial class VisitManager
    {
        /// <summary>
        /// Returns the monthly delivery print with the given id, or null when no such row exists;
        /// the visit reference is loaded so the result can carry the owning visit id.
        /// </summary>
        public static PrintMonthlyDeliveryData GetSingleMonthlyDelivery(int id)
        {
            // The context is created per call and disposed at the end of the using block, so
            // everything read from row, navigation properties included, must be read before the
            // method returns.
            using (gabonetEntities context = ContextManager.GetContext())
            {
                // FirstOrDefault yields null for an unknown id instead of throwing, which the
                // following check turns into a null result.
                var row = (from item in context.print_monthly_delivery where item.print_monthly_delivery_id == id select item).FirstOrDefault();
                if (row == null)
                    return null;
                // Loads the visits navigation explicitly while the context is still open;
                // row.visits.visit_id is read below, and that read depends on the reference having
                // been loaded here.
                if (!row.visitsReference.IsLoaded)
                    row.visitsReference.Load();
                // Product code, count, name, extra info and ICD code are copied as stored, while
                // patient and unit fields are decrypted. The birth date is decrypted and then
                // parsed with DateTime.Parse, which throws a FormatException if the decrypted text
                // is not a date in the current culture. A missing month becomes -1, so a row with
                // month null yields MonthOriginal -1 and a row with month 3 yields 3.
                return new PrintMonthlyDeliveryData()
                    {
                        PrintName = "Zlecenie na zaopatrzenie w środki pomocnicze przysługujące comiesięcznie",
                        PrintId = row.print_monthly_delivery_id,
                        CodeOriginal = row.orto_code,
                        NumberOfPartsOriginal = row.orto_number,
                        NameOriginal = row.orto_name,                        
                        AddotionalInfoOriginal = row.additional_info,
                        IcdCodeOriginal = row.idc10,
                        PatientFirstName = ContextManager.DecryptString(row.patient_first_name),
                        PatientSurname = ContextManager.DecryptString(row.patient_surname),
                        PatientPesel = ContextManager.DecryptString(row.patient_pesel),
                        PatientTranscode = ContextManager.DecryptString(row.patient_transcode),
                        PatientCity = ContextManager.DecryptString(row.patient_city),
                        PatientStreet = ContextManager.DecryptString(row.patient_street),
                        DocumentType = ContextManager.DecryptString(row.patient_doc_kind),
                        DocumentNumber = ContextManager.DecryptString(row.patient_doc_number),                        
                        PatientHouseNumber = ContextManager.DecryptString(row.patient_house),
                        PatientFlatNumber = ContextManager.DecryptString(row.patient_flat),
                        Unit = ContextManager.DecryptString(row.unti),
                        Date = row.date,
                        VisitID = row.visits.visit_id,
                        PatientBirthDate = DateTime.Parse(ContextManager.DecryptString(row.patient_birth_date)),
                        MonthOriginal = row.month == null ? -1 : row.month.Value
                    };
            }
        }

        /// <summary>
        /// Returns the physiotherapy referral with the given id, decrypting the patient and unit
        /// fields and collecting up to three procedures from the numbered proc columns of the row.
        /// </summary>
        public static PrintPhysioData GetSinglePhysio(int id)
        {
            using (gabonetEntities context = ContextManager.GetContext())
            {
                var row = (from item in context.print_physio where item.print_physio_id == id select item).FirstOrDefault();
                // Loads the visits reference while the context is open, because VisitID below is
                // taken from row.visits.
                if(!row.visitsReference.IsLoaded)
                    row.visitsReference.Load();                
                // Aim, diagnosis and ICD code are copied as stored; city, address, commune, name,
                // PESEL and unit are decrypted. Procedures are filled in after the list below is
                // built.
                var result = new PrintPhysioData()
                {
                    PrintName = "Skierowanie na zabiegi fizjoterapeutyczne",
                    PrintId = row.print_physio_id,
                    AimOfProcedureOriginal = row.aim_of_procedures,
                    City = ContextManager.DecryptString(row.city),
                    Date = row.date,
                    DiagnosisOriginal = row.diagnose,
                    Icd10Original = row.icd_code,
                    PatientAddress = ContextManager.DecryptString(row.patient_address),
                    PatientCommune = ContextManager.DecryptString(row.patient_commune),
                    PatientName = ContextManager.DecryptString(row.patient_name),
                    PatientPesel = ContextManager.DecryptString(row.patient_pesel),
                    Unit = ContextManager.DecryptString(row.unit),
                    VisitID = row.visits.visit_id,
                };
                // Holds only the procedures that carry data, so the resulting array has between
                // zero and three entries and keeps the order 1, 2, 3 of the columns.
                List<PrintPhysioData.SingleProcedure> procs = new List<PrintPhysioData.SingleProcedure>();
                // First procedure slot, built from the proc_1 columns; the same pattern repeats
                // for slots 2 and 3.
                var proc1 = new PrintPhysioData.SingleProcedure()
                {
                    BodyOriginal = row.proc_1_body,
                    KindOriginal = row.proc_1_kind,
                    NumberOfRepeatsOriginal = row.proc_1_repeats,
                    ParamsOriginal = row.proc_1_params
                };
                // The slot is kept when at least one of the checked fields is non-empty, so a
                // referral with only proc_2 filled gives a one-element array, not an array with
                // blank first and third entries.
                if (!String.IsNullOrEmpty(proc1.Body) || !String.IsNullOrEmpty(proc1.KindOriginal) || !String.IsNullOrEmpty(proc1.ParamsOriginal) ||
                    !String.IsNullOrEmpty(proc1.NumberOfRepeatsOriginal))
                    procs.Add(proc1);
                // Second procedure slot, built from the proc_2 columns.
                var proc2 = new PrintPhysioData.SingleProcedure()
                {
                    BodyOriginal = row.proc_2_body,
                    KindOriginal = row.proc_2_kind,
                    NumberOfRepeatsOriginal = row.proc_2_repeats,
                    ParamsOriginal = row.proc_2_params
                };
                // Same emptiness test as for the first slot; an all-empty second slot is dropped.
                if (!String.IsNullOrEmpty(proc2.Body) || !String.IsNullOrEmpty(proc2.KindOriginal) || !String.IsNullOrEmpty(proc2.ParamsOriginal) ||
                    !String.IsNullOrEmpty(proc2.NumberOfRepeatsOriginal))
                    procs.Add(proc2);
                // Third procedure slot, built from the proc_3 columns.
                var proc3 = new PrintPhysioData.SingleProcedure()
                {
                    BodyOriginal = row.proc_3_body,
                    KindOriginal = row.proc_3_kind,
                    NumberOfRepeatsOriginal = row.proc_3_repeats,
                    ParamsOriginal = row.proc_3_params
                };
                // Same emptiness test as for the other slots; an all-empty third slot is dropped.
                if (!String.IsNullOrEmpty(proc3.Body) || !String.IsNullOrEmpty(proc3.KindOriginal) || !String.IsNullOrEmpty(proc3.ParamsOriginal) ||
                    !String.IsNullOrEmpty(proc3.NumberOfRepeatsOriginal))
                    procs.Add(proc3);
                // Converts the filtered list to the array the print object exposes.
                result.Procedures = procs.ToArray();
                return result;
            }
        }

        /// <summary>
        /// Returns the N9/N14 health certificate print with the given id; nearly every text field,
        /// the medical sections included, is stored encrypted and decrypted here.
        /// </summary>
        public static PrintN9N14 GetSingleN9N14(int id)
        {
            using(gabonetEntities context = ContextManager.GetContext())
            {
                var row = (from item in context.print_n9n14 where item.print_n9n14_id == id select item).FirstOrDefault();    
                // Date and n9 are read through .Value, so the row must have both set; a null in
                // either raises InvalidOperationException while building the object.
                return new PrintN9N14()
                    {
                        PrintName = "Zaświadczenie o stanie zdrowia (N9/N14)",
                        N9N14Id = row.print_n9n14_id,
                        Unit = ContextManager.DecryptString(row.unit),
                        Date = row.date.Value,
                        City = ContextManager.DecryptString(row.city),
                        PatientName = ContextManager.DecryptString(row.pt_name),
                        PatientPesel = ContextManager.DecryptString(row.pt_pesel),
                        DoctorStamp = ContextManager.DecryptString(row.dct_stamp),
                        PatientAddress = ContextManager.DecryptString(row.pt_address),
                        DocumentType = ContextManager.DecryptString(row.pt_document_type),
                        DocumentSerie = ContextManager.DecryptString(row.pt_document_serie),
                        DocumentNumber = ContextManager.DecryptString(row.pt_document_number),
                        IcdOriginal = ContextManager.DecryptString(row.icd),
                        MainDiseaseOriginal = ContextManager.DecryptString(row.main_disease),
                        OtherDiseaseOriginal = ContextManager.DecryptString(row.other_disease),
                        HistoryOriginal = ContextManager.DecryptString(row.history),
                        ResulOriginal = ContextManager.DecryptString(row.results),
                        AssesementOriginal = ContextManager.DecryptString(row.assesment),
                        TransportOriginal = ContextManager.DecryptString(row.transport),
                        AttachementsOriginal = ContextManager.DecryptString(row.attachements),
                        N9Original = row.n9.Value,
                    };      
            }
        }

        /// <summary>
        /// Returns the patient refusal print with the given id, decrypting the header fields and
        /// the refusal text.
        /// </summary>
        public static PrintPrefuse GetSinglePrefuse(int id)
        {
            using (gabonetEntities context = ContextManager.GetContext())
            {
                var row = (from item in context.print_prefuse where item.print_prefuse_id == id select item).FirstOrDefault();
                // Date is read through .Value, so the stored row needs a non-null date to map.
                return new PrintPrefuse()
                {
                    PrintName = "Odmowa pacjenta",
                    PrefuseId = row.print_prefuse_id,
                    Unit = ContextManager.DecryptString(row.unit),
                    Date = row.date.Value,
                    City = ContextManager.DecryptString(row.city),
                    PatientName = ContextManager.DecryptString(row.pt_name),
                    PatientPesel = ContextManager.DecryptString(row.pt_pesel),
                    DoctorStamp = ContextManager.DecryptString(row.dct_stamp),
                    PrefuseOriginal = ContextManager.DecryptString(row.prefuse),
                };
            }
        }

        /// <summary>
        /// Returns the infectious disease report with the given id, the largest mapping in this
        /// class: it decrypts patient, forwarding address, doctor and institute fields and copies
        /// flags and dates.
        /// </summary>
        public static PrintSanInfect GetSingleSanInfect(int id)
        {
            using (gabonetEntities context = ContextManager.GetContext())
            {
                var row = (from item in context.print_saninfect where item.print_saninfect_id == id select item).FirstOrDefault();
                // Date, suspicion, icd_date, symptom_date and sanit_border are unwrapped with
                // .Value and so must be present in the row, while the birth date, chemical
                // poisoning, treatment, hospital and vaccination fields and the version are
                // assigned as stored. The forwarding address fields (the Forw properties) are
                // decrypted the same way as the main patient address.
                return new PrintSanInfect()
                {
                    PrintName = "Zgłoszenie zachorowania/podejrzenia zachorowania na chorobę zakaźną",
                    SanInfectId = row.print_saninfect_id,
                    Unit = ContextManager.DecryptString(row.unit),
                    Date = row.date.Value,
                    City = ContextManager.DecryptString(row.city),
                    PatientName = ContextManager.DecryptString(row.pt_name),
                    PatientPesel = ContextManager.DecryptString(row.pt_pesel),
                    DoctorStamp = ContextManager.DecryptString(row.dct_stamp),
                    SuspicionOriginal = row.suspicion.Value,
                    SanitAddressOriginal = ContextManager.DecryptString(row.sanit_address),
                    InstituteRegon = ContextManager.DecryptString(row.ins_reGOn),
                    InstituteTeryt = ContextManager.DecryptString(row.ins_teryt),
                    InstituteSubject = ContextManager.DecryptString(row.ins_subject),
                    InstituteSpecjal = ContextManager.DecryptString(row.ins_specjal),
                    IcdOriginal = ContextManager.DecryptString(row.icd),
                    IcdCodeOriginal = ContextManager.DecryptString(row.icd_code),
                    IcdDate = row.icd_date.Value,
                    BaseOriginal = ContextManager.DecryptString(row.@base),
                    OtherBaseOriginal = ContextManager.DecryptString(row.other_base),
                    PatientFirstName = ContextManager.DecryptString(row.pt_first_name),
                    PatientSurname = ContextManager.DecryptString(row.pt_second_name),
                    PatientBirthDate = row.pt_birthdate,
                    PatientOtherDocOriginal = ContextManager.DecryptString(row.pt_other_document),
                    PatientSex = ContextManager.DecryptString(row.pt_sex),
                    PatientNationalityOriginal = ContextManager.DecryptString(row.pt_nationality),
                    PatientTranscode = ContextManager.DecryptString(row.pt_transcode),
                    PatientCity = ContextManager.DecryptString(row.pt_city),
                    PatientStreet = ContextManager.DecryptString(row.pt_street),
                    PatientHouseNumber = ContextManager.DecryptString(row.pt_house),
                    PatientFlatNumber = ContextManager.DecryptString(row.pt_flat),
                    PatientCommune = ContextManager.DecryptString(row.pt_commune),
                    PatientTranscodeForw = ContextManager.DecryptString(row.pt_transcode_forw),
                    PatientCityForw = ContextManager.DecryptString(row.pt_city_forw),
                    PatientStreetForw = ContextManager.DecryptString(row.pt_street_forw),
                    PatientHouseForw = ContextManager.DecryptString(row.pt_house_forw),
                    PatientFlatForw = ContextManager.DecryptString(row.pt_flat_forw),
                    PatientCommuneForw = ContextManager.DecryptString(row.pt_commune_forw),
                    SymptomDate = row.symptom_date.Value,
                    ChemPoison = row.chem_poisoning,
                    ChemSubsOriginal = ContextManager.DecryptString(row.chem_subs),
                    PatientWorkAddress = ContextManager.DecryptString(row.pt_work_name_address),
                    AmbulTreatOriginal = row.ambulatory_treat,
                    HospitalAddressOriginal = ContextManager.DecryptString(row.hospital_address),
                    HospitalDiresOriginal = row.hospital_direc,
                    DoctorCity = ContextManager.DecryptString(row.dct_city),
                    DoctorStreet = ContextManager.DecryptString(row.dct_street),
                    DoctorHouse = ContextManager.DecryptString(row.dct_house),
                    DoctorFlat = ContextManager.DecryptString(row.dct_flat),
                    DoctorPhone = ContextManager.DecryptString(row.dct_phone),
                    SanBorderOriginal = row.sanit_border.Value,
                    InstituteRegisterNumber = ContextManager.DecryptString(row.ins_register_number),
                    PrintVersion = row.ver,
                    Vaccinated = row.pt_vaccinated,
                    VaccinatedText = ContextManager.DecryptString(row.pt_vaccinated_text),
                    HospitalInfected = row.pt_hospital_infected,
                    ForeignCountryInfected = row.pt_foreign_country_infected,
                    ForeignCountryInfectedText = ContextManager.DecryptString(row.pt_foreign_country_infected_text)
                };
            }
        }

        /// <summary>
        /// Returns the statement print with the given id, decrypting the header, patient age and
        /// statement text.
        /// </summary>
        public static PrintStatement GetSingleStatement(int id)
        {
            using (gabonetEntities context = ContextManager.GetContext())
            {
                var row = (from item in context.print_statement where item.print_statement_id == id select item).FirstOrDefault();
                // learning and able are unwrapped with .Value alongside the date, so all three
                // must be non-null in the stored row.
                return new PrintStatement()
                {
                    PrintName = "Oświadczenie lekarskie dot.kształcenia i nauki zawodu",
                    StatementId = row.print_statement_id,
                    Unit = ContextManager.DecryptString(row.unit),
                    Date = row.date.Value,
                    City = ContextManager.DecryptString(row.city),
                    PatientName = ContextManager.DecryptString(row.pt_name),
                    PatientPesel = ContextManager.DecryptString(row.pt_pesel),
                    DoctorStamp = ContextManager.DecryptString(row.dct_stamp),
                    PatientAge = ContextManager.DecryptString(row.pt_age),
                    StatementOriginal = ContextManager.DecryptString(row.statement),
                    LearningOriginal = row.learning.Value,
                    AbleOriginal = row.@able.Value,
                };
            }
        }
      
        /// <summary>
        /// Returns the specialist referral print with the given id; besides the patient and medical
        /// sections it also decrypts the footer text and template name stored with the print.
        /// </summary>
        public static PrintXRay GetSingleXRay(int id)
        {
            using (gabonetEntities context = ContextManager.GetContext())
            {
                var row = (from item in context.print_xray where item.print_xray_id == id select item).FirstOrDefault();
                // Only the date is unwrapped with .Value; every other mapped column is passed
                // through DecryptString.
                return new PrintXRay()
                {
                    PrintName = "Skierowanie do poradni specjalistycznej",
                    XRayId = row.print_xray_id,
                    Unit = ContextManager.DecryptString(row.unit),
                    Date = row.date.Value,
                    City = ContextManager.DecryptString(row.city),
                    PatientName = ContextManager.DecryptString(row.pt_name),
                    PatientPesel = ContextManager.DecryptString(row.pt_pesel),
                    DoctorStamp = ContextManager.DecryptString(row.dct_stamp),
                    SpecAddressOriginal = ContextManager.DecryptString(row.spec_address),
                    ProceduresOriginal = ContextManager.DecryptString(row.procedures),
                    PatientAge = ContextManager.DecryptString(row.pt_age),
                    PatientAddress = ContextManager.DecryptString(row.pt_address),
                    PatientPhone = ContextManager.DecryptString(row.pt_phone),
                    IcdOriginal = ContextManager.DecryptString(row.icd),
                    IcdCodeOriginal = ContextManager.DecryptString(row.icd_code),
                    AimOriginal = ContextManager.DecryptString(row.aim),
                    HistoryOriginal = ContextManager.DecryptString(row.history),
                    InspectionOriginal = ContextManager.DecryptString(row.inspection),
                    TargetOriginal = ContextManager.DecryptString(row.target),
                    PhoneOriginal = ContextManager.DecryptString(row.phone),
                    AdditionalInformationOriginal = ContextManager.DecryptString(row.additional_information),
                    FooterOnPrintOriginal = ContextManager.DecryptString(row.footer_on_print),
                    TemplateNameOriginal = ContextManager.DecryptString(row.template_name) 
                };
            }
        }

        /// <summary>
        /// Returns the free-text template print with the given id, or null when no row matches.
        /// </summary>
        public static PrintTemplate GetTemplate(int id)
        {
            using (gabonetEntities context = ContextManager.GetContext())
            {
                var template = (from item in context.print_template where item.print_template_id == id select item).FirstOrDefault();
                // An unknown id gives a null result rather than an exception.
                if (template == null)
                    return null;
                // Name and text are copied as stored; the name goes to PrintNameEncrypted rather
                // than PrintName. The doctor name is decrypted only when the template has a linked
                // visit, otherwise it is the empty string.
                return new PrintTemplate()
                    {
                        PrintNameEncrypted = template.name,
                        PrintTemplateID = template.print_template_id,
                        Date = template.print_date,
                        TextOriginal = template.text,
                        DoctorName = template.visits != null ? ContextManager.DecryptString(template.visits.doctor_name) : String.Empty
                    };
            }
        }

        /// <summary>
        /// Returns a custom form print with the given id, or null when no row matches; its field
        /// values are stored as encrypted XML and returned as a dictionary.
        /// </summary>
        public static CustomPrintBase GetCustom(int id)
        {
            using (gabonetEntities context = ContextManager.GetContext())
            {
                // Include eager-loads the print_custom row in the same query, so its name and
                // print id can be read below.
                var row = (from item in context.print_custom_data.Include("print_custom") where item.print_custom_data_id == id select item).FirstOrDefault();
                // An unknown id gives a null result before any decryption or XML parsing happens.
                if(row==null)
                    return null;
                // print_data is decrypted and parsed with XElement.Parse, which throws an
                // XmlException if the decrypted text is not well-formed XML; the parsed element is
                // then converted to a dictionary by CustomPrintsManager. The doctor name falls
                // back to the empty string when no visit is linked.
                return new CustomPrintBase()
                    {
                        CustomPrintData = CustomPrintsManager.ConvertXElementToDictionary(System.Xml.Linq.XElement.Parse(ContextManager.DecryptString(row.print_data))),
                        PrintName = row.print_custom.name,
                        CustomPrintId = row.print_custom.print_id,
                        Date = row.print_date,
                        DoctorName = (row.visits != null ? ContextManager.DecryptString(row.visits.doctor_name) : String.Empty)
                    };
            }
        }

        /// <summary>
        /// Reads every remaining row of the reader into history entries, taking code, id, date,
        /// doctor name and print name from the PRINTCODE, PRINTID, PRINTDATE, DOCTORNAME and
        /// PRINTNAME columns.
        /// </summary>
        public static void GetHistoryShort(SqlDataReader reader, List<PrintsHistoryShort> list)
        {
            // Consumes the reader to its end; afterwards it is exhausted and a later call on the
            // same reader adds nothing.
            while (reader.Read())
            {
                var visit = new PrintsHistoryShort()
                {
                    PrintCode = reader.GetStringValue("PRINTCODE"),
                    PrintId = reader.GetInt32Value("PRINTID"),
                    PrintDate = reader.GetDateTimeValue("PRINTDATE"),
                    PrintDocDecrypted = reader.GetStringValue("DOCTORNAME"),
                    PrintName = reader.GetStringValue("PRINTNAME"),
                };
                // Appends to the caller's list without clearing it, so several history readers can
                // be merged into one list by passing the same instance.
                list.Add(visit);
            }
        }

        /// <summary>
        /// Reads ZUS/ZLA history rows, whose query supplies no code or name column; both are fixed
        /// here as code "06" and name "ZUS/ZLA".
        /// </summary>
        public static void GetHistoryShortZusZla(SqlDataReader reader, List<PrintsHistoryShort> list)
        {
            while (reader.Read())
            {
                // Only PRINTID, PRINTDATE and DOCTORNAME are read from the row.
                var visit = new PrintsHistoryShort()
                {
                    PrintCode = "06",
                    PrintId = reader.GetInt32Value("PRINTID"),
                    PrintDate = reader.GetDateTimeValue("PRINTDATE"),
                    PrintDocDecrypted = reader.GetStringValue("DOCTORNAME"),
                    PrintName = "ZUS/ZLA",
                };
                list.Add(visit);
            }
        }

        /// <summary>
        /// Reads template history rows with the fixed code "88"; the name from PRINTNAME goes to
        /// PrintNameDecrypted instead of PrintName, unlike the other history readers.
        /// </summary>
        public static void GetHistoryShortTemplate(SqlDataReader reader, List<PrintsHistoryShort> list)
        {
            while (reader.Read())
            {
                // Id, date and doctor name come from the same columns as in the other history
                // readers.
                var visit = new PrintsHistoryShort()
                {
                    PrintCode = "88",
                    PrintId = reader.GetInt32Value("PRINTID"),
                    PrintDate = reader.GetDateTimeValue("PRINTDATE"),
                    PrintDocDecrypted = reader.GetStringValue("DOCTORNAME"),
                    PrintNameDecrypted = reader.GetStringValue("PRINTNAME"),
                };
                list.Add(visit);
            }
        }

        /// <summary>
        /// Reads custom print history rows from the same five columns as GetHistoryShort and
        /// appends them to the list the same way.
        /// </summary>
        public static void GetHistoryShortCustomPrints(SqlDataReader reader, List<PrintsHistoryShort> list)
        {
            while (reader.Read())
            {
                // Code and name come from the row, so each custom print keeps the code its query
                // returns.
                var visit = new PrintsHistoryShort()
                {
                    PrintCode = reader.GetStringValue("PRINTCODE"),
                    PrintId = reader.GetInt32Value("PRINTID"),
                    PrintDate = reader.GetDateTimeValue("PRINTDATE"),
                    PrintDocDecrypted = reader.GetStringValue("DOCTORNAME"),
                    PrintName = reader.GetStringValue("PRINTNAME"),
                };
                // Appends without clearing, so the entries follow whatever the list already holds.
                list.Add(visit);
            }
        }
    }
}
