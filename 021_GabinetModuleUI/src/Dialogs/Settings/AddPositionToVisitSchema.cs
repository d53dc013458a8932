using System.Linq;
using System.Windows.Forms;
using NfzMessages.Contracts;
using NfzMessages.Settlements;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>
    /// Picks a product unit of the settlement dictionaries and its quantity, as a default
    /// position of a visit schema.
    /// </summary>
    public partial class AddPositionToVisitSchema : UIBaseDialog
    {
        public AddPositionToVisitSchema(NfzSettlementDictionaries dictionaries)
        {
            InitializeComponent();
            productUnitsComboBox.DataSource = dictionaries.ProductUnits.OrderBy(p => p.Code).ToList();
            productUnitsComboBox.SelectedIndex = -1;

            OnOKButtonClicked += AddPositionToVisitSchema_OnOKButtonClicked;
        }

        private void productUnitsComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            var unit = e.ListItem as NfzProductUnit;
            if (unit != null)
                e.Value = string.Format("{0} - {1}", unit.Code, unit.Name);
        }

        private void AddPositionToVisitSchema_OnOKButtonClicked()
        {
            if (productUnitsComboBox.SelectedItem == null)
            {
                MpMessageBox.Show("Wybierz produkt rozliczeniowy");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The new position, or null when the dialog is cancelled.
        /// </summary>
        public static NfzVisitSchema.VisitSchemaNfzPosition ShowAddNewPosition(NfzSettlementDictionaries dictionaries)
        {
            using (var dialog = new AddPositionToVisitSchema(dictionaries))
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return null;

                var unit = (NfzProductUnit)dialog.productUnitsComboBox.SelectedItem;
                return new NfzVisitSchema.VisitSchemaNfzPosition
                {
                    ProductUnitCode = unit.Code,
                    ProductUnitName = unit.Name,
                    Quantity = dialog.quantityNumericUpDown.Value
                };
            }
        }
    }
}
