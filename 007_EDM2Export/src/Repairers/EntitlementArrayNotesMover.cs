/*
 * Supplies display text for two patient collections, chronically taken regular drugs and
 * authorizations, by overriding GetArrayPropertyValueDisplay of PatientArrayNotesMoverRepairer.
 * Each constructor hands the base a lambda that selects its collection. Both overrides return null
 * when the element or its key part is missing. For authorizations, Translate turns the purpose
 * flags into text that is written after the receiver details.
 */
using System.Text;
using EDM2Export.Common;
using EDM2Export.Exceptions;
using EDM2Export.Extensions;
using EDM2Export.Interfaces.Patient;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Patients.EntitlingDocuments;
using System.Collections.Generic;
using System.Linq;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public class ChronicRegularDrugsRepairer : PatientArrayNotesMoverRepairer<ChronicallyTakenRegularDrug[], ChronicallyTakenRegularDrug>
    {
        public ChronicRegularDrugsRepairer() : base(p => p.ChronicallyTakenRegularDrugs)
        {
        }

        public override string GetArrayPropertyValueDisplay(ChronicallyTakenRegularDrug drug)
        {
            if ((drug == null) || (drug.Drug == null))
            {
                return null;
            }
            // string.Join renders null parts as empty, so Name "N", Form null, Dose "D" and Dosage
            // "X" give "N, , D, X".
            return string.Join(", ", drug.Drug.Name, drug.Drug.Form, drug.Drug.Dose, drug.Dosage);
        }

        protected override void DoSomethingBeforeDelete(ChronicallyTakenRegularDrug badElement, ExportPatient patient)
        {

        }

    }

    public class AuthorizationsRepairer : PatientArrayNotesMoverRepairer<Authorization[], Authorization>
    {
        public AuthorizationsRepairer() : base(p => p.Authorizations)
        {
        }

        protected override void DoSomethingBeforeDelete(Authorization badElement, ExportPatient patient)
        {

        }

        public override string GetArrayPropertyValueDisplay(Authorization a)
        {
            if ((a == null) || (a.Receiver == null))
            {
                return null;
            }

            var sb = new StringBuilder();
            sb.AppendLine("Upoważnienie:");
            sb.Append("Upoważniam ");
            // At most one receiver branch runs, tested as IsFirst, IsSecond, IsThird in that
            // order. If none is true, only the header, the purposes and the date are written.
            if (a.Receiver.IsFirst())
            {
                sb.Append(" wszystkich ");
            }
            else if (a.Receiver.IsSecond())
            {
                // The second receiver kind always writes name and address, then phone and
                // identifiers only when they are present.
                sb.AppendFormat(" osobę {0}", a.Receiver.Second.Name.ToDisplayText());
                sb.AppendLine();
                sb.AppendLine(a.Receiver.Second.Address.ToDisplayText());

                if (a.Receiver.Second.PhoneNumber != null)
                {
                    sb.AppendLine();
                    sb.AppendFormat(" tel: {0}", a.Receiver.Second.PhoneNumber);
                }

                // Identifiers are written only when the object exists and AreEmpty is false, and
                // each of PESEL and the identity document number only if it is non-null.
                if ((a.Receiver.Second.Identifiers != null) && !a.Receiver.Second.Identifiers.AreEmpty)
                {
                    sb.AppendLine();
                    if (a.Receiver.Second.Identifiers.Pesel != null)
                    {
                        sb.AppendFormat("PESEL: {0}", a.Receiver.Second.Identifiers.Pesel);
                    }
                    if (a.Receiver.Second.Identifiers.PersonalId != null)
                    {
                        sb.AppendFormat("Dokument tożsamości: {0}", a.Receiver.Second.Identifiers.PersonalId.Number);
                    }
                }
            }
            else if (a.Receiver.IsThird())
            {
                sb.AppendFormat(" organizację {0}", a.Receiver.Third.Name);
                sb.AppendLine();
                sb.AppendFormat(" tel: {0}", a.Receiver.Third.PhoneNumber);
            }

            // Purposes follow the receiver text directly, then come a blank line and the date in
            // the current culture's short date format.
            sb.AppendLine(Translate(a.AuthorizationPurposes));
            sb.AppendLine();
            sb.AppendFormat("Data złożenia {0}", a.Date.ToShortDateString());
            return sb.ToString().NullIfWhiteSpace();
        }

        private string Translate(AuthorizationPurposes authorizationPurposes)
        {
            var strings = new List<string>();
            // Enum.GetValues returns values sorted by unsigned magnitude, so the texts appear in
            // ascending flag order, not in switch order.
            var values = System.Enum.GetValues(typeof (AuthorizationPurposes));
            foreach (AuthorizationPurposes aut in values)
            {
                // A value is kept when all its bits are set in the input, so combining
                // AccessToMedicalDocumentation and ReceiptReception yields both texts.
                if ((authorizationPurposes & aut) == aut)
                {
                    switch (aut)
                    {
                        // None adds no text, and flag values without a case here are
                        // also left out.
                        case AuthorizationPurposes.None:
                            continue;
                        case AuthorizationPurposes.AccessToMedicalDocumentation:
                            strings.Add(" do uzyskania dokumentacji medycznej ");
                            continue;
                        case AuthorizationPurposes.InformationAboutStateOfHealth:
                            strings.Add(" do uzyskiwania informacji o stanie zdrowia ");
                            continue;
                        case AuthorizationPurposes.ReceiptReception:
                            strings.Add("do odbioru recept");
                            continue;
                        case AuthorizationPurposes.OrderReception:
                            strings.Add("do odbioru zleceń na zaopatrzenie w wyroby medyczne");
                            continue;
                    }
                }
            }
            // No matching flag, or only None, gives an empty string.
            return string.Join(", ", strings.ToArray());
        }
    }
}
