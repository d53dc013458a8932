/*
 * Pairs an SMS pack from the web service with an ordered amount. Price and Name return 0 and an
 * empty string while no pack is set.
 */
namespace GabinetModule.UI.Dialogs.OnlineServices
{
    public class SmsPackOrder
    {
        GabonetOnlineServices.eMPendiumWebService.SingleSmsPack _pack;
        int _amount;

        public GabonetOnlineServices.eMPendiumWebService.SingleSmsPack Pack
        {
            get { return _pack; }
            set { _pack = value; }
        }

        public decimal Price
        {
            // This is the pack's own price, not multiplied by Amount.
            get 
            { 
                if (_pack!=null)
                    return _pack.Price;
                return 0;
            }
        }

        public string Name
        {
            get
            {
                if (_pack != null)
                    return _pack.Name;
                return string.Empty;
            }
        }

        public int Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
    }
}
