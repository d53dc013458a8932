/*
 * Base data for declarations: patient and staff IDs and display texts, type, number, begin and
 * optional end dates, end reason and a validation image. Several texts have a write-only Encrypted
 * setter that passes its input through ContextManager.DecryptString into the same field the plain
 * property reads, so whichever setter runs last wins. The type can be given as an object or as an
 * ID resolved through DeclarationTypesManager, and IsSchool and DeclarationTypeText are derived
 * from it.
 */
using System;
using System.Drawing;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects.Patients
{
    /// <summary>
    /// A BaseClass for Declarations
    /// </summary>
    public class DeclarationBase
    {
        #region private Fields

        private string _patientName;
        private string _patientSurname;
        /// <summary>
        /// Filled by PatientTextEncrypted or, when still empty, built lazily by PatientText from
        /// the first and last name.
        /// </summary>
        private string _patientText;
        private string _staffText;

        private int? _reasonId;
        private string _reasonText;
        private DateTime? _declEnd;

        private int _declarationID;
        private DeclarationType _declarationTypeObject;
        private bool _outOfUse;
        private int _patientID;
        private int _staffID;

        /// <summary>
        /// DeclBegin is non-nullable and stays DateTime.MinValue until set, while DeclEnd stays
        /// null when there is no end.
        /// </summary>
        private DateTime declBegin;

        private int declNumber;
        /// <summary>
        /// Held as given; nothing in this class draws or changes it.
        /// </summary>
        private Image _validationImage;
        #endregion

        #region public Properties

        public string StaffTextEncrypted
        {
            set { _staffText = ContextManager.DecryptString(value); }
        }

        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }

        public string PatientSurname
        {
            get { return _patientSurname; }
            set { _patientSurname = value; }
        }
        public DeclarationType DeclarationTypeObject
        {
            get { return _declarationTypeObject; }
            set { _declarationTypeObject = value; }
        }
        public int DeclarationTypeID
        {
            set
            {
                // Unlike the ID setters in Declaration, this one has no guard for 0 or negative
                // values; every value is passed to DeclarationTypesManager.GetByID.
                _declarationTypeObject = DeclarationTypesManager.GetByID(value);
            }
        }
        /// <summary>
        /// czy jest to deklaracja wg. pierwszego typu czy drugiego
        /// </summary>
        public bool IsSchool
        {
            // A type object must be set first, because a null type throws here. Returns true only
            // when the type's Name begins with "S".
            get { return _declarationTypeObject.Name.StartsWith("S"); }
        }
        public string StaffText
        {
            get { return _staffText; }
            set { _staffText = value; }
        }

        internal string PatientNameEncrypted
        {
            set { _patientName = ContextManager.DecryptString(value); }
        }

        internal string PatientSurnameEncrypted
        {
            set { _patientSurname = ContextManager.DecryptString(value); }
        }
        public string PatientTextEncrypted
        {
            set { _patientText = ContextManager.DecryptString(value); }
        }

        public string PatientText
        {
            get
            {
                // Built once and then cached: PatientName "X" and PatientSurname "Y" give "X Y",
                // and later name changes no longer alter it. If both names are unset, the result
                // is a single space, which is then kept.
                if (string.IsNullOrEmpty(_patientText))
                {
                    _patientText = string.Format("{0} {1}", _patientName, _patientSurname);
                }
                return _patientText;
            }
        }
        public string DeclarationTypeText
        {
            get
            {
                // Unlike IsSchool, a missing type yields empty text instead of throwing.
                if (_declarationTypeObject == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _declarationTypeObject.Name;
                }
            }
        }
        /// <summary>
        /// ID pacjenta
        /// </summary>
        public int PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }
        /// <summary>
        /// ID personelu/lekarza
        /// </summary>
        public int StaffID
        {
            get { return _staffID; }
            set { _staffID = value; }
        }
        /// <summary>
        /// data rozpoczecia
        /// </summary>
        public DateTime DeclBegin
        {
            get { return declBegin; }
            set { declBegin = value; }
        }
        /// <summary>
        /// data ewentualnego zakonczenia
        /// </summary>
        public DateTime? DeclEnd
        {
            get { return _declEnd; }
            set { _declEnd = value; }
        }
        /// <summary>
        /// numer deklaracji
        /// </summary>
        public int DeclNumber
        {
            get { return declNumber; }
            set { declNumber = value; }
        }

        public int DeclarationID
        {
            get { return _declarationID; }
            set { _declarationID = value; }
        }

        public bool OutOfUse
        {
            get { return _outOfUse; }
            set { _outOfUse = value; }
        }
        /// <summary>
        /// Obraz ważności deklaracji
        /// </summary>
        public Image ValidationImage
        {
            get { return _validationImage; }
            set { _validationImage = value; }
        }
        /// <summary>
        /// ID powodu zakonczenia deklaracji
        /// </summary>
        public int? ReasonID
        {
            get { return _reasonId; }
            set { _reasonId = value; }
        }
        /// <summary>
        /// tekst powodu zakonczenia deklaracji
        /// </summary>
        public string ReasonText
        {
            get { return _reasonText; }
            set { _reasonText = value; }
        }
        internal string ReasonTextEncrypted
        {
            // Internal write-only path for the end-reason text; its result replaces whatever
            // ReasonText held.
            set { _reasonText = ContextManager.DecryptString(value); }
        }
        #endregion
    }
}
