/*
 * Applies the diagnosis-code repair to a patient's family history entries, reading codes from
 * Icd10Code and recording the replaced code in DiseaseName.
 */
using EHR.Import.Api;
using EDM2Export.Common;
using EDM2Export.Dictionaries.Icd10;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public class FamilyDiagnosisCodeRepairer : AbstractWrongDiagnosisCodeRepairer<Patient, FamilyHistoryEntry[], FamilyHistoryEntry>
    {
        public FamilyDiagnosisCodeRepairer(IRepairerEHRDataProvider repairerEhrDataProvider) : base(p => p.FamilyHistoryEntries, e => e.Icd10Code, repairerEhrDataProvider)
        {
        }

        /// <summary>
        /// Keeps only the first three characters of the code and appends the old code, its name and
        /// the import time to DiseaseName.
        /// </summary>
        protected override void RepairIcd10(FamilyHistoryEntry el)
        {
            var oldCode = el.Icd10Code;

            if (el != null)
            {
                el.Icd10Code = this.TrimCode(oldCode);
                el.DiseaseName = this.GetNewCommentContent(el.DiseaseName, oldCode);
            }
        }

        /// <summary>
        /// The code is cleared only in a real run; the Removed warning is returned in both modes.
        /// </summary>
        protected override ExportWarning Repair999(FamilyHistoryEntry el, bool isSimulation)
        {
            if (!isSimulation)
            {
                el.Icd10Code = null;
            }
            return new ExportWarning(HowWasFixed.Removed, $"Usunięcie rozpoznania strajkowego", isSimulation, $"Icd-10 : 999");
        }
    }
}
