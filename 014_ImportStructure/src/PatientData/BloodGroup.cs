/*
 * Pairs a BloodGroups value with a display name; both stay settable after construction.
 */
namespace Import.Structure.PatientData
{
    public class BloodGroup
    {
        /// <summary>
        /// Numbering starts at 1, so default(BloodGroups) is 0 and matches no group.
        /// </summary>
        public enum BloodGroups
        {
            ZeroRhp = 1,
            ZeroRhm = 2,
            A1Rhp = 3,
            A1Rhm = 4,
            A2Rhp = 5,
            A2Rhm = 6,
            BRhp = 7,
            BRhm = 8,
            A1BRhp = 9,
            A1BRhm = 10,
            A2BRhp = 11,
            A2BRhm = 12,
        }


        /// <summary>
        /// Stores both arguments as given; nothing checks that the name fits the group.
        /// </summary>
        public BloodGroup(BloodGroups group,string Name)
        {
            this.Name = Name;
            this.Group = group;
        }

        public string Name { get; set; }
        public BloodGroups Group { get; set; }
    }
}
