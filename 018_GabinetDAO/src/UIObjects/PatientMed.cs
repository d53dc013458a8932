/*
 * Holds one medicine entry of a patient: identifiers, descriptive texts (Lag, dosage, dose, pack,
 * form, trade name), an index, a type, a list of key/value pairs and prescription flags. Each text
 * has a write-only companion setter that stores ContextManager.DecryptString of the value in the
 * same field the plain property reads. The class derives from BaseDataChanged, and none of the
 * setters here raise or record changes themselves.
 */
using System;
using System.Collections.Generic;
using AlneLin.Data;

namespace GabinetDAO.UIObjects
{
    public class PatientMed : BaseDataChanged
    {
        private int _patientID;

        public int PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        private long _patientMedID;

        public long PatientMedID
        {
            get { return _patientMedID; }
            set { _patientMedID = value; }
        }

        private string _lag;

        public string Lag
        {
            get { return _lag; }
            set { _lag = value; }
        }

        public string LagEncrypted
        {
            // Same field as Lag, so the plain getter returns what this setter stored.
            set{_lag=ContextManager.DecryptString(value);}
        }

        private string _dosage;

        public string Dosage
        {
            get { return _dosage; }
            set { _dosage = value; }
        }

        public string DosageEncrypt
        {
            // DosageEncrypt, DoseEncrypt, PackEncrypt, FormEncrypt and TradenameEncrypt follow the
            // same pattern, each filling the field behind its plain property.
            set{_dosage=ContextManager.DecryptString(value);}
        }

        private string _dose;

        public string Dose
        {
            get { return _dose; }
            set { _dose = value; }
        }
        public string DoseEncrypt
        {
            set{_dose=ContextManager.DecryptString(value);}
        }

        private string _pack;

        public string Pack
        {
            get { return _pack; }
            set { _pack = value; }
        }

        public string PackEncrypt
        {
            set{_pack=ContextManager.DecryptString(value);}
        }

        private string _form;

        public string Form
        {
            get { return _form; }
            set { _form = value; }
        }

        public string FormEncrypt
        {
            set{_form=ContextManager.DecryptString(value);}
        }

        private string _tradename;

        public string Tradename
        {
            get { return _tradename; }
            set { _tradename = value; }
        }

        public string TradenameEncrypt
        {
            set{_tradename=ContextManager.DecryptString(value);}
        }
        
        private Nullable<int> _medIdx;

        /// <summary>
        /// Null when the entry carries no index.
        /// </summary>
        public Nullable<int> MedIdx
        {
            get { return _medIdx; }
            set { _medIdx = value; }
        }

        private byte _medType;

        /// <summary>
        /// A byte, so MedType holds 0 to 255.
        /// </summary>
        public byte MedType
        {
            get { return _medType; }
            set { _medType = value; }
        }

        /// <summary>
        /// Starts as an empty list, so callers can add to OwnMedElements at once; assigning null
        /// through the setter makes the getter return null.
        /// </summary>
        private List<KeyValuePair<string,string>> _ownMedElements = new List<KeyValuePair<string,string>>();

        public List<KeyValuePair<string,string>> OwnMedElements
        {
            get { return _ownMedElements; }
            set { _ownMedElements = value; }
        }


        #region recepta
        private bool _isOne;
        /// <summary>
        /// Lek jest oznaczony jako Jedno źródło finansowania
        /// </summary>
        public bool IsOne
        {
            get { return _isOne; }
            set { _isOne = value; }
        }


        private bool _isRpw = false;
        public bool IsRpw
        {
            get { return _isRpw; }
            set { _isRpw = value; }
        }

        private bool _isLz;
        public bool IsLz
        {
            get { return _isLz; }
            set { _isLz = value; }
        }

        private bool _isPsycho;
        public bool IsPsycho
        {
            get { return _isPsycho; }
            set { _isPsycho = value; }
        }

        /// <summary>
        /// Defaults to true, so a new entry counts as selected until cleared; every other flag in
        /// the class starts false.
        /// </summary>
        private bool _isSelected = true;
        public bool IsSelected { get { return _isSelected; } set { _isSelected = value; } }
        #endregion

        private bool _isFree;
        /// <summary>
        /// IsFree and CheckFreeMed are separate flags, and setting one does not change the other.
        /// </summary>
        public bool IsFree { get { return _isFree; }  set { _isFree = value; } }

        private bool _checkFreeMed;
        public bool CheckFreeMed { get { return _checkFreeMed; }  set { _checkFreeMed = value; } }

        private bool _isContentInDose;
        public bool IsContentInDose { get { return _isContentInDose; } set { _isContentInDose = value; } }
    }


}
