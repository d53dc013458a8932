/*
 * Lays out the first page of an A5 referral to a specialist clinic from a PrintDirectionSpec and
 * offers it, with an A5 header, as a FlowDocument. The one-argument SetPreview builds the HeaderA5
 * and reshapes the layout depending on whether a phone number is present. It marks one of two
 * reason labels by the Spectype prefix and fills the remaining XAML controls through
 * PrintsGenerator, using the usable column width throughout. The settings overload only sets the
 * page padding first. Document must be read after a SetPreview call, because it uses the header
 * built there.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using CommonModule;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints;
using UserControl = System.Windows.Controls.UserControl;
using NfzMessages.Commons;

namespace GabinetPrints.Prints.A5
{
    public partial class PrintSpecA5Page1 : UserControl
    {
        /// <summary>
        /// Replaced on every SetPreview call; Document reads its blocks.
        /// </summary>
        HeaderA5 header;
        public PrintSpecA5Page1()
        {
            this.InitializeComponent();
        }

        public void SetPreview(PrintDirectionSpec direc)
        {
            header = new HeaderA5();
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)(flowDocument.PagePadding.Top));

            // Column width passed to every generator call, equal to the page width less the left
            // and right padding.
            int col = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);
            int width = (int)flowDocument.PagePadding.Left;

            // Without a phone number the phone row is hidden, and the title and target-clinic row
            // move 30 units down to fill its space.
            if (string.IsNullOrEmpty(direc.Phone))
            {
                MainHeader.SetValue(Canvas.TopProperty, (double)MainHeader.GetValue(Canvas.TopProperty) + 30);
                targetLabel.SetValue(Canvas.TopProperty, (double)targetLabel.GetValue(Canvas.TopProperty) + 30);
                targetDots.SetValue(Canvas.TopProperty, (double)targetDots.GetValue(Canvas.TopProperty) + 30);
                targetSmallText.SetValue(Canvas.TopProperty, (double)targetSmallText.GetValue(Canvas.TopProperty) + 30);
                phoneSmallText.Visibility = phoneDots.Visibility = phoneLabel.Visibility = Visibility.Hidden;
            }
            else
                PrintsGenerator.CenterLabelWithDots(phoneLabel, phoneDots, phoneSmallText, direc.Phone.GetString(50), col);

            PrintsGenerator.GenerateMainHeader(MainHeader, "SKIEROWANIE DO PORADNI SPECJALISTYCZNEJ", col);
            PrintsGenerator.CenterLabelWithDots(targetLabel, targetDots, targetSmallText, direc.ToSpec.GetString(50), col);           
            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientNameLabel, Label2, Dots2, null, patientAgeLabel, direc.PatientName, direc.PatientAge, col);
            PrintsGenerator.GenearateSingleField(Label3, Dots3, null, patientAddressLabel, col, direc.PatientAddress);            
            PrintsGenerator.GenerateTwoFieldInLine(Label4, Dots4, null, patientPeselLabel, Label5, Dots5, null, patientPhoneLabel, direc.PatientPesel, direc.PatientPhone, col);
            PrintsGenerator.GenearateSingleField(Label7, Dots8, null, icd10CodeLabel, col, direc.IcdCode.GetString(40));

            Style times15 = (Style)reader.FindResource("Times15");

            // The prefix test decides which of the two reason labels gets a baseline underline.
            // The other label has its decorations cleared, so a later call with the other type
            // moves the mark. Spectype must not be null here.
            if (direc.Spectype.StartsWith("obj"))
            {
                reason1Labe2.TextDecorations = System.Windows.TextDecorations.Baseline;
                reason1Label.TextDecorations.Clear();
            }
            else
            {
                reason1Labe2.TextDecorations.Clear();
                reason1Label.TextDecorations = System.Windows.TextDecorations.Baseline;
            }

            // These calls form a chain: each passes its moved element (toMove1, toMove2, toMove3)
            // as the anchor of the next, so reordering them shifts the layout.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label6, Icd, times15, toMove1, null, 2, 3, direc.Icd.GetString(230), col);
            PrintsGenerator.GenerateTextBlock(toMove1, Label8, Aim, times15, toMove2, null, 2, 3, direc.Reason.GetString(360), col);
            PrintsGenerator.GenerateTextBlock(toMove2, Label9, History, times15, toMove3, null, 3, 4, direc.Examination.GetString(340), col);

            // When there is no additional information, its label and text are hidden and the chain
            // stops at toMove3 without positioning toMove4.
            if (string.IsNullOrEmpty(direc.AdditionalInformation))
            {
                Label10.Visibility = Additional.Visibility = Visibility.Hidden;
            }
            else
            {
                PrintsGenerator.GenerateTextBlock(toMove3, Label10, Additional, times15, toMove4, null, 0, 1, direc.AdditionalInformation.GetString(340), col);
            }

            PrintsGenerator.GenerateAdditionalUnitInfo(Footer, direc.FooterOnPrint, col, underlineInfo);
            PrintsGenerator.GenerateSign(LabelSign, Dots16, Sign, direc.DoctorStamp, col, direc.StaffID);
        }

        public void SetPreview(PrintDirectionSpec direc, PrintSetting settings)
        {
            // Null settings keep the XAML padding; otherwise the millimetre margins become
            // 1/96-inch units (20 mm * 96 / 25.4 ≈ 75.6).
            if (settings != null)
                flowDocument.PagePadding = new Thickness((double)settings.PrintLeftMargin * 96 / 25.4, (double)settings.PrintTopMargin * 96 / 25.4, (double)settings.PrintRightMargin * 96 / 25.4, (double)settings.PrintBottomMargin * 96 / 25.4);
            SetPreview(direc);
        }


        public FlowDocument Document
        {
            get
            {
                FlowDocument document = new FlowDocument();
                document.PageHeight = flowDocument.PageHeight;
                document.PageWidth = flowDocument.PageWidth;
                document.PagePadding = flowDocument.PagePadding;

                // The header goes in its own section that starts a new page, and the body blocks
                // follow it.
                Section localSection = new Section();
                localSection.BreakPageBefore = true;

                localSection.Blocks.AddRange(header.Document.Blocks.ToList());
                document.Blocks.Add(localSection);

                document.Blocks.AddRange(flowDocument.Blocks.ToList());

                return document;
            }
        }
    }


}
