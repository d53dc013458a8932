/*
 * Insurance registration types numbered 1 to 3; the enum's default 0 has no name.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public enum InsuranceRegistrationType
    {
        ZUA =1, ZZA=2, ZCNA=3
    }
}
