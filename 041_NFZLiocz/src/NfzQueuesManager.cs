/*
 * Builds, saves and reads queue messages for a contract. Most methods pass straight through to
 * NfzQueuesCommonManager or NfzQueuesDataToXmlManager, and both message builders pass the same two
 * fixed strings. Only the weekly message is assembled here: a header for the contract, year and
 * month, one content element, and under it one nested list per weekly report of each queue whose
 * cell qualifies.
 */
using System;
using System.Text;
using System.Xml.Linq;
using NfzMessages;
using NfzMessages.Queues;
using NfzMessages.Contracts;
using NfzLiocz_Common;
using NfzMessages.Commons;

namespace NFZLiocz
{
    public class NfzQueuesManager : NfzMessages.Interfaces.IQueues
    {
        public NfzQueuesData GetQueuesData(NfzContractInDB contract, int year, int month)
        {
            return NfzQueuesCommonManager.GetQueuesData(contract, year, month);
        }

        /// <summary>
        /// Returns whatever element the shared builder makes from the already gathered data.
        /// </summary>
        public XElement GetMessage(NfzQueuesData data, NfzContractInDB contract, int year, int month)
        {
            return NfzQueuesDataToXmlManager.GetMessage(data, contract, year, month,
                "6",
                "1.7");
        }

        public bool SaveQueueMessage(NfzContractInDB contract, NfzQueuesMessage nfzQueuesData, XElement xe)
        {
            return NfzQueuesCommonManager.SaveQueueMessage(contract, nfzQueuesData, xe);
        }

        public NfzQueuesConfirmResult ReadQueuesConfirmation(System.Xml.Linq.XElement el)
        {
            return NfzQueuesCommonManager.ReadQueuesConfirmation(el);
        }

        public bool SaveQueuesConfirmation(NfzQueuesConfirmResult confirm, int instituteID)
        {
            return true;
        }

        public XElement GetWeeklyMessage(NfzQueuesMessage message)
        {
            // Year and Month are read through Value, so both must be set or this throws before any
            // XML is built.
            XElement el = NfzQueuesDataToXmlManager.GetMessageHeader(message.ContractInDb, message.Year.Value, message.Month.Value,
                "6",
                "1.7");

            // The content element is attached before it is filled, so lists added to it later
            // still show up in the returned tree.
            XElement contentElement = new XElement(NfzMessagesManager.MZ_NAMESPACE + "spraw-l-termin");
            el.Add(contentElement);

            foreach (NfzCellQueue queue in message.Queues)
            {
                foreach (NfzQueueWeeklyReport report in queue.WeeklyReports)
                {
                    // A list is made for every weekly report but only added to the output when the
                    // cell check below passes; otherwise it is dropped.
                    XElement firstFreeTermList = new XElement(NfzMessagesManager.MZ_NAMESPACE + "lista-oczek-pierw-wolny-termin");

                    // The cell is looked up by the queue's cell ID as of the message's creation
                    // date and used without a null check.
                    NfzCell cell = message.ContractInDb.GetNfzCell(queue.CellID, message.CreatedDate);
                    // Only cells whose ToKolce is false get a list, with codes, procedure, version and dates.
                    if (cell.ToKolce == false)
                    {
                        contentElement.Add(firstFreeTermList);
                        firstFreeTermList.Add(new XAttribute("kod-res-7", StringsManager.GetString(cell.ResCode7, 4)));
                        firstFreeTermList.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "id-tech-kom-org", cell.Code));
                        // The procedure code is optional; with no procedure the attribute is
                        // simply left out.
                        if (queue.Procedure != null)
                        {
                            firstFreeTermList.Add(new XAttribute("kod-proc", StringsManager.GetString(queue.Procedure.Code, 20)));
                        }
                        firstFreeTermList.Add(new XAttribute("wersja", report.Version));
                        // A null Remove counts as not removed, so only true gives "T".
                        firstFreeTermList.Add(new XAttribute("usun", report.Remove == true ? "T" : "N"));

                        XElement termList = new XElement(NfzMessagesManager.MZ_NAMESPACE + "lista-termin");
                        firstFreeTermList.Add(termList);

                        // PrepereDate must have a value or this throws.
                        termList.Add(new XAttribute("data-przygotowania", StringsManager.GetDateString(report.PrepereDate.Value)));

                        // The two subsets always come in this order: category "1" with StableDate,
                        // then category "2" with NotStableDate.
                        XElement stableSubset = new XElement(NfzMessagesManager.MZ_NAMESPACE + "podzbior-kat");
                        termList.Add(stableSubset);
                        stableSubset.Add(new XAttribute("kod-kateg", StringsManager.GetString("1", 1)));
                        stableSubset.Add(new XAttribute("termin", StringsManager.GetDateString(report.StableDate)));

                        XElement notStableSubset = new XElement(NfzMessagesManager.MZ_NAMESPACE + "podzbior-kat");
                        termList.Add(notStableSubset);
                        notStableSubset.Add(new XAttribute("kod-kateg", StringsManager.GetString("2", 1)));
                        notStableSubset.Add(new XAttribute("termin", StringsManager.GetDateString(report.NotStableDate)));
                    }
                }
            }

            // If no report passes the cell check, the header is returned with an empty content
            // element.
            return el;
        }

        public bool SaveQueueWeeklyMessage(NfzContractInDB contract, NfzQueuesMessage nfzQueuesData, XElement xe)
        {
            return NfzQueuesCommonManager.SaveQueueWeeklyMessage(contract, nfzQueuesData, xe);
        }
    }
}
