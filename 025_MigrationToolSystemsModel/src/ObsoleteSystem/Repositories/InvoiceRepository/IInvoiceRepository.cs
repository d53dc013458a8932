/*
 * Repository contract for obsolete invoices; besides the base operations it returns the invoices
 * for a visit id as a list, so one visit may have several.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.InvoiceRepository
{
    public interface IInvoiceRepository : IBaseRepository<Domain.InvoiceAssociation.Invoices, int>
    {
        IList<Domain.InvoiceAssociation.Invoices> FindInvoiceByVisitId(int visitId);
     }

}
