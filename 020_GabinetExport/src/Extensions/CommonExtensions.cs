using EHR.Import.Api.Commons;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;

namespace GabinetExport.Extensions
{
    public static class CommonExtensions
    {
        /// <summary>
        /// Maps the source sex ID onto the import enum. The IDs are not in enum order: 1 is
        /// NotDetermined and 4 is Unknown.
        /// </summary>
        public static Sex ToEDMSex(this Sexes sex)
        {
            switch (sex.ID)
            {
                case 4: return Sex.Unknown;
                case 2: return Sex.Male;
                case 3: return Sex.Female;
                case 1: return Sex.NotDetermined;
                // Any other ID throws with the code name as the message, so an unmapped sex stops
                // the conversion.
                default: throw new System.ArgumentException(sex.CodeName);
            }
        }
    }
}
