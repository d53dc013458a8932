/*
 * Family relationships numbered explicitly 1 to 6; the enum's default 0 is unnamed.
 */
namespace EHR.Import.Api.Patients
{
    public enum FamilyRelationshipDegree
    {
        Mother = 1,
        Father = 2,
        Sibling = 3,
        GrandMother = 4,
        GrandFather = 5,
        Other = 6,
    }
}
