/*
 * Fills in the patient transport order form and builds a printable document from it. SetPreview
 * may first turn the margin settings into page padding, then builds the A4 header and lays out the
 * fields, text blocks, table and signatures through PrintsGenerator using the usable width. It
 * marks the chosen options with an "X". Document puts the header and the form together, so
 * SetPreview must run first.
 */
using CommonModule;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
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
    /// Interaction logic for PrintTransport.xaml
    /// </summary>
    public partial class PrintTransport : UserControl
    {
        /// <summary>
        /// Set only in SetPreview and read by Document, so reading Document earlier throws a
        /// NullReferenceException.
        /// </summary>
        private HeaderA4 header;
        public PrintTransport()
        {
            InitializeComponent();
        }

        public void SetPreview(PrintDirectionTransport direc)
        {
            header = new HeaderA4();

            header.SetPreview(direc, (int)this.flowDocument.PageWidth, (int)this.flowDocument.PagePadding.Left, (int)this.flowDocument.PagePadding.Right, (int)this.flowDocument.PagePadding.Top);
            // Usable width is page width minus left and right padding, truncated to int.
            int contentWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, contentWidth);
            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientName, Label2, Dots3, null, patientAge,
                direc.PatientName, direc.PatientAge, contentWidth);
            PrintsGenerator.GenearateSingleField(Label3, Dots4, null, patientAddress, contentWidth, direc.PatientAddress);
            PrintsGenerator.GenerateTwoFieldInLine(Label4, Dots5, null, patientPesel, Label5, Dots6, null, patientPhone,
                direc.PatientPesel, direc.PatientPhone, contentWidth);
            PrintsGenerator.GenearateSingleField(Label7, Dots9, null, icdCode, contentWidth, direc.IcdCode.GetString(30));
            PrintsGenerator.GenerateTwoFieldInLine(Label9, Dots12, null, date, Label10, Dots13, null, hour,
                direc.WhenDate, direc.WhenHour, contentWidth);
            PrintsGenerator.GenearateSingleField(Label11, Dots14, null, position, contentWidth, direc.Position);
            Style times15 = (Style)this.reader.FindResource("Times15");
            // Chained text blocks: each call's first argument is the element passed as the fifth
            // argument of the call before, so the order must be kept.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label6, Icd, times15, toMove1, null, 1, 2,
                direc.Icd.GetString(220), contentWidth);
            PrintsGenerator.GenerateTextBlock(toMove1, Label8, From, times15, toMove2, null, 1, 1,
                direc.From.GetString(130), contentWidth);
            PrintsGenerator.GenerateTextBlock(toMove2, Label12, To, times15, toMove3, null, 1, 1,
                direc.To.GetString(130), contentWidth);
            Style times10 = (Style)this.reader.FindResource("Times10");
           // The first column and the two other columns are passed with the three table text
           // blocks, sized to the usable width with the Times10 style.
           PrintsGenerator.StretchTable(Column1, new ColumnDefinition[] { Column2, Column3 },
                new TextBlock[] { Block1, Block2, Block3 }, contentWidth, Border1, times10);
           PrintsGenerator.GenerateMainHeader(LongText, LongText.Text, contentWidth);
           PrintsGenerator.GenerateMainHeader(LowerHeader, LowerHeader.Text, contentWidth);
           PrintsGenerator.GenerateSignOnLeft(LabelSign1, DotsSign1, 10);
           PrintsGenerator.GenerateSign(LabelSign2, DotsSign2, Sign, direc.DoctorStamp, contentWidth, direc.StaffID);
            // Each option box shows "X" only when its index matches, so a DisLevel other than 0 or
            // 1 leaves both boxes empty.
            disLevel1.Content = direc.DisLevel == 0 ? "X" : string.Empty;
            disLevel2.Content = direc.DisLevel == 1 ? "X" : string.Empty;
            // TransReason picks one of four boxes, e.g. 2 marks only transReason3, and a value
            // outside 0 to 3 marks none.
            transReason1.Content = direc.TransReason == 0 ? "X" : string.Empty;
            transReason2.Content = direc.TransReason == 1 ? "X" : string.Empty;
            transReason3.Content = direc.TransReason == 2 ? "X" : string.Empty;
            transReason4.Content = direc.TransReason == 3 ? "X" : string.Empty;
        }

        public void SetPreview(PrintDirectionTransport direc, PrintSetting settings)
        {
            if (settings != null)
            {
                // Margins are treated as millimetres and converted to WPF units with 96/25.4, e.g.
                // 10 mm gives about 37.8.
                flowDocument.PagePadding = new Thickness(settings.PrintLeftMargin * 96d / 25.4, settings.PrintTopMargin * 96d / 25.4,
                    settings.PrintRightMargin * 96d / 25.4, settings.PrintBottomMargin * 96d / 25.4);
            }
            // Runs after the padding change so that the layout uses the new margins.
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

                Section section = new Section();
                // The header section starts a new page and comes before the form's own blocks.
                section.BreakPageBefore = true;
                section.Blocks.AddRange(this.header.Document.Blocks.ToList());
                toReturn.Blocks.Add(section);

                toReturn.Blocks.AddRange(this.flowDocument.Blocks.ToList());
                return toReturn;
            }
        }

    }
}
