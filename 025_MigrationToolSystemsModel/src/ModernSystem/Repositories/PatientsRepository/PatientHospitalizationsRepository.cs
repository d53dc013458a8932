/*
 * Persists PatientModernHospitalization records keyed by int via the inherited repository. A batch
 * helper walks a list and saves each record through the inherited Save.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    public class PatientHospitalizationsRepository : AbstractNHibernateRepository<PatientModernHospitalization, int>, IPatientHospitalizations
    {
        public PatientHospitalizationsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }


        /// <summary>
        /// Each element gets its own Save call, in list order. For example, a three-item list
        /// produces three calls, and an empty list produces none. A null argument throws
        /// NullReferenceException. If the second Save fails, the first has already been called and
        /// the third is not.
        /// </summary>
        public void SavePatientHospitalizations(IList<PatientModernHospitalization> patientHospitalizations)
        {
            foreach (PatientModernHospitalization item in patientHospitalizations)
            {
               Save(item); 
            }
        }
    }
}
