/*
 * A user control for editing a hospital referral print. The constructor fills the three
 * autocomplete lists from history looked up by the current staff cell. SetPrint loads an existing
 * PrintDirectionHospital into the controls and keeps it in _print, and SetChanges later writes the
 * controls back into that same object. GetPrint and GetPreview instead build a new object from the
 * current control values. The two "+" buttons append a picked ICD-10 name and code to the two text
 * boxes as comma-separated lists.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Controls;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetCustomPrints;
using System.Collections.Generic;
using GabinetDAO.UIObjects.Visits.Prints;

namespace GabinetPrints.Forms
{
    public partial class DirectionHospital : PrintBaseData
    {
        /// <summary>
        /// Assigned only in SetPrint, so SetChanges throws a NullReferenceException if it runs
        /// before SetPrint.
        /// </summary>
        private PrintDirectionHospital _print;
        Dictionary<string, string> _icdList = new Dictionary<string, string>();

        public DirectionHospital()
        {
            InitializeComponent();
           
            try
            {
                // History is keyed by GabinetCurrent.CurrentStaffCellID. When it is null, the
                // lists keep the Data value of null set in the designer.
                DirectionHospitalHistory history = GabinetDAO.DataManagers.DictionaresDataManagers.PrintsManager.GetDirectionHospitalHistory(GabinetCurrent.CurrentStaffCellID);
                
                if (history != null)
                {
                    hospitalAutoCOmplete.Data = history.Targets;
                    hospitalAddressAutoCOmplete.Data = history.TargetAddressess;
                    hospitalDepartmentAutoCOmplete.Data = history.Departments;
                }

                // Setting Value before clearing Checked shows today's date while leaving the term
                // unset, so GetPrint stores an empty Term until the user ticks the box.
                termDateTimePicker.Value = DateTime.Now;
                termDateTimePicker.Checked = false;
            } catch (Exception ex)
            {
                // A failure is only logged. The control stays usable with empty suggestion lists.
                SelteTix.SelteTix.LogError(ex, "Error in DirectionSpec constructor");
            }
        }

        public override string ValidateData()
        {
            // Only the code box is checked, and an empty code gives a warning message rather than
            // blocking the print. An empty string means no warning.
            if (String.IsNullOrEmpty(icdCodeTextBox.Text))
                return "Nie wprowadzono kodu ICD-10. Druk może być niekompletny.";
            else
                return String.Empty;
        }

        public override System.Windows.Documents.FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            try
            {
                // The preview comes from a new object built from the current controls, not from
                // _print, so unsaved edits show without calling SetChanges.
                PrintBase print = GetPrint();
                if (print == null)
                {
                    return null;
                }
                PrintDirectionHospital pdh = (PrintDirectionHospital)print;
                // The contract number is set only on this preview copy.
                pdh.NfzContractNumber = nfzContractCode;
                return GabonetPrintsManager.GeneratePreview(pdh, setting);
            } 
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DirectionHospital.GetPreview()");
                return null;
            }
        }

        public override void SetChanges()
        {
            _print.PrintName = "Skierowanie do szpitala";
            SetPrintPreviewObject(_print);
            _print.Target = hospitalAutoCOmplete.Searchedtext;
            _print.TargetAddress = hospitalAddressAutoCOmplete.Searchedtext;
            _print.TargetDepartment = hospitalDepartmentAutoCOmplete.Searchedtext;
            //Value has no value when checked backed to false
            if (termDateTimePicker.Checked)
                _print.Term = termDateTimePicker.Value.ToShortDateString();
            else
                _print.Term = string.Empty;
            _print.IcdCode = icdCodeTextBox.Text;
            _print.IcdText = icdTextTextBox.Text;
        }
        public override void SetPrint(PrintBase print)
        {
            _print = (PrintDirectionHospital)print;
            hospitalAutoCOmplete.Searchedtext = _print.Target;
            hospitalAddressAutoCOmplete.Searchedtext = _print.TargetAddress;
            hospitalDepartmentAutoCOmplete.Searchedtext = _print.TargetDepartment;

            DateTime dt;
            // An empty or unparsable Term leaves the box unchecked with today's date. Term is
            // written with ToShortDateString and read with TryParse, both in the current culture,
            // so a saved date reloads as long as the culture is unchanged.
            if (!DateTime.TryParse(_print.Term, out dt))
            {
                termDateTimePicker.Value = DateTime.Now;
                termDateTimePicker.Checked = false;
            }
            else
            {
                termDateTimePicker.Value = dt;
                termDateTimePicker.Checked = true;
            }

            icdCodeTextBox.Text = _print.IcdCode;
            icdTextTextBox.Text = _print.IcdText;
        }

        public override PrintBase GetPrint()
        {
            PrintDirectionHospital pr = new PrintDirectionHospital();
            pr.PrintName = "Skierowanie do szpitala";
            SetPrintPreviewObject(pr);
            pr.Target = hospitalAutoCOmplete.Searchedtext;
            pr.TargetAddress = hospitalAddressAutoCOmplete.Searchedtext;
            pr.TargetDepartment = hospitalDepartmentAutoCOmplete.Searchedtext;
            //Value has no value when checked backed to false
            if (termDateTimePicker.Checked)
                pr.Term = termDateTimePicker.Value.ToShortDateString();
            else
                pr.Term = string.Empty;
            pr.IcdCode = icdCodeTextBox.Text;
            pr.IcdText = icdTextTextBox.Text;

            return pr;
        }

        private void ADDbuttonSpecAny_Click_1(object sender, EventArgs e)
        {
            try
            {
                PatientIcd10Preview ipc = GetIcd();
                // A null result adds nothing.
                if (ipc != null)
                {
                    // Two characters are reserved for the ", " separator, even when the box is
                    // empty and no separator is added. Example with MaxLength 300 and 250
                    // characters already present: a 49-character name gives 299 > 298 and is
                    // refused, while a 48-character name gives 298 and is accepted, making 250 + 2
                    // + 48 = 300.
                    if (icdTextTextBox.Text != null && icdTextTextBox.Text.Length
                    + ipc.Icd10Name.Length > icdTextTextBox.MaxLength - 2)
                    {
                        MessageBox.Show("Brak miejsca na wsprowadzenie nazwy rozpoznania");
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(icdTextTextBox.Text))
                            icdTextTextBox.Text += ", ";
                        icdTextTextBox.Text += ipc.Icd10Name;

                        // In this handler the code is appended only when the name fitted, so both
                        // lists stay paired.
                        if (!String.IsNullOrEmpty(icdCodeTextBox.Text))
                            icdCodeTextBox.Text += ", ";
                        icdCodeTextBox.Text += ipc.Icd10Code;
                    }

                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }

        private void addCodeButtonSpecAny_Click(object sender, EventArgs e)
        {
            try
            {
                PatientIcd10Preview ipc = GetIcd();
                if (ipc != null)
                {
                    if (icdTextTextBox.Text != null && icdTextTextBox.Text.Length
                    + ipc.Icd10Name.Length > icdTextTextBox.MaxLength - 2)
                    {
                        MessageBox.Show("Brak miejsca na wsprowadzenie nazwy rozpoznania");
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(icdTextTextBox.Text))
                            icdTextTextBox.Text += ", ";
                        icdTextTextBox.Text += ipc.Icd10Name;
                    }


                    // Unlike the other handler, the code is appended even when the name was
                    // refused, so the code list can hold entries that have no matching name.
                    if (!String.IsNullOrEmpty(icdCodeTextBox.Text))
                        icdCodeTextBox.Text += ", ";
                    icdCodeTextBox.Text += ipc.Icd10Code;
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }
    }
}
