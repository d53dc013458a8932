/*
 * Visit kinds numbered 0 to 3; AppointmentKind has the same names but is a separate type.
 */
namespace EHR.Import.Api.Orders
{
    public enum VisitKind
    {
        Visit,
        HomeVisit,
        PhoneVisit,
        TeleVisit
    }
}
