/*
 * Looks up migrated patients in the modern database through the NHibernate session from the base
 * repository. GetRegisteredPatient and GetCount load rows into memory and decrypt each with
 * ModernEncodeService before comparing them with the obsolete-system patient's plain values.
 * GetSqlQuery instead hands the work to a mapped named query.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Services;
using System;
using NHibernate.Linq;
using NHibernate.Transform;
namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    public class PatientRepository : AbstractNHibernateRepository<PatientModern, int>, IPatientRepository
    {
        public PatientRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public PatientModern GetRegisteredPatient(Patient patient)
        {
            // Only the null check runs in SQL. ToList then loads every remaining row, each Pesel
            // is decrypted and compared with patient.Pesel, and the first match or null is
            // returned, so each call costs a pass over the whole table.
            return NHibernateSession.Linq<PatientModern>().Where(p => p.Pesel != null).ToList().Where(p => ModernEncodeService.GetDecryptedData(p.Pesel).Equals(patient.Pesel)).FirstOrDefault();
        }

        /// <summary>
        /// The decrypted Name is compared with patient.NameDecode, while the decrypted Pesel and
        /// Surname are compared with patient.Pesel and patient.Surname; a row counts only when all
        /// three are equal.
        /// </summary>
        public int GetCount(Patient patient)
        {
            // The stored values are encrypted, so the rows are compared in memory after decryption.
            return NHibernateSession.Linq<PatientModern>().AsEnumerable().Where(p => ModernEncodeService.GetDecryptedData(p.Pesel).Equals(patient.Pesel) &&
                ModernEncodeService.GetDecryptedData(p.Name).Equals(patient.NameDecode) && ModernEncodeService.GetDecryptedData(p.Surname).Equals(patient.Surname)).ToList().Count;
        }

        public IList<PatientModern> GetSqlQuery()
        {
            // The query text and result mapping for PeopleByName come from the NHibernate
            // mappings, not from this class; NHibernate throws if no query of that name is mapped.
            return NHibernateSession.GetNamedQuery("PeopleByName").List<PatientModern>();
        }
    }
}
