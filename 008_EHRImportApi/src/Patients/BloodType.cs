/*
 * Blood groups with Rh sign; the `_0` prefix is there because a C# identifier cannot start with a
 * digit.
 */
namespace EHR.Import.Api.Patients
{
    public enum BloodType
    {
        AB_Rh_Plus,
        AB_Rh_Minus,
        A_Rh_Plus,
        A_Rh_Minus,
        B_Rh_Plus,
        B_Rh_Minus,
        _0_Rh_Plus,
        _0_Rh_Minus
    }
}
