/*
 * Hosts a patient's medical data as a tabbed navigator in which each tab's content control is
 * built the first time the tab is selected and then kept in a cache keyed by ControlType. Each
 * page's Tag holds its ControlType, so SetCurrentPage can map the selected page to a control
 * through GetPatientControl. SetCurrentPage runs from the page-changed event, or is called
 * directly when the wanted page is already selected. ClearPatient and ReadPatient pass on only to
 * the controls built so far. Users without the medical-data permission have every tab but
 * examinations disabled, and once InitializePatient has run, the Selecting handler keeps them on
 * examinations.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Controls.PatientsControls.MedicalDataControls;
using GabinetObjects;

using ErrorLogger = SelteTix.SelteTix;
using ComponentFactory.Krypton.Navigator;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientMedicalData : PatientBaseControl
    {
        /// <summary>
        /// Set by InitializePatient for users without the medical-data permission; while it is
        /// true, medicalNavigator_Selecting cancels every page change. Nothing in this class resets
        /// it.
        /// </summary>
        private bool _isExamsPageLocked;

        public PatientMedicalData()
        {
            InitializeComponent();
            // Tags must be assigned before any page is selected below, since SetCurrentPage casts
            // SelectedPage.Tag to ControlType.
            initializeMainNavigator();

            // The designer leaves SelectedIndex at 10 (referrals), so assigning the diseases page
            // normally raises SelectedPageChanged, which builds that page. If the page is already
            // selected, no change event fires, so SetCurrentPage is called directly.
            if (medicalNavigator.SelectedPage != longTermDiseasesPage)
            {
                medicalNavigator.SelectedPage =longTermDiseasesPage;
            }
            else
            {
                SetCurrentPage();
            }

            // Exposes showMedicalPage through the shared delegate so other code can switch this
            // control to a given tab.
            Delegates.SetPatientMedicalComponent = new Delegates.SetPatientMedicalComponentEdit(showMedicalPage);
            referralsPage.Visible = CommonGabinetSettings.UseNfz;
        }

        /// <summary>
        /// Cache of built page controls, one per ControlType. Entries are added only in
        /// SetCurrentPage and are not removed in this class, so each page keeps its control across
        /// patient changes.
        /// </summary>
        private readonly Dictionary<ControlType, PatientBaseControl> _controls = new Dictionary<ControlType, PatientBaseControl>();

        public enum ControlType
        {
            ICD10, FamilyInterView, ICD9, Prescriptions, Examinations, Allergy, Addictions, Prints, Hospitalisations, Consultations, Referrals
        }

        /// <summary>
        /// Uses the same pattern as the constructor: assign the page and let SelectedPageChanged
        /// build it, or call SetCurrentPage when that page is already selected.
        /// </summary>
        public override void InitializePatient()
        {
            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
            {
                if (medicalNavigator.SelectedPage != examinationsPage)
                    medicalNavigator.SelectedPage = examinationsPage;
                else
                    SetCurrentPage();

                // The flag is set after the switch, so medicalNavigator_Selecting does not cancel
                // the move to examinations itself.
                _isExamsPageLocked = true;
            }
            else if (medicalNavigator.SelectedPage != longTermDiseasesPage)
            {
                medicalNavigator.SelectedPage = longTermDiseasesPage;
            }
            else
            {
                SetCurrentPage();
            }
        }

        public override void ClearPatient()
        {
            base.ClearPatient();

            // Only controls already built are cleared; a page never opened has no control yet.
            foreach (var v in _controls.Values)
            {
                v.ClearPatient();
            }
        }

        public override void ReadPatient()
        {
            foreach (PatientBaseControl v in _controls.Values)
            {
                // Controls whose PatientEditObject is null are skipped.
                if (v.PatientEditObject != null)
                    v.ReadPatient();
            }
        }

        private void medicalNavigator_SelectedPageChanged(object sender, EventArgs e)
        {
            SetCurrentPage();
        }

        /// <summary>
        /// Does the reverse of the Tag assignments in initializeMainNavigator. A value outside the
        /// enum matches no case and leaves the selection unchanged.
        /// </summary>
        private void showMedicalPage(ControlType ct)
        {
            switch (ct)
            {
                case ControlType.ICD10:
                    medicalNavigator.SelectedPage = longTermDiseasesPage;
                    break;
                case ControlType.FamilyInterView:
                    medicalNavigator.SelectedPage = familyPage;
                    break;
                case ControlType.ICD9:
                    medicalNavigator.SelectedPage = icd9Page;
                    break;
                case ControlType.Prescriptions:
                    medicalNavigator.SelectedPage = medsPage;
                    break;
                case ControlType.Examinations:
                    medicalNavigator.SelectedPage = examinationsPage;
                    break;
                case ControlType.Allergy:
                    medicalNavigator.SelectedPage = allergyPage;
                    break;
                case ControlType.Addictions:
                    medicalNavigator.SelectedPage = addictionsPage;
                    break;
                case ControlType.Prints:
                    medicalNavigator.SelectedPage = printsPage;
                    break;
                case ControlType.Hospitalisations:
                    medicalNavigator.SelectedPage = hospitalisationPage;
                    break;
                case ControlType.Consultations:
                    medicalNavigator.SelectedPage = consultPage;
                    break;
                case ControlType.Referrals:
                    medicalNavigator.SelectedPage = referralsPage;
                    break;
            }
        }

        private void initializeMainNavigator()
        {
            longTermDiseasesPage.Tag = ControlType.ICD10;
            familyPage.Tag = ControlType.FamilyInterView;
            icd9Page.Tag = ControlType.ICD9;
            medsPage.Tag = ControlType.Prescriptions;
            examinationsPage.Tag = ControlType.Examinations;
            allergyPage.Tag = ControlType.Allergy;
            addictionsPage.Tag = ControlType.Addictions;
            printsPage.Tag = ControlType.Prints;
            hospitalisationPage.Tag = ControlType.Hospitalisations;
            consultPage.Tag = ControlType.Consultations;
            referralsPage.Tag = ControlType.Referrals;

            bool hasMedicalDataAccess = ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights);

            longTermDiseasesPage.Enabled = hasMedicalDataAccess;
            familyPage.Enabled = hasMedicalDataAccess;
            icd9Page.Enabled = hasMedicalDataAccess;
            medsPage.Enabled = hasMedicalDataAccess;
            // Examinations stays enabled for every user, which matches the page InitializePatient
            // selects when the permission is missing.
            examinationsPage.Enabled = true;
            allergyPage.Enabled = hasMedicalDataAccess;
            addictionsPage.Enabled = hasMedicalDataAccess;
            printsPage.Enabled = hasMedicalDataAccess;
            hospitalisationPage.Enabled = hasMedicalDataAccess;
            consultPage.Enabled = hasMedicalDataAccess;
            referralsPage.Enabled = hasMedicalDataAccess;
        }

        private void SetCurrentPage()
        {
            try
            {
                //aktualizacja strony
                var c = (ControlType)medicalNavigator.SelectedPage.Tag;

                // The control for a type is created only on first selection; later visits reuse
                // the cached instance, but CheckPatient still runs on every visit.
                if (!_controls.ContainsKey(c))
                {
                    _controls.Add(c, GetPatientControl(c));
                    _controls[c].Dock = DockStyle.Fill;

                    // Whatever the page already holds is disposed before the new control is added.
                    // The loop runs backwards because disposing a child removes it from the
                    // collection, which would shift the indexes of a forward loop.
                    for (var i = medicalNavigator.SelectedPage.Controls.Count - 1; i >= 0; i--)
                    {
                        medicalNavigator.SelectedPage.Controls[i].Dispose();
                    }

                    medicalNavigator.SelectedPage.Controls.Add(_controls[c]);
                }
                //sprawdzenie komponentów 
                CheckPatient(_controls[c], PatientEditObject);
            }

            catch (Exception e)
            {
                // Any failure here, such as a null SelectedPage or a Tag that is not a
                // ControlType, is logged and shown to the user instead of being thrown.
                SelteTix.SelteTix.LogError(e, "Exception in Patient.SetCurrentPage");
                MpMessageBox.Show("Wystąpił błąd aplikacji!. Zamknij i uruchom ponownie moduł Gabinet");
            }
        }

        private PatientBaseControl GetPatientControl(ControlType ct)
        {
            switch (ct)
            {
                case ControlType.ICD10:
                    return new Icd10Control();
                case ControlType.FamilyInterView:
                    return new FamilyIcd10Control();
                case ControlType.ICD9:
                    return new ICD9Control();
                case ControlType.Prescriptions:
                    return new PatientPrescriptionControl();
                case ControlType.Examinations:
                    return new PatientExaminations();
                case ControlType.Addictions:
                    return new PatientAddictions();
                case ControlType.Prints:
                    return new PatientPrintsHistory();
                case ControlType.Hospitalisations:
                    return new HospitalisationControl();
                case ControlType.Consultations:
                    return new ConsultationControl();
                case ControlType.Allergy:
                    return new PatientAllergyControl();
                case ControlType.Referrals:
                    return new PatientReferrals();
            }

            // Reached only for a value outside the enum, since every named ControlType has a case.
            throw new InvalidOperationException("Invalid Control type!!, ct : " + ct);
        }

        /// <summary>
        /// Cancelling here keeps a user without the permission on the examinations page after
        /// InitializePatient has locked it.
        /// </summary>
        private void medicalNavigator_Selecting(object sender, KryptonPageCancelEventArgs e)
        {
            if (_isExamsPageLocked)
            {
                e.Cancel = true;
            }
        }
    }
}
