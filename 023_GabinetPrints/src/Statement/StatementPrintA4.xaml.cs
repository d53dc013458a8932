/*
 * Lays out a printable statement by filling the named XAML elements from a PrintStatement and a
 * separate HeaderA4 built for the same page geometry. SetPreview turns the millimetre margins into
 * page padding and then calls ReloadPreview, which depends on that padding. Reading Document
 * returns a new FlowDocument with the header's blocks first, in a page-breaking section, followed
 * by this control's own blocks, so it needs a prior ReloadPreview or SetPreview call.
 */
using GabinetCustomPrints;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints;
using GabinetPrints.Prints;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using GabinetDAO.UIObjects;

namespace Statement
{
    /// <summary>
    /// Interaction logic for StatementPrintA4.xaml
    /// </summary>
    public partial class StatementPrintA4 : UserControl
    {
        private HeaderA4 header;

        public StatementPrintA4()
        {
            this.InitializeComponent();
        }

        public FlowDocument Document
        {
            get
            {
                FlowDocument flowDocument = new FlowDocument();
                flowDocument.PageHeight = this.flowDocument.PageHeight;
                flowDocument.PageWidth = this.flowDocument.PageWidth;
                flowDocument.PagePadding = this.flowDocument.PagePadding;

                Section section = new Section();
                section.BreakPageBefore = true;
                // ToList takes a snapshot of the header blocks before they are added to the new
                // document.
                section.Blocks.AddRange(this.header.Document.Blocks.ToList<Block>());
                flowDocument.Blocks.Add(section);
                // The body blocks follow the header section in their original order.
                flowDocument.Blocks.AddRange(this.flowDocument.Blocks.ToList<Block>());

                return flowDocument;
            }
            set
            {
                this.flowDocument = value;
            }
        }

        public void ReloadPreview(PrintStatement direc)
        {
            header = new HeaderA4();
            // The padding values are truncated to whole pixels before they reach the header.
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);

            // The usable width is the page width minus the side padding, for example 794 - 76 - 76
            // = 642.
            Int32 canvasWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            this.MainHeader2.Text = direc.Learning ? "DOTYCZĄCE KSZTAŁCENIA I NAUKI" : "DOTYCZĄCE ZAWODU";
            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, canvasWidth);
            // line1 sits at 90 when Able is set and at 0 otherwise.
            Canvas.SetLeft(this.line1, direc.Able ? 90 : 0);
            PrintsGenerator.GenerateMainHeader(MainHeader2, MainHeader2.Text, canvasWidth);

            PrintsGenerator.GenerateTwoFieldInLine(this.Label1, this.Dots1, null, this.patientNameLabel, this.Label2, this.Dots2, null, this.patientAge, direc.PatientName, direc.PatientAge, canvasWidth);
            PrintsGenerator.GenearateSingleField(this.LabelAdd1, this.DotsAdd1, null, this.patientPesel, canvasWidth, direc.PatientPesel);

            // FindResource throws if no Times12 style can be found from reader upward.
            Style times = (Style)this.reader.FindResource("Times12");

            PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.Label3, this.procedures, times, this.toMove, null, 3, 7, direc.Statement, canvasWidth);
            PrintsGenerator.GenerateSign(this.LabelSign, this.Dots16, this.stamp, direc.DoctorStamp, canvasWidth, direc.StaffID);
        }

        public void SetPreview(PrintStatement direc, PrintSetting setting)
        {
            // Margins in millimetres become device-independent units at 96 per inch and 25.4 mm
            // per inch, so 20 mm gives about 75.6; Thickness takes left, top, right, bottom.
            this.flowDocument.PagePadding = new Thickness(
                (setting.PrintLeftMargin * 96.0) / 25.4,
                (setting.PrintTopMargin * 96.0) / 25.4,
                (setting.PrintRightMargin * 96.0) / 25.4,
                (setting.PrintBottomMargin * 96.0) / 25.4);

            // The padding must already be in place here, because ReloadPreview reads it.
            this.ReloadPreview(direc);
        }
    }
}
