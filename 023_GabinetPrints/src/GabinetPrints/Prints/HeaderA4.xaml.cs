/*
 * Holds the A4 header as a FlowDocument. SetPreview gives it the caller's page width and margins,
 * sets a bottom padding of zero, and fills the unit, city and date fields through PrintsGenerator
 * so that they fit the resulting text width.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for HeaderA4.xaml
    /// </summary>
    public partial class HeaderA4 : UserControl
    {
        public HeaderA4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the control's own FlowDocument instance, not a copy.
        /// </summary>
        public FlowDocument Document 
        {
            get
            {
                return this.flowDocument;
            }
        }

        /// <summary>
        /// Copies the body's page width and side margins so both parts share one text width.
        /// </summary>
        public void SetPreview(PrintBase direc, int pageWidth, int leftMargin, int rightMargin, int topMargin)
        {
            this.flowDocument.PageWidth = pageWidth;
            // Bottom padding is zero, so the header ends right at its content.
            flowDocument.PagePadding = new Thickness(leftMargin, topMargin, rightMargin, 0);

            // The date is the day and month in Polish culture from format "m", followed by a space
            // and the four-digit year.
            PrintsGenerator.GenerateHeader(
                HeaderDots1,
                HeaderDayLabel,
                HeaderDay,
                HeaderDots2,
                HeaderCity,
                Header4,
                direc.Unit,
                direc.Date.ToString("m",System.Globalization.CultureInfo.CreateSpecificCulture("pl-PL")) + " " + direc.Date.ToString("yyyy"),
                direc.City,
                (int)(flowDocument.PageWidth
                                            - flowDocument.PagePadding.Left
                                            - flowDocument.PagePadding.Right));
        }
    }
}
