/*
 * Backs the form that edits a ZUS ZLA sick-leave certificate and keeps one PrintZusZla object in
 * step with its controls. Initialize binds the patient's workplaces and ICD-10 codes, and SetPrint
 * loads a saved print. The printZusZla property moves data both ways: its setter fills the
 * controls, and its getter validates and then copies the controls back through SetChanges. The
 * three date and day handlers keep the start date, end date and day count consistent. The extra
 * certificate fields are used only while addInfCheckBox is ticked, and _isLoading stops validation
 * and the first-tick defaults while controls are filled from a print.
 */
using GabinetCustomPrints;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;
using SelteTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using System.Windows.Documents;
using PluginBase;
using System.ComponentModel;

namespace GabinetPrints.Forms
{
    public partial class ZusZla : PrintBaseData
    {
        /// <summary>
        /// True while controls are being filled from a print. validate then passes everything, and
        /// the checkbox handler skips its defaults and basic-data check.
        /// </summary>
        private bool
            _isLoading = false;
        /// <summary>
        /// Makes the first workplace row get ticked for printing only on the first manual tick of
        /// addInfCheckBox, so a later re-tick keeps the user's choice.
        /// </summary>
        private bool
            _first = true;

        /// <summary>
        /// Backing field of printZusZla. It is created lazily by the getter or replaced by the
        /// setter.
        /// </summary>
        private PrintZusZla
            _printZusZla;

        public ZusZla()
        {
            InitializeComponent();
            // Setting the start date fires fromDateTimePicker_ValueChanged, which copies it into
            // the end date, so the period starts as one day ending today.
            fromDateTimePicker.Value = DateTime.Now.Date;
            toDateTimePicker.Value = DateTime.Now.Date;

            // Of the grid, only the print checkbox column is editable, and EditOnEnter lets one
            // click toggle it.
            workPlacesDataGridView.ReadOnly = false;
            workPlacesDataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            printColumn.ReadOnly = false;
            nameColumn.ReadOnly = true;
            nipColumn.ReadOnly = true;
            addressColumn.ReadOnly = true;

            // The last character of every item is its code digit, which insuranceIn reads back.
            // Only the longer list has a fourth item, "innym państwie - 4".
            if (ProfileSettings.GetBool("gabinetNewZusZla"))
                insuranceInComboBox.DataSource = new[] { "ZUS - 1", "KRUS - 2", "inny - 3" };
            else
                insuranceInComboBox.DataSource = new[] { "ZUS - 1", "KRUS - 2", "inny w Polsce - 3", "innym państwie - 4" };

        }

        /// <summary>
        /// Shows the same message boxes as validate when a check fails.
        /// </summary>
        public override bool ValidateDataAsBool()
        {
            return validate();
        }

        /// <summary>
        /// Loads a saved print. The work panel replaces the grid, so SetChanges treats the print as
        /// existing: it keeps its doctor, patient and workplace data and shows the stored company
        /// name and NIP.
        /// </summary>
        public override void SetPrint(PrintBase print)
        {
            // Goes through the printZusZla setter, which fills the controls and leaves _isLoading
            // false, so the next line sets it again.
            printZusZla = print as PrintZusZla;
            _isLoading = true;
            workPlacesDataGridView.Visible = false;
            workPanel.Visible = true;

            // Each read of printZusZla runs the getter. The getter validates, which passes while
            // _isLoading is true, and then SetChanges copies the current controls into the object
            // before the value is read back.
            if (printZusZla != null)
            {
                // An empty ChargeBirth leaves the picker unchecked at today's date, so SetChanges
                // stores null again.
                chargeDateTimePicker.Checked = printZusZla.ChargeBirth.HasValue;
                chargeDateTimePicker.Value = printZusZla.ChargeBirth.HasValue ? printZusZla.ChargeBirth.Value : DateTime.Now;

                // From must be set before To, because the From handler overwrites the end date.
                fromDateTimePicker.Value = printZusZla.From;
                toDateTimePicker.Value = printZusZla.To;
                daysNumericUpDown.Value = printZusZla.Days;
                hospitalDaysNumericUpDown.Value = printZusZla.HospitalDays;
                insuranceIn = printZusZla.PatientInsuranceIn;
                doctorIndications = printZusZla.DoctorIndication;
                selectedCodes = printZusZla.Codes;
                affinityLevel = printZusZla.AffinitiLevel;
                // Here the extra-data box is ticked when an insurance type is stored. The setter
                // decides the same thing from the affinity level.
                addInfCheckBox.Checked = printZusZla.PatientInsuranceIn != PrintZusZla.InsuranceIn.NaN;

                workPlacesDataGridView.DataSource = printZusZla.WorkPlaces;
            }

            _isLoading = false;
        }

