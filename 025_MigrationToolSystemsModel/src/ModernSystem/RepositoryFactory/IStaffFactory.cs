/*
 * Factory contract for modern staff repositories: staff, staff numbers, staff specs, specs, and
 * the staff cells repository with its login and cell name lookups.
 */
using MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public interface IStaffFactory
    {
            IStaffRepository GetStaffRepository();
            IStaffNumberRepository GetStaffNumberRepository();
            IStaffSpecRepository GeStaffSpecRepository();
            ISpecsRepository GetSpecsRepository();
            IStaffCellsRepository GetStaffCells();
    }
}
