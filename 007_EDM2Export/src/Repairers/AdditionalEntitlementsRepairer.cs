/*
 * Describes a patient's additional entitlement documents as note text. Before such a document is
 * removed, its scan files are moved onto the patient's attachments. The constructor binds the base
 * class to the AdditionalEntitlementDocuments array. GetArrayPropertyValueDisplay builds the text
 * for one document, and DoSomethingBeforeDelete is the hook that runs for the document being
 * removed.
 */
using System.Text;
using EDM2Export.Interfaces.Patient;
using EHR.Import.Api.Patients;
using System.Linq;
using EDM2Export.Repairers.EntitlingDocuments;
using EHR.Import.Api.Commons;

namespace EDM2Export.Repairers
{
    public class AdditionalEntitlementsRepairer : PatientArrayNotesMoverRepairer<AdditionalEntitlementDocument[], AdditionalEntitlementDocument>
    {
        public AdditionalEntitlementsRepairer() : base(p => p.AdditionalEntitlementDocuments)
        {
        }

        public override string GetArrayPropertyValueDisplay(AdditionalEntitlementDocument element)
        {
            // A null document yields null rather than text with only a heading.
            if(element == null)
                return null;
            var note = new StringBuilder();
            note.AppendLine("Dodatkowe uprawnienia:");
            if(element.DocumentName != null)
            {
                note.AppendFormat("Nazwa dokumentu: {0}", element.DocumentName);
                note.AppendLine();
            }
            if(element.DocumentNumber != null)
            {
                note.AppendFormat("Identyfikator dokumentu: {0}", element.DocumentNumber);
                note.AppendLine();
            }
            if(element.ExpirationDate != null)
            {
                note.AppendFormat("Ważny do: {0}", element.ExpirationDate.Value.ToEntDateString());
                note.AppendLine();
            }
            // The issue date has no null check and is always printed, unlike the optional fields
            // above it.
            note.AppendFormat("Data wystawienia: {0}", element.IssueDate.ToEntDateString());
            note.AppendLine();
            if(element.PrescriptionAdditionalEntitlements != null && element.PrescriptionAdditionalEntitlements.Length > 0)
            {
                // Entitlements are rendered with ToString and joined by a bare comma, and the line
                // ends with a trailing space before the line break.
                note.AppendFormat("Dodatkowe uprawnienia do recept: {0} ", string.Join(",", element.PrescriptionAdditionalEntitlements.Select(p=>p.ToString()).ToArray()));
                note.AppendLine();
            }
            if(element.ScanFiles != null && element.ScanFiles.Length > 0)
            {
                // Scan names are joined with a comma and CRLF, so every name after the first
                // starts on its own line.
                note.AppendFormat("Załączniki: {0}", string.Join(",\r\n", element.ScanFiles.Select(s => s.Name).ToArray()));
                note.AppendLine();
            }
            if(element.ServiceAdditionalEntitlements != null && element.ServiceAdditionalEntitlements.Length > 0)
            {
                // Leading and trailing underscores are trimmed from each category's text, so for
                // example "_A_" becomes "A".
                note.AppendFormat("Kategoria: {0}", string.Join(",", element.ServiceAdditionalEntitlements.Select(s=>s.ToString().Trim(new char[] { '_'})).ToArray()));
                note.AppendLine();
            }
            return note.ToString();
        }
        /// <summary>
        /// Adds the removed document's scans to the patient's Attachments, so the files remain on
        /// the patient after the document goes.
        /// </summary>
        protected override void DoSomethingBeforeDelete(AdditionalEntitlementDocument badElement, ExportPatient patient)
        {
            if(badElement != null)
            {
                var scans = badElement.ScanFiles;
                // Scans are appended to the patient's attachments array; a null array is replaced
                // by a copy of the scans.
                if(scans != null && patient.Element != null)
                {
                    // An empty scans array leaves Attachments untouched, even when it is null.
                    if(scans.Length > 0)
                    {
                        patient.Element.Attachments = patient.Element.Attachments == null ? scans.ToArray() : patient.Element.Attachments.Concat(badElement.ScanFiles).ToArray();
                    }
                }
            }
        }
    }
}
