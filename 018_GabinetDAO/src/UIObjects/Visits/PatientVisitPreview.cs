/*
 * Describes one patient visit for display, combining patient and doctor names, visit timing and
 * the settlement state of its visit sets. Names arrive through write-only Encrypted setters, which
 * decrypt with ContextManager.DecryptString before storing, while the plain setters store text as
 * given. The Last and Previous fields describe the latest and the previous visit-set versions.
 * LastVisitSetStatusImage, PreviousVisitSetStatusText and LastVisitSetStatusText map those
 * statuses to icons and messages, and the last one appends the previous text when there is any.
 * Each of these status switches throws ArgumentOutOfRangeException for a status it does not list,
 * so a new SettlementStatusses member needs a case in all three.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GabinetDAO.Common;
using renneMex.Icons;
using renneMex.Resources.Properties;
using NfzMessages.Settlements;


namespace GabinetDAO.UIObjects.Visits
{
    public class PatientVisitPreview
    {
        private VisitSettlement.SettlementStatusses _currentSettlementStatus;

        /// <summary>
        /// Set only through DoctorArchiveNameEncrypted. When non-empty, it takes precedence over
        /// _doctorName in DoctorName.
        /// </summary>
        private string _doctorArchiveName;

        /// <summary>
        /// Shared by DoctorName and DoctorNameEncrypted, so whichever setter runs last decides the
        /// stored name.
        /// </summary>
        private string _doctorName;

        private bool _isClosed;

        private VisitSettlement.SettlementStatusses _lastSettlementStatus;

        private int? _lastVisitSetID;

        private int? _lastVisitSetPositionsVersion;

        /// <summary>
        /// A value of exactly 1 makes the Created status read as a new position rather than a new
        /// settlement version.
        /// </summary>
        private int? _lastVisitSetVersion;

        private int _patientID;

        private string _patientName;

        private string _patientSurname;

        private List<int> _positionIds;

        private List<int> _removedNFZVisitSetIds;

        private bool _sendToPrinter;

        private long _staffCellID;

        private int _staffID;

        /// <summary>
        /// An hour of 23 changes how VisitDateText renders this value.
        /// </summary>
        private DateTime _visitDate;

        private DateTime _visitEnd;

        private int _visitID;

        private int? _visitSetID;

        private int? _visitSetPositionsVersion;

        private int? _visitSetVersion;

        /// <summary>
        /// Null means there is no previous visit set. In that case PreviousVisitSetStatusText is
        /// empty and the alternate icons in LastVisitSetStatusImage are never chosen.
        /// </summary>
        private int? _previousVisitSetID;

        private VisitSettlement.SettlementStatusses _previousSettlementStatus;

        public Image ClosedImage
        {
            get
            {
                // An open visit gets the empty placeholder image, and a closed one gets the lock
                // symbol.
                return !IsClosed ? Resources.empty : Resources.Symbol_Security1;
            }
        }

        public VisitSettlement.SettlementStatusses CurrentSettlementStatus
        {
            get { return _currentSettlementStatus; }
            set { _currentSettlementStatus = value; }
        }

        public string DoctorArchiveNameEncrypted
        {
            set
            {
                // Write-only: the value is decrypted on assignment and kept only in its decrypted
                // form.
                _doctorArchiveName = ContextManager.DecryptString(value);
            }
        }

        public string DoctorName
        {
            get
            {
                // Falls back from the archive name to the current name and then to an empty
                // string, so a null name is never returned.
                return !string.IsNullOrEmpty(_doctorArchiveName)
                           ? _doctorArchiveName
                           : (!string.IsNullOrEmpty(_doctorName) ? _doctorName : string.Empty);
            }
            set { _doctorName = value; }
        }

        public string DoctorNameEncrypted
        {
            set
            {
                _doctorName = ContextManager.DecryptString(value);
            }
        }

        public bool IsClosed
        {
            get { return _isClosed; }
            set { _isClosed = value; }
        }

        public VisitSettlement.SettlementStatusses LastSettlementStatus
        {
            get { return _lastSettlementStatus; }
            set { _lastSettlementStatus = value; }
        }

        public int? LastVisitSetId
        {
            get { return _lastVisitSetID; }
            set { _lastVisitSetID = value; }
        }

        public int? LastVisitSetPositionsVersion
        {
            get { return _lastVisitSetPositionsVersion; }
            set { _lastVisitSetPositionsVersion = value; }
        }

        public Image LastVisitSetStatusImage
        {
            get
            {
                // True only when a previous set exists and its status is one of the three
                // ReadyForEdit error statuses. Only the Created and SendAndWaitingForConfirm cases
                // use it, to pick the alternate icon variants.
                bool previousStageSettlementFinished = PreviousVisitSetId != null && (PreviousSettlementStatus == VisitSettlement.SettlementStatusses.ReadyForEditLastSetError || PreviousSettlementStatus == VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError || PreviousSettlementStatus == VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError);

                switch (_lastSettlementStatus)
                {
                    // The three error statuses share one icon, and Removed and RemoveConfirmed
                    // share another. None maps to the empty placeholder.
                    case VisitSettlement.SettlementStatusses.None:
                        return Resources.empty;
                    case VisitSettlement.SettlementStatusses.Created:
                        return previousStageSettlementFinished ? MPIcons.notif_add_pe : MPIcons.notif_add;
                    case VisitSettlement.SettlementStatusses.SendAndWaitingForConfirm:
                        return previousStageSettlementFinished ? MPIcons.Hour_Glass_pe : MPIcons.Hour_Glass16;
                    case VisitSettlement.SettlementStatusses.ReadyToSend:
                        return MPIcons.History16_16;
                    case VisitSettlement.SettlementStatusses.ReadyForEdit:
                        return MPIcons.notif_accepted;
                    case VisitSettlement.SettlementStatusses.ReadyForEditLastSetError:
                        return MPIcons.notif_missing_data;
                    case VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError:
                        return MPIcons.notif_missing_data;
                    case VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError:
                        return MPIcons.notif_missing_data;
                    case VisitSettlement.SettlementStatusses.Removed:
                        return MPIcons.notif_rejected;
                    case VisitSettlement.SettlementStatusses.RemoveConfirmed:
                        return MPIcons.notif_rejected;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public string PreviousVisitSetStatusText
        {
            get
            {
                // With no previous set the result is empty, which makes LastVisitSetStatusText use
                // its plain, unsuffixed wording.
                if (_previousVisitSetID == null)
                {
                    return string.Empty;
                }

                switch (_previousSettlementStatus)
                {
                    // None gives a non-empty placeholder text, so it is still appended to the last
                    // status. Created, SendAndWaitingForConfirm, ReadyToSend, Removed and
                    // RemoveConfirmed give empty text, so nothing is appended for them.
                    case VisitSettlement.SettlementStatusses.None:
                        return @"b.d.";
                    case VisitSettlement.SettlementStatusses.Created:
                        return string.Empty;
                    case VisitSettlement.SettlementStatusses.SendAndWaitingForConfirm:
                        return string.Empty;
                    case VisitSettlement.SettlementStatusses.ReadyToSend:
                        return string.Empty;
                    case VisitSettlement.SettlementStatusses.ReadyForEdit:
                        return @"poprzednie świadczenie zostało rozliczone";
                    case VisitSettlement.SettlementStatusses.ReadyForEditLastSetError:
                        return @"poprzednia wersja zawiera błędy w zestawie świadczeń";
                    case VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError:
                        return @"poprzednia wersja zawiera błędy w świadczeniu";
                    case VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError:
                        return @"poprzednia wersja zawiera błędy w pozycjach rozliczeniowych";
                    case VisitSettlement.SettlementStatusses.Removed:
                        return string.Empty;
                    case VisitSettlement.SettlementStatusses.RemoveConfirmed:
                        return string.Empty;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public string LastVisitSetStatusText
        {
            get
            {
                // PreviousVisitSetStatusText is a computed property. It is evaluated here and
                // again in whichever formatted branch below runs.
                if (string.IsNullOrEmpty(PreviousVisitSetStatusText))
                {
                    switch (_lastSettlementStatus)
                    {
                        case VisitSettlement.SettlementStatusses.None:
                            return @"b.d.";
                        case VisitSettlement.SettlementStatusses.Created:
                            // Only a version of exactly 1 counts as a new position. A null version
                            // or any other number gives the new-version text.
                            return _lastVisitSetVersion != null && _lastVisitSetVersion.Value == 1
                                       ? @"Nowa pozycja"
                                       : @"Nowa wersja rozliczenia";
                        case VisitSettlement.SettlementStatusses.SendAndWaitingForConfirm:
                            return @"Świadczenie zostało wysłane i do czasu otrzymania potwierdzenia jest zablokowane do dalszej edycji";
                        case VisitSettlement.SettlementStatusses.ReadyToSend:
                            return @"Świadczenie oczekuje na wysłanie";
                        case VisitSettlement.SettlementStatusses.ReadyForEdit:
                            return @"Świadczenie zostało rozliczone";
                        case VisitSettlement.SettlementStatusses.ReadyForEditLastSetError:
                            return @"Ostatnia wersja rozliczenia zawiera błędy w zestawie świadczeń";
                        case VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError:
                            return @"Ostatnia wersja rozliczenia zawiera błędy w świadczeniu";
                        case VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError:
                            return @"Ostatnia wersja rozliczenia zawiera błędy w pozycjach rozliczeniowych";
                        case VisitSettlement.SettlementStatusses.Removed:
                            return @"Pozycja usunięta";
                        case VisitSettlement.SettlementStatusses.RemoveConfirmed:
                            return @"Pozycja usunięta. Potwierdzona.";
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                // Same messages as above, each followed by a comma and the previous set's text.
                // For example, last status ReadyToSend with previous status ReadyForEdit yields
                // the waiting-to-send message, then ", ", then the previous-settled message.
                switch (_lastSettlementStatus)
                {
                    case VisitSettlement.SettlementStatusses.None:
                        return @"b.d.";
                    case VisitSettlement.SettlementStatusses.Created:
                        return _lastVisitSetVersion != null && _lastVisitSetVersion.Value == 1
                                   ? string.Format("Nowa pozycja, {0}", PreviousVisitSetStatusText)
                                   : string.Format("Nowa wersja rozliczenia, {0}", PreviousVisitSetStatusText);
                    case VisitSettlement.SettlementStatusses.SendAndWaitingForConfirm:
                        return string.Format(
                            "Świadczenie zostało wysłane i do czasu otrzymania potwierdzenia jest zablokowane do dalszej edycji, {0}",
                            PreviousVisitSetStatusText);
                    case VisitSettlement.SettlementStatusses.ReadyToSend:
                        return string.Format("Świadczenie oczekuje na wysłanie, {0}", PreviousVisitSetStatusText);
                    case VisitSettlement.SettlementStatusses.ReadyForEdit:
                        return string.Format("Świadczenie zostało rozliczone, {0}", PreviousVisitSetStatusText);
                    case VisitSettlement.SettlementStatusses.ReadyForEditLastSetError:
                        return string.Format("Ostatnia wersja rozliczenia zawiera błędy w zestawie świadczeń, {0}",
                                             PreviousVisitSetStatusText);
                    case VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError:
                        return string.Format("Ostatnia wersja rozliczenia zawiera błędy w świadczeniu, {0}",
                                             PreviousVisitSetStatusText);
                    case VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError:
                        return string.Format(
                            "Ostatnia wersja rozliczenia zawiera błędy w pozycjach rozliczeniowych, {0}",
                            PreviousVisitSetStatusText);
                    case VisitSettlement.SettlementStatusses.Removed:
                        return string.Format("Pozycja usunięta, {0}", PreviousVisitSetStatusText);
                    case VisitSettlement.SettlementStatusses.RemoveConfirmed:
                        return string.Format("Pozycja usunięta. Potwierdzona., {0}", PreviousVisitSetStatusText);
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public int? LastVisitSetVersion
        {
            get { return _lastVisitSetVersion; }
            set { _lastVisitSetVersion = value; }
        }

        public string PatientFullName
        {
            // Joins name and surname with one space. A null part formats as empty, so a missing
            // surname leaves a trailing space.
            get { return string.Format("{0} {1}", _patientName, _patientSurname); }
        }

        public int PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }

        public string PatientNameEncrypted
        {
            set
            {
                // Decrypted on assignment into the same field that PatientName reads and writes.
                _patientName = ContextManager.DecryptString(value);
            }
        }

        public string PatientSurname
        {
            get { return _patientSurname; }
            set { _patientSurname = value; }
        }

        public string PatientSurnameEncrypted
        {
            set
            {
                _patientSurname = ContextManager.DecryptString(value);
            }
        }

        public List<int> PositionIds
        {
            get { return _positionIds; }
            set { _positionIds = value; }
        }

        public List<int> RemovedNFZVisitSetIds
        {
            get { return _removedNFZVisitSetIds; }
            set { _removedNFZVisitSetIds = value; }
        }

        public bool SendToPrinter
        {
            get { return _sendToPrinter; }
            set { _sendToPrinter = value; }
        }

        public long StaffCellID
        {
            get { return _staffCellID; }
            set { _staffCellID = value; }
        }

        public int StaffID
        {
            get { return _staffID; }
            set { _staffID = value; }
        }

        public DateTime VisitDate
        {
            get { return _visitDate; }
            set { _visitDate = value; }
        }

        public string VisitDateText
        {
            get
            {
                // Any visit whose hour is 23 shows only its date plus a fixed label in place of
                // the time. For example, 23:40 shows the date and the label, while 09:30 shows the
                // date followed by 09:30.
                if (_visitDate.Hour == 23)
                {
                    return string.Format("{0} poza kolejnością", _visitDate.ToString("yyyy-MM-dd"));
                }
                return _visitDate.ToString("yyyy-MM-dd HH:mm");
            }
            set
            {
                // DateTime.Parse uses the current culture. It throws FormatException for text it
                // cannot read and ArgumentNullException for null.
                _visitDate = DateTime.Parse(value);
            }
        }

        public DateTime VisitEnd
        {
            get { return _visitEnd; }
            set { _visitEnd = value; }
        }

        public int VisitID
        {
            get { return _visitID; }
            set { _visitID = value; }
        }

        public int? VisitSetId
        {
            get { return _visitSetID; }
            set { _visitSetID = value; }
        }

        public int? VisitSetPositionsVersion
        {
            get { return _visitSetPositionsVersion; }
            set { _visitSetPositionsVersion = value; }
        }

        public int? VisitSetVersion
        {
            get { return _visitSetVersion; }
            set { _visitSetVersion = value; }
        }

        /// <summary>
        /// Setting this to null turns off both the previous-set text and the alternate icons chosen
        /// in LastVisitSetStatusImage.
        /// </summary>
        public int? PreviousVisitSetId
        {
            get { return _previousVisitSetID; }
            set { _previousVisitSetID = value; }
        }

        public VisitSettlement.SettlementStatusses PreviousSettlementStatus
        {
            get { return _previousSettlementStatus; }
            set { _previousSettlementStatus = value; }
        }
    }
}
