/*
 * Wraps a visits entity and exposes its vbegin and vend timestamps as StartDate and EndDate,
 * without loading or converting anything.
 */
using System;

using GabinetDB;

namespace GabinetExport.EntityReaders
{
    public class VisitModel
    {
        private visits _visit;

        public VisitModel(visits visits)
        {
            _visit = visits;
        }

        public DateTime StartDate
        {
            get { return _visit.vbegin; }
        }

        public DateTime EndDate
        {
            get { return _visit.vend; }
        }
    }
}
