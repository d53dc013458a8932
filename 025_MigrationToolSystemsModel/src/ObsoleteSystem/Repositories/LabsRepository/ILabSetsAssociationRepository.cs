/*
 * Repository contract for obsolete lab set association records, returning as a list the
 * associations found for one lab id.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.LabsAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.LabsRepository
{
    public interface ILabSetsAssociationRepository : IBaseRepository<LabSetAssociation, int>
    {
        IList<LabSetAssociation> FindLabSetsByLab(int labId);
     }

}
