/*
 * Builds a registry web link for a Subject or a Practice from its register number.
 */
using EHR.Import.Api;
using EHR.Import.Api.Structure.Practices;
using EHR.Import.Api.Structure.Subjects;

namespace EDM2Export.Extensions
{
    public static class HtmlLinkGenerator
    {
        /// <summary>
        /// Dispatches on the runtime type; Subject is tested first, and any other import data gives
        /// null.
        /// </summary>
        internal static string TryGenerateHtmlLink(IImportData i)
        {
            if (i is Subject)
                return HtmlLinkGenerator.TryGenerateSubjectRpwdlLink(i as Subject);
            if (i is Practice)
                return HtmlLinkGenerator.TryGeneratePracticeRpwdlLink(i as Practice);
            return null;
        }

        /// <summary>
        /// With a register number the link points to that entry's details page; without one it
        /// falls back to a search page, which differs between practices and subjects.
        /// </summary>
        private static string TryGeneratePracticeRpwdlLink(Practice practice)
        {
            if (practice.RegisterNumber != null)
                return "https://rpwdl.csioz.gov.pl/RPZ/DetailsConfirm?registryNumber=" + practice.RegisterNumber;
            return "https://rpwdl.csioz.gov.pl/RPZ/Search?institutionType=L";
        }

        private static string TryGenerateSubjectRpwdlLink(Subject subject)
        {
            if (subject.RegisterNumber != null)
                return "https://rpwdl.csioz.gov.pl/RPZ/DetailsConfirm?registryNumber=" + subject.RegisterNumber;
            return "https://rpwdl.csioz.gov.pl/RPM/Search";
        }
    }
}
