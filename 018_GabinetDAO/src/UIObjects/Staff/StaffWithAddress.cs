namespace GabinetDAO.UIObjects.Staff
{
    /// <summary>
    /// The doctor's data that the prints fill in: name, NPWZ (DoctorId), phone and address.
    /// </summary>
    public class StaffWithAddress
    {
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public string DoctorId { get; set; }
        public string Phone { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }
        public string FlatNumber { get; set; }
        public string TransCode { get; set; }
        public string City { get; set; }
    }
}
