/*
 * Holds one schedule slot, free or booked, and turns its raw fields into the texts and icons a
 * schedule view shows. TermID decides which: above zero means a patient is registered, while zero
 * or below gives the registration prompts. Write-only "Encrypted" setters decrypt into the same
 * fields the plain properties read, so either path fills the same data. When local names or PESEL
 * are missing, several display getters ask PatientsManager for patient data by PatientIDX. Title
 * and TitleShort also overwrite PatientName as they run. TermWizardData adds the patient, referral
 * and queue objects on top of a Term.
 */
using System;
using System.Drawing;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.VisitsDataManager;
using GabinetDB;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using Drawing = System.Drawing;
using renneMex.Resources.Properties;
using NfzeWUS;

namespace GabinetDAO.UIObjects.Schedule
{
	/// <summary>
	/// Derives from DependencyObject, but every value here lives in ordinary private fields exposed
	/// through CLR properties, not in registered dependency properties.
	/// </summary>
	public class Term : System.Windows.DependencyObject
	{
		#region class data

		private VisitStatus _visitStatus;
		private int _visitIDX;
		private bool _hadVisit;
		private bool _hasHour;
		private DateTime _termStart;
		private DateTime? _patientBirthDate;
		private long _staffCellIDX;
		private VisitKind _visitKind;
		/// <summary>
		/// Above zero means the slot is booked. ActionText, HourLabelShortText,
		/// HourLabelSimpleText, Title and TitleShort all branch on this sign.
		/// </summary>
		private long _termID;
		private string _patientName;
		private int _patientIDX;
		private string _patientFirstName;
		private string _patientSurname;
		private string _doctorTitle;
		private string _doctorName;
		private string _doctorSurname;
		private string _visitCategoryCode;
		private int _smsNotificationStatus = -2;     // -2 - brak wysyłek, -1 - wysyłano ręcznie, 0 - brak wysyłki, 1 oczekuje, 2 - 9: statusy SMS, 10 wiele wysyłek, 11 - nieoczekiwany błąd
		private int _mailNotificationStatus = -2;     // j.w.
		private string _patientPesel;
		private string _patientMail;
		private bool _needDoctorName;
		private bool _stablePossible;
		private string _patientPhone;
		private string _patientCellPhone;
		private string _onlineMessage;
		private bool _exportNfz;
		private bool _bookedOnline;
		private bool _isInBookingProgress;
		private long _invalidateTermId;
		public long InvalidateTermId
		{
			get { return _invalidateTermId; }
			set { _invalidateTermId = value; }
		}
		public int SmsNotificationStatus
		{
			get { return _smsNotificationStatus; }
			set { _smsNotificationStatus = value; }
		}
		public int MailNotificationStatus
		{
			get { return _mailNotificationStatus; }
			set { _mailNotificationStatus = value; }
		}

		public string PatientFirstName
		{
			get { return _patientFirstName; }
			set { _patientFirstName = value; }
		}
		public long ScheduleId
		{
			get { return _scheduleId; }
			set { _scheduleId = value; }
		}
		private long _scheduleId;
		private int _onlineScheduleId;
		public int OnlineScheduleId
		{
			get { return _onlineScheduleId; }
			set { _onlineScheduleId = value; }
		}

		public string PatientCellPhone
		{
			get { return _patientCellPhone; }
			set { _patientCellPhone = value; }
		}

		/// <summary>
		/// Unlike the name, mail and phone setters below, this one has no fallback: whatever
		/// DecryptString returns is stored as is.
		/// </summary>
		public string PatientCellPhoneEncrypted
		{
			set
			{
				_patientCellPhone = ContextManager.DecryptString(value);
			}
		}
		public string PatientSurname
		{
			get { return _patientSurname; }
			set { _patientSurname = value; }
		}

		public bool StablePossible
		{
			get { return _stablePossible; }
			set { _stablePossible = value; }
		}

