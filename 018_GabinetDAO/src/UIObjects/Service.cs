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
    }
}
