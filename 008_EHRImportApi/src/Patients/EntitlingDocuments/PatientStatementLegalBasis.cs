/*
 * Patient statement legal bases numbered 1 to 5; the shared names differ numerically from
 * GuardianStatementLegalBasis.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public enum PatientStatementLegalBasis
    {
        Insured = 1,Art54=2,Art2Ust1Pkt4a = 3, Art2Ust1Pkt4b=4,Art67=5
    }
}
