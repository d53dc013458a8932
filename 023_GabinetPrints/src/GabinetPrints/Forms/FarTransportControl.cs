/*
 * Copies a transport request's fields between this control's inputs and a PrintFarTransportData
 * object in both directions. SetPrint fills the inputs from a given print and keeps it in
 * _printData; SetChanges writes the inputs back into that held object, creating one if none is
 * held. GetPrint runs SetChanges, stamps a fixed print name and returns the object, and GetPreview
 * adds the contract code to it before handing it to the preview generator. The postal code lives
 * in one OrdTrans string but is edited in two boxes joined by a dash.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Forms
{
    public partial class FarTransportControl : PrintBaseData
    {
        /// <summary>
        /// Null until SetPrint or SetChanges runs; afterwards the same instance is updated in place
        /// and returned by every GetPrint call.
        /// </summary>
        private PrintFarTransportData _printData;

        public FarTransportControl()
        {
            InitializeComponent();
        }

        public override string ValidateData()
        {
            return string.Empty;
        }


        public override System.Windows.Documents.FlowDocument GetPreview(GabinetDAO.UIObjects.PrintSetting setting, string nfzContractCode)
        {
            // The cast result is not null here: SetChanges, called inside GetPrint, creates the
            // object when none is held.
            var printData = GetPrint() as PrintFarTransportData;
            printData.NfzContractNumber = nfzContractCode;

            return GabonetPrintsManager.GeneratePreview(printData, setting);
        }
        
        public override GabinetCustomPrints.PrintBase GetPrint()
        {
            // The control values must be copied into the object before it is passed on, or a stale
            // state would be handed over.
            SetChanges();
            SetPrintPreviewObject(_printData);

            _printData.PrintName = "Wniosek o zlecenie transportu sanitarnego w POZ";

            return _printData;
        }

        public override void SetPrint(GabinetCustomPrints.PrintBase print)
        {
            // The print must be a PrintFarTransportData, since each field below is read from it
            // directly.
            _printData = print as PrintFarTransportData;

            tbFrom.Text = _printData.TransportFrom;
            tbTo.Text = _printData.TransportTo;
            cbBackTransport.Checked = _printData.BackTransport;
            rbCountinue.Checked = _printData.ContinueTreat;
            tbReason.Text = _printData.Reason;
            cbAttachOne.Checked = _printData.FirstAtt;
            cbAttachTwo.Checked = _printData.SecondAtt;
            tbContractor.Text = _printData.Contractor;
            tbOrdCity.Text = _printData.OrdCity;
            tbOrdFlat.Text = _printData.OrdFlat;
            tbOrdHouse.Text = _printData.OrdHouse;
            tbOrdName.Text = _printData.OrdName;
            tbOrdPhone.Text = _printData.OrdPhone;
            tbOrdStreet.Text = _printData.OrdStreet;

            // Splits at the first dash, so "12-345" gives "12" and "345"; without a dash, or with
            // null, both postal boxes keep their current text.
            if(_printData.OrdTrans != null && _printData.OrdTrans.Contains("-"))
            {
                  tbOrdTransPartOne.Text = _printData.OrdTrans.Substring(0,_printData.OrdTrans.IndexOf("-"));
                  tbOrdTransPartTwo.Text = _printData.OrdTrans.Substring(_printData.OrdTrans.IndexOf("-")+1);
            }
        }

        public override void SetChanges()
        {
            if (_printData == null)
            {
                _printData = new PrintFarTransportData();
            }
            _printData.TransportFrom = tbFrom.Text;
            _printData.TransportTo = tbTo.Text;
            _printData.BackTransport = cbBackTransport.Checked;
            _printData.ContinueTreat = rbCountinue.Checked;
            _printData.Reason = tbReason.Text;
            _printData.FirstAtt = cbAttachOne.Checked;
            _printData.SecondAtt = cbAttachTwo.Checked;
            _printData.Contractor = tbContractor.Text;
            _printData.OrdCity = tbOrdCity.Text;
            _printData.OrdFlat = tbOrdFlat.Text;
            _printData.OrdHouse = tbOrdHouse.Text;
            _printData.OrdName = tbOrdName.Text;
            _printData.OrdPhone = tbOrdPhone.Text;
            _printData.OrdStreet = tbOrdStreet.Text;

            // When both postal code boxes are empty, OrdTrans is cleared.
            // One filled part still writes the dash, e.g. "12-".
            if (!String.IsNullOrEmpty(tbOrdTransPartOne.Text) || !String.IsNullOrEmpty(tbOrdTransPartTwo.Text))
            {
                _printData.OrdTrans = String.Format("{0}-{1}", tbOrdTransPartOne.Text, tbOrdTransPartTwo.Text);
            }
            else
            {
                _printData.OrdTrans = String.Empty;
            }
        }

    }
}
