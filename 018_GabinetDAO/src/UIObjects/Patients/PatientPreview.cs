using System.Collections.Generic;
using System.Linq;
using NfzMessages.Declarations;

namespace GabinetDAO.UIObjects.Patients
{
    /// <summary>
    /// The patient's card preview: the search result with the address, the mobile phone and the
    /// verifications of the declarations.
    /// </summary>
    public class PatientPreview : PatientSearchResult
    {
        public string CellPhone { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }
        public string FlatNumber { get; set; }
        public string TransCode { get; set; }
        public Dictionary<int, NfzVerificationDeclaration> DeclarationVerifications { get; set; }
        public Sexes Sex { get; set; }

        /// <summary>
        /// The address on one line: "street house/flat, postcode city", the parts given.
        /// </summary>
        public string Address
        {
            get
            {
                var street = string.Join(" ", new[] { Street, string.IsNullOrEmpty(FlatNumber) ? HouseNumber : HouseNumber + "/" + FlatNumber }.Where(p => !string.IsNullOrEmpty(p)));
                var city = string.Join(" ", new[] { TransCode, City }.Where(p => !string.IsNullOrEmpty(p)));
                return string.Join(", ", new[] { street, city }.Where(p => !string.IsNullOrEmpty(p)));
            }
        }

        public string CityEncrypted { set { City = ContextManager.DecryptString(value); } }
        public string StreetEncrypted { set { Street = ContextManager.DecryptString(value); } }
        public string HouseNumberEncrypted { set { HouseNumber = ContextManager.DecryptString(value); } }
        public string FlatNumberEncrypted { set { FlatNumber = ContextManager.DecryptString(value); } }
        public string TransCodeEncrypted { set { TransCode = ContextManager.DecryptString(value); } }
    }
}
