/*
 * Marital states numbered 1 to 4; Patient holds it as nullable.
 */
namespace Import.Structure.PatientData
{
    public enum MaritalStatus
    {
        Single = 1,
        Married = 2,
        Widow = 3,
        Divorced = 4,
    }
}
