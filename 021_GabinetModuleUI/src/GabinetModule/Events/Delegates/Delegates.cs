/*
 * Declares the shared vocabulary for the module's UI messaging: enums for ribbon groups, ribbon
 * buttons, patient sub-views and panels; delegate types for messages passed between panels; and
 * static delegate fields that work as a global lookup into the patient edit form. Whatever owns
 * the edit form must assign those fields before other code calls them. Until then each field is
 * null, and invoking it throws NullReferenceException. Because the fields are static, every caller
 * in the process sees the same target, and a later plain assignment replaces the earlier one.
 */
using System;
using AlneLin.Data;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.Events.Args;
using static GabinetModule.UI.Controls.PatientsControls.PatientMedicalData;

namespace GabinetModule.Events.Delegates
{
    using System.Collections.Generic;

    public class Delegates
    {
        /// <summary>
        /// Names a ribbon group for SetRibbonGroupVisibility, which pairs the group with an on/off
        /// flag. Values are implicit and start at 0, so any code that stores them as integers
        /// depends on member order.
        /// </summary>
        public enum RibbonGroup
        {
           Institute,
           Unit,
           Cell,
           Staff,
           PatientRight,
           PatientDisease,
           PatientEdit,
           PatientDeclarations,
           VisitEdit,
           VisitPhysExamination,
           VisitInterview,
           VisitSurgery,
           VisitRecomendation,
           VisitRecipes,
           VisitIcd
        }

        /// <summary>
        /// Names a single button for SetRibbonButtonVisibility. PaitentDeclarationEdit is spelled
        /// as it stands, and every reference must use that exact name.
        /// </summary>
        public enum RibbonButton
        {
           AddInstitute,
           EditInstitute,
           DeleteInstitute,
           AddUnit,
           EditUnit,
           DeleteUnit,
           UnitAddCell,
           AddCell,
           EditCell,
           DeleteCell,
           AddStaff,
           EditStaff,
           DeleteStaff,
           PatientRightDelete,
           PatientDiseaseDelete,
           PaitentDeclarationEdit,
           PatientDeclarationDelete,
           VisitIcdDelete,
           VisitIcdMain,
           VisitIcdUp,
           VisitIcdDown,
           VisitIcdChronic,
           AddNote,
           CloseVisit
        }

        /// <summary>
        /// The trailing comments record each member's implicit integer value. Inserting or
        /// reordering members shifts every later value, so those comments and any code casting
        /// between this enum and int must change together. PatientComponentRequested uses it to ask
        /// for one patient sub-view.
        /// </summary>
        public enum PatientView
        {
            Declarations,// 0
            Rights,// 1
            Diseases,// 2
            Family,// 3
            Allergy,// 4
            Hospitalisation,// 5
            Procedures,// 6
            Consultation,// 7
            Meds,// 8
            ChronicMeds,// 9
            Addiction,// 10
            ICD9,// 11
            Examinations,// 12
            Prints,// 13
            Referrals// 14
        }

        /// <summary>
        /// Numbered implicitly like PatientView, with the values recorded in the trailing comments.
        /// ShowPanel takes one of these plus EventArgs, and PanelActivated reports which one became
        /// active.
        /// </summary>
        public enum PanelView
        {
            MainPanel,// 0
            SearchPatientsPanel,// 1
            PatientTermsPanel,// 2
            AdvancedSearchPatient,// 3
            PatientPanel,// 4
            VisitPanel,// 5
            VisitPatientPanel,// 6
            TermsPanel,// 7
            Visits,// 8
            ConfigurationPanel,// 9
            DeclarationsPanel// 10
        }

        /// <summary>
        /// Panel and ribbon messages: ShowPanel asks for a panel together with event data, the two
        /// visibility delegates carry a group or button with an on/off flag, and SaveButtonClicked
        /// passes a single isEdit flag.
        /// </summary>
        public delegate void ShowPanel(PanelView panelView, EventArgs e);
        public delegate void PanelActivated(PanelView panelView);
        public delegate void PanelTextChanged(string text);
        public delegate void SetRibbonGroupVisibility(RibbonGroup group, bool active);
        public delegate void SetRibbonButtonVisibility(RibbonButton btn, bool active);
        public delegate void RibbonButtonClicked();
        public delegate void SaveButtonClicked(bool isEdit);

        /// <summary>
        /// Patient search requests. SearchPatient carries the query text with two flags,
        /// SearchOnePatient targets one patient by ID, and SearchDefaultPatient takes no input at
        /// all.
        /// </summary>
        public delegate void SearchPatientsClicked(SearchPatientsArgs args);

        public delegate void SearchPatient(string text, bool name, bool onlyActive);

