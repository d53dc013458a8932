/*
 * A three-step wizard books a visit term for a new or existing patient in a chosen cell. Step 1
 * takes the patient, their insurance entitlement, an optional referral and the cell. Step 2 takes
 * the medical category, admission mode, queue, staff member and day, and lists free terms. Step 3
 * shows a summary, lets the user pick the end time and visit kind, and saves through
 * TermsManager.AddTermWizard. Each OK click goes to nextClicked, which validates the current page
 * before moving on. The _isLoading flag mutes the combo-box and calendar handlers while code is
 * refilling their data sources, so refills do not set off chains of reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using renneMex.Controls;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.UI.Dialogs.NFZ;
using GabinetModule.UI.Dialogs.PatientDialogs;
using GabinetObjects.Dictionaries;
using GabinetObjects.Enums;
using NfzMessages.Patients;
using NfzMessages.Queues;
using Validators_MP;

namespace GabinetModule.UI.Dialogs.Schedule
{
    /// <summary>
    /// Dialog służący do dodawania wizyt NFZ
    /// </summary>
    public partial class NfzTermAddDialog : UIBaseDialog
    {
        /// <summary>
        /// Set only by the entitlement button. Null shows "Brak ważnego ubezpieczenia" and gives a
        /// warning in step 1 validation.
        /// </summary>
        private PatientEntitlement _entitlement;
        /// <summary>
        /// Patient passed to ShowAddDialog. When it is non-null, loadData uses it to preload the
        /// search combo.
        /// </summary>
        private PatientSearchResult _patient;
        /// <summary>
        /// Full list of admission modes, loaded once in showStep2. setAddModes filters it by Code
        /// and picks items from it with First, which throws if a code is missing.
        /// </summary>
        private List<AdmissionMode> _addModes;
        /// <summary>
        /// Queues and previous visits for the chosen cell and patient. While this is non-null,
        /// showStep2 skips its whole load block.
        /// </summary>
        private TermQueueInitData _termInitData;
        private DateTime _currentDate;
        private bool _useQueues;
        /// <summary>
        /// Guard flag. Handlers return early while it is true, so filling data sources from code
        /// does not reload queues or terms half-way through.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Result of the last SearchTerms call, including booked terms and the added hourless
        /// slots. The grid shows only a filtered copy, but GetTermEndPossibilities walks this full
        /// list so it can stop at booked terms.
        /// </summary>
        private List<Term> _currentTermsList;
        /// <summary>
        /// Referral chosen on step 1. A cancelled selection keeps the previous value.
        /// </summary>
        private NfzReferral _referral;

        #region Constructors
        /// <summary>
        /// Inicjalizuje nową instancję klasy
        /// </summary>
        public NfzTermAddDialog()
        {
            // Controls exist only after InitializeComponent, so every line below depends on
            // running after it.
            InitializeComponent();
            _isLoading = true;

            // The file-number field is shown only when the institute does not auto-generate
            // patients. validateStep1 checks the same setting, and GetPatient checks this
            // visibility.
            patientIDTextBox.Visible = defaultLabel2.Visible = !GabinetCurrent.CurrentInstitute.AutoGeneratePatients;
            // MinDate keeps past days from being picked in step 2.
            selectedDateMonthCalendar.MinDate = DateTime.Now.Date;
            selectedDateMonthCalendar.TodayDate = DateTime.Now.Date;
            nfzPage.Visible = false;
            
            // The OK button ("Dalej") raises OnOKButtonClicked, and nextClicked turns each click
            // into a step change or the final save.
            OnOKButtonClicked += nextClicked;
        }
        #endregion

        public TermQueueInitData TermInitData
        {
            get { return _termInitData; }
            set { _termInitData = value; }
        }

        #region Public methods
        /// <summary>
        /// Returns Abort if loading fails or any exception escapes. Otherwise it returns whatever
        /// the modal dialog ends with, which is OK only after a successful save.
        /// </summary>
        public static DialogResult ShowAddDialog(PatientSearchResult patient)
        {
            try
            {
                // The using block disposes the dialog after ShowDialog returns.
                using (NfzTermAddDialog addDialog = new NfzTermAddDialog())
                {
                    if (!addDialog.loadData(patient))
                        return DialogResult.Abort;

                    return addDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas umawiania terminu wizyty");
                return DialogResult.Abort;
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Fills the step 1 controls and returns false if anything throws, after reporting the
        /// error. The wait cursor task is reset in finally on both paths.
        /// </summary>
        bool loadData(PatientSearchResult patient)
        {
            try
            {
                WaitCursorsManager.RaiseAddTask();

                // Setting the cell data source and selected item below would otherwise fire
                // handlers.
                _isLoading = true;
                
                _patient = patient;
                // A null patient loads the search combo without a preset selection.
                if (_patient == null)
                    patientsSearchComboBox1.LoadData();
                else
                    patientsSearchComboBox1.LoadData(_patient);

                var cells = CellsManager.GetAllByInstitute(GabinetCurrent.CurrentInstituteID);
                step1CellsComboBox.DataSource = cells;
                // Preselects the current user's cell only if it belongs to this institute's list.
                // Otherwise the combo keeps its default selection.
                if (GabinetCurrent.CurrentStaffCell != null)
                {
                    CellBase selectedCell = cells.FirstOrDefault(s => s.CellID == GabinetCurrent.CurrentStaffCell.CellID);
                    if (selectedCell != null)
                        step1CellsComboBox.SelectedItem = selectedCell;
                }

                addressEdit1.SetNullAddress();

                setStep1EntText();

                // The designer leaves the outer navigator on index 2 (step 3), so the wizard must
                // be moved to step 1 explicitly.
                defaultNavigator1.SelectedPage = step1Page;
                _isLoading = false;

                return true;
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas umawiania terminu wizyty");
                return false;
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }

        /// <summary>
        /// This handler is wired only to the new-patient radio button. Because the two radio
        /// buttons switch each other, it runs on every change and enables either the search combo
        /// or the new-patient panel.
        /// </summary>
        private void step1NewPatientRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            patientsSearchComboBox1.Enabled = step1SelectPatientRadioButton.Checked;
            newPatientPanel.Enabled = step1NewPatientRadioButton.Checked;
        }

        /// <summary>
        /// The designer wires this to the medical category combo's SelectedIndexChanged. A category
        /// change rebuilds admission modes, queues and the first-term label, then refreshes terms.
        /// Setting _isLoading stops the nested combo and calendar events from reloading a second
        /// time.
        /// </summary>
        private void step2EmergencyStateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoading)
                return;

            try
            {
                _isLoading = true;
                setAddModes();
                loadQueues();
                setQueueText();
                SearchTerms();

                _isLoading = false;
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");

            }
        }

        /// <summary>
        /// A new admission mode changes which queues apply. When the queue combo's selection
        /// changes as a result, its own handler updates the text and the staff list.
        /// </summary>
        private void step2AdmissionModesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_isLoading)
                    return;
                loadQueues();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");

            }
        }

        /// <summary>
        /// setQueueText moves the calendar to the queue's first date. When that changes the
        /// selection, the calendar handler reruns SearchTerms. loadStaff then refills the staff
        /// list.
        /// </summary>
        private void step2QueuesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_isLoading)
                    return;

                setQueueText();

                loadStaff();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd programu");
            }
        }

        private void step1EntButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A null result (cancelled dialog) keeps the previous entitlement, and the label
                // is redrawn either way.
                PatientEntitlement ent = AddEditPatientEntitlement.AddNewPatientEntitlement(null, false);
                if (ent != null)
                    _entitlement = ent;

                setStep1EntText();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Exception in PatientEntitlementsControl.addDeclButton_Click()", "Błąd podczas dodawania uprawnienia");
            }
        }

        private void step2ReferralButton_Click(object sender, EventArgs e)
        {
            try
            {
                // PatientID is 0 in new-patient mode. SelectedCell can be null here, because this
                // button sits on step 1, before cell validation runs.
                NfzReferral referral = SelectReferral.ShowSelectDialog(PatientID, SelectedCell.CellID);
                if (referral != null)
                    _referral = referral;

                setReferralText();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas dodawania skierowania");

            }
        }

        /// <summary>
        /// A staff change only narrows the term list. Queues and dates stay as they are.
        /// </summary>
        private void step2StaffComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading)
                return;
            try
            {
                SearchTerms();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas pobierania danych");
            }
        }

        private void setReferralText()
        {
            defaultWrapLabel1.Text = _referral == null ? string.Empty : _referral.TextToDisplay;
        }

        private void selectedDateMonthCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            // The date label is updated before the loading guard, so it matches the calendar even
            // during code-driven changes.
            termStartDateLabel.Text = selectedDateMonthCalendar.SelectionStart.ToShortDateString();
            if (_isLoading)
                return;
            try
            {
                SearchTerms();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
        }

        /// <summary>
        /// Returns the same value as SelectedQueue below.
        /// </summary>
        private NfzCellQueue SelectedCellQueue
        {
            get
            {
                if (step2QueuesComboBox.SelectedItem != null)
                    return (NfzCellQueue)step2QueuesComboBox.SelectedItem;
                return null;
            }
        }

        private AdmissionMode SelectedAdmissionMode
        {
            get
            {
                if (step2AdmissionModesComboBox.SelectedItem != null)
                    return (AdmissionMode)step2AdmissionModesComboBox.SelectedItem;
                return null;
            }
        }

        /// <summary>
        /// Returns 0 for a new patient, and GetDataToSave treats 0 as "create a patient". In select
        /// mode it needs a selected patient, which validateStep1 enforces.
        /// </summary>
        private int PatientID
        {
            get
            {
                if (!step1NewPatientRadioButton.Checked)
                    return patientsSearchComboBox1.SelectedPatient.PatientID;

                return 0;
            }
        }

        /// <summary>
        /// Text for the step 3 summary. For a new patient it joins first name, surname and PESEL
        /// with spaces.
        /// </summary>
        private string PatientText
        {
            get
            {
                if (step1NewPatientRadioButton.Checked)
                    return nameTextBox.Text + " " + surnameTextBox.Text + " " + peselTextBox.Text;

                return patientsSearchComboBox1.SelectedPatient.FirstLastName;

            }
        }

        private CellBase SelectedCell
        {
            get
            {
                if (step1CellsComboBox.SelectedItem != null)
                    return (CellBase)step1CellsComboBox.SelectedItem;

                return null;

            }
        }

        /// <summary>
        /// True if any of the four title check boxes is checked. These boxes are read whatever the
        /// patient mode, and they lead to category "05" and admission mode "5".
        /// </summary>
        private bool PatientAvoidQueues
        {
            get
            {
                return
                    step1CIBCheckBox.Checked
                    || step1CIWCheckBox.Checked
                    || step1CKCheckBox.Checked
                    || step1CZCheckBox.Checked;
            }
        }

        private NfzCellQueue SelectedQueue
        {
            get
            {
                if (step2QueuesComboBox.SelectedItem != null)
                    return (NfzCellQueue)step2QueuesComboBox.SelectedItem;
                return null;
            }
        }

        /// <summary>
        /// Row the user is on in the terms grid. Null when the grid is empty, which validateStep2
        /// reports as an error.
        /// </summary>
        private Term SelectedTerm
        {
            get { return step2TermsDataGridView.CurrentRow == null ? null : (Term)step2TermsDataGridView.CurrentRow.DataBoundItem; }
        }

        void setStep1EntText()
        {
            step1EntTextLabel.Text = _entitlement == null ? "Brak ważnego ubezpieczenia" : _entitlement.EntityName;
        }

        /// <summary>
        /// Dispatches on the current outer page. In each step, validation messages are shown,
        /// warnings let the user continue, and any Error-level result keeps the user on the page.
        /// </summary>
        private void nextClicked()
        {
            try
            {
                if (defaultNavigator1.SelectedPage == step1Page)
                {
                    List<ValidationResult> step1LV = validateStep1();
                    if (step1LV.Any())
                    {
                        MpValidationDialog.ShowValidationDialog(step1LV);
                        if (step1LV.Any(e => e.LevelResult == ValidationResult.Level.Error))
                            return;
                    }
                    showStep2();
                    return;
                }

                if (defaultNavigator1.SelectedPage == step2Page)
                {
                    List<ValidationResult> step2LV = validateStep2();
                    if (step2LV.Any())
                    {
                        MpValidationDialog.ShowValidationDialog(step2LV);
                        if (step2LV.Any(e => e.LevelResult == ValidationResult.Level.Error))
                            return;
                    }

                    showStep3();
                    return;
                }

                
                if (defaultNavigator1.SelectedPage == step3Page)
                {
                    List<ValidationResult> step3LV = validateStep3();
                    if (step3LV.Any())
                    {
                        MpValidationDialog.ShowValidationDialog(step3LV);
                        if (step3LV.Any(e => e.LevelResult == ValidationResult.Level.Error))
                            return;

                    }

                    // OK closes the dialog with DialogResult.OK. Error shows a message and leaves
                    // the wizard open on step 3. Any other result throws and is reported by the
                    // catch below.
                    SaveOperationResult result = TermsManager.AddTermWizard(GetDataToSave());
                    switch (result)
                    {
                        case SaveOperationResult.OK:
                            break;
                        case SaveOperationResult.Error:
                            MpMessageBox.ShowError("Wystąpił błąd podczas rezerwacji terminu wizyty");
                            return;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {

                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }

        }

        /// <summary>
        /// Returns an empty list, so step 3 never blocks saving.
        /// </summary>
        private List<ValidationResult> validateStep3()
        {
            return new List<ValidationResult>();
        }

        /// <summary>
        /// Reloads all visit kinds. If the term carries a kind, that kind is selected only if the
        /// combo's items contain it. Otherwise, for a term with a staff cell, the staff member's
        /// default kind is selected through ValueMember VisitKindID.
        /// </summary>
        private void SetVisitKind(VisitKind visitKind)
        {
            visitkindsComboBox.DataSource = VisitKindsManager.GetAllVisitKinds();
            if (visitKind != null)
            {
                if (visitkindsComboBox.Items.Contains(visitKind))
                {
                    visitkindsComboBox.SelectedItem = visitKind;
                }
            }
            else if (SelectedTerm.StaffCellIDX != 0)
            {
                var vk = StaffManager.GetDefaultVisitKind(StaffCellsManager.GetByID(SelectedTerm.StaffCellIDX).StaffIDX);
                if (vk != null)
                {
                    visitkindsComboBox.SelectedValue = vk.VisitKindID;
                }
            }
        }

        /// <summary>
        /// Needs a selected term, which validateStep2 guarantees. The guard is set because changing
        /// the to-combo and the visit-kind list would otherwise raise events.
        /// </summary>
        private void showStep3()
        {
            _isLoading = true;
            defaultNavigator1.SelectedPage = step3Page;
            patientLabel.Text = PatientText;

            doctorLabel.Text = SelectedTerm.DoctorText;
            // An hourless term is the synthetic 23:00 slot. It is shown as "poza kolejką" without
            // any time controls.
            if (!SelectedTerm.HasHour)
            {
                visitDateLabel.Text = SelectedTerm.TermStart.ToShortDateString() + " poza kolejką";

                fromLabel.Visible = false;
                toComboBox.Visible = false;
                toLabel.Visible = false;
                kryptonLabel5.Visible = kryptonLabel4.Visible = fromLabel.Visible = false;
            }
            else
            {
                visitDateLabel.Text = SelectedTerm.TermStart.ToShortDateString();
                fromLabel.Text = SelectedTerm.TermStart.ToString("HH:mm");
                fromLabel.Visible = true;
                kryptonLabel4.Visible = true;
                toLabel.Visible = false;
                toComboBox.Visible = true;

                // The end choices come from the consecutive free slots after the chosen one. Index
                // 0 is the chosen slot's own end, so the shortest visit is the default.
                toComboBox.Items.Clear();
                List<DateTime> possibilities = GetTermEndPossibilities(SelectedTerm,_currentTermsList);
                foreach (DateTime dateTime in possibilities)
                {
                    toComboBox.Items.Add(dateTime.ToString("HH:mm"));
                }
                if (toComboBox.Items.Count > 0)
                    toComboBox.SelectedIndex = 0;

                kryptonLabel5.Visible = kryptonLabel4.Visible = fromLabel.Visible = true;
            }

            SetVisitKind(SelectedTerm.VisitKind);

            // Tells the user that the next OK click saves.
            OKButtonText = "Zapisz";
            _isLoading = false;
        }

        private List<ValidationResult> validateStep2()
        {
            List<ValidationResult> lv = new List<ValidationResult>();
            if (SelectedTerm == null)
            {
                lv.Add(new ValidationResult{LevelResult=ValidationResult.Level.Error,Message= "Nie wybrano terminu"});
            }
            return lv;
        }

        /// <summary>
        /// Loads step 2 data only on the first call. Later calls show the page without reloading,
        /// even if the cell or patient has changed.
        /// </summary>
        private void showStep2()
        {
            _isLoading = true;
            if (_termInitData == null)
            {
                _addModes = AdmissionModesManager.GetAll();
                _termInitData = TermsManager.GetTermInitData(SelectedCell.CellID, PatientID);
                // On a failed load, an error is shown and the method returns before the page
                // switch, so the wizard stays on step 1.
                if (_addModes == null || _termInitData == null)
                {
                    MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                    return;
                }

                visitMedicalCategoriesComboBox.DataSource = VisitMedicalCategoriesManager.GetAll();

                _useQueues = _termInitData.Queues.Any();

                // The order matters. setAddModes and setQueueText read the category, loadQueues
                // reads the admission mode, and SearchTerms needs the staff data source that
                // loadStaff sets.
                setVisitMedicalCategory();
                setAddModes();
                loadQueues();
                setQueueText();
                loadStaff();
                _currentDate = DateTime.Now;
                SearchTerms();
            }
            _isLoading = false;
            defaultNavigator1.SelectedPage = step2Page;
        }

        /// <summary>
        /// Lists every staff member of the cell. When the queue has a procedure, no staff is
        /// selected, so terms of all staff are listed. Otherwise the current user's staff cell is
        /// selected if present, and nothing is selected if not.
        /// </summary>
        private void loadStaff()
        {
            List<StaffCell> list = StaffCellsManager.GetAllStaff_CellsByCell(SelectedCell.CellID);
            step2StaffComboBox.DataSource = list;
            if (SelectedQueue != null && SelectedQueue.Procedure != null)
            {
                step2StaffComboBox.SelectedItem = null;
            }
            else if (GabinetCurrent.CurrentStaffCell != null)
                step2StaffComboBox.SelectedItem = list.FirstOrDefault(s => s.StaffCellID == GabinetCurrent.CurrentStaffCellID);
        }

        /// <summary>
        /// In select mode, a missing patient returns at once, before the cell check. In new-patient
        /// mode, all problems are collected. Missing name, missing surname, an invalid PESEL and a
        /// duplicate file number are errors. A PESEL already in the database, an empty file number
        /// and no entitlement are only warnings.
        /// </summary>
        private List<ValidationResult> validateStep1()
        {
            List<ValidationResult> lv = new List<ValidationResult>();
            if (step1SelectPatientRadioButton.Checked)
            {
                if (patientsSearchComboBox1.SelectedPatient == null)
                {
                    lv.Add(new ValidationResult{Message = "Nie wybrano pacjenta",LevelResult = ValidationResult.Level.Error});
                    return lv;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(nameTextBox.Text))
                {
                    lv.Add(new ValidationResult{Message = "Należy podać imię pacjenta",LevelResult = ValidationResult.Level.Error});
                }

                if (string.IsNullOrEmpty(surnameTextBox.Text))
                {
                    lv.Add(new ValidationResult { Message = "Należy podać nazwisko pacjenta", LevelResult = ValidationResult.Level.Error });
                }

                if (!PeselValidator.IsCorrectPeselNumber(peselTextBox.Text, true))
                {
                    lv.Add(new ValidationResult { Message = "Niepoprawny numer PESEL", LevelResult = ValidationResult.Level.Error });
                }

                if (!PatientsManager.IsCorrectNewPesel(peselTextBox.Text))
                {
                    lv.Add(new ValidationResult { Message = "Podany pesel istnieje już w bazie danych", LevelResult = ValidationResult.Level.Warning });
                }

                if (!GabinetCurrent.CurrentInstitute.AutoGeneratePatients)
                {
                    if (string.IsNullOrEmpty(patientIDTextBox.Text))
                    {
                        lv.Add(new ValidationResult { Message = "Niepoprawny numer kartoteki", LevelResult = ValidationResult.Level.Warning });
                    }
                    if (PatientsManager.ExisitsFileID(patientIDTextBox.Text, GabinetCurrent.CurrentInstituteID, 0))
                    {
                        lv.Add(new ValidationResult{Message = "Podany numer kartoteki istnieje już w bazie",LevelResult = ValidationResult.Level.Error});
                    }
                }

                if (_entitlement == null)
                {
                    lv.Add(new ValidationResult{Message = "Brak ważnego ubezpieczenia pacjenta", LevelResult = ValidationResult.Level.Warning});
                }
            }


            if (SelectedCell == null)
            {
                lv.Add(new ValidationResult { Message = "Nie wybrano komórki do której chcemy zarezerwować wizytę", LevelResult = ValidationResult.Level.Error });
            }

            return lv;

        }

        /// <summary>
        /// Chooses the starting category code. Example: no title box checked and two previous
        /// visits gives "03". No title boxes and no previous visits gives "01". Any title box gives
        /// "05", whatever the visit history.
        /// </summary>
        private void setVisitMedicalCategory()
        {
            if (PatientAvoidQueues)
            {
                MedicalCategoryCode = "05";
            }
            else if (_termInitData != null && _termInitData.PreviousVisits.Any())
            {
                MedicalCategoryCode = "03";
            }
            else
            {
                MedicalCategoryCode = "01";
            }
        }

        /// <summary>
        /// Category "04" allows only admission mode "2". Every other category excludes "2". A cell
        /// that explicitly needs no referral preselects "5" and stops. Otherwise previous visits
        /// select "3", title holders get "5" and the rest get "4". Example: a cell that requires a
        /// referral, a patient with no history and no titles gets a list without "2" and mode "4"
        /// selected.
        /// </summary>
        private void setAddModes()
        {

            if (MedicalCategoryCode == "04")
            {
                step2AdmissionModesComboBox.DataSource = _addModes.Where(a => a.Code == "2").ToList();
                return;
            }

            if (SelectedCell.ReferralRequired.HasValue)
            {
                if (SelectedCell.ReferralRequired.Value)
                {
                    step2AdmissionModesComboBox.DataSource = _addModes.Where(a => a.Code != "2").ToList();
                }
                else
                {
                    step2AdmissionModesComboBox.DataSource = _addModes.Where(a => a.Code != "2").ToList();

                    step2AdmissionModesComboBox.SelectedItem = _addModes.First(a => a.Code == "5");

                    return;
                }
            }
            else
            {
                step2AdmissionModesComboBox.DataSource = _addModes.Where(a => a.Code != "2").ToList();
            }
            
            if (_termInitData != null && _termInitData.PreviousVisits.Any())
            {
                step2AdmissionModesComboBox.SelectedItem = _addModes.First(a => a.Code == "3");
            }
            else
            {
                step2AdmissionModesComboBox.SelectedItem = PatientAvoidQueues
                                                               ? _addModes.First(a => a.Code == "5")
                                                               : _addModes.First(a => a.Code == "4");
            }
        }

        /// <summary>
        /// Only admission mode "4" uses the cell's queues. For other modes the list is emptied and
        /// disabled. With no mode selected, the list is emptied but its enabled state is left as it
        /// was.
        /// </summary>
        private void loadQueues()
        {
            if (SelectedAdmissionMode == null)
                step2QueuesComboBox.DataSource = new List<NfzCellQueue>();
            else if (SelectedAdmissionMode.Code == "4")
            {
                step2QueuesComboBox.DataSource = _termInitData.Queues;
                step2QueuesComboBox.Enabled = true;
            }
            else
            {
                step2QueuesComboBox.DataSource = new List<NfzCellQueue>();
                step2QueuesComboBox.Enabled = false;
            }
        }

        private void SetDates(DateTime dateFrom, DateTime dateTo)
        {
            // SearchTerms reads only SelectionStart, so the end of this range does not change
            // which terms are listed.
            selectedDateMonthCalendar.SetSelectionRange(dateFrom.Date, dateTo.Date);
        }

        private void SetDate(DateTime date)
        {
            selectedDateMonthCalendar.SetSelectionRange(date.Date, date.Date);
        }

        /// <summary>
        /// No queue or category "04" shows "n.d." and moves the calendar to today. Category "01"
        /// uses the queue's first stable date, and every other category uses the first non-stable
        /// date. A missing date shows "b.d." and falls back to today. Example: category "02" with a
        /// first non-stable date of the 12th shows that date and selects the 12th.
        /// </summary>
        private void setQueueText()
        {
            if (SelectedQueue == null || MedicalCategoryCode == "04")
            {
                firstTermLabel.Text = "n.d.";
                SetDates(DateTime.Now, DateTime.Now.AddDays(6));
                return;
            }
            switch (MedicalCategoryCode)
            {
                case "01":
                    firstTermLabel.Text = SelectedQueue.FirstStableTerm.HasValue
                                              ? SelectedQueue.FirstStableTerm.Value.ToShortDateString()
                                              : "b.d.";
                    SetDate(SelectedQueue.FirstStableTerm.HasValue
                                ? SelectedQueue.FirstStableTerm.Value.Date
                                : DateTime.Now.Date);
                    break;
                default:
                    firstTermLabel.Text = SelectedQueue.FirstNotStableTerm.HasValue
                                              ? SelectedQueue.FirstNotStableTerm.Value.ToShortDateString()
                                              : "b.d.";
                    SetDate(SelectedQueue.FirstNotStableTerm.HasValue
                                ? SelectedQueue.FirstNotStableTerm.Value.Date
                                : DateTime.Now.Date);
                    break;
            }
        }

        private StaffCell SelectedStaffCell
        {
            get { return step2StaffComboBox.SelectedItem != null ? (StaffCell)step2StaffComboBox.SelectedItem : null; }
        }

        /// <summary>
        /// Needs a selected cell. It loads the cell's terms for the calendar's start day and adds
        /// hourless slots. The grid then gets only free terms (PatientIDX 0), limited to the
        /// selected staff when one is chosen.
        /// </summary>
        private void SearchTerms()
        {
            _currentTermsList = TermsManager.GetAllForCell(SelectedCell.CellID,
                                                                         selectedDateMonthCalendar.SelectionStart, true);
            addEmptyTerms(_currentTermsList);

            step2TermsDataGridView.DataSource =
                _currentTermsList.Where(t => t.PatientIDX == 0 && (SelectedStaffCell == null || t.StaffCellIDX == SelectedStaffCell.StaffCellID)).ToList();

        }

        Term GetEmptyTerm(StaffCell sc, DateTime tempStart)
        {
            // A slot with no hour is placed at 23:00 on the chosen day and lasts the staff
            // member's default visit time. For example, with 20 minutes it ends at 23:20.
            var term = new Term { TermStatus = Term.VisitStatus.New, TermStart = new DateTime(tempStart.Year, tempStart.Month, tempStart.Day, 23, 0, 0), ScheduleId = 0 };
            term.TermEnd = term.TermStart.AddMinutes(StaffManager.GetDefaultVisitTimeByStaffCellID(sc.StaffCellID));
            term.IsOnlineTerm = false;
            term.HasHour = false;
            term.DoctorName = sc.StaffName;
            term.DoctorSurname = sc.StaffSurname;
            term.DoctorTitle = string.Empty;
            term.StablePossible = false;
            term.NeedDoctorName = true;
            // StaffCellIDX lets the staff filter in SearchTerms match this slot. It also lets
            // SetVisitKind look up the staff member's default visit kind.
            term.StaffCellIDX = sc.StaffCellID;
            term.PatientIDX = 0;
            return term;
        }

        /// <summary>
        /// Adds at most one hourless slot per staff cell and day. A slot is skipped when the list
        /// already holds an hourless term with TermID &lt;= 0 for that staff cell and day. When no
        /// staff is selected it walks the whole staff combo data source, so it relies on loadStaff
        /// having set it to a List&lt;StaffCell&gt;.
        /// </summary>
        void addEmptyTerms(List<Term> list)
        {
            DateTime tempDate = selectedDateMonthCalendar.SelectionStart.Date;
            if (SelectedStaffCell != null)
            {
                if (!list.Any(t => t.TermStart.Date == tempDate.Date && t.StaffCellIDX == SelectedStaffCell.StaffCellID && !t.HasHour && t.TermID <= 0))
                    list.Add(GetEmptyTerm(SelectedStaffCell, tempDate));
            }
            else
            {
                foreach (StaffCell sc in (List<StaffCell>)step2StaffComboBox.DataSource)
                {
                    if (!list.Any(t => t.TermStart.Date == tempDate.Date && t.StaffCellIDX == sc.StaffCellID && !t.HasHour && t.TermID <= 0))
                        list.Add(GetEmptyTerm(sc, tempDate));
                }
            }
        }

        /// <summary>
        /// Sorts the staff member's terms for that day by start time, finds the chosen term by
        /// start and end, then walks forward. It adds each term's end until it reaches a booked
        /// term or the last term. Example: free 10:00–10:20, free 10:20–10:40, booked 10:40–11:00
        /// gives 10:20 and 10:40. If the chosen term is not found, the list is empty.
        /// </summary>
        List<DateTime> GetTermEndPossibilities(Term t,List<Term> terms)
        {
            List<DateTime> list = new List<DateTime>();

            List<Term> dayTerms =
                terms.Where(te => te.StaffCellIDX == t.StaffCellIDX && te.TermStart.Date == t.TermStart.Date).OrderBy(te => te.TermStart).ToList();

            
            Term end = dayTerms.FirstOrDefault(te => te.StaffCellIDX == t.StaffCellIDX && te.TermStart == t.TermStart && te.TermEnd == t.TermEnd);
            
            while(end != null)
            {
                int index = dayTerms.IndexOf(end);

                if (end.PatientIDX != 0) // wizyta jest juz zajeta
                    break;

                list.Add(end.TermEnd);

                end = index == dayTerms.Count - 1 ? null : dayTerms[index + 1];
            }
            return list;
        }

        /// <summary>
        /// Parses the "HH:mm" text of the selected end choice and sets that time on the term's
        /// start date. It needs a selection, so it is used only for terms that have an hour.
        /// </summary>
        DateTime SelectedTermEnd
        {
            get
            {
                DateTime t = DateTime.ParseExact(toComboBox.SelectedItem.ToString(), "HH:mm",null);
                DateTime startDate = SelectedTerm.TermStart;
                return new DateTime(startDate.Year,SelectedTerm.TermStart.Month,SelectedTerm.TermStart.Day,t.Hour,t.Minute,0);
            }
        }

        /// <summary>
        /// Returns an empty string when no category is selected. The setter selects by Code,
        /// because the combo's ValueMember is "Code".
        /// </summary>
        string MedicalCategoryCode
        {
            get
            { 
                return
                visitMedicalCategoriesComboBox.SelectedItem == null
                    ? string.Empty
                    : ((VisitMedicalCategory)visitMedicalCategoriesComboBox.SelectedItem).Code;
            }
            set
            {
                visitMedicalCategoriesComboBox.SelectedValue = value;
            }
        }

        VisitMedicalCategory SelectedMedicalCategory
        {
            get
            {
                return visitMedicalCategoriesComboBox.SelectedItem == null
                           ? null
                           : (VisitMedicalCategory)visitMedicalCategoriesComboBox.SelectedItem;
            }
        }

        /// <summary>
        /// Builds the save payload from the step 3 controls and the selected term. Hourly terms
        /// take their end from the combo, and hourless terms keep the slot's own end.
        /// </summary>
        TermWizardData GetDataToSave()
        {
            TermWizardData ts = new TermWizardData();
            ts.Commentary = commentaryTextBox.Text;
            
            Term t = SelectedTerm;
            ts.IsFirst = isFirstCheckBox.Checked;
            ts.DoctorName = t.DoctorName;
            ts.DoctorSurname = t.DoctorSurname;
            ts.DoctorTitle = t.Title;
            ts.HasHour = t.HasHour;
            ts.PatientIDX = PatientID;
            if (ts.PatientIDX == 0)
            {
                //we need create new patient
                ts.Patient = GetPatient();
            }
            ts.StaffCellIDX = t.StaffCellIDX;
            ts.ScheduleId = t.ScheduleId;
            ts.TermEnd = t.HasHour ? SelectedTermEnd : t.TermEnd;
            ts.TermStart = t.TermStart;
            ts.VisitKind = SelectedVisitKind;

            ts.Referral = _referral;
            ts.ExportNfz = isReportToNfzCheckBox.Checked;
            ts.CellQueue = getQueue();
            ts.MedicalCategory = SelectedMedicalCategory;
            
            return ts;
        }

        /// <summary>
        /// A queue is attached only for a term not on today's date, with a queue selected and
        /// category "01" or "02". The term's date must also equal the queue's first stable date
        /// (for "01") or first non-stable date (for "02"). Categories "03", "04" and "05" never get
        /// a queue. Example: category "01", first stable date the 20th, term on the 21st gives
        /// null.
        /// </summary>
        NfzCellQueue getQueue()
        {
            NfzCellQueue queue;
            if (SelectedTerm.TermStart.Date == DateTime.Now.Date)
                return null;

            queue = SelectedQueue;
            if (queue == null)
                return null;

            if (MedicalCategoryCode == "05" || MedicalCategoryCode == "04" ||MedicalCategoryCode == "03")
                return null;

            if (MedicalCategoryCode == "01")
            {
                if (queue.FirstStableTerm == null || SelectedTerm.TermStart.Date != queue.FirstStableTerm.Value.Date)
                    return null;
            }
            else if (MedicalCategoryCode == "02")
            {
                if (queue.FirstNotStableTerm == null || SelectedTerm.TermStart.Date != queue.FirstNotStableTerm.Value.Date)
                    return null;
            }

            return queue;
        }

        protected VisitKind SelectedVisitKind
        {
            get { return visitkindsComboBox.SelectedItem == null ? null: (VisitKind)visitkindsComboBox.SelectedItem; }
        }

        /// <summary>
        /// initializeSets runs first, before the fields are filled, and the entitlement is added to
        /// PatientEntitlements after that. The file number is copied only when its field is shown,
        /// which matches the institute setting checked in the constructor.
        /// </summary>
        private PatientToEdit GetPatient()
        {
            var pte = new PatientToEdit();
            pte.initializeSets(GabinetCurrent.CurrentInstituteID);

            
            pte.IsActive = true;

            pte.Name = nameTextBox.Text;
            if (patientIDTextBox.Visible)
            {
                pte.FileID = patientIDTextBox.Text;
            }
            pte.Phone = phoneTextBox.Text;
            pte.Surname = surnameTextBox.Text;
            pte.Pesel = peselTextBox.Text;

            // Reads the address into the patient, and OneAddress then marks it as the patient's
            // only address.
            addressEdit1.ReadAddresses(pte, true);
            pte.OneAddress = true;

            if (_entitlement != null)
                pte.PatientEntitlements.AddObject(_entitlement);

            return pte;
        }

        private void okButton_Click(object sender, EventArgs e)
        {

        }
        #endregion

    }
}
