/*
 * Validates an export element and sends each error to every property repairer whose IsForPath
 * accepts the error's path, then repeats while a real, non-simulated round reports a change. A
 * subclass supplies the repairer set and may override AfterRepair. The errors of all rounds are
 * returned together.
 */
using System.Linq;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api;
using System.Collections.Generic;

namespace EDM2Export.Repairers
{
    public abstract class AbstractRepairer<T, TI> where T : ExportElement<TI> where TI : IImportData
    {
        protected abstract HashSet<ISinglePropertyRepairer<TI>> RepairersDictionary { get; }

        public virtual InternalValidationError[] Validate(T element)
        {
            return element.Validate();
        }

        public virtual InternalValidationError[] ValidateAndRepair(T element, ExportUser exportUser, bool simulateOnly, int maxAttemptsCount = 3)
        {
            var anyFixed = false;

            var errors = this.Validate(element);

            // With the default of 3, repair rounds run at 3, 2, 1 and 0, so there are up to four
            // passes; the call at -1 only validates and returns.
            if (!errors.Any() || maxAttemptsCount < 0)
                return errors;
            
            foreach (var err in errors)
            {
                foreach (var repairer in this.RepairersDictionary.Where(r => r.IsForPath(err.Path)))
                {
                    // The results of err.Repair are OR-ed, so a single change by any matching
                    // repairer marks the round as changed.
                    anyFixed |= err.Repair(simulateOnly ? repairer.SimulateRepair(element, exportUser, err.Path) : repairer.Repair(element, exportUser, err.Path));
                }                
            }

            // AfterRepair runs every round, in simulation too, before any revalidation.
            this.AfterRepair(element, exportUser, simulateOnly);
            // if after repair we applied any changes check again
            if (anyFixed && !simulateOnly)
                return errors.Concat(this.ValidateAndRepair(element, exportUser, simulateOnly, --maxAttemptsCount)).ToArray();

            return errors;
        }

        public virtual void AfterRepair(T element, ExportUser exportUser, bool simulateOnly)
        {

        }
    }
}
