/*
 * Patient workplace whose address and identifier are plain strings, not Address or Identifier
 * objects.
 */
namespace Import.Structure.PatientData
{
    public abstract class Workplace
    {
        public abstract string Name { get; }
        public abstract string Address { get; }
        public abstract string Identifier { get; }
        public abstract string Phone { get; }
        public abstract string AdditionalInfo { get; }
    }
}
