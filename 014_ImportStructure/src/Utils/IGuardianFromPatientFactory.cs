/*
 * Builds a PatientGruardian from the data of a Patient.
 */
using Import.Structure.PatientData;

namespace Import.Structure.Utils
{
    public interface IGuardianFromPatientFactory
    {
        PatientGruardian CreateGuardianFromPatient(Patient pm);
    }
}
