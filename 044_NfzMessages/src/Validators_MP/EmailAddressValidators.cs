using EHR.Import.Api.Validation;

namespace Validators_MP
{
    /// <summary>
    /// An e-mail address: one "@", no spaces, a dot in the domain part.
    /// </summary>
    public static class EmailAddressValidators
    {
        public static bool IsCorrectEmailAddress(string address)
        {
            return !string.IsNullOrEmpty(address) && new EmailAttribute().Validate(address.Trim()) == null;
        }
    }
}
