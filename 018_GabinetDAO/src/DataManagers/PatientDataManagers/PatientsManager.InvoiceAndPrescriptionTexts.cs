/*
 * Turns one patient's record into the text blocks printed on invoices and prescriptions. The two
 * methods that read the database each open and dispose their own context and load one patient
 * together with the address navigations. They project only the columns they need, pass each value
 * through ContextManager.DecryptString, and join the non-empty pieces with a StringBuilder. The
 * two address formatters apply the same street and city rules to an already loaded PatientToEdit.
 * For patients under 19, the prescription header calls GetPrescriptionAge, which turns the time
 * since birth into a Polish phrase of years, months, weeks and days.
 */
using System;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects;
using GabinetObjects;
using System.Text;
using System.Linq.Expressions;
using SelteTix;
using AlneLin.Dates;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {
        /// <summary>
        /// Returns a name line, an address line and an optional NIP line. First() throws when no
        /// patient has this id, and this method does not catch that exception.
        /// </summary>
        internal static string GetPatientToInvoice(int patientID)
        {
            // The context is disposed when the using block ends, so the projection must be
            // materialised with First() inside it.
            using (var entities = ContextManager.GetContext())
            {
                // The query is only composed here and runs at First(). That call fetches a single
                // anonymous row instead of whole entities.
                var patientIQ =
                    entities
                    .patients
                    .Include("Address")
                    .Where(p => p.patient_id == patientID);

                var patientData = patientIQ
                    .Select(p => new
                    {
                        Pesel = p.pesel,
                        Name = p.name,
                        Surname = p.surname,
                        Street = p.Address.street,
                        HouseNumber = p.Address.house_number,
                        FlatNumber = p.Address.flat_number,
                        TransCode = p.Address.transcode,
                        City = p.Address.city,
                        Nip = p.nip
                    })
                    .First();

                var formatPatient = new StringBuilder();

                // The line ends with a bare \n rather than Environment.NewLine, and the other
                // lines built here end the same way.
                formatPatient.Append(String.Format("{0} {1}\n", ContextManager.DecryptString(patientData.Name), ContextManager.DecryptString(patientData.Surname)));

                var patientStreet = ContextManager.DecryptString(patientData.Street);

                // With no street, the city fills the street slot so the house number still has
                // something to follow. In that case the city also appears again after the postal
                // code, giving for example "C 5, PC C".
                if (String.IsNullOrEmpty(patientStreet) && !String.IsNullOrEmpty(ContextManager.DecryptString(patientData.City)))
                {
                    patientStreet = ContextManager.DecryptString(patientData.City);
                }

                if (!String.IsNullOrEmpty(patientStreet))
                {
                    formatPatient.Append(String.Format("{0} {1}", patientStreet, ContextManager.DecryptString(patientData.HouseNumber)));

                    if (!String.IsNullOrEmpty(ContextManager.DecryptString(patientData.FlatNumber)))
                    {
                        // No space goes before the slash, so house 5 and flat 2 print as "5/ 2".
                        formatPatient.Append(String.Format("/ {0}", ContextManager.DecryptString(patientData.FlatNumber)));
                    }
                }
                // The comma separator is added once when either a postal code or a city is
                // present. A full line reads "S 5/ 2, PC C".
                if (!String.IsNullOrEmpty(ContextManager.DecryptString(patientData.TransCode)) || !String.IsNullOrEmpty(ContextManager.DecryptString(patientData.City)))
                {
                    formatPatient.Append(", ");

                    if (!String.IsNullOrEmpty(ContextManager.DecryptString(patientData.TransCode)))
                    {
                        formatPatient.Append(String.Format("{0} ", ContextManager.DecryptString(patientData.TransCode)));
                    }
                    if (!String.IsNullOrEmpty(ContextManager.DecryptString(patientData.City)))
                    {
                        formatPatient.Append(String.Format("{0}", ContextManager.DecryptString(patientData.City)));
                    }
                }

                // The address line always gets its break, even when nothing was written to it, so
                // a NIP line always lands on the third line.
                formatPatient.Append("\n");

                // When the decrypted NIP is null or empty, its line is left out and the text ends
                // with the address line's \n.
                if (!String.IsNullOrEmpty(ContextManager.DecryptString(patientData.Nip)))
                {
                    formatPatient.Append(String.Format("NIP: {0}", ContextManager.DecryptString(patientData.Nip)));
                }

                return formatPatient.ToString();
            }
        }

        /// <summary>
        /// Builds a single-line variant from PatientToEdit fields, with no name, no NIP, no comma
        /// and no line breaks. Pieces are separated by trailing spaces, so street S, house 5, flat
        /// 2, code PC and city C give "S 5 / 2 PC C".
        /// </summary>
        public static string GetFormattedAddress(PatientToEdit patient)
        {
            StringBuilder formatedAddress = new StringBuilder();

            var patientStreet = patient.Street;

            // As in the invoice text, a missing street is replaced by the city, which is then
            // printed a second time at the end.
            if (String.IsNullOrEmpty(patientStreet) && !String.IsNullOrEmpty(patient.City))
            {
                patientStreet = patient.City;
            }

            if (!String.IsNullOrEmpty(patientStreet))
            {
                formatedAddress.Append(String.Format("{0} {1} ", patientStreet, patient.HouseNumber));
                if (!String.IsNullOrEmpty(patient.FlatNumber))
                {
                    formatedAddress.Append(String.Format("/ {0} ", patient.FlatNumber));
                }
            }
            // The outer test only groups the two appends, and each part is still checked on its
            // own. A city with no postal code therefore prints just the city.
            if (!String.IsNullOrEmpty(patient.City) || !String.IsNullOrEmpty(patient.TransCode))
            {
                if (!String.IsNullOrEmpty(patient.TransCode))
                {
                    formatedAddress.Append(String.Format("{0} ", patient.TransCode));
                }
                if (!String.IsNullOrEmpty(patient.City))
                {
                    formatedAddress.Append(String.Format("{0}", patient.City));
                }
            }
            return formatedAddress.ToString();
        }

        /// <summary>
        /// Applies exactly the rules of GetFormattedAddress to the Forw set of fields. A layout
        /// change to one formatter has to be repeated in the other to keep the two outputs alike.
        /// </summary>
        public static string GetFormattedAddressForw(PatientToEdit patient)
        {
            StringBuilder formatedAddress = new StringBuilder();

            var patientStreetForw = patient.StreetForw;

            if (String.IsNullOrEmpty(patientStreetForw) && !String.IsNullOrEmpty(patient.CityForw))
            {
                patientStreetForw = patient.CityForw;
            }

            if (!String.IsNullOrEmpty(patientStreetForw))
            {
                formatedAddress.Append(String.Format("{0} {1} ", patientStreetForw, patient.HouseNumberForw));
                if (!String.IsNullOrEmpty(patient.FlatNumberForw))
                {
                    formatedAddress.Append(String.Format("/ {0} ", patient.FlatNumberForw));
                }
            }
            if (!String.IsNullOrEmpty(patient.CityForw) || !String.IsNullOrEmpty(patient.TransCodeForw))
            {
                if (!String.IsNullOrEmpty(patient.TransCodeForw))
                {
                    formatedAddress.Append(String.Format("{0} ", patient.TransCodeForw));
                }
                if (!String.IsNullOrEmpty(patient.CityForw))
                {
                    formatedAddress.Append(String.Format("{0}", patient.CityForw));
                }
            }
            return formatedAddress.ToString();
        }

        /// <summary>
        /// Builds the prescription header: name, an address from Address when one_address is set
        /// and otherwise from Address1, an age for minors, and an optional branomex mark. Any
        /// exception is logged and the result is then an empty string.
        /// </summary>
        public static string GetPatientDocumentationToPrescription(int patientID, Boolean isBranoMex)
        {
            // The broad catch means that a missing patient (First() on an empty result) or any
            // exception from decryption yields an empty header instead of an exception.
            try
            {
                using (var entities = ContextManager.GetContext())
                {
                    var patientDocumentation = new StringBuilder();

                    // Both address navigations are included because the address to print is chosen
                    // from one_address only after the row is loaded.
                    var patientIQ =
                        entities
                        .patients
                        .Include("Address")
                        .Include("Address1")
                        .Where(p => p.patient_id == patientID);

                    var patientData = patientIQ
                        .Select(p => new
                        {
                            PatientName = p.name,
                            PatientSurname = p.surname,
                            OneAddress = p.one_address,
                            PatientBirhtDate = p.birthdate,

                            Street = p.Address.street,
                            HouseNumber = p.Address.house_number,
                            PostalCode = p.Address.transcode,
                            FlatNumber = p.Address.flat_number,
                            City = p.Address.city,

                            StreetF = p.Address1.street,
                            HouseNumberF = p.Address1.house_number,
                            FlatNumberF = p.Address1.flat_number,
                            CityF = p.Address1.city,
                            PostalCodeF = p.Address1.transcode
                        })
                        .First();

                    patientDocumentation.Append(String.Format("{0} {1}\n", ContextManager.DecryptString(patientData.PatientName), ContextManager.DecryptString(patientData.PatientSurname)));

                    // Each branch writes at most two lines: a street line and a
                    // postal-code-and-city line.
                    if (patientData.OneAddress)
                    {
                        var patientStreet = ContextManager.DecryptString(patientData.Street);

                        if (String.IsNullOrEmpty(patientStreet) && !String.IsNullOrEmpty(ContextManager.DecryptString(patientData.City)))
                        {
                            patientStreet = ContextManager.DecryptString(patientData.City);
                        }
                        if (!String.IsNullOrEmpty(patientStreet))
                        {
                            patientDocumentation.Append(String.Format("{0} {1} ", patientStreet, ContextManager.DecryptString(patientData.HouseNumber)));
                            if (!String.IsNullOrEmpty(ContextManager.DecryptString(patientData.FlatNumber)))
                            {
                                patientDocumentation.Append(String.Format("/ {0} ", ContextManager.DecryptString(patientData.FlatNumber)));
                            }
                            // Unlike the invoice text, the street line ends with its own break
                            // here, and the city goes on the next line.
                            patientDocumentation.Append("\n");
                        }

                        // The postal code is printed only together with a city, so a code without
                        // a city is dropped.
                        if (!String.IsNullOrEmpty(ContextManager.DecryptString(patientData.City)))
                        {
                            // Dashes and spaces are stripped only for this test. A code made only
                            // of dashes or blanks is skipped, while a real code is printed as
                            // decrypted, dashes included.
                            if (!string.IsNullOrEmpty(ContextManager.DecryptString(patientData.PostalCode).Replace("-", "").Trim()))
                            {
                                patientDocumentation.Append(ContextManager.DecryptString(patientData.PostalCode) + " ");
                            }
                            patientDocumentation.Append(String.Format("{0}\n", ContextManager.DecryptString(patientData.City)));
                        }
                    }
                    else
                    {
                        var patientStreetF = ContextManager.DecryptString(patientData.StreetF);
                        if (String.IsNullOrEmpty(patientStreetF) && !String.IsNullOrEmpty(ContextManager.DecryptString(patientData.CityF)))
                        {
                            patientStreetF = ContextManager.DecryptString(patientData.CityF);
                        }
                        if (!String.IsNullOrEmpty(patientStreetF))
                        {
                            patientDocumentation.Append(String.Format("{0} {1} ", patientStreetF, ContextManager.DecryptString(patientData.HouseNumberF)));
                            if (!String.IsNullOrEmpty(ContextManager.DecryptString(patientData.FlatNumberF)))
                            {
                                patientDocumentation.Append(String.Format("/ {0} ", ContextManager.DecryptString(patientData.FlatNumberF)));
                            }
                            patientDocumentation.Append("\n");
                        }

                        if (!String.IsNullOrEmpty(ContextManager.DecryptString(patientData.CityF)))
                        {
                            if (!string.IsNullOrEmpty(ContextManager.DecryptString(patientData.PostalCodeF).Replace("-", "").Trim()))
                            {
                                patientDocumentation.Append(ContextManager.DecryptString(patientData.PostalCodeF) + " ");
                            }
                            patientDocumentation.Append(String.Format("{0}\n", ContextManager.DecryptString(patientData.CityF)));
                        }
                    }

                    // The age text has no trailing break, so a branomex mark follows on the same
                    // line.
                    if (patientData.PatientBirhtDate.HasValue)
                    {
                        if (DateTimeDifferenceManager.CalculateAge(patientData.PatientBirhtDate.Value) < 19)
                        {
                            patientDocumentation.Append("wiek: " + GetPrescriptionAge(patientData.PatientBirhtDate.Value));
                        }
                    }

                    if (isBranoMex)
                    {
                        // AppendLine adds Environment.NewLine, unlike the bare \n used on the
                        // earlier lines.
                        patientDocumentation.AppendLine(" branomex");
                    }

                    return patientDocumentation.ToString();
                }
            }
            catch (Exception ex)
            {
                // Whatever was built before the failure is discarded, and callers receive an empty
                // string.
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.GetPatientDocumentationToPrescription");

                return String.Empty;
            }
        }

        /// <summary>
        /// Precision grows as age shrinks: from 14 years only years are shown, from 1 to 13 years
        /// and months, and under one year months and weeks, plus days below one month. Each unit
        /// picks its Polish plural form from its count. Only whole days count, so a date earlier
        /// today gives an empty string.
        /// </summary>
        public static string GetPrescriptionAge(DateTime date)
        {
            TimeSpan span = DateTime.Now.Subtract(date);

            String formatedAge = "";

            // The divisor 365.25 averages leap years. For example, 800 days give years 2.19,
            // yearsInt 2, months 2.28 and monthsInt 2.
            float years = (float)(span.Days / 365.25);
            int yearsInt = (int)years;
            float months = (years - (int)years) * 12;
            int monthsInt = (int)months;

            // From one year up, months round half-up. A value of 11.5 or more becomes 12 and is
            // carried into the years, so "12 miesięcy" never follows a year count.
            if (yearsInt >= 1)
            {
                if (months - monthsInt >= 0.5)
                {
                    monthsInt++;
                }
                if (monthsInt == 12)
                {
                    yearsInt++;
                    monthsInt -= 12;
                }
            }


            // The constant 4.3482 is the average number of weeks per month (365.25 / 12 / 7).
            // Weeks are printed only under one year, where monthsInt was not rounded, so the
            // remainder here stays below about 4.35 weeks.
            float weeks = (float)((((float)span.Days / 7) - (monthsInt * 4.3482)));
            int weeksInt = (int)weeks;

            // This is the fractional week in days. Float error can leave it just under a whole
            // number, such as 2.9999 for 3, and the half-up step below corrects that.
            float days = (weeks - (int)weeks) * 7;
            int daysInt = (int)days;

            // This block runs only under one year. For 29 days, monthsInt is 0 and weeks is 4.14,
            // so the remainder becomes 1 month with weeksInt 0, printed as "1 miesiąc".
            if (yearsInt < 14 && years < 1)
            {
                if (weeks >= 4)
                {
                    if (weeks - weeksInt >= 0.5)
                    {
                        weeksInt++;
                    }
                    monthsInt++;
                    weeksInt -= 4;
                }
                // Days round only while there are no months, because days are printed only in that
                // case. For 10 days, weeks is 1.43, so weeksInt is 1 and days come to 3, giving "1
                // tydzień 3 dni".
                if (monthsInt == 0 && weeksInt < 4 && days - daysInt >= 0.5)
                {
                    daysInt++;
                }
                if (monthsInt >= 12)
                {
                    yearsInt++;
                    monthsInt -= 12;
                }
            }

            // A count of 1 takes "rok", 10 to 20 take "lat", other counts ending in 2 to 4 take
            // "lata", and the rest take "lat". So 22 gives "22 lata", 25 gives "25 lat" and 12
            // gives "12 lat".
            if (yearsInt > 0)
            {
                var yearsLastDigit = yearsInt % 10;
                if (yearsInt == 1)
                {
                    formatedAge = String.Format("{0} rok", yearsInt);
                }
                else if (yearsInt >= 10 && yearsInt <= 20)
                {
                    formatedAge = String.Format("{0} lat", yearsInt);
                }
                else if (yearsLastDigit == 2 || yearsLastDigit == 3 || yearsLastDigit == 4)
                {
                    formatedAge = String.Format("{0} lata", yearsInt);
                }
                else
                {
                    formatedAge = String.Format("{0} lat", yearsInt);
                }
            }

            // Months follow the years only below 14 years. For example, 800 days end as "2 lata 2
            // miesiące".
            if (yearsInt < 14 && monthsInt > 0)
            {
                if (yearsInt > 0)
                {
                    formatedAge += " ";
                }
                // The plural rule matches the one for years. With yearsInt 0, a count of 12 has
                // already been carried into a year above, so at most 11 months print here.
                var month1Ones = monthsInt % 10;
                if (monthsInt == 1)
                {
                    formatedAge += String.Format("{0} miesiąc", monthsInt);
                }
                else if (monthsInt >= 10 && monthsInt <= 20)
                {
                    formatedAge += String.Format("{0} miesięcy", monthsInt);
                }
                else if (month1Ones == 2 || month1Ones == 3 || month1Ones == 4)
                {
                    formatedAge += String.Format("{0} miesiące", monthsInt);
                }
                else
                {
                    formatedAge += String.Format("{0} miesięcy", monthsInt);
                }
            }

            // Weeks have no 10 to 20 branch. Under one year weeksInt stays below 4, so the
            // last-digit rule is enough.
            if (yearsInt == 0 && weeksInt > 0)
            {
                if (monthsInt > 0)
                {
                    formatedAge += " ";
                }
                var weeksOnes = weeksInt % 10;
                if (weeksInt == 1)
                {
                    formatedAge += String.Format("{0} tydzień", weeksInt);
                }
                else if (weeksOnes == 2 || weeksOnes == 3 || weeksOnes == 4)
                {
                    formatedAge += String.Format("{0} tygodnie", weeksInt);
                }
                else
                {
                    formatedAge += String.Format("{0} tygodni", weeksInt);
                }
            }

            // Days appear only with neither years nor months, and a space goes before them only
            // when a week count precedes.
            if (yearsInt == 0 && monthsInt == 0 && daysInt > 0)
            {
                if (weeksInt > 0)
                {
                    formatedAge += " ";
                }
                if (daysInt == 1)
                {
                    formatedAge += String.Format("{0} dzień", daysInt);
                }
                else
                {
                    formatedAge += String.Format("{0} dni", daysInt);
                }
            }

            return formatedAge;
        }
    }
}
