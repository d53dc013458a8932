/*
 * Stages an import from the older system's database as in-memory GabinetDB entities, with one list
 * per target table and two dictionaries keyed by source-system objects (Units to InstituteToAdd,
 * Staff to UserToEdit). Other code fills these collections through the properties, and every one
 * starts empty when the helper is constructed. Three dictionary defaults (spec level, staff type,
 * visit kind) are read from their managers on first access and then cached. The visit kind is
 * derived from the staff type, so reading DefaultVisitKind also loads DefaultStaffType. Clear
 * empties most of the lists so the helper can be reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.VisitsDataManager;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects.Migration
{
    using Staff = MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation.Staff;
    /// <summary>
    /// Instances carry their state across calls, so one helper is filled by the import steps and
    /// read back before Clear resets it.
    /// </summary>
    public class ImportFromMPSystemDBHelper
    {
        #region Constructors

        #endregion

        #region Properties
        /// <summary>
        /// The setter replaces the whole dictionary rather than merging, and Clear does not empty
        /// it.
        /// </summary>
        internal System.Collections.Generic.Dictionary<MigrationTool.Systems.Model.ObsoleteSystem.Domain.Units, InstituteToAdd> NewInstitutes
        {
            get { return _newInstitutes; }
            set { _newInstitutes = value; }
        }


        /// <summary>
        /// Institutes, Units and Cells have no setter, so callers can only add to the existing list
        /// instance, never swap it out.
        /// </summary>
        internal List<GabinetDB.institute> Institutes
        {
            get { return _institutes; }
        }

        internal List<GabinetDB.units> Units
        {
            get { return _units; }
        }

        internal List<GabinetDB.cells> Cells
        {
            get { return _cells; }
        }

        /// <summary>
        /// The keys are the source-system Staff objects (the Staff alias at the top of the
        /// namespace), not GabinetDB.staff rows.
        /// </summary>
        internal Dictionary<Staff, UserToEdit> NewUsers
        {
            get { return _newUsers; }
            set { _newUsers = value; }
        }

        /// <summary>
        /// This list and MedConstracts hold the same entity type in separate fields. Clear empties
        /// only this one.
        /// </summary>
        internal List<GabinetDB.staff_med_contract> StafMedContracts
        {
            get { return _stafMedContracts; }
            set { _stafMedContracts = value; }
        }

        internal List<staff_spec> StaffSpecs
        {
            get { return _staffSpecs; }
            set { _staffSpecs = value; }
        }

        internal List<GabinetDB.staff_cells> StaffCells
        {
            get { return _staffCells; }
            set { _staffCells = value; }
        }

        internal List<GabinetDB.Address> Addresses
        {
            get { return _addresses; }
            set { _addresses = value; }
        }

        /// <summary>
        /// The property is named Staff but returns GabinetDB.staff rows. The dictionary key type in
        /// NewUsers is the aliased source-system Staff.
        /// </summary>
        internal List<GabinetDB.staff> Staff
        {
            get { return _staff; }
            set { _staff = value; }
        }

        /// <summary>
        /// Clear leaves this list untouched, so its contents survive a reset.
        /// </summary>
        internal List<GabinetDB.staff_med_contract> MedConstracts
        {
            get { return _medConstracts; }
            set { _medConstracts = value; }
        }

        /// <summary>
        /// On first read this takes the first level from SpecsManager.GetAllSpecsLevels() and
        /// caches it, and First() throws if no levels exist. Assigning null makes the next read
        /// load it again.
        /// </summary>
        internal GabinetDAO.UIObjects.Dictionaries.SpecLevel DefaultSpecLevel
        {
            get
            {
                if (_defaultSpecLevel == null)
                {
                    _defaultSpecLevel = SpecsManager.GetAllSpecsLevels().First();
                }

                return _defaultSpecLevel;
            }
            set { _defaultSpecLevel = value; }
        }

        /// <summary>
        /// Loaded by code through StaffTypesManager.GetByCode. If that returns null, nothing is
        /// cached and every read repeats the lookup.
        /// </summary>
        internal GabinetDAO.UIObjects.Dictionaries.StaffType DefaultStaffType
        {
            get
            {
                if (_defaultStaffType == null)
                {
                    _defaultStaffType = StaffTypesManager.GetByCode(_DEF_STAFFTYPE);
                }

                return _defaultStaffType;
            }
            set { _defaultStaffType = value; }
        }

        /// <summary>
        /// The lookup uses DefaultStaffType.Code, so it throws a NullReferenceException if no staff
        /// type resolves. Setting DefaultStaffType only changes the result if done before the first
        /// read here, because a cached visit kind is not refreshed later.
        /// </summary>
        internal GabinetDAO.UIObjects.Dictionaries.VisitKind DefaultVisitKind
        {
            get
            {
                if (_defaultVisitKind == null)
                {
                    _defaultVisitKind = VisitKindsManager.GetVisitKindForStaffType(DefaultStaffType.Code);
                }

                return _defaultVisitKind;
            }
            set { _defaultVisitKind = value; }
        }

        internal List<schedule> Schedules
        {
            get { return _schedules; }
            set { _schedules = value; }
        }

        internal List<prescription_serie> PrescriptionSeries
        {
            get { return _prescriptionSeries; }
            set { _prescriptionSeries = value; }
        }

        internal List<prescription_number> PrescriptionNumbers
        {
            get { return _prescriptionNumbers; }
            set { _prescriptionNumbers = value; }
        }

        internal List<patients> Patients
        {
            get { return _patients; }
            set { _patients = value; }
        }

        internal List<visits> Visits
        {
            get { return _visits; }
            set { _visits = value; }
        }

        /// <summary>
        /// Clear does not empty this list.
        /// </summary>
        internal List<visit_physical_exam> VisitPhysExams
        {
            get { return _visitPhysExams; }
            set { _visitPhysExams = value; }
        }

        internal List<visit_recommendation> VisitRecomendations
        {
            get { return _visitRecomendations; }
            set { _visitRecomendations = value; }
        }

        internal List<service> Services
        {
            get { return _services; }
            set { _services = value; }
        }

        /// <summary>
        /// The invoice and invoice item lists are not emptied by Clear.
        /// </summary>
        internal List<visit_invoices> Invoices
        {
            get { return _invoices; }
            set { _invoices = value; }
        }

        internal List<invoice_item> InvoiceItems
        {
            get { return _invoiceItems; }
            set { _invoiceItems = value; }
        }

        internal List<GabinetDB.prescription> Prescriptions
        {
            get { return _prescriptions; }
            set { _prescriptions = value; }
        }

        internal List<GabinetDB.prescription_item> PrescriptionItems
        {
            get { return _prescriptionItems; }
            set { _prescriptionItems = value; }
        }

        #region Visit Children
        internal List<patients_icd10> PatientsIcd10
        {
            get { return _patientsIcd10; }
            set { _patientsIcd10 = value; }
        }

        internal List<GabinetDB.patient_allergy> PatientsAllergies
        {
            get { return _patientsAllergies; }
            set { _patientsAllergies = value; }
        }

        internal List<GabinetDB.patient_hospitalization> PatientsHospitalizations
        {
            get { return _patientHospitalizations; }
            set { _patientHospitalizations = value; }
        }

        internal List<GabinetDB.patient_consults> PatientsConsultations
        {
            get { return _patientsConsultations; }
            set { _patientsConsultations = value; }
        }


        #region Patient Children
        internal List<patients_diseases> PatientDiseases
        {
            get { return _patientDiseases; }
            set { _patientDiseases = value; }
        }


        internal List<declarations> PatientDeclarations
        {
            get { return _patientDeclarations; }
            set { _patientDeclarations = value; }
        }


        #endregion

        internal List<GabinetDB.visit_icd10> VisitsIcd10
        {
            get { return _visitsIcd10; }
            set { _visitsIcd10 = value; }
        }


        internal List<GabinetDB.visit_interview> VisitInterviews
        {
            get { return _visitInterviews; }
            set { _visitInterviews = value; }
        }
        #endregion

        internal List<print_template> PrintTemplates
        {
            get { return _printTemplates; }
            set { _printTemplates = value; }
        }

        internal List<print_zuszla> PrintsZusZla
        {
            get { return _printsZusZla; }
            set { _printsZusZla = value; }
        }

        internal List<visit_patient_archive> PatientArchives
        {
            get { return _patientArchives; }
            set { _patientArchives = value; }
        }

        internal List<templates> Templates
        {
            get { return _templates; }
            set { _templates = value; }
        }
        #endregion

        #region Methods

        internal void Rollback()
        {
        }

        /// <summary>
        /// Empties child lists before their parents: patient children first, then prescriptions,
        /// visit children and archives, then visits, staff, patients, addresses, cells, units,
        /// services, institutes and templates. Any exception is logged and swallowed, so the lists
        /// after the failing call stay filled. The invoice, invoice item, MedConstracts and
        /// physical-exam lists and both dictionaries are not cleared.
        /// </summary>
        internal void Clear()
        {
            try
            {
                _patientDeclarations.Clear();
                _patientDiseases.Clear();
                _patientsIcd10.Clear();
                _patientsAllergies.Clear();
                _patientHospitalizations.Clear();
                _patientsConsultations.Clear();
                _staffSpecs.Clear();
                _schedules.Clear();
                _stafMedContracts.Clear();
                _printTemplates.Clear();
                _printsZusZla.Clear();

                _prescriptionItems.Clear();
                _prescriptions.Clear();
                _prescriptionNumbers.Clear();
                _prescriptionSeries.Clear();

                _visitInterviews.Clear();
                _visitRecomendations.Clear();
                _visitsIcd10.Clear();

                _patientArchives.Clear();

                _visits.Clear();
                _staffCells.Clear();
                _staff.Clear();
                _patients.Clear();
                _addresses.Clear();
                _cells.Clear();
                _units.Clear();
                _services.Clear();
                _institutes.Clear();
                _templates.Clear();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ImportFromMPSystemHelper.Rollback()");
            }
        }
        #endregion

        #region Fields
        private List<GabinetDB.Address> _addresses = new List<GabinetDB.Address>();

        /// <summary>
        /// A null field means the value has not been loaded yet, which makes the matching getter
        /// query its manager.
        /// </summary>
        private GabinetDAO.UIObjects.Dictionaries.SpecLevel _defaultSpecLevel = null;
        private GabinetDAO.UIObjects.Dictionaries.StaffType _defaultStaffType = null;
        private GabinetDAO.UIObjects.Dictionaries.VisitKind _defaultVisitKind = null;
        /// <summary>
        /// The code passed to StaffTypesManager.GetByCode when DefaultStaffType is first read.
        /// </summary>
        private const string _DEF_STAFFTYPE = "01";

        private List<GabinetDB.cells> _cells = new List<GabinetDB.cells>();
        private List<GabinetDB.institute> _institutes = new List<GabinetDB.institute>();
        private List<GabinetDB.invoice_item> _invoiceItems = new List<GabinetDB.invoice_item>();
        private List<GabinetDB.visit_invoices> _invoices = new List<GabinetDB.visit_invoices>();
        private List<GabinetDB.staff_med_contract> _medConstracts = new List<GabinetDB.staff_med_contract>();

        /// <summary>
        /// Backing store for NewInstitutes. It is created once here and replaced only through the
        /// setter.
        /// </summary>
        private Dictionary<MigrationTool.Systems.Model.ObsoleteSystem.Domain.Units, InstituteToAdd> _newInstitutes =
            new Dictionary<MigrationTool.Systems.Model.ObsoleteSystem.Domain.Units, InstituteToAdd>();

        /// <summary>
        /// Backing store for NewUsers, keyed by source-system staff objects.
        /// </summary>
        private Dictionary<Staff, UserToEdit> _newUsers = new Dictionary<Staff, UserToEdit>();

        private List<visit_patient_archive> _patientArchives = new List<visit_patient_archive>();
        private List<declarations> _patientDeclarations = new List<declarations>();
        private List<patients_diseases> _patientDiseases = new List<patients_diseases>();
        private List<patient_hospitalization> _patientHospitalizations = new List<patient_hospitalization>();
        private List<patients> _patients = new List<patients>();
        private List<patient_allergy> _patientsAllergies = new List<patient_allergy>();
        private List<patient_consults> _patientsConsultations = new List<patient_consults>();
        private List<patients_icd10> _patientsIcd10 = new List<patients_icd10>();

        private List<prescription_item> _prescriptionItems = new List<prescription_item>();
        private List<prescription_number> _prescriptionNumbers = new List<prescription_number>();
        private List<prescription_serie> _prescriptionSeries = new List<prescription_serie>();
        private List<prescription> _prescriptions = new List<prescription>();

        private List<print_template> _printTemplates = new List<print_template>();
        private List<print_zuszla> _printsZusZla = new List<print_zuszla>();

        private List<schedule> _schedules = new List<schedule>();
        private List<service> _services = new List<service>();
        private List<staff_med_contract> _stafMedContracts = new List<staff_med_contract>();
        private List<staff> _staff = new List<staff>();
        private List<staff_cells> _staffCells = new List<staff_cells>();
        private List<staff_spec> _staffSpecs = new List<staff_spec>();
        private List<templates> _templates = new List<templates>();

        private List<units> _units = new List<units>();
        private List<GabinetDB.visit_interview> _visitInterviews = new List<GabinetDB.visit_interview>();
        private List<visit_physical_exam> _visitPhysExams = new List<visit_physical_exam>();

        private List<visit_recommendation> _visitRecomendations =
            new List<visit_recommendation>();

        private List<visits> _visits = new List<visits>();
        private List<visit_icd10> _visitsIcd10 = new List<visit_icd10>();
        #endregion
    }
}
