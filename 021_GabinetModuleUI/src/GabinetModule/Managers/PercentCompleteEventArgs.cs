/*
 * Carries one integer progress value, set in the constructor and writable afterward.
 */
namespace GabinetModule.Managers
{
    public class PercentCompleteEventArgs
    {
        public PercentCompleteEventArgs(int percent)
        {
            Percent = percent;
        }

        public int Percent { get; set; }
    }
}
