/*
 * Pairs an exported patient with the warnings collected while repairing its data.
 */
using System.Collections.Generic;
using EDM2Export.Common;

namespace EDM2Export.Interfaces.Patient
{
    public class RepairedPatient
    {
        /// <summary>
        /// The warnings sequence is kept as given, not copied.
        /// </summary>
        public RepairedPatient(ExportPatient patient, IEnumerable<ExportWarning> exportWarnings)
        {
            Patient = patient;
            ExportWarnings = exportWarnings;
        }
        public ExportPatient Patient { get; private set; }
        public IEnumerable<ExportWarning> ExportWarnings { get; private set; }
    }
}
