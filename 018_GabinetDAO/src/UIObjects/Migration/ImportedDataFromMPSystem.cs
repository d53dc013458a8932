/*
 * Holds the choices made for one import from the obsolete system. These are repository factories
 * for units and staff, the loaded source units, staff and patients, and dictionaries pairing each
 * chosen source item with its target object. Alongside them sit a staff-to-StaffCell mapping, the
 * unit that receives imported patients, and four import flags. The three ...ToImport dictionaries
 * and MappingStaffs start empty rather than null, while the lists, factories and target unit start
 * null. GetResults reads only the keys of the three ToImport dictionaries to write a Polish
 * summary, so membership in a dictionary is what marks an item as selected.
 */
using System.Collections.Generic;
using System.Text;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Staff;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;
using ObsoleteStaff = MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation.Staff;

namespace GabinetDAO.UIObjects.Migration {

    public class ImportedDataFromMPSystem {
        public LooseObsoleteRepositoryFactory ObsoleteUnitsFactory {
            get { return _obsoleteUnitsFactory; }
            set { _obsoleteUnitsFactory = value; }
        }

        public List<Units> Units {
            get { return _units; }
            set { _units = value; }
        }

        /// <summary>
        /// Each key is a unit chosen for import, paired with the OrganizationForm it maps to; the
        /// summary prints only the key's AbbrName.
        /// </summary>
        public Dictionary<Units, OrganizationForm> UnitsToImport {
            get { return _unitsToImport; }
            set { _unitsToImport = value; }
        }

        public List<ObsoleteStaff> Staffs {
            get { return _staffs; }
            set { _staffs = value; }
        }

        /// <summary>
        /// Pairs a source staff record with the target Staff object; as a Dictionary key, each
        /// source record can appear only once, judged by the key type's equality.
        /// </summary>
        public Dictionary<ObsoleteStaff, GabinetDAO.UIObjects.Staff.Staff> StaffsToImport {
            get { return _staffsToImport; }
            set { _staffsToImport = value; }
        }

        public bool ImportInstitutes {
            get { return _importInstitutes; }
            set { _importInstitutes = value; }
        }

        public bool ImportUsers {
            get { return _importUsers; }
            set { _importUsers = value; }
        }

        public bool ImportPatients {
            get { return _importPatients; }
            set { _importPatients = value; }
        }

        public bool ImportVisits {
            get { return _importVisits; }
            set { _importVisits = value; }
        }

        public List<Patient> Patients {
            get { return _patients; }
            set { _patients = value; }
        }

        public StaffObsoleteRepositoryFactory ObsoleteStaffFactory {
            get { return _obsoleteStaffFactory; }
            set { _obsoleteStaffFactory = value; }
        }

        /// <summary>
        /// Pairs each chosen source patient with a PatientSearchResult; only the keys reach the
        /// summary.
        /// </summary>
        public Dictionary<Patient, PatientSearchResult> PatientsToImport {
            get { return _patientsToImport; }
            set { _patientsToImport = value; }
        }

        public Units ImportPatientsToUnit {
            get { return _importPatientsToUnit; }
            set { _importPatientsToUnit = value; }
        }

        /// <summary>
        /// Distinct from StaffsToImport: it pairs a source staff record with a StaffCell rather
        /// than a Staff object.
        /// </summary>
        public Dictionary<ObsoleteStaff, StaffCell> MappingStaffs {
            get { return _mappingStaffs; }
            set { _mappingStaffs = value; }
        }

        /// <summary>
        /// Uses the same three-section layout as the other import summary, but the selection is
        /// whatever keys were added to the three dictionaries rather than a per-item Import flag.
        /// Lines follow each dictionary's enumeration order. Exceptions are logged and turned into
        /// a fixed error message.
        /// </summary>
        public string GetResults() {
            try {
                var results = new StringBuilder();

                results.Append("Zaimportowano następujących świadczeniodawców:\n");
                // On a fresh instance the dictionary exists and is empty, so the placeholder line
                // is printed; a null assigned through the property makes this throw, and the catch
                // below handles it.
                if (_unitsToImport.Keys.Count > 0) {
                    foreach (Units unit in _unitsToImport.Keys)
                        results.Append(string.Format("\t{0}\n", unit.AbbrName));
                }
                else {
                    results.Append("\tNie wybrano świadczeniodawców do importu\n");
                }

                results.Append("\nZaimportowano następujących użytkowników:\n");
                if (_staffsToImport.Keys.Count > 0) {
                    foreach (ObsoleteStaff staff in _staffsToImport.Keys) {
                        // Uses the source record's NewPassword: null or empty yields the
                        // unchanged-password text, otherwise the new password appears in the line.
                        // Staff lines print SurnameDecode before NameDecode.
                        if (string.IsNullOrEmpty(staff.NewPassword))
                            results.Append(string.Format("\t{0} {1}, login: {2}, hasło bez zmiany\n", staff.SurnameDecode, staff.NameDecode, staff.Login));
                        else
                            results.Append(string.Format("\t{0} {1}, login: {2}, hasło: {3} \n", staff.SurnameDecode, staff.NameDecode, staff.Login, staff.NewPassword));
                    }
                }
                else {
                    results.Append("\tNie wybrano użytkowników do importu\n");
                }

                results.Append("\nZaimportowano następujących pacjentów:\n");

                // Patient lines put NameDecode before SurnameDecode, the reverse of the staff
                // lines above.
                if (_patientsToImport.Keys.Count > 0) {
                    // The surname and the first name are both printed in their decoded form.
                    foreach (Patient pat in _patientsToImport.Keys)
                        results.Append(string.Format("\t{0} {1}\n", pat.NameDecode, pat.SurnameDecode));
                }
                else {
                    results.Append("\tNie wybrano pacjentów do importu\n");
                }

                return results.ToString();
            }
            catch (System.Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in ImportedDataFromMPSystem.GetResults()");
                return "Błąd podczas worzenia podsumowania";
            }
        }

        /// <summary>
        /// The backing fields sit after the methods; the four dictionaries are created here, so
        /// their properties are usable without prior assignment.
        /// </summary>
        private LooseObsoleteRepositoryFactory _obsoleteUnitsFactory;
        private List<Units> _units;

        private Dictionary<Units, OrganizationForm> _unitsToImport = new Dictionary<Units, OrganizationForm>();

        private List<ObsoleteStaff> _staffs;

        private Dictionary<ObsoleteStaff, GabinetDAO.UIObjects.Staff.Staff> _staffsToImport = new Dictionary<ObsoleteStaff, GabinetDAO.UIObjects.Staff.Staff>();

        private bool _importInstitutes;
        private bool _importUsers;
        private bool _importPatients;
        private bool _importVisits;

        private List<Patient> _patients;
        private StaffObsoleteRepositoryFactory _obsoleteStaffFactory;
        private Dictionary<Patient, PatientSearchResult> _patientsToImport = new Dictionary<Patient, PatientSearchResult>();

        private Units _importPatientsToUnit;

        private Dictionary<ObsoleteStaff, StaffCell> _mappingStaffs = new Dictionary<ObsoleteStaff, StaffCell>();
    }
}
