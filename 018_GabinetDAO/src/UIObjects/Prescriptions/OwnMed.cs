using AlneLin.Data;
using static GabinetDAO.UIObjects.PrescriptionItem;

namespace GabinetDAO.UIObjects.Prescriptions
{
    /// <summary>
    /// A medicine the staff defined themselves (Rec: a compounded one, with its ingredients in
    /// Items).
    /// </summary>
    public class OwnMed
    {
        public long OwnMedID { get; set; }
        public int StaffID { get; set; }
        public string TradeName { get; set; }
        public string Form { get; set; }
        public string Dose { get; set; }
        public string Pack { get; set; }
        public string Dosage { get; set; }
        public bool IsPublic { get; set; }
        public bool Rec { get; set; }
        public AddRemoveList<OwnMedElement> Items { get; set; }

        public override string ToString()
        {
            return TradeName;
        }
    }
}
