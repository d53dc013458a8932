/*
 * Describes what a mapping step is working on: its category, a type name and a text for the
 * current value.
 */
namespace EDM2Export.Interfaces
{
    public class MappingProgress
    {
        public enum CurrentType
        {
            Patient,
            Visit,
            File,
            Guardian,
            Term,
            OffHours,
            Structure,
            SingleExport
        }

        public CurrentType Type { get; set; }
        public string CurrentTypeName { get; set; }
        public string CurrentValueDescription { get; set; }
    }
}
