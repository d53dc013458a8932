/*
 * Loads patient data for the preview window, the search list and export, mostly through stored
 * procedures whose readers are consumed in a fixed order. GetPreviewByID and readPatients expect
 * two result sets: first declaration verification rows, then patient rows. They build a dictionary
 * of verifications keyed by declaration id from the first set and, when NFZ use is switched on,
 * attach to each patient the entries matching its six declaration ids. Text fields come from the
 * database encrypted and are decrypted on read. The search methods fetch the whole patient list
 * and filter it in memory. Failures are logged; the preview rethrows, while the list methods
 * return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects.Patients;
using System.Data.SqlClient;
using System.Data;
using System.Transactions;
using AlneLin.Data;
using NfzeWUS;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {
        ///<summary>
        ///Zwraca objekt PatientPreview w ktorym zawarte są informacje o polu edycji pacjenta oraz o pierwszej deklaracji
        ///</summary>
        public static PatientPreview GetPreviewByID(Int32 patientID)
        {
            // The catch only logs and rethrows, so callers still receive the original exception.
            try
            {
                // Connection and command are both disposed when the using blocks end, after the
                // reader that depends on them.
                using (var conn = SQLConnectionManager.GetGabonetConnection())
                using (var command = SQLConnectionManager.GetSqlProcedureCommand("usp_GetPatientPreview", conn))
                {
                    #region Ustawienie parametrów procedury
                    // The patient id is the only input the procedure receives.
                    command.Parameters.AddWithValue("patientID", patientID);
                    #endregion

                    // The reader must be walked in order: all verification rows first, then
                    // NextResult, then the patient row. Reading patient columns before moving on
                    // would hit the verification columns instead.
                    using (var reader = command.ExecuteReader())
                    {
                        #region Odczytanie listy weryfikacji

                        // Keyed by declaration id so the declaration ids on the patient row can be
                        // looked up after the patient is read. Rows whose id matches none of the
                        // patient's declarations are simply never used.
                        var declVerifications = new Dictionary<int, NfzMessages.Declarations.NfzVerificationDeclaration>();
                        while (reader.Read())
                        {
                            var declId = reader.GetInt32Value("DECLID");
                            var result = new NfzMessages.Declarations.NfzVerificationDeclaration();
                            result.DeclarationId = declId;
                            // STATUS is cast straight to the enum; an integer with no named member
                            // still casts without error.
                            result.VerificationResult = (NfzMessages.Declarations.NfzVerificationDeclaration.NfzDeclarationVerificationResult)reader.GetInt32Value("STATUS");
                            // The reject reason is stored encrypted and decrypted here, like most
                            // text fields in this file.
                            result.RejectReason = ContextManager.DecryptString(reader.GetStringValue("REJECTREASON"));
                            result.RejectDate = reader.GetNullableDateTimeValue("REJECTDATE");

                            // The error list is created before the XML check, so a declaration
                            // with no errors gets an empty list, not null.
                            result.VerificationErrors = new List<NfzMessages.Declarations.NfzVerificationDeclarationError>();
                            
                            // The XML column holds the encoded error list; null or empty text
                            // skips parsing.
                            var xmlString = reader.GetStringValue("XML");
                            if (!string.IsNullOrEmpty(xmlString))
                            {
                                // Malformed XML makes Parse throw, which reaches the outer catch
                                // and is rethrown.
                                var xmlData = System.Xml.Linq.XElement.Parse(xmlString);
                                // Only direct children of the root named item are read. For
                                // example, a root holding two item elements yields two errors, and
                                // other elements are ignored.
                                foreach (var xmlElem in xmlData.Elements("item"))
                                {
                                    var blad = new NfzMessages.Declarations.NfzVerificationDeclarationError();
                                    // Each item needs id, code, description, adddesc and weight
                                    // children. A missing child makes .Value throw, and an id that
                                    // is not integer text makes int.Parse throw.
                                    blad.ID = int.Parse(xmlElem.Element("id").Value);
                                    blad.Code = ContextManager.DecryptString(xmlElem.Element("code").Value);
                                    blad.Description = ContextManager.DecryptString(xmlElem.Element("description").Value);
                                    blad.AdditionalDescription = ContextManager.DecryptString(xmlElem.Element("adddesc").Value);
                                    // Weight is copied as plain text, whereas code and both
                                    // descriptions are decrypted.
                                    blad.Weight = xmlElem.Element("weight").Value;

                                    result.VerificationErrors.Add(blad);
                                }
                            }

                            // Add throws if the first result set repeats a DECLID.
                            declVerifications.Add(declId, result);
                        }

                        #endregion
                        
                        // Moves to the patient result set. Its return value is not checked; if
                        // there is no second set, the following Read returns false and the method
                        // returns null.
                        reader.NextResult();

                        // Only the first patient row is read; any further rows are ignored.
                        if (reader.Read())
                        {
                            // Name, PESEL, file id and contact data are decrypted now, while the
                            // address parts are kept encrypted in the *Encrypted properties. The
                            // EWUS results fall back to 0 when the column is null, and Prepaited
                            // is always false here.
                            var patientPreview = new PatientPreview
                            {
                                PatientID = reader.GetInt32Value("PATIENTID"),
                                Name = ContextManager.DecryptString(reader.GetStringValue("PATIENTNAME")),
                                Surname = ContextManager.DecryptString(reader.GetStringValue("PATIENTSURNAME")),
                                Pesel = ContextManager.DecryptString(reader.GetStringValue("PATiENTPESEL")),
                                FileID = ContextManager.DecryptString(reader.GetStringValue("PATIENTFILEID")),
                                BirthDate = reader.GetNullableDateTimeValue("BIRTHDATE"),
                                DeathDate = reader.GetNullableDateTimeValue("DEATHDATE"),
                                IsActive = reader.GetBoolValue("ISACTIVE"),
                                Mail = ContextManager.DecryptString(reader.GetStringValue("PATIENTMAIL")),
                                Phone = ContextManager.DecryptString(reader.GetStringValue("PHONE")),
                                CellPhone = ContextManager.DecryptString(reader.GetStringValue("CELLPHONE")),
                                AllowReceiveMail = reader.GetBoolWithDefaultValue("PATALLOWMAIL", false),
                                AllowReceiveSms = reader.GetBoolWithDefaultValue("PATALLOWSMS", false),
                                DeclarationDoctorId = reader.GetNullableInt32Value("DECLLID"),
                                DeclarationNurseId = reader.GetNullableInt32Value("DECLPID"),
                                DeclarationMidwifeId = reader.GetNullableInt32Value("DECLOID"),
                                DeclarationSchoolId = reader.GetNullableInt32Value("DECLSID"),
                                DeclarationDiabeticId = reader.GetNullableInt32Value("DECLCID"),
                                DeclarationHivId = reader.GetNullableInt32Value("DECLHID"),
                                EwusBeforeTodayResult = (NfzeWUS.NfzEwusResponse.Results)reader.GetInt32WithDefaultValue("EWUSPREVIOUSRESULT", 0),
                                EwusTodayResult = (NfzeWUS.NfzEwusResponse.Results)reader.GetInt32WithDefaultValue("EWUSTODAYRESULT", 0),
                                EwusBeforeTodayDate = reader.GetNullableDateTimeValue("EWUSOPERATIONDATE"),
                                CityEncrypted = reader.GetStringValue("CITY"),
                                FlatNumberEncrypted = reader.GetStringValue("FLATNUMBER"),
                                HouseNumberEncrypted = reader.GetStringValue("HOUSENUMBER"),
                                StreetEncrypted = reader.GetStringValue("STREET"),
                                TransCodeEncrypted = reader.GetStringValue("TRANSCODE"),
                                Prepaited = false
                            };

                            // Verifications are attached only when the NFZ setting is on.
                            // Otherwise this method leaves DeclarationVerifications unassigned.
                            if ( GabinetDAO.Common.CommonGabinetSettings.UseNfz )
                            { 
                                #region Ustawienie weryfikacji
                    
                                ////////////////////////////////// Sprawdzenie pierwszej obowiązującej deklaracji w każdej z placówek ////////////////////////////////
                                patientPreview.DeclarationVerifications = new Dictionary<int, NfzMessages.Declarations.NfzVerificationDeclaration>();

                                // Each of the six declaration ids is added only when it is set and
                                // has a verification row. If two kinds share the same id, for
                                // example doctor and nurse both 7, the second Add throws because
                                // the key already exists.
                                if (patientPreview.DeclarationDoctorId.HasValue)
                                {
                                    if (declVerifications.ContainsKey(patientPreview.DeclarationDoctorId.Value))
                                    {
                                        patientPreview.DeclarationVerifications.Add(patientPreview.DeclarationDoctorId.Value, declVerifications[patientPreview.DeclarationDoctorId.Value]);
                                    }
                                }

                                if (patientPreview.DeclarationNurseId.HasValue)
                                {
                                    if (declVerifications.ContainsKey(patientPreview.DeclarationNurseId.Value))
                                    {
                                        patientPreview.DeclarationVerifications.Add(patientPreview.DeclarationNurseId.Value, declVerifications[patientPreview.DeclarationNurseId.Value]);
                                    }
                                }

                                if (patientPreview.DeclarationMidwifeId.HasValue)
                                {
                                    if (declVerifications.ContainsKey(patientPreview.DeclarationMidwifeId.Value))
                                    {
                                        patientPreview.DeclarationVerifications.Add(patientPreview.DeclarationMidwifeId.Value, declVerifications[patientPreview.DeclarationMidwifeId.Value]);
                                    }
                                }

                                if (patientPreview.DeclarationSchoolId.HasValue)
                                {
                                    if (declVerifications.ContainsKey(patientPreview.DeclarationSchoolId.Value))
                                    {
                                        patientPreview.DeclarationVerifications.Add(patientPreview.DeclarationSchoolId.Value, declVerifications[patientPreview.DeclarationSchoolId.Value]);
                                    }
                                }

                                if (patientPreview.DeclarationDiabeticId.HasValue)
                                {
                                    if (declVerifications.ContainsKey(patientPreview.DeclarationDiabeticId.Value))
                                    {
                                        patientPreview.DeclarationVerifications.Add(patientPreview.DeclarationDiabeticId.Value, declVerifications[patientPreview.DeclarationDiabeticId.Value]);
                                    }
                                }

                                if (patientPreview.DeclarationHivId.HasValue)
                                {
                                    if (declVerifications.ContainsKey(patientPreview.DeclarationHivId.Value))
                                    {
                                        patientPreview.DeclarationVerifications.Add(patientPreview.DeclarationHivId.Value, declVerifications[patientPreview.DeclarationHivId.Value]);
                                    }
                                }

                                #endregion
                            }

                            // The procedure gives no sex; it is read from the patient row.
                            using (var entity = ContextManager.GetContext())
                            {
                                // A separate entity context is used. The cast to int? makes
                                // FirstOrDefault return null when no patient row matches, instead
                                // of throwing or returning 0.
                                var sexID = entity.patients.Where(p => p.patient_id == patientID).Select(p => (int?)p.sexes.id).FirstOrDefault();
                                // The sex id is turned into the dictionary object through
                                // SexesManager; no id gives a null Sex.
                                patientPreview.Sex = sexID.HasValue ? DictionaresDataManagers.SexesManager.GetByID(sexID.Value) : null;
                            }

                            // The return sits inside the using blocks, so the reader, command and
                            // connection are all disposed after it.
                            return patientPreview;
                        }
                        else
                        {
                            // Reached when the second result set has no row, for example for an
                            // unknown patient id.
                            return null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The method name is added to the log entry; the bare throw that follows keeps the
                // original stack trace.
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.GetPreviewByID()");
                throw;
            }
        }

        //Odczytanie pacjentów z czytnika
        private static List<PatientSearchResult> readPatients(SqlDataReader reader)
        {
            // Collects one search result per patient row; the list is sorted only at the end.
            List<PatientSearchResult> patients = new List<PatientSearchResult>();

            #region Odczytanie listy weryfikacji

            // The verification rows are parsed exactly as in GetPreviewByID, including its throw
            // on a repeated DECLID or a malformed XML item.
            var declVerifications = new Dictionary<int, NfzMessages.Declarations.NfzVerificationDeclaration>();
            while (reader.Read())
            {
                var declId = reader.GetInt32Value("DECLID");
                var result = new NfzMessages.Declarations.NfzVerificationDeclaration();
                result.DeclarationId = declId;
                result.VerificationResult = (NfzMessages.Declarations.NfzVerificationDeclaration.NfzDeclarationVerificationResult)reader.GetInt32Value("STATUS");
                result.RejectReason = ContextManager.DecryptString(reader.GetStringValue("REJECTREASON"));
                result.RejectDate = reader.GetNullableDateTimeValue("REJECTDATE");

                // Created before parsing, so declarations without errors keep an empty list.
                result.VerificationErrors = new List<NfzMessages.Declarations.NfzVerificationDeclarationError>();

                var xmlString = reader.GetStringValue("XML");
                if (!string.IsNullOrEmpty(xmlString))
                {
                    var xmlData = System.Xml.Linq.XElement.Parse(xmlString);
                    foreach (var xmlElem in xmlData.Elements("item"))
                    {
                        var blad = new NfzMessages.Declarations.NfzVerificationDeclarationError();
                        // Each item must have all five children; a missing child or a non-numeric
                        // id throws out of readPatients to the caller's catch.
                        blad.ID = int.Parse(xmlElem.Element("id").Value);
                        blad.Code = ContextManager.DecryptString(xmlElem.Element("code").Value);
                        blad.Description = ContextManager.DecryptString(xmlElem.Element("description").Value);
                        blad.AdditionalDescription = ContextManager.DecryptString(xmlElem.Element("adddesc").Value);
                        blad.Weight = xmlElem.Element("weight").Value;

                        result.VerificationErrors.Add(blad);
                    }
                }

                declVerifications.Add(declId, result);
            }

            #endregion

            // Advances to the patient rows. The procedure must return verifications first, or the
            // patient columns will not be found.
            reader.NextResult();

            // Every remaining row becomes one patient. An empty set gives an empty list, not null.
            while (reader.Read())
            {
                PatientSearchResult patient = new PatientSearchResult();
                patient.PatientID = reader.GetInt32Value("PATIENTID");
                patient.Name = ContextManager.DecryptString(reader.GetStringValue("PATIENTNAME"));
                patient.Surname = ContextManager.DecryptString(reader.GetStringValue("PATIENTSURNAME"));
                patient.Pesel = ContextManager.DecryptString(reader.GetStringValue("PATiENTPESEL"));
                patient.FileID = ContextManager.DecryptString(reader.GetStringValue("PATIENTFILEID"));
                patient.DeathDate = reader.GetNullableDateTimeValue("DEATHDATE");
                patient.IsActive = reader.GetBoolValue("ISACTIVE");
                patient.Mail = ContextManager.DecryptString(reader.GetStringValue("PATIENTMAIL"));
                // The phone comes from PATIENTPHONE, unlike the preview's PHONE column. Birth
                // date, cell phone and address are not read for search results.
                patient.Phone = ContextManager.DecryptString(reader.GetStringValue("PATIENTPHONE"));
                patient.AllowReceiveMail = reader.GetBoolWithDefaultValue("PATALLOWMAIL", false);
                patient.AllowReceiveSms = reader.GetBoolWithDefaultValue("PATALLOWSMS", false);
                patient.DeclarationDoctorId = reader.GetNullableInt32Value("DECLLID");
                patient.DeclarationNurseId = reader.GetNullableInt32Value("DECLPID");
                patient.DeclarationMidwifeId = reader.GetNullableInt32Value("DECLOID");
                patient.DeclarationSchoolId = reader.GetNullableInt32Value("DECLSID");
                patient.DeclarationDiabeticId = reader.GetNullableInt32Value("DECLCID");
                patient.DeclarationHivId = reader.GetNullableInt32Value("DECLHID");
                // As in the preview, a null EWUS result becomes enum value 0.
                patient.EwusBeforeTodayResult = (NfzeWUS.NfzEwusResponse.Results)reader.GetInt32WithDefaultValue("EWUSPREVIOUSRESULT", 0);
                patient.EwusTodayResult = (NfzeWUS.NfzEwusResponse.Results)reader.GetInt32WithDefaultValue("EWUSTODAYRESULT", 0);
                patient.EwusBeforeTodayDate = reader.GetNullableDateTimeValue("EWUSOPERATIONDATE");
                patient.Prepaited = false;

                // The same six lookups as in the preview run once per patient, against the one
                // dictionary built above.
                if (GabinetDAO.Common.CommonGabinetSettings.UseNfz)
                {
                    #region Ustawienie weryfikacji

                    ////////////////////////////////// Sprawdzenie pierwszej obowiązującej deklaracji w każdej z placówek ////////////////////////////////
                    patient.DeclarationVerifications = new Dictionary<int, NfzMessages.Declarations.NfzVerificationDeclaration>();

                    // A declaration id is added only when it is set and a verification row exists
                    // for it. Two kinds with the same id make the second Add throw.
                    if (patient.DeclarationDoctorId != null)
                    {
                        if (declVerifications.ContainsKey(patient.DeclarationDoctorId.Value))
                        {
                            patient.DeclarationVerifications.Add(patient.DeclarationDoctorId.Value, declVerifications[patient.DeclarationDoctorId.Value]);
                        }
                    }

                    if (patient.DeclarationNurseId != null)
                    {
                        if (declVerifications.ContainsKey(patient.DeclarationNurseId.Value))
                        {
                            patient.DeclarationVerifications.Add(patient.DeclarationNurseId.Value, declVerifications[patient.DeclarationNurseId.Value]);
                        }
                    }

                    if (patient.DeclarationMidwifeId != null)
                    {
                        if (declVerifications.ContainsKey(patient.DeclarationMidwifeId.Value))
                        {
                            patient.DeclarationVerifications.Add(patient.DeclarationMidwifeId.Value, declVerifications[patient.DeclarationMidwifeId.Value]);
                        }
                    }

                    if (patient.DeclarationSchoolId != null)
                    {
                        if (declVerifications.ContainsKey(patient.DeclarationSchoolId.Value))
                        {
                            patient.DeclarationVerifications.Add(patient.DeclarationSchoolId.Value, declVerifications[patient.DeclarationSchoolId.Value]);
                        }
                    }

                    if (patient.DeclarationDiabeticId != null)
                    {
                        if (declVerifications.ContainsKey(patient.DeclarationDiabeticId.Value))
                        {
                            patient.DeclarationVerifications.Add(patient.DeclarationDiabeticId.Value, declVerifications[patient.DeclarationDiabeticId.Value]);
                        }
                    }

                    if (patient.DeclarationHivId != null)
                    {
                        if (declVerifications.ContainsKey(patient.DeclarationHivId.Value))
                        {
                            patient.DeclarationVerifications.Add(patient.DeclarationHivId.Value, declVerifications[patient.DeclarationHivId.Value]);
                        }
                    }

                    #endregion
                }

                // Patients are added in reader order; sorting happens only on return.
                patients.Add(patient);
            }

            // Sorting runs after decryption, so it orders by the plaintext surname, then by name:
            // for example Kowalski before Nowak, and Nowak Anna before Nowak Jan.
            return patients.OrderBy(p => p.Surname).ThenBy(p => p.Name).ToList();
        }

        //Odczytanie pacjentów z czytnika
        private static List<PatientSearchResult> readPatientsToExport(SqlDataReader reader)
        {
            // Export reads a single result set: it has no verification rows and sets no
            // declaration or EWUS fields.
            List<PatientSearchResult> patients = new List<PatientSearchResult>();
            // No NextResult is called here, so the export procedure must return patient rows as
            // its first set.
            while (reader.Read())
            {
                PatientSearchResult patient = new PatientSearchResult();
                patient.PatientID = reader.GetInt32Value("PATIENTID");
                patient.Name = ContextManager.DecryptString(reader.GetStringValue("PATIENTNAME"));
                patient.Surname = ContextManager.DecryptString(reader.GetStringValue("PATIENTSURNAME"));
                patient.Pesel = ContextManager.DecryptString(reader.GetStringValue("PATiENTPESEL"));
                patient.FileID = ContextManager.DecryptString(reader.GetStringValue("PATIENTFILEID"));
                patient.DeathDate = reader.GetNullableDateTimeValue("DEATHDATE");
                patient.IsActive = reader.GetBoolValue("ISACTIVE");
                patient.Mail = ContextManager.DecryptString(reader.GetStringValue("PATIENTMAIL"));
                patient.Phone = ContextManager.DecryptString(reader.GetStringValue("PATIENTPHONE"));
                patient.Prepaited = false;

                patients.Add(patient);
            }

            // Uses the same surname-then-name order as the search list.
            return patients.OrderBy(p => p.Surname).ThenBy(p => p.Name).ToList();
        }

        /// <summary>
        /// Zwraca pacjentów z wszystkich placówek. Używany jest podczas wyszukiwania pacjentów.
        /// </summary>
        private static List<PatientSearchResult> GetAllPatients()
        {
            // Uses the current institute id as the procedure's insID parameter.
            return GetAllPatients(GabinetDAO.Common.GabinetCurrent.CurrentInstituteID);
        }

        /// <summary>
        /// Zwraca pacjentów wszystkich placówek.
        /// <param name="instituteId">! Nie używane w tej wersji. Zmienna służy do przyszłej implementacji !</param>
        /// </summary>
        public static List<PatientSearchResult> GetAllPatients(int instituteId)
        {
            // Any failure, including a parse error inside readPatients, is logged and turned into
            // null, so callers must handle a null list.
            try
            {
                using (SqlConnection conn = SQLConnectionManager.GetGabonetConnection())
                using (SqlCommand command = SQLConnectionManager.GetSqlProcedureCommand("usp_SearchPatients", conn))
                {
                    // The institute id is the procedure's only parameter.
                    command.Parameters.AddWithValue("insID", instituteId);
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        // readPatients consumes both result sets; the return happens before the
                        // reader, command and connection are disposed.
                        return readPatients(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }
        
        /// <summary>
        /// Same pattern as GetAllPatients, but calls the export procedure and its single-set
        /// reader. It also returns null on failure.
        /// </summary>
        public static List<PatientSearchResult> GetAllPatientsToExport(int instituteId)
        {
            try
            {
                // The export procedure is opened through the same connection helpers as the search
                // procedure.
                using (SqlConnection conn = SQLConnectionManager.GetGabonetConnection())
                using (SqlCommand command = SQLConnectionManager.GetSqlProcedureCommand("usp_SearchPatientsToExport", conn))
                {
                    command.Parameters.AddWithValue("insID", instituteId);
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        // readPatientsToExport reads only the first result set.
                        return readPatientsToExport(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Counts through the entity context rather than a procedure, and includes inactive
        /// patients. It has no catch, so database errors reach the caller.
        /// </summary>
        public static Int32 CountAllInstitutePatients(Int32 instituteId)
        {
            using (var ctx = ContextManager.GetContext())
            {
                // Counts patients whose institute matches the given id.
                return ctx.patients.Count(p => p.institute.institute_id == instituteId);
            }
        }

        ///<summary>
        /// Używane w widoku PatientsWindow, poprzez komponent SearUserControl.
        ///</summary>
        public static List<PatientSearchResult> SearchPatientsByText(String searchedText, Boolean onlyActive)
        {
            try
            {
                // Every call reloads all patients of the current institute and then filters in
                // memory. If the load returned null, the Where below throws and the catch turns it
                // into null.
                var allPatients = GetAllPatients();
                // Filters when there is search text or only active patients are wanted. For
                // example, onlyActive true with text kow keeps active patients for whom
                // MatchesToString accepts kow. When onlyActive is true with empty text,
                // MatchesToString still receives that empty or null text. With no text and
                // onlyActive false, the loaded list is returned as it is, which may itself be
                // null.
                if (!String.IsNullOrEmpty(searchedText) || onlyActive)
                    return allPatients.Where(p => (!onlyActive || p.IsActive) && p.MatchesToString(searchedText)).ToList();
                else
                    return allPatients;
            }
            catch (Exception ex)
            {
                // Errors are logged and null is returned, matching GetAllPatients.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }
        /// <summary>
        /// Filters a list the caller already holds instead of querying again. It sorts by
        /// FirstLastName rather than by surname and name, even when there is no search text.
        /// </summary>
        public static List<PatientSearchResult> SearchPatientsByText(String searchedText, List<PatientSearchResult> patients)
        {
            try
            {
                // A null patients list makes the LINQ call throw; the catch below logs it and
                // returns null.
                if (!String.IsNullOrEmpty(searchedText))
                    return patients.Where(p => p.MatchesToString(searchedText)).OrderBy(p => p.FirstLastName).ToList();
                else
                    return patients.OrderBy(p => p.FirstLastName).ToList();
            }
            catch (Exception ex)
            {
                // As in the other overload, a failure yields null rather than an exception.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }
    }
}
