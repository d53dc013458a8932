/*
 * Defines item states with fixed numbers 0 to 3: New, Unchanged, Deleted, Updated.
 */
namespace GabinetDAO.UIObjects.UnitData
{
    public enum ItemStatuses
    { 
        New = 0,
        Unchanged = 1,
        Deleted = 2,
        Updated = 3,
    }
}
