/*
 * Defines permission levels; NotAvailable is -1, so Available is 0, Default is 1 and Static is 2.
 */
namespace GabinetDAO.UIObjects
{
    public enum PermissionEnum
    {
        NotAvailable = -1,
        Available,
        Default,
        Static,
    }
}
