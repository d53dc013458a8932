/*
 * Extends PatientIcd10CodeName with what a diagnosis preview shows: kind, main and co-existing
 * flags, suspicion state, dates, informations and the ICD-10 dictionary entry. Kind and code can
 * be set as objects or resolved from codes through ICD10KindsManager and Icd10Manager, and some
 * setters first run the input through ContextManager.DecryptString. The image and text properties
 * turn the flags into what a grid displays, and ToString builds a multi-line text summary.
 */
using System;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetObjects;
using renneMex.Resources.Properties;
using GabinetObjects.Dictionaries;
using renneMex.Icons;
using System.Drawing;
using NfzMessages.Settlements;

namespace GabinetDAO.UIObjects
{   
    public class PatientIcd10Preview : PatientIcd10CodeName
    {
        /// <summary>
        /// Builds eight labelled lines, and the "Typ" line always gets an empty value. The
        /// suspicion line reuses SuspictionIcd10Image's text, and missing dates print as empty
        /// instead of reading .Value.
        /// </summary>
        public override string ToString()
        {
            return String.Format("Kod :{0}\nNazwa :{1}\nInformacje :{2}\nPodejrzenie :{3}\nGłówne : {4} \nTyp :{5}\nRozpoznano :{6}\nWyleczono :{7}",
            Icd10Code,
            Icd10CodeName,
            Informations,
            SuspictionIcd10Image,
            MainIcd10 ? "TAK" : "NIE",
            "",
            DateFrom.HasValue ? DateFrom.Value.ToString() : "",
            DateTo.HasValue ? DateTo.Value.ToString() : "");
        }

        #region Properties

        public string Icd10KindSetter
        {
            // Goes through the Icd10KindObject setter, so Icd10Type is also refreshed from the
            // looked-up kind's Name.
            set { Icd10KindObject = ICD10KindsManager.GetByCode(value); }
        }

        private GabinetDAO.UIObjects.Dictionaries.Icd10Kind _icd10KindObject;

        public GabinetDAO.UIObjects.Dictionaries.Icd10Kind Icd10KindObject
        {
            get { return _icd10KindObject; }
            set
            {
                // Expects a non-null value, because Icd10Type is overwritten with value.Name to
                // keep the two in step.
                _icd10KindObject = value;
                _icd10Type = value.Name;
            }
        }

        private string _icd10Type;

        public string Icd10Type
        {
            get { return _icd10Type; }
            set { _icd10Type = value; }
        }

        public string Icd10TypeEncrypted
        {
            // Reads the same field as Icd10Type; only the setter differs, passing the value
            // through ContextManager.DecryptString.
            get { return _icd10Type; }
            set { _icd10Type = ContextManager.DecryptString(value); }
        }

        private bool _mainIcd10;

        public bool MainIcd10
        {
            get { return _mainIcd10; }
            set { _mainIcd10 = value; }
        }

        private string _informations;

        public string Informations
        {
            get { return _informations; }
            set { _informations = value; }
        }

        public string InformationsEncrypted
        {
            set { _informations = ContextManager.DecryptString(value); }
        }

        private Nullable<DateTime> _dateFrom;

        public Nullable<DateTime> DateFrom
        {
            get { return _dateFrom; }
            set { _dateFrom = value; }
        }

        private Nullable<DateTime> _dateTo;

        public Nullable<DateTime> DateTo
        {
            get { return _dateTo; }
            set { _dateTo = value; }
        }

        
        /// <summary>
        /// Setter Icd10 na podstawie kodu
        /// </summary>
        public string Icd10SetterCode
        {
            set { _icd10Object = Icd10Manager.GetByCode(value); }
        }

        public string Icd10SetterCodeEncrypted
        {
            // Runs the value through ContextManager.DecryptString first, then resolves it the same
            // way Icd10SetterCode does.
            set { _icd10Object = Icd10Manager.GetByCode(ContextManager.DecryptString(value)); }
        }
        

