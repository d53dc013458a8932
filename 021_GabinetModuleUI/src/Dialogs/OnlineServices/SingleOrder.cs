using System;
using System.Windows.Forms;
using GabonetOnlineServices.eMPendiumWebService;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    /// <summary>
    /// One basket line of <see cref="BuySmsForm"/>: a pack, its quantity (starting at one) and a remove button;
    /// each change makes the form recount its total.
    /// </summary>
    public class SingleOrder : UserControl
    {
        private readonly BuySmsForm _form;
        private readonly SmsPackOrder _order;
        private readonly NumericUpDown _quantity = new NumericUpDown { Minimum = 1, Maximum = 1000, Value = 1, Width = 60, Dock = DockStyle.Right };
        private readonly Label _price = new Label { Width = 90, Dock = DockStyle.Right, TextAlign = System.Drawing.ContentAlignment.MiddleRight };

        public SingleOrder(BuySmsForm form, SingleSmsPack pack)
        {
            _form = form;
            _order = new SmsPackOrder { Pack = pack, Amount = 1 };
            Height = 28;
            var remove = new Button { Text = "Usuń", Width = 60, Dock = DockStyle.Right };
            remove.Click += (s, e) => _form.DeleteItem(Id);
            _quantity.ValueChanged += (s, e) =>
            {
                _order.Amount = (int)_quantity.Value;
                ShowPrice();
                _form.UpdateTotalPrice();
            };
            Controls.Add(new Label { Text = pack.Name, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            Controls.Add(_quantity);
            Controls.Add(_price);
            Controls.Add(remove);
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
            if (_quantity.Value < _quantity.Maximum)
                _quantity.Value++;
        }

        private void ShowPrice()
        {
            _price.Text = TotalPrice.ToString("0.00") + " zł";
        }
    }
}