        public delegate void SearchOnePatient(int patID);

        public delegate void SearchDefaultPatient();

        public delegate void ShowPatientTerms(PatientSelectionChangedArgs patient);

        /// <summary>
        /// Uses the sender-plus-args pattern, unlike most delegates here, so a handler can tell
        /// which control raised the selection change.
        /// </summary>
        public delegate void PatientSelectionChangedHandler(object sender, PatientSelectionChangedArgs args);

        public delegate void EditPatientDataClicked();
        public delegate void LoadMainPanelSettings();

        public delegate void SaveMainPanelSettings();

        public delegate void ScoreRecalculate();

        public delegate void RestoreMainPanelSettings();

        public delegate void VisitTemplatesChanged();

        public delegate void VisitSchemeAdded();

        public delegate void VisitPrescriptionChanged();

        /// <summary>
        /// Like PatientSelectionChangedHandler, this pairs the sender with SearchControlChangedArgs
        /// holding the new SIMPLE or ADVANCED choice.
        /// </summary>
        public delegate void SearchControlChangedHandler(object sender, SearchControlChangedArgs args);
        public delegate void ShowDiabView();
        public delegate void ShowFreeTerms(bool onlyFree);
        /// <summary>
        /// ICD-10 items travel as PatientIcd10Preview and their lists as AdvancedList, while ICD-9
        /// uses VisitIcd9 and a plain List. Handlers for the two code sets are therefore not
        /// interchangeable.
        /// </summary>
        public delegate void Icd10Changed(PatientIcd10Preview icd);

        public delegate void Icd10ListChanged(AdvancedList<PatientIcd10Preview> list);

        public delegate void Icd9Changed(VisitIcd9 icd);

        public delegate void Icd9ListChanged(List<VisitIcd9> list);

        /// <summary>
        /// Declared over two lines, this passes a patient ID together with an ICD-10 AdvancedList
        /// named chronics in one call.
        /// </summary>
        public delegate void ReccomendationCardNeedToBeShown(int patientId,
                                                             AdvancedList<PatientIcd10Preview> chronics);

        /// <summary>
        /// Both take the patient int first and the right or disease object second.
        /// </summary>
        public delegate void ChangePatientRight(int p, PatientRight r);

        public delegate void ChangeAddPatientDisease(int p, Disease d);

        /// <summary>
        /// A visit can start from a patient ID or from a Term, and each route has a scheme variant.
        /// StartPatientVisitWithScheme takes schemeId before patientId. Both are int, so the
        /// compiler cannot catch a swapped pair.
        /// </summary>
        public delegate void StartPatientVisit(int patientID);

        public delegate void StartPatientVisitWithScheme(int schemeId, int patientId);

        public delegate void StartVisit(Term term);

        public delegate void StartVisitWithScheme(int schemeId);

        public delegate void VisitComponentRequested(string visitComponent);
        public delegate void PatientComponentRequested(PatientView patientView);

        /// <summary>
        /// Passes a Print, a list of strings and a flag for adding automatically. The custom-print
        /// variant takes only the CustomPrint, and CustomPrintsListChanged signals with no data.
        /// </summary>
        public delegate void AddSelectedPrintClicked(GabinetDAO.UIObjects.UnitData.Print pr, List<string> labs, bool automaticallyAdd);
        public delegate void AddSelectedCustomPrintClicked(CustomPrint customPrint);

        public delegate void CustomPrintsListChanged();

        /// <summary>
        /// StructureChanged and the add, edit and remove commands carry no data, so handlers must
        /// read the current selection or reload state themselves.
        /// </summary>
        public delegate void StructureChanged();

        public delegate void AddStructure();

        public delegate void EditStructure();

        public delegate void RemoveStructure();

        public delegate void CellNfzQueuesListChanged();

        /// <summary>
        /// EditVisit hands over the VisitEdit object directly, while the template and terms
        /// notifications below carry nothing.
        /// </summary>
        public delegate void EditVisit(VisitEdit visit);

        public delegate void EditTemplates();

        public delegate void TemplateChanged();

        public delegate void StableTermsListChanged();

        public delegate void TermsListChanged();

        public delegate void EditRolesAccess();

        /// <summary>
        /// The role is identified only by its string code, so the handler must resolve it.
        /// </summary>
        public delegate void EditRoleAccess(string code);

        public delegate void CurrentPatientDataChanged();

        public delegate void AddToInterview(string content);

        /// <summary>
        /// Identifies the patient by ID only, unlike CurrentPatientDataChanged, which carries no ID
        /// and refers to whatever patient is current.
        /// </summary>
        public delegate void PatientDataChanged(int patientID);

