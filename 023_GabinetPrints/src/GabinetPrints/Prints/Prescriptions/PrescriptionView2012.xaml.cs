/*
 * A WPF user control that hosts one PrescriptionCanvas2012 inside its FlowDocument and forwards
 * prescription data and print settings to it. SetSetting passes the settings to the canvas, then
 * sizes and pads the page from the PrintSetting, and finally turns the canvas 180 degrees or
 * clears any earlier rotation. The setters below write straight through to the canvas, and callers
 * take the prepared page from Document.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using SelteTix;

namespace GabinetPrints.Prints.Prescriptions
{

  /// <summary>
	/// Interaction logic for PrescriptionView2012.xaml
	/// </summary>
    public partial class PrescriptionView2012 : UserControl
	{
        /// <summary>
        /// Canvas that draws the prescription; the data members below forward to it.
        /// </summary>
        private PrescriptionCanvas2012 _prescriptionCanvas;

        public PrescriptionView2012()
		{
			InitializeComponent();
            _prescriptionCanvas = new PrescriptionCanvas2012();
            canvas.Children.Add(_prescriptionCanvas);
		}

        public void LoadTestView()
        {
            if (_prescriptionCanvas != null)
                _prescriptionCanvas.LoadTestData();
        }

        public void SetSetting(PrintSetting printSetting, bool isTest, int staffId, string instituteRegon, bool isBranoMex, string staffWorkNumber, bool isOldVersion)
        {
        	_prescriptionCanvas.SetSettings(printSetting, isTest, staffId, instituteRegon, isBranoMex, staffWorkNumber, isOldVersion);

            //ustawienie rozmiarow strony
            setSizeMargin(printSetting);

            // The page size set just above gives the rotation centre, so sizing must come first.
            // For a 793.92 x 1122.24 page the canvas turns around (396.96, 561.12).
            if (printSetting.PrescReverseOrientation == true)   //rozlepny
            {
                double flowDocumenthalffheight = flowDocument.PageHeight / 2;
                double flowDocumenthalfWidth = flowDocument.PageWidth / 2;

                RotateTransform rotateTransform = new RotateTransform(180, flowDocumenthalfWidth, flowDocumenthalffheight);
                canvas.RenderTransform = rotateTransform;    
            }
            else
            {
                // Clearing the transform undoes a rotation left by an earlier call that used a
                // reversed setting.
                canvas.RenderTransform = null;  
            }
        }

        private void setSizeMargin(PrintSetting setting)
        {
            setWidth(setting);
            setHeigth(setting);
            setMargins(setting);
        }

        public double PageHeight
        {
            set { flowDocument.PageHeight = value; }
        }

        public double PageWidth
        {
            set { flowDocument.PageWidth = value; }
        }

        /// <summary>
        /// Set-only, and despite its name it sets the document's page padding, not this control's
        /// layout margin.
        /// </summary>
        public Thickness Margin
        {
            set { flowDocument.PagePadding = value; }
        }

        private void setWidth(PrintSetting printSetting)
        {
            //ustawienie szerokosci strony
            if (printSetting.PrescOwnSize == true) // receptariusz
            {
                // Own-size pages get a fixed 377 x 790 size (see setHeigth) and zero padding (see
                // setMargins).
                PageWidth = 377;
            }
            else
            {
                // Width and height swap between the two PrescOrientation branches, so one flag
                // gives the portrait or landscape form of the same page.
                if (printSetting.PrescOrientation == true)
                {
                    PageWidth = 793.92;
                }
                else
                {
                    PageWidth = 1122.24;
                }
            }
        }

        private void setHeigth(PrintSetting printSetting)
        {
            if (printSetting.PrescOwnSize == true) // wlasny rozmiar - receptariusz
            {
                PageHeight = 790;
            }
            else
            {
                if (printSetting.PrescOrientation == true)
                {
                    PageHeight =1122.24 ;
                }
                else
                {
                    PageHeight = 793.92;
                }
            }
        }

        private void setMargins(PrintSetting printSetting)
        {
            //ustawienie marginesow strony
            if (printSetting.PrescOwnSize == true) // wlasny rozmiar 
            {
                // Own-size pages ignore the configured margins entirely.
                flowDocument.PagePadding = new Thickness
                    (0, 0, 0, 0);
            }
            else
            {
                // Margins are stored in millimetres and turned into 96-per-inch units: dividing by
                // 25.4 gives inches, and multiplying by 96 gives units, so 10 mm becomes about
                // 37.8. Right and bottom padding stay zero.
                flowDocument.PagePadding = new Thickness
                    (printSetting.PrescMarginLeft / 25.4 * 96, printSetting.PrescMarginTop / 25.4 * 96, 0, 0);
            }       
        }

        public void SetData(Prescription presc,
                             int patientID, PrintSetting setting, int staffId, string instituteRegon,
                             string staffWorkNumber, bool isBranoMex, 
                             bool useSymbols, string stampData)
        {
            // The canvas takes both the staff and the institute data, so this call doesn't depend
            // on SetSetting having run first.
            _prescriptionCanvas.SetData(presc, patientID, setting, staffId, instituteRegon, staffWorkNumber, isBranoMex, useSymbols, stampData);
        }

        public FlowDocument Document
        {
            get
            {
                // Any exception is logged through SelteTix and then rethrown with its original
                // stack.
                try
                {
                    return flowDocument;
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex);
                    throw;
                }
            }
        }

        public String Pesel
        {
            set { _prescriptionCanvas.Pesel = value; }
        }

        public String PeselLabel
        {
            // Writes the label content directly on the canvas's peselLabel, unlike Pesel, which
            // goes through a canvas property.
            set { _prescriptionCanvas.peselLabel.Content = value ; }
        }

        public DateTime Date
        {
            set { _prescriptionCanvas.Date = value; }
        }

        public PrescriptionCanvas2012 PrescriptionCanvas
        {
            get { return _prescriptionCanvas; }
            // Replacing the canvas here doesn't add the new one to the visual canvas; only later
            // forwarding calls use it.
            set { _prescriptionCanvas = value; }
        }

        public DateTime? DateImp
        {
            set { _prescriptionCanvas.DateImp = value; }
        }

        public PatientRight SelectedRight
        {
            set { _prescriptionCanvas.SelectedRight = value; }
        }
    }
}
