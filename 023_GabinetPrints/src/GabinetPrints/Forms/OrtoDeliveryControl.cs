using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Documents;
using System.Windows.Forms;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using renneMex.Controls.Controls;

namespace GabinetPrints.Forms
{
    /// <summary>
    /// Data of an order for orthopaedic supplies (print "21"): the product from the catalogue, its
    /// count, side, permanence, diagnosis and, for glasses, the far and near lens values.
    /// </summary>
    public class OrtoDeliveryControl : PrintBaseData
    {
        private PrintOrtoDeliveryData _printData;
        private readonly DefaultTextBox tbCode1 = new DefaultTextBox();
        private readonly DefaultTextBox tbCode2 = new DefaultTextBox();
        private readonly CheckBox cbPermament = new CheckBox { Text = "Zaopatrzenie stałe" };
        private readonly CheckBox cbRightside = new CheckBox { Text = "Strona prawa" };
        private readonly CheckBox cbLeftside = new CheckBox { Text = "Strona lewa" };
        private readonly CheckBox cbSideNotRequired = new CheckBox { Text = "Strona nie wymagana" };
        private readonly List<Tuple<DefaultTextBox, Func<PrintOrtoDeliveryData, string>, Action<PrintOrtoDeliveryData, string>>> _fields =
            new List<Tuple<DefaultTextBox, Func<PrintOrtoDeliveryData, string>, Action<PrintOrtoDeliveryData, string>>>();

        public OrtoDeliveryControl()
        {
            var panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            var find = new DefaultButton();
            find.Values.Text = "Wyszukaj wyrób";
            find.Click += (s, e) => FindProduct();
            panel.Controls.Add(new Label { Text = "Kod wyrobu", AutoSize = true });
            var codes = new FlowLayoutPanel { AutoSize = true };
            codes.Controls.AddRange(new Control[] { tbCode1, tbCode2, find });
            panel.Controls.Add(codes);
            Field(panel, "Nazwa wyrobu", d => d.Name, (d, v) => d.Name = v);
            Field(panel, "Liczba sztuk", d => d.NumberOfParts, (d, v) => d.NumberOfParts = v);
            Field(panel, "Rozpoznanie (ICD-10)", d => d.IcdCode, (d, v) => d.IcdCode = v);
            Field(panel, "Informacje dodatkowe", d => d.AdditionalInfo, (d, v) => d.AdditionalInfo = v);
            foreach (var cb in new[] { cbPermament, cbRightside, cbLeftside, cbSideNotRequired })
            {
                panel.Controls.Add(cb);
                panel.SetColumnSpan(cb, 2);
            }
            Field(panel, "Dal: prawe sfera", d => d.FarRightSphere, (d, v) => d.FarRightSphere = v);
            Field(panel, "Dal: prawe cylinder", d => d.FarRightCylinder, (d, v) => d.FarRightCylinder = v);
            Field(panel, "Dal: prawe oś", d => d.FarRightOs, (d, v) => d.FarRightOs = v);
            Field(panel, "Dal: prawe pryzmat", d => d.FarRightPrism, (d, v) => d.FarRightPrism = v);
            Field(panel, "Dal: lewe sfera", d => d.FarLeftSphere, (d, v) => d.FarLeftSphere = v);
            Field(panel, "Dal: lewe cylinder", d => d.FarLeftCylinder, (d, v) => d.FarLeftCylinder = v);
            Field(panel, "Dal: lewe oś", d => d.FarLeftOs, (d, v) => d.FarLeftOs = v);
            Field(panel, "Dal: lewe pryzmat", d => d.FarLeftPrism, (d, v) => d.FarLeftPrism = v);
            Field(panel, "Dal: rozstaw", d => d.FarDistance, (d, v) => d.FarDistance = v);
            Field(panel, "Bliż: prawe sfera", d => d.NearRightSphere, (d, v) => d.NearRightSphere = v);
            Field(panel, "Bliż: prawe cylinder", d => d.NearRightCylinder, (d, v) => d.NearRightCylinder = v);
            Field(panel, "Bliż: prawe oś", d => d.NearRightOs, (d, v) => d.NearRightOs = v);
            Field(panel, "Bliż: prawe pryzmat", d => d.NearRightPrism, (d, v) => d.NearRightPrism = v);
            Field(panel, "Bliż: lewe sfera", d => d.NearLeftSphere, (d, v) => d.NearLeftSphere = v);
            Field(panel, "Bliż: lewe cylinder", d => d.NearLeftCylinder, (d, v) => d.NearLeftCylinder = v);
            Field(panel, "Bliż: lewe oś", d => d.NearLeftOs, (d, v) => d.NearLeftOs = v);
            Field(panel, "Bliż: lewe pryzmat", d => d.NearLeftPrism, (d, v) => d.NearLeftPrism = v);
            Field(panel, "Bliż: rozstaw", d => d.NearDistance, (d, v) => d.NearDistance = v);
            Controls.Add(panel);
        }

        private void Field(TableLayoutPanel panel, string label, Func<PrintOrtoDeliveryData, string> get, Action<PrintOrtoDeliveryData, string> set)
        {
            var box = new DefaultTextBox { Width = 300 };
            panel.Controls.Add(new Label { Text = label, AutoSize = true });
            panel.Controls.Add(box);
            _fields.Add(Tuple.Create(box, get, set));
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
            foreach (var field in _fields)
                field.Item1.Text = field.Item2(_printData);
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
            foreach (var field in _fields)
                field.Item3(_printData, field.Item1.Text);
            _printData.IsPermament = cbPermament.Checked;
            _printData.IsRightSide = cbRightside.Checked;
            _printData.IsLeftSide = cbLeftside.Checked;
            _printData.IsBothSides = cbSideNotRequired.Checked;
        }

        /// <summary>
        /// Catalogue keys use '.' between their parts; the print stores them joined with '-'.
        /// </summary>
        private void FindProduct()
        {
            using (FindOrtoProduct form = new FindOrtoProduct())
            {
                if (form.ShowBothDialog() == DialogResult.OK)
                {
                    var codes = form.SelectedCode.Key.Split('.').ToList();
                    tbCode1.Text = codes[0];
                    if (codes.Count > 1)
                        tbCode2.Text = codes[1];
                    _fields[0].Item1.Text = form.SelectedCode.Value;
                }
            }
        }
    }
}
