/*
 * Builds a "LIOCZ" XML message from queue data for one contract and month, then stores it as a new
 * message record. GenerateMessage calls GetMessage, which takes the root element from
 * GetMessageHeader and adds one "lista-oczek" element per queue through getNfzQueue. getNfzQueue
 * adds statistics and, when allowed, a patient list whose entries use getPatientQueueDetailts.
 * GenerateMessage then saves in one transaction: it creates the record, stamps its id and time
 * into the XML, attaches the encrypted XML as a file and sets status GEN. Errors are logged and
 * reported as false or null instead of being thrown.
 */
using System;
using SelteTix;
using System.Linq;
using System.Xml.Linq;
using NfzMessages;
using NfzMessages.Queues;
using NfzMessages.Patients;
using GabinetObjects;
using GabinetObjects.Dictionaries;
using NfzMessages.Contracts;
using NfzMessages.Commons;
using Nfz.Managers;
using GabinetDB;
using System.Text;

namespace NfzLiocz_Common
{
    public class NfzQueuesDataToXmlManager
    {
        /// <summary>
        /// Returns true only after the record is saved, the file is attached, the status is set and
        /// the scope is completed. It returns false when SaveNewXml returns null or when any step
        /// throws, for example when GetMessage returned null and xDoc.Add fails.
        /// </summary>
        public bool GenerateMessage(
            NfzQueuesData data,
            NfzContractInDB contract,
            int year,
            int month,
            string version,
            string nfzVersion)
        {
            try
            {
                var xDoc = GetMessage(data, contract, year, month, version, nfzVersion);

                // Complete is reached only on the success path, so an early return or an exception
                // leaves the scope uncompleted.
                using (var scope = NfzMessages.NfzContextManager.GetNewTransaction())
                using (var ctx = NfzMessages.NfzContextManager.GetContext())
                {
                    var messageDB = NfzMessages.NfzMessagesManager.SaveNewXml(
                        "LIOCZ",
                        contract,
                        xDoc,
                        ctx, (int)nfz_message.OutInFormType.PlMessage);

                    if (messageDB == null)
                        return false;

                    messageDB.month = month;
                    messageDB.year = year;
                    messageDB.version = data.Version;
                    // The record is saved before its id and gen_date are read into the document
                    // below.
                    ctx.SaveChanges();

                    // These attributes are added only now, so the XML passed to SaveNewXml lacks
                    // them. The file content stored below includes them.
                    xDoc.Add(new XAttribute("nr-gen", messageDB.id.ToString()));
                    xDoc.Add(new XAttribute("czas-gen", StringsManager.GetDateTimeString(messageDB.gen_date)));

                    // The stored content is the UTF-8 bytes of the whole document, passed through
                    // EncryptBytes. The file name "LIOCZ" and the type "XML" are encrypted as
                    // well.
                    messageDB.file = GabinetDB.file.Createfile(
                        -1,
                        NfzMessages.NfzContextManager.Encrypt("LIOCZ"),
                        NfzMessages.NfzContextManager.EncryptBytes(new UTF8Encoding().GetBytes(xDoc.ToString())),
                        0,
                        NfzMessages.NfzContextManager.Encrypt("XML"),
                        true,
                        new byte[0],
                        Guid.NewGuid(),
                        true,
                        "");

                    // First throws when no status has code "GEN". That exception is caught, the
                    // method returns false and the scope is never completed.
                    messageDB.message_status = ctx.message_status.First(m => m.code == "GEN");
                    ctx.SaveChanges();

                    scope.Complete();

                    return true;
                }
            }
            catch (Exception exception)
            {
                SelteTix.SelteTix.LogError(exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the header root holding one "spraw-l-oczek" child with year and month
        /// attributes. The month is written with two digits, so 3 becomes "03". Returns null on any
        /// exception; if the header is null, xdata.Add throws, and that exception is caught here.
        /// </summary>
        public static XElement GetMessage(
            NfzQueuesData data,
            NfzContractInDB contract,
            int year,
            int month,
            string version,
            string nfzVersion)
        {
            try
            {
                XElement xdata = GetMessageHeader(contract, year, month, version, nfzVersion);

                XElement xqueues = new XElement(NfzMessagesManager.MZ_NAMESPACE + "spraw-l-oczek");
                xqueues.Add(new XAttribute("rok", year.ToString()));
                xqueues.Add(new XAttribute("miesiac", string.Format("{0:00}", month)));

                foreach (var queue in data.Queues)
                {
                    // Queues whose cell has ToKolce set are left out of the message entirely.
                    if (!queue.Cell.ToKolce)
                    {
                        contract.GetNfzCell(queue.CellId, queue.EvaluationDate);
                        xqueues.Add(getNfzQueue(queue, data, contract, year, month));
                    }
                }

                xdata.Add(xqueues);

                return xdata;
            }
            catch (Exception exception)
            {
                SelteTix.SelteTix.LogError(exception);
                return null;
            }
        }

        /// <summary>
        /// Creates the "komunikat" root with a default namespace attribute and an "nfz" prefix
        /// declaration, then the type, versions and sender identifiers. The identifiers are passed
        /// through StringsManager.GetString with length arguments of 16, 16 and 38. Returns null if
        /// anything throws, for example when CommunicationSetting is null.
        /// </summary>
        public static XElement GetMessageHeader(
           NfzContractInDB contract, 
           int year, 
           int month, 
           string version, 
           string nfzVersion)
        {
            try
            {
                NfzCommunicationSetting commsSetting = contract.CommunicationSetting;

                XElement xdata = new XElement(NfzMessagesManager.MZ_NAMESPACE + "komunikat",
                    new XAttribute("xmlns", "www.csioz.gov.pl/xml/swd-platnik/1"),
                    new XAttribute(XNamespace.Xmlns + "nfz", NfzMessagesManager.NFZ_NAMESPACE.NamespaceName));

                xdata.Add(new XAttribute("wersja", version));
                xdata.Add(new XAttribute("typ", "LIOCZ"));
                xdata.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "wersja", nfzVersion));

                xdata.Add(new XAttribute("id-odb", StringsManager.GetString(commsSetting.PayerCode, 16)));
                xdata.Add(new XAttribute("id-nad", StringsManager.GetString(commsSetting.InstituteID, 16)));
                xdata.Add(new XAttribute("id-inst-nad", StringsManager.GetString(commsSetting.SenderInfID, 38)));

                // The optional sender info and contact attributes are written only when their
                // strings are not empty.
                if (!NfzMessagesManager.IsStringNullOrEmpty(commsSetting.SenderAddInf))
                {
                    xdata.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "info-aplik-nad", StringsManager.GetString(commsSetting.SenderAddInf, 40)));
                }

                if (!NfzMessagesManager.IsStringNullOrEmpty(commsSetting.SenderContact))
                {
                    xdata.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "info-kontakt-nad", StringsManager.GetString(commsSetting.SenderContact, 40)));
                }

