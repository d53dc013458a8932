/*
 * Validates data for NFZ messaging: communication settings, a patient on a given date, and medical
 * staff, singly or as a list. Each validator builds a new list of ValidationResult entries, every
 * one at Error level and carrying a Polish message. Checks are independent, so all failures are
 * collected instead of stopping at the first, and an empty list means no rule was broken.
 * ValidatePatient logs any exception through SelteTix before rethrowing it. ValidateStaffsList
 * applies the same per-profession rules as ValidateStaff to each person and prefixes every message
 * with that person's name.
 */
using System;
using System.Collections.Generic;
using renneMex.Controls.Dialogs;
using SelteTix;
using NfzMessages.Commons;
using NfzMessages.Patients;
using Validators_MP;

namespace NfzMessages
{
    /// <summary>
    /// Holds only static methods and keeps no state, so calls do not depend on order and nothing is
    /// shared between them.
    /// </summary>
    public class NfzValidators
    {
        /// <summary>
        /// Shows one fixed text through MpMessageBox and returns nothing; it validates nothing.
        /// </summary>
        public static void ShowWartingNotimplementedMessage()
        {
            MpMessageBox.Show(string.Format( "wybrana funkcja nie jest obsługiwana w wersji beta modułu NFZ"));
        }

        /// <summary>
        /// Checks that PayerCode, InstalationID and SenderInfID are set, adding one error per empty
        /// field in that order. The result holds zero to three entries; for example, an empty
        /// PayerCode and an empty InstalationID with SenderInfID filled give two errors.
        /// </summary>
        public static List<ValidationResult> ValidateCommunicationSettings(NfzCommunicationSetting setting)
        {
            List<ValidationResult> ret = new List<ValidationResult>();
            // The empty then-branch means only null or "" fails; a whitespace-only value passes.
            if (!String.IsNullOrEmpty(setting.PayerCode))
            {
            }
            else
            {
                ret.Add(new ValidationResult {LevelResult = ValidationResult.Level.Error, Message = "Niepoprawny kod oddziału NFZ"});
            }

            if (!String.IsNullOrEmpty(setting.InstalationID))
            {
            }
            else
            {
                ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Niepoprawny identyfikator instalacji nadawcy komunikatu" });
            }

           
            if (!String.IsNullOrEmpty(setting.SenderInfID))
            {
            }
            else
            {
                ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Niepoprawny identyfikator systemu informatycznego nadawcy komunikatu" });
            }
            
            return ret;
        }

