namespace GabinetDAO.UIObjects.License
{
    /// <summary>
    /// The data a licence is requested with (who asks and the activation code).
    /// </summary>
    public class LicenseRequest
    {
        public int StaffId { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string Street { get; set; }
        public string FlatNr { get; set; }
        public string EMail { get; set; }
        public string Phone { get; set; }
        public string ActivationCode { get; set; }
    }
}
