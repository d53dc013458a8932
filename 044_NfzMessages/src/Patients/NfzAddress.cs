namespace NfzMessages
{
    /// <summary>
    /// A patient's address as the messages write it (element "adres").
    /// </summary>
    public class NfzAddress
    {
        public string CountryCode { get; set; }
        public int? CountryId { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }
        public string FlatNumber { get; set; }
        public string Teryt { get; set; }
    }
}
