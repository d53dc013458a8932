/*
 * Short payment level codes; Blank and None are distinct members, numbered 2 and 3.
 */
namespace EHR.Import.Api.Orders
{
    public enum SimplePaymentLevel
    {
        X,
        P,
        Blank,
        None
    }
}
