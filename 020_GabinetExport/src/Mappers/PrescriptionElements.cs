/*
 * Holds four settable values, three strings and one flag, without logic or validation.
 */
namespace GabinetExport.Mappers
{
    public class PrescriptionElements
    {
        public string StampData { get; set; }
        public string InstituteRegon { get; set; }
        public bool IsBranoMex { get; set; }
        public string StaffWorkNumber { get; set; }
    }
}
