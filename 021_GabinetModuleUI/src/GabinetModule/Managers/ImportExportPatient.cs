using System;
using System.Collections.Generic;
using System.Globalization;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using ObsoletePatient = MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation.Patient;

namespace GabinetModule.Managers
{
    /// <summary>
    /// Patients brought in from other programs: the columns a sheet can be mapped to, filling a patient from a
    /// cell, and finding which imported patients may already be in the database.
    /// </summary>
    public static class ImportExportPatient
    {
        private const string NotImported = "<<NIE IMPORTUJ>>";

        private static readonly Dictionary<string, Action<PatientToEdit, string>> Fields = new Dictionary<string, Action<PatientToEdit, string>>
        {
            { "Nazwisko", (p, v) => p.Surname = v },
            { "Imię", (p, v) => p.Name = v },
            { "PESEL", (p, v) => p.Pesel = v },
            { "Data urodzenia", null },
            { "Miejsce urodzenia", (p, v) => p.BirthPlace = v },
            { "Imię ojca", (p, v) => p.FatherName = v },
            { "Imię matki", (p, v) => p.MotherName = v },
            { "Nazwisko rodowe matki", (p, v) => p.MotherSurname = v },
            { "Numer kartoteki", (p, v) => p.FileID = v },
            { "NIP", (p, v) => p.Nip = v },
            { "Telefon", (p, v) => p.Phone = v },
            { "Telefon komórkowy", (p, v) => p.CellPhone = v },
            { "E-mail", (p, v) => p.Email = v },
            { "Miejsce pracy", (p, v) => p.WorkPlace = v },
        };

        /// <summary>Names a sheet column can be mapped to; the first one leaves the column out.</summary>
        public static List<string> AllPatientFields
        {
            get
            {
                var result = new List<string> { NotImported };
                result.AddRange(Fields.Keys);
                return result;
            }
        }

        /// <summary>
        /// Sets the field named <paramref name="columnName"/> of <paramref name="patient"/> from a cell's value; a value
        /// that does not fit the field adds a message for the patient with index <paramref name="patientIndex"/>.
        /// </summary>
        public static void SetPatientField(PatientToEdit patient, string columnName, object value, List<string> validationMessages, int patientIndex)
        {
            Action<PatientToEdit, string> set;
            if (value == null || columnName == NotImported || !Fields.TryGetValue(columnName, out set))
                return;
            if (set == null)
            {
                DateTime date;
                if (value is DateTime)
                    patient.BirthDate = (DateTime)value;
                else if (value is double)
                    patient.BirthDate = DateTime.FromOADate((double)value);
                else if (DateTime.TryParse(Convert.ToString(value), CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    patient.BirthDate = date;
                else
                    validationMessages.Add(string.Format("Pacjent {0}: niepoprawna data urodzenia \"{1}\"", patientIndex + 1, value));
                return;
            }
            var text = value is double ? ((double)value).ToString("0", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
            set(patient, text.Trim());
        }

        /// <summary>
        /// Each imported patient that matches a patient of the database: the same PESEL, or, where either has
        /// none, the same surname and name.
        /// </summary>
        public static Dictionary<T, PatientSearchResult> GetConflictedPatients<T>(IEnumerable<T> patients, List<PatientSearchResult> patientsInDb)
        {
            var result = new Dictionary<T, PatientSearchResult>();
            foreach (var patient in patients)
            {
                string name, surname, pesel;
                var old = patient as ObsoletePatient;
                if (old != null) { name = old.NameDecode; surname = old.Surname; pesel = old.Pesel; }
                else
                {
                    var person = patient as BasePerson;
                    if (person == null) continue;
                    name = person.Name; surname = person.Surname; pesel = person.Pesel;
                }
                foreach (var inDb in patientsInDb)
                {
                    bool samePesel = !string.IsNullOrEmpty(pesel) && !string.IsNullOrEmpty(inDb.Pesel);
                    if (samePesel ? pesel == inDb.Pesel
                        : string.Equals(surname, inDb.Surname, StringComparison.CurrentCultureIgnoreCase) && string.Equals(name, inDb.Name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        result.Add(patient, inDb);
                        break;
                    }
                }
            }
            return result;
        }
    }
}
