using AlneLin.Data;
using GabinetDB;

namespace GabinetDAO.UIObjects.Prescriptions
{
    /// <summary>
    /// A series of prescription numbers given to a staff member in a cell.
    /// </summary>
    public class PrescriptionSerie
    {
        public int PrescSerieID { get; set; }
        public long StaffCellID { get; set; }
        public string Name { get; set; }
        public AddRemoveList<PrescriptionNumber> PrescNumbers { get; set; }

        /// <summary>
        /// The database row of the series once it has been saved.
        /// </summary>
        public prescription_serie DbPrescriptionSerie { get; set; }

        public string NameEncrypted { set { Name = ContextManager.DecryptString(value); } }

        public override string ToString()
        {
            return Name;
        }
    }
}
