/*
 * Holds static notifications shared across the module for patient search, term lists, ICD-10 and
 * ICD-9 codes, recommendation cards, prescriptions and visit schemes. Handlers stay referenced
 * until they are removed.
 */
using static GabinetModule.Events.Delegates.Delegates;

namespace GabinetModule.Events
{
	public partial class GlobalEvents
	{
		/// <summary>
		/// Outside code can only add or remove handlers on an event; raising it happens inside
		/// GlobalEvents.
		/// </summary>
		public static event SearchPatient OnSearchPatients;

		public static event SearchPatient OnSearchPatientsInSearchControl;

		public static event SearchDefaultPatient OnSearchDefaultSearchPatients;

		public static event TermsListChanged OnTermsListChanged;

		public static event StableTermsListChanged OnStableTermsListChanged;

		public static event SearchOnePatient OnSearchPatient;

		public static event PatientIcd10Changed OnPatientIcd10Changed;

		public static event PatientIcd10Deleted OnPatientIcd10Deleted;

		/// <summary>
		/// The visit-level ICD-10 notifications reuse the patient delegate signatures.
		/// </summary>
		public static event PatientIcd10Changed OnVisitIcd10Changed;

		public static event PatientIcd10Deleted OnVisitIcd10Deleted;

		public static event PatientIcd10Changed OnVisitIcd10Added;

		public static event RibbonButtonClicked OnPatientIcd10ListChanged;

		/// <summary>
		/// From here down these are plain delegate fields, not events, so any code can invoke them
		/// or replace every handler by assigning with =.
		/// </summary>
		public static Icd9ListChanged OnIcd9ListChanged;

		public static ReccomendationCardNeedToBeShown OnReccCardShow;

		public static Icd9Changed OnIcd9Added;

		public static Icd9Changed OnIcd9Changed;

		public static Icd9Changed OnIcd9Removed;

		public static VisitPrescriptionChanged OnVisitBecomesPrescription;

		public static VisitPrescriptionChanged OnVisitStoppedBeingPrescription;

		public static PatientReccCardSelected OnReccCardSelectes;

		public static PatientReccCardsRefreshSelection OnReccCardsRefreshSelection;

		public static StartVisitWithScheme OnStartVisitScheme;

		public static VisitSchemeAdded OnVisitSchemeAdded;

		public static Icd10ListChanged OnIcd10ListChanged;
	}
}
