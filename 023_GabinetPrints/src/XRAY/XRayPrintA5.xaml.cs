/*
 * Lays out an A5 referral to a diagnostic lab and builds the document that gets printed.
 * SetPreview converts the page margins from millimetres to WPF units, then calls ReloadPreview.
 * ReloadPreview builds a HeaderA5 and positions the labels, dotted lines and texts on the canvas
 * through PrintsGenerator, in a fixed order. The Document getter combines the header's blocks and
 * this control's blocks into a new FlowDocument. ReloadPreview must run before Document is read,
 * because the header is created there.
 */
using CommonModule;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints;
using GabinetPrints.Prints;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using NfzMessages.Commons;

namespace XRAY
{
    /// <summary>
    /// Interaction logic for XRayPrintA5.xaml
    /// </summary>
    public partial class XRayPrintA5 : UserControl
    {
        /// <summary>
        /// Replaced on every ReloadPreview. Document reads its blocks.
        /// </summary>
        private HeaderA5 header;
        /// <summary>
        /// Set on the first ReloadPreview. After that, the captured original Top positions below
        /// are reused, so repeated reloads do not pile up the no-phone shift.
        /// </summary>
        private bool _topsSaved;
        private double _mainHeaderTop, _targetLabelTop, _targetDotsTop, _targetSmallTextTop;

        public XRayPrintA5()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter builds a new document each time, copying page size and padding. A
        /// page-breaking section holding the header blocks comes first, followed by the body
        /// blocks. ToList copies each block list before it is added.
        /// </summary>
        public FlowDocument Document
        {
            get
            {
                FlowDocument clonedDocument = new FlowDocument();
                clonedDocument.PageHeight = flowDocument.PageHeight;
                clonedDocument.PageWidth = flowDocument.PageWidth;
                clonedDocument.PagePadding = flowDocument.PagePadding;

                Section section = new Section();
                section.BreakPageBefore = true;
                section.Blocks.AddRange(header.Document.Blocks.ToList());
                clonedDocument.Blocks.Add(section);
                clonedDocument.Blocks.AddRange(flowDocument.Blocks.ToList());
                return clonedDocument;
            }
            // Replaces the document that ReloadPreview measures for width and padding.
            set
            {
                this.flowDocument = value;
            }
        }

        public void ReloadPreview(PrintXRay direc)
        {
            header = new HeaderA5();
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);
            // This is the printable width. For example, PageWidth 560 with 37.8 padding on each
            // side gives (int)484.4 = 484.
            int fullWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);
            if (!_topsSaved)
            {
                _mainHeaderTop = Canvas.GetTop(MainHeader);
                _targetLabelTop = Canvas.GetTop(targetLabel);
                _targetDotsTop = Canvas.GetTop(targetDots);
                _targetSmallTextTop = Canvas.GetTop(targetSmallText);
                _topsSaved = true;
            }
            // Positions are restored to the originals before the optional shift. A row first at 40
            // moves to 50 when there is no phone, and returns to 40 on a later reload that has
            // one.
            Canvas.SetTop(MainHeader, _mainHeaderTop);
            Canvas.SetTop(targetLabel, _targetLabelTop);
            Canvas.SetTop(targetDots, _targetDotsTop);
            Canvas.SetTop(targetSmallText, _targetSmallTextTop);
            // Visibility is reset first, so a previous hidden state does not carry over.
            phoneLabel.Visibility = phoneDots.Visibility = phoneSmallText.Visibility = Visibility.Visible;
            // With no phone, the header and target rows move 10 units down from their saved
            // originals.
            if (string.IsNullOrEmpty(direc.Phone))
            {
                Canvas.SetTop(MainHeader, Canvas.GetTop(MainHeader) + 10.0);
                Canvas.SetTop(targetLabel, Canvas.GetTop(targetLabel) + 10.0);
                Canvas.SetTop(targetDots, Canvas.GetTop(targetDots) + 10.0);
                Canvas.SetTop(targetSmallText, Canvas.GetTop(targetSmallText) + 10.0);
                phoneLabel.Visibility = phoneDots.Visibility = phoneSmallText.Visibility = Visibility.Hidden;
            }
            else
            {
                PrintsGenerator.CenterLabelWithDots(phoneLabel, phoneDots, phoneSmallText, direc.Phone.GetString(50), fullWidth);
            }
            PrintsGenerator.GenerateMainHeader(MainHeader, "SKIEROWANIE DO PRACOWNI DIAGNOSTYCZNEJ", fullWidth);
            PrintsGenerator.CenterLabelWithDots(targetLabel, targetDots, targetSmallText, direc.Target.GetString(50), fullWidth);

