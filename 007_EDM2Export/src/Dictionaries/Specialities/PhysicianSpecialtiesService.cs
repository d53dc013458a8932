/*
 * Finds physician specialties by health ministry code, using a static dictionary built on first
 * use from the embedded JSON array physicianSpecialties.json.
 */
using System.Collections.Generic;
using System.Linq;

namespace EDM2Export.Dictionaries.Specialities
{
    public class PhysicianSpecialtiesService
    {
        public class PhysicianSpecialtyDoc
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public EHR.Import.Api.Users.SpecialtyLevel[] AvailableLevels { get; set; }
            public string HealthMinistryCode { get; set; }
            public string LabourMinistryCode { get; set; }
            public string FirstLevelStampDisplay { get; set; }
            public string SecondLevelStampDisplay { get; set; }
            public string SpecialistLevelStampDisplay { get; set; }
        }

        static readonly object _dictInitLock = new object();

        static Dictionary<string, PhysicianSpecialtyDoc> _physicianSpecialties = null;

        /// <summary>
        /// Returns null for codes not in the dictionary; the dictionary is loaded on the first call
        /// from any instance.
        /// </summary>
        public PhysicianSpecialtyDoc FindPhysicianSpecialty(string specialtyCode)
        {
            if (_physicianSpecialties == null)
            {
                InitDict();
            }

            return _physicianSpecialties.ContainsKey(specialtyCode) ? _physicianSpecialties[specialtyCode] : null;
        }

        private void InitDict()
        {
            lock (_dictInitLock)
            {
                // Keyed by HealthMinistryCode rather than Id, so lookups use that code; two
                // entries with the same code make ToDictionary throw.
                _physicianSpecialties = ResourceHelper.ReadJson<PhysicianSpecialtyDoc[]>("physicianSpecialties.json").ToDictionary(s => s.HealthMinistryCode);
            }
        }
    }
}
