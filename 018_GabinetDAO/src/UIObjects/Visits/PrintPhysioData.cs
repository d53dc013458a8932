/*
 * Carries print data made of aim-of-procedure, diagnosis and ICD-10 text plus an array of
 * SingleProcedure entries, each with its own change tracking. String values are loaded through the
 * Original setters, which decrypt with ContextManager.DecryptString and copy into the editable
 * field, so the current value and the baseline start equal. IsChanged combines the three field
 * comparisons with the procedure check, which scans the array and stops at the first edited entry.
 */
using GabinetCustomPrints;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintPhysioData : PrintBase
    {
        private string _aimOfProcedure;
        private string _aimOfProcedureOriginal;
        private string _diagnosis;
        private string _diagnosisOriginal;
        private string _icd10;
        private string _icd10Original;
        private int _printId;
        /// <summary>
        /// Procedures are structs, so their edits live in the array slots. Writing
        /// Procedures[i].Kind changes the stored element, while edits made to a copied element are
        /// lost.
        /// </summary>
        private SingleProcedure[] _procedures;

        public string AimOfProcedure
        {
            get { return _aimOfProcedure; }
            set { _aimOfProcedure = value; }
        }

        public string AimOfProcedureOriginal
        {
            get { return _aimOfProcedureOriginal; }
            set
            {
                _aimOfProcedureOriginal = ContextManager.DecryptString(value);
                _aimOfProcedure = _aimOfProcedureOriginal;
            }
        }

        public string Diagnosis
        {
            get { return _diagnosis; }
            set { _diagnosis = value; }
        }

        public string DiagnosisOriginal
        {
            get { return _diagnosisOriginal; }
            set
            {
                _diagnosisOriginal = ContextManager.DecryptString(value);
                _diagnosis = _diagnosisOriginal;
            }
        }

        public string Icd10
        {
            get { return _icd10; }
            set { _icd10 = value; }
        }

        public string Icd10Original
        {
            get { return _icd10Original; }
            set
            {
                _icd10Original = ContextManager.DecryptString(value);
                _icd10 = _icd10Original;
            }
        }

        public int PrintId
        {
            get { return _printId; }
            set { _printId = value; }
        }

        public SingleProcedure[] Procedures
        {
            get { return _procedures; }
            set { _procedures = value; }
        }

        /// <summary>
        /// PrintId is not compared, so changing it alone does not count as an edit.
        /// </summary>
        public override bool IsChanged()
        {
            return (_aimOfProcedure != _aimOfProcedureOriginal || _diagnosis != _diagnosisOriginal ||
                    _icd10 != _icd10Original || _procedureIsChanged);
        }

        /// <summary>
        /// Returns true when the array is null, so an object whose Procedures were never set
        /// reports a change even with no edits. An empty array returns false.
        /// </summary>
        private bool _procedureIsChanged
        {
            get
            {
                if (_procedures != null)
                {
                    // The loop reads each element as a copy, which is enough because IsChanged
                    // only reads fields. Example: with two entries where only the second has an
                    // edited Kind, the first check returns false and the second returns true.
                    foreach (var p in _procedures)
                    {
                        if (p.IsChanged)
                            return true;
                    }
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// A default SingleProcedure has all its fields null, so its IsChanged stays false until a
        /// field is set to something else.
        /// </summary>
        public struct SingleProcedure
        {
            private string _body;
            private string _bodyOriginal;
            private string _kind;
            private string _kindOriginal;
            private string _numberOfRepeatsOriginal;
            private string _numberOrRepeats;
            private string _params;
            private string _paramsOriginal;

            public string Body
            {
                get { return _body; }
                set { _body = value; }
            }

            public string BodyOriginal
            {
                get { return _bodyOriginal; }
                set
                {
                    _bodyOriginal = ContextManager.DecryptString(value);
                    _body = _bodyOriginal;
                }
            }

            /// <summary>
            /// Compares the four pairs. The repeat count is a string, so "3" and "03" differ.
            /// </summary>
            public bool IsChanged
            {
                get
                {
                    return (_numberOfRepeatsOriginal != _numberOrRepeats || _body != _bodyOriginal ||
                            _kind != _kindOriginal || _params != _paramsOriginal);
                }
            }

            public string Kind
            {
                get { return _kind; }
                set { _kind = value; }
            }

            public string KindOriginal
            {
                get { return _kindOriginal; }
                set
                {
                    _kindOriginal = ContextManager.DecryptString(value);
                    _kind = _kindOriginal;
                }
            }

            public string NumberOfRepeatsOriginal
            {
                get { return _numberOfRepeatsOriginal; }
                set
                {
                    // Copies into _numberOrRepeats, the field behind NumberOrRepeats, which is the
                    // editable partner of this baseline.
                    _numberOfRepeatsOriginal = ContextManager.DecryptString(value);
                    _numberOrRepeats = _numberOfRepeatsOriginal;
                }
            }

            public string NumberOrRepeats
            {
                get { return _numberOrRepeats; }
                set { _numberOrRepeats = value; }
            }

            public string Parameters
            {
                get { return _params; }
                set { _params = value; }
            }

            /// <summary>
            /// ParamsOriginal is the baseline for the Parameters property, and both refer to the
            /// _params pair.
            /// </summary>
            public string ParamsOriginal
            {
                get { return _paramsOriginal; }
                set
                {
                    _paramsOriginal = ContextManager.DecryptString(value);
                    _params = _paramsOriginal;
                }
            }

        }
    }
}
