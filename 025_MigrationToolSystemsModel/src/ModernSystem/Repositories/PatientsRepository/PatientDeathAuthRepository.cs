/*
 * Stores PatientModernDeathAuth entities through the inherited NHibernate repository. It adds a
 * method that saves a whole list by calling the inherited Save once per element.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    public class PatientDeathAuthRepository : AbstractNHibernateRepository<PatientModernDeathAuth, int>, IPatientDeathAuth
    {
        public PatientDeathAuthRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        /// <summary>
        /// Works sequentially in list order. An empty list makes no calls, and a null list throws
        /// NullReferenceException. An exception from Save stops the loop, so later items are never
        /// passed on.
        /// </summary>
        public void SavePatientDeathAuth(IList<PatientModernDeathAuth> patientDeathAuth)
        {
            foreach (PatientModernDeathAuth item in patientDeathAuth)
            {
                Save(item);
            }
        }


    }
}
