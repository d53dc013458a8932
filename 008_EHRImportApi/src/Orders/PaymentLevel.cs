/*
 * Payment level codes; the leading underscores make the numeric-looking names valid C#
 * identifiers.
 */
namespace EHR.Import.Api.Orders
{
    public enum PaymentLevel
    {
        _100,
        _50,
        _30,
        R,
        B
    }
}
