/*
 * Specialty levels I, II and Specialist, numbered 0 to 2.
 */
namespace EHR.Import.Api.Users
{
    public enum SpecialtyLevel
    {
        I,II,Specialist
    }
}
