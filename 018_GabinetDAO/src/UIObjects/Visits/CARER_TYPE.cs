/*
 * Defines four carer kinds, numbered 0 to 3 in declaration order.
 */
namespace GabinetDAO.UIObjects.Visits
{
    public enum CARER_TYPE
    {
        PARENT,
        OTHER,
        BYLAW,
        REAL
    }
}
