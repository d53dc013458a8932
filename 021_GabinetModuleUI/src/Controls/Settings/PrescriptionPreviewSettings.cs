/*
 * Shows a preview of the prescription printout for a given PrintSetting inside a hosted
 * FlowDocumentReader. SetSetting first makes sure the three 2012 preview views exist, each filled
 * once with test data. It then picks one view by prescriptions per page, pushes the setting into
 * it and hands that view's Document to the reader. The views are cached in fields, so later calls
 * reuse them and only re-apply the setting.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls.Settings
{
    public partial class PrescriptionPreviewSettings : UIControlBase
    {
        public PrescriptionPreviewSettings()
        {
            InitializeComponent();
        }

        GabinetModule.UI.Controls.VisitControls.Components.Prescriptions.PrescriptionView _prescView;

        GabinetPrints.Prints.Prescriptions.Prescription2ItemsView _presc2View;
        GabinetPrints.Prints.Prescriptions.Prescription2ItemsView _presc3View;
        GabinetPrints.Prints.Prescriptions.Prescription2ItemsView _presc2010_2View;
        GabinetPrints.Prints.Prescriptions.Prescription2ItemsView _presc2010_3View;
        GabinetPrints.Prints.Prescriptions.PrescriptionView2012 _presc2010View;

        /// <summary>
        /// Exceptions raised while building the preview are logged and then passed on to the
        /// caller.
        /// </summary>
        public void SetSetting(PrintSetting setting)
        {
            setSetting(setting);
        }
        
        private void setSetting(PrintSetting setting)
        {
            try
            {
                // This must run before the switch, because the load methods use the cached views,
                // which exist only after this call.
                checkPreviews();
                // Only the values 1, 2 and 3 produce a preview. Any other value leaves the
                // reader's current document untouched.
                switch (setting.PrescPrescsPerPage)
                {
                    // Every case here passes a staff id of -1, together with GabinetCurrent's
                    // InstituteRegon, IsBranoMex and CurrentStaffWorkNumber.
                    case 1:
                            //2012 presc 1
                            loadPresc2012Previes(setting, -1);
                        break;
                    case 2:
                            //2012 presc 2
                            load2Presc2012Preview(setting, -1);
                        break;
                    case 3:
                            //2012 presc 3
                            load3Presc2012Preview(setting, -1);
                        break;
                }
            }
            catch(Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PrescriptionPreviewSetings.setSettings()");
                // A bare throw rethrows the same exception, keeping its original stack trace,
                // after it has been logged.
                throw;
            }
        }

        void load3PrescsPreview(PrintSetting setting, int staffId)
        {
            _presc3View.SetSetting(setting, 
                    true,
                    staffId, 
                    GabinetCurrent.InstituteRegon, 
                    GabinetCurrent.IsBranoMex, 
                    GabinetCurrent.CurrentStaffWorkNumber,false);
            flowDocumentReader1.Document = _presc3View.Document;
        }

        /// <summary>
        /// Applies the setting to the cached view again and then reassigns the reader's document,
        /// so the preview shows the new setting on every call.
        /// </summary>
        void load2Presc2012Preview(PrintSetting setting, int staffId)
        {
            _presc2010_2View.SetSetting(setting,
                    true,
                    staffId,
                    GabinetCurrent.InstituteRegon,
                    GabinetCurrent.IsBranoMex,
                    GabinetCurrent.CurrentStaffWorkNumber,false);
            flowDocumentReader1.Document = _presc2010_2View.Document;
        }

        /// <summary>
        /// Uses the view built with true in checkPreviews, while load2Presc2012Preview uses the one
        /// built with false.
        /// </summary>
        void load3Presc2012Preview(PrintSetting setting, int staffId)
        {
            _presc2010_3View.SetSetting(setting,
                    true,
                    staffId,
                    GabinetCurrent.InstituteRegon,
                    GabinetCurrent.IsBranoMex,
                    GabinetCurrent.CurrentStaffWorkNumber,false);
            flowDocumentReader1.Document = _presc2010_3View.Document;
        }

        void load2PrescsPreview(PrintSetting setting, int staffId)
        {
            _presc2View.SetSetting(setting, 
                    true, 
                    staffId, 
                    GabinetCurrent.InstituteRegon, 
                    GabinetCurrent.IsBranoMex,
                    GabinetCurrent.CurrentStaffWorkNumber,false);
            flowDocumentReader1.Document = _presc2View.Document;
        }

        /// <summary>
        /// The single-prescription layout is backed by PrescriptionView2012 rather than
        /// Prescription2ItemsView.
        /// </summary>
        void loadPresc2012Previes(PrintSetting setting, int staffId)
        {
            _presc2010View.SetSetting(setting, 
                    true,
                    staffId, 
                    GabinetCurrent.InstituteRegon, 
                    GabinetCurrent.IsBranoMex, 
                    GabinetCurrent.CurrentStaffWorkNumber, 
                    false);
            flowDocumentReader1.Document = _presc2010View.Document;
        }

        void loadPrescPreview(PrintSetting setting)
        {
            _prescView.SetSetting(setting, true);
            flowDocumentReader1.Document = _prescView.Document;
        }

        /// <summary>
        /// Creates each 2012 view lazily and loads test content into it. Because a field is set
        /// only when it is null, repeated SetSetting calls keep the same instances, and
        /// LoadTestView runs at most once per view.
        /// </summary>
        void checkPreviews()
        {
            if (_presc2010View == null)
            {
                _presc2010View = new GabinetPrints.Prints.Prescriptions.PrescriptionView2012();
                _presc2010View.LoadTestView();
            }
            if (_presc2010_2View == null)
            {
                _presc2010_2View = new GabinetPrints.Prints.Prescriptions.Prescription2ItemsView(false);
                _presc2010_2View.LoadTestView();
            }
            if (_presc2010_3View == null)
            {
                _presc2010_3View = new GabinetPrints.Prints.Prescriptions.Prescription2ItemsView(true);
                _presc2010_3View.LoadTestView();
            }
        }
    }
}
