/*
 * Adds an internal parameterless constructor to the partial SearchStartClickedArgs class.
 */
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.OnlineServices;

namespace GabinetDAO.EventsArgs
{
    public partial class SearchStartClickedArgs
    {
        internal SearchStartClickedArgs(){}
    }
}
