/*
 * Change record for VisitEdit; all of its behaviour comes from Change.
 */
namespace GabinetDAO.UIObjects.History
{
    public class VisitChange1 : Change<VisitEdit>
    { 
    
    }
}
