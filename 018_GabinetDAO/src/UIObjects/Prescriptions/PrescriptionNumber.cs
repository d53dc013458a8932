namespace GabinetDAO.UIObjects.Prescriptions
{
    /// <summary>
    /// One prescription number of a series.
    /// </summary>
    public class PrescriptionNumber
    {
        public int PrescriptionNumberID { get; set; }
        public int PrescriptionSerieID { get; set; }
        public long StaffCellID { get; set; }
        public string Number { get; set; }
        public bool IsUsed { get; set; }
        public string Serie { get; set; }
        public string CellName { get; set; }

        public string NumberEncrypted { set { Number = ContextManager.DecryptString(value); } }
        public string SerieEncrypted { set { Serie = ContextManager.DecryptString(value); } }
        public string CellNameEncrypted { set { CellName = ContextManager.DecryptString(value); } }

        public override string ToString()
        {
            return Number;
        }
    }
}
