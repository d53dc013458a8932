/*
 * Collects the fields of a specialist-clinic referral printout and moves them between the form's
 * controls and a PrintDirectionSpec. The constructor loads the clinic history and the staff
 * member's referral templates; picking a template copies its values into the controls. GetPrint
 * builds a fresh print object from the controls, GetPreview renders it, SetPrint loads an existing
 * object, and SetChanges writes the controls back into that same object, so SetPrint must run
 * before SetChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Visits;
using GabinetCustomPrints;
using DictionaresDataManagers = GabinetDAO.DataManagers.DictionaresDataManagers;

namespace GabinetPrints.Forms
{
    public partial class DirectionSpec : PrintBaseData
    {
        private List<CustomReferral> templates;
        private bool _initialisation = true;
        private PrintDirectionSpec _direction;

        /// <summary>
        /// Any exception from loading the history or the templates is only logged, so the form
        /// still opens, possibly with an empty list or no templates.
        /// </summary>
        public DirectionSpec()
        {
            InitializeComponent();
            try
            {
                toUnitAutoCOmplete.Data =
                    DictionaresDataManagers.PrintsManager.GetSpecsHistory(GabinetCurrent.CurrentStaffCellID);
                toUnitAutoCOmplete.Focus();

                initializeTempleteComboBox();


            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DirectionSpec constructor");
            }
        }

        /// <summary>
        /// Only referrals of the specialist type are kept, and the selection is cleared afterwards
        /// so that no template is applied on open.
        /// </summary>
        private void initializeTempleteComboBox()
        {
            var customRefferal = new CustomReferralRepository();
            templates = customRefferal.GetCustomReferralsByStaffId(GabinetCurrent.CurrentStaffID)
                .Where(s => s.Type == TypeOfCustomRefferal.SpetialistRefferal).ToList();

            templateComboBox.DataSource = templates;
            templateComboBox.SelectedItem = null;
            // The flag is cleared last, so SelectedIndexChanged events raised while binding the
            // data source or clearing the selection do not overwrite the controls.
            _initialisation = false;
        }
        /// <summary>
        /// Only the ICD-10 code field is checked; an empty string means valid, and otherwise the
        /// warning text is returned.
        /// </summary>
        public override string ValidateData()
        {
            return !string.IsNullOrEmpty(icdCodeTextBox.Text)
                       ? string.Empty
                       : "Nie wprowadzono kodu ICD-10. Druk może być niekompletny.";
        }


        /// <summary>
        /// Returns null when building the print fails or when any exception is thrown; the
        /// exception is logged.
        /// </summary>
        public override System.Windows.Documents.FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            try
            {
                var printBase = GetPrint();
                if (printBase == null) return null;
                var directionSpec = (PrintDirectionSpec)printBase;
                directionSpec.NfzContractNumber = nfzContractCode;

                return GabonetPrintsManager.GeneratePreview(directionSpec, setting);
            }

            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DirectionHospital.GetPreview()");
                return null;
            }
        }

        /// <summary>
        /// Each call creates a new object, so edits made here never reach the object held by
        /// SetPrint.
        /// </summary>
        public override PrintBase GetPrint()
        {
            var print = new PrintDirectionSpec
                            {
                                PrintName =
                                    "Skierowanie do poradni specjalistycznej",
                            };
            SetPrintPreviewObject(print);
            
            print.Reason = specReasonTextBox.Text;
            print.Examination = examinationTextBox.Text;
            print.ToSpec = toUnitAutoCOmplete.Text;
            print.Icd = icdTextBox.Text;
            print.IcdCode = icdCodeTextBox.Text;
            print.Spectype = ReasonText;
            print.AdditionalInformation = additionalTextBox.Text;
            print.Phone = phoneTextBox.Text;
            print.FooterOnPrint = footerTextBox.Text;
            // TemplateName stays unset when no template is selected.
            var visitsMPB_REFERRAL_SPES = templateComboBox.SelectedItem as CustomReferral;
            if (visitsMPB_REFERRAL_SPES != null)
            {
                print.TemplateName = visitsMPB_REFERRAL_SPES.Name;
            }


            return print;

        }
        /// <summary>
        /// The object is kept in _direction so that SetChanges can update it in place later; the
        /// template selection itself is not restored.
        /// </summary>
        public override void SetPrint(PrintBase print)
        {
            _direction = (PrintDirectionSpec)print;            

            specReasonTextBox.Text = _direction.Reason;
            examinationTextBox.Text = _direction.Examination;
            toUnitAutoCOmplete.Searchedtext = _direction.ToSpec;
            icdTextBox.Text = _direction.Icd;
            icdCodeTextBox.Text = _direction.IcdCode;
            ReasonText = _direction.Spectype;
            phoneTextBox.Text = _direction.Phone;
            additionalTextBox.Text = _direction.AdditionalInformation;
            footerTextBox.Text = _direction.FooterOnPrint;
        }

        /// <summary>
        /// Throws NullReferenceException if SetPrint has not been called, because _direction is
        /// still null. TemplateName is only overwritten when a template is selected, otherwise the
        /// loaded value is kept.
        /// </summary>
        public override void SetChanges()
        {
            _direction.PrintName = "Skierowanie do poradni specjalistycznej";

            _direction.Reason = specReasonTextBox.Text;
            _direction.Examination = examinationTextBox.Text;
            _direction.ToSpec = toUnitAutoCOmplete.Text;
            _direction.Icd = icdTextBox.Text;
            _direction.IcdCode = icdCodeTextBox.Text;
            _direction.Spectype = ReasonText;
            _direction.Phone = phoneTextBox.Text;
            _direction.AdditionalInformation = additionalTextBox.Text;
            _direction.FooterOnPrint = footerTextBox.Text;

            var refferal = templateComboBox.SelectedItem as CustomReferral;
            if (refferal != null)
            {
                _direction.TemplateName = refferal.Name;
            }

        }

        /// <summary>
        /// Shared by the "+" buttons on both ICD fields; a null result from GetIcd leaves the
        /// fields unchanged. The name and the code are appended with ", " as separator, so adding
        /// "B" to "A" gives "A, B", while an empty field gets no leading separator.
        /// </summary>
        private void ADDbuttonSpecAny_Click(object sender, EventArgs e)
        {
            var icd = GetIcd();
            if (icd != null)
            {
                if (!string.IsNullOrEmpty(icdTextBox.Text)) icdTextBox.Text += ", ";
                icdTextBox.Text += icd.Icd10Name;
                if (!string.IsNullOrEmpty(icdCodeTextBox.Text)) icdCodeTextBox.Text += ", ";
                icdCodeTextBox.Text += icd.Icd10Code;
            }
        }
        /// <summary>
        /// The getter returns the second phrase whenever the first button is unchecked. Passing the
        /// setter a value that matches neither button text unchecks both, and the getter then
        /// returns "objęcie leczeniem specjalistycznym".
        /// </summary>
        private string ReasonText
        {
            get
            {
                return !reason1RadioButton.Checked
                           ? "objęcie leczeniem specjalistycznym"
                           : "poradę specjalistyczną";
            }
            set
            {
                reason1RadioButton.Checked = (reason1RadioButton.Text == value);
                reason2RadioButton.Checked = (reason2RadioButton.Text == value);
            }
        }

        /// <summary>
        /// Nothing is copied while the combo box is clearing, during initialisation, or when no
        /// template is selected. The ICD code field is not filled from the template, and the
        /// disease text goes into the diagnosis field.
        /// </summary>
        private void templateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cr = templateComboBox.SelectedItem as CustomReferral;
            if (!templateComboBox.clearning && cr != null && !_initialisation)
            {
                toUnitAutoCOmplete.Text = cr.NameOfPerformingEntity;
                icdTextBox.Text = cr.Disease;
                specReasonTextBox.Text = cr.PurposeOfConsultation;
                // The first button is checked only for a Consultation template; the second button
                // is not set here.
                reason1RadioButton.Checked = cr.SpetialistType == TypeOfSpetialistRefferal.Consultation;
                phoneTextBox.Text = cr.PhoneNumber;
                additionalTextBox.Text = cr.AdditionalInformation;
                footerTextBox.Text = cr.FooterOnPrint;
            }
        }
    }
}
