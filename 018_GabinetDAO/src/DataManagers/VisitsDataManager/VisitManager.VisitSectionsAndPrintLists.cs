/*
 * Fills a VisitEdit section by section from a SqlDataReader that carries several result sets, and
 * builds a patient's history of printed documents. GetBaseVisitData reads the visit row and sets
 * StartVisit, the main ICD10 and the three co-existing codes. The ICD9, exam and ICD10 helpers
 * later read those values from the visit, so it has to run before them. Each section helper sets
 * its data and an Is...Visible flag on the visit. The print-list helpers each open their own
 * entity context, load one print table filtered to this patient's active prints on active visits,
 * and map the rows to print objects, decrypting the personal fields; GetPrintsHistory joins all
 * eight lists and sorts them newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Visits;
using System.Data.SqlClient;
using GabinetObjects;
using GabinetDB;
using AlneLin.Data;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    /// <summary>
    /// Menago do wizyt
    /// </summary>
    public partial class VisitManager
    {

        //private methods

        /// <summary>
        /// Get visit ICD9 data
        /// </summary>
        private static void getVisitIcd9(SqlDataReader reader, VisitEdit visit)
        {
            // One list gathers ICD9 entries from two consecutive result sets: first rows that
            // carry their own decision and waiting flag, then rows that are added as still
            // waiting.
            List<VisitIcd9> icd9List = new List<VisitIcd9>();
            // First set: DateAdd copies visit.StartVisit, so GetBaseVisitData must already have
            // run. A missing VISITICD9ID becomes -1. CODE is read twice, into CodeEncrypted and
            // Icd9ToLoadEncrypted, and is stored as read, with no decryption here.
            while (reader.Read())
            {
                //add new item to list
                icd9List.Add(new VisitIcd9
                {
                    CodeEncrypted = reader.GetStringValue("CODE"),
                    DateAdd = visit.StartVisit,
                    NameEncrypted = reader.GetStringValue("NAME"),
                    Icd9ToLoadEncrypted = reader.GetStringValue("CODE"),
                    VisitIcd9ID = reader.GetInt64WithDefaultValue("VISITICD9ID", -1),
                    Decision = reader.GetNullableBoolValue("DECISION"),
                    IsWaitingForDecision = reader.GetBoolValue("ISWAITING")
                });
            }
            // The reader moves to the second set even when the first was empty. The caller must
            // place the reader on the first ICD9 set. The method leaves the reader at the end of
            // the second set, so moving on to any later set is up to the caller.
            reader.NextResult();
            // Second set: every row gets Decision null and IsWaitingForDecision true whatever the
            // database holds. Its ID is read with GetInt64Value, which takes no default.
            while (reader.Read())
            {
                //add new item to list
                icd9List.Add(new VisitIcd9
                {
                    CodeEncrypted = reader.GetStringValue("ICD9CODE"),
                    Decision = null,
                    Icd9ToLoadEncrypted = reader.GetStringValue("ICD9CODE"),
                    IsWaitingForDecision = true,
                    NameEncrypted = reader.GetStringValue("ICD9NAME"),
                    VisitIcd9ID = reader.GetInt64Value("ID")
                });
            }
            // The combined list keeps first-set rows ahead of second-set rows. The section is
            // shown whenever either set had a row; for example, 0 rows plus 2 rows gives Count 2,
            // so it is visible.
            visit.ICD9List = new AddRemoveList<VisitIcd9>(icd9List);
            visit.IsIcd9Visible = (icd9List.Count > 0);

        }

        /// <summary>
        /// Get physical exam data
        /// </summary>
        private static void getVisitPhysExam(SqlDataReader reader, VisitEdit visit)
        {
            // Only the first row is read; any further rows in this set stay unread.
            if (reader.Read())
            {
                // The exam is passed in through PhysExamObjectSetter. A missing VISITPHYSEXAMID
                // becomes -1. VisitDate and VisitID are copied from the visit, so StartVisit and
                // VisitID must already hold this visit's values.
                visit.PhysExamObjectSetter = new PhysicalExamHistory
                {
                    BP1 = reader.GetNullableByteValue("BP1"),
                    BP2 = reader.GetNullableByteValue("BP2"),
                    Height = reader.GetNullableByteValue("HEIGHT"),
                    Pulse = reader.GetNullableByteValue("PULSE"),
                    Temp = reader.GetNullableDoubleValue("TEMPR"),
                    TextEncrypted = reader.GetStringValue("NOTE"),
                    VisitDate = visit.StartVisit,
                    VisitID = visit.VisitID,
                    VisitPhysExamID = reader.GetInt32WithDefaultValue("VISITPHYSEXAMID", -1),
                    Weight = reader.GetNullableDoubleValue("WEIGHT")
                };
                visit.IsPhysExamVisible = true;
            }
            else
            {
                // With no exam row, each separate Phys field is cleared (to null, and the
                // commentary to an empty string) and the section is hidden, so the visit keeps no
                // exam values from before this call.
                visit.PhysBp1 = null;
                visit.PhysBp2 = null;
                visit.PhysHeight = null;
                visit.PhysCommentary = string.Empty;
                visit.PhysPulse = null;
                visit.PhysTempr = null;
                visit.PhysWeight = null;
                visit.IsPhysExamVisible = false;
            }
        }

        /// <summary>
        /// Get visit recomendation
        /// </summary>
        private static void getVisitRecomendation(SqlDataReader reader, VisitEdit visit)
        {
            //visit's recomendations
            if (reader.Read() == true)
            {
                // RECOMMENDATION is decrypted twice, once into OrgText and once into Text, so both
                // start out equal. A missing VISITRECID becomes -1. Only the first row of the set
                // is used.
                visit.VisitRecomendationObject = new VisitRecomendation
                {
                    OrgText = ContextManager.DecryptString(reader.GetStringValue("RECOMMENDATION")),
                    Text = ContextManager.DecryptString(reader.GetStringValue("RECOMMENDATION")),
                    VisitRecomendationID = reader.GetInt32WithDefaultValue("VISITRECID", -1)
                };
                // The visit's Recomendation copies the decrypted text. When there is no row,
                // Recomendation keeps whatever it held and only the visibility flag is cleared.
                visit.Recomendation = visit.VisitRecomendationObject.Text;
                visit.IsRecomendationVisible = true;
            }
            else
            {
                visit.IsRecomendationVisible = false;
            }
        }

        /// <summary>
        /// Get visit ICD10
        /// </summary>
        private static void getVisitIcd10(SqlDataReader reader, VisitEdit visit)
        {
            // One preview is built per row of the current set. The main and co-existing flags
            // compare against values GetBaseVisitData put on the visit, so that method must run
            // first or the flags reflect whatever the visit held before.
            List<PatientIcd10Preview> icd10List = new List<PatientIcd10Preview>();
            while (reader.Read())
            {
                //fill the object
                PatientIcd10Preview data = new PatientIcd10Preview();
                // A missing VISITICD10ID becomes -1, and either date stays null when its column is
                // null.
                data.VisitIcdID = reader.GetInt64WithDefaultValue("VISITICD10ID", -1);
                data.DateFrom = reader.GetNullableDateTimeValue("ICDDATE");
                data.DateTo = reader.GetNullableDateTimeValue("DATETO");
                // ICD10CODE goes as read into both Icd10CodeEncrypted and
                // Icd10SetterCodeEncrypted; the comparisons below use the Icd10Code property read
                // back after this assignment.
                data.Icd10CodeEncrypted = reader.GetStringValue("ICD10CODE");
                data.Icd10KindCodeSetter = reader.GetStringValue("ICD10KINDCODE");
                data.Icd10NameEncrypted = reader.GetStringValue("ICDNAME");
                data.Icd10SetterCodeEncrypted = reader.GetStringValue("ICD10CODE");
                data.Icd10Type = reader.GetStringValue("ICD10KINDNAME");
                data.InformationsEncrypted = reader.GetStringValue("ICD10NOTES");
                // A row is main only when the visit has a main ICD10 and its Code equals this
                // row's Icd10Code; with no main ICD10, every row is false.
                data.MainIcd10 = ((visit.MainIcd10 != null) && visit.MainIcd10.Code == data.Icd10Code);
                // A row is co-existing when its code equals any of the three slots. For example,
                // with the slots holding codes A, B and null, a row with code B matches the second
                // slot and is flagged.
                data.IsCoExisting = (data.Icd10Code == visit.CoIxistingIcd1 ||
                    data.Icd10Code == visit.CoIxistingIcd2 ||
                    data.Icd10Code == visit.CoIxistingIcd3);
                // A null ISSUSPICION counts as false.
                data.IsSuspiction = reader.GetBoolWithDefaultValue("ISSUSPICION", false);
                //add to list
                icd10List.Add(data);
            }
            // The list keeps the reader's row order and is shown only when at least one row was
            // read.
            visit.Icd10List = new AddRemoveList<PatientIcd10Preview>(icd10List);
            visit.IsIcd10Visible = (icd10List.Count > 0);
        }

        /// <summary>
        /// Get base visit's data
        /// </summary>
        private static void GetBaseVisitData(SqlDataReader reader, VisitEdit visit)
        {
            // The current row is read without calling Read, so the caller must already have moved
            // the reader onto the visit row. A missing PATIENTIDX becomes -1, while CELLID,
            // STAFFCELLID and STAFFID are read without defaults.
            visit.PatientID = reader.GetInt32WithDefaultValue("PATIENTIDX", -1);
            // StartVisit set here is later copied into ICD9 DateAdd and into the exam's VisitDate.
            visit.StartVisit = reader.GetDateTimeValueWithMIN("VISITDATE");
            visit.VisitKindSetterCode = reader.GetStringValue("VISITKINDCODE");
            visit.CellId = reader.GetInt32Value("CELLID");
            visit.StaffCellId = reader.GetInt64Value("STAFFCELLID");
            visit.StaffId = reader.GetInt32Value("STAFFID");
            // The main ICD10 is stored as read through MainIcd10Encrypted, whereas the co-existing
            // codes below are decrypted here before being assigned.
            visit.MainIcd10Encrypted = reader.GetStringValue("ICD10");
            visit.EndVisit = reader.GetDateTimeValue("VISITEND");

            // Each co-existing code is decrypted and assigned only when the result is non-empty.
            // An empty or null result leaves that slot with its earlier value instead of clearing
            // it.
            string temp = string.Empty;
            temp = ContextManager.DecryptString(reader.GetStringValue("ICD10COEXISTING1"));
            if (!string.IsNullOrEmpty(temp))
            {
                visit.CoIxistingIcd1 = temp;
            }

            temp = ContextManager.DecryptString(reader.GetStringValue("ICD10COEXISTING2"));
            if (!string.IsNullOrEmpty(temp))
            {
                visit.CoIxistingIcd2 = temp;
            }

            temp = ContextManager.DecryptString(reader.GetStringValue("ICD10COEXISTING3"));
            if (!string.IsNullOrEmpty(temp))
            {
                visit.CoIxistingIcd3 = temp;
            }

        }

        #region History prints

        /// <summary>
        /// Hospital referrals: visit and patient are loaded eagerly, and only active prints on
        /// active visits of this patient are kept. Fields ending in Original take the stored
        /// values, while patient data, unit and doctor name are decrypted here; PrintName is a
        /// fixed label.
        /// </summary>
        private static List<PrintDirectionHospital> getHospPrintsList(int patientID)
        {
            using (gabonetEntities ctx = ContextManager.GetContext())
            {
                //get all prints
                List<GabinetDB.print_direction_hospital> items = ctx
                    .print_direction_hospital
                    .Include("visits")
                    .Include("visits.patients")
                    .Where(p => p.visits.patients.patient_id == patientID && p.active == true && p.visits.active == true)
                    .ToList();
                List<PrintDirectionHospital> results = new List<PrintDirectionHospital>();
                // The query is materialised by ToList before this loop, so the mapping runs in
                // memory while the context is still open.
                foreach (var item in items)
                {
                    results.Add(new PrintDirectionHospital
                    {
                        Icd10CodeOriginal = item.icd_code,
                        IcdTextOriginal = item.icd,
                        TargetOriginal = item.target,
                        TargetAddressOriginal = item.target_address,
                        TargetDepartmentOriginal = item.department,
                        TermOriginal = item.term,
                        PatientName = ContextManager.DecryptString(item.patient_name),
                        PatientAge = ContextManager.DecryptString(item.age),
                        PatientAddress = ContextManager.DecryptString(item.address),
                        Unit = ContextManager.DecryptString(item.unit),
                        PatientPesel = ContextManager.DecryptString(item.pesel),
                        DirectionID = item.print_direction_hospital1,
                        PatientPhone = ContextManager.DecryptString(item.phone),
                        Date = item.print_date,
                        DoctorName = (item.visits != null ? ContextManager.DecryptString(item.visits.doctor_name) : string.Empty),
                        PrintName = "Skierowanie do szpitala"
                    });

                }
                // The list holds mapped values rather than entities, so it stays usable after the
                // using block disposes the context.
                return results;
            }
        }

        /// <summary>
        /// Custom prints: print_data is decrypted, parsed as XML and turned into a dictionary.
        /// XElement.Parse throws on text that is not well-formed XML, which aborts the whole list.
        /// The name and template id come from the included print_custom row.
        /// </summary>
        private static List<GabinetCustomPrints.CustomPrintBase> getCustomPrintsList(int patientID)
        {
            using (gabonetEntities ctx = ContextManager.GetContext())
            {
                //get all prints
                var items = ctx
                    .print_custom_data
                    .Include("print_custom")
                    .Include("visits")
                    .Include("visits.patients")
                    .Where(p => p.visits.patients.patient_id == patientID && p.active == true && p.visits.active == true)
                    .ToList();
                List<GabinetCustomPrints.CustomPrintBase> results = new List<GabinetCustomPrints.CustomPrintBase>();
                foreach (var item in items)
                {
                    // DoctorName falls back to an empty string when the print has no visit loaded.
                    results.Add(new GabinetCustomPrints.CustomPrintBase
                    {
                        CustomPrintData = CustomPrintsManager.ConvertXElementToDictionary(System.Xml.Linq.XElement.Parse(ContextManager.DecryptString(item.print_data))),
                        PrintName = item.print_custom.name,
                        CustomPrintId = item.print_custom.print_id,
                        Date = item.print_date,
                        DoctorName = (item.visits != null ? ContextManager.DecryptString(item.visits.doctor_name) : string.Empty)
                    });

                }
                return results;
            }
        }

        /// <summary>
        /// The patient's custom prints of one template.
        /// </summary>
        private static List<GabinetCustomPrints.CustomPrintBase> getCustomPrintsList(int patientID, int customPrintId)
        {
            // Every custom print of the patient is loaded and then filtered by template id in
            // memory, so this costs as much as the full list; an id with no prints gives an empty
            // list.
            return getCustomPrintsList(patientID).Where(p => p.CustomPrintId == customPrintId).ToList();
        }

        /// <summary>
        /// Specialist referrals use the same patient and active filters. ToSpecOriginal takes the
        /// unit_address column, and the patient fields and unit are decrypted.
        /// </summary>
        private static List<PrintDirectionSpec> getSpecPrintsList(int patientID)
        {
            using (gabonetEntities ctx = ContextManager.GetContext())
            {
                //get all prints
                var items = ctx
                    .print_direction_spec
                    .Include("visits")
                    .Include("visits.patients")
                    .Where(p => p.visits.patients.patient_id == patientID && p.active == true && p.visits.active == true)
                    .ToList();

                List<PrintDirectionSpec> results = new List<PrintDirectionSpec>();
                foreach (var item in items)
                {
                    results.Add(new PrintDirectionSpec
                    {
                        PrintName = "Skierowanie do pracowni specjalistycznej",
                        DirectionSpecID = item.print_direction_spec_id,
                        PatientAddress = ContextManager.DecryptString(item.address),
                        PatientAge = ContextManager.DecryptString(item.age),
                        Date = item.print_date,
                        ExaminationOriginal = item.examination1,
                        IcdCodeOriginal = item.icd_code,
                        IcdOriginal = item.icd,
                        PatientName = ContextManager.DecryptString(item.patient_name),
                        PatientPesel = ContextManager.DecryptString(item.pesel),
                        PatientPhone = ContextManager.DecryptString(item.phone),
                        ReasonOriginal = item.reason,
                        SpecTypeOriginal = item.spectype,
                        Unit = ContextManager.DecryptString(item.unit),
                        ToSpecOriginal = item.unit_address,
                        DoctorName = (item.visits != null ? ContextManager.DecryptString(item.visits.doctor_name) : string.Empty)
                    });

                }
                return results;
            }
        }

        /// <summary>
        /// Transport orders use the same filters. DisLevel and the Original fields are copied as
        /// stored; only the patient data, unit and doctor name are decrypted.
        /// </summary>
        private static List<PrintDirectionTransport> getTransPrintsList(int patientID)
        {
            using (gabonetEntities ctx = ContextManager.GetContext())
            {
                //get all prints
                var items = ctx
                    .print_direction_transport
                    .Include("visits")
                    .Include("visits.patients")
                    .Where(p => p.visits.patients.patient_id == patientID && p.active == true && p.visits.active == true)
                    .ToList();
                List<PrintDirectionTransport> results = new List<PrintDirectionTransport>();
                foreach (var item in items)
                {
                    results.Add(new PrintDirectionTransport
                    {
                        PrintName = "Zlecenie na transport",
                        DirectionTransportID = item.print_direction_transport_id,
                        PatientAddress = ContextManager.DecryptString(item.address),
                        PatientAge = ContextManager.DecryptString(item.age),
                        Date = item.print_date,
                        DisLevel = item.dis_level,
                        FromOriginal = item.from1,
                        IcdOriginal = item.icd,
                        IcdCodeOriginal = item.icd_code,
                        PatientName = ContextManager.DecryptString(item.patient_name),
                        PatientPesel = ContextManager.DecryptString(item.pesel),
                        PatientPhone = ContextManager.DecryptString(item.phone),
                        PositionOriginal = item.position,
                        ToOriginal = item.to1,
                        TransReasonOriginal = item.trans_reason,
                        Unit = ContextManager.DecryptString(item.unit),
                        WhenDateOriginal = item.when_date,
                        WhenHourOriginal = item.when_hour,
                        DoctorName = (item.visits != null ? ContextManager.DecryptString(item.visits.doctor_name) : string.Empty)
                    });

                }
                return results;
            }
        }

        /// <summary>
        /// Information for the referring doctor uses the same filters and also decrypts the
        /// patient's birth value along with the other personal fields.
        /// </summary>
        private static List<PrintInformationForDoctor> getInfDoctorPrintsList(int patientID)
        {
            using (gabonetEntities ctx = ContextManager.GetContext())
            {
                //get all prints
                var items = ctx
                    .print_information_doctor
                    .Include("visits")
                    .Include("visits.patients")
                    .Where(p => p.visits.patients.patient_id == patientID && p.active == true && p.visits.active == true)
                    .ToList();
                List<PrintInformationForDoctor> results = new List<PrintInformationForDoctor>();
                foreach (var item in items)
                {
                    results.Add(new PrintInformationForDoctor
                    {
                        PrintName = "Informacja dla lekarza kierującego",
                        InformationID = item.print_information_doctor_id,
                        PatientAddress = ContextManager.DecryptString(item.address),
                        PatientAge = ContextManager.DecryptString(item.age),
                        Date = item.print_date,
                        DescriptionOriginal = item.description1,
                        PatientBirth = ContextManager.DecryptString(item.patient_birth),
                        PatientName = ContextManager.DecryptString(item.patient_name),
                        PatientPesel = ContextManager.DecryptString(item.pesel),
                        PatientPhone = ContextManager.DecryptString(item.phone),
                        RecomendationOriginal = item.recomendation,
                        Unit = ContextManager.DecryptString(item.unit),
                        RecomendationDetailsOriginal = item.recomendation_details1,
                        DoctorName = (item.visits != null ? ContextManager.DecryptString(item.visits.doctor_name) : string.Empty)
                    });

                }
                return results;
            }
        }

        /// <summary>
        /// Medical certificates: PatientID is read through visits.patients, which the Include calls
        /// load with each row.
        /// </summary>
        private static List<PrintMedicalCertificate> getMedCertPrintsList(int patientID)
        {
            using (gabonetEntities ctx = ContextManager.GetContext())
            {
                //get all prints
                var items = ctx
                    .print_medical_certificate
                    .Include("visits")
                    .Include("visits.patients")
                    .Where(p => p.visits.patients.patient_id == patientID && p.active == true && p.visits.active == true)
                    .ToList();
                List<PrintMedicalCertificate> results = new List<PrintMedicalCertificate>();
                foreach (var item in items)
                {
                    results.Add(new PrintMedicalCertificate
                    {
                        PrintName = "Zaświadczenie lekarskie",
                        PatientAddress = ContextManager.DecryptString(item.address),
                        PatientAge = ContextManager.DecryptString(item.age),
                        Date = item.print_date,
                        IcdOriginal = item.icd,
                        PatientName = ContextManager.DecryptString(item.patient_name),
                        PatientPesel = ContextManager.DecryptString(item.pesel),
                        PatientPhone = ContextManager.DecryptString(item.phone),
                        PatientID = item.visits.patients.patient_id,
                        TargetOriginal = item.target,
                        Unit = ContextManager.DecryptString(item.unit),
                        PrintMedicalCertificateID = item.print_medical_certificate1,
                        DoctorName = (item.visits != null ? ContextManager.DecryptString(item.visits.doctor_name) : string.Empty)
                    });

                }
                return results;
            }
        }

        /// <summary>
        /// Unlike the other list helpers, this one is public. It includes only visits, yet the
        /// filter still reaches patients because the Where clause is translated into the query and
        /// does not depend on loaded navigation properties. PrintNameEncrypted receives the stored
        /// name, while every other list fills PrintName with a fixed label or the template name.
        /// </summary>
        public static List<PrintTemplate> GetTemplatePrintsList(int patientID)
        {
            using (gabonetEntities ctx = ContextManager.GetContext())
            {
                //get all prints
                var items = ctx
                    .print_template
                    .Include("visits")
                    .Where(p => p.visits.patients.patient_id == patientID && p.active == true && p.visits.active == true)
                    .ToList();
                List<PrintTemplate> results = new List<PrintTemplate>();
                foreach (var item in items)
                {
                    results.Add(new PrintTemplate
                    {
                        PrintNameEncrypted = item.name,
                        PrintTemplateID = item.print_template_id,
                        Date = item.print_date,
                        TextOriginal = item.text,
                        DoctorName = (item.visits != null ? ContextManager.DecryptString(item.visits.doctor_name) : string.Empty)
                    });

                }
                return results;
            }
        }

        /// <summary>
        /// Sick-leave prints: Date comes from document_date, not print_date as in the other lists,
        /// so these entries sort by document date in the history. Company name and NIP go through
        /// their Encrypted setters, the institute NIP and patient address fields are decrypted
        /// here, and the doctor name goes into DoctorNameOriginal.
        /// </summary>
        private static List<PrintZusZla> getZusZlaPrintsList(int patientID)
        {
            using (gabonetEntities ctx = ContextManager.GetContext())
            {
                //get all prints
                var items = ctx
                    .print_zuszla
                    .Include("visits")
                    .Include("visits.patients")
                    .Where(p => p.visits.patients.patient_id == patientID && p.active == true && p.visits.active == true)
                    .ToList();
                List<PrintZusZla> results = new List<PrintZusZla>();
                foreach (var item in items)
                {
                    results.Add(new PrintZusZla
                    {
                        AffinitiLevelOriginalSetter = item.affinity_level,
                        ChargeBirthOriginal = item.charge_birthday,
                        CodesOriginalSetter = item.codes,
                        DocumentDateOriginal = item.document_date,
                        Date = item.document_date,
                        CompanyNameEncrypted = item.company_name,
                        CompanyNipEncrypted = item.company_nip,
                        DaysOriginal = item.days,
                        HospitalDaysOriginal = item.hospital_days,
                        InstituteNip = ContextManager.DecryptString(item.institute_nip),
                        PatientInsuranceInOriginalSetter = item.insurance_ina,
                        PatientBirthDateOriginal = item.patient_birthday,
                        PatientCity = ContextManager.DecryptString(item.patient_city),
                        PatientFlatNumber = ContextManager.DecryptString(item.patient_flatnumber),
                        PatientHouseNumber = ContextManager.DecryptString(item.patient_housenumber),
                        PatientFirstName = ContextManager.DecryptString(item.patient_name),
                        PatientStreet = ContextManager.DecryptString(item.patient_street),
                        PatientSurname = ContextManager.DecryptString(item.patient_surname),
                        PatientTranscode = ContextManager.DecryptString(item.patient_transcode),
                        PatientPesel = ContextManager.DecryptString(item.pesel),
                        ToOriginal = item.to,
                        FromOriginal = item.from,
                        DiseaseIdOriginal = item.disease_id,
                        PrintID = item.print_zuszla_id,
                        DoctorNameOriginal = (item.visits != null ? ContextManager.DecryptString(item.visits.doctor_name) : string.Empty),
                        PrintName = "Zwolnienie lekarskie"
                    });

                }
                return results;
            }
        }

        #endregion

        /// <summary>
        /// Get all prints for patient
        /// </summary>
        public static List<GabinetCustomPrints.PrintBase> GetPrintsHistory(int patientID)
        {
            // A zero or negative id returns an empty list without opening any context.
            if (patientID <= 0)
            {
                return new List<GabinetCustomPrints.PrintBase>();
            }
            // Any exception from the eight queries, from decryption or from XML parsing is logged
            // and returns null instead of a partial list, so callers must handle both null and an
            // empty list.
            try
            {
                // The lists are added in a fixed order: hospital, custom, specialist, transport,
                // referring-doctor information, certificates, sick leave and templates.
                List<GabinetCustomPrints.PrintBase> result = new List<GabinetCustomPrints.PrintBase>();
                foreach (var item in getHospPrintsList(patientID))
                {
                    result.Add(item);
                }
                foreach (var item in getCustomPrintsList(patientID))
                {
                    result.Add(item);
                }
                foreach (var item in getSpecPrintsList(patientID))
                {
                    result.Add(item);
                }
                foreach (var item in getTransPrintsList(patientID))
                {
                    result.Add(item);
                }
                foreach (var item in getInfDoctorPrintsList(patientID))
                {
                    result.Add(item);
                }
                foreach (var item in getMedCertPrintsList(patientID))
                {
                    result.Add(item);
                }
                foreach (var item in getZusZlaPrintsList(patientID))
                {
                    result.Add(item);
                }
                foreach (var item in GetTemplatePrintsList(patientID))
                {
                    result.Add(item);
                }
                // Entries are sorted newest first by Date. OrderByDescending is stable, so prints
                // with equal dates keep the order in which they were added, with hospital
                // referrals first and templates last.
                return result.OrderByDescending(p => p.Date).ToList();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitManager.GetPrints()");
                return null;
            }
        }
    }
}
