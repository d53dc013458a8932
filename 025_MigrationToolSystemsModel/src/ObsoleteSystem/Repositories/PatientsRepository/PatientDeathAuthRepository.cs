/*
 * Loads the death-authorization rows of one patient from the database through the repository's
 * NHibernate session.
 */
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public class PatientDeathAuthRepository : AbstractNHibernateRepository<PatientDeathAuth, int>, IPatientDeathAuthRepository
    {
        public PatientDeathAuthRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration) { }

        public IList<PatientDeathAuth> GetPatientDeathAuth(int patientId)
        {
            // Filters on the related patient's ID, so a patient with no such rows yields an empty
            // list rather than null.
            return
                NHibernateSession.Linq<PatientDeathAuth>().Where(p => p.Patient.ID == patientId).AsQueryable().ToList();
        }
    }
}
