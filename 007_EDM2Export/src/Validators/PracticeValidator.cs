/*
 * Checks a Practice for two kinds of problems and reports each one as a critical
 * InternalValidationError tied to the practice and its name. The first check compares the
 * practice's organizational and legal form code, and whether a KRS number is present, against the
 * form dictionary. The second check compares each partner's practice kind code with whether its
 * Fields text is filled in. ValidatePractice joins both checks, with the form and KRS errors
 * first. Both halves are iterators, so no check runs until the caller enumerates the result. The
 * dictionary service is created once per validator and reused for every practice.
 */
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Common;
using EDM2Export.Dictionaries;
using EDM2Export.Extensions;
using EHR.Import.Api.Structure.Practices;

namespace EDM2Export.Validators
{
    public class PracticeValidator
    {
        private readonly OrganizationalAndLegalFrameService _organizationalAndLegalFrameService;
        public PracticeValidator()
        {
            _organizationalAndLegalFrameService = new OrganizationalAndLegalFrameService();
        }

        /// <summary>
        /// Enumeration is lazy and happens again each time the caller iterates. A null practice
        /// gives an empty sequence, because both halves stop at once.
        /// </summary>
        public IEnumerable<InternalValidationError> ValidatePractice(Practice i, string displayName)
        {
            return ValidateKrs(i, displayName).Concat(ValidatePracticeFields(i, displayName));
        }
        private IEnumerable<InternalValidationError> ValidatePracticeFields(Practice p, string displayName)
        {
            // A null practice or partner list yields nothing. A partner with null Kinds is skipped
            // at the next check.
            if (p == null || p.Partners == null)
                yield break;
            foreach (var part in p.Partners)
            {
                if (part.Kinds != null)
                {
                    foreach (var kind in part.Kinds)
                    {
                        // Codes "96" and "99" need Fields filled in, and both null and "" count as
                        // missing. For example, a kind with code "96" and Fields "" yields one
                        // error whose Value is its KindName.
                        if (string.IsNullOrEmpty(kind.Fields)
                            && (kind.MedicalPracticeKindCode == "96" || kind.MedicalPracticeKindCode == "99")
                            )
                            yield return new InternalValidationError(new EDM2ExportValidationError
                                                                         {
                                                                             Description = "Nie określono dziedziny medycyny dla praktyki specjalistycznej",
                                                                             Value = kind.KindName
                                                                         }, p.Name, p,
                                                                     InternalValidationError.ErrorLevel.Critical);

                        // This is the reverse rule: codes "95" and "98" must leave Fields empty.
                        // Any other code is not checked. The two code sets do not overlap, so one
                        // kind raises at most one error.
                        if (
                            (kind.MedicalPracticeKindCode == "95" || kind.MedicalPracticeKindCode == "98")
                            && !string.IsNullOrEmpty(kind.Fields))
                            yield return new InternalValidationError(new EDM2ExportValidationError
                                                                         {
                                                                             Description = "Określono dziedzinę medycyny dla praktyki choć nie jest ona praktyką specjalistyczną",
                                                                             Value = kind.KindName
                                                                         }, p.Name, p,
                                                                     InternalValidationError.ErrorLevel.Critical);
                    }
                }
            }
        }
        private IEnumerable<InternalValidationError> ValidateKrs(Practice p, string displayName)
        {
            // With a null form code, every check in this method is skipped, even when a KRS number
            // is set.
            if (p != null && p.OrganizationalAndLegalFrameCode != null)
            {
                var orgAndLegFrameInfo = _organizationalAndLegalFrameService.Find(p.OrganizationalAndLegalFrameCode);
                // A code the dictionary does not know gives a single error, and the KRS checks
                // below are skipped for it.
                if (orgAndLegFrameInfo == null)
                {
                    yield return (new InternalValidationError(new EDM2ExportValidationError
                                                                  {
                                                                      Description = "Nieprawidłowa forma organizacyjno prawna",
                                                                      Value = p.OrganizationalAndLegalFrameCode
                                                                  }, p.Name, p,
                                                              InternalValidationError.ErrorLevel.Critical));
                }
                else
                {
                    // Only null counts as a missing KRS number, so an empty string passes as
                    // given. Exactly one of these two checks can fire, depending on whether the
                    // form is KRS-registered.
                    if (p.KrsNumber == null && orgAndLegFrameInfo.KrsRegistered == true)
                        yield return (new InternalValidationError(new EDM2ExportValidationError
                                                                      {
                                                                          Description = $"Nie podano numeru KRS choć jest on wymagany dla tego typu organizacji : {p.OrganizationalAndLegalFrameCode}",
                                                                      }, p.Name, p,
                                                                  InternalValidationError.ErrorLevel.Critical
                                                                  ));

                    if (orgAndLegFrameInfo != null && p.KrsNumber != null &&
                        orgAndLegFrameInfo.KrsRegistered == false)
                        yield return (new InternalValidationError(new EDM2ExportValidationError
                        {
                            Description = $"Podano numer KRS choć nie jest on dopuszczany dla tego typu organizacji : {p.OrganizationalAndLegalFrameCode}",
                        }, p.Name, p,
                                                                  InternalValidationError.ErrorLevel.Critical
                                                                  ));
                }
            }
        }
    }
}
