/*
 * Quantity units with two members, Lag as 0 and No as 1.
 */
namespace EHR.Import.Api.Patients
{
    public enum QuantityUnit
    {
        Lag, No
    }
}
