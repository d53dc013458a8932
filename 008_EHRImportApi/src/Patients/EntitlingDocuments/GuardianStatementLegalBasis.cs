/*
 * Guardian statement legal bases numbered explicitly 1 to 7, so default 0 is unnamed.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public enum GuardianStatementLegalBasis
    {
        Insured = 1, Art54 = 2, Art2Ust1Pkt3a=3,Art2Ust1Pkt3b=4,Art2Ust1Pkt4a=5,Art2Ust1Pkt4b=6,Art67=7
    }
}
