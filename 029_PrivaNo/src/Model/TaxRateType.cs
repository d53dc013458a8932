/*
 * Declares letter names for tax rate slots, numbered from 0 for A in declared order.
 */
namespace PrivaNo.Model
{
    public enum TaxRateType
    {
        A, B, C, D, E, G
    }
}
