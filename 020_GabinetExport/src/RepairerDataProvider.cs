/*
 * Looks up an ICD-10 code through the data layer and returns its name, or null when no entry
 * matches.
 */
using EDM2Export.Interfaces;

namespace GabinetExport
{
    public class RepairerDataProvider : IRepairerEHRDataProvider
    {
        public string GetIcd10Name(string icd10Code)
        {
            var icd10 = GabinetDAO.PatientDataManagers.Icd10Manager.GetByCode(icd10Code);
            if (icd10 != null)
                return icd10.Name;
            return null;
        }
    }
}
