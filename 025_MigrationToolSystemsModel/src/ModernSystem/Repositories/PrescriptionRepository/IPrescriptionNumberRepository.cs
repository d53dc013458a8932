/*
 * Repository contract for modern prescription numbers, adding to the base operations a lookup that
 * returns one record for a number string.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.PrescriptionAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PrescriptionRepository
{
    public interface IPrescriptionNumberRepository:IBaseRepository<PrescriptionModernNumbers,int>
    {
         PrescriptionModernNumbers FindByNumbers(string number);
    }
}
