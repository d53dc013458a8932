/*
 * Applies the diagnosis-code repair to the Diagnoses of a visit order rather than a patient,
 * noting the replaced code in Comment.
 */
using EHR.Import.Api;
using EDM2Export.Common;
using EDM2Export.Dictionaries.Icd10;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api.Orders;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public class VisitDiagnosisCodeRepairer : AbstractWrongDiagnosisCodeRepairer<EHR.Import.Api.Orders.Visit, Diagnosis[], Diagnosis>
    {
        public VisitDiagnosisCodeRepairer(IRepairerEHRDataProvider repairerEhrDataProvider) : base(v => v.Diagnoses, d => d.Icd10Code, repairerEhrDataProvider)
        {
        }

        /// <summary>
        /// Same rewrite as for patient diagnoses: a three-character code goes into Icd10Code, and
        /// the old code, its name and the import time are appended to Comment.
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
        /// In simulation the item is left unchanged, but the same Removed warning is still
        /// returned.
        /// </summary>
        protected override ExportWarning Repair999(Diagnosis el, bool isSimulation)
        {
            if (!isSimulation)
            {
                el.Icd10Code = null;
            }
            return new ExportWarning(HowWasFixed.Removed, $"Usunięcie rozpoanania strajkowego", isSimulation, $"Icd-10 : 999");
        }
    }
}
