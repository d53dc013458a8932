/*
 * Selectable, levelled dictionary entry that adds flags for whether a referral, a queue entry and
 * additional queue information are required.
 */
using GabinetObjects.Base;

namespace GabinetObjects.Dictionaries
{
    public class CellSpec : BaseSelectableDictionaryData
    {
        private bool _referralRequired;
        private bool _queueRequired;
        private bool _queueAdditionalInformations;

        /// <summary>
        /// Uses the same "Code - Name" format as the inherited CodeName, with spaces round the
        /// dash, unlike TextToDisplay's "Code-Name".
        /// </summary>
        public string CodeNameText
        {
            get
            {
                return $"{Code} - {Name}";
            }
        }

        public bool ReferralRequired
        {
            get { return _referralRequired; }
            set { _referralRequired = value; }
        }

        public bool QueueRequired
        {
            get { return _queueRequired; }
            set { _queueRequired = value; }
        }

        public bool QueueAdditionalInformations
        {
            get { return _queueAdditionalInformations; }
            set { _queueAdditionalInformations = value; }
        }
    }
}
