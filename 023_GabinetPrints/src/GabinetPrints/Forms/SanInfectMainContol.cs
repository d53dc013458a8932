/*
 * Builds the infectious-disease notification print from the form's inputs and fills the form back
 * from a saved print. The constructor loads autocomplete history for the current staff cell and
 * sets defaults. GetPrint reads the controls into a new PrintSanInfect, and GetPreview passes that
 * object to GabonetPrintsManager and merges the resulting documents with ConvertToOne. SetPrint
 * keeps the passed print in _sanInfect and loads it into the controls, and SetChanges later writes
 * the controls back into that same object, so SetPrint must run before SetChanges. Event handlers
 * enable the free-text boxes only when their option is chosen, and the two plus buttons append a
 * picked ICD-10 entry.
 */
namespace GabinetPrints.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Documents;
    using renneMex.Controls;
    using GabinetDAO.Common;
    using GabinetDAO.DataManagers.DictionaresDataManagers;
    using GabinetDAO.UIObjects;
    using GabinetDAO.UIObjects.Patients;
    using GabinetDAO.UIObjects.Visits;
    using DefaultPanel = renneMex.Controls.Controls.DefaultPanel;
    using DefaultRadioButton = renneMex.Controls.Controls.DefaultRadioButton;
    using DefaultLabel = renneMex.Controls.Controls.DefaultLabel;
    using DefaultTextBox = renneMex.Controls.Controls.DefaultTextBox;
    using ButtonSpecAny = ComponentFactory.Krypton.Toolkit.ButtonSpecAny;
    using PrintsManager = GabinetDAO.DataManagers.DictionaresDataManagers.PrintsManager;
    using renneMex.Controls.Controls;
    using GabinetCustomPrints;
    using GabinetDAO.UIObjects.Visits.Prints;

    ///<summary>
    ///Formatka drukowania wielokrotnego - Zgłoszenie zachorowania/podejrzenia zachorowania na chorobę zakaźną.
    ///</summary>
    public partial class SanInfectMainContol : PrintBaseData
    {
        /// <summary>
        /// Autocomplete history for the current staff cell, loaded once in the constructor.
        /// </summary>
        private SanInfectHistory history;

        //Drukowany obiekt
        PrintSanInfect _sanInfect;
        System.Collections.Generic.List<string> _isAddressHistory;
        System.Collections.Generic.List<string> _nationalityHistory;

        ///<summary>
        ///Konstruktor klasy SanInfectMainContol.
        ///</summary>
        public SanInfectMainContol()
        {
            InitializeComponent();
            history = PrintsManager.GetSanInfectHistory(GabinetCurrent.CurrentStaffCellID);
            if (history != null)
            {
                // Null history lists become empty lists so the autocomplete controls get a list.
                // If the whole history is null, both controls keep the null Data set in the
                // designer.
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

            // The picker starts at the current date but unchecked, so GetPrint leaves SymptomDate
            // unset until the user ticks the box.
            defaultDateTimePicker1.Value = DateTime.Now;
            defaultDateTimePicker1.Checked = false;
        }

        ///<summary>
        ///Waliduje dane wprowadzone w formatce.
        ///</summary>
        ///<returns>String z ostrzeżeniem lub pusty string</returns>
        public override string ValidateData()
        {
            // Only the ICD-10 code is checked; an empty code returns a warning, not an error, so
            // printing can still go ahead.
            if (!String.IsNullOrEmpty(icdCodeTextBox.Text))
            {
                return string.Empty;
            }
            else
            {
                return "Nie wprowadzono kodu ICD-10. Druk może być niekompletny.";
            }
        }

        ///<summary>
        ///Generuje preview wydruku na podstawie przekazanych ustawień dokumentu.
        ///</summary>
        ///<param name="setting">Ustawienia drukowania</param>
        ///<param name="nfzContractCode">Nr umowy z NFZ</param>
        ///<returns>FlowDocument do wyświetlenia w podglądzie</returns>
        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            PrintBase print = GetPrint();
            // The cast holds because GetPrint always returns a PrintSanInfect.
            PrintSanInfect sanInfect = (PrintSanInfect)print;
            sanInfect.NfzContractNumber = nfzContractCode;
            return ConvertToOne(GabonetPrintsManager.GeneratePreview(sanInfect, setting), setting);
        }

        ///<summary>
        ///Wytwarza wypełniony wydruk na podstawie wprowadzonych w formatce danych.
        ///</summary>
        ///<returns>Lista wypełnionych wydruków typu: PrintSanInfect</returns>
        public override PrintBase GetPrint()
        {
            PrintSanInfect single = new PrintSanInfect();
            //Ustawiamy potrzebne dane
            single.Suspicion = !defaultRadioButton2.Checked;
            single.SanBorder = !defaultRadioButton4.Checked;
            single.SanitAddress = stringAutoCOmplete1.Text;
            single.Icd = icdTextTextBox.Text;
            single.IcdCode = icdCodeTextBox.Text;
            single.PrintName = "Zgłoszenie zachorowania/podejrzenia zachorowania na chorobę zakaźną";
            // SelectedIndex is -1 when nothing is chosen, which gives an empty base instead of an
            // out-of-range item lookup.
            single.Base = this.defaultComboBoxCheckList1.SelectedIndex >= 0 ? defaultComboBoxCheckList1.Items[defaultComboBoxCheckList1.SelectedIndex].ToString() : string.Empty;
            single.OtherBase = tbBaseOther.Text;
            // IcdDate always takes the picker value, even when the picker's box is unchecked; only
            // SymptomDate depends on the tick.
            single.IcdDate = defaultDateTimePicker1.Value;
            single.ChemPoison = defaultRadioButton6.Checked;
            // The chemical substance and the hospital address are copied only when their "tak"
            // button is checked, so text left in a disabled box is not printed.
            if (defaultRadioButton6.Checked)
                single.ChemSubs = tbChemSubst.Text;
            single.PatientNationality = stringAutoCOmplete2.Text;
            single.PatientOtherDoc = defaultTextBox2.Text;
            single.PatientWorkAddress = defaultTextBox6.Text;
            if (defaultDateTimePicker1.Checked)
                single.SymptomDate = defaultDateTimePicker1.Value;
            single.AmbulTreat = defaultRadioButton10.Checked;
            single.HospitalDires = defaultRadioButton8.Checked;
            if (defaultRadioButton8.Checked)
                single.HospitalAddress = tbHospital.Text;

            SetPrintPreviewObject(single);

            return single;
        }

        ///<summary>
        ///Seta zmiany wprowadzone w formatce do aktualnego obiektu
        ///</summary>
        public override void SetChanges()
        {
            _sanInfect.Suspicion = !defaultRadioButton2.Checked;
            _sanInfect.SanBorder = !defaultRadioButton4.Checked;
            _sanInfect.SanitAddress = this.stringAutoCOmplete1.Text;
            _sanInfect.Icd = icdTextTextBox.Text;
            _sanInfect.IcdCode = icdCodeTextBox.Text;
            _sanInfect.Base = this.defaultComboBoxCheckList1.Items[defaultComboBoxCheckList1.SelectedIndex].ToString();
            _sanInfect.OtherBase = tbBaseOther.Text;
            _sanInfect.IcdDate = defaultDateTimePicker1.Value;
            _sanInfect.ChemPoison = defaultRadioButton6.Checked;
            // Unlike GetPrint, ChemSubs and HospitalAddress are copied whatever the radio state.
            _sanInfect.ChemSubs = tbChemSubst.Text;
            if (defaultDateTimePicker1.Checked)
                _sanInfect.SymptomDate = defaultDateTimePicker1.Value;
            _sanInfect.PatientNationality = stringAutoCOmplete2.Text;
            _sanInfect.PatientOtherDoc = defaultTextBox2.Text;
            _sanInfect.PatientWorkAddress = defaultTextBox6.Text;
            _sanInfect.AmbulTreat = defaultRadioButton10.Checked;
            _sanInfect.HospitalDires = defaultRadioButton8.Checked;
            _sanInfect.HospitalAddress = tbHospital.Text;
        }

        ///<summary>
        ///Wypełnia formatkę danymi na podstawie przekazanego parametru.
        ///</summary>
        ///<param name="print">Obiekt z danymi wydruku</param>
        public override void SetPrint(PrintBase print)
        {
            _sanInfect = (PrintSanInfect)print;
            // Setting only one button of each pair is enough, because GetPrint and SetChanges read
            // only that button.
            defaultRadioButton2.Checked = !_sanInfect.Suspicion;
            defaultRadioButton4.Checked = !_sanInfect.SanBorder;
            this.stringAutoCOmplete1.Text = _sanInfect.SanitAddress;
            this.icdTextTextBox.Text = _sanInfect.Icd;
            this.defaultTextBox2.Text = _sanInfect.PatientOtherDoc;
            this.stringAutoCOmplete2.Text = _sanInfect.PatientNationality;
            this.icdCodeTextBox.Text = _sanInfect.IcdCode;
            // The stored base restores the index of the item it was saved from. A base that matches
            // no item restores index 0.
            int baseIndex = this.defaultComboBoxCheckList1.Items.Cast<object>().Select(item => item.ToString()).ToList().IndexOf(_sanInfect.Base);
            this.defaultComboBoxCheckList1.SelectedIndex = baseIndex >= 0 ? baseIndex : 0;
            this.tbBaseOther.Text = _sanInfect.OtherBase;
            // Setting these radio buttons and the combo's SelectedIndex raises their change
            // handlers, which set the Enabled state of tbChemSubst, tbHospital and tbBaseOther to
            // match the loaded values.
            this.defaultRadioButton6.Checked = _sanInfect.ChemPoison;
            // A symptom date in year 1 is treated as no date: the picker shows today but stays
            // unchecked, so the date is not reused on the next GetPrint.
            if (_sanInfect.SymptomDate == null || _sanInfect.SymptomDate.Year == 1)
            {
                this.defaultDateTimePicker1.Value = DateTime.Now;
                this.defaultDateTimePicker1.Checked = false;
            }
            else
            {
                this.defaultDateTimePicker1.Value = _sanInfect.SymptomDate;
                this.defaultDateTimePicker1.Checked = true;
            }
            this.tbChemSubst.Text = _sanInfect.ChemSubs;
            this.defaultTextBox6.Text = _sanInfect.PatientWorkAddress;
            this.defaultRadioButton10.Checked = _sanInfect.AmbulTreat;
            this.defaultRadioButton8.Checked = _sanInfect.HospitalDires;
            this.tbHospital.Text = _sanInfect.HospitalAddress;
        }

        /// <summary>
        /// Merges several flow documents into one, each in its own Section with BreakPageBefore, so
        /// every source document starts on a new page.
        /// </summary>
        public static FlowDocument ConvertToOne(List<FlowDocument> docs, PrintSetting setting)
        {
            bool useA5Size = true;

            FlowDocument final = new FlowDocument();
            final.TextAlignment = TextAlignment.Left;

            // Orientation swaps the two base sizes, so height and width trade places between
            // portrait and landscape.
            double h = setting.PrintVerticalOrientation ? 374.08d : 264.64d;
            double w = setting.PrintVerticalOrientation ? 264.64d : 374.08d;

            Section s;

            if (!setting.CustomPrintA5)
            {
                // The base size is scaled by 3 for the standard layout and by 2 for the custom A5
                // layout; in portrait that gives 1122.24 x 793.92 versus 748.16 x 529.28.
                final.PageHeight = h * 3;
                final.PageWidth = w * 3;
            }
            else if (setting.CustomPrintA5 == useA5Size)
            {
                final.PageHeight = h * 2;
                final.PageWidth = w * 2;
            }
            if (setting != null)
            {
                // Margins are in millimetres and become WPF units at 96 per inch with 25.4 mm per
                // inch; for example, 10 mm gives 10 * 96 / 25.4 ≈ 37.8.
                final.PagePadding = new System.Windows.Thickness(setting.PrintLeftMargin * 96 / 25.4, setting.PrintTopMargin * 96 / 25.4, setting.PrintRightMargin * 96 / 25.4, setting.PrintBottomMargin * 96 / 25.4);
            }
            foreach (FlowDocument fd in docs)
            {
                s = new Section();
                s.BreakPageBefore = true;
                // The blocks are copied into a list first, because a block can belong to only one
                // document and is taken out of fd's collection when it is added to the section.
                s.Blocks.AddRange(fd.Blocks.ToList());

                final.Blocks.Add(s);
            }

            return final;
        }

        /// <summary>
        /// Both plus buttons run the same code, so either one appends the chosen entry's name to
        /// the diagnosis box and its code to the code box.
        /// </summary>
        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            try
            {
                PatientIcd10Preview icd = GetIcd();
                if (icd != null)
                {
                    // A ", " separator goes in only when the box already has text; adding A01 and
                    // then B02 gives "A01, B02".
                    if (!string.IsNullOrEmpty(icdTextTextBox.Text))
                    {
                        icdTextTextBox.Text += ", ";
                    }
                    icdTextTextBox.Text += icd.Icd10Name;
                    if (!string.IsNullOrEmpty(icdCodeTextBox.Text))
                    {
                        icdCodeTextBox.Text += ", ";
                    }
                    icdCodeTextBox.Text += icd.Icd10Code;
                }
            }
            catch (Exception ex)
            {
                // Any failure while fetching or appending goes to ControlsManager.CatchException
                // with a message, so the exception does not leave the click handler.
                ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }

        private void buttonSpecAny2_Click(object sender, EventArgs e)
        {
            try
            {
                PatientIcd10Preview icd = GetIcd();
                if (icd != null)
                {
                    if (!string.IsNullOrEmpty(icdTextTextBox.Text))
                    {
                        icdTextTextBox.Text += ", ";
                    }
                    icdTextTextBox.Text += icd.Icd10Name;
                    if (!string.IsNullOrEmpty(icdCodeTextBox.Text))
                    {
                        icdCodeTextBox.Text += ", ";
                    }
                    icdCodeTextBox.Text += icd.Icd10Code;
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }

        private void defaultRadioButton6_CheckedChanged(object sender, EventArgs e)
        {
            // The substance box is usable only while "tak" is chosen for chemical poisoning.
            tbChemSubst.Enabled = defaultRadioButton6.Checked;
        }

        private void defaultRadioButton8_CheckedChanged(object sender, EventArgs e)
        {
            // The hospital name and address box is usable only while "tak" is chosen for hospital
            // referral.
            tbHospital.Enabled = defaultRadioButton8.Checked;
        }

        private void defaultComboBoxCheckList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 4 is the "inne" item in the designer's list. Reordering the items breaks this
            // check.
            tbBaseOther.Enabled = defaultComboBoxCheckList1.SelectedIndex == 4;
        }
    }
}
