namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// One blank prescription form to print: its number (none for a form without a number) and
    /// the unit header printed on it.
    /// </summary>
    public class EmptyPrescriptionToPrint
    {
        public Prescriptions.PrescriptionNumber PrescNumber { get; set; }

        public string UnitHeader { get; set; }
    }
}
