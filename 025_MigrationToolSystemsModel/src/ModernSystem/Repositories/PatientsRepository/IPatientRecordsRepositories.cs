using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    public interface IPatientAllergies : IBaseRepository<PatientModernAllergies, int>
    {
        void SavePatientAllergies(IList<PatientModernAllergies> patientAllergies);
    }

    public interface IPatientConsultances : IBaseRepository<PatientModernConsultations, int>
    {
        void SavePatientConsultations(IList<PatientModernConsultations> patientConsultations);
    }

    public interface IPatientDeathAuth : IBaseRepository<PatientModernDeathAuth, int>
    {
        void SavePatientDeathAuth(IList<PatientModernDeathAuth> patientDeathAuth);
    }

    public interface IPatientHospitalizations : IBaseRepository<PatientModernHospitalization, int>
    {
        void SavePatientHospitalizations(IList<PatientModernHospitalization> patientHospitalizations);
    }

    public interface IPatientLabsRepository : IBaseRepository<PatientModernLab, int> { }

    public interface IPatientDeclarationsRepository : IBaseRepository<PatientDeclarationsModern, int> { }
    public interface IPatientServicesRepository : IBaseRepository<PatientModernServices, int> { }
    public interface IPatientPrintsRepository : IBaseRepository<PatientModernPrints, int> { }

    public class PatientServicesRepository : AbstractNHibernateRepository<PatientModernServices, int>, IPatientServicesRepository
    {
        public PatientServicesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }
    }

    public class PatientPrintsRepository : AbstractNHibernateRepository<PatientModernPrints, int>, IPatientPrintsRepository
    {
        public PatientPrintsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }
    }
}
