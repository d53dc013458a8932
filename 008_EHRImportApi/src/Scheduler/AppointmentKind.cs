/*
 * Appointment kinds matching VisitKind's names but declared as a separate scheduler type.
 */
namespace EHR.Import.Api.Scheduler
{
    public enum AppointmentKind
    {
        Visit,
        HomeVisit,
        PhoneVisit,
        TeleVisit
    }
}
