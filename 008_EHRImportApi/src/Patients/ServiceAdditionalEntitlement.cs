/*
 * Additional service entitlement codes, 48 members numbered implicitly from 0 in declaration
 * order. A leading underscore lets codes that begin with a digit be C# identifiers, and the same
 * prefix is used on every name. Inserting or reordering members changes the numbers of all later
 * codes.
 */
namespace EHR.Import.Api.Patients
{
    public enum ServiceAdditionalEntitlement
    {
        _42MON,
        _47MON,
        _24A,
        _57MON,
        _42MSW,
        _42WZ,
        _472AZ,
        _24BZ,
        _24CZ,
        _57Z,
        _42WF,
        _24BF,
        _24CF,
        _57F,
        _42WABW,
        _24BABW,
        _24CABW,
        _57ABW,
        _31C,
        _47CC,
        _ZZC,
        _47DN,
        _47CDN,
        _47CZN,
        _57CP,
        _47ZN,
        _57ZN,
        _ZSN,
        _ZZDN,
        _31N,
        _31N18,
        _31D,
        _47IB,
        _47CIB,
        _57IB,
        _47IW,
        _47CIW,
        _57IW,
        _47CN,
        _57CN,
        _47OR,
        _47CK,
        _47COA,
        _47CRP,
        _57OA,
        _57RP,
        _47CZ,
        _32aDilo
    }
}
