/*
 * Pairs a speciality with its display name.
 */
using EHR.Import.Api.Users;

namespace EDM2Export.Interfaces.Users
{
    public class FullSpeciality
    {
        public FullSpeciality(Specialty speciality, string specName)
        {
            Speciality = speciality;
            SpecialityName = specName;
        }

        /// <summary>
        /// The name can be changed after construction; the speciality cannot.
        /// </summary>
        public string SpecialityName { get; set; }
        public Specialty Speciality { get; private set; }
    }
}
