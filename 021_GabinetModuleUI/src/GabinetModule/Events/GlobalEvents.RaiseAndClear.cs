using System;
using System.Collections.Generic;
using AlneLin.Data;
using renneMex.Controls;
using GabinetDAO;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.Schedule;
using GabinetModule.Events.Args;
using GabinetModule.Events.Delegates;
using PluginBase;
using PanelView = GabinetModule.Events.Delegates.Delegates.PanelView;
using PatientView = GabinetModule.Events.Delegates.Delegates.PatientView;
using RibbonButton = GabinetModule.Events.Delegates.Delegates.RibbonButton;
using RibbonGroup = GabinetModule.Events.Delegates.Delegates.RibbonGroup;

namespace GabinetModule.Events
{
    /// <summary>
    /// Statyczna klasa udostepnia eventy globalne (uzywane w wielu miejscach)
    /// </summary>
    public partial class GlobalEvents
    {

        /// <summary>
        /// Static events keep every subscriber reachable for the life of the process. A screen that
        /// subscribes must unsubscribe, or be cut loose by one of the Clear methods, before it can
        /// be collected.
        /// </summary>
        public static event Delegates.Delegates.CellNfzQueuesListChanged OnCellNfzQueuesListChanged;
        /// <summary>
        /// Wywoływane kiedy wartość panelu ewus zostanie zmieniona
        /// </summary>
        public static event Delegates.Delegates.PanelTextChanged OnPanelTextChanged;

        /// <summary>
        /// Raised by RaiseEditTemplates. Handlers take no arguments, so they must look up whatever
        /// templates they need themselves.
        /// </summary>
        public static event Delegates.Delegates.EditTemplates OnEditTemplates;


        /// <summary>
        /// Raised by the parameterless RaiseEditRolesAccess overload. The overload that takes a
        /// string raises OnEditRoleAccess instead.
        /// </summary>
        public static event Delegates.Delegates.EditRolesAccess OnEditRolesAccess;
        /// <summary>
        /// Raised by RaiseEditRolesAccess(string), which passes the code through without checking
        /// it, so null or empty codes reach handlers unchanged.
        /// </summary>
        public static event Delegates.Delegates.EditRoleAccess OnEditRoleAccess;
        /// <summary>
        /// ClearAllEvents resets this event, but ClearPatientEvents and ClearVisitEvents do not.
        /// </summary>
        public static event Delegates.Delegates.SchedulePreviewMedicalCategoryClear OnScheduleMedCategoryClear;

        /// <summary>
        /// Internal, so only code in this assembly can announce a visit edit. The VisitEdit object
        /// is passed as is and is not checked for null.
        /// </summary>
        internal static void RaiseEditVisit(VisitEdit ve)
        {
            // With no subscribers the call does nothing. Otherwise handlers run in the order they
            // subscribed. An exception thrown by one handler skips the handlers after it and goes
            // back to the caller.
            if (OnEditVisit != null) OnEditVisit(ve);
        }
        

