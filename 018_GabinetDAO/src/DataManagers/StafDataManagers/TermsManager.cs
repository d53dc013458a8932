/*
 * Reads, computes and writes appointment terms, using Entity Framework queries through
 * ContextManager.GetContext for simple reads and inserts, and SqlClient calls to stored procedures
 * for the heavier lookups. The stored-procedure readers load working schedules and booked terms
 * from consecutive result sets. They then walk each schedule in visit-length steps, using an
 * overlap check to skip booked time, which yields a first free slot, a list of free slots, free
 * dates, or a day view with generated free slots beside booked ones. The write methods create term
 * rows, some inside a transaction that first rejects an overlapping active hourly term, and may
 * number an NFZ queue entry. Errors are mostly logged through SelteTix.LogError and turned into
 * null, false or a date sentinel, while GetAllForCell and GetAll rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using System.Data.SqlClient;
using AlneLin.Data;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.Visits;
using SelteTix;
using NfzMessages;
using NfzMessages.Queues;
using System.Transactions;
using System.Data.Common;
using System.Data;
using GabinetDAO.DataManagers.StafDataManagers;
using CommonModule;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.VisitsDataManager;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Nfz;
using GabinetObjects.Enums;
using GabinetDAO.UIObjects.Settings;

namespace GabinetDAO.DataManagers.StafDataManagers
{
    /// <summary>
    /// A class of static members only, with no state kept between calls. Most methods open and
    /// dispose their own context or SqlConnection. CheckIfStableAvailable instead works on a
    /// connection its caller passes, and the two SaveTerm overloads work on a context their caller
    /// passes; SaveTerm only stages rows and leaves SaveChanges to that caller.
    /// </summary>
    public class TermsManager
    {
        /// <summary>
        /// Zwraca wszystkie wizyty dla podanej komórki i rocznika
        /// </summary>
        /// <param name="staffCellIDX">ID komórki</param>
        /// <param name="startDate">data poczatku okresu</param>
        /// <param name="endDate">data konca okresu</param>
        /// <param name="hasHour">czy wizyta ma godzine</param>
        /// <returns></returns>
        public static List<Term> GetAllByStaffCellAndDay(long staffCellIDX, DateTime startDate, DateTime endDate, bool hasHour)
        {
            // The query runs in the database. It keeps only active terms of active staff cells
            // that lie wholly inside [startDate, endDate], match the staff cell and the HasHour
            // value, and sorts them by start. A term without a visit kind gets VisitKindSetter -1.
            // The commentary goes into Commentary here, while the single-day overload fills
            // CommentaryEncrypted and the patient contact fields.
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    return entities
                        .term
                        .Include("staff_cells")
                        .Include("visitkinds")
                        .Include("patients")
                        .Where(t => t.active)
                        .Where(t => t.staff_cells.Active)
                        .Where(t => t.term_start >= startDate)
                        .Where(t => t.term_end <= endDate)
                        .Where(t => t.staff_cells.staff_units_idx == staffCellIDX)
                        .Where(t => t.HasHour == hasHour)
                        .OrderBy(t => t.term_start)
                        .Select(t => new Term
                        {
                            Commentary = t.commentary,
                            HadVisit = t.HadVisit,
                            HasHour = t.HasHour,
                            PatientIDX = t.patients.patient_id,
                            TermEnd = t.term_end,
                            TermStart = t.term_start,
                            TermID = t.term1,
                            VisitKindSetter = t.visitkinds != null ? t.visitkinds.visitkind_id : (short)-1,
                        }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.GetAllByStaffCellAndDay()");
                // Null signals a failed query and an empty list signals no matching terms, so
                // callers must test for null separately.
                return null;
            }
        }

        /// <summary>
        /// Zwraca wszystkie wizyty dla podanej komórki i rocznika
        /// </summary>
        /// <param name="staffCellIDX">ID komórki</param>
        /// <param name="date">Data</param>
        /// <param name="hasHour">czy wizyta ma godzine</param>
        /// <returns></returns>
        public static List<Term> GetAllByStaffCellAndDay(long staffCellIDX, DateTime date, bool hasHour)
        {
            try
            {
                // Dropping the time part makes the window run from midnight to the next midnight.
                // For 5 March 14:30 the window is 5 March 00:00 to 6 March 00:00. A term that
                // starts on 5 March but ends after midnight falls outside, because term_end must
                // be at or before the end bound.
                date = date.Date;
                DateTime endDate = date.AddDays(1);
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    // Uses the same filters as the range overload, but the projection also carries
                    // the patient's encrypted name and phone fields and the staff cell id. It
                    // stores the commentary in its encrypted form for the caller to decrypt.
                    return entities
                        .term
                        .Include("staff_cells")
                        .Include("visitkinds")
                        .Include("patients")
                        .Where(t => t.active)
                        .Where(t => t.staff_cells.Active)
                        .Where(t => t.term_start >= date)
                        .Where(t => t.term_end <= endDate)
                        .Where(t => t.staff_cells.staff_units_idx == staffCellIDX)
                        .Where(t => t.HasHour == hasHour)
                        .OrderBy(t => t.term_start)
                        .Select(t => new Term
                        {
                            CommentaryEncrypted = t.commentary,
                            HadVisit = t.HadVisit,
                            HasHour = t.HasHour,
                            PatientIDX = t.patients.patient_id,
                            PatientFirstNameEncrypted = t.patients.name,
                            PatientSurNameEncrypted = t.patients.surname,
                            PatientPhoneEncrypted = t.patients.phone,
                            PatientCellPhoneEncrypted = t.patients.cell_phone,
                            StaffCellIDX = t.staff_cells.staff_units_idx,
                            TermEnd = t.term_end,
                            TermStart = t.term_start,
                            TermID = t.term1,
                            VisitKindSetter = t.visitkinds != null ? t.visitkinds.visitkind_id : (short)-1,
                        }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.GetAllByStaffCellAndDay()");
                return null;
            }
        }

        /// <summary>
        /// Zwraca ref parametr czy będzie edycja czy nie
        /// </summary>
        /// <param name="staffCellsID">ID komórki</param>
        /// <param name="startDate">data poczatku okresu</param>
        /// <param name="endDate">data konca okresu</param>
        /// <param name="hasHour">czy wizyta ma godzine</param>
        /// <returns></returns>
        public static List<Term> GetAllEditByStaffCellAndDay(long staffCellsID, DateTime startDate, DateTime endDate, bool hasHour)
        {
            // Null is returned on error, as in the other readers, so callers such as
            // SearchEmptyTerms must be ready for it.
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    // The query includes visits as well, because VisitIDX and TermStatus need the
                    // linked visit. It is materialised with ToList before the Select, so the
                    // projection runs in memory, where the null checks on patients, staff_cells,
                    // visits and visitkinds are plain C# tests. A missing link becomes a -1 id or
                    // an empty name. TermStatus is New when HadVisit is false, and otherwise
                    // Closed or NotClosed from visits.closed. Timestamp is copied too, which
                    // GetAllByStaffCellAndDay does not do.
                    return entities
                        .term
                        .Include("staff_cells")
                        .Include("visitkinds")
                        .Include("patients")
                        .Include("visits")
                        .Where(t => t.active)
                        .Where(t => t.staff_cells.Active)
                        .Where(t => t.term_start >= startDate)
                        .Where(t => t.term_end <= endDate)
                        .Where(t => t.staff_cells.staff_units_idx == staffCellsID)
                        .Where(t => t.HasHour == hasHour)
                        .OrderBy(t => t.term_start)
                        .ToList()
                        .Select(te => new Term
                            {
                                CommentaryEncrypted = te.commentary,
                                HadVisit = te.HadVisit,
                                HasHour = te.HasHour,
                                PatientFirstNameEncrypted = te.patients == null ? string.Empty : te.patients.name,
                                PatientIDX = te.patients == null ? -1 : te.patients.patient_id,
                                PatientSurNameEncrypted = te.patients == null ? string.Empty : te.patients.surname,
                                StaffCellIDX = te.staff_cells == null ? -1 : te.staff_cells.staff_units_idx,
                                TermEnd = te.term_end,
                                TermID = te.term1,
                                TermStart = te.term_start,
                                Timestamp = te.timestamp,
                                VisitIDX = te.visits == null ? -1 : te.visits.visit_id,
                                VisitKindSetter = (short)(te.visitkinds == null ? -1 : te.visitkinds.visitkind_id),
                                TermStatus = te.HadVisit
                                                 ? te.visits.closed ? Term.VisitStatus.Closed : Term.VisitStatus.NotClosed
                                                 : Term.VisitStatus.New
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.GetAllByStaffCellAndDay()");
                return null;
            }
        }

        /// <summary>
        /// Zwraca wszystkie wizyty dla podanej komórki i rocznika
        /// </summary>
        /// <param name="staffCellsID">ID komórki</param>
        /// <param name="startDate">data poczatku okresu</param>
        /// <param name="endDate">data konca okresu</param>
        /// <param name="hasHour">czy wizyta ma godzine</param>
        /// <returns></returns>
        public static List<Term> GetAllTermsByStaffCellAndDay(long staffCellsID, DateTime startDate, DateTime endDate, bool hasHour)
        {
            // Loads the matching entity rows, lets the context go, and then builds the Term
            // objects in a loop. StaffCellIDX is taken from the staffCellsID parameter rather than
            // from the row, and IsFirst and Timestamp are copied.
            try
            {
                //selecting terms from database
                List<term> dbTerms;
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    // The Includes matter here because the rows are mapped after the using block
                    // has disposed the context, so patients, visitkinds and visits must come with
                    // the query itself.
                    dbTerms = entities
                        .term
                        .Include("staff_cells")
                        .Include("visitkinds")
                        .Include("patients")
                        .Include("visits")
                        .Where(t => t.active)
                        .Where(t => t.staff_cells.Active)
                        .Where(t => t.term_start >= startDate)
                        .Where(t => t.term_end <= endDate)
                        .Where(t => t.staff_cells.staff_units_idx == staffCellsID)
                        .Where(t => t.HasHour == hasHour)
                        .OrderBy(t => t.term_start)
                        .ToList();
                }

                List<Term> terms = new List<Term>();
                // Each entity row yields one Term, in the same term_start order the query
                // produced.
                foreach (term te in dbTerms)
                {
                    Term term = new Term();
                    term.Commentary = te.commentary;
                    term.IsFirst = te.is_first;
                    term.HadVisit = te.HadVisit;
                    term.HasHour = te.HasHour;
                    // te.patients is read without a null check. A term without a patient therefore
                    // raises an exception that ends in the catch, and the whole call returns null.
                    term.PatientIDX = te.patients.patient_id;
                    term.StaffCellIDX = staffCellsID;
                    term.TermEnd = te.term_end;
                    term.TermStart = te.term_start;
                    term.TermID = te.term1;
                    term.Timestamp = te.timestamp;
                    // The visit kind is resolved by its code through VisitKindsManager, so the
                    // Term receives that manager's VisitKind object. A term without a kind is left
                    // with null.
                    term.VisitKind = te.visitkinds != null ? VisitKindsManager.GetByCode(te.visitkinds.code) : null;
                    if (te.HadVisit)
                    {
                        if (!te.visitkindsReference.IsLoaded) te.visitsReference.Load();
                        term.VisitIDX = te.visits.visit_id;
                        term.TermStatus = te.visits.closed ? Term.VisitStatus.Closed : Term.VisitStatus.NotClosed;
                    }
                    else
                    {
                        term.TermStatus = Term.VisitStatus.New;
                    }
                    terms.Add(term);
                }

                return terms;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.GetAllByStaffCellAndDay()");
                return null;
            }
        }

        /// <summary>
        /// Zwraca najwcześniejszy wolny termin dla podanej komórki
        /// </summary>
        /// <param name="id">ID komórki</param>
        public static DateTime FirstEmptyStableTermForCell(long id, DateTime startDate)
        {
            // conn is declared outside the using block only so that the finally clause can reach
            // it. The using block itself already disposes the connection when control leaves it.
            SqlConnection conn = null;
            try
            {
                // A non-positive cell id skips the database and returns the not-found value, one
                // day before startDate. AddTermNewWizzard passes DateTime.Now, so this sentinel is
                // yesterday and cannot equal a future booking day.
                if (id <= 0)
                    return startDate.AddDays(-1);

                using (SqlConnection conn2 = new SqlConnection(ContextManager.ConnectionString))
                {
                    conn = conn2;
                    conn.Open();

                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        // The stored procedure performs the search itself; only its RESDATE column
                        // is read back.
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "usp_getFirstEmptyStableTermForCell";
                        cmd.Parameters.AddWithValue("cellId", id);

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The first row whose RESDATE is not DateTime.MinValue wins and ends
                            // the method. If every row is MinValue, or there are no rows, control
                            // falls through to the sentinel below.
                            while (dr.Read())
                            {
                                DateTime date = dr.GetDateTimeValue("RESDATE");
                                if (date != DateTime.MinValue)
                                    return date;
                            }
                        }
                    }
                }
                return startDate.AddDays(-1);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.FirstEmptyStableTermForCell()");
                return startDate.AddDays(-1);
            }
            finally
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
            }
        }

        /// <summary>
        /// Sprawdza czy posiada terminy wolne
        /// </summary>
        /// <param name="cellId"></param>
        /// <param name="scheduleId"></param>
        /// <returns></returns>
        private static DateTime? CheckIfStableAvailable(SqlConnection conn, int cellId, int scheduleId)
        {
            // Runs on the connection the caller supplies, which must already be open for
            // ExecuteReader, and does not close it. It returns the first RESDATE that is not
            // DateTime.MinValue. Every exception is swallowed without logging, so null means
            // either no available date or a failure.
            try
            {
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "usp_checkIfStableAvailable";
                    cmd.Parameters.AddWithValue("cellId", cellId);
                    cmd.Parameters.AddWithValue("scheduleId", scheduleId);

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            DateTime date = dr.GetDateTimeValue("RESDATE");
                            if (date != DateTime.MinValue)
                                return date;
                        }
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Finds the earliest free visit slot for a cell from the schedules and booked terms
        /// returned by usp_getLastEmptyTermForCell. The not-found value here is startDate plus one
        /// day, which points the opposite way from FirstEmptyTermForCell's startDate minus one day.
        /// </summary>
        public static DateTime LastEmptyTermForCell(long id, DateTime startDate)
        {
            try
            {
                using (SqlConnection conn2 = new SqlConnection(ContextManager.ConnectionString))
                {
                    conn2.Open();

                    using (SqlCommand cmd = conn2.CreateCommand())
                    {
                        cmd.CommandText = "usp_getLastEmptyTermForCell";
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("cellId", id);
                        // Only the calendar date of startDate is sent, so for 5 March 14:30 the
                        // procedure receives 5 March 00:00.
                        cmd.Parameters.AddWithValue("startDate", new DateTime(startDate.Year, startDate.Month, startDate.Day));

                        // The first result set fills list with schedules and the second fills
                        // terms with booked intervals; the slot scan below needs both.
                        List<StaffSchedule> list = new List<StaffSchedule>();
                        List<Term> terms = new List<Term>();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                StaffSchedule s = new StaffSchedule();
                                s.ScheduleID = dr.GetInt32Value("ID");
                                s.WorkFrom = dr.GetDateTimeValue("WFROM");
                                s.WorkTo = dr.GetDateTimeValue("WTO");
                                // A -1 from the reader for VIS, the default passed in, means no
                                // value, so SVIS is tried next and then 20 minutes. For example,
                                // VIS -1 with SVIS 15 gives 15-minute slots, and both at -1 give
                                // 20.
                                int duration = dr.GetInt32WithDefaultValue("VIS", -1);
                                if (duration == -1)
                                {
                                    duration = dr.GetInt32WithDefaultValue("SVIS", -1);
                                }
                                if (duration == -1)
                                {
                                    duration = 20;
                                }
                                s.VisitDuration = duration;
                                list.Add(s);
                            }

                            // NextResult moves the reader to the second result set. The order of
                            // schedules first and terms second is set by the procedure, and this
                            // loop relies on it.
                            dr.NextResult();

                            while (dr.Read())
                            {
                                // Only start and end are read for booked terms, and no staff cell
                                // id is set on them here, unlike in FirstEmptyTermForCell.
                                Term t = new Term();
                                t.TermStart = dr.GetDateTimeValue("TSTART");
                                t.TermEnd = dr.GetDateTimeValue("TEND");
                                terms.Add(t);
                            }

                            // Schedules are scanned in the order the procedure returns them. The
                            // first free slot found ends the whole method, so later schedules are
                            // never looked at once an earlier one yields a slot.
                            foreach (StaffSchedule sch in list)
                            {
                                DateTime slotStart = sch.WorkFrom;
                                // Slot scan: try a VisitDuration-long slot at slotStart. If any
                                // term overlaps it, jump to the latest end among the overlapping
                                // terms and retry. Example: work 8:00–10:00, 20 min, one term
                                // 8:10–8:40: the 8:00 slot is blocked, the scan jumps to 8:40, and
                                // 8:40–9:00 is free. A slot that would run past WorkTo is never
                                // offered.
                                while (slotStart.AddMinutes(sch.VisitDuration.Value) <= sch.WorkTo)
                                {
                                    var l = ExistTerm(terms, slotStart, slotStart.AddMinutes(sch.VisitDuration.Value), sch.StaffCellID);
                                    if (l.Count > 0)
                                    {
                                        // ExistTerm only reports terms whose TermEnd lies after
                                        // slotStart and sorts them by TermEnd. The last element's
                                        // end is therefore strictly later than slotStart, so every
                                        // jump moves forward and the loop always ends.
                                        slotStart = l[l.Count - 1].TermEnd;
                                    }
                                    else
                                    {
                                        // A slot before today's midnight is not offered. Example:
                                        // today is 5 March and the first free slot is 4 March
                                        // 9:00, so the result is startDate plus one day rather
                                        // than the past slot. A slot earlier today is still
                                        // returned.
                                        return slotStart >= DateTime.Now.Date ? slotStart : startDate.AddDays(1);
                                    }
                                }
                            }
                            // Reached when no schedule has a free slot, which includes the case
                            // where the procedure returned no schedules at all.
                            return startDate.AddDays(1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.FirstEmptyStableTermForCell()");
                // An error yields the same startDate plus one day as not found, so callers cannot
                // tell the two cases apart.
                return startDate.AddDays(1);
            }
        }

        /// <summary>
        /// Returns the TERMSTART of the last row produced by usp_getLastUrgentTermForCell. With no
        /// rows or on error it returns startDate itself. AddTermNewWizzard, in its category "02"
        /// path, uses the result as the starting point for FirstEmptyTermForCell.
        /// </summary>
        public static DateTime LastUrgentTermForCell(long id, DateTime startDate)
        {
            try
            {
                // resultDate keeps startDate's full time, while the parameter sent to the
                // procedure is cut to midnight. With no rows, a caller passing DateTime.Now
                // therefore gets the current moment back.
                DateTime resultDate = startDate;

                using (SqlConnection conn2 = new SqlConnection(ContextManager.ConnectionString))
                {
                    conn2.Open();
                    using (SqlCommand cmd = conn2.CreateCommand())
                    {
                        cmd.CommandText = "usp_getLastUrgentTermForCell";
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("cellId", id);
                        cmd.Parameters.AddWithValue("startDate", new DateTime(startDate.Year, startDate.Month, startDate.Day));

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Each row overwrites resultDate, so the last row read wins; which row
                            // comes last is up to the procedure's ordering.
                            while (dr.Read())
                            {
                                resultDate = dr.GetDateTimeValue("TERMSTART");
                            }
                        }
                    }
                }

                return resultDate;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.LastUrgentTermForCell()");
                return startDate;
            }
        }

        /// <summary>
        /// Zwraca najwcześniejszy wolny termin dla podanej komórki
        /// </summary>
        /// <param name="id">ID komórki</param>
        public static DateTime FirstEmptyTermForCell(long id, DateTime startDate)
        {
            // Finds the earliest free slot across all staff cells of a cell using
            // usp_getFirstEmptyTermForCell, whose rows carry SCID so that schedules and booked
            // terms can be matched per staff cell. startDate is passed with its time, unlike in
            // the neighbouring methods that cut it to midnight. The not-found and error value is
            // startDate minus one day, returned after the try block.
            try
            {
                using (SqlConnection conn2 = new SqlConnection(ContextManager.ConnectionString))
                {
                    conn2.Open();
                    using (SqlCommand cmd = conn2.CreateCommand())
                    {
                        cmd.CommandText = "usp_getFirstEmptyTermForCell";
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("cellId", id);
                        cmd.Parameters.AddWithValue("startDate", startDate);

                        List<StaffSchedule> list = new List<StaffSchedule>();
                        List<Term> terms = new List<Term>();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                StaffSchedule s = new StaffSchedule();
                                s.ScheduleID = dr.GetInt32Value("ID");
                                s.WorkFrom = dr.GetDateTimeValue("WFROM");
                                s.WorkTo = dr.GetDateTimeValue("WTO");
                                // SCID ties each schedule to its staff cell, so the overlap check
                                // counts only the terms of that same staff cell. Two staff cells
                                // in one cell can each show a free slot at 9:00.
                                s.StaffCellID = dr.GetInt32Value("SCID");
                                int duration = dr.GetInt32WithDefaultValue("VIS", -1);
                                if (duration == -1)
                                {
                                    duration = dr.GetInt32WithDefaultValue("SVIS", -1);
                                }
                                if (duration == -1)
                                {
                                    duration = 20;
                                }
                                s.VisitDuration = duration;
                                // Schedules that start on a day before today are dropped, so the
                                // search never offers a past day.
                                if (s.WorkFrom.Date >= DateTime.Now.Date)
                                {
                                    list.Add(s);
                                }
                            }

                            dr.NextResult();

                            while (dr.Read())
                            {
                                Term t = new Term();
                                t.TermStart = dr.GetDateTimeValue("TSTART");
                                t.TermEnd = dr.GetDateTimeValue("TEND");
                                t.StaffCellIDX = dr.GetInt32Value("SCID");
                                terms.Add(t);
                            }

                            foreach (StaffSchedule sch in list)
                            {
                                DateTime slotStart = sch.WorkFrom;

                                // On today's schedule the scan starts at the later of WorkFrom and
                                // the current time. Example: schedule 8:00–12:00, now 10:07,
                                // 20-minute visits: the first candidate is 10:07–10:27, not 8:00.
                                if (slotStart.Date == DateTime.Today)
                                {
                                    slotStart = slotStart > DateTime.Now ? slotStart : DateTime.Now;
                                }

                                while (slotStart.AddMinutes(sch.VisitDuration.Value) <= sch.WorkTo)
                                {
                                    // Passing the schedule's non-negative StaffCellID switches on
                                    // the per-staff-cell filter inside ExistTerm.
                                    var l = ExistTerm(terms, slotStart, slotStart.AddMinutes(sch.VisitDuration.Value), sch.StaffCellID);
                                    if (l.Count > 0)
                                    {
                                        slotStart = l[l.Count - 1].TermEnd;
                                    }
                                    else
                                    {
                                        // The first free slot ends the search, and the remaining
                                        // schedules are not examined.
                                        return slotStart;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.FirstEmptyStableTermForCell()");
            }
            // Both the not-found path and a logged error arrive here and yield startDate minus one
            // day.
            return startDate.AddDays(-1);
        }

        /// <summary>
        /// Zwraca najwcześniejszy wolny termin dla podanej komórki
        /// </summary>
        /// <param name="staffCellID">ID komórki</param>
        /// <returns></returns>
        public static DateTime FirstEmptyTerm(long staffCellID, DateTime startDate)
        {
            // Runs the same search as FirstEmptyTermForCell, but for a single staff cell through
            // usp_getFirstEmptyTerm. Every schedule and term is stamped with staffCellID, and
            // ExistTerm is called with -1, which turns off its cell filter because all rows belong
            // to one staff cell. There is no clamp to the current time, so today's schedule is
            // scanned from its WorkFrom.
            try
            {
                using (SqlConnection conn2 = new SqlConnection(ContextManager.ConnectionString))
                {
                    conn2.Open();
                    using (SqlCommand cmd = conn2.CreateCommand())
                    {
                        cmd.CommandText = "usp_getFirstEmptyTerm";
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("scellId", staffCellID);
                        cmd.Parameters.AddWithValue("startDate", new DateTime(startDate.Year, startDate.Month, startDate.Day));

                        List<StaffSchedule> list = new List<StaffSchedule>();
                        List<Term> terms = new List<Term>();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                StaffSchedule s = new StaffSchedule();
                                s.ScheduleID = dr.GetInt32Value("ID");
                                s.WorkFrom = dr.GetDateTimeValue("WFROM");
                                s.WorkTo = dr.GetDateTimeValue("WTO");
                                s.StaffCellID = staffCellID;
                                int duration = dr.GetInt32WithDefaultValue("VIS", -1);
                                if (duration == -1)
                                {
                                    duration = dr.GetInt32WithDefaultValue("SVIS", -1);
                                }
                                if (duration == -1)
                                {
                                    duration = 20;
                                }
                                s.VisitDuration = duration;
                                // As in FirstEmptyTermForCell, schedules on days before today are
                                // ignored while reading.
                                if (s.WorkFrom.Date >= DateTime.Now.Date)
                                {
                                    list.Add(s);
                                }
                            }

                            dr.NextResult();

                            while (dr.Read())
                            {
                                Term t = new Term();
                                t.TermStart = dr.GetDateTimeValue("TSTART");
                                t.TermEnd = dr.GetDateTimeValue("TEND");
                                t.StaffCellIDX = staffCellID;
                                terms.Add(t);
                            }

                            foreach (StaffSchedule sch in list)
                            {
                                DateTime slotStart = sch.WorkFrom;
                                while (slotStart.AddMinutes(sch.VisitDuration.Value) <= sch.WorkTo)
                                {
                                    var l = ExistTerm(terms, slotStart, slotStart.AddMinutes(sch.VisitDuration.Value), -1);
                                    if (l.Count > 0)
                                    {
                                        slotStart = l[l.Count - 1].TermEnd;
                                    }
                                    else
                                    {
                                        // Returns the first free slot. When no schedule has one,
                                        // control falls through to startDate minus one day.
                                        return slotStart;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.FirstEmptyTerm()");
            }
            return startDate.AddDays(-1);
        }

        /// <summary>
        /// Staff-cell counterpart of LastEmptyTermForCell, with the same result sets and the same
        /// scan without a cell filter (-1). It returns startDate plus one day when nothing is
        /// found, when the slot found falls on a day before today, or on error. No schedules are
        /// dropped by date while reading, so a past schedule is still scanned, but any slot it
        /// yields is replaced by the fallback.
        /// </summary>
        public static DateTime LastEmptyTerm(long staffCellID, DateTime startDate)
        {
            try
            {
                using (SqlConnection conn2 = new SqlConnection(ContextManager.ConnectionString))
                {
                    conn2.Open();
                    using (SqlCommand cmd = conn2.CreateCommand())
                    {
                        cmd.CommandText = "usp_getLastEmptyTerm";
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("scellId", staffCellID);
                        cmd.Parameters.AddWithValue("startDate", new DateTime(startDate.Year, startDate.Month, startDate.Day));

                        List<StaffSchedule> list = new List<StaffSchedule>();
                        List<Term> terms = new List<Term>();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                StaffSchedule s = new StaffSchedule();
                                s.ScheduleID = dr.GetInt32Value("ID");
                                s.WorkFrom = dr.GetDateTimeValue("WFROM");
                                s.WorkTo = dr.GetDateTimeValue("WTO");
                                int duration = dr.GetInt32WithDefaultValue("VIS", -1);
                                if (duration == -1)
                                {
                                    duration = dr.GetInt32WithDefaultValue("SVIS", -1);
                                }
                                if (duration == -1)
                                {
                                    duration = 20;
                                }
                                s.VisitDuration = duration;
                                list.Add(s);
                            }

                            dr.NextResult();

                            while (dr.Read())
                            {
                                Term t = new Term();
                                t.TermStart = dr.GetDateTimeValue("TSTART");
                                t.TermEnd = dr.GetDateTimeValue("TEND");
                                terms.Add(t);
                            }

                            foreach (StaffSchedule sch in list)
                            {
                                DateTime slotStart = sch.WorkFrom;
                                while (slotStart.AddMinutes(sch.VisitDuration.Value) <= sch.WorkTo)
                                {
                                    var l = ExistTerm(terms, slotStart, slotStart.AddMinutes(sch.VisitDuration.Value), -1);
                                    if (l.Count > 0)
                                    {
                                        slotStart = l[l.Count - 1].TermEnd;
                                    }
                                    else
                                    {
                                        // Only the day is compared: a slot on any earlier day is
                                        // replaced by startDate plus one day, while a slot earlier
                                        // today is still returned.
                                        return slotStart.Date >= DateTime.Now.Date ? slotStart : startDate.AddDays(1);
                                    }
                                }
                            }
                            return startDate.AddDays(1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.FirstEmptyTerm()");
                return startDate.AddDays(1);
            }
        }

        /// <summary>
        /// Lists every free slot of a staff cell from startDate over daysCount days, rather than
        /// only the first one. Schedules and booked hourly terms come from the Entity Framework
        /// readers, and one visit length from StaffManager.GetDefaultVisitTimeByStaffCellID applies
        /// to every schedule. A non-positive id returns an empty list, and an error returns null.
        /// </summary>
        public static List<Term> SearchEmptyTerms(long staffCellID, DateTime startDate, int daysCount)
        {
            try
            {
                if (staffCellID <= 0)
                    return new List<Term>();
                // endDate keeps startDate's time of day, so startDate 5 March 08:00 with daysCount
                // 3 gives 8 March 08:00.
                DateTime endDate = startDate.AddDays(daysCount);
                List<StaffSchedule> staffSchedules = ScheduleManager.GetAllByStaffCellAndDay(staffCellID, startDate, endDate);
                // Only terms with HasHour true take part in the overlap check, so a term without
                // an hour never blocks a slot.
                List<Term> visitsWithHour = GetAllEditByStaffCellAndDay(staffCellID, startDate, endDate, true);
                // If GetAllEditByStaffCellAndDay failed, visitsWithHour is null. The first
                // ExistTerm call then throws, and the method ends in the catch and returns null.
                List<Term> emptyTerms = new List<Term>();
                double defaultDuration = GabinetDAO.DataManagers.StafDataManagers.StaffManager.
                    GetDefaultVisitTimeByStaffCellID(staffCellID);

                foreach (StaffSchedule sch in staffSchedules)
                {
                    DateTime slotStart = sch.WorkFrom;

                    while (slotStart.AddMinutes(defaultDuration) <= sch.WorkTo)
                    {
                        // A free slot does not stop this scan. After recording the slot, the loop
                        // steps forward by defaultDuration until the schedule is full. Example:
                        // schedule 8:00–9:00, 20 minutes, booked 8:20–8:40: the 8:00 slot is free,
                        // 8:20 is blocked and jumps to 8:40, 8:40–9:00 is free, and 9:00 stops the
                        // loop.
                        var l = ExistTerm(visitsWithHour, slotStart, slotStart.AddMinutes(defaultDuration), sch.StaffCellID);
                        if (l.Count > 0)
                        {
                            slotStart = l[l.Count - 1].TermEnd;
                        }
                        else
                        {
                            Term term = new Term();
                            term.TermStart = slotStart;
                            term.TermEnd = slotStart.AddMinutes(defaultDuration);
                            term.HasHour = true;
                            // The new slot is also appended to visitsWithHour, which is the list
                            // the overlap check searches for the rest of the scan.
                            visitsWithHour.Add(term);
                            if (sch.VisitKind != null) term.VisitKind = sch.VisitKind;
                            emptyTerms.Add(term);
                            slotStart = slotStart.AddMinutes(defaultDuration);
                        }
                    }
                }
                // Slots are collected schedule by schedule, so the final sort by TermStart puts
                // them in time order.
                return emptyTerms.OrderBy(t => t.TermStart).ToList();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.SearchEmptyTerms()");
                return null;
            }
        }

        /// <summary>
        /// Returns the terms that overlap the half-open interval [startDate, endDate): a term
        /// counts when it starts before endDate and ends after startDate, so terms that only touch
        /// do not overlap. Example: slot 9:00–9:20 and term 8:40–9:00 do not overlap, while
        /// 9:10–9:30 does. A non-negative staffCellId also requires a matching StaffCellIDX, and a
        /// negative one turns that filter off. Sorting by TermEnd ascending lets callers take the
        /// last element as the latest end. A null list throws.
        /// </summary>
        public static List<Term> ExistTerm(List<Term> list, DateTime startDate, DateTime endDate, long staffCellId)
        {
            if (staffCellId >= 0)
                return list
                    .Where(t => t.TermStart < endDate && t.TermEnd > startDate && t.StaffCellIDX == staffCellId)
                    .OrderBy(t => t.TermEnd).ToList();
            else
                return list
                    .Where(t => t.TermStart < endDate && t.TermEnd > startDate)
                    .OrderBy(t => t.TermEnd).ToList();
        }

        /// <summary>
        /// Returns the days within daysCount days of startDate that have at least one free slot. A
        /// non-negative staffCellID selects the per-staff-cell procedure and stamps every row with
        /// that id. Otherwise cellId selects the per-cell procedure, and SCID is read from each
        /// row. Each schedule contributes at most the day of its first free slot, without
        /// duplicates and never before today. An error returns null.
        /// </summary>
        public static List<DateTime> SearchEmptyDates(long staffCellID, int cellId, DateTime startDate, int daysCount)
        {
            try
            {
                using (SqlConnection conn2 = new SqlConnection(ContextManager.ConnectionString))
                {

                    List<DateTime> dates = new List<DateTime>();
                    DateTime endDate = startDate.AddDays(daysCount);
                    conn2.Open();
                    using (SqlCommand cmd = conn2.CreateCommand())
                    {
                        if (staffCellID >= 0)
                        {
                            cmd.CommandText = "usp_getFirstEmptyTerm";
                            cmd.Parameters.AddWithValue("scellId", staffCellID);
                        }
                        else
                        {
                            cmd.CommandText = "usp_getFirstEmptyTermForCell";
                            cmd.Parameters.AddWithValue("cellId", cellId);
                        }

                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("startDate", new DateTime(startDate.Year, startDate.Month, startDate.Day));

                        List<StaffSchedule> list = new List<StaffSchedule>();
                        List<Term> terms = new List<Term>();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                StaffSchedule s = new StaffSchedule();
                                s.ScheduleID = dr.GetInt32Value("ID");
                                s.WorkFrom = dr.GetDateTimeValue("WFROM");
                                // Schedules starting after endDate are skipped. endDate keeps
                                // startDate's time, so with startDate 3 March 14:00 and daysCount
                                // 7, a schedule at 10 March 08:00 is kept and one at 10 March
                                // 15:00 is not.
                                if (s.WorkFrom <= endDate)
                                {
                                    if (staffCellID >= 0)
                                    {
                                        s.StaffCellID = staffCellID;
                                    }
                                    else
                                    {
                                        s.StaffCellID = dr.GetInt32Value("SCID");
                                    }
                                    s.WorkTo = dr.GetDateTimeValue("WTO");
                                    int duration = dr.GetInt32WithDefaultValue("VIS", -1);
                                    if (duration == -1)
                                    {
                                        duration = dr.GetInt32WithDefaultValue("SVIS", -1);
                                    }
                                    if (duration == -1)
                                    {
                                        duration = 20;
                                    }
                                    s.VisitDuration = duration;
                                    list.Add(s);
                                }
                            }

                            dr.NextResult();

                            while (dr.Read())
                            {
                                Term t = new Term();
                                t.TermStart = dr.GetDateTimeValue("TSTART");
                                t.TermEnd = dr.GetDateTimeValue("TEND");
                                if (staffCellID >= 0)
                                {
                                    t.StaffCellIDX = staffCellID;
                                }
                                else
                                {
                                    t.StaffCellIDX = dr.GetInt32Value("SCID");
                                }
                                terms.Add(t);
                            }

                            foreach (StaffSchedule sch in list)
                            {
                                DateTime slotStart = sch.WorkFrom;
                                while (slotStart.AddMinutes(sch.VisitDuration.Value) <= sch.WorkTo)
                                {
                                    var l = ExistTerm(terms, slotStart, slotStart.AddMinutes(sch.VisitDuration.Value), sch.StaffCellID);
                                    if (l.Count > 0)
                                    {
                                        slotStart = l[l.Count - 1].TermEnd;
                                    }
                                    else
                                    {
                                        // Only the first free slot of each schedule matters, so
                                        // the break leaves that schedule as soon as one is found.
                                        // A day that is already in dates, or is before today, adds
                                        // nothing but still ends the scan of that schedule.
                                        if (!dates.Contains(slotStart.Date))
                                        {
                                            if (slotStart.Date >= DateTime.Now.Date)
                                                dates.Add(new DateTime(slotStart.Year, slotStart.Month, slotStart.Day));
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Dates come in the order their schedules were returned and are not sorted
                    // here.
                    return dates;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.SearchEmptyTerms()");
                return null;
            }
        }

        /// <summary>
        /// Joins the day views of every cell of the institute by calling GetAllForCell for each.
        /// GetAllForCell rethrows its errors, so one failing cell sends control to the catch below,
        /// and the whole result becomes null, dropping cells already read. A non-positive id or an
        /// institute with no cells gives an empty list.
        /// </summary>
        public static List<Term> GetAllForInstitute(long instituteId, DateTime data, bool logError)
        {
            try
            {
                if (instituteId <= 0)
                    return new List<Term>();

                List<CellBase> cellsList = CellsManager.GetAllByInstitute((int)instituteId);
                if (cellsList.Count <= 0)
                    return new List<Term>();

                List<Term> res = new List<Term>();
                foreach (CellBase cell in cellsList)
                {
                    // Terms are appended cell by cell and are not sorted again across cells.
                    res.AddRange(GetAllForCell(cell.CellID, data, true));
                }

                return res;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.GetAllForInstitute()");
                return null;
            }
        }
        /// <summary>
        /// Zwraca wszystkie terminy dla podanej komórki i dnia
        /// </summary>
        /// <param name="cellID">ID komórki</param>
        /// <param name="date">dzień</param>
        /// <param name="logError">czy logować błąd</param>
        /// <returns></returns>
        public static List<Term> GetAllForCell(long cellID, DateTime date, bool logError)
        {

            // Builds one day's view for a cell from usp_getTermsByCell. It reads schedules, booked
            // term rows, rows marked as online terms and a further set of term rows, then fills
            // every schedule with generated free slots and a daily placeholder without an hour.
            // Each term carries its staff cell id so that free slots are checked per staff cell.
            // Errors are logged when logError is true and always rethrown.
            try
            {
                if (cellID <= 0)
                    return new List<Term>();

                // The window runs from midnight of date to the next midnight, and the time part of
                // date is ignored.
                DateTime startDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
                DateTime endDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0).AddDays(1);
                List<StaffSchedule> staffSchedules = new List<StaffSchedule>();
                List<Term> terms = new List<Term>();

                using (SqlConnection conn = new SqlConnection(ContextManager.ConnectionString))
                {
                    try
                    {
                        conn.Open();
                        using (SqlCommand cmd = new SqlCommand("usp_getTermsByCell", conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("cellID", cellID);
                            cmd.Parameters.AddWithValue("startDate", startDate);
                            cmd.Parameters.AddWithValue("endDate", endDate);
                            using (SqlDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    StaffSchedule s = new StaffSchedule();
                                    s.ScheduleID = dr.GetInt64Value("SCHEDULEID");
                                    s.StaffCellID = dr.GetInt64Value("STAFFCELLIDX");
                                    s.VisitKindCode = dr.GetStringValue("VISITKINDCODE");
                                    s.WorkFrom = dr.GetDateTimeValue("WORKFROM");
                                    s.WorkTo = dr.GetDateTimeValue("WORKTO");
                                    // DURATION falls back to SDURATION and then to 20 minutes;
                                    // here 20 is the reader default for SDURATION rather than a
                                    // separate check.
                                    int duration = dr.GetInt32WithDefaultValue("DURATION", -1);
                                    if (duration == -1)
                                        duration = dr.GetInt32WithDefaultValue("SDURATION", 20);
                                    s.VisitDuration = duration;
                                    s.StablePercentage = dr.GetInt32WithDefaultValue("PERCENTAGE", -1);
                                    // The doctor name fields are kept on the schedule in encrypted
                                    // form and are later copied into each generated slot through
                                    // sch.Name, sch.Surname and sch.Title.
                                    s.TitleEncrypted = dr.GetStringValue("TITLE");
                                    s.NameEncrypted = dr.GetStringValue("NAME");
                                    s.SurnameEncrypted = dr.GetStringValue("SURNAME");
                                    bool online = dr.GetBoolWithDefaultValue("ONLINE", false);
                                    s.IsOnlineSchedule = online;
                                    s.IsOnlineSchedule = false;
                                    staffSchedules.Add(s);
                                }
                                dr.NextResult();

                                while (dr.Read())
                                {
                                    //sprawdzamy czy termin jest przepisany
                                    var forInvalidated = terms.Where(c => c.TermID == dr.GetInt64Value("TERMID")).FirstOrDefault();

                                    // The procedure can return the same TERMID on several rows.
                                    // The first row builds the Term, and each later row only adds
                                    // the SMS or mail notification status and date it carries, so
                                    // one term can end up with both.
                                    if (forInvalidated == null)
                                    {
                                        Term t = new Term();
                                        t.TermID = dr.GetInt64Value("TERMID");
                                        t.Commentary = dr.GetStringValue("COMMENTARY");
                                        t.IsFirst = dr.GetBoolValue("ISFIRST");
                                        t.HadVisit = dr.GetBoolValue("HADVISIT");
                                        t.HasHour = dr.GetBoolValue("HASHOUR");
                                        t.PatientIDX = dr.GetInt32Value("PATIENTIDX");
                                        t.StaffCellIDX = dr.GetInt32Value("STAFFCELLIDX");
                                        t.TermEnd = dr.GetDateTimeValue("TERMEND");
                                        t.TermStart = dr.GetDateTimeValue("TERMSTART");
                                        t.BookedOnline = dr.GetBoolWithDefaultValue("ONLINE", false);
                                        t.TermID = dr.GetInt64Value("TERMID");
                                        // Doctor names arrive encrypted and are decrypted here,
                                        // while the patient fields stay encrypted in the
                                        // properties ending in Encrypted.
                                        t.DoctorName = ContextManager.DecryptString(dr.GetStringValue("NAME"));
                                        t.DoctorSurname = ContextManager.DecryptString(dr.GetStringValue("SURNAME"));
                                        t.DoctorTitle = ContextManager.DecryptString(dr.GetStringValue("TITLE"));
                                        // A missing VISITKINDIDX falls back to visit kind id 3.
                                        t.VisitKind = VisitKindsManager.GetByID(dr.GetInt16WithDefaultValue("VISITKINDIDX", 3));
                                        //Име и фамилия на пациента
                                        t.PatientBirthDate = dr.GetNullableDateTimeValue("PATIENTBIRTHDATE");
                                        t.PatientFirstNameEncrypted = dr.GetStringValue("PATIENTNAME");
                                        t.PatientSurNameEncrypted = dr.GetStringValue("PATIENTSURNAME");
                                        t.PatientPeselEncrypted = dr.GetStringValue("PATIENTPESEL");
                                        t.VisitCategory = dr.GetStringValue("CATEGORY");
                                        t.NeedDoctorName = true;
                                        t.VisitCategoryCode = dr.GetStringValue("CATEGORYCODE");
                                        // A missing EWUSRESULT maps to the enum value 0, and a
                                        // missing operation date stays null.
                                        t.EwusCheckResult = (NfzeWUS.NfzEwusResponse.Results)dr.GetInt32WithDefaultValue("EWUSRESULT", 0);
                                        t.EwusCheckDate = dr.GetNullableDateTimeValue("EWUSOPERATIONDATE");

                                        // A DBNull is_sms means the row carries no notification.
                                        // True fills the SMS fields and false fills the mail
                                        // fields, both from the status and date columns.
                                        if (dr["is_sms"] != DBNull.Value)
                                        {
                                            if (dr.GetBoolValue("is_sms"))
                                            {
                                                t.SmsNotificationStatus = dr.GetInt32Value("status");
                                                t.SmsNotificationSent = dr.GetDateTimeValue("date");
                                            }
                                            else
                                            {
                                                t.MailNotificationStatus = dr.GetInt32Value("status");
                                                t.MailNotificationSent = dr.GetDateTimeValue("date");
                                            }
                                        }

                                        // Only terms with a visit read VISITIDX and VISITCLOSED;
                                        // for the others those columns are not touched and the
                                        // status is New.
                                        if (t.HadVisit)
                                        {
                                            t.VisitIDX = dr.GetInt32Value("VISITIDX");
                                            t.TermStatus = dr.GetBoolValue("VISITCLOSED") ? Term.VisitStatus.Closed : Term.VisitStatus.NotClosed;
                                        }
                                        else
                                        {
                                            t.TermStatus = Term.VisitStatus.New;
                                        }
                                        
                                        
                                        terms.Add(t);
                                    }
                                    else
                                    {
                                        forInvalidated = terms.Where(c => c.TermID == dr.GetInt64Value("TERMID")).FirstOrDefault();

                                        if (dr["is_sms"] != DBNull.Value)
                                        {
                                            if (dr.GetBoolValue("is_sms"))
                                            {
                                                forInvalidated.SmsNotificationStatus = dr.GetInt32Value("status");
                                                forInvalidated.SmsNotificationSent = dr.GetDateTimeValue("date");
                                            }
                                            else
                                            {
                                                forInvalidated.MailNotificationStatus = dr.GetInt32Value("status");
                                                forInvalidated.MailNotificationSent = dr.GetDateTimeValue("date");
                                            }
                                        }
                                    }                             
                                }

                                // The result sets must be read in this order, since a data reader
                                // only moves forward; this step moves to the third set.
                                dr.NextResult();

                                // Each row here becomes a term marked both online and booked
                                // online, with no TermID set. A status of 2 marks it as
                                // invalidated, and any other value, including a missing one read
                                // as -1, marks it as booking in progress.
                                while (dr.Read())
                                {
                                    Term t = new Term();
                                    t.PatientFirstNameEncrypted = dr.GetStringValue("name");
                                    t.PatientSurNameEncrypted = dr.GetStringValue("surname");
                                    t.PatientMailEncrypted = dr.GetStringValue("mail");
                                    t.PatientPhoneEncrypted = dr.GetStringValue("phone");
                                    t.TermStart = dr.GetDateTimeValue("term_start");
                                    t.HasHour = true;
                                    t.TermEnd = dr.GetDateTimeValue("term_end");
                                    t.StaffCellIDX = dr.GetInt32Value("staff_units_idx");
                                    t.InvalidateTermId = dr.GetInt32Value("invalidate_id");
                                    t.OnlineMessage = dr.GetStringValueWithDefaultValue("online_mess", string.Empty);
                                    //status=2 - usunieta
                                    int statusid = dr.GetInt32WithDefaultValue("status", -1);

                                    //zarezerwowane online to jest przepisane
                                    t.BookedOnline = true;
                                    t.IsOnlineTerm = true;
                                    t.IsOnlineInvalidatedTerm = statusid == 2 ? true : false;
                                    t.IsInBookingProgress = statusid == 2 ? false : true;

                                    terms.Add(t);
                                }

                                dr.NextResult();
                                // Reads further term rows field by field like the second set, but
                                // without TERMID de-duplication, and takes the notification date
                                // from dateSend instead of date.
                                while (dr.Read())
                                {
                                    Term t = new Term();
                                    t.Commentary = dr.GetStringValue("COMMENTARY");
                                    t.IsFirst = dr.GetBoolValue("ISFIRST");
                                    t.HadVisit = dr.GetBoolValue("HADVISIT");
                                    t.HasHour = dr.GetBoolValue("HASHOUR");
                                    t.PatientIDX = dr.GetInt32Value("PATIENTIDX");
                                    t.StaffCellIDX = dr.GetInt32Value("STAFFCELLIDX");
                                    t.TermEnd = dr.GetDateTimeValue("TERMEND");
                                    t.TermStart = dr.GetDateTimeValue("TERMSTART");
                                    t.TermID = dr.GetInt64Value("TERMID");
                                    t.NeedDoctorName = true;
                                    t.DoctorName = ContextManager.DecryptString(dr.GetStringValue("NAME"));
                                    t.DoctorSurname = ContextManager.DecryptString(dr.GetStringValue("SURNAME"));
                                    t.DoctorTitle = ContextManager.DecryptString(dr.GetStringValue("TITLE"));
                                    t.VisitKind = VisitKindsManager.GetByID(dr.GetInt16WithDefaultValue("VISITKINDIDX", 3));
                                    //Име и фамилия на пациента
                                    t.PatientBirthDate = dr.GetNullableDateTimeValue("PATIENTBIRTHDATE");
                                    t.PatientFirstNameEncrypted = dr.GetStringValue("PATIENTNAME");
                                    t.PatientSurNameEncrypted = dr.GetStringValue("PATIENTSURNAME");
                                    t.PatientPeselEncrypted = dr.GetStringValue("PATIENTPESEL");

                                    t.VisitCategory = dr.GetStringValue("CATEGORY");
                                    t.VisitCategoryCode = dr.GetStringValue("CATEGORYCODE");

                                    t.EwusCheckResult = (NfzeWUS.NfzEwusResponse.Results)dr.GetInt32WithDefaultValue("EWUSRESULT", 0);
                                    t.EwusCheckDate = dr.GetNullableDateTimeValue("EWUSOPERATIONDATE");

                                    if (dr["is_sms"] != DBNull.Value)
                                    {
                                        if (dr.GetBoolValue("is_sms"))
                                        {
                                            t.SmsNotificationStatus = dr.GetInt32Value("status");
                                            t.SmsNotificationSent = dr.GetDateTimeValue("dateSend");
                                        }
                                        else
                                        {
                                            t.MailNotificationStatus = dr.GetInt32Value("status");
                                            t.MailNotificationSent = dr.GetDateTimeValue("dateSend");
                                        }
                                    }

                                    if (t.HadVisit)
                                    {
                                        t.VisitIDX = dr.GetInt32Value("VISITIDX");
                                        t.TermStatus = dr.GetBoolValue("VISITCLOSED") ? Term.VisitStatus.Closed : Term.VisitStatus.NotClosed;
                                    }
                                    else
                                    {
                                        t.TermStatus = Term.VisitStatus.New;
                                    }
                                    terms.Add(t);
                                }
                            }
                        }
                    }
                    finally
                    {
                        // The finally closes the connection even when reading throws; the
                        // exception then travels on to the outer catch.
                        conn.Close();
                    }
                }

                // Free slots are generated only after all reading is done, so every term of the
                // day is already in terms. Each generated slot is appended to the same list, which
                // later checks read and which is returned sorted by start.
                foreach (StaffSchedule sch in staffSchedules)
                {
                    
                    bool s = false;

                    // With NFZ queues on, one staff cell lookup and one stable-term count run for
                    // each schedule, and the answer only sets StablePossible on the generated
                    // terms.
                    if (CommonGabinetSettings.UseNfzQueues)
                    {
                        StaffCell staffcell = StaffCellsManager.GetByID(sch.StaffCellID);
                        s = StaffManager.GetStableTermsNumber(staffcell, sch.WorkFrom) > 0;
                    }

                    DateTime slotStart = sch.WorkFrom;
                    // sch.VisitDuration always holds a value here, because the reading loop
                    // assigned it from DURATION, from SDURATION, or 20.
                    double visitLength = sch.VisitDuration.Value;

                    while (slotStart.AddMinutes(visitLength) <= sch.WorkTo)
                    {
                        // The overlap check is limited to terms of the schedule's own staff cell,
                        // so bookings of another staff cell in the same cell leave this slot free.
                        IEnumerable<Term> ter = terms
                            .Where(t => t.StaffCellIDX == sch.StaffCellID);

                        // TermEditExtender.ExistTerm is a different helper from ExistTerm in this
                        // class. As with the local version, the last element's TermEnd becomes the
                        // next candidate start.
                        List<Term> l = BusinessObjects.Extenders.TermEditExtender.ExistTerm(ter.ToList(), slotStart, slotStart.AddMinutes(visitLength));

                        if (l.Count > 0)
                        {
                            slotStart = l[l.Count - 1].TermEnd;
                        }
                        else
                        {
                            // A generated slot has status New, no TermID and no patient. It
                            // carries the schedule id, the staff cell and the doctor names taken
                            // from the schedule.
                            Term t1 = new Term();
                            t1.TermStatus = Term.VisitStatus.New;
                            t1.ScheduleId = sch.ScheduleID;
                            t1.TermStart = slotStart;
                            t1.IsOnlineTerm = sch.IsOnlineSchedule;
                            t1.TermEnd = slotStart.AddMinutes(visitLength);
                            t1.HasHour = true;
                            t1.DoctorName = sch.Name;
                            t1.DoctorSurname = sch.Surname;
                            t1.DoctorTitle = sch.Title;
                            t1.StablePossible = s;
                            t1.NeedDoctorName = true;
                            t1.StaffCellIDX = sch.StaffCellID;
                            if (sch.VisitKind != null) t1.VisitKind = sch.VisitKind;
                            terms.Add(t1);
                            slotStart = slotStart.AddMinutes(visitLength);

                        }

                        // After every step, the day of slotStart is checked for an unsaved term
                        // without an hour (TermID <= 0) for this staff cell. If there is none, a
                        // placeholder without an hour is added at 23:00 that day, lasting one
                        // visit length. With 20-minute visits on 5 March, the placeholder runs
                        // 23:00–23:20.
                        var otherTerm = terms.Any(t => t.TermStart.Date == slotStart.Date && t.StaffCellIDX == sch.StaffCellID && !t.HasHour && t.TermID <= 0);

                        if (!otherTerm)
                        {
                            Term t2 = new Term();
                            t2.TermStatus = Term.VisitStatus.New;
                            t2.TermStart = new DateTime(slotStart.Year, slotStart.Month, slotStart.Day, 23, 0, 0);
                            t2.ScheduleId = sch.ScheduleID;
                            t2.TermEnd = t2.TermStart.AddMinutes(visitLength);
                            t2.IsOnlineTerm = false;
                            t2.HasHour = false;
                            t2.DoctorName = sch.Name;
                            t2.DoctorSurname = sch.Surname;
                            t2.DoctorTitle = sch.Title;
                            t2.StablePossible = s;
                            t2.NeedDoctorName = true;
                            t2.StaffCellIDX = sch.StaffCellID;
                            t2.PatientIDX = 0;
                            if (sch.VisitKind != null) t2.VisitKind = sch.VisitKind;
                            terms.Add(t2);
                        }
                    }
                }
                return terms.OrderBy(t => t.TermStart).ToList();
            }
            catch (Exception ex)
            {
                // logError only controls logging, and the exception is always rethrown to the
                // caller.
                if (logError)
                    SelteTix.SelteTix.LogError(ex, "Error in TermsManager.GetAll()");
                throw;
            }
        }



        /// <summary>
        /// Zwraca wszystkie terminy dla podanej komórki i dnia
        /// </summary>
        /// <param name="staffCellID">ID komórki</param>
        /// <param name="date">dzień</param>
        /// <param name="logError">czy logować błąd</param>
        /// <returns></returns>
        public static List<Term> GetAll(long staffCellID, DateTime date, bool logError)
        {
            // Single-staff-cell counterpart of GetAllForCell, built on usp_getTermsByStaffCell.
            // That procedure returns five result sets: schedules, term rows de-duplicated by
            // TERMID, online rows, one VISITTIME value, and further term rows. Every schedule and
            // term is stamped with staffCellID, so free slots are checked against all terms with
            // no cell filter. Read errors are logged and swallowed here, and generated hourly
            // slots carry no doctor name.
            try
            {
                if (staffCellID <= 0)
                    return new List<Term>();

                DateTime startDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
                DateTime endDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0).AddDays(1);
                List<StaffSchedule> staffSchedules = new List<StaffSchedule>();
                List<Term> terms = new List<Term>();
                // Default visit length, used when a schedule has no DURATION and the procedure
                // returns no VISITTIME row.
                double visitTime = 20;

                using (SqlConnection conn = new SqlConnection(ContextManager.ConnectionString))
                {
                    try
                    {
                        conn.Open();
                        using (SqlCommand cmd = new SqlCommand("usp_getTermsByStaffCell", conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("staffCellID", staffCellID);
                            cmd.Parameters.AddWithValue("startDate", startDate);
                            cmd.Parameters.AddWithValue("endDate", endDate);
                            using (SqlDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    StaffSchedule s = new StaffSchedule();
                                    s.ScheduleID = dr.GetInt64Value("SCHEDULEID");
                                    s.StaffCellID = dr.GetInt64Value("STAFFCELLIDX");
                                    s.VisitKindCode = dr.GetStringValue("VISITKINDCODE");
                                    s.WorkFrom = dr.GetDateTimeValue("WORKFROM");
                                    s.WorkTo = dr.GetDateTimeValue("WORKTO");
                                    s.VisitDuration = dr.GetInt32WithDefaultValue("DURATION", -1);
                                    s.StablePercentage = dr.GetInt32WithDefaultValue("PERCENTAGE", -1);

                                    bool online = dr.GetBoolWithDefaultValue("ONLINE", false);
                                    s.IsOnlineSchedule = online;
                                    // The STAFFCELLIDX read above is replaced by the method's own
                                    // staffCellID, so every schedule counts as this staff cell.
                                    s.StaffCellID = staffCellID;
                                    staffSchedules.Add(s);
                                }
                                dr.NextResult();

                                while (dr.Read())
                                {
                                    // As in GetAllForCell, repeated TERMID rows only add their
                                    // notification status and date, which here come from the
                                    // dateSend column.
                                    var forInvalidated = terms.Where(c => c.TermID == dr.GetInt64Value("TERMID")).FirstOrDefault();

                                    if (forInvalidated == null)
                                    {
                                        Term t = new Term();
                                        t.TermID = dr.GetInt64Value("TERMID");
                                        t.Commentary = dr.GetStringValue("COMMENTARY");
                                        t.IsFirst = dr.GetBoolValue("ISFIRST");
                                        t.HadVisit = dr.GetBoolValue("HADVISIT");
                                        t.HasHour = dr.GetBoolValue("HASHOUR");
                                        t.PatientIDX = dr.GetInt32Value("PATIENTIDX");
                                        t.StaffCellIDX = staffCellID;
                                        t.TermEnd = dr.GetDateTimeValue("TERMEND");
                                        t.TermStart = dr.GetDateTimeValue("TERMSTART");
                                        // A missing VISITKINDIDX falls back to
                                        // Visit.VisitKindGab.Wizyta here, while the last result
                                        // set falls back to id 3.
                                        t.VisitKind = VisitKindsManager.GetByID(dr.GetInt16WithDefaultValue("VISITKINDIDX", (short)Visit.VisitKindGab.Wizyta));
                                        t.PatientBirthDate = dr.GetNullableDateTimeValue("PATIENTBIRTHDATE");
                                        t.PatientFirstNameEncrypted = dr.GetStringValue("PATIENTNAME");
                                        t.PatientSurNameEncrypted = dr.GetStringValue("PATIENTSURNAME");
                                        t.BookedOnline = dr.GetBoolWithDefaultValue("ONLINE", false);
                                        t.PatientPeselEncrypted = dr.GetStringValue("PATIENTPESEL");
                                        t.VisitCategory = dr.GetStringValue("CATEGORY");
                                        t.VisitCategoryCode = dr.GetStringValue("CATEGORYCODE");
                                        t.EwusCheckResult = (NfzeWUS.NfzEwusResponse.Results)dr.GetInt32WithDefaultValue("EWUSRESULT", 0);
                                        t.EwusCheckDate = dr.GetNullableDateTimeValue("EWUSOPERATIONDATE");
                                        t.StaffCellIDX = staffCellID;

                                        if (dr["is_sms"] != DBNull.Value)
                                        {
                                            if (dr.GetBoolValue("is_sms"))
                                            {
                                                t.SmsNotificationStatus = dr.GetInt32Value("status");
                                                t.SmsNotificationSent = dr.GetDateTimeValue("dateSend");
                                            }
                                            else
                                            {
                                                t.MailNotificationStatus = dr.GetInt32Value("status");
                                                t.MailNotificationSent = dr.GetDateTimeValue("dateSend");
                                            }
                                        }

                                        if (t.HadVisit)
                                        {
                                            t.VisitIDX = dr.GetInt32Value("VISITIDX");
                                            t.TermStatus = dr.GetBoolValue("VISITCLOSED") ? Term.VisitStatus.Closed : Term.VisitStatus.NotClosed;
                                        }
                                        else
                                        {
                                            t.TermStatus = Term.VisitStatus.New;
                                        }

                                        terms.Add(t);
                                    }
                                    else
                                    {
                                        forInvalidated = terms.Where(c => c.TermID == dr.GetInt64Value("TERMID")).FirstOrDefault();

                                        if (dr["is_sms"] != DBNull.Value)
                                        {
                                            if (dr.GetBoolValue("is_sms"))
                                            {
                                                forInvalidated.SmsNotificationStatus = dr.GetInt32Value("status");
                                                forInvalidated.SmsNotificationSent = dr.GetDateTimeValue("dateSend");
                                            }
                                            else
                                            {
                                                forInvalidated.MailNotificationStatus = dr.GetInt32Value("status");
                                                forInvalidated.MailNotificationSent = dr.GetDateTimeValue("dateSend");
                                            }
                                        }
                                    }
                                   
                                }

                                dr.NextResult();

                                while (dr.Read())
                                {
                                    Term t = new Term();
                                    t.PatientFirstNameEncrypted = dr.GetStringValue("name");
                                    t.PatientSurNameEncrypted = dr.GetStringValue("surname");
                                    // Online rows get TermID -1.
                                    t.TermID = -1;
                                    t.PatientMailEncrypted = dr.GetStringValue("mail");
                                    t.PatientPhoneEncrypted = dr.GetStringValue("phone");
                                    t.TermStart = dr.GetDateTimeValue("term_start");
                                    t.OnlineMessage = dr.GetStringValueWithDefaultValue("online_mess", string.Empty);
                                    t.TermEnd = dr.GetDateTimeValue("term_end");
                                    t.InvalidateTermId = dr.GetInt32Value("invalidate_id");
                                    //status=2 - usunieta
                                    int status = dr.GetInt32WithDefaultValue("status", -1);
                                    t.HasHour = true;
                                    t.IsOnlineTerm = true;
                                    t.StaffCellIDX = dr.GetInt32Value("staff_units_idx");

                                    t.BookedOnline = true;
                                    t.IsOnlineInvalidatedTerm = status == 2 ? true : false;
                                    t.IsInBookingProgress = status == 2 ? false : true;
                                    // Replaces the staff_units_idx read above with the method's
                                    // own staffCellID.
                                    t.StaffCellIDX = staffCellID;

                                    terms.Add(t);
                                }

                                // The fourth result set holds at most one row. Only its VISITTIME
                                // is read, and it replaces the 20-minute default.
                                dr.NextResult();

                                if (dr.Read())
                                {
                                    visitTime = dr.GetDoubleValue("VISITTIME");
                                }

                                dr.NextResult();
                 
                                while (dr.Read())
                                {
                                    Term t = new Term();
                                    t.Commentary = dr.GetStringValue("COMMENTARY");
                                    t.IsFirst = dr.GetBoolValue("ISFIRST");
                                    t.HadVisit = dr.GetBoolValue("HADVISIT");
                                    t.HasHour = dr.GetBoolValue("HASHOUR");
                                    t.PatientIDX = dr.GetInt32Value("PATIENTIDX");
                                    t.StaffCellIDX = staffCellID;
                                    t.TermEnd = dr.GetDateTimeValue("TERMEND");
                                    t.TermStart = dr.GetDateTimeValue("TERMSTART");
                                    t.TermID = dr.GetInt64Value("TERMID");
                                    t.VisitKind = VisitKindsManager.GetByID(dr.GetInt16WithDefaultValue("VISITKINDIDX", 3));
                                    t.PatientBirthDate = dr.GetNullableDateTimeValue("PATIENTBIRTHDATE");
                                    t.PatientFirstNameEncrypted = dr.GetStringValue("PATIENTNAME");
                                    t.PatientSurNameEncrypted = dr.GetStringValue("PATIENTSURNAME");
                                    t.PatientPeselEncrypted = dr.GetStringValue("PATIENTPESEL");
                                    t.VisitCategory = dr.GetStringValue("CATEGORY");
                                    t.VisitCategoryCode = dr.GetStringValue("CATEGORYCODE");
                                    t.EwusCheckResult = (NfzeWUS.NfzEwusResponse.Results)dr.GetInt32WithDefaultValue("EWUSRESULT", 0);
                                    t.EwusCheckDate = dr.GetNullableDateTimeValue("EWUSOPERATIONDATE");
                                    t.StaffCellIDX = staffCellID;

                                    if (dr["is_sms"] != DBNull.Value)
                                    {
                                        if (dr.GetBoolValue("is_sms"))
                                        {
                                            t.SmsNotificationStatus = dr.GetInt32Value("status");
                                            t.SmsNotificationSent = dr.GetDateTimeValue("dateSend");
                                        }
                                        else
                                        {
                                            t.MailNotificationStatus = dr.GetInt32Value("status");
                                            t.MailNotificationSent = dr.GetDateTimeValue("dateSend");
                                        }
                                    }

                                    if (t.HadVisit)
                                    {
                                        t.VisitIDX = dr.GetInt32Value("VISITIDX");
                                        t.TermStatus = dr.GetBoolValue("VISITCLOSED") ? Term.VisitStatus.Closed : Term.VisitStatus.NotClosed;
                                    }
                                    else
                                    {
                                        t.TermStatus = Term.VisitStatus.New;
                                    }
                                    terms.Add(t);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Read errors are logged and not rethrown, so the method goes on to
                        // generate free slots from whatever schedules and terms were read before
                        // the failure. The logError flag does not affect this log call.
                        SelteTix.SelteTix.LogError(ex, "Error in TermsManager.GetAll");
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                foreach (StaffSchedule sch in staffSchedules)
                {
                    bool s = false;

                    if (CommonGabinetSettings.UseNfzQueues)
                    {
                        StaffCell staffcell = StaffCellsManager.GetByID(sch.StaffCellID);
                        s = StaffManager.GetStableTermsNumber(staffcell, sch.WorkFrom) > 0;
                    }

                    DateTime slotStart = sch.WorkFrom;
                    // Visit length is the schedule's DURATION, else VISITTIME, and 20 when the
                    // result is zero or negative. Example: DURATION -1 with VISITTIME 15 gives 15
                    // minutes, and DURATION -1 with VISITTIME 0 gives 20.
                    double visitLength = sch.VisitDuration == null || sch.VisitDuration.Value == -1 ? visitTime : sch.VisitDuration.Value;
                    if (visitLength <= 0)
                        visitLength = 20;

                    while (slotStart.AddMinutes(visitLength) <= sch.WorkTo)
                    {
                        // The check runs over all terms without a cell filter, which works because
                        // every term in the list carries staffCellID.
                        var l = BusinessObjects.Extenders.TermEditExtender.ExistTerm(terms, slotStart, slotStart.AddMinutes(visitLength));
                        if (l.Count > 0)
                        {
                            slotStart = l[l.Count - 1].TermEnd;
                        }
                        else
                        {
                            Term t1 = new Term();
                            t1.TermStatus = Term.VisitStatus.New;
                            t1.ScheduleId = sch.ScheduleID;
                            t1.TermStart = slotStart;
                            t1.IsOnlineTerm = sch.IsOnlineSchedule;
                            t1.TermEnd = slotStart.AddMinutes(visitLength);
                            t1.HasHour = true;
                            t1.StablePossible = s;
                            t1.StaffCellIDX = staffCellID;
                            if (sch.VisitKind != null) t1.VisitKind = sch.VisitKind;
                            terms.Add(t1);
                            slotStart = slotStart.AddMinutes(visitLength);
                        }

                        // Follows the same daily placeholder rule as GetAllForCell, except that
                        // this placeholder sets NeedDoctorName to false.
                        var otherTerm = terms.Any(t => t.TermStart.Date == slotStart.Date && t.StaffCellIDX == sch.StaffCellID && !t.HasHour && t.TermID <= 0);

                        if (!otherTerm)
                        {
                            Term t2 = new Term();
                            t2.TermStatus = Term.VisitStatus.New;
                            t2.TermStart = new DateTime(slotStart.Year, slotStart.Month, slotStart.Day, 23, 0, 0);
                            t2.ScheduleId = sch.ScheduleID;
                            t2.TermEnd = t2.TermStart.AddMinutes(visitLength);
                            t2.IsOnlineTerm = false;
                            t2.HasHour = false;
                            t2.DoctorName = sch.Name;
                            t2.DoctorSurname = sch.Surname;
                            t2.DoctorTitle = sch.Title;
                            t2.StablePossible = s;
                            t2.NeedDoctorName = false;
                            t2.StaffCellIDX = sch.StaffCellID;
                            t2.PatientIDX = 0;
                            if (sch.VisitKind != null) t2.VisitKind = sch.VisitKind;
                            terms.Add(t2);
                        }
                    }
                }
                // Sorting by start interleaves booked, online, free and placeholder terms by time,
                // so a 23:00 placeholder comes last in its day unless a term starts later.
                return System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(terms, t => t.TermStart));
            }
            catch (Exception ex)
            {
                if (logError)
                    SelteTix.SelteTix.LogError(ex, "Error in TermsManager.GetAll()");
                throw;
            }
        }

        /// <summary>
        /// Zwraca wszystkie terminy dla wybranego pacjenta
        /// </summary>
        /// <param name="patientID">ID pacjenta</param>
        /// <param name="today">data od której podawać termin</param>
        /// <returns></returns>
        public static List<Term> GetAllByPatient(int patientID, DateTime today)
        {
            // Lists a patient's active terms on active staff cells that end after the given
            // moment, in start order. It runs in two guarded stages, the query and then the
            // mapping, and each logs its own message and rethrows. The outer catch logs again and
            // returns null. Because the mapping happens inside the using block, references can
            // still be loaded on demand.
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    List<term> dbTerms = null;
                    try
                    {
                        dbTerms = entities
                            .term
                            .Include("staff_cells")
                            .Include("patients")
                            .Where(t => t.active)
                            .Where(t => t.staff_cells.Active)
                            .Where(t => t.term_end > today)
                            .Where(t => t.patients.patient_id == patientID)
                            .Where(t => t.HasHour == t.HasHour)
                            .OrderBy(t => t.term_start).ToList();           
                    }
                    catch (Exception ex)
                    {
                        SelteTix.SelteTix.LogError(ex, "Error in TermsManager.GetAllByPatient(), getting data from db");
                        throw;
                    }

                    try
                    {
                        List<Term> terms = new List<Term>();
                        foreach (term te in dbTerms)
                        {
                            Term term = new Term();
                            term.Commentary = te.commentary;
                            term.IsFirst = te.is_first;
                            term.HadVisit = te.HadVisit;
                            term.HasHour = te.HasHour;
                            // Each reference is loaded only if the query did not bring it.
                            // visit_medical_category is not included in the query, so it is loaded
                            // here and may be null, which gives an empty category code.
                            if (!te.patientsReference.IsLoaded) te.patientsReference.Load();
                            term.PatientIDX = te.patients.patient_id;
                            if (!te.staff_cellsReference.IsLoaded) te.staff_cellsReference.Load();
                            term.StaffCellIDX = te.staff_cells.staff_units_idx;
                            term.TermEnd = te.term_end;
                            term.TermStart = te.term_start;
                            term.TermID = te.term1;
                            if (!te.visit_medical_categoryReference.IsLoaded) te.visit_medical_categoryReference.Load();
                            term.VisitCategoryCode = (te.visit_medical_category == null) ? string.Empty : te.visit_medical_category.code;
                            term.Timestamp = te.timestamp;
                            if (te.HadVisit)
                            {
                                if (!te.visitkindsReference.IsLoaded) te.visitkindsReference.Load();
                                if (!te.visitsReference.IsLoaded) te.visitsReference.Load();
                                term.VisitIDX = te.visits.visit_id;
                                if (te.visitkinds != null)
                                {
                                    term.VisitKind = VisitKindsManager.GetByCode(te.visitkinds.code);
                                }
                                else
                                {
                                    // A term with a visit but no visit kind gets the first kind
                                    // from VisitKindsManager.GetAllVisitKinds, and First throws if
                                    // that list is empty.
                                    term.VisitKind = VisitKindsManager.GetAllVisitKinds().First();
                                }

                                term.TermStatus = te.visits.closed ? Term.VisitStatus.Closed : Term.VisitStatus.NotClosed;
                            }
                            else
                            {
                                term.TermStatus = Term.VisitStatus.New;
                            }
                            terms.Add(term);
                        }
                        return terms;
                    }
                    catch (Exception ex)
                    {
                        SelteTix.SelteTix.LogError(ex, "Error in TermsManager.GetAllByPatient(), getting data from objects");
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.GetAllByPatient()");
                return null;
            }
        }

        /// <summary>
        /// Usuwa wizytę
        /// </summary>
        /// <returns></returns>
        public static bool RemoveTerm(Term term)
        {
            // A soft delete: the row is kept and only marked inactive, which hides it from the
            // Entity Framework readers in this class because they all filter on active. An unknown
            // TermID makes First throw, and the method returns false.
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    term te = entities.term.Where(te1 => te1.term1 == term.TermID).First();
                    te.active = false;
                    entities.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.RemoveTerm()");
                return false;
            }
        }

        /// <summary>
        /// Marks an invalidated_term row inactive. An unknown id changes nothing, but SaveChanges
        /// still runs. Errors are only logged, so the caller gets no sign of failure.
        /// </summary>
        public static void DeactivateInvalidatedTerm(long invId)
        {
            try
            {
                using(gabonetEntities entities = ContextManager.GetContext())
                {
                    invalidated_term inv = entities.invalidated_term.Where(c => c.id == invId).FirstOrDefault();

                    if (inv != null)
                    {
                        inv.active = false;
                    }

                    entities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.DeactivateInvalidatedTerm()");
            }
        }
        /// <summary>
        /// Dodaje wizytę
        /// </summary>
        /// <returns></returns>
        public static bool AddInactiveTerm(DateTime start, DateTime end, int patientId, long staffCellId)
        {
            // Builds the term the same way as AddTerm(start, end, patientId, staffCellId), with
            // visit kind Wizyta and an empty commentary. active is set to false before saving, so
            // the row is stored but hidden from readers that filter on active.
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    term te = term.Createterm(-1, start, true, false, end, true,
                                              ContextManager.EmptyTimeStamp, false, DateTime.Now, false);
                    // The patient, staff cell and visit kind are fetched through the same entities
                    // context, so they can be attached to the new row and written in one
                    // SaveChanges.
                    te.patients = PatientsManager.GetPatientById(patientId, entities);
                    te.staff_cells = StaffCellsManager.GetByID(staffCellId, entities);
                    te.commentary = string.Empty;
                    te.visitkinds = VisitKindsManager.GetByID((Byte)Visit.VisitKindGab.Wizyta, entities);
                    te.active = false;
                    entities.AddToterm(te);
                    entities.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.AddTerm");
                return false;
            }
        }

        /// <summary>
        /// Dodaje wizytę
        /// </summary>
        /// <returns></returns>
        public static bool AddTerm(DateTime start, DateTime end, int patientId, long staffCellId)
        {
            // Stores an active term with an empty commentary and visit kind Wizyta for the given
            // patient and staff cell. It returns true after SaveChanges and false when anything
            // throws.
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    term te = term.Createterm(-1, start, true, false, end, true,
                                              ContextManager.EmptyTimeStamp, false, DateTime.Now, false);
                    te.patients = PatientsManager.GetPatientById(patientId, entities);
                    te.staff_cells = StaffCellsManager.GetByID(staffCellId, entities);
                    te.commentary = string.Empty;
                    te.visitkinds = VisitKindsManager.GetByID((Byte)Visit.VisitKindGab.Wizyta, entities);
                    entities.AddToterm(te);
                    entities.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.AddTerm");
                return false;
            }
        }

        /// <summary>
        /// Dodaje wizytę
        /// </summary>
        /// <returns></returns>
        public static bool AddTerm(Term tTerm, DateTime endDate, bool hasHours, StaffCell staffcell, PatientSearchResult patient, VisitKind visitKind, string commentary)
        {
            // Only TermStart is taken from tTerm. The end, hour flag, staff cell, patient, kind
            // and commentary come from the other arguments, and a null visitKind leaves the term
            // without a kind.
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    term te = term.Createterm(-1, tTerm.TermStart, hasHours, false, endDate, true,
                                              ContextManager.EmptyTimeStamp, false, DateTime.Now, false);
                    te.patients = PatientsManager.GetPatientById(patient.PatientID, entities);
                    te.staff_cells = StaffCellsManager.GetByID(staffcell.StaffCellID, entities);
                    te.commentary = commentary;
                    if (visitKind != null)
                        te.visitkinds = VisitKindsManager.GetByID(visitKind.VisitKindID, entities);

                    entities.AddToterm(te);
                    entities.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.AddTerm");
                return false;
            }
        }

        /// <summary>
        /// Reads two result sets from usp_getNfzQueueTermInitData: the patient's earlier visits,
        /// and then the cell's queues with their first stable and non-stable term dates and an
        /// optional procedure. Every queue is returned as Active with the requested cellID. Errors
        /// give null.
        /// </summary>
        public static TermQueueInitData GetTermInitData(int cellID, int patientID)
        {
            try
            {
                using (SqlConnection conn = SQLConnectionManager.GetGabonetConnection())
                {
                    using (SqlCommand cmd = SQLConnectionManager.GetSqlProcedureCommand("usp_getNfzQueueTermInitData", conn))
                    {
                        cmd.Parameters.AddWithValue("cellID", cellID);
                        cmd.Parameters.AddWithValue("patientID", patientID);

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            TermQueueInitData res = new TermQueueInitData();
                            // The lists are created before reading, so an empty result set yields
                            // an empty list rather than null.
                            res.PreviousVisits = new List<UIObjects.Visits.PatientVisitPreview>();
                            while (dr.Read())
                            {
                                UIObjects.Visits.PatientVisitPreview vis = new UIObjects.Visits.PatientVisitPreview()
                                {
                                    VisitID = dr.GetInt32Value("VISITID"),
                                    IsClosed = dr.GetBoolValue("CLOSED"),
                                    VisitDate = dr.GetDateTimeValue("VISITSTART"),
                                    StaffCellID = dr.GetInt32Value("STAFFCELLID"),
                                    StaffID = dr.GetInt32Value("STAFFID"),
                                    DoctorNameEncrypted = dr.GetStringValue("DOCTORNAME"),
                                }; 

                                res.PreviousVisits.Add(vis);
                            }
                               
                            dr.NextResult();

                            res.Queues = new List<NfzCellQueue>();
                            while (dr.Read())
                            {
                                NfzCellQueue queue = new NfzCellQueue()
                                {
                                    ID = dr.GetInt32Value("QUEUEID"),
                                    Active = true,
                                    CellID = cellID,
                                    CellName = ContextManager.DecryptString(dr.GetStringValue("CELLNAME")),
                                    FirstNotStableTerm = dr.GetNullableDateTimeValue("FIRSTNOTSTABLETERM"),
                                    FirstStableTerm = dr.GetNullableDateTimeValue("FIRSTSTABLETERM"),
                                };
                                {
                                    // A null PROCEDUREID leaves queue.Procedure null, and the
                                    // queue is added in either case.
                                    int? procId = dr.GetNullableInt32Value("PROCEDUREID");
                                    if (procId != null)
                                        queue.Procedure = new NfzQueueProcedure()
                                        {
                                            Code = dr.GetStringValue("PROCEDURECODE"),
                                            Name = dr.GetStringValue("PROCEDURENAME"),
                                            Id = dr.GetInt32Value("PROCEDUREID")
                                        };
                                    res.Queues.Add(queue);
                                }
                            }

                            return res;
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
        /// Stages a new term in the caller's context without saving it. The caller must call
        /// SaveChanges, after which tTerm.DbTerm exposes the stored row and its generated id. When
        /// patient is null, the patient is loaded by tTerm.PatientIDX through the same context.
        /// </summary>
        public static void SaveTerm(Term tTerm, int oldQueueTermId, NfzChangeTermReason reason, GabinetDAO.UIObjects.Nfz.NfzQueue queueIn,
            bool stable, string otherReason, gabonetEntities entity, patients patient)
        {
            term te = term.Createterm(-1, tTerm.TermStart, tTerm.HasHour, false, tTerm.TermEnd, true,
                                              ContextManager.EmptyTimeStamp, false, DateTime.Now, false);
            te.patients = patient ?? PatientsManager.GetPatientById(tTerm.PatientIDX, entity);
            te.staff_cells = StaffCellsManager.GetByID(tTerm.StaffCellIDX, entity);
            te.commentary = tTerm.Commentary;
            te.is_first = tTerm.IsFirst;
            if (tTerm.MedicalCategory != null)
                te.visit_medical_category = VisitMedicalCategoriesManager.GetById(tTerm.MedicalCategory.Id, entity);

            if (tTerm.VisitKind != null)
                te.visitkinds = VisitKindsManager.GetByID(tTerm.VisitKind.VisitKindID, entity);

            entity.AddToterm(te);
            // DbTerm is how AddTerm reads the new row back after its SaveChanges, for example to
            // get term1 and the cell.
            tTerm.DbTerm = te;
        }

        /// <summary>
        /// Stages a term for the booking wizard in the caller's context. When NFZ queues are on and
        /// a queue is chosen, it also stages a queue entry; nothing is written until the caller's
        /// SaveChanges. The term is recorded against the current staff member, and First throws if
        /// GabinetCurrent.CurrentStaffID matches no staff row.
        /// </summary>
        public static void SaveTerm(TermWizardData tTerm, gabonetEntities entity, patients patient)
        {
            term te = term.Createterm(-1, tTerm.TermStart, tTerm.HasHour, false, tTerm.TermEnd, true,
                                              ContextManager.EmptyTimeStamp, tTerm.ExportNfz, DateTime.Now, false);
            te.patients = patient;
            te.staff_cells = StaffCellsManager.GetByID(tTerm.StaffCellIDX, entity);
            te.staff = entity.staff.First(s => s.person_id == GabinetCurrent.CurrentStaffID);
            te.export_nfz = tTerm.ExportNfz;
            te.commentary = tTerm.Commentary;
            te.is_first = tTerm.IsFirst;
            if (tTerm.MedicalCategory != null)
                te.visit_medical_category = VisitMedicalCategoriesManager.GetById(tTerm.MedicalCategory.Id, entity);

            if (tTerm.VisitKind != null)
                te.visitkinds = VisitKindsManager.GetByID(tTerm.VisitKind.VisitKindID, entity);

            entity.AddToterm(te);
            tTerm.DbTerm = te;

            // When this branch runs, MedicalCategory must be set, because its Code being "01"
            // decides the stable flag of the entry.
            if (CommonGabinetSettings.UseNfzQueues && tTerm.CellQueue != null)
            {
                int year = DateTime.Now.Year;
                // The next queue number is one more than the highest id_no of this queue in the
                // current year with the same stable flag, or 1 when there is none. Example:
                // existing numbers 1, 2 and 5 give 6.
                List<int> numbers =
                    entity.nfz_term_queue.Include("nfz_queue").Where(
                        q => q.nfz_queue.id == tTerm.CellQueue.ID && q.id_year == year && q.is_stable == (tTerm.MedicalCategory.Code == "01")).Select(q => q.id_no).
                        ToList();
                int newId;
                if (numbers.Count == 0)
                    newId = 1;
                else
                    newId = numbers.Max() + 1;
                nfz_term_queue queue = nfz_term_queue.Createnfz_term_queue(-1, true, DateTime.Now, tTerm.MedicalCategory.Code == "01", year, newId);
                // The queue entity is fetched from the same context, and First throws if the id is
                // unknown.
                queue.nfz_queue = entity.nfz_queue.First(q => q.id == tTerm.CellQueue.ID);
                queue.term = te;
                queue.added_by_staff =
                    entity.staff.First(s => s.person_id == GabinetCurrent.CurrentStaffID);
                entity.AddTonfz_term_queue(queue);
            }
        }

        /// <summary>
        /// Dodaje wizytę
        /// </summary>
        /// <returns></returns>
        public static bool AddTermNewWizzard(Term tTerm, int queueId, long oldTermId, NfzChangeTermReason reason, int cellId, int refferalId, AdvancedList<ReferralVisit> referrals)
        {
            // Books a term inside one transaction. In order, it rejects an overlapping term,
            // requires an active patient, saves referrals and stages the term. It then either adds
            // an NFZ queue number or moves an existing queue entry to the new term, and finally
            // saves and completes. Any exception, including the overlap one, is logged and returns
            // false. Returning false for a missing or inactive patient leaves the scope
            // uncompleted, so the transaction is not committed.
            try
            {
                using (var scope = ContextManager.GetNewTransaction())
                {
                    using (gabonetEntities entities = ContextManager.GetContext())
                    {
                        // The overlap test looks for an active hourly term of the same staff cell
                        // that starts before the new end and ends after the new start. Example: a
                        // new 9:00–9:20 clashes with 9:10–9:30 but not with 8:40–9:00. Terms
                        // without an hour are ignored.
                        var termDb = entities.term.Include("staff_cells")
                            .Where(c => c.staff_cells.staff_units_idx == tTerm.StaffCellIDX &&
                                        c.active && c.HasHour && c.term_start < tTerm.TermEnd &&
                                        c.term_end > tTerm.TermStart).FirstOrDefault();

                        if (termDb != null)
                        {
                            // The catch below turns this into a false result, while AddTermWizard
                            // catches this exception type separately.
                            throw new System.Data.DBConcurrencyException("W bazie danych istnieje już termin o podanych parametrach");
                        }

                        patients pat = entities.patients.Where(c => c.patient_id == tTerm.PatientIDX && c.active).FirstOrDefault();

                        if (pat == null)
                        {
                            return false;
                        }

                        term te = term.Createterm(-1, tTerm.TermStart, tTerm.HasHour, false, tTerm.TermEnd, true,
                                              ContextManager.EmptyTimeStamp, tTerm.ExportNfz, DateTime.Now, false);
                        te.patients = pat;
                        te.staff_cells = StaffCellsManager.GetByID(tTerm.StaffCellIDX, entities);
                        te.staff = entities.staff.First(s => s.person_id == GabinetCurrent.CurrentStaffID);
                        te.export_nfz = tTerm.ExportNfz;
                        te.commentary = tTerm.Commentary;
                        te.is_first = tTerm.IsFirst;

                        // Each referral is saved with the term's patient. If several are marked
                        // selected, the id of the last selected one ends up in refferalId.
                        if (referrals != null && referrals.Count > 0)
                        {
                            foreach (ReferralVisit ref1 in referrals)
                            {
                                ref1.PatientId = tTerm.PatientIDX;
                                int result = ReferralsManager.SaveReferral(ref1);

                                if (ref1.IsSelected)
                                {
                                    refferalId = result;
                                }
                            }
                        }

                        // A negative refferalId leaves the term without a referral, and an unknown
                        // or inactive id also yields null from FirstOrDefault.
                        if (refferalId >= 0)
                        {
                            te.referral = entities.referral.Where(c => c.id == refferalId && c.active).FirstOrDefault();
                        }

                        if (tTerm.MedicalCategory != null)
                            te.visit_medical_category = VisitMedicalCategoriesManager.GetById(tTerm.MedicalCategory.Id, entities);

                        if (tTerm.VisitKind != null)
                            te.visitkinds = VisitKindsManager.GetByID(tTerm.VisitKind.VisitKindID, entities);

                        entities.AddToterm(te);
                        tTerm.DbTerm = te;

                        // earliest stays DateTime.MinValue for categories other than "01" and
                        // "02", and when MedicalCategory is null. The queue-number condition below
                        // then cannot match a real booking day.
                        DateTime earliest = DateTime.MinValue;
                        if (tTerm.MedicalCategory != null && tTerm.MedicalCategory.Code == "01")
                        {
                            earliest = FirstEmptyStableTermForCell(cellId, DateTime.Now);
                        }
                        else if (tTerm.MedicalCategory != null && tTerm.MedicalCategory.Code == "02")
                        {
                            // For "02", the search starts from the date LastUrgentTermForCell
                            // returns, and FirstEmptyTermForCell then finds the first free slot
                            // from that point.
                            earliest = LastUrgentTermForCell(cellId, DateTime.Now);
                            earliest = FirstEmptyTermForCell(cellId, earliest);
                        }

                        if (CommonGabinetSettings.UseNfzQueues && queueId >= 0 && oldTermId < 0)
                        {
                            // A new queue entry is created only for a fresh booking (oldTermId <
                            // 0). It also requires the booked day to equal the earliest available
                            // day, and that day must not be today. The number continues the
                            // sequence of that queue, year and stable flag.
                            if (earliest.Date == tTerm.TermStart.Date && tTerm.TermStart.Date != System.DateTime.Now.Date)
                            {
                                int year = DateTime.Now.Year;
                                List<int> numbers =
                                    entities.nfz_term_queue.Include("nfz_queue").Where(
                                        q => q.nfz_queue.id == queueId && q.id_year == year && q.is_stable == (tTerm.MedicalCategory.Code == "01")).Select(q => q.id_no).
                                        ToList();
                                int newId;
                                if (numbers.Count == 0)
                                    newId = 1;
                                else
                                    newId = numbers.Max() + 1;
                                nfz_term_queue queue = nfz_term_queue.Createnfz_term_queue(-1, true, DateTime.Now,
                                                                                           tTerm.MedicalCategory.Code ==
                                                                                           "01", year, newId);
                                queue.nfz_queue = entities.nfz_queue.First(q => q.id == queueId);
                                queue.term = te;
                                queue.added_by_staff =
                                    entities.staff.First(s => s.person_id == GabinetCurrent.CurrentStaffID);
                                entities.AddTonfz_term_queue(queue);
                            }
                        }



                        // On a rebooking, the queue row that points at the old term is moved to
                        // the new term and the change reason is stored. UseNfz is a different
                        // setting from UseNfzQueues. First throws when no queue row exists for
                        // oldTermId, and the method then returns false without committing.
                        if (CommonGabinetSettings.UseNfz && oldTermId >= 0)
                        {
                            term nt = te;
                            nfz_term_queue t =
                                entities.nfz_term_queue.Where(c => c.term.term1 == oldTermId).First();
                            t.changed_date = DateTime.Now;
                            t.change_term_reason = reason.Reason;
                            t.change_term_is_medical = reason.IsMedical;
                            t.change_by_patient = reason.IsPatientReason;
                            t.term = nt;
                        }

                        // SaveChanges must come before scope.Complete. If anything throws before
                        // Complete, disposing the scope rolls back everything done inside it.
                        entities.SaveChanges();
                        scope.Complete();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.AddTermNewWizzard");
                return false;
            }
        }

        /// <summary>
        /// Dodaje wizytę
        /// </summary>
        /// <returns></returns>
        public static bool AddTerm(Term tTerm, int oldQueueTermId, NfzChangeTermReason reason, GabinetDAO.UIObjects.Nfz.NfzQueue queueIn, bool stable, string otherReason, bool canAddSms)
        {
            // Saves the term first, through SaveTerm and SaveChanges, so DbTerm.term1 holds the
            // new id. It then queues a mail reminder when the cell's settings send mail
            // automatically, and an SMS reminder when canAddSms is true. Because the term is
            // already saved, a failure during the notification steps returns false while the term
            // stays in the database.
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    SaveTerm(tTerm, oldQueueTermId, reason, queueIn, stable, otherReason, entities, null);

                    entities.SaveChanges();

                    // The cell is needed to look up the per-cell mail and SMS settings, so its
                    // reference is loaded if the save did not bring it.
                    if (!tTerm.DbTerm.staff_cells.cellsReference.IsLoaded)
                    {
                        tTerm.DbTerm.staff_cells.cellsReference.Load();
                    }

                    OnlineSettingMail setMail = OnlineSettingsManager.GetEmailSettingForCell(tTerm.DbTerm.staff_cells.cells.cell_id);

                    // SendAutomatically gates the mail reminder, and its send time comes from
                    // SendTerm and the term start through NotificationTools.CalculateTimeToSend.
                    if (setMail.SendAutomatically)
                    {
                        NotificationsManager.AddTermNotifiaction(tTerm.DbTerm.term1, false,
                                setMail.NotificationText, setMail.SendFrom, setMail.ReplyTo,
                                NotificationTools.CalculateTimeToSend(setMail.SendTerm, tTerm.DbTerm.term_start), setMail.Title);
                    }

                    OnlineSettingSms setSms = OnlineSettingsManager.GetSmsSettingForCell(tTerm.DbTerm.staff_cells.cells.cell_id);

                    if (canAddSms)
                    {
                        // Only the <<TELEFON>> placeholder is replaced here, with the SMS
                        // setting's NotificationText; <<TERMIN_DATA>> and <<TERMIN_GODZINA>> stay
                        // in the text passed to AddTermNotifiaction.
                        string smsMessage = "Przypomnienie o wizycie <<TERMIN_DATA>> r. o godz. <<TERMIN_GODZINA>>. \r\nOdeslij smsa o tresci TAK lub NIE aby potwierdzic lub odwolac wizyte \r\nalbo zadzwon pod nr <<TELEFON>>. ";
                        smsMessage = smsMessage.Replace("<<TELEFON>>", setSms.NotificationText);

                        NotificationsManager.AddTermNotifiaction(tTerm.DbTerm.term1, true,
                            smsMessage, string.Empty, string.Empty,
                            NotificationTools.CalculateTimeToSend(setSms.SendTerm, tTerm.DbTerm.term_start), string.Empty);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.AddTerm");
                return false;
            }
        }

        /// <summary>
        /// Dodaje wizytę i zmienia kolejkę w NFZ poprzez dodanie odpowiedniego wpisu
        /// </summary>
        /// <returns></returns>
        public static bool AddTermAndChangeQueue(Term t, int oldQueueTermId, NfzChangeTermReason reson, string otherReason)
        {
            // Builds and saves one term row from t, including HadVisit. A term without a visit
            // kind gets the first row of entities.visitkinds. Any error returns false.
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    term te = term.Createterm(-1, t.TermStart, t.HasHour, t.HadVisit, t.TermEnd, true,
                                              ContextManager.EmptyTimeStamp, false, DateTime.Now, false);
                    te.patients = PatientsManager.GetPatientById(t.PatientIDX, entities);
                    te.staff_cells = StaffCellsManager.GetByID(t.StaffCellIDX, entities);
                    te.commentary = t.Commentary;
                    te.is_first = t.IsFirst;

                    te.visitkinds = t.VisitKind == null
                                        ? entities.visitkinds.First()
                                        : VisitKindsManager.GetByID(t.VisitKind.VisitKindID, entities);

                    entities.AddToterm(te);
                    entities.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.AddTermAndChangeQueue");
                return false;
            }
        }

        /// <summary>
        /// Dodaje wizytę
        /// </summary>
        /// <returns></returns>
        public static bool AddTerm(Term t)
        {
            // Builds the term the same way as AddTermAndChangeQueue. When NFZ queues are on, it
            // also adds the medical category looked up by VisitCategoryCode.
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    term te = term.Createterm(-1, t.TermStart, t.HasHour, t.HadVisit, t.TermEnd, true,
                                              ContextManager.EmptyTimeStamp, false, DateTime.Now, false);
                    te.patients = PatientsManager.GetPatientById(t.PatientIDX, entities);
                    te.staff_cells = StaffCellsManager.GetByID(t.StaffCellIDX, entities);
                    te.commentary = t.Commentary;
                    te.is_first = t.IsFirst;

                    te.visitkinds = t.VisitKind == null
                                        ? entities.visitkinds.First()
                                        : VisitKindsManager.GetByID(t.VisitKind.VisitKindID, entities);

                    if (CommonGabinetSettings.UseNfzQueues)
                    {
                        te.visit_medical_category = VisitMedicalCategoriesManager.GetEntityByCode(t.VisitCategoryCode, entities);
                    }

                    entities.AddToterm(te);
                    entities.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.AddTerm");
                return false;
            }
        }

        /// <summary>
        /// Dodaje wizytę
        /// </summary>
        /// <returns></returns>
        public static int AddAndReturnTermId(Term t)
        {
            // Works like AddTerm(Term), but always sets the medical category by code. It returns
            // the id generated by SaveChanges, read from te.term1 after the save, and 0 signals
            // failure.
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    term te = term.Createterm(-1, t.TermStart, t.HasHour, t.HadVisit, t.TermEnd, true,
                                              ContextManager.EmptyTimeStamp, false, DateTime.Now, false);
                    te.patients = PatientsManager.GetPatientById(t.PatientIDX, entities);
                    te.staff_cells = StaffCellsManager.GetByID(t.StaffCellIDX, entities);
                    te.commentary = t.Commentary;
                    te.is_first = t.IsFirst;

                    te.visitkinds = t.VisitKind == null
                                        ? entities.visitkinds.First()
                                        : VisitKindsManager.GetByID(t.VisitKind.VisitKindID, entities);

                    te.visit_medical_category = VisitMedicalCategoriesManager.GetEntityByCode(t.VisitCategoryCode, entities);

                    entities.AddToterm(te);
                    entities.SaveChanges();
                    return (int)te.term1;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.AddTerm");
                return 0;
            }
        }

        /// <summary>
        /// Overwrites the commentary, is_first and visit kind of an existing term, and a null
        /// visitKind clears the kind. The times and other fields stay unchanged. An unknown TermID
        /// makes First throw and returns false.
        /// </summary>
        public static bool ChangeTerm(Term _term, string commentary, VisitKind visitKind, bool isFirst)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    term te = entities.term.Where(te1 => te1.term1 == _term.TermID).First();
                    te.commentary = commentary;
                    te.is_first = isFirst;
                    te.visitkinds = visitKind == null ? null : VisitKindsManager.GetByID(visitKind.VisitKindID, entities);
                    entities.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsManager.ChangeTerm");
                return false;
            }
        }

        /// <summary>
        /// Books through the wizard in one transaction. It runs the same overlap check as
        /// AddTermNewWizzard, then takes an existing patient by id or saves a new one into the same
        /// context. SaveTerm then stages the term and any queue entry, and SaveChanges runs before
        /// Complete. The result tells apart success, an overlap reported as ConcurrencyException,
        /// and any other error.
        /// </summary>
        public static SaveOperationResult AddTermWizard(TermWizardData data)
        {
            try
            {
                using (var scope = ContextManager.GetNewTransaction())
                {
                    using (gabonetEntities entities = ContextManager.GetContext())
                    {
                        term termTemp =
                            entities.term.Include("staff_cells")
                                .FirstOrDefault(
                                    t => t.staff_cells.staff_units_idx == data.StaffCellIDX && t.active && t.HasHour &&
                                         t.term_start < data.TermEnd && t.term_end > data.TermStart);

                        if (termTemp != null)
                        {
                            throw new System.Data.DBConcurrencyException("W bazie danych istnieje już termin o podanych parametrach");
                        }

                        patients pat;
                        
                        // A PatientIDX above zero means an existing patient, and FirstOrDefault
                        // gives null for an unknown id. Otherwise SavePatient adds data.Patient to
                        // this context, and DBPatient holds the new entity.
                        if (data.PatientIDX > 0)
                        {
                            pat =
                                 entities.patients.FirstOrDefault(
                                     p => p.patient_id == data.PatientIDX);
                        }
                        else
                        {
                            PatientsManager.SavePatient(data.Patient, entities);
                            pat = data.Patient.DBPatient;
                        }

                        SaveTerm(data, entities, pat);
                        entities.SaveChanges();
                        // Complete runs only after SaveChanges succeeds; if it is skipped,
                        // disposing the scope rolls the transaction back.
                        scope.Complete();
                        return SaveOperationResult.OK;
                    }
                }
            }
            catch (System.Data.DBConcurrencyException ex)
            {
                // This handler sits before the general one because C# uses the first matching
                // catch clause; the overlap exception thrown above lands here.
                SelteTix.SelteTix.LogError(ex);
                return SaveOperationResult.ConcurrencyException;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return SaveOperationResult.Error;
            }
        }
    }
}
