/*
 * A visit-level ICD-9 procedure entry prepared for display: the code and name, the staff member
 * who added it and when, and an optional confirmation step. IsWaitingForDecision and the nullable
 * Decision together select a status flag icon and the last line of ToString. The full dictionary
 * record lives in Icd9Object, which IsExam and IsExamImage read, so it must be set before those
 * are used. Icd9ToLoadEncrypted fills it by decrypting a code and looking it up through
 * ICD9Manager.
 */
using System;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers;
using System.Drawing;
using NfzMessages.Settlements;

namespace GabinetDAO.UIObjects
{
    public class VisitIcd9
    {
        #region Public Properties

        private string _code;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Write-only: decrypts the incoming code and replaces Icd9Object with the ICD9Manager
        /// record for it. Code and _code are not touched, so set CodeEncrypted or Code separately.
        /// </summary>
        public string Icd9ToLoadEncrypted
        {
            set
            {
                _icd9Object = ICD9Manager.
                    GetByCode(ContextManager.DecryptString(value));
            }
        }

        private Icd9 _icd9Object;

        public Icd9 Icd9Object
        {
            get { return _icd9Object; }
            set { _icd9Object = value; }
        }

        private long _visitIcd9ID;

        public long VisitIcd9ID
        {
            get { return _visitIcd9ID; }
            set { _visitIcd9ID = value; }
        }

        /// <summary>
        /// Date part of DateAdd, formatted with the current culture's short date pattern.
        /// </summary>
        public string DateAddText
        {
            get { return _dateAdd.ToShortDateString(); }
        }


        private string _doctorText;

        /// <summary>
        /// Falls back to "surname name" when no explicit text was set: surname S and name N give "S
        /// N". If both are null, string.Format treats them as empty and the result is a single
        /// space.
        /// </summary>
        public string DoctorText
        {
            get
            {
                return string.IsNullOrEmpty(_doctorText) ?
                    string.Format("{0} {1}", _staffSurname, _staffName)
                    : _doctorText;
            }
            set { _doctorText = value; }
        }


        private DateTime _dateAdd;

        public DateTime DateAdd
        {
            get { return _dateAdd; }
            set { _dateAdd = value; }
        }



        private int _doctorIDX;

        public int StaffID
        {
            get { return _doctorIDX; }
            set { _doctorIDX = value; }
        }

        private string _name;

        public string NameEncrypted
        {
            set { _name = ContextManager.DecryptString(value); }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string CodeEncrypted
        {
            set { _code = ContextManager.DecryptString(value); }
        }

        

        public string StaffNameEncrypted
        {
            set { _staffName = ContextManager.DecryptString(value); }
        }
        private string _staffName;

        public string StaffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }

        public string StaffSurnameEncrypted
        {
            set { _staffSurname = ContextManager.DecryptString(value); }
        }
        private string _staffSurname;

        public string StaffSurname
        {
            get { return _staffSurname; }
            set { _staffSurname = value; }
        }

        /// <summary>
        /// Needs Icd9Object to be set, since it is read directly. Non-exam procedures get the
        /// scalpel icon and exams get the X-ray icon.
        /// </summary>
        public Image IsExamImage
        {
            get 
            {
                if (!_icd9Object.IsExam)
                {
                    return renneMex.Resources.Properties.Resources.Scalpel1;
                }
                return renneMex.Resources.Properties.Resources.Xray_Broken_Bone2;

            }
        }

        public bool IsExam
        {
            get
            {
                return _icd9Object.IsExam;
            }
        }

        /// <summary>
        /// Decision is consulted only while the entry waits for one. Not waiting gives the empty
        /// image; waiting with Decision null gives the yellow flag, true gives green and false
        /// gives red.
        /// </summary>
        public Image IsWaitingForDecisionImage
        {
            get
            {
                if (!_isWaitingForDecision)
                {
                    return renneMex.Resources.Properties.Resources.empty ;
                }
                else
                {
                    if (_decision != null)
                    {
                        if (_decision.Value)
                        {
                            return renneMex.Icons.MPIcons.Status_Flag_Green;
                        }
                        else
                        {
                            return renneMex.Icons.MPIcons.Status_Flag_Red;
                        }

                    }
                    else
                    {
                        return renneMex.Icons.MPIcons.Status_Flag_Yellow;
                    }
                }
            }
               
        }

        /// <summary>
        /// Null means no decision has been made yet; true or false records the outcome shown by the
        /// flag icons and by ToString.
        /// </summary>
        private bool? _decision;

        public bool? Decision
        {
            get { return _decision; }
            set { _decision = value; }
        }

        private bool _isWaitingForDecision;

        public bool IsWaitingForDecision
        {
            get { return _isWaitingForDecision; }
            set { _isWaitingForDecision = value; }
        }

        /// <summary>
        /// Marked NonSerialized, so runtime serialization leaves this settlement record out.
        /// </summary>
        [NonSerialized]
        private NfzIcd9 _nfzIcd9;

        public NfzIcd9 NfzIcd9
        {
            get { return _nfzIcd9; }
            set { _nfzIcd9 = value; }
        }
        #endregion Public Properties

        #region Internal Properties

        private GabinetDB.visit_icd9 _visitIcd9Object;

        internal GabinetDB.visit_icd9 VisitIcd9Object
        {
            get { return _visitIcd9Object; }
            set { _visitIcd9Object = value; }
        }

        #endregion Internal Properties

        #region Pubic Methods

        /// <summary>
        /// Placeholder {1} puts the code in parentheses before the name. The last line comes from
        /// Decision when it is set ("Wykonano" or "Nie wykonano"), otherwise from
        /// IsWaitingForDecision ("Oczekuje na potwierdzenie" or "Bez potwierdzenia"). DateAdd is
        /// printed in the full default date-time form.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Nazwa :({1}){0}\nOczekuje na potwierdzenie :{2}\nDodano :{3}\nWykonano:{4}",
                Name, Code, IsWaitingForDecision ? "Tak" : "Nie",
                DateAdd.ToString(), Decision != null ? Decision.Value ? "Wykonano" : "Nie wykonano" :
                IsWaitingForDecision ? "Oczekuje na potwierdzenie" : "Bez potwierdzenia");
        }

        #endregion Pubic Methods
    }
}