            // This shared Times12 style is passed to every GenerateTextBlock call below.
            Style style = (Style)reader.FindResource("Times12");

            // Each GenerateTextBlock call takes the element filled by the previous call (ToMove1,
            // toMove2, …) as its first argument, so these calls depend on this order.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label3, procedure, style, ToMove1, null, 3, 4, direc.Inspection, fullWidth);
            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientNameLabel, Label2, Dots2, null, patientAge, direc.PatientName, direc.PatientAge, fullWidth);
            PrintsGenerator.GenearateSingleField(LabelAdd1, DotsAdd1, null, patientAddress, fullWidth, direc.PatientAddress);
            PrintsGenerator.GenerateTwoFieldInLine(LabelAdd2, DotsAdd2, null, patientPesel, LabelAdd3, DotsAdd3, null, patientPhone, direc.PatientPesel, direc.PatientPhone, fullWidth);
            PrintsGenerator.GenerateTextBlock(ToMove1, LabelAdd4, icd, style, toMove2, null, 1, 2, direc.Icd, fullWidth);
            PrintsGenerator.GenearateSingleField(LabelAdd18, DotsAdd18, null, icdCode, fullWidth, direc.IcdCode);
            PrintsGenerator.GenerateTextBlock(toMove2, LabelAdd5, aim, style, toMove3, null, 3, 5, direc.Aim, fullWidth);
            PrintsGenerator.GenerateTextBlock(toMove3, LabelAdd6, history, style, toMove4, null, 3, 5, direc.History, fullWidth);
            Label10.Visibility = Additional.Visibility = Visibility.Visible;
            // An empty AdditionalInformation hides the label and its text. Non-empty text is
            // passed through GetString(340) first.
            if (string.IsNullOrEmpty(direc.AdditionalInformation))
            {
                Label10.Visibility = Additional.Visibility = Visibility.Hidden;
            }
            else
            {
                PrintsGenerator.GenerateTextBlock(toMove4, Label10, Additional, style, toMove5, null, 0, 1, direc.AdditionalInformation.GetString(340), fullWidth);
            }

            PrintsGenerator.GenerateSign(LabelSign, Dots16, stamp, direc.DoctorStamp, fullWidth, direc.StaffID);
            // These two calls receive no text element and an empty string. LabelAdd20 is then
            // handed to the footer generator.
            PrintsGenerator.GenearateSingleField(LabelAdd20, DotsAdd20, null, null, fullWidth, string.Empty);
            PrintsGenerator.GenearateSingleField(LabelAdd21, DotsAdd21, null, null, fullWidth, string.Empty);
            PrintsGenerator.GenerateAdditionalUnitInfo(Footer, direc.FooterOnPrint, fullWidth, LabelAdd20);
            PrintsGenerator.GenerateSign(LabelSign2, Dots17, null, string.Empty, fullWidth, direc.StaffID);
        }

        public void SetPreview(PrintXRay direc, GabinetDAO.UIObjects.PrintSetting setting)
        {
            // Millimetres become WPF units at 96 per inch, or 25.4 mm. For example, a 10 mm margin
            // becomes 10 × 96 / 25.4 ≈ 37.8.
            this.flowDocument.PagePadding = new Thickness(
                (setting.PrintLeftMargin * 96d / 25.4)
                , (setting.PrintTopMargin * 96d / 25.4)
                , (setting.PrintRightMargin * 96d / 25.4)
                , (setting.PrintBottomMargin * 96d / 25.4));
            // The padding must be set before reloading, because ReloadPreview reads it for the
            // header and fullWidth.
            ReloadPreview(direc);
        }
    }
}
