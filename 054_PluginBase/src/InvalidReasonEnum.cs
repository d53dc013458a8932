/*
 * Names the invalid-state reasons, numbered from zero in declaration order.
 */
using CommonModule;

namespace PluginBase
{
    public enum InvalidReasonEnum
    {
        AllInstalationsUsed, LicenceAlreadyActivated, SameModuleLicenceExists, ModuleNotExists, LicenceDataExpiered
    }
}
