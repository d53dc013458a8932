using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    /// <summary>
    /// A foreign insurance institution (for patients insured in another EU country).
    /// </summary>
    public class CompetentInstitution : BaseDictionaryData
    {
        public string Acronym { get; set; }
        public string StreetNo { get; set; }
        public string Town { get; set; }
        public string Zip { get; set; }
        public string CountryCode { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Url { get; set; }
        public string Function1 { get; set; }
        public string Function2 { get; set; }
        public string RelationToOther { get; set; }
        public string CodeOfOther { get; set; }
        public string Comments { get; set; }
        public string NewCode { get; set; }
    }
}
