/*
 * Reasons a validation can fail, grouped loosely as empty or null input, malformed identifiers and
 * numbers, either-value problems, and unexpected boolean values.
 */
namespace EHR.Import.Api.Validation
{
    /// <summary>
    /// The 29 members take implicit values 0 (NullArray) to 28 (TrueValue), so inserting or
    /// reordering members changes the numeric value of every later kind.
    /// </summary>
    public enum ValidationErrorKind
    {
        NullArray,
        EmptyArray,
        EmptyString,
        WhitespaceString,
        NonTrimmedString,
        EmptyValue,
        EmptyEither,
        MoreThanOneCaseInEither,
        InvalidNip,
        InvalidPesel,
        InvalidPhoneNumber,
        InvalidEmail,
        InvalidRegon9,
        InvalidRegon14,
        InvalidIban,
        InvalidPhysicianNpwz,
        InvalidNurseNpwz,
        InvalidMidwifeNpwz,
        InvalidKrs,
        NullEither,
        NumberTooBig,
        NumberTooSmall,
        NumberToPrecise,
        InvalidUnitIdentifier,
        InvalidCellIdentifier,
        InvalidRegisterNumber,
        InvalidEwusOperationId,
        FalseValue,
        TrueValue
    }
}
