/*
 * Checks one Subject's tree of institutions, units and cells for repeated identifiers and for
 * codes missing from dictionary services, producing InternalValidationError entries that are all
 * Critical. ValidateSubject concatenates four iterator checks, so none of them runs until the
 * caller enumerates the result. Errors come in a fixed order: duplicate unit ids, duplicate cell
 * ids, subject-level codes, then healthcare function and cell specialty codes. The four lookup
 * services are created once per validator and shared by all its calls. Each check yields nothing
 * when the subject is null or has no institutions.
 */
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Common;
using EHR.Import.Api.Structure.Subjects;
using EDM2Export.Dictionaries;
using EDM2Export.Dictionaries.Res9;
using EDM2Export.Dictionaries.Res8;
using EDM2Export.Dictionaries.Res3;

namespace EDM2Export.Validators
{
    public class SubjectValidator
    {

        /// <summary>
        /// Dictionary lookups used by the checks; a null returned from Find is reported as an
        /// unknown code.
        /// </summary>
        private readonly OrganizationalAndLegalFrameService _organizationalAndLegalFrameService;
        private readonly HealthcareFuncionService _healthcareFunctionService;
        private readonly CellSpecialtyService _cellSpecialityService;
        private readonly CreatingSubjectService _creatingSubjectService;

        
        /// <summary>
        /// Builds every lookup service here instead of taking them as parameters, so each validator
        /// instance holds its own set.
        /// </summary>
        public SubjectValidator()
        {
            _organizationalAndLegalFrameService = new OrganizationalAndLegalFrameService();
            _healthcareFunctionService = new HealthcareFuncionService();
            _cellSpecialityService = new CellSpecialtyService();
            _creatingSubjectService = new CreatingSubjectService();
        }
        
        /// <summary>
        /// Because each check is an iterator, an exception such as one from a null Units or Cells
        /// collection is thrown only while the caller enumerates, not when this method returns.
        /// </summary>
        public IEnumerable<InternalValidationError> ValidateSubject(Subject i,string displayName)
        {
            return
                CheckDuplicatedUnitIds(i,displayName)
                    .Concat(
                        CheckDuplicatedCellIds(i, displayName))
                    .Concat(
                        ValidateSubjectElements(i,displayName))
                    .Concat(
                        ValidateHealthcareFunctionAndSpecialitiesCode(i,displayName));
        }

