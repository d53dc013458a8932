/*
 * An identity document's name and number, with its kind taken from the nested DocumentType enum;
 * patients and guardians each hold a list of these.
 */
namespace Import.Structure.Base
{
    public class Identifier
    {
        public string Name { get; set; }
        public string Number { get; set; }
        public DocumentType Type { get; set; }

        /// <summary>
        /// Values start at 1, so an unset Type (0) matches no named member.
        /// </summary>
        public enum DocumentType
        {
            InsuranceCardId = 1,
            Pesel = 2,
            CardId = 3,
            Passport = 4,
            StayCardNumber = 5,
            TemporaryStayCardNumber = 6,
            OrherDocument = 7,
            PersonalIdCardNumber = 8,
            NIP = 9,
            NN = 10,
            NW = 11,
        }
    }
}
