/*
 * Moves queue data between the database, NFZ XML messages and stored message records.
 * GetQueuesData runs one stored procedure for an institute and a calendar month. It walks the
 * result sets in a repeating order of header rows, patient rows and patient details to build
 * NfzQueuesData. ReadQueuesConfirmation turns a confirmation XML element into per-list results,
 * each with an optional error. The two save methods share one pattern inside a transaction: create
 * the message record, save it to get its id and generation time, stamp both onto the XML, store
 * the encrypted XML as a file, link queue data to the message, then save again and commit.
 */
using AlneLin.Data;
using AlneLin.Xml;
using GabinetDB;
using GabinetDAO.Common;
using SelteTix;
using NfzMessages;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Messages;
using NfzMessages.Patients;
using NfzMessages.Queues;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Transactions;

namespace NfzLiocz_Common
{
    /// <summary>
    /// Holds only static methods, and every one of them catches its own exceptions. Callers
    /// therefore see a failure only as an empty result, null or false.
    /// </summary>
    public class NfzQueuesCommonManager
    {
        /// <summary>
        /// Odczytywanie oczek z bazy danych
        /// </summary>
        /// <param name="contract">Kontrakt</param>
        /// <param name="year">Rok, dla którego nale¿y wyznaczyæ dane</param>
        /// <param name="month">Miesi¹c, dla którego nale¿y wyznaczyæ dane</param>
        /// <returns>Wynik dzia³ania metody</returns>
        public static NfzQueuesData GetQueuesData(NfzContractInDB contract, int year, int month)
        {
            // Any exception, whether a database error or a patient id with no detail row, discards
            // all work and returns an empty NfzQueuesData. Callers can't tell such a failure from
            // a month with no queues.
            try
            {
                NfzQueuesData result = new NfzQueuesData();
                using (SqlConnection connection = NfzContextManager.GetConnection())
                {
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "usp_getQueuesDataToSettlement";
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("instituteId", contract.Institute.InstituteId);
                        // The range covers the whole month. For month 2 the start is the 1st of
                        // February and the end is the 1st of March minus one day, which is the
                        // last day of February in any year.
                        command.Parameters.AddWithValue("startDate", new DateTime(year, month, 1));
                        command.Parameters.AddWithValue("endDate", new DateTime(year, month, 1).AddMonths(1).AddDays(-1));
                        // Marks that an "N" row ended the patient rows inside the read loop, which
                        // keeps the end-of-set step from resetting index to 0. It is cleared after
                        // every result set.
                        bool stable = false;
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            Dictionary<int, NfzPatient> patients = new Dictionary<int, NfzPatient>();
                            // Tells what the current result set holds: 0 for queue header rows, 1
                            // for the current queue's patient rows, 2 for patient details. The
                            // sets are expected to repeat in that order, one group per queue.
                            int index = 0;
                            NfzQueue currentQueue = null;
                            do
                            {
                                // ReadNfzGetNfzPatient consumes the whole detail set, and the
                                // extra NextResult then moves onto the next queue's header set, so
                                // the Read loop below runs on it with index 0. If the detail set
                                // was the last one, Read finds no rows and the outer NextResult
                                // ends the loop.
                                if (index == 2)
                                {
                                    patients = DataReaders.ReadNfzGetNfzPatient(reader);
                                    // Only rows of type "W" get LocalPatientId set, so these are
                                    // the entries matched against the detail set.
                                    foreach (NfzPatientQueue patient in currentQueue.Patients.Where(c => c.LocalPatientId > 0))
                                    {
                                        // First throws when a queue patient id has no detail row,
                                        // which ends the method through the catch with an empty
                                        // result.
                                        patient.Patient = patients.Where(c => c.Key == patient.LocalPatientId).First().Value;
                                    }
                                    reader.NextResult();
                                    index = 0;
                                }
                                while (reader.Read())
                                {
                                    if (index == 0)
                                    {
                                        // Each header row starts a new queue. If a set holds
                                        // several rows, each one replaces currentQueue, and only
                                        // the last goes on to collect patients.
                                        currentQueue = new NfzQueue();
                                        NfzQueueEvaluationResult evalResult = new NfzQueueEvaluationResult();
                                        evalResult.PatientsCount = reader.GetInt32Value("WAITING");
                                        evalResult.WaitingRealTime = reader.GetInt32Value("AVERAGE");
                                        evalResult.WaitingRemovedMonth = reader.GetInt32Value("DELETED");
                                        evalResult.WaitingVisitRemoved6Months = reader.GetInt32Value("EXECUTED6M");
                                        evalResult.WaitingVisitRemovedMonth = reader.GetInt32Value("DELETEDBYEXEC");
                                    }
                                    else if (index == 1 && currentQueue != null)
                                    {
                                        string type = reader.GetStringValue("TYPE");
                                        // An "N" row closes the patient list: the queue is added
                                        // here and index moves to 2. Any later rows in the same
                                        // set then match no branch and are skipped.
                                        if (type == "N")
                                        {
                                            stable = true;
                                            result.Queues.Add(currentQueue);
                                            index = 2;
                                        }
                                        else
                                        {
                                            // Every other row type becomes a queue patient with
                                            // term and removal data. Only "W" rows also add the
                                            // entry date, change reason, local id and list
                                            // position.
                                            NfzPatientQueue queuePatient = new NfzPatientQueue();
                                            int patientId = reader.GetInt32Value("PATID");
                                            queuePatient.TermDate = reader.GetDateTimeValue("PLANNEDDATE");
                                            queuePatient.RemoveDate = reader.GetDateTimeValue("DELETEDATE");
                                            queuePatient.RemoveCode = reader.GetStringValue("DELETEDREASONCODE");
                                            if (type == "W")
                                            {
                                                queuePatient.AddDate = reader.GetDateTimeValue("ADDEDON");
                                                queuePatient.ChangeReason = reader.GetStringValue("CHANGEREASON");
                                                queuePatient.LocalPatientId = patientId;
                                                queuePatient.ListNumber = reader.GetInt32Value("POSITIONONQUEUE");
                                            }
                                            currentQueue.Patients.Add(queuePatient);
                                        }
                                    }
                                }
                                // After a set is read, index advances. A header set leads to
                                // patient rows, and a patient set without an "N" row adds its
                                // queue here and leads to the detail set.
                                if (index == 0)
                                {
                                    index = 1;
                                }
                                else if (index == 1)
                                {
                                    index = 2;
                                    result.Queues.Add(currentQueue);
                                }
                                else if (!stable)
                                {
                                    index = 0;
                                }
                                stable = false;
                            } while (reader.NextResult());
                        }
                    }
                }
                return result;
            }
            catch (Exception)
            {
                return new NfzQueuesData();
            }
        }

        /// <summary>
        /// Wczytuje komunikat potwierdzenia
        /// </summary>
        /// <param name="el">Xml</param>
        /// <returns>Wynik wczytywania</returns>
        public static NfzQueuesConfirmResult ReadQueuesConfirmation(XElement el)
        {
            // A top-level "problem" element means the whole message was rejected: only Error is
            // filled and Queues stays empty. Otherwise each list confirmation under "potw-danych"
            // becomes one NfzConfirmQueue.
            try
            {
                NfzQueuesConfirmResult result = new NfzQueuesConfirmResult();
                result.Queues = new List<NfzConfirmQueue>();
                if (el.Element(NfzMessagesManager.MZ_NAMESPACE + "problem") != null)
                {
                    result.Error = NfzMessageReader.getError(el.Element(NfzMessagesManager.MZ_NAMESPACE + "problem"));
                }
                else
                {
                    XElement dataTag = el.Element(NfzMessagesManager.MZ_NAMESPACE + "potw-danych");
                    // If "potw-danych" is absent, dataTag is null and the loop throws, so the
                    // method logs the error and returns null.
                    foreach (XElement fromTag in dataTag.Elements(NfzMessagesManager.MZ_NAMESPACE + "potw-lista-oczek"))
                    {
                        NfzConfirmQueue queue = new NfzConfirmQueue();
                        // The cell id attribute is read in the NFZ namespace, unlike the other
                        // attributes here, which are read without one.
                        queue.NfzCellId = fromTag.GetInt32Attribute("id-tech-kom-org", NfzMessagesManager.NFZ_NAMESPACE);
                        // The procedure code is optional and stays unset when the attribute is
                        // missing. "wersja" is read without such a check.
                        if (fromTag.Attribute("kod-proc") != null)
                        {
                            queue.ProcedureCode = fromTag.GetStringAttribute("kod-proc");
                        }
                        queue.Version = fromTag.GetInt32Attribute("wersja");
                        // The per-list problem element is looked up in the same namespace as
                        // the surrounding elements, or else without one. The two "T" flags are
                        // read only when a problem is present.
                        XElement listProblem = fromTag.Element(NfzMessagesManager.MZ_NAMESPACE + "lista-problem") ?? fromTag.Element("lista-problem");
                        if (listProblem != null)
                        {
                            NfzMessageError error = NfzMessageReader.getError(listProblem);
                            queue.Error = new NfzConfirmQueueError
                            {
                                Code = error.Code,
                                Weight = error.Weight,
                                Description = error.Description,
                                NotAccepted = fromTag.GetStringAttribute("lista-zakw") == "T",
                                NotPublished = fromTag.GetStringAttribute("lista-nie-publ") == "T"
                            };
                        }
                        result.Queues.Add(queue);
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                // Failure gives null rather than an empty result, so callers must check for it
                // before using Queues or Error.
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Zapisuje komunikat stanu oczekiwania
        /// </summary>
        /// <param name="contract">Kontrakt</param>
        /// <param name="data">Zawarto¶æ komunikatu</param>
        /// <param name="xml">Xml</param>
        /// <returns>Informacja, czy zapis siê powiód³</returns>
        public static bool SaveQueueMessage(NfzContractInDB contract, NfzQueuesMessage data, XElement xml)
        {
            // All writes share one TransactionScope. Any return before Complete, including the
            // early false return, disposes the scope without completing it, so nothing is
            // committed.
            try
            {
                using (TransactionScope transaction = NfzContextManager.GetNewTransaction())
                {
                    using (gabonetEntities db = NfzContextManager.GetContext())
                    {
                        nfz_message mes = NfzMessagesManager.SaveNewXml("LIOCZ", contract, xml, db, (int)nfz_message.OutInFormType.PlMessage);
                        if (mes == null)
                        {
                            return false;
                        }
                        mes.month = data.Month;
                        mes.year = data.Year;
                        mes.version = data.Version;
                        // This first save gives the record its id and generation time, and the XML
                        // needs both before it is serialized below.
                        db.SaveChanges();
                        // The attributes are added to the caller's element, so it keeps them even
                        // if the transaction later rolls back.
                        xml.Add(new XAttribute("nr-gen", mes.id.ToString()));
                        xml.Add(new XAttribute("czas-gen", StringsManager.GetDateTimeString(mes.gen_date)));
                        // The file holds the stamped XML as UTF-8 bytes passed through
                        // EncryptBytes, and its name and type are passed through Encrypt.
                        mes.file = file.Createfile(-1, NfzContextManager.Encrypt("LIOCZ"), NfzContextManager.EncryptBytes(new UTF8Encoding().GetBytes(xml.ToString())), 0, NfzContextManager.Encrypt("XML"), true, new byte[0], Guid.NewGuid(), true, "");
                        message_status status = db.message_status.First(m => m.code == "GEN");
                        foreach (NfzCellQueue queue in data.Queues)
                        {
                            // First throws when a queue's cell is not in the contract, which makes
                            // the whole save return false.
                            NfzCell cell = contract.Cells.First(c => c.CellId == queue.CellID);
                            // Queues whose cell is flagged ToKolce get no link to this message.
                            if (cell.ToKolce)
                            {
                                continue;
                            }
                            // Max throws on an empty sequence, so every queue that isn't skipped
                            // needs at least one evaluation for the message month and year.
                            // Example: versions 1, 2 and 3 for that month give max 3, and the
                            // evaluation with version 3 is the one linked.
                            int max = queue.Evaluations.Where(
                                ev => ev.Month == data.Month && ev.Year == data.Year)
                                .Max(ev => ev.Version);
                            NfzQueueEvaluation eval = queue.Evaluations.First(
                                ev => ev.Month == data.Month
                                    && ev.Year == data.Year
                                    && ev.Version == max);
                            nfz_queue_message queueMessage = nfz_queue_message.Createnfz_queue_message(-1, true);
                            // The evaluation is loaded by ID from the context, and FirstOrDefault
                            // leaves the link null when no row matches.
                            queueMessage.nfz_queue_evaluation = db.nfz_queue_evaluation.FirstOrDefault(id => id.id == eval.ID);
                            queueMessage.nfz_message = mes;

                            db.AddTonfz_queue_message(queueMessage);
                        }
                        // The second save writes the file and all links, and Complete commits both
                        // saves together.
                        db.SaveChanges();
                        transaction.Complete();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Zapisuje komunikat o wykonaniu oczek
        /// </summary>
        /// <param name="contract">Kontrakt</param>
        /// <param name="data">Zawarto¶æ komunikatu</param>
        /// <param name="xml">Xml</param>
        /// <returns>Informacja, czy zapis siê powiód³</returns>
        public static bool SaveQueueWeeklyMessage(NfzContractInDB contract, NfzQueuesMessage data, XElement xml)
        {
            try
            {
                // Follows the same steps as SaveQueueMessage up to storing the file. After that it
                // adds weekly records instead of evaluation links, and it skips no cells.
                using (TransactionScope transaction = NfzContextManager.GetNewTransaction())
                {
                    using (gabonetEntities db = NfzContextManager.GetContext())
                    {
                        nfz_message mes = NfzMessagesManager.SaveNewXml("LIOCZ", contract, xml, db, (int)nfz_message.OutInFormType.PlMessage);
                        if (mes == null)
                        {
                            return false;
                        }
                        mes.month = data.Month;
                        mes.year = data.Year;
                        mes.version = data.Version;
                        db.SaveChanges();
                        xml.Add(new XAttribute("nr-gen", mes.id.ToString()));
                        xml.Add(new XAttribute("czas-gen", StringsManager.GetDateTimeString(mes.gen_date)));
                        mes.file = file.Createfile(-1, NfzContextManager.Encrypt("LIOCZ"), NfzContextManager.EncryptBytes(new UTF8Encoding().GetBytes(xml.ToString())), 0, NfzContextManager.Encrypt("XML"), true, new byte[0], Guid.NewGuid(), true, "");
                        foreach (NfzCellQueue queue in data.Queues)
                        {
                            // Only reports with a negative ID are written, so each new weekly
                            // record comes from one such report, and every queue contributes as
                            // many records as it has of them.
                            foreach (NfzQueueWeeklyReport report in queue.WeeklyReports.Where(r => r.ID < 0))
                            {
                                nfz_queue_message_weekly queueMessage = nfz_queue_message_weekly.Createnfz_queue_message_weekly(-1, true);
                                // The version comes from the report being looped over. The stable
                                // and non-stable terms must both be set, because .Value throws on null.
                                nfz_queue_weekly queueEval = nfz_queue_weekly.Createnfz_queue_weekly(
                                    -1,
                                    data.CreatedDate,
                                    mes.gen_date,
                                    true,
                                    report.Version,
                                    queue.FirstStableTerm.Value,
                                    queue.FirstNotStableTerm.Value
                                );
                                mes.nfz_message2 = mes;
                                // The queue row is loaded by the queue's ID. FirstOrDefault leaves
                                // the link null when no row matches.
                                queueEval.nfz_queue = db.nfz_queue.FirstOrDefault(id => id.id == queue.ID);
                                // First throws when no staff row has the current staff id, which
                                // fails the whole save and returns false.
                                queueEval.staff = db.staff.First(s => s.person_id == GabinetCurrent.CurrentStaffID);
                                queueMessage.nfz_message = mes;
                                queueMessage.nfz_queue_weekly = queueEval;
                            }
                        }
                        // Writes the file and the weekly records, and Complete then commits
                        // everything together with the first save.
                        db.SaveChanges();
                        transaction.Complete();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return false;
            }
        }
    }
}
