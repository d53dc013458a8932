using System.Collections.Generic;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.Migration
{
    /// <summary>
    /// Reads one patient of the old system with everything recorded for it.
    /// </summary>
    public class ObsoletePatientAssociationBuilder
    {
        public class ObsoletePatientBuilder
        {
            private readonly ObsoletePatientAndAggregation _result = new ObsoletePatientAndAggregation();
            private readonly PatientObsoleteRepositoryFactory _factory = new PatientObsoleteRepositoryFactory();

            public ObsoletePatientBuilder(Patient patient)
            {
                _result.Patient = patient;
            }

            private int PatientId
            {
                get { return _result.Patient.ID; }
            }

            public void CreateAssociatedVaccines()
            {
                _result.PatientVaccines = _factory.GetPatientVaccineRepository().GetPatientVaccines(PatientId);
            }

            public void CreateAssociatedAllergies()
            {
                _result.PatientAllergies = _factory.GetPatientAllergiesRepository().GetPatientAllergies(PatientId);
            }

            public void CreateAssociatedConsultations()
            {
                _result.PatientConsultances = _factory.GetPatientConsultancesRepository().GetPatientConsulations(PatientId);
            }

            public void CreateAssociatedRights()
            {
                _result.Patient.Rights = _factory.GetPatientRightsRepository().GetPatientRights(PatientId);
            }

            public void CreateAssociatedHospitalizations()
            {
                _result.PatientHospitalizations = _factory.GetPatientHospitalizationRepository().GetPatientHospitalizations(PatientId);
            }

            public void CreateAssociatedDeathAuth()
            {
                _result.PatientDeathAuth = _factory.GetPatientDeathAuthRepository().GetPatientDeathAuth(PatientId);
            }

            /// <summary>
            /// Each visit gets its prescriptions, invoices, services and prints.
            /// </summary>
            public void CreateAssociatedVisits()
            {
                var prescriptions = new PrescriptionObsoleteRepositoryFactory().GetPrescriptionRepository();
                var invoices = new ServicesObsoleteRepositoryFactory().GetInvoicesRepository();
                var services = _factory.GetPatientServicesRepository();
                var prints = _factory.GetPatientPrintsRepository();
                _result.PatientVisits = _factory.GetPatientVisitsRepository().GetPatientVisists(PatientId);
                foreach (var visit in _result.PatientVisits)
                {
                    visit.Prescriptions = prescriptions.FindByVisit(visit.ID);
                    visit.Invoices = invoices.FindInvoiceByVisitId(visit.ID);
                    visit.Services = services.FindPatientServiceByVisitId(visit.ID);
                    visit.Prints = prints.FindByVisitId(visit.ID);
                }
            }

            public void CreateAssociatedDeclarations()
            {
                _result.PatientDeclarations = _factory.GetPatientDeclarationsRepository().FindPatientDeclarationsByPatientId(PatientId);
            }

            public ObsoletePatientAndAggregation GetResult()
            {
                return _result;
            }
        }

        public class Constructor
        {
            public void Construct(ObsoletePatientBuilder builder)
            {
                builder.CreateAssociatedVaccines();
                builder.CreateAssociatedAllergies();
                builder.CreateAssociatedConsultations();
                builder.CreateAssociatedRights();
                builder.CreateAssociatedHospitalizations();
                builder.CreateAssociatedDeathAuth();
                builder.CreateAssociatedVisits();
                builder.CreateAssociatedDeclarations();
            }
        }

        public class ObsoletePatientAndAggregation
        {
            public Patient Patient { get; internal set; }
            public IList<PatientVaccine> PatientVaccines { get; internal set; }
            public IList<PatientAllergies> PatientAllergies { get; internal set; }
            public IList<PatientConsultations> PatientConsultances { get; internal set; }
            public IList<PatientHospitalization> PatientHospitalizations { get; internal set; }
            public IList<PatientDeathAuth> PatientDeathAuth { get; internal set; }
            public IList<PatientVisits> PatientVisits { get; internal set; }
            public IList<PatientDeclarations> PatientDeclarations { get; internal set; }
        }
    }
}
