/*
 * Three repairers share the EntitlingDocumentsRepairere base, and each is bound to one array under
 * the patient's EntitlingDocuments. Each builds a Polish note text for a single document: a
 * heading line, the fields of its Data, and then the attachment text from the base
 * GetAttachementsContent. Optional fields are printed only when they are non-null.
 */
using EHR.Import.Api.Patients.EntitlingDocuments;
using System.Text;

namespace EDM2Export.Repairers.EntitlingDocuments
{
    /// <summary>
    /// The registration type is always printed, while the NIP and all three dates are optional.
    /// </summary>
    public class InsuranceRegistrationRepairer : EntitlingDocumentsRepairere<EntitlingDocument<InsuranceRegistration>[], EntitlingDocument<InsuranceRegistration>, InsuranceRegistration>
    {
        public InsuranceRegistrationRepairer() : base(p => p.EntitlingDocuments.InsuranceRegistrations)
        {
        }

        public override string GetArrayPropertyValueDisplay(EntitlingDocument<InsuranceRegistration> element)
        {
            var note = new StringBuilder();
            note.AppendLine("Zgłoszenie do ubezpieczenia z dowodem opłacenia składek");
            // A null RegistrationType is formatted as an empty value after the label.
            note.AppendFormat("Typ: {0}", element.Data.RegistrationType);
            note.AppendLine();
            if(element.Data.IssuerNIP != null)
            {
                note.AppendFormat("NIP: {0}", element.Data.IssuerNIP);
                note.AppendLine();
            }
            if(element.Data.From != null)
            {
                note.AppendFormat("Data opłacenia składki: {0}", element.Data.From.Value.ToEntDateString());
                note.AppendLine();
            }
            if(element.Data.To != null)
            {
                note.AppendFormat("Koniec ważności: {0}", element.Data.To.Value.ToEntDateString());
                note.AppendLine();
            }
            // No line break follows the issue date, so the attachment text starts on the same line
            // as it.
            if(element.Data.IssueDate != null)
            {
                note.AppendFormat("Data zgłoszenia: {0}", element.Data.IssueDate.Value.ToEntDateString());
            }
            note.Append(GetAttachementsContent(element));
            return note.ToString();
        }
    }
    /// <summary>
    /// The card note carries only the heading and, if present, the identification number.
    /// </summary>
    public class MedicalInsuranceCardRepairer : EntitlingDocumentsRepairere<EntitlingDocument<MedicalInsuranceCard>[], EntitlingDocument<MedicalInsuranceCard>, MedicalInsuranceCard>
    {
        public MedicalInsuranceCardRepairer() : base(p => p.EntitlingDocuments.MedicalInsuranceCards)
        {
        }

        public override string GetArrayPropertyValueDisplay(EntitlingDocument<MedicalInsuranceCard> element)
        {
            var note = new StringBuilder();
            note.AppendLine("Karta ubezpieczenia zdrowotnego");
            if(element.Data.IdentificationNumber != null)
            {
                note.AppendFormat("Numer: {0}", element.Data.IdentificationNumber);
                note.AppendLine();
            }
            note.Append(GetAttachementsContent(element));
            return note.ToString();
        }
    }
    /// <summary>
    /// The Polish card number is optional, but its expiration date is always printed.
    /// </summary>
    public class PolishCardRepairer : EntitlingDocumentsRepairere<EntitlingDocument<PolishCard>[], EntitlingDocument<PolishCard>, PolishCard>
    {
        public PolishCardRepairer() : base(p => p.EntitlingDocuments.PolishCards)
        {
        }

        public override string GetArrayPropertyValueDisplay(EntitlingDocument<PolishCard> element)
        {
            var note = new StringBuilder();
            note.AppendLine("Karta Polaka");
            if(element.Data.CardNumber != null)
            {
                note.AppendFormat("Numer: {0}", element.Data.CardNumber);
                note.AppendLine();
            }
            // The expiration date is formatted directly, with no null check.
            note.AppendFormat("Data ważności: {0}", element.Data.ExpirationDate.ToEntDateString());
            note.AppendLine();
            note.Append(GetAttachementsContent(element));
            return note.ToString();
        }
    }
}
