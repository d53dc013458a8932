using System;
using NfzMessages.Messages;

namespace NfzMessages.Group{

    /// <summary>
    /// Szczegółowe informacje dotyczące wykazania poszczególnej statystyki w deklaracji rejestru oraz raportu
    /// </summary>
    public class NfzGroupStatVisitItem {
        /// <summary>
        /// The three ids link the statistic entry to its settlement, its set and its visit.
        /// </summary>
        private int _nfzVisitID;
        private int _nfzVisitSetID;
        private int _visitID;
        /// <summary>
        /// DateFrom and DateTo bound the service period; DateTo is expected not to precede
        /// DateFrom.
        /// </summary>
        private DateTime _dateFrom;
        private DateTime _dateTo;
        private bool _setExport;
        private int _visitCodeStatID;
        /// <summary>
        /// Id rozliczenia w LabMNFZ-t
        /// </summary>
        public int NfzVisitId {
            get { return _nfzVisitID; }
            set { _nfzVisitID = value; }
        }
        /// <summary>
        /// ID zestawu LabMNFZ-t
        /// </summary>
        public int NfzVisitSetId {
            get { return _nfzVisitSetID; }
            set { _nfzVisitSetID = value; }
        }
        /// <summary>
        /// ID wizyty LabMNFZ-t z bazami
        /// </summary>
        public int VisitId {
            get { return _visitID; }
            set { _visitID = value; }
        }
        /// <summary>
        /// Data wykonania świadczenia
        /// </summary>
        public DateTime DateFrom {
            get { return _dateFrom; }
            set { _dateFrom = value; }
        }
        /// <summary>
        /// Data wykonania świadczenia
        /// </summary>
        public DateTime DateTo {
            get { return _dateTo; }
            set { _dateTo = value; }
        }
        /// <summary>
        /// Whether this item is exported as part of a set.
        /// </summary>
        public bool SetExport {
            get { return _setExport; }
            set { _setExport = value; }
        }
        /// <summary>
        /// definicja kodu statystyki
        /// </summary>
        public int VisitCodeStatId {
            get { return _visitCodeStatID; }
            set { _visitCodeStatID = value; }
        }
    }
}