        private GabinetObjects.Dictionaries.Icd10 _icd10Object;

        public GabinetObjects.Dictionaries.Icd10 Icd10Object
        {
            get { return _icd10Object; }
            set { _icd10Object = value; }
        }


        private bool _kindChanged;

        public bool KindChanged
        {
            get { return _kindChanged; }
            set { _kindChanged = value; }
        }

        #region ICD10Kind
        private string _icd10KindCode;

        public string Icd10KindCode
        {
            get { return _icd10KindCode; }
            set { _icd10KindCode = value; }
        }

        public string Icd10KindCodeSetter
        {
            set
            {
                // Writes the fields directly and bypasses the Icd10KindObject setter, so Icd10Type
                // keeps its earlier value here.
                _icd10KindCode = value;
                _icd10KindObject = ICD10KindsManager.GetByCode(_icd10KindCode);
            }
        }
        #endregion

        /// <summary>
        /// Przyporządkowanie ikony dla RozpoznaniaGłównego
        /// </summary>
        public Image MainIcd10Image
        {
            get
            {
               
                // The main flag wins, so an entry that is both main and co-existing still gets the
                // green flag. Yellow goes only to co-existing non-main entries, and everything
                // else gets the empty image.
                if (_mainIcd10)
                    return MPIcons.Status_Flag_Green;
                else
                {
                    if (_isCoExisting)
                        return MPIcons.Status_Flag_Yellow;

                    return renneMex.Resources.Properties.Resources.empty;
                }

            }
        }

        /// <summary>
        /// Przyporządkowanie ikony dla Podejrzenia
        /// </summary>
        public string  SuspictionIcd10Image
        {
            get {
                // Returns text, not an image. It is empty unless IsSuspiction is set, and
                // otherwise gives the Polish label for the decision; an undefined enum value also
                // yields an empty string.
                if (!_isSuspiction)
                    return string.Empty;

                switch (SuspicionDecision)
                {
                    case SuspicionDecisions.NaN:
                        return "bez decyzji";
                        
                    case SuspicionDecisions.Comfirmed:
                        return "potwierdzono";

                    case SuspicionDecisions.NotComfirmed:
                        return "wykluczono";

                    default:
                        return string.Empty;

                }
            }
        }

        private bool _isSuspiction;

        public bool IsSuspiction
        {
            get { return _isSuspiction; }
            set { _isSuspiction = value; }
        }

        private Nullable<Guid> _IcdGuid;

        public Nullable<Guid> IcdGuid
        {
            get { return _IcdGuid; }
            set { _IcdGuid = value; }
        }

        /// <summary>
        /// Starts undecided, so a suspicion with no recorded decision shows "bez decyzji".
        /// </summary>
        private SuspicionDecisions _suspicionDecision = SuspicionDecisions.NaN;

        public SuspicionDecisions SuspicionDecision
        {
            get { return _suspicionDecision; }
            set { _suspicionDecision = value; }
        }

        private long _visitIcdID;

        public long VisitIcdID
        {
            get { return _visitIcdID; }
            set { _visitIcdID = value; }
        }

        public bool InformationsChanged
        {
            // Always true, whatever Informations holds.
            get { return true; }
        }

        private bool _isCoExisting;

        public bool IsCoExisting
        {
            get { return _isCoExisting; }
            set { _isCoExisting = value; }
        }

        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization, so NfzIcd10 is null
        /// after such a round trip.
        /// </summary>
        [NonSerialized]
        private NfzIcd10 _nfzIcd10;

        public NfzIcd10 NfzIcd10
        {
            get { return _nfzIcd10; }
            set { _nfzIcd10 = value; }
        }

        #endregion

        /// <summary>
        /// NaN is 0, so default(SuspicionDecisions) reads as undecided; the explicit numbers fix
        /// the integer that each decision converts to.
        /// </summary>
        public enum SuspicionDecisions
        {
            NaN =0,
            Comfirmed =1,
            NotComfirmed = 2
        }
    }
}
