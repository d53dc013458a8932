/*
 * Removes a physician's specialities whose code is "??" or has no match in the specialty
 * dictionary. Each removed speciality is reported as a warning that is already marked as repaired.
 * The filtering and the removal from the user's PhysicianData happen when the method is called.
 * The warnings and their Repair calls are built lazily, each time the returned sequence is
 * enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Common;
using EDM2Export.Dictionaries;
using EDM2Export.Dictionaries.Specialities;
using EDM2Export.Extensions;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api.Users;

namespace EDM2Export.Validators
{
    public class SpecialitiesValidator
    {
        private readonly PhysicianSpecialtiesService _physicianSpecialtiesService;
        public SpecialitiesValidator() 
        {
            _physicianSpecialtiesService = new PhysicianSpecialtiesService();
        }
        /// <summary>
        /// If any link from the user down to PhysicianData or Specialities is null, nothing is
        /// removed and an empty sequence is returned.
        /// </summary>
        public IEnumerable<InternalValidationError> ValidateUserSpec(ExportUser u, bool simulateOnly)
        {
            // usunięcie ew. specjalizacji z nieznanych kodów 
            if (u != null && u.Element != null && u.Element.PhysicianData != null && u.Specialities != null)
            {
                var invalidSpec = u.Specialities.Where(s => s.Speciality != null && (s.Speciality.Code.NullIfWhiteSpace() == "??" || _physicianSpecialtiesService.FindPhysicianSpecialty(s.Speciality.Code) == null)).ToArray();
                // Except uses default equality against the Speciality objects taken from
                // u.Specialities, so only matching entries are removed. It also collapses
                // duplicates in the remaining list.
                u.Element.PhysicianData.Specialties = u.Element.PhysicianData.Specialties.Except(invalidSpec.Select(s => s.Speciality)).ToArray();
                return invalidSpec.Select(s =>
                {
                    InternalValidationError er = new InternalValidationError(new EDM2ExportValidationError
                    {
                        Description = "Specjalizacja nie istnieje w nowej wersji programu eMPendium EDM. Prosimy o dodanie jej ręcznie do pieczątki",
                        TranslatedPath = "Specjalizacje",
                        Value = s.SpecialityName
                    }, u.Name, u.Element, InternalValidationError.ErrorLevel.Warning);
                    // The repair is recorded as a changed value, and simulateOnly is passed
                    // through unchanged.
                    er.Repair(new ExportWarning(HowWasFixed.ChangedValue,"Usunięcie specjalizacji", simulateOnly,s.SpecialityName));
                    return er;
                });
            }
            return Enumerable.Empty<InternalValidationError>();
        }
    }
}
