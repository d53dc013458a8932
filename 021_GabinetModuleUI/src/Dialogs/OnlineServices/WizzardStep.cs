/*
 * Lists eight wizard steps in declared order, from Info to Synchronization.
 */
namespace GabinetModule.UI.Dialogs.OnlineServices
{
    public enum WizzardStep { Info, LicenceAgreement, AdminMatching, EndConfiguration, CellsSelection, CellsConfiguration, PerformSynchronization, Synchronization}
}
