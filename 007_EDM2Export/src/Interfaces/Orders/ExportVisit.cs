/*
 * Wraps a visit with the files exported alongside it, naming it by the patient's file number and
 * the visit time.
 */
using System.Collections.Generic;
using EDM2Export.Interfaces.Files;
using EHR.Import.Api.Orders;

namespace EDM2Export.Interfaces.Orders
{
    public class ExportVisit : ExportElement<Visit>
    {
        public ExportVisit(Visit visit, int internalDatabaseId, List<ExportFile> exportFiles) 
            : base(internalDatabaseId, visit, GetVisitDisplay(visit))
        {
            ExportFiles = exportFiles;
        }
        public ExportVisit(System.Exception exception, string name) : base(exception, name)
		{
		}
        /// <summary>
        /// Returns null when the visit or its patient is missing, so Name and the text after the
        /// label in DisplayText are then empty.
        /// </summary>
        public static string GetVisitDisplay(Visit visit)
        {
            if(visit != null && visit.Patient != null)
                return string.Format("pacjenta o numerze kartoteki {0} z dnia: {1}", visit.Patient.FileId, visit.DateTime);
            return null;
        }
        public List<ExportFile> ExportFiles { get; private set; }
        public List<ExportFile> ExportInterventionFiles { get; private set; }

        public override string ElementNameLabel
        {
            get { return "Wizyta"; }
        }
    }
}
