/*
 * Manages waiting-list queues, their entries and monthly evaluations, using static methods that
 * keep no state between calls; the database is all they share. Writes go through an Entity
 * Framework context from ContextManager, or NfzContextManager in CleanupQueueItems, and some reads
 * call stored procedures directly. Queues are created in stable and urgent pairs linked by
 * pair_element_idx, and terms sit on a queue through nfz_term_queue rows that are soft-deleted
 * with a delete date and reason. GetQueues loads queues with their items and evaluations, then
 * runs the in-memory CalculateStatistics overload, which combines the GetPatients and GetWaiting*
 * filters for each evaluation. Each method that touches the database catches exceptions, logs them
 * through SelteTix and returns a fallback value (null, false, 0, a default date or a message), or
 * nothing for the void methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Objects.SqlClient;
using SelteTix;
using System.Data.Objects;
using GabinetDAO.UIObjects.Nfz;
using GabinetDB;
using System.Transactions;
using DataReaders = NfzMessages.DataReaders;
using QueueModels = NfzMessages.Queues;
using NfzMessages;
using GabinetDAO.Common;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Staff;
using AlneLin.Data;


namespace GabinetDAO.DataManagers.Nfz
{
    /// <summary>
    /// Menadżer kolejek na świadczenia
    /// </summary>
    public class NfzQueuesManager
    {
        #region constants
        /// <summary>
        /// Reason code that GetWaitingVisitRemovedMonth, GetWaitingVisitRemoved6Months and
        /// GetWaitingVisitRemoved3Months match against NfzQueueItem.DeleteCodeReason. The
        /// comparison is an exact string match, so "1" and "01" do not match each other.
        /// </summary>
        private const string DELETEDREASONCODE = "1";
        #endregion

        /// <summary>
        /// Zapisuje dane z importu do bazy
        /// </summary>
        /// <param name="list"></param>
        /// <param name="queueId"></param>
        /// <returns></returns>
        public static string ImportData(List<TermImportElement> list, int queueId)
        {
            // The whole import runs in one try block with no transaction. SaveChanges runs once or
            // twice per element, so elements saved before a failure stay in the database, and the
            // caller gets only the generic error message.
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    // Counts the elements that were fully stored. The count goes into the returned
                    // message, so skipped elements are not reported.
                    int cnt = 0;
                    // Only elements with TermComplete set are imported, and the others are skipped
                    // silently. An empty list or one with no complete elements gives "Dodano
                    // terminów: 0".
                    foreach (var element in list.Where(c => c.TermComplete))
                    {
                        // The PESEL columns are compared in encrypted form. EncryptString must
                        // therefore give the same output for the same input, or the lookups below
                        // find nothing.
                        string peselEncrypted = ContextManager.EncryptString(element.PatientPesel);
                        string doctorPeselEncrypted = ContextManager.EncryptString(element.DoctorPesel);
                        string addedByPeselEncrypted = ContextManager.EncryptString(element.AddedByPesel);

                        // First throws when no patient matches. The outer catch then ends the
                        // whole import, not just this element.
                        patients patient = context.patients.Where(c => c.pesel == peselEncrypted).First();
                        // The queue is read again for every element even though queueId does not
                        // change. A queue id that does not exist fails on the first complete
                        // element.
                        nfz_queue queue = context.nfz_queue.Where(c => c.id == queueId).First();
                        // Loads the cells reference explicitly, so that queue.cells is filled
                        // before the staff_cells query reads its cell_id.
                        queue.cellsReference.Load();

                        // The doctor's staff_cells row must belong to the queue's cell and to the
                        // doctor with the encrypted PESEL. If the doctor has no assignment in that
                        // cell, First throws and the import stops.
                        staff_cells cell =
                            context.staff_cells.Include("staff")
                            .Where(c => c.cells.cell_id == queue.cells.cell_id && c.staff.pesel == doctorPeselEncrypted).First();

                        // Looks up the staff member with the encrypted PESEL. If no match exists,
                        // First throws and the import stops.
                        var addedByStaff = context.staff
                            .Where(c => c.pesel == addedByPeselEncrypted).First();

                        // Stays at default(DateTime) unless the element carries a cancel date. The
                        // check before the queue entry is filled relies on that default.
                        DateTime cancelDate = default(DateTime);
                        visitkinds kind = null;
                        nfz_delete_term_reason reason = null;
                        bool isPatientNotComing = false;
                        var startTime = element.StartHour;
                        var endTime = element.EndHour;
                        // Takes the day from TermStart and the hours and minutes from StartHour,
                        // and drops the seconds. For example, a StartHour of 9:30 gives 09:30:00
                        // on TermStart's day.
                        DateTime termStart = new DateTime(
                            element.TermStart.Year,
                            element.TermStart.Month,
                            element.TermStart.Day,
                            element.StartHour.Hours,
                            element.StartHour.Minutes,
                            0);


                        // The end is also built on TermStart's day, so a term cannot cross
                        // midnight. Nothing checks that EndHour comes after StartHour.
                        DateTime termEnd = new DateTime(
                            element.TermStart.Year,
                            element.TermStart.Month,
                            element.TermStart.Day,
                            element.EndHour.Hours,
                            element.EndHour.Minutes,
                            0);

                        // Every imported term is created with this flag set to true.
                        bool isPreliminary = true;

                        // Visit kind is optional: an empty code leaves kind null and the term gets
                        // no visit kind. A code that does not exist throws.
                        if (!String.IsNullOrEmpty(element.VisitKindCode))
                            kind = context.visitkinds.Where(c => c.code == element.VisitKindCode).First();

                        // Medical category is required. A code with no matching row throws and
                        // ends the import.
                        var category = context.visit_medical_category.Where(c => c.code == element.QueueMedicalCode).First();
                        DateTime termAdded = element.QueueAddedDate;

                        // An unset DateTime has year 1, so any other year means the source gave a
                        // cancel date. A cancel date without a known reason code throws in the
                        // lookup below.
                        if (element.QueueCancelDate.Year != 1)
                        {
                            cancelDate = element.QueueCancelDate;
                            reason = context.nfz_delete_term_reason
                                .Where(c => c.code == element.QueueCancelReasonCode).First();

                            // Reason code "02" is the only one that sets isPatientNotComing, which
                            // goes into the term factory.
                            if (element.QueueCancelReasonCode == "02")
                                isPatientNotComing = true;
                        }

                        // The generated factory builds the term. Setting patients and staff_cells
                        // to entities the context already tracks puts the new term into the
                        // context, so the next SaveChanges inserts it.
                        term term = GabinetDB.term.Createterm
                            (-1, termStart, isPreliminary, isPatientNotComing, termEnd,
                            true, ContextManager.EmptyTimeStamp, false, DateTime.Now, false);

                        term.patients = patient;
                        term.staff_cells = cell;
                        term.commentary = element.TermCommentary;
                        term.visitkinds = kind;
                        term.visit_medical_category = category;
                        // Stores the term before the queue entry exists. If the second save fails,
                        // this term remains in the database without a queue entry.
                        context.SaveChanges();

                        // Builds the queue entry with the generated factory, using termAdded as
                        // one of its values. The entry joins the context once it is linked to the
                        // tracked queue and term.
                        nfz_term_queue queueTerm = nfz_term_queue.Createnfz_term_queue
                            (-1, true, termAdded, true, 2011, 1);

                        // Only cancelled elements get a delete date and reason. Other entries stay
                        // without a delete date and count as still waiting.
                        if (cancelDate != default(DateTime))
                        {
                            queueTerm.delete_date = cancelDate;
                            queueTerm.nfz_delete_term_reason = reason;
                        }

                        queueTerm.nfz_queue = queue;
                        queueTerm.term = term;
                        // The second save inserts the queue entry that points at the term stored
                        // above.
                        context.SaveChanges();

                        cnt++;
                    }
                    // Reports how many complete elements were stored, for example "Dodano
                    // terminów: 3".
                    return string.Format("Dodano terminów: {0}", cnt);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.ImprotData");
                // The caller gets this message instead of an exception. The details go only to the
                // log.
                return "Wystąpił błąd w czasie dodawania terminów";
            }
        }

        /// <summary>
        /// Sprawdza czy termin występuje na kolejce
        /// </summary>
        /// <param name="term"></param>
        /// <returns></returns>
        public static bool CheckIfTermIsOnQueue(Term term, StaffCell cell)
        {
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    // Matches an entry whose queue belongs to the given cell and whose term id
                    // equals term.TermID. The same term on a queue of a different cell does not
                    // count.
                    nfz_term_queue queue =
                        context.nfz_term_queue.Include("nfz_queue")
                        .Where(c => c.nfz_queue.cells.cell_id == cell.CellID)
                        .Where(c => c.term.term1 == term.TermID).FirstOrDefault();


                    // Any matching entry counts, whether or not it has a delete date or is active.
                    if (queue == null)
                        return false;
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex,
                    "Błąd w NfzQueuesManager.CheckIfTermIsOnQueue()");
                // A failure also returns false, so callers cannot tell an error from a term that
                // is not on a queue.
                return false;
            }
        }

        /// <summary>
        /// Dodaje stabilną i pilną kolejkę na daną pozycję
        /// </summary>
        /// <param name="cellId"></param>
        public static void AddQueueForCell(int cellId, int procId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // The two queues differ only in the last factory argument. They get the same
                    // text value, cell and initialization time.
                    nfz_queue stableQueue = nfz_queue.Createnfz_queue(-1, "na razie puste", true, true);
                    nfz_queue urgentQueue = nfz_queue.Createnfz_queue(-1, "na razie puste", true, false);
                    // A procId of -1 means no procedure, and both queues are then left without
                    // one.
                    if (procId != -1)
                    {
                        // Both queues get the same procedure row. First throws for an unknown
                        // procId, which stops creation of both queues.
                        stableQueue.nfz_procedures_for_queues =
                            context.nfz_procedures_for_queues.Where(c => c.id == procId).First();
                        urgentQueue.nfz_procedures_for_queues =
                            context.nfz_procedures_for_queues.Where(c => c.id == procId).First();
                    }

                    stableQueue.queue_initialized = DateTime.Now;
                    // Both queues are tied to the same cell. Because cells is a tracked entity,
                    // this relation also brings stableQueue into the context even though only
                    // urgentQueue is added explicitly.
                    stableQueue.cells = context.cells.Where(c => c.cell_id == cellId).First();
                    urgentQueue.cells = context.cells.Where(c => c.cell_id == cellId).First();
                    urgentQueue.queue_initialized = DateTime.Now;

                    context.AddTonfz_queue(urgentQueue);
                    // The first save inserts both queues and fills urgentQueue.id from the
                    // database.
                    context.SaveChanges();

                    // The pairing can only be written after the first save, because urgentQueue.id
                    // has no value before it. Only the stable queue points to its partner, and
                    // DeleteQueue and GetUrgentCorespondingToStable depend on that direction.
                    stableQueue.pair_element_idx = urgentQueue.id;
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The error is only logged. The caller cannot tell whether the queues exist, and
                // if the first save succeeded they may exist without the pairing.
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.AddQueueForCell");
            }
        }

        /// <summary>
        /// Pobiera pacjentów z kolejki w danym okresie rozliczeniowym
        /// </summary>
        /// <param name="queueId"></param>
        /// <param name="periodStart"></param>
        /// <returns></returns>
        public static List<NfzPatientOnQueue> GetPatientsOnQueue(int queueId, DateTime periodStart)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(ContextManager.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand("usp_getPatientsOnQueue", connection))
                    {
                        // Widens the argument to whole calendar months. A periodStart on the 17th
                        // of a month gives the range from the 1st of that month up to, but not
                        // including, the 1st of the next.
                        DateTime startDate = new DateTime(periodStart.Year, periodStart.Month, 1);
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("queueId", queueId);
                        command.Parameters.AddWithValue("startDate", startDate);
                        command.Parameters.AddWithValue("endDate", startDate.AddMonths(1));

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            List<NfzPatientOnQueue> outList = new List<NfzPatientOnQueue>();
                            while (reader.Read())
                            {
                                NfzPatientOnQueue item = new NfzPatientOnQueue();
                                // Names and PESEL are passed on still encrypted. This method does
                                // not decrypt them.
                                item.PatientFirstNameEncrypted = reader.GetStringValue("PATIENTNAME");
                                item.PatientSurnameEncrypted = reader.GetStringValue("PATIENTSURNAME");
                                item.AddedOnList = reader.GetDateTimeValue("ADDEDDATE");
                                item.DeleteFromList = reader.GetDateTimeValue("DELETEDATE");
                                item.DeleteReasonCode = reader.GetStringValue("DELETECODE");
                                item.DeleteReason = reader.GetStringValue("DELETEREASON");
                                item.PatientPeselEncrypted = reader.GetStringValue("PATIENTPESEL");
                                outList.Add(item);
                            }
                            return outList;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.GetPatientsOnQueue");
                // Returns null on error but an empty list when the procedure returns no rows, so
                // callers must handle both cases.
                return null;
            }
        }

        /// <summary>
        /// Zwraca id terminu na kolejce
        /// </summary>
        /// <param name="oldTerm"></param>
        public static int GetQueueTermId(Term oldTerm, StaffCell staffCell)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // The cell-restricted check opens its own context. A term on a queue of
                    // another cell gives 0 here.
                    if (!CheckIfTermIsOnQueue(oldTerm, staffCell))
                        return 0;

                    // This lookup matches only the term id. The cell restriction comes solely from
                    // the check above, and the first matching entry is returned.
                    nfz_term_queue termOnQueue = 
                        context.nfz_term_queue
                        .Where(c => c.term.term1 == oldTerm.TermID)
                        .FirstOrDefault();

                    if (termOnQueue != null)
                        return termOnQueue.id;
                }
                // 0 means "not on a queue" as well as "not found", and the catch block below also
                // returns 0.
                return 0;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex,
                   "Błąd w NfzQueuesManager.ChangeTermOnQueue()");
                return 0;
            }
        }


        #region dodatkowe metody dla formularza listy

        /// <summary>
        /// Sparawdza czy kolejka została wysłana
        /// </summary>
        /// <param name="queueId"></param>
        /// <param name="period"></param>
        public static string CheckQueueStatus(int queueId, DateTime period)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Refuses periods that have not fully ended. For example, a period starting on
                    // the 1st of the current month gives a period + 1 month in the future, so this
                    // message is returned.
                    if (period.AddMonths(1) >= DateTime.Now)
                        return "Wybrany okres rozliczeniowy jeszcze się nie zakończył";

                    // The queue's report whose period starts within the month from period is used.
                    DateTime periodEnd = period.AddMonths(1);
                    // Takes the first report found. If several reports fall in the window, which
                    // one's send date is shown depends on the query order.
                    nfz_queues_reports reports =
                        context.nfz_queues_reports.Include("nfz_queue")
                        .Where(c => c.nfz_queue.id == queueId && c.report_start_date >= period && c.report_start_date < periodEnd).FirstOrDefault();

                    if (reports == null)
                        return "Raport nie został wysłany";
                    else
                        return string.Format("Raport wysłano: {0}", reports.send_date.ToShortDateString());
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.CheckQueueStatus");
                // An empty string on error lets the form show nothing rather than a status.
                return string.Empty;
            }
        }

        /// <summary>
        /// Wylicza statystyki dla listy
        /// </summary>
        /// <param name="period"></param>
        /// <param name="queueId"></param>
        public static NfzCalculatedStatistics CalculateStatistics(DateTime period, int queueId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    NfzCalculatedStatistics result = new NfzCalculatedStatistics();

                    // nextMonthStart is the 1st of the month after period's month. The queries
                    // below use period itself as the lower bound, so a mid-month period also
                    // starts the window mid-month.
                    DateTime nextMonthStart = new DateTime(period.Year, period.Month, 1);
                    nextMonthStart = nextMonthStart.AddMonths(1);

                    // Loads active entries of the queue that are either not deleted with a term
                    // starting on or after period, or deleted within [period, nextMonthStart). All
                    // counts below are taken from this in-memory list.
                    var queueItems = context.nfz_term_queue.Include("nfz_queue")
                        .Where(c => c.nfz_queue.id == queueId)
                        .Where(c => c.active == true)
                        .Where(c => 
                            (
                                c.delete_date == null &&
                                c.term.term_start >= period
                            ) || 

                            (
                                c.delete_date >= period &&
                                c.delete_date < nextMonthStart
                            )
                        )
                        .ToList();

                    // Loads the term and delete reason of each entry, so that the in-memory counts
                    // below can read item.term and item.nfz_delete_term_reason.
                    foreach(var item in queueItems)
                    {
                        item.nfz_delete_term_reasonReference.Load();
                        item.termReference.Load();
                    } 

                    // For a month that has already ended, patients still waiting are those whose
                    // term starts in a later month. For the current month, the cutoff is the
                    // present moment, so the later branch is used while period's month is still
                    // running.
                    if (nextMonthStart.Date <= DateTime.Now.Date)
                        result.WaitingPatients =
                           queueItems.Count(c => c.delete_date == null && c.term.term_start >= nextMonthStart);
                    else
                        result.WaitingPatients =
                           queueItems.Count(c => c.delete_date == null && c.term.term_start >= DateTime.Now);

                    result.AverageWaitingTime = 100;

                    // Removed by execution means the delete reason has code "01". Entries without
                    // a reason are excluded explicitly before the code is read.
                    result.RemovedByExecution =
                        queueItems.Count(c => c.nfz_delete_term_reason != null && c.nfz_delete_term_reason.code == "01");

                    // Counts every loaded entry with a delete date, whatever its reason.
                    result.TotalRemoved =
                        queueItems.Count(c => c.delete_date != null);

                    // Starts the six-month total with the current month's executed removals. The
                    // loop below adds the five months before it.
                    result.RemovedByExecution6m =
                        queueItems.Count(c => c.nfz_delete_term_reason != null && c.nfz_delete_term_reason.code == "01");

                    // Goes back five months, i = 0 to 4. For period's month M, each step covers
                    // the half-open range [1st of M-i-1, 1st of M-i), so i = 0 is month M-1 and i
                    // = 4 is month M-5.
                    for (int i = 0; i < 5; i++)
                    {
                        DateTime previousMonth = new DateTime(period.Year, period.Month, 1).AddMonths(-i - 1);
                        DateTime previousMonthPlusOne = new DateTime(period.Year, period.Month, 1).AddMonths(-i);
                        // An archive row for a month takes precedence over counting queue entries.
                        // It matches only when from_date equals the month's 1st at midnight
                        // exactly.
                        nfz_archive_queues_stats archive =
                            context.nfz_archive_queues_stats
                                .Where(c => c.nfz_queue.id == queueId)
                                .Where(c => c.from_date == previousMonth).FirstOrDefault();

                        //nie ma wpisu dla danego okresu w archiwum
                        if (archive == null)
                        {
                            //liczymy z tabeli
                            var list =
                                context.nfz_term_queue.Include("nfz_delete_term_reason")
                                .Where(c => c.nfz_queue.id == queueId)
                                .Where(c => c.active == true)
                                .Where(c => c.nfz_delete_term_reason != null && 
                                        c.nfz_delete_term_reason.code == "01")
                                .Where(c => c.delete_date >= previousMonth)
                                .Where(c => c.delete_date < previousMonthPlusOne)
                                .ToList();

                            // With no archive row, the count falls back to active entries of this
                            // queue removed with reason "01" during that month.
                            result.RemovedByExecution6m += list.Count();
                        }
                        else
                        {
                            // The archived patients figure is added as it stands, with no further
                            // check.
                            result.RemovedByExecution6m += archive.patients;
                        }
                    }
                    
                    return result;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.CalculateStatistics");
                // Null on error. Callers must tell this apart from a result whose counts are all
                // zero.
                return null;
            }
        }
        #endregion

        #region obsługa kolejek

        /// <summary>
        /// Zwraca kolejkę pilną dla kolejki stabilnej
        /// </summary>
        /// <param name="stableQueueId"></param>
        /// <returns></returns>
        public static NfzQueue GetUrgentCorespondingToStable(int stableQueueId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // First throws for an unknown id, and the catch then returns null.
                    var stableDB =
                        context.nfz_queue
                        .Where(c => c.id == stableQueueId).First();


                    // Follows the pointer stored on the stable queue, as written by
                    // AddQueueForCell. Passing the urgent queue's id, which has no pair pointer,
                    // finds no row, so First throws and the result is null.
                    return context
                           .nfz_queue.Include("nfz_procedures_for_queues")
                           .Where(c => c.id == stableDB.pair_element_idx)
                           .Select(c => new NfzQueue()
                           {
                               CellId = c.cells.cell_id,
                               ForStable = c.quque_for_stable,
                               Id = c.id,
                               QueueId = c.queue_id,
                               QueueInitialized = c.queue_initialized.Value,
                               ProcedureId = c.nfz_procedures_for_queues == null ? 
                                0 : c.nfz_procedures_for_queues.id
                           }).First();
                }  
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.GetUrgentCorespondingToStable");
                return null;
            }

        }

        /// <summary>
        /// Usuwa kolejkę
        /// </summary>
        /// <param name="queueId"></param>
        public static void DeleteQueue(int queueId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // The queue can be either member of a pair. Which one it is decides how its
                    // partner is found.
                    nfz_queue queue = context.nfz_queue.Where(c => c.id == queueId).First();
                    nfz_queue urgent;

                    // A queue that holds a pair pointer finds its partner by id. Otherwise the
                    // partner is the queue whose pair_element_idx points here. A queue with no
                    // partner either way makes First throw, and nothing is deactivated.
                    if(queue.pair_element_idx != null)
                    {
                        urgent = context.nfz_queue
                                    .Where(c => c.id == queue.pair_element_idx).First();
                    }
                    else
                    {
                        urgent = context.nfz_queue
                                    .Where(c => c.pair_element_idx == queueId).First();
                    }

                    // Deactivates the archive statistics of both queues. The rows are kept and
                    // only their active flag changes.
                    context.nfz_archive_queues_stats.Include("nfz_queue")
                        .Where(c => c.nfz_queue.id == queue.id).ToList()
                        .ForEach(c => { c.active = false; });

                    context.nfz_archive_queues_stats.Include("nfz_queue")
                        .Where(c => c.nfz_queue.id == urgent.id).ToList()
                        .ForEach(c => { c.active = false; });

                    // Soft delete: both queues stay in the table, and only queries that filter on
                    // active, such as GetQueueById, stop returning them.
                    queue.active = false;
                    urgent.active = false;
                    // One SaveChanges writes every flag change for both queues together.
                    context.SaveChanges();

                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.DeleteQueue");
            }
        }

        /// <summary>
        /// Zwraca kolejki na daną jednostkę
        /// </summary>
        /// <param name="instituteID"></param>
        /// <returns></returns>
        public static List<QueueModels.NfzCellQueue> GetQueues(int instituteID)
        {
            try
            {
                List<QueueModels.NfzCellQueue> result = new List<QueueModels.NfzCellQueue>();
                #region pobranie danych
                // The whole data read runs inside this using block. The statistics pass below
                // works only on the loaded objects and needs no open connection.
                using (var connection = SQLConnectionManager.GetGabonetConnection())
                {
                    using (var command =
                        SQLConnectionManager.GetSqlProcedureCommand("usp_getNfzQueuesData", connection))
                    {
                        command.Parameters.AddWithValue("instituteID", instituteID);

                        // result is replaced by the list GetNfzCellQueues builds from the
                        // procedure's result set. The loop below reads each queue's Evaluations
                        // and Items from that list.
                        using (var reader = command.ExecuteReader())
                            result = DataReaders.GetNfzCellQueues(reader, null);
                    }
                }

                #endregion

                #region ewaluacje, etc
                // Calculated results are overwritten on every evaluation, for both the stable and
                // the not-stable list. The user-entered results read from the database are left
                // alone.
                foreach(QueueModels.NfzCellQueue queue in result)
                {
                    foreach(QueueModels.NfzQueueEvaluation eval in queue.Evaluations)
                    {
                        eval.StableDataResult = CalculateStatistics(eval, queue, true, queue.Evaluations);
                        eval.NotStableDataResult = CalculateStatistics(eval, queue, false, queue.Evaluations);

                    }
                }
                #endregion
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                // Null on any failure, including failures during the calculations.
                return null;
            }
        }

        /// <summary>
        /// Metoda obliczająca statystyki dla danej ewaluacji
        /// </summary>
        /// <param name="ev"></param>
        /// <param name="queue"></param>
        /// <returns></returns>
        public static QueueModels.NfzQueueEvaluationResult CalculateStatistics(
            QueueModels.NfzQueueEvaluation ev, QueueModels.NfzCellQueue queue, bool stable, List<QueueModels.NfzQueueEvaluation> evs)
        {
            // A queue with no items gives a result with default values, without running any
            // filter.
            if (queue.Items.Count == 0)
                return new QueueModels.NfzQueueEvaluationResult();

            QueueModels.NfzQueueEvaluationResult result = new QueueModels.NfzQueueEvaluationResult();
            // Number of patients still on the list when the evaluated month ends, as selected by
            // GetPatients.
            result.PatientsCount = GetPatients(ev, queue, stable).Count();
            // Deleted during the evaluated month for any reason.
            result.WaitingRemovedMonth = GetWaitingRemovedMonth(ev, queue, stable).Count();
            // Deleted during the evaluated month with the executed-service reason code.
            result.WaitingVisitRemovedMonth = GetWaitingVisitRemovedMonth(ev, queue, stable).Count();


            // For evaluation years after 2014 the three-month window is used, while
            // WaitingVisitRemoved6Months still holds the result. GetWaitingRealTime applies the
            // same year switch, so both figures use the same window.
            if (ev.Year > 2014)
            {
                result.WaitingVisitRemoved6Months = GetWaitingVisitRemoved3Months(ev, queue, stable).Count();
            }
            else
            {
                result.WaitingVisitRemoved6Months = GetWaitingVisitRemoved6Months(ev, queue, stable).Count();
            }

            // Average wait over the same executed-removal set that the window above selected.
            result.WaitingRealTime = GetWaitingRealTime(ev, queue, stable);
            return result;
        }

        /// <summary>
        /// zwraca liczbę wykonanych usług z 3 miesięcy
        /// </summary>
        /// <returns></returns>
        private static int GetCountWaitingVisitRemoved3Months(QueueModels.NfzQueueEvaluation ev, QueueModels.NfzCellQueue queue, bool stable, List<QueueModels.NfzQueueEvaluation> evs, int patientSumInCurrentMonth)
        {
            #region przygotowanie listy do obliczeń
            //lista ewaluacji z poprzednich 2 miesięcy
            var prevEvaluations = evs.Where(e => new DateTime(e.Year, e.Month, 1) >= new DateTime(ev.Year, ev.Month, 1).AddMonths(-2)
                                            && new DateTime(e.Year, e.Month, 1) < new DateTime(ev.Year, ev.Month, 1)).ToList();

            //z tej listy wybieram tylko te z najwyższym numerem wersji dla danego miesiąca
            var filteredEvaluationsForLast = prevEvaluations.GroupBy(e => e.Month)
                .Select(group =>
                {
                    // Keeps only the two calendar months before ev's month. Grouping by Month
                    // alone is enough because two consecutive months never share a month number,
                    // even across a year boundary. For ev in January, the groups are November and
                    // December of the previous year. The sum then adds the user-entered
                    // WaitingVisitRemovedMonth of the chosen list (0 when that result is null) to
                    // patientSumInCurrentMonth.
                    int maxVersion = group.Max(x => x.Version);
                    // The newest version of each month wins. If several evaluations share the
                    // highest version, the first in list order is used.
                    return group.Where(x => x.Version == maxVersion).First();
                }).ToList();

            #endregion

            #region sumowanie z obu list osobno
            //suma pacjentów z listy stabilnej
            if (stable)
                return filteredEvaluationsForLast
                .Sum(e => e.StableUserResult == null ? 0 : e.StableUserResult.WaitingVisitRemovedMonth) + patientSumInCurrentMonth;

            //suma pacjentów z listy pilnej
            return filteredEvaluationsForLast
                .Sum(e => e.NotStableUserResult == null ? 0 : e.NotStableUserResult.WaitingVisitRemovedMonth) + patientSumInCurrentMonth;
            #endregion
        }



        /// <summary>
        /// Oblicza średni czas realny oczekiwania
        /// </summary>
        /// <param name="ev"></param>
        /// <param name="queue"></param>
        /// <returns></returns>
        public static int GetWaitingRealTime(QueueModels.NfzQueueEvaluation ev, QueueModels.NfzCellQueue queue, bool stable)
        {
            List<QueueModels.NfzQueueItem> patients;
            // Same year switch as CalculateStatistics: three months for years after 2014, six
            // months otherwise.
            if (ev.Year > 2014)
            {
                patients = GetWaitingVisitRemoved3Months(ev, queue, stable);
            }
            else
            {
                patients = GetWaitingVisitRemoved6Months(ev, queue, stable);
            }


            // Returning 0 for an empty set prevents a division by zero.
            if (patients.Count == 0)
                return 0;

            // Decimal arithmetic keeps the fraction until the rounding step.
            decimal sum = Convert.ToDecimal(patients.Sum(p => p.WaitingDays));
            decimal count = Convert.ToDecimal(patients.Count);
            decimal result = sum / count;

            // Math.Round on a decimal rounds halves to the even neighbour. Waits of 3 and 4 days
            // average 3.5 and give 4, while 2 and 3 average 2.5 and give 2.
            return (int)(Math.Round(result));
        }

        /// <summary>
        /// zwraca pacjentów
        /// </summary>
        /// <param name="ev"></param>
        /// <param name="queue"></param>
        /// <param name="stable"></param>
        /// <returns></returns>
        public static List<QueueModels.NfzQueueItem> GetPatients(QueueModels.NfzQueueEvaluation ev, QueueModels.NfzCellQueue queue, bool stable)
        {
            // Items on the list at the end of the month: added before the 1st of the next month,
            // and not deleted or deleted on or after that 1st. For evaluated month 5, an item
            // deleted at 00:00 on the 1st of month 6 still counts.
            return queue.Items
                                .Where(q => q.Stable == stable)
                                .Where(q => (q.DeletedDate == null || q.DeletedDate.Value >= new DateTime(ev.Year, ev.Month, 1).AddMonths(1))
                                                    && q.AdditionDate < new DateTime(ev.Year, ev.Month, 1).AddMonths(1)).ToList();
        }

        /// <summary>
        /// zwraca oczekujących, których usunięto w miesiącu
        /// </summary>
        /// <param name="ev"></param>
        /// <param name="queue"></param>
        /// <param name="stable"></param>
        /// <returns></returns>
        public static List<QueueModels.NfzQueueItem> GetWaitingRemovedMonth(QueueModels.NfzQueueEvaluation ev, QueueModels.NfzCellQueue queue, bool stable)
        {
            // Any delete reason counts. Only the year and month of DeletedDate are compared, so
            // the time of day does not matter.
            return queue.Items
                              .Where(q => q.Stable == stable)
                              .Where(q => q.DeletedDate != null && q.DeletedDate.Value.Year == ev.Year &&
                              q.DeletedDate.Value.Month == ev.Month).ToList();
        }

        /// <summary>
        /// zwraca tych, którzy zostali usunięci w miesiącu i przyczyna usunięcia jako wykonanie usługi
        /// </summary>
        /// <param name="ev"></param>
        /// <param name="queue"></param>
        /// <param name="stable"></param>
        /// <returns></returns>
        public static List<QueueModels.NfzQueueItem> GetWaitingVisitRemovedMonth(QueueModels.NfzQueueEvaluation ev, QueueModels.NfzCellQueue queue, bool stable)
        {
            // Same month test as GetWaitingRemovedMonth, narrowed to the DELETEDREASONCODE reason.
            return queue.Items
                              .Where(q => q.Stable == stable)
                              .Where(q => q.DeletedDate != null && q.DeletedDate.Value.Year == ev.Year &&
                              q.DeletedDate.Value.Month == ev.Month && q.DeleteCodeReason == DELETEDREASONCODE).ToList();
        }

        /// <summary>
        /// zwraca pacjentów z kolejki, których usunięto w miesiącu jako odwołane
        /// </summary>
        /// <param name="ev"></param>
        /// <param name="queue"></param>
        /// <param name="stable"></param>
        /// <returns></returns>
        public static List<QueueModels.NfzQueueItem> GetWaitingCancelledRemovedMonth(QueueModels.NfzQueueEvaluation ev, QueueModels.NfzCellQueue queue, bool stable)
        {
            // Reason "9" is the same code string that CleanupQueueItems looks up when it closes
            // items.
            return queue.Items
                              .Where(q => q.Stable == stable)
                              .Where(q => q.DeletedDate != null && q.DeletedDate.Value.Year == ev.Year &&
                              q.DeletedDate.Value.Month == ev.Month && q.DeleteCodeReason == "9").ToList();
        }

        /// <summary>
        /// zwraca usuniętych z powodem wykonania w ciągu ostatnich 6 miesięcy
        /// </summary>
        /// <param name="ev"></param>
        /// <param name="queue"></param>
        /// <returns></returns>
        public static List<QueueModels.NfzQueueItem> GetWaitingVisitRemoved6Months(QueueModels.NfzQueueEvaluation ev, QueueModels.NfzCellQueue queue, bool stable)
        {
            // Covers six calendar months up to and including the evaluated one, [1st of M-5, 1st
            // of M+1). For evaluated month 6, deletions from month 1 through month 6 count.
            return queue.Items
                                .Where(q => q.Stable == stable)
                                .Where(q => q.DeletedDate != null &&
                                q.DeletedDate.Value >= new DateTime(ev.Year, ev.Month, 1).AddMonths(-5) &&
                                q.DeletedDate.Value < new DateTime(ev.Year, ev.Month, 1).AddMonths(1)
                                && q.DeleteCodeReason == DELETEDREASONCODE).ToList();
        }

        /// <summary>
        /// zwraca usuniętych z powodem wykonania w ciągu ostatnich 3 miesięcy
        /// </summary>
        /// <param name="ev"></param>
        /// <param name="queue"></param>
        /// <returns></returns>
        public static List<QueueModels.NfzQueueItem> GetWaitingVisitRemoved3Months(QueueModels.NfzQueueEvaluation ev, QueueModels.NfzCellQueue queue, bool stable)
        {
            // The lower bound is strict. For evaluated month 6, the window runs from after 00:00
            // on the 1st of month 4 to before the 1st of month 7, so a deletion stamped exactly at
            // midnight on the 1st of month 4 is left out.
            return queue.Items
                                .Where(q => q.Stable == stable)
                                .Where(q => q.DeletedDate != null &&
                                q.DeletedDate.Value > new DateTime(ev.Year, ev.Month, 1).AddMonths(-2) &&
                                q.DeletedDate.Value < new DateTime(ev.Year, ev.Month, 1).AddMonths(1)
                                && q.DeleteCodeReason == DELETEDREASONCODE).ToList();
        }

        #endregion

        /// <summary>
        /// Pobiera listę kolejek dla danej komórki
        /// </summary>
        /// <param name="cellId"></param>
        /// <returns></returns>
        public static List<NfzQueue> GetQueuesForCell(int cellId)
        {
            // Declared outside the try so the finally block can close it on every path.
            SqlConnection connection = null;
            try
            {
                connection = new SqlConnection(ContextManager.ConnectionString);
                connection.Open();

                SqlCommand command = connection.CreateCommand();
                command.CommandText = "usp_getCellQueues";
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("cellId", cellId);

                SqlDataReader reader = command.ExecuteReader();
                List<NfzQueue> outList = new List<NfzQueue>();
                while (reader.Read())
                {
                    NfzQueue item = new NfzQueue();
                    // CellId comes from the argument, not from the result set.
                    item.CellId = cellId;
                    item.ForStable = reader.GetBoolValue("FORSTABLE");
                    item.Id = reader.GetInt32Value("QID");
                    // A missing procedure gives -1 here, whereas GetQueueById and
                    // GetUrgentCorespondingToStable give 0. Code that compares ProcedureId must
                    // allow for both values.
                    item.ProcedureId = reader.GetInt32WithDefaultValue("PRID", -1);
                    item.QueueId = reader.GetStringValue("QUEID");
                    item.QueueInitialized = reader.GetDateTimeValue("QINITIAL");
                    outList.Add(item);
                }
                return outList;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Błąd w NfzQueuesManager.GetQueuesForCell");
                // Null on error, an empty list when the procedure returns no rows.
                return null;
            }
            finally
            {
                // Closing the connection here also ends the reader opened on it.
                if (connection != null && connection.State == ConnectionState.Open)
                    connection.Close();
            }
        }

        /// <summary>
        /// Zwraca dane kolejki
        /// </summary>
        /// <param name="queueId"></param>
        /// <returns></returns>
        public static NfzQueue GetQueueById(int queueId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Only active queues are returned. An inactive or unknown id makes First
                    // throw, and the catch returns null.
                    return context.nfz_queue.Include("nfz_procedures_for_queues")
                                .Where(p => p.id == queueId).Where(c => c.active == true)
                                .Select(c => new NfzQueue()
                                {
                                    ProcedureId = c.nfz_procedures_for_queues == null ? 0 : c.nfz_procedures_for_queues.id,
                                    ForStable = c.quque_for_stable,
                                    Id = c.id,
                                    QueueId = c.queue_id,
                                    QueueInitialized = c.queue_initialized.Value,
                                    CellId = c.cells.cell_id,
                                }).First();

                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.GetQueueForCellStartDate");
                return null;
            }
        }

        /// <summary>
        /// Pobiera dane ze statystki
        /// </summary>
        /// <param name="queueId"></param>
        /// <returns></returns>
        public static List<NfzArchiveStatsData> GetArchiveDataForCell(int queueId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Returns every archive row of the queue, active or not. Rows that
                    // SaveNfzQueueArchive cleared come back with patients 0.
                    return context.nfz_archive_queues_stats
                        .Where(c => c.nfz_queue.id == queueId)
                        .Select(c => new NfzArchiveStatsData()
                        {

                            StatsStart = c.from_date,
                            Id = c.id,
                            PatientsNumber = c.patients

                        }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.GetArchiveDataForCell");
                return null;
            }
        }

        /// <summary>
        /// Zapisuje wprowadzone archiwum kolejki
        /// </summary>
        /// <param name="queueId"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool SaveNfzQueueArchive(int queueId, List<NfzArchiveStatsData> list)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Every list item is handled in memory first, and the single save at the end
                    // writes them all together.
                    foreach (var item in list)
                    {
                        nfz_archive_queues_stats stats;
                        // An Id of 0 or below marks a row that is not yet stored.
                        if (item.Id <= 0)
                        {

                            // A new entry without a patient number is skipped and creates no row.
                            if (item.PatientsNumber != null)
                            {
                                // The new row covers one month from StatsStart and is active.
                                stats = nfz_archive_queues_stats.
                                    Createnfz_archive_queues_stats(-1, item.PatientsNumber.Value, item.StatsStart, item.StatsStart.AddMonths(1), true);
                                // The queue relation is what brings the new row into the context.
                                // If the queue id is unknown, FirstOrDefault yields null and the
                                // row is not saved.
                                stats.nfz_queue = context.nfz_queue.Where(c => c.id == queueId).FirstOrDefault();
                            }


                        }
                        else
                        {
                            // An existing Id must be found, or First throws and nothing is saved.
                            stats = context.nfz_archive_queues_stats.Where(c => c.id == item.Id).First();
                            if (item.PatientsNumber != null)
                            {
                                stats.patients = item.PatientsNumber.Value;
                                stats.active = true;
                            }
                            else
                            {
                                // Clearing the number keeps the row but sets patients to 0 and
                                // active to false.
                                stats.patients = 0;
                                stats.active = false;
                            }
                        }



                    }

                    context.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.SaveNfzQueueArchive");
                return false;
            }
        }

        /// <summary>
        /// Sprawdza czy dane są kompletne
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public static bool CheckIfDataIsComplete(int queueId, int cellId)
        {
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    // Filtering by id yields at most one queue, and an empty list means the id is
                    // unknown.
                    var queues =
                        context.nfz_queue
                        .Where(c => c.id == queueId).ToList();

                    if (queues.Count < 1)
                        return false;

                    foreach (var queue in queues)
                    {
                        var dates = new List<DateTime>();
                        for (int i = 0; i < 5; i++)
                        {
                            // The check runs only while the queue's start date is on or after the
                            // 1st of the current month minus i months. Required months are counted
                            // back from the start month. A queue started in the current month M
                            // needs rows for M-1 to M-5. One started in M-2 is checked only for i
                            // = 2 to 4, so it needs M-5, M-6 and M-7. A queue started before M-4
                            // needs nothing. A null queue_initialized throws and gives false.
                            if (queue.queue_initialized.Value.Date >= new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-i).Date)
                            {
                                var statases = context.nfz_archive_queues_stats.Include("nfz_queue")
                                    .Where(c => c.nfz_queue.id == queue.id)
                                    .Where(c => c.active == true).ToList();

                                // The row must be active and its from_date must equal the 1st of
                                // the required month, with the time ignored.
                                var stats =
                                    statases
                                    .Where(c => c.from_date.Date == new DateTime(queue.queue_initialized.Value.Year, queue.queue_initialized.Value.Month, 1).AddMonths(-i - 1))
                                    .Where(c => c.active).FirstOrDefault();

                                // A queue with no active archive rows at all is incomplete.
                                if (statases.Count < 1)
                                    return false;

                                if (stats == null)
                                    return false;
                            }
                        }
                    }

                    // True when every required month has an active archive row, or when no month
                    // had to be checked.
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "NfzQueuesManager.CheckIfDataIsComplete");
                return false;
            }
        }

        /// <summary>
        /// Sprawdza czy komórka w drzewie potrzebuje danych z NFZ
        /// </summary>
        /// <param name="cellId"></param>
        /// <returns></returns>
        public static bool? CheckIfCellUseList(int cellId)
        {
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    // Reads the cell's specification and returns null when the cell is unknown or
                    // has none.
                    var cspecs =
                        context.cells.Include("cells_specs")
                        .Where(c => c.cell_id == cellId).Select(c => c.cell_specs).FirstOrDefault();

                    if (cspecs != null)
                    {
                        // The specification code is looked up among cells configured for queues. A
                        // code that is not configured gives null, meaning the list does not apply
                        // to this cell.
                        var nspecs = context.nfz_cells_for_queues
                            .Where(c => c.cell_spec_code == cspecs.code).FirstOrDefault();

                        if (nspecs == null)
                            return null;

                        // Anything other than true in need_list gives false.
                        if (nspecs.need_list == true)
                            return true;

                        return false;
                    }

                    return null;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.CheckIfCellUseList");
                // An error gives false, not null, so it reads as "list not needed".
                return false;
            }
        }

        /// <summary>
        /// Pobiera datę inicjacji kolejki
        /// </summary>
        /// <param name="queueId"></param>
        /// <returns></returns>
        public static DateTime GetQueueStartDate(int queueId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    var queue =
                        context.nfz_queue.Where(c => c.id == queueId).First();

                    // A null start date and an unknown queue (through the catch) both give the
                    // default DateTime, whose year is 1.
                    return queue.queue_initialized == null ? new DateTime() : queue.queue_initialized.Value;
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.GetQueueStartDate");
                return new DateTime();
            }
        }

        /// <summary>
        /// Usuwa termin z kolejki
        /// </summary>
        /// <param name="term"></param>
        public static bool RemoveFromQueue(Term term, NfzDeleteTermReason reason)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Matches on the term id only, across all queues, and takes the first entry
                    // found.
                    nfz_term_queue queueItem =
                        context.nfz_term_queue
                        .Where(c => c.term.term1 == term.TermID).FirstOrDefault();

                    if (queueItem == null)
                        return false;

                    // The change stays in memory until SaveChanges. If an early return or
                    // exception happens first, the context is disposed and nothing is stored.
                    queueItem.delete_date = DateTime.Now;
                    // First throws for an unknown reason id, and the catch then returns false.
                    nfz_delete_term_reason reasonDB =
                        context.nfz_delete_term_reason
                        .Where(c => c.id == reason.Id).First();

                    if (reasonDB == null)
                        return false;

                    // Stores both the reason row and the reason text given with it.
                    queueItem.nfz_delete_term_reason = reasonDB;
                    queueItem.change_term_reason = reason.Reason;
                    context.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.RemoveFromQueue");
                return false;
            }
        }

        /// <summary>
        /// Dodaje nowy termin, zmienia na starym
        /// </summary>
        /// <returns></returns>
        public static bool AddNewAndChangeTerms(Term oldTerm, Term newTerm, NfzChangeTermReason reason)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // AddAndReturnTermId returns the id of the new term, which this context then
                    // loads, so the new term must already be in the database. If a later step
                    // fails, that term stays stored while the queue entry still points to the old
                    // one.
                    int termId = StafDataManagers.TermsManager.AddAndReturnTermId(newTerm);
                    GabinetDB.term termDB =
                        context.term.Where(c => c.term1 == termId).First();

                    // The old term must have a queue entry, or First throws and the method returns
                    // false.
                    nfz_term_queue queueItem =
                        context.nfz_term_queue.Where(c => c.term.term1 == oldTerm.TermID).First();

                    queueItem.changed_date = DateTime.Now;
                    queueItem.change_term_reason = reason.Reason;
                    queueItem.change_term_is_medical = reason.IsMedical;
                    queueItem.change_by_patient = reason.IsPatientReason;
                    // The queue entry is moved to the new term, keeping its added date and other
                    // values. The old term row is not changed here.
                    queueItem.term = termDB;
                    context.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.ChangeTerms");
                return false;
            }
        }

        /// <summary>
        /// Pobiera historię powodów dla komórki
        /// </summary>
        /// <param name="staffCellId"></param>
        /// <returns></returns>
        public static NfzChangeReasonHistory GetChangesReasonsHistory(int staffCellId)
        {
            // Declared outside the try so the finally block can release both on every path.
            SqlConnection connection = null;
            SqlDataReader reader = null;
            try
            {

                NfzChangeReasonHistory outp = new NfzChangeReasonHistory();
                connection = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand command = new SqlCommand("usp_GetChangeReasonHistory", connection))
                {
                    command.Parameters.AddWithValue("@staffCellID", staffCellId);
                    command.CommandType = CommandType.StoredProcedure;
                    reader = command.ExecuteReader();

                    string reason = string.Empty;
                    bool isMedReason = false;
                    bool isPatientReason = false;

                    while (reader.Read())
                    {
                        // A missing ISMED or ISPAT value counts as false.
                        isMedReason = reader.GetBoolWithDefaultValue("ISMED", false);
                        isPatientReason = reader.GetBoolWithDefaultValue("ISPAT", false);
                        string reasonText = reader.GetStringValue("REASON");

                        // Adds a reason only when the text is not empty and is not already in the
                        // list for its category, so each list holds distinct texts. The same text
                        // can still appear in more than one list.
                        if(!string.IsNullOrEmpty(reasonText) &&
                            !(isPatientReason && isMedReason && 
                            outp.PatientMedicalReasons.Contains(reasonText)) &&
                            !(isPatientReason && !isMedReason &&
                            outp.PatientOtherReasons.Contains(reasonText)) &&
                            !(!isPatientReason && outp.InstReasons.Contains(reasonText)))
                        {
                            // Institution reasons ignore ISMED. Patient reasons are split into
                            // medical and other.
                            if (!isPatientReason)
                                outp.InstReasons.Add(reasonText);
                            else
                            {
                                if (isMedReason)
                                    outp.PatientMedicalReasons.Add(reasonText);
                                else
                                    outp.PatientOtherReasons.Add(reasonText);
                            }
                        }
                    }
                }
                return outp;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w NfzQueuesManager.GetChangesReasonsHistory");
                // Null on error, otherwise a history whose lists may be empty.
                return null;
            }
            finally
            {
                // Runs on success and on error, releasing both the reader and the connection.
                SQLConnectionManager.CloseConnectionReader(connection, reader);
            }
        }


        /// <summary>
        /// Zwraca ewaluację dla danego roku, miesiąca i kolejki
        /// </summary>
        /// <param name="queueId"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static QueueModels.NfzQueueEvaluation GetEvaluation(int queueId, int year, int month)
        {
            try
            {
                using (var connection = SQLConnectionManager.GetGabonetConnection())
                {
                    using (var command =
                        SQLConnectionManager.GetSqlProcedureCommand("usp_getQueueEvaluationData", connection))
                    {
                        command.Parameters.AddWithValue("queueID", queueId);
                        command.Parameters.AddWithValue("year", year);
                        command.Parameters.AddWithValue("month", month);

                        using (SqlDataReader reader = command.ExecuteReader())
                        {

                            // Collects every stored version of the month's evaluation before the
                            // newest is chosen.
                            List<QueueModels.NfzQueueEvaluation> results = new List<QueueModels.NfzQueueEvaluation>();
                            while (reader.Read())
                            {
                                QueueModels.NfzQueueEvaluation item = new QueueModels.NfzQueueEvaluation();
                                item.Version = reader.GetInt32Value("VERSION");
                                item.QueueId = queueId;
                                item.ID = reader.GetInt32Value("ID");
                                // Month and year come from the arguments, not from the result set.
                                item.Month = month;
                                item.Year = year;
                                item.Version = reader.GetInt32Value("VERSION");
                                item.QueueEvaluationMessageId = reader.GetNullableInt32Value("EVALUATIONQUEUEMESSAGEID");
                                item.QueueMessageId = reader.GetNullableInt32Value("MESSAGEID");

                                // Column prefixes map to the four result sets: OS to
                                // StableDataResult, US to StableUserResult, ON to
                                // NotStableDataResult and UN to NotStableUserResult. These match
                                // the o_s, u_s, o_n and u_n fields written by SaveEvaluation.
                                item.StableDataResult = new QueueModels.NfzQueueEvaluationResult()
                                {
                                    PatientsCount = reader.GetInt32Value("OSWAITINGCOUNT"),
                                    WaitingRealTime = reader.GetInt32Value("OSREALWAITINGTIME"),
                                    WaitingRemovedMonth = reader.GetInt32Value("OSDELETEDCOUNT"),
                                    WaitingVisitRemovedMonth = reader.GetInt32Value("OSDELETEDEXECUTEDCOUNT"),
                                    WaitingVisitRemoved6Months = reader.GetInt32Value("OSDELETEDEXECUTEDCOUNT6MONTHS")
                                };

                                item.StableUserResult = new QueueModels.NfzQueueEvaluationResult()
                                {
                                    PatientsCount = reader.GetInt32Value("USWAITINGCOUNT"),
                                    WaitingRealTime = reader.GetInt32Value("USREALWAITINGTIME"),
                                    WaitingRemovedMonth = reader.GetInt32Value("USDELETEDCOUNT"),
                                    WaitingVisitRemovedMonth = reader.GetInt32Value("USDELETEDEXECUTEDCOUNT"),
                                    WaitingVisitRemoved6Months = reader.GetInt32Value("USDELETEDEXECUTEDCOUNT6MONTHS")
                                };

                                item.NotStableDataResult = new QueueModels.NfzQueueEvaluationResult()
                                {
                                    PatientsCount = reader.GetInt32Value("ONWAITINGCOUNT"),
                                    WaitingRealTime = reader.GetInt32Value("ONREALWAITINGTIME"),
                                    WaitingRemovedMonth = reader.GetInt32Value("ONDELETEDCOUNT"),
                                    WaitingVisitRemovedMonth = reader.GetInt32Value("ONDELETEDEXECUTEDCOUNT"),
                                    WaitingVisitRemoved6Months = reader.GetInt32Value("ONDELETEDEXECUTEDCOUNT6MONTHS")
                                };

                                item.NotStableUserResult = new QueueModels.NfzQueueEvaluationResult()
                                {
                                    PatientsCount = reader.GetInt32Value("UNWAITINGCOUNT"),
                                    WaitingRealTime = reader.GetInt32Value("UNREALWAITINGTIME"),
                                    WaitingRemovedMonth = reader.GetInt32Value("UNDELETEDCOUNT"),
                                    WaitingVisitRemovedMonth = reader.GetInt32Value("UNDELETEDEXECUTEDCOUNT"),
                                    WaitingVisitRemoved6Months = reader.GetInt32Value("UNDELETEDEXECUTEDCOUNT6MONTHS")
                                };

                                item.EvaluationDate = reader.GetDateTimeValue("EVALUATIONDATE");
                                results.Add(item);
                            }

                            // Picks the highest version, taking the first row if versions tie.
                            // With no rows, FirstOrDefault never calls the predicate, so Max is
                            // not evaluated on an empty list.
                            var result = results.FirstOrDefault(r => r.Version == results.Max(a => a.Version));
                            // With nothing stored, the result is a blank evaluation with empty
                            // result sets and an ID of 0, so SaveEvaluation inserts it as new.
                            if (result == null)
                            {
                                result = new QueueModels.NfzQueueEvaluation();
                                result.Month = month;
                                result.Year = year;
                                result.QueueId = queueId;
                                result.Previous = new List<QueueModels.NfzQueueEvaluation>();
                                result.StableDataResult = new QueueModels.NfzQueueEvaluationResult();
                                result.StableUserResult = new QueueModels.NfzQueueEvaluationResult();
                                result.NotStableDataResult = new QueueModels.NfzQueueEvaluationResult();
                                result.NotStableUserResult = new QueueModels.NfzQueueEvaluationResult();
                            }
                            else
                            {
                                // Older versions go into Previous. Stored versions 1, 2 and 3 give
                                // result version 3, with versions 1 and 2 in Previous.
                                result.Previous = results.Where(e => e.Version < result.Version).ToList();
                            }
                            return result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                // Null on error, so callers must tell it apart from the blank evaluation.
                return null;
            }
        }

        /// <summary>
        /// Zapisuje ewaluację
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool SaveEvaluation(QueueModels.NfzQueueEvaluation data)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    nfz_queue_evaluation eval = null;
                    // An ID above 0 updates a stored evaluation. Otherwise a new row is built.
                    if (data.ID > 0)
                    {
                        // An ID that is not in the table makes First throw, and the method returns
                        // false.
                        eval = context.nfz_queue_evaluation.First(e => e.id == data.ID);
                    }
                    else
                    {
                        // The factory already receives every counter. The assignments below write
                        // the same values again, which is what fills an existing row on update.
                        eval = nfz_queue_evaluation.Createnfz_queue_evaluation(
                            -1,
                            data.Month,
                            data.Year,
                            data.EvaluationDate ?? DateTime.Now,
                            true,
                            data.Version,
                            data.StableDataResult.PatientsCount,
                            data.StableUserResult.PatientsCount,
                            data.StableDataResult.WaitingRealTime,
                            data.StableUserResult.WaitingRealTime,
                            data.StableDataResult.WaitingRemovedMonth,
                            data.StableUserResult.WaitingRemovedMonth,
                            data.StableDataResult.WaitingVisitRemovedMonth,
                            data.StableUserResult.WaitingVisitRemovedMonth,
                            data.StableDataResult.WaitingVisitRemoved6Months,
                            data.StableUserResult.WaitingVisitRemoved6Months,
                            data.NotStableDataResult.PatientsCount,
                            data.NotStableUserResult.PatientsCount,
                            data.NotStableDataResult.WaitingRealTime,
                            data.NotStableUserResult.WaitingRealTime,
                            data.NotStableDataResult.WaitingRemovedMonth,
                            data.NotStableUserResult.WaitingRemovedMonth,
                            data.NotStableDataResult.WaitingVisitRemovedMonth,
                            data.NotStableUserResult.WaitingVisitRemovedMonth,
                            data.NotStableDataResult.WaitingVisitRemoved6Months,
                            data.NotStableUserResult.WaitingVisitRemoved6Months);
                        // The new row is tied to its queue and to the staff member
                        // GabinetCurrent.CurrentStaffID names. If either is missing, First throws
                        // and nothing is saved.
                        eval.nfz_queue = context.nfz_queue.First(q => q.id == data.QueueId);
                        eval.staff = context.staff.First(s => s.person_id == GabinetCurrent.CurrentStaffID);

                        context.AddTonfz_queue_evaluation(eval);
                    }

                    // The o_ fields take the calculated results and the u_ fields the user-entered
                    // ones, with s meaning stable and n not stable.
                    eval.o_n_waiting_count = data.NotStableDataResult.PatientsCount;
                    eval.o_n_real_waiting_time = data.NotStableDataResult.WaitingRealTime;
                    eval.o_n_deleted_count = data.NotStableDataResult.WaitingRemovedMonth;
                    eval.o_n_deleted_executed_count = data.NotStableDataResult.WaitingVisitRemovedMonth;
                    eval.o_n_deleted_executed_count_6months = data.NotStableDataResult.WaitingVisitRemoved6Months;
                    eval.o_s_waiting_count = data.StableDataResult.PatientsCount;
                    eval.o_s_real_waiting_time = data.StableDataResult.WaitingRealTime;
                    eval.o_s_deleted_count = data.StableDataResult.WaitingRemovedMonth;
                    eval.o_s_deleted_executed_count = data.StableDataResult.WaitingVisitRemovedMonth;
                    eval.o_s_deleted_executed_count_6months = data.StableDataResult.WaitingVisitRemoved6Months;

                    eval.u_n_waiting_count = data.NotStableUserResult.PatientsCount;
                    eval.u_n_real_waiting_time = data.NotStableUserResult.WaitingRealTime;
                    eval.u_n_deleted_count = data.NotStableUserResult.WaitingRemovedMonth;
                    eval.u_n_deleted_executed_count = data.NotStableUserResult.WaitingVisitRemovedMonth;
                    eval.u_n_deleted_executed_count_6months = data.NotStableUserResult.WaitingVisitRemoved6Months;
                    eval.u_s_waiting_count = data.StableUserResult.PatientsCount;
                    eval.u_s_real_waiting_time = data.StableUserResult.WaitingRealTime;
                    eval.u_s_deleted_count = data.StableUserResult.WaitingRemovedMonth;
                    eval.u_s_deleted_executed_count = data.StableUserResult.WaitingVisitRemovedMonth;
                    eval.u_s_deleted_executed_count_6months = data.StableUserResult.WaitingVisitRemoved6Months;
                    // end is the 1st of the month after the evaluated one.
                    DateTime end = new DateTime(data.Year, data.Month, 1).AddMonths(1);
                    // Without an explicit date, the evaluation is stamped now while its month is
                    // still running, and otherwise with the last day of that month at midnight.
                    // Evaluating month 3 during month 5 gives the last day of month 3. This
                    // overrides the DateTime.Now that the factory used for new rows.
                    eval.evaluation_date = data.EvaluationDate ?? (DateTime.Now < end ? DateTime.Now : end.AddDays(-1));

                    context.SaveChanges();
                }
                // True only after SaveChanges has completed without throwing.
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Closes the given items in one transaction. Each item gets the reason with code "9", a
        /// delete date of the day after its term and the current staff member, and either all of
        /// them are stored or none.
        /// </summary>
        public static bool CleanupQueueItems(List<NfzMessages.Queues.NfzQueueItem> items)
        {
            try
            {
                // otwórz nową transakcję
                using (TransactionScope outTransaction = NfzContextManager.GetNewTransaction())
                {
                    // otwórz kontekst
                    using (gabonetEntities ctx = NfzContextManager.GetContext())
                    {
                        // pobierz powód usunięcia 9
                        nfz_delete_term_reason reason = ctx.nfz_delete_term_reason.First(r => r.code == "9");
                        // pobierz pracownika
                        staff deletedByStaff = ctx.staff.FirstOrDefault(s => s.person_id == GabinetCurrent.CurrentStaffID);

                        // Each item is looked up by its ID. An unknown ID makes First throw, so
                        // Complete is never reached and the whole batch rolls back.
                        foreach (var item in items)
                        {
                            nfz_term_queue queueItem = ctx.nfz_term_queue.First(q => q.id == item.ID);

                            // ustaw powód
                            queueItem.nfz_delete_term_reason = reason;
                            // ustaw datę usunięcia = data terminu + 1 days (mapowanie z importu)
                            queueItem.delete_date = item.TermStart.AddDays(1.0).Date;
                            // ustaw usunięcie zrobione przez
                            queueItem.deleted_by_staff = deletedByStaff;
                        }
                        // All changes go out in one save inside the transaction scope.
                        ctx.SaveChanges();
                        // Complete must follow a successful save. If SaveChanges throws, it is
                        // skipped, and disposing the scope rolls the transaction back.
                        outTransaction.Complete();
                    }
                }
                // True only when the save and the commit both succeeded. An empty item list also
                // gives true and changes nothing.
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
