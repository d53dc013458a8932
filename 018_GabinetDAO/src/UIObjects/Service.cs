namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// A priced service of the institute (for invoices).
    /// </summary>
    public class Service
    {
        public int ServiceID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal NetPrice { get; set; }
        public decimal GrossPrice { get; set; }
        public int Vat { get; set; }
        public bool Vat_off { get; set; }
        public string Sww { get; set; }
        public string QuantityUnit { get; set; }

        /// <summary>
        /// How many of the service a visit schema puts on the invoice.
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// The VAT rate as the lists show it ("23 %", "zw.").
        /// </summary>
        public string VatText
        {
            get { return VatValue.GetTextByValue(Vat); }
        }
    }
}
