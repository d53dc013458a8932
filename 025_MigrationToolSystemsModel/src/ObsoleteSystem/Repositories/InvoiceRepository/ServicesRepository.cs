/*
 * Reads Services rows of the obsolete system through NHibernate, selecting those whose Unit.ID
 * matches a given id. The instance method queries the repository's session and materializes the
 * result as a list; the static GetByInstutite builds a new ServicesObsoleteRepositoryFactory on
 * every call and delegates to that factory's repository, so no state is kept between calls.
 */
using System.Linq;
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;
using NHibernate.Linq;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.InvoiceRepository
{
   public class ServicesRepository : AbstractNHibernateRepository<Domain.InvoiceAssociation.Services, int>, IServicesRepository
    {
       public ServicesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
          : base(sessionFactoryDynamicConfiguration) { }

       public IList<Domain.InvoiceAssociation.Services> GetByInstituteID(int insID)
        {
           return NHibernateSession.Linq<Domain.InvoiceAssociation.Services>().Where(i => i.Unit.ID == insID).ToList();
       }

        public static IList<Domain.InvoiceAssociation.Services> GetByInstutite(int id)
        {
          return new ServicesObsoleteRepositoryFactory().GetServicesRepository().GetByInstituteID(id);
        }
      

    }
}
