/*
 * Repository contract for services of the obsolete system, adding a list query that selects
 * services by an institute id.
 */
using MigrationTool.Systems.Model.Infrastructure;
using System.Collections.Generic;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.InvoiceRepository
{
    public interface IServicesRepository : IBaseRepository<Domain.InvoiceAssociation.Services, int>
    {
        IList<Domain.InvoiceAssociation.Services> GetByInstituteID(int insID);

     }

}
