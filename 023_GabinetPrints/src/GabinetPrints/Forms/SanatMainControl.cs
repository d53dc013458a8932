/*
 * Edits one sanatorium referral print (PrintSanat) through the text boxes, radio buttons and two
 * combo boxes built in the designer. SetPrint copies a print into the controls and keeps it.
 * SetChanges writes the controls back into that same object. GetPrint builds a separate PrintSanat
 * from the controls for previews, and GetPreview renders it and merges the pages with
 * ConvertToOne. SetPrint must run first, because both _sanat and _printOldData are assigned only
 * there. The combo boxes are matched to stored strings by GetSanatIndex and GetTreatIndex, whose
 * indices follow the designer's item order.
 */
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Thickness = System.Windows.Thickness;

namespace GabinetPrints.Forms
{
    public partial class SanatMainControl : PrintBaseData
    {
        /// <summary>
        /// Print received in SetPrint; SetChanges mutates this object in place rather than creating
        /// a new one.
        /// </summary>
        private PrintSanat _sanat;
        /// <summary>
        /// The same print, kept as the base that GetPrint hands to SetPrintPreviewObject.
        /// </summary>
        private PrintBase _printOldData;

        public SanatMainControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Converts list of flow documents into one contained in section blocks.
        /// </summary>
        public static FlowDocument ConvertToOne(List<FlowDocument> docs, PrintSetting setting)
        {
            var mainDocument = new FlowDocument { TextAlignment = TextAlignment.Left };
            // Base sizes swap with orientation and are tripled below; for vertical printing the
            // page is 374.08*3 = 1122.24 high and 264.64*3 = 793.92 wide.
            var height = setting.PrintVerticalOrientation ? 374.08 : 264.64;
            var width = setting.PrintVerticalOrientation ? 264.64 : 374.08;

            mainDocument.PageHeight = height * 3d;
            mainDocument.PageWidth = width * 3d;

            if (setting != null)
            {
                // Margins are converted from millimetres to 96-per-inch units (mm*96/25.4, so 10
                // mm gives about 37.8). The padding is copied only when the first document already
                // uses exactly these margins, and docs must hold at least one document because
                // docs[0] is read.
                if (docs[0].PagePadding == new Thickness(setting.PrintLeftMargin * 96 / 25.4, setting.PrintTopMargin * 96 / 25.4, setting.PrintRightMargin * 96 / 25.4, setting.PrintBottomMargin * 96 / 25.4))
                {
                    mainDocument.PagePadding = new Thickness(setting.PrintLeftMargin * 96 / 25.4, setting.PrintTopMargin * 96 / 25.4, setting.PrintRightMargin * 96 / 25.4, setting.PrintBottomMargin * 96 / 25.4);
                }
            }
            foreach (var doc in docs)
            {
                // Each source document goes into its own Section with BreakPageBefore, so every
                // one starts on a new page; ToList snapshots its blocks before they are added to
                // the section.
                var klatka = new Section();
                klatka.BreakPageBefore = true;
                klatka.Blocks.AddRange(doc.Blocks.ToList());
                mainDocument.Blocks.Add(klatka);
            }
            return mainDocument;
        }

        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            // The preview is built from a fresh object made from the current control values, so
            // previewing never changes _sanat.
            var p = (PrintSanat)GetPrint();
            p.NfzContractNumber = nfzContractCode;

            return ConvertToOne(GabonetPrintsManager.GeneratePreview(p, setting), setting);
        }

        public override void SetPrint(PrintBase print)
        {
            _sanat = (PrintSanat)print;

            tbBreath.Text = _sanat.Breath;
            // When no separate first name is stored, the combined TutorName is shown in the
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
            rbSelfAble.Checked = _sanat.SelfAbility;
            rbMoveAble.Checked = _sanat.SelfMove;
            rbMoveDisable.Checked = !_sanat.SelfMove;
            // Support text is shown only when the patient does not move unaided; setting
            // rbMoveDisable above also fires its CheckedChanged handler, which enables this box.
            tbMoveSupprot.Text = rbMoveAble.Checked ? string.Empty : _sanat.MoveSupport;
            tbNervous.Text = _sanat.Nervous;
            tbIcdMain.Text = _sanat.IcdMain;
            tbIcdOther1.Text = _sanat.IcdOther1;
            tbIcdOther2.Text = _sanat.IcdOther2;
            tbIcdCodeMain.Text = _sanat.IcdCodeMain;
            tbIcdCodeOther1.Text = _sanat.IcdCodeOther1;
            // The "tak" button is tied directly to CanUseNatural, and SetChanges and GetPrint read
            // the same button, so the value round-trips unchanged.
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
            // A null type selects nothing (-1); an unrecognised string also gives -1 through the
            // default branches of the index helpers.
            cbType.SelectedIndex = _sanat.SanatType != null ? GetSanatIndex(_sanat.SanatType) : -1;
            cbResort.SelectedIndex = _sanat.TreatType != null ? GetTreatIndex(_sanat.TreatType) : -1;
            _printOldData = print;
        }

