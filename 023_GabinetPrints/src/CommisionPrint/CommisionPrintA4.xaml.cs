/*
 * Fills an A4 print preview from a PrintCommision record and turns it into a printable
 * FlowDocument. SetPreview converts the configured margins into page padding and calls
 * ReloadPreview. ReloadPreview builds a HeaderA4 and fills the named XAML controls through
 * PrintsGenerator helpers, each sized to the usable column width. The Document getter then
 * assembles a new document from the header blocks, in a section that starts a new page, followed
 * by the body blocks. SetPreview or ReloadPreview must run before Document is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetPrints;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using UserControl = System.Windows.Controls.UserControl;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints.Prints;
using GabinetDAO.UIObjects;

namespace CommisionPrint
{ 
    public partial class CommisionPrintA4 : UserControl
    {
        /// <summary>
        /// Assigned only in ReloadPreview and null until then, which is why Document cannot be read
        /// before a preview has been built.
        /// </summary>
        private HeaderA4 header;
        public CommisionPrintA4()
        {
            this.InitializeComponent();                       
        }		

		public FlowDocument Document
        {
            get
            {
                // The new document copies the body's page size and padding, so the header and the
                // body share one page geometry.
                FlowDocument document = new FlowDocument();
                document.PageHeight = flowDocument.PageHeight;
                document.PageWidth = flowDocument.PageWidth;
                document.PagePadding = flowDocument.PagePadding;

                Section localSection = new Section();
                localSection.BreakPageBefore = true;
                // ToList takes a snapshot of the header's block list before AddRange iterates it.
                localSection.Blocks.AddRange(header.Document.Blocks.ToList());
                document.Blocks.Add(localSection);

                document.Blocks.AddRange(flowDocument.Blocks.ToList());

                return document;
            }
            set
            {
                this.flowDocument = value;                
            }
        }

		public void ReloadPreview(PrintCommision direc)
		{		

		    header = new HeaderA4();
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);

            // Usable column width is the page width minus the side padding; for example, 794 wide
            // with 38 on each side gives 718.
            int col = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);
            int width = (int)flowDocument.PagePadding.Left;

            Style styleName = (Style)reader.FindResource("Times15");

            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, col);
            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientNameLabel, Label2, Dots2, null, patientPesel, direc.PatientName, direc.PatientPesel, col);
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label5, address, styleName, toMove2, null, 0, 1, direc.PatientAddress, col);            
            PrintsGenerator.GenerateTextBlock(toMove2, Label3, procedures, styleName, toMove, null, 3, 7, direc.Procedurs, col);
		    
            PrintsGenerator.GenerateSign(LabelSign, Dots16, Sign, direc.DoctorStamp, col, direc.StaffID);
            
		}        		

        public void SetPreview(PrintCommision direc, PrintSetting setting)
        {
            try
            {
                // The margins are taken as millimetres and converted to 1/96-inch WPF units, so 10
                // mm * 96 / 25.4 ≈ 37.8. The setting must not be null here.
                this.flowDocument.PagePadding = new System.Windows.Thickness(((double)setting.PrintLeftMargin) * 96.0 / 25.4, ((double)setting.PrintTopMargin) * 96.0 / 25.4, ((double)setting.PrintRightMargin) * 96.0 / 25.4, ((double)setting.PrintBottomMargin) * 96.0 / 25.4);
                ReloadPreview(direc);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
    }
}
