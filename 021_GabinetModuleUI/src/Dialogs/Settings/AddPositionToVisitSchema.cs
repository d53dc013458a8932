using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NfzMessages.Contracts;
using NfzMessages.Settlements;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>
    /// Picks a product unit of the settlement dictionaries and its quantity, as a default
    /// position of a visit schema.
    /// </summary>
    public class AddPositionToVisitSchema : UIBaseDialog
    {
        private readonly DefaultComboBox productUnitsComboBox;
        private readonly DefaultNumericUpDown quantityNumericUpDown;

        public AddPositionToVisitSchema(NfzSettlementDictionaries dictionaries)
        {
            Title = "Nowa pozycja";
            AdditionalInformations = "Wybierz produkt rozliczeniowy i jego ilość";
            Text = "Pozycja szablonu wizyty";
            ClientSize = new Size(520, 220);

            productUnitsComboBox = new DefaultComboBox
            {
                Location = new Point(100, 15),
                Width = 400,
                DropDownStyle = ComboBoxStyle.DropDownList,
                FormattingEnabled = true
            };
            productUnitsComboBox.Format += (s, e) =>
            {
                var unit = e.ListItem as NfzProductUnit;
                if (unit != null)
                    e.Value = string.Format("{0} - {1}", unit.Code, unit.Name);
            };
            productUnitsComboBox.DataSource = dictionaries.ProductUnits.OrderBy(p => p.Code).ToList();
            productUnitsComboBox.SelectedIndex = -1;

            quantityNumericUpDown = new DefaultNumericUpDown
            {
                Location = new Point(100, 50),
                Width = 100,
                DecimalPlaces = 2,
                Minimum = 0.01m,
                Maximum = 10000m,
                Value = 1m
            };

            kryptonSplitContainer2.Panel1.Controls.AddRange(new Control[]
            {
                new DefaultLabel { Text = "Produkt:", Location = new Point(10, 18), AutoSize = true }, productUnitsComboBox,
                new DefaultLabel { Text = "Ilość:", Location = new Point(10, 52), AutoSize = true }, quantityNumericUpDown
            });

            OnOKButtonClicked += AddPositionToVisitSchema_OnOKButtonClicked;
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
