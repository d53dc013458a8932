/*
 * A WinForms user control for editing an infectious disease report, held as a PrintSanInfect,
 * which it turns into a print preview. The constructor fills the two autocomplete boxes from the
 * history for the current staff cell and sets the default nationality and an empty symptom date.
 * GetPrint builds a new print from the controls. SetPrint loads an existing print into the
 * controls and keeps it in _sanInfect, and SetChanges writes the controls back into that same
 * object, so SetPrint must run before SetChanges. The change handlers at the end enable each
 * follow-up text box only when its yes or "inne" choice is selected.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Documents;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Visits.Prints;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UnitDataManagers;
using GabinetDAO.Common;
using GabinetCustomPrints;
using GabinetDAO.UIObjects.Patients;
using PrintsManager = GabinetDAO.DataManagers.DictionaresDataManagers.PrintsManager;

namespace GabinetPrints.Forms
{
    public partial class SanInfectMainContolVer3 : PrintBaseData
    {
        #region Variables
        /// <summary>
        /// History for the current staff cell; read only in the constructor to fill the
        /// autocomplete lists.
        /// </summary>
        SanInfectHistory history;
        /// <summary>
        /// The print given to SetPrint; SetChanges edits this object in place, so it is null until
        /// SetPrint has run.
        /// </summary>
        PrintSanInfect _sanInfect;
        List<string> _isAddressHistory;
        List<string> _nationalityHistory;
        #endregion

        #region Constructors
        public SanInfectMainContolVer3()
            : base()
        {
            InitializeComponent();

            // When no history comes back, both autocompletes keep the null Data set in
            // InitializeComponent.
            history = PrintsManager.GetSanInfectHistory(GabinetCurrent.CurrentStaffCellID);

            if (history != null)
            {
                // A null history list is replaced by an empty one, so the control always gets a
                // list.
                if (history.ISAddress != null)
                    stringAutoCOmplete1.Data = history.ISAddress;
                else
                    stringAutoCOmplete1.Data = new List<string>();

                if (history.Nationality != null)
                    stringAutoCOmplete2.Data = history.Nationality;
                else
                    stringAutoCOmplete2.Data = new List<string>();
            }

            stringAutoCOmplete2.Text = "polskie";

            // The picker shows today but stays unchecked, which means no symptom date; GetPrint
            // sets SymptomDate only when the picker is checked.
            this.defaultDateTimePicker1.Value = DateTime.Now;
            this.defaultDateTimePicker1.Checked = false;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// An empty string means the data passes. A missing ICD-10 code does not block printing; it
        /// only returns a warning that the print may be incomplete.
        /// </summary>
        public override string ValidateData()
        {
            if (!string.IsNullOrEmpty(this.icdCodeTextBox.Text))
                return string.Empty;
            else
                return "Nie wprowadzono kodu ICD-10. Druk może być niekompletny.";
        }

        /// <summary>
        /// GetPrint also registers the preview object. The contract number is set only on this
        /// preview path, and the list of generated pages is merged into one document.
        /// </summary>
        public override System.Windows.Documents.FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            PrintBase pr = GetPrint();
            PrintSanInfect print = (PrintSanInfect)pr;
            print.NfzContractNumber = nfzContractCode;
            return ConvertToOne(GabonetPrintsManager.GeneratePreview(print, setting), setting);
        }

        public override PrintBase GetPrint()
        {
            PrintSanInfect print = new PrintSanInfect();
            print.PrintVersion = 2;

            // Each yes/no pair shares one panel, so this flag is read from the unchecked state of
            // the default option. For example, with "podejrzenia zachorowania" selected,
            // defaultRadioButton2 is unchecked and Suspicion is true.
            print.Suspicion = !defaultRadioButton2.Checked;
            print.SanBorder = !defaultRadioButton4.Checked;
            print.SanitAddress = this.stringAutoCOmplete1.Text;
            print.Icd = this.icdTextTextBox.Text;
            print.IcdCode = this.icdCodeTextBox.Text;
            print.PrintName = "Zgłoszenie zachorowania/podejrzenia zachorowania na chorobę zakaźną";
            // The stored base is the selected item's text, or empty when nothing is selected
            // (SelectedIndex is -1).
            print.Base = this.defaultComboBoxCheckList1.SelectedIndex >= 0 ? this.defaultComboBoxCheckList1.Items[this.defaultComboBoxCheckList1.SelectedIndex].ToString() : string.Empty;
            print.OtherBase = this.tbBaseOther.Text;
            // IcdDate always takes the picker value, even when the picker is unchecked, so it
            // falls back to the date set in the constructor.
            print.IcdDate = this.defaultDateTimePicker1.Value;
            // Three states: null when vaccination does not apply, otherwise true or false from the
            // "tak" option. The vaccination text is copied only in the true case.
            print.Vaccinated = appliesVaccinationCheckBox.Checked ? (bool?)this.defaultRadioButton6.Checked : null;
            if (appliesVaccinationCheckBox.Checked && defaultRadioButton6.Checked)
                print.VaccinatedText = this.tbVaccination.Text;

            print.PatientNationality = this.stringAutoCOmplete2.Text;
            print.HospitalInfected = this.InfectionRadioButtonTrue.Checked;
            print.ForeignCountryInfected = this.ForeignCountryRadioButtonTrue.Checked;
            if (this.ForeignCountryRadioButtonTrue.Checked)
                print.ForeignCountryInfectedText = this.ForeignCountryTextBox.Text;

            print.PatientOtherDoc = defaultTextBox2.Text;
            print.PatientWorkAddress = this.defaultTextBox6.Text;
            
            // When the picker is unchecked, SymptomDate keeps the default DateTime, which SetPrint
            // reads back as no date.
            if (this.defaultDateTimePicker1.Checked)
                print.SymptomDate = this.defaultDateTimePicker1.Value;

            print.AmbulTreat = defaultRadioButton10.Checked;
            print.HospitalDires = defaultRadioButton8.Checked;
            if (this.defaultRadioButton8.Checked)
                print.HospitalAddress = tbHospital.Text;

            // Jednostka ochrony zdrowia;
            InstituteBase instituteBase = InstituteManager.GetInstituteForPrint(GabinetCurrent.CurrentInstituteID);
            print.InstituteRegisterNumber = instituteBase.RegisterNumber;

            // The print is registered as the preview object before it is returned, on each call.
            base.SetPrintPreviewObject(print);
            return print;
        }

        /// <summary>
        /// Unlike GetPrint, this writes into the object loaded by SetPrint. The combo box must have
        /// an item selected here, because its SelectedIndex indexes Items directly.
        /// </summary>
        public override void SetChanges()
        {
            _sanInfect.PrintVersion = 2;
            _sanInfect.Suspicion = !defaultRadioButton2.Checked;
            _sanInfect.SanBorder = !defaultRadioButton4.Checked;
            _sanInfect.SanitAddress = this.stringAutoCOmplete1.Text;
            _sanInfect.Icd = this.icdTextTextBox.Text;
            _sanInfect.IcdCode = this.icdCodeTextBox.Text;
            _sanInfect.Base = this.defaultComboBoxCheckList1.Items[this.defaultComboBoxCheckList1.SelectedIndex].ToString();
            _sanInfect.OtherBase = this.tbBaseOther.Text;
            _sanInfect.IcdDate = this.defaultDateTimePicker1.Value;

            // When the picker is unchecked, the SymptomDate loaded earlier is left unchanged.
            if (this.defaultDateTimePicker1.Checked)
                _sanInfect.SymptomDate = this.defaultDateTimePicker1.Value;

            _sanInfect.PatientNationality = this.stringAutoCOmplete2.Text;
            _sanInfect.PatientOtherDoc = defaultTextBox2.Text;
            _sanInfect.PatientWorkAddress = this.defaultTextBox6.Text;
            _sanInfect.AmbulTreat = defaultRadioButton10.Checked;
            _sanInfect.HospitalDires = defaultRadioButton8.Checked;
            _sanInfect.HospitalAddress = this.tbHospital.Text;
            if (appliesVaccinationCheckBox.Checked)
                _sanInfect.Vaccinated = this.defaultRadioButton6.Checked;
            else _sanInfect.Vaccinated = null;
            _sanInfect.VaccinatedText = this.tbVaccination.Text;
            _sanInfect.HospitalInfected = this.InfectionRadioButtonTrue.Checked;
            _sanInfect.ForeignCountryInfected = this.ForeignCountryRadioButtonTrue.Checked;
            // When "nie" is selected, the foreign country text loaded earlier is kept.
            if (this.ForeignCountryRadioButtonTrue.Checked)
                _sanInfect.ForeignCountryInfectedText = this.ForeignCountryTextBox.Text;
        }

        public override void SetPrint(PrintBase print)
        {
            _sanInfect = (PrintSanInfect)print;

            // The inner assignment checks the second option from the stored flag, and the outer
            // one sets the default option to the opposite. For example, SanBorder true checks
            // "Graniczny" and unchecks "Powiatowy".
            this.defaultRadioButton2.Checked = !(this.defaultRadioButton1.Checked = _sanInfect.Suspicion);
            this.defaultRadioButton4.Checked = !(this.defaultRadioButton3.Checked = _sanInfect.SanBorder);
            this.stringAutoCOmplete1.Text = _sanInfect.SanitAddress;
            this.icdTextTextBox.Text = _sanInfect.Icd;
            this.stringAutoCOmplete2.Text = _sanInfect.PatientNationality;
            this.defaultTextBox2.Text = _sanInfect.PatientOtherDoc;
            this.icdCodeTextBox.Text = _sanInfect.IcdCode;
            // The stored base restores the index of the item it was saved from. A base that matches
            // no item restores index 0.
            int baseIndex = this.defaultComboBoxCheckList1.Items.Cast<object>().Select(item => item.ToString()).ToList().IndexOf(_sanInfect.Base);
            this.defaultComboBoxCheckList1.SelectedIndex = baseIndex >= 0 ? baseIndex : 0;
            this.tbBaseOther.Text = _sanInfect.OtherBase;
            if (_sanInfect.Vaccinated != null)
            {
                // The chained assignment enables the panel and ticks the checkbox together. The
                // stored value then selects "tak" or leaves "nie".
                this.vaccinatedPanel.Enabled = this.appliesVaccinationCheckBox.Checked = true;
                defaultRadioButton6.Checked = (bool)_sanInfect.Vaccinated;
            }
            else
                this.vaccinatedPanel.Enabled = this.appliesVaccinationCheckBox.Checked = false;

            // Year 1 is the default DateTime value, which GetPrint leaves in place when no symptom
            // date was checked.
            if (_sanInfect.SymptomDate.Year == 1)
            {
                this.defaultDateTimePicker1.Value = DateTime.Now;
                this.defaultDateTimePicker1.Checked = false;
            }
            else
            {
                this.defaultDateTimePicker1.Value = _sanInfect.SymptomDate;
                this.defaultDateTimePicker1.Checked = true;
            }

            this.tbVaccination.Text = _sanInfect.VaccinatedText;
            this.defaultTextBox6.Text = _sanInfect.PatientWorkAddress;
            this.defaultRadioButton10.Checked = _sanInfect.AmbulTreat;
            this.defaultRadioButton8.Checked = _sanInfect.HospitalDires;
            this.tbHospital.Text = _sanInfect.HospitalAddress;
            
            // A null stored flag is shown as not selected.
            this.InfectionRadioButtonTrue.Checked = _sanInfect.HospitalInfected != null ? (bool)_sanInfect.HospitalInfected : false;
            // The text box is enabled in the same statement, because the CheckedChanged handler
            // runs only when the value actually changes.
            this.ForeignCountryTextBox.Enabled = this.ForeignCountryRadioButtonTrue.Checked = _sanInfect.ForeignCountryInfected != null ? (bool)_sanInfect.ForeignCountryInfected : false;
            this.ForeignCountryTextBox.Text = _sanInfect.ForeignCountryInfectedText;
        }

        #endregion


        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            try
            {
                // When GetIcd returns null, nothing is added.
                PatientIcd10Preview icd = GetIcd();
                if (icd != null)
                {
                    // Each pick is appended after a comma. For example, name "A" and then "B"
                    // gives "A, B", and the code box grows the same way.
                    if (!string.IsNullOrEmpty(icdTextTextBox.Text))
                        this.icdTextTextBox.Text += ", ";
                    this.icdTextTextBox.Text += icd.Icd10Name;

                    if (!string.IsNullOrEmpty(this.icdCodeTextBox.Text))
                        this.icdCodeTextBox.Text += ", ";
                    this.icdCodeTextBox.Text += icd.Icd10Code;
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported through ControlsManager with a fixed message instead of
                // being thrown further.
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }

        /// <summary>
        /// Merges the generated pages into one FlowDocument and returns null for an empty list.
        /// Page height, width and padding come from the first document only. Each source document
        /// goes into its own Section that breaks the page before it, so every part starts on a new
        /// page.
        /// </summary>
        public static FlowDocument ConvertToOne(List<FlowDocument> docs, PrintSetting setting)
        {
            FlowDocument f = new FlowDocument();
            f.TextAlignment = System.Windows.TextAlignment.Left;
            if (docs.Count < 1) return null;
            f.PageHeight = docs.First().PageHeight;
            f.PageWidth = docs.First().PageWidth;
            f.PagePadding = docs.First().PagePadding;

            foreach (FlowDocument doc in docs)
            {
                Section s = new Section();
                s.BreakPageBefore = true;
                s.Blocks.AddRange(doc.Blocks.ToList());
                f.Blocks.Add(s);
            }
            return f;
        }

        /// <summary>
        /// Uses the same append logic as buttonSpecAny1_Click, wired to the "+" button on the code
        /// box.
        /// </summary>
        private void buttonSpecAny2_Click(object sender, EventArgs e)
        {
            try
            {
                PatientIcd10Preview icd = GetIcd();
                if (icd != null)
                {
                    if (!string.IsNullOrEmpty(icdTextTextBox.Text))
                        this.icdTextTextBox.Text += ", ";
                    this.icdTextTextBox.Text += icd.Icd10Name;

                    if (!string.IsNullOrEmpty(this.icdCodeTextBox.Text))
                        this.icdCodeTextBox.Text += ", ";
                    this.icdCodeTextBox.Text += icd.Icd10Code;
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }

        private void defaultRadioButton6_CheckedChanged(object sender, EventArgs e)
        {
            // The vaccination details box is editable only when "tak" is selected.
            this.tbVaccination.Enabled = this.defaultRadioButton6.Checked;
        }

        private void defaultRadioButton8_CheckedChanged(object sender, EventArgs e)
        {
            this.tbHospital.Enabled = this.defaultRadioButton8.Checked;
        }

        private void defaultComboBoxCheckList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 4 is the fifth item, "inne", in the list set in InitializeComponent;
            // reordering those items changes which choice enables the other-base box.
            this.tbBaseOther.Enabled = this.defaultComboBoxCheckList1.SelectedIndex == 4;
        }

        private void ForeignCountryRadioButtonTrue_CheckedChanged(object sender, EventArgs e)
        {
            this.ForeignCountryTextBox.Enabled = this.ForeignCountryRadioButtonTrue.Checked;
        }

        private void appliesVaccinationCheckBox_CheckedChanged_1(object sender, EventArgs e)
        {
            vaccinatedPanel.Enabled = appliesVaccinationCheckBox.Checked;
            // This applies the same condition GetPrint uses before copying the vaccination text:
            // vaccination must apply and "tak" must be selected.
            tbVaccination.Enabled = appliesVaccinationCheckBox.Checked && defaultRadioButton6.Checked;
        }
    }
}