        /// <summary>
        /// Checks a patient as of the given date in five stages: identity numbers, birth date or
        /// PESEL presence, the residence address, a Polish address for foreign residents, and the
        /// entitlements active on that date.
        /// </summary>
        public static List<ValidationResult> ValidatePatient(NfzPatient patient,DateTime date)
        {
            try
            {
                List<ValidationResult> ret = new List<ValidationResult>();
                patient.GetMainID(date);
                // The three identity branches are exclusive. For an infant, identity comes from
                // the carer. Otherwise a patient with a valid "UE" entitlement needs an "R" entry.
                // Any other patient has only the "P" entry checked.
                if (patient.IsInfant)
                {
                    // An infant without a carer gets this single error and skips all carer checks.
                    if (patient.Carer == null)
                    {
                        ret.Add(new ValidationResult
                                    {
                                        LevelResult = ValidationResult.Level.Error,
                                        Message = "Dla noworodka potrzebne jest wybranie opiekuna"
                                    });
                    }
                    else
                    {
                        // Runs on the carer before the carer's SsnsList is read, in the same way
                        // the patient's GetMainID runs before any patient lookups.
                        patient.Carer.GetMainID(date);
                        // For the carer, a missing "P" entry fails just like a malformed one,
                        // which is stricter than the patient check in the last branch.
                        if (!(patient.Carer.SsnsList.ContainsKey("P") && PeselValidator.IsCorrectPeselNumber(patient.Carer.SsnsList["P"].Value, false)))
                        {
                            ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Niepoprawny numer PESEL opiekuna" });
                        }

                        // Only the presence of the carer's "R" key is required; its value is not
                        // inspected.
                        if (patient.Carer.HasValidEntitlement(date, "UE"))
                        {
                            if (!patient.Carer.SsnsList.ContainsKey("R"))
                            {
                                ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Brak osobistego numeru identyfikacyjnego opiekuna pacjenta uprawnionego do świadczeń na podstawie przepisów o koordynacji" });
                            }
                        }
                    }
                }
                else
                if (patient.HasValidEntitlement(date, "UE"))
                {
                    // As with the carer, only the key's presence is tested.
                    if (!patient.SsnsList.ContainsKey("R"))
                    {
                        ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Brak osobistego numeru identyfikacyjnego pacjenta uprawnionego do świadczeń na podstawie przepisów o koordynacji" });
                    }
                }
                else
                {
                    // Flags only a "P" value that is present, non-empty and malformed; a patient
                    // with no "P" entry passes this step.
                    if (patient.SsnsList.ContainsKey("P") && !String.IsNullOrEmpty(patient.SsnsList["P"].Value) && !PeselValidator.IsCorrectPeselNumber(patient.SsnsList["P"].Value, false))
                    {
                        ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Niepoprawny numer PESEL pacjenta" });
                    }
                }

                // Either a birth date or a Pesel value is enough; the error needs both to be
                // missing.
                if (!patient.BirthDate.HasValue && String.IsNullOrEmpty(patient.Pesel))
                {
                    ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Pacjent nie posiada numeru PESEL i daty urodzenia" });
                }

                // Address checks run when the patient is uninsured, has no "P" entry, or has an
                // empty one. An insured patient with a filled "P" value skips them all. Address is
                // read without a null check.
                if (!patient.IsInsured || !patient.SsnsList.ContainsKey("P") || String.IsNullOrEmpty(patient.SsnsList["P"].Value))
                {
                    if (string.IsNullOrEmpty(patient.Address.CountryCode))
                    {
                        ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Niepoprawny kraj zamieszkania pacjenta" });
                    }

                    // Zip code and Teryt are required only when the country code is "PL"; a
                    // foreign address needs only country, city and house number.
                    if (patient.Address.CountryCode == "PL" && String.IsNullOrEmpty(patient.Address.ZipCode))
                    {
                        ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Niepoprawny kod pocztowy pacjenta" });
                    }

                    if (String.IsNullOrEmpty(patient.Address.City))
                    {
                        ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Niepoprawna miejscowość zamieszkania pacjenta" });
                    }

                    if (String.IsNullOrEmpty(patient.Address.HouseNumber))
                    {
                        ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Niepoprawny numer domu pacjenta" });
                    }

                    if (patient.Address.CountryCode == "PL" && string.IsNullOrEmpty(patient.Address.Teryt))
                    {
                        ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Nie wybrano gminy pacjenta wskutek czego nie można ustalić kodu TERYT" });
                    }
                }
                // For a filled country code other than "PL", the Polish address is checked, but
                // only when AddressPl is set. A null AddressPl adds no error here.
                if (!string.IsNullOrEmpty(patient.Address.CountryCode) && patient.Address.CountryCode != "PL")
                {
                    if (patient.AddressPl != null && String.IsNullOrEmpty(patient.AddressPl.City))
                    {
                        ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Niepoprawna miejscowość adresu w Polsce" });
                    }

                    if (patient.AddressPl != null && String.IsNullOrEmpty(patient.AddressPl.HouseNumber))
                    {
                        ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Niepoprawny numer domu adresu w Polsce" });
                    }

                    if (string.IsNullOrEmpty(patient.Address.Teryt) && patient.Address.CountryCode == "PL")
                    {
                        ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Nie wybrano gminy adresu w Polsce wskutek czego nie można ustalić kodu TERYT" });
                    }

                    // Same message as the previous check; this one reads the Teryt of AddressPl
                    // rather than Address.
                    if (patient.Address.CountryCode != "PL" && patient.AddressPl!=null && string.IsNullOrEmpty(patient.AddressPl.Teryt))
                    {
                        ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Nie wybrano gminy adresu w Polsce wskutek czego nie można ustalić kodu TERYT" });
                    }

                }
                // Becomes true for every entitlement that is active on the date, even if it added
                // errors. It therefore means at least one active entitlement exists, not that one
                // is error-free.
                bool validEntitlments = false;
                foreach (var pEntitlement in patient.Entitlements)
                {
                    // Bounds are inclusive and compared with the calendar day of date, and a null
                    // bound is open-ended. For example, ValidFrom 1 March and ValidTo 31 March
                    // keep date 31 March 18:00 (date.Date equals ValidTo) and skip 1 April.
                    if (pEntitlement.ValidFrom.HasValue && !(pEntitlement.ValidFrom.Value <= date.Date))
                        continue;
                    if (pEntitlement.ValidTo.HasValue && !(pEntitlement.ValidTo.Value >= date.Date))
                        continue;
                    // Errors are raised per active entitlement, so two active NfzMinistry
                    // entitlements without a PayerCode add the same message twice.
                    if (pEntitlement.PayerType == NfzPatientEntitlement.EntitlementPayerType.NfzMinistry && string.IsNullOrEmpty(pEntitlement.PayerCode))
                    {
                        ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Nie wybrano oddziału NFZ lub odpowiedniego ministerstwa " });
                    }

                    // A Commune payer needs both the commune Teryt and the issuer, and each
                    // missing one adds its own error.
                    if (pEntitlement.PayerType == NfzPatientEntitlement.EntitlementPayerType.Commune)
                    {
                        if (string.IsNullOrEmpty(pEntitlement.CommuneTeryt))
                        {
                            ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Nie wybrano gminy, w której wydano decyzję dla pacjenta" });
                        }

                        if (string.IsNullOrEmpty(pEntitlement.Issuer))
                        {
                            ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Nie wybrano nazwy organu wydającego decyzję o uprawnieniu do świadczeń" });
                        }
                    }

                    if (pEntitlement.PayerType == NfzPatientEntitlement.EntitlementPayerType.Institution)
                    {
                        if (string.IsNullOrEmpty(pEntitlement.InstitutionCode))
                        {
                            ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Nie wpisano kodu instytucji właściwej" });
                        }
                    }

                    // Any active "UE" entitlement requires a birth date, which is stricter than
                    // the earlier check where a Pesel alone was enough.
                    if (pEntitlement.EntitlementCode == "UE")
                    {
                        if (patient.BirthDate==null)
                        {
                            ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Brak daty urodzenia dla pacjenta uprawnionego do świadczeń na podstawie przepisów o koordynacji" });
                        }
                    }
                    validEntitlments = true;
                }
                // An empty Entitlements list, or one whose entries all lie outside the date, ends
                // here with one error.
                if (!validEntitlments)
                {
                    ret.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Pacjent nie posiada aktualnego ubezpieczenia" });
                }
                return ret;
            }
            catch (Exception e)
            {
                // Any exception, for example from a null Address or Carer, is logged and then
                // rethrown with its original stack. The caller gets no partial list.
                SelteTix.SelteTix.LogError(e);
                throw;
            }
        }

