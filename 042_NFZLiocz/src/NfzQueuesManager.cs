/*
 * Implements IQueues by handing most work to NfzQueuesCommonManager and NfzQueuesDataToXmlManager,
 * and builds the weekly queue XML itself. GetWeeklyMessage creates a header with the same fixed
 * "7" and "1.7" arguments that GetMessage passes. It then adds one "spraw-l-termin" content
 * element with an entry for every weekly report of every queue, except queues whose cell has
 * ToKolce set. SaveQueuesConfirmation stores nothing.
 */
using System;
using System.Text;

using System.Xml.Linq;

using NfzMessages;
using NfzMessages.Commons;
using NfzMessages.Interfaces;
using NfzMessages.Queues;
using NfzMessages.Contracts;
using NfzLiocz_Common;

namespace NFZLiocz
{
    public class NfzQueuesManager : IQueues
    {


        public NfzQueuesData GetQueuesData(NfzContractInDB contract, int year, int month)
        {
            return NfzQueuesCommonManager.GetQueuesData(contract, year, month);
        }

        public XElement GetMessage(NfzQueuesData data, NfzContractInDB contract, int year, int month)
        {
            // The "7" and "1.7" values match those used for the weekly header in GetWeeklyMessage,
            // so both message kinds share header settings.
            return NfzQueuesDataToXmlManager.GetMessage(data, contract, year, month, "7", "1.7");
        }

        public bool SaveQueueMessage(NfzContractInDB contract, NfzQueuesMessage nfzQueuesData, System.Xml.Linq.XElement xe)
        {
            return NfzQueuesCommonManager.SaveQueueMessage(contract, nfzQueuesData, xe);
        }

        public NfzQueuesConfirmResult ReadQueuesConfirmation(System.Xml.Linq.XElement el)
        {
            return NfzQueuesCommonManager.ReadQueuesConfirmation(el);
        }

        public bool SaveQueuesConfirmation(NfzQueuesConfirmResult confirm, int instituteID)
        {
            // Returns true without reading confirm or instituteID, so a confirmation is never
            // persisted through this path.
            return true;
        }
        public XElement GetWeeklyMessage(NfzQueuesMessage message)
        {
            // Year and Month are read with .Value, so both must be set on the message before this
            // call.
            XElement xEle = NfzQueuesDataToXmlManager.GetMessageHeader(message.ContractInDb, message.Year.Value, message.Month.Value, "7", "1.7");
            XElement xEleContent = new XElement(NfzMessagesManager.MZ_NAMESPACE + "spraw-l-termin");
            xEle.Add(xEleContent);

            foreach (var queue in message.Queues)
            {
                foreach (var report in queue.WeeklyReports)
                {
                   
                    // The cell is looked up from the queue's CellID and the message's CreatedDate,
                    // so it is the same for every report of one queue; a ToKolce cell therefore
                    // skips all of that queue's reports.
                    NfzCell cell = message.ContractInDb.GetNfzCell(queue.CellID, message.CreatedDate);
                    if (cell.ToKolce)
                        continue;


                    //lista-oczek-pierw-wolny-termin
                    XElement xEleWeeklyFirstFreeTerm = new XElement(NfzMessagesManager.MZ_NAMESPACE + "lista-oczek-pierw-wolny-termin");
                    xEleContent.Add(xEleWeeklyFirstFreeTerm);

                    xEleWeeklyFirstFreeTerm.Add(new XAttribute("kod-res-7", StringsManager.GetString(cell.ResCode7, 4)));
                    xEleWeeklyFirstFreeTerm.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "id-tech-kom-org", cell.Code));
                    // When the queue has no Procedure, the kod-proc attribute is left out
                    // entirely.
                    if (queue.Procedure != null)
                    {
                        xEleWeeklyFirstFreeTerm.Add(new XAttribute("kod-proc", StringsManager.GetString(queue.Procedure.Code, 20)));
                    }
                    xEleWeeklyFirstFreeTerm.Add(new XAttribute("wersja", report.Version));
                    // The Remove flag is written as "T" when true and "N" when false.
                    xEleWeeklyFirstFreeTerm.Add(new XAttribute("usun", report.Remove ? "T" : "N"));

                    //lista-termin
                    XElement xEleListaTermin = new XElement(NfzMessagesManager.MZ_NAMESPACE + "lista-termin");
                    xEleWeeklyFirstFreeTerm.Add(xEleListaTermin);

                    // PrepereDate is read with .Value and must be set, while StableDate and
                    // NotStableDate are passed to GetDateString directly.
                    xEleListaTermin.Add(new XAttribute("data-przygotowania", StringsManager.GetDateString(report.PrepereDate.Value)));

                    // podzbior-kat: 1 stabilni
                    XElement podzStab = new XElement(NfzMessagesManager.MZ_NAMESPACE + "podzbior-kat");
                    // Each lista-termin gets exactly two podzbior-kat children, with category "1"
                    // first and category "2" second.
                    xEleListaTermin.Add(podzStab);

                    podzStab.Add(new XAttribute("kod-kateg", StringsManager.GetString("1", 1)));
                    podzStab.Add(new XAttribute("termin", StringsManager.GetDateString(report.StableDate)));

                    // podzbior-kat: 2 nie stabilni
                    XElement podzNotStab = new XElement(NfzMessagesManager.MZ_NAMESPACE + "podzbior-kat");
                    xEleListaTermin.Add(podzNotStab);

                    podzNotStab.Add(new XAttribute("kod-kateg", StringsManager.GetString("2", 1)));
                    podzNotStab.Add(new XAttribute("termin", StringsManager.GetDateString(report.NotStableDate)));

                }
            }

            // When there are no queues or no weekly reports, the header is returned holding an
            // empty spraw-l-termin element.
            return xEle;
        }

        public bool SaveQueueWeeklyMessage(NfzContractInDB contract, NfzQueuesMessage nfzQueuesData, XElement xe)
        {
            // Saving is passed straight to the common manager, together with the XML built by
            // GetWeeklyMessage.
            return NfzQueuesCommonManager.SaveQueueWeeklyMessage(contract, nfzQueuesData, xe);
        }
    }
}
