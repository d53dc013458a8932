/*
 * Wraps a schedule as an export element named by its schedule id, under either an int or a long
 * row id.
 */
using EHR.Import.Api.Scheduler;

namespace EDM2Export.Interfaces.Workhours
{
    public class ExportWorkhours : ExportElement<EHR.Import.Api.Scheduler.Workhours>
    {
        /// <summary>
        /// workhours and its WorkhoursId are read in the base call, so neither may be null.
        /// </summary>
        public ExportWorkhours(int internalDatabaseId, EHR.Import.Api.Scheduler.Workhours workhours)
            : base(internalDatabaseId, workhours, workhours.WorkhoursId.GetId())
        {
        }

		public ExportWorkhours(long internalDatabaseId, EHR.Import.Api.Scheduler.Workhours workhours) : base(internalDatabaseId, workhours, workhours.WorkhoursId.GetId())
		{
		}

		public override string ElementNameLabel
        {
            get { return "Terminarz"; }
        }
    }
}
