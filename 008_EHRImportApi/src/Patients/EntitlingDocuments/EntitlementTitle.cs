/*
 * Entitlement title codes, 27 members numbered implicitly from 0 in declaration order.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public enum EntitlementTitle
    {
        U, N, IA, IAU, IB, IBU,UE, UM, AL, NA, PS, CU, ZA, RP, BU, UC, CH, EM, EL, B, UP, NF, RM, PO, ZP, ZF, RR
    }
}
