/*
 * Applies the diagnosis-code repair to a patient's own Diagnoses array, recording each replaced
 * code in the diagnosis Comment.
 */
using EHR.Import.Api;
using EDM2Export.Common;
using EDM2Export.Dictionaries.Icd10;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public class PatientDiagnosisCodeRepairer : AbstractWrongDiagnosisCodeRepairer<Patient, Diagnosis[], Diagnosis>
    {
        public PatientDiagnosisCodeRepairer(IRepairerEHRDataProvider repairerEhrDataProvider) : base(p => p.Diagnoses, d => d.Icd10Code, repairerEhrDataProvider)
        {
        }

        /// <summary>
        /// Cuts the code to three characters and appends the old code, its name from the data
        /// provider and the import time to Comment.
        /// </summary>
        protected override void RepairIcd10(Diagnosis el)
        {
            var oldCode = el.Icd10Code;

            if (el != null)
            {
                el.Icd10Code = this.TrimCode(oldCode);
                el.Comment = this.GetNewCommentContent(el.Comment, oldCode);
            }
        }

        /// <summary>
        /// Only a real run sets the code to null; the Removed warning is built either way.
        /// </summary>
        protected override ExportWarning Repair999(Diagnosis el, bool isSimulation)
        {
            if (!isSimulation)
            {
                el.Icd10Code = null;
            }
            return new ExportWarning(HowWasFixed.Removed, $"Usunięcie rozpoznania strajkowego", isSimulation, $"Icd-10 : 999");
        }
    }
}
