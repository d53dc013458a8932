/*
 * Fills the IQueues contract by passing each call on to shared static helpers and returning their
 * results unchanged. Queue data, saving queue and weekly messages, and reading confirmations go to
 * NfzQueuesCommonManager, while XML message building goes to NfzQueuesDataToXmlManager.
 */
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using NfzMessages.Queues;
using System.Xml.Linq;
using NfzLiocz_Common;
using NfzMessages.Commons;

namespace NFZLiocz
{
    public class NfzQueuesManager : IQueues
    {
        public NfzQueuesData GetQueuesData(
            NfzContractInDB contract,
            int year,
            int month)
        {
            return NfzQueuesCommonManager.GetQueuesData(contract, year, month);
        }

        public XElement GetMessage(
            NfzQueuesData data,
            NfzContractInDB contract,
            int year,
            int month)
        {
            // Adds two fixed string arguments, "5" and "1.5", to the caller's values, so every
            // message built here carries the same pair; how they are used is decided inside
            // NfzQueuesDataToXmlManager.
            return NfzQueuesDataToXmlManager.GetMessage(
                data,
                contract,
                year,
                month,
                "5",
                "1.5");
        }

        public bool SaveQueueMessage(NfzContractInDB contract,
            NfzQueuesMessage nfzQueuesData,
            XElement xe)
        {
            return NfzQueuesCommonManager.SaveQueueMessage(contract, nfzQueuesData, xe);
        }

        public NfzQueuesConfirmResult ReadQueuesConfirmation(XElement el)
        {
            return NfzQueuesCommonManager.ReadQueuesConfirmation(el);
        }

        public bool SaveQueuesConfirmation(NfzQueuesConfirmResult confirm,
            int instituteID)
        {            
            return true;
        }


        public XElement GetWeeklyMessage(NfzQueuesMessage message)
        {
            return null;
        }

        /// <summary>
        /// Weekly messages are stored through a separate helper method from the monthly
        /// SaveQueueMessage.
        /// </summary>
        public bool SaveQueueWeeklyMessage(NfzContractInDB contract, NfzQueuesMessage nfzQueuesData, XElement xe)
        {
            return NfzQueuesCommonManager.SaveQueueWeeklyMessage(contract, nfzQueuesData, xe);
        }
    }
}
