/*
 * Unidentified patient kinds with two members, NN as 0 and NW as 1.
 */
namespace EHR.Import.Api.Patients
{
    public enum UnidentifiedPatientKind
    {
        NN, NW
    }
}
