/*
 * Medical entry kinds, numbered implicitly from 0 with Hospitalization first.
 */
namespace EHR.Import.Api.Patients
{
    public enum EntryKind 
    {
        Hospitalization,
        Consultation,
        InterventionsAndSurgery,
        Other
    }
}