        /// <summary>
        /// Records the first unit seen for each UnitIdentifier across all institutions, and each
        /// later unit with the same id yields one error naming it and that first unit. Example:
        /// units A, B and C all with id X give two errors, B against A and C against A. Ids are
        /// compared with the default case-sensitive string comparer.
        /// </summary>
        private IEnumerable<InternalValidationError> CheckDuplicatedUnitIds(Subject s,string displayName)
        {
            // institution.Units is enumerated without a null check, so every institution must have
            // a Units collection.
            if (s != null && s.Institutions != null && s.Institutions.Any())
            {
                Dictionary<string, Unit> ids = new Dictionary<string, Unit>();
                foreach (var institution in s.Institutions)
                {
                    foreach (var unit in institution.Units)
                    {
                        // Units without an identifier are neither recorded nor reported.
                        if (unit.UnitIdentifier != null)
                        {
                            if (!ids.ContainsKey(unit.UnitIdentifier))
                            {
                                ids.Add(unit.UnitIdentifier, unit);
                            }
                            else
                            {
                                yield return
                                    new InternalValidationError(
                                        new EDM2ExportValidationError
                                        {
                                            Description =
                                                string.Format("Zduplikowany identyfikator jednostki {0} z jednostką {1}",
                                                    unit.Name, ids[unit.UnitIdentifier].Name)
                                        }, s.Name, s,
                                        InternalValidationError.ErrorLevel.Critical);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For every cell, checks each service scope's HealthcareFunctionCode against the function
        /// dictionary, then the cell's own CellSpecialtyCode against the specialty dictionary. Null
        /// codes are skipped. Each failure carries the unknown code and a path "unit→cell" so the
        /// cell can be located.
        /// </summary>
        private IEnumerable<InternalValidationError> ValidateHealthcareFunctionAndSpecialitiesCode(Subject s,string displayName)
        {
            if (s != null && s.Institutions != null && s.Institutions.Any())
            {
                foreach (var institution in s.Institutions)
                {
                    foreach (var unit in institution.Units)
                    {
                        foreach (var cell in unit.Cells)
                        {
                            foreach (var scope in cell.ScopesOfProvidedCellServices)
                            {
                                if (scope.HealthcareFunctionCode != null)
                                {
                                    HealthcareFunctionDto dto = _healthcareFunctionService.Find(scope.HealthcareFunctionCode);
                                    if (dto == null)
                                    {
                                        yield return
                                            new InternalValidationError(
                                                new EDM2ExportValidationError() { Description = "Nieprawidłowa funkcja ochrony zdrowia", Value = scope.HealthcareFunctionCode, TranslatedPath = string.Format("{0}{1}{2}", unit.Name, "→", cell.Name) }, s.Name, s, InternalValidationError.ErrorLevel.Critical);
                                    }
                                }
                            }
                            // Runs after all scopes of the cell, so that cell's function errors
                            // come before its specialty error.
                            if (cell.CellSpecialtyCode != null)
                            {
                                CellSpecialtyService.Res8Dto dto = _cellSpecialityService.Find(cell.CellSpecialtyCode);
                                if (dto == null)
                                {
                                    yield return
                                            new InternalValidationError(
                                                new EDM2ExportValidationError() { Description = "Specjalność komórki nie istnieje", Value = cell.CellSpecialtyCode, TranslatedPath = string.Format("{0}{1}{2}", unit.Name, "→", cell.Name) }, s.Name, s, InternalValidationError.ErrorLevel.Critical);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks subject-level codes: the creating subject code, the organizational and legal form
        /// code, and whether the presence of a KRS number matches that form's KrsRegistered flag.
        /// These run only when the subject has at least one institution.
        /// </summary>
        private IEnumerable<InternalValidationError> ValidateSubjectElements(Subject s,string displayName)
        {
            if (s != null && s.Institutions != null && s.Institutions.Any())
            {
                if (s.CreatingSubjectCode != null)
                {
                    // A null from this lookup means the creating subject code is unknown.
                    CreatingSubjectDto res3 = _creatingSubjectService.Find(s.CreatingSubjectCode);
                    if (res3 == null)
                    {
                        yield return
                            new InternalValidationError(
                                new EDM2ExportValidationError() { Description = "Podmiot tworzący nie istnieje", Value = s.CreatingSubjectCode }, s.Name, s,
                                InternalValidationError.ErrorLevel.Critical);
                    }
                }

                if (s.OrganizationalAndLegalFrameCode != null)
                {
                    // The KRS rules below need a known legal form; for an unknown form only the
                    // invalid-form error is produced.
                    var legalFrame = _organizationalAndLegalFrameService.Find(s.OrganizationalAndLegalFrameCode);
                    if (legalFrame == null)
                    {
                            yield return
                            new InternalValidationError(
                                new EDM2ExportValidationError() { Description = "Nieprawidłowa forma organizacyjno prawna", Value = s.OrganizationalAndLegalFrameCode }, s.Name, s,
                                InternalValidationError.ErrorLevel.Critical);
                            }
                        
                    // A registered form without a number is an error here, and an unregistered
                    // form with a number is an error in the next check; a registered form with a
                    // number, or an unregistered form without one, passes both.
                    if (legalFrame != null && s.KrsNumber == null && legalFrame.KrsRegistered == true)
                    {         
                            yield return
                            new InternalValidationError(
                                new EDM2ExportValidationError() { Description = string.Format("Nie podano numeru KRS choć jest on wymagany dla tego typu organizacji : {0}",s.OrganizationalAndLegalFrameCode) }, s.Name, s,
                                InternalValidationError.ErrorLevel.Critical);
                            } 

                    if (legalFrame != null && s.KrsNumber != null && (legalFrame.KrsRegistered == false))
                    {
                            yield return
                            new InternalValidationError(
                                new EDM2ExportValidationError() { Description = string.Format("Podano numer KRS choć nie jest on dopuszczany dla tego typu organizacji : {0}",s.OrganizationalAndLegalFrameCode) }, s.Name, s,
                                InternalValidationError.ErrorLevel.Critical);
                            }
                }
            }
        }

        /// <summary>
        /// Same first-seen approach as the unit check but over all cells of all units and
        /// institutions, so two cells in different units with the same CellIdentifier are also
        /// reported. The error names the later cell and the cell first recorded for that id.
        /// </summary>
        private IEnumerable<InternalValidationError> CheckDuplicatedCellIds(Subject s,string displayName)
        {
            if (s != null && s.Institutions != null && s.Institutions.Any())
            {
                Dictionary<string, Cell> ids = new Dictionary<string, Cell>();
                foreach (var institution in s.Institutions)
                {
                    foreach (var unit in institution.Units)
                    {
                        // unit.Cells is enumerated without a null check, as it is in the function
                        // and specialty check.
                        foreach (var cell in unit.Cells)
                        {
                            if (cell.CellIdentifier != null)
                            {
                                if (!ids.ContainsKey(cell.CellIdentifier))
                                {
                                    ids.Add(cell.CellIdentifier, cell);
                                }
                                else
                                {
                                    yield return
                                        new InternalValidationError(
                                            new EDM2ExportValidationError
                                            {
                                                Description =
                                                    string.Format("Zduplikowany identyfikator komórki {0} z komórką {1}",
                                                        cell.Name, ids[cell.CellIdentifier].Name)
                                            }, s.Name, s,
                                            InternalValidationError.ErrorLevel.Critical);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
