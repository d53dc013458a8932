/*
 * Second page of the PrintOrto print, a WPF user control whose SetPreview converts the
 * PrintSetting margins from millimetres into page padding and writes no delivery data into the
 * page.
 */
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using System.Windows;
using System.Windows.Controls;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for PrintOrtoA4Page2.xaml
    /// </summary>
    public partial class PrintOrtoA4Page2 : UserControl
    {
        public PrintOrtoA4Page2()
        {
            InitializeComponent();
        }

        public void SetPreview(PrintOrtoDeliveryData direc, PrintSetting settings)
        {
            // Null settings keep the existing padding.
            if (settings != null)
            {
                flowDocument.PagePadding = new Thickness(settings.PrintLeftMargin * 96 / 25.4, settings.PrintTopMargin * 96 / 25.4, settings.PrintRightMargin * 96 / 25.4, settings.PrintBottomMargin * 96 / 25.4);
            }
        }

    }
}
