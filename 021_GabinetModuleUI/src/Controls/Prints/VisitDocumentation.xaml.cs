/*
 * Renders one visit's medical documentation into the control's FlowDocument, which is shown in a
 * reader and also exposed for printing. LoadVisit clears the document, adds the header, then runs
 * the section loaders in a fixed order, and finally adds an optional doctor stamp and a footer.
 * Each loader appends blocks built by VisitDocumentationManager, or RTF text parsed by
 * AddRtfSection, and reports whether it added anything. The profile setting "gabinetPrintFormated"
 * chooses between manager-built blocks and the visit's stored RTF for the interview and surgery
 * sections, and it also affects the physical examination and recommendation sections. _isTemp is
 * set before any section is built, so the header and footer both see it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using renneMex.Controls;
using GabinetDAO.DataManagers;
using VisitsDataManager = GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetModule.Managers;
using System.Windows.Markup;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Patients.Documents;
using System.Windows.Resources;
using System.IO;
using AlneLin.FlowDocuments;
using GabinetModule.UI.Controls.Prints.VisitDocumentationComponents;
using System.Data;

namespace GabinetModule.UI.Controls.Prints {
    /// <summary>
    /// Interaction logic for VisitDocumentation.xaml
    /// </summary>
    public partial class VisitDocumentation : UserControl {

        /// <summary>
        /// Picks which visit field AddRtfSection reads. A value with no case in its switch, such as
        /// Examinations, leaves the text empty, so the section adds nothing.
        /// </summary>
        private enum SectionType {
            Reccomendation,
            Interview,
            Examinations,
            PhysicalExaminations,
            Surgery,
        }

        #region fields
        /// <summary>
        /// Set at the start of each LoadVisit call and passed to the header and footer builders.
        /// </summary>
        private bool _isTemp;
        private Table _notesTable;
        private Style _contentTextStyle;
        private Style _titleTextStyle;
        private Table _icd9Table;
        private Table _interviewTable;
        private Table _printsTable;
        private Table _recommTable;
        private Table _icd10Table;
        private Table _prescTable;
        private Table _examsTable;
        private Table _examsAcceptedTable;
        private Table _examsAcceptedImgsTable;
        private Table _physTable;
        /// <summary>
        /// Built once on first need and reused. This works because the Blocks.Clear at the start of
        /// each load detaches it from the document before it is added again.
        /// </summary>
        private Paragraph _emptyVisitParagraph;
        #endregion

        public VisitDocumentation() {
            InitializeComponent();
        }

        /// <summary>
        /// Open visits are rendered as temporary (isTemp is !IsClosed). A failed lookup is reported
        /// through ControlsManager and leaves the document as it was.
        /// </summary>
        public void LoadVisit(int visitID) {
            try {
                var visit = VisitsDataManager.VisitDocumentationsManager.GetVisitDocumentation(visitID);
                LoadVisit(visit, !visit.IsClosed);
            }
            catch (Exception ex) {
                ControlsManager.CatchException(ex, "Error during loading patient's data in VisitDocumentation", "Błąd podczas ładowania podglądu");
            }
        }

        public void LoadVisit(PatientVisitToDocumentation visit, bool isTemp) {
            try {
                // Clearing first lets the same control be reloaded without appending to the
                // previous visit's content.
                flowDocument.Blocks.Clear();
                _isTemp = isTemp;
                this.loadHeader(visit);
                var interview = this.loadInterview(visit);
                var physExam = this.loadPhysExam(visit);
                var deutedExams = this.loadDeutedExams(visit);
                var acceptedExams = this.loadAcceptedExams(visit);
                var prescs = this.loadPrescs(visit);
                // Its result is ignored, so disease blocks alone never stop the "empty visit"
                // paragraph from being added.
                this.loadDiseases(visit);
                var icd9 = this.loadIcd9(visit);
                var surgery = this.loadSurgery(visit);
                var printsDocs = this.loadPrints(visit);
                var recomendation = this.loadRecomendation(visit);
                var icd10 = this.loadIcd10(visit);
                var notes = this.loadNotes(visit);
                // The message is added only when every tracked loader returns false. Loaders that
                // take the RTF path, or skip through a profile setting, return true and so count
                // as present.
                if (!interview && !icd10 && !icd9 && !recomendation && !prescs && !physExam && !printsDocs && !deutedExams && !notes && !acceptedExams && !surgery) {
                    if (_emptyVisitParagraph == null) {
                        _emptyVisitParagraph = new Paragraph();
                        _emptyVisitParagraph.Inlines.Add(new Run("Wizyta nie zawiera żadnych danych"));
                    }
                    flowDocument.Blocks.Add(_emptyVisitParagraph);
                }
                // The stamp is added only when a staff record is found for the visit's cell. The
                // footer is added in every case, as the last block.
                var staff = StaffManager.GetStaffByStaffCellID(visit.StaffCellID);
                if (staff != null) {
                    flowDocument.Blocks.Add(VisitDocumentationManager.GetDoctorStamp(staff.StaffID));
                }
                flowDocument.Blocks.Add(VisitDocumentationManager.GetFooter(_isTemp));
            }
            catch (Exception ex) {
                ControlsManager.CatchException(ex, "Error during loading patient's data in VisitDocumentation", "Błąd podczas ładowania podglądu");
            }
        }

        /// <summary>
        /// Returns a separate list, so later changes to flowDocument.Blocks do not alter it. The
        /// blocks themselves remain owned by flowDocument.
        /// </summary>
        public List<Block> GetBlocks() {
            return flowDocument.Blocks.ToList();
        }

        private void loadHeader(PatientVisitToDocumentation visit) {
            var blocks = VisitDocumentationManager.GetHeader(visit, _isTemp);
            if (blocks != null) {
                flowDocument.Blocks.AddRange(blocks);
            }
        }

        /// <summary>
        /// Trace: if unformatted printing is on and the manager returns blocks, the method returns
        /// true after adding them. If formatted printing is on and blocks exist, the RTF note is
        /// appended after them with no header of its own. If there are no blocks, the RTF note is
        /// added under the "Badania fizykalne:" header whatever the setting.
        /// </summary>
        private bool loadPhysExam(PatientVisitToDocumentation visit) {
            var physBlocks = VisitDocumentationManager.GetPhysExam(visit);
            if (physBlocks != null) {
                flowDocument.Blocks.AddRange(physBlocks);
                if (!PluginBase.ProfileSettings.GetBool("gabinetPrintFormated")) {
                    return true;
                }
            }
            return AddRtfSection(physBlocks == null ? "Badania fizykalne:" : string.Empty, visit, SectionType.PhysicalExaminations);
        }

        private bool loadAcceptedExams(PatientVisitToDocumentation visit) {
            var acceptedBlocks = VisitDocumentationManager.GetAcceptedExams(visit);
            if (acceptedBlocks != null) {
                flowDocument.Blocks.AddRange(acceptedBlocks);
                return true;
            }
            return false;
        }

        private bool loadDeutedExams(PatientVisitToDocumentation visit) {
            // A null result from the manager means the section has nothing to print. This
            // null-means-absent pattern is the same in every loader below.
            var deutedBlokcs = VisitDocumentationManager.GetDeputedExams(visit);
            if (deutedBlokcs != null) {
                flowDocument.Blocks.AddRange(deutedBlokcs);
                return true;
            }
            return false;
        }

        private bool loadNotes(PatientVisitToDocumentation visit) {
            var notesBlocks = VisitDocumentationManager.GetNotes(visit);
            if (notesBlocks != null) {
                flowDocument.Blocks.AddRange(notesBlocks);
                return true;
            }
            return false;
        }

        private bool loadPrescs(PatientVisitToDocumentation visit) {
            var prescBlocks = VisitDocumentationManager.GetPrescs(visit);
            if (prescBlocks != null) {
                flowDocument.Blocks.AddRange(prescBlocks);
                return true;
            }
            return false;
        }

        private bool loadDiseases(PatientVisitToDocumentation visit) {
            var diseasesBlocks = VisitDocumentationManager.GetDiseasesForPresc(visit);
            if (diseasesBlocks != null) {
                flowDocument.Blocks.AddRange(diseasesBlocks);
                return true;
            }
            return false;
        }

        private bool loadPrints(PatientVisitToDocumentation visit) {
            var printsBlocks = VisitDocumentationManager.GetPrints(visit);
            if (printsBlocks != null) {
                flowDocument.Blocks.AddRange(printsBlocks);
                return true;
            }
            return false;
        }

        private bool loadIcd10(PatientVisitToDocumentation visit) {
            var icd10Blocks = VisitDocumentationManager.GetIcd10(visit);
            if (icd10Blocks != null) {
                flowDocument.Blocks.AddRange(icd10Blocks);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Every path returns true, including when the source text is empty, so callers that route
        /// through here always count the section as present.
        /// </summary>
        private bool AddRtfSection(string header, PatientVisitToDocumentation visit, SectionType section) {
            var rtf = string.Empty;
            var text = string.Empty;
            switch (section) {
                case SectionType.Reccomendation:
                    rtf = visit.Recomendation;
                    break;
                case SectionType.Interview:
                    rtf = visit.Interview;
                    // Voice-message markers in the interview are replaced before parsing, and only
                    // when the visit has at least one message.
                    if (visit.InterviewVoiceMessages != null && visit.InterviewVoiceMessages.Count > 0) {
                        rtf = VisitsDataManager.VoiceMessagesManager.ReplaceVoiceMessagesInText(rtf, visit.InterviewVoiceMessages);
                    }
                    break;
                case SectionType.Surgery:
                    rtf = visit.Surgery;
                    break;
                case SectionType.PhysicalExaminations:
                    rtf = visit.PhysNote;
                    // The note is converted to plain text and trimmed so that RTF holding only
                    // formatting or whitespace is treated as empty and skipped.
                    text = XamlManager.ConvertRtfToText(visit.PhysNote).Trim();
                    break;
                default:
                    break;
            }
            if (string.IsNullOrEmpty(rtf) || (section == SectionType.PhysicalExaminations && string.IsNullOrEmpty(text))) {
                return true;
            }
            VisitDocumentationText documentationText = new VisitDocumentationText();
            documentationText.content.TextIndent = 15;
            // An empty header lets the caller append content directly under blocks it has already
            // added, as loadPhysExam does.
            if (!string.IsNullOrEmpty(header)) {
                XamlManager.SetBoldText(documentationText.title, header);
                flowDocument.Blocks.Add(documentationText.header);
            }
            // A separate document is used to parse the RTF. It copies the page geometry and
            // alignment so the loaded blocks are laid out as they will be in flowDocument.
            var rtfDocument = new FlowDocument();
            rtfDocument.TextAlignment = this.flowDocument.TextAlignment;
            rtfDocument.PageWidth = this.flowDocument.PageWidth;
            rtfDocument.PageHeight = this.flowDocument.PageHeight;
            rtfDocument.PagePadding = this.flowDocument.PagePadding;
            MemoryStream ms = new MemoryStream();
            byte[] bytes = null;
            if (string.IsNullOrEmpty(rtf)) {
                bytes = Encoding.UTF8.GetBytes(@"{\rtf1\ansi\ansicpg1250\deff0\deflang1045 }");
            }
            else {
                bytes = Encoding.UTF8.GetBytes(rtf);
            }
            ms.Write(bytes, 0, bytes.Length);
            // The stream is rewound after writing; otherwise Load would start reading at the end
            // and find no data.
            ms.Position = 0;
            TextRange range = new TextRange(rtfDocument.ContentStart, rtfDocument.ContentEnd);
            range.Load(ms, DataFormats.Rtf);
            foreach (var block in rtfDocument.Blocks) {
                // Each parsed block gets a 20-unit left margin so the RTF content sits indented
                // under its section header.
                block.Margin = new Thickness(20, 0, 0, 0);
            }
            // ToList takes a copy before the blocks are moved. A block can belong to only one
            // document, so adding it here removes it from rtfDocument's collection while that collection
            // would otherwise be enumerated.
            flowDocument.Blocks.AddRange(rtfDocument.Blocks.ToList());
            return true;
        }

        private bool loadRecomendation(PatientVisitToDocumentation visit) {
            // When recommendations are turned off in the profile, the section counts as present so
            // it does not trigger the empty-visit message.
            if (!PluginBase.ProfileSettings.GetBool("gabinetPrintRecDoc")) {
                return true;
            }
            if (PluginBase.ProfileSettings.GetBool("gabinetPrintFormated")) {
                return AddRtfSection("Zalecenia: ", visit, SectionType.Reccomendation);
            }
            var blocks = VisitDocumentationManager.GetRecomendations(visit);
            if (blocks != null) {
                flowDocument.Blocks.AddRange(blocks);
                return true;
            }
            return false;
        }

        private bool loadInterview(PatientVisitToDocumentation visit) {
            // With unformatted printing the manager's interview blocks are used. With formatted
            // printing the stored RTF is parsed instead.
            if (!PluginBase.ProfileSettings.GetBool("gabinetPrintFormated")) {
                var interviewBlocks = VisitDocumentationManager.GetInterview(visit);
                if (interviewBlocks != null) {
                    flowDocument.Blocks.AddRange(interviewBlocks);
                    return true;
                }
                return false;
            }
            return AddRtfSection("Wywiad lekarski:", visit, SectionType.Interview);
        }

        private bool loadSurgery(PatientVisitToDocumentation visit) {
            if (!PluginBase.ProfileSettings.GetBool("gabinetPrintFormated")) {
                var surgeryBlocks = VisitDocumentationManager.GetSurgery(visit);
                if (surgeryBlocks != null) {
                    flowDocument.Blocks.AddRange(surgeryBlocks);
                    return true;
                }
                return false;
            }
            return AddRtfSection("Zabiegi:", visit, SectionType.Surgery);
        }

        private bool loadIcd9(PatientVisitToDocumentation visit) {
            var icd9Blocks = VisitDocumentationManager.GetIcd9(visit);
            if (icd9Blocks != null) {
                flowDocument.Blocks.AddRange(icd9Blocks);
                return true;
            }
            return false;
        }

        public bool PreviewVisible {
            get {
                return reader.Visibility == System.Windows.Visibility.Visible;
            }
            set {
                // Collapsed, not Hidden, removes the reader from layout so it takes no space when
                // the preview is off.
                this.reader.Visibility = value ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Exposes the live document that LoadVisit fills, for printing or other use by the caller.
        /// </summary>
        public FlowDocument Document {
            get { return flowDocument; }
        }
    }
}
