using System;
using System.Linq;
using System.Windows.Documents;
using System.Windows.Forms;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Forms
{
    /// <summary>
    /// Data of an order for orthopaedic supplies (print "21"): the product from the catalogue, its
    /// count, side, permanence, diagnosis and, for glasses, the far and near lens values.
    /// </summary>
    public partial class OrtoDeliveryControl : PrintBaseData
    {
        private PrintOrtoDeliveryData _printData;

        public OrtoDeliveryControl()
        {
            InitializeComponent();
        }

        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            PrintOrtoDeliveryData data = (PrintOrtoDeliveryData)GetPrint();
            data.NfzContractNumber = nfzContractCode;
            return XpsManager.ConvertToOne(GabonetPrintsManager.GeneratePreview(data, setting), setting);
        }

        public override PrintBase GetPrint()
        {
            SetChanges();
            SetPrintPreviewObject(_printData);
            _printData.PrintName = "Zlecenie na zaopatrzenie ortopedyczne";
            return _printData;
        }

        /// <summary>
        /// The code is stored as "{0}-{1}"; "A-123" fills "A" and "123".
        /// </summary>
        public override void SetPrint(PrintBase print)
        {
            _printData = (PrintOrtoDeliveryData)print;
            var codes = (_printData.Code ?? string.Empty).Split('-');
            tbCode1.Text = codes[0];
            if (codes.Length > 1)
                tbCode2.Text = codes[1];
            tbName.Text = _printData.Name;
            tbNumberOfItems.Text = _printData.NumberOfParts;
            tbIcdCode.Text = _printData.IcdCode;
            tbAdditional.Text = _printData.AdditionalInfo;
            tbFarRightSphere.Text = _printData.FarRightSphere;
            tbFarRightCyllinder.Text = _printData.FarRightCylinder;
            tbFarRightAxis.Text = _printData.FarRightOs;
            tbFarRightPrism.Text = _printData.FarRightPrism;
            tbFarLeftSphere.Text = _printData.FarLeftSphere;
            tbFarLeftCyllinder.Text = _printData.FarLeftCylinder;
            tbFarLeftAxis.Text = _printData.FarLeftOs;
            tbFarLeftPrism.Text = _printData.FarLeftPrism;
            tbFarDistance.Text = _printData.FarDistance;
            tbNearRightSphere.Text = _printData.NearRightSphere;
            tbNearRightCyllinder.Text = _printData.NearRightCylinder;
            tbNearRightAxis.Text = _printData.NearRightOs;
            tbNearRightPrism.Text = _printData.NearRightPrism;
            tbNearLeftSphere.Text = _printData.NearLeftSphere;
            tbNearLeftCyllinder.Text = _printData.NearLeftCylinder;
            tbNearLeftAxis.Text = _printData.NearLeftOs;
            tbNearLeftPrism.Text = _printData.NearLeftPrism;
            tbNearDistance.Text = _printData.NearDistance;
            cbPermament.Checked = _printData.IsPermament;
            cbRightside.Checked = _printData.IsRightSide;
            cbLeftside.Checked = _printData.IsLeftSide;
            cbSideNotRequired.Checked = _printData.IsBothSides;
        }

        public override void SetChanges()
        {
            if (_printData == null)
                _printData = new PrintOrtoDeliveryData();
            _printData.Code = String.Format("{0}-{1}", tbCode1.Text, tbCode2.Text);
            _printData.Name = tbName.Text;
            _printData.NumberOfParts = tbNumberOfItems.Text;
            _printData.IcdCode = tbIcdCode.Text;
            _printData.AdditionalInfo = tbAdditional.Text;
            _printData.FarRightSphere = tbFarRightSphere.Text;
            _printData.FarRightCylinder = tbFarRightCyllinder.Text;
            _printData.FarRightOs = tbFarRightAxis.Text;
            _printData.FarRightPrism = tbFarRightPrism.Text;
            _printData.FarLeftSphere = tbFarLeftSphere.Text;
            _printData.FarLeftCylinder = tbFarLeftCyllinder.Text;
            _printData.FarLeftOs = tbFarLeftAxis.Text;
            _printData.FarLeftPrism = tbFarLeftPrism.Text;
            _printData.FarDistance = tbFarDistance.Text;
            _printData.NearRightSphere = tbNearRightSphere.Text;
            _printData.NearRightCylinder = tbNearRightCyllinder.Text;
            _printData.NearRightOs = tbNearRightAxis.Text;
            _printData.NearRightPrism = tbNearRightPrism.Text;
            _printData.NearLeftSphere = tbNearLeftSphere.Text;
            _printData.NearLeftCylinder = tbNearLeftCyllinder.Text;
            _printData.NearLeftOs = tbNearLeftAxis.Text;
            _printData.NearLeftPrism = tbNearLeftPrism.Text;
            _printData.NearDistance = tbNearDistance.Text;
            _printData.IsPermament = cbPermament.Checked;
            _printData.IsRightSide = cbRightside.Checked;
            _printData.IsLeftSide = cbLeftside.Checked;
            _printData.IsBothSides = cbSideNotRequired.Checked;
        }

        /// <summary>
        /// Catalogue keys use '.' between their parts; the print stores them joined with '-'.
        /// </summary>
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            using (FindOrtoProduct form = new FindOrtoProduct())
            {
                if (form.ShowBothDialog() == DialogResult.OK)
                {
                    var codes = form.SelectedCode.Key.Split('.').ToList();
                    tbCode1.Text = codes[0];
                    if (codes.Count > 1)
                        tbCode2.Text = codes[1];
                    tbName.Text = form.SelectedCode.Value;
                }
            }
        }
    }
}
