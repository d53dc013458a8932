/*
 * Keeps a medical certificate print's ICD and target texts with baselines, and reports through
 * IsChanged whether either was edited or the print is new.
 */
using GabinetCustomPrints;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintMedicalCertificate : PrintBase
    {
        private int _printMedicalCertificateID;

        public int PrintMedicalCertificateID
        {
            get { return _printMedicalCertificateID; }
            set { _printMedicalCertificateID = value; }
        }


        private string _icd = null;

        public string Icd
        {
            get { return _icd; }
            set { _icd = value; }
        }

        private string _icdOriginal = null;

        public string IcdOriginal
        {
            get { return _icdOriginal; }
            // Stores ContextManager.DecryptString of the value as the baseline and copies it into
            // Icd; TargetOriginal does the same for Target.
            set { _icdOriginal = ContextManager.DecryptString(value);
            _icd = _icdOriginal; }
        }



        private string _target = null;

        public string Target
        {
            get { return _target; }
            set { _target = value; }
        }

        private string _targetOriginal = null;

        public string TargetOriginal
        {
            get { return _targetOriginal; }
            set {
                _targetOriginal = ContextManager.DecryptString(value);
                _target = _targetOriginal;
            }
        }


        #region IsChanged

        public bool isChanged
        {
            get
            {
                // An ID of 0 or below always counts as changed. Otherwise the result is true when
                // Icd or Target differs from its baseline, for example Target edited from "work"
                // to "school".
                if (_printMedicalCertificateID <= 0)
                {
                    return true;
                }

                return !(_icdOriginal == _icd
                && _targetOriginal == _target);
            }
        }


        public override bool IsChanged()
        {
            return isChanged;
        }

        #endregion
    }
}
