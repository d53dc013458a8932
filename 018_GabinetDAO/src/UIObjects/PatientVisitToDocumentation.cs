/*
 * Carries one visit's details for a patient's documentation on top of PatientVisitPreview, and
 * turns some of them into printable header text. Several values have a plain property and a
 * write-only Encrypted property over one backing field: the encrypted setter stores what
 * ContextManager.DecryptString returns, the plain one stores the value as given, and whichever is
 * assigned last wins. PhysExamSetter copies a visit_physical_exam record into the seven Phys*
 * strings. Assigning SendToPrinter notifies OnSendToPrinterChanged subscribers. GetVisitHeader and
 * GetPatientHeader only read stored values, so the fields they print must be filled before they
 * are called.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Visits;
using GabinetDB;

namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// Klasa opisuje wizytę wraz ze szczegółami,
    /// które trzeba wypisać do dokumentacji pacjenta
    /// </summary>
    public class PatientVisitToDocumentation : Visits.PatientVisitPreview
    {
        #region -- Fields block --

        /// <summary>
        /// Read only by GetPatientHeader, which prints the birth date part just when this has a
        /// value.
        /// </summary>
        private DateTime? _patientBirthDate;

        private string _patientFileID;
        private string _patientPesel;
        private string _surgery;
        private XElement _xmlData;
        private string _resCode5;
        private string _resCode7;
        private string _resCode8;
        private AdvancedList<VisitDisease> _diseases;

        #endregion

        #region -- Properties block --

        /// <summary>
        /// Write-only, internal bridge from the database row to the display strings; there is no
        /// getter, so the exam can only be read back through the Phys* properties it fills.
        /// </summary>
        internal visit_physical_exam PhysExamSetter
        {
            set
            {
                // A null row sets every physical-exam string to empty instead of leaving values
                // from an earlier assignment.
                if (value != null)
                {
                    // Each nullable measurement becomes its default ToString text, or empty when
                    // it has no value, so a missing reading and a blank field look the same to
                    // callers.
                    PhysBp1 = value.bp1.HasValue ? value.bp1.Value.ToString() : string.Empty;
                    PhysBp2 = value.bp2.HasValue ? value.bp2.Value.ToString() : string.Empty;
                    PhysHeight = value.height.HasValue ? value.height.Value.ToString() : string.Empty;
                    // The note is the only exam value passed through ContextManager.DecryptString;
                    // the numeric readings are used as stored.
                    PhysNote = ContextManager.DecryptString(value.text);
                    PhysPulse = value.pulse.HasValue ? value.pulse.Value.ToString() : string.Empty;
                    PhysTemp = value.tempr.HasValue ? value.tempr.Value.ToString() : string.Empty;
                    PhysWeigth = value.wight.HasValue ? value.wight.Value.ToString() : string.Empty;
                }
                else
                {
                    PhysBp1 = string.Empty;
                    PhysBp2 = string.Empty;
                    PhysHeight = string.Empty;
                    PhysNote = string.Empty;
                    PhysPulse = string.Empty;
                    PhysTemp = string.Empty;
                    PhysWeigth = string.Empty;
                }
            }
        }

        /// <summary>
        /// Data urodzenia pacjenta
        /// </summary>
        public DateTime? PatientBirthDate
        {
            get { return _patientBirthDate; }
            set { _patientBirthDate = value; }
        }

        /// <summary>
        /// Pesel pacjenta
        /// </summary>
        public string PatientPesel
        {
            get { return _patientPesel; }
            set { _patientPesel = value; }
        }

        /// <summary>
        /// Numer kartoteki
        /// </summary>
        public string PatientFileID
        {
            get { return _patientFileID; }
            set { _patientFileID = value; }
        }

        /// <summary>
        /// Wywiad
        /// </summary>
        public string Interview
        {
            get { return _interview; }
            set
            {
                // Null and empty both become string.Empty, so the getter does not return null
                // after this setter has run.
                _interview = string.IsNullOrEmpty(value) ? string.Empty : value;
            }
        }

        /// <summary>
        /// Writes the same field as Interview but skips the null-to-empty step, so the stored text
        /// is exactly what ContextManager.DecryptString returns.
        /// </summary>
        public string InterviewEncrypted
        {
            set { _interview = ContextManager.DecryptString(value); }
        }

        public string Surgery
        {
            get { return _surgery; }
            set
            {
                // Same null-to-empty rule as Interview; SurgeryEncrypted writes this field
                // directly from ContextManager.DecryptString.
                _surgery = string.IsNullOrEmpty(value) ? string.Empty : value;
            }
        }

        public string SurgeryEncrypted
        {
            set { _surgery = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Dane XML, z których buduje się dokumentację (opisy rozp i badań)
        /// </summary>
        public XElement XmlData
        {
            get { return _xmlData; }
            set { _xmlData = value; }
        }

        /// <summary>
        /// Rodzaj wizyty
        /// </summary>
        public string VisitType { get { return _visitType; } set { _visitType = value; } }

        /// <summary>
        /// Lista rozpoznań
        /// </summary>
        public List<VisitIcd10Preview> Icd10List { get { return _icd10List; } set { _icd10List = value; } }

        /// <summary>
        /// Lista procedur
        /// </summary>
        public List<VisitIcd9Preview> Icd9List { get { return _icd9List; } set { _icd9List = value; } }

        /// <summary>
        /// Lista recept
        /// </summary>
        public List<VisitPrescriptionPreview> PrescList { get { return _prescList; } set { _prescList = value; } }

        /// <summary>
        /// Zalecenia
        /// </summary>
        public string Recomendation { get { return _recomendation; } set { _recomendation = value; } }

        /// <summary>
        /// Shares _recomendation with Recomendation, and neither of the two setters turns null into
        /// empty.
        /// </summary>
        public string RecomendationEncrypt
        {
            set { _recomendation = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Wzrost
        /// </summary>
        public string PhysHeight { get { return _physHeight; } set { _physHeight = value; } }

        /// <summary>
        /// Waga
        /// </summary>
        public string PhysWeigth { get { return _physWeigth; } set { _physWeigth = value; } }

        /// <summary>
        /// Temperatura
        /// </summary>
        public string PhysTemp { get { return _physTemp; } set { _physTemp = value; } }

        /// <summary>
        /// Ciśnienie - pierwsza wartość
        /// </summary>
        public string PhysBp1 { get { return _physBp1; } set { _physBp1 = value; } }

        /// <summary>
        /// Ciśnienie - druga wartość
        /// </summary>
        public string PhysBp2 { get { return _physBp2; } set { _physBp2 = value; } }

        /// <summary>
        /// Tetno
        /// </summary>
        public string PhysPulse { get { return _physPulse; } set { _physPulse = value; } }

        /// <summary>
        /// Notatka z badania fizykalnego
        /// </summary>
        public string PhysNote { get { return _physNote; } set { _physNote = value; } }

        /// <summary>
        /// Lista wydrukowanych dokumentow z danej wizyty
        /// </summary>
        public List<string> Prints { get { return _prints; } set { _prints = value; } }

        /// <summary>
        /// Informacja czy wizyta została załadowana do dokumentacji
        /// </summary>
        public bool IsLoaded { get { return _isLoaded; } set { _isLoaded = value; } }

        /// <summary>
        /// Informacja o badaniach wizyty
        /// </summary>
        public VisitExaminationPreview Exams { get { return _exams; } set { _exams = value; } }

        /// <summary>
        /// Informacja o ewentualnych uwagach
        /// </summary>
        public List<VisitNote> Notes { get { return _notes; } set { _notes = value; } }

        /// <summary>
        /// Zdarzenie wywołuje się jak zmienia się wartość zmiennej SendToPrinter
        /// </summary>
        public event SendToPrinterChanged OnSendToPrinterChanged;

        /// <summary>
        /// Parameterless, so handlers must read SendToPrinter themselves to learn the new value.
        /// </summary>
        public delegate void SendToPrinterChanged();

        /// <summary>
        /// Określa czy dana wraz ma być wydrukowana na drukarce
        /// </summary>
        public bool SendToPrinter
        {
            get
            {
                return _sendToPrinter;
            }
            set
            {
                // The field is stored before the event fires so that handlers reading
                // SendToPrinter see the new value.
                _sendToPrinter = value;
                // Raised on every assignment, including one that repeats the current value; the
                // null check avoids a NullReferenceException when nobody has subscribed.
                if (OnSendToPrinterChanged != null)
                    OnSendToPrinterChanged();
            }
        }

        /// <summary>
        /// Ustawia główne rozpoznanie icd10 z zaszyfrowanej wartości
        /// </summary>
        public string MainIcd10Setter { set { _mainIcd10 = ContextManager.DecryptString(value); } }

        /// <summary>
        /// Informacja o komórce organizacyjnej, która udzielała wizyty
        /// </summary>
        public string CellName { get { return _cellName; } set { _cellName = value; } }

        /// <summary>
        /// Shares _mainIcd10 with the write-only MainIcd10Setter, which stores a decrypted value,
        /// whereas this setter stores its input unchanged.
        /// </summary>
        public string MainIcd10 { get { return _mainIcd10; } set { _mainIcd10 = value; } }
        public string CoExistingIcd1 { get { return _coExistingIcd1; } set { _coExistingIcd1 = value; } }
        public string CoExistingIcd2 { get { return _coExistingIcd2; } set { _coExistingIcd2 = value; } }
        public string CoExistingIcd3 { get { return _coExistingIcd3; } set { _coExistingIcd3 = value; } }

        /// <summary>
        /// Backing fields for the properties above; none is initialized here, so the lists and
        /// strings stay null until they are assigned.
        /// </summary>
        private string _mainIcd10, _coExistingIcd1, _coExistingIcd2, _coExistingIcd3;
        private string _interview;
        private string _cellName;
        private VisitExaminationPreview _exams;
        private List<VisitIcd10Preview> _icd10List;
        private List<VisitIcd9Preview> _icd9List;
        private bool _isLoaded;
        private List<VisitNote> _notes;
        private string _physBp1;
        private string _physBp2;
        private string _physHeight;
        private string _physNote;
        private string _physPulse;
        private string _physTemp;
        private string _physWeigth;
        private List<VisitPrescriptionPreview> _prescList;
        private List<string> _prints;
        private string _recomendation;
        private bool _sendToPrinter;
        private string _visitType;
        private AdvancedList<VoiceMessage> _interviewVoiceMessages;

        public AdvancedList<VoiceMessage> InterviewVoiceMessages
        {
            get { return _interviewVoiceMessages; }
            set { _interviewVoiceMessages = value; }
        }

        /// <summary>
        /// Resortowe kody
        /// </summary>
        public string ResCode5 { get { return _resCode5; }
            set { _resCode5 = value; } }

        public string ResCode7
        {
            get { return _resCode7; }
            set { _resCode7 = value; }
        }

        public string ResCode8
        {
            get { return _resCode8; }
            set { _resCode8 = value; }
        }

        public AdvancedList<VisitDisease> Diseases
        {
            get { return _diseases; }
            set { _diseases = value; }
        }
        #endregion

        #region -- Methods block --

        /// <summary>
        /// Metodotworzy tekst nagłówka zawierającego wszystkie informacje na temat wizyty
        /// </summary>
        /// <param name="visit">Obiekt opisujący wizytę</param>
        /// <returns>Tekst z opisem wizyty</returns>
        public string GetVisitHeader(PatientVisitToDocumentation visit)
        {
            StringBuilder sb = new StringBuilder();
            // A start hour of 23 selects the second format, which prints no start or end time. For
            // example, a visit at 23:10 gets only the date and type, while a visit from 09:00 to
            // 09:20 gets both times.
            if (VisitDate.Hour != 23)
            {
                sb.Append(string.Format("Data wizyty: {0} r, godz. {1} - {2}, typ: {3}",
                    VisitDate.ToString("dd.MM.yyyy"),
                    VisitDate.ToString("HH:mm"),
                    VisitEnd.ToString("HH:mm"),
                    VisitType));
            }
            else
            {
                sb.Append(string.Format("Data wizyty: {0} r, poza kolejnością, typ: {1}",
                    VisitDate.ToString("dd.MM.yyyy"),
                    VisitType));
            }
            // The doctor name is read from the visit argument, while date, type, cell and codes
            // come from this instance.
            sb.Append("\nLekarz: ");
            sb.Append(visit.DoctorName);
            sb.Append("\nKomórka organizacyjna: ");
            // An empty cell name leaves the label with nothing after it rather than dropping the
            // line.
            if (!string.IsNullOrEmpty(CellName))
                sb.Append(CellName);
            // Codes are collected separately so that their label line is added only when at least
            // one code exists.
            StringBuilder resorts = new StringBuilder();
            if (!string.IsNullOrEmpty(ResCode5))
            {
                resorts.AppendFormat("V: {0}, ", ResCode5);
            }
            if (!string.IsNullOrEmpty(ResCode7))
            {
                resorts.AppendFormat("VII: {0}, ", ResCode7);
            }
            if (!string.IsNullOrEmpty(ResCode8))
            {
                resorts.AppendFormat("VIII: {0},", ResCode8);
            }
            // Any single code makes the length exceed 2 (the shortest, a one-character ResCode5,
            // gives 6), so this test means at least one code was appended.
            if (resorts.Length > 2)
            {
                // Drops one trailing character: with the three codes 1, 2 and 3, the text "V: 1,
                // VII: 2, VIII: 3," becomes "V: 1, VII: 2, VIII: 3".
                resorts.Remove(resorts.Length - 1, 1);
                sb.Append("\nKody resortowe: "); sb.Append(resorts);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Metoda tworzy tekst nagłówka zawierającego informacje o pacjencie
        /// </summary>
        /// <param name="visit">Obiekt opisujący wizytę</param>
        /// <returns>Tekst z opisem pacjenta</returns>
        public string GetPatientHeader(PatientVisitToDocumentation visit)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Pacjent:");
            sb.Append(visit.PatientFullName);
            sb.Append(", ");
            // Reads the argument's private fields directly, which the language allows within the
            // same class; this instance's own patient values are not used.
            if (visit._patientBirthDate.HasValue)
                sb.Append(string.Format("ur. {0} r., ", visit._patientBirthDate.Value.ToString("dd.MM.yyyy")));
            if (!string.IsNullOrEmpty(visit._patientPesel))
                sb.Append(string.Format("PESEL: {0}, ", visit._patientPesel));
            if (!string.IsNullOrEmpty(visit._patientFileID))
                sb.Append(string.Format("numer kartoteki {0} ", visit._patientFileID));
            // Removes a trailing ", " left by the last appended part. For example, with a PESEL
            // but no file number, the separator after the PESEL is cut, whereas a file number part
            // ends in a single space and is left as is.
            return sb.ToString().EndsWith(", ") ? sb.ToString().Substring(0, sb.Length - 2) : sb.ToString();
        }
        #endregion
    }
}
