/*
 * Outcome of a save: success, general error, or concurrency conflict.
 */
namespace GabinetObjects.Enums
{
    public enum SaveOperationResult
    {
        OK,
        Error,
        ConcurrencyException
    }
}
