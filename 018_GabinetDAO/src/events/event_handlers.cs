/*
 * Declares a handler delegate that receives a sender and SearchStartClickedArgs.
 */
using GabinetDAO.EventsArgs;

namespace GabinetDAO.events
{
    public delegate void SearchStartClickedHandler(object sender, SearchStartClickedArgs args);   
}
