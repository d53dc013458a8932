/*
 * Holds one patient's answers to an asthma questionnaire, and GetAsString turns them into Polish
 * summary text, one line per answered item. The properties are plain pass-throughs with no
 * validation, so the caller fills them in any order and then calls GetAsString, which only reads
 * the fields. Null or empty strings and lists, nullable flags without a value and non-positive
 * counts are skipped. The two lung-function values print a "not measured" line instead, so the
 * result is never empty.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace GabinetDAO.UIObjects.Calculators
{
    public class AstmaData: WDData
    {
        /// <summary>
        /// Printed one entry per line, verbatim, under a header line; a null or empty list prints
        /// nothing for this item.
        /// </summary>
        private List<string>    _s1meds;
        /// <summary>
        /// Printed as free text after the diagnosis sentence; no date parsing or format check
        /// happens.
        /// </summary>
        private string          _s1icdDate;
        /// <summary>
        /// Percentage value; zero or below counts as no measurement, so a real result of 0 cannot
        /// be reported.
        /// </summary>
        private double          _s2fev1Value;
        /// <summary>
        /// Same rule as the FEV1 field, rendered as the FEV1/FVC ratio.
        /// </summary>
        private double          _s2fev2Value;
        /// <summary>
        /// Every occurrence of "tak, " is removed before output, so "tak, codziennie" is printed as
        /// "codziennie".
        /// </summary>
        private string          _s3isSmoking;
        /// <summary>
        /// This value and the cigarette count print only when above zero, so 0 cannot be told apart
        /// from an unanswered question.
        /// </summary>
        private int             _s3smokingYears;
        private int             _s3smokingCigarettes;
        /// <summary>
        /// Three-state flag: true and false each print their own sentence, and null prints neither.
        /// </summary>
        private bool?           _s3smokingLesson;
        /// <summary>
        /// Must contain "- "; the output keeps the text from that marker on, marker included.
        /// </summary>
        private string          _s4day;
        /// <summary>
        /// When true, the frequency is printed too; when null, neither line appears.
        /// </summary>
        private bool?           _s5Night;
        /// <summary>
        /// Printed only when the night flag is true; a value set while the flag is false or null is
        /// ignored.
        /// </summary>
        private string          _s5Frequency;
        private bool?           _s5Inhalators;
        /// <summary>
        /// When true, _s6physFreq is printed as well; _s6physRange does not depend on this flag.
        /// </summary>
        private bool?           _s6phys;
        private string          _s6physRange;
        private string          _s6physFreq;
        private string          _s7extension;
        /// <summary>
        /// Printed one entry per line under its own header, independently of _s7extension.
        /// </summary>
        private List<string>    _s7extensionReq;
        private string          _s8Level;
        private string          _s9DayliLevel;
        private string          _s9Hapiness;
        private string          _s9Control;
        #region Properties
        /// <summary>
        /// Each property reads and writes its field directly. List properties store and return the
        /// caller's own list instance, so later changes made through that reference show up in
        /// GetAsString.
        /// </summary>
        public List<string> S1meds
        {
            get { return _s1meds; }
            set { _s1meds = value; }
        }

        public string S1icdDate
        {
            get { return _s1icdDate; }
            set { _s1icdDate = value; }
        }

        public double S2fev1Value
        {
            get { return _s2fev1Value; }
            set { _s2fev1Value = value; }
        }

        public double S2fev2Value
        {
            get { return _s2fev2Value; }
            set { _s2fev2Value = value; }
        }

        public string S3isSmoking
        {
            get { return _s3isSmoking; }
            set { _s3isSmoking = value; }
        }

        public int S3smokingYears
        {
            get { return _s3smokingYears; }
            set { _s3smokingYears = value; }
        }

        public int S3smokingCigarettes
        {
            get { return _s3smokingCigarettes; }
            set { _s3smokingCigarettes = value; }
        }

        public bool? S3smokingLesson
        {
            get { return _s3smokingLesson; }
            set { _s3smokingLesson = value; }
        }

        public string S4day
        {
            get { return _s4day; }
            set { _s4day = value; }
        }

        public bool? S5Night
        {
            get { return _s5Night; }
            set { _s5Night = value; }
        }

        public string S5Frequency
        {
            get { return _s5Frequency; }
            set { _s5Frequency = value; }
        }

        public bool? S5Inhalators
        {
            get { return _s5Inhalators; }
            set { _s5Inhalators = value; }
        }

        public bool? S6phys
        {
            get { return _s6phys; }
            set { _s6phys = value; }
        }

        public string S6physRange
        {
            get { return _s6physRange; }
            set { _s6physRange = value; }
        }

        public string S6physFreq
        {
            get { return _s6physFreq; }
            set { _s6physFreq = value; }
        }

        public string S7extension
        {
            get { return _s7extension; }
            set { _s7extension = value; }
        }

        public List<string> S7extensionReq
        {
            get { return _s7extensionReq; }
            set { _s7extensionReq = value; }
        }

        public string S8Level
        {
            get { return _s8Level; }
            set { _s8Level = value; }
        }

        public string S9DayliLevel
        {
            get { return _s9DayliLevel; }
            set { _s9DayliLevel = value; }
        }

        public string S9Hapiness
        {
            get { return _s9Hapiness; }
            set { _s9Hapiness = value; }
        }

        public string S9Control
        {
            get { return _s9Control; }
            set { _s9Control = value; }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Appends lines in fixed questionnaire order, each ended by Environment.NewLine through
        /// AppendLine, and returns their concatenation. The FEV1 and FEV1/FVC lines are written
        /// whether or not measured, so at least two lines always come back.
        /// </summary>
        public string GetAsString()
        {
            StringBuilder sb = new StringBuilder();

            // Wydałenianie przyjmowane leki:
            if (_s1meds != null && _s1meds.Count > 0)
            {
                sb.AppendLine(String.Format("Przez rozpoznaniem astmy pacjent stosował: "));
                foreach (string med in _s1meds)
                {
                    sb.AppendLine(med);
                }
            }
            if (!String.IsNullOrEmpty(_s1icdDate))
            {
                sb.AppendLine("Astmę u pacjenta rozpoznano " + _s1icdDate);
            }

            // String.Format uses the current culture, so 82.5 prints as "82.5%" under an English
            // culture and "82,5%" under Polish settings.
            if (_s2fev1Value > 0)
            {
                sb.AppendLine(String.Format("Aktualna wartość FEV1: {0}%", _s2fev1Value));
            }
            else
            {
                sb.AppendLine(String.Format("Nie wykonano pomiaru FEV1"));
            }
            if (_s2fev2Value > 0)
            {
                sb.AppendLine(String.Format("Aktualna wartość FEV1/FVC: {0}%", _s2fev2Value));
            }
            else
            {
                sb.AppendLine(String.Format("Nie wykonano pomiaru FEV1/FVC"));
            }

            if (!String.IsNullOrEmpty(_s3isSmoking))
            {
                sb.AppendLine(String.Format("Palenie tytoniu przez pacjenta: {0}", _s3isSmoking.Replace("tak, ", "")));
            }
            // Years and cigarette count are reported on their own even when the smoking answer is
            // empty.
            if (_s3smokingYears > 0)
            {
                sb.AppendLine(String.Format("Pacjent pali tytoń od {0} lat", _s3smokingYears));
            }
            if (_s3smokingCigarettes > 0)
            {
                sb.AppendLine(String.Format("Pacjent wypala dziennie {0} sztuk papierosów", _s3smokingCigarettes));
            }
            // HasValue is checked first because reading Value of an empty nullable throws
            // InvalidOperationException.
            if (_s3smokingLesson.HasValue && _s3smokingLesson.Value == true)
            {
                sb.AppendLine(string.Format("Pacjent został pouczony o szkodliwości palenia tytoniu"));
            }
            else if (_s3smokingLesson.HasValue && _s3smokingLesson.Value == false)
            {
                sb.AppendLine(string.Format("Pacjent nie został pouczony o szkodliwości palenia tytoniu"));
            }

            // jak czesto w ciagu dnia?
            if (!String.IsNullOrEmpty(_s4day))
            {
                // For "3 - codziennie", IndexOf returns 2 and the line ends with "- codziennie".
                // Without the marker, IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                sb.AppendLine(String.Format("Częstość występowania u chorego objawów w ciągu dnia: {0}", _s4day.Substring(_s4day.IndexOf("- "))));
            }

            if (_s5Night.HasValue && _s5Night.Value == true)
            {
                sb.AppendLine(String.Format("Występowanie objawów w nocy lub nad ranem: tak"));
                if (!String.IsNullOrEmpty(_s5Frequency))
                {
                    sb.AppendLine(String.Format("Częstość występowania u chorego objawów w ciągu nocy lub nad ranem: {0}", _s5Frequency));
                }
            }
            else if (_s5Night.HasValue && _s5Night.Value == false)
            {
                sb.AppendLine(String.Format("Występowanie objawów w nocy lub nad ranem: nie"));
            }

            // inhalatory?
            if (_s5Inhalators.HasValue && _s5Inhalators.Value == true)
            {
                sb.AppendLine(string.Format("Pacjent potrafi stosować inhalatory"));
            }
            if (_s5Inhalators.HasValue && _s5Inhalators.Value == false)
            {
                sb.AppendLine(string.Format("Pacjent nie potrafi stosować inhalatorów"));
            }

            if (_s6phys.HasValue && _s6phys.Value == true)
            {
                sb.AppendLine(String.Format("Występowanie objawów po wysiłku fizycznym: tak"));
                if (!String.IsNullOrEmpty(_s6physFreq))
                {
                    sb.AppendLine(String.Format("Częstość występowania u chorego objawów po wysiłku fizycznym: {0}", _s6physFreq));
                }
            }
            else if (_s6phys.HasValue && _s6phys.Value == false)
            {
                sb.AppendLine(String.Format("Występowanie objawów po wysiłku fizycznym: nie"));
            }

            // Printed whenever set, whether or not exercise symptoms were reported.
            if (!String.IsNullOrEmpty(_s6physRange))
            {
                sb.AppendLine(String.Format("Częstośc przyjmowania leków rozszerzających oskrzela: {0}", _s6physRange));
            }

            if (!String.IsNullOrEmpty(_s7extension))
            {
                sb.AppendLine(String.Format("Zaostrzenia objawów od ostatniej wizyty: {0}", _s7extension));
            }
            if (_s7extensionReq != null && _s7extensionReq.Count > 0)
            {
                sb.AppendLine(String.Format("W wyniku zaostrzeń wystąpiła potrzeba: "));
                foreach (string med in _s7extensionReq)
                {
                    sb.AppendLine(med);
                }
            }

            // The four remaining answers are free text printed as given, each only when non-empty.
            if (!String.IsNullOrEmpty(_s8Level))
            {
                sb.AppendLine(String.Format("Stopień ciężkości astmy: {0}", _s8Level));
            }

            if (!String.IsNullOrEmpty(_s9DayliLevel))
            {
                sb.AppendLine(String.Format("Stopień uciążliwości choroby w życiu codziennym: {0}", _s9DayliLevel));
            }

            if (!String.IsNullOrEmpty(_s9Hapiness))
            {
                sb.AppendLine(String.Format("Stopień zadowolenia z kontroli choroby: {0}", _s9Hapiness));
            }

            if (!String.IsNullOrEmpty(_s9Control))
            {
                sb.AppendLine(String.Format("Poziom kontroli choroby u chorego: {0}", _s9Control));
            }
            return sb.ToString();
        }
        #endregion
    }
}