		public bool NeedDoctorName
		{
			get { return _needDoctorName; }
			set { _needDoctorName = value; }
		}
		public bool IsFirst
		{
			get
			{
				return _isFirst;
			}
			set
			{
				_isFirst = value;
			}
		}
		private bool _isFirst;

		public Image IsFirstImage
		{
			get
			{
				// Returns an empty image instead of null when the patient is not new, so the
				// getter always yields an Image.
				return IsFirst ? renneMex.Icons.MPIcons.first_time_patient : Resources.empty;
			}
		}
		public Image WaitingImage
		{
			get
			{
				// Compares against midnight today, so only terms that started before today count
				// as past. Past terms show a check or a cross depending on _hadVisit, while terms
				// from today on show the hourglass.
				if (_termStart < DateTime.Today)
				{
					return _hadVisit ? renneMex.Icons.MPIcons.Symbol_Check16_16 : renneMex.Icons.MPIcons.Symbol_Delete16_16;
				}
				return renneMex.Icons.MPIcons.Hour_Glass16;
			}
		}

		public bool IsInBookingProgress
		{
			get { return _isInBookingProgress; }
			set { _isInBookingProgress = value; }
		}
		public string HourLabelText
		{
			get
			{
				// Terms without a set hour get a fixed label instead of a time range.
				if (!_hasHour)
				{
					return "poza kolejką";
				}
				// The duration uses only the Hours and Minutes parts. For example, 09:00 to 10:30
				// gives "09:00 - 10:30 (1h 30m)", 09:00 to 11:00 gives "(2h)", and 09:00 to 09:45
				// gives "(45m)".
				var time = _temEnd - _termStart;
				return String.Format("{0} - {1} ({2})", _termStart.ToString("HH:mm"), _temEnd.ToString("HH:mm"), time.Hours > 0 ? time.Hours + "h" + (time.Minutes > 0 ? " " + time.Minutes + "m" : "") : time.Minutes + "m");
			}
		}

