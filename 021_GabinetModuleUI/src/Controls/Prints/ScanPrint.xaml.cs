/*
 * Prepares a printable page that shows one patient document as an image, with its file name,
 * today's date and the unit header, and exposes the page as a FlowDocument. Call setDocument
 * before using Document.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using AlneLin.FlowDocuments;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.Common;
using System.IO;
using System.Windows.Media.Imaging;

namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Interaction logic for ScanPrint.xaml
    /// </summary>
    public partial class ScanPrint : UserControl
    {
        public ScanPrint()
        {
            InitializeComponent();   
        }

        public void setDocument(PatientDocument doc)
        {
            try
            {
                XamlManager.SetBoldText(scanName, doc.FileName);
                // This is the date of printing, not a date taken from the document.
                XamlManager.SetBoldText(dateBold, DateTime.Now.ToShortDateString());

                XamlManager.SetRunText(unitBold, GabinetCurrent.UnitHeaderToPrints);


                // The stored bytes must be an image format that WPF can decode, or the load
                // throws.
                byte[] data = doc.GetFileContent();

                MemoryStream ms = new MemoryStream(data);

                BitmapImage bi = new BitmapImage();
                bi.BeginInit();
                bi.StreamSource = ms;
                bi.EndInit();

                this.img.Source = bi;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                // Unlike the SetData methods of the other print controls, this one rethrows the
                // error after logging it.
                throw;
            }
        }

        public FlowDocument Document
        {
            get
            {
                return this.flowDocument;
            }
        }
    }
}
