/*
 * Holds the editable fields of a printed visit form, each paired with an "Original" snapshot, and
 * builds a fixed-layout barcode string from those fields plus patient, doctor and payer data
 * inherited from PrintBase. Setting an Original property also copies the value into its working
 * field, so after loading both sides compare equal, and only later assignments to the plain
 * property make them differ. IsChanged compares every pair to detect unsaved edits, and treats a
 * record whose SanatId is below 1 as changed outright. DataToBarCode returns an explicitly
 * assigned string or, when none is set, builds one by appending seven fixed-width sections in a
 * set order.
 */
using System;
using System.Linq;
using System.Text;
using CommonModule;
using GabinetCustomPrints;

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// Extends PrintBase, which supplies the patient, address, doctor, payer and date properties
    /// that the barcode section builders below read.
    /// </summary>
    public class PrintSanat : PrintBase
    {
        /// <summary>
        /// Replaces the base change check with the field-by-field comparison in isChanged.
        /// </summary>
        public override bool IsChanged()
        {
            return isChanged();
        }

        /// <summary>
        /// These two snapshots are plain bools while their public properties are bool?, so a null
        /// assigned through IsRehabOriginal or CanUseNaturalOriginal is stored as false.
        /// </summary>
        private bool _isRehabOriginal;
        private int _sanatId;
        private bool _canUseNatural;
        private bool _canUseNaturalOriginal;

        /// <summary>
        /// Record key. Any value below 1, such as the default 0, makes isChanged return true
        /// whatever the field values are.
        /// </summary>
        public int SanatId
        {
            get { return _sanatId; }
            set { _sanatId = value; }
        }
        private string _tutorName;
        private string _tutorOriginal;
        private string _tutorPesel;
        private string _tutorPeselOriginal;
        private string _patientSchool;
        private string _patientSchoolOriginal;
        private string _exam;
        private string _examOriginal;
        private string _inoculation;
        private string _inoculationOriginal;
        private string _resortHistory;
        private string _resortHistoryOriginal;
        private string _patientWeight;
        private string _patientWeightOriginal;
        private string _patientHeight;
        private string _patientHeightOriginal;
        private string _patientRR1;
        private string _patientRR1Original;
        private bool _isRehab;
        private string _patientRR2;
        private string _patientRR2Original;
        private string _skin;
        private string _skinOriginal;
        private string _breath;
        private string _breathOriginal;
        private string _breathNyha;
        private string _breathNyhaOriginal;
        private string _digestive;
        private string _digestiveOriginal;
        private string _urinary;
        private string _urinaryOriginal;
        private string _motion;
        private string _motionOriginal;
        private bool _selfAbility;
        private bool _selfAbilityOriginal;
        private bool _selfMove;
        private bool _selfMoveOriginal;
        private string _moveSupport;
        private string _moveSupportOriginal;
        private string _nervous;
        private string _nervousOriginal;
        private string _icdMain;
        private string _icdMainOriginal;
        private string _icdCodeMain;
        private string _icdCodeMainOriginal;
        private string _icdOther1;
        private string _icdOther1Original;
        private string _icdCodeOther1;
        private string _icdCodeOther1Original;
        private string _icdOther2;
        private string _icdOther2Original;
        private string _icdCodeOther2;
        private string _icdCodeOther2Original;
        private string _reason;
        private string _reasonOriginal;
        private string _patientOb;
        private string _patientObOriginal;
        private string _patientMorf;
        private string _patientMorfOriginal;
        private string _patientUrinExam;
        private string _patientUrinExamOriginal;
        private string _patientRtgChest;
        private string _patientRtgChestOriginal;
        private string _patientEkg;
        private string _patientEkgOriginal;
        private string _patientPulse;
        private string _patientPulseOriginal;

        public string PatientPulse
        {
            get { return _patientPulse; }
            set { _patientPulse = value; }
        }

        /// <summary>
        /// Like every ...Original setter in this class, this also overwrites the working value.
        /// Load the Original first and edit the working property afterwards, or the edit is
        /// replaced and no change is detected.
        /// </summary>
        public string PatientPulseOriginal
        {
            get { return _patientPulseOriginal; }
            set { _patientPulseOriginal = value; _patientPulse = value; }
        }
        private string _patientOther;
        private string _patientOtherOriginal;
        private string _sanatType;
        private string _sanatTypeOriginal;
        private string _treatType;
        private string _treatTypeOriginal;
        /// <summary>
        /// Holds an explicitly assigned barcode string. While it is null or empty, each read of
        /// DataToBarCode generates a string from the current fields.
        /// </summary>
        private string _dataToBarCode;

        /// <summary>
        /// The tutor name exists in three forms, TutorName, TutorFirstName and TutorSurname, each
        /// with its own snapshot and each compared separately in isChanged.
        /// </summary>
        private string _tutorSurname;
        private string _tutorNameOriginal;
        private string _tutorSurnameOriginal;
        private string _tutorFirstName;
        private string _tutorFirstNameOriginal;

        public string TutorName
        {
            get { return _tutorName; }
            set { _tutorName = value; }
        }

        public string TutorSurname
        {
            get { return _tutorSurname; }
            set { _tutorSurname = value; }
        }

        /// <summary>
        /// Built from TutorFirstName and TutorSurname, not from TutorName. When both are null the
        /// result is a single space.
        /// </summary>
        public string TutorNameSurname
        {
            get { return TutorFirstName + " " + TutorSurname; }
        }

        public string TutorNameOriginal
        {
            get { return _tutorNameOriginal; }
            set { _tutorNameOriginal = value; _tutorName = value; }
        }

        public string TutorFirstName
        {
            get { return _tutorFirstName; }
            set { _tutorFirstName = value; }
        }

        public string TutorFirstNameOriginal
        {
            get { return _tutorFirstNameOriginal; }
            set { _tutorFirstNameOriginal = value; _tutorFirstName = value; }
        }


        public string TutorSurnameOriginal
        {
            get { return _tutorSurnameOriginal; }
            set { _tutorSurnameOriginal = value; _tutorSurname = value; }
        }

        public string TutorPesel
        {
            get { return _tutorPesel; }
            set { _tutorPesel = value; }
        }

        public string TutorPeselOriginal
        {
            get { return _tutorPeselOriginal; }
            set { _tutorPeselOriginal = value; _tutorPesel = value; }
        }

        public string PatientSchool
        {
            get { return _patientSchool; }
            set { _patientSchool = value; }
        }

        public string PatientSchoolOriginal
        {
            get { return _patientSchoolOriginal; }
            set { _patientSchoolOriginal = value; _patientSchool = value; }
        }

        public string Exam
        {
            get { return _exam; }
            set { _exam = value; }
        }

        public string ExamOriginal
        {
            get { return _examOriginal; }
            set { _examOriginal = value; _exam = value; }
        }

        public string Inoculation
        {
            get { return _inoculation; }
            set { _inoculation = value; }
        }

        public string InoculationOriginal
        {
            get { return _inoculationOriginal; }
            set { _inoculationOriginal = value; _inoculation = value; }
        }

        public string ResortHistory
        {
            get { return _resortHistory; }
            set { _resortHistory = value; }
        }

        public string ResortHistoryOriginal
        {
            get { return _resortHistoryOriginal; }
            set { _resortHistoryOriginal = value; _resortHistory = value; }
        }

        public string PatientWeight
        {
            get { return _patientWeight; }
            set { _patientWeight = value; }
        }

        public string PatientWeightOriginal
        {
            get { return _patientWeightOriginal; }
            set { _patientWeightOriginal = value; _patientWeight = value; }
        }

        public string PatientHeight
        {
            get { return _patientHeight; }
            set { _patientHeight = value; }
        }

        public string PatientHeightOriginal
        {
            get { return _patientHeightOriginal; }
            set { _patientHeightOriginal = value; _patientHeight = value; }
        }

        public string PatientRr1
        {
            get { return _patientRR1; }
            set { _patientRR1 = value; }
        }

        /// <summary>
        /// Joins the PrintBase address parts as "street house/flat". For example, street S, house 5
        /// and flat 12 give "S 5/12". A null or empty flat still leaves the slash, giving "S 5/",
        /// because string.Format writes null arguments as empty text.
        /// </summary>
        public string PatientStreetHouseFlatNumberText
        {
            get { return (string.Format("{0} {1}/{2}", base.PatientStreet, base.PatientHouseNumber, base.PatientFlatNumber)); }
        }

        /// <summary>
        /// Same "street house/flat" layout, built from the ...Forw address properties of PrintBase.
        /// </summary>
        public string PatientStreetHouseFlatNumberForwText
        {
            get { return (string.Format("{0} {1}/{2}", base.PatientStreetForw, base.PatientHouseForw, base.PatientFlatForw)); }
        }

        public string PatientRr1Original
        {
            get { return _patientRR1Original; }
            set { _patientRR1Original = value; _patientRR1 = value; }
        }

        public string PatientRr2
        {
            get { return _patientRR2; }
            set { _patientRR2 = value; }
        }

        public string PatientRr2Original
        {
            get { return _patientRR2Original; }
            set { _patientRR2Original = value; _patientRR2 = value; }
        }

        public string Skin
        {
            get { return _skin; }
            set { _skin = value; }
        }

        public string SkinOriginal
        {
            get { return _skinOriginal; }
            set { _skinOriginal = value; _skin = value; }
        }

        public string Breath
        {
            get { return _breath; }
            set { _breath = value; }
        }

        public string BreathOriginal
        {
            get { return _breathOriginal; }
            set { _breathOriginal = value; _breath = value; }
        }

        public string BreathNyha
        {
            get { return _breathNyha; }
            set { _breathNyha = value; }
        }

        public string BreathNyhaOriginal
        {
            get { return _breathNyhaOriginal; }
            set { _breathNyhaOriginal = value; _breathNyha = value; }
        }

        public string Digestive
        {
            get { return _digestive; }
            set { _digestive = value; }
        }

        public string DigestiveOriginal
        {
            get { return _digestiveOriginal; }
            set { _digestiveOriginal = value; _digestive = value; }
        }

        public string Urinary
        {
            get { return _urinary; }
            set { _urinary = value; }
        }

        public string UrinaryOriginal
        {
            get { return _urinaryOriginal; }
            set { _urinaryOriginal = value; _urinary = value; }
        }

        public string Motion
        {
            get { return _motion; }
            set { _motion = value; }
        }

        public string MotionOriginal
        {
            get { return _motionOriginal; }
            set { _motionOriginal = value; _motion = value; }
        }

        public bool SelfAbility
        {
            get { return _selfAbility; }
            set { _selfAbility = value; }
        }

        /// <summary>
        /// The bool snapshots set here and in SelfMoveOriginal take non-nullable values, so they
        /// need no null mapping, unlike IsRehabOriginal.
        /// </summary>
        public bool SelfAbilityOriginal
        {
            get { return _selfAbilityOriginal; }
            set { _selfAbilityOriginal = value; _selfAbility = value; }
        }

        public bool SelfMove
        {
            get { return _selfMove; }
            set { _selfMove = value; }
        }

        public bool SelfMoveOriginal
        {
            get { return _selfMoveOriginal; }
            set { _selfMoveOriginal = value; _selfMove = value; }
        }

        public string MoveSupport
        {
            get { return _moveSupport; }
            set { _moveSupport = value; }
        }

        public string MoveSupportOriginal
        {
            get { return _moveSupportOriginal; }
            set { _moveSupportOriginal = value; _moveSupport = value; }
        }

        public string Nervous
        {
            get { return _nervous; }
            set { _nervous = value; }
        }

        public string NervousOriginal
        {
            get { return _nervousOriginal; }
            set { _nervousOriginal = value; _nervous = value; }
        }

        public string IcdMain
        {
            get { return _icdMain; }
            set { _icdMain = value; }
        }

        public string IcdMainOriginal
        {
            get { return _icdMainOriginal; }
            set { _icdMainOriginal = value; _icdMain = value; }
        }

        public string IcdCodeMain
        {
            get { return _icdCodeMain; }
            set { _icdCodeMain = value; }
        }

        public string IcdCodeMainOriginal
        {
            get { return _icdCodeMainOriginal; }
            set { _icdCodeMainOriginal = value; _icdCodeMain = value; }
        }

        public string IcdOther1
        {
            get { return _icdOther1; }
            set { _icdOther1 = value; }
        }

        public string IcdOther1Original
        {
            get { return _icdOther1Original; }
            set { _icdOther1Original = value; _icdOther1 = value; }
        }

        public string IcdCodeOther1
        {
            get { return _icdCodeOther1; }
            set { _icdCodeOther1 = value; }
        }

        public string IcdCodeOther1Original
        {
            get { return _icdCodeOther1Original; }
            set { _icdCodeOther1Original = value; _icdCodeOther1 = value; }
        }

        public string IcdOther2
        {
            get { return _icdOther2; }
            set { _icdOther2 = value; }
        }

        public string IcdOther2Original
        {
            get { return _icdOther2Original; }
            set { _icdOther2Original = value; _icdOther2 = value; }
        }

        public string IcdCodeOther2
        {
            get { return _icdCodeOther2; }
            set { _icdCodeOther2 = value; }
        }

        public string IcdCodeOther2Original
        {
            get { return _icdCodeOther2Original; }
            set { _icdCodeOther2Original = value; _icdCodeOther2 = value; }
        }

        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        public string ReasonOriginal
        {
            get { return _reasonOriginal; }
            set { _reasonOriginal = value; _reason = value; }
        }

        public string PatientOb
        {
            get { return _patientOb; }
            set { _patientOb = value; }
        }

        public string PatientObOriginal
        {
            get { return _patientObOriginal; }
            set { _patientObOriginal = value; _patientOb = value; }
        }

        public string PatientMorf
        {
            get { return _patientMorf; }
            set { _patientMorf = value; }
        }

        public string PatientMorfOriginal
        {
            get { return _patientMorfOriginal; }
            set { _patientMorfOriginal = value; _patientMorf = value; }
        }

        public string PatientUrinExam
        {
            get { return _patientUrinExam; }
            set { _patientUrinExam = value; }
        }

        public string PatientUrinExamOriginal
        {
            get { return _patientUrinExamOriginal; }
            set { _patientUrinExamOriginal = value; _patientUrinExam = value; }
        }

        public string PatientRtgChest
        {
            get { return _patientRtgChest; }
            set { _patientRtgChest = value; }
        }

        public string PatientRtgChestOriginal
        {
            get { return _patientRtgChestOriginal; }
            set { _patientRtgChestOriginal = value; _patientRtgChest = value; }
        }

        public string PatientEkg
        {
            get { return _patientEkg; }
            set { _patientEkg = value; }
        }

        public string PatientEkgOriginal
        {
            get { return _patientEkgOriginal; }
            set { _patientEkgOriginal = value; _patientEkg = value; }
        }

        public string PatientOther
        {
            get { return _patientOther; }
            set { _patientOther = value; }
        }

        public string PatientOtherOriginal
        {
            get { return _patientOtherOriginal; }
            set { _patientOtherOriginal = value; _patientOther = value; }
        }

        public string SanatType
        {
            get { return _sanatType; }
            set { _sanatType = value; }
        }

        public string SanatTypeOriginal
        {
            get { return _sanatTypeOriginal; }
            set { _sanatTypeOriginal = value; _sanatType = value; }
        }

        public string TreatType
        {
            get { return _treatType; }
            set { _treatType = value; }
        }

        public string TreatTypeOriginal
        {
            get { return _treatTypeOriginal; }
            set { _treatTypeOriginal = value; _treatType = value; }
        }

        public bool IsRehab
        {
            get { return _isRehab; }
            set { _isRehab = value; }
        }

        /// <summary>
        /// Typed bool? so a nullable source value can be assigned directly. Null is mapped to false
        /// in both the snapshot and the working field, so the getter never actually returns null.
        /// </summary>
        public bool? IsRehabOriginal
        {
            get { return (_isRehabOriginal); }
            set
            {
                if (value != null)
                {
                    _isRehabOriginal = (bool)value;
                    _isRehab = (bool) value;
                }
                else
                {
                    _isRehabOriginal = false;
                    _isRehab = false;
                }
            }
        }

        public bool CanUseNatural
        {
            get { return _canUseNatural; }
            set { _canUseNatural = value; }
        }

        /// <summary>
        /// Same null handling as IsRehabOriginal: null becomes false in both fields, so
        /// CanUseNatural and its snapshot still compare equal after loading a null.
        /// </summary>
        public bool? CanUseNaturalOriginal
        {
            get { return (_canUseNaturalOriginal); }
            set
            {
                if (value != null)
                {
                    _canUseNaturalOriginal = (bool) value;
                    _canUseNatural = (bool) value;
                }
                else
                {
                    _canUseNaturalOriginal = false;
                    _canUseNatural = false;
                }
            }
        }
        /// <summary>
        /// A non-empty assigned value always wins. Otherwise the string is rebuilt on every read
        /// and not cached, so edits made between reads show up in the next one. Assigning null or
        /// an empty string switches back to generated mode.
        /// </summary>
        public string DataToBarCode
        {
            get
            {
                return string.IsNullOrEmpty(_dataToBarCode)?generateDataToBarCode():_dataToBarCode;
            }

            set { _dataToBarCode = value; }
        }
        /// <summary>
        /// The id check comes first and short-circuits, so a record not yet stored always counts as
        /// changed, even if no field was touched.
        /// </summary>
        private bool isChanged()
        {
            if (SanatId < 1)
                return true;

            // Strings use C# value equality, so null and an empty string count as different.
            // IsRehab and CanUseNatural are compared with their bool? snapshots through lifted
            // equality, and because those snapshots are never null, this acts like a plain bool
            // comparison. OncologicalTreatment is nullable on both sides. Its snapshot setter
            // turns null into false but the working setter keeps null, so setting the working
            // value to null after loading counts as a change.
            return (TutorName != TutorNameOriginal ||
                   TutorFirstName != TutorFirstNameOriginal ||
                   TutorSurname != TutorSurnameOriginal ||
                     TutorPesel != TutorPeselOriginal ||
                     PatientSchool != PatientSchoolOriginal ||
                     Exam != ExamOriginal ||
                     Inoculation != InoculationOriginal ||
                     ResortHistory != ResortHistoryOriginal ||
                     PatientWeight != PatientWeightOriginal ||
                     PatientHeight != PatientHeightOriginal ||
                     PatientRr1 != PatientRr1Original ||
                     PatientRr2 != PatientRr2Original ||
                     Skin != SkinOriginal ||
                     Breath != BreathOriginal ||
                     BreathNyha != BreathNyhaOriginal ||
                     Digestive != DigestiveOriginal ||
                     Urinary != UrinaryOriginal ||
                     Motion != MotionOriginal ||
                     SelfAbility != SelfAbilityOriginal ||
                     SelfMove != SelfMoveOriginal ||
                     MoveSupport != MoveSupportOriginal ||
                     Nervous != NervousOriginal ||
                     IcdMain != IcdMainOriginal ||
                     IcdCodeMain != IcdCodeMainOriginal ||
                     IcdOther1 != IcdOther1Original ||
                     IcdCodeOther1 != IcdCodeOther1Original ||
                     IcdOther2 != IcdOther2Original ||
                     IcdCodeOther2 != IcdCodeOther2Original ||
                     Reason != ReasonOriginal ||
                     PatientOb != PatientObOriginal ||
                     PatientMorf != PatientMorfOriginal ||
                     PatientUrinExam != PatientUrinExamOriginal ||
                     PatientRtgChest != PatientRtgChestOriginal ||
                     PatientEkg != PatientEkgOriginal ||
                     PatientOther != PatientOtherOriginal ||
                     SanatType != SanatTypeOriginal ||
                     TreatType != TreatTypeOriginal ||
                     PatientPulse != PatientPulseOriginal ||
                     IsRehab != IsRehabOriginal ||
                     CanUseNatural != CanUseNaturalOriginal ||
                     OncologicalTreatment != OncologicalTreatmentOriginal);
        }

        /// <summary>
        /// Fields are appended with no separators, so the section order and each requested width
        /// fix the position of every value in the output. The widths passed to
        /// GetFixedLengthString, plus the constant header and the two eight-character dates, sum to
        /// 14 + 12 + 80 + 109 + 60 + 24 + 100 = 399 characters.
        /// </summary>
        private string generateDataToBarCode()
        {
            var builder = new StringBuilder();
            AppendCodeParameters(builder);
            AppendMedicalServiceData(builder);
            AppendPersonalData(builder);
            AppendContactData(builder);
            AppendGuardianData(builder);
            AppendDiseaseData(builder);
            AppendHealthCareProviderData(builder);

            return builder.ToString();
        }

        /// <summary>
        /// Writes a constant 14-character header (3 + 3 + 3 + 2 + 3) that is the same for every
        /// form. The method is static because it reads no instance data.
        /// </summary>
        private static void AppendCodeParameters(StringBuilder sb)
        {
            const string functionIndicator = "001";
            const string dataStructureVersion = "001";
            const string receiverIdentifier = "002";
            const string languageFlag = "02";
            const string reserved = "000";

            sb.AppendFormat("{0}{1}{2}{3}{4}", functionIndicator, dataStructureVersion, receiverIdentifier, languageFlag, reserved);
        }

        /// <summary>
        /// Payer code fitted to 4 characters, then the form Date as two-digit day, two-digit month
        /// and four-digit year, which the "ddMMyyyy" format always renders as 8 digits. For
        /// example, day 5 of month 3 starts "0503".
        /// </summary>
        private void AppendMedicalServiceData(StringBuilder sb)
        {
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(NfzPayerCode, 4)); // Nfz Identity
            sb.Append(Date.ToString("ddMMyyyy")); // Date
        }

        /// <summary>
        /// The PESEL is fitted to 11 characters without character conversion. Only the exact
        /// strings "M" and "K" are written as they are; anything else, including lowercase or null,
        /// becomes a one-wide empty field. A missing birth date becomes an eight-wide empty field
        /// so later positions do not shift. Surname and first name pass through
        /// ReplacePolishSignsToEncoding and are then fitted to 40 and 20 characters.
        /// </summary>
        private void AppendPersonalData(StringBuilder sb)
        {
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(PatientPesel, 11));
            sb.Append(PatientSex == "M" ? "M" : PatientSex == "K" ? "K" : BarCodesEncodingHelper.GetFixedLengthString(String.Empty, 1));
            sb.Append(PatientBirthDate != null ? PatientBirthDate.Value.ToString("ddMMyyyy") : BarCodesEncodingHelper.GetFixedLengthString(String.Empty, 8));
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(BarCodesEncodingHelper.ReplacePolishSignsToEncoding(PatientSurname), 40));
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(BarCodesEncodingHelper.ReplacePolishSignsToEncoding(PatientFirstName), 20));
        }

        private void AppendContactData(StringBuilder sb)
        {
            // Dashes are removed before the postal code is fitted to 5 characters, so "12-345"
            // becomes "12345". A null or empty code takes the other branch, so Replace is never
            // called on null.
            sb.Append(string.IsNullOrEmpty(PatientTranscode) ? BarCodesEncodingHelper.GetFixedLengthString(String.Empty, 5) : BarCodesEncodingHelper.GetFixedLengthString(PatientTranscode.Replace("-", ""), 5));
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(PatientTeryt, 10));
            // An empty ten-wide slot sits between the Teryt code and the street; no property of
            // this class fills it.
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(string.Empty, 10));
            // Street, house number, flat number and phone go through ReplacePolishSignsToEncoding
            // and are fitted to 30, 7, 7 and 40 characters, for 109 characters in this section
            // including the postal code and the two ten-wide slots.
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(BarCodesEncodingHelper.ReplacePolishSignsToEncoding(PatientStreet), 30));
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(BarCodesEncodingHelper.ReplacePolishSignsToEncoding(PatientHouseNumber), 7));
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(BarCodesEncodingHelper.ReplacePolishSignsToEncoding(PatientFlatNumber), 7));
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(BarCodesEncodingHelper.ReplacePolishSignsToEncoding(PatientPhone), 40));
        }

        /// <summary>
        /// The guardian section reads TutorSurname and TutorFirstName, not TutorName, at the same
        /// 40 and 20 widths as the patient's names.
        /// </summary>
        private void AppendGuardianData(StringBuilder sb)
        {
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(BarCodesEncodingHelper.ReplacePolishSignsToEncoding(TutorSurname), 40));
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(BarCodesEncodingHelper.ReplacePolishSignsToEncoding(TutorFirstName), 20));
        }

        /// <summary>
        /// Only the ICD code properties are written, each fitted to 8 characters. The descriptive
        /// IcdMain and IcdOther texts are not part of the barcode, and the codes are not passed
        /// through ReplacePolishSignsToEncoding.
        /// </summary>
        private void AppendDiseaseData(StringBuilder sb)
        {
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(IcdCodeMain, 8));
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(IcdCodeOther1, 8));
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(IcdCodeOther2, 8));
        }
        
        /// <summary>
        /// The institute code takes 40 characters and the doctor id 20. Only the doctor's surname
        /// and first name go through ReplacePolishSignsToEncoding, each fitted to 20.
        /// </summary>
        private void AppendHealthCareProviderData(StringBuilder sb)
        {
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(NfzIntituteCode, 40));
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(BarCodesEncodingHelper.ReplacePolishSignsToEncoding(DoctorSurname), 20));
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(BarCodesEncodingHelper.ReplacePolishSignsToEncoding(DoctorFirstName), 20));
            sb.Append(BarCodesEncodingHelper.GetFixedLengthString(DoctorId, 20));
        }
        private bool? _oncologicalTreatment;
        private bool? _oncologicalTreatmentOriginal;
        /// <summary>
        /// The working setter stores null unchanged, unlike the snapshot setter below, which
        /// replaces null with false.
        /// </summary>
        public bool? OncologicalTreatment
        {
          get { return _oncologicalTreatment; }
          set { _oncologicalTreatment = value; }
        }
        /// <summary>
        /// Null becomes false in both the snapshot and the working value, matching IsRehabOriginal.
        /// Here, though, the getter still exposes bool?, holding false rather than null.
        /// </summary>
        public bool? OncologicalTreatmentOriginal
        {
          get { return _oncologicalTreatmentOriginal; }
          set
          {
            if (value != null)
            {
              _oncologicalTreatmentOriginal = value;
              _oncologicalTreatment = value;
            }
            else
            {
              _oncologicalTreatmentOriginal = new bool?(false);
              _oncologicalTreatment = new bool?(false);
            }
          }
        }

        /// <summary>
        /// Starts at 1. It is not part of the isChanged comparison or the barcode string.
        /// </summary>
        private int _printVersion = 1;
        public int PrintVersion
        {
            get { return _printVersion;  }
            set { _printVersion = value; }
        }
    }
}
