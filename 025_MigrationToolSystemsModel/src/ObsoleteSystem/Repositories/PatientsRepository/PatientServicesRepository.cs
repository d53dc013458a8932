/*
 * Loads the patient-service rows of a single visit from the obsolete system's database through an
 * NHibernate LINQ query. Each call queries the database and returns a new list, which is empty
 * when the visit has no rows.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public class PatientServicesRepository: AbstractNHibernateRepository<PatientServices, int>, IPatientServicesRepository
    {
        public PatientServicesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public IList<PatientServices> FindPatientServiceByVisitId(int visitId)
        {
            var source =
                from ps
                in NHibernateSession.Linq<PatientServices>()
                where ps.Visit.ID == visitId
                select ps;

            // The query is sent to the database only when ToList runs.
            return source.AsQueryable<PatientServices>().ToList();
        }
    }
}
