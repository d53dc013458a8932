/*
 * Fills the first page of a printable psychological form from a PrintPsychoData object and
 * supplies it as a FlowDocument. SetPreview sets equal padding on all four sides and then calls
 * ReloadPreview. ReloadPreview builds a HeaderA4 from the page width and padding, computes the
 * usable text width, and lays out the labelled fields through PrintsGenerator. It also shows one
 * marker for each status code. The Document getter returns a new document: a section that starts
 * on a new page and holds the header blocks, followed by this control's own blocks. ReloadPreview
 * must therefore run before Document is read.
 */
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for PrintPsychoA4Page1.xaml
    /// </summary>
    public partial class PrintPsychoA4Page1 : UserControl
    {
        /// <summary>
        /// Created anew on every ReloadPreview call and null until the first one, so reading
        /// Document before then throws a NullReferenceException.
        /// </summary>
        HeaderA4 header;
        public PrintPsychoA4Page1()
        {
            InitializeComponent();

        }

        public FlowDocument Document
        {
            get
            {
                // Copies page size and padding from the control's document so the combined output
                // keeps the same page geometry.
                FlowDocument result = new FlowDocument();
                result.PageHeight = flowDocument.PageHeight;
                result.PageWidth = flowDocument.PageWidth;
                result.PagePadding = flowDocument.PagePadding;
                var section = new Section();
                section.BreakPageBefore = true;
                section.Blocks.AddRange(header.Document.Blocks.ToList<Block>());
                result.Blocks.Add(section);
                result.Blocks.AddRange(flowDocument.Blocks.ToList<Block>());
                return result;
            }
            set
            {
                // Replaces the document that the getter and later ReloadPreview calls read size,
                // padding and blocks from; the header is not rebuilt here.
                flowDocument = value;
            }
        }



        public void ReloadPreview(PrintPsychoData direc)
        {
            header = new HeaderA4();
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);

            var p_w = flowDocument.PageWidth;
            var p_p_l = flowDocument.PagePadding.Left;
            var p_p_r = flowDocument.PagePadding.Right;

            // Usable line width is the page width minus the left and right padding, truncated to
            // int. For example, a page 793 wide with 37.8 on each side gives 717.4, stored as 717.
            int width = (int)(p_w - p_p_l - p_p_r);

            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, width);
            PrintsGenerator.CenterLabelWithDots(targetLabel, targetDots, targetSmallText, direc.Target, width);
            // FindResource throws if no Times15 resource can be found from reader; the style is
            // used only for the interview text block.
            var style = (System.Windows.Style)reader.FindResource("Times15");

            PrintsGenerator.GenearateSingleField(Label1, Dots1, null, patientNameLabel, width, direc.PatientName);
            PrintsGenerator.GenearateSingleField(Label2, Dots2, null, patientParents, width, direc.PatientParents);
            PrintsGenerator.GenerateTwoFieldInLine(Label3, Dots3, null, patientBirth, Label4, Dots4, null, patientBirthPlace, direc.PatientBirth, direc.PatientBirthPlace, width);
            PrintsGenerator.CenterLabelWithDots(patientAddress, Dots5, null, direc.PatientAddress, width);
            // Every marker is hidden first so a reload with new data leaves no marks from earlier
            // data. A status value that matches none of the cases below then leaves its whole
            // group hidden.
            foreach (var mark in new UIElement[] { elLivingAlone, elMaritialOne, elMaritialTwo, elMaritialThree, elMaritialFour, elMaritialFive,
                elWorkingOne, elWorkingTwo, elWorkingThree, elWorkingFour, elWorkingFive, elWorkingSix,
                elEducationOne, elEducationTwo, elEducationThree, elEducationFour, elEducationFive, elEducationSix,
                elIsNotSelf, elIsSelf, elIsNotSelfAddOne, elIsNotSelfAddTwo, elIsNotSelfAddThree })
                mark.Visibility = Visibility.Hidden;
            if (direc.IsLivingAlone) elLivingAlone.Visibility = Visibility.Visible;
            switch (direc.MaritialStatus)
            {
                case 0: elMaritialOne.Visibility = Visibility.Visible; break;
                case 1: elMaritialTwo.Visibility = Visibility.Visible; break;
                case 2: elMaritialThree.Visibility = Visibility.Visible; break;
                case 3: elMaritialFour.Visibility = Visibility.Visible; break;
                case 4: elMaritialFive.Visibility = Visibility.Visible; break;
            }
            switch (direc.WorkingStatus)
            {
                case 0: elWorkingOne.Visibility = Visibility.Visible; break;
                case 1: elWorkingTwo.Visibility = Visibility.Visible; break;
                case 2: elWorkingThree.Visibility = Visibility.Visible; break;
                case 3: elWorkingFour.Visibility = Visibility.Visible; break;
                case 4: elWorkingFive.Visibility = Visibility.Visible; break;
                case 5: elWorkingSix.Visibility = Visibility.Visible; break;
            }
            switch (direc.EducationalStatus)
            {
                case 0: elEducationOne.Visibility = Visibility.Visible; break;
                case 1: elEducationTwo.Visibility = Visibility.Visible; break;
                case 2: elEducationThree.Visibility = Visibility.Visible; break;
                case 3: elEducationFour.Visibility = Visibility.Visible; break;
                case 4: elEducationFive.Visibility = Visibility.Visible; break;
                case 5: elEducationSix.Visibility = Visibility.Visible; break;
            }
            // Joins serie and number with a colon, so AB and 123 give AB:123. When the number is
            // null or empty the field is blank, even if a serie is set.
            PrintsGenerator.CenterLabelWithDots(patientDocument, Dots13, null, string.IsNullOrEmpty(direc.DocumentNumber) ? string.Empty : string.Format("{0}:{1}", direc.DocumentSerie, direc.DocumentNumber), width);
            PrintsGenerator.GenearateSingleField(Label14, Dots14, null, patientPesel, width, direc.PatientPesel);
            // Code 0 shows only elIsNotSelf; codes 1 to 3 show elIsSelf plus the matching
            // additional marker, both set by one chained assignment.
            switch (direc.SelfControlStatus)
            {
                case 0: elIsNotSelf.Visibility = Visibility.Visible; break;
                case 1: elIsSelf.Visibility = elIsNotSelfAddOne.Visibility = Visibility.Visible; break;
                case 2: elIsSelf.Visibility = elIsNotSelfAddTwo.Visibility = Visibility.Visible; break;
                case 3: elIsSelf.Visibility = elIsNotSelfAddThree.Visibility = Visibility.Visible; break;
            }
            PrintsGenerator.CenterLabelWithDots(patientWife, Dots18, null, direc.WifeHusband, width);
            PrintsGenerator.CenterLabelWithDots(patientCaretaker, Dots19, null, direc.CareTaker, width);
            PrintsGenerator.CenterLabelWithDots(patientCourt, Dots20, null, direc.CourtCareTaker, width);

            PrintsGenerator.GenerateTextBlock(MainCanvas, Label21, ResultsLabel, style, null, null, 3, 4, direc.PatientInterview, width);
        }

        public void SetPreview(PrintPsychoData sanat, PrintSetting setting)
        {
            // Padding is set before ReloadPreview because both the header and the usable width are
            // computed from it; the setting argument is not read.
            flowDocument.PagePadding = new System.Windows.Thickness(37.795275590551185, 37.795275590551185, 37.795275590551185, 37.795275590551185);
            ReloadPreview(sanat);
        }

    }
}
