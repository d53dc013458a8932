/*
 * Builds a printable prescription page by hosting a PrescriptionCanvas inside the view's flow
 * document and forwarding to it almost every value and visibility flag it is given. Print settings
 * come in through SetPrintSetting or SetSetting. Both pass the settings to the canvas and then
 * size the flow document's page and padding from the same settings. SetSetting also turns the
 * canvas upside down when the setting asks for a reversed orientation. Page size and padding are
 * set on flowDocument, while drawing details are left to the canvas.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using SelteTix;

namespace GabinetModule.UI.Controls.VisitControls.Components.Prescriptions
{
    /// <summary>
    /// Interaction logic for PrescriptionView.xaml
    /// </summary>
    public partial class PrescriptionView
    {
        /// <summary>
        /// The canvas that draws the prescription. The write-only properties below forward to it,
        /// so replacing it through the PrescriptionCanvas setter redirects all later values, but
        /// the new object is not added to the visual tree.
        /// </summary>
        private PrescriptionCanvas _prescriptionCanvas;

        /// <summary>
        /// The canvas is created and placed in the XAML element named canvas only after
        /// InitializeComponent, because that element does not exist before the markup loads.
        /// </summary>
        private PrescriptionView()
        {
            InitializeComponent();

            _prescriptionCanvas = new PrescriptionCanvas();
            this.canvas.Children.Add(_prescriptionCanvas);
        }

        /// <summary>
        /// The three distances are handed to the canvas unchanged; this view does not interpret
        /// them.
        /// </summary>
        public void setSize(int size1, int size2, int size3)
        {
            _prescriptionCanvas.setSize(size1, size2, size3);
        }

        public bool PeselCodeVisibility
        {
            set { _prescriptionCanvas.PeselCodeVisibility = false; }
        }

        /// <summary>
        /// A null setting is ignored. Distances are applied only for the standard layout: when
        /// PrescOwnSize is true the canvas keeps its current distances and the page gets the fixed
        /// own-size dimensions from setSizeMargin. Every step runs inside the try, so any exception
        /// is logged and then rethrown to the caller.
        /// </summary>
        public void SetPrintSetting(PrintSetting setting)
        {
            if (setting == null)
                return;
            
            try
            {
                if (!setting.PrescOwnSize)
                    setSize(setting.PrescDist1, setting.PrescDist2, setting.PrescDist3);

                BarNumberVisibility = setting.PrescDrawNumber;
                // The second bar is shown for any PrescBar value other than None.
                PrescriptionCanvas.BarNumber2Visibility = setting.PrescDrawSecondBar != PrintSetting.PrescBar.None;
                FrameVisibility = setting.PrescDrawFrame;
                PatientVisibility = setting.PrescDrawPatient;
                RightsVisibility = setting.PrescDrawRights;
                ItemsVisibility = setting.PrescDrawItems;
                DoctorVisibility = setting.PrescDrawDoctor;
                UnitVisibility = setting.PrescDrawUnit;
                PayerVisibility = setting.PrescDrawPayer;
                RefundVisibility = setting.PrescDrawRefund;
                DatesVisibility = setting.PrescDrawDate;
                // The canvas gets the settings with the test flag false, and the page size and
                // padding are set last from the same settings.
                _prescriptionCanvas.SetSettings(setting,false);
                setSizeMargin(setting);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionView.SetPrintSetting()");
                throw;
            }
        }
        public FlowDocument Document
        {
            get
            {
                try
                {
                    return flowDocument;
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Exception in PrescriptionView.Document getter");
                    throw;
                }
            }
        }
        public string Pesel
        {
            set { _prescriptionCanvas.Pesel = value; }
        }

        public PatientRight SelectedRight
        {
            set { _prescriptionCanvas.SelectedRight=value; }
        }
        public PrescriptionCanvas PrescriptionCanvas
        {
            get { return _prescriptionCanvas; }
            set { _prescriptionCanvas = value; }
        }
        public int PatientID
        {
            set { _prescriptionCanvas.PatientID = value; }
        }

        public DateTime Date
        {
            set { _prescriptionCanvas.Date = value; }
        }

        public DateTime? DateImp
        {
            set { _prescriptionCanvas.DateImp = value; }
        }
        public string PatientString
        {
            set { _prescriptionCanvas.PatientString = value; }
        }

        public string UnitHeader
        {
            set { _prescriptionCanvas.UnitHeader = value; }
        }

        public string Number
        {
            set { _prescriptionCanvas.Number = value; }
        }

        public Prescription Prescription
        {
            set { _prescriptionCanvas.PrescriptionValue = value; }
        }

       

        public double PageHeight
        {
            set { flowDocument.PageHeight = value; }
        }
        public double PageWidth
        {
            set { flowDocument.PageWidth = value; }
        }

        public Thickness Margin
        {
            set { flowDocument.PagePadding = value; }
        }


        public bool FrameVisibility
        {
            set { _prescriptionCanvas.FrameVisibility = value; }
        }
        public bool PatientVisibility
        {
            set { _prescriptionCanvas.PatientVisibility = value; }
        }
        public bool UnitVisibility
        {
            set { _prescriptionCanvas.UnitVisibility = value; }
        }
        public bool DoctorVisibility
        {
            set { _prescriptionCanvas.DoctorVisibility = value; }
        }

        public bool ItemsVisibility
        {
            set { _prescriptionCanvas.ItemsVisibility = value; }
        }
        public bool RightsVisibility
        {
            set { _prescriptionCanvas.RightsVisibility = value; }
        }
        public bool PayerVisibility
        {
            set { _prescriptionCanvas.PayerVisibility = value; }
        }
        public bool RefundVisibility
        {
            set { _prescriptionCanvas.RefundVisibility = value; }
        }
        public bool DatesVisibility
        {
            set { _prescriptionCanvas.DatesVisibility = value; }
        }

        public bool BarNumberVisibility
        {
            set { _prescriptionCanvas.BarNumberVisibility = value; }
        }
        public bool BarPatientVisibility
        {
            set { }
        }
        public bool BarUnitVisibility
        {
            set { }
        }
        public bool BarDoctorNumberVisibility
        {
            set { }
        }
        public bool BarEanNumberVisibility
        {
            set { }
        }



        /// <summary>
        /// Unlike SetPrintSetting, this does not check for null or apply the bar distances and
        /// flags one by one. It passes everything to the canvas with the caller's test flag, sizes
        /// the page, and then decides whether to rotate.
        /// </summary>
        public void SetSetting(PrintSetting printSetting,bool isTest)
        {
            _prescriptionCanvas.SetSettings(printSetting,isTest);
            setSizeMargin(printSetting);

            // The rotation centre is read from the page size that setSizeMargin has just set, so
            // the order matters. For a 793.92 × 1122.24 page the canvas turns 180° about (396.96,
            // 561.12).
            if (printSetting.PrescReverseOrientation)
            {
                canvas.RenderTransform = new RotateTransform(180, flowDocument.PageWidth / 2, flowDocument.PageHeight / 2);
            }
            else
            {
                // Clearing the transform undoes a rotation left by an earlier call with a reversed
                // orientation.
                canvas.RenderTransform = null;
            }
        }

        /// <summary>
        /// Width, height and padding all follow the same PrescOwnSize branch, so they always change
        /// together.
        /// </summary>
        private void setSizeMargin(PrintSetting setting)
        {
            setWidth(setting);
            setHeigth(setting);
            setMargins(setting);
        }

        /// <summary>
        /// The own-size layout uses a fixed 377-unit width. Otherwise PrescOrientation true gives
        /// the narrow width and false gives the wide one, matching the values setHeigth swaps.
        /// </summary>
        private void setWidth(PrintSetting printSetting)
        {
            if (printSetting.PrescOwnSize)
            {
                PageWidth = 377;
                return;
            }
            if (printSetting.PrescOrientation)
            {
                PageWidth = 793.92;
            }
            else
            {
                PageWidth = 1122.24;
            }
        }

        /// <summary>
        /// Uses the same branches as setWidth: 790 for the own-size layout, and otherwise the two
        /// page dimensions in swapped order.
        /// </summary>
        private void setHeigth(PrintSetting printSetting)
        {
            if (printSetting.PrescOwnSize)
            {
                PageHeight = 790;
                return;
            }
            if (printSetting.PrescOrientation)
            {
                PageHeight = 1122.24;
            }
            else
            {
                PageHeight = 793.92;
            }
        }

        /// <summary>
        /// The own-size layout has no padding. Otherwise the left and top margins in millimetres
        /// become WPF units at 96 per inch, so 10 mm gives 10 / 25.4 × 96 ≈ 37.8. The right and
        /// bottom padding stay 0.
        /// </summary>
        private void setMargins(PrintSetting printSetting)
        {
            
            if (printSetting.PrescOwnSize)
            {
                flowDocument.PagePadding = new Thickness(0, 0, 0, 0);
                return;
            }
            flowDocument.PagePadding = new Thickness((printSetting.PrescMarginLeft/25.4)*96,
                                                     (printSetting.PrescMarginTop/25.4)*96, 0, 0);
        }

        /// <summary>
        /// Fills the canvas with sample data for a preview. It does nothing if no canvas is set.
        /// </summary>
        internal void LoadTestView()
        {
            if (_prescriptionCanvas != null)
                _prescriptionCanvas.LoadTestData();
        }
    }
}
