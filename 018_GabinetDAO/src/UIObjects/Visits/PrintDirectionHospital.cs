/*
 * Holds one hospital direction as a pair of values per field: a server copy loaded through the
 * *Original properties and an editable copy that the view changes. Each *Original setter decrypts
 * its input with ContextManager.DecryptString and copies the result into the matching editable
 * field. Loading from the server must therefore come before any edits, or the edits are
 * overwritten. IsChanged reports whether the direction is new or whether any editable field
 * differs from its server copy.
 */
using System.Linq;
using System.Windows.Forms;

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// Model for printing Hospital Direction
    /// </summary>
    public class PrintDirectionHospital : GabinetCustomPrints.PrintBase
    {
        #region Fields
        /// <summary>
        /// Server copies, filled only by the *Original setters. The editable fields beside them
        /// start equal to these and move away from them as the user types.
        /// </summary>
        private string _targetOriginal;
        private int _directionID;
        private string _icd10CodeOriginal;
        private string _icdCode;
        private string _icdText;
        private string _icdTextOriginal;
        private string _target;
        private string _targetAddress;
        private string _targetAddressOriginal;
        private string _targetDepartment;
        private string _targetDepartmentOriginal;
        private string _term;
        private string _termOriginal;

        #endregion
        /// <summary>
        /// Original target form server
        /// </summary>
        public string TargetOriginal
        {
            get { return this._targetOriginal; }
            // The decrypted text, not the raw input, is stored and copied to _target. The getter
            // returns plain text, and later comparisons are between decrypted values.
            set { _targetOriginal = ContextManager.DecryptString(value);
            this._target = _targetOriginal;
            }
        }
        /// <summary>
        /// Original target addres from server
        /// </summary>
        public string TargetAddressOriginal
        {
            get { return this._targetAddressOriginal; }
            set { this._targetAddressOriginal = ContextManager.DecryptString(value);
                this._targetAddress = _targetAddressOriginal;
            }
        }
        /// <summary>
        /// Original department address from server
        /// </summary>
        public string TargetDepartmentOriginal
        {
            get { return this._targetDepartmentOriginal; }
            set { this._targetDepartmentOriginal = ContextManager.DecryptString(value);
                _targetDepartment = _targetDepartmentOriginal;
            }
        }
        /// <summary>
        /// Original icd description from server
        /// </summary>
        public string IcdTextOriginal
        {
            get { return this._icdTextOriginal; }
            set { this._icdTextOriginal = ContextManager.DecryptString(value);
            this._icdText = _icdTextOriginal;
            }
        }
        /// <summary>
        /// Original code icd from server
        /// </summary>
        public string Icd10CodeOriginal
        {
            get { return this._icd10CodeOriginal; }
            set { this._icd10CodeOriginal = ContextManager.DecryptString(value);
            this._icdCode = _icd10CodeOriginal;
            }
        }
        /// <summary>
        /// Original term from server
        /// </summary>
        public string TermOriginal
        {
            get { return this._termOriginal; }
            set { _termOriginal = ContextManager.DecryptString(value);
            this._term = _termOriginal;
            }
        }
        /// <summary>
        /// Target of surgery
        /// </summary>
        public string Target
        {
            // Editable copy. Assigning here leaves TargetOriginal untouched, which is what lets
            // isChanged detect the edit.
            get { return this._target; }
            set { this._target = value; }
        }
        /// <summary>
        /// Address of surgery
        /// </summary>
        public string TargetAddress
        {
            get { return this._targetAddress; }
            set { this._targetAddress = value; }
        }
        /// <summary>
        /// Department of surgery
        /// </summary>
        public string TargetDepartment
        {
            get { return this._targetDepartment; }
            set { this._targetDepartment = value; }
        }
        /// <summary>
        /// Description of icd
        /// </summary>
        public string IcdText
        {
            get { return this._icdText; }
            set { this._icdText = value; }
        }
        /// <summary>
        /// Icd code
        /// </summary>
        public string IcdCode
        {
            get { return this._icdCode; }
            set { this._icdCode = value; }
        }
        /// <summary>
        /// Term of surgery
        /// </summary>
        public string Term
        {
            get { return this._term; }
            set { this._term = value; }
        }
        
        /// <summary>
        /// Primary key
        /// </summary>
        public int DirectionID
        {
            get { return this._directionID; }
            set { this._directionID = value; }
        }
        /// <summary>
        /// check if direction has changed
        /// </summary>
        private bool isChanged
        {
            get
            {
                // A DirectionID of zero or below marks a direction not yet saved, so it counts as
                // changed whatever its fields hold.
                if (DirectionID <= 0)
                    return true;
                // String != compares by value, so an edit that restores the loaded text counts as
                // unchanged. Loading Target as "A" and setting it to "B" gives true; setting it
                // back to "A" gives false. A null server copy against an empty edited value counts
                // as a change.
                return (this._targetOriginal != this._target
                    || this._targetAddressOriginal != this._targetAddress
                    || this._targetDepartmentOriginal != this._targetDepartment
                    || this._icdTextOriginal != this._icdText
                    || this._icd10CodeOriginal != this._icdCode
                    || this._termOriginal != this._term);
            }
        }
        /// <summary>
        /// Overrides the PrintBase hook by returning the private isChanged result above.
        /// </summary>
        public override bool IsChanged()
        {
            return this.isChanged;
        }
    }
}
