using System.Collections.Generic;
using System.Linq;
using NfzMessages.Settlements;
using NfzMessages.Messages;

namespace NfzMessages.Group {
    /// <summary>
    /// Szczegółow informacje o statystykach w deklaracjach rejestru oraz raportach
    /// </summary>
    public class NfzVisitStatItem {
        private List<NfzGroupStatVisitItem> _stats;
        private NfzVisitCodeStat _statCode;
        private int _userQuantity;

        /// <summary>
        /// kod statystyki
        /// </summary>
        public string VisitCodeStatCode {
            // Throws if StatCode was never set; the same holds for VisitCodeStatName.
            get { return _statCode.Code; }
        }
        /// <summary>
        /// nazwa statystyki
        /// </summary>
        public string VisitCodeStatName {
            get { return _statCode.Name; }
        }

        /// <summary>
        /// Counted from the Stats list, independent of UserQuantity.
        /// </summary>
        public int Quantity {
            get {
                // With ExcludeSwiad, stats whose set is exported as a service are not counted.
                // Stats must be set before reading this.
                return _statCode.ExcludeSwiad ? _stats.Count(s => !s.SetExport) : _stats.Count;
            } 
        }
        
        /// <summary>
        /// lista statystyk
        /// </summary>
        public List<NfzGroupStatVisitItem> Stats {
            get { return _stats; }
            set { _stats = value; }
        }

        public NfzVisitCodeStat StatCode {
            get { return _statCode; }
            set { _statCode = value; }
        }

        /// <summary>
        /// ilość wizyt wykazywanych przez użytkownika
        /// </summary>
        public int UserQuantity {
            get { return _userQuantity; }
            set { _userQuantity = value; }
        }
    }
}
