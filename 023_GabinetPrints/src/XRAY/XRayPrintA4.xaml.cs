/*
 * Builds an A4 X-ray referral printout from a PrintXRay record. SetPreview turns the margin
 * settings into page padding and calls ReloadPreview. ReloadPreview builds a new HeaderA4 and
 * fills each labelled row on the canvas through PrintsGenerator helpers, all sized to the page
 * width minus the horizontal padding. The Document getter then joins the header blocks with this
 * control's own flow document blocks. The tops of four rows are read once and restored on each
 * reload, so repeated previews start from the same layout.
 */
#region

using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CommonModule;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints;
using GabinetPrints.Prints;
using System.Windows.Documents;
using Section = System.Windows.Documents.Section;
using NfzMessages.Commons;

#endregion

namespace XRAY
{
    /// <summary>
    ///     Interaction logic for XRayPrintA4.xaml
    /// </summary>
    public partial class XRayPrintA4
    {
        private int _numberOfSigns;
        /// <summary>
        /// Null until ReloadPreview runs, and the Document getter reads its blocks, so
        /// ReloadPreview must run before Document is read.
        /// </summary>
        private HeaderA4 header;
        /// <summary>
        /// Set once the original Canvas.Top values of MainHeader and the three target row elements
        /// are stored in the fields below.
        /// </summary>
        private bool _topsSaved;
        private double _mainHeaderTop, _targetLabelTop, _targetDotsTop, _targetSmallTextTop;
        public XRayPrintA4()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get
            {
                // The getter returns a new document on each call, copying page height, width and
                // padding from flowDocument.
                var fd = new FlowDocument();
                fd.PageHeight = flowDocument.PageHeight;
                fd.PageWidth = flowDocument.PageWidth;
                fd.PagePadding = flowDocument.PagePadding;
                var section = new Section();
                // The header blocks go into a section with BreakPageBefore set, so the header
                // starts on a new page; the body blocks follow it.
                section.BreakPageBefore = true;
                section.Blocks.AddRange(header.Document.Blocks.ToList());
                fd.Blocks.Add(section);
                fd.Blocks.AddRange(flowDocument.Blocks.ToList());
                return fd;
            }
            // Replaces the control's body document; later previews and Document reads use the new
            // one.
            set { flowDocument = value; }
        }

        public void ReloadPreview(PrintXRay direc)
        {

            header = new HeaderA4();
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);

            // The usable line width, e.g. a PageWidth of 794 with padding of 76 on each side gives
            // 642.
            var width = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            if (!_topsSaved)
            {
                _mainHeaderTop = Canvas.GetTop(MainHeader);
                _targetLabelTop = Canvas.GetTop(targetLabel);
                _targetDotsTop = Canvas.GetTop(targetDots);
                _targetSmallTextTop = Canvas.GetTop(targetSmallText);
                _topsSaved = true;
            }
            // The rows are restored to their saved tops before any shift, so repeated reloads
            // don't add up offsets.
            Canvas.SetTop(MainHeader, _mainHeaderTop);
            Canvas.SetTop(targetLabel, _targetLabelTop);
            Canvas.SetTop(targetDots, _targetDotsTop);
            Canvas.SetTop(targetSmallText, _targetSmallTextTop);
            // The phone row is made visible first, so a hidden state left by an earlier reload
            // doesn't carry over.
            phoneLabel.Visibility = phoneDots.Visibility = phoneSmallText.Visibility = Visibility.Visible;

            // For a null or empty phone the row is hidden. Otherwise the GetString(50) result of
            // the phone is centred with dots.
            if (string.IsNullOrEmpty(direc.Phone))
            {
                // Positions start from the saved originals, so a call without a phone shifts
                // these four rows down 10.
                Canvas.SetTop(MainHeader, Canvas.GetTop(MainHeader) + 10);
                Canvas.SetTop(targetLabel, Canvas.GetTop(targetLabel) + 10);
                Canvas.SetTop(targetDots, Canvas.GetTop(targetDots) + 10);
                Canvas.SetTop(targetSmallText, Canvas.GetTop(targetSmallText) + 10);
                phoneLabel.Visibility = phoneDots.Visibility = phoneSmallText.Visibility = Visibility.Hidden;
            }
            else PrintsGenerator.CenterLabelWithDots(phoneLabel, phoneDots,
                phoneSmallText, direc.Phone.GetString(50), width);

