/*
 * Base for a loaded organisation structure that copies the given subjects into an array once, at
 * construction, and exposes that array along with users supplied by subclasses.
 */
using System.Collections.Generic;
using System.Linq;
using Import.Structure.Base;

namespace Import.Structure.OrganisationStructure
{
    public abstract class Structure
    {
        private readonly IMedicalSubject[] _allInstitutes;
        public abstract IEnumerable<User> Users { get; }
        
        public Structure(IEnumerable<IMedicalSubject> allInstitutes)
        {
            // ToArray copies the sequence now, so later changes to the source do not show here; a
            // null argument throws ArgumentNullException.
            _allInstitutes = allInstitutes.ToArray();
        }

        public IMedicalSubject[] Institutes
        {
            get { return _allInstitutes; }
        }
    }
}
