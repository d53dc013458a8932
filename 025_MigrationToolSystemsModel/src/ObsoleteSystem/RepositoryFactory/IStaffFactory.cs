/*
 * Declares a factory contract with five getters, each returning a different staff-related
 * repository, so callers obtain all staff data access through one object.
 */
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository;

namespace MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory
{
    public interface IStaffFactory
    {
        IStaffRepository GetStaffRepository();
        IStaffNumberRepository GetStaffNumberRepository();
        IStaffSpecRepository GetStaffSpecificationRepository();
        ISpecsRepository GetSpecsRepository();
        IStaffUnitsRepository GetStaffUnitsRepository();

    }
}
