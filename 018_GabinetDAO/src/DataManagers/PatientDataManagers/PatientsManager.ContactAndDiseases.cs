/*
 * Reads patient contact details, SMS permission, age, diseases and entitlements for the patient
 * editor. Each single-value getter opens its own context with ContextManager.GetContext, looks the
 * patient up by id and decrypts stored text with ContextManager.DecryptString. On a missing
 * patient or any exception it logs and returns a neutral default: false, an empty list, an empty
 * string or 0, but null from GetDiseasesEditForPatient. The two reader methods fill a
 * PatientToEdit from an SqlDataReader that is already executing. readPatientEntitlements consumes
 * two result sets in order, first entitlements and then certifying documents joined with their
 * scans, and readPatientDiseases consumes one. Loaded items are wrapped in AddRemoveList, and
 * CalculateOriginalMD5 is called once each item is fully populated.
 */
namespace GabinetDAO.DataManagers.PatientDataManagers
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;

    using AlneLin.Data;
    using AlneLin.Dates;

    using GabinetDB;
    using GabinetDAO.UIObjects;
    using SelteTix;
    using GabinetDAO.UIObjects.Patients;
    using GabinetDAO.UIObjects.Patients.Documents;

    /// <summary>
    /// Class for managing patients objects
    /// </summary>
    public static partial class PatientsManager
    {
        #region Public methods

        /// <summary>
        /// Decides if patient will receive notifications about visits
        /// </summary>
        /// <param name="patientId">ID of patient to check</param>
        /// <returns>TRUE if patient will receive notifications</returns>
        public static bool PatientCanReceiveSmsNotifications(int patientId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Only active permission rows count, and the first one found for the patient
                    // decides. Include loads the related patient so the filter can compare
                    // patient_id.
                    var patientInfo = context.patient_online_permissions.Include("patients").FirstOrDefault(item => item.active && item.patients.patient_id == patientId);

                    // A patient with no active permission row gets no SMS.
                    if (patientInfo == null)
                    {
                        return false;
                    }

                    return patientInfo.allow_sms;
                }
            }
            catch (Exception ex)
            {
                ex.LogError("Blad w PatientsManager.PatientCanReceiveNotifications");
                // Any failure reads the same as "not allowed", so callers never see an exception
                // from this check.
                return false;
            }
        }

        /// <summary>
        /// Retrieves patient phone(s) from database
        /// </summary>
        /// <param name="patientId">ID of patient</param>
        /// <returns>List of patient phone numbers</returns>
        public static List<PatientPhone> GetPatientPhone(int patientId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    var patient = context.patients.FirstOrDefault(item => item.patient_id == patientId);
                    if (patient != null)
                    {
                        // The primary flag is split between the two numbers. The phone column is
                        // primary when cell_phone_primary is null or false, and the cell_phone
                        // column is primary only when the flag is true. For example, a null flag
                        // gives phone=primary and cell=not primary, so exactly one of the two is
                        // ever marked primary.
                        var primaryPhone = new PatientPhone(false, ContextManager.DecryptString(patient.phone), (patient.cell_phone_primary == null || !patient.cell_phone_primary.Value));
                        var secondaryPhone = new PatientPhone(true, ContextManager.DecryptString(patient.cell_phone), patient.cell_phone_primary == null ? false : patient.cell_phone_primary.Value);

                        var resultList = new List<PatientPhone>();
                        // Numbers that decrypt to null or empty are left out. The list therefore
                        // has zero, one or two entries, and the phone entry always comes before
                        // the cell phone entry.
                        if (!String.IsNullOrEmpty(primaryPhone.Number))
                        {
                            resultList.Add(primaryPhone);
                        }

                        if (!String.IsNullOrEmpty(secondaryPhone.Number))
                        {
                            resultList.Add(secondaryPhone);
                        }

                        return resultList;
                    }

                    // An unknown patient gives the same empty list as an error, so the two cases
                    // can't be told apart by the caller.
                    return new List<PatientPhone>();
                }
            }
            catch (Exception ex)
            {
                ex.LogError("Blad w PatientsManager.GetPatientPhone");
                return new List<PatientPhone>();
            }
        }

        /// <summary>
        /// Retrieves patient's first name from database
        /// </summary>
        /// <param name="patientId">ID of patient</param>
        /// <returns>Patient's first name</returns>
        public static string GetPatientFirstName(int patientId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    var patient = context.patients.FirstOrDefault(item => item.patient_id == patientId);
                    if (patient != null)
                    {
                        // The name is decrypted before it is returned. A missing patient or an
                        // error both give an empty string.
                        return ContextManager.DecryptString(patient.name);
                    }

                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                ex.LogError("Blad w PatientsManager.GetPatientFirstName");
                return string.Empty;
            }
        }

        /// <summary>
        /// Retrieves patient's last name from database
        /// </summary>
        /// <param name="patientId">ID of patient</param>
        /// <returns>Patient's last name</returns>
        public static string GetPatientLastName(int patientId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    var patient = context.patients.FirstOrDefault(item => item.patient_id == patientId);
                    if (patient != null)
                    {
                        // Decrypted like the first name, with the same empty-string result for a
                        // missing patient or an error.
                        return ContextManager.DecryptString(patient.surname);
                    }

                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                ex.LogError("Blad w PatientsManager.GetPatientLastName");
                return string.Empty;
            }
        }

        /// <summary>
        /// Retrieves patient's mail from database
        /// </summary>
        /// <param name="patientId">ID of patient</param>
        /// <returns>Patient's mail</returns>
        public static string GetPatientMail(int patientId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    var patient = context.patients.FirstOrDefault(item => item.patient_id == patientId);

                    if (patient != null)
                    {
                        // The stored address is decrypted before it is returned.
                        return ContextManager.DecryptString(patient.email);
                    }

                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                ex.LogError("Blad w PatientsManager.GetPatientMail");
                return string.Empty;
            }
        }

        /// <summary>
        /// Retrieves patient's age in years from database
        /// </summary>
        /// <param name="patientId">ID of patient</param>
        /// <returns>Patient's age in years</returns>
        public static int GetPatientAge(int patientId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    var patient = context.patients.FirstOrDefault(item => item.patient_id == patientId);
                    // Both the patient and its birthdate are needed. A missing patient, a missing
                    // birthdate and an error all return 0.
                    if ((patient != null) && (patient.birthdate != null))
                    {
                        return DateTimeDifferenceManager.CalculateAge(patient.birthdate.Value);
                    }

                    return 0;
                }
            }
            catch (Exception ex)
            {
                ex.LogError("Blad w PatientsManager.GetPatientAge");
                return 0;
            }
        }

        /// <summary>
        /// Projects every patients_diseases row linked to the patient into a PatientDisease. ToList
        /// runs the query while the context is still open. No matching rows gives an empty list,
        /// but an error returns null, so callers must check for null.
        /// </summary>
        public static List<PatientDisease> GetDiseasesEditForPatient(int patientID)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    var patientDiseasesEntityList = context.patients_diseases.Include("patients").Include("diseases").Where(p => p.patients.patient_id == patientID);

                    List<PatientDisease> patientDiseasesForPatientList = patientDiseasesEntityList
                        .Select(p =>
                        new PatientDisease
                        {
                            DiseaseName = p.diseases.name
                            ,
                            DiseaseSetter = p.diseases.disease_id
                            ,
                            PatientDiseaseID = p.id
                            ,
                            PatientID = p.patients.patient_id
                            ,
                            RefundEnd = p.refund_end
                        })
                        .ToList();

                    return patientDiseasesForPatientList;
                }
            }
            catch (Exception ex)
            {
                ex.LogError("Error in Icd10Manager.GetDiseasesEditForPatient()");
                return null;
            }
        }

        /// <summary>
        /// Expects the reader before its first result set, which holds entitlement rows. The second
        /// result set must hold certifying document rows that carry an ENTITLEMENTIX pointing at
        /// those entitlements. The result replaces patient.PatientEntitlements.
        /// </summary>
        private static void readPatientEntitlements(SqlDataReader reader, PatientToEdit patient)
        {
            List<PatientEntitlement> patientEntitlementsList = new List<PatientEntitlement>();
            while (reader.Read())
            {
                PatientEntitlement patientEntitlement = new PatientEntitlement();
                patientEntitlement.ID = reader.GetInt32Value("ID");
                // Missing foreign key columns become -1 instead of failing the read.
                patientEntitlement.CountrySetter = reader.GetInt32WithDefaultValue("COUNTRYIDX", -1);
                patientEntitlement.EntitlementSetter = reader.GetInt32WithDefaultValue("ENTITLEMENTIDX", -1);
                patientEntitlement.NameEncrypted = reader.GetStringValueWithDefaultValue("NAME", string.Empty);
                patientEntitlement.NumberEncrypted = reader.GetStringValueWithDefaultValue("NUMBER", string.Empty);
                patientEntitlement.PayerKindSetter = reader.GetInt32WithDefaultValue("PAYERKINDIDX", -1);
                patientEntitlement.PayerSetter = reader.GetInt32WithDefaultValue("PAYERIDX", -1);
                patientEntitlement.CommuneSetter = reader.GetInt32WithDefaultValue("COMMUNEIDX", -1);
                // The Encrypted properties receive the raw column text, and nothing is decrypted
                // here.
                patientEntitlement.IssuingAuthorityEncrypted = reader.GetStringValue("ISSUINGAUTHORITY");
                patientEntitlement.CompetentInstitutionCodeEncrypted = reader.GetStringValue("COMPINSTCODE");
                patientEntitlement.CompetentInstitutionAcronymEncrypted = reader.GetStringValue("COMPINSTACRONYM");
                patientEntitlement.ValidFrom = reader.GetNullableDateTimeValue("VALIDFROM");
                patientEntitlement.ValidTo = reader.GetNullableDateTimeValue("VALIDTO");
                patientEntitlement.CompetentInstitutionCwuCodeEncrypted = reader.GetStringValue("COMPINSTCWUCODE");

                patientEntitlementsList.Add(patientEntitlement);
            }
            //sa przypisane do patientEntitlementsList zaciagniete wszystkie uprawnienia pacjenta

            reader.NextResult();

            // After NextResult the reader is on the document result set. The dictionary is seeded
            // with every entitlement id, so an entitlement without documents still gets an empty
            // list. A document row whose ENTITLEMENTIX is not among these ids throws
            // KeyNotFoundException, and a duplicate entitlement ID makes Add throw.
            Dictionary<int, List<PatientCertifyingDocument>> entitlementIDAndDocuments = new Dictionary<int, List<PatientCertifyingDocument>>();

            foreach (var entitlement in patientEntitlementsList)
            {
                entitlementIDAndDocuments.Add(entitlement.ID, new List<PatientCertifyingDocument>());
            }

            // Rows are expected grouped by document ID, with one row per scan. The do/while loop
            // starts with the row already read here. For example, rows (ID 5, FILEID 10), (5, 11),
            // (7, null) give document 5 with two scans and document 7 with none.
            if (reader.Read())
            {
                PatientCertifyingDocument patientCertifyingDocument = new PatientCertifyingDocument();
                List<PatientCertyfyingDocumentScan> certyfyingDocumentScanList = null;

                do
                {
                    int certifyingDocumentID = reader.GetInt32Value("ID");
                    int entitlementID = reader.GetInt32Value("ENTITLEMENTIX");

                    // A change of ID starts a new document and a fresh scan list. If rows for the
                    // same document were not consecutive, that document would be created and
                    // attached twice.
                    if (patientCertifyingDocument.Id != certifyingDocumentID)
                    {
                        patientCertifyingDocument = new PatientCertifyingDocument();
                        certyfyingDocumentScanList = new List<PatientCertyfyingDocumentScan>();

                        patientCertifyingDocument.Id = certifyingDocumentID;
                        patientCertifyingDocument.CertyfyingDocumentSetter = reader.GetInt32Value("CERTDOCUMENTIDX");
                        patientCertifyingDocument.EFormSetter = reader.GetInt32WithDefaultValue("EFORMIDX", -1);
                        patientCertifyingDocument.NumberEncrypted = reader.GetStringValue("NUMBER");
                        patientCertifyingDocument.FromDate = reader.GetNullableDateTimeValue("FROMDATE");
                        patientCertifyingDocument.ToDate = reader.GetNullableDateTimeValue("TODATE");
                        patientCertifyingDocument.IssueDate = reader.GetNullableDateTimeValue("ISSUEDATE");
                        patientCertifyingDocument.NameSetter = reader.GetStringValue("NAME");
                        patientCertifyingDocument.IssuerSetter = reader.GetStringValue("ISSUER");
                        patientCertifyingDocument.WorkNumberSetter = reader.GetStringValue("WORKNUMBER");
                        // The scan list created above keeps receiving scans from the following
                        // rows of the same document through certyfyingDocumentScanList.
                        patientCertifyingDocument.DocumentScans = new AddRemoveList<PatientCertyfyingDocumentScan>(certyfyingDocumentScanList);
                        entitlementIDAndDocuments[entitlementID].Add(patientCertifyingDocument);
                    }

                    // A null FILEID means this document row has no scan attached.
                    int? patientFileID = reader.GetNullableInt32Value("FILEID");
                    if (patientFileID.HasValue)
                    {
                        PatientCertyfyingDocumentScan certyfyingDocumentScan = new PatientCertyfyingDocumentScan();
                        certyfyingDocumentScan.PatientFileID = patientFileID.Value;
                        certyfyingDocumentScan.FileID = reader.GetInt32Value("FILEIDX");
                        // Only the file name is decrypted here. The AddedBy name stays in its
                        // encrypted form.
                        certyfyingDocumentScan.FileName = ContextManager.DecryptString(reader.GetStringValue("NAMEOFFILE"));
                        certyfyingDocumentScan.AddedDate = reader.GetDateTimeValue("FILEADDEDDATE");
                        certyfyingDocumentScan.AddedByNameEncrypted = reader.GetStringValue("FILEADDEDBYNAME");
                        certyfyingDocumentScan.AddedByID = reader.GetInt32Value("FILEADDEDBYIDX");

                        certyfyingDocumentScan.CalculateOriginalMD5();

                        certyfyingDocumentScanList.Add(certyfyingDocumentScan);
                    }
                }
                while (reader.Read());
            }

            // Runs after all rows are read, so each document's scan list is complete. Hashes are
            // computed innermost first: scans, then the document, then its entitlement.
            foreach (var item in entitlementIDAndDocuments)
            {
                foreach (var doc in item.Value)
                {
                    foreach (var docScanItem in doc.DocumentScans.OriginalList)
                    {
                        docScanItem.CalculateOriginalMD5();
                    }
                    // The scan wrapper is rebuilt from its OriginalList once every scan row has
                    // been read. The document hash is computed only after that.
                    doc.DocumentScans = new AddRemoveList<PatientCertyfyingDocumentScan>(doc.DocumentScans.OriginalList);

                    doc.CalculateOriginalMD5();
                }

                // Every key came from patientEntitlementsList, so First always finds a match.
                patientEntitlementsList.First(p => p.ID == item.Key).CertyfyingDocuments = new AddRemoveList<PatientCertifyingDocument>(item.Value);
            }

            // Entitlement hashes are computed after their document lists are attached.
            patientEntitlementsList.ForEach(l => l.CalculateOriginalMD5());
            patient.PatientEntitlements = new AddRemoveList<PatientEntitlement>(patientEntitlementsList);
        }

        /// <summary>
        /// Reads one result set of disease rows. DISEASEIDX is read as a 16-bit value that defaults
        /// to -1, and PATIENTDISEASEID defaults to -1 when missing.
        /// </summary>
        public static void readPatientDiseases(SqlDataReader reader, PatientToEdit patient)
        {
            List<PatientDisease> patientDiseasesForPatientList = new List<PatientDisease>();
            while (reader.Read())
            {
                PatientDisease patientDisease = new PatientDisease();
                patientDisease.DiseaseName = reader.GetStringValue("NAME");
                patientDisease.DiseaseSetter = reader.GetInt16WithDefaultValue("DISEASEIDX", -1);
                patientDisease.PatientDiseaseID = reader.GetInt32WithDefaultValue("PATIENTDISEASEID", -1);
                // The patient id comes from the PatientToEdit, not from a column of the reader.
                patientDisease.PatientID = patient.PatientD;
                patientDisease.RefundEnd = reader.GetNullableDateTimeValue("PATIENTREFUNDEND");

                // A row is kept only when DiseaseObject is non-null after its fields are set, so
                // rows failing that check are silently dropped.
                if (patientDisease.DiseaseObject != null)
                {
                    patientDiseasesForPatientList.Add(patientDisease);
                }
            }

            // The list is replaced even when no rows were read, leaving an empty AddRemoveList.
            patient.PatientDiseasesList = new AddRemoveList<PatientDisease>(patientDiseasesForPatientList);
        }
        #endregion Public methods
    }
}
