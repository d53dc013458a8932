using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetPrints.Forms
{
    /// <summary>
    /// Picks a product from the orthopaedic catalogue: products with their repairs, or the other
    /// aids. Typing narrows the list by code or name; SelectedCode is the chosen code and name.
    /// </summary>
    public class FindOrtoProduct : Form
    {
        private readonly TextBox _filter = new TextBox { Dock = DockStyle.Top };
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
        private List<OrthopedicProduct> _products = new List<OrthopedicProduct>();

        public KeyValuePair<string, string> SelectedCode { get; private set; }

        public FindOrtoProduct()
        {
            Text = "Wyszukaj wyrób medyczny";
            StartPosition = FormStartPosition.CenterParent;
            Width = 600;
            Height = 450;
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(_list);
            Controls.Add(_filter);
            Controls.Add(ok);
            AcceptButton = ok;
            _list.DisplayMember = "Name";
            _filter.TextChanged += (s, e) => Fill();
            _list.DoubleClick += (s, e) => { if (_list.SelectedItem != null) DialogResult = DialogResult.OK; };
        }

        public DialogResult ShowBothDialog()
        {
            return Show((OrthopedicProductsManager.GetOrtoWithoutRepair() ?? new List<OrthopedicProduct>())
                .Concat(OrthopedicProductsManager.GetAllOrtoRepair() ?? new List<OrthopedicProduct>()));
        }

        public DialogResult ShowOtherStuffDialog()
        {
            return Show(OrthopedicProductsManager.GetAllOtherStuff() ?? new List<OrthopedicProduct>());
        }

        private DialogResult Show(IEnumerable<OrthopedicProduct> products)
        {
            _products = products.ToList();
            Fill();
            DialogResult result = ShowDialog();
            var product = _list.SelectedItem as OrthopedicProduct;
            if (result != DialogResult.OK || product == null)
                return DialogResult.Cancel;
            SelectedCode = new KeyValuePair<string, string>(product.Code, product.Name);
            return DialogResult.OK;
        }

        private void Fill()
        {
            string filter = _filter.Text.ToLower();
            _list.Items.Clear();
            foreach (var product in _products.Where(p => (p.Code ?? "").ToLower().Contains(filter) || (p.Name ?? "").ToLower().Contains(filter)))
                _list.Items.Add(product);
            if (_list.Items.Count > 0)
                _list.SelectedIndex = 0;
        }
    }
}
