/*
 * Holds two lists of visit codes, both null until assigned. AllVisitCodes and AllVisitCodesInDB
 * read the same field and only the latter can set it, so assigning AllVisitCodesInDB is what fills
 * AllVisitCodes.
 */
using System.Collections.Generic;

namespace NfzMessages.Settlements
{
    public class NFzVisitCodes
    {
        private List<NfzVisitCode> _allVisitCodes;
        private List<NfzVisitCode> _lastVisitCodes;
        public List<NfzVisitCode> AllVisitCodes
        {
            get { return _allVisitCodes; }
        }
        public List<NfzVisitCode> AllVisitCodesInDB
        {
            get { return _allVisitCodes; }
            set { _allVisitCodes = value; }
        }
        public List<NfzVisitCode> LastVisitCodes
        {
            get
            {
                return _lastVisitCodes;
            }
            set
            {
                _lastVisitCodes = value;
            }
        }
    }
}
