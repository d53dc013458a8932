/*
 * Subclass of VisitItemHistoryBase that adds no members and behaves as its base.
 */
namespace GabinetDAO.UIObjects.Visits
{
    public class VisitSurgeryHistory : VisitItemHistoryBase
    {
    }
}
