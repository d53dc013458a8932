/*
 * Holds interview notes, state descriptions, a diagnosis, integer status codes and a final
 * conclusion for printing, with change tracking. Each field has an Original twin. String twins
 * pass their value through ContextManager.DecryptString, while the int and bool twins store it as
 * given, and every Original setter also copies into the editable field. Setting an Original
 * property resets both values, so it belongs to loading, while the plain setters carry edits.
 * IsChanged compares the 17 pairs on each call, and PrintId is the only value left out.
 */
using GabinetCustomPrints;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintPsychoData : PrintBase
    {
        /// <summary>
        /// Not change-tracked, because it has no Original twin.
        /// </summary>
        private int _printId;
        private string _patientBirthPlace;
        /// <summary>
        /// Baseline for _patientBirthPlace, set through PatientBirhtPlaceOriginal; IsChanged
        /// compares the two fields.
        /// </summary>
        private string _patientBirhtPlaceOriginal;
        private string _target;
        private bool _isLivingAlone;
        /// <summary>
        /// Status values are plain integers. This class gives them no meaning, checks no range, and
        /// leaves them at 0 until they are set.
        /// </summary>
        private int _maritialStatus;
        private int _workingStatus;
        private int _educationalStatus;
        private int _selfControlStatus;
        private string _wifeHusband;
        private string _careTaker;
        private string _courtCareTaker;
        private string _patientInterview;
        private string _familyInterview;
        private string _physicalState;
        private string _mentalState;
        private string _initialDiagnosis;
        /// <summary>
        /// _finalConclusion is also an integer code, while its reason, _finalConlusionReason, is
        /// text and is decrypted on load.
        /// </summary>
        private int _finalConclusion;
        private string _finalConlusionReason;
        
        /// <summary>
        /// The numeric and boolean baselines are set without decryption, so any value passed in is
        /// stored as is.
        /// </summary>
        private bool _isLivingAloneOriginal;
        private int _maritialStatusOriginal;
        private int _workingStatusOriginal;
        private int _educationalStatusOriginal;
        private int _selfControlStatusOriginal;
        private int _finalConclusionOriginal;
        /// <summary>
        /// The string baselines hold the decrypted text, so their getters return plain text.
        /// </summary>
        private string _wifeHusbandOriginal;
        private string _careTakerOriginal;
        private string _courtCareTakerOriginal;
        private string _patientInterviewOriginal;
        private string _familyInterviewOriginal;
        private string _physicalStateOriginal;
        private string _mentalStateOriginal;
        private string _initialDiagnosisOriginal;
        private string _targetOriginal;
        private string _finalConlusionReasonOriginal;
        public int PrintId
        {
            get { return _printId; }
            set { _printId = value; }
        }

        public string PatientBirthPlace
        {
            get { return _patientBirthPlace; }
            set { _patientBirthPlace = value; }
        }

        /// <summary>
        /// Load path for PatientBirthPlace: the decrypted value becomes both the baseline and the
        /// current value.
        /// </summary>
        public string PatientBirhtPlaceOriginal
        {
            get { return _patientBirhtPlaceOriginal; }
            set
            {
                _patientBirhtPlaceOriginal = ContextManager.DecryptString(value);
                _patientBirthPlace = _patientBirhtPlaceOriginal;
            }
        }

        /// <summary>
        /// Recomputed from the fields on each call, so there is no flag to clear after saving.
        /// Setting the Original properties again makes the saved values the new baseline.
        /// </summary>
        public override bool IsChanged()
        {
            // Ints and bools compare by value, and strings compare by value and case, with null
            // differing from an empty string. Example: after MaritialStatusOriginal is set to 2,
            // both fields are 2 and this pair adds nothing. Setting MaritialStatus to 3 makes the
            // result true, and setting it back to 2 makes it false if nothing else changed.
            return _careTaker != _careTakerOriginal || _courtCareTaker != _courtCareTakerOriginal ||
                _educationalStatus != _educationalStatusOriginal || _familyInterview != _familyInterviewOriginal ||
                _finalConclusion != _finalConclusionOriginal ||
                _finalConlusionReason != _finalConlusionReasonOriginal ||
                _initialDiagnosis != _initialDiagnosisOriginal || _isLivingAlone != _isLivingAloneOriginal ||
                _maritialStatus != _maritialStatusOriginal || _mentalState != _mentalStateOriginal ||
                _patientBirhtPlaceOriginal != _patientBirthPlace || _patientInterview != _patientInterviewOriginal ||
                _physicalState != _physicalStateOriginal || _selfControlStatus != _selfControlStatusOriginal ||
                _target != _targetOriginal || _wifeHusband != _wifeHusbandOriginal || _workingStatus != _workingStatusOriginal;
        }

        public string Target
        {
            get { return _target; }
            set { _target = value; }
        }

        public bool IsLivingAlone
        {
            get { return _isLivingAlone; }
            set { _isLivingAlone = value; }
        }

        /// <summary>
        /// Edits to MaritialStatus are compared with the integer baseline, and any int is accepted.
        /// </summary>
        public int MaritialStatus
        {
            get { return _maritialStatus; }
            set { _maritialStatus = value; }
        }

        public int WorkingStatus
        {
            get { return _workingStatus; }
            set { _workingStatus = value; }
        }

        /// <summary>
        /// The educational, self-control and working statuses behave like MaritialStatus: untyped
        /// ints, each tracked against its own baseline.
        /// </summary>
        public int EducationalStatus
        {
            get { return _educationalStatus; }
            set { _educationalStatus = value; }
        }

        public int SelfControlStatus
        {
            get { return _selfControlStatus; }
            set { _selfControlStatus = value; }
        }

        public string WifeHusband
        {
            get { return _wifeHusband; }
            set { _wifeHusband = value; }
        }

        public string CareTaker
        {
            get { return _careTaker; }
            set { _careTaker = value; }
        }

        public string CourtCareTaker
        {
            get { return _courtCareTaker; }
            set { _courtCareTaker = value; }
        }

        /// <summary>
        /// PatientInterview and FamilyInterview are separate texts with separate baselines.
        /// </summary>
        public string PatientInterview
        {
            get { return _patientInterview; }
            set { _patientInterview = value; }
        }

        public string FamilyInterview
        {
            get { return _familyInterview; }
            set { _familyInterview = value; }
        }

        public string PhysicalState
        {
            get { return _physicalState; }
            set { _physicalState = value; }
        }

        public string MentalState
        {
            get { return _mentalState; }
            set { _mentalState = value; }
        }

        public string InitialDiagnosis
        {
            get { return _initialDiagnosis; }
            set { _initialDiagnosis = value; }
        }

        /// <summary>
        /// FinalConclusion accepts any int. It is compared only with its own baseline, not with
        /// FinalConlusionReason.
        /// </summary>
        public int FinalConclusion
        {
            get { return _finalConclusion; }
            set { _finalConclusion = value; }
        }

        public string FinalConlusionReason
        {
            get { return _finalConlusionReason; }
            set { _finalConlusionReason = value; }
        }

        #region Original

        /// <summary>
        /// Boolean load path: stores the value, then copies it into _isLivingAlone so the pair
        /// starts equal.
        /// </summary>
        public bool IsLivingAloneOriginal
        {
            get { return _isLivingAloneOriginal; }
            set
            {
                _isLivingAloneOriginal = value;
                _isLivingAlone = _isLivingAloneOriginal;
            }
        }

        /// <summary>
        /// The integer load paths from here through FinalConclusionOriginal share one shape: store
        /// the value, then copy it, with no decryption or range check.
        /// </summary>
        public int MaritialStatusOriginal
        {
            get { return _maritialStatusOriginal; }
            set
            {
                _maritialStatusOriginal = value;
                _maritialStatus = _maritialStatusOriginal;
            }
        }

        public int WorkingStatusOriginal
        {
            get { return _workingStatusOriginal; }
            set
            {
                _workingStatusOriginal = value;
                _workingStatus = _workingStatusOriginal;
            }
        }

        public int EducationalStatusOriginal
        {
            get { return _educationalStatusOriginal; }
            set
            {
                _educationalStatusOriginal = value;
                _educationalStatus = _educationalStatusOriginal;
            }
        }

        public int SelfControlStatusOriginal
        {
            get { return _selfControlStatusOriginal; }
            set
            {
                _selfControlStatusOriginal = value;
                _selfControlStatus = _selfControlStatusOriginal;
            }
        }

        public int FinalConclusionOriginal
        {
            get { return _finalConclusionOriginal; }
            set
            {
                _finalConclusionOriginal = value;
                _finalConclusion = _finalConclusionOriginal;
            }
        }

        /// <summary>
        /// The string load paths from here on decrypt first, so the editable field receives the
        /// decrypted text. Setting one of them after an edit throws that edit away.
        /// </summary>
        public string WifeHusbandOriginal
        {
            get { return _wifeHusbandOriginal; }
            set
            {
                _wifeHusbandOriginal = ContextManager.DecryptString(value);
                _wifeHusband = _wifeHusbandOriginal;
            }
        }

        public string CareTakerOriginal
        {
            get { return _careTakerOriginal; }
            set
            {
                _careTakerOriginal = ContextManager.DecryptString(value);
                _careTaker = _careTakerOriginal;
            }
        }

        public string CourtCareTakerOriginal
        {
            get { return _courtCareTakerOriginal; }
            set
            {
                _courtCareTakerOriginal = ContextManager.DecryptString(value);
                _courtCareTaker = _courtCareTakerOriginal;
            }
        }

        /// <summary>
        /// The interview and state texts follow the same decrypt-and-copy step. Long text is
        /// compared in full, so a trailing space counts as a change.
        /// </summary>
        public string PatientInterviewOriginal
        {
            get { return _patientInterviewOriginal; }
            set
            {
                _patientInterviewOriginal = ContextManager.DecryptString(value);
                _patientInterview = _patientInterviewOriginal;
            }
        }

        public string FamilyInterviewOriginal
        {
            get { return _familyInterviewOriginal; }
            set
            {
                _familyInterviewOriginal = ContextManager.DecryptString(value);
                _familyInterview = _familyInterviewOriginal;
            }
        }

        public string PhysicalStateOriginal
        {
            get { return _physicalStateOriginal; }
            set
            {
                _physicalStateOriginal = ContextManager.DecryptString(value);
                _physicalState = _physicalStateOriginal;
            }
        }

        public string MentalStateOriginal
        {
            get { return _mentalStateOriginal; }
            set
            {
                _mentalStateOriginal = ContextManager.DecryptString(value);
                _mentalState = _mentalStateOriginal;
            }
        }

        public string InitialDiagnosisOriginal
        {
            get { return _initialDiagnosisOriginal; }
            set
            {
                _initialDiagnosisOriginal = ContextManager.DecryptString(value);
                _initialDiagnosis = _initialDiagnosisOriginal;
            }
        }

        /// <summary>
        /// Baseline for Target; IsChanged compares _target with it like every other pair.
        /// </summary>
        public string TargetOriginal
        {
            get { return _targetOriginal; }
            set
            {
                _targetOriginal = ContextManager.DecryptString(value);
                _target = _targetOriginal;
            }
        }

        /// <summary>
        /// Last decrypted pair. FinalConlusionReason starts equal to the decrypted baseline and is
        /// tracked independently of FinalConclusion.
        /// </summary>
        public string FinalConlusionReasonOriginal
        {
            get { return _finalConlusionReasonOriginal; }
            set
            {
                _finalConlusionReasonOriginal = ContextManager.DecryptString(value);
                _finalConlusionReason = _finalConlusionReasonOriginal;
            }
        }

        #endregion
    }
}
