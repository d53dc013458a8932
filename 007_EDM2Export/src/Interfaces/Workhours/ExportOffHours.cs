/*
 * Wraps an off-hours appointment as an export element named by its appointment id.
 */
using EHR.Import.Api.Scheduler;

namespace EDM2Export.Interfaces.Workhours
{
	public class ExportOffHours : ExportElement<OffHoursAppointment>
	{
		/// <summary>
		/// appointment and its AppointmentId are read in the base call, so neither may be null.
		/// </summary>
		public ExportOffHours(int internalDatabaseId, OffHoursAppointment appointment)
			: base(internalDatabaseId, appointment, appointment.AppointmentId.GetId())
		{
		}

		public ExportOffHours(long internalDatabaseId, OffHoursAppointment appointment) : base(internalDatabaseId, appointment, appointment.AppointmentId.GetId())
		{
		}

		public override string ElementNameLabel
		{
			get { return "Termin po za godzinami"; }
		}
    }
}
