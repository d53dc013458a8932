/*
 * Holds one drug entry from a patient's prescription history for display, together with the
 * prescribing staff member and the visit date. Most text values have a write-only Encrypted setter
 * and a plain property over one field: the encrypted setter stores what
 * ContextManager.DecryptString returns, the plain one stores its input, and the getter returns
 * whichever was assigned last. LoadItems fills ItemsList from
 * PrescriptionManager.GetHistoryOwnMedItems keyed by PrescItemID, so the ID must be set before it
 * is called.
 */
using System;
using System.Collections.Generic;
using GabinetDAO.DataManagers.PrescriptionsManagers;

namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// Klasa określa podgląd dla leków wprowadzonych na receptach
    /// </summary>
    public class PrescriptionHistoryItem
    {
        #region -- Methods block --

        /// <summary>
        /// Replaces any existing ItemsList on each call; if PrescItemID was never set, the lookup
        /// runs with the default 0.
        /// </summary>
        internal void LoadItems()
        {
            _itemsList = PrescriptionManager.GetHistoryOwnMedItems(_prescItemID);
        }

        #endregion

        #region -- Properties block --

        /// <summary>
        /// ID w tabeli prescription_item
        /// </summary>
        public long PrescItemID
        {
            get { return _prescItemID; }
            set { _prescItemID = value; }
        }

        /// <summary>
        /// Lekarz wystawiający receptę
        /// </summary>
        public string Doctor
        {
            get
            {
                try
                {
                    // Surname comes first, then the given name, separated by one space;
                    // string.Format turns a null argument into empty text, so with both unset the
                    // result is a single space.
                    return string.Format("{0} {1}", _staffSurname, _staffName);
                }
                catch (Exception ex)
                {
                    // Any exception from formatting is logged through SelteTix.LogError, and the
                    // getter returns empty text instead of throwing to the caller.
                    SelteTix.SelteTix.LogError(ex, "Error in PrescriptionHistoryItem.Doctor");
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Dawkowanie
        /// </summary>
        public string DosageEncrypted
        {
            // Stores the decrypted text in _dosage, the field behind Dosage, so reading Dosage
            // afterwards returns it.
            set { _dosage = ContextManager.DecryptString(value); }
        }

        public string Dosage
        {
            get { return _dosage; }
            set { _dosage = value; }
        }

        /// <summary>
        /// Nazwa leku
        /// </summary>
        public string NameEncrypted
        {
            // Like the other Encrypted setters, this one has no getter; the readable value is
            // exposed only through Name.
            set { _name = ContextManager.DecryptString(value); }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Postac leku
        /// </summary>
        public string FormEncrypted
        {
            set { _form = ContextManager.DecryptString(value); }
        }

        public string Form
        {
            get { return _form; }
            set { _form = value; }
        }

        /// <summary>
        /// Dawka leku
        /// </summary>
        public string DoseEncrypted
        {
            set { _dose = ContextManager.DecryptString(value); }
        }

        public string Dose
        {
            get { return _dose; }
            set { _dose = value; }
        }
        /// <summary>
        /// Opakowanie leku
        /// </summary>
        public string PackEncrypted
        {
            set { _pack = ContextManager.DecryptString(value); }
        }

        public string Pack
        {
            get { return _pack; }
            set { _pack = value; }
        }

        /// <summary>
        /// Waznosc
        /// </summary>
        public string LagEncrypted
        {
            set { _lag = ContextManager.DecryptString(value); }
        }

        public string Lag
        {
            get { return _lag; }
            set { _lag = value; }
        }

        /// <summary>
        /// Identyfikator leku w tabeli medicaments
        /// </summary>
        public int? MedIdx
        {
            get { return _medIdx; }
            set { _medIdx = value; }
        }

        /// <summary>
        /// personel - imie
        /// </summary>
        public string StaffNameEncrypted
        {
            // Feeds Doctor, which is built from _staffName and _staffSurname each time it is read
            // rather than stored.
            set { _staffName = ContextManager.DecryptString(value); }
        }

        public string StaffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }

        /// <summary>
        /// personel - nazwisko
        /// </summary>
        public string StaffSurnameEncrypted
        {
            set { _staffSurname = ContextManager.DecryptString(value); }
        }

        public string StaffSurname
        {
            get { return _staffSurname; }
            set { _staffSurname = value; }
        }

        /// <summary>
        /// Lista składników leku własnego
        /// </summary>
        public List<GabinetDAO.UIObjects.PrescriptionItem.OwnMedElement> ItemsList
        {
            get { return _itemsList; }
            set { _itemsList = value; }
        }

        /// <summary>
        /// Data wizyty, na której ten lek został wystawiony
        /// </summary>
        public DateTime VisitDate
        {
            // VisitDateText is a separate auto-property that is not derived from this value, so
            // each must be set on its own.
            get { return _visitDate; }
            set { _visitDate = value; }
        }

        /// <summary>
        /// obiekts tekstowy okreslajacy date wizyty
        /// </summary>
        public string VisitDateText { get; set; }

        /// <summary>
        /// Flagi leku
        /// </summary>
        public bool IsLz { get { return _isLz; }
            set { _isLz = value; } }

        public bool IsOne { get { return _isOne; } set { _isOne = value; } }

        public bool IsRpw { get { return _isRpw; } set{_isRpw = value;} }

        public bool IsPsycho { get { return _isPsycho; } set { _isPsycho = value; } }
        #endregion

        #region -- Fields block --
        private string _dosage;
        private string _dose;
        private string _form;
        private bool _isLz;
        private bool _isOne;
        private bool _isPsycho;
        private bool _isRpw;
        /// <summary>
        /// Stays null until LoadItems or the ItemsList setter assigns it.
        /// </summary>
        private List<GabinetDAO.UIObjects.PrescriptionItem.OwnMedElement> _itemsList;
        private string _lag;
        private int? _medIdx;
        private string _name;
        private string _pack;
        /// <summary>
        /// Key that LoadItems passes to PrescriptionManager.GetHistoryOwnMedItems.
        /// </summary>
        private long _prescItemID;
        private string _staffName;
        private string _staffSurname;
        private DateTime _visitDate;
        #endregion
    }
}
