/*
 * Loads one patient's data for editing, plus short document and lab-exam histories, from SQL
 * Server. Most reads call a stored procedure and walk its result sets in a fixed order with one
 * SqlDataReader. GetPatientToEdit runs usp_getPatientEdit and passes the command to
 * readPatientToEdit, which fills the basic fields through GetPatientData and then hands each
 * following result set to a per-section reader. GetPatientBaseDataWithAddress instead queries the
 * entity context and maps the address onto dictionary objects from other managers. Each public
 * method except readPatientToEdit catches any exception, logs it and returns null, so callers must
 * check for null.
 */
namespace GabinetDAO.DataManagers.PatientDataManagers
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using AlneLin.Data;
    using GabinetDAO.DataManagers.DictionaresDataManagers;
    using GabinetDAO.DictionaresDataManagers;
    using GabinetDAO.UIObjects;
    using GabinetDAO.UIObjects.Dictionaries;
    using GabinetDAO.UIObjects.Patients;
    using GabinetDB;

    using SelteTix;

    public static partial class PatientsManager
    {
        #region Methods

        /// <summary>
        /// Copies the reader's current row into the patient, so the caller must already have called
        /// Read. Text columns go into the *Encrypted properties unchanged, with no decryption here.
        /// Missing dictionary indexes mostly pass -1 as the default; a few, such as SSNTYPEIDX and
        /// MARITALSTATUSIDX, pass 0.
        /// </summary>
        private static void GetPatientData(SqlDataReader reader, PatientToEdit patient)
        {
            // This is the first column read. If the result set had no row, the indexer throws
            // InvalidOperationException, which reaches the catch in GetPatientToEdit. A DBNull
            // value becomes an empty string through ToString.
            patient.NameEncrypted = reader["NAME"].ToString();
            // Convert.ToBoolean throws InvalidCastException on DBNull, so ISACTIVE must be
            // non-null for the load to succeed.
            patient.IsActive = Convert.ToBoolean(reader["ISACTIVE"]);
            patient.MotherNameEncrypted = reader.GetStringValue("MOTHERNAME");
            patient.FatherNameEncrypted = reader.GetStringValue("FATHERNAME");
            patient.SurnameEncrypted = reader.GetStringValue("SURNAME");
            // Sex and the other *Setter properties take the raw index, and -1 stands for no value.
            patient.SexSetter = reader.GetInt32WithDefaultValue("SEXIDX", -1);
            patient.PeselEncrypted = reader.GetStringValue("PESEL");
            patient.BirthDate = reader.GetNullableDateTimeValue("BIRTHDATE");

            patient.DeathDate = reader.GetNullableDateTimeValue("DEATHDATE");

            patient.BirthPlaceEncrypted = reader.GetStringValue("BIRTHPLACE");
            patient.MotherSurnameEncrypted = reader.GetStringValue("MOTHERSURNAME");
            patient.FileIDEncrypted = reader.GetStringValue("FILEID");
            patient.CarerIDX = reader.GetNullableInt32Value("CARERIDX");
            patient.OneAddress = reader.GetBoolValue("ONEADDRESS");
            patient.StreetEncrypted = reader.GetStringValue("STREET");
            patient.HouseNumberEncrypted = reader.GetStringValue("HOUSENUMBER");
            patient.FlatNumberEncrypted = reader.GetStringValue("FLATNUMBER");
            patient.StateID = reader.GetInt32WithDefaultValue("STATEIDX", -1);
            patient.CommuneSetter = reader.GetNullableInt32Value("COMMUNEIDX");
            patient.IsInfant = reader.GetBoolValue("ISINFANT");
            patient.CountrySetter = reader.GetNullableInt32Value("COUNTRYIDX");
            // County indexes are read as Int16 with -1 as the default, while state indexes are
            // read as Int32.
            patient.CountyID = reader.GetInt16WithDefaultValue("COUNTYIDX", -1);
            patient.CityEncrypted = reader.GetStringValue("CITY");
            patient.TransCodeEncrypted = reader.GetStringValue("TRANSCODE");
            patient.TerytEncrypted = reader.GetStringValue("TERYT");
            patient.StreetForwEncrypted = reader.GetStringValue("STREETFORW");
            patient.HouseNumberForwEncrypted = reader.GetStringValue("HOUSENUMBERFORW");
            patient.FlatNumberForwEncrypted = reader.GetStringValue("FLATNUMBERFORW");
            // The *FORW columns hold a second address set that mirrors the main one, with the same
            // types and defaults.
            patient.StateForwSetter = reader.GetInt32WithDefaultValue("STATEIDXFORW", -1);
            patient.CommuneForwSetter = reader.GetNullableInt32Value("COMMUNEIDXFORW");
            patient.CountryForwSetter = reader.GetNullableInt32Value("COUNTRYIDXFORW");
            patient.CountyForwSetter = reader.GetInt16WithDefaultValue("COUNTYIDXFORW", -1);
            patient.CityForwEncrypted = reader.GetStringValue("CITYFORW");
            patient.TransCodeForwEncrypted = reader.GetStringValue("TRANSCODEFORW");
            patient.AdditionalInformationsEncrypted = reader.GetStringValue("NOTES");
            patient.AssuranceNumberEncrypted = reader.GetStringValue("ASSURANCENUMBER");
            patient.AuthDead = reader.GetNullableBoolValue("AUTHDEAD");
            patient.AuthDeadAddressEncrypted = reader.GetStringValue("AUTHDEADADDRESS");
            patient.AuthDeadNameEncrypted = reader.GetStringValue("AUTHDEADNAME");
            patient.AuthDeadPeselEncrypted = reader.GetStringValue("AUTHDEADPESEL");
            patient.AuthDeadSurnameEncrypted = reader.GetStringValue("AUTHDEADSURNAME");
            patient.AuthDoc = reader.GetNullableBoolValue("AUTHDOC");
            patient.AuthDocAddressEncrypted = reader.GetStringValue("AUTHDOCADDRESS");
            patient.AuthDocNameEncrypted = reader.GetStringValue("AUTHDOCNAME");
            patient.AuthDocPeselEncrypted = reader.GetStringValue("AUTHDOCPESEL");
            patient.AuthDocSurnameEncrypted = reader.GetStringValue("AUTHDOCSURNAME");
            patient.AuthInf = reader.GetNullableBoolValue("AUTHINF");
            patient.AuthInfAddressEncrypted = reader.GetStringValue("AUTHINFADDRESS");
            patient.AuthInfNameEncrypted = reader.GetStringValue("AUTHINFNAME");
            patient.AuthInfPeselEncrypted = reader.GetStringValue("AUTHINFPESEL");
            patient.AuthInfSurnameEncrypted = reader.GetStringValue("AUTHINFSURNAME");
            // The SSN type defaults to 0 rather than -1 when the column is empty.
            patient.SsnTypeSetter = reader.GetInt16WithDefaultValue("SSNTYPEIDX", 0);
            patient.PatientBloodGroupSetter = reader.GetInt16WithDefaultValue("BLOODGRP", -1);
            patient.CellPhoneEncrypted = reader.GetStringValue("CELLPHONE");
            // The Int32 value is narrowed with Convert.ToByte, which throws OverflowException
            // outside 0–255. For example, 300 throws and fails the whole load, while 3 is stored
            // as 3.
            patient.ChildrenCount = Convert.ToByte(reader.GetInt32WithDefaultValue("CHILDRENCOUNT", 0));
            patient.ConditionalLifeEncrypted = reader.GetStringValue("LIVECOND");
            patient.EducationLevelSetter = reader.GetInt16WithDefaultValue("EDUCATIONLEVELIDX", -1);
            patient.EkdEncrypted = reader.GetStringValue("EKD");
            patient.EmailEncrypted = reader.GetStringValue("EMAIL");
            patient.FamilyNoteEncrypted = reader.GetStringValue("FAMILYNOTE");
            patient.HabitAlcoholEncrypted = reader.GetStringValue("ALCOHOLNOTE");
            patient.HabitDrugsEncrypted = reader.GetStringValue("DRUGSNOTE");
            patient.HabitMedsEncrypted = reader.GetStringValue("MEDSNOTE");
            patient.HabitAlhocolEnabled = reader.GetBoolWithDefaultValue("ALCOHOLENABLED", false);
            patient.HabitDrugsEnabled = reader.GetBoolWithDefaultValue("DRUGSENABLED", false);
            patient.HabitMedsEnabled = reader.GetBoolWithDefaultValue("MEDSENABLED", false);
            patient.HabitOtherEncrypted = reader.GetStringValue("HABITOTHERNOTE");
            patient.HabitSmokingEncrypted = reader.GetStringValue("SMOKINGNOTE");
            patient.HabitSmokingDaily = reader.GetInt16WithDefaultValue("SMOKINGDAILY", 0);
            patient.HabitSmokingEnabled = reader.GetBoolWithDefaultValue("SMOKINGENABLED", false);
            patient.NotSmokingFrom = reader.GetInt32WithDefaultValue("NOTSMOKINGFROM", 0);
            patient.HabitSmokingYears = reader.GetInt16WithDefaultValue("SMOKINGYEARS", 0);
            patient.MaritalStatusSetter = reader.GetInt16WithDefaultValue("MARITALSTATUSIDX", 0);
            patient.NipEncrypted = reader.GetStringValue("NIP");
            // The PATIENTID column is stored in PatientD and defaults to 0 when absent.
            patient.PatientD = reader.GetInt32WithDefaultValue("PATIENTID", 0);
            patient.PatientRightSetter = reader.GetInt32WithDefaultValue("RIGHTIDX", -1);
            patient.PhoneEncrypted = reader.GetStringValue("PHONE");
            // Casting an int to the enum does no range check, so a stored value with no matching
            // member is kept as a raw number.
            patient.EwusResult = (NfzeWUS.NfzEwusResponse.Results)reader.GetInt32WithDefaultValue("EWUSRESULT", 0);
            // EwusCheck holds the date of the last eWUŚ operation, not a flag.
            patient.EwusCheck = reader.GetNullableDateTimeValue("EWUSOPERATIONDATE");
            patient.CountryIssuingDocumentSetter = reader.GetNullableInt32Value("DOCUMENTCOUNTRIESIDX");
            patient.PayerNipEncrypted = reader.GetStringValue("PAYERNIP");
            patient.IsRefugee = reader.GetNullableBoolValue("ISREFUGEE");
        }

        /// <summary>
        /// Prowiduje dane historii dokumentów pacjenta
        /// </summary>
        /// <param name="patientId">parametr przejściowy zawierający id pacjenta</param>
        public static AddRemoveList<FileForHistory> GetPatientDocumentsHistoryShort(int patientId)
        {
            // Any failure, including a connection error, is logged and turned into a null return
            // rather than a partial list.
            try
            {
                // The list starts empty, so a patient with no documents gets an empty list, not
                // null.
                AddRemoveList<FileForHistory> result = new AddRemoveList<FileForHistory>(new List<FileForHistory>());

                using (SqlConnection connection = new SqlConnection(ContextManager.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand("usp_getPatientDocumentsHistoryShort", connection))
                    {
                        command.CommandType = System.Data.CommandType.StoredProcedure;

                        command.Parameters.AddWithValue("patientId", patientId);

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // The procedure returns five result sets, and each is tagged with its
                            // position as the category (1 to 5). The NextResult calls must stay in
                            // this order, or rows would be labelled with the wrong category.
                            GetDocumentsHistory(reader, result, 1);
                            reader.NextResult();
                            GetDocumentsHistory(reader, result, 2);
                            reader.NextResult();
                            GetDocumentsHistory(reader, result, 3);
                            reader.NextResult();
                            GetDocumentsHistory(reader, result, 4);
                            reader.NextResult();
                            GetDocumentsHistory(reader, result, 5);
                            reader.NextResult();
                        }
                    }

                    connection.Close();
                }

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in PatientsManager.GetPatientDocumentsHistoryShort");
                return null;
            }
        }

        /// <summary>
        /// Reads every remaining row of the current result set and appends one entry per row.
        /// Unlike GetPatientData, it decrypts the file name and the doctor name right away.
        /// </summary>
        private static void GetDocumentsHistory(SqlDataReader reader, AddRemoveList<FileForHistory> list, int category)
        {
            while (reader.Read())
            {
                FileForHistory doc = new FileForHistory();
                // A missing FILEID becomes an Id of 0.
                doc.Id = reader.GetInt64WithDefaultValue("FILEID", 0);
                doc.Name = ContextManager.DecryptString(reader.GetStringValue("FILENAME"));
                doc.Date = reader.GetDateTimeValue("DOCDATE");
                doc.Doctor = ContextManager.DecryptString(reader.GetStringValue("DOCTORNAME"));
                doc.CategoryId = category;
                // The label comes from the category number, not from the database, so all rows of
                // one result set share one label.
                doc.CategoryName = GetDocumentsHistoryCategoryName(category);

                list.AddObject(doc);
            }
        }

        /// <summary>
        /// Turns a category number from 1 to 5 into its fixed Polish label; for example, 3 gives
        /// "Dokumentacja wizyty". Any other number gives string.Empty.
        /// </summary>
        private static string GetDocumentsHistoryCategoryName(int categoryId)
        {
            switch (categoryId)
            {
                case 1:
                    return "Konsultacja medyczna";
                case 2:
                    return "Hospitalizacja";
                case 3:
                    return "Dokumentacja wizyty";
                case 4:
                    return "Dokument z wizyty";
                case 5:
                    return "Uprawnienie do świadczeń";
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Loads the full editable patient, with all its sections, from one call to
        /// usp_getPatientEdit. Any exception, including an empty first result set, is logged and
        /// yields null.
        /// </summary>
        public static PatientToEdit GetPatientToEdit(int patientID)
        {
            try
            {
                // This placeholder is replaced by the object that readPatientToEdit returns.
                PatientToEdit result = new PatientToEdit();
                using (SqlConnection cn = new SqlConnection(ContextManager.ConnectionString))
                {
                    cn.Open();
                    // The command comes from SQLConnectionManager and is bound to the connection
                    // opened just above.
                    using (SqlCommand comm = SQLConnectionManager.GetSqlProcedureCommand("usp_getPatientEdit", cn))
                    {
                        comm.Parameters.AddWithValue("patientid", patientID);
                        // Reading must happen inside the using block, while the connection is
                        // still open.
                        result = readPatientToEdit(comm);
                    }
                }
                // CalculateOriginalMD5 runs only after every section has been read, so it sees the
                // fully populated object.
                result.CalculateOriginalMD5();
                return result;
            }
            catch (Exception ex)
            {
                // This catch logs without a context message, unlike the other methods here.
                SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Pobierz dane do edycji
        /// </summary>
        /// <param name="patientId">Id pacjenta</param>
        public static PatientToEdit GetPatientBaseDataWithAddress(int patientId)
        {
            // Builds a lighter PatientToEdit from the entity context: basic fields, address,
            // online permissions and entitlements. The collections that readPatientToEdit fills
            // are not loaded here.
            try
            {
                using (gabonetEntities c = ContextManager.GetContext())
                {
                    // Only an active patient with the given id matches. If several rows match, the
                    // first one is used.
                    var patient =
                        c.patients.Where(e => e.active == true && e.patient_id == patientId)
                        .FirstOrDefault();
                    if (patient == null)
                    {
                        // This path returns null without logging, the same as the error path, so
                        // callers cannot tell "not found" from "failed".
                        return null;
                    }

                    // The address reference is loaded explicitly because the query did not include
                    // it. Reading patient.Address without this could give null even when an
                    // address exists.
                    if (!patient.AddressReference.IsLoaded)
                    {
                        patient.AddressReference.Load();
                    }

                    var patientAddress = patient.Address;

                    PatientToEdit result = new PatientToEdit();

                    // Values are copied as stored, still encrypted, matching the *Encrypted
                    // properties that GetPatientData fills.
                    result.NameEncrypted = patient.name;
                    result.PatientD = patientId;
                    result.SurnameEncrypted = patient.surname;
                    result.PeselEncrypted = patient.pesel;
                    result.FileIDEncrypted = patient.file_id;
                    result.PhoneEncrypted = patient.phone;
                    result.CellPhoneEncrypted = patient.cell_phone;
                    result.IsActive = patient.is_active;
                    result.EmailEncrypted = patient.email;

                    // Without an address row, every address field on the result keeps its default.
                    if (patientAddress != null)
                    {
                        result.StreetEncrypted = patientAddress.street;
                        if (!patientAddress.countriesReference.IsLoaded)
                        {
                            patientAddress.countriesReference.Load();
                        }

                        if (patientAddress.countries != null)
                        {
                            // The country is matched by code, while state, county and commune are
                            // matched by name. Renaming a dictionary entry therefore affects the
                            // last three lookups but not this one.
                            var country = CountriesManager.GetByCode(patientAddress.countries.code);
                            result.Country = country;
                        }

                        result.HouseNumberEncrypted = patientAddress.house_number;
                        result.FlatNumberEncrypted = patientAddress.flat_number;
                        result.TransCodeEncrypted = patientAddress.transcode;
                        result.CityEncrypted = patientAddress.city;
                        // Each address reference (countries, states, counties, commons) is loaded
                        // on demand in the same way before it is read.
                        if (!patientAddress.statesReference.IsLoaded)
                        {
                            patientAddress.statesReference.Load();
                        }

                        if (patientAddress.states != null)
                        {
                            var state = StatesManager.GetByName(patientAddress.states.name);
                            result.State = state;
                        }

                        if (!patientAddress.countiesReference.IsLoaded)
                        {
                            patientAddress.countiesReference.Load();
                        }

                        if (patientAddress.counties != null)
                        {
                            // The lookup uses the county's name and assigns the result to County.
                            var country = CountiesManager.GetByName(patientAddress.counties.name);
                            result.County = country;
                        }

                        if (!patientAddress.commonsReference.IsLoaded)
                        {
                            patientAddress.commonsReference.Load();
                        }

                        if (patientAddress.commons != null)
                        {
                            var commons = CommonsManager.GetByName(patientAddress.commons.name);
                            result.Commune = commons;
                        }
                    }

                    // Loads the first permissions row for this patient. Include brings the patient
                    // entity along so it can be filtered on.
                    var _onlinePermissions =
                        c.patient_online_permissions.Include("patients")
                        .Where(e => e.patients.patient_id == patientId)
                        .FirstOrDefault();
                    // A patient without a permissions row gets mail, booking and SMS all set to
                    // false.
                    if (_onlinePermissions != null)
                    {
                        result.AllowMails = _onlinePermissions.allow_mail;
                        result.AllowSchedule = _onlinePermissions.allow_booking;
                        result.AllowSms = _onlinePermissions.allow_sms;
                    }
                    else
                    {
                        result.AllowMails = false;
                        result.AllowSchedule = false;
                        result.AllowSms = false;
                    }

                    // Entitlements are taken as of the current time. result.PatientD equals
                    // patientId here because it was set from the parameter.
                    result.PatientEntitlements =
                        new AddRemoveList<PatientEntitlement>(GetPatientEntitlements(result.PatientD, DateTime.Now));

                    return result;
                }
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in PatientsManager.GetPatientBaseDataWithAddress");
                return null;
            }
        }
        /// <summary>
        /// Expects a command on an open connection with its parameters already added. It runs the
        /// command once and reads about nineteen result sets, one per section, in a fixed order.
        /// </summary>
        public static PatientToEdit readPatientToEdit(SqlCommand comm)
        {
            PatientToEdit result = new PatientToEdit();

            using (SqlDataReader reader = comm.ExecuteReader())
            {
                // The result of Read is not checked. An empty first result set makes
                // GetPatientData throw instead of returning a blank patient.
                reader.Read();
                GetPatientData(reader, result);
                // Each section reader consumes one result set. The order must match the
                // procedure's output exactly, because a missing or extra NextResult would make
                // every later reader parse the wrong set.
                reader.NextResult();
                readPatientDiseases(reader, result);
                reader.NextResult();
                readPatientEntitlements(reader, result);
                reader.NextResult();
                readPatientWorkPlaces(reader, result);
                reader.NextResult();
                readPatientIdientifiers(reader, result);
                reader.NextResult();
                readPatientIcd10(reader, result);
                reader.NextResult();
                readPatientAllergies(reader, result);
                reader.NextResult();
                readPatientHospitalizations(reader, result);
                reader.NextResult();
                readPatientConsultations(reader, result);
                reader.NextResult();
                readPatientDeclarations(reader, result);
                reader.NextResult();
                readPatientMeds(reader, result);
                reader.NextResult();
                readPatientVisits(reader, result);
                reader.NextResult();
                readDocuments(reader, result);
                reader.NextResult();
                readPatientLabExams(reader, result);
                reader.NextResult();
                readPatientImgExams(reader, result);
                reader.NextResult();
                readPatientReferrals(reader, result);
                reader.NextResult();
                readPatientOnlinePermissions(reader, result);
                reader.NextResult();
                // EWUŚ checks are returned and assigned here, while the other sections write into
                // result themselves.
                result.EwusChecks = ReadPatientEwus(reader);
                reader.NextResult();
                readPatientInvoices(reader, result);
                // The reader is closed explicitly before the using block disposes it.
                reader.Close();
            }

            return result;
        }

        /// <summary>
        /// Prowadza informacje o wynikach badan laboratoryjnych zwiazanych z pacjentem
        /// </summary>
        /// <param name="patientId">parametr przejściowy odpowiadający identyfikatorowi pacjenta</param>
        public static AddRemoveList<VisitLabExam> GetPatientLabExams(int patientId)
        {
            // Runs usp_getPatientLabExams and maps each row to a VisitLabExam. An empty result
            // gives an empty list; any exception is logged and gives null.
            try
            {
                using (SqlConnection cn = new SqlConnection(ContextManager.ConnectionString))
                {
                    cn.Open();

                    using (SqlCommand comm = SQLConnectionManager.GetSqlProcedureCommand("usp_getPatientLabExams", cn))
                    {
                        comm.Parameters.AddWithValue("patientid", patientId);

                        using (SqlDataReader reader = comm.ExecuteReader())
                        {
                            // Rows are collected in a plain list and wrapped in an AddRemoveList
                            // only at the end.
                            List<VisitLabExam> result = new List<VisitLabExam>();
                            while (reader.Read())
                            {
                                // Missing NORMMAX and NORMMIN become -1, while VALUE stays
                                // nullable, so -1 in a norm field means no norm was stored. ID and
                                // VISITID are read without a default.
                                result.Add(
                                    new VisitLabExam
                                        {
                                            NormMax =
                                                reader.GetDecimalWithDefaultValue(
                                                    "NORMMAX",
                                                    new decimal(-1)),
                                            NormMin =
                                                reader.GetDecimalWithDefaultValue(
                                                    "NORMMIN",
                                                    new decimal(-1)),
                                            UnitEncrypted = reader.GetStringValue("UNIT"),
                                            Value = reader.GetNullableDecimalValue("VALUE"),
                                            LabExaminationID = reader.GetInt64Value("ID"),
                                            NameEncrypted = reader.GetStringValue("NAME"),
                                            IsFilled = reader.GetBoolValue("ISFILLED"),
                                            IsAccepted = reader.GetBoolValue("ISACCEPTED"),
                                            NoteEncrypted = reader.GetStringValue("NOTE"),
                                            VisitID = reader.GetInt32Value("VISITID"),
                                            IsThisInstitute = reader.GetBoolValue("ISTHISINSTITUTE"),
                                            DeputedByID = reader.GetInt32WithDefaultValue("DEPUTEDBYIDX", 0),
                                            DeputedByNameEncrypted = reader.GetStringValue("DEPUTEDBYNAME"),
                                            DeputedDate = reader.GetNullableDateTimeValue("DEPUTEDWHEN"),
                                            ExaminationDate = reader.GetNullableDateTimeValue("EXAMINATIONDATE"),
                                            FilledByNameEncrypted = reader.GetStringValue("FILLEDBYNAME"),
                                            FilledBy = reader.GetNullableInt32Value("FILLEDBYIDX"),
                                            FilledDate = reader.GetNullableDateTimeValue("FILLEDDATE"),
                                            AcceptedByNameEncrypted = reader.GetStringValue("ACCEPTEDBYNAME"),
                                            AcceptedBy = reader.GetNullableInt32Value("ACCEPTEDBYIDX"),
                                            AcceptedDate = reader.GetNullableDateTimeValue("ACCEPTEDDATE")
                                        });
                            }

                            // Returning inside the using blocks disposes the reader, the command
                            // and the connection as it leaves.
                            return new AddRemoveList<VisitLabExam>(result);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message names this method, so log entries can be traced to the lab-exam
                // load.
                SelteTix.LogError(ex, "Error in PatientsManager.GetPatientLabExams");
                return null;
            }
        }
        #endregion
    }
}
