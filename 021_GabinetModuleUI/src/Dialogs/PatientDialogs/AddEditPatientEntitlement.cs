/*
 * A two-step dialog for adding or editing one patient entitlement. In step 1 the user picks a
 * payer kind with radio buttons. Step 2 shows the kind-specific page of step2Navigator together
 * with the entitlement title, the validity dates and the certifying documents grid. The OK button
 * either moves from step 1 to step 2, or validates step 2 and copies the controls into
 * _patientEntitlement through readData. saveNfzButton has two roles: on step 1 it saves an NFZ
 * entitlement in one click, and on step 2 it acts as "Wstecz" (back). Each entry point must set
 * _patientEntitlement and _fromPatientData before InitializeData, because InitializeData reads
 * both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetModule.UI.Dialogs.OtherDialogs;
using System.Linq;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Resources.Properties;
using AlneLin.Data;
using ComponentFactory.Krypton.Navigator;
using GabinetModule.Events.Delegates;
using GabinetObjects.Base;
using SelteTix;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>
    ///     Formularz dodawania ubezpieczenie pacjenta
    /// </summary>
    public partial class AddEditPatientEntitlement : UIBaseDialog
    {
        #region Private vaiales

        /// <summary>
        /// Set only by AddNewPatientEntitlement. InitializeData uses it to choose where the default
        /// commune comes from.
        /// </summary>
        private bool _fromPatientData;
        /// <summary>
        /// Every entitlement title, historic ones included, loaded by InitializeData. reloadTypes
        /// filters this list into the combo box, and the code lookups search it by Code.
        /// </summary>
        private List<Entitlement> _entitlements;
        private bool _step1Initialized;
        /// <summary>
        /// True only in edit mode. In edit mode saveNfzButton is hidden, so the user cannot go back
        /// to step 1.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// The ministries list bound to step2MinistriesComboBox. In edit mode the stored payer is
        /// matched against it by PayerID.
        /// </summary>
        private List<Payer> _allMinistries;
        private PatientToEdit _patientToEdit;
        /// <summary>
        /// The entitlement being built or edited. In edit mode it is the caller's object and is
        /// changed in place.
        /// </summary>
        private PatientEntitlement _patientEntitlement;

        /// <summary>
        /// Set when an institution is picked in the search dialog or loaded in edit mode. When it
        /// is set, readInstitution takes the code and acronym from this object rather than from the
        /// text boxes.
        /// </summary>
        private CompetentInstitution _selectedCompetentInstitution;

        #endregion

        public AddEditPatientEntitlement()
        {
            // InitializeComponent must run first, because every statement below touches
            // designer-created controls.
            InitializeComponent();
            OnOKButtonClicked += AddEditPatientEntitlement_OnOKButtonClicked;
            FormClosing += AddEditPatientEntitlement_FormClosing;

            defaultTooltipButton1.CurrentToolTip = toolTip1;
            // Replaces the designer's "Name" display member. It must come after
            // InitializeComponent or it would be overwritten.
            countries1.DisplayMember = "CodeWithName";
            toolTip1.IsBalloon = true;
            Image = Resources.Qualifications_Add4;

            // The handler is attached to the inner ComboBox, because that is the control that
            // raises DrawItem.
            entitlementsComboBox.ComboBox.DrawItem += ComboBox_DrawItem;
        }

        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            var cmb = (ComboBox)sender;
            // Index is negative when there is no item to draw, for example while the list is
            // empty. Casting Items[-1] would throw.
            if (e.Index < 0) return;
            var t = (Entitlement)cmb.Items[e.Index];
            // Entitlements whose ToDate is already past are painted in red over a background fill.
            // For example, a title that expired yesterday shows red, while one with a null ToDate
            // keeps its default look.
            if (t.ToDate != null && t.ToDate < DateTime.Now)
            {
                e.Graphics.FillRectangle(new SolidBrush(cmb.BackColor), e.Bounds);
                e.Graphics.DrawString(t.Name, e.Font, new SolidBrush(Color.Red),
                        new Point(e.Bounds.X, e.Bounds.Y));
            }

        }

        /// <summary>
        /// Returns a new entitlement on OK, or null on cancel. The returned object outlives the
        /// dialog, which is disposed by the using block.
        /// </summary>
        public static PatientEntitlement AddNewPatientEntitlement(PatientToEdit patientToEdit, bool fromPatientData)
        {
            using (var dialog = new AddEditPatientEntitlement())
            {              
                dialog.showFirstStep();
                // Must be set before InitializeData, which reads it to choose the commune source.
                dialog._fromPatientData = fromPatientData;
                dialog._patientEntitlement = new PatientEntitlement();
                // Starts with an empty document list, so the grid bound in InitializeData has a
                // non-null collection.
                dialog._patientEntitlement.CertyfyingDocuments = new AddRemoveList<PatientCertifyingDocument>(new List<PatientCertifyingDocument>());

                dialog.InitializeData(patientToEdit);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog._patientEntitlement;
                }
                return null;
                
            }
        }

        /// <summary>
        /// Edits pe in place and returns true on OK. On cancel, readData never runs, but NFZ
        /// entries that validateNFZ already closed are not reverted.
        /// </summary>
        internal static bool EditPatientEntitlement(PatientEntitlement pe, PatientToEdit patientToEdit)
        {
            using (var dialog = new AddEditPatientEntitlement())
            {
                dialog._isEdit = true;
                dialog.saveNfzButton.Visible = false;
                dialog.OKButtonText = "Zapisz";
                dialog._patientEntitlement = pe;
                
                // Data must load before showSecondStep. SetStep2EditPage looks up titles and
                // ministries in the lists that InitializeData fills.
                dialog.InitializeData(patientToEdit);
                dialog.showSecondStep();

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the sender button's Tag as a hint. A null Tag makes ToString throw, and
                // the catch below handles that.
                MpMessageBox.Show((((DefaultButton)sender).Tag).ToString(), "Podpowiedź", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Exception in AddEditPatientEntitlement.btn_Click", "Błąd podczas wyświetlania podpowiedzi");

            }
        }

        private void AddEditPatientEntitlement_OnOKButtonClicked()
        {


            // On step 1 the OK button only advances. The step is considered complete once some
            // payer kind is checked.
            if (mainNavigator.SelectedPage == step1Page)
            {
                #region Step1

                var kind = SelectedPayerKind;

                if (kind == LocalPayerKind.Unknown)
                {
                    MpMessageBox.ShowError("Wybierz rodzaj płatnika");
                    return;
                }

                mainNavigator.SelectedPage = step2Page;
                setStep2(kind);
                return;

                #endregion
            }

            // Step 2 path. It validates the fields first, then runs the NFZ overlap check, and
            // closes only if readData succeeds.
            var lst = validateStep2();
            if (lst.Count > 0)
            {
                MpValidationDialog.ShowValidationDialog(lst);
                return;
            }

            if (SelectedPayerKind == LocalPayerKind.Nfz)
            {
                var p = payers2.SelectedPayer;
                var from = fromDateTimePicker.Checked ? (DateTime?)fromDateTimePicker.Value : null;
                var to = toDateTimePicker.Checked ? (DateTime?)toDateTimePicker.Value : null;

                // The overlap check may ask the user to end other NFZ branches and may change the
                // from picker, so it has to run before readData.
                if (!validateNFZ(p, @from, to))
                    return;
            }





            // If readData returns false, the dialog stays open and its result is unchanged.
            if (readData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Maps the payer kind to a payer-kind record by code, then copies the matching page's
        /// fields, the dates and the title into _patientEntitlement. Any exception is logged and
        /// turned into false.
        /// </summary>
        private bool readData()
        {
            try
            {
                switch (SelectedPayerKind)
                {
                    case LocalPayerKind.Nfz:
                        _patientEntitlement.PayerKind = PayerKindsManager.GetByCode("NFZ");
                        readNfz();
                        break;
                    case LocalPayerKind.Commune:
                        _patientEntitlement.PayerKind = PayerKindsManager.GetByCode("CM");
                        readCommune();
                        break;
                    case LocalPayerKind.Ministry:
                        _patientEntitlement.PayerKind = PayerKindsManager.GetByCode("M");
                        readMinistry();
                        break;
                    case LocalPayerKind.Institute:
                        _patientEntitlement.PayerKind = PayerKindsManager.GetByCode("CI");
                        readInstitution();
                        break;
                    case LocalPayerKind.AdditionalAssurance:
                        _patientEntitlement.PayerKind = PayerKindsManager.GetByCode("A");
                        readAdditionalAssurance();
                        break;
                    case LocalPayerKind.Unknown:
                        break;
                }


                // An unchecked picker means there is no limit, so null is stored instead of the
                // picker's placeholder value.
                _patientEntitlement.ValidFrom = fromDateTimePicker.Checked
                                                  ? (DateTime?)fromDateTimePicker.Value
                                                  : null;
                _patientEntitlement.ValidTo = toDateTimePicker.Checked
                                                  ? (DateTime?)toDateTimePicker.Value
                                                  : null;

                _patientEntitlement.Entitlement = SelectedEntitlement;




                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in AddEditPatientEntitlement.readData()");
                return false;
            }
        }

        private void readAdditionalAssurance()
        {
            _patientEntitlement.Name = step2AddAssuranceNameTextBox.Text;
            _patientEntitlement.Number = step2AddAssuranceNumberTextBox.Text;
        }

        private void readInstitution()
        {
            // With a picked institution, the code and acronym come from that object, so edits to
            // the text boxes are not used. CompetentInstitutionCwuCode is written only in the
            // manual branch.
            if (_selectedCompetentInstitution != null)
            {
                _patientEntitlement.CompetentInstitution = _selectedCompetentInstitution;
                _patientEntitlement.CompetentInstitutionAcronym = _selectedCompetentInstitution.Acronym;
                _patientEntitlement.CompetentInstitutionCode = _selectedCompetentInstitution.Code;
                _patientEntitlement.Country = countries1.SelectedCountry;
            }
            else
            {
                _patientEntitlement.CompetentInstitutionAcronym = acronymTextBox.Text;
                _patientEntitlement.CompetentInstitutionCode = compInstIDTextBox.Text;
                _patientEntitlement.CompetentInstitutionCwuCode = cwuIDTextBox.Text;
                _patientEntitlement.Country = countries1.SelectedCountry;
            }
        }

        private void readCommune()
        {
            _patientEntitlement.Commune = communes1.SelectedCommon;
            _patientEntitlement.IssuingAuthority = nameTextBox.Text;
        }



        private void readNfz()
        {
            _patientEntitlement.Payer = payers2.SelectedPayer;
        }

        private void readMinistry()
        {
            _patientEntitlement.Payer = (Payer)step2MinistriesComboBox.SelectedItem;
        }


        private void nfzRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Fires whenever the NFZ radio changes state. It hands payers1 and saveNfzButton to
            // SetEnableControl along with the radio.
            nfzRadioButton.SetEnableControl(payers1, saveNfzButton);
        }

        /// <summary>
        /// Checks a new NFZ entitlement against the patient's existing NFZ entitlements. p must not
        /// be null, because its PayerID is read. With no patient, or when editing an entitlement
        /// that is already saved (ID &gt; 0), it accepts without checking.
        /// </summary>
        private bool validateNFZ(Payer p, DateTime? from, DateTime? to)
        {
            // There is no patient list to compare against, so any choice passes.
            if (_patientToEdit == null) return true;

            if (_patientEntitlement == null || _patientEntitlement.ID <= 0)
            // jeżeli dodajemy nowy to sprawdz czy taki NFZ jest dodany (tylko, jeżeli to jest NFZ)
            {
                //jeżeli dodajemy  NFZ, to sprawdziamy czy nie ma takiego NFZ (findUnsingleNFZ)
                var findedNFZ =
                _patientToEdit.PatientEntitlements.CurrentList.Where(
                    i =>
                    i.PayerKind.Code == "NFZ" && i.Payer.PayerID == p.PayerID &&
                    ((i.ValidTo != null && i.ValidTo >= (from ?? DateTime.Now)) || (i.ValidTo == null) ) &&                    
                    ((i.ValidFrom != null && i.ValidFrom <= (to ?? DateTime.Now)) || (i.ValidFrom == null))).ToList();
                // An existing entry for the same branch overlaps when it ends on or after the new
                // start and starts on or before the new end, and a missing date on either side
                // counts as open. Missing new dates become now. For example, an existing entry
                // with a past start and no end always overlaps a new entry with no dates.
                if (findedNFZ.Count > 0)
                {
                    MpMessageBox.Show("Wybrany oddział NFZ został wcześniej dodany do danych pacjenta");
                    return false;
                }

                // Same overlap test, but for other NFZ branches. These are not rejected outright;
                // the user is offered to end them.
                var findedSameNFZ =
                _patientToEdit.PatientEntitlements.CurrentList.Where(
                    i =>
                    i.PayerKind.Code == "NFZ" && i.Payer.PayerID != p.PayerID &&
                    ((i.ValidTo != null && i.ValidTo >= (from ?? DateTime.Now)) || (i.ValidTo == null)) &&
                    ((i.ValidFrom != null && i.ValidFrom <= (to ?? DateTime.Now)) || (i.ValidFrom == null))).ToList();
                if (findedSameNFZ.Count == 0)
                {
                    return true;
                }
                var txt = new StringBuilder();

                foreach (var sameNfz in findedSameNFZ)
                {
                    txt.Append(string.Format("  - {0}\n", sameNfz.Payer.Name));
                }

                // Lists every colliding branch and asks whether to end them today and add the new
                // one.
                var res = MpMessageBox.Show(string.Format("Wybrany oddział NFZ koliduje z poprzednio wybranymi oddziałami:\n{0}\nCzy chcesz dodać oddział i poprzednim oddziałom NFZ ustawić datę ważności do dzisiaj?", txt), "Gabinet", MessageBoxButtons.YesNo);

                if (res == DialogResult.Yes)
                {
                    foreach (var sameNfz in findedSameNFZ)
                    {
                        // Changes the patient's existing entitlement objects directly, before the
                        // dialog returns.
                        sameNfz.ValidTo = DateTime.Now.Date;
                    }
                    // The new entry starts today. readData uses this value only when the from
                    // picker is checked.
                    fromDateTimePicker.Value = DateTime.Now.Date;
                    return true;
                }
                return false;
            }
            return true;
        }

        private void saveNfzButton_Click(object sender, EventArgs e)
        {
            try
            {
                // On step 1 the button saves an NFZ entitlement directly. On step 2 the same
                // button returns to step 1.
                if (mainNavigator.SelectedPage == step1Page)
                {
                    //to będzie zapisywało tylko NFZ
                    if (!nfzRadioButton.Checked)
                    {
                        MpMessageBox.Show("Opcja dostępna tylko w przypadku wybrania oddziału NFZ");
                        return;
                    }
                    if (payers1.SelectedPayer == null)
                    {
                        MpMessageBox.Show("Wybierz oddział NFZ");
                        return;
                    }
                    // With null dates the overlap check is made against the current moment.
                    if (!validateNFZ(payers1.SelectedPayer, null, null)) return;

                    _patientEntitlement.Payer = payers1.SelectedPayer;
                    // First throws if no title has code "U". The catch below reports the failure
                    // and the dialog stays open.
                    _patientEntitlement.Entitlement = _entitlements.Where(en => en.Code == "U").First();
                    _patientEntitlement.ValidFrom = DateTime.Now;
                    _patientEntitlement.PayerKind = PayerKindsManager.GetByCode("NFZ");

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // Restores the step 1 state that setStep2 changed: the button label, the OK
                    // text, and the save button enabled only for NFZ.
                    saveNfzButton.Text = "Zapisz";
                    saveNfzButton.Enabled = nfzRadioButton.Checked;
                    okButton.Enabled = true;
                    OKButtonText = "Dalej";
                    mainNavigator.SelectedPage = step1Page;
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Exception in AddEditPatientEntitlement.saveNfzButton_Click",
                                       "Błąd podczas dodawania uprawnienia do świadczeń");
            }
        }

        private void searchCommuneButton_Click(object sender, EventArgs e)
        {
            try
            {
                var result = CommunesSearch.SearchCommune();
                if (result != null)
                {
                    communes1.SelectedCommon = result;
                }


            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in AddEditPatientEntitlement.searchCommuneButton_Click()");
            }
        }

        private void AddEditPatientEntitlement_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches the handlers attached in the constructor and in InitializeComponent before
            // the form goes away.
            OnOKButtonClicked -= AddEditPatientEntitlement_OnOKButtonClicked;
            FormClosing -= AddEditPatientEntitlement_FormClosing;
            saveNfzButton.Click -= saveNfzButton_Click;
            nfzRadioButton.CheckedChanged -= nfzRadioButton_CheckedChanged;
            foreach (var item in step1Page.Controls)
            {
                var button = item as DefaultRadioButton;
                if (button == null) continue;
                button.Click -= btn_Click;
            }
        }

        private void searchIntitutionButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A null result means the search was dismissed, and the current fields stay as
                // they are.
                var result = CompetentInstitutionsSearch.ShowSearchDialog();
                if (result != null)
                {
                    setCompInstitution(result);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in AddEditPatientEntitlement.searchInstitutionButton1_Click()");
                MpMessageBox.Show("Błąd podczas wyszukiwania instytucji właściwych");
            }
        }

        #region Private Methods

        private Entitlement SelectedEntitlement
        {
            get
            {
                // Null while nothing is selected. Otherwise the selection is expected to be an
                // Entitlement, since reloadTypes binds only Entitlement items.
                return entitlementsComboBox.SelectedItem == null ? null : (Entitlement)entitlementsComboBox.SelectedItem;
            }
        }


        private LocalPayerKind SelectedPayerKind
        {
            get
            {
                // The checks run in a fixed order and the first checked radio wins, so NFZ takes
                // precedence over every other kind.
                if (nfzRadioButton.Checked)
                    return LocalPayerKind.Nfz;
                if (step1AddAssuranceRadioButton.Checked)
                    return LocalPayerKind.AdditionalAssurance;
                if (step1CommuneRadioButton.Checked)
                    return LocalPayerKind.Commune;
                if (step1InstituteRadioButton.Checked)
                    return LocalPayerKind.Institute;
                if (step1MinistryRadioButton.Checked)
                    return LocalPayerKind.Ministry;
                return LocalPayerKind.Unknown;
            }
        }

        private enum LocalPayerKind
        {
            Nfz,
            Commune,
            Ministry,
            Institute,
            AdditionalAssurance,
            Unknown
        }

        private void setButton()
        {
            // On step 1 SelectedIndex is 0, so the OK text becomes "Dalej".
            OKButtonText = mainNavigator.SelectedIndex == 2 ? "Dodaj" : "Dalej";
        }

        private void showFirstStep()
        {
            mainNavigator.SelectedPage = step1Page;
            setButton();

        }

        /// <summary>
        /// Reads the kind again from the radios instead of using kind. At the only call site the
        /// two are the same.
        /// </summary>
        private void setStep2(LocalPayerKind kind)
        {
            // The titles are filtered before the page is set. The NFZ branch of SetStep2AddPage
            // selects title "U", which must already be in the bound list.
            refreshEntitlementTypes(SelectedPayerKind);
            SetStep2AddPage(SelectedPayerKind);
            OKButtonText = "Dodaj";
            okButton.Enabled = true;
            saveNfzButton.Text = "Wstecz";
            saveNfzButton.Enabled = true;
        }

        private void SetStep2AddPage(LocalPayerKind kind)
        {
            switch (kind)
            {
                case LocalPayerKind.Nfz:
                    step2Navigator.SelectedPage = step2NfzPage;
                    payers2.SelectedPayer = payers1.SelectedPayer;
                    // Preselects title "U" for NFZ. First throws if _entitlements has no such
                    // code.
                    entitlementsComboBox.SelectedItem = _entitlements.Where(e => e.Code == "U").First();

                    break;
                case LocalPayerKind.Commune:
                    step2Navigator.SelectedPage = step2CommunePage;
                    break;
                case LocalPayerKind.Ministry:
                    step2Navigator.SelectedPage = step2MinistryPage;
                    break;
                case LocalPayerKind.Institute:
                    step2Navigator.SelectedPage = step2InstitutionPage;
                    // Rebinds the countries list, keeping the country already selected.
                    countries1.BindCIData(countries1.SelectedCountry);
                    break;
                case LocalPayerKind.AdditionalAssurance:
                    step2Navigator.SelectedPage = step2AdditionalAssurancePage;
                    break;
            }
        }

        private void reloadTypes(string[] exceptions)
        {
            // The second OrderBy replaces the first as the main key. LINQ sorting is stable, so
            // the result is ordered by ToDate, with nulls first, and by Name within equal dates.
            entitlementsComboBox.DataSource = _entitlements.Where(e => !exceptions.Contains(e.Code)).OrderBy(e => e.Name).OrderBy(e => e.ToDate).ToList();
        }

        /// <summary>
        /// Each payer kind offers a different subset of titles. The ministry and additional
        /// assurance kinds get the full list.
        /// </summary>
        private void refreshEntitlementTypes(LocalPayerKind kind)
        {
            switch (kind)
            {
                case LocalPayerKind.Nfz:
                    reloadTypes(new[] { "UE", "N" });
                    break;
                case LocalPayerKind.Commune:
                    reloadTypes(new[] { "U", "UE", "I", "UM", "AL", "NA", "PS", "CU", "ZA", "RP", "UC", "CH", "EM" });
                    break;
                case LocalPayerKind.Ministry:
                    // For ministry and additional assurance this also selects the step 2 page. The
                    // other kinds get their page from the caller.
                    step2Navigator.SelectedPage = step2MinistryPage;
                    reloadTypes(new string[] { });
                    break;
                case LocalPayerKind.Institute:
                    reloadTypes(new[] { "U", "N", "I", "UM", "AL", "NA", "PS", "CU", "ZA", "RP", "UC", "CH", "EM" });
                    break;
                case LocalPayerKind.AdditionalAssurance:
                    step2Navigator.SelectedPage = step2AdditionalAssurancePage;
                    reloadTypes(new string[] { });
                    break;
            }
        }

        /// <summary>
        /// Fills the step 2 controls from the stored entitlement and shows its page.
        /// _patientEntitlement.Entitlement must not be null, and its code must exist in
        /// _entitlements, or First throws.
        /// </summary>
        private void SetStep2EditPage(LocalPayerKind kind)
        {
            mainNavigator.SelectedPage = step2Page;

            switch (kind)
            {
                case LocalPayerKind.Nfz:
                    {
                        payers2.SelectedPayer = _patientEntitlement.Payer;
                        payers1.SelectedPayer = _patientEntitlement.Payer;
                        step2Navigator.SelectedPage = step2NfzPage;
                        break;
                    }
                case LocalPayerKind.Commune:
                    {
                        communes1.SelectedCommon = _patientEntitlement.Commune;
                        nameTextBox.Text = _patientEntitlement.IssuingAuthority;
                        step2Navigator.SelectedPage = step2CommunePage;
                        break;
                    }
                case LocalPayerKind.Ministry:
                    {
                        if (_patientEntitlement.Payer != null)
                            step2MinistriesComboBox.SelectedItem = _allMinistries.Where(m => m.PayerID == _patientEntitlement.Payer.PayerID).FirstOrDefault();
                        step2Navigator.SelectedPage = step2MinistryPage;
                        break;
                    }
                case LocalPayerKind.Institute:
                    {
                        // Keeping the stored institution means readInstitution will take its code
                        // and acronym over the text box values.
                        _selectedCompetentInstitution = _patientEntitlement.CompetentInstitution;
                        compInstIDTextBox.Text = _patientEntitlement.CompetentInstitutionCode;
                        acronymTextBox.Text = _patientEntitlement.CompetentInstitutionAcronym;
                        cwuIDTextBox.Text = _patientEntitlement.CompetentInstitutionCwuCode;
                        step2Navigator.SelectedPage = step2InstitutionPage;
                        countries1.BindCIData(_patientEntitlement.Country);
                        break;
                    }
                case LocalPayerKind.AdditionalAssurance:
                    step2AddAssuranceNumberTextBox.Text = _patientEntitlement.Number;
                    step2AddAssuranceNameTextBox.Text = _patientEntitlement.Name;
                    step2Navigator.SelectedPage = step2AdditionalAssurancePage;
                    break;
                case LocalPayerKind.Unknown:
                    break;
            }

            // The combo box must be rebound before the title is selected, so that the selected
            // item is in its data source.
            refreshEntitlementTypes(kind);
            entitlementsComboBox.SelectedItem = _entitlements.Where(e => e.Code == _patientEntitlement.Entitlement.Code).First();
            // Setting the title above can move the pickers to the title's limits. These lines run
            // afterwards, so the stored dates win. A missing date leaves the picker unchecked with
            // now as a placeholder.
            fromDateTimePicker.Value = _patientEntitlement.ValidFrom.HasValue
                                           ? _patientEntitlement.ValidFrom.Value
                                           : DateTime.Now;
            fromDateTimePicker.Checked = _patientEntitlement.ValidFrom.HasValue;

            toDateTimePicker.Value = _patientEntitlement.ValidTo.HasValue ? _patientEntitlement.ValidTo.Value : DateTime.Now;
            toDateTimePicker.Checked = _patientEntitlement.ValidTo.HasValue;


            step2Navigator.Refresh();
        }

        /// <summary>
        /// Returns one message per invalid field. An empty list means step 2 can be saved.
        /// </summary>
        private List<string> validateStep2()
        {
            var res = new List<string>();

            // The title is required for every kind.
            if (SelectedEntitlement == null) res.Add("Niepoprawny tytuł uprawnienia");

            switch (SelectedPayerKind)
            {
                case LocalPayerKind.Nfz:
                    if (payers2.SelectedPayer == null) res.Add("Nieprawny oddział NFZ");
                    break;
                case LocalPayerKind.Commune:
                    if (communes1.SelectedCommon == null) res.Add("Niepoprawna gmina");
                    break;
                case LocalPayerKind.Ministry:
                    if (step2MinistriesComboBox.SelectedItem == null) res.Add("Niepoprawne ministerstwo");
                    break;
                case LocalPayerKind.Institute:
                    if (string.IsNullOrEmpty(compInstIDTextBox.Text)) res.Add("Niepooprawny numer identyfikacyjny");
                    if (string.IsNullOrEmpty(acronymTextBox.Text)) res.Add("Niepoprawny akronim nazwy");
                    if (countries1.SelectedCountry == null) res.Add("Niepoprawny identyfikator państwa");
                    break;
                case LocalPayerKind.AdditionalAssurance:
                    if (string.IsNullOrEmpty(step2AddAssuranceNameTextBox.Text)) res.Add("Niepoprawna nazwa");
                    if (string.IsNullOrEmpty(step2AddAssuranceNumberTextBox.Text)) res.Add("Niepoprawny numer");
                    break;
                case LocalPayerKind.Unknown:
                    break;
            }

            // Dates are compared only when both are checked. For example, from on the 10th and to
            // on the 5th adds an error, while one unchecked picker never does.
            if (fromDateTimePicker.Checked && toDateTimePicker.Checked && fromDateTimePicker.Value > toDateTimePicker.Value)
                res.Add("Niepoprawne daty ważności");

            return res;
        }

        /// <summary>
        /// Fills the institution fields from a search result and resolves the country by the
        /// result's code.
        /// </summary>
        private void setCompInstitution(CompetentInstitution ins)
        {
            compInstIDTextBox.Text = ins.Code;
            acronymTextBox.Text = ins.Acronym;
            countries1.SelectedCountry = CountriesManager.GetByCode(ins.CountryCode);
            _selectedCompetentInstitution = ins;
        }

        private void showSecondStep()
        {
            #region payers radio buttons
            // Restores the step 1 radio from the stored payer-kind code so that SelectedPayerKind
            // gives the right page. An unknown code checks no radio here.
            switch (_patientEntitlement.PayerKind.Code)
            {
                case "NFZ":
                    nfzRadioButton.Checked = true;
                    break;
                case "A":
                    step1AddAssuranceRadioButton.Checked = true;
                    break;
                case "CM":
                    step1CommuneRadioButton.Checked = true;
                    break;
                case "M":
                    step1MinistryRadioButton.Checked = true;
                    break;
                case "CI":
                    step1InstituteRadioButton.Checked = true;
                    break;
            }
            #endregion
            SetStep2EditPage(SelectedPayerKind);
        }

        /// <summary>
        /// Loads the title and ministry dictionaries and binds the documents grid to the
        /// entitlement's list. _patientEntitlement must be set before this call.
        /// </summary>
        private void InitializeData(PatientToEdit patientToEdit)
        {
            _entitlements = EntitlementsManager.GetAllWithHistoricData();
            _allMinistries = PayersManager.GetAllMinistries();
            step2MinistriesComboBox.DataSource = _allMinistries;
            
            patientCertyfyingDocumentsGrid1.SetData(_patientEntitlement.CertyfyingDocuments);
            _patientToEdit = patientToEdit;

            if (patientToEdit != null)
            {
                // For a new entitlement opened from patient data, the commune comes from
                // Delegates.GetPatientCommuneFromEdit. Otherwise it comes from the patient object.
                if (_fromPatientData)
                {
                    communes1.BindData(null, null, null, Delegates.GetPatientCommuneFromEdit());
                }
                else
                {
                    communes1.BindData(null, null, null, patientToEdit.Commune);
                }
            }
        }

      

        private void entitlementsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is told about every change, including a cleared selection.
            patientCertyfyingDocumentsGrid1.SetEntitlement(SelectedEntitlement);
            if (SelectedEntitlement == null) return;
            if (SelectedEntitlement.ToDate != null)
            {
                    // Limits the to date to the title's end. An unchecked picker, or one later
                    // than ToDate, is set to ToDate. For example, a picker set two months past a
                    // title ending this month is pulled back to the title's end.
                    if (!toDateTimePicker.Checked || toDateTimePicker.Checked && toDateTimePicker.Value > SelectedEntitlement.ToDate.Value)
                    {
                        toDateTimePicker.Checked = true;

                        toDateTimePicker.Value = SelectedEntitlement.ToDate.Value;
                    }
            }

            if (SelectedEntitlement.FromDate != null)
            {
                    // Likewise limits the from date. An unchecked picker, or one earlier than the
                    // title's FromDate, is moved up to FromDate.
                    if (!fromDateTimePicker.Checked || fromDateTimePicker.Checked && fromDateTimePicker.Value < SelectedEntitlement.FromDate.Value)
                    {
                        fromDateTimePicker.Checked = true;

                        fromDateTimePicker.Value = SelectedEntitlement.FromDate.Value;
                    }
            }
        }
        #endregion



    }
}
