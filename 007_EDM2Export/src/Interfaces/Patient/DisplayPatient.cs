/*
 * Immutable pair of a patient display name and a numeric identifier, both set only through the
 * constructor.
 */
using EHR.Import.Api.Patients;

namespace EDM2Export.Interfaces.Patient
{
    public class DisplayPatient
    {
        public DisplayPatient(string name, int id)
        {
            Name = name;
            Id = id;
        }

        public string Name { get; private set; }
        public int Id { get; private set; }
    }
}
