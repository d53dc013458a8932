/*
 * Bit-flag authorization purposes that can be combined; None is zero.
 */
using System;

namespace EHR.Import.Api.Patients
{
    /// <summary>
    /// Each value is a distinct power of two, so OR-ing them combines purposes:
    /// InformationAboutStateOfHealth | ReceiptReception gives 5.
    /// </summary>
    [Flags]
    public enum AuthorizationPurposes
    {
        None = 0x00000,
        InformationAboutStateOfHealth = 0x00001,
        AccessToMedicalDocumentation = 0x00002,
        ReceiptReception = 0x00004,
        OrderReception = 0x00008
    }
}
