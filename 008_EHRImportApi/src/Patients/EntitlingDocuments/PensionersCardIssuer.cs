/*
 * Pensioner card issuers; ZUS is 1 and the rest follow as 2 to 6.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public enum PensionersCardIssuer
    {
        ZUS =1, KRUS,MSWiA, MON, SP, MSW
    }
}
