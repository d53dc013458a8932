/*
 * Guardian relationship kinds, numbered implicitly from 0 with Parent first.
 */
namespace EHR.Import.Api.Guardianships
{
    public enum GuardianRelationshipDegree
    {
        Parent,
        OtherThanParentStatutoryRepresentative,
        GuardianByLaw,
        GuardianInFact
    }
}
