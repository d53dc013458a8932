using System.Linq;

namespace Validators_MP
{
    /// <summary>
    /// A new password and its confirmation: given, 8 characters or more, letters and digits both,
    /// the confirmation given and equal. The first rule broken is the result.
    /// </summary>
    public static class PasswordValidator
    {
        public enum PasswordValidationsResult
        {
            Success,
            NewPasswordEmpty,
            NewPasswordInvalidLength,
            PasswordContainsOnlyDigitsOrLetter,
            PasswordConfirmationEmpty,
            NewPasswordNotEqualsWithPasswordConfirmation
        }

        public const int MinLength = 8;

        public static PasswordValidationsResult IsCorrectPassword(string password, string confirmation)
        {
            if (string.IsNullOrEmpty(password))
                return PasswordValidationsResult.NewPasswordEmpty;
            if (password.Length < MinLength)
                return PasswordValidationsResult.NewPasswordInvalidLength;
            if (!password.Any(char.IsLetter) || !password.Any(char.IsDigit))
                return PasswordValidationsResult.PasswordContainsOnlyDigitsOrLetter;
            if (string.IsNullOrEmpty(confirmation))
                return PasswordValidationsResult.PasswordConfirmationEmpty;
            if (password != confirmation)
                return PasswordValidationsResult.NewPasswordNotEqualsWithPasswordConfirmation;
            return PasswordValidationsResult.Success;
        }
    }
}
