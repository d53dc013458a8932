using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls.Dialogs;

namespace GabinetPrints.Forms
{
    /// <summary>
    /// Picks a product from the orthopaedic catalogue: products with their repairs, or the other
    /// aids. Typing narrows the list by code or name; SelectedCode is the chosen code and name.
    /// </summary>
    public partial class FindOrtoProduct : BaseDialog
    {
        private List<OrthopedicProduct> _products = new List<OrthopedicProduct>();

        public KeyValuePair<string, string> SelectedCode { get; private set; }

        public FindOrtoProduct()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(FindOrtoProduct_OnOKButtonClicked);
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
            var product = productsListBox.SelectedItem as OrthopedicProduct;
            if (result != DialogResult.OK || product == null)
                return DialogResult.Cancel;
            SelectedCode = new KeyValuePair<string, string>(product.Code, product.Name);
            return DialogResult.OK;
        }

        private void Fill()
        {
            string filter = filterTextBox.Text.ToLower();
            productsListBox.Items.Clear();
            foreach (var product in _products.Where(p => (p.Code ?? "").ToLower().Contains(filter) || (p.Name ?? "").ToLower().Contains(filter)))
                productsListBox.Items.Add(product);
            if (productsListBox.Items.Count > 0)
                productsListBox.SelectedIndex = 0;
        }

        private void FindOrtoProduct_OnOKButtonClicked()
        {
            DialogResult = DialogResult.OK;
        }

        private void filterTextBox_TextChanged(object sender, System.EventArgs e)
        {
            Fill();
        }

        private void productsListBox_DoubleClick(object sender, System.EventArgs e)
        {
            if (productsListBox.SelectedItem != null)
                DialogResult = DialogResult.OK;
        }
    }
}