        public delegate void ImportPatientData(PatientToEdit patient);

        /// <summary>
        /// Additions and removals identify the code only by its string, whereas PatientIcd10Changed
        /// and PatientIcd10Deleted pass the full preview object.
        /// </summary>
        public delegate void PatientIcdAdded(string icdCode);

        public delegate void PatientIcdRemoved(string icdCode);

        public delegate void PatientIcd10Changed(PatientIcd10Preview icd);

        public delegate void PatientIcd10Deleted(PatientIcd10Preview icd);

        public delegate void PatientReccCardSelected(int cardId);

        /// <summary>
        /// Carries every card ID to reselect in one call, while PatientReccCardSelected passes a
        /// single ID.
        /// </summary>
        public delegate void PatientReccCardsRefreshSelection(List<int> cardIds);

        /// <summary>
        /// Metoda zwracająca osobę reprezentującą pacjenta
        /// </summary>
        public static ReturnPatientCarerFromEdit GetPatientCarerFromEdit;

        /// <summary>
        /// Metoda zwracająca płec pacjenta
        /// </summary>
        public static ReturnPatientSexFromEdit GetPatientSexFromEdit;

        /// <summary>
        /// Metoda zwracająca opiekuna pacjenta
        /// </summary>
        public static ReturnPatientCaretakerFromEdit GetPatientCaretakerFromEdit;

        /// <summary>
        /// Metoda mówiąca czy pacjent to malutkie dziecko, czyli noworodek do 2 lat, którego PESEL był czasowy
        /// oznacza to, że nie wolno uzupełniać informaci osoby wychowującej.
        /// </summary>
        public static ReturnPatientIsInfantFromEdit GetPatientIsInfantFromEdit;

        /// <summary>
        /// Metoda zwracająca imie pacjenta
        /// </summary>
        public static ReturnPatientNameFromEdit GetPatientNameFromEdit;

        /// <summary>
        /// Metoda zwracająca nazwisko pacjenta
        /// </summary>
        public static ReturnPatientSurnameFromEdit GetPatientSurnameFromEdit;

        /// <summary>
        /// Metoda zwracająca pesel pacjenta
        /// </summary>
        public static ReturnPatientPeselFromEdit GetPatientPeselFromEdit;

        /// <summary>
        /// Metoda zwracająca identyfikator pacjenta
        /// </summary>
        public static ReturnPatientFileIDFromEdit GetPatientFileIDFromEdit;

        /// <summary>
        /// Metoda zwracająca sformatowany adres pacjenta
        /// </summary>
        public static ReturnPatientFormattedAddressFromEdit GetPatientFormattedAddressFromEdit;

        /// <summary>
        /// Metoda zwracająca miasto pacjenta
        /// </summary>
        public static ReturnPatientCityFromEdit GetPatientCityFromEdit;

        /// <summary>
        /// Metoda zwracająca adres pacjenta
        /// </summary>
        public static ReturnPatientAddressFromEdit GetPatientAddressFromEdit;

        /// <summary>
        /// Metoda zwracająca numer domu pacjenta
        /// </summary>
        public static ReturnPatientHouseNumberFromEdit GetPatientHouseNumberFromEdit;

        /// <summary>
        /// Metoda zwracająca kod pocztowy pacjenta
        /// </summary>
        public static ReturnPatientPostalCodeFromEdit GetPatientPostalCodeFromEdit;

        /// <summary>
        /// Metoda zwracająca ulicę pacjenta
        /// </summary>
        public static ReturnPatientStreetFromEdit GetPatientStreetFromEdit;

        /// <summary>
        /// Metoda zwracająca numer mieszkania pacjenta
        /// </summary>
        public static ReturnPatientFlatNumberFromEdit GetPatientFlatNumberFromEdit;

        /// <summary>
        /// Metoda zwracająca datę urodzenia pacjenta
        /// </summary>
        public static ReturnPatientBirthDateFromEdit GetPatientBirthDateFromEdit;

        /// <summary>
        /// Metoda zwracająca identyfikator wyliczony na podstawie: nazwisko, imię, data urodzenia, numer pesel
        /// </summary>
        public static ReturnPatientIdientifierFromEdit GetPatientIdientifierFromEdit;

        /// <summary>
        /// The type name repeats Patient, as in ReturnPatientPatientCheckEwusResultFromEdit, while
        /// the field name drops it. Search by the type name to find matching targets.
        /// </summary>
        public static ReturnPatientPatientCheckEwusResultFromEdit GetPatientCheckEwusResultFromEdit;

        public static ReturnPatientCertifyingDocumentFromEdit GetPatientCertifyingDocumentFromEdit;

