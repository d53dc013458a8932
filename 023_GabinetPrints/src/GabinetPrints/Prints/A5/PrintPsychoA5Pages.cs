/*
 * Fills two A5 WPF print pages from one PrintPsychoData record. Page 1 builds a separate header,
 * lays out the patient's identity fields through PrintsGenerator helpers, and turns numeric status
 * codes into visible markers. Page 2 stacks the free-text sections one below another and ends with
 * the signature area. On both pages, SetPreview sets the page padding before calling
 * ReloadPreview, because ReloadPreview works out the usable width from that padding. Page 1's
 * Document getter reads the header that ReloadPreview creates, so it has to be read after a
 * reload.
 */
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using ZXing;

namespace GabinetPrints.Prints.A5
{
    /// <summary>
    /// Interaction logic for PrintPsychoA5Page1.xaml
    /// </summary>
    public partial class PrintPsychoA5Page1 : UserControl
    {
        /// <summary>
        /// Created anew on each ReloadPreview call and stays null until the first one, so the
        /// Document getter must only be read after a reload.
        /// </summary>
        private HeaderA5 header;

        public PrintPsychoA5Page1()
        {
            InitializeComponent();
        }

        public void ReloadPreview(GabinetDAO.UIObjects.Visits.PrintPsychoData direc)
        {
            header = new HeaderA5();
            // The header gets the same page width and left, right and top padding as this page, so
            // its layout matches the body it is printed above.
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);
            // Width left between the side paddings, truncated to an int. For example, a page width
            // of 559 with 37.8 of padding on each side gives 483.4, which becomes 483.
            int contentWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);
            // The main header is rebuilt from its own current text, sized to the content width.
            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, contentWidth);


            PrintsGenerator.CenterLabelWithDots(targetLabel, targetDots, targetSmallText, direc.Target, contentWidth);
            // FindResource throws if the "Times12" key cannot be resolved from the reader's
            // resources, so the reload stops here in that case.
            Style style = (Style)reader.FindResource("Times12");
            PrintsGenerator.GenearateSingleField(Label1, Dots1, null, patientNameLabel, contentWidth, direc.PatientName);
            PrintsGenerator.GenearateSingleField(Label2, Dots2, null, patientParents, contentWidth, direc.PatientParents);
            // Birth date and birth place share one line instead of taking a full-width row each.
            PrintsGenerator.GenerateTwoFieldInLine(Label3, Dots3, null, patientBirth,Label4,Dots4,null,patientBirthPlace, direc.PatientBirth,direc.PatientBirthPlace, contentWidth);
            PrintsGenerator.CenterLabelWithDots(patientAddress, Dots5, null, direc.PatientAddress, contentWidth);
            // Every marker is hidden first, then those the data selects are shown, so a value
            // outside the listed cases leaves its group unmarked.
            foreach (var mark in new UIElement[] { elLivingAlone, elMaritialOne, elMaritialTwo, elMaritialThree, elMaritialFour, elMaritialFive,
                elWorkingOne, elWorkingTwo, elWorkingThree, elWorkingFour, elWorkingFive, elWorkingSix,
                elEducationOne, elEducationTwo, elEducationThree, elEducationFour, elEducationFive, elEducationSix,
                elIsNotSelf, elIsSelf, elIsNotSelfAddOne, elIsNotSelfAddTwo, elIsNotSelfAddThree })
                mark.Visibility = Visibility.Hidden;
            if(direc.IsLivingAlone)
            {
                elLivingAlone.Visibility = Visibility.Visible;
            }

            // Codes 0 to 4 each show one marital marker. Any other code leaves every marker in
            // this group hidden.
            switch(direc.MaritialStatus)
            {
                case 0:
                    elMaritialOne.Visibility = Visibility.Visible;
                    break;
                case 1:
                    elMaritialTwo.Visibility = Visibility.Visible;
                    break;
                case 2:
                    elMaritialThree.Visibility = Visibility.Visible;
                    break;
                case 3:
                    elMaritialFour.Visibility = Visibility.Visible;
                    break;
                case 4:
                    elMaritialFive.Visibility = Visibility.Visible;
                    break;
            }
            // Codes 0 to 5 map to the six working-status markers in order.
            switch(direc.WorkingStatus)
            {
                case 0:
                    elWorkingOne.Visibility = Visibility.Visible;
                    break;
                case 1:
                    elWorkingTwo.Visibility = Visibility.Visible;
                    break;
                case 2:
                    elWorkingThree.Visibility = Visibility.Visible;
                    break;
                case 3:
                    elWorkingFour.Visibility = Visibility.Visible;
                    break;
                case 4:
                    elWorkingFive.Visibility = Visibility.Visible;
                    break;
                case 5:
                    elWorkingSix.Visibility = Visibility.Visible;
                    break;
            }
            // Codes 0 to 5 map to the six education markers in the same way.
            switch(direc.EducationalStatus)
            {
                case 0:
                    elEducationOne.Visibility = Visibility.Visible;
                    break;
                case 1:
                    elEducationTwo.Visibility = Visibility.Visible;
                    break;
                case 2:
                    elEducationThree.Visibility = Visibility.Visible;
                    break;
                case 3:
                    elEducationFour.Visibility = Visibility.Visible;
                    break;
                case 4:
                    elEducationFive.Visibility = Visibility.Visible;
                    break;
                case 5:
                    elEducationSix.Visibility = Visibility.Visible;
                    break;
            }
            // Series and number are joined as "series:number", so "AB" and "123" give "AB:123".
            // When the number is null or empty, nothing is printed, even if a series is present.
            PrintsGenerator.CenterLabelWithDots(patientDocument, Dots13, null,string.IsNullOrEmpty(direc.DocumentNumber) ? String.Empty : String.Format("{0}:{1}",direc.DocumentSerie,direc.DocumentNumber), contentWidth);
            PrintsGenerator.GenearateSingleField(Label14, Dots14, null, patientPesel, contentWidth, direc.PatientPesel);
            // Code 0 marks only the not-self marker. Codes 1 to 3 mark the self marker plus
            // exactly one of the three additional markers.
            switch(direc.SelfControlStatus)
            {
                case 0:
                    elIsNotSelf.Visibility = Visibility.Visible;
                    break;
                case 1:
                    elIsSelf.Visibility = elIsNotSelfAddOne.Visibility = Visibility.Visible;
                    break;
                case 2:
                    elIsSelf.Visibility = elIsNotSelfAddTwo.Visibility = Visibility.Visible;
                    break;
                case 3:
                    elIsSelf.Visibility = elIsNotSelfAddThree.Visibility = Visibility.Visible;
                    break;
            }
            PrintsGenerator.GenearateSingleField(Label18, Dots18, null, patientWife, contentWidth, direc.WifeHusband);
            PrintsGenerator.CenterLabelWithDots(patientCaretaker, Dots19, null, direc.CareTaker, contentWidth);
            PrintsGenerator.CenterLabelWithDots(patientCourt, Dots20, null, direc.CourtCareTaker, contentWidth);

            // The interview text is placed on the main canvas using the Times12 style read above.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label21, ResultsLabel, style, null, null, 3, 4, direc.PatientInterview, contentWidth);
        }


        /// <summary>
        /// Each read builds a new document with this page's size and padding. The header blocks go
        /// into a section that begins on a new page, and this page's own blocks follow it.
        /// </summary>
        public FlowDocument Document
        {
            get
            {

                var container = new FlowDocument();
                container.PageHeight = flowDocument.PageHeight;
                container.PageWidth = flowDocument.PageWidth;
                container.PagePadding = flowDocument.PagePadding;
                Section section = new Section();
                section.BreakPageBefore = true;
                // The header blocks are collected into a list before they are added, so the source
                // collection is not enumerated while the new container is being filled.
                section.Blocks.AddRange(header.Document.Blocks.ToList());
                container.Blocks.Add(section);
                container.Blocks.AddRange(flowDocument.Blocks.ToList());
                return container;
            }
            set
            {
                // Replaces the document whose size and padding the next reload and the getter use.
                flowDocument = value;
            }
        }

        /// <summary>
        /// The padding is set first because ReloadPreview derives the content width from it.
        /// </summary>
        public void SetPreview(PrintPsychoData sanat, PrintSetting setting)
        {
            // The same uniform padding is applied on all four sides; page 2 uses the same value.
            flowDocument.PagePadding = new Thickness(37.795275590551185);
            ReloadPreview(sanat);
        }
    }

    public partial class PrintPsychoA5Page2 : UserControl
    {
        public PrintPsychoA5Page2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No header is built here, and this page has no Document property.
        /// </summary>
        public void ReloadPreview(GabinetDAO.UIObjects.Visits.PrintPsychoData direc)
        {
            int contentWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);
            Style style = (Style) reader.FindResource("Times12");
            // The text blocks form a chain. Each call takes as its first argument the element
            // passed fifth to the previous call, so the four sections flow in this order, and
            // reordering the calls breaks the placement.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label1, FamilyInterview, style, toMove1, null, 3, 4, direc.FamilyInterview, contentWidth);
            PrintsGenerator.GenerateTextBlock(toMove1, Label2, PhysicalState, style, toMove2, null, 3, 4, direc.PhysicalState, contentWidth);
            PrintsGenerator.GenerateTextBlock(toMove2, Label3, MentalState, style, toMove3, null, 3, 4, direc.MentalState, contentWidth);
            PrintsGenerator.GenerateTextBlock(toMove3, Label4, Initial, style, toMove4, null, 3, 4, direc.InitialDiagnosis, contentWidth);

            // All three conclusion markers are hidden first, so a code other than 0, 1 or 2 shows
            // none of them.
            elOne.Visibility = elTwo.Visibility = elThree.Visibility = Visibility.Hidden;
            switch(direc.FinalConclusion)
            {
                case 0:
                    elOne.Visibility = Visibility.Visible;
                    break;
                case 1:
                    elTwo.Visibility = Visibility.Visible;
                    break;
                case 2:
                    elThree.Visibility = Visibility.Visible;
                    break;
            }
            // The reason block is only generated for conclusion 0, and it is positioned after the
            // last section through toMove4.
            if (direc.FinalConclusion == 0)
            {
                PrintsGenerator.GenerateTextBlock(toMove4, Label7, Reason, style, toMove45, null, 1, 2, direc.FinalConlusionReason, contentWidth);
            }
            // The signature area uses the doctor's stamp text and the staff ID and is sized to the
            // content width.
            PrintsGenerator.GenerateSign(LabelSign, Dots16, stamp, direc.DoctorStamp, contentWidth,direc.StaffID);
        }

        public void SetPreview(PrintPsychoData sanat, PrintSetting setting)
        {
            // Same padding rule as page 1: set it, then reload, since the width is computed from
            // it.
            flowDocument.PagePadding = new Thickness(37.795275590551185);
            ReloadPreview(sanat);
        }
    }
}
