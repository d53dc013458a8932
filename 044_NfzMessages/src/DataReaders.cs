/*
 * Turns the multi-result-set output of SQL Server stored procedures into in-memory objects for
 * declarations, patients, settlements, dictionaries and waiting queues. Only GetDeclarationsData
 * and GetAllProductUnits run a procedure themselves. Every other method takes a SqlDataReader
 * already on its first result set, reads its sets in a fixed order and stays on its last set, so
 * the caller must call NextResult before the next reader. Composite readers chain smaller ones,
 * and many text columns pass through NfzContextManager.Decrypt. Some methods log and return null,
 * some log and rethrow, and some let exceptions through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneLin.Data;
using NfzMessages.Declarations;
using System.Data.SqlClient;
using NfzMessages.Contracts;
using NfzMessages.Settlements;
using GabinetObjects.Dictionaries;
using GabinetObjects;
using System.Xml.Linq;
using NfzMessages.Patients;
using NfzMessages.Commons;
using NfzMessages.Queues;
using System.Data;
using NfzMessages.Messages;
using NfzMessages.Jgp;
using System.Linq.Expressions;

namespace NfzMessages
{
    /// <summary>
    /// Holds only static methods. Its one static field is the product-unit cache.
    /// </summary>
    public class DataReaders
    {
        /// <summary>
        /// Process-wide cache, filled on the first successful call of GetAllProductUnits. While it
        /// stays null, each call of that method queries the database again. Units read through
        /// GetSettlementDictionaries do not populate it, because GetProductUnitsDict never writes
        /// here.
        /// </summary>
        private static List<NfzProductUnit> _unitsList;

        /// <summary>
        /// Runs usp_getDataToDecl and reads its sets in this order: staff, cell short names,
        /// declarations, the five sets consumed by GetDeclarationsHistory, then the seven sets
        /// consumed by ReadNfzGetNfzPatient. Objects are linked only after all sets are read. Any
        /// exception, including a missing dictionary key while linking, is logged and makes the
        /// method return null, so callers check for null rather than catch.
        /// </summary>
        public static NfzDeclarationsData GetDeclarationsData(int instituteID, NfzDeclarationBase.NfzDeclarationType? declType, int year, int month, NfzContractInDB contract, int? patientID)
        {
            try
            {
                NfzDeclarationsData result = new NfzDeclarationsData();

                // The connection and command are disposed when this block ends, after the reader
                // inside has been fully consumed and disposed.
                using (SqlConnection connection = NfzContextManager.GetConnection())
                using (SqlCommand command = new SqlCommand("usp_getDataToDecl", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    if (year > 0 && month > 0)
                    {
                        // When year and month are both positive, the date is day 2 of the month
                        // minus one millisecond, which is 23:59:59.999 on day 1 of that month.
                        // Otherwise null is passed for date. A month outside 1..12 makes the
                        // DateTime constructor throw, and the outer catch turns that into a null
                        // result.
                        command.Parameters.AddWithValue("date", new DateTime(year, month, 2).AddMilliseconds(-1D));
                    }
                    else
                    {
                        command.Parameters.AddWithValue("date", null);
                    }

                    command.Parameters.AddWithValue("instituteID", instituteID);

                    if (declType == null)
                    {
                        command.Parameters.AddWithValue("declType", null);
                    }
                    else
                    {
                        // The enum goes to the procedure as its underlying integer, not as its
                        // name.
                        command.Parameters.AddWithValue("declType", (int)declType);
                    }
                    // A lifted comparison with a null patientID yields false, so the parameter is
                    // added only for a non-null value of zero or more. In every other case the
                    // procedure gets no patientID parameter at all, whereas date and declType are
                    // always sent.
                    if (patientID >= 0 && patientID.HasValue)
                    {
                        command.Parameters.AddWithValue("patientID", patientID);
                    }

                    // The sets are consumed strictly in order. Each NextResult below must match
                    // the procedure's output order, or later column lookups hit the wrong set.
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        //staff
                        result.Staff = new Dictionary<int, NfzStaffBase>();
                        // Declarations groups ordinary declarations by staff ID. DeclarationsSpec
                        // collects diabetic and HIV declarations, which are not tied to a staff
                        // entry.
                        result.Declarations = new Dictionary<int, List<NfzDeclarationData>>();
                        result.DeclarationsSpec = new List<NfzDeclarationData>();
                        while (reader.Read())
                        {
                            NfzStaffBase staff = new NfzStaffBase();
                            staff.StaffId = reader.GetInt32Value("STAFFID");
                            staff.Pesel = NfzContextManager.Decrypt(reader.GetStringValue("STAFFPESEL"));
                            staff.Worknumber = NfzContextManager.Decrypt(reader.GetStringValue("STAFFWORKNUMBER"));
                            staff.ProfGroupValidationMethod = reader.GetStringValue("STAFFPROFVALGROUP");
                            staff.StaffProfGroup = reader.GetStringValue("STAFFPROFGROUP");
                            staff.Name = NfzContextManager.Decrypt(reader.GetStringValue("NAME"));
                            staff.Surname = NfzContextManager.Decrypt(reader.GetStringValue("SURNAME"));

                            // Every staff row gets an empty list under its StaffId, so staff
                            // without declarations still appear in Declarations. A repeated
                            // STAFFID makes Add throw, and the method then returns null.
                            result.Declarations.Add(staff.StaffId, new List<NfzDeclarationData>());
                            result.Staff.Add(staff.StaffId, staff);

                        }

                        // The second set maps cell IDs to decrypted short names.
                        reader.NextResult();

                        // Used only as a fallback label for declarations whose NfzCell cannot be
                        // resolved from the contract.
                        Dictionary<int, string> cells = new Dictionary<int, string>();

                        while (reader.Read())
                        {
                            cells.Add(reader.GetInt32Value("ID"), NfzContextManager.Decrypt(reader.GetStringValue("SHORTNAME")));
                        }

                        reader.NextResult();

                        // The third set holds one row per declaration.
                        while (reader.Read())
                        {
                            NfzDeclarationData decl = new NfzDeclarationData();

                            decl.Id = reader.GetInt32Value("ID");
                            decl.PatientId = reader.GetInt32Value("PATIENTID");
                            decl.Date = reader.GetDateTimeValue("DECLBEGIN");
                            decl.Date = reader.GetDateTimeValue("DECLBEGIN");
                            decl.DateEnd = reader.GetDateTimeValue("DECLEND");

                            decl.NO = reader.GetInt32Value("DECLNO");
                            decl.OutOfUse = reader.GetBoolValue("DECLOUTOFUSE");
                            // The row's own type comes from DECCODE through
                            // NfzDeclarationBase.GetType. That type, not the declType argument,
                            // decides which list the row joins below.
                            decl.DeclarationType = NfzDeclarationBase.GetType(reader.GetStringValue("DECCODE"));
                            
                            decl.CellId = reader.GetInt32Value("CELLID");
                            decl.IsFluor = reader.GetBoolValue("DISFLUOR");
                            decl.SchoolKind = reader.GetStringValue("SCKINDCODE");

                            // SchoolRegon is read only when the caller asked for school
                            // declarations. With any other declType, including null, it stays
                            // unset even on rows whose own type is School.
                            if (declType == NfzDeclarationBase.NfzDeclarationType.School)
                            {
                                decl.SchoolRegon = NfzContextManager.Decrypt(reader.GetStringValue("SCREGON"));
                            }

                            decl.SchoolType = reader.GetStringValue("SCTYPECODE");

                            decl.ChargeCategory = new NfzDeclarationChargeCategory() { Code = reader.GetStringValue("DCCODE") };

                            // STAFFIDX may be null. That works only for diabetic and HIV rows,
                            // because the else branch below reads StaffID.Value.
                            decl.StaffID = reader.GetNullableInt32Value("STAFFIDX");

                            // Diabetic and HIV declarations go to DeclarationsSpec without a Staff
                            // reference. Every other row needs a StaffID taken from the staff set.
                            // A null StaffID throws InvalidOperationException and an unknown one
                            // throws KeyNotFoundException; both end in a null result.
                            if (decl.DeclarationType == NfzDeclarationBase.NfzDeclarationType.Diabetic || decl.DeclarationType == NfzDeclarationBase.NfzDeclarationType.Hiv)
                            {
                                result.DeclarationsSpec.Add(decl);
                            }
                            else
                            {
                                result.Declarations[decl.StaffID.Value].Add(decl);
                                decl.Staff = result.Staff[decl.StaffID.Value];
                            }
                        }

                        reader.NextResult();

                        // GetDeclarationsHistory reads five sets and stops on the last one, so a
                        // NextResult is needed before the patient sets.
                        Dictionary<int, NfzDeclarationHistory> history = DataReaders.GetDeclarationsHistory(reader);

                        reader.NextResult();

                        // Carers present in the same patient set are already linked inside
                        // ReadNfzGetNfzPatient.
                        Dictionary<int, NfzPatient> patients = DataReaders.ReadNfzGetNfzPatient(reader);

                        // Linking waits until every set is read, because declarations arrive
                        // before the patients and history they point to. Each PatientId must be in
                        // the patient map, or the indexer throws and the method returns null.
                        foreach (var declsarInStaff in result.Declarations.Values)
                        {
                            declsarInStaff.ForEach(d =>
                            {
                                d.Patient = patients[d.PatientId];

                                // A declaration with no history rows gets an empty history
                                // carrying its own ID. As a result, History and History.Items are
                                // non-null for every declaration returned.
                                d.History = history.ContainsKey(d.Id) ? history[d.Id] : new NfzDeclarationHistory() { DeclarationId = d.Id, Items = new List<NfzDeclarationHistoryItem>() };

                                // Without a contract, NfzCell is null for every declaration. With
                                // a contract, the cell is looked up for day 1 of the requested
                                // month. A contract combined with a non-positive year or month
                                // therefore throws from the DateTime constructor.
                                d.NfzCell = contract == null ? null : contract.GetNfzCell(d.CellId, new DateTime(year, month, 1));

                                // The carer of an infant must also be in the patient map. A
                                // CarerId of zero or less, such as the -1 passed as the default to
                                // GetInt16WithDefaultValue, skips the lookup.
                                if (d.Patient.IsInfant && d.Patient.CarerId > 0)
                                {
                                    d.Patient.Carer = patients[d.Patient.CarerId];
                                }

                                // The short name from the second set is used only when no contract
                                // cell was found. In that case the CellId must exist in that set,
                                // or the lookup throws.
                                if(d.NfzCell == null)
                                {
                                    d.CellShortName = cells[d.CellId];
                                }
                            });
                        }

                        // Special declarations get the same patient, history, cell and carer
                        // linking as staff-bound ones, but no Staff is assigned.
                        result.DeclarationsSpec.ForEach(d =>
                        {
                            d.Patient = patients[d.PatientId];
                            d.History = history.ContainsKey(d.Id) ? history[d.Id] : new NfzDeclarationHistory() { DeclarationId = d.Id, Items = new List<NfzDeclarationHistoryItem>() };
                            d.NfzCell = contract == null ? null : contract.GetNfzCell(d.CellId, new DateTime(year, month, 1));

                            if (d.NfzCell == null)
                            {
                                d.CellShortName = cells[d.CellId];
                            }

                            if (d.Patient.IsInfant && d.Patient.CarerId > 0)
                            {
                                d.Patient.Carer = patients[d.Patient.CarerId];
                            }
                        });
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // Every failure reaches the caller as a null result, not as an exception.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads one set into a list in row order; an empty set gives an empty list. The method has
        /// no handler, so errors from the reader calls reach the caller.
        /// </summary>
        public static List<NfzVisitCodeStat> ReadNfzVisitCodeStats(SqlDataReader reader)
        {
            List<NfzVisitCodeStat> result = new List<NfzVisitCodeStat>();

            while (reader.Read())
            {
                NfzVisitCodeStat stat = new NfzVisitCodeStat();

                stat.Code = reader.GetStringValue("CODE");
                stat.ID = reader.GetInt32Value("ID");
                stat.Name = reader.GetStringValue("NAME");
                stat.Type = NfzVisitCodeStat.GetType(reader.GetStringValue("TYPE"));

                result.Add(stat);
            }

            return result;
        }

        /// <summary>
        /// Reads seven consecutive sets: patients, ID numbers, entitlements, entitlement documents,
        /// additional entitlements, declaration summaries and referrals. Later rows attach through
        /// PATIENTID, or through the entitlement ID for documents. They are skipped when their
        /// owner was not read earlier. Unlike most readers here, this method logs and rethrows, so
        /// failures propagate to the caller.
        /// </summary>
        public static Dictionary<int, NfzPatient> ReadNfzGetNfzPatient(SqlDataReader reader)
        {
            try
            {
                Dictionary<int, NfzPatient> result = new Dictionary<int, NfzPatient>();

                while (reader.Read())
                {
                    // The decrypted PATIENTNAME is split on spaces, with empty entries dropped. "A
                    // B C" gives PatientName "A" and PatientName2 "B", and "C" is not kept. An
                    // empty value gives two empty strings.
                    string[] patientName = NfzContextManager.Decrypt(reader.GetStringValue("PATIENTNAME")).Split(" ".ToArray(), StringSplitOptions.RemoveEmptyEntries);

                    NfzPatient patient = new NfzPatient();
                    patient.Id = reader.GetInt32Value("PATIENTID");
                    patient.PatientName = patientName.Length == 0 ? string.Empty : patientName[0];
                    patient.PatientName2 = patientName.Length > 1 ? patientName[1] : string.Empty;
                    patient.Surname = NfzContextManager.Decrypt(reader.GetStringValue("PATIENTSURNAME"));
                    patient.Pesel = NfzContextManager.Decrypt(reader.GetStringValue("PATIENTPESEL"));
                    patient.BirthDate = reader.GetNullableDateTimeValue("PATIENTBIRTHDATE");
                    patient.SexId = reader.GetInt32WithDefaultValue("SEXID", 1);
                    patient.SexCode = reader.GetStringValue("SEXCODE");
                    patient.SsnTypeId = reader.GetNullableInt32Value("SSNTYPEID");
                    patient.SsnTypeCode = reader.GetStringValue("SSNTYPECODE");
                    patient.IsRefugee = reader.GetBoolWithDefaultValue("ISREFUGEE", false);
                    patient.PayerNip = NfzContextManager.Decrypt(reader.GetStringValue("PAYERNIP"));
                    patient.CountryIssuingDocumentCode = reader.GetStringValue("COUNTRYISSUINGDOCUMENTCODE");
                    // Address takes the plain columns and AddressPl the same fields from the
                    // FORW-suffixed columns. Both objects are created for every patient, even when
                    // all their columns are empty.
                    patient.Address = new NfzMessages.NfzAddress();

                    patient.Address.City = NfzContextManager.Decrypt(reader.GetStringValue("CITY"));
                    patient.Address.CountryCode = reader.GetStringValue("COUNTRYCODE");
                    patient.Address.ZipCode = NfzContextManager.Decrypt(reader.GetStringValue("TRANSCODE"));
                    patient.Address.Street = NfzContextManager.Decrypt(reader.GetStringValue("STREET"));
                    patient.Address.HouseNumber = NfzContextManager.Decrypt(reader.GetStringValue("HOUSENUMBER"));
                    patient.Address.FlatNumber = NfzContextManager.Decrypt(reader.GetStringValue("FLATNUMBER"));
                    patient.Address.Teryt = reader.GetStringValue("COMMUNECODE");

                    patient.AddressPl = new NfzMessages.NfzAddress();

                    patient.AddressPl.City = NfzContextManager.Decrypt(reader.GetStringValue("CITYFORW"));
                    patient.AddressPl.CountryCode = reader.GetStringValue("COUNTRYCODEFORW");
                    patient.AddressPl.ZipCode = NfzContextManager.Decrypt(reader.GetStringValue("TRANSCODEFORW"));
                    patient.AddressPl.Street = NfzContextManager.Decrypt(reader.GetStringValue("STREETFORW"));
                    patient.AddressPl.HouseNumber = NfzContextManager.Decrypt(reader.GetStringValue("HOUSENUMBERFORW"));
                    patient.AddressPl.FlatNumber = NfzContextManager.Decrypt(reader.GetStringValue("FLATNUMBERFORW"));
                    patient.AddressPl.Teryt = reader.GetStringValue("COMMUNECODEFORW");

                    // All child collections start empty here, so the later sets can add to them
                    // directly, and patients without child rows still expose empty lists.
                    patient.Declarations = new List<NfzDeclaration>();
                    patient.Referrals = new List<NfzReferral>();
                    patient.CarerId = reader.GetInt16WithDefaultValue("PATIENTCARERID", -1);
                    patient.IsInfant = reader.GetBoolValue("PATIENTISINFANT");
                                        
                    patient.SsnsList = new Dictionary<string, NfzPatient.PatientIDNumber>();
                   
                    patient.AdditionalEntitlements = new List<NfzPatientAdditionalEntitlement>();
                    patient.Entitlements = new List<NfzPatientEntitlement>();

                    // A repeated PATIENTID in the first set makes Add throw, which is logged and
                    // rethrown.
                    result.Add(patient.Id, patient); 
                }

                reader.NextResult();

                // The second set holds ID numbers, keyed by SSNCODE inside each patient. A patient
                // can therefore hold one number per code; a second row with the same code for the
                // same patient throws ArgumentException.
                while (reader.Read())
                {
                    int patientID = reader.GetInt32Value("PATIENTID");
                    if (result.ContainsKey(patientID))
                    {
                        result[patientID].SsnsList.Add(reader.GetStringValue("SSNCODE"),
                            new NfzPatient.PatientIDNumber()
                            {
                                Value = NfzContextManager.Decrypt(reader.GetStringValue("VALUE")),
                                Code = reader.GetStringValue("SSNCODE"),
                                Id = reader.GetInt32Value("ID")
                            });
                    }
                }

                reader.NextResult();

                // allEntitlements indexes entitlements by ID so the document set can find them.
                // entitlments keeps, for each patient, the entitlement IDs in row order. The two
                // are joined only after the documents are read.
                Dictionary<int, NfzPatientEntitlement> allEntitlements = new Dictionary<int, NfzPatientEntitlement>();
                Dictionary<int, List<int>> entitlments = new Dictionary<int, List<int>>();

                while (reader.Read())
                {
                    int patientID = reader.GetInt32Value("PATIENTID");
                    if (result.ContainsKey(patientID))
                    {
                        NfzPatientEntitlement entitlement = new NfzPatientEntitlement();
                        entitlement.PatientId = patientID;
                        entitlement.ID = reader.GetInt32Value("ID");
                        entitlement.CountryCode = reader.GetStringValue("COUNTRYCODE");
                        entitlement.EntitlementCode = reader.GetStringValue("ENTITLEMENTTITLECODE");
                        entitlement.CommuneTeryt = reader.GetStringValue("TERYT");
                        entitlement.Issuer = NfzContextManager.Decrypt(reader.GetStringValue("ISSUINGAUTHORITY"));
                        entitlement.InstitutionCode = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTIONCODE"));
                        entitlement.InstitutionAcronim = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTIONACRONYM"));
                        entitlement.InstitutionCwu = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTIONCWU"));
                        entitlement.PayerCode = reader.GetStringValue("PAYERCODE");

                        // Three checks set PayerType in sequence, and each later match overwrites
                        // the earlier one. The effective precedence is institution code, then
                        // commune TERYT, then payer code. Example: a row with PAYERCODE and TERYT
                        // filled ends as Commune, and adding INSTITUTIONCODE makes it Institution.
                        // With none filled, PayerType keeps its default value.
                        if(!string.IsNullOrEmpty(entitlement.PayerCode))
                        {
                            entitlement.PayerType = NfzPatientEntitlement.EntitlementPayerType.NfzMinistry;
                        }

                        if (!string.IsNullOrEmpty(entitlement.CommuneTeryt))
                        {
                            entitlement.PayerType = NfzPatientEntitlement.EntitlementPayerType.Commune;
                        }

                        if (!string.IsNullOrEmpty(entitlement.InstitutionCode))
                        {
                            entitlement.PayerType = NfzPatientEntitlement.EntitlementPayerType.Institution;
                        }
                        // A null or empty COUNTRYCODE is stored as "PL", so every entitlement read
                        // here carries a non-empty country code.
                        if (string.IsNullOrEmpty(entitlement.CountryCode))
                        {
                            entitlement.CountryCode = "PL";
                        }

                        entitlement.ValidFrom = reader.GetNullableDateTimeValue("VALIDFROM");
                        entitlement.ValidTo = reader.GetNullableDateTimeValue("VALIDTO");
                        entitlement.Documents = new List<NfzPatientEntitlementDocument>();

                        // Entitlement IDs must be unique across the set; a repeated ID makes Add
                        // throw.
                        allEntitlements.Add(entitlement.ID, entitlement);

                        if (!entitlments.ContainsKey(entitlement.PatientId))
                        {
                            entitlments.Add(entitlement.PatientId, new List<int>());
                        }
                        entitlments[entitlement.PatientId].Add(entitlement.ID);
                    }
                }


                reader.NextResult();

                // Documents attach through ENTITLEMENTIDX, and only to entitlements kept above.
                // Rows for any other entitlement are skipped.
                while (reader.Read())
                {
                    int entitlementID = reader.GetInt32Value("ENTITLEMENTIDX");

                    if (allEntitlements.ContainsKey(entitlementID))
                    {
                        NfzPatientEntitlementDocument document = new NfzPatientEntitlementDocument();
                        document.ID = reader.GetInt32Value("DOCUMENT_ID");
                        document.Date = reader.GetNullableDateTimeValue("ISSUEDATE");
                        document.DateFrom = reader.GetNullableDateTimeValue("FROMDATE");
                        document.DateTo = reader.GetNullableDateTimeValue("TODATE");
                        document.DocumentName = NfzContextManager.Decrypt(reader.GetStringValue("NAME"));
                        document.DocumentNumber = NfzContextManager.Decrypt(reader.GetStringValue("NUMBER"));
                        document.Issuer = NfzContextManager.Decrypt(reader.GetStringValue("ISSUER"));
                        document.WorkNumber = NfzContextManager.Decrypt(reader.GetStringValue("WORKNUMBER"));
                        document.eFormCode = reader.GetStringValue("EFORMCODE");
                        document.DocumentCode = reader.GetStringValue("DOCUMENTCODE");

                        allEntitlements[entitlementID].Documents.Add(document);
                    }
                }

                // Entitlements are moved onto their patients after the documents are read. Each
                // patient's list keeps the entitlement set's row order, and each entry already
                // carries its documents.
                foreach (var dict in entitlments)
                {
                    foreach (var eID in dict.Value)
                    {
                        result[dict.Key].Entitlements.Add(allEntitlements[eID]);
                    }
                }

                reader.NextResult();

                // Additional entitlements, declaration summaries and referrals, read in that
                // order, attach only to patients already in the map.
                while (reader.Read())
                {
                    int patientID = reader.GetInt32Value("PATIENTID");
                    if (result.ContainsKey(patientID))
                    {
                        NfzPatientAdditionalEntitlement entitlement = new NfzPatientAdditionalEntitlement();
                        entitlement.Code = reader.GetStringValue("CODE");
                        entitlement.DocumentName = NfzContextManager.Decrypt(reader.GetStringValue("NAME"));
                        entitlement.DocumentNumber = NfzContextManager.Decrypt(reader.GetStringValue("NUMBER"));
                        result[patientID].AdditionalEntitlements.Add(entitlement);
                    }
                }

                reader.NextResult();

                while (reader.Read())
                {
                    int patientID = reader.GetInt32Value("PATIENTID");
                    if (result.ContainsKey(patientID))
                    {
                        NfzDeclaration declaration = new NfzDeclaration();
                        declaration.Type = reader.GetStringValue("DECLARATIONTYPE");
                        declaration.CellName = NfzContextManager.Decrypt(reader.GetStringValue("CELLNAME"));
                        declaration.ID = reader.GetInt32Value("ID");
                        declaration.StaffName = NfzContextManager.Decrypt(reader.GetStringValue("STAFFNAME"));
                        declaration.StaffSurname = NfzContextManager.Decrypt(reader.GetStringValue("STAFFSURNAME"));
                        declaration.StaffPrefix = NfzContextManager.Decrypt(reader.GetStringValue("STAFFPREFIX"));

                        result[patientID].Declarations.Add(declaration);
                    }
                }

                reader.NextResult();

                while (reader.Read())
                {
                    int patientID = reader.GetInt32Value("PATIENTID");
                    if (result.ContainsKey(patientID))
                    {
                        NfzReferral referral = new NfzReferral();
                        referral.ReferralId = reader.GetInt32Value("REFID");
                        referral.Type = NfzContextManager.Decrypt(reader.GetStringValue("REFTYPE"));
                        referral.ID = NfzContextManager.Decrypt(reader.GetStringValue("REFNUMBER"));
                        referral.InstId = reader.GetInt32Value("REFINSTID");
                        referral.Date = reader.GetDateTimeValue("REFDATE");
                        // REFINSTYPE decides the final Type, replacing the decrypted REFTYPE set
                        // above. A value of 1 gives "S" and InstituteIsMed true; any other value
                        // gives "I" and false.
                        referral.Type = reader.GetInt32Value("REFINSTYPE") == 1 ? "S" : "I";
                        referral.InstituteIsMed = reader.GetInt32Value("REFINSTYPE") == 1;
                        referral.InstituteRegon = NfzContextManager.Decrypt(reader.GetStringValue("REFINSREGON"));
                        referral.InstituteResCode1 = NfzContextManager.Decrypt(reader.GetStringValue("REFINSRES1"));
                        referral.OtherInstituteName = NfzContextManager.Decrypt(reader.GetStringValue("REFINSNAME"));
                        referral.OtherInstituteMedType = NfzContextManager.Decrypt(reader.GetStringValue("REFMEDTYPE"));
                        referral.ResCode7 = NfzContextManager.Decrypt(reader.GetStringValue("REFCELLRES7"));
                        referral.ResCode8 = reader.GetStringValue("REFCELLRESCODE8");
                        referral.StaffWorkGroupCode = reader.GetStringValue("REFSTAFFPROFFGROUP");
                        referral.StaffWorkNumber = NfzContextManager.Decrypt(reader.GetStringValue("REFSTAFFWORKNUMBER"));
                        referral.StaffPesel = NfzContextManager.Decrypt(reader.GetStringValue("REFSTAFFPESEL"));
                        referral.CellId = reader.GetInt32Value("CELLIDX");
                        referral.CellName = NfzContextManager.Decrypt(reader.GetStringValue("CELLNAME"));
                        referral.Icd10 = NfzContextManager.Decrypt(reader.GetStringValue("ICD10"));
                        // OtherStaffName is the surname, then the given name, joined by one space.
                        // When both decrypted values are empty it is a single space.
                        referral.OtherStaffName = string.Format("{0} {1}", NfzContextManager.Decrypt(reader.GetStringValue("OTHERSTAFFSURNAME")),
                            NfzContextManager.Decrypt(reader.GetStringValue("OTHERSTAFFNAME")));
                        result[patientID].Referrals.Add(referral);
                    }
                }

                // Carers are linked only after every patient exists, because a carer's row may
                // come after its dependant's. A CarerId that is zero, negative or absent from this
                // set leaves Carer unset. On a match, the patient holding the CarerId gets Carer
                // assigned and IsCarer set to true.
                foreach (var patient in result.Values)
                {
                    if (patient.CarerId > 0 && result.ContainsKey(patient.CarerId))
                    {
                        patient.Carer = result[patient.CarerId];
                        patient.IsCarer = true;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// Reads five sets in order: history items, confirmations, confirmation errors,
        /// verifications and verification errors. Each set attaches to objects from an earlier set
        /// through a local index, and rows with unknown parents are skipped. The method has no
        /// handler and does not call NextResult after its last set.
        /// </summary>
        public static Dictionary<int, NfzDeclarationHistory> GetDeclarationsHistory(SqlDataReader reader)
        {
            Dictionary<int, NfzDeclarationHistory> dictResult = new Dictionary<int,NfzDeclarationHistory>();
            // dictHelper indexes items by DECLMESSAGEID across all declarations. Each message ID
            // may appear once in the first set; a repeat makes Add throw.
            Dictionary<long, NfzDeclarationHistoryItem> dictHelper = new Dictionary<long, NfzDeclarationHistoryItem>();

            while (reader.Read())
            {
                int declarationId = reader.GetInt32Value("DECLARATIONID");
                
                if (!dictResult.ContainsKey(declarationId))
                {
                    dictResult.Add(declarationId, new NfzDeclarationHistory() { DeclarationId = declarationId, Items = new List<NfzDeclarationHistoryItem>() });
                }

                NfzDeclarationHistoryItem historyItem = new NfzDeclarationHistoryItem()
                {
                    CustomDeclsSetId = reader.GetInt32Value("CUSTOMMESSAGEID"),
                    DeclarationId = declarationId,
                    DeclarationMessageId = reader.GetInt64Value("DECLMESSAGEID"),
                    Month = reader.GetInt32Value("MONTH"),
                    Year = reader.GetInt32Value("YEAR"),
                    Version = reader.GetInt32Value("VERSION"),
                    Verifications = new List<NfzVerificationDeclaration>(),
                    Confirms = new List<NfzConfirmDeclaration> (),
                    GenDate = reader.GetDateTimeValue("GENDATE")
                };

                // An item is registered in both maps: dictHelper serves the confirmation and
                // verification sets, and dictResult is what gets returned.
                dictHelper.Add(historyItem.DeclarationMessageId, historyItem);
                dictResult[declarationId].Items.Add(historyItem);
            }

            reader.NextResult();

            // confirmDict lets the error set find its confirmation by CONFIRMID, so confirmation
            // IDs must be unique.
            Dictionary<long, NfzConfirmDeclaration> confirmDict = new Dictionary<long,NfzConfirmDeclaration>();

            while (reader.Read())
            {
                long declarationMessageId = reader.GetInt64Value("DECLARATIONMESSAGEID");

                if (dictHelper.ContainsKey(declarationMessageId))
                {
                    NfzConfirmDeclaration confirm = new NfzConfirmDeclaration()
                    {
                        DeclarationConfirmId = reader.GetInt64Value("CONFIRMID"),
                        MessageAdditionDate = reader.GetDateTimeValue("GENDATE"),
                        NfzGenDate = reader.GetDateTimeValue("NFZDATE")
                    };

                    confirmDict.Add(confirm.DeclarationConfirmId, confirm);
                    dictHelper[declarationMessageId].Confirms.Add(confirm);
                }
            }

            reader.NextResult();

            while (reader.Read())
            {
                long confirmId = reader.GetInt64Value("DECLCONFID");

                // Each confirmation holds a single Error. When several error rows share a
                // DECLCONFID, the last one read replaces the earlier ones.
                if(confirmDict.ContainsKey(confirmId))
                {
                    confirmDict[confirmId].Error = 
                        new NfzMessageError()
                        {
                             Code = NfzContextManager.Decrypt(reader.GetStringValue("ERCODE")),
                             Description = NfzContextManager.Decrypt(reader.GetStringValue("ERDESC")),
                             ID = reader.GetInt64Value("ERID"),
                             ProblemType = NfzMessageError.GetProblemType(NfzContextManager.Decrypt(reader.GetStringValue("ERRORWEIGHT")))
                        };
                }
            }

            // The braces after NextResult only scope verDict. Verifications and their errors are
            // read inside this block, and the method returns from within it.
            reader.NextResult();
            {
                Dictionary<long, NfzVerificationDeclaration> verDict = new Dictionary<long, NfzVerificationDeclaration>();

                while (reader.Read())
                {
                    long declarationMessageId = reader.GetInt64Value("DECLARATIONMESSAGEID");

                    if (dictHelper.ContainsKey(declarationMessageId))
                    {
                        // VERSTATUS is cast straight to the result enum, so an integer with no
                        // named member is kept as that raw value.
                        NfzVerificationDeclaration confirm = new NfzVerificationDeclaration()
                        {
                            VerificationId = reader.GetInt64Value("DECLVERID"),
                            RejectDate = reader.GetNullableDateTimeValue("REJECTDATE"),
                            RejectReason = NfzContextManager.Decrypt(reader.GetStringValue("REJECTREASON")),
                            VerificationResult = (NfzVerificationDeclaration.NfzDeclarationVerificationResult)reader.GetInt32Value("VERSTATUS"),
                            VerificationErrors = new List<NfzVerificationDeclarationError>(),
                            MessageAdditionDate = reader.GetDateTimeValue("GENDATE"),
                            NfzGenDate = reader.GetDateTimeValue("NFZDATE")
                        };

                        verDict.Add(confirm.VerificationId, confirm);
                        dictHelper[declarationMessageId].Verifications.Add(confirm);
                    }
                }

                reader.NextResult();

                while (reader.Read())
                {
                    long verId = reader.GetInt64Value("VERID");

                    if (verDict.ContainsKey(verId))
                    {
                        NfzVerificationDeclarationError error = new NfzVerificationDeclarationError()
                        {
                            ID = reader.GetInt64Value("ERRORID"),
                            AdditionalDescription = NfzContextManager.Decrypt(reader.GetStringValue("ADDDESC")),
                            Code = NfzContextManager.Decrypt(reader.GetStringValue("CODE")),
                            Description = NfzContextManager.Decrypt(reader.GetStringValue("DESCRIPTION")),
                            Weight = reader.GetStringValue("ERRORWEIGHT")
                        };

                        // Here ERRORWEIGHT is used as read, without decryption, both for Weight
                        // and for deriving ProblemType.
                        error.ProblemType = NfzMessageError.GetProblemType(error.Weight);

                        verDict[verId].VerificationErrors.Add(error);
                    }
                }

                return dictResult;
            }
        }

        /// <summary>
        /// Reads at most one row. The first row becomes the result, and any further rows stay
        /// unread. Null comes back both for an empty set and after a logged failure, so null alone
        /// does not tell which happened.
        /// </summary>
        public static NfzStaffBase ReadNfzGetNfzStaff(SqlDataReader reader)
        {
            try
            {
                if (reader.Read())
                {
                    NfzStaffBase staff = new NfzStaffBase();
                    staff.Name = NfzContextManager.Decrypt(reader.GetStringValue("NAME"));
                    staff.Surname = NfzContextManager.Decrypt(reader.GetStringValue("SURNAME"));
                    staff.Pesel = NfzContextManager.Decrypt(reader.GetStringValue("PESEL"));
                    staff.Worknumber = NfzContextManager.Decrypt(reader.GetStringValue("WORKNUMBER"));
                    staff.StaffPrefix = NfzContextManager.Decrypt(reader.GetStringValue("PREFIX"));
                    staff.ProfGroupValidationMethod = reader.GetStringValue("PROFGROUPVALIDATION");
                    staff.StaffProfGroup = reader.GetStringValue("PROFGROUP");
                    return staff;
                }
                return null;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Maps one set into a list in row order. Any exception is logged and gives null, and
        /// GetSettlementDictionaries stores that null as it is.
        /// </summary>
        public static List<AdmissionMode> GetAdmissionModes(SqlDataReader reader)
        {
            try
            {
                List<AdmissionMode> result = new List<AdmissionMode>();

                while (reader.Read())
                {
                    AdmissionMode admission = new AdmissionMode();
                    admission.ID = reader.GetInt32Value("ID");
                    admission.Name = reader.GetStringValue("NAME");
                    admission.Code = reader.GetStringValue("CODE");
                    admission.Type = reader.GetStringValue("TYPE");
                    admission.FromDate = reader.GetNullableDateTimeValue("FROMDATE");
                    admission.ToDate = reader.GetNullableDateTimeValue("TODATE");
                    admission.DictFromDate = reader.GetNullableDateTimeValue("DICTFROMDATE");
                    admission.DictToDate = reader.GetNullableDateTimeValue("TODATE");
                    admission.ReplacedByIDX = reader.GetNullableInt32Value("REPLACEDBY");
                    admission.RequiresReferral = reader.GetBoolValue("REFERRALREQUIRED");
                    result.Add(admission); 
                }

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads six consecutive sets: visit codes, admission modes, settlement types, product
        /// units, ICD-9 lists and ICD-10 lists. Each helper catches its own errors and returns
        /// null, so a failing set leaves that property null while the later sets are still read.
        /// The outer handler covers errors raised outside the helpers. The product units read here
        /// are not placed in the static cache.
        /// </summary>
        public static NfzSettlementDictionaries GetSettlementDictionaries(SqlDataReader reader)
        {
            try
            {
                NfzSettlementDictionaries result = new NfzSettlementDictionaries();

                result.VisitCodes = GetVisitCodes(reader);
                reader.NextResult();

                result.AdmissionModes = GetAdmissionModes(reader);
                reader.NextResult();
                
                result.SettlementTypes = GetSettlementTypes(reader);
                reader.NextResult();

                result.ProductUnits = GetProductUnitsDict(reader);
                reader.NextResult();

                result.Icd9ForJgp = GetIcd9ForJgp(reader);
                reader.NextResult();

                result.Icd10ForJgp = GetIcd10ForJgp(reader);

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds one cell per row. NFZID becomes Code through GetDecimalWithDefaultValue with 0 as
        /// the fallback argument, and most text columns are decrypted. Any failure is logged and
        /// gives null.
        /// </summary>
        public static List<NfzCell> ReadNfzCell(SqlDataReader reader)
        {
            try
            {
                List<NfzCell> result = new List<NfzCell>();

                while (reader.Read())
                {
                    NfzCell cell = new NfzCell();
                    cell.NfzCellId = reader.GetInt32Value("ID");
                    cell.CellId = reader.GetInt32Value("CELLID");
                    cell.Code = reader.GetDecimalWithDefaultValue("NFZID", 0M);
                    cell.Name = NfzContextManager.Decrypt(reader.GetStringValue("NAME"));
                    cell.InstituteCode = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTECODE"));
                    cell.NfzInstituteId = reader.GetInt32Value("NFZINSTITUTEIDX");
                    cell.City = NfzContextManager.Decrypt(reader.GetStringValue("CITY"));
                    cell.ResCode7 = NfzContextManager.Decrypt(reader.GetStringValue("RESCODE7"));
                    cell.ResCode8 = NfzContextManager.Decrypt(reader.GetStringValue("RESCODE8"));
                    cell.Street = NfzContextManager.Decrypt(reader.GetStringValue("STREET"));
                    cell.Teryt = NfzContextManager.Decrypt(reader.GetStringValue("TERYT"));
                    cell.ZipCode = NfzContextManager.Decrypt(reader.GetStringValue("ZIPCODE"));
                    cell.InputId = reader.GetInt32Value("INPUTIDX");

                    result.Add(cell);
                }

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds one settlement type per row, including its integer VALUE. An empty set gives an
        /// empty list, and any error gives null.
        /// </summary>
        public static List<NfzSettlementType> GetSettlementTypes(SqlDataReader reader)
        {
            try
            {
                List<NfzSettlementType> result = new List<NfzSettlementType>();

                while (reader.Read())
                {
                    NfzSettlementType type = new NfzSettlementType();

                    type.Code = reader.GetStringValue("CODE");
                    type.ID = reader.GetInt32Value("ID");
                    type.Name = reader.GetStringValue("NAME");
                    type.Value = reader.GetInt32Value("VALUE");

                    result.Add(type);
                }

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Shared by GetSettlementDictionaries and GetAllProductUnits. On error it logs and returns
        /// null, which leaves the static cache empty when called through GetAllProductUnits.
        /// </summary>
        public static List<NfzProductUnit> GetProductUnitsDict(SqlDataReader reader)
        {
            try
            {
                List<NfzProductUnit> result = new List<NfzProductUnit>();

                while (reader.Read())
                {
                    NfzProductUnit jm = new NfzProductUnit();
                    jm.Code = reader.GetStringValue("CODE");
                    jm.Id = reader.GetInt32Value("ID");
                    jm.Name = reader.GetStringValue("NAME");
                    jm.TypeSetter = reader.GetStringValue("TYPE");
                    jm.Info = reader.GetStringValue("INFO");
                    jm.Weight = reader.GetNullableDecimalValue("WEIGHT");
                    jm.DateFrom = reader.GetNullableDateTimeValue("DATEFROM");
                    jm.DateTo = reader.GetNullableDateTimeValue("DATETO");
                    jm.RequireIcd10List = reader.GetBoolValue("REQICDLIST");
                    result.Add(jm);
                }
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Groups ICD-9 rows by LISTCODE, keeping row order within each list; a list is created on
        /// the first row of its code. Example: rows (L1, A), (L2, B), (L1, C) give L1 → [A, C] and
        /// L2 → [B]. A null LISTCODE makes the dictionary key check throw, which is logged and
        /// gives null.
        /// </summary>
        public static Dictionary<string, List<NfzIcd9Jgp>> GetIcd9ForJgp(SqlDataReader reader)
        {
            try
            {
                Dictionary<string, List<NfzIcd9Jgp>> result = new Dictionary<string, List<NfzIcd9Jgp>>();

                while (reader.Read())
                {
                    NfzIcd9Jgp icd = new NfzIcd9Jgp();
                    icd.ListCode = reader.GetStringValue("LISTCODE");

                    if(!result.ContainsKey(icd.ListCode))
                    {
                        result.Add(icd.ListCode, new List<NfzIcd9Jgp>());
                    }

                    icd.ID = reader.GetInt32Value("ID");
                    icd.Icd9Code = reader.GetStringValue("ICD_CODE");
                    icd.Rank = reader.GetInt32Value("RANK");
                    icd.DateFrom = reader.GetNullableDateTimeValue("DATEFROM");
                    icd.DateTo = reader.GetNullableDateTimeValue("DATETO");
                    result[icd.ListCode].Add(icd);
                }
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Groups ICD-10 rows the same way as GetIcd9ForJgp. The one difference is that RANK is
        /// read through GetInt32WithDefaultValue with -1 as the fallback argument.
        /// </summary>
        public static Dictionary<string, List<NfzIcd10Jgp>> GetIcd10ForJgp(SqlDataReader reader)
        {
            try
            {
                Dictionary<string, List<NfzIcd10Jgp>> result = new Dictionary<string, List<NfzIcd10Jgp>>();

                while (reader.Read())
                {
                    NfzIcd10Jgp icd = new NfzIcd10Jgp();
                    icd.ListCode = reader.GetStringValue("LISTCODE");

                    if (!result.ContainsKey(icd.ListCode))
                    {
                        result.Add(icd.ListCode, new List<NfzIcd10Jgp>());
                    }

                    icd.ID = reader.GetInt32Value("ID");
                    icd.Icd10Code = reader.GetStringValue("ICD_CODE");
                    icd.Rank = reader.GetInt32WithDefaultValue("RANK", -1);
                    icd.DateFrom = reader.GetNullableDateTimeValue("DATEFROM");
                    icd.DateTo = reader.GetNullableDateTimeValue("DATETO");
                    result[icd.ListCode].Add(icd);
                }
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads every row of the set, duplicates included. On error it logs and returns null.
        /// </summary>
        public static List<NfzVisitCode> GetVisitCodes(SqlDataReader reader)
        {
            try
            {
                List<NfzVisitCode> codes = new List<NfzVisitCode>();

                while (reader.Read())
                {
                    NfzVisitCode code = new NfzVisitCode();
                    code.ID = reader.GetInt32Value("ID");
                    code.Name = reader.GetStringValue("NAME");
                    code.Code = reader.GetStringValue("CODE");
                    code.FromDate = reader.GetNullableDateTimeValue("FROMDATE");
                    code.ToDate = reader.GetNullableDateTimeValue("TODATE");
                    code.DictFromDate = reader.GetNullableDateTimeValue("DICTFROMDATE");
                    code.DictToDate = reader.GetNullableDateTimeValue("TODATE");
                    
                    codes.Add(code); 
                }

                return codes;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Keeps only the first row seen for each ID, so the set's ordering decides which row
        /// survives for that ID. The Any check scans the whole list once per row. Unlike
        /// GetVisitCodes, errors are logged and rethrown.
        /// </summary>
        public static List<NfzVisitCode> GetLastVisitCodes(SqlDataReader reader)
        {
            try
            {
                List<NfzVisitCode> codes = new List<NfzVisitCode>();

                while (reader.Read())
                {
                    int id = reader.GetInt32Value("ID");

                    if (!codes.Any(v => v.ID == id))
                    {
                        NfzVisitCode code = new NfzVisitCode();
                        code.ID = id;
                        code.Name = reader.GetStringValue("NAME");
                        code.Code = reader.GetStringValue("CODE");
                        code.FromDate = reader.GetNullableDateTimeValue("FROMDATE");
                        code.ToDate = reader.GetNullableDateTimeValue("TODATE");
                        code.DictFromDate = reader.GetNullableDateTimeValue("DICTFROMDATE");
                        code.DictToDate = reader.GetNullableDateTimeValue("TODATE");
                        codes.Add(code);
                    }
                }

                return codes;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// Reads every row without removing duplicates. Any positive SELECTABLE counts as
        /// selectable, while zero or a negative value does not. Errors are logged and rethrown.
        /// </summary>
        public static List<NfzVisitCodeExam> GetVisitCodeExams(SqlDataReader reader)
        {
            try
            {
                List<NfzVisitCodeExam> codes = new List<NfzVisitCodeExam>();

                while (reader.Read())
                {
                    int id = reader.GetInt32Value("ID");

                    NfzVisitCodeExam code = new NfzVisitCodeExam();
                    code.ID = id;
                    code.Name = reader.GetStringValue("NAME");
                    code.Code = reader.GetStringValue("CODE");
                    code.FromDate = reader.GetNullableDateTimeValue("FROMDATE");
                    code.ToDate = reader.GetNullableDateTimeValue("TODATE");
                    code.DictFromDate = reader.GetNullableDateTimeValue("DICTFROMDATE");
                    code.DictToDate = reader.GetNullableDateTimeValue("TODATE");
                    code.ExamType = NfzVisitCodeExam.GetExamType(reader.GetStringValue("CODETYPE"));
                    code.ParentId = reader.GetNullableInt32Value("PARENTIDX");
                    code.Selectable = reader.GetInt32Value("SELECTABLE") > 0;
                    code.VisitCodeIdx = reader.GetNullableInt32Value("VISITCODEIDX");
                    code.ToPeselReport = reader.GetBoolWithDefaultValue("TOPESELREPORT", false);
                    codes.Add(code);
                }

                return codes;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds an AdvancedList with one entry per row, decrypting the codes and contract text.
        /// The three dates use the non-nullable date getter. Any failure is logged and gives null.
        /// </summary>
        public static AdvancedList<NfzCellsData> ReadNfzCellData(SqlDataReader reader)
        {
            try
            {
                AdvancedList<NfzCellsData> result = new AdvancedList<NfzCellsData>();

                while (reader.Read())
                {
                    NfzCellsData cell = new NfzCellsData();
                    cell.NfzCode = reader.GetDecimalValue("CELLCODE");
                    cell.ResCode7 = NfzContextManager.Decrypt(reader.GetStringValue("RESCODE7"));
                    cell.ResCode8 = NfzContextManager.Decrypt(reader.GetStringValue("RESCODE8"));
                    cell.ContractName = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTNAME"));
                    cell.ContractCode = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTCODE"));
                    cell.AnnexCode = NfzContextManager.Decrypt(reader.GetStringValue("ANNEXCODE"));
                    cell.DateFrom = reader.GetDateTimeValue("DATEFROM");
                    cell.DateTo = reader.GetDateTimeValue("DATETO");
                    cell.Date = reader.GetDateTimeValue("DATE");

                    result.Add(cell);
                }

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads one queue per row. A queue gets a Procedure only when PROCEDUREID is not null;
        /// otherwise Procedure keeps its default. Errors are logged and give null.
        /// </summary>
        public static List<NfzCellQueue> ReadNfzQueuesForCell(SqlDataReader reader)
        {
            try
            {
                List<NfzCellQueue> queues = new List<NfzCellQueue>();

                while (reader.Read())
                {
                    NfzCellQueue queue = new NfzCellQueue();
                    queue.ID = reader.GetInt32Value("ID");
                    queue.Active = reader.GetBoolValue("ACTIVE");
                    queue.AdditionDate = reader.GetDateTimeValue("INITIALIZEDDATE");

                    if (reader.GetNullableInt32Value("PROCEDUREID") != null)
                    {
                        queue.Procedure = new NfzQueueProcedure()
                        {
                            Id = reader.GetInt32Value("PROCEDUREID"),
                            Name = reader.GetStringValue("PROCEDURENAME"),
                            Code = reader.GetStringValue("PROCEDURECODE")
                        };
                    }

                    queues.Add(queue);
                }

                return queues;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads seven sets and nests them: settlement history items, confirmation sets, set
        /// errors, visit confirmations, visit errors, position confirmations and position errors.
        /// Each child is matched to its parent by an ID plus SENTMESSAGEID. Lifted equality treats
        /// two nulls as equal, so rows without a sent message still match parents without one.
        /// Unmatched rows are dropped. The method has no handler.
        /// </summary>
        public static List<NfzVisitSettlementHistoryItem> GetSettlementHistory(SqlDataReader reader)
        {
            List<NfzVisitSettlementHistoryItem> result = new List<NfzVisitSettlementHistoryItem>();

            //setup all settlements
            while (reader.Read())
            {
                // SettlementStatus is cast directly from the integer column to the VisitSettlement
                // enum.
                NfzVisitSettlementHistoryItem settlement = new NfzVisitSettlementHistoryItem()
                {
                    ID = reader.GetInt32Value("SETID"),
                    OriginalSetId = reader.GetNullableInt32Value("ORIGINALSETID"),
                    VisitSetId = reader.GetInt32Value("MAINSETID"),
                    PreviousSetId = reader.GetNullableInt32Value("PREVIOUSSETID"),
                    SetVersion = reader.GetInt32Value("SETVERSION"),
                    PositionsVersion = reader.GetInt32Value("POSITIONVERSION"),
                    MessageSendId = reader.GetNullableInt32Value("SENTMESSAGEID"),
                    ComfirmSets = new List<NfzConfirmSet>(),
                    SettlementStatus = (VisitSettlement.SettlementStatusses)reader.GetInt32Value("SETTLEMENTSTATUS")                    
                };

                //setup xml data sent to nfz

                string xmlData = reader.GetStringValue("XMLDATA");

                if (!string.IsNullOrEmpty(xmlData))
                {
                    // Every "mz:" and ":mz" substring is removed before parsing. Prefixed element
                    // names lose the prefix, and an xmlns:mz declaration becomes a plain xmlns
                    // declaration; text containing these sequences changes the same way. Null or
                    // empty XMLDATA leaves SentXmlData unset, and malformed XML throws
                    // XmlException to the caller.
                    xmlData = xmlData.Replace("mz:", "").Replace(":mz", "");
                    settlement.SentXmlData = XElement.Parse(xmlData);
                }

                result.Add(settlement);
            }

            // These flat lists of created confirmation objects let the later sets find parents
            // with linear Where scans, without walking the nested structure.
            List<NfzConfirmSet> setConfirms = new List<NfzConfirmSet>();
            List<NfzConfirmVisit> visitConfirms = new List<NfzConfirmVisit>();
            List<NfzConfirmPosition> positionConfirms = new List<NfzConfirmPosition>();

            reader.NextResult();

            //setup confirmation sets 
            while (reader.Read())
            {
                int visitSetID = reader.GetInt32Value("VISITSETID");
                int? messageSendID = reader.GetNullableInt32Value("SENTMESSAGEID");
                // A confirmation set belongs to the history item whose ID equals VISITSETID and
                // whose MessageSendId equals SENTMESSAGEID. If several items match, FirstOrDefault
                // takes the first.
                NfzVisitSettlementHistoryItem vis = result.Where(r => r.MessageSendId == messageSendID && r.ID == visitSetID).FirstOrDefault();

                if (vis != null)
                {
                    // ID is the confirmation set's own ID, and OriginalSetId comes from SETID. The
                    // error and visit sets below look a set up by this ID together with the
                    // message ID.
                    NfzConfirmSet set = new NfzConfirmSet()
                    {
                        MessageId = messageSendID,
                        Visits = new List<NfzConfirmVisit>(),
                        Errors = new List<NfzMessageError>(),

                        ID = reader.GetInt32Value("ID"),
                        OriginalSetId = reader.GetInt32Value("SETID"),
                        VisitSetId = visitSetID,
                        InputNfzDate = reader.GetNullableDateTimeValue("INPUTDATE"),
                        InputNfzId = reader.GetNullableInt32Value("INPUTID"),
                        Version = reader.GetInt32Value("SETVERSION"),
                        PositionsVersion = reader.GetInt32Value("SETPOSVERSION"),
                        RemoveVersion = reader.GetNullableInt32Value("SETREMOVEDVERSION"),
                        PositionsVersionRemoved = reader.GetNullableInt32Value("SETPOSREMOVEDVERSION"),
                        ImportStatus = (NfzConfirmSet.ImportStatusses)reader.GetInt32Value("IMPORTSTATUS"),
                        ValidationResult = (NfzConfirmSet.ValidationResults)reader.GetInt32Value("VALIDATIONSTATUS")
                    };

                    vis.ComfirmSets.Add(set);
                    setConfirms.Add(set);
                }
            }


            reader.NextResult();

            //setup errors of confirmation sets 
            while (reader.Read())
            {
                int setID = reader.GetInt32Value("SETCONFID");
                int? messageSendID = reader.GetNullableInt32Value("SENTMESSAGEID");

                // Set errors match SETCONFID against the confirmation set's ID and the message ID.
                // Rows for unknown sets are skipped.
                NfzConfirmSet set = setConfirms.Where(s => s.ID == setID && s.MessageId == messageSendID).FirstOrDefault();

                if (set != null)
                {
                    NfzMessageError mess = new NfzMessageError()
                    {
                        Code = NfzContextManager.Decrypt(reader.GetStringValue("CODE")),
                        Description = NfzContextManager.Decrypt(reader.GetStringValue("DESCRIPTION")),
                        ID = reader.GetInt32Value("ID"),
                        Weight = reader.GetStringValue("WEIGHT")
                    };

                    set.Errors.Add(mess);
                }
            }

            reader.NextResult();

            //setup visits confirmations

            while (reader.Read())
            {
                int setID = reader.GetInt32Value("SETCONFID");
                int? messageSendID = reader.GetNullableInt32Value("SENTMESSAGEID");

                NfzConfirmSet set = setConfirms.Where(s => s.ID == setID && s.MessageId == messageSendID).FirstOrDefault();

                if (set != null)
                {
                    // VisitId is the visit row's own ID, and ConfirmationId records the set it
                    // came from.
                    NfzConfirmVisit visit = new NfzConfirmVisit()
                    {
                        VisitId = reader.GetInt32Value("ID"),
                        Errors = new List<NfzMessageError>(),
                        Positions = new List<NfzConfirmPosition>(),
                        ConfirmationId = setID,
                        MessageId = messageSendID
                    };

                    set.Visits.Add(visit);

                    // Only the first visit read for a given visit id and message goes into
                    // visitConfirms. The error and position lookups below search by VisitId, so
                    // they reach that first visit.
                    if (!visitConfirms.Any(vv => vv.VisitId == visit.VisitId && messageSendID == vv.MessageId))
                    {
                        visitConfirms.Add(visit);
                    }
                }
            }

            reader.NextResult();

            //setup errors on visit confirmations

            while (reader.Read())
            {
                // VISITCONFID is compared with VisitId, and SENTMESSAGEID with the visit's
                // MessageId.
                int visitID = reader.GetInt32Value("VISITCONFID");
                int? messageSendID = reader.GetNullableInt32Value("SENTMESSAGEID");

                NfzConfirmVisit visit = visitConfirms.Where(vv => vv.VisitId == visitID && vv.MessageId == messageSendID).FirstOrDefault();

                if (visit != null)
                {
                    NfzMessageError mess = new NfzMessageError()
                    {
                        Code = NfzContextManager.Decrypt(reader.GetStringValue("CODE")),
                        Description = NfzContextManager.Decrypt(reader.GetStringValue("DESCRIPTION")),
                        ID = reader.GetInt32Value("ID"),
                        Weight = reader.GetStringValue("WEIGHT")
                    };

                    visit.Errors.Add(mess);
                }
            }

            reader.NextResult();

            //setup position confirmations
            while (reader.Read())
            {
                int visitID = reader.GetInt32Value("VISITCONFID");
                int? messageSendID = reader.GetNullableInt32Value("SENTMESSAGEID");

                NfzConfirmVisit visit = visitConfirms.Where(vv => vv.VisitId == visitID && vv.MessageId == messageSendID).FirstOrDefault();

                if (visit != null)
                {
                    // ValidationStatus uses 99 as the fallback argument to
                    // GetInt32WithDefaultValue. IMPORTSTATUS is cast to the confirmation-set
                    // import enum.
                    NfzConfirmPosition pos = new NfzConfirmPosition()
                    {
                        Errors = new List<NfzMessageError>(),
                        ImportStatus = (NfzConfirmSet.ImportStatusses)reader.GetInt32Value("IMPORTSTATUS"),
                        ID = reader.GetInt32Value("ID"),
                        PositionId = reader.GetInt32Value("POSITIONID"),
                        MessageId = messageSendID,
                        VerifyStatus = (NfzConfirmPosition.PositionVerifyStatusses)reader.GetInt32Value("VERIFYSTATUS"),
                        ValidationStatus = (NfzConfirmPosition.PositionValidationStatusses)reader.GetInt32WithDefaultValue("VALIDATESTATUS", 99),
                        Version = reader.GetInt32Value("POSVERSION")
                    };

                    visit.Positions.Add(pos);
                    // positionConfirms collects every position, so the last set can find a
                    // position by its ID and message ID.
                    positionConfirms.Add(pos);
                }
            }

            reader.NextResult();

            //setup errors of position confirmations

            while (reader.Read())
            {
                int positionId = reader.GetInt32Value("POSITIONCONFID");
                int? messageSendID = reader.GetNullableInt32Value("SENTMESSAGEID");

                // Position errors match POSITIONCONFID against the position confirmation's ID, not
                // its PositionId.
                NfzConfirmPosition pos = positionConfirms.Where(vv => vv.ID == positionId && vv.MessageId == messageSendID).FirstOrDefault();

                if (pos != null)
                {
                    NfzMessageError mess = new NfzMessageError()
                    {
                        Code = NfzContextManager.Decrypt(reader.GetStringValue("CODE")),
                        Description = NfzContextManager.Decrypt(reader.GetStringValue("DESCRIPTION")),
                        ID = reader.GetInt32Value("ID"),
                        Weight = reader.GetStringValue("WEIGHT")
                    };

                    pos.Errors.Add(mess);
                }
            }

            return result;
        }

        /// <summary>
        /// Reads queues, then stored evaluations, then queue terms through ReadQueuesTerms. For
        /// each queue it first builds one placeholder evaluation per month since the queue started,
        /// then fills or extends those placeholders from the evaluation rows. The returned list and
        /// the local queues map hold the same objects. There is no handler, so a repeated queue ID
        /// or an unknown deletion reason throws to the caller.
        /// </summary>
        public static List<NfzCellQueue> GetNfzCellQueues(SqlDataReader reader, NfzContractInDB contract)
        {
            List<NfzCellQueue> result = new List<NfzCellQueue>();

            Dictionary<int, NfzCellQueue> queues = new Dictionary<int, NfzCellQueue>();

            while (reader.Read())
            {
                NfzCellQueue o = new NfzCellQueue();
                o.ID = reader.GetInt32Value("ID");
                // AdditionDate sets where the month placeholders built below begin.
                o.AdditionDate = reader.GetDateTimeValue("INITIALIZEDDATE");
                o.CellID = reader.GetInt32Value("CELLID");
                o.CellName = NfzContextManager.Decrypt(reader.GetStringValue("CELLNAME"));

                if (reader.GetNullableInt32Value("PROCEDUREID") != null)
                {
                    o.Procedure = new NfzQueueProcedure()
                    {
                        Id = reader.GetInt32Value("PROCEDUREID"),
                        Name = reader.GetStringValue("PROCEDURENAME"),
                        Code = reader.GetStringValue("PROCEDURECODE")
                    };
                }


                o.Evaluations = new List<NfzQueueEvaluation>();

                // Covers every past year from the queue's start year up to last year, beginning at
                // the addition month in the start year. Example: a queue added in month 10 of year
                // Y and read in year Y+1 gets months 10, 11 and 12 of Y. These placeholders leave
                // Version at its default. A queue added this year skips this loop.
                for (int i = o.AdditionDate.Year; i < DateTime.Now.Year; i++)
                {
                    for (int j = o.AdditionDate.Year == i ? o.AdditionDate.Month : 1; j < 13; j++)
                    {
                        o.Evaluations.Add(new NfzQueueEvaluation() { Month = j, Year = i, QueueId = o.ID });
                    }
                }

                // Adds current-year months from 1, or from the addition month for a queue started
                // this year, up to the previous month. The current month is added too from day 27
                // on. Example: read on day 10 of month 3 it adds months 1 and 2; on day 28 it adds
                // month 3 as well. These entries have Version 1, and Year comes from
                // contract.DateFrom when a contract is given, otherwise from today.
                for (int i = o.AdditionDate.Year == DateTime.Now.Year ? o.AdditionDate.Month : 1; i < DateTime.Now.Month || (i == DateTime.Now.Month && DateTime.Now.Day >= 27); i++)
                {
                    o.Evaluations.Add(new NfzQueueEvaluation() { Month = i, Year = contract == null ? DateTime.Now.Year : contract.DateFrom.Year, Version = 1, QueueId = o.ID });
                }

                queues.Add(o.ID, o);
               
                result.Add(o);
            }

            reader.NextResult();

            int queueId;

            while (reader.Read())
            {
                queueId = reader.GetInt32Value("QUEUEID");

                if (queues.ContainsKey(queueId))
                {
                    int month = reader.GetInt32Value("MONTH");
                    int year = reader.GetInt32Value("YEAR");
                    int version = reader.GetInt32Value("VERSION");

                    // A row fills the placeholder with the same month, year and version. Without
                    // such a placeholder, rows with version 1 or lower are dropped, and higher
                    // versions are appended as new entries for that queue. Rows for queues missing
                    // from the first set are ignored.
                    NfzQueueEvaluation eval = queues[queueId].Evaluations.FirstOrDefault(e => e.Month == month &&
                        e.Year == year && e.Version == version);

                    if (eval == null)
                    {
                        if (version <= 1)
                            continue;

                        eval = new NfzQueueEvaluation() { Month = month, Version = version, Year = year, QueueId = queueId };
                        queues[queueId].Evaluations.Add(eval);
                    }

                    eval.Version = reader.GetInt32Value("VERSION");
                    eval.ID = reader.GetInt32Value("ID");
                    eval.QueueId = queueId;
                    eval.QueueEvaluationMessageId = reader.GetNullableInt32Value("EVALUATIONQUEUEMESSAGEID");
                    eval.QueueMessageId = reader.GetNullableInt32Value("MESSAGEID");
                    // Column prefixes map to the four results: OS to StableDataResult, US to
                    // StableUserResult, ON to NotStableDataResult and UN to NotStableUserResult.
                    eval.StableDataResult = new NfzQueueEvaluationResult()
                    {
                        PatientsCount = reader.GetInt32Value("OSWAITINGCOUNT"),
                        WaitingRealTime = reader.GetInt32Value("OSREALWAITINGTIME"),
                        WaitingRemovedMonth = reader.GetInt32Value("OSDELETEDCOUNT"),
                        WaitingVisitRemovedMonth = reader.GetInt32Value("OSDELETEDEXECUTEDCOUNT"),
                        WaitingVisitRemoved6Months = reader.GetInt32Value("OSDELETEDEXECUTEDCOUNT6MONTHS")
                    };
                    eval.StableUserResult = new NfzQueueEvaluationResult()
                    {
                        PatientsCount = reader.GetInt32Value("USWAITINGCOUNT"),
                        WaitingRealTime = reader.GetInt32Value("USREALWAITINGTIME"),
                        WaitingRemovedMonth = reader.GetInt32Value("USDELETEDCOUNT"),
                        WaitingVisitRemovedMonth = reader.GetInt32Value("USDELETEDEXECUTEDCOUNT"),
                        WaitingVisitRemoved6Months = reader.GetInt32Value("USDELETEDEXECUTEDCOUNT6MONTHS")
                    };
                    eval.NotStableDataResult = new NfzQueueEvaluationResult()
                    {
                        PatientsCount = reader.GetInt32Value("ONWAITINGCOUNT"),
                        WaitingRealTime = reader.GetInt32Value("ONREALWAITINGTIME"),
                        WaitingRemovedMonth = reader.GetInt32Value("ONDELETEDCOUNT"),
                        WaitingVisitRemovedMonth = reader.GetInt32Value("ONDELETEDEXECUTEDCOUNT"),
                        WaitingVisitRemoved6Months = reader.GetInt32Value("ONDELETEDEXECUTEDCOUNT6MONTHS")
                    };
                    eval.NotStableUserResult = new NfzQueueEvaluationResult()
                    {
                        PatientsCount = reader.GetInt32Value("UNWAITINGCOUNT"),
                        WaitingRealTime = reader.GetInt32Value("UNREALWAITINGTIME"),
                        WaitingRemovedMonth = reader.GetInt32Value("UNDELETEDCOUNT"),
                        WaitingVisitRemovedMonth = reader.GetInt32Value("UNDELETEDEXECUTEDCOUNT"),
                        WaitingVisitRemoved6Months = reader.GetInt32Value("UNDELETEDEXECUTEDCOUNT6MONTHS")
                    };

                    eval.EvaluationDate = reader.GetDateTimeValue("EVALUATIONDATE");
                }
            }

            reader.NextResult();

            // Terms come from the third set and are grouped by queue ID. A queue with no terms
            // gets an empty Items list.
            Dictionary<int, List<NfzQueueItem>> queueItems = ReadQueuesTerms(reader);

            foreach (var q in result)
            {
                q.Items = queueItems.ContainsKey(q.ID) ? queueItems[q.ID] : new List<NfzQueueItem>();
            }

            // Each term with a deletion reason ID is linked to the entry with that ID in
            // CachedData._queueDeleteTermReasons. First throws InvalidOperationException when no
            // entry has the ID.
            foreach (var it in queueItems.Values.SelectMany(value => value.Where(it => it.DeletedReasonId != null)))
            {
                it.DeletedReason = CachedData._queueDeleteTermReasons.First(i => i.ID == it.DeletedReasonId);
            }

            foreach (var q in queues.Keys)
            {
                queues[q].Items = queueItems.ContainsKey(q) ? queueItems[q] : new List<NfzQueueItem>();
            }

            return result;
        }

        /// <summary>
        /// Reads weekly reports, then queues, and returns queue copies grouped by their reports'
        /// MESSAGEID; key -1 holds every distinct queue. A copy carries only its queue's reports
        /// for that message, while LastMaxWeeklyVersion is the highest version across all messages.
        /// Example: reports (message 5, queue 1, v2), (5, 2, v1), (7, 1, v3) give 5 → [queue 1,
        /// queue 2] and 7 → [queue 1], and queue 1 has LastMaxWeeklyVersion 3 in both.
        /// </summary>
        public static Dictionary<int, List<NfzCellQueue>> GetNfzCellQueuesWeekly(SqlDataReader reader, NfzContractInDB contract)
        {
            Dictionary<int, List<NfzQueueWeeklyReport>> reportsByMessage = new Dictionary<int, List<NfzQueueWeeklyReport>>();

            Dictionary<int, NfzCellQueue> cellQueues = new Dictionary<int, NfzCellQueue>();

            // Tracks, for each queue ID, the highest VERSION seen in the report set.
            Dictionary<int, int> version = new Dictionary<int, int>();

            while (reader.Read())
            {
                int queueID = reader.GetInt32Value("QUEUEID");
                

                NfzQueueWeeklyReport report = new NfzQueueWeeklyReport()
                {
                    Version = reader.GetInt32Value("VERSION"),
                    ID = reader.GetInt32Value("ID"),
                    QueueId = queueID,
                    QueueMessageId = reader.GetInt32Value("MESSAGEID"),
                    PrepereDate = reader.GetDateTimeValue("PREPAREDATE"),
                    AddingDate = reader.GetDateTimeValue("ADDINGDATE"),
                    StableDate = reader.GetDateTimeValue("STABLEDATE"),
                    NotStableDate = reader.GetDateTimeValue("NOTSTABLEDATE")
                };

                if (!reportsByMessage.ContainsKey(report.QueueMessageId))
                {
                    reportsByMessage.Add(report.QueueMessageId, new List<NfzQueueWeeklyReport>());
                }

                reportsByMessage[report.QueueMessageId].Add(report);

                if (!version.ContainsKey(report.QueueId))
                {
                    version.Add(report.QueueId, report.Version);
                }
                else
                {
                    if (version[report.QueueId] < report.Version)
                    {
                        version[report.QueueId] = report.Version;
                    }
                }
            }

            reader.NextResult();

            while (reader.Read())
            {
                NfzCellQueue o = new NfzCellQueue();
                o.ID = reader.GetInt32Value("ID");

                // Only the first row for a queue ID is kept. Later rows with the same ID build an
                // object that is then discarded.
                if (!cellQueues.ContainsKey(o.ID))
                {
                    o.AdditionDate = reader.GetDateTimeValue("INITIALIZEDDATE");
                    o.CellID = reader.GetInt32Value("CELLID");
                    o.CellName = NfzContextManager.Decrypt(reader.GetStringValue("CELLNAME"));


                    cellQueues.Add(o.ID, o);
                }

            }

            Dictionary<int, List<NfzCellQueue>> queuesByMessage = new Dictionary<int, List<NfzCellQueue>>();

            foreach (var reports in reportsByMessage)
            {
                foreach (var group in reports.Value.GroupBy(m => m.QueueId))
                {
                    // Every queue named by a report must be in the queue set; otherwise the
                    // indexer throws KeyNotFoundException, and the method has no handler.
                    NfzCellQueue queue = cellQueues[group.Key];
                    // A fresh object per message and queue keeps the reports of different messages
                    // apart. The base objects in cellQueues are not given WeeklyReports.
                    NfzCellQueue newQ = new NfzCellQueue()
                    {
                        ID = queue.ID,
                        CellID = queue.CellID,
                        CellName = queue.CellName,
                        AdditionDate = queue.AdditionDate,
                        WeeklyReports = group.ToList()
                    };

                    if (!queuesByMessage.ContainsKey(reports.Key))
                    {
                        queuesByMessage.Add(reports.Key, new List<NfzCellQueue>());
                    }

                    newQ.LastMaxWeeklyVersion = version[newQ.ID];

                    queuesByMessage[reports.Key].Add(newQ);
                }
            }

            // Key -1 holds the base queues, so a report whose MESSAGEID is -1 would collide here
            // and make Add throw.
            queuesByMessage.Add(-1, cellQueues.Values.ToList());

            return queuesByMessage;
        }

        /// <summary>
        /// Reads a single set of queue terms and groups them by QUEUEID, keeping row order within
        /// each queue. Queues with no rows get no key. The method does not advance the reader and
        /// has no handler.
        /// </summary>
        public static Dictionary<int, List<NfzQueueItem>> ReadQueuesTerms(SqlDataReader reader)
        {
            Dictionary<int, List<NfzQueueItem>> result = new Dictionary<int, List<NfzQueueItem>>();

            while (reader.Read())
            {
                int queueID = reader.GetInt32Value("QUEUEID");

                if (!result.ContainsKey(queueID))
                {
                    result.Add(queueID, new List<NfzQueueItem>());
                }

                NfzQueueItem item = new NfzQueueItem();

                item.QueueId = queueID;
                item.Stable = reader.GetBoolValue("STABLE");

                item.ID = reader.GetInt32Value("ID");
                item.IdNo = reader.GetInt32Value("IDNO");
                item.IdYear = reader.GetInt32Value("IDYEAR");
                item.AdditionDate = reader.GetDateTimeValue("ADDITIONDATE");
                item.VisitId = reader.GetNullableInt32Value("VISITIDX");
                item.DeletedDate = reader.GetNullableDateTimeValue("DELETEDATE");
                item.DeletedOtherReason = NfzContextManager.Decrypt(reader.GetStringValue("DELETETERMOTHERREASONTEXT"));
                item.DeletedReasonId = reader.GetNullableInt32Value("DELETETERMREASONID");
                item.TermId = reader.GetInt32Value("TERMID");
                item.TermStart = reader.GetDateTimeValue("TERMSTART");
                item.HadVisit = reader.GetBoolValue("TERMHADVISIT");

                item.PatientId = reader.GetInt32Value("PATIENTID");
                item.PatientName = NfzContextManager.Decrypt(reader.GetStringValue("PATIENTNAME"));
                item.PatientSurname = NfzContextManager.Decrypt(reader.GetStringValue("PATIENTSURNAME"));
                item.PatientPesel = NfzContextManager.Decrypt(reader.GetStringValue("PATIENTPESEL"));

                item.AddedById = reader.GetInt32Value("ADDEDBYID");
                item.AddedStaffName = NfzContextManager.Decrypt(reader.GetStringValue("ADDEDBYNAME"));
                item.AddedStaffSurname = NfzContextManager.Decrypt(reader.GetStringValue("ADDEDBYSURNAME"));
                item.AddedStaffPrefix = NfzContextManager.Decrypt(reader.GetStringValue("ADDEDTITLEPREFIX"));

                item.DeletedById = reader.GetNullableInt32Value("DELETEDBYID");
                item.DeletedStaffName = NfzContextManager.Decrypt(reader.GetStringValue("DELETEDBYNAME"));
                item.DeletedStaffSurname = NfzContextManager.Decrypt(reader.GetStringValue("DELETEDBYSURNAME"));
                item.DeletedStaffPrefix = NfzContextManager.Decrypt(reader.GetStringValue("DELETEDTITLEPREFIX"));

                result[item.QueueId].Add(item);
            }

            return result;
        }

        /// <summary>
        /// Returns the cached list and queries usp_getProductUnits only while the cache is null. On
        /// failure the inner handler logs and rethrows, the outer one logs again and returns null,
        /// and the cache stays null, so the next call retries. Once the list is cached, every
        /// caller receives the same instance, so a change made by one caller is seen by all.
        /// </summary>
        public static List<NfzProductUnit> GetAllProductUnits()
        {
            try
            {
                if (_unitsList == null)
                {
                    SqlDataReader reader = null;
                    try
                    {
                        using (SqlConnection connection = NfzContextManager.GetConnection())
                        using (SqlCommand command = new SqlCommand("usp_getProductUnits", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            reader = command.ExecuteReader();
                            // GetProductUnitsDict returns null on its own errors. In that case
                            // nothing is cached, and null is returned to this caller.
                            _unitsList = GetProductUnitsDict(reader);
                        }
                    }
                    catch (Exception ex)
                    {
                        SelteTix.SelteTix.LogError(ex, "Exception in CountiesManager.CacheData()");
                        throw;
                    }
                }

                return _unitsList;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in CountiesManager.GetAll()");
                return null;
            }
        }
    }
}