            PrintsGenerator.GenerateMainHeader(MainHeader, "SKIEROWANIE DO PRACOWNI DIAGNOSTYCZNEJ", width);
            PrintsGenerator.CenterLabelWithDots(targetLabel, targetDots,
                targetSmallText, direc.Target.GetString(50), width);
            // The Times15 style is found through the reader's resources and passed to each
            // multi-line text block.
            var style = (Style)reader.FindResource("Times15");

            // The text block calls form a chain: each one takes the element placed by the previous
            // call and an element for the next, from ToMove1 through toMove5.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label3, procedure, style, ToMove1,
                null, 3, 4, direc.Inspection, width);
            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientNameLabel,
                Label2, Dots2, null, patientAge, direc.PatientName, direc.PatientAge, width);
            PrintsGenerator.GenearateSingleField(LabelAdd1, DotsAdd1, null, patientAddress,
                width, direc.PatientAddress);
            PrintsGenerator.GenerateTwoFieldInLine(LabelAdd2, DotsAdd2, null, patientPesel,
                   LabelAdd3, DotsAdd3, null, patientPhone, direc.PatientPesel, direc.PatientPhone, width);
            PrintsGenerator.GenerateTextBlock(this.ToMove1, LabelAdd4, icd, style, toMove2, null, 1, 2, direc.Icd, width);
            PrintsGenerator.GenearateSingleField(LabelAdd18, DotsAdd18, null, icdCode, width, direc.IcdCode);
            PrintsGenerator.GenerateTextBlock(toMove2, LabelAdd5, aim, style, toMove3, null, 3, 5, direc.Aim, width);
            PrintsGenerator.GenerateTextBlock(toMove3, LabelAdd6, history, style, toMove4, null, 3, 5, direc.History, width);
            Label10.Visibility = Additional.Visibility = Visibility.Visible;
            // Uses the same show-then-hide pattern as the phone row. The block is laid out only
            // when there is text.
            if (string.IsNullOrEmpty(direc.AdditionalInformation))
                Label10.Visibility = Additional.Visibility = Visibility.Hidden;
            else PrintsGenerator.GenerateTextBlock(toMove4, Label10, Additional, style, toMove5, null,
                0, 1, direc.AdditionalInformation.GetString(150), width);

            PrintsGenerator.GenerateAdditionalUnitInfo(Footer, direc.FooterOnPrint, width, underlineInfo);
            PrintsGenerator.GenerateSign(LabelSign, Dots16, stamp, direc.DoctorStamp,
                width, direc.StaffID);

            // Two single fields get empty text and no value element.
            PrintsGenerator.GenearateSingleField(LabelAdd20, DotsAdd20, null, null, width, string.Empty);
            PrintsGenerator.GenearateSingleField(LabelAdd21, DotsAdd21, null, null, width, string.Empty);

            // The second signature line has no stamp and no stamp text.
            PrintsGenerator.GenerateSign(LabelSign2, Dots17, null, string.Empty,
                width, direc.StaffID);
        }

        public void SetPreview(PrintXRay direc, PrintSetting setting)
        {
            // Millimetres to device-independent pixels at 96 per inch, e.g. 20 mm * 96 / 25.4 ≈
            // 75.6.
            this.flowDocument.PagePadding = new System.Windows.Thickness(setting.PrintLeftMargin * 96 / 25.4, setting.PrintTopMargin * 96 / 25.4, setting.PrintRightMargin * 96 / 25.4, setting.PrintBottomMargin * 96 / 25.4);
            // Reload runs after the padding is set, because the header and the line width are
            // derived from it.
            ReloadPreview(direc);

        }
    }
}
