using System;
using System.Collections.Generic;
using NfzMessages.Settlements;
using NfzMessages.Contracts;

namespace NfzMessages.Group{
    /// <summary>
    /// definicja iniformacji dla grupowych rozrachunków (raportów i rejestrów)
    /// </summary>
    public class NfzGroupData{
		/// <summary>
		/// Declarations start at version 1 unless set otherwise.
		/// </summary>
		private int version = 1;
		private NfzContractInDB _contract;
        private int _year;
        /// <summary>
        /// Expected to be 1 to 12, matching Year, to identify the settlement month.
        /// </summary>
        private int month;
        private bool _remove;
        /// <summary>
        /// Codes, Stats, Groups and Exams start as null; callers must assign lists before iterating
        /// them.
        /// </summary>
        private List<NfzVisitCode> _codes;
        private List<NfzVisitStatItem> _stats;
        private List<NfzGroupVisit> _groups;
        private List<NfzVisitCodeExam> _exams;
        /// <summary>
        /// Tells whether this data serves a register, a report or a collective declaration.
        /// </summary>
        private Commons.NfzGroupMessage.GroupKind _kind;
    
		/// <summary>
        /// dane świadczeniodawcy (w tym rodzaj umowy rozliczanej)
        /// </summary>
        public NfzContractInDB Contract {
            get { return _contract; }
            set { _contract = value; }
        }

        /// <summary>
        /// rok rozliczeniowy
        /// </summary>
        public int Year {
            get { return _year; }
            set { _year = value; }
        }

        /// <summary>
        /// miesiąc rozliczeniowy
        /// </summary>
        public int Month {
            get { return month; }
            set { month = value; }
        }

        /// <summary>
        /// Wersja deklaracji rejestru, raportu lub deklaracji zbiorczej
        /// </summary>
        public int Version{
            get{ return version; }
            set { version = value; }
        }

        /// <summary>
        /// czy anulować wcześniej przesłany krąg rozliczeniowy Wykorzystywane wyłącznie przez WU
        /// </summary>
        public bool Remove {
            get { return _remove; }
            set { _remove = value; }
        }

        /// <summary>
        /// wykazane w deklaracji rejestru statystyki
        /// </summary>
        public List<NfzVisitStatItem> Stats {
            get { return _stats; }
            set { _stats = value; }
        }

        /// <summary>
        /// wykazane w deklaracji rejestru wizyty pogrupowane w zależności od kodu wg cennika i ponownie pogrupowane w zależności od kodu świadczenia
        /// </summary>
        public List<NfzGroupVisit> Groups {
            get { return _groups; }
            set { _groups = value; }
        }

        /// <summary>
        /// lista kodów badań lab. dodatkowych
        /// </summary>
        public List<NfzVisitCodeExam>  Exams {
            get { return _exams; }
            set { _exams = value; }
        }

        /// <summary>
        /// lista wszystkich kodów rozliczeniowych wykazywanych w deklaracji rejestru
        /// </summary>
        public List<NfzVisitCode> Codes {
            get { return _codes; }
            set { _codes = value; }
        }

        public Commons.NfzGroupMessage.GroupKind Kind {
            get { return _kind; }
            set { _kind = value; }
        }
    }
}
