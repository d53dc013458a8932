/*
 * Reads and writes a patient's identifiers, benefit entitlements, work places, medication records
 * and eWUS insurance-check results. Some reads call stored procedures through a SqlDataReader; the
 * rest, and all writes, go through the gabonetEntities context. Stored text values are encrypted
 * and decrypted through ContextManager, and eWUS XML files through NfzContextManager.
 * GetPatientEntitlementToPrescription builds on GetPatientEntitlements, and CheckPatientStatus
 * hands its reader to ReadPatientEwus. The public methods differ on failure: some log and rethrow,
 * while others log and return null or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GabinetDAO.UIObjects.Patients;
using System.Data.SqlClient;
using System.Data;
using GabinetDAO.Common;
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers;
using System.Transactions;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.PatientDataManagers;
using NfzeWUS;
using SelteTix;
using NfzMessages;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {
        /// <summary>
        /// Picks one number for a ZUS ZLA document. A non-empty NIP wins. Otherwise the first
        /// identifier with SsnType code "D" is used, then the first with code "T", and otherwise an
        /// empty string is returned. For example, if the NIP is empty and the patient has both a T
        /// and a D identifier, the D value is returned.
        /// </summary>
        public static string GetDocumentNumberToZusZla(int patientID)
        {
            // Both are declared outside the try so that the inner finally can close them.
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                List<PatientIdentifier> list = new List<PatientIdentifier>();
                string nip = null;

                conn = new SqlConnection(ContextManager.ConnectionString);
                conn.Open();
                using (var cmd = new SqlCommand("usp_getPatientIds", conn))
                {
                    try
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("patientID", patientID);
                        // usp_getPatientIds returns two result sets: a row holding the NIP, then
                        // the identifier rows.
                        reader = cmd.ExecuteReader();
                        // If the first set has no row, nip stays null and the method goes on to
                        // the identifiers.
                        if (reader.Read())
                        {
                            nip = ContextManager.DecryptString(reader.GetStringValue("NIP"));
                        }
                        // Moves to the second result set; without this call, the loop below would
                        // read the NIP set again.
                        reader.NextResult();
                        while (reader.Read())
                        {
                            PatientIdentifier idn = new PatientIdentifier();
                            idn.Id = reader.GetInt32Value("ID");
                            idn.ValueEncrypted = reader.GetStringValue("VALUE");
                            idn.SsnTypeSetter = reader.GetInt16Value("SSNTYPEID");
                            bool isDef = reader.GetBoolValue("DEFAULT");
                            list.Add(idn);
                        }
                    }
                    finally
                    {
                        // The connection and reader are closed as soon as reading ends, so the
                        // rest of the method works only on the in-memory list.
                        SQLConnectionManager.CloseConnectionReader(conn, reader);
                    }

                    if (!string.IsNullOrEmpty(nip))
                    {
                        return nip;
                    }

                    // Only identifiers with code "D" or "T" are kept; if none exist, the method
                    // returns an empty string rather than null.
                    List<PatientIdentifier> zus_zla_list = list.Where(id => id.SsnType.Code == "D" || id.SsnType.Code == "T").ToList();

                    if (zus_zla_list.Count == 0)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        //wyszukuje numer dokumentu
                        PatientIdentifier identifier = zus_zla_list.Where(id => id.SsnType.Code == "D").FirstOrDefault();
                        // A D identifier whose Value is empty does not end the search; the method
                        // falls through to the T lookup.
                        if (identifier != null && !string.IsNullOrEmpty(identifier.Value))
                        {
                            return identifier.Value;
                        }
                        //wyszukuje pesel matki
                        identifier = zus_zla_list.Where(id => id.SsnType.Code == "T").FirstOrDefault();
                        if (identifier != null && !string.IsNullOrEmpty(identifier.Value))
                        {
                            return identifier.Value;
                        }
                        return string.Empty;
                    }
                }
                       
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so callers still receive the original
                // exception.
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.GetDocumentNumberToZusZla()");
                throw;
            }
        }

        /// <summary>
        /// Builds the next sequential identifier for the selected SsnType within the current
        /// institute. Stored values are decrypted and parsed from their text before the first "-".
        /// The result is the highest number plus one, padded to five digits, followed by the
        /// current year and the type code. For example, if the stored prefixes are 00007 and 00012,
        /// the result is "00013-&lt;current year&gt;-&lt;code&gt;". Numbering continues across
        /// years because the maximum is taken over all stored values.
        /// </summary>
        public static string GenerateIdientifier(PatientIdentifier SelectedIdientifier)
        {
            try
            {
                using (gabonetEntities ce = ContextManager.GetContext())
                {
                    // The database query ends at ToArray. Decryption, Substring and int.Parse then
                    // run in memory. Each stored value must contain "-" after an integer prefix;
                    // otherwise Substring or Parse throws, and the exception is logged and
                    // rethrown.
                    var usedNumbers = (from p in ce.patient_ids
                               where p.ssn_type.ssn_type_id == SelectedIdientifier.SsnType.SsnTypeID &&
                                     p.patients.institute.institute_id == GabinetCurrent.CurrentInstituteID
                               select p.value).ToArray().Select(s => ContextManager.DecryptString(s)).Select(p => p.Substring(0, p.IndexOf("-"))).Select(p => int.Parse(p)).ToList();

                    // With no existing identifiers of this type in the institute, numbering starts
                    // at 00001.
                    if (usedNumbers.Count == 0)
                    {
                        return String.Format("{0:00000}-{1}-{2}", 1, DateTime.Now.Year, SelectedIdientifier.SsnType.Code);
                    }
                    else
                    {
                        // The 00000 format pads to at least five digits; a number above 99999 is
                        // written in full.
                        return String.Format("{0:00000}-{1}-{2}", usedNumbers.Max() + 1, DateTime.Now.Year, SelectedIdientifier.SsnType.Code);
                    }
                }
                  
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PatientsManager.GenerateIdientifier()");
                throw;
            }
        }

        /// <summary>
        /// Pobiera listę ubezpieczeń pacjenta
        /// </summary>
        /// <param name="patientID">Identyfikator pacjenta</param>
        /// <param name="currentDate">Data, na którą ubezpieczenie ma być ważne</param>
        /// <returns>List<PatientEntitlement>, listę ubezpieczeń pacjenta.</returns>
        public static List<PatientEntitlement> GetPatientEntitlements(int patientID, DateTime currentDate)
        {
            // Entitlements are filtered by date while rows are read. A row is skipped when
            // ValidFrom is after currentDate, or when ValidTo is on or before currentDate. A null
            // bound leaves that side open.
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                conn = new SqlConnection(ContextManager.ConnectionString);
                conn.Open();
                using (var cmd = new SqlCommand("usp_getPatientEntitlements", conn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("patientID", patientID);
                    reader = cmd.ExecuteReader();
                    List<PatientEntitlement> ents = new List<PatientEntitlement>();
                    while (reader.Read())
                    {
                        PatientEntitlement ent = new PatientEntitlement();
                        ent.ID = reader.GetInt32Value("ID");
                        ent.NameEncrypted = reader.GetStringValue("NAME");
                        ent.NumberEncrypted = reader.GetStringValue("NUMBER");
                        // A null index column becomes 0 before it is passed to the matching
                        // setter.
                        ent.CountrySetter = reader.GetInt32WithDefaultValue("COUNTRYIDX", 0);
                        ent.EntitlementSetter = reader.GetInt32WithDefaultValue("ENTITLEMENTIDX", 0);
                        ent.PayerKindSetter = reader.GetInt32WithDefaultValue("PAYERKINDIDX", 0);
                        ent.PayerSetter = reader.GetInt32WithDefaultValue("PAYERIDX", 0);
                        ent.CommuneSetter = reader.GetInt32WithDefaultValue("COMMUNEIDX", 0);

                        ent.IssuingAuthorityEncrypted = reader.GetStringValue("ISSUINGAUTHORITY");
                        ent.CompetentInstitutionCodeEncrypted = reader.GetStringValue("COMPINSTCODE");
                        ent.CompetentInstitutionAcronymEncrypted = reader.GetStringValue("COMPINSTACRONYM");
                        ent.CompetentInstitutionCwuCodeEncrypted = reader.GetStringValue("COMPINSTCWUCODE");

                        ent.ValidTo = reader.GetDateTimeValueWithNullValue("VTO");
                        ent.ValidFrom = reader.GetDateTimeValueWithNullValue("VFROM");

                        if (ent.ValidFrom.HasValue)
                        {
                            if (ent.ValidFrom.Value > currentDate)
                            {
                                continue;
                            }
                        }

                        if (ent.ValidTo.HasValue)
                        {
                            // ValidTo is exclusive: an entitlement whose ValidTo equals
                            // currentDate is already dropped.
                            if (ent.ValidTo.Value <= currentDate)
                            {
                                continue;
                            }
                        }
                        ents.Add(ent);
                    }

                    // CalculateOriginalMD5 runs only on the entitlements that passed the date
                    // filter, after all of their fields are set.
                    ents.ForEach(c => c.CalculateOriginalMD5());
                    return ents;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PatientsManager.GetPatientEntitlements()");
                throw;
            }
            finally
            {
                // This finally closes the connection and reader even when reading throws; the
                // using block disposes only the command.
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        /// <summary>
        /// Pobiera płatnika, który jest umieszczony na recepcie.
        /// Hm, wybierz prawo do świadczeń o odpowiednim payer kind
        /// 
        /// </summary>
        /// <param name="patientID">Identyfikator pacjenta</param>
        /// <param name="currentDate">Data, na którą ubezpieczenie ma być ważne</param>
        /// <returns>Prawo do świadczeń</returns>
        public static string GetPatientEntitlementToPrescription(int patientID, DateTime currentDate)
        {
            // Chooses the payer text for a prescription by priority. The first entitlement with
            // PayerKind "NFZ" gives its payer's NameAbbSH; failing that, the first with "M" does.
            // Failing both, the first "CI" entitlement with a country gives the country code, and
            // otherwise "X" is returned. For example, a patient with M and CI entitlements gets
            // the M payer's NameAbbSH.
            try
            {
                // Only entitlements valid on currentDate take part, as filtered by
                // GetPatientEntitlements.
                List<PatientEntitlement> ent = GetPatientEntitlements(patientID, currentDate);

                PatientEntitlement entitlement = ent.Where(p => p.PayerKind.Code == "NFZ").FirstOrDefault();

                if (entitlement != null)
                {
                    if (entitlement.Payer == null)
                    {
                        // A matching NFZ entitlement without a payer raises an exception instead
                        // of falling back to the next kind; the catch below logs and rethrows it.
                        throw new Exception("Nie udalo sie pobrać Płatnika. Rozjechana baza");
                    }
                    return entitlement.Payer.NameAbbSH;
                }
                else
                {
                    entitlement = ent.Where(p => p.PayerKind.Code == "M").FirstOrDefault();
                    if (entitlement != null)
                    {
                        if (entitlement.Payer == null)
                        {
                            throw new Exception("Nie udalo sie pobrać Płatnika. Rozjechana baza");
                        }
                        return entitlement.Payer.NameAbbSH;
                    }
                    else
                    {
                        entitlement = ent.Where(p => p.PayerKind.Code == "CI").FirstOrDefault();
                        // A CI entitlement with no country is treated as if none were found, so
                        // "X" is returned.
                        if (entitlement != null && entitlement.Country != null)
                        {
                            return entitlement.Country.Code;
                        }
                        else
                        {
                            return "X";
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PatientsManager.GetPatientEntitlementToPrescription()");
                throw;
            }
        }

        /// <summary>
        /// Pobiera miejsca pracy pacjenta
        /// </summary>
        /// <param name="patientID">Identyfikator pacjenta</param>
        /// <returns>List<PatientWorkPlace>, miejsca pracy pacjenta.</returns>
        public static List<PatientWorkPlace> GetPatientWorkPlaces(int patientID)
        {
            // Returns only the patient's work places flagged active, with their fields still
            // encrypted. On any error it logs and returns null rather than an empty list, so
            // callers must check for null.
            try
            {
                using (gabonetEntities gabCon = ContextManager.GetContext())
                {
                    return (from w in gabCon.patient_work_place.Include("patients")
                            where w.patients.patient_id == patientID && 
                            w.active
                            select new PatientWorkPlace()
                            {
                                PatientID = patientID,
                                ID = w.id,
                                WorkAddressEncrypted = w.work_addres,
                                WorkNipEncrypted = w.work_nip,
                                WorkPlaceEncrypted = w.workplace
                            }).ToList<PatientWorkPlace>();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Overwrites the stored medication row that has the same PatientMedID. First throws when
        /// no row matches; the catch turns that into a false result. On success the method returns
        /// true after SaveChanges.
        /// </summary>
        public static bool SavePatientMed(PatientMed patientMed)
        {
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    GabinetDB.patient_meds med = (from m in context.patient_meds
                                                  where m.patient_meds_id == patientMed.PatientMedID
                                                  select m).First();

                    // Every text field is encrypted before it is stored; MedType is stored as
                    // given.
                    med.pack = ContextManager.EncryptString(patientMed.Pack);
                    med.dosage = ContextManager.EncryptString(patientMed.Dosage);
                    med.dose = ContextManager.EncryptString(patientMed.Dose);
                    med.form = ContextManager.EncryptString(patientMed.Form);
                    med.tradename = ContextManager.EncryptString(patientMed.Tradename);
                    med.med_type = patientMed.MedType;
                    med.lag = ContextManager.EncryptString(patientMed.Lag);
                    context.SaveChanges();
                    return true;
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Reads all rows left in the reader's current result set and decrypts the personal fields.
        /// The caller keeps ownership of the reader, and this method neither closes it nor advances
        /// it to another result set.
        /// </summary>
        internal static List<PatientCheckEwusResult> ReadPatientEwus(SqlDataReader reader) 
        {
            List<PatientCheckEwusResult> result = new List<PatientCheckEwusResult>();
            while (reader.Read())
            {
                PatientCheckEwusResult r = new PatientCheckEwusResult();
                r.ID = reader.GetInt32Value("ID");
                r.RequestDate = reader.GetDateTimeValue("OPERATIONDATE");
                r.Pesel = ContextManager.DecryptString(reader.GetStringValue("PESEL"));
                r.Name = ContextManager.DecryptString(reader.GetStringValue("NAME"));
                r.Surname = ContextManager.DecryptString(reader.GetStringValue("SURNAME"));
                r.Exists = reader.GetBoolValue("EXISTSINCWU");
                r.Insured = reader.GetBoolValue("INSURED");
                // A null RESULT becomes 0, which is then cast to the NfzEwusResponse.Results enum.
                r.Result = (NfzEwusResponse.Results)reader.GetInt32WithDefaultValue("RESULT", 0);
                r.Date = reader.GetNullableDateTimeValue("INSUREDDATE");
                r.EwusFileIdx = reader.GetInt32Value("FILEIDX");
                r.RequestId = ContextManager.DecryptString(reader.GetStringValue("REQUESTID"));
                r.AddRec = ContextManager.DecryptString(reader.GetStringValue("ADDREC"));
                result.Add(r);
               
            }

            return result;
        }

        /// <summary>
        /// Returns the stored insurance-check history for one patient. The nested using blocks
        /// dispose the reader, command and connection on every path. On any error it logs and
        /// returns null.
        /// </summary>
        public static List<PatientCheckEwusResult> CheckPatientStatus(int patientID)
        {
            try
            {
                using (var conn = SQLConnectionManager.GetGabonetConnection())
                {
                    using (var cmd = SQLConnectionManager.GetSqlProcedureCommand("usp_getPatientInsureInformations", conn))
                    {
                        cmd.Parameters.AddWithValue("patientID", patientID);
                        using (var reader = cmd.ExecuteReader())
                        {
                            return ReadPatientEwus(reader);
                        }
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
        /// Stores one eWUS response as a new check row linked to the patient. The raw response XML
        /// is kept as an encrypted file entity. Personal data is saved only when ExistsInCwu is
        /// true. Otherwise the pesel_canceled flag is set only when PeselCanceled is true, and that
        /// is the only case that touches the flag. The method returns false on any error, including
        /// an unknown patientId.
        /// </summary>
        public static bool SaveEwusConfirmation(NfzEwusResponse res, int patientId, string login)
        {
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    patient_ewus_check ewus = patient_ewus_check.Createpatient_ewus_check(-1, (int)res.Result, res.ExistsInCwu, res.OperationDateTime, res.Insured, string.Empty);
                    ewus.login_request = ContextManager.EncryptString(login);
                    ewus.patients = context.patients.First(pa => pa.patient_id == patientId);
                    // The XML is encoded as UTF-8 and encrypted through NfzContextManager, while
                    // the other columns use ContextManager.EncryptString.
                    ewus.file = GabinetDB.file.Createfile(-1L,
                                NfzContextManager.Encrypt("EWUS"),
                                NfzContextManager.EncryptBytes(UTF8Encoding.UTF8.GetBytes(res.XmlData.ToString())),
                                0L, "xml", true, new Byte[] { }, Guid.NewGuid(), true, string.Empty);
                    ewus.request_id = ContextManager.EncryptString(res.RequestId);
                    if (res.ExistsInCwu)
                    {
                        ewus.pesel = ContextManager.EncryptString(res.Pesel);
                        ewus.name = ContextManager.EncryptString(res.Name);
                        ewus.surname = ContextManager.EncryptString(res.Surname);
                        ewus.insered_date = res.InsuranceDate;
                        ewus.add_ent = ContextManager.EncryptString(res.AddRec);
                    }
                    else if (res.PeselCanceled)
                    {
                        ewus.pesel_canceled = true;
                    }
                    context.AddTopatient_ewus_check(ewus);
                    context.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Saves a batch of eWUS responses in one transaction, with a single SaveChanges call at
        /// the end. If any response fails, for example because its Pesel matches no value in
        /// pesels, no row from the batch is committed and the method returns false.
        /// </summary>
        public static bool SaveEwusConfirmations(Dictionary<int, string> pesels, List<NfzEwusResponse> results, string login)
        {
            try
            {
                using (TransactionScope ts = ContextManager.GetNewTransaction())
                {
                    using (var context = ContextManager.GetContext())
                    {
                        foreach (var res in results)
                        {
                            patient_ewus_check ewus = patient_ewus_check.Createpatient_ewus_check(-1, (int)res.Result, res.ExistsInCwu, res.OperationDateTime, res.Insured, string.Empty);
                            ewus.login_request = ContextManager.EncryptString(login);
                            // The patient is found by searching the dictionary values for the
                            // response's Pesel. For example, with pesels {5:"A", 9:"B"}, a
                            // response with Pesel "B" is linked to patient 9.
                            int patientID = pesels.First(pe => pe.Value == res.Pesel).Key;
                            ewus.patients = context.patients.First(pa => pa.patient_id == patientID);
                            ewus.file = GabinetDB.file.Createfile(-1L,
                                        NfzContextManager.Encrypt("EWUS"),
                                        NfzContextManager.EncryptBytes(UTF8Encoding.UTF8.GetBytes(res.XmlData.ToString())),
                                        0L, "xml", true, new Byte[] { }, Guid.NewGuid(), true, string.Empty);
                            ewus.request_id = ContextManager.EncryptString(res.RequestId);
                            if (res.ExistsInCwu)
                            {
                                ewus.pesel = ContextManager.EncryptString(res.Pesel);
                                ewus.name = ContextManager.EncryptString(res.Name);
                                ewus.surname = ContextManager.EncryptString(res.Surname);
                                ewus.insered_date = res.InsuranceDate;
                                ewus.add_ent = ContextManager.EncryptString(res.AddRec);
                            }
                            else if (res.PeselCanceled)
                            {
                                ewus.pesel_canceled = true;
                            }
                            context.AddTopatient_ewus_check(ewus);

                        }
                        context.SaveChanges();
                        // Complete must follow SaveChanges. If the scope is disposed without it,
                        // the transaction rolls back even though SaveChanges succeeded.
                        ts.Complete();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Adds an entitlement with payer kind "NFZ", entitlement code "U" and the given payer. It
        /// starts on the date part of dateTime and has no end date. The method returns false on any
        /// failure, such as an unknown patientID or code.
        /// </summary>
        public static bool AddPatientEntitlement(Payer payer, DateTime dateTime, int patientID)
        {
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    var pat = context.patients.First(p => p.patient_id == patientID);
                    var e = GabinetDB.patient_entitlements.Createpatient_entitlements(
                        -1, true, ContextManager.EmptyTimeStamp);
                    // Each dictionary entity is looked up by code and then loaded again by ID
                    // through this context, so all of them belong to the context that saves the
                    // new row.
                    e.payer_kinds = PayerKindsManager.GetByID(PayerKindsManager.GetByCode("NFZ").ID, context);
                    e.entitlements = EntitlementsManager.GetByID(EntitlementsManager.GetByCode("U").ID, context);
                    e.payers = PayersManager.GetByID(payer.PayerID, context);
                    // The time is dropped, so the entitlement counts from midnight.
                    // GetPatientEntitlements therefore includes it for any currentDate later on
                    // that same day.
                    e.valid_from = dateTime.Date;
                    e.patients = pat;
                    context.AddTopatient_entitlements(e);
                    context.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }
    }
}