                // The element is attached before its attributes are set; because the same object
                // is added, the later attributes still appear in the output.
                XElement institution = new XElement(NfzMessagesManager.MZ_NAMESPACE + "swiadczeniodawca");
                xdata.Add(institution);

                institution.Add(new XAttribute("typ-id-swd", "X"));
                institution.Add(new XAttribute("id-swd", contract.Institute.Code));
                institution.Add(new XAttribute("id-inst", commsSetting.InstalationID));

                if (!NfzMessagesManager.IsStringNullOrEmpty(commsSetting.InstituteContact))
                {
                    institution.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "info-kontakt", StringsManager.GetString(commsSetting.InstituteContact, 100)));
                }

                return xdata;
            }
            catch (Exception exception)
            {
                SelteTix.SelteTix.LogError(exception);
                return null;
            }
        }

        /// <summary>
        /// Writes one "lista-oczek" element per queue. kod-proc is included only when a procedure
        /// is set, and usun is "T" or "N" from Remove. Statistics are written only when both
        /// evaluations exist. A patient list is written only when there are items and the year,
        /// month and cell spec rules below allow it.
        /// </summary>
        private static XElement getNfzQueue(
            NfzQueue nfzQueue,
            NfzQueuesData data,
            NfzContractInDB contract,
            int year,
            int month)
        {
            XElement xqueue = new XElement(NfzMessagesManager.MZ_NAMESPACE + "lista-oczek");

            xqueue.Add(new XAttribute("kod-res-7", StringsManager.GetString(nfzQueue.Cell.ResCode7, 4)));
            xqueue.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "id-tech-kom-org", nfzQueue.Cell.Code));
            if (nfzQueue.Procedure != null)
            {
                xqueue.Add(new XAttribute("kod-proc", StringsManager.GetString(nfzQueue.Procedure.Code, 20)));
            }
            xqueue.Add(new XAttribute("data-oceny", StringsManager.GetDateString(nfzQueue.EvaluationDate)));
            xqueue.Add(new XAttribute("wersja", nfzQueue.Version));
            xqueue.Add(new XAttribute("usun", nfzQueue.Remove ? "T" : "N"));

            // statystyki
            if (nfzQueue.StableEvaluation != null && nfzQueue.NotStableEvaluation != null)
            {
                // Category "1" carries the stable evaluation and "2" the not-stable one, each with
                // the same five counts.
                XElement stats = new XElement(NfzMessagesManager.MZ_NAMESPACE + "stat-listy-oczek");

                XElement statsStable = new XElement(NfzMessagesManager.MZ_NAMESPACE + "podzbior-ocz");
                statsStable.Add(new XAttribute("kod-kateg", "1"));
                statsStable.Add(new XAttribute("lb-oczekuj", nfzQueue.StableEvaluation.PatientsCount));
                statsStable.Add(new XAttribute("rzecz-czas-oczek", nfzQueue.StableEvaluation.WaitingRealTime));
                statsStable.Add(new XAttribute("lb-skreslonych-msc", nfzQueue.StableEvaluation.WaitingRemovedMonth));
                statsStable.Add(new XAttribute("lb-skreslonych-msc-wyk-s", nfzQueue.StableEvaluation.WaitingVisitRemovedMonth));
                statsStable.Add(new XAttribute("lb-skreslonych-pol-wyk-s", nfzQueue.StableEvaluation.WaitingVisitRemoved6Months));
                stats.Add(statsStable);

                XElement statsNotStable = new XElement(NfzMessagesManager.MZ_NAMESPACE + "podzbior-ocz");
                statsNotStable.Add(new XAttribute("kod-kateg", "2"));
                statsNotStable.Add(new XAttribute("lb-oczekuj", nfzQueue.NotStableEvaluation.PatientsCount));
                statsNotStable.Add(new XAttribute("rzecz-czas-oczek", nfzQueue.NotStableEvaluation.WaitingRealTime));
                statsNotStable.Add(new XAttribute("lb-skreslonych-msc", nfzQueue.NotStableEvaluation.WaitingRemovedMonth));
                statsNotStable.Add(new XAttribute("lb-skreslonych-msc-wyk-s", nfzQueue.NotStableEvaluation.WaitingVisitRemovedMonth));
                statsNotStable.Add(new XAttribute("lb-skreslonych-pol-wyk-s", nfzQueue.NotStableEvaluation.WaitingVisitRemoved6Months));
                stats.Add(statsNotStable);
                xqueue.Add(stats);
            }

            if (nfzQueue.Items.Any())
            {
                // The spec is matched on ResCode8, while kod-res-7 above uses ResCode7; null means
                // no cached spec has that code.
                CellSpec cellSpec = CachedData._cellSpecs.FirstOrDefault(spec => spec.Code == nfzQueue.Cell.ResCode8);
                // Before 2015 the list needs a spec with QueueAdditionalInformations true. In
                // January to March 2015 it is never written. From April 2015 a matching spec is
                // enough. For example, year 2015 with month 3 returns here, while month 4 with a
                // spec goes on.
                if (year < 2015) 
                {
                    if (cellSpec == null || cellSpec.QueueAdditionalInformations == false)
                    {
                        return xqueue;
                    }
                }
                else if (cellSpec == null || (year == 2015 && month < 4))
                {
                    return xqueue;  
                }

                DateTime yearMonthDate = new DateTime(year, month, 1);
                DateTime dataOceny = yearMonthDate.AddMonths(1).AddDays(-1);
                // Patient data for all items is fetched in one call. Each item then reads its
                // entry by PatientId.
                var patients = StructureManager.GetNfzPatients(
                        nfzQueue.Items.Select(s => s.PatientId).ToList());

                XElement xpersons = new XElement(NfzMessagesManager.MZ_NAMESPACE + "lista-osob");

                foreach (var patient in nfzQueue.Items)
                {
                    NfzPatient patientData = patients[patient.PatientId];

                    XElement xpatient = new XElement(NfzMessagesManager.MZ_NAMESPACE + "oczekujacy");
                    XElement xpatientId = new XElement(NfzMessagesManager.MZ_NAMESPACE + "ident-pacj");

                    try
                    {
                        // The main ID is taken as of the item's TermStart. If this throws, the
                        // error is ignored and ident-pacj is still added, possibly without
                        // attributes.
                        NfzPatient.PatientIDNumber pid = patientData.GetMainID(patient.TermStart);

                        // typ-id is omitted when the ID code is "P"; id-osoby is always written
                        // when the ID was obtained.
                        if (pid.Code != "P")
                        {
                            xpatientId.Add(new XAttribute("typ-id", StringsManager.GetString(pid.Code, 1)));
                        }
                        xpatientId.Add(new XAttribute("id-osoby", StringsManager.GetString(pid.Value, 20)));
                    }
                    catch (Exception) { }

                    xpatient.Add(xpatientId);

                    XElement xdane = new XElement(NfzMessagesManager.MZ_NAMESPACE + "dane-osob");
                    xdane.Add(new XAttribute("imie", StringsManager.GetString(patientData.PatientName, 30)));
                    // The second name is written only when it is not empty. The first name and
                    // surname are always written, with lengths 30 and 60.
                    if (!NfzMessagesManager.IsStringNullOrEmpty(patientData.PatientName2))
                    {
                        xdane.Add(new XAttribute("imie2", StringsManager.GetString(patientData.PatientName2, 30)));
                    }
                    xdane.Add(new XAttribute("nazwisko", StringsManager.GetString(patientData.Surname, 60)));
                    xpatient.Add(xdane);

                    xpatient.Add(getPatientQueueDetailts(patient, year, month));

                    xpersons.Add(xpatient);
                }

                xqueue.Add(xpersons);
            }

            return xqueue;
        }

        /// <summary>
        /// Returns a "lista" element whose kategoria is "1" for a stable item and "2" otherwise,
        /// matching the codes used in the statistics.
        /// </summary>
        private static XElement getPatientQueueDetailts(
            NfzQueueItem patient,
            int year,
            int month)
        {
            XElement xlist = new XElement(NfzMessagesManager.MZ_NAMESPACE + "lista");
            xlist.Add(new XAttribute("kategoria", patient.Stable ? "1" : "2"));
            return xlist;
        }
    }
}
