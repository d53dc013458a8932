using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using SelteTix;
using System;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>
    /// Dialog pozwalający dodać nową usługę do bazy
    /// </summary>
    public partial class AddService : UIBaseDialog
    {
        // indykuje, że usługa jest dodawana do faktury (ma zdefiniowaną stawkę VAT)
        private bool _isInv;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AddService()
        {
            InitializeComponent();
            // zdarzenie kliknięcia OK - zamknie lub nie okno w zależności od wyniku walidacji
            OnOKButtonClicked += new OKButtonClicked(AddService_OnOKButtonClicked);
        }


        /// <summary>
        /// Konfiguruje okno i wyświetla je jako dialog modalny
        /// </summary>
        /// <param name="isInvoicing">
        /// Indykuje, że usługa jest dodawana do faktury - uzupełni źródło danych kombobox'a przechowującego
        /// stawkę VAT
        /// </param>
        /// <returns></returns>
        public DialogResult ShowAddDialog(bool isInvoicing)
        {
            _isInv = isInvoicing;
            if (isInvoicing)
            {
                vatComboBox.DataSource = VatValue.GetAllList();
            }
            else
            {
                // When not invoicing, the VAT combo, its label and the gross-price display are
                // hidden, so no gross price is shown.
                vatComboBox.Visible = vatLabel.Visible = defaultLabel6.Visible = defaultLabel4.Visible = defaultArrowPicture1.Visible = false;
            }
            return ShowDialog();
        }
        

        /// <summary>
        /// Usługa dodawana do bazy
        /// </summary>
        public Service AddedService
        {
            get
            {
                Service retServ = new Service();
                retServ.Code = codeTextBox.Text;
                retServ.Name = nameTextBox.Text;
                retServ.NetPrice = netPriceNumericUpDown.Value;
                retServ.Sww = swwTextBox.Text;
                retServ.QuantityUnit = tbJm.Text;
                if (_isInv)
                {
                    // Only valid when the dialog was opened through ShowAddDialog(true);
                    // SelectedItem must be a VatValue, and a null selection throws here.
                    retServ.Vat = ((VatValue)vatComboBox.SelectedItem).Vat;
                }
                else
                {
                    // -1 marks a service with no VAT rate, used when the dialog is not invoicing.
                    retServ.Vat = -1;
                }
                return retServ;
            }
        }


        // walidacja + zamkniecie okna
        void AddService_OnOKButtonClicked()
        {
            if (!validate())
            {
                return;
            }
            // w przeciwnym wypadku: żegnamy się
            OnOKButtonClicked -= AddService_OnOKButtonClicked;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Walidacja pól
        /// </summary>
        /// <returns></returns>
        bool validate()
        {
            if (string.IsNullOrEmpty(codeTextBox.Text))
            {
                MpMessageBox.Show("Niepoprawny kod");
                return false;
            }
            if (string.IsNullOrEmpty(nameTextBox.Text))
            {
                MpMessageBox.Show("Niepoprawna nazwa");
                return false;
            }
            // The control's maximum is 10000 in steps of 0.01, so accepted prices lie in (0,
            // 10000].
            if (netPriceNumericUpDown.Value <= 0)
            {
                MpMessageBox.Show("Niepoprawna cena");
                return false;
            }
            return true;
        }

        // policz cenę brutto na żywo
        void CalculateGross()
        {
            try
            {
                String vatText = vatComboBox.Text;
                // The rate is read from the combo's display text, so only entries containing "%"
                // update the gross label. Any other entry leaves the previous value shown.
                if (vatText.Contains("%"))
                {
                    vatText = vatText.Replace("%", " ");
                    double vat = 0;
                    // Parsing uses the current culture, so the decimal separator in the rate text
                    // must match the system locale, or the label is left unchanged.
                    if (Double.TryParse(vatText.Trim(), out vat))
                    {
                        // Gross is net plus VAT percent of net, rounded to two places; e.g. net
                        // 100.00 at "23%" shows 123.00. The result is only displayed; AddedService
                        // stores the net price and the VAT rate, never the gross.
                        defaultLabel6.Text = ((double)netPriceNumericUpDown.Value + (vat * (double)netPriceNumericUpDown.Value) / 100.0).ToString("0.00");
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddService.CalculateGross");
            }
        }

        /// <summary>
        /// Przelicza cenę brutto usługi
        /// </summary>
        private void netPriceNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            CalculateGross();
        }
        /// <summary>
        /// Przelicza cenę brutto usługi
        /// </summary>
        private void vatComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateGross();
        }
    }
}
