/*
 * Moves a visit's prescriptions into the patient's notes when they fail validation, or all of them
 * when forced. Each moved prescription becomes one Information note written by MakeDrugNote, which
 * uses the quantity, dosage and payment helpers. Each validation error becomes a Critical
 * InternalValidationError that is already marked as repaired. The visit's prescription array and
 * the patient's notes array are rebuilt and written back only when their contents changed.
 */
using EDM2Export.Common;
using EDM2Export.Interfaces.Orders;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EHR.Import.Api.Orders;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;
using EDM2Export.Extensions;

namespace EDM2Export.Repairers
{
    public class DrugMover
    {
        /// <summary>
        /// Przenosi błędne/niezaimportowalne leki z wizyt do notatek pacjenta
        /// </summary>
        public InternalValidationError[] MoveInvalidHistoryDrugsToPatientNotes(ExportPatient p, ExportVisit visit, bool forceMoveToNotes, bool isSimulation)
        {
            // A null visit, visit element or prescription array returns null, not an empty array,
            // so callers must handle both results.
            if (visit != null && visit.Element != null && visit.Element.Prescriptions != null)
            {
                // Notes are copied into a list so they can be appended to. When the patient or its
                // element is null, the moved notes are built but never written back, because of
                // the guard below.
                var patientNotes = p != null && p.Element != null && p.Element.Notes != null ? p.Element.Notes.ToList() : new List<Note>();
                var ivList = new List<InternalValidationError>();
                
                List<Prescription> newPrescriptions = new List<Prescription>();
                foreach (var currentPrescription in visit.Element.Prescriptions)
                {
                    var ivr = Validator.Validate(currentPrescription);
                    // With forceMoveToNotes, valid prescriptions are moved too. Error records come
                    // only from ivr.Errors, so the number of errors returned can differ from the
                    // number of prescriptions moved.
                    if (forceMoveToNotes || !ivr.IsValid)
                    {
                        var note = MakeDrugNote(currentPrescription, visit.Element.DateTime);
                        patientNotes.Add(note);
                        foreach (var missingError in ivr.Errors)
                        {
                            var missingErrorIv = new InternalValidationError(missingError, String.Format("Wystawione leki z recpety o numerze {0} w wizycie z dnia {1}",
                                currentPrescription.Number, visit.Name), currentPrescription, InternalValidationError.ErrorLevel.Critical);
                            // isSimulation only goes into the warning; the visit and patient below
                            // are changed either way.
                            missingErrorIv.Repair(new ExportWarning(HowWasFixed.MovedToPatientNotes, "Przeniesienie do notatek pacjenta", isSimulation));

                            ivList.Add(missingErrorIv);
                        }
                        continue;
                    }
                    else
                    {
                        newPrescriptions.Add(currentPrescription);
                    }
                }

                // The array is replaced only when something was removed, so an untouched visit
                // keeps its original array instance.
                if (visit.Element.Prescriptions.Length != newPrescriptions.Count)
                {
                    visit.Element.Prescriptions = newPrescriptions.ToArray();
                }

                // When Notes was null, it is set only if at least one note was added, so a patient
                // with no notes and no moved drugs keeps Notes null.
                if (p != null && p.Element != null && (p.Element.Notes == null ? patientNotes.Count > 0 : patientNotes.Count != p.Element.Notes.Length))
                {
                    p.Element.Notes = patientNotes.ToArray();
                }

                return ivList.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Builds the note text in order: a header with the visit date, a block per regular drug, a
        /// block for the customised drug, then the prescription number. The result is trimmed and
        /// marked Information.
        /// </summary>
        private Note MakeDrugNote(Prescription presc, DateAndTime date)
        {
            var sb = new StringBuilder();
            // AppendFormat adds no line break, so the first drug line follows the header on the
            // same line.
            sb.AppendFormat("Nie zaimportowane leki z wizyty z dnia {0} ", date);
            // RegularDrugs is enumerated without a null check, so it must not be null here.
            foreach (var drug in presc.RegularDrugs)
            {
                // String.Join renders null members as empty, so a missing form or dose leaves an
                // empty slot between commas.
                sb.AppendLine(String.Join(", " , drug.Drug.Name, drug.Drug.Form, drug.Drug.Dose, drug.Dosage));

                if (drug.Drug.IsLz)
                {
                    // The flag markers come after the line break above, so they begin the next
                    // line and precede the quantity text.
                    sb.Append(" [LZ] ");
                }

                if (drug.Drug.IsRpw)
                {
                    sb.Append(" [Rpw] ");
                }

                if (drug.Cito)
                {
                    sb.Append(" [CITO] ");
                }

                if (!drug.IsReplaceable)
                {
                    sb.Append(" [NZ] ");
                }

                // For example, count 2, unit Lag and pack "30 tabl." gives "Lag 2 a 30 tabl.". Any
                // unit other than Lag or No gives an empty line.
                sb.AppendLine(GetQuantity(drug.Quantity, drug.QuantityUnit, drug.Drug.Pack));

                if (drug.ActiveSubstancesQuantity != null)
                {
                    sb.AppendFormat("Ilość słownie: {0}", drug.ActiveSubstancesQuantity);
                }

                if (drug.Dosage != null)
                {
                    sb.AppendLine(GetDosageString(drug.Dosage));
                }

                sb.AppendLine(GetPaymentString(drug));
            }

            if (presc.CustomisedDrug != null)
            {
                var drug = presc.CustomisedDrug;
                // Ingredients must be non-null. Each ingredient renders as "Name (Quantity)", and
                // they are joined with ", ".
                var ing = String.Join(", ", drug.Drug.Ingredients.Select(i => String.Format("{0} ({1})", i.Name, i.Quantity)));
                sb.AppendLine(drug.Drug.Name);
                sb.AppendFormat("{0} {1}", drug.Drug.Form, ing);
                if(drug.Drug.IsLz)
                    sb.Append(" [LZ] ");
                if(drug.Drug.IsRpw)
                    sb.Append(" [Rpw] ");
                if(drug.Cito)
                    sb.Append(" [CITO] ");
                if(drug.AdditionalInformations != null)
                    sb.AppendLine(drug.AdditionalInformations);
                if(drug.Dosage != null)
                    sb.AppendLine(GetDosageString(drug.Dosage));
                sb.AppendLine(GetPaymentString(presc.CustomisedDrug));
            }
            if (presc.Number != null)
                sb.AppendFormat("Numer recepty {0}", presc.Number);
            return new Note
                {
                    Content = sb.ToString().Trim(),
                    Importance = NoteImportance.Information
                };
        }

        private string GetDosageString(string p)
        {
            return String.Format("Dawkowanie: {0}", p);
        }

        private string GetQuantity(int count, QuantityUnit quantityUnit, string pack)
        {
            switch (quantityUnit)
            {
                case QuantityUnit.Lag:
                    return String.Format("Lag {0} a {1}", count, pack);
                case QuantityUnit.No:
                    return String.Format("No {0}", count);
                default:
                    return String.Empty;
            }
        }

        private string TranslatePaymentLevel(PaymentLevel paymentLevel)
        {
            switch (paymentLevel)
            {
                case PaymentLevel._100:
                    return "100%";
                case PaymentLevel._50:
                    return "50%";
                case PaymentLevel._30:
                    return "30%";
                case PaymentLevel.B:
                    return "B";
                case PaymentLevel.R:
                    return "R";
            }
            // Any other level returns null, which String.Format renders as empty, so the payment
            // line becomes "Odpłatność: " with no value.
            return null;
        }

        private string GetPaymentString(PrescribedDrug item)
        {
            return String.Format("Odpłatność: {0}", TranslatePaymentLevel(item.PaymentLevel));
        }
    }
}
