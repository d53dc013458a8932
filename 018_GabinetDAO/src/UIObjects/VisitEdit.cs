/*
 * Holds the editable state of one patient visit: patient, appointment term, start and end times,
 * visit kind and schema, main ICD-10 diagnosis, the RTF texts of the visit sections, tracked lists
 * of diagnoses, procedures, prescriptions, prints, files and examinations, and per-section
 * visibility and "changed" flags for the UI. Static factories build an instance for a scheduled
 * term, an unscheduled visit, a fast prescription visit or a repeat-medication visit. The
 * scheduled and unscheduled factories pass the object to VisitInitializeManager.SetVisit. The fast
 * and repeat-medication ones call InitializeNewVisit, which loads data by PatientID, so the
 * patient must be set first. Write-only "Encrypted" setters decrypt incoming text through
 * ContextManager before storing it. Every factory catches any exception, logs it through SelteTix
 * and returns null, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using GabinetDAO.Common;
using AlneLin.Data;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.DataManagers.VisitsDataManager;
using System.Data.SqlClient;
using GabinetDAO.DataManagers;
using GabinetCustomPrints;
using PrivaNo;
using System.Transactions;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using GabinetDAO.VisitsDataManager;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.History;
using GabinetDAO.UIObjects.RecomendationCards;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.PatientDataManagers;
using GabinetObjects.Dictionaries;
using NfzMessages.Settlements;
using NfzMessages.Interfaces;
using Ionic.Zip;



namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// A mutable data holder: nearly all properties are plain get/set pairs with no validation, and
    /// the static factories, InitializeNewVisit and outside managers are what fill them in a
    /// consistent way.
    /// </summary>
    public class VisitEdit
    {

        
        /// <summary>
        /// Besides _userPrescNumbers, this is the only collection created together with the object.
        /// Every other list field stays null until InitializeNewVisit or a property setter assigns
        /// it, so code that reads those lists on an uninitialised instance must allow for null.
        /// </summary>
        private AddRemoveList<VisitDisease> _diseases = new AddRemoveList<VisitDisease>(new List<VisitDisease>());
        private List<string> _userPrescNumbers = new List<string>();
        private AddRemoveList<VoiceMessage> _voiceMessages;
        private bool _closed = false;
        private DateTime _endVisit;
        private bool _isRepeatMedsVisit;
        private Icd10 _mainIcd10;
        private PatientToEdit _patientEdit;
        private int _patientID;
        private DateTime _startVisit;
        /// <summary>
        /// Staff and cell identifiers start at 0 and are taken from the current GabinetCurrent
        /// session in InitializeNewVisit; factories that skip that call leave them at 0 unless a
        /// setter assigns them.
        /// </summary>
        private long _staffCellID = 0;
        private int _cellID = 0;
        private int _staffID = 0;
        private Term _term;
        private int _visitID;
        private VisitKind _visitKindObject;
        private VisitSchema _visitSchemaObject;
        private bool _reccomendationCardsWindowsVisible = false;
        private VisitSettlement _visitNfzSettlement;
        private ISwiadManager _iswiadManager;
        private bool _isExaminationVisible;
        private bool _isFileVisible;
        private bool _isIcd10Visible;
        private bool _isIcd9Visible;
        private bool _isInterviewVisible;
        private bool _isInvoiceVisible;
        private bool _isPhysExamVisible;
        private bool _isPrescriptionVisible;
        private bool _isPrintsVisible;
        private bool _isRecomendationVisible;
        private bool _isServiceVisible;
        private bool _isSurgeryVisible;
        private bool _isRecomendationCardVisible;
        private bool _isInterviewChanged;
        private bool _isPhysExamChanged;
        private bool _isPrescChanged;
        private bool _isPrintChanged;
        private bool _isRecomendationChanged;
        private bool _isSurgeryChanged;
        /// <summary>
        /// Vital signs are nullable so that a value that was never measured stays null instead of
        /// reading as 0. The byte-typed ones can only hold 0–255.
        /// </summary>
        private byte? _physBp1;
        private byte? _physBp2;
        private string _physCommentary;
        private PhysicalExamHistory _physExamObject;
        private byte? _physHeight;
        private byte? _physPulse;
        private double? _physTempr;
        private double? _physWeight;
        private AddRemoveList<RecomendationCardForPatient> _selectedRecomendationCards;
        private VisitRecomendation _visitRecomendationObject;
        private string _surgery;
        private VisitSurgery _surgeryObject;
        private string _interview;
        private VisitInterview _interviewObject;
        private AddRemoveList<PatientIcd10Preview> _icd10List;
        private AddRemoveList<VisitIcd9> _iCD9List;
        private AddRemoveList<FileInVisit> _filesList;
        private AddRemoveList<Prescription> _prescList;
        private AddRemoveList<InvoiceObject> _invoicesList;
        private AddRemoveList<PrintBase> _prints;
        private AddRemoveList<CustomPrintBase> _customPrints;
        private AdvancedList<Print> _printsToPrint;
        private string _coIxistingIcd1;
        private string _coIxistingIcd2;
        private string _coIxistingIcd3;
        private AddRemoveList<VisitImgExam> _imgExaminations;
        private AddRemoveList<VisitLabExam> _labExaminations;
        /// <summary>
        /// The archive lists back PatientLabExaminations and PatientImgExaminations, while
        /// _labExaminations and _imgExaminations back LabExaminations and ImgExaminations; the two
        /// pairs are separate fields and are never copied into each other here.
        /// </summary>
        private AddRemoveList<VisitImgExam> _imgArchiveExaminations;
        private AddRemoveList<VisitLabExam> _labArchiveExaminations;

        #region Properties
        
        /// <summary>
        /// Czy wizyta jest zakończona
        /// </summary>
        public bool Closed
        {
            get { return _closed; }
            set { _closed = value; }
        }

        HistoryVisitManager _trackManager = null;
        public HistoryVisitManager TrackManager
        {
            // Created lazily on first read with the VisitID current at that moment. VisitID must
            // therefore be set before the first access, and later changes to VisitID do not reach
            // the manager already created.
            get { if (_trackManager == null) _trackManager = new HistoryVisitManager(this.VisitID); return _trackManager; }
        }

        /// <summary>
        /// Obiekt schematu wizyty
        /// </summary>
        public VisitSchema VisitSchemaObject
        {
            get { return _visitSchemaObject; }
            set { _visitSchemaObject = value; }
        }

        /// <summary>
        /// Identyfikator pacjenta
        /// </summary>
        public int PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        /// <summary>
        /// PatientToEdit
        /// </summary>
        public PatientToEdit PatientEdit
        {
            get { return _patientEdit; }
            set { _patientEdit = value; }
        }

        /// <summary>
        /// Obiekt terminu
        /// </summary>
        public Term Term
        {
            get { return _term; }
            set { _term = value; }
        }

        /// <summary>
        /// Identyfikator wizyty
        /// </summary>
        public int VisitID
        {
            get { return _visitID; }
            set { _visitID = value; }
        }

        /// <summary>
        /// Data rozpoczęcia wizyty
        /// </summary>
        public DateTime StartVisit
        {
            get { return _startVisit; }
            set { _startVisit = value; }
        }

        /// <summary>
        /// Data zakończenia wizyty
        /// </summary>
        public DateTime EndVisit
        {
            get { return _endVisit; }
            set { _endVisit = value; }
        }

        /// <summary>
        /// Kod rodzaju wizyty dla ustawienia 
        /// </summary>
        public string VisitKindSetterCode
        {
            // Write-only: a visit kind code is resolved through VisitKindsManager.GetByCode and
            // replaces VisitKindObject, so whatever that lookup returns, including null, becomes
            // the visit kind.
            set { _visitKindObject = VisitKindsManager.GetByCode(value); }
        }

        /// <summary>
        /// Obiekt rodzaju wizyty
        /// </summary>
        public VisitKind VisitKindObject
        {
            get { return _visitKindObject; }
            set { _visitKindObject = value; }
        }

        /// <summary>
        /// Zaszyfrowany kod icd10 dla roznienia
        /// </summary>
        public string MainIcd10Encrypted
        {
            set
            {
                // The incoming encrypted text is decrypted in place, and the decrypted string is
                // what the lookup below uses as an ICD-10 code.
                value = ContextManager.DecryptString(value);

                // An empty decrypted result clears the main diagnosis instead of looking it up.
                // For example, an empty string after decryption leaves MainIcd10 null, while a
                // non-empty code is replaced by the Icd10 object that Icd10Manager.GetByCode
                // returns for it.
                _mainIcd10 = string.IsNullOrEmpty(value) ? null : Icd10Manager.GetByCode(value);
            }
        }

        /// <summary>
        /// Kod icd10 rozpoznania wizyty
        /// </summary>
        public Icd10 MainIcd10
        {
            get { return _mainIcd10; }
            set { _mainIcd10 = value; }
        }

        /// <summary>
        /// Czy jest to wizyta kontynuacji leczenia (wypisanie leków)
        /// </summary>
        public bool IsRepeatMedsVisist
        {
            get { return _isRepeatMedsVisit; }
            set { _isRepeatMedsVisit = value; }
        }

        public List<string> UserPrescNumbers
        {
            // Never returns null: if the list was set to null, the next read creates and keeps a
            // fresh empty list.
            get { return _userPrescNumbers ?? (_userPrescNumbers = new List<string>()); }
            set { _userPrescNumbers = value; }
        }

        public AddRemoveList<VisitDisease> Diseases
        {
            get { return _diseases; }
            set { _diseases = value; }
        }

        /// <summary>
        /// Wzrost
        /// </summary>
        public byte? PhysHeight
        {
            get { return _physHeight; }
            set { _physHeight = value; }
        }

        /// <summary>
        /// Waga
        /// </summary>
        public double? PhysWeight
        {
            get { return _physWeight; }
            set { _physWeight = value; }
        }

        /// <summary>
        /// Temperatura
        /// </summary>
        public double? PhysTempr
        {
            get { return _physTempr; }
            set { _physTempr = value; }
        }

        /// <summary>
        /// Ciśnienie skurczowe
        /// </summary>
        public byte? PhysBp1
        {
            get { return _physBp1; }
            set { _physBp1 = value; }
        }

        /// <summary>
        /// Ciśnienie rozkurczowe
        /// </summary>
        public byte? PhysBp2
        {
            get { return _physBp2; }
            set { _physBp2 = value; }
        }

        /// <summary>
        /// Puls
        /// </summary>
        public byte? PhysPulse
        {
            get { return _physPulse; }
            set { _physPulse = value; }
        }

        /// <summary>
        /// Opis
        /// </summary>
        public string PhysCommentary
        {
            get { return _physCommentary; }
            set { _physCommentary = value; }
        }

        /// <summary>
        /// Obiekt badania fizykalnego
        /// </summary>
        public PhysicalExamHistory PhysExamObject
        {
            get { return _physExamObject; }
            set { _physExamObject = value; }
        }

        /// <summary>
        /// Obiekt badania fizykalnego
        /// </summary>
        internal PhysicalExamHistory PhysExamObjectSetter
        {
            // Copies each vital sign and the description from the exam history object into the
            // separate Phys* fields, so the editable properties start from the stored exam. A null
            // value is stored in _physExamObject first and then throws on the first member access.
            set
            {
                _physExamObject = value;
                _physBp1 = value.BP1;
                _physBp2 = value.BP2;
                _physCommentary = value.Text;
                _physHeight = value.Height;
                // Pulse is converted with an explicit cast to byte?, so a value outside 0–255
                // would not be kept as is.
                _physPulse = (byte?)value.Pulse;
                _physTempr = value.Temp;
                _physWeight = value.Weight;
            }
        }

        /// <summary>
        /// Zalecenia
        /// </summary>
        private string _recomendation = @"{\rtf1\ansi\ansicpg1250\deff0\deflang1045}";
        /// <summary>
        /// Backed by _recomendation, which starts as a minimal RTF header with no body text.
        /// InitializeNewVisit resets it to the same header followed by a space, and the
        /// repeat-medication factory replaces it with full RTF text.
        /// </summary>
        public string Recomendation
        {
            get { return _recomendation; }
            set { _recomendation = value; }
        }

        public string RecomendationEncrypted
        {
            // Write-only: decrypts the value and stores the result in the same field that
            // Recomendation reads, so the two setters overwrite each other.
            set { _recomendation = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Obiekt zaleceń w starej formie
        /// </summary>
        public VisitRecomendation VisitRecomendationObject
        {
            get { return _visitRecomendationObject; }
            set { _visitRecomendationObject = value; }
        }

        public AddRemoveList<RecomendationCardForPatient> SelectedRecomendationCards
        {
            get { return _selectedRecomendationCards; }
            set { _selectedRecomendationCards = value; }
        }

        public bool ReccomendationCardsWindowsVisible
        {
            get { return _reccomendationCardsWindowsVisible; }
            set { _reccomendationCardsWindowsVisible = value; }
        }

        /// <summary>
        /// Wywiad
        /// </summary>
        public string Interview
        {
            get { return _interview; }
            set { _interview = value; }
        }
        public VisitInterview InterviewObject
        {
            get { return _interviewObject; }
            set { _interviewObject = value; }
        }

        /// <summary>
        /// Wizyta
        /// </summary>
        public string Surgery
        {
            get { return _surgery; }
            set { _surgery = value; }
        }
        public VisitSurgery SurgeryObject
        {
            get { return _surgeryObject; }
            set { _surgeryObject = value; }
        }

        /// <summary>
        /// Lista rozpoznań
        /// </summary>
        public AddRemoveList<PatientIcd10Preview> Icd10List
        {
            get { return _icd10List; }
            set { _icd10List = value; }
        }

        /// <summary>
        /// Lista procedur ICD9
        /// </summary>
        public AddRemoveList<VisitIcd9> ICD9List
        {
            get { return _iCD9List; }
            set { _iCD9List = value; }
        }

        /// <summary>
        /// Lista recept
        /// </summary>
        public AddRemoveList<Prescription> PrescList
        {
            get { return _prescList; }
            set { _prescList = value; }
        }

        /// <summary>
        /// Lista rachunków
        /// </summary>
        public AddRemoveList<InvoiceObject> InvoicesList
        {
            get { return _invoicesList; }
            set { _invoicesList = value; }
        }

        /// <summary>
        /// Lista wydruków
        /// </summary>
        public AddRemoveList<PrintBase> Prints
        {
            get { return _prints; }
            set { _prints = value; }
        }

        public AddRemoveList<VisitLabExam> PatientLabExaminations
        {
            get { return _labArchiveExaminations; }
            set { _labArchiveExaminations = value; }
        }

        public AddRemoveList<VisitImgExam> PatientImgExaminations
        {
            get { return _imgArchiveExaminations; }
            set { _imgArchiveExaminations = value; }
        }

        public AddRemoveList<VisitLabExam> LabExaminations
        {
            get { return _labExaminations; }
            set { _labExaminations = value; }
        }

        public AddRemoveList<VisitImgExam> ImgExaminations
        {
            get { return _imgExaminations; }
            set { _imgExaminations = value; }
        }

        #region Widoczność

        /// <summary>
        /// Czy widoczny jest UserControl z wydrukami
        /// </summary>
        public bool IsPrintsVisible
        {
            get { return _isPrintsVisible; }
            set { _isPrintsVisible = value; }
        }

        /// <summary>
        /// Czy widoczny jest UserControl z badaniem fizykalnym
        /// </summary>
        public bool IsPhysExamVisible
        {
            get { return _isPhysExamVisible; }
            set { _isPhysExamVisible = value; }
        }

        /// <summary>
        /// Czy widoczny jest UserControl z zaleceniami
        /// </summary>
        public bool IsRecomendationVisible
        {
            get { return _isRecomendationVisible; }
            set { _isRecomendationVisible = value; }
        }

        /// <summary>
        /// Czy widoczny jest UserControl z wywiadem
        /// </summary>
        public bool IsInterviewVisible
        {
            get { return _isInterviewVisible; }
            set { _isInterviewVisible = value; }
        }

        /// <summary>
        /// Czy widoczny jest UserControl z rozpoznaniami 
        /// </summary>
        public bool IsIcd10Visible
        {
            get { return _isIcd10Visible; }
            set { _isIcd10Visible = value; }
        }

        /// <summary>
        /// Czy widoczny jest UserControl z receptami
        /// </summary>
        public bool IsPrescriptionVisible
        {
            get { return _isPrescriptionVisible; }
            set { _isPrescriptionVisible = value; }
        }

        /// <summary>
        /// Czy widoczny jest UserControl z usługami
        /// </summary>
        public bool IsServiceVisible
        {
            get { return _isServiceVisible; }
            set { _isServiceVisible = value; }
        }

        /// <summary>
        /// Czy widoczny jest UserControl z rachunkami
        /// </summary>
        public bool IsInvoiceVisible
        {
            get { return _isInvoiceVisible; }
            set { _isInvoiceVisible = value; }
        }

        /// <summary>
        /// Czy widoczny jest UserControl z procedurami ICD9
        /// </summary>
        public bool IsIcd9Visible
        {
            get { return _isIcd9Visible; }
            set { _isIcd9Visible = value; }
        }

        /// <summary>
        /// Czy widoczny jest UserControl z załącznikami
        /// </summary>
        public bool IsFileVisible
        {
            get { return _isFileVisible; }
            set { _isFileVisible = value; }
        }

        /// <summary>
        /// Czy widoczny jest UserControl z badaniami
        /// </summary>
        public bool IsExaminationVisible
        {
            get { return _isExaminationVisible; }
            set { _isExaminationVisible = value; }
        }

        /// <summary>
        /// Czy widoczny jest UserControl z zabiegami
        /// </summary>
        public bool IsSurgeryVisible
        {
            get { return _isSurgeryVisible; }
            set { _isSurgeryVisible = value; }
        }

        /// <summary>
        /// Czy widoczny jest UserControl z kartami zaleceń
        /// </summary>
        public bool IsRecomendationCardVisible
        {
            // The getter returns true whatever has been assigned; the setter only records the
            // value in _isRecomendationCardVisible.
            get { return true; }
            set { _isRecomendationCardVisible = value; }
        }

        #endregion

        #region Zmiany

        /// <summary>
        /// Czy zmieniony wywiad
        /// </summary>
        public bool IsInterviewChanged
        {
            get { return _isInterviewChanged; }
            set { _isInterviewChanged = value; }
        }

        /// <summary>
        /// Czy zmieniony zabieg
        /// </summary>
        public bool IsSurgeryChanged
        {
            get { return _isSurgeryChanged; }
            set { _isSurgeryChanged = value; }
        }

        /// <summary>
        /// Czy zmienione zalecenia
        /// </summary>
        public bool IsRecomendationChanged
        {
            get { return _isRecomendationChanged; }
            set { _isRecomendationChanged = value; }
        }

        /// <summary>
        /// Czy zmieniony przegląd
        /// </summary>
        public bool IsPhysExamChanged
        {
            get { return _isPhysExamChanged; }
            set { _isPhysExamChanged = value; }
        }

        /// <summary>
        /// Czy zmienione dokumenty
        /// </summary>
        public bool IsPrintChanged
        {
            get { return _isPrintChanged; }
            set { _isPrintChanged = value; }
        }

        /// <summary>
        /// Czy zmieniona e-recepta
        /// </summary>
        public bool IsPrescChanged
        {
            get { return _isPrescChanged; }
            set { _isPrescChanged = value; }
        }
        #endregion

        #endregion

        #region Tworzenie wizyty

        /// <summary>
        /// Dla wizyty zaplanowanej
        /// </summary>
        /// <param name="t"></param>
        /// <param name="schemaID"></param>
        /// <param name="always100"></param>
        /// <param name="useSymbols"></param>
        /// <returns></returns>
        public static VisitEdit GetVisitEdit(Term t, int schemaID, bool always100, bool useSymbols)
        {
            // Any failure while building the object, including one inside SetVisit or the invoice
            // lookup, ends in the catch block and yields null instead of a partly built visit.
            try
            {
                VisitEdit v = new VisitEdit();
                // Visit kind and patient are set before SetVisit receives the object, so anything
                // that method reads from them is already in place.
                v.VisitKindObject = t.VisitKind;
                v.PatientID = t.PatientIDX;
                VisitInitializeManager.SetVisit(v, schemaID, always100, useSymbols);
                // Loaded after SetVisit, so these term invoices replace any InvoicesList that
                // SetVisit might have assigned.
                v.InvoicesList = InvoiceManager.GetTermInvoices(t.TermID);
                // The invoice section is only switched on when the term already has invoices. With
                // a null list or zero invoices the flag keeps whatever value it had.
                if (v.InvoicesList != null && v.InvoicesList.CurrentList.Count > 0)
                    v.IsInvoiceVisible = true;
                // Start, end and Term come straight from the scheduled term and are assigned last,
                // after SetVisit has run.
                v.StartVisit = t.TermStart;
                v.EndVisit = t.TermEnd;
                v.Term = t;
                return v;
            }

            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitEdit.GetVisitEdit()");
                return null;
            }
        }

        /// <summary>
        /// Dla wizyty niezaplanowanej (dostępna przy wpisaniu karty)
        /// </summary>
        /// <param name="patID"></param>
        /// <param name="schemaID"></param>
        /// <param name="always100"></param>
        /// <param name="useSymbols"></param>
        /// <returns></returns>
        public static VisitEdit GetNowVisitEdit(int patID, int schemaID, bool always100, bool useSymbols)
        {
            try
            {
                // Used when there is no appointment, so no Term, StartVisit or EndVisit is set
                // here; the dates stay at default(DateTime) unless SetVisit assigns them.
                VisitEdit v = new VisitEdit();
               
                v.PatientID = patID;
                VisitInitializeManager.SetVisit(v, schemaID, always100, useSymbols);
                return v;
            }

            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitEdit.GetVisitEdit()");
                return null;
            }
        }


        /// <summary>
        /// Inicjuje nową wizytę
        /// </summary>
        public void InitializeNewVisit()
        {
            // Requires _patientID to be set beforehand, because the patient's ICD-10 diagnoses and
            // lab and imaging examinations are all loaded by that identifier.
            _icd10List = new AddRemoveList<PatientIcd10Preview>(Icd10Manager.GetIcd10ToVisitForPatient(_patientID));
            // Runs right after the diagnoses are loaded so that the first one becomes the visit's
            // main diagnosis.
            setMainIcd();
            // Prescriptions, prints, invoices, voice messages and files start as empty tracked
            // lists, so a new visit carries none of them.
            _prescList = new AddRemoveList<Prescription>(new List<Prescription>());
            _prints = new AddRemoveList<PrintBase>(new List<PrintBase>());
            _invoicesList = new AddRemoveList<InvoiceObject>(new List<InvoiceObject>()); ;
            _voiceMessages = new AddRemoveList<VoiceMessage>(new List<VoiceMessage>());
            // Pre-fills the ICD-9 list with procedures that VisitManager returns as waiting for
            // this patient and the current staff cell, so the same patient can get a different
            // list in another cell.
            _iCD9List = new AddRemoveList<VisitIcd9>(VisitManager.GetWaitingIcd9ToAccept(_patientID, GabinetCurrent.CurrentStaffCellID));
            _labExaminations = new AddRemoveList<VisitLabExam>(LabsManager.GetPatientLabExaminations(_patientID));
            _imgExaminations = new AddRemoveList<VisitImgExam>(LabsManager.GetPatientImgExaminations(_patientID));
            _filesList = new AddRemoveList<FileInVisit>(new List<FileInVisit>());
            // Resets the recommendation to an empty RTF document, discarding any text assigned
            // before this call.
            _recomendation = @"{\rtf1\ansi\ansicpg1250\deff0\deflang1045 }";
            // Records the logged-in staff member and cell from GabinetCurrent at initialisation
            // time; later session changes do not update these fields.
            _staffID = GabinetCurrent.CurrentStaffID;
            _staffCellID = GabinetCurrent.CurrentStaffCellID;

        }

        /// <summary>
        /// Marks the first diagnosis in the current list as main and copies its Icd10Object into
        /// _mainIcd10. With an empty list nothing changes and _mainIcd10 keeps its previous value,
        /// which is null on a new instance.
        /// </summary>
        private void setMainIcd()
        {
            // Example: a patient with two stored diagnoses gets index 0 flagged as main; a patient
            // with none leaves MainIcd10 unset.
            if (_icd10List.CurrentList.Count > 0)
            {
                _icd10List.CurrentList[0].MainIcd10 = true;
                _mainIcd10 = _icd10List.CurrentList[0].Icd10Object;
            }
        }

        /// <summary>
        /// Lista plików
        /// </summary>
        public AddRemoveList<FileInVisit> FilesList
        {
            get { return _filesList; }
            set { _filesList = value; }
        }

        /// <summary>
        /// Lista wydruków
        /// </summary>
        public AdvancedList<Print> PrintsToPrint
        {
            get { return _printsToPrint; }
            set { _printsToPrint = value; }
        }

        /// <summary>
        /// ICD10
        /// </summary>
        public string CoIxistingIcd1
        {
            get { return _coIxistingIcd1; }
            set { _coIxistingIcd1 = value; }
        }

        public string CoIxistingIcd2
        {
            get { return _coIxistingIcd2; }
            set { _coIxistingIcd2 = value; }
        }
        public string CoIxistingIcd3
        {
            get { return _coIxistingIcd3; }
            set { _coIxistingIcd3 = value; }
        }

        /// <summary>
        /// Obiekt rozliczenia wizyty
        /// </summary>
        public VisitSettlement VisitNfzSettlement
        {
            get { return _visitNfzSettlement; }
            set { _visitNfzSettlement = value; }
        }

        public AddRemoveList<VoiceMessage> VoiceMessages
        {
            get { return _voiceMessages; }
            set { _voiceMessages = value; }
        }

        public ISwiadManager IswiadManager
        {
            get { return _iswiadManager; }
            set { _iswiadManager = value; }
        }

        public long StaffCellId
        {
            get { return _staffCellID; }
            set { _staffCellID = value; }
        }

        public int StaffId
        {
            get { return _staffID; }
            set { _staffID = value; }
        }

        /// <summary>
        /// Komórka, na której odbyła się wizyta - (tylko dla wizyt szybkiej recepty) 
        /// </summary>
        public int CellId
        {
            get { return _cellID; }
            set { _cellID = value; }
        }

        #endregion


        #region Fast VisitEdits

        /// <summary>
        /// Builds a visit for writing prescriptions without a schema. Start is now and end is start
        /// plus GabinetCurrent.DefaultVisitTime minutes, so a default of 15 started at 10:00 ends
        /// at 10:15. Returns null if anything throws.
        /// </summary>
        public static VisitEdit GetFastMedsVisitEdit(PatientToEdit pat)
        {
            try
            {
                VisitEdit v = new VisitEdit();

                v.PatientID = pat.PatientD;
                v.PatientEdit = pat;
                v.VisitSchemaObject = null;
                v.StartVisit = DateTime.Now;
                // The end time is computed from the StartVisit already stored, so the duration is
                // exactly DefaultVisitTime minutes.
                v.EndVisit = v.StartVisit.AddMinutes(GabinetCurrent.DefaultVisitTime);
                v.IsRepeatMedsVisist = true; // Aby wyłączyć walidacje NFZ

                // Must follow the PatientID assignment, because InitializeNewVisit loads diagnoses
                // and examinations by that identifier.
                v.InitializeNewVisit();

                // Parametry dodatkowe
                v.VisitKindObject = StaffManager.GetDefaultVisitKind(GabinetCurrent.CurrentStaffID);
                // Only the diagnosis and prescription sections are switched on; every other
                // visibility flag keeps its default false.
                v.IsIcd10Visible = true;
                v.IsPrescriptionVisible = true;

                return v;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitEdit.GetVisitEdit()");
                return null;
            }
        }

        /// <summary>
        /// Builds a repeat-medication visit: it initialises the lists, fills interview, physical
        /// exam and recommendation with fixed RTF texts, adds a fixed ICD-10 code as the main
        /// diagnosis and then adds chronic medications. It returns null if that ICD-10 code is not
        /// found or if anything throws.
        /// </summary>
        public static VisitEdit GetRepeatMedsVisitEdit(PatientToEdit pat, bool always100, bool useSymbols)
        {
            try
            {

                VisitEdit v = new VisitEdit();
                v.PatientEdit = pat;
                v.PatientID = pat.PatientD;
                v.VisitSchemaObject = null;
                v.StartVisit = DateTime.Now;
                // Unlike the fast variant, the end time uses a second DateTime.Now call, so it may
                // differ from StartVisit plus DefaultVisitTime by the time that passes between the
                // two calls.
                v.EndVisit = DateTime.Now.AddMinutes(GabinetCurrent.DefaultVisitTime);
                v.IsRepeatMedsVisist = true; // Aby wyłączyć walidacje NFZ

                v.InitializeNewVisit();

                // Parametry dodatkowe
                v.VisitKindObject = StaffManager.GetDefaultVisitKind(GabinetCurrent.CurrentStaffID);
                v.IsIcd10Visible = true;
                v.IsInterviewVisible = true;
                v.IsRecomendationVisible = true;
                v.IsPrescriptionVisible = true;
                v.IsPhysExamVisible = true;
                // Fixed RTF texts for the physical exam, recommendation and interview sections.
                // The recommendation set here replaces the empty header that InitializeNewVisit
                // assigned just before.
                v.PhysCommentary = @"{\rtf1\ansi\ansicpg1250\deff0\deflang1045  {\colortbl ;\red0\green0\blue0;}\viewkind4\uc1\pard\cf1\f0\fs17 Badania przedmiotowego nie przeprowadzono\par  }";
                v.Recomendation = @"{\rtf1\ansi\ansicpg1250\deff0\deflang1045  {\colortbl ;\red0\green0\blue0;}\viewkind4\uc1\pard\cf1\f0\fs17 Kontynuacja dotychczasowego leczenia\par  }";
                v.Interview = @"{\rtf1\ansi\ansicpg1250\deff0\deflang1045  {\colortbl ;\red0\green0\blue0;}\viewkind4\uc1\pard\cf1\f0\fs17 Pacjent nie podaje nowych dolegliwości\par  }";

                // If this code is missing from the dictionary, the method returns null without
                // logging, and the caller cannot tell that case apart from a failure caught below.
                Icd10 i10 = Icd10Manager.GetByCode("Z760");
                if (i10 == null)
                    return null;

                // Builds the diagnosis preview by hand from the dictionary entry. The kind is
                // looked up by code, and a null kind would throw on the next line and end up in
                // the catch block.
                PatientIcd10Preview prev = new PatientIcd10Preview();
                prev.Icd10Code = i10.Code;
                prev.Icd10KindObject = ICD10KindsManager.GetByCode("9");
                prev.Icd10KindCode = prev.Icd10KindObject.Code;
                prev.Icd10Name = i10.Name;
                prev.Icd10Type = prev.Icd10KindObject.Name;
                prev.Informations = "";
                prev.Icd10Object = i10;
                prev.MainIcd10 = true;
                // The new diagnosis is added through AddObject so the tracked list records it as
                // an addition.
                v.Icd10List.AddObject(prev);
                // With more than one entry, the main flag at index 0 is cleared; when the new
                // entry is the only one (count 1) it stays flagged. This undoes the flag that
                // setMainIcd placed on index 0 in InitializeNewVisit.
                if (v.Icd10List.CurrentList.Count > 1)
                {
                   v.Icd10List.CurrentList[0].MainIcd10 = false;
                }
                // MainIcd10 points to the added code in either case, replacing the diagnosis that
                // setMainIcd may have chosen.
                v.MainIcd10 = i10;

                // recepty
                VisitInitializeManager.AddChronicMeds(v, always100, useSymbols);

                // At this point AddChronicMeds has already received the object with the always100
                // and useSymbols flags passed through unchanged.
                return v;
            }

            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitEdit.GetVisitEdit()");
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Auto-property with no initialiser: it holds the enum's default value until something
        /// outside this class assigns it.
        /// </summary>
        public NfzMessages.Settlements.VisitSettlement.SettlementStatusses LastSettlementStatus { get; set; }
    }
}