        /// <summary>
        /// Czyści eventy wiazace z encja pacjent
        /// </summary>
        public static void ClearPatientEvents()
        {
            // Assigning null from inside the declaring class drops every handler at once. After
            // this, raising any of these events does nothing until a screen subscribes again.
            OnStableTermsListChanged = null;
            OnAddPatientDeclarationClicked = null;
            OnPatientCurrentDocumentationClicked = null;
            OnCurrentPatientEntitlementsChanged = null;
            OnAddPatientDiseaseClicked = null;
            OnSavePatientClicked = null;
            OnRestorePatientClicked = null;
            OnCancelPatientClicked = null;
            OnPatientComponentRequested = null;
            OnPatientIcdAddClicked = null;
            OnPatientIcdClosedAddClicked = null;
            OnPatientHospitalisationAddClicked = null;
            OnPatientConsultAddUpClicked = null;
            OnPatientAllergyAddClicked = null;
            OnPatientIcdFamilyAddClicked = null;
            OnPatientDataChanged = null;
            
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na zmiane uprawnien biezacego pacjenta.
        /// </summary>
        public static void RaiseOnCurrentPatientEntitlementsChanged()
        {
            // Handlers get no payload, so each must read the current patient's entitlements from
            // its own state.
            if (OnCurrentPatientEntitlementsChanged != null) OnCurrentPatientEntitlementsChanged();
        }
        /// <summary>
        /// Wywoluje eventy wiazace z panelem
        /// </summary>
        private static void RaiseOnPanelTextChanged(string text)
        {
            // Private, so only members of this partial class can raise the panel text change.
            if (OnPanelTextChanged != null)
            {
                // The text is forwarded unchanged. Null or empty strings are not filtered out.
                OnPanelTextChanged(text);
            }
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na wizyty bez terminow -> kliknieto w wizyte.
        /// </summary>
        public static void RaiseOnTermsVisitWithNoTermClicked()
        {
            if (OnTermsVisitWithNoTermClicked != null) OnTermsVisitWithNoTermClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na zmiane na liscie "Termy -> lista"
        /// </summary>
        public static void RaiseOnTermsListChanged()
        {
            if (OnTermsListChanged != null) OnTermsListChanged();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy reagujące na zmianę listy terminów (niezmianową, np. urzcędową)
        /// </summary>
        public static void RaiseOnStableTermsListChanged()
        {
            if (OnStableTermsListChanged != null) OnStableTermsListChanged();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na termy -> przycisk "edytuj"
        /// </summary>
        public static void RaiseOnTermsEditVisitClicked()
        {
            if (OnTermsEditVisitClicked != null) OnTermsEditVisitClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na zmiane centralnych danych pacjenta
        /// </summary>
        public static void RaiseCurrentPatientDataChanged()
        {
            if (OnCurrentPatientDataChanged != null) OnCurrentPatientDataChanged();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na zmiane  ustawien online
        /// </summary>
        public static void RaiseOnlineSettingsChanged()
        {
            if (OnOnlineSettingsChanged != null) OnOnlineSettingsChanged();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na termy -> "zmien"
        /// </summary>
        public static void RaiseOnTermsChangeVisitClicked()
        {
            if (OnTermsChangeVisitClicked != null) OnTermsChangeVisitClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na zmiane listy wydrukow wlasnych
        /// </summary>
        public static void RaiseCustomPrintsListChanged()
        {
            if (OnCustomPrintsListChanged != null) OnCustomPrintsListChanged();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na termy -> "usun wizyte"
        /// </summary>
        public static void RaiseOnTermsDeleteVisitClicked()
        {
            if (OnTermsDeleteVisitClicked != null) OnTermsDeleteVisitClicked();
        }

        public static void RaiseOnReccCardSelected(int cardId)
        {
            // The id is passed through without a range check, so zero or negative ids reach
            // handlers unchanged.
            if (OnReccCardSelectes != null) OnReccCardSelectes(cardId);
        }


        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na przycisk menu kontekstowego termuu -> "nowa wizyta"
        /// </summary>
        public static void RaiseOnTermsNewVisitClicked()
        {
            if (OnTermsNewVisitClicked != null) OnTermsNewVisitClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na przycisk menu kontekstowego termu -> "szkoda lekarza"
        /// </summary>
        public static void RaiseOnTermsDoctorHarmClicked()
        {
            if (OnTermsDoctorHarmClicked != null) OnTermsDoctorHarmClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na "osobiste -> omowione wizyty -> dodaj"
        /// </summary>
        public static void RaiseOnPatientTermNewVisitClicked()
        {
            if (OnPatientTermNewVisitClicked != null) OnPatientTermNewVisitClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na "osobiste -> omowione wizyty -> zmien"
        /// </summary>
        public static void RaiseOnPatientTermChangeVisitClicked()
        {
            if (OnPatientTermChangeVisitClicked != null) OnPatientTermChangeVisitClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na "osobiste -> omowione wizyty -> usun wizyte"
        /// </summary>
        public static void RaiseOnPatientTermDeleteVisitClicked()
        {
            if (OnPatientTermDeleteVisitClicked != null) OnPatientTermDeleteVisitClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na "osobiste -> omowione wizyty -> edytuj"
        /// </summary>
        public static void RaiseOnPatientTermEditVisitClicked()
        {
            if (OnPatientTermEditVisitClicked != null) OnPatientTermEditVisitClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na dodanie omawianej wizyty
        /// </summary>
        public static void RaiseOnPatientNewVisitClicked()
        {
            if (OnPatientNewVisitClicked != null) OnPatientNewVisitClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na "osobiste -> choroby rodzinne -> przycisk "zapisz"
        /// </summary>
        public static void RaiseOnPatientIcdFamilyAddClicked()
        {
            if (OnPatientIcdFamilyAddClicked != null) OnPatientIcdFamilyAddClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na "podsumowanie pacjenta -> przycisk "dodaj""
        /// </summary>
        public static void RaiseOnPatientAllergyAddClicked()
        {
            if (OnPatientAllergyAddClicked != null) OnPatientAllergyAddClicked();
        }

        public static void RaisePatientReccCardsSelectionRefresh(List<int> cardIds)
        {
            // The same list instance goes to every handler. A handler that changes it also changes
            // what the handlers after it see. A null list is passed on without a check.
            if (OnReccCardsRefreshSelection != null) OnReccCardsRefreshSelection(cardIds);
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na "osobiste -> hospitalizacje -> przycisk "edytuj"
        /// </summary>
        public static void RaisePatientHospitalisationAddClicked()
        {
            if (OnPatientHospitalisationAddClicked != null) OnPatientHospitalisationAddClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na "osobiste -> konsultacje -> dodaj
        /// </summary>
        public static void RaisePatientConsultAddUpClicked()
        {
            if (OnPatientConsultAddUpClicked != null) OnPatientConsultAddUpClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na "osobiste -> choroby -> przycisk "edytuj"
        /// </summary>
        public static void RaisePatientIcdAddClicked()
        {
            if (OnPatientIcdAddClicked != null) OnPatientIcdAddClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na "osobiste -> choroby zamknięte -> przycisk "dodaj"
        /// </summary>
        public static void RaisePatientIcdClosedAddClicked()
        {
            if (OnPatientIcdClosedAddClicked != null) OnPatientIcdClosedAddClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na przycisk "dodaj" oswiadczenie
        /// </summary>
        public static void RaiseAddPatientDeclarationClicked()
        {
            if (OnAddPatientDeclarationClicked != null) OnAddPatientDeclarationClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na przycisk "edytuj" oswiadczenie
        /// </summary>
        public static void RaiseEditPatientDeclarationClicked()
        {
            if (OnEditPatientDeclarationClicked != null) OnEditPatientDeclarationClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na przycisk "usuń" oswiadczenie
        /// </summary>
        public static void RaiseDeletePatientDeclarationClicked()
        {
            if (OnDeletePatientDeclarationClicked != null) OnDeletePatientDeclarationClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na "omowione wizyty -> wydruki -> dodaj wydruk"
        /// </summary>
        public static void RaiseAddPrintClicked()
        {
            if (OnAddPrintClicked != null) OnAddPrintClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na "omowione wizyty -> wydruki -> historia"
        /// </summary>
        public static void RaiseVisitPrintHistoryClicked()
        {
            if (OnVisitPrintHistoryClicked != null) OnVisitPrintHistoryClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na przycisk wybrania badania z listy
        /// </summary>
        public static void RaiseAddSelectedPrintClicked(GabinetDAO.UIObjects.UnitData.Print pr, List<string> labs, bool automaticallyAdd)
        {
            // All three arguments are forwarded unchanged, and labs may be null. automaticallyAdd
            // is the only thing that tells handlers whether to add the print without asking the
            // user.
            if (OnAddSelectedPrintClicked != null) OnAddSelectedPrintClicked(pr, labs, automaticallyAdd);
        }



        public static void RaiseAddSelectedCustomPrintClicked(GabinetDAO.UIObjects.UnitData.CustomPrint customPrint)
        {
            // Raised as the custom print counterpart of RaiseAddSelectedPrintClicked. It is reset
            // by ClearVisitEvents only, not listed again in ClearAllEvents.
            if (OnAddSelectedCustomPrintClicked != null) OnAddSelectedCustomPrintClicked(customPrint);
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na przycisk ICD w menu szybka rejestracja
        /// </summary>
        public static void RaiseVisitIcdAddClicked()
        {
            if (OnVisitIcdAddClicked != null) OnVisitIcdAddClicked();
        }

        /// <summary>
        /// Raises OnReccCardShow. The chronics list is shared by reference with every handler.
        /// </summary>
        public static void RaiseReccomCardsShow(int patientId, AdvancedList<PatientIcd10Preview> chronics)
        {
            // patientId is forwarded without validation.
            if (OnReccCardShow != null) OnReccCardShow(patientId, chronics);
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na zmiane rozpoznania głównego na wizycie
        /// </summary>
        public static void RaiseVisitIcdMainClicked()
        {
            if (OnVisitIcdMainClicked != null) OnVisitIcdMainClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na zmiane listy chorob w menu szybka rejestracja
        /// </summary>
        public static void RaiseVisitIcdChronicClicked()
        {
            if (OnVisitIcdChronicClicked != null) OnVisitIcdChronicClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na przycsk "edytuj" w gabinecie
        /// </summary>
        public static void RaiseEditPatientDataClicked()
        {
            if (OnEditPatientDataClicked != null) OnEditPatientDataClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na nowego pacjenta
        /// </summary>
        public static void RaiseNewPatientClicked()
        {
            if (OnNewPatientClicked != null) OnNewPatientClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z panelem (takie jak zmiana aktywnego panela, czy dodawanie nowego panela)
        /// </summary>
        /// <param name="panelView">ktory panel</param>
        /// <param name="e"></param>
        public static void RaiseShowPanel(PanelView panelView, EventArgs e)
        {
            // The panel identifier and the event args go to handlers unchanged. Callers that have
            // no args may pass EventArgs.Empty.
            if (OnShowPanel != null)
            {
                OnShowPanel(panelView, e);
            }
        }
        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z panelem (takie jak zmiana aktywnego panela, czy dodawanie nowego panela)
        /// </summary>
        /// <param name="panelView">ktory panel</param>
        public static void RaisePanelActivated(PanelView panelView)
        {
            // Only the panel identifier is sent, so handlers must work out the rest of the panel
            // state themselves.
            if (OnPanelActivated != null)
            {
                OnPanelActivated(panelView);
            }
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z encją pacjenta
        /// </summary>
        /// <param name="patientView"></param>
        public static void RaisePatientComponentRequested(PatientView patientView)
        {
            // This is the only raiser that catches handler exceptions. A failure in any handler is
            // reported through ControlsManager.CatchException and is not rethrown. Handlers after
            // the failing one in the invocation list still do not run for this call.
            try
            {
                if (OnPatientComponentRequested != null) OnPatientComponentRequested(patientView);
            }
            catch (Exception ex)
            {
                // The message shown to the user is fixed and does not depend on which handler
                // failed.
                ControlsManager.CatchException(ex, "Błąd aplikacji");
            }
        }
        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z encją wizyty
        /// </summary>
        /// <param name="visitComponent"></param>
        public static void RaiseVisitComponentRequested(string visitComponent)
        {
            // The component is named by a plain string, so subscribers must match the exact same
            // text for the request to take effect.
            if (OnVisitComponentRequested != null) OnVisitComponentRequested(visitComponent);
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z przyciskiem "Dodaj plik" na dołączonych plikach
        /// </summary>
        public static void RaiseOnVisitAddFileClicked()
        {
            if (OnVisitAddFileClicked != null) OnVisitAddFileClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z przyciskiem "Skanuj" na dołączonych plikach
        /// </summary>
        public static void RaiseOnVisitScanFileClicked()
        {
            if (OnVisitScanFileClicked != null) OnVisitScanFileClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się ze zmianą wybranego pacjenta w panelu bocznym
        /// </summary>
        /// <param name="patient"></param>
        public static void RaiseShowPatientTerms(PatientSearchResult patient)
        {
            // A new PatientSelectionChangedArgs is built on every raise and shared by all handlers
            // of that raise. Nothing is allocated when there are no subscribers.
            if (OnShowPatientTerms != null) OnShowPatientTerms(new PatientSelectionChangedArgs(patient));
        }

        /// <summary>
        /// The button identifier and the flag are forwarded unchanged. active set to false asks
        /// handlers to hide the button.
        /// </summary>
        public static void RaiseSetRibbonButtonVisibility(RibbonButton btn, bool active)
        {
            if (OnSetRibbonButtonVisibility != null) OnSetRibbonButtonVisibility(btn, active);
        }

        public static void RaiseSetRibbonGroupVisibility(RibbonGroup group, bool active)
        {
            // Same contract as the button variant, but for a whole ribbon group.
            if (OnSetRibbonGroupVisibility != null) OnSetRibbonGroupVisibility(group, active);
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z wyszukiwaniem pacjenta w Panelu bocznym
        /// </summary>
        /// <param name="text"></param>
        /// <param name="name"></param>
        public static void RaiseSearchPatient(string text, bool name, bool onlyActive)
        {
            // name and onlyActive are plain flags passed through for handlers to interpret. Empty
            // text is not rejected here.
            if (OnSearchPatients != null) OnSearchPatients(text, name, onlyActive);
        }

        public static void RaiseSearchDefaultPatient()
        {
            // Raises OnLoadPatientList with no search criteria, so handlers load their default
            // list.
            if (OnSearchDefaultSearchPatients != null) OnSearchDefaultSearchPatients();
        }

        /// <summary>
        /// Event wyszukujacy pacjenta (wykorzytywane w obrebie kontrolki).
        /// </summary>
        public static void RaiseSearchPatientClickedInSearchControl(string text, bool name, bool onlyActive)
        {
            // This is separate from OnSearchPatient, so handlers inside the search control can
            // react without triggering the side panel's search handlers, and the reverse.
            if (OnSearchPatientsInSearchControl != null)
                OnSearchPatientsInSearchControl(text, name, onlyActive);
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z wyszukiwaniem pacjenta w Panelu bocznym
        /// </summary>
        /// <param name="patient"></param>
        public static void RaiseSearchPatient(PatientSearchResult patient)
        {
            // patient is dereferenced only when there are subscribers. A null patient throws
            // NullReferenceException then, and is ignored when nobody listens. Only PatientID is
            // sent.
            if (OnSearchPatient != null) OnSearchPatient(patient.PatientID);
        }

        /// <summary>
        /// Wywoluje wszystkie Eventy służące do zapisywania przestrzeni roboczych (zazwyzaj wywoływane przy zamknięciu panelu głównego
        /// </summary>
        public static void RaiseSaveMainPanelSettings()
        {
            // Handlers run one after another in subscription order. If one throws, the settings of
            // the handlers after it are not saved.
            if (OnSaveMainPanelSettings != null) OnSaveMainPanelSettings();
        }

        /// <summary>
        /// Zwraca wszstkie wydarzenia służące do wczytywania przestrzeni roboczyh
        /// </summary>
        public static void RaiseLoadMainPanelSettings()
        {
            // Run the load before the restore, so RaiseRestoreMainPanelSettings works on data that
            // has already been read.
            if (OnLoadMainPanelSettings != null) OnLoadMainPanelSettings();
        }

        /// <summary>
        /// Wywoluje wszystkie handlery odtwarzajace ostatnia zapisana przestrzen robocza
        /// </summary>
        public static void RaiseRestoreMainPanelSettings()
        {
            if (OnRestoreMainPanelSettings != null) OnRestoreMainPanelSettings();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z wyszukiwaniem pacjenta w panelu głównym
        /// </summary>
        /// <param name="args"></param>
        public static void RaiseSearchPatientsClicked(SearchPatientsArgs args)
        {
            // The args object is shared by all handlers. Changes made by one handler are visible
            // to the handlers after it.
            if (OnSearchPatientsClicked != null) OnSearchPatientsClicked(args);
        }

        public static void RaiseEditRolesAccess()
        {
            if (OnEditRolesAccess != null)
            {
                OnEditRolesAccess();
            }
        }

        /// <summary>
        /// This is an overload of RaiseEditRolesAccess, but it raises a different event,
        /// OnEditRoleAccess, for a single role code.
        /// </summary>
        public static void RaiseEditRolesAccess(string code)
        {
            if (OnEditRoleAccess != null)
            {
                OnEditRoleAccess(code);
            }
        }

        public static void RaiseEditTemplates()
        {
            if (OnEditTemplates != null)
            {
                OnEditTemplates();
            }
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się ze zmianą szablonów i schematów.
        /// </summary>
        public static void RaiseVisitTemplatesChanged()
        {
            if (OnVisitTemplatesChanged != null) OnVisitTemplatesChanged();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z dodaniem schematu wizyty
        /// </summary>
        public static void RaiseVisitSchemeAdded()
        {
            if (OnVisitSchemeAdded != null) OnVisitSchemeAdded();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z rozpoczęciem wizyty pacjentowi z wybranym  schematem realizacji
        /// </summary>
        /// <param name="visitSchemeId"></param>
        /// <param name="patientId"></param>
        public static void RaiseStartPatientVisitWithScheme(int visitSchemeId, int patientId)
        {
            // Both ids are forwarded with no existence check. Handlers must cope with ids that no
            // longer resolve.
            if (OnStartPatientVisitWithScheme != null) OnStartPatientVisitWithScheme(visitSchemeId, patientId);
        }

        public static void RaiseStartVisitScheme(int visitSchemeId)
        {
            // Unlike RaiseStartPatientVisitWithScheme, no patient id is sent, so handlers must use
            // whichever patient is current.
            if (OnStartVisitScheme != null) OnStartVisitScheme(visitSchemeId);
        }

        #region ICDList

        /// <summary>
        /// ClearVisitEvents resets this event together with OnIcd9Added and OnIcd9Removed, so all
        /// ICD-9 subscriptions end together when a visit closes.
        /// </summary>
        public static void RaiseICD9ChangedEvent(List<VisitIcd9> list)
        {
            if (OnIcd9ListChanged != null)
            {
                // The same list instance goes to every handler.
                OnIcd9ListChanged(list);
            }
        }

        public static void RaiseICD9AddedEvent(VisitIcd9 icd)
        {
            if (OnIcd9Added != null)
            {
                OnIcd9Added(icd);
            }
        }

        public static void RaiseICD9RemovedEvent(VisitIcd9 icd)
        {
            if (OnIcd9Removed != null)
            {
                OnIcd9Removed(icd);
            }
        }

        /// <summary>
        /// This event and OnVisitStoppedBeingPrescription are not reset by ClearVisitEvents or
        /// ClearAllEvents. Their handlers stay subscribed until they unsubscribe.
        /// </summary>
        public static void RaiseVisitBecomesPrescription()
        {
            if (OnVisitBecomesPrescription != null)
            {
                OnVisitBecomesPrescription();
            }
        }

        public static void RaiseVisitStoppedBeingPrescription()
        {
            if (OnVisitStoppedBeingPrescription != null)
            {
                OnVisitStoppedBeingPrescription();
            }
        }

        /// <summary>
        /// The AdvancedList is passed by reference to all handlers.
        /// </summary>
        public static void RaiseICD10ChangedEvent(AdvancedList<PatientIcd10Preview> list)
        {
            if (OnIcd10ListChanged != null)
            {
                OnIcd10ListChanged(list);
            }
        }

        #endregion

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z kliknięciem 'Dokumentacja' pacjenta
        /// </summary>
        public static void RaisePatientDocumentationClicked()
        {
            if (OnPatientDocumentationClicked != null) OnPatientDocumentationClicked();
        }
        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z kliknięciem 'Dokumentacja' pacjenta
        /// </summary>
        public static void RaisePatientCurrentDocumentationClicked()
        {
            // ClearPatientEvents resets this "current" variant, but not
            // OnPatientDocumentationClicked.
            if (OnPatientCurrentDocumentationClicked != null) OnPatientCurrentDocumentationClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z przywrócniem pacjenta (AKA przycisk w przestrzeni roboczej 'powrót do danych')
        /// </summary>
        public static void RaiseRestorePatientClicked()
        {
            if (OnRestorePatientClicked != null) OnRestorePatientClicked();
        }

        /// <summary>
        /// Wywołuje wszystkie eventy wiążące się z kliknięciem w podmenu gabinetu  >> zakończ >> zapisz wizytę
        /// </summary>
        public static void RaiseSaveVisitClicked()
        {
            if (OnSaveVisitClicked != null)
            {
                OnSaveVisitClicked();
            }
        }

        /// <summary>
        /// Wywołuje wszystkie eventy wiążące się z kliknięciem w podmenu gabinetu  >> zakończ >> zapisz i zakończ wizytę
        /// </summary>
        public static void RaiseSaveCloseVisitClicked()
        {
            if (OnSaveCloseVisitClicked != null)
            {
                OnSaveCloseVisitClicked();
            }
        }

        /// <summary>
        /// Wywoluje wszystkie handlery ktore reaguja na przycisk "anuluj zmiany" wizyty
        /// </summary>
        public static void RaiseDiscardChangesVisitClicked()
        {
            if (OnDiscardChangesVisitClicked != null) OnDiscardChangesVisitClicked();
        }

        /// <summary>
        /// Wywołuje wszystkie eventy wiążące się z kliknięciem w podmenu gabinetu  >> zakończ >> anuluj zmiany
        /// </summary>
        public static void RaiseCancelVisitClicked()
        {
            if (OnCancelVisitClicked != null)
            {
                OnCancelVisitClicked();
            }
        }

        /// <summary>
        /// Wywołuje wszystkie eventy wiążące się z kliknięciem w podmenu gabinetu  >> zakończ >> zapisz pacjenta
        /// </summary>
        public static void RaiseSavePatientClicked(bool isEdit)
        {
            // isEdit tells handlers whether an existing patient is being saved or a new one is
            // being created.
            if (OnSavePatientClicked != null) OnSavePatientClicked(isEdit);
        }

        /// <summary>
        /// Wywołuje wszystkie eventy wiążące się z kliknięciem w podmenu gabinetu  >> zakończ >> anuluj
        /// wizytę pacjenta
        /// </summary>
        public static void RaiseCancelPatientClicked(bool isEdit)
        {
            // isEdit has the same meaning as in RaiseSavePatientClicked.
            if (OnCancelPatientClicked != null) OnCancelPatientClicked(isEdit);
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z rozpoczęciem wizyty
        /// </summary>
        /// <param name="term"></param>
        public static void RaiseStartVisit(Term term)
        {
            // The term is forwarded without a null check.
            if (OnStartVisit != null) OnStartVisit(term);
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z dodaniem choroby pacjenta
        /// </summary>
        public static void RaiseAddPatientDiseaseClicked()
        {
            if (OnAddPatientDiseaseClicked != null)
            {
                OnAddPatientDiseaseClicked();
            }
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z usunięciem choroby pacjenta
        /// </summary>
        public static void RaiseDeletePatientDiseaseClicked()
        {
            if (OnDeletePatientDiseaseClicked != null)
            {
                OnDeletePatientDiseaseClicked();
            }
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z badaniem przedmiotowym
        /// </summary>
        public static void RaiseVisitPhysExamTemplateClicked()
        {
            if (OnVisitPhysExamTemplateClicked != null) OnVisitPhysExamTemplateClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z badaniem przedmiotowym
        /// </summary>
        public static void RaiseVisitPhysExamHistoryClicked()
        {
            if (OnVisitPhysExamHistoryClicked != null) OnVisitPhysExamHistoryClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z dodaniem procedur
        /// </summary>
        internal static void RaiseVisitICD9AddClicked()
        {
            if (OnVisitICD9AddClicked != null) OnVisitICD9AddClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z wywiadem chirurgicznym, prezentującym historię wizyty
        /// </summary>
        public static void RaiseVisitSurgeryHistoryClicked()
        {
            if (OnVisitSurgeryHistoryClicked != null) OnVisitSurgeryHistoryClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z wywiadem lekarskim
        /// </summary>
        public static void RaiseVisitInterviewHistoryClicked()
        {
            if (OnVisitInterviewHistoryClicked != null) OnVisitInterviewHistoryClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z wywiadem lekarskim
        /// </summary>
        public static void RaiseVisitInterviewTemplateClicked()
        {
            if (OnVisitInterviewTemplateClicked != null) OnVisitInterviewTemplateClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z wywiadem chirurgicznym, prezentującym szablony wizyty
        /// </summary>
        public static void RaiseVisitSurgeryTemplateClicked()
        {
            if (OnVisitSurgeryTemplateClicked != null) OnVisitSurgeryTemplateClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z przepisanymi lekami i terapiami nieleokowymi
        /// </summary>
        public static void RaiseVisitRecMedsClicked()
        {
            if (OnVisitRecMedsClicked != null) OnVisitRecMedsClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z pozostałymi zaleceniami
        /// </summary>
        public static void RaiseVisitRecNextVisitClicked()
        {
            if (OnVisitRecNextVisitClicked != null) OnVisitRecNextVisitClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z zaleceniami klinicznymi pokazującymi szablony wizyty
        /// </summary>
        public static void RaiseVisitRecTemplateClicked()
        {
            if (OnVisitRecTemplateClicked != null) OnVisitRecTemplateClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z zaleceniami klinicznymi pokazującymi historię wizyty
        /// </summary>
        public static void RaiseVisitRecHistoryClicked()
        {
            if (OnVisitRecHistoryClicked != null) OnVisitRecHistoryClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążace się z dodaniem nowych leków do recepty (na podstawie szablonu/historii wizyt)
        /// </summary>
        public static void RaiseVisitPrescAddClicked()
        {
            if (OnVisitPrescAddClicked != null)
            {
                OnVisitPrescAddClicked();
            }
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z dodaniem nowych usług i zabiegów do zabiegów (na podstawie szablonu/historii wizyt)
        /// </summary>
        public static void RaiseVisitInvoiceAddClicked()
        {
            if (OnVisitInvoiceAddClicked != null) OnVisitInvoiceAddClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z dodaniem skierowań
        /// </summary>
        public static void RaiseVisitServiceAddClicked()
        {
            if (OnVisitServiceAddClicked != null) OnVisitServiceAddClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z rozpoczeciem wizyty w menu szybkim przejściami
        /// </summary>
        public static void RaiseStartVisitNowClicked()
        {
            if (OnStartVisitNowClicked != null) OnStartVisitNowClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z powtórzeniem ostatniej recepty lub listy leków stałych
        /// </summary>
        public static void RaiseRepeatMedsClicked()
        {
            if (OnRepeatMedsClicked != null) OnRepeatMedsClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z szybką receptą
        /// </summary>
        public static void RaiseFastRecipeClicked()
        {
            if (OnFastRecipeClicked != null) OnFastRecipeClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z rozpoczęciem wizyty w menu szybkim przejściami
        /// </summary>
        /// <param name="patient"></param>
        public static void RaiseStartPatientVisitNow(PatientSearchResult patient)
        {
            // patient is dereferenced only when someone is subscribed, and only its PatientID is
            // sent.
            if (OnStartPatientVisitNow != null) OnStartPatientVisitNow(patient.PatientID);
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z powtórzeniem ostatniej recepty lub listy leków stałych
        /// </summary>
        /// <param name="patient"></param>
        public static void RaiseRepeatMeds(PatientSearchResult patient)
        {
            // The same rule applies as in RaiseStartPatientVisitNow: a null patient fails only
            // when handlers exist.
            if (OnRepeatMeds != null) OnRepeatMeds(patient.PatientID);
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z szybką receptą
        /// </summary>
        /// <param name="patient"></param>
        public static void RaiseFastRecipe(PatientSearchResult patient)
        {
            // patient is read only when there are subscribers, so a null argument throws only in
            // that case.
            if (OnFastRecipe != null) OnFastRecipe(patient.PatientID);
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z kliknięciem w przycisk 'schemat realizacji' w statystykach pacjenta
        /// </summary>
        public static void RaiseShowVisitSchemasClicked()
        {
            if (OnShowVisitSchemasClicked != null) OnShowVisitSchemasClicked();
        }

        /// <summary>
        /// Czyści eventy wiążące się z wizytą
        /// </summary>
        public static void ClearVisitEvents()
        {
            // The DAO-level visit events are cleared first, before this class's own visit
            // subscriptions.
            GabonetDaoEvents.ClearVisitEvents();
            // Each assignment is idempotent. An event listed more than once below ends up null
            // just the same.
            OnIcd9ListChanged = null;
            OnXRayNumberChanged = null;
            OnIcd9Added = null;
            OnIcd9Removed = null;
            OnSaveVisitClicked = null;
            OnSaveCloseVisitClicked = null;
            OnCancelVisitClicked = null;
            OnVisitComponentRequested = null;
            OnImportPatientDataClicked = null;
            OnVisitPhysExamTemplateClicked = null;
            OnVisitPhysExamHistoryClicked = null;
            OnVisitInterviewTemplateClicked = null;
            OnVisitInterviewHistoryClicked = null;
            OnVisitSurgeryTemplateClicked = null;
            OnVisitSurgeryHistoryClicked = null;
            OnTermsListChanged = null;
            OnVisitPrintHistoryClicked = null;
            OnVisitRecHistoryClicked = null;
            OnVisitRecTemplateClicked = null;
            OnVisitRecNextVisitClicked = null;
            OnVisitRecMedsClicked = null;
            OnVisitScanFileClicked = null;
            OnVisitAddFileClicked = null;
            OnVisitPrescAddClicked = null;
            OnVisitICD9AddClicked = null;
            OnVisitIcdAddClicked = null;
            OnVisitIcdMainClicked = null;
            OnVisitIcdChronicClicked = null;
            OnAddPrintClicked = null;
            OnAddSelectedPrintClicked = null;
            OnAddSelectedCustomPrintClicked = null;
            OnVisitServiceAddClicked = null;
            OnVisitInvoiceAddClicked = null;
            OnVisitPhysExamTemplateClicked = null;
            OnVisitPhysExamHistoryClicked = null;
            OnVisitExamAddLab = null;
            OnVisitExamAddImg = null;
            OnVisitRecHistoryClicked = null;
            OnVisitRecTemplateClicked = null;
            OnVisitRecNextVisitClicked = null;
            OnVisitRecMedsClicked = null;
            OnVisitPrescAddClicked = null;
            OnCustomPrintsListChanged = null;
            OnVisitIcdAddClicked = null;
            OnVisitIcdMainClicked = null;
            OnVisitIcdChronicClicked = null;
            OnVisitInvoiceAddClicked = null;
            OnVisitServiceAddClicked = null;
            OnVisitICD9AddClicked = null;
            OnVisitIcd10Deleted = null;
            OnVisitIcd10Added = null;
        }

        /// <summary>
        /// Internal, so the visit schema save request can only be raised inside this assembly.
        /// </summary>
        internal static void RaiseSaveVisitSchemaCliked()
        {
            if (OnSaveVisitSchemaCliked != null) OnSaveVisitSchemaCliked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiązące się z kliknięciem w 'Badania laboratoryjne' w gabinecie
        /// </summary>
        public static void RaiseVisitExamAddLab()
        {
            if (OnVisitExamAddLab != null) OnVisitExamAddLab();
        }
        /// <summary>
        /// Wywoluje wszystkie eventy wiązące się z kliknięciem w 'Badania techniczne' w gabinecie
        /// </summary>
        public static void RaiseVisitExamAddImg()
        {
            if (OnVisitExamAddImg != null) OnVisitExamAddImg();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z notatkami wizyty
        /// </summary>
        public static void RaiseAddVisitNoteClicked()
        {
            if (OnAddVisitNoteClicked != null) OnAddVisitNoteClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiążące się z notatkami wizyty
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnUnlockVisitNoteClicked;

        public static void RaiseUnlockVisitNoteClicked()
        {
            if (OnUnlockVisitNoteClicked != null) OnUnlockVisitNoteClicked();
        }

        public static void RaisePatientIcd10ListChanged()
        {
            if (OnPatientIcd10ListChanged != null) OnPatientIcd10ListChanged();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiązące się z zatwierdzeniem usunięcia rozpoznania ICD 10 z wizyty
        /// </summary>
        /// <param name="icd"></param>
        public static void RaisePatientIcd10Deleted(PatientIcd10Preview icd)
        {
            // Raises the patient-level ICD-10 deletion. The visit-level deletion has its own
            // event, OnVisitIcd10Deleted.
            if (OnPatientIcd10Deleted != null) OnPatientIcd10Deleted(icd);
        }

        public static void RaisePatientIcd10Changed(PatientIcd10Preview icd)
        {
            if (OnPatientIcd10Changed != null) OnPatientIcd10Changed(icd);
        }

        public static void RaiseVisitIcd10Changed(PatientIcd10Preview icd)
        {
            if (OnVisitIcd10Changed != null) OnVisitIcd10Changed(icd);
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiązące się z usunięciem rozpoznania ICD 10 z wizyty
        /// </summary>
        /// <param name="icd"></param>
        public static void RaiseVisitIcd10Deleted(PatientIcd10Preview icd)
        {
            // The icd object is shared by reference with all handlers.
            if (OnVisitIcd10Deleted != null) OnVisitIcd10Deleted(icd);
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiązące się z dodaniem rozpoznania ICD 10 do wizyty
        /// </summary>
        /// <param name="icd"></param>
        public static void RaiseVisitIcd10Added(PatientIcd10Preview icd)
        {
            if (OnVisitIcd10Added != null) OnVisitIcd10Added(icd);
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiązące się z edycją prawa pacjenta.
        /// </summary>
        /// <param name="patientID"></param>
        /// <param name="rights"></param>
        internal static void RaiseChangePatientRight(int patientID, PatientRight rights)
        {
            // rights is forwarded unchanged, and patientID is not validated.
            if (OnChangePatientRight != null) OnChangePatientRight(patientID, rights);
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiązące się z dodaniem choroby pacjenta.
        /// </summary>
        /// <param name="patientID"></param>
        /// <param name="dis"></param>
        internal static void RaiseAddPatientDisease(int patientID, Disease dis)
        {
            // The disease object is passed by reference and is not checked for null.
            if (OnAddPatientDesease != null) OnAddPatientDesease(patientID, dis);
        }

        /// <summary>
        /// Zakończenie wizyty
        /// </summary>
        public static void RaiseCloseVisitClicked()
        {
            if (OnCloseVisitClicked != null) OnCloseVisitClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiązące się z edycją (kliknięcie w przycisk) wizyty
        /// </summary>
        public static void RaiseEditVisitClicked()
        {
            if (OnEditVisitClicked != null) OnEditVisitClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiązące się z przycikeim 'Drukuj' wizyty
        /// </summary>
        public static void RaisePrintVisitClicked()
        {
            if (OnPrintVisitClicked != null) OnPrintVisitClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiązące się z drukami/skierowaniami/receptami
        /// </summary>
        public static void RaiseShowVisitPrintsClicked()
        {
            if (OnShowVisitPrintsClicked != null) OnShowVisitPrintsClicked();
        }

        /// <summary>
        /// Wywoluje wszystkie eventy wiązące się ze zmianą numeru RTG
        /// </summary>
        /// <param name="actualNumber"></param>
        public static void RaiseXRayNumberChanged(int actualNumber)
        {
            // The number is forwarded as is, and zero or negative values are not filtered.
            if (OnXRayNumberChanged != null) OnXRayNumberChanged(actualNumber);
        }

        /// <summary>
        /// Czyści wszystkie eventy (w plug inie)
        /// </summary>
        public static void ClearAllEvents()
        {
            // Visit events, including the DAO visit events, are cleared before the rest. Events
            // cleared again later in this method end up null just the same.
            ClearVisitEvents();
            OnSearchPatient = null;
            OnStableTermsListChanged = null;
            OnXRayNumberChanged = null;
            // This call sits between the field resets. It does not depend on them, because every
            // reset is a plain null assignment.
            EventDispatcher.RemoveSearchPatientsFocus();
            OnScheduleMedCategoryClear = null;
            OnVisitTemplatesChanged = null;
            OnStartPatientVisitWithScheme = null;
            // The patient-specific group is reset through the shared method, so adding an event
            // there also clears it here.
            ClearPatientEvents();
            OnSearchPatient = null;
            OnPatientIcd10Changed = null;
            OnPatientIcd10Deleted = null;
            OnVisitIcd10Changed = null;
            OnVisitIcd10Deleted = null;
            OnVisitIcd10Added = null;
            OnVisitPrintHistoryClicked = null;
            OnPatientIcd10ListChanged = null;
            OnPatientDataChanged = null;
            OnSetRibbonButtonVisibility = null;
            OnSetRibbonGroupVisibility = null;
            OnStructureChanged = null;
            OnEditPatientDataClicked = null;
            OnShowPanel = null;
            OnPanelActivated = null;
            OnPatientComponentRequested = null;
            OnVisitComponentRequested = null;
            OnStartVisit = null;
            OnEditVisit = null;
            OnChangePatientRight = null;
            OnStartVisitScheme = null;
            OnStartVisitNowClicked = null;
            OnRepeatMedsClicked = null;
            OnFastRecipeClicked = null;
            OnStartPatientVisitNow = null;
            OnRepeatMeds = null;
            OnFastRecipe = null;
            OnNewPatientClicked = null;
            OnLoadMainPanelSettings = null;
            OnSaveMainPanelSettings = null;
            OnRestoreMainPanelSettings = null;
            OnSearchPatientsClicked = null;
            OnShowVisitSchemasClicked = null;
            OnCloseVisitClicked = null;
            OnEditVisitClicked = null;
            OnPrintVisitClicked = null;
            OnShowVisitPrintsClicked = null;
            OnAddVisitNoteClicked = null;
            // Only events assigned in this method are reset. Any event not listed keeps its
            // handlers after the module unloads.
            OnCellNfzQueuesListChanged = null;
            OnPatientChronicMedsChanged = null;
            OnPatientIcdAddClicked = null;
            OnPatientDocumentationClicked = null;
            OnPatientDocumentationEksportClicked = null;
            OnPatientCurrentDocumentationClicked = null;
            OnPatientIcdClosedAddClicked = null;
            OnPatientIcdFamilyAddClicked = null;
            OnPatientHospitalisationAddClicked = null;
            OnPatientConsultAddUpClicked = null;
            OnPatientAllergyAddClicked = null;
            OnPatientNewVisitClicked = null;
            OnPatientTermNewVisitClicked = null;
            OnPatientTermEditVisitClicked = null;
            OnPatientTermDeleteVisitClicked = null;
            OnPatientTermChangeVisitClicked = null;
            OnTermsDoctorHarmClicked = null;
            OnTermsNewVisitClicked = null;
            OnTermsDeleteVisitClicked = null;
            OnTermsChangeVisitClicked = null;
            OnTermsEditVisitClicked = null;
            OnTermsVisitWithNoTermClicked = null;
            OnSavePatientClicked = null;
            OnRestorePatientClicked = null;
            OnCancelPatientClicked = null;
            OnSaveVisitClicked = null;
            OnSaveCloseVisitClicked = null;
            OnDiscardChangesVisitClicked = null;
            OnCancelVisitClicked = null;
            OnVisitPhysExamTemplateClicked = null;
            OnVisitPhysExamHistoryClicked = null;
            OnVisitExamAddLab = null;
            OnVisitExamAddImg = null;
            OnVisitInterviewTemplateClicked = null;
            OnVisitInterviewHistoryClicked = null;
            OnVisitSurgeryHistoryClicked = null;
            OnVisitSurgeryTemplateClicked = null;
            OnVisitRecHistoryClicked = null;
            OnVisitRecTemplateClicked = null;
            OnVisitRecNextVisitClicked = null;
            OnVisitRecMedsClicked = null;
            OnVisitPrescAddClicked = null;
            OnVisitIcdAddClicked = null;
            OnVisitIcdMainClicked = null;
            OnVisitIcdChronicClicked = null;
            OnVisitInvoiceAddClicked = null;
            OnVisitServiceAddClicked = null;
            OnAddPatientDiseaseClicked = null;
            OnDeletePatientDiseaseClicked = null;
            OnVisitICD9AddClicked = null;
            OnAddPatientDeclarationClicked = null;
            OnEditPatientDeclarationClicked = null;
            OnDeletePatientDeclarationClicked = null;
            OnAddPrintClicked = null;
            OnVisitPrintHistoryClicked = null;
            OnAddSelectedPrintClicked = null;
            OnPanelTextChanged = null;
            OnEditTemplates = null;
            OnEditRolesAccess = null;
            OnEditRoleAccess = null;
            OnRefreshTerms = null;
            OnAddDeclarationClicked = null;
            OnEditDeclarationClicked = null;
            OnRemoveDeclarationClicked = null;
            OnInvalidateDeclarationClicked = null;
            OnPrintDeclarationClicked = null;
            OnEwusButtonEnableChanged = null;
            OnEwusWholeDayCheckRequired = null;
            OnShowOnlyFreeTerms = null;
        }

        /// <summary>
        /// Wywoluje eventy wiazace się ze zmianą stanu włączenia ewusu (enabled/disabled dla guziczków ewusowych).
        /// </summary>
        public static void RaiseEwusButtonEnableChanged(bool enabled)
        {
            if (OnEwusButtonEnableChanged != null)
            {
                // enabled is passed through unchanged. false asks handlers to disable their eWUŚ
                // buttons.
                OnEwusButtonEnableChanged(enabled);
            }
        }
        /// <summary>
        /// Wywołuje eventy wiążące się z checkboxem "cały dzień"
        /// </summary>
        public static void RaiseEwusWholeDayCheckRequired()
        {
            if (OnEwusWholeDayCheckRequired != null)
            {
                OnEwusWholeDayCheckRequired();
            }
        }

        /// <summary>
        /// Wywołuje eventy wiążące się z checkboxem w oknie przestrzeni roboczej
        /// </summary>
        /// <param name="onlyFree"></param>
        public static void RaiseShowOnlyFreeTerms(bool onlyFree)
        {
            // onlyFree is forwarded unchanged. true asks handlers to show free terms only.
            if (OnShowOnlyFreeTerms != null) OnShowOnlyFreeTerms(onlyFree);
        }

        /// <summary>
        /// Wywolanie eventu ktory odswieza widok tego co jest wyswietlane na panelu.
        /// </summary>
        public static void RaiseStructureChanged()
        {
            if (OnStructureChanged != null) OnStructureChanged();
        }

        /// <summary>
        /// Event dodania nowego oświadczenia na gabinecie.
        /// </summary>
        public static void RaiseAddDeclarationClicked()
        {
            if (OnAddDeclarationClicked != null) OnAddDeclarationClicked();
        }
        /// <summary>
        /// Event edycji oświadczenia na gabinecie.
        /// </summary>
        public static void RaiseEditDeclarationClicked()
        {
            if (OnEditDeclarationClicked != null) OnEditDeclarationClicked();
        }
        /// <summary>
        /// Event usuwania szablonu oświadczenia.
        /// </summary>
        public static void RaiseRemoveDeclarationClicked()
        {
            if (OnRemoveDeclarationClicked != null) OnRemoveDeclarationClicked();
        }
        /// <summary>
        /// Event unieważniania oświadczenia.
        /// </summary>
        public static void RaiseInvalidateDeclarationClicked()
        {
            if (OnInvalidateDeclarationClicked != null) OnInvalidateDeclarationClicked();
        }

        /// <summary>
        /// Reset by ClearAllEvents only.
        /// </summary>
        public static void RaiseScheduleMedCategoryClear()
        {
            if(OnScheduleMedCategoryClear!=null)
            {
                OnScheduleMedCategoryClear();
            }
        }

        /// <summary>
        /// Event drukowania oświadczenia.
        /// </summary>
        public static void RaisePrintDeclarationClicked()
        {
            if (OnPrintDeclarationClicked != null) OnPrintDeclarationClicked();
        }

        public static void RaiseCellNfzQueuesListChanged()
        {
            // Handlers get no payload, so each must reload the queue list itself.
            if (OnCellNfzQueuesListChanged != null) OnCellNfzQueuesListChanged();
        }

        public static void RaisePatientChronicMedsChanged()
        {
            if (OnPatientChronicMedsChanged != null) OnPatientChronicMedsChanged();
        }

        public static void RaiseRefreshTerms()
        {
            if (OnRefreshTerms != null) OnRefreshTerms();
        }

        /// <summary>
        /// Internal, so only this assembly can request a documentation export.
        /// </summary>
        internal static void RaisePatientDocumentationEksportClicked()
        {
            if (OnPatientDocumentationEksportClicked != null) OnPatientDocumentationEksportClicked();
        }

        internal static void RaiseImportPatientDataClicked(PatientToEdit patient)
        {
            // The PatientToEdit object is forwarded without a null check. ClearVisitEvents resets
            // this event.
            if (OnImportPatientDataClicked != null) OnImportPatientDataClicked(patient);
        }
    }  
}
