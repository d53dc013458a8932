/*
 * Serves patient visits from a single load of the whole visits table kept on
 * MigrationSession.CurrentSession. The static GetAll fills both the flat PatientVisits list and
 * PatientVisitsDict, which groups visits by patient id; the static GetVisists overloads read the
 * dictionary, while the instance queries, whose GetAll calls resolve to the static method declared
 * here, scan the flat list.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using NHibernate.Linq;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
   public class PatientVisistsRepository : AbstractNHibernateRepository<PatientVisits, int>, IPatientVisits
    {
       public PatientVisistsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
          : base(sessionFactoryDynamicConfiguration) { }

       public IList<PatientVisits> GetPatientVisists(int patientId)
       {
          return GetAll().Where(p => p.Patient.ID == patientId).ToList();

       }

       public IList<Staff> GetVisitStaffs(int patientId)
       {
           // Yields one Staff per matching visit, so a staff member seen on several visits appears
           // several times.
           return GetAll().Where(p => p.Patient.ID == patientId).Select<PatientVisits, Staff>(pv => pv.Staff).ToList();
       }

       public IList<PatientVisits> GetPatientVisists(int patientId, int unitID)
       {
          return GetAll().Where(p => p.Patient.ID == patientId && p.Unit.ID == unitID).ToList();
       }

       static Func<PatientVisits,Staff> cb;

       public static IList<PatientVisits> GetAll()
       {
           if (MigrationSession.CurrentSession.PatientVisits == null)
           {
               // The list and the dictionary are built together, only while the list is still
               // null, so later calls reuse both.
               MigrationSession.CurrentSession.PatientVisits = new PatientObsoleteRepositoryFactory().GetPatientVisitsRepository().GetAll();
               MigrationSession.CurrentSession.PatientVisitsDict = new Dictionary<int, List<PatientVisits>>();

               foreach (var pv in MigrationSession.CurrentSession.PatientVisits)
               {
                   // Example: visits v1 and v2 for patient 5 and v3 for patient 8 give {5: [v1,
                   // v2], 8: [v3]}, keeping load order within each list.
                   if (!MigrationSession.CurrentSession.PatientVisitsDict.ContainsKey(pv.Patient.ID))
                       MigrationSession.CurrentSession.PatientVisitsDict.Add(pv.Patient.ID, new List<PatientVisits>());
                   MigrationSession.CurrentSession.PatientVisitsDict[pv.Patient.ID].Add(pv);

               }
           }
          return MigrationSession.CurrentSession.PatientVisits;
       }



       public static IList<PatientVisits> GetVisists(int patientId)
       {
          if (MigrationSession.CurrentSession.PatientVisitsDict == null)
          {
              GetAll();
          }
          if (MigrationSession.CurrentSession.PatientVisitsDict.ContainsKey(patientId))
              return MigrationSession.CurrentSession.PatientVisitsDict[patientId];
          return new List<PatientVisits>();
       }

        public static IEnumerable<PatientVisits> GetVisists(int pID, int uID)
        {
            if (MigrationSession.CurrentSession.PatientVisitsDict == null)
            {
                GetAll();
            }
            if (MigrationSession.CurrentSession.PatientVisitsDict.ContainsKey(pID))
                return MigrationSession.CurrentSession.PatientVisitsDict[pID].Where(p => p.Unit.ID == uID).ToList();
            return new List<PatientVisits>();
        }

       
   }
}
