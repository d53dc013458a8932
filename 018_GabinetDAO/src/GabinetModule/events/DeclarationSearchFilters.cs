/*
 * Declares a handler delegate that receives a sender and DeclarationSearchFiltersEventsArgs.
 */
namespace GabinetModule.events
{
    public delegate void DeclarationSearchFiltersChanged(object sender, GabinetDAO.EventsArgs.DeclarationSearchFiltersEventsArgs args);  
}
