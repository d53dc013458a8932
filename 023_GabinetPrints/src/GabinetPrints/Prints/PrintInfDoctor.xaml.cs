/*
 * Builds the printable information sheet for the referring doctor from a
 * PrintInformationForDoctor. SetPreview creates the page header, fills the patient fields and the
 * signature, marks one of two recommendation options with a baseline decoration, and lays out two
 * free-text blocks one after the other. The overload taking PrintSetting applies the margins
 * first, since all widths come from the padding. Document then combines the header and the form
 * into one FlowDocument, so it needs SetPreview to have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using GabinetObjects;
using GabinetCustomPrints;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects;
using renneMex.Controls;
using GabinetDAO;
using CommonModule;
using NfzMessages.Commons;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for PrintInfDoctor.xaml
    /// </summary>
    public partial class PrintInfDoctor : UserControl
    {
        /// <summary>
        /// Set only by SetPreview, and read by Document.
        /// </summary>
        HeaderA4 header;

        public PrintInfDoctor()
        {
            InitializeComponent();
        }


        public void SetPreview(PrintInformationForDoctor med)
        {
            header = new HeaderA4();
            header.SetPreview(med, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);
            int width = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            // Computes the same usable width as the width variable, inline.
            PrintsGenerator.GenerateMainHeader(this.MainHeader, "INFORMACJA DLA LEKARZA KIERUJĄCEGO", (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right));

            PrintsGenerator.GenearateSingleField(Label1, Dots1, null, patientName, width, med.PatientName);
            PrintsGenerator.GenearateSingleField(Label2, Dots2, null, patientBirth, width, med.PatientBirth);
            PrintsGenerator.GenearateSingleField(Label3, Dots3, null, patientAddress, width, med.PatientAddress);

            PrintsGenerator.GenerateSign(Label6, Dots15, Sign, med.DoctorStamp, width, med.StaffID);

            // Exactly one of rec1 and rec2 is marked: a recommendation starting with "wym" marks
            // rec1 and clears rec2, anything else marks rec2 and clears rec1.
            if (med.Recomendation.StartsWith("wym"))
            {
                rec1.TextDecorations = TextDecorations.Baseline;
                rec2.TextDecorations.Clear();
            }
            else
            {
                rec2.TextDecorations = TextDecorations.Baseline;
                rec1.TextDecorations.Clear();
            }

            // The Times15 style is looked up from the reader's resources, and a missing key makes
            // this cast fail.
            Style textBlockStyle = (Style)this.reader.FindResource("Times15");
            // The description goes in after Label4, and toMove1 is placed below it.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label4, desc, textBlockStyle, toMove1, null, 4, 5, med.Description.GetString(380), width);

            // Chained on the previous call: toMove1 is now the anchor, so the recommendation
            // details go below the description, and toMove2 moves down with them.
            PrintsGenerator.GenerateTextBlock(toMove1, Label5, presc, textBlockStyle, toMove2, null, 5, 7, med.RecomendationDetails.GetString(450), width);
            
        }

        /// <summary>
        /// A null settings keeps the padding from XAML; otherwise the margins are converted from
        /// millimetres at 96 / 25.4 before layout.
        /// </summary>
        public void SetPreview(PrintInformationForDoctor med, PrintSetting settings)
        {
            if (settings != null)
            {
                this.flowDocument.PagePadding = new Thickness(
                    settings.PrintLeftMargin * 96d / 25.4,
                    settings.PrintTopMargin * 96d / 25.4,
                    settings.PrintRightMargin * 96d / 25.4,
                    settings.PrintBottomMargin * 96d / 25.4);
            }

            this.SetPreview(med);
        }

        /// <summary>
        /// Returns a new FlowDocument on each read, with the header in a section that breaks to a
        /// new page, followed by the form blocks.
        /// </summary>
        public FlowDocument Document
        {
            get
            {
                FlowDocument doc = new FlowDocument();
                doc.PageHeight = flowDocument.PageHeight;
                doc.PageWidth = flowDocument.PageWidth;
                doc.PagePadding = flowDocument.PagePadding;
                Section sec = new Section();
                sec.BreakPageBefore = true;
                sec.Blocks.AddRange(header.Document.Blocks.ToList());
                doc.Blocks.Add(sec);
                doc.Blocks.AddRange(flowDocument.Blocks.ToList());
                return doc;
            }
        }
    }
}
