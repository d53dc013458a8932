using System.Collections.Generic;
using NfzMessages.Messages;
using NfzMessages.Settlements;

namespace NfzMessages.Commons
{
    /// <summary>
    /// Klasa służąca do przechowywania informacji odnośnie wizyt i wersji oprogramowania do rozliczenia.
    /// </summary>
    public class VisitsToSettlementByAssembly
    {
        /// <summary>
        /// The version getters below dereference this field without a check, so it must be set
        /// before AssemblyVersion or AssemblyNfzVersion is read.
        /// </summary>
        private MessageVersionInfo _messageVersionInfo;
        /// <summary>
        /// VisitsCount reads Count directly, so an unset list throws instead of returning zero.
        /// </summary>
        private List<VisitToSettlementBase> _visits;

        /// <summary>
        /// Informacja o wersji programu i wersji NFZ
        /// </summary>
        public MessageVersionInfo MessageVersionInfo { get { return _messageVersionInfo; } set { _messageVersionInfo = value; } }

        /// <summary>
        /// Lista wizyt do rozliczenia
        /// </summary>
        public List<VisitToSettlementBase> Visits { get { return _visits; } set { _visits = value; } }

        /// <summary>
        /// Wersja programu
        /// </summary>
        public string AssemblyVersion { get { return _messageVersionInfo.Version; } }

        /// <summary>
        /// Wersja NFZ obsługiwana przez program
        /// </summary>
        public string AssemblyNfzVersion { get { return _messageVersionInfo.NfzVersion; } }

        /// <summary>
        /// Ilość wizyt do rozliczenia w programie
        /// </summary>
        public int VisitsCount { get { return _visits.Count; } }
    }
}
