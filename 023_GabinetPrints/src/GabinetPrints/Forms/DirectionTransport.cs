/*
 * A user control that gathers a patient transport order: diagnosis, ICD-10 codes, disability
 * level, start and destination places, date, hour, position and reason. GetPrint builds a fresh
 * PrintDirectionTransport from the controls, and GetPreview renders that object with the contract
 * number into a FlowDocument. SetPrint loads an existing print into the controls and keeps it in
 * _direction. SetChanges writes the edited values back into that same object, so it relies on
 * SetPrint having run first. Disability level and reason are stored as combo box indices, and
 * position as text.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Documents;
using SelteTix;
using renneMex.Controls;

using GabinetCustomPrints;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits.Prints;

namespace GabinetPrints.Forms
{
    /// <summary>
    /// Zlecenie na transport
    /// </summary>
    public partial class DirectionTransport : PrintBaseData
    {
        public DirectionTransport()
        {
            InitializeComponent();
            // Replaces the fixed values the designer gave both pickers with the current moment;
            // index 0 picks the first entry in each combo box.
            whenDatePicker.Value = DateTime.Now;
            whenTimePicker.Value = DateTime.Now;
            disLevelComboBox.SelectedIndex = 0;
            targetComboBox.SelectedIndex = 0;   
        }

        /// <summary>
        /// Sprawdza czy wszystkie informacje są zupełne a druk gotowy do wydruku. Zwraca komunikat dla uzytkownika w przypadku niecompletnych danych.
        /// </summary>
        public override string ValidateData()
        {
            // Only the ICD-10 code field is checked. An empty returned string means there is
            // nothing to warn about.
            if (!string.IsNullOrEmpty(this.icdCodeTextBox.Text))
            {
                return String.Empty;
            }
            else
            {
                return "Nie wprowadzono kodu ICD-10. Druk może być niekompletny.";
            }
        }

        /// <summary>
        /// Zwraca dokument xps do wyświetlenia w oknie druków już utworzonych
        /// </summary>
        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            try
            {
                PrintBase pb = this.GetPrint();
                if (pb == null) return null;

                // The cast assumes GetPrint produced a transport print. The contract number is set
                // only on this preview copy.
                var print = (PrintDirectionTransport)pb;
                print.NfzContractNumber = nfzContractCode;

                return GabonetPrintsManager.GeneratePreview(print, setting);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in DirectionHospital.GetPreview()");
                // Any failure during building or rendering is logged and turned into a null
                // preview, so callers must cope with having no document.
                return null;
            }
        }

        /// <summary>
        /// Tworzy wydruk na podstawie danych wprowadzonych w formie
        /// </summary>
        public override PrintBase GetPrint()
        {
            var print = new PrintDirectionTransport();
            print.PrintName = "Zlecenie na transport";
            this.SetPrintPreviewObject(print);

            print.Icd = this.icdTextBox.Text;
            print.IcdCode = this.icdCodeTextBox.Text;
            // The index itself is stored. For example, choosing "II stopień niesprawności" stores
            // 1, and SetPrint later reselects the item at that index.
            print.DisLevel = (short)disLevelComboBox.SelectedIndex;
            print.From = this.fromTextBox.Text;
            // Date and hour are kept as culture-formatted strings. SetPrint parses them back with
            // DateTime.TryParse.
            print.WhenDate = whenDatePicker.Value.ToShortDateString();
            print.WhenHour = whenTimePicker.Value.ToShortTimeString();
            // Only the first radio button is tested, so any state other than checked there is
            // saved as lying.
            print.Position = this.position1RadioButton.Checked ? "siedzącej" : "leżącej";
            print.To = this.toTextBox.Text;
            print.TransReason = (short)targetComboBox.SelectedIndex;
            return print;
        }

        /// <summary>
        /// Ustawia zmiany w aktualnym wydruku do poźniejszego zatwierdzenia
        /// </summary>
        public override void SetChanges()
        {
            // Mirrors GetPrint field by field but updates the stored print in place instead of
            // creating a new one. Keep both lists in step when fields change.
            _direction.Icd = icdTextBox.Text;
            _direction.IcdCode = icdCodeTextBox.Text;
            _direction.DisLevel = (short)disLevelComboBox.SelectedIndex;
            _direction.From = fromTextBox.Text;
            _direction.WhenDate = whenDatePicker.Value.ToShortDateString();
            _direction.WhenHour = whenTimePicker.Value.ToShortTimeString();
            _direction.Position = this.position1RadioButton.Checked ? "siedzącej" : "leżącej";
            _direction.To = toTextBox.Text;
            _direction.TransReason = (short)targetComboBox.SelectedIndex;
        }

        private PrintDirectionTransport _direction;
        /// <summary>
        /// Konwertuje wydruk do postaci formy. Uzupełnia dane w formie aktualnymi informacjami z wydruku. 
        /// </summary>
        /// <param name="print">Wydruk do konwersji</param>
        public override void SetPrint(PrintBase print)
        {
            _direction = (PrintDirectionTransport)print;
            icdTextBox.Text = _direction.Icd;
            icdCodeTextBox.Text = _direction.IcdCode;
            disLevelComboBox.SelectedIndex = _direction.DisLevel;
            fromTextBox.Text = _direction.From;
            DateTime date;
            // An empty or unparsable stored date falls back to the current moment instead of
            // failing.
            if (DateTime.TryParse(_direction.WhenDate, out date))
                whenDatePicker.Value = date;
            else
                whenDatePicker.Value = DateTime.Now;
            if (DateTime.TryParse(_direction.WhenHour, out date))
                whenTimePicker.Value = date;
            else
                whenTimePicker.Value = DateTime.Now;
            // Each button is checked only when the stored text equals its label. A value matching
            // neither label leaves both unchecked.
            position1RadioButton.Checked = _direction.Position == position1RadioButton.Text;
            position2RadioButton.Checked = _direction.Position == position2RadioButton.Text;
            toTextBox.Text = _direction.To;
            targetComboBox.SelectedIndex = _direction.TransReason;
        }
        /// <summary>
        /// Kod ICD-10 - przycisk dodawania do pola _icd10 z wybranej listy
        /// </summary>
        private void addIcdSpecAny_Click(object sender, EventArgs e)
        {
            // The ICD entry comes from the base class GetIcd; a null result means nothing was
            // chosen, and the fields stay unchanged.
            var icd10 = GetIcd();
            if (icd10 != null)
            {
                // A separator is added only when text is already present. Adding codes A00 and
                // then B01 gives "A00, B01", and the names build up in the same order.
                if (!string.IsNullOrEmpty(this.icdTextBox.Text))
                    this.icdTextBox.Text += ", ";
                this.icdTextBox.Text += icd10.Icd10Name;

                if (!string.IsNullOrEmpty(this.icdCodeTextBox.Text))
                    this.icdCodeTextBox.Text += ", ";
                this.icdCodeTextBox.Text += icd10.Icd10Code;
            }
        }

        /// <summary>
        /// Dodawanie miejsca docelowego transportu z historii
        /// </summary>
        private void buttonSpecAny2_Click(object sender, EventArgs e)
        {
            try
            {
                var to = GetToHistory();
                if (to != null)
                {
                    // The history entry is appended directly to any existing text, with no
                    // separator.
                    this.toTextBox.Text += to;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through ControlsManager so that they do not escape the click
                // handler.
                ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }

        /// <summary>
        /// Dodawanie miejsca początkowego transportu z historii
        /// </summary>
        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            try
            {
                var from = GetFromHistory();
                if (from != null)
                {
                    this.fromTextBox.Text += from;
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }
    }
}
