/*
 * Diagnosis roles: Main, Coexisting and Subsequent, numbered 0, 1 and 2.
 */
namespace EHR.Import.Api.Orders
{
    public enum DiagnosisType
    {
        Main,
        Coexisting,
        Subsequent,
    }
}
