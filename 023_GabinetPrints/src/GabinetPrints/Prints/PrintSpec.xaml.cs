/*
 * Fills in the specialist referral form and builds a printable document from it. SetPreview may
 * first turn the margin settings into page padding, then builds the A4 header and passes each
 * referral field to PrintsGenerator helpers using the usable width. Document puts the header and
 * the filled form into one new flow document, so SetPreview must run first.
 */
using CommonModule;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using NfzMessages.Commons;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for PrintSpec.xaml
    /// </summary>
    public partial class PrintSpec : UserControl
    {
        /// <summary>
        /// Set only in SetPreview and read by Document, so reading Document before any SetPreview
        /// call throws a NullReferenceException.
        /// </summary>
        private HeaderA4 header;
        public PrintSpec()
        {
            InitializeComponent();
        }

        public void SetPreview(PrintDirectionSpec direc)
        {
            header = new HeaderA4();
            header.SetPreview(direc, (int)this.flowDocument.PageWidth, (int)this.flowDocument.PagePadding.Left,(int)this.flowDocument.PagePadding.Right, (int)this.flowDocument.PagePadding.Top);
            // Usable width is page width minus left and right padding, truncated to int; e.g.
            // 793.7 - 37.8 - 37.8 = 718.1 gives 718.
            int contentWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            // With no phone, the phone row is hidden and the main header and target row are moved
            // down by 40 units.
            if (String.IsNullOrEmpty(direc.Phone))
            {
                Canvas.SetTop(MainHeader, Canvas.GetTop(MainHeader) + 40);
                Canvas.SetTop(targetLabel, Canvas.GetTop(targetLabel) + 40);
                Canvas.SetTop(targetDots, Canvas.GetTop(targetDots) + 40);
                Canvas.SetTop(targetSmallText, Canvas.GetTop(targetSmallText) + 40);
                phoneLabel.Visibility = phoneDots.Visibility = phoneSmallText.Visibility = Visibility.Hidden;
            }
            else
            {
                PrintsGenerator.CenterLabelWithDots(phoneLabel, phoneDots, phoneSmallText, direc.Phone.GetString(50), contentWidth);
            }

            PrintsGenerator.GenerateMainHeader(MainHeader, "SKIEROWANIE DO PORADNI SPECJALISTYCZNEJ", contentWidth);
            PrintsGenerator.CenterLabelWithDots(targetLabel, targetDots, targetSmallText, direc.ToSpec.GetString(50), contentWidth);

            
            // Exactly one of the two reason labels gets the baseline decoration, chosen by the
            // spec type prefix, and the other one's decorations are cleared.
            if (direc.Spectype.StartsWith("obj"))
            {
                reason1Labe2.TextDecorations = TextDecorations.Baseline;
                reason1Label.TextDecorations.Clear();
            }
            else
            {
                reason1Labe2.TextDecorations.Clear();
                reason1Label.TextDecorations = TextDecorations.Baseline;
            }

            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientNameLabel, Label2, Dots2, null, patientAgeLabel,
                direc.PatientName, direc.PatientAge, contentWidth);
            PrintsGenerator.GenearateSingleField(Label3, Dots3, null, patientAddressLabel, contentWidth, direc.PatientAddress);
            PrintsGenerator.GenerateTwoFieldInLine(Label4, Dots4, null, patientPeselLabel, Label5, Dots5, null, patientPhoneLabel,
                direc.PatientPesel, direc.PatientPhone, contentWidth);
            PrintsGenerator.GenearateSingleField(Label7, Dots8, null, icd10CodeLabel, contentWidth, direc.IcdCode.GetString(40));
            // The text-block calls are chained: each call's first argument is the element passed
            // as the fifth argument of the call before, so they must stay in this order.
            Style times15 = (Style)this.reader.FindResource("Times15");
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label6, Icd, times15, toMove1, null, 2, 3, 
                direc.Icd.GetString(230), contentWidth);
            PrintsGenerator.GenerateTextBlock(toMove1, Label8, Aim, times15, toMove2, null, 2, 3, 
                direc.Reason.GetString(360), contentWidth);
            PrintsGenerator.GenerateTextBlock(toMove2, Label9, History, times15, toMove3, null, 3, 4, 
                direc.Examination.GetString(340), contentWidth);
            // Null or empty additional information hides its label and text block instead of
            // laying them out.
            if (string.IsNullOrEmpty(direc.AdditionalInformation))
                Label10.Visibility = Additional.Visibility = Visibility.Hidden;
            else
            PrintsGenerator.GenerateTextBlock(toMove3, Label10, Additional, times15, toMove4, null, 0, 1, 
                direc.AdditionalInformation.GetString(150), contentWidth);
            PrintsGenerator.GenerateAdditionalUnitInfo(Footer, direc.FooterOnPrint, contentWidth, underlineInfo);
            PrintsGenerator.GenerateSign(LabelSign, Dots16, Sign, direc.DoctorStamp, contentWidth, direc.StaffID);
        }

        public void SetPreview(PrintDirectionSpec direc, PrintSetting settings)
        {
            if (settings != null)
            {
                // Margins are treated as millimetres and multiplied by 96/25.4 to give WPF units,
                // e.g. 10 mm gives about 37.8; null settings keep the XAML padding.
                flowDocument.PagePadding = new Thickness(settings.PrintLeftMargin * 96d / 25.4, settings.PrintTopMargin * 96d / 25.4,
                    settings.PrintRightMargin * 96d / 25.4, settings.PrintBottomMargin * 96d / 25.4);
            }
            // Runs after the padding change so that the header and the content width use the new
            // margins.
            this.SetPreview(direc);
        }

        public FlowDocument Document
        {
            get
            {
                FlowDocument toReturn = new FlowDocument();

                toReturn.PageHeight = this.flowDocument.PageHeight;
                toReturn.PageWidth = this.flowDocument.PageWidth;
                toReturn.PagePadding = this.flowDocument.PagePadding;

                // The header goes into its own section that starts on a new page, ahead of the
                // form's blocks.
                Section section = new Section();
                section.BreakPageBefore = true;
                section.Blocks.AddRange(this.header.Document.Blocks.ToList());
                toReturn.Blocks.Add(section);
                toReturn.Blocks.AddRange(this.flowDocument.Blocks.ToList());
                return toReturn;
            }
        }

    }
}
