using System;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDB;

namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// Informacje o recepcie
    /// </summary>
    public class Prescription
    {
        #region -- Enums block --

        /// <summary>
        /// The numeric values are explicit (0, 1, 2); keep them fixed if they are stored or
        /// compared as integers.
        /// </summary>
        public enum PrescriptionRefund
        {
            None = 0,
            P = 1,
            P_EB = 2
        }

        #endregion

        #region -- Properties block --

        /// <summary>
        /// Data wystawienia recepty
        /// </summary>
        public DateTime CreationDate
        {
            get { return _creationDate; }
            set { _creationDate = value; }
        }

        /// <summary>
        /// Informacja czy recepta jest wystawiana na NFZ
        /// </summary>
        public bool Nz
        {
            get
            {
                return _nz;
            }
            set { _nz = value; }
        }

        /// <summary>
        /// Informacja o sposobie odpłatności za receptę
        /// </summary>
        public PrescriptionRefund Refund
        {
            get
            {
                return _refund;
            }
            set { _refund = value; }
        }

        /// <summary>
        /// Informacja o pokryciu kosztów
        /// </summary>
        public string Payer
        {
            get { return _payer; }
            set { _payer = value; }
        }

        /// <summary>
        /// Informacja czy recepta jest wystawiana w CITO
        /// </summary>
        public bool Ct
        {
            get { return _ct; }
            set { _ct = value; }
        }

        internal GabinetDB.prescription DbPrescription
        {
            get { return _dbPrescription; }
            set { _dbPrescription = value; }
        }

        /// <summary>
        /// Data realizacji recepty
        /// </summary>
        public DateTime? ImplDate
        {
            get { return _implDate; }
            set { _implDate = value; }
        }

        /// <summary>
        /// Numer recepty
        /// </summary>
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// Leaves PrescList null and CreationDate at DateTime.MinValue; callers must fill these
        /// before using IsRec or IsFreeForSenior.
        /// </summary>
        internal Prescription()
        {
        }

        public Prescription(bool nz, bool ct, DateTime? implDate, string number)
        {
            this._nz = nz;
            this._ct = ct;
            this._implDate = implDate;
            this._number = number;
            // Creation time defaults to the local clock at construction; the overload with
            // createdDate replaces it after this runs.
            this._creationDate = DateTime.Now;
        }

        public Prescription(bool nz, bool ct, DateTime? implDate, string number, AddRemoveList<PrescriptionItem> list)
            : this(nz, ct, implDate, number)
        {
            // The given list is kept as is, not copied.
            this._prescList = list;
        }

        public Prescription(bool nz, bool ct, DateTime? implDate, string number, DateTime createdDate)
            : this(nz, ct, implDate, number)
        {
            this._creationDate = createdDate;
        }

        /// <summary>
        /// Sets only the recommendation; the flags are false, the item list is null and
        /// CreationDate stays at DateTime.MinValue.
        /// </summary>
        public Prescription(string reccomendation)
        {
            this._reccomendation = reccomendation;
        }

        /// <summary>
        /// ID w bazie danych
        /// </summary>
        public long PrescriptionID
        {
            get
            {
                return _prescriptionID;
            }
            set
            {
                _prescriptionID = value;
            }
        }

        /// <summary>
        /// Obiekt z serią recep
        /// </summary>
        public GabinetDAO.UIObjects.Prescriptions.PrescriptionSerie PrescSerieObject
        {
            get { return _prescSerieObject; }
            set { _prescSerieObject = value; }
        }

        /// <summary>
        /// Ustawia uprawnienie pacjenta na podstawie ID
        /// </summary>
        public int RightSetter
        {
            // Zero or a negative ID clears the right instead of querying RightsManager.
            set { RightObject = value > 0 ? RightsManager.GetByID(value) : null; }
        }

        /// <summary>
        /// Uprawnienie pacjenta
        /// </summary>
        public PatientRight RightObject
        {
            get { return _rightObject; }
            set { _rightObject = value; }
        }

        /// <summary>
        /// Lista wypisanych lekow na recepcie (dodanie i usuanie)
        /// </summary>
        public AddRemoveList<PrescriptionItem> PrescList   
        {
            get { return _prescList; }
            set { _prescList = value; }
        }

        public bool IsFreeForSenior
        {
            get
            {
                // True if at least one item is free, not all. Throws if PrescList is null.
                return this.PrescList.CurrentList.Any(it => it.IsFree);
            }
        }

        /// <summary>
        /// Numer recepty do wypisania na druku - nadany
        /// </summary>
        public GabinetDAO.UIObjects.Prescriptions.PrescriptionNumber PrescNumberObject
        {
            get { return _prescNumberObject; }
            set { _prescNumberObject = value; }
        }

        /// <summary>
        /// Informacja czy recepta została już wydrukowana
        /// </summary>
        public bool IsPrinted
        {
            get { return _isPrinted; }
            set { _isPrinted = value; }
        }

        /// <summary>
        /// Informacja czy na receptę są leki refundowane
        /// </summary>
        public bool IsRec
        {
            get
            {
                // Only CurrentList is checked, so removed items do not count; throws if the list
                // was never set.
                foreach (PrescriptionItem pr in _prescList.CurrentList)
                    if (pr.IsRec)
                        return true;
                return false;
            }
        }

        /// <summary>
        /// Informacja czy recepta uległa zmianie
        /// </summary>
        public bool IsChanged
        {
            get
            {
                // Always reports a change, so any caller that checks this treats every
                // prescription as modified.
                return true;
            }
        }

        /// <summary>
        /// Zalecenia na drugiej stronie recepty
        /// </summary>
        public string Reccomendation
        {
            get { return _reccomendation; }
            set { _reccomendation = value; }
        }

        private DateTime _creationDate;
        private bool _ct;
        private GabinetDB.prescription _dbPrescription;
        private DateTime? _implDate;
        private bool _isPrinted;
        private string _number;
        private bool _nz;
        private AddRemoveList<PrescriptionItem> _prescList;
        private GabinetDAO.UIObjects.Prescriptions.PrescriptionNumber _prescNumberObject;
        private GabinetDAO.UIObjects.Prescriptions.PrescriptionSerie _prescSerieObject;
        private long _prescriptionID;
        private PrescriptionRefund _refund;
        private string _reccomendation;
        private PatientRight _rightObject;
        private string _payer;
        #endregion
    }
}
