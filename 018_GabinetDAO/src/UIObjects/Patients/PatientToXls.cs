using System;

namespace GabinetDAO.UIObjects.Patients
{
    /// <summary>
    /// One patient's row of the spreadsheet export.
    /// </summary>
    public class PatientToXls
    {
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Pesel { get; set; }
        public string FileID { get; set; }
        public DateTime? BirthDate { get; set; }
        public string BirthPlace { get; set; }
        public string Sex { get; set; }
        public string Nip { get; set; }
        public string Nfz { get; set; }
        public string Note { get; set; }
        public string Phone { get; set; }
        public string CellPhone { get; set; }
        public string Email { get; set; }
        public bool OneAddress { get; set; }

        public string City { get; set; }
        public string TransCode { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }
        public string FlatNumber { get; set; }
        public string Terit { get; set; }
        public string Country { get; set; }
        public string County { get; set; }
        public string State { get; set; }
        public string Commune { get; set; }

        public string CityForw { get; set; }
        public string TransCodeForw { get; set; }
        public string StreetForw { get; set; }
        public string HouseNumberForw { get; set; }
        public string FlatNumberForw { get; set; }
        public string TeritForw { get; set; }
        public string CountryForw { get; set; }
        public string CountyForw { get; set; }
        public string StateForw { get; set; }
        public string CommuneForw { get; set; }

        public string NameEncrypted { set { Name = ContextManager.DecryptString(value); } }
        public string SurnameEncrypted { set { Surname = ContextManager.DecryptString(value); } }
        public string PeselEncrypted { set { Pesel = ContextManager.DecryptString(value); } }
        public string FileIDEncrypted { set { FileID = ContextManager.DecryptString(value); } }
    }
}
