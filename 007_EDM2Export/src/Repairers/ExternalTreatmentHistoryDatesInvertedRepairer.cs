/*
 * Fixes external treatment history entries whose dates are inverted by swapping From and To in
 * place. The entry is not moved out of the patient. ClearProperty is overridden to do nothing, so
 * the property at the given path is not cleared.
 */
using EDM2Export.Interfaces.Patient;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public class ExternalTreatmentHistoryDatesInvertedRepairer : PatientArrayNotesMoverRepairer<ExternalTreatmentHistoryEntry[],ExternalTreatmentHistoryEntry>
    {
        public ExternalTreatmentHistoryDatesInvertedRepairer() : base(p => p.ExternalTreatmentHistoryEntries)
        {
        }

        public override string GetArrayPropertyValueDisplay(ExternalTreatmentHistoryEntry element)
        {
            if(element == null)
                return null;

            // Null Name, From or To values are formatted as empty text.
            return string.Format("Zamieniono kolejność dat w zewnętrznej historii leczenia: {0} od {1} do {2}", element.Name, element.From, element.To);
        }
        protected override void DoSomethingBeforeDelete(ExternalTreatmentHistoryEntry badElement, ExportPatient patient)
        {
            // From is held in a local variable so that it survives being overwritten by To.
            var from = badElement.From;
            badElement.From = badElement.To;
            badElement.To = from;
        }
        protected override void ClearProperty(Patient element, PathElement[] path)
        {
        }
    }
}
