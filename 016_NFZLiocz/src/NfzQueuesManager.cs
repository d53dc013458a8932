/*
 * Implements the queues interface mostly by passing each call to static shared managers, adding
 * only the fixed arguments "5" and "1.6" when the monthly XML message is built. Queue data is
 * gathered, turned into XML and saved, and confirmations are read through those helpers. Saving a
 * confirmation does no work, and no weekly message is built.
 */
using NfzLiocz_Common;
using NfzMessages.Queues;
using NfzMessages.Commons;
using System.Xml.Linq;
using System.Xml;
using NfzMessages.Contracts;

namespace NFZLiocz
{
    public class NfzQueuesManager : NfzMessages.Interfaces.IQueues
    {
        public NfzQueuesData GetQueuesData(NfzMessages.Contracts.NfzContractInDB contract, int year, int month)
        {
            return NfzQueuesCommonManager.GetQueuesData(contract, year, month);
        }

        public System.Xml.Linq.XElement GetMessage(NfzQueuesData data, NfzMessages.Contracts.NfzContractInDB contract, int year, int month)
        {
            return NfzQueuesDataToXmlManager.GetMessage(data, contract, year, month, "5", "1.6");
        }

        public bool SaveQueueMessage(NfzMessages.Contracts.NfzContractInDB contract, NfzMessages.Commons.NfzQueuesMessage nfzQueuesData, XElement xe)
        {
            return NfzQueuesCommonManager.SaveQueueMessage(contract, nfzQueuesData, xe);
        }

        public NfzQueuesConfirmResult ReadQueuesConfirmation(XElement el)
        {
            return NfzQueuesCommonManager.ReadQueuesConfirmation(el);
        }

        public bool SaveQueuesConfirmation(NfzQueuesConfirmResult confirm, int instituteID)
        {
            // Returns true without storing anything, so callers see every confirmation as saved;
            // confirm and instituteID are ignored.
            return true;
        }

        // Format 5 has no weekly message (as in 017_NFZLiocz, format 5 / 1.5).
        public XElement GetWeeklyMessage(NfzQueuesMessage message)
        {
            // Callers get null and must check it before using or saving the result.
            return null;
        }

        public bool SaveQueueWeeklyMessage(NfzContractInDB contract, NfzQueuesMessage nfzQueuesData, XElement xe)
        {
            return NfzQueuesCommonManager.SaveQueueWeeklyMessage(contract, nfzQueuesData, xe);
        }
    }
}
