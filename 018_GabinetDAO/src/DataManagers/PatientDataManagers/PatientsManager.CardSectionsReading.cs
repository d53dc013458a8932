/*
 * Loads the sections of a patient card from SQL result sets into a PatientToEdit. Each method
 * reads every remaining row of the reader's current result set, maps the columns onto UI objects
 * and replaces one collection property on the patient. Only readPatientMeds reads two result sets,
 * calling NextResult itself. None of the other methods calls NextResult, so moving between result
 * sets is left to the caller. Most text columns are kept in their encrypted form; only own-med
 * element names and numbers are decrypted here.
 */
using AlneLin;
using AlneLin.Data;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Visits;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {

        #region reading
        /// <summary>
        /// Reads documents until the current result set is exhausted. An empty result set still
        /// assigns an empty AddRemoveList, so Files is replaced rather than left with earlier
        /// content.
        /// </summary>
        private static void readDocuments(SqlDataReader reader, PatientToEdit patient)
        {
            List<PatientDocument> documents = new List<PatientDocument>();

            while (reader.Read())
            {
                documents.Add(new PatientDocument
                {
                    AddedByID = reader.GetInt32Value("ADDEDBYIDX")
                    , AddedByNameEncrypted = reader.GetStringValue("ADDEDBYNAME")
                    , ExtensionEncrypted = reader.GetStringValue("EXTENSION")
                    , FileID = reader.GetInt64Value("FILEID")
                    , FileNameEncrypted = reader.GetStringValue("FILENAME")
                    , PatientFileID = reader.GetInt64Value("ID")
                    , AddedDate = reader.GetDateTimeValue("ADDEDDATE")
                    , IsFile = reader.GetBoolValue("ISFILE")
                });
            }

            patient.Files = new AddRemoveList<PatientDocument>(documents);
        }

        /// <summary>
        /// PatientID comes from patient.PatientD, not from the row. Staff columns use the
        /// WithDefaultValue readers with 0 as the fallback.
        /// </summary>
        private static void readPatientVisits(SqlDataReader reader, PatientToEdit patient)
        {
            List<PatientVisitPreview> visits = new List<PatientVisitPreview>();

            while (reader.Read())
            {
                visits.Add(new PatientVisitPreview
                {
                    IsClosed = reader.GetBoolValue("ISCLOSED"),
                    PatientID = patient.PatientD,
                    StaffCellID = reader.GetInt64WithDefaultValue("STAFFCELLIDX", 0),
                    StaffID = reader.GetInt32WithDefaultValue("STAFFIDX", 0),
                    VisitDate = reader.GetDateTimeValue("STARTDATE"),
                    VisitID = reader.GetInt32Value("ID"),
                    DoctorArchiveNameEncrypted = reader.GetStringValue("ARCHIVEDOCTORNAME")
                    ,
                    DoctorNameEncrypted = reader.GetStringValue("DOCTORNAME"),
                });
            }
            // Visits are ordered by VisitDate, newest first. A visit starting later in the day is
            // placed before one starting earlier, whatever order the rows arrived in.
            patient.PatientVisits = new AdvancedList<PatientVisitPreview>(visits.OrderByDescending(v => v.VisitDate).ToList());
        }

        /// <summary>
        /// Reads two consecutive result sets: first the medicine rows, then the own-med element
        /// rows that belong to them.
        /// </summary>
        private static void readPatientMeds(SqlDataReader reader, PatientToEdit patient)
        {
            // Meds are keyed by their ID so that element rows in the second result set can find
            // their parent. The Int32 ID is widened to the long key. A repeated ID would make
            // Dictionary.Add throw.
            Dictionary<long, PatientMed> meds = new Dictionary<long, PatientMed>();

            while (reader.Read())
            {
                // OwnMedElements starts as an empty list so the second loop can add to it without
                // a null check.
                meds.Add(reader.GetInt32Value("ID"), new PatientMed
                {
                    PatientMedID = reader.GetInt32Value("ID")
                    , PatientID = patient.PatientD,
                    DosageEncrypt = reader.GetStringValue("DOSAGE"),
                    DoseEncrypt = reader.GetStringValue("DOSE"),
                    TradenameEncrypt = reader.GetStringValue("TRADENAME"),
                    FormEncrypt = reader.GetStringValue("FORM"),
                    PackEncrypt = reader.GetStringValue("PACK"),
                    MedIdx = reader.GetNullableInt32Value("MEDIDX"),
                    LagEncrypted = reader.GetStringValue("LAG"),
                    IsOne = reader.GetBoolValue("ISONE"),
                    IsLz = reader.GetBoolValue("ISLZ"),
                    IsRpw = reader.GetBoolValue("ISRPW"),
                    IsPsycho = reader.GetBoolValue("ISPSYCHO"),

                    MedType = (byte)reader.GetInt16Value("MEDTYPE"),
                    OwnMedElements = new List<KeyValuePair<string, string>>()
                });

            }
            // Moves the reader from the medicine rows to the element rows.
            reader.NextResult();
            while (reader.Read())
            {
                // The parent ID is read here as Int64, while the key was built from an Int32
                // column. Both end up as the same long value.
                long medID = reader.GetInt64Value("PATIENTMEDIDX");
                // Element rows whose PATIENTMEDIDX matches no med from the first result set are
                // skipped.
                if (meds.ContainsKey(medID))
                {
                    // An element's name and number are decrypted as they are stored, so
                    // OwnMedElements holds readable pairs. Every other med field stays encrypted.
                    meds[medID].OwnMedElements.Add(
                        new KeyValuePair<string, string>(
                            ContextManager.DecryptString(reader.GetStringValue("NAME")),
                            ContextManager.DecryptString(reader.GetStringValue("NUMBER"))
                            )
                        );
                }
            }
            {
                List<PatientMed> list = meds.Values.ToList();
                // CalculateOriginalMD5 runs only after all element rows are attached, so it covers
                // each med in its fully loaded state.
                list.ForEach(m => { m.CalculateOriginalMD5(); });
                patient.PatientMeds = new AddRemoveList<PatientMed>(list);
            }
        }

        private static void readPatientDeclarations(SqlDataReader reader, PatientToEdit patient)
        {
            List<Declaration> declarations = new List<Declaration>();

            while (reader.Read())
            {

                // Missing type, school and category columns fall back to 0. Cell is left null when
                // CELLID is null. Otherwise it is built from the CELLID, CELLFULLNAME, CELLNAME
                // and CELLUNITIDX columns of the same row. IsChanged is set to false explicitly
                // for freshly loaded declarations.
                declarations.Add(new Declaration
                {

                    SchoolRegonEncrypted = reader.GetStringValue("SCHOOLREGON"),
                    DeclarationAssuranceTitleID = reader.GetInt16WithDefaultValue("ASSURANCE", 0),
                    DeclarationChargeCategoryID = reader.GetInt16WithDefaultValue("CHARGECATEGORY", 0),
                    DeclarationID = reader.GetInt32Value("ID"),
                    DeclarationSchoolKindID = reader.GetInt16WithDefaultValue("SCHOOLKIND", 0),
                    DeclarationTypeID = reader.GetInt32WithDefaultValue("TYPE", 0),
                    DeclBegin = reader.GetDateTimeValue("STARTDATE"),
                    DeclEnd = reader.GetNullableDateTimeValue("ENDDATE"),
                    DeclNumber = reader.GetInt32Value("NO"),
                    SchoolTypeID = reader.GetInt16WithDefaultValue("SCHOOLTYPE", 0),

                    Fluor = reader.GetBoolValue("FLUOR"),

                    Cell = (reader.GetNullableInt32Value("CELLID") == null) ? null :
                    new CellBase
                    {
                        CellID = reader.GetInt32Value("CELLID"),
                        FullNameEncrypted = reader.GetStringValue("CELLFULLNAME"),
                        NameEncrypted = reader.GetStringValue("CELLNAME"),
                        UnitIDX = reader.GetInt32Value("CELLUNITIDX")

                    }, IsChanged = false
                    , OutOfUse = reader.GetBoolValue("OUTOFUSE"),
                    PatientID = patient.PatientD,
                    PatientNameEncrypted = reader.GetStringValue("PATIENTNAME"),
                    PatientSurnameEncrypted = reader.GetStringValue("PATIENTSURNAME")
                  ,
                    PersonID = reader.GetInt32WithDefaultValue("PATIENT2", 0),
                    StaffID = reader.GetInt32WithDefaultValue("STAFFIDX", 0),
                    StaffTextEncrypted = reader.GetStringValue("STAFFNAME"),

                });

            }
            patient.PatientDeclarations = new AddRemoveList<Declaration>(declarations);



        }

        #region patient visit read
        /// <summary>
        /// Maps each consultation row. DATE becomes StartDate and DSCR becomes the encrypted
        /// recognition text.
        /// </summary>
        private static void readPatientConsultations(SqlDataReader reader, PatientToEdit patient)
        {
            List<PatientConsultation> consultations = new List<PatientConsultation>();

            while (reader.Read())
            {
                consultations.Add(new PatientConsultation
                {
                    SpecialityEncrypt = reader.GetStringValue("SPECIALITY"),
                    StartDate = reader.GetDateTimeValue("DATE"),
                    RecognitionEncrypt = reader.GetStringValue("DSCR"),
                    ConsultID = reader.GetInt32Value("ID")
                });
            }

            patient.PatientConsultations = new AddRemoveList<PatientConsultation>(consultations);
        }

        /// <summary>
        /// Both StartDate and EndDate use the non-nullable DateTime reader here, unlike the
        /// nullable reads used for declarations and ICD-10 entries.
        /// </summary>
        private static void readPatientHospitalizations(SqlDataReader reader, PatientToEdit patient)
        {
            List<PatientHospitalisation> hospitalisations = new List<PatientHospitalisation>();

            while (reader.Read())
            {
                hospitalisations.Add(new PatientHospitalisation
                {
                    WardEncrypt = reader.GetStringValue("WARD"),
                    StartDate = reader.GetDateTimeValue("STARTDATE"),
                    EndDate = reader.GetDateTimeValue("ENDDATE"),
                    RecognitionEncrypt = reader.GetStringValue("RECOGNITION"),
                    HospitalizationID = reader.GetInt32Value("ID")
                });
            }
            patient.PatientHospitalisations = new AddRemoveList<PatientHospitalisation>(hospitalisations);
        }

        /// <summary>
        /// Each allergy keeps only its ID and its encrypted description.
        /// </summary>
        private static void readPatientAllergies(SqlDataReader reader, PatientToEdit patient)
        {
            List<PatientAllergy> allergies = new List<PatientAllergy>();

            while (reader.Read())
            {
                allergies.Add(new PatientAllergy
                {
                    AllergyEncrypt = reader.GetStringValue("DSCR"),
                    PatientAllergyID = reader.GetInt32Value("ID")
                });
            }
            patient.PatientAllergies = new AddRemoveList<PatientAllergy>(allergies);
        }

        /// <summary>
        /// ICDCODE is written to both Icd10Code and Icd10SetterCode. ICDKINDCODE is written to both
        /// Icd10KindSetter and Icd10KindCode. DATEFROM and DATETO may be null.
        /// </summary>
        private static void readPatientIcd10(SqlDataReader reader, PatientToEdit patient)
        {
            List<PatientIcd10Preview> icds10 = new List<PatientIcd10Preview>();

            while (reader.Read())
            {
                icds10.Add(new PatientIcd10Preview
               {
                   Icd10KindSetter = reader.GetStringValue("ICDKINDCODE"),
                   PatientIcd10ID = reader.GetInt32Value("ID"),
                   DateFrom = reader.GetNullableDateTimeValue("DATEFROM"),
                   DateTo = reader.GetNullableDateTimeValue("DATETO"),
                   Icd10Code = reader.GetStringValue("ICDCODE"),
                   InformationsEncrypted = reader.GetStringValue("NOTES"),
                   Icd10Name = reader.GetStringValue("ICDNAME"),
                   Icd10SetterCode = reader.GetStringValue("ICDCODE"),
                   Icd10Type = reader.GetStringValue("ICDKINDNAME"),
                   Icd10KindCode = reader.GetStringValue("ICDKINDCODE"),
                   IsSuspiction = reader.GetBoolValue("ISSUSPICTION"),
               });
            }
            // Hashes are calculated after the whole list is built, from the values just read.
            icds10.ForEach(p => { p.CalculateOriginalMD5(); });
            patient.PatientIcd10 = new AddRemoveList<PatientIcd10Preview>(icds10);

        }
        #endregion
        #endregion

        #region inne odczyty
        /// <summary>
        /// Starts with one PatientIdentifier per type returned by SsnTypeManager.GetAllSSnTypes.
        /// Every type therefore has an entry even when the patient has no row for it, and the rows
        /// only fill in matching entries.
        /// </summary>
        private static void readPatientIdientifiers(SqlDataReader reader, PatientToEdit patient)
        {
            patient.Idientifiers = SsnTypeManager.GetAllSSnTypes().Select(st => new PatientIdentifier { SsnType = st }).ToList();


            while (reader.Read())
            {
                // Each row is matched to the first entry whose IdentifierID equals SSNTYPEIDX. A
                // row with no matching entry is ignored. If two rows match the same entry, the
                // later row's values overwrite the earlier ones.
                PatientIdentifier pi = patient.Idientifiers.Where(pidt => pidt.IdentifierID == reader.GetInt32Value("SSNTYPEIDX")).FirstOrDefault();
                if (pi != null)
                {
                    pi.Id = reader.GetInt32Value("PID");
                    pi.SsnTypeSetter = reader.GetInt16Value("SSNTYPEIDX");
                    pi.ValueEncrypted = reader.GetStringValue("VALUE");
                    pi.NameEncrypted = reader.GetStringValue("NAME");
                }
            }
        }

        /// <summary>
        /// Maps each workplace row. The ID is read as Int64 from WORKPLACEID and PatientID comes
        /// from patient.PatientD.
        /// </summary>
        private static void readPatientWorkPlaces(SqlDataReader reader, PatientToEdit patient)
        {
            List<PatientWorkPlace> workplaces = new List<PatientWorkPlace>();

            while (reader.Read())
            {
                workplaces.Add(new PatientWorkPlace
                {
                    ID = reader.GetInt64Value("WORKPLACEID"),
                    PatientID = patient.PatientD,
                    WorkAddressEncrypted = reader.GetStringValue("WORKADDRESS"),
                    WorkNipEncrypted = reader.GetStringValue("WORKNIP"),
                    WorkPlaceEncrypted = reader.GetStringValue("WORKPLACE"),
                    EmployerPeselEncrypted = reader.GetStringValue("EMPLOYEERPESEL")
                });
            }
            patient.WorkPlaces = new AddRemoveList<PatientWorkPlace>(workplaces);
        }
        #endregion
    }
}
