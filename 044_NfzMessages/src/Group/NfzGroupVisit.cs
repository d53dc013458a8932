using System.Collections.Generic;
using NfzMessages.Settlements;
using NfzMessages.Messages;

namespace NfzMessages.Group {
   /// <summary>
   /// Definicja wizyty w deklaracji rejestru oraz raportu
   /// </summary>
    public class NfzGroupVisit{
        private NfzVisitCode _visitCode;
        private NfzVisitCodeExam _visitCodeExam;
        private List<NfzGroupStatVisitItem> _items;
        private int _userQuantity;

        /// <summary>
        /// Throws if VisitCode was never set, unlike the exam properties below, which fall back to
        /// an empty string.
        /// </summary>
        public string VisitCodeCode {
            get { return _visitCode.Code; }
        }
        
        /// <summary>
        /// kod badania lab. dodatkowego tekstem
        /// </summary>
        public string VisitCodeExamCodeName {
            // A visit without an additional lab exam yields an empty string rather than null.
            get {
                return _visitCodeExam != null ? _visitCodeExam.CodeName : string.Empty;
            }
        }
        /// <summary>
        /// kod badania lab. dodatkowego
        /// </summary>
        public string VisitCodeExamCode{
            get {
				return _visitCodeExam != null ? _visitCodeExam.Code : string.Empty;
            }
        }
        /// <summary>
        /// nazwa badania lab. dodatkowego
        /// </summary>
        public string VisitCodeExamName {
            get {
				return _visitCodeExam != null ? _visitCodeExam.Name : string.Empty;
            }
        }

        /// <summary>
        /// szczegółowe informacje dotyczące wykazania wizyt w deklaracji rejestru
        /// </summary>
        public NfzVisitCode VisitCode {
            get { return _visitCode; }
            set { _visitCode = value; }
        }

        /// <summary>
        /// Derived from the Items count, so Items must be set before reading it; UserQuantity holds
        /// the figure entered by hand.
        /// </summary>
        public int Quantity {
            get{ return _items.Count; }  
        }

		/// <summary>
        /// szczegółowe informacje dotyczące wykazania wizyt w deklaracji rejestru
        /// </summary>
        public NfzVisitCodeExam VisitCodeExam {
            get { return _visitCodeExam; }
            set { _visitCodeExam = value; }
        }

        /// <summary>
        /// szczegółowe informacje dotyczące wykazania wizyt w deklaracji rejestru
        /// </summary>
        public List<NfzGroupStatVisitItem> Items {
            get { return _items; }
            set { _items = value; }
        }

        /// <summary>
        /// ilość wizyt wykazywanych przez użytkownika.
        /// </summary>
        public int UserQuantity {
            get { return _userQuantity; }
            set { _userQuantity = value; }
        }
    }
}
