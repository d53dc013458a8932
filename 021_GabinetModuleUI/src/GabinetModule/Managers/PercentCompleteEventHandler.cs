/*
 * Declares the delegate for percent-complete events, which carry a PercentCompleteEventArgs
 * payload.
 */
namespace GabinetModule.Managers
{
    public delegate void PercentCompleteEventHandler(object sender, PercentCompleteEventArgs e);
}
