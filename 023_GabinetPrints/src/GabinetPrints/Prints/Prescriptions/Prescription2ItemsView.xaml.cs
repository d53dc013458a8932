/*
 * Lays out two or three PrescriptionCanvas2012 forms side by side inside one FlowDocument page so
 * they print on a single sheet. The constructors build the canvases and place each one 376 units
 * to the right of the previous one. The third canvas exists only when the constructor got
 * threeItems true, so every fan-out member checks it for null. SetPrintSetting pushes a
 * PrintSetting into all canvases and then calls SetSetting, which recomputes page size and padding
 * and applies the optional 180° rotation.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.UIObjects;
using SelteTix;

namespace GabinetPrints.Prints.Prescriptions {
    /// <summary>
    /// Interaction logic for Prescription2ItemsView.xaml
    /// </summary>
    public partial class Prescription2ItemsView : UserControl {
        /// <summary>
        /// Each field is created and added to canvas.Children by a constructor; the third stays
        /// null unless threeItems was true.
        /// </summary>
        private PrescriptionCanvas2012 _prescription2012_1;
        private PrescriptionCanvas2012 _prescription2012_2; 
        private PrescriptionCanvas2012 _prescription2012_3; 

        /// <summary>
        /// Two-form layout: the first canvas keeps the default Left of 0 and the second starts at
        /// 376.
        /// </summary>
        public Prescription2ItemsView() {
            InitializeComponent();
            _prescription2012_1 = new PrescriptionCanvas2012();
            _prescription2012_2 = new PrescriptionCanvas2012();

            canvas.Children.Add(_prescription2012_1);
            canvas.Children.Add(_prescription2012_2);

            _prescription2012_2.SetValue(Canvas.LeftProperty, 376.0);
        }

        /// <summary>
        /// With threeItems false this builds the same two-form layout as the parameterless
        /// constructor.
        /// </summary>
        public Prescription2ItemsView(bool threeItems) {
            InitializeComponent();

            _prescription2012_1 = new PrescriptionCanvas2012();
            _prescription2012_2 = new PrescriptionCanvas2012();

            canvas.Children.Add(_prescription2012_1);
            canvas.Children.Add(_prescription2012_2);

            _prescription2012_2.SetValue(Canvas.LeftProperty, 376.0);

            if (threeItems) {
                // The control, the grid and the page are widened together to 1164 so the third
                // form at Left 752 (2 × 376) fits on the page.
                Width = 1164.0;
                grid.Width = 1164.0;
                flowDocument.PageWidth = 1164.0;
                _prescription2012_3 = new PrescriptionCanvas2012();
                canvas.Children.Add(_prescription2012_3);
                _prescription2012_3.SetValue(Canvas.LeftProperty, 752.0);

                // Only the third canvas has its borders set to zero thickness; the other two keep
                // the thickness their own control gives them.
                _prescription2012_3.borders.BorderThickness = new Thickness(0, 0, 0, 0);
            }
        }

        /// <summary>
        /// The same five values go to every present canvas, so all forms on the page share one
        /// internal spacing.
        /// </summary>
        public void setSize(int size1, int size2, int size3, int size4, int size5) {
            _prescription2012_1.setSize(size1, size2, size3, size4, size5);
            _prescription2012_2.setSize(size1, size2, size3, size4, size5);

            if (_prescription2012_3 != null) {
                _prescription2012_3.setSize(size1, size2, size3, size4, size5);
            }
        }

        /// <summary>
        /// A null setting returns without changing anything. Any exception is logged and then
        /// rethrown, so callers still see the failure.
        /// </summary>
        public void SetPrintSetting(PrintSetting setting, int staffId, string instituteRegon, bool isBranoMex, string staffWorkNumber, bool showDottedLines) {
            if (null == setting) {
                return;
            }
            try {
                setSize(setting.PrescDist1, setting.PrescDist2, setting.PrescDist3,
                    setting.PrescDist4, setting.PrescDist5);

                BarNumberVisibility = setting.PrescDrawNumber;
                _prescription2012_1.RegonNpwzVisibility = _prescription2012_2.RegonNpwzVisibility = setting.PrescRegonNpwzBar;

                if (null != _prescription2012_3) {
                    _prescription2012_3.RegonNpwzVisibility = setting.PrescRegonNpwzBar;
                }

                // setSizeMargin below always assigns PageWidth, PageHeight and page padding again,
                // so these values from PrescriptionManager stand only until that call.
                PageHeight = PrescriptionManager.GetPrescHeight(setting);
                PageWidth = PrescriptionManager.GetPrescWidth(setting);

                // This assigns this class's own Margin property, which sets the FlowDocument's
                // PagePadding rather than the control's layout margin.
                Margin = new Thickness(PrescriptionManager.GetMarginLeft(setting), PrescriptionManager.GetMarginTop(setting), 0, 0);

                FrameVisibility = setting.PrescDrawFrame;
                PatientVisibility = setting.PrescDrawPatient;
                RightsVisibility = setting.PrescDrawRights;
                ItemsVisibility = setting.PrescDrawItems;
                DoctorVisibility = setting.PrescDrawDoctor;
                UnitVisibility = setting.PrescDrawUnit;
                PayerVisibility = setting.PrescDrawPayer;
                RefundVisibility = setting.PrescDrawRefund;
                DatesVisibility = setting.PrescDrawDate;

                setSizeMargin(setting);

                // The false argument is isTest; LoadTestView is the separate path that fills the
                // forms with sample data.
                SetSetting(setting, false, staffId, instituteRegon, isBranoMex, staffWorkNumber, showDottedLines);
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Exception in Prescription2ItemsView.SetPrintSetting()");
                throw;
            }
        }

        public void setPageSize(int size1, int size2, int size3) {
        }

        #region Properties

        /// <summary>
        /// PageHeight, Margin and PageWidth are write-only and forward straight to the
        /// FlowDocument.
        /// </summary>
        public Double PageHeight {
            set { flowDocument.PageHeight = value; }
        }

        /// <summary>
        /// This declaration hides the inherited FrameworkElement.Margin, so code holding a plain
        /// UserControl or FrameworkElement reference sets the layout margin instead of the page
        /// padding.
        /// </summary>
        public Thickness Margin {
            set { flowDocument.PagePadding = value; }
        }

        public Double PageWidth {
            set {
                flowDocument.PageWidth = value;
            }
        }

        public FlowDocument Document {
            get { return flowDocument; }
        }

        /// <summary>
        /// These setters only replace the field; the new canvas is not added to canvas.Children and
        /// the old one stays there.
        /// </summary>
        public PrescriptionCanvas2012 Prescription2012_1 {
            get { return this._prescription2012_1; }
            set { this._prescription2012_1 = value; }
        }

        public PrescriptionCanvas2012 Prescription2012_2 {
            get { return this._prescription2012_2; }
            set { this._prescription2012_2 = value; }
        }

        public PrescriptionCanvas2012 Prescription2012_3 {
            get { return this._prescription2012_3; }
            set { this._prescription2012_3 = value; }
        }

        /// <summary>
        /// Each visibility setter follows the same pattern: a chained assignment for the first two
        /// canvases, and the third only when it exists.
        /// </summary>
        public bool FrameVisibility {
            set {
                _prescription2012_1.FrameVisibility = _prescription2012_2.FrameVisibility = value;

                if (null != _prescription2012_3) {
                    _prescription2012_3.FrameVisibility = value;
                }
            }
        }

        public bool PatientVisibility {
            set {
                _prescription2012_1.PatientVisibility = _prescription2012_2.PatientVisibility = value;

                if (null != _prescription2012_3) {
                    _prescription2012_3.PatientVisibility = value;
                }
            }
        }

        public int PatientID {
            set {}
        }


        public bool UnitVisibility {
            set {
                _prescription2012_1.UnitVisibility = _prescription2012_2.UnitVisibility = value;

                if (null != _prescription2012_3) {
                    _prescription2012_3.UnitVisibility = value;
                }
            }
        }

        public bool DoctorVisibility {
            set {
                _prescription2012_1.DoctorVisibility = _prescription2012_2.DoctorVisibility = value;

                if (null != _prescription2012_3) {
                    _prescription2012_3.DoctorVisibility = value;
                }
            }
        }

        public bool ItemsVisibility {
            set {
                _prescription2012_1.ItemsVisibility = _prescription2012_2.ItemsVisibility = value;

                if (null != _prescription2012_3) {
                    _prescription2012_3.ItemsVisibility = value;
                }
            }
        }

        public bool RightsVisibility {
            set {
                _prescription2012_1.RightsVisibility = _prescription2012_2.RightsVisibility = value;

                if (null != _prescription2012_3) {
                    _prescription2012_3.RightsVisibility = value;
                }
            }
        }

        public bool PayerVisibility {
            set {
                _prescription2012_1.PayerVisibility = _prescription2012_2.PayerVisibility = value;

                if (null != _prescription2012_3) {
                    _prescription2012_3.PayerVisibility = value;
                }
            }
        }

        public bool RefundVisibility {
            set {
                _prescription2012_1.RefundVisibility = _prescription2012_2.RefundVisibility = value;

                if (null != _prescription2012_3) {
                    _prescription2012_3.RefundVisibility = value;
                }
            }
        }

        public bool DatesVisibility {
            set {
                _prescription2012_1.DatesVisibility = _prescription2012_2.DatesVisibility = value;

                if (null != _prescription2012_3) {
                    _prescription2012_3.DatesVisibility = value;
                }
            }
        }

        public bool BarNumberVisibility {
            set {
                _prescription2012_1.BarNumberVisibility = _prescription2012_2.BarNumberVisibility = value;

                if (null != _prescription2012_3) {
                    _prescription2012_3.BarNumberVisibility = value;
                }
            }
        }

        /// <summary>
        /// Hidden keeps the element's layout space, unlike Collapsed, so the other parts of a form
        /// do not shift.
        /// </summary>
        Visibility GetVisibility(bool v) {
            if (false == v) {
                return Visibility.Hidden;
            }
            return Visibility.Visible;
        }

        #endregion

        /// <summary>
        /// Every canvas gets identical settings, including staffId, instituteRegon and
        /// staffWorkNumber.
        /// </summary>
        public void SetSetting(PrintSetting printSetting, bool isTest, int staffId, string instituteRegon, bool isBranoMex, string staffWorkNumber, bool showDottedLines) {
            _prescription2012_1.SetSettings(printSetting, isTest, staffId, instituteRegon, isBranoMex, staffWorkNumber, showDottedLines);
            _prescription2012_2.SetSettings(printSetting, isTest, staffId, instituteRegon, isBranoMex, staffWorkNumber, showDottedLines);

            if (null != _prescription2012_3) {
                _prescription2012_3.SetSettings(printSetting, isTest, staffId, instituteRegon, isBranoMex, staffWorkNumber, showDottedLines);
            }
            
            // This must run before the rotation below, which reads the page size that
            // setSizeMargin assigns.
            setSizeMargin(printSetting);

            if (printSetting.PrescReverseOrientation) {
                // The 180° rotation turns about the page centre. For example, a 1122.24 × 793.92
                // page turns about (561.12, 396.96), so the rotated content stays on the page.
                canvas.RenderTransform = new RotateTransform(180, flowDocument.PageWidth / 2.0, flowDocument.PageHeight / 2.0);
            } else {
                // Setting null removes a rotation left over from an earlier call with
                // PrescReverseOrientation true.
                canvas.RenderTransform = null;
            }
        }

        /// <summary>
        /// The three steps are independent of each other, and each one always assigns its value, so
        /// they overwrite anything set earlier.
        /// </summary>
        void setSizeMargin(PrintSetting setting) {
            setWidth(setting);
            setHeigth(setting);
            setMargins(setting);
        }

        /// <summary>
        /// The checks run in order of precedence. PrescOwnSize wins and gives 377, then three forms
        /// per page always uses the long side, and otherwise PrescOrientation true gives the narrow
        /// width.
        /// </summary>
        private void setWidth(PrintSetting printSetting) {
            if (printSetting.PrescOwnSize) {
                PageWidth = 377;
                return;
            }

            if (printSetting.PrescPrescsPerPage == 3) {
                PageWidth = 1122.24; //297MM
                return;
            }

            if (printSetting.PrescOrientation) {
                PageWidth = 793.92;//210MM
            } else {
                PageWidth = 1122.24; //297MM
            }
        }

        /// <summary>
        /// This mirrors setWidth. With three forms per page the page is always wide and short,
        /// whatever PrescOrientation says, and PrescOrientation true pairs the taller height with
        /// setWidth's narrower width.
        /// </summary>
        private void setHeigth(PrintSetting printSetting) {
            if (printSetting.PrescOwnSize) {
                PageHeight = 790;
                return;
            } 

            if (printSetting.PrescPrescsPerPage == 3) {
                PageHeight = 793.92; //210MM
                return;
            }

            if (printSetting.PrescOrientation) {
                PageHeight = 1122.24;//297MM
            } else {
                PageHeight = 793.92; //210MM
            }
        }

        /// <summary>
        /// Own size and three forms per page print with no padding. Otherwise the millimetre
        /// margins become device-independent units as mm / 25.4 × 96; for example, 10 mm becomes
        /// about 37.8. Only the left and top sides get padding.
        /// </summary>
        private void setMargins(PrintSetting printSetting) {
            if (printSetting.PrescOwnSize || printSetting.PrescPrescsPerPage == 3) {
                flowDocument.PagePadding = new Thickness(0, 0, 0, 0);
                return;
            }

            flowDocument.PagePadding = new Thickness((printSetting.PrescMarginLeft / 25.4) * 96,    //96 pikseli na cal
                (printSetting.PrescMarginTop / 25.4) * 96, 0, 0);
        }

        /// <summary>
        /// Test data goes only into canvases that exist; the null checks also cover the first two,
        /// which the public setters can replace with null.
        /// </summary>
        public void LoadTestView() {
            if (_prescription2012_1 != null) {
                _prescription2012_1.LoadTestData();
            }

            if (_prescription2012_2 != null) {
                _prescription2012_2.LoadTestData();
            }

            if (_prescription2012_3 != null) {
                _prescription2012_3.LoadTestData();
            }
        }
    }
}
