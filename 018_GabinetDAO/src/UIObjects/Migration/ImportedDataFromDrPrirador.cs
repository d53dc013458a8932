/*
 * Gathers the state of one import run that reads over a Firebird connection: the connection, four
 * flags choosing institutes, users, patients and visits, the loaded source lists, and the
 * institutes that patients go into. Each user and patient item carries its own Import flag.
 * UsersToImport and PatientsToImport filter on that flag, and GetResults turns the selection into
 * a Polish text summary. Institutes, Users and Patients must be assigned before the filtered
 * properties or GetResults are used.
 */
using System.Collections.Generic;
using System.Text;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;

namespace GabinetDAO.UIObjects.Migration
{
    public class ImportedDataFromDrPrirador
    {
        /// <summary>
        /// The connection object is only held here; this class neither opens nor closes it.
        /// </summary>
        private FbConnection _conn;
        private bool _importInstitutes;
        private List<InstituteStructure> _importPatientToInstitutes;

        private bool _importPatients;
        private bool _importUsers;
        private bool _importVisits;
        private List<InstituteStructure> _institutes;
        private List<PatientStructure> _patients;
        private List<UserStructure> _users;

        public FbConnection Conn
        {
            get { return _conn; }
            set { _conn = value; }
        }

        public bool ImportInstitutes
        {
            get { return _importInstitutes; }
            set { _importInstitutes = value; }
        }

        public bool ImportUsers
        {
            get { return _importUsers; }
            set { _importUsers = value; }
        }

        public bool ImportPatients
        {
            get { return _importPatients; }
            set { _importPatients = value; }
        }

        public bool ImportVisits
        {
            get { return _importVisits; }
            set { _importVisits = value; }
        }

        public List<InstituteStructure> Institutes
        {
            get { return _institutes; }
            set { _institutes = value; }
        }

        public List<UserStructure> Users
        {
            get { return _users; }
            set { _users = value; }
        }

        public List<UserStructure> UsersToImport
        {
            // Filters afresh on each read and returns a new list, so it always reflects the
            // current Import flags; GetResults reads it twice, which filters twice.
            get { return _users.Where(u => u.Import).ToList(); }
        }

        public List<PatientStructure> Patients
        {
            get { return _patients; }
            set { _patients = value; }
        }

        public List<PatientStructure> PatientsToImport
        {
            get { return _patients.Where(p => p.Import).ToList(); }
        }

        public List<InstituteStructure> ImportPatientToInstitutes
        {
            get { return _importPatientToInstitutes; }
            set { _importPatientToInstitutes = value; }
        }

        /// <summary>
        /// Builds three sections in a fixed order, institutes, users, then patients. Each section
        /// is a heading line followed by one tab-indented line per item, or by a single placeholder
        /// line when there is nothing to list. Any exception, including one from a null list, is
        /// logged through SelteTix.SelteTix.LogError and replaced by a fixed error string instead
        /// of being thrown.
        /// </summary>
        public string GetResults()
        {
            try
            {
                var results = new StringBuilder();

                results.Append("Zaimportowano następujących świadczeniodawców:\n");
                // Unlike the user and patient sections, this one lists every entry of Institutes,
                // with no Import filter.
                if (_institutes.Count > 0)
                {
                    foreach (var inst in _institutes)
                    {
                        results.Append(string.Format("\t{0}\n", inst.NameFull));
                    }
                }
                else
                {
                    results.Append("\tNie wybrano świadczeniodawców do importu\n");
                }

                results.Append("\nZaimportowano następujących użytkowników:\n");
                if (UsersToImport.Count > 0)
                {
                    foreach (var user in UsersToImport)
                    {
                        // A null or empty Password prints the unchanged-password text; otherwise
                        // the password is printed. Example: Surname X, Name Y, Login xy, Password
                        // p1 gives a tab, then "X Y, login: xy, hasło: p1 ".
                        if (string.IsNullOrEmpty(user.Password))
                            results.Append(string.Format("\t{0} {1}, login: {2}, hasło bez zmiany\n", user.Surname, user.Name, user.Login));
                        else
                            results.Append(string.Format("\t{0} {1}, login: {2}, hasło: {3} \n", user.Surname, user.Name, user.Login, user.Password));
                    }
                }
                else
                {
                    results.Append("\tNie wybrano użytkowników do importu\n");
                }

                results.Append("\nZaimportowano następujących pacjentów:\n");

                if (PatientsToImport.Count > 0)
                {
                    foreach (var pat in PatientsToImport)
                    {
                        // Patient lines print the first name before the surname, the reverse of
                        // the user lines above.
                        results.Append(string.Format("\t{0} {1}\n", pat.Name, pat.Surname));
                    }
                }
                else
                {
                    results.Append("\tNie wybrano pacjentów do importu\n");
                }

                return results.ToString();
            }
            catch (System.Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ImportedDataFromMPSystem.GetResults()");
                return "Błąd podczas worzenia podsumowania";
            }
        }
    }
}
