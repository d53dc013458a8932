/*
 * Loads the vaccine rows recorded for one patient from the database through the repository's
 * NHibernate session.
 */
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public class PatientVaccineRepository : AbstractNHibernateRepository<PatientVaccine, int>, IPatientVaccineRepository
    {

        public PatientVaccineRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration) { }

        public IList<PatientVaccine> GetPatientVaccines(int patientId)
        {
            // Each call issues a new query; ToList materializes the result, so an unknown patient
            // ID gives an empty list.
            return
                NHibernateSession.Linq<PatientVaccine>().Where(p => p.Patient.ID == patientId).AsQueryable().ToList();
        }
    }
}
