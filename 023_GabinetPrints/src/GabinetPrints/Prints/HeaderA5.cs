/*
 * Lays out the shared A5 header. SetPreview takes the caller's page width and margins, then has
 * PrintsGenerator write the unit, the date in Polish month-day form plus the year, and the city
 * across the content width.
 */
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using System.Windows;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for HeaderA5.xaml
    /// </summary>
    public partial class HeaderA5 : System.Windows.Controls.UserControl
    {
        public HeaderA5()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get { return flowDocument; }
        }

        public void SetPreview(PrintBase direc, int pageWidth, int leftMargin, int rightMargin, int topMargin)
        {
            flowDocument.PageWidth = pageWidth;
            // The bottom padding is 0, so the page padding set by the caller's bottom margin alone
            // spaces the header.
            flowDocument.PagePadding = new Thickness(leftMargin, topMargin, rightMargin, 0);
            // The date is built from the pl-PL month-day pattern and a separate four-digit year.
            // The last argument is the content width left between the side margins.
            PrintsGenerator.GenerateHeader(HeaderDots1, HeaderDayLabel, HeaderDay, HeaderDots2, HeaderCity,
                Header4, direc.Unit, direc.Date.ToString("m", System.Globalization.CultureInfo.CreateSpecificCulture("pl-PL")) + " " + direc.Date.ToString("yyyy"), direc.City,
                (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right));
        }
    }
}
