/*
 * Lets the user enter or edit a staff member's first name, surname, staff type, professional
 * group, work-number and PESEL, and reports what was entered. Initialize first binds the two pick
 * lists and then fills the inputs from a given OtherStaff or clears them. The selected
 * professional group's ValidationMethod1 drives two things: setStaffProfGroupsValidation marks
 * which of the PESEL and work-number boxes are required, and Validate turns the inputs into a list
 * of error messages. The caller reads the results through the read-only properties and Validate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Validators_MP;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.UnitData;

namespace GabinetModule.UI.Controls.Structure
{
    public partial class OtherStaffData : UIControlBase
    {
        #region VARIABLES

        /// <summary>
        /// Institution type last passed to SetInstituteType.
        /// </summary>
        private OtherInstitute.OtherInstitutionType _insType;
        /// <summary>
        /// Record shown by loadStaff; null means a blank form.
        /// </summary>
        private OtherStaff _otherStaff;
        /// <summary>
        /// Same list instance bound to staffProfGroupComboBox, kept so loadStaff can look a group
        /// up by StaffProfGroupID.
        /// </summary>
        private List<StaffProfGroup> _staffGroupsList;
        /// <summary>
        /// Starts true, so staffProfGroupComboBox_SelectedIndexChanged does nothing while this
        /// holds.
        /// </summary>
        private bool _isLoading = true;
        #endregion

        #region CONSTRUCTORS

        public OtherStaffData()
        {
            InitializeComponent();
        }
        #endregion

        #region FIELDS

        /// <summary>
        ///     Zwraca wartość wpisaną do pola imię
        /// </summary>
        public string FirstName { get { return staffNameTextBox.Text; } }
        /// <summary>
        ///     Zwraca wartość wpisaną do pola nazwisko
        /// </summary>
        public string Surname { get { return staffSurnameTextBox.Text; } }
        /// <summary>
        ///     Zwraca wartość wpisaną do pola pesel
        /// </summary>
        public string Pesel { get { return staffPeselTextBox.Text; } }
        /// <summary>
        ///     Zwraca wartość wpisaną do pola numer prawa wykonywania zawodu
        /// </summary>
        public string WorkNumber { get { return staffWorkNumberTextBox.Text; } }
        /// <summary>
        ///     Zwraca typ personelu dla wybranej pozycji z listy
        /// </summary>
        public OtherStaff.OtherStaffType StaffMedType { get { return ((StaffType)staffTypeComboBox.SelectedItem).Type; } }
        /// <summary>
        ///     Zwraca grupę zawodowa dla wybranej pozycji z listy
        /// </summary>
        public StaffProfGroup StaffProfGroup { get { return staffProfGroupComboBox.SelectedItem != null ? (StaffProfGroup)staffProfGroupComboBox.SelectedItem : null; } }

        #endregion

        #region METHODS

        /// <summary>
        ///     Inicjalizuje kontrolkę
        /// </summary>
        /// <param name="insType">Typ instytucji</param>
        public void Initialize(OtherInstitute.OtherInstitutionType insType)
        {
            // A null record makes loadStaff clear every text box and select the first staff type.
            Initialize(insType, null);
        }
        /// <summary>
        ///     Inicjalizuje kontrolkę
        /// </summary>
        /// <param name="insType">Typ instytucji</param>
        /// <param name="otherStaff">Personel</param>
        public void Initialize(OtherInstitute.OtherInstitutionType insType, OtherStaff otherStaff)
        {
            // Order matters here. Both lists must be bound before loadStaff, because it sets the
            // staff type's index and looks the group up in _staffGroupsList.
            SetInstituteType(insType);
            loadStaffTypes();
            loadStaffProfGroups();
            _otherStaff = otherStaff;

            // Runs last so its selections override the defaults chosen while binding.
            loadStaff();
        }
        /// <summary>
        ///     Ustawia typ instytucji
        /// </summary>
        /// <param name="insType">Typ instytucji</param>
        public void SetInstituteType(OtherInstitute.OtherInstitutionType insType)
        {
            // Binds the groups only if the combo box is still empty, so the control has a group
            // list even when this is called without Initialize.
            if (staffProfGroupComboBox.Items.Count == 0)
            {
                loadStaffProfGroups();
            }
            _insType = insType;

        }
        /// <summary>
        ///     Waliduje dane
        /// </summary>
        /// <returns>Lista błędów</returns>
        public List<string> Validate()
        {
            // Each check appends one message, so an empty list means the data passed.
            var ret = new List<string>();
            // Whitespace-only names count as empty because of Trim.
            if (string.IsNullOrEmpty(staffNameTextBox.Text.Trim()))
            {
                ret.Add("Niepoprawne imię osoby");
            }
            if (string.IsNullOrEmpty(staffSurnameTextBox.Text.Trim()))
            {
                ret.Add("Niepoprawne nazwisko osoby");
            }

            if (staffProfGroupComboBox.SelectedItem == null)
            {
                ret.Add("Niepoprawna grupa zawodowa personelu");
                // Returns early because the group-specific checks below need a selected group.
                return ret;
            }

            var itemSelected = (StaffProfGroup)staffProfGroupComboBox.SelectedItem;
            // Mirrors setStaffProfGroupsValidation, but unrecognised values fall to default and
            // return without error instead of throwing.
            switch (itemSelected.ValidationMethod1)
            {
                case StaffProfGroup.ValidationMethod.NotValidated:
                    return ret;
                case StaffProfGroup.ValidationMethod.UnknownMethod:
                    return ret;
                case StaffProfGroup.ValidationMethod.Pesel:
                    if (!PeselValidator.IsCorrectPeselNumber(staffPeselTextBox.Text.Trim(), false))
                        ret.Add("Niepoprawny numer pesel");
                    return ret;
                case StaffProfGroup.ValidationMethod.WorkNumberForDoctorOrPesel:
                    // The error needs both checks to fail. Example: a doctor group with an invalid
                    // work number but a valid PESEL adds nothing. The work number is passed
                    // untrimmed, while PESEL is trimmed.
                    if (!WorkNumberValidator.IsCorrectForDoctor(staffWorkNumberTextBox.Text, false) && !PeselValidator.IsCorrectPeselNumber(staffPeselTextBox.Text.Trim(), false))
                        ret.Add("Dla wybranej grupy zawodowej wymagane jest podanie poprawnego numeru prawa wykonywania zawodu lub numeru pesel");
                    return ret;
                case StaffProfGroup.ValidationMethod.WorkNumberForNurseOrPesel:
                    if (!WorkNumberValidator.IsCorrectForNurse(staffWorkNumberTextBox.Text, false) && !PeselValidator.IsCorrectPeselNumber(staffPeselTextBox.Text.Trim(), false))
                        ret.Add("Dla wybranej grupy zawodowej wymagane jest podanie poprawnego numeru prawa wykonywania zawodu lub numeru pesel");
                    return ret;
                case StaffProfGroup.ValidationMethod.WorkNumberForMidwifeOrPesel:
                    if (!WorkNumberValidator.IsCorrectForMidWife(staffWorkNumberTextBox.Text, false) && !PeselValidator.IsCorrectPeselNumber(staffPeselTextBox.Text.Trim(), false))
                        ret.Add("Dla wybranej grupy zawodowej wymagane jest podanie poprawnego numeru prawa wykonywania zawodu lub numeru pesel");
                    return ret;

                default:
                    return ret;
            }
        }
        #endregion

        private void staffProfGroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading)
                return;
            // Recomputes which of the PESEL and work-number boxes are required for the newly
            // chosen group.
            setStaffProfGroupsValidation();
        }

        #region load_data

        private void loadStaffProfGroups()
        {
            // Replaces the bound list each time, so _staffGroupsList and the combo box's
            // DataSource always refer to the same instance.
            _staffGroupsList = StaffProfGroupManager.GetAll();
            staffProfGroupComboBox.DataSource = _staffGroupsList;

            // The group whose trimmed Code is "11" becomes the default choice. If no group has
            // that code, the selection the binding made stays.
            var firstOrDefault = _staffGroupsList.Where(st => st.Code.Trim() == "11").FirstOrDefault();
            if (firstOrDefault != null)
                staffProfGroupComboBox.SelectedItem = firstOrDefault;
            // Called directly because the change handler is gated by _isLoading.
            setStaffProfGroupsValidation();
        }
        void setStaffProfGroupsValidation()
        {
            // No group selected means neither box is required.
            if (staffProfGroupComboBox.SelectedItem == null)
            {
                setTxtValidations(false, false);
                return;
            }

            var itemSelected = (StaffProfGroup)staffProfGroupComboBox.SelectedItem;
            // The Pesel method requires only PESEL. The three WorkNumber…OrPesel methods require
            // both boxes, though Validate accepts either one. NotValidated and UnknownMethod
            // require neither.
            switch (itemSelected.ValidationMethod1)
            {
                case StaffProfGroup.ValidationMethod.NotValidated:
                    setTxtValidations(false, false);
                    return;
                case StaffProfGroup.ValidationMethod.Pesel:
                    setTxtValidations(true, false);
                    return;
                case StaffProfGroup.ValidationMethod.WorkNumberForDoctorOrPesel:
                    setTxtValidations(true, true);
                    return;
                case StaffProfGroup.ValidationMethod.WorkNumberForNurseOrPesel:
                    setTxtValidations(true, true);
                    return;
                case StaffProfGroup.ValidationMethod.WorkNumberForMidwifeOrPesel:
                    setTxtValidations(true, true);
                    return;
                case StaffProfGroup.ValidationMethod.UnknownMethod:
                    setTxtValidations(false, false);
                    return;

                default:
                    // Any enum value not listed here throws, unlike Validate.
                    throw new ArgumentOutOfRangeException();
            }

        }

        /// <summary>
        /// Overwrites the IsRequired values set in the designer, where the work number starts
        /// required and PESEL does not.
        /// </summary>
        private void setTxtValidations(bool isPesel, bool isWorkNumer)
        {
            staffPeselTextBox.IsRequired = isPesel;
            staffWorkNumberTextBox.IsRequired = isWorkNumer;
        }

        private void loadStaffTypes()
        {
            var source = new List<StaffType>();
            // Index 0 is MedicalPerson and index 1 is Other; loadStaff maps StaffType to these
            // indexes, so the order must not change.
            source.Add(new StaffType() { Name = "Osoba medyczna", Type = OtherStaff.OtherStaffType.MedicalPerson });
            source.Add(new StaffType() { Name = "Inna", Type = OtherStaff.OtherStaffType.Other });

            // Name is shown and Type is the value, as the designer's DisplayMember and ValueMember
            // set.
            staffTypeComboBox.DataSource = source;
        }

        private void loadStaff()
        {
            if (_otherStaff == null)
            {
                // The professional group is left as chosen by loadStaffProfGroups.
                staffNameTextBox.Text = string.Empty;
                staffSurnameTextBox.Text = string.Empty;
                staffTypeComboBox.SelectedIndex = 0;
                staffPeselTextBox.Text = string.Empty;
                staffWorkNumberTextBox.Text = string.Empty;
            }
            else
            {
                staffNameTextBox.Text = _otherStaff.Name;
                staffSurnameTextBox.Text = _otherStaff.Surname;
                // Any type other than Other selects index 0, MedicalPerson.
                staffTypeComboBox.SelectedIndex = _otherStaff.StaffType == OtherStaff.OtherStaffType.Other ? 1 : 0;
                staffPeselTextBox.Text = _otherStaff.Pesel;
                staffWorkNumberTextBox.Text = _otherStaff.WorkNumber;
                if (_otherStaff.StaffProfGroup != null)
                {
                    // Matches on StaffProfGroupID rather than on the object, since the record's
                    // group need not be an instance from _staffGroupsList. With no match, the
                    // default group stays selected.
                    var firstOrDefault = _staffGroupsList.Where(s => s.StaffProfGroupID == _otherStaff.StaffProfGroup.StaffProfGroupID).FirstOrDefault();
                    if (firstOrDefault != null)
                        staffProfGroupComboBox.SelectedItem = firstOrDefault;
                }
            }
        }
        #endregion

        /// <summary>
        /// Pozycja listy wyboru typu personelu
        /// </summary>
        private class StaffType
        {
            /// <summary>
            /// Backing fields for the combo box's Name display text and Type value.
            /// </summary>
            private string _name;
            private OtherStaff.OtherStaffType _type;

            public string Name
            {
                set { _name = value; }
                get { return _name; }
            }
            public OtherStaff.OtherStaffType Type
            {
                set { _type = value; }
                get { return _type; }
            }

        }


    }
}
