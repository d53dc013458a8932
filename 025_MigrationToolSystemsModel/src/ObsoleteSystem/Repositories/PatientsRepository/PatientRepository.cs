using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public class PatientRepository : AbstractNHibernateRepository<Patient, int>, IPatientRepository
    {
        public PatientRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public int GetCount()
        {
            return NHibernateSession.Linq<Patient>().Count();
        }

        /// <summary>
        /// "surname name" of each patient stored without a PESEL.
        /// </summary>
        public IList<string> GetPersonsWithEmptyPesels()
        {
            return NHibernateSession.Linq<Patient>().Where(p => p.Pesel == null || p.Pesel == "").ToList()
                .Select(p => p.SurnameDecode + " " + p.NameDecode).ToList();
        }

        /// <summary>
        /// All patients, read once per migration session.
        /// </summary>
        public static List<Patient> GetAll()
        {
            if (MigrationSession.CurrentSession.Patients == null)
            {
                MigrationSession.CurrentSession.Patients = new PatientObsoleteRepositoryFactory().GetPatientRepository().GetAll();
            }
            return MigrationSession.CurrentSession.Patients;
        }
    }
}
