/*
 * Read-only record of one export warning: how it was fixed, its details text, whether the repair
 * was only simulated, and an optional value that defaults to null.
 */
namespace EDM2Export.Common
{
    public class ExportWarning
    {
        public ExportWarning(HowWasFixed howWasFixed, string details, bool isSimulation, string value = null)
        {
            HowWasFixed = howWasFixed;
            Details = details;
            Value = value;
            IsSimulation = isSimulation;
        }

        public bool IsSimulation { get; private set; }
        public string Details { get; private set; }
        public HowWasFixed HowWasFixed { get; private set; }
        public string Value { get; private set; }
    }
}