        public override void SetChanges()
        {
            // The print name is fixed here and again in GetPrint, so both paths produce the same
            // title.
            _sanat.PrintName = "Skierowanie na leczenie uzdrowiskowe";
            _sanat.Breath = tbBreath.Text;
            _sanat.CanUseNatural = rbCannotUseNatural.Checked;
            _sanat.TutorFirstName = tbTutorName.Text;
            _sanat.TutorSurname = tbTutorSurname.Text;
            // TutorNameSurname is read only after TutorFirstName and TutorSurname are assigned;
            // moving this line above them would read it before those two change.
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
            // When "samodzielnie" is chosen, the support text is stored as empty, so leftover text
            // in the disabled box is discarded.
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
            // SelectedItem is null when nothing is selected, so the type becomes null, which
            // SetPrint maps back to no selection.
            _sanat.SanatType = (string)cbType.SelectedItem;
            _sanat.TreatType = (string)cbResort.SelectedItem;
        }

        public override PrintBase GetPrint()
        {
            var p = new PrintSanat();
            // The new object and the print from SetPrint go through SetPrintPreviewObject, and the
            // returned object is cast back to PrintSanat before the form fields overwrite it.
            p = (PrintSanat)SetPrintPreviewObject(p, _printOldData);
            p.PrintName = "Skierowanie na leczenie uzdrowiskowe";
            p.Breath = tbBreath.Text;
            p.IsRehab = rbRehab.Checked;
            p.TutorFirstName = tbTutorName.Text;
            p.TutorSurname = tbTutorSurname.Text;
            p.TutorName = p.TutorNameSurname;
            p.CanUseNatural = rbCannotUseNatural.Checked;
            p.TutorPesel = tbTutorPesel.Text;
            p.PatientSchool = tbSchoool.Text;
            p.Exam = tbeExam.Text;
            p.Inoculation = tbInnoculation.Text;
            p.ResortHistory = tbSanatHistory.Text;
            p.PatientWeight = tbWeight.Text;
            p.PatientHeight = tbHeight.Text;
            p.PatientRr1 = tbRR1.Text;
            p.PatientRr2 = tbRR2.Text;
            p.Skin = tbSkin.Text;
            p.Breath = tbBreath.Text;
            p.BreathNyha = tbBreathNyha.Text;
            p.Digestive = tbDigestive.Text;
            p.Urinary = tbUrinary.Text;
            p.Motion = tbMove.Text;
            p.SelfAbility = rbSelfAble.Checked;
            p.SelfMove = rbMoveAble.Checked;
            p.MoveSupport = !rbMoveAble.Checked ? tbMoveSupprot.Text : string.Empty;
            p.Nervous = tbNervous.Text;
            p.IcdMain = tbIcdMain.Text;
            p.IcdOther1 = tbIcdOther1.Text;
            p.IcdOther2 = tbIcdOther2.Text;
            p.IcdCodeMain = tbIcdCodeMain.Text;
            p.IcdCodeOther1 = tbIcdCodeOther1.Text;
            p.IcdCodeOther2 = tbIcdCodeOther2.Text;
            p.Reason = tbReason.Text;
            p.PatientOb = tbOB.Text;
            p.PatientMorf = tbMorf.Text;
            p.PatientUrinExam = tbUrinExam.Text;
            p.PatientRtgChest = tbRtf.Text;
            p.PatientEkg = tbEkg.Text;
            p.PatientOther = tbOther.Text;
            p.SanatType = (string)cbType.SelectedItem;
            p.TreatType = (string)cbResort.SelectedItem;
            p.PatientPulse = tbPulse.Text;

            return p;
        }

        /// <summary>
        /// Maps a stored SanatType string to its position in cbType; the strings must match the
        /// designer's AddRange entries exactly. For example, "uzdrowiskowe leczenie ambulatoryjne"
        /// gives 2, and any other text gives -1.
        /// </summary>
        private int GetSanatIndex(string type)
        {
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
        /// Maps a stored TreatType string to its position in cbResort (TreatType pairs with
        /// cbResort, not cbType). For example, "górskie" gives 3, and an unknown value gives -1,
        /// which clears the selection.
        /// </summary>
        private int GetTreatIndex(string type)
        {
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
        /// Wired to rbMoveDisable in the designer, where tbMoveSupprot starts disabled; the box is
        /// editable only while "poruszający sie przy pomocy" is checked.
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
    }
}
