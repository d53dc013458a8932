/*
 * Holds the state shared by lab and imaging exams attached to a visit: who ordered, filled and
 * accepted the exam and when, plus the display names of those people. Each text value has a plain
 * get/set property and a write-only "Encrypted" setter. The setter runs
 * ContextManager.DecryptString and stores the result in the same backing field, so whichever of
 * the pair is assigned last wins. IsAcceptedImage derives a grid icon from the acceptance flag.
 */
using System;
using GabinetDAO.DataManagers;
using GabinetDAO.Common;

namespace GabinetDAO.UIObjects
{
    public  class VisitExamBase
    {

        #region Public Properties

        /// <summary>
        /// Icon for the accepted column: the check resource when the exam is accepted, otherwise
        /// the empty resource. It reads the same _isAccepted field as IsAccepted, so it follows
        /// that property at once.
        /// </summary>
        public System.Drawing.Image IsAcceptedImage
        {
            get
            {
                if (_isAccepted)
                {
                    return renneMex.Resources.Properties.Resources.check ;
                }
                return renneMex.Resources.Properties.Resources.empty;
            }
        }

        private int _labID;

        public int LabID
        {
            get { return _labID; }
            set { _labID = value; }
        }


        private string _name;

        /// <summary>
        /// Write-only: callers holding stored ciphertext assign here, and readers then get the
        /// decrypted text through Name.
        /// </summary>
        public string NameEncrypted
        {
            set { _name = ContextManager.DecryptString(value); }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private bool _isFilled;

        public bool IsFilled
        {
            get { return _isFilled; }
            set { _isFilled = value; }
        }
        
        private bool _isAccepted;

        public bool IsAccepted
        {
            get { return _isAccepted; }
            set { _isAccepted = value; }
        }

        /// <summary>
        /// DeputedByID is a plain int, so it has no null state, while FilledBy and AcceptedBy are
        /// nullable and stay null until a filling or accepting person is known.
        /// </summary>
        private int _deputedByID;

        public int DeputedByID
        {
            get { return _deputedByID; }
            set { _deputedByID = value; }
        }

        private DateTime? _deputedDate;

        public DateTime? DeputedDate
        {
            get { return _deputedDate; }
            set { _deputedDate = value; }
        }

        private int? _filledByID;

        /// <summary>
        /// Null means no filling person is recorded; VisitLabExam sets it only when its entity has
        /// a filledBy person.
        /// </summary>
        public int? FilledBy
        {
            get { return _filledByID; }
            set { _filledByID = value; }
        }

        private DateTime? _filledDate;

        public DateTime? FilledDate
        {
            get { return _filledDate; }
            set { _filledDate = value; }
        }

        private int? _acceptedByID;

        public int? AcceptedBy
        {
            get { return _acceptedByID; }
            set { _acceptedByID = value; }
        }


        private DateTime? _acceptedDate;

        public DateTime? AcceptedDate
        {
            get { return _acceptedDate; }
            set { _acceptedDate = value; }
        }

        private DateTime? _examinationDate;

        public DateTime? ExaminationDate
        {
            get { return _examinationDate; }
            set { _examinationDate = value; }
        }

        private bool _isThisInstitute;

        public bool IsThisInstitute
        {
            get { return _isThisInstitute; }
            set { _isThisInstitute = value; }
        }

        private bool _isThisVisitAccepted;

        public bool IsThisVisitAccepted
        {
            get { return _isThisVisitAccepted; }
            set { _isThisVisitAccepted = value; }
        }

        #region Controls properties

        private string _filledByName;

        /// <summary>
        /// The three name pairs below follow the same rule as Name: the Encrypted setter decrypts,
        /// and the plain property reads and writes the decrypted text directly.
        /// </summary>
        public string FilledByNameEncrypted
        {
            set { _filledByName = ContextManager.DecryptString(value); }
        }

        public string FilledByName
        {
            get { return _filledByName; }
            set { _filledByName = value; }
        }

        private string _deputedByName;

        public string DeputedByNameEncrypted
        {
            set { _deputedByName = ContextManager.DecryptString(value); }
        }

        public string DeputedByName
        {
            get { return _deputedByName; }
            set { _deputedByName = value; }
        }

        private string _acceptedByName;

        public string AcceptedByNameEncrypted
        {
            set { _acceptedByName = ContextManager.DecryptString(value); }
        }

        public string AcceptedByName
        {
            get { return _acceptedByName; }
            set { _acceptedByName = value; }
        }

        #endregion Controls properties

        #endregion Public Properties

    }
}
