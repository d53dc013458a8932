/*
 * Declares an empty class with no members, so its instances carry no data.
 */
namespace GabinetDAO.UIObjects.Visits
{
    public class VisitService
    {
    }
}
