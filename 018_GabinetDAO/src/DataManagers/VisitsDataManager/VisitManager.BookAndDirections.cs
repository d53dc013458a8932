/*
 * Static VisitManager helpers that add a note to a visit, build the appointment book for one cell
 * or one institute, list a patient's print history, and load single saved prints back into print
 * objects. The book and history methods call stored procedures over a raw SqlConnection and read
 * several result sets strictly in the order the procedure returns them. The note writer and the
 * print loaders go through the entity context from ContextManager instead. Patient and staff text
 * is stored encrypted, so it passes through ContextManager.EncryptString on write and
 * DecryptString on read, while most *Original print properties are copied as stored. Errors are
 * logged through SelteTix.LogError and returned as false or null; the GetSingle loaders have no
 * catch of their own, and GetPrintBase catches for them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data.Objects;
using AlneLin.Data;
using GabinetCustomPrints;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Visits.Prints;
using GabinetDB;
using NfzMessages;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public partial class VisitManager
    {
        /// <summary>
        /// Adds a new encrypted note, written by the current staff member, to the given visit and
        /// returns true once SaveChanges completes. Any exception is logged and gives false. That
        /// includes First() finding no visit with visitID, which fails before anything is added to
        /// the context.
        /// </summary>
        public static bool AddNoteToVisit(int visitID, string text)
        {
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    // The factory call fills the required columns up front, using -1 for the ID,
                    // empty strings for the text fields and the current local time. The empty note
                    // text and staff name are overwritten with encrypted values on the following
                    // lines.
                    var note = visit_note.Createvisit_note(-1, string.Empty, DateTime.Now, string.Empty, true, ContextManager.EmptyTimeStamp);
                    // Note text is encrypted before it reaches the entity, so the database never
                    // receives the plain text passed in.
                    note.note = ContextManager.EncryptString(text);
                    // The staff entity is loaded through the same context as the note, so both are
                    // tracked by one context when SaveChanges runs.
                    note.staff = GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, context);
                    // The author's name is also stored on the note itself, encrypted, as a copy of
                    // GabinetCurrent.CurrentStaff.FirstLastName taken when the note is written.
                    note.staff_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);
                    // First() throws when no visit has this ID. The catch below turns that into a
                    // false return.
                    note.visits = context.visits.Where(v => v.visit_id == visitID).First();
                    context.AddTovisit_note(note);
                    context.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error during adding new note to visit in VisitManager.AddNoteToVisit()");
                return false;
            }
        }

        /// <summary>
        /// Builds the appointment book between fromDate and toDate. It covers one cell when cellID
        /// &gt;= 0; otherwise, when instituteId &gt;= 0, it covers one institute. cellID takes
        /// precedence when both are valid. Each branch runs a procedure with three result sets,
        /// read in order: staff stamps, then visits with patient data, then ICD-9 codes per visit.
        /// Returns null when both IDs are negative or when anything fails.
        /// </summary>
        public static List<VisitToBook> GetVisitsToBook(int cellID, int instituteId, DateTime fromDate, DateTime toDate)
        {
           
                try
                {
                    // The upper bound is moved one day forward before it is sent as dateTo. For
                    // example, a toDate at midnight is passed on as the following midnight.
                    toDate = toDate.AddDays(1);
                    // Staff stamps keyed by staff ID, filled from the first result set. They are
                    // used only to put a doctor label on each visit in the second set.
                    Dictionary<int, DocStamp> retDict = new Dictionary<int, DocStamp>();
                    using (SqlConnection connection = SQLConnectionManager.GetGabonetConnection())
                    {
                        // Visits keyed by VisitID, so rows of the third result set can find their
                        // visit. A repeated VISITID makes Add throw, which ends in the catch and a
                        // null result.
                        Dictionary<int, VisitToBook> retList = new Dictionary<int, VisitToBook>();
                        if (cellID >= 0)
                        {
                            // The procedure receives the cell ID and the widened date range. Its
                            // three result sets must keep the order the loops below expect.
                            using (SqlCommand cmd = SQLConnectionManager.GetSqlProcedureCommand("usp_getVisitBook", connection))
                            {
                                cmd.Parameters.AddWithValue("cellId", cellID);
                                cmd.Parameters.AddWithValue("dateFrom", fromDate);
                                cmd.Parameters.AddWithValue("dateTo", toDate);

                                using (SqlDataReader reader = cmd.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        // The first result set may list a staff ID more than once.
                                        // In this branch only its first row becomes a stamp, and
                                        // later rows are skipped.
                                        var staffID = reader.GetInt32Value("STID");
                                        if (!retDict.ContainsKey(staffID))
                                        {
                                            var doc = new DocStamp();
                                            doc.FirstName = ContextManager.DecryptString(reader.GetStringValue("NAME"));
                                            doc.Surname = ContextManager.DecryptString(reader.GetStringValue("SURNAME"));
                                            doc.Id = staffID;
                                            doc.Title = ContextManager.DecryptString(reader.GetStringValue("TITLE"));
                                            doc.WorkNumber = ContextManager.DecryptString(reader.GetStringValue("WORKNUMBER"));
                                            retDict.Add(staffID, doc);
                                        }
                                    }

                                    // Moves to the second result set, which holds one row per
                                    // visit.
                                    reader.NextResult();
                                    while (reader.Read())
                                    {
                                        var v = new VisitToBook();
                                        // A DOCID with no stamp from the first set leaves
                                        // DoctorSetter unset instead of failing.
                                        v.DateTimeSetter = reader.GetDateTimeValue("VBEGIN");
                                        if (retDict.ContainsKey(reader.GetInt32Value("DOCID")))
                                        {
                                            v.DoctorSetter = retDict[reader.GetInt32Value("DOCID")].ToString();
                                        }

                                        v.Icd10 = ContextManager.DecryptString(reader.GetStringValue("ICD10"));
                                        v.Icd101 = ContextManager.DecryptString(reader.GetStringValue("VICD101"));
                                        v.Icd102 = ContextManager.DecryptString(reader.GetStringValue("VICD102"));
                                        v.Icd103 = ContextManager.DecryptString(reader.GetStringValue("VICD103"));

                                        // Patient fields are decrypted into a temporary object
                                        // that is used only to compose the single Patient text
                                        // below.
                                        var patient = new PatientDataToBook();
                                        patient.Pesel = ContextManager.DecryptString(reader.GetStringValue("PPESEL"));
                                        patient.Name = ContextManager.DecryptString(reader.GetStringValue("PNAME"));
                                        patient.Surname = ContextManager.DecryptString(reader.GetStringValue("PSURNAME"));
                                        patient.Phone = ContextManager.DecryptString(reader.GetStringValue("PPHONE"));
                                        patient.CellPhone = ContextManager.DecryptString(reader.GetStringValue("PCELL"));
                                        patient.Street = ContextManager.DecryptString(reader.GetStringValue("PSTREET"));
                                        patient.HouseNumber = ContextManager.DecryptString(reader.GetStringValue("PHOUSE"));
                                        patient.FlatNumber = ContextManager.DecryptString(reader.GetStringValue("PFLAT"));
                                        patient.TransCode = ContextManager.DecryptString(reader.GetStringValue("PTRANSCODE"));
                                        patient.City = ContextManager.DecryptString(reader.GetStringValue("PCITY"));
                                        patient.Nip = ContextManager.DecryptString(reader.GetStringValue("PNIP"));

                                        // The first line of the summary holds name, surname and
                                        // PESEL, with the literal b.d. when PESEL is empty, and
                                        // ends with a newline.
                                        v.Patient = string.Format("{0} {1}, Pesel: {2}\n", patient.Name, patient.Surname, string.IsNullOrEmpty(patient.Pesel) ? "b.d." : patient.Pesel);

                                        // The landline comes first, followed by the mobile after a
                                        // comma when both exist. The mobile stands alone when
                                        // there is no landline, and nothing is added when both are
                                        // empty. Example: Phone 111 and CellPhone 222 give tel.
                                        // 111, 222.
                                        if (!string.IsNullOrEmpty(patient.CellPhone) || !string.IsNullOrEmpty(patient.Phone))
                                        {
                                            if (!string.IsNullOrEmpty(patient.Phone))
                                            {
                                                v.Patient += string.Format("tel. {0}", patient.Phone);
                                                if (!string.IsNullOrEmpty(patient.CellPhone))
                                                {
                                                    v.Patient += string.Format(", {0}", patient.CellPhone);
                                                }
                                            }
                                            else
                                            {
                                                v.Patient += string.Format("tel. {0}", patient.CellPhone);

                                            }
                                        }
                                        // The address is appended only when street, house number
                                        // and city are all non-empty; postal code and flat are
                                        // optional. Example: code 12-345, city Town, street Main,
                                        // house 5, flat 2 give 12-345 Town, Main 5/2.
                                        if (!string.IsNullOrEmpty(patient.Street) && !string.IsNullOrEmpty(patient.HouseNumber) && !string.IsNullOrEmpty(patient.City))
                                        {
                                            v.Patient += string.Format("{0}{1}{2}{3}{4}",
                                                string.IsNullOrEmpty(patient.TransCode) ? string.Empty : patient.TransCode + " ",
                                                patient.City + ", ",
                                                patient.Street + " ",
                                                patient.HouseNumber,
                                                string.IsNullOrEmpty(patient.FlatNumber) ? string.Empty : "/" + patient.FlatNumber);
                                        }

                                        // The visit kind name is used as read, without decryption,
                                        // unlike the patient and ICD fields.
                                        v.VisitType = reader.GetStringValue("VKNAME");
                                        v.VisitID = reader.GetInt32Value("VISITID");
                                        // The visit is registered under its ID so the ICD-9 rows
                                        // read next can be joined to it.
                                        retList.Add(v.VisitID, v);
                                    }

                                    // The third result set holds ICD-9 codes, possibly several
                                    // rows per visit. Rows whose visit is not in retList are
                                    // ignored.
                                    reader.NextResult();
                                    while (reader.Read())
                                    {
                                        var visitId = reader.GetInt32Value("VISITID");
                                        if (retList.ContainsKey(visitId))
                                        {
                                            var v = retList[visitId];
                                            // The first code for a visit is stored as decrypted.
                                            // Each further code is appended after it in the "
                                            // code," form built below.
                                            if (string.IsNullOrEmpty(v.Icd9))
                                            {
                                                v.Icd9 = ContextManager.DecryptString(reader.GetStringValue("ICD9CODE"));
                                            }
                                            else
                                            {
                                                v.Icd9 += string.Format(" {0},", ContextManager.DecryptString(reader.GetStringValue("ICD9CODE")));
                                            }
                                        }
                                    }

                                    // This return ends the cell branch, so the institute procedure
                                    // runs only when cellID is negative.
                                    return retList.Values.ToList();

                                }
                            }

                        }
                        else
                        {
                            // The institute branch reads the same three result sets. The
                            // differences are that a staff member can appear on several rows, each
                            // carrying a SPEC value, and that each visit also gets its cell name.
                            if (instituteId >= 0)
                            {
                                using (var cmd = SQLConnectionManager.GetSqlProcedureCommand("usp_getVisitBookForInstitute", connection))
                                {
                                    cmd.Parameters.AddWithValue("instituteId", instituteId);
                                    cmd.Parameters.AddWithValue("dateFrom", fromDate);
                                    cmd.Parameters.AddWithValue("dateTo", toDate);
                                    // The reader is consumed in the same order as in the cell
                                    // branch: stamps, then visits, then ICD-9 codes.
                                    using (var reader = cmd.ExecuteReader())
                                    {
                                        while (reader.Read())
                                        {
                                            var staffID = reader.GetInt32Value("STID");
                                            if (!retDict.ContainsKey(staffID))
                                            {
                                                var doc = new DocStamp();
                                                doc.FirstName = ContextManager.DecryptString(reader.GetStringValue("NAME"));
                                                doc.Surname = ContextManager.DecryptString(reader.GetStringValue("SURNAME"));
                                                doc.Id = staffID;
                                                // SPEC falls back to an empty string when it is
                                                // missing. Only a non-empty decrypted value is added
                                                // to the new stamp's Specs.
                                                var spec = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("SPEC", string.Empty));
                                                if (!string.IsNullOrEmpty(spec))
                                                {
                                                    doc.Specs.Add(spec);
                                                }
                                                doc.Title = ContextManager.DecryptString(reader.GetStringValue("TITLE"));
                                                doc.WorkNumber = ContextManager.DecryptString(reader.GetStringValue("WORKNUMBER"));
                                                retDict.Add(staffID, doc);
                                            }
                                            else
                                            {
                                                // Repeated rows for a known staff ID do not create a
                                                // new stamp. They only add further non-empty
                                                // specialisations to the existing one.
                                                var spec = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("SPEC", string.Empty));
                                                if (!string.IsNullOrEmpty(spec))
                                                {
                                                    retDict[staffID].Specs.Add(spec);
                                                }
                                            }
                                        }

                                        // All stamp rows, including repeated ones, are read before
                                        // the visits, so each stamp already holds every SPEC value
                                        // when it is turned into text below.
                                        reader.NextResult();
                                        while (reader.Read())
                                        {
                                            var v = new VisitToBook();
                                            v.DateTimeSetter = reader.GetDateTimeValue("VBEGIN");
                                            if (retDict.ContainsKey(reader.GetInt32Value("DOCID")))
                                            {
                                                v.DoctorSetter = retDict[reader.GetInt32Value("DOCID")].ToString();
                                            }

                                            v.Icd10 = ContextManager.DecryptString(reader.GetStringValue("ICD10"));
                                            v.Icd101 = ContextManager.DecryptString(reader.GetStringValue("VICD101"));
                                            v.Icd102 = ContextManager.DecryptString(reader.GetStringValue("VICD102"));
                                            v.Icd103 = ContextManager.DecryptString(reader.GetStringValue("VICD103"));
                                            // CellName is read only in this branch; visits from
                                            // the cell book leave it unset.
                                            v.CellName = ContextManager.DecryptString(reader.GetStringValue("CELLNAME"));

                                            // The patient summary below is composed exactly as in
                                            // the cell branch: name line, then phone part, then
                                            // optional address.
                                            var patient = new PatientDataToBook();
                                            patient.Pesel = ContextManager.DecryptString(reader.GetStringValue("PPESEL"));
                                            patient.Name = ContextManager.DecryptString(reader.GetStringValue("PNAME"));
                                            patient.Surname = ContextManager.DecryptString(reader.GetStringValue("PSURNAME"));
                                            patient.Phone = ContextManager.DecryptString(reader.GetStringValue("PPHONE"));
                                            patient.CellPhone = ContextManager.DecryptString(reader.GetStringValue("PCELL"));
                                            patient.Street = ContextManager.DecryptString(reader.GetStringValue("PSTREET"));
                                            patient.HouseNumber = ContextManager.DecryptString(reader.GetStringValue("PHOUSE"));
                                            patient.FlatNumber = ContextManager.DecryptString(reader.GetStringValue("PFLAT"));
                                            patient.TransCode = ContextManager.DecryptString(reader.GetStringValue("PTRANSCODE"));
                                            patient.City = ContextManager.DecryptString(reader.GetStringValue("PCITY"));
                                            patient.Nip = ContextManager.DecryptString(reader.GetStringValue("PNIP"));

                                            v.Patient = string.Format("{0} {1}, Pesel: {2}\n", patient.Name, patient.Surname, string.IsNullOrEmpty(patient.Pesel) ? "b.d." : patient.Pesel);

                                            if (!string.IsNullOrEmpty(patient.CellPhone) || !string.IsNullOrEmpty(patient.Phone))
                                            {
                                                if (!string.IsNullOrEmpty(patient.Phone))
                                                {
                                                    v.Patient += string.Format("tel. {0}", patient.Phone);
                                                    if (!string.IsNullOrEmpty(patient.CellPhone))
                                                    {
                                                        v.Patient += string.Format(", {0}", patient.CellPhone);
                                                    }
                                                }
                                                else
                                                {
                                                    v.Patient += string.Format("tel. {0}", patient.CellPhone);

                                                }
                                            }
                                            if (!string.IsNullOrEmpty(patient.Street) && !string.IsNullOrEmpty(patient.HouseNumber) && !string.IsNullOrEmpty(patient.City))
                                            {
                                                v.Patient += string.Format("{0}{1}{2}{3}{4}",
                                                    string.IsNullOrEmpty(patient.TransCode) ? string.Empty : patient.TransCode + " ",
                                                    patient.City + ", ",
                                                    patient.Street + " ",
                                                    patient.HouseNumber,
                                                    string.IsNullOrEmpty(patient.FlatNumber) ? string.Empty : "/" + patient.FlatNumber);
                                            }

                                            v.VisitType = reader.GetStringValue("VKNAME");
                                            v.VisitID = reader.GetInt32Value("VISITID");
                                            // As in the cell branch, a repeated VISITID throws
                                            // here and the whole call returns null.
                                            retList.Add(v.VisitID, v);
                                        }

                                        // The ICD-9 rows are joined by visit ID and concatenated
                                        // with the same first-bare, then-appended rule as above.
                                        reader.NextResult();
                                        while (reader.Read())
                                        {
                                            var visitId = reader.GetInt32Value("VISITID");
                                            if (retList.ContainsKey(visitId))
                                            {
                                                var v = retList[visitId];
                                                if (string.IsNullOrEmpty(v.Icd9))
                                                {
                                                    v.Icd9 = ContextManager.DecryptString(reader.GetStringValue("ICD9CODE"));
                                                }
                                                else
                                                {
                                                    v.Icd9 += string.Format(" {0},", ContextManager.DecryptString(reader.GetStringValue("ICD9CODE")));
                                                }
                                            }
                                        }


                                        // Each visit of the second result set appears once in the
                                        // list, carrying its joined ICD-9 codes.
                                        return retList.Values.ToList();
                                    }
                                }
                            }
                        }
                    }


                    // Reached only when both cellID and instituteId are negative, so no procedure
                    // was run.
                    return null;
                }
                catch (Exception ex)
                {
                    // Any failure, from the connection, a reader, a decryption or a duplicate key,
                    // is logged and reported as null, never as a partial list.
                    SelteTix.SelteTix.LogError(ex, "Error during getting visit's list to book");
                    return null;
                }
        }

        /// <summary>
        /// Collects the short print history of a patient from one stored procedure whose result
        /// sets are read one after another into a single list. A non-positive patientID returns an
        /// empty list without opening a connection; errors are logged and return null, so callers
        /// see empty and null in different cases.
        /// </summary>
        public static List<PrintsHistoryShort> GetPrintsHistoryShort(int patientID)
        {
            if (patientID <= 0)
                return new List<PrintsHistoryShort>();

            // Declared outside the try so that the finally block can still reach the connection
            // when an exception leaves the using blocks.
            SqlConnection conn = null;
            try
            {
                using (var c = ContextManager.GetContext())
                {
                    using (conn = new SqlConnection(ContextManager.ConnectionString))
                    {
                        conn.Open();


                        // The procedure is called by name with CommandType set to StoredProcedure,
                        // and patientId is its only parameter.
                        using (var cmd = new SqlCommand("usp_getPrintsHistoryShort", conn))
                        {
                            List<PrintsHistoryShort> retList = new List<PrintsHistoryShort>();

                            cmd.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("patientId", patientID);
                            using (var reader = cmd.ExecuteReader())
                            {
                            

                                // The first 19 result sets are all read by GetHistoryShort, each
                                // call adding its rows to retList before NextResult moves on. The
                                // loop count and the order below must match the result sets the
                                // procedure returns.
                                for (int i = 1; i <= 19; i++)
                                {
                                    GetHistoryShort(reader, retList);
                                    reader.NextResult();
                                }
                                // After the loop come, in this order, the custom prints, the ZUS
                                // ZLA prints and the template prints. Each has its own reader
                                // method, and all of them add to the same retList.
                                GetHistoryShortCustomPrints(reader, retList);
                                reader.NextResult();

                                GetHistoryShortZusZla(reader, retList);
                                reader.NextResult();


                                GetHistoryShortTemplate(reader, retList);
                                reader.NextResult();


                            }
                            // The list is returned only after every result set has been read. An
                            // exception in any reader method discards it and returns null instead.
                            return retList;
                        }
                    }
                }
        }
        catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitsManager.GetPrintHistoryShort()");
                return null;
            }
            finally
            {
                // This runs after the using block has already disposed the connection. Calling
                // Close again on a closed SqlConnection does not throw.
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Maps a two-character print type code to the matching single-print loader and returns the
        /// result as PrintBase, with id passed through unchanged. An unknown code returns null, and
        /// an exception thrown inside a loader is logged and also gives null.
        /// </summary>
        public static PrintBase GetPrintBase(string code, int id)
        {

            try
            {
                // Codes are matched as exact strings. For example, "1" or " 01" fall through to
                // default and return null, while "01" selects the hospital referral.
                switch (code)
                {
                    case "01":
                        return GetSingleDirHospital(id);
                    case "02":
                        return GetSingleDirSpec(id);
                    case "05":
                        return GetSingleSanat(id);
                    case "03":
                        return GetSingleDirTransport(id);
                    case "07":
                        return GetSingleMedCert(id);
                    case "11":
                        return GetSingleInfForDoc(id);
                    case "06":
                        return GetSingleZusZla(id);
                    case "12":
                        return GetSingleSanInfect(id);
                    case "13":
                        return GetSingleCommision(id);
                    case "14":
                        return GetSingleXRay(id);
                    case "15":
                        return GetSingleStatement(id);
                    case "16":
                        return GetSinglePrefuse(id);
                    case "17":
                        return GetSingleN9N14(id);
                    case "18":
                        return GetSingleExtCert(id);
                    case "97":
                        return GetCustom(id);
                    case "88":
                        return GetTemplate(id);
                    case "20":
                        return GetSinglePhysio(id);
                    case "21":
                        return GetSingleOrto(id);
                    case "22":
                        return GetSingleMonthlyDelivery(id);
                    case "23":
                        return GetSinglePsycho(id);
                    case "24":
                        return GetSingleFar(id);
                    case "25":
                        return GetSingleMedDelivery(id);
                    default:
                        return null;

                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error during getting visit's list to book");
                return null;
            }
        }

        /// <summary>
        /// Loads one hospital referral by its ID in a short-lived context and maps it into a
        /// PrintDirectionHospital. Patient data, unit and doctor name are decrypted, while the
        /// *Original properties receive the stored column values as they are.
        /// </summary>
        public static PrintDirectionHospital GetSingleDirHospital(int id)
        {
            using (var c = ContextManager.GetContext())
            {
                var print = c.print_direction_hospital.Where(p => p.print_direction_hospital1 == id).FirstOrDefault();

                // The whole object is built inside the using block, including the read of the
                // visits navigation for DoctorName, so nothing is read from the context after it
                // is disposed. DoctorName is empty when the print has no linked visit.
                var toReturn = new PrintDirectionHospital()
                {
                    Icd10CodeOriginal = print.icd_code,
                    IcdTextOriginal = print.icd,
                    TargetOriginal = print.target,
                    TargetAddressOriginal = print.target_address,
                    TargetDepartmentOriginal = print.department,
                    TermOriginal = print.term,
                    PatientName = ContextManager.DecryptString(print.patient_name),
                    PatientAge = ContextManager.DecryptString(print.age),
                    PatientAddress =  ContextManager.DecryptString(print.address),
                    Unit = ContextManager.DecryptString(print.unit),
                    PatientPesel = ContextManager.DecryptString(print.pesel),
                    DirectionID = print.print_direction_hospital1,
                    PatientPhone = ContextManager.DecryptString(print.phone),
                    Date = print.print_date,
                    DoctorName = print.visits != null ? ContextManager.DecryptString(print.visits.doctor_name) : string.Empty,
                    PrintName = "Skierowanie do szpitala",
                    
                };

                return toReturn;
            }
        }
        /// <summary>
        /// Loads one specialist-clinic referral by print_direction_spec_id and maps it into
        /// PrintDirectionSpec, following the same single-context pattern as the hospital referral.
        /// </summary>
        public static PrintDirectionSpec GetSingleDirSpec(int id)
        {
            using (var c = ContextManager.GetContext())
            {
                var o = c.print_direction_spec.Where(i => i.print_direction_spec_id == id).FirstOrDefault();

                // Not all *Original properties are copied raw here. ToSpecOriginal, PhoneOriginal,
                // AdditionalInformationOriginal, FooterOnPrintOriginal and TemplateNameOriginal
                // are decrypted, and PhoneOriginal and PatientPhone are both filled from the same
                // phone column.
                var toReturn = new PrintDirectionSpec()
                {
                    PrintName = "Skierowanie do poradni specjalistycznej",
                    DirectionSpecID = o.print_direction_spec_id,
                    PatientAddress = ContextManager.DecryptString(o.address),
                    PatientAge = ContextManager.DecryptString(o.age),
                    Date = o.print_date,
                    ExaminationOriginal = o.examination1,
                    IcdCodeOriginal = o.icd_code,
                    IcdOriginal = o.icd,
                    PatientName = ContextManager.DecryptString(o.patient_name),
                    PatientPesel = ContextManager.DecryptString(o.pesel),
                    PatientPhone = ContextManager.DecryptString(o.phone),
                    ReasonOriginal = o.reason,
                    SpecTypeOriginal = o.spectype,
                    Unit = ContextManager.DecryptString(o.unit),
                    ToSpecOriginal = ContextManager.DecryptString(o.unit_address),
                    DoctorName = o.visits != null ? ContextManager.DecryptString(o.visits.doctor_name) : string.Empty,
                    PhoneOriginal = ContextManager.DecryptString(o.phone),
                    AdditionalInformationOriginal = ContextManager.DecryptString(o.additional_information),
                    FooterOnPrintOriginal = ContextManager.DecryptString(o.footer_on_print),
                    TemplateNameOriginal = ContextManager.DecryptString(o.template_name),
                };

                return toReturn;
            }
        }
        /// <summary>
        /// Loads one transport order by print_direction_transport_id and maps it into
        /// PrintDirectionTransport in the same single-context pattern.
        /// </summary>
        public static PrintDirectionTransport GetSingleDirTransport(int id)
        {
            using (var c = ContextManager.GetContext())
            {
                var o = c.print_direction_transport.Where(i => i.print_direction_transport_id == id).FirstOrDefault();

                // Every *Original value and DisLevel are copied as stored, while patient data,
                // unit and doctor name are decrypted. The order's date and hour come from two
                // separate columns, when_date and when_hour.
                var toReturn = new PrintDirectionTransport()
                {
                    PrintName = "Zlecenie na transport",
                    DirectionTransportID = o.print_direction_transport_id,
                    PatientAddress = ContextManager.DecryptString(o.address),
                    PatientAge = ContextManager.DecryptString(o.age),
                    Date = o.print_date,
                    DisLevel = o.dis_level,
                    FromOriginal = o.from1,
                    IcdOriginal = o.icd,
                    IcdCodeOriginal = o.icd_code,
                    PatientName = ContextManager.DecryptString(o.patient_name),
                    PatientPesel = ContextManager.DecryptString(o.pesel),
                    PatientPhone = ContextManager.DecryptString(o.phone),
                    PositionOriginal = o.position,
                    ToOriginal = o.to1,
                    TransReasonOriginal = o.trans_reason,
                    Unit = ContextManager.DecryptString(o.unit),
                    WhenDateOriginal = o.when_date,
                    WhenHourOriginal = o.when_hour,
                    DoctorName = o.visits != null ? ContextManager.DecryptString(o.visits.doctor_name) : string.Empty
                };

                return toReturn;
            }
        }

    }
}