        /// <summary>
        /// Binds the patient's workplaces and the visit's ICD-10 codes. It must run before the
        /// extra data is ticked, because validate and validateBasicData read PatientEdit.
        /// </summary>
        public override void Initialize(PatientToEdit patientToEdit, string nfzContractCode)
        {
            PatientEdit = patientToEdit;
            workPlacesDataGridView.DataSource = patientToEdit.WorkPlaces.CurrentList;

            // With no workplaces, the grid is hidden and the employer-name label is reused for the
            // message "no workplaces defined".
            if (patientToEdit.WorkPlaces.CurrentList.Count <= 0)
            {
                workPlacesDataGridView.Visible = false;
                defaultLabel7.Text = "Brak zdefiniowanych miejsc pracy pacjenta.";
                defaultLabel13.Visible = false;
            }
            else
            {
                workPlacesDataGridView.Visible = true;
                // The grid and workPanel share almost the same place, so the grid is brought to
                // the front to cover the panel.
                workPlacesDataGridView.BringToFront();
            }

            // Only warns. The form still opens, but no disease code can be chosen.
            if (Icd10List == null || Icd10List.Count == 0)
            {
                MpMessageBox.Show("Do wizyty nie dodano rozpoznań ICD-10, co spowoduje brak możliwości dodania kodu choroby do zaświadczenia ZUS ZLA", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (Icd10List != null)
            {
                icdsComboBox.DataSource = Icd10List;
                // The loop does not stop at a match, so if several codes are marked MainIcd10 the
                // last one stays selected.
                for (int i = 0; i < Icd10List.Count; i++)
                {
                    if (Icd10List[i].MainIcd10)
                    {
                        icdsComboBox.SelectedIndex = i;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the preview from GetPrint. It returns null when validation fails, and also when
        /// an exception occurs, which is logged.
        /// </summary>
        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            try
            {
                var print = GetPrint();
                if (print == null)
                    return null;

                var printObject = (PrintZusZla)print;
                return GabonetPrintsManager.GeneratePreview(printObject, setting, true);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, @"Error in DirectionHospital.GetPreview()");
                return null;
            }
        }

        /// <summary>
        /// Not a plain read: the getter creates the object if needed, validates it, and copies the
        /// controls into it, so it returns null when validation fails.
        /// </summary>
        public override PrintBase GetPrint()
        {
            return printZusZla;
        }

        /// <summary>
        /// Copies the control values into _printZusZla. It is called by the printZusZla getter
        /// after validation, so it relies on _printZusZla already being set.
        /// </summary>
        public override void SetChanges()
        {
            // A hidden workPanel means a new print, not one loaded by SetPrint. Only new prints
            // get the current doctor, institute NIP, patient, staff and today's document date.
            if (!workPanel.Visible)
            {
                _printZusZla.DoctorName = GabinetCurrent.CurrentStaff.Name;
                _printZusZla.DoctorSurname = GabinetCurrent.CurrentStaff.Surname;
                _printZusZla.DoctorId = GabinetCurrent.CurrentStaffWorkNumber;
                _printZusZla.InstituteNip = GabinetCurrent.CurrentInstituteNip;

                _printZusZla.SetPatient(PatientEdit);
                _printZusZla.SetStaff(GabinetCurrent.CurrentStaffCell);

                _printZusZla.DocumentDate = DateTime.Now;
            }

            // With the box unticked, none of the extra fields are copied. Only AffinitiLevel is
            // reset, and the setter uses it as the marker for this state.
            if (addInfCheckBox.Checked)
            {
                _printZusZla.PatientInsuranceIn = insuranceIn;
                _printZusZla.DoctorIndication = doctorIndications;
                _printZusZla.ChargeBirth = chargeDateTimePicker.Checked ? chargeDateTimePicker.Value : (DateTime?)null;
                _printZusZla.Codes = selectedCodes;
                _printZusZla.AffinitiLevel = affinityLevel;

                // Loaded prints keep their stored workplaces. For new prints the list is rebuilt
                // from the grid rows ticked for printing.
                if (!workPanel.Visible)
                {
                    _printZusZla.WorkPlaces = new List<PatientWorkPlace>();

                    for (int i = 0; i < workPlacesDataGridView.Rows.Count; i++)
                    {
                        var workPlace = workPlacesDataGridView.Rows[i].DataBoundItem as PatientWorkPlace;
                        // An untouched checkbox cell holds null, so null is checked before the
                        // cast to bool.
                        if (workPlace != null && workPlacesDataGridView.Rows[i].Cells[printColumn.Index].Value != null &&
                            (bool)workPlacesDataGridView.Rows[i].Cells[printColumn.Index].Value)
                        {
                            _printZusZla.WorkPlaces.Add(workPlace);
                        }
                    }

                    // Company name and NIP are filled only when exactly one workplace is ticked.
                    // With none, or with two or more, they keep their previous values.
                    if (_printZusZla.WorkPlaces.Count == 1)
                    {
                        _printZusZla.CompanyName = _printZusZla.WorkPlaces[0].WorkPlace;
                        // Falls back to the employer's PESEL when the workplace has no NIP.
                        var nip = string.IsNullOrEmpty(_printZusZla.WorkPlaces[0].WorkNip) ?
                                  _printZusZla.WorkPlaces[0].EmployerPesel :
                                  _printZusZla.WorkPlaces[0].WorkNip;
                        // Strips separators, so "123-456-78-90" becomes "1234567890".
                        _printZusZla.CompanyNip = nip.Replace("-", "").Replace("_", "");
                    }
                }
            }
            else
            {
                _printZusZla.AffinitiLevel = PrintZusZla.AffinityLevels.NaN;
            }

            // Dates, day counts and diagnosis are always copied, whether or not the extra-data box
            // is ticked.
            _printZusZla.From = fromDateTimePicker.Value.Date;
            _printZusZla.To = toDateTimePicker.Value.Date;
            // The day counts are stored as short. Their controls start at a minimum of 1 and at 0
            // respectively.
            _printZusZla.Days = (short)daysNumericUpDown.Value;
            _printZusZla.HospitalDays = (short)hospitalDaysNumericUpDown.Value;

            if (icdsComboBox.SelectedItem != null)
            {
                // The selected item is a PatientIcd10Preview cast to PatientIcd10CodeName to read
                // its code. With no selection, DiseaseId becomes an empty string.
                _printZusZla.DiseaseId = ((PatientIcd10CodeName)(PatientIcd10Preview)icdsComboBox.SelectedItem).Icd10Code;
            }
            else
            {
                _printZusZla.DiseaseId = string.Empty;
            }
            _printZusZla.PrintName = _printZusZla.PrintNameText;
        }

        /// <summary>
        /// Two-way bridge between the print object and the controls. Reading it validates the form
        /// and copies the controls into the object. Assigning it fills the controls from the
        /// object.
        /// </summary>
        private PrintZusZla printZusZla
        {
            get
            {
                // Lazily creates an empty print the first time it is read, for example on a new
                // certificate before SetPrint.
                if (_printZusZla == null)
                    _printZusZla = new PrintZusZla();

                SetPrintPreviewObject(_printZusZla);

                // A failed validation has already shown its message. It returns null and leaves
                // the object as it was.
                if (!validate())
                    return null;

                // Runs on every read, so repeated reads copy the controls again each time.
                SetChanges();

                return _printZusZla;
            }
            // Assigning null throws, because AffinitiLevel is read right away.
            set
            {
                _isLoading = true;
                _printZusZla = value;
                // Ticking or unticking fires addInfCheckBox_CheckedChanged. Because _isLoading is
                // true, it only enables or disables the dependent controls.
                addInfCheckBox.Checked = _printZusZla.AffinitiLevel != PrintZusZla.AffinityLevels.NaN;

                // The extra fields are pushed into the controls only for prints saved with them.
                // Otherwise the controls keep their current values.
                if (addInfCheckBox.Checked)
                {
                    insuranceIn = _printZusZla.PatientInsuranceIn;
                    doctorIndications = _printZusZla.DoctorIndication;
                    if (_printZusZla.ChargeBirth != null)
                    {
                        chargeDateTimePicker.Value = _printZusZla.ChargeBirth.Value;
                        chargeDateTimePicker.Checked = true;
                    }
                    else
                    {
                        chargeDateTimePicker.Value = DateTime.Now;
                        chargeDateTimePicker.Checked = false;
                    }
                    selectedCodes = _printZusZla.Codes;
                    affinityLevel = _printZusZla.AffinitiLevel;
                }

                // These labels are seen only in workPanel, which SetPrint shows for loaded prints.
                workNameLabel.Text = _printZusZla.CompanyName;
                workNipLabel.Text = _printZusZla.CompanyNip;

                // From before To, and To before Days. Each change fires a handler that sets the
                // others, and the last assignment in that order wins.
                fromDateTimePicker.Value = _printZusZla.From;
                toDateTimePicker.Value = _printZusZla.To;
                daysNumericUpDown.Value = _printZusZla.Days;
                hospitalDaysNumericUpDown.Value = _printZusZla.HospitalDays;

                // SelectedValue matches the combo's ValueMember, Icd10Code. An empty DiseaseId
                // leaves the current selection alone.
                if (string.IsNullOrEmpty(_printZusZla.DiseaseId) == false)
                {
                    icdsComboBox.SelectedValue = _printZusZla.DiseaseId;
                }

                _isLoading = false;
            }
        }

        /// <summary>
        /// Changing the start date collapses the period to one day. The end date becomes the start
        /// date, and the To handler then sets the day count to 1.
        /// </summary>
        private void fromDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            toDateTimePicker.Value = fromDateTimePicker.Value.Date;
        }

        /// <summary>
        /// Keeps the end date on or after the start date, then derives the day count from them.
        /// </summary>
        private void toDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (toDateTimePicker.Value.Date < fromDateTimePicker.Value.Date)
            {
                toDateTimePicker.Value = fromDateTimePicker.Value.Date;
            }

            // The count includes both ends. From 1 March to 5 March gives 4 + 1 = 5 days.
            int days = (toDateTimePicker.Value.Date - fromDateTimePicker.Value.Date).Days + 1;
            // The equality check stops the To and Days handlers from setting each other without
            // end.
            if (daysNumericUpDown.Value != days)
            {
                // Raises the maximum first, because a Value above Maximum would throw.
                if (daysNumericUpDown.Maximum < days)
                    daysNumericUpDown.Maximum = days;
                daysNumericUpDown.Value = days;
            }
        }

        /// <summary>
        /// Moves the end date to match the day count. From 1 March with 14 days gives 14 March.
        /// </summary>
        private void daysNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            DateTime dt = fromDateTimePicker.Value.Date.AddDays((int)daysNumericUpDown.Value - 1);
            // Caps the hospital days at the total days.
            hospitalDaysNumericUpDown.Maximum = daysNumericUpDown.Value;
            // If the date is already correct, the To handler does not fire again, which ends the
            // loop between the handlers.
            if (toDateTimePicker.Value.Date != dt)
            {
                toDateTimePicker.Value = dt;
            }
        }

        /// <summary>
        /// Maps the insurance combo to and from the enum by the trailing digit of the selected
        /// text. No selection maps to NaN.
        /// </summary>
        private PrintZusZla.InsuranceIn insuranceIn
        {
            get
            {
                if (insuranceInComboBox.SelectedItem == null)
                    return PrintZusZla.InsuranceIn.NaN;
                // For "KRUS - 2" the last character is "2", so the result is Krus. An item with no
                // known trailing digit gives NaN.
                switch (insuranceInComboBox.SelectedItem.ToString().Substring(insuranceInComboBox.SelectedItem.ToString().Length - 1))
                {
                    case "1":
                        return PrintZusZla.InsuranceIn.Zus;
                    case "2":
                        return PrintZusZla.InsuranceIn.Krus;
                    case "3":
                        return PrintZusZla.InsuranceIn.Other;
                    case "4":
                        return PrintZusZla.InsuranceIn.OtherAbroad;
                }
                return PrintZusZla.InsuranceIn.NaN;
            }
            set
            {
                switch (value)
                {
                    case PrintZusZla.InsuranceIn.NaN:
                        // An index of -1 clears the selection, and validate then rejects the form
                        // while extra data is ticked.
                        insuranceInComboBox.SelectedIndex = -1;
                        break;
                    case PrintZusZla.InsuranceIn.Zus:
                        insuranceInComboBox.SelectedIndex = 0;
                        break;
                    case PrintZusZla.InsuranceIn.Krus:
                        insuranceInComboBox.SelectedIndex = 1;
                        break;
                    case PrintZusZla.InsuranceIn.Other:
                        insuranceInComboBox.SelectedIndex = 2;
                        break;
                    // "innym państwie - 4" of the longer list. The shorter list has no such item,
                    // so there its last item, "inny - 3", is selected.
                    case PrintZusZla.InsuranceIn.OtherAbroad:
                        insuranceInComboBox.SelectedIndex = Math.Min(3, insuranceInComboBox.Items.Count - 1);
                        break;
                }
            }
        }

        /// <summary>
        /// MustLie wins if both radio buttons read as checked. NaN is returned only when neither is
        /// checked.
        /// </summary>
        private PrintZusZla.DoctorIndications doctorIndications
        {
            get
            {
                if (mustLieRadioButton.Checked)
                    return PrintZusZla.DoctorIndications.MustLie;
                if (canWalkRadioButton.Checked)
                    return PrintZusZla.DoctorIndications.CanWalk;

                return PrintZusZla.DoctorIndications.NaN;
            }
            set
            {
                switch (value)
                {
                    // NaN falls back to "must lie", the same default the designer sets.
                    case PrintZusZla.DoctorIndications.NaN:
                        mustLieRadioButton.Checked = true;
                        canWalkRadioButton.Checked = false;
                        break;
                    case PrintZusZla.DoctorIndications.MustLie:
                        mustLieRadioButton.Checked = true;
                        break;
                    case PrintZusZla.DoctorIndications.CanWalk:
                        canWalkRadioButton.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Codes are returned in the fixed order A to E, whatever order they were stored in.
        /// </summary>
        private List<string> selectedCodes
        {
            get
            {
                var result = new List<string>();
                if (codeACheckBox.Checked)
                    result.Add("A");
                if (codeBCheckBox.Checked)
                    result.Add("B");
                if (codeCCheckBox.Checked)
                    result.Add("C");
                if (codeDCheckBox.Checked)
                    result.Add("D");
                if (codeECheckBox.Checked)
                    result.Add("E");

                return result;
            }
            // Clears every box first, so codes absent from the list end up unticked. Unknown
            // strings are ignored and duplicates do no harm.
            set
            {
                codeACheckBox.Checked = false;
                codeBCheckBox.Checked = false;
                codeCCheckBox.Checked = false;
                codeDCheckBox.Checked = false;
                codeECheckBox.Checked = false;
                foreach (var code in value)
                {
                    switch (code)
                    {
                        case "A":
                            codeACheckBox.Checked = true;
                            break;
                        case "B":
                            codeBCheckBox.Checked = true;
                            break;
                        case "C":
                            codeCCheckBox.Checked = true;
                            break;
                        case "D":
                            codeDCheckBox.Checked = true;
                            break;
                        case "E":
                            codeECheckBox.Checked = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same trailing-digit mapping as insuranceIn, for the relationship combo. It has three
        /// codes, and no selection maps to NaN.
        /// </summary>
        private PrintZusZla.AffinityLevels affinityLevel
        {
            get
            {
                if (affinityLevelComboBox.SelectedItem == null)
                    return PrintZusZla.AffinityLevels.NaN;
                switch (affinityLevelComboBox.SelectedItem.ToString().Substring(affinityLevelComboBox.SelectedItem.ToString().Length - 1))
                {
                    case "1":
                        return PrintZusZla.AffinityLevels.Child;
                    case "2":
                        return PrintZusZla.AffinityLevels.Parents;
                    case "3":
                        return PrintZusZla.AffinityLevels.Other;
                }
                return PrintZusZla.AffinityLevels.NaN;
            }
            set
            {
                switch (value)
                {
                    case PrintZusZla.AffinityLevels.NaN:
                        affinityLevelComboBox.SelectedIndex = -1;
                        break;
                    case PrintZusZla.AffinityLevels.Child:
                        affinityLevelComboBox.SelectedIndex = 0;
                        break;
                    case PrintZusZla.AffinityLevels.Parents:
                        affinityLevelComboBox.SelectedIndex = 1;
                        break;
                    case PrintZusZla.AffinityLevels.Other:
                        affinityLevelComboBox.SelectedIndex = 2;
                        break;
                }
            }
        }

        /// <summary>
        /// Collects all missing patient and doctor data and reports it in one warning. It is false
        /// if anything is missing.
        /// </summary>
        private bool validateBasicData()
        {
            var errors = new List<string>();

            // Either a PESEL or a document number is enough for the patient.
            if (string.IsNullOrEmpty(PatientEdit.Pesel) && string.IsNullOrEmpty(PatientEdit.DocumentNumberToZusZla))
                errors.Add("pesel, nip lub nr dokumentu pacjenta");

            if (string.IsNullOrEmpty(PatientEdit.Name))
                errors.Add("imię pacjenta");

            if (string.IsNullOrEmpty(PatientEdit.Surname))
                errors.Add("nazwisko pacjenta");

            if (PatientEdit.BirthDate == null)
                errors.Add("data urodzenia pacjenta");

            if (string.IsNullOrEmpty(GabinetCurrent.CurrentStaffWorkNumber))
                errors.Add("identyfikator lekarza");

            if (string.IsNullOrEmpty(GabinetCurrent.CurrentStaff.Name))
                errors.Add("imię lekarza");

            if (string.IsNullOrEmpty(GabinetCurrent.CurrentStaff.Surname))
                errors.Add("nazwisko lekarza");

            if (errors.Count > 0)
            {
                var errorMessages = new StringBuilder();

                // Every missing item goes on its own indented line between the header and the
                // closing hint.
                errorMessages.Append("Aby wydrukować druk ZUS ZLA, uzupełnij najpierw następujące brakujące dane:\n");
                foreach (var error in errors)
                {
                    errorMessages.Append(string.Format("    - {0} \n", error));
                }

                errorMessages.Append(@"Przejdź do odpowiednich pól w danych i wypełnij je, aby prawidłowo wystawić zaświadczenie ZUS ZLA");
                MpMessageBox.Show(errorMessages.ToString(), "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Checks the extra-data fields only when the box is ticked and the form is not loading.
        /// The first failing rule shows its message and returns false.
        /// </summary>
        private bool validate()
        {
            if (addInfCheckBox.Checked && !_isLoading)
            {
                // At most four of the five codes may be chosen.
                if (insuranceInComboBox.SelectedItem == null)
                {
                    MpMessageBox.Show("Niepoprawny typ ubezpieczenia.");
                    return false;
                }
                else if (selectedCodes.Count > 4)
                {
                    MpMessageBox.Show("Możesz wybrać maksymalnie 4 kody.");
                    return false;
                }
                else if (!mustLieRadioButton.Checked && !canWalkRadioButton.Checked)
                {
                    MpMessageBox.Show("Możesz wskazanie lekarskie.");
                    return false;
                }
                else if (PatientEdit.WorkPlaces.CurrentList.Count == 0 &&
                    insuranceInComboBox.SelectedIndex != 1)
                {
                    // A patient with no workplaces passes only with index 1, "KRUS - 2", which is
                    // at that index in both lists.
                    MpMessageBox.Show("Brak zdefiniowanych miejsc pracy pacjenta. Pacjent nieubezpieczony w KRUS.");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Fires on every change, including those from the setter during loading and the unticking
        /// after a failed basic-data check.
        /// </summary>
        private void addInfCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading && addInfCheckBox.Checked)
            {
                // Rows.Count is checked first, so a patient with no workplaces causes no index
                // error.
                if (workPlacesDataGridView.Rows.Count > 0 && _first)
                {
                    workPlacesDataGridView.Rows[0].Cells[printColumn.Index].Value = true; // domyślnie zaznaczam pierwsze miejsce pracy
                    _first = false;
                }
                // Unticking here re-enters this handler with the box cleared, which just disables
                // the controls again.
                if (!validateBasicData())
                    addInfCheckBox.Checked = false;
            }

            // Runs for every change, loading included. It passes the checkbox and the dependent
            // controls, which the designer creates disabled, to SetEnableControl.
            addInfCheckBox.SetEnableControl(insuranceInComboBox, mustLieRadioButton, canWalkRadioButton, codeACheckBox, codeBCheckBox,
                codeCCheckBox, codeDCheckBox, codeECheckBox, affinityLevelComboBox, chargeDateTimePicker, workPlacesDataGridView);
        }
    }
}
