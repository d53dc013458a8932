/*
 * Additional prescription entitlement codes with explicit values 1 to 12, so the numbers stay
 * fixed if the members are reordered, and 0 names no code.
 */
namespace EHR.Import.Api.Patients
{
    public enum PrescriptionAdditionalEntitlement
    {
        AZ = 1,
        BW = 2,
        CN = 3,
        DN = 4,
        IB = 5,
        IN = 6,
        IW = 7,
        PO = 8,
        S = 9,
        WP = 10,
        ZK = 11,
        C = 12
    }
}
