/*
 * Keeps the editable fields of a referral print to a specialist and reports whether any of them
 * differ from the values loaded from storage. Each *Original setter runs its value through
 * ContextManager.DecryptString, stores the result as the baseline and copies it into the working
 * field. A freshly loaded object therefore compares as unchanged until a plain setter edits it.
 * The target specialist is kept in the base class through Target and TargetOriginal, and IsChanged
 * adds the base class's own comparison to the local one.
 */
using System.Data.Objects.SqlClient;
using System.Xml.XPath;
using GabinetCustomPrints;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Visits;
using GabinetDB;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintDirectionSpec : ReferralPrintBase
    {
        private int _directionSpecID;
        private string _examination;
        private string _examinationOriginal;
        private string _icd;
        private string _icdCode;
        private string _icdCodeOriginal;
        private string _icdOriginal;
        private string _reason;
        private string _reasonOriginal;
        private string _specTypeOriginal;
        private string _spectype;
        private string _toSpec;
        private string _toSpecOriginal;

        public string Icd
        {
            get { return _icd; }
            set { _icd = value; }
        }

        public string IcdCode
        {
            get { return _icdCode; }
            set { _icdCode = value; }
        }

        public string Examination
        {
            get { return _examination; }
            set { _examination = value; }
        }

        public string Spectype
        {
            get { return _spectype; }
            set { _spectype = value; }
        }

        /// <summary>
        /// ToSpec has no field of its own here; reads and writes go to the base class's Target
        /// property.
        /// </summary>
        public string ToSpec
        {
            get { return Target; }
            set { Target = value; }
        }

        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        public int DirectionSpecID
        {
            get { return _directionSpecID; }
            set { _directionSpecID = value; }
        }

        /// <summary>
        /// Objects with DirectionSpecID zero or below count as changed whatever their field values.
        /// Strings are compared by value, so a baseline of null and a current value of "" still
        /// count as a change.
        /// </summary>
        public bool isChanged
        {
            get
            {
                if (_directionSpecID <= 0)
                    return true;
                else return
                    base.IsChanged() || _icdCodeOriginal != _icdCode ||
                    _icdOriginal != _icd ||
                    _reasonOriginal != _reason
                    || _examinationOriginal != _examination
                    || _specTypeOriginal != _spectype;
            }
        }

        /// <summary>
        /// Setting a baseline also overwrites the working value, so baselines must be set before
        /// any edits or those edits are lost; the same holds for the other *Original setters below.
        /// </summary>
        public string IcdOriginal
        {
            get { return _icdOriginal; }
            set
            {
                _icdOriginal = ContextManager.DecryptString(value);
                _icd = _icdOriginal;
            }
        }

        public string IcdCodeOriginal
        {
            get { return _icdCodeOriginal; }
            set
            {
                _icdCodeOriginal = ContextManager.DecryptString(value);
                _icdCode = _icdCodeOriginal;
            }
        }

        public string ReasonOriginal
        {
            get { return _reasonOriginal; }
            set
            {
                _reasonOriginal = ContextManager.DecryptString(value);
                _reason = _reasonOriginal;
            }
        }

        public string ExaminationOriginal
        {
            get { return _examinationOriginal; }
            set
            {
                _examinationOriginal = ContextManager.DecryptString(value);
                _examination = _examinationOriginal;
            }
        }

        public string SpecTypeOriginal
        {
            get { return _specTypeOriginal; }
            set
            {
                _specTypeOriginal = ContextManager.DecryptString(value);
                _spectype = _specTypeOriginal;
            }
        }

        /// <summary>
        /// Unlike the other baseline setters, the value goes to TargetOriginal as given, without
        /// passing through ContextManager.DecryptString.
        /// </summary>
        public string ToSpecOriginal
        {
            get { return TargetOriginal; }
            set
            {
                TargetOriginal = value;
            }
        }

        /// <summary>
        /// Delegates to isChanged, whose base.IsChanged() call is bound to the base implementation,
        /// so this override does not recurse into itself.
        /// </summary>
        public override bool IsChanged()
        {
            return isChanged;
        }
    }
}
