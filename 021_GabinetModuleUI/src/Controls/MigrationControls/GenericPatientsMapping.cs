/*
 * Each control shows one record imported by a migration and lets the user pick what happens to it:
 * do nothing, overwrite an existing record, or add it as a new one. The three options are check
 * buttons in a single check set, so only one is active at a time. SelectedAction turns the checked
 * button into an ImportActionEnum value. The control for patients offers a combo box of existing
 * patients, and the control for staff offers the institute's staff cells. In both, setLabel builds
 * the caption by checking the runtime type of T, and it disables "add as new" when the record's
 * identifier matches the conflicting record's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Resources.Properties;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Staff;
using GabinetModule.Managers;
using GabinetModule.UI.Controls.PatientsControls;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

using Patient = MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation.Patient;

namespace GabinetModule.UI.Controls.MigrationControls
{
    public partial class GenericPatientsMapping<T> : UIControlBase
    {
        /// <summary>
        /// Set only by the constructor and exposed read-only through Patient.
        /// </summary>
        private T _patient;
        private int _rowId;

        /// <summary>
        /// ID wiersza w tabeli z pacjentem
        /// </summary>
        public int RowId
        {
            get { return _rowId; }
            set { _rowId = value; }
        }

        /// <summary>
        /// Wyciągnięty pacjent w mapowaniu poprzedniej wersji

        /// </summary>
        public T Patient
        {
            get { return _patient; }
        }

        public PatientSearchResult SelectedPatient
        {
            get { return searchPatientControl1.SelectedPatient; }
        }
        /// <summary>
        /// The getter checks buttons 1 and 2 in turn, so button 3, or any other state, gives
        /// Addnew. The setter checks one button, and the check set unchecks the others. An enum
        /// value outside the three cases leaves the current choice as it is.
        /// </summary>
        public ImportActionEnum SelectedAction
        {
            get
            {
                if (kryptonCheckSet1.CheckedButton == kryptonCheckButton1)
                    return ImportActionEnum.Ignore;
                else if (kryptonCheckSet1.CheckedButton == kryptonCheckButton2)
                    return ImportActionEnum.Overwrite;
                else
                    return ImportActionEnum.Addnew;
            }
            set
            {
                switch (value)
                {
                    case ImportActionEnum.Ignore:
                        kryptonCheckButton1.Checked = true;
                        break;
                    case ImportActionEnum.Overwrite:
                        kryptonCheckButton2.Checked = true;
                        break;
                    case ImportActionEnum.Addnew:
                        kryptonCheckButton3.Checked = true;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// InitializeComponent must run first because it creates every control used below. _patient
        /// must be assigned before setLabel, because setLabel reads it. The search list is loaded
        /// before the conflicting patient is selected in it.
        /// </summary>
        public GenericPatientsMapping(T patient, PatientSearchResult conflictedPatient, List<PatientSearchResult> patientsInDB, int rowId)
        {
            InitializeComponent();
            _patient = patient;
            _rowId = rowId;
            setLabel(conflictedPatient);
            searchPatientControl1.ShowClearButton = false;
            searchPatientControl1.LoadData(patientsInDB);
            searchPatientControl1.SelectedPatient = conflictedPatient;
        }

        /// <summary>
        /// If T is neither of the two types handled, name, surname and pesel stay empty.
        /// patients.Pesel is read directly, so the conflicting patient must not be null.
        /// </summary>
        private void setLabel(PatientSearchResult patients)
        {
            string name = "";
            string surname = "";
            string pesel = "";
            if (_patient is Patient)
            {
                var p = _patient as Patient;
                name = p.NameDecode;
                surname = p.Surname;
                pesel = p.Pesel;
            }
            else if (_patient is PatientToEdit)
            {
                var p = _patient as PatientToEdit;
                name = p.Name;
                surname = p.Surname;
                pesel = p.Pesel;
            }
            
            // The add-new button is disabled only when both Pesel values are non-empty and equal.
            // Button 1 stays checked by default.
            if (!string.IsNullOrEmpty(patients.Pesel) && !string.IsNullOrEmpty(pesel) && pesel.Equals(patients.Pesel))
            {
                kryptonCheckButton3.Enabled = false;
            }

            // The caption is "Surname Name Pesel" joined by single spaces, and it is just two
            // spaces when no field is known.
            importedPatientLbl.Text = string.Format("{0} {1} {2}", surname, name, pesel);
        }
    }

    /// <summary>
    /// 5.0.6.1 Migracja - przeiwdniej wersji na obecną komponent mapowania personelu
    /// </summary>
    public partial class GenericStaffMapping<T> : UIControlBase
    {
        private T _staff;
        /// <summary>
        /// Wyciągnięty pracownik w mapowaniu poprzedniej wersji

        /// </summary>
        public T StaffCell
        {
            get { return _staff; }
        }
        /// <summary>
        /// Returns null when nothing is selected; otherwise the selected item is cast to StaffCell.
        /// </summary>
        public StaffCell SelectedStaff
        {
            get
            {
                if (staffCellsComboBox.SelectedItem == null)
                    return null;
                return (StaffCell)staffCellsComboBox.SelectedItem;
            }
        }
        /// <summary>
        /// Same mapping as in the patient control, but without a setter.
        /// </summary>
        public ImportActionEnum SelectedAction
        {
            get
            {
                if (kryptonCheckSet1.CheckedButton == kryptonCheckButton1)
                    return ImportActionEnum.Ignore;
                else if (kryptonCheckSet1.CheckedButton == kryptonCheckButton2)
                    return ImportActionEnum.Overwrite;
                else
                    return ImportActionEnum.Addnew;
            }
        }
        /// <summary>
        /// Only builds the controls: the combo box stays unbound and _staff keeps its default
        /// value.
        /// </summary>
        private GenericStaffMapping()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads every staff cell of the current institute. The conflicting cell is preselected
        /// only if Items.Contains finds it. _staff is assigned before setLabel reads it, and
        /// conflictedStaffCell must be non-null because setLabel uses its StaffIDX.
        /// </summary>
        public GenericStaffMapping (T staff, StaffCell conflictedStaffCell)
        {
            InitializeComponent();
            staffCellsComboBox.DataSource = GabinetDAO.DataManagers.UnitDataManagers.StaffCellsManager.GetAllStaff_CellsByInstitute((int)GabinetCurrent.CurrentInstitute.InstituteID);
            if (staffCellsComboBox.Items.Contains(conflictedStaffCell))
            {
                staffCellsComboBox.SelectedItem = conflictedStaffCell;
            }
            _staff = staff;
            setLabel(conflictedStaffCell);          
        }

        private void setLabel(StaffCell sc)
        {
            string name = "";
            string surname = "";
            string pesel = "";
            // The pesel variable holds a work number here: WorkNumber for UserStructure and the
            // decoded work number for the old Staff type.
            if (_staff is GabinetDAO.UIObjects.Migration.UserStructure)
            {
                var s = _staff as GabinetDAO.UIObjects.Migration.UserStructure;
                name = s.Name;
                surname = s.Surname;
                pesel = s.WorkNumber;
            }
            else if (_staff is MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation.Staff)
            {
                var s = _staff as MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation.Staff;
                name = s.NameDecode;
                surname = s.SurnameDecode;
                pesel = s.WorknumberDecode;
            }
            
            // Looks up the existing staff member's work number. If it matches the imported one,
            // add-new is disabled.
            var workNumber = GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetStaffWorkNumber(sc.StaffIDX);

            if (!string.IsNullOrEmpty(workNumber) && !string.IsNullOrEmpty(pesel) && pesel.Equals(workNumber))
            {
                kryptonCheckButton3.Enabled = false;
            }

            importedPatientLbl.Text = string.Format("{0} {1} {2}", surname, name, pesel);
        }
    }
}
