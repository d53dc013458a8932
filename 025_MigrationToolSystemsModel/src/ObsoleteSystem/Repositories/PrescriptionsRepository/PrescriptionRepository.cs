/*
 * Reads the obsolete system's prescriptions, either by querying one visit directly or through a
 * cache held per migration session. GetAll loads every prescription once and stores the list on
 * MigrationSession.CurrentSession. It also groups that list into a dictionary keyed by patient
 * visit ID. GetPrescriptionsByVisitId reads the dictionary, calling GetAll first when it has not
 * been built.
 */
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;
using NHibernate.Linq;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PrescriptionsRepository
{
    public class PrescriptionRepository : AbstractNHibernateRepository<Prescriptions, int>, IPrescriptionRepository
    {
        public PrescriptionRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public IList<Prescriptions> FindByVisit(int visitId)
        {
            return NHibernateSession.Linq<Prescriptions>().Where<Prescriptions>(prescription => prescription.PatientVisit.ID == visitId).ToList();
        }

        public static IList<Prescriptions> GetAll()
        {
            if(MigrationSession.CurrentSession.VisitPrescriptions == null)
            {
                MigrationSession.CurrentSession.VisitPrescriptions = new PrescriptionObsoleteRepositoryFactory().GetPrescriptionRepository().GetAll();

                // The list and the dictionary are set together only in this branch. A session that
                // already holds the list keeps the dictionary built with it.
                MigrationSession.CurrentSession.VisitPrescriptionsDict = new Dictionary<int, List<Prescriptions>>();
                foreach (Prescriptions prescription in MigrationSession.CurrentSession.VisitPrescriptions)
                {
                    // For prescriptions p1, p2 and p3 on visits 5, 5 and 7, the result is {5: [p1,
                    // p2], 7: [p3]}, with each list in load order.
                    if (!MigrationSession.CurrentSession.VisitPrescriptionsDict.ContainsKey(prescription.PatientVisit.ID))
                    {
                        MigrationSession.CurrentSession.VisitPrescriptionsDict.Add(prescription.PatientVisit.ID, new List<Prescriptions>());
                    }
                    MigrationSession.CurrentSession.VisitPrescriptionsDict[prescription.PatientVisit.ID].Add(prescription);
                }
            }

            return MigrationSession.CurrentSession.VisitPrescriptions;
        }

        public static IList<Prescriptions> GetPrescriptionsByVisitId(int visitId)
        {
            // The dictionary is checked here, not the list, because it is the structure this
            // method reads.
            if (MigrationSession.CurrentSession.VisitPrescriptionsDict == null)
            {
                GetAll();
            }

            if (MigrationSession.CurrentSession.VisitPrescriptionsDict.ContainsKey(visitId))
            {
                // The cached list itself is returned, so a caller that modifies it changes what
                // later calls for this visit receive.
                return MigrationSession.CurrentSession.VisitPrescriptionsDict[visitId];
            }

            // A visit with no prescriptions gets a new empty list on each call, and that list is
            // not stored in the cache.
            return new List<Prescriptions>();
        }
    }
}
