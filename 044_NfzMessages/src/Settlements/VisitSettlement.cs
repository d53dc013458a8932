/*
 * Holds one visit's settlement for NFZ reporting: patient, staff, referral, ICD-10 and ICD-9
 * codes, settlement positions, the selected contract and the earlier stored version of the same
 * settlement. Validate rebuilds ValidationResultsList from checks on the contract, the settlement,
 * the patient, the staff, the positions and an optional manager hook. ValidationImage and
 * ValidationDataResult then reduce that list to its most severe level. LoadPreviousSettlement uses
 * ISwiadManagerHandle to load the earlier version. SendToNFZ, checkPositionSent,
 * getPreviousPosition and getPositionConfirmation compare positions against that version and its
 * confirmation message to decide whether a new message must be sent. Cell, ConfirmationMessage and
 * RequireNewObjectToSave compute their values lazily, so the fields they read should be set before
 * their first read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using AlneLin.Data;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using renneMex.Resources.Properties;
using GabinetObjects;
using GabinetObjects.Dictionaries;
using SelteTix;
using System.Data.Objects;
using NfzMessages.Patients;
using NfzMessages.Contracts;
using NfzMessages.Jgp;
using System.Xml.Linq;
using System.Security.Cryptography;
using AlneLin.Xml;
using NfzMessages.Interfaces;
using NfzMessages.Queues;
using NfzMessages.Commons;
using NfzMessages.Messages;
using GabinetDB;
using System.Data;
using System.Windows.Forms;
using CommonModule;
using PluginBase;

namespace NfzMessages.Settlements
{
    /// <summary>
    /// Has no constructor logic, so callers fill the properties before use. Many getters
    /// (StaffName, PatientFullName, Sum, DeclarationsText, PossibleAdmissionModes, the validation
    /// members) dereference their backing fields with no null check.
    /// </summary>
    public class VisitSettlement
    {
        /// <summary>
        /// Zero is the value RequireNewObjectToSave reads as "no settlement stored yet".
        /// </summary>
        private int _settlementID;
        /// <summary>
        /// Left at 0 until set; VisitSettlementSetVersionToSave replaces it with 1 whenever no
        /// previous settlement is loaded.
        /// </summary>
        private int _visitSettlementSetVersion = 0;
        /// <summary>
        /// A value of 0 is reported as 1 by VisitSettlementsPositionsVersion, so the unset state
        /// never reaches callers as 0.
        /// </summary>
        private int _visitSettlementsPositionsVersion = 0;
        public int SettlementId
        {
            get { return _settlementID; }
            set { _settlementID = value; }
        }
        
        /// <summary>
        /// Zero means the set has not been stored; LoadPreviousSettlement does nothing while it is
        /// 0.
        /// </summary>
        private int _visitSettlementSetID = 0;
        private int _visitID;

        private NfzVisitCodeExam _visitCodeExam;
        private NfzVisitCodeStat _visitCodeStat;
        private List<NfzVisitCodeExam> _visitCodeExams;
        private List<NfzVisitCodeStat> _visitCodeStats;
        private PatientTypes _patientType;
        /// <summary>
        /// When true, PossibleAdmissionModes narrows the choice to the admission mode with code
        /// "2".
        /// </summary>
        private bool _saveLife;
        public int VisitId
        {
            get { return _visitID; }
            set { _visitID = value; }
        }
        public bool SaveLife
        {
            get { return _saveLife; }
            set { _saveLife = value; }
        }
        private bool _export;
        private DateTime _startDate;
        private DateTime? _endDate;
        private NfzStaffBase _staff;
        private NfzPatient _patient;
        private NfzReferral _referral;
        private NfzPatientQueue _nfzPatientQueue;
        private NfzPass _pass;
        private string _cellResCode7;
        private int _cellID;
        private int _nfzCellID;
        /// <summary>
        /// Positions marked Removed stay in CurrentList with their flag set. Sum, validation,
        /// SendToNFZ and getCurrentPosition each filter on Removed and Export themselves.
        /// </summary>
        private AddRemoveList<NfzSettlementPosition> _positions;
        private NfzIcd10 _icd10Main;
        private NfzIcd10 _icd10Coexisting1;
        private NfzIcd10 _icd10Coexisting2;
        private NfzIcd10 _icd10Coexisting3;
        private string _instituteID;
        /// <summary>
        /// GetSettlementValidation reads CurrentList directly, so this must be assigned before
        /// Validate runs.
        /// </summary>
        private AddRemoveList<NfzIcd9> _icd9List;
        private AdmissionMode _admissionMode;
        private NFzVisitCodes _visitCodes;
        private NfzVisitCode _visitCode;
        private NfzAdmissionModes _admissionModes;
        private string _sum;
        private int _nfzVisitOriginalID;

        /// <summary>
        /// Candidate contracts; the chosen one is kept separately in _selectedContract.
        /// </summary>
        private AdvancedList<NfzContractInDB> _contracts;
        private NfzSettlementDictionaries _dictionaries;
        public NfzPatient Patient
        {
            get { return _patient; }
            set { _patient = value; }
        }
        public NfzReferral Referral
        {
            get { return _referral; }
            set { _referral = value; }
        }

        /// <summary>
        /// Falls back to a fixed Polish placeholder when no referral is assigned, so the display
        /// never shows an empty value.
        /// </summary>
        public string ReferralText
        {
            get
            {
                if (_referral != null)
                    return _referral.TextToDisplay;
                else return "brak wybranego skierowania";
            }
        }

        public NfzPass Pass
        {
            get { return _pass; }
            set { _pass = value; }
        }

        public NfzPatientQueue NfzPatientQueue
        {
            get { return _nfzPatientQueue; }
            set { _nfzPatientQueue = value; }
        }

        public string CellResCode7
        {
            get { return _cellResCode7; }
            set { _cellResCode7 = value; }
        }

        public int CellId
        {
            get { return _cellID; }
            set { _cellID = value; }
        }

        /// <summary>
        /// Joins the non-empty diagnosis codes, tags the main one and drops the final comma. For
        /// example, main "A01", coexisting1 empty and coexisting2 "B02" give "A01(główne), B02".
        /// With all four codes empty the result is an empty string.
        /// </summary>
        public string Icd10Text
        {
            get
            {
                StringBuilder str = new StringBuilder();
                if (!String.IsNullOrEmpty(Icd10MainCode))
                    str.AppendFormat("{0}(główne),",Icd10MainCode);
                if (!String.IsNullOrEmpty(Icd10CoexistingCode1))
                    str.AppendFormat(" {0},", Icd10CoexistingCode1);
                if (!String.IsNullOrEmpty(Icd10CoexistingCode2))
                    str.AppendFormat(" {0},", Icd10CoexistingCode2);
                if (!String.IsNullOrEmpty(Icd10CoexistingCode3))
                    str.AppendFormat(" {0},", Icd10CoexistingCode3);
                string ret = str.ToString();
                // Each fragment ends with a comma, so only the last one needs trimming here.
                if (ret.EndsWith(","))
                    return ret.Substring(0, ret.Length - 1);
                else return ret;
            }
        }

        public AddRemoveList<NfzIcd9> Icd9List
        {
            get { return _icd9List; }
            set { _icd9List = value; }
        }

        public AdmissionMode AdmissionMode
        {
            get { return _admissionMode; }
            set { _admissionMode = value; }
        }

        public NfzVisitCode VisitCode
        {
            get { return _visitCode; }
            set { _visitCode = value; }
        }

        /// <summary>
        /// Requires _patient to be set. Every declaration is written as a space, its text and a
        /// comma, and only the final comma is cut. Two declarations "X" and "Y" therefore give " X,
        /// Y", keeping the leading space.
        /// </summary>
        public string DeclarationsText
        {
            get
            {
                if (_patient.Declarations.Count == 0)
                    return "brak aktywnych deklaracji";
                StringBuilder str = new StringBuilder();
                foreach (NfzDeclaration decl in _patient.Declarations)
                {
                    str.AppendFormat(" {0},",decl.TextToDisplay);
                }
                return str.ToString().Substring(0,str.Length-1);
            }
        }

        public string StaffName
        {
            get
            {
                return _staff.StaffName;
            }
        }
        public string PatientFullName
        {
            get
            {
                return _patient.PatientFullName;
            }
        }
        public string CellName
        {
            get
            {
                return Cell.Name;
            }
        }

        public NfzStaffBase Staff
        {
            get { return _staff; }
            set { _staff = value; }
        }

        public bool Export
        {
            get { return _export; }
            set { _export = value; }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public DateTime? EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// Date part of EndDate when it has a value, otherwise of StartDate. Contract range checks,
        /// JGP lookup, patient validation, the referral type warning and GetNfzCell all use this
        /// date.
        /// </summary>
        public DateTime DateToSettlement
        {
            get
            {
                return (_endDate != null ? _endDate.Value.Date : _startDate.Date);
            }
        }

        public Image ExportImage
        {
            get
            {
                return _export ? MPIcons.notif_accepted : Resources.empty;
            }
        }

        /// <summary>
        /// The points total counts only positions that are exported, not removed and have a Price.
        /// A position without a price is left out of the points as well as the refund. Both totals
        /// are rounded to 2 decimal places.
        /// </summary>
        public String Sum
        {
            get
            {
                decimal sum = Math.Round(_positions.CurrentList.Where(p => p.Export && p.Price != null && !p.Removed)
                    .Sum(p => p.Value), 2);
                // A profile setting decides whether the refund amount is added to the text.
                if (ProfileSettings.GetBool("gabinetVisitNfzShowSum"))
                {
                    // The refund is points times price summed over the same positions as the
                    // points total. For example, 10.5 points at 2.00 plus 4 points at 1.25 gives 26.00.
                    string sumStr = Math.Round(_positions.CurrentList.Where(p => p.Export && (p.Price != null) && !p.Removed)
                        .Sum(p => p.Value*(p.Price!=null?p.Price.Value:0.0m)), 2).ToString();
                    return String.Format("Ilość punktów: {0}, kwota refundacji: {1}",sum,sumStr);
                }
                else
                    return String.Format("Ilość punktów: {0}",sum);
            }
        }

        public NFzVisitCodes VisitCodes
        {
            get { return _visitCodes; }
            set { _visitCodes = value; }
        }

        public NfzAdmissionModes AdmissionModes
        {
            get { return _admissionModes; }
            set { _admissionModes = value; }
        }

        /// <summary>
        /// Keeps only modes of Type "A". When SaveLife is set it keeps only code "2", and the
        /// result is sorted by CodeName. Each read builds a new list, so changes made to the
        /// returned list are not kept.
        /// </summary>
        public List<AdmissionMode> PossibleAdmissionModes
        {
            get
            {
                return _admissionModes.AdmissionModes.Where(a =>
                    a.Type == "A" && (!_saveLife || (a.Code == "2"))).OrderBy(a => a.CodeName).ToList();
            }
        }
        public NfzSettlementDictionaries Dictionaries
        {
            get { return _dictionaries; }
            set { _dictionaries = value; }
        }

        public AdvancedList<NfzContractInDB> Contracts
        {
            get { return _contracts; }
            set { _contracts = value; }
        }

        public AddRemoveList<NfzSettlementPosition> Positions
        {
            get { return _positions; }
            set { _positions = value; }
        }

        /// <summary>
        /// Starts as an empty list, unlike _positions, which stays null until assigned.
        /// </summary>
        private AddRemoveList<NfzSettlementPosition> _positionsInactive =
            new AddRemoveList<NfzSettlementPosition>(new List<NfzSettlementPosition>());
        public AddRemoveList<NfzSettlementPosition> PositionsInactive
        {
            get { return _positionsInactive; }
            set { _positionsInactive = value; }
        }

        private List<NfzPossiblePosition> _possiblePositions;
        public List<NfzPossiblePosition> PossiblePositions
        {
            get { return _possiblePositions; }
            set { _possiblePositions = value; }
        }
        /// <summary>
        /// Called by GetPositionsValidation for every AOS grouper position, so it must be set when
        /// such positions exist.
        /// </summary>
        private IJGP _iJgp;
        public IJGP IJgp
        {
            get { return _iJgp; }
            set { _iJgp = value; }
        }
        /// <summary>
        /// Searched by GetPositionsValidation for the JGP entry that matches a product unit code
        /// and the settlement date.
        /// </summary>
        private List<NfzJgp> _jgpList;
        /// <summary>
        /// Searched by GetNfzCell by cell id and by the contract data's InputId.
        /// </summary>
        private List<NfzCell> _cells;
        private NfzCell _cell;
        private List<NfzSettlementType> _settlementTypes;
        private List<NfzProductUnit> _productUnitsDict;
        private Dictionary<String, List<NfzIcd9Jgp>> _jgpIcd9;
        private Dictionary<String, List<NfzIcd10Jgp>> _jgpIcd10;
        private bool _removed = false;
        public List<NfzCell> Cells
        {
            get { return _cells; }
            set { _cells = value; }
        }
        public List<NfzSettlementType> SettlementTypes
        {
            get { return _settlementTypes; }
            set { _settlementTypes = value; }
        }
        public List<NfzProductUnit> ProductUnitsDict
        {
            get
            {
                return _productUnitsDict;
            }
            set
            {
                _productUnitsDict = value;
            }
        }
        public List<NfzJgp> JgpList
        {
            get { return _jgpList; }
            set { _jgpList = value; }
        }
        public Dictionary<String, List<NfzIcd9Jgp>> JgpIcd9
        {
            get { return _jgpIcd9; }
            set { _jgpIcd9 = value; }
        }

        public int VisitSettlementSetId
        {
            get { return _visitSettlementSetID; }
            set { _visitSettlementSetID = value; }
        }

        /// <summary>
        /// Three-state cache: -1 not yet computed, 1 true, 0 false. It is filled on the first read
        /// and kept. Later changes to the ids do not change it unless the setter is used.
        /// </summary>
        private int requireNew = -1;
        public bool RequireNewObjectToSave
        {
            get
            {
                if (requireNew == -1)
                {
                    // True when nothing is stored yet (_settlementID 0) or when the stored set is
                    // also the previous one. For example, LoadPreviousSettlement sets
                    // PreviousVisitSettlementId to 37 for set 37, which gives true. A null
                    // previous id never equals the int, so it gives false when _settlementID is
                    // non-zero.
                    if ((_settlementID == 0) || 
                        (VisitSettlementSetId == PreviousVisitSettlementId))
                        requireNew = 1;
                    else
                        requireNew = 0;
                }
                return requireNew == 1 ? true : false;
            }
            set
            {
                requireNew = value ? 1 : 0;
            }
        }
        /// <summary>
        /// Returns 1 until a previous settlement is loaded; after that it returns the stored
        /// version unchanged.
        /// </summary>
        public int VisitSettlementSetVersionToSave
        {
            get
            {
                if (_previousSettlement == null)
                    return 1;
                else return _visitSettlementSetVersion;
            }
        }

        public int VisitSettlementSetVersion
        {
            get { return _visitSettlementSetVersion; }
            set { _visitSettlementSetVersion = value; }
        }

        public PatientTypes PatientType
        {
            get { return _patientType; }
            set { _patientType = value; }
        }
        public bool Removed
        {
            get { return _removed; }
            set { _removed = value; }
        }
        /// <summary>
        /// No member shown here reads this value; it is only stored and returned.
        /// </summary>
        public int? TreatmentDays
        {
            get
            {
                return treatmentDays;
            }
            set
            {
                treatmentDays = value;
            }
        }
        int? treatmentDays;
        /// <summary>
        /// Resolved through GetNfzCell on the first read and then kept. If GetNfzCell returns null,
        /// the ?? operator tries again on the next read. A value assigned through the setter skips
        /// the lookup.
        /// </summary>
        public NfzCell Cell
        {
            get
            {
                return _cell ?? (_cell = GetNfzCell());
            }
            set
            {
                _cell = value;
            }
        }
        /// <summary>
        /// Returns an empty string instead of null, so Icd10Text and existsICd10FromList can test
        /// it with IsNullOrEmpty.
        /// </summary>
        public string Icd10MainCode
        {
            get
            {
                return _icd10Main != null ? _icd10Main.Code : String.Empty;
            }
        }
        public string Icd10CoexistingCode1
        {
            get
            {
                return _icd10Coexisting1 != null ? _icd10Coexisting1.Code : String.Empty;
            }
        }
        public string Icd10CoexistingCode2
        {
            get
            {
                return _icd10Coexisting2 != null ? _icd10Coexisting2.Code : String.Empty;
            }
        }
        public string Icd10CoexistingCode3
        {
            get
            {
                return _icd10Coexisting3 != null ? _icd10Coexisting3.Code : String.Empty;
            }
        }
        public NfzIcd10 Icd10Main
        {
            get { return _icd10Main; }
            set { _icd10Main = value; }
        }
        public NfzIcd10 Icd10Coexisting1
        {
            get { return _icd10Coexisting1; }
            set { _icd10Coexisting1 = value; }
        }
        public NfzIcd10 Icd10Coexisting2
        {
            get { return _icd10Coexisting2; }
            set { _icd10Coexisting2 = value; }
        }
        public NfzIcd10 Icd10Coexisting3
        {
            get { return _icd10Coexisting3; }
            set { _icd10Coexisting3 = value; }
        }
        /// <summary>
        /// Database row for the visit; the code shown here only stores it.
        /// </summary>
        private nfz_visit _nfzDBVisit;
        public nfz_visit NfzDbVisit
        {
            get { return _nfzDBVisit; }
            set { _nfzDBVisit = value; }
        }
        public int NfzCellId
        {
            get { return _nfzCellID; }
            set { _nfzCellID = value; }
        }
        /// <summary>
        /// Flag stored for callers; no logic here depends on it.
        /// </summary>
        private bool _cellHasQueue = false;
        public bool CellHasQueue
        {
            get { return _cellHasQueue; }
            set
            {
                _cellHasQueue = value;
            }
        }
        public int PatientId
        {
            get
            {
                return _patientID;
            }
            set
            {
                _patientID = value;
            }
        }
        private int _patientID;

        /// <summary>
        /// Returns null when no contract is selected. It throws InvalidProgramException when the
        /// contract has no data for DateToSettlement. Otherwise it returns the first cell that
        /// matches both _cellID and that data's InputId, or null if none matches. _cells must be
        /// set before the call.
        /// </summary>
        public NfzCell GetNfzCell()
        {
            if (_selectedContract == null) return null;
            NfzContractData data = _selectedContract.GetContractDataByDate(DateToSettlement);
            if (data == null) throw new InvalidProgramException("Brak danych umowy na podstawie daty swiadczenia!!!");
            return _cells.FirstOrDefault(c => (c.CellId == _cellID)&&(c.InputId == data.InputId));
        }
        /// <summary>
        /// Uses the same order as ValidationDataResult: an empty list gives the check icon, then
        /// any Error, then Warning, then Info. ValidationResultsList must be non-null, which
        /// Validate ensures.
        /// </summary>
        public Image ValidationImage
        {
            get
            {
                if (ValidationResultsList.Count == 0)
                    return Resources.Symbol_Check;
                if (ValidationResultsList.Any(e => e.LevelResult == ValidationResult.Level.Error))
                    return MPIcons.Symbol_Error_16;
                if (ValidationResultsList.Any(e => e.LevelResult == ValidationResult.Level.Warning))
                    return MPIcons.Symbol_Warning_16;
                if (ValidationResultsList.Any(e => e.LevelResult == ValidationResult.Level.Info))
                    return MPIcons.Symbol_Information_16;
                // Reached only when the list has items but none is Error, Warning or Info.
                return Resources.empty;
            }
        }
        private DateTime _settlementRegisterDate;
        public DateTime SettlementRegisterDate
        {
            get { return _settlementRegisterDate; }
            set { _settlementRegisterDate = value; }
        }
        private DateTime _settlementLastModifyDate;
        public DateTime SettlementLastModifyDate
        {
            get { return _settlementLastModifyDate; }
            set { _settlementLastModifyDate = value; }
        }
        /// <summary>
        /// Read by GetNfzCell, Validate and GetSettlementValidation. LoadPreviousSettlement copies
        /// it onto the previous settlement.
        /// </summary>
        private NfzContractInDB _selectedContract;
        public NfzContractInDB SelectedContract
        {
            get
            {
                return _selectedContract;
            }
            set 
            {
                _selectedContract = value;
            }
        }
        public string InstituteId
        {
            get { return _instituteID; }
            set { _instituteID = value; }
        }
        private bool _closed = false;
        public bool Closed
        {
            get
            {
                return _closed;
            }
            set
            {
                _closed = value;
            }
        }
        private int? _contractID;
        public int? ContractId
        {
            get { return _contractID; }
            set { _contractID = value; }
        }
        
        /// <summary>
        /// Stays null until Validate runs, and the getters that summarise it dereference it.
        /// </summary>
        private List<ValidationResult> _validationResult;

        /// <summary>
        /// Earlier version of this settlement, loaded by LoadPreviousSettlement.
        /// getPreviousPosition matches positions against it, and it changes the version number
        /// reported for saving.
        /// </summary>
        private VisitSettlement _previousSettlement;
        public List<ValidationResult> ValidationResultsList
        {
            get { return _validationResult; }
            set { _validationResult = value; }
        }

        /// <summary>
        /// Id of the stored set this settlement replaces. ConfirmationMessage uses it to pick which
        /// set's confirmation to load.
        /// </summary>
        private int? _previousVisitSettlementID;
        private int? _previousVisitSettlementVersion;
        private int? _previousVisitSettlementPositionsVersion;
        /// <summary>
        /// Id of the first set in the chain. VisitSettlementSetIDValue and the conflict check
        /// prefer it over VisitSettlementSetId.
        /// </summary>
        private int? _originalVisitSettlementID;
        private DateTime? _originalVisitSettlementDate;
        public NfzVisitCodeExam VisitCodeExam
        {
            get { return _visitCodeExam; }
            set { _visitCodeExam = value; }
        }
        public List<NfzVisitCodeExam> VisitCodeExams
        {
            get { return _visitCodeExams; }
            set { _visitCodeExams = value; }
        }
        private List<NfzVisitExamData> _visitCodesForPeselReport;
        public List<NfzVisitExamData> NfzVisitExamList
        {
            get { return _visitCodesForPeselReport; }
            set { _visitCodesForPeselReport = value; }
        }

        private NfzMessages.Interfaces.ISwiadManager _iSwiadManagerHandle;
        public NfzMessages.Interfaces.ISwiadManager ISwiadManagerHandle
        {
            get { return _iSwiadManagerHandle; }
            set { _iSwiadManagerHandle = value; }
        }
        
        private VisitSettlement _originalVisitSettlement;
        /// <summary>
        /// A stored 0 is reported as 1, so SendToNFZ compares 1 against the previous positions
        /// version when the field was never set.
        /// </summary>
        public int VisitSettlementsPositionsVersion
        {
            get {
                return (_visitSettlementsPositionsVersion == 0 ? 1 : _visitSettlementsPositionsVersion);
            }
            set { _visitSettlementsPositionsVersion = value; }
        }
        private List<MessageVersionInfo> _assemblies;
        public List<MessageVersionInfo> Assemblies
        {
            get { return _assemblies; }
            set { _assemblies = value; }
        }
        /// <summary>
        /// Returns the most severe level present, in the order Error, Warning, Info. An empty list,
        /// or items with none of those levels, gives Ok.
        /// </summary>
        public ValidationResult.Level ValidationDataResult
        {
            get
            {
                if (ValidationResultsList.Count == 0)
                    return ValidationResult.Level.Ok;
                if (ValidationResultsList.Any(e => e.LevelResult == ValidationResult.Level.Error))
                    return ValidationResult.Level.Error;
                if (ValidationResultsList.Any(e => e.LevelResult == ValidationResult.Level.Warning))
                    return ValidationResult.Level.Warning;
                if (ValidationResultsList.Any(e => e.LevelResult == ValidationResult.Level.Info))
                    return ValidationResult.Level.Info;
                return ValidationResult.Level.Ok;
            }
        }

        /// <summary>
        /// LoadPreviousSettlement handles the four ReadyForEdit values as one group and moves such
        /// settlements to Created.
        /// </summary>
        public enum SettlementStatusses
        {
            None,
            Created,
            SendAndWaitingForConfirm,
            ReadyToSend,
            ReadyForEdit,
            ReadyForEditLastSetError,
            ReadyForEditLastVisitError,
            ReadyForEditLastPositionsError,
            Removed,
            RemoveConfirmed,
            Timeout,
            Rejected
        }
        public VisitSettlement PreviousSettlement
        {
            get
            {
                return _previousSettlement;
            }
            set
            {
                _previousSettlement = value;
            }
        }
        public int? OriginalVisitSettlementId
        {
            get
            {
                return _originalVisitSettlementID;
            }
            set
            {
                _originalVisitSettlementID = value;
            }
        }
        public DateTime? OriginalVisitSettlementDate
        {
            get
            {
                return _originalVisitSettlementDate;
            }
            set
            {
                _originalVisitSettlementDate = value;
            }
        }
        /// <summary>
        /// Returns the id of the first set in the chain when one is recorded, otherwise this set's
        /// own id.
        /// </summary>
        public int VisitSettlementSetIDValue
        {
            get
            {
                return (OriginalVisitSettlementId != null ? OriginalVisitSettlementId.Value : _visitSettlementSetID);
            }
        }
        public SettlementStatusses SettlementStatus
        {
            get
            {
                return _settlementStatus;
            }
            set
            {
                _settlementStatus = value;
            }
        }
        public int? PreviousVisitSettlementId
        {
            get
            {
                return _previousVisitSettlementID;
            }
            set
            {
                _previousVisitSettlementID = value;
            }
        }
        public int? PreviousVisitSettlementVersion
        {
            get
            {
                return _previousVisitSettlementVersion;
            }
            set
            {
                _previousVisitSettlementVersion = value;
            }
        }
        public int? PreviousVisitSettlementPositionsVersion
        {
            get
            {
                return _previousVisitSettlementPositionsVersion;
            }
            set
            {
                _previousVisitSettlementPositionsVersion = value;
            }
        }
        public NfzVisitSchema Schema
        {
            get { return _schema; }
            set { _schema = value; }
        }

        private SettlementStatusses _settlementStatus;
        
        private bool _forceUpdate;

        private NfzVisitSchema _schema;
        /// <summary>
        /// Clears the list or creates it, so the results reflect only the latest run. Settlements
        /// that are not exported or are removed end with an empty list, which reads as Ok.
        /// Otherwise checks are appended in this order: contract, settlement, patient, staff,
        /// positions, then the optional manager hook.
        /// </summary>
        public void Validate()
        {
            if (ValidationResultsList == null)
                ValidationResultsList = new List<ValidationResult>();
            else
                ValidationResultsList.Clear();
            if (!Export) return;
            if (Removed) return;
            // Both contract bounds are inclusive: a service date equal to DateFrom or DateTo
            // passes.
            if (this.SelectedContract == null)
                ValidationResultsList.Add(new ValidationResult() { LevelResult = ValidationResult.Level.Error, Message = "Nie wybrano ważnej umowy z NFZ" });
            else if (this.SelectedContract.DateFrom > this.DateToSettlement || this.SelectedContract.DateTo < this.DateToSettlement)
                ValidationResultsList.Add(new ValidationResult() { LevelResult = ValidationResult.Level.Error, Message = "Data świadczenia jest poza datą obowiązywania wybranej umowy" });
            // GetSettlementValidation returns nothing when no contract is selected, so in that
            // case only the error above and the remaining checks appear.
            ValidationResultsList.AddRange(GetSettlementValidation());
            ValidationResultsList.AddRange(NfzValidators.ValidatePatient(Patient, DateToSettlement));
            ValidationResultsList.AddRange(NfzValidators.ValidateStaff(Staff));
            ValidationResultsList.AddRange(GetPositionsValidation());
            // Optional external rules; skipped when no manager handle is set.
            if (ISwiadManagerHandle != null)
                ValidationResultsList.AddRange(ISwiadManagerHandle.ValidateSettlement(this));
        }

        /// <summary>
        /// Writes ValidationText onto each position as a side effect, clearing it for removed
        /// positions. Every non-empty text is also returned as an Error result.
        /// </summary>
        private List<ValidationResult> GetPositionsValidation()
        {
            List<ValidationResult> result = new List<ValidationResult>();
            foreach (NfzSettlementPosition pos in _positions.CurrentList)
            {
                if (pos.Removed)
                {
                    pos.ValidationText = String.Empty;
                    continue;
                }
                // Loads the product unit dictionary once per position. An unknown ProductUnitCode
                // adds a Warning, but the position still goes through the type checks below.
                List<NfzProductUnit> productUnitsDictionary = DataReaders.GetAllProductUnits();
                if (!productUnitsDictionary.Any(p => p.Code == pos.ProductUnitCode))
                {
                    result.Add(new ValidationResult(){ Message = String.Format("Pozycja o kodzie produktu \"{0}\" nie powinna być rozliczana komunikatem Świad",pos.ProductUnitCode),
                        LevelResult = ValidationResult.Level.Warning});
                }
                // The JGP entry is resolved once and kept on the product unit: the first JgpList
                // entry with the same product unit code whose optional DateFrom and DateTo contain
                // DateToSettlement. First throws if none matches. IJgp.Validate then returns the
                // text for this position.
                if (pos.NfzProductUnit.Type == NfzProductUnit.ProductUnitType.AOSGrouper)
                {
                    if (pos.NfzProductUnit.Jgp == null)
                        pos.NfzProductUnit.Jgp = _jgpList.First(i => ((i.ProductUnitCode == pos.NfzProductUnit.Code) && (
                            ((i.DateFrom == null) || (i.DateFrom <= DateToSettlement)) &&
                            ((i.DateTo == null) || (i.DateTo >= DateToSettlement)))));
                    pos.ValidationText = IJgp.Validate(this, pos.NfzProductUnit.Jgp);
                }
                else if ((pos.NfzProductUnit.Type == NfzProductUnit.ProductUnitType.POZN) || 
                    (pos.NfzProductUnit.Type == NfzProductUnit.ProductUnitType.POZD) || (pos.NfzProductUnit.Type == NfzProductUnit.ProductUnitType.POZM))
                {
                    // For the three POZ types whose unit requires the list, at least one of the
                    // four diagnosis codes must appear in the cached ICD-10 list with MainPoz set.
                    // Otherwise an error text naming the product code is set.
                    if (pos.NfzProductUnit.RequireIcd10List)
                    {
                        pos.ValidationText = (existsICd10FromList(Icd10MainCode) ||
                                              existsICd10FromList(Icd10CoexistingCode1) ||
                                              existsICd10FromList(Icd10CoexistingCode2) ||
                                              existsICd10FromList(Icd10CoexistingCode3)
                                                 ? String.Empty
                                                 : String.Format("Dla pozycji o kodzie produktu \"{0}\" wymagane rozpoznanie wg kodu klasyfikacji ICD-10",pos.ProductUnitCode));
                    }
                }
                // Whatever text was left on a non-removed position, from any branch, becomes an
                // Error.
                if (!String.IsNullOrEmpty(pos.ValidationText))
                {
                    result.Add( new ValidationResult(){ 
                        Message = pos.ValidationText, LevelResult = ValidationResult.Level.Error});
                }
            }
            return result;
        }
        /// <summary>
        /// An empty code is false. Otherwise both sides are trimmed before comparing, so " J01"
        /// matches a cached "J01 ", and only entries flagged MainPoz count.
        /// </summary>
        private static bool existsICd10FromList(string code)
        {
            return ((!String.IsNullOrEmpty(code))&&
                (GabinetObjects.CachedData._Icd10List.Any(i => (i.Code.Trim() == code.Trim())&&i.MainPoz)));
        }

        /// <summary>
        /// Returns no results when no contract is selected. Otherwise it checks the visit code,
        /// conflicts with a newer settlement, the admission mode and referral, and the main
        /// diagnosis, ICD-9 and position counts. Missing diagnoses, procedures or positions only
        /// produce warnings.
        /// </summary>
        private List<ValidationResult> GetSettlementValidation()
        {
            List<ValidationResult> result = new List<ValidationResult>();
            if (_selectedContract == null) return result;
            if (_visitCode == null)
                result.Add(new ValidationResult() { Message = "Nie wybrano kodu świadczenia wizyty", LevelResult=ValidationResult.Level.Error });
            if (!Removed)
            {
                // This settlement is identified by OriginalVisitSettlementId when set, otherwise
                // by VisitSettlementSetId. For example, LatestOriginalId 40 with no original id
                // and set id 37 adds a warning naming 40. The check is skipped for removed
                // settlements and when LatestOriginalId is null or not positive.
                if ((LatestOriginalId != null) && (LatestOriginalId > 0))
                    if (LatestOriginalId != null && 
                        (((OriginalVisitSettlementId != null) && (OriginalVisitSettlementId != LatestOriginalId)) ||
                         ((OriginalVisitSettlementId == null) && (VisitSettlementSetId != LatestOriginalId))))
                        result.Add(new ValidationResult()
                        {
                            Message = String.Format(
                                "Wykryto konflikt rozliczeń - aktualne rozliczenie dla tej wizyty to {0}. Zaleca się usunięcie bieżącego rozliczenia.", LatestOriginalId),
                            LevelResult = ValidationResult.Level.Warning
                        });
            }
            // Any contract whose settlement kind code is neither "01" nor "1" needs an admission
            // mode. SettlementKind is dereferenced without a null check.
            if ((SelectedContract.SettlementKind.Code != "01") && (SelectedContract.SettlementKind.Code != "1"))
            {
                //W lecznictwie nie mozna ustawiać trybu przyjęcia - stad reguła
                if (AdmissionMode == null)
                    result.Add(new ValidationResult() { Message = "W przypadku innym niż POZ konieczne jest podanie trybu przyjęcia", LevelResult = ValidationResult.Level.Error});
            }
            // When the chosen mode requires a referral, the referral must exist and must pass the
            // date, institute id and department code checks below.
            if ((AdmissionMode != null) && (AdmissionMode.RequiresReferral))
            {
                if (Referral == null)
                    result.Add(new ValidationResult() { Message = "W wybranym trybie przyjęcia wymagane jest skierowanie", LevelResult = ValidationResult.Level.Error});
                else
                {
                    // The referral is compared with StartDate, not DateToSettlement, so for a
                    // multi-day visit it must not be later than the first day.
                    if (Referral.Date > StartDate)
                        result.Add(new ValidationResult() { Message = "Data wystawienia skierowania nie może być większa niż data wizyty", LevelResult = ValidationResult.Level.Error });
                    if (String.IsNullOrEmpty(Referral.InstituteRegon) && String.IsNullOrEmpty(Referral.InstituteResCode1))
                        result.Add(new ValidationResult() { Message = "Instytucja występująca w skierowaniu powinna posiadać wprowadzony Regon lub Nr Ksiegi Rejestrowej", LevelResult = ValidationResult.Level.Error});
                    // The seventh code part must be 3 or 4 digits: "123" and "1234" pass, while
                    // "12", "12345" or an empty value add an error that quotes the current value.
                    if (String.IsNullOrEmpty(Referral.ResCode7) || !Referral.ResCode7.MatchRegex("^[0-9][0-9][0-9][0-9]?$"))
                        result.Add(new ValidationResult() { Message = String.Format("Instytucja występująca w skierowaniu powinna posiadać 7 część kodu resortowego składającą sie z 3 lub 4 cyfr(aktualnie :{0})", Referral.ResCode7), LevelResult = ValidationResult.Level.Error});
                    // For a medical institute without a type, the type is first copied from the
                    // other-institution record. The warning applies only when that fails and the
                    // date is 1 May 2014 or later.
                    if (Referral.InstituteIsMed && String.IsNullOrEmpty(Referral.OtherInstituteMedType) && !TryUpdateRefferalFromOtherInstitute(Referral))
                    {
                        // TryUpdateRefferalFromOtherInstitute runs before this date test, so it
                        // may write to the database even for service dates before the cutoff. If
                        // it succeeds, this block is not entered.
                        if (DateToSettlement >= new DateTime(2014, 5, 1))
                        {
                            if (DateToSettlement.Year >= 2014)
                            {
                                result.Add(new ValidationResult(){ Message = "Instytucja występująca w skierowaniu powinna mieć określony typ świadczeniodawcy " +
                                                                "według definicji ustawy o świadczeniach opieki zdrowotnej finansowanych ze środków publicznych " +
                                                                "na podstawie ustawy o działalności leczniczej",
                                                            LevelResult = ValidationResult.Level.Warning});
                            }
                        }
                    }
                }
            }
            else
            {
                // Modes that do not require a referral still check the date of a referral that was
                // chosen anyway.
                if ((Referral != null) && (Referral.Date > StartDate))
                    result.Add(new ValidationResult() { Message = "Data wystawienia skierowania nie może być większa niż data wizyty", LevelResult = ValidationResult.Level.Error });
            }
            if (_icd10Main == null)
                result.Add(new ValidationResult(){Message="Brak rozpoznania głównego, co może spowodować nieprzyjęcie rozliczenia przed oddział NFZ",
                                                  LevelResult = ValidationResult.Level.Warning});
            // Triggers when no ICD-9 entry is marked Export, including an empty list. Contracts of
            // type Zachowawcze are exempt.
            if ((_icd9List.CurrentList.Count == 0) || (_icd9List.CurrentList.Count(i=>i.Export) == 0))
                //Na zachowawczych nie trzeba podawać procedur (gdy kat. rozliczania jest różna od 0)
                if (_selectedContract.SettlementContractType != NfzContractInDB.ContractType.Zachowawcze)
                    result.Add(new ValidationResult(){Message="Brak procedur ICD-9, co może spowodować nieprzyjęcie rozliczenia przed oddział NFZ",
                                                  LevelResult = ValidationResult.Level.Warning});
            // Counts only positions that are both exported and not removed.
            if ((_positions.CurrentList.Count == 0) || (_positions.CurrentList.Count(p=>p.Export && !p.Removed) == 0))
                result.Add(new ValidationResult(){Message="Brak pozycji rozliczeniowych, co może spowodować nieprzyjęcie rozliczenia przed oddział NFZ",
                                                  LevelResult = ValidationResult.Level.Warning});
            return result;
        }

        /// <summary>
        /// Finds the other_institution row by referral.InstId. If it has a med_type, the method
        /// stores that value encrypted in the referral row, copies the plain value onto the
        /// in-memory referral, saves and returns true. It returns false when there is no
        /// institution or type. Any exception, including First finding no referral row, is logged
        /// and gives false.
        /// </summary>
        public bool TryUpdateRefferalFromOtherInstitute(NfzReferral referral)
        {
            try
            {
                using (gabonetEntities context = NfzContextManager.GetContext())
                {
                    other_institution otherInstitution = context.other_institution.FirstOrDefault(i => (i.id == referral.InstId));
                    if ((otherInstitution != null) && (!String.IsNullOrEmpty(otherInstitution.med_type)))
                    {
                        GabinetDB.referral referralRow = context.referral.First(r => (r.id == referral.ReferralId));
                        // The database keeps the encrypted form, while the in-memory object keeps
                        // the plain one, so GetSettlementValidation sees a non-empty type after
                        // this call.
                        referralRow.med_type = NfzContextManager.Encrypt(otherInstitution.med_type);
                        referral.OtherInstituteMedType = otherInstitution.med_type;
                        context.SaveChanges();
                        return true;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return false;
            }
        }
        /// <summary>
        /// Returns null without a previous settlement. Otherwise it returns the first earlier
        /// position with the same Id or, when this position has an OriginalId, one whose Id or
        /// OriginalId equals it. For example, a position with OriginalId 12 matches an earlier
        /// position with Id 12.
        /// </summary>
        public NfzSettlementPosition getPreviousPosition(NfzSettlementPosition position)
        {
            if (PreviousSettlement != null)
            {
                return PreviousSettlement.Positions.CurrentList.Where(p =>
                    ((p.Id == position.Id) || (((p.Id == position.OriginalId) || (p.OriginalId == position.OriginalId)) &&
                    (position.OriginalId != null)))).FirstOrDefault();
            }
            return null;
        }
        /// <summary>
        /// With no previous id, the answer is true unless the settlement is removed. A removed one
        /// is sent only if its last confirmation was imported. With a previous id, true unless both
        /// versions are unchanged and the confirmation was imported; in that case each position
        /// decides.
        /// </summary>
        public bool SendToNFZ
        {
            get
            {
                if (PreviousVisitSettlementId != null)
                {
                    if ((VisitSettlementSetVersion == PreviousVisitSettlementVersion) &&
                        (PreviousVisitSettlementVersion != null) && 
                        (VisitSettlementsPositionsVersion == PreviousVisitSettlementPositionsVersion) &&
                         (PreviousVisitSettlementPositionsVersion != null) && 
                        (this.ConfirmationMessage != null) && (ConfirmationMessage.ImportStatus == NfzConfirmSet.ImportStatusses.Imported))
                    {
                        // Sets SendToNFZ on every position as a side effect and returns true if at
                        // least one position still needs sending.
                        bool result = false;
                        foreach (NfzSettlementPosition position in Positions.CurrentList)
                        {
                            position.SendToNFZ = checkPositionSent(position);
                            //Moze sie zdarzyc np. sytuacja gdy istnieje jeden taki produkt i został usunięty , wiec nie ma pozycji do wysyłki, ale ...
                            if (position.SendToNFZ)
                                result = true;
                        }
                        return result;
                    }
                }
                else
                {
                    //Jezeli jest usuwane to sprawdzamy czy było potwierdzone przyjęcie, jezeli było to należ wysłać nowy komunikat
                    if (Removed)
                    {
                        if ((ConfirmationMessage != null) && (ConfirmationMessage.ImportStatus == NfzConfirmSet.ImportStatusses.Imported)) return true;
                        else return false;
                    }
                    return true;
                }
                return true;
            }
        }

        /// <summary>
        /// Rules are tried in order and the first match decides. A new position (Id 0) that was
        /// removed gives false. An accepted position (ValidateStatus 1) removed at Version 3 with
        /// PreviousVersion 2 gives false. No PreviousID, not removed and a MinImportStatus that is
        /// null or non-zero gives true.
        /// </summary>
        public bool checkPositionSent(NfzSettlementPosition pos)
        {
            if ((pos.Id == 0)&&(pos.Removed)) return false;
            //Pozycja została przyjęta a teraz usunięta i poprzednia wersja=0 lub  poprzednia wersja = bieżąca wersja-1
            if ((pos.ValidateStatus != null) && (pos.ValidateStatus == 1) && (pos.Removed) &&
                ((pos.PreviousVersion == null && pos.Version == 1) || 
                ((pos.Version - 1 == pos.PreviousVersion) && (pos.PreviousVersion != null)))) return false;
            //Pozycja została przyjęta i ma poprzednia wersję=bieżąca wersja+1
            if ((pos.ValidateStatus != null) && (pos.ValidateStatus == 1) &&
                ((pos.Version == pos.PreviousVersion - 1) && (pos.PreviousVersion != null))) return false;
            if ((pos.PreviousID == null) && (pos.Removed == false) && 
                ((pos.MinImportStatus == null) || (pos.MinImportStatus.Value != 0))) return true;
            // A position with an earlier record is sent when its version moved or the earlier
            // version is unknown. For example, PreviousVersion 3 and Version 4 gives true.
            if ((pos.PreviousID != null) && ((pos.PreviousVersion != pos.Version) || (pos.PreviousVersion == null))) return true;
            // A position with no earlier record that has reached Version 2 is sent.
            if ((pos.PreviousID == null) && ((pos.Version == 2)))
                return true;
            // A position that has just become removed, or whose earlier removed state is unknown,
            // is sent.
            if ((pos.PreviousID != null) && ((pos.Removed != pos.PreviousRemoved) || pos.PreviousRemoved == null) && 
                pos.Removed) return true;
            // Last rule: any non-zero import status requires sending. Everything that gets this
            // far otherwise gives false.
            if ((pos.MinImportStatus != null))
                if (pos.MinImportStatus.Value != 0) return true;
            return false;
        }
        

        /// <summary>
        /// Returns true for any pair; neither argument is read.
        /// </summary>
        private bool comparePatients(NfzPatient _patient,NfzPatient nfzPatient)
        {
            return true;
        }
        public XmlComparator ComparatorResults { get; set; }
        /// <summary>
        /// Compared in GetSettlementValidation against this settlement's own original or set id to
        /// report a conflict.
        /// </summary>
        public int? LatestOriginalId { get; set; }
        public enum PatientTypes
        {
            Patient = 0,
            Carer
        }
        
        /// <summary>
        /// Dialog callbacks supplied by the caller; the fields below stay null until assigned.
        /// </summary>
        public delegate DialogResult SelectReferral(VisitSettlement settlement, ISwiadManager iM);
        public delegate DialogResult SelectPeselReport(VisitSettlement settlement);

        public SelectReferral ShowReferralDialog;
        public SelectPeselReport ShowPeselReportDialog;

        /// <summary>
        /// Plain holder for one compared value: a label, the old and new raw values and their
        /// display texts.
        /// </summary>
        public class NfzComparisionDifference
        {
            private object _oldValue;
            private object _newValue;
            private string _oldText;
            private string _newText;
            private string _text;
            public string Text
            {
                get { return _text; }
                set { _text = value; }
            }
            public object OldValue
            {
                get { return _oldValue; }
                set { _oldValue = value; }
            }
            public object NewValue
            {
                get { return _newValue; }
                set { _newValue = value; }
            }
            public string OldText
            {
                get { return _oldText; }
                set { _oldText = value; }
            }
            public string NewText
            {
                get { return _newText; }
                set { _newText = value; }
            }
        }

        /// <summary>
        /// Finds the earlier position first. In the first visit of the confirmation message it then
        /// finds the entry whose PositionId equals that position's OriginalId (when set) or its Id.
        /// Returns null when either piece is missing. First throws when the message has no visits.
        /// </summary>
        public NfzConfirmPosition getPositionConfirmation(NfzSettlementPosition position)
        {
            NfzSettlementPosition prevPosition = getPreviousPosition(position);
            if ((prevPosition != null) && (ConfirmationMessage != null))
            {
                return ConfirmationMessage.Visits.First().Positions.FirstOrDefault(
                    p => (((p.PositionId == prevPosition.OriginalId) && (prevPosition.OriginalId != null))
                    || (p.PositionId == prevPosition.Id)));
            }
            return null;
        }
        /// <summary>
        /// Scans History from the highest ID down and returns the first item where
        /// PositionVersion(id) is 0 or more. A negative value is treated as absent, and null is
        /// returned when no item has the position.
        /// </summary>
        public NfzVisitSettlementHistoryItem getPositionLastHistoryItem(int id)
        {
            foreach (NfzVisitSettlementHistoryItem visitSettlementHistoryItem in History.OrderByDescending(h => h.ID))
            {
                if (visitSettlementHistoryItem.PositionVersion(id) >= 0)
                {
                    return visitSettlementHistoryItem;
                }
            }
            return null;
        }
        /// <summary>
        /// Does nothing until the set is stored and a manager handle exists. It then loads the
        /// previous settlement and hands it the same contract and manager, so its
        /// contract-dependent members such as Cell and validation can run.
        /// </summary>
        public void LoadPreviousSettlement()
        {
            if ((VisitSettlementSetId != 0) && (this._iSwiadManagerHandle != null))
            {
                //Gdy stan rozliczenia jest bieżącym rozliczeniem a jest błąd rozliczenia
                //to należy załadować poprzednie rozliczenie i zostawić bieżący obiekt
                if ((SettlementStatus == SettlementStatusses.ReadyForEdit) || (SettlementStatus == SettlementStatusses.ReadyForEditLastPositionsError) ||
                     (SettlementStatus == SettlementStatusses.ReadyForEditLastSetError) || (SettlementStatus == SettlementStatusses.ReadyForEditLastVisitError))
                {
                    // For an editable settlement, the stored copy of this same set becomes the
                    // previous version, while the current object is kept for editing.
                    if (_previousSettlement == null)
                        PreviousSettlement = _iSwiadManagerHandle.GetVisitSettlement(VisitSettlementSetId, false);
                    // For set 37 with no original id, the original and previous ids both become
                    // 37. This also makes RequireNewObjectToSave true if it has not been cached
                    // yet.
                    OriginalVisitSettlementId = (OriginalVisitSettlementId == null ? VisitSettlementSetId : OriginalVisitSettlementId);
                    PreviousVisitSettlementId = VisitSettlementSetId;
                    // Moving to Created makes a later call take the else branch. There the
                    // previous settlement is already loaded and is not fetched again.
                    SettlementStatus = SettlementStatusses.Created;
                }
                else
                {
                    //W innych przypadkach załaduj wersję poprzedzająca i to jest niby poprzednie wersja
                    if (PreviousVisitSettlementId != null)
                    {
                        // Reloads only when nothing is loaded yet, so a PreviousSettlement
                        // assigned by a caller is kept.
                        if (_previousSettlement == null)
                            PreviousSettlement = _iSwiadManagerHandle.GetVisitSettlement(PreviousVisitSettlementId.Value, false);
                    }
                }
                if (_previousSettlement != null)
                {
                    PreviousSettlement.SelectedContract = SelectedContract;
                    PreviousSettlement.ISwiadManagerHandle = _iSwiadManagerHandle;
                }
            }
        }

        private NfzConfirmSet _confirmationMessage;
        /// <summary>
        /// Loaded on first read, using PreviousVisitSettlementId when set and otherwise this set's
        /// id, and keeps the first set with that SetID. A null result is not kept, so each read
        /// then queries again.
        /// </summary>
        public NfzConfirmSet ConfirmationMessage
        {
            get
            {
                if (_confirmationMessage == null)
                {
                    //Toja naprawka przypadku gdy usuwamy wizytę i moze sie wysyłac ostatni komunikat lub poprzedni
                    int id = (PreviousVisitSettlementId == null ? VisitSettlementSetId : PreviousVisitSettlementId.Value);
                    _confirmationMessage = NfzVisitsDBReader.GetVisitsConfirmMessage(-1, id).Sets.FirstOrDefault(e => e.SetID == id);
                }
                return _confirmationMessage;
            }
            set
            {
                _confirmationMessage = value;
            }
        }
        private bool _reguireNewVersionSettlementSet;
        /// <summary>
        /// The numeric values are explicit, so the order of the members does not change them.
        /// </summary>
        public enum ReguireNewVersionResults
        {
            ReguireNewVersion = 0,
            NotReguireNewVersion = 1,
            Error = 2,
            ErrorReguireNewObject = 3
        }
        public enum ChangeVisitDateResult
        {
            Success,
            Abort,
            RefreshNfzData
        }

        public bool ForceUpdate
        {
            get
            {
                return _forceUpdate;
            }
            set
            {
                _forceUpdate = value;
            }
        }
        public enum ContinuationCodes
        {
            /*Dalsze leczenie w podstawowej opiece zdrowotnej*/
            ContinuationHealing = 1,
            /*Pozostawienie pod opieką poradni specjalistycznej*/
            CareOfSpecialist = 2,
            /*Skierowanie do lekarza ambulatoryjnej opieki specjalistycznej w innej dziedzinie medycyny*/
            ReferralToOtherAos = 3,
            /*Skierowanie do szpitala*/
            ReferralToHospital = 4,
            /*Zakończenie leczenia specjalistycznego*/
            EndOfSpecialistTreatment = 5
        }

        /// <summary>
        /// Display text for each of the five ContinuationCodes values, matching the comments on the
        /// enum.
        /// </summary>
        public static readonly Dictionary<ContinuationCodes, String> ContinuationCodesDict = new Dictionary<ContinuationCodes, string>()
	    {
	        /*Dalsze leczenie w podstawowej opiece zdrowotnej*/
	        {ContinuationCodes.ContinuationHealing,"Dalsze leczenie w podstawowej opiece zdrowotnej"},
            /*Pozostawienie pod opieką poradni specjalistycznej*/
	        {ContinuationCodes.CareOfSpecialist,"Pozostawienie pod opieką poradni specjalistycznej"},
            /*Skierowanie do lekarza ambulatoryjnej opieki specjalistycznej w innej dziedzinie medycyny*/
	        {ContinuationCodes.ReferralToOtherAos,"Skierowanie do lekarza ambulatoryjnej opieki specjalistycznej w innej dziedzinie medycyny"},
            /*Skierowanie do szpitala*/
	        {ContinuationCodes.ReferralToHospital,"Skierowanie do szpitala"},
            /*Zakończenie leczenia specjalistycznego*/
	        {ContinuationCodes.EndOfSpecialistTreatment,"Zakończenie leczenia specjalistycznego"}
	    };
        public List<NfzVisitSettlementHistoryItem> History
        {
            get { return _history; }
            set { _history = value; }
        }
        private List<NfzVisitSettlementHistoryItem> _history;
        /// <summary>
        /// Highest SetVersion found in History, or -1 when History is empty. History must be
        /// non-null.
        /// </summary>
        public int PreviousVersion
        {
            get
            {
                int maxVersion = -1;
                foreach (var item in History)
                {
                    if (item.SetVersion > maxVersion)
                        maxVersion = item.SetVersion;
                }
                return maxVersion;
            }
        }
        /// <summary>
        /// Only removed positions can be corrections. One whose OriginalId is set and differs from
        /// its Id counts at once. Otherwise, for example Id 20 with OriginalId 20, the newest
        /// history item holding id 20 must contain XML for it.
        /// </summary>
        public bool PositionIsCorrection(NfzSettlementPosition pos)
        {
            if (pos.Removed)
            {
                if (((pos.OriginalId != null) && ((pos.OriginalId != pos.Id) || (pos.OriginalId == null))))
                    return true;
                else
                {
                    XElement posElement = null;
                    // The original id is preferred because history items are looked up by that id.
                    int id = ((pos.OriginalId == null) ? pos.Id : pos.OriginalId.Value);
                    NfzVisitSettlementHistoryItem visitSettlementHistoryItem = getPositionLastHistoryItem(id);
                    if (visitSettlementHistoryItem != null)
                    {
                        posElement = visitSettlementHistoryItem.PositionXML(id);
                        if (posElement != null)
                            return true;
                    }
                }

                return false;
            }
            else return false;
        }
        /// <summary>
        /// Same scan as PreviousVersion, but over PositionsVersion; -1 when History is empty.
        /// </summary>
        public int PreviousPositionsVersion
        {
            get
            {
                int maxVersion = -1;
                foreach (var item in History)
                {
                    if (item.PositionsVersion > maxVersion)
                        maxVersion = item.PositionsVersion;
                }
                return maxVersion;
            }
        }
        /// <summary>
        /// Returns exported positions linked to the old one by a shared OriginalId, by an
        /// OriginalId equal to its Id, or by the same Id. The query is lazy and runs again against
        /// CurrentList on each enumeration.
        /// </summary>
        public IEnumerable<NfzSettlementPosition> getCurrentPosition(NfzSettlementPosition oldPosition)
        {
            return Positions.CurrentList.Where(p => p.Export).Where(eachOldPos => ((eachOldPos.OriginalId == oldPosition.OriginalId) ||
                                                                                   (eachOldPos.OriginalId == oldPosition.Id) ||
                                                                                   (eachOldPos.Id == oldPosition.Id)));
        }


        public List<NfzVisitCodeStat> VisitCodeStats
        {
            get { return _visitCodeStats; }
            set { _visitCodeStats = value; }
        }

        public NfzVisitCodeStat VisitCodeStat
        {
            get { return _visitCodeStat; }
            set { _visitCodeStat = value; }
        }
        public Dictionary<string,List<NfzIcd10Jgp>> JgpIcd10
        {
            get { return _jgpIcd10; }
            set { _jgpIcd10 = value; }
        }

        public int NfzVisitOriginalId
        {
            get { return _nfzVisitOriginalID; }
            set { _nfzVisitOriginalID = value; }
        }

        private bool _isFirstVisit;
        public bool IsFirstVisit
        {
            get { return _isFirstVisit; }
            set { _isFirstVisit = value;}
        }

        private bool? _isPaperPrescription;
        public bool? IsPaperPrescription
        {
            get
            {
                return _isPaperPrescription;
            }
            set
            {
                _isPaperPrescription = value;
            }
        }

        /// <summary>
        /// Null when no continuation is chosen; otherwise one of the keys of ContinuationCodesDict.
        /// </summary>
        private ContinuationCodes? _continuationCode;
        public ContinuationCodes? ContinuationCode
        {
            get { return _continuationCode; }
            set { _continuationCode = value; }
        }
    }
}
