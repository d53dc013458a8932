/*
 * Reads archived patient snapshots back into PatientArchive objects, and creates new archive
 * entities from live patient entities. Reading calls the usp_getPatientArchive stored procedure
 * and fills the object from the row's columns first. If the optional XMLDATA document is present,
 * it is parsed and ReadDataFromXml overwrites scalar fields and replaces child lists such as
 * diseases, medicines, entitlements and declarations. The XML readers assign a property only when
 * its attribute or element is present, so absent data keeps the column value. Archiving copies a
 * patients entity field by field into a new patient_archive that is added to the given context and
 * is written when that context saves.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;
using SelteTix;
using System;
using System.Xml.Linq;
using GabinetDB;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    /// <summary>
    /// Stateless holder of static methods. Each read opens its own connection, and each archive
    /// call works inside the context passed in, so no state is shared between calls.
    /// </summary>
    public class PatientsArchiveManager
    {
        /// <summary>
        /// pobiera pozycject elementu z archiwum
        /// </summary>
        public static PatientArchive GetPatientArchive(long patientArchiveID)
        {
            // Any failure while opening, querying or mapping is logged with the method name and
            // rethrown with a bare throw, so the original stack trace reaches the caller. XML
            // parse errors are caught separately further down and never reach this handler.
            try
            {
                // ContextManager.ConnectionString selects the database. The connection, command
                // and reader are all scoped by using blocks, so they are disposed even when
                // mapping throws partway through.
                using (var connection = new SqlConnection(ContextManager.ConnectionString))
                {
                    connection.Open();

                    using (var command = new SqlCommand("usp_getPatientArchive", connection))
                    {
                        // StoredProcedure makes the command text a procedure name, so the ID
                        // travels only as a typed parameter.
                        command.CommandType = CommandType.StoredProcedure;

                        // The archive ID is the procedure's only parameter.
                        command.Parameters.AddWithValue("patientArchiveID", patientArchiveID);

                        using (var reader = command.ExecuteReader())
                        {
                            // The result of Read is not checked, and only the first row is mapped.
                            // The ID must match a row: reading a column with no current row
                            // throws, and the outer handler logs and rethrows.
                            reader.Read();

                            var item = new PatientArchive();

                            // NAME and ISACTIVE use the indexer instead of the helper getters. A
                            // DBNull in NAME becomes an empty string through ToString, while a
                            // DBNull in ISACTIVE makes Convert.ToBoolean throw
                            // InvalidCastException.
                            item.NameEncrypted = reader["NAME"].ToString();
                            item.IsActive = Convert.ToBoolean(reader["ISACTIVE"]);

                            item.MotherNameEncrypted = reader.GetStringValue("MOTHERNAME");
                            item.FatherNameEncrypted = reader.GetStringValue("FATHERNAME");
                            item.SurnameEncrypted = reader.GetStringValue("SURNAME");
                            // SEXIDX and the other index columns read with the Int32/Int16 helpers
                            // pass -1 as the fallback argument.
                            item.SexSetter = reader.GetInt32WithDefaultValue("SEXIDX", -1);
                            item.PeselEncrypted = reader.GetStringValue("PESEL");
                            item.BirthDate = reader.GetNullableDateTimeValue("BIRTHDATE");
                            item.DeathDate = reader.GetNullableDateTimeValue("DEATHDATE");
                            item.BirthPlaceEncrypted = reader.GetStringValue("BIRTHPLACE");
                            item.MotherSurnameEncrypted = reader.GetStringValue("MOTHERSURNAME");
                            item.FileIDEncrypted = reader.GetStringValue("FILEID");

                            // ONEADDRESS is also the value ReadDataFromXml later tests to decide
                            // whether the Forw address copies the main one, unless the XML base
                            // data carries its own one_address.
                            item.OneAddress = reader.GetBoolValue("ONEADDRESS");
                            item.StreetEncrypted = reader.GetStringValue("STREET");
                            item.HouseNumberEncrypted = reader.GetStringValue("HOUSENUMBER");
                            item.FlatNumberEncrypted = reader.GetStringValue("FLATNUMBER");
                            item.StateID = reader.GetInt32WithDefaultValue("STATEIDX", -1);
                            // COMMUNEIDX and COUNTRYIDX use the nullable getters, so an unset
                            // value stays null instead of becoming a number.
                            item.CommuneSetter = reader.GetNullableInt32Value("COMMUNEIDX");
                            item.CountrySetter = reader.GetNullableInt32Value("COUNTRYIDX");
                            item.CountyID = reader.GetInt16WithDefaultValue("COUNTYIDX", -1);
                            item.CityEncrypted = reader.GetStringValue("CITY");
                            item.TransCodeEncrypted = reader.GetStringValue("TRANSCODE");

                            // The Forw columns mirror the main address field for field. Their
                            // state and county indexes also get -1 as fallback, and commune and
                            // country stay nullable.
                            item.StreetForwEncrypted = reader.GetStringValue("STREETFORW");
                            item.HouseNumberForwEncrypted = reader.GetStringValue("HOUSENUMBERFORW");
                            item.FlatNumberForwEncrypted = reader.GetStringValue("FLATNUMBERFORW");
                            item.StateForwSetter = reader.GetInt32WithDefaultValue("STATEIDXFORW", -1);
                            item.CommuneForwSetter = reader.GetNullableInt32Value("COMMUNEIDXFORW");
                            item.CountryForwSetter = reader.GetNullableInt32Value("COUNTRYIDXFORW");
                            item.CountyForwSetter = reader.GetInt16WithDefaultValue("COUNTYIDXFORW", -1);
                            item.CityForwEncrypted = reader.GetStringValue("CITYFORW");
                            item.TransCodeForwEncrypted = reader.GetStringValue("TRANSCODEFORW");

                            item.AdditionalInformationsEncrypted = reader.GetStringValue("NOTES");
                            item.AssuranceNumberEncrypted = reader.GetStringValue("ASSURANCENUMBER");

                            // Each of the three Auth groups is a nullable flag plus address, name,
                            // PESEL and surname strings. The flag uses the nullable bool getter,
                            // so a missing value stays null.
                            item.AuthDead = reader.GetNullableBoolValue("AUTHDEAD");
                            item.AuthDeadAddressEncrypted = reader.GetStringValue("AUTHDEADADDRESS");
                            item.AuthDeadNameEncrypted = reader.GetStringValue("AUTHDEADNAME");
                            item.AuthDeadPeselEncrypted = reader.GetStringValue("AUTHDEADPESEL");
                            item.AuthDeadSurnameEncrypted = reader.GetStringValue("AUTHDEADSURNAME");

                            item.AuthDoc = reader.GetNullableBoolValue("AUTHDOC");
                            item.AuthDocAddressEncrypted = reader.GetStringValue("AUTHDOCADDRESS");
                            item.AuthDocNameEncrypted = reader.GetStringValue("AUTHDOCNAME");
                            item.AuthDocPeselEncrypted = reader.GetStringValue("AUTHDOCPESEL");
                            item.AuthDocSurnameEncrypted = reader.GetStringValue("AUTHDOCSURNAME");

                            item.AuthInf = reader.GetNullableBoolValue("AUTHINF");
                            item.AuthInfAddressEncrypted = reader.GetStringValue("AUTHINFADDRESS");
                            item.AuthInfNameEncrypted = reader.GetStringValue("AUTHINFNAME");
                            item.AuthInfPeselEncrypted = reader.GetStringValue("AUTHINFPESEL");
                            item.AuthInfSurnameEncrypted = reader.GetStringValue("AUTHINFSURNAME");

                            item.PatientBloodGroupSetter = reader.GetInt16WithDefaultValue("BLOODGRP", -1);
                            item.CellPhoneEncrypted = reader.GetStringValue("CELLPHONE");
                            // The count is read as Int32 with 0 as fallback and narrowed with
                            // Convert.ToByte, which throws OverflowException outside 0 to 255. For
                            // example, 3 becomes (byte)3, but 300 fails here and aborts the whole
                            // read through the outer handler.
                            item.ChildrenCount = Convert.ToByte(reader.GetInt32WithDefaultValue("CHILDRENCOUNT", 0));
                            item.ConditionalLifeEncrypted = reader.GetStringValue("LIVECOND");

                            item.EducationLevelSetter = reader.GetInt16WithDefaultValue("EDUCATIONLEVELIDX", -1);
                            item.EkdEncrypted = reader.GetStringValue("EKD");
                            item.EmailEncrypted = reader.GetStringValue("EMAIL");

                            item.FamilyNoteEncrypted = reader.GetStringValue("FAMILYNOTE");

                            item.HabitAlcoholEncrypted = reader.GetStringValue("ALCOHOLNOTE");
                            item.HabitDrugsEncrypted = reader.GetStringValue("DRUGSNOTE");
                            item.HabitMedsEncrypted = reader.GetStringValue("MEDSNOTE");

                            // The habit Enabled flags use GetBoolWithDefaultValue and become plain
                            // bools, unlike the Auth flags above, which stay nullable.
                            item.HabitAlhocolEnabled = reader.GetBoolWithDefaultValue("ALCOHOLENABLED");
                            item.HabitDrugsEnabled = reader.GetBoolWithDefaultValue("DRUGSENABLED");
                            item.HabitMedsEnabled = reader.GetBoolWithDefaultValue("MEDSENABLED");

                            item.HabitOtherEncrypted = reader.GetStringValue("HABITOTHERNOTE");

                            item.HabitSmokingEncrypted = reader.GetStringValue("SMOKINGNOTE");
                            // SMOKINGDAILY, SMOKINGYEARS, NOTSMOKINGFROM and MARITALSTATUSIDX rely
                            // on the helpers' own default rather than the explicit -1 passed for
                            // the other index columns.
                            item.HabitSmokingDaily = reader.GetInt16WithDefaultValue("SMOKINGDAILY");
                            item.HabitSmokingEnabled = reader.GetBoolWithDefaultValue("SMOKINGENABLED");
                            item.NotSmokingFrom = reader.GetInt32WithDefaultValue("NOTSMOKINGFROM");
                            item.HabitSmokingYears = reader.GetInt16WithDefaultValue("SMOKINGYEARS");

                            item.MaritalStatusSetter = reader.GetInt16WithDefaultValue("MARITALSTATUSIDX");

                            item.NipEncrypted = reader.GetStringValue("NIP");
                            // The ID is taken from the returned row rather than copied from the
                            // patientArchiveID argument.
                            item.PatientArchiveID = reader.GetInt64WithDefaultValue("PATIENTARCHIVEID");

                            // ARCHIVEDATE uses the non-nullable DateTime getter, unlike BIRTHDATE
                            // and DEATHDATE.
                            item.ArchiveDate = reader.GetDateTimeValue("ARCHIVEDATE");

                            item.PatientRightSetter = reader.GetInt32WithDefaultValue("RIGHTIDX", -1);

                            item.PhoneEncrypted = reader.GetStringValue("PHONE");

                            item.WorkAddressEncrypted = reader.GetStringValue("WORKADDRESS");
                            item.WorkNipEncrypted = reader.GetStringValue("WORKNIP");
                            item.WorkPlaceEncrypted = reader.GetStringValue("WORKPLACE");

                            // XMLDATA holds a serialized snapshot. When it is non-empty it is
                            // applied on top of the column values, so the XML wins wherever it
                            // carries an attribute.
                            var xmlData = reader.GetStringValue("XMLDATA");

                            if (!string.IsNullOrEmpty(xmlData))
                            {
                                // This inner try stops an unparsable snapshot from failing the
                                // whole read. The error is logged and the item is returned with
                                // its column values plus whatever ReadDataFromXml assigned before
                                // the exception, since those assignments are not undone.
                                try
                                {
                                    XElement xRoot = XElement.Parse(xmlData);

                                    if (xRoot != null)
                                    {
                                        ReadDataFromXml(item, xRoot);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    SelteTix.SelteTix.LogError(ex);
                                }
                            }

                            // The reader is closed before the return; leaving the using blocks
                            // still disposes the reader, command and connection on exit.
                            reader.Close();

                            return item;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsArchiveManager.GetPatientArchive()");
                throw;
            }
        }

        /// <summary>
        /// Converts an XML flag to bool. "0" and "1" map directly; anything else is lowercased and
        /// given to bool.Parse, so "True" gives true, while "yes", "2" or an empty string throw
        /// FormatException.
        /// </summary>
        static bool GetBoolValue(string data)
        {
            if (data == "0")
                return false;
            if (data == "1")
                return true;
            return bool.Parse(data.ToLower());
        }

        /// <summary>
        /// Parses the provided xml and inserts patients data to the patient object
        /// </summary>
        internal static void ReadDataFromXml(PatientArchive patient, XElement xml)
        {
            // Expects the parsed root to contain a PATIENT child; without one the method returns
            // and the object keeps only its column values. Each section is keyed by a short
            // element name and is optional. PB is handled first because it can set OneAddress,
            // which the address sections test.
            var element = xml.Element("PATIENT");
            if (element == null)
                return;

            //DANE PODSTAWOWE
            if (element.Element("PB") != null)
                ReadBaseDataFromXml(patient, element.Element("PB"));

            //DANE ADRESOWE
            if (element.Element("A") != null)
            {
                // A is the main address. When OneAddress is true the same element also fills the
                // Forw fields, so both addresses match: one_address="1" in PB plus an A with
                // street S gives StreetEncrypted and StreetForwEncrypted both equal to S.
                ReadAddressDataFromXml(patient, element.Element("A"));
                if (patient.OneAddress)
                    ReadForwardAddressDataFromXml(patient, element.Element("A"));

            }
            // AF is read only when OneAddress is false, so with one_address="1" any AF element is
            // ignored. When PB has no one_address attribute, the ONEADDRESS column value decides.
            if (!patient.OneAddress)
            {
                if (element.Element("AF") != null)
                    ReadForwardAddressDataFromXml(patient, element.Element("AF"));
            }
            //choroby patiens
            if (element.Elements("PD").Count() > 0)
                ReadPatientDiseases(patient, element);

            //ZAŻYWANE LEKI
            if (element.Elements("PM").Count() > 0)
                ReadPatientMeds(patient, element);

            // DANE UPRAWNIEN
            if (element.Elements("PE").Count() > 0)
                ReadPatientEntitlements(patient, element);

            //Alergie
            if (element.Elements("PAL").Count() > 0)
                ReadPatientAllergies(patient, element);

            //Patient Hospitalizations
            if (element.Elements("PH").Count() > 0)
                ReadPatientHospitalizations(patient, element);

            // Patient consultations
            if (element.Elements("PC").Count() > 0)
                ReadPatientConsultations(patient, element);


            //Patient ICD10
            if (element.Elements("PIC").Count() > 0)
                ReadPatientIcd10(patient, element);

            //Patient ids
            if (element.Elements("PI").Count() > 0)
                ReadPatientIds(patient, element);

            //patient work places
            if (element.Elements("PW").Count() > 0)
                ReadPatientWorkPlaces(patient, element);

            //patient declarations 
            if (element.Elements("D").Count() > 0)
                ReadPatientDeclarations(patient, element);
        }

        /// <summary>
        /// Builds one Declaration per D child of PATIENT. Every attribute is optional. Numbers use
        /// Int32.Parse or Int16.Parse and dates use DateTime.Parse under the current culture, so a
        /// value like 40000 for an Int16 field, or an unparsable date, throws; the exception is
        /// caught and logged in GetPatientArchive. Attribute names are matched literally as written
        /// here.
        /// </summary>
        private static void ReadPatientDeclarations(PatientArchive patient, XElement root)
        {
            var list = new List<Declaration>();
            foreach (var declElement in root.Elements("D"))
            {
                var declaration = new Declaration();
                //podstawowe
                if (declElement.Attribute("staff_idx") != null)
                    declaration.StaffID = Int32.Parse(declElement.Attribute("staff_idx").Value);
                if (declElement.Attribute("begin") != null)
                    declaration.DeclBegin = DateTime.Parse(declElement.Attribute("begin").Value);
                if (declElement.Attribute("end") != null)
                    declaration.DeclEnd = DateTime.Parse(declElement.Attribute("end").Value);
                if (declElement.Attribute("declaration_charge_category_idx") != null)
                    declaration.DeclarationChargeCategoryID = Int16.Parse(declElement.Attribute("declaration_charge_category_idx").Value);
                if (declElement.Attribute("declaration_accurance_title_idx") != null)
                    declaration.DeclarationAssuranceTitleID = Int16.Parse(declElement.Attribute("declaration_accurance_title_idx").Value);
                if (declElement.Attribute("declationtype_idx") != null)
                    declaration.DeclarationTypeID = Int16.Parse(declElement.Attribute("declationtype_idx").Value);
                if (declElement.Attribute("regon") != null)
                    declaration.SchoolRegonEncrypted = declElement.Attribute("regon").Value;
                if (declElement.Attribute("declaration_school_kind_idx") != null)
                    declaration.DeclarationSchoolKindID = Int16.Parse(declElement.Attribute("declaration_school_kind_idx").Value);
                if (declElement.Attribute("school_type_dx") != null)
                    declaration.SchoolTypeID = Int16.Parse(declElement.Attribute("school_type_dx").Value);
                if (declElement.Attribute("no") != null)
                    declaration.DeclNumber = Int32.Parse(declElement.Attribute("no").Value);
                // The flags go through GetBoolValue, so "0", "1", "true" and "false" are all
                // accepted.
                if (declElement.Attribute("out_of_use") != null)
                    declaration.OutOfUse = GetBoolValue(declElement.Attribute("out_of_use").Value);
                if (declElement.Attribute("staff_name") != null)
                    declaration.StaffTextEncrypted = declElement.Attribute("staff_name").Value;
                if (declElement.Attribute("cell_idx") != null)
                    declaration.CellSetter = Int32.Parse(declElement.Attribute("cell_idx").Value);

                if (declElement.Attribute("is_soldier1") != null)
                    declaration.IsSoldier1 = GetBoolValue(declElement.Attribute("is_soldier1").Value);
                if (declElement.Attribute("is_soldier2") != null)
                    declaration.IsSoldier2 = GetBoolValue(declElement.Attribute("is_soldier2").Value);

                list.Add(declaration);
            }
            // The list is replaced, not merged, so any declarations held before this call are
            // discarded.
            patient.PatientDeclarations = new AddRemoveList<Declaration>(list);
        }

        /// <summary>
        /// Same pattern for PW children: all three attributes are optional strings stored as given,
        /// and WorkPlaces is replaced by the new list.
        /// </summary>
        private static void ReadPatientWorkPlaces(PatientArchive patient, XElement root)
        {
            var lista = new List<PatientWorkPlace>();
            foreach (var PwElement in root.Elements("PW"))
            {
                var pw = new PatientWorkPlace();
                if (PwElement.Attribute("work_addres") != null)
                    pw.WorkAddressEncrypted = PwElement.Attribute("work_addres").Value;
                if (PwElement.Attribute("workplace") != null)
                    pw.WorkPlaceEncrypted = PwElement.Attribute("workplace").Value;
                if (PwElement.Attribute("work_nip") != null)
                    pw.WorkNipEncrypted = PwElement.Attribute("work_nip").Value;
                lista.Add(pw);
            }
            patient.WorkPlaces = new AddRemoveList<PatientWorkPlace>(lista);
        }

        /// <summary>
        /// Starts from one PatientIdentifier per SSN type returned by
        /// SsnTypeManager.GetAllSSnTypes, so every type appears even when no PI element names it.
        /// It then fills in values for the types that PI elements name.
        /// </summary>
        private static void ReadPatientIds(PatientArchive patient, XElement root)
        {
            // wczytujemy wszystko co jest...
            patient.Idientifiers = SsnTypeManager.GetAllSSnTypes().Select(st => new PatientIdentifier {
                SsnType = st
            }).ToList();

            // uzupelniamy
            foreach (var identyfierElement in root.Elements("PI"))
            {
                // Matches on IdentifierID against ssn_type_idx. The attribute is parsed inside the
                // predicate once per candidate, so a missing attribute throws only when at least
                // one identifier exists. A PI with no matching type is skipped, and a second PI
                // for the same type overwrites the first.
                var pi = patient.Idientifiers.Where(p => p.IdentifierID == int.Parse(identyfierElement.Attribute("ssn_type_idx").Value)).FirstOrDefault();
                if (pi != null)
                {
                    // Once a match is found, value is required and its absence throws. name is
                    // optional and leaves the previous name when absent.
                    pi.ValueEncrypted = identyfierElement.Attribute("value").Value;
                    if (identyfierElement.Attribute("name") != null)
                        pi.NameEncrypted = identyfierElement.Attribute("name").Value;
                }
            }
        }

        /// <summary>
        /// Reads PIC children into PatientIcd10Preview items. icd10 is required, so an element
        /// without it throws NullReferenceException. The kind is looked up through
        /// ICD10KindsManager.GetByID for each element that carries icd10_kind_idx.
        /// </summary>
        private static void ReadPatientIcd10(PatientArchive patient, XElement root)
        {
            var lista = new List<PatientIcd10Preview>();
            foreach (var icdElement in root.Elements("PIC"))
            {
                var pi = new PatientIcd10Preview();
                pi.Icd10CodeEncrypted = icdElement.Attribute("icd10").Value;

                if (icdElement.Attribute("notes") != null)
                    pi.InformationsEncrypted = icdElement.Attribute("notes").Value;

                if (icdElement.Attribute("icd10_kind_idx") != null)
                    pi.Icd10KindObject = ICD10KindsManager.GetByID(Int32.Parse(icdElement.Attribute("icd10_kind_idx").Value));

                if (icdElement.Attribute("visit_idx") != null)
                    pi.VisitIcdID = Int64.Parse(icdElement.Attribute("visit_idx").Value);

                if (icdElement.Attribute("date") != null)
                    pi.DateFrom = DateTime.Parse(icdElement.Attribute("date").Value);

                if (icdElement.Attribute("date_to") != null)
                    pi.DateTo = DateTime.Parse(icdElement.Attribute("date_to").Value);

                // is_suspicion is converted by GetBoolValue, like the other flags.
                if (icdElement.Attribute("is_suspicion") != null)
                    pi.IsSuspiction = GetBoolValue(icdElement.Attribute("is_suspicion").Value);

                lista.Add(pi);
            }
            patient.PatientIcd10 = new AddRemoveList<PatientIcd10Preview>(lista);
        }

        /// <summary>
        /// PC children become consultations. date, speciality and description are all optional, and
        /// description is stored in RecognitionEncrypt.
        /// </summary>
        private static void ReadPatientConsultations(PatientArchive patient, XElement root)
        {
            var lista = new List<PatientConsultation>();
            foreach (var consultationElement in root.Elements("PC"))
            {
                var pc = new PatientConsultation();

                if (consultationElement.Attribute("date") != null)
                    pc.StartDate = DateTime.Parse(consultationElement.Attribute("date").Value);

                if (consultationElement.Attribute("speciality") != null)
                    pc.SpecialityEncrypt = consultationElement.Attribute("speciality").Value;

                if (consultationElement.Attribute("description") != null)
                    pc.RecognitionEncrypt = consultationElement.Attribute("description").Value;

                lista.Add(pc);
            }
            patient.PatientConsultations = new AddRemoveList<PatientConsultation>(lista);
        }

        /// <summary>
        /// PH children become hospitalisations, with optional start and end dates, ward,
        /// recognition and an is_spa flag read through GetBoolValue.
        /// </summary>
        private static void ReadPatientHospitalizations(PatientArchive patient, XElement root)
        {
            var lista = new List<PatientHospitalisation>();
            foreach (var hospitalizationElement in root.Elements("PH"))
            {
                var ph = new PatientHospitalisation();

                if (hospitalizationElement.Attribute("startdate") != null)
                    ph.StartDate = DateTime.Parse(hospitalizationElement.Attribute("startdate").Value);

                if (hospitalizationElement.Attribute("enddate") != null)
                    ph.EndDate = DateTime.Parse(hospitalizationElement.Attribute("enddate").Value);

                if (hospitalizationElement.Attribute("ward") != null)
                    ph.WardEncrypt = hospitalizationElement.Attribute("ward").Value;

                if (hospitalizationElement.Attribute("recognition") != null)
                    ph.RecognitionEncrypt = hospitalizationElement.Attribute("recognition").Value;

                if (hospitalizationElement.Attribute("is_spa") != null)
                    ph.IsSpa = GetBoolValue(hospitalizationElement.Attribute("is_spa").Value);

                lista.Add(ph);
            }
            patient.PatientHospitalisations = new AddRemoveList<PatientHospitalisation>(lista);
        }

        /// <summary>
        /// Each PAL carries only a description, which is required; an element without it throws and
        /// stops the XML read.
        /// </summary>
        private static void ReadPatientAllergies(PatientArchive patient, XElement root)
        {
            var lista = new List<PatientAllergy>();
            foreach (var allergyElement in root.Elements("PAL"))
            {
                var pa = new PatientAllergy();
                pa.AllergyEncrypt = allergyElement.Attribute("description").Value;
                lista.Add(pa);
            }
            patient.PatientAllergies = new AddRemoveList<PatientAllergy>(lista);
        }

        /// <summary>
        /// Reads PE children into entitlements. Index attributes are parsed with int.Parse and
        /// assigned to the Setter properties, strings are stored as given, and validity dates use
        /// DateTime.Parse. Nested PEC elements become the certifying documents of the entitlement
        /// that contains them.
        /// </summary>
        private static void ReadPatientEntitlements(PatientArchive patient, XElement root)
        {
            var lista = new List<PatientEntitlement>();
            foreach (var entitleElement in root.Elements("PE"))
            {
                var pe = new PatientEntitlement();
                if (entitleElement.Attribute("country_idx") != null)
                    pe.CountrySetter = int.Parse(entitleElement.Attribute("country_idx").Value);
                if (entitleElement.Attribute("payer_idx") != null)
                    pe.PayerSetter = int.Parse(entitleElement.Attribute("payer_idx").Value);
                if (entitleElement.Attribute("entitlement_idx") != null)
                    pe.EntitlementSetter = int.Parse(entitleElement.Attribute("entitlement_idx").Value);
                if (entitleElement.Attribute("payer_kind_idx") != null)
                    pe.PayerKindSetter = int.Parse(entitleElement.Attribute("payer_kind_idx").Value);
                if (entitleElement.Attribute("commune_idx") != null)
                    pe.CommuneSetter = int.Parse(entitleElement.Attribute("commune_idx").Value);
                if (entitleElement.Attribute("issuing_authority") != null)
                    pe.IssuingAuthorityEncrypted = entitleElement.Attribute("issuing_authority").Value;
                if (entitleElement.Attribute("competent_institution_code") != null)
                    pe.CompetentInstitutionCodeEncrypted = entitleElement.Attribute("competent_institution_code").Value;
                if (entitleElement.Attribute("competent_institution_acronym") != null)
                    pe.CompetentInstitutionAcronymEncrypted = entitleElement.Attribute("competent_institution_acronym").Value;
                if (entitleElement.Attribute("competent_institution_cwu_code") != null)
                    pe.CompetentInstitutionCwuCodeEncrypted = entitleElement.Attribute("competent_institution_cwu_code").Value;
                if (entitleElement.Attribute("number") != null)
                    pe.NumberEncrypted = entitleElement.Attribute("number").Value;
                if (entitleElement.Attribute("name") != null)
                    pe.NameEncrypted = entitleElement.Attribute("name").Value;

                if (entitleElement.Attribute("valid_to") != null)
                    pe.ValidTo = DateTime.Parse(entitleElement.Attribute("valid_to").Value);

                if (entitleElement.Attribute("valid_from") != null)
                    pe.ValidFrom = DateTime.Parse(entitleElement.Attribute("valid_from").Value);

                // CertyfyingDocuments is assigned only when at least one PEC exists, so an
                // entitlement without PEC keeps its initial value for that property.
                if (entitleElement.Elements("PEC").Count() > 0)
                {
                    var docs = new List<PatientCertifyingDocument>();
                    foreach (var subEntity in entitleElement.Elements("PEC"))
                    {
                        var doc = new PatientCertifyingDocument();
                        // certifying_document_idx is required; the remaining document attributes
                        // are optional.
                        doc.CertyfyingDocumentSetter = int.Parse(subEntity.Attribute("certifying_document_idx").Value);
                        if (subEntity.Attribute("e_form_idx") != null)
                            doc.EFormSetter = int.Parse(subEntity.Attribute("e_form_idx").Value);
                        if (subEntity.Attribute("number") != null)
                            doc.NumberEncrypted = subEntity.Attribute("number").Value;

                        if (subEntity.Attribute("from_date") != null)
                            doc.FromDate = DateTime.Parse(subEntity.Attribute("from_date").Value);
                        if (subEntity.Attribute("to_date") != null)
                            doc.ToDate = DateTime.Parse(subEntity.Attribute("to_date").Value);
                        if (subEntity.Attribute("issue_date") != null)
                            doc.IssueDate = DateTime.Parse(subEntity.Attribute("issue_date").Value);

                        if (subEntity.Attribute("name") != null)
                            doc.NameSetter = subEntity.Attribute("name").Value;
                        if (subEntity.Attribute("issuer") != null)
                            doc.IssuerSetter = subEntity.Attribute("issuer").Value;
                        if (subEntity.Attribute("worknumber") != null)
                            doc.WorkNumberSetter = subEntity.Attribute("worknumber").Value;

                        docs.Add(doc);
                    }
                    pe.CertyfyingDocuments = new AddRemoveList<PatientCertifyingDocument>(docs);
                }

                lista.Add(pe);
            }
            patient.PatientEntitlements = new AddRemoveList<PatientEntitlement>(lista);
        }

        /// <summary>
        /// PM children become medicines. Text attributes are stored as given; med_idx uses
        /// int.Parse and med_type byte.Parse, which accepts only 0 to 255. The four is_ flags are
        /// read through GetBoolValue.
        /// </summary>
        private static void ReadPatientMeds(PatientArchive patient, XElement root)
        {
            var lista = new List<PatientMed>();
            foreach (var medElement in root.Elements("PM"))
            {
                var pm = new PatientMed();

                if (medElement.Attribute("pack") != null)
                    pm.PackEncrypt = medElement.Attribute("pack").Value;
                if (medElement.Attribute("dosage") != null)
                    pm.DosageEncrypt = medElement.Attribute("dosage").Value;
                if (medElement.Attribute("tradename") != null)
                    pm.TradenameEncrypt = medElement.Attribute("tradename").Value;
                if (medElement.Attribute("form") != null)
                    pm.FormEncrypt = medElement.Attribute("form").Value;
                if (medElement.Attribute("dose") != null)
                    pm.DoseEncrypt = medElement.Attribute("dose").Value;

                if (medElement.Attribute("med_idx") != null)
                    pm.MedIdx = int.Parse(medElement.Attribute("med_idx").Value);
                if (medElement.Attribute("med_type") != null)
                    pm.MedType = byte.Parse(medElement.Attribute("med_type").Value);

                if (medElement.Attribute("lag") != null)
                    pm.LagEncrypted = medElement.Attribute("lag").Value;

                if (medElement.Attribute("is_lz") != null)
                    pm.IsLz = GetBoolValue(medElement.Attribute("is_lz").Value);
                if (medElement.Attribute("is_one") != null)
                    pm.IsOne = GetBoolValue(medElement.Attribute("is_one").Value);
                if (medElement.Attribute("is_psycho") != null)
                    pm.IsPsycho = GetBoolValue(medElement.Attribute("is_psycho").Value);
                if (medElement.Attribute("is_rpw") != null)
                    pm.IsRpw = GetBoolValue(medElement.Attribute("is_rpw").Value);

                // PME sub-elements need both name and number. Unlike the other values read in this
                // file, both pass through ContextManager.DecryptString before storing. They are
                // appended to the OwnMedElements collection the PatientMed already holds, since
                // none is created here.
                if (medElement.Elements("PME").Count() > 0)
                {
                    foreach (var inMedElement in medElement.Elements("PME"))
                    {
                        pm.OwnMedElements.Add(
                            new KeyValuePair<string, string>(ContextManager.DecryptString(inMedElement.Attribute("name").Value),
                            ContextManager.DecryptString(inMedElement.Attribute("number").Value)));
                    }
                }

                lista.Add(pm);
            }
            patient.PatientMeds = new AddRemoveList<PatientMed>(lista);
        }

        /// <summary>
        /// PD children become diseases. disease_idx is required and parsed as Int16, so a missing
        /// attribute throws NullReferenceException and a value such as 40000 throws
        /// OverflowException.
        /// </summary>
        private static void ReadPatientDiseases(PatientArchive patient, XElement xElement)
        {
            var lista = new List<PatientDisease>();
            foreach (var ch in xElement.Elements("PD"))
            {
                var pd = new PatientDisease();
                pd.DiseaseSetter = Int16.Parse(ch.Attribute("disease_idx").Value);
                // DiseaseObject is read only after DiseaseSetter is assigned. When it comes back
                // non-null its Name is copied into DiseaseName; otherwise DiseaseName is left
                // unset.
                if (pd.DiseaseObject != null)
                    pd.DiseaseName = pd.DiseaseObject.Name;
                // refund_end is optional and parsed with DateTime.Parse under the current culture.
                if (ch.Attribute("refund_end") != null)
                    pd.RefundEnd = DateTime.Parse(ch.Attribute("refund_end").Value);
                lista.Add(pd);
            }
            patient.PatientDiseasesList = new AddRemoveList<PatientDisease>(lista);
        }

        /// <summary>
        /// zaczytuje address
        /// </summary>
        private static void ReadAddressDataFromXml(PatientArchive patient, XElement xml)
        {
            // Writes the main-address fields from an A element. Each attribute is optional, so a
            // partial element overwrites only what it contains. County goes through CountySetter
            // here, while the column read sets CountyID.
            if (xml.Attribute("street") != null)
                patient.StreetEncrypted = xml.Attribute("street").Value;
            if (xml.Attribute("flat_number") != null)
                patient.FlatNumberEncrypted = xml.Attribute("flat_number").Value;
            if (xml.Attribute("house_number") != null)
                patient.HouseNumberEncrypted = xml.Attribute("house_number").Value;
            if (xml.Attribute("city") != null)
                patient.CityEncrypted = xml.Attribute("city").Value;
            if (xml.Attribute("transcode") != null)
                patient.TransCodeEncrypted = xml.Attribute("transcode").Value;

            if (xml.Attribute("state_idx") != null)
                patient.StateID = int.Parse(xml.Attribute("state_idx").Value);

            if (xml.Attribute("county_idx") != null)
                patient.CountySetter = int.Parse(xml.Attribute("county_idx").Value);

            if (xml.Attribute("state_idx") != null)
                patient.StateID = int.Parse(xml.Attribute("state_idx").Value);
            // country_idx and commune_idx are parsed as int and assigned through the Setter
            // properties.
            if (xml.Attribute("country_idx") != null)
                patient.CountrySetter = int.Parse(xml.Attribute("country_idx").Value);
            if (xml.Attribute("commune_idx") != null)
                patient.CommuneSetter = int.Parse(xml.Attribute("commune_idx").Value);
        }

        /// <summary>
        /// Zaczytuje adres do korespondencji
        /// </summary>
        private static void ReadForwardAddressDataFromXml(PatientArchive patient, XElement xml)
        {
            // Uses the same attribute names as the main address, so it can read either the A
            // element (when OneAddress is true) or the AF element. Only attributes that are
            // present overwrite the Forw fields.
            if (xml.Attribute("street") != null)
                patient.StreetForwEncrypted = xml.Attribute("street").Value;
            if (xml.Attribute("flat_number") != null)
                patient.FlatNumberForwEncrypted = xml.Attribute("flat_number").Value;
            if (xml.Attribute("house_number") != null)
                patient.HouseNumberForwEncrypted = xml.Attribute("house_number").Value;
            if (xml.Attribute("city") != null)
                patient.CityForwEncrypted = xml.Attribute("city").Value;
            if (xml.Attribute("transcode") != null)
                patient.TransCodeForwEncrypted = xml.Attribute("transcode").Value;

            if (xml.Attribute("state_idx") != null)
                patient.StateForwSetter = int.Parse(xml.Attribute("state_idx").Value);
            if (xml.Attribute("county_idx") != null)
                patient.CountyForwSetter = int.Parse(xml.Attribute("county_idx").Value);

            if (xml.Attribute("country_idx") != null)
                patient.CountryForwSetter = int.Parse(xml.Attribute("country_idx").Value);
            if (xml.Attribute("commune_idx") != null)
                patient.CommuneForwSetter = int.Parse(xml.Attribute("commune_idx").Value);
        }

        /// <summary>
        /// Zaczytuje dane podstawowe
        /// </summary>
        private static void ReadBaseDataFromXml(PatientArchive patient, XElement xml)
        {
            // Overwrites base personal data from the PB element one optional attribute at a time.
            // Values already read from the columns stay when an attribute is absent.
            if (xml.Attribute("name") != null)
                patient.NameEncrypted = xml.Attribute("name").Value;
            if (xml.Attribute("surname") != null)
                patient.SurnameEncrypted = xml.Attribute("surname").Value;
            if (xml.Attribute("pesel") != null)
                patient.PeselEncrypted = xml.Attribute("pesel").Value;
            if (xml.Attribute("mother_name") != null)
                patient.MotherNameEncrypted = xml.Attribute("mother_name").Value;
            if (xml.Attribute("mother_surname") != null)
                patient.MotherSurnameEncrypted = xml.Attribute("mother_surname").Value;
            if (xml.Attribute("father_name") != null)
                patient.FatherNameEncrypted = xml.Attribute("father_name").Value;
            // sex_idx uses int.Parse; blood group, education level and marital status use
            // Int16.Parse; kids and ssn_type_idx use byte.Parse. For example, kids="256" throws
            // OverflowException.
            if (xml.Attribute("sex_idx") != null)
                patient.SexSetter = int.Parse(xml.Attribute("sex_idx").Value);
            if (xml.Attribute("birthdate") != null)
                patient.BirthDate = DateTime.Parse(xml.Attribute("birthdate").Value);
            if (xml.Attribute("deathdate") != null)
                patient.DeathDate = DateTime.Parse(xml.Attribute("deathdate").Value);

            if (xml.Attribute("birthplace") != null)
                patient.BirthPlaceEncrypted = xml.Attribute("birthplace").Value;
            if (xml.Attribute("file_id") != null)
                patient.FileIDEncrypted = xml.Attribute("file_id").Value;
            if (xml.Attribute("blood_grp_idx") != null)
                patient.PatientBloodGroupSetter = Int16.Parse(xml.Attribute("blood_grp_idx").Value);

            if (xml.Attribute("assurance_number") != null)
                patient.AssuranceNumberEncrypted = xml.Attribute("assurance_number").Value;

            if (xml.Attribute("ekd") != null)
                patient.EkdEncrypted = xml.Attribute("ekd").Value;

            if (xml.Attribute("education_level_idx") != null)
                patient.EducationLevelSetter = Int16.Parse(xml.Attribute("education_level_idx").Value);
            if (xml.Attribute("marital_status") != null)
                patient.MaritalStatusSetter = Int16.Parse(xml.Attribute("marital_status").Value);

            // careridx uses Convert.ToInt32, which for a non-null string accepts the same digits
            // as int.Parse.
            if (xml.Attribute("careridx") != null)
                patient.CarerIDX = Convert.ToInt32(xml.Attribute("careridx").Value);

            if (xml.Attribute("kids") != null)
                patient.ChildrenCount = byte.Parse(xml.Attribute("kids").Value);

            if (xml.Attribute("ssn_type_idx") != null)
                patient.SsnTypeSetter = byte.Parse(xml.Attribute("ssn_type_idx").Value);

            if (xml.Attribute("nip") != null)
                patient.NipEncrypted = xml.Attribute("nip").Value;
            if (xml.Attribute("phone") != null)
                patient.PhoneEncrypted = xml.Attribute("phone").Value;
            if (xml.Attribute("cell_phone") != null)
                patient.CellPhoneEncrypted = xml.Attribute("cell_phone").Value;
            if (xml.Attribute("email") != null)
                patient.EmailEncrypted = xml.Attribute("email").Value;
            if (xml.Attribute("livecond") != null)
                patient.ConditionalLifeEncrypted = xml.Attribute("livecond").Value;
            if (xml.Attribute("family_note") != null)
                patient.FamilyNoteEncrypted = xml.Attribute("family_note").Value;
            // XML names differ from property names here: isdrinking and drinking_note feed the
            // alcohol pair, isnarco and narco_note feed the drugs pair, and isdrug and drug_note
            // feed the meds pair.
            if (xml.Attribute("isdrinking") != null)
                patient.HabitAlhocolEnabled = GetBoolValue(xml.Attribute("isdrinking").Value);
            if (xml.Attribute("drinking_note") != null)
                patient.HabitAlcoholEncrypted = xml.Attribute("drinking_note").Value;
            if (xml.Attribute("issmoker") != null)
                patient.HabitSmokingEnabled = GetBoolValue(xml.Attribute("issmoker").Value);
            if (xml.Attribute("smoke_note") != null)
                patient.HabitSmokingEncrypted = xml.Attribute("smoke_note").Value;
            if (xml.Attribute("smoke_per_day") != null)
                patient.HabitSmokingDaily = Int16.Parse(xml.Attribute("smoke_per_day").Value);

            if (xml.Attribute("smoking_time") != null)
                patient.HabitSmokingYears = Int16.Parse(xml.Attribute("smoking_time").Value);

            if (xml.Attribute("isnarco") != null)
                patient.HabitDrugsEnabled = GetBoolValue(xml.Attribute("isnarco").Value);
            if (xml.Attribute("isdrug") != null)
                patient.HabitMedsEnabled = GetBoolValue(xml.Attribute("isdrug").Value);
            if (xml.Attribute("other_note") != null)
                patient.HabitOtherEncrypted = xml.Attribute("other_note").Value;
            if (xml.Attribute("drug_note") != null)
                patient.HabitMedsEncrypted = xml.Attribute("drug_note").Value;
            if (xml.Attribute("not_smoking_from") != null)
                patient.NotSmokingFrom = Int32.Parse(xml.Attribute("not_smoking_from").Value);
            if (xml.Attribute("narco_note") != null)
                patient.HabitDrugsEncrypted = xml.Attribute("narco_note").Value;

            if (xml.Attribute("notes") != null)
               patient.AdditionalInformationsEncrypted = xml.Attribute("notes").Value;

            // auth_dead and auth_doc go straight to GetBoolValue, so an empty attribute value
            // throws FormatException. auth_inf below is guarded, and an empty value leaves AuthInf
            // unchanged.
            if (xml.Attribute("auth_dead") != null)
               patient.AuthDead = GetBoolValue(xml.Attribute("auth_dead").Value);
            if (xml.Attribute("auth_dead_address") != null)
               patient.AuthDeadAddressEncrypted = xml.Attribute("auth_dead_address").Value;
            if (xml.Attribute("auth_dead_name") != null)
               patient.AuthDeadNameEncrypted = xml.Attribute("auth_dead_name").Value;
            if (xml.Attribute("auth_dead_pesel") != null)
               patient.AuthDeadPeselEncrypted = xml.Attribute("auth_dead_pesel").Value;
            if (xml.Attribute("auth_dead_surname") != null)
               patient.AuthDeadSurnameEncrypted = xml.Attribute("auth_dead_surname").Value;

            if (xml.Attribute("auth_doc") != null)
               patient.AuthDoc = GetBoolValue(xml.Attribute("auth_doc").Value);
            if (xml.Attribute("auth_doc_address") != null)
               patient.AuthDocAddressEncrypted = xml.Attribute("auth_doc_address").Value;
            if (xml.Attribute("auth_doc_name") != null)
               patient.AuthDocNameEncrypted = xml.Attribute("auth_doc_name").Value;
            if (xml.Attribute("auth_doc_pesel") != null)
               patient.AuthDocPeselEncrypted = xml.Attribute("auth_doc_pesel").Value;
            if (xml.Attribute("auth_doc_surname") != null)
               patient.AuthDocSurnameEncrypted = xml.Attribute("auth_doc_surname").Value;

            if (xml.Attribute("auth_inf") != null)
                if (!string.IsNullOrEmpty(xml.Attribute("auth_inf").Value))
                    patient.AuthInf = GetBoolValue(xml.Attribute("auth_inf").Value);
            if (xml.Attribute("auth_inf_address") != null)
                patient.AuthInfAddressEncrypted = xml.Attribute("auth_inf_address").Value;
            if (xml.Attribute("auth_inf_name") != null)
                patient.AuthInfNameEncrypted = xml.Attribute("auth_inf_name").Value;
            if (xml.Attribute("auth_inf_pesel") != null)
                patient.AuthInfPeselEncrypted = xml.Attribute("auth_inf_pesel").Value;
            if (xml.Attribute("auth_inf_surname") != null)
                patient.AuthInfSurnameEncrypted = xml.Attribute("auth_inf_surname").Value;
            // one_address is the last attribute read in PB, but it still takes effect before the
            // address sections, because ReadDataFromXml processes PB first.
            if (xml.Attribute("one_address") != null)
                patient.OneAddress = GetBoolValue(xml.Attribute("one_address").Value);
        }

        /// <summary>
        /// Creates a patient_archive, adds it to the given context, copies the patient's current
        /// data into it and returns it. SaveChanges is not called here, so the row is written when
        /// the caller's context saves. The archive is added before it is filled, so the context
        /// tracks it from the start.
        /// </summary>
        internal static patient_archive SavePatientArchive(patients patient, gabonetEntities entity)
        {
            var patientArchive = getNewPatientArchive();
            entity.AddTopatient_archive(patientArchive);

            // For a patient that is not in the Added state, the related references are loaded on
            // demand, because the copy below reads the addresses, education level, marital status,
            // blood group, rights and SSN type through them. An Added patient is skipped, since it
            // has no stored row to load from.
            if (patient.EntityState != System.Data.EntityState.Added)
            {
 
                if (!patient.AddressReference.IsLoaded)
                    patient.AddressReference.Load();

                if (!patient.Address1Reference.IsLoaded)
                    patient.Address1Reference.Load();

                if (!patient.education_levelReference.IsLoaded)
                    patient.education_levelReference.Load();

                if (!patient.marital_statusReference.IsLoaded)
                    patient.marital_statusReference.Load();

                if (!patient.patient_blood_grpReference.IsLoaded)
                    patient.patient_blood_grpReference.Load();

                if (!patient.rightsReference.IsLoaded)
                    patient.rightsReference.Load();

                if (!patient.ssn_typeReference.IsLoaded)
                    patient.ssn_typeReference.Load();
            }
           
            // The archive gets two new Address entities instead of sharing the patient's, so later
            // edits to the patient's addresses do not change the snapshot. patient.Address and
            // patient.Address1 must be non-null, or the copy below throws NullReferenceException.
            patientArchive.Address = AddressManager.GetNewAddress();
            patientArchive.Address1 = AddressManager.GetNewAddress();

            patientArchive.one_address = patient.one_address;
            patientArchive.Address.city = patient.Address.city;
            patientArchive.Address.commmune = patient.Address.commmune;
            patientArchive.Address.counties = patient.Address.counties;
            patientArchive.Address.flat_number = patient.Address.flat_number;
            patientArchive.Address.house_number = patient.Address.house_number;
            patientArchive.Address.note = patient.Address.note;
            patientArchive.Address.states = patient.Address.states;
            patientArchive.Address.street = patient.Address.street;
            patientArchive.Address.transcode = patient.Address.transcode;

            patientArchive.Address1.city = patient.Address1.city;
            patientArchive.Address1.commmune = patient.Address1.commmune;
            patientArchive.Address1.counties = patient.Address1.counties;
            patientArchive.Address1.flat_number = patient.Address1.flat_number;
            patientArchive.Address1.house_number = patient.Address1.house_number;
            patientArchive.Address1.note = patient.Address1.note;
            patientArchive.Address1.states = patient.Address1.states;
            patientArchive.Address1.street = patient.Address1.street;
            patientArchive.Address1.transcode = patient.Address1.transcode;

            patientArchive.assurance_number = patient.assurance_number;
            patientArchive.auth_dead = patient.auth_dead;
            patientArchive.auth_dead_address = patient.auth_dead_address;
            patientArchive.auth_dead_name = patient.auth_dead_name;
            patientArchive.auth_dead_pesel = patient.auth_dead_pesel;
            patientArchive.auth_dead_surname = patient.auth_dead_surname;
            patientArchive.auth_doc = patient.auth_doc;
            patientArchive.auth_doc_address = patient.auth_doc_address;
            patientArchive.auth_doc_name = patient.auth_doc_name;
            patientArchive.auth_doc_pesel = patient.auth_doc_pesel;
            patientArchive.auth_doc_surname = patient.auth_doc_surname;
            patientArchive.auth_inf = patient.auth_inf;
            patientArchive.auth_inf_address = patient.auth_inf_address;
            patientArchive.auth_inf_name = patient.auth_inf_name;
            patientArchive.auth_inf_pesel = patient.auth_inf_pesel;
            patientArchive.auth_inf_surname = patient.auth_inf_surname;
            patientArchive.birthdate = patient.birthdate;
            patientArchive.birthplace = patient.birthplace;
            patientArchive.cell_phone = patient.cell_phone;
            patientArchive.deathdate = patient.deathdate;
            patientArchive.drinking_note = patient.drinking_note;
            patientArchive.drug_note = patient.drug_note;
            // education_level, marital_status, patient_blood_grp, rights, ssn_type and sexes are
            // assigned from the patient as they are. The first five are among the references
            // loaded above.
            patientArchive.education_level = patient.education_level;
            patientArchive.ekd = patient.ekd;
            patientArchive.email = patient.email;
            patientArchive.family_note = patient.family_note;
            patientArchive.father_name = patient.father_name;
            patientArchive.file_id = patient.file_id;
            patientArchive.is_active = patient.is_active;
            patientArchive.isdrinking = patient.isdrinking;
            patientArchive.isdrug = patient.isdrug;
            patientArchive.isnarco = patient.isnarco;
            patientArchive.issmoker = patient.issmoker;
            patientArchive.kids = patient.kids;
            patientArchive.livecond = patient.livecond;
            patientArchive.marital_status = patient.marital_status;
            patientArchive.mother_name = patient.mother_name;
            patientArchive.mother_surname = patient.mother_surname;
            patientArchive.name = patient.name;
            patientArchive.narco_note = patient.narco_note;
            patientArchive.nip = patient.nip;
            patientArchive.not_smoking_from = patient.not_smoking_from;
            patientArchive.notes = patient.notes;
            patientArchive.other_note = patient.other_note;
            patientArchive.patient_blood_grp = patient.patient_blood_grp;
            patientArchive.pesel = patient.pesel;
            patientArchive.phone = patient.phone;
            patientArchive.rights = patient.rights;
            patientArchive.smoke_note = patient.smoke_note;
            patientArchive.smoke_per_day = patient.smoke_per_day;
            patientArchive.smoking_time = patient.smoking_time;
            patientArchive.ssn = patient.ssn;
            patientArchive.ssn_type = patient.ssn_type;
            patientArchive.surname = patient.surname;
            patientArchive.sexes = patient.sexes;
            patientArchive.work_addres = patient.work_addres;
            patientArchive.work_nip = patient.work_nip;
            patientArchive.workplace = patient.workplace;
            // archive_date is taken from the local clock when the copy is made, not when the
            // context saves.
            patientArchive.archive_date = DateTime.Now;
            // Sets the archive's patients reference to the source entity, linking the snapshot to
            // that patient in the same context.
            patientArchive.patients = patient;
            patientArchive.assurance_number = patient.assurance_number;

            return patientArchive;
        }

        /// <summary>
        /// Overload for callers that have only the ID. It loads the patient through
        /// PatientsManager.GetPatientById in the same context, so the patient and the new archive
        /// share one context, then delegates to the entity overload.
        /// </summary>
        internal static patient_archive SavePatientArchive(int patientID, gabonetEntities entity)
        {
            var patient = PatientsManager.GetPatientById(patientID, entity);
            return SavePatientArchive(patient, entity);
        }

        private static patient_archive getNewPatientArchive()
        {
            // Creates the entity through its generated factory with fixed arguments.
            // SavePatientArchive then overwrites the fields it copies, including archive_date.
            return patient_archive.Createpatient_archive(-1, string.Empty, string.Empty, false, true, true, string.Empty, string.Empty, DateTime.Now);
        }
    }
}