        /// <summary>
        /// ProfGroupValidationMethod selects the rule by exact, case-sensitive match. The result
        /// holds at most one error.
        /// </summary>
        public static List<ValidationResult> ValidateStaff(NfzStaffBase staff)
        {
            List<ValidationResult> ret = new List<ValidationResult>();
            switch (staff.ProfGroupValidationMethod)
            {
                case "P":
                    {
                        // Group "P" accepts only a valid PESEL; the work number is ignored. Pesel
                        // is trimmed before validation.
                        if (!PeselValidator.IsCorrectPeselNumber(staff.Pesel.Trim(), false)) ret.Add(new ValidationResult { Message = "Niepoprawny numer pesel personelu realizującego", LevelResult = ValidationResult.Level.Error });
                    }
                    break;
                case "WNDP": // je¿eli lekarz, staff.ProfGroupValidationMethod = WNDP
                    {
                        // Either a work number valid for a doctor or a valid PESEL is enough. The
                        // || short-circuits, so the PESEL is not examined when the work number
                        // passes.
                        if(WorkNumberValidator.IsCorrectForDoctor(staff.Worknumber,false) || PeselValidator.IsCorrectPeselNumber(staff.Pesel.Trim(),false))
                        {
                            
                        }else
                        {
                            ret.Add(new ValidationResult{Message = "Brak aktualnego NPWZ lub numeru pesel dla wybranego personelu realizującego", LevelResult = ValidationResult.Level.Error});
                        }
                    }
                    break;
                case "WNNP":
                    {
                        // Same rule as the doctor case, using the nurse work-number check.
                        if (WorkNumberValidator.IsCorrectForNurse(staff.Worknumber, false) || PeselValidator.IsCorrectPeselNumber(staff.Pesel.Trim(),false))
                        {

                        }
                        else
                        {
                            ret.Add(new ValidationResult { Message = "Brak aktualnego NPWZ lub numeru pesel dla wybranego personelu realizującego", LevelResult = ValidationResult.Level.Error });
                        }
                    }
                    break;
                case "WNMP":
                    {
                        // Same rule again, using the midwife work-number check.
                        if (WorkNumberValidator.IsCorrectForMidWife(staff.Worknumber, false) || PeselValidator.IsCorrectPeselNumber(staff.Pesel.Trim(),false))
                        {

                        }
                        else
                        {
                            ret.Add(new ValidationResult { Message = "Brak aktualnego NPWZ lub numeru pesel dla wybranego personelu realizującego", LevelResult = ValidationResult.Level.Error });
                        }
                    }
                    break;
                // Any other value, including null (a null string switch falls to default), reports
                // that no professional group is selected.
                default:
                    ret.Add(new ValidationResult { Message = "Brak wybranej grupy zawodowej personelu realizującego", LevelResult = ValidationResult.Level.Error });
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Walks staffs in order and applies the ValidateStaff rules to each person, so each
        /// contributes at most one entry and an empty list yields an empty result. These rules are
        /// written out separately from ValidateStaff, so a change to one must be repeated in the
        /// other to keep both in step.
        /// </summary>
        public static List<ValidationResult> ValidateStaffsList(List<NfzStaffBase> staffs)
        {
            List<ValidationResult> ret=new List<ValidationResult>();
            foreach(var staff in staffs)
            {
            switch (staff.ProfGroupValidationMethod)
            {
                case "P":
                    {
                        // StaffName and " : " are prepended so that errors from several people in
                        // one list can be told apart.
                        if (!PeselValidator.IsCorrectPeselNumber(staff.Pesel.Trim(), false)) ret.Add(new ValidationResult { Message = staff.StaffName+" : Niepoprawny numer pesel personelu realizującego", LevelResult = ValidationResult.Level.Error });
                    }
                    break;
                case "WNDP": // je¿eli lekarz, staff.ProfGroupValidationMethod = WNDP
                    {
                        if(WorkNumberValidator.IsCorrectForDoctor(staff.Worknumber,false) || PeselValidator.IsCorrectPeselNumber(staff.Pesel.Trim(),false))
                        {
                            
                        }else
                        {
                            ret.Add(new ValidationResult{Message = staff.StaffName+" : Brak aktualnego NPWZ lub numeru pesel dla wybranego personelu realizującego", LevelResult = ValidationResult.Level.Error});
                        }
                    }
                    break;
                case "WNNP":
                    {
                        if (WorkNumberValidator.IsCorrectForNurse(staff.Worknumber, false) || PeselValidator.IsCorrectPeselNumber(staff.Pesel.Trim(),false))
                        {

                        }
                        else
                        {
                            ret.Add(new ValidationResult { Message = staff.StaffName+" : Brak aktualnego NPWZ lub numeru pesel dla wybranego personelu realizującego", LevelResult = ValidationResult.Level.Error });
                        }
                    }
                    break;
                case "WNMP":
                    {
                        if (WorkNumberValidator.IsCorrectForMidWife(staff.Worknumber, false) || PeselValidator.IsCorrectPeselNumber(staff.Pesel.Trim(),false))
                        {

                        }
                        else
                        {
                            ret.Add(new ValidationResult { Message = staff.StaffName+" : Brak aktualnego NPWZ lub numeru pesel dla wybranego personelu realizującego", LevelResult = ValidationResult.Level.Error });
                        }
                    }
                    break;
                default:
                    // The default case also carries the name prefix, so a person with an unknown
                    // group is still identified in the message.
                    ret.Add(new ValidationResult { Message = staff.StaffName+" : Brak wybranej grupy zawodowej personelu realizującego", LevelResult = ValidationResult.Level.Error });
                    break;
            }
            }
            return ret;
        }
    }
}
