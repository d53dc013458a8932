/*
 * Declares an empty class in the online services namespace.
 */
using GabinetDB;

namespace GabinetDAO.DataManagers.OnlineServicesManagers
{
    public class OnlineServiceCommunicationManager
    {
    }
}
