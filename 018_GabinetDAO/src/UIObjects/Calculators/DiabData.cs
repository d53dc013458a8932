/*
 * Holds one patient's answers to a diabetes questionnaire, and GetAsString renders them as Polish
 * summary text. IsFirst, true by default, selects between a long first-visit summary and a shorter
 * follow-up one. Some fields are read by only one branch, while the HbA1c, smoking, lipid, exam
 * and medication fields are read by both with different wording. Most flags are plain bools, so an
 * unset flag prints an explicit negative sentence rather than nothing. The smoking text must be
 * non-null whichever branch runs, because both branches call Contains on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GabinetDAO.UIObjects.Calculators
{
    public class DiabData : WDData
    {
        /// <summary>
        /// Starts true, so a new object produces the first-visit summary unless it is set to false.
        /// </summary>
        private bool _isFirst = true;
        private string _s1Type;
        /// <summary>
        /// When true, _s2OverPressureTime is printed as a number of years; when false, the duration
        /// is ignored.
        /// </summary>
        private bool _s2OverPressure;
        private string _s2OverPressureTime;
        private bool _s2Hiperlipidemia;
        /// <summary>
        /// When true in the first-visit branch, _s3Diseases must be non-null because its Count is
        /// read without a null check.
        /// </summary>
        private bool _s3UnderBlood;
        private List<string> _s3Diseases;
        /// <summary>
        /// Set to false explicitly, the same as the bool default, so an unset value prints the
        /// negative stroke/TIA sentence.
        /// </summary>
        private bool _s3Tia = false;
        /// <summary>
        /// The four exam strings are printed verbatim in the first-visit branch, each only when
        /// non-empty.
        /// </summary>
        private string _s4Retino;
        private string _s4Nefro;
        private string _s5Neuro;
        private string _s5Feet;
        /// <summary>
        /// Tested with a case-sensitive Contains("tak"), so any text containing that substring
        /// counts as smoking while "Tak" does not; null throws NullReferenceException.
        /// </summary>
        private string _s6Smoking;
        /// <summary>
        /// Stored as text and printed as given; only the first-visit branch reports years,
        /// cigarettes and the lesson flag.
        /// </summary>
        private string _s6SmokingYears;
        private string _s6SmokingCigarettes;
        private bool _s6SmokingLessons;
        private string _s7Weight;
        private string _s7Height;
        /// <summary>
        /// Printed verbatim when non-empty; no calculation happens in this class.
        /// </summary>
        private string _s7BMI;
        /// <summary>
        /// Only P1 is tested before printing, and P2 is inserted after the slash as given; "140"
        /// and "90" give "140/90 mmHg".
        /// </summary>
        private string _s7PressureP1;
        private string _s7PressureP2;
        private bool _s8hba1c;
        /// <summary>
        /// Printed with "%." appended, so "6.8" becomes "6.8%."; there is no check that it is
        /// numeric.
        /// </summary>
        private string _s8hba1cValue;
        private bool _s9Gliko;
        /// <summary>
        /// Inserted directly after the glucometer sentence, with no trailing period added.
        /// </summary>
        private string _s9GlikoFreq;
        /// <summary>
        /// Gates all four cholesterol strings, which are printed verbatim with no units added.
        /// </summary>
        private bool _s10Lipido;
        private string _s10CholTotal;
        private string _s10CholLDL;
        private string _s10CholHDL;
        private string _s10CholTri;
        /// <summary>
        /// The three exam flags are reported in the order nephropathy, neuropathy, retinopathy in
        /// both branches, each as a positive or a negative sentence.
        /// </summary>
        private bool _s11RetinoExams;
        private bool _s11NeuroExams;
        private bool _s11NefroExams;
        /// <summary>
        /// Printed as one comma-separated sentence in both branches; a null or empty list prints
        /// nothing.
        /// </summary>
        private List<string> _s12Meds;
        /// <summary>
        /// This field and the ones after it are read only by the follow-up branch.
        /// </summary>
        private bool _s15Hipo;
        private string _s15Feets;
        private List<string> _s16Diseases;
        private bool _s17Hosp;
        private string _s17Reason;

        #region Propeties
        public bool IsFirst
        {
            get { return _isFirst; }
            set { _isFirst = value; }
        }
        public string S1Type
        {
            get { return _s1Type; }
            set { _s1Type = value; }
        }

        public bool S2OverPressure
        {
            get { return _s2OverPressure; }
            set { _s2OverPressure = value; }
        }

        public string S2OverPressureTime
        {
            get { return _s2OverPressureTime; }
            set { _s2OverPressureTime = value; }
        }

        public bool S2Hiperlipidemia
        {
            get { return _s2Hiperlipidemia; }
            set { _s2Hiperlipidemia = value; }
        }

        public bool S3UnderBlood
        {
            get { return _s3UnderBlood; }
            set { _s3UnderBlood = value; }
        }

        public List<string> S3Diseases
        {
            get { return _s3Diseases; }
            set { _s3Diseases = value; }
        }
        public bool S3Tia
        {
            get { return _s3Tia; }
            set { _s3Tia = value; }
        }


        public string S4Retino
        {
            get { return _s4Retino; }
            set { _s4Retino = value; }
        }

        public string S4Nefro
        {
            get { return _s4Nefro; }
            set { _s4Nefro = value; }
        }

        public string S5Neuro
        {
            get { return _s5Neuro; }
            set { _s5Neuro = value; }
        }

        public string S5Feet
        {
            get { return _s5Feet; }
            set { _s5Feet = value; }
        }

        public string S6Smoking
        {
            get { return _s6Smoking; }
            set { _s6Smoking = value; }
        }

        public string S6SmokingYears
        {
            get { return _s6SmokingYears; }
            set { _s6SmokingYears = value; }
        }

        public string S6SmokingCigarettes
        {
            get { return _s6SmokingCigarettes; }
            set { _s6SmokingCigarettes = value; }
        }

        public bool S6SmokingLessons
        {
            get { return _s6SmokingLessons; }
            set { _s6SmokingLessons = value; }
        }

        public string S7Weight
        {
            get { return _s7Weight; }
            set { _s7Weight = value; }
        }

        public string S7Height
        {
            get { return _s7Height; }
            set { _s7Height = value; }
        }

        public string S7BMI
        {
            get { return _s7BMI; }
            set { _s7BMI = value; }
        }

        public string S7PressureP1
        {
            get { return _s7PressureP1; }
            set { _s7PressureP1 = value; }
        }

        public string S7PressureP2
        {
            get { return _s7PressureP2; }
            set { _s7PressureP2 = value; }
        }

        public bool S8hba1c
        {
            get { return _s8hba1c; }
            set { _s8hba1c = value; }
        }

        public string S8hba1cValue
        {
            get { return _s8hba1cValue; }
            set { _s8hba1cValue = value; }
        }

        public bool S9Gliko
        {
            get { return _s9Gliko; }
            set { _s9Gliko = value; }
        }

        public string S9GlikoFreq
        {
            get { return _s9GlikoFreq; }
            set { _s9GlikoFreq = value; }
        }

        public bool S10Lipido
        {
            get { return _s10Lipido; }
            set { _s10Lipido = value; }
        }

        public string S10CholTotal
        {
            get { return _s10CholTotal; }
            set { _s10CholTotal = value; }
        }

        public string S10CholLDL
        {
            get { return _s10CholLDL; }
            set { _s10CholLDL = value; }
        }

        public string S10CholHDL
        {
            get { return _s10CholHDL; }
            set { _s10CholHDL = value; }
        }

        public string S10CholTri
        {
            get { return _s10CholTri; }
            set { _s10CholTri = value; }
        }

        public bool S11RetinoExams
        {
            get { return _s11RetinoExams; }
            set { _s11RetinoExams = value; }
        }
        public bool S11NeuroExams
        {
            get { return _s11NeuroExams; }
            set { _s11NeuroExams = value; }
        }

        public bool S11NefroExams
        {
            get { return _s11NefroExams; }
            set { _s11NefroExams = value; }
        }

        public List<string> S12Meds
        {
            get { return _s12Meds; }
            set { _s12Meds = value; }
        }

        public bool S15Hipo
        {
            get { return _s15Hipo; }
            set { _s15Hipo = value; }
        }

        public string S15Feets
        {
            get { return _s15Feets; }
            set { _s15Feets = value; }
        }

        public List<string> S16Diseases
        {
            get { return _s16Diseases; }
            set { _s16Diseases = value; }
        }

        public bool S17Hosp
        {
            get { return _s17Hosp; }
            set { _s17Hosp = value; }
        }

        public string S17Reason
        {
            get { return _s17Reason; }
            set { _s17Reason = value; }
        }
        #endregion

        /// <summary>
        /// Only reads the fields and returns the built string. The bool flags always produce a
        /// sentence, so the result is never empty in either branch.
        /// </summary>
        public string GetAsString()
        {
            StringBuilder sb = new StringBuilder();

            // Czy wywiad jest pierwszy?
            if (IsFirst)
            {
                if (!String.IsNullOrEmpty(_s1Type))
                {
                    sb.AppendLine(String.Format("Pacjent choruje na cukrzycę typu: {0}.", _s1Type));
                }

                if (_s2Hiperlipidemia)
                    sb.AppendLine(String.Format("Pacjent choruje na hiperlipidemię."));
                else
                    sb.AppendLine(String.Format("Pacjent nie choruje na hiperlipidemię."));

                if (_s2OverPressure)
                    sb.AppendLine(String.Format("Pacjent choruje na nadciśnienie tętnicze od {0} lat", _s2OverPressureTime));
                else
                    sb.AppendLine(String.Format("Pacjent nie choruje na nadciśnienie tętniecze."));

                if (_s3Tia)
                    sb.AppendLine(String.Format("Pacjent choruje na udar mózgu lub TIA."));
                else
                    sb.AppendLine(String.Format("Pacjent nie choruje ani na udar mózgu ani na TIA."));

                if (_s3UnderBlood)
                {
                    // An empty list gives a full sentence ending in "."; otherwise the header ends
                    // with ": " and the loop below supplies the names.
                    if (_s3Diseases.Count == 0)
                    {
                        sb.AppendLine(String.Format("Pacjent choruje na chorobę niedokrwienną serca."));
                    }
                    else
                    {
                        sb.AppendLine(String.Format("Pacjent choruje na chorobę niedokrwienną serca: "));
                    }
                    
                    // Every item but the last is followed by ", " and the last by ".". For ["A",
                    // "B", "C"], Count - 1 > i holds at i = 0 and 1, giving "A, B, C.". Items are
                    // added with Append, so they share one line.
                    for (int i = 0; i < _s3Diseases.Count; i++)
                        sb.Append(_s3Diseases[i] + (_s3Diseases.Count - 1 > i ? ", " : "."));

                }
                else
                    sb.AppendLine(String.Format("Pacjent nie choruje na chorobę niedokrwienną serca."));

                if (!String.IsNullOrEmpty(_s4Retino))
                    sb.AppendLine(String.Format("Badanie retinopatii u pacjenta: {0}", _s4Retino));

                if (!String.IsNullOrEmpty(_s4Nefro))
                    sb.AppendLine(String.Format("Badanie nefropatii u pacjenta: {0}", _s4Nefro));

                if (!String.IsNullOrEmpty(_s5Neuro))
                    sb.AppendLine(String.Format("Badanie neuropatii u pacjenta: {0}", _s5Neuro));

                if (!String.IsNullOrEmpty(_s5Feet))
                    sb.AppendLine(String.Format("Badanie zespołu stopy cukrzycowej u pacjenta: {0}", _s5Feet));

                // The years, cigarettes and lesson lines appear only when the smoking text
                // contains "tak"; otherwise a single non-smoker sentence replaces all four.
                if (_s6Smoking.Contains("tak"))
                {
                    sb.AppendLine(String.Format("Palenie tytoniu u pacjenta: {0}.", _s6Smoking));
                    sb.AppendLine(String.Format("Pacjent pali tytoń od: {0} lat.", _s6SmokingYears));
                    sb.AppendLine(String.Format("Pacjent wypala dziennie {0} sztuk papierosów.", _s6SmokingCigarettes));

                    if (S6SmokingLessons)
                        sb.AppendLine(String.Format("Pacjent został pouczony o szkodliwym wpływie palenia papierosów"));
                    else
                        sb.AppendLine(String.Format("Pacjent nie został pouczony o szkodliwym wpływie palenia papierosów"));
                }
                else
                    sb.AppendLine(String.Format("Pacjent nie pali tytoniu."));

                if (!String.IsNullOrEmpty(_s7BMI))
                    sb.AppendLine(String.Format("BMI pacjenta wynosi: {0}", _s7BMI));

                if(!String.IsNullOrEmpty(_s7PressureP1))
                    sb.AppendLine(String.Format("Ciśnienie tętnicze pacjenta wynosi: {0}/{1} mmHg", _s7PressureP1,_s7PressureP2));

                // In this branch the sentence speaks of the last 3 months; the follow-up branch
                // prints the same value with wording about the last visit.
                if (_s8hba1c)
                    sb.AppendLine(String.Format("Wykonane w ciągu ostatnich 3 miesięcy oznaczenie HbA1c wynosi: {0}%.", _s8hba1cValue));
                else
                    sb.AppendLine(String.Format("W ciągu ostatnich 3 miesięcy nie wykonano oznaczenia HbA1c."));

                if (_s9Gliko)
                {
                    sb.AppendLine(String.Format("Pacjent oznacza samodzielnie glikemii w domu glukometrem {0}", _s9GlikoFreq));
                }
                else
                    sb.AppendLine(String.Format("Pacjent nie oznacza samodzielnie glikemii w domu glukometrem."));

                // When _s10Lipido is false the summary states that no lipid panel was done.
                if (_s10Lipido)
                {
                    sb.AppendLine(String.Format("W ciągu ostatnich 6 miesięcy oznaczono następujący lipidogram:"));
                    sb.AppendLine(String.Format("cholesterol całkowity: {0}", _s10CholTotal));
                    sb.AppendLine(String.Format("cholesterol LDL: {0}", _s10CholLDL));
                    sb.AppendLine(String.Format("cholesterol HDL: {0}", _s10CholHDL));
                    sb.AppendLine(String.Format("triglicerydy: {0}", _s10CholTri));
                }
                else
                    sb.AppendLine(String.Format("W ciągu ostatnich 6 miesięcy nie oznaczono lipidogramu."));

                if (_s11NefroExams)
                {
                    sb.AppendLine(String.Format("W ciągu ostatnich 6 miesięcy wykonano badania w kierunku nefropatii."));
                }
                else
                    sb.AppendLine(String.Format("W ciągu ostatnich 6 miesięcy nie wykonano badań w kierunku nefropatii."));

                if (_s11NeuroExams)
                {
                    sb.AppendLine(String.Format("W ciągu ostatnich 6 miesięcy wykonano badania w kierunku neuropatii."));
                }
                else
                    sb.AppendLine(String.Format("W ciągu ostatnich 6 miesięcy nie wykonano badań w kierunku neuropatii."));

                if (_s11RetinoExams)
                {
                    sb.AppendLine(String.Format("W ciągu ostatnich 6 miesięcy wykonano badania w kierunku retinopatii."));
                }
                else
                    sb.AppendLine(String.Format("W ciągu ostatnich 6 miesięcy nie wykonano badań w kierunku retinopatii."));

                // Same separator logic as the disease list above; the header is written with
                // AppendLine, so the items start on the next line.
                if (_s12Meds != null && _s12Meds.Count > 0)
                {
                    sb.AppendLine(String.Format("Pacjent jest leczony: "));
                    for (int i = 0; i < _s12Meds.Count; i++)
                        sb.Append(_s12Meds[i] + (_s12Meds.Count - 1 > i ? ", " : "."));
                }
            }

            else
            {
                // Follow-up branch: first-visit-only fields, such as the diabetes type, blood
                // pressure and glucometer answers, are not read here.
                if (_s8hba1c)
                    sb.AppendLine(String.Format("Wykonane od ostatniej wizyty oznaczenie HbA1c wynosi: {0}%.", _s8hba1cValue));
                else
                    sb.AppendLine(String.Format("Od ostatniej wizyty nie wykonano oznaczenia HbA1c."));

                // A plain bool, so an unanswered question and "no episodes" print the same
                // sentence.
                if (_s15Hipo)
                    sb.AppendLine(String.Format("Od ostatniej wizyty wystąpiły epizody ciężkiej hipoglikemii."));
                else
                    sb.AppendLine(String.Format("Od ostatniej wizyty nie wystąpiły epizody ciężkiej hipoglikemii."));

                // Free text, printed only when non-empty.
                if (!String.IsNullOrEmpty(_s15Feets))
                {
                    sb.AppendLine(String.Format("Badanie stóp: {0}", _s15Feets));
                }

                // A header on its own line, then the names comma-separated and ended with ".", as
                // in the first-visit list.
                if (_s16Diseases != null && _s16Diseases.Count>0)
                {
                    sb.AppendLine(String.Format("Pacjent choruje na:"));
                    for (int i = 0; i < _s16Diseases.Count; i++)
                        sb.Append(_s16Diseases[i] + (_s16Diseases.Count - 1 > i ? ", " : "."));
                }

                // The reason is printed only when the flag is true.
                if (_s17Hosp)
                    sb.AppendLine(String.Format("Od ostatniej wizyty pacjent był hospitalizowany z powodu: {0}.", _s17Reason));
                else
                    sb.AppendLine(String.Format("Od ostatniej wizyty pacjent nie był hospitalizowany."));

                // Only the smoking status is repeated here; years, cigarettes and the lesson flag
                // are not reported on follow-up visits.
                if (_s6Smoking.Contains("tak"))
                {
                    sb.AppendLine(String.Format("Palenie tytoniu u pacjenta: {0}.", _s6Smoking));
                }
                else
                    sb.AppendLine(String.Format("Pacjent nie pali tytoniu."));

                // The same lipid block as in the first-visit branch, with identical wording.
                if (_s10Lipido)
                {
                    sb.AppendLine(String.Format("W ciągu ostatnich 6 miesięcy oznaczono następujący lipidogram:"));
                    sb.AppendLine(String.Format("cholesterol całkowity: {0}", _s10CholTotal));
                    sb.AppendLine(String.Format("cholesterol LDL: {0}", _s10CholLDL));
                    sb.AppendLine(String.Format("cholesterol HDL: {0}", _s10CholHDL));
                    sb.AppendLine(String.Format("triglicerydy: {0}", _s10CholTri));
                }
                else
                    sb.AppendLine(String.Format("W ciągu ostatnich 6 miesięcy nie oznaczono lipidogramu."));

                // Here the exam sentences refer to the time since the last visit rather than to
                // six months.
                if (_s11NefroExams)
                {
                    sb.AppendLine(String.Format("Od ostatniej wizyty wykonano badania w kierunku nefropatii."));
                }
                else
                    sb.AppendLine(String.Format("Od ostatniej wizyty nie wykonano badań w kierunku nefropatii."));

                if (_s11NeuroExams)
                {
                    sb.AppendLine(String.Format("Od ostatniej wizyty wykonano badania w kierunku neuropatii."));
                }
                else
                    sb.AppendLine(String.Format("Od ostatniej wizyty nie wykonano badań w kierunku neuropatii."));

                if (_s11RetinoExams)
                {
                    sb.AppendLine(String.Format("Od ostatniej wizyty wykonano badania w kierunku retinopatii."));
                }
                else
                    sb.AppendLine(String.Format("Od ostatniej wizyty nie wykonano badań w kierunku retinopatii."));

                // Same medication list logic as in the first-visit branch.
                if (_s12Meds != null && _s12Meds.Count > 0)
                {
                    sb.AppendLine(String.Format("Pacjent jest leczony: "));
                    for (int i = 0; i < _s12Meds.Count; i++)
                        sb.Append(_s12Meds[i] + (_s12Meds.Count - 1 > i ? ", " : "."));
                }
            }
            return sb.ToString();
        }
    }

}