        public static ReturnPatientEntitlementsFromEdit GetPatientEntitlementsFromEdit;

        /// <summary>
        /// These are the only static fields that push data into the edit form instead of reading
        /// from it.
        /// </summary>
        public static SetPatientRightEdit SetPatientRight;

        public static SetPatientMedicalComponentEdit SetPatientMedicalComponent;

        /// <summary>
        /// Reuses the birth-date delegate type, so the death date also comes back as DateTime? and
        /// can be null.
        /// </summary>
        public static ReturnPatientBirthDateFromEdit GetPatientDeathDateFromEdit;

        public static ReturnPatientSearchResultFromEdit GetPatientSearchResultFromEdit;

        public static ReturnPatientDataChangedFromEdit GetPatientDataChangedFromEdit;

        /// <summary>
        /// Reads ICD-10 entries from the visit rather than from the patient edit form, as a plain
        /// List instead of an AdvancedList.
        /// </summary>
        public static ReturnIcdFromVisit GetIcdListFromVisit;

        /// <summary>
        /// A parameterless bool query, invoked the same way as the getters and equally null until
        /// assigned.
        /// </summary>
        public static ReturnHasPatientForeignerData HasPatientForeignerData;

        public static ReturnPatientCommuneFromEdit GetPatientCommuneFromEdit;

        /// <summary>
        /// These are the signatures for the static fields above, and the query types take no
        /// arguments, so the target answers from its own current state. If a field holds a
        /// multicast delegate built with +=, the caller receives only the last target's return
        /// value.
        /// </summary>
        public delegate Sexes ReturnPatientSexFromEdit();

        public delegate string ReturnPatientCaretakerFromEdit();

        public delegate bool ReturnPatientIsInfantFromEdit();

        public delegate string ReturnPatientNameFromEdit();

        public delegate string ReturnPatientSurnameFromEdit();

        public delegate string ReturnPatientPeselFromEdit();

        public delegate string ReturnPatientFileIDFromEdit();

        public delegate string ReturnPatientFormattedAddressFromEdit();

        public delegate string ReturnPatientCityFromEdit();

        /// <summary>
        /// The address comes back as one BaseAddressStructure, while the street, house, flat,
        /// postal code and city are also offered as separate strings.
        /// </summary>
        public delegate BaseAddressStructure ReturnPatientAddressFromEdit();

        public delegate string ReturnPatientHouseNumberFromEdit();

        public delegate string ReturnPatientPostalCodeFromEdit();

        public delegate string ReturnPatientStreetFromEdit();

        public delegate string ReturnPatientFlatNumberFromEdit();

        public delegate System.DateTime? ReturnPatientBirthDateFromEdit();

        /// <summary>
        /// The carer is returned as a PatientSearchResult, the same type as a searched patient,
        /// while the caretaker is only a string.
        /// </summary>
        public delegate PatientSearchResult ReturnPatientCarerFromEdit();

        public delegate string ReturnPatientIdientifierFromEdit();

        /// <summary>
        /// The EWUS results, certifying documents and entitlements come back as AdvancedList, the
        /// same collection type used for ICD-10 previews.
        /// </summary>
        public delegate AdvancedList<PatientCheckEwusResult> ReturnPatientPatientCheckEwusResultFromEdit();

        public delegate AdvancedList<PatientCertifyingDocument> ReturnPatientCertifyingDocumentFromEdit();

        public delegate AdvancedList<PatientEntitlement> ReturnPatientEntitlementsFromEdit();

        public delegate void SetPatientRightEdit(PatientRight right);

        /// <summary>
        /// ControlType is reachable unqualified through the using static directive for
        /// PatientMedicalData.
        /// </summary>
        public delegate void SetPatientMedicalComponentEdit(ControlType cT);

        public delegate PatientSearchResult ReturnPatientSearchResultFromEdit();

        public delegate bool ReturnPatientDataChangedFromEdit();

        public delegate List<PatientIcd10Preview> ReturnIcdFromVisit();

        public delegate bool ReturnHasPatientForeignerData();

        public delegate Commons ReturnPatientCommuneFromEdit();

        /// <summary>
        /// The remaining delegates are notifications. PrintXRayNumberChanged passes the current
        /// number, EnableOrDisableEwusButton passes one enabled flag, and the rest carry nothing.
        /// </summary>
        public delegate void PrintXRayNumberChanged(int actualNumber);

        public delegate void SchedulePreviewMedicalCategoryClear();

        public delegate void WholeDayEwusCheck();

        public delegate void EnableOrDisableEwusButton(bool enabled);

        public delegate void OnlineSettingChanged();
    }
}