		/// <summary>
		/// Returns visit status name
		/// </summary>
		public string TermStatusText
		{
			get
			{
				// Only Closed, NotClosed, New and OnlineProgress are handled. Canceled reaches the
				// default branch and throws ArgumentOutOfRangeException.
				switch (TermStatus)
				{
					case VisitStatus.Closed:
						return "Wizyta odbyła się i została zamknięta.";
					case VisitStatus.NotClosed:
						return "Wizyta odbyła się lecz wciąż jest nie zamknięta.";
					case VisitStatus.New:
					case VisitStatus.OnlineProgress:
						return string.Empty;
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
		}

		/// <summary>
		/// Returns visit status image
		/// </summary>
		public Image TermStatusImage
		{
			get
			{
				// Covers the same four statuses as TermStatusText, so Canceled throws here too.
				// Empty image resources stand in where no icon is wanted.
				switch (TermStatus)
				{
					case VisitStatus.Closed:
						return Resources.Symbol_Security1;
					case VisitStatus.NotClosed:
						return Resources.Symbol_Security_Unlocked;
					case VisitStatus.New:
					case VisitStatus.OnlineProgress:
						return Resources.empty;
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
		}
		public Image CommentaryImage
		{
			get
			{
				return string.IsNullOrEmpty(_commentary) ? Resources.empty : Resources.Symbol_Information;
			}
		}
		public string ActionText
		{
			// Free slots (TermID of zero or below) show the registration prompt, and booked ones
			// show the patient's name with age.
			get { return _termID <= 0 ? "Zarejestruj wizytę" : PatientNameWithAge; }
		}
		public string HourLabelShortText
		{
			get
			{
				// The time range appears only for booked slots; free slots get the short register
				// label instead.
				return _termID > 0 ? _termStart.ToString("HH:mm") + " - " + _temEnd.ToString("HH:mm") : "Zarejestruj";
			}
		}
		public string HourLabelSimpleText
		{
			get
			{
				// Only a booked slot without an hour gets the abbreviated out-of-queue label. Free
				// slots and booked slots with an hour both show the start and end times.
				return _termID > 0 && !HasHour ? "poza kol." : TermStart.ToString("HH:mm") + " - " + TermEnd.ToString("HH:mm");
			}
		}
		/// <summary>
		/// Szczegółowa informacja o wizycie - widoczna w TextBoxie poniżej menu wyboru wizyt. lekarza
		/// </summary>
		public string Title
		{
			get
			{
				// The booked branch builds a one-line summary: the patient name, then doctor and
				// visit details, then an optional note.
				if (_termID > 0)
				{
					string text = string.Empty;
					PatientSearchResult currentPatient;
					// When PESEL is known, the name is formatted locally from first name, surname
					// and PESEL. Otherwise the patient is looked up by PatientIDX. Either way
					// PatientName is overwritten, so this getter changes state each time it is
					// read.
					if (_patientPesel != null)
					{
						PatientName = PatientsManager.FormatPatientData(_patientFirstName, _patientSurname, _patientPesel);
					}
					else
					{
						currentPatient = PatientsManager.GetSearchPatientByID(_patientIDX);
						PatientName = currentPatient.FirstLastName;
					}
					text = PatientName;
					if (NeedDoctorName)
					{
						// Under the NFZ queue setting, the visit category is appended after the
						// visit kind.
						if (CommonGabinetSettings.UseNfzQueues)
						{
							text += string.Format(", lekarz: {0} {1} {2}, typ wizyty: {3}, kategoria: {4}", DoctorTitle, DoctorName, DoctorSurname, VisitKind, VisitCategory);
						}
						else
						{
							text += string.Format(", lekarz: {0} {1} {2}, typ wizyty: {3}", DoctorTitle, DoctorName, DoctorSurname, VisitKind);
						}
					}
					else
					{
						if (CommonGabinetSettings.UseNfzQueues)
						{
							text += string.Format(", typ wizyty:{0}, kategoria:{1}", VisitKind, VisitCategory);
						}
						else
						{
							text += string.Format(", typ wizyty: {0}", VisitKind);
						}
					}
					// Notes longer than 30 characters are cut to their first 30 and end with
					// "...". A 45-character note shows 30 characters plus the ellipsis. Line
					// breaks become spaces after the cut, so the cut counts the newline
					// characters.
					text += string.IsNullOrEmpty(_commentary) ? string.Empty : "; Notatka: " + (_commentary.Length > 30 ? _commentary.Substring(0, 30).Replace(Environment.NewLine, " ") + "..." : _commentary.Replace(Environment.NewLine, " "));
					return text;
				}
				// Free slot: names the doctor to register with only when NeedDoctorName is set.
				return NeedDoctorName ? String.Format("Zarejestruj do: {0} {1} {2}", _doctorTitle, _doctorName, _doctorSurname) : "Zarejestruj";
			}
		}
		public string TitleShort
		{
			get
			{
				// Follows Title's steps, including overwriting PatientName, but adds only the
				// doctor and the note, without visit kind or category.
				if (_termID > 0)
				{
					string text = string.Empty;
					PatientSearchResult currentPatient;
					if (_patientPesel != null)
					{
						PatientName = PatientsManager.FormatPatientData(_patientFirstName, _patientSurname, _patientPesel);
					}
					else
					{
						currentPatient = PatientsManager.GetSearchPatientByID(_patientIDX);
						PatientName = currentPatient.FirstLastName;
					}
					text = PatientName;
					if (NeedDoctorName)
					{
						if (CommonGabinetSettings.UseNfzQueues)
						{
							text += string.Format(", lekarz: {0} {1} {2}", DoctorTitle, DoctorName, DoctorSurname);
						}
						else
						{
							text += string.Format(", lekarz: {0} {1} {2}", DoctorTitle, DoctorName, DoctorSurname);
						}
					}
					text += string.IsNullOrEmpty(_commentary) ? string.Empty : "; Notatka: " + (_commentary.Length > 30 ? _commentary.Substring(0, 30).Replace(Environment.NewLine, " ") + "..." : _commentary.Replace(Environment.NewLine, " "));
					return text;
				}
				return NeedDoctorName ? String.Format("Zarejestruj do: {0} {1} {2}", _doctorTitle, _doctorName, _doctorSurname) : "Zarejestruj";
			}
		}
		public string PatientNameWithAge
		{
			get
			{
				// With both names present, the text is built locally from the names and birth
				// date. If either name is missing, it falls back to a lookup by PatientIDX.
				return !String.IsNullOrEmpty(_patientFirstName) && !String.IsNullOrEmpty(_patientSurname) ? PatientsManager.GetPatientFirstLastNameWithAge(_patientFirstName, _patientSurname, _patientBirthDate) : PatientsManager.GetPatientFirstLastNameWithAgeByID(_patientIDX);
			}
		}
		public string PatientAdress
		{
			get
			{
				// Each comma in the stored address becomes a line break, so "A, B" shows as "A" on
				// one line and " B" on the next, keeping the space.
				var adress = PatientsManager.GetPatientAddressByID(_patientIDX);
				return adress.Replace(",", Environment.NewLine);

			}
		}
		public long TermID
		{
			get { return _termID; }
			set { _termID = value; }
		}
		public int PatientIDX
		{
			get { return _patientIDX; }
			set { _patientIDX = value; }
		}

		public string PatientPeselEncrypted
		{
			set
			{
				// PESEL is taken straight from DecryptString with no fallback to the raw value.
				// EwusText, EwusImage and Title all read this field.
				_patientPesel = ContextManager.DecryptString(value);
			}

		}

		public string PatientPesel
		{
			get { return _patientPesel; }
			set { _patientPesel = value; }
		}

		internal string PatientFirstNameEncrypted
		{
			set
			{
				// If decryption gives null or empty, the raw input is kept instead. The surname,
				// mail, online message and phone setters follow the same rule.
				_patientFirstName = ContextManager.DecryptString(value);
				if (string.IsNullOrEmpty(_patientFirstName))
				{
					_patientFirstName = value;
				}
			}
		}

		internal string PatientSurNameEncrypted
		{
			set
			{
				_patientSurname = ContextManager.DecryptString(value);
				if (string.IsNullOrEmpty(_patientSurname))
				{
					_patientSurname = value;
				}
			}

		}

		public string PatientMailEncrypted
		{
			set
			{
				_patientMail = ContextManager.DecryptString(value);
				if (string.IsNullOrEmpty(_patientMail))
				{
					_patientMail = value;
				}
			}
		}
		public string PatientMail
		{
			get { return _patientMail; }
			set { _patientMail = value; }
		}

		public string OnlineMessageEncrypted
		{
			set
			{
				_onlineMessage = ContextManager.DecryptString(value);
				if (string.IsNullOrEmpty(_onlineMessage))
				{
					_onlineMessage = value;
				}
			}
		}

		public string OnlineMessage
		{
			get { return _onlineMessage; }
			set { _onlineMessage = value; }
		}
		public string PatientPhoneEncrypted
		{
			set
			{
				// Falls back to the raw value when the decrypted phone is null or empty.
				_patientPhone = ContextManager.DecryptString(value);
				_patientPhone = ContextManager.DecryptString(value);
				if (string.IsNullOrEmpty(_patientPhone))
				{
					_patientPhone = value;
				}
			}
		}
		public string PatientPhone
		{
			get { return _patientPhone; }
			set { _patientPhone = value; }
		}

		public string PatientPhoneInfo
		{
			// Prefers the landline, then the cell phone, and returns null when both are null or
			// empty.
			get { return !string.IsNullOrEmpty(_patientPhone) ? _patientPhone : !string.IsNullOrEmpty(_patientCellPhone) ? _patientCellPhone : null; }
		}

		public DateTime? PatientBirthDate
		{
			get { return _patientBirthDate; }
			set { _patientBirthDate = value; }
		}
		public string PatientName
		{
			get
			{
				// Built lazily from first name and surname, then cached. With both names null, the
				// result is a single space, which is not empty, so it stays cached even if the
				// names are set later. Title and TitleShort replace it.
				if (string.IsNullOrEmpty(_patientName))
				{
					_patientName = string.Format("{0} {1}", _patientFirstName, _patientSurname);
				}

				return _patientName;
			}
			set { _patientName = value; }
		}

		public long StaffCellIDX
		{
			get { return _staffCellIDX; }
			set { _staffCellIDX = value; }
		}

		public DateTime TermStart
		{
			get { return _termStart; }
			set { _termStart = value; }
		}
		public DateTime TermEnd
		{
			get { return _temEnd; }
			set { _temEnd = value; }
		}
		/// <summary>
		/// Backing field for TermEnd, read by the hour-label getters.
		/// </summary>
		private DateTime _temEnd;
		public bool HasHour
		{
			get { return _hasHour; }
			set { _hasHour = value; }
		}
		public bool HadVisit
		{
			get { return _hadVisit; }
			set { _hadVisit = value; }
		}
		private string _commentary;
		public string Commentary
		{
			get { return _commentary; }
			set { _commentary = value; }
		}
		public string CommentaryEncrypted
		{
			set { _commentary = value; }
		}
		public short VisitKindSetter
		{
			// Resolves the short identifier through VisitKindsManager and stores the returned
			// VisitKind.
			set { _visitKind = VisitKindsManager.GetByID(value); }
		}

		public VisitKind VisitKind
		{
			get { return _visitKind; }
			set { _visitKind = value; }
		}

		public int VisitIDX
		{
			get { return _visitIDX; }
			set { _visitIDX = value; }
		}
		private byte[] _timestamp;
		public byte[] Timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}

		/// <summary>
		/// Members carry explicit integer values, so reordering them does not change the number
		/// each one converts to.
		/// </summary>
		public enum VisitStatus
		{
			Closed = 0,
			New = 1,
			NotClosed = 2,
			OnlineProgress = 3,
			Canceled = 4,
		}

		public VisitStatus TermStatus
		{
			get { return _visitStatus; }
			set { _visitStatus = value; }
		}

		public string DoctorTitle
		{
			get { return _doctorTitle; }
			set { _doctorTitle = value; }
		}

		public string DoctorName
		{
			get { return _doctorName; }
			set { _doctorName = value; }
		}

		public string DoctorSurname
		{
			get { return _doctorSurname; }
			set { _doctorSurname = value; }
		}

		public string DoctorText
		{
			get
			{
				// Leaves out the title and its extra space when no title is set.
				return string.IsNullOrEmpty(_doctorTitle) ? string.Format("{0} {1}", DoctorName, DoctorSurname) : string.Format("{0} {1} {2}", DoctorTitle, DoctorName, DoctorSurname);
			}
		}
		public string VisitCategory
		{
			get
			{
				return _visitCategory;
			}
			set { _visitCategory = value; }
		}
		private string _visitCategory;
		private DateTime _smsNotificationSent;
		public DateTime SmsNotificationSent
		{
			get { return _smsNotificationSent; }
			set { _smsNotificationSent = value; }
		}

		public DateTime MailNotificationSent
		{
			get { return _mailNotificationSent; }
			set { _mailNotificationSent = value; }
		}
		private DateTime _mailNotificationSent;
		public bool BookedOnline
		{
			get { return _bookedOnline; }
			set { _bookedOnline = value; }
		}

		public Drawing.Color ButtonColor
		{
			get
			{
				return _buttonColor;
			}
			set { _buttonColor = value; }
		}
		private Color _buttonColor;

		public bool IsOnlineTerm
		{
			get { return _isOnlineTerm; }
			set { _isOnlineTerm = value; }
		}

		public bool IsOnlineInvalidatedTerm
		{
			get { return _isOnlineInvalidatedTerm; }
			set { _isOnlineInvalidatedTerm = value; }
		}
		private bool _isOnlineTerm = false;
		private bool _isOnlineInvalidatedTerm = false;

		public string VisitCategoryCode
		{
			get { return _visitCategoryCode; }
			set
			{
				_visitCategoryCode = value;
			}
		}
		public VisitMedicalCategory MedicalCategory
		{
			get { return _medicalCategory; }
			set
			{
				_medicalCategory = value;
			}

		}

		private VisitMedicalCategory _medicalCategory;

		internal term DbTerm
		{
			get { return _dbTerm; }
			set { _dbTerm = value; }
		}
		private term _dbTerm;

		public bool ExportNfz
		{
			get { return _exportNfz; }
			set { _exportNfz = value; }
		}

		#region Ewus
		//Ewus
		public string EwusText
		{
			get
			{
				// The PESEL check runs first, so an invalid or missing PESEL always yields the
				// fixed message, whatever _ewusCheckResult holds.
				if (!Validators_MP.PeselValidator.IsCorrectPeselNumber(_patientPesel, false))
				{
					return "Pacjent nie posiada numeru PESEL lub numer PESEL nie jest prawidłowy - sprawdzenie w systemie eWUŚ nie jest możliwe";
				}
				return NfzEwusResponse.GetResultText(_ewusCheckResult);
			}
		}

		public Image EwusImage
		{
			get
			{
				// Same PESEL gate as EwusText: without a valid PESEL the stored check result is
				// ignored and an empty image is shown.
				if (!Validators_MP.PeselValidator.IsCorrectPeselNumber(_patientPesel, false))
				{
					return renneMex.Resources.Properties.Resources.empty;
				}
				return NfzEwusResponse.GetImageByResult(_ewusCheckResult);
			}
		}

		public NfzEwusResponse.Results EwusCheckResult
		{
			get { return _ewusCheckResult; }
			set { _ewusCheckResult = value; }
		}

		private NfzEwusResponse.Results _ewusCheckResult;

		public DateTime? EwusCheckDate
		{
			get { return _ewusCheck; }
			set { _ewusCheck = value; }
		}

		private DateTime? _ewusCheck;

		/// <summary>
		/// Whether the patient's insurance was already checked in eWUŚ today, so that the check of
		/// the whole day does not ask again.
		/// </summary>
		public bool ValidateEwusAccount
		{
			get { return _ewusCheck.HasValue && _ewusCheck.Value.Date == DateTime.Today; }
		}

		#endregion
		public Uri Uri
		{
			get { return new Uri(@"http://wp.pl"); }
		}
		public Term This
		{
			get { return this; }
		}

		public Term()
		{
		}
	}
	#endregion

	/// <summary>
	/// Adds the patient being edited, an NFZ referral and a queue cell to a Term. All three are
	/// plain fields with no defaults, so they are null until set.
	/// </summary>
	public class TermWizardData : Term
	{
		public TermWizardData() : base()
		{
		}
		public PatientToEdit Patient
		{
			get { return _patient; }
			set { _patient = value; }
		}

		public NfzMessages.Patients.NfzReferral Referral
		{
			get { return _referral; }
			set { _referral = value; }
		}
		public NfzMessages.Queues.NfzCellQueue CellQueue { get { return _cellQueue; } set { _cellQueue = value; } }
		private PatientToEdit _patient;
		private NfzMessages.Patients.NfzReferral _referral;
		private NfzMessages.Queues.NfzCellQueue _cellQueue;
	}

}
