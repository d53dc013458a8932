/*
 * Education levels numbered 1 to 5, leaving 0 unnamed.
 */
namespace Import.Structure.PatientData
{
    public enum EducationLevel
    {
        Primary = 1,
        LowerSecondary = 2,
        BasicVocational = 3,
        Secondary = 4,
        Higher = 5,
    }
}
