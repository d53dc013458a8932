/*
 * Holds the answers of a questionnaire as plain fields and turns them into a multi-line Polish
 * text summary. Callers fill the properties and then call GetAsString, which goes through the
 * numbered field groups in order and appends one line per answer through a StringBuilder. Most
 * unset answers are skipped: null or empty strings and lists, null nullable booleans, and numbers
 * of zero or below add no line. The two spirometry values are the exception and print a "not
 * measured" line instead. The two plain booleans also always print, giving either a positive or a
 * negative sentence.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace GabinetDAO.UIObjects.Calculators
{
    /// <summary>
    /// Each field carries an S-number prefix that sets its group and the order in which GetAsString
    /// reports it.
    /// </summary>
    public class PochpData : WDData
    {
        /// <summary>
        /// Printed one entry per line under a heading; a null or empty list prints nothing, not
        /// even the heading.
        /// </summary>
        private List<string> _s1meds;
        /// <summary>
        /// Appended verbatim after the diagnosis sentence; no date parsing or format check is done
        /// on it.
        /// </summary>
        private string _s1icdDate;

        /// <summary>
        /// Zero or negative means not measured, and GetAsString then writes the "Nie wykonano
        /// pomiaru FEV1" line instead of a percentage.
        /// </summary>
        private double _s2fev1Value;
        /// <summary>
        /// Reported as the FEV1/FVC percentage, with the same rule for zero or negative values as
        /// the FEV1 field.
        /// </summary>
        private double _s2fev2Value;
        
        private string _s3isSmoking;
        /// <summary>
        /// This and the cigarette count are printed only when above zero, so the default 0 reads as
        /// unanswered.
        /// </summary>
        private int _s3smokingYears;
        private int _s3smokingCigarettes;
        /// <summary>
        /// Three states: true and false each print their own sentence, while null prints nothing.
        /// </summary>
        private Boolean? _s3smokingLesson;

        /// <summary>
        /// This and _s4Right are not nullable, so there is no unanswered state and false prints the
        /// negative sentence.
        /// </summary>
        private bool _s4Plw;
        private bool _s4Right;
        private string _s4Gazometria;

        /// <summary>
        /// When true, GetAsString also prints _s5Frequency if it is non-empty; when false or null
        /// the frequency is dropped even if it is set.
        /// </summary>
        private Boolean? _s5Night;
        private string _s5Frequency;
        private Boolean? _s5Inhalators;

        /// <summary>
        /// Gates _s6physFreq the same way _s5Night gates the night frequency; _s6physRange is
        /// printed regardless of this flag.
        /// </summary>
        private Boolean? _s6phys;
        private string _s6physRange;
        private string _s6physFreq;

        private string _s7extension;
        /// <summary>
        /// Listed one item per line under the exacerbation-needs heading, whether or not
        /// _s7extension is set.
        /// </summary>
        private List<string> _s7extensionReq;

        private string _s8Level;

        private string _s9DayliLevel;
        private string _s9Hapiness;
        private string _s9Control;

        #region properties

        public List<string> S1meds
        {
            get
            {
                return _s1meds;
            }
            set
            {
                _s1meds = value;
            }
        }
        
        public string S1icdDate
        {
            get
            {
                return _s1icdDate;
            }
            set
            {
                _s1icdDate = value;
            }
        }

        public double S2fev1Value
        {
            get
            {
                return _s2fev1Value;
            }
            set
            {
                _s2fev1Value = value;
            }
        }

        public double S2fev2Value
        {
            get
            {
                return _s2fev2Value;
            }
            set
            {
                _s2fev2Value = value;
            }
        }

        public string S3isSmoking
        {
            get
            {
                return _s3isSmoking;
            }
            set
            {
                _s3isSmoking = value;
            }
        }

        public int S3smokingYears
        {
            get
            {
                return _s3smokingYears;
            }
            set
            {
                _s3smokingYears = value;
            }
        }

        public int S3smokingCigarettes
        {
            get
            {
                return _s3smokingCigarettes;
            }
            set
            {
                _s3smokingCigarettes = value;
            }
        }

        public Boolean? S3smokingLesson
        {
            get
            {
                return _s3smokingLesson;
            }
            set
            {
                _s3smokingLesson = value;
            }
        }

        public bool S4Plw
        {
            get
            {
                return _s4Plw;
            }
            set
            {
                _s4Plw = value;
            }
        }

        public bool S4Right
        {
            get
            {
                return _s4Right;
            }
            set
            {
                _s4Right = value;
            }
        }

        public string S4Gazometria
        {
            get
            {
                return _s4Gazometria;
            }
            set
            {
                _s4Gazometria = value;
            }
        }

        public Boolean? S5Night
        {
            get
            {
                return _s5Night;
            }
            set
            {
                _s5Night = value;
            }
        }

        public string S5Frequency
        {
            get
            {
                return _s5Frequency;
            }
            set
            {
                _s5Frequency = value;
            }
        }

        public Boolean? S5Inhalators
        {
            get
            {
                return _s5Inhalators;
            }
            set
            {
                _s5Inhalators = value;
            }
        }

        public Boolean? S6phys
        {
            get
            {
                return _s6phys;
            }
            set
            {
                _s6phys = value;
            }
        }

        public string S6physRange
        {
            get
            {
                return _s6physRange;
            }
            set
            {
                _s6physRange = value;
            }
        }

        public string S6physFreq
        {
            get
            {
                return _s6physFreq;
            }
            set
            {
                _s6physFreq = value;
            }
        }

        public string S7extension
        {
            get
            {
                return _s7extension;
            }
            set
            {
                _s7extension = value;
            }
        }

        public List<string> S7extensionReq
        {
            get
            {
                return _s7extensionReq;
            }
            set
            {
                _s7extensionReq = value;
            }
        }

        public string S8Level
        {
            get
            {
                return _s8Level;
            }
            set
            {
                _s8Level = value;
            }
        }

        public string S9DayliLevel
        {
            get
            {
                return _s9DayliLevel;
            }
            set
            {
                _s9DayliLevel = value;
            }
        }

        public string S9Hapiness
        {
            get
            {
                return _s9Hapiness;
            }
            set
            {
                _s9Hapiness = value;
            }
        }

        public string S9Control
        {
            get
            {
                return _s9Control;
            }
            set
            {
                _s9Control = value;
            }
        }

        #endregion
        #region methods

        /// <summary>
        /// Builds the report in field-group order, and each AppendLine ends its line with
        /// Environment.NewLine, so the result ends with a line break. The FEV lines and the two S4
        /// lines are unconditional, so the result is never empty and always holds at least four
        /// lines.
        /// </summary>
        public string GetAsString()
        {
            StringBuilder sb = new StringBuilder();

            // The null check comes first so an unset list is skipped without a
            // NullReferenceException; the heading is written only when at least one item follows.
            if (_s1meds != null && _s1meds.Count > 0)
            {
                sb.AppendLine(String.Format("Przez rozpoznaniem POChP pacjent stosował: "));
                foreach (string item in _s1meds)
                {
                    sb.AppendLine(item);
                }
            }
            if (!String.IsNullOrEmpty(_s1icdDate))
            {
                sb.AppendLine("POChP u pacjenta rozpoznano " + _s1icdDate);
            }

            // String.Format uses the current culture here because no provider is given, so 55.5
            // becomes "55.5%" or "55,5%" depending on the decimal separator. A value of 0 or -1
            // falls to the else branch.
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
                // Every "tak, " substring is removed before printing, so a stored "tak, X" is
                // shown as "X"; other text passes through unchanged.
                sb.AppendLine(String.Format("Palenie tytoniu przez pacjenta: {0}", _s3isSmoking.Replace("tak, ", "")));
            }
            if (_s3smokingYears > 0)
            {
                sb.AppendLine(String.Format("Pacjent pali tytoń od {0} lat", _s3smokingYears));
            }
            if (_s3smokingCigarettes > 0)
            {
                sb.AppendLine(String.Format("Pacjent wypala dziennie {0} sztuk papierosów", _s3smokingCigarettes));
            }
            // HasValue is tested before Value, which would throw InvalidOperationException on
            // null. A null value matches neither branch and adds no line.
            if (_s3smokingLesson.HasValue && _s3smokingLesson.Value)
            {
                sb.AppendLine(String.Format("Pacjent został pouczony o szkodliwości palenia tytoniu"));
            }
            else if (_s3smokingLesson.HasValue && !_s3smokingLesson.Value)
            {
                sb.AppendLine(String.Format("Pacjent nie został pouczony o szkodliwości palenia tytoniu"));
            }

            // Each of the two S4 flags always produces one of two opposite sentences.
            if (_s4Plw)
            {
                sb.AppendLine(String.Format("Pacjent kaszle i (lub) odkrztusza plwocinę."));
            }
            else
            {
                sb.AppendLine(String.Format("Pacjent nie kaszle ani nie odkrztusza plwociny."));
            }
            if (_s4Right)
            {
                sb.AppendLine(String.Format("Pacjent ma objawy prawokomorowej niewydolności krążenia."));
            }
            else
            {
                sb.AppendLine(String.Format("Pacjent nie ma objawów prawokomorowej niewydolności krążenia."));
            }

            // The frequency line is nested inside the true branch, so it can only follow the "tak"
            // line.
            if (_s5Night.HasValue && _s5Night.Value)
            {
                sb.AppendLine(String.Format("Występowanie objawów w nocy lub nad ranem: tak"));
                if (!String.IsNullOrEmpty(_s5Frequency))
                {
                    sb.AppendLine(String.Format("Częstość występowania u chorego objawów w ciągu nocy lub nad ranem: {0}", _s5Frequency));
                }
            }
            else if (_s5Night.HasValue && !_s5Night.Value)
            {
                sb.AppendLine(String.Format("Występowanie objawów w nocy lub nad ranem: nie"));
            }

            // These are two separate ifs rather than an else-if, but their conditions exclude each
            // other, so at most one inhalator line appears.
            if (_s5Inhalators.HasValue && _s5Inhalators.Value)
            {
                sb.AppendLine(String.Format("Pacjent potrafi stosować inhalatory"));
            }
            if (_s5Inhalators.HasValue && !_s5Inhalators.Value)
            {
                sb.AppendLine(String.Format("Pacjent nie potrafi stosować inhalatorów"));
            }

            if (_s6phys.HasValue && _s6phys.Value)
            {
                sb.AppendLine(String.Format("Występowanie objawów po wysiłku fizycznym: tak"));
                if (!String.IsNullOrEmpty(_s6physFreq))
                {
                    sb.AppendLine(String.Format("Częstość występowania u chorego objawów po wysiłku fizycznym: {0}", _s6physFreq));
                }
            }
            else if (_s6phys.HasValue && !_s6phys.Value)
            {
                sb.AppendLine(String.Format("Występowanie objawów po wysiłku fizycznym: nie"));
            }

            // Printed on its own, even when _s6phys is null or false.
            if (!String.IsNullOrEmpty(_s6physRange))
            {
                sb.AppendLine(String.Format("Częstośc przyjmowania leków rozszerzających oskrzela: {0}", _s6physRange));
            }

            if (!String.IsNullOrEmpty(_s7extension))
            {
                sb.AppendLine(String.Format("Zaostrzenia objawów od ostatniej wizyty: {0}", _s7extension));
            }
            // Same guard as the medication list: the heading is written only when there are items
            // to list under it.
            if (_s7extensionReq != null && _s7extensionReq.Count > 0)
            {
                sb.AppendLine(String.Format("W wyniku zaostrzeń wystąpiła potrzeba: "));
                foreach (string item in _s7extensionReq)
                {
                    sb.AppendLine(item);
                }
            }

            if (!String.IsNullOrEmpty(_s8Level))
            {
                sb.AppendLine(String.Format("Stopień ciężkości POChP: {0}", _s8Level));
            }

            // The three S9 answers are independent, and an empty one is skipped without affecting
            // the others.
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
