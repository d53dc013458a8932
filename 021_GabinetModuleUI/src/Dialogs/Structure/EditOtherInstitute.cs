/*
 * Edits one OtherInstitute in a modal dialog. ShowEditDialog assigns the object, copies its fields
 * into the controls through loadData and then shows the dialog; one overload also hides the name,
 * REGON and registry-book fields first. On OK the input is validated, copied back into the object
 * by readData and saved through OtherStructureManager, and only then is the dialog closed with
 * DialogResult.OK. The institute must be assigned before loadData runs, and the OK handler stays
 * attached from construction until OnClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.UnitData;
using Validators_MP;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>
    /// Okno wyświetlające szczegóły działalności podmiotu.
    /// </summary>    
    public partial class EditOtherInstitute : UIBaseDialog
    {     

        /// <summary>
        /// Aktualna podmiot.
        /// </summary>
        private OtherInstitute _currentInstitute;

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public EditOtherInstitute()
        {
            InitializeComponent();
            OnOKButtonClicked += EditOtherInstitute_OnOKButtonClicked;
        }

        /// <summary>
        /// Pokazuje okno edycji szczegółów działalności.
        /// </summary>  
        /// <param name="ins">
        /// Aktualna działalność.
        /// </param>
        public static DialogResult ShowEditDialog(OtherInstitute ins)
        {
            using (var dlg = new EditOtherInstitute())
            {
                // loadData dereferences this field straight away, so it has to be assigned before
                // that call.
                dlg._currentInstitute = ins;
                dlg.loadData();

                return dlg.ShowDialog();
            }
        }

        public static DialogResult ShowEditDialog(OtherInstitute ins, bool referralAdding)
        {
            using (var dlg = new EditOtherInstitute())
            {
                dlg._currentInstitute = ins;
                dlg.loadData();
                // This runs after loadData, so the visibility it sets overrides what loadMedTypes
                // set. The combo and medLabel keep their state from loadMedTypes, and the other
                // fields are hidden.
                dlg.changeVisibleControls();

                return dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Zamyka dialog.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Detaches the handler that the constructor attached, after the base closing logic has
            // run.
            OnOKButtonClicked -= EditOtherInstitute_OnOKButtonClicked;
        }

        /// <summary>
        /// Kliknięcie przycisku OK dialogu
        /// </summary>    
        private void EditOtherInstitute_OnOKButtonClicked()
        {
            try
            {
                List<string> warnings = new List<string>();
                List<string> level2ErrList = new List<string>();

                // The name is checked only while visible, so it is skipped when
                // changeVisibleControls has hidden it.
                if (insNameTextBox.Visible && string.IsNullOrEmpty(insNameTextBox.Text.Trim()))
                {
                    warnings.Add("Niepoprawna nazwa świadczeniodawcy");
                }
                // Both level-two checks run even when their fields are hidden; the visibility test
                // comes later.
                if (!Validators.IsCorrectRegonNumber(insRegonTextBox.Text, false))
                {
                    level2ErrList.Add("Niepoprawny REGON świadczeniodawcy");
                }
                if (string.IsNullOrEmpty(insResCode1TextBox.Text.Trim()))
                {
                    level2ErrList.Add("Niepoprawny numer księgi rejestrowej zakładu");
                }
                // REGON and registry book number only block saving when both are invalid; either
                // one alone is enough. Hidden fields do not block saving.
                if (level2ErrList.Count == 2 && insRegonTextBox.Visible && insResCode1TextBox.Visible)
                {
                    warnings.AddRange(level2ErrList);
                }
                // Any warning shows the validation dialog and returns without saving, and the
                // dialog stays open. For example, a filled name, REGON "123" and an empty registry
                // number give one level-two error, so no warning is raised and the data is saved.
                if (warnings.Count > 0)
                {
                    MpValidationDialog.ShowValidationDialog(warnings);
                    return;
                }

                // The object is updated before the save. If the save throws, the catch reports the
                // error, DialogResult is not set and the dialog stays open.
                readData();
                OtherStructureManager.SaveInstitute(_currentInstitute);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas zapisywania danych");
            }
        }

        /// <summary>
        /// Odczytuje dane z kontrolek.
        /// </summary>
        private void readData()
        {
            // The texts are stored as typed, without trimming, even though validation trimmed
            // them.
            _currentInstitute.NameShort = insNameTextBox.Text;
            _currentInstitute.Regon = insRegonTextBox.Text;
            _currentInstitute.ResCodePart1 = insResCode1TextBox.Text;
            // The combo lists the dictionary's values, so the key is found by matching each value
            // against the selected value's string. First throws when nothing matches, and the OK
            // handler's catch reports that. Non-medical institutions get null.
            _currentInstitute.MedType = _currentInstitute.InstitutionType == OtherInstitute.OtherInstitutionType.MedicalInstitution
                                            ? OtherInstitute.MedTypes.First(mt => mt.Value == medTypeComboBox.SelectedValue.ToString()).Key
                                            : null;
        }

        /// <summary>
        /// Odczytuje dane z obiektu.
        /// </summary>
        private void loadData()
        {
            insNameTextBox.Text = _currentInstitute.NameShort;
            insRegonTextBox.Text = _currentInstitute.Regon;
            insResCode1TextBox.Text = _currentInstitute.ResCodePart1;

            loadMedTypes();
        }

        /// <summary>
        /// Ustawia ComboBox do wybierania medycznych typów świadczeniodawców
        /// </summary>
        private void loadMedTypes()
        {
            if (_currentInstitute.InstitutionType == OtherInstitute.OtherInstitutionType.MedicalInstitution)
            {
                medTypeComboBox.Visible = medLabel2.Visible = medLabel.Visible = true;
                // SelectedIndex below is looked up in this same list, so the indices line up with
                // the combo's items.
                var list = OtherInstitute.MedTypes.Values.ToList();
                medTypeComboBox.DataSource = list;

                // With no stored type, the combo keeps the selection it got from binding.
                if (!string.IsNullOrEmpty(_currentInstitute.MedType))
                {
                    medTypeComboBox.SelectedIndex = list.IndexOf(OtherInstitute.MedTypes[_currentInstitute.MedType]);
                }
            }
            else
            {
                medTypeComboBox.Visible = medLabel2.Visible = medLabel.Visible = false;
            }
        }

        private void changeVisibleControls()
        {
            defaultLabel3.Visible = defaultLabel1.Visible = defaultLabel4.Visible = medLabel2.Visible = insRegonTextBox.Visible = insResCode1TextBox.Visible = insNameTextBox.Visible = false;

            // Moves the combo and its first label up to the name row (Y = 9 in the designer), into
            // the space left by the hidden fields.
            medTypeComboBox.Top = medLabel.Top = insNameTextBox.Location.Y;
            addInfLabel.Text = "Aby poprawnie rozliczyć świadczenie konieczne jest podanie typu świadczeniodawcy";
        }
    } //klasa
} //namespace
