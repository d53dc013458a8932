/*
 * Edits a resort-treatment referral (PrintSanat) through a form of text boxes and radio buttons,
 * and renders a preview as one WPF FlowDocument. SetPrint copies a print object into the fields
 * and keeps a reference to it. SetChanges later writes the fields back into that same object, so
 * SetPrint must run first. GetPrint builds a fresh PrintSanat instead: it is seeded from the
 * stored object through SetPrintPreviewObject and then overwritten with the field values.
 * GetPreview feeds that object to GabonetPrintsManager.GeneratePreview and merges the returned
 * documents with ConvertToOne.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using renneMex.Controls.Controls;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using DialogResult = System.Windows.Forms.DialogResult;
using UIObjects = GabinetDAO.UIObjects;

namespace GabinetPrints.Forms
{
    public partial class SanatMainControlv2 : GabinetPrints.Forms.PrintBaseData
    {
        #region Constructor and fields

        /// <summary>
        /// Print object last passed to SetPrint, which SetChanges edits in place; it stays null
        /// until SetPrint has run.
        /// </summary>
        private PrintSanat _sanat;

        /// <summary>
        /// Same reference as _sanat, typed as the base class; GetPrint uses it as the source for
        /// data the form does not edit.
        /// </summary>
        private GabinetCustomPrints.PrintBase _printOldData;

        public SanatMainControlv2()
        {
            // The designer defaults check the "tak" answers for self-care, unaided movement and
            // contraindications, the first referral type, and "nie" for oncological treatment.
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Convert all Flow Documents to one.
        /// </summary>
        /// <param name="docs"></param>
        /// <param name="setting"></param>
        /// <returns></returns>
        public static FlowDocument ConvertToOne(List<FlowDocument> docs, PrintSetting setting)
        {
            // Builds a single document in which each input document starts on a new page. The list
            // must hold at least one document, because docs[0] is read.
            var result = new FlowDocument {TextAlignment = TextAlignment.Left};

            // The base dimensions swap with orientation, so portrait gives height 374.08 and width
            // 264.64, and landscape gives the reverse.
            var height = setting.PrintVerticalOrientation ? 374.08 : 264.64;
            var width = setting.PrintVerticalOrientation ? 264.64 : 374.08;

            // Both dimensions are scaled by 3; in portrait that is 1122.24 by 793.92.
            result.PageHeight = height * 3f;
            result.PageWidth = width * 3f;
            //GG-3295 - niedopasowany wydruk do rozmiaru papieru
            if (setting != null && (docs[0].PagePadding == new Thickness(setting.PrintLeftMargin * 96d / 25.4,
                                                  setting.PrintTopMargin * 96d / 25.4,
                                                  setting.PrintRightMargin * 96d / 25.4,
                                                  setting.PrintBottomMargin * 96d / 25.4)))
            {
                //GG-16183.00 - zbyt mała wartość parametrów bottomMargin 
                result.PagePadding = new Thickness(setting.PrintLeftMargin * 96d / 25.4,
                      setting.PrintTopMargin * 96d / 25.4,
                      setting.PrintRightMargin * 96d / 25.4,
                      setting.PrintBottomMargin * 96d / 25.4);
            }

            // Each source document is wrapped in a Section with BreakPageBefore set, so page
            // breaks fall between the original documents.
            foreach (var doc in docs)
            {
                var section = new Section
                {
                    BreakPageBefore = true
                };

                // The blocks are first copied into a list, rather than enumerated live from
                // doc.Blocks while they are added to a new parent.
                section.Blocks.AddRange(doc.Blocks.ToList());

                result.Blocks.Add(section);
            }

            return result;
        }

        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            // GetPrint always returns a PrintSanat built from the current field values, so the
            // cast holds and the preview reflects unsaved edits.
            var print = GetPrint();
            var castedPrint = (PrintSanat)print;
            castedPrint.NfzContractNumber = nfzContractCode;

            var docs = GabonetPrintsManager.GeneratePreview(castedPrint, setting);

            return ConvertToOne(docs, setting);
        }

        /// <summary>
        /// Set values from SanatPrint to SanatMainControlv2
        /// </summary>
        /// <param name="print"></param>
        public override void SetPrint(PrintBase print)
        {
            // Throws InvalidCastException if print is not a PrintSanat.
            _sanat = (PrintSanat)print;

            tbBreath.Text = _sanat.Breath;

            // When TutorFirstName is null or empty, the combined TutorName value fills the
            // first-name box instead.
            tbTutorName.Text = string.IsNullOrEmpty(_sanat.TutorFirstName) ? _sanat.TutorName : _sanat.TutorFirstName;

            tbTutorSurname.Text = _sanat.TutorSurname;

            tbTutorPesel.Text = _sanat.TutorPesel;

            tbSchoool.Text = _sanat.PatientSchool;

            tbeExam.Text = _sanat.Exam;

            tbInnoculation.Text = _sanat.Inoculation;

            tbSanatHistory.Text = _sanat.ResortHistory;

            tbWeight.Text = _sanat.PatientWeight;

            tbHeight.Text = _sanat.PatientHeight;

            tbRR1.Text = _sanat.PatientRr1;

            tbRR2.Text = _sanat.PatientRr2;

            tbSkin.Text = _sanat.Skin;

            tbBreath.Text = _sanat.Breath;

            tbBreathNyha.Text = _sanat.BreathNyha;

            tbDigestive.Text = _sanat.Digestive;

            tbUrinary.Text = _sanat.Urinary;

            tbMove.Text = _sanat.Motion;

            // The inner assignment sets rbSelfAble from SelfAbility, and its result, negated, sets
            // rbSelfDisable, so exactly one of the pair is checked.
            rbSelfDisable.Checked = !(rbSelfAble.Checked = _sanat.SelfAbility);

            rbMoveDisable.Checked = !(rbMoveAble.Checked = _sanat.SelfMove);       //GG-17576 samodzielnie poruszające - niezalogowany

            // Support text is shown only when the patient does not move unaided; changing
            // rbMoveDisable above also enables or disables this box through its handler.
            tbMoveSupprot.Text = rbMoveAble.Checked ? string.Empty : _sanat.MoveSupport;


            tbNervous.Text = _sanat.Nervous;

            tbIcdMain.Text = _sanat.IcdMain;

            tbIcdOther1.Text = _sanat.IcdOther1;

            tbIcdOther2.Text = _sanat.IcdOther2;

            tbIcdCodeMain.Text = _sanat.IcdCodeMain;

            tbIcdCodeOther1.Text = _sanat.IcdCodeOther1;

            // CanUseNatural true checks the "tak" button under the contraindications label.
            rbCannotUseNatural.Checked = _sanat.CanUseNatural;

            rbRehab.Checked = _sanat.IsRehab;

            tbIcdCodeOther2.Text = _sanat.IcdCodeOther2;

            tbReason.Text = _sanat.Reason;

            tbOB.Text = _sanat.PatientOb;

            tbPulse.Text = _sanat.PatientPulse;

            tbMorf.Text = _sanat.PatientMorf;

            tbUrinExam.Text = _sanat.PatientUrinExam;

            tbRtf.Text = _sanat.PatientRtgChest;

            tbEkg.Text = _sanat.PatientEkg;

            tbOther.Text = _sanat.PatientOther;

            // A null OncologicalTreatment is shown as "nie".
            oncologicalTreatmentTrueRadioButton.Checked = _sanat.OncologicalTreatment ?? false;

            // Kept so that GetPrint can copy over data this form does not show.
            _printOldData = print;
        }

        /// <summary>
        /// Set values from SanatMainControlv2 to SanatPrint
        /// </summary>
        public override void SetChanges()
        {
            // Writes every field back into the object from SetPrint; calling this before SetPrint
            // fails on the null _sanat.
            _sanat.PrintName = "Skierowanie na leczenie uzdrowiskowe";

            _sanat.Breath = tbBreath.Text;

            _sanat.CanUseNatural = rbCannotUseNatural.Checked;

            _sanat.TutorFirstName = tbTutorName.Text;

            _sanat.TutorSurname = tbTutorSurname.Text;

            // TutorNameSurname is read only after the first name and surname are written, so the
            // combined name uses the new values.
            _sanat.TutorName = _sanat.TutorNameSurname;

            _sanat.TutorPesel = tbTutorPesel.Text;

            _sanat.PatientPulse = tbPulse.Text;

            _sanat.PatientSchool = tbSchoool.Text;

            _sanat.Exam = tbeExam.Text;

            _sanat.Inoculation = tbInnoculation.Text;

            _sanat.ResortHistory = tbSanatHistory.Text;

            _sanat.PatientWeight = tbWeight.Text;

            _sanat.IsRehab = rbRehab.Checked;

            _sanat.PatientHeight = tbHeight.Text;

            _sanat.PatientRr1 = tbRR1.Text;

            _sanat.PatientRr2 = tbRR2.Text;

            _sanat.Skin = tbSkin.Text;

            _sanat.Breath = tbBreath.Text;

            _sanat.BreathNyha = tbBreathNyha.Text;

            _sanat.Digestive = tbDigestive.Text;

            _sanat.Urinary = tbUrinary.Text;

            _sanat.Motion = tbMove.Text;

            _sanat.SelfAbility = rbSelfAble.Checked;

            _sanat.SelfMove = rbMoveAble.Checked;

            // When "samodzielnie" is checked, the stored support text is cleared even if the
            // disabled box still holds text.
            _sanat.MoveSupport = !rbMoveAble.Checked ? tbMoveSupprot.Text : string.Empty;
            _sanat.Nervous = tbNervous.Text;

            _sanat.IcdMain = tbIcdMain.Text;

            _sanat.IcdOther1 = tbIcdOther1.Text;

            _sanat.IcdOther2 = tbIcdOther2.Text;

            _sanat.IcdCodeMain = tbIcdCodeMain.Text;

            _sanat.IcdCodeOther1 = tbIcdCodeOther1.Text;

            _sanat.IcdCodeOther2 = tbIcdCodeOther2.Text;

            _sanat.Reason = tbReason.Text;

            _sanat.PatientOb = tbOB.Text;

            _sanat.PatientMorf = tbMorf.Text;

            _sanat.PatientUrinExam = tbUrinExam.Text;

            _sanat.PatientRtgChest = tbRtf.Text;

            _sanat.PatientEkg = tbEkg.Text;

            _sanat.PatientOther = tbOther.Text;

            // After saving, the value is always true or false, never null.
            _sanat.OncologicalTreatment = oncologicalTreatmentTrueRadioButton.Checked;

            _sanat.PrintVersion = 2;
        }


        /// <summary>
        /// Create SanatPrint from SanatMainControlv2
        /// </summary>
        /// <returns></returns>
        public override PrintBase GetPrint()
        {
            // SetPrintPreviewObject fills the new object from _printOldData first. Every
            // assignment below then overrides the carried-over value for fields the form edits, so
            // the original object is left unchanged.
            PrintSanat result = new PrintSanat();
            result = (PrintSanat)SetPrintPreviewObject(result, _printOldData);

            result.PrintName = "Skierowanie na leczenie uzdrowiskowe";

            result.Breath = tbBreath.Text;

            result.IsRehab = rbRehab.Checked;

            result.TutorFirstName = tbTutorName.Text;

            result.TutorSurname = tbTutorSurname.Text;
            // Same ordering as in SetChanges: both name parts are set before TutorNameSurname is
            // read.
            result.TutorName = result.TutorNameSurname;

            result.CanUseNatural = rbCannotUseNatural.Checked;

            result.TutorPesel = tbTutorPesel.Text;

            result.PatientSchool = tbSchoool.Text;

            result.Exam = tbeExam.Text;

            result.Inoculation = tbInnoculation.Text;

            result.ResortHistory = tbSanatHistory.Text;

            result.PatientWeight = tbWeight.Text;

            result.PatientHeight = tbHeight.Text;

            result.PatientRr1 = tbRR1.Text;

            result.PatientRr2 = tbRR2.Text;

            result.Skin = tbSkin.Text;

            result.Breath = tbBreath.Text;

            result.BreathNyha = tbBreathNyha.Text;

            result.Digestive = tbDigestive.Text;

            result.Urinary = tbUrinary.Text;

            result.Motion = tbMove.Text;

            result.SelfAbility = rbSelfAble.Checked;

            result.SelfMove = rbMoveAble.Checked;

            //GG-17576 samodzielnie poruszające - niezalogowany

            result.MoveSupport = !rbMoveAble.Checked ? tbMoveSupprot.Text : string.Empty;

            result.Nervous = tbNervous.Text;

            result.IcdMain = tbIcdMain.Text;

            result.IcdOther1 = tbIcdOther1.Text;

            result.IcdOther2 = tbIcdOther2.Text;

            result.IcdCodeMain = tbIcdCodeMain.Text;

            result.IcdCodeOther1 = tbIcdCodeOther1.Text;

            result.IcdCodeOther2 = tbIcdCodeOther2.Text;

            result.Reason = tbReason.Text;

            result.PatientOb = tbOB.Text;

            result.PatientMorf = tbMorf.Text;

            result.PatientUrinExam = tbUrinExam.Text;

            result.PatientRtgChest = tbRtf.Text;

            result.PatientEkg = tbEkg.Text;

            result.PatientOther = tbOther.Text;

            result.OncologicalTreatment = oncologicalTreatmentTrueRadioButton.Checked;

            result.PatientPulse = tbPulse.Text;

            // Marks the object for the version-2 layout, matching SetChanges.
            result.PrintVersion = 2;

            return result;
        }

        /// <summary>
        /// Get sanat type rb. index
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private int GetSanatIndex(string type)
        {
            // The comparison is exact and case-sensitive; any other text, including null, returns
            // -1.
            switch (type)
            {
                case "uzdrowiskowe leczenie szpitalne":
                    return 0;

                case "uzdrowiskowe leczenie sanatoryjne":
                    return 1;

                case "uzdrowiskowe leczenie ambulatoryjne":
                    return 2;

                case "uzdrowiskowa rehabilitacja w szpitalu uzdrowiskowym":
                    return 3;

                case "uzdrowiskowa rehabilitacja w sanatorium uzdrowiskowym":
                    return 4;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Get treat rb. index
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private int GetTreatIndex(string type)
        {
            // Returns 0 to 3 for the four listed values, and -1 for anything else, including null.
            switch (type)
            {
                case "nadmorskie":
                    return 0;
                case "nizinne":
                    return 1;
                case "podgórskie":
                    return 2;
                case "górskie":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Wired to rbMoveDisable.CheckedChanged in the designer, so the support box is editable
        /// only while "poruszający sie przy pomocy" is checked.
        /// </summary>
        private void rbMoveDisable_CheckedChanged(object sender, EventArgs e)
        {
            if (rbMoveDisable.Checked)
            {
                tbMoveSupprot.Enabled = true;
            }
            else
            {
                tbMoveSupprot.Enabled = false;
            }
        }
        #endregion
    }
}
