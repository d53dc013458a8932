/*
 * Hosts a patient editor as a tabbed navigator with seven pages. Each page gets its child
 * PatientBaseControl only when it is first shown, and that child is then cached by ControlType.
 * Loading a patient clears every cached child and shows the base page; the other pages receive the
 * patient through PatientBaseControl.CheckPatient when they are selected. Saving validates and
 * reads back only the children that have been created, then persists the PatientToEdit. The
 * _isDataChanged and _loadedData flags gate change notifications, the panel title and cancel
 * prompts. Ribbon actions arrive through GlobalEvents handlers, which HookPatientEvents must
 * attach before the control is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using renneMex.Resources.Properties;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetModule.Events.Delegates;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.Visits;
using AlneLin.Dates;
using ComponentFactory.Krypton.Navigator;
using PluginBase;
using renneMex.Controls.Dialogs;
using renneMex.Controls.Controls;
using GabinetModule.UI.Dialogs.TaskDialogs;
using renneMex.Controls;
using GabinetDAO;
using renneMex.Icons;
using GabinetModule.Managers;
using GabinetDAO.DataManagers.PatientDataManagers;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class Patient : UIControlBase
    {
        /// <summary>
        /// Handlers receive true when unsaved changes first appear, and false after a load or a
        /// successful save.
        /// </summary>
        public delegate void DataChanged(bool changed);

        /// <summary>
        /// There is one value per navigator page. Each value is stored in its page's Tag by
        /// initializeMainNavigator and is used as the key of _controls, so every page must be given
        /// a value there, or the cast in SetDataToPage fails.
        /// </summary>
        private enum ControlType
        {
            PatientBaseData, PatientMedicalData, PatientVisitDataControl, PatientDeclarationsControl,
            PatientAuthoritiesControl, PatientNotesControl, PatientFiles
        }


        public event DataChanged OnDataChanged;
        /// <summary>
        /// Caches the child control created for each page, so every page has at most one child.
        /// validate, getPatientToSave and loadPatient only reach the pages that have been visited.
        /// </summary>
        private Dictionary<ControlType, PatientBaseControl> _controls = new Dictionary<ControlType, PatientBaseControl>();

        /// <summary>
        /// This is the single PatientToEdit shared by all child controls. getPatientToSave returns
        /// this same reference after the children have read their data into the patient.
        /// </summary>
        private PatientToEdit _patientEdit;

        private bool _isDataChanged;
        /// <summary>
        /// This stays false while a patient is being loaded, so edit notifications raised during
        /// loading are ignored by RaiseDataChanged and GlobalEvents_OnCurrentPatientDataChanged.
        /// </summary>
        private bool _loadedData;
        /// <summary>
        /// Once SetPanelTitle sets this flag, no code here resets it. Until then, setPanelTitle
        /// leaves the main panel title untouched.
        /// </summary>
        private bool _reportNameChange;

        public Patient()
        {
            InitializeComponent();
            // Pages must be tagged before any page selection, because SetDataToPage reads the Tag
            // of the selected page.
            initializeMainNavigator();
        }

        public void HookPatientEvents()
        {
            // Clearing first removes handlers left by an earlier instance, so a global event is
            // not handled twice by old and new patient controls.
            GlobalEvents.ClearPatientEvents();

            GlobalEvents.OnStartPatientVisitNowClicked += GlobalEvents_OnStartPatientVisitNowClicked;
            GlobalEvents.OnSavePatientClicked += GlobalEvents_OnSavePatientClicked;
            GlobalEvents.OnChangePatientRight += GlobalEvents_OnChangePatientRight;
            GlobalEvents.OnAddPatientDesease += GlobalEvents_OnAddPatientDesease;
            GlobalEvents.OnRestorePatientClicked += GlobalEvents_OnRestorePatientClicked;
            GlobalEvents.OnCancelPatientClicked += GlobalEvents_OnCancelPatientClicked;
            GlobalEvents.OnPatientComponentRequested += GlobalEvents_ComponentRequested;
            GlobalEvents.OnPatientCurrentDocumentationClicked += GlobalEvents_OnPatientDocumentationClicked;
            GlobalEvents.OnCurrentPatientDataChanged += GlobalEvents_OnCurrentPatientDataChanged;

            // Lets other components ask whether this editor holds unsaved changes without holding
            // a reference to it.
            Delegates.GetPatientDataChangedFromEdit = () => _isDataChanged;

            // Settings must exist before ControlsManager.InitializeControls runs. Creating them
            // also disables the visits page when the current user lacks the first access right.
            CreateSettingsObject();
            ControlsManager.InitializeControls(this);
        }


        public override void CreateSettingsObject()
        {
            base.CreateSettingsObject();

            ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings();

            ControlSettingsObject.AccessAction1Rights = new List<string>();
            ControlSettingsObject.AccessAction1Rights.Add("(2)");
            ControlSettingsObject.AccessAction1Rights.Add("(2a)");
            ControlSettingsObject.AccessAction1Description = "podglądu danych medycznych pacjenta";

            ControlSettingsObject.AccessAction2Rights = new List<string>();
            ControlSettingsObject.AccessAction2Rights.Add("(2a)");
            ControlSettingsObject.AccessAction2Description = "edycji danych medycznych pacjenta";

            // Disabling the page is backed up by mainNavigator_Selecting, which also cancels any
            // attempt to select that page.
            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
                visitsPage.Enabled = false;
        }

        public bool LoadPatient(int patientID)
        {
            // Zero or negative IDs are rejected before any lookup, and _patientEdit keeps its
            // previous value.
            if (patientID <= 0)
                return false;

            _patientEdit = PatientsManager.GetPatientToEdit(patientID);	
                        
            if (_patientEdit != null)
                return LoadPatient(_patientEdit);

            return false;
        }


        internal bool LoadPatient(PatientToEdit patient)
        {
            // Loading is marked as in progress before the null check, so a null patient leaves the
            // control in the not-loaded state and change events stay ignored.
            _loadedData = false;

            if (patient != null)
            {
                _patientEdit = patient;
                _isDataChanged = false;

                return loadPatient();
            }

            return false;
        }


        public bool NewPatient()
        {
            _patientEdit = PatientToEdit.GetNewPatient();
            _isDataChanged = false;

            if (_patientEdit == null)
                return false;

            // This shows the base page with the new empty patient before loadPatient clears the
            // children and selects the base page again.
            showFirstPage();

            try { return loadPatient(); }
            catch (Exception ex) { SelteTix.SelteTix.LogError(ex, "Error in Patient.NewPatient()"); return false; }
        }

        public void RestorePatient()
        {
            // Shows the PatientToEdit already held again, after clearing every child; it does not
            // fetch the patient from PatientsManager.
            loadPatient();
        }

        public void SetRibbonVisible(bool visible)
        {
            // The two ribbon groups are toggled in opposite directions, so exactly one of
            // patient-edit and visit-edit is shown.
            GlobalEvents.RaiseSetRibbonGroupVisibility(Delegates.RibbonGroup.PatientEdit, visible);
            GlobalEvents.RaiseSetRibbonGroupVisibility(Delegates.RibbonGroup.VisitEdit, !visible);
        }

        /// <summary>
        /// Returns false only when validation fails or the user declines to continue with a
        /// duplicate PESEL. A missing patient, a read failure or a failed save all return true, and
        /// the last two show an error message.
        /// </summary>
        public bool SavePatient(bool isEdit)
        {
            if (_patientEdit == null)
                return true;

            if (!validate())
                return false;

            PatientToEdit patient = getPatientToSave();

            // If reading the patient failed, patient is null and the && chain skips the PESEL
            // lookup and the prompt; the null case is handled after the wait cursor starts.
            if (patient != null && patient.Pesel != "00000000000" && !PatientsManager.IsCorrectPesel(patient, patient.Pesel) &&
                MpMessageBox.Show("Podany pesel istnieje już w bazie danych. Czy chcesz kontynuowac?", "Gabinet", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return false;

            // Every return after this line calls RaiseFinishedTask first, so the wait-cursor task
            // count stays balanced.
            WaitCursorsManager.RaiseAddTask();

            if (patient == null)
            {
                WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.ShowError("Błąd podczas zapisywania danych");
                return true;
            }

            if (!PatientsManager.SavePatient(patient))
            {
                WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.ShowError("Błąd podczas zapisywania danych");
                return true;
            }

            // This reassignment keeps the same object, because getPatientToSave returns
            // _patientEdit itself.
            _patientEdit = patient;

            if (OnDataChanged != null)
                OnDataChanged(false);

            _isDataChanged = false;

            // An edit save goes back to the default patient search, while a new-patient save opens
            // the visit panel.
            if (isEdit)
                GlobalEvents.RaiseSearchDefaultPatient();
            else
                GlobalEvents.RaiseShowPanel(Delegates.PanelView.VisitPanel, null);

            // Listeners get the saved ID; for a new patient this is the value the save left in
            // PatientD.
            GlobalEvents.RaisePatientDataChanged(_patientEdit.PatientD);
            WaitCursorsManager.RaiseFinishedTask();
            return true;
        }

        public void RaiseDataChanged()
        {
            // Edits made before loading finishes are ignored.
            if (!_loadedData)
                return;

            // Listeners hear true only on the move from unchanged to changed, so many edits in a
            // row give a single notification.
            if (!_isDataChanged && OnDataChanged != null)
                OnDataChanged(true);

            _isDataChanged = true;
        }

        /// <summary>
        /// The setter changes the flag without raising OnDataChanged or updating the title.
        /// </summary>
        public bool IsDataChanged { get { return _isDataChanged; } set { _isDataChanged = value; } }
        public PatientToEdit PatientEdit { get { return _patientEdit; } }

        #region Delegates, Events
        private void GlobalEvents_ComponentRequested(Delegates.PatientView patientview)
        {
            // Declarations selects its page directly, while medical sub-views go through
            // showMedicalPage. ChronicMeds opens prescriptions and then raises a further event.
            // Rights, Procedures and any other value do nothing.
            switch (patientview)
            {
                case Delegates.PatientView.Declarations:
                    mainNavigator.SelectedPage = declPage;
                    break;
                case Delegates.PatientView.Allergy:
                    showMedicalPage(PatientMedicalData.ControlType.Allergy);
                    break;
                case Delegates.PatientView.Hospitalisation:
                    showMedicalPage(PatientMedicalData.ControlType.Hospitalisations);
                    break;
                case Delegates.PatientView.Family:
                    showMedicalPage(PatientMedicalData.ControlType.FamilyInterView);
                    break;
                case Delegates.PatientView.Diseases:
                    showMedicalPage(PatientMedicalData.ControlType.ICD10);
                    break;
                case Delegates.PatientView.Consultation:
                    showMedicalPage(PatientMedicalData.ControlType.Consultations);
                    break;
                case Delegates.PatientView.Meds:
                    showMedicalPage(PatientMedicalData.ControlType.Prescriptions);
                    break;
                case Delegates.PatientView.ChronicMeds:
                    showMedicalPage(PatientMedicalData.ControlType.Prescriptions);
                    GlobalEvents.RaiseShowPatientChronicMeds();
                    break;
                case Delegates.PatientView.Addiction:
                    showMedicalPage(PatientMedicalData.ControlType.Addictions);
                    break;
                case Delegates.PatientView.ICD9:
                    showMedicalPage(PatientMedicalData.ControlType.ICD9);
                    break;
                case Delegates.PatientView.Examinations:
                    showMedicalPage(PatientMedicalData.ControlType.Examinations);
                    break;
                case Delegates.PatientView.Prints:
                    showMedicalPage(PatientMedicalData.ControlType.Prints);
                    break;
                case Delegates.PatientView.Referrals:
                    showMedicalPage(PatientMedicalData.ControlType.Referrals);
                    break;
                case Delegates.PatientView.Rights:
                    break;
                case Delegates.PatientView.Procedures:
                    break;
                default:
                    break;
            }
        }

        private void GlobalEvents_OnStartPatientVisitNowClicked()
        {
            // A PatientD of zero or less means the patient has never been saved, so no visit can
            // be linked to it.
            if (_patientEdit.PatientD <= 0)
            {
                MpMessageBox.ShowError("Aby utworzyć nową wizytę, należy zapisać dane pacjenta.");
                return;
            }

            // The death date is read through the edit delegate, so a date typed but not yet saved
            // still blocks the visit. Without that delegate, no visit is started and an error is
            // shown.
            if (Delegates.GetPatientDeathDateFromEdit != null)
            {
                DateTime? deathDate = Delegates.GetPatientDeathDateFromEdit();

                // A death date equal to now or earlier blocks the visit; a future date does not.
                if (deathDate != null && deathDate.Value <= DateTime.Now)
                {
                    MpMessageBox.ShowError("Nie można tworzyć wizyt dla pacjenta, który nie żyje");
                    return;
                }

                GlobalEvents.RaiseStartPatientVisitNow(PatientsManager.GetSearchPatientByID(_patientEdit.PatientD));
            }
            else
            {
                MpMessageBox.ShowError("Wystąpił błąd podczas tworzenia wizyty");
            }
        }

        /// <summary>
        /// event called when user clicked on save button on the ribbon
        /// </summary>
        /// <param name="isEdit">true = clicked from edit panel, false = clicked from new patient panel</param>
        void GlobalEvents_OnSavePatientClicked(bool isEdit)
        {
            SavePatient(isEdit);
        }

        void GlobalEvents_OnCancelPatientClicked(bool isEdit)
        {
            // The user is asked to confirm only when there are unsaved changes; answering anything
            // but Yes keeps the editor open.
            if (_isDataChanged && MpMessageBox.Show("Czy na pewno chcesz anulować zmiany?", "Gabinet", MessageBoxButtons.YesNo)
                != System.Windows.Forms.DialogResult.Yes)
                return;

            if (isEdit)
                GlobalEvents.RaiseSearchDefaultPatient();
            else
            {
                // For a new patient, the held data is shown again before switching to the visit
                // panel.
                RestorePatient();
                GlobalEvents.RaiseShowPanel(Delegates.PanelView.VisitPanel, null);
            }
        }

        void GlobalEvents_OnRestorePatientClicked()
        {
            if (MpMessageBox.Show("Czy na pewno chcesz przywrócić oryginalne dane pacjenta?", "Gabinet", MessageBoxButtons.YesNo)
                == System.Windows.Forms.DialogResult.Yes)
                loadPatient();
        }

        void GlobalEvents_OnPatientDocumentationClicked()
        {
            // Documentation can only be printed for a saved patient, whose positive ID is used to
            // look up the search record.
            if (_patientEdit.PatientD > 0)
                using (SelectPatientDocumentation spd = new SelectPatientDocumentation())
                    spd.ShowSelectDialog(PatientsManager.GetSearchPatientByID(_patientEdit.PatientD), true);
            else
                MpMessageBox.Show("Zapisz pacjenta, aby móc wydrukować dokumentację medyczną");
        }


        void GlobalEvents_OnCurrentPatientDataChanged()
        {
            // Changes reported while a load is in progress are ignored.
            if (!_loadedData)
                return;

            // Listeners are sent false here even though the flag becomes true. The title is then
            // rebuilt from the edit delegates and gets the " *" marker.
            if (OnDataChanged != null)
                OnDataChanged(false);

            _isDataChanged = true;
            setPanelTitle();
        }


        void GlobalEvents_OnChangePatientRight(int p, PatientRight r)
        {
            // When an edit control has registered SetPatientRight, the right goes into that
            // control, so ReadPatient carries it into the save. Otherwise it is written straight
            // onto _patientEdit.
            if (Delegates.SetPatientRight != null)
                Delegates.SetPatientRight(r);
            else
                _patientEdit.PatientRight = r;

            // The right is saved at once as a non-edit save, which also opens the visit panel. The
            // error here appears only when validation fails or a duplicate PESEL is declined,
            // because SavePatient reports its own save errors.
            if (!SavePatient(false))
                MpMessageBox.ShowError("Błąd podczas zapisywania danych pacjenta");
        }

        void GlobalEvents_OnAddPatientDesease(int p, Disease dis)
        {
            // The disease is added for the ID passed in, but the list is reloaded for the held
            // patient and replaces the existing list as a whole.
            if (!RecipeRightsAndDiseasesManager.AddPatientDisease(p, dis))
                MpMessageBox.ShowError("Błąd podczas zapisywania danych pacjenta");
            else
                _patientEdit.PatientDiseasesList = new AlneLin.Data.AddRemoveList<PatientDisease>(RecipeRightsAndDiseasesManager.GetPatientDiseases(_patientEdit.PatientD));
        }

        private void mainNavigator_SelectedPageChanged(object sender, EventArgs e)
        {
            // Every page switch creates the page's child if needed and passes it the current
            // patient.
            SetDataToPage();
        }
        #endregion

        #region Helpers 

        /// <summary>
        /// pokazuje medyczna strone panelu,
        /// 1) ustawia page na medyczny - SelectedPage = medicalPage;
        /// 2) wywoluje delega wybrania odpowiedniej kontrolki
        /// </summary>
        void showMedicalPage(PatientMedicalData.ControlType ct)
        {
            // Selecting the page first runs SetDataToPage, which creates the medical child on its
            // first visit, before the sub-view is chosen. SetPatientMedicalComponent is called
            // without a null check.
            mainNavigator.SelectedPage = medicalPage;
            Delegates.SetPatientMedicalComponent(ct);
        }


        private bool loadPatient()
        {
            try
            {
                // Only children that already exist are cleared; pages never opened have nothing to
                // clear.
                foreach (PatientBaseControl c in _controls.Values)
                    c.ClearPatient();

                _isDataChanged = false;

                if (OnDataChanged != null)
                    OnDataChanged(false);

                // Selecting the base page passes the patient to that page's child. Other pages get
                // the patient when they are next selected.
                showFirstPage();
                setPanelTitle();
                // The loaded flag is set last, so change events raised by the steps above do not
                // mark the patient as changed.
                _loadedData = true;

                return true;
            }
            catch (Exception ex)
            {
                MpMessageBox.ShowError("Błąd podczas ładowania danych");
                SelteTix.SelteTix.LogError(ex, "Error in Patient.loadPatient");
                return false;
            }
        }

        private bool validate()
        {
            List<ValidationResult> vrList = new List<ValidationResult>();

            // Children that return null or an empty list add nothing. Each message becomes one
            // Error-level result, and any result blocks the save.
            foreach (List<string> errors in _controls.Values.Select(item => item.GetValidationErrors()).Where(l => l != null && l.Count > 0))
                foreach (var e in errors)
                    vrList.Add(new ValidationResult() { LevelResult = ValidationResult.Level.Error, Message = e });

            if (vrList.Count > 0)
            {
                MpValidationDialog.ShowValidationDialog(vrList);
                return false;
            }
            return true;
        }

        private PatientToEdit getPatientToSave()
        {
            try
            {
                // Children without an edit object are skipped, so only pages that were shown with
                // a patient write their fields back.
                foreach (PatientBaseControl c in _controls.Values)
                    if (c.PatientEditObject != null)
                        c.ReadPatient();

                return _patientEdit;
            }
            catch (Exception ex)
            {
                // Returning null makes SavePatient show a save error.
                SelteTix.SelteTix.LogError(ex, "Error in Patient.getPatientToSave()");
                return null;
            }
        }

        private void initializeMainNavigator()
        {
            basePage.Tag = ControlType.PatientBaseData;
            medicalPage.Tag = ControlType.PatientMedicalData;
            declPage.Tag = ControlType.PatientDeclarationsControl;
            visitsPage.Tag = ControlType.PatientVisitDataControl;
            authsPage.Tag = ControlType.PatientAuthoritiesControl;
            additionalPage.Tag = ControlType.PatientNotesControl;
            filesPage.Tag = ControlType.PatientFiles;

            // The base page takes its icon from MPIcons, while the other pages use Resources
            // images.
            MPControlsManager.SetIcons(basePage, MPIcons.basePage);
            MPControlsManager.SetIcons(medicalPage, Resources.Medical_Symbol2);
            MPControlsManager.SetIcons(visitsPage, Resources.Medical_Insurance1);
            MPControlsManager.SetIcons(declPage, Resources.Qualifications2);
            MPControlsManager.SetIcons(authsPage, Resources.Thumbs_Up);
            MPControlsManager.SetIcons(additionalPage, Resources.Push_Pin_and_Note2);
            MPControlsManager.SetIcons(filesPage, Resources.Insurance_Plan3);
        }

        private PatientBaseControl GetPatientControl(ControlType ct)
        {

            switch (ct)
            {
                case ControlType.PatientBaseData:
                    return new PatientBaseDataControl();
                case ControlType.PatientMedicalData:
                    return new PatientMedicalData();
                case ControlType.PatientVisitDataControl:
                    return new PatientVisitDataControl();
                case ControlType.PatientDeclarationsControl:
                    return new PatientDeclarationsControl();
                case ControlType.PatientAuthoritiesControl:
                    return new PatientAuthoritiesControl();
                case ControlType.PatientNotesControl:
                    return new PatientNotesControl();
                case ControlType.PatientFiles:
                    // The documents control gets the patient ID once, when it is created, and is
                    // then cached in _controls.
                    return new PatientAllDocuments(PatientEdit.PatientD);
                default:
                    // This can only happen if an enum value is added without a case here.
                    throw new InvalidOperationException(string.Format("Invalid Control type!!, ct : {0}", ct.ToString()));
            }
        }

        void showFirstPage()
        {
            // Setting SelectedPage to the page already selected would not raise
            // SelectedPageChanged, so in that case SetDataToPage is called directly.
            if (mainNavigator.SelectedPage != basePage)
                mainNavigator.SelectedPage = basePage;
            else
                SetDataToPage();
        }

        private void SetDataToPage()
        {
            try
            {
                mainNavigator.SuspendLayout();
                ControlType ct = (ControlType)mainNavigator.SelectedPage.Tag;

                // The child is created only on the first visit to the page, and any controls
                // already on the page are removed before it is added.
                if (!_controls.ContainsKey(ct))
                {
                    _controls.Add(ct, GetPatientControl(ct));
                    _controls[ct].Dock = DockStyle.Fill;
                    mainNavigator.SelectedPage.Controls.Clear();
                    mainNavigator.SelectedPage.Controls.Add(_controls[ct]);
                }

                // This runs on every visit, so a cached child is refreshed with the patient
                // currently held.
                PatientBaseControl.CheckPatient(_controls[ct], _patientEdit);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in Patient.SetDataToPage");
                MpMessageBox.Show("Wystąpił błąd aplikacji!. Zamknij i uruchom ponownie moduł Gabinet");
            }
            finally
            {
                // Layout resumes and the navigator redraws in finally, so a failure during
                // creation does not leave the navigator with layout suspended.
                mainNavigator.ResumeLayout(true);
                mainNavigator.Refresh();
            }
        }

        /// <summary>
        /// Ustawia informacje w tytule panelu na panel jako nazwa zakladki
        /// </summary>
        public void SetPanelTitle()
        {
            // Once this is set, later loads and change events also update the title, because
            // setPanelTitle checks this flag.
            _reportNameChange = true; //ustawienie informacji o konieczności zmiany nazwy panelu
            setPanelTitle();
        }

        /// <summary>
        /// Ustawia informacje w tytule panelu na panel jako nazwa zakladki
        /// </summary>
        private void setPanelTitle()
        {
            if (_reportNameChange)
            {
                // Unsaved patients get a fixed title with no personal details.
                if (_patientEdit.PatientD <= 0)
                {
                    CommonMethods.MainPanelTitle = "Nowy pacjent";
                    return;
                }

                StringBuilder title = new StringBuilder();
                string pesel = string.Empty;

                // While there are no changes, name, surname and PESEL come from the held patient;
                // after edits they come from the edit delegates, so the title follows unsaved
                // input.
                if (!_isDataChanged)
                {
                    title.Append(string.Format("{0} {1}", _patientEdit.Name, _patientEdit.Surname));
                    pesel = _patientEdit.Pesel;
                }
                else
                {
                    title.Append(string.Format("{0} {1}", Delegates.GetPatientNameFromEdit(), Delegates.GetPatientSurnameFromEdit()));
                    pesel = Delegates.GetPatientPeselFromEdit();
                }

                // The age is added only when a birth date exists, computed by CalculateAge, for
                // example ", lat 40".
                DateTime? birthdate = !_isDataChanged ? _patientEdit.BirthDate : Delegates.GetPatientBirthDateFromEdit();

                if (birthdate.HasValue)
                    title.Append(string.Format(", lat {0}", DateTimeDifferenceManager.CalculateAge(birthdate.Value)));

                title.Append(string.IsNullOrEmpty(pesel) ? "" : ", PESEL: " + pesel);

                // The file number is always read from the edit delegate, whatever the change state
                // is.
                string fileID = Delegates.GetPatientFileIDFromEdit();
                if (!string.IsNullOrEmpty(fileID))
                    title.Append(", nr kartoteki: " + fileID);

                // The trailing " *" marks unsaved changes, giving for example "Name Surname, lat
                // 40, PESEL: 12345678901 *".
                if (_isDataChanged)
                    title.Append(" *");

                CommonMethods.MainPanelTitle = title.ToString();
            }
        }

        #endregion


        private void mainNavigator_Selecting(object sender, KryptonPageCancelEventArgs e)
        {
            // This covers selection by click or code even when the page is disabled; the user is
            // shown which action needs the right.
            if (e.Item == visitsPage && !ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
            {
                e.Cancel = true;
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction1Description);
            }
        }

    }


}
