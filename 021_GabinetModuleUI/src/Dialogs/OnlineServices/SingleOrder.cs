using System;
using System.Windows.Forms;
using GabonetOnlineServices.eMPendiumWebService;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    /// <summary>
    /// One basket line of <see cref="BuySmsForm"/>: a pack, its quantity (starting at one) and a remove button;
    /// each change makes the form recount its total.
    /// </summary>
    public partial class SingleOrder : UserControl
    {
        private readonly BuySmsForm _form;
        private readonly SmsPackOrder _order;

        public SingleOrder(BuySmsForm form, SingleSmsPack pack)
        {
            InitializeComponent();
            _form = form;
            _order = new SmsPackOrder { Pack = pack, Amount = 1 };
            nameLabel.Values.Text = pack.Name;
            ShowPrice();
        }

        public int Id
        {
            get { return _order.Pack.Id; }
        }

        public decimal TotalPrice
        {
            get { return _order.Price * _order.Amount; }
        }

        public SmsPackOrder SelectedOrder
        {
            get { return _order; }
        }

        public void AddQuantity()
        {
            if (quantityNumericUpDown.Value < quantityNumericUpDown.Maximum)
                quantityNumericUpDown.Value++;
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            _form.DeleteItem(Id);
        }

        private void quantityNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            _order.Amount = (int)quantityNumericUpDown.Value;
            ShowPrice();
            _form.UpdateTotalPrice();
        }

        private void ShowPrice()
        {
            priceLabel.Values.Text = TotalPrice.ToString("0.00") + " zł";
        }
    }
}
