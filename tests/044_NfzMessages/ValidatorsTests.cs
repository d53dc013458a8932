using Validators_MP;
using Xunit;

namespace LorveZo.Tests.NfzMessages
{
    public class ValidatorsTests
    {
        // The institute and cell forms check REGON, NIP and the bank account before saving.
        [Fact]
        public void CheckDigitsOfRegonNipAndAccount()
        {
            Assert.True(Validators.IsCorrectRegonNumber("123456785", false));
            Assert.True(Validators.IsCorrectRegonNumber("12345678512347", false));
            Assert.False(Validators.IsCorrectRegonNumber("123456786", false));
            Assert.False(Validators.IsCorrectRegon9Number("12345678512347", false));
            Assert.True(Validators.IsCorrectNipNumber("123-456-32-18", false));
            Assert.False(Validators.IsCorrectNipNumber("1234563219", false));
            Assert.True(Validators.IsCorrectAccountNumber("61 1090 1014 0000 0712 1981 2874", false));
            Assert.False(Validators.IsCorrectAccountNumber("PL62109010140000071219812874", false));
            Assert.True(Validators.IsCorrectNipNumber("", true));
            Assert.False(Validators.IsCorrectAccountNumber("", false));
        }

        [Fact]
        public void PasswordBreaksTheFirstRule()
        {
            Assert.Equal(PasswordValidator.PasswordValidationsResult.NewPasswordEmpty, PasswordValidator.IsCorrectPassword("", "x"));
            Assert.Equal(PasswordValidator.PasswordValidationsResult.NewPasswordInvalidLength, PasswordValidator.IsCorrectPassword("ab12", "ab12"));
            Assert.Equal(PasswordValidator.PasswordValidationsResult.PasswordContainsOnlyDigitsOrLetter, PasswordValidator.IsCorrectPassword("abcdefgh", "abcdefgh"));
            Assert.Equal(PasswordValidator.PasswordValidationsResult.PasswordConfirmationEmpty, PasswordValidator.IsCorrectPassword("abcd1234", ""));
            Assert.Equal(PasswordValidator.PasswordValidationsResult.NewPasswordNotEqualsWithPasswordConfirmation, PasswordValidator.IsCorrectPassword("abcd1234", "abcd1235"));
            Assert.Equal(PasswordValidator.PasswordValidationsResult.Success, PasswordValidator.IsCorrectPassword("abcd1234", "abcd1234"));
        }

        // Notifications go only to a valid e-mail address or a mobile number.
        [Fact]
        public void NotificationAddresses()
        {
            Assert.True(EmailAddressValidators.IsCorrectEmailAddress("jan.kowalski@example.pl"));
            Assert.False(EmailAddressValidators.IsCorrectEmailAddress("jan.kowalski@example"));
            Assert.True(PhoneNumbersValidators.IsCorrectMobilePhoneNumber("+48 601-234-567"));
            Assert.False(PhoneNumbersValidators.IsCorrectMobilePhoneNumber("22 123 45 67"));
        }
    }
}
