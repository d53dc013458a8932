using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace EHR.Import.Api.Validation
{
    /// <summary>
    /// A rule for one property's value: Validate returns why the value fails, or null when it
    /// passes. Apart from Required, a null value passes every rule.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class ValueValidationAttribute : Attribute
    {
        public abstract ValidationErrorKind? Validate(object value);
    }

    /// <summary>
    /// The property is left out of validation (values derived from other properties).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NonValidatedAttribute : Attribute
    {
    }

    public class RequiredAttribute : ValueValidationAttribute
    {
        /// <summary>
        /// Presence only: an empty array passes (an empty string fails the rule for all text).
        /// </summary>
        public override ValidationErrorKind? Validate(object value) =>
            value == null ? ValidationErrorKind.EmptyValue : (ValidationErrorKind?) null;
    }

    public class FalseAttribute : ValueValidationAttribute
    {
        public override ValidationErrorKind? Validate(object value) =>
            value is bool b && b ? ValidationErrorKind.FalseValue : (ValidationErrorKind?) null;
    }

    public class TrueAttribute : ValueValidationAttribute
    {
        public override ValidationErrorKind? Validate(object value) =>
            value is bool b && !b ? ValidationErrorKind.TrueValue : (ValidationErrorKind?) null;
    }

    public class RangedIntegerAttribute : ValueValidationAttribute
    {
        private readonly int _min;
        private readonly int _max;

        public RangedIntegerAttribute(int min, int max)
        {
            _min = min;
            _max = max;
        }

        public override ValidationErrorKind? Validate(object value)
        {
            if (!(value is int number))
                return null;
            if (number < _min)
                return ValidationErrorKind.NumberTooSmall;
            return number > _max ? ValidationErrorKind.NumberTooBig : (ValidationErrorKind?) null;
        }
    }

    /// <summary>
    /// Bounds are given as invariant-culture text (attribute arguments cannot be decimals);
    /// precision is the number of decimal places allowed.
    /// </summary>
    public class RangedDecimalAttribute : ValueValidationAttribute
    {
        private readonly decimal _min;
        private readonly decimal _max;
        private readonly int _precision;

        public RangedDecimalAttribute(string min, string max, int precision)
        {
            _min = decimal.Parse(min, CultureInfo.InvariantCulture);
            _max = decimal.Parse(max, CultureInfo.InvariantCulture);
            _precision = precision;
        }

        public override ValidationErrorKind? Validate(object value)
        {
            if (!(value is decimal number))
                return null;
            if (number < _min)
                return ValidationErrorKind.NumberTooSmall;
            if (number > _max)
                return ValidationErrorKind.NumberTooBig;
            return decimal.Round(number, _precision) != number ? ValidationErrorKind.NumberToPrecise : (ValidationErrorKind?) null;
        }
    }

    /// <summary>
    /// Base of the rules for text values: a null value passes, other text must match.
    /// </summary>
    public abstract class TextValidationAttribute : ValueValidationAttribute
    {
        private readonly ValidationErrorKind _kind;

        protected TextValidationAttribute(ValidationErrorKind kind)
        {
            _kind = kind;
        }

        public override ValidationErrorKind? Validate(object value)
        {
            var text = value as string;
            return text == null || IsValid(text) ? (ValidationErrorKind?) null : _kind;
        }

        protected abstract bool IsValid(string text);

        /// <summary>
        /// True when text is all digits, as many as weights + 1, and the weighted sum of the
        /// leading digits gives the last one.
        /// </summary>
        protected static bool HasCheckDigit(string text, int[] weights, Func<int, int> checkDigitOfSum)
        {
            if (text.Length != weights.Length + 1 || !text.All(c => c >= '0' && c <= '9'))
                return false;
            var sum = weights.Select((w, i) => w * (text[i] - '0')).Sum();
            return checkDigitOfSum(sum) == text[weights.Length] - '0';
        }
    }

    public class PeselAttribute : TextValidationAttribute
    {
        public PeselAttribute() : base(ValidationErrorKind.InvalidPesel) { }

        protected override bool IsValid(string text) =>
            HasCheckDigit(text, new[] { 1, 3, 7, 9, 1, 3, 7, 9, 1, 3 }, sum => (10 - sum % 10) % 10);
    }

    public class NipAttribute : TextValidationAttribute
    {
        public NipAttribute() : base(ValidationErrorKind.InvalidNip) { }

        protected override bool IsValid(string text) =>
            HasCheckDigit(text, new[] { 6, 5, 7, 2, 3, 4, 5, 6, 7 }, sum => sum % 11);
    }

    public class Regon9Attribute : TextValidationAttribute
    {
        public Regon9Attribute() : base(ValidationErrorKind.InvalidRegon9) { }

        protected override bool IsValid(string text) =>
            HasCheckDigit(text, new[] { 8, 9, 2, 3, 4, 5, 6, 7 }, sum => sum % 11 % 10);
    }

    public class Regon14Attribute : TextValidationAttribute
    {
        public Regon14Attribute() : base(ValidationErrorKind.InvalidRegon14) { }

        protected override bool IsValid(string text) =>
            HasCheckDigit(text, new[] { 2, 4, 8, 5, 0, 9, 7, 3, 6, 1, 2, 4, 8 }, sum => sum % 11 % 10);
    }

    /// <summary>
    /// IBAN check (ISO 13616, mod 97); a Polish number may be given without its "PL" prefix.
    /// </summary>
    public class BankAccountNumberAttribute : TextValidationAttribute
    {
        public BankAccountNumberAttribute() : base(ValidationErrorKind.InvalidIban) { }

        protected override bool IsValid(string text)
        {
            var iban = text.Replace(" ", string.Empty).ToUpperInvariant();
            if (iban.Length == 26 && iban.All(char.IsDigit))
                iban = "PL" + iban;
            if (!Regex.IsMatch(iban, "^[A-Z]{2}[0-9]{2}[A-Z0-9]{11,30}$"))
                return false;
            var rest = 0;
            foreach (var c in iban.Substring(4) + iban.Substring(0, 4))
            {
                var digits = char.IsDigit(c) ? (c - '0').ToString() : (c - 'A' + 10).ToString();
                foreach (var d in digits)
                    rest = (rest * 10 + (d - '0')) % 97;
            }

            return rest == 1;
        }
    }

    public abstract class RegexValidationAttribute : TextValidationAttribute
    {
        private readonly Regex _regex;

        protected RegexValidationAttribute(ValidationErrorKind kind, string pattern) : base(kind)
        {
            _regex = new Regex(pattern);
        }

        protected override bool IsValid(string text) => _regex.IsMatch(text);
    }

    public class EmailAttribute : RegexValidationAttribute
    {
        public EmailAttribute() : base(ValidationErrorKind.InvalidEmail, @"^[^@\s]+@[^@\s]+\.[^@\s]+$") { }
    }

    /// <summary>
    /// Digits (7 to 15 of them), optionally a leading "+", spaces, dashes and brackets.
    /// </summary>
    public class PhoneNumberAttribute : RegexValidationAttribute
    {
        public PhoneNumberAttribute() : base(ValidationErrorKind.InvalidPhoneNumber, @"^\+?(?:[ ()-]*\d){7,15}[ ()-]*$") { }
    }

    public class KrsNumberAttribute : RegexValidationAttribute
    {
        public KrsNumberAttribute() : base(ValidationErrorKind.InvalidKrs, @"^\d{10}$") { }
    }

    /// <summary>
    /// Number of the register book (RPWDL): up to 12 digits.
    /// </summary>
    public class RegisterNumberAttribute : RegexValidationAttribute
    {
        public RegisterNumberAttribute() : base(ValidationErrorKind.InvalidRegisterNumber, @"^\d{1,12}$") { }
    }

    /// <summary>
    /// Part V of the departmental identification code: three digits.
    /// </summary>
    public class UnitIdentifierAttribute : RegexValidationAttribute
    {
        public UnitIdentifierAttribute() : base(ValidationErrorKind.InvalidUnitIdentifier, @"^\d{3}$") { }
    }

    /// <summary>
    /// Part VII of the departmental identification code: three digits.
    /// </summary>
    public class CellIdentifierAttribute : RegexValidationAttribute
    {
        public CellIdentifierAttribute() : base(ValidationErrorKind.InvalidCellIdentifier, @"^\d{3}$") { }
    }

    /// <summary>
    /// An eWUŚ operation id is at most 20 characters long.
    /// </summary>
    public class EwusOperationIdAttribute : RegexValidationAttribute
    {
        public EwusOperationIdAttribute() : base(ValidationErrorKind.InvalidEwusOperationId, @"^.{1,20}$") { }
    }
}
